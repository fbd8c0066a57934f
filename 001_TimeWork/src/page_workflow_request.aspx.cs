/*
 * Backs the new-request page: Page_Load checks access for the current URL, and load returns one
 * fixed two-row request table as JSON together with the position list as combo JSON.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Newtonsoft.Json;
using System.Data;

namespace TimeWork
{
    public class page_workflow_request : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            functions.CheckAccess(functions.GetFullURL(), this);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {


            // The array has five slots but only slots 0 to 2 are set: 0 stays empty, 1 holds the
            // request table JSON and 2 the position combo, while 3 and 4 stay null.
            string[] result = new string[5];
            result[0] = "";
            result[1] = "";
            result[2] = "";


            System.Data.DataTable dt_pos = new MSSQL().Select("get_position_list");

            // Built by hand with four columns (id, new_request, new_request_txt, value) instead of
            // functions.CreateDataTable, so it carries its own column names.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.TableName = "new_request";
            System.Data.DataColumn col_id = dt.Columns.Add("id");
            System.Data.DataColumn col_request = dt.Columns.Add("new_request");
            System.Data.DataColumn col_request_txt = dt.Columns.Add("new_request_txt");
            System.Data.DataColumn col_value = dt.Columns.Add("value");
            dt.Rows.Clear();

            System.Data.DataRowCollection rows_2 = dt.Rows;
            object[] values_2 = new object[4];
            // Rows are added in order, so the 1184 entry comes first and the -1 entry second in
            // the output.
            values_2[0] = "1184";
            values_2[1] = "ثبت شزخوارده موجودیت ها";
            values_2[2] = "";
            values_2[3] = "1";

            System.Data.DataRow row_2 = rows_2.Add(values_2);

            System.Data.DataRowCollection rows_3 = dt.Rows;
            object[] values_3 = new object[4];
            values_3[0] = "-1";
            values_3[1] = "انتخاب";
            values_3[2] = "";
            values_3[3] = "1";

            System.Data.DataRow row_3 = rows_3.Add(values_3);


            result[1] = MSSQL.fn_convert_datatableToJson(dt);
            result[2] = functions.JsonCombo(dt_pos);
            return result;
        }
    }
}
