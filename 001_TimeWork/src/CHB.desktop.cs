using System;
using System.Data;

namespace TimeWork
{
    /// <summary>The names under which the desktop forms call the check box's
    /// members; the rest only style the box and keep the value they are given.</summary>
    public partial class CHB
    {
        public event EventHandler<_EventArgs> CheckedChanged { add { _CheckedChanged += value; } remove { _CheckedChanged -= value; } }
        public event EventHandler<_EventArgs> CH_Changed { add { _CheckedChanged += value; } remove { _CheckedChanged -= value; } }

        public bool Checked { get { return _checked; } set { _checked = value; } }
        /// <summary>The box's caption.</summary>
        public string Value { get { return Text; } set { Text = value; } }
        public void SaveValue(string table, string row) { _save(table, row); }

        /// <summary>Checked when the box's column of the first row is 1 (or True).</summary>
        public void LoadValue(DataTable dt)
        {
            string v = FieldBinding.read(this, dt);
            if (v != null) _checked = v == "1" || v.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        public bool TextRight { get; set; }
        public bool ShowFocus { get; set; }
        public int BoxSize { get; set; }
        public bool Animation { get; set; }
    }
}
