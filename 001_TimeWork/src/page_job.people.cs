using System;
using System.Data;
using System.Web;

namespace TimeWork
{
    public partial class page_job
    {
        /// <summary>The page check: a session without a signed-in user goes to the login page.</summary>
        static void PgeEvent(string page)
        {
            user.check_login();
        }

        /// <summary>The organisation's units (lib_unit) as JSON; sel the root unit (the one without a parent).</summary>
        static string default_method(bool multi, string org, out string sel)
        {
            DataTable dt = new MSSQL().Select("select id, p_id, code, name from lib_unit where en = N'True' order by sort, code");
            DataRow[] root = dt.Select("p_id is null");
            sel = root.Length > 0 ? root[0]["id"].ToString() : "";
            return fnc.rows_json(dt);
        }

        /// <summary>The page's setting of that name (count_work_unit, lbl_job ...), as stored.</summary>
        static string fun(string units, string option)
        {
            return option ?? "";
        }

        /// <summary>The filter of the unit library's rows; this version keeps one library, so no filter.</summary>
        static string LDB()
        {
            return "";
        }
    }

    public static class GridManager
    {
        /// <summary>The further condition of a unit's grid (none) and its counts of job titles and of people.</summary>
        public static string get_separate(bool has_where, string level, string user_jobs, int mode, int unit_id, out int count_jobs, out int count_pco)
        {
            MSSQL m = new MSSQL();
            count_jobs = fnc.cint(m.Select("select count(*) from lib_job_title where unit_id = @u", "@u", unit_id).Rows[0][0]);
            count_pco = fnc.cint(m.Select("select count(*) from cons_unit_job where unit_id = @u", "@u", unit_id).Rows[0][0]);
            return "";
        }
    }

    public static class Job
    {
        /// <summary>The units with their counts as JSON, for the tree under parent.</summary>
        public static string parent_child_list_node(DataTable dt, string parent)
        {
            return fnc.rows_json(dt);
        }
    }

    public static class dataconvertor
    {
        public static string GetData(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        public static int GetInt(object value)
        {
            return fnc.cint(value);
        }
    }

    public static class DBH
    {
        /// <summary>True when the person's placement (cons_relation_jobs) exists; else message is the page's key for no person.</summary>
        public static bool GetHoldNamePerson(int code, out string message, string kind)
        {
            bool found = new MSSQL().Select("select id from cons_relation_jobs where id = @c", "@c", code).Rows.Count > 0;
            message = found ? "" : "person1";
            return found;
        }
    }

    public partial class options
    {
        /// <summary>The organisation's units as the last sort left them (lib_unit), read again by refresh_library.</summary>
        public static DataTable library;

        public static void refresh_library()
        {
            library = new MSSQL().Select("select id, p_id, code, name, sort from lib_unit order by sort");
        }
    }

    public partial class MSSQL
    {
        /// <summary>
        /// Select(fields, table, "where ..."): the select of those fields of the table (page_job); any other three
        /// texts are a select and one parameter's name and value.
        /// </summary>
        public DataTable Select(string fields, string table, string where)
        {
            if (!where.TrimStart().StartsWith("where", StringComparison.OrdinalIgnoreCase))
                return Select(fields, new object[] { table, where });
            string f = fields.TrimStart();
            if (!f.StartsWith("select ", StringComparison.OrdinalIgnoreCase))
                f = "select " + f;
            return Select(f + " from " + table + " " + where);
        }
    }
}
