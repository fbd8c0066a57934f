namespace TimeWork
{
    /// <summary>Error reporting of the data layer: the web has no message box, so the text goes to the site log.</summary>
    public class MCL
    {
        public static void ErrorShow(string message)
        {
            fnc.log("MSSQL", message);
        }
    }
}
