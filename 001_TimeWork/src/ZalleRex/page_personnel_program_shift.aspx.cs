/*
 * Static page methods behind a monthly shift-programming screen, each returning a string array or
 * string whose positions the client script reads. loading checks access and returns the selected
 * person's start date, run through to_miladi and then to_shamsi. load_personnel returns a fixed
 * list of special-shift rows, the people visible to the user for the month, and the shift list.
 * load_calendar builds a JSON month grid with holiday flags plus the person's existing program
 * shifts. save checks privilege and the previous-month rules before passing the dates and shifts
 * to cls_program_shift.set_program_shift. Every method except loading derives the month's first
 * and last dates from fnc.get_month_range(year, month).
 */
using System;
using System.Web.UI;
using System.Data;
using System.Web.Services;
using System.Data.SqlClient;
using TimeWork;
using w = TimeWork.web_config;
namespace ZalleRex
{
    public class page_personnel_program_shift : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            w.title = "page_title(" + Title + ")";
        }
        [WebMethod(EnableSession = true)]
        public static string[] loading(string prow)
        {
            // Four slots, but only index 0 and index 3 are ever set; the rest go back as empty
            // strings.
            string[] result = new string[] { "", "", "", "" };

            string error_mes;
            result[0] = w_user.auth_user(1, options.name_org, (user.access_kind)WebApp.ast.Session_Value("_access"),
                "personnel_program_shift", out error_mes);

            // An empty prow falls back to the person id stored in session under "_prow".
            if (prow == "") prow = Convert.ToString(WebApp.ast.Session_Value("_prow"));
            int person_id;
            // If parsing fails, person_id stays 0, so the query filters on personnels.id=0.
            int.TryParse(prow, out person_id);
            DataTable dt = cls_person.list_person(new MSSQL(),
                new SqlFilter("personnels.id=" + person_id));

            // When no person row comes back, the permission message replaces whatever auth_user
            // put in result[0].
            if (dt.Rows.Count > 0)
                result[3] = fnc.to_shamsi(fnc.to_miladi(dt.Rows[0]["start_date_str"].ToString()));
            else
                result[0] = "You don't have permission to use this operation.";

            return result;
        }
        [WebMethod(EnableSession = true)]
        public static string[] load_personnel(int code, int year, int month)
        {
            // Six slots, of which only 0, 2 and 3 are assigned; 1, 4 and 5 stay null.
            string[] result = new string[6];

            string str_from, str_to;

            fnc.get_month_range(year, month, out str_from, out str_to);
            // The people list is taken as of the month's last day and inserted into the IN (...)
            // clause below.
            string prows = w_option.list_prow(str_to, "", code.ToString(),
                user.access_kind.program_shift);
            // Using "0" keeps the IN list from being empty when no people are returned.
            if (prows == "") prows = "0";

            DataTable dt = new DataTable();
            // Four unnamed columns; each row below fills them by position (code, name, number,
            // kind).
            for (int col = 0; col < 4; col++) dt.Columns.Add();
            DataRowCollection rows = dt.Rows;

            DataRow dr;

            dr = rows.Add("1", "operational", "1", "special_shift");

            dr = rows.Add("0", "request_holiday", "2", "special_shift");

            dr = rows.Add("3", "educational_leave", "1", "special_shift");

            result[0] = fnc.JsonTable(dt, "list");

            // Only people whose start_date_str is on or before the month's first day and whose id
            // is in prows are returned, compared as strings.
            fnc.JsonTable(ref result[2], new MSSQL().Select("SELECT * FROM personnels WHERE personnels.start_date_str<='" + str_from +
                "' AND personnels.id IN (" + prows + ")"), "");

            string filter = w_detail.active;

            // With kindorg on, enabled rows are required, but only when an active filter already
            // exists.
            if (options.kindorg)
            {
                if (filter != "") filter += " AND is_enabled=1";
            }

            // Matching shift rows are sorted by id before conversion to JSON.
            result[3] = w.DataTable2Json(cls_shift.dt_all_shift.Select("(" + filter + ")", "id"), "list");

            return result;
        }
        [WebMethod(EnableSession = true)]
        public static string[] load_calendar(int prow, int year, int month)
        {
            string[] result = new string[] { "", "" };

            string str_from, str_to;

            fnc.get_month_range(year, month, out str_from, out str_to);

            string calendar = "[";

            // day is the weekday index of the first date; that many empty "{}" cells pad the first
            // week, e.g. 3 gives "{},{},{},".
            int day = fnc.get_week_day(str_from);
            report_ report = new report_();
            // Loads official days off for the range so check_free_day_rasmi can be asked per date
            // below.
            report.initial_free_day(str_from, str_to);

            int day_of_week = day, i;

            for (i = 0; i < day; i++)
                calendar += "{},";

            int byDay = 1;
            string date = str_from;
            while (fnc.date_le(date, str_to))
            {
                calendar += "{";

                string holiday = "";
                // Weekday index 6 is always flagged as a holiday, and other days are flagged if
                // they are official days off.
                if (day_of_week == 6) //جمعه
                    holiday = "\"is_holiday\":true,";
                else if (report.check_free_day_rasmi(date))
                    holiday = "\"is_holiday\":true,";

                calendar += holiday + "\"byDay\":" + byDay + "" +
                    ",\"date\":\"" + date + "\"" +
                    ",\"weekDay\":\"" + (day_of_week == 6 ? fnc.DayNames[day_of_week] : fnc.DayNames[day_of_week]) + "\"" +
                    ",\"hours_active\":\"" + w.dt_get_value(w_detail.hours_active, "active", "date",
                    date, "hours_active") + "\"" +
                    "}";

                date = fnc.NextDay(date);
                // Counter wraps from 6 back to 0 so it stays aligned with the dates as weeks
                // repeat.
                day_of_week += 1;
                if (day_of_week >= 7)
                {
                    day_of_week = 0;
                }
                // A comma is added only if another date follows, so the array has no trailing
                // comma.
                if (fnc.date_le(date, str_to))
                    calendar += ",";
                byDay++;
            }

            calendar += "]";

            string person_filter = w_detail.active + " AND person_code=" + fnc.cint(prow);
            // result[0] stays empty; result[1] holds the calendar, the person's active program
            // shifts for the month and option_weekend as lowercase true or false.
            result[1] = "{\"calendar\":" + calendar + ",\"program_shifts\":" + cls_program_shift.all_program_shifts(true, "", person_filter, str_from, str_to).ToJson() + ",\"option_weekend\":" + (options.kindorg).ToString().ToLower() + "}";

            return result;
        }
        [WebMethod(EnableSession = true)]
        public static string save(int prow, int section_id, int year, int month, string[] date, string[] shifts, string[] shifts_old)
        {
            // Replies use an "Alert|message" form, here when no day is selected.
            if (date == null || date.Length == 0) return "Alert" + "|" + "please_select_day";

            string str_from, str_to;
            fnc.get_month_range(year, month, out str_from, out str_to);

            string error_mes;
            if (!w_user.IsPrivilege(fnc.cint(prow), "", str_from, out error_mes))
                return error_mes;

            string m1 = "Allow_last_month_basic_information",
                m2 = "Allow_last_month_job_information";
            // Saving is allowed if any one holds: the global last-month permission, the month is
            // not a previous month, the pre-month option is off, or the option is on and the
            // user's month-change status is active for str_from.
            if (w_options.allow_program_shift_last_month || !w.is_previous_month(str_from, str_to, true) ||
                (w.is_previous_month(str_from, str_to, true) && !options.pre_month_program_shift) ||
                (status.IsActive_DateChangeMonth(
                    WebApp.ast.Session_Value("_userId").ToInteger(), str_from) && options.pre_month_program_shift))
            {
                MSSQL objsql = new MSSQL();
                DataTable dt = objsql.Select("SELECT_list_of_employees_with_defined_programs_shifts" + " " + str_to +
                    " " + "in_the_next_days_of" + " " + str_from +  " " +  "entered_into_program",
                    new SqlFilter(ConstantName.personId, prow),
                    new SqlFilter(ConstantName.sectionId, section_id));
                // If the query returns any row for this person and section, section_id is reset to
                // 0 before saving.
                if (dt.Rows.Count > 0) section_id = 0;
                return cls_program_shift.set_program_shift(fnc.cint(prow), fnc.cint(section_id),
                date, shifts, shifts_old, options.pre_month_program_shift);
            }
            else
                return "Alert" + "|" + m1 + "<br/>" + m2;

        }
    }
}
