using System;
using System.Globalization;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The program-wide state and date/time helpers that the desktop forms read from main.</summary>
    public partial class main
    {
        /// <summary>The person the forms work on: row (people.row), personnel number, name and section.</summary>
        public class str_personel
        {
            public int prow;
            public string pid = "";
            public string pname = "";
            public string section_id = "";
        }

        /// <summary>The currently selected person; a form that picks someone sets it for the next one.</summary>
        public static str_personel personel_ = new str_personel();

        /// <summary>The answer of a picking form: whether a row was chosen, its person row and its year/month.</summary>
        public static bool select_ok;
        public static int select_prow;
        public static int select_year;
        public static int select_month;

        /// <summary>The people the forms pick from: row, personnel number and name, by name.</summary>
        public static System.Data.DataTable dt_personel_list
        {
            get { return new MSSQL().Select("select [row], pid, name from people order by name"); }
        }

        /// <summary>This Persian month as yyyyMM (year in the first four characters, month in the next two).</summary>
        public static string YearMonth
        {
            get { return fnc.fa_to_en(FDate).Replace("/", "").Substring(0, 6); }
        }

        /// <summary>The time value of a clock record: minutes of the date since 2000-01-01 (report_.date_to_tv) plus the time's minutes.</summary>
        public static int time_code(string date, string time)
        {
            return report_.date_to_tv(date, "yyyy/MM/dd") + fnc.time_to_minute(time);
        }

        /// <summary>The date in the other calendar: a Gregorian yyyy/MM/dd (year above 1500) as solar, a solar one as Gregorian.</summary>
        public static string change_date(string date)
        {
            string d = fnc.fa_to_en(date ?? "").Trim();
            DateTime g;
            if (d.Length >= 4 && int.TryParse(d.Substring(0, 4), out int year) && year > 1500)
                return DateTime.TryParse(d, CultureInfo.InvariantCulture, DateTimeStyles.None, out g) ? fnc.to_shamsi(g) : "";
            return fnc.is_date(d) ? fnc.to_miladi(d).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) : "";
        }

        /// <summary>Whether the month of date is closed (a row of tblLimitCheckDate); the message shown when show.</summary>
        public static bool is_date_closed(string date, bool show)
        {
            int year, month;
            fnc.current_year_month(date, out year, out month);
            bool closed = new MSSQL().Select("SELECT * FROM tblLimitCheckDate WHERE MonthYear = @year AND MonthNo = @month", "@year", year, "@month", month).Rows.Count > 0;
            if (closed && show) MessageBox.Show("ماه " + year + "/" + month.ToString().PadLeft(2, '0') + " بسته شده است");
            return closed;
        }

        /// <summary>Only styles the form: its designer has set its look, which is kept as given.</summary>
        public static void set_form_style(Form form)
        {
            CommanMethods.SetFormStyle(form);
        }

        public static void SetFormStyle(Form form)
        {
            CommanMethods.SetFormStyle(form);
        }

        /// <summary>True when the date box is empty (its message shown when show).</summary>
        public static bool IsEmptyControl(CAL box, bool show)
        {
            return box.is_empty(show);
        }

        /// <summary>True for a real solar date; otherwise the box it was typed in gets the focus with its text selected.</summary>
        public static bool check_date(string date, MaskedTextBox box)
        {
            if (fnc.is_date(date)) return true;
            if (box != null)
            {
                box.Focus();
                box.SelectAll();
            }
            return false;
        }
    }
}
