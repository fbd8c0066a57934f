using System.Data;
using System.Web.UI;

namespace TimeWork
{
    /// <summary>
    /// Date, time and record helpers of the work-stoppage pages (page_stop_work, page_personnel_exp), written from
    /// their calls on top of fnc's Persian dates (yyyy/MM/dd) and times (HH:mm).
    /// </summary>
    public static class gdmo
    {
        public static string get_date_now() { return fnc.date_shamsi(); }

        public static string get_pars_date_now() { return fnc.date_shamsi(); }

        public static string get_time_now() { return fnc.FTime(); }

        public static bool is_pars_date(string date) { return fnc.is_date(date); }

        /// <summary>date1 before date2 (dates compare as text); an empty date1 (none yet) is before any date.</summary>
        public static bool date_less(string date1, string date2)
        {
            return string.CompareOrdinal(date1 ?? "", date2 ?? "") < 0;
        }

        /// <summary>The organisation of the signed-in user (kept at login).</summary>
        public static string get_org_organ(string key) { return options.org_name; }

        public static void PersianMonth(int year, int month, out string start, out string end)
        {
            fnc.get_month_range(year, month, out start, out end);
        }

        /// <summary>First and last day of the year of date, and the month of date.</summary>
        public static void PersianYear(string date, out string start, out string end, out int month)
        {
            int year;
            fnc.SolarFomretedDate(date, out start, out end);
            fnc.current_year_month(date, out year, out month);
        }

        /// <summary>Both dates valid and in order; msg is the reason when not.</summary>
        public static bool chk_pars_mth_range(string sdate, string edate, out string msg)
        {
            return functions.IsValidPersianDates(sdate, edate, out msg);
        }

        /// <summary>
        /// A return to work for prow from sdate to edate: "1" when it may be done (prow among the people the user may see),
        /// and then his stoppage that began on sdate ends on edate (no other code writes a stoppage's end); else the reason.
        /// </summary>
        public static string chk_access(string prow, string sdate, string edate, string detail)
        {
            if (!user.signed_in) return "های لاگین خود را چک و دوباره تلاش کنید";
            string msg;
            if (!functions.IsValidPersianDates(sdate, edate, out msg)) return msg;
            if (new MSSQL().Select("select prow from personnel where prow=@prow and" + system.get_personnel_access_filter(sdate, ""), "@prow", prow).Rows.Count == 0)
                return "شما به اطلاعات این پرسنل دسترسی ندارید";
            new MSSQL().DoCommand("update stop_works set edate=@edate where prow=@prow and sdate=@sdate", "@edate", edate, "@prow", prow, "@sdate", sdate);
            return "1";
        }

        /// <summary>From stime to etime (HH:mm).</summary>
        public static string time_diff(string stime, string etime) { return fnc.sub_time(stime, etime); }

        /// <summary>A record may be changed by the user who made it (user_id or hr_id) or a manager.</summary>
        public static bool can_modify_rancord(string user_id, string section, string hr_id, out string msg)
        {
            msg = "";
            if (system.is_admin() || (options.user_id != "" && (options.user_id == user_id || options.user_id == hr_id))) return true;
            msg = "شما مجاز به تغییر این رکورد نیستید";
            return false;
        }
    }

    /// <summary>The page check the people pages start with (this.auth(...)): a session without a signed-in user goes to the login page.</summary>
    public static class page_auth
    {
        public static void auth(this Page page, string title, Page current, string code)
        {
            user.check_login();
        }
    }
}
