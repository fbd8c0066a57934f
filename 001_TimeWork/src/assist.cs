using System;
using System.Globalization;

namespace TimeWork
{
    /// <summary>What log.cs reaches as assist: today's date and time as the log rows store them, a new row
    /// id, the database and the log file.</summary>
    public static class assist
    {
        public static class BuilderProject
        {
            public static class Builder
            {
                public static string DateTimeNow() { return fnc.date_shamsi(); }

                public static string DateNow() { return fnc.date_shamsi(); }

                public static string TimeNow() { return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture); }

                public static string ShortTimeNow() { return fnc.FTime(); }

                public static string NewId() { return Guid.NewGuid().ToString(); }

                public static bool Empty(string value) { return string.IsNullOrEmpty(value); }
            }
        }

        public static class BuilderDatabase
        {
            public static MSSQL DB() { return new MSSQL(); }

            public static log_file File_() { return new log_file(); }

            /// <summary>Writes a line under its kind to the site's log file.</summary>
            public class log_file
            {
                public void save(string kind, string text) { fnc.log(kind, text); }
            }
        }

        public static class db
        {
            public static string ConnectionString { get { return MSSQL.ConnectionString_; } }
        }
    }
}
