using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>
    /// Helpers of the pages under page/ (also called w): the page check, SQL text values, the log flags
    /// handed to MSSQL.DoCommand and the settings these pages read.
    /// </summary>
    public partial class web_config
    {
        public const string ok = functions.ok;

        /// <summary>save_log of MSSQL.DoCommand for an insert, an update and a delete: logged.</summary>
        public const bool ins = true, upd = true, dlt = true;

        // Settings that nothing stores: their plain empty value.
        public static string ln = "";
        public static string u_f = "";
        public static string dir_picture_user = "";
        public static string dir_picture_admin = "";

        public static string check_fack_location
        {
            get { return w_options.check_fack_location; }
        }

        /// <summary>Sends a request without a signed-in user (session uid) to page_null.</summary>
        public static void null_page_index(bool end_response)
        {
            HttpContext c = HttpContext.Current;
            if (c != null && c.Session != null && fnc.cstr(c.Session["uid"]) == "")
                c.Response.Redirect("~/page_null.aspx", end_response);
        }

        /// <summary>
        /// JSON of rows picked with DataTable.Select, in the form fnc.JsonTable gives a whole table
        /// (an object keyed by name, or the bare rows when name is empty).
        /// </summary>
        public static string DataTable2Json(DataRow[] rows, string name)
        {
            return fnc.JsonTable(fnc.rows_table(rows), name);
        }
    }
}
