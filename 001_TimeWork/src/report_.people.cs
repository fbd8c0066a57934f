using System;
using System.Data;
using System.Linq;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// The sub-report of a group of sections (page_attendance_sub_report_group): runs the engine for the people
        /// placed in those sections in the period (hrm_job_person, the pages' prow: the person's people row, one number), then gives x.dt_sub_rep one row a person a day
        /// from dt_roz, under the person's section: name the level ('بخش'), code_melli the person's number, num_code_p
        /// the person (the pages' prow), num_code_b the section, date_work, nobat the shift, track_num 1 on a late day, absent and kasr
        /// the minutes of absence (the shift's minutes on an absent day) and of lateness, early leaving and a gap inside the shift (the day's shortage as the month counts it), absent_day 1
        /// on an absent day; the engine books a day's overtime as one (otall), which goes to ot_b, so ot_n and ot_d are 0.
        /// </summary>
        public static void set_section(report_ x, string sections, string date_min, string date_max, DataTable rowlist, bool hierarchy, bool show_ot_discount, bool sum_ot_in_one_column)
        {
            DataTable placed = new MSSQL().Select("select p.[row], j.person_id, j.section_id from hrm_job_person j join people p on p.[row] = j.person_id" +
                " where j.section_id in (" + string.Join(",", (sections ?? "").Split(',').Select(fnc.cint)) + ") and j.start_date <= @max and (j.end_date is null or j.end_date >= @min)",
                "@max", date_max, "@min", date_min);
            DataTable sub = new DataTable();
            foreach (string c in "name code_melli num_code_p num_code_b date_work nobat".Split(' '))
                sub.Columns.Add(c);
            foreach (string c in "track_num absent absent_day kasr ot_b ot_n ot_d".Split(' '))
                sub.Columns.Add(c, typeof(int));
            foreach (DataRow person in placed.Rows)
            {
                // one person a run: the engine's setting option_per_id_all selects one person's row
                x.init();
                x.run(person["row"].ToString(), date_min, date_max, rowlist, false, false, true);
                foreach (DataRow d in x.dt_roz.Rows)
                {
                    int da = minutes(d["da"]), se = minutes(d["se"]), gheybat = minutes(d["gheybat"]) > 0 ? minutes(d["17hrs_to_work"]) : 0;
                    sub.Rows.Add("بخش", d["pid"], person["person_id"], person["section_id"], d["date"], d["shift_name"],
                        da > 0 ? 1 : 0, gheybat, gheybat > 0 && minutes(d["presence"]) == 0 ? 1 : 0, da + se + minutes(d["kasr"]), minutes(d["otall"]), 0, 0);
                }
            }
            x.dt_sub_rep = sub;
        }

        /// <summary>The minutes of a "HH:mm" text (or a number), 0 for none.</summary>
        static int minutes(object value)
        {
            string s = Convert.ToString(value);
            return s.Contains(":") ? fnc.time_to_minute(s) : fnc.cint(s);
        }
    }
}
