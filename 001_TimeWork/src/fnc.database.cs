using System.Data;

namespace TimeWork
{
    /// <summary>The members of fnc that work on the database.</summary>
    public partial class fnc
    {
        public static int exec_sql(MSSQL db, string sql, bool save_log)
        {
            return db.DoCommand(sql, save_log);
        }

        public static MSSQL getcon()
        {
            return new MSSQL();
        }

        public static DataTable rstbl(MSSQL db, string sql)
        {
            return db.Select(sql);
        }

        /// <summary>Runs a statement; the number of rows it changed, as text.</summary>
        public static string runjson(MSSQL db, string sql, bool save_log)
        {
            return db.DoCommand(sql, save_log).ToString();
        }

        public static string runjson(MSSQL db, string sql, string key, bool save_log)
        {
            return runjson(db, sql, save_log);
        }
    }
}
