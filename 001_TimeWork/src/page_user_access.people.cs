using System;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The names page_user_access builds its answers and SQL from, written from its calls: l the labels and the
    /// users columns it edits by tag, v the values and separators, d the columns it reads, c its SQL, lb the
    /// blank it trims. The program chose them: a user's pages are users.user_acts (";1;2;", as the login reads
    /// it), a reset password is kept as convert_to_md5 gives it, and the reset-password setting
    /// (w_options.password_reset_default) names the column it takes the new password from, "0" (d.id, the column of the
    /// personnel code that a value not a number falls back to) the personnel code.
    /// </summary>
    public static class l
    {
        public const string all = "همه";
        public const string all_users = "همه کاربران";
        public const string none = "هیچکدام";
        public const string forcible = "reset_password";
        public const string suspended = "suspended";
        public const string user = "user_acts";
        public const string normal = "normal";
        public const string code_separator = " - ";
        public const string done = "با موفقیت انجام شد";
        public const string its_you = "رمز مدیر سیستم از اینجا بازنشانی نمی شود";
        public const string code_is_password = "رمز عبور کد پرسنلی شد";
        public const string national_code_is_password = "رمز عبور کد ملی شد";
        public const string mobile_is_password = "رمز عبور شماره همراه شد";
    }

    public static class v
    {
        public const string all = "all";
        public const string none = "none";
        public const string ones = "1";
        public const string separator = ";";
        public const string access_page = "access_page";
        public const string forcible_default = "0";
        public const string suspended_default = "0";
        public const string prefix = "txt_";
        public const string comma = ",";
        public const string variable = "='";
        public const int admin_index = 1;
    }

    public static class d
    {
        public const string title = "title";
        public const string id = "0";
        public const string personnel_code = "pid";
        public const string national_code = "national_code";
        public const string mobile_number = "mobile";
        public const string first_name = "fname";
        public const string last_name = "lname";
    }

    public static class c
    {
        public const string select_access_pages = "select ACT_row_id from activity where PAGE_row_id is not null order by ACT_order";
        public const string select_user = "select u.user_id, u.user_name, u.name, u.user_acts, u.reset_password, u.suspended, p.fname, p.lname, p.pid from users u left join personnel p on p.prow = u.prow where u.user_id = '";
        public const string update_users_set = "update users set ";
        public const string w_where_user_index = " where user_id = ";
        public const string select_column = "select ";
        public const string from_users_by_index = ", p.pid as [0] from users u left join personnel p on p.prow = u.prow where u.user_id = '";
        public const string update_password = "update users set password = '";
        public const string w_reset_where_user_index = "' where user_id = ";
    }

    public static class lb
    {
        public const string blank = " ";
    }

    public partial class page_user_access
    {
        static void check_login()
        {
            user.check_login();
        }

        /// <summary>The table of the choices the page offers: value, text, detail and kind.</summary>
        static DataTable data_user_details()
        {
            DataTable dt = new DataTable();
            foreach (string col in new[] { "value", "text", "detail", "kind" })
                dt.Columns.Add(col);
            return dt;
        }

        static string to_data_array(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }

        /// <summary>Appends the stored setting name (or the default when none is stored) to text.</summary>
        static void get_setting(ref string text, string default_value, string name)
        {
            string value = options.get_setting(name);
            text += string.IsNullOrEmpty(value) ? default_value : value;
        }

        /// <summary>
        /// The password as it is kept after a reset: as given, the one format of users.password, which the seed keeps,
        /// page_change_password compares and writes as it is typed (through userinfo) and the login compares.
        /// </summary>
        public static string convert_to_md5(string user_index, string password)
        {
            return password;
        }
    }
}
