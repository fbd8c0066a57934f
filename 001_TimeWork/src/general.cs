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
    }
}
