/*
 * Computes one day's permission effects and the shift boundary times in the report_ class, working
 * on shared day state (pday, PMonth, dr_day) and on counters that are class fields.
 * calc_permission_daily reads the first row of a day's permissions and derives its length from the
 * permission time kind. It then books the permission either as a mission (request kind 2) or as
 * one of four leave kinds, writing dr_day columns and per-day hours and adding to the counters.
 * calc_tst_ten walks a date range and, for each of a day's one or two shift turns, fixes a
 * boundary ten between that turn and the next day's. Each boundary is chained in as the start tst
 * of the following turn.
 */
using System;
using System.Web;
using System.Linq;
using System.Data;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Only dr_permission_daily[0] is read. n controls whether over_time is reread from the
        /// row, which happens only when n is 0, so later calls keep the pday.otm already set. An
        /// empty array only resets the presence column to "0".
        /// </summary>
        void calc_permission_daily(int n, DataRow[] dr_permission_daily)
        {
            int value;
            // INSERT marks a booked mission and update marks a booked leave. Either one makes the
            // closing block mark the day present and clear or fold its hours.
            bool INSERT = false;
            bool update = false;
            // This reset comes first so that a cancelled, skipped or below-threshold permission
            // leaves the day at "0". Only the closing block sets it to "1".
            set_value_to_column(dr_day, HFDA_day_presence_int, "0");
            if (dr_permission_daily.Length > 0)
            {
                string title = as_string(dr_permission_daily[0]["title"]);
                string title_confirm = as_string(dr_permission_daily[0]["title_confirm"]);
                // These kind ids drive the rest of the method. Request kind 2 selects the mission
                // path, time kind sets how long the permission counts, io action decides what
                // happens to presence and overtime, and permission_kind_id picks the leave type.
                pday.permission_request_kind_id = (int)as_decimal(dr_permission_daily[0]["permission_request_kind_id"]);
                pday.permission_time_kind_id = (int)as_decimal(dr_permission_daily[0]["permission_time_kind_id"]);
                pday.permission_io_action_id = (int)as_decimal(dr_permission_daily[0]["permission_io_action_id"]);
                // henghame goes to the HFDA_day_current_company column for a mission or to the
                // HFDA_day_paragraph column for a leave. It also goes to HFDA_day_serice_place
                // whenever something is booked.
                string henghame = as_string(dr_permission_daily[0][HFDA_day_serice_place]);
                int zemange_tshkhis = (int)as_decimal(dr_permission_daily[0]["zemange_tshkhis"]);
                // Each of these three flags is true only when its column's text is_true against
                // "1".
                bool id_civilized_time_free_all = is_true(as_string(dr_permission_daily[0]["civilized_time_free_all"]), "1");
                bool id_civilized_time_free = is_true(as_string(dr_permission_daily[0]["civilized_time_free"]), "1");
                bool id_civilized_time_free_after_check_shift = is_true(as_string(dr_permission_daily[0]["civilized_time_free_after_check_shift"]), "1");
                pday.permission_day_free_calc = (int)as_decimal(dr_permission_daily[0]["permission_day_free_calc"]);
                pday.permission_day_sub_day_esteh = (int)as_decimal(dr_permission_daily[0]["permission_day_sub_day_esteh"]);
                pday.permission_day_moazaf_sub = (int)as_decimal(dr_permission_daily[0]["permission_day_moazaf_sub"]);
                pday.permission_kind_id = to_int(as_string(dr_permission_daily[0]["permission_kind_id"]));
                // This clears any time left from a previous day; every case of the switch below
                // sets it again.
                pday.permission_day_time = 0;
                // Time kind 0 uses max_karkerd when it is nonzero, or else shift length minus rest
                // (480 and 60 give 420). Kind 2 uses moazafi_base, kind 3 the row's own
                // permission_time, and kind 4 gives 0. Any other value, 1 included, uses
                // zemange_tshkhis. The default label placed before cases 2 to 4 does not change
                // which label matches.
                switch (pday.permission_time_kind_id)
                {
                    case 0:
                        {
                            if(pday.max_karkerd != 0)
                            {
                                pday.permission_day_time = pday.max_karkerd;
                            }
                            else
                            {
                                pday.permission_day_time = pday.shift_lenght - pday.rest_in_shift;

                            }
                            break;
                        }
                    default:
                        {
                            pday.permission_day_time = zemange_tshkhis;
                            break;
                        }
                    case 2:
                        {
                            pday.permission_day_time = pday.moazafi_base;
                            break;
                        }
                    case 3:
                        {
                            pday.permission_day_time = to_int(as_string(dr_permission_daily[0]["permission_time"]));
                            break;
                        }
                    case 4:
                        {
                            pday.permission_day_time = 0;
                            break;
                        }
                }
                // This call runs before the cancel check, on the day as it stands before this
                // permission. It runs again at the end of the block, after the permission has
                // changed the day.
                calc_none_time_shift_value(prow, Birth_date, date_value, date_value, assign);
                // permission_cancel is read only after that call. When it is 1 the method stops
                // with the presence column already at "0" and no time booked.
                if (pday.permission_cancel == 1)
                {
                    return;
                }
                // The permission is skipped only when its io action is 1 and cnt_time is positive.
                // Io action 1 with cnt_time 0 still goes on.
                if (pday.permission_io_action_id != 1 || pday.cnt_time <= 0)
                {
                    // item_time keeps the unreduced time of the booked permission for
                    // moazaf_kasr_permission at the end. It stays 0 for a leave kind outside 1 to
                    // 4, or when nothing is booked.
                    int item_time = 0;
                    if (pday.permission_request_kind_id == 2)
                    {
                        // A mission is booked when the day has a shift, or when it has none but
                        // permission_day_free_calc is 1. The leave path below uses the same test.
                        if (pday.shift_id != 0 || (pday.shift_id == 0 && pday.permission_day_free_calc == 1))
                        {
                            INSERT = true;
                            set_value_to_column(dr_day, HFDA_day_presence_mission_int, "1");
                            pday.dec_mission = pday.permission_day_time;
                            // For time kind 3, overtime is read from the row's over_time only on
                            // the first call (n is 0) and placed right after the row's end_time.
                            // With end_time 960 and otm 60 it spans date_value+960 to
                            // date_value+1020.
                            if (pday.permission_time_kind_id == 3)
                            {
                                if (n == 0)
                                {
                                    pday.otm = to_int(as_string(dr_permission_daily[0]["over_time"]));
                                }
                                if (pday.otm > 0)
                                {
                                    int rest = to_int(as_string(dr_permission_daily[0]["end_time"]));
                                    set_instant_hour_for_day(ni, date, date_value + rest, date_value + rest + pday.otm, pday.otm, "1", "0", "");
                                }
                            }
                            // item_time is captured before the free-day and no-shift steps below
                            // can zero dec_mission, so moazaf_kasr_permission still gets the full
                            // mission time.
                            item_time = pday.dec_mission;
                            // Monthly mission counters are added only for the row whose date
                            // matches the day being worked on. An empty count is first written
                            // back into the permission row as "0" before it is added.
                            if (is_true(as_string(dr_permission_daily[0]["date"]), date))
                            {
                                if (is_true(as_string(dr_permission_daily[0]["cnt_mission_hagh_raft"]), ""))
                                {
                                    set_value_to_column(dr_permission_daily[0], "cnt_mission_hagh_raft", "0");
                                }
                                PMonth.cnt_mission_hagh_raft += to_int(as_string(dr_permission_daily[0]["cnt_mission_hagh_raft"]));
                                if (is_true(as_string(dr_permission_daily[0]["cnt_mission_hagh_bargasht"]), ""))
                                {
                                    set_value_to_column(dr_permission_daily[0], "cnt_mission_hagh_bargasht", "0");
                                }
                                PMonth.cnt_mission_hagh_bargasht += to_int(as_string(dr_permission_daily[0]["cnt_mission_hagh_bargasht"]));
                            }
                            // A mission writes cmid and henghame and clears the paragraph column;
                            // a leave below writes the opposite pair with clid.
                            set_value_to_column(dr_day, HFDA_day_time_mission, cmid);
                            set_value_to_column(dr_day, HFDA_day_current_company, henghame);
                            set_value_to_column(dr_day, HFDA_day_paragraph, "");
                            argument_replace(pday.dynamic_parameter, as_string(_parameter + title_confirm), 1);
                            // On a jome or rasmi free day the mission time goes to jomekari, or
                            // else to tatilkari. Jome takes precedence when both flags are set.
                            if (pday.free_jome == 1 || pday.free_rasmi == 1)
                            {
                                if (pday.free_jome == 1)
                                {
                                    pday.jomekari += pday.dec_mission;
                                }
                                else
                                {
                                    pday.tatilkari += pday.dec_mission;
                                }
                                // This applies with civilized_time_free, tatilkar_sub_otd and no
                                // shift. The whole running jomekari plus tatilkari, not just this
                                // mission, is added to the other-presence totals chosen by the
                                // workgroup flags. dec_mission is then cleared so it is not
                                // counted again below.
                                if (id_civilized_time_free && workgroup_.tatilkar_sub_otd && pday.shift_id == 0)
                                {
                                    if (check_true_param(workgroup_.presence_all, "1"))
                                    {
                                        pday.presence_other = pday.presence_other + pday.tatilkari + pday.jomekari;
                                    }
                                    if (check_true_param(workgroup_.presence_in_shift, "1"))
                                    {
                                        pday.presence_in_shift_other = pday.presence_in_shift_other + pday.tatilkari + pday.jomekari;
                                    }
                                    pday.dec_mission = 0;
                                }
                            }
                            // Without a shift, a civilized_time_free mission becomes overtime otm.
                            // If dec_mission was already zeroed above, only the existing otm is
                            // recorded.
                            if (id_civilized_time_free && pday.shift_id == 0)
                            {
                                pday.otm += pday.dec_mission;
                                pday.dec_mission = 0;
                                set_instant_hour_for_day(ni, date, 0, 0, pday.otm, "1", "0", "");
                                pday.detail = add_detail(pday.detail, "", title);
                            }
                            else
                            {
                                // Time kind 3 records the mission at the row's own start and end
                                // times; other kinds record only the amount.
                                if (pday.permission_time_kind_id == 3)
                                {
                                    set_instant_hour_for_day(ni, date, to_int(as_string(dr_permission_daily[0]["start_time"])), to_int(as_string(dr_permission_daily[0]["end_time"])), pday.dec_mission, title, HFDA_mid, "");
                                }
                                else
                                {
                                    set_instant_hour_for_day(ni, date, 0, 0, pday.dec_mission, title, HFDA_day_presence_mission_int, "");
                                }
                                pday.detail = add_detail(pday.detail, "", title);
                            }
                            // With civilized_time_free_all the day counts as one mission day. On a
                            // free day with mission_day_free set, that is multiplied by
                            // mission_day_factor (factor 2 gives 2). Otherwise the mission's otm
                            // joins otd and its dec_mission joins presence, and both are cleared.
                            if (id_civilized_time_free_all)
                            {
                                pday.mission_day = 1;
                                if (is_true(as_string(dr_permission_daily[0]["mission_day_free"]), "1") && pday.free_day == 1)
                                {
                                    pday.mission_day = to_int(as_string(dr_permission_daily[0]["mission_day_factor"])) * pday.mission_day;
                                }
                            }
                            else
                            {
                                pday.otd += pday.otm;
                                pday.presence += pday.dec_mission;
                                pday.otm = 0;
                                pday.dec_mission = 0;
                            }
                        }
                    }
                    else
                        if (pday.shift_id != 0 || (pday.shift_id == 0 && pday.permission_day_free_calc == 1))
                        {
                            // A leave is booked only when the row's value exceeds in_value, taken
                            // from PMonth.dynamic_parameter for this title_confirm. A value that
                            // does not parse leaves value at 0, so nothing is booked unless
                            // in_value is negative.
                            int in_value = fill_value_time_to_year(PMonth.dynamic_parameter, as_string(_parameter + title_confirm));
                            string sharh = "0";
                            int.TryParse(as_string(dr_permission_daily[0]["value"]), out value);
                            if (value > in_value)
                            {
                                // sharh is "0" for time kind 0, "2" for kind 2, and "1" for
                                // anything else. Only "0", that is time kind 0, allows the
                                // change_dress deduction below.
                                switch (pday.permission_time_kind_id)
                                {
                                    case 0:
                                        {
                                            sharh = "0";
                                            break;
                                        }
                                    default:
                                        {
                                            sharh = "1";
                                            break;
                                        }
                                    case 2:
                                        {
                                            sharh = "2";
                                            break;
                                        }
                                }
                                update = true;
                                set_value_to_column(dr_day, HFDA_day_paragraph, henghame);
                                set_value_to_column(dr_day, HFDA_day_current_company, "");
                                set_value_to_column(dr_day, HFDA_day_time_mission, clid);
                                pday.detail = add_detail(pday.detail, "", title);
                                argument_replace(pday.dynamic_parameter, as_string(_parameter + title_confirm), 1);
                                // Leave kinds 1, 2 and 4 take permission_day_time. Under the sharh
                                // rule they drop two change_dress amounts when the time is larger
                                // than that: 480 with change_dress 15 gives 450. Kind 3 books no
                                // time and passes moazafi to item_time. Any other kind sets update
                                // but books nothing.
                                int permission_kind = pday.permission_kind_id;
                                if (permission_kind == 1)
                                {
                                    set_value_to_column(dr_day, HFDA_day_leave_esteh, "1");
                                    pday.kasr_esth = pday.permission_day_time;
                                    if (is_true(sharh, "0") && pday.change_dress > 0 && pday.change_dress_kasr_leave == 1 && pday.kasr_esth > pday.change_dress * 2)
                                    {
                                        pday.kasr_esth -= pday.change_dress * 2;
                                    }
                                    pday.leave_day = 1;
                                    pday.dec_esth = pday.kasr_esth;
                                    set_instant_hour_for_day(ni, date, 0, 0, pday.dec_esth, title, "", "");
                                    item_time = pday.kasr_esth;
                                }
                                else if (permission_kind == 2)
                                {
                                    set_value_to_column(dr_day, HFDA_day_leave_estla, "1");
                                    pday.kasr_estla = pday.permission_day_time;
                                    if (is_true(sharh, "0") && pday.change_dress > 0 && pday.change_dress_kasr_leave == 1 && pday.kasr_estla > pday.change_dress * 2)
                                    {
                                        pday.kasr_estla -= pday.change_dress * 2;
                                    }
                                    set_instant_hour_for_day(ni, date, 0, 0, pday.kasr_estla, title, "", "");
                                    pday.leave_bi = 1;
                                    item_time = pday.kasr_estla;
                                }
                                else if (permission_kind == 3)
                                {
                                    set_value_to_column(dr_day, HFDA_day_leave_mahdodeye_zamani, "1");
                                    set_instant_hour_for_day(ni, date, 0, 0, 0, title, "", "");
                                    pday.leave_bh = 1;
                                    // For kind 3 under civilized_time_free_after_check_shift,
                                    // karkerd kinds 1 and 2 set permission_day_moazaf_sub to 1, so
                                    // moazafi is later added to moazaf_kasr_permission.
                                    if (id_civilized_time_free_after_check_shift)
                                    {
                                        if (employment_.karkerd_kind == 1 ||
                                           employment_.karkerd_kind == 2)
                                        {
                                            pday.permission_day_moazaf_sub = 1;
                                        }
                                    }
                                    item_time = pday.moazafi;
                                }
                                else if (permission_kind == 4)
                                {
                                    set_value_to_column(dr_day, HFDA_day_leave_others, "1");
                                    pday.kasr_other = pday.permission_day_time;
                                    pday.leave_other = 1;
                                    if (is_true(sharh, "0") && pday.change_dress > 0 && pday.change_dress_kasr_leave == 1 && pday.kasr_other > pday.change_dress * 2)
                                    {
                                        pday.kasr_other -= pday.change_dress * 2;
                                    }
                                    item_time = pday.kasr_other;
                                    set_instant_hour_for_day(ni, date, 0, 0, pday.kasr_other, title, "", "");
                                }
                            }
                            else
                            {
                                // Below the threshold the detail is reset through array_set_value
                                // and the day stays unbooked.
                                pday.detail = array_set_value(pday.detail, "");
                            }
                        }
                    // The closing block runs only when a mission or leave was booked above.
                    if (update || INSERT)
                    {
                        // gheybat and taradod_naghes are read here and at the later absence test
                        // before the non-kind-3 branch below clears them. This order has to stay
                        // for the tests to see the day's values.
                        if (pday.gheybat == 1 || pday.taradod_naghes == 1)
                        {
                            // Without after_check_shift, the absent-shift flag is dropped and a
                            // mission day counts as hozor. PMonth.cnt_next_day also goes down by
                            // one when compare_gr_date(date, FDate) is false.
                            if (!id_civilized_time_free_after_check_shift)
                            {
                                pday.active_shift_absent = 0;
                                if (INSERT)
                                {
                                    pday.day_hozor = 1;
                                }
                                if (!compare_gr_date(date, FDate))
                                {
                                    PMonth.cnt_next_day -= 1;
                                }
                            }
                        }
                        // After_check_shift permissions add to the class-level day counters. Every
                        // one adds to cnt_dec_day; free days and no-shift days add to their own
                        // counts; those with permission_day_sub_day_esteh 0 add to
                        // cnt_day_add_estehghagh.
                        if (id_civilized_time_free_after_check_shift)
                        {
                            active_day_shift_free = 1;
                            cnt_dec_day += 1;
                            if (pday.free_day == 1)
                            {
                                cnt_dec_day_free += 1;
                            }
                            if (pday.shift_id == 0)
                            {
                                cnt_dec_day_no_shift += 1;
                            }
                            if (pday.permission_day_sub_day_esteh == 0)
                            {
                                cnt_day_add_estehghagh += 1;
                            }
                        }
                        // leave_bi joins the absence test here. A kind 2 leave therefore also
                        // clears active_day_shift under after_check_shift, or else adds to
                        // cnt_dec_day_esteh_by_karkerd when sub_day_esteh is 1.
                        if (pday.gheybat == 1 || pday.taradod_naghes == 1 || pday.leave_bi == 1)
                        {
                            if (id_civilized_time_free_after_check_shift)
                            {
                                pday.active_shift_absent = 0;
                                active_day_shift = 0;
                            }
                            else
                                if (pday.permission_day_sub_day_esteh == 1)
                                {
                                    cnt_dec_day_esteh_by_karkerd += 1;
                                }
                        }
                        if (pday.permission_day_sub_day_esteh == 1)
                        {
                            cnt_dec_day_esteh += 1;
                        }
                        // When calc_permission_day_by_shift is on, item_time is added to
                        // moazaf_kasr_permission under the same shift test. When it is off,
                        // item_time is added only on non-free days.
                        if (pday.permission_day_moazaf_sub == 1)
                        {
                            if (options.calc_permission_day_by_shift)
                            {
                                if (pday.shift_id != 0 || 
                                    (pday.shift_id == 0 && pday.permission_day_free_calc == 1))
                                {
                                    moazaf_kasr_permission += item_time;
                                }
                            }
                            else
                            {
                                if (pday.free_day == 0)
                                {
                                    moazaf_kasr_permission += item_time;
                                }
                            }
                        }
                        set_value_to_column(dr_day, HFDA_day_presence_int, "1");
                        set_value_to_column(dr_day, HFDA_day_serice_place, henghame);
                        // A time kind 3 permission keeps the worked hours. When
                        // mid_out_shift_add_ot is set, the G overtime moves into otb, otn and otd,
                        // and the hour columns are updated before the G fields are zeroed.
                        if (pday.permission_time_kind_id == 3)
                        {
                            if (workgroup_.mid_out_shift_add_ot)
                            {
                                pday.otb += pday.otbg;
                                update_hour_for_day(date, HFDA_otbG, HFDA_otb, 1, "");
                                pday.otn += pday.otng;
                                update_hour_for_day(date, HFDA_otnG, HFDA_otn, 1, "");
                                pday.otd += pday.otdg;
                                update_hour_for_day(date, HFDA_otdG, HFDA_otd, 1, "");
                                pday.otbg = 0;
                                pday.otng = 0;
                                pday.otdg = 0;
                            }
                        }
                        else
                        {
                            // Any other time kind replaces the day: the da, se and kasr hours and
                            // all presence and absence flags are cleared.
                            pday.da = 0;
                            set_hour_for_day(date, HFDA_day_da, 0, "");
                            pday.se = 0;
                            set_hour_for_day(date, HFDA_day_se, 0, "");
                            pday.kasr = 0;
                            set_hour_for_day(date, HFDA_day_kasr, 0, "");
                            pday.D_hozor = 0;
                            pday.E_hozor = 0;
                            pday.N_hozor = 0;
                            pday.taradod_naghes = 0;
                            pday.gheybat = 0;
                            pday.D_gheybat = 0;
                            pday.E_gheybat = 0;
                            pday.N_gheybat = 0;
                            // Io action 0 also wipes presence, rest, all overtime, lid and mid. Io
                            // action 3 moves presence, otb and otn into otd (300, 30 and 0 add
                            // 330) and resets the detail when otd is positive. Other values leave
                            // presence and overtime unchanged.
                            switch (pday.permission_io_action_id)
                            {
                                case 0:
                                    {
                                        pday.rest_use = 0;
                                        pday.rest_unuse = 0;
                                        pday.presence = 0;
                                        pday.otb = 0;
                                        set_hour_for_day(date, HFDA_otb, 0, "");
                                        pday.otn = 0;
                                        set_hour_for_day(date, HFDA_otn, 0, "");
                                        pday.otd = 0;
                                        set_hour_for_day(date, HFDA_otd, 0, "");
                                        pday.otbg = 0;
                                        set_hour_for_day(date, HFDA_otbG, 0, "");
                                        pday.otng = 0;
                                        set_hour_for_day(date, HFDA_otnG, 0, "");
                                        pday.otdg = 0;
                                        set_hour_for_day(date, HFDA_otdG, 0, "");
                                        pday.lid = 0;
                                        set_hour_for_day(date, HFDA_lid, 0, "");
                                        pday.mid = 0;
                                        set_hour_for_day(date, HFDA_mid, 0, "");
                                        break;
                                    }
                                case 3:
                                    pday.otd += pday.presence + pday.otb + pday.otn;
                                    pday.presence = 0;
                                    pday.otb = 0;
                                    pday.otn = 0;
                                    if (pday.otd > 0)
                                    {
                                        pday.detail = array_set_value(pday.detail, "");
                                    }
                                    break;
                            }
                        }
                    }
                    // This second call runs whether or not anything was booked, so it sees the
                    // values set above.
                    calc_none_time_shift_value(prow, Birth_date, date_value, date_value, assign);
                }
            }

        }
        /// <summary>
        /// Fills nobat, tst and ten for each day from start_date_pre until end_date_next. Each step
        /// reads day_shift[i + 1] for the following day, so the array must hold one more entry than
        /// the days walked. end_date_next must be reachable from start_date_pre by PlusDate steps.
        /// </summary>
        void calc_tst_ten(string start_date_pre, string end_date_next, ref day_shift_[] day_shift)
        {
            string date, F_date;
            int i = 0;
            date = start_date_pre;
            // startup is the day's start as given by Int. The first tst1 is set 720 before it, and
            // each later start is the previous boundary.
            int startup = Int(date);
            int temp = startup - 720;
            while (date != end_date_next)
            {
                F_date = PlusDate(date);
                // n is the start of the following day, one _24h after startup.
                int n = startup + _24h;
                // A day gets two turns only when the nobat option is on and shifts holds the day's
                // shift key with "_2" appended; otherwise it gets one.
                if (system.option.nobat)
                {
                    if (shifts.ContainsKey(array_get_value(ref day_shift[i].sh) + "_2"))
                    {
                        day_shift[i].nobat = 2;

                    }
                    else
                    {
                        day_shift[i].nobat = 1;
                    }
                }
                else
                {
                    day_shift[i].nobat = 1;
                }
                // Each turn starts where the previous boundary ended. tst1 gets the last ten of
                // the previous day (or the initial value), and tst2 gets this day's ten1.
                for (int j = 0; j < day_shift[i].nobat; j++)
                {
                    if (j == 0)
                    {
                        day_shift[i].tst1 = temp;
                    }
                    else
                    {
                        day_shift[i].tst2 = temp;
                    }
                    shift out_in = get_time_shift(day_shift[i].sh, j, 0, false, date, false);
                    // The same turn index j is looked up in the next day's shift.
                    shift out_in2 = get_time_shift(day_shift[i + 1].sh, j, 0, false, F_date, false);
                    int ten = 0;
                    // If this turn ends before the next day's turn starts, the boundary is the
                    // midpoint of the gap, but no earlier than startup. With startup 0, n 1440, an
                    // end at 1000 and a next start at 1920, it is (1000 + 1920) / 2 = 1460. If the
                    // turns touch or overlap, the boundary is the next start itself.
                    if (startup + out_in.shift_start_int + out_in.shift_lenght_int < n + out_in2.shift_start_int)
                    {
                        ten = (startup + out_in.shift_start_int + out_in.shift_lenght_int + n + out_in2.shift_start_int) / 2;
                        ten = Math.Max(startup, ten);
                    }
                    else
                    {
                        ten = n + out_in2.shift_start_int;
                    }
                    if (j == 0)
                    {
                        day_shift[i].ten1 = ten;
                    }
                    else
                    {
                        day_shift[i].ten2 = ten;
                    }
                    // temp carries this boundary to the next turn's tst, on this day or the next.
                    temp = ten;
                }
                i += 1;
                startup = n;
                date = F_date;

            }
            // After the loop, i points at the entry after the last day walked, which takes the
            // final boundary as its tst1.
            day_shift[i].tst1 = temp;
        }
    }
}
