/*
 * Page methods behind a monthly shift-program editor for one section. Page_Load checks shift
 * access, load supplies the initial section list and options, and load_program_shift builds the
 * month's grid and sets edit flags from the acceptance workflow. get_program_date renders ten rows
 * of work-group and shift drop-downs for one cell, and save checks the editing window before
 * handing the data to station_program_shift. send_accept, accept and save_sort send the approval
 * message, record acceptance and store row order; sql_text and sql_number format the values that
 * are built into SQL text.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_program_shift_adv : System.Web.UI.Page
    {
        /// <summary>
        /// Every request, including postbacks, goes through check_page_accessed with the shift
        /// access kind.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            check_page_accessed(user.access_kind.shift, Request);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Six slots are set to "" before filling so the client gets empty strings, not nulls;
            // slot 0 stays empty.
            string[] lret = new string[6];
            lret[0] = "";
            lret[1] = "";
            lret[2] = "";
            lret[3] = "";
            lret[4] = "";
            string year, month;
            int days;
            // Only the month from get_year_month_days is returned, in slot 5.
            get_year_month_days(out year, out month, out days);
            lret[5] = month;

            string ws_err;
            lret[1] = xdocument.tr_select("type_section, name, access, kind_section",
                symevio.get_where(user.access_kind.shift), symevio.get_order(), out ws_err);
            lret[2] = options.name_org;
            lret[3] = w_access.shift;
            // bool.ToString gives "True" or "False", so the client must compare against those
            // spellings.
            lret[4] = w_options.program_shift_by_accept.ToString();

            return lret;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_program_shift(int year, int month, int section_id, int status)
        {
            string sdate1, sdate2;
            xdocument.get_first_second_day_of_month(year, month, out sdate1, out sdate2);

            MSSQL msu = new MSSQL();

            // With acceptance off, status always becomes 1, so the grid is never built as a draft.
            if (!w_options.program_shift_by_accept) // در صورت عدم تایید، تایید شده در نظر گرفته می شود.
                status = 1;
            else
            {
                // Status 2 falls back to 1 when the section has no personnel with status 1 for
                // that year and month.
                if (status == 2)
                {
                    DataTable dtp = msu.Select("select count(personnel_id) from tbl_personnel where section_id = " + section_id +
                        " and status = 1 and tbl_personnel.year = " + year + " and tbl_personnel.month = " + month);
                    if (Convert.ToInt32(msu.sdr_value(dtp)) <= 0)
                        status = 1;
                }
            }

            string[] lreturn;
            DataTable dt;

            // Only status 0 passes true here; status 1 and 2 both pass false.
            lreturn = station_program_shift.initial_program_date(year, month, section_id, "", status == 0, out dt);

            if (w_options.program_shift_by_accept)
            {
                // A rejection is looked up only when acceptance is on and the first result slot is
                // not "1".
                if (lreturn[0] != "1")
                {
                    // Matches the acceptance row of type_section 1 whose start and end dates equal
                    // this month's first and second day strings.
                    string qt = "select status from tbl_program_shift_accept where type_section = 1" +
                        " and start_date = '" + sdate1 + "'" +
                        " and end_date = '" + sdate2 + "'" +
                        " and section_id = " + section_id;
                    DataTable dtq = msu.Select(qt);
                    if (msu.sdr_value(dtq) > 0)
                    {
                        if (msu.sdr_value(dtq, "status") < 0) // در صورت رد شدن، دکمه ویرایش فعال می شود.
                        {
                            lreturn[4] = "";
                            // If both the adv and adv_unchange powers are denied, slot 3 becomes
                            // "3"; if either is granted, it becomes "4".
                            if (user.haspower(w_access.shift, w_access.shift_prow_adv) == user.haspower_result.denied &&
                                user.haspower(w_access.shift, w_access.shift_prow_adv_unchange) == user.haspower_result.denied)
                                lreturn[3] = "3"; // اجازه دیدن نه ویرایش
                            else
                                lreturn[3] = "4"; // اجازه ویرایش جزئی شیفت
                        }
                    }
                }
            }

            // Slot 11 holds the section's holiday_shift value, read through tr_select with the org
            // replacer off.
            lreturn[(int)xdocument.program_date.active_shift_count] = (options.program_shift_double_night ? "1" : "0");
            lreturn[(int)xdocument.program_date.kindorg] = options.kindorg.ToString();
            lreturn[11] = new MSSQL().sdr_value(xdocument.tr_select("holiday_shift",
                symevio.get_where("section_id = " + section_id, symevio.get_orger_replacer(false)))).ToString();
            return lreturn;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_program_date(string prow, string section_id, string date, string wgid, string data_cell)
        {
            string[] lret = new string[3];
            MSSQL msu = new MSSQL();

            // The work-group list holds at most the rows for the one wgid; a non-numeric wgid
            // becomes null, and "= null" matches no row in SQL.
            DataTable dgcc = msu.Select("select wgid as id, title from tbl_work_group where wgid = " + sql_number(wgid));
            string bgcolor = "";
            for (int ic = 0; ic < dgcc.Rows.Count; ic++)
                bgcolor += "<option value='" + HttpUtility.HtmlEncode(dgcc.Rows[ic]["id"].ToString()) + "'>" + HttpUtility.HtmlEncode(dgcc.Rows[ic]["title"].ToString()) + "</option>";

            DataTable dst;
            // Shifts are offered if either kind_section or section_id equals the section, in
            // sorder order.
            dst = msu.Select("select shift_id as id, title from tbl_shift where kind_section = " + sql_number(section_id) +
                " or section_id = " + sql_number(section_id) + " order by sorder");
            string shift_title = "";
            for (int ioo = 0; ioo < dst.Rows.Count; ioo++)
                shift_title += "<option value='" + HttpUtility.HtmlEncode(dst.Rows[ioo]["id"].ToString()) + "'>" + HttpUtility.HtmlEncode(dst.Rows[ioo]["title"].ToString()) + "</option>";

            string spcc, work_groups;
            string[] dataks;

            spcc = data_cell;
            dataks = spcc.Split(',');
            work_groups = "<table class='w3-table w3-bordered'>";
            work_groups = work_groups + "<tbody>";
            // Exactly ten rows are always emitted; entries of data_cell past the tenth are
            // ignored, and missing ones leave unselected lists.
            for (int i = 0; i < 10; i++)
            {
                string rcell = bgcolor;
                string scell = shift_title;
                if (i < dataks.Length)
                {
                    if (data_cell != "")
                    {
                        // Each entry is "group:shift", e.g. "5:12" selects option '5' in the group
                        // list and '12' in the shift list; an entry without ':' throws at index 1.
                        string nrow = dataks[i].Split(':')[0];
                        string ncell = dataks[i].Split(':')[1];
                        // Matching the quoted value keeps '1' from matching '12'.
                        rcell = bgcolor.Replace("'" + nrow + "'", "'" + nrow + "' selected");
                        // Shift "0" rewrites an option whose value is '0' to carry the section id
                        // and be selected, e.g. section "7" gives '7' selected; with no such
                        // option nothing is selected.
                        if (ncell == "0")
                            scell = shift_title.Replace("'" + ncell + "'", "'" + HttpUtility.HtmlEncode(section_id) + "' selected");
                        else
                            scell = shift_title.Replace("'" + ncell + "'", "'" + ncell + "' selected");
                    }
                }
                work_groups = work_groups + "<tr>";
                work_groups = work_groups + "<td><select class='w3-select wgid'>" + rcell + "</select></td>";
                work_groups = work_groups + "<td><select class='w3-select shift'>" + scell + "</select></td>";
                work_groups = work_groups + "</tr>";
            }
            work_groups = work_groups + "</tbody>";
            work_groups = work_groups + "</table>";
            // Only slot 1 is filled; slots 0 and 2 stay null.
            lret[1] = work_groups;
            return lret;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string prow, string section_id, int year, int month, string[] date, string[] data, string[] data_old, int status)
        {
            if (date.Length == 0)
                return "taaghir_zero_row";

            string sdate1, sdate2;
            xdocument.get_first_second_day_of_month(year, month, out sdate1, out sdate2);

            string err;

            // Access is checked for the person against the first day of the month.
            if (!user.check_access(prow, "", sdate1, out err))
                return err;

            // Here the opposite default to load_program_shift applies: with acceptance off, saving
            // is always treated as a draft.
            if (!w_options.program_shift_by_accept) // در صورت عدم تایید، تایید شده در نظر گرفته می شود.
                status = 0;

            if (status == 0) // ابتدای کار پیش نویس باشند           
            {
                if (!user.check_access_object("setting"))
                {
                    // Steps back one month with year wrap, e.g. year 1402 month 1 gives 1401/12.
                    int monthl = month, yearl = year;
                    if (monthl == 1)
                    {
                        monthl = 12;
                        yearl = yearl - 1;
                    }
                    else
                    {
                        monthl = monthl - 1;
                    }
                    // With day start 25 and end 05, month 1402/01 gives the window 1401/12/25 to
                    // 1402/01/05, which must contain today for users without setting access.
                    string sdatel1 = yearl.ToString() + "/" + monthl.ToString("00") + "/" + w_options.program_shift_day_start.ToString("00");
                    string sdatel2 = year.ToString() + "/" + month.ToString("00") + "/" + w_options.program_shift_day_end.ToString("00");
                    if (!xdocument.date_in_range(sdatel1, sdatel2, xdocument.get_today()))
                        return "access_denied_for_this_period (" + sdatel1 + " - " + sdatel2 + ")";
                }
            }

            // Since && binds tighter than ||, saving is allowed if last-month editing is on, the
            // user has setting access, today is in the month with pre-month off, or, with
            // pre-month on, today's month start equals sdate1.
            if (w_options.allow_program_shift_last_month || user.check_access_object("setting") ||
                xdocument.date_in_range(sdate1, sdate2, xdocument.get_today()) && !options.pre_month_program_shift ||
                (xdocument.get_today().Substring(0, 7) + "/01").Equals(sdate1) && options.pre_month_program_shift)
                return station_program_shift.save_program_date(prow, section_id, date, data, data_old, status == 0);

            return "yyall_modify_done_before_by_another";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string send_accept(int section_id, int year, int month)
        {
            string sdate1, sdate2;
            xdocument.get_first_second_day_of_month(year, month, out sdate1, out sdate2);

            ws_mail wo = new ws_mail();
            string text, link;
            // get_link_aut supplies the message wording; its link output is not put into the text.
            text = get_link_aut(section_id, out link);
            string[] lret = station_sms.send_xnc(wo, 0,
                "کارشناس محترم " + user.name() + " بخش شماره " + section_id + " از " + sdate1 + " تا " + sdate2 +
                " " + text + " ماه " + (month - 1).ToString() + " سال " + year + ".", "");
            // send_xnc signals success with "ok" in slot 0 and carries the error text in slot 1.
            if (lret[0] != "ok")
                return lret[1];
            return "ok";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string accept(string prow, string section, int section_id, int year, int month)
        {
            // Arguments are passed to station_program_shift.accept as year, month, section_id, an
            // order that differs from this method's.
            return station_program_shift.accept(prow, section, year, month, section_id);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_sort(int year, int month, string section_id, string prows, string csrows)
        {
            string[] arows = csrows.Split(',');
            MSSQL msu = new MSSQL();
            // csrows lists prow values in display order; each gets a 1-based arow, updated by prow
            // alone, so every year and month of that person changes.
            for (int i = 0; i < arows.Length; i++)
                msu.DoCommand("update tbl_personnel_ set arow = '" + (i + 1) + "' where prow = '" + sql_text(arows[i]) + "'", true);

            // A row with reference 0 shows that this section already has its own rows for the
            // month.
            DataTable dt = msu.Select("select top 1 arow from tbl_personnel_ where reference = 0 and year = " + year + " and month = " + month + " and section_id = " + sql_number(section_id));
            if (dt.Rows.Count == 0)
                msu.DoCommand("insert into tbl_personnel_ (prow, arow, name, last_name, section_id, personnel_id, year, month, costn, power) " +
                    " select prow, arow, name, last_name, section_id, personnel_id, " + year + ", " + month + ", costn, power from tbl_personnel_ where section_id = " + sql_number(section_id) + " and prow = '" + sql_text(prows) + "'", true);
            else
                msu.DoCommand("update tbl_personnel_ set arow = (select arow from tbl_personnel_ where prow = '" + sql_text(prows) + "' and year = " + year + " and month = " + month + ")" +
                    " where section_id = " + sql_number(section_id) + " and year = " + year + " and month = " + month);

            return "ok";
        }

        private static string sql_text(string value)
        {
            // Doubles single quotes for use inside a quoted literal; null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        private static string sql_number(string value)
        {
            // Parsing and re-printing gives plain digits, e.g. " 42" becomes "42"; anything
            // long.TryParse rejects, such as "4a", yields the text null.
            long number;
            if (long.TryParse(value, out number))
                return number.ToString();
            return "null";
        }

    }
}
