-- Food views over tables of later schema files (jetton_recived is made in 59_desktop.sql).
-- page_report_jetton_recived: a person's own meal of a day (person_meal: the reservations of the reservation pages,
-- zmeal zkind 1 not cancelled, their food and the time the person took its token). code_melli is the person's number (people.row).
CREATE VIEW person_meal AS
SELECT m.zperson AS code_melli, f.znam AS food_name, m.zdescription AS meal_id, m.zdate AS meal_date,
    (SELECT MIN(j.time) FROM jetton_recived j WHERE j.person_id = m.zperson AND j.meal_id = m.zdescription AND j.date = m.zdate) AS meal_recived
FROM zmeal m LEFT JOIN zfood f ON f.zid = m.zpaseuno WHERE m.zkind = 1 AND m.zcancel = 0
GO
-- jetton_person_month, reserve_person_month: the cafeteria's people (people) and their orders, a day's order of a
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
