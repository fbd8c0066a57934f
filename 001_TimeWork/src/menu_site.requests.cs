using System.Data;
using System.Web.UI;

namespace TimeWork
{
    /// <summary>Helpers of the request mail settings page.</summary>
    public static class menu_site
    {
        /// <summary>The request mail settings of every section (tbl_mail_setting), as the page last saved them.</summary>
        public static DataTable dt_mail_setting = new DataTable();

        /// <summary>Opens the settings page key: a visitor without a signed-in user goes to the sign-in page.</summary>
        public static void get_seting(string key, Page page)
        {
            wfnc.check_access(page.ResolveUrl("~/main.aspx"));
        }

        /// <summary>The JSON of the rows sql finds.</summary>
        public static string load_json(string sql)
        {
            return fnc.rows_json(new MSSQL().Select(sql));
        }

        public static wfnc.array_struct[] json_array(string data)
        {
            return wfnc.get_array(data);
        }

        /// <summary>Reads the request mail settings again after a save.</summary>
        public static void reload_mail_setting()
        {
            dt_mail_setting = new MSSQL().Select("SELECT * FROM " + sys_mail_setting.tb_name);
        }
    }

    // The program chose the names and texts below: the page saves a section's settings as
    // UPDATE tbl_mail_setting SET [name] = N'value', ... WHERE section = code, written from its parts.

    /// <summary>The table of the request mail settings, its columns and the parts of its UPDATE.</summary>
    public static class sys_mail_setting
    {
        public const string tb_name = "tbl_mail_setting";
        public const string section = "section";
        public const string f_code = "code";
        public const string sql_save = "UPDATE tbl_mail_setting SET ";
        public const string sql_save_end = " WHERE section = ";
        /// <summary>Where the first assignment's leading ", " starts, and its length.</summary>
        public const int list_start = 0;
        public const int list_length = 2;
    }

    /// <summary>The settings' columns: whether a request is mailed when seen, in the inbox, by date, rejected, accepted, sent.</summary>
    public static class sys_request_detail
    {
        public const string select_view = "select_view";
        public const string select_inbox = "select_inbox";
        public const string select_sub_date = "select_sub_date";
        public const string select_reject = "select_reject";
        public const string select_accept = "select_accept";
        public const string select_send = "select_send";
    }

    /// <summary>The parts one setting is written with: , [name] = N'value'.</summary>
    public static class sys_char
    {
        public const string row_start = ", [";
        public const string row_middle = "] = N'";
        public const string quote_char = "'";
    }

    public static class sys_settings
    {
        /// <summary>What a field left empty posts; for the mail on reject, accept and send it counts as yes.</summary>
        public const string not_str = "";
        /// <summary>Whether the save is written to the query log.</summary>
        public const bool query_log = true;
    }

    public static class sys_bool
    {
        public const string yes = "1";
    }
}
