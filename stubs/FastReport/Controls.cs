// Stand-in for FastReport: its preview, designer and web controls. They show the report's plain text; no
// renderer or designer is rebuilt.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

using System.Windows.Forms;
using FastReport.Utils;

namespace FastReport.Preview
{
    /// <summary>Shows a report's plain text and prints it.</summary>
    public class PreviewControl : UserControl
    {
        readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        Report report;

        public PreviewControl() { Controls.Add(text); }

        public Report Report
        {
            get => report;
            set { report = value; text.Lines = value == null ? new string[0] : System.Linq.Enumerable.ToArray(value.PlainLines()); }
        }
        public int PageNo { get; set; } = 1;
        public string SaveInitialDirectory { get; set; }
        public PreviewButtons Buttons { get; set; }
        public PreviewClouds Clouds { get; set; }
        public PreviewExports Exports { get; set; }
        public Point PageOffset { get; set; }
        public UIStyle UIStyle { get; set; }
        public Color ActiveColor { get; set; }

        /// <summary>Prints the shown text after the print dialog; false if the user cancels.</summary>
        public bool Print()
        {
            var lines = text.Lines;
            int next = 0;
            using (var document = new PrintDocument())
            using (var dialog = new PrintDialog { Document = document })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (next < lines.Length && y + Font.Height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], Font, Brushes.Black, e.MarginBounds.Left, y);
                        y += Font.Height;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                document.Print();
                return true;
            }
        }

        /// <summary>Puts the caret in the text, where the usual find keys work.</summary>
        public void Find() => text.Focus();
    }
}

namespace FastReport.Design.StandardDesigner
{
    /// <summary>Holds the report being designed; no designer is rebuilt.</summary>
    public class DesignerControl : UserControl
    {
        public Report Report { get; set; }
        public UIStyle UIStyle { get; set; }
    }
}

namespace FastReport.Web
{
    /// <summary>A web control that writes its Report as the plain HTML page the HTML export makes.</summary>
    public class WebReport : System.Web.UI.WebControls.WebControl
    {
        public Report Report { get; set; } = new Report();

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            using (var stream = new MemoryStream())
            {
                new Export.Html.HTMLExport().Export(Report, stream);
                writer.Write(System.Text.Encoding.UTF8.GetString(stream.ToArray()));
            }
        }
    }
}
