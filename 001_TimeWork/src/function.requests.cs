using System.Data;

namespace TimeWork
{
    /// <summary>Helpers of the leave list pages.</summary>
    public static partial class function
    {
        /// <summary>Runs script on the page when it opens.</summary>
        public static void init(string script)
        {
            fnc.set_page_script(script);
        }

        /// <summary>A table of a list's columns: field, title, align, visible.</summary>
        public static DataTable getDataTable()
        {
            DataTable dt = new DataTable("columns");
            foreach (string c in new[] { "field", "title", "align", "visible" })
                dt.Columns.Add(c);
            return dt;
        }

        public static void returnJson(ref string text, DataTable dt, string name)
        {
            fnc.JsonTable(ref text, dt, name);
        }

        public static string DataTableToJson(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }

        /// <summary>The JSON of the rows of a record (the row a page opens for editing).</summary>
        public static string recordsInfo(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }
    }
}
