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
INSERT INTO food_meal (location, sdate, meal_type, meal, menu, material1, material2, material3, for_person, cost, price, status, season, active)
SELECT location, sdate, meal_type, meal, new_code, material1, material2, material3, for_person, cost, price, status, season, active FROM food_meal WHERE menu = old_code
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
-- page_jetton_mihman: the guests' tokens (jetton_mihmanan, a view in 60_food.sql), their payments and their entries.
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
-- page_food_reserve_poll: a Persian date 'yyyy/MM/dd' as a date (NULL when it is none) and a date as a Persian
-- date (MariaDB's dialect, as the stand-in passes functions as written; the 33-year cycle arithmetic).
CREATE FUNCTION miladi_date(p VARCHAR(20)) RETURNS DATE DETERMINISTIC
BEGIN
    DECLARE jy INT;
    DECLARE jm INT;
    DECLARE jd INT;
    IF p IS NULL OR p NOT REGEXP '^[0-9]{4}/[0-9]{1,2}/[0-9]{1,2}$' THEN RETURN NULL; END IF;
    SET jy = SUBSTRING_INDEX(p, '/', 1) + 1595;
    SET jm = SUBSTRING_INDEX(SUBSTRING_INDEX(p, '/', 2), '/', -1);
    SET jd = SUBSTRING_INDEX(p, '/', -1);
    IF jm < 1 OR jm > 12 OR jd < 1 OR jd > 31 THEN RETURN NULL; END IF;
    RETURN FROM_DAYS(-355668 + 365 * jy + (jy DIV 33) * 8 + ((jy MOD 33) + 3) DIV 4 + jd + IF(jm < 7, (jm - 1) * 31, (jm - 7) * 30 + 186));
END
GO
-- shamsi_date: the Persian date of a day, as 52_attendance.sql's shamsi() gives it.
CREATE FUNCTION shamsi_date(d DATETIME) RETURNS VARCHAR(10) DETERMINISTIC
RETURN shamsi(d)
GO
-- ZalleRex/page_food_reserve_single (and page_food_reserve_single_daily): a day's foods of a meal (zfood: zdescription
-- the meal, zcredit/zprice its price, zremain what is left, zreserved how many are reserved, zdaily_only offered to
-- the daily page), the reservations (zmeal zkind 1: zrow the reservation, zperson the person, zpaseuno the zfood;
-- zkind 3 free days, 4 day options), the meal permissions and shifts, each person's credit settings and its log.
-- zfood is the menu page's food_meal (a day's food of a meal, its menu item's name, price and count for persons).
IF COL_LENGTH('food_meal','reserved') IS NULL ALTER TABLE food_meal ADD reserved int NOT NULL DEFAULT 0
GO
-- What is left of a day's food (zfood's zremain, food_plan's remain_count) is its own column: the count for persons
-- less the single page's reservations (reserved) and less what the group page takes off remain_count, so both pages
-- see one remainder and the menu's count for persons (for_person) is not the group page's to change.
IF COL_LENGTH('food_meal','remain') IS NULL ALTER TABLE food_meal ADD remain int NOT NULL DEFAULT 0
GO
CREATE TRIGGER food_meal_remain_new BEFORE INSERT ON food_meal FOR EACH ROW SET NEW.remain = COALESCE(NEW.for_person, 0) - NEW.reserved
GO
CREATE TRIGGER food_meal_remain BEFORE UPDATE ON food_meal FOR EACH ROW
SET NEW.remain = NEW.remain + COALESCE(NEW.for_person, 0) - COALESCE(OLD.for_person, 0) - (NEW.reserved - OLD.reserved)
GO
CREATE VIEW zfood AS SELECT f.code AS zid, CAST(f.menu AS CHAR(50)) AS zcode, m.name AS znam, f.sdate AS zdate, CAST(f.meal AS CHAR(20)) AS zdescription, CAST(NULL AS CHAR(100)) AS zvazeyat, f.material1 AS zp1, f.material2 AS zp2, f.material3 AS zp3, 0 AS zdaily_only, 0 AS zshift_before_time, f.price AS zcredit, f.price AS zprice, f.remain AS zremain, f.reserved AS zreserved, CAST(NULL AS CHAR(20)) AS zokno_control, f.active AS zactive1, 0 AS zcancel FROM food_meal f LEFT JOIN food_meal_menu m ON m.code = f.menu
GO
IF OBJECT_ID('zmeal') IS NULL
CREATE TABLE zmeal (
    zrow int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    zperson int NULL,
    zkind int NOT NULL DEFAULT 1,
    zpaseuno int NULL,
    zdate nvarchar(10) NULL,
    zdescription nvarchar(20) NULL,
    zuser nvarchar(20) NULL,
    zreserve_date nvarchar(10) NULL,
    zreserve_time nvarchar(8) NULL,
    zcount int NOT NULL DEFAULT 1,
    zprice bigint NOT NULL DEFAULT 0,
    zgroup nvarchar(20) NULL,
    zextra_permit int NOT NULL DEFAULT 0,
    zcancel int NOT NULL DEFAULT 0,
    zcancel_user nvarchar(20) NULL,
    zcancel_date nvarchar(10) NULL,
    zcancel_time nvarchar(8) NULL,
    -- the food (menu item) reserved, kept when its menu day is deleted (page_food_list.delete reads it as food_reserve's food_code)
    zcode int NULL,
    -- the day under the name report_.check_free_day reads when the free days (zkind 3) are handed to it
    [date] nvarchar(10) GENERATED ALWAYS AS (zdate) VIRTUAL
)
GO
-- page_food_reserve_poll, page_food_list.delete: a food's menu days
-- (food_reserves: the date, its Persian date, the meal 1..6, the food's name and its sides) are the menu page's
-- food_meal, and each person's reservations of a day's meal (food_reserve: the count; nothing is returned or polled)
-- the reservation pages' zmeal (zkind 1).
CREATE VIEW food_reserves AS
SELECT f.menu AS food_code, miladi_date(f.sdate) AS fdate, f.sdate AS pdate, f.meal, (SELECT t.NameFood FROM tbl_Food t WHERE t.ID_Food = f.menu) AS name,
    f.material1 AS f1, f.material2 AS f2, f.material3 AS f3, CAST(NULL AS nvarchar(100)) AS f4, CAST(NULL AS nvarchar(100)) AS f5 FROM food_meal f
GO
CREATE VIEW food_reserve AS
SELECT m.zrow AS id, m.zcode AS food_code, m.zperson AS personnel_code, miladi_date(m.zdate) AS fdate,
    CAST(m.zdescription AS int) AS meal_name, m.zcount AS food_count, 0 AS ret_count, 0 AS poll_count, 0 AS fpoll_check, CAST(NULL AS nvarchar(50)) AS isatoms,
    CAST(NULL AS nvarchar(50)) AS [lock], CAST(NULL AS int) AS [row], m.zcancel AS is_delete
FROM zmeal m WHERE m.zkind = 1 AND m.zcode IS NOT NULL
GO
IF OBJECT_ID('zmeal_permission') IS NULL
CREATE TABLE zmeal_permission (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    zrow int NULL,
    zkind int NULL,
    zshift nvarchar(20) NULL,
    zdescription int NULL,
    zdate1 nvarchar(10) NULL,
    zdate2 nvarchar(10) NULL,
    zrejectable int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID('zmeal_shift') IS NULL
CREATE TABLE zmeal_shift (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    zshift nvarchar(20) NULL,
    zdescription int NULL,
    zcancel int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID('ztanzimat') IS NULL
CREATE TABLE ztanzimat (
    zrow int NOT NULL PRIMARY KEY,
    zcredit_account int NOT NULL DEFAULT 0,
    zcredit bigint NOT NULL DEFAULT 0
)
GO
-- each person (people.[row], tbl_person.prow: the number the reservation pages keep in zmeal.zperson) has its credit settings row
CREATE TRIGGER people_ztanzimat AFTER INSERT ON people FOR EACH ROW INSERT IGNORE INTO ztanzimat (zrow) VALUES (NEW.[row])
GO
IF OBJECT_ID('zcredit_log') IS NULL
CREATE TABLE zcredit_log (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    zrow int NULL,
    zdate nvarchar(10) NULL,
    ztime nvarchar(8) NULL,
    zprice bigint NULL,
    zreserve int NULL
)
GO
-- ZalleRex/page_food_reserve_group: the self-service places, each day's food plan of a place and meal (its
-- title, the count left and the price, and the plan of each meal it belongs to), the group reservations and
-- their rows (a person, or a guest, its food and count), and the credit each row takes from a person.
-- The places are the menu page's complexes (kala_location: food_meal.location, food_plan's food_location_id).
CREATE VIEW food_location AS SELECT code AS code_food_location, name AS name_food_location FROM kala_location
GO
-- food_plan is the menu page's food_meal too (its complex, day, meal, item's name, the count left and the price).
CREATE VIEW food_plan AS SELECT f.code, f.location AS food_location_id, f.sdate AS date, f.meal AS meal_id, m.name AS title, f.remain AS remain_count, CAST(f.price AS CHAR(20)) AS price, CAST(NULL AS CHAR(50)) AS morning_plan, CAST(NULL AS CHAR(50)) AS lunch_plan, CAST(NULL AS CHAR(50)) AS evening_or_dinner_plan, CAST(NULL AS CHAR(50)) AS supper_plan, CAST(NULL AS CHAR(50)) AS before_supper_plan, CAST(NULL AS CHAR(50)) AS germ_foodstuff_plan FROM food_meal f LEFT JOIN food_meal_menu m ON m.code = f.menu
GO
IF OBJECT_ID('food_reserve_group') IS NULL
CREATE TABLE food_reserve_group (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    date nvarchar(10) NULL,
    food_location_id int NULL,
    meal_id int NULL,
    reserve_count int NULL,
    detail nvarchar(500) NULL,
    cancel int NOT NULL DEFAULT 0,
    insert_user int NULL,
    insert_date nvarchar(10) NULL,
    insert_time nvarchar(8) NULL,
    edit_user int NULL,
    edit_date nvarchar(10) NULL,
    edit_time nvarchar(8) NULL
)
GO
IF OBJECT_ID('food_reserve_group_detail') IS NULL
CREATE TABLE food_reserve_group_detail (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    food_reserve_group int NULL,
    personel_code int NULL,
    guest_code int NULL,
    food_id int NULL,
    date nvarchar(10) NULL,
    meal_id int NULL,
    reserve_count int NULL,
    detail nvarchar(500) NULL,
    cancel int NOT NULL DEFAULT 0,
    insert_user int NULL,
    insert_date nvarchar(10) NULL,
    insert_time nvarchar(8) NULL,
    cancel_user int NULL,
    cancel_date nvarchar(10) NULL,
    cancel_time nvarchar(8) NULL,
    edit_user int NULL,
    edit_date nvarchar(10) NULL,
    edit_time nvarchar(8) NULL
)
GO
IF OBJECT_ID('personel_credit') IS NULL
CREATE TABLE personel_credit (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personel_code int NULL,
    insert_date nvarchar(10) NULL,
    insert_time nvarchar(8) NULL,
    amount bigint NULL,
    food_reserve_group_detail int NULL
)
GO
-- The food plan of a place on a date, with the color mark the page fills (td_color).
CREATE PROCEDURE prg_load_food(food_location_id int, date varchar(10)) READS SQL DATA
SELECT p.*, CAST('' AS CHAR(200)) AS td_color FROM food_plan p WHERE p.food_location_id = food_location_id AND p.date = date ORDER BY p.meal_id, p.code
GO
-- ZalleRex/request_food_reserve: a person's shift for a date, from the person's shift periods (a fixed shift, its
-- week days off as a 0/1 text from Saturday, or a rotation), a day's access shift, the rotations (the shift of
-- each cycle day, comma lists), the shifts, the holidays, and the periods in which other tokens are given.
-- The shift periods are the attendance engine's person_shift (its shift's name from shift; no days off, no rotation),
-- and a day's access shift its one-day rows, which page_attendance's change of a day's shift writes.
CREATE VIEW p_prs_shift AS
SELECT s.id, s.prow, s.shift_id AS shift_code, (SELECT MAX(h.name) FROM shift h WHERE h.id = s.shift_id) AS shift_name, 0 AS rotation_id,
    '0000000' AS week_off, 0 AS off_in_holiday, s.sdate AS start_date, COALESCE(NULLIF(s.edate, ''), '9999/99/99') AS end_date, 0 AS cancel FROM person_shift s
GO
CREATE VIEW p_access AS
SELECT s.id, s.prow, s.sdate AS date, s.shift_id AS shift_code, (SELECT MAX(h.name) FROM shift h WHERE h.id = s.shift_id) AS shift_name, 0 AS Cancel
FROM person_shift s WHERE s.edate = s.sdate
GO
IF OBJECT_ID('p_shift') IS NULL
CREATE TABLE p_shift (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    shift_name nvarchar(100) NULL
)
GO
IF OBJECT_ID('p_holiday') IS NULL
CREATE TABLE p_holiday (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    date nvarchar(10) NULL
)
GO
IF OBJECT_ID('p_shift_rotation') IS NULL
CREATE TABLE p_shift_rotation (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    holiday_off nvarchar(1) NULL,
    start_date nvarchar(10) NULL,
    days_cycle int NULL,
    shifts nvarchar(200) NULL,
    dow0 nvarchar(200) NULL,
    dow1 nvarchar(200) NULL,
    dow2 nvarchar(200) NULL,
    dow3 nvarchar(200) NULL,
    dow4 nvarchar(200) NULL,
    dow5 nvarchar(200) NULL,
    dow6 nvarchar(200) NULL,
    dow7 nvarchar(200) NULL
)
GO
IF OBJECT_ID('p_jetton_other') IS NULL
CREATE TABLE p_jetton_other (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    start_date nvarchar(10) NULL,
    end_date nvarchar(10) NULL
)
GO
-- page_report_food_poll: the code lists (tb_misc_code: the meals of domain students), the people polled and their
-- class (tb_stuff; each class answers in a table tb_food_poll_<class_id> of its own, one row a person's answers
-- by food_code), the poll's questions (tb_a_value: shamsi 0 a free answer, else a choice of tb_misc_code), the
-- foods served (tb_food_obj: a food of a meal on a date, by the person's food_code) and the foods.
IF OBJECT_ID('tb_misc_code') IS NULL
CREATE TABLE tb_misc_code (
    misc_code_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    domain_name nvarchar(50) NULL,
    category nvarchar(50) NULL,
    name nvarchar(200) NULL,
    serial int NULL
)
GO
IF OBJECT_ID('tb_stuff') IS NULL
CREATE TABLE tb_stuff (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    coding_code nvarchar(50) NULL,
    class_id int NULL,
    name nvarchar(100) NULL,
    family nvarchar(100) NULL
)
GO
IF OBJECT_ID('tb_a_value') IS NULL
CREATE TABLE tb_a_value (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(50) NULL,
    title nvarchar(200) NULL,
    shamsi nvarchar(1) NULL
)
GO
IF OBJECT_ID('tb_food_obj') IS NULL
CREATE TABLE tb_food_obj (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    food_code nvarchar(50) NULL,
    food_id int NULL,
    food_meal_id int NULL,
    date1 datetime NULL
)
GO
IF OBJECT_ID('tb_food') IS NULL
CREATE TABLE tb_food (
    food_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(200) NULL
)
GO
-- The Persian date of a date (page_report_food_poll), as shamsi_date gives it.
CREATE FUNCTION persianDate(d DATETIME) RETURNS VARCHAR(10) DETERMINISTIC
RETURN shamsi_date(d)
GO
-- page_options: how many days ahead a person reserves (options.reserve_cnt_day, read at start-up).
IF NOT EXISTS (SELECT 1 FROM vazayef WHERE ref1 = 'reserve_cnt_day')
INSERT INTO vazayef (ref1, param1, type, datatype, org_name) VALUES
    ('reserve_cnt_day', N'7', N'تعداد روزهای رزرو غذا', 'number', N'تعداد روزهای رزرو غذا')
GO
-- ... and how far below zero a person's credit may go by a reservation (options.reserve_mande_manfi): no page writes a
-- person's credit (ztanzimat.zcredit), so a priced food is reserved on this allowance.
IF NOT EXISTS (SELECT 1 FROM vazayef WHERE ref1 = 'reserve_mande_manfi')
INSERT INTO vazayef (ref1, param1, type, datatype, org_name) VALUES
    ('reserve_mande_manfi', N'0', N'مانده منفی مجاز رزرو غذا', 'money', N'مانده منفی مجاز رزرو غذا')
GO
-- ... and whether the reservation pages show a person's credit and what his reservations of the month took of it
-- (options.reserve_credit_control, off until set there).
IF NOT EXISTS (SELECT 1 FROM vazayef WHERE ref1 = 'reserve_credit_control')
INSERT INTO vazayef (ref1, param1, type, datatype, org_name) VALUES
    ('reserve_credit_control', N'0', N'کنترل اعتبار رزرو غذا', 'bool', N'کنترل اعتبار رزرو غذا')
GO
-- page_food_meal.save: the page posts each changed field of a meal as old_value_<key>_<meal id> (the program chose
-- the keys: food the title, foodmeal the meal's number, before/distribution/jettonstart/jettonend its minutes) and
-- each food ticked for a meal as #_x_<food>_<meal id>; sp_get_user_helper is called first and returns nothing.
IF OBJECT_ID('tb_food_meal_food') IS NULL
CREATE TABLE tb_food_meal_food (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    meal_id int NULL,
    food nvarchar(50) NULL
)
GO
CREATE PROCEDURE sp_get_user_helper() READS SQL DATA
BEGIN
END
GO
CREATE PROCEDURE sp_update_plan_request(meal_id varchar(20), val varchar(200), kind varchar(50)) MODIFIES SQL DATA
UPDATE tb_food_meal SET
    title = IF(kind = 'food', val, title),
    `no` = IF(kind = 'foodmeal', val, `no`),
    resere_before_time = IF(kind = 'before', val, resere_before_time),
    distribution_start = IF(kind = 'distribution', val, distribution_start),
    jetton_start = IF(kind = 'jettonstart', val, jetton_start),
    jetton_end = IF(kind = 'jettonend', val, jetton_end)
WHERE id = meal_id
GO
CREATE PROCEDURE sp_food_update(meal_id varchar(20), food varchar(50)) MODIFIES SQL DATA
INSERT INTO tb_food_meal_food (meal_id, food)
SELECT meal_id, food FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM tb_food_meal_food f WHERE f.meal_id = meal_id AND f.food = food)
GO
-- ZalleRex/page-jetton-bill: the account a person's meal bill is filtered by in the accounting tree (the person's
-- row, which the page hands the accounting procedures as the account).
CREATE PROCEDURE jonet_info(prow int) READS SQL DATA
SELECT prow AS filter_tree
GO
-- ZalleRex/page-mihman-new: the room-guest items (radif_i, its titles) and, for each request (code), the counts
-- chosen of an item (radif_ii) in the columns sound0 .. sound16 that load lists. save writes three values (the code,
-- item 4, its data_food_meal in sound0), so sound4 .. sound16 are computed (empty), which an INSERT's values leave out.
IF OBJECT_ID('eitaa_orofal') IS NULL
CREATE TABLE eitaa_orofal (
    radif_i int NOT NULL PRIMARY KEY,
    onvan nvarchar(200) NULL,
    onvan2 nvarchar(200) NULL
)
GO
IF OBJECT_ID('eitaa_sound') IS NULL
CREATE TABLE eitaa_sound (
    code int NULL,
    radif_ii int NULL,
    sound0 nvarchar(4000) NULL,
    sound4 nvarchar(50) GENERATED ALWAYS AS (NULL) VIRTUAL,
    sound8 nvarchar(50) GENERATED ALWAYS AS (NULL) VIRTUAL,
    sound12 nvarchar(50) GENERATED ALWAYS AS (NULL) VIRTUAL,
    sound16 nvarchar(50) GENERATED ALWAYS AS (NULL) VIRTUAL
)
GO
-- ZalleRex/page-mihman-new: the room-guest requests (type_gozaresh 'mihman-otagh'), each under the guest's mobile
-- (the column the page names #onvan#, as SQL Server takes it), with the text last sent of it (body) and when.
IF OBJECT_ID('other_rooyakardha') IS NULL
CREATE TABLE other_rooyakardha (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    type_gozaresh nvarchar(50) NULL,
    [#onvan#] nvarchar(200) NULL,
    body nvarchar(max) NULL,
    akharin_ersal datetime NULL
)
GO
-- page-mihman-new names the signed-in user's person in a request's body: vpersonel, people by national code.
CREATE VIEW vpersonel AS SELECT [row], national_code AS codemeli, fname, lname FROM people
GO
-- ZalleRex/page_food_reserve_single: a reservation's charge (zmeal.zprice, which cancel_reserve refunds and get_credit
-- sums) is its food's price as save_reserve logs it in zcredit_log, negative; save_reserve's insert leaves it out. Its
-- food (zcode) is its menu day's.
CREATE TRIGGER zmeal_price BEFORE INSERT ON zmeal FOR EACH ROW
SET NEW.zprice = IF(NEW.zprice = 0, -COALESCE((SELECT f.zprice FROM zfood f WHERE f.zid = NEW.zpaseuno), 0), NEW.zprice),
    NEW.zcode = COALESCE(NEW.zcode, (SELECT f.menu FROM food_meal f WHERE f.code = NEW.zpaseuno))
GO
-- page_report_jetton_in_meal: the level of a user (relate_to_user: 1 admin, 2 the board's manager, 5 the welfare
-- manager, 6 the cafeteria manager); the first user is the admin. page_report_jetton_recived asks for the report access.
IF COL_LENGTH('users','user_level') IS NULL ALTER TABLE users ADD user_level int NOT NULL DEFAULT 0
GO
UPDATE users SET user_level = 1 WHERE user_id = 1
GO
IF NOT EXISTS (SELECT 1 FROM user_access WHERE user_id = 1 AND tab = N'report')
INSERT INTO user_access (user_id, tab, owner, sid) VALUES (1, N'report', N'0', N'')
GO
-- page_report_jetton_recived: the people who eat a meal in the dormitory (code_melli the person's number, people.row);
-- a person's own meal of a day is the view person_meal (60_food.sql).
IF OBJECT_ID('person_dorm') IS NULL
CREATE TABLE person_dorm (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code_melli int NOT NULL,
    meal_id nvarchar(20) NOT NULL,
    meal_date nvarchar(10) NOT NULL
)
GO
-- page_food_menu lists a menu's foods by complex and season (inner joins) and lays a day's foods out by diet (meal_type
-- 1..6, titled "رژیم غذایی n"): no page writes these code tables, so one complex, the four seasons (the month each
-- begins) and the six diets are seeded.
IF NOT EXISTS (SELECT * FROM kala_location)
INSERT INTO kala_location (code, name) VALUES (1, N'مجتمع 1')
GO
IF NOT EXISTS (SELECT * FROM food_season)
INSERT INTO food_season (code, name, month, day) VALUES (1, N'بهار', 1, 1), (2, N'تابستان', 4, 1), (3, N'پاییز', 7, 1), (4, N'زمستان', 10, 1)
GO
IF NOT EXISTS (SELECT * FROM food_meal_type)
INSERT INTO food_meal_type (code, name) VALUES (1, N'رژیم غذایی 1'), (2, N'رژیم غذایی 2'), (3, N'رژیم غذایی 3'), (4, N'رژیم غذایی 4'), (5, N'رژیم غذایی 5'), (6, N'رژیم غذایی 6')
GO
