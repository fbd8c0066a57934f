using System;

namespace TimeWork
{
    public partial class fnc
    {
        /// <summary>
        /// Stores the records of a log that a clock wrote to a USB stick: a record a line, its personnel number and
        /// date-time (yyyy-MM-dd HH:mm[:ss], the clock's Gregorian time) separated by a tab, comma or blanks (the
        /// program chose this form, as no file shows a clock's); those from sdate to edate (Persian yyyy/MM/dd) go to
        /// main.InsertMyEntranceC. index and count follow the lines; false when stop ends it first.
        /// </summary>
        public static bool usb_log(string file_name, string sdate, string edate, string device, string detail, ref int index, ref int count, Func<bool> stop)
        {
            string[] lines = System.IO.File.ReadAllLines(file_name);
            count = lines.Length;
            for (index = 0; index < count; index++)
            {
                if (stop()) return false;
                string[] f = lines[index].Split(new char[] { '\t', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                DateTime t;
                if (f.Length < 3 || !DateTime.TryParse(f[1] + " " + f[2], System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out t))
                    continue;
                string date = to_shamsi(t).Substring(0, 10);
                if (date_in_range(sdate, edate, date))
                    main.InsertMyEntranceC(f[0], date, t.ToString("HH:mm"), "", device, detail);
            }
            return true;
        }
    }
}
