using System.Data;

namespace TimeWork
{
    /// <summary>Daily leave of one person, entered by an administrator (Tbl_personal_request, as page_permission_daily_group writes it).</summary>
    public static class J_Permission_Daily
    {
        /// <summary>The JSON of the request kinds (cls_request.dt_request) that filter keeps, by kind.</summary>
        public static string request_kind_sel(string filter)
        {
            if (!cls_request.dt_request.Columns.Contains("kind")) return "[]";
            return fnc.rows_json(fnc.rows_table(cls_request.dt_request.Select(filter, "kind")));
        }

        /// <summary>
        /// Saves the daily leave row (0 a new one, whose number row then holds) of the person prow from sdate to edate;
        /// "ok", or the reason it was not saved (dates that page_permission_daily_group's check refuses, an overlapping leave, a failed write).
        /// </summary>
        public static string save(ref int row, string prow, string sdate, string edate, string nobat, string request_kind, string description, string data)
        {
            string error;
            if (!message.permission_daily_date_valid(sdate, edate, out error))
                return error;
            MSSQL ms = new MSSQL();
            if (ms.Select("SELECT psrow FROM Tbl_personal_request WHERE personal_code = @p AND psrow <> @row AND start_date <= @e AND end_date >= @s",
                    "@p", prow, "@row", row, "@e", edate, "@s", sdate).Rows.Count > 0)
                return "قبلا در این تاریخ برای این پرسنل مرخصی ثبت شده است.";
            int duration = message.get_duration(edate, sdate);
            if (row > 0)
            {
                ms.DoCommand("UPDATE Tbl_personal_request SET personal_code = @p, start_date = @s, end_date = @e, duration = @d, request_kind = @k, description = @t WHERE psrow = @row",
                    "@p", prow, "@s", sdate, "@e", edate, "@d", duration, "@k", request_kind, "@t", description, "@row", row);
            }
            else
            {
                row = fnc.cint(MSSQL.insert(ms, "INSERT INTO Tbl_personal_request (personal_code, start_date, end_date, start_time, end_time, duration, request_kind, description) VALUES (@0, @1, @2, '', '', @3, @4, @5)",
                    "psrow", true, prow, sdate, edate, duration, request_kind, description));
            }
            log.log_insert(prow, log.log_kind.permission_daily, sdate, "request_kind," + c_control.get_request_kind_title(request_kind) + ",dates," + sdate + "," + edate + ",");
            return "ok";
        }
    }
}
