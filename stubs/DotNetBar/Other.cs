// Stand-in for DevComponents DotNetBar: the few types the forms name from its AdvTree, Metro and SuperGrid
// parts. They only hold what they are given.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class ColumnWidth
    {
        public int Absolute { get; set; }
    }

    public class ColumnHeader
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public ColumnWidth Width { get; } = new ColumnWidth();
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>The grid control of the SuperGrid part: a DataGridView.</summary>
    public class SuperGridControl : DataGridView { }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public class GridPanelVisualStyle
    {
        public Color Background { get; set; }
    }
}
