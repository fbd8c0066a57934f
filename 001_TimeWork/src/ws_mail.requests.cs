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
        /// Withdraws the request row (cartabl): it leaves the lists (mission 'rm') with the kind of deletion; a request
        /// that a receiver has already answered is held, and the answer names it.
        /// </summary>
        static public string delete_mail(string row, string delete_kind)
        {
            MSSQL ms = new MSSQL();
            if (ms.Select("select row from productions_rows where pcode = @r and date_accept is not null", "@r", row).Rows.Count > 0)
                return "درخواست پاسخ داده شده است و حذف نمی شود: " + row;
            ms.DoCommand("update tbl_requests set mission = 'rm', del_kind = @k where request_id = @r", "@k", delete_kind, "@r", fnc.cint(row));
            return "1t";
        }
    }

    public partial class cls_mail
    {
        /// <summary>Set when a cartable action changed the requests, so that lists read them again.</summary>
        public static bool refresh;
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
