/*
 * Decides whether a new request fits the limits stored on its request row, and builds the receiver
 * lists for a request's workflow steps. check_request_limit reads the limits from dt_request and
 * builds day, month and year windows from shift report rows, falling back to plain dates. It sums
 * or counts requests already stored in those windows, then checks how far the dates lie from
 * today. request_date_mul counts working days between two dates. get_reciver_first and
 * get_reciver_next split the '$'-separated strings filled by sys_workflow_struct_nod.group_label
 * into receiver lists, and get_reciver_next moves up levels while the sender or receiver is among
 * them.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace TimeWork
{
    /// <summary>
    /// Summary description for ws_mail
    /// </summary>
    public partial class ws_mail : System.Web.Services.WebService
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null turns into an empty literal.
        /// </summary>
        private static string sql_value(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false with a message in msg at the first limit the request would break, and true
        /// when every check passes. msg is cleared before any check, so a passing request gets an
        /// empty msg.
        /// </summary>
        public static bool check_request_limit(string prow , string request_id , int request_kind_id , string sdate , string edate , int stimevalue , int etimevalue , out string msg)
        {
            // Requested span, e.g. stimevalue 480 and etimevalue 600 give 120; it is checked
            // against the minimum, daily and monthly limits below.
            int sumtime = etimevalue - stimevalue;

            // For these three kinds the request is tied to one shift day. If it ends before the
            // start time in column 3 of the first report row, sdate is moved by shift_date. edate
            // is then forced to equal sdate.
            if ((request_kind_id == request_kind.Morakhasi_Hasti) || (request_kind_id == request_kind.Morakhasi_Ezterari) || (request_kind_id == request_kind.work_mission))
            {
                report_ obj_rep = new report_();
                obj_rep.init();
                obj_rep.run(prow, sdate, sdate, null, true, true, true);
                // Rows[0] is read without a count check, so the report must return a row for this
                // date or this line throws.
                if (etimevalue < ws_data.cint(data_board.get_optext(obj_rep.dt_roz.Rows[0][3])))
                {
                    sdate = common_compute.shift_date(sdate);
                }
                edate = sdate;
            }

            //apply sdate edate date part
            string sd = "", sm = ""; int sy;
            // sd and sm later bound the month window, ed and em the year window; all four come
            // from sdate.
            date_class.convert_2_date_part(sdate, out sd, out sm, out sy);

            string ed = "", em = "";
            date_class.convert_2_date_part(sdate, out ed, out em);

            // An empty edate falls back to sdate.
            if (edate.Equals(""))
                edate = sdate;
            msg = "";
            int MiladiDaysCount = 0;
            if ((request_kind_id == request_kind.Morakhasi_Hasti) || (request_kind_id == request_kind.Morakhasi_Ezterari))
            {
                // These two kinds also passed the block above, so edate equals sdate when this
                // runs.
                MiladiDaysCount = date_class.get_diff(edate, sdate);
            }

            //requested_limit
            int request_limit_value = ws_data.cint(new MSSQL().select_where(cls_request.dt_request, "id='" + request_id + "'").Rows[0][cls_request.request_limit_value]);
            int request_limit_value_mul = ws_data.cint(new MSSQL().select_where(cls_request.dt_request, "id='" + request_id + "'").Rows[0][cls_request.request_limit_value_mul]);
            int request_limit_value_day = ws_data.cint(new MSSQL().select_where(cls_request.dt_request, "id='" + request_id + "'").Rows[0][cls_request.request_limit_value_day]);
            int request_limit_value_month = ws_data.cint(new MSSQL().select_where(cls_request.dt_request, "id='" + request_id + "'").Rows[0][cls_request.request_limit_value_month]);
            int request_limit_value_month_day = ws_data.cint(new MSSQL().select_where(cls_request.dt_request, "id='" + request_id + "'").Rows[0][cls_request.request_limit_value_month_day]);
            int request_limit_value_max_mul = ws_data.cint(new MSSQL().select_where(cls_request.dt_request, "id='" + request_id + "'").Rows[0][cls_request.request_limit_value_max_mul]);
            int request_limit_value_max_time = ws_data.cint(new MSSQL().select_where(cls_request.dt_request, "id='" + request_id + "'").Rows[0][cls_request.request_limit_value_max_time]);
            int request_limit_value_min_time = ws_data.cint(new MSSQL().select_where(cls_request.dt_request, "id='" + request_id + "'").Rows[0][cls_request.request_limit_value_min_time]);

            // A stored 0 means no limit was set, so the per-day request count defaults to 100
            // (used at the final day-window check).
            if (request_limit_value == 0)
                request_limit_value = 100;

            // read total
            MSSQL ms = new MSSQL();

            int day_total = 0;

            System.Data.DataTable dtp = new System.Data.DataTable();

            if ((request_kind_id == request_kind.Morakhasi_Hasti) || (request_kind_id == request_kind.Morakhasi_Ezterari) || (request_kind_id == request_kind.work_mission))
            {
                report_ rep = new report_();
                int i_round = 0;

                // day range
                rep.init();
                // The day window runs from the start time of the first report row to the end time
                // of the last one, columns 3 and 4. With no rows or an empty start, it spans sdate
                // from its first value to "24:00".
                rep.run(prow, sdate, sdate, null, true, true, true);
                string day_start, day_end;
                if (rep.dt_roz.Rows.Count > 0 && data_board.get_optext(rep.dt_roz.Rows[0][3]) != "")
                {
                    day_start = data_board.get_optext(rep.dt_roz.Rows[0][3]);
                    day_end = data_board.get_optext(rep.dt_roz.Rows[rep.dt_roz.Rows.Count - 1][4]);
                }
                else
                {
                    i_round = common_compute.get_date_val(sdate);
                    day_start = common_compute.get_date_txt(ref i_round);
                    i_round = common_compute.get_date_val(sdate, "24:00");
                    day_end = common_compute.get_date_txt(ref i_round);
                }

                // request_limit_value_max_mul acts here as the lower bound on the span: with a
                // value of 30, a 20 long span fails.
                if (sumtime < request_limit_value_max_mul)
                {
                    msg = "کمترین زمان " + request_limit_value_max_mul + " دقیقه می باشد";
                    return false;
                }

                // With a max time of 1440 or more, the day total is not checked.
                if (request_limit_value_max_time < 1440)
                {
                    dtp = ms.Select("exec " + HRM.sp_request_view_comps_request_sum_date + " @prow='" + sql_value(prow) + "', @edate='" + sql_value(day_end) + "', @sdate='" + sql_value(day_start) + "', @request_id='" + sql_value(request_id) + "'");
                    // An empty sum from the stored procedure is treated as 0.
                    if (data_board.get_optext(dtp.Rows[0][0]).Equals(""))
                        dtp.Rows[0][0] = 0;

                    // The new span plus time already booked in the day window must not exceed the
                    // limit, e.g. 180 booked plus 90 asked against 240 gives 270 and fails.
                    if (sumtime + ws_data.cint(data_board.get_optext(dtp.Rows[0][0])) > request_limit_value_max_time)
                    {
                        msg = request_modules.general.aspx_messages.messages.maximum_mission_time_is
                            + request_limit_value_max_time + " دقیقه می باشد";
                        return false;
                    }
                }

                // month range
                string month_start, month_end;
                rep.init();
                // The month window starts at the first shift start of sd and ends at the last
                // shift end of sm. Each end falls back to the plain date value when the report has
                // no usable row.
                rep.run(prow, sd, sd, null, true, true, true);
                if (rep.dt_roz.Rows.Count > 0 && data_board.get_optext(rep.dt_roz.Rows[0][3]) != "")
                {
                    month_start = data_board.get_optext(rep.dt_roz.Rows[0][3]);
                }
                else
                {
                    i_round = common_compute.get_date_val(sd);
                    month_start = common_compute.get_date_txt(ref i_round);
                }

                rep.init();
                rep.run(prow, sm, sm, null, true, true, true);
                if (rep.dt_roz.Rows.Count > 0 && data_board.get_optext(rep.dt_roz.Rows[rep.dt_roz.Rows.Count - 1][4]) != "")
                {
                    month_end = data_board.get_optext(rep.dt_roz.Rows[rep.dt_roz.Rows.Count - 1][4]);
                }
                else
                {
                    i_round = common_compute.get_date_val(sm);
                    month_end = common_compute.get_date_txt(ref i_round);
                }

                DataTable dt_month = ms.Select("exec " + HRM.sp_request_view_comps_request_mul + " @prow='" + sql_value(prow) + "', @edate='" + sql_value(month_end) + "', @sdate='" + sql_value(month_start) + "', @request_id='" + sql_value(request_id) + "'");
                if (data_board.get_optext(dt_month.Rows[0][0]).Equals(""))
                    dt_month.Rows[0][0] = 0;

                // MiladiDaysCount is subtracted from the monthly limit, e.g. limit 600, 2 counted
                // days, 400 booked and 250 asked gives 650 against 598, which fails.
                if (sumtime + ws_data.cint(data_board.get_optext(dt_month.Rows[0][0])) > request_limit_value_min_time - MiladiDaysCount)
                {
                    msg = request_modules.general.aspx_messages.messages.month_request_maxlimit
                        + request_limit_value_min_time + " دقیقه می باشد";
                    return false;
                }

                // year range
                string year_start, year_end = "";
                rep.init();
                // The year window is built from ed and em in the same way as the month window.
                rep.run(prow, ed, ed, null, true, true, true);
                if (rep.dt_roz.Rows.Count > 0 && data_board.get_optext(rep.dt_roz.Rows[0][3]) != "")
                {
                    year_start = data_board.get_optext(rep.dt_roz.Rows[0][3]);
                }
                else
                {
                    i_round = common_compute.get_date_val(ed);
                    year_start = common_compute.get_date_txt(ref i_round);
                }

                rep.init();
                rep.run(prow, em, em, null, true, true, true);
                if (rep.dt_roz.Rows.Count > 0 && data_board.get_optext(rep.dt_roz.Rows[rep.dt_roz.Rows.Count - 1][4]) != "")
                {
                    year_end = data_board.get_optext(rep.dt_roz.Rows[rep.dt_roz.Rows.Count - 1][4]);
                }
                else
                {
                    i_round = common_compute.get_date_val(em);
                    year_end = common_compute.get_date_txt(ref i_round);
                }

                DataTable dt_year = ms.Select("exec " + HRM.sp_request_view_comps_request + " @prow='" + sql_value(prow) + "', @edate='" + sql_value(year_end) + "', @sdate='" + sql_value(year_start) + "', @request_id='" + sql_value(request_id) + "'");

                // Each row of dt_year is one stored request, so the row count is the number of
                // requests in the year window.
                day_total = dt_year.Rows.Count;
                if (day_total + MiladiDaysCount > request_limit_value_day)
                {
                    msg = request_modules.general.aspx_messages.messages.maximum_request_days_is;
                    return false;
                }

                // read total afetr cur date
                day_total = 0;
                // Narrows the year rows to the month window by comparing date_work with the month
                // bounds in the filter expression.
                DataRow[] msg_dus_dts = dt_year.Select("date_work<='" + month_end + "' and date_work>='" + month_start + "'");

                // For these two kinds each row adds the get_diff of its date_work and
                // date_end_work; other kinds count one per row.
                if ((request_kind_id == request_kind.Morakhasi_Hasti) || (request_kind_id == request_kind.Morakhasi_Ezterari))
                {
                    for (int i = 0; i < msg_dus_dts.Length; i++)
                        day_total += date_class.get_diff(data_board.get_optext(msg_dus_dts[i]["date_work"]), data_board.get_optext(msg_dus_dts[i]["date_end_work"]));
                }
                else
                    day_total = msg_dus_dts.Length;

                if (day_total + MiladiDaysCount > request_limit_value_mul)
                {
                    msg = request_modules.general.aspx_messages.messages.maximum_number_of_mission_days_is;
                    return false;
                }

                // Rows in the day window are counted against request_limit_value; reaching it, not
                // only passing it, fails.
                msg_dus_dts = dt_year.Select("date_work<='" + day_end + "' and date_work>='" + day_start + "'");
                if (msg_dus_dts.Length >= request_limit_value)
                {
                    msg = request_modules.general.aspx_messages.messages.day_request_maxlimit;
                    return false;
                }
            }
            else
            {
                // Other kinds skip the shift report and query between ed and em directly, then
                // apply the same year and month checks with sd and sm as bounds.
                DataTable msg_dus_dt = ms.Select("exec " + HRM.sp_request_view_comps_request + " @prow='" + sql_value(prow) + "', @edate='" + sql_value(em) + "', @sdate='" + sql_value(ed) + "', @request_id='" + sql_value(request_id) + "'");

                if ((request_kind_id == request_kind.Morakhasi_Hasti) || (request_kind_id == request_kind.Morakhasi_Ezterari))
                {
                    for (int i = 0; i < msg_dus_dt.Rows.Count; i++)
                        day_total += date_class.get_diff(data_board.get_optext(msg_dus_dt.Rows[i]["date_work"]), data_board.get_optext(msg_dus_dt.Rows[i]["date_end_work"]));
                }
                else
                    day_total = msg_dus_dt.Rows.Count;

                if (day_total + MiladiDaysCount > request_limit_value_day)
                {
                    msg = request_modules.general.aspx_messages.messages.maximum_request_days_is;
                    return false;
                }

                day_total = 0;
                DataRow[] msg_dus_dts = msg_dus_dt.Select("date_work<='" + sm + "' and date_work>='" + sd + "'");

                if ((request_kind_id == request_kind.Morakhasi_Hasti) || (request_kind_id == request_kind.Morakhasi_Ezterari))
                {
                    for (int i = 0; i < msg_dus_dts.Length; i++)
                        day_total += date_class.get_diff(data_board.get_optext(msg_dus_dts[i]["date_work"]), data_board.get_optext(msg_dus_dts[i]["date_end_work"]));
                }
                else
                    day_total = msg_dus_dts.Length;

                if (day_total + MiladiDaysCount > request_limit_value_mul)
                {
                    msg = request_modules.general.aspx_messages.messages.maximum_number_of_mission_days_is;
                    return false;
                }
            }

            // Every kind reaches these two checks. One compares today with sdate against
            // request_limit_value_month; the other compares edate with today against
            // request_limit_value_month_day.
            string today = date_class.get_today();

            if (ws_data.get_diff_day(today, sdate) > request_limit_value_month)
            {
                msg = request_modules.general.aspx_messages.messages.your_request_limit_more_than_your_date;
                return false;
            }

            if (ws_data.get_diff_day(edate, today) > request_limit_value_month_day)
            {
                msg = request_modules.general.aspx_messages.messages.working_period_limit_more_than_your_date;
                return false;
            }

            return true;
        }


        /// <summary>
        /// return -1 error
        /// </summary>
        /// <param name="max_date"></param>
        /// <param name="min_date"></param>
        /// <returns></returns>

        public static int request_date_mul(string max_date, string min_date)
        {
            // When check_mul_date_by_free is set, days are counted here from min_date onward.
            // Otherwise the count comes from prj_class.holydays with the same arguments.
            if (options.check_mul_date_by_free)
            {
                int no_work = 0;
                if (date_class.maior_equal(min_date, max_date))
                {
                    // Weekday index of min_date; it advances with the date and wraps from 7 back
                    // to 1.
                    int i_start_holyday = ws_data.cint(date_class.get_day_txt(min_date));
                    MSSQL ms = new MSSQL();

                    // A single query covers the whole range; each day is then matched by its sdate
                    // value.
                    DataTable holyday_dt = ms.Select("exec " + HRM.sp_request_view_day_work + " @sdate='" + sql_value(min_date) + "', @edate='" + sql_value(max_date) + "'");

                    while (date_class.maior_equal(min_date, max_date))
                    {
                        // A day counts only if the result has no row with its sdate and its
                        // weekday index is not 7. For example, starting at index 6 with no rows,
                        // days 6, 1 and 2 count and day 7 does not.
                        if ((holyday_dt.Select("sdate='" + min_date + "'").Length == 0 && i_start_holyday != 7))
                        {
                            no_work += 1;
                        }
                        i_start_holyday += 1;
                        if (i_start_holyday > 7) { i_start_holyday = 1; }
                        min_date = date_class.get_relative_day(min_date);
                    }
                }
                // Returns 0 when the first maior_equal check fails and the loop never runs.
                return no_work;
            }
            else
                return prj_class.holydays(max_date, min_date);
        }

        /// <summary>
        /// Builds the receivers for the first step (the lists of workflow.wf_nod_) from the '$'-separated
        /// receivers of the routing; next_workflow_nod_id gets an empty node for each receiver that is added.
        /// </summary>
        public static workflow.wf_nod_ get_reciver_first(string prow_sender, string request_id)
        {
            workflow.wf_nod_ result_data = new workflow.wf_nod_();

            int level_id = 0;
            // read template parent
            string request_prow = "";

            // The sender's project manager becomes the starting receiver, unless the sender is
            // that manager.
            if (w_options.mail_send_2_admin_section)
            {
                personnelNumber_class.get_project_manager(prow_sender, out request_prow);
                if (prow_sender == request_prow)
                    request_prow = "";
            }

            string request_reciver_node_first_readonly = "";

            // request_prow is passed by ref, so group_label's receiver string replaces or extends
            // it at level_id 0; the second call fills the read-only string.
            sys_workflow_struct_nod.group_label(prow_sender, ref level_id, request_id, false, ref request_prow);

            sys_workflow_struct_nod.group_label(prow_sender, ref level_id, request_id, true, ref request_reciver_node_first_readonly);

            result_data.recivers = new System.Collections.Generic.List<string>();
            result_data.recivers_readonly = new System.Collections.Generic.List<string>();
            result_data.recivers_sms = new System.Collections.Generic.List<string>();
            result_data.next_workflow_nod_id = new System.Collections.Generic.List<string>();


            // Receivers are '$'-separated, and empty pieces, such as from a trailing '$', are
            // skipped.
            foreach (string item_data2 in request_prow.Split(new char[] { '$' }))
            {
                if (!item_data2.Equals(""))
                {
                    // Skips a receiver already in recivers.
                    if (result_data.recivers.IndexOf(item_data2) == -1)
                    {
                        result_data.recivers.Add(item_data2);

                        // One empty node id is added per receiver taken, for both lists.
                        // next_workflow_nod_id therefore has as many entries as recivers and
                        // recivers_readonly together.
                        result_data.next_workflow_nod_id.Add("");

                        // recivers_sms gets exactly the entries of recivers.
                        result_data.recivers_sms.Add(item_data2);
                    }
                }
            }

            foreach (string item_data2 in request_reciver_node_first_readonly.Split(new char[] { '$' }))
            {
                if (!item_data2.Equals(""))
                {
                    // A read-only receiver is dropped when it is already a normal receiver; the
                    // check is against recivers only, not recivers_readonly.
                    if (result_data.recivers.IndexOf(item_data2) == -1)
                    {
                        result_data.recivers_readonly.Add(item_data2);

                        result_data.next_workflow_nod_id.Add("");
                    }
                }
            }

            return result_data;
        }

        /// <summary>
        /// Builds the receivers for level_id from group_label. When the target receiver, or with
        /// mail_sender_auto_accept the sender, is already among them, it moves one level up and
        /// returns that result instead.
        /// </summary>
        public static workflow.wf_nod_ get_reciver_next(string prow, string prow_sender, string prow_reciver, string request_id, int level_id)
        {
            workflow.wf_nod_ result_data = new workflow.wf_nod_();

            string request_reciver_node_next = "";
            string request_reciver_node_next_readonly = "";

            // group_label can change level_id through ref; the value it leaves is stored in the
            // result and used for the next level.
            sys_workflow_struct_nod.group_label(prow, ref level_id, request_id, false, ref request_reciver_node_next);

            sys_workflow_struct_nod.group_label(prow, ref level_id, request_id, true, ref request_reciver_node_next_readonly);

            result_data.level_id = level_id;

            result_data.recivers = new System.Collections.Generic.List<string>();
            result_data.recivers_readonly = new System.Collections.Generic.List<string>();
            result_data.recivers_sms = new System.Collections.Generic.List<string>();
            result_data.next_workflow_nod_id = new System.Collections.Generic.List<string>();

            // No normal receiver at this level sets store on the result.
            if (request_reciver_node_next.Equals(""))
            {
                result_data.store = true;
            }

            foreach (string item_data2 in request_reciver_node_next.Split(new char[] { '$' }))
            {
                if (!item_data2.Equals(""))
                {
                    if (result_data.recivers.IndexOf(item_data2) == -1)
                    {
                        result_data.recivers.Add(item_data2);

                        result_data.next_workflow_nod_id.Add("");

                        result_data.recivers_sms.Add(item_data2);
                    }
                }
            }

            foreach (string item_data2 in request_reciver_node_next_readonly.Split(new char[] { '$' }))
            {
                if (!item_data2.Equals(""))
                {
                    if (result_data.recivers.IndexOf(item_data2) == -1)
                    {
                        // Adds an empty node id for each read-only receiver, so the ids follow the
                        // same count rule as in get_reciver_first.
                        result_data.next_workflow_nod_id.Add("");

                        result_data.recivers_readonly.Add(item_data2);
                    }
                }
            }

            // Recursion repeats while the condition holds. For example, at level 2 with receivers
            // a$b and prow_reciver b, level 3 is built and returned.
            if (((result_data.recivers.IndexOf(prow_reciver) != -1) || ((result_data.recivers.IndexOf(prow_sender) != -1) && (w_options.mail_sender_auto_accept == true))))
            {
                level_id += 1;
                result_data = get_reciver_next(prow, prow_sender, prow_reciver, request_id, level_id);
            }

            return result_data;
        }

    }
}
