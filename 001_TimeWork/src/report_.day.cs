using System;
using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>What the day's timeline of report_.day_timeline.cs (RowLoading_ot) calls.</summary>
    public partial class report_
    {
        /// <summary>The point of clock record u_id (dt_history's id) as an entry or exit of the timeline.</summary>
        timelist1 new_(string in_out, string name, int u_id, int order, int changes, int ic, string kind, int dif, string org, string detail)
        {
            timelist1 t = new timelist1();
            DataRow[] r = dt_history.Select("id = " + u_id);
            t.row = u_id;
            t.hrow = u_id.ToString();
            t.name = name;
            t.time_kind = kind;
            t.time_place = org;
            if (r.Length > 0)
            {
                t.time_value = fnc.cint(r[0]["time"]);
                timevalue_2_date_time(t.time_value, out t.date, out t.time);
                t.date_value = date_to_tv(t.date, "yyyy/MM/dd");
            }
            return t;
        }

        void TimeConvertor(int time_value, out string date, out string time)
        {
            timevalue_2_date_time(time_value, out date, out time);
        }

        /// <summary>A row of the day's detail list (the sub-report).</summary>
        void new_node(int ni, string date, int time1, int time2, int lenght, string detail, string kind, string row)
        {
            add_list(ni, date, time1, time2, lenght, detail, kind, row);
        }

        /// <summary>The time of day (HH:mm) of a time value.</summary>
        static string Hour(int time_value)
        {
            return fnc.minute_to_time(((time_value % 1440) + 1440) % 1440);
        }

        /// <summary>The person's group rules of kind for dv1..dv2.</summary>
        void DF_(string prow, string kind, int dv1, int dv2, List<string> assign)
        {
            maen.calc_grouping(this, prow, kind, dv1, dv2, assign);
        }

        static int time_int(string time)
        {
            return fnc.time_to_minute(time);
        }

        /// <summary>A time value stored as text.</summary>
        static int Micro(string value)
        {
            return fnc.cint(value);
        }

        /// <summary>Adds a marker of kind at time value tv to the timeline.</summary>
        static void pday_add_(ref List<timelist1> timelist, int tv, string kind)
        {
            timelist1 t = new timelist1();
            t.time_value = tv;
            t.name = kind;
            t.time_kind = kind;
            timelist.Add(t);
        }

        /// <summary>The timeline in time order (equal times keep their order).</summary>
        static void Sort(ref List<timelist1> timelist)
        {
            List<timelist1> sorted = new List<timelist1>(timelist);
            int[] keys = new int[sorted.Count];
            for (int i = 0; i < keys.Length; i++) keys[i] = i;
            Array.Sort(keys, (a, b) => sorted[a].time_value != sorted[b].time_value ? sorted[a].time_value.CompareTo(sorted[b].time_value) : a.CompareTo(b));
            timelist.Clear();
            foreach (int k in keys) timelist.Add(sorted[k]);
        }

        /// <summary>The in-day permissions the user chose (dr) split over the segments.</summary>
        void permit_to_cal_by_user_select(ref List<timelist2> tl, DataRow[] dr_permission_inday)
        {
            calc_permission_inday(ref tl, dr_permission_inday);
        }

        /// <summary>The day's in-day permissions split over the segments.</summary>
        void permit_to_cal(ref List<timelist2> tl)
        {
            calc_permission_inday(ref tl, new DataRow[0]);
        }

        /// <summary>Each segment's length from its two ends.</summary>
        static void fill_data_satel(ref List<timelist2> tl)
        {
            for (int i = 0; i < tl.Count; i++)
            {
                timelist2 t = tl[i];
                t.len = t.t2.time_value - t.t1.time_value;
                tl[i] = t;
            }
        }

        /// <summary>The segment's holiday work and Friday work (calc_tatilkari).</summary>
        void tatilkari_jomekari_(timelist2 t, out int tatilkari, out int jomekari)
        {
            calc_tatilkari(t, out tatilkari, out jomekari);
        }

        /// <summary>The segment's night work (calc_shabkari).</summary>
        int shabkari_(timelist2 t)
        {
            return calc_shabkari(t);
        }

        /// <summary>A day whose records are left without their pair gets a detail row at its last record.</summary>
        void row_no_card(int ni, int dv, DataRow[] records, bool add)
        {
            if (records == null || records.Length % 2 == 0) return;
            int last = fnc.cint(records[records.Length - 1]["time"]);
            add_list(ni, date, last, 0, 0, "تردد ناقص", "no_card", "");
        }
    }
}
