/*
 * Serves one person's meal reservation page. Its page methods build a grid of days by meals as
 * HTML, report credit, and create or cancel reservations in zmeal, keeping zfood.zreserved counts
 * and zcredit_log rows in step. loading reads the food, reservation, permission and shift tables
 * for a window that starts at the chosen date, then calls get_food for each cell. get_food renders
 * a cell either as the existing reservation with an optional cancel link or as a choose-food link
 * that carries the selectable foods. save_reserve and cancel_reserve return the HTML of a single
 * cell, and cancel_reserve calls get_food again to rebuild the emptied cell. loading, get_credit
 * and save_reserve resolve prow 0 to the signed-in person and check access first, while
 * cancel_reserve checks against the reservation's owner and creator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;

using TimeWork;
namespace ZalleRex
{
    /// <summary>
    /// The static methods share no fields, and those that read the database create their own MSSQL
    /// object.
    /// </summary>
    public class page_food_reserve_single : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs the page-level access check on each load, passing a label that contains the
            // page title.
            functions.check_access("page_food_reserve_single(" + this.Title + ")");
        }

        /// <summary>
        /// Returns a 100-slot array in which only slot 0 is used: a script call
        /// init_page('today','person id',meal json) built for the client. Without the
        /// food_reserve_single access object, slot 0 stays null and no init call is produced.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] initial()
        {
            string[] out_ = new string[100];

            if (user.check_access_object("food_reserve_single"))
            {
                out_[0] = string.Concat(new string[] { "init_page('", fnc.date_shamsi(), "','", server.get_cur_person_id(), "',", cls_food_meal.get_food_meal_json((user.access_kind)user.access_web), ")" });
            }
            return out_;
        }

        /// <summary>
        /// Builds the reservation grid for prow, starting at sdate (empty means today) and covering
        /// options.reserve_cnt_day days. Slot [0] holds a comma-prefixed list of meal ids that got
        /// no usable cell on any day, [1] holds the table HTML and [2] stays empty. On refused
        /// access, [1] holds the message instead. daily=1 switches get_food to daily-only foods.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] loading(int prow, string sdate, int daily)
        {
            if (sdate == "")
            {
                sdate = fnc.date_shamsi();
            }
            if (sdate != null)
            {
                // Doubles single quotes so the date can sit inside the quoted literals of the SQL
                // strings below; a null sdate skips this step.
                sdate = sdate.Replace("'", "''");
            }
            // cnt_day is the last date of the window, and every query below is bounded by it.
            string cnt_day = fnc.add_days(sdate, options.reserve_cnt_day);
            MSSQL msu = new MSSQL();
            report_ rpt = new report_();
            // The report tables, free days (zkind=3) and day options (zkind=4) start one day
            // before sdate, so the shift data also covers the day before the first row, which the
            // loop reads through day_role[i].
            rpt.load_tables(fnc.PrevDay(sdate), cnt_day);
            rpt.dt_freeDay = msu.Select("select * from zmeal where zkind=3 and zcancel=0 and zdate>='" + fnc.PrevDay(sdate) + "' and zdate<='" + cnt_day + "'");
            rpt.dt_day_option = msu.Select("select * from zmeal where zkind=4 and zcancel=0 and zdate>='" + fnc.PrevDay(sdate) + "' and zdate<='" + cnt_day + "'");

            // prow 0 means the signed-in person's own grid.
            if (prow == 0)
            {
                prow = fnc.cint(server.get_cur_person_id());
            }
            // a signed-in user acts for his own person (prow 0); another only with the reservation admin's access or a food access (user.access_web, the people it gives) that covers him: "0" everyone
            if (!user.signed_in || prow.ToString() != server.get_cur_person_id() && !user.check_access_object("food_reserve_admin") && !user.access_covers(user.access_web, prow.ToString()))
            {
                return new string[3] { "", "شما اجازه دسترسی به این شخص را ندارید.", "" };
            }

            // Reads the person's settings row, and Rows[0] throws when ztanzimat has no row for
            // prow. A zcredit_account of "1" later turns off shift filtering for this person.
            bool credit_account = (msu.Select("select * from ztanzimat where zrow=" + prow.ToString()).Rows[0]["zcredit_account"].ToString() == "1");
            // day_cnt comes from tools.max over the window's two end dates and sizes day_role;
            // each entry starts with sh 0 (no shift) and empty po and se.
            int day_cnt = tools.max(cnt_day, fnc.PrevDay(sdate));
            report_.day_shift_[] day_role = new report_.day_shift_[day_cnt+1];
            for (int i=0; i<=day_cnt; i+=1)
            {
                day_role[i].sh = 0;
                day_role[i].po = "";
                day_role[i].se = ""; 
            }
            
            // da_permission_day fills day_role from the day before sdate to cnt_day. If it reports
            // failure, day_role becomes a fresh array of reserve_cnt_day+1 default entries whose
            // sh of 0 leaves both shifts empty on every row.
            if (!rpt.da_permission_day(true, "", prow.ToString(), fnc.PrevDay(sdate), cnt_day, ref day_role))
            {
                day_role = new report_.day_shift_[options.reserve_cnt_day + 1];
            }

            string day_date = sdate;
            // The header has a date column, an optional shift column, and one column per meal in
            // dic_food_meal order, with ids th_<meal key>.
            string s_food_row = "<tr class='my_tr'><th class='my_th th_date'>تاریخ</th>";
            if (options.reserve_show_shift == true)
            {
                s_food_row = tools.sconcat(s_food_row, "<th class='my_th'>شیفت</th>");
            }
            foreach (System.Collections.Generic.KeyValuePair<int, cls_food_meal.meal> kvp_t in cls_food_meal.dic_food_meal)
            {
                s_food_row = s_food_row + "<th class='my_th' id='th_" + kvp_t.Key.ToString() + "'>" + kvp_t.Value.name + "</th>";
            }
            s_food_row = tools.sconcat(s_food_row, "</tr>");
            string s_day = "";
            string s_content = "<tbody>";
            string shift1_kind = "";
            string shift2_kind = "";
            // These tables are read once for the whole window and filtered in memory by get_food:
            // offered foods, non-rejectable permissions overlapping the window, the person's live
            // reservations (zkind=1) and all active meal-shift links.
            System.Data.DataTable dt_food = msu.Select("select * from zfood where zcancel=0 and zdate>='" + sdate + "' and zdate<='" + cnt_day + "'");
            System.Data.DataTable dt_permission = msu.Select("select * from zmeal_permission where zrejectable=0 and zrow=" + prow.ToString() + " and zdate2>='" + sdate + "' and zdate1<='" + cnt_day + "'");
            System.Data.DataTable dt_reserve = msu.Select("select * from zmeal where zkind=1 and zcancel=0 and zperson=" + prow.ToString() + " and zdate>='" + sdate + "' and zdate<='" + cnt_day + "'");
            System.Data.DataTable dt_jetton_shift = msu.Select("select * from zmeal_shift where zcancel=0");
            string[] credit = new string[3] { "", "", "" };
            // cell_index numbers cells across the whole grid and goes into each cell's id and
            // click arguments; with 3 meals, day 2 meal 1 gets 2*3+1 = 7.
            int cell_index = 0;
            // Reloads the meal data; the header above was already built from dic_food_meal before
            // this call, while the inner loop walks dt_food_meal.
            cls_food_meal.load_food_meal();
            List<string> list_food = new List<string>();

            // One table row per day, with day_date starting at sdate and advancing one day per
            // iteration.
            for (int i = 0; i < options.reserve_cnt_day; i += 1)
            {
                string sh1 = "";
                string sh2 = "";
                // sh1 comes from entry i and sh2 from entry i+1. Because the range given to
                // da_permission_day starts one day earlier, sh2 belongs to this row's date and sh1
                // to the day before it.
                if (day_role[i].sh != 0)
                {
                    sh1 = tools.i2s(day_role[i].sh);
                }
                if (day_role[i + 1].sh != 0)
                {
                    sh2 = tools.i2s(day_role[i + 1].sh);
                }
                string shift_title = "";
                // Both calls write shift_title, so the shift column shows the title from the
                // second call, for sh2.
                shift1_kind = rpt.get_shift_kind(sh1, 1, out shift_title);
                shift2_kind = rpt.get_shift_kind(sh2, 2, out shift_title);
                // With shift-based reservation off, or for a credit-account person, both shifts
                // become the marker "1111" and the kinds are cleared; get_food then skips all
                // shift and permission filtering for the cell. The single | evaluates both sides
                // but gives the same result as ||.
                if (options.jetton_reserve_by_shift == false | credit_account)
                {
                    sh1 = "1111";
                    sh2 = "1111";
                    shift1_kind = "";
                    shift2_kind = "";
                }
                s_day = tools.day_name(day_date);
                string sb = "";
                // Days that check_free_day reports get a khaki background in the date and shift
                // cells.
                if (rpt.check_free_day(day_date))
                {
                    sb = "background-color:khaki;";
                }
                s_content += "<tr class='my_tr'>";
                s_content += "<td class='my_td' style='" + sb + "'>" + day_date + "<br />" + s_day + "</td>";
                if (options.reserve_show_shift == true)
                {
                    s_content += "<td class='my_td' style='" + sb + "'>" + shift_title + "</td>";
                }
                for (int j = 0; j < cls_food_meal.dt_food_meal.Rows.Count; j += 1)
                {
                    string meal_id = cls_food_meal.dt_food_meal.Rows[j]["id"].ToString();
                    bool ok;
                    // get_food sets ok when the cell holds a reservation or a selectable list; a
                    // meal counts as used if ok is true on any day.
                    s_content = s_content + get_food(prow.ToString(), cell_index++, dt_jetton_shift, dt_permission, dt_food, dt_reserve, meal_id, day_date, sh1, sh2, shift1_kind, shift2_kind, daily == 1, out ok);
                    if (ok)
                    {
                        if (!list_food.Contains(meal_id))
                        {
                            list_food.Add(meal_id);
                        }
                    }
                }

                s_content += "</tr>";
                
                day_date = fnc.add_days(day_date, 1);
            }
            s_content = tools.sconcat(s_content, "</tbody>");
            string sbody = "<div class='div_food'><table class='my_table'>" + s_food_row + s_content + "</table></div>";
            credit[0] = "";
            // credit[0] collects the meal ids that never got a usable cell, each preceded by a
            // comma; with meals 1, 2 and 3 and only meal 1 used, it becomes ",2,3".
            foreach (System.Collections.Generic.KeyValuePair<int, cls_food_meal.meal> kvp_t in cls_food_meal.dic_food_meal)
            {
                if (!list_food.Contains(kvp_t.Key.ToString()))
                {
                    credit[0] = credit[0] + "," + kvp_t.Key.ToString();
                }
            }
            credit[1] = sbody;
            return credit;
        }

        /// <summary>
        /// When options.reserve_credit_control is on, [0] gets the person's stored credit. [1] gets
        /// the negated total of his non-cancelled zmeal prices between the two dates get_config2
        /// gives for today. Both use thousands separators; with the option off, [0] is empty.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] get_credit(int prow)
        {
            string[] out_ = new string[100];
            if (options.reserve_credit_control == true)
            {
                long credit = 0;
                if (prow == 0)
                {
                    prow = fnc.cint(server.get_cur_person_id());
                }
                // a signed-in user acts for his own person (prow 0); another only with the reservation admin's access or a food access (user.access_web, the people it gives) that covers him: "0" everyone
                if (!user.signed_in || prow.ToString() != server.get_cur_person_id() && !user.check_access_object("food_reserve_admin") && !user.access_covers(user.access_web, prow.ToString()))
                {
                    out_[0] = "شما اجازه دسترسی به این شخص را ندارید.";
                    return out_;
                }
                // cn and cp from get_config2 bound the date range summed below.
                string cn, cp;
                int row;
                cls_config.get_config2(fnc.date_shamsi(), out cn, out cp, out row);
                MSSQL msu = new MSSQL();
                // A failed parse leaves credit at 0, so an empty zcredit shows as "0"; 1234567
                // shows as "1,234,567".
                bool xx = long.TryParse(msu.Select("select zcredit from ztanzimat where zrow=" + tools.i2s(prow)).Rows[0][0].ToString(), out credit);
                out_[0] = credit.ToString("#,##0");
                // isnull(...,0) makes a person with no rows sum to 0, and the sum is shown
                // negated, so 120000 becomes "-120,000". The sum covers every non-cancelled zmeal
                // kind in the range.
                xx = long.TryParse(msu.Select("select isnull(sum(zprice),0) from zmeal where zcancel=0 and zdate>='" + cn + "' and zdate<='" + cp + "' and zperson=" + tools.i2s(prow)).Rows[0][0].ToString(), out credit);
                out_[1] = (-credit).ToString("#,##0");
            }
            else
            {
                out_[0] = "";
            }
            return out_;
        }

        /// <summary>
        /// Renders one cell for a meal on a date and sets ok to false when the cell is empty. If
        /// dt_reserve holds a live reservation for that meal and date, the reserved food is shown.
        /// Otherwise every food of that meal and date still open for reservation is packed into a
        /// choose-food link, which shift and permission checks may then blank. Empty cells use the
        /// id food_&lt;meal&gt; without the index, and filled ones use
        /// food_&lt;meal&gt;_&lt;index&gt;.
        /// </summary>
        private static string get_food(string prow, int index, System.Data.DataTable dt_jetton_shift, System.Data.DataTable dt_permission, System.Data.DataTable dt_food, System.Data.DataTable dt_reserve, string food_meal_id, string date, string shift_id1, string shift_id2, string shift_kind1, string shift_kind2, bool daily_only, out bool ok)
        {
            // cur_date is now and dateinteger is midnight of the cell's date, both as integers
            // from tools.get_datinteger_ofString. The deadline tests below compare them after
            // adding lead time and the meal's distribution_start.
            string cur_d = fnc.date_shamsi();
            string cur_t = tools.get_time();
            long cur_date = tools.get_datinteger_ofString(cur_d, cur_t);
            long dateinteger = tools.get_datinteger_ofString(date, "00:00");
            string my_style = "";
            string s = "";
            ok = true;

            System.Data.DataRow[] food_rows;
            System.Data.DataRow[] dr = null;
            // cancel_reserve passes null for dt_reserve, which sends control straight to the
            // unreserved branch.
            if (dt_reserve != null)
            {
                dr = dt_reserve.Select("zdescription='" + food_meal_id + "' and zdate='" + date + "'");
            }
            if (dr != null)
            {
                if (dr.Length != 0)
                {
                    string shift = "";
                    string reserve_id = dr[0]["zrow"].ToString();
                    string paseuno = dr[0]["zpaseuno"].ToString();
                    // A reservation flagged zextra_permit shows a jetton_extra span that passes
                    // the reservation id to onclick_col instead of the food details.
                    if (dr[0]["zextra_permit"].ToString() == "1")
                    {
                        my_style = "اضافه ";
                        s = string.Concat(new string[] { "<div id='food_", food_meal_id, "_", index.ToString(), "'>", my_style,
                            "<span class='jetton_extra' onclick=\"onclick_col(this,", index.ToString(), ",'", date, "','", tools.day_name(date), "','", reserve_id, "')\">مجموع</span></div>" });
                        return s;
                    }
                    // The reserved food is looked up by zid = zpaseuno in dt_food; if it is not
                    // there, the cell is empty and ok is false.
                    food_rows = dt_food.Select("zid=" + paseuno, "zvazeyat");
                    if (food_rows.Length == 0)
                    {
                        ok = false;
                        return tools.sconcat("<div id='food_" + food_meal_id + "'></div>");
                    }
                    string code = food_rows[0]["zcode"].ToString();
                    string name = food_rows[0]["znam"].ToString();
                    if (food_rows[0]["zdaily_only"].ToString() == "1")
                    {
                        my_style = "روزانه ";
                    }
                    else
                    {
                        my_style = "";
                    }
                    // Shift text is the food's zvazeyat followed by each non-empty zp1 to zp3,
                    // comma-separated, e.g. "A,B" when only zp1 is set; daily mode shows a fixed
                    // label instead.
                    if (daily_only)
                    {
                        shift = "دوره روز";
                    }
                    else
                    {
                        shift = food_rows[0]["zvazeyat"].ToString();
                        for (int j = 1; j <= 3; j += 1)
                        {
                            if (food_rows[0]["zp" + j.ToString()].ToString() != "")
                            {
                                shift = shift + "," + food_rows[0]["zp" + j.ToString()].ToString();
                            }
                        }
                    }                    
                    // Lead time comes from the food's zshift_before_time and falls back to the
                    // meal's resere_before_time when that is 0. It drops to 0 for "1111" cells
                    // when options.reserve_befor_time_disable is on.
                    int shift_before_time = fnc.cint(food_rows[0]["zshift_before_time"]);
                    if (shift_before_time == 0)
                    {
                        cls_food_meal.meal m9 = cls_food_meal.dic_food_meal[fnc.cint(food_meal_id)];
                        shift_before_time = m9.resere_before_time;
                    }
                    if (shift_id1 == "1111" && options.reserve_befor_time_disable == true)
                    {
                        shift_before_time = 0;
                    }
                    // Cancellation stays open while now plus lead time is earlier than the date
                    // plus distribution_start; now 1000, lead 60, date 900 and start 200 give 1060
                    // < 1100, so it is allowed. Admins get the cancel link regardless.
                    bool can_cancel = cur_date + shift_before_time < dateinteger + cls_food_meal.dic_food_meal[fnc.cint(food_meal_id)].distribution_start;
                    string cancel_box = "";
                    if (can_cancel || user.check_access_object("food_reserve_admin"))
                    {
                        cancel_box = string.Concat(new string[] { " <span class='jetton_cancel' onclick=\"cancel_col(this,", index.ToString(), ",'", date, "','", tools.day_name(date), "','", reserve_id, "')\">لغو</span>" });
                    }
                    string names = "<span class='food_name'>" + name + "</span>";
                    s = string.Concat(new string[] { "<div class='jetton_reserved'>", names, "<div class='jetton_shift' title='", shift, "'>", my_style, shift,
                        "</div><div class='jetton_box' data-name='", name, "' data-code='", code, "'>", cancel_box, "</div></div>" });
                    // The reserved markup carries data-name and data-code and is wrapped in the
                    // indexed cell div.
                    s = string.Concat(new string[] { "<div id='food_", food_meal_id, "_", index.ToString(), "'>", s, "</div>" });
                    return s;
                }
            }

            // All foods of the meal and date, sorted by zvazeyat; finding none means an empty
            // cell.
            food_rows = dt_food.Select("zdescription='" + food_meal_id + "' and zdate='" + date + "'", "zvazeyat");
            string content_jetton = "";
            string shift_text = "";
            if (food_rows.Length == 0)
            {
                ok = false;
                return tools.sconcat("<div id='food_" + food_meal_id + "'></div>");
            }

            for (int l = 0; l < food_rows.Length; l += 1)
            {
                string food_code = food_rows[l]["zcode"].ToString();
                string food_name = food_rows[l]["znam"].ToString();
                if (food_rows[l]["zdaily_only"].ToString() == "1")
                {
                    my_style = "روزانه ";
                }
                else
                {
                    my_style = "";
                }
                string price_text = "";
                long price = 0;
                // A missing or non-numeric zcredit parses to 0 and shows no price; a positive one
                // such as 25000 is appended as " (25,000" plus the currency label.
                bool wq = long.TryParse(food_rows[l]["zcredit"].ToString(), out price);
                if (price > 0)
                {
                    price_text = " (" + price.ToString("#,##0") + " ریال)";
                }
                if (daily_only)
                {
                    shift_text = "دوره روز";
                }
                else
                {
                    shift_text = food_rows[l]["zvazeyat"].ToString();
                    for (int m = 1; m <= 3; m += 1)
                    {
                        if (food_rows[l]["zp" + m.ToString()].ToString() != "")
                        {
                            shift_text = shift_text + "," + food_rows[l]["zp" + m.ToString()].ToString();
                        }
                    }
                }
                int before_time = fnc.cint(food_rows[l]["zshift_before_time"]);
                if (before_time == 0)
                {
                    cls_food_meal.meal meal_t = cls_food_meal.dic_food_meal[fnc.cint(food_meal_id)];
                    before_time = meal_t.resere_before_time;
                }
                if (shift_id1 == "1111" && options.reserve_befor_time_disable == true)
                {
                    before_time = 0;
                }
                // Only foods still inside the same deadline as the reserved branch enter the list,
                // or any food for admins.
                if (cur_date + before_time < dateinteger + cls_food_meal.dic_food_meal[fnc.cint(food_meal_id)].distribution_start || user.check_access_object("food_reserve_admin"))
                {
                    // Inside the packed record, my_style becomes the flag "1" for daily-only foods
                    // and stays empty otherwise.
                    if (my_style != "")
                    {
                        my_style = "1";
                    }
                    // Each food becomes a '#'-led record of '|'-separated fields. Daily mode keeps
                    // only daily-only foods, with six fields (id, shift, price, flag, code, name);
                    // normal mode adds zokno_control and zactive1, for eight. onclick_col receives
                    // the whole string as one argument.
                    if (daily_only)
                    {
                        if (food_rows[l]["zdaily_only"].ToString() == "1")
                        {
                            content_jetton = string.Concat(new string[] { content_jetton, "#", food_rows[l]["zid"].ToString(), "|", shift_text, "|", price_text, "|", my_style, "|", food_code, "|", food_name });
                        }
                    }
                    else
                    {
                        content_jetton = string.Concat(new string[] { content_jetton, "#", food_rows[l]["zid"].ToString(), "|", shift_text, "|", price_text, "|",
                            food_rows[l]["zokno_control"].ToString(), "|", food_rows[l]["zactive1"].ToString(), "|", my_style, "|", food_code, "|", food_name });
                    }
                }
            }
            // Drops the leading '#', so "#12|...#15|..." becomes "12|...#15|...".
            if (content_jetton != "")
            {
                content_jetton = content_jetton.Remove(0, 1);
            }
            // With no food open for reservation, the cell is empty and ok is false.
            if (content_jetton == "")
            {
                ok = false;
                s = tools.sconcat("<div id='food_" + food_meal_id + "'></div>");
            }
            else
            {
                s = string.Concat(new string[] { "<div id='food_", food_meal_id, "_", index.ToString(), "'><span class='jetton_select' onclick=\"onclick_col(this,", index.ToString(), ",'", date, "','", tools.day_name(date), "','", content_jetton, "')\">انتخاب غذا</span></div>" });
                // Shift filtering applies only to real shifts; "1111" cells keep the link. perm1
                // and perm2 are kind-2 permissions for this meal whose date range covers the date,
                // matched to the previous day's and this day's shift kind.
                if (shift_id1 != "1111")
                {
                    System.Data.DataRow[] perm1 = dt_permission.Select("zkind=2 and zshift='" + shift_kind1 + "' and zdescription=" + food_meal_id + " and zdate1<='" + date + "' and zdate2>='" + date + "'");
                    System.Data.DataRow[] perm2 = dt_permission.Select("zkind=2 and zshift='" + shift_kind2 + "' and zdescription=" + food_meal_id + " and zdate1<='" + date + "' and zdate2>='" + date + "'");
                    // A shift allows the meal when its zmeals contains ",<meal>,", so each id in
                    // that list needs commas on both sides. With reserve_morning_on_day, only this
                    // day's shift or perm2 counts. Otherwise meals "1" and "2" pass with either
                    // day's shift or perm1, and other meals need this day's shift or perm2.
                    if (options.jetton_kind_in_shift)
                    {
                        System.Data.DataRow[] shift_rows1 = cls_shift.dt_all_shift.Select("zid=" + shift_id1 + " and zmeals like '%," + food_meal_id + ",%'");
                        System.Data.DataRow[] shift_rows2 = cls_shift.dt_all_shift.Select("zid=" + shift_id2 + " and zmeals like '%," + food_meal_id + ",%'");
                        if (options.reserve_morning_on_day)
                        {
                            if (shift_rows2.Length == 0)
                            {
                                if (perm2.Length == 0)
                                {
                                    ok = false;
                                    return tools.sconcat("<div id='food_" + food_meal_id + "'></div>");
                                }
                            }
                        }
                        else
                        {
                            if (food_meal_id == "1" || food_meal_id == "2")
                            {
                                if (shift_rows1.Length == 0 && shift_rows2.Length == 0 && perm1.Length == 0)
                                {
                                    ok = false;
                                    return tools.sconcat("<div id='food_" + food_meal_id + "'></div>");
                                }
                            }
                            else
                            {
                                if (shift_rows2.Length == 0)
                                {
                                    if (perm2.Length == 0)
                                    {
                                        ok = false;
                                        return tools.sconcat("<div id='food_" + food_meal_id + "'></div>");
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // zmeal_shift rows link shift kinds to meals, and the rules mirror the
                        // branch above. The difference is that meals "1" and "2" look only at the
                        // previous day's kind (jetton1) or perm1.
                        System.Data.DataRow[] jetton1 = dt_jetton_shift.Select("zshift='" + shift_kind1 + "' and zdescription=" + food_meal_id);
                        System.Data.DataRow[] jetton2 = dt_jetton_shift.Select("zshift='" + shift_kind2 + "' and zdescription=" + food_meal_id);
                        if (options.reserve_morning_on_day)
                        {
                            if (jetton2.Length == 0)
                            {
                                if (perm2.Length == 0)
                                {
                                    ok = false;
                                    return tools.sconcat("<div id='food_" + food_meal_id + "'></div>");
                                }
                            }
                        }
                        else
                        {
                            if (food_meal_id == "1" || food_meal_id == "2")
                            {
                                if (jetton1.Length == 0 && perm1.Length == 0)
                                {
                                    ok = false;
                                    return tools.sconcat("<div id='food_" + food_meal_id + "'></div>");
                                }
                            }
                            else
                            {
                                if (jetton2.Length == 0)
                                {
                                    if (perm2.Length == 0)
                                    {
                                        ok = false;
                                        return tools.sconcat("<div id='food_" + food_meal_id + "'></div>");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Reserves food zid=code for prow. It returns [1] the reserved cell HTML for cell index
        /// and [2] a label, or a refusal message in [0]. food_name is shown as the cell's shift
        /// text. An existing live reservation for the same meal and date is replaced.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] save_reserve(int prow, int code, int index, string food_name)
        {
            if (prow == 0)
            {
                prow = fnc.cint(server.get_cur_person_id());
            }
            string[] out_ = new string[100];
            out_[0] = "";
            out_[1] = "";
            out_[2] = "";
            // a signed-in user acts for his own person (prow 0); another only with the reservation admin's access or a food access (user.access_web, the people it gives) that covers him: "0" everyone
            if (!user.signed_in || prow.ToString() != server.get_cur_person_id() && !user.check_access_object("food_reserve_admin") && !user.access_covers(user.access_web, prow.ToString()))
            {
                out_[0] = "شما اجازه رزرو برای این شخص را ندارید.";
                return out_;
            }
            MSSQL msu = new MSSQL();
            // The food row supplies the date and meal; a missing zid returns a refusal.
            System.Data.DataTable dt = msu.Select("select * from zfood where zid=" + code.ToString());
            if (dt.Rows.Count == 0)
            {
                out_[0] = "کد شخصی موجود نمی باشد";
                return out_;
            }
            string date = dt.Rows[0]["zdate"].ToString();
            string food_meal_id = dt.Rows[0]["zdescription"].ToString();
            string food_code = dt.Rows[0]["zcode"].ToString();
            string food_title = dt.Rows[0]["znam"].ToString();
            string cur_d = fnc.date_shamsi();
            string cur_t = tools.get_time();
            // With jetton_reserve_by_taradod on, report_moment.CheckShift must give status "IN"
            // for the person at HH:mm, taken from the first five characters of the time.
            if (options.jetton_reserve_by_taradod)
            {
                report_moment rm = new report_moment();
                rm.initialize();
                if (rm.CheckShift(prow.ToString(), cur_d, cur_t.Substring(0, 5)).Rows[0]["zstatus"].ToString() != "IN")
                {
                    out_[0] = "سیستم تردد مشخص نشده. با نمایندگی شرکت تماس بگیرید";
                    return out_;
                }
            }
            // Admins skip the reservation time window check.
            if (!user.check_access_object("food_reserve_admin"))
            {
                if (!server.checking_date_allowed(date, fnc.cint(food_meal_id), code.ToString()))
                {
                    out_[0] = "بازه زمانی مجاز برای رزرو فعال نمی باشد (" + cur_d + " - " + cur_t + ")";
                    return out_;
                }
            }
            // Only the first matching live reservation is replaced: it is cancelled, its food's
            // zreserved goes down by one, and a zcredit_log row records its negated zprice.
            dt = msu.Select("select * from zmeal where zkind=1 and zcancel=0 and zperson=" + prow.ToString() + " and zdescription='" + food_meal_id + "' and zdate='" + date + "'");
            string sdescription = "";
            long price = 0;
            long credit;
            
            if (dt.Rows.Count > 0)
            {
                sdescription = dt.Rows[0]["zrow"].ToString();
                int n = msu.DoCommand("update zmeal set zcancel=1, zcancel_user=" + server.get_cur_person_id() + ", zcancel_time='" + cur_t + "', zcancel_date='" + cur_d + "' where zrow=" + sdescription, false);
                int nf = msu.DoCommand("update zfood set zreserved=zreserved-1 where zid=" + dt.Rows[0]["zpaseuno"].ToString(), false);
                dt = msu.Select("select zprice from zmeal where zrow=" + sdescription);
                bool rx = long.TryParse(dt.Rows[0][0].ToString(), out price);
                int q = msu.DoCommand("insert into zcredit_log (zrow, zdate, ztime, zprice, zreserve) values(" + prow.ToString() + ",'" + cur_d + "','" + cur_t + "'," + (-price).ToString() + "," + sdescription + ")", false);
            }
            // The chosen food needs zremain above 0.
            dt = msu.Select("select zremain, zprice from zfood where zid=" + code.ToString());
            if (fnc.cint(dt.Rows[0][0].ToString()) <= 0)
            {
                out_[0] = "کاربر یافت نشد";
                return out_;
            }
            bool tr = long.TryParse(dt.Rows[0][1].ToString(), out price);
            dt = msu.Select("select zcredit from ztanzimat where zrow=" + prow.ToString());
            credit = 0;
            bool ub = long.TryParse(dt.Rows[0][0].ToString(), out credit);
            // Credit may go below zero by up to reserve_mande_manfi; price 50000, credit 30000 and
            // allowance 20000 give 50000 > 50000, which is false, so the reservation proceeds.
            if (price > credit + options.reserve_mande_manfi)
            {
                out_[0] = "مانده اعتبار شما " + credit.ToString("#,##0") + " ریال می باشد ";
                return out_;
            }
            // output inserted.zrow returns the new row id, which is used in the credit log and the
            // cancel link.
            string id = msu.ExecuteScalar("insert into zmeal (zperson, zpaseuno, zdate, zdescription, zuser, zreserve_date, zreserve_time) output inserted.zrow values(" + prow.ToString() + "," + code.ToString() + ",'" + date + "','" + food_meal_id + "'," + server.get_cur_person_id() + ",'" + cur_d + "','" + cur_t + "')", "zrow", false);
            int x = msu.DoCommand("update zfood set zreserved=zreserved+1 where zid=" + code.ToString(), false);
            // The log stores the price negated, and a zero price stays 0.
            if (price != 0L)
            {
                price = -price;
            }
            int q9 = msu.DoCommand("insert into zcredit_log (zrow, zdate, ztime, zprice, zreserve) values(" + prow.ToString() + ",'" + cur_d + "','" + cur_t + "'," + price.ToString() + "," + id + ")", false);
            dt.Dispose();
            out_[2] = "غذا ";
            // The cancel span starts with a space, which the Remove(0,1) below strips before the
            // span goes into the box.
            string s = string.Concat(new string[] { " <span class='jetton_cancel' onclick=\"cancel_col(this,", index.ToString(), ",'", date, "','", tools.day_name(date), "','", id, "')\">لغو</span>" });
            if (s != "")
            {
                s = s.Remove(0, 1);
            }
            string names = "<span class='food_name'>" + food_title + "</span>";
            string sw = string.Concat(new string[] { "<div class='jetton_reserved'>", names, "<div class='jetton_shift' title='", food_name, "'>", food_name,
                "</div><div class='jetton_box' data-name='", food_title, "' data-code='", food_code, "'>", s, "</div></div>" });
            out_[1] = sw;
            return out_;
        }

        /// <summary>
        /// Cancels reservation zrow=row, lowers the food's zreserved by zcount and logs the negated
        /// price. It then returns in [1] the rebuilt cell from get_food for the same index, or a
        /// message in [0]. daily=1 limits the rebuilt cell to daily-only foods.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] cancel_reserve(int row, int index, int daily)
        {
            string[] out_ = new string[100];
            out_[0] = "";
            out_[1] = "";
            out_[2] = "";
            MSSQL msu = new MSSQL();
            System.Data.DataTable dt = msu.Select("select * from zmeal where zrow=" + row.ToString());
            if (dt.Rows.Count == 0)
            {
                out_[0] = "کد شخصی موجود نمی باشد";
                return out_;
            }
            // a signed-in user cancels his own reservation or one he made; another's only with the reservation admin's access
            if (!user.signed_in || dt.Rows[0]["zperson"].ToString() != server.get_cur_person_id() && dt.Rows[0]["zuser"].ToString() != server.get_cur_person_id() && !user.check_access_object("food_reserve_admin"))
            {
                out_[0] = "شما اجازه لغو این رزرو را ندارید.";
                return out_;
            }
            // Reservations with a zgroup value can be cancelled here only when
            // options.reserve_group_cancel_user is on.
            if (dt.Rows[0]["zgroup"].ToString() != "" && options.reserve_group_cancel_user == false)
            {
                out_[0] = "شما اجازه لغو رزرو نظر گروهی را ندارید.";
                return out_;
            }
            string food_id = dt.Rows[0]["zpaseuno"].ToString();
            string date = dt.Rows[0]["zdate"].ToString();
            string sdesc = dt.Rows[0]["zdescription"].ToString();
            string count = dt.Rows[0]["zcount"].ToString();
            string person = dt.Rows[0]["zperson"].ToString();
            string cur_d = fnc.date_shamsi();
            string cur_t = tools.get_time();
            // Non-admins must be inside the window that server.checking_date_allowed reports for
            // the date, meal and food.
            if (!user.check_access_object("food_reserve_admin"))
            {
                if (!server.checking_date_allowed(date, fnc.cint(sdesc), food_id))
                {
                    out_[0] = "بازه زمانی مجاز برای لغو رزرو فعال نمی باشد (" + cur_d + " - " + cur_t + ")";
                    return out_;
                }
            }
            dt = msu.Select("select zrow from zmeal where zcancel=0 and zrow=" + row.ToString());
            if (dt.Rows.Count > 1)
            {
                out_[0] = "مشکل در تفکیک رزرو، بیشتر از یک رزرو تحت عنوان غذا و روز برای یک فرد وجود دارد";
                return out_;
            }
            long credit = 0L;
            // Because of the zcancel=0 condition, the update touches nothing on an already
            // cancelled row. A repeated cancel therefore returns a message before zreserved and
            // the log change again.
            int q = msu.DoCommand("update zmeal set zcancel=1, zcancel_date='" + cur_d + "', zcancel_time='" + cur_t + "', zcancel_user=" + server.get_cur_person_id() + " where zcancel=0 and zrow=" + row.ToString(), false);
            if (q == 0)
            {
                out_[0] = "این رزرو قبلا لغو شده است.";
                return out_;
            }
            // zreserved drops by the reservation's zcount, inserted into the SQL text as read.
            int xx = msu.DoCommand("update zfood set zreserved=zreserved-" + count + " where zid=" + food_id, false);
            dt = msu.Select("select zprice from zmeal where zrow=" + row.ToString());
            if (dt.Rows.Count > 0)
            {
                bool rs = long.TryParse(dt.Rows[0][0].ToString(), out credit);
                int f = msu.DoCommand("insert into zcredit_log (zrow, zdate, ztime, zprice, zreserve) values(" + person + ",'" + cur_d + "','" + cur_t + "'," + (-credit).ToString() + "," + row.ToString() + ")", false);
            }
            dt.Dispose();
            out_[2] = "غذا ";
            report_ rpt = new report_();
            // Shift data covers only the day before and the reservation date, so day_role[0] and
            // day_role[1] supply sh1 and sh2 as in loading.
            rpt.load_tables(fnc.PrevDay(date), date);
            rpt.dt_freeDay = msu.Select("select * from zmeal where zkind=3 and zcancel=0 and zdate>='" + fnc.PrevDay(date) + "' and zdate<='" + date + "'");
            rpt.dt_day_option = msu.Select("select * from zmeal where zkind=4 and zcancel=0 and zperson=" + person + " and zdate>='" + fnc.PrevDay(date) + "' and zdate<='" + date + "'");
            System.Data.DataTable dt_person = msu.Select("select * from ztanzimat where zrow=" + person);
            bool credit_account = (dt_person.Rows[0]["zcredit_account"].ToString() == "1");

            int day_cnt = tools.max(date, fnc.PrevDay(date));
            report_.day_shift_[] day_role = new report_.day_shift_[day_cnt + 1];
            for (int i = 0; i <= day_cnt; i += 1)
            {
                day_role[i].sh = 0;
                day_role[i].po = "";
                day_role[i].se = "";
            }
            
            if (!rpt.da_permission_day(true, "", person, fnc.PrevDay(date), date, ref day_role))
            {
                day_role = new report_.day_shift_[options.reserve_cnt_day + 1];
            }
            string sh1 = "";
            string sh2 = "";
            string shift1_kind = "";
            string shift2_kind = "";
            if (day_role[0].sh != 0)
            {
                sh1 = tools.i2s(day_role[0].sh);
            }
            if (day_role[1].sh != 0)
            {
                sh2 = tools.i2s(day_role[1].sh);
            }
            string shift_title = "";
            // Shift kinds are computed only when jetton_kind_in_shift is off; otherwise they stay
            // empty when get_food matches permissions.
            if (!options.jetton_kind_in_shift)
            {
                shift1_kind = rpt.get_shift_kind(sh1, 1, out shift_title);
                shift2_kind = rpt.get_shift_kind(sh2, 2, out shift_title);
            }
            if (options.jetton_reserve_by_shift == false | credit_account)
            {
                sh1 = "1111";
                sh2 = "1111";
                shift1_kind = "";
                shift2_kind = "";
            }
            string daily_i = "";
            if (daily == 1)
            {
                daily_i = " and zdaily_only=1 ";
            }
            // The rebuilt cell sees only this date's foods, only daily-only ones when daily is 1,
            // and the person's permissions covering the date.
            System.Data.DataTable dt_food = msu.Select("select * from zfood where zcancel=0 and zdate='" + date + "'" + daily_i);
            System.Data.DataTable dt_jetton_shift = msu.Select("select * from zmeal_shift where zcancel=0");
            System.Data.DataTable dt_permission = msu.Select("select * from zmeal_permission where zrejectable=0 and zrow=" + person + " and zdate1<='" + date + "' and zdate2>='" + date + "'");
            bool ok;
            // Passing null as dt_reserve makes get_food render the choice list, since the
            // reservation is now cancelled.
            out_[1] = get_food(person, index, dt_jetton_shift, dt_permission, dt_food, null, sdesc, date, sh1, sh2, shift1_kind, shift2_kind, daily == 1, out ok);
            return out_;
        }
    }
}
