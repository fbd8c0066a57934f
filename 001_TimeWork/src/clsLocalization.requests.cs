namespace TimeWork
{
    /// <summary>Labels of the pages in the user's language.</summary>
    public static class clsLocalization
    {
        /// <summary>The label of key in culture; the program keeps no other language, so the key's own text.</summary>
        public static string GetLocalizedLabel(string culture, string key)
        {
            return key ?? "";
        }
    }
}
