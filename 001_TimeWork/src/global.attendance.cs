using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;

namespace TimeWork
{
    /// <summary>Session and table helpers of the clock-record pages.</summary>
    public partial class global
    {
        /// <summary>Today, yyyy/MM/dd (solar).</summary>
        public string date_now
        {
            get { return fnc.date_shamsi(); }
        }

        /// <summary>The address to come back to after the login, for the login page's query string.</summary>
        public string enter_str(string url, Page page)
        {
            return HttpUtility.UrlEncode(url);
        }

        /// <summary>The rows of dt as text: the cells of a row joined by '|', the rows by separator.</summary>
        public static string datatable_to_str2(DataTable dt, string separator)
        {
            List<string> rows = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                List<string> cells = new List<string>();
                foreach (object o in dr.ItemArray) cells.Add(fnc.cstr(o));
                rows.Add(string.Join("|", cells));
            }
            return string.Join(separator, rows);
        }

        /// <summary>Appends the rows of dt to text, after separator.</summary>
        public static void datatable_to_str2(ref string text, DataTable dt, string separator)
        {
            text += separator + datatable_to_str2(dt, separator);
        }

        /// <summary>The menu's rows (table activity).</summary>
        public static DataTable get_data_menus()
        {
            return new MSSQL().Select("select * from activity");
        }
    }
}
