using System.Data;
using System.Web;

namespace TimeWork.mylib
{
    /// <summary>The session, the month and the day rows of the timesheet page (page_timesheet).</summary>
    public static partial class library
    {
        /// <summary>Adds script to the page being answered.</summary>
        public static void run_script(string script)
        {
            HttpContext.Current.Response.Write("<script>" + script + "</script>");
        }

        /// <summary>
        /// The month of date: title (month name and year), range (its first and last day, "from-to")
        /// and the number of its days.
        /// </summary>
        public static void get_work_info(string date, out string title, out string range, out int days)
        {
            int y, m, d;
            fnc.split_date(date, out y, out m, out d);
            days = fnc.month_days(y, m);
            title = fnc.MonthNames[m - 1] + " " + y;
            range = fnc.make_date(y, m, 1) + "-" + fnc.make_date(y, m, days);
        }

        public static string get_current_userid()
        {
            return options.user_id;
        }

        public static string get_current_username()
        {
            return options.user_name;
        }

        public static string get_current_date()
        {
            return fnc.date_shamsi();
        }

        public static string get_current_time()
        {
            return tools.get_time();
        }

        /// <summary>Whether the user may open page (the user's activities name it).</summary>
        public static bool check_access(string page)
        {
            return ("," + options.user_acts + ",").Contains("," + page + ",");
        }

        /// <summary>Readies the engine for a day report.</summary>
        public static void get_report_rozane(report_ rep)
        {
            rep.init();
        }

        /// <summary>
        /// The days of people row prow over range ("from-to") in rep.dt_roz, with the timesheet's columns:
        /// date_work_shamsi, day_name, status_day, comment, count_time and the times t1..t12.
        /// </summary>
        public static void format_report_rozane(report_ rep, int prow, string title, string range, DataTable rows, bool a, bool b, bool c)
        {
            string sdate, edate, t;
            if (fnc.check_valid_date_range(range, out sdate, out edate, out t) != "") return;
            rep.print_roz(prow, sdate, edate);
            DataTable dt = rep.dt_roz;
            foreach (string col in new[] { "date_work_shamsi", "day_name", "status_day", "comment", "count_time" }) dt.Columns.Add(col);
            for (int i = 1; i <= 12; i++) dt.Columns.Add("t" + i);
            foreach (DataRow dr in dt.Rows)
            {
                string date = fnc.cstr(dr["date"]);
                string[] times = fnc.cstr(dr["times"]).Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
                dr["date_work_shamsi"] = date;
                dr["day_name"] = utility.get_day_name(date);
                dr["status_day"] = fnc.cstr(dr["free_day"]) == "1" ? "تعطیل" : fnc.cstr(dr["gheybat"]) == "1" ? "غیبت" : "حضور";
                dr["comment"] = fnc.cstr(dr["memo_day_"]);
                dr["count_time"] = times.Length;
                for (int i = 0; i < times.Length && i < 12; i++) dr["t" + (i + 1)] = times[i];
            }
        }
    }
}
