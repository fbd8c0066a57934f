namespace TimeWork
{
    /// <summary>The lines of what a save did, in the page's message form.</summary>
    public static class order_historyfunc
    {
        /// <summary>A message line titled title whose text names the person: text's placeholder m becomes prow.</summary>
        public static string language(string title, string text, string prow)
        {
            return "<||type:1||title:" + title + "||msg:" + text.Replace(" m<", " " + prow + "<") + "<>";
        }
    }
}
