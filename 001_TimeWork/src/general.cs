using System.Globalization;
namespace TimeWork
{
    /// <summary>Checks shared by the web pages.</summary>
    public partial class general
    {
        /// <summary>Whether a user is signed in to this session.</summary>
        public static bool check_login()
        {
            return options.user_id != "";
        }

        /// <summary>Whether lang names a language (a culture name such as "FA" or "en-US"); pages fall back to "FA" when not.</summary>
        public static bool lang_check(string lang)
        {
            if (string.IsNullOrEmpty(lang)) return false;
            try
            {
                return CultureInfo.GetCultureInfo(lang.Trim()).Name != "";
            }
            catch (CultureNotFoundException)
            {
                return false;
            }
        }
    }
}
