using System.Web.UI;

namespace TimeWork
{
    /// <summary>Comments on a person's day or on one of its shifts (nobat), by kind (tbl_person_comment).</summary>
    public static class cls_personnel_group_comment
    {
        public static string get_record_comment(string prow, string date, string kind)
        {
            return get_record_comment(prow, date, "0", kind);
        }

        /// <summary>The comment of the person prow on date for the shift nobat ("" when none).</summary>
        public static string get_record_comment(string prow, string date, string nobat, string kind)
        {
            return wfnc.get_first_value(new MSSQL().Select("SELECT comment FROM tbl_person_comment WHERE prow = @p AND [date] = @d AND nobat = @n AND kind = @k",
                "@p", fnc.cint(prow), "@d", date, "@n", nobat, "@k", kind));
        }

        public static void save_record_comment(string prow, string date, string kind, string comment)
        {
            save_record_comment(prow, date, "0", kind, comment);
        }

        /// <summary>Puts comment as the person's comment on date for the shift nobat (an empty one deletes it).</summary>
        public static void save_record_comment(string prow, string date, string nobat, string kind, string comment)
        {
            MSSQL ms = new MSSQL();
            ms.DoCommand("DELETE FROM tbl_person_comment WHERE prow = @p AND [date] = @d AND nobat = @n AND kind = @k",
                "@p", fnc.cint(prow), "@d", date, "@n", nobat, "@k", kind);
            if (!wfnc.value_is_null(comment))
                ms.DoCommand("INSERT INTO tbl_person_comment (prow, [date], nobat, kind, comment, edit_user, edit_date) VALUES (@p, @d, @n, @k, @c, @u, @e)",
                    "@p", fnc.cint(prow), "@d", date, "@n", nobat, "@k", kind, "@c", comment, "@u", wfnc.fn_wf_user_code(), "@e", fnc.date_shamsi());
        }
    }

    /// <summary>What the comment page does when it opens.</summary>
    public static class my_page
    {
        /// <summary>Sends a visitor without a signed-in user to the sign-in page (the form's key field is id).</summary>
        public static void form_settings(Page page, string id)
        {
            wfnc.check_access(page.ResolveUrl("~/main.aspx"));
        }
    }

    /// <summary>Days of the comment page.</summary>
    public static class sh_date
    {
        /// <summary>The weekday's name of a date (its first ten characters).</summary>
        public static string miladi_to_day_name(string date)
        {
            return utility.get_day_name((date ?? "").Length > 10 ? date.Substring(0, 10) : date);
        }
    }

    public static partial class cls_person_base
    {
        /// <summary>The weekday's name of a date and time.</summary>
        public static string show_date_time(string date)
        {
            return sh_date.miladi_to_day_name(date);
        }
    }

    public static class cls_change_date
    {
        /// <summary>Whether the user may change the person's day date; result tells why not.</summary>
        public static bool check_date(string prow, string pid, string date, out string result)
        {
            string day = (date ?? "").Length > 10 ? date.Substring(0, 10) : date;
            if (!util_parser.check_date(day, out result)) return false;
            return util_parser.check_personal(prow, pid, day, out result);
        }
    }
}
