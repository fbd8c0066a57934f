namespace TimeWork
{
    /// <summary>The other version's conversion extensions, on top of fnc's.</summary>
    public static partial class Conversions
    {
        /// <summary>The whole number in a cell or text, 0 when there is none (fnc.cint).</summary>
        public static int ToInt(this object value)
        {
            return fnc.cint(value);
        }

        /// <summary>True for "true" (any case) and for a number other than 0.</summary>
        public static bool ToBool(this string value)
        {
            bool b;
            if (bool.TryParse((value ?? "").Trim(), out b)) return b;
            return fnc.cint(value) != 0;
        }
    }
}
