/*
 * Backs a page with two session-enabled web methods. One returns a date from date_convert for the
 * client to start from. The other builds a one-day report for a person and date, then returns two
 * of its values plus a list from a query keyed by fields of that report.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Management;
using System.Web.Services;
using System.Web.SessionState;
using Kavenegar;
using Kavenegar.Utils;
using Newtonsoft.Json;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Web.Configuration;


namespace TimeWork
{
    public partial class page_request_time_delete : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            check_login.check(string.Concat("1138303", this.AppRelativeVirtualPath, "18619"));
        }
        [WebMethod(EnableSession = true)]
        public static string load()
        {

            return date_convert.get_date_max(true);
          
        }
        [WebMethod(EnableSession = true)]
        public static string[] get_info_date( int prow, string date)
        {
            // All four slots stay null when the date is empty or the report has no rows, so the
            // client has to test for that.
            string[] results = new string[4];

            if (date == "")
            { return results; };

            report_ report_ = new report_();
            // Start and end are the same date, so the report covers one day.
            report_.print_roz(prow, date, date);

            if (report_.dt_roz.Rows.Count == 0) { return results; };
            string pcode = report_.dt_roz.Rows[0]["pcode"].ToString();
            string name = report_.dt_roz.Rows[0]["name"].ToString();
            // pcode and name come from the first row but month from the last; this only differs
            // when the day yields more than one row.
            string month = report_.dt_roz.Rows[report_.dt_roz.Rows.Count - 1]["month"].ToString();
            MSSQL sql = new MSSQL();
            string[] pars = new string[7] 
                {
                    "1406121", pcode,
                    "1406277", name,
                     "1406350", month,
                    "1406391"
                };
            DataTable dtdata = sql.Select(string.Concat(pars));
            for (int i=0;i<dtdata.Rows.Count; i++)
            {
               
                    // Each row's value in this column is overwritten by two other columns joined
                    // with a fixed literal between them, before serialization.
                    dtdata.Rows[i]["3016"] = string.Concat(dtdata.Rows[i]["47701"].ToString(), "1406434", dtdata.Rows[i]["33991"].ToString());
            }


            results[0] = "49174";
            results[1] = report_.dt_roz.Rows[0]["8638"].ToString();
            results[2] = report_.dt_roz.Rows[0]["8937"].ToString();
            results[3] = response_stream.responseStream(dtdata, "1044871");            
            
            return results;
        }
    }
}
