using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>Who is present at a moment (page_attendance_realtime).</summary>
    public static partial class report2
    {
        /// <summary>The moment report's status of a daily permission, by report_.leave_class of its kind.</summary>
        static readonly Dictionary<string, string> leave_status = new Dictionary<string, string> {
            { "leave", "morkhasi_roozane" }, { "mamuriat", "mamoriat_roozane" }, { "estelaji", "estelaji" }, { "bedone_hoghogh", "bedoon_hoghoogh" } };

        /// <summary>
        /// The people employed on date of sections (a comma list of sections of pr_unit_personnel; "" or "0" all people)
        /// with their clock records of date up to time: an odd count is present ("in"), an even one
        /// has left ("out"), none is absent ("تعطیل" on a holiday); a daily permission gives the moment report's
        /// status of it. [0] the number present, [1] the rows as JSON (pid, name, status, last).
        /// </summary>
        public static string[] get_array_four(MSSQL db, string sections, string date, string time)
        {
            List<string> ids = new List<string>();
            foreach (string s in (sections ?? "").Split(','))
                if (util.validation.is_number(s) && s.Trim() != "0") ids.Add(s.Trim());
            // a person whose employment (the engine's person row) has not begun or has ended on date is left out, as the moment report does
            DataTable people = db.Select("select [row], pid, name from v_people_employment where org_start_date <= @d and (org_end_date = '' or org_end_date >= @d)" +
                (ids.Count == 0 ? "" : " and pid in (select personnel_id from pr_unit_personnel where pr_unit_id in (" + string.Join(",", ids) + "))") + " order by pid", "@d", date);

            // a daily permission (page_permission_daily) of the person of the same pid, and page_calendar's holidays
            DataTable leave = db.Select("select t.person_id, k.name from permission p join tbl_person t on t.prow = p.worker_id left join t_lady_request_kind k on k.kind = p.request_kind " +
                "where isnull(p.val1, '') = '' and p.sdate <= @d and isnull(p.edate, p.sdate) >= @d", "@d", date);
            bool holiday = db.Select("select [date] from TF_FreeDay where [date] = @d", "@d", date).Rows.Count > 0;
            DataTable records = new report_().records_of_day(date);
            int until = report_.date_to_tv(date, "yyyy/MM/dd") + fnc.time_to_minute(time);
            DataTable dt = new DataTable();
            foreach (string c in new[] { "pid", "name", "status", "last" }) dt.Columns.Add(c);
            int present = 0;
            foreach (DataRow p in people.Rows)
            {
                DataRow[] rec = records.Select("person_id = '" + fnc.cstr(p["pid"]).Replace("'", "''") + "' AND time <= " + until, "time");
                string status = rec.Length == 0 ? (holiday ? "تعطیل" : "absent") : rec.Length % 2 == 1 ? "in" : "out";
                // as the moment report: a daily leave is its status whatever the records, a holiday only without them
                foreach (DataRow l in leave.Rows)
                    if (fnc.cstr(l["person_id"]) == fnc.cstr(p["pid"])) status = leave_status[report_.leave_class(fnc.cstr(l["name"]))];
                if (status == "in") present++;
                dt.Rows.Add(p["pid"], p["name"], status, rec.Length == 0 ? "" : fnc.minute_to_time(fnc.cint(rec[rec.Length - 1]["time"]) - report_.date_to_tv(date, "yyyy/MM/dd")));
            }
            return new[] { present.ToString(), MSSQL.fn_convert_datatableToJson(dt) };
        }
    }
}
