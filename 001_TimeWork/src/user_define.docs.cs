using System.Data;

namespace TimeWork
{
    /// <summary>The kinds of the user-defined tables (the sections' table is tbl_section).</summary>
    public partial class sqlite_db_struct
    {
        public enum type { section }
    }

    /// <summary>The user-defined tables of the section page (93-code): its list, its natures and its fields.</summary>
    public partial class user_define
    {
        static string table(sqlite_db_struct.type kind)
        {
            return "tbl_" + kind.ToString();
        }

        /// <summary>
        /// The rows of a user-defined table that the user may see (their key among the access list; all when
        /// all is true and the list is "0"), as JSON under name; elements gives the table's columns (its fields).
        /// org is the organisation the list is headed by.
        /// </summary>
        public static string load_create_elements(sqlite_db_struct.type kind, bool all, string name, string org, string access, string key, out string elements)
        {
            MSSQL db = new MSSQL();
            DataTable dt = db.Select("select * from " + table(kind) + ((all && access == "0") || access == "" ? "" : " where [" + key + "] in (" + access + ")") + " order by [" + key + "]");
            DataTable cols = fnc.columns_table();
            foreach (DataColumn c in dt.Columns)
                cols.Rows.Add(c.ColumnName, c.ColumnName, c.DataType.Name, "1");
            elements = fnc.JsonTable(cols, "columns");
            return fnc.JsonTable(dt, name);
        }

        /// <summary>The natures a section may have (tbl_section_nature) as JSON.</summary>
        public static string load_nature()
        {
            return fnc.rows_json(new MSSQL().Select("select * from tbl_section_nature"));
        }

        /// <summary>The rows are read anew each time, so nothing is kept to clear.</summary>
        public static void clear_cache(string name, string code)
        {
        }
    }
}
