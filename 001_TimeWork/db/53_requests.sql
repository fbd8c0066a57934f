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
-- page_request, page_request_new: the request types (request_statuse 2 is deleted) and their rows.
IF OBJECT_ID(N'request_dsc') IS NULL
CREATE TABLE request_dsc (
    request_code int NOT NULL PRIMARY KEY,
    cst_code nvarchar(50) NULL,
    request_statuse int NOT NULL DEFAULT 0,
    urt_code int NULL,
    unit int NULL,
    unit_priority int NULL,
    pro_product_code int NULL
)
GO
IF OBJECT_ID(N'NVRequestZ') IS NULL
CREATE TABLE NVRequestZ (
    request_code int NULL,
    pro_product_code nvarchar(50) NULL,
    urt_code nvarchar(4000) NULL,
    unit nvarchar(50) NULL,
    proc_desc nvarchar(4000) NULL,
    proc_statuse nvarchar(400) NULL,
    user_code nvarchar(50) NULL,
    list_action nvarchar(4000) NULL
)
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
