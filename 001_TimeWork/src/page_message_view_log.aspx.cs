/*
 * Page code-behind that checks access when loading and offers one session-enabled web method,
 * which returns a fixed status array holding a table serialized as JSON for the given code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Management;
using zkemkeeper;
using Kavenegar;
using FastReport.Web;
using System.Net.Http;
using Newtonsoft.Json;
using System.Web.Security;
using System.Security.Principal;
using System.DirectoryServices.AccountManagement;
using System.Web.Services;
using FastReport.Export.Pdf;
using System.Web.Script.Serialization;

namespace TimeWork
{
    public class page_message_view_log : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Public.check_access("" + Public.page_key(this) + "1151216");
        }

       
        [WebMethod(EnableSession = true)]
        public static string[] loading(int code)
        {
            // Five slots are allocated but only four are filled. Slot 4 stays null, and slot 2
            // always holds "ok".
            string[] result = new string[5];
            result[0] = "";
            result[1] = "";
            result[2] = "ok";
            result[3] = Public.table_json("", "" + code.ToString(), "");
            return result;
        }
    }
}
