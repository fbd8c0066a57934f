// Stand-in for JALDALIX.SessionLimit (outside library, no registry serves it): see README, "Stand-ins".
using System.Web.UI;

namespace JALDALIX
{
    public static class SessionLimit
    {
        /// <summary>Sends a page whose session has no signed-in user (Session["uid"]) to the login page under root.</summary>
        public static void Limit(Page page, string root)
        {
            if (page.Session != null && (page.Session["uid"] ?? "").ToString() == "")
                page.Response.Redirect(root + "main.aspx", false);
        }
    }
}
