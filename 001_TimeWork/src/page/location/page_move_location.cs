/*
 * Page class page_move_location. Its Page_Load is empty and it declares no web methods, so it adds
 * no server-side behavior.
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

namespace TimeWork.page.location
{
    public partial class page_move_location : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
