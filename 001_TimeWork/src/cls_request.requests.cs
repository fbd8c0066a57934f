using System.Data;

namespace TimeWork
{
    /// <summary>The in-day permissions (table permission) of page_permission_inday.</summary>
    public partial class cls_request
    {
        /// <summary>The request kind code's name and kind (page_attendance_sub_report_group).</summary>
        public static string[] get_request_adv(string code)
        {
            return new[] { get_name(code), get_kind(code) };
        }

        /// <summary>
        /// The names ws_mail's kind lists (load_request, load_request_by_id) read the request kinds under: request_id the
        /// row (id), main_code its code, title its name, request_kind_id its kind, show_order the row; the kinds are kept
        /// in Persian (lang fa).
        /// </summary>
        static void name_columns(DataTable dt)
        {
            if (!dt.Columns.Contains("kind") || dt.Columns.Contains("title")) return;
            dt.Columns.Add("request_id", typeof(int), "id");
            dt.Columns.Add("main_code", typeof(int), "code");
            dt.Columns.Add("title", typeof(string), "name");
            dt.Columns.Add("request_kind_id", typeof(int), "kind");
            dt.Columns.Add("show_order", typeof(int), "id");
            dt.Columns.Add("lang", typeof(string), "'fa'");
            // the limits of a kind (ws_mail.check_request_limit): no page keeps them, so each kind has none: at most 100
            // a day, no least or greatest minutes in a day (1440 and more is none), and days a month and a year, minutes a
            // month and days before or after today that no request reaches
            dt.Columns.Add(request_limit_value, typeof(int), "0");
            dt.Columns.Add(request_limit_value_max_mul, typeof(int), "0");
            dt.Columns.Add(request_limit_value_max_time, typeof(int), "1440");
            dt.Columns.Add(request_limit_value_min_time, typeof(int), "99999999");
            dt.Columns.Add(request_limit_value_day, typeof(int), "99999");
            dt.Columns.Add(request_limit_value_mul, typeof(int), "99999");
            dt.Columns.Add(request_limit_value_month, typeof(int), "99999");
            dt.Columns.Add(request_limit_value_month_day, typeof(int), "99999");
            // whether a kind has details to show, and whether they are the hour kinds' (page_permission_daily.request_change)
            dt.Columns.Add("have_detail");
            dt.Columns.Add("max_impact");
            foreach (DataRow k in new MSSQL().Select("select id, have_detail, max_impact from t_lady_request_kind").Rows)
                foreach (DataRow r in dt.Select("id = " + fnc.cint(k["id"])))
                {
                    r["have_detail"] = k["have_detail"];
                    r["max_impact"] = k["max_impact"];
                }
        }

        public const string request_limit_value = "request_limit_value";
        public const string request_limit_value_mul = "request_limit_value_mul";
        public const string request_limit_value_day = "request_limit_value_day";
        public const string request_limit_value_month = "request_limit_value_month";
        public const string request_limit_value_month_day = "request_limit_value_month_day";
        public const string request_limit_value_max_mul = "request_limit_value_max_mul";
        public const string request_limit_value_max_time = "request_limit_value_max_time";
        public const string request_limit_value_min_time = "request_limit_value_min_time";

        /// <summary>The arguments the page's script passes to its save call.</summary>
        public const string search_args = "row, prow, data";

        /// <summary>
        /// The request kinds of dt_request that are hour kinds (kind from static_data.in_day.kind_penalty_hours up),
        /// each with the script to call (script) and the list it belongs to (name).
        /// </summary>
        public static DataTable wsr_load_records(DataTable kinds, string script, string name)
        {
            DataTable dt = new DataTable(name);
            foreach (string c in new[] { "kind", "title", "script" })
                dt.Columns.Add(c);
            if (kinds.Columns.Contains("kind"))
                foreach (DataRow r in kinds.Select("kind >= " + (int)static_data.in_day.kind_penalty_hours, "kind"))
                    dt.Rows.Add(fnc.cstr(r["kind"]), fnc.cstr(r["name"]), script);
            return dt;
        }

        /// <summary>
        /// Saves an in-day permission (row 0 a new one) of the worker prow on day from val1 to val2 (hh:mm) of the request
        /// kind kind (request_kind; the row's kind is the in-day range that page_permission_inday_list lists);
        /// "true", or the reason it was not saved.
        /// </summary>
        public static string wsr_save_modal(ref int row, string prow, string day, string val1, string val2, string kind, string description, string data)
        {
            if (!fnc.is_time(val1) || !fnc.is_time(val2)) return "ساعت معتبر نیست";
            if (fnc.time_to_minute(val2) <= fnc.time_to_minute(val1)) return "ساعت پایان باید بعد از ساعت شروع باشد";
            MSSQL ms = new MSSQL();
            if (ms.Select("SELECT permission_id FROM permission WHERE worker_id = @w AND [date] = @d AND permission_id <> @row AND val1 < @v2 AND val2 > @v1",
                    "@w", prow, "@d", day, "@row", row, "@v1", val1, "@v2", val2).Rows.Count > 0)
                return "در این ساعت برای این پرسنل مجوز ثبت شده است";
            if (row > 0)
                ms.DoCommand("UPDATE permission SET [date] = @d, sdate = @d, edate = @d, val1 = @v1, val2 = @v2, request_kind = @k, description = @t WHERE permission_id = @row",
                    "@d", day, "@v1", val1, "@v2", val2, "@k", kind, "@t", description, "@row", row);
            else
                row = fnc.cint(MSSQL.insert(ms, "INSERT INTO permission (worker_id, [date], sdate, edate, val1, val2, kind, request_kind, description, status, source_type, program_id, program_id2) VALUES (@0, @1, @1, @1, @2, @3, @4, @5, @6, @7, @8, 0, 0)",
                    "permission_id", true, prow, day, val1, val2, (int)static_data.in_day.kind_permission_inday_range, kind, description, (int)static_data.calc_in_day_status.customer, (int)static_data.calc_in_day_status.change_status_customer));
            return "true";
        }
    }
}
