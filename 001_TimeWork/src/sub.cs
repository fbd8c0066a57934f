using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>What the workflow rule page (page_workflow_rull) uses: its header, the user, the shortcodes of a formula.</summary>
    public static class sub
    {
        /// <summary>Sets the current page's title to title and the line under it.</summary>
        public static void print_head(string title, string sub_title)
        {
            System.Web.UI.Page page = HttpContext.Current == null ? null : HttpContext.Current.Handler as System.Web.UI.Page;
            if (page != null)
                page.Title = title + " - " + sub_title;
        }

        /// <summary>
        /// The shortcodes a workflow formula may name (workflow_shortcode: shortcode, its Persian name shortcode_fa),
        /// with the columns result, type and data_type that test_formul's parser fills, one row a parsed block.
        /// </summary>
        public static DataTable do_shortcode_name()
        {
            DataTable dt = new MSSQL().Select("select shortcode, shortcode_fa from workflow_shortcode order by shortcode");
            dt.Columns.Add("result");
            dt.Columns.Add("type");
            dt.Columns.Add("data_type");
            return dt;
        }

        public static string tojson(DataTable dt)
        {
            return fnc.JsonTable(dt, "");
        }

        public static string replaceStr(string text, string old_value, string new_value)
        {
            return (text ?? "").Replace(old_value, new_value);
        }

        /// <summary>The signed-in user.</summary>
        public static class class_session
        {
            public static string get_full_name()
            {
                return user.name();
            }

            /// <summary>The session's item of that name as text.</summary>
            public static string get_obj(string name)
            {
                HttpContext c = HttpContext.Current;
                return c == null || c.Session == null ? "" : fnc.cstr(c.Session[name]);
            }
        }

        public static class global
        {
            public static class ext
            {
                /// <summary>
                /// True when the parsed formula (rows "result&gt;type&gt;data_type&gt;" joined by '&lt;') holds at least
                /// one block with both its result and its type.
                /// </summary>
                public static bool test(string formula)
                {
                    foreach (string row in (formula ?? "").Split('<'))
                    {
                        string[] f = row.Split('>');
                        if (f.Length >= 2 && f[0] != "" && f[1] != "")
                            return true;
                    }
                    return false;
                }
            }
        }
    }
}
