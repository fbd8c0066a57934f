using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>How the desktop input controls (TB, CB, TI, CAL) read and write their own column, the
    /// way CHB and CBS do: the column is the control's Name without its prefix ("tb_title" -> "title"),
    /// the row is ID = row when the control is a row key, else KEY_ID = row (CHB._save).</summary>
    public static class FieldBinding
    {
        public static string column(Control c)
        {
            int i = c.Name.IndexOf('_');
            return i < 0 ? c.Name : c.Name.Substring(i + 1);
        }

        /// <summary>The control's column of the first row, or null when dt has no row or no such column.</summary>
        public static string read(Control c, DataTable dt)
        {
            string col = column(c);
            if (dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains(col)) return null;
            return dt.Rows[0][col].ToString();
        }

        public static void write(Control c, string table, string row, bool row_key, object value)
        {
            new MSSQL().DoCommand("UPDATE " + table + " SET " + column(c) + "=@v WHERE " + (row_key ? "ID" : "KEY_ID") + "=@row",
                "@v", value, "@row", row);
        }

        /// <summary>True when the control holds nothing; with show, says so and puts the focus there.</summary>
        public static bool empty(Control c, string value, bool show)
        {
            if (value.Trim() != "") return false;
            if (show)
            {
                MessageBox.Show(c.Name + ": " + dic.error);
                c.Focus();
            }
            return true;
        }
    }
}
