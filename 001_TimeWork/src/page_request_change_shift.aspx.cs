/*
 * Page code-behind whose only work is a load-time access check. It joins the page name from
 * wfnc.page_name with a fixed suffix and passes the result to functions.check_access on each
 * request, postbacks included.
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
    public class page_request_change_shift : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("" + wfnc.page_name(this) + "1151216");
        }



    }
}
