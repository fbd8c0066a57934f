/*
 * Serves a food-reservation request page by logging each visit and exposing two AJAX web methods
 * that return string arrays to the client script. get_shift_date finds the shift a person works on
 * a given date by checking these in order: whether an active shift assignment covers the date, a
 * per-date override in p_access, a rotation schedule when the assigned shift code is "0", and
 * otherwise a fixed shift with weekly and holiday days off. Slot 2 holds "t" or "f", slot 3 an
 * HTML fragment, and slots 5 and 6 the shift code and name. Slots that are never assigned stay
 * null.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Sockets;
using System.Data;
using System.Data.OleDb;

using System.Web.Services;
using System.Web.Script.Serialization;
using FastReport;
using FastReport.Utils;

using TimeWork;
namespace ZalleRex
{
    public partial class page_request_food_reserve : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Records the raw URL of every request, postbacks included, as a web-entrance log
            // entry.
            log.create("", log.log_kind.WEB_ENTRANCE, "", Request.RawUrl);
        }
        [WebMethod]
        public static string[] load()
        {
            // Slots 0 and 1 are left empty, and only slot 2 carries the encoded title key.
            string[] result = new string[3];
            result[0] = "";
            result[1] = "";
            result[2] = HttpUtility.JavaScriptStringEncode("load.title");
            return result;
        }
        [WebMethod]
        public static string[] get_shift_date(int prow,  string date)
        {
            string[] result = new string[10];
            
            // A date that fails fnc.is_date, including a missing one, is replaced by the value of
            // fnc.date_shamsi, so every query below has a date to use.
            if (!fnc.is_date(date)) { date = fnc.date_shamsi(); }
            // Single quotes are doubled because the date is placed inside quoted SQL literals.
            string sql_date = (date ?? "").Replace("'", "''");
            MSSQL dbms = new MSSQL();
            DataTable dt = dbms.Select("SELECT shift_code,shift_name,rotation_id,week_off,off_in_holiday FROM p_prs_shift WHERE prow = " + prow.ToString()
                + " AND start_date <= '" + sql_date + "' AND end_date >= '" + sql_date + "' AND cancel = 0");
            // If no active shift row exists for the person on this date, the method returns "f"
            // with "no_shift" and leaves slot 3 unset.
            if (dt.Rows.Count == 0)
            {
                result[2] = "f";
                result[5] = "no_shift";
                dt.Dispose();
                return result;
            }
            string close = "";
            // When the option is on, the close message key is added unless some p_jetton_other
            // period covers the date.
            if (options.jetton_check_ramezan)
            {
                if (dbms.Select("SELECT id FROM p_jetton_other WHERE start_date <= '" + sql_date + "' AND end_date >= '" + sql_date + "'").Rows.Count == 0)
                {
                   close = "load_validation.ramezan_close";
                }
            }
            result[3] = HttpUtility.JavaScriptStringEncode("<div class='row'>" + close + "</div>");
            DataTable dt_access = dbms.Select("SELECT shift_code,shift_name FROM p_access WHERE prow = " + prow.ToString()
                + " AND date = '" + sql_date + "' AND Cancel = 0");
            // A p_access row for that exact date takes precedence over the rotation and
            // fixed-shift rules below.
            if (dt_access.Rows.Count != 0)
            {
                result[2] = "t";
                result[5] = dt_access.Rows[0]["shift_code"].ToString();
                result[6] = dt_access.Rows[0]["shift_name"].ToString();
                dt_access.Dispose();
                dt.Dispose();
                return result;
            }
            dt_access.Dispose();
            // Shift code "0" means the shift comes from a rotation, and a rotation id of "0" or
            // empty means a day off.
            if (dt.Rows[0]["shift_code"].ToString() == "0")
            {
                string rotation_id = dt.Rows[0]["rotation_id"].ToString();
                if (rotation_id == "0" || rotation_id == "")
                {
                    result[2] = "t";
                    result[5] = "0";
                    result[6] = "off";
                    dt.Dispose();
                    return result;
                }
                DataTable dt_shifts = dbms.Select("SELECT id,shift_name FROM p_shift");
                DataTable dt_holiday = dbms.Select("SELECT id FROM p_holiday WHERE date = '" + sql_date + "'");
                DataTable dt_rotation = dbms.Select("SELECT * FROM p_shift_rotation WHERE id = " + rotation_id);
                bool holiday_off = fnc.IsEqual(dt_rotation.Rows[0]["holiday_off"].ToString(), "1");
                string start_date = dt_rotation.Rows[0]["start_date"].ToString();
                int days_cycle = Convert.ToInt32(dt_rotation.Rows[0]["days_cycle"].ToString());
                string[] shifts = dt_rotation.Rows[0]["shifts"].ToString().Split(new char[] { ',' });
                string[] dow0 = dt_rotation.Rows[0]["dow0"].ToString().Split(new char[] { ',' });
                string[] dow1 = dt_rotation.Rows[0]["dow1"].ToString().Split(new char[] { ',' });
                string[] dow2 = dt_rotation.Rows[0]["dow2"].ToString().Split(new char[] { ',' });
                string[] dow3 = dt_rotation.Rows[0]["dow3"].ToString().Split(new char[] { ',' });
                string[] dow4 = dt_rotation.Rows[0]["dow4"].ToString().Split(new char[] { ',' });
                string[] dow5 = dt_rotation.Rows[0]["dow5"].ToString().Split(new char[] { ',' });
                string[] dow6 = dt_rotation.Rows[0]["dow6"].ToString().Split(new char[] { ',' });
                string[] dow7 = dt_rotation.Rows[0]["dow7"].ToString().Split(new char[] { ',' });
                int dow = fnc.get_week_day(date);
                long day_diff = fnc.get2dateToDay(date, start_date);
                int cycle;
                // Maps the day offset into 1..days_cycle. With days_cycle 4, offset 6 gives 2 and
                // then 3; offset -1 gives 3 and then 4; offset -4 gives 4, then 5, which wraps to
                // 1.
                if (day_diff >= 0)
                {
                    cycle = (int)(day_diff % days_cycle);
                }
                else
                {
                    cycle = days_cycle - (int)(-day_diff % days_cycle);
                }
                cycle += 1;
                if (cycle > days_cycle) { cycle = 1; }
                result[2] = "t";
                result[5] = "0";
                result[6] = "off";
                // On a holiday the day stays off only when the rotation has holiday_off set.
                // Otherwise the cycle position picks the shift.
                if (dt_holiday.Rows.Count == 0 || !holiday_off)
                {
                    // Cycle positions start at 1, so element 0 of each comma list is never read,
                    // and each list needs at least days_cycle + 1 entries.
                    result[5] = shifts[cycle];
                    string dow_shift = "";
                    switch (dow)
                    {
                        case 0:
                            dow_shift = dow0[cycle];
                            break;
                        case 1:
                            dow_shift = dow1[cycle];
                            break;
                        case 2:
                            dow_shift = dow2[cycle];
                            break;
                        case 3:
                            dow_shift = dow3[cycle];
                            break;
                        case 4:
                            dow_shift = dow4[cycle];
                            break;
                        case 5:
                            dow_shift = dow5[cycle];
                            break;
                        case 6:
                            dow_shift = dow6[cycle];
                            break;
                        case 7:
                            dow_shift = dow7[cycle];
                            break;
                    }
                    // A weekday entry of "-" or empty keeps the rotation's default shift for that
                    // position, and any other value replaces it. A weekday outside 0..7 leaves the
                    // entry empty.
                    if (dow_shift != "-")
                    {
                        if (dow_shift != "")
                        {
                            result[5] = dow_shift;
                        }
                    }
                    // Looks up the name in the p_shift table already loaded, taking the first row
                    // whose id equals the chosen code, so such a row is expected to exist.
                    result[6] = dt_shifts.Select("id = " + result[5])[0]["shift_name"].ToString();
                }
                dt_shifts.Dispose();
                dt_holiday.Dispose();
                dt_rotation.Dispose();
                dt.Dispose();
                return result;
            }
            string week_off = dt.Rows[0]["week_off"].ToString();
            int dow_today = fnc.get_week_day(date);
            DataTable dt_today_holiday = dbms.Select("SELECT id FROM p_holiday WHERE date = '" + sql_date + "'");
            // week_off holds one character per weekday, indexed by get_week_day, and "1" marks a
            // weekly day off. A holiday counts only when off_in_holiday is "1".
            if ((dt_today_holiday.Rows.Count > 0 && dt.Rows[0]["off_in_holiday"].ToString() == "1") || week_off[dow_today] == '1')
            {
                result[2] = "t";
                result[5] = "0";
                result[6] = "off";
                dt_today_holiday.Dispose();
                dt.Dispose();
                return result;
            }
            // The day is not off, so the fixed shift's own code and name are returned.
            result[2] = "t";
            result[5] = dt.Rows[0]["shift_code"].ToString();
            result[6] = dt.Rows[0]["shift_name"].ToString();
            dt_today_holiday.Dispose();
            dt.Dispose();
            return result;
        }
    }
}
