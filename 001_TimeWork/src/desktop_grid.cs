using System;
using System.Data;
using System.Windows.Forms;
using C1.C1Excel;

namespace TimeWork
{
    // The grid and message helpers of the desktop food list (frm_food_list).

    public static class CommonFun
    {
        public static void LoadTableToGridView(DataGridView grid, DataTable dt)
        {
            grid.DataSource = dt;
        }

        /// <summary>True when rows of table still refer to the item fid; msg then says so.</summary>
        public static bool check_record_used(string table, string fid, out string msg)
        {
            int n = Convert.ToInt32(new MSSQL().Select("select count(*) from " + table + " where fid=@fid", "fid", fid).Rows[0][0]);
            msg = n > 0 ? dic.error + ": " + table + " (" + n + ")" : "";
            return n > 0;
        }

        /// <summary>Writes the grid's visible columns and rows, under the title, to the Excel file the
        /// dialog asks for.</summary>
        public static void ExportGridToExcel(SaveFileDialog dialog, DataGridView grid, string a, string b, string c, string title, string d, string e, bool f)
        {
            dialog.Filter = "Excel|*.xlsx";
            if (dialog.ShowDialog() != DialogResult.OK) return;
            C1XLBook book = new C1XLBook();
            XLSheet sheet = book.Sheets[0];
            int r = 0;
            if (!string.IsNullOrEmpty(title)) sheet[r++, 0].Value = title;
            int col = 0;
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.Visible) sheet[r, col++].Value = column.HeaderText;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow) continue;
                r++;
                col = 0;
                foreach (DataGridViewColumn column in grid.Columns)
                    if (column.Visible) sheet[r, col++].Value = Convert.ToString(row.Cells[column.Index].FormattedValue);
            }
            book.Save(dialog.FileName);
        }
    }

    public static class DataConvert
    {
        public static void AlertMessage(string text) { options.ShowMessage(text); }
        public static bool ConfirmMessage(string text) { return options.Question(text); }
        public static void MakeFormCenter(Form form) { form.StartPosition = FormStartPosition.CenterScreen; }
    }
}
