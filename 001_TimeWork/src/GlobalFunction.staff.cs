namespace TimeWork
{
    // smsLog's helper.
    public static partial class GlobalFunction
    {
        /// <summary>The text as the page sends it (the script's JSONP call).</summary>
        public static string ConvertTo(string text)
        {
            return text;
        }
    }
}
