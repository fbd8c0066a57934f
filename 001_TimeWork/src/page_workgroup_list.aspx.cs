/*
 * Supplies the workgroup list page: Page_Load logs the page title when opened, and load returns
 * m.translate's result for the key "workgroup_list".
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace TimeWork
{
    public class page_workgroup_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            fun.log("opened page " + this.Title);
        }

        [WebMethod(EnableSession = true)]
        public static string load()
        {
            return m.translate("workgroup_list");
        }
    }
}
