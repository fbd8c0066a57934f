/*
 * Backs the request list page. loading builds one string by passing a placeholder row and then all
 * requests, ordered by priorty descending, to load_data, and save returns STR_ERROR.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_request_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            HTML_tools.HTML_head_additional(this, page_config.code_misc + page_config.code_default_messages);

        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string loading()
        {
            string Out = "";
            DataTable D = new MSSQL().Select("SELECT * FROM  request ORDER BY priorty DESC");
            //
            DataTable D2 = ToolsRequest.GetList();
            // The rows from ToolsRequest.GetList are cleared, keeping only its columns plus "req"
            // to hold one placeholder row.
            D2.Columns.Add("req");
            //
            D2.Rows.Clear();
            // The placeholder fills the first four columns with 0, 0, "" and "-1".
            D2.Rows.Add(new object[] { 0, 0, "", "-1" });

            // Out is passed by ref, so the returned string reflects the placeholder call, with
            // "0", and then the request call, with "10", in that order.
            load_data(ref Out, D2, "0");


            load_data(ref Out, D, "10");
            return Out;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string data)
        {
            // The data argument is not read, and every call returns STR_ERROR.
            return page_config.STR_ERROR;
        }
    }
}
