using System.Data;
using System.IO;

namespace TimeWork
{
    public partial class wfnc
    {
        /// <summary>
        /// date moved on by days (the length of date's month, which the caller passes): the same day
        /// of the next month; when that day does not exist there, the next month's last day.
        /// </summary>
        public static string next_month(string date, int days)
        {
            int y, m, d;
            fnc.split_date(date, out y, out m, out d);
            if (++m == 13) { m = 1; y++; }
            string next = fnc.add_days(date, days);
            int y2, m2, d2;
            fnc.split_date(next, out y2, out m2, out d2);
            return m2 == m ? next : fnc.make_date(y, m, fnc.month_days(y, m));
        }

        /// <summary>The table with its schema as XML bytes (UTF-8), as DataTable.ReadXml reads them back.</summary>
        public static byte[] dt_to_bytes(DataTable dt)
        {
            DataTable t = dt.Copy();
            if (t.TableName == "") t.TableName = "table";
            using (MemoryStream ms = new MemoryStream())
            {
                t.WriteXml(ms, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }
    }
}
