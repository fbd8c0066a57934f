using System.Data;

namespace TimeWork
{
    // The helpers of the draft pages (Draft_List, Draft_Generate): a grid's columns and tables as JSON.
    public partial class two_column
    {
        /// <summary>A grid's columns, filled by position: field, type, title, visible (fnc.columns_table).</summary>
        public static DataTable CreateColumnTable()
        {
            return fnc.columns_table();
        }

        public static string Append(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }

        public static void Append(ref string text, DataTable dt, string name)
        {
            fnc.JsonTable(ref text, dt, name);
        }

        /// <summary>
        /// The rows of a query (a text that begins with select: Draft_Generate.run_query's) as JSON under "table",
        /// the database's error thrown to the caller; another text (a script for the page) as it is.
        /// </summary>
        public static string Append(string text)
        {
            if (!text.TrimStart().StartsWith("select", System.StringComparison.OrdinalIgnoreCase)) return text;
            return fnc.JsonTable(new MSSQL().Select(text), "table");
        }
    }

    public partial class view_tree
    {
        /// <summary>The table of a folder tree, before the page gives it its columns.</summary>
        public static DataTable set_view_tree()
        {
            return new DataTable("tree");
        }
    }

    public partial class PublicMethods
    {
        /// <summary>length characters of text from start, as many as it has; "" when length is not above 0.</summary>
        public static string substring_control(string text, int start, int length)
        {
            text = text ?? "";
            if (start >= text.Length || length <= 0) return "";
            return text.Substring(start, System.Math.Min(length, text.Length - start));
        }
    }

    public static partial class extensions
    {
        /// <summary>The value as text, "" for null and DBNull.</summary>
        public static string ToStringEmpty(this object value)
        {
            return fnc.cstr(value);
        }

        /// <summary>The text as a whole number, 0 when it is none.</summary>
        public static int Int(this string text)
        {
            return fnc.cint(text);
        }
    }
}
