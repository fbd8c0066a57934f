using System;
using System.Data;
using System.Data.OleDb;
using zkemkeeper;
using System.Collections.Generic;
using Kavenegar;
using Kavenegar.Models;
using System.Web;
using System.Web.Services;
using System.Management;
using System.Data.SqlClient;
using Microsoft.Win32;
using FastReport;
using System.Windows.Forms;


namespace TimeWork
{
    public partial class report_
    {
        void RowLoading_ot(ref DataRow[] RHistory,DataRow[] dr_permission_inday,workgroup workgroup_)
        {
            int increment = 1;
            int count = 0;
            if (RHistory == null) count = 0; else count = RHistory.Length;

            if (count == 1 && (RHistory[0]["inout"].ToString() == "2" || RHistory[0]["inout"].ToString() == "1"))
            {
                RHistory = new DataRow[] { RHistory[0], RHistory[0] };
                count = 2;
            }

            int count_ex = count;//قبل از حذف ورد های اضافه آن را ذخیره میکنیم برای اینکه در صفحه گزارش جزییات استفاده کنیم
            List<timelist1> timelist = new List<timelist1>();
            List<timelist2> timelist2 = new List<timelist2>();

            int I = 0;
            int ic = 0;
            if (count > 0)
            {
                dr_day["in1_color"] = Black;
                dr_day["out1_color"] = Black;
                dr_day["in2_color"] = Black;
                dr_day["out2_color"] = Black;
                dr_day["in3_color"] = Black;
                dr_day["out3_color"] = Black;
                dr_day["in4_color"] = Black;
                dr_day["out4_color"] = Black;
                dr_day["in5_color"] = Black;
                dr_day["out5_color"] = Black;
                dr_day["in6_color"] = Black;
                dr_day["out6_color"] = Black;
                dr_day["in1_inout"] = "2";
                dr_day["out1_inout"] = "2";
                dr_day["in2_inout"] = "2";
                dr_day["out2_inout"] = "2";
                dr_day["in3_inout"] = "2";
                dr_day["out3_inout"] = "2";
                dr_day["in4_inout"] = "2";
                dr_day["out4_inout"] = "2";
                dr_day["in5_inout"] = "2";
                dr_day["out5_inout"] = "2";
                dr_day["in6_inout"] = "2";
                dr_day["out6_inout"] = "2";
                dr_day["in1_org"] = "2";
                dr_day["out1_org"] = "2";
                dr_day["in2_org"] = "2";
                dr_day["out2_org"] = "2";
                dr_day["in3_org"] = "2";
                dr_day["out3_org"] = "2";
                dr_day["in4_org"] = "2";
                dr_day["out4_org"] = "2";
                dr_day["in5_org"] = "2";
                dr_day["out5_org"] = "2";
                dr_day["in6_org"] = "2";
                dr_day["out6_org"] = "2";
                pday.shift_name = shift_.name;
                // With an odd number of records, one must be set aside so the rest form in/out
                // pairs. If the first record has inout "2", it is rotated to the end and left
                // outside count. Example: 5 records with the first marked "2" become records 1..4
                // at indexes 0..3, the old first sits at index 4, and count is 4.
                if (count % 2 == 1)
                {
                    if (RHistory[0]["inout"].ToString() == "2")
                    {
                        count = count - 1;
                        DataRow DRM = RHistory[0];
                        int i = 0;
                        for (; i < count; i += 1) { RHistory[i] = RHistory[i + 1]; }
                        RHistory[i] = DRM;
                    }
                    else if (RHistory[count - 1]["inout"].ToString() == "1")
                        count = count - 1;
                }



                timelist_row = 0;
                // With this option an even count above 2 loses its last pair here. count_ex still
                // holds the original number for the odd-count handling further down.
                if ((options.calc_karkerd_in_taradod_naghes) && count > 2 && (count % 2) == 0)
                {
                    count = count - 2;
                }
                // Pairs are built only for an even count or more than two records. Other cases
                // fall to the no-pair branch, which lists each record separately.
                if ((count % 2) == 0 || count > 2)
                {
                    pday.a_first = 201;
                    pday.e_last = 2359;
                    int cntc1 = 0;
                    int cntc2 = 0;
                    for (I = 0; I + increment < count; I = I + increment + increment)
                    {
                        cntc1 = 0;
                        cntc2 = 0;
                        ic = ic + 1;

                        // Only six in/out column slots exist. Stopping at I == 12 keeps ic from
                        // reaching slot 7.
                        if (I == 12)
                            break;
                        int dif = 0;
                        string in_out1 = RHistory[I]["inout"].ToString();
                        string in_out2 = RHistory[I + increment]["inout"].ToString();
                        string org1 = RHistory[I]["des1"].ToString();
                        string org2 = RHistory[I + increment]["des1"].ToString();
                        string ID1 = "";
                        string ID1SN = RHistory[I]["ID1"].ToString();

                        if (ID1SN == "0")
                        {
                            ID1 = "ندارد";
                        }
                        else if (ID1SN == "1")
                        {
                            ID1 = "اجباری";
                        }

                        string ID2 = "";
                        string ID2SN = RHistory[I + increment]["ID1"].ToString();

                        if (ID2SN == "0")
                        {
                            ID2 = "ندارد";
                        }
                        else if (ID2SN == "1")
                        {
                            ID2 = "اجباری";
                        }
                        //============== عملیات کردن پردازش ساعت تردد=============================
                        if (org1.Split('«').Length == 1)
                        {
                            if (dic_device.ContainsKey(org1))
                                org1 = dic_device[org1] + " (" + org1 + ")";
                        }
                        if (org2.Split('«').Length == 1)
                        {
                            if (dic_device.ContainsKey(org2))
                                org2 = dic_device[org2] + " (" + org2 + ")";
                        }
                        //============== پایان عملیات کردن پردازش ساعت تردد=============================


                        int u_id1 = Convert.ToInt32(RHistory[I]["id"]);
                        int u_id2 = Convert.ToInt32(RHistory[I + increment]["id"]);

                        dr_day["in" + ic + "_inout"] = in_out1;
                        dr_day["in" + ic + "_des"] = RHistory[I]["des"].ToString();
                        dr_day["in" + ic + "_org"] = org1 + " " + ID1;
                        dr_day["in" + ic + "_des1"] = RHistory[I]["des1"].ToString();

                        // dif marks the first pair with 1 and the last with 2. A day with a single
                        // pair gets 2, because the second test overrides the first.
                        if (I == 0)
                            dif = 1;
                        if (I + 2 == count)
                            dif = 2;

                        // Colouring and cntc1 depend on the record's inout value. cntc1 + cntc2 is
                        // passed into the in-entry and is later read back as sys_time, which feeds
                        // cnt_sys_time.
                        if (in_out1 == "2" || (in_out1 == "1" || in_out1 == "4"))
                        {
                            dr_day["in" + ic + "_color"] = Fuchsia;
                            cntc1 = 1;
                        }

                        if (in_out2 == "1")
                        {
                            dr_day["out" + ic + "_color"] = Fuchsia;
                            cntc2 = 1;
                        }

                        timelist1 timelist_1 = new_(in_out1, "in" + ic, u_id1, 1, cntc1 + cntc2, ic, "in", dif, org1, "");//شروع زمانی اولیه

                        timelist1 timelist_2 = new_(in_out2, "out" + ic, u_id2, 2, 0, ic, "out", dif, org2, "");//پایان زمانی اولیه



                        switch (I)
                        {
                            case 0:
                                pday.a1 = timelist_1.time_value;
                                pday.e1 = timelist_2.time_value;
                                pday.a_first = timelist_1.time_value;
                                break;
                            case 2:
                                pday.a2 = timelist_1.time_value;
                                pday.e2 = timelist_2.time_value;
                                break;
                            case 4:
                                pday.a3 = timelist_1.time_value;
                                pday.e3 = timelist_2.time_value;
                                break;
                            case 6:
                                pday.a4 = timelist_1.time_value;
                                pday.e4 = timelist_2.time_value;
                                break;
                            case 8:
                                pday.a5 = timelist_1.time_value;
                                pday.e5 = timelist_2.time_value;
                                break;
                            case 10:
                                pday.a6 = timelist_1.time_value;
                                pday.e6 = timelist_2.time_value;
                                break;

                        }
                        dr_day["in" + ic + "_tr"] = timelist_1.time_value;

                        // Times are compared against date_value and date_value + _24h. A time past
                        // the day's end gets a trailing "+1" and one before the day start a
                        // leading " +1". Only the displayed text is changed; _tr keeps the raw
                        // value.
                        if (timelist_1.time_value >= date_value + _24h)
                            dr_day["in" + ic] = (timelist_1.time + " +1");
                        else if (timelist_1.time_value < date_value)
                            dr_day["in" + ic] = (" +1" + timelist_1.time);
                        else
                            dr_day["in" + ic] = (timelist_1.time);


                        //======================================
                        dr_day["out" + ic + "_inout"] = in_out2;
                        dr_day["out" + ic + "_des"] = RHistory[I + increment]["des"].ToString();
                        dr_day["out" + ic + "_org"] = org2 + " " + ID2;
                        dr_day["out" + ic + "_des1"] = RHistory[I + increment]["des1"].ToString();
                        //=========================================
                        if ((I + 2) == count) 
                            pday.e_last = timelist_2.time_value;
                        dr_day["out" + ic + "_tr"] = timelist_2.time_value;

                        if (timelist_2.time_value >= date_value + _24h)
                            dr_day["out" + ic] = (timelist_2.time + " +1");
                        else if (timelist_2.time_value < date_value)
                            dr_day["out" + ic] = (" +1" + timelist_2.time);
                        else
                            dr_day["out" + ic] = (timelist_2.time);

                        // For an out-record with inout "1", the exit time is moved one unit later
                        // and reformatted. If that lands exactly on "00:00", the cell shows the
                        // fixed text and _tr is set to date_value + _24h, the next day's start.
                        if (in_out2 == "1")
                        {
                            timelist_2.time_value = timelist_2.time_value + 1;
                            TimeConvertor(timelist_2.time_value, out timelist_2.date, out timelist_2.time);

                            if (timelist_2.time == "00:00")
                            {

                                dr_day["out" + ic] = "غيباً";
                                dr_day["out" + ic + "_tr"] = date_value + _24h;

                            }
                            else
                            {
                                dr_day["out" + ic] = timelist_2.time + " +1";
                            }



                        }
                        else if (in_out2 == "4")
                        {
#if OBFUSCATED_LOOKUPS
                            dr_day["out" + ic] = ActivitySettings.handlerLength;
#endif
                        }
                        timelist.Add(timelist_1);
                        timelist.Add(timelist_2);

                        // Every in and out time is added to the detail list on its own. A third
                        // node carries the pair span. Example: 480 to 600 gives a node of length
                        // 120.
                        new_node(ni, date, timelist_1.time_value, 0, 0, "مبدا", "مقصد", "");
                        new_node(ni, date, timelist_2.time_value, 0, 0, "مبدا", "مقصد", "");
                        new_node(ni, date, timelist_1.time_value, timelist_2.time_value, (timelist_2.time_value - timelist_1.time_value), "", "", "");

                    }
                    dr_day[("shift_start")] = (Hour(pday.a_first));
                    dr_day[("shift_end")] = (Hour(pday.e_last));

                    // When this workgroup flag is set, the holiday and Friday filters are zeroed.
                    // The deductions below then subtract nothing for those parts, and the amounts
                    // are added to presence totals at the end instead.
                    if (workgroup_.tatilkar_sub_otd)
                    {
                        pday.tatilkari_filter = 0;
                        pday.jomekari_filter = 0;
                    }

                    DF_(prow, "Decree", date_value, date_value, assign);
                    // An auto_otd of 0 lifts the daily overtime cap to _24h, a whole day in these
                    // units. A non-zero max_overtime_day_exp then replaces either value.
                    if (pday.auto_otd == 0)
                    {
                        pday.max_overtime_day = _24h;
                    }
                    if (max_overtime_day_exp != 0)
                        pday.max_overtime_day = max_overtime_day_exp;

                    if (dt_overTime.Rows.Count > 0)
                    {

                        // A manual row for this person, dated today or "-", overrides the cap
                        // again. It is used only when its x4 text contains both the marker word
                        // and "00:00"; time_int then parses that text.
                        var MmaxDR = dt_overTime.Select("x1 = 'مبدأ دستی' AND person=" + prow + " and (xdate='" + date + "' OR xdate='-')");
                        if (MmaxDR.Length != 0)
                        {
                            if (MmaxDR[0]["x4"].ToString().Contains("فعال"))
                            {
                                if (MmaxDR[0]["x4"].ToString().Contains("00:00"))
                                {

                                    pday.max_overtime_day = time_int(MmaxDR[0]["x4"].ToString());

                                }
                            }


                        }

                        // Only allowed-overtime windows that overlap the span from a_first to
                        // e_last are used, sorted by start. Each adds a start and an end marker to
                        // timelist, so the scan below can switch the overtime state on and off.
                        DataRow[] drOtTimes = dt_overTime.Select("id=6 and person=" + prow + " and x1<=" + pday.e_last + " and x2>=" + pday.a_first, "x1");

                        for (int i = 0; i < drOtTimes.Length; i++)
                        {

                            //پیدا کردن زمان شروع
                            int StartTime = Micro(drOtTimes[i]["x1"].ToString());
                            int EndTime = Micro(drOtTimes[i]["x2"].ToString());

                            pday_add_(ref timelist, StartTime, "از ساعت اضافه‌کار مجیزی");
                            pday_add_(ref timelist, EndTime, "تا ساعت اضافه‌کار مجیزی");
                        }
                    }

                    // Rest breaks enter the same timeline as start/end markers. Their kind strings
                    // must match the ones tested in the scan loop exactly, or the state flags
                    // never change.
                    for (int i = 0; i < time_rest_list.Count; i = i + 1)
                    {
                        pday_add_(ref timelist, time_rest_list[i].rest_start, "استراحت");

                        pday_add_(ref timelist, time_rest_list[i].rest_end, "پایان استراحت");
                    }





                    pday.cnt_time += I;
                    // The scan below needs time order. Each adjacent pair of entries becomes one
                    // segment, classed by the state left by the earlier entry.
                    Sort(ref timelist);


                    timelist1 b1 = timelist[0];
                    int bi1 = b1.time_value;

                    timelist1 b2 = timelist[0];
                    string bs1 = b2.time_kind;

                    bool tatil = false;
                    bool jome = false;
                    bool det = false;
                    int rest_unuse = 0;
                    int rest_use = 0;
                    int otd = 0;
                    int otdg = 0;
                    int tatilkari_ot_maxshift = 0;
                    int jomekari_ot_maxshift = 0;
                    int shabkari_in_ot = 0;
                    string cs = "1";
                    int B11 = 0;
                    int mid = 0;
                    int otm = 0;
                    int B12 = 0;
                    // The flags track state at the start of each segment: tatil is inside an
                    // in/out pair, jome is inside a rest, det is inside an allowed-overtime
                    // window. B12 counts pair starts, so each segment knows which block it belongs
                    // to.
                    for (int t = 1; t < timelist.Count; t = t + 1)
                    {
                        timelist1 tl = timelist[t];
                        int bi2 = tl.time_value;
                        string bs2 = tl.time_kind;

                        int len = bi2 - bi1;




                        if (bs1 == "in")
                        {
                            tatil = true;
                            B12 = B12 + 1;
                            timelist1 tl_pre_time = timelist[t - 1];
                            B11 = tl_pre_time.sys_time;
                        }
                        else if (bs1 == "out")
                        {
                            tatil = false;
                            B11 = 0;
                        }
                        else if (bs1 == "استراحت")
                        {
                            jome = true;
                        }
                        else if (bs1 == "پایان استراحت")
                        {
                            jome = false;
                        }
                        else if (bs1 == "از ساعت اضافه‌کار مجیزی")
                        {
                            det = true;
                        }
                        else if (bs1 == "تا ساعت اضافه‌کار مجیزی")
                        {
                            det = false;
                        }


                        // A zero-length step makes no segment. The previous entry's name is copied
                        // onto an unnamed entry at the same time, and the state carries on.
                        if (len == 0)
                        {
                            timelist1 t_1 = timelist[t - 1];
                            if (t_1.name != null)
                            {
                                timelist1 t_2 = timelist[t];
                                if (t_2.name == null)
                                {
                                    timelist1 t_3 = timelist[(t - 1)];
                                    t_3.name = timelist[t - 1].name;
                                    timelist[t] = t_3;

                                }
                            }

                            bi1 = bi2;
                            bs1 = bs2;
                        }
                        else
                        {
                            timelist2 tt = new timelist2();
                            tt.t1 = timelist[t - 1];
                            tt.t2 = timelist[t];
                            tt.cnt_sys_time = B11;
                            tt.block = B12;
                            tt.len = len;

                            tt.rest_list = new List<int[]>();

                            // A segment inside a pair but outside an allowed window is ordinary
                            // work (order 1). Inside a window it is overtime (order 0). Segments
                            // outside any pair get no kind and are dropped below.
                            if (tatil == true && det == false)
                            {
                                tt.order = 1;
                                tt.kind = "کارکرد";
                                tt.detail = "مرخصی موردی";
                            }

                            if (tatil == true && det == true)
                            {
                                tt.order = 0;
                                tt.kind = "اضافه کار";
                                tt.detail = "مازاد اضافه‌کاری مجاز";
                            }

                            // A segment inside a pair that overlaps a rest also gets its own extra
                            // entry. That entry is added without merging, so it can sit between
                            // two parts of the same kind.
                            if ((tatil == true ? 1 : 0) == 1 && jome)
                            {
                                timelist2 tt3 = new timelist2();
                                tt3.t1 = timelist[t - 1];
                                tt3.t2 = timelist[t];
                                tt3.len = tt3.t2.time_value - tt3.t1.time_value;
                                tt3.order = 0;
                                tt3.kind = "میان ماموریت آزاد";
                                tt3.detail = "میان ماموریت آزاد بعضا مبدا مکرر دارد که الگوریتم آن متفاوت است";
                                tt3.rest_list = new List<int[]>();
                                timelist2.Add(tt3);
                            }
                            // Touching segments of the same kind are joined into one. Example:
                            // 480–600 and 600–720, both work, become 480–720 with len 240. cs
                            // starts as "1", so the first segment is never merged.
                            if (tt.kind != null)
                            {
                                bool merged = false;
                                if (cs == tt.kind)
                                {
                                    timelist2 tt2 = timelist2[(timelist2.Count-1)] ;

                                    if (tt2.t2.time_value == tt.t1.time_value)
                                    {
                                        timelist2 tt3 = timelist2[(timelist2.Count - 1)];

                                        tt.t1 = tt3.t1;
                                        tt.len += timelist2[(timelist2.Count - 1)].len;
                                        timelist2[(timelist2.Count - 1)] = tt;
                                        merged = true;
                                    }
                                }
                                if (!merged)
                                    timelist2.Add(tt);
                            }
                            // cs is updated even when no entry was added. A kindless gap therefore
                            // stops the next segment from merging across it.
                            cs = tt.kind;

                            bi1 = bi2;
                            bs1 = bs2;
                        }

                    }

                    // Order-0 entries (overtime and the rest entries) come before order-1 work.
                    // List.Sort is not stable, so the order among entries with equal order can
                    // change.
                    timelist2.Sort((pair1, pair2) => pair1.order.CompareTo(pair2.order));

                    // The permission routine is picked by option and changes timelist2 in place
                    // before totals are taken.
                    if (options.permition_lid_fix)
                        permit_to_cal_by_user_select(ref timelist2, dr_permission_inday);
                    else
                        permit_to_cal(ref timelist2);

                    fill_data_satel(ref timelist2);
                    bool[] dt = new bool[I];
                    for (int i = 0; i < timelist2.Count; i = i + 1)
                    {
                        timelist2 tl = timelist2[i];
                        int len = timelist2[i].len;

                        // Work segments use up the daily overtime budget in list order. Example:
                        // with a budget of 120, a 90-unit segment becomes overtime and leaves 30.
                        // A following 50-unit segment is split: 30 goes to a new overtime entry,
                        // and 20 stays as work and is added to otdg.
                        if (timelist2[i].kind == "کارکرد")
                        {
                            if (pday.max_overtime_day > 0)
                            {
                                if (pday.max_overtime_day > len)
                                {
                                    tl.kind = "اضافه کار";
                                    tl.detail = "مازاد اضافه‌کاری مجاز";
                                    pday.max_overtime_day = pday.max_overtime_day - len;
                                }
                                else
                                {
                                    timelist2 t_ = new timelist2();
                                    t_.t1.time_value = tl.t1.time_value;
                                    t_.t2.time_value = tl.t1.time_value + pday.max_overtime_day;
                                    t_.detail = "مازاد اضافه‌کاری مجاز";
                                    t_.kind = "اضافه کار";
                                    t_.len = pday.max_overtime_day;
                                    t_.rest_list = new List<int[]>();
                                    // The split-off part is appended to timelist2, so this loop
                                    // reaches it later as overtime.
                                    timelist2.Add(t_);

                                    len = len - pday.max_overtime_day;
                                    // After a split, the remaining work segment starts where the
                                    // budget ran out.
                                    tl.t1.time_value = tl.t1.time_value + pday.max_overtime_day;
                                    tl.len = len;
                                    pday.max_overtime_day = 0;
                                    otdg = otdg + len;

                                }
                                // tl is a copy taken before the changes, so it must be written
                                // back into the list.
                                timelist2[i] = tl;
                            }
                            else
                            {
                                otdg = otdg + timelist2[i].len;
                            }
                        }

                        int tatilkari = 0;
                        int jomekari = 0;
                        int shabkari = 0;
                        switch (tl.kind)
                        {
                            case "اضافه کار":
                                tatilkari_jomekari_(timelist2[i], out tatilkari, out jomekari);
                                //شبکاری
                                if (pday.calc_shabkari_in_ot == 1)
                                {
                                    shabkari = shabkari_(timelist2[i]);
                                    pday.shabkari_in_ot = pday.shabkari_in_ot + shabkari;
                                }
                                //تعویض لباس
                                if (pday.change_dress > 0)
                                {
                                    // The dress-change deduction applies once per block; dt marks
                                    // the block as used. please is 1 - cnt_sys_time. Example:
                                    // change_dress 10 with cnt_sys_time 0 takes 10 off. If the
                                    // segment is not longer than the deduction, the segment and
                                    // its holiday, Friday and night parts all become zero.
                                    if (!dt[timelist2[i].block])
                                    {
                                        int please = (1 - timelist2[i].cnt_sys_time);
                                        if (len > (pday.change_dress * please))
                                        { len = len - (pday.change_dress * please); }
                                        else
                                        {
                                            len = 0;
                                            tatilkari = 0;
                                            jomekari = 0;
                                            shabkari = 0;

                                        }
                                    }
                                }

                                // Each filter is a multiplier. With a filter of 1, holiday, Friday
                                // or night time inside the segment is taken out of plain overtime
                                // so it is not counted twice. Negative results are clamped to 0
                                // afterwards.
                                len = len - tatilkari * pday.tatilkari_filter;
                                len = len - jomekari * pday.jomekari_filter;
                                len = len - shabkari * pday.shabkari_filter;
                                dt[timelist2[i].block] = true;

                                if (shabkari < 0)
                                    shabkari = 0;
                                if (tatilkari < 0)
                                { tatilkari = 0; }
                                if (jomekari < 0)
                                { jomekari = 0; }
                                if (len < 0)
                                    len = 0;
                                otd = otd + len;

                                shabkari_in_ot = shabkari_in_ot + shabkari;


                                tatilkari_ot_maxshift = tatilkari_ot_maxshift + tatilkari;

                                jomekari_ot_maxshift = jomekari_ot_maxshift + jomekari;
                                break;

                            case "کارکرد":
                                break;

                            case "اضافه وقت":
                                tatilkari_jomekari_(timelist2[i], out tatilkari, out jomekari);
                                //شبکاری
                                if (pday.calc_shabkari_in_mid == 1)
                                {
                                    shabkari = shabkari_(timelist2[i]);

                                }
                                len = len - tatilkari * pday.tatilkari_filter;
                                len = len - jomekari * pday.jomekari_filter;
                                len = len - shabkari * pday.shabkari_filter;

                                if (shabkari < 0) { shabkari = 0; }
                                if (tatilkari < 0) { tatilkari = 0; }
                                if (jomekari < 0) { jomekari = 0; }
                                if (len < 0) { len = 0; }

                                // With this workgroup flag, extra time is relabelled as exit-type
                                // and added to otm instead of mid.
                                if (workgroup_.mid_out_shift_add_ot)
                                {
                                    tl.kind = "خروج";
                                    timelist2[i] = tl;
                                    otm = otm + len;
                                }
                                else
                                {
                                    mid = mid + len;
                                }


                                tatilkari_ot_maxshift = tatilkari_ot_maxshift + tatilkari;
                                jomekari_ot_maxshift = jomekari_ot_maxshift + jomekari;
                                shabkari_in_ot = shabkari_in_ot + shabkari;
                                break;

                            case "خروج":
                                tatilkari_jomekari_(timelist2[i], out tatilkari, out jomekari);
                                //شبکاری
                                if (pday.calc_shabkari_in_mid == 1)
                                {
                                    shabkari = shabkari_(timelist2[i]);
                                }
                                len = len - tatilkari * pday.tatilkari_filter;
                                len = len - jomekari * pday.jomekari_filter;
                                len = len - shabkari * pday.shabkari_filter;




                                if (shabkari < 0) { shabkari = 0; }
                                if (tatilkari < 0) { tatilkari = 0; }
                                if (jomekari < 0) { jomekari = 0; }
                                if (len < 0) { len = 0; }


                                tatilkari_ot_maxshift = tatilkari_ot_maxshift + tatilkari;
                                jomekari_ot_maxshift = jomekari_ot_maxshift + jomekari;
                                shabkari_in_ot = shabkari_in_ot + shabkari;
                                otm = otm + len;
                                break;

                            default:
                                continue;

                        }
                        // Only positive lengths are listed, and entries flagged no_add_list are
                        // skipped. The totals above include them either way.
                        if (len > 0)
                        {
                            if (timelist2[i].no_add_list==false)
                        new_node(ni, date, timelist2[i].t1.time_value, timelist2[i].t2.time_value, len, timelist2[i].detail, timelist2[i].kind, timelist2[i].row);
                        }
                    }


                    // Rest time is added up from time_rest_list: ot is the unused part and use the
                    // used part.
                    for (int i = 0; i < time_rest_list.Count; i = i + 1)
                    {
                        time_rest time_rest_ = time_rest_list[i];
                        rest_unuse = rest_unuse + time_rest_.ot;
                        rest_use = rest_use + time_rest_.use;
                    }

                    // Unused rest counts as overtime if the workgroup allows it or a rest cap is
                    // set. A positive cap limits it and is reduced by what is used. Example: cap
                    // 30 with 45 unused adds 30 and leaves a cap of 0.
                    if (workgroup_.ot_rest_add_ot || pday.max_overtime_rest > 0)
                    {
                        if (pday.max_overtime_rest > 0)
                        {

                            rest_unuse = Math.Min(rest_unuse, pday.max_overtime_rest);
                            pday.max_overtime_rest = pday.max_overtime_rest - rest_unuse;




                        }
                        otd = otd + rest_unuse;
                    }

                    pday.rest_unuse = rest_unuse;
                    pday.rest_use = rest_use;
                    pday.otdg = pday.otdg + otdg;

                    pday.shabkari = pday.shabkari + shabkari_in_ot;
                    pday.tatilkari = pday.tatilkari + tatilkari_ot_maxshift;
                    pday.jomekari = pday.jomekari + jomekari_ot_maxshift;
                    pday.mid = mid;
                    pday.otd = otd;
                    pday.otm = otm;
                    // Any overtime clears the day's detail text.
                    if (pday.otd > 0)
                        pday.detail = "";
                    pday.tatilkari_ot = pday.tatilkari;
                    pday.jomekari_ot = pday.jomekari;
                }
                else
                {
                    DF_(prow, "Decree", date_value, date_value, assign);
                    row_no_card(ni, date_value, RHistory, false);
                    for (int i1 = 0; i1 < RHistory.Length; i1 += 2)
                    {
                        PMonth.cnt_taradod_in_free = PMonth.cnt_taradod_in_free + 1;

                        new_node(ni, date, time_int(RHistory[i1]["ic1"].ToString()), 0, 0, "عدم کارکرد-مرخصی استعلاجی", "مقصد", "");
                    }

                }
                // When the day had an odd number of records under this option, the last record is
                // shown alone in the next free in-slot. It is coloured by its inout value and has
                // no matching out.
                if (options.calc_karkerd_in_taradod_naghes && count_ex > 1 && (count_ex % 2) == 1)
                {
                    pday.cnt_time += 1;
                    I = count_ex - 1;
                    int s = Convert.ToInt32(RHistory[I]["id"]);
                    if (I == 0)
                        dr_day["shift_start"] = Hour(s);

                    ic += 1;
                    string ID2 = "";
                    string ID2SN = RHistory[I]["ID1"].ToString();

                    if (ID2SN == "0")
                    {
                        ID2 = "ندارد";
                    }
                    else if (ID2SN == "1")
                    {
                        ID2 = "اجباری";
                    }
                    dr_day["in" + ic + "_inout"] = RHistory[I]["inout"].ToString();
                    dr_day["in" + ic + "_des"] = RHistory[I]["des"].ToString();
                    dr_day["in" + ic + "_org"] = RHistory[I]["des1"].ToString() + " " + ID2;
                    dr_day["in" + ic + "_des1"] = RHistory[I]["des1"].ToString();
                    dr_day["in" + ic + "_tr"] = s;



                    //======================================



                    if (s >= date_value + _24h)
                        dr_day["in" + ic] = Hour(s) + " +1";
                    else
                        dr_day["in" + ic] = Hour(s);

                    if (Convert.ToInt64(RHistory[I]["inout"]) == 0L || Convert.ToInt64(RHistory[I]["inout"]) == 1)
                        dr_day["in" + ic + "_color"] = DarkMagenta;
                    else
                        dr_day["in" + ic + "_color"] = Gray;

                }
                if (pday.taradod_naghes == 0)
                {
                    string txt = "";
                    // Entries alternate in/out. An odd i reads in(i/2+1) and an even i reads
                    // out(i/2). Example: i = 3 gives in2 and i = 4 gives out2, joined as "
                    // in«out".
                    for (int i = 1; i <= pday.cnt_time; i = i + 1)
                    {
                        if (i % 2 == 1)
                            txt = txt + " " + dr_day["in" + (i / 2 + 1)].ToString();
                        else
                            txt = txt + "«" + dr_day["out" + (i / 2)].ToString();
                    }
                    new_node(ni, date, 201, 2159, 1958, txt, "in", "");
                }
            }
            else
            {
                // With no records at all, only permission-driven segments from timelist2 are
                // totalled. Extra time and exit-type time go to mid and otm as above.
                int ic2 = 0;
                int ic1 = 0;
                int ic3 = 0;
                int ic4 = 0;
                int ic5 = 0;
                permit_to_cal_by_user_select(ref timelist2, dr_permission_inday);


                for (int ix = 0; ix < timelist2.Count; ix++)
                {
                    int ot1 = 0;
                    int ot2 = 0;
                    int shabkari = 0;
                    switch (timelist2[ix].kind)
                    {
                        case "اضافه وقت":
                            tatilkari_jomekari_(timelist2[ix], out ot1, out ot2);
                            //شبکاری
                            if (pday.calc_shabkari_in_mid == 1)
                            {
                                shabkari = shabkari_(timelist2[ix]);

                            }
                            if (ot1 < 0) { ot1 = 0; }
                            if (ot2 < 0) { ot2 = 0; }
                            if (shabkari < 0) { shabkari = 0; }
                            if (workgroup_.mid_out_shift_add_ot)
                            {
                                timelist2 t_ = timelist2[ix];
                                t_.kind = "خروج";
                                timelist2[ix] = t_;
                                ic2 = ic2 + timelist2[ix].len;
                            }
                            else
                            {
                                ic1 = ic1 + timelist2[ix].len;
                            }
                            break;
                        case "خروج":
                            tatilkari_jomekari_(timelist2[ix], out ot1, out ot2);
                            //شبکاری
                            if (pday.calc_shabkari_in_mid == 1)
                            {
                                shabkari = shabkari_(timelist2[ix]);
                            }
                            if (ot1 < 0) { ot1 = 0; }
                            if (ot2 < 0) { ot2 = 0; }
                            if (shabkari < 0) { shabkari = 0; }
                            ic2 = ic2 + timelist2[ix].len;
                            break;
                        default:
                            continue;
                    }

                    ic3 = ic3 + ot1;
                    ic4 = ic4 + ot2;
                    ic5 = ic5 + shabkari;

                    if (timelist2[ix].len > 0)
                    {

                        new_node(ni, date, timelist2[ix].t1.time_value, timelist2[ix].t2.time_value, timelist2[ix].len, timelist2[ix].detail, timelist2[ix].kind, timelist2[ix].row);
                    }
                }

                pday.mid = ic1;
                pday.otm = ic2;
                pday.tatilkari = pday.tatilkari + ic3;
                pday.jomekari = pday.jomekari + ic4;
                pday.shabkari = pday.shabkari + ic5;
                DF_(prow, "Decree", date_value, date_value, assign);



            }

            // Holiday and Friday time, taken out of overtime earlier, is added to presence totals
            // only when the matching workgroup setting equals the given text.
            if (workgroup_.tatilkar_sub_otd)
            {
                if (Equals(workgroup_.presence_all , "ندارد"))
                    pday.presence_other = pday.presence_other + pday.tatilkari + pday.jomekari;
                if (Equals(workgroup_.presence_in_shift , "ندارد"))
                    pday.presence_in_shift_other = pday.presence_in_shift_other + pday.tatilkari + pday.jomekari;
            }

            // This runs last, after every overtime total for the day is final.
            DF_(prow, "Decree_ot", date_value, date_value, assign);
        }

    }
}
