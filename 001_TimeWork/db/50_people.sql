-- People and organisation: the tables the people pages read and write, in the plainest form that lets
-- their own SQL run; dates as the Persian 'yyyy/MM/dd' text the pages write. No seed rows.

-- Personnel: a view of the persons (people, 20_attendance.sql: prow their number); the work-stoppage pages (fname,
-- lname, org_organ), the person's line of information (cls_person_info), the single-location record (personnel_guid,
-- personnel_location_guid), page_user_access (national code, mobile), select2 (the user name it orders by, the
-- sub-system: the section he is filed under, his current placement, which user.fill_person writes, and uprow).
CREATE VIEW personnel AS
SELECT [row] AS prow, pid, fname, lname, org_organ, is_active, section_name1, post_title, rotatory, employment_status,
    personnel_guid, personnel_location_guid, father_name, national_code, mobile, username, sub_system, uprow
FROM people
GO
-- page_personnel_single: a person's stay at a location (sdate..edate) and the locations.
IF OBJECT_ID(N'personnel_single') IS NULL
CREATE TABLE personnel_single (
    personnel_single_guid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personnel_guid nvarchar(50) NULL,
    personnel_location_guid nvarchar(50) NULL,
    prow nvarchar(50) NULL,
    location_guid nvarchar(50) NULL,
    sdate nvarchar(10) NULL,
    edate nvarchar(10) NULL,
    enable nvarchar(10) NULL,
    disable int NOT NULL DEFAULT 0,
    detail nvarchar(4000) NULL
)
GO
-- personnel_list: the staff file (a view of the persons, people: ID their number, DISPLAY_NAME the name, the post and
-- employment status their placement writes, code their pid, parvande their personnel code), its other list
-- (OVERTIME) and contacts, by ID; wuc_assign_unassign_select and page_personnel_delete (below) read it too.
CREATE VIEW STAFF AS
SELECT [row] AS ID, name AS DISPLAY_NAME, fname AS NAME_NAME, lname AS FAMILY, COMPESTITION, post_title AS POSITION, JOB, SERVICE,
    employment_status AS JOB_STATUS, father_name AS FATHER_NAME, STATUS, FIN, B_YEAR, PLACE_OF_BIRTH, sex AS SEX, MARITAL_STATUS,
    company_id, class_id, unit_id, tech_id, post_id, pcode AS parvande, name, pid AS code, fname, lname, pic, sig
FROM people
GO
IF OBJECT_ID(N'STAFF_CONTACT') IS NULL
CREATE TABLE STAFF_CONTACT (
    ID int NOT NULL PRIMARY KEY,
    ADDRESS nvarchar(400) NULL,
    KINSHIP nvarchar(100) NULL,
    MOBILE_NUMBER nvarchar(20) NULL,
    PHONE_NUMBER_HOME nvarchar(20) NULL
)
GO
-- page_stop_work, page_personnel_exp: work stoppages (kind daily/absent/hourly/stop, cause, approval, who made it)
-- and the approved work days they may not reach back into.
IF OBJECT_ID(N'stop_works') IS NULL
CREATE TABLE stop_works (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow nvarchar(50) NOT NULL,
    sdate nvarchar(10) NULL,
    edate nvarchar(10) NULL,
    start_date nvarchar(10) NULL,
    end_date nvarchar(10) NULL,
    status int NOT NULL DEFAULT 0,
    dtl nvarchar(4000) NULL,
    sdate_new datetime NULL,
    approved int NOT NULL DEFAULT 0,
    kind nvarchar(20) NULL,
    cause int NULL,
    stime nvarchar(5) NULL,
    etime nvarchar(5) NULL,
    by_user_id nvarchar(50) NULL,
    by_hr_id nvarchar(50) NULL
)
GO
-- page_stop_work_list: the stops it records (save, delete) and lists (sp_get_stop_work_list_new), on the date tdate.
CREATE VIEW garleren_staffstatus AS
SELECT id, sdate AS tdate, dtl AS detail, prow FROM stop_works
GO
IF OBJECT_ID(N'personnel_day_report') IS NULL
CREATE TABLE personnel_day_report (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow nvarchar(50) NOT NULL,
    work_date nvarchar(10) NOT NULL,
    edit_prow nvarchar(50) NULL,
    edit_date nvarchar(10) NULL,
    edit_time nvarchar(8) NULL
)
GO
-- personnel_add, page_person_job: who holds which section and position (post) from start_date until end_date.
IF OBJECT_ID(N'hrm_job_person') IS NULL
CREATE TABLE hrm_job_person (
    row_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    person_id int NOT NULL,
    section_id int NULL,
    position_id int NULL,
    job_title nvarchar(200) NULL,
    start_date nvarchar(10) NULL,
    end_date nvarchar(10) NULL,
    detail nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'base_select') IS NULL
CREATE TABLE base_select (
    code_select int NOT NULL,
    code_kind int NOT NULL,
    name_kind nvarchar(200) NULL
)
GO
-- page_job_new, page_job_unit_new: jobs and units as trees (parent_id, path ",1,5,"); their save writes each
-- posted field under its own key (i the name, e the parent, o and c the job's other two choices); the parent they
-- read back (parent_id) is the one e holds, and the name they read back (name, which the insert writes) is the one
-- i holds once saved again (MariaDB's dialect).
IF OBJECT_ID(N'job') IS NULL
CREATE TABLE job (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    parent_id int GENERATED ALWAYS AS (CAST(NULLIF(e, '') AS int)) VIRTUAL,
    path nvarchar(4000) NULL,
    unit_id int NULL,
    unit_name nvarchar(200) NULL,
    i nvarchar(200) NULL,
    e nvarchar(50) NULL,
    o nvarchar(50) NULL,
    c nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'unit') IS NULL
CREATE TABLE unit (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    parent_id int GENERATED ALWAYS AS (CAST(NULLIF(e, '') AS int)) VIRTUAL,
    path nvarchar(4000) NULL,
    i nvarchar(200) NULL,
    e nvarchar(50) NULL,
    sort int NOT NULL DEFAULT 0,
    signoff int NOT NULL DEFAULT 0
)
GO
-- Id 1 is the code the pages' save takes for a new row (code 1 inserts), so no saved row may get it: in unit it is the
-- root, the organisation (its parent NULL), under which page_job counts the units whose parent is ''; in job it is
-- taken once and given back, so the first job saved is 2.
INSERT INTO unit (id, sort) VALUES (1, 0)
GO
INSERT INTO job (id) VALUES (1)
GO
DELETE FROM job WHERE id = 1
GO
-- personnel_add, page_section_person_edit, ZalleRex/w.page.section, the workflow pages: the positions of the job chart
-- a person is placed in (tbl_positions: id, name, section_id the unit it belongs to, whether people may be added to
-- it) are the jobs page_job_new saves; page_person_job lists who holds one (hrm_job_person.position_id).
CREATE VIEW tbl_positions AS
SELECT j.id, j.name, CAST(j.unit_id AS nvarchar(50)) AS section_id, 1 AS general_can_add FROM job j
GO
CREATE TRIGGER job_name BEFORE UPDATE ON job FOR EACH ROW SET NEW.name = COALESCE(NEW.i, NEW.name)
GO
CREATE TRIGGER unit_name BEFORE UPDATE ON unit FOR EACH ROW SET NEW.name = COALESCE(NEW.i, NEW.name)
GO
-- page_access_level_new: access levels (the objects and shifts granted, the clock-in access group), the groups
-- of searchable structure and the objects (pages) a level may be given. The page asks for the groups "where type
-- in (" + sys_adv.not_objects + ")", and not_objects is "activity" (main's table of activities), so a group's
-- activity column names the type it stands for in that list.
IF OBJECT_ID(N'tbl_access_groups') IS NULL
CREATE TABLE tbl_access_groups (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    type nvarchar(10) NULL,
    detail nvarchar(4000) NULL,
    objects nvarchar(4000) NULL,
    shifts nvarchar(4000) NULL,
    [default] nvarchar(1) NULL,
    disable nvarchar(1) NULL,
    not_objects nvarchar(4000) NULL,
    access_attendance nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'tbl_struct_groups') IS NULL
CREATE TABLE tbl_struct_groups (
    code int NOT NULL PRIMARY KEY,
    parent int NOT NULL DEFAULT 0,
    type nvarchar(200) NULL,
    activity nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'tbl_objects') IS NULL
CREATE TABLE tbl_objects (
    code int NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    parent int NOT NULL DEFAULT 0,
    status int NOT NULL DEFAULT 10
)
GO
-- page_personnel_access: the personnel numbers a user may see, by kind (find_mahiyat 1..5).
IF OBJECT_ID(N'permission_persannel_shomare') IS NULL
CREATE TABLE permission_persannel_shomare (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    shomare_personali nvarchar(50) NULL,
    nam nvarchar(100) NULL,
    nam_khanvadegi nvarchar(100) NULL,
    find_mahiyat int NULL,
    personal_id int NULL
)
GO
-- page_personnel_group: access groups, the people in them (group_access_item, from begin_date to end_date)
-- and who may see each group (group_access_member).
IF OBJECT_ID(N'group_access_item') IS NULL
CREATE TABLE group_access_item (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    grp_access nvarchar(50) NULL,
    grp_name nvarchar(200) NULL,
    pid nvarchar(50) NULL,
    begin_date nvarchar(10) NULL,
    end_date nvarchar(10) NULL
)
GO
IF OBJECT_ID(N'group_access_member') IS NULL
CREATE TABLE group_access_member (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    grp_access nvarchar(50) NULL,
    pid nvarchar(50) NULL
)
GO
-- employment_add: the kind of employment a span is and when it was entered; page_taskwork: the kinds.
IF COL_LENGTH('employment','employment_id') IS NULL ALTER TABLE employment ADD employment_id int NULL
GO
IF COL_LENGTH('employment','edit_date') IS NULL ALTER TABLE employment ADD edit_date datetime NULL
GO
IF OBJECT_ID(N'employment_kind') IS NULL
CREATE TABLE employment_kind (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
-- Login (main.keep_access): a user's kinds of access, as Session["dt_access"] holds them: tab (a user.access_kind
-- name), owner (the prow whose people it covers, 0 all) and sid (the comma list of sections, '' none). Seed: the
-- first user (admin) may read and edit people and sections, see everyone's leave cardex, reserve food for everyone and
-- replace request receivers; his sections are the organisation's root (1792).
IF OBJECT_ID(N'user_access') IS NULL
CREATE TABLE user_access (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_id int NOT NULL,
    tab nvarchar(50) NOT NULL,
    owner nvarchar(50) NOT NULL DEFAULT '0',
    sid nvarchar(4000) NOT NULL DEFAULT ''
)
GO
INSERT INTO user_access (user_id, tab, owner, sid) VALUES (1, N'read', N'0', N''), (1, N'person_data_info', N'0', N''), (1, N'section', N'0', N'1792'), (1, N'take_leave', N'0', N''), (1, N'food', N'0', N''),
    (1, N'user_reciver', N'0', N'')
GO
-- page_section: the sections as a tree (section_id the parent, sort the order among siblings, 1792 the
-- organisation's root), their kind (w_cmd: 1 director .. 5 expert), head (once_person) and planned head count;
-- the head given apart (Section_Node_Admin). The people in a section are the placements of hrm_job_person:
-- v_personnel_noro lists them (modir_id the placement's row_id, the key delete_personel and
-- page_section_person_edit take; a span that has not ended ends on w_date.end_date, 9999/12/29), v_personnel the
-- current ones, Section_Node_Cnt the current count of each section (for each user, as refresh_cnt reads it).
-- 93-code (page_section_new) saves its sections here too, through tbl_section (db/57_docs.sql): their settings as
-- ~name=value# pairs in conf, the parent read from its ~cparent= when conf is saved, path from its ~cpath=.
IF OBJECT_ID(N'Section') IS NULL
CREATE TABLE Section (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sec_name nvarchar(200) NULL,
    section_id int NOT NULL DEFAULT 0,
    sort int NOT NULL DEFAULT 0,
    once_person nvarchar(200) NULL,
    section_select nvarchar(200) NULL,
    section_up nvarchar(200) NULL,
    section_code nvarchar(50) NULL,
    cnt_max int NOT NULL DEFAULT 0,
    sec_kind nvarchar(10) NULL,
    conf nvarchar(4000) NULL,
    path nvarchar(4000) GENERATED ALWAYS AS (CASE WHEN conf LIKE '%~cpath=%' THEN SUBSTRING_INDEX(SUBSTRING_INDEX(conf, '~cpath=', -1), '#', 1) END) VIRTUAL
)
GO
CREATE TRIGGER Section_parent BEFORE UPDATE ON Section FOR EACH ROW
SET NEW.section_id = CASE WHEN NOT (NEW.conf <=> OLD.conf) AND NEW.conf LIKE '%~cparent=%'
    THEN COALESCE(CAST(NULLIF(SUBSTRING_INDEX(SUBSTRING_INDEX(NEW.conf, '~cparent=', -1), '#', 1), '') AS int), 0) ELSE NEW.section_id END
GO
-- The organisation's root section (1792), which page_section shows under the organisation's name and counts from.
INSERT INTO Section (code, section_id, sort) VALUES (1792, 0, 0)
GO
IF OBJECT_ID(N'Section_Node_Admin') IS NULL
CREATE TABLE Section_Node_Admin (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    section_id int NOT NULL,
    admin_id nvarchar(200) NULL
)
GO
CREATE VIEW v_personnel_noro AS
SELECT j.row_id, j.start_date AS eff_start, j.row_id AS modir_id, CONCAT(COALESCE(p.fname, ''), ' ', COALESCE(p.lname, '')) AS modir,
    j.job_title AS onvan_amoor, COALESCE(j.end_date, '9999/12/29') AS eff_end, t.name AS job_rate, j.section_id AS section_codes, j.section_id AS section_code
FROM hrm_job_person j LEFT JOIN personnel p ON p.prow = j.person_id LEFT JOIN tbl_positions t ON t.id = j.position_id
GO
CREATE VIEW v_personnel AS
SELECT j.person_id AS prow, j.section_id AS section_code, j.position_id, j.job_title FROM hrm_job_person j WHERE j.end_date IS NULL
GO
CREATE VIEW Section_Node_Cnt AS
SELECT s.code, s.code AS section_id, s.code AS sec_id, s.section_id AS section_up, s.cnt_max,
    (SELECT COUNT(*) FROM hrm_job_person j WHERE j.section_id = s.code AND j.end_date IS NULL) AS cnt_order, '9999/12/29' AS eff_end, u.user_id
FROM Section s CROSS JOIN users u
GO
CREATE VIEW v_Section AS
SELECT s.code AS secId, s.once_person AS once_person1, u.sec_name AS secUp, s.sec_name AS sectionName, s.section_code AS sectionCode,
    s.cnt_max AS cntMax, s.sec_kind AS sectionKind, (SELECT COUNT(*) FROM hrm_job_person j WHERE j.section_id = s.code AND j.end_date IS NULL) AS cntEff,
    s.once_person AS mdir_id, (SELECT MAX(a.admin_id) FROM Section_Node_Admin a WHERE a.section_id = s.code) AS admin_id
FROM Section s LEFT JOIN Section u ON u.code = s.section_id
GO
-- page_taskwork_new: the kinds of employment of the budget rows (sys_adv.employment_kind): the grid a new kind
-- starts with (pos_config_start), its head count (pos, at most one kind for each: pos_odd) and the fields its
-- save writes by name (pos, title); the daily tasks of the grid (sys_adv.details).
IF OBJECT_ID(N'sys_adv.employment_kind') IS NULL
CREATE TABLE sys_adv.employment_kind (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    employment_kind_id int NULL,
    pos_config_start nvarchar(4000) NULL,
    pos nvarchar(50) NULL,
    pos_odd int NULL,
    title nvarchar(200) NULL
)
GO
IF COL_LENGTH('sys_adv.details','pos') IS NULL ALTER TABLE sys_adv.details ADD pos nvarchar(200) NULL
GO
IF COL_LENGTH('sys_adv.details','is_title') IS NULL ALTER TABLE sys_adv.details ADD is_title nvarchar(1) NOT NULL DEFAULT '0'
GO
IF COL_LENGTH('sys_adv.details','employment_id') IS NULL ALTER TABLE sys_adv.details ADD employment_id int NULL
GO
IF COL_LENGTH('sys_adv.details','date') IS NULL ALTER TABLE sys_adv.details ADD date nvarchar(10) NULL
GO
IF COL_LENGTH('sys_adv.details','st') IS NULL ALTER TABLE sys_adv.details ADD st datetime NULL
GO
IF COL_LENGTH('sys_adv.details','ft') IS NULL ALTER TABLE sys_adv.details ADD ft datetime NULL
GO
-- ZalleRex/person_employment: a person's employment spans (employment, which employment_add writes: station_id the
-- person, employment_id the kind), as w_manage.load_timeline reads them.
CREATE VIEW v_timeline AS
SELECT e.station_id AS person_id, k.name AS title, e.start_date, e.stop_date AS end_date
FROM employment e LEFT JOIN employment_kind k ON k.code = e.employment_id
GO
-- page_change_id: a device log row as it reads it back (_id, the row it then updates or deletes by id).
IF COL_LENGTH('tbl_log_device','_id') IS NULL ALTER TABLE tbl_log_device ADD _id int GENERATED ALWAYS AS (id) VIRTUAL
GO
-- page_user_access: a user may be suspended (the login refuses him); the reset password may be a person's national
-- code or mobile number.
IF COL_LENGTH('users','suspended') IS NULL ALTER TABLE users ADD suspended nvarchar(1) NOT NULL DEFAULT '0'
GO
-- page_change_password: the users' passwords as the page reads and writes them ([TimeWork2].[dbo].[userinfo]: the
-- user id and password as bytes, logindisabled 'true' for a deleted user), over the users table the login reads.
CREATE VIEW userinfo AS
SELECT user_id AS id, user_id AS User_ID, password AS pass, CASE WHEN deleted = 1 THEN 'true' ELSE 'false' END AS logindisabled FROM users
GO
-- return_work: a person's father's name, section and post, the ones his placement writes (user.fill_person).
CREATE VIEW tbl_personnel_all_include_finance AS
SELECT prow, father_name, section_name1 AS section, post_title AS posti FROM personnel
GO
-- page_personnel_select: the picker's people (personel_data: mid, mGuid, name, end_work_date 'yyyy/MM', deleted,
-- returned and merit children), sections (Mas_Section), each person's days with section, position, work group,
-- rotation, employment and group (Mas_PDay: TypeId the person) and, in the lite version, work places (personel_money).
-- personel_data is a view of the persons (people: mid and mGuid their number, end_work_date the end of their work).
CREATE VIEW personel_data AS
SELECT [row] AS mid, [row] AS mGuid, name, NULLIF(org_end_date, '') AS end_work_date, delete_mark AS IsDeleted, Is_Return_Child, Is_Merit_Child
FROM people
GO
IF OBJECT_ID(N'Mas_Section') IS NULL
CREATE TABLE Mas_Section (
    SectionCode int NOT NULL PRIMARY KEY,
    SectionName nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'Mas_PDay') IS NULL
CREATE TABLE Mas_PDay (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TypeId int NOT NULL,
    workdate nvarchar(10) NOT NULL,
    SectionId int NULL,
    PositCode int NULL,
    WorkGroup int NULL,
    Rotatory int NULL,
    Employment int NULL,
    group_personel int NULL,
    IsDeleted int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'personel_money') IS NULL
CREATE TABLE personel_money (
    mid_pid int NOT NULL PRIMARY KEY,
    work_place int NOT NULL DEFAULT 0,
    section_id int NULL
)
GO
-- page_section_person_edit: [hrm].date_2_int (the function hrm_date_2_int, as the stand-in names another schema's
-- functions), a Persian date in the form hrm_job_person keeps its dates: the program chose 'yyyy/MM/dd' text for them
-- (personnel_add writes it, the section's lists and reports compare it), so the date as given (MariaDB's dialect).
CREATE FUNCTION hrm_date_2_int(d varchar(10)) RETURNS varchar(10) DETERMINISTIC
RETURN d
GO
-- page_job_unit, page_job_person_add, page_job_person_edit: the job units as a tree by code (job_unit, signoff -1
-- when deleted; the root's code is the setting auto_job_unit): the units page_job_unit_new saves (unit: the root 1,
-- the units saved without a parent under it), their serial groups (sn_code), the organisation's
-- order (organize), the posts of a unit (job_person), who holds a post from when (job_person_log, dates as datetime),
-- the people (emp_person) and their photos (emp_photo), the levels of a post (job_level), a unit's children
-- (job_child) and the option codes the pages list by kind (option_code).
CREATE VIEW job_unit AS
SELECT u.id AS job_unit_id, CASE WHEN u.e IS NULL THEN '' WHEN u.e = '' THEN '1' ELSE u.e END AS parent_id, CAST(u.id AS nvarchar(50)) AS job_unit_code,
    u.name AS job_unit, u.sort AS job_unit_order, CAST(NULL AS nvarchar(50)) AS head_id, u.signoff
FROM unit u
GO
IF OBJECT_ID(N'sn_code') IS NULL
CREATE TABLE sn_code (
    sn_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    job_unit nvarchar(50) NULL,
    sn_emp_number int NOT NULL DEFAULT 0,
    emp_number int NOT NULL DEFAULT 0,
    signoff int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'organize') IS NULL
CREATE TABLE organize (
    organ_code nvarchar(50) NOT NULL PRIMARY KEY,
    parent_id nvarchar(50) NULL,
    organ_order int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'job_person') IS NULL
CREATE TABLE job_person (
    job_person_row nvarchar(50) NOT NULL PRIMARY KEY,
    job_person_code nvarchar(50) NULL,
    job_person_title nvarchar(200) NULL,
    job_unit_code nvarchar(50) NULL,
    signoff int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'job_person_log') IS NULL
CREATE TABLE job_person_log (
    job_person_log_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    job_person_row nvarchar(50) NOT NULL,
    job_person_code nvarchar(50) NULL,
    job_person_level_id nvarchar(50) NULL,
    job_person_title nvarchar(200) NULL,
    job_person_log_date datetime NULL,
    job_person_log_detail nvarchar(4000) NULL,
    signoff int NOT NULL DEFAULT 0,
    log_user nvarchar(100) NULL,
    layoff_date datetime NULL
)
GO
IF OBJECT_ID(N'emp_person') IS NULL
CREATE TABLE emp_person (
    job_person_row nvarchar(50) NOT NULL PRIMARY KEY,
    emp_name nvarchar(200) NULL,
    layoff_date datetime NULL,
    birthday nvarchar(10) NULL
)
GO
IF OBJECT_ID(N'emp_photo') IS NULL
CREATE TABLE emp_photo (
    job_person_row nvarchar(50) NOT NULL PRIMARY KEY,
    photo varbinary(max) NULL
)
GO
IF OBJECT_ID(N'job_level') IS NULL
CREATE TABLE job_level (
    level_id int NOT NULL PRIMARY KEY,
    level_name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'job_child') IS NULL
CREATE TABLE job_child (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    job_unit_code nvarchar(50) NULL,
    job_child_code nvarchar(50) NULL,
    job_child_child nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'option_code') IS NULL
CREATE TABLE option_code (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kind nvarchar(100) NOT NULL,
    code nvarchar(50) NOT NULL,
    title nvarchar(200) NULL
)
GO
-- page_job: the organisation's units as a tree (lib_unit: p_id the parent's code, NULL for the root; en 'True' in
-- use, not deleted on page_job_unit; the planned head count), their job titles (lib_job_title), the people
-- (cons_constitution), who is in which unit (cons_unit_job) and the placements the page ends or moves
-- (cons_relation_jobs: stimes/stime when it began, dtime the minutes it lasted once ended).
-- The units and jobs are the ones page_job_unit_new and page_job_new save (unit, job): the same list ("job_list").
CREATE VIEW lib_unit AS
SELECT u.id, u.e AS p_id, u.id AS code, u.name, CAST(NULL AS nvarchar(4000)) AS description, CAST(NULL AS nvarchar(200)) AS icon,
    CAST(NULL AS nvarchar(200)) AS path_icon, CAST(NULL AS nvarchar(400)) AS url, CAST(NULL AS nvarchar(50)) AS ver, CASE WHEN u.signoff = 0 THEN 'True' ELSE 'False' END AS en, CAST(NULL AS int) AS cnt_personel, u.sort
FROM unit u
GO
CREATE VIEW lib_job_title AS
SELECT j.id, j.name, j.unit_id, 'True' AS en FROM job j
GO
IF OBJECT_ID(N'cons_constitution') IS NULL
CREATE TABLE cons_constitution (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    url nvarchar(400) NULL,
    gender nvarchar(10) NULL,
    postal_code nvarchar(20) NULL,
    tell nvarchar(50) NULL,
    description nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'cons_unit_job') IS NULL
CREATE TABLE cons_unit_job (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code nvarchar(50) NULL,
    unit_id int NULL,
    cons_id int NULL
)
GO
IF OBJECT_ID(N'cons_relation_jobs') IS NULL
CREATE TABLE cons_relation_jobs (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code nvarchar(50) NULL,
    dcons_id int NULL,
    dunit_id int NULL,
    stimes datetime NULL,
    stime datetime NULL,
    dtime int NULL
)
GO
-- page_workgroup: a work group's rights, each list a comma list of wfnc's access codes.
IF OBJECT_ID(N'form_access') IS NULL
CREATE TABLE form_access (
    code int NOT NULL PRIMARY KEY,
    access nvarchar(4000) NOT NULL DEFAULT '',
    exca_access nvarchar(4000) NOT NULL DEFAULT '',
    read_access nvarchar(4000) NOT NULL DEFAULT '',
    report_access nvarchar(4000) NOT NULL DEFAULT '',
    exca_report_access nvarchar(4000) NOT NULL DEFAULT '',
    holiday_access nvarchar(4000) NOT NULL DEFAULT ''
)
GO
-- wuc_assign_unassign_select: the employees' company, class, unit, technical unit and post, and the tables of those
-- (ID, Title) the picker lists by key (/A Branch, /B Company, /C Class, /E Post, /G Groups; /D Unit is unit, given a Title).
IF COL_LENGTH('unit','Title') IS NULL ALTER TABLE unit ADD Title nvarchar(200) NULL
GO
IF OBJECT_ID(N'Branch') IS NULL
CREATE TABLE Branch (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Title nvarchar(200) NULL)
GO
IF OBJECT_ID(N'Company') IS NULL
CREATE TABLE Company (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Title nvarchar(200) NULL)
GO
IF OBJECT_ID(N'Class') IS NULL
CREATE TABLE Class (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Title nvarchar(200) NULL)
GO
IF OBJECT_ID(N'Post') IS NULL
CREATE TABLE Post (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Title nvarchar(200) NULL)
GO
IF OBJECT_ID(N'Groups') IS NULL
CREATE TABLE Groups (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Title nvarchar(200) NULL)
GO
-- page_personnel_delete: the staff file's number (parvande), name, code, names, photo and signature, and the
-- deleted staff kept with who deleted them, when and from where.
IF OBJECT_ID(N'Staff_Delete') IS NULL
CREATE TABLE Staff_Delete (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Staff_ID nvarchar(50) NULL,
    code nvarchar(50) NULL,
    fname nvarchar(100) NULL,
    lname nvarchar(100) NULL,
    Detail nvarchar(max) NULL,
    Date_Del nvarchar(10) NULL,
    User_Del nvarchar(100) NULL,
    IP_Del nvarchar(50) NULL,
    pic varbinary(max) NULL,
    sig varbinary(max) NULL
)
GO
-- page_attendance_sub_report_group: who was in which section when (attendance_view, over hrm_job_person: code_melli
-- the person's number (the pages' person's, or the engine's row's where the placed number is no pages' person),
-- num_code_p the person, num_code_b and code_section the section, name1 and group_name its
-- name and kind), the kinds of sub-report it offers (tbl_attendance_report_setting; activity, empty, is the column
-- its "kind not in (activity)" compares) and the help texts of the report columns (tbl_exp_help).
CREATE VIEW attendance_view AS
SELECT j.row_id, COALESCE(t.person_id, p.pid) AS code_melli, j.person_id AS num_code_p, j.section_id AS num_code_b, j.section_id AS code_section,
    s.sec_name AS name1, s.sec_kind AS group_name, s.code AS group_code, j.start_date AS date_from, COALESCE(j.end_date, '9999/12/29') AS date_to
FROM hrm_job_person j LEFT JOIN tbl_person t ON t.prow = j.person_id LEFT JOIN people p ON p.[row] = j.person_id AND t.prow IS NULL
    LEFT JOIN Section s ON s.code = j.section_id
GO
IF OBJECT_ID(N'tbl_attendance_report_setting') IS NULL
CREATE TABLE tbl_attendance_report_setting (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kind nvarchar(50) NOT NULL,
    caption nvarchar(200) NULL,
    visible nvarchar(5) NOT NULL DEFAULT 'true',
    activity nvarchar(50) NOT NULL DEFAULT ''
)
GO
INSERT INTO tbl_attendance_report_setting (kind, caption) VALUES (N'shift', N'شیفت'), (N'track_num', N'تاخیر'), (N'absent', N'غیبت'), (N'ot', N'اضافه کار')
GO
IF OBJECT_ID(N'tbl_exp_help') IS NULL
CREATE TABLE tbl_exp_help (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(400) NULL,
    text nvarchar(4000) NULL
)
GO
-- select2.load (all false): tbl_searches(section, group), the people a search finds (number, their prow): the
-- active ones of a section (personnel.sub_system) in an access group (group_access_item), 0 standing for any.
-- A table-valued function: a procedure filling tvf_tbl_searches (MariaDB's dialect; db/README.md).
CREATE PROCEDURE tbl_searches(sec int, grp int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tvf_tbl_searches;
    CREATE TEMPORARY TABLE tvf_tbl_searches AS
    SELECT prow AS number FROM personnel
    WHERE is_active = 1 AND (sec = 0 OR sub_system = sec) AND (grp = 0 OR pid IN (SELECT pid FROM group_access_item WHERE grp_access = grp));
END
