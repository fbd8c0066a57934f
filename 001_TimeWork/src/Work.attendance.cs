using System.Data;

namespace TimeWork
{
    /// <summary>Helpers of page_change_time: times as text and minutes, the records of tblAtt (the clock records), grid JSON.</summary>
    public static partial class Work
    {
        /// <summary>s trimmed, with Persian digits as Latin ones.</summary>
        public static string Trans_Str(string s, string a, string b)
        {
            return fnc.fa_to_en(s ?? "").Trim();
        }

        /// <summary>Both dates valid and in order; the message goes to msg when not.</summary>
        public static bool TimeEqualOrip(string sdate, string edate, out string msg)
        {
            return new func.date_time().date_validate(sdate, edate, out msg);
        }

        public static bool IsTime(string time)
        {
            return fnc.is_time(time);
        }

        /// <summary>A time, or with length set a length HH:mm whose hours may pass 23.</summary>
        public static bool IsTime(string time, bool length)
        {
            if (!length) return fnc.is_time(time);
            string[] p = fnc.fa_to_en(time ?? "").Split(':');
            int h, m;
            return p.Length == 2 && int.TryParse(p[0], out h) && int.TryParse(p[1], out m) && h >= 0 && m >= 0 && m < 60;
        }

        /// <summary>The time value of date at time: minutes since 2000-01-01 (as the engine counts).</summary>
        public static int DateToInt(string date, string time)
        {
            return report_.date_to_tv(date, "yyyy/MM/dd") + fnc.time_to_minute(time);
        }

        public static DataTable DistinctTable(DataTable dt, string column)
        {
            return dt.DefaultView.ToTable(true, column);
        }

        /// <summary>The column table of a grid: field, title, width, visible.</summary>
        public static DataTable Return_Data()
        {
            return cls_libs.dt_columns();
        }

        /// <summary>Minutes of a length HH:mm.</summary>
        public static int TimeDivision_f(string length)
        {
            return fnc.time_to_minute(length);
        }

        /// <summary>The hours of minutes since midnight.</summary>
        public static string HourMinOfString(int minutes)
        {
            return (minutes / 60).ToString("00");
        }

        /// <summary>The minutes past the hour of minutes since midnight.</summary>
        public static string DivEq(int minutes)
        {
            return (minutes % 60).ToString("00");
        }

        /// <summary>Moves record key of tblAtt (the clock record hrow of tbl_history) to hour:minute; the records have no lock to set.</summary>
        public static bool EditorEditDel(string key, string hour, string minute, string lock_)
        {
            return new MSSQL().DoCommand("update tbl_history set htime = @t where hrow = @k", "@t", hour + ":" + minute, "@k", key) > 0;
        }

        public static class Page
        {
            /// <summary>The rows of dt as the grid's JSON.</summary>
            public static string FillGrid(DataTable dt, string name)
            {
                return MSSQL.fn_convert_datatableToJson(dt);
            }

            public static void FillGrid(ref string result, DataTable dt, string name)
            {
                result = FillGrid(dt, name);
            }
        }
    }
}
