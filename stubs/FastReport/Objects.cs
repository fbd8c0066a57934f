// Stand-in for FastReport: the report objects that the code finds by name and sets. No renderer is rebuilt:
// each object only keeps the values it is given, and the exports write them out plainly.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Data;

namespace FastReport
{
    /// <summary>An object of a report layout, found by its Name.</summary>
    public class Base
    {
        public string Name { get; set; } = "";
        public List<Base> Objects { get; } = new List<Base>();

        /// <summary>This object and every object under it, in layout order.</summary>
        public IEnumerable<Base> AllObjects()
        {
            yield return this;
            foreach (var child in Objects)
                foreach (var o in child.AllObjects()) yield return o;
        }
    }

    public class Border
    {
        public Color Color { get; set; } = Color.Black;
    }

    public class ReportComponentBase : Base
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public Color FillColor { get; set; } = Color.Transparent;
        public Border Border { get; } = new Border();
        public AnchorStyles Anchor { get; set; } = AnchorStyles.Left | AnchorStyles.Top;
        public string EvenStyle { get; set; } = "";
    }

    public class TextObject : ReportComponentBase
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public bool WordWrap { get; set; } = true;
    }

    public class PictureObject : ReportComponentBase
    {
        public Image Image { get; set; }
    }

    public class LineObject : ReportComponentBase { }

    public class BandBase : ReportComponentBase { }

    public class DataBand : BandBase
    {
        public DataSourceBase DataSource { get; set; }
        public bool StartNewPage { get; set; }
    }

    public class ReportPage : Base
    {
        public bool Landscape { get; set; }
        public float LeftMargin { get; set; } = 10;
        public float TopMargin { get; set; } = 10;
        public float RightMargin { get; set; } = 10;
        public float BottomMargin { get; set; } = 10;
    }

    [System.Flags]
    public enum PreviewButtons { None = 0, Print = 1, Open = 2, Save = 4, Email = 8, Find = 16, All = 31 }
    public enum PreviewClouds { None, All }
    public enum PreviewExports { None, All }

    public class PrintSettings
    {
        public System.Drawing.Printing.PrinterSettings PrinterSettings { get; } = new System.Drawing.Printing.PrinterSettings();
    }
}

namespace FastReport.Table
{
    /// <summary>A table of cells in a layout; it keeps only what the layout gives it.</summary>
    public class TableObject : ReportComponentBase { }
}

namespace FastReport.Utils
{
    public enum UIStyle { Office2007Blue, VisualStudio2010 }
}
