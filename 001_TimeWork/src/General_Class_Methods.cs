namespace TimeWork
{
    // The other version's general helpers that its upgrade steps call.
    public static class General_Class_Methods
    {
        /// <summary>The program's database.</summary>
        public static MSSQL load_db()
        {
            return new MSSQL();
        }
    }
}
