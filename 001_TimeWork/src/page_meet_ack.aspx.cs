/*
 * Backs the meeting acknowledgement page: page load sets the shared title, and one session-enabled
 * page method passes a row, a meeting id, an ack value and data straight to nc.page_meet.save_ack.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using nc;
using Newtonsoft.Json;

namespace TimeWork
{
    public partial class page_meet_ack : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Title = wfnc.central_menu.meet_title;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int row, int meet_id, int ack, string data)
        {
            return nc.page_meet.save_ack(row, meet_id, ack, data);
        }
    }

}
