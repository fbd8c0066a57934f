/*
 * Builds the one-day attendance report for selected staff. loading gives the level-exception HTML
 * and a flag for report access, and load_reports passes a filter fragment to gen.get_reports.
 * search turns a date range and a staff list into raw access-control rows, which report_1 formats
 * into the daily table returned as JSON.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public class page_report_one_day : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person1;
        protected TimeWork.user_control.wuc_sdate_edate wuc_sdate_edate;

        protected void Page_Load(object sender, EventArgs e) { new MSSQL().connection_test(); }
        
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            string[] res = new string[3];
            res[1] = box.get_html_levels_exceptions1();
            // Slot 2 is "1" for user code "0" or anyone with report access, else empty; slot 0 is
            // never set.
            if (user.code() == "0" || user.check_user(user.access_kind.report))
            {
                res[2] = "1";
            }
            else
                res[2] = "";

            return res;
        }



        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_reports()
        {
            string child_not_in = "";
            if (user.code() == "0" || user.check_user(user.access_kind.report))
            {
                child_not_in = " and v.status > 0 ";
            }

            // The parts are concatenated in order: for user 42 with report access this yields "
            // and v.status > 0  and v.code != 0 42,42)".
            string[] array = { 
                 child_not_in,
                 " and v.code != 0 ",
                 user.code().ToString(),
                 ",",
                 user.code().ToString(),
                 ")"
            };

            return gen.get_reports(string.Concat(array));
        }



        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string prow, string range)
        {
            string[] res = new string[3];
            res[0] = "";
            res[1] = "";

            string err, sdate, edate, jdate;
            // A non-empty err from the range parse is returned in slot 0 before the staff list is
            // examined.
            err = gen.get_date_range(range, out sdate, out edate, out jdate);
            if (err != "")
            {
                res[0] = err;
                return res;
            }


            if (prow == "")
            {
                res[0] = "لطفا پرسنلی را مشخص کنید.";
                return res;
            }
            // "*" is replaced by a subquery for active staff whose col_27 equals the current
            // user's code; any other value must be a valid integer list.
            if (prow == "*")
                prow = "select code from v_old_new_codes where status>0 and col_27 in (" + user.code() + ")";
            else
            {
                prow = code_list(prow);
                if (prow == null)
                {
                    res[0] = "لطفا پرسنلی را مشخص کنید.";
                    return res;
                }
            }


            // The query has no date condition; sdate and edate reach only rpt1.format, and init is
            // called before format.
            DataTable dt = new MSSQL().Select(" select code,dbo.shamsi(date_time) as col_1,shift,hoz,in_out,time,pdate " +
                    " from tbl_access_control where code in (" + prow + ")");

            report_1 rpt1 = new report_1();
            rpt1.init();


            rpt1.format("", sdate, edate, dt,
                false,
                false,
                false);

            res[2] = "1";
            // Only the formatted dt_roz table is returned, as JSON under "data" in slot 1.
            mjsonHelper.convert(ref res[1], rpt1.dt_roz, "data");

            return res;
        }


        [System.Web.Services.WebMethod]
        public static string[] get_header(int code)
        {
            // Delegates to gen.get_header for the given code.
            return gen.get_header(code);
        }


        /// <summary>
        /// Same integer-list normaliser as on the message page: "3, 04" gives "3,4", and any
        /// non-integer item or an empty input gives null.
        /// </summary>
        private static string code_list(string value)
        {
            string[] parts = value.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                long n;
                if (!long.TryParse(parts[i].Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out n))
                    return null;
                parts[i] = n.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }



    }
}
