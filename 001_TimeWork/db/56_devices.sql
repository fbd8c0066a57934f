-- Devices (area "devices"): the tables and procedures the device pages and drivers read and write that no
-- other file creates. SQL Server's dialect, procedures in MariaDB's (the stand-in passes them as written).

-- DeviceDefinitionForm, DeviceListForm: the clocks, their kinds and zones; a deleted device keeps its row
-- (isDelete = 1).
IF OBJECT_ID(N'device_kind') IS NULL
CREATE TABLE device_kind (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'device_zone') IS NULL
CREATE TABLE device_zone (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'device') IS NULL
CREATE TABLE device (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    number int NULL,
    name nvarchar(200) NULL,
    location nvarchar(200) NULL,
    device_kind_id int NULL,
    ip_address varchar(50) NULL,
    port_address varchar(10) NULL,
    password varchar(50) NULL,
    arrival_key varchar(10) NULL,
    exit_key varchar(10) NULL,
    leave_key varchar(10) NULL,
    mission_key varchar(50) NULL,
    card_id tinyint NULL,
    skip_attendance tinyint NULL,
    device_zone_id int NULL,
    out_of_service tinyint NULL,
    detail nvarchar(1000) NULL,
    isDelete tinyint NOT NULL DEFAULT 0
)
GO
-- DeviceListForm.load: the devices not deleted, by number.
CREATE PROCEDURE deviceLoad() READS SQL DATA
SELECT code, number, name, ip_address, port_address, detail FROM device WHERE isDelete = 0 ORDER BY number
GO
-- page/DeviceConnection/CameraCropWelnebex: the people's id and device (c7) beside their code and name.
IF COL_LENGTH('employees','id') IS NULL ALTER TABLE employees ADD id int NULL
GO
IF COL_LENGTH('employees','c7') IS NULL ALTER TABLE employees ADD c7 nvarchar(200) NULL
GO
-- page_device_monitoring, page_device_monitoring_new (fn.AppCodeName is "tw"): the devices' data records, the
-- search fields of each (tblfieldsql_tblfield_id is its data_code) and the fields a record may use.
IF OBJECT_ID(N'tw_data') IS NULL
CREATE TABLE tw_data (
    data_template int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    data_code int NOT NULL DEFAULT 0,
    data_name nvarchar(200) NULL,
    tblfieldsql_name nvarchar(200) NULL,
    data_style nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'tw_data_sql') IS NULL
CREATE TABLE tw_data_sql (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tblfieldsql_tblfield_id int NULL,
    tblfieldsql_tblfield_name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'tw_field') IS NULL
CREATE TABLE tw_field (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    field_name nvarchar(200) NULL,
    field_type nvarchar(50) NULL,
    indata_defined varchar(1) NOT NULL DEFAULT '0'
)
GO
-- page_device_monitoring.copy: the copied record takes the name given; page_view_generate.save (which passes
-- @data_script) makes a new view's record whose data_code is @data_template.
CREATE PROCEDURE engine_tw_data_insert(p_data_template int, p_data_name varchar(200), p_data_script int) MODIFIES SQL DATA
IF p_data_script IS NULL THEN UPDATE tw_data SET data_name = p_data_name WHERE data_template = p_data_template;
ELSE INSERT INTO tw_data (data_code, data_name) VALUES (p_data_template, p_data_name);
END IF
GO
-- page_view_generate.save: a view's record (by its data_code) takes the name given; cmd holds its query.
IF COL_LENGTH('tw_data','cmd') IS NULL ALTER TABLE tw_data ADD cmd nvarchar(max) NULL
GO
CREATE PROCEDURE engine_tw_data_update(p_data_code int, p_data_name varchar(200)) MODIFIES SQL DATA
UPDATE tw_data SET data_name = p_data_name WHERE data_code = p_data_code
GO
-- ZalleRex/io-monitoring1 (Site/page_io-monitoring): the building-control projects, their controllers'
-- addresses, and the I/O devices.
IF OBJECT_ID(N'Projects') IS NULL
CREATE TABLE Projects (
    ID_onany int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Title nvarchar(200) NULL,
    Code_Dastgah nvarchar(50) NULL,
    Name_Sherkat nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'Project_Devices') IS NULL
CREATE TABLE Project_Devices (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_Project int NULL,
    Ip varchar(50) NULL,
    Port varchar(10) NULL,
    Remarks nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'EqDevices') IS NULL
CREATE TABLE EqDevices (
    Code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID nvarchar(200) NULL
)
GO
