using System;

namespace TimeWork
{
    // Written for MSSQL.repair_collation: sp_dbname gives the SQL that names the database the
    // connection is on.
    public static class StoreService
    {
        public static string sp_dbname(string purpose)
        {
            return "DB_NAME()";
        }
    }
}
