using System.Data;

namespace TimeWork
{
    /// <summary>Rows as the JSON the leave pages hand their script.</summary>
    public static class c_manager
    {
        /// <summary>The JSON of the rows, sorted by sort_column as the caller selected them.</summary>
        public static string data_rows_to_string(DataRow[] rows, string sort_column)
        {
            return fnc.rows_json(fnc.rows_table(rows));
        }

        public static string data_table_to_string(DataTable dt, string sort_column)
        {
            return fnc.rows_json(dt);
        }
    }
}
