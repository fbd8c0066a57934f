-- Attendance pages (page_report_attendance_month, page_delete_time, cls_overtime ...): the tables they read
-- and write besides the engine's (20_attendance.sql).
-- settings: options.load_options reads name/value pairs; the engine's person query is seeded here
-- (report_.run appends the people row and " order by " + option_main_order: one person a query).
IF OBJECT_ID(N'settings') IS NULL
CREATE TABLE settings (
    name nvarchar(100) NOT NULL PRIMARY KEY,
    value nvarchar(1000) NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM settings WHERE name = 'option_per_id_all')
INSERT INTO settings (name, value) VALUES ('option_per_id_all', 'select * from people where [row] = ')
GO
IF NOT EXISTS (SELECT 1 FROM settings WHERE name = 'option_main_order')
INSERT INTO settings (name, value) VALUES ('option_main_order', 'pid')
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
-- the persons of each section (page_overtime_list's section filter)
IF OBJECT_ID(N'pr_unit_personnel') IS NULL
CREATE TABLE pr_unit_personnel (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pr_unit_id int NOT NULL,
    personnel_id nvarchar(20) NOT NULL
)
GO
CREATE VIEW view_personnel AS SELECT person_id AS id, prow, name AS full_name FROM tbl_person
GO
CREATE VIEW view_overtime AS SELECT o.id, o.personnel_id, o.date, o.hours, o.from_time, o.to_time, o.title, o.status, o.overtime_kind_id,
    k.title AS overtime_kind_title, '' AS time FROM overtime o LEFT JOIN _overtime_kind k ON k.item_id = o.overtime_kind_id
GO
