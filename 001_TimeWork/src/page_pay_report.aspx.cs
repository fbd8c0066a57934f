/*
 * Produces the pay report for a Shamsi date range through cls_print.list. load returns six slots
 * with today's date last. view checks the range, builds a p.date filter and returns either the CSV
 * text or an error in slot 0.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static TimeWork.wfnc;

namespace TimeWork
{
    public class page_pay_report : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { new MSSQL().connection_test(); }

        [System.Web.Services.WebMethod]
        public static string[] load()
        {
            string[] res = new string[6]; res[0] = ""; res[1] = ""; res[2] = ""; res[3] = ""; res[4] = ""; 
            res[5] = fnc.date_shamsi();

            return res;
        }

        [System.Web.Services.WebMethod]
        public static string[] view(string name, string sdate, string edate)
        {
            // Slot 2 starts as "18" and view returns it unchanged.
            string[] res = new string[3]; res[0] = ""; res[1] = ""; res[2] = "18";

            string err;
            if (!gen.is_in_range_shamsi(sdate, edate, out err ))
            {
                res[0] = err;
                return res;
            }

            string search = " and p.date>= '" + sql_text(sdate) + "' and p.date<= '" + sql_text(edate) + "'";

            string csv;
            cls_print report = new cls_print(); 
            // list reports success through its result. On failure the same out value carries the
            // error text, which goes to slot 0 instead of the CSV.
            if (report.list(name, search, false, out csv))
            {
                res[0] = "1";
                res[1] = csv;
            }
            else
            {
                res[0] = csv;
            }
            return res;
        }


        /// <summary>
        /// Doubles single quotes and passes null through as null.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
