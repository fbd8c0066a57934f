using CommonLayer;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Management;
using Newtonsoft.Json.Linq;
using DBLayerChasht2;
using ComCtrl;
using PCLayer;
using BiometricLayer;


namespace TimeWork
{
    public class AddPersonToDevice : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
