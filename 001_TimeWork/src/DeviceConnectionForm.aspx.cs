/*
 * Page class with an empty Page_Load and no page methods, so it runs no server logic.
 */
using System.Windows.Forms;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using Newtonsoft.Json;
using System.Web.Script.Serialization;

namespace TimeWork
{
    public class DeviceConnectionForm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

    }
}
