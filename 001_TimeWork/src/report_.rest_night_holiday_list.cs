/*
 * Charges a day's configured rest breaks against its timed intervals, measures night-work and
 * holiday-work time within those intervals, and keeps the per-day list of report items. calc_rest
 * walks time_rest_list and each interval in tl, subtracts rest from eligible intervals, and
 * records the deducted ranges in each interval's rest_list. calc_shabkari and calc_tatilkari later
 * clip an interval to a night or holiday window and call calc_rest_in_tatilkar to subtract the
 * rest recorded there beyond the allowance. So rest is only seen by them once calc_rest has filled
 * rest_list. All of them read the shared pday, date_value, _24h, workgroup_ and shift_, and the
 * list helpers edit list_sub_rep in place.
 */
using System;
using System.Collections.Generic;

namespace TimeWork
{
    public partial class report_
    {
        #region calc rest
        /// <summary>
        /// For each rest definition, loads its window and length into pday and decides whether it
        /// applies today. It then spends pday.rest_lenght as a budget across the intervals of tl in
        /// list order, so earlier intervals are charged first. The unspent remainder and the usage
        /// counters are written back into the time_rest entry.
        /// </summary>
        private void calc_rest(ref List<timelist2> tl)
        {
            for (int i = 0; i < time_rest_list.Count; i++)
            {
                time_rest t = time_rest_list[i];
                pday.rest_kind_id = t.rest_kind_id;
                pday.rest_start = t.rest_start;
                pday.rest_end = t.rest_end;
                pday.rest_lenght = t.rest_lenght;
                // The rest is cancelled in these cases: its flag for the weekday is -1 on a day
                // where free_rasmi is 0; slot 0 is -1 on a day where free_rasmi is -1;
                // calc_ramezan is off on a pday.ramezan_day of -1; or calc_free_shift is off when
                // shift_id is -1.
                bool rest_cancel = (t.days[pday.dow] == -1 && pday.free_rasmi == 0) || (t.days[0] == -1 && pday.free_rasmi == -1) || (!t.calc_ramezan && pday.ramezan_day == -1) ||
                    (!t.calc_free_shift && pday.shift_id == -1);
                pday.rest_cancel = maen.B2b(ref rest_cancel, true);
                maen.calc_grouping(this, prow, maen.f_rest_in_period, date_value, date_value, assign);

                // The test reads pday's rest fields and rest_cancel as they stand after
                // calc_grouping, not t's copies. A zero-width window, a zero length or a
                // remove_rest result skips the whole deduction for this rest.
                if ((pday.rest_start != pday.rest_end) && (pday.rest_lenght != 0) && pday.rest_cancel != fanoos_db.eventType.remove_rest)
                {
                    for (int i2 = 0; i2 < tl.Count; i2++)
                    {
                        // Both markers reset per interval. preItem 4 means the interval ends
                        // inside the rest window, and subpreItem 2 means it starts inside and runs
                        // past the window's end. They decide which side of the overlap is kept
                        // when the budget runs short.
                        int subpreItem = 0, preItem = 1;
                        // Once the budget is spent, later intervals are left untouched.
                        if (pday.rest_lenght == 0)
                            break;
                        timelist2 tl2 = tl[i2];
                        if (tl2.rest_list == null)
                        {
                            tl2.rest_list = new List<int[]>();
                        }
                        bool calc_rest_exec = false;

                        // Plain work kinds always take rest. Leave and mission take it only when
                        // their sub_dinner setting is exec. The listed mission, excuse and jonb
                        // kinds follow workgroup_.ot_rest_add_ot, and f_bedehi_in_day always takes
                        // it. Any other kind is skipped.
                        switch (tl2.kind)
                        {
                            case maen.f_normal_work:
                            case fanoos_db.SCworkout:
                            case fanoos_db.SCworkin:
                            case fanoos_db.DCworkin:
                                calc_rest_exec = true;
                                break;
                            case maen.f_leave:
                                calc_rest_exec = pday.leave_sub_dinner == fanoos_db.eventType.exec;
                                break;
                            case maen.f_mission:
                                calc_rest_exec = pday.mission_sub_dinner == fanoos_db.eventType.exec;
                                break;
                            case maen.f_jonb_restore:
                            case fanoos_db.DCmission:
                            case maen.f_excuse:
                            case fanoos_db.DCmissionSat:
                            case fanoos_db.DCmissionChin:
                            case fanoos_db.SCmission:
                            case fanoos_db.SCmissionSat:
                            case fanoos_db.SCmissionChin:
                                calc_rest_exec = workgroup_.ot_rest_add_ot;
                                break;
                            case maen.f_bedehi_in_day:
                                calc_rest_exec = true;
                                break;
                        }


                        if (calc_rest_exec)
                        {
                            // Clips the interval [arg1, arg2] to the rest window. With no overlap,
                            // both bounds stay 0 and the length comes out 0.
                            int rest_start = 0, rest_end = 0; int arg1 = tl[i2].t1.time_value, arg2 = tl[i2].t2.time_value;
                            if (arg1 <= pday.rest_start)
                            {
                                if (arg2 > pday.rest_start)
                                {
                                    if (arg2 < pday.rest_end)
                                    {
                                        // The interval covers the start of the rest window but
                                        // ends inside it, so the overlap is [rest start, interval
                                        // end].
                                        preItem = 4;
                                        rest_start = pday.rest_start;
                                        rest_end = arg2;
                                    }
                                    else
                                    {
                                        rest_start = pday.rest_start;
                                        rest_end = pday.rest_end;
                                    }
                                }
                            }
                            else if (arg1 < pday.rest_end)
                            {
                                if (arg2 <= pday.rest_end)
                                {
                                    rest_start = arg1;
                                    rest_end = arg2;
                                }
                                else
                                {
                                    // The interval starts inside the rest window and runs past its
                                    // end, so the overlap is [interval start, rest end].
                                    subpreItem = 2;
                                    rest_start = arg1;
                                    rest_end = pday.rest_end;
                                }
                            }
                            int length = rest_end - rest_start;
                            if (length != 0)
                            {
                                switch (tl2.kind)
                                {
                                    case maen.f_normal_work:
                                    case fanoos_db.SCworkout:
                                    case fanoos_db.SCworkin:
                                    case fanoos_db.DCworkin:
                                    case maen.f_leave:
                                    case maen.f_mission:
                                        // If the budget exceeds the overlap, the whole overlap
                                        // moves from len to len_rest and the budget shrinks by it.
                                        // Only f_normal_work also counts toward t.use.
                                        if (pday.rest_lenght > length)
                                        {
                                            tl2.len -= length;
                                            tl2.len_rest += length;
                                            if (tl2.kind == maen.f_normal_work)
                                            {
                                                t.use += length;
                                            }
                                            pday.rest_lenght -= length;
                                        }
                                        else
                                        {
                                            // The budget is smaller than the overlap, so only the
                                            // budget is taken. Take a window of 12:00–13:00 with
                                            // 20 minutes left and an interval ending at 12:30
                                            // (preItem 4). The range becomes 12:10–12:30, the part
                                            // next to the interval's end. Otherwise it is taken
                                            // from the overlap's start.
                                            if (subpreItem == 2)
                                                rest_end = rest_start + pday.rest_lenght;
                                            else if (preItem == 4)
                                                rest_start = rest_end - pday.rest_lenght;
                                            else
                                                rest_end = rest_start + pday.rest_lenght;
                                            tl2.len -= pday.rest_lenght;
                                            tl2.len_rest += pday.rest_lenght;
                                            if (tl2.kind == maen.f_normal_work)
                                            {
                                                t.use += pday.rest_lenght;
                                            }
                                            pday.rest_lenght = 0;
                                        }
                                        break;
                                    case maen.f_bedehi_in_day:
                                    case maen.f_jonb_restore:
                                    case fanoos_db.DCmission:
                                    case maen.f_excuse:
                                    case fanoos_db.DCmissionSat:
                                    case fanoos_db.DCmissionChin:
                                    case fanoos_db.SCmission:
                                    case fanoos_db.SCmissionSat:
                                    case fanoos_db.SCmissionChin:
                                        // For these kinds the deducted range is also stored as
                                        // t.ot_start/t.ot_end, and the amount goes to t.ot instead
                                        // of t.use. A later interval overwrites the range.
                                        t.ot_start = rest_start; t.ot_end = rest_end;
                                        if (pday.rest_lenght > length)
                                        {
                                            tl2.len -= length;
                                            tl2.len_rest += length;
                                            t.ot += length;
                                            pday.rest_lenght -= length;
                                        }
                                        else
                                        {
                                            if (subpreItem == 2)
                                                rest_end = rest_start + pday.rest_lenght;
                                            else if (preItem == 4)
                                                rest_start = rest_end - pday.rest_lenght;
                                            else
                                                rest_end = rest_start + pday.rest_lenght;
                                            tl2.len -= pday.rest_lenght;
                                            tl2.len_rest += pday.rest_lenght;
                                            t.ot += pday.rest_lenght;
                                            pday.rest_lenght = 0;
                                        }
                                        break;
                                }
                                // Only non-empty deductions are recorded. The updated item is
                                // stored back into tl so the ranges reach calc_shabkari and
                                // calc_tatilkari.
                                tl2.rest_list.Add(new int[] { rest_start, rest_end });
                                tl[i2] = tl2;
                            }
                        }
                    }
                    // Keeps the unspent budget on the rest entry. It is 0 when the intervals
                    // absorbed all of it.
                    t.rest_lenght = pday.rest_lenght;
                    time_rest_list[i] = t;
                }
            }
        }

        /// <summary>
        /// Returns how much of [t1, t2] falls inside the recorded rest ranges, beyond the
        /// pday.max_overtime_rest allowance. It returns 0 when workgroup_.ot_rest_add_ot is set or
        /// no ranges were recorded.
        /// </summary>
        private int calc_rest_in_tatilkar(int t1, int t2, List<int[]> rest_list)
        {
            int rest_ot = 0;
            if (workgroup_.ot_rest_add_ot || rest_list == null)
            {
                return 0;
            }

            for (int i = 0; i < rest_list.Count; i++)
            {
                int rest_start = rest_list[i][0];
                int rest_end = rest_list[i][1];
                if (rest_start != rest_end)
                {
                    int t1_new = 0, t2_new = 0;
                    if (t1 <= rest_start)
                    {
                        if (t2 > rest_start)
                        {
                            if (t2 < rest_end)
                            {
                                t1_new = rest_start;
                                t2_new = t2;
                            }
                            else
                            {
                                t1_new = rest_start;
                                t2_new = rest_end;
                            }
                        }
                    }
                    else if (t1 < rest_end)
                    {
                        if (t2 <= rest_end)
                        {
                            t1_new = t1;
                            t2_new = t2;
                        }
                        else
                        {
                            t1_new = t1;
                            t2_new = rest_end;
                        }
                    }
                    // Uses the same clipping as calc_rest. Ranges that miss [t1, t2] add 0.
                    rest_ot += (t2_new - t1_new);
                }
            }
            // Only the excess over the allowance is returned. An overlap of 45 with an allowance
            // of 30 gives 15, and an allowance of 60 gives 0.
            if (pday.max_overtime_rest > rest_ot)
            {
                return 0;
            }
            else
            {
                return rest_ot - pday.max_overtime_rest;
            }
        }
        #endregion

        #region تعیین زمان شب کاری بودن در شیفت تمام شبانه روز
        ///<summary>
        ///تعیین زمان شب کاری بودن در شیفت تمام شبانه روز
        ///</summary>
        private int calc_shabkari(timelist2 tl)
        {
            // Returns the night-work time of one interval, less any recorded rest over the
            // allowance. The window is built from pday.shabkari_start/end relative to date_value.
            // The interval can overlap both the tail of the previous night, which ends at
            // end_shabkari - _24h, and the window that starts tonight.
            int t1 = tl.t1.time_value;
            int t2 = tl.t2.time_value;
            int result = 0;
            int start_shabkari = date_value + pday.shabkari_start;
            // تعیین آغاز شبکاری
            int end_shabkari = date_value + pday.shabkari_end;
            ////تعیین اتمام شبکاری
            int s1 = 0, s2 = 0;
            // A window such as 22:00–06:00 has its start after its end, so the end moves to the
            // next day, giving 22:00 today to 06:00 tomorrow.
            if (start_shabkari > end_shabkari)
            {
                end_shabkari += _24h;
            } //تعیین شبکاری در بازه 2 شبانه روزه
            // A window that ends within today, such as 00:00–06:00, moves wholly to tomorrow.
            // Today's early-morning part is then reached through end_shabkari - _24h.
            if (end_shabkari < date_value + _24h) //زمان جاری در صورت اتمام شبکاری به روز بعد موکول می شود
            {
                start_shabkari += _24h;
                end_shabkari += _24h;
            }
            // With the 22:00–06:00 window, an interval 05:00–10:00 falls here. Its part before
            // 06:00 gives 1 hour, and the second check finds no overlap with 22:00 onward.
            if (t1 < start_shabkari) ////ورود قبل از شروع شبکاری
            {
                // Counts the piece before the previous night's window ends, with no lower bound on
                // t1. That piece is finished here, so s1/s2 are cleared for the second window.
                if (t1 < end_shabkari - _24h) //ورود به بازه نمی رسد
                {
                    if (t2 < end_shabkari - _24h)
                    {
                        s1 = t1; s2 = t2;
                    }
                    else
                    {
                        s1 = t1; s2 = end_shabkari - _24h;
                    }
                    result = s2 - s1;
                    result -= calc_rest_in_tatilkar(s1, s2, tl.rest_list);
                    s1 = 0; s2 = 0;
                }
                // The interval reaches tonight's window, so [start, min(t2, end)] is queued for
                // the common tail below.
                if (t2 >= start_shabkari) //حقته باشد
                {
                    if (t2 < end_shabkari)
                    {
                        s1 = start_shabkari; s2 = t2;
                    }
                    else
                    {
                        s1 = start_shabkari; s2 = end_shabkari;
                    }
                }
            }
            else
            {
                // The interval starts at or after tonight's start, so only an entry before the
                // window's end overlaps.
                if (t1 < end_shabkari) //ورود در بازه شبکاری
                {
                    if (t2 < end_shabkari) //خروج در بازه شبکاری
                    {
                        s1 = t1; s2 = t2;
                    }
                    else
                    {
                        s1 = t1; s2 = end_shabkari;
                    }
                }
            }
            // s1 still at 0 means no second-window overlap was found. Otherwise its length less
            // excess rest is added to any previous-night piece.
            if (s1 != 0)
            {
                result += s2 - s1;
                result -= calc_rest_in_tatilkar(s1, s2, tl.rest_list);
            }
            return result;
        }
        #endregion

        #region محاسبه تعطیل کاری

        /// <summary>
        /// Splits an interval's holiday-work time into a general holiday count and a jome count,
        /// each less excess rest. It checks up to three consecutive holiday windows: the previous
        /// day's, today's and the next day's. Both outputs stay 0 when the window is unset (start
        /// and end both 0).
        /// </summary>
        public void calc_tatilkari(timelist2 tl, out int tatilkari, out int jomekari)
        {
            tatilkari = 0;
            jomekari = 0;
            if (pday.tatilkari_start == 0 && pday.tatilkari_end == 0)
                return;
            int t1 = tl.t1.time_value;
            int t2 = tl.t2.time_value;
            int result = 0;
            int start_tatilkari = date_value + pday.tatilkari_start;
            int end_tatilkari = date_value + pday.tatilkari_end;
            // A start at or after the end means the window crosses midnight. Equal values give a
            // full 24-hour window; for example, 06:00–06:00 becomes 06:00 to 06:00 the next day.
            if (start_tatilkari >= end_tatilkari) //در فاصله زمانی بین دو شبانه روز
            {
                end_tatilkari += _24h;
            }
            int s1 = 0, s2 = 0;
            #region تعطیل روز قبل
            // For a shift that starts in the previous day, the first window at date_value is
            // charged to the previous day's holiday flags. The window then moves one day on for
            // the current day. A non-holiday previous day leaves s1 = s2 = 0.
            if (shift_.start_in_preday)
            {
                s1 = 0; s2 = 0;
                if (pday.free_day_pre == fanoos_db.DCyes)
                {
                    if (t1 < start_tatilkari)
                    {
                        if (t2 >= start_tatilkari)
                        {
                            if (t2 < end_tatilkari)
                            {
                                s1 = start_tatilkari; s2 = t2;
                            }
                            else
                            {
                                s1 = start_tatilkari; s2 = end_tatilkari;
                            }
                        }
                    }
                    else if (t1 < end_tatilkari)
                    {
                        if (t2 < end_tatilkari)
                        {
                            s1 = t1; s2 = t2;
                        }
                        else
                        {
                            s1 = t1; s2 = end_tatilkari;
                        }
                    }
                }
                // The clipping rule is [max(t1, start), min(t2, end)]. With a window of
                // 08:00–20:00 and work from 07:00 to 10:00, s1 is 08:00 and s2 is 10:00, giving 2
                // hours before rest.
                result = s2 - s1;
                result -= calc_rest_in_tatilkar(s1, s2, tl.rest_list);
                // free_jome_preday decides which output receives the previous-day piece.
                if (free_jome_preday)
                    jomekari += result;
                else
                    tatilkari += result;
                ////روز قبل
                start_tatilkari += _24h; end_tatilkari += _24h;
            }
            #endregion
            #region تعطیل روز جاری
            // Today's window is counted only when pday.free_day is DCyes. It goes to jomekari when
            // pday.free_jome is DCyes, otherwise to tatilkari.
            s1 = 0; s2 = 0; result = 0;
            if (pday.free_day == fanoos_db.DCyes)
            {
                if (t1 < start_tatilkari)
                {
                    if (t2 >= start_tatilkari)
                    {
                        if (t2 < end_tatilkari)
                        {
                            s1 = start_tatilkari; s2 = t2;
                        }
                        else
                        {
                            s1 = start_tatilkari; s2 = end_tatilkari;
                        }
                    }
                }
                else if (t1 < end_tatilkari)
                {
                    if (t2 < end_tatilkari)
                    {
                        s1 = t1; s2 = t2;
                    }
                    else
                    {
                        s1 = t1; s2 = end_tatilkari;
                    }
                }
            }
            result = s2 - s1;
            result -= calc_rest_in_tatilkar(s1, s2, tl.rest_list);
            if (pday.free_jome == fanoos_db.DCyes)
                jomekari += result;
            else
                tatilkari += result;
            #endregion
            #region تعطیل روز بعد            
            s1 = 0; s2 = 0; result = 0;
            // The next day's window is checked only when free_nextday is set and the shift did not
            // start the day before. That keeps at most two of the three windows in play for one
            // interval.
            if (free_nextday && !shift_.start_in_preday)//تعطیل روز بعد مهم نیست
            {
                // Moves the window to the following day. Here it was not moved before, because the
                // previous-day block did not run.
                start_tatilkari += _24h; end_tatilkari += _24h;
                if (t1 < start_tatilkari)
                {
                    if (t2 >= start_tatilkari)
                    {
                        if (t2 < end_tatilkari)
                        {
                            s1 = start_tatilkari; s2 = t2;
                        }
                        else
                        {
                            s1 = start_tatilkari; s2 = end_tatilkari;
                        }
                    }
                }
                else if (t1 < end_tatilkari)
                {
                    if (t2 < end_tatilkari)
                    {
                        s1 = t1; s2 = t2;
                    }
                    else
                    {
                        s1 = t1; s2 = end_tatilkari;
                    }
                }
                result = s2 - s1;
                result -= calc_rest_in_tatilkar(s1, s2, tl.rest_list);
                if (free_jome_nextday)
                    jomekari += result;
                else
                    tatilkari += result;
            }
            #endregion
        }
        #endregion

        #region مدیر رکوردها
        /// <summary>
        /// For work kinds, splits [time1, time2] into three bands at de_change_time and
        /// en_change_time and adds them to pday.D_kasr, E_kasr and N_kasr. If save_report is set,
        /// it also appends a sub_report_item to list_sub_rep.
        /// </summary>
        public void add_list(int ni, string date, int time1, int time2, int lenght, string detail, string kind, string data)
        {
            if (kind == fanoos_db.SCworkin || kind == fanoos_db.SCworkout || kind == fanoos_db.DCworkin)
            {
                // The split runs only when at least one change time is set. An en_change_time of 0
                // leaves the E band open-ended, so nothing goes to N.
                if (pday.de_change_time != 0 || pday.en_change_time != 0)
                {
                    // With de at 14:00, en at 22:00 and work from 12:00 to 23:00, D gets 2 hours,
                    // E gets 8 and N gets 1.
                    if (time1 < pday.de_change_time)
                    {
                        if (time2 < pday.de_change_time)
                        {
                            pday.D_kasr += (time2 - time1);
                        }
                        else
                        {
                            pday.D_kasr += (pday.de_change_time - time1);
                            if (time2 < pday.en_change_time || pday.en_change_time == 0)
                            {
                                pday.E_kasr += (time2 - pday.de_change_time);
                            }
                            else
                            {
                                pday.E_kasr += (pday.en_change_time - pday.de_change_time);
                                pday.N_kasr += (time2 - pday.en_change_time);
                            }
                        }
                    }
                    else
                        if (time1 < pday.en_change_time || pday.en_change_time == 0)
                    {
                        // The interval starts in the E band. Any part past a non-zero
                        // en_change_time goes to N.
                        if (time2 < pday.en_change_time || pday.en_change_time == 0)
                        {
                            pday.E_kasr += (time2 - time1);
                        }
                        else
                        {
                            pday.E_kasr += (pday.en_change_time - time1);
                            pday.N_kasr += (time2 - pday.en_change_time);
                        }
                    }
                    else
                    {
                        // The interval starts at or after en_change_time, so all of it goes to N.
                        if (pday.en_change_time != 0)
                        {
                            pday.N_kasr += (time2 - time1);
                        }
                    }
                }
            }
            if (this.save_report)
            {
                // Zero-length items are dropped, except for kinds starting with GPCrestRaghif and
                // the listed offtime report kinds, which are kept even with length 0.
                if ((lenght != 0) || kind.StartsWith(fanoos_db.GPCrestRaghif) || kind == fanoos_db.SCreport_offtime_mission_chin || kind == fanoos_db.SCreport_offtime_reward_mission || kind == fanoos_db.SCreport_offtime_reward_mission2 || kind == fanoos_db.SCreport_offtime_reward_ezafekari || kind == fanoos_db.SCreport_offtime_reward_jomekari)
                {
                    sub_report_item sri = new sub_report_item();
                    sri.ni = ref0(ref ni);
                    sri.pid = dr_mah[fanoos_db._plw_id].ToString();
                    sri.name = dr_mah[fanoos_db._plw_name].ToString();
                    sri.date = date;
                    sri.timevalue1 = time1;
                    sri.timevalue2 = time2;
                    sri.lenghtvalue = lenght;
                    sri.detail = detail;
                    sri.kind = kind;
                    sri.data = data;
                    sri.prow = prow;
                    sri.shift_id = pday.shift_id;
                    list_sub_rep.Add(sri);
                }
            }
        }

        /// <summary>
        /// Removes or consumes report items of a kind, on one date or on all dates when date is "".
        /// int.MinValue deletes every match. A positive value uses up that amount across the
        /// matches in timevalue1 order, and 0 does nothing.
        /// </summary>
        private void delete_list(string date, string kind, int value, string detail)
        {
            List<sub_report_item> tt;
            if (value == int.MinValue)
            {
                if ((date) == (""))
                {
                    tt = list_sub_rep.FindAll(pair => pair.kind == kind);
                }
                else
                {
                    tt = list_sub_rep.FindAll(pair => pair.date == date && pair.kind == kind);
                }
                // Sorting does not change what is removed here; every match is removed.
                tt.Sort((pair1, pair2) => pair1.timevalue1.CompareTo(pair2.timevalue1));
                for (int i = 0; i < tt.Count; i++)
                {
                    list_sub_rep.Remove(tt[i]);
                }
            }
            else if (value != 0)
            {
                if ((date) == (""))
                {
                    tt = list_sub_rep.FindAll(pair => pair.kind == kind);
                }
                else
                {
                    tt = list_sub_rep.FindAll(pair => pair.date == date && pair.kind == kind);
                }
                tt.Sort((pair1, pair2) => pair1.timevalue1.CompareTo(pair2.timevalue1));
                // FindAll returns the same objects held in list_sub_rep, so these edits change the
                // report list directly.
                for (int i = 0; i < tt.Count; i++)
                {
                    int l = tt[i].lenghtvalue;
                    // An item no longer than the rest of the amount is used up whole. Prefixing
                    // "kam" to its kind keeps it out of later matches on the same kind.
                    if (l <= value)
                    {
                        tt[i].kind = "kam" + tt[i].kind;
                        value -= l;
                    }
                    else
                    {
                        // The first item longer than the rest of the amount is shortened by it. A
                        // DCmissionSat item loses time at its start and any other at its end, and
                        // the amount is added to its detail.
                        tt[i].lenghtvalue = l - value;
                        if (tt[i].kind == fanoos_db.DCmissionSat)
                        {
                            tt[i].timevalue1 += value;
                        }
                        else
                        {
                            tt[i].timevalue2 -= value;
                        }
                        tt[i].detail = fanoos_db.concat(tt[i].detail, detail, pars.toStr(value));
                        // Here l exceeds value, so value goes negative and the loop always stops
                        // after this partial item. For example, with lengths 30, 50 and 40 and a
                        // value of 60, the first item is consumed, the second drops to 20 and the
                        // third is untouched.
                        value -= l;
                        if (value < 1)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renames report items of a kind on one date to new_kind. int.MinValue renames all of them
        /// with the new detail. A positive mul_value renames whole items in time order until the
        /// amount runs out, and 0 does nothing.
        /// </summary>
        private void edit_list(string date, string kind, string new_kind, int mul_value, string detail)
        {
            List<sub_report_item> tt;
            if (mul_value == int.MinValue) //همه رخداد
            {
                tt = list_sub_rep.FindAll(pair => pair.date == date && pair.kind == kind);
                tt.Sort((pair1, pair2) => pair1.timevalue1.CompareTo(pair2.timevalue1));
                for (int i = 0; i < tt.Count; i++)
                {
                    tt[i].kind = new_kind;
                    tt[i].detail = detail;
                }
            }
            else if (mul_value != 0)
            {
                tt = list_sub_rep.FindAll(pair => pair.date == date && pair.kind == kind);
                tt.Sort((pair1, pair2) => pair1.timevalue1.CompareTo(pair2.timevalue1));
                for (int i = 0; i < tt.Count; i++)
                {
                    int l = tt[i].lenghtvalue;
                    // Items fully covered by the rest of the amount take new_kind and the new
                    // detail.
                    if (l <= mul_value)
                    {
                        tt[i].kind = new_kind;
                        tt[i].detail = detail;
                        mul_value -= l;
                    }
                    else
                    {
                        // The first item longer than the rest of the amount keeps its kind and is
                        // shortened at its end. Its detail gains the new detail and "kam".
                        tt[i].lenghtvalue = l - mul_value;
                        tt[i].timevalue2 -= mul_value;
                        tt[i].detail = fanoos_db.concat(tt[i].detail, detail, "kam");
                        // l exceeds mul_value here, so the result is negative and the loop always
                        // ends on this item.
                        mul_value -= l;
                        if (mul_value < 1)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes up to mul_value out of the report items of a kind on one date, in timevalue1
        /// order. It returns how much could not be absorbed: 0 when the items covered it, the
        /// leftover when their total length was smaller, and the input unchanged when it is not
        /// positive.
        /// </summary>
        private int edit_list_lenght(string date, string kind, int mul_value)
        {
            if (mul_value > 0)
            {
                List<sub_report_item> tt;
                tt = list_sub_rep.FindAll(pair => pair.date == date && pair.kind == kind);
                tt.Sort((pair1, pair2) => pair1.timevalue1.CompareTo(pair2.timevalue1));
                for (int i = 0; i < tt.Count; i++)
                {
                    int l = tt[i].lenghtvalue;
                    // Items strictly shorter than the rest of the amount are used up and marked
                    // "z", which takes them out of later matches on this kind.
                    if (l < mul_value)
                    {
                        mul_value -= l;
                        tt[i].kind = "z";
                    }
                    else
                    {
                        tt[i].lenghtvalue = l - mul_value;
                        // For SCworkout, SCmissionSat and DCmissionSat the time comes off the
                        // item's start; for other kinds it comes off the end.
                        if (kind == fanoos_db.SCworkout || kind == fanoos_db.SCmissionSat || kind == fanoos_db.DCmissionSat)
                        {
                            tt[i].timevalue1 += mul_value;
                        }
                        else
                        {
                            tt[i].timevalue2 -= mul_value;
                        }
                        tt[i].detail = tt[i].detail + "kam";
                        // An item exactly equal to the rest of the amount ends at length 0 and is
                        // also marked "z".
                        if (tt[i].lenghtvalue == 0)
                        {
                            tt[i].kind = "z";
                        }
                        // With lengths 20 and 40 and mul_value 50, the first item is marked "z"
                        // (30 left) and the second drops to 10. The result of -10 is clamped to 0
                        // and returned.
                        mul_value -= l;
                        if (mul_value < 1)
                        {
                            mul_value = 0;
                            break;
                        }
                    }
                }
            }
            return mul_value;
        }

        #endregion
    }
}
