using System.Data;

namespace TimeWork
{
    public static partial class m_class
    {
        /// <summary>The column table of a grid: field, title, type, align.</summary>
        public static DataTable column_table()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "field", "title", "type", "align" }) dt.Columns.Add(c);
            return dt;
        }

        /// <summary>The rows of dt as JSON into result.</summary>
        public static void table_to_string(ref string result, DataTable dt, string name)
        {
            result = MSSQL.fn_convert_datatableToJson(dt);
        }

        /// <summary>Column of the first row; "" when there is none.</summary>
        public static string get_value(DataTable dt, string column)
        {
            return dt.Rows.Count == 0 ? "" : fnc.cstr(dt.Rows[0][column]);
        }
    }
}
