using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The delay forgiveness page_delay_snap enters (table delay_snap: the person prow, kind 1 a late arrival and 2 an
    /// early exit (the page offers _overtime_kind's 1 the shift's start and 2 its end), stime the forgiven minutes (HH:mm as
    /// minutes), from date to edate, solar yyyy/MM/dd, an empty edate the date alone). Each day it covers, its minutes are
    /// the person's permit_arrival or permit_exit of that day, which calc_lid reads and calc_max_delay_arival /
    /// calc_max_snap_exit take the late arrival or early exit from first (into bakhshodegi), using them up.
    /// </summary>
    public partial class report_
    {
        private DataTable dt_delay_snap = new DataTable();

        /// <summary>The person's delay_snap rows that cover a day of the period date_start..date_end.</summary>
        void load_delay_snap()
        {
            dt_delay_snap = sql.Select("select kind, stime, date, isnull(edate, '') as edate from delay_snap " +
                "where prow = @prow and date <= @edate and (edate is null or edate = '' or edate >= @sdate)",
                "@prow", fnc.cint(prow), "@edate", date_end, "@sdate", date_start);
        }

        /// <summary>Day d's permit_arrival and permit_exit: the minutes of the person's rows of each kind that cover d.</summary>
        void delay_snap_day(string d)
        {
            permit_arrival = permit_exit = 0;
            foreach (DataRow r in dt_delay_snap.Rows)
            {
                string s = fnc.cstr(r["date"]), e = fnc.cstr(r["edate"]) == "" ? s : fnc.cstr(r["edate"]);
                if (!fnc.date_le(s, d) || !fnc.date_le(d, e)) continue;
                if (fnc.cstr(r["kind"]) == "1") permit_arrival += fnc.cint(r["stime"]);
                else if (fnc.cstr(r["kind"]) == "2") permit_exit += fnc.cint(r["stime"]);
            }
        }
    }
}
