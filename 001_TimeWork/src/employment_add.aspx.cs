/*
 * Adds a new employment row, with year fixed at 7, for each numeric id in a comma-separated list
 * on a validated date, and sends a text message for each id it inserts. If an id already has an
 * open record starting on or before that date, the id is either skipped or that record is closed
 * first, depending on the replaced string.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Web.Services;
using Kavenegar;

namespace TimeWork
{
    public class page_personnel_employment_add : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (system.is_admin())
            {

            }
        }



        // ------------------------------------
        [WebMethod(EnableSession = true)]
        public static string add(string prow, int employment_id, string date, string detail, string replaced)
        {
            // An empty id list returns "0" and a date rejected by fnc.is_date returns "-12", both
            // before any database work.
            if (prow == "")
                return "0";

            if (fnc.is_date(date) == false)
                return "-12";

            detail = (detail ?? "").Replace("'", "''");

            MSSQL ms = system.create_mssql();

            string[] prows = prow.Split(',');
            DataTable dt = new DataTable();

            for (int i = 0; i < prows.Length; i++)
            {
                long station_id;
                // Ids that do not parse as a long are skipped, so "12,ab,15" handles only 12 and
                // 15.
                if (long.TryParse(prows[i], out station_id) == false)
                    continue;

                dt = ms.Select("SELECT station_id FROM employment WHERE year = 7 and start_date <= '" + date + "' and station_id = " + prows[i] + " AND ISNULL(complete, 0) = 0");
                if (dt.Rows.Count > 0)
                {
                    // Without "777" in replaced, an open record blocks the id entirely: no insert
                    // and no message.
                    if (replaced.Contains("777") == false)
                        continue;

                    // Closing the open record first means the row inserted below, which has no
                    // complete value, becomes the id's only open record.
                    ms.DoCommand("UPDATE employment SET complete = 1, complete_date = GETDATE() WHERE year = 7 and station_id = " + dt.Rows[0]["station_id"] + " AND ISNULL(complete, 0) = 0");
                }

                ms.DoCommand("INSERT INTO employment(year, station_id, start_date, employment_id, edit_date, related_detail) VALUES(7," + prows[i] + ",'" + date + "', " + employment_id + ",GETDATE(),'" + detail + "')");

                bool ret = controller.send_sms("09000000000", prows[i], "", "");
            }

            dt.Dispose();
            // Returns "1" whenever validation passed, even if every id was skipped.
            return "1";

        }
        // ------------------------------------
    }
}
