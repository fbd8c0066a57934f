using System.Data;
using TimeWork;

namespace ZalleRex
{
    /// <summary>The page helper that ZalleRex/io-monitoring1 (Site/page_io-monitoring) calls, written from its calls.</summary>
    public partial class Private
    {
        /// <summary>A new grid's column table (fn.DBS_ENUM_DefaultDataTable).</summary>
        public static DataTable ControlsDT
        {
            get { return fn.DBS_ENUM_DefaultDataTable; }
        }

        /// <summary>A new table for a page's rows.</summary>
        public static DataTable MainDT
        {
            get { return new DataTable(); }
        }

        /// <summary>The rows with their grid's columns, as the browser's grid reads them.</summary>
        public static string ToJson(DataTable rows, DataTable columns)
        {
            return fn.DBS_ASPTOJSON(rows, columns);
        }

        public static void Log(string message)
        {
            log.save_log("page", message);
        }
    }
}
