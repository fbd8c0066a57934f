using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Web;

namespace TimeWork
{
    /// <summary>The helpers page_report_mission calls (its mission report: tbl_missions).</summary>
    public static class Class
    {
        public static class user_access
        {
            /// <summary>Sends a visitor without a signed-in user to the login page.</summary>
            public static void check_page(string page)
            {
                user.check_login(page);
            }
        }

        public static class disable_enable
        {
            /// <summary>The kinds of mission (t_lady_request_kind of kind 3), as JSON rows of code and name.</summary>
            public static string mission_name()
            {
                return fnc.JsonTable(new MSSQL().Select("select code, name from t_lady_request_kind where kind = 3 order by code"), "rows");
            }
        }

        public static class tarikh
        {
            /// <summary>
            /// kind "": the date text (the server's short date) as the Persian date with dashes (yyyy-MM-dd);
            /// kind "dt": text is a query, and the answer its rows as JSON.
            /// </summary>
            public static string sh_en_dash(string kind, string text)
            {
                if (kind == "dt")
                    return fnc.rows_json(new MSSQL().Select(text));
                DateTime d;
                if (!DateTime.TryParse(text, out d))
                    d = DateTime.Now;
                return fnc.to_shamsi(d).Replace('/', '-');
            }
        }

        public static class persian_numbers
        {
            public static string convert_to_english(string text)
            {
                return fnc.fa_to_en(text ?? "");
            }
        }

        public static class make_miladi_date
        {
            /// <summary>The days from the Persian date (yyyy/MM/dd) to today; 0 for a text that is no date.</summary>
            public static int days_ago(string day)
            {
                int days = date(day);
                return days == 0 ? 0 : date(fnc.date_shamsi()) - days;
            }

            /// <summary>The Persian date (yyyy/MM/dd) as a day number; 0 for a text that is no date.</summary>
            public static int date(string text)
            {
                string[] p = fnc.fa_to_en(text ?? "").Split('/');
                int y, m, d;
                if (p.Length != 3 || !int.TryParse(p[0], out y) || !int.TryParse(p[1], out m) || !int.TryParse(p[2], out d) || m < 1 || m > 12 || d < 1 || d > 31 || y < 1)
                    return 0;
                try
                {
                    return (int)(new PersianCalendar().ToDateTime(y, m, d, 0, 0, 0, 0) - DateTime.MinValue).TotalDays;
                }
                catch (ArgumentOutOfRangeException)
                {
                    return 0;
                }
            }
        }

        public static class backup_restore
        {
            /// <summary>Takes the count of days away (0) and answers the empty text left in its place.</summary>
            public static string remove(ref int days)
            {
                days = 0;
                return "";
            }
        }

        public static class con
        {
            public static DataTable return_datatable()
            {
                return new DataTable();
            }
        }

        public static class tedad_farogetKr
        {
            /// <summary>The signed-in user's id (session uid), whose missions the report reads.</summary>
            public static string ConnectionString()
            {
                return HttpContext.Current == null || HttpContext.Current.Session == null ? "" : fnc.cstr(HttpContext.Current.Session["uid"]).Replace("'", "''");
            }
        }

        public static class make_table
        {
            /// <summary>The table as an HTML table with the id, into html.</summary>
            public static void make_grid_view(ref string html, DataTable dt, string id)
            {
                StringBuilder sb = new StringBuilder("<table id='" + HttpUtility.HtmlAttributeEncode(id) + "'>");
                foreach (DataRow r in dt.Rows)
                {
                    sb.Append("<tr>");
                    foreach (object v in r.ItemArray)
                        sb.Append("<td>").Append(HttpUtility.HtmlEncode(fnc.cstr(v))).Append("</td>");
                    sb.Append("</tr>");
                }
                html = sb.Append("</table>").ToString();
            }
        }
    }
}
