/*
 * Turns database rows into rotation and shift records, and works out which shift settings apply on
 * a given day. get_buffer_rotatory and get_buffer_shift each copy one DataRow into a new object.
 * They read most columns by numeric index and pass every value through fnc.cstr and fnc.cint.
 * get_shift and get_shift_kind look records up in the shifts collection under the key shid + "|" +
 * nobat, and use the "00000" entry when that key is absent. get_shift then picks the ordinary or
 * fasting-month variant and the day-5 or regular variant, applies any matching per-date overrides
 * from dt_day_option, and computes the end time.
 */
using System;
using System.Data;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Builds a rotatory from one row. Numeric fields go through fnc.cstr, then fnc.cint, and
        /// are cast to int. A flag is true only when its column converts to exactly 1.
        /// </summary>
        public rotatory get_buffer_rotatory(DataRow dr)
        {
            var rotatory = new rotatory();
            rotatory.id = (int)fnc.cint(fnc.cstr(dr[3007]));
            rotatory.name = fnc.cstr(dr[3016]);

            rotatory.start_date = fnc.cstr(dr[39249]);
            rotatory.workgroup_id = (int)fnc.cint(fnc.cstr(dr[11402]));
            rotatory.priod = (int)fnc.cint(fnc.cstr(dr[39270]));
            // nobatkari and free_day are read only for a nonzero id. With id 0 they keep whatever
            // value the new rotatory starts with.
            if (rotatory.id != 0)
            {
                rotatory.nobatkari = (int)fnc.cint(fnc.cstr(dr[39179]));
                rotatory.free_day = 1 == (int)fnc.cint(fnc.cstr(dr[12837]));
            }
            // day_0 to day_7 and day_all are kept as strings with no numeric conversion.
            rotatory.day_0 = fnc.cstr(dr[39281]);
            rotatory.day_1 = fnc.cstr(dr[39292]);
            rotatory.day_2 = fnc.cstr(dr[39303]);
            rotatory.day_3 = fnc.cstr(dr[39314]);
            rotatory.day_4 = fnc.cstr(dr[39325]);
            rotatory.day_5 = fnc.cstr(dr[39336]);
            rotatory.day_6 = fnc.cstr(dr[39347]);
            rotatory.day_7 = fnc.cstr(dr[39358]);
            rotatory.day_all = fnc.cstr(dr[39369]);
            return rotatory;
        }
        /// <summary>
        /// Builds a shift from one row. Shifts with id up to 80, or marked free, get fixed limits
        /// and kind "1000" instead of the row's values, and their daily and fasting-month start and
        /// length fields are not read here. Every other shift takes those settings from the row and
        /// normalises its end times.
        /// </summary>
        public shift get_buffer_shift(DataRow dr)
        {
            var shift = new shift();
            shift.id = (int)fnc.cint(fnc.cstr(dr[3007]));
            shift.nobat = (int)fnc.cint(fnc.cstr(dr[9032]));
            shift.name = fnc.cstr(dr[3016]);
            shift.mininame = fnc.cstr(dr[39384]);
            shift.free_shift = 1 == (int)fnc.cint(fnc.cstr(dr[11381]));
            shift.free_kasr = 1 == (int)fnc.cint(fnc.cstr(dr[39410]));
            shift.overtime = 1 == (int)fnc.cint(fnc.cstr(dr[28020]));
            shift.nobatkar = (int)fnc.cint(fnc.cstr(dr[39429]));
            shift.shift_combine = fnc.cstr(dr[39446]);
            shift.calc_by_karkerd = 1 == (int)fnc.cint(fnc.cstr(dr[39473]));
            // The worked-time and overtime caps are read only when calc_by_karkerd is set.
            // max_karkerd is read by column name, and its fnc.cint result is assigned without the
            // int cast used elsewhere.
            if (shift.calc_by_karkerd)
            {
                shift.max_karkerd_ = fnc.cint(fnc.cstr(dr["max_karkerd"]));
                shift.rmax_karkerd = (int)fnc.cint(fnc.cstr(dr[39527]));
                shift.max_ot_ = (int)fnc.cint(fnc.cstr(dr[39552]));
                shift.rmax_ot = (int)fnc.cint(fnc.cstr(dr[39565]));
            }
            if (shift.id <= 80 || shift.free_shift)
            {
                // ot_tashvighi is set here as well as its per-variant sources, but get_shift
                // overwrites it from those sources on every call.
                shift.ot_tashvighi = 5;
                shift.ot_tashvighi_ = 15;
                shift.p_ot_tashvighi = 10;
                shift.rot_tashvighi_ = 15;
                shift.rp_ot_tashvighi = 10;
                shift.max_delay_arrival_ = 10;
                shift.max_snap_exit_ = 10;
                shift.max_overtime_back_ = 240;
                shift.max_overtime_next_ = 240;
                shift.min_overtime_back_ = 0;
                shift.min_overtime_next_ = 45;
                shift.ramezan_max_delay_arrival = 10;
                shift.ramezan_max_snap_exit = 10;
                shift.ramezan_max_overtime_back = 240;
                shift.ramezan_max_overtime_next = 240;
                shift.ramezan_min_overtime_back = 0;
                shift.ramezan_min_overtime_next = 45;
                // free_gheybat copies free_shift, so in this branch it is true only for free
                // shifts.
                shift.free_gheybat = shift.free_shift;
                shift.shiftkind = "1000";
                shift.shiftkind_ = "1000";
                shift.tst = 0;
                shift.ten = 0;
                shift.tst_ = 5;
                shift.ten_ = 0;
                shift.rtst_ = 0;
                shift.rten_ = 0;
                shift.start_in_preday = Convert.ToBoolean(0);

            }
            else
            {
                shift.start_in_preday = 1 == (int)fnc.cint(fnc.cstr(dr[39580]));
                shift.off = 1 == (int)fnc.cint(fnc.cstr(dr[39611]));
                shift.free_gheybat = 1 == (int)fnc.cint(fnc.cstr(dr[39618]));
                shift.shiftkind = fnc.cstr(dr[25075]);
                shift.shiftkind_ = fnc.cstr(dr[39643]);
                shift.max_delay_arrival_ = (int)fnc.cint(fnc.cstr(dr[39664]));
                shift.max_snap_exit_ = (int)fnc.cint(fnc.cstr(dr[39691]));
                shift.max_overtime_back_ = (int)fnc.cint(fnc.cstr(dr[39710]));
                shift.max_overtime_next_ = (int)fnc.cint(fnc.cstr(dr[39745]));
                shift.min_overtime_back_ = (int)fnc.cint(fnc.cstr(dr[39780]));
                shift.min_overtime_next_ = (int)fnc.cint(fnc.cstr(dr[39815]));
                shift.max_kasr_all_ = (int)fnc.cint(fnc.cstr(dr[39850]));
                shift.ramezan_max_delay_arrival = (int)fnc.cint(fnc.cstr(dr[39875]));
                shift.ramezan_max_snap_exit = (int)fnc.cint(fnc.cstr(dr[39918]));
                shift.ramezan_max_overtime_back = (int)fnc.cint(fnc.cstr(dr[39953]));
                shift.ramezan_max_overtime_next = (int)fnc.cint(fnc.cstr(dr[40004]));
                shift.ramezan_min_overtime_back = (int)fnc.cint(fnc.cstr(dr[40055]));
                shift.ramezan_min_overtime_next = (int)fnc.cint(fnc.cstr(dr[40106]));
                shift.rmax_kasr_all_ = (int)fnc.cint(fnc.cstr(dr[40157]));
                shift.ot_tashvighi_ = (int)fnc.cint(fnc.cstr(dr[11117]));
                shift.p_ot_tashvighi = (int)fnc.cint(fnc.cstr(dr[40184]));
                shift.rot_tashvighi_ = (int)fnc.cint(fnc.cstr(dr[40213]));
                shift.rp_ot_tashvighi = (int)fnc.cint(fnc.cstr(dr[40240]));
                shift.daily_start = (int)fnc.cint(fnc.cstr(dr[5976]));
                shift.daily_p_start = (int)fnc.cint(fnc.cstr(dr[40271]));
                shift.daily_time = (int)fnc.cint(fnc.cstr(dr[6012]));
                shift.daily_p_time = (int)fnc.cint(fnc.cstr(dr[40298]));
                shift.ramezan_start = (int)fnc.cint(fnc.cstr(dr[40323]));
                shift.ramezan_p_start = (int)fnc.cint(fnc.cstr(dr[40350]));
                shift.ramezan_time = (int)fnc.cint(fnc.cstr(dr[40381]));
                shift.ramezan_p_time = (int)fnc.cint(fnc.cstr(dr[40406]));
                shift.de_change_time = (int)fnc.cint(fnc.cstr(dr[40435]));
                shift.en_change_time = (int)fnc.cint(fnc.cstr(dr[40464]));
                // shifttime is read by name into ten_. A nonzero ten_ earlier than daily_start is
                // moved to the next day: tst_ becomes ten_ - _24h and ten_ becomes ten_ + _24h.
                // For example, ten_ 120 with daily_start 480 gives tst_ = 120 - _24h and ten_ =
                // 120 + _24h. Both checks compare the original ten_, because only the second one
                // changes it.
                shift.ten_ = fnc.cint(fnc.cstr(dr["shifttime"]));
                if (shift.ten_ != 0)
                {
                    if (shift.ten_ < shift.daily_start)
                    {
                        shift.tst_ = shift.ten_ - _24h;
                    }
                    if (shift.ten_ < shift.daily_start)
                    {
                        shift.ten_ = shift.ten_ + _24h;
                    }
                }
                // rten_ follows the same rule against ramezan_start, setting rtst_ and rten_.
                shift.rten_ = (int)fnc.cint(fnc.cstr(dr[40493]));
                if (shift.rten_ != 0)
                {
                    if (shift.rten_ < shift.ramezan_start)
                    {
                        shift.rtst_ = shift.rten_ - _24h;
                    }
                    if (shift.rten_ < shift.ramezan_start)
                    {
                        shift.rten_ = shift.rten_ + _24h;
                    }
                }
            }
            // A free shift forces free_gheybat and free_kasr to true, whatever the row or the
            // fixed defaults held.
            if(shift.free_shift)
            {
                shift.free_gheybat = true;
                shift.free_kasr = true;
            }

            // Both the fasting-month and the ordinary dinner breaks are read for every shift. A
            // break whose start is later than its end crosses midnight, so its end is moved
            // forward by _24h. A start of 1380 and an end of 60 leave the end at 60 + _24h.
            shift.rst_dinner = (int)fnc.cint(fnc.cstr(dr[40502]));
            shift.ren_dinner = (int)fnc.cint(fnc.cstr(dr[40523]));
            shift.rle_dinner = (int)fnc.cint(fnc.cstr(dr[40544]));
            if (shift.rst_dinner > shift.ren_dinner)
            {
                shift.ren_dinner = shift.ren_dinner + _24h;
            }
            shift.st_dinner = (int)fnc.cint(fnc.cstr(dr[40565]));
            shift.en_dinner = (int)fnc.cint(fnc.cstr(dr[40584]));
            shift.le_dinner = (int)fnc.cint(fnc.cstr(dr[40603]));
            if (shift.st_dinner > shift.en_dinner)
            {
                shift.en_dinner = shift.en_dinner + _24h;
            }
            return shift;
        }
        /// <summary>
        /// Returns the shift for shid and turn nobat as it applies on date_. dow 5 selects the p_
        /// variants and ramezan_day selects the fasting-month ones. Every working field this method
        /// changes is first reset in this call from the stored variant fields, so overrides from an
        /// earlier call do not carry over. When add_day_info_ is set, each applied override is also
        /// reported through add_day_info.
        /// </summary>
        public shift get_shift(int shid, int nobat, int dow, bool ramezan_day, string date_, bool add_day_info_ = false)
        {
            shift shift;
            if (shifts.ContainsKey(shid + "|" + nobat))
            {
                shift = shifts[shid + "|" + nobat];
            }
            else
            {
                // Any pair with no stored shift uses the "00000" entry.
                shift = shifts["00000"];
            }
            if (ramezan_day)
            {
                // In the fasting month the weekend variant is day 5, the same as on ordinary
                // days.
                if (dow == 5)
                {
                    shift.shift_lenght_int = shift.ramezan_p_time;
                    shift.shift_start_int = shift.ramezan_p_start;
                    shift.ot_tashvighi = shift.rp_ot_tashvighi;
                }
                else
                {
                    shift.shift_lenght_int = shift.ramezan_time;
                    shift.shift_start_int = shift.ramezan_start;
                    shift.ot_tashvighi = shift.rot_tashvighi_;
                }
                shift.tst = shift.rtst_;
                shift.ten = shift.rten_;
                shift.rest_st = shift.rst_dinner;
                shift.rest_en = shift.ren_dinner;
                shift.rest_le = shift.rle_dinner;
                shift.max_delay_arrival = shift.ramezan_max_delay_arrival;
                shift.max_snap_exit = shift.ramezan_max_snap_exit;
                shift.max_overtime_back = shift.ramezan_max_overtime_back;
                shift.max_overtime_next = shift.ramezan_max_overtime_next;
                shift.min_overtime_back = shift.ramezan_min_overtime_back;
                shift.min_overtime_next = shift.ramezan_min_overtime_next;
                shift.max_karkerd = shift.rmax_karkerd;
                shift.max_karkerd_overtime = shift.rmax_ot;
                shift.max_kasr_all = shift.rmax_kasr_all_;
            }
            else
            {
                if (dow == 5)
                {
                    shift.shift_lenght_int = shift.daily_p_time;
                    shift.shift_start_int = shift.daily_p_start;
                    shift.ot_tashvighi = shift.p_ot_tashvighi;
                }
                else
                {
                    shift.shift_lenght_int = shift.daily_time;
                    shift.shift_start_int = shift.daily_start;
                    shift.ot_tashvighi = shift.ot_tashvighi_;
                }
                shift.tst = shift.tst_;
                shift.ten = shift.ten_;
                shift.rest_st = shift.st_dinner;
                shift.rest_en = shift.en_dinner;
                shift.rest_le = shift.le_dinner;
                shift.max_delay_arrival = shift.max_delay_arrival_;
                shift.max_snap_exit = shift.max_snap_exit_;
                shift.max_overtime_back = shift.max_overtime_back_;
                shift.max_overtime_next = shift.max_overtime_next_;
                shift.min_overtime_back = shift.min_overtime_back_;
                shift.min_overtime_next = shift.min_overtime_next_;
                shift.max_karkerd = shift.max_karkerd_;
                shift.max_karkerd_overtime = shift.max_ot_;
                shift.max_kasr_all = shift.max_kasr_all_;
            }
            // A free shift lasts a full _24h whichever variant was chosen, though a day-option
            // lentime below can still change that length.
            if (shift.free_shift)
            {
                shift.shift_lenght_int = _24h;
            }

            if (dt_day_option != null)
            {
                if (dt_day_option.Rows.Count != 0)
                {
                    // Options are matched on prow, the date text and the turn, and only the first
                    // matching row is used.
                    dr_day_option = dt_day_option.Select("pcode='" + prow + "' and shiftdate='" + date_ + "' and nobat=" + nobat);
                    if (dr_day_option.Length != 0)
                    {
                        int ten_buffer = 0;
                        // Each override below is applied only when tryParseInt accepts the column.
                        // The later checks use the non-short-circuit &, so tryParseInt runs and
                        // the override takes effect even when add_day_info_ is false. Only the
                        // report depends on that flag.
                        if (tryParseInt(ref shift.ten, dr_day_option[0]["shifttime"]))
                        {
                            // A parsed shifttime of 0 is stored as 1, so this override never
                            // leaves ten at 0.
                            if (shift.ten == 0)
                            {
                                shift.ten = 1;
                            }
                            if (add_day_info_)
                            {
                                add_day_info("shifttime", "ایجاد شیفت تحویل شیفت توأم با ساعت تعادل : ");
                            }
                        }
                        if (tryParseInt(ref shift.max_karkerd, dr_day_option[0]["max_karkerd"]) & add_day_info_)
                        {
                            add_day_info("", "ایجاد شیفت کار کرد مجاز با ساعت تعادل : ");
                        }
                        if (tryParseInt(ref shift.max_karkerd_overtime, dr_day_option[0]["max_ot"]) & add_day_info_)
                        {
                            add_day_info("", "ایجاد شیفت کار اضافه مجاز با ساعت تعادل : ");
                        }
                        // begtime is applied before lentime, so the length below is measured from
                        // the overridden start.
                        if (tryParseInt(ref shift.shift_start_int, dr_day_option[0]["begtime"]) & add_day_info_)
                        {
                            add_day_info("", "ایجاد شیفت اصلاح شروع");
                        }
                        if (tryParseInt(ref ten_buffer, dr_day_option[0]["lentime"]) & add_day_info_)
                        {
                            add_day_info("", "ایجاد شیفت اصلاح طول شیفت با ساعت تعادل : ");
                        }
                        // lentime is an end time, not a length. A nonzero value gives the length
                        // from shift_start_int and wraps past midnight when the end is not after
                        // the start. With start 1320 and lentime 360, the length is _24h + 360 -
                        // 1320. An end equal to the start gives a full _24h.
                        if (ten_buffer != 0)
                        {
                            if (ten_buffer > shift.shift_start_int)
                            {
                                shift.shift_lenght_int = ten_buffer - shift.shift_start_int;
                            }
                            else
                            {
                                shift.shift_lenght_int = _24h + ten_buffer - shift.shift_start_int;
                            }
                        }
                    }

                }
            }
            // Unless shiftkind starts with '2', a shift whose start is below 60 and whose start
            // plus length is below 61 is moved forward by _24h. For example, start 30 with length
            // 20 becomes _24h + 30.
            if (shift.shiftkind[0] != '2' && shift.shift_start_int < 60 && shift.shift_start_int + shift.shift_lenght_int < 61)
            {
                shift.shift_start_int = shift.shift_start_int + _24h;
            }
            // The end is the start plus the length, reduced by _24h once when it exceeds _24h.
            // Start 1320 with length 240 gives 1560 - _24h. A start moved above, _24h + 30 with
            // length 20, ends at 50.
            shift.shift_end_int = shift.shift_start_int + shift.shift_lenght_int;

            if (shift.shift_end_int > _24h)
            {
                shift.shift_end_int = shift.shift_end_int - _24h;
            }
            return shift;
        }
        /// <summary>
        /// The kind and name of shift shid, turn n; like get_shift, an unknown pair (a day without a shift) is the "00000" entry.
        /// </summary>
        public string get_shift_kind(string shid, int n, out string name)
        {
            // Unlike get_shift, this applies no day variant and no day option, so the kind and
            // name are returned as loaded.
            var buffer = shifts.ContainsKey(shid + "|" + n) ? shifts[shid + "|" + n] : shifts["00000"];
            name = buffer.name;
            return buffer.shiftkind;
        }
    }
}
