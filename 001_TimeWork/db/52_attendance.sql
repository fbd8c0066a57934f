-- Attendance pages (page_report_attendance_month, page_delete_time, cls_overtime ...): the tables they read
-- and write besides the engine's (20_attendance.sql).
-- settings: options.load_options reads name/value pairs; the engine's person query is seeded here
-- (report_.run appends the people row and " order by " + option_main_order: one person a query). The person's row
-- as the engine reads it (v_people_employment): the start of work is the first employment employment_add enters
-- for the pages' person of the same number (year 7 its employments), else the row's own.
IF OBJECT_ID(N'settings') IS NULL
CREATE TABLE settings (
    name nvarchar(100) NOT NULL PRIMARY KEY,
    value nvarchar(1000) NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM settings WHERE name = 'option_per_id_all')
INSERT INTO settings (name, value) VALUES ('option_per_id_all', 'select * from v_people_employment where [row] = ')
GO
CREATE VIEW v_people_employment AS SELECT p.[row], p.pid, p.pcode, p.fname, p.lname, p.name, p.sex, p.org_end_date, p.organ_start_date, p.date_organ_end, p.sanavat_start,
    COALESCE((SELECT MIN(e.start_date) FROM employment e WHERE e.year = 7 AND e.station_id = p.[row]), p.org_start_date) AS org_start_date
FROM people p
GO
IF NOT EXISTS (SELECT 1 FROM settings WHERE name = 'option_main_order')
INSERT INTO settings (name, value) VALUES ('option_main_order', 'pid')
GO
-- the least minutes of lateness (w_min_da), early exit (w_min_se) and overtime (w_min_otbg, w_min_otng, w_min_otdg:
-- the sub-report's ot_b, ot_n, ot_d) for which page_attendance_sub_report_group and the start page list a day: the
-- seed's choice is one minute, so a day without any is left out
IF NOT EXISTS (SELECT 1 FROM settings WHERE name = 'w_min_da')
INSERT INTO settings (name, value) VALUES ('w_min_da', '1'), ('w_min_se', '1'), ('w_min_otbg', '1'), ('w_min_otng', '1'), ('w_min_otdg', '1')
GO
-- the reports a user may open (page_report_attendance_month.get_report_list, pub_Report.get_header)
IF OBJECT_ID(N'tbl_report_list') IS NULL
CREATE TABLE tbl_report_list (
    rptlst_row_no int NOT NULL PRIMARY KEY,
    rptlst_title nvarchar(200) NULL,
    rptlst_columns nvarchar(1000) NULL,
    rptlst_for nvarchar(20) NULL,
    rptlst_container nvarchar(50) NULL,
    rptlst_per_code nvarchar(50) NULL
)
GO
-- overtime entered by an administrator (cls_overtime.save inserts values in this column order;
-- date_shmsi is the solar date written yyyyMMdd) and its kinds
IF OBJECT_ID(N'_overtime') IS NULL
CREATE TABLE _overtime (
    row_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    date_shmsi int NOT NULL,
    person_id nvarchar(20) NOT NULL,
    lenght nvarchar(10) NULL,
    stime nvarchar(10) NULL,
    etime nvarchar(10) NULL,
    kind_id int NOT NULL,
    nobat nvarchar(50) NULL,
    detail nvarchar(500) NULL
)
GO
IF OBJECT_ID(N'_overtime_kind') IS NULL
CREATE TABLE _overtime_kind (
    item_id int NOT NULL PRIMARY KEY,
    title nvarchar(100) NOT NULL
)
GO
-- its kinds, which page_overtime and page_delay_snap offer: at the shift's start (a delay forgiven on arrival), at its end
IF NOT EXISTS (SELECT 1 FROM _overtime_kind)
INSERT INTO _overtime_kind (item_id, title) VALUES (1, N'ابتدای شیفت'), (2, N'انتهای شیفت')
GO
-- overtime a manager enters (page_overtime, cls_overtime.fun_save_add; status 0 not confirmed, 1 confirmed)
-- and the office quotas of personnel_overtime, which read the same table under its upper-case name
IF OBJECT_ID(N'overtime') IS NULL
CREATE TABLE overtime (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personnel_id nvarchar(20) NULL,
    date nvarchar(10) NULL,
    hours nvarchar(10) NULL,
    from_time nvarchar(5) NULL,
    to_time nvarchar(5) NULL,
    title nvarchar(200) NULL,
    overtime_kind_id int NULL,
    cost_center nvarchar(50) NULL,
    status int NOT NULL DEFAULT 0,
    COUNT_OF_PEOPLE int NULL,
    OFFICE_TYPE nvarchar(50) NULL,
    OFFICE nvarchar(50) NULL,
    OFFICE_NUMBER nvarchar(50) NULL
)
GO
-- personnel_list reads a person's overtime row's DISPLAY_NAME by its ID.
IF COL_LENGTH('overtime', 'DISPLAY_NAME') IS NULL
ALTER TABLE overtime ADD DISPLAY_NAME nvarchar(200) NULL
GO
IF OBJECT_ID(N'OVERTIME_OFFICE') IS NULL
CREATE TABLE OVERTIME_OFFICE (
    NUMBER nvarchar(50) NOT NULL PRIMARY KEY,
    PEOPLE int NOT NULL DEFAULT 0
)
GO
IF COL_LENGTH('users', 'office_type') IS NULL ALTER TABLE users ADD office_type nvarchar(50) NOT NULL DEFAULT ''
GO
IF COL_LENGTH('users', 'office') IS NULL ALTER TABLE users ADD office nvarchar(50) NOT NULL DEFAULT '0'
GO
-- the persons of each section (page_overtime_list's section filter, who is present now): the current placements
-- personnel_add writes (hrm_job_person), each person by the number the engine and the pages share (tbl_person.person_id)
CREATE VIEW pr_unit_personnel AS SELECT j.row_id AS id, j.section_id AS pr_unit_id, t.person_id AS personnel_id
FROM hrm_job_person j JOIN tbl_person t ON t.prow = j.person_id WHERE j.end_date IS NULL
GO
-- the official holidays the engine reads (report_.initial_free_day, yyyy/MM/dd): the days page_calendar keeps, once a day
CREATE VIEW TF_FreeDay AS SELECT MIN(id) AS id, ztag AS [date], MAX(znote) AS title FROM users_zoon GROUP BY ztag
GO
CREATE VIEW view_personnel AS SELECT person_id AS id, prow, name AS full_name FROM tbl_person
GO
CREATE VIEW view_overtime AS SELECT o.id, o.personnel_id, o.date, o.hours, o.from_time, o.to_time, o.title, o.status, o.overtime_kind_id,
    k.title AS overtime_kind_title, '' AS time FROM overtime o LEFT JOIN _overtime_kind k ON k.item_id = o.overtime_kind_id
GO
-- delay forgiveness (page_delay_snap, page_delay_snap_list): a late arrival (kind 1) or early exit (kind 2), the minutes
-- stime, forgiven for the pages' person prow (tbl_person.prow) each day from date to edate (the engine's permit_arrival,
-- permit_exit); emp_name, who entered it. The procedures are in
-- MariaDB's dialect, as the stand-in passes procedures.
IF OBJECT_ID(N'delay_snap') IS NULL
CREATE TABLE delay_snap (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow int NOT NULL,
    kind nvarchar(20) NULL,
    stime int NOT NULL DEFAULT 0,
    date nvarchar(10) NULL,
    edate nvarchar(10) NULL,
    emp_name nvarchar(100) NULL,
    detail nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'delay_snap_group') IS NULL
CREATE TABLE delay_snap_group (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prows nvarchar(4000) NOT NULL,
    kind nvarchar(20) NULL,
    edate nvarchar(10) NULL
)
GO
CREATE PROCEDURE get_delay_snap(pprow varchar(20), pdate varchar(10), pkind varchar(20)) READS SQL DATA
SELECT d.*, d.id AS r FROM delay_snap d WHERE d.prow = pprow AND d.date = pdate AND d.kind = pkind ORDER BY d.id
GO
CREATE PROCEDURE delay_snap_check(pid int, pprow varchar(20), pkind varchar(20), pedate varchar(10)) READS SQL DATA
SELECT d.id FROM delay_snap d WHERE d.id <> pid AND d.prow = pprow AND d.kind = pkind AND d.edate = pedate
GO
CREATE PROCEDURE delay_snap_update(pkind varchar(20), pstime int, pdate varchar(10), pedate varchar(10), pid int) MODIFIES SQL DATA
UPDATE delay_snap SET kind = pkind, stime = pstime, date = pdate, edate = pedate WHERE id = pid
GO
CREATE PROCEDURE emp_name_list() READS SQL DATA
SELECT COUNT(*) AS an_r, MAX(u.name) AS emp_name FROM users u WHERE u.deleted = 0
GO
CREATE PROCEDURE delay_snap_insert(pprows varchar(4000), pkind varchar(20), pedate varchar(10)) MODIFIES SQL DATA
INSERT INTO delay_snap_group (prows, kind, edate) VALUES (pprows, pkind, pedate)
GO
CREATE PROCEDURE delay_snap_insert_emp(pprow varchar(20), pkind varchar(20), pstime int, pdate varchar(10), pedate varchar(10), pemp varchar(100)) MODIFIES SQL DATA
INSERT INTO delay_snap (prow, kind, stime, date, edate, emp_name) VALUES (pprow, pkind, pstime, pdate, pedate, pemp)
GO
-- page_change_time: the attendance records it moves are the pages' clock records (tbl_history): PersonKeyCode,
-- the record (hrow); personcode, the person (prow); date_int, the time value of the record (minutes since
-- 2000-01-01, as Work.DateToInt counts; the solar date's days as miladi_date reckons them); time_transfer,
-- its minutes; Isvalid 1 for a record not deleted
CREATE VIEW tblAtt AS SELECT h.hrow AS PersonKeyCode, h.prow AS personcode, p.name AS fullname, h.hdate AS date_attend,
    (SUBSTRING(h.hdate, 9, 2) - 355668 + 365 * (LEFT(h.hdate, 4) + 1595) + ((LEFT(h.hdate, 4) + 1595) DIV 33) * 8
     + (((LEFT(h.hdate, 4) + 1595) MOD 33) + 3) DIV 4 + IF(SUBSTRING(h.hdate, 6, 2) < 7, (SUBSTRING(h.hdate, 6, 2) - 1) * 31, (SUBSTRING(h.hdate, 6, 2) - 7) * 30 + 186)
     - 730485) * 1440 + TIME_TO_SEC(h.htime) DIV 60 AS date_int,
    h.htime AS time_in, NULL AS time_out, NULL AS time_work, TIME_TO_SEC(h.htime) DIV 60 AS time_transfer, 1 - h.hdeleted AS Isvalid, 0 AS edit_lock
FROM tbl_history h LEFT JOIN tbl_person p ON p.prow = h.prow
GO
IF OBJECT_ID(N'tblAttSchedulePerson') IS NULL
CREATE TABLE tblAttSchedulePerson (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pcode nvarchar(20) NOT NULL,
    code nvarchar(50) NULL
)
GO
-- page_add_time_group: the persons by file number (Parvandeh, the pages' prow) with the key its records are filed
-- by (ename, which write_time_log_new looks up: the person's own prow, as two people may share a name), and their
-- clock records by day, both over the pages' own tables
CREATE VIEW employee_list AS SELECT prow AS Parvandeh, prow AS ename, tag_prow FROM tbl_person
GO
CREATE VIEW time_log AS SELECT prow AS Parvandeh, hdate AS date_, htime AS time_ FROM tbl_history WHERE hdeleted = 0
GO
-- page_time_unknown: the days of the period on which a person's clock records (tbl_history) are left
-- without their pair, an entry with no exit
CREATE PROCEDURE get_emp_latei_normali_nulvaghteveroodi_bedoone_morkhasi_new(psdate varchar(10), pedate varchar(10)) READS SQL DATA
SELECT p.prow, p.name, h.hdate, COUNT(*) AS cnt FROM tbl_history h JOIN tbl_person p ON p.prow = h.prow
WHERE h.hdeleted = 0 AND h.hdate >= psdate AND h.hdate <= pedate GROUP BY p.prow, p.name, h.hdate HAVING COUNT(*) % 2 = 1 ORDER BY h.hdate, p.prow
GO
-- page_report_one_day: the access-control records (code: the pages' prow; date_time, Gregorian), which are the
-- clock records the pages enter (tblAtt over tbl_history: date_int counts minutes from 2000-01-01), and the
-- codes a user may report on (col_27, the user's person row), with shamsi(), a Gregorian date as
-- solar yyyy/MM/dd (MariaDB's dialect, as the stand-in passes functions)
CREATE VIEW tbl_access_control AS SELECT PersonKeyCode AS id, personcode AS code, TIMESTAMPADD(MINUTE, date_int, '2000-01-01') AS date_time,
    NULL AS shift, NULL AS hoz, NULL AS in_out, time_in AS time, date_attend AS pdate FROM tblAtt WHERE Isvalid = 1
GO
CREATE VIEW v_old_new_codes AS SELECT prow AS code, 1 AS status, prow AS col_27 FROM tbl_person
GO
-- shamsi(d): the Persian date (yyyy/MM/dd) of a day; a date kept as Persian text already (page_message_new's
-- start_date) is given back as it is.
CREATE FUNCTION shamsi(d varchar(50)) RETURNS varchar(50) DETERMINISTIC
BEGIN
    DECLARE gy, gm, gd, gy2, days, jy, jm, jd INT;
    IF d IS NULL OR LEFT(d, 2) IN ('13', '14') THEN RETURN d; END IF;
    SET gy = YEAR(d), gm = MONTH(d), gd = DAY(d);
    SET gy2 = IF(gm > 2, gy + 1, gy);
    SET days = 355666 + 365 * gy + FLOOR((gy2 + 3) / 4) - FLOOR((gy2 + 99) / 100) + FLOOR((gy2 + 399) / 400) + gd
        + ELT(gm, 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334);
    SET jy = -1595 + 33 * FLOOR(days / 12053), days = days MOD 12053;
    SET jy = jy + 4 * FLOOR(days / 1461), days = days MOD 1461;
    IF days > 365 THEN
        SET jy = jy + FLOOR((days - 1) / 365), days = (days - 1) MOD 365;
    END IF;
    IF days < 186 THEN
        SET jm = 1 + FLOOR(days / 31), jd = 1 + days MOD 31;
    ELSE
        SET jm = 7 + FLOOR((days - 186) / 30), jd = 1 + (days - 186) MOD 30;
    END IF;
    RETURN CONCAT(LPAD(jy, 4, '0'), '/', LPAD(jm, 2, '0'), '/', LPAD(jd, 2, '0'));
END
GO
-- page_timesheet: the timesheet rows entered for a person (ptzm/puzm), the people they name, and the log of
-- their changes
IF OBJECT_ID(N'personeltimework') IS NULL
CREATE TABLE personeltimework (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    year_work nvarchar(10) NULL,
    ptzm nvarchar(20) NULL,
    puzm nvarchar(20) NULL,
    date_work nvarchar(10) NULL,
    soat_time1 nvarchar(5) NULL,
    soat_time2 nvarchar(5) NULL,
    time nvarchar(5) NULL,
    time_int int NOT NULL DEFAULT 0,
    type_taradod nvarchar(2) NULL,
    status nvarchar(2) NOT NULL DEFAULT '0',
    comment nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'personel') IS NULL
CREATE TABLE personel (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ptzm nvarchar(20) NULL,
    puzm nvarchar(20) NULL,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'log_user') IS NULL
CREATE TABLE log_user (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username nvarchar(100) NULL,
    time_log nvarchar(10) NULL,
    date_log nvarchar(10) NULL,
    row_id nvarchar(20) NULL,
    comment nvarchar(500) NULL
)
GO
-- daily review (ZalleRex/page_attendance): the persons the month runs for (tb_tmmshindr, over the engine's
-- people), days off and daily permissions (tb_days_off_per; tbl_days_off_per is the same rows), hourly
-- permissions (st_tbl_per_hour_of_prw: shown on the day of their shift ghshift, with their text and span desc_per, from_hm, to_hm), devices, the user's report columns, the kinds of permission, the
-- kind of each clock record (t_att_perdayhour) and the options of a day and their values
CREATE VIEW tb_tmmshindr AS SELECT [row] AS prw, [row] AS prow, pid FROM people
GO
IF OBJECT_ID(N'tb_days_off_per') IS NULL
CREATE TABLE tb_days_off_per (
    rowid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prw int NOT NULL,
    date_off nvarchar(10) NULL,
    date_on nvarchar(10) NULL,
    kind_off int NOT NULL DEFAULT 0,
    title nvarchar(200) NULL
)
GO
CREATE VIEW tbl_days_off_per AS SELECT * FROM tb_days_off_per
GO
IF OBJECT_ID(N'st_tbl_per_hour_of_prw') IS NULL
CREATE TABLE st_tbl_per_hour_of_prw (
    rowid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    hrow int NULL,
    prw int NOT NULL,
    from_date nvarchar(10) NULL,
    to_date nvarchar(10) NULL,
    date_per nvarchar(10) NULL,
    date_of int NOT NULL DEFAULT 0,
    kind int NOT NULL DEFAULT 0,
    type nvarchar(2) NULL,
    code nvarchar(20) NULL,
    hm nvarchar(10) NULL,
    title nvarchar(200) NULL,
    day_kind int NOT NULL DEFAULT 0,
    ghshift int NOT NULL DEFAULT 0,
    from_time int NOT NULL DEFAULT 0,
    to_time int NOT NULL DEFAULT 0,
    pr_type_in nvarchar(2) NULL,
    [8prt_hm] nvarchar(10) NULL,
    desc_per nvarchar(200) NULL,
    from_hm nvarchar(10) NULL,
    to_hm nvarchar(10) NULL
)
GO
IF OBJECT_ID(N'tbl_devices') IS NULL
CREATE TABLE tbl_devices (
    dev_code nvarchar(20) NOT NULL PRIMARY KEY,
    dev_name nvarchar(100) NULL
)
GO
IF OBJECT_ID(N'tbl_user_report') IS NULL
CREATE TABLE tbl_user_report (
    user_name nvarchar(100) NOT NULL PRIMARY KEY,
    sub_cols nvarchar(1000) NULL,
    sum_cols nvarchar(1000) NULL
)
GO
IF OBJECT_ID(N'tbl_short_mession') IS NULL
CREATE TABLE tbl_short_mession (
    code int NOT NULL PRIMARY KEY,
    type nvarchar(2) NOT NULL,
    title nvarchar(100) NULL
)
GO
IF OBJECT_ID(N't_att_perdayhour') IS NULL
CREATE TABLE t_att_perdayhour (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prw int NOT NULL,
    time_tr int NOT NULL,
    kind_tr int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'tbl_day_option') IS NULL
CREATE TABLE tbl_day_option (
    code nvarchar(50) NOT NULL PRIMARY KEY,
    ctype nvarchar(10) NOT NULL DEFAULT 'text',
    title nvarchar(100) NULL
)
GO
IF OBJECT_ID(N'tbl_day_option_value') IS NULL
CREATE TABLE tbl_day_option_value (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prw int NOT NULL,
    date_of nvarchar(10) NOT NULL,
    gh int NOT NULL DEFAULT 0,
    day_kind nvarchar(10) NULL,
    end_min int NULL
)
GO
-- the option a day can be given: its kind (the column end_day names, day_kind)
IF NOT EXISTS (SELECT 1 FROM tbl_day_option)
INSERT INTO tbl_day_option (code, ctype, title) VALUES (N'day_kind', N'text', N'نوع روز')
GO
-- the daily review's report columns of the first user (under the name the login keeps as options.user_name):
-- no extra day columns and no month sums chosen yet
IF NOT EXISTS (SELECT 1 FROM tbl_user_report r JOIN users u ON u.name = r.user_name WHERE u.user_id = 1)
INSERT INTO tbl_user_report (user_name, sub_cols, sum_cols) SELECT name, N'', N'' FROM users WHERE user_id = 1
GO
