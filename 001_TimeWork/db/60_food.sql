-- Food views over tables of later schema files (jetton_recived is made in 59_desktop.sql).
-- page_report_jetton_recived: a person's own meal of a day (person_meal: the reservations of the reservation pages,
-- zmeal zkind 1 not cancelled, their food and the time the person took its token). code_melli is the person's number (people.row).
CREATE VIEW person_meal AS
SELECT m.zperson AS code_melli, f.znam AS food_name, m.zdescription AS meal_id, m.zdate AS meal_date,
    (SELECT MIN(j.time) FROM jetton_recived j WHERE j.person_id = m.zperson AND j.meal_id = m.zdescription AND j.date = m.zdate) AS meal_recived
FROM zmeal m LEFT JOIN zfood f ON f.zid = m.zpaseuno WHERE m.zkind = 1 AND m.zcancel = 0
GO
