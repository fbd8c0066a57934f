/*
 * Backs a personnel-add page whose load handler calls user.check_login, and whose two
 * session-enabled web methods serve client script. load returns a five-slot array: page access
 * result, its error text, an optional kind list as JSON, an empty JSON array and job chart
 * positions. add turns three string flags into booleans through is_true and passes everything to
 * functions.person_add.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Web.Services;
using Newtonsoft.Json.Linq;

namespace TimeWork
{
    public partial class page_section_person_add : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            user.check_login();
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(string rows) { 
            string[] result = new string[5]; 
            string err;
            result[0] = user.check_access_this_page(true, options.name_org, user.access_kind.read, out err);
            result[1] = err;

            functions fn = new functions(); 
            DataTable tb;
            // An empty rows string leaves slot 2 null, so callers must handle a missing kind list.
            if (rows != "")
            {
                tb = fn.make_select("select name_kind,code_kind from base_select where code_select=38", "Table");
                result[2] = fn.tb_to_json(tb);
            }
            JArray myJsonArray = new JArray();
            result[3] = myJsonArray.ToString();

            // Passed by ref, so the shared sys_adv.job_chart field can be reassigned by this call.
            result[4] = fn.set_job_chart_positions(ref sys_adv.job_chart).ToString();

            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string[] add(string prow, int section_id, int position_id, string job_title, string date, string detail, string replace, string replace_position, string multi)
        {
            functions fn = new functions();
            return functions.person_add(prow, section_id, position_id, job_title, date, detail, (fn.is_true(replace)?true:false), (fn.is_true(replace_position) ? true : false), (fn.is_true(multi) ? true : false));
        }
    }
}
