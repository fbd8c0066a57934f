using System.Web;
using System.Web.UI;

namespace TimeWork
{
    public partial class page_paper_kind_new
    {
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

        /// <summary>"1" when a user is signed in to change the kinds of table, else "0" with the reason in error.</summary>
        static string check_auth_by_parameter(int level, bool read_only, string table, string kind, string filter, string extra, out string error)
        {
            error = wfnc.fn_wf_user_code() == "" ? "کاربر وارد نشده است" : "";
            return error == "" ? "1" : "0";
        }

        /// <summary>The JSON of the rows sql finds.</summary>
        static string x_serialize(string sql)
        {
            return fnc.rows_json(new MSSQL().Select(sql));
        }

        static wfnc.array_struct[] x_deserialize(string data)
        {
            return wfnc.get_array(data);
        }

        /// <summary>The text without blanks (spaces, tabs, half-spaces) at its ends.</summary>
        static string x_super_trim(string text)
        {
            return (text ?? "").Trim(' ', '\t', '\r', '\n', '\u200c', '\u00a0');
        }

        static bool x_exists(MSSQL db, string sql)
        {
            return db.Select(sql).Rows.Count > 0;
        }

        /// <summary>The value of column that sql (an INSERT ... OUTPUT) returns.</summary>
        static string _dr(MSSQL db, string sql, string column, bool save_log)
        {
            return db.ExecuteScalar(sql, column, save_log);
        }

        static int _xq(MSSQL db, string sql, bool save_log)
        {
            return db.DoCommand(sql, save_log);
        }
    }
}
