/*
 * Backs the guest edit page: page load sets the shared meeting title, and two session-enabled page
 * methods fetch combo content and save a guest through nc.page_guest.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using nc;
using static TimeWork.wfnc;
using Newtonsoft.Json;


namespace TimeWork
{
    public partial class page_guest : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Title = wfnc.central_menu.meet_title;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] res = new string[3];
            res[0] = nc.page_guest.list_combo("select * from guest");

            // Slot 1 gets the selected guest's combo only for a positive code; for zero or a
            // negative code it stays null.
            if (code > 0)
                res[1] = nc.page_guest.list_combo("select * from guest where id=" + code.ToString());

            return res;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int code, string data)
        {
            return nc.page_guest.save(code, data);
        }


    }//class page_guest : System.Web.UI.Page
}
