using System;
using System.Data;
using System.IO;
using System.Web;

namespace TimeWork
{
    /// <summary>
    /// Helpers of the job-unit pages (page_job_unit, page_job_person_add, page_job_person_edit), written from their
    /// calls. An id list (chg_idlist/get_idlist) is the program's own: items "kind:state:text" joined by ";".
    /// </summary>
    public static class page_security
    {
        public static void check_skin()
        {
            user.check_login();
        }

        /// <summary>The job units (job_unit: code and name, the root shown as the organisation) as JSON; code the root's code.</summary>
        public static string library_job_unit(bool multi, string org, string all_text, out string code)
        {
            code = options.auto_job_unit;
            return fnc.rows_json(new MSSQL().Select("select job_unit_code, case when job_unit_code = @root then @org else job_unit end job_unit, parent_id from job_unit where signoff = 0 order by job_unit_order",
                "@root", options.auto_job_unit, "@org", org));
        }

        /// <summary>True when no code is given (empty, 0 or null).</summary>
        public static bool check_freecode(string code)
        {
            code = (code ?? "").Trim();
            return code == "" || code == "0" || code == "null";
        }

        /// <summary>Adds item ("kind:state:text") to the id list.</summary>
        public static string chg_idlist(string list, string item, int kind, int state)
        {
            return string.IsNullOrEmpty(list) ? item : list + ";" + item;
        }

        /// <summary>The texts of the list's items in that state (0 not done, 1 done), joined by ",".</summary>
        public static string get_idlist(string list, int state)
        {
            string res = "";
            foreach (string item in (list ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = item.Split(new[] { ':' }, 3);
                if (p.Length == 3 && p[1] == state.ToString())
                    res += (res == "" ? "" : ",") + p[2];
            }
            return res;
        }

        /// <summary>The signed-in user's name, written as who made a record.</summary>
        public static string get_account()
        {
            return options.user_name;
        }
    }

    public static class work_class
    {
        /// <summary>The job levels (job_level: level_id, level_name) as JSON.</summary>
        public static string get_class()
        {
            return fnc.rows_json(new MSSQL().Select("select level_id, level_name from job_level order by level_id"));
        }

        /// <summary>The value of a one-column select (the first row's, "" for none), else its rows as JSON.</summary>
        public static string return_tool_data(string sql)
        {
            DataTable dt = new MSSQL().Select(sql);
            if (dt.Columns.Count == 1)
                return dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0][0]);
            return fnc.rows_json(dt);
        }

        /// <summary>True when the select finds a row; else result is the message.</summary>
        public static bool check_data(string sql, out string result, string message)
        {
            bool found = new MSSQL().Select(sql).Rows.Count > 0;
            result = found ? "" : message;
            return found;
        }
    }

    public static class system_tool
    {
        /// <summary>True when value has the form kind names ("date": a Persian date yyyy/MM/dd).</summary>
        public static bool format_regexp(string kind, string value)
        {
            return kind == "date" && fnc.is_date(value);
        }

        /// <summary>A Persian date as the yyyy-MM-dd of the datetime columns.</summary>
        public static string format_date(string date)
        {
            return fnc.to_miladi(date).ToString("yyyy-MM-dd");
        }
    }

    public static class file_utility
    {
        /// <summary>Writes the person's photo (the table's photo of that row) to images/table/row.jpg; nothing when he has none.</summary>
        public static void write_picture(string table, string row, string folder)
        {
            DataTable dt = new MSSQL().Select("select photo from " + table + " where job_person_row = @r", "@r", row ?? "");
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
                return;
            string dir = HttpContext.Current.Server.MapPath("~/images/" + table);
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, Path.GetFileName(row) + ".jpg"), (byte[])dt.Rows[0][0]);
        }
    }

    public static class json
    {
        public static string get_json(DataTable dt)
        {
            return fnc.rows_json(dt);
        }

        public static string replace(string text, string from, string to)
        {
            return (text ?? "").Replace(from, to);
        }
    }

    public static class project_tool
    {
        /// <summary>The codes of an option kind (option_code: code, title), with the selected one marked, as JSON.</summary>
        public static string getOptionCode(string kind, object selected)
        {
            return fnc.rows_json(new MSSQL().Select("select code, title, case when code = @s then 1 else 0 end selected from option_code where kind = @k order by code",
                "@k", kind, "@s", Convert.ToString(selected)));
        }
    }

    public static class organize_tool
    {
        /// <summary>The organisation's units in their order (organize), as the last sort left them.</summary>
        public static DataTable organ;

        public static void get_organ()
        {
            organ = new MSSQL().Select("select organ_code, parent_id, organ_order from organize order by organ_order");
        }
    }
}
