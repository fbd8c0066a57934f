using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json.Linq;
using DBLayerChasht2;
using ComCtrl;
using PCLayer;
using BiometricLayer;



namespace TimeWork
{
    public class ManagePerson : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
