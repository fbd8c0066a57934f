namespace TimeWork
{
    /// <summary>The members of system that the personnel pages call: the database, today and the admin check.</summary>
    public partial class system
    {
        public static MSSQL create_mssql()
        {
            return new MSSQL();
        }

        /// <summary>True for a signed-in user who holds the manager object '1'.</summary>
        public static bool is_admin()
        {
            return user.signed_in && user.check_access_object("1");
        }
    }
}
