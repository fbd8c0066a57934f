using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>Prints a grid as the desktop forms ask: the title and
    /// subtitle at the top, then the visible columns' headers and the rows, page after page, shown
    /// first in a print preview.</summary>
    public static class desktop_print
    {
        public static void grid(PrinterSettings settings, DataGridView grid, string title, string subtitle)
        {
            PrintDocument doc = new PrintDocument();
            if (settings != null) doc.PrinterSettings = settings;
            int row = 0;
            doc.PrintPage += (s, e) =>
            {
                Font font = grid.Font;
                Rectangle m = e.MarginBounds;
                StringFormat rtl = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                float y = m.Top;
                float line = font.GetHeight(e.Graphics) + 4;
                if (row == 0)
                {
                    e.Graphics.DrawString(title, new Font(font, FontStyle.Bold), Brushes.Black, m.Right, y, rtl);
                    y += line;
                    if (!string.IsNullOrEmpty(subtitle))
                    {
                        e.Graphics.DrawString(subtitle, font, Brushes.Black, m.Right, y, rtl);
                        y += line;
                    }
                }
                DataGridViewColumn[] cols = visible_columns(grid);
                float width = cols.Length == 0 ? m.Width : (float)m.Width / cols.Length;
                draw_row(e.Graphics, cols, c => c.HeaderText, m.Right, y, width, font, rtl);
                y += line;
                while (row < grid.Rows.Count && y + line <= m.Bottom)
                {
                    DataGridViewRow r = grid.Rows[row++];
                    if (r.IsNewRow) continue;
                    draw_row(e.Graphics, cols, c => Convert.ToString(r.Cells[c.Index].FormattedValue), m.Right, y, width, font, rtl);
                    y += line;
                }
                e.HasMorePages = row < grid.Rows.Count;
                if (!e.HasMorePages) row = 0;
            };
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                preview.Document = doc;
                preview.ShowDialog();
            }
        }

        static DataGridViewColumn[] visible_columns(DataGridView grid)
        {
            System.Collections.Generic.List<DataGridViewColumn> list = new System.Collections.Generic.List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible) list.Add(c);
            list.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            return list.ToArray();
        }

        static void draw_row(Graphics g, DataGridViewColumn[] cols, Func<DataGridViewColumn, string> text, float right, float y, float width, Font font, StringFormat rtl)
        {
            for (int i = 0; i < cols.Length; i++)
                g.DrawString(text(cols[i]), font, Brushes.Black, new RectangleF(right - (i + 1) * width, y, width, font.GetHeight(g) + 4), rtl);
        }
    }

    public static class TB_Builder
    {
        /// <summary>The printer settings a grid is printed with (the default printer).</summary>
        public static PrinterSettings ClassFile() { return new PrinterSettings(); }

        public static void PrintGrid(PrinterSettings settings, DataGridView grid, string a, string b, string subtitle, string title, string c, string d, bool excel)
        {
            desktop_print.grid(settings, grid, title, subtitle);
        }
    }
}
