using System;
using System.Globalization;

namespace TimeWork
{
    /// <summary>Calculations of the other version's upgrade steps.</summary>
    public static partial class mohasebat
    {
        /// <summary>A MAC address (00:1A:2B:3C:4D:5E, 00-1A-..., or plain hex) as the number its
        /// twelve hex digits make; a text that is not hex throws, as run98's caller expects.</summary>
        public static long mactoint(string mac)
        {
            string hex = (mac ?? "").Replace(":", "").Replace("-", "").Replace(".", "").Trim();
            return long.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }
    }
}
