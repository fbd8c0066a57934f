using System;

namespace TimeWork
{
    /// <summary>What the rule step and the automatic shift of report_v0 call.</summary>
    public partial class report_
    {
        public enum err_code
        {
            fx_err
        }

        /// <summary>The engine's error log (the trace).</summary>
        static class logger
        {
            public static void log(err_code code, string text)
            {
                System.Diagnostics.Trace.WriteLine(code + ": " + text);
            }
        }

        /// <summary>
        /// The columns a rule's formula names as [~] (this entry), [-] (exit), [!] (holiday) and
        /// [^] (last shift); the program chose them.
        /// </summary>
        static class FormTimeWork
        {
            public const string this_col = "this_time";
            public const string exit_col = "exit_time";
            public const string holiday_col = "holiday";
            public const string last_shift_col = "last_shift";
        }

        /// <summary>Days as numbers: the time value of a date's midnight in days since 2000-01-01.</summary>
        static class Date
        {
            public static long en_to_number(string date)
            {
                return date_to_tv(date, "yyyy/MM/dd") / 1440;
            }

            public static string number_to_en(long day)
            {
                return fnc.to_shamsi(tv_origin.AddDays(day));
            }

            /// <summary>The day after date (before it when back).</summary>
            public static string end_date(string date, bool back)
            {
                return back ? fnc.PrevDay(date) : fnc.NextDay(date);
            }
        }

        /// <summary>Whether the formula computes.</summary>
        static bool calc_formul(string str)
        {
            object r;
            return calc_formul(str, out r);
        }

        /// <summary>Whether the condition computes; its truth in result.</summary>
        static bool calc_formul(string str, out bool result)
        {
            object r;
            bool ok = calc_formul(str, out r);
            result = ok && r is bool && (bool)r;
            return ok;
        }
    }
}
