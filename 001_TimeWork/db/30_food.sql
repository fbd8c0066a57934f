-- Food: the meals cls_food_meal keeps in memory (times in minutes: reserve before, distribution and token
-- start/end), and the foods cls_food keeps. No seed: the meal and food pages fill them.
CREATE TABLE tb_food_meal (
    id int NOT NULL PRIMARY KEY,
    title nvarchar(100) NOT NULL,
    resere_before_time int NOT NULL DEFAULT 0,
    distribution_start int NOT NULL DEFAULT 0,
    jetton_start int NOT NULL DEFAULT 0,
    jetton_end int NOT NULL DEFAULT 0
)
GO
CREATE TABLE tbl_Food (
    ID_Food int NOT NULL PRIMARY KEY,
    NameFood nvarchar(100) NOT NULL,
    TypeFood nvarchar(50) NULL,
    Price nvarchar(50) NULL,
    CookPrice nvarchar(50) NULL,
    Disable nvarchar(1) NULL
)
GO
