/*
 * Builds one monthly summary row per selected employee for a date range. The rows come from an id
 * list, or from a supplied table when that list is empty. Each employee's period is first clipped
 * to the employment and organization dates, then filled by calc_row or marked as skipped. Per-row
 * state (prow, pid, sex_id, irow, dr_mah, date_start, date_end) lives in shared fields that
 * calc_row and the aggregation methods read. After the loop the method disposes the lookup tables,
 * runs sum_markaz, optionally saves the rows, disconnects and writes the month file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Diagnostics;
using FastReport.Utils;

namespace TimeWork
{
    public partial class report_
    {
        public void run(string prow_list, string date_st, string date_en, System.Data.DataTable rowlist, bool save_report_, bool only_mande_, bool save_day_)
        {
            #region init
            cancel = false;
            date_st = slash_date(date_st);
            date_en = slash_date(date_en);

            if (options.no_fdate)
                FDate = options.option_all;
            else FDate = DateTime.Now.ToString("yyyyMMdd");
            FDate_real = DateTime.Now.ToString("yyyyMMdd");
            FDate_real_tv = date_to_tv(FDate_real, options.option_all);
            FDate_tv = date_to_tv(FDate, options.option_all);
            FTime = DateTime.Now.ToString("HHmm");
            // only_mande is true only when save_report_ is false, only_mande_ is true and
            // save_day_ is false; any other combination gives false.
            this.only_mande = save_report_ == false && only_mande_ ? save_day_ == false : false;

            // Options are loaded lazily, only when regahp has not been filled yet.
            if (options.regahp == null) options.load_options();
            last_wid = options.option_all;
            last_empid = options.option_all;
            save_report = save_report_;
            save_day = save_day_;

            // The stopwatch times the whole run, each employee row (TimeTakhir) and the stages
            // kept in t5 and t6.
            stwtimer = new Stopwatch();
            stwtimer.Start();
            int r0, c = 0;
            Progress = 0;

            bool tlf = sql.TransactionIsOpen;
            // With no explicit id list, the ids are taken from the given table's "prow" column, or
            // from "row" when there is no "prow".
            if (prow_list == "")
            {
                DataTable dt_emp = rowlist.Copy();
                c = dt_emp.Rows.Count;
                string str_colname_prow = "row";
                if (dt_emp.Columns.Contains("prow")) str_colname_prow = "prow";
                dt_emp.DefaultView.Sort = "pid";
                // ToTable(true) keeps only distinct rows (compared on all columns) in pid order,
                // so an employee listed twice is processed once.
                dt_emp = dt_emp.DefaultView.ToTable(true);

                for (r0 = 0; r0 < dt_emp.Rows.Count; r0++)
                {
                    prow_list = prow_list + "," + dt_emp.Rows[r0][str_colname_prow].ToString();
                }
                // The loop builds ",a,b,c", so the leading comma is removed to give "a,b,c".
                if (prow_list != "")
                    prow_list = prow_list.Remove(0, 1);
            }

            #endregion

            // With no ids, the method returns before any table is loaded, any row is built or any
            // file is written.
            if (prow_list == "") return;

            list_sub_rep.Clear();
            // The loaded window is widened by one day on each side of the requested range, e.g.
            // start 1402/01/01 gives 1402/01/00's previous day as computed by fnc.PrevDay.
            start_date_pre = fnc.PrevDay(date_st);
            end_date_next = fnc.NextDay(date_en);
            date_start = date_st;
            date_end = date_en;
            tv_start_pre = date_to_tv(start_date_pre, options.option_all);
            tv_end_next = date_to_tv(end_date_next, options.option_all);

            get_cartable_summary(start_date_pre, end_date_next);
            get_min_max_time_of_subReport(date_st, date_en);

            if (options.azan_time)
                initial_azan(date_st, date_en);

            // int_list keeps only entries that parse as long integers, so the text appended to the
            // query consists of digits and commas only.
            DataTable rowlistf = sql.Select(options.option_per_id_all + int_list(prow_list) + " order by " + options.option_main_order); // rowlistf select pid 
            load_tables(start_date_pre, end_date_next);
            for (r0 = 0; r0 < rowlistf.Rows.Count; r0++)
            {
                #region row_processing
                LLastTicks_all = stwtimer.Elapsed.Ticks;
                t5 = stwtimer.Elapsed.Ticks;
                // Reset for every employee, because the employment clipping below narrows
                // date_start and date_end per row.
                date_start = date_st;
                date_end = date_en;
                PsumMonth = new parameters_month();
                PsumMonth.dynamic_parameter = new variable();
                // Each employee gets fresh dynamic counters, all starting at 0: one named "req"
                // plus each request field, and one for each dynamic rule field.
                for (int xk = 0; xk < this.dt_all_request.Rows.Count; xk++)
                {
                    string req = this.dt_all_request.Rows[xk]["fild_request"].ToString();
                    PsumMonth.dynamic_parameter.Add("req" + req, 0);
                }
                for (int xk = 0; xk < this.dt_rull_field_dynamic.Rows.Count; xk++)
                {
                    string req = this.dt_rull_field_dynamic.Rows[xk]["field_name"].ToString();
                    PsumMonth.dynamic_parameter.Add(req, 0);
                }
                // Progress runs from 0 to 1000. For example, r0 = 5 of c = 20 gives 250. c is zero
                // when ids were passed in, so the query's row count is used instead.
                Progress = (r0 * 1000) / (c > 0 ? c : rowlistf.Rows.Count);

                // Cancelling leaves the loop but still runs the disposal, sum_markaz, saving and
                // file writing for the rows already built.
                if (cancel)
                    break;

                progcess_text = (r0 + 1) + "/" + rowlistf.Rows.Count;
                dr_mah = this.dt_mah.NewRow();

                // Integer columns start at 0 so the totals added later have a value. Other columns
                // stay DBNull until set.
                for (int xx = 0; xx < dt_mah.Columns.Count; xx++)
                {
                    if (dt_mah.Columns[xx].DataType == typeof(int))
                        dr_mah[xx] = 0;
                }

                prow = rowlistf.Rows[r0]["row"].ToString();
                dr_mah["is_active"] = true;
                dr_mah["active_row"] = "0";
                dr_mah["prow"] = prow;
                dr_mah["row"] = (r0 + 1);
                pid = rowlistf.Rows[r0]["pid"].ToString();
                dr_mah["pid"] = fnc.cint(pid);
                if (options.pname)
                {
                    dr_mah["name"] = rowlistf.Rows[r0]["lname"].ToString() + " " + rowlistf.Rows[r0]["fname"].ToString();
                }
                else
                {
                    dr_mah["name"] = rowlistf.Rows[r0]["fname"].ToString() + " " + rowlistf.Rows[r0]["lname"].ToString();
                }
                dr_mah["fname_lname"] = dr_mah["name"];
                // date_end is still the requested end here, so "1402/07/30" stores "1402" as
                // startdate and "07" as enddate.
                dr_mah["startdate"] = date_end.Substring(0, 4);
                dr_mah["enddate"] = date_end.Substring(5, 2);
                dr_mah["fname"] = rowlistf.Rows[r0]["fname"].ToString();
                dr_mah["lname"] = rowlistf.Rows[r0]["lname"].ToString();
                dr_mah["date_organ_end"] = rowlistf.Rows[r0]["date_organ_end"];
                dr_mah["org_start_date"] = rowlistf.Rows[r0]["org_start_date"].ToString();
                dr_mah["date_organ_start"] = rowlistf.Rows[r0]["organ_start_date"].ToString();

                sex_id = Convert.ToInt32(rowlistf.Rows[r0]["sex"]);
                dr_mah["sex"] = rowlistf.Rows[r0]["sex"].ToString();
                // Padded to ten digits, e.g. "12345" becomes "0000012345".
                dr_mah["pcode"] = rowlistf.Rows[r0]["pcode"].ToString().PadLeft(10, '0');

                t5 = (stwtimer.Elapsed.Ticks - t5) / 10000d;

                string emp_start = rowlistf.Rows[r0]["org_start_date"].ToString();
                string emp_end = rowlistf.Rows[r0]["org_end_date"].ToString();
                string organ_start = rowlistf.Rows[r0]["organ_start_date"].ToString();
                sanavat_start = rowlistf.Rows[r0]["sanavat_start"].ToString();
                string message = "";
                bool skip_row = false, active = false;
                // A missing end of work becomes a date that sorts after any real yyyy/MM/dd date.
                if (emp_end == "")
                    emp_end = "9999/12/29";

                #region limit period to employment
                // Dates are compared as zero-padded yyyy/MM/dd strings, which order the same way
                // as the dates. For example, with a period of 1402/01/01–1402/01/31 and a start of
                // work of 1402/01/10, the period starts at 1402/01/10. A start after the period
                // end skips the row.
                if (emp_start.CompareTo(date_end) <= 0)
                {
                    if (date_start.CompareTo(emp_start) <= 0)
                    {
                        message = "Start of work: " + emp_start;
                        date_start = emp_start;
                    }
                }
                else
                {
                    message = "Start of work: " + emp_start;
                    skip_row = true;
                    active = false;
                }
                if (!skip_row)
                {
                    // The period end is cut back to the end of work when that falls inside the
                    // period. An end of work before the period start skips the row.
                    if (date_start.CompareTo(emp_end) <= 0)
                    {
                        if (emp_end.CompareTo(date_end) <= 0)
                        {
                            message = "End of work: " + emp_end;
                            date_end = emp_end;
                        }
                    }
                    else
                    {
                        message = "End of work: " + emp_end;
                        skip_row = true;
                        active = false;
                    }
                    // Only a full ten-character organization start date is used. The period then
                    // ends the day before that date, and the row is skipped when that day precedes
                    // the period start. active records whether the organization start equals the
                    // clipped period start.
                    if (organ_start.Length == 10)
                    {
                        string organ_message = "Start in organization: " + organ_start;
                        active = organ_start == date_start;
                        organ_start = fnc.PrevDay(organ_start);
                        if (date_start.CompareTo(organ_start) <= 0)
                        {
                            if (organ_start.CompareTo(date_end) <= 0)
                            {
                                message = organ_message;
                                date_end = organ_start;
                            }
                        }
                        else
                        {
                            message = organ_message;
                            skip_row = true;
                        }
                    }
                }
                #endregion

                dr_mah["description"] = message;
                // irow and the other shared fields must be set before calc_row, which reads them
                // instead of taking parameters.
                irow = r0;
                if (!skip_row)
                {
                    calc_row();
                    dr_mah["calculated"] = true;
                }
                else
                {
                    dr_mah["is_active"] = active;
                    dr_mah["active_row"] = "0";
                    dr_mah["error_text"] = message;
                    dr_mah["calculated"] = false;
                }
                dr_mah["remark"] = message;
                dr_mah["prow_sep"] = ",";

                t6 = stwtimer.Elapsed.Ticks;
                // Day-level aggregation runs only when days are saved. The month aggregation runs
                // for every row, calculated or skipped.
                if (save_day)
                {
                    this.request_read_field_temp_pid_sum_month_day_roz_others(); //agg
                }
                this.request_read_field_temp_pid_sum_month(); //agg

                // Elapsed ticks divided by 10000 give milliseconds, since one tick is 100
                // nanoseconds.
                double time_row = (stwtimer.Elapsed.Ticks - LLastTicks_all) / 10000d;
                dr_mah["TimeTakhir"] = time_row.ToString();
                this.t6 = (stwtimer.Elapsed.Ticks - t6) / 10000d;
                // Inserting at r0 keeps dt_mah in the same order as the query's main ordering.
                dt_mah.Rows.InsertAt(dr_mah, r0);
                #endregion
            }

            rowlistf.Dispose();

            dt_freeDay.Dispose();
            dt_ramezan.Dispose();
            dt_day_option.Dispose();
            dt_month_option.Dispose();
            dt_permission_time.Dispose();
            dt_permission_inday.Dispose();
            dt_permission_daily.Dispose();
            dt_jarime.Dispose();
            dt_history.Dispose();
            dt_history_.Dispose();
            dt_incdec.Dispose();
            dt_overTime.Dispose();
            dt_tatilkari.Dispose();
            dt_mail.Dispose();
            dt_leave_mande.Dispose();
            // A failure in sum_markaz is only logged, so saving and the month file still follow.
            try
            {  
                sum_markaz(); 
            }
            catch (Exception rtr)
            {
                fnc.log("error1232 ", rtr.Message);
            }

            // Rows are saved before the connection is closed. The month file is written after the
            // disconnect.
            if (save_report)
            {
                insert_row_mah(); // Save insert table
            }
            sql.Disconnect();
            write_month_file(date_st, date_en);
            Progress = 1000;
            stwtimer.Stop();
        }

        /// <summary>
        /// Splits on commas and drops entries that do not parse as a long, e.g. "1, x,03" gives
        /// "1,3". An empty input gives "".
        /// </summary>
        private static string int_list(string list)
        {
            List<string> ids = new List<string>();
            foreach (string item in list.Split(','))
            {
                long id;
                if (long.TryParse(item.Trim(), out id))
                    ids.Add(id.ToString());
            }
            return string.Join(",", ids);
        }

        #region function access


        /// <summary>
        /// Releases the result tables that remain after run. Call it only once the results are no
        /// longer read.
        /// </summary>
        public void dispose()
        {
            dt_roz.Dispose();
            dt_mah.Dispose();
            dt_mah_sub.Dispose();
            dt_sub_rep.Dispose();
        }

        #endregion
    }
}
