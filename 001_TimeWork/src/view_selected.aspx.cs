/*
 * A page whose load handler only calls system.is_admin() and does nothing with the result.
 */
using System;
using System.Web.UI;
using System.Web.Services;

namespace TimeWork
{
    public class page_personnel_view_selected : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (system.is_admin())
            {

            }
        }
    }
}
