using System.Data;

namespace TimeWork
{
    /// <summary>What cls_shift keeps of the shifts: the backup-shift list, rows as XML, its events.</summary>
    public static class clss
    {
        /// <summary>
        /// The comment value that marks a backup shift, kept out of the shift lists (comment &lt;&gt; bk_shifts). No
        /// page sets one; the program chose '' (a shift with no comment is not listed as backup).
        /// </summary>
        public static string bk_shifts = "''";

        /// <summary>The rows as the XML of one table (named name, or "shift" when name is empty).</summary>
        public static string dt2xml(DataRow[] rows, string name)
        {
            return dt_cls.to_xml(fnc.rows_table(rows), name == "" ? "shift" : name);
        }

        /// <summary>Writes an event of the shift tables to the site's log file.</summary>
        public static void add_event(string name, string value1, string value2, string value3)
        {
            fnc.log(name, value1 + " " + value2 + " " + value3);
        }
    }
}
