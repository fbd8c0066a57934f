using System;

namespace TimeWork
{
    // Written for MSSQL, the one caller of MySettings: sweet_as_sql makes a text safe to put
    // between quotes in SQL.
    public static class MySettings
    {
        public static string sweet_as_sql(string text)
        {
            return (text ?? "").Replace("'", "''").Trim();
        }
    }
}
