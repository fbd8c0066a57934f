using System;
using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The leave of the person the engine runs, as the leave cardex (page_cardex_leave) and a person's leave
    /// (page_personnel_permission) read it from dt_mah, dt_sub_rep and dt_roz. The leave is what the pages enter
    /// for the person (his people row, the pages' number): days and hours
    /// (permission: a row without a start time is a daily one, from sdate to edate) and additions and
    /// deductions (personnel_incdec, person_guid 1 an addition). A permission's request kind (request_kind, t_lady_request_kind.kind)
    /// counts by its name as mission, sick leave, unpaid leave or else entitled leave; a daily one counts the
    /// shift's minutes on each work day it covers. The month's minutes of each kind are those the day pieces book
    /// (calc_permission_daily, calc_permission_inday: kasr_esth, dec_mission, kasr_estla, kasr_other). Minutes throughout.
    /// </summary>
    public partial class report_
    {
        DataTable dt_leave_permission = new DataTable();
        DataTable dt_leave_incdec_rows = new DataTable();
        int leave_credit, leave_debit, leave_order;
        /// <summary>The days' rows of leave, which go to dt_sub_rep after the day's detail list (copy_leave_to_datatable).</summary>
        List<DataRow> leave_rows = new List<DataRow>();

        /// <summary>Reads the period's permissions and additions/deductions of the person pid; empties the sums.</summary>
        void load_leave()
        {
            leave_credit = leave_debit = leave_order = 0;
            dt_leave_permission = sql.Select("select p.* from permission p " +
                "where p.worker_id = @prow and p.sdate <= @edate and isnull(p.edate, p.sdate) >= @sdate order by p.sdate, p.val1",
                "@prow", prow, "@edate", date_end, "@sdate", date_start);
            dt_leave_permission.Columns.Add("kind_name");
            DataTable kinds = sql.Select("select kind, name from t_lady_request_kind");
            foreach (DataRow p in dt_leave_permission.Rows)
                foreach (DataRow k in kinds.Select("kind = " + fnc.cint(p["request_kind"])))
                    p["kind_name"] = k["name"];
            dt_leave_incdec_rows = sql.Select("select i.* from personnel_incdec i " +
                "where i.prow = @prow and i.del = 0 and i.[date] >= @sdate and i.[date] <= @edate order by i.[date]",
                "@prow", prow, "@sdate", date_start, "@edate", date_end);
        }

        /// <summary>Which month column a permission kind counts in, by the kind's name.</summary>
        internal static string leave_class(string kind_name)
        {
            if (kind_name.Contains("ماموریت")) return "mamuriat";
            if (kind_name.Contains("استعلاجی")) return "estelaji";
            if (kind_name.Contains("بدون حقوق")) return "bedone_hoghogh";
            return "leave";
        }

        /// <summary>
        /// The leave of day d (a work day of shift_ unless free): each permission covering it is counted and listed.
        /// Returns the minutes taken.
        /// </summary>
        int leave_of_day(string d, bool free)
        {
            int taken = 0;
            foreach (DataRow p in dt_leave_permission.Rows)
            {
                bool daily = fnc.cstr(p["val1"]) == "";
                string edate = fnc.cstr(p["edate"]) == "" ? fnc.cstr(p["sdate"]) : fnc.cstr(p["edate"]);
                if (!fnc.date_le(fnc.cstr(p["sdate"]), d) || !fnc.date_le(d, edate)) continue;
                if (daily && free) continue;
                int minutes = daily ? shift_.shift_lenght_int : fnc.diff_time_int(fnc.cstr(p["val1"]), fnc.cstr(p["val2"]));
                string start = daily ? fnc.minute_to_time(shift_.shift_start_int) : fnc.cstr(p["val1"]);
                string end = daily ? fnc.minute_to_time(shift_.shift_start_int + shift_.shift_lenght_int) : fnc.cstr(p["val2"]);
                string cls = leave_class(fnc.cstr(p["kind_name"]));
                if (cls == "mamuriat" || cls == "estelaji") continue;
                if (cls == "leave") { taken += minutes; leave_debit += minutes; }
                string comment = fnc.cstr(p["description"]);
                add_leave_row(d, cls == "leave" ? "leave" : "leave_unpaid", minutes, comment, "1", daily ? "daily" : "hourly", fnc.cstr(p["permission_id"]), start, end);
                if (cls == "leave")
                    add_leave_row(d, "", minutes, comment, "0", "leave", "", start, end);
            }
            return taken;
        }

        /// <summary>
        /// A row of dt_sub_rep: type (page_cardex_leave's credit or debit, "" none), outinreport ("1" a leave taken,
        /// "0" a balance movement of page_personnel_permission, "" neither), kind and row_row (its permission).
        /// </summary>
        void add_leave_row(string date, string type, int minutes, string comment, string outinreport, string kind, string row_row, string start, string end)
        {
            DataRow r = dt_sub_rep.NewRow();
            r["prow"] = prow;
            r["pid"] = pid;
            r["date"] = r["pr_date"] = date;
            r["type"] = type;
            r["value"] = r["minute"] = minutes.ToString();
            r["description"] = r["comment"] = comment;
            if (outinreport != "") r["outinreport"] = fnc.cint(outinreport);
            r["orderinreport"] = leave_order++;
            r["kind"] = kind;
            r["row_row"] = row_row;
            r["time_start"] = start;
            r["time_end"] = end;
            leave_rows.Add(r);
        }

        /// <summary>
        /// The person's leave into dr_mah (both report modes): the month columns (leave, mamuriat, estelaji and
        /// bedone_hoghogh the pieces' kasr_esth, dec_mission, kasr_estla and kasr_other; karkard and ezafe_kar are the
        /// worked minutes karkerd and the overtime otall under the cardex's names; taradodi_leave and free_minute,
        /// the leave taken through the clock and the balance let go, are 0: the engine turns no shortfall into leave), the quota that may be carried
        /// (leave_year, quota: save_leave_year of the person's employment), and the remainder of the period
        /// (credits less debits less leave taken) as value, whole days of the shift's day (day_time), and leave_hour, the rest in hours.
        /// The additions and deductions go to dt_sub_rep as credits and debits of the cardex, with the days' rows of leave.
        /// </summary>
        void copy_leave_to_datatable()
        {
            foreach (DataRow i in dt_leave_incdec_rows.Rows)
            {
                bool inc = fnc.cstr(i["person_guid"]) == "1";
                int minutes = fnc.cint(i["minutes"]);
                if (inc) leave_credit += minutes; else leave_debit += minutes;
                add_leave_row(fnc.cstr(i["date"]), inc ? "leave_credit" : "leave_dec", minutes,
                    (fnc.cstr(i["type_name"]) + " " + fnc.cstr(i["reference"])).Trim(), "", inc ? "add" : "dec", fnc.cstr(i["row"]), "", "");
            }
            foreach (DataRow r in leave_rows)
                dt_sub_rep.Rows.Add(r);
            leave_rows.Clear();
            dr_mah["leave"] = PsumMonth.kasr_esth;
            dr_mah["mamuriat"] = PsumMonth.dec_mission;
            dr_mah["estelaji"] = PsumMonth.kasr_estla;
            dr_mah["bedone_hoghogh"] = PsumMonth.kasr_other;
            dr_mah["karkard"] = PsumMonth.karkerd;
            dr_mah["ezafe_kar"] = PsumMonth.otall;
            dr_mah["taradodi_leave"] = 0;
            dr_mah["free_minute"] = 0;
            DataTable prows = sql.Select("select prow from tbl_person where person_id = @pid", "@pid", pid);
            employment e = prows.Rows.Count == 0 ? new employment() : get_employment_date(fnc.cstr(prows.Rows[0]["prow"]), date_end);
            dr_mah["leave_year"] = dr_mah["quota"] = e.save_leave_year;
            int mande = leave_credit - leave_debit;
            int day = PsumMonth.day_time;
            dr_mah["value"] = day == 0 ? 0 : mande / day;
            dr_mah["leave_hour"] = (day == 0 ? mande : mande % day) / 60;
            dr_mah["day_count"] = dt_roz.Select("prow = '" + fnc.cint(prow) + "'").Length;
            // a person the run skips (outside the employment) has no leave of this one's
            dt_leave_permission.Clear();
            dt_leave_incdec_rows.Clear();
            leave_credit = leave_debit = 0;
        }
    }
}
