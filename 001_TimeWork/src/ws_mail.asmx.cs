/*
 * Web service methods for script callers that resolve shift and request data. get_shift_date works
 * out the shift code and title an employee row has on a date. It first needs a sync row whose date
 * range covers the date, then prefers a per-day record, then falls back to a rotation pattern or a
 * fixed shift with weekly and holiday off days. Last, it swaps in a message for day-off or
 * past-midnight shifts. The load_request methods filter the shared cls_request.dt_request table by
 * session language plus a kind and/or id, order by show_order and return JSON.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Data;

namespace TimeWork
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public partial class ws_mail : System.Web.Services.WebService
    {
        /// <summary>
        /// Returns four strings: a message, the shift code, the shift title and, only when by_list
        /// is 60, a JSON list of selectable shifts. Slot 3 stays null in every other case.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string[] get_shift_date(int prow, string date, int by_list)
        {
            string[] result = new string[4];
            result[0] = "";//info or error message 
            result[1] = "";//shift code
            result[2] = "";//shift title

            // On an invalid date, slots 0 and 1 hold the f_global.wait and please_wait values, so
            // slot 1 is not a shift code here.
            if (!fnc.is_date(date))
            {
                result[0] = f_global.wait;
                result[1] = f_global.please_wait;
                return result;
            }
            MSSQL objMSSQL = new MSSQL();
            // Doubling single quotes lets the date sit inside the SQL string literals of every
            // query below, not just this one.
            string date_literal = date.Replace("'", "''");

            string[] param = new string[7];
            // Finds the sync row for this prow whose min_date..max_date range covers the date.
            // Only the first matching row is read from here on.
            param[0] = "select * from dbo.employees_job_date_sync where cur_row='";
            param[1] = prow.ToString();
            param[2] = "' and min_date<='";
            param[3] = date_literal;
            param[4] = "' and max_date>='";
            param[5] = date_literal;
            param[6] = "'";
            DataTable dt_job_date_sync = objMSSQL.Select(string.Concat(param));

            // With no covering range, the method returns at once and skips the message step at the
            // end.
            if (dt_job_date_sync.Rows.Count == 0)
            {
                result[0] = f_global.wait;
                result[1] = f_global.free_day;
                dt_job_date_sync.Dispose();
                return result;
            }

            DataTable dt_job_date;
            // The option list is built before the day's shift is known, so the caller gets it
            // whatever the result. Row "0" with the day-off title comes first when
            // w_options.shift_list_add_free is set. Visible shifts of the sync row's shift_type
            // follow, sorted by title.
            if (by_list == 60)
            {
                DataTable dt_result = new DataTable();
                dt_result.Columns.Add("main_code");
                dt_result.Columns.Add("title");

                if (w_options.shift_list_add_free)
                {
                    dt_result.Rows.Add(new object[] { "0", "مرخصی روزانه" });
                }

                //ست کردن شیفت کاری
                DataRow[] dr_all_shift = cls_shift.dt_all_shift.Select
                (
                    "shift_type=" + dt_job_date_sync.Rows[0]["shift_type"].ToString() + " and item_is_view='1'", "title"
                );
                for (int i = 0; i < dr_all_shift.Length; i++)
                {
                    // Each title is shown with its time span, for example "Morning (08:00 -
                    // 16:00)".
                    dt_result.Rows.Add(new object[] { dr_all_shift[i]["main_code"].ToString(), dr_all_shift[i]["title"].ToString() + " (" + dr_all_shift[i]["start_time"].ToString() + " - " + dr_all_shift[i]["end_time"].ToString() + ")" });
                }
                result[3] = fnc.JsonTable(dt_result, "rows");
            }

            //بازگرداندن کارکرد روزانه
            string[] param_ = new string[5];
            // A per-day record takes priority. If its cur_shift_code is non-empty, slot 1 is
            // filled and the rotation and fixed-shift logic below is skipped.
            param_[0] = "select cur_shift_code,title from dbo.employees_job_date where prow='";
            param_[1] = prow.ToString();
            param_[2] = "' and date='";
            param_[3] = date_literal;
            param_[4] = "'";
            dt_job_date = objMSSQL.Select(string.Concat(param_));
            if (dt_job_date.Rows.Count != 0)
            {
                result[0] = "ok";
                result[1] = dt_job_date.Rows[0]["cur_shift_code"].ToString();
                result[2] = dt_job_date.Rows[0]["title"].ToString();
                dt_job_date.Dispose();
                dt_job_date_sync.Dispose();
            }
            dt_job_date.Dispose();

            if (result[1] == "")
            {
                // A sync cur_shift_code of "0" means the shift comes from a rotation. If
                // rotation_id is "0" or empty, the day is treated as off with code "0".
                if (dt_job_date_sync.Rows[0]["cur_shift_code"].ToString() == "0")
                {
                    string rotation_id = dt_job_date_sync.Rows[0]["rotation_id"].ToString();
                    if (rotation_id == "0" || rotation_id == "")
                    {
                        result[0] = "ok";
                        result[1] = "0";
                        result[2] = "مرخصی روزانه";
                        dt_job_date_sync.Dispose();
                    }
                    else
                    {
                        DataTable dt_shifts = objMSSQL.Select("select * from dbo.shifts");
                        DataTable dt_holiday = objMSSQL.Select("select * from dbo.holidays where date='" + date_literal + "'");
                        DataTable dt_rotation = objMSSQL.Select("select * from dbo.shift_rotation where main_code=" + rotation_id);
                        bool holiday_off = dt_rotation.Rows[0]["holiday_off"].ToString().Equals("1");
                        string start_date = dt_rotation.Rows[0]["start_date"].ToString();
                        int period = fnc.cint(dt_rotation.Rows[0]["period"].ToString());
                        // shift_list and shift_0..shift_7 are comma lists indexed by the position
                        // within the period. The position is never 0, so entry 0 is never read,
                        // and each list needs at least period+1 entries.
                        string[] day_codes = dt_rotation.Rows[0]["shift_list"].ToString().Split(new char[] { ',' });
                        string[] shift_0 = dt_rotation.Rows[0]["shift_0"].ToString().Split(new char[] { ',' });
                        string[] shift_1 = dt_rotation.Rows[0]["shift_1"].ToString().Split(new char[] { ',' });
                        string[] shift_2 = dt_rotation.Rows[0]["shift_2"].ToString().Split(new char[] { ',' });
                        string[] shift_3 = dt_rotation.Rows[0]["shift_3"].ToString().Split(new char[] { ',' });
                        string[] shift_4 = dt_rotation.Rows[0]["shift_4"].ToString().Split(new char[] { ',' });
                        string[] shift_5 = dt_rotation.Rows[0]["shift_5"].ToString().Split(new char[] { ',' });
                        string[] shift_6 = dt_rotation.Rows[0]["shift_6"].ToString().Split(new char[] { ',' });
                        string[] shift_7 = dt_rotation.Rows[0]["shift_7"].ToString().Split(new char[] { ',' });
                        int week_day = fnc.get_week_day(date);
                        // The day count may be negative, which is why the modulo below is split by
                        // sign.
                        long days = fnc.get2dateToDay(date, start_date);
                        int last_code_spans = 0;
                        // This maps any day count to a position from 1 to period. With period 4:
                        // days 0 gives 1, days 6 gives 6%4=2+1=3, and days -1 gives 4-1=3+1=4.
                        // Days -4 gives 4-0=4+1=5, which wraps to 1, so the count runs on across
                        // start_date.
                        if (days >= 0)
                        {
                            last_code_spans = (int)(days % period);
                        }
                        else
                        {
                            last_code_spans = period - (int)(-days % period);
                        }
                        last_code_spans += 1;
                        if (last_code_spans > period) last_code_spans = 1;

                        // The day-off result is the default. It stays when the date is a holiday
                        // and the rotation's holiday_off is "1".
                        result[0] = "ok";
                        result[1] = "0";
                        result[2] = "مرخصی روزانه";
                        if (dt_holiday.Rows.Count == 0 || !holiday_off)
                        {
                            // The shift_list entry at the position is the base code for every
                            // weekday.
                            result[1] = day_codes[last_code_spans];

                            string char_span_val = "";
                            // The weekday's own list overrides the base code unless its entry is
                            // "-" or empty. A week_day outside 0..7 leaves char_span_val empty, so
                            // the base code stands.
                            switch (week_day)
                            {
                                case 0:
                                    char_span_val = shift_0[last_code_spans];
                                    break;
                                case 1:
                                    char_span_val = shift_1[last_code_spans];
                                    break;
                                case 2:
                                    char_span_val = shift_2[last_code_spans];
                                    break;
                                case 3:
                                    char_span_val = shift_3[last_code_spans];
                                    break;
                                case 4:
                                    char_span_val = shift_4[last_code_spans];
                                    break;
                                case 5:
                                    char_span_val = shift_5[last_code_spans];
                                    break;
                                case 6:
                                    char_span_val = shift_6[last_code_spans];
                                    break;
                                case 7:
                                    char_span_val = shift_7[last_code_spans];
                                    break;
                            }
                            if (char_span_val != "-")
                            {
                                if (char_span_val != "")
                                {
                                    result[1] = char_span_val;
                                }
                            }
                            // The title comes from dbo.shifts by main_code. Slot 1 must therefore
                            // match an existing main_code, or indexing the empty selection throws.
                            result[2] = dt_shifts.Select("main_code=" + result[1])[0]["title"].ToString();
                        }
                        dt_shifts.Dispose();
                        dt_holiday.Dispose();
                        dt_rotation.Dispose();
                        dt_job_date_sync.Dispose();
                    }
                }
                else
                {
                    // For a fixed shift, the day is off when the date is a holiday and the sync
                    // row's holiday_off is "1", or when get_flag reports the weekday set in
                    // week_off.
                    string week_off = dt_job_date_sync.Rows[0]["week_off"].ToString();
                    int week_day = fnc.get_week_day(date);
                    DataTable dt_holiday = objMSSQL.Select("select * from dbo.holidays where date='" + date_literal + "'");
                    if ((dt_holiday.Rows.Count > 0 && dt_job_date_sync.Rows[0]["holiday_off"].ToString() == "1") || f_convert.get_flag(week_off, week_day) == 1)//روز تعطیل هفتگی
                    {
                        result[0] = "ok";
                        result[1] = "0";
                        result[2] = "مرخصی روزانه";
                        dt_holiday.Dispose();
                        dt_job_date_sync.Dispose();
                    }
                    else
                    {
                        result[0] = "ok";
                        result[1] = dt_job_date_sync.Rows[0]["cur_shift_code"].ToString();
                        result[2] = dt_job_date_sync.Rows[0]["title"].ToString();
                        dt_holiday.Dispose();
                        dt_job_date_sync.Dispose();
                    }
                }
            }

            // The final message replaces "ok", so a caller cannot rely on slot 0 being "ok" for a
            // resolved shift. Code "0" always gets free_day_msg.
            if (result[1] == "0")
            {
                result[0] = cls_message.get_text("free_day_msg");
            }
            else if (result[1] != "")
            {
                // This lookup matches the "code" column of the cached shift table, while the
                // options and the rotation title use main_code. Only the first match by main_code
                // is checked.
                DataRow[] dr_shift = cls_shift.dt_all_shift.Select("code=" + result[1], "main_code");
                if (dr_shift.Length != 0)
                {
                    // A shift whose start plus duration exceeds 1440, one day in minutes, runs
                    // past midnight. For example, if start converts to 1320 and duration to 480,
                    // the sum is 1800, so night_shift_msg is set.
                    if (fnc.time_to_minute(dr_shift[0]["start_time"].ToString()) + fnc.time_to_minute(dr_shift[0]["duration"].ToString()) > 1440)
                    {
                        result[0] = cls_message.get_text("night_shift_msg");
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Returns every column of the matching rows, turned into a table by fnc.rows_table.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string load_request(string request_kind_id)
        {
            DataTable dt4 = cls_request.dt_request;

            string[] param = new string[5];
            param[0] = "(lang='";
            // Language comes from the session, defaulting to "fa". Only rows in that language are
            // returned.
            param[1] = f_global.get_session(HttpContext.Current, "lang", "fa");
            param[2] = "' and request_kind_id=";
            // The id is inserted unquoted into a DataTable.Select expression. It must therefore
            // form a valid numeric comparison, e.g. "(lang='fa' and request_kind_id=3)".
            param[3] = request_kind_id;
            param[4] = ")";

            DataRow[] dr2 = dt4.Select(string.Concat(param), "show_order");

            return fnc.JsonTable(fnc.rows_table(dr2), "rows");
        }

        /// <summary>
        /// Same filter as load_request but on request_id, and the result is reduced to only the
        /// main_code and title columns.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string load_request_by_id(string request_id)
        {
            DataTable dt3 = new DataTable();
            dt3.Columns.Add("main_code");
            dt3.Columns.Add("title");

            DataTable dt = cls_request.dt_request;

            string[] param = new string[5];
            param[0] = "(lang='";
            param[1] = f_global.get_session(HttpContext.Current, "lang", "fa");
            param[2] = "' and request_id=";
            // As above, request_id goes into the filter expression verbatim, unquoted.
            param[3] = request_id;
            param[4] = ")";

            DataRow[] dr = dt.Select(string.Concat(param), "show_order");


            for (int i = 0; i < dr.Length; i++)
            {
                dt3.Rows.Add(new object[] { dr[i]["main_code"].ToString(), dr[i]["title"].ToString() });
            }


            return fnc.JsonTable(dt3, "rows");

        }


        /// <summary>
        /// Combines both filters with "and". It has no WebMethod attribute, so the service does not
        /// publish it to callers.
        /// </summary>
        public string load_request_multi(string request_kind_id, string request_id)
        {
            DataTable dt3 = new DataTable();
            dt3.Columns.Add("main_code");
            dt3.Columns.Add("title");

            DataTable dt = cls_request.dt_request;

            string[] param = new string[7];
            param[0] = "(lang='";
            param[1] = f_global.get_session(HttpContext.Current, "lang", "fa");
            param[2] = "' and request_kind_id=";
            param[3] = request_kind_id;
            param[4] = " and request_id=";
            param[5] = request_id;
            param[6] = " )";

            DataRow[] dr = dt.Select(string.Concat(param), "show_order");


            for (int i = 0; i < dr.Length; i++)
            {
                dt3.Rows.Add(new object[] { dr[i]["main_code"].ToString(), dr[i]["title"].ToString() });
            }


            // The output shape matches load_request_by_id: JSON rows of main_code and title under
            // "rows".
            return fnc.JsonTable(dt3, "rows");
        }
    }
}
