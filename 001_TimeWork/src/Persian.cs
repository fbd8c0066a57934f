namespace TimeWork
{
    /// <summary>Persian typing.</summary>
    public static partial class Persian
    {
        /// <summary>The Persian letter for an Arabic yeh or kaf typed on an Arabic keyboard (ي ى to ی, ك to ک); any other key as typed.</summary>
        public static char Fix(char c)
        {
            switch (c)
            {
                case '\u064A':
                case '\u0649':
                    return '\u06CC';
                case '\u0643':
                    return '\u06A9';
                default:
                    return c;
            }
        }
    }
}
