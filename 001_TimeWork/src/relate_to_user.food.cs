using System.Web;

namespace TimeWork
{
    /// <summary>The signed-in user as the token reports ask for him: signed in, and his level (users.user_level).</summary>
    public static class relate_to_user
    {
        // The levels of users.user_level (chosen here once): 0 none, 1 admin, 2 the board's manager,
        // 5 the welfare manager, 6 the cafeteria manager.
        public const int user_level_admin = 1;
        public const int user_level_board = 2;
        public const int user_level_5 = 5;
        public const int user_level_6 = 6;

        /// <summary>The level set_information_user read for this session's user.</summary>
        public static int user_level
        {
            get
            {
                HttpContext c = HttpContext.Current;
                return c != null && c.Session != null ? fnc.cint(c.Session["relate_to_user.user_level"]) : 0;
            }
        }

        /// <summary>Whether a user is signed in (msg_err tells when not); reads his level.</summary>
        public static bool set_information_user(string name_app, out string msg_err)
        {
            msg_err = "";
            if (!general.check_login())
            {
                msg_err = "ابتدا وارد سیستم شوید";
                return false;
            }
            System.Data.DataTable dt = new MSSQL().Select("SELECT user_level FROM users WHERE user_id = @u", "@u", fnc.cint(options.user_id));
            HttpContext.Current.Session["relate_to_user.user_level"] = dt.Rows.Count > 0 ? fnc.cint(dt.Rows[0][0]) : 0;
            return true;
        }

        /// <summary>The signed-in user (id, user name, name, level) as JSON rows.</summary>
        public static string get_information_user_json(string name_app)
        {
            return fnc.rows_json(new MSSQL().Select("SELECT user_id, user_name, name, user_level FROM users WHERE user_id = @u", "@u", fnc.cint(options.user_id)));
        }
    }

    /// <summary>The program as the token reports name it.</summary>
    public static class cls_main
    {
        public static string name_app
        {
            get { return options.app_name; }
        }
    }

    /// <summary>Tables as the token reports hand them to the page.</summary>
    public static class cls_dt
    {
        /// <summary>The rows as JSON (column name to text).</summary>
        public static string get_table_DataTable(System.Data.DataTable dt)
        {
            return fnc.rows_json(dt);
        }
    }
}
