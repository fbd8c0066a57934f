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
