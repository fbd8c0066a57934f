using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_cartabl
    {
        /// <summary>
        /// The receiver's twin of search_outbox: the requests waiting in the signed-in user's cartable (their rows of
        /// productions_rows not yet passed on) filed from sdate to edate, of the kinds request_kind_id ("0" or "" all),
        /// each with its row (ws_mail.save_cancel's mbrow) and its request number (ws_mail.save_accept's mbrow).
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string search_inbox(string request_kind_id, string sdate, string edate)
        {
            if (sdate == "")
                sdate = fnc.date_shamsi();
            if (edate == "")
                edate = fnc.date_shamsi();
            string kinds = id_list(request_kind_id);
            DataTable dt = new MSSQL().Select(
                "select pr.[row], r.request_id, k.name as title, p.name as person, r.d_date, r.sdate, r.edate, r.stime, r.etime, r.mail_body as body, r.status, r.kind"
                + " from productions_rows pr inner join tbl_requests r on r.request_id = pr.pcode"
                + " left join tbl_person p on p.prow = r.person_id left join t_lady_request_kind k on k.code = r.kind_id"
                + " where pr.reciver = @u and pr.r_send = 0 and pr.date_accept is null and r.mission <> 'rm' and r.d_date >= @s and r.d_date <= @e"
                + (kinds == "" || kinds == "0" ? "" : " and r.kind_id in (" + kinds + ")")
                + " order by r.request_id",
                "@u", user.prow, "@s", sdate, "@e", edate);

            // the list's columns, as search_outbox gives them: name, title, width, shown
            DataTable dtView = new DataTable("columns");
            foreach (string column in new[] { "name", "display", "width", "show" })
                dtView.Columns.Add(column);
            dtView.Rows.Add("row", "", "0", "0");
            dtView.Rows.Add("request_id", "شماره درخواست", "0", "0");
            dtView.Rows.Add("title", "نوع درخواست", "20", "1");
            dtView.Rows.Add("person", "درخواست کننده", "30", "1");
            dtView.Rows.Add("d_date", "تاریخ درخواست", "15", "1");
            dtView.Rows.Add("sdate", "از تاریخ", "15", "1");
            dtView.Rows.Add("edate", "تا تاریخ", "15", "1");
            dtView.Rows.Add("body", "شرح", "40", "1");

            string strjson = fnc.JsonTable(dtView, "grd2");
            fnc.JsonTable(ref strjson, dt, "");
            return strjson;
        }
    }
}
