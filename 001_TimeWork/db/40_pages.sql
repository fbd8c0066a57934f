-- Tables of the web pages already in the build, each in the plainest form that lets the page's own SQL run:
-- the columns the page reads and writes, ids as int IDENTITY where the page inserts without one, dates as the
-- Persian 'yyyy/MM/dd' text the pages write. No seed rows. Each table is created only when no earlier file
-- (another area's) has created it already.

-- new.aspx (page_section_admin_new): the announcement classes a section may see (its [user] row, the mailbox
-- it reads back, is a view of these, in 57_docs.sql).
IF OBJECT_ID(N'mail_class_sec') IS NULL
CREATE TABLE mail_class_sec (
    root nvarchar(50) NOT NULL,
    class_id nvarchar(4000) NULL
)
GO
-- page/DeviceConnection/DeviceSettingsForm: the devices by serial number and their names.
IF OBJECT_ID(N'c6') IS NULL
CREATE TABLE c6 (
    id nvarchar(100) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
-- page/set_document_person, set_document_tags, set_document_topics: the document archive's people, tags,
-- topic categories (c2 '0' is a live topic: the page inserts without it and lists c2='0'); their documents
-- (id_doc) are a view of page/set_document's, in 57_docs.sql. The people (employees: code, first and last name;
-- CameraCropWelnebex's id and device c7) are the persons of people (20_attendance.sql).
CREATE VIEW employees AS
SELECT pid AS code_employees, fname AS name, lname AS family, [row] AS id, c7 FROM people
GO
IF OBJECT_ID(N'tags') IS NULL
CREATE TABLE tags (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    label nvarchar(200) NOT NULL,
    color nvarchar(20) NULL
)
GO
IF OBJECT_ID(N'documents_title_cat') IS NULL
CREATE TABLE documents_title_cat (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    label nvarchar(200) NOT NULL,
    parent_id nvarchar(50) NULL,
    color nvarchar(20) NULL,
    c2 nvarchar(10) NOT NULL DEFAULT '0'
)
GO
-- page_options: the settings, one row a key (ref1) with its value (param1) and how the page shows it.
IF OBJECT_ID(N'vazayef') IS NULL
CREATE TABLE vazayef (
    ref1 nvarchar(100) NOT NULL PRIMARY KEY,
    param1 nvarchar(4000) NULL,
    type nvarchar(50) NULL,
    datatype nvarchar(50) NULL,
    org_name nvarchar(200) NULL,
    note nvarchar(400) NULL,
    options nvarchar(4000) NULL,
    param3 nvarchar(50) NULL
)
GO
-- page_performance_select, page_performance_view: evaluation courses, the course codes given to an
-- organisation, the evaluations of each student and the students.
IF OBJECT_ID(N'performance_course') IS NULL
CREATE TABLE performance_course (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(200) NULL,
    state nvarchar(10) NOT NULL DEFAULT '0'
)
GO
IF OBJECT_ID(N'coding') IS NULL
CREATE TABLE coding (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    crr_code nvarchar(50) NULL,
    org_code nvarchar(50) NULL,
    tbl_name nvarchar(100) NULL,
    tp nvarchar(10) NULL,
    state nvarchar(10) NOT NULL DEFAULT '0'
)
GO
IF OBJECT_ID(N'per_kasbahse') IS NULL
CREATE TABLE per_kasbahse (
    code nvarchar(50) NOT NULL PRIMARY KEY,
    name nvarchar(100) NULL,
    family nvarchar(100) NULL,
    mobile nvarchar(20) NULL
)
GO
IF OBJECT_ID(N'performance_marachel') IS NULL
CREATE TABLE performance_marachel (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    student_code nvarchar(50) NULL,
    course_id_all nvarchar(50) NULL,
    course_id_parent nvarchar(50) NULL,
    state nvarchar(10) NOT NULL DEFAULT '0',
    date_dev nvarchar(10) NULL,
    time_dev nvarchar(8) NULL
)
GO
-- page_poll: poll events, the questions of a poll pattern and their options (answers go to poll_data_<pattern>).
-- An event's pattern is written by page_poll_event as pattern_id and read by page_poll as poll_pattern_id: one value.
IF OBJECT_ID(N'poll_event') IS NULL
CREATE TABLE poll_event (
    poll_event_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pattern_id bigint NULL,
    poll_pattern_id int GENERATED ALWAYS AS (pattern_id) VIRTUAL,
    poll_event_title nvarchar(200) NULL,
    poll_event_comment nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'poll_qustion') IS NULL
CREATE TABLE poll_qustion (
    poll_qustion_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    poll_pattern_id nvarchar(50) NULL,
    name nvarchar(100) NULL,
    title nvarchar(400) NULL,
    poll_qustion_type nvarchar(10) NULL,
    poll_qustion_required nvarchar(10) NULL,
    poll_qustion_option_type nvarchar(10) NULL,
    poll_qustion_length int NULL,
    poll_qustion_time nvarchar(20) NULL
)
GO
IF OBJECT_ID(N'poll_qustion_option') IS NULL
CREATE TABLE poll_qustion_option (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    poll_qustion_id int NULL,
    name nvarchar(200) NULL,
    title nvarchar(200) NULL,
    poll_qustion_option_enable nvarchar(10) NULL
)
GO
-- page_report_poll: the questions a poll report is made of.
IF OBJECT_ID(N'tbl_poll_questions') IS NULL
CREATE TABLE tbl_poll_questions (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(400) NULL,
    type nvarchar(50) NULL,
    status int NOT NULL DEFAULT 0
)
GO
-- page_report_jettons: meal tokens per person, date and meal, of the two staff lists.
IF OBJECT_ID(N'heyati_prs_tbl') IS NULL
CREATE TABLE heyati_prs_tbl (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personel_id nvarchar(50) NULL,
    personnelno nvarchar(50) NULL,
    name_family nvarchar(200) NULL,
    prs_date nvarchar(10) NULL,
    meal int NULL,
    factor int NULL
)
GO
IF OBJECT_ID(N'saray_other_tbl') IS NULL
CREATE TABLE saray_other_tbl (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personel_id nvarchar(50) NULL,
    personnelno nvarchar(50) NULL,
    name_family nvarchar(200) NULL,
    prs_date nvarchar(10) NULL,
    meal int NULL,
    factor int NULL
)
GO
-- report_reserve_meal_sub: meal reservations, the people who reserve and their centres.
IF OBJECT_ID(N'TB_I_parent') IS NULL
CREATE TABLE TB_I_parent (
    prow int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'TB_I_person') IS NULL
CREATE TABLE TB_I_person (
    prow int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    parent_prow int NULL,
    full_name nvarchar(200) NULL,
    is_enable bit NOT NULL DEFAULT 1,
    emp_status int NOT NULL DEFAULT 1
)
GO
IF OBJECT_ID(N'TB_reserve_meal') IS NULL
CREATE TABLE TB_reserve_meal (
    prow int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personel_prow int NULL,
    meal_prow int NULL,
    date nvarchar(10) NULL,
    is_manual_reserve bit NOT NULL DEFAULT 0,
    is_manual_void bit NOT NULL DEFAULT 0,
    is_confirm_manual_void bit NOT NULL DEFAULT 0,
    is_confirm_canteen bit NOT NULL DEFAULT 0,
    confirm_reserve_parent_prow int NULL
)
GO
-- page_food_table: food materials, the menu of each day and meal (up to six foods) and each material's daily use.
IF OBJECT_ID(N'tbl_food_material') IS NULL
CREATE TABLE tbl_food_material (
    food_material_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    food_material_name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'tbl_food_day') IS NULL
CREATE TABLE tbl_food_day (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    food_date nvarchar(10) NULL,
    food_meal int NULL,
    food_state int NOT NULL DEFAULT 1,
    id_normalize int NULL,
    food_count nvarchar(20) NULL,
    food_extra nvarchar(20) NULL,
    food_1_id int NULL, food_2_id int NULL, food_3_id int NULL, food_4_id int NULL, food_5_id int NULL, food_6_id int NULL
)
GO
IF OBJECT_ID(N'tbl_food_material_daily') IS NULL
CREATE TABLE tbl_food_material_daily (
    food_material_day_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    food_material_id int NULL,
    food_material_name nvarchar(200) NULL,
    food_material_weight nvarchar(50) NULL,
    food_material_value float NULL
)
GO
-- set_alarm: reminder kinds, each user's reminders, and the holidays the calendar marks.
IF OBJECT_ID(N'Rem_Options') IS NULL
CREATE TABLE Rem_Options (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(100) NOT NULL
)
GO
IF OBJECT_ID(N'Reminders') IS NULL
CREATE TABLE Reminders (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [user] nvarchar(50) NULL,
    title nvarchar(200) NULL,
    msg nvarchar(4000) NULL,
    RegDate nvarchar(10) NULL,
    RegTime nvarchar(8) NULL,
    FirstDate nvarchar(10) NULL,
    [time] nvarchar(8) NULL,
    type nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'Holidays') IS NULL
CREATE TABLE Holidays (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [date] nvarchar(10) NOT NULL,
    title nvarchar(200) NULL
)
GO
-- setting (page_request_list_setting): which of the eleven roles may use each request function.
IF OBJECT_ID(N'request_fnc') IS NULL
CREATE TABLE request_fnc (
    request_fnc nvarchar(100) NOT NULL PRIMARY KEY,
    [1] nvarchar(10) NULL, [2] nvarchar(10) NULL, [3] nvarchar(10) NULL, [4] nvarchar(10) NULL, [5] nvarchar(10) NULL,
    [6] nvarchar(10) NULL, [7] nvarchar(10) NULL, [8] nvarchar(10) NULL, [9] nvarchar(10) NULL, [10] nvarchar(10) NULL,
    [11] nvarchar(10) NULL
)
GO
-- page_shift_combine: a shift made of up to three others (id is newid(), as the page inserts it).
IF OBJECT_ID(N'tbl_shift_combine') IS NULL
CREATE TABLE tbl_shift_combine (
    id nvarchar(36) NOT NULL PRIMARY KEY,
    shift_id nvarchar(50) NULL,
    shift_first nvarchar(50) NULL,
    shift_second nvarchar(50) NULL,
    shift_third nvarchar(50) NULL
)
GO
-- page_workflow, page_workflow_new, page_workflow_request: workflows, their nodes and links, the requests
-- that use them and their access lists; positions (get_position_list) for the assignment lists.
IF OBJECT_ID(N'tbl_workflow') IS NULL
CREATE TABLE tbl_workflow (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code int NULL,
    parent_id int NULL,
    active int NOT NULL DEFAULT 1,
    name nvarchar(200) NULL,
    detail nvarchar(4000) NULL,
    model nvarchar(max) NULL,
    request nvarchar(400) NULL,
    emp_has nvarchar(4000) NULL,
    emp_no nvarchar(4000) NULL,
    pos_no nvarchar(10) NULL,
    posp_no nvarchar(10) NULL,
    coemp_no nvarchar(10) NULL,
    coposp_no nvarchar(10) NULL,
    don nvarchar(4000) NULL,
    not_don nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'tbl_workflow_area') IS NULL
CREATE TABLE tbl_workflow_area (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    wid int NULL,
    from_nod nvarchar(20) NULL,
    to_nod nvarchar(20) NULL,
    else_link nvarchar(10) NULL
)
GO
IF OBJECT_ID(N'tbl_request_nods') IS NULL
CREATE TABLE tbl_request_nods (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nod_id nvarchar(20) NULL,
    wid int NULL,
    category nvarchar(100) NULL,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'tbl_request') IS NULL
CREATE TABLE tbl_request (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    wid int NULL
)
GO
IF OBJECT_ID(N'tbl_access_list') IS NULL
CREATE TABLE tbl_access_list (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    table_name nvarchar(100) NULL,
    [row] int NULL
)
GO
IF OBJECT_ID(N'tbl_access_list_nods') IS NULL
CREATE TABLE tbl_access_list_nods (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    table_name nvarchar(100) NULL,
    [row] int NULL
)
GO
-- The positions, id and name, that the workflow pages list (MariaDB's dialect, as the stand-in passes procedures);
-- tbl_positions is db/50_people.sql's.
CREATE PROCEDURE get_position_list() READS SQL DATA
SELECT id, name FROM tbl_positions ORDER BY id
GO
-- page_add_time, page_edit_time, page_time_month, page_change_id: people by prow, the prow their clock
-- records are filed under (tag_prow) and their device id (person_id; get_name answers the third column, name);
-- the clock records (hrow, Persian date and 'HH:mm' time as MSSQL.insert_instant_history writes them);
-- the work groups; cards, devices and device logs whose person id a change moves. tbl_person is a view of the
-- persons (people, 20_attendance.sql: prow their number, person_id their pid, tag_prow their own number unless one
-- is set), also with the family name, cartable, mobile, e-mail and messenger ids the group, message and cafeteria pages read.
CREATE VIEW tbl_person AS
SELECT [row] AS prow, pid AS person_id, name, COALESCE(tag_prow, [row]) AS tag_prow, lname AS family, Cartable, mobile, email, telegramchatid, gapchatid FROM people
GO
IF OBJECT_ID(N'tbl_history') IS NULL
CREATE TABLE tbl_history (
    hrow int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow int NULL,
    hdate nvarchar(10) NULL,
    htime nvarchar(8) NULL,
    htype nvarchar(20) NULL,
    device nvarchar(50) NULL,
    edit_user nvarchar(50) NULL,
    edit_date nvarchar(10) NULL,
    tottime int NOT NULL DEFAULT 0,
    hdeleted int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'tbl_workgroup') IS NULL
CREATE TABLE tbl_workgroup (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    wg_name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'tbl_card') IS NULL
CREATE TABLE tbl_card (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PIN nvarchar(50) NULL,
    date nvarchar(10) NULL
)
GO
IF OBJECT_ID(N'tbl_device') IS NULL
CREATE TABLE tbl_device (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pid nvarchar(50) NULL,
    date nvarchar(10) NULL,
    time nvarchar(8) NULL,
    ControllType int NULL
)
GO
IF OBJECT_ID(N'tbl_log_device') IS NULL
CREATE TABLE tbl_log_device (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID nvarchar(50) NULL,
    date nvarchar(10) NULL,
    time nvarchar(8) NULL,
    minute int NULL
)
GO
-- page_time_month, page_export_data, page_import_data: the terms that shade a span of days (their holidays,
-- tbl_holiday, are a view in 51_shifts.sql over page_calendar's days).
IF OBJECT_ID(N'tbl_term') IS NULL
CREATE TABLE tbl_term (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    year_start int NULL,
    year_end int NULL,
    date_start nvarchar(10) NULL,
    date_end nvarchar(10) NULL
)
GO
-- return_work: employment spans (year 550 is a return to work); the person's father's name, section and post are
-- db/50_people.sql's tbl_personnel_all_include_finance.
IF OBJECT_ID(N'employment') IS NULL
CREATE TABLE employment (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    year int NULL,
    station_id int NULL,
    start_date nvarchar(10) NULL,
    stop_date nvarchar(10) NULL,
    complete int NULL,
    complete_date datetime NULL,
    related_detail nvarchar(4000) NULL,
    service_year int NULL,
    service_month int NULL
)
GO
-- view.aspx: a course and its nodes (flat view: topic, times, links between nodes).
IF OBJECT_ID(N'course') IS NULL
CREATE TABLE course (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    view_mode nvarchar(20) NULL
)
GO
IF OBJECT_ID(N'course_property') IS NULL
CREATE TABLE course_property (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fk_course_id nvarchar(50) NULL,
    fk_link_course nvarchar(50) NULL,
    fk_link nvarchar(50) NULL,
    topic nvarchar(200) NULL,
    description nvarchar(4000) NULL,
    name nvarchar(200) NULL,
    time_h nvarchar(5) NULL,
    time_m nvarchar(5) NULL,
    done_time_h nvarchar(5) NULL,
    done_time_m nvarchar(5) NULL,
    swich nvarchar(20) NULL
)
GO
-- page_message_view: general messages (the page reads them by position: id, sender, text, time, receiver,
-- last date, state) and what each person did with one (action 6: closed).
IF OBJECT_ID(N'r_general_message') IS NULL
CREATE TABLE r_general_message (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    value_by nvarchar(50) NULL,
    message nvarchar(4000) NULL,
    time nvarchar(20) NULL,
    value_to nvarchar(50) NULL,
    date_to nvarchar(10) NULL,
    state nvarchar(10) NULL
)
GO
IF OBJECT_ID(N'r_message_record') IS NULL
CREATE TABLE r_message_record (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    message_id nvarchar(50) NULL,
    codeh nvarchar(50) NULL,
    action_type int NULL,
    note nvarchar(200) NULL,
    num nvarchar(10) NULL,
    time nvarchar(20) NULL
)
GO
-- ws_main: missions and their reports, each person's section per year (work), the sections
-- (work_kind: a tree by row/parent, with the report field each names) and their moment counts
-- (work_kind_state: a row per section with a column per state), and report forms (tb_repform.show1: sections).
-- Its inbox (messages) is a view over the cartable's rows, in 53_requests.sql.
IF OBJECT_ID(N'missions') IS NULL
CREATE TABLE missions (
    row int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    send_report nvarchar(4000) NULL,
    report_date nvarchar(10) NULL,
    report_time nvarchar(8) NULL
)
GO
IF OBJECT_ID(N'work') IS NULL
CREATE TABLE work (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow int NULL,
    myear int NULL,
    work_kind_id int NULL
)
GO
IF OBJECT_ID(N'work_kind') IS NULL
CREATE TABLE work_kind (
    row int NOT NULL PRIMARY KEY,
    work_kind_id int NULL,
    parent int NULL,
    name nvarchar(200) NULL,
    field nvarchar(100) NULL,
    pid nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'work_kind_state') IS NULL
CREATE TABLE work_kind_state (
    row int NOT NULL PRIMARY KEY,
    parent int NULL, level int NULL, sort nvarchar(400) NULL, name nvarchar(200) NULL, cnt int NULL,
    present int NULL, working int NULL, [out] int NULL, no_record int NULL, traffic int NULL, sick int NULL,
    absent int NULL, [leave] int NULL, mission int NULL, late int NULL, early int NULL, hourly_leave int NULL,
    hourly_mission int NULL, shift_in int NULL, shift_out int NULL, guest int NULL, contract int NULL
)
GO
IF OBJECT_ID(N'tb_repform') IS NULL
CREATE TABLE tb_repform (
    tb_repform_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    show1 nvarchar(4000) NULL
)
GO
-- page_material_list: the units and each menu item's materials (cook_material; the menu items food_meal_menu are
-- page_food's foods, a view in 30_food.sql); relation is the
-- table cls_relation creates on its first add (same columns), read before any delete.
IF OBJECT_ID(N'food_meal_unit') IS NULL
CREATE TABLE food_meal_unit (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(100) NULL
)
GO
IF OBJECT_ID(N'cook_material') IS NULL
CREATE TABLE cook_material (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    menu_code int NULL
)
GO
IF OBJECT_ID(N'relation') IS NULL
CREATE TABLE relation (
    created_at datetime2(7) NULL,
    master_table varchar(200) NULL,
    master_field varchar(200) NULL,
    slave_table varchar(200) NULL,
    slave_field varchar(200) NULL,
    msg nchar(500) NULL,
    [like] nvarchar(500) NULL,
    like_char char(10) NULL
)
GO
-- page_access_attendance: access groups (hours, doctors by user_code, visit times) and the users' details.
IF OBJECT_ID(N'SERVER_ACCESS_REG_GROUP') IS NULL
CREATE TABLE SERVER_ACCESS_REG_GROUP (
    REG_GRUOP_CODE int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    gruop_code int NULL,
    gruop_title nvarchar(200) NULL,
    hour_no int NULL,
    visit_time nvarchar(4000) NULL,
    user_code nvarchar(4000) NULL,
    priority int NULL,
    day nvarchar(50) NULL,
    month nvarchar(50) NULL,
    remove int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'webPrj_users_detail') IS NULL
CREATE TABLE webPrj_users_detail (
    user_code int NOT NULL PRIMARY KEY,
    uname nvarchar(100) NULL,
    lname nvarchar(100) NULL
)
GO
-- page_stop_work_list: who may record a stop of work (the stops recorded, garleren_staffstatus, are a view of
-- page_stop_work's stop_works in db/50_people.sql).
IF OBJECT_ID(N'garleren_users') IS NULL
CREATE TABLE garleren_users (
    prow int NOT NULL PRIMARY KEY,
    terminate int NOT NULL DEFAULT 0,
    staffstatus_right nvarchar(10) NULL,
    staffstatus_userlevel nvarchar(50) NULL
)
GO
-- ZalleRex/page_person_map_point: people under a supervisor (PrsCrID) and their daily reports.
IF OBJECT_ID(N'TBPersonalInfo') IS NULL
CREATE TABLE TBPersonalInfo (
    PrsUID int NOT NULL PRIMARY KEY,
    PrsCrID int NULL,
    PrsFirstname nvarchar(100) NULL,
    PrsLastname nvarchar(100) NULL
)
GO
IF OBJECT_ID(N'TB_Pay') IS NULL
CREATE TABLE TB_Pay (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PrsUID int NULL,
    DayDate nvarchar(10) NULL
)
GO
-- page_month_limit: per month, which limits hold (1/0 each).
IF OBJECT_ID(N'tblMonthSalaryLimit') IS NULL
CREATE TABLE tblMonthSalaryLimit (
    MonthYear int NOT NULL,
    MonthNo int NOT NULL,
    date1 int NULL, date2 int NULL, holiday int NULL, is_p_h int NULL
)
GO
IF OBJECT_ID(N'tblLimitCheckDate') IS NULL
CREATE TABLE tblLimitCheckDate (
    MonthYear int NOT NULL,
    MonthNo int NOT NULL,
    date1 int NULL, date2 int NULL, holiday int NULL, is_p_h int NULL,
    kind int NULL
)
GO
-- page_stop_work_list.search: the stops of work recorded (its save and page_stop_work's) between two dates, in date order
-- (MariaDB's dialect, as the stand-in passes procedures; pdebug is taken and unused).
CREATE PROCEDURE sp_get_stop_work_list_new(fdate varchar(10), tdate varchar(10), pdebug varchar(100)) READS SQL DATA
SELECT s.prow, s.tdate, s.detail FROM garleren_staffstatus s WHERE s.tdate >= fdate AND s.tdate <= tdate ORDER BY s.tdate, s.id
GO
-- page_food_menu: the complexes a menu is kept for (kala_location), and the day's food (food_meal.code) a row of cook_material belongs to.
IF OBJECT_ID(N'kala_location') IS NULL
CREATE TABLE kala_location (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF COL_LENGTH(N'cook_material', N'food_menu') IS NULL
ALTER TABLE cook_material ADD food_menu int NULL
GO
-- page_efficient_course_property.save: who (employee_id; null for everyone) a course's field is given to, by kind;
-- fn_current_datetime, the time it is given (MariaDB's dialect, as the stand-in passes functions).
IF OBJECT_ID(N'tb_efficient_course_field_assign') IS NULL
CREATE TABLE tb_efficient_course_field_assign (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    course_id int NULL,
    field_id int NULL,
    kind_id int NULL,
    employee_id bigint NULL,
    user_create bigint NULL,
    date_create datetime NULL
)
GO
CREATE FUNCTION fn_current_datetime() RETURNS datetime NOT DETERMINISTIC
RETURN NOW()
GO
-- page_employment_list: employment spans by code and the detail (title) each names, in the schema sys_adv.
CREATE SCHEMA sys_adv
GO
IF OBJECT_ID(N'sys_adv.details') IS NULL
CREATE TABLE sys_adv.details (
    code int NOT NULL PRIMARY KEY,
    title nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'sys_adv.employments') IS NULL
CREATE TABLE sys_adv.employments (
    code int NOT NULL PRIMARY KEY,
    detail_id int NULL
)
GO
-- page/page_set_alarm: the days marked in the calendar (tblAssignment.date), and each computer's alarm note
-- of a day (read by position: the text is the fourth column; is_show 1 once it has been seen).
IF OBJECT_ID(N'tblAssignment') IS NULL
CREATE TABLE tblAssignment (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    date nvarchar(10) NULL
)
GO
IF OBJECT_ID(N'tblAlarm') IS NULL
CREATE TABLE tblAlarm (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ip_computer nvarchar(50) NULL,
    user_id nvarchar(50) NULL,
    text nvarchar(500) NULL,
    date nvarchar(10) NULL,
    is_show bit NULL DEFAULT 0
)
GO
