-- page_food: each food's materials. On SQL Server, whose names are not case-sensitive, tbl_Food_Material is
-- tbl_food_material of page_food_table (40_pages.sql), so its columns are added to that table.
IF OBJECT_ID('tbl_Food_Material') IS NULL
CREATE TABLE tbl_Food_Material (
    ID_Food_Material int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
IF COL_LENGTH('tbl_Food_Material','ID_Food_Material') IS NULL ALTER TABLE tbl_Food_Material ADD ID_Food_Material int NULL
GO
IF COL_LENGTH('tbl_Food_Material','ID_Food') IS NULL ALTER TABLE tbl_Food_Material ADD ID_Food int NULL
GO
IF COL_LENGTH('tbl_Food_Material','ID_Material') IS NULL ALTER TABLE tbl_Food_Material ADD ID_Material int NULL
GO
IF COL_LENGTH('tbl_Food_Material','Quantiy') IS NULL ALTER TABLE tbl_Food_Material ADD Quantiy nvarchar(50) NULL
GO
IF COL_LENGTH('tbl_Food_Material','Radif') IS NULL ALTER TABLE tbl_Food_Material ADD Radif int NULL
GO
-- page_food_list.copy: the new food (new_code, a copy of old_code's row) takes a copy of old_code's menu days.
CREATE PROCEDURE copy_food(new_code int, old_code int) MODIFIES SQL DATA
BEGIN
    CREATE TEMPORARY TABLE copy_food_rows AS SELECT * FROM food_reserves WHERE food_code = old_code;
    UPDATE copy_food_rows SET food_code = new_code;
    INSERT INTO food_reserves SELECT * FROM copy_food_rows;
    DROP TEMPORARY TABLE copy_food_rows;
END
GO
-- report_reserve_meal: the clock records of the people who reserve (by their finger key), with the record's
-- event title, and a reservation's manual flag.
IF OBJECT_ID('CHECKINOUT') IS NULL
CREATE TABLE CHECKINOUT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonnelID nvarchar(50) NULL,
    att_date nvarchar(10) NULL,
    att_time nvarchar(8) NULL,
    Checktype int NULL
)
GO
IF OBJECT_ID('TB_event') IS NULL
CREATE TABLE TB_event (
    event_id int NOT NULL PRIMARY KEY,
    title nvarchar(100) NULL
)
GO
IF COL_LENGTH('TB_I_person','FingerKey') IS NULL ALTER TABLE TB_I_person ADD FingerKey nvarchar(50) NULL
GO
IF COL_LENGTH('TB_reserve_meal','is_manual') IS NULL ALTER TABLE TB_reserve_meal ADD is_manual bit NOT NULL DEFAULT 0
GO
-- reserve_food, reserve_person: the meals (cen_id, name, start time), each day's menu items (food_map: the
-- food_list food of a meal on a date id yyyyMMdd, free 1 out of the programme) and their reservations
-- (food_schema: a person's count of a menu item).
IF OBJECT_ID('food_meals') IS NULL
CREATE TABLE food_meals (
    cen_id int NOT NULL PRIMARY KEY,
    cen_name nvarchar(100) NULL,
    time_start nvarchar(5) NULL
)
GO
IF OBJECT_ID('food_map') IS NULL
CREATE TABLE food_map (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    food_id int NULL,
    food_meal_id int NULL,
    tarikh_id int NULL,
    free int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID('food_schema') IS NULL
CREATE TABLE food_schema (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tip_id int NULL,
    prow int NULL,
    food_count int NULL
)
GO
-- jetton_person_month, reserve_person_month: the cafeteria's people and their orders (a day's order of a
-- meal: value 1 its token received, -1 reserved; charge its price).
IF OBJECT_ID('cafeines_persons') IS NULL
CREATE TABLE cafeines_persons (
    row_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code nvarchar(50) NULL,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID('cafeines_orders') IS NULL
CREATE TABLE cafeines_orders (
    row_id int NULL,
    person_id int NULL,
    date nvarchar(10) NULL,
    food_meal_id nvarchar(20) NULL,
    value int NULL,
    charge bigint NULL
)
GO
-- page_jetton_mihman: the guests' tokens (rows, listed while visible), their payments and their entries.
IF OBJECT_ID('jetton_mihmanan') IS NULL
CREATE TABLE jetton_mihmanan (
    [rows] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    visible int NOT NULL DEFAULT 1
)
GO
IF OBJECT_ID('jetton_paymants') IS NULL
CREATE TABLE jetton_paymants (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    jetton_row int NULL,
    prow int NULL
)
GO
IF OBJECT_ID('jetton_ins') IS NULL
CREATE TABLE jetton_ins (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    jetton_row int NULL
)
GO
