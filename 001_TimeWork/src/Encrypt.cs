using System;

namespace TimeWork
{
    public class Encrypt
    {
        /// <summary>Reading text that comes from the browser or the database.</summary>
        public static class Encrypt_Decrypt
        {
            /// <summary>Text sent by the browser without control characters and surrounding blanks; "" for none.</summary>
            public static string clear_global(string str)
            {
                if (str == null)
                    return "";
                return new string(Array.FindAll(str.ToCharArray(), c => !char.IsControl(c))).Trim();
            }

            /// <summary>A value read from the database as text; "" for NULL.</summary>
            public static string read_db(object value)
            {
                return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
            }
        }
    }
}
