-- Start and login (main.aspx): the users who may sign in, the activities the menu is built from, the
-- users' shortcuts, and visitor_info(), which main.loading reads. Seed: the first user, admin / admin,
-- who may open the two seeded activities.
CREATE TABLE users (
    user_id int NOT NULL PRIMARY KEY,
    user_name nvarchar(50) NOT NULL,
    password nvarchar(50) NOT NULL,
    name nvarchar(100) NOT NULL,
    org_name nvarchar(100) NULL,
    prow int NULL,
    user_acts nvarchar(4000) NOT NULL,
    reset_password int NOT NULL DEFAULT 0,
    deleted bit NOT NULL DEFAULT 0,
    ip nvarchar(50) NULL
)
GO
CREATE TABLE activity (
    ACT_row_id int NOT NULL PRIMARY KEY,
    P_activity_id int NOT NULL,
    ACT_no nvarchar(100) NOT NULL,
    ACT_txt nvarchar(100) NOT NULL,
    PAGE_row_id int NULL,
    ACT_order int NOT NULL,
    act_type_cd nvarchar(20) NOT NULL DEFAULT '',
    act_active bit NOT NULL DEFAULT 1
)
GO
CREATE TABLE act_shortcut (
    user_id int NOT NULL,
    activity_id int NOT NULL,
    act_shortcut_txt nvarchar(100) NULL
)
GO
CREATE VIEW visitor_info AS SELECT user_id, ip, reset_password FROM users WHERE deleted = 0
GO
INSERT INTO users (user_id, user_name, password, name, org_name, prow, user_acts) VALUES (1, N'admin', N'admin', N'مدیر سیستم', N'', NULL, N';1;2;')
GO
INSERT INTO activity (ACT_row_id, P_activity_id, ACT_no, ACT_txt, PAGE_row_id, ACT_order, act_type_cd) VALUES (1, 0, N'home', N'صفحه اصلی', NULL, 1, N'')
GO
INSERT INTO activity (ACT_row_id, P_activity_id, ACT_no, ACT_txt, PAGE_row_id, ACT_order, act_type_cd) VALUES (2, 1, N'page_home.aspx', N'کارتابل من', 1, 2, N'0')
GO
CREATE TABLE log_tbl (
    log_row int NOT NULL IDENTITY(1,1) PRIMARY KEY,
    log_id nvarchar(50) NULL,
    log_date nvarchar(20) NULL,
    log_clock nvarchar(20) NULL,
    person_id nvarchar(50) NULL,
    log_time nvarchar(50) NULL,
    log_kind nvarchar(10) NULL,
    log_detail nvarchar(max) NULL,
    computer nvarchar(100) NULL
)
GO
CREATE TABLE _exceptions (
    exception_id int NOT NULL IDENTITY(1,1) PRIMARY KEY,
    message nvarchar(max) NULL,
    kind int NULL,
    date_time datetime NULL
)
GO
-- The user's shortcut activity ids, each followed by ';' (main.get_shortcut); MariaDB's dialect, as the stand-in passes functions as written.
CREATE FUNCTION U_F_getShortCutCode(uid VARCHAR(50)) RETURNS TEXT READS SQL DATA
RETURN (SELECT CONCAT(GROUP_CONCAT(activity_id ORDER BY activity_id SEPARATOR ';'), ';') FROM act_shortcut WHERE user_id = uid)
GO
