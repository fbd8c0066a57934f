/*
 * Page class with an empty Page_Load; it runs no server-side logic.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json.Linq;



namespace TimeWork
{
    public class ManagePerson : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
