-- Food: the meals cls_food_meal keeps in memory (times in minutes: reserve before, distribution and token
-- start/end), and the foods cls_food keeps. The six meals are seeded below (the reports look them up by title).
CREATE TABLE tb_food_meal (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(100) NULL,
    resere_before_time int NOT NULL DEFAULT 0,
    distribution_start int NOT NULL DEFAULT 0,
    jetton_start int NOT NULL DEFAULT 0,
    jetton_end int NOT NULL DEFAULT 0
)
GO
-- tbl_Food is page_food's food, which the food lists read too: page_food_list's food_list (kind, cost, status 1 in
-- use) and page_material_list's and page_food_menu's menu items food_meal_menu (type, cost, unit, kama, active 1
-- offered), views over it below; active follows page_food's Disable.
CREATE TABLE tbl_Food (
    ID_Food int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NameFood nvarchar(100) NOT NULL,
    TypeFood nvarchar(50) NULL,
    Price nvarchar(50) NULL,
    CookPrice nvarchar(50) NULL,
    Disable nvarchar(1) NULL,
    unit int NULL,
    kama int NULL,
    active int NOT NULL DEFAULT 1
)
GO
CREATE TRIGGER tbl_Food_active BEFORE INSERT ON tbl_Food FOR EACH ROW
SET NEW.active = IF(NEW.Disable IS NULL, NEW.active, IF(NEW.Disable = '1', 0, 1))
GO
CREATE TRIGGER tbl_Food_active_edit BEFORE UPDATE ON tbl_Food FOR EACH ROW
SET NEW.active = IF(NEW.Disable IS NULL, NEW.active, IF(NEW.Disable = '1', 0, 1))
GO
CREATE VIEW food_list AS SELECT ID_Food AS code, NameFood AS name, TypeFood AS kind, Price AS cost, active AS status FROM tbl_Food
GO
CREATE VIEW food_meal_menu AS SELECT ID_Food AS code, NameFood AS name, unit, TypeFood AS type, Price AS cost, kama, active FROM tbl_Food
GO
-- page_food_menu: each food of a day's menu (one row a food: its diet meal_type 1..6, the meal of tb_food_meal,
-- the food_meal_menu item, sides, cost and price, the season and complex (kala_location) it belongs to), and the
-- diets, states and seasons the page lists. save_meal writes the posted fields' keys as columns.
CREATE TABLE food_meal (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    location int NULL,
    sdate nvarchar(10) NULL,
    meal_type int NULL,
    meal int NULL,
    menu int NULL,
    material1 nvarchar(200) NULL,
    material2 nvarchar(200) NULL,
    material3 nvarchar(200) NULL,
    for_person int NULL,
    cost int NULL,
    price int NULL,
    status int NULL,
    season int NULL,
    active int NULL
)
GO
CREATE TABLE food_meal_type (
    code int NOT NULL PRIMARY KEY,
    name nvarchar(100) NULL
)
GO
CREATE TABLE food_status (
    code int NOT NULL PRIMARY KEY,
    name nvarchar(100) NULL
)
GO
CREATE TABLE food_season (
    code int NOT NULL PRIMARY KEY,
    name nvarchar(100) NULL,
    year int NULL,
    month int NULL,
    day int NULL
)
GO
GO
-- page_food, page_material (and its copies page_food_material, page_material_import): the food kinds page_food
-- offers (a code table this program chose; tbl_Food.TypeFood holds the kind's code), the materials, and each
-- food's materials (tbl_Food_Material, in 54_food.sql).
IF OBJECT_ID('tbl_Food_Kind') IS NULL
CREATE TABLE tbl_Food_Kind (
    ID_Food_Kind int NOT NULL PRIMARY KEY,
    NameFoodKind nvarchar(100) NOT NULL
)
GO
IF NOT EXISTS (SELECT * FROM tbl_Food_Kind)
INSERT INTO tbl_Food_Kind (ID_Food_Kind, NameFoodKind) VALUES (1, N'غذای اصلی'), (2, N'پیش غذا'), (3, N'دسر'), (4, N'نوشیدنی')
GO
IF OBJECT_ID('tbl_Material') IS NULL
CREATE TABLE tbl_Material (
    ID_Material int NOT NULL PRIMARY KEY,
    NameMaterial nvarchar(200) NOT NULL,
    ID_Measure int NULL,
    Price nvarchar(50) NULL,
    Store_code nvarchar(50) NULL
)
GO
-- page_guest, page_guest_list: the guests (the posted columns of page_guest are written by name).
IF OBJECT_ID('guest') IS NULL
CREATE TABLE guest (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kind nvarchar(100) NULL,
    name nvarchar(200) NULL,
    post nvarchar(200) NULL,
    organization nvarchar(200) NULL,
    phone nvarchar(50) NULL,
    description nvarchar(500) NULL
)
GO
GO
-- page_items: item groups and their items (name, value, order), the locks list it loads, document groups, and
-- the units its group delete and sort write.
IF OBJECT_ID('tb_item_group') IS NULL
CREATE TABLE tb_item_group (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    sort int NULL
)
GO
IF OBJECT_ID('tb_item') IS NULL
CREATE TABLE tb_item (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    item_group_id int NULL,
    name nvarchar(200) NULL,
    value nvarchar(200) NULL,
    sort nvarchar(20) NULL,
    off int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID('tb_lock') IS NULL
CREATE TABLE tb_lock (
    record_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    val1 nvarchar(200) NULL,
    val2 nvarchar(200) NULL,
    val3 nvarchar(200) NULL,
    off int NOT NULL DEFAULT 0,
    onoff_id int NULL
)
GO
IF OBJECT_ID('tb_document_group') IS NULL
CREATE TABLE tb_document_group (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID('tb_content_unit') IS NULL
CREATE TABLE tb_content_unit (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
IF OBJECT_ID('tb_document_unit') IS NULL
CREATE TABLE tb_document_unit (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sort int NULL
)
GO
GO
-- page_jetton_options: each meal's card (no, card_no), its lunch/dinner amounts, staff purchase and budget
-- options; the locks of a card's option column; the salon's payment switches and the tab options (tb_tab rows of
-- ch_type 71) the page writes by key_id.
IF COL_LENGTH('tb_food_meal','no') IS NULL ALTER TABLE tb_food_meal ADD [no] int NULL
GO
IF COL_LENGTH('tb_food_meal','card_no') IS NULL ALTER TABLE tb_food_meal ADD card_no nvarchar(50) NULL
GO
IF COL_LENGTH('tb_food_meal','meal_lunch') IS NULL ALTER TABLE tb_food_meal ADD meal_lunch nvarchar(50) NULL
GO
IF COL_LENGTH('tb_food_meal','meal_dinner') IS NULL ALTER TABLE tb_food_meal ADD meal_dinner nvarchar(50) NULL
GO
IF COL_LENGTH('tb_food_meal','off_meal') IS NULL ALTER TABLE tb_food_meal ADD off_meal nvarchar(50) NULL
GO
IF COL_LENGTH('tb_food_meal','off_meal_budget') IS NULL ALTER TABLE tb_food_meal ADD off_meal_budget nvarchar(50) NULL
GO
IF COL_LENGTH('tb_food_meal','off_person_budget') IS NULL ALTER TABLE tb_food_meal ADD off_person_budget nvarchar(50) NULL
GO
IF COL_LENGTH('tb_food_meal','off_setup') IS NULL ALTER TABLE tb_food_meal ADD off_setup nvarchar(50) NULL
GO
IF COL_LENGTH('tb_food_meal','off_date') IS NULL ALTER TABLE tb_food_meal ADD off_date nvarchar(10) NULL
GO
IF OBJECT_ID('tb_food_meal_lock') IS NULL
CREATE TABLE tb_food_meal_lock (
    col nvarchar(10) NULL,
    [no] nvarchar(20) NULL
)
GO
IF OBJECT_ID('tb_salon_info') IS NULL
CREATE TABLE tb_salon_info (
    to_bank int NULL,
    to_cart int NULL,
    to_chk int NULL
)
GO
IF OBJECT_ID('tb_tab') IS NULL
CREATE TABLE tb_tab (
    wid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ch_type int NULL,
    [no] nvarchar(20) NULL,
    key_id nvarchar(50) NULL,
    val nvarchar(200) NULL,
    type nvarchar(20) NULL,
    lbl nvarchar(100) NULL,
    array nvarchar(500) NULL,
    bg nvarchar(20) NULL
)
GO
GO
-- The six meals the reservation reports and pages count (page_report_reserve looks them up by these titles,
-- page_food_menu and page_food_reserve_poll by the numbers 1..6); their times are set on page_food_meal.
IF NOT EXISTS (SELECT * FROM tb_food_meal)
BEGIN
    SET IDENTITY_INSERT tb_food_meal ON
    INSERT INTO tb_food_meal (id, title, [no]) VALUES (1, N'صبحانه', 1), (2, N'شیفت کاری 1', 2), (3, N'شیفت کاری 2', 3), (4, N'شیفت شب', 4), (5, N'شیفت کاری 3', 5), (6, N'وعده چهارم', 6)
    SET IDENTITY_INSERT tb_food_meal OFF
END
GO
