using System.Web.UI;

namespace TimeWork
{
    public static partial class cls_page
    {
        /// <summary>Sends a session that is not signed in to the login page (kind: the access the page is about).</summary>
        public static void Check_Auth_Access(Page page, user.access_kind kind)
        {
            if (!general.check_login())
                page.Response.Redirect(options.BaseUrl + "main.aspx");
        }
    }
}
