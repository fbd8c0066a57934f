using System.Collections.Generic;

namespace TimeWork
{
    /// <summary>Text conversions of the overtime code: times written as digits (HHmm) and their minutes.</summary>
    public static partial class convert
    {
        public static string fs2en(string s)
        {
            return fnc.fa_to_en(s ?? "");
        }

        public static bool is_empty(string s)
        {
            return string.IsNullOrEmpty(s == null ? null : s.Trim());
        }

        /// <summary>Minutes since midnight of a time written HHmm (or HH:mm) on date.</summary>
        public static int time_to_digit(string date, string time)
        {
            string t = fs2en(time).Replace(":", "").Trim().PadLeft(4, '0');
            return fnc.cint(t.Substring(0, t.Length - 2)) * 60 + fnc.cint(t.Substring(t.Length - 2));
        }

        /// <summary>Minutes as HH:mm.</summary>
        public static string digit_to_time(int minutes)
        {
            return fnc.minute_to_time(minutes);
        }

        public static string ListGetValue(Dictionary<int, string> d, string key)
        {
            int k;
            string v;
            return int.TryParse((key ?? "").Trim(), out k) && d.TryGetValue(k, out v) ? v : "";
        }
    }
}
