/*
 * Report options page whose code-behind only checks page permission on load, redirecting visitors
 * without it to page_login.aspx under options.BaseUrl.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public class page_report_option : System.Web.UI.Page
    {
        public page_report_option()
        {
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            bool permission_page = auth.permission_page();

            if (!permission_page)
            {
                string URL = options.BaseUrl + "page_login.aspx";

                Response.Redirect(URL);
            }
        }
    }
}
