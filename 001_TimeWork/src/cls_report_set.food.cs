using System.Data;

namespace TimeWork
{
    /// <summary>The moment report as the token reports ask for it: the people of a section and their state at a meal.</summary>
    public static class cls_report_set
    {
        /// <summary>The people (people.row) of section, and of the sections under it, placed there on date.</summary>
        public static string get_sql_report_personnel_jetton(string section, string date, user.access_kind kind)
        {
            return people_sql(section, true, date, date, kind);
        }

        /// <summary>The people (people.row) of section placed there at some time between sdate and edate.</summary>
        public static string get_sql_fetch(string sdate, string edate, string section, user.access_kind kind)
        {
            return people_sql(section, false, sdate, edate, kind);
        }

        static string people_sql(string section, bool with_child, string sdate, string edate, user.access_kind kind)
        {
            string sql = "SELECT p.[row] FROM people p WHERE (p.org_start_date = '' OR p.org_start_date <= '" + edate.Replace("'", "''") + "')"
                + " AND (p.org_end_date = '' OR p.org_end_date >= '" + sdate.Replace("'", "''") + "')";
            if (fnc.cint(section) != 0)
                sql += " AND p.[row] IN (SELECT person_id FROM hrm_job_person WHERE section_id IN (" + cls_jetton.sections(fnc.cint(section), with_child) + ")"
                    + " AND (start_date IS NULL OR start_date <= '" + edate.Replace("'", "''") + "') AND (end_date IS NULL OR end_date >= '" + sdate.Replace("'", "''") + "'))";
            string owner = user.dt_access == null ? "0" : user.get_access_prow(kind);
            if (owner != "0") sql += " AND p.[row] IN (" + fnc.cint(owner) + ")";
            return sql + " ORDER BY p.[row]";
        }

        public static report_moment get_report_moment()
        {
            return new report_moment();
        }

        /// <summary>Readies the moment report (its shifts) for get_data_table.</summary>
        public static void get_data_table_from_make_sql(report_moment report)
        {
            report.Prepare();
        }
    }

    /// <summary>The moment report of the token reports: each person's state at a meal's token span.</summary>
    public partial class report_moment
    {
        /// <summary>
        /// The state of each person person_sql selects (its first column: people.row) on date between the meal's
        /// start and end (minutes, or hh:mm): CodeMelli (the person's number people.row, the code person_meal and
        /// person_dorm name him by), Code, FirstName, LastName, DateTimeRecord (his first record), State and StateEnd
        /// (cls_food_meal._meal_name_* at the start and at the end); by_full_moment as CheckShift takes it.
        /// </summary>
        public DataTable get_data_table(string person_sql, string date, string start_time, string end_time, bool by_full_moment)
        {
            DataTable result = new DataTable();
            foreach (string c in new[] { "CodeMelli", "Code", "FirstName", "LastName", "DateTimeRecord", "State", "StateEnd" })
                result.Columns.Add(c);
            System.Collections.Generic.List<string> rows = new System.Collections.Generic.List<string>();
            foreach (DataRow p in new MSSQL().Select(person_sql).Rows) rows.Add(p[0].ToString());
            foreach (DataRow m in CheckShift(string.Join(",", rows), date, hh_mm(start_time), hh_mm(end_time), by_full_moment).Rows)
                result.Rows.Add(m["cl_prow"], m["cl_pcode"], m["cl_name"], m["cl_family"], m["cl_in1"],
                    meal_state(m["cl_status"].ToString()), m["cl_status_end"].ToString() == "" ? "" : meal_state(m["cl_status_end"].ToString()));
            return result;
        }

        static string hh_mm(string time)
        {
            return time.Contains(":") ? time : fnc.minute_to_time(fnc.cint(time));
        }

        /// <summary>The meal state of a status of the moment report.</summary>
        static string meal_state(string status)
        {
            switch (status)
            {
                case "حضور": return cls_food_meal._meal_name_jetton;
                case "تردد": return cls_food_meal._meal_name_ontime_enter;
                case "خروج": return cls_food_meal._meal_name_has_not_jetton;
                case "غیبت": return cls_food_meal._meal_name_absent;
                case "تعطیل":
                case "بدون شیفت":
                case "مشكل برنامه": return cls_food_meal._meal_name_ignored;
                case "takhir": return cls_food_meal._meal_name_late;
                case "tajil": return cls_food_meal._meal_name_ontime_exit;
                case "ezafe_kar": return cls_food_meal._meal_name_over_time;
                case "kasr_kar": return cls_food_meal._meal_name_ontime;
                case "": return cls_food_meal._meal_name_not_record;
                default: return cls_food_meal._meal_name_personal_absent;   // a leave or a mission
            }
        }
    }
}
