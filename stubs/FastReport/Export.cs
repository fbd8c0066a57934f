// Stand-in for FastReport (namespaces FastReport.Export.*): the exports. No renderer is rebuilt: the HTML
// export writes the report's texts, parameters and tables as a plain HTML page, the others as plain UTF-8
// text lines, whatever file name they are given.
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        public int CurPage { get; set; }
        public string SaveInitialDirectory { get; set; }
        protected virtual string Extension => ".txt";

        /// <summary>Asks for a file name, then exports there; false if the user cancels.</summary>
        public bool Export(Report report)
        {
            using (var dialog = new SaveFileDialog { InitialDirectory = SaveInitialDirectory, DefaultExt = Extension, Filter = "*" + Extension + "|*" + Extension })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                Export(report, dialog.FileName);
                return true;
            }
        }

        public void Export(Report report, string fileName)
        {
            using (var stream = File.Create(fileName)) Export(report, stream);
        }

        public void Export(Report report, Stream stream)
        {
            var writer = new StreamWriter(stream, new UTF8Encoding(false));
            Write(report, writer);
            writer.Flush();
        }

        protected virtual void Write(Report report, TextWriter writer)
        {
            foreach (var line in report.PlainLines()) writer.WriteLine(line);
        }
    }
}

namespace FastReport.Export.Html
{
    public class HTMLExport : ExportBase
    {
        protected override string Extension => ".html";

        protected override void Write(Report report, TextWriter writer)
        {
            writer.WriteLine("<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body dir=\"auto\">");
            foreach (var page in report.Pages)
                foreach (var t in page.AllObjects().OfType<TextObject>())
                    if (t.Visible && t.Text.Length > 0) writer.WriteLine("<p>" + WebUtility.HtmlEncode(t.Text) + "</p>");
            foreach (var p in report.Parameters) writer.WriteLine("<p>" + WebUtility.HtmlEncode(p.Key + ": " + p.Value) + "</p>");
            foreach (var table in report.Tables())
            {
                writer.Write("<table border=\"1\"><tr>");
                foreach (System.Data.DataColumn c in table.Columns) writer.Write("<th>" + WebUtility.HtmlEncode(c.ColumnName) + "</th>");
                writer.WriteLine("</tr>");
                foreach (System.Data.DataRow row in table.Rows)
                    writer.WriteLine("<tr>" + string.Concat(row.ItemArray.Select(v => "<td>" + WebUtility.HtmlEncode(v.ToString()) + "</td>")) + "</tr>");
                writer.WriteLine("</table>");
            }
            writer.WriteLine("</body></html>");
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase { protected override string Extension => ".pdf"; }
}

namespace FastReport.Export.PdfSimple
{
    public class PDFSimpleExport : ExportBase { protected override string Extension => ".pdf"; }
}

namespace FastReport.Export.OoXML
{
    public class Word2007Export : ExportBase { protected override string Extension => ".docx"; }
    public class Excel2007Export : ExportBase { protected override string Extension => ".xlsx"; }
}

namespace FastReport.Export.Image
{
    public class ImageExport : ExportBase { protected override string Extension => ".png"; }
}
