namespace TimeWork
{
    public static partial class util
    {
        public static class validation
        {
            /// <summary>Whether s is a whole number (Persian digits allowed).</summary>
            public static bool is_number(string s)
            {
                long n;
                return long.TryParse(fnc.fa_to_en(s ?? "").Trim(), out n);
            }
        }
    }
}
