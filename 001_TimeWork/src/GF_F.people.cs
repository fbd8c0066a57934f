namespace TimeWork
{
    /// <summary>
    /// The plain members of GF_F that page_personnel_delete calls, written from its calls. GF_F's text lookup
    /// (perO) is hidden: its lines stay inside #if OBFUSCATED_LOOKUPS.
    /// </summary>
    public static partial class GF_F
    {
        /// <summary>The page check: a session without a signed-in user goes to the login page.</summary>
        public static void defaults()
        {
            user.check_login();
        }

        /// <summary>A value as the page shows it: its digits in Persian.</summary>
        public static string num(string value)
        {
            return fnc.num2fa(value);
        }

        public static string user_name()
        {
            return options.user_name;
        }

        public static string ip_Address()
        {
            return user.ip;
        }
    }
}
