/*
 * Serves a report for a date range through one session-enabled web method. The client's range text
 * is turned into start and end dates, one query is run between them, and its rows are returned
 * serialized together with a fixed ten-row descriptor table. If the range cannot be converted, the
 * error text from date_convert is returned in place of the data.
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
using Newtonsoft.Json;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Web.Configuration;

using System.Linq.Expressions;

namespace TimeWork
{
    public partial class page_report_meet : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_sdate_edate wuc_sdate_edate;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The same check as the other pages, keyed by this page's own path.
            check_login.check(string.Concat("1138303", this.AppRelativeVirtualPath, "18619"));
        }

        [WebMethod(EnableSession = true)]
     public static string search(string range)
        {

            // tarikh_from,  tarikh_to
            string from_date; string to_date; string count_day;
            // A non-empty return means the range was rejected; the message goes straight back as
            // the whole response and no query runs.
            string err = date_convert.get_range_from_to(range, out from_date, out to_date, out count_day);
            if (err != "")
            {
                return err;
            }

            DataTable dtt = new DataTable();
            dtt.Columns.Add("logo1");
            dtt.Columns.Add("logo2");
            dtt.Columns.Add("logo3");
            dtt.Columns.Add("primarynet");
            // Ten rows, each of three literals plus the same fourth value; the table is sent
            // alongside the query result rather than stored.
            dtt.Rows.Add(new object[] { "1406453", "1406464", "1044334", "3185" });
            dtt.Rows.Add(new object[] { "1406485", "1406498", "25985", "3185" });
            dtt.Rows.Add(new object[] { "1406519", "1406532", "25985", "3185" });
            dtt.Rows.Add(new object[] { "1406551", "1406564", "25985", "3185" });
            dtt.Rows.Add(new object[] { "1406585", "1406598", "25985", "3185" });
            dtt.Rows.Add(new object[] { "1172555", "1406617", "1044334", "3185" });
            dtt.Rows.Add(new object[] { "8735", "1406632", "1044334", "3185" });
            dtt.Rows.Add(new object[] { "1406665", "1406694", "25985", "3185" });
            dtt.Rows.Add(new object[] { "1406721", "1406752", "1044334", "3185" });
            dtt.Rows.Add(new object[] { "1406775", "8573", "1208450", "3185" });

            // Five parts are joined in order: literal, start date, literal, end date, literal,
            // with the dates inserted as the text get_range_from_to produced.
            string[] p_values = new string[5] {
                "1406806", from_date,
                "1409234", to_date,
                "6344"
            };
            MSSQL sql = new MSSQL();
            DataTable dt = sql.Select(string.Concat(p_values));


            return response_stream.responseStream(dt, dtt);
        }
    }
}
