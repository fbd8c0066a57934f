using System.Data;

namespace TimeWork
{
    /// <summary>The page helper that ZalleRex/io-monitoring1 (Site/page_io-monitoring) calls, written from its calls.</summary>
    public static partial class Private
    {
        /// <summary>A new grid's column table: a row a column (name, title, width, type).</summary>
        public static DataTable ControlsDT
        {
            get
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("name");
                dt.Columns.Add("title");
                dt.Columns.Add("width", typeof(int));
                dt.Columns.Add("type");
                return dt;
            }
        }

        /// <summary>A new table for a page's rows.</summary>
        public static DataTable MainDT
        {
            get { return new DataTable(); }
        }

        /// <summary>The rows with their grid's columns, as the browser's grid reads them.</summary>
        public static string ToJson(DataTable rows, DataTable columns)
        {
            return fnc.dt_and_dtl_To_String(rows, "", columns);
        }

        public static void Log(string message)
        {
            log.save_log("page", message);
        }
    }
}
