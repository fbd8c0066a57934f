using System.Data;

namespace TimeWork
{
    public static partial class cls_page
    {
        /// <summary>Sets the column of row i of dt.</summary>
        public static void set_value_in_DataSet(DataTable dt, int i, string column, object value)
        {
            dt.Rows[i][column] = value;
        }

        /// <summary>The header of a report's grid: each column's field, title, width, visible (1/0) and direction.</summary>
        public static DataTable get_dt_header()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "field", "title", "width", "visible", "dir" }) dt.Columns.Add(c);
            return dt;
        }
    }
}
