/*
 * Supplies grid data to two pages through static web methods whose results come from db.dtable.
 * The workflow report's search builds a column layout and reads object rows, users, requests of
 * object 4 and workflows. It then pairs each object row with each request, resolves the pair's
 * workflow through workflow.wftb, and lists the receivers' user titles. The salary slip list's
 * search returns the slips for one year and month.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using TimeWork;
namespace TimeWork
{
    
    public class page_report_workflow : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Each page load passes the page title to local.page_log.
            local.page_log(this.Title);
        }
 
        [System.Web.Services.WebMethod]
        public static string[] loading()
        {
            // Two list strings from clsList.row: the first is limited to table ids 4, 31 and 51,
            // the second is ordered by prior.
            string[] prows = new string[2];
            prows[0] = clsList.row("", " where (table_id=4 or table_id=31 or table_id=51)");
            prows[1] = clsList.row("", " order by prior ");
            return prows;
        }
        [System.Web.Services.WebMethod]
        public static string search(string prow, string request_id, string workflow_id)
        {

            string rrequest_id = "";
            string wfw_id = "";
            // An empty id adds no filter, so all requests or workflows are read; otherwise "7"
            // becomes " and id=7".
            if (request_id != "")
            {
                rrequest_id = " and id=" + request_id;
            }
            if (workflow_id != "")
            {
                wfw_id = " and id=" + workflow_id;
            }
            // Each column row holds field, caption, width, alignment and optionally "hidden"; the
            // Request column is added only when the workflow option is on.
            DataTable d = db.grid_columns();
            d.Rows.Add(new object[] { "id", "Id", "100", "center", "hidden" });
            d.Rows.Add(new object[] { "title", "Label", "150", "center" });
            d.Rows.Add(new object[] { "os_object_label_row_id", "Row", "150", "center" });
            if (options.opt_workflow)
                d.Rows.Add(new object[] { "os_pr_row_id_lbl", "Request", "120", "center" });
            d.Rows.Add(new object[] { "w_table_label", "Workflow", "120", "center" });
            d.Rows.Add(new object[] { "w_node_label", "Receivers", "150", "center" });

            string sqlpack = " where os_obj_group_id='" + user.access_kind.Contoller_Form + "'";
            MSSQL msSQL = new MSSQL();
            // An empty prow or "all" keeps every object row of the form group; any other value
            // becomes a LIKE pattern with single quotes doubled, so O'Neil is sent as 'O''Neil'.
            if(prow!="")
                if(prow!="all")
                    sqlpack = sqlpack + " and os_obj_row_id like '" + prow.Replace("'", "''") + "'";
            // Result table whose column names match the fields declared in d.
            DataTable h = new DataTable();
            DataColumn dc5 = h.Columns.Add("id");
            DataColumn dc9 = h.Columns.Add("title");
            DataColumn dc10 = h.Columns.Add("os_object_label_row_id");
            DataColumn dc13 = h.Columns.Add("w_table_label");
            DataColumn emp_id1 = h.Columns.Add("os_pr_row_id_lbl");
            DataColumn emp_id2 = h.Columns.Add("w_node_label");

            // The WHERE clause follows the derived table alias a, so it can also filter on the
            // computed columns.
            DataTable pack = msSQL.Select("select * from (select *,right(os_obj_row_id,1) as os_obj_row_id1,select_column_lbl_pos(os_obj_label,os_obj_group_id) as priorr from os_object_row) a" + sqlpack);
            DataTable pguser = msSQL.Select("select * from pguser");
            DataTable reqt = msSQL.Select("select * from os_price where os_pr_obj_id=4" + rrequest_id);
            DataTable d3 = msSQL.Select("select * from workflow where 1=1" + wfw_id);

            // Every object row is tried against every request: 3 rows and 4 requests give 12
            // workflow lookups.
            for (int i = 0; i < pack.Rows.Count; i++)
            {
                for (int j = 0; j < reqt.Rows.Count; j++)
                {
                    workflow.wf_nod_ wftbl;
                    // The workflow option picks which wftb overload is called; both receive the
                    // object row's table_id and the request's os_pr_row_id.
                    if (options.opt_workflow)
                    {
                        Dictionary<string, object> Wftb = new Dictionary<string, object>();
                        Wftb.Add("table_id", pack.Rows[i]["table_id"].ToString());
                        Wftb.Add("os_pr_row_id", reqt.Rows[j]["os_pr_row_id"].ToString());
                        wftbl = workflow.wftb(Wftb);
                    }
                    else
                    {
                        wftbl = workflow.wftb(pack.Rows[i]["table_id"].ToString(), reqt.Rows[j]["os_pr_row_id"].ToString());
                    }
                    // A workflow_id of 0 means no workflow applies, so the pair is skipped.
                    if (wftbl.workflow_id != 0)
                    {
                        DataRow[] wf = d3.Select("w_workflow_id=" + wftbl.workflow_id.ToString());
                        if (wf.Length != 0)
                        {
                            string osname = "";
                            // Each receiver title is added with a leading comma, e.g. ",Ann,Bob".
                            for (int t = 0; t < wftbl.recivers.Count; t++)
                            {
                                DataRow[] emp = pguser.Select("os_user_id=" + wftbl.recivers[t]);
                                osname = osname + "," + emp[0]["title"].ToString();
                            }
                            // A pair with no receivers is not added to the result.
                            if (osname == "")
                                osname = "child";
                            else
                            {
                                // Drops the first comma: ",Ann,Bob" becomes "Ann,Bob".
                                osname = osname.Remove(0, 1);
                                // Values follow h's column order: the workflow label fills
                                // w_table_label, the request label fills os_pr_row_id_lbl and the
                                // receivers fill w_node_label.
                                h.Rows.Add(new object[] {
                                    pack.Rows[i]["id"].ToString(),
                                    pack.Rows[i]["title"].ToString(),
                                    pack.Rows[i]["os_object_label_row_id"].ToString(),
                                    wf[0]["label"].ToString(),
                                    reqt.Rows[j]["label"].ToString(),
                                    osname });
                            }
                        }

                    }
                }
            }

            return db.dtable(h, d);
        }
        
    }
    public class page_payroll_salary_slip_accept_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            local.page_log(this.Title);
        }
        [System.Web.Services.WebMethod]
        public static string load()
        {
            // The page's initial data comes from pay.load_salary.
            return pay.load_salary();
        }
        [System.Web.Services.WebMethod]
        public static string search(string prows,int year,int month)
        {

          MSSQL msSQL = new MSSQL();
            DataTable d = db.grid_columns();
            d.Rows.Add(new object[] { "id", "Code", "100", "center", "hidden" });
            d.Rows.Add(new object[] { "title", "Label", "130", "center" });
            d.Rows.Add(new object[] { "pay_value_main", "Amount", "130", "center", "hidden" });

            MSSQL cs = msSQL;
            // year and month are integers, so they are appended to the query as plain digits.
            return db.dtable(cs.Select("select * from SalarySlip where pay_customized_year=" + year + " and pay_customized_month=" + month), d);
        }
    }
}
