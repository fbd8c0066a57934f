using System;
using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>What report_.daily_permission_and_window.cs (daily permissions, missions and the punch windows) calls.</summary>
    public partial class report_
    {
        // The day row's columns report_.daily_permission_and_window.cs marks; the program chose their names.
        const string HFDA_day_presence_int = "day_presence_int";
        const string HFDA_day_presence_mission_int = "day_presence_mission_int";
        const string HFDA_day_time_mission = "day_time_mission";
        const string HFDA_day_current_company = "day_current_company";
        const string HFDA_day_paragraph = "day_paragraph";
        const string HFDA_day_serice_place = "day_serice_place";
        const string HFDA_day_leave_esteh = "day_leave_esteh";
        const string HFDA_day_leave_estla = "day_leave_estla";
        const string HFDA_day_leave_mahdodeye_zamani = "day_leave_mahdodeye_zamani";
        const string HFDA_day_leave_others = "day_leave_others";
        const string HFDA_day_da = "da";
        const string HFDA_day_se = "se";
        const string HFDA_day_kasr = "kasr";
        const string HFDA_otb = "otb";
        const string HFDA_otn = "otn";
        const string HFDA_otd = "otd";
        const string HFDA_otbG = "otbg";
        const string HFDA_otnG = "otng";
        const string HFDA_otdG = "otdg";
        const string HFDA_mid = "mid";
        const string HFDA_lid = "lid";

        /// <summary>The prefix of a request kind's key among a person's dynamic parameters (as run adds them).</summary>
        const string _parameter = "req";

        /// <summary>The group-rule kind of the day's values that do not depend on a shift's times.</summary>
        const string Birth_date = "birth_date";

        static string as_string(object o)
        {
            return fnc.cstr(o);
        }

        static decimal as_decimal(object o)
        {
            decimal d;
            return decimal.TryParse(fnc.fa_to_en(fnc.cstr(o)).Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        static int to_int(string s)
        {
            return fnc.cint(fnc.fa_to_en(s ?? "").Trim());
        }

        /// <summary>Whether s is yes (value, "1" or "true").</summary>
        static bool is_true(string s, string value)
        {
            s = (s ?? "").Trim();
            return s == value || s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        static bool check_true_param(object o, string value)
        {
            return is_true(fnc.cstr(o), value);
        }

        /// <summary>Sets column of row (the day row, a permission row) to value; nothing when the row is not there.</summary>
        static void set_value_to_column(DataRow row, string column, string value)
        {
            if (row == null) return;
            if (!row.Table.Columns.Contains(column)) row.Table.Columns.Add(column);
            row[column] = value;
        }

        /// <summary>The day row's column as minutes value (HH:mm).</summary>
        void set_hour_for_day(string date, string column, int value, string detail)
        {
            set_value_to_column(dr_day, column, fnc.minute_to_time(value));
        }

        /// <summary>The minutes of column from (times factor) added to column to on the day row; from is emptied.</summary>
        void update_hour_for_day(string date, string from, string to, int factor, string detail)
        {
            if (dr_day == null || !dr_day.Table.Columns.Contains(from)) return;
            int moved = fnc.time_to_minute(fnc.cstr(dr_day[from])) * factor;
            int now = dr_day.Table.Columns.Contains(to) ? fnc.time_to_minute(fnc.cstr(dr_day[to])) : 0;
            set_value_to_column(dr_day, to, fnc.minute_to_time(now + moved));
            set_value_to_column(dr_day, from, fnc.minute_to_time(0));
        }

        /// <summary>A row of the day's detail list (the sub-report).</summary>
        void set_instant_hour_for_day(int ni, string date, int time1, int time2, int lenght, string title, string kind, string data)
        {
            add_list(ni, date, time1, time2, lenght, title, kind, data);
        }

        /// <summary>detail with title added after a separator.</summary>
        static string add_detail(string detail, string separator, string title)
        {
            if (string.IsNullOrEmpty(detail)) return title;
            return detail + (separator == "" ? "، " : separator) + title;
        }

        /// <summary>The detail as value says (the day's detail replaced).</summary>
        static string array_set_value(string detail, string value)
        {
            return value;
        }

        /// <summary>Sets key of the person's parameters to value.</summary>
        static void argument_replace(Dictionary<string, int> parameters, string key, int value)
        {
            if (parameters != null) parameters[key] = value;
        }

        /// <summary>The value of key of the person's parameters; 0 when there is none.</summary>
        static int fill_value_time_to_year(Dictionary<string, int> parameters, string key)
        {
            int v;
            return parameters != null && parameters.TryGetValue(key, out v) ? v : 0;
        }

        /// <summary>The group rules of kind for the day, for what does not depend on the shift's times.</summary>
        void calc_none_time_shift_value(string prow, string kind, int dv1, int dv2, List<string> assign)
        {
            maen.calc_grouping(this, prow, kind, dv1, dv2, assign);
        }

        /// <summary>Whether the solar date is not after the Gregorian date gdate (yyyyMMdd).</summary>
        static bool compare_gr_date(string date, string gdate)
        {
            return date_to_tv(date, "yyyy/MM/dd") <= date_to_tv(gdate, "yyyyMMdd");
        }

        /// <summary>The time value of a date's midnight.</summary>
        static int Int(string date)
        {
            return date_to_tv(date, "yyyy/MM/dd");
        }

        static string PlusDate(string date)
        {
            return fnc.NextDay(date);
        }

        /// <summary>The shift key of a day's shift.</summary>
        static string array_get_value(ref int sh)
        {
            return sh.ToString();
        }

        shift get_time_shift(int shid, int nobat, int dow, bool ramezan_day, string date, bool add_day_info)
        {
            return get_shift(shid, nobat, dow, ramezan_day, date, add_day_info);
        }
    }
}
