using System;
using System.Data;
using System.Linq;

namespace TimeWork
{
    /// <summary>
    /// The calls of the moment report (report_moment.CheckShift) on the engine, another version's: single_record (the
    /// day of a group of people, full mode) and load_person_data (the people's day permissions and overtime, per-minute
    /// mode), written on top of run and load_tables, their rows also under the column names report_moment reads,
    /// mapped from what the engine computes.
    /// </summary>
    public partial class report_
    {
        /// <summary>
        /// run for each person of prow_list (people.row; the engine's person query takes one a run) from date_st to
        /// date_en, with the day rows kept. dt_mah (its total rows and the people not employed then dropped) and dt_roz then also carry the moment
        /// report's columns: the person (cl_prow ...), the day (persian_date, count of records, cl_in1..cl_out6, the
        /// shift), the late arrival, early exit, overtime and shortfall (takhir, tajil, ezafe_kar, kasr_kar as hh:mm),
        /// and the leave or mission of the day: the whole shift taken ("1" in morkhasi_roozane, mamoriat_roozane,
        /// estelaji, bedoon_hoghoogh) or hours (morkhasi_saati, mamoriat_saati). dt_sub_rep's rows carry cl_prow and
        /// their span as time values (start_int, end_int).
        /// </summary>
        public void single_record(string prow_list, string date_st, string date_en, DataTable rowlist, bool save_report_, bool only_mande_, bool save_day_)
        {
            // CheckShift (its report_ new, dt_roz empty) finds a person's days by "prow = " and the number: on a text column
            // Select misses 10 among 8, 9 and 10 (its index holds them in text order), so here the days' prow is a number.
            dt_roz.Columns["prow"].DataType = typeof(int);
            foreach (string one in prow_list.Split(','))
                run(one, date_st, date_en, rowlist, save_report_, only_mande_, true);
            // the total rows, and a person the period lies outside the employment of (run keeps their row, without days)
            foreach (DataRow total in dt_mah.Select("prow is null or calculated = 'False'"))
                dt_mah.Rows.Remove(total);
            foreach (string c in ("cl_prow cl_pcode cl_pname cl_family cl_name cl_place cl_post work_head_place cl_day_work_type cl_shift_type " +
                "persian_date cl_business_name count morkhasi_saati mamoriat_saati takhir tajil ezafe_kar kasr_kar morkhasi_roozane mamoriat_roozane " +
                "estelaji bedoon_hoghoogh tashvighi bedoon_shift").Split(' '))
                if (!dt_mah.Columns.Contains(c)) dt_mah.Columns.Add(c);
            foreach (string c in "cl_shift_id cl_shift_name cl_work_time cl_in1 cl_out1 cl_in2 cl_out2 cl_in3 cl_out3 cl_in4 cl_out4 cl_in5 cl_out5 cl_in6 cl_out6".Split(' '))
                dt_roz.Columns.Add(c);
            foreach (DataRow d in dt_roz.Rows)
            {
                d["cl_shift_id"] = d["shift_id"];
                d["cl_shift_name"] = d["shift_name"];
                d["cl_work_time"] = fnc.minute_to_time(fnc.cint(d["17hrs_to_work"]));
                for (int k = 1; k <= 6; k++)
                {
                    d["cl_in" + k] = d["in_" + k];
                    d["cl_out" + k] = d["out" + k];
                }
            }
            foreach (DataRow m in dt_mah.Rows)
            {
                DataRow[] days = dt_roz.Select("prow = '" + fnc.cint(m["prow"]) + "' and date = '" + date_en.Replace("'", "''") + "'");
                int work = days.Length == 0 ? 0 : fnc.cint(days[0]["17hrs_to_work"]);
                m["cl_prow"] = m["prow"];
                m["cl_pcode"] = m["pcode"];
                m["cl_pname"] = m["name"];
                m["cl_family"] = m["lname"];
                m["cl_name"] = m["fname"];
                m["cl_place"] = m["cl_post"] = m["work_head_place"] = m["cl_business_name"] = "";
                m["cl_day_work_type"] = days.Length == 0 ? "" : days[0]["day_kind"];
                m["cl_shift_type"] = days.Length == 0 ? "" : days[0]["shift_id"];
                m["persian_date"] = date_en;
                m["count"] = days.Length == 0 ? 0 : fnc.cint(days[0]["cnt_tr"]);
                m["takhir"] = m["da"];
                m["tajil"] = m["se"];
                m["ezafe_kar"] = m["otall"];
                m["kasr_kar"] = m["kasrall"];
                int leave = fnc.cint(m["leave"]), mission = fnc.cint(m["mamuriat"]);
                m["morkhasi_roozane"] = work > 0 && leave >= work ? "1" : "0";
                m["mamoriat_roozane"] = work > 0 && mission >= work ? "1" : "0";
                m["morkhasi_saati"] = fnc.minute_to_time(work > 0 && leave >= work ? 0 : leave);
                m["mamoriat_saati"] = fnc.minute_to_time(work > 0 && mission >= work ? 0 : mission);
                m["estelaji"] = work > 0 && fnc.cint(m["estelaji"]) >= work ? "1" : "0";
                m["bedoon_hoghoogh"] = work > 0 && fnc.cint(m["bedone_hoghogh"]) >= work ? "1" : "0";
                m["tashvighi"] = m["bedoon_shift"] = "0";
            }
            foreach (string c in "cl_prow start_int end_int".Split(' '))
                dt_sub_rep.Columns.Add(c, typeof(int));
            foreach (DataRow s in dt_sub_rep.Rows)
            {
                int day = date_to_tv(fnc.cstr(s["date"]), "yyyy/MM/dd");
                s["cl_prow"] = fnc.cint(s["prow"]);
                s["start_int"] = day + fnc.time_to_minute(fnc.cstr(s["time_start"]));
                s["end_int"] = day + fnc.time_to_minute(fnc.cstr(s["time_end"]));
            }
        }

        /// <summary>
        /// The daily permissions of the people sprow (people.row) the pages enter (permission without hours, for the
        /// pages' person of the same pid) into dt_permission_daily: humanCode (people.row), from_date, to_date,
        /// cl_description, cl_kind "2" and cl_type by the kind's name (1 leave, 2 mission, 3 unpaid, 4 sick);
        /// dt_overTime gets the columns the moment report reads (prow, order_firday, shift_date, tarikh1d,
        /// count_done), no rows: the engine books no overtime ahead. s_codes and all_codes are not needed here.
        /// </summary>
        public void load_person_data(string sprow, string s_codes, bool all_codes)
        {
            dt_permission_daily = sql.Select("select pe.[row] as humanCode, p.sdate as from_date, p.edate as to_date, p.description as cl_description, " +
                "'2' as cl_kind, k.name as kind_name from permission p join people pe on pe.[row] = p.worker_id " +
                "left join t_lady_request_kind k on k.kind = p.request_kind where (p.val1 is null or p.val1 = '') and pe.[row] in (" +
                string.Join(",", sprow.Split(',').Select(fnc.cint)) + ")");
            dt_permission_daily.Columns.Add("cl_type");
            foreach (DataRow p in dt_permission_daily.Rows)
            {
                if (fnc.cstr(p["to_date"]) == "") p["to_date"] = p["from_date"];
                p["cl_type"] = Array.IndexOf(new[] { "leave", "mamuriat", "bedone_hoghogh", "estelaji" }, leave_class(fnc.cstr(p["kind_name"]))) + 1;
            }
            dt_overTime = new DataTable();
            foreach (string c in "prow order_firday shift_date tarikh1d count_done".Split(' '))
                dt_overTime.Columns.Add(c);
        }
    }
}
