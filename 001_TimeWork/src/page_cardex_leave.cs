/*
 * Serves a leave ledger page through session-enabled static page methods. load returns the current
 * year, and load_person returns the chosen year with the caller's take_leave access list. search
 * builds one person's yearly leave cardex: it checks access, opens the ledger with a carried
 * balance and any opening entries, then runs the monthly report for each month of the year up to
 * today. Along the way it gathers per-month totals and every dated leave credit or debit. Each
 * ledger row is appended through add_cardex_row, which chains the running balance from the row
 * before, so rows must be added in order; the totals then feed a summary of earned, used,
 * returned, carried and lapsed leave.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Script.Serialization;
using TimeWork;
using System.Globalization;
using System.Web.Services;

namespace TimeWork
{
    /// <summary>
    /// Page_Load is empty; the page's data comes only from the static web methods below, which keep
    /// no fields of their own.
    /// </summary>
    public class page_cardex_leave : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Returns six strings of which only the last is filled: the first four characters of the
        /// current month string that fnc.current_year_month derives from fnc.date_shamsi(), which
        /// in the yyyy/MM/dd form this file builds is the year.
        /// </summary>
        [WebMethod(true)]
        public static string[] load()
        {
            string current_year, current_month;
            fnc.current_year_month(fnc.date_shamsi(), out current_year, out current_month);

            var calendar_type = fnc.date_shamsi();



            string[] lst = new string[6];

            lst[0] = "";

            lst[1] = "";

            lst[2] = "";

            lst[3] = "";

            lst[4] = "";

            lst[5] = current_month.Substring(0, 4);

            return lst;

        }


        /// <summary>
        /// Builds "year/01/01" so fnc.current_year_month yields that year's start string, sent back
        /// with the caller's take_leave access list; the five parts are joined in order, the empty
        /// ones adding nothing, and the result is passed to fnc.JsonTable.
        /// </summary>
        [WebMethod(true)]
        public static string load_person(int year)
        {

            string current_year, current_month;
            fnc.current_year_month(fnc.cstr(year) + "/01/01", out current_year, out current_month);

            string[] lst = new string[6];

            lst[0] = "";

            lst[1] = current_year;

            lst[2] = "";

            lst[3] = user.user_access(user.access_kind.take_leave);

            lst[4] = "";

            return fnc.JsonTable(string.Concat(lst));

        }


        /// <summary>
        /// Returns four strings. lst[0] and lst[1] first hold the column layouts and are then
        /// handed by reference with the monthly totals and the ledger rows. lst[2] holds a JSON
        /// object with day_time and the summary, and lst[3] is "1" when any leave was returned. For
        /// a denied person or a failing monthly report, lst[0] is "error" and lst[1] the message
        /// instead.
        /// </summary>
        [WebMethod(true)]
        public static string[] search(int prow, int year)
        {
            string[] lst = new string[4];

            // Each layout row gives a field name and its caption followed by display settings; the
            // field names must match the columns of dt_collect and dt_cardex below, which carry
            // the data.
            DataTable dt_columns = fnc.columns_table();
            dt_columns.Rows.Add(new object[] { "month_name", "month", "text", "1", "0" });
            dt_columns.Rows.Add(new object[] { "karkard", "work time", "text", "1", "0" });
            dt_columns.Rows.Add(new object[] { "ezafe_kar", "overtime", "text", "1", "0" });
            dt_columns.Rows.Add(new object[] { "leave", "leave", "text", "1", "0" });
            dt_columns.Rows.Add(new object[] { "leave_day", "leave (day)", "text", "1", "0" });
            dt_columns.Rows.Add(new object[] { "mamuriat", "mission", "text", "1", "0" });
            dt_columns.Rows.Add(new object[] { "estelaji", "sick leave", "text", "1", "0" });
            dt_columns.Rows.Add(new object[] { "bedone_hoghogh", "unpaid leave", "text", "1", "0" });
            lst[0] = fnc.JsonTable(dt_columns, "rows");

            DataTable dt_collect = new DataTable();
            dt_collect.Columns.Add("month_name");
            dt_collect.Columns.Add("karkard");
            dt_collect.Columns.Add("ezafe_kar");
            dt_collect.Columns.Add("leave");
            dt_collect.Columns.Add("leave_day");
            dt_collect.Columns.Add("mamuriat");
            dt_collect.Columns.Add("estelaji");
            dt_collect.Columns.Add("bedone_hoghogh");

            dt_columns = fnc.columns_table();
            dt_columns.Rows.Add(new object[] { "date", "date", "center", "1", "0" });
            dt_columns.Rows.Add(new object[] { "bestankar", "credit", "center", "1", "0" });
            dt_columns.Rows.Add(new object[] { "bedehkar", "debit", "center", "1", "0" });
            dt_columns.Rows.Add(new object[] { "mande", "balance", "left", "1", "0" });
            dt_columns.Rows.Add(new object[] { "mande_day", "balance (day)", "left", "1", "0" });
            dt_columns.Rows.Add(new object[] { "description", "description", "", "1" });
            lst[1] = fnc.JsonTable(dt_columns, "rows");

            DataTable dt_cardex = new DataTable();
            dt_cardex.Columns.Add("row_no");
            dt_cardex.Columns.Add("id");
            dt_cardex.Columns.Add("date");
            dt_cardex.Columns.Add("bestankar");
            dt_cardex.Columns.Add("bedehkar");
            dt_cardex.Columns.Add("mande");
            dt_cardex.Columns.Add("mande_day");
            dt_cardex.Columns.Add("description");
            dt_cardex.Columns.Add("sub");

            // A prow of 0 stands for the signed-in user, whose row id comes from user.prow.
            if (prow == 0)
            {
                prow = fnc.cint(user.prow);
            }
            // another person's cardex only for a user whose leave access (take_leave, the people load_person gives) covers him: "0" everyone
            if (fnc.cstr(prow) != user.prow && !user.access_covers(user.access_kind.take_leave, fnc.cstr(prow)))
            {
                lst[0] = "error";
                lst[1] = "no access to this person's leave";
                return lst;
            }

            var calendar = new PersianCalendar();

            int month_index;
            // Leave amounts are integers read with fnc.cint. sum_earned collects earned and
            // opening credits, and sum_used collects debits other than unpaid leave plus opening
            // debts. sum_return collects returned leave, and prev_mande holds the signed carried
            // balance.
            int sum_return = 0;
            int sum_used = 0;
            int sum_earned = 0;
            int sum_year_mande = 0;
            int sum_total_mande = 0;
            int prev_mande = 0;
            int sum_total_right = 0;

            string cur_year, cur_month;
            // cur_year and cur_month come from the first day of the requested year and bound the
            // carried-balance query; cur_month also picks the person's employment record, whose
            // day_time converts amounts to days throughout.
            fnc.current_year_month(fnc.cstr(year) + "/01/01", out cur_year, out cur_month);

            MSSQL sql = new MSSQL();

            report_.employment ep = report_.employment.find(fnc.cstr(prow), cur_month);

            // lst[2] starts as the opening of a JSON object; the summary table is added to it by
            // reference near the end.
            lst[2] = "{\"day_time\":" + fnc.cstr(ep.day_time) + ",\"summery\":";

            string prev_value = "0";
            int prev_value_int = 0;
            int row_no = 0;

            // Carried-balance rows dated from cur_year up to, but not including, cur_month, oldest
            // first; only the first row returned is used.
            DataTable dt_prev = sql.Select(string.Concat(new string[] {
                "select [date], [value], [type], [description] from leave_mande_prev where person_id=",
                fnc.cstr(prow),
                " and [date]>='",
                cur_year,
                "' and [date]<'",
                cur_month,
                "' order by [date]" }));

            // row_no is raised before the call, so this row goes in at index 0 with no previous
            // balance and later rows chain from it. Type "+" is a positive carried balance; any
            // other type is recorded as a debt and stored negative in prev_mande. Substring keeps
            // the first ten characters, the date part.
            if (dt_prev.Rows.Count > 0)
            {
                row_no += 1;
                prev_value = dt_prev.Rows[0]["value"].ToString();
                prev_value_int = fnc.cint(prev_value);

                if (dt_prev.Rows[0]["type"].ToString() == "+")
                {
                    add_cardex_row(dt_cardex, 0, dt_prev.Rows[0]["date"].ToString().Substring(0, 10), true, prev_value,
                        "Remaining leave: " + dt_prev.Rows[0]["description"].ToString(), ep.day_time);
                    prev_mande = prev_value_int;
                }
                else
                {
                    add_cardex_row(dt_cardex, 0, dt_prev.Rows[0]["date"].ToString().Substring(0, 10), false, prev_value,
                        "Leave debt: " + dt_prev.Rows[0]["description"].ToString(), ep.day_time);
                    prev_mande = -prev_value_int;
                }
            }

            // Opening-balance entries are read only when the start date setting contains the
            // requested year as text; rows of type "1" count as earned, all others as used, and
            // each chains its balance from the row before.
            if (options.calc_mande_start_date.Contains(fnc.cstr(year)))
            {
                DataTable dt_start = sql.Select(string.Concat(new string[] {
                    "select [date], [value], [type], [description] from leave_mande_start where person_id=",
                    fnc.cstr(prow),
                    " and [date]='",
                    fnc.sql_date(options.calc_mande_start_date),
                    "' order by [date]" }));

                for (int k = 0; k < dt_start.Rows.Count; k++)
                {
                    DataRow dr_start = dt_start.Rows[k];

                    if (dr_start["type"].ToString() == "1")
                    {
                        add_cardex_row(dt_cardex, row_no, dr_start["date"].ToString(), true, dr_start["value"].ToString(),
                            "Remaining leave: " + dr_start["description"].ToString(), ep.day_time);
                        sum_earned += fnc.cint(dr_start["value"].ToString());
                    }
                    else
                    {
                        add_cardex_row(dt_cardex, row_no, dr_start["date"].ToString(), false, dr_start["value"].ToString(),
                            "Leave debt: " + dr_start["description"].ToString(), ep.day_time);
                        sum_used += fnc.cint(dr_start["value"].ToString());
                    }

                    row_no += 1;
                }
            }

            int max_transfer = 0;
            string sum_karkard = "0";
            string sum_leave = "0";
            int sum_ezafe = 0;
            int sum_mamuriat = 0;
            int sum_estelaji = 0;
            int sum_bedone_hoghogh = 0;

            report_ rep = new report_();
            // da_today is the inverse of current_day_taradod_naghes and is set once for all twelve
            // monthly runs.
            rep.da_today = !options.current_day_taradod_naghes;

            // Every month gets a dt_collect row with its name even when it is not computed, so
            // skipped months show blank figures.
            for (month_index = 0; month_index < 12; month_index++)
            {
                int month_year = year;
                int month_no = month_index + 1;

                DataRow dr_month = dt_collect.Rows.Add();
                dr_month["month_name"] = fnc.MonthNames[month_index];

                // With start_year above 1, the leave year begins in that month of the previous
                // year. Example: start_year 7 with month_index 0 gives month 7 of year-1.
                // Month_index 6 gives 13, which wraps to month 1 of year, so the months run 7 to
                // 12 and then 1 to 6.
                if (options.start_year > 1)
                {
                    month_year = year - 1;
                    month_no += options.start_year - 1;
                    if (month_no > 12)
                    {
                        month_no -= 12;
                        month_year += 1;
                    }
                    dr_month["month_name"] = fnc.MonthNames[month_no - 1];
                }

                string month_start = fnc.cstr(month_year) + "/" + fnc.cstr(month_no).PadLeft(2, '0') + "/01";
                string month_end;
                int month_days;
                // fnc.extract_date_part overwrites month_start with its own form and also returns
                // the month end and day count, which are not used here.
                fnc.extract_date_part(month_start, out month_start, out month_end, out month_days);

                // A month is computed only if it starts before today's date string by ordinal
                // comparison, which orders correctly because the parts are zero-padded, or when
                // calc_all_mande forces every month.
                if (string.CompareOrdinal(month_start, fnc.date_shamsi()) < 0 || options.calc_all_mande)
                {
                    string from_date, to_date;
                    fnc.get_month_range(month_year, month_no, out from_date, out to_date);

                    // A month ending before calc_mande_start_date is collapsed to that single date
                    // and its report is not run; a month that straddles it starts from it, so
                    // nothing before the start date is counted.
                    if (string.CompareOrdinal(to_date, options.calc_mande_start_date) < 0)
                    {
                        from_date = options.calc_mande_start_date;
                        to_date = from_date;
                    }
                    else
                    {
                        if (string.CompareOrdinal(from_date, options.calc_mande_start_date) < 0)
                        {
                            from_date = options.calc_mande_start_date;
                        }

                        try
                        {
                            // init is called before each run so the one report object can be
                            // reused month after month; any exception ends the whole search after
                            // logging.
                            rep.init();
                            rep.run(fnc.cstr(prow), from_date, to_date, null, false, false, false);
                        }
                        catch (Exception ex)
                        {
                            fnc.log("page_cardex_leave.search", ex.Message);
                            lst[0] = "error";
                            lst[1] = ex.Message;
                            return lst;
                        }

                        // The first dt_mah row holds the month's totals. max_transfer is
                        // overwritten each month, so the summary uses the leave_year of the last
                        // month computed. karkard and leave are summed as strings with
                        // StrValues.plus, the rest as integers.
                        DataRow dr_mah = rep.dt_mah.Rows[0];

                        max_transfer = fnc.cint(dr_mah["leave_year"].ToString());
                        sum_karkard = StrValues.plus(sum_karkard, dr_mah["karkard"].ToString());
                        sum_leave = StrValues.plus(sum_leave, dr_mah["leave"].ToString());
                        sum_ezafe += fnc.cint(dr_mah["ezafe_kar"].ToString());
                        sum_mamuriat += fnc.cint(dr_mah["mamuriat"].ToString());
                        sum_estelaji += fnc.cint(dr_mah["estelaji"].ToString());
                        sum_bedone_hoghogh += fnc.cint(dr_mah["bedone_hoghogh"].ToString());

                        dr_month["karkard"] = dr_mah["karkard"].ToString();
                        dr_month["ezafe_kar"] = dr_mah["ezafe_kar"].ToString();
                        dr_month["leave"] = dr_mah["leave"].ToString();
                        dr_month["leave_day"] = fnc.day_hour_minute(dr_mah["leave"].ToString(), ep.day_time);
                        dr_month["mamuriat"] = dr_mah["mamuriat"].ToString();
                        dr_month["estelaji"] = dr_mah["estelaji"].ToString();
                        dr_month["bedone_hoghogh"] = dr_mah["bedone_hoghogh"].ToString();

                        // Only sub-report rows with a type are ledger entries, taken in date
                        // order. leave_credit adds to earned and leave_return to returned, while
                        // leave_other_credit shows as a credit but adds to neither. Every other
                        // type is a debit, and all but leave_unpaid count as used.
                        DataRow[] leaves = rep.dt_sub_rep.Select("type<>''", "date");

                        for (int k = 0; k < leaves.Length; k++)
                        {
                            string leave_type = leaves[k]["type"].ToString();
                            string leave_value = leaves[k]["value"].ToString();

                            if (leave_type == "leave_credit" || leave_type == "leave_return" || leave_type == "leave_other_credit")
                            {
                                add_cardex_row(dt_cardex, row_no, leaves[k]["date"].ToString(), true, leave_value,
                                    "Credit: " + leaves[k]["description"].ToString(), ep.day_time);

                                if (leave_type == "leave_credit")
                                {
                                    sum_earned += fnc.cint(leave_value);
                                }
                                if (leave_type == "leave_return")
                                {
                                    sum_return += fnc.cint(leave_value);
                                }
                            }
                            else
                            {
                                add_cardex_row(dt_cardex, row_no, leaves[k]["date"].ToString(), false, leave_value,
                                    "Leave: " + leaves[k]["description"].ToString(), ep.day_time);

                                if (leave_type != "leave_unpaid")
                                {
                                    sum_used += fnc.cint(leave_value);
                                }
                            }

                            // row_no tracks each added row so add_cardex_row finds the previous
                            // balance at row_no - 1.
                            row_no += 1;
                        }
                    }

                    // taradodi_leave of the report's month row is taken back out of used leave;
                    // rep is the same object for all months and is run only in the branch above.
                    if (rep.dt_mah.Rows.Count != 0)
                    {
                        sum_used -= fnc.cint(rep.dt_mah.Rows[0]["taradodi_leave"].ToString());
                    }
                }
            }

            // The sum row wraps each total in b tags so it shows bold; leave_day converts the
            // summed leave to days using day_time.
            DataRow dr_sum = dt_collect.Rows.Add();
            dr_sum["month_name"] = "sum";
            dr_sum["karkard"] = "<b>" + sum_karkard + "</b>";
            dr_sum["ezafe_kar"] = "<b>" + fnc.cstr(sum_ezafe) + "</b>";
            dr_sum["leave"] = "<b>" + sum_leave + "</b>";
            dr_sum["leave_day"] = "<b>" + fnc.day_hour_minute(sum_leave, ep.day_time) + "</b>";
            dr_sum["mamuriat"] = "<b>" + fnc.cstr(sum_mamuriat) + "</b>";
            dr_sum["estelaji"] = "<b>" + fnc.cstr(sum_estelaji) + "</b>";
            dr_sum["bedone_hoghogh"] = "<b>" + fnc.cstr(sum_bedone_hoghogh) + "</b>";

            fnc.JsonTable(ref lst[0], dt_collect, "rows");

            DataTable dt_summary = new DataTable();
            dt_summary.Columns.Add("caption");
            dt_summary.Columns.Add("value");

            // total_right is earned plus the signed carried balance, year_mande is this year's
            // earned plus returned minus used, and total_mande equals prev_mande plus year_mande.
            // Example: earned 100, returned 10, used 60 and prev 20 give total_right 120,
            // year_mande 50, total_mande 70, and used shown net as 50.
            sum_total_right = sum_earned + prev_mande;
            sum_year_mande = sum_earned + sum_return - sum_used;
            sum_total_mande = sum_total_right + sum_return - sum_used;

            string prev_mande_str = fnc.day_hour_minute(prev_mande, ep.day_time).ToString();
            string total_mande_str = fnc.day_hour_minute(sum_total_mande, ep.day_time).ToString();
            string earned_str = fnc.day_hour_minute(sum_earned, ep.day_time).ToString();
            string used_str = fnc.day_hour_minute(sum_used - sum_return, ep.day_time).ToString();
            string year_mande_str = fnc.day_hour_minute(sum_year_mande, ep.day_time).ToString();
            string return_str = fnc.day_hour_minute(sum_return, ep.day_time).ToString();

            int lapsed = 0;
            int transfer = 0;

            // Splits the balance into what carries to next year and what lapses, capping only this
            // year's part by max_transfer when the carried balance is positive. With max_transfer
            // 20: year 30 and prev 10 carry 30 with 10 lapsed. Year 30 and prev 0 carry 20 with 10
            // lapsed. Year 15 and prev -10 carry 5 with nothing lapsed. Year -5 and prev 10 carry
            // 5 and never lapse.
            if (sum_year_mande < 0)
            {
                transfer = sum_year_mande + prev_mande;
            }
            else if (prev_mande > 0)
            {
                if (sum_year_mande > max_transfer)
                {
                    transfer = prev_mande + max_transfer;
                    lapsed = sum_year_mande - max_transfer;
                }
                else
                {
                    transfer = prev_mande + sum_year_mande;
                }
            }
            else if (sum_year_mande + prev_mande > max_transfer)
            {
                transfer = max_transfer;
                lapsed = sum_year_mande + prev_mande - max_transfer;
            }
            else
            {
                transfer = prev_mande + sum_year_mande;
            }

            string max_transfer_str = fnc.day_hour_minute(max_transfer, ep.day_time).ToString();
            string transfer_str = fnc.day_hour_minute(transfer, ep.day_time).ToString();
            string lapsed_str = fnc.day_hour_minute(lapsed, ep.day_time).ToString();

            // Each figure appears as the raw integer under its key and as a day_time-converted
            // string under the key ending in _str.
            dt_summary.Rows.Add(new object[] { "total_right", fnc.cstr(sum_total_right) });
            dt_summary.Rows.Add(new object[] { "used", fnc.cstr(sum_used - sum_return) });
            dt_summary.Rows.Add(new object[] { "earned", fnc.cstr(sum_earned) });
            dt_summary.Rows.Add(new object[] { "returned", fnc.cstr(sum_return) });
            dt_summary.Rows.Add(new object[] { "year_mande", fnc.cstr(sum_year_mande) });
            dt_summary.Rows.Add(new object[] { "total_mande", fnc.cstr(sum_total_mande) });
            dt_summary.Rows.Add(new object[] { "prev_mande", fnc.cstr(prev_mande) });
            dt_summary.Rows.Add(new object[] { "leave_year", fnc.cstr(max_transfer) });
            dt_summary.Rows.Add(new object[] { "transfer", fnc.cstr(transfer) });
            dt_summary.Rows.Add(new object[] { "lapsed", fnc.cstr(lapsed) });
            dt_summary.Rows.Add(new object[] { "used_str", used_str });
            dt_summary.Rows.Add(new object[] { "earned_str", earned_str });
            dt_summary.Rows.Add(new object[] { "earned_str", earned_str });
            dt_summary.Rows.Add(new object[] { "returned_str", return_str });
            dt_summary.Rows.Add(new object[] { "year_mande_str", year_mande_str });
            dt_summary.Rows.Add(new object[] { "total_mande_str", total_mande_str });
            dt_summary.Rows.Add(new object[] { "prev_mande_str", prev_mande_str });
            dt_summary.Rows.Add(new object[] { "leave_year_str", max_transfer_str });
            dt_summary.Rows.Add(new object[] { "transfer_str", transfer_str });
            dt_summary.Rows.Add(new object[] { "lapsed_str", lapsed_str });

            fnc.JsonTable(ref lst[2], dt_summary, "");

            fnc.JsonTable(ref lst[1], dt_cardex, "rows");

            // lst[3] is set only when leave was returned; otherwise it stays null as the new array
            // left it.
            if (sum_return != 0)
            {
                lst[3] = "1";
            }

            return lst;
        }

        /// <summary>
        /// Appends a ledger row and computes its running balance from the row at row_no - 1, so
        /// row_no must be the index the new row lands at; row_no + 1 is shown as its number.
        /// Credits are added to the previous balance with StrValues.plus, and debits are combined
        /// with it through StrValues.minus. A debit on the first row starts the balance as the
        /// value with a trailing minus sign, the form negative balances take here.
        /// </summary>
        private static DataRow add_cardex_row(DataTable dt_cardex, int row_no, string date, bool is_credit, string value, string description, int day_time)
        {
            DataRow dr = dt_cardex.Rows.Add();
            dr["row_no"] = fnc.cstr(row_no + 1);
            dr["date"] = date;
            dr["description"] = description;

            if (is_credit)
            {
                dr["bestankar"] = value;
                dr["bedehkar"] = "";
                if (row_no == 0)
                {
                    dr["mande"] = dr["bestankar"].ToString();
                }
                else
                {
                    dr["mande"] = StrValues.plus(dr["bestankar"].ToString(), dt_cardex.Rows[row_no - 1]["mande"].ToString());
                }
            }
            else
            {
                dr["bestankar"] = "";
                dr["bedehkar"] = value;
                if (row_no == 0)
                {
                    dr["mande"] = dr["bedehkar"].ToString() + "-";
                }
                else
                {
                    dr["mande"] = StrValues.minus(dr["bedehkar"].ToString(), dt_cardex.Rows[row_no - 1]["mande"].ToString());
                }
            }

            set_mande_day(dr, day_time);

            return dr;
        }

        /// <summary>
        /// Converts the balance to days with day_time, then removes every minus sign from the
        /// result and puts one at its end, so a negative day balance shows its sign last like
        /// mande.
        /// </summary>
        private static void set_mande_day(DataRow dr, int day_time)
        {
            dr["mande_day"] = fnc.day_hour_minute(dr["mande"].ToString(), day_time).ToString();

            if (dr["mande_day"].ToString().Contains("-"))
            {
                dr["mande_day"] = dr["mande_day"].ToString().Replace("-", "") + "-";
            }
        }

    }


}
