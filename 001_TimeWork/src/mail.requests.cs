using System;
using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>
    /// The mail of ws_mail.cartable_actions.cs (save_cancel, save_comment, save_read_only, cancel_in_timework): a request's row in a
    /// receiver's cartable, productions_rows (db/53_requests.sql). Datax is the row's r_send: 0 waiting in the
    /// receiver's page (cls_mail.state.page), 1 passed on or answered, 2 only seen. A comment is a row of its own
    /// (Col_List: its text, its status, its writer's name and row). Dates are the row's days as yyyyMMdd.
    /// </summary>
    public static class mail
    {
        public const string TableName = "productions_rows";
        public const string table_name = TableName;
        public const string Row = "row";
        public const string row = Row;
        public const string Datax = "r_send";
        public const string datax = Datax;
        public const string Col_List = "comment, r_status, typist, accept_by";
        public const string personal_row = "prow";
        public const string fdate = "fdate";
        public const string mdate = "fdate";
        public const string ltdate = "ldate";
        public const string lastdate = "ldate";
        public const string stime = "stime";
        /// <summary>The request's kind (t_lady_request_kind.code), which the row was sent with.</summary>
        public const string kind2 = "u_id";
        public const string code = "u_id";
        public const string kind1 = "send_type";
        /// <summary>The request's amount, when it has one (days of a daily leave, minutes of an hourly one).</summary>
        public const string period = "val";
        public const string fish_id = "doc_code";
        public const string semat = "ext";
    }

    /// <summary>The person of a cartable row (the view personal over tbl_person) and the leave kinds the mail pages compare.</summary>
    public static class personal
    {
        public const string row = "prow";
        public const string recording_code = "recording_code";
        public const string life_statuse = "life_statuse";
        /// <summary>Daily leave, as t_lady_request_kind's code 1; the program keeps no kind of its own for an exchange
        /// of leave, so it chose the code 4, which no kind has.</summary>
        public const string day_off = "1";
        public const string F_day_off_take = "1";
        public const string exchange = "4";
    }

    /// <summary>The leave settings (table dimension): a setting is a code of a kind for a computation.</summary>
    public static class dimension
    {
        public const string table_name = "dimension";
        public const string code = "code";
        public const string kind = "kind";
        public const string computational = "computational";
        public const string mor_ksr = "mor_ksr";
        public const string year = "year";
        public const string profile = "profile";

        public static string AllCondition(string column, string value)
        {
            return " " + column + "='" + value.Replace("'", "''") + "'";
        }
    }

    /// <summary>The periods of missions and shifts (table zman), by kind, with their first and last days (yyyyMMdd).</summary>
    public static class zman
    {
        public const string table_name = "zman";
        public const string row = "row";
        public const string kind = "kind";
        public const string code = "code";
        public const string fdate = "fdate";
        public const string ldate = "ldate";
        public const string kind_mission = "mission";
        public const string kind_moa_shift = "moa_shift";
    }

    public static class weekdays
    {
        public const string fdate = mail.fdate;
    }

    /// <summary>A manager's cartable rows (the view mail_manager over productions_rows).</summary>
    public static class kart_manager
    {
        public const string mail_row = "mail_row";
        public const string state = "state";
    }

    public static class cls_kart
    {
        public static DataTable mail_manager(string prow)
        {
            return new MSSQL().Select("select * from mail_manager where reciver = @p", "@p", prow);
        }
    }

    public static class cls_personal
    {
        /// <summary>The signed-in user's person.</summary>
        public static string UserRow
        {
            get { return user.prow; }
        }
    }

    public static class cls_connection
    {
        public static string dataname = "";

        /// <summary>Logs a caught error under its tag.</summary>
        public static void CatchMassage(string tag)
        {
            log.create(user.prow, log.log_kind.leave, fnc.date_shamsi(), "error " + tag);
        }
    }

    public static class cls_report
    {
        /// <summary>A row number without the '*' a list marks it with.</summary>
        public static string aster_tag(string row)
        {
            return (row ?? "").TrimEnd('*');
        }
    }

    public static class PersianGlOri
    {
        /// <summary>Text with the Persian yeh and kaf written as the Arabic letters, as the older pages keep it.</summary>
        public static string Uni2Ansi(string text)
        {
            return (text ?? "").Replace('ی', 'ي').Replace('ک', 'ك');
        }
    }

    public static class class_management
    {
        /// <summary>The part of text that follows key, up to the next '/'; empty when text holds no key.</summary>
        public static string LoadString(string text, string key)
        {
            int i = text.IndexOf(key);
            if (i < 0)
                return string.Empty;
            string rest = text.Substring(i + key.Length);
            int j = rest.IndexOf('/');
            return j < 0 ? rest : rest.Substring(0, j);
        }

        /// <summary>The Persian day yyyyMMdd as the date yyyy/MM/dd.</summary>
        public static DateTime date_convert(int yyyymmdd)
        {
            return new DateTime(yyyymmdd / 10000, yyyymmdd / 100 % 100, yyyymmdd % 100, new System.Globalization.PersianCalendar());
        }
    }

    public static class cls_number
    {
        /// <summary>Hours and minutes as minutes.</summary>
        public static int factor2(int hours, int minutes)
        {
            return hours * 60 + minutes;
        }
    }

    public static class cls_moreh
    {
        /// <summary>The time a report is sent, as the mail pages write it.</summary>
        public static string zaman_message()
        {
            return fnc.date_shamsi() + " " + fnc.FTime();
        }
    }

    public static class existence_dependency
    {
        /// <summary>Logs that the row's mission report ended it, with its message.</summary>
        public static void Cancel_signal(ws_mail ws, string row, string message)
        {
            log.create(user.prow, log.log_kind.mission, fnc.date_shamsi(), "mission report " + row + " " + message);
        }
    }

    public static class mail_text_extensions
    {
        /// <summary>A posted field's name, trimmed.</summary>
        public static string Parse(this string field)
        {
            return (field ?? "").Trim();
        }

        /// <summary>A posted value as it came.</summary>
        public static string Raw(this string value)
        {
            return value ?? "";
        }
    }

    /// <summary>The leave of a person in the cartable's year: the balance carried from the year before.</summary>
    public static class cls_member
    {
        /// <summary>The days of leave (leave_mande_prev, minutes over the day of daily leave) the person carried into year.</summary>
        public static double move_max_mo(string prow, string year)
        {
            return carried(prow, year, "1");
        }

        /// <summary>The days of leave carried into year as a debt (leave_mande_prev of another type).</summary>
        public static double move_max_ex(string prow, string year)
        {
            return carried(prow, year, "2");
        }

        static double carried(string prow, string year, string type)
        {
            double minutes = fnc.cint(wfnc.get_first_value(new MSSQL().Select("select sum(value) from leave_mande_prev where person_id = @p and [date] like @y and [type] = @t",
                "@p", fnc.cint(prow), "@y", year + "%", "@t", type)));
            int day = cls_mail.day_minutes(personal.day_off);
            return day == 0 ? 0 : minutes / day;
        }
    }

    /// <summary>The in-day leave and missions a request put in a person's permissions (permission rows that no user entered).</summary>
    public class cls_personal_in_out
    {
        /// <summary>Deletes the person's permission entered by a request that begins at stime ("yyyy/MM/dd HH:mm") and lasts h:m.</summary>
        public void del_cross_out_out_dt_inc(string prow, string stime, int h, int m)
        {
            string[] dt = (stime ?? "").Trim().Split(' ');
            new MSSQL().DoCommand("delete from permission where worker_id = @p and sdate = @d and val1 = @t and duration = @n and source_type <> 1",
                "@p", fnc.cint(prow), "@d", dt[0], "@t", dt.Length > 1 ? dt[1] : "", "@n", h * 60 + m);
        }
    }
}

namespace TimeWork
{
    /// <summary>The days a receiver's rejection gives back to a person's leave (ws_mail.cancel_in_timework).</summary>
    public static class MR_by_fish
    {
        /// <summary>How the hours and minutes of an hourly leave are counted when given back: the program counts them as they are.</summary>
        public static class cls_year
        {
            public const int factor0 = 0;
            public const int factor1 = 0;
            public const int factor2 = 0;
        }

        public static class cls_return_year
        {
            /// <summary>
            /// Gives back to the person prow the leave of kind take_kind a rejected request took: days (a daily leave)
            /// or minutes (an hourly one), as an addition of leave; 0 when given back, 1 when there was nothing to give.
            /// </summary>
            public static int develop_off(string day_off_kind, string take_kind, int days, string recording_code, string prow,
                double jom_mr, double jom_al, string md, string ld, int minutes, string Spar, int fish_id)
            {
                return ws_mail.give_leave_back(prow, days, minutes, md) ? 0 : 1;
            }
        }
    }

    public static class cls_return_year
    {
        /// <summary>A return that found nothing to give back leaves the person's days as they are: 0, done.</summary>
        public static int not_refresh(string recording_code, string prow, string md, string ld, int minutes)
        {
            return 0;
        }
    }
}
