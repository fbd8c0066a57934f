using System.Web;

namespace TimeWork
{
    /// <summary>Values of the signed-in user's session that pages read by name.</summary>
    public static class MySession
    {
        /// <summary>
        /// The company whose rows the user works on (session "company_code"). The program keeps one company:
        /// no page sets another, so every row is stored under 0.
        /// </summary>
        public static int company_code
        {
            get
            {
                HttpContext c = HttpContext.Current;
                return c != null && c.Session != null ? fnc.cint(c.Session["company_code"]) : 0;
            }
        }
    }
}
