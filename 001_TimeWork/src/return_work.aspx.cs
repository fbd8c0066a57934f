/*
 * Page methods for a return-to-work form. The load method reads three personnel fields for one id
 * so the form can be filled. The save method validates a start and end date pair and refuses the
 * period when a matching year-550 record already lies between those dates. Otherwise it shortens a
 * record covering the start date and inserts the new period as a year-550 row.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_return_work : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (system.is_admin())
            {

            }
        }



        // ------------------------------------
        [WebMethod(EnableSession = true)]
        public static string[] load(string prow)
        {
            // A non-numeric id returns this array with all three entries still null.
            string[] ret = new string[3];

            long prow_id;
            if (long.TryParse(prow, out prow_id) == false)
                return ret;

            MSSQL ms = system.create_mssql();

            DataTable dt_personnel = new DataTable();
            dt_personnel = ms.Select("SELECT prow, father_name, section, posti FROM tbl_personnel_all_include_finance WHERE prow = " + prow);
            // Assumes the query returns a row. The array is ordered father_name, section, posti.
            ret[0] = dt_personnel.Rows[0]["father_name"].ToString();
            ret[1] = dt_personnel.Rows[0]["section"].ToString();
            ret[2] = dt_personnel.Rows[0]["posti"].ToString();
            dt_personnel.Dispose();
            return ret;
        }
        // ------------------------------------
        [WebMethod(EnableSession = true)]
        public static string save(string prow, string sdate, string edate, string detail)
        {
            string date_valid_check_error;
            // Invalid dates return the validator's own error text instead of a numeric code.
            if (functions.IsValidPersianDates(sdate, edate, out date_valid_check_error) == false)
                return date_valid_check_error;

            long prow_id;
            if (long.TryParse(prow, out prow_id) == false)
                return "0";

            detail = (detail ?? "").Replace("'", "''");

            MSSQL ms = system.create_mssql();
            // Dates are compared as strings, so they must share one zero-padded format for the
            // ordering to hold. Any year-550 record starting on or after edate and stopped on or
            // before sdate makes save return "0" without writing.
            DataTable dt_personnel = ms.Select("SELECT start_date FROM employment WHERE year = 550 AND station_id = " + prow + " AND start_date >= '" + edate + "' AND stop_date <= '" + sdate + "'");
            if (dt_personnel.Rows.Count > 0)
            {

                return "0";
            }

            // A null stop_date is treated as a far-future value, so open-ended records count as
            // covering sdate.
            dt_personnel = ms.Select("SELECT start_date, stop_date FROM employment WHERE year = 550 AND station_id = " + prow + " AND start_date <= '" + sdate + "' AND ISNULL(stop_date,'2055/3/3') >= '" + sdate + "'");
            if (dt_personnel.Rows.Count > 0)
            {
                // Only a covering record whose stop_date equals edate is cut back to end at sdate.
                ms.DoCommand("UPDATE employment SET stop_date = '" + sdate + "' WHERE year = 550  AND station_id = " + prow + " AND start_date <= '" + sdate + "' AND stop_date = '" + edate + "'");
            }

            // The new period is stored as not complete, with service year and month set to zero.
            ms.DoCommand("INSERT INTO employment(year, station_id, start_date, stop_date, complete, complete_date, related_detail, service_year, service_month) VALUES(550," + prow + ",'" + sdate + "','" + edate + "', 0, GETDATE(),'" + detail + "',0, 0)");

            dt_personnel.Dispose();
            return "1";
        }
    }
}
