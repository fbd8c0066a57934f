/*
 * Code-behind for a page whose only action, on every load, is passing a string built from its page
 * key and the current page name to the shared access check.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Sockets;
using System.Data.OleDb;

using System.Web.Services;
using System.Web.Script.Serialization;
using FastReport;
using FastReport.Utils;

namespace ZalleRex
{
    public partial class page_request_other : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            TimeWork.functions.check_access("page_request_other|" + TimeWork.wfnc.page_name(this) + "|");
        }
    }
}
