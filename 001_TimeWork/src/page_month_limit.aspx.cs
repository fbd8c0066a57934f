using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public partial class page_month_limit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Write("<script language=javascript>self.name = '" + this.Title + "';</script>");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string loading()
        {
            DataTable dt = new MSSQL().Select("SELECT * FROM tblLimitCheckDate ORDER BY MonthNo");
            
            DataTable dtnews = new DataTable();
            DataColumn dc0 = dtnews.Columns.Add("year_no");

            DataColumn dc1 = dtnews.Columns.Add("month_no");
            DataColumn dc2 = dtnews.Columns.Add("month_name");
            DataColumn dc3 = dtnews.Columns.Add("date1");
            DataColumn dcc = dtnews.Columns.Add("date2");
            DataColumn dc4 = dtnews.Columns.Add("holiday");
            DataColumn dc5 = dtnews.Columns.Add("is_p_h");

            DataColumn dc6 = dtnews.Columns.Add("color1", typeof(string));

            int ppy = 1390, ppm = 1;
            // The out parameters overwrite the initial 1390 and 1.
            fnc.current_year_month(fnc.date_shamsi(), out ppy, out ppm);
            // Runs 48 times, stepping back one month each time; month 1 wraps to month 12 of the
            // previous year.
            for (int i = 1; i <= 48; i += 1)
            {
                // `d2` becomes a four-character code: three digits that are '0' where date1, date2
                // or holiday is set, then '1' if `is_p_h` is set. Set, unset, set, unset gives
                // "0100"; a month with no row keeps "col-md-3".
                string d2 = "col-md-3", d3 = "disabled", d4 = "disabled", d5 = "disabled", d6 = "";
                DataRow[] rw = dt.Select("MonthYear=" + ppy + " AND MonthNo=" + ppm);
                if (rw.Length > 0)
                {
                    if (rw[0]["date1"].ToString() == "1") { d3 = ""; d2 = "0"; }
                    else d2 = "1";
                    if (rw[0]["date2"].ToString() == "1") { d4 = ""; d2 += "0"; }
                    else d2 += "1";
                    if (rw[0]["holiday"].ToString() == "1") { d5 = ""; d2 += "0"; }
                    else d2 += "1";
                    if (rw[0]["is_p_h"].ToString() == "1") { d6 = "disabled"; d2 += "1"; }
                    else d2 += "0";
                }
                // Values go in by position: `d3`..`d6` land in date1, date2, holiday and is_p_h,
                // and `d2` in color1.
                dtnews.Rows.Add(ppy.ToString(), ppm.ToString(), fnc.MonthNames[ppm - 1], d3, d4, d5, d6, d2);

                ppm -= 1;
                if (ppm <= 0)
                {
                    ppm = 12;
                    ppy -= 1;
                }
            }

            return fnc.JsonTable(dtnews, "tblMonthLimit");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string data)
        {
            // Expects "year,month,date1,date2,holiday,is_p_h"; fewer than six items makes the
            // indexing throw.
            string[] arr = data.Split(',');

            MSSQL m = new MSSQL();
            m.DoCommand("DELETE tblLimitCheckDate WHERE MonthYear=" + SqlText(arr[0]) + " AND MonthNo=" + SqlText(arr[1]), false);
            // The month's row is always deleted first, and a new one is inserted only if some flag
            // is not "0", so all-zero flags clear the month.
            if ((arr[2] != "0") || (arr[3] != "0") || (arr[4] != "0") || (arr[5] != "0"))
            {
                m.DoCommand("INSERT INTO tblLimitCheckDate(MonthYear,MonthNo,date1,date2,holiday,is_p_h)VALUES(" + SqlText(arr[0]) + "," + SqlText(arr[1]) + "," + SqlText(arr[2]) + "," + SqlText(arr[3]) + "," + SqlText(arr[4]) + "," + SqlText(arr[5]) + ")", false);
            }

            return "1";   // saved
        }

        static string SqlText(string value)
        {
            // Wraps the value in single quotes and doubles any quote inside it.
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// `year*12+month` orders months across years, for example year 1400 month 3 gives 16803.
        /// An empty or identical `edate` checks only the start month.
        /// </summary>
        public static bool check_limit_month(string sdate, string edate, string kind) 
        {
            MSSQL m = new MSSQL();
            int y1, m1;
            fnc.current_year_month(sdate, out y1, out m1);
            if (edate != "")   
            {
                if (sdate != edate) 
                {
                    int y21, m22;
                    fnc.current_year_month(edate, out y21, out m22);
                    int ii = m.Select("SELECT * FROM tblLimitCheckDate WHERE ((MonthYear*12)+MonthNo)>=((" + y1 + "*12)+" + m1 + ") AND ((MonthYear*12)+MonthNo)<=((" + y21 + "*12)+" + m22 + ") AND kind=" + kind).Rows.Count;
                    return (ii <= 0);
                }
            }
            int i = m.Select("SELECT * FROM tblLimitCheckDate WHERE ((MonthYear*12)+MonthNo)=((" + y1 + "*12)+" + m1 + ") AND kind=" + kind).Rows.Count;
            return (i <= 0);
        }

        public static bool check_limit_month( int year, int month, string kind)
        {
            MSSQL m = new MSSQL();
            int i = m.Select("SELECT * FROM tblLimitCheckDate WHERE ((MonthYear*12)+MonthNo)=((" + year + "*12)+" + month + ") AND kind=" + kind).Rows.Count;
            return (i <= 0);
        }
    }
}
