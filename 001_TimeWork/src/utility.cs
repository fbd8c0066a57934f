using System.Reflection;
using System.Windows.Forms;
using System;
using System.Collections;
using System.Globalization;
using System.Web;

namespace TimeWork
{
    /// <summary>
    /// Helpers of the cartable, mail and message pages: values of a row, today's Persian date and time,
    /// day counts and names of Persian dates.
    /// </summary>
    public partial class utility
    {
        public static int get_count(ICollection items)
        {
            return items == null ? 0 : items.Count;
        }

        /// <summary>The Persian date days from today (negative for the past).</summary>
        public static string get_days_from_now_shamsi(int days)
        {
            return fnc.to_shamsi(DateTime.Today.AddDays(days));
        }

        /// <summary>The days from date_from to date_to, both counted (1 for the same day).</summary>
        public static int days_between(string date_to, string date_from)
        {
            return fnc.get2dateToDay(date_to, date_from) + 1;
        }

        /// <summary>The name of the week day of a Persian date.</summary>
        public static string get_day_name(string date)
        {
            return fnc.DayNames[fnc.get_week_day(date)];
        }

        /// <summary>The Gregorian yyyyMMdd (a number) of a Persian yyyy/MM/dd or yyyyMMdd.</summary>
        public static int shamsi_yyyyMMdd_to_miladi_yyyyMMdd(string date)
        {
            string d = fnc.fa_to_en(date ?? "").Trim();
            if (d.Length == 8 && d.IndexOf('/') < 0)
                d = d.Substring(0, 4) + "/" + d.Substring(4, 2) + "/" + d.Substring(6, 2);
            return int.Parse(fnc.to_miladi(d).ToString("yyyyMMdd", CultureInfo.InvariantCulture));
        }

        /// <summary>True when both are Persian dates and start is not after end.</summary>
        public static bool check_date_range(string start, string end, string message)
        {
            return fnc.is_date(start) && fnc.is_date(end) && fnc.date_le(start, end);
        }

        /// <summary>The file name of the requested page, e.g. page_message_view.aspx.</summary>
        public static string page_url()
        {
            HttpContext c = HttpContext.Current;
            return c == null ? "" : VirtualPathUtility.GetFileName(c.Request.AppRelativeCurrentExecutionFilePath);
        }

        /// <summary>Turns on the control's protected DoubleBuffered property, so it paints without flicker.</summary>
        public static void EnableDoubleBuffered(Control control)
        {
            PropertyInfo info = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            info.SetValue(control, true, null);
        }
    }
}
