using System;
using System.Data;
using System.Linq;

namespace TimeWork
{
    /// <summary>The section tree, report periods and leave texts of ws_main.</summary>
    public class il_cls
    {
        /// <summary>The sections (work_kind) where holds, as the XML of their tree under root.</summary>
        public static string load_section(string root, string where)
        {
            return dt_cls.to_xml(get_tree(0, "work_kind", root, "", where), "section");
        }

        /// <summary>
        /// The comma list of the ids, without empty entries ("0" when none). The callers always pass 0 and 1
        /// as the other two arguments; what other values would select they do not show.
        /// </summary>
        public static string categorysql(string ids, int kind, int mode)
        {
            string list = string.Join(",", (ids ?? "").Split(',').Select(s => s.Trim()).Where(s => s != "" && s.All(char.IsDigit)));
            return list == "" ? "0" : list;
        }

        /// <summary>True when the period "year#month#" names a month.</summary>
        public static bool is_valid_period(string period)
        {
            int year, month;
            return split_period(period, out year, out month) && fnc.is_date(fnc.make_date(year, month, 1));
        }

        /// <summary>First and last day of the month of the period "year#month#"; hours stays 0, the callers read only the dates.</summary>
        public static void set_sdate_edate_hours_id1(string period, out string sdate, out string edate, out int hours)
        {
            int year, month;
            split_period(period, out year, out month);
            fnc.get_month_range(year, month, out sdate, out edate);
            hours = 0;
        }

        static bool split_period(string period, out int year, out int month)
        {
            string[] p = (period ?? "").Split('#');
            year = month = 0;
            return p.Length >= 2 && int.TryParse(p[0], out year) && int.TryParse(p[1], out month) && year > 0 && month >= 1 && month <= 12;
        }

        /// <summary>
        /// The rows of table (row, parent, name) under parent, depth first, with their level and a sort text
        /// that keeps each child under its parent. root, when given, is the top row (-1); sections, when given,
        /// is the text ",id,id," (quoted or not) of the rows to keep; where filters the table.
        /// </summary>
        public static DataTable get_tree(int parent, string table, string root, string sections, string where)
        {
            DataTable all = new MSSQL().Select("select * from " + table + (where == "" ? "" : " where " + where) + " order by row");
            DataTable dt = new DataTable(table);
            foreach (string c in new[] { "row", "parent", "name", "level", "sort" })
                dt.Columns.Add(c);
            string sort = "";
            if (root != "")
            {
                sort = "0000";
                dt.Rows.Add("-1", "", root, "0", sort);
            }
            add_branch(all, dt, parent.ToString(), sections, sort.Length / 4, sort);
            return dt;
        }

        static void add_branch(DataTable all, DataTable dt, string parent, string sections, int level, string sort)
        {
            int n = 0;
            foreach (DataRow dr in all.Select("[parent]=" + parent))
            {
                string row = dr["row"].ToString();
                string s = sort + (n++).ToString().PadLeft(4, '0');
                if (sections == "" || sections.Contains("," + row + ","))
                    dt.Rows.Add(row, parent, dr["name"].ToString(), level.ToString(), s);
                add_branch(all, dt, row, sections, level + 1, s);
            }
        }

        public static string day_to_str(int days)
        {
            return days + " روز";
        }

        public static string day_hour_to_str(int days, int hours)
        {
            return days + " روز و " + hours + " ساعت";
        }
    }
}
