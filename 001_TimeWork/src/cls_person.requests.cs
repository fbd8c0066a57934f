using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>What the cartable's rejection (ws_mail.save_cancel, cancel_in_timework) asks of a person.</summary>
    public partial class cls_person
    {
        public enum number_kind { two_day = 2 }

        /// <summary>The day (yyyy/MM/dd) kind days before date, as the number yyyyMMdd.</summary>
        public static string number(string date, number_kind kind)
        {
            return fnc.add_days(date, -(int)kind).Replace("/", "");
        }

        /// <summary>Whether the month of the day yyyyMMdd is closed (page_month_limit: tblLimitCheckDate), so nothing of it changes.</summary>
        public static bool forbidden_cancel(string prow, string fdate)
        {
            int day = fnc.cint(fdate);
            return new MSSQL().Select("select MonthYear from tblLimitCheckDate where MonthYear = @y and MonthNo = @m", "@y", day / 10000, "@m", day / 100 % 100).Rows.Count > 0;
        }

        /// <summary>Whether the month of date (yyyy/MM/dd) is closed for the person's calculation.</summary>
        public static bool final_cal_lok(string recording_code, string date)
        {
            return forbidden_cancel(recording_code, date.Replace("/", ""));
        }

        /// <summary>Whether a person's account of status life_statuse is closed (0 is open).</summary>
        public static bool life_statuse_locking(int life_statuse)
        {
            return life_statuse != 0;
        }

        /// <summary>
        /// Records in the cartable that the signed-in receiver rejected the request of the person prow for the day fdate
        /// (yyyyMMdd) waiting for them: their row is answered with the comment they have just written (their newest
        /// comment row) and the status rejected, and passed on; the request is answered (status_id 4) and its routing stops.
        /// </summary>
        public static void archive_cancel_kart(string prow, string fdate)
        {
            MSSQL ms = new MSSQL();
            string comment = wfnc.get_first_value(ms.Select("select top 1 comment from productions_rows where pcode is null and accept_by = @u order by [row] desc", "@u", user.prow));
            foreach (DataRow r in ms.Select("select [row], pcode from productions_rows where reciver = @u and prow = @p and fdate = @d and r_send = 0 and pcode is not null", "@u", user.prow, "@p", prow, "@d", fdate).Rows)
            {
                ms.DoCommand("update productions_rows set date_accept = @d, time_accept = @t, accept_by = @u, comment = @c, r_status = @s, r_send = 1 where [row] = @r",
                    "@d", fnc.date_shamsi(), "@t", fnc.FTime(), "@u", user.prow, "@c", comment, "@s", cls_mail.state.rejected, "@r", r["row"]);
                ms.DoCommand("update tbl_requests set status_id = 4, r_flow = 201, r_flow_status = 2 where request_id = @r", "@r", fnc.cint(fnc.cstr(r["pcode"])));
            }
        }
    }
}
