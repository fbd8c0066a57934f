/*
 * Page-method backend for a device monitoring page: load returns every project with its device IP
 * and port list as JSON, while copy and delete act on EqDevices records by code. load fills a
 * column-definition table and a data table from the Private helper. It runs one query for projects
 * and one more per project for its devices, then hands both tables to Private.ToJson. copy and
 * delete return plain status strings from the data-layer calls.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;

using TimeWork;
namespace ZalleRex
{
    public class page_io_monitoring : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Private.Log("page_io-monitoring: " + this.Title + ".");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {
            MSSQL db = new MSSQL();

            DataTable dt1 = Private.ControlsDT;
            // Each row describes one output column with a field name, a caption, the number 100
            // and the type text; the field names match the data columns added below.
            dt1.Rows.Add(new object[] { "ID_onany", "Project ID", 100, "text" });
            dt1.Rows.Add(new object[] { "Code_Dastgah", "Device Code", 100, "text" });
            dt1.Rows.Add(new object[] { "Name_Sherkat", "Company", 100, "text" });
            dt1.Rows.Add(new object[] { "Controls", "Controls", 100, "text" });

            DataTable dt = Private.MainDT;

            DataTable Projects = db.Select("Select Title,ID_onany,Code_Dastgah,Name_Sherkat from Projects");

            DataColumn dcTitle = dt.Columns.Add("Title", typeof(string));
            DataColumn dcID_onany = dt.Columns.Add("ID_onany", typeof(string));
            DataColumn dcCode_Dastgah = dt.Columns.Add("Code_Dastgah", typeof(string));
            DataColumn dcName_Sherkat = dt.Columns.Add("Name_Sherkat", typeof(string));
            DataColumn dcControlers = dt.Columns.Add("Controls", typeof(string));

            for (int row = 0; row < Projects.Rows.Count; row++)
            {
                string controls = "";
                // Devices with an empty Ip are left out; the project ID goes directly into the SQL
                // text.
                DataTable ControlsPerProject = db.Select("Select Ip,Port,Remarks From Project_Devices where ID_Project=" + Projects.Rows[row]["ID_onany"] + " and Ip != ''");
                for (int i = 0; i < ControlsPerProject.Rows.Count; i++)
                {
                    string[] param = new string[6];
                    param[0] = controls;
                    param[1] = "{\"Ip\":\"";
                    param[2] = ControlsPerProject.Rows[i]["Ip"].ToString(); ;
                    param[3] = "\", \"Port\":\"";
                    param[4] = ControlsPerProject.Rows[i]["Port"].ToString();
                    param[5] = "\"},";

                    controls = String.Concat(param);
                }

                // Lists longer than 2000 characters are cut there, which can end in the middle of
                // a fragment.
                if (controls.Length > 2000)
                {
                    controls = controls.Substring(0, 2000);
                }

                DataRow dr1 = dt.NewRow();
                dr1["Title"] = Projects.Rows[row]["Title"].ToString();
                dr1["ID_onany"] = Projects.Rows[row]["ID_onany"].ToString();
                dr1["Code_Dastgah"] = Projects.Rows[row]["Code_Dastgah"].ToString();
                dr1["Name_Sherkat"] = Projects.Rows[row]["Name_Sherkat"].ToString();
                dr1["Controls"] = controls;
                dt.Rows.Add(dr1);
            }

            return Private.ToJson(dt, dt1);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            MSSQL db = new MSSQL();
            string msg;
            // Returns "success", or "failure:" followed by the message the insert call reports.
            if (DBLayerChasht2.localdb.DB_Insert_From_Select("EqDevices", "Code", "ID", name, code.ToString(), out msg))
            {
                return "success";
            } else
            {
                return "failure:" + msg;
            }
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            // Passes through the status string DeleteRecord returns for the EqDevices row matching
            // this Code.
            return MSSQL.DeleteRecord("EqDevices", code.ToString(), "Code");
        }
    }
}
