using System;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// What report_.check_mail.cs (approved requests turned into permissions and clock records: check_mail) calls:
    /// the map of its tables and columns, which the program chose (tables of db/20_attendance.sql),
    /// and its time helpers. Times are time values (minutes since 2000-01-01).
    /// </summary>
    public partial class report_
    {
        static class d
        {
            /// <summary>In-day (hourly) permissions: table, prow, date, start, end, request kind, detail, start and end time values, mail id, length.</summary>
            public static readonly string[,] tb_pr1 = { { "permission_hour", "prow", "date", "h1", "h2", "request", "detail", "tv1", "tv2", "mail_id", "lenght" } };
            /// <summary>Daily permissions (inserted with all their columns in order).</summary>
            public static readonly string[,] tb_pr2 = { { "permission_day" } };
            /// <summary>Clock records: table, person id, time value, id, ..., the column that marks a record with the request that explains it.</summary>
            public static readonly string[,] tb_pr3 = { { "history", "person_id", "time", "id", "action", "date", "source", "sys_time", "detail" } };
            /// <summary>Approved requests: table, prow, id, from date, to date, ..., the columns they are taken in order of.</summary>
            public static readonly string[,] tb_pr10 = { { "mail_confirm", "prow", "mail_id", "date1", "date2", "ch", "date1", "h1", "date2", "h2" } };
            /// <summary>The mark of a clock record written for a request.</summary>
            public const string mail_change = "M";
            /// <summary>The source (device) of a clock record written for a request.</summary>
            public const string num_showMail = "-2";
            /// <summary>The mark of a daily permission that holds hours.</summary>
            public const string num_d = "1";
        }

        static class mytime
        {
            /// <summary>The date and time (HH:mm) of a time value.</summary>
            public static void ptof(int time_value, out string date, out string hour)
            {
                int day = (int)Math.Floor(time_value / 1440.0);
                date = fnc.to_shamsi(tv_origin.AddDays(day));
                hour = fnc.minute_to_time(time_value - day * 1440);
            }

            /// <summary>The length from h1 to h2 (HH:mm), past midnight when h2 is earlier.</summary>
            public static string ptof(string h1, string h2)
            {
                int l = fnc.time_to_minute(h2) - fnc.time_to_minute(h1);
                return fnc.minute_to_time(l < 0 ? l + 1440 : l);
            }

            public static int ptoi(string date, string hour)
            {
                return date_to_tv(date, "yyyy/MM/dd") + fnc.time_to_minute(hour);
            }

            public static int now_fulltime()
            {
                return (int)(DateTime.Now - tv_origin).TotalMinutes;
            }

            public static string next_day(string date)
            {
                return fnc.NextDay(date);
            }

            /// <summary>Days from date1 to date2.</summary>
            public static int day_diff(string date2, string date1)
            {
                return (int)(fnc.to_miladi(date2) - fnc.to_miladi(date1)).TotalDays;
            }
        }

        static class ok
        {
            /// <summary>A time value written as text.</summary>
            public static int dtoi(string s)
            {
                return fnc.cint(fnc.fa_to_en(s ?? "").Trim());
            }

            /// <summary>Minutes as HH:mm.</summary>
            public static string select_text(int minutes)
            {
                return fnc.minute_to_time(minutes);
            }
        }

        static class db
        {
            /// <summary>A clock record of person pid at date and hour, from source, marked change; its id.</summary>
            public static string transation(string pid, string date, string hour, string source, string change)
            {
                MSSQL m = new MSSQL();
                m.DoCommand("insert into history (person_id, date, time, source, detail) values (@p, @d, @t, @s, @c)",
                    "@p", pid, "@d", date, "@t", mytime.ptoi(date, hour), "@s", source, "@c", change);
                return fnc.cstr(m.Select("select max(id) from history where person_id = @p", "@p", pid).Rows[0][0]);
            }
        }
    }
}
