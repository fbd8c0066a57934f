// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar.Controls): its controls, each the
// Windows Forms control it is nearest to. Members that only style a control keep the value they are given.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A check box that can also be drawn as a radio button: then checking it unchecks the
    /// radio-styled CheckBoxX beside it, as a radio button does.</summary>
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public object CheckValue { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckBoxX other && other.CheckBoxStyle == eCheckBoxStyle.RadioButton) other.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
        public string WatermarkText { get; set; } = "";
        public Color WatermarkColor { get; set; }
    }

    /// <summary>A captioned panel: a GroupBox.</summary>
    public class GroupPanel : GroupBox
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public bool FocusHighlightEnabled { get; set; }
        public Color DisabledBackColor { get; set; }
        public string WatermarkText { get; set; } = "";
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public new eDotNetBarStyle Style { get; set; }
        public bool TextVisible { get; set; }
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ReflectionImage : PictureBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ReflectionEnabled { get; set; } = true;
    }

    /// <summary>An on/off switch: a check box whose Value is its Checked state.</summary>
    public class SwitchButton : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool Value { get => Checked; set => Checked = value; }
        public string OnText { get; set; } = "ON";
        public string OffText { get; set; } = "OFF";
        public Color OnBackColor { get; set; }
        public Color OffBackColor { get; set; }
    }

    public class DataGridViewX : DataGridView
    {
        public bool SelectAllSignVisible { get; set; } = true;
    }

    /// <summary>A text column whose cells are edited through a mask; the mask is kept as given.</summary>
    public class DataGridViewMaskedTextColumn : DataGridViewTextBoxColumn
    {
        public string Mask { get; set; } = "";
    }

    public class DataGridViewButtonXColumn : DataGridViewButtonColumn
    {
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A check box column; CheckValue is the cell value that stands for checked.</summary>
    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn
    {
        public bool Checked { get; set; }
        public CheckState CheckState { get; set; }
        public object CheckValue { get => TrueValue; set => TrueValue = value; }
    }
}
