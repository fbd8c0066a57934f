using System;
using System.Data;

namespace TimeWork
{
    /// <summary>What report_.18 (in-day permissions split over the day's work segments) calls.</summary>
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

        /// <summary>The part of permission start..end that covers segment v is taken off the day's late arrival (v.da_mode) or early exit (v.se_mode).</summary>
        void delay_da_se(timelist2 v, int permits_id, int start, int end)
        {
            int covered = Math.Max(0, Math.Min(end, v.t2.time_value) - Math.Max(start, v.t1.time_value));
            if (v.da_mode) pday.da = Math.Max(0, pday.da - covered);
            if (v.se_mode) pday.se = Math.Max(0, pday.se - covered);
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
