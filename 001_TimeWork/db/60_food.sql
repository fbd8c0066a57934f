-- Food views over tables of later schema files (jetton_recived is made in 59_desktop.sql).
-- page_report_jetton_recived: a person's own meal of a day (person_meal: the reservations of the reservation pages,
-- zmeal zkind 1 not cancelled, their food and the time the person took its token). code_melli is the person's number
-- as the report names him (people.row, the number the reservation keeps).
CREATE VIEW person_meal AS
SELECT m.zperson AS code_melli, f.znam AS food_name, m.zdescription AS meal_id, m.zdate AS meal_date,
    (SELECT MIN(j.time) FROM jetton_recived j WHERE j.person_id = m.zperson AND j.meal_id = m.zdescription AND j.date = m.zdate) AS meal_recived
FROM zmeal m LEFT JOIN zfood f ON f.zid = m.zpaseuno WHERE m.zkind = 1 AND m.zcancel = 0
GO
-- jetton_person_month, reserve_person_month: the cafeteria's people (people, by their number) and their orders, a day's order of a
-- meal: value -1 a reservation of the reservation pages (zmeal zkind 1 not cancelled; charge its price, which zmeal
-- keeps negative), value 1 a token the person took (jetton_recived).
CREATE VIEW cafeines_persons AS
SELECT p.[row] AS row_id, p.pcode AS code, CONCAT(COALESCE(p.fname, ''), ' ', COALESCE(p.lname, '')) AS name FROM people p
GO
CREATE VIEW cafeines_orders AS
SELECT m.zrow AS row_id, m.zperson AS person_id, m.zdate AS date, m.zdescription AS food_meal_id, -1 AS value, -m.zprice AS charge
FROM zmeal m WHERE m.zkind = 1 AND m.zcancel = 0
UNION ALL
SELECT j.id, j.person_id, j.date, j.meal_id, 1, 0 FROM jetton_recived j
GO
-- page_jetton_mihman: the guests' tokens are the guests' rows of the group reservations (ZalleRex/page_food_reserve_group:
-- food_reserve_group_detail with a guest_code), listed while not cancelled; the page deletes a token through it.
CREATE VIEW jetton_mihmanan AS
SELECT d.id AS [rows], CASE WHEN d.cancel = 0 THEN 1 ELSE 0 END AS visible, d.guest_code, d.date, d.meal_id, d.food_id, d.reserve_count, d.detail
FROM food_reserve_group_detail d WHERE d.guest_code <> 0
GO
-- A reservation row deleted (a guest's token, through jetton_mihmanan) gives its food back, as the group page's
-- cancel does: the day's food (food_plan's remain_count, food_meal.remain) and the group's count.
CREATE TRIGGER food_reserve_group_detail_delete AFTER DELETE ON food_reserve_group_detail FOR EACH ROW
BEGIN
    IF OLD.cancel = 0 THEN
        UPDATE food_meal SET remain = remain + COALESCE(OLD.reserve_count, 0) WHERE code = OLD.food_id;
        UPDATE food_reserve_group SET reserve_count = reserve_count - COALESCE(OLD.reserve_count, 0) WHERE code = OLD.food_reserve_group;
    END IF;
END
GO
-- reserve_food, reserve_person: a day's menu items (food_map: the food of a meal on a date id yyyyMMdd, free 1 out of
-- the programme) are the menu page's food_meal (its food is food_list's code), their reservations (food_schema: a
-- person's count of an item, its date and meal; the person the pages' tbl_person.prow) the reservation pages' zmeal (zkind 1 not cancelled) and the group
-- reservation's rows (ZalleRex/page_food_reserve_group: food_reserve_group_detail not cancelled; a guest's has no prow),
-- and the meals (food_meals: cen_id, name, start time) tb_food_meal, its distribution start as HH:mm.
CREATE VIEW food_map AS
SELECT f.code AS id, f.menu AS food_id, f.meal AS food_meal_id, CAST(REPLACE(f.sdate, '/', '') AS int) AS tarikh_id, 0 AS free FROM food_meal f
GO
CREATE VIEW food_schema AS
SELECT m.zrow AS id, m.zpaseuno AS tip_id, m.zperson AS prow, m.zcount AS food_count, m.zdate AS date, m.zdescription AS meal FROM zmeal m WHERE m.zkind = 1 AND m.zcancel = 0
UNION ALL
SELECT d.id, d.food_id, NULLIF(d.personel_code, 0), d.reserve_count, d.date, CAST(d.meal_id AS nvarchar(20)) FROM food_reserve_group_detail d WHERE d.cancel = 0
GO
CREATE VIEW food_meals AS
SELECT id AS cen_id, title AS cen_name, CONCAT(LPAD(distribution_start DIV 60, 2, '0'), ':', LPAD(distribution_start MOD 60, 2, '0')) AS time_start FROM tb_food_meal WHERE title IS NOT NULL
GO
-- page_report_reserve: a person's reservations of each day (_data_report) are food_schema's (the reservation pages' and
-- the group reservation's persons): [نسبت n] the count reserved of meal n, departure the person's current section.
-- The page reads the first row of a day: one row a person a day, and first one of the day's whole (person and
-- departure NULL), which it reads when no person is chosen.
CREATE VIEW _data_report AS
SELECT CAST(s.prow AS nvarchar(50)) AS person, s.date AS Date,
    CASE WHEN s.prow IS NOT NULL THEN COALESCE((SELECT MAX(x.sec_name) FROM hrm_job_person j JOIN Section x ON x.code = j.section_id WHERE j.person_id = s.prow AND j.end_date IS NULL), '') END AS departure,
    SUM(CASE WHEN s.meal = '1' THEN s.food_count ELSE 0 END) AS [نسبت 1], SUM(CASE WHEN s.meal = '2' THEN s.food_count ELSE 0 END) AS [نسبت 2],
    SUM(CASE WHEN s.meal = '3' THEN s.food_count ELSE 0 END) AS [نسبت 3], SUM(CASE WHEN s.meal = '4' THEN s.food_count ELSE 0 END) AS [نسبت 4],
    SUM(CASE WHEN s.meal = '5' THEN s.food_count ELSE 0 END) AS [نسبت 5], SUM(CASE WHEN s.meal = '6' THEN s.food_count ELSE 0 END) AS [نسبت 6]
FROM food_schema s WHERE s.prow IS NOT NULL GROUP BY s.date, s.prow WITH ROLLUP
GO
-- page_report_reserve: the guests' reservations of each day (_data_report_mihman) are the group reservation's guests'
-- rows: person the person who reserved them (insert_user), mid the number of guests, departure an organization of
-- theirs; as _data_report, one row a person a day and first one of the day's whole.
CREATE VIEW _data_report_mihman AS
SELECT CAST(d.insert_user AS nvarchar(50)) AS person, COUNT(DISTINCT d.guest_code) AS mid, d.date AS Date,
    CASE WHEN d.insert_user IS NOT NULL THEN COALESCE(MIN(g.organization), '') END AS departure,
    SUM(CASE WHEN d.meal_id = 1 THEN d.reserve_count ELSE 0 END) AS [نسبت 1], SUM(CASE WHEN d.meal_id = 2 THEN d.reserve_count ELSE 0 END) AS [نسبت 2],
    SUM(CASE WHEN d.meal_id = 3 THEN d.reserve_count ELSE 0 END) AS [نسبت 3], SUM(CASE WHEN d.meal_id = 4 THEN d.reserve_count ELSE 0 END) AS [نسبت 4],
    SUM(CASE WHEN d.meal_id = 5 THEN d.reserve_count ELSE 0 END) AS [نسبت 5], SUM(CASE WHEN d.meal_id = 6 THEN d.reserve_count ELSE 0 END) AS [نسبت 6]
FROM food_reserve_group_detail d LEFT JOIN guest g ON g.id = d.guest_code
WHERE d.guest_code <> 0 AND d.cancel = 0 GROUP BY d.date, d.insert_user WITH ROLLUP
GO
-- page_report_reserve.load_personel: who reserved on a day (_data_report_personel): a person (p_id, mid 0) of food_schema,
-- his number and name (people, of the pages' person tbl_person.prow), his current job (cast), what he reserved that day (reserve_tag) and his credit
-- (remain: ztanzimat); a guest (mid) of the group reservation, p_id the person who reserved him, his name and post.
-- Nothing writes a job category, a substitute, a non-reservation or a change of meal.
CREATE VIEW _data_report_personel AS
SELECT CAST(s.prow AS nvarchar(50)) AS p_id, 0 AS mid, s.date AS Date, MAX(p.pcode) AS personal_code, MAX(CONCAT(COALESCE(p.fname, ''), ' ', COALESCE(p.lname, ''))) AS name,
    CAST(NULL AS nvarchar(100)) AS rade_shoghli, (SELECT MAX(j.job_title) FROM hrm_job_person j WHERE j.person_id = s.prow AND j.end_date IS NULL) AS cast,
    SUM(s.food_count) AS reserve_tag, CAST(NULL AS nvarchar(50)) AS reject_tag, CAST(NULL AS nvarchar(50)) AS not_reserve_tag, CAST(NULL AS nvarchar(50)) AS change_meal_tag,
    (SELECT MAX(z.zcredit) FROM ztanzimat z WHERE z.zrow = s.prow) AS remain
FROM food_schema s LEFT JOIN people p ON p.[row] = s.prow WHERE s.prow IS NOT NULL GROUP BY s.prow, s.date
UNION ALL
SELECT CAST(d.insert_user AS nvarchar(50)), d.guest_code, d.date, NULL, MAX(g.name), NULL, MAX(g.post), SUM(d.reserve_count), NULL, NULL, NULL, NULL
FROM food_reserve_group_detail d LEFT JOIN guest g ON g.id = d.guest_code WHERE d.guest_code <> 0 AND d.cancel = 0 GROUP BY d.insert_user, d.guest_code, d.date
GO
