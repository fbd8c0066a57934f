// Stand-in for DevComponents DotNetBar: the style objects behind Style, BackgroundStyle and Border. Each
// member only styles a control, so it keeps the value it is given.
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>The style of a LabelX, CheckBoxX, GroupPanel, TextBoxX border and the like.</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColorLight { get; set; }
        public Color BorderColorLight2 { get; set; }
        public Color BorderBottomColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorLightSchemePart { get; set; }
        public eColorSchemePart BorderBottomColorSchemePart { get; set; }
        public eColorSchemePart BorderLeftColorSchemePart { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public BackgroundColorBlendCollection BackColorBlend { get; } = new BackgroundColorBlendCollection();
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
    }

    /// <summary>The style of a PanelEx or TabControlPanel.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx BorderBottomColor { get; } = new ColorEx();
        public ColorEx BorderLeftColor { get; } = new ColorEx();
        public ColorEx BorderRightColor { get; } = new ColorEx();
        public ColorEx BorderTopColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public bool WordWrap { get; set; }
    }

    /// <summary>A colour given either directly or as a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class BackgroundColorBlend
    {
        public BackgroundColorBlend() { }
        public BackgroundColorBlend(Color color, float position) { Color = color; Position = position; }
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class BackgroundColorBlendCollection : List<BackgroundColorBlend>
    {
        public BackgroundColorBlendCollection Colors => this;
        public void CopyFrom(BackgroundColorBlend[] blends) { Clear(); AddRange(blends); }
        public void CopyFrom(BackgroundColorBlendCollection blends) { Clear(); AddRange(blends); }
    }

    /// <summary>The colours of a TabControl's tabs.</summary>
    public class TabColorScheme
    {
        public BackgroundColorBlendCollection TabItemBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemHotBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemSelectedBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
    }

    /// <summary>The outline a ButtonX is drawn with.</summary>
    public abstract class ShapeDescriptor { }

    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        public RoundRectangleShapeDescriptor() { }
        public RoundRectangleShapeDescriptor(int cornerSize) { CornerSize = cornerSize; }
        public int CornerSize { get; set; }
    }

    public class EllipticalShapeDescriptor : ShapeDescriptor { }
}
