using System;
using System.Data;
using System.Text;
using TimeWork;

namespace ZalleRex
{
    // The value helpers of the other version's upgrade steps (ZalleRex.cls_update_database).
    public static class cls3
    {
        /// <summary>True when the program reads through a station's socket; this program reads its database itself.</summary>
        public static bool station_socket = false;

        public static int cint(string s)
        {
            int i;
            return int.TryParse((s ?? "").Trim(), out i) ? i : 0;
        }

        /// <summary>The first cell of dt as text; "" when dt has no rows.</summary>
        public static string dt_to_str(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
                return "";
            return dt.Rows[0][0] + "";
        }

        public static object iif(bool condition, object when_true, object when_false)
        {
            return condition ? when_true : when_false;
        }

        /// <summary>value, or instead when value is when (iif(code, "", "NULL"): an empty code is NULL).</summary>
        public static object iif(string value, string when, string instead)
        {
            return value == when ? instead : value;
        }

        /// <summary>Text as its UTF-8 bytes in base64: the form the attribute and column titles are stored in.</summary>
        public static string str_to_utf8base64(string s)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(s ?? ""));
        }

        /// <summary>
        /// An attribute title in its stored form (str_to_utf8base64), a title already stored so as it is;
        /// null for an empty title. encoded true says the title is in its stored form already.
        /// </summary>
        public static string check_attribute(string title, bool encoded)
        {
            if (string.IsNullOrEmpty(title))
                return null;
            if (encoded)
                return title;
            try
            {
                string plain = Encoding.UTF8.GetString(Convert.FromBase64String(title));
                if (str_to_utf8base64(plain) == title)
                    return title;
            }
            catch (FormatException) { }
            return str_to_utf8base64(title);
        }

        /// <summary>The rows of the view or table named (what a station answers when asked for it).</summary>
        public static DataTable sql_talk(string name)
        {
            return new MSSQL().Select("SELECT * FROM [" + name.Replace("]", "]]") + "]");
        }
    }
}
