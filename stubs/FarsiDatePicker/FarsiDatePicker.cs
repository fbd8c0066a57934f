// Stand-in for the FarsiDatePicker library (a Persian date picker), written from TimeWork's one call
// (page_rll_events: FarsiDatePicker.FarsiDatePicker.getFarsiDate("", "/")). It holds only that member.
using System;
using System.Globalization;

namespace FarsiDatePicker
{
    public class FarsiDatePicker
    {
        static readonly PersianCalendar pc = new PersianCalendar();

        /// <summary>The Persian date yyyy{sep}MM{sep}dd of a Gregorian date text, or of today when it is empty.</summary>
        public static string getFarsiDate(string date, string separator)
        {
            DateTime d = string.IsNullOrWhiteSpace(date) ? DateTime.Now : DateTime.Parse(date, CultureInfo.InvariantCulture);
            return pc.GetYear(d).ToString("0000") + separator + pc.GetMonth(d).ToString("00") + separator + pc.GetDayOfMonth(d).ToString("00");
        }
    }
}
