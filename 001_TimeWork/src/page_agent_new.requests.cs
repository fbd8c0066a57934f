namespace TimeWork
{
    public partial class page_agent_new
    {
        /// <summary>Both dates valid and the start not after the end; msg tells why not.</summary>
        static bool isvalid(string sdate, string edate, out string msg)
        {
            return util_parser.check_date_time(sdate, edate, out msg);
        }
    }
}
