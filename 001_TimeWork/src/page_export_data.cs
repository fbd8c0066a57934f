/*
 * Serves a year calendar to client script through static page methods, after Page_Load runs an
 * access check on ordinary page requests. get_clendar loads the year's holidays and terms in two
 * queries, then walks every day of the twelve months and tags each cell as a term day, a holiday
 * or a seventh-day mark. set_color turns those tags into an inline style. The result is an HTML
 * table plus the start and end dates of up to two terms that begin in the requested year.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace TimeWork
{
    public partial class page_export_data : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The login URL carries this page's file name in its page parameter, so the access
            // check has a return target.
            wfnc.check_access("../login?page=" + wfnc.page_name(this) + ".aspx");
        }

        //***************************
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_date()
        {
            // Returns the current date (Persian), so the client can preselect a
            // year.
            return fnc.date_shamsi();
        }
        //***************************
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_clendar(int year)
        {
            MSSQL sql = new MSSQL();

            int month, day_co, sat_mlad, mds;
            int day_codt = 0;
            // The header cell spans 33 columns to match each month row: one name cell, 31 day
            // cells and one holiday-count cell.
            string color_butt = "<thead><tr>";
            color_butt += "<th colspan=\"33\"><select name=\"year\" id=\"year\">";
            DataTable dt_holiday, dt_term;
            DataRow[] dr_term;
            string data;
            string[] datam;

            // The selector always lists years 1390 through 1420, whatever year was requested.
            for (int s = 1390; s <= 1420; s += 1)
            {
                color_butt += "<option>" + s.ToString() + "</option>";
            }
            color_butt += "</select></th>";
            color_butt += "</tr></thead>";

            // Both tables are read once and then filtered in memory with DataTable.Select for each
            // day, so the day loop runs no further queries.
            dt_holiday = sql.Select("SELECT * FROM tbl_holiday WHERE year=" + year.ToString() + " ORDER BY id");
            // Terms that end in this year are loaded as well, so a term carried over from the
            // previous year still shades its days here.
            dt_term = sql.Select("SELECT * FROM tbl_term WHERE year_start=" + year.ToString()
                + " OR year_end=" + year.ToString() + " ORDER BY id");
            // Only terms that start in this year, earliest first, feed the returned dates.
            dr_term = dt_term.Select("(year_start=" + year.ToString() + ")", "date_start");

            data = "<tbody>";
            for (month = 0; month < 12; month += 1)
            {
                data += "<tr>";
                // The count is reset for each month, so the last cell holds only that month's
                // holidays.
                day_codt = 0;
                data = data + "<td>" + fnc.MonthNames[month] + "</td>";

                int x = month + 1;
                string hx = x.ToString().PadLeft(2, '0');
                mds = fnc.month_days(year, month + 1);
                // The counter is incremented before it is tested. A start value of 5 makes day 2
                // reach 7, which marks it and resets the counter to 0, so days 9, 16 and so on are
                // marked after it.
                sat_mlad = fnc.get_week_day(year.ToString() + "/" + hx + "/01");

                for (day_co = 1; day_co <= mds; day_co += 1)
                {
                    string day_jalali_w = year.ToString() + "/" + hx + "/" + day_co.ToString().PadLeft(2, '0');
                    string tag = "";

                    // These are string comparisons on zero-padded yyyy/MM/dd values, which order
                    // correctly only if the stored dates use the same form.
                    DataRow[] dr = dt_term.Select("date_start<='" + day_jalali_w
                        + "' AND date_end>='" + day_jalali_w + "'");
                    if (dr.Length != 0)
                    {
                        tag = "invert";
                    }

                    // If several holidays share a date, only the first title is shown and the day
                    // is counted once.
                    dr = dt_holiday.Select("date='" + day_jalali_w + "'");
                    string sub_w = "";
                    if (dr.Length != 0)
                    {
                        sub_w = dr[0]["title"].ToString();
                        tag += " bgi";
                        day_codt += 1;
                    }

                    sat_mlad += 1;
                    if (sat_mlad == 7)
                    {
                        // A holiday is never given the seventh-day mark, and set_color also tests
                        // the holiday tag first.
                        if (!(tag.IndexOf("bgi") > -1))
                        {
                            tag += " noday";
                        }
                        sat_mlad = 0;
                    }

                    // The class keeps the tag words for client script, while the style carries the
                    // color.
                    data = data + "<td title=\"" + day_jalali_w + "\" class=\"" + tag
                        + "\" style=\"" + set_color(tag) + "\" data-title=\"" + sub_w
                        + "\">" + day_co.ToString() + "</td>";
                }

                // The padding runs from mds to 30, adding 31 minus mds cells. For example, 29 days
                // get two empty cells and 31 days get none.
                for (day_co = mds; day_co < 31; day_co += 1)
                {
                    data += "<td class=\"empty\"></td>";
                }

                data = data + "<td>" + day_codt.ToString() + "</td>";
                data += "</tr>";
            }
            data += "</tbody>";

            // Starting from empty strings lets the client receive blanks when fewer than two terms
            // begin this year.
            datam = new string[] { "", "", "", "", "" };
            datam[0] = "<table class=\"calendar\">" + color_butt + data + "</table>";

            // Slots 1 and 2 hold the earliest term and slots 3 and 4 the next one. Any later terms
            // are dropped.
            if (dr_term.Length != 0)
            {
                datam[1] = dr_term[0]["date_start"].ToString();
                datam[2] = dr_term[0]["date_end"].ToString();
            }
            if (dr_term.Length > 1)
            {
                datam[3] = dr_term[1]["date_start"].ToString();
                datam[4] = dr_term[1]["date_end"].ToString();
            }

            return datam;
        }

        /// <summary>
        /// Chooses one of six backgrounds through substring tests. The holiday tag is tested first,
        /// then the seventh-day mark, then term-only days. Within each case, the term tag selects
        /// between two colors.
        /// </summary>
        private static string set_color(string tag)
        {
            string b = "";
            if (tag.IndexOf("bgi") > -1)
            {
                if (tag.IndexOf("invert") > -1)
                {
                    b = "#004aad";
                }
                else
                {
                    b = "#a9e5ef";
                }
            }
            else if (tag.IndexOf("noday") > -1)
            {
                if (tag.IndexOf("invert") > -1)
                {
                    b = "#5e17eb";
                }
                else
                {
                    b = "#ffde59";
                }
            }
            else if (tag.IndexOf("invert") > -1)
            {
                b = "#b46cff";
            }
            else
            {
                b = "#cdf6ee";
            }

            return "color: black; background-color: " + b;
        }
    }
}
