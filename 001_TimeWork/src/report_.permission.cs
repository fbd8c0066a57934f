using System;
using System.Data;

namespace TimeWork
{
    /// <summary>What report_.permission_inday_and_allowance.cs (in-day permissions split over the day's work segments) calls.</summary>
    public partial class report_
    {
        /// <summary>Values of the permission rows.</summary>
        static class Tools
        {
            public static int ConvertToInteger(string s)
            {
                return fnc.cint(fnc.fa_to_en(s ?? "").Trim());
            }

            /// <summary>The column of row as text; "" when the table has no such column.</summary>
            public static string get_value_from_data_row(DataRow row, string column)
            {
                return row != null && row.Table.Columns.Contains(column) ? fnc.cstr(row[column]) : "";
            }

            /// <summary>Sets column of row to value, adding the column to the table when it is missing.</summary>
            public static void add_value_to_data_row(DataRow row, string column, object value)
            {
                if (row == null) return;
                if (!row.Table.Columns.Contains(column)) row.Table.Columns.Add(column);
                row[column] = value;
            }
        }

        static class Function
        {
            /// <summary>The time of day (HH:mm) of a time value.</summary>
            public static string time_10_to_60(int time_value)
            {
                return fnc.minute_to_time(((time_value % 1440) + 1440) % 1440);
            }
        }

        /// <summary>A permission of the day (kind "2" in-day leave, "16" mission) as a sub-report row; row, its permission row.</summary>
        void permission_count(int ni, string date, int start, int end, int lenght, string name, string kind, string row)
        {
            add_list(ni, date, start, end, lenght, name, kind, row);
        }

        /// <summary>
        /// A permission start..end (permits_id 99 a mission, else leave) meets segment v: the ends of v it reaches take
        /// its kind (permits 1 a mission, 5 leave) and calc_no_grace counts the lateness or early exit it bounds. What the
        /// permission leaves of a late or early part are the parts calc_permission_inday keeps with their mode.
        /// </summary>
        void delay_da_se(timelist2 v, int permits_id, int start, int end)
        {
            if (start >= v.t2.time_value || end <= v.t1.time_value) return;
            int permits = permits_id == 99 ? 1 : 5;
            if (start <= v.t1.time_value) v.t1.permits = permits;
            if (end >= v.t2.time_value) v.t2.permits = permits;
            calc_no_grace(v.da_mode, v.se_mode, v);
        }

        /// <summary>time_kind without word (e.g. "entry").</summary>
        static string clear_time_kind(string time_kind, string word)
        {
            return (time_kind ?? "").Replace(word, "").Trim();
        }

        /// <summary>The times (HH:mm) of the day an in-day permission row was used, with its colour, on that row.</summary>
        void permission_count_inday(string row, string time1, string time2, string color)
        {
            foreach (DataRow dr in dt_permission_inday.Select("row = '" + (row ?? "").Replace("'", "''") + "'"))
            {
                Tools.add_value_to_data_row(dr, "used_start", time1);
                Tools.add_value_to_data_row(dr, "used_end", time2);
                Tools.add_value_to_data_row(dr, "color", color);
            }
        }
    }
}
