namespace TimeWork
{
    public class Help
    {
        /// <summary>Writes an error under its title to the site's error log file.</summary>
        public static void SendErrorToText(string title, string text)
        {
            fnc.log(title, text);
        }
    }
}
