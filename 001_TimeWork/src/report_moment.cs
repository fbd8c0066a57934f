/*
 * Builds a point-in-time attendance table: for a comma-separated list of people rows, a date and a
 * time (optionally an end time), CheckShift returns one DataTable row per person giving the shift
 * that moment belongs to, a status text and the clock in/out times up to it. It takes one of two
 * paths. With options.full_moment or by_full_moment it runs report_.single_record for the whole
 * day, copies its day figures and adds extra rows for hourly items. Otherwise it loads shifts and
 * clock records itself, works out on a minute scale where yesterday's shift ends and today's
 * begins, and pairs the records between that boundary and the moment. Callers can watch
 * progress_max and progress, and set stop to end the person loop early.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace TimeWork
{
    public partial class report_moment
    {
        /// <summary>
        /// Checked once per person in the non-full loop; setting it true breaks that loop, and the
        /// rows built so far are still returned. CheckShift resets it to false on entry, so it only
        /// works when set after the call has started.
        /// </summary>
        public bool stop;
        /// <summary>
        /// 1-based index of the person being handled in the non-full loop; the full-day path does
        /// not update it.
        /// </summary>
        public int progress;
        /// <summary>
        /// Raised once per CheckShift call, right after the people query, with the number of people
        /// rows found (repeats included), so a caller can size a progress display before progress
        /// starts moving.
        /// </summary>
        public event EventHandler<_EventArgs> progress_max;
        PersianCalendar pcalendar = new PersianCalendar();
        GregorianCalendar gcalendar = new GregorianCalendar();
        /// <summary>
        /// Carries the single integer passed to progress_max handlers.
        /// </summary>
        public class _EventArgs : EventArgs
        {
            public int value { set; get; }
        }
        public report_moment()
        {

        }
        /// <summary>
        /// Holds the distinct rows of the shift table once initialize has run.
        /// </summary>
        DataTable dt_all_shifts = new DataTable();
        //فراخوانی اولیه
        public void initialize()
        {
            MSSQL TempData = new MSSQL();
            // Replaces the field on each call, so calling initialize again reloads the shift rows
            // rather than adding to them.
            dt_all_shifts = TempData.Select("SELECT DISTINCT * from shift");
        }
        //فراخوانی جزیی
        public DataTable CheckShift(string sprow, string date, string time)
        {
            // Single-moment shorthand: the empty end_time is later replaced by time, so sh_mil_out
            // equals sh_mil_in and the _end columns stay empty, and the path is chosen by
            // options.full_moment alone.
            return CheckShift(sprow, date, time, "", false);
        }
        //کنترل رکورد 
        public DataTable CheckShift(string sprow, string date, string time,
                                    string end_time, bool by_full_moment)
        {
            // Cleared at the start of every call, so a stop request left from an earlier run does
            // not cut this one short.
            stop = false;
            string s_codes = "";
            // objReport holds every loaded table and per-person setting for this call; init runs
            // before any of its other members are used.
            report_ objReport = new report_();
            objReport.init();
            // The result schema is fixed: identity columns, shift columns, a status and duty pair
            // for the start moment with six in/out pairs, then the same group with an _end suffix
            // for the end moment. Columns.Add(name) creates each column as a string column.
            DataTable dt_result = new DataTable();
            DataColumn dc_prow = dt_result.Columns.Add("cl_prow");
            DataColumn dc_pcode = dt_result.Columns.Add("cl_pcode");
            DataColumn dc_pname = dt_result.Columns.Add("cl_pname");
            DataColumn dc_family = dt_result.Columns.Add("cl_family");
            DataColumn dc_name = dt_result.Columns.Add("cl_name");
            DataColumn dc_head_code = dt_result.Columns.Add("cl_head_Code");
            DataColumn dc_place = dt_result.Columns.Add("cl_place");
            DataColumn dc_post = dt_result.Columns.Add("cl_post");
            DataColumn dc_section = dt_result.Columns.Add("cl_section");
            DataColumn dc_shift_name = dt_result.Columns.Add("cl_shift_name");
            DataColumn dc_shift_kind = dt_result.Columns.Add("cl_shift_kind");
            DataColumn dc_day_dis = dt_result.Columns.Add("cl_day_work_type");
            DataColumn dc_sh_code = dt_result.Columns.Add("cl_shift_type");
            DataColumn dc_dis_name = dt_result.Columns.Add("cl_business_name");
            DataColumn dc_date = dt_result.Columns.Add("cl_date");
            DataColumn dc_shift_id = dt_result.Columns.Add("cl_shift_id");
            DataColumn dc_status = dt_result.Columns.Add("cl_status");
            DataColumn dc_duty = dt_result.Columns.Add("cl_duty");
            DataColumn dc_work_time = dt_result.Columns.Add("cl_work_time");
            DataColumn dc_in1 = dt_result.Columns.Add("cl_in1");
            DataColumn dc_out1 = dt_result.Columns.Add("cl_out1");
            DataColumn dc_in2 = dt_result.Columns.Add("cl_in2");
            DataColumn dc_out2 = dt_result.Columns.Add("cl_out2");
            DataColumn dc_in3 = dt_result.Columns.Add("cl_in3");
            DataColumn dc_out3 = dt_result.Columns.Add("cl_out3");
            DataColumn dc_in4 = dt_result.Columns.Add("cl_in4");
            DataColumn dc_out4 = dt_result.Columns.Add("cl_out4");
            DataColumn dc_in5 = dt_result.Columns.Add("cl_in5");
            DataColumn dc_out5 = dt_result.Columns.Add("cl_out5");
            DataColumn dc_in6 = dt_result.Columns.Add("cl_in6");
            DataColumn dc_out6 = dt_result.Columns.Add("cl_out6");
            // The _end group is filled only on the non-full path, and only when an end time
            // different from time was given.
            DataColumn dc_status_end = dt_result.Columns.Add("cl_status_end");
            DataColumn dc_in1_end = dt_result.Columns.Add("cl_in1_end");
            DataColumn dc_out1_end = dt_result.Columns.Add("cl_out1_end");
            DataColumn dc_in2_end = dt_result.Columns.Add("cl_in2_end");
            DataColumn dc_out2_end = dt_result.Columns.Add("cl_out2_end");
            DataColumn dc_in3_end = dt_result.Columns.Add("cl_in3_end");
            DataColumn dc_out3_end = dt_result.Columns.Add("cl_out3_end");
            DataColumn dc_in4_end = dt_result.Columns.Add("cl_in4_end");
            DataColumn dc_out4_end = dt_result.Columns.Add("cl_out4_end");
            DataColumn dc_in5_end = dt_result.Columns.Add("cl_in5_end");
            DataColumn dc_out5_end = dt_result.Columns.Add("cl_out5_end");
            DataColumn dc_in6_end = dt_result.Columns.Add("cl_in6_end");
            DataColumn dc_out6_end = dt_result.Columns.Add("cl_out6_end");
            DataColumn dc_duty_end = dt_result.Columns.Add("cl_duty_end");

            // Three dates around the requested one: y_date is the day before, m_date the day after
            // and pre_date two days before; their weekday numbers come from day_of_week and are
            // passed to get_shift.
            string y_date = fnc.PrevDay(date);
            string m_date = fnc.NextDay(date);
            string pre_date = fnc.PrevDay(y_date);
            int shag = objReport.day_of_week(date);
            int shag_y = objReport.day_of_week(y_date);
            int shag_pre = objReport.day_of_week(pre_date);
            // All times below share one minute scale where 1440 is one day: sh_mil_day is the
            // date's value from date_to_tv and a time of day is added as minutes. For example, if
            // time_to_minute("08:30") gives 510, sh_mil_in is sh_mil_day + 510.
            int sh_mil_day = report_.date_to_tv(date, "yyyy/MM/dd");
            int sh_mil_in = report_.date_to_tv(date, "yyyy/MM/dd") + fnc.time_to_minute(time);
            // An empty end_time collapses the range to the single moment, which switches the whole
            // end-moment block off through the sh_mil_out != sh_mil_in test.
            if (end_time == "") { end_time = time; }
            int sh_mil_out = report_.date_to_tv(date, "yyyy/MM/dd") + fnc.time_to_minute(end_time);

            // An empty, null or non-matching sprow returns the empty but fully-columned table
            // before any database work, so callers always receive the schema. sprow is pasted into
            // the SQL IN list below, and the pattern limits it to digits, commas and whitespace.
            if (sprow == "") { return dt_result; }
            if (sprow == null || !Regex.IsMatch(sprow, @"^[0-9,\s]+$")) { return dt_result; }
            // d serves only the people query and is disconnected just before the method returns.
            MSSQL d = new MSSQL();
            // The people of the engine's own table (people), under the column names this report reads.
            DataTable dt_perseon = d.Select(
                            " select [row] as cl_humanCode, pid as cl_persnlc, pcode as cl_pcode, name as cl_pname, fname as cl_name, lname as cl_family, " + "\n" +
                            " '' as cl_post, '' as cl_work_place, '' as cl_head_unit_code, '' as cl_group_code, " + "\n" +
                            " '' as cl_business_name, '' as cl_day_work_type, '' as cl_shift_type, @date as cl_date, " + "\n" +
                            " org_start_date as cl_start_date, org_end_date as cl_end_date " + "\n" +
                            " from people " + "\n" +
                            " where [row] in (" + sprow + ")", "@date", date);
            // Handlers run only when subscribed; the count is the raw row count, taken before the
            // repeat skip and the employment-date filter.
            if (progress_max != null)
            {
                _EventArgs args = new _EventArgs();
                args.value = dt_perseon.Rows.Count;
                progress_max(this, args);
            }
            // Sorting by cl_humanCode and materializing the view puts repeated rows next to each
            // other, which the last_prow check in the person loop depends on, and fixes the
            // processing order.
            dt_perseon.DefaultView.Sort = "cl_humanCode";
            dt_perseon = dt_perseon.DefaultView.ToTable(false);
            // Either flag selects the full-day path, which takes its figures from single_record
            // instead of working out the moment's shift here.
            if (options.full_moment | by_full_moment)
            {
                string tt = "";
                // Builds the comma list of people rows: rows 5 and 9 give ",5,9", and Substring(1)
                // below trims it to "5,9"; with no rows the list stays empty and nothing is added.
                for (int i = 0; i < dt_perseon.Rows.Count; i++)
                {
                    tt += "," + dt_perseon.Rows[i]["cl_humanCode"].ToString();
                }
                if (!tt.Equals(""))
                {
                    tt = tt.Substring(1);
                    objReport.da_today = false;
                    // single_record is called with date as both start and end date, after da_today
                    // has been set false; its tables dt_mah, dt_roz and dt_sub_rep are read below.
                    objReport.single_record(tt, date, date, null, false, false, false);
                    // Each dt_mah row becomes one status row, preceded in the table by one extra
                    // row for each hourly amount or sub-report item that applies.
                    for (int y = 0; y < objReport.dt_mah.Rows.Count; y++)
                    {
                        DataRow dr_mah = objReport.dt_mah.Rows[y];
                        DataRow dr = dt_result.NewRow();
                        string row = dr_mah["cl_prow"].ToString();
                        dr["cl_prow"] = row;
                        dr["cl_pcode"] = dr_mah["cl_pcode"].ToString();
                        dr["cl_pname"] = dr_mah["cl_pname"].ToString();
                        dr["cl_family"] = dr_mah["cl_family"].ToString();
                        dr["cl_name"] = dr_mah["cl_name"].ToString();
                        dr["cl_head_Code"] = "";
                        dr["cl_place"] = dr_mah["cl_place"].ToString();
                        dr["cl_post"] = dr_mah["cl_post"].ToString();
                        // The source names differ here: cl_section comes from work_head_place and
                        // cl_date from persian_date.
                        dr["cl_section"] = dr_mah["work_head_place"].ToString();
                        dr["cl_day_work_type"] = dr_mah["cl_day_work_type"].ToString();
                        dr["cl_shift_type"] = dr_mah["cl_shift_type"].ToString();
                        dr["cl_date"] = dr_mah["persian_date"].ToString();
                        dr["cl_business_name"] = dr_mah["cl_business_name"].ToString();

                        // The shift and the cl_in/cl_out values come from the first dt_roz row for
                        // this person, so such a row must exist, since index 0 is read.
                        DataRow[] d_tatil = objReport.dt_roz.Select("prow = " + row);
                        dr["cl_shift_id"] = d_tatil[0]["cl_shift_id"].ToString();
                        dr["cl_shift_name"] = d_tatil[0]["cl_shift_name"].ToString();
                        // The full path has no shift kind, so a fixed text is shown and cl_duty
                        // starts empty.
                        dr["cl_shift_kind"] = "نامشخص";
                        dr["cl_duty"] = "";
                        dr["cl_work_time"] = d_tatil[0]["cl_work_time"].ToString();
                        dr["cl_in1"] = d_tatil[0]["cl_in1"].ToString();
                        dr["cl_in2"] = d_tatil[0]["cl_in2"].ToString();
                        dr["cl_in3"] = d_tatil[0]["cl_in3"].ToString();
                        dr["cl_in4"] = d_tatil[0]["cl_in4"].ToString();
                        dr["cl_in5"] = d_tatil[0]["cl_in5"].ToString();
                        dr["cl_in6"] = d_tatil[0]["cl_in6"].ToString();
                        dr["cl_out1"] = d_tatil[0]["cl_out1"].ToString();
                        dr["cl_out2"] = d_tatil[0]["cl_out2"].ToString();
                        dr["cl_out3"] = d_tatil[0]["cl_out3"].ToString();
                        dr["cl_out4"] = d_tatil[0]["cl_out4"].ToString();
                        dr["cl_out5"] = d_tatil[0]["cl_out5"].ToString();
                        dr["cl_out6"] = d_tatil[0]["cl_out6"].ToString();

                        //مرخصی و ماموریت ساعتی
                        if (!dr_mah["morkhasi_saati"].ToString().Equals("00:00"))
                        {
                            // Each non-zero hourly amount ("00:00" means none) adds a copy of dr
                            // whose status is the column name and whose duty is a label plus the
                            // amount. The copies are taken from dr as it stands now and are added
                            // before dr itself.
                            add_new_row(ref dt_result, dr, "morkhasi_saati", "مرخصی ساعتی: " + dr_mah["morkhasi_saati"].ToString());
                        }
                        if (!dr_mah["mamoriat_saati"].ToString().Equals("00:00"))
                        {
                            add_new_row(ref dt_result, dr, "mamoriat_saati", "ماموریت ساعتی: " + dr_mah["mamoriat_saati"].ToString());
                        }
                        if (!dr_mah["takhir"].ToString().Equals("00:00"))
                        {
                            add_new_row(ref dt_result, dr, "takhir", "تاخیر: " + dr_mah["takhir"].ToString());
                        }
                        if (!dr_mah["tajil"].ToString().Equals("00:00"))
                        {
                            add_new_row(ref dt_result, dr, "tajil", "تعجیل: " + dr_mah["tajil"].ToString());
                        }
                        if (!dr_mah["ezafe_kar"].ToString().Equals("00:00"))
                        {
                            add_new_row(ref dt_result, dr, "ezafe_kar", "اضافه کار: " + dr_mah["ezafe_kar"].ToString());
                        }
                        if (!dr_mah["kasr_kar"].ToString().Equals("00:00"))
                        {
                            add_new_row(ref dt_result, dr, "kasr_kar", "کسر کار: " + dr_mah["kasr_kar"].ToString());
                        }

                        // Sub-report items of kind '1' whose start_int..end_int range, inclusive,
                        // contains sh_mil_in each add a row, with start_int and end_int compared
                        // directly against sh_mil_in; the query below repeats this for kind '2'
                        // with its own label.
                        DataRow[] sub_rows = objReport.dt_sub_rep.Select(
                            "cl_prow = " + row +
                            " and start_int <= " + sh_mil_in.ToString() +
                            " and end_int >= " + sh_mil_in.ToString() +
                            " and kind = '1'");
                        for (int k = 0; k < sub_rows.Length; k++)
                        {
                            add_new_row(ref dt_result, dr, "ماموریت", "ماموریت: " + sub_rows[k]["description"].ToString());
                        }
                        sub_rows = objReport.dt_sub_rep.Select(
                            "cl_prow = " + row +
                            " and start_int <= " + sh_mil_in.ToString() +
                            " and end_int >= " + sh_mil_in.ToString() +
                            " and kind = '2'");
                        for (int k = 0; k < sub_rows.Length; k++)
                        {
                            add_new_row(ref dt_result, dr, "تردد", "تردد: " + sub_rows[k]["description"].ToString());
                        }

                        //مرخصی روزانه
                        if (dr_mah["morkhasi_roozane"].ToString().Equals("1"))
                        {
                            // Day-long flags are tested in a fixed order and the first equal to
                            // "1" sets the status, so a day with two such flags shows only the
                            // earlier one.
                            dr["cl_status"] = "morkhasi_roozane";
                            dt_result.Rows.Add(dr);
                        }
                        else if (dr_mah["mamoriat_roozane"].ToString().Equals("1"))
                        {
                            dr["cl_status"] = "mamoriat_roozane";
                            dt_result.Rows.Add(dr);
                        }
                        else if (dr_mah["estelaji"].ToString().Equals("1"))
                        {
                            dr["cl_status"] = "estelaji";
                            dt_result.Rows.Add(dr);
                        }
                        else if (dr_mah["bedoon_hoghoogh"].ToString().Equals("1"))
                        {
                            dr["cl_status"] = "bedoon_hoghoogh";
                            dt_result.Rows.Add(dr);
                        }
                        else if (dr_mah["tashvighi"].ToString().Equals("1"))
                        {
                            dr["cl_status"] = "tashvighi";
                            dt_result.Rows.Add(dr);
                        }
                        else if (dr_mah["bedoon_shift"].ToString().Equals("1"))
                        {
                            dr["cl_status"] = "بدون شیفت";
                            dt_result.Rows.Add(dr);
                        }
                        else
                        {
                            // With no day-long flag the status comes from the record count: zero
                            // gives one of two fixed statuses depending on whether the shift id is
                            // "0"; an even count whose matching out column is filled gives the out
                            // status; anything else gives present. For example count 4 checks
                            // cl_out2, and count 3 goes straight to present.
                            int record_count = Convert.ToInt32(dr_mah["count"].ToString());
                            if (record_count == 0)
                            {
                                if (dr["cl_shift_id"].ToString().Equals("0"))
                                {
                                    dr["cl_status"] = "تعطیل";
                                    dt_result.Rows.Add(dr);
                                }
                                else
                                {
                                    dr["cl_status"] = "غیبت";
                                    dt_result.Rows.Add(dr);
                                }
                            }
                            else if (record_count % 2 == 0 &&
                                !dr["cl_out" + (record_count / 2).ToString()].ToString().Equals(""))
                            {
                                dr["cl_status"] = "خروج";
                                dt_result.Rows.Add(dr);
                            }
                            else
                            {
                                dr["cl_status"] = "حضور";
                                dt_result.Rows.Add(dr);
                            }
                        }
                    }
                }
            }
            else
            {
                // Records from pre_date through date are loaded because a moment can belong to
                // yesterday's shift, and yesterday's records are then read from the boundary with
                // the shift before it.
                objReport.start_date_pre = pre_date;
                objReport.end_date_next = date;
                objReport.date_start = y_date;
                objReport.date_end = date;
                objReport.prow = sprow;
                string last_prow;
                for (int p = 0; p < dt_perseon.Rows.Count; p++)
                {
                    // s_codes becomes the comma list of pid values; clock records are matched on
                    // this id (person_id) below, while sprow carries the people rows.
                    s_codes = s_codes + "," + dt_perseon.Rows[p]["cl_persnlc"].ToString();
                }
                if (s_codes != "")
                {
                    s_codes = s_codes.Substring(1);
                }
                else
                {
                    s_codes = "";
                }
                // load_person_data and load_tables run once for all people; the per-person loop
                // afterwards only filters the loaded tables.
                objReport.load_person_data(sprow, s_codes, false);
                // load_tables loads the shifts, shift assignments and clock records of every person for the period.
                objReport.load_tables(objReport.start_date_pre, date);
                // the records' times as hh:mm, as this report shows them
                objReport.dt_history.Columns.Add("time_str");
                // Only the minute of the day is kept with % 1440; whether a record lies on the
                // requested date is shown separately by the "* " prefix when pairs are filled.
                foreach (DataRow h in objReport.dt_history.Rows) h["time_str"] = fnc.minute_to_time(fnc.cint(h["time"]) % 1440);
                last_prow = "";
                for (int p = 0; p < dt_perseon.Rows.Count; p++)
                {
                    // progress is set before the stop check, so after a stop it names the person
                    // that was not processed.
                    progress = p + 1;
                    if (stop)
                    {
                        break;
                    }
                    if (dt_perseon.Rows.Count == 0)
                    {
                        continue;
                    }
                    DataRow dr_person = dt_perseon.Rows[p];
                    string row = dr_person["cl_humanCode"].ToString();
                    // Skips a repeated people row; this only works because the table was sorted by
                    // cl_humanCode.
                    if (last_prow == row)
                    {
                        continue;
                    }
                    // objReport.prow is narrowed to the current person before the per-person
                    // lookups.
                    objReport.prow = row;
                    last_prow = row;
                    // pcode is the person's pid, the key for clock records in dt_history and the
                    // value passed to auto_shift.
                    string pcode = dr_person["cl_persnlc"].ToString();
                    string business_name = dr_person["cl_business_name"].ToString();
                    DataRow er = dt_result.NewRow();
                    er["cl_prow"] = row;
                    er["cl_pcode"] = pcode;
                    // cl_pname is rebuilt from first and last name here, while the full path
                    // copies cl_pname as given.
                    er["cl_pname"] = dr_person["cl_name"].ToString() + " " + dr_person["cl_family"].ToString();
                    er["cl_name"] = dr_person["cl_name"].ToString();
                    er["cl_family"] = dr_person["cl_family"].ToString();
                    // The people query fills cl_head_unit_code, cl_work_place, cl_post,
                    // cl_group_code, cl_day_work_type, cl_shift_type and cl_business_name with
                    // blank strings, so these result columns come out empty on this path.
                    er["cl_head_Code"] = dr_person["cl_head_unit_code"].ToString();
                    er["cl_place"] = dr_person["cl_work_place"].ToString();
                    er["cl_post"] = dr_person["cl_post"].ToString();
                    er["cl_section"] = dr_person["cl_group_code"].ToString();
                    er["cl_day_work_type"] = dr_person["cl_day_work_type"].ToString();
                    er["cl_shift_type"] = dr_person["cl_shift_type"].ToString();
                    er["cl_date"] = dr_person["cl_date"].ToString();
                    er["cl_business_name"] = business_name;
                    // Defaults until a shift is chosen: "-" as the shift id and a fixed text for
                    // the kind.
                    er["cl_shift_id"] = "-";
                    er["cl_shift_kind"] = "نامشخص";
                    string start_date = dr_person["cl_start_date"].ToString();
                    string finish_date = dr_person["cl_end_date"].ToString();
                    // Dates are yyyy/MM/dd strings, so ordinal comparison orders them; a missing
                    // or malformed end date becomes "9999/99/99", which sorts after every real
                    // date and leaves the person's range open.
                    if (finish_date.Length != 10)
                    {
                        finish_date = "9999/99/99";
                    }
                    // A person whose employment range does not include date gets no result row at
                    // all.
                    if (string.CompareOrdinal(start_date, date) > 0 || string.CompareOrdinal(date, finish_date) > 0)
                    {
                        continue;
                    }

                    // A daily permission covering date settles this person: the first matching
                    // row's description goes to cl_duty, its kind and type pick the status, and
                    // the row is added without any shift or clock work. The date bounds are
                    // compared as quoted strings.
                    DataRow[] permission_rows = objReport.dt_permission_daily.Select(
                        "humanCode = " + row +
                        " and from_date <= '" + date +
                        "' and to_date >= '" + date + "'");
                    if (permission_rows.Length != 0)
                    {
                        er["cl_duty"] = permission_rows[0]["cl_description"].ToString();
                        // Kind "2" maps types 1, 3, 2 and 4 to four status names, and any other
                        // type leaves cl_status empty; every other kind gives tashvighi.
                        if (permission_rows[0]["cl_kind"].ToString().Equals("2"))
                        {
                            string permission_type = permission_rows[0]["cl_type"].ToString();
                            if (permission_type.Equals("1"))
                            {
                                er["cl_status"] = "morkhasi_roozane";
                            }
                            else if (permission_type.Equals("3"))
                            {
                                er["cl_status"] = "bedoon_hoghoogh";
                            }
                            else if (permission_type.Equals("2"))
                            {
                                er["cl_status"] = "mamoriat_roozane";
                            }
                            else if (permission_type.Equals("4"))
                            {
                                er["cl_status"] = "estelaji";
                            }
                        }
                        else
                        {
                            er["cl_status"] = "tashvighi";
                        }
                        dt_result.Rows.Add(er);
                        continue;
                    }

                    // day_shifts is filled by da_permission_day. Index 1 is used below with
                    // yesterday's date and weekday, index 2 with the requested date's, and index 0
                    // for the shift before yesterday's. An sh of -1 is treated as no shift.
                    report_.day_shift_[] day_shifts = new report_.day_shift_[utility.days_between(date, objReport.start_date_pre)];
                    // A false return adds a row with a fixed status and explanation and no shift
                    // details, then moves on to the next person.
                    if (!objReport.da_permission_day(options.multi_section, "", row, objReport.start_date_pre, date, ref day_shifts))
                    {
                        er["cl_status"] = "مرخصی بدون حقوق";
                        er["cl_duty"] = "مجوز حضور صادر نشده است";
                        dt_result.Rows.Add(er);
                        continue;
                    }
                    // auto_shift is in report_v0.cs (another version's report_, out of the build); kept as written until it joins.
                    if (options.opt_auto_shift)
                    {
                        objReport.auto_shift(pcode, objReport.start_date_pre, m_date, ref day_shifts);
                    }
                    // Both yesterday's and today's entries at -1 give a scheduling-problem row; -1
                    // for today alone is handled after the exception flags.
                    if (day_shifts[1].sh == -1 && day_shifts[2].sh == -1)
                    {
                        er["cl_status"] = "مشكل برنامه";
                        er["cl_duty"] = "هیچ شیفت موقت یا شیفت دائمی برای فرد تعیین نگردیده است";
                        dt_result.Rows.Add(er);
                        continue;
                    }

                    // These flags decide whether missing clock records may be filled from today's
                    // shift times. Without an exception record for the day all three are true;
                    // with one, da_ezafe_azaf and da_ezafe_kabl come from its value_chb and
                    // da_yek_shift_ezafe is true either way.
                    bool da_yek_shift_ezafe = false;
                    bool da_ezafe_azaf = false;
                    bool da_ezafe_kabl = false;
                    int exp_index;
                    // بررسی مزایای مستثنی بودن فردی
                    if (objReport.CheckExceptionRecord(objReport.exp_manager, sh_mil_day, out exp_index))
                    {
                        report_.parameters_exp_condition exp_condition = objReport.exp_manager[exp_index];
                        // value_chb is a comma list of key/value pairs; only ARZESH_1072 and
                        // ARZESH_1121 are read, and only "1" turns a flag on. Example:
                        // "ARZESH_1072/1,ARZESH_1121/0" gives da_ezafe_azaf true and da_ezafe_kabl
                        // false, and a key that is absent leaves its flag false.
                        string[] sh_j = exp_condition.value_chb.Split(new char[] { ',' });
                        for (int k = 0; k < sh_j.Length; k++)
                        {
                            string[] d_j = sh_j[k].Split(new char[] { '/' });
                            if ("ARZESH_1072" == d_j[0])
                            {
                                da_ezafe_azaf = d_j[1] == "1";
                            }
                            else if ("ARZESH_1121" == d_j[0])
                            {
                                da_ezafe_kabl = d_j[1] == "1";
                            }
                        }
                        da_yek_shift_ezafe = true;
                    }
                    else
                    {
                        da_ezafe_azaf = true;
                        da_ezafe_kabl = true;
                        da_yek_shift_ezafe = true;
                    }

                    // Today's shift missing while yesterday's exists still ends this person with a
                    // no-shift row before any split is computed.
                    if (day_shifts[2].sh == -1)
                    {
                        er["cl_shift_name"] = "-";
                        er["cl_status"] = "بدون شیفت";
                        er["cl_duty"] = "شیفتی برای فرد تعیین نشده است";
                        dt_result.Rows.Add(er);
                        continue;
                    }

                    // split_time is the minute from which clock records count for the moment. It
                    // starts at midnight of date and is moved by the rules below to sit between
                    // the end of yesterday's shift and the start of today's.
                    int split_time = sh_mil_day;
                    report_.shift y_shift;
                    if (objReport.shifts.ContainsKey(day_shifts[1].sh.ToString() + ""))
                    {
                        y_shift = objReport.get_shift(day_shifts[1].sh, 0, shag_y, true, y_date, false);
                    }
                    else
                    {
                        y_shift = objReport.get_shift(day_shifts[1].sh, 0, shag_y, false, y_date, false);
                    }
                    // Yesterday's shift is placed one day back from sh_mil_day and y_end adds its
                    // length. y_close, the bound used by the split rules, starts at sh_mil_day +
                    // ten; a ten above 360 is taken from yesterday's midnight instead, and y_close
                    // never falls before y_end.
                    int y_start = sh_mil_day - 1440 + y_shift.shift_start_int;
                    int y_end = y_start + y_shift.shift_lenght_int;
                    int y_close = sh_mil_day + y_shift.ten;
                    if (y_shift.ten > 360)
                    {
                        y_close -= 1440;
                    }
                    if (y_close < y_end)
                    {
                        y_close = y_end;
                    }
                    // Today's shift is placed on date: t_start is sh_mil_day plus its start, and
                    // t_end adds its length.
                    report_.shift t_shift = objReport.get_shift(day_shifts[2].sh, 0, shag, false, date, false);
                    int t_start = sh_mil_day + t_shift.shift_start_int;
                    int t_end = t_start + t_shift.shift_lenght_int;
                    // When today is shift 0 and yesterday's ten is 0, y_close is pushed 720
                    // minutes later.
                    if (day_shifts[2].sh == 0 && y_shift.ten == 0)
                    {
                        y_close += 720;
                    }
                    // Overtime logged against yesterday (order_firday = y_date) can extend y_close
                    // to y_end plus count_done minutes.
                    DataRow[] over_rows = objReport.dt_overTime.Select(
                        "prow = " + row + " and order_firday='" + y_date + "'");
                    if (over_rows.Length != 0)
                    {
                        int over_y = int.Parse(over_rows[0]["count_done"].ToString());
                        if (y_end + over_y > y_close)
                        {
                            y_close = y_end + over_y;
                        }
                    }
                    // Example with D = sh_mil_day: yesterday 22:00 for 480 minutes with ten 0,
                    // today 08:00 for 480. Then y_start = D-120, y_end = D+360, y_close rises from
                    // D to D+360, t_start = D+480. t_start is not before y_close but D is, and ten
                    // is 0 with a real shift today, so split_time = (D+480 + D+360)/2 = D+420,
                    // 07:00.
                    if (t_start < y_close && day_shifts[2].sh > 0)
                    {
                        // When today's real shift starts before y_close, the split is the midpoint
                        // between yesterday's end and today's start.
                        split_time = (t_start + y_end) / 2;
                    }
                    else if (split_time < y_close)
                    {
                        if (y_shift.ten != 0 || day_shifts[2].sh == 0)
                        {
                            split_time = y_close;
                        }
                        else
                        {
                            split_time = (t_start + y_end) / 2;
                        }
                    }
                    // Overtime logged for today's shift (shift_date = date) can pull the split
                    // back to count_done minutes before t_start.
                    over_rows = objReport.dt_overTime.Select(
                        "prow = " + row + " and shift_date='" + date + "'");
                    if (over_rows.Length != 0)
                    {
                        int over_t = int.Parse(over_rows[0]["count_done"].ToString());
                        if (t_start - over_t < split_time)
                        {
                            split_time = t_start - over_t;
                        }
                    }
                    // The split never falls before the end of yesterday's shift.
                    if (split_time < y_end)
                    {
                        split_time = y_end;
                    }
                    // overlap is true when today's real shift starts no later than yesterday's
                    // ends; it forces the yesterday branch below.
                    bool overlap = !(t_start > y_end) && day_shifts[2].sh > 0;
                    // end_split keeps this split before the yesterday branch can replace
                    // split_time; the end-moment search starts from it.
                    int end_split = split_time;
                    // A moment before the split, or an overlap, counts against yesterday's shift.
                    // Records must then be read from where yesterday's shift began, so p_split,
                    // the boundary between the shift before yesterday's and yesterday's, is found
                    // by the same kind of rules and becomes split_time.
                    if (sh_mil_in < split_time | overlap)
                    {
                        report_.shift p_shift;
                        int p_end = 0;
                        int p_close = 0;
                        // When shifts holds day_shifts[0].sh, the earlier shift's end and ten are
                        // placed from yesterday's midnight (sh_mil_day - 1440); otherwise from two
                        // days back (sh_mil_day - 2880).
                        if (objReport.shifts.ContainsKey(day_shifts[0].sh.ToString() + ""))
                        {
                            p_shift = objReport.get_shift(day_shifts[0].sh, 0, shag, false, y_date, false);
                            p_end = sh_mil_day - 1440 + p_shift.shift_start_int + p_shift.shift_lenght_int;
                            p_close = sh_mil_day + p_shift.ten;
                        }
                        else
                        {
                            if (objReport.shifts.ContainsKey(day_shifts[1].sh.ToString() + ""))
                            {
                                p_shift = objReport.get_shift(day_shifts[0].sh, 0, shag_y, true, y_date, false);
                            }
                            else
                            {
                                p_shift = objReport.get_shift(day_shifts[0].sh, 0, shag_y, false, y_date, false);
                            }
                            p_end = sh_mil_day - 1440 - 1440 + p_shift.shift_start_int + p_shift.shift_lenght_int;
                            p_close = sh_mil_day - 1440 - 1440 + p_shift.ten;
                        }
                        // Overtime matched on tarikh1d = pre_date can raise p_close to p_end plus
                        // count_done.
                        over_rows = objReport.dt_overTime.Select(
                            "prow = " + row + " and tarikh1d='" + pre_date + "'");
                        int p_split;
                        if (over_rows.Length != 0)
                        {
                            int over_p = int.Parse(over_rows[0]["count_done"].ToString());
                            if (p_end + over_p > p_close)
                            {
                                p_close = p_end + over_p;
                            }
                        }
                        // p_split starts at yesterday's midnight; it moves to the midpoint of
                        // p_end and y_start when yesterday's shift starts before p_close,
                        // otherwise up to p_close when that is later.
                        p_split = sh_mil_day - 1440;
                        if (y_start < p_close)
                        {
                            p_split = (p_end + y_start) / 2;
                        }
                        else if (p_split < p_close)
                        {
                            p_split = p_close;
                        }
                        // Overtime for yesterday's shift (shift_date = y_date) can pull p_split
                        // back to count_done minutes before y_start.
                        over_rows = objReport.dt_overTime.Select(
                            "prow = " + row + " and shift_date='" + y_date + "'");
                        if (over_rows.Length != 0)
                        {
                            int over_y = int.Parse(over_rows[0]["count_done"].ToString());
                            if (y_start - over_y < p_split)
                            {
                                p_split = y_start - over_y;
                            }
                        }
                        // A p_split before p_end is moved to p_end, except that when the earlier
                        // shift's ten is 0 it becomes the midpoint of p_end and y_start.
                        if (p_split < p_end)
                        {
                            if (p_shift.ten == 0)
                            {
                                p_split = (p_end + y_start) / 2;
                            }
                            else
                            {
                                p_split = p_end;
                            }
                        }
                        split_time = p_split;
                        // In this branch yesterday's shift is the one reported; the else branch
                        // reports today's.
                        er["cl_shift_id"] = day_shifts[1].sh;
                        er["cl_shift_name"] = y_shift.name;
                        er["cl_shift_kind"] = y_shift.shiftkind;
                    }
                    else
                    {
                        er["cl_shift_id"] = day_shifts[2].sh;
                        er["cl_shift_name"] = t_shift.name;
                        er["cl_shift_kind"] = t_shift.shiftkind;
                    }
                    // Whenever today's shift starts no later than yesterday's ends, today's shift
                    // is reported whatever branch ran above, shift id 0 included.
                    if (t_start <= y_end)
                    {
                        er["cl_shift_id"] = day_shifts[2].sh;
                        er["cl_shift_name"] = t_shift.name;
                        er["cl_shift_kind"] = t_shift.shiftkind;
                    }

                    // fill_times stays true only while the records themselves should be listed;
                    // each shift-based fill below turns it off.
                    bool fill_times = true;
                    // Clock records for this pid from split_time through the moment, inclusive,
                    // sorted by time. An odd count means the last record was an entry, so the
                    // person is in; an even non-zero count means out.
                    DataRow[] history_in = objReport.dt_history.Select(
                        "person_id = '" + pcode +
                        "' and time >= " + split_time.ToString() +
                        " and time <= " + sh_mil_in.ToString() + "",
                        "time");
                    // da_yek_shift_ezafe is set true on every path above, so these shift-based
                    // rules always get a chance; they compare the moment with today's
                    // t_start..t_end.
                    if (da_yek_shift_ezafe)
                    {
                        if (history_in.Length == 0)
                        {
                            // With no records and da_ezafe_azaf: inside today's shift gives an
                            // entry at the shift start, before it gives absent, after it gives
                            // entry and exit at the shift bounds, each shown as a time of day
                            // through % 1440.
                            if (da_ezafe_azaf)
                            {
                                if (sh_mil_in >= t_start && sh_mil_in <= t_end)
                                {
                                    er["cl_in1"] = fnc.minute_to_time(t_start % 1440);
                                    er["cl_status"] = "حضور";
                                    er["cl_duty"] = "ورود بر اساس شیفت";
                                    fill_times = false;
                                }
                                else if (sh_mil_in < t_start)
                                {
                                    er["cl_status"] = "غیبت";
                                    er["cl_duty"] = "عدم ثبت ورود";
                                    fill_times = false;
                                }
                                else if (sh_mil_in > t_end)
                                {
                                    er["cl_in1"] = fnc.minute_to_time(t_start % 1440);
                                    er["cl_out1"] = fnc.minute_to_time(t_end % 1440);
                                    er["cl_status"] = "خروج";
                                    er["cl_duty"] = "ورود و خروج بر اساس شیفت";
                                    fill_times = false;
                                }
                            }
                        }
                        else if (history_in.Length % 2 == 1 & da_ezafe_kabl && sh_mil_in > t_end)
                        {
                            // An odd count with da_ezafe_kabl after today's shift has ended keeps
                            // the first record as the entry and closes it with the shift end
                            // instead of listing every record.
                            er["cl_in1"] = history_in[0]["time_str"].ToString();
                            er["cl_out1"] = fnc.minute_to_time(t_end % 1440);
                            er["cl_status"] = "خروج";
                            er["cl_duty"] = "ورود و خروج بر اساس شیفت";
                            fill_times = false;
                        }
                    }
                    if (fill_times)
                    {
                        if (history_in.Length == 0)
                        {
                            // No records and no shift-based fill: shift id "0" gives one fixed
                            // status, a moment before today's start without overlap gives the
                            // absent status, and anything else the no-shift status; none of these
                            // lists times.
                            if (er["cl_shift_id"].ToString().Equals("0"))
                            {
                                er["cl_status"] = "تعطیل";
                                er["cl_duty"] = "روز تعطیل";
                                fill_times = false;
                            }
                            else if (sh_mil_in < t_start && !overlap)
                            {
                                er["cl_status"] = "غیبت";
                                er["cl_duty"] = "عدم حضور";
                                fill_times = false;
                            }
                            else
                            {
                                er["cl_status"] = "بدون شیفت";
                                er["cl_duty"] = "شیفتی برای فرد تعیین نشده است";
                                fill_times = false;
                            }
                        }
                        else if (history_in.Length % 2 == 1)
                        {
                            // An odd count gives one of two fixed statuses, chosen by whether the
                            // shift id is "0".
                            if (er["cl_shift_id"].ToString().Equals("0"))
                            {
                                er["cl_status"] = "تردد";
                                er["cl_duty"] = "تردد در روز تعطیل";
                            }
                            else
                            {
                                er["cl_status"] = "حضور";
                                er["cl_duty"] = "در محل کار";
                            }
                        }
                        else
                        {
                            er["cl_status"] = "خروج";
                            er["cl_duty"] = "خارج از محل کار";
                        }
                        if (fill_times)
                        {
                            // Records fill the pairs in time order: even indexes go to cl_inN and
                            // odd ones to cl_outN, after which N advances, so three records give
                            // in1, out1, in2. A record whose date is not the requested date gets a
                            // "* " prefix. Columns exist for pairs 1 to 6.
                            int pair = 1;
                            for (int k = 0; k < history_in.Length; k++)
                            {
                                if (k % 2 == 0)
                                {
                                    if (history_in[k]["date"].ToString().Equals(date))
                                    {
                                        er["cl_in" + pair.ToString()] = history_in[k]["time_str"].ToString();
                                    }
                                    else
                                    {
                                        er["cl_in" + pair.ToString()] = "* " + history_in[k]["time_str"].ToString();
                                    }
                                }
                                else
                                {
                                    if (history_in[k]["date"].ToString().Equals(date))
                                    {
                                        er["cl_out" + pair.ToString()] = history_in[k]["time_str"].ToString();
                                    }
                                    else
                                    {
                                        er["cl_out" + pair.ToString()] = "* " + history_in[k]["time_str"].ToString();
                                    }
                                    pair += 1;
                                }
                            }
                        }
                    }
                    // Runs only when an end time different from time was given; it repeats the
                    // start-moment logic into the _end columns with sh_mil_out as the moment.
                    if (sh_mil_out != sh_mil_in)
                    {
                        // An end moment before end_split makes the search start from split_time,
                        // which in the yesterday branch is p_split; otherwise it starts at
                        // end_split, the boundary before today's shift.
                        if (sh_mil_out < end_split)
                        {
                            end_split = split_time;
                        }
                        fill_times = true;
                        // Records for this pid from the chosen start through sh_mil_out, inclusive
                        // and sorted by time, are classified by count exactly as for the start
                        // moment.
                        DataRow[] history_out = objReport.dt_history.Select(
                            "person_id = '" + pcode +
                            "' and time >= " + end_split.ToString() +
                            " and time <= " + sh_mil_out.ToString() + "",
                            "time");
                        if (da_yek_shift_ezafe)
                        {
                            if (history_out.Length == 0)
                            {
                                if (da_ezafe_azaf)
                                {
                                    if (sh_mil_out >= t_start && sh_mil_out <= t_end)
                                    {
                                        er["cl_in1_end"] = fnc.minute_to_time(t_start % 1440);
                                        er["cl_status_end"] = "حضور";
                                        er["cl_duty_end"] = "ورود بر اساس شیفت";
                                        fill_times = false;
                                    }
                                    else if (sh_mil_out < t_start)
                                    {
                                        er["cl_status_end"] = "غیبت";
                                        er["cl_duty_end"] = "عدم ثبت ورود";
                                        fill_times = false;
                                    }
                                    else if (sh_mil_out > t_end)
                                    {
                                        er["cl_in1_end"] = fnc.minute_to_time(t_start % 1440);
                                        er["cl_out1_end"] = fnc.minute_to_time(t_end % 1440);
                                        er["cl_status_end"] = "خروج";
                                        er["cl_duty_end"] = "ورود و خروج بر اساس شیفت";
                                        fill_times = false;
                                    }
                                }
                            }
                            else if (history_out.Length % 2 == 1 & da_ezafe_kabl && sh_mil_out > t_end)
                            {
                                er["cl_in1_end"] = history_out[0]["time_str"].ToString();
                                er["cl_out1_end"] = fnc.minute_to_time(t_end % 1440);
                                er["cl_status_end"] = "خروج";
                                er["cl_duty_end"] = "ورود و خروج بر اساس شیفت";
                                fill_times = false;
                            }
                        }
                        if (fill_times)
                        {
                            if (history_out.Length == 0)
                            {
                                if (er["cl_shift_id"].ToString().Equals("0"))
                                {
                                    er["cl_status_end"] = "تعطیل";
                                    er["cl_duty_end"] = "روز تعطیل";
                                    fill_times = false;
                                }
                                else if (sh_mil_in < t_start && !overlap)
                                {
                                    er["cl_status_end"] = "غیبت";
                                    er["cl_duty_end"] = "عدم حضور";
                                    fill_times = false;
                                }
                                else
                                {
                                    er["cl_status_end"] = "بدون شیفت";
                                    er["cl_duty_end"] = "شیفتی برای فرد تعیین نشده است";
                                    fill_times = false;
                                }
                            }
                            else if (history_out.Length % 2 == 1)
                            {
                                if (er["cl_shift_id"].ToString().Equals("0"))
                                {
                                    er["cl_status_end"] = "تردد";
                                    er["cl_duty_end"] = "تردد در روز تعطیل";
                                }
                                else
                                {
                                    er["cl_status_end"] = "حضور";
                                    er["cl_duty_end"] = "در محل کار";
                                }
                            }
                            else
                            {
                                er["cl_status_end"] = "خروج";
                                er["cl_duty_end"] = "خارج از محل کار";
                            }
                            if (fill_times)
                            {
                                int pair = 1;
                                for (int k = 0; k < history_out.Length; k++)
                                {
                                    if (k % 2 == 0)
                                    {
                                        if (history_out[k]["date"].ToString().Equals(date))
                                        {
                                            er["cl_in" + pair.ToString() + "_end"] = history_out[k]["time_str"].ToString();
                                        }
                                        else
                                        {
                                            er["cl_in" + pair.ToString() + "_end"] = "* " + history_out[k]["time_str"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        if (history_out[k]["date"].ToString().Equals(date))
                                        {
                                            er["cl_out" + pair.ToString() + "_end"] = history_out[k]["time_str"].ToString();
                                        }
                                        else
                                        {
                                            er["cl_out" + pair.ToString() + "_end"] = "* " + history_out[k]["time_str"].ToString();
                                        }
                                        pair += 1;
                                    }
                                }
                            }
                        }
                    }
                    // Every person reaching this point adds exactly one row, holding whatever the
                    // branches above filled in.
                    dt_result.Rows.Add(er);
                }
            }
            // Reached by both paths; the early returns above leave before d exists.
            d.Disconnect();
            return dt_result;
        }
        /// <summary>
        /// Clones dr into a new row of dt_result column by column, by dt_result's column names, so
        /// dr must have every one of them, as rows from dt_result.NewRow do. Only cl_status and
        /// cl_duty differ from the source, and dr itself is neither added nor changed.
        /// </summary>
        public void add_new_row(ref DataTable dt_result, DataRow dr, string status, string detail)
        {
            DataRow new_dr = dt_result.NewRow();
            for (int iq = 0; iq < dt_result.Columns.Count; iq++)
            {
                string cname = dt_result.Columns[iq].ColumnName;
                new_dr[cname] = dr[cname];
            }
            new_dr["cl_status"] = status;
            new_dr["cl_duty"] = detail;
            dt_result.Rows.Add(new_dr);
        }
    }
}
