/*
 * Saves a device's display name into the row of table c6 whose id equals sn, and returns the
 * command result serialized.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using zkemkeeper;
using f = TimeWork.functions;
using w = TimeWork.web_config;
using sql = TimeWork.MSSQL;

namespace TimeWork.page.DeviceConnection
{
    public partial class DeviceSettingsForm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        private static string escape_sql(string value)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil and stays inside the quoted SQL
            // literal; null passes through.
            return value == null ? null : value.Replace("'", "''");
        }
        
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string SaveDeviceName(string sn, string deviceName)
        {
            string retVal = string.Empty;
            string cmdText = "UPDATE [c6] SET [name]='" + escape_sql(deviceName) + "' WHERE id='" + escape_sql(sn) + "'";
            var retRow = new MSSQL().DoCommand(cmdText, w.upd);
            // The DoCommand result is wrapped as Key in the serialized response.
            return functions.serialize(new { Key = retRow });
        }
    }
}
