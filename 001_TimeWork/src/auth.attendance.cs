namespace TimeWork
{
    /// <summary>Whether the session may open a page.</summary>
    public static partial class auth
    {
        /// <summary>True when a user is signed in to the session.</summary>
        public static bool permission_page()
        {
            return general.check_login();
        }
    }
}
