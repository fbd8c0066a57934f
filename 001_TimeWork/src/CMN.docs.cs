using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The helpers of the table designer and the export pages (page_table, page_export_create, view_list): they
    /// run the pages' procedures and queries and give their rows as JSON, and describe a grid's columns.
    /// </summary>
    public partial class CMN
    {
        /// <summary>The prefix of the designer's own procedures (dev_..._add).</summary>
        public const string default_table_name = "dev";

        /// <summary>The JSON rows of a query or a procedure call.</summary>
        public static string Get_JSON(string sql)
        {
            return fnc.rows_json(new MSSQL().Select(sql));
        }

        /// <summary>A grid: its columns (tbl_columns) and the rows of the procedure, as fnc.dt_and_dtl_To_String gives them.</summary>
        public static string Get_JSON(DataTable columns, string sql)
        {
            return fnc.dt_and_dtl_To_String(new MSSQL().Select(sql), "rows", columns);
        }

        /// <summary>Appends the JSON rows of the procedure called with its arguments.</summary>
        public static void Get_JSON_Ref(ref string text, string procedure, string arguments)
        {
            text = (text ?? "") + Get_JSON("exec " + procedure + " " + arguments);
        }

        public static int Get_Int(string sql)
        {
            DataTable dt = new MSSQL().Select(sql);
            return dt.Rows.Count > 0 && dt.Columns.Count > 0 ? fnc.cint(dt.Rows[0][0]) : 0;
        }

        public static int Run(string sql)
        {
            return new MSSQL().DoCommand(sql);
        }

        /// <summary>A text value for the pages' SQL: its quotes doubled.</summary>
        public static string Encod(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>A stored value as text ("" for NULL).</summary>
        public static string Config(object value)
        {
            return fnc.cstr(value);
        }

        public static string user()
        {
            return fnc.getuser();
        }

        /// <summary>The columns of a grid: field, name, width, align; a column is found by all four.</summary>
        public static DataTable tbl_columns()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "field", "name", "width", "align" })
                dt.Columns.Add(c);
            dt.PrimaryKey = new[] { dt.Columns[0], dt.Columns[1], dt.Columns[2], dt.Columns[3] };
            return dt;
        }

        /// <summary>Writes the grid's columns (without the column field) as JSON under "columns".</summary>
        public static void DeleteColumn(ref string text, DataTable columns, string field)
        {
            DataTable dt = columns.Copy();
            dt.PrimaryKey = null;
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
                if (fnc.cstr(dt.Rows[i][0]) == field) dt.Rows.RemoveAt(i);
            text = fnc.JsonTable(dt, "columns");
        }

        /// <summary>Writes the \xNN escapes under the named part of a JSON text as their characters.</summary>
        public static void replace_hex(ref string text, string name)
        {
            text = System.Text.RegularExpressions.Regex.Replace(text ?? "", @"\\x([0-9a-fA-F]{2})",
                m => ((char)System.Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }
    }

    public partial class myDataTable
    {
        /// <summary>Frees a table that is no longer read.</summary>
        public static void Erase(DataTable dt)
        {
            if (dt != null) dt.Dispose();
        }
    }

    /// <summary>The data of the table designer's field page (page_table_fields).</summary>
    public partial class UF
    {
        /// <summary>The JSON rows of a query; an empty array when there is none.</summary>
        public static string ReturnData(string sql)
        {
            return string.IsNullOrEmpty(sql) ? "[]" : fnc.rows_json(new MSSQL().Select(sql));
        }
    }
}
