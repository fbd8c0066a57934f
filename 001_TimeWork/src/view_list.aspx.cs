/*
 * Page methods for the export template list: load returns the list as JSON and delete returns "1".
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace TimeWork
{
    public partial class page_view_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        [WebMethod(EnableSession = true)]
        public static string load()
        {
            System.Data.DataTable data = CMN.tbl_columns();
            System.Data.DataRow dr_id = data.Rows.Find(new object[] { "id", "id", "100", "start" });

            // The list JSON is built against the shared column table, then replace_hex rewrites
            // the "columns" field in it.
            string ret = CMN.Get_JSON(data, "[dbo].[export_create_list]");
            CMN.replace_hex(ref ret, "columns");

            return ret;
        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL m = new MSSQL();
            return "1";
        }
    }
}
