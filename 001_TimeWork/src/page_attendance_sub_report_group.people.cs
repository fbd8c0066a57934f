using System;
using System.Data;

namespace TimeWork
{
    public static class cls_months
    {
        /// <summary>The first and last day of this month and its length.</summary>
        public static void find_date_range_month_year(out string date_min, out string date_max, out int month_length)
        {
            fnc.extract_date_part(fnc.date_shamsi(), out date_min, out date_max, out month_length);
        }

        public static void find_date_range_ym(int year, int month, out string date_min, out string date_max)
        {
            fnc.get_month_range(year, month, out date_min, out date_max);
        }
    }

    public static class cls_attendance
    {
        /// <summary>The last day that has clock records (history); "1" when there is one, else "0" and date is "".</summary>
        public static string find_report_last_date(user.access_kind kind, string code_melli, string org, out string date)
        {
            date = new MSSQL().ExecuteScalar("select max(date) from history");
            return date == "" ? "0" : "1";
        }
    }

    /// <summary>The help texts of the report columns (tbl_exp_help: title, text).</summary>
    public static partial class cls_person_base
    {
        public static DataTable exp_help()
        {
            return new MSSQL().Select("select title, text from tbl_exp_help order by id");
        }

        /// <summary>The text of the first help whose title is like pattern (% any text), else none.</summary>
        public static string search_exp_help(DataTable help, string pattern, string none = "")
        {
            foreach (DataRow r in help.Rows)
                if (like(r["title"].ToString(), pattern))
                    return r["text"].ToString();
            return none;
        }

        /// <summary>pattern when text is like it, else "".</summary>
        public static string search(string text, string pattern)
        {
            return like(text ?? "", pattern) ? pattern : "";
        }

        static bool like(string text, string pattern)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(text, "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*") + "$", System.Text.RegularExpressions.RegexOptions.Singleline);
        }
    }

    public static class cls_tbl
    {
        public static string to_json(DataRow[] rows, string name)
        {
            DataTable dt = rows.Length > 0 ? rows.CopyToDataTable() : new DataTable();
            return fnc.JsonTable(dt, name);
        }

        public static string to_json(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }
    }

    public partial class cls_section
    {
        /// <summary>
        /// The comma list of the section and the sections under it (Section, by section_id) among those the user is
        /// given for that kind of access (for all, the sections of section access; an access whose owner is 0 covers
        /// every section, as the other access filters read it); 0 for every section given. "" when none.
        /// </summary>
        public static string find_section_options(string date_min, string date_max, string section_id, user.access_kind kind)
        {
            if (kind == user.access_kind.all) kind = user.access_kind.section;
            bool everyone = user.check_user(kind) && user.get_access_prow(kind) == "0";
            string given = "," + user.get_access_section(kind) + ",";
            DataTable dt = new MSSQL().Select("select code, section_id from Section");
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            System.Collections.Generic.Queue<string> next = new System.Collections.Generic.Queue<string>();
            if (section_id == "0")
            {
                foreach (DataRow r in dt.Rows) next.Enqueue(r["code"].ToString());
            }
            else next.Enqueue(section_id);
            while (next.Count > 0)
            {
                string s = next.Dequeue();
                if (list.Contains(s)) continue;
                list.Add(s);
                foreach (DataRow r in dt.Select("section_id = " + fnc.cint(s)))
                    next.Enqueue(r["code"].ToString());
            }
            return string.Join(",", list.FindAll(s => everyone || given.Contains("," + s + ",")));
        }
    }
}
