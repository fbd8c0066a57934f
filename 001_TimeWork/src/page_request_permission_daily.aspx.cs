/*
 * Page whose only server-side work is a login check, run on every load with its title.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Web.Services;

namespace TimeWork
{
    public class page_request_permission_daily : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            user.check_login("page:" + this.Title + ";");
        }
    }
}
