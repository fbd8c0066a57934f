using System;
using TimeWork;

namespace ZalleRex
{
    // The other version's helpers that its upgrade step (ZalleRex.cls_update_database.v1399) calls.
    public static class Pcitures
    {
        /// <summary>True when the setting haiatolnofoos is 1: such an installation takes none of the later upgrade steps.</summary>
        public static bool haiatolnofoos()
        {
            return new MSSQL().Select("SELECT value FROM settings WHERE name = @name", "@name", "haiatolnofoos")
                .Select("value = '1'").Length > 0;
        }

        /// <summary>The seconds from from to to (each hh:mm or hh:mm:ss; a to before from runs past midnight).</summary>
        public static long get_moadelSecond(string from, string to)
        {
            long s = seconds(to) - seconds(from);
            return s < 0 ? s + 24 * 3600 : s;
        }

        static long seconds(string time)
        {
            string[] p = (time ?? "").Split(':');
            long s = 0;
            for (int i = 0; i < 3; i++)
            {
                long v;
                s = s * 60 + (i < p.Length && long.TryParse(p[i].Trim(), out v) ? v : 0);
            }
            return s;
        }

        /// <summary>The number with its thousands grouped (12,345).</summary>
        public static string ToCurrency(long value)
        {
            return value.ToString("#,0");
        }
    }

    // The other version's personnel-file helpers.
    public static class ftdb
    {
        /// <summary>The person's current year of work: 1 in the Persian year of return_p (yyyy/mm/dd), counted on from there; 0 for no date.</summary>
        public static int now_sal_kari(string return_p, string user_code)
        {
            int year;
            string[] p = (return_p ?? "").Split('/');
            if (p.Length < 1 || !int.TryParse(p[0].Trim(), out year) || year <= 0)
                return 0;
            int now = new System.Globalization.PersianCalendar().GetYear(DateTime.Now);
            return now - year + 1;
        }
    }

    public static class Numbers
    {
        /// <summary>The number a text of digits stands for.</summary>
        public static long FromString(string digits)
        {
            return long.Parse(digits);
        }
    }
}

namespace ZalleRex.Automation
{
    // The other version's office automation part that the upgrade step brings to its year.
    public static class Class1
    {
        /// <summary>Records the Persian year the automation data was last brought up to (setting automation_year).</summary>
        public static void Update(int year)
        {
            global_var.set_value("automation_year", year);
        }
    }
}
