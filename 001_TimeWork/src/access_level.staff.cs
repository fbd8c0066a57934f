using System.Web;
using System.Web.SessionState;

namespace TimeWork
{
    // page_efficient_pattern_list's access helpers.
    public static partial class access_level
    {
        /// <summary>Sends a session without a signed-in user to main.aspx.</summary>
        public static void chek_access(int page_code, int kind, HttpSessionState session)
        {
            if (session != null && fnc.cstr(session["uid"]) == "" && HttpContext.Current != null)
                HttpContext.Current.Response.Redirect("~/main.aspx", false);
        }

        /// <summary>The page's access flag for the session: "1" with a signed-in user, else "".</summary>
        public static string access_html(int page_code, HttpSessionState session)
        {
            return session != null && fnc.cstr(session["uid"]) != "" ? "1" : "";
        }
    }
}
