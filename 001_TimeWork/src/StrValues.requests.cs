namespace TimeWork
{
    /// <summary>
    /// Sums of the leave cardex's amounts, kept as text: minutes (or hh:mm) with a negative amount marked by a
    /// trailing '-', as page_cardex_leave writes a first debit ("120-").
    /// </summary>
    public static class StrValues
    {
        static int value(string text)
        {
            string t = (text ?? "").Trim();
            bool negative = t.EndsWith("-") || t.StartsWith("-");
            t = t.Trim('-').Trim();
            int v = t.Contains(":") ? fnc.time_to_minute(t) : fnc.cint(t);
            return negative ? -v : v;
        }

        static string text(int v)
        {
            return v < 0 ? (-v) + "-" : v.ToString();
        }

        /// <summary>a + b.</summary>
        public static string plus(string a, string b)
        {
            return text(value(a) + value(b));
        }

        /// <summary>b less a (a debit a taken from the balance b).</summary>
        public static string minus(string a, string b)
        {
            return text(value(b) - value(a));
        }
    }
}
