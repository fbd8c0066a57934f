using System.Data;
using TimeWork;

namespace ZalleRex
{
    // The data helpers of the other version's upgrade steps (ZalleRex.cls_update_database).
    public static class cls1
    {
        /// <summary>The reader select_loop_exec walks (its current row).</summary>
        public static DataTableReader dr;
        static int dr_rows;

        public static MSSQL connect()
        {
            return new MSSQL();
        }

        public static bool Columnexist(MSSQL conn, string table, string column)
        {
            return conn.CheckColumnIsExist(table, column);
        }

        public static int exec_insql(MSSQL conn, string sql)
        {
            return conn.DoCommand(sql);
        }

        public static DataTable select_exec(MSSQL conn, string sql)
        {
            return conn.Select(sql);
        }

        /// <summary>
        /// The loop bound of a walk over sql's rows: the first call opens dr over them, each call moves
        /// dr to the next row and answers how many rows have been read, so a loop
        /// for (i = 0; i &lt; select_loop_exec(..); i++) reads dr's row i and stops after the last.
        /// </summary>
        public static int select_loop_exec(MSSQL conn, string sql)
        {
            if (dr == null || dr.IsClosed)
            {
                dr = conn.Select(sql).CreateDataReader();
                dr_rows = 0;
            }
            if (dr.Read())
                dr_rows++;
            return dr_rows;
        }
    }
}
