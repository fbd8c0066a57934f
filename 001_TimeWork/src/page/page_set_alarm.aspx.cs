/*
 * Serves a calendar page whose content comes entirely from static page methods called by the
 * client, while Page_Load does nothing. load_calendar reads a month's tblAssignment and tblAlarm
 * rows once, then walks the month day by day to build a month grid and a list of day rows as HTML
 * strings. load_calendar_scroll builds only list rows, starting after a given day. save_alarm,
 * delete_alarm and set_isread change the tblAlarm row for one date, and the alarm reads and writes
 * match rows on fnc.GetMacAddressUser(). Dates are yyyy/MM/dd strings, and element ids built from
 * a date's month and day tie its grid cell, list row and alarm row together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace TimeWork.page
{
    public partial class page_set_alarm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, so it's
        /// becomes it''s; null is returned as null.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_calendar(int year, int month)
        {
            // Index 0 receives the month grid rows and index 1 the tbody of per-day list rows;
            // both are filled in the same pass over the days.
            string[] out_string = new string[2] { "", "" };
            string table = "", week = "";
            int day_name_index;
            MSSQL s = new MSSQL();
            // For year 2024 and month 5 this is 2024/05/01; its first eight characters, 2024/05/,
            // are the LIKE prefix that selects every row of that month.
            string search = year + "/" + month.ToString("00") + "/01";
            string[] srch = new string[5];
            srch[0] = year.ToString();
            srch[1] = "/";
            srch[2] = month.ToString("00");
            srch[3] = "/";
            // The five parts join into the month's last date, and lst is the day after it, so the
            // loop below stops once the last day has been written.
            srch[4] = fnc.get_days_of_month(search).ToString();
            string lst = fnc.add_one_day(String.Concat(srch));
            // Both tables are read once and the connection is closed; the per-day lookups later
            // use DataTable.Select in memory.
            bool ret = s.Connect();
            DataTable dt1 = s.Select("select * from tblAssignment where date like '" + search.Substring(0, 8) + "%'", false);
            DataTable dt_day_last = s.Select("select * from tblAlarm where date like '" + search.Substring(0, 8) + "%' and ip_computer='" + fnc.GetMacAddressUser() + "'", false);
            s.Disconnect();

            table += "<tr>";
            week += "<tbody>";
            for (int i = 0; i < 7; i++)
                table += "<th>" + fnc.DayNames[i] + "</th>";
            table += "</tr><tr>";
            string day_ = search;
            // d1 is the weekday column of the first day, from 0 to 6, and that many empty cells
            // pad the first grid row.
            int d1 = fnc.get_week_day(day_);
            day_name_index = d1;
            for (int i = 0; i < d1; i++)
            {
                table += "<td></td>";
            }
            // Each pass writes one grid cell to table and one list entry to week for day_, then
            // advances the date and the column.
            while (day_ != lst)
            {
                table += "<td>";
                string style_className = string.Empty;
                // day_name_index follows d1 for the weekday label and wraps from 7 back to 0.
                if (day_name_index == 7) day_name_index = 0;

                // Days in column 6 and days that have a tblAssignment row share the style_friday
                // class.
                if (d1 == 6)
                    style_className = "style_friday";
                else
                    if (dt1.Select("date='" + day_ + "'").Count() > 0)
                    style_className = "style_friday";

                string width_arr = "style='width:50px;text-align:center;'";
                string today_style = string.Empty;
                string row_style = "font-weight:100;";
                // A day equal to fnc.get_miladi() gets a blue border and a bold list row; get_date
                // returns the same value to the client.
                if (day_ == fnc.get_miladi())
                {
                    width_arr = "style='border:3px solid #3893ff;border-radius: .3rem;width:50px;text-align:center;'";
                    today_style = "font-weight:100;";
                    row_style = "font-weight:bold;";
                }

                // Ids join month and day, so 2024/05/12 gives row_0512; bell_, note_ and alarm_
                // use the same suffix.
                week += "<tr id='row_" + day_.Split('/')[1] + day_.Split('/')[2] + "' style='border: 1px solid #fff;" + row_style + "'><td><span " + width_arr + " class='" + style_className + "'>" + fnc.DayNames[day_name_index] + "</span><span " + width_arr + ">";
                week += "</span><br/><span " + width_arr + " class='day_date " + style_className + "'>" + day_ + "</span><span " + width_arr + ">";
                day_name_index++;

                DataRow[] alarm_rows = dt_day_last.Select("[date]='" + day_ + "'");
                string alarm_icon = string.Empty;
                string alarm_text = string.Empty;
                string alarm_display = "none";
                if (alarm_rows.Count() > 0)
                {
                    alarm_display = "table-row";
                    // The fourth column of the first matching alarm row is the shown text,
                    // HTML-encoded because it goes into a title attribute and into element
                    // content.
                    alarm_text = HttpUtility.HtmlEncode(dt_day_last.Select("[date]='" + day_ + "'")[0].ItemArray[3].ToString());
                    // No bell is drawn on the get_miladi day, even when that day has an alarm.
                    if (day_ != fnc.get_miladi())
                    {
                        // is_show reads True once set_isread has run; alarms not yet read get the
                        // blink class.
                        if (alarm_rows[0]["is_show"].ToString() == "True")
                            alarm_icon = "<i id='bell_" + day_.Split('/')[1] + day_.Split('/')[2] + "' class='fa fa-bell' aria-hidden='true'></i>";
                        else
                            alarm_icon = "<i id='bell_" + day_.Split('/')[1] + day_.Split('/')[2] + "' class='fa fa-bell blink' aria-hidden='true'></i>";
                    }
                }

                // The day number is parsed from characters 8 and 9, so 05 prints as 5.
                table += "<div class='day_box' data-date='" + day_ + "' title='" + alarm_text + "' style='" + today_style + "'><span " + width_arr + " class='day_num " + style_className + "'>" + int.Parse(day_.Substring(8, 2)).ToString() + "</span><span " + width_arr + ">" + alarm_icon +
                         "</span><span id='note_" + day_.Split('/')[1] + day_.Split('/')[2] + "' style='display:none'>" + alarm_text + "</span></div>";
                table += "</td>";

                // The list reuses the bell without blinking, and the arrow button calls next_day
                // with this date.
                week += "</span>" + alarm_icon.Replace(" blink", "") + "</td><td style='width:50px;text-align:center;'><button type='button' style='font-size:20px;width:100%; border:none;background:transparent;' onclick=\"next_day('" + day_ + "')\"><i class='fa fa-arrow-left' aria-hidden='true'></i></button></td>";
                // A second row holds the alarm text and stays hidden unless the day has an alarm.
                week += "</tr><tr style='display:" + alarm_display + ";'><td colspan='2' id='alarm_" + day_.Split('/')[1] + day_.Split('/')[2] + "'>" + alarm_text + "</td></tr>";

                day_ = fnc.add_one_day(day_);
                d1++;
                // After column 6 the grid row is closed and a new one is opened.
                if (d1 >= 7)
                {
                    d1 = 0;
                    table += "</tr>\n<tr>";
                }
            }
            table += "</tr>";
            week += "</tbody>";
            out_string[0] = table;
            out_string[1] = week;
            return out_string;
        }


        /// <summary>
        /// Builds only list rows, like the second output of load_calendar, from the day after l_day
        /// to the month's end; a read alarm shows a grey bell and an unread one an orange bell
        /// instead of blinking.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_calendar_scroll(int year, int month, string l_day)
        {
            string table = "", last_day;
            MSSQL s = new MSSQL();
            // If l_day's day part is nonzero, output starts on the next day of l_day's month in
            // the given year, so 2024/05/14 gives 2024/05/15; a day part of 00 starts at the first
            // of the month.
            if (int.Parse(l_day.Substring(8, 2)) != 0)
                last_day = year + "/" + l_day.Substring(5, 2) + "/" + (int.Parse(l_day.Substring(8, 2)) + 1).ToString("00");
            else
                last_day = year + "/" + month.ToString("00") + "/01";
            string[] srch = new string[5];
            srch[0] = year.ToString();
            srch[1] = "/";
            srch[2] = month.ToString("00");
            srch[3] = "/";
            // The end bound comes from the month argument, not from l_day's month.
            srch[4] = fnc.get_days_of_month(last_day).ToString();
            string lst = fnc.add_one_day(String.Concat(srch));
            bool ret = s.Connect();
            DataTable dt1 = s.Select("select * from tblAssignment where date like '" + sql_text(last_day.Substring(0, 8)) + "%'", false);
            DataTable dt_day_last = s.Select("select * from tblAlarm where date like '" + sql_text(last_day.Substring(0, 8)) + "%' and ip_computer='" + fnc.GetMacAddressUser() + "'", false);
            s.Disconnect();
            string search = last_day;

            int d1 = fnc.get_week_day(last_day);
            int day_name_index = d1;
            while (search != lst)
            {
                string style_className = string.Empty;
                if (day_name_index == 7) day_name_index = 0;

                if (d1 == 6)
                    style_className = "style_friday";
                else if (dt1.Select("date='" + search + "'").Count() > 0) style_className = "style_friday";

                string width_arr = "style='width:50px;text-align:center;'";
                string row_style = "font-weight:100;";
                if (search == fnc.get_miladi())
                {
                    width_arr = "style='border:3px solid #3893ff;border-radius: .3rem;width:50px;text-align:center;'";
                    row_style = "font-weight:bold;";
                }

                table += "<tr id='row_" + search.Split('/')[1] + search.Split('/')[2] + "' style='border: 1px solid #fff;" + row_style + "'><td><span " + width_arr + " class='" + style_className + "'>" + fnc.DayNames[day_name_index] + "</span><span " + width_arr + ">";
                table += "</span><br/><span " + width_arr + " class='day_date " + style_className + "'>" + search + "</span><span " + width_arr + ">";
                day_name_index++;

                DataRow[] alarm_rows = dt_day_last.Select("[date]='" + search + "'");
                string alarm_icon = string.Empty;
                string alarm_text = string.Empty;
                string alarm_display = "none";
                if (alarm_rows.Count() > 0)
                {
                    alarm_display = "table-row";
                    alarm_text = HttpUtility.HtmlEncode(dt_day_last.Select("[date]='" + search + "'")[0].ItemArray[3].ToString());
                    if (search != fnc.get_miladi())
                    {
                        if (alarm_rows[0]["is_show"].ToString() == "True")
                            alarm_icon = "<i id='bell_" + search.Split('/')[1] + search.Split('/')[2] + "' class='fa fa-bell' style='color:#999;' aria-hidden='true'></i>";
                        else
                            alarm_icon = "<i id='bell_" + search.Split('/')[1] + search.Split('/')[2] + "' class='fa fa-bell' style='color:#f0ad4e;' aria-hidden='true'></i>";
                    }
                }

                table += "</span>" + alarm_icon + "</td><td style='width:50px;text-align:center;'><button type='button' style='font-size:20px;width:100%; border:none;background:transparent;' onclick=\"next_day('" + search + "')\"><i class='fa fa-arrow-left' aria-hidden='true'></i></button></td>";
                table += "</tr><tr style='display:" + alarm_display + ";'><td colspan='2' id='alarm_" + search.Split('/')[1] + search.Split('/')[2] + "'>" + alarm_text + "</td></tr>";

                search = fnc.add_one_day(search);
                d1++;
                // With no grid here, d1 only drives the column-6 styling.
                if (d1 >= 7)
                {
                    d1 = 0;
                }
            }
            // The output ends with an empty row.
            table += "<tr></tr>";
            return table;
        }
        /// <summary>
        /// Looks up an alarm for the date and the GetMacAddressUser() value, then returns alarm_ok
        /// after updating it or alarm_insert after inserting a new one.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_alarm(string date, string message)
        {
            MSSQL s = new MSSQL();
            string mac1;
            string remote_host1;
            mac1 = fnc.GetMacAddress();
            remote_host1 = System.Web.HttpContext.Current.Request.UserHostAddress;
            bool ret = s.Connect();
            if (s.Select(@"select * from tblAlarm where date='" + sql_text(date) + "' " +
             "                  and ip_computer='" + fnc.GetMacAddressUser() + "'", false).Rows.Count > 0)
            {
                // The update writes fnc.GetMacAddress() to ip_computer and the request's host
                // address to user_id; the N'...' literal keeps Unicode message text.
                s.Select(@"update tblAlarm set [text]=N'" + sql_text(message) + "'," +
                    "              ip_computer='" + @mac1 + "'," +
                     "              user_id='" + sql_text(@remote_host1) + "'," +
                    "             [date]='" + sql_text(date) + "' WHERE [date]='" + sql_text(date) + "'" +
                    "              and ip_computer='" + fnc.GetMacAddressUser() + "'", true);
                s.Disconnect();
                return "alarm_ok"; ;

            }
            else
            {
                // The insert fills the same four columns as the update, and the Select argument is
                // true here as for every statement in this class that changes data.
                s.Select(@"Insert tblAlarm(
            [ip_computer]
           ,[user_id]
                   ,[text],[date])
                    values(N'" + @mac1 + "',N'" + sql_text(@remote_host1) + "',N'" + sql_text(message) + "',N'" + sql_text(date) + "')", true);
                s.Disconnect();
                return "alarm_insert";
            }
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_alarm(string date)
        {
            MSSQL s = new MSSQL();
            // Removes the alarm for the date and the GetMacAddressUser() value; the reply is
            // delete_ok whatever number of rows it removes.
            DataTable dt7 = s.Select("delete from tblAlarm where date='" + sql_text(date) + @"' 
              and ip_computer='" + fnc.GetMacAddressUser() + "'", true);
            return "delete_ok";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_date()
        {
            return fnc.get_miladi();
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string set_isread(string date)
        {
            MSSQL s = new MSSQL();
            // Setting is_show to 1 makes later loads show this date's bell as read: steady in
            // load_calendar and grey in load_calendar_scroll.
            s.Select("update tblAlarm set is_show=1 where date='" + sql_text(date) + @"' 
              and ip_computer='" + fnc.GetMacAddressUser() + "'", true);
            return "alarm_ok";
        }

    }
}
