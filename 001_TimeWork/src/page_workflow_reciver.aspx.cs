/*
 * Checks access for the current URL on load, and exposes one web method that passes the row
 * argument to cls_person.get_personel_info and returns its array as is.
 */
using System;
using System.Web.UI;

namespace TimeWork
{
    public class page_workflow_reciver : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            functions.CheckAccess(functions.GetFullURL(), this);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_personel_info(string prow)
        {
            return cls_person.get_personel_info(prow);
        }
    }
}
