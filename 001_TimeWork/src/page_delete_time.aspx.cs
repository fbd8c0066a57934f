/*
 * Backs the page that deletes a single history entry. The page load redirects to login without a
 * "newer" session value. get_time fetches the entry for an hrow through Configurations.del_get.
 * save passes the same hrow to Configurations.del, but only once the session value is present.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_delete_time : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["newer"] == null)
            {
                Response.Redirect("login.aspx?src=time_month");
            }
        }




        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_time(
          int hrow
          )
        {
          return  Configurations.del_get(
                hrow);

        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(
          int hrow
          )
        {
            if (HttpContext.Current.Session["newer"] == null)
            {
                return null;
            }
            return Configurations.del(
             hrow);

        }
    }
}
