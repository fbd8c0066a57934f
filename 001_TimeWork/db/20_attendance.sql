-- Attendance engine (report_.run): the tables it reads for one person's period. people (the persons run
-- selects through options.option_per_id_all), shift and person_shift (the shift in force on each day),
-- history (clock records: time is minutes since 2000-01-01 at midnight plus the minutes of the time,
-- action in/out), x_ramezan (fasting-month ranges),
-- request_kind (request kinds summed per person);
-- report_.check_mail.cs (report_.mail.cs's map): permission_hour, permission_day and mail_confirm, the approved
-- requests it turns into permissions and clock records (history.detail marks a record with its request,
-- flow "M" one a request changed).
-- No seed.
-- people is the one table of a person: [row] his number, the engine's and the pages' (tbl_person.prow, personnel.prow,
-- STAFF.ID, personel_data.mid), pid his device id (tbl_person.person_id, STAFF.code). tbl_person and employees
-- (40_pages.sql), personnel, STAFF and personel_data (50_people.sql) are views of it with the columns their pages
-- read, which are its columns after the engine's.
CREATE TABLE people (
    [row] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pid nvarchar(50) NULL,
    pcode nvarchar(20) NULL,
    fname nvarchar(100) NULL,
    lname nvarchar(100) NULL,
    name nvarchar(200) NULL,
    sex int NOT NULL DEFAULT 0,
    org_start_date nvarchar(10) NOT NULL DEFAULT '',
    org_end_date nvarchar(10) NOT NULL DEFAULT '',
    organ_start_date nvarchar(10) NOT NULL DEFAULT '',
    date_organ_end nvarchar(10) NOT NULL DEFAULT '',
    sanavat_start nvarchar(10) NOT NULL DEFAULT '',
    tag_prow int NULL,
    Cartable nvarchar(50) NULL,
    mobile nvarchar(20) NULL,
    email nvarchar(200) NULL,
    telegramchatid nvarchar(50) NULL,
    gapchatid nvarchar(50) NULL,
    org_organ nvarchar(200) NULL,
    is_active int NOT NULL DEFAULT 1,
    section_name1 nvarchar(200) NULL,
    post_title nvarchar(200) NULL,
    rotatory nvarchar(200) NULL,
    employment_status nvarchar(200) NULL,
    personnel_guid nvarchar(50) NULL,
    personnel_location_guid nvarchar(50) NULL,
    father_name nvarchar(100) NULL,
    national_code nvarchar(20) NULL,
    username nvarchar(100) NULL,
    sub_system int NULL,
    uprow int NOT NULL DEFAULT 0,
    COMPESTITION nvarchar(200) NULL,
    JOB nvarchar(200) NULL,
    SERVICE nvarchar(200) NULL,
    STATUS nvarchar(400) NULL,
    FIN nvarchar(50) NULL,
    B_YEAR nvarchar(10) NULL,
    PLACE_OF_BIRTH nvarchar(100) NULL,
    MARITAL_STATUS nvarchar(50) NULL,
    company_id int NULL,
    class_id int NULL,
    unit_id int NULL,
    tech_id int NULL,
    post_id int NULL,
    pic varbinary(max) NULL,
    sig varbinary(max) NULL,
    delete_mark int NOT NULL DEFAULT 0,
    Is_Return_Child int NOT NULL DEFAULT 0,
    Is_Merit_Child int NOT NULL DEFAULT 0,
    c7 nvarchar(200) NULL
)
GO
-- shift.id: the engine's number of a shift; one made on page_workgroup_shift has none (its code, 51_shifts.sql, is its number);
-- st_dinner .. en_dinner the window of its rest (minutes from midnight), le_dinner how long the rest is.
CREATE TABLE shift (
    id int NULL,
    name nvarchar(100) NOT NULL,
    shiftkind nvarchar(10) NOT NULL DEFAULT '1000',
    daily_start int NOT NULL DEFAULT 0,
    daily_time int NOT NULL DEFAULT 0,
    daily_p_start int NOT NULL DEFAULT 0,
    daily_p_time int NOT NULL DEFAULT 0,
    max_delay_arrival int NOT NULL DEFAULT 0,
    max_snap_exit int NOT NULL DEFAULT 0,
    free_shift int NOT NULL DEFAULT 0,
    st_dinner int NOT NULL DEFAULT 0,
    en_dinner int NOT NULL DEFAULT 0,
    le_dinner int NOT NULL DEFAULT 0
)
GO
CREATE TABLE person_shift (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow int NOT NULL,
    shift_id int NOT NULL,
    sdate nvarchar(10) NOT NULL,
    edate nvarchar(10) NULL
)
GO
CREATE TABLE history (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    person_id nvarchar(20) NOT NULL,
    action nvarchar(20) NOT NULL DEFAULT '',
    date nvarchar(10) NOT NULL,
    machine_id int NOT NULL DEFAULT 0,
    time int NOT NULL,
    source nvarchar(20) NOT NULL DEFAULT '',
    sys_time int NOT NULL DEFAULT 0,
    detail nvarchar(200) NOT NULL DEFAULT '',
    flow nvarchar(5) NOT NULL DEFAULT ''
)
GO
CREATE TABLE x_ramezan (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    date nvarchar(10) NOT NULL,
    sdate nvarchar(10) NOT NULL,
    edate nvarchar(10) NOT NULL
)
GO
CREATE TABLE request_kind (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(100) NOT NULL,
    fild_request nvarchar(100) NOT NULL
)
GO
CREATE TABLE permission_hour (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow nvarchar(20) NOT NULL,
    date nvarchar(10) NULL,
    h1 nvarchar(5) NULL,
    h2 nvarchar(5) NULL,
    request nvarchar(20) NULL,
    detail nvarchar(500) NULL,
    tv1 int NOT NULL DEFAULT 0,
    tv2 int NOT NULL DEFAULT 0,
    mail_id nvarchar(20) NULL,
    lenght nvarchar(10) NULL
)
GO
CREATE TABLE permission_day (
    prow nvarchar(20) NOT NULL,
    sdate nvarchar(10) NOT NULL,
    edate nvarchar(10) NOT NULL,
    days int NOT NULL,
    h1 nvarchar(5) NULL,
    h2 nvarchar(5) NULL,
    hours nvarchar(10) NULL,
    detail nvarchar(500) NULL,
    request nvarchar(20) NULL,
    mail_id nvarchar(20) NULL,
    has_hours nvarchar(2) NULL
)
GO
-- check_mail reads an approved request's values by position: 17 mail_id, 18 request_row, 21 date1, 22 h1,
-- 23 date2, 24 h2, 26 tv1, 27 tv2, 28 request, 29 kind (1-2 hourly, 3-5 daily, 7 mission), 30 mission_mark,
-- 32 text; ch is 'done' once it is applied.
CREATE TABLE mail_confirm (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow nvarchar(20) NOT NULL,
    f2 nvarchar(10) NULL, f3 nvarchar(10) NULL, f4 nvarchar(10) NULL, f5 nvarchar(10) NULL, f6 nvarchar(10) NULL,
    f7 nvarchar(10) NULL, f8 nvarchar(10) NULL, f9 nvarchar(10) NULL, f10 nvarchar(10) NULL, f11 nvarchar(10) NULL,
    f12 nvarchar(10) NULL, f13 nvarchar(10) NULL, f14 nvarchar(10) NULL, f15 nvarchar(10) NULL, f16 nvarchar(10) NULL,
    mail_id nvarchar(20) NOT NULL,
    request_row nvarchar(20) NULL,
    f19 nvarchar(10) NULL, f20 nvarchar(10) NULL,
    date1 nvarchar(10) NULL,
    h1 nvarchar(5) NULL,
    date2 nvarchar(10) NULL,
    h2 nvarchar(5) NULL,
    f25 nvarchar(10) NULL,
    tv1 nvarchar(12) NULL,
    tv2 nvarchar(12) NULL,
    request nvarchar(20) NULL,
    kind nvarchar(2) NULL,
    mission_mark nvarchar(2) NULL,
    f31 nvarchar(10) NULL,
    text nvarchar(500) NULL,
    ch nvarchar(10) NOT NULL DEFAULT ''
)
GO
