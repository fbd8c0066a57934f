-- Tables that only the other version's desktop forms read and write, in the plainest form that
-- lets the forms' own SQL run. No seed rows.

-- qhfotbl: a person's on-call shifts from a date on (frm_oncall): per shift 1 = left column, 2 = right column, 0 = none.
IF OBJECT_ID(N'qhfotbl') IS NULL
CREATE TABLE qhfotbl (
    prow nvarchar(50) NOT NULL,
    odate nvarchar(10) NOT NULL,
    state1 nvarchar(1) NULL,
    state2 nvarchar(1) NULL,
    state3 nvarchar(1) NULL
)
GO

-- permission_inday: an in-day leave (hourly permission) of a person (frm_permission_inday): date, start and end time,
-- length in minutes, reason (an enum_item of permission_inday), start/end as seconds since 1970/01/01, order of the day.
IF OBJECT_ID(N'permission_inday') IS NULL
CREATE TABLE permission_inday (
    [row] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    p_row nvarchar(50) NOT NULL,
    reason nvarchar(50) NULL,
    start_time nvarchar(8) NULL,
    end_time nvarchar(8) NULL,
    len int NOT NULL DEFAULT 0,
    pdate nvarchar(10) NULL,
    [start] int NOT NULL DEFAULT 0,
    [end] int NOT NULL DEFAULT 0,
    [order] int NOT NULL DEFAULT 0,
    description nvarchar(500) NULL
)
GO

-- enum_item: the items of the desktop forms' named lists (Functions.changeEnumToEmbed), e.g. the reasons of permission_inday.
IF OBJECT_ID(N'enum_item') IS NULL
CREATE TABLE enum_item (
    enum_name nvarchar(50) NOT NULL,
    value int NOT NULL,
    title nvarchar(100) NOT NULL
)
GO

-- report_margin: the print preview's page margins (frm_PrintPreview saves them on closing, one row per side;
-- program_options.upd_* update them). Seeded with one row per side so that the updates find their row.
IF OBJECT_ID(N'report_margin') IS NULL
CREATE TABLE report_margin (
    side nvarchar(10) NOT NULL PRIMARY KEY,
    margin int NOT NULL DEFAULT 10
)
GO
IF NOT EXISTS (SELECT 1 FROM report_margin)
INSERT INTO report_margin (side, margin) VALUES ('bottom', 10), ('left', 10), ('top', 10), ('right', 10)
GO

-- Config: the other version's settings by form (FormID) and key (ConfigDesc), which its upgrade step 140106 seeds
-- through Config.AddConfig and reads back as ConfigValue; add_setting registers report settings here too.
IF OBJECT_ID(N'Config') IS NULL
CREATE TABLE Config (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ver int NOT NULL DEFAULT 0,
    CompanyName nvarchar(200) NULL,
    FormID nvarchar(100) NOT NULL,
    ConfigDesc nvarchar(200) NOT NULL,
    ConfigGroup nvarchar(200) NULL,
    ConfigValue nvarchar(max) NULL
)
GO

-- loghat: the prayer times of each day (frm_azan): dawn, noon and night as hhmm numbers.
IF OBJECT_ID(N'loghat') IS NULL
CREATE TABLE loghat (
    DATE_AZAN nvarchar(10) NOT NULL,
    time_azan int NULL,
    time_nahar int NULL,
    time_khoftan int NULL
)
GO

-- loghat_nahar: the days on which the noon time is kept (frm_azan shows a Friday without a row in red).
IF OBJECT_ID(N'loghat_nahar') IS NULL
CREATE TABLE loghat_nahar (
    date_azan nvarchar(10) NOT NULL
)
GO

-- tbl_overTime: an overtime or leave amount imported for a person (cls_import.overtime_and_leave): value, Gregorian and solar
-- (yyyyMMdd) date, kind, define keys, note, and who made and last changed it on which machine.
IF OBJECT_ID(N'tbl_overTime') IS NULL
CREATE TABLE tbl_overTime (
    auto int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    creatorAuto nvarchar(50) NULL,
    CreatorSDate nvarchar(10) NULL,
    CreatorTime nvarchar(8) NULL,
    val nvarchar(50) NULL,
    date nvarchar(10) NULL,
    dateShamsi nvarchar(10) NULL,
    employeeAuto nvarchar(50) NULL,
    kind nvarchar(50) NULL,
    overTimeDefineAuto nvarchar(50) NULL,
    workGroupOvertimeDefineAuto nvarchar(50) NULL,
    tozih nvarchar(500) NULL,
    modifierAuto nvarchar(50) NULL,
    modifierSDate nvarchar(10) NULL,
    modifierTime nvarchar(8) NULL,
    modifierDevice nvarchar(100) NULL
)
GO

-- tbl_workGroupOvertimeDefine: a work group's overtime/leave value for a person (cls_import.overtime_and_leave).
IF OBJECT_ID(N'tbl_workGroupOvertimeDefine') IS NULL
CREATE TABLE tbl_workGroupOvertimeDefine (
    auto int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    creatorAuto nvarchar(50) NULL,
    CreatorSDate nvarchar(10) NULL,
    CreatorTime nvarchar(8) NULL,
    val nvarchar(50) NULL,
    workGroupCode nvarchar(50) NULL,
    valueOwnerId nvarchar(50) NULL,
    overTimeDefineAuto nvarchar(50) NULL,
    modifierAuto nvarchar(50) NULL,
    modifierSDate nvarchar(10) NULL,
    modifierTime nvarchar(8) NULL,
    modifierDevice nvarchar(100) NULL
)
GO

-- tbl_time_log: the clock records frm_view_time_day lists and edits (person_code = people.pid, hh:mm,
-- solar date, minutes since 2000/01/01); a deleted record is kept with is_deleted = 1.
IF OBJECT_ID(N'tbl_time_log') IS NULL
CREATE TABLE tbl_time_log (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    person_code nvarchar(50) NOT NULL,
    time_log nvarchar(8) NOT NULL,
    date_log nvarchar(10) NOT NULL,
    minute_log int NOT NULL DEFAULT 0,
    is_deleted int NOT NULL DEFAULT 0
)
GO

-- tbl_time_log_change / tbl_time_log_edit: who added, deleted or edited a clock record, when, and its old time.
IF OBJECT_ID(N'tbl_time_log_change') IS NULL
CREATE TABLE tbl_time_log_change (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_row nvarchar(50) NULL,
    change_time nvarchar(8) NULL,
    change_date nvarchar(10) NULL,
    log_id int NULL,
    old_time nvarchar(8) NULL
)
GO

IF OBJECT_ID(N'tbl_time_log_edit') IS NULL
CREATE TABLE tbl_time_log_edit (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_row nvarchar(50) NULL,
    edit_time nvarchar(8) NULL,
    edit_date nvarchar(10) NULL,
    log_id int NULL,
    old_time nvarchar(8) NULL
)
GO

-- meals: the meals the token report lists (frm_report_jetton_recived), with the hh:mm span the
-- attendance of the meal is read in.
IF OBJECT_ID(N'meals') IS NULL
CREATE TABLE meals (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(100) NULL,
    start_time nvarchar(5) NULL,
    end_time nvarchar(5) NULL
)
GO

-- groups / group_person: the people groups of a section the token report picks from, and their members.
IF OBJECT_ID(N'groups') IS NULL
CREATE TABLE groups (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(200) NULL,
    section_id int NULL
)
GO

IF OBJECT_ID(N'group_person') IS NULL
CREATE TABLE group_person (
    group_id nvarchar(50) NOT NULL,
    prow int NOT NULL
)
GO

-- jetton_recived: a meal token a person took (frm_report_jetton_recived): meal, solar date, time, note.
IF OBJECT_ID(N'jetton_recived') IS NULL
CREATE TABLE jetton_recived (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    person_id int NOT NULL,
    meal_id nvarchar(50) NOT NULL,
    date nvarchar(10) NOT NULL,
    time nvarchar(8) NULL,
    description nvarchar(500) NULL
)
GO

-- grid_setting: a desktop form's grid layout (Dgv.save_setting / load_setting): each column's width, order and visibility.
IF OBJECT_ID(N'grid_setting') IS NULL
CREATE TABLE grid_setting (
    form_name nvarchar(100) NOT NULL,
    column_name nvarchar(100) NOT NULL,
    width int NOT NULL DEFAULT 100,
    display_index int NOT NULL DEFAULT 0,
    visible int NOT NULL DEFAULT 1
)
GO

-- The opening and repair balance import (cls_import.ledger_balances) of the three ledgers k, t and z: the numbers (vn)
-- already holding a balance, the balance rows (c1..c12 the balance columns up_vamande_by_index posts to
-- by number; kind vamande) and their documents (tmpdoc).
IF OBJECT_ID(N'venuemandenof') IS NULL
CREATE TABLE venuemandenof (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, vn nvarchar(50) NULL)
GO
IF OBJECT_ID(N'trvenuemandenof') IS NULL
CREATE TABLE trvenuemandenof (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, vn nvarchar(50) NULL)
GO
IF OBJECT_ID(N'zvenuemandenof') IS NULL
CREATE TABLE zvenuemandenof (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, vn nvarchar(50) NULL)
GO
IF OBJECT_ID(N'kfactor') IS NULL
CREATE TABLE kfactor (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    period int NULL, month_no int NULL, date_sabt int NULL, kind nvarchar(20) NULL, card nvarchar(50) NULL,
    steel int NULL, number int NULL,
    c1 bigint NOT NULL DEFAULT 0, c2 bigint NOT NULL DEFAULT 0, c3 bigint NOT NULL DEFAULT 0, c4 bigint NOT NULL DEFAULT 0,
    c5 bigint NOT NULL DEFAULT 0, c6 bigint NOT NULL DEFAULT 0, c7 bigint NOT NULL DEFAULT 0, c8 bigint NOT NULL DEFAULT 0,
    c9 bigint NOT NULL DEFAULT 0, c10 bigint NOT NULL DEFAULT 0, c11 bigint NOT NULL DEFAULT 0, c12 bigint NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'tfactor') IS NULL
CREATE TABLE tfactor (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    period int NULL, month_no int NULL, date_sabt int NULL, kind nvarchar(20) NULL, card nvarchar(50) NULL,
    steel int NULL, number int NULL,
    c1 bigint NOT NULL DEFAULT 0, c2 bigint NOT NULL DEFAULT 0, c3 bigint NOT NULL DEFAULT 0, c4 bigint NOT NULL DEFAULT 0,
    c5 bigint NOT NULL DEFAULT 0, c6 bigint NOT NULL DEFAULT 0, c7 bigint NOT NULL DEFAULT 0, c8 bigint NOT NULL DEFAULT 0,
    c9 bigint NOT NULL DEFAULT 0, c10 bigint NOT NULL DEFAULT 0, c11 bigint NOT NULL DEFAULT 0, c12 bigint NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'zfactor') IS NULL
CREATE TABLE zfactor (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    period int NULL, month_no int NULL, date_sabt int NULL, kind nvarchar(20) NULL, card nvarchar(50) NULL,
    steel int NULL, number int NULL,
    c1 bigint NOT NULL DEFAULT 0, c2 bigint NOT NULL DEFAULT 0, c3 bigint NOT NULL DEFAULT 0, c4 bigint NOT NULL DEFAULT 0,
    c5 bigint NOT NULL DEFAULT 0, c6 bigint NOT NULL DEFAULT 0, c7 bigint NOT NULL DEFAULT 0, c8 bigint NOT NULL DEFAULT 0,
    c9 bigint NOT NULL DEFAULT 0, c10 bigint NOT NULL DEFAULT 0, c11 bigint NOT NULL DEFAULT 0, c12 bigint NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'tmpdoc') IS NULL
CREATE TABLE tmpdoc (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    doc_no int NULL, date_sabt int NULL, steel int NULL, period int NULL,
    type nvarchar(5) NULL, doc_type nvarchar(10) NULL, printed bit NOT NULL DEFAULT 0, description nvarchar(200) NULL
)
GO
