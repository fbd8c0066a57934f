using System;
using System.Data;

namespace TimeWork.personnel_single
{
    public partial class page_personnel_single
    {
        /// <summary>The page's database (dataBinder selects, intRunner runs a command).</summary>
        static MSSQL db_main()
        {
            return new MSSQL();
        }
    }

    /// <summary>The page check of page_personnel_single: a session without a signed-in user goes to the login page.</summary>
    public static class Permission
    {
        public static void check(string key)
        {
            user.check_login();
        }
    }

    /// <summary>Text helpers page_personnel_single calls on values and dates (yyyy/MM/dd compares as text).</summary>
    public static class personnel_single_text
    {
        /// <summary>Below 0 when value comes before other, 0 when equal, above 0 after.</summary>
        public static int similar(this string value, string other)
        {
            return string.CompareOrdinal(value ?? "", other ?? "");
        }

        public static bool isNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>A cell's text without blanks around; "" for null.</summary>
        public static string Trim(this object value)
        {
            return Convert.ToString(value).Trim();
        }
    }
}
