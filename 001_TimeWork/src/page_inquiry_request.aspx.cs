/*
 * Returns a record chosen by its row number through a session-enabled web method. It also returns
 * a four-column descriptor table and a list built from a second query. The record's first row
 * fills the single-value slots, and one of its fields decides which descriptor rows are added and,
 * in one group, the parameter text for the second query. Any other value of that field ends the
 * call early.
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

namespace TimeWork
{
    public partial class page_inquiry_request : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // The page's app-relative path is wrapped between two fixed literals before
            // check_login.check receives it, so each page passes a distinct string.
            check_login.check(string.Concat("1138303", this.AppRelativeVirtualPath, "18619"));
        }
        [WebMethod(EnableSession = true)]
        public static string[] loading(int mrow)
        {
            // Slots 0 to 5 hold single values, slot 6 the serialized descriptor table and slot 7
            // the serialized list; on an early return slots 6 and 7 stay null.
            string[] res = new string[8];
            MSSQL sql = new MSSQL();

            DataTable dt = sql.Select("1404472" + mrow.ToString());
            // Only the first row is read, so an empty result makes this indexer throw rather than
            // return an empty array.
            res[0] = dt.Rows[0]["1405388"].ToString();
            res[1] = dt.Rows[0]["8799"].ToString();
            res[2] = dt.Rows[0]["2092"].ToString();
            res[3] = dt.Rows[0]["2103"].ToString();
            string hard_id = dt.Rows[0]["19775"].ToString();
            string WebSite_ID = dt.Rows[0]["8778"].ToString();
            string[] parms = { "1405413", dt.Rows[0]["2103"].ToString(), "1299601", dt.Rows[0]["2092"].ToString(), "1423" };
            string params_ = string.Concat(parms);
            if (res[0]==""){
                res[0] = res[1];
            }
            DataTable dtt = new DataTable();
          dtt.Columns.Add("logo1");
          dtt.Columns.Add("logo2");
          dtt.Columns.Add("logo3");
          dtt.Columns.Add("primarynet");
            // Every path that reaches the second query starts with this row and ends with the two
            // rows added after the branches; the branches add only the rows in between.
            dtt.Rows.Add(new object[] { "8735", "1405434", "1115779", "3185" });
            res[4] = "";
            res[5] = "";
            // For these three values, slots 4 and 5 come from the record and params_ is rebuilt
            // from two other columns, replacing the text built above.
            if (hard_id == "3185" || hard_id == "22652" || hard_id == "69466")
            {
                dtt.Rows.Add(new object[] { "2092", "8362", "1152066", "3185" });
                dtt.Rows.Add(new object[] { "3713", "8422", "1152066", "3185" });
                dtt.Rows.Add(new object[] { "3724", "8450", "1152066", "3185" });
                res[4] = dt.Rows[0]["3713"].ToString();
                res[5] = dt.Rows[0]["3724"].ToString();
                string[] parms_2 = { "1405447", dt.Rows[0]["19729"].ToString(), "1405482", dt.Rows[0]["19704"].ToString(), "1423" };
                params_ = string.Concat(parms_2);
            }
            else if (hard_id == "69521")
            {
                dtt.Rows.Add(new object[] { "2092", "8362", "1152066", "3185" });
                dtt.Rows.Add(new object[] { "3713", "8422", "1152066", "3185" });
                dtt.Rows.Add(new object[] { "3724", "8450", "1152066", "3185" });
                res[4] = dt.Rows[0]["3713"].ToString();
                if (dt.Rows[0]["3724"].ToString() != "")
                {
                    res[5] = dt.Rows[0]["3724"].ToString();
                }
                else
                {
                    res[5] = "";
                }
            }
            else if (hard_id == "22566" || hard_id == "18558")
            {
                dtt.Rows.Add(new object[] { "2092", "1115828", "1152066", "3185" });
                dtt.Rows.Add(new object[] { "2103", "1115845", "1152066", "3185" });
            }
            else
            {
                // Any other value returns here: slots 4 and 5 are empty strings, slots 6 and 7
                // null, and the second query never runs.
                return res;
            }
            dtt.Rows.Add(new object[] { "1258707", "1405527", "1115772", "3185" });
            dtt.Rows.Add(new object[] { "8681", "1044294", "1115772", "3185" });

            string[] query = { "1405542", mrow.ToString(), "1406020", hard_id, "1406071", WebSite_ID, "1406112", params_ };
            DataTable dt_list = sql.Select(string.Concat(query));
            res[6] = response_stream.responseStream(dtt, "1044871");
            // Slot 7 is filled through the ref overload, which writes the serialized list into the
            // array element itself.
            response_stream.responseStream(ref res[7], dt_list, "1044871");
            return res;
        }
    }
}
