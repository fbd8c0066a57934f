/*
 * Builds the meeting monitoring page's live status table and summary counts, returned to client
 * script by a static page method. `Page_Load` only runs the access check. `get_monitor` walks the
 * rows of `cls_meeting.dt_meet_monitoring` and emits one HTML table row per entry. For each row it
 * runs a separate query against `site_esn_log`, so the number of queries grows with the number of
 * rows. It then runs one grouped count over today's `site_esn` records and packs the HTML and six
 * counters into a seven-slot string array.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace TimeWork
{
    public class page_meet_monitoring : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            // The access condition is built from this page's `Title`, so the title set in markup
            // must match the stored `page_name` value.
            Func_General.check_access("page_name = '" + this.Title + "'");

        }


        /// <summary>
        /// Static page method that client script can call with session state enabled. Each call
        /// re-reads the monitoring table and database, so the result reflects the moment of the
        /// call.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] get_monitor()
        {
            // Slot 0 holds the concatenated `<tr>` markup and slots 1 to 6 hold counters as
            // strings; the client reads them by position.
            string[] staff_meet_status = new string[7];

            string staff_list_meeting_status = "";

            // One `MSSQL` instance serves both the per-row log queries and the final count query.
            MSSQL mssql = new MSSQL();
            DataTable dt_monitoring = cls_meeting.dt_meet_monitoring;
            // Each row emits ten cells in this order: name, post, unit, title with description and
            // contact, date/time, status-1 badge or start time, log, delay/absence/place, details
            // link, and the status-2 badge.
            for (int i = 0; i < dt_monitoring.Rows.Count; i++)
            {
                string staff_name = dt_monitoring.Rows[i]["esn_name"].ToString();
                staff_list_meeting_status = staff_list_meeting_status + @"
                                            <tr style='background-color: white;'>   
                                                <td >" + HttpUtility.HtmlEncode(staff_name) + @"</td>";

                staff_list_meeting_status = staff_list_meeting_status + "<td>" + HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_post"].ToString())
                                            + "</td><td>" + HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_unit"].ToString()) + "</td>";

                // Values are HTML-encoded before tags are wrapped around them, so only the tags
                // added here stay live markup.
                string meet_desc = HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_desc"].ToString());
                string staff_tel = HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_tel"].ToString());
                string staff_mobile = HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_mobile"].ToString());

                if (meet_desc.Length > 0)
                {
                    meet_desc = "<br/><small>" + meet_desc + "</small>";
                }

                // A phone is kept only if it has visible text other than a lone dash, so "-" or "
                // - " yields an empty string.
                if (staff_tel != null && staff_tel.Trim() != "" && staff_tel.Replace(" ", "") != "-")
                {
                    staff_tel = "تلفن: " + staff_tel;
                }
                else
                {
                    staff_tel = "";
                }

                // A mobile of "0" is treated as missing, the same as a blank value.
                if (staff_mobile != null && staff_mobile.Trim() != "" && staff_mobile.Trim() != "0")
                {
                    staff_mobile = "موبایل: " + staff_mobile;
                }
                else
                {
                    staff_mobile = "";
                }

                // Both parts empty gives " - ", which collapses to "-" without spaces and is
                // cleared. Mobile alone gives "موبایل: X - " and is shown with a trailing dash.
                string staff_contact = staff_mobile + " - " + staff_tel;
                if (staff_contact != null && staff_contact.Trim() != "" && staff_contact.Replace(" ", "") != "-")
                {
                    staff_contact = "<br/><small class='text-muted'>" + staff_contact + "</small>";
                }
                else
                {
                    staff_contact = "";
                }

                staff_list_meeting_status = staff_list_meeting_status + "<td>" + HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_title"].ToString())
                                            + meet_desc + staff_contact + "</td>";

                staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'>" + HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_date"].ToString())
                                            + "<br/>" + HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_time"].ToString()) + "</td>";

                string check_status = dt_monitoring.Rows[i]["esn_meet_status"].ToString();

                // Status 1 shows a green "today" badge only when `esn_date` is textually equal to
                // `strNow_Date()`, so both must use the same format. Otherwise it shows a yellow
                // "another day" badge.
                if (check_status == "1")
                {
                    if (Date_Time.strNow_Date() == dt_monitoring.Rows[i]["esn_date"].ToString())
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'><span class='badge bg-green' >امروز</span></td>";
                    }
                    else
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'><span class='badge bg-yellow' >روز دیگر</span></td>";
                    }
                }
                else
                {
                    // Hour and minute are joined as stored, with no zero padding, so 9 and 5
                    // render as "9:5".
                    staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'>" + HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_timeh"].ToString())
                                            + ":" + HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_timem"].ToString()) + "</td>";
                }

                // Single quotes in the name are doubled so it stays inside the SQL literal. Log
                // rows are matched by name, not by `esn_id`.
                DataTable dt_log = mssql.Select("select * from site_esn_log where log_esn_name = '" + staff_name.Replace("'", "''") + "'");

                staff_list_meeting_status = staff_list_meeting_status + "<td >";

                for (int j = 0; j < dt_log.Rows.Count; j++)
                {
                    string log_type = dt_log.Rows[j]["log_type"].ToString();

                    // Type 0 prints only the text. Type 1 prints date, time and "entry". Type 2
                    // prints date, time and "exit". Other types print nothing.
                    if (log_type == "0")
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<span>" + HttpUtility.HtmlEncode(dt_log.Rows[j]["log_text"].ToString()) + "</span>";
                    }
                    else if (log_type == "1")
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<span class='log-item'>" + HttpUtility.HtmlEncode(dt_log.Rows[j]["log_date"].ToString())
                                            + " " + HttpUtility.HtmlEncode(dt_log.Rows[j]["log_time"].ToString()) + " ورود: " + HttpUtility.HtmlEncode(dt_log.Rows[j]["log_text"].ToString()) + "</span>";
                    }
                    else if (log_type == "2")
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<span class='log-item'>" + HttpUtility.HtmlEncode(dt_log.Rows[j]["log_date"].ToString())
                                            + " " + HttpUtility.HtmlEncode(dt_log.Rows[j]["log_time"].ToString()) + " خروج: " + HttpUtility.HtmlEncode(dt_log.Rows[j]["log_text"].ToString()) + "</span>";
                    }

                    // A `<br/>` goes between consecutive log rows, including after a row of an
                    // unrecognised type, which can leave a blank line.
                    if (j + 1 < dt_log.Rows.Count)
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<br/>";
                    }

                }

                staff_list_meeting_status = staff_list_meeting_status + "</td>";

                string delay_text = "";
                // Delay compares only minutes since midnight and ignores `esn_date`. Start 10:00
                // is 600, now 10:30 is 630 and wait 15 gives 30 > 15, so "delay". Non-numeric
                // hour, minute or wait values make `Convert.ToInt32` throw and fail the whole
                // call.
                if (check_status == "2" || check_status == "3" || check_status == "4")
                {
                    int start_m = Convert.ToInt32(dt_monitoring.Rows[i]["esn_timeh"].ToString()) * 60 + Convert.ToInt32(dt_monitoring.Rows[i]["esn_timem"].ToString());

                    int now_m = Convert.ToInt32(DateTime.Now.ToString("HH")) * 60 + Convert.ToInt32(DateTime.Now.ToString("mm"));

                    int wait_m = Convert.ToInt32(dt_monitoring.Rows[i]["esn_wait"].ToString());

                    if (now_m - start_m > wait_m)
                    {
                        delay_text = "تاخیر";
                    }
                }

                // Statuses 3 and 4 always show "not in meeting", preceded by the red delay badge
                // when the wait time was exceeded.
                if (check_status == "3" || check_status == "4")
                {
                    if (delay_text != "")
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'><span class='badge bg-red' >" + delay_text
                                            + "</span><br/><span class='badge bg-yellow' >در جلسه نیست</span></td>";
                    }
                    else
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'><span class='badge bg-yellow' >در جلسه نیست</span></td>";
                    }
                }
                else if (check_status == "5")
                {
                    // Status 5 shows the place and its extension instead of any delay badge, even
                    // though no delay is computed for it.
                    staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'>" + HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_place"].ToString())
                                            + "<br/>" + HttpUtility.HtmlEncode(dt_monitoring.Rows[i]["esn_placeext"].ToString()) + "</td>";
                }
                else
                {
                    if (delay_text != "")
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'><span class='badge bg-red' >" + delay_text + "</span></td>";
                    }
                    else
                    {
                        staff_list_meeting_status = staff_list_meeting_status + "<td></td>";
                    }
                }

                // Values are escaped for a JavaScript string first and then HTML-encoded, because
                // the browser HTML-decodes the `onclick` attribute before running it as script.
                staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'><a href='#' onclick=\"meet_detail('" + HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(dt_monitoring.Rows[i]["esn_id"].ToString()))
                                            + "','" + HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(dt_monitoring.Rows[i]["esn_sign"].ToString())) + "','" + HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(dt_monitoring.Rows[i]["esn_official"].ToString()))
                                            + "');\">جزئیات</a></td>";

                // Only status 2 gets the green "is in meeting" badge; every other status leaves
                // this last cell empty.
                if (check_status == "2")
                {
                    staff_list_meeting_status = staff_list_meeting_status + "<td style='text-align: center;'><span class='badge bg-green' >در جلسه است</span></td>";
                }
                else
                {
                    staff_list_meeting_status = staff_list_meeting_status + "<td></td>";
                }

                staff_list_meeting_status = staff_list_meeting_status + "</tr>";
            }

            staff_meet_status[0] = staff_list_meeting_status;

            // Counts cover records whose start or end date is today by string equality. This set
            // can differ from the rows rendered above.
            DataTable dt_staff_num = mssql.Select("select esn_meet_status, count(*) as cnt from site_esn where esn_date = '" + Date_Time.strNow_Date()
                                            + "' or esn_date_end = '" + Date_Time.strNow_Date() + "' group by esn_meet_status");

            int all_esn = 0;
            int in_meeting_esn = 0;
            int out_meeting_esn = 0;
            int ch_early_esn = 0;
            int ch_nomeet_esn = 0;
            int ch_end_esn = 0;
            // The query groups by status, so each status appears at most once and a plain
            // assignment captures its count.
            for (int i = 0; i < dt_staff_num.Rows.Count; i++)
            {
                // The total adds every group, including statuses outside 1 to 5, so it can exceed
                // the sum of the slots below.
                all_esn += Convert.ToInt32(dt_staff_num.Rows[i]["cnt"].ToString());

                string status = dt_staff_num.Rows[i]["esn_meet_status"].ToString();

                if (status == "1")
                {
                    in_meeting_esn = Convert.ToInt32(dt_staff_num.Rows[i]["cnt"].ToString());
                }
                else if (status == "2")
                {
                    out_meeting_esn = Convert.ToInt32(dt_staff_num.Rows[i]["cnt"].ToString());
                }
                else if (status == "3")
                {
                    ch_early_esn = Convert.ToInt32(dt_staff_num.Rows[i]["cnt"].ToString());
                }
                else if (status == "4")
                {
                    ch_nomeet_esn = Convert.ToInt32(dt_staff_num.Rows[i]["cnt"].ToString());
                }
                else if (status == "5")
                {
                    ch_end_esn = Convert.ToInt32(dt_staff_num.Rows[i]["cnt"].ToString());
                }
            }


            staff_meet_status[1] = all_esn.ToString();

            staff_meet_status[2] = in_meeting_esn.ToString();

            // Slot 3 adds statuses 2 and 3, so status-3 records are counted both here and on their
            // own in slot 4.
            staff_meet_status[3] = (out_meeting_esn + ch_early_esn).ToString();

            staff_meet_status[4] = ch_early_esn.ToString();

            staff_meet_status[5] = ch_nomeet_esn.ToString();

            staff_meet_status[6] = ch_end_esn.ToString();

            return staff_meet_status;

        }



    }

}
