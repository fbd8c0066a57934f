using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The names under which the desktop forms call the text box's
    /// members; the rest only style the box and keep the value they are given.</summary>
    public partial class TB
    {
        public event EventHandler<_EventArgs> Value_Changed
        {
            add { _TextChanged += value; }
            remove { _TextChanged -= value; }
        }

        public string Value { get { return value; } set { this.value = value; } }
        public void LoadValue(DataTable dt) { load_value(dt); }
        public void fill(DataTable dt) { load_value(dt); }
        public void SaveValue(string table, string row) { save(table, row); }
        public void save_field(string table, string row) { save(table, row); }
        public bool CheckEmpty(bool show) { return is_empty(show); }

        public bool Required { get { return required; } set { required = value; } }
        public bool IsRequired { get { return required; } set { required = value; } }
        public bool Mandatory { get { return required; } set { required = value; } }
        public bool OnlyNumber { get { return only_number; } set { only_number = value; } }
        public bool DigitsOnly { get { return only_number; } set { only_number = value; } }
        public bool IsPhone { get { return is_phone; } set { is_phone = value; } }
        public bool ThousandSeparator { get { return is_money; } set { is_money = value; } }
        public bool ShowSeparator { get { return is_money; } set { is_money = value; } }
        public bool AutoSeparate { get { return is_money; } set { is_money = value; } }
        public char SeparatorChar { get { return separator; } set { separator = value; } }
        public bool SelectAllOnFocus { get { return select_on_focus; } set { select_on_focus = value; } }
        public bool AllowSpace { get { return allow_space; } set { allow_space = value; } }
        public int Min_Length { get { return min_length; } set { min_length = value; } }
        public HorizontalAlignment Alignment { get { return TextAlign; } set { TextAlign = value; } }

        public bool AllowDecimal { get; set; }
        public bool AllowNegative { get; set; }
        public bool CheckRange { get; set; }
        public int DecimalPlaces { get; set; }
        public int DecimalCount { get; set; }
        public bool FarsiDigits { get; set; }
        public double MaxValue { get; set; }
        public bool IsDate { get; set; }
        public bool IsDecimal { get; set; }
        public bool IsEmail { get; set; }
        public bool IsMobile { get; set; }
        public bool IsNumeric { get; set; }
        public bool IsTime { get; set; }
        public string BorderClass { get; set; }
        public bool AutoTab { get; set; }
        public int LabelWidth { get; set; }
        public string Mask { get; set; }
        public char PromptChar { get; set; }
        public bool AllowPromptAsInput { get; set; }
        public bool AsciiOnly { get; set; }
        public bool BeepOnError { get; set; }
        public bool HidePromptOnLeave { get; set; }
        public bool RejectInputOnFirstFailure { get; set; }
        public bool ResetOnPrompt { get; set; }
        public bool ResetOnSpace { get; set; }
        public bool SkipLiterals { get; set; }
    }
}
