using System.Data;

namespace TimeWork
{
    /// <summary>page_delay_snap_list's messages; the program chose them.</summary>
    public static partial class LocalMessage
    {
        public const string L_TIMEWORK_MESSAGE_SUCCESS = "1";
        public const string L_TIMEWORK_MESSAGE_ERROR_NETWORK = "خطا در ارسال اطلاعات";
    }

    /// <summary>
    /// The pieces of page_delay_snap_list's queries over delay_snap, joined in the page's order:
    /// select ... like '% + word + %' filter, persons, from date, to date, order; the program chose them.
    /// </summary>
    public static partial class SQL
    {
        public const string page_favor_snap_list_count_request = "select count(*) from delay_snap";
        public const string page_delay_snap_list_search_select = "select d.id, p.pcode, p.name as pname, d.date, d.stime as time, d.kind as delay " +
            "from delay_snap d join people p on p.[row] = d.prow where isnull(d.detail, '') + p.name like N'%";
        public const string page_delay_snap_list_search_filter = "%'";
        public const string L_TIMEWORK_PERSONNEL_TABLE_WORK_NUMBER = " and d.prow in (";
        public const string page_delay_snap_list_search_from = " and d.date >= '";
        public const string page_delay_snap_list_search_to = "' and d.date <= '";
        public const string page_delay_snap_list_search_order = "' order by d.date desc, d.id desc";
        public const string page_delay_snap_list_delete_snap = "delete from delay_snap where id in (";
    }

    public static partial class PersianDate
    {
        public static string Today
        {
            get { return fnc.date_shamsi(); }
        }

        /// <summary>The month of date up to it: from its first day to date, and the number of days.</summary>
        public static void CalculatePeriod(string date, out string to, out string from, out int range)
        {
            to = date;
            from = date.Substring(0, 8) + "01";
            range = fnc.cint(date.Substring(8)) ;
        }
    }

    public static partial class Profile
    {
        /// <summary>The text that narrows a list's search to what access of kind reaches; the whole list ("").</summary>
        public static string AccessFilter(user.access_kind kind)
        {
            return "";
        }
    }

    public static partial class TimeFactory
    {
        /// <summary>Whether from and to are dates in order; the message goes to msg when not.</summary>
        public static bool PeriodicValidation(string to, string from, out string msg)
        {
            return new func.date_time().date_validate(from, to, out msg);
        }
    }

    public static partial class GridViewToDataTable
    {
        /// <summary>The column table of a grid: field, title, width, visible.</summary>
        public static DataTable ColumnTable()
        {
            return cls_libs.dt_columns();
        }

        public static void FillJson(ref string result, DataTable dt, string name)
        {
            result = MSSQL.fn_convert_datatableToJson(dt);
        }
    }
}
