/*
 * Supplies startup values for the location data receiving page. load returns a six-slot string
 * array: two empty slots, w.u_f, option markup built from the user and admin picture directory
 * settings, and w.check_fack_location.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using f = TimeWork.functions;
using w = TimeWork.web_config;
using sql = TimeWork.MSSQL;

namespace TimeWork.page.DocumentsArchive
{
    public partial class LocationDataReceivingForm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            w.null_page_index(false);
        }
        
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slot positions are fixed, so adding a slot in the middle shifts the index of every
            // later value.
            string[] ls=new string[6];
            ls[0] = "";
            ls[1] = "";
            ls[2] = w.u_f;
            ls[3] = functions.options_html(functions.StrDecode(functions.equal(w.dir_picture_user)), false, true, "", "");
            ls[4] = functions.options_html(functions.StrDecode(functions.equal(w.dir_picture_admin)), false, true, "", "");
            ls[5] = w.check_fack_location;
            return ls;
        }
    }
}
