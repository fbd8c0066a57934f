using System;
using System.Globalization;

namespace TimeWork
{
    /// <summary>The other version's date helpers, on top of fnc's Persian calendar.</summary>
    public static partial class cls_date
    {
        /// <summary>The Shamsi yyyy/MM/dd of a Gregorian yyyy/MM/dd; "" when the text is not such a date.</summary>
        public static string miladi_to_shamsi(string miladi)
        {
            DateTime d;
            if (!DateTime.TryParseExact(fnc.fa_to_en(miladi ?? "").Trim(), "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return "";
            return fnc.to_shamsi(d);
        }

        public static bool is_date(string date)
        {
            return fnc.is_date(date);
        }

        public static bool is_time(string time)
        {
            return fnc.is_time(time);
        }
    }
}
