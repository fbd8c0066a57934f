-- Tables of the leave, request, cartable and workflow pages (area "requests"), in the plainest form that lets
-- the pages' own SQL run: the columns they read and write, dates as Persian 'yyyy/MM/dd' text. Each table is
-- created only when no earlier file has created it.

-- page_employment, page_request: the rows of the request workflow (pro_product) and their units.
IF OBJECT_ID(N'pro_product') IS NULL
CREATE TABLE pro_product (
    pro_product_code int NOT NULL PRIMARY KEY,
    pro_product_name nvarchar(400) NULL,
    pro_product_code2 nvarchar(100) NULL,
    flag_unit nvarchar(10) NULL,
    flag_unit_result nvarchar(50) NULL,
    flag_ostan nvarchar(10) NULL,
    flag_bargozar nvarchar(10) NULL,
    unit int NULL,
    proc_type int NULL,
    proc_code nvarchar(50) NULL,
    request_code int NULL,
    devision_plan nvarchar(400) NULL
)
GO
IF OBJECT_ID(N'unit_dsc') IS NULL
CREATE TABLE unit_dsc (
    unit_code int NOT NULL PRIMARY KEY,
    unit_title nvarchar(200) NULL,
    is_ostan int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'urt_dsc') IS NULL
CREATE TABLE urt_dsc (
    urt_code int NOT NULL PRIMARY KEY,
    urt_name nvarchar(200) NULL
)
GO
-- page_request, page_request_new: the request types (request_statuse 2 is deleted). page_request_new saves them as
-- NVRequestZ and reads them back, as page_request lists them, as request_dsc: one table, request_dsc its view.
IF OBJECT_ID(N'NVRequestZ') IS NULL
CREATE TABLE NVRequestZ (
    request_code int NULL,
    pro_product_code nvarchar(50) NULL,
    urt_code nvarchar(4000) NULL,
    unit nvarchar(50) NULL,
    proc_desc nvarchar(4000) NULL,
    proc_statuse nvarchar(400) NULL,
    user_code nvarchar(50) NULL,
    list_action nvarchar(4000) NULL,
    cst_code nvarchar(50) NULL,
    request_statuse int NOT NULL DEFAULT 0,
    unit_priority int NULL
)
GO
IF OBJECT_ID(N'request_dsc') IS NULL
EXEC('CREATE VIEW request_dsc AS SELECT * FROM NVRequestZ')
GO
-- a new request type takes the next code (page_request_new counts it, GetMaximumCode, but its packed fields hold no code)
DROP TRIGGER IF EXISTS NVRequestZ_code
GO
CREATE TRIGGER NVRequestZ_code BEFORE INSERT ON NVRequestZ FOR EACH ROW SET NEW.request_code = COALESCE(NEW.request_code, (SELECT COALESCE(MAX(request_code), 0) + 1 FROM NVRequestZ))
GO
-- wfnc.fn_register, fn_history_delete, fn_deleterequest: the actions of the workflow pages.
IF OBJECT_ID(N'wf_action') IS NULL
CREATE TABLE wf_action (
    wf_action_code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    wf_code int NULL,
    wf_action_link_code nvarchar(50) NULL,
    wf_action_kind nvarchar(50) NULL,
    wf_action_user nvarchar(50) NULL,
    wf_action_title nvarchar(400) NULL,
    wf_action_status nvarchar(4000) NULL,
    wf_action_type int NULL,
    wf_action_date nvarchar(10) NULL
)
GO
-- wfnc.st_user: a user's settings of the workflow pages (uid '' the defaults that page_request reads).
IF OBJECT_ID(N'wf_user_setting') IS NULL
CREATE TABLE wf_user_setting (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    uid nvarchar(50) NOT NULL DEFAULT '',
    oc_column nvarchar(100) NOT NULL,
    uc_key int NOT NULL,
    uc_value nvarchar(400) NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM wf_user_setting WHERE uid = '' AND uc_key = 10)
INSERT INTO wf_user_setting (uid, oc_column, uc_key, uc_value) VALUES ('', 'system_code', 10, '1'), ('', 'urt_code', 10, '1'), ('', 'unit', 10, '1')
GO
-- page_request_others, page_request_other_new: the other requests, their attributes and costs.
IF OBJECT_ID(N'other_information') IS NULL
CREATE TABLE other_information (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(200) NULL,
    detail nvarchar(4000) NULL,
    icon nvarchar(100) NULL,
    sort int NULL
)
GO
IF OBJECT_ID(N'other_information_attributes') IS NULL
CREATE TABLE other_information_attributes (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code int NULL,
    name nvarchar(200) NULL,
    value nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'sys_adv.config_cost') IS NULL
CREATE TABLE sys_adv.config_cost (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    config_cost nvarchar(200) NULL,
    no_cost_remark nvarchar(4000) NULL,
    other_title nvarchar(200) NULL
)
GO
-- SendInfoAlarm: the SMS alarms waiting for the sender.
IF OBJECT_ID(N'tbl_sms_queue') IS NULL
CREATE TABLE tbl_sms_queue (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    body nvarchar(4000) NULL,
    kind nvarchar(50) NULL,
    source nvarchar(100) NULL,
    sdate nvarchar(10) NULL,
    stime nvarchar(8) NULL,
    sent int NOT NULL DEFAULT 0
)
GO
-- page_leave_negative_list: the negative-leave list.
IF OBJECT_ID(N'tbl_neagtive_list') IS NULL
CREATE TABLE tbl_neagtive_list (
    oid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pid nvarchar(50) NULL,
    name nvarchar(200) NULL,
    code nvarchar(50) NULL,
    of_days_from int NULL,
    of_days_to int NULL,
    detail nvarchar(4000) NULL
)
GO
-- cls_request: the request kinds (kind is the number the pages filter by: 1 daily, from 2 up the hour kinds)
-- and the kinds of leave additions and deductions; seeded, since the pages only read them.
IF OBJECT_ID(N't_lady_request_kind') IS NULL
CREATE TABLE t_lady_request_kind (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code int NOT NULL,
    name nvarchar(200) NULL,
    title nvarchar(200) NULL,
    kind int NOT NULL,
    id_register_acc int NULL,
    id_control_acc int NULL,
    id_canceled int NULL,
    have_detail nvarchar(10) NULL,
    max_impact nvarchar(10) NULL,
    max_exit int NULL,
    max_enter int NULL,
    receive_mode nvarchar(20) NULL,
    [day_minute] int NULL,
    alarm_inc_dec int NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM t_lady_request_kind)
INSERT INTO t_lady_request_kind (code, name, title, kind, have_detail, max_impact, max_exit, max_enter, receive_mode, [day_minute], alarm_inc_dec) VALUES
 (1, N'مرخصی استحقاقی روزانه', N'مرخصی استحقاقی روزانه', 1, 'Yes', 'Yes', 0, 0, 'daily', 440, 1),
 (2, N'مرخصی ساعتی', N'مرخصی ساعتی', 2, 'No', 'No', 0, 0, 'E', 0, 0),
 (3, N'ماموریت ساعتی', N'ماموریت ساعتی', 3, 'No', 'No', 0, 0, 'E', 0, 0)
GO
IF OBJECT_ID(N't_lady_minus_kind') IS NULL
CREATE TABLE t_lady_minus_kind (
    code int NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM t_lady_minus_kind)
INSERT INTO t_lady_minus_kind (code, name) VALUES (1, N'افزایش مرخصی'), (2, N'کسر مرخصی')
GO
IF OBJECT_ID(N't_lady_TimePermit') IS NULL
CREATE TABLE t_lady_TimePermit (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PerCode nvarchar(50) NULL,
    id_requests nvarchar(50) NULL,
    start_time nvarchar(8) NULL,
    end_time1 nvarchar(8) NULL,
    lenght int NULL,
    [Date] nvarchar(10) NULL,
    start_minute int NULL,
    end_minute int NULL,
    des nvarchar(4000) NULL
)
GO
-- The leave and permissions of a worker (a person: the view worker over tbl_person). page_permission_inday and
-- the lists read and write them as permission; page_permission_daily(_group) write the daily ones under the name
-- Tbl_personal_request (a view of the same rows, source_type 1 an entry by a user). kind is the row's kind, which the
-- lists filter by (static_data.in_day: 1 daily, the default of a row the daily pages write, 3 an in-day range);
-- request_kind the request kind (t_lady_request_kind.kind), which the engine's leave counts.
IF OBJECT_ID(N'permission') IS NULL
CREATE TABLE permission (
    permission_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    worker_id int NULL,
    [date] nvarchar(10) NULL,
    sdate nvarchar(10) NULL,
    edate nvarchar(10) NULL,
    sday nvarchar(10) NULL,
    val1 nvarchar(8) NULL,
    val2 nvarchar(8) NULL,
    duration int NULL,
    kind int NULL DEFAULT 1,
    request_kind int NULL,
    description nvarchar(4000) NULL,
    status int NOT NULL DEFAULT 0,
    source_type int NOT NULL DEFAULT 1,
    program_id int NOT NULL DEFAULT 0,
    program_id2 int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'Tbl_personal_request') IS NULL
EXEC('CREATE VIEW Tbl_personal_request AS SELECT permission_id AS psrow, worker_id AS personal_code, sdate AS start_date, edate AS end_date, val1 AS start_time, val2 AS end_time, duration, request_kind, description FROM permission')
GO
-- page_permission_daily.load: the daily leave of row psrow, to edit it
DROP PROCEDURE IF EXISTS Sp_GetPermission_psel
GO
CREATE PROCEDURE Sp_GetPermission_psel(p_psrow int) READS SQL DATA
SELECT * FROM Tbl_personal_request WHERE psrow = p_psrow
GO
-- the day of a row is its first day, whichever of the two names wrote it (MariaDB's dialect)
DROP TRIGGER IF EXISTS permission_day_ins
GO
CREATE TRIGGER permission_day_ins BEFORE INSERT ON permission FOR EACH ROW SET NEW.sdate = COALESCE(NEW.sdate, NEW.`date`), NEW.`date` = COALESCE(NEW.`date`, NEW.sdate)
GO
DROP TRIGGER IF EXISTS permission_day_upd
GO
CREATE TRIGGER permission_day_upd BEFORE UPDATE ON permission FOR EACH ROW SET NEW.`date` = NEW.sdate
GO
IF OBJECT_ID(N'worker') IS NULL
EXEC('CREATE VIEW worker AS SELECT prow AS worker_id, person_id, name, 0 AS curve_id, 0 AS group_id FROM tbl_person')
GO
IF OBJECT_ID(N'curve') IS NULL
CREATE TABLE curve (
    i_curve int NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'program') IS NULL
CREATE TABLE program (
    program_id int NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'group') IS NULL
CREATE TABLE [group] (
    group_id int NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
-- leave_incdec, cls_leave: additions and deductions of leave (minutes the amount date_out in minutes; date, type_name
-- and time_taken the date, kind's name and amount as page_personnel_permission reads them; del 1 deleted),
-- and the view page_personnel_permission reads them through (inc True for the kind 1, an addition).
IF OBJECT_ID(N'personnel_incdec') IS NULL
CREATE TABLE personnel_incdec (
    [row] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow int NULL,
    person_guid nvarchar(50) NULL,
    reference nvarchar(255) NULL,
    date1 nvarchar(10) NULL,
    date_out nvarchar(8) NULL,
    minutes int NULL,
    [date] nvarchar(10) NULL,
    type_name nvarchar(200) NULL,
    time_taken nvarchar(8) NULL,
    del int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'vw_personnel_incdec') IS NULL
EXEC('CREATE VIEW vw_personnel_incdec AS SELECT [row], prow, [date], time_taken, CASE WHEN person_guid = ''1'' THEN ''True'' ELSE ''False'' END AS inc, reference AS description, type_name, minutes FROM personnel_incdec WHERE del = 0')
GO
-- page_request_fields: the groups of request fields and their fields (row_no their order in the group).
IF OBJECT_ID(N'request_items_group') IS NULL
CREATE TABLE request_items_group (
    [rows] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'request_items') IS NULL
CREATE TABLE request_items (
    [rows] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    item_row int NULL,
    name nvarchar(200) NULL,
    visible int NOT NULL DEFAULT 1,
    row_no int NOT NULL DEFAULT 0
)
GO
-- a new field comes last in its group (page_request_fields.save_item gives no row_no; item_up/item_down swap neighbours)
DROP TRIGGER IF EXISTS request_items_row_no
GO
CREATE TRIGGER request_items_row_no BEFORE INSERT ON request_items FOR EACH ROW SET NEW.row_no = (SELECT COALESCE(MAX(row_no) + 1, 0) FROM request_items WHERE item_row = NEW.item_row)
GO
-- page_agent_new: deputies: the person rprow answers the requests request_id of the person prow from sdate to edate.
IF OBJECT_ID(N'agents_requests') IS NULL
CREATE TABLE agents_requests (
    [rows] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow int NULL,
    rprow int NULL,
    request_id nvarchar(50) NULL,
    sdate nvarchar(10) NULL,
    edate nvarchar(10) NULL,
    detail nvarchar(4000) NULL
)
GO
-- page_cardex_leave: a person's leave carried from the year before (type + remaining, else a debt) and the
-- balances entered when the leave count starts (type 1 remaining, else a debt), in minutes.
IF OBJECT_ID(N'leave_mande_prev') IS NULL
CREATE TABLE leave_mande_prev (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    person_id int NULL,
    [date] nvarchar(19) NULL,
    [value] int NULL,
    [type] nvarchar(1) NULL,
    description nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'leave_mande_start') IS NULL
CREATE TABLE leave_mande_start (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    person_id int NULL,
    [date] nvarchar(10) NULL,
    [value] int NULL,
    [type] nvarchar(1) NULL,
    description nvarchar(4000) NULL
)
GO
-- report_.get_employment_date (the leave cardex's day length): a person's employment spans (request_id the
-- person's prow), those that employment_add enters (employment: station_id the person, employment_id the kind),
-- and the kinds of employment with their rules.
IF OBJECT_ID(N'tbl_employment') IS NULL
EXEC('CREATE VIEW tbl_employment AS SELECT id, station_id AS request_id, employment_id, start_date AS [date], stop_date AS date_to FROM employment WHERE year = 7')
GO
IF OBJECT_ID(N'tbl_employment_kind') IS NULL
CREATE TABLE tbl_employment_kind (
    code int NOT NULL PRIMARY KEY,
    EMP_TITLE nvarchar(200) NULL,
    TaskWorkP int NULL,
    TaskWork_ int NULL,
    RTaskWorkP int NULL,
    RTaskWork_ int NULL,
    IncDec_Leave_On_Month nvarchar(10) NULL,
    IncDec_Leave_Sub_Day nvarchar(10) NULL,
    IncDec_Leave_Curent_Full nvarchar(10) NULL,
    Calc_By_Presence_In_Shift nvarchar(10) NULL,
    save_leave_year int NULL,
    kind nvarchar(10) NULL,
    karkerd_kind nvarchar(10) NULL,
    day_time nvarchar(10) NULL
)
GO
-- page_request_change_person, page_request_change_section, page_request_list: a person's record (rowx its row,
-- shifttype its rotation), the sections a person is archived in, the shift changes done (verify 1 approved),
-- the rotations (shifts and day0..day7 comma lists by day of the rotation, days_off a 0/1 character per
-- weekday) and the requests in their order.
IF OBJECT_ID(N'person') IS NULL
CREATE TABLE person (
    code nvarchar(50) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    last_name nvarchar(200) NULL,
    rowx int NULL,
    id nvarchar(50) NULL,
    shifttype int NULL,
    deleted int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'archive_personnel') IS NULL
CREATE TABLE archive_personnel (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personnel int NULL,
    sector1 int NULL,
    sector1_name nvarchar(200) NULL,
    sector2 int NULL,
    sector2_name nvarchar(200) NULL,
    deleted int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'request_done') IS NULL
CREATE TABLE request_done (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    person int NULL,
    date1 nvarchar(10) NULL,
    date2 nvarchar(10) NULL,
    shift int NULL,
    shifttype int NULL,
    holiday int NOT NULL DEFAULT 0,
    days_off nvarchar(7) NULL,
    verify int NOT NULL DEFAULT 0,
    deleted int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'shifttype') IS NULL
CREATE TABLE shifttype (
    rowx int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    holiday int NOT NULL DEFAULT 0,
    start_date nvarchar(10) NULL,
    days int NULL,
    shifts nvarchar(400) NULL,
    day0 nvarchar(400) NULL,
    day1 nvarchar(400) NULL,
    day2 nvarchar(400) NULL,
    day3 nvarchar(400) NULL,
    day4 nvarchar(400) NULL,
    day5 nvarchar(400) NULL,
    day6 nvarchar(400) NULL,
    day7 nvarchar(400) NULL
)
GO
IF COL_LENGTH('shift','rowx') IS NULL ALTER TABLE shift ADD rowx int NULL
GO
IF COL_LENGTH('shift','deleted') IS NULL ALTER TABLE shift ADD deleted int NOT NULL DEFAULT 0
GO
IF OBJECT_ID(N'request') IS NULL
CREATE TABLE request (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    priorty int NOT NULL DEFAULT 0,
    req nvarchar(50) NULL
)
GO
-- user_sender_new, user_reciver_new, user_change_reciver (basic's names): request routing: pid the routing row's
-- number, sender/org_personnel the sending person, organ/org_organ the sections, reciver the receiving person
-- (a comma list after a change of receiver), request_id and request_id_read_only comma lists (",1,2,") of the
-- requests sent to be answered or only seen, tagg/tagg_id the receivers' names and rows.
IF OBJECT_ID(N'tbl_user_reciver') IS NULL
CREATE TABLE tbl_user_reciver (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pid int NULL,
    sender nvarchar(50) NULL,
    person nvarchar(10) NULL,
    organ nvarchar(4000) NULL,
    reciver nvarchar(400) NULL,
    level_id int NULL,
    org_organ nvarchar(4000) NULL,
    org_personnel nvarchar(50) NULL,
    request_id nvarchar(400) NULL,
    request_id_read_only nvarchar(400) NULL,
    person_taggable nvarchar(4000) NULL,
    organ_taggable nvarchar(4000) NULL,
    tagg nvarchar(4000) NULL,
    tagg_id nvarchar(4000) NULL
)
GO
-- page_user_reciver's deletes: the person pcode leaves the routing that its new-forms (user_reciver_new, user_sender_new)
-- write, as a receiver or as a sender; the number of routing rows taken out
DROP FUNCTION IF EXISTS delete_reciver
GO
CREATE FUNCTION delete_reciver(pcode int) RETURNS int MODIFIES SQL DATA
BEGIN
  DELETE FROM tbl_user_reciver WHERE reciver = CAST(pcode AS char);
  RETURN ROW_COUNT();
END
GO
DROP FUNCTION IF EXISTS delete_sender
GO
CREATE FUNCTION delete_sender(pcode varchar(50)) RETURNS int MODIFIES SQL DATA
BEGIN
  DELETE FROM tbl_user_reciver WHERE sender = pcode;
  RETURN ROW_COUNT();
END
GO
-- page_paper_kind(_new): the kinds of papers (requests and letters) as a tree: parent_code 0 at the top,
-- code_struct the comma list of the codes above (",1,4,").
IF OBJECT_ID(N'tbl_post_type') IS NULL
CREATE TABLE tbl_post_type (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    parent_code int NOT NULL DEFAULT 0,
    code_struct nvarchar(400) NULL
)
GO
IF OBJECT_ID(N'tbl_access_level') IS NULL
CREATE TABLE tbl_access_level (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    post_type int NULL
)
GO
IF COL_LENGTH('tbl_access_level','post_type') IS NULL ALTER TABLE tbl_access_level ADD post_type int NULL
GO
-- request_mail_setting (sys_mail_setting's names): per section (0 the whole organisation, seeded), whether a
-- request is mailed when it is seen, in the inbox, by date, rejected, accepted or sent.
IF OBJECT_ID(N'tbl_mail_setting') IS NULL
CREATE TABLE tbl_mail_setting (
    section int NOT NULL PRIMARY KEY,
    code int NULL,
    select_view int NOT NULL DEFAULT 0,
    select_inbox int NOT NULL DEFAULT 0,
    select_sub_date int NOT NULL DEFAULT 0,
    select_reject nvarchar(10) NULL,
    select_accept nvarchar(10) NULL,
    select_send nvarchar(10) NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM tbl_mail_setting WHERE section = 0)
INSERT INTO tbl_mail_setting (section, code) VALUES (0, 0)
GO
-- page_cartabl_monitoring: the banks a user watches, the people under a manager or deputy (codes as the
-- human-resource code) and the holidays of the list; their requests (r_request, below) are the cartable's. The
-- people under a manager (r_personnel) are who reports to him in the routing that user_sender_new and
-- user_reciver_new save (tbl_user_reciver): code and name the sender, manager_code each of his receivers,
-- unit_level the level at which that one receives his requests; the routing names no deputy (substitute_code).
IF OBJECT_ID(N'bank_category') IS NULL
CREATE TABLE bank_category (
    bank_id nvarchar(50) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
-- page_cartabl_monitoring.load_admin: the titles of the banks; no file shows a bank's link to the person pcur, so all of them
DROP PROCEDURE IF EXISTS get_banks_title
GO
CREATE PROCEDURE get_banks_title(pcur int) READS SQL DATA
SELECT bank_id, name AS title FROM bank_category ORDER BY name
GO
IF OBJECT_ID(N'r_personnel') IS NULL
CREATE VIEW r_personnel AS
SELECT CAST(s.person_id AS int) AS code, s.name, m.person_id AS manager_code, CAST(NULL AS nvarchar(50)) AS substitute_code, r.level_id AS unit_level
FROM tbl_user_reciver r JOIN tbl_person s ON CAST(s.prow AS nvarchar(50)) = r.sender JOIN tbl_person m ON FIND_IN_SET(m.prow, r.reciver) > 0
GO
IF OBJECT_ID(N'r_holiday') IS NULL
CREATE TABLE r_holiday (
    [date] nvarchar(10) NOT NULL PRIMARY KEY
)
GO
-- page_comment: comments on a person's day (nobat 0) or on one of its shifts, by kind.
IF OBJECT_ID(N'tbl_person_comment') IS NULL
CREATE TABLE tbl_person_comment (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow int NULL,
    [date] nvarchar(19) NULL,
    nobat nvarchar(10) NULL,
    kind nvarchar(10) NULL,
    comment nvarchar(4000) NULL,
    edit_user nvarchar(50) NULL,
    edit_date nvarchar(10) NULL
)
GO
-- page_cartable_agent (action_log): the list of the deputies that page_agent_new (its "new" form) saves in
-- agents_requests, under the list's names: emp_code the person whose requests are answered, type the request,
-- month_en the deputy, day_date_from/day_date_to the period; logic_kind names the requests (t_lady_request_kind).
IF OBJECT_ID(N'logic') IS NULL
EXEC('CREATE VIEW logic AS SELECT [rows] AS code, CAST(prow AS nvarchar(50)) AS emp_code, request_id AS [type], rprow AS month_en, sdate AS day_date, sdate AS day_date_from, edate AS day_date_to, ''agent'' AS page_kind, detail FROM agents_requests')
GO
IF OBJECT_ID(N'logic_kind') IS NULL
EXEC('CREATE VIEW logic_kind AS SELECT code AS [type], name AS title FROM t_lady_request_kind')
GO
-- ZalleRex/page_leave_incdec_group and _list: leave items added to people through the payroll (TB_PayPropAdd,
-- of the kind PropAddType: 'leave' those these pages add), the payroll items (TB_PayProp), their limits by
-- day and kind (TB_Pay) and the payroll's people (TBPersonalInfo, by company PrsCrID and branch PrsHpID).
IF OBJECT_ID(N'TB_PayPropAdd') IS NULL
CREATE TABLE TB_PayPropAdd (
    UID nvarchar(50) NULL,
    PrsUID nvarchar(50) NULL,
    PrpUID nvarchar(50) NULL,
    ModTime int NULL,
    Title nvarchar(200) NULL,
    DayDate nvarchar(10) NULL,
    PrpCreatorCode nvarchar(50) NULL,
    PropAddType nvarchar(50) NOT NULL DEFAULT 'leave'
)
GO
-- a new row's UID is a new GUID (MariaDB's dialect)
DROP TRIGGER IF EXISTS TB_PayPropAdd_uid
GO
CREATE TRIGGER TB_PayPropAdd_uid BEFORE INSERT ON TB_PayPropAdd FOR EACH ROW SET NEW.UID = COALESCE(NEW.UID, UUID())
GO
IF OBJECT_ID(N'TB_PayProp') IS NULL
CREATE TABLE TB_PayProp (
    PrpUID nvarchar(50) NOT NULL PRIMARY KEY,
    PrpTitle nvarchar(200) NULL
)
GO
IF COL_LENGTH('TB_Pay', 'PrpID') IS NULL
ALTER TABLE TB_Pay ADD PrpID nvarchar(50) NULL, PayKind nvarchar(50) NULL, PayMaxLimit nvarchar(50) NULL
GO
IF COL_LENGTH('TBPersonalInfo','PrsPersonalCode') IS NULL ALTER TABLE TBPersonalInfo ADD PrsPersonalCode nvarchar(50) NULL
GO
IF COL_LENGTH('TBPersonalInfo','PrsGrpID') IS NULL ALTER TABLE TBPersonalInfo ADD PrsGrpID nvarchar(50) NULL
GO
IF COL_LENGTH('TBPersonalInfo','PrsHpID') IS NULL ALTER TABLE TBPersonalInfo ADD PrsHpID nvarchar(50) NULL
GO
GO
-- The cartable. tbl_requests: a request (cartabl's name, the one most code reads): person_id the person it is for,
-- request_sender_person_id who filed it, kind_id its kind (t_lady_request_kind.code, the routing's request_id),
-- status_id 1 draft, 2 referred, 3 approved (final), 4 answered; mission 'rm' a withdrawn request. ws_mail.save_accept
-- ends it under the name production (pcode the request, r_flow 200 the end), a view of the same rows.
IF OBJECT_ID(N'tbl_requests') IS NULL
CREATE TABLE tbl_requests (
    request_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    person_id int NULL,
    request_sender_person_id int NULL,
    kind_id int NULL,
    request_kind_id int NULL,
    d_date nvarchar(10) NULL,
    p_date nvarchar(10) NULL,
    d_time nvarchar(19) NULL,
    d_time_start nvarchar(20) NULL,
    mail_body nvarchar(4000) NULL,
    mission nvarchar(10) NOT NULL DEFAULT '',
    del_kind nvarchar(10) NULL,
    status_id int NOT NULL DEFAULT 1,
    status nvarchar(100) NULL,
    sdate nvarchar(10) NULL,
    edate nvarchar(10) NULL,
    stime nvarchar(5) NULL,
    etime nvarchar(5) NULL,
    kind nvarchar(100) NULL,
    detail nvarchar(4000) NULL,
    comment nvarchar(4000) NULL,
    body nvarchar(4000) NULL,
    answer nvarchar(4000) NULL,
    answer_person nvarchar(200) NULL,
    description nvarchar(4000) NULL,
    page_name nvarchar(100) NULL,
    r_flow int NOT NULL DEFAULT 0,
    r_flow_status int NOT NULL DEFAULT 0
)
GO
-- page_cartabl_monitoring reads the requests as r_request: codeh the person's code (tbl_person.person_id), kind the
-- request's kind (the same codes as cartabl's request_kind_id), state below 0 withdrawn, note the answer.
IF OBJECT_ID(N'r_request') IS NULL
EXEC('CREATE VIEW r_request AS SELECT r.request_id AS id, p.person_id AS codeh, r.request_kind_id AS kind, CASE WHEN r.mission = ''rm'' THEN -1 ELSE 0 END AS state, r.status, r.sdate AS date_from, r.edate AS date_to, r.stime AS time_from, r.etime AS time_to, CAST(NULL AS nvarchar(200)) AS place, r.mail_body AS reason, CAST(NULL AS nvarchar(50)) AS amount, r.description, r.answer AS note, 0 AS is_subordinate, p.name AS personnel_name, p.name AS personnel, r.d_date AS request_date FROM tbl_requests r LEFT JOIN tbl_person p ON p.prow = r.person_id')
GO
IF OBJECT_ID(N'production') IS NULL
EXEC('CREATE VIEW production AS SELECT request_id AS pcode, r_flow, r_flow_status FROM tbl_requests')
GO
-- a request at the end of its routing is approved (MariaDB's dialect)
DROP TRIGGER IF EXISTS tbl_requests_flow
GO
CREATE TRIGGER tbl_requests_flow BEFORE UPDATE ON tbl_requests FOR EACH ROW SET NEW.status_id = CASE WHEN NEW.r_flow = 200 AND OLD.r_flow <> 200 THEN 3 ELSE NEW.status_id END
GO
-- productions_rows (ws_mail.send_to_next_reciver, save_accept): a request's row in a receiver's cartable (reciver the
-- receiver's prow, level_id its level, r_send 1 once passed on; date_accept, comment, accept_by the answer). A new row
-- takes the request's person and days (prow, tank_proj, tank_proj_end), which save_accept checks; the answer's comment
-- and the row's status are the request's answer and status, which the requester reads (cartabl).
IF OBJECT_ID(N'productions_rows') IS NULL
CREATE TABLE productions_rows (
    [row] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pcode nvarchar(50) NULL,
    reciver nvarchar(50) NULL,
    u_id nvarchar(50) NULL,
    typist nvarchar(50) NULL,
    sender nvarchar(50) NULL,
    date_send nvarchar(10) NULL,
    date_receive nvarchar(10) NULL,
    time_send nvarchar(8) NULL,
    level_id nvarchar(10) NULL,
    work_flow int NOT NULL DEFAULT 0,
    work_flow_node nvarchar(50) NULL,
    workflow_nod_id nvarchar(50) NULL,
    next_workflow_nod_id nvarchar(50) NULL,
    r_send int NOT NULL DEFAULT 0,
    r_flow int NOT NULL DEFAULT 0,
    r_status nvarchar(100) NULL,
    send_type nvarchar(50) NULL,
    prow nvarchar(50) NULL,
    prow_reciver nvarchar(50) NULL,
    prow_reciver_next nvarchar(50) NULL,
    column_ctrl nvarchar(50) NULL,
    tank nvarchar(4000) NULL,
    tank_proj nvarchar(10) NULL,
    tank_proj_end nvarchar(10) NULL,
    ext nvarchar(50) NULL,
    test nvarchar(50) NULL,
    val nvarchar(50) NULL,
    date_accept nvarchar(10) NULL,
    time_accept nvarchar(8) NULL,
    accept_by nvarchar(50) NULL,
    comment nvarchar(4000) NULL,
    doc_code nvarchar(50) NULL
)
GO
-- ws_mail.cartable_actions.cs (save_cancel, cancel_in_timework) reads a row's days as yyyyMMdd numbers (fdate, ldate) and the request's
-- start time (stime); a new row takes them from the request too.
IF COL_LENGTH('productions_rows','fdate') IS NULL ALTER TABLE productions_rows ADD fdate nvarchar(8) NULL, ldate nvarchar(8) NULL, stime nvarchar(5) NULL
GO
DROP TRIGGER IF EXISTS productions_rows_request
GO
CREATE TRIGGER productions_rows_request BEFORE INSERT ON productions_rows FOR EACH ROW SET NEW.prow = COALESCE(NEW.prow, (SELECT person_id FROM tbl_requests WHERE request_id = NEW.pcode)), NEW.prow_reciver = COALESCE(NEW.prow_reciver, NEW.reciver), NEW.tank = COALESCE(NEW.tank, (SELECT mail_body FROM tbl_requests WHERE request_id = NEW.pcode)), NEW.tank_proj = COALESCE(NEW.tank_proj, (SELECT sdate FROM tbl_requests WHERE request_id = NEW.pcode)), NEW.tank_proj_end = COALESCE(NEW.tank_proj_end, (SELECT COALESCE(edate, sdate) FROM tbl_requests WHERE request_id = NEW.pcode)), NEW.fdate = REPLACE(NEW.tank_proj, '/', ''), NEW.ldate = REPLACE(NEW.tank_proj_end, '/', ''), NEW.stime = COALESCE(NEW.stime, (SELECT stime FROM tbl_requests WHERE request_id = NEW.pcode))
GO
DROP TRIGGER IF EXISTS productions_rows_answer
GO
CREATE TRIGGER productions_rows_answer AFTER UPDATE ON productions_rows FOR EACH ROW UPDATE tbl_requests SET answer = NEW.comment, answer_person = (SELECT name FROM tbl_person WHERE prow = NEW.accept_by), status = COALESCE(NEW.r_status, status) WHERE request_id = NEW.pcode AND NEW.date_accept IS NOT NULL
GO
-- ws_main.get_inbox_cnt (the start page's inbox count): a user's messages not yet seen are the requests waiting in
-- the cartable of the user's person (rows not passed on and not answered), as cls_mail.dt_mail_cnt counts them.
CREATE VIEW messages AS SELECT pr.[row], u.user_id AS row_to_user, CASE WHEN pr.r_send = 0 AND pr.date_accept IS NULL THEN '0' ELSE pr.date_accept END AS view_date FROM productions_rows pr JOIN users u ON CAST(u.prow AS nvarchar(50)) = pr.reciver
GO
-- ws_mail.send_to_next_reciver_read_only: the receivers who only see a request (signer_uid), by level.
IF OBJECT_ID(N'tb_signer_request') IS NULL
CREATE TABLE tb_signer_request (
    sgr_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sgr_mrow int NULL,
    signer_uid int NULL,
    sgr_level_id int NULL,
    sgr_curr_level int NULL,
    sgr_date datetime NULL,
    sgr_reqid int NULL,
    sgr_puretask nvarchar(50) NULL,
    workflow_nod_id int NULL
)
GO
-- cartabl's list: the kinds (tbl_mail_kind: the request kinds), the people (persons, tbl_persons_download: tbl_person),
-- their posts by period, the columns a user may add to it (tbl_web_setting), a request's text (tbl_mail_out) and a
-- request with its receivers, one row each (view_requests: person the receiver, person_from the person it is for).
IF OBJECT_ID(N'tbl_mail_kind') IS NULL
EXEC('CREATE VIEW tbl_mail_kind AS SELECT code AS temp_id, name AS title FROM t_lady_request_kind')
GO
IF OBJECT_ID(N'persons') IS NULL
EXEC('CREATE VIEW persons AS SELECT prow AS person_id FROM tbl_person')
GO
IF OBJECT_ID(N'tbl_persons_download') IS NULL
EXEC('CREATE VIEW tbl_persons_download AS SELECT prow AS person_id, name AS person_firstname, '''' AS person_lastname, 0 AS person_status_id FROM tbl_person')
GO
IF OBJECT_ID(N'tbl_persons_post') IS NULL
CREATE TABLE tbl_persons_post (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    person_id int NULL,
    person_post_name nvarchar(200) NULL,
    person_post_sdate nvarchar(19) NULL,
    person_post_edate nvarchar(19) NULL
)
GO
IF OBJECT_ID(N'tbl_web_setting') IS NULL
CREATE TABLE tbl_web_setting (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    page nvarchar(100) NULL,
    kind nvarchar(100) NULL,
    name nvarchar(100) NULL,
    display_name nvarchar(200) NULL,
    width nvarchar(10) NULL,
    page_name nvarchar(100) NULL,
    control_type nvarchar(50) NULL,
    table_name nvarchar(100) NULL,
    join_table_name nvarchar(100) NULL
)
GO
IF OBJECT_ID(N'tbl_mail_out') IS NULL
EXEC('CREATE VIEW tbl_mail_out AS SELECT request_id AS mail_id, mail_body AS body, d_time_start AS job_time FROM tbl_requests')
GO
IF OBJECT_ID(N'view_requests') IS NULL
EXEC('CREATE VIEW view_requests AS SELECT r.*, k.name AS title, p.name AS person, s.name AS person_from, r.d_date AS date_id, r.d_time_start AS job_time FROM tbl_requests r LEFT JOIN productions_rows pr ON pr.pcode = r.request_id LEFT JOIN tbl_person p ON p.prow = pr.reciver LEFT JOIN tbl_person s ON s.prow = r.person_id LEFT JOIN t_lady_request_kind k ON k.code = r.kind_id')
GO
-- page_request_time: a request (rows) and the address it is mailed to (val); no file keeps one, so it is empty.
IF OBJECT_ID(N'requests_mail') IS NULL
EXEC('CREATE VIEW requests_mail AS SELECT request_id AS [rows], '''' AS val FROM tbl_requests')

GO
-- ws_mail.cartable_actions.cs: the person of a cartable row as the mail pages read it (personal: recording_code the person's code,
-- life_statuse 0 an open account), a manager's cartable rows (mail_manager: save_back turns a row's state back),
-- the leave settings (dimension: code by kind and computation) and the periods of missions and shifts (zman).
IF OBJECT_ID(N'personal') IS NULL
EXEC('CREATE VIEW personal AS SELECT prow, person_id AS recording_code, 0 AS life_statuse FROM tbl_person')
GO
IF OBJECT_ID(N'mail_manager') IS NULL
EXEC('CREATE VIEW mail_manager AS SELECT [row] AS mail_row, r_send AS state, reciver FROM productions_rows')
GO
IF OBJECT_ID(N'dimension') IS NULL
CREATE TABLE dimension (
    code nvarchar(50) NOT NULL PRIMARY KEY,
    kind nvarchar(50) NULL,
    computational nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'zman') IS NULL
CREATE TABLE zman (
    [row] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kind nvarchar(50) NULL,
    code nvarchar(50) NULL,
    fdate nvarchar(8) NULL,
    ldate nvarchar(8) NULL
)
GO
-- page_view_mail.save_complement (perform_save_hand): the fields of a request completed by hand, one row a field; the
-- text is "field<==>value" parts parted by "<--!>", quotes written #mysql_q# (MariaDB's dialect).
IF OBJECT_ID(N'tbl_mail_complement') IS NULL
CREATE TABLE tbl_mail_complement (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mrow int NULL,
    field nvarchar(200) NULL,
    value nvarchar(4000) NULL
)
GO
DROP PROCEDURE IF EXISTS perform_save_hand
GO
CREATE PROCEDURE perform_save_hand(pcolumns text, pmrow int) MODIFIES SQL DATA
BEGIN
  DECLARE rest text DEFAULT pcolumns;
  DECLARE part text;
  WHILE rest <> '' DO
    SET part = SUBSTRING_INDEX(rest, '<--!>', 1);
    SET rest = IF(LOCATE('<--!>', rest) > 0, SUBSTRING(rest, LOCATE('<--!>', rest) + 5), '');
    IF LOCATE('<==>', part) > 0 THEN
      DELETE FROM tbl_mail_complement WHERE mrow = pmrow AND field = SUBSTRING_INDEX(part, '<==>', 1);
      INSERT INTO tbl_mail_complement (mrow, field, value) VALUES (pmrow, SUBSTRING_INDEX(part, '<==>', 1), REPLACE(SUBSTRING(part, LOCATE('<==>', part) + 4), '#mysql_q#', ''''));
    END IF;
  END WHILE;
END
GO
-- page_report_mission: a user's missions by post number (Tarikh the day, status_id the row whose status_to is its
-- status) and the descriptions of the statuses.
IF OBJECT_ID(N'tbl_missions') IS NULL
CREATE TABLE tbl_missions (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mail_no nvarchar(50) NULL,
    post_number nvarchar(50) NULL,
    Tarikh datetime NULL,
    user_id nvarchar(50) NULL,
    status_id nvarchar(50) NULL,
    status_to nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'tbl_mail_status_def') IS NULL
CREATE TABLE tbl_mail_status_def (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mail_status_id int NULL,
    status nvarchar(50) NULL,
    description nvarchar(400) NULL
)
GO
-- ws_mail.check_request_limit (MariaDB's dialect): a person's requests of a kind in a period (date_work its first day,
-- date_end_work its last), their minutes in a day and in a month, and the official holidays of a period.
DROP PROCEDURE IF EXISTS sp_request_view_comps_request
GO
CREATE PROCEDURE sp_request_view_comps_request(pprow varchar(20), pedate varchar(20), psdate varchar(20), prequest_id varchar(20)) READS SQL DATA
SELECT request_id, sdate AS date_work, COALESCE(NULLIF(edate, ''), sdate) AS date_end_work FROM tbl_requests
WHERE person_id = pprow AND kind_id = prequest_id AND mission <> 'rm' AND sdate >= LEFT(psdate, 10) AND sdate <= LEFT(pedate, 10) ORDER BY sdate
GO
DROP PROCEDURE IF EXISTS sp_request_view_comps_request_sum_date
GO
CREATE PROCEDURE sp_request_view_comps_request_sum_date(pprow varchar(20), pedate varchar(20), psdate varchar(20), prequest_id varchar(20)) READS SQL DATA
SELECT SUM(TIME_TO_SEC(TIMEDIFF(etime, stime)) DIV 60) AS minutes FROM tbl_requests
WHERE person_id = pprow AND kind_id = prequest_id AND mission <> 'rm' AND stime <> '' AND etime <> '' AND sdate >= LEFT(psdate, 10) AND sdate <= LEFT(pedate, 10)
GO
DROP PROCEDURE IF EXISTS sp_request_view_comps_request_mul
GO
CREATE PROCEDURE sp_request_view_comps_request_mul(pprow varchar(20), pedate varchar(20), psdate varchar(20), prequest_id varchar(20)) READS SQL DATA
CALL sp_request_view_comps_request_sum_date(pprow, pedate, psdate, prequest_id)
GO
DROP PROCEDURE IF EXISTS sp_request_view_day_work
GO
CREATE PROCEDURE sp_request_view_day_work(psdate varchar(20), pedate varchar(20)) READS SQL DATA
SELECT `date` AS sdate FROM TF_FreeDay WHERE `date` >= psdate AND `date` <= pedate
GO
-- report_request reads the cartable as mails and their requests: a mail is a request's row in a receiver's cartable
-- (productions_rows), grouped under its request (group_id, group_key the request), dated when it was sent (else the
-- request's date); area_id its level, cartable_parent the receiver, prow the request's person; status_id 8 waiting,
-- 9 answered. A request (request_report): mail 1 once it has been sent to a receiver, last_mail_id its last row. The
-- names mail and request are other pages' tables here; a request is deleted through its view (one table), a mail
-- through its own (one table: what it shows of its request is read in subqueries); the page sets a request's
-- last_mail_id to its mail before the one it deletes, so it is the request's column, which a mail sent sets.
IF COL_LENGTH('tbl_requests','last_mail_id') IS NULL ALTER TABLE tbl_requests ADD last_mail_id int NULL
GO
DROP TRIGGER IF EXISTS productions_rows_last
GO
CREATE TRIGGER productions_rows_last AFTER INSERT ON productions_rows FOR EACH ROW UPDATE tbl_requests SET last_mail_id = NEW.[row] WHERE request_id = NEW.pcode
GO
-- a request deleted (report_request deletes it through its view) takes its mails with it
DROP TRIGGER IF EXISTS tbl_requests_mails
GO
CREATE TRIGGER tbl_requests_mails AFTER DELETE ON tbl_requests FOR EACH ROW DELETE FROM productions_rows WHERE pcode = OLD.request_id
GO
IF OBJECT_ID(N'request_report_mail') IS NULL
EXEC('CREATE VIEW request_report_mail AS SELECT pr.[row] AS id, CAST(pr.pcode AS int) AS request_id, CAST(pr.pcode AS int) AS group_id, CAST(pr.pcode AS int) AS group_key, pr.[row] AS code, COALESCE(pr.date_send, (SELECT r.d_date FROM tbl_requests r WHERE r.request_id = pr.pcode)) AS [date], (SELECT k.name FROM tbl_requests r INNER JOIN t_lady_request_kind k ON k.code = r.kind_id WHERE r.request_id = pr.pcode) AS subject, pr.tank AS content, CASE WHEN pr.date_accept IS NULL THEN 8 ELSE 9 END AS status_id, CAST(pr.level_id AS int) AS area_id, CAST(pr.reciver AS int) AS cartable_parent, (SELECT r.person_id FROM tbl_requests r WHERE r.request_id = pr.pcode) AS prow, pr.comment, pr.accept_by, 0 AS priority_id, 0 AS type_id, CAST(NULL AS int) AS parent_id, CAST(NULL AS int) AS reply_id, CAST(NULL AS nvarchar(50)) AS to_ids FROM productions_rows pr WHERE EXISTS (SELECT 1 FROM tbl_requests r WHERE r.request_id = pr.pcode)')
GO
-- mail is read from last_mail_id, not from productions_rows: a request deleted through the view takes its mails with
-- it (trigger tbl_requests_mails), which MariaDB refuses to a statement that reads productions_rows.
DROP VIEW IF EXISTS request_report
GO
EXEC('CREATE VIEW request_report AS SELECT r.request_id AS id, CASE WHEN r.last_mail_id IS NULL THEN 0 ELSE 1 END AS mail, r.last_mail_id, (SELECT k.name FROM t_lady_request_kind k WHERE k.code = r.kind_id) AS subject, r.d_date AS [date], r.request_sender_person_id AS creator_id FROM tbl_requests r')
GO
-- report_request's procedure (MariaDB's dialect): the requests with a mail from date_from to range_to_date that meets
-- condition_mail (on the mail m; @prow and @rprow the persons given) and condition_request_id (on id, the request),
-- each as the group of its mails (group_key 0). id is cast: bare, the view's column keeps its origin when the optimizer
-- finds no request (a BIGINT column to the stand-in), else not (an int, as the page's other ids): Merge needs one type.
DROP PROCEDURE IF EXISTS sp_report_request
GO
CREATE PROCEDURE sp_report_request(date_from varchar(10), range_to_date varchar(10), condition_mail text, prow varchar(20), rprow varchar(20), condition_request_id text, `user` varchar(50)) READS SQL DATA
BEGIN
    SET @prow = prow, @rprow = rprow;
    SET @report_sql = CONCAT('SELECT DISTINCT CAST(m.request_id AS INTEGER) AS id, 0 AS group_key FROM request_report_mail m WHERE m.date >= ? AND m.date <= ? AND ', condition_mail, IF(COALESCE(condition_request_id, '') = '', '', CONCAT(' AND m.request_id IN (SELECT id FROM request_report WHERE ', condition_request_id, ')')));
    SET @report_from = date_from, @report_to = range_to_date;
    PREPARE report_statement FROM @report_sql;
    EXECUTE report_statement USING @report_from, @report_to;
    DEALLOCATE PREPARE report_statement;
END
GO
-- the cartable a mail is in for the person prow: the receiver's (دریافتی), the requester's (ارسالی), every one's
-- when no person is given, else none ('').
DROP FUNCTION IF EXISTS get_cartable
GO
CREATE FUNCTION get_cartable(mail_id int, prow varchar(20)) RETURNS varchar(20) READS SQL DATA
RETURN (SELECT CASE WHEN COALESCE(prow, '') = '' THEN 'همه' WHEN m.cartable_parent = prow THEN 'دریافتی' WHEN m.prow = prow THEN 'ارسالی' ELSE '' END FROM request_report_mail m WHERE m.id = mail_id)
GO
IF OBJECT_ID(N'attachment') IS NULL
CREATE TABLE attachment (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mail_id int NULL
)
GO
