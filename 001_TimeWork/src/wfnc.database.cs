using System.Data;

namespace TimeWork
{
    /// <summary>The members of wfnc that read the database.</summary>
    public partial class wfnc
    {
        /// <summary>The JSON array of the rows a query returns.</summary>
        public static string sql_to_json(string sql)
        {
            return fnc.rows_json(new MSSQL().Select(sql));
        }

        /// <summary>Queries with their values as the parameters @p1, @p2, ... in order.</summary>
        public static class sql_worl
        {
            static object[] pairs(object[] values)
            {
                object[] p = new object[values.Length * 2];
                for (int i = 0; i < values.Length; i++)
                {
                    p[2 * i] = "@p" + (i + 1);
                    p[2 * i + 1] = values[i];
                }
                return p;
            }

            public static DataTable dataTable(string sql, params object[] values)
            {
                return new MSSQL().Select(sql, pairs(values));
            }

            public static DataTable run_sql(string sql, params object[] values)
            {
                return dataTable(sql, values);
            }

            /// <summary>Runs a statement; the number of rows it changed.</summary>
            public static int ex_sql(string sql, bool save_log, params object[] values)
            {
                return new MSSQL().DoCommand(sql, pairs(values));
            }
        }
    }
}
