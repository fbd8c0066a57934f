using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The print preview's helpers for its form and grids.</summary>
    public static partial class internal_functions
    {
        /// <summary>Only styles the form: its designer has set the layout, which is kept as given.</summary>
        public static void build(Form form)
        {
        }

        /// <summary>Lets a grid show its multi-line texts: each cell wraps its text and rows grow to fit.</summary>
        public static void memo(DataGridView grid)
        {
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }

        public static void export_grid(DataGridView grid, string title)
        {
            export_grid(grid, title, null, false);
        }

        /// <summary>
        /// Writes the grid's visible columns and rows to a file the user names, as tab-separated
        /// UTF-8 text with the title on the first line (Excel opens it). with_hidden adds the
        /// hidden columns too; the font is the one chosen for the export and does not change text.
        /// </summary>
        public static void export_grid(DataGridView grid, string title, Font font, bool with_hidden)
        {
            if (grid == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Text (*.txt)|*.txt|Excel (*.xls)|*.xls", FileName = "report.txt" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => with_hidden || c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                StringBuilder text = new StringBuilder();
                if (!string.IsNullOrEmpty(title)) text.AppendLine(title);
                text.AppendLine(string.Join("\t", columns.Select(c => c.HeaderText)));
                foreach (DataGridViewRow row in grid.Rows)
                    if (!row.IsNewRow)
                        text.AppendLine(string.Join("\t", columns.Select(c => Convert.ToString(row.Cells[c.Index].Value))));
                File.WriteAllText(dialog.FileName, text.ToString(), Encoding.UTF8);
            }
        }
    }
}
