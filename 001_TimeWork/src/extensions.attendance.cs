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

        public static string to_JSON(this DataTable dt)
        {
            return MSSQL.fn_convert_datatableToJson(dt);
        }
    }
}
