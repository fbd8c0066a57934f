using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace TimeWork
{
    /// <summary>
    /// The parts of report_ that run (report_.run.cs) calls and no piece in the build holds: the
    /// column set of dt_mah/dt_roz (init), loading the period's tables, the per-person month loop
    /// (calc_row) and the month aggregation, written from how the pieces use them. Times are
    /// "time values": minutes since 2000-01-01 (Gregorian) at midnight of the day plus the minutes
    /// of the time, so a day is the range [date_value, date_value + 1440).
    /// </summary>
    public partial class report_
    {
        /// <summary>Per-person totals of request kinds and rule fields, keyed by field name.</summary>
        public class variable : Dictionary<string, int> { }

        internal static readonly DateTime tv_origin = new DateTime(2000, 1, 1);

        /// <summary>How a report page asks for the month (page_attendance_month): above 0 turns each on.</summary>
        public class report_kinds
        {
            public int no_page_break;
            public int rozane;
            public int records_per_page;
        }

        public report_kinds reports_are = new report_kinds();

        /// <summary>Columns of dt_mah the engine writes: the person (run) and the month totals (copy_SUMmah_to_datatable).</summary>
        static readonly string[] mah_columns = (
            "row prow pid pcode name fname lname fname_lname sex startdate enddate date_organ_end org_start_date date_organ_start " +
            "is_active active_row calculated description error_text remark prow_sep TimeTakhir memo_mah_ cname_mah_ " +
            "timesheet moazafi presence_all presence_in_shift presence otb otn otd otm ot_tashvighi otall otbg otng otdg otallg " +
            "kasr_gheybat kasr_taradod_naghes kasr da se kasrall ms_time ms_day mid shortage_allowed shortage_allowed_re rest_use " +
            "rest_unuse dec_mission kasr_esth kasr_other kasr_estla shabkari tatilkari tatilkari_tashvighi tatilkari_rasmi jomekari " +
            "cnt_jomekari cnt_tatilkari cnt_shabkari ot_sub_kasr karkerd_float sum_time ot_m md ldo ldbi ldbh cnt_gheybat " +
            "cnt_taradod_naghes cnt_shift_hozor cnt_shift cnt_D cnt_E cnt_N cnt_time cnt_D_hozor cnt_E_hozor cnt_N_hozor " +
            "cnt_D_gheybat cnt_E_gheybat cnt_N_gheybat cnt_taradod_in_free cnt_shift_gheybat cnt_mission_hagh_raft " +
            "cnt_mission_hagh_bargasht cnt_free_day cnt_free_rasmi cnt_free_shift cnt_free_jome karkerd_mah karkerd_kole_hozor " +
            "cnt_month_freeday cnt_month_day_work cnt_row_day cnt_day_hozor cnt_day_ot cnt_day_time cnt_day_taradod cnt_day " +
            "cnt_stop_day bakhshodegi jarime_karkerd cnt_nobatkari_10 cnt_nobatkari_15 cnt_nobatkari_22 cnt_nobatkari_35 " +
            "cnt_month_day cnt_day_work karkerd ls_time ls_day lid ld kasr_m kasr_2_lid_auto inc_karkerd_mah day_time incdec_mah " +
            "inc_mah dec_mah dec_mah_fix mande_pre_year month year mande_pre_month mande_next_month output_time1 output_time2 " +
            "output_time3 output_time4 output_time5 comment alarm bahrevari " +
            "karkard leave ezafe_kar mamuriat estelaji bedone_hoghogh taradodi_leave leave_year quota free_minute day_count value leave_hour " +
            // the person's employment and section (load_employment_day, load_section_day)
            "app comp comma sehkat position sehkat_parent sehkat_name position_name").Split(' ');

        /// <summary>
        /// Columns of dt_roz, one row a person a day (the day row dr_day the pieces mark): the day's figures, the review's
        /// columns, then the records' cells RowLoading_ot fills (in1..in6 and out1..out6 with their colour, kind, place and
        /// time value) and the marks calc_permission_daily sets.
        /// </summary>
        static readonly string[] roz_columns = ("prow pid name date dow shift_id shift_name free_day times presence presence_in_shift da se gheybat otall " +
            "tatilkari jomekari memo_day_ cname_day_ sign minute " + review_columns + " otb otn otd shabkari rest_use kasr_esth dec_mission shift_start shift_end " +
            record_cells() + " " + HFDA_day_presence_int + " " + HFDA_day_presence_mission_int + " " + HFDA_day_time_mission + " " + HFDA_day_current_company + " " +
            HFDA_day_paragraph + " " + HFDA_day_serice_place + " " + HFDA_day_leave_esteh + " " + HFDA_day_leave_estla + " " + HFDA_day_leave_mahdodeye_zamani + " " +
            HFDA_day_leave_others + " kasr otbg otng otdg mid lid").Split(' ');

        static string record_cells()
        {
            string s = "";
            for (int k = 1; k <= 6; k++)
                foreach (string f in new[] { "in" + k, "out" + k })
                    s += (f.StartsWith("in") ? " " + f : "") + " " + f + "_color " + f + "_inout " + f + "_des " + f + "_org " + f + "_des1 " + f + "_tr";
            return s.Trim();
        }

        /// <summary>
        /// The columns of a day that the daily review (ZalleRex/page_attendance) reads: the date (a whole number
        /// yyyyMMdd, the form the page compares and posts back), the day's name, the
        /// shift's number, the kind of day (1 a work day, 2 a free day: the program's choice), the number of records,
        /// the permits the page writes, the shift's start and end, the minutes to work (0 on a free day), and per pair k (1..6) the entry in_k and exit outk
        /// as HH:mm, their time values (_time, _min), device (_dev) and device name (_dev_name). Times are time values.
        /// </summary>
        static string review_columns { get { return "date_of day ghshift day_kind cnt_tr permits 11from_otg 12to_otg 17hrs_to_work" + pair_columns(); } }

        static string pair_columns()
        {
            string s = "";
            for (int k = 1; k <= 6; k++)
                foreach (string f in new[] { "in_" + k, "out" + k })
                    s += " " + f + " " + f + "_time " + f + "_min " + f + "_dev " + f + "_dev_name";
            return s;
        }

        /// <summary>The values of review_columns for day d of shift shid, free or not, with its records rec and the shift's start st and end en.</summary>
        static object[] review_values(string d, int shid, bool free, DataRow[] rec, int st, int en)
        {
            List<object> v = new List<object> { d.Replace("/", ""), utility.get_day_name(d), shid, free ? 2 : 1, rec.Length, "", st, en, free ? 0 : en - st };
            for (int i = 0; i < 12; i++)
            {
                if (i >= rec.Length) { v.AddRange(new object[] { "", "", "", "", "" }); continue; }
                int t = fnc.cint(rec[i]["time"]);
                string dev = rec[i].Table.Columns.Contains("machine_id") ? fnc.cstr(rec[i]["machine_id"]) : "";
                v.AddRange(new object[] { fnc.minute_to_time(t - date_to_tv(d, "yyyy/MM/dd")), t, t, dev, "" });
            }
            return v.ToArray();
        }

        private DataTable dt_person_shift = new DataTable();
        private List<DataRow> roz_rows = new List<DataRow>();
        private int sub_rep_min_tv, sub_rep_max_tv;

        /// <summary>
        /// Builds the columns of dt_mah, dt_roz and dt_sub_rep on the first call, then hands on to
        /// initialize_columns_datatable (report_.initialize_columns.cs), which empties their rows and the detail list when they have columns
        /// (what callers of clear() want between runs). Its own column set, a contract and tax report's, no reader of the
        /// engine's tables knows; dt_sub_rep's first columns are those copy_sub_report_to_datatable fills in order.
        /// </summary>
        public void init()
        {
            if (dt_mah.Columns.Count == 0)
            {
                foreach (string c in mah_columns) dt_mah.Columns.Add(c);
                foreach (string c in roz_columns) dt_roz.Columns.Add(c);
                foreach (string c in ("row ni pid name date date1 time1 time2 lenght_text timevalue1 timevalue2 lenghtvalue detail kind prow shift_id data kind_id date_m " +
                    "type value description outinreport orderinreport row_row pr_date time_start time_end minute comment " +
                    // the daily review's columns of a sub-report row: the kind of permit it shows, its date and times, the permit's text
                    "kind_sub date_of from_time to_time permit").Split(' '))
                    dt_sub_rep.Columns.Add(c, c.EndsWith("inreport") ? typeof(int) : typeof(string));
            }
            initialize_columns_datatable();
        }

        /// <summary>Empties the month table before calc_mande runs the engine again.</summary>
        void ClearMande()
        {
            init();
        }

        /// <summary>
        /// Loads what every person of the period needs: holidays, fasting days, shifts, the
        /// people's shift assignments (with the work group of the shift that has its rules, wg) and the clock
        /// records from sdate to edate (both included), each with the cells RowLoading_ot reads (inout "0" a record
        /// as it was taken, des its detail, des1 its device, ic1 its time); the work groups' rules, the kinds of
        /// employment and the person's groups of a day (dt_group: no table keeps them, so none).
        /// </summary>
        public bool load_tables(string sdate, string edate)
        {
            if (dt_mah.Columns.Count == 0) init();
            initial_free_day(sdate, edate);
            initial_ramezan_day(sdate, edate);

            get_shifts();

            dt_person_shift = sql.Select("select ps.*, r.id as wg from person_shift ps left join tbl_shift s on s.id = ps.shift_id left join workgroup_rule r on r.id = s.wg_id " +
                "where ps.sdate <= @edate and (ps.edate is null or ps.edate = '' or ps.edate >= @sdate)", "@edate", edate, "@sdate", sdate);
            dt_history_ = sql.Select("select h.*, '0' as inout, h.detail as des, h.source as des1, '' as ID1, '' as ic1 from history h where time >= @st and time < @en order by time",
                "@st", date_to_tv(sdate, "yyyy/MM/dd"), "@en", date_to_tv(edate, "yyyy/MM/dd") + _24h);
            // The records the pages enter (tbl_history, filed under the tag prow of tbl_person, whose
            // person_id is the people's pid) join the devices' records, each under its own number (less than 0);
            // deleted ones are left out.
            foreach (DataRow dr in sql.Select("select p.person_id, h.hrow, h.hdate, h.htime, h.device from tbl_history h join tbl_person p on p.prow = h.prow " +
                "where h.hdeleted = 0 and h.hdate >= @sdate and h.hdate <= @edate", "@sdate", sdate, "@edate", edate).Rows)
            {
                DataRow r = dt_history_.NewRow();
                r["id"] = -fnc.cint(dr["hrow"]);
                r["person_id"] = dr["person_id"];
                r["action"] = r["ID1"] = r["des"] = "";
                r["inout"] = "0";
                r["des1"] = fnc.cstr(dr["device"]);
                r["machine_id"] = 0;
                r["date"] = dr["hdate"];
                r["time"] = date_to_tv(fnc.cstr(dr["hdate"]), "yyyy/MM/dd") + fnc.time_to_minute(fnc.cstr(dr["htime"]));
                dt_history_.Rows.Add(r);
            }
            foreach (DataRow r in dt_history_.Rows)
                r["ic1"] = fnc.minute_to_time(fnc.cint(r["time"]) % _24h);
            dt_history_.DefaultView.Sort = "time";
            dt_history = dt_history_.DefaultView.ToTable();
            dt_all_workgroup = sql.Select("select r.*, w.wg_name as name, w.id as code from workgroup_rule r join tbl_workgroup w on w.id = r.id");
            dt_all_employment_kind = sql.Select("select * from tbl_employment_kind");
            dt_group = new DataTable();
            foreach (string c in "prow date group_id".Split(' ')) dt_group.Columns.Add(c);
            if (exp_rest == null) exp_rest = new List<parameters_exp_condition>();

            // Request kinds and rule fields get a month column each.
            foreach (DataRow dr in dt_all_request.Rows)
                if (!dt_mah.Columns.Contains("req_" + dr["name"])) dt_mah.Columns.Add("req_" + dr["name"]);
            foreach (DataRow dr in dt_rull_field_dynamic.Rows)
                if (!dt_mah.Columns.Contains(fnc.cstr(dr["col_name"]))) dt_mah.Columns.Add(fnc.cstr(dr["col_name"]));
            return true;
        }

        /// <summary>The shifts by "id|0" (and "00000", the day without a shift), from table shift.</summary>
        public void get_shifts()
        {
            shifts.Clear();
            shift none = new shift();
            none.name = "";
            none.shiftkind = none.shiftkind_ = "1000";
            shifts["00000"] = none;
            foreach (DataRow dr in sql.Select("select * from shift").Rows)
            {
                shift s = new shift();
                // A shift made on page_workgroup_shift has no id: it is known by its code, and its hours
                // and allowances are the ones that page writes (enter_minute .. leave_minute, delay_enter, hurry_leave).
                bool made_by_page = dr["id"] is DBNull && dr.Table.Columns.Contains("code");
                s.id = fnc.cint(made_by_page ? dr["code"] : dr["id"]);
                s.name = fnc.cstr(dr["name"]);
                s.shiftkind = s.shiftkind_ = fnc.cstr(dr["shiftkind"]);
                s.daily_start = fnc.cint(dr[made_by_page ? "enter_minute" : "daily_start"]);
                s.daily_time = made_by_page ? fnc.cint(dr["leave_minute"]) - s.daily_start : fnc.cint(dr["daily_time"]);
                // A shift with no Thursday/Friday hours of its own keeps its daily hours on that day.
                s.daily_p_start = fnc.cint(dr["daily_p_time"]) == 0 ? s.daily_start : fnc.cint(dr["daily_p_start"]);
                s.daily_p_time = fnc.cint(dr["daily_p_time"]) == 0 ? s.daily_time : fnc.cint(dr["daily_p_time"]);
                s.ramezan_start = s.ramezan_p_start = s.daily_start;
                s.ramezan_time = s.ramezan_p_time = s.daily_time;
                s.max_delay_arrival_ = s.ramezan_max_delay_arrival = fnc.cint(dr[made_by_page ? "delay_enter" : "max_delay_arrival"]);
                s.max_snap_exit_ = s.ramezan_max_snap_exit = fnc.cint(dr[made_by_page ? "hurry_leave" : "max_snap_exit"]);
                s.free_shift = fnc.cint(dr["free_shift"]) == 1;
                s.st_dinner = s.rst_dinner = fnc.cint(dr["st_dinner"]);
                s.en_dinner = s.ren_dinner = fnc.cint(dr["en_dinner"]);
                s.le_dinner = s.rle_dinner = fnc.cint(dr["le_dinner"]);
                shifts[s.id + "|0"] = s;
            }
        }

        /// <summary>The shifts whose hours is_out_of_shift checks a time against (the columns that hold the times: in_column, out_column).</summary>
        public void load_shift_times(string in_column, string out_column)
        {
            get_shifts();
        }

        /// <summary>Whether time (HH:mm) lies outside the hours of every shift load_shift_times loaded.</summary>
        public bool is_out_of_shift(string time)
        {
            int t = fnc.time_to_minute(time);
            foreach (KeyValuePair<string, shift> s in shifts)
            {
                if (s.Key == "00000") continue;
                int st = s.Value.daily_start, en = st + s.Value.daily_time;
                if (t >= st && t <= en || en > 1440 && t + 1440 <= en) return false;
            }
            return true;
        }

        /// <summary>The period the engine's day loops run: date_start to date_end.</summary>
        public void get_begin_finish_date(string sdate, string edate)
        {
            date_start = sdate;
            date_end = edate;
        }

        /// <summary>The official holidays of the period set by get_begin_finish_date.</summary>
        public void get_holidays()
        {
            initial_free_day(date_start, date_end);
        }

        /// <summary>Makes people row prow_ the person the engine works on (pid from people) for sdate to edate.</summary>
        public void load_employee(string prow_, string sdate, string edate)
        {
            prow = prow_;
            DataTable dt = sql.Select("select pid from people where [row] = @row", "@row", fnc.cint(prow_));
            pid = dt.Rows.Count == 0 ? "" : fnc.cstr(dt.Rows[0]["pid"]);
            get_begin_finish_date(sdate, edate);
        }

        /// <summary>The clock records of date (the devices' and the pages'), by time: person_id, time.</summary>
        public DataTable records_of_day(string date)
        {
            load_tables(date, date);
            return dt_history;
        }

        /// <summary>The request kinds whose totals each person's month row carries.</summary>
        void get_cartable_summary(string sdate, string edate)
        {
            dt_all_request = sql.Select("select * from request_kind");
        }

        /// <summary>The time-value window of the sub-report: from the first day's start to the last day's end.</summary>
        void get_min_max_time_of_subReport(string date_st, string date_en)
        {
            sub_rep_min_tv = date_to_tv(date_st, "yyyy/MM/dd");
            sub_rep_max_tv = date_to_tv(date_en, "yyyy/MM/dd") + _24h;
        }

        /// <summary>
        /// One person's period, date_start to date_end, through the day pieces. Before the days: each day's shift and
        /// work group (da_permission_day), employment (load_employment_day) and section (load_section_day), from the day
        /// before to the day after, and each day's window of clock records between its neighbours' shifts
        /// (calc_tst_ten); the requests approved by mail made permissions (check_mail); the person's leave (load_leave)
        /// as the pieces read it (load_permissions); the holidays of the period (cnt_free_day) and the days of each
        /// request kind (cnt_leave). Then each day (calc_day); the pieces' month counters (PMonth) go to PsumMonth.
        /// </summary>
        void calc_row()
        {
            int year, month;
            fnc.current_year_month(date_end, out year, out month);
            PsumMonth.year = year;
            PsumMonth.month = month;
            PMonth = new parameters_month();
            PMonth.dynamic_parameter = new variable();
            dr_mah["memo_mah_"] = dr_mah["cname_mah_"] = "";
            start_date_pre = fnc.PrevDay(date_start);
            end_date_next = fnc.NextDay(date_end);
            cnt_day = fnc.get2dateToDay(date_end, date_start) + 1;
            day_shift_[] day_shift = new day_shift_[cnt_day + 2];
            da_permission_day(false, "", prow, start_date_pre, end_date_next, ref day_shift);
            load_employment_day(irow, prow, ref day_shift);
            load_section_day(irow, prow, ref day_shift);
            calc_tst_ten(start_date_pre, end_date_next, ref day_shift);
            check_mail(prow, pid);
            load_leave();
            load_permissions();
            PsumMonth.cnt_month_freeday = cnt_free_day(date_start, date_end);
            foreach (DataRow r in dt_all_request.Rows)
                PsumMonth.dynamic_parameter["req" + r["fild_request"]] += cnt_leave(prow, fnc.cstr(r["id"]), date_start, end_date_next);
            // the work stoppages page_stop_work enters for the person (one not ended has no edate)
            DataTable stops = sql.Select("select s.sdate, isnull(s.edate, '') as edate from stop_works s " +
                "where s.prow = @prow and s.sdate <= @edate and (s.edate is null or s.edate = '' or s.edate >= @sdate)", "@prow", prow, "@edate", date_end, "@sdate", date_start);
            roz_rows.Clear();
            io_auto = "in";
            int k = 1;
            load_delay_snap();
            for (string d = date_start; fnc.date_le(d, date_end); d = fnc.NextDay(d), k++)
            {
                delay_snap_day(d);
                calc_day(d, day_shift, k, stops);
            }
            PsumMonth.cnt_taradod_in_free += PMonth.cnt_taradod_in_free;
            PsumMonth.cnt_mission_hagh_raft += PMonth.cnt_mission_hagh_raft;
            PsumMonth.cnt_mission_hagh_bargasht += PMonth.cnt_mission_hagh_bargasht;
            PsumMonth.cnt_month_day_work = PsumMonth.cnt_month_day - PsumMonth.cnt_month_freeday;
        }

        /// <summary>
        /// Day d (slot k of day_shift). The state the pieces read: the day row dr_day, the employment, work group and
        /// shift of the day, pday with the shift's times and allowances, the work group's windows and choices and whether
        /// the day and its neighbours are free; the records of its window (a free shift's completed by calc_free_shift),
        /// the person's groups of the day (get_group), its hourly and daily permissions; the rests (initial_rest) taken
        /// from its presence (calc_rest). A day with no shift hours to keep (holiday, Friday, no shift, a free shift) is
        /// all overtime: RowLoading_ot, and the hourly permissions beside its presence (calc_permission_inday_ot). A work
        /// day: the night and holiday work of its presence (calc_shabkari, calc_tatilkari), the shift's part before the
        /// first entry, after the last exit and between an exit and the next entry split by the hourly permissions
        /// (calc_permission_inday), what is left of them counted (calc_lid when the work group takes the allowances from
        /// leave, else calc_mid: a gap the day's shortage pday.kasr) and late and early forgiven within the allowances
        /// (calc_max_delay_arival, calc_max_snap_exit), and absence. Then the daily permission
        /// (calc_permission_daily). The figures go to PsumMonth and the day row; the day's note to the month's (add_month_info).
        /// </summary>
        void calc_day(string d, day_shift_[] day_shift, int k, DataTable stops)
        {
            date = d;
            date_value = date_to_tv(d, "yyyy/MM/dd");
            pday = new parameters_day();
            pday.date = d;
            pday.date_value = date_value;
            pday.dow = day_of_week(d);
            pday.dynamic_parameter = PMonth.dynamic_parameter;
            dr_day = dt_roz.NewRow();
            dr_day["memo_day_"] = dr_day["cname_day_"] = "";
            get_employment(day_shift[k].em);
            get_whorkgroup(day_shift[k].wg);
            int shid = Math.Max(0, day_shift[k].sh);
            pday.ramezan_day = check_ramezan_range(d);
            shift_ = get_shift(shid, 0, pday.dow, pday.ramezan_day == 1, d, true);
            tst = day_shift[k].tst1;
            ten = day_shift[k].ten1;
            ten_pre = day_shift[k - 1].ten1;
            tst_next = day_shift[k + 1].tst1;

            pday.free_rasmi = check_free_day_rasmi(d) ? 1 : 0;
            pday.free_jome = pday.dow == 5 ? 1 : 0;
            pday.free_shift = shift_.free_shift ? 1 : 0;
            pday.free_day = pday.free_rasmi == 1 || pday.free_jome == 1 || shid == 0 || shift_.free_shift ? 1 : 0;
            free_jome_preday = day_of_week(fnc.PrevDay(d)) == 5;
            pday.free_day_pre = free_jome_preday || check_free_day_rasmi(fnc.PrevDay(d)) ? 1 : 0;
            free_jome_nextday = day_of_week(fnc.NextDay(d)) == 5;
            free_nextday = free_jome_nextday || check_free_day_rasmi(fnc.NextDay(d));
            // a free day has no shift hours to keep
            pday.shift_id = pday.free_day == 1 ? 0 : shid;
            pday.shift_name = shift_.name;
            pday.shift_start_value = date_value + shift_.shift_start_int;
            pday.shift_lenght = shift_.shift_lenght_int;
            pday.shift_end_value = pday.shift_start_value + pday.shift_lenght;
            pday.max_delay_arrival = shift_.max_delay_arrival;
            pday.max_snap_exit = shift_.max_snap_exit;
            pday.max_delay_arrival_once = pday.max_snap_exit_once = 1;
            pday.workgroup_id = workgroup_.code;
            pday.shabkari_start = workgroup_.shabkari_start;
            pday.shabkari_end = workgroup_.shabkari_end;
            pday.tatilkari_start = workgroup_.tatilkari_start;
            pday.tatilkari_end = workgroup_.tatilkari_end;
            pday.tatilkari_filter = workgroup_.tatilkari_rasmi_to_ezafekari ? 0 : 1;
            pday.jomekari_filter = workgroup_.tatilkari_jome_to_ezafekari ? 0 : 1;
            pday.calc_shabkari_in_ot = workgroup_.shabkari_in_ot ? 1 : 0;
            pday.calc_shabkari_in_mid = workgroup_.shabkari_in_mid ? 1 : 0;
            pday.auto_otd = workgroup_.auto_otd ? 1 : 0;
            pday.max_overtime_day = workgroup_.max_overtime_day;
            pday.leave_sub_dinner = workgroup_.leave_sub_dinner ? fanoos_db.eventType.exec : 0;
            pday.mission_sub_dinner = workgroup_.mission_sub_dinner ? fanoos_db.eventType.exec : 0;

            DataRow[] rec = dt_history.Select("person_id = '" + pid.Replace("'", "''") + "' AND time >= " + tst + " AND time < " + ten, "time");
            if (shift_.free_shift)
                calc_free_shift(ref rec);
            assign.Clear();
            get_group(prow, ref assign);
            DataRow[] inday = dt_permission_inday.Select("date_col >= " + tst + " AND date_col < " + ten);
            DataRow[] daily = dt_permission_daily.Select("sdate <= '" + d + "' AND edate >= '" + d + "'");
            bool stopped = stops.Select("sdate <= '" + d + "' and (edate = '' or edate >= '" + d + "')").Length > 0;

            List<timelist2> parts = presence(rec);
            initial_rest();
            calc_rest(ref parts);
            int karkerd = 0;
            if (pday.free_day == 1)
            {
                RowLoading_ot(ref rec, inday, workgroup_);
                calc_permission_inday_ot(ref parts);
            }
            else
            {
                pday.cnt_time = rec.Length;
                foreach (timelist2 s in parts)
                {
                    if (s.kind == maen.f_bedehi_in_day) continue;   // a gap: a shortage below
                    int tatilkari, jomekari;
                    calc_tatilkari(s, out tatilkari, out jomekari);
                    pday.tatilkari += tatilkari;
                    pday.jomekari += jomekari;
                    // night work in the shift, and outside it when the work group counts it in overtime
                    if (s.kind == maen.f_normal_work || pday.calc_shabkari_in_ot == 1)
                        pday.shabkari += calc_shabkari(s);
                    if (s.kind == maen.f_normal_work) pday.presence_in_shift += s.len;
                    else if (s.t2.time_value <= pday.shift_start_value) pday.otb += s.len;
                    else pday.otn += s.len;
                }
                foreach (time_rest r in time_rest_list)
                {
                    pday.rest_use += r.use;
                    pday.rest_unuse += r.ot;
                }
                List<timelist2> shortages = new List<timelist2>();
                if (rec.Length > 0)
                {
                    int first = fnc.cint(rec[0]["time"]), last = fnc.cint(rec[rec.Length - 1]["time"]);
                    if (first > pday.shift_start_value)
                        shortages.Add(shortage(pday.shift_start_value, Math.Min(first, pday.shift_end_value), true));
                    if (rec.Length % 2 == 1)
                        pday.taradod_naghes = 1;   // the last entry has no exit: the day is incomplete
                    else if (last < pday.shift_end_value)
                        shortages.Add(shortage(Math.Max(last, pday.shift_start_value), pday.shift_end_value, false));
                }
                // the gaps inside the shift, less the rest calc_rest took from them: an exit and a return, late and early both
                foreach (timelist2 g in parts)
                {
                    if (g.kind != maen.f_bedehi_in_day) continue;
                    List<int> cut = new List<int> { g.t1.time_value };
                    g.rest_list.Sort((x, y) => x[0].CompareTo(y[0]));
                    foreach (int[] w in g.rest_list) cut.AddRange(w);
                    cut.Add(g.t2.time_value);
                    for (int j = 1; j < cut.Count; j += 2)
                    {
                        if (cut[j] <= cut[j - 1]) continue;
                        timelist2 s = shortage(cut[j - 1], cut[j], true);
                        s.se_mode = true;
                        shortages.Add(s);
                    }
                }
                calc_permission_inday(ref shortages, inday);
                foreach (timelist2 s in shortages)
                {
                    if (!s.da_mode && !s.se_mode) continue;   // a permission's part
                    int left = s.len, kasr_lm, add_presence = 0;
                    string detail;
                    if (workgroup_.max_da_se_sub_leave)
                        calc_lid(s.da_mode, s.se_mode, s, ref left, out kasr_lm, ref add_presence, out detail);
                    else
                        calc_mid(s.da_mode, s.se_mode, s, ref left, out kasr_lm, out detail);
                    karkerd += add_presence;
                    if (s.da_mode && s.se_mode) pday.kasr += left; else if (s.da_mode) pday.da += left; else pday.se += left;
                }
                parts.AddRange(shortages);
                calc_max_delay_arival(ref pday.da, ref karkerd);
                calc_max_snap_exit(ref pday.se, ref karkerd);
                if (rec.Length == 0 && !stopped)
                    pday.gheybat = 1;
            }
            // the parts of the hourly permissions (they carry their permission's row), by their kind
            foreach (timelist2 s in parts)
                if (!s.da_mode && !s.se_mode && s.row != null)
                    permission_minutes(s);
            calc_permission_daily(0, daily);
            pday.kasr_gheybat = pday.gheybat == 1 ? pday.shift_lenght : 0;
            pday.otall = pday.otb + pday.otn + pday.otd;
            int leave_taken = leave_of_day(d, pday.free_day == 1);

            if (stopped) PsumMonth.cnt_stop_day++;
            if (pday.free_day == 1)
            {
                PsumMonth.cnt_free_day++;
                if (pday.free_rasmi == 1) PsumMonth.cnt_free_rasmi++;
                else if (pday.free_jome == 1) PsumMonth.cnt_free_jome++;
                else PsumMonth.cnt_free_shift++;
            }
            else
            {
                PsumMonth.cnt_shift++;
                PsumMonth.cnt_day_work++;
                PsumMonth.day_time = shift_.shift_lenght_int;
                if (pday.gheybat == 1) { PsumMonth.cnt_gheybat++; PsumMonth.cnt_shift_gheybat++; }
                else if (rec.Length > 0) { PsumMonth.cnt_shift_hozor++; PsumMonth.cnt_day_hozor++; }
                if (pday.taradod_naghes == 1) PsumMonth.cnt_taradod_naghes++;
            }
            if (pday.tatilkari > 0) PsumMonth.cnt_tatilkari++;
            if (pday.jomekari > 0) PsumMonth.cnt_jomekari++;
            if (pday.shabkari > 0) PsumMonth.cnt_shabkari++;
            if (rec.Length > 0) PsumMonth.cnt_day_taradod++;
            PsumMonth.cnt_day++;
            PsumMonth.cnt_month_day++;
            PsumMonth.presence_all += pday.presence_all;
            PsumMonth.presence += pday.presence_all;
            PsumMonth.karkerd += pday.presence_all + karkerd;
            PsumMonth.karkerd_kole_hozor += pday.presence_all;
            PsumMonth.presence_in_shift += pday.presence_in_shift;
            PsumMonth.da += pday.da;
            PsumMonth.se += pday.se;
            PsumMonth.kasr_gheybat += pday.kasr_gheybat;
            PsumMonth.kasr += pday.da + pday.se + pday.kasr + pday.kasr_gheybat;
            PsumMonth.kasrall += pday.da + pday.se + pday.kasr + pday.kasr_gheybat;
            PsumMonth.bakhshodegi += pday.bakhshodegi;
            PsumMonth.tatilkari += pday.tatilkari;
            PsumMonth.jomekari += pday.jomekari;
            PsumMonth.shabkari += pday.shabkari;
            PsumMonth.otb += pday.otb;
            PsumMonth.otn += pday.otn;
            PsumMonth.otd += pday.otd;
            PsumMonth.otm += pday.otm;
            PsumMonth.otall += pday.otall;
            PsumMonth.rest_use += pday.rest_use;
            PsumMonth.rest_unuse += pday.rest_unuse;
            PsumMonth.kasr_esth += pday.kasr_esth;
            PsumMonth.kasr_estla += pday.kasr_estla;
            PsumMonth.kasr_other += pday.kasr_other;
            PsumMonth.dec_mission += pday.dec_mission;
            PsumMonth.ld += pday.leave_day;
            PsumMonth.ldbi += pday.leave_bi;
            PsumMonth.ldbh += pday.leave_bh;
            PsumMonth.ldo += pday.leave_other;
            PsumMonth.md += pday.mission_day;
            // the day as the review's number: a month row stored (save_sql) takes a text with "/" for a date
            if (!string.IsNullOrEmpty(pday.detail))
                add_month_info(d.Replace("/", ""), pday.detail);

            string times = "";
            foreach (DataRow r in rec)
                times += (times == "" ? "" : " ") + fnc.minute_to_time(fnc.cint(r["time"]) - date_value);
            object[] day = { prow, pid, dr_mah["name"], d, pday.dow, shid, shift_.name, pday.free_day, times, pday.presence_all, pday.presence_in_shift,
                pday.da, pday.se, pday.gheybat, pday.otall, pday.tatilkari, pday.jomekari, leave_taken > 0 ? "-" : "", leave_taken > 0 ? leave_taken.ToString() : "",
                pday.otb, pday.otn, pday.otd, pday.shabkari, pday.rest_use, pday.kasr_esth, pday.dec_mission, pday.kasr };
            string[] names = ("prow pid name date dow shift_id shift_name free_day times presence presence_in_shift da se gheybat otall tatilkari jomekari sign minute " +
                "otb otn otd shabkari rest_use kasr_esth dec_mission kasr").Split(' ');
            for (int i = 0; i < names.Length; i++)
                dr_day[names[i]] = day[i];
            object[] review = review_values(d, shid, pday.free_day == 1, rec, pday.shift_start_value, pday.shift_end_value);
            names = review_columns.Split(' ');
            for (int i = 0; i < names.Length; i++)
                dr_day[names[i]] = review[i];
            roz_rows.Add(dr_day);
        }

        /// <summary>
        /// The day's records in pairs (entry, exit), their time less the time to change dress (calc_change_dress) summed in
        /// pday.presence_all, as the segments calc_rest takes a rest from: on a work day split at the shift's start and
        /// end (the part in the shift normal work, the rest work outside the shift), and between an exit and the next entry the
        /// gap inside the shift (maen.f_bedehi_in_day: a rest taken out of it is no shortage); on a free day the day's work.
        /// </summary>
        List<timelist2> presence(DataRow[] rec)
        {
            List<timelist2> work = new List<timelist2>();
            for (int i = 1; i < rec.Length; i += 2)
            {
                int a = fnc.cint(rec[i - 1]["time"]), b = fnc.cint(rec[i]["time"]), len = b - a;
                calc_change_dress(ref len, 0);
                pday.presence_all += len;
                int[] cuts = pday.free_day == 1 ? new[] { a, b } :
                    new[] { a, Math.Max(a, Math.Min(b, pday.shift_start_value)), Math.Max(a, Math.Min(b, pday.shift_end_value)), b };
                for (int j = 1; j < cuts.Length; j++)
                {
                    if (cuts[j] <= cuts[j - 1]) continue;
                    timelist2 s = new timelist2();
                    s.t1.time_value = cuts[j - 1];
                    s.t2.time_value = cuts[j];
                    s.len = cuts[j] - cuts[j - 1];
                    s.kind = pday.free_day == 1 ? fanoos_db.DCworkin : j == 2 ? maen.f_normal_work : fanoos_db.SCworkout;
                    s.rest_list = new List<int[]>();
                    work.Add(s);
                }
                // on a work day, the gap inside the shift to the next entry
                int back = i + 1 < rec.Length && pday.free_day == 0 ? Math.Min(fnc.cint(rec[i + 1]["time"]), pday.shift_end_value) : 0, from = Math.Max(b, pday.shift_start_value);
                if (back > from)
                {
                    timelist2 g = shortage(from, back, false);
                    g.kind = maen.f_bedehi_in_day;
                    work.Add(g);
                }
            }
            return work;
        }

        /// <summary>The part start..end of the shift the person was not at work: late (before the first entry) or early (after the last exit); a gap between an exit and an entry is both.</summary>
        static timelist2 shortage(int start, int end, bool late)
        {
            timelist2 s = new timelist2();
            s.t1.time_value = start;
            s.t2.time_value = end;
            s.len = end - start;
            s.kind = "mor";
            s.da_mode = late;
            s.se_mode = !late;
            s.rest_list = new List<int[]>();
            return s;
        }

        /// <summary>A part of an hourly permission: its minutes to its kind's (mission, sick, unpaid, else entitled leave).</summary>
        void permission_minutes(timelist2 s)
        {
            DataRow[] p = dt_permission_inday.Select("row = '" + s.row.Replace("'", "''") + "'");
            string cls = p.Length == 0 ? "leave" : leave_class(fnc.cstr(p[0]["permits_name"]));
            if (cls == "mamuriat") pday.dec_mission += s.len;
            else if (cls == "estelaji") pday.kasr_estla += s.len;
            else if (cls == "bedone_hoghogh") pday.kasr_other += s.len;
            else pday.kasr_esth += s.len;
        }

        /// <summary>
        /// The person's permissions (load_leave's, a kind by its name) as the day pieces read them: the hourly ones in
        /// dt_permission_inday (start and end as time values, date_col the start, permits_id 99 a mission, 1 leave), the daily ones in
        /// dt_permission_daily, each a whole day of the shift, taken only on a day without records (io action 1): request
        /// kind 2 a mission, else leave of kind 1 entitled, 2 sick, 4 other (unpaid); the program keeps no yearly limit of a
        /// kind (value). The count of each kind's daily permissions this year goes among PMonth's parameters, which
        /// calc_permission_daily compares with it.
        /// </summary>
        void load_permissions()
        {
            dt_permission_inday = new DataTable();
            foreach (string c in "row date_col start end permits_id permits_name".Split(' '))
                dt_permission_inday.Columns.Add(c, c == "row" || c == "permits_name" ? typeof(string) : typeof(int));
            dt_permission_daily = new DataTable();
            foreach (string c in ("sdate edate date title title_confirm permission_request_kind_id permission_time_kind_id permission_io_action_id " + HFDA_day_serice_place +
                " zemange_tshkhis civilized_time_free_all civilized_time_free civilized_time_free_after_check_shift permission_day_free_calc permission_day_sub_day_esteh " +
                "permission_day_moazaf_sub permission_kind_id permission_time over_time start_time end_time cnt_mission_hagh_raft cnt_mission_hagh_bargasht " +
                "mission_day_free mission_day_factor value").Split(' '))
                dt_permission_daily.Columns.Add(c);
            foreach (DataRow p in dt_leave_permission.Rows)
            {
                string kind = fnc.cstr(p["kind_name"]), cls = leave_class(kind);
                string sdate = fnc.cstr(p["sdate"]), edate = fnc.cstr(p["edate"]) == "" ? sdate : fnc.cstr(p["edate"]);
                if (fnc.cstr(p["val1"]) != "")
                {
                    int start = date_to_tv(sdate, "yyyy/MM/dd") + fnc.time_to_minute(fnc.cstr(p["val1"]));
                    dt_permission_inday.Rows.Add(fnc.cstr(p["permission_id"]), start, start, start + fnc.diff_time_int(fnc.cstr(p["val1"]), fnc.cstr(p["val2"])),
                        cls == "mamuriat" ? 99 : 1, kind);
                    continue;
                }
                DataRow r = dt_permission_daily.NewRow();
                r["sdate"] = r["date"] = sdate;
                r["edate"] = edate;
                r["title"] = r["title_confirm"] = kind;
                r["permission_request_kind_id"] = cls == "mamuriat" ? 2 : 1;
                r["permission_kind_id"] = cls == "estelaji" ? 2 : cls == "bedone_hoghogh" ? 4 : 1;
                r["permission_io_action_id"] = r["civilized_time_free_all"] = r["mission_day_factor"] = 1;
                r["value"] = int.MaxValue;
                dt_permission_daily.Rows.Add(r);
                if (!PMonth.dynamic_parameter.ContainsKey(_parameter + kind))
                    PMonth.dynamic_parameter[_parameter + kind] = cnt_permission_daily_year(prow, sdate, kind);
            }
        }

        /// <summary>The latest of the assignments (sorted by sdate) in force on date d; null when none is.</summary>
        static DataRow assignment_on(DataRow[] assigned, string d)
        {
            DataRow on = null;
            foreach (DataRow a in assigned)
                if (fnc.date_le(fnc.cstr(a["sdate"]), d) && (fnc.cstr(a["edate"]) == "" || fnc.date_le(d, fnc.cstr(a["edate"]))))
                    on = a;
            return on;
        }

        /// <summary>
        /// The shift in force on each day from sdate to edate for person prow_ (slot 0 is sdate), from the
        /// shift assignments load_tables read, and the work group of that shift that has its rules ("-1" none);
        /// -1 on a day no assignment covers. False when none covers any day: the person has no shift program
        /// for the range. person_shift holds no section, so all_section and section_id select nothing more.
        /// </summary>
        public bool da_permission_day(bool all_section, string section_id, string prow_, string sdate, string edate, ref day_shift_[] day_shift)
        {
            DataRow[] assigned = dt_person_shift.Select("prow = " + fnc.cint(prow_), "sdate");
            bool any = false;
            int i = 0;
            for (string d = sdate; fnc.date_le(d, edate) && i < day_shift.Length; d = fnc.NextDay(d), i++)
            {
                DataRow on = assignment_on(assigned, d);
                day_shift[i].sh = on == null ? -1 : fnc.cint(on["shift_id"]);
                day_shift[i].wg = on == null || on["wg"] is DBNull ? "-1" : fnc.cstr(on["wg"]);
                any |= day_shift[i].sh != -1;
            }
            return any;
        }

        /// <summary>The index of the first condition whose date range holds dv; false (index -1) when none does or none are loaded.</summary>
        public bool CheckExceptionRecord(List<parameters_exp_condition> conditions, int dv, out int index)
        {
            index = conditions == null ? -1 : conditions.FindIndex(c => c.sdate <= dv && dv <= c.edate);
            return index >= 0;
        }

        /// <summary>The month aggregation of one person: PsumMonth into the person's row, the day's detail list (add_list's) into
        /// dt_sub_rep, then the person's leave.</summary>
        public void request_read_field_temp_pid_sum_month()
        {
            copy_SUMmah_to_datatable();
            copy_sub_report_to_datatable();
            copy_leave_to_datatable();
        }

        /// <summary>The day aggregation of one person (only when day figures are kept): the days into dt_roz.</summary>
        public void request_read_field_temp_pid_sum_month_day_roz_others()
        {
            foreach (DataRow r in roz_rows) dt_roz.Rows.Add(r);
            roz_rows.Clear();
        }

        /// <summary>The total row of all people: counts summed, times summed as hh:mm.</summary>
        void sum_markaz()
        {
            if (dt_mah.Rows.Count < 2) return;
            DataRow total = dt_mah.NewRow();
            total["name"] = "جمع";
            foreach (string c in mah_columns)
            {
                if (!c.StartsWith("cnt_") && Array.IndexOf(new[] { "presence_all", "presence_in_shift", "presence", "da", "se", "kasr", "kasrall", "kasr_gheybat", "tatilkari", "jomekari", "bakhshodegi", "otall" }, c) < 0)
                    continue;
                int sum = 0;
                foreach (DataRow r in dt_mah.Rows)
                    sum += c.StartsWith("cnt_") ? fnc.cint(r[c]) : fnc.time_to_minute(fnc.cstr(r[c]));
                total[c] = c.StartsWith("cnt_") ? sum.ToString() : fnc.minute_to_time(sum);
            }
            dt_mah.Rows.Add(total);
        }

        /// <summary>Stores the month rows in table report_mah (save_report), without their messages (description,
        /// remark, error_text: "Start in organization: 1405/01/02" is text, which save_sql would read as a date).</summary>
        void insert_row_mah()
        {
            if (dt_mah.Rows.Count == 0) return;
            DataTable rows = dt_mah.Copy();
            foreach (string c in new[] { "description", "remark", "error_text" })
                if (rows.Columns.Contains(c)) rows.Columns.Remove(c);
            create_table("report_mah", rows);
            save_sql("report_mah", rows);
        }

        /// <summary>Minutes at midnight of date since 2000-01-01; date is solar yyyy/MM/dd, or Gregorian yyyyMMdd.</summary>
        public static int date_to_tv(string date, string format)
        {
            DateTime g;
            if (fnc.is_date(date)) g = fnc.to_miladi(date);
            else if (!DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out g)) return 0;
            return (int)(g.Date - tv_origin).TotalMinutes;
        }

        void timevalue_2_date_time(int tv, out string date, out string time)
        {
            int day = (int)Math.Floor(tv / (double)_24h);
            date = fnc.to_shamsi(tv_origin.AddDays(day));
            time = fnc.minute_to_time(tv - day * _24h);
        }

        /// <summary>Sunday 0 ... Friday 5, Saturday 6.</summary>
        public int day_of_week(string date)
        {
            return (int)fnc.to_miladi(date).DayOfWeek;
        }

        void year_range(string date, out string sdate, out string edate)
        {
            int y, m, d;
            fnc.split_date(date, out y, out m, out d);
            sdate = fnc.make_date(y, 1, 1);
            edate = fnc.make_date(y, 12, fnc.month_days(y, 12));
        }

        /// <summary>Days of request request_id taken by prow from sdate to edate, as a "count" column.</summary>
        DataTable get_permission_daily(string prow, string sdate, string edate, string request_id)
        {
            return sql.Select("select count(*) as count from cnt_leave where id = @id and sdate <= @edate and edate >= @sdate and request_id = @request",
                "@id", prow, "@edate", edate, "@sdate", sdate, "@request", request_id);
        }

        /// <summary>The first condition whose date range holds dv; its start time goes to stime.</summary>
        bool check_exp_condition(List<parameters_exp_condition> conditions, int dv, out int stime)
        {
            foreach (parameters_exp_condition c in conditions)
            {
                if (c.sdate <= dv && dv <= c.edate)
                {
                    stime = c.stime;
                    return true;
                }
            }
            stime = 0;
            return false;
        }

        /// <summary>Sets value from o when o holds a whole number.</summary>
        static bool tryParseInt(ref int value, object o)
        {
            int v;
            if (!int.TryParse(fnc.cstr(o).Trim(), out v)) return false;
            value = v;
            return true;
        }

        /// <summary>A bit column as 0/1.</summary>
        static int ConvertByteToBool(string s)
        {
            s = (s ?? "").Trim().ToLowerInvariant();
            return s == "1" || s == "true" ? 1 : 0;
        }

        static bool ConvertYesNoToBool(string s)
        {
            s = (s ?? "").Trim().ToLowerInvariant();
            return s == "1" || s == "true" || s == "yes" || s == "y" || s == "بله";
        }

        /// <summary>A date given as a whole number yyyyMMdd (the daily review's form) as yyyy/MM/dd; other text as it is.</summary>
        public static string slash_date(string date)
        {
            long n;
            if (date != null && date.Length == 8 && long.TryParse(date, out n))
                return date.Substring(0, 4) + "/" + date.Substring(4, 2) + "/" + date.Substring(6, 2);
            return date;
        }

        /// <summary>
        /// When run has covered a whole month, its month file yyyy/MM.tdb under the working directory, which the
        /// daily review (ZalleRex/page_attendance) looks for before it runs that month: the first and the last day
        /// as whole numbers yyyyMMdd and the number of days, one line each. The program chose this form.
        /// </summary>
        void write_month_file(string sdate, string edate)
        {
            int y, m, d, y2, m2, d2;
            fnc.split_date(sdate, out y, out m, out d);
            fnc.split_date(edate, out y2, out m2, out d2);
            int days = fnc.month_days(y, m);
            if (d != 1 || y2 != y || m2 != m || d2 != days) return;
            System.IO.Directory.CreateDirectory(y.ToString());
            System.IO.File.WriteAllLines(y + "/" + m.ToString("00") + ".tdb", new[] { sdate.Replace("/", ""), edate.Replace("/", ""), days.ToString() });
        }

        /// <summary>One person's days from sdate to edate: run with per-day rows, so dt_roz holds them.</summary>
        public void print_roz(int prow, string sdate, string edate)
        {
            run(prow.ToString(), sdate, edate, null, false, false, true);
        }

        /// <summary>
        /// The month report of the ids (a comma list of people's numbers) from sdate
        /// to edate in dt_mah (nothing stored): the engine's person query takes one person a run, so each is run in turn
        /// (the last first, as run puts each new row on top) and the rows are numbered and the total row made once, over them all.
        /// </summary>
        public void report_sb_1(string prow, string sdate, string edate)
        {
            string[] ids = prow.Split(',');
            for (int i = ids.Length - 1; i >= 0; i--)
                run(fnc.cint(ids[i]).ToString(), sdate, edate, null, false, false, false);
            foreach (DataRow total in dt_mah.Select("prow is null"))
                dt_mah.Rows.Remove(total);
            for (int i = 0; i < dt_mah.Rows.Count; i++)
                dt_mah.Rows[i]["row"] = i + 1;
            sum_markaz();
        }
    }
}
