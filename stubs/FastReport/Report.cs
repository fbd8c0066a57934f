// Stand-in for FastReport: the Report. It reads a layout (the .frx XML) into named objects, keeps the data,
// parameters and object values it is given, and hands them to the exports and previews, which write them out
// plainly. No renderer is rebuilt: text expressions are not evaluated and bands are not filled.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Preview;

namespace FastReport
{
    public class ReportDictionary
    {
        public List<DataSourceBase> DataSources { get; } = new List<DataSourceBase>();
    }

    public class Report : Component
    {
        string layout = "";

        public List<ReportPage> Pages { get; } = new List<ReportPage>();
        public ReportDictionary Dictionary { get; } = new ReportDictionary();
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public PreviewControl Preview { get; set; }
        public bool Modified { get; set; }
        public bool Prepared { get; private set; }

        /// <summary>The layout, as XML text or as its Base64.</summary>
        public string ReportResourceString
        {
            get => layout;
            set
            {
                var text = (value ?? "").Trim().TrimStart('\uFEFF');
                if (!text.StartsWith("<") && text.Length > 0)
                    text = Encoding.UTF8.GetString(Convert.FromBase64String(text));
                LoadFromString(text);
            }
        }

        public void Load(string fileName) => LoadFromString(File.ReadAllText(fileName));

        /// <summary>Reads the layout's objects: each element with a Name becomes the object of its kind.</summary>
        public void LoadFromString(string xml)
        {
            layout = xml ?? "";
            Pages.Clear();
            Dictionary.DataSources.Clear();
            connections.Clear();
            Prepared = false;
            if (layout.Trim().Length == 0) return;
            foreach (var element in XDocument.Parse(layout).Root.Elements()) Read(element, null);
        }

        public string SaveToString() => layout;

        void Read(XElement element, Base parent)
        {
            var obj = Create(element.Name.LocalName);
            if (obj != null)
            {
                obj.Name = (string)element.Attribute("Name") ?? "";
                if (obj is ReportComponentBase c)
                {
                    c.Left = Number(element, "Left"); c.Top = Number(element, "Top");
                    c.Width = Number(element, "Width"); c.Height = Number(element, "Height");
                    c.Visible = (string)element.Attribute("Visible") != "false";
                }
                if (obj is TextObject t) t.Text = (string)element.Attribute("Text") ?? "";
                if (obj is ReportPage p)
                {
                    p.Landscape = (string)element.Attribute("Landscape") == "true";
                    p.LeftMargin = Number(element, "LeftMargin", p.LeftMargin); p.TopMargin = Number(element, "TopMargin", p.TopMargin);
                    p.RightMargin = Number(element, "RightMargin", p.RightMargin); p.BottomMargin = Number(element, "BottomMargin", p.BottomMargin);
                    Pages.Add(p);
                }
                if (obj is DataConnectionBase dc)
                {
                    dc.ConnectionString = (string)element.Attribute("ConnectionString") ?? "";
                    connections.Add(dc);
                }
                if (obj is TableDataSource ds)
                {
                    ds.TableName = (string)element.Attribute("TableName") ?? ds.Name;
                    ds.SelectCommand = (string)element.Attribute("SelectCommand") ?? "";
                    Dictionary.DataSources.Add(ds);
                    if (parent is DataConnectionBase owner) owner.Tables.Add(ds);
                }
                else if (!(obj is ReportPage) && parent != null) parent.Objects.Add(obj);
            }
            foreach (var child in element.Elements()) Read(child, obj ?? parent);
        }

        readonly List<Base> connections = new List<Base>();

        static Base Create(string kind)
        {
            switch (kind)
            {
                case "ReportPage": return new ReportPage();
                case "TextObject": return new TextObject();
                case "PictureObject": return new PictureObject();
                case "LineObject": return new LineObject();
                case "DataBand": return new DataBand();
                case "TableObject": return new Table.TableObject();
                case "TableDataSource": return new TableDataSource();
            }
            if (kind.EndsWith("Band")) return new BandBase();
            if (kind.EndsWith("DataConnection")) return new DataConnectionBase();
            if (kind.EndsWith("Object")) return new ReportComponentBase();
            return null;
        }

        static float Number(XElement element, string name, float otherwise = 0)
            => float.TryParse((string)element.Attribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : otherwise;

        /// <summary>The object of that name on any page, or the data connection of that name; null if none.</summary>
        public Base FindObject(string name)
            => Pages.SelectMany(p => p.AllObjects()).Concat(connections).FirstOrDefault(o => o.Name == name);

        /// <summary>Each table of the DataSet becomes the data source of its name.</summary>
        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
            {
                Dictionary.DataSources.RemoveAll(d => d.Name == table.TableName);
                Dictionary.DataSources.Add(new TableDataSource { Name = table.TableName, TableName = table.TableName, Table = table });
            }
        }

        public DataSourceBase GetDataSource(string name) => Dictionary.DataSources.FirstOrDefault(d => d.Name == name);

        public void SetParameterValue(string name, object value) => Parameters[name] = value;

        /// <summary>Marks the report ready to show or export; false when it has no page to show.</summary>
        public bool Prepare()
        {
            Prepared = Pages.Count > 0;
            return Prepared;
        }

        public void Show()
        {
            if (Prepare()) ShowPrepared();
        }

        /// <summary>Shows the report in its Preview, or in a window of its own.</summary>
        public void ShowPrepared()
        {
            if (Preview != null) { Preview.Report = this; return; }
            using (var form = new Form { Width = 800, Height = 600 })
            {
                form.Controls.Add(new PreviewControl { Dock = DockStyle.Fill, Report = this });
                form.ShowDialog();
            }
        }

        /// <summary>The report's visible texts, its parameters and its enabled tables, as lines of plain text.</summary>
        public IEnumerable<string> PlainLines()
        {
            foreach (var page in Pages)
                foreach (var t in page.AllObjects().OfType<TextObject>())
                    if (t.Visible && t.Text.Length > 0) yield return t.Text;
            foreach (var p in Parameters) yield return p.Key + ": " + p.Value;
            foreach (var table in Tables())
            {
                yield return "";
                yield return table.TableName;
                yield return string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                foreach (DataRow row in table.Rows) yield return string.Join("\t", row.ItemArray);
            }
        }

        /// <summary>The tables of the enabled data sources.</summary>
        public IEnumerable<DataTable> Tables()
            => Dictionary.DataSources.OfType<TableDataSource>().Where(d => d.Enabled && d.Table != null).Select(d => d.Table);
    }
}
