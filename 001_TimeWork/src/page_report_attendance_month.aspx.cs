/*
 * Serves an attendance month report page through static web methods. loading gives default year,
 * month and today's date, and get_report_list returns the report entries for the current user.
 * get_reports checks the date range and person selection, then has report_ build the monthly table
 * and returns it as JSON. get_header passes through to pub_Report.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.Services;


namespace TimeWork
{
    public partial class page_report_attendance_month : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person1;
        protected TimeWork.user_control.wuc_sdate_edate wuc_sdate_edate;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        //*************************************************************************************
        [WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            // Slot 0 holds the year, slot 1 the month, slot 3 a style shown only to admin or
            // operator users, and slot 4 today's date. Slot 2 stays null.
            string[] RetVal = new string[5];
            // Keeps the first eight characters and appends "01", which points the date at day one
            // of the current month.
            string y = math.get_persian_date().Substring(0, 8) + "01";
            string m;
            int d;
            math.GetPersianDateParts(y, out y, out m, out d);
            if (clsPublic._UR_ID == "adminweb" || clsPublic.is_user("operator1"))
            {
                RetVal[3] = "display:'';";
            }
            RetVal[0] = y;
            RetVal[1] = m;
            RetVal[4] = clsPublic._Today_Date;
            return RetVal;
        }
        //**************************************
        [WebMethod(EnableSession = true)]
        public static string get_report_list()
        {
            string filter_temp = "";
            // Admin and operator users get entries with rptlst_for 'a5' excluded.
            if (clsPublic._UR_ID == "adminweb" || clsPublic.is_user("operator1"))
            {
                filter_temp = " and rptlst_for<>'a5'";
            }
            string ur_id = (clsPublic._UR_ID ?? "").Replace("'", "''");
            return clsPublic.get_json("select * from tbl_report_list where (rptlst_container='" + ur_id + "' or rptlst_per_code='" + ur_id + "')" + filter_temp + " order by rptlst_row_no");
        }
        //**************************************
        [WebMethod]
        public static string[] get_reports(string range, string prow)
        {
            // Slot 0 holds a date-range error, slot 1 a no-person message, slot 2 the report name
            // and slot 3 the table JSON. Only the slots for the path taken are filled.
            string[] RetVal = new string[4];

            string temp1;
            string d1, d2, lvt1;
            temp1 = math.make_order_date(range, out d1, out d2, out lvt1);
            if (temp1 != "")
            {
                RetVal[0] = temp1;
                return RetVal;
            }
            else if (prow == "" || prow == "/")
            {
                RetVal[1] = "لطفا فردی را سرچ نمایید";
                return RetVal;
            }
            // "*" selects the current user. A value containing "/" is expanded into that person's
            // subordinates using the user's access settings.
            if (prow == "*")
            {
                prow = clsPublic._UR_ID;
            }
            else if (prow.Contains("/"))
            {
                prow = pub_Report.GetSubordinates_persons(prow, System.Convert.ToInt32(user.access_kind.except_temp), System.Convert.ToInt32(user.access_kind.access_share_access));
            }

            report_ report_sb = new report_();
            // init runs before report_sb_1, which fills dt_mah with the report rows.
            report_sb.init();
            report_sb.report_sb_1(prow, d1, d2);

            RetVal[2] = "report_sb_1";
            RetVal[3] = report_sb.dt_mah.to_JSON();
            return RetVal;
        }
        //**************
        [WebMethod]
        public static string[] get_header(int code)
        {
            return pub_Report.get_header(code);
        }
    }
}
