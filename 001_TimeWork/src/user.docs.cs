namespace TimeWork
{
    public partial class user
    {
        /// <summary>Today for a page's title: its day name and Persian date, the date, and the day of the week (0 Saturday).</summary>
        public void _day_title(out string title, out string code, out int id)
        {
            code = fnc.date_shamsi();
            id = fnc.get_week_day(code);
            title = fnc.DayNames[id] + " " + code;
        }

        /// <summary>The name of a request kind (request_kind) by its id; "" when there is none.</summary>
        public static string get_request_code(string request_id)
        {
            System.Data.DataTable dt = new MSSQL().Select("select name from request_kind where id = @id", "id", fnc.cint(request_id));
            return dt.Rows.Count > 0 ? fnc.cstr(dt.Rows[0][0]) : "";
        }
    }
}
