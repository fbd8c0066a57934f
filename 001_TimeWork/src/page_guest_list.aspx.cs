/*
 * Backs the guest list page: load returns the guest table as JSON plus a fixed text block, and
 * delete forwards a guest code to nc.page_guest.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using nc;
using Newtonsoft.Json;

namespace TimeWork
{
    public partial class page_guest_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Title = wfnc.central_menu.meet_title;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] res = new string[2];
            DataTable dt=nc.page_guest.list();
            // Formatting.None gives compact JSON, with one object per row keyed by column name.
            res[0] = JsonConvert.SerializeObject(dt, Newtonsoft.Json.Formatting.None);
            // res[1] starts null, and null plus a string yields the string alone; the text is five
            // comma-separated groups of five fields each: role, name, position, contact and a
            // digit field.
            res[1] = res[1] + "عهده دار مطالب,Sample Person A,Sample Position A,Sample Contact A,0000000000,نماینده فرمانده کل قوا ,Sample Person B,Sample Position B,Sample Contact A,0000000000,نماینده فرمانده کل قوا ,Sample Person C,Sample Position C,Sample Contact A,0000000000,عهده دار پذیرایی,Sample Person D,Sample Position D,Sample Contact B,0000000000,مسئول مالی,Sample Person E,Sample Position E,Sample Contact B,0000000000";
            return res;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            return nc.page_guest.delete(code);
        }
    }
}
