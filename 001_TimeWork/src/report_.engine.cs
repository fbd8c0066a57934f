using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace TimeWork
{
    /// <summary>
    /// The parts of report_ that run (report_.10.cs) calls and no piece in the build holds: the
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
            "karkard leave ezafe_kar mamuriat estelaji bedone_hoghogh taradodi_leave leave_year quota free_minute day_count value leave_hour").Split(' ');

        /// <summary>Columns of dt_roz, one row a person a day.</summary>
        static readonly string[] roz_columns = ("prow pid name date dow shift_id shift_name free_day times presence presence_in_shift da se gheybat otall " +
            "tatilkari jomekari memo_day_ cname_day_ sign minute " + review_columns).Split(' ');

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
        private List<object[]> roz_rows = new List<object[]>();
        private int sub_rep_min_tv, sub_rep_max_tv;

        /// <summary>
        /// Builds the columns of dt_mah, dt_roz and dt_sub_rep on the first call; later calls only
        /// empty their rows (what callers of clear() want between runs).
        /// </summary>
        public void init()
        {
            if (dt_mah.Columns.Count > 0)
            {
                dt_mah.Clear(); dt_roz.Clear(); dt_sub_rep.Clear(); dt_mah_sub.Clear();
                return;
            }
            foreach (string c in mah_columns) dt_mah.Columns.Add(c);
            foreach (string c in roz_columns) dt_roz.Columns.Add(c);
            foreach (string c in ("ni pid name date date1 time1 time2 lenght_text timevalue1 timevalue2 lenghtvalue detail kind prow shift_id data kind_id date_m " +
                "type value description outinreport orderinreport row_row pr_date time_start time_end minute comment " +
                // the daily review's columns of a sub-report row: the kind of permit it shows, its date and times, the permit's text
                "kind_sub date_of from_time to_time permit").Split(' '))
                dt_sub_rep.Columns.Add(c, c.EndsWith("inreport") ? typeof(int) : typeof(string));
        }

        /// <summary>Empties the month table before calc_mande runs the engine again.</summary>
        void ClearMande()
        {
            init();
        }

        /// <summary>
        /// Loads what every person of the period needs: holidays, fasting days, shifts, the
        /// people's shift assignments and the clock records from sdate to edate (both included).
        /// </summary>
        public bool load_tables(string sdate, string edate)
        {
            if (dt_mah.Columns.Count == 0) init();
            initial_free_day(sdate, edate);
            initial_ramezan_day(sdate, edate);

            get_shifts();

            dt_person_shift = sql.Select("select * from person_shift where sdate <= @edate and (edate is null or edate = '' or edate >= @sdate)",
                "@edate", edate, "@sdate", sdate);
            dt_history_ = sql.Select("select * from history where time >= @st and time < @en order by time",
                "@st", date_to_tv(sdate, "yyyy/MM/dd"), "@en", date_to_tv(edate, "yyyy/MM/dd") + _24h);
            // The records the pages enter (tbl_history, filed under the tag prow of tbl_person, whose
            // person_id is the people's pid) join the devices' records; deleted ones are left out.
            foreach (DataRow dr in sql.Select("select p.person_id, h.hdate, h.htime from tbl_history h join tbl_person p on p.prow = h.prow " +
                "where h.hdeleted = 0 and h.hdate >= @sdate and h.hdate <= @edate", "@sdate", sdate, "@edate", edate).Rows)
            {
                DataRow r = dt_history_.NewRow();
                r["person_id"] = dr["person_id"];
                r["date"] = dr["hdate"];
                r["time"] = date_to_tv(fnc.cstr(dr["hdate"]), "yyyy/MM/dd") + fnc.time_to_minute(fnc.cstr(dr["htime"]));
                dt_history_.Rows.Add(r);
            }
            dt_history_.DefaultView.Sort = "time";
            dt_history = dt_history_.DefaultView.ToTable();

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
        /// One person's period, date_start to date_end: for each day the shift in force, whether
        /// the day is free (official holiday, Friday, no shift or a free shift), the clock records
        /// taken in pairs (in, out), presence, presence inside the shift, late arrival beyond the
        /// shift's allowance, early exit, absence, overtime (presence outside the shift on a work day), the days of a work stoppage
        /// (cnt_stop_day); the totals go to PsumMonth, the days to dt_roz.
        /// </summary>
        void calc_row()
        {
            int year, month;
            fnc.current_year_month(date_end, out year, out month);
            PsumMonth.year = year;
            PsumMonth.month = month;
            DataRow[] assigned = dt_person_shift.Select("prow = " + fnc.cint(prow), "sdate");
            roz_rows.Clear();
            load_leave();
            // the work stoppages page_stop_work enters for the pages' person of the same number (one not ended has no edate)
            DataTable stops = sql.Select("select s.sdate, isnull(s.edate, '') as edate from stop_works s join tbl_person t on t.prow = s.prow " +
                "where t.person_id = @pid and s.sdate <= @edate and (s.edate is null or s.edate = '' or s.edate >= @sdate)", "@pid", pid, "@edate", date_end, "@sdate", date_start);

            for (string d = date_start; fnc.date_le(d, date_end); d = fnc.NextDay(d))
            {
                date = d;
                date_value = date_to_tv(d, "yyyy/MM/dd");
                pday = new parameters_day();
                pday.date = d;
                pday.date_value = date_value;
                pday.dow = day_of_week(d);

                int shid = Math.Max(0, shift_on(assigned, d));
                shift_ = get_shift(shid, 0, pday.dow, check_ramezan_range(d) == 1, d);

                DataRow[] rec = dt_history.Select("person_id = '" + pid.Replace("'", "''") + "' AND time >= " + date_value + " AND time < " + (date_value + _24h), "time");
                int st = date_value + shift_.shift_start_int, en = st + shift_.shift_lenght_int;
                string times = "";
                for (int i = 0; i < rec.Length; i++)
                {
                    int t = fnc.cint(rec[i]["time"]);
                    times += (times == "" ? "" : " ") + fnc.minute_to_time(t - date_value);
                    if (i % 2 == 0) continue;
                    int t0 = fnc.cint(rec[i - 1]["time"]);
                    pday.presence_all += t - t0;
                    pday.presence_in_shift += Math.Max(0, Math.Min(t, en) - Math.Max(t0, st));
                }

                pday.free_rasmi = check_free_day_rasmi(d) ? 1 : 0;
                pday.free_jome = pday.dow == 5 ? 1 : 0;
                bool free = pday.free_rasmi == 1 || pday.free_jome == 1 || shid == 0 || shift_.free_shift;
                bool on_leave;
                int leave_taken = leave_of_day(d, free, out on_leave);
                bool stopped = stops.Select("sdate <= '" + d + "' and (edate = '' or edate >= '" + d + "')").Length > 0;
                if (stopped) PsumMonth.cnt_stop_day++;
                if (free)
                {
                    PsumMonth.cnt_free_day++;
                    if (pday.free_rasmi == 1) PsumMonth.cnt_free_rasmi++;
                    else if (pday.free_jome == 1) PsumMonth.cnt_free_jome++;
                    else PsumMonth.cnt_free_shift++;
                    if (pday.presence_all > 0)
                    {
                        if (pday.free_rasmi == 0 && pday.free_jome == 1) { pday.jomekari = pday.presence_all; PsumMonth.cnt_jomekari++; }
                        else { pday.tatilkari = pday.presence_all; PsumMonth.cnt_tatilkari++; }
                    }
                }
                else
                {
                    PsumMonth.cnt_shift++;
                    PsumMonth.cnt_day_work++;
                    PsumMonth.day_time = shift_.shift_lenght_int;
                    // A day of daily leave or of a work stoppage without records is no absence.
                    if (rec.Length == 0 && !on_leave && !stopped)
                    {
                        pday.gheybat = 1;
                        pday.kasr_gheybat = shift_.shift_lenght_int;
                        PsumMonth.cnt_gheybat++;
                        PsumMonth.cnt_shift_gheybat++;
                    }
                    else if (rec.Length > 0)
                    {
                        PsumMonth.cnt_shift_hozor++;
                        PsumMonth.cnt_day_hozor++;
                        int first = fnc.cint(rec[0]["time"]);
                        pday.da = first > st ? Math.Min(first, en) - st : 0;
                        if (rec.Length % 2 == 1)
                        {
                            // An odd count leaves the last entry without its exit: the day is incomplete.
                            pday.taradod_naghes = 1;
                            PsumMonth.cnt_taradod_naghes++;
                        }
                        else
                        {
                            int last = fnc.cint(rec[rec.Length - 1]["time"]);
                            pday.se = last < en ? en - Math.Max(last, st) : 0;
                        }
                        // The hours of leave or mission in the late arrival or the early exit excuse them.
                        foreach (int[] h in leave_hours)
                        {
                            pday.da -= Math.Max(0, Math.Min(h[1], st + pday.da) - Math.Max(h[0], st));
                            pday.se -= Math.Max(0, Math.Min(h[1], en) - Math.Max(h[0], en - pday.se));
                        }
                        // The shift's allowance covers a late arrival up to it; beyond it only the
                        // allowance is forgiven, and what is forgiven counts as bakhshodegi.
                        int grace = Math.Min(pday.da, shift_.max_delay_arrival);
                        pday.da -= grace;
                        pday.bakhshodegi += grace;
                        grace = Math.Min(pday.se, shift_.max_snap_exit);
                        pday.se -= grace;
                        pday.bakhshodegi += grace;
                    }
                    // On a work day the presence outside the shift's hours is overtime.
                    pday.otall = pday.presence_all - pday.presence_in_shift;
                }

                PsumMonth.presence_all += pday.presence_all;
                PsumMonth.karkerd += pday.presence_all;
                PsumMonth.presence += pday.presence_all;
                PsumMonth.presence_in_shift += pday.presence_in_shift;
                PsumMonth.da += pday.da;
                PsumMonth.se += pday.se;
                PsumMonth.kasr_gheybat += pday.kasr_gheybat;
                PsumMonth.kasr += pday.da + pday.se + pday.kasr_gheybat;
                PsumMonth.kasrall += pday.da + pday.se + pday.kasr_gheybat;
                PsumMonth.bakhshodegi += pday.bakhshodegi;
                PsumMonth.tatilkari += pday.tatilkari;
                PsumMonth.jomekari += pday.jomekari;
                PsumMonth.otall += pday.otall;
                PsumMonth.karkerd_kole_hozor += pday.presence_all;
                PsumMonth.cnt_day++;
                PsumMonth.cnt_month_day++;
                if (rec.Length > 0) PsumMonth.cnt_day_taradod++;

                List<object> day_row = new List<object> { prow, pid, dr_mah["name"], d, pday.dow, shid, shift_.name, free ? 1 : 0, times,
                    pday.presence_all, pday.presence_in_shift, pday.da, pday.se, pday.gheybat, pday.otall, pday.tatilkari, pday.jomekari, "", "",
                    leave_taken > 0 ? "-" : "", leave_taken > 0 ? leave_taken.ToString() : "" };
                day_row.AddRange(review_values(d, shid, free, rec, st, en));
                roz_rows.Add(day_row.ToArray());
            }
        }

        /// <summary>The shift of the latest of the assignments (sorted by sdate) in force on date d; -1 when none is.</summary>
        static int shift_on(DataRow[] assigned, string d)
        {
            int shid = -1;
            foreach (DataRow a in assigned)
                if (fnc.date_le(fnc.cstr(a["sdate"]), d) && (fnc.cstr(a["edate"]) == "" || fnc.date_le(d, fnc.cstr(a["edate"]))))
                    shid = fnc.cint(a["shift_id"]);
            return shid;
        }

        /// <summary>
        /// The shift in force on each day from sdate to edate for person prow_ (slot 0 is sdate), from the
        /// shift assignments load_tables read; -1 on a day no assignment covers. False when none covers
        /// any day: the person has no shift program for the range. person_shift holds no section, so
        /// all_section and section_id select nothing more.
        /// </summary>
        public bool da_permission_day(bool all_section, string section_id, string prow_, string sdate, string edate, ref day_shift_[] day_shift)
        {
            DataRow[] assigned = dt_person_shift.Select("prow = " + fnc.cint(prow_), "sdate");
            bool any = false;
            int i = 0;
            for (string d = sdate; fnc.date_le(d, edate) && i < day_shift.Length; d = fnc.NextDay(d), i++)
            {
                day_shift[i].sh = shift_on(assigned, d);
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

        /// <summary>The month aggregation of one person: PsumMonth into the person's row.</summary>
        public void request_read_field_temp_pid_sum_month()
        {
            copy_SUMmah_to_datatable();
            copy_leave_to_datatable();
        }

        /// <summary>The day aggregation of one person (only when day figures are kept): the days into dt_roz.</summary>
        public void request_read_field_temp_pid_sum_month_day_roz_others()
        {
            foreach (object[] r in roz_rows) dt_roz.Rows.Add(r);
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
        /// The month report of the ids (a comma list) from sdate to edate in dt_mah (nothing stored): the engine's person
        /// query takes one person a run, so each is run in turn (the last first, as run puts each new row on top) and
        /// the rows are numbered and the total row made once, over them all.
        /// </summary>
        public void report_sb_1(string prow, string sdate, string edate)
        {
            string[] ids = prow.Split(',');
            for (int i = ids.Length - 1; i >= 0; i--)
                run(ids[i], sdate, edate, null, false, false, false);
            foreach (DataRow total in dt_mah.Select("prow is null"))
                dt_mah.Rows.Remove(total);
            for (int i = 0; i < dt_mah.Rows.Count; i++)
                dt_mah.Rows[i]["row"] = i + 1;
            sum_markaz();
        }
    }
}
