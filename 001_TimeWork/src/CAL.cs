using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The desktop forms' Persian (Jalali) date box, yyyy/MM/dd through fnc's PersianCalendar
    /// helpers: value is the date as typed, date its Gregorian day; a date before min_year or not a real
    /// Persian date is invalid. With show_time the text carries " HH:mm" after the date.</summary>
    public partial class CAL : TextBox
    {
        public bool show_time { get; set; }
        public bool is_jalali { get; set; } = true;
        public int min_year { get; set; } = 1300;
        public bool allow_empty { get; set; } = true;
        public string format { get; set; } = "yyyy/MM/dd";
        public bool _row_key { get; set; }

        public string value
        {
            get { return Text.Trim(); }
            set { Text = value ?? ""; }
        }

        /// <summary>The Gregorian day (and time) of value.</summary>
        public DateTime date
        {
            get
            {
                string[] p = value.Split(' ');
                DateTime d = is_jalali ? fnc.to_miladi(p[0]) : DateTime.ParseExact(p[0], "yyyy/MM/dd", CultureInfo.InvariantCulture);
                return p.Length > 1 ? d.AddMinutes(fnc.time_to_minute(p[1])) : d;
            }
            set
            {
                string d = is_jalali ? fnc.to_shamsi(value) : value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                Text = show_time ? d + " " + value.ToString("HH:mm", CultureInfo.InvariantCulture) : d;
            }
        }

        /// <summary>True when value is not a date (an empty box is invalid only without allow_empty).</summary>
        public bool is_invalid(bool show)
        {
            if (value == "") return !allow_empty && FieldBinding.empty(this, "", show);
            string day = value.Split(' ')[0];
            int y, m, d;
            bool ok;
            try
            {
                fnc.split_date(day, out y, out m, out d);
                ok = y >= min_year && (is_jalali ? fnc.is_date(day) : DateTime.TryParseExact(day, "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _));
            }
            catch (FormatException) { ok = false; }
            if (!ok && show)
            {
                MessageBox.Show(Name + ": " + dic.error);
                Focus();
            }
            return !ok;
        }

        public bool is_empty(bool show)
        {
            return FieldBinding.empty(this, value, show);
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

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && c != '/' && !(show_time && (c == ' ' || c == ':')))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
