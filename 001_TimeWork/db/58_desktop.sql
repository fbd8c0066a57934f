-- Tables that the desktop forms (issue 20, parts a and c) write and no other file creates.

IF OBJECT_ID(N'tbl_food_material_incdec') IS NULL
CREATE TABLE tbl_food_material_incdec (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    food_material_id int NULL,
    date nvarchar(10) NULL,
    amount float NULL,
    description nvarchar(500) NULL
)
GO
