/*
 * Backs a personnel leave-card page whose browser side calls static page methods that share the
 * ASP.NET session. load fills a year picker. get_cardex builds one person's yearly report as JSON
 * tables: an opening balance, dated balance movements with a running balance, per-month day
 * values, leave details and totals. It builds the report from the vw_personnel_incdec view and
 * from a report_ object run once per month. The delete methods remove a single entry by row id,
 * and the report can be reloaded afterwards.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using System.Data.SqlTypes;

namespace TimeWork
{
    public partial class page_personnel_permission : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, before any page method is used from this page, and hands
            // fnc.check_permission a filter string built from the page Title.
            fnc.check_permission("[page] = '" + this.Title + "'");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] return_string = new string[4];
            return_string[1] = "";
            return_string[2] = "";
            return_string[3] = "";
            string start_date, end_date;
            fnc.SolarFomretedDate(fnc.date_shamsi(), out start_date, out end_date);
            // The year is read from the first four characters of end_date. This assumes the date
            // string starts with a four-digit year.
            int counter = fnc.cint(end_date.Substring(0, 4));

            string html_year = "<option value='" + counter.ToString() + "' selected='selected'>" + counter.ToString() + "</option>";
            for (int i = 1; i < 10; i++)
            {
                int year = counter - i;
                html_year += "<option value='" + year.ToString() + "'>" + year.ToString() + "</option>";
            }
            return_string[0] = html_year;
            return return_string;
        }

        [WebMethod(EnableSession = true)]
        public static string[] get_cardex(string prow, int year)
        {
            if (year <= 0)
            {
                string[] return_null = new string[1];
                return_null[0] = "سال صحیح را وارد کنید";
                return return_null;
            }

            // A literal string is used as a marker meaning the person selected earlier in the
            // session. Any other value is taken as the person id itself.
            if (prow == "personnel_prow_sel_row")
            {
                prow = fnc.clear_str(HttpContext.Current.Session["personnel_prow_sel_row"]);
            }
            // prow_id is the number put into the SQL text below. The prow string is still used for
            // get_employment_date and print_cardex.
            int prow_id = fnc.cint(prow);

            string start_date, end_date;
            fnc.SolarFomretedDate(year.ToString() + "/01/01", out start_date, out end_date);
            MSSQL db = new MSSQL();
            // e supplies day_time, and every minute-to-day conversion below is given that value.
            report_.employment e = report_.get_employment_date(fnc.clear_str(prow), end_date);
            // Slots never assigned stay null. The += on slots 1, 4, 5 and 7 still works, because
            // string concatenation treats null as empty.
            string[] report = new string[10];

            //----header of leave list----
            DataTable dt_header = fnc.columns_table();
            // Each header row gives a column key, a caption, a width and a flag, in the layout
            // produced by fnc.columns_table.
            dt_header.Rows.Add(new object[] { "type_name", "نوع", "150", "1" });
            dt_header.Rows.Add(new object[] { "from_date", "از تاریخ", "80", "1" });
            dt_header.Rows.Add(new object[] { "to_date", "تا تاریخ", "80", "1" });
            dt_header.Rows.Add(new object[] { "time_taken", "مدت", "80", "1" });
            dt_header.Rows.Add(new object[] { "description", "توضیحات", "250", "1" });
            report[0] = fnc.JsonTable(dt_header, "rows");
            // The returned script passes end_date before start_date, in that order.
            report[1] += "print_cardex('" + fnc.clear_str(prow) + "','" + end_date + "','" + start_date + "');";

            //----leave details----
            DataTable dt_detail = new DataTable();
            dt_detail.Columns.Add("title");
            dt_detail.Columns.Add("type_name");
            dt_detail.Columns.Add("date");
            dt_detail.Columns.Add("start");
            dt_detail.Columns.Add("end");
            dt_detail.Columns.Add("time_taken");
            dt_detail.Columns.Add("description");
            dt_detail.Columns.Add("readonly");

            //----balance movements----
            DataTable dt_mande = new DataTable();
            dt_mande.Columns.Add("title");
            dt_mande.Columns.Add("date");
            dt_mande.Columns.Add("increase");
            dt_mande.Columns.Add("decrease");
            dt_mande.Columns.Add("mande");
            dt_mande.Columns.Add("mande_day");
            dt_mande.Columns.Add("description");
            dt_mande.Columns.Add("readonly");

            dt_header = fnc.columns_table();
            dt_header.Rows.Add(new object[] { "type_name", "نوع", "120", "1" });
            dt_header.Rows.Add(new object[] { "date", "تاریخ", "80", "1" });
            dt_header.Rows.Add(new object[] { "start", "شروع", "80", "1" });
            dt_header.Rows.Add(new object[] { "end", "پایان", "80", "1" });
            dt_header.Rows.Add(new object[] { "time_taken", "مدت", "80", "1" });
            dt_header.Rows.Add(new object[] { "description", "توضیحات", "250", "1" });
            report[2] = fnc.JsonTable(dt_header, "rows");

            //----month table----
            dt_header = fnc.columns_table();
            dt_header.Rows.Add(new object[] { "month", "ماه", "60", "1" });
            DataTable dt_month = new DataTable();
            dt_month.Columns.Add("month");
            dt_month.Columns.Add("hourly");
            dt_month.Columns.Add("hourly_sum");
            dt_month.Columns.Add("hourly_rem");
            dt_month.Columns.Add("daily_sum");
            dt_month.Columns.Add("total");
            dt_month.Columns.Add("daily");
            dt_month.Columns.Add("rem");
            for (int day = 1; day <= 31; day++)
            {
                // Creates one column per day, d1 to d31, so any month length fits. Days that are
                // not filled in stay empty.
                dt_month.Columns.Add("d" + day.ToString());
                dt_header.Rows.Add(new object[] { "d" + day.ToString(), day.ToString(), "30", "1" });
            }
            dt_header.Rows.Add(new object[] { "hourly", "ساعتی", "60", "1" });
            dt_header.Rows.Add(new object[] { "hourly_sum", "جمع ساعتی", "60", "1" });
            dt_header.Rows.Add(new object[] { "hourly_rem", "مانده ساعتی", "60", "1" });
            dt_header.Rows.Add(new object[] { "daily_sum", "جمع روزانه", "60", "1" });
            dt_header.Rows.Add(new object[] { "total", "جمع کل", "60", "1" });
            dt_header.Rows.Add(new object[] { "daily", "روزانه", "60", "1" });
            dt_header.Rows.Add(new object[] { "rem", "مانده", "60", "1" });
            report[3] = fnc.JsonTable(dt_header, "rows");

            // The sums are all in minutes. start_mande is signed: it is positive for an opening
            // increase and negative for an opening deduction.
            int sum_extra = 0;
            int sum_inc = 0;
            int sum_dec = 0;
            int month_quota = 0;
            // row_index always equals the number of rows already in dt_mande. Each row is added
            // first and then read back at Rows[row_index], and the previous row supplies the
            // running balance.
            int row_index = 0;
            int start_mande = 0;
            string start_value = "0";

            //----------------------------balance at start of year---------------------------------------
            DataTable dt_first = db.Select("SELECT * FROM [vw_personnel_incdec] WHERE [prow] = " + prow_id + " AND [date] >= '" + start_date + "' AND [date] <= '" + end_date + "' ORDER BY [date]");
            // Only the earliest entry of the year, after ordering by date, becomes the opening
            // row. Any later rows of this query are ignored.
            if (dt_first.Rows.Count > 0)
            {
                row_index += 1;
                dt_mande.Rows.Add();
                fnc.set_field(dt_mande.Rows[0], "readonly", "0");
                fnc.set_field(dt_mande.Rows[0], "title", "incdec_" + fnc.clear_str(dt_first.Rows[0]["row"]));
                // Keeps only the first ten characters of the stored date, so any time part is
                // dropped.
                fnc.set_field(dt_mande.Rows[0], "date", fnc.clear_str(dt_first.Rows[0]["date"]).Substring(0, 10));
                start_value = fnc.clear_str(dt_first.Rows[0]["time_taken"]);
                if (fnc.clear_str(dt_first.Rows[0]["inc"]) == "True")
                {
                    fnc.set_field(dt_mande.Rows[0], "description", "مانده اول سال");
                    fnc.set_field(dt_mande.Rows[0], "increase", start_value);
                    fnc.set_field(dt_mande.Rows[0], "decrease", "");
                    fnc.set_field(dt_mande.Rows[0], "mande", start_value);
                    start_mande = fnc.cint(start_value);
                }
                else
                {
                    fnc.set_field(dt_mande.Rows[0], "description", "کسر اول سال");
                    fnc.set_field(dt_mande.Rows[0], "increase", "");
                    fnc.set_field(dt_mande.Rows[0], "decrease", start_value);
                    // A negative balance is written with the minus sign after the value, for
                    // example 90-. The later running-balance rows keep to the same form.
                    fnc.set_field(dt_mande.Rows[0], "mande", start_value + "-");
                    start_mande = -fnc.cint(start_value);
                }
                fnc.set_field(dt_mande.Rows[0], "mande_day", fnc.clear_str(fnc.day_hour_minute(fnc.clear_str(dt_mande.Rows[0]["mande"]), e.day_time)));
                if (fnc.clear_str(dt_mande.Rows[0]["mande_day"]).Contains("-"))
                {
                    // Removes every minus sign and adds one at the end, so a value shaped like -X
                    // reads X-. This matches the form of the mande column.
                    fnc.set_field(dt_mande.Rows[0], "mande_day", fnc.clear_str(dt_mande.Rows[0]["mande_day"]).Replace("-", "") + "-");
                }
            }

            //----------------------------  mande   --------------------------------------
            if (nme.is_calc_enable(start_date, end_date, options.calc_mande_start_date))
            {
                // This query has a lower date bound and no upper bound. It runs only when
                // nme.is_calc_enable accepts the year range together with
                // options.calc_mande_start_date.
                DataTable dt_incdec = db.Select("SELECT * FROM [vw_personnel_incdec] WHERE [prow] = " + prow_id + " AND [date] >= " + fnc.sql_date(options.calc_mande_start_date) + " ORDER BY [date]");
                for (int k = 0; k < dt_incdec.Rows.Count; k++)
                {
                    dt_mande.Rows.Add();
                    DataRow dr = dt_incdec.Rows[k];
                    DataRow dr1 = dt_mande.Rows[row_index];
                    fnc.set_field(dr1, "title", "incdec_" + fnc.clear_str(dr["row"]));
                    fnc.set_field(dr1, "readonly", "0");
                    fnc.set_field(dr1, "date", fnc.clear_str(dr["date"]));
                    if (fnc.clear_str(dr["inc"]) == "True")
                    {
                        sum_inc += fnc.cint(fnc.clear_str(dr["time_taken"]));
                        fnc.set_field(dr1, "description", "افزایش: " + fnc.clear_str(dr["description"]));
                        fnc.set_field(dr1, "increase", fnc.clear_str(dr["time_taken"]));
                        fnc.set_field(dr1, "decrease", "");
                        // The first row has no earlier balance, so its own amount becomes the
                        // balance. Every later row combines its amount with the previous row's
                        // mande.
                        if (row_index == 0)
                            fnc.set_field(dr1, "mande", fnc.clear_str(dr1["increase"]));
                        else
                            fnc.set_field(dr1, "mande", fnc.sum_time(fnc.clear_str(dr1["increase"]), fnc.clear_str(dt_mande.Rows[row_index - 1]["mande"])));
                    }
                    else
                    {
                        sum_dec += fnc.cint(fnc.clear_str(dr["time_taken"]));
                        fnc.set_field(dr1, "description", "کاهش: " + fnc.clear_str(dr["description"]));
                        fnc.set_field(dr1, "increase", "");
                        fnc.set_field(dr1, "decrease", fnc.clear_str(dr["time_taken"]));
                        if (row_index == 0)
                            fnc.set_field(dr1, "mande", fnc.clear_str(dr1["decrease"]) + "-");
                        else
                            fnc.set_field(dr1, "mande", fnc.sub_time(fnc.clear_str(dr1["decrease"]), fnc.clear_str(dt_mande.Rows[row_index - 1]["mande"])));
                    }
                    fnc.set_field(dr1, "mande_day", fnc.clear_str(fnc.day_hour_minute(fnc.clear_str(dr1["mande"]), e.day_time)));
                    if (fnc.clear_str(dr1["mande_day"]).Contains("-"))
                    {
                        fnc.set_field(dr1, "mande_day", fnc.clear_str(dr1["mande_day"]).Replace("-", "") + "-");
                    }
                    row_index += 1;
                }
            }

            //----------------------------  months   --------------------------------------
            report_ sql = new report_();
            sql.init();
            // options.start_year is used here as the first month of the reporting cycle. If it is
            // after month 1, the cycle starts in the previous year. For example, a value of 7 with
            // year 1402 walks months 7 to 12 of 1401 and then 1 to 6 of 1402.
            int month = options.start_year;
            if (options.start_year > 1)
            {
                year -= 1;
            }
            for (int month_index = 0; month_index < 12; month_index++)
            {
                string month_start, month_end;
                fnc.get_month_range(year, month, out month_start, out month_end);
                // A month row is added on every pass, even when nothing gets computed. This keeps
                // dt_month.Rows[month_index] in line with the loop for the day cells below.
                dt_month.Rows.Add(new object[] { fnc.MonthNames[month - 1] });
                if (fnc.DateCheck(month_start, fnc.date_shamsi()) || options.calc_all_mande)
                {
                    // month_quota is reset and then overwritten in each computed month. After the
                    // loop it holds the quota of the last month that reached the report run, or 0
                    // if that month was skipped.
                    month_quota = 0;
                    if (fnc.DateCheck(month_end, options.calc_mande_start_date))
                    {
                        // In this branch the range is cut down to the calc start date alone and no
                        // report is run, so the month keeps only its name.
                        month_start = options.calc_mande_start_date;
                        month_end = month_start;
                    }
                    else
                    {
                        if (fnc.DateCheck(month_start, options.calc_mande_start_date))
                        {
                            month_start = options.calc_mande_start_date;
                        }
                        // init is called again before each run, so every month is computed on its
                        // own and takes no result over from the previous month.
                        sql.init();
                        sql.run(fnc.cstr(prow_id), month_start, month_end, null, true, false, false);

                        //----leave details of month----
                        DataRow[] dr_rep = sql.dt_sub_rep.Select("outinreport=1");
                        for (int k = 0; k < dr_rep.Length; k++)
                        {
                            DataRow dr = dt_detail.NewRow();
                            // Generated rows with no source row id are marked readonly and get no
                            // title. Rows that have an id get a permission_ title built from that
                            // id.
                            if (fnc.clear_str(dr_rep[k]["row_row"]) == "")
                            {
                                fnc.set_field(dr, "readonly", "1");
                            }
                            else
                            {
                                fnc.set_field(dr, "readonly", "0");
                                fnc.set_field(dr, "title", "permission_" + fnc.clear_str(dr_rep[k]["row_row"]));
                            }
                            string kind = fnc.clear_str(dr_rep[k]["kind"]);
                            if (kind == "hourly")
                                fnc.set_field(dr, "type_name", "ساعتی");
                            else if (kind == "daily")
                                fnc.set_field(dr, "type_name", "روزانه");
                            fnc.set_field(dr, "date", fnc.clear_str(dr_rep[k]["pr_date"]));
                            string time_start = fnc.clear_str(dr_rep[k]["time_start"]);
                            string time_end = fnc.clear_str(dr_rep[k]["time_end"]);
                            // Start or end times past 24:00 are passed to fnc.sub_time together
                            // with 24:00 before they are shown.
                            if (fnc.time_greater(time_start, "24:00"))
                                time_start = fnc.sub_time("24:00", time_start);
                            if (fnc.time_greater(time_end, "24:00"))
                                time_end = fnc.sub_time("24:00", time_end);
                            fnc.set_field(dr, "start", time_start);
                            fnc.set_field(dr, "end", time_end);
                            fnc.set_field(dr, "time_taken", fnc.clear_str(dr_rep[k]["minute"]));
                            fnc.set_field(dr, "description", fnc.clear_str(dr_rep[k]["comment"]));
                            dt_detail.Rows.Add(dr);
                        }
                        // Reads the month's summary from the first row of dt_mah, so the report
                        // run is expected to return at least one row there.
                        month_quota = fnc.cint(fnc.clear_str(sql.dt_mah.Rows[0]["quota"]));

                        //----balance movements of month----
                        dr_rep = sql.dt_sub_rep.Select("outinreport=0", "orderinreport ASC");
                        for (int k = 0; k < dr_rep.Length; k++)
                        {
                            dt_mande.Rows.Add();
                            DataRow dr1 = dt_mande.Rows[row_index];
                            if (fnc.clear_str(dr_rep[k]["row_row"]) == "")
                            {
                                fnc.set_field(dr1, "readonly", "1");
                            }
                            else
                            {
                                fnc.set_field(dr1, "readonly", "0");
                                fnc.set_field(dr1, "title", "incdec_" + fnc.clear_str(dr_rep[k]["row_row"]));
                            }
                            fnc.set_field(dr1, "date", fnc.clear_str(dr_rep[k]["pr_date"]));
                            string kind = fnc.clear_str(dr_rep[k]["kind"]);
                            // add, move and extra all raise the running balance. Only add counts
                            // toward sum_inc and only extra toward sum_extra; move changes the
                            // balance only.
                            if (kind == "add" || kind == "move" || kind == "extra")
                            {
                                fnc.set_field(dr1, "increase", fnc.clear_str(dr_rep[k]["minute"]));
                                fnc.set_field(dr1, "decrease", "");
                                if (row_index == 0)
                                    fnc.set_field(dr1, "mande", fnc.clear_str(dr1["increase"]));
                                else
                                    fnc.set_field(dr1, "mande", fnc.sum_time(fnc.clear_str(dr1["increase"]), fnc.clear_str(dt_mande.Rows[row_index - 1]["mande"])));
                                fnc.set_field(dr1, "description", "افزایش: " + fnc.clear_str(dr_rep[k]["comment"]));
                                if (kind == "add")
                                    sum_inc += fnc.cint(fnc.clear_str(dr1["increase"]));
                                if (kind == "extra")
                                    sum_extra += fnc.cint(fnc.clear_str(dr1["increase"]));
                            }
                            else
                            {
                                fnc.set_field(dr1, "increase", "");
                                fnc.set_field(dr1, "decrease", fnc.clear_str(dr_rep[k]["minute"]));
                                if (row_index == 0)
                                    fnc.set_field(dr1, "mande", fnc.clear_str(dr1["decrease"]) + "-");
                                else
                                    fnc.set_field(dr1, "mande", fnc.sub_time(fnc.clear_str(dr1["decrease"]), fnc.clear_str(dt_mande.Rows[row_index - 1]["mande"])));
                                fnc.set_field(dr1, "description", "کاهش: " + fnc.clear_str(dr_rep[k]["comment"]));
                                // Every other kind lowers the balance. free is kept out of
                                // sum_dec, and the month's free_minute is then subtracted from
                                // sum_dec below.
                                if (kind != "free")
                                    sum_dec += fnc.cint(fnc.clear_str(dr1["decrease"]));
                            }
                            fnc.set_field(dr1, "mande_day", fnc.clear_str(fnc.day_hour_minute(fnc.clear_str(dr1["mande"]), e.day_time)));
                            if (fnc.clear_str(dr1["mande_day"]).Contains("-"))
                            {
                                fnc.set_field(dr1, "mande_day", fnc.clear_str(dr1["mande_day"]).Replace("-", "") + "-");
                            }
                            row_index += 1;
                        }
                        sum_dec -= fnc.cint(fnc.clear_str(sql.dt_mah.Rows[0]["free_minute"]));

                        //----days of month----
                        int day_count = fnc.cint(fnc.clear_str(sql.dt_mah.Rows[0]["day_count"]));
                        for (int k = 0; k < day_count; k++)
                        {
                            string day_date = fnc.clear_str(sql.dt_roz.Rows[k]["date"]);
                            int day = fnc.cint(day_date.Substring(8, 2));
                            // A day cell gets the sign text followed by the minutes, and only when
                            // fnc.DateCheck passes for that date against today.
                            if (fnc.DateCheck(day_date, fnc.date_shamsi()))
                            {
                                fnc.set_field(dt_month.Rows[month_index], "d" + day.ToString(), fnc.clear_str(sql.dt_roz.Rows[k]["sign"]) + fnc.clear_str(sql.dt_roz.Rows[k]["minute"]));
                            }
                        }
                    }
                }
                month += 1;
                // Rolls the month over to 1 and moves to the next year, so twelve passes can cross
                // a year boundary.
                if (month > 12)
                {
                    month = 1;
                    year += 1;
                }
            }
            report[4] += fnc.JsonTable(dt_month, "rows");
            report[5] += fnc.JsonTable(dt_detail, "rows");

            dt_header = fnc.columns_table();
            dt_header.Rows.Add(new object[] { "date", "تاریخ", "80", "1" });
            dt_header.Rows.Add(new object[] { "increase", "افزایش", "80", "1" });
            dt_header.Rows.Add(new object[] { "decrease", "کاهش", "80", "1" });
            dt_header.Rows.Add(new object[] { "mande", "مانده", "100", "1" });
            dt_header.Rows.Add(new object[] { "mande_day", "مانده (روز)", "100", "1" });
            dt_header.Rows.Add(new object[] { "description", "توضیحات", "", "1" });
            report[6] = fnc.JsonTable(dt_header, "rows");
            report[7] += fnc.JsonTable(dt_mande, "rows");

            //----------------------------  totals   --------------------------------------
            DataTable dt_total = new DataTable();
            dt_total.TableName = "rows";
            dt_total.Columns.Add("sum_inc");
            dt_total.Columns.Add("sum_inc_day");
            dt_total.Columns.Add("sum_dec");
            dt_total.Columns.Add("sum_dec_day");
            dt_total.Columns.Add("sum_extra");
            dt_total.Columns.Add("sum_extra_day");
            dt_total.Columns.Add("balance");
            dt_total.Columns.Add("balance_day");
            dt_total.Columns.Add("start_mande");
            dt_total.Columns.Add("start_mande_day");
            dt_total.Columns.Add("balance_total");
            dt_total.Columns.Add("balance_total_day");
            dt_total.Columns.Add("month_quota");
            dt_total.Columns.Add("month_quota_day");
            dt_total.Columns.Add("usable");
            dt_total.Columns.Add("usable_day");
            dt_total.Columns.Add("expired");
            dt_total.Columns.Add("expired_day");

            // Example with start_mande 600, sum_inc 1200, sum_extra 0, sum_dec 300 and month_quota
            // 480. This gives balance 900 and balance_total 1500.
            int total_with_start = sum_inc + start_mande;
            int balance = sum_inc + sum_extra - sum_dec;
            int balance_total = total_with_start + sum_extra - sum_dec;
            int usable = 0;
            int expired = 0;
            // A negative balance is taken entirely from the opening amount. A balance above the
            // quota keeps only the quota and marks the rest expired: in the example above, usable
            // is 600 + 480 = 1080 and expired is 420. Otherwise the whole balance stays usable.
            if (balance < 0)
            {
                usable = balance + start_mande;
            }
            else if (balance - month_quota > 0)
            {
                usable = start_mande + month_quota;
                expired = balance - month_quota;
            }
            else
            {
                usable = start_mande + balance;
            }

            dt_total.Rows.Add();
            DataRow dr_total = dt_total.Rows[0];
            fnc.set_field(dr_total, "sum_inc", fnc.time_2_hour(sum_inc));
            fnc.set_field(dr_total, "sum_extra", fnc.time_2_hour(sum_extra));
            // The shown decrease total is sum_dec minus sum_extra, while balance and usable use
            // sum_dec as it is.
            fnc.set_field(dr_total, "sum_dec", fnc.time_2_hour(sum_dec - sum_extra));
            fnc.set_field(dr_total, "balance", fnc.time_2_hour(balance));
            fnc.set_field(dr_total, "balance_total", fnc.time_2_hour(balance_total));
            fnc.set_field(dr_total, "start_mande", fnc.time_2_hour(start_mande));
            fnc.set_field(dr_total, "month_quota", fnc.time_2_hour(month_quota));
            fnc.set_field(dr_total, "usable", fnc.time_2_hour(usable));
            fnc.set_field(dr_total, "expired", fnc.time_2_hour(expired));
            // Every total is written twice: as hours via time_2_hour, and as a day-based value via
            // day_hour_minute with the employee's day_time.
            fnc.set_field(dr_total, "balance_total_day", fnc.day_hour_minute(balance_total, e.day_time));
            fnc.set_field(dr_total, "sum_inc_day", fnc.day_hour_minute(sum_inc, e.day_time));
            fnc.set_field(dr_total, "sum_extra_day", fnc.day_hour_minute(sum_extra, e.day_time));
            fnc.set_field(dr_total, "sum_dec_day", fnc.day_hour_minute(sum_dec - sum_extra, e.day_time));
            fnc.set_field(dr_total, "balance_day", fnc.day_hour_minute(balance, e.day_time));
            fnc.set_field(dr_total, "start_mande_day", fnc.day_hour_minute(start_mande, e.day_time));
            fnc.set_field(dr_total, "month_quota_day", fnc.day_hour_minute(month_quota, e.day_time));
            fnc.set_field(dr_total, "usable_day", fnc.day_hour_minute(usable, e.day_time));
            fnc.set_field(dr_total, "expired_day", fnc.day_hour_minute(expired, e.day_time));
            report[8] = fnc.JsonTable(dt_total, "rows");

            // Slot 9 is set to 1 only when extra time was counted. Otherwise it stays null.
            if (sum_extra != 0)
            {
                report[9] = "1";
            }
            return report;
        }

        [WebMethod(EnableSession = true)]
        public static string delete_incdec(int row)
        {
            MSSQL db = new MSSQL();

            DataTable dt = db.Select("SELECT * FROM [personnel_incdec] WHERE [row]='" + row.ToString() + "'");

            string errmsg;
            if (!nme.after_save(fnc.clear_str(dt.Rows[0]["prow"]), "", fnc.clear_str(dt.Rows[0]["date"]), out errmsg))
                return errmsg;

            // The entry is kept in the table and flagged with del = 1. The next get_cardex call no
            // longer shows it only if the view leaves flagged rows out.
            fnc.exec_sql(db, "UPDATE [personnel_incdec] SET [del] = 1 WHERE [row] = " + row.ToString(), false);

            // Logs the entry's person and date with its type_name and time_taken. The values come
            // from the row read before the update.
            log.save_sql(fnc.clear_str(dt.Rows[0]["prow"]), log.log_kind.delete, fnc.clear_str(dt.Rows[0]["date"]), "type_name=" + fnc.clear_str(dt.Rows[0]["type_name"]) + " time_taken=" + fnc.clear_str(dt.Rows[0]["time_taken"]));

            return "";
        }

        [WebMethod(EnableSession = true)]
        public static string delete_permission_daily(int row)
        {
            // Passes the id to package_dbl as a string and returns that call's result unchanged.
            // The two methods below do the same with their own package_dbl calls.
            return package_dbl.personnel.del_personnel_permission_daily.fnc.delete_permission_daily(row.ToString());
        }

        [WebMethod(EnableSession = true)]
        public static string delete_leave_incdec(int row)
        {
            return package_dbl.personnel.del_personnel_incdec.fnc.delete_incdec(row.ToString());
        }

        [WebMethod(EnableSession = true)]
        public static string delete_permission_inday(int row)
        {
            return package_dbl.personnel.del_personnel_permission_day.fnc.delete_permission_inday(row.ToString());
        }
    }
}
