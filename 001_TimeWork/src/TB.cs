using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The desktop forms' text box: value is the text as stored (no group separators, trimmed
    /// when trim is set), only_number/is_money/allow_* filter the keys, load_value/save read and write
    /// its own column (FieldBinding).</summary>
    public partial class TB : TextBox
    {
        public event EventHandler<_EventArgs> _TextChanged;

        public bool only_number { get; set; }
        /// <summary>Digits grouped in threes with separator while shown; value gives them back bare.</summary>
        public bool is_money { get; set; }
        public char separator { get; set; } = ',';
        public bool is_phone { get; set; }
        public bool allow_space { get; set; } = true;
        public bool allow_english { get; set; } = true;
        public bool allow_persian { get; set; } = true;
        public bool allow_symbol { get; set; } = true;
        public bool required { get; set; }
        public int min_length { get; set; }
        public bool select_on_focus { get; set; }
        public bool trim { get; set; }
        public bool _row_key { get; set; }

        string _title = "";
        /// <summary>What the box asks for, shown greyed inside it while it is empty and not focused.</summary>
        public string title
        {
            get { return _title; }
            set { _title = value ?? ""; Invalidate(); }
        }

        public int max_len
        {
            get { return MaxLength; }
            set { MaxLength = value <= 0 ? 32767 : value; }
        }

        public HorizontalAlignment text_align
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public string value
        {
            get
            {
                string s = is_money ? Text.Replace(separator.ToString(), "") : Text;
                return trim ? s.Trim() : s;
            }
            set { Text = value ?? ""; }
        }

        public void load_value(DataTable dt)
        {
            string v = FieldBinding.read(this, dt);
            if (v != null) value = v;
        }

        public void save(string table, string row)
        {
            FieldBinding.write(this, table, row, _row_key, value);
        }

        /// <summary>True when the box is empty, or shorter than min_length.</summary>
        public bool is_empty(bool show)
        {
            return FieldBinding.empty(this, value.Length < min_length ? "" : value, show);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c))
            {
                bool digit = char.IsDigit(c);
                if ((only_number || is_money || is_phone) && !digit) e.Handled = true;
                else if (c == ' ' && !allow_space) e.Handled = true;
                else if (c < 128 && char.IsLetter(c) && !allow_english) e.Handled = true;
                else if (c >= 0x600 && c <= 0x6FF && char.IsLetter(c) && !allow_persian) e.Handled = true;
                else if (!digit && !char.IsLetter(c) && c != ' ' && !allow_symbol) e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0xF && _title != "" && Text.Length == 0 && !Focused)  // WM_PAINT
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, _title, Font, ClientRectangle, SystemColors.GrayText,
                        RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Invalidate();
            if (select_on_focus) BeginInvoke((Action)SelectAll);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (is_money)
            {
                string bare = Text.Replace(separator.ToString(), "");
                long n;
                if (long.TryParse(bare, NumberStyles.None, CultureInfo.InvariantCulture, out n))
                {
                    string shown = n.ToString("#,0", CultureInfo.InvariantCulture).Replace(',', separator);
                    if (shown != Text)
                    {
                        Text = shown;
                        SelectionStart = Text.Length;
                        return;
                    }
                }
            }
            base.OnTextChanged(e);
            _TextChanged?.Invoke(this, new _EventArgs { value = value });
        }

        public class _EventArgs : EventArgs
        {
            public object value { get; set; }
        }
    }
}
