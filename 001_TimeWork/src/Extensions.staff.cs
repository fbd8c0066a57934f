using System.Collections.Generic;
using System.Linq;

namespace TimeWork
{
    // The list and text extensions of the messenger files (MeliPayamak, QuickSmsForm).
    public static partial class Extensions
    {
        /// <summary>The items joined by separator.</summary>
        public static string Combine(this IEnumerable<string> items, string separator = "")
        {
            return string.Join(separator, items);
        }

        /// <summary>The list cut into parts of at most size items (ComFncSms.Packing).</summary>
        public static List<string>[] ToParts(this List<string> items, int size)
        {
            return ComFncSms.Packing(items, (byte)System.Math.Min(size, 255));
        }

        public static List<int>[] ToParts(this List<int> items, int size)
        {
            return ComFncSms.Packing(items, (byte)System.Math.Min(size, 255));
        }

        public static List<long>[] ToParts(this List<long> items, int size)
        {
            return ComFncSms.Packing(items, (byte)System.Math.Min(size, 255));
        }

        /// <summary>A well-formed mail address (EmailConfig.IsValidEmail).</summary>
        public static bool IsValidMail(this string address)
        {
            return EmailConfig.IsValidEmail(address);
        }
    }
}
