using System;
using System.Data;

namespace TimeWork
{
    /// <summary>The members of options that read the database.</summary>
    public partial class options
    {
        /// <summary>Reads every stored setting into the fields of the same name.</summary>
        public static void load_options()
        {
            if (regahp == null) regahp = "";
            load_config();
            for (int t = 0; t < option_tables.GetLength(0); t++)
            {
                DataTable dt = read_table(option_tables[t, 0], option_tables[t, 1], option_tables[t, 2]);
                if (dt == null) continue;
                foreach (DataRow dr in dt.Rows)
                    set_value(Convert.ToString(dr[0]), Convert.ToString(dr[1]));
            }
        }

        static DataTable read_table(string table, string key, string value)
        {
            try
            {
                MSSQL db = new MSSQL();
                return db.Select("select [" + key + "], [" + value + "] from [" + table + "]");
            }
            catch (Exception)
            {
                return null; // the table isn't there in this database
            }
        }

        /// <summary>
        /// The rows (comma list) of the people whose access clause <paramref name="access"/> holds and
        /// who have a work row in the year of <paramref name="date"/>; "" when none.
        /// </summary>
        public static string get_access_kind_where_date(string date, string access)
        {
            if (string.IsNullOrEmpty(access)) return "";
            string year = (date ?? "").Length >= 4 ? date.Substring(0, 4) : fnc.date_shamsi().Substring(0, 4);
            MSSQL db = new MSSQL();
            db.Cmd.Parameters.AddWithValue("@year", str_int(year));
            try
            {
                DataTable dt = db.Select("select row from people where (" + access + ") and row in (select prow from work where myear=@year)");
                string[] rows = new string[dt.Rows.Count];
                for (int i = 0; i < rows.Length; i++) rows[i] = Convert.ToString(dt.Rows[i][0]);
                return string.Join(",", rows);
            }
            finally
            {
                db.Cmd.Parameters.Clear();
            }
        }
    }
}
