using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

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

        /// <summary>The list cut into parts of at most size items (one part for a size below 1).</summary>
        public static List<T>[] ToParts<T>(this List<T> items, int size)
        {
            if (size < 1) size = items.Count > 0 ? items.Count : 1;
            var parts = new List<List<T>>();
            for (int i = 0; i < items.Count; i += size)
                parts.Add(items.GetRange(i, System.Math.Min(size, items.Count - i)));
            return parts.ToArray();
        }

        /// <summary>True for an address MailAddress reads back unchanged.</summary>
        public static bool IsValidMail(this string address)
        {
            try
            {
                return new MailAddress(address).Address == address;
            }
            catch
            {
                return false;
            }
        }
    }
}
