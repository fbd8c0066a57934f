-- Tables of the shifts area's pages (shifts, work-group shifts, calendar, rules), each in the plainest form that
-- lets the page's own SQL run: the columns the page reads and writes. Created only when no earlier file made them.

-- page_shift: a work group's shifts (shift number, "workgroup-shift" code, the in/out times of its parts as the
-- page posts them) and each work group's shift number.
IF OBJECT_ID(N'shift_data') IS NULL
CREATE TABLE shift_data (
    shift int NOT NULL,
    shcode nvarchar(50) NULL,
    name1 nvarchar(100) NULL,
    work_hour nvarchar(50) NULL,
    tard_kaka nvarchar(50) NULL,
    absent nvarchar(50) NULL,
    max_hour nvarchar(50) NULL,
    plus_shift nvarchar(10) NULL,
    rep1 nvarchar(10) NULL, from1 nvarchar(20) NULL, to1 nvarchar(20) NULL,
    p_on nvarchar(10) NULL, p_out nvarchar(10) NULL, p_back nvarchar(10) NULL,
    rep2 nvarchar(10) NULL, from2 nvarchar(20) NULL, to2 nvarchar(20) NULL,
    p_on1 nvarchar(10) NULL, p_back_out nvarchar(10) NULL, p_back1 nvarchar(10) NULL,
    in1a nvarchar(20) NULL, in2a nvarchar(20) NULL, in3a nvarchar(20) NULL,
    out1a nvarchar(20) NULL, out2a nvarchar(20) NULL, out4a nvarchar(20) NULL,
    in1b nvarchar(20) NULL, in2b nvarchar(20) NULL, in3b nvarchar(20) NULL,
    out1b nvarchar(20) NULL, out2b nvarchar(20) NULL, out4b nvarchar(20) NULL,
    company_code int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'shift_code') IS NULL
CREATE TABLE shift_code (
    numbers int NOT NULL,
    worktype int NOT NULL,
    company_code int NOT NULL DEFAULT 0
)
GO
-- page_rulls: the lines of a rule (the rules themselves and the events' items are views, below).
IF OBJECT_ID(N'SERVER_REG_RULL_LINE') IS NULL
CREATE TABLE SERVER_REG_RULL_LINE (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_rull int NOT NULL,
    name nvarchar(200) NULL
)
GO
-- page_workgroup_shift: a shift's settings kept on the engine's shift table (code is the number the page gives
-- a new shift), the work groups and rotations, and the tables that tell whether a shift or rotation is in use.
IF COL_LENGTH('shift','code') IS NULL ALTER TABLE shift ADD code int IDENTITY(1,1) NOT NULL UNIQUE
GO
IF COL_LENGTH('shift','enter_minute') IS NULL ALTER TABLE shift ADD enter_minute int NULL
GO
IF COL_LENGTH('shift','leave_minute') IS NULL ALTER TABLE shift ADD leave_minute int NULL
GO
IF COL_LENGTH('shift','delay_enter') IS NULL ALTER TABLE shift ADD delay_enter int NULL
GO
IF COL_LENGTH('shift','hurry_leave') IS NULL ALTER TABLE shift ADD hurry_leave int NULL
GO
IF COL_LENGTH('shift','float_time') IS NULL ALTER TABLE shift ADD float_time int NULL
GO
IF COL_LENGTH('shift','break_time') IS NULL ALTER TABLE shift ADD break_time int NULL
GO
IF COL_LENGTH('shift','overtime') IS NULL ALTER TABLE shift ADD overtime int NULL
GO
IF COL_LENGTH('shift','holiday') IS NULL ALTER TABLE shift ADD holiday int NULL
GO
IF COL_LENGTH('shift','night_working') IS NULL ALTER TABLE shift ADD night_working int NULL
GO
IF COL_LENGTH('shift','auto_overtime') IS NULL ALTER TABLE shift ADD auto_overtime int NULL
GO
IF COL_LENGTH('shift','overtime_holiday') IS NULL ALTER TABLE shift ADD overtime_holiday int NULL
GO
IF COL_LENGTH('shift','absent_deduction') IS NULL ALTER TABLE shift ADD absent_deduction int NULL
GO
IF COL_LENGTH('shift','overtime_before_shift') IS NULL ALTER TABLE shift ADD overtime_before_shift int NULL
GO
IF COL_LENGTH('shift','overtime_after_shift') IS NULL ALTER TABLE shift ADD overtime_after_shift int NULL
GO
IF OBJECT_ID(N'Workgroup') IS NULL
CREATE TABLE Workgroup (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    rotatory nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'Workgroup_Shift') IS NULL
CREATE TABLE Workgroup_Shift (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    workgroup int NULL,
    shift nvarchar(50) NULL,
    rotatory nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'Workgroup_Shift_Column') IS NULL
CREATE TABLE Workgroup_Shift_Column (
    code_column nvarchar(50) NULL,
    value nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'Workgroup_Shift_Combine') IS NULL
CREATE TABLE Workgroup_Shift_Combine (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    combine int NOT NULL,
    workgroup int NULL,
    name nvarchar(200) NULL,
    shift nvarchar(50) NULL,
    start_date nvarchar(10) NULL,
    end_date nvarchar(10) NULL,
    days nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'Employee_Shift_Column') IS NULL
CREATE TABLE Employee_Shift_Column (
    code nvarchar(50) NULL,
    value nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'Setting_Employee') IS NULL
CREATE TABLE Setting_Employee (
    code nvarchar(50) NULL,
    shift_on nvarchar(50) NULL,
    shift_off nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'Employee_Date') IS NULL
CREATE TABLE Employee_Date (
    code nvarchar(50) NULL,
    date nvarchar(10) NULL,
    type nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'Rotatory') IS NULL
CREATE TABLE Rotatory (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'Rotatory_Column') IS NULL
CREATE TABLE Rotatory_Column (
    code int NOT NULL,
    day int NULL,
    shift nvarchar(50) NULL
)
GO
-- page_calendar: the days of each person's zone (ztag a Persian date, its colour and note; year is the date's
-- year, so the rows a file upload adds are found under it) and the terms (events) of a year.
IF OBJECT_ID(N'users_zoon') IS NULL
CREATE TABLE users_zoon (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_id nvarchar(50) NULL,
    ztag nvarchar(10) NULL,
    zcolor nvarchar(20) NULL,
    znote nvarchar(200) NULL,
    [year] int GENERATED ALWAYS AS (CAST(LEFT(ztag, 4) AS int)) VIRTUAL
)
GO
-- page_export_data, page_import_data and page_time_month read the holidays as tbl_holiday: the days page_calendar keeps.
CREATE VIEW tbl_holiday AS SELECT id, [year], ztag AS [date], ztag AS hdate, znote AS title FROM users_zoon
GO
IF OBJECT_ID(N'event') IS NULL
CREATE TABLE event (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [year] nvarchar(4) NULL,
    sdate nvarchar(10) NULL,
    edate nvarchar(10) NULL
)
GO
-- cls_shift: the shifts it loads (initial), a rotation's shifts in turn, each person's shift of a day
-- (tbl_absent: comment is the shift id) and the log of its changes.
IF OBJECT_ID(N'tbl_shift') IS NULL
CREATE TABLE tbl_shift (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    shift_name nvarchar(200) NULL,
    active int NOT NULL DEFAULT 1,
    wg_id int NULL,
    wgid int NULL,
    access int NOT NULL DEFAULT 0,
    comment nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'tbl_shift_rotatory') IS NULL
CREATE TABLE tbl_shift_rotatory (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rotatory_id int NOT NULL,
    shift_id int NOT NULL,
    shift_name nvarchar(200) NULL
)
GO
-- A person's shift of a day is the one the daily review sets (ZalleRex/page_attendance change_shift writes it to
-- person_shift as a one-day period), so page_reset_shift_group clears those days; person_shift holds no section, so
-- cls_shift's writes with a section_id (called by no page in the build) can't go through this view. per_id is the
-- person's number (people.[row], tbl_person.prow as the person picker gives it).
CREATE VIEW tbl_absent AS SELECT id, s.prow AS per_id,
    sdate AS date_, shift_id AS comment, CAST(NULL AS int) AS section_id FROM person_shift s WHERE edate = sdate
GO
IF OBJECT_ID(N'tbl_absent_edit') IS NULL
CREATE TABLE tbl_absent_edit (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    login_id nvarchar(50) NULL,
    moments nvarchar(30) NULL,
    per_id int NULL,
    date_ nvarchar(10) NULL,
    shift_from int NULL,
    shift_to int NULL
)
GO
IF OBJECT_ID(N'tbl_workgroup_person_values') IS NULL
CREATE TABLE tbl_workgroup_person_values (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    per_id int NULL,
    date_ nvarchar(10) NULL,
    comment int NULL
)
GO
IF COL_LENGTH('tbl_workgroup','wg_shift_id') IS NULL ALTER TABLE tbl_workgroup ADD wg_shift_id int NULL
GO
-- page_rull_new: the rules (procedures) with their formula, the grades and the step kinds a formula names.
IF OBJECT_ID(N'T64530_Proced') IS NULL
CREATE TABLE T64530_Proced (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    rull_step_no int NULL,
    MethodDescription nvarchar(1000) NULL,
    formula nvarchar(4000) NULL,
    smarty_formula nvarchar(4000) NULL,
    flag_active int NOT NULL DEFAULT 0,
    remove int NOT NULL DEFAULT 0
)
GO
-- page_rulls lists and deletes (remove = 1) the rules that page_rull_new saves.
CREATE VIEW SERVER_REG_RULL AS SELECT id AS id_rull, name, remove FROM T64530_Proced
GO
IF OBJECT_ID(N'T41642_GradeProc') IS NULL
CREATE TABLE T41642_GradeProc (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'TStep_') IS NULL
CREATE TABLE TStep_ (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(200) NULL
)
GO
-- page_rull_events_new: the work rules (rule_item holds "code#value" items; Rule_Detail names items as $code$),
-- the rule items (tbl_personal: Person_Card is the item's kind) and the forms.
IF OBJECT_ID(N'tbl_WorkRule') IS NULL
CREATE TABLE tbl_WorkRule (
    ID_WorkRule int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Rule_ID int NULL,
    Ordered int NULL,
    Name_WorkRule nvarchar(200) NULL,
    SDate nvarchar(10) NULL,
    EDate nvarchar(10) NULL,
    Description nvarchar(1000) NULL,
    Active nvarchar(1) NULL,
    remove int NOT NULL DEFAULT 0,
    present nvarchar(1) GENERATED ALWAYS AS (CASE WHEN remove = 0 THEN '1' ELSE '0' END) VIRTUAL,
    rule_item nvarchar(4000) NULL,
    rule_allow nvarchar(4000) NULL,
    Rule_Detail nvarchar(4000) NULL,
    OfficeRule_Detail nvarchar(4000) NULL,
    Assign_Code nvarchar(1) NULL,
    Unassign_Code nvarchar(1) NULL,
    Assign_Name nvarchar(200) NULL,
    Unassign_Name nvarchar(200) NULL
)
GO
-- page_rll_events lists, deletes (remove = 1) and reorders (priority) the events that page_rull_events_new saves
-- (Ordered is their order); a removed event is no longer present.
CREATE VIEW SERVER_REG_EVENTS_ITEM AS SELECT ID_WorkRule AS id, Name_WorkRule AS name, Ordered AS priority, remove FROM tbl_WorkRule
GO
IF OBJECT_ID(N'tbl_personal') IS NULL
CREATE TABLE tbl_personal (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personal_code int NOT NULL,
    Person_Name nvarchar(200) NULL,
    Person_Card nvarchar(10) NULL,
    present nvarchar(1) NOT NULL DEFAULT '1',
    red_access int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'tbl_Pforms') IS NULL
CREATE TABLE tbl_Pforms (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
-- condition (page_exp_condition): the exception conditions of each person (type: the operation kind; the two
-- condition lines' field, form, digit and check value; rassign: the assignments "name-value|...").
IF OBJECT_ID(N'tb_exp_condition') IS NULL
CREATE TABLE tb_exp_condition (
    [row] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow nvarchar(50) NULL,
    personnel nvarchar(200) NULL,
    [type] int NULL,
    cond nvarchar(255) NULL,
    or_txt1 nvarchar(1000) NULL,
    last_fld_par nvarchar(100) NULL,
    last_fld_form nvarchar(100) NULL,
    last_fld_digit nvarchar(100) NULL,
    last_fld_chk nvarchar(100) NULL,
    or1 nvarchar(255) NULL,
    last_par nvarchar(100) NULL,
    last_form nvarchar(100) NULL,
    last_digit nvarchar(100) NULL,
    last_chk nvarchar(100) NULL,
    or2 nvarchar(255) NULL,
    last_and nvarchar(100) NULL,
    rassign nvarchar(4000) NULL
)
GO
-- page_workflow_rull: the shortcodes a workflow formula names (|code|) and their Persian names.
IF OBJECT_ID(N'workflow_shortcode') IS NULL
CREATE TABLE workflow_shortcode (
    shortcode nvarchar(50) NOT NULL PRIMARY KEY,
    shortcode_fa nvarchar(200) NULL
)
GO
-- page_exp_condition_list: the conditions of each person by section (noe: the kind; meghdar: its state;
-- az_saat/ta_saat: the hours of kind 3) and the sections to choose from.
IF OBJECT_ID(N'condition') IS NULL
CREATE TABLE [condition] (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personal_id nvarchar(50) NULL,
    shomare_personali nvarchar(50) NULL,
    nam nvarchar(100) NULL,
    nam_khanvadegi nvarchar(100) NULL,
    code_bakhsh nvarchar(50) NULL,
    shorh nvarchar(500) NULL,
    begin_tarikh nvarchar(10) NULL,
    end_tarikh nvarchar(10) NULL,
    from_tarikh nvarchar(10) NULL,
    to_tarikh nvarchar(10) NULL,
    noe int NULL,
    meghdar int NULL,
    az_saat nvarchar(5) NULL,
    ta_saat nvarchar(5) NULL,
    active int NOT NULL DEFAULT 1
)
GO
IF OBJECT_ID(N'shobe_or_bakhshha') IS NULL
CREATE TABLE shobe_or_bakhshha (
    code_sh_b nvarchar(50) NOT NULL PRIMARY KEY,
    name_bakhsh nvarchar(200) NULL
)
GO
-- ZalleRex/person_shift: a work group's timeline, the people's shift spans (person_shift) under the work group of
-- their shift (tbl_shift.wg_id), beside the employment spans (db/50_people.sql) that v_timeline holds (a person's
-- timeline stays his employment spans: the shift spans have no person_id); the view is made again here, as
-- tbl_shift is made in this file after it.
DROP VIEW IF EXISTS v_timeline
GO
CREATE VIEW v_timeline AS
SELECT e.station_id AS person_id, k.name AS title, e.start_date, e.stop_date AS end_date, CAST(NULL AS int) AS workgroup_id
FROM employment e LEFT JOIN employment_kind k ON k.code = e.employment_id
UNION ALL
SELECT NULL, s.shift_name, ps.sdate, ps.edate, s.wg_id
FROM person_shift ps JOIN tbl_shift s ON s.id = ps.shift_id
GO
