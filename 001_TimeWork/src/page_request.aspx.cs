/*
 * load returns, as JSON, each request_dsc row whose request_statuse is not 2, joined with its urt
 * name and unit title. delete first clears the request through wfnc.fn_send_request_delete and
 * returns that helper's message if it fails. It then handles the pro_product rows, wf_action
 * entries and history tied to the code. Later steps query pro_product, so that table is deleted
 * last.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_request : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.MaintainScrollPositionOnPostBack = true;
        }

        [WebMethod(EnableSession = true)]
        public static string load()
        {
            DataTable dt = wfnc.st_user();

            // Indexing with [0] needs at least one user-setting row with uc_key 10 for each
            // column; if none matches, an exception is thrown before the query runs.
            DataRow dr = dt.Select("oc_column = 'system_code' and uc_key = 10")[0];
            DataRow dr1 = dt.Select("oc_column = 'urt_code' and uc_key = 10")[0];
            DataRow dr2 = dt.Select("oc_column = 'unit' and uc_key = 10")[0];

            MSSQL sql = new MSSQL();
            // The constant '1' default columns are added to every returned row, and results are
            // sorted by urt_code and then unit_priority.
            return MSSQL.fn_convert_datatableToJson(sql.Select("select t1.*, t2.urt_name, t3.unit_title, '1' as default_system, '1' as default_urt, '1' as default_unit from request_dsc as t1 left outer join urt_dsc as t2 on t1.urt_code = t2.urt_code left outer join unit_dsc as t3 on t1.unit = t3.unit_code where request_statuse <> 2 order by urt_code, unit_priority", ""));
        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            //0)ok           //1)خطا در حذف         //2)استعلام در سطح واحد    //3)استعلام در سطح شهرستان
            if (code == 0)
            {
                // Code 0 returns "1", which the listed codes mark as a delete error.
                return "1";
            }

            MSSQL sql = new MSSQL();
            string result;
            if (wfnc.fn_send_request_delete(wfnc.sql_empty, code, out result, ""))
            {
                // Rows with this code in units other than the province unit go to fn_deleterequest
                // with their proc_code, and a false return ends the delete with its message.
                DataTable dt_unit = sql.Select("select * from pro_product where pro_product_code = " + code + " And unit <> " + wfnc.fn_wf_org_ostan_code(), "");
                if (wfnc.fn_utol1(wfnc.fn_datatabletojson(dt_unit)[2].str1) > 0)
                {
                    if (!wfnc.fn_deleterequest(wfnc.fn_getJsonValue(wfnc.fn_datatabletojson(dt_unit)[2].str1, "proc_code"), out result))
                    {
                        return result;
                    }
                }

                // Province-unit rows whose flag_unit is not '4' go to fn_deleterequest_ostan
                // instead, and a failure stops the delete the same way.
                dt_unit = sql.Select("select * from pro_product where pro_product_code = " + code + " And flag_unit <> '4' and unit = " + wfnc.fn_wf_org_ostan_code(), "");
                if (wfnc.fn_utol1(wfnc.fn_datatabletojson(dt_unit)[2].str1) > 0)
                {
                    if (!wfnc.fn_deleterequest_ostan(wfnc.fn_getJsonValue(wfnc.fn_datatabletojson(dt_unit)[2].str1, "proc_code"), out result))
                    {
                        return result;
                    }
                }

                DataTable dt_action = sql.Select("select * from wf_action where wf_action_link_code = " + code + " And wf_action_type = 3", "");
                // Only wf_action entries of type 3 linked to this code are removed, then the
                // history under generalsetting.wf_code.
                bool is_del = sql.DoCommand("delete wf_action where wf_action_link_code = " + code + " And wf_action_type = 3", "") >= 0;
                wfnc.fn_history_delete(generalsetting.wf_code, code);
                is_del = sql.DoCommand("delete pro_product where pro_product_code = " + code, "") >= 0;

                return "0";
            }

            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            return "";
        }

    }
}
