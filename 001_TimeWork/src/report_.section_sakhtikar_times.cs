/*
 * Works out, for one employee, which section and position apply on each day of the report range,
 * looks up a hardship percentage and turns it into a factor, and builds and sorts time entries for
 * timesheet calculation. Values are written into the shared row dr_mah and the caller's day_shift
 * array. Date strings are compared ordinally, so their order matches date order only when all of
 * them use one zero-padded format. Every time entry takes its row number from the shared counter
 * timelist_row, and time1_sort uses that number to order entries that share a time value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Index 0 of day_shift is date_start, and each step to the next day moves one index on.
        /// Records are applied in start-date order, so a later record overwrites the days it shares
        /// with an earlier one. Returns false, with the section and position columns emptied, when
        /// cnt_day is zero or no record overlaps the range.
        /// </summary>
        public bool load_section_day(int irow, string prow, ref day_shift_[] day_shift)
        {
            if (cnt_day == 0)
            {
                dr_mah["sehkat"] = "";
                dr_mah["position"] = "";
                dr_mah["sehkat_parent"] = "";
                dr_mah["sehkat_name"] = "";
                dr_mah["position_name"] = "";
                return false;
            }
            DataTable dt = sql.Select(
                    "SELECT * FROM company_structure_table WHERE is_arc=0 and personel_row='" + escape_sql(prow) +
                    "' and date<='" + escape_sql(date_end) +
                    "' and (date2 is null or date2>='" + escape_sql(date_start) +
                    "')");
            dt.DefaultView.Sort = "date";
            dt = dt.DefaultView.ToTable(false);
            if (dt.Rows.Count == 0)
            {
                dr_mah["sehkat"] = "";
                dr_mah["position"] = "";
                dr_mah["sehkat_parent"] = "";
                dr_mah["sehkat_name"] = "";
                dr_mah["position_name"] = "";
                return false;
            }
            string last_amountin1 = date_start;
            int x = 0;
            string amountin1_, date2_;
            string se = "", po = "";
            string se_name = "", se_parent_name = "";
            string po_name = "";
            foreach (DataRow dw in dt.Rows)
            {
                amountin1_ = dw["date"].ToString();
                date2_ = dw["date2"].ToString();
                se = dw["sehkat"].ToString();
                po = dw["position"].ToString();
                se_name = dw["sehkat_parent"].ToString();
                se_parent_name = dw["sehkat_name"].ToString();
                po_name = dw["position_name"].ToString();
                // An open-ended record, or one ending after date_end, is cut off at date_end.
                if (date2_ == "")
                    date2_ = date_end;
                if (string.CompareOrdinal(date_end, date2_) <= 0)
                    date2_ = date_end;
                // Skips records that end before the day already reached.
                if (string.CompareOrdinal(date2_, last_amountin1) < 0)
                    continue;

                // Fills days from the current day up to the record's end date, but only days on or
                // after the record's start date.
                while (last_amountin1 != date2_)
                {
                    if (string.CompareOrdinal(amountin1_, last_amountin1) <= 0)
                    {
                        day_shift[x].se = se;
                        day_shift[x].po = po;
                        day_shift[x].se_name = se_name;
                        day_shift[x].se_parent_name = se_parent_name;
                        day_shift[x].po_name = po_name;
                    }
                    last_amountin1 = fnc.NextDay(last_amountin1); x++;
                }
                // The end day itself is set without the start check, and the next record's loop
                // starts on this day, so it can overwrite it.
                day_shift[x].se = se;
                day_shift[x].po = po;
                day_shift[x].se_name = se_name;
                day_shift[x].se_parent_name = se_parent_name;
                day_shift[x].po_name = po_name;
            }
            // The columns keep the values of the last record read.
            dr_mah["sehkat"] = se;
            dr_mah["position"] = po;
            dr_mah["sehkat_parent"] = se_name;
            dr_mah["sehkat_name"] = se_parent_name;
            dr_mah["position_name"] = po_name;
            dt.Dispose();
            return true;
        }
        public float get_sakhtikar(int irow, string prow, string date)
        {
            // Removing the separators and keeping six characters turns yyyy/MM/dd into yyyyMM, so
            // the lookup works by month.
            DataTable dt = sql.Select("SELECT darsad FROM moaf1_uc_state('" + escape_sql(prow) + "','" +
                escape_sql(date.Replace("/", "").Replace("-", "").Substring(0, 6)) + "')");
            // With no row, the percentage stays 0, so the factor is 0.25.
            int darsad = 0;
            if (dt.Rows.Count > 0)
            {
                dr_mah["sakh_column"] = dt.Rows[0]["darsad"].ToString();
                darsad = Convert.ToInt32(dt.Rows[0]["darsad"].ToString());
            }
            return calc_sakhtikar(darsad); 
        }
        /// <summary>
        /// The percentage maps to a factor: 5 or more gives 1, 3 to 4 gives 0.75, 1 to 2 gives 0.5,
        /// 0 gives 0.25, and a negative value gives 0.
        /// </summary>
        public float calc_sakhtikar(int darsad)
        {
            float ret = 0;
            if (darsad >= 5)
                ret = 1;
            else if (darsad >= 3 && darsad <= 4)
                ret = 0.75F;
            else if (darsad >= 1 && darsad <= 2)
                ret = 0.5F;
            else if (darsad >= 0 && darsad <= 0)
                ret = 0.25F;
            return ret;
        }
        public int calc_timesheet(string pid, int stv, int etv)
        {
            // Rows[0] throws if the function returns no rows.
            DataTable dt = sql.Select("SELECT * FROM calc_timesheet('" + escape_sql(pid) + "'," + stv.ToString() + "," + etv.ToString() + ")");
            return Convert.ToInt32(dt.Rows[0][0]);
        }
        /// <summary>
        /// Caches the converted date, so a run of entries on the same date converts it only once.
        /// </summary>
        private int date_time_2_timevalue(string date, string time)
        {
            if (last_date != date)
            {
                last_date_value = date_to_tv(date, "yyyy/MM/dd");
                last_date = date;
            }
            return last_date_value + fnc.time_to_minute(time);
        }
        private void time1_sort(ref List<timelist1> times1)
        {
            times1 = times1.OrderBy(t => t.time_value).ThenBy(t => t.row).ToList();
        }
        /// <summary>
        /// Takes change_dress off len once for each of the two ends that is not a system time. For
        /// example, with change_dress 10 and cnt_sys_time 0, 20 is taken off, so len 50 becomes 30
        /// and len 15 becomes 0.
        /// </summary>
        private void calc_change_dress(ref int len, int cnt_sys_time)
        {
            if (pday.change_dress > 0)
            {
                if (len > pday.change_dress * (2 - cnt_sys_time))
                {
                    len = len - pday.change_dress * (2 - cnt_sys_time);
                    return;
                }
                len = 0;
            }
        }
        /// <summary>
        /// Builds an entry stamped with the current date_value and a date and time derived from tv.
        /// The caller must add it to a list.
        /// </summary>
        private timelist1 times_add(string hrow, string name, int tv, int permits, int sys_time, int block, string kind, int fl_mode, string place, string permission_row)
        {
            timelist1 a = new timelist1();
            a.row = timelist_row++;
            a.name = name;
            a.hrow = hrow;
            a.fl_mode = fl_mode;
            a.time_value = tv;
            a.date_value = date_value;
            a.permits = permits;
            a.time_kind = kind;
            a.sys_time = sys_time;
            a.time_place = place;
            a.permission_row = permission_row;
            timevalue_2_date_time(a.time_value, out a.date, out a.time);
            return a;
        }
        /// <summary>
        /// Adds a bare entry straight to the list, with no date or time strings set.
        /// </summary>
        private void times_add(ref List<timelist1> times1, int tv, string kind)
        {
            timelist1 a = new timelist1();
            a.row = timelist_row++;
            a.hrow = "";
            a.fl_mode = 0;
            a.time_value = tv;
            a.permits = 0;
            a.time_kind = kind;
            a.sys_time = 0;
            times1.Add(a);
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. Null is passed
        /// through as null.
        /// </summary>
        private static string escape_sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
