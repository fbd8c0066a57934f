/*
 * Handles a page's web methods for agents_requests records, each linking a prow, an rprow and a
 * request_id to an sdate–edate range. loading and load_agent return text built by wfunc. save
 * checks its input, then looks for an overlapping record with the same prow and rprow, and either
 * writes new rows or reports the request_ids that clash. sql_text and sql_list turn user text into
 * quoted N'...' SQL literals before any query uses it.
 */
namespace TimeWork
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Services;
    using System.Data;


    using System.Data.SqlClient;
    using Kavenegar;
    using Newtonsoft.Json;
    using Kavenegar.Models;



    public partial class page_agent_new : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            wpage.PrepPage(this);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading(int row)
        {

            // All three slots start as "", so a slot that is not filled reaches the caller as an
            // empty string, not null.
            string[] result = new string[] { "", "", "" };


            result[0] = clsLocalization.GetLocalizedLabel("", "Agent requesting");

            // Row 0 means no existing record is open, so the second slot stays empty.
            if (row != 0)
            {

                result[1] = clsLocalization.GetLocalizedLabel("", "row=" + row.ToString());

            }

            result[2] = wfunc.showAllAgentsRequests();

            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_agent(int prow)
        {
            return wfunc.selectAgentRequest(prow);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int row, int prow ,int rprow , string request_id, string sdate, string edate, string detail)
        {

            string smsg = "";
            // When isvalid rejects the dates, its message goes back unchanged and nothing else is
            // checked.
            if (!isvalid(sdate, edate, out smsg))
            {
                return smsg;
            }

            if (prow == 0)
            {
                return "خطا در یافتن سطر مربوط به مشخصات درخواست کننده";

            }

            if (rprow == 0)
            {
                return "خطا در یافتن سطر مربوط به نوع درخواست";
            }
            if(rprow == prow)
            {
                return "خطا  نوع درخواست پر نشده است";
            }

            if (request_id == "")
            {
                return "شماره درخواست پر نشده است";
            }

            // A comma-separated request_id becomes one row per part, so "12,15" is stored as two
            // records with the same dates and detail.
            string[] ran = request_id.Split(',');
            MSSQL msSQL = functions.ret_mssql();
            string str = "";

            // Finds another record with the same prow, rprow and one of the given ids whose range
            // overlaps the new one (existing start <= new end and existing end >= new start). `not
            // rows=row` leaves out the record being edited. Dates are compared as text, so this
            // order holds only when both values use the same fixed format.
            DataTable Dt = msSQL.Select("select * from [agents_requests] where not rows=" + row + " and prow=" + prow + " and rprow=" + rprow + " and request_id in (" + sql_list(ran) + ") and sdate<=N'" + sql_text(edate) + "' and edate>=N'" + sql_text(sdate) + "'");
            DataRowCollection dr = Dt.Rows;
            if (dr.Count == 0)
            {
                // An edit removes the old record and inserts fresh rows in its place, so the
                // edited record gets new rows values.
                if (row != 0)
                {
                    int numr2 = msSQL.DoCommand("delete from [agents_requests] where rows=" + row, false);
                }

                for (int i = 0; i < ran.Length; i++)
                {

                    int numr1 =
                        msSQL.DoCommand("insert into [agents_requests] (prow , rprow , request_id  , sdate , edate , detail  ) values ( " + prow + " , " + rprow + " , " + "N'" + sql_text(ran[i]) + "'" + " , " + "N'" + sql_text(sdate) + "'" + " , " + "N'" + sql_text(edate) + "'" + " , " + "N'" + sql_text(detail) + "'" + " ) ", false);
                }
            }
            else
            {
                for (int i = 0; i < dr.Count; i++)
                {

                    // Each clashing id is appended as " - id", so two clashes give " - 12 - 15".
                    str = str + " - " + dr[i]["request_id"].ToString();
                }
            }

            if (str != "")
            {
                return " درخواست فوق برای درخواست کننده مورد نظر قبلا ثبت شده است " + str;
            }

            // "y" is the success signal. Every other return value is a message for the user.
            return "y";
        }

        private static string sql_text(string value)
        {
            // Null becomes "", and each single quote is doubled so the value stays inside its
            // N'...' literal: it's becomes it''s.
            return (value ?? "").Replace("'", "''");
        }

        private static string sql_list(string[] values)
        {
            string list = "";
            for (int i = 0; i < values.Length; i++)
            {
                if (i > 0)
                {
                    list += " , ";
                }
                // Items are joined with " , ", so {"a","b"} gives N'a' , N'b' for use inside an IN
                // list.
                list += "N'" + sql_text(values[i]) + "'";
            }
            return list;
        }

    }
}
