-- Tables of the shifts area's pages (shifts, work-group shifts, calendar, rules), each in the plainest form that
-- lets the page's own SQL run: the columns the page reads and writes. Created only when no earlier file made them.

-- page_shift: a work group's shifts (shift number, "workgroup-shift" code, the in/out times of its parts as the
-- page posts them) and each work group's shift number.
IF OBJECT_ID(N'shift_data') IS NULL
CREATE TABLE shift_data (
    shift int NOT NULL,
    shcode nvarchar(50) NULL,
    name1 nvarchar(100) NULL,
    work_hour nvarchar(50) NULL,
    tard_kaka nvarchar(50) NULL,
    absent nvarchar(50) NULL,
    max_hour nvarchar(50) NULL,
    plus_shift nvarchar(10) NULL,
    rep1 nvarchar(10) NULL, from1 nvarchar(20) NULL, to1 nvarchar(20) NULL,
    p_on nvarchar(10) NULL, p_out nvarchar(10) NULL, p_back nvarchar(10) NULL,
    rep2 nvarchar(10) NULL, from2 nvarchar(20) NULL, to2 nvarchar(20) NULL,
    p_on1 nvarchar(10) NULL, p_back_out nvarchar(10) NULL, p_back1 nvarchar(10) NULL,
    in1a nvarchar(20) NULL, in2a nvarchar(20) NULL, in3a nvarchar(20) NULL,
    out1a nvarchar(20) NULL, out2a nvarchar(20) NULL, out4a nvarchar(20) NULL,
    in1b nvarchar(20) NULL, in2b nvarchar(20) NULL, in3b nvarchar(20) NULL,
    out1b nvarchar(20) NULL, out2b nvarchar(20) NULL, out4b nvarchar(20) NULL,
    company_code int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'shift_code') IS NULL
CREATE TABLE shift_code (
    numbers int NOT NULL,
    worktype int NOT NULL,
    company_code int NOT NULL DEFAULT 0
)
GO
-- page_rulls, page_rll_events: the rules, their lines and the events' items (in priority order).
IF OBJECT_ID(N'SERVER_REG_RULL') IS NULL
CREATE TABLE SERVER_REG_RULL (
    id_rull int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    remove int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'SERVER_REG_RULL_LINE') IS NULL
CREATE TABLE SERVER_REG_RULL_LINE (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_rull int NOT NULL,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'SERVER_REG_EVENTS_ITEM') IS NULL
CREATE TABLE SERVER_REG_EVENTS_ITEM (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    priority int NOT NULL DEFAULT 0,
    remove int NOT NULL DEFAULT 0
)
GO
