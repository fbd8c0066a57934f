using System.Data;
using System.Web;

namespace TimeWork
{
    public partial class functions
    {
        /// <summary>The signed-in user's id (id stays as given), name and kind (0), for the month report's header.</summary>
        public static void getTollar(string id, out string user_id, out string name, out int kind)
        {
            user_id = id;
            name = options.user_name;
            kind = 0;
        }

        /// <summary>The section (branch) of the signed-in user, and its name into name ("" when not known).</summary>
        public static string calling_branch(int emp_id, out string name)
        {
            name = "";
            return user.section_id;
        }

        /// <summary>Appends the rows of a sub-report (dtr) as JSON to text.</summary>
        public static void setReportResources(ref string text, DataRow[] dtr, string name)
        {
            text += MSSQL.fn_convert_datatableToJson(dtr.Length == 0 ? new DataTable() : fnc.rows_table(dtr));
        }
    }

    public static partial class function_global
    {
        /// <summary>Sends a session that is not signed in to the login page.</summary>
        public static void _checkPermit(object id, string page)
        {
            if (!general.check_login()) HttpContext.Current.Response.Redirect(options.BaseUrl + "main.aspx", false);
        }
    }

    /// <summary>
    /// The text the month report hands the page as "encrypted" (the count of its rows): Base64 of its
    /// UTF-8 bytes, which the program chose.
    /// </summary>
    public static partial class decrypt
    {
        public static string Encrypt(string text)
        {
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text ?? ""));
        }
    }
}
