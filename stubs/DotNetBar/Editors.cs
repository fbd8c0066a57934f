// Stand-in for DevComponents DotNetBar (namespace DevComponents.Editors): its input controls and list items.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Left, Center, Right }
    public enum eTextAlignment { Left, Center, Right }

    /// <summary>An item of a ComboBoxEx: the list shows its Text, Value is what it stands for.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public float FontSize { get; set; }
        public override string ToString() => Text;
    }

    /// <summary>The settings of an input control's button.</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>A whole-number input: a NumericUpDown whose Value, MinValue and MaxValue are int.</summary>
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public new int Value { get => (int)base.Value; set => base.Value = value; }
        public int MinValue { get => (int)Minimum; set => Minimum = value; }
        public int MaxValue { get => (int)Maximum; set => Maximum = value; }
        public bool ShowUpDown { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public eTextAlignment WatermarkAlignment { get; set; }
    }

    /// <summary>An IP address input: a text box.</summary>
    public class IpAddressInput : TextBox { }
}
