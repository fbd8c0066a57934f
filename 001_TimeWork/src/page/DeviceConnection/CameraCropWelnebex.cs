/*
 * Web methods behind a camera-crop page that work on image files already in a server temp folder
 * and on the employees table. ReceivePersonList returns employee options. ReceiveDeviceList reads
 * a named image, caches it as base64 in a static dictionary keyed by file name, and returns device
 * choices as JSON. SaveProfile succeeds only for a name the cache holds, and it drops that entry.
 * RemoveImage deletes the file. The cache is shared by every request in the app domain, so
 * ReceiveDeviceList must run for an image before SaveProfile accepts it.
 */
namespace TimeWork.page.DeviceConnection
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Linq;
    using f = functions;
    using w = web_config;

    public partial class CameraCropWelnebex : System.Web.UI.Page
    {
        /// <summary>
        /// Computed once per app domain. It ends with a backslash, so a bare file name can be
        /// appended directly.
        /// </summary>
        private static string serverTempFolderPath = AppDomain.CurrentDomain.BaseDirectory + @"serverTempFolderPath\";
        /// <summary>
        /// Maps an image name to its base64 content. ReceiveDeviceList fills it and SaveProfile
        /// empties it. An entry for an image that is never saved stays until the app domain
        /// restarts, and every access takes a lock on it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> dataImageList = new System.Collections.Generic.Dictionary<string, string>();

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string ReceivePersonList()
        {
            string retVal = string.Empty;
            string cmdText = "SELECT [code_employees] AS pid, [name] + ' ' + [family] AS [name] FROM [employees]";

            System.Data.DataTable table = new MSSQL().Select(cmdText);

            try
            {
                // Passes pid, the employee-code alias, as the key column for the option markup.
                retVal = table.get_html_options("pid");
            }
            finally
            {
                if (table != null)
                {
                    table.Dispose();
                }
            }

            return retVal;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string RemoveImage(string imageName)
        {
            string retVal = string.Empty;
            string imagePath = string.Format("{0}{1}", serverTempFolderPath, imageName);
            // Rejects names with any directory part. For "..\a.jpg", GetFileName yields "a.jpg",
            // which differs from the input, so nothing is deleted and an empty string comes back.
            if (System.IO.Path.GetFileName(imageName) == imageName && System.IO.File.Exists(imagePath))
            {
                System.IO.File.Delete(imagePath);
                retVal = f.ok;
            }

            return retVal;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string ReceiveDeviceList(string imageName)
        {
            string retVal = string.Empty;
            string imagePath = string.Format("{0}{1}", serverTempFolderPath, imageName);
            if (System.IO.Path.GetFileName(imageName) != imageName || !System.IO.File.Exists(imagePath))
            {
                return retVal;
            }

            // The whole file is read into memory. The base64 form stored here is what SaveProfile
            // later looks up by name.
            string base64Image = Convert.ToBase64String(System.IO.File.ReadAllBytes(imagePath));
            lock (dataImageList)
            {
                dataImageList[imageName] = base64Image;
            }

            string cmdText = "SELECT [id] AS pid, [name] + ' ' + [family] AS [name], [c7] FROM [employees]";
            System.Data.DataTable table = new MSSQL().Select(cmdText);

            try
            {
                if (table.Rows.Count == 0)
                {
                    return retVal;
                }

                System.Data.DataRow[] devices = table.Select("[c7]<>''");
                for (int i = 0; i < devices.Length; i++)
                {
                    System.Data.DataRow device = devices[i];
                    device.set("c7", device.v("c7"));
                }

                System.Data.DataTable resoult = new System.Data.DataTable();
                for (int c = 0; c < 5; c++) resoult.Columns.Add(); // its rows have five values
                System.Data.DataRowCollection resoultRows = resoult.Rows;
                // Fixed first choice with id "0", a Persian prompt to pick an option.
                System.Data.DataRow defaultDevice = resoultRows.Add(new object[] { "0", "لطفا یک گزینه را انتخاب کنید", f.value, f.ok, w.ln });

                System.Data.DataRowCollection resoultRows2 = resoult.Rows;
                // Fixed second choice with id "1". Its third value is empty where the first row
                // has f.value.
                System.Data.DataRow cloudDevice = resoultRows2.Add(new object[] { "1", "bLbkj8csiGxWaXuE+R8RVQ==", "", f.ok, "دستگاه طبقه بندی" });

                retVal = table.get_json(resoult);
            }
            finally
            {
                if (table != null)
                {
                    table.Dispose();
                }
            }

            return retVal;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string SaveProfile(string imageName, long pid)
        {
            string retVal = string.Empty;
            // The check and the removal sit under one lock, so two concurrent saves of the same
            // name cannot both succeed. The second finds no key and gets an empty string.
            lock (dataImageList)
            {
                if (!dataImageList.ContainsKey(imageName))
                {
                    return retVal;
                }

                retVal = f.ok;
                if (retVal.Length != 0)
                {
                    bool retRem = dataImageList.Remove(imageName);
                }
            }

            return retVal;
        }
    }
}
