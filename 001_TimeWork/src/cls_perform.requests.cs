using System.Data;

namespace TimeWork
{
    /// <summary>A request as page_view_mail shows it: the request, its receivers' answers and the fields completed by hand.</summary>
    public static class cls_perform
    {
        /// <summary>
        /// The request mrow (tbl_requests) opened from the list kind (the same request in each): [0] "" or why it is not
        /// shown, [1] the request with its kind's name, [2] its rows in the receivers' cartables, [3] the fields completed
        /// by hand (save_complement: tbl_mail_complement).
        /// </summary>
        public static string[] load_perform(string mrow, string kind)
        {
            string[] result = { "", "", "", "" };
            MSSQL ms = new MSSQL();
            int row = fnc.cint(mrow);
            DataTable dt = ms.Select("select r.*, k.name as title, p.name as person from tbl_requests r left join t_lady_request_kind k on k.code = r.kind_id left join tbl_person p on p.prow = r.person_id where r.request_id = @r", "@r", row);
            if (dt.Rows.Count == 0)
            {
                result[0] = "درخواست پیدا نشد";
                return result;
            }
            result[1] = fnc.rows_json(dt);
            result[2] = fnc.rows_json(ms.Select("select pr.[row], pr.reciver, p.name, pr.level_id, pr.r_status, pr.comment, pr.date_accept from productions_rows pr left join tbl_person p on p.prow = pr.reciver where pr.pcode = @r order by pr.[row]", "@r", row.ToString()));
            result[3] = fnc.rows_json(ms.Select("select field, value from tbl_mail_complement where mrow = @r order by id", "@r", row));
            return result;
        }
    }
}
