using System;
using System.Data;
using System.Text;

// The helper objects the attendance pages make as new func.conv(), new func.date_time() ...: number,
// time and solar-date conversions, a clock record written by the pages, a setting of web.config.
namespace TimeWork.func
{
    public class conv
    {
        public int cint(string s)
        {
            return fnc.cint(fnc.fa_to_en(s ?? "").Trim());
        }

        /// <summary>Text of its UTF-8 bytes written in hex ("" when s is not hex).</summary>
        public string hex2string(string s)
        {
            s = (s ?? "").Trim();
            if (s.Length % 2 != 0) return "";
            byte[] b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; i++)
                if (!byte.TryParse(s.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out b[i])) return "";
            return Encoding.UTF8.GetString(b);
        }

        /// <summary>Minutes since midnight as HH:mm.</summary>
        public string int2time(int minutes)
        {
            return fnc.minute_to_time(minutes);
        }

        /// <summary>Minutes of HH:mm.</summary>
        public int time2int(string time)
        {
            return fnc.time_to_minute(time);
        }
    }

    public class date_time
    {
        /// <summary>The month of date: its first day, last day and number of days.</summary>
        public void find_max_date(string date, out string first, out string last, out int days)
        {
            int y, m, d;
            fnc.split_date(date, out y, out m, out d);
            days = fnc.month_days(y, m);
            first = fnc.make_date(y, m, 1);
            last = fnc.make_date(y, m, days);
        }

        /// <summary>The first and last day of month month of year year.</summary>
        public void find_max_date(int year, int month, out string first, out string last)
        {
            int days;
            find_max_date(fnc.make_date(year, month, 1), out first, out last, out days);
        }

        public bool date_validate(string date)
        {
            return fnc.is_date(date);
        }

        /// <summary>Both dates valid and in order; the message goes to error when not.</summary>
        public bool date_validate(string sdate, string edate, out string error)
        {
            error = !fnc.is_date(sdate) || !fnc.is_date(edate) ? DIC.error_date : !fnc.date_le(sdate, edate) ? "تاریخ شروع بعد از تاریخ پایان است" : "";
            return error == "";
        }

        /// <summary>Whether date1 is not after date2.</summary>
        public bool date_compare(string date1, string date2)
        {
            return fnc.date_le(date1, date2);
        }

        /// <summary>Days from sdate to edate, both counted.</summary>
        public int date_interval(string edate, string sdate)
        {
            return (int)(fnc.to_miladi(edate) - fnc.to_miladi(sdate)).TotalDays + 1;
        }

        /// <summary>Sunday 0 ... Saturday 6, as the engine counts.</summary>
        public int date_to_day_num(string date)
        {
            return (int)fnc.to_miladi(date).DayOfWeek;
        }

        public string nextday(string date)
        {
            return fnc.NextDay(date);
        }

        public string prevday(string date)
        {
            return fnc.PrevDay(date);
        }

        public bool time_validate(string time)
        {
            return fnc.is_time(time);
        }
    }

    public class time_log
    {
        /// <summary>
        /// A clock record entered by hand for the person of employee_list's ename (his prow), filed as the pages
        /// file theirs (MSSQL.insert_instant_history under the person's tag prow); kind is not kept.
        /// </summary>
        public void write_time_log_new(string ename, string date, string time, string device, string detail, string kind)
        {
            DataTable dt = new MSSQL().Select("select tag_prow from employee_list where ename = @ename", "@ename", ename);
            if (dt.Rows.Count == 0) return;
            MSSQL.insert_instant_history(fnc.cstr(dt.Rows[0]["tag_prow"]), date, time, "manual", "-1");
        }
    }

    public class web_config
    {
        /// <summary>The appSettings value of key; "" when there is none.</summary>
        public string get_value(string key)
        {
            return System.Web.Configuration.WebConfigurationManager.AppSettings[key] ?? "";
        }
    }
}
