using System;
using System.Data;
using System.Globalization;

namespace TimeWork
{
    /// <summary>The text of a table's cell, as ws_mail.check_request_limit reads the report's days.</summary>
    public static class data_board
    {
        public static string get_optext(object value)
        {
            return fnc.cstr(value);
        }
    }

    public static class ws_data
    {
        public static int cint(object value)
        {
            return fnc.cint(fnc.cstr(value));
        }

        /// <summary>The days from date2 to date1 (yyyy/MM/dd).</summary>
        public static int get_diff_day(string date1, string date2)
        {
            return fnc.get2dateToDay(date1, date2);
        }
    }

    /// <summary>The kinds (t_lady_request_kind.kind) whose limits check_request_limit counts by the minute: hourly leave (2)
    /// and hourly mission (3) as the seeded kinds; no kind is an emergency leave, so the program chose 4 for it.</summary>
    public static class request_kind
    {
        public const int Morakhasi_Hasti = 2;
        public const int work_mission = 3;
        public const int Morakhasi_Ezterari = 4;
    }

    /// <summary>Dates with a time as minutes, and back.</summary>
    public static class common_compute
    {
        static readonly DateTime origin = new DateTime(1900, 1, 1);

        /// <summary>The Persian date (yyyy/MM/dd) at time (HH:mm) as minutes.</summary>
        public static int get_date_val(string date, string time = "00:00")
        {
            return (int)(fnc.to_miladi(date) - origin).TotalDays * 1440 + fnc.time_to_minute(time);
        }

        /// <summary>Minutes as the Persian date and time "yyyy/MM/dd HH:mm".</summary>
        public static string get_date_txt(ref int minutes)
        {
            DateTime d = origin.AddMinutes(minutes);
            return fnc.to_shamsi(d) + " " + d.ToString("HH:mm");
        }

        /// <summary>The work day a request before the day's first shift belongs to: the day before.</summary>
        public static string shift_date(string date)
        {
            return fnc.add_days(date, -1);
        }
    }

    public static class date_class
    {
        static readonly PersianCalendar pc = new PersianCalendar();

        /// <summary>The first and last day of the month of date, and its year.</summary>
        public static void convert_2_date_part(string date, out string first, out string last, out int year)
        {
            int y, m, d;
            fnc.split_date(date, out y, out m, out d);
            first = fnc.make_date(y, m, 1);
            last = fnc.make_date(y, m, pc.GetDaysInMonth(y, m));
            year = y;
        }

        /// <summary>The first and last day of the year of date.</summary>
        public static void convert_2_date_part(string date, out string first, out string last)
        {
            int y, m, d;
            fnc.split_date(date, out y, out m, out d);
            first = fnc.make_date(y, 1, 1);
            last = fnc.make_date(y, 12, pc.GetDaysInMonth(y, 12));
        }

        /// <summary>The days between two dates.</summary>
        public static int get_diff(string date1, string date2)
        {
            return Math.Abs(fnc.get2dateToDay(date1, date2));
        }

        /// <summary>The day of the week of date, 1 Saturday to 7 Friday.</summary>
        public static string get_day_txt(string date)
        {
            return (fnc.get_week_day(date) + 1).ToString();
        }

        public static string get_relative_day(string date)
        {
            return fnc.add_days(date, 1);
        }

        public static string get_today()
        {
            return fnc.date_shamsi();
        }

        /// <summary>Whether date1 is on or before date2.</summary>
        public static bool maior_equal(string date1, string date2)
        {
            return fnc.date_le(date1, date2);
        }
    }

    /// <summary>The messages of the request limits.</summary>
    public static class request_modules
    {
        public static class general
        {
            public static class aspx_messages
            {
                public static class messages
                {
                    public const string maximum_mission_time_is = "بیشترین زمان در روز ";
                    public const string month_request_maxlimit = "بیشترین زمان در ماه ";
                    public const string maximum_request_days_is = "تعداد روزهای درخواست در سال از حد مجاز بیشتر است";
                    public const string maximum_number_of_mission_days_is = "تعداد روزهای درخواست در ماه از حد مجاز بیشتر است";
                    public const string day_request_maxlimit = "تعداد درخواست ها در این روز از حد مجاز بیشتر است";
                    public const string your_request_limit_more_than_your_date = "تاریخ درخواست از مهلت ثبت گذشته است";
                    public const string working_period_limit_more_than_your_date = "تاریخ درخواست از حد مجاز جلوتر است";
                }
            }
        }
    }

    /// <summary>The procedures of the request limits (db/53_requests.sql): a person's requests of a kind in a period,
    /// their minutes, and the holidays of a period.</summary>
    public static class HRM
    {
        public const string sp_request_view_comps_request_sum_date = "sp_request_view_comps_request_sum_date";
        public const string sp_request_view_comps_request_mul = "sp_request_view_comps_request_mul";
        public const string sp_request_view_comps_request = "sp_request_view_comps_request";
        public const string sp_request_view_day_work = "sp_request_view_day_work";
    }

    public static class prj_class
    {
        /// <summary>The days from min_date to max_date, both counted, that are no official holiday (TF_FreeDay).</summary>
        public static int holydays(string max_date, string min_date)
        {
            int days = fnc.get2dateToDay(max_date, min_date) + 1;
            int free = fnc.cint(wfnc.get_first_value(new MSSQL().Select("select count(*) from TF_FreeDay where [date] >= @s and [date] <= @e", "@s", min_date, "@e", max_date)));
            return Math.Max(0, days - free);
        }
    }

    public static class personnelNumber_class
    {
        /// <summary>The manager of the person prow (r_personnel.manager_code), or "".</summary>
        public static void get_project_manager(string prow, out string manager)
        {
            manager = wfnc.get_first_value(new MSSQL().Select("select manager_code from r_personnel where code = @p", "@p", fnc.cint(prow)));
        }
    }

    public static class sys_workflow_struct_nod
    {
        /// <summary>
        /// Adds to text, each after a '$', the receivers of the requests of kind request_id that prow sends at level_id
        /// (the routing: workflow.get_wf_level_id), those who answer them or, with read_only, those who only see them;
        /// a level below 1 is the first.
        /// </summary>
        public static void group_label(string prow, ref int level_id, string request_id, bool read_only, ref string text)
        {
            if (level_id < 1)
                level_id = 1;
            workflow.wf_nod_ wf = workflow.get_wf_level_id(prow, "", "", request_id, level_id);
            foreach (string reciver in read_only ? wf.recivers_readonly : wf.recivers)
                text += "$" + reciver;
        }
    }
}
