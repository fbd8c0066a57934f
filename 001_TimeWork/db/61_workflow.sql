-- Tables of the two pages in default.aspx.cs (page_report_workflow, page_payroll_salary_slip_accept_list), from
-- another version's schema: the forms' rows, the kinds of request, the users, the workflows and the salary slips.
IF OBJECT_ID(N'os_object_row') IS NULL
CREATE TABLE os_object_row (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(200) NULL,
    os_object_label_row_id nvarchar(200) NULL,
    table_id int NULL,
    os_obj_row_id nvarchar(50) NULL,
    os_obj_label nvarchar(200) NULL,
    os_obj_group_id nvarchar(50) NULL,
    prior int NULL
)
GO
IF OBJECT_ID(N'os_price') IS NULL
CREATE TABLE os_price (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    os_pr_obj_id int NULL,
    os_pr_row_id nvarchar(50) NULL,
    label nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'pguser') IS NULL
CREATE TABLE pguser (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    os_user_id int NULL,
    title nvarchar(200) NULL
)
GO
-- workflow.wftb: the workflow of a form (table_id) for a kind of request (os_pr_row_id); recivers: its users' os_user_id, comma-separated.
IF OBJECT_ID(N'workflow') IS NULL
CREATE TABLE workflow (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    w_workflow_id int NULL,
    label nvarchar(200) NULL,
    table_id int NULL,
    os_pr_row_id nvarchar(50) NULL,
    recivers nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'SalarySlip') IS NULL
CREATE TABLE SalarySlip (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(200) NULL,
    pay_value_main nvarchar(50) NULL,
    pay_customized_year int NULL,
    pay_customized_month int NULL
)
GO
-- The order (prior) of a form's column label in its group; MariaDB's dialect, as the stand-in passes functions as written.
CREATE FUNCTION select_column_lbl_pos(lbl VARCHAR(200), grp VARCHAR(50)) RETURNS INT READS SQL DATA
RETURN (SELECT MIN(prior) FROM os_object_row WHERE os_obj_label = lbl AND os_obj_group_id = grp)
GO
-- page_user_reciver.load_sender: the kind (1, 2, 3) of a person's record (tblpersonal, db/55_staff.sql) that its three lists part by
IF COL_LENGTH('tblpersonal', 'kind') IS NULL ALTER TABLE tblpersonal ADD kind int NULL
GO
