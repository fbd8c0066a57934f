using System.Data;

namespace TimeWork
{
    /// <summary>The extension calls the attendance pages make on tables and values.</summary>
    public static partial class extensions
    {
        /// <summary>The whole number in s (Persian digits allowed); 0 when there is none.</summary>
        public static int toint(this string s)
        {
            return fnc.cint(fnc.fa_to_en(s ?? "").Trim());
        }

        /// <summary>A cell as text ("" for null).</summary>
        public static string str(this object o)
        {
            return fnc.cstr(o);
        }

        /// <summary>A cell as a whole number (0 when it is not one).</summary>
        public static int i(this object o)
        {
            return fnc.cint(o);
        }

        public static string to_JSON(this DataTable dt)
        {
            return MSSQL.fn_convert_datatableToJson(dt);
        }
    }
}
