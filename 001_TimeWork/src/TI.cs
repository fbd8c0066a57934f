using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The desktop forms' time box, hh:mm (hh:mm:ss with show_seconds): only digits, ':' and,
    /// with allow_negative, a leading '-' are typed; on leaving, a time is written back as hh:mm
    /// (fnc.time_to_minute/minute_to_time), hours limited by hour_type.</summary>
    public partial class TI : TextBox
    {
        /// <summary>How many hours a value may hold: normal is a time of day (up to 23:59), none has
        /// no limit (a duration).</summary>
        public enum hour_size { normal, none }

        public bool allow_empty { get; set; } = true;
        public bool is_time { get; set; } = true;
        public bool show_seconds { get; set; }
        public bool allow_negative { get; set; }
        public hour_size hour_type { get; set; }
        public bool _row_key { get; set; }

        public int max_length
        {
            get { return MaxLength; }
            set { MaxLength = value <= 0 ? 32767 : value; }
        }

        public string value
        {
            get { return Text; }
            set { Text = value ?? ""; }
        }

        public int minutes
        {
            get { return fnc.time_to_minute(show_seconds && Text.Split(':').Length == 3 ? Text.Substring(0, Text.LastIndexOf(':')) : Text); }
            set { Text = fnc.minute_to_time(value) + (show_seconds ? ":00" : ""); }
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

        public bool is_empty(bool show)
        {
            return FieldBinding.empty(this, value, show);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && c != ':' && !(c == '-' && allow_negative && SelectionStart == 0))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>An empty box becomes 00:00 unless allow_empty; a time of day past 23:59 is cut to 23:59.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (is_time && (Text.Trim() != "" || !allow_empty))
            {
                int m = minutes;
                if (m < 0 && !allow_negative) m = -m;
                if (hour_type == hour_size.normal && m > 23 * 60 + 59) m = 23 * 60 + 59;
                minutes = m;
            }
            base.OnLeave(e);
        }
    }
}
