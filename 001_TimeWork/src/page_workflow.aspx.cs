/*
 * Backs the workflow list page: Page_Load checks access for the current URL, and three
 * session-enabled web methods serve the client. initial returns a fixed two-row table as plain
 * JSON and as combo JSON, plus a flag read from options.opt_workflow. copy duplicates a
 * tbl_workflow row under a new name. delete refuses with "Error2" while any tbl_request row uses
 * the workflow; if node rows still exist it only deactivates the workflow, and otherwise it
 * removes the workflow and its access-list entries.
 */
using System;
using System.Web.UI;

namespace TimeWork
{
    public class page_workflow : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            functions.CheckAccess(functions.GetFullURL(), this);

        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] initial()
        {
            // Slot 0 holds the table JSON, slot 1 the combo JSON, and slot 2 "1" or "0" taken from
            // options.opt_workflow.
            string[] result = new string[3];


            System.Data.DataTable dt = functions.CreateDataTable();
            System.Data.DataRowCollection rows = dt.Rows;


            // Each row follows the four-column layout from functions.CreateDataTable, with the id
            // first: "-1" for the leading entry and "1" for the second.
            object[] values = new object[4];
            values[0] = "-1";
            values[1] = "انتخاب";
            values[2] = "";
            values[3] = "1";

            System.Data.DataRow row = rows.Add(values);

            System.Data.DataRowCollection rows_4 = dt.Rows;
            object[] values_4 = new object[4];
            values_4[0] = "1";
            values_4[1] = "مدیران";
            values_4[2] = "";
            values_4[3] = "1";

            System.Data.DataRow row_4 = rows_4.Add(values_4);
            result[0] = MSSQL.fn_convert_datatableToJson(dt);
            result[1] = functions.JsonCombo(dt);

            if (options.opt_workflow)
            {
                result[2] = "1";
            }
            else
            {
                result[2] = "0";
            }
            return result;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            MSSQL dbClass = new MSSQL();


            string out_code = null;

            // On success copy_row writes the new row's id into out_code; on failure out_code holds
            // the text shown after the error prefix.
            if (dbClass.copy_row("tbl_workflow", "id", "name", name, code.ToString(), out out_code))
            {



                // Sets the copy's parent_id to its own id, so the copy becomes its own parent.
                dbClass.DoCommand("update tbl_workflow set parent_id=id where id=" + out_code, true);



                return "1";
            }
            else
            {
                return "خطا: " + out_code;
            }
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL dbClass = new MSSQL();


            // Any request that uses this workflow blocks the delete entirely, and nothing is
            // changed.
            if (dbClass.select_where("tbl_request", "tbl_request.wid=" + code).Rows.Count > 0)
            {
                return "Error2";
            }
            else
            {
                // If node rows exist for this workflow, the row is only set inactive so those
                // nodes still point at it; otherwise the row is deleted together with its access
                // entries.
                if (dbClass.select_where("tbl_request_nods", "tbl_request_nods.wid=" + code).Rows.Count > 0)
                {

                    dbClass.DoCommand("update tbl_workflow set active=0 where tbl_workflow.id=" + code, true);
                }
                else
                {

                    dbClass.DoCommand("delete from  tbl_workflow where tbl_workflow.id=" + code, true);


                    dbClass.DoCommand("delete from  tbl_access_list where tbl_access_list.table_name='tbl_workflow' and tbl_access_list.row=" + code, true);


                    // Clears access-list node rows for tbl_workflow whose parent access-list row
                    // no longer exists, including the rows removed just above.
                    dbClass.DoCommand("delete from  tbl_access_list_nods where table_name='tbl_workflow' and row not in(select id from tbl_access_list)", true);

                }


                return "1";
            }
        }


    }
}
