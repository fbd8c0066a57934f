/*
 * Computes leave and permission counts, the remaining leave balance, free-day checks and the rest
 * periods of one day for report_. Dates are "yyyy/MM/dd"-style strings, so ranges are tested with
 * ordinal string.Compare and walked one day at a time with fnc.NextDay. The counting methods query
 * views through sql.Select, passing values through sql_value, then filter the rows in memory with
 * DataTable.Select. calc_mande narrows a date range, hands it to run and then reads dt_mah.
 * initial_rest rebuilds time_rest_list from exp_rest, shift_ and workgroup_, so pday and
 * date_value must already describe the day.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Web;
using System.Drawing.Drawing2D;
using System.Management;
using System.Net.Mail;
using System.Net.Http;
using Kavenegar;
using Newtonsoft.Json;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal and drops the #
        /// that initial_rull uses as its delimiter; null gives an empty string.
        /// </summary>
        static string sql_value(string value)
        {
            return value == null ? "" : value.Replace("'", "''").Replace("#", "");
        }

        /// <summary>
        /// Works out remaining leave and overtime from the start of the year (or FDate, if that is
        /// later) up to the end of the given month, or to year end when calc_all_mande is true.
        /// Returns the remaining leave days of the person's row of dt_mah.
        /// </summary>
        public int calc_mande(int prow, int year, int month, bool calc_all_mande)//این محاسبه فقط ماندۀ مرخصی و اضافه کار را محاسبه می کند
        {
            // Resets the balances before run fills them again for the new range.
            ClearMande();
            string sdate, edate;
            int last_calc_day;
            // The month is padded to two digits so the built date compares correctly as a string:
            // year 1402 and month 7 give "1402/07/01", and edate receives that month's last day.
            fnc.extract_date_part(year.ToString() + "/" + month.ToString().PadLeft(2, '0') + "/01", out sdate, out edate, out last_calc_day);
            string last_date, stop_date;
            year_range(year.ToString() + "/" + month.ToString().PadLeft(2, '0') + "/01", out last_date, out stop_date);
            // The range starts at the later of the year start and FDate, and year_start keeps that
            // start.
            if (string.Compare(FDate, last_date) > 0)
                last_date = FDate;
            year_start = last_date;
            // Without calc_all_mande the range stops at the month end, unless the month end is
            // past the year end.
            if (string.Compare(edate, stop_date) <= 0 && calc_all_mande == false)
                stop_date = edate;

            // A range ending on or before calc_mande_start_date gives 0 without running anything.
            // Otherwise, a start on or before that date is moved to it.
            if (options.calc_mande_start_date != "")
            {
                if (string.Compare(stop_date, options.calc_mande_start_date) <= 0)//تاریخ محاسبه اشتباه است
                    return 0;
                else if (string.Compare(last_date, options.calc_mande_start_date) <= 0)
                    last_date = options.calc_mande_start_date;
            }

            // The same flag is passed in all three last parameters, so a full-year balance and a
            // month balance differ only through it.
            run(prow.ToString(), last_date, stop_date, null, calc_all_mande, calc_all_mande, calc_all_mande);

            // Reads the result only after calc_report has filled dt_mah: the person's row, the one
            // its callers read the hours of (leave_hour).
            return Convert.ToInt32(dt_mah.Rows[0]["value"].ToString());
        }

        public int cnt_leave(string prow, string request, string sdate, string edate)
        {
            // Rows overlap the range when they start on or before edate and end on or after sdate,
            // so leaves that stick out of the range are found and then clipped by the day loop.
            DataTable dt = sql.Select("SELECT * FROM cnt_leave WHERE id = '" + sql_value(prow) + "' AND sdate <= '" + sql_value(edate) + "' AND edate >= '" + sql_value(sdate) + "' AND request_id = '" + sql_value(request) + "'");
            if (dt.Rows.Count == 0)
                return 0;

            DataTable dt_free = sql.Select("SELECT * FROM free_day_bt_date WHERE date >= '" + sql_value(sdate) + "' AND date <= '" + sql_value(edate) + "'");
            // Only the first row's holi_value decides, for all rows, whether official free days
            // and day_of_week 5 are counted.
            bool calc_holi = dt.Rows[0]["holi_value"].ToString() == "1";
            int cnt_day = 0;

            // The loop stops on an exact match with edate, so edate itself is not counted and must
            // be reachable from sdate by NextDay.
            string date = sdate;
            while (date != edate)
            {
                // A day covered by several leave rows counts once, since only the existence of a
                // match is tested.
                if (dt.Select("sdate <= '" + date + "' AND edate >= '" + date + "'").Length != 0)
                {
                    if (calc_holi == true)
                        cnt_day++;
                    else if (dt_free.Select("date = '" + date + "'").Length == 0)
                        if (day_of_week(date) != 5)
                            cnt_day++;
                }
                date = fnc.NextDay(date);
            }

            dt.Dispose();
            dt_free.Dispose();
            return cnt_day;
        }

        public int cnt_permission_daily_year(string prow, string date, string request_id)
        {
            string sdate, edate;
            // The view returns the total in the count column of its first row; no row gives 0.
            year_range(date, out sdate, out edate);
            DataTable dt = get_permission_daily(prow, sdate, edate, request_id);
            if (dt.Rows.Count == 0)
                return 0;
            return Convert.ToInt32(dt.Rows[0]["count"].ToString());
        }

        public int cnt_permission_daily_month(string prow, string date, string request_id)
        {
            string sdate, edate;
            int last_day;
            // Like the yearly count, but over the month containing date, as given by
            // extract_date_part.
            fnc.extract_date_part(date, out sdate, out edate, out last_day);
            DataTable dt = get_permission_daily(prow, sdate, edate, request_id);
            if (dt.Rows.Count == 0)
                return 0;
            return Convert.ToInt32(dt.Rows[0]["count"].ToString());
        }

        public DataTable cnt_leave_year(string prow, string sdate, string edate, string requests)
        {
            DataTable dt_leave = new DataTable();
            dt_leave.Columns.Add("name");
            dt_leave.Columns.Add("count");

            // An empty request list or sdate after edate returns the empty name/count table.
            if (requests == "" || string.Compare(sdate, edate) <= 0 == false)
                return dt_leave;
            // requests is a +++ separated list; each id is escaped and they are joined for the IN
            // clause, so "3+++7" becomes IN ('3','7').
            requests = string.Join("','", Array.ConvertAll<string, string>(requests.Split(new string[] { "+++" }, StringSplitOptions.None), sql_value));

            DataTable dt = sql.Select("SELECT * FROM cnt_leave_year WHERE id = '" + sql_value(prow) + "' AND sdate <= '" + sql_value(edate) + "' AND edate >= '" + sql_value(sdate) + "' AND request_id IN ('" + requests + "') ORDER BY name");
            if (dt.Rows.Count == 0)
                return dt_leave;

            DataTable dt_free = sql.Select("SELECT * FROM free_day_bt_date WHERE date >= '" + sql_value(sdate) + "' AND date <= '" + sql_value(edate) + "'");


            string last_kind = "";
            int free_day = 0;
            int cnt_day = 0;
            bool calc_holi = false;

            // ORDER BY name keeps each leave name's rows together, so acting only when the name
            // changes gives one output row per name.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["name"].ToString() != last_kind)
                {
                    // The first row of each name decides whether free days count for that name.
                    calc_holi = dt.Rows[i]["holi_value"].ToString() == "1";
                    dt_leave.Rows.Add(new object[] { dt.Rows[i]["name"].ToString(), "" });

                    cnt_day = 0;
                    string date = sdate;
                    while (date != edate)
                    {

                        // Each name is counted over the whole sdate to edate span, matching only
                        // that name's rows; edate is again left out.
                        if (dt.Select("sdate <= '" + date + "' AND edate >= '" + date + "' AND name = '" + dt.Rows[i]["name"].ToString() + "'").Length != 0)
                        {
                            if (calc_holi == true)
                                cnt_day++;
                            else if (dt_free.Select("date = '" + date + "'").Length == 0)
                                if (day_of_week(date) != 5)
                                    cnt_day++;
                        }
                        date = fnc.NextDay(date);
                    }
                    // free_day is the index of the row just added to dt_leave, not a day count, so
                    // it must grow in step with Rows.Add.
                    dt_leave.Rows[free_day]["count"] = cnt_day;
                    free_day++;
                    last_kind = dt.Rows[i]["name"].ToString();
                }
            }
            dt.Dispose();
            dt_free.Dispose();

            return dt_leave;
        }

        public int check_ramezan_range(string date)
        {
            // Returns 1 when date falls inside any dt_ramezan range, both ends included. Otherwise
            // it returns 0, including when the table is empty.
            for (int i = 0; i < dt_ramezan.Rows.Count; i++)
            {
                if (string.Compare(dt_ramezan.Rows[i]["sdate"].ToString(), date) <= 0)
                    if (string.Compare(date, dt_ramezan.Rows[i]["edate"].ToString()) <= 0)
                        return 1;
            }
            return 0;
        }

        public int cnt_free_day(string sdate, string edate)
        {
            DataTable dt_free = sql.Select("SELECT * FROM free_day_bt_date WHERE date >= '" + sql_value(sdate) + "' AND date <= '" + sql_value(edate) + "'");

            int cnt_day = 0;
            // This bound is inclusive: when sdate equals edate, one day is checked.
            while (string.Compare(sdate, edate) <= 0)
            {
                // A day counts once if it is an official free day, has day_of_week 5, or satisfies
                // exp_free_exp for its time value.
                if (dt_free.Select("date = '" + sdate + "'").Length != 0 || day_of_week(sdate) == 5 || check_free_exp(date_to_tv(sdate, "yyyy/MM/dd")))
                    cnt_day++;
                sdate = fnc.NextDay(sdate);
            }
            dt_free.Dispose();
            return cnt_day;
        }

        public bool check_free_exp(int dv)
        {
            // With no free-day expression, nothing extra is free; the start time the condition
            // reports is discarded.
            if (exp_free_exp == null) return false;
            int stime = 0;
            return check_exp_condition(exp_free_exp, dv, out stime);
        }

        public bool check_free_day_rasmi(string date)
        {
            if (dt_freeDay != null)
                return dt_freeDay.Select("date = '" + date + "'").Length > 0;
            else
                return false;
        }
        public bool check_free_day(string date)//این جمعه را خودکار محاسبه میکند
        {
            // For day_of_week 5 this returns false. Otherwise it uses a suffix LIKE, so any stored
            // date value ending with date matches.
            if (day_of_week(date) != 5)
            {
                if (dt_freeDay != null)
                    return dt_freeDay.Select("date LIKE '%" + date + "'").Length > 0;
                else
                    return false;
            }
            else
                return false;
        }


        void initial_rest()
        {
            // The list is rebuilt for date_value, but pday.rest_in_shift is only added to, so the
            // caller must reset it.
            time_rest_list.Clear();
            // str_rest collects the kinds of the configured rests kept for the day, and
            // str_sh_rest the shift rest kind. Each kind is wrapped in +++ for Contains checks.
            string str_rest = "+++";
            string str_sh_rest = "+++";
            for (int i = 0; i < exp_rest.Count; i++)
            {
                if (exp_rest[i].sdate <= date_value && exp_rest[i].edate >= date_value)
                {
                    int stime = exp_rest[i].stime;
                    int etime = exp_rest[i].etime;
                    int value = exp_rest[i].value;
                    int kind = exp_rest[i].kind;
                    if (pday.shift_end_value >= date_value + 1 && stime <= pday.shift_end_value - (date_value + 1))
                    {
                        stime += 0;
                        etime += 0;
                    }
                    // Rest times are offsets within the day; adding date_value puts them on the
                    // same scale as the shift start and end.
                    stime = date_value + stime;
                    etime = date_value + etime;
                    time_rest rs = new time_rest();
                    rs.rest_start = stime;
                    rs.rest_end = etime;
                    rs.rest_lenght = value;
                    rs.rest_lenght_base = value;
                    rs.rest_kind_id = kind;

                    // value_chb holds space-separated key:value pairs. The value of each key 0 to
                    // 7 is appended to days in the order the pairs appear, so each position in
                    // days holds one flag.
                    string[] param = exp_rest[i].value_chb.Split(new char[] { ' ' });
                    for (int j = 0; j < param.Length; j++)
                    {
                        string[] param1 = param[j].Split(new char[] { ':' });
                        switch (param1[0])
                        {
                            case "0":
                            case "1":
                            case "2":
                            case "3":
                            case "4":
                            case "5":
                            case "6":
                            case "7":
                                rs.days = rs.days + param1[1];
                                break;

                            case "ramezan":
                                rs.calc_ramezan = param1[1] == "1";
                                break;

                            case "free_shift":
                                rs.calc_free_shift = param1[1] == "1";
                                break;
                        }
                    }

                    // A rest is dropped in four cases: its flag at the weekday index is 1 on a
                    // normal day; its flag at index 0 is 1 on an official free day; it is not
                    // marked for ramezan on a ramezan day; or it is not marked for free shifts
                    // when shift_id is 0.
                    if (rs.days[pday.dow] == '1' && pday.free_rasmi == 0
                        || rs.days[0] == '1' && pday.free_rasmi == 1
                        || (rs.calc_ramezan == false && pday.ramezan_day == 1)
                        || (rs.calc_free_shift == false && pday.shift_id == 0))
                        continue;

                    str_rest = str_rest + kind.ToString() + "+++";

                    // Only the part inside the shift counts, capped at the rest length. Rest 720
                    // to 780 with length 30, in shift 480 to 1020, adds 30. Rest 1000 to 1100 with
                    // length 60 adds only the 20 up to 1020.
                    if (etime >= pday.shift_start_value && stime <= pday.shift_end_value)
                    {
                        int rest_stime = stime, rest_etime = etime;
                        if (rest_stime < pday.shift_start_value)
                            rest_stime = pday.shift_start_value;
                        if (rest_etime > pday.shift_end_value)
                            rest_etime = pday.shift_end_value;
                        if (rest_etime - rest_stime < value)
                            pday.rest_in_shift = pday.rest_in_shift + (rest_etime - rest_stime);
                        else
                            pday.rest_in_shift = pday.rest_in_shift + (value);
                    }
                    // The rest is listed whether or not it overlaps the shift.
                    time_rest_list.Add(rs);
                }
            }


            // For shift_id 0, the workgroup's free-day rest replaces the shift rest, written into
            // shift_ itself.
            if (pday.shift_id == 0)
            {
                shift_.rest_st = workgroup_.freeday_rest_start;
                shift_.rest_en = workgroup_.freeday_rest_end;
                shift_.rest_le = workgroup_.freeday_rest_lenght;
            }

            if (pday.shift_end_value >= date_value + 1 && shift_.rest_st <= pday.shift_end_value - (date_value + 1))
            {
                shift_.rest_st += 0;
                shift_.rest_en += 0;
            }

            int rest_start = date_value + shift_.rest_st;
            int rest_end = date_value + shift_.rest_en;
            int rest_length = shift_.rest_le;
            int out_of_shift_rest = 0;

            // Uses the same clipping as for configured rests: the overlap with the shift, capped
            // at rest_le.
            if (rest_end >= pday.shift_start_value && rest_start <= pday.shift_end_value)
            {
                int rest_stime = rest_start, rest_etime = rest_end;
                if (rest_stime < pday.shift_start_value)
                    rest_stime = pday.shift_start_value;
                if (rest_etime > pday.shift_end_value)
                    rest_etime = pday.shift_end_value;
                if (rest_etime - rest_stime < rest_length)
                    out_of_shift_rest = rest_etime - rest_stime;
                else
                    out_of_shift_rest = rest_length;
            }

            //پیدا کردن نوع استراحت
            time_rest rs_ = new time_rest();
            // Kind is 0 when N is positive and D and E are zero, or -1 if that day is also a
            // ramezan day; every other case gives 1.
            if (pday.N > 0 && pday.D == 0 && pday.E == 0)
            {
                if (pday.ramezan_day != 1)
                    rs_.rest_kind_id = 0;
                else
                    rs_.rest_kind_id = -1;
            }
            else
                rs_.rest_kind_id = 1;

            str_sh_rest = str_sh_rest + rs_.rest_kind_id.ToString() + "+++";
            rs_.rest_start = rest_start;
            rs_.rest_end = rest_end;
            rs_.rest_lenght = rest_length;
            rs_.rest_lenght_base = rest_length;
            rs_.calc_ramezan = false;
            rs_.calc_free_shift = false;
            rs_.days = "0,1,2,3,4,5,6";

            // The shift rest and its in-shift amount are added only when no kept configured rest
            // matched its kind. The test searches for the kind's text in str_rest without the +++
            // delimiters.
            if (str_rest.Contains(rs_.rest_kind_id.ToString()) == false)//وارد کردن استراحت اصلی در لیست استراحتها
            {
                pday.rest_in_shift = pday.rest_in_shift + (out_of_shift_rest);
                time_rest_list.Add(rs_);
            }

            // i takes the values 1 and 4, and each of these kinds not used by the shift rest gets
            // an empty entry: start and end -1, length 0. So kind 4 is always added, and kind 1 is
            // added unless the shift rest is kind 1.
            for (int i = 1; i <= 4; i += 3)
                if (str_sh_rest.Contains("+++" + i.ToString() + "+++") == false)
                {
                    time_rest rs__ = new time_rest();
                    rs__.rest_kind_id = i;
                    rs__.rest_start = -1;
                    rs__.rest_end = -1;
                    rs__.rest_lenght = 0;
                    rs__.rest_lenght_base = 0;
                    rs__.calc_ramezan = false;
                    rs__.calc_free_shift = false;
                    rs__.days = "0,1,2,3,4,5,6";
                    time_rest_list.Add(rs__);
                }
        }
    }
}
