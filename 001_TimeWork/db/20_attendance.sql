-- Attendance engine (report_.run): the tables it reads for one person's period. people (the persons run
-- selects through options.option_per_id_all), shift and person_shift (the shift in force on each day),
-- history (clock records: time is minutes since 2000-01-01 at midnight plus the minutes of the time,
-- action in/out), TF_FreeDay (official holidays, solar yyyy/MM/dd), x_ramezan (fasting-month ranges),
-- request_kind (request kinds summed per person), cnt_leave (daily leave counted by calc_mande's helpers).
-- No seed.
CREATE TABLE people (
    [row] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pid nvarchar(20) NOT NULL,
    pcode nvarchar(20) NULL,
    fname nvarchar(100) NULL,
    lname nvarchar(100) NULL,
    name nvarchar(200) NULL,
    sex int NOT NULL DEFAULT 0,
    org_start_date nvarchar(10) NOT NULL DEFAULT '',
    org_end_date nvarchar(10) NOT NULL DEFAULT '',
    organ_start_date nvarchar(10) NOT NULL DEFAULT '',
    date_organ_end nvarchar(10) NOT NULL DEFAULT '',
    sanavat_start nvarchar(10) NOT NULL DEFAULT ''
)
GO
CREATE TABLE shift (
    id int NOT NULL PRIMARY KEY,
    name nvarchar(100) NOT NULL,
    shiftkind nvarchar(10) NOT NULL DEFAULT '1000',
    daily_start int NOT NULL DEFAULT 0,
    daily_time int NOT NULL DEFAULT 0,
    daily_p_start int NOT NULL DEFAULT 0,
    daily_p_time int NOT NULL DEFAULT 0,
    max_delay_arrival int NOT NULL DEFAULT 0,
    max_snap_exit int NOT NULL DEFAULT 0,
    free_shift int NOT NULL DEFAULT 0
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
    detail nvarchar(200) NOT NULL DEFAULT ''
)
GO
CREATE TABLE TF_FreeDay (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    date nvarchar(10) NOT NULL,
    title nvarchar(100) NULL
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
CREATE TABLE cnt_leave (
    rec int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id int NOT NULL,
    request_id nvarchar(20) NOT NULL,
    name nvarchar(100) NULL,
    sdate nvarchar(10) NOT NULL,
    edate nvarchar(10) NOT NULL,
    holi_value int NOT NULL DEFAULT 0
)
GO
