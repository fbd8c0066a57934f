using System;
using System.Data;
using System.Web;
using TimeWork;

namespace TimeWork
{
    public partial class web_config
    {
        /// <summary>The title a ZalleRex page sets when it loads.</summary>
        public static string title = "";
    }

    public partial class cls_person
    {
        /// <summary>The people now in a position (hrm_job_person), as a comma list: the group a position's options offer.</summary>
        public static string option_profile(int position_id)
        {
            DataTable dt = new MSSQL().Select("select person_id from hrm_job_person where position_id = @p and end_date is null order by person_id", "@p", position_id);
            string res = "";
            foreach (DataRow r in dt.Rows)
                res += (res == "" ? "" : ",") + r[0];
            return res;
        }
    }
}

namespace ZalleRex
{
    /// <summary>The column names the ZalleRex pages filter and read by.</summary>
    public static partial class ConstantName
    {
        public const string id = "id";
        public const string personId = "person_id";
        public const string generalCanAdd = "general_can_add";
    }

    /// <summary>Session values of the ZalleRex pages.</summary>
    public static partial class WebApp
    {
        public static class ast
        {
            public static object Session_Value(string key)
            {
                return HttpContext.Current.Session[key];
            }
        }
    }

    public static partial class w_user
    {
        /// <summary>"1" for a signed-in user who holds that kind of access, else the reason (error_mes too).</summary>
        public static string auth_user(int mode, string org, user.access_kind kind, string title, out string error_mes)
        {
            return user.check_access_this_page(false, org, kind, out error_mes) == "1" ? "1" : error_mes;
        }
    }

    public static partial class person_provider
    {
        /// <summary>The name of a position (tbl_positions).</summary>
        public static string position_type(int position_id)
        {
            DataTable dt = new MSSQL().Select("select name from tbl_positions where id = @p", "@p", position_id);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }
    }

    public static partial class w_manage
    {
        /// <summary>The positions of the organisation chart (tbl_positions) and whether people may be added to each.</summary>
        public static DataTable dt_section
        {
            get { return new MSSQL().Select("select id, name, section_id, general_can_add from tbl_positions order by id"); }
        }

        /// <summary>The spans (v_timeline: title, start_date, end_date) that match filter (a column = value), as JSON in date order.</summary>
        public static string load_timeline(string filter)
        {
            string[] f = filter.Split('=');
            return fnc.rows_json(new MSSQL().Select("select title, start_date, end_date from v_timeline where [" + f[0].Replace("]", "]]") + "] = @v order by start_date", "@v", f.Length > 1 ? f[1] : ""));
        }
    }

    public static class rows_ext
    {
        /// <summary>The value of column in the row-th of the rows; null when there is no such row.</summary>
        public static object GetValue(this DataRow[] rows, int row, string column)
        {
            return row < rows.Length ? rows[row][column] : null;
        }
    }
}
