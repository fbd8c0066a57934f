/*
 * Serves a negative-list page through two session-enabled web methods. load appends six fixed
 * four-value rows to tbl_list.dt_leave_negative_list and renders that table as HTML keyed on oid.
 * It also writes a checkbox value into slot 2. delete removes a row by oid and returns "done".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using fns = TimeWork.wfnc;

namespace TimeWork
{
    public class page_leave_negative_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] out_html = new string[5];
            // The six rows are added to the table returned by this member, so each call to load
            // appends them again.
            DataTable dt = tbl_list.dt_leave_negative_list;
            dt.Rows.Add(new object[] { "pid", "is_permited", "false", "0" });
            dt.Rows.Add(new object[] { "name", "is_deserve_to_amount", "true", "0" });
            dt.Rows.Add(new object[] { "code", "emtiaz_dar_min_tarikh", "false", "0" });
            dt.Rows.Add(new object[] { "of_days_from", "dar_sal_amount", "false", "0" });
            dt.Rows.Add(new object[] { "of_days_to", "emtiaz_of_amount", "false", "0" });
            dt.Rows.Add(new object[] { "detail", "amount_effection", "1", "0" });
            out_html[0] = fns.CREAT_DT_HTML(dt, "oid");
            // e is a ref alias to out_html[2], so CHECKBOX_SET_VALUE writes straight into the
            // returned array.
            ref string e = ref out_html[2];
            fns.CHECKBOX_SET_VALUE(ref e, "txt_negative_list_store_value_in_date_row");
            return out_html;
        }
        [WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            MSSQL msSQL = new MSSQL();
            // Single quotes in code are doubled before it goes into the condition; "done" is
            // returned whether or not a row matched.
            msSQL.sql_delete("tbl_neagtive_list", "main_table", "oid = '" + code.ToString().Replace("'", "''") + "'", false);
            return "done";
        }
    }
}
