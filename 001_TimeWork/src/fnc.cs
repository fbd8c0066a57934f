using System.Linq;
using System.Net.NetworkInformation;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using Newtonsoft.Json;

namespace TimeWork
{
    /// <summary>
    /// Shared helpers for Persian (solar) dates written yyyy/MM/dd, hh:mm times counted in minutes,
    /// the JSON of a table and small conversions.
    /// </summary>
    public partial class fnc
    {
        static readonly PersianCalendar pc = new PersianCalendar();

        public static readonly string[] MonthNames =
        {
            "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور",
            "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند"
        };

        /// <summary>Week days from Saturday, the first day of the Persian week.</summary>
        public static readonly string[] DayNames =
        {
            "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه"
        };

        /// <summary>One-letter week days from Saturday.</summary>
        public static readonly string[] DayNamesMini = { "ش", "ی", "د", "س", "چ", "پ", "ج" };

        // ---------------------------------------------------------------- Persian dates

        /// <summary>The Persian date of a Gregorian date, yyyy/MM/dd.</summary>
        public static string to_shamsi(DateTime d)
        {
            return pc.GetYear(d).ToString("0000") + "/" + pc.GetMonth(d).ToString("00") + "/" + pc.GetDayOfMonth(d).ToString("00");
        }

        /// <summary>The Gregorian date of a Persian yyyy/MM/dd (Persian or English digits).</summary>
        public static DateTime to_miladi(string shamsi)
        {
            int y, m, d;
            split_date(shamsi, out y, out m, out d);
            return pc.ToDateTime(y, m, d, 0, 0, 0, 0);
        }

        /// <summary>Year, month and day of yyyy/MM/dd; throws FormatException on anything else.</summary>
        public static void split_date(string date, out int y, out int m, out int d)
        {
            string[] p = fa_to_en(date ?? "").Trim().Split('/', '-');
            if (p.Length != 3 || !int.TryParse(p[0], out y) || !int.TryParse(p[1], out m) || !int.TryParse(p[2], out d))
                throw new FormatException("date is not yyyy/MM/dd: " + date);
        }

        public static string make_date(int y, int m, int d)
        {
            return y.ToString("0000") + "/" + m.ToString("00") + "/" + d.ToString("00");
        }

        /// <summary>True when date is a real Persian date yyyy/MM/dd.</summary>
        public static bool is_date(string date)
        {
            try
            {
                to_miladi(date);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string date_shamsi()
        {
            return to_shamsi(DateTime.Now);
        }

        public static string FTime()
        {
            return DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture);
        }

        /// <summary>Today's Gregorian date, yyyy/MM/dd.</summary>
        public static string get_miladi()
        {
            return DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        /// <summary>The Gregorian (m) and Persian (j) forms of a Persian date, both yyyy/MM/dd.</summary>
        public static void get_date_mj(string date, out string date_m, out string date_j)
        {
            date_j = fa_to_en(date).Trim();
            date_m = to_miladi(date_j).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        public static int month_days(int year, int month)
        {
            return pc.GetDaysInMonth(year, month);
        }

        /// <summary>Days in the month of a Persian date.</summary>
        public static int get_days_of_month(string date)
        {
            int y, m, d;
            split_date(date, out y, out m, out d);
            return pc.GetDaysInMonth(y, m);
        }

        /// <summary>First day, last day and length of the month of date.</summary>
        public static void extract_date_part(string date, out string start, out string end, out int days)
        {
            int y, m, d;
            split_date(date, out y, out m, out d);
            days = pc.GetDaysInMonth(y, m);
            start = make_date(y, m, 1);
            end = make_date(y, m, days);
        }

        public static void get_month_range(int year, int month, out string start, out string end)
        {
            start = make_date(year, month, 1);
            end = make_date(year, month, pc.GetDaysInMonth(year, month));
        }

        /// <summary>First and last day of the Persian year of date.</summary>
        public static void SolarFomretedDate(string date, out string start, out string end)
        {
            int y, m, d;
            split_date(date, out y, out m, out d);
            start = make_date(y, 1, 1);
            end = make_date(y, 12, pc.GetDaysInMonth(y, 12));
        }

        /// <summary>Year and month of date.</summary>
        public static void current_year_month(string date, out int year, out int month)
        {
            int d;
            split_date(date, out year, out month, out d);
        }

        /// <summary>Year and month of date, as text: the year "yyyy", the month "yyyy/MM" (a bound its dates compare with).</summary>
        public static void current_year_month(string date, out string year, out string month)
        {
            int y, m, d;
            split_date(date, out y, out m, out d);
            year = y.ToString("0000");
            month = year + "/" + m.ToString("00");
        }

        /// <summary>The same day of the previous month (the month's last day when shorter).</summary>
        public static string pre_month(string date)
        {
            int y, m, d;
            split_date(date, out y, out m, out d);
            if (--m == 0) { m = 12; y--; }
            return make_date(y, m, Math.Min(d, pc.GetDaysInMonth(y, m)));
        }

        public static string add_days(string date, int days)
        {
            return to_shamsi(to_miladi(date).AddDays(days));
        }

        public static string NextDay(string date)
        {
            return add_days(date, 1);
        }

        public static string PrevDay(string date)
        {
            return add_days(date, -1);
        }

        public static string add_one_day(string date)
        {
            return add_days(date, 1);
        }

        /// <summary>Days from date2 to date1 (date1 - date2).</summary>
        public static int get2dateToDay(string date1, string date2)
        {
            return (int)(to_miladi(date1) - to_miladi(date2)).TotalDays;
        }

        /// <summary>Day of the Persian week, 0 for Saturday to 6 for Friday.</summary>
        public static int get_week_day(string date)
        {
            return ((int)to_miladi(date).DayOfWeek + 1) % 7;
        }

        /// <summary>date1 &lt;= date2.</summary>
        public static bool date_le(string date1, string date2)
        {
            return string.CompareOrdinal(norm_date(date1), norm_date(date2)) <= 0;
        }

        /// <summary>date1 &lt; date2.</summary>
        public static bool DateCheck(string date1, string date2)
        {
            return string.CompareOrdinal(norm_date(date1), norm_date(date2)) < 0;
        }

        static string norm_date(string date)
        {
            try
            {
                int y, m, d;
                split_date(date, out y, out m, out d);
                return make_date(y, m, d);
            }
            catch (FormatException)
            {
                return fa_to_en(date ?? "");
            }
        }

        /// <summary>The date as a SQL literal, 'yyyy/MM/dd'.</summary>
        public static string sql_date(string date)
        {
            return "'" + norm_date(date).Replace("'", "''") + "'";
        }

        /// <summary>"" when range_from/range_to ("yyyy/MM/dd-yyyy/MM/dd") holds two dates in order, else the message.</summary>
        public static string check_valid_date_range(string range, out string date1, out string date2, out string title)
        {
            date1 = date2 = title = "";
            string[] p = (range ?? "").Split(new[] { '-', ',', '_' }, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length != 2 || !is_date(p[0]) || !is_date(p[1]))
                return "بازه تاریخ معتبر نیست";
            date1 = norm_date(p[0]);
            date2 = norm_date(p[1]);
            if (!date_le(date1, date2))
                return "تاریخ شروع بعد از تاریخ پایان است";
            title = "از " + date1 + " تا " + date2;
            return "";
        }

        // ---------------------------------------------------------------- times (hh:mm)

        /// <summary>Minutes of "hh:mm" (hours may pass 24, a leading '-' is kept), or of a plain number of minutes.</summary>
        public static int time_to_minute(string time)
        {
            string s = fa_to_en(Convert.ToString(time) ?? "").Trim();
            if (s == "") return 0;
            bool neg = s.StartsWith("-") || s.EndsWith("-");
            s = s.Trim('-');
            int m;
            int colon = s.IndexOf(':');
            if (colon < 0)
                m = int.TryParse(s, out m) ? m : 0;
            else
            {
                int h, mm;
                int.TryParse(s.Substring(0, colon), out h);
                int.TryParse(s.Substring(colon + 1), out mm);
                m = h * 60 + mm;
            }
            return neg ? -m : m;
        }

        /// <summary>Minutes as "hh:mm", with '-' in front when negative.</summary>
        public static string minute_to_time(int minutes)
        {
            int a = Math.Abs(minutes);
            return (minutes < 0 ? "-" : "") + (a / 60).ToString("00") + ":" + (a % 60).ToString("00");
        }

        public static string sum_time(string time1, string time2)
        {
            return minute_to_time(time_to_minute(time1) + time_to_minute(time2));
        }

        /// <summary>time2 - time1.</summary>
        public static string sub_time(string time1, string time2)
        {
            return minute_to_time(time_to_minute(time2) - time_to_minute(time1));
        }

        /// <summary>time1 &gt; time2.</summary>
        public static bool time_greater(string time1, string time2)
        {
            return time_to_minute(time1) > time_to_minute(time2);
        }

        public static string set_time(object minutes)
        {
            return minute_to_time(time_to_minute(Convert.ToString(minutes, CultureInfo.InvariantCulture)));
        }

        /// <summary>A time or minute count written as hh:mm.</summary>
        public static string TimeFormat(string value)
        {
            return minute_to_time(time_to_minute(value));
        }

        /// <summary>Minutes as hours with two decimals.</summary>
        public static string time_2_hour(object time)
        {
            return Math.Round(time_to_minute(Convert.ToString(time, CultureInfo.InvariantCulture)) / 60.0, 2).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Minutes from time1 to time2 ("hh:mm"), across midnight when time2 is earlier.</summary>
        public static int diff_time_int(string time1, string time2)
        {
            int d = time_to_minute(time2) - time_to_minute(time1);
            return d < 0 ? d + 24 * 60 : d;
        }

        public static bool is_time(string time)
        {
            string[] p = fa_to_en(time ?? "").Trim().Split(':');
            int h, m;
            return p.Length == 2 && int.TryParse(p[0], out h) && int.TryParse(p[1], out m) && h >= 0 && h < 24 && m >= 0 && m < 60;
        }

        /// <summary>Minutes of a day's work, from "hh:mm" or a minute count; 0 when none.</summary>
        static int day_minutes(object day_time)
        {
            return time_to_minute(Convert.ToString(day_time, CultureInfo.InvariantCulture));
        }

        /// <summary>A time as a number of work days (two decimals).</summary>
        public static double time_to_day(string time, object day_time)
        {
            int day = day_minutes(day_time);
            return day == 0 ? 0 : Math.Round(time_to_minute(time) / (double)day, 2);
        }

        /// <summary>A time as "d روز hh:mm" of work days of day_time.</summary>
        public static string day_hour_minute(object time, object day_time)
        {
            int m = time_to_minute(Convert.ToString(time, CultureInfo.InvariantCulture));
            int day = day_minutes(day_time);
            if (day == 0) return minute_to_time(m);
            int a = Math.Abs(m);
            return (m < 0 ? "-" : "") + (a / day) + " روز " + minute_to_time(a % day);
        }

        // ---------------------------------------------------------------- text and numbers

        /// <summary>Persian and Arabic digits to English ones.</summary>
        public static string fa_to_en(string s)
        {
            if (s == null) return "";
            StringBuilder b = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                if (c >= '\u06F0' && c <= '\u06F9') b.Append((char)('0' + c - '\u06F0'));
                else if (c >= '\u0660' && c <= '\u0669') b.Append((char)('0' + c - '\u0660'));
                else b.Append(c);
            }
            return b.ToString();
        }

        public static string cstr(object o)
        {
            return o == null || o is DBNull ? "" : Convert.ToString(o, CultureInfo.InvariantCulture);
        }

        public static string clear_str(object o)
        {
            return cstr(o).Trim();
        }

        /// <summary>The whole number in the text, 0 when there is none.</summary>
        public static int cint(object o)
        {
            string s = fa_to_en(cstr(o)).Trim();
            int i;
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (int)d : 0;
        }

        public static bool IsEqual(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsEmpty(object o)
        {
            return clear_str(o) == "";
        }

        /// <summary>True when text holds part.</summary>
        public static bool exist1(string text, string part)
        {
            return (text ?? "").Contains(part ?? "");
        }

        /// <summary>True when the text holds something other than blanks, "0", "undefined" or "null".</summary>
        public static bool is_true_data(string s)
        {
            string t = (s ?? "").Trim();
            return t != "" && t != "0" && t != "undefined" && t != "null";
        }

        /// <summary>Removes the statement breaks and comment marks that would end or hide the rest of a query.</summary>
        public static string fix_sql(string sql)
        {
            return (sql ?? "").Replace(";", " ").Replace("--", " ");
        }

        /// <summary>Appends a line to the error log file of the site (App_Data/log.txt).</summary>
        public static void log(string where, string message)
        {
            try
            {
                string dir = Path.Combine(HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory, "App_Data");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, "log.txt"),
                    date_shamsi() + " " + FTime() + " [" + where + "] " + message + Environment.NewLine);
            }
            catch (Exception)
            {
                // a log that can't be written is not an error of the job
            }
        }

        // ---------------------------------------------------------------- JSON of a table

        /// <summary>The rows of a table as a JSON array of objects (column name to text).</summary>
        public static string rows_json(DataTable dt)
        {
            StringBuilder sb = new StringBuilder("[");
            if (dt != null)
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    if (r > 0) sb.Append(',');
                    sb.Append('{');
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        if (c > 0) sb.Append(',');
                        sb.Append(JsonConvert.ToString(dt.Columns[c].ColumnName)).Append(':')
                          .Append(JsonConvert.ToString(cstr(dt.Rows[r][c])));
                    }
                    sb.Append('}');
                }
            return sb.Append(']').ToString();
        }

        /// <summary>A table of the given rows (rows picked with DataTable.Select), empty when there are none.</summary>
        public static DataTable rows_table(DataRow[] rows)
        {
            DataTable dt = rows.Length > 0 ? rows[0].Table.Clone() : new DataTable();
            foreach (DataRow r in rows) dt.ImportRow(r);
            return dt;
        }

        /// <summary>{"name":[rows]}, or the bare array when name is empty.</summary>
        public static string JsonTable(DataTable dt, string name)
        {
            string rows = rows_json(dt);
            return string.IsNullOrEmpty(name) ? rows : "{" + JsonConvert.ToString(name) + ":" + rows + "}";
        }

        /// <summary>Appends the JSON of the table to text.</summary>
        public static void JsonTable(ref string text, DataTable dt, string name)
        {
            text = (text ?? "") + JsonTable(dt, name);
        }

        /// <summary>Joins JSON parts into one array.</summary>
        public static string JsonTable(string parts)
        {
            return "[" + (parts ?? "") + "]";
        }

        /// <summary>Appends the JSON of the table to text.</summary>
        public static void table_to_string(ref string text, DataTable dt, string name)
        {
            text = (text ?? "") + JsonTable(dt, name);
        }

        /// <summary>A table of grid columns, filled by position: field, title, type, visible, sort, extra.</summary>
        public static DataTable columns_table()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "field", "title", "type", "visible", "sort", "extra" })
                dt.Columns.Add(c);
            return dt;
        }

        /// <summary>Sets a column of the row, adding the column when the table lacks it.</summary>
        public static void set_field(DataRow row, string column, object value)
        {
            if (!row.Table.Columns.Contains(column)) row.Table.Columns.Add(column);
            row[column] = value ?? DBNull.Value;
        }

        // ---------------------------------------------------------------- page and database

        /// <summary>Runs script in the browser when the current page has loaded.</summary>
        public static void set_page_script(string script)
        {
            System.Web.UI.Page page = HttpContext.Current == null ? null : HttpContext.Current.Handler as System.Web.UI.Page;
            if (page != null)
                page.ClientScript.RegisterStartupScript(page.GetType(), "page_script", script, true);
        }

        /// <summary>The signed-in user (session uid), "" outside a session.</summary>
        public static string getuser()
        {
            HttpContext c = HttpContext.Current;
            return c == null || c.Session == null ? "" : cstr(c.Session["uid"]);
        }

        public static string nextday(string date)
        {
            return add_days(date, 1);
        }

        /// <summary>A grid for the browser: [{"columns":[the column rows]},{name or "rows":[the data rows]}].</summary>
        public static string dt_and_dtl_To_String(DataTable dt, string name, DataTable dtl)
        {
            return JsonTable(JsonTable(dtl, "columns") + "," + JsonTable(dt, string.IsNullOrEmpty(name) ? "rows" : name));
        }

        /// <summary>sdate &lt;= date &lt;= edate (Persian dates).</summary>
        public static bool date_in_range(string sdate, string edate, string date)
        {
            return date_le(sdate, date) && date_le(date, edate);
        }

        /// <summary>English digits to Persian ones (the reverse of fa_to_en).</summary>
        public static string num2fa(string s)
        {
            if (s == null) return "";
            StringBuilder b = new StringBuilder(s.Length);
            foreach (char c in s)
                b.Append(c >= '0' && c <= '9' ? (char)('\u06F0' + c - '0') : c);
            return b.ToString();
        }

        /// <summary>The physical (MAC) address of the first working network card of this computer, "" when none.</summary>
        public static string GetMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0)
                .OrderBy(n => n.OperationalStatus == OperationalStatus.Up ? 0 : 1)
                .FirstOrDefault();
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// The address the alarms of the user's computer are kept under. The page stores GetMacAddress() when an
        /// alarm is saved and reads them back under this name; a browser's own card address does not reach the
        /// server, so it is the same address.
        /// </summary>
        public static string GetMacAddressUser()
        {
            return GetMacAddress();
        }
    }
}
