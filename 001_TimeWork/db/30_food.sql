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
-- page_food_menu: each food of a day's menu (one row a food: its diet meal_type 1..6, the meal of tb_food_meal,
-- the food_meal_menu item, sides, cost and price, the season and complex (kala_location) it belongs to), and the
-- diets, states and seasons the page lists. save_meal writes the posted fields' keys as columns.
CREATE TABLE food_meal (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    location int NULL,
    sdate nvarchar(10) NULL,
    meal_type int NULL,
    meal int NULL,
    menu int NULL,
    material1 nvarchar(200) NULL,
    material2 nvarchar(200) NULL,
    material3 nvarchar(200) NULL,
    for_person int NULL,
    cost int NULL,
    price int NULL,
    status int NULL,
    season int NULL,
    active int NULL
)
GO
CREATE TABLE food_meal_type (
    code int NOT NULL PRIMARY KEY,
    name nvarchar(100) NULL
)
GO
CREATE TABLE food_status (
    code int NOT NULL PRIMARY KEY,
    name nvarchar(100) NULL
)
GO
CREATE TABLE food_season (
    code int NOT NULL PRIMARY KEY,
    name nvarchar(100) NULL,
    year int NULL,
    month int NULL,
    day int NULL
)
GO
