using System.Data;

namespace TimeWork
{
    /// <summary>Field values and words of the condition page (page_exp_condition).</summary>
    public static class objfunc
    {
        /// <summary>The text of column of the table's first row, "" when the table has no row or no such column.</summary>
        public static string FieldStr(DataTable tbl, string column)
        {
            return tbl.Rows.Count == 0 ? "" : FieldStr(tbl.Rows[0], column);
        }

        /// <summary>The text of the column at index of the table's first row, "" when there is none.</summary>
        public static string FieldStr(DataTable tbl, int index)
        {
            return tbl.Rows.Count == 0 || index >= tbl.Columns.Count ? "" : fnc.cstr(tbl.Rows[0][index]);
        }

        public static string FieldStr(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? fnc.cstr(row[column]) : "";
        }

        /// <summary>The whole number in the text, 0 when there is none.</summary>
        public static int ToNum(string value)
        {
            return fnc.cint(value);
        }

        /// <summary>True for "1" or "true".</summary>
        public static bool ToBol(string value)
        {
            string v = (value ?? "").Trim().ToLower();
            return v == "1" || v == "true";
        }

        /// <summary>
        /// The kind of a posted field name: its first and last words that are not numbers ("cmb_valid_0" and
        /// "cmb_last_valid" give "cmb_valid"); a name of one word is itself, an empty one gives empty_name.
        /// </summary>
        public static string GetWord(string name, char separator, string empty_name)
        {
            if (string.IsNullOrEmpty(name))
                return empty_name;
            string[] words = name.Split(separator);
            int last = words.Length - 1;
            int n;
            while (last > 0 && int.TryParse(words[last], out n))
                last--;
            return last == 0 ? words[0] : words[0] + separator + words[last];
        }

        /// <summary>A message of the page's message form ("&lt;||type:1||title:..||msg:..&lt;&gt;") followed by the other messages.</summary>
        public static string MsgBox(string message, string messages)
        {
            return "<||type:1||title:" + message + "||msg:" + message + "<>" + messages;
        }
    }
}
