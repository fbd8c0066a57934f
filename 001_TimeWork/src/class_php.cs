using System;
using System.Data;

namespace TimeWork
{
    /// <summary>Reads one setting out of a key/value table (page_options: ref1, param1 of vazayef).</summary>
    public class class_php
    {
        /// <summary>
        /// The column of the row whose first column is key; "" when no row has that key.
        /// </summary>
        public static object ReturnArray(DataTable dt, string key, string column)
        {
            foreach (DataRow dr in dt.Rows)
                if (Convert.ToString(dr[0]) == key)
                    return fnc.cstr(dr[column]);
            return "";
        }
    }
}
