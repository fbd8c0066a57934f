-- The attendance engine's day pieces (report_.1x): what they read, after the tables it is over.
-- A work group's attendance rules, as get_whorkgroup reads them: the group (tbl_workgroup.id) of a day is that of its
-- shift (tbl_shift.wg_id); its night and holiday windows are minutes from midnight, its choices 0/1. No page writes them.
CREATE TABLE workgroup_rule (
    id int NOT NULL PRIMARY KEY,
    max_overtime_day int NOT NULL DEFAULT 0, min_overtime_day int NOT NULL DEFAULT 0,
    presence_all nvarchar(20) NOT NULL DEFAULT '', presence_in_shift nvarchar(20) NOT NULL DEFAULT '',
    kasr_auto bit NOT NULL DEFAULT 0, kasr_moazaf2leave bit NOT NULL DEFAULT 0, kasr2leave int NOT NULL DEFAULT 0,
    kasr2overtime int NOT NULL DEFAULT 0, inc_leave int NOT NULL DEFAULT 0, dec_leave int NOT NULL DEFAULT 0,
    shabkari_start int NOT NULL DEFAULT 0, shabkari_end int NOT NULL DEFAULT 0,
    tatilkari_start int NOT NULL DEFAULT 0, tatilkari_end int NOT NULL DEFAULT 0,
    freeday_rest_start int NOT NULL DEFAULT 0, freeday_rest_end int NOT NULL DEFAULT 0, freeday_rest_lenght int NOT NULL DEFAULT 0,
    shift_shab_ot bit NOT NULL DEFAULT 0, tatilkari_rasmi_to_ezafekari bit NOT NULL DEFAULT 0, tatilkari_jome_to_ezafekari bit NOT NULL DEFAULT 0,
    shift_to_tatilkari bit NOT NULL DEFAULT 0, shift_to_jomekari bit NOT NULL DEFAULT 0, ot_rest_add_ot bit NOT NULL DEFAULT 0,
    shabkari_in_ot bit NOT NULL DEFAULT 0, shabkari_in_mid int NOT NULL DEFAULT 0, jomekar_add_tatilkar bit NOT NULL DEFAULT 0,
    tatilkar_sub_otd bit NOT NULL DEFAULT 0, auto_otd bit NOT NULL DEFAULT 0, mission_sub_dinner bit NOT NULL DEFAULT 0,
    leave_sub_dinner bit NOT NULL DEFAULT 0, lid_sub_moazaf bit NOT NULL DEFAULT 0, mid_out_shift_add_ot bit NOT NULL DEFAULT 0,
    gheybat_add_kasrall bit NOT NULL DEFAULT 0, taradod_naghes_add_kasrall bit NOT NULL DEFAULT 0, double_night bit NOT NULL DEFAULT 0,
    se_from_exit bit NOT NULL DEFAULT 0, da_from_arrival bit NOT NULL DEFAULT 0, max_da_se_sub_leave bit NOT NULL DEFAULT 0,
    max_da_se_add_karkerd bit NOT NULL DEFAULT 0, rem_permit_arrival_add_ot bit NOT NULL DEFAULT 0, rem_permit_exit_add_ot bit NOT NULL DEFAULT 0,
    karkerd_up_round bit NOT NULL DEFAULT 0, free_day_no_kasr bit NOT NULL DEFAULT 0, ot_back_from_min bit NOT NULL DEFAULT 0,
    ot_next_from_min bit NOT NULL DEFAULT 0
)
GO
-- the holidays cnt_free_day (report_.leave_counts_and_rest.cs) counts: page_calendar's days
CREATE VIEW free_day_bt_date AS SELECT [date] FROM TF_FreeDay
GO
-- the daily leave report_.leave_counts_and_rest.cs counts (cnt_leave, cnt_permission_daily_year): the pages' daily permissions (no start time),
-- id the person's people row, request_id the kind by its name (as the engine's leave knows it)
CREATE VIEW cnt_leave AS SELECT p.worker_id AS id, k.name AS request_id, k.name, p.sdate,
    COALESCE(NULLIF(p.edate, ''), p.sdate) AS edate, 0 AS holi_value
FROM permission p
    LEFT JOIN t_lady_request_kind k ON k.kind = p.request_kind WHERE COALESCE(p.val1, '') = ''
GO
-- a person's sections by date (load_section_day): personnel_add's placements (hrm_job_person, under the number they
-- were placed by), the section, its parent and name, the post
CREATE VIEW company_structure_table AS SELECT 0 AS is_arc, j.person_id AS personel_row, j.start_date AS [date], j.end_date AS date2,
    j.section_id AS sehkat, j.position_id AS position, s.section_id AS sehkat_parent, s.sec_name AS sehkat_name, j.job_title AS position_name
FROM hrm_job_person j LEFT JOIN Section s ON s.code = j.section_id
GO
