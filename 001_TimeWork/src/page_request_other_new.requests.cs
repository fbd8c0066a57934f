namespace TimeWork
{
    public partial class page_request_other_new
    {
        /// <summary>Tests of the values the page posts.</summary>
        static class Utility
        {
            public static class Fud
            {
                /// <summary>True when value is not the invalid one.</summary>
                public static bool IsValid(bool value, bool invalid)
                {
                    return value != invalid;
                }
            }
        }
    }
}
