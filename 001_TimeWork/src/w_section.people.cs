using System;
using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>The page check of page_section: a session without a signed-in user goes to the login page.</summary>
    public static partial class w_access
    {
        public static void check(string page_code)
        {
            user.check_login();
        }

        /// <summary>The comma list of sections the user is given for that kind of access (dt_access, filled at login).</summary>
        public static string access_list(user.access_kind kind)
        {
            return user.get_access_section(kind);
        }
    }

    public static partial class w_init
    {
        /// <summary>The file name of a page (page_section.aspx).</summary>
        public static string page_name(System.Web.UI.Page page)
        {
            return System.IO.Path.GetFileName(page.Request.Path);
        }
    }

    /// <summary>Values kept in the user's session.</summary>
    public static partial class w_session
    {
        public static string load_session(string key)
        {
            HttpContext c = HttpContext.Current;
            return c == null || c.Session == null ? "" : Convert.ToString(c.Session[key]);
        }

        public static void save_session(string key, string value)
        {
            HttpContext.Current.Session[key] = value;
        }
    }

    public static partial class w_currentuser
    {
        /// <summary>The signed-in user's id (session uid, set at login).</summary>
        public static string user_id
        {
            get { return w_session.load_session("uid"); }
        }
    }

    public static partial class w_date
    {
        /// <summary>
        /// The end date of a span that has not ended (eff_end of the current rows). The program chose the last
        /// day a Persian date can be written with four year digits.
        /// </summary>
        public static string end_date()
        {
            return "9999/12/29";
        }
    }

    public static partial class w_tools
    {
        /// <summary>A cell's text, "" for null or DBNull.</summary>
        public static string default_value(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        public static int s2i(object value)
        {
            return fnc.cint(value);
        }

        public static string replace(string text, string from, string to)
        {
            return (text ?? "").Replace(from, to);
        }

        /// <summary>The rows as JSON.</summary>
        public static string dt2str(DataTable dt, string name)
        {
            return fnc.rows_json(dt);
        }

        public static bool open_con(MSSQL db)
        {
            return db.Connect();
        }

        public static void close_con(MSSQL db)
        {
            db.Disconnect();
        }
    }

    /// <summary>
    /// The kinds of section (Section.sec_kind). The program chose the numbers: 1 director, 2 manager, 3 head of
    /// section, 4 deputy manager of a sub-section, 5 expert.
    /// </summary>
    public static partial class w_cmd
    {
        public const string director = "1";
        public const string manager = "2";
        public const string sechead = "3";
        public const string subsecmanger = "4";
        public const string expert = "5";
    }

    /// <summary>The answers of page_section: a kind, "|", and the message (the program chose the form).</summary>
    public static partial class w_const
    {
        public const string warning = "warning";
        public const string save_done = "success|با موفقیت ذخیره شد";
        public const string no_changes = "warning|تغییری داده نشد";
        /// <summary>The session key that tells the section tree it changed.</summary>
        public const string session_index_tree_change = "index_tree_change";
    }

    public static partial class w_query
    {
        /// <summary>True when the view holds no row of the section code; else false, and err says what still uses it.</summary>
        public static bool is_empty(string view, string code, out string err, string what)
        {
            err = "";
            if (new MSSQL().Select("select 1 from " + view + " where section_code = @c", "@c", fnc.cint(code)).Rows.Count == 0)
                return true;
            err = w_const.warning + "|" + what + " پرسنل تعریف شده است";
            return false;
        }

        public static int db_execute(MSSQL db, string sql, bool save_log)
        {
            return db.DoCommand(sql, save_log);
        }
    }

    public static partial class w_html
    {
        /// <summary>The table of a tab's blocks: field, title, css class, value, width.</summary>
        public static DataTable init_array()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "name", "title", "css", "value", "width" })
                dt.Columns.Add(c);
            return dt;
        }

        /// <summary>Adds the rows of dt to str as an HTML table, a header row of its column names first.</summary>
        public static void tb_div(ref string str, DataTable dt, string css)
        {
            string s = "<table class='w_table " + css + "'><tr>";
            foreach (DataColumn c in dt.Columns)
                s += "<td class='w_table_header'>" + HttpUtility.HtmlEncode(c.ColumnName) + "</td>";
            s += "</tr>";
            foreach (DataRow r in dt.Rows)
            {
                s += "<tr>";
                foreach (DataColumn c in dt.Columns)
                    s += "<td class='w_td'>" + HttpUtility.HtmlEncode(w_tools.default_value(r[c])) + "</td>";
                s += "</tr>";
            }
            str += s + "</table>";
        }
    }

    public static partial class w_delete
    {
        /// <summary>Removes a person's placement in a section (hrm_job_person, by its row_id; v_personnel_noro lists them).</summary>
        public static string delete_pro_noro(string row)
        {
            new MSSQL().DoCommand("delete from hrm_job_person where row_id = @c", "@c", fnc.cint(row));
            return w_const.save_done;
        }
    }
}
