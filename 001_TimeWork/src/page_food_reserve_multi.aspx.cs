/*
 * Serves a page where a person's food reservations are shown and changed over several days, all
 * through static web methods that return three-string arrays. The client first gets the meal
 * options from initial, then calls loading, which computes a date range and hands it to load_grid;
 * load_grid loads every table for the range once and asks get_food for one cell per day and meal.
 * save_reserve and cancel_reserve write reservation and jetton rows, then rebuild shift data for a
 * single date and call get_food again, so the client can replace one cell by its index. get_food
 * reads the static cls_food_meal, options and cls_shift data; load_grid refreshes
 * cls_shift.dt_all_shift, while save_reserve and cancel_reserve use it as it stands.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    public partial class page_food_reserve_multi : System.Web.UI.Page
    {
        #region page_load
        /// <summary>
        /// Only checks page access, with a key built from the page Title between two err constants;
        /// all data work is done in the static web methods.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            MyWeb.page_access(err.d132 + this.Title + err.ca5);
        }
        #endregion

        #region web_method

        /// <summary>
        /// Returns cls_food_meal.food_meal_option() unchanged, so the client has the meal options
        /// before it asks for the grid.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] initial()
        {
            return cls_food_meal.food_meal_option();
        }
        /// <summary>
        /// Grid entry point: an empty sdate means today (MyDate.mtoday), the end date comes from
        /// report.get_date with options.reserve_cnt_day, and load_grid does the rest.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] loading(int prow, string sdate)
        {
            if (sdate == "")
            {
                sdate = MyDate.mtoday();
            }
            string edate = report.get_date(sdate, options.reserve_cnt_day);
            return load_grid(prow, sdate, edate);
        }
        /// <summary>
        /// Public but not a web method. Fills res[0] with the grid and res[1] with a list of meal
        /// keys; res[2] stays "" unless the access check fails. Order matters: the report tables
        /// and free days are loaded before the per-day loop needs them, and the person's shifts are
        /// resolved before any cell is built.
        /// </summary>
        public static string[] load_grid(int prow, string sdate, string edate)
        {
            // Doubles single quotes, because the dates are put straight into SQL text between err
            // constants.
            sdate = sql_text(sdate);
            edate = sql_text(edate);
            MSSQL dbc = new MSSQL();
            report_ rep = new report_();
            // The range starts one day before sdate, and the loop pairs dt_f[day] with dt_f[day +
            // 1] for each date. For day 0 that pair is the entry for the range start (the day
            // before sdate) and the next entry.
            rep.load_tables(fnc.PrevDay(sdate), edate);
            rep.dt_freeDay = dbc.Select(err.d160 + MyDate.prev_day(sdate) + err.d161 + edate + err.d162);
            // prow 0 means the signed-in user's own person; Sys_user is parsed with int.Parse.
            if (prow == 0)
            {
                prow = int.Parse(MyWeb.Sys_user());
            }
            // a signed-in user acts for his own person (prow 0); another only with the page's manager access or a food access (user.access_web) that covers him: "0" everyone (as page_food_reserve_single)
            if (!user.signed_in || prow.ToString() != MyWeb.Sys_user() && !sol.my_mod.web_maneger(err.d159) && !user.access_covers(user.access_web, prow.ToString()))
            {
                // The refusal goes in slot 0 with the other two slots empty, and no grid is built.
                return new string[] { "شما اجازه دسترسی به این شخص را ندارید.", "", "" };
            }
            rep.dt_day_option = dbc.Select(err.d163 + prow + err.d164 + MyDate.prev_day(sdate) + err.d161 + edate + err.d162);
            DataTable dt_user = dbc.Select(err.d165 + prow);
            // When no_shift is true, the shift logic is switched off for every day in the loop
            // below.
            bool no_shift = dt_user.Rows[0][err.d166].ToString() == err.d1;
            // The person's jetton count, passed to get_food as the starting count for each food,
            // where max_dis_per_day can lower it.
            int cnt_jetton = int.Parse(dt_user.Rows[0][err.d167].ToString());
            int cnt_day = MyDate.day_count(edate, MyDate.prev_day(sdate));
            // One entry per day from the day before sdate to edate; sh 0 means no shift, and po
            // and se start as err.d168.
            report_.day_shift_[] dt_f = new report_.day_shift_[cnt_day + 1];
            for (int c = 0; c < cnt_day + 1; c++)
            {
                dt_f[c].sh = 0;
                dt_f[c].po = err.d168;
                dt_f[c].se = err.d168;
            }
            // If da_permission_day fails, dt_f is replaced by reserve_cnt_day + 1 default entries.
            // sh is then 0 on every day, so both shift ids fall back to err.d2, and po and se keep
            // their default values. That size is what the loop needs, because it reads up to
            // dt_f[reserve_cnt_day].
            if (!rep.da_permission_day(false, err.d168, prow.ToString(), MyDate.prev_day(sdate), edate, ref dt_f))
            {
                dt_f = new report_.day_shift_[options.reserve_cnt_day + 1];
            }
            string date = sdate;
            // The header always has the err.d169 opening, gets a shift column only when
            // reserve_show_shift is set, then one column per meal in dic_food_meal with its key
            // and name.
            string head = err.d169;
            if (options.reserve_show_shift)
            {
                head = head + err.d170;
            }
            foreach (KeyValuePair<int, cls_food_meal.meal> meal in cls_food_meal.dic_food_meal)
            {
                head = head + err.d171 + meal.Key + err.d172 + meal.Value.name + err.d173;
            }
            head = head + err.d174;
            string body = err.d175;
            string day_title = "";
            string shift1 = err.d2;
            string shift2 = err.d2;
            string shift_kind1 = err.d176;
            string shift_kind2 = err.d176;
            // These four tables are read once for the whole range and then filtered in memory with
            // DataTable.Select for each cell, so building a cell needs no further query.
            // dt_permission and dt_reserve are limited to prow.
            DataTable dt_food = dbc.Select(err.d177 + sdate + err.d178 + edate + err.d179);
            DataTable dt_permission = dbc.Select(err.d180 + prow + err.d181 + sdate + err.d182 + edate + err.d183);
            DataTable dt_reserve = dbc.Select(err.d184 + prow + err.d185 + sdate + err.d186 + edate + err.d183);
            DataTable dt_jetton_shift = dbc.Select(err.d187);
            string[] res = { "", "", "" };
            int cell = 0;
            // Fills cls_shift.dt_all_shift, which get_food reads when options.jetton_kind_in_shift
            // is set.
            cls_shift.load_all_shift();
            // Holds each meal id that got at least one empty cell on some day; res[1] is built
            // from it after the loop.
            List<string> meals = new List<string>();
            // Runs reserve_cnt_day times and moves date on by next_day. cell counts across all
            // days and meals, so every cell gets its own index: 3 meals over 7 days give indexes 0
            // to 20.
            for (int day = 0; day < options.reserve_cnt_day; day++)
            {
                // Reset for each day so one day's shift never carries over to the next.
                shift1 = err.d2;
                shift2 = err.d2;
                if (dt_f[day].sh != 0)
                {
                    shift1 = dt_f[day].sh.ToString();
                }
                if (dt_f[day + 1].sh != 0)
                {
                    shift2 = dt_f[day + 1].sh.ToString();
                }
                string shift_title = "";
                // Both calls write shift_title, so the shift column shows the title from the
                // second call (index 1, the shift in dt_f[day + 1]).
                shift_kind1 = rep.get_shift_kind(shift1, 0, out shift_title);
                shift_kind2 = rep.get_shift_kind(shift2, 1, out shift_title);
                // If reservation by shift is off, or the person has no_shift, both ids become
                // err.d5 and both kinds err.d176. get_food then skips its shift checks, and with
                // reserve_befor_time_disable it also drops the reserve-before time.
                if (!options.jetton_reserve_by_shift | no_shift)
                {
                    shift1 = err.d5;
                    shift2 = err.d5;
                    shift_kind1 = err.d176;
                    shift_kind2 = err.d176;
                }
                day_title = MyDate.ShamsiInEnglish(date);
                string holiday = "";
                // check_free_day works on rep.dt_freeDay loaded above; for a free day, the holiday
                // marker goes into this day's cells.
                if (rep.check_free_day(date))
                {
                    holiday = err.d188;
                }
                body = body + err.d189;
                body = body + err.d190 + holiday + err.d191 + date + err.d192 + day_title + err.d48;
                if (options.reserve_show_shift)
                {
                    body = body + err.d190 + holiday + err.d191 + shift_title + err.d48;
                }
                // The cells come from the rows of cls_food_meal.dt_food_meal while the header
                // comes from dic_food_meal; they line up only if both list the same meals in the
                // same order.
                for (int c = 0; c < cls_food_meal.dt_food_meal.Rows.Count; c++)
                {
                    string food_meal_id = cls_food_meal.dt_food_meal.Rows[c]["food_meal_kind_id"].ToString();
                    bool empty;
                    // Sorted by txt_explain, so the foods in a cell appear in that order.
                    DataRow[] dr_food = dt_food.Select(err.d193 + food_meal_id + err.d194 + date + err.d38, "txt_explain");
                    DataRow[] dr_reserve = dt_reserve.Select(err.d193 + food_meal_id + err.d194 + date + err.d38);
                    body = body + get_food(prow.ToString(), cell++, dt_jetton_shift, dt_permission, dr_food, dr_reserve, food_meal_id, date, shift1, shift2, shift_kind1, shift_kind2, cnt_jetton, out empty);
                    // empty is get_food's ok: true when the cell offers and shows nothing.
                    if (empty)
                    {
                        if (!meals.Contains(food_meal_id))
                        {
                            meals.Add(food_meal_id);
                        }
                    }
                }
                body = body + err.d195;
                date = MyDate.next_day(date);
            }
            body = body + err.d196;
            string grid = err.d197 + head + body + err.d198;
            // Starts with err.d168 and gets err.ca2 plus the key of each meal that was never
            // empty. Example: meals 1, 2 and 3 with meal 2 empty on some day give d168 + ca2 + "1"
            // + ca2 + "3".
            res[1] = err.d168;
            foreach (KeyValuePair<int, cls_food_meal.meal> meal in cls_food_meal.dic_food_meal)
            {
                if (!meals.Contains(meal.Key.ToString()))
                {
                    res[1] = res[1] + err.ca2 + meal.Key;
                }
            }
            res[0] = grid;
            return res;
        }
        /// <summary>
        /// Uses the same access rule, but prow 0 passes the check as it is instead of being
        /// replaced by the user id, so report.get_credit receives 0 in that case; its result is
        /// returned unchanged.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] get_credit(int prow)
        {
            // a signed-in user acts for his own person (prow 0); another only with the page's manager access or a food access (user.access_web) that covers him: "0" everyone (as page_food_reserve_single)
            if (!user.signed_in || prow != 0 && prow.ToString() != MyWeb.Sys_user() && !sol.my_mod.web_maneger(err.d159) && !user.access_covers(user.access_web, prow.ToString()))
            {
                return new string[] { "شما اجازه دسترسی به این شخص را ندارید.", "", "" };
            }
            return report.get_credit(prow);
        }
        /// <summary>
        /// Builds one cell for a meal on a date. In order: a first reservation row whose
        /// food_meal_id equals err.d1 gives a fixed reserved cell; no food gives an empty cell with
        /// ok true; otherwise each food is shown as a reserved entry or, while still open, added as
        /// an option. Options can then be dropped by the shift and permission rules. ok ends true
        /// only when nothing was rendered.
        /// </summary>
        private static string get_food(string prow, int index, DataTable dt_jetton_shift, DataTable dt_permission, DataRow[] dr_food, DataRow[] dr_reserve, string food_meal_id, string date, string shift_id1, string shift_id2, string shift_kind1, string shift_kind2, int cnt_jetton, out bool ok)
        {
            string today = MyDate.mtoday();
            string now_time = MyDate.mtime();
            // Both moments are turned into the same TimetoSec scale: now, and date at the fixed
            // time err.d24, so lines below can compare them by plain arithmetic.
            long today_reserve_max = MyTime.TimetoSec(today, now_time);
            long date_day_time = MyTime.TimetoSec(date, err.d24);
            ok = false;
            string s = "";
            string d_title = "";
            string txt_d_title1 = "";
            string txt_d_title2 = "";
            string txt_d_title = "";
            string txt_orphan = "";
            string err_orphan = "";
            // Only the first reservation row is tested here; when its food_meal_id is err.d1 the
            // cell shows only txt_orphan, and ok stays false.
            if (dr_reserve != null)
            {
                if (dr_reserve.Length > 0)
                {
                    if (dr_reserve[0]["food_meal_id"].ToString() == err.d1)
                    {
                        txt_orphan = dr_reserve[0]["txt_orphan"].ToString();
                        txt_d_title = err.d19;
                        txt_d_title1 = err.d20;
                        return err.d133 + food_meal_id + err.d21 + index + err.d134 + txt_d_title1 + txt_d_title + err.d135 + index + err.d136 + date + err.d22 + MyDate.ShamsiInEnglish(date) + err.d23 + txt_orphan + err.d137;
                    }
                }
            }
            // With no food for this meal and date, an empty cell is returned and ok is true, which
            // load_grid counts as an empty meal.
            if (dr_food.Length == 0)
            {
                ok = true;
                return err.d133 + food_meal_id + err.d21 + index + err.d42;
            }
            // Looks the meal up by its int key; an id missing from dic_food_meal throws
            // KeyNotFoundException.
            cls_food_meal.meal s1 = cls_food_meal.dic_food_meal[int.Parse(food_meal_id)];
            string s2 = s1.name;
            for (int c1 = 0; c1 < dr_food.Length; c1++)
            {
                string date_allow_second = dr_food[c1]["date_allow_second"].ToString();
                string s_user = dr_food[c1]["s_user"].ToString();
                // Reset for each food to the person's count, then capped below.
                int cnt_jetton_shift = cnt_jetton;
                // A no_second of "1" marks the food with err.d25; for an offered food a non-empty
                // mark is turned into err.d1 further down.
                if (dr_food[c1]["no_second"].ToString() == "1")
                {
                    txt_d_title1 = err.d25;
                }
                else
                {
                    txt_d_title1 = ""; ;
                }
                // s is txt_explain followed by each non-empty txt_food_state1 to txt_food_state4,
                // each joined with err.ca2.
                s = dr_food[c1]["txt_explain"].ToString();
                for (int c2 = 1; c2 < 5; c2++)
                {
                    if (dr_food[c1]["txt_food_state" + c2].ToString() != "")
                    {
                        s = s + err.ca2 + dr_food[c1]["txt_food_state" + c2].ToString();
                    }
                }
                // The food's own lead time, falling back to the meal's when it is 0, and forced to
                // 0 when no shift applies and reserve_befor_time_disable is set; int.Parse throws
                // on an empty value.
                int resere_before_time = int.Parse(dr_food[c1]["resere_before_time"].ToString());
                if (resere_before_time == 0)
                {
                    resere_before_time = s1.resere_before_time;
                }
                if (shift_id1 == err.d5 && options.reserve_befor_time_disable == true)
                {
                    resere_before_time = 0;
                }
                // Open while now plus the lead time is still before the date's base time plus
                // distribution_start. Example: now 1000, lead 3600, base 5000, start 0 gives 4600
                // < 5000, open; a lead of 4200 gives 5200, closed.
                long since_time = today_reserve_max + resere_before_time;
                bool ok_date_time = since_time < date_day_time + s1.distribution_start;
                if (dr_reserve != null)
                {
                    if (dr_reserve.Length > 0)
                    {
                        // The first reservation row with the same food_meal_kind_id is used, and
                        // break stops there, so each food shows at most one reserved entry.
                        for (int c2 = 0; c2 < dr_reserve.Length; c2++)
                        {
                            if (dr_food[c1]["food_meal_kind_id"].ToString() == dr_reserve[c2]["food_meal_kind_id"].ToString())
                            {
                                txt_d_title = txt_d_title1 + s + err.d26 + dr_reserve[c2]["meal_kind"].ToString() + err.d139;
                                if (dr_reserve[c2][err.d138].ToString() != "")
                                {
                                    txt_d_title = txt_d_title + err.d27 + dr_reserve[c2][err.d138].ToString() + err.d28;
                                }
                                txt_orphan = dr_reserve[c2]["txt_orphan"].ToString();
                                // The cancel part err_orphan is built only while the food is still
                                // open or for a manager; otherwise the reserved entry is shown
                                // without it.
                                if (ok_date_time || sol.my_mod.web_maneger(err.d159))
                                {
                                    err_orphan = err.d29 + index + err.d136 + date + err.d22 + MyDate.ShamsiInEnglish(date) + err.d23 + txt_orphan + err.d140;
                                }
                                string txt1 = err.d31 + s_user + err.d32;
                                string txt2 = err.d141 + txt1 + err.d142 + txt_d_title + err.d30 + txt_d_title1 + txt_d_title + err.d143 + s_user + err.d144 + date_allow_second + err.d145 + err_orphan + err.d146;
                                d_title = d_title + err.d147 + txt2 + err.d148;
                                break;
                            }
                        }
                    }
                }
                // txt_d_title is not reset between foods, so once any food in this cell is
                // reserved, the foods after it in dr_food are not offered as options.
                if (txt_d_title == "")
                {
                    if (ok_date_time || sol.my_mod.web_maneger(err.d159))
                    {
                        string jetton_info = "";
                        long max_dis_allow_second = 0;
                        // TryParse leaves 0 for an empty or bad value, and then no jetton_info is
                        // shown.
                        long.TryParse(dr_food[c1]["max_dis_after"].ToString(), out max_dis_allow_second);
                        if (max_dis_allow_second > 0)
                        {
                            jetton_info = err.d34 + max_dis_allow_second.ToString(err.d149) + err.d35;
                        }
                        // Caps the count at the food's max_dis_per_day: a person count of 3 with a
                        // food maximum of 2 gives 2.
                        if (cnt_jetton_shift > int.Parse(dr_food[c1]["max_dis_per_day"].ToString()))
                        {
                            cnt_jetton_shift = int.Parse(dr_food[c1]["max_dis_per_day"].ToString());
                        }
                        if (txt_d_title1 != "")
                        {
                            txt_d_title1 = err.d1;
                        }
                        // Each option starts with err.d33 and its fields are separated by
                        // err.d150.
                        txt_d_title2 = txt_d_title2 + err.d33 + dr_food[c1]["food_meal_kind_id"].ToString() + err.d150 + s + err.d150 + max_dis_allow_second + err.d150 + jetton_info + err.d151 + dr_food[c1]["food_title"].ToString() + err.d152 + dr_food[c1]["food_meal_kind_color"].ToString() + err.d153 + cnt_jetton_shift + err.d150 + txt_d_title1;
                    }
                }
            }
            if (txt_d_title2 != "")
            {
                // Drops the first character of the gathered option list before it is put into the
                // cell.
                txt_d_title2 = txt_d_title2.Remove(0, 1);
                d_title = d_title + err.d154 + food_meal_id + err.d21 + index + err.d155 + index + err.d136 + date + err.d22 + MyDate.ShamsiInEnglish(date) + err.d156 + s2 + err.d23 + txt_d_title2 + err.d157;
                // Shift rules apply only when a shift is in use. dr_food is reused here to hold
                // the permission rows for shift_kind1, and dr_food2 holds those for shift_kind2,
                // both filtered on meal and date.
                if (shift_id1 != err.d5)
                {
                    DataTable dt_permission2 = dt_permission;
                    dr_food = dt_permission2.Select(err.d36 + shift_kind1 + err.d37 + food_meal_id + err.ca3 + date + err.ca4 + date + err.d38);
                    DataTable dt_permission3 = dt_permission;
                    DataRow[] dr_food2 = dt_permission3.Select(err.d36 + shift_kind2 + err.d37 + food_meal_id + err.ca3 + date + err.ca4 + date + err.d38);
                    // jetton_kind_in_shift decides where the allowed meals come from:
                    // cls_shift.dt_all_shift by shift id, or dt_jetton_shift by shift kind.
                    if (options.jetton_kind_in_shift)
                    {
                        DataRow[] shift1 = cls_shift.dt_all_shift.Select(err.d39 + shift_id1 + err.d40 + food_meal_id + err.d41);
                        DataRow[] shift2 = cls_shift.dt_all_shift.Select(err.d39 + shift_id2 + err.d40 + food_meal_id + err.d41);
                        // With reserve_morning_on_day only the second shift counts. If it has no
                        // matching row and there is no permission for its kind, the options built
                        // above are dropped and an empty cell is returned with ok true.
                        if (options.reserve_morning_on_day)
                        {
                            if (shift2.Length == 0 && dr_food2.Length == 0)
                            {
                                ok = true;
                                return err.d133 + food_meal_id + err.d21 + index + err.d42;
                            }
                        }
                        else
                        {
                            // Meal ids err.d1 and err.d43 are tested against both shifts and the
                            // first permission, and meal ids err.d44, d45, d46 and d158 against
                            // the second. Any other meal id keeps its options.
                            if (food_meal_id == err.d1 || food_meal_id == err.d43)
                            {
                                if (shift1.Length == 0 && shift2.Length == 0 && dr_food.Length == 0)
                                {
                                    ok = true;
                                    return err.d133 + food_meal_id + err.d21 + index + err.d42;
                                }
                            }
                            else if (food_meal_id == err.d44 || food_meal_id == err.d45 || food_meal_id == err.d46 || food_meal_id == err.d158)
                            {
                                if (shift2.Length == 0 && dr_food2.Length == 0)
                                {
                                    ok = true;
                                    return err.d133 + food_meal_id + err.d21 + index + err.d42;
                                }
                            }
                        }
                    }
                    else
                    {
                        DataRow[] shift1 = dt_jetton_shift.Select(err.d47 + shift_kind1 + err.d37 + food_meal_id);
                        DataRow[] shift2 = dt_jetton_shift.Select(err.d47 + shift_kind2 + err.d37 + food_meal_id);
                        if (options.reserve_morning_on_day)
                        {
                            if (shift2.Length == 0 && dr_food2.Length == 0)
                            {
                                ok = true;
                                return err.d133 + food_meal_id + err.d42;
                            }
                        }
                        else
                        {
                            if (food_meal_id == err.d1 || food_meal_id == err.d43)
                            {
                                // In this branch the first group of meal ids is tested only
                                // against the first shift's kind and its permission.
                                if (shift1.Length == 0 && dr_food.Length == 0)
                                {
                                    ok = true;
                                    return err.d133 + food_meal_id + err.d21 + index + err.d42;
                                }
                            }
                            else if (food_meal_id == err.d44 || food_meal_id == err.d45 || food_meal_id == err.d46 || food_meal_id == err.d158)
                            {
                                if (shift2.Length == 0 && dr_food2.Length == 0)
                                {
                                    ok = true;
                                    return err.d133 + food_meal_id + err.d21 + index + err.d42;
                                }
                            }
                        }
                    }
                }
            }
            // ok is true only when d_title is empty, that is, no reserved entry and no option was
            // rendered.
            ok = d_title == "";
            return err.d133 + food_meal_id + err.d21 + index + err.d30 + d_title + err.d48;
        }
        #endregion
        #region save_rezerv
        /// <summary>
        /// data holds items as "id-count" joined by '|'. After the access and attendance checks, a
        /// first pass checks every item and sums its cost, then the credit is checked, a second
        /// pass writes, and the cell for the last nonzero item's date and meal is rebuilt.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] save_reserve(int prow, string data, int index, string detail)
        {
            // detail is cut to at most 250 characters before it is stored.
            if (detail.Length > 250)
            {
                detail = detail.Substring(0, 250);
            }
            if (prow == 0)
            {
                prow = int.Parse(MyWeb.Sys_user());
            }
            // Slot 0 holds the message, slot 1 the rebuilt cell, and slot 2 is set only by the
            // attendance check.
            string[] res = { "", "", "" };
            // a signed-in user acts for his own person (prow 0); another only with the page's manager access or a food access (user.access_web) that covers him: "0" everyone (as page_food_reserve_single)
            if (!user.signed_in || prow.ToString() != MyWeb.Sys_user() && !sol.my_mod.web_maneger(err.d159) && !user.access_covers(user.access_web, prow.ToString()))
            {
                res[0] = "شما اجازه رزرو برای این شخص را ندارید.";
                return res;
            }
            MSSQL dbc = new MSSQL();
            string[] strs1 = data.Split('|');
            string today = MyDate.mtoday();
            string now_time = MyDate.mtime();
            // With jetton_reserve_by_taradod, CheckShift gets the first five characters of the
            // current time. The save goes on only when column err.d51 is "y" or "sh"; otherwise
            // res[2] gets err.d52 and nothing is written.
            if (options.jetton_reserve_by_taradod)
            {
                report_moment AA = new report_moment();
                AA.initialize();
                DataTable dt_taradod = AA.CheckShift(prow.ToString(), today, now_time.Substring(0, 5));
                if (!(dt_taradod.Rows[0][err.d51].ToString() == "y" || dt_taradod.Rows[0][err.d51].ToString() == "sh"))
                {
                    res[2] = err.d52;
                    return res;
                }
            }
            long total_jetton = 0;
            DataTable dt_food = new DataTable();
            string date1 = "";
            string food_meal1 = "";
            long price = 0;
            // Every item is checked before anything is written, so a failing item stops the save
            // with no rows changed. Items whose count is 0 are skipped here and in the writing
            // pass.
            for (int c = 0; c < strs1.Length; c++)
            {
                string[] foood = strs1[c].Split('-');
                string food_meal_id = sql_text(foood[0]);
                // A count that is not a number, or an item without '-', throws here.
                int cnt = int.Parse(foood[1]);
                if (cnt != 0)
                {
                    dt_food = dbc.Select(err.d53 + food_meal_id);
                    if (dt_food.Rows.Count == 0)
                    {
                        res[0] = err.d54;
                        return res;
                    }
                    // date1 and food_meal1 are overwritten by each nonzero item, so the cell
                    // rebuilt at the end reflects only the last one.
                    date1 = dt_food.Rows[0]["date"].ToString();
                    food_meal1 = dt_food.Rows[0][err.d199].ToString();
                    // Managers skip the time check; everyone else must pass sol.fn_check_date for
                    // the date, meal and item.
                    if (!sol.my_mod.web_maneger(err.d159))
                    {
                        if (!sol.fn_check_date(date1, int.Parse(food_meal1), food_meal_id))
                        {
                            res[0] = err.d55 + today + err.d56 + now_time + err.d200;
                            return res;
                        }
                    }
                    // The row from err.d57 gives two limits in columns 0 and 1, each compared with
                    // cnt, and the price in column 2; column 1's value is shown in the second
                    // message.
                    dt_food = dbc.Select(err.d57 + food_meal_id);
                    if (int.Parse(dt_food.Rows[0][0].ToString()) < cnt)
                    {
                        res[0] = err.d59;
                        return res;
                    }
                    if (int.Parse(dt_food.Rows[0][1].ToString()) < cnt)
                    {
                        res[0] = err.d60 + dt_food.Rows[0][1].ToString() + err.d201;
                        return res;
                    }
                    long.TryParse(dt_food.Rows[0][2].ToString(), out price);
                    // Example: a price of 50 and a count of 2 add 100.
                    total_jetton += price * cnt;
                }
            }
            long credit = 0;
            if (options.reserve_credit_control)
            {
                dt_food = dbc.Select(err.d63 + prow);
                long.TryParse(dt_food.Rows[0][0].ToString(), out credit);
                // Rejected only when the total is above the credit plus the reserve_mande_manfi
                // allowance: credit 80 with an allowance of 30 accepts 100 but rejects 120.
                if (total_jetton > credit + options.reserve_mande_manfi)
                {
                    res[0] = err.d61 + credit.ToString(err.d149) + err.d64;
                    return res;
                }
            }
            // For each nonzero item, an existing reservation of prow for it is first undone: it is
            // marked with the current user and time, err.d202 runs on its food_meal_kind_id, and
            // its old jetton amount is booked again with the sign flipped. Then the new
            // reservation is inserted.
            for (int c = 0; c < strs1.Length; c++)
            {
                string[] foood = strs1[c].Split('-');
                string food_meal_id = sql_text(foood[0]);
                string cnt = sql_text(foood[1]);
                if (cnt != err.d2)
                {
                    dt_food = dbc.Select(err.d65 + prow + err.d66 + food_meal_id + err.ca5);
                    string reserve_id = "";
                    if (dt_food.Rows.Count > 0)
                    {
                        reserve_id = dt_food.Rows[0]["txt_orphan"].ToString();
                        dbc.DoCommand(err.d68 + MyWeb.Sys_user() + err.d69 + now_time + err.d70 + today + err.d71 + reserve_id, true);
                        dbc.DoCommand(err.d202 + dt_food.Rows[0]["food_meal_kind_id"].ToString(), true);
                        dt_food = dbc.Select(err.d80 + reserve_id);
                        long old_jetton = 0;
                        long.TryParse(dt_food.Rows[0][0].ToString(), out old_jetton);
                        dbc.DoCommand(err.d83 + prow + err.d84 + today + err.d203 + now_time + err.d204 + (-old_jetton).ToString() + err.d85 + reserve_id + err.ca5, true);
                    }
                    // ExecuteScalar returns the new reservation's txt_orphan, which links the
                    // jetton entry written below.
                    reserve_id = dbc.ExecuteScalar(err.d97 + prow + err.ca2 + food_meal_id + err.d98 + date1 + err.d203 + food_meal1 + err.d204 + MyWeb.Sys_user() + err.d98 + today + err.d203 + now_time + err.d99 + cnt + err.d98 + sql_text(detail) + err.d162, "txt_orphan", true);
                    dbc.DoCommand(err.d75 + cnt + err.d76 + food_meal_id, true);
                    dt_food = dbc.Select(err.d106 + food_meal_id);
                    long jetton = 0;
                    long.TryParse(dt_food.Rows[0][0].ToString(), out jetton);
                    // The jetton is stored as a negative amount: a price of 50 and a count of 2
                    // give -100; a price of 0 stays 0 and is still written.
                    if (jetton != 0)
                    {
                        jetton = -jetton * int.Parse(cnt);
                    }
                    dbc.DoCommand(err.d83 + prow + err.d84 + today + err.d203 + now_time + err.d204 + jetton.ToString() + err.d86 + reserve_id + err.ca5, true);
                }
            }
            dt_food.Dispose();
            res[0] = err.d88;
            report_ rep = new report_();
            // Rebuilds shift data only for date1 and the day before it, so dt_f[0] and dt_f[1]
            // play the same roles as in load_grid.
            rep.load_tables(fnc.PrevDay(date1), date1);
            rep.dt_freeDay = dbc.Select(err.d160 + MyDate.prev_day(date1) + err.d161 + date1 + err.d162);
            rep.dt_day_option = dbc.Select(err.d163 + prow + err.d164 + MyDate.prev_day(date1) + err.d161 + date1 + err.d162);
            DataTable dt_user = dbc.Select(err.d165 + prow);
            bool no_shift = dt_user.Rows[0][err.d166].ToString() == err.d1;
            int cnt_jetton = int.Parse(dt_user.Rows[0][err.d167].ToString());
            int cnt_day = MyDate.day_count(date1, MyDate.prev_day(date1));
            report_.day_shift_[] dt_f = new report_.day_shift_[cnt_day + 1];
            for (int c = 0; c < cnt_day + 1; c++)
            {
                dt_f[c].sh = 0;
                dt_f[c].po = err.d168;
                dt_f[c].se = err.d168;
            }
            if (!rep.da_permission_day(false, err.d168, prow.ToString(), MyDate.prev_day(date1), date1, ref dt_f))
            {
                dt_f = new report_.day_shift_[options.reserve_cnt_day + 1];
            }
            string shift1 = err.d2;
            string shift2 = err.d2;
            string shift_kind1 = err.d176;
            string shift_kind2 = err.d176;
            if (dt_f[0].sh != 0)
            {
                shift1 = dt_f[0].sh.ToString();
            }
            if (dt_f[1].sh != 0)
            {
                shift2 = dt_f[1].sh.ToString();
            }
            string shift_title = "";
            // Unlike load_grid, get_shift_kind runs only when jetton_kind_in_shift is off;
            // otherwise both kinds stay err.d176.
            if (!options.jetton_kind_in_shift)
            {
                shift_kind1 = rep.get_shift_kind(shift1, 0, out shift_title);
                shift_kind2 = rep.get_shift_kind(shift2, 1, out shift_title);
            }
            if (!options.jetton_reserve_by_shift | no_shift)
            {
                shift1 = err.d5;
                shift2 = err.d5;
                shift_kind1 = err.d176;
                shift_kind2 = err.d176;
            }
            // Single-date queries err.d109 and err.d111 are used here in place of load_grid's
            // range queries.
            dt_food = dbc.Select(err.d109 + date1 + err.d179);
            DataTable dt_jetton_shift = dbc.Select(err.d187);
            DataTable dt_permission = dbc.Select(err.d111 + prow + err.d112 + date1 + err.d182 + date1 + err.d183);
            DataTable dt_reserve = dbc.Select(err.d184 + prow + err.d185 + date1 + err.d186 + date1 + err.d183);
            bool empty;
            DataRow[] dr_food = dt_food.Select(err.d193 + food_meal1 + err.d194 + date1 + err.d38);
            DataRow[] dr_reserve = dt_reserve.Select(err.d193 + food_meal1 + err.d194 + date1 + err.d38);
            // The caller's index is passed through so the client can replace the same cell in the
            // grid.
            res[1] = get_food(prow.ToString(), index, dt_jetton_shift, dt_permission, dr_food, dr_reserve, food_meal1, date1, shift1, shift2, shift_kind1, shift_kind2, cnt_jetton, out empty);
            return res;
        }

        #endregion
        /// <summary>
        /// Every row that the err.d125 query returns for row is cancelled. It stops early when no
        /// row is found, when the user column is not err.d2 while reserve_group_cancel_user is off,
        /// when a non-manager is past the time window, or when the err.d207 query returns rows.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] cancel_reserve(string row, int index)
        {
            string[] res = { "", "", "" };
            MSSQL dbc = new MSSQL();
            DataTable dt_reserve = dbc.Select(err.d125 + sql_text(row) + err.ca5);
            if (dt_reserve.Rows.Count == 0)
            {
                res[0] = err.d54;
                return res;
            }
            if (dt_reserve.Rows[0]["user"].ToString() != err.d2 && options.reserve_group_cancel_user == false)
            {
                res[0] = err.d126;
                return res;
            }
            string today = MyDate.mtoday();
            string now_time = MyDate.mtime();
            string prow = "";
            string date = "";
            string food_meal_id = "";
            if (!sol.my_mod.web_maneger(err.d159))
            {
                // All rows are checked before any change, so one row past its time blocks the
                // whole cancel.
                for (int c = 0; c < dt_reserve.Rows.Count; c++)
                {
                    string food_id = dt_reserve.Rows[c]["food_meal_kind_id"].ToString();
                    date = dt_reserve.Rows[c]["date"].ToString();
                    prow = dt_reserve.Rows[c][err.d205].ToString();
                    food_meal_id = dt_reserve.Rows[c][err.d199].ToString();
                    if (!sol.fn_check_date(date, int.Parse(food_meal_id), food_id))
                    {
                        res[0] = err.d206 + today + err.d56 + now_time + err.d200;
                        return res;
                    }
                }
            }
            if (dbc.Select(err.d207 + sql_text(row) + err.ca5).Rows.Count > 0)
            {
                // A non-empty result from the err.d207 query stops the cancel with err.d208 before
                // anything is written.
                res[0] = err.d208;
                return res;
            }
            for (int c = 0; c < dt_reserve.Rows.Count; c++)
            {
                string food_id = dt_reserve.Rows[c]["food_meal_kind_id"].ToString();
                string reserve_id = dt_reserve.Rows[c]["txt_orphan"].ToString();
                string cnt = dt_reserve.Rows[c]["meal_kind"].ToString();
                prow = dt_reserve.Rows[c][err.d205].ToString();
                date = dt_reserve.Rows[c]["date"].ToString();
                food_meal_id = dt_reserve.Rows[c][err.d199].ToString();
                long jetton = 0;
                // Each row is marked with the current user and time, err.d209 runs with its
                // meal_kind count, and its jetton amount is booked again with the sign flipped.
                dbc.DoCommand(err.d68 + MyWeb.Sys_user() + err.d69 + now_time + err.d70 + today + err.d71 + reserve_id, true);
                dbc.DoCommand(err.d209 + cnt + err.d210 + food_id, true);
                DataTable dt_jetton = dbc.Select(err.d80 + reserve_id);
                // When no jetton row is found the amount stays 0, and an entry of 0 is still
                // written.
                if (dt_jetton.Rows.Count > 0)
                {
                    long.TryParse(dt_jetton.Rows[0][0].ToString(), out jetton);
                }
                dbc.DoCommand(err.d83 + prow + err.d84 + today + err.d203 + now_time + err.d204 + (-jetton).ToString() + err.d85 + reserve_id + err.ca5, true);
                dt_jetton.Dispose();
                res[0] = err.d88;
            }
            // prow, date and food_meal_id now hold the last row's values, so only that cell is
            // rebuilt.
            report_ rep = new report_();
            rep.load_tables(fnc.PrevDay(date), date);
            rep.dt_freeDay = dbc.Select(err.d160 + MyDate.prev_day(date) + err.d161 + date + err.d162);
            rep.dt_day_option = dbc.Select(err.d163 + prow + err.d164 + MyDate.prev_day(date) + err.d161 + date + err.d162);
            DataTable dt_user = dbc.Select(err.d165 + prow);
            bool no_shift = dt_user.Rows[0][err.d166].ToString() == err.d1;
            int cnt_jetton = int.Parse(dt_user.Rows[0][err.d167].ToString());
            int cnt_day = MyDate.day_count(date, MyDate.prev_day(date));
            report_.day_shift_[] dt_f = new report_.day_shift_[cnt_day + 1];
            for (int c = 0; c < cnt_day + 1; c++)
            {
                dt_f[c].sh = 0;
                dt_f[c].po = err.d168;
                dt_f[c].se = err.d168;
            }
            if (!rep.da_permission_day(false, err.d168, prow, MyDate.prev_day(date), date, ref dt_f))
            {
                dt_f = new report_.day_shift_[options.reserve_cnt_day + 1];
            }
            string shift1 = err.d2;
            string shift2 = err.d2;
            string shift_kind1 = err.d176;
            string shift_kind2 = err.d176;
            if (dt_f[0].sh != 0)
            {
                shift1 = dt_f[0].sh.ToString();
            }
            if (dt_f[1].sh != 0)
            {
                shift2 = dt_f[1].sh.ToString();
            }
            string shift_title = "";
            if (!options.jetton_kind_in_shift)
            {
                shift_kind1 = rep.get_shift_kind(shift1, 0, out shift_title);
                shift_kind2 = rep.get_shift_kind(shift2, 1, out shift_title);
            }
            if (!options.jetton_reserve_by_shift | no_shift)
            {
                shift1 = err.d5;
                shift2 = err.d5;
                shift_kind1 = err.d176;
                shift_kind2 = err.d176;
            }
            DataTable dt_food = dbc.Select(err.d109 + date + err.d179);
            DataTable dt_reserve2 = dbc.Select(err.d184 + prow + err.d185 + date + err.d186 + date + err.d183);
            DataTable dt_jetton_shift = dbc.Select(err.d187);
            DataTable dt_permission = dbc.Select(err.d111 + prow + err.d112 + date + err.d182 + date + err.d183);
            res[0] = err.d88;
            bool empty;
            DataRow[] dr_food = dt_food.Select(err.d193 + food_meal_id + err.d194 + date + err.d38);
            DataRow[] dr_reserve = dt_reserve2.Select(err.d193 + food_meal_id + err.d194 + date + err.d38);
            res[1] = get_food(prow, index, dt_jetton_shift, dt_permission, dr_food, dr_reserve, food_meal_id, date, shift1, shift2, shift_kind1, shift_kind2, cnt_jetton, out empty);
            dt_permission.Dispose();
            dt_jetton_shift.Dispose();
            dt_food.Dispose();
            return res;
        }

        /// <summary>
        /// null becomes "" and each single quote is doubled, so it's becomes it''s, keeping the
        /// value inside its quotes when placed in SQL text.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }
    }
}
