using System;
using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>The helpers of report_request: its person tree, its lists and their checks.</summary>
    public static partial class w_init
    {
        /// <summary>The schema of the report procedures (dbo.sp_report_request).</summary>
        public const string sp_base = "dbo";
        /// <summary>The database user the report procedures are asked for.</summary>
        public const string user_database = "timework";

        public static void check_login(System.Web.UI.Page page)
        {
            user.check_login();
        }

        /// <summary>The people the signed-in user reaches (prow, person_id, name).</summary>
        public static string select_query_users()
        {
            return "select prow, person_id, name from tbl_person where 1=1" + Profile.AccessFilter(user.access_kind.all) + " order by name";
        }

        /// <summary>The person tree of the page: its node (all the people) and the people under it, with their count.</summary>
        public static void fill_persons_tree_without_socket(string sql, out string tree_nodes, out string tree_persons, out int tree_count)
        {
            DataTable dt = new MSSQL().Select(sql);
            tree_nodes = "[{\"id\":0,\"name\":\"همه\"}]";
            tree_persons = fnc.rows_json(dt);
            tree_count = dt.Rows.Count;
        }

        /// <summary>The condition that keeps the report's rows to the people the access kind reaches (m.prow the request's person).</summary>
        public static string string_person_area(user.access_kind kind)
        {
            return "m.prow in (select prow from tbl_person where 1=1" + Profile.AccessFilter(kind) + ")";
        }

        /// <summary>Drops the rows whose column is empty (not in a cartable the user sees); the same table back.</summary>
        public static DataTable apply_filter_datatable(DataTable dt, string column)
        {
            if (dt.Columns.Contains(column))
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                    if (Convert.ToString(dt.Rows[i][column]) == "")
                        dt.Rows.RemoveAt(i);
            return dt;
        }

        /// <summary>The rows that meet filter, a condition written as in SQL (!= for a row filter's &lt;&gt;).</summary>
        public static DataView get_dataview(DataTable dt, string filter)
        {
            return new DataView(dt, filter.Replace("!=", "<>"), "", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Writes the status of the cartable rows (mails) listed under a request row from their status_id (8 waiting, 9
        /// answered); true when none of them is left to list.
        /// </summary>
        public static bool fill_status(DataRow row, DataTable mails, string t1, string t2)
        {
            if (!mails.Columns.Contains("status"))
                mails.Columns.Add("status");
            foreach (DataRow m in mails.Rows)
                m["status"] = Convert.ToString(m["status_id"]) == "9" ? "پاسخ داده شده" : "در جریان";
            return mails.Rows.Count == 0;
        }

        /// <summary>The list with an empty row at its end, where the grid's row count starts again.</summary>
        public static DataTable add_row_for_resetcount(DataTable dt)
        {
            dt.Rows.Add(dt.NewRow());
            return dt;
        }

        /// <summary>The rows and their grid columns as the page's script reads them.</summary>
        public static string json(DataTable dt, DataTable columns)
        {
            return fnc.dt_and_dtl_To_String(dt, "", columns);
        }

        public static string error_incomplete_information()
        {
            return "اطلاعات وارد شده کامل نیست";
        }
    }

    public static partial class w_date
    {
        /// <summary>Whether a period of the pay roll is closed (approved): then no request is deleted. None is closed in this version.</summary>
        public static bool pubinfo_approve = false;

        /// <summary>Today's Persian date.</summary>
        public static string pdate()
        {
            return fnc.date_shamsi();
        }

        /// <summary>Whether sdate and edate are Persian dates in order; the message goes to error when not.</summary>
        public static bool correct_for_report(string sdate, string edate, out string error)
        {
            error = "";
            if (!fnc.is_date(sdate) || !fnc.is_date(edate))
                error = "تاریخ را به درستی وارد نمایید";
            else if (fnc.DateCheck(edate, sdate))
                error = "تاریخ شروع بعد از تاریخ پایان است";
            return error == "";
        }
    }

    public static class w_control
    {
        public static void set_session(string key, string value)
        {
            w_session.save_session(key, value);
        }
    }

    public static class w_number
    {
        /// <summary>A number as plain text, without separators.</summary>
        public static string to_free_format(object number)
        {
            return Convert.ToString(number).Trim();
        }
    }
}
