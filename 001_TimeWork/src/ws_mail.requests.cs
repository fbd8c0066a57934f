using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    public partial class ws_mail
    {
        /// <summary>
        /// Sends the request mrow (tbl_requests) to be answered: to prow_reciver when given, else to the receivers
        /// of the first level that the routing sets for its person and kind; it is then referred (status_id 2).
        /// The answer tells the user what was done.
        /// </summary>
        public string send_mail(string mrow, string prow_reciver)
        {
            if (!user.signed_in)
                return "ابتدا وارد سیستم شوید";
            MSSQL ms = new MSSQL();
            DataTable dt = ms.Select("select * from tbl_requests where request_id = @r", "@r", fnc.cint(mrow));
            if (dt.Rows.Count == 0)
                return "درخواست پیدا نشد";
            string kind = fnc.cstr(dt.Rows[0]["kind_id"]);
            workflow.wf_nod_ wf = workflow.get_wf_level_id(fnc.cstr(dt.Rows[0]["person_id"]), "", "", kind, 1);
            if (prow_reciver != "")
            {
                wf.recivers = new List<string> { prow_reciver };
                wf.next_workflow_nod_id = new List<string> { "" };
            }
            if (wf.recivers.Count == 0)
                return "برای این درخواست گیرنده ای تعریف نشده است";
            send_to_next_reciver(mrow, wf.recivers, wf.next_workflow_nod_id, kind, "1");
            send_to_next_reciver_read_only(mrow, wf.recivers_readonly, wf.next_workflow_nod_id, kind, "1");
            send_sms(mrow, wf.recivers_sms);
            ms.DoCommand("update tbl_requests set status_id = 2, status = N'ارجاع شده' where request_id = @r", "@r", fnc.cint(mrow));
            return "درخواست برای " + wf.recivers.Count + " گیرنده ارسال شد";
        }

        /// <summary>
        /// Withdraws the request row (cartabl) that the signed-in user filed: it leaves the lists (mission 'rm') with the kind of deletion; a request
        /// that a receiver has already answered is held, and the answer names it.
        /// </summary>
        static public string delete_mail(string row, string delete_kind)
        {
            if (!user.signed_in)
                return "ابتدا وارد سیستم شوید";
            MSSQL ms = new MSSQL();
            if (ms.Select("select row from productions_rows where pcode = @r and date_accept is not null", "@r", row).Rows.Count > 0)
                return "درخواست پاسخ داده شده است و حذف نمی شود: " + row;
            if (ms.DoCommand("update tbl_requests set mission = 'rm', del_kind = @k where request_id = @r and request_sender_person_id = @me", "@k", delete_kind, "@r", fnc.cint(row), "@me", user.prow) == 0)
                return "درخواست پیدا نشد";
            return "1t";
        }
    }

    public partial class cls_mail
    {
        /// <summary>Set when a cartable action changed the requests, so that lists read them again.</summary>
        public static bool refresh;

        /// <summary>The separator of the parts of a cartable answer (save_cancel's message) and of a posted report's
        /// fields (send_mission_report); the program chose '^'.</summary>
        public static readonly char[] cut_char = { '^' };
        /// <summary>The mark of a day kept at the end of a leave's dates (parted by cut_char); the program chose "absent".</summary>
        public const string absent_record = "absent";
        public const string forbiden_mor_return = " : ماه این درخواست بسته شده است و رد نمی شود";
        public const string forbiden_mor_balancing = " : با رد این مرخصی، مانده مرخصی سال از 30 روز بیشتر می شود";
        public const string forbiden_ex_balancing = " : با رد این درخواست، مانده سال از 26 روز بیشتر می شود";

        /// <summary>A cartable row's r_send (mail.Datax) and status: waiting in the receiver's page, a comment row's status,
        /// the status of a rejected request.</summary>
        public static class state
        {
            public const string page = "0";
            public const string comment = "نظر";
            public const string rejected = "رد شده";
        }

        /// <summary>The kinds (t_lady_request_kind.kind) of the hourly leave counted by quarters of an hour.</summary>
        public static class mail_code
        {
            public const int time_off = 2;
            public const int ksr = 2;
        }

        public static class Kind_Mail_Online
        {
            public const string ms = "ms";
            public const string score = "score";
        }

        public static class KindMail
        {
            public const string DayOff = personal.day_off;
        }

        public class page_branch_num { }

        /// <summary>The kind (t_lady_request_kind.kind) of the request kind code when it lies from .. to, else 0.</summary>
        public static int factor(string code, int from, int to)
        {
            int kind = fnc.cint(wfnc.get_first_value(new MSSQL().Select("select kind from t_lady_request_kind where code = @c", "@c", fnc.cint(code))));
            return kind >= from && kind <= to ? kind : 0;
        }

        /// <summary>The hours and minutes of the day of the request kind code (t_lady_request_kind.day_minute).</summary>
        public static string[] time_offs_factor(string code)
        {
            int minutes = day_minutes(code);
            return new[] { (minutes / 60).ToString(), (minutes % 60).ToString() };
        }

        /// <summary>The minutes of a day of leave of the request kind code (t_lady_request_kind.day_minute).</summary>
        public static int day_minutes(string code)
        {
            return fnc.cint(wfnc.get_first_value(new MSSQL().Select("select day_minute from t_lady_request_kind where code = @c", "@c", fnc.cint(code))));
        }

        /// <summary>The signed-in user's person, whose cartable the manager's rows are.</summary>
        public static string personnel_number()
        {
            return user.prow;
        }

        /// <summary>The state a manager's row goes back to (save_back): a row passed on or only seen waits again.</summary>
        public static string kind_manager_state(string state)
        {
            return state == "1" || state == "2" ? cls_mail.state.page : state;
        }

        /// <summary>Runs the attendance of the person with the code recording_code again for the days from .. to (yyyyMMdd).</summary>
        public static void Refresh_intime(string recording_code, int from, int to)
        {
            string prow = wfnc.get_first_value(new MSSQL().Select("select [row] from people where pid = @c", "@c", recording_code));
            report_ r = new report_();
            r.init();
            r.run(prow, from.ToString("0000/00/00"), to.ToString("0000/00/00"), null, true, false, true);
        }
    }

    public partial class ws_mail
    {
        /// <summary>Gives back to the person prow days of daily leave and minutes of hourly leave that a rejected request took,
        /// as an addition of leave (personnel_incdec, kind 1) on date; false when there is nothing to give back.</summary>
        public static bool give_leave_back(string prow, double days, int minutes, string date)
        {
            int total = (int)(days * cls_mail.day_minutes(personal.day_off)) + minutes;
            if (total <= 0)
                return false;
            new MSSQL().DoCommand("INSERT INTO personnel_incdec (prow, person_guid, reference, date1, [date], date_out, time_taken, minutes, type_name, del) VALUES (@p, '1', @r, @d, @d, @a, @a, @m, @n, 0)",
                "@p", fnc.cint(prow), "@r", "رد درخواست", "@d", date, "@a", fnc.minute_to_time(total), "@m", total, "@n", "افزایش مرخصی");
            return true;
        }

        bool ResturnMoRK(int fish_id, string recording_code, double days, string kind)
        {
            string prow = wfnc.get_first_value(new MSSQL().Select("select prow from tbl_person where person_id = @c", "@c", recording_code));
            return give_leave_back(prow, days, 0, fnc.date_shamsi());
        }

        bool ResturnMoRK_num(int fish_id, string prow, double days, string kind, cls_mail.page_branch_num pbn, string fdate, string md, string ld, int f_date)
        {
            return give_leave_back(prow, days, 0, fnc.date_shamsi());
        }

        /// <summary>Deletes the daily leave a request put in the person's permissions (not entered by a user) from mdate to lastdate (yyyyMMdd).</summary>
        void PIO_obj_update(string prow, string mdate, string lastdate)
        {
            new MSSQL().DoCommand("delete from permission where worker_id = @p and sdate >= @s and sdate <= @e and source_type <> 1",
                "@p", fnc.cint(prow), "@s", fnc.cint(mdate).ToString("0000/00/00"), "@e", fnc.cint(lastdate).ToString("0000/00/00"));
        }
    }

    /// <summary>SMS to a person (tbl_person.mobile) through the SMS service of the settings.</summary>
    public class cls_sms
    {
        public bool send(string prow, string body, out string validation)
        {
            DataTable dt = new MSSQL().Select("select mobile from tbl_person where prow = @p", "@p", fnc.cint(prow));
            string mobile = dt.Rows.Count == 0 ? "" : fnc.cstr(dt.Rows[0]["mobile"]);
            validation = mobile == "" ? "شماره همراه ثبت نشده است" : "";
            return mobile != "" && controller.send_sms(mobile, prow, body, "");
        }
    }
}
