-- Tables that the desktop forms write and no other file creates.

IF OBJECT_ID(N'tbl_food_material_incdec') IS NULL
CREATE TABLE tbl_food_material_incdec (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    food_material_id int NULL,
    date nvarchar(10) NULL,
    amount float NULL,
    description nvarchar(500) NULL
)
GO

-- Decrees (frm_hokm_new) and their items (frm_hokm_item): an item's formula holds [code[ numbers,
-- {kind{ item kinds and (coefficient( references; hokm_item_formul counts the references.
IF OBJECT_ID(N'hokm') IS NULL
CREATE TABLE hokm (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    description nvarchar(500) NULL,
    status int NULL
)
GO
IF OBJECT_ID(N'hokm_item') IS NULL
CREATE TABLE hokm_item (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    hokm_id int NULL,
    type int NULL,
    value1 nvarchar(20) NULL,
    description nvarchar(500) NULL,
    hokm_item_kind_id int NULL,
    formul nvarchar(max) NULL,
    disable int NULL,
    insurance int NULL,
    insurance_unassignment int NULL,
    value_added_tax int NULL,
    view_only int NULL
)
GO
IF OBJECT_ID(N'hokm_item_formul') IS NULL
CREATE TABLE hokm_item_formul (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    type int NULL,
    hokm_item_id int NULL,
    ref_code nvarchar(50) NULL,
    ref_count int NOT NULL DEFAULT 1
)
GO
IF OBJECT_ID(N'hd_hokm_item_kind') IS NULL
CREATE TABLE hd_hokm_item_kind (
    hd_hokm_item_kind_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    kind int NULL
)
GO
IF OBJECT_ID(N'hkm_rellation') IS NULL
CREATE TABLE hkm_rellation (
    extra_relationship_value_by_user int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    extra_relationship_id nvarchar(50) NULL,
    value_data nvarchar(500) NULL
)
GO

-- Clock times added by hand (frm_add_time).
IF OBJECT_ID(N'times') IS NULL
CREATE TABLE times (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pid nvarchar(20) NULL,
    time nvarchar(8) NULL,
    date nvarchar(10) NULL,
    code int NULL,
    io nvarchar(50) NULL,
    status nvarchar(10) NULL
)
GO

-- Holiday-work minutes of a day (frm_tatilkari_time): time_status_id -20 marks a removed row.
IF OBJECT_ID(N'lp_time2') IS NULL
CREATE TABLE lp_time2 (
    row_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tcode int NULL,
    mtime bigint NULL,
    et_low_id int NULL,
    time_status_id int NULL,
    mins int NULL,
    acc_chk_ok int NULL,
    vcounter nvarchar(50) NULL
)
GO

-- Pay increases and decreases of a month (frm_incdec_hoghogh, frm_incdec_hoghogh_new): yearmonth
-- '0' marks a cancelled item.
IF OBJECT_ID(N'incdec') IS NULL
CREATE TABLE incdec (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personnelcode int NULL,
    yearmonth nvarchar(6) NULL,
    name nvarchar(200) NULL,
    mablagh bigint NULL
)
GO

-- The desktop food list (frm_food_list, frm_food) reads and writes food_list's fid, goods_name and state (1 out of
-- use); food_list is 30_food.sql's view of page_food's foods, which page_food_list copies into and which has none of
-- those columns (another version's list), so the desktop food forms find no food.
IF OBJECT_ID(N'food_price') IS NULL
CREATE TABLE food_price (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid int NULL,
    price float NULL,
    amount float NULL
)
GO
IF OBJECT_ID(N'food_order') IS NULL
CREATE TABLE food_order (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid int NULL
)
GO
