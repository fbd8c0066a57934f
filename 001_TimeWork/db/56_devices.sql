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
