-- Tables of the staff area's pages (meetings, polls, performance, feedback, salary slips, internal messages,
-- SMS log), each in the plainest form that lets the page's own SQL run: the columns the page reads and writes,
-- ids as int IDENTITY where the page inserts without one, dates as the Persian 'yyyy/MM/dd' text the pages write.

-- page_message, page_message_new: internal messages, the receivers of a message sent to many (one row each),
-- the message kinds (a code table the page's combo lists) and the view the search reads.
IF OBJECT_ID(N'tbl_message_new') IS NULL
CREATE TABLE tbl_message_new (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code_for_create int NULL,
    title nvarchar(200) NULL,
    count int NULL,
    message_kind_id int NULL,
    start_date nvarchar(10) NULL,
    end_date nvarchar(10) NULL,
    comment nvarchar(4000) NULL,
    reciver_code nvarchar(4000) NULL,
    enable int NOT NULL DEFAULT 1,
    login_date nvarchar(10) NULL,
    login_time nvarchar(8) NULL
)
GO
IF OBJECT_ID(N'tbl_message_many') IS NULL
CREATE TABLE tbl_message_many (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code int NOT NULL,
    one_to_many_code int NOT NULL
)
GO
IF OBJECT_ID(N'tbl_message_kind') IS NULL
CREATE TABLE tbl_message_kind (
    id int NOT NULL PRIMARY KEY,
    title nvarchar(100) NOT NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM tbl_message_kind)
INSERT INTO tbl_message_kind (id, title) VALUES (1, N'عادی'), (2, N'فوری'), (3, N'اطلاعیه')
GO
CREATE VIEW v_message AS
SELECT m.code, m.code_for_create, m.title, m.count, m.message_kind_id, k.title AS kind_title,
       m.start_date AS sdate, m.end_date AS edate, m.comment, m.reciver_code, m.enable, m.login_date, m.login_time
FROM tbl_message_new m LEFT JOIN tbl_message_kind k ON k.id = m.message_kind_id
GO
-- page_message_new.save: a message's receivers' rows, written again from its comma list (reciver_code) when it
-- has more than one receiver (page_message_new writes the single receiver's row itself), and, while it is
-- enabled, one general message (r_general_message, what page_message_view shows) to each receiver's person
-- number until its end date; message_code ties those rows to the message so a save writes them again.
-- MariaDB's dialect.
IF COL_LENGTH(N'r_general_message', N'message_code') IS NULL
ALTER TABLE r_general_message ADD message_code int NULL
GO
CREATE PROCEDURE make_message_one_row_to_many_rows(pcode int) MODIFIES SQL DATA
BEGIN
    DECLARE list text;
    DECLARE item text;
    DELETE FROM tbl_message_many WHERE code = pcode;
    DELETE FROM r_general_message WHERE message_code = pcode;
    INSERT INTO r_general_message (value_by, message, time, value_to, date_to, state, message_code)
        SELECT COALESCE(s.person_id, m.code_for_create), CONCAT_WS(': ', m.title, m.comment), m.login_time, p.person_id, m.end_date, '0', m.code
        FROM tbl_message_new m JOIN tbl_person p ON FIND_IN_SET(p.prow, REPLACE(m.reciver_code, ' ', '')) > 0
        LEFT JOIN tbl_person s ON s.prow = m.code_for_create
        WHERE m.code = pcode AND m.enable = 1;
    SELECT reciver_code INTO list FROM tbl_message_new WHERE code = pcode;
    IF list LIKE '%,%' THEN
        WHILE list IS NOT NULL AND list <> '' DO
            SET item = TRIM(SUBSTRING_INDEX(list, ',', 1));
            IF item REGEXP '^[0-9]+$' THEN
                INSERT INTO tbl_message_many (code, one_to_many_code) VALUES (pcode, CAST(item AS INT));
            END IF;
            SET list = IF(LOCATE(',', list) > 0, SUBSTRING(list, LOCATE(',', list) + 1), '');
        END WHILE;
    END IF;
END
GO
-- page_feedback, page_feedback_list: the feedback sent (its code is the row's id and a random part), the
-- reply and who sent it (tb_meta type 11, code 6).
IF OBJECT_ID(N'tb_efficient_course') IS NULL
CREATE TABLE tb_efficient_course (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code bigint NULL,
    check_view int NOT NULL DEFAULT 0,
    check_seen int NOT NULL DEFAULT 0,
    agent nvarchar(500) NULL,
    kind_id int NULL,
    name nvarchar(200) NULL,
    mobile nvarchar(20) NULL,
    detail nvarchar(4000) NULL,
    time nvarchar(8) NULL,
    date nvarchar(10) NULL,
    upload nvarchar(500) NULL,
    reply nvarchar(4000) NULL,
    reply_sender int NULL,
    reply_date nvarchar(10) NULL,
    reply_time nvarchar(8) NULL
)
GO
IF OBJECT_ID(N'tb_meta') IS NULL
CREATE TABLE tb_meta (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    type int NULL,
    code int NULL,
    title nvarchar(200) NULL
)
GO
-- page_poll_event, page_poll_event_list: an event's choices ("label!!value!*" each) for a poll setting
-- (pattern_id), the poll settings and the answers given to an event.
-- poll_event is page_poll's table (40_pages.sql, with the pattern_id page_poll reads as poll_pattern_id);
-- page_poll_event's event rows share it with columns of their own.
IF COL_LENGTH(N'poll_event', N'code') IS NULL
ALTER TABLE poll_event ADD code int NULL
GO
IF COL_LENGTH(N'poll_event', N'choices') IS NULL
ALTER TABLE poll_event ADD choices nvarchar(4000) NULL
GO
IF OBJECT_ID(N'Poll_Setting') IS NULL
CREATE TABLE Poll_Setting (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pattern_id nvarchar(50) NULL,
    title nvarchar(200) NULL,
    used int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'Poll_Ans') IS NULL
CREATE TABLE Poll_Ans (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    event_code int NOT NULL,
    prow int NULL,
    answer nvarchar(4000) NULL
)
GO
-- view.2 (page_poll_event_view): a pattern's fields and their items, its events and the values given to them.
-- The patterns are the numbers page_poll's questions are kept under, the fields those questions (one with options
-- is a list, its items the options), the events page_poll's; an event's or a vote's values (tbl_poll_value, one
-- row a field's value, 'code' and 'text' among them, a vote's event under 'event') and the votes are tables.
CREATE VIEW tbl_poll_event_pattern AS
SELECT DISTINCT CAST(poll_pattern_id AS int) AS poll_event_pattern_id, CAST(poll_pattern_id AS int) AS poll_event_pattern_code, 0 AS deleted
FROM poll_qustion
GO
CREATE VIEW tbl_poll_pattern_field AS
SELECT CAST(poll_pattern_id AS int) AS poll_event_pattern_id, name AS field_name, title AS field_title,
    CASE WHEN poll_qustion_option_type IN (N'1', N'2', N'3', N'4') THEN N'list' ELSE poll_qustion_type END AS field_type,
    poll_qustion_id AS items_group_id, 0 AS deleted
FROM poll_qustion
GO
CREATE VIEW tbl_items AS SELECT id, name, poll_qustion_id AS items_group_id, 0 AS deleted FROM poll_qustion_option
GO
CREATE VIEW tbl_poll_event AS
SELECT poll_event_id, poll_pattern_id AS poll_event_pattern_id, CAST(NULL AS nvarchar(4000)) AS poll_result, 0 AS deleted FROM poll_event
GO
IF OBJECT_ID(N'tbl_poll_value') IS NULL
CREATE TABLE tbl_poll_value (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    poll_event_id int NOT NULL,
    poll_pattern_id int NOT NULL,
    field_name nvarchar(100) NOT NULL,
    field_value nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'tbl_poll_vote') IS NULL
CREATE TABLE tbl_poll_vote (
    poll_event_id int NOT NULL PRIMARY KEY
)
GO
-- get_poll_value(event or vote, pattern, field): the value given to the field; get_poll_vote_empty: 1 when the vote
-- is for the event and leaves the field empty.
CREATE FUNCTION get_poll_value(p_event int, p_pattern int, p_field varchar(100)) RETURNS varchar(4000) READS SQL DATA
RETURN (SELECT field_value FROM tbl_poll_value WHERE poll_event_id = p_event AND poll_pattern_id = p_pattern AND field_name = p_field LIMIT 1)
GO
CREATE FUNCTION get_poll_vote_empty(p_vote int, p_pattern int, p_event int, p_field varchar(100)) RETURNS int READS SQL DATA
RETURN IF(get_poll_value(p_vote, p_pattern, 'event') = p_event AND COALESCE(get_poll_value(p_vote, p_pattern, p_field), '') = '', 1, 0)
GO
-- page_performance_course_new: who a course is for (juicity_prw) and about (subject_prw), person rows.
IF COL_LENGTH(N'performance_course', N'juicity_prw') IS NULL
ALTER TABLE performance_course ADD juicity_prw nvarchar(4000) NULL
GO
IF COL_LENGTH(N'performance_course', N'subject_prw') IS NULL
ALTER TABLE performance_course ADD subject_prw nvarchar(4000) NULL
GO
-- page_performance, page_user_reciver: the person's record (tblpersonal: contract, its dates and salary groups;
-- his section (Skill) and rear section (Buro), TBLBuro codes, unless sw2, and the post they make), the factors of
-- a salary group (tblpersonal_sub_subgroups_rel) and the salary factors (tblhoghogh_factor). No page writes them.
IF OBJECT_ID(N'tblpersonal') IS NULL
CREATE TABLE tblpersonal (
    code int NOT NULL PRIMARY KEY,
    date_start nvarchar(10) NULL,
    date_end nvarchar(10) NULL,
    contract_type nvarchar(10) NULL,
    code_subgroup nvarchar(50) NULL,
    code_sub_group nvarchar(50) NULL,
    code_sub_subgroup nvarchar(50) NULL,
    Skill nvarchar(50) NULL,
    sw2 bit NOT NULL DEFAULT 0,
    Buro nvarchar(50) NULL,
    post nvarchar(400) NULL
)
GO
IF OBJECT_ID(N'TBLBuro') IS NULL
CREATE TABLE TBLBuro (
    name nvarchar(200) NULL,
    code nvarchar(50) NOT NULL PRIMARY KEY
)
GO
IF OBJECT_ID(N'tblpersonal_sub_subgroups_rel') IS NULL
CREATE TABLE tblpersonal_sub_subgroups_rel (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code_sub_subgroup nvarchar(200) NULL,
    id_factor int NULL
)
GO
IF OBJECT_ID(N'tblhoghogh_factor') IS NULL
CREATE TABLE tblhoghogh_factor (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_factor int NULL,
    title nvarchar(200) NULL,
    title_factor nvarchar(200) NULL,
    htm nvarchar(10) NULL,
    [where] nvarchar(50) NULL,
    field nvarchar(200) NULL,
    css nvarchar(200) NULL,
    tot nvarchar(200) NULL,
    value nvarchar(50) NULL
)
GO
-- dbo.Split(sep, text), as page_performance calls it: the parts of text between the separators, one row each
-- (Value). A table-valued function: a procedure filling tvf_split (MariaDB's dialect; db/README.md).
CREATE PROCEDURE Split(sep nvarchar(10), list nvarchar(4000))
BEGIN
    DECLARE n int DEFAULT 1;
    DROP TEMPORARY TABLE IF EXISTS tvf_split;
    CREATE TEMPORARY TABLE tvf_split (Value nvarchar(4000));
    WHILE list IS NOT NULL AND n <= (CHAR_LENGTH(list) - CHAR_LENGTH(REPLACE(list, sep, ''))) / CHAR_LENGTH(sep) + 1 DO
        INSERT INTO tvf_split (Value) VALUES (SUBSTRING_INDEX(SUBSTRING_INDEX(list, sep, n), sep, -1));
        SET n = n + 1;
    END WHILE;
END
GO
-- page_meet, page_meet_ack, page_meet_enter, page_meet_exit, page_meet_view: meetings, their guests (the
-- answer to the invitation, coming in and going out) and the guests' list by kind; page_meet_view names the
-- guests through users.id and users.family: a guest is a person (guest_id a prow, as page_meet names them), so
-- users.id is the user's person, users.prow (MariaDB's dialect); no page stores a user's family name apart
-- (users.name holds the whole name), so family is ''.
IF OBJECT_ID(N'meet') IS NULL
CREATE TABLE meet (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_id nvarchar(50) NULL,
    login_date nvarchar(10) NULL,
    login_time nvarchar(8) NULL,
    title nvarchar(200) NULL,
    date nvarchar(10) NULL,
    time nvarchar(8) NULL,
    place nvarchar(200) NULL,
    todo nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'meet_detail') IS NULL
CREATE TABLE meet_detail (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    meet_id int NOT NULL,
    guest_id int NULL,
    guest_kind int NULL,
    guest_policy nvarchar(500) NULL,
    ack int NULL,
    ack_date nvarchar(10) NULL,
    ack_time nvarchar(8) NULL,
    comment nvarchar(4000) NULL,
    enter_user nvarchar(50) NULL,
    enter_date nvarchar(10) NULL,
    enter_time nvarchar(8) NULL,
    exit_user nvarchar(50) NULL,
    exit_date nvarchar(10) NULL,
    exit_time nvarchar(8) NULL
)
GO
-- the guests' table is 30_food.sql's; the meetings add the person a guest is and a phone.
IF COL_LENGTH(N'guest', N'prow') IS NULL
ALTER TABLE guest ADD prow int NULL
GO
IF COL_LENGTH(N'guest', N'tel') IS NULL
ALTER TABLE guest ADD tel nvarchar(50) NULL
GO
IF COL_LENGTH(N'users', N'id') IS NULL
ALTER TABLE users ADD id int GENERATED ALWAYS AS (prow) VIRTUAL
GO
IF COL_LENGTH(N'users', N'family') IS NULL
ALTER TABLE users ADD family nvarchar(100) NOT NULL DEFAULT ''
GO
-- page_fish_hoghoghi: the salary slip rows of a month (log_in_sal_mah 'yyyyMM'), one row an item, kept for a
-- person (log_in_prow: options.curent), and the organisation's name.
IF OBJECT_ID(N'log_in') IS NULL
CREATE TABLE log_in (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    log_in_prow int NULL,
    log_in_sal_mah nvarchar(6) NULL,
    log_in_fish_hoghoghi nvarchar(200) NULL,
    log_in_kss_asl_hoghoghi nvarchar(50) NULL,
    log_in_sobt nvarchar(50) NULL,
    log_in_ezafe nvarchar(50) NULL,
    log_in_tatil nvarchar(50) NULL,
    log_in_kasr_kar nvarchar(50) NULL,
    log_in_mazaya nvarchar(50) NULL,
    log_in_flh_hoghoghi nvarchar(50) NULL,
    log_in_kod_wel_1 nvarchar(20) NULL,
    log_in_kod_wel_2 nvarchar(20) NULL,
    log_in_kod_wel_3 nvarchar(20) NULL,
    log_in_kod_kol int NULL,
    log_in_name_flh nvarchar(200) NULL,
    log_in_tedad_adadi nvarchar(50) NULL,
    log_in_ez_qabl nvarchar(50) NULL,
    log_in_ez_vaqee nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'org') IS NULL
CREATE TABLE org (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    org_name nvarchar(200) NULL
)
GO
-- smsLog, QuickSmsForm (DbMain): every message sent (Type: sms, a bot's key, email, alarm) and what the gateway
-- answered: its id there (MessageId) and the delivery status (ResponseValue, MessageStatus).
IF OBJECT_ID(N'SMS') IS NULL
CREATE TABLE SMS (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Type nvarchar(50) NULL,
    Status nvarchar(50) NULL,
    Content nvarchar(4000) NULL,
    Receiver nvarchar(50) NULL,
    LogDate nvarchar(20) NULL,
    LogMessage nvarchar(4000) NULL,
    ResponseValue int NULL,
    LogerUsername nvarchar(50) NULL,
    Username nvarchar(50) NULL,
    MessageId bigint NULL,
    Prow int NULL,
    LineNumber nvarchar(50) NULL,
    SenderName nvarchar(100) NULL
)
GO
-- smsLog and smsMakerLog name the sender (LogerUsername) and the account (Username) through users' columns of
-- their own; the SMS rows keep the login name (users.user_name), so Username is user_name, and the sender's
-- FirstName and LastName are the user's name and family (MariaDB's dialect).
IF COL_LENGTH(N'users', N'Username') IS NULL
ALTER TABLE users ADD Username nvarchar(50) GENERATED ALWAYS AS (user_name) VIRTUAL
GO
IF COL_LENGTH(N'users', N'FirstName') IS NULL
ALTER TABLE users ADD FirstName nvarchar(100) GENERATED ALWAYS AS (name) VIRTUAL
GO
IF COL_LENGTH(N'users', N'LastName') IS NULL
ALTER TABLE users ADD LastName nvarchar(100) GENERATED ALWAYS AS (family) VIRTUAL
GO
IF COL_LENGTH(N'users', N'UserType') IS NULL
ALTER TABLE users ADD UserType nvarchar(50) NULL
GO
IF COL_LENGTH(N'users', N'Balance') IS NULL
ALTER TABLE users ADD Balance int NULL
GO
-- smsConfig, DbMain.LoadSettings: the messaging settings, one row a key (the fifth column after id) and its value
-- (NAME, username, password, apiKey, smsNumber; a bot's token as telegramtoken), rows in use with isUse 1.
IF OBJECT_ID(N'mySms_tbl') IS NULL
CREATE TABLE mySms_tbl (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    isUse int NOT NULL DEFAULT 1,
    groupName nvarchar(50) NULL,
    title nvarchar(100) NULL,
    description nvarchar(200) NULL,
    keyName nvarchar(50) NOT NULL,
    keyValue nvarchar(500) NULL
)
GO
-- No page writes the settings, so one set ships: the Kavenegar panel and the Telegram and Gap bots, whose addresses
-- (web.config's KavenegarApiUrl, TelegramApiUrl, GapApiUrl) are the gateway stand-in's on this machine; the key
-- and tokens are the stand-in's, which takes any.
IF NOT EXISTS (SELECT 1 FROM mySms_tbl)
INSERT INTO mySms_tbl (isUse, groupName, keyName, keyValue) VALUES (1, N'sms', N'NAME', N'Kavenegar'), (1, N'sms', N'apiKey', N'timework'),
    (1, N'sms', N'smsNumber', N'10004346'), (1, N'bot', N'telegramtoken', N'timework'), (1, N'bot', N'gaptoken', N'timework')
GO
-- QuickSmsForm (Stream.PrepareJsonString): a person's mobile number, mail address and bot chat ids.
IF COL_LENGTH(N'tbl_person', N'mobile') IS NULL
ALTER TABLE tbl_person ADD mobile nvarchar(20) NULL
GO
IF COL_LENGTH(N'tbl_person', N'email') IS NULL
ALTER TABLE tbl_person ADD email nvarchar(200) NULL
GO
IF COL_LENGTH(N'tbl_person', N'telegramchatid') IS NULL
ALTER TABLE tbl_person ADD telegramchatid nvarchar(50) NULL
GO
IF COL_LENGTH(N'tbl_person', N'gapchatid') IS NULL
ALTER TABLE tbl_person ADD gapchatid nvarchar(50) NULL
GO
-- efficient_course: the efficiency courses of a month (course is view.aspx's table, 40_pages.sql; the course
-- page's columns are added to it), the pattern fields a course exports and the report column each is read from,
-- the course's members and their evaluators, and the people and sections (another version's tables) it draws on.
-- The course's number is its identity (code, which view.aspx reads); efficient_course inserts a course, takes
-- the new row's code and reads and writes it as course_id: one value, so course_id is code (MariaDB's dialect).
IF COL_LENGTH(N'course', N'course_id') IS NULL
ALTER TABLE course ADD course_id int GENERATED ALWAYS AS (code) VIRTUAL
GO
IF COL_LENGTH(N'course', N'course_name') IS NULL
ALTER TABLE course ADD course_name nvarchar(200) NULL
GO
IF COL_LENGTH(N'course', N'course_level') IS NULL
ALTER TABLE course ADD course_level int NULL
GO
IF COL_LENGTH(N'course', N'course_kind') IS NULL
ALTER TABLE course ADD course_kind int NULL
GO
IF COL_LENGTH(N'course', N'course_year_month') IS NULL
ALTER TABLE course ADD course_year_month nvarchar(6) NULL
GO
IF COL_LENGTH(N'course', N'pattern_id') IS NULL
ALTER TABLE course ADD pattern_id int NULL
GO
IF COL_LENGTH(N'course', N'calc_att') IS NULL
ALTER TABLE course ADD calc_att int NULL
GO
IF COL_LENGTH(N'course', N'sections') IS NULL
ALTER TABLE course ADD sections nvarchar(4000) NULL
GO
IF COL_LENGTH(N'course', N'create_date') IS NULL
ALTER TABLE course ADD create_date nvarchar(10) NULL
GO
IF COL_LENGTH(N'course', N'user_name') IS NULL
ALTER TABLE course ADD user_name nvarchar(100) NULL
GO
IF COL_LENGTH(N'course', N'file_data') IS NULL
ALTER TABLE course ADD file_data varbinary(max) NULL
GO
IF COL_LENGTH(N'course', N'file_adr') IS NULL
ALTER TABLE course ADD file_adr nvarchar(500) NULL
GO
IF COL_LENGTH(N'course', N'assigned') IS NULL
ALTER TABLE course ADD assigned bit NULL
GO
IF COL_LENGTH(N'course', N'att_saved') IS NULL
ALTER TABLE course ADD att_saved int NULL
GO
IF COL_LENGTH(N'course', N'box_saved') IS NULL
ALTER TABLE course ADD box_saved int NULL
GO
IF COL_LENGTH(N'course', N'property_saved') IS NULL
ALTER TABLE course ADD property_saved int NULL
GO
IF COL_LENGTH(N'course', N'finished') IS NULL
ALTER TABLE course ADD finished int NULL
GO
IF COL_LENGTH(N'course', N'distribute') IS NULL
ALTER TABLE course ADD distribute nvarchar(10) NULL
GO
IF COL_LENGTH(N'course_property', N'course_id') IS NULL
ALTER TABLE course_property ADD course_id int NULL
GO
IF COL_LENGTH(N'course_property', N'property_id') IS NULL
ALTER TABLE course_property ADD property_id int NULL
GO
IF COL_LENGTH(N'course_property', N'order_no') IS NULL
ALTER TABLE course_property ADD order_no int NULL
GO
IF COL_LENGTH(N'course_property', N'value') IS NULL
ALTER TABLE course_property ADD value nvarchar(4000) NULL
GO
IF OBJECT_ID(N'pattern_fields') IS NULL
CREATE TABLE pattern_fields (
    pattern_field_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pattern_id int NULL,
    pattern_field_code nvarchar(100) NULL,
    is_breaking int NULL,
    order_no int NULL,
    assign nvarchar(4000) NULL,
    unassign nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'course_export_field') IS NULL
CREATE TABLE course_export_field (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    course_id int NULL,
    pattern_field_code nvarchar(100) NULL,
    report_column nvarchar(100) NULL
)
GO
IF OBJECT_ID(N'course_member') IS NULL
CREATE TABLE course_member (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    course_member_id int NULL,
    people_id int NULL,
    course_id int NULL,
    section_id nvarchar(50) NULL,
    personnel_code nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'course_member_5_teach') IS NULL
CREATE TABLE course_member_5_teach (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    course_member_id int NULL,
    course_id int NULL,
    people_id int NULL,
    is_next int NULL
)
GO
IF OBJECT_ID(N'course_member_out') IS NULL
CREATE TABLE course_member_out (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    course_id int NULL,
    people_id int NULL,
    section_id int NULL,
    section_parent int NULL,
    sub_sections nvarchar(4000) NULL
)
GO
-- people is the engine's (20_attendance.sql): a member is a person (people_id the row the engine runs, personnel_code
-- pcode, hired and left on the organisation's dates, no end date while employed) placed in a section chosen
-- (My.people_list reads the placement personnel_add writes, hrm_job_person); the member's section_id, which no page
-- writes here, stays empty (MariaDB's dialect).
IF COL_LENGTH(N'people', N'people_id') IS NULL
ALTER TABLE people ADD people_id int GENERATED ALWAYS AS ([row]) VIRTUAL
GO
IF COL_LENGTH(N'people', N'personnel_code') IS NULL
ALTER TABLE people ADD personnel_code nvarchar(20) GENERATED ALWAYS AS (pcode) VIRTUAL
GO
IF COL_LENGTH(N'people', N'hire_date') IS NULL
ALTER TABLE people ADD hire_date nvarchar(10) GENERATED ALWAYS AS (org_start_date) VIRTUAL
GO
IF COL_LENGTH(N'people', N'leave_date') IS NULL
ALTER TABLE people ADD leave_date nvarchar(10) GENERATED ALWAYS AS (NULLIF(org_end_date, '')) VIRTUAL
GO
IF COL_LENGTH(N'people', N'section_id') IS NULL
ALTER TABLE people ADD section_id int NULL
GO
-- calc_box's section (section_id, people_id, section_parent, section_parents, have_qualification, is_active: another
-- version's) is not made: 50_people.sql's Section stands under this name first (its section_id is the parent).
-- SmsMakerManagement: the messenger's packages (a message sent on a schedule: its kind in link, sms, email, fax
-- or voice; status and state are the texts the page shows), each package's windows and files, and the errors the
-- messenger service reports.
IF OBJECT_ID(N'InsightScreenPackages') IS NULL
CREATE TABLE InsightScreenPackages (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PackageID int NULL,
    name nvarchar(200) NULL,
    link nvarchar(20) NULL,
    starttime nvarchar(5) NULL,
    endtime nvarchar(5) NULL,
    state nvarchar(50) NULL,
    status nvarchar(200) NULL,
    brief nvarchar(500) NULL,
    callDaily int NULL,
    enabled int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'InsightScreenPackageWin') IS NULL
CREATE TABLE InsightScreenPackageWin (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PackageID int NULL,
    WinID int NULL,
    String nvarchar(4000) NULL,
    StringRemember nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'InsightScreenPackageFiles') IS NULL
CREATE TABLE InsightScreenPackageFiles (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PackageID int NULL,
    FileName nvarchar(500) NULL,
    UpdateTimestamp nvarchar(30) NULL
)
GO
IF OBJECT_ID(N'InsightScreenErrors') IS NULL
CREATE TABLE InsightScreenErrors (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PackageID int NULL,
    LogFile nvarchar(500) NULL,
    Message nvarchar(4000) NULL
)
GO
-- page_performance_new: a course's teachers (project: the course, the teachers' codes, the permission the page
-- saves, state_code 01 request, 03 running, 04 evaluated), the grid columns saved with it (project_item) and the
-- teachers' projects made when it is activated (parent_code, and project_item_user: the assignment, _ref, each
-- went to). The page reads the assignment it saved as mrz_assign (code_project: the project it belongs to).
IF OBJECT_ID(N'project') IS NULL
CREATE TABLE project (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    course_id int NULL,
    code_teacher nvarchar(4000) NULL,
    teacher nvarchar(4000) NULL,
    name nvarchar(200) NULL,
    family nvarchar(200) NULL,
    tel nvarchar(50) NULL,
    mrz_ostad_name nvarchar(200) NULL,
    permission nvarchar(4000) NULL,
    state_code nvarchar(10) NOT NULL DEFAULT '01',
    ta nvarchar(50) NULL,
    last_update nvarchar(20) NULL,
    active int NOT NULL DEFAULT 0,
    teachers_changed int NOT NULL DEFAULT 0,
    ref_code int NULL,
    assign_code int NULL,
    parent_code int NULL,
    project_code int NULL,
    mrz_course_code nvarchar(50) NULL,
    mrz_teacher_c nvarchar(4000) NULL
)
GO
CREATE VIEW mrz_assign AS
SELECT code, code AS code_project, course_id, code_teacher, permission, state_code, ta, last_update, project_code,
       mrz_course_code, mrz_teacher_c, name
FROM project
GO
IF OBJECT_ID(N'project_item') IS NULL
CREATE TABLE project_item (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    project_code int NULL,
    name nvarchar(100) NULL,
    caption nvarchar(200) NULL,
    n int NULL,
    width nvarchar(10) NULL,
    visible nvarchar(10) NULL,
    type nvarchar(50) NULL,
    value nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'project_item_user') IS NULL
CREATE TABLE project_item_user (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    project_code int NULL,
    _ref int NULL
)
GO
-- The teachers the page assigns are people (tbl_person): a teacher's codes are the person's row.
CREATE VIEW teacher AS
SELECT prow AS tcode, prow AS mrz_teacher_c, name AS teacher, name, family, mobile AS tel, CAST(NULL AS int) AS ref_code
FROM tbl_person
GO
