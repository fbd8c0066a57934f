/*
 * Runs one access check through wfnc.check_access, passing the main page path, whenever this page
 * loads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace TimeWork
{
    public partial class page_camera : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            wfnc.check_access("~/main.aspx");
        }
    }
}
