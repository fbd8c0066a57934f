using System.Data;
using System.Web;
using System.Web.UI;

namespace TimeWork
{
    public partial class page_paper_kind
    {
        /// <summary>Sends a visitor without a signed-in user (the page named by filter) to the sign-in page.</summary>
        static void check_load(string filter)
        {
            wfnc.check_access(VirtualPathUtility.ToAbsolute("~/main.aspx"));
        }

        static string page_key(Page page)
        {
            return wfnc.page_name(page);
        }

        static string c_str(object value)
        {
            return fnc.cstr(value);
        }

        /// <summary>The tree's markup of the kinds under parent (view_node).</summary>
        static string template_cmb3(DataTable dt, string parent, string tag)
        {
            return view_node(dt, parent, tag);
        }

        /// <summary>False, with the page's message in msg, while other rows of table have code as their parent.</summary>
        static bool fill_parent_edarat_ver2(string table, string code, out string msg, string key_column)
        {
            msg = "";
            if (new MSSQL().Select("select " + key_column + " from " + table + " where parent_code = @c", "@c", fnc.cint(code)).Rows.Count == 0)
                return true;
            msg = "This item has sub-items and cannot be deleted.";
            return false;
        }

        static int _xq(MSSQL db, string sql, bool save_log)
        {
            return db.DoCommand(sql, save_log);
        }
    }
}
