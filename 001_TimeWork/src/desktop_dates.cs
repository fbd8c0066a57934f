using System;
using System.Globalization;
using System.Windows.Forms;

namespace TimeWork
{
    // The date helpers that the desktop forms name, over fnc's Persian
    // calendar helpers (yyyy/MM/dd).

    public static class PersianDateConverter
    {
        public static string ToPersianDateString(DateTime d) { return fnc.to_shamsi(d); }

        /// <summary>The Gregorian day of a Persian date, yyyy/MM/dd.</summary>
        public static string ToGregorianDateString(string shamsi)
        {
            return fnc.to_miladi(shamsi).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }
    }

    public static class PClass
    {
        public static DateTime EnglishDateTime() { return DateTime.Now; }
    }

    public static class n_Methods
    {
        public static string _miladi_to_shamsi(DateTime d) { return fnc.to_shamsi(d); }
    }

    public static class n_cls
    {
        public static class n_ext
        {
            public static void ctronOnLoad(Control c) { desktop_look.apply(c); }
        }
    }
}
