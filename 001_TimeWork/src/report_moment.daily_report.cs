using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TimeWork
{
    /// <summary>The daily report frm_report_jetton_recived asks the moment report for.</summary>
    public partial class report_moment
    {
        /// <summary>
        /// The codes the token report shows for the moment report's statuses (chosen here once):
        /// P present, A absent, H holiday, LD/MD daily leave/mission, LH/MH hourly leave/mission,
        /// SL sick leave, N no shift, T a clock record, W out (left).
        /// </summary>
        static readonly Dictionary<string, string> status_codes = new Dictionary<string, string>
        {
            { "حضور", "P" }, { "غیبت", "A" }, { "تعطیل", "H" }, { "خروج", "W" }, { "بدون شیفت", "N" },
            { "مشكل برنامه", "N" }, { "تردد", "T" }, { "ماموریت", "MH" },
            { "morkhasi_roozane", "LD" }, { "bedoon_hoghoogh", "LD" }, { "tashvighi", "LD" }, { "مرخصی بدون حقوق", "LD" },
            { "mamoriat_roozane", "MD" }, { "estelaji", "SL" },
            { "morkhasi_saati", "LH" }, { "mamoriat_saati", "MH" },
            { "takhir", "P" }, { "tajil", "P" }, { "ezafe_kar", "P" }, { "kasr_kar", "P" }
        };

        public void Prepare()
        {
            initialize();
        }

        /// <summary>
        /// The status of each person that person_query (with Persons.parameters) selects (its first column: people.row) on date
        /// between start_time and end_time: person_id, person_code, name, family, group_name, code and
        /// sub_code (the moment report's own status when it has no code of its own).
        /// </summary>
        public DataTable GetDailyReport(string person_query, string date, string start_time, string end_time)
        {
            DataTable persons = new MSSQL().Select(person_query, Persons.parameters ?? new object[0]);
            List<string> rows = new List<string>();
            foreach (DataRow p in persons.Rows) rows.Add(p[0].ToString());
            DataTable moment = CheckShift(string.Join(",", rows), date, start_time, end_time, true);

            DataTable result = new DataTable();
            foreach (string c in new[] { "person_id", "person_code", "name", "family", "group_name", "code", "sub_code" })
                result.Columns.Add(c);
            foreach (DataRow m in moment.Rows)
            {
                string status = m["cl_status"].ToString();
                string code;
                if (!status_codes.TryGetValue(status, out code)) code = "N";
                result.Rows.Add(m["cl_prow"], m["cl_pcode"], m["cl_name"], m["cl_family"], m["cl_section"], code, "");
            }
            return result;
        }
    }

    /// <summary>The meals (meals: id, title, start and end time) the token report reads by id.</summary>
    public static class MealSettings
    {
        public class MealItem
        {
            public string StartTime = "";
            public string EndTime = "";
        }

        public static Dictionary<int, MealItem> Items
        {
            get
            {
                Dictionary<int, MealItem> items = new Dictionary<int, MealItem>();
                foreach (DataRow r in new MSSQL().Select("SELECT id, start_time, end_time FROM meals").Rows)
                    items[System.Convert.ToInt32(r["id"])] = new MealItem { StartTime = r["start_time"].ToString(), EndTime = r["end_time"].ToString() };
                return items;
            }
        }
    }

    /// <summary>The people queries of the token report: people.row of a group's members the user may see.</summary>
    public static class Persons
    {
        /// <summary>The members of group employed at some time between sdate and edate.</summary>
        public static string GetQuery(string sdate, string edate, string group_id, user.access_kind kind)
        {
            parameters = new object[] { "@group", group_id, "@sdate", sdate, "@edate", edate };
            return "SELECT p.[row] FROM people p WHERE p.[row] IN (" + string.Join(",", user.get_access_prow(kind).Split(',').Select(fnc.cint)) + ")"
                + " AND p.[row] IN (SELECT prow FROM group_person WHERE group_id = @group)"
                + " AND (p.org_start_date = '' OR p.org_start_date <= @edate)"
                + " AND (p.org_end_date = '' OR p.org_end_date >= @sdate)";
        }

        /// <summary>The values of the last query's @group, @sdate and @edate, which GetDailyReport runs it with.</summary>
        [System.ThreadStatic] public static object[] parameters;

        /// <summary>The members of group employed on date.</summary>
        public static string GetActiveQuery(string group_id, string date, user.access_kind kind)
        {
            return GetQuery(date, date, group_id, kind);
        }
    }
}
