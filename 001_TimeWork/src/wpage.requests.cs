using System.Web.UI;

namespace TimeWork
{
    /// <summary>What the request pages do when they open.</summary>
    public static class wpage
    {
        /// <summary>Sends a visitor without a signed-in user to the sign-in page.</summary>
        public static void PrepPage(Page page)
        {
            wfnc.check_access(page.ResolveUrl("~/main.aspx"));
        }
    }
}
