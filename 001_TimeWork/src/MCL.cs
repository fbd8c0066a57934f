namespace TimeWork
{
    /// <summary>Error reporting of the data layer: the web has no message box, so the text goes to the site log
    /// and the last one stays in MSSQL.msg.</summary>
    public class MCL
    {
        public static void ErrorShow(string message)
        {
            MSSQL.msg = message;
            fnc.log("MSSQL", message);
        }
    }
}
