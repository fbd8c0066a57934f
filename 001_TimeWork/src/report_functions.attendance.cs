using System;
using System.Data;
using System.Globalization;
using System.IO;

namespace TimeWork
{
    /// <summary>The report services' answer kinds and grid text.</summary>
    public static partial class report_functions
    {
        /// <summary>The answer kind asked for: "json", "characteristic" or "table" (as written, in lower case).</summary>
        public static string ToolType(string type)
        {
            return (type ?? "").Trim().ToLowerInvariant();
        }

        /// <summary>Writes the rows of dt, as the grid's JSON, to writer.</summary>
        public static void TableToJQGrid(DataTable dt, TextWriter writer)
        {
            writer.Write(fnc.JsonTable(dt, dt.TableName));
        }
    }

    /// <summary>The report services' messages and the separator get_report drops; the program chose them.</summary>
    public static partial class standartjs
    {
        public const string ec_vir = "\u200c";
        public const string ec_request_key = "کلید درخواست معتبر نیست";
        public const string ec_request_Sdate_long = "بازه تاریخ معتبر نیست";
        public const string ec_request_user = "پرسنلی مشخص نشده است";
        public const string ec_request_report = "گزارش مورد نظر یافت نشد";
    }

    /// <summary>Dates of the report services.</summary>
    public static partial class date_functions
    {
        /// <summary>This month up to today: its first day, today and the number of days.</summary>
        public static void GetComplexDate(out string sdate, out string edate, out int days)
        {
            edate = fnc.date_shamsi();
            sdate = edate.Substring(0, 8) + "01";
            days = fnc.cint(edate.Substring(8));
        }

        /// <summary>The Gregorian date of a solar one, yyyy/MM/dd with separator.</summary>
        public static string ShamsiToMiladi(string date, string separator)
        {
            return fnc.to_miladi(date).ToString("yyyy" + separator + "MM" + separator + "dd", CultureInfo.InvariantCulture);
        }

        /// <summary>The Gregorian date (yyyy/MM/dd) days later, written yyyy-MM-dd.</summary>
        public static string AddDay_enDash(string date, int days)
        {
            return DateTime.ParseExact(date.Replace('-', '/'), "yyyy/MM/dd", CultureInfo.InvariantCulture).AddDays(days).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string get_sdate()
        {
            return fnc.date_shamsi();
        }

        public static string get_edate()
        {
            return tools.get_time().Substring(0, 5);
        }

        /// <summary>Whether sdate and edate are dates in order; sort, "asc".</summary>
        public static bool get_sort(string sdate, string edate, out string sort)
        {
            sort = "asc";
            return fnc.is_date(sdate) && fnc.is_date(edate) && fnc.date_le(sdate, edate);
        }
    }
}
