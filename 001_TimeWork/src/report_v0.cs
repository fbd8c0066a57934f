/*
 * Evaluates a report's formula rules and fills in missing daily shifts from attendance history.
 * calc_rull walks the shared rull list, keeping its position in the rull_index field. It keeps
 * rules whose step, date range and assign/unassign codes fit the caller's filter, then runs the
 * first comma-separated segment of each formula through calc_line and records in use_fx whether
 * the then or else branch applied. calc_line splits a segment into a condition and two branches
 * and evaluates them through calc_formul, which rewrites shorthand tokens into a DataTable.Compute
 * expression. auto_shift, for each day with no shift, matches history times against shift
 * definitions and writes the match to b_shift.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Only the first outcome per rule code is kept in use_fx, because every write is guarded
        /// by ContainsKey, so a later pass never overwrites an earlier one.
        /// </summary>
        public void calc_rull(string prow, string step_, long sdate, long edate, List<string> filter)
        {

            // rull_index is a field, not a local, so after the loop it equals rull.Count.
            for (rull_index = 0; rull_index < rull.Count; rull_index++)
            {
                var r = rull[rull_index];
                if (r.step.Equals(step_) == false) continue;// گام متفاوت است
                // A rule is kept only if its [sdate, edate] overlaps the requested range; for
                // example, a rule from 10 to 20 is kept for a range from 15 to 30, but skipped for
                // one from 21 to 30.
                if (r.sdate > edate) continue; //measure has been ignored
                if (r.edate < sdate) continue; //measure has been ignored

                //formul
                var frm = r.formul;
                // A formula that is the bare word "if" is logged as an error and marked as its
                // else branch without being evaluated.
                if (frm == "if")
                {
                    if (!this.use_fx.ContainsKey(r.code)) //ذخیره کد فرمول برای گزارش خطا
                    {
                        this.use_fx[r.code] = "<else>" + r.name;
                        logger.log(err_code.fx_err, r.code + ", " + r.step + ", if");
                    }
                    continue;
                }

                bool c = false;


                // A rule assigned to a single code other than prow applies only when that code is
                // in filter.
                if (r.assign != "" && r.assign != prow && !r.and_assign)
                {
                    /// کد پرسنلی بر حسب فرمول فیلتر می شود
                    foreach (var f in filter)
                    {
                        if (r.assign == f) { c = true; break; }

                    }
                    if (!c) continue;
                }
                else if (r.assign != "" && r.assign != prow && r.and_assign)
                {
                    /// کد پرسنلی بر حسب فرمول فیلتر می شود
                    c = false;
                    // With and_assign every entry of assign_dic must be in filter; if assign_dic
                    // is empty, c stays false and the rule is skipped.
                    for (int k = 0; k < r.assign_dic.Count; k++)
                    {
                        c = false;
                        var a = r.assign_dic.ElementAt(k);
                        var aa = a.ToString();
                        foreach (var f in filter)
                        {
                            if (aa == f) { c = true; break; }
                        }
                        if (!c) break;
                    }
                    if (!c)
                        continue;
                }
                c = false;
                // An unassign equal to prow always excludes the rule; otherwise the rule is
                // excluded when the unassign code, or with and_unassign all of unassign_dic, is
                // found in filter.
                if (r.unassign != "")
                {
                    if (r.unassign == prow)
                    {
                        continue;
                    }
                    else
                    {
                        if (r.and_unassign)
                        {
                            c = false;
                            for (int k = 0; k < r.unassign_dic.Count; k++)
                            {
                                c = false;
                                var a = r.unassign_dic.ElementAt(k);
                                var aa = a.ToString();
                                foreach (var f in filter)
                                {
                                    if (aa == f) { c = true; break; }
                                }
                                if (!c) break;
                            }
                        }
                        else
                        {
                            foreach (var f in filter)
                            {
                                if (r.unassign == f) { c = true; break; }
                            }
                        }

                    }

                    if (c)
                        continue;

                }

                // Any failure while splitting or evaluating, such as a segment with fewer than
                // three '|' parts, lands in the catch, which logs it and counts the rule as else.
                try
                {
                    lines = frm.Split(',');
                    // Only lines[0] is evaluated; further comma-separated segments are stored in
                    // the lines field but not used here.
                    if (calc_line(lines[0]))// "if" condition is true
                    {
                        if (!this.use_fx.ContainsKey(r.code)) //ذخیره کد فرمول برای گزارش خطا
                            this.use_fx[r.code] = r.name;
                    }
                    else
                    {
                        if (!this.use_fx.ContainsKey(r.code)) //ذخیره کد فرمول برای گزارش خطا
                            this.use_fx[r.code] = "<else>" + r.name;

                    }

                }
                catch (Exception e)
                {
                    // کد فرمول نادرست می باشد

                    if (!this.use_fx.ContainsKey(r.code)) //ذخیره کد فرمول برای گزارش خطا
                        this.use_fx[r.code] = "<else>" + r.name;
                    logger.log(err_code.fx_err, r.code + ", " + r.step + ", " + e.Message);
                }
            }

        }

        /// <summary>
        /// Expects "condition|then|else"; with an empty condition only the then part is evaluated
        /// and the else part is ignored.
        /// </summary>
        bool calc_line(string l)
        {
            var ls = l.Split('|');

            var shart = ls[0];
            var p = ls[1];
            var p2 = ls[2];

            if (shart.Equals(""))
            {// no condition
                return calc_formul(p);

            }
            else
            {
                bool qresult;
                // The condition's value picks the branch only when the condition itself evaluates;
                // a condition that fails to evaluate makes the whole line false, with neither
                // branch run.
                if (calc_formul(shart, out qresult))
                {
                    if (qresult)
                    {
                        return calc_formul(p);
                    }
                    else
                    {
                        return calc_formul(p2);
                    }
                }
                else
                {
                    return false;
                }
            }


        }

        /// <summary>
        /// Returns true when the expression was evaluated, with the value in r; blank input or any
        /// exception returns false.
        /// </summary>
        public static bool calc_formul(string str, out object r)
        {
            // r is set before any early return, so callers always get "" on failure.
            r = "";
            if (str.Trim().Equals(""))
                return false;
            try
            {
                DataTable dt = new DataTable();
                // The replacement order matters: function names become single symbols first, then
                // the bracketed symbols become column names.
                str = str.Replace(":keep", "");
                
                str = str.Replace("pdate()", "~");
                str = str.Replace("todate()", "-");
                str = str.Replace("holiday()", "!");
                str = str.Replace("lastshift()", "^");
                str = str.Replace("0day(", "^^^~(");
                str = str.Replace("set_late(", "~~~~(");
                // "@)" is handled before "@", so "x@)" becomes "x~)", while a bare "@" expands to
                // "[~]-[-]", the difference of the this and exit columns.
                str = str.Replace("@)", "~)");
                str = str.Replace("@", "[~]-[-]");
                // "~null" is rewritten before the plain "null" rule, so its expansion is produced
                // first and the later null rules then apply to its text as well.
                str = str.Replace("~null", "^^^~-[-] is null");///برای تاخیر های انتخابی             ~00:30 -00:30
                str = str.Replace("null", "!!!null");
                str = str.Replace("not null", "!!!not null");


                // Only bracketed symbols get column names; for example "[~]-[-] > 0" becomes "[" +
                // this_col + "]-[" + exit_col + "] > 0".
                str = str.Replace("[~]", "[" + FormTimeWork.this_col + "]");
                str = str.Replace("[-]", "[" + FormTimeWork.exit_col + "]");
                str = str.Replace("[!]", "[" + FormTimeWork.holiday_col + "]");
                str = str.Replace("[^]", "[" + FormTimeWork.last_shift_col + "]");


                

                r = dt.Compute(str, "");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }








        /// <summary>
        /// The date loop must reach end_date_next exactly, and day_shift needs one entry per
        /// visited day, because l grows by one each step.
        /// </summary>
        public void auto_shift(string pid_, string start_date_pre, string end_date_next, ref day_shift_[] day_shift)
        {
            int l = 0;
            int off = 0;


            // y is the numeric form of the current day and is used for the history window of that
            // day.
            int y = (int)Date.en_to_number(start_date_pre);


            // off starts at 0 and is only ever set to 0, so y advances by exactly one per day.
            for (string d = start_date_pre; !d.Equals(end_date_next); d = Date.end_date(d, false))
            {
                if (dt_all_shifts.Select("shift_id='" + day_shift[l].wg + "'").Length != 0) off = 0;
                y = y - off;
                // Only days with no shift yet (sh == 0) are filled; days that already have one are
                // left unchanged.
                if (day_shift[l].sh == 0)
                {
                    // The rows fall in the window pdate > day y and schedule_time < day y+1, and
                    // are ordered by after_day_shift, so the first matching row decides the shift.
                    DataRow[] h = dt_history.Select("pid = '" + pid_ + "' and pdate > " + Date.number_to_en(y) + " and schedule_time < " + Date.number_to_en(y + 1), "after_day_shift");



                    for (int w = 0; w < h.Length; w++)
                    {
                        string type = h[w]["_type"].str();
                        string ios_control = h[w]["io_control"].str();
                        int mrd = h[w]["after_day_shift"].i();

                        /* کنترل تردد در سال 1397 */
                        if (options.io_control && ios_control.Equals("1397"))
                        {

                            // When the first returned row has a blank shift the type becomes "c";
                            // otherwise, including when no rows are returned, it becomes "", and
                            // that type is saved back to the _io row.
                            DataTable dt_b_shift = this.sql.Select("select * from b_shift where year(pdate)=" + pid_ + " and day_of_week>" + mrd + " and shift<>0 and pid='" + h[w]["pid"].str() + "'");

                            if ((dt_b_shift.Rows.Count > 0) && dt_b_shift.Rows[0]["shift"].str().Trim().Equals(""))
                            {
                                type = "c";
                            }
                            else
                            {
                                type = "";
                            }

                            this.sql.updateField("_io",
                           "[type]='" + type + "'", "_io_id=" + h[w]["_io_id"]);

                        }






                        // Only rows whose type is empty are used for matching shift times.
                        if (type.Equals(""))
                        {
                            int ri = options.str_int(h[w]["_io"].str()); ;

                            DataTable all_shifts = this.dt_all_shifts;
                            // ri matches when it equals any enter or exit time of either shift
                            // period in the day's work group.
                            DataRow[] dr = all_shifts.Select("shift_id = '" + day_shift[l].wg + "' and (shift1_enter='" + ri + "' or shift1_exit='" + ri + "' or shift2_enter='" + ri + "' or shift2_exit='" + ri + "')");
                            if (dr.Length == 0)
                            {
                                // The fallback accepts only a first-shift exit time on shifts that
                                // allow the next day.
                                dr = all_shifts.Select("shift_id = '" + day_shift[l].wg + "' and (shift1_exit='" + ri + "' and allow_next_day=1)");
                            }

                            // If nothing matches, the remaining history rows of this day are not
                            // tried, and the day keeps shift 0.
                            if (dr.Length == 0) break;

                            day_shift[l].sh = options.str_int(dr[0]["shift_id"].str());

                            // The b_shift update is filtered by the prow field, not by pid_.
                            this.sql.updateField("b_shift",
                            "shift=" + day_shift[l].sh,
                            "pid='" + prow + "' and day_of_week='" + options.number_to_en(d) + "'");

                            break;
                        }
                    }
                }
                l++;
                y = y + 1 + off;
            }

        }



    }
}
