/*
 * Page methods for the device list. load builds HTML table markup from the rows of the deviceLoad
 * command, delete sets isDelete = 1 on one device, and copy passes a device code and a new name to
 * DB_Insert_From_Select. Because the definition page filters on isDelete = 0, a deleted device no
 * longer loads there and no longer blocks its number in the duplicate check.
 */
using CommonLayer;
using PCLayer;
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBLayerChasht2;
using ComCtrl;
using BiometricLayer;
using System.Web.Services;


namespace TimeWork
{
    public class DeviceListForm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {
            // Each added row describes one grid column in display order, starting with the field
            // name; only the sortable columns carry a fifth value.
            System.Data.DataTable dt = Table_Builder.CreateColumnTable();

            dt.Rows.Add(new object[] { "index", "GridNumeric", "center", "true" });
            dt.Rows.Add(new object[] { "code", "details", "center", "true" });
            dt.Rows.Add(new object[] { "number", "deviceNumber", "right", "true", "sortable" });
            dt.Rows.Add(new object[] { "ip_address", "IP", "left", "true", "sortable" });
            dt.Rows.Add(new object[] { "port_address", "port", "right", "true", "sortable" });
            dt.Rows.Add(new object[] { "detail", "description", "justify", "true" });

            // The header markup is built first, and BuildTableForBootStrap then appends the body
            // to the same string through ref; both calls use the table id deviceTable.
            string result = Table_Builder.BuildHeaderForBootStrap(dt, "deviceTable");

            string strCommand = "deviceLoad";
            System.Data.DataTable deviceLoad = localdb.LoadData(strCommand);

            Table_Builder.BuildTableForBootStrap(ref result, deviceLoad, "deviceTable");

            return result;
        }
        
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            string command = string.Format("update device set isDelete = 1 where code = {0}", code);

            // Success is judged by comparing Execute's result with QueryOk.Ok, and both outcomes
            // return loaded resource texts.
            if (localdb.Execute(command) == (int)QueryOk.Ok)
                return localr.LoadResource("AccessSubmitted");
            else
                return localr.LoadResource("invalidData");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            string er;
            // Passes table DEVICE, key column CODE, column NAME, the new name and the source code
            // to DB_Insert_From_Select. On failure, er carries error text that is appended to the
            // invalidData key; both replies are the keys themselves rather than loaded texts.
            if (localdb.DB_Insert_From_Select("DEVICE", "CODE", "NAME", name,
                                            code.ToString(), out er)) //با موفقیت کپی شد            
            {
                return "AccessSubmitted";
            }
            else //در ثبت مشکلی پیش آمده است
            {
                return string.Concat("invalidData", er);
            }
        }
    }
}
