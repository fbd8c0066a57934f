using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using TimeWork;

namespace nc
{
    /// <summary>The meetings' saving (page_meet, page_meet_ack, page_meet_enter, page_meet_exit): a meeting in
    /// table meet, its guests in meet_detail. The posted data is the page's rows of {str1: column, str2: value};
    /// a guest is a row whose str1 is "guest", with str2 the guest's id, str3 the kind (1 takes part, 3 not
    /// invited, 8 a guest) and str4 the note (guest_policy) - a row form this program chose.</summary>
    public static partial class page_meet
    {
        public const string ok = "ok";

        static bool is_column(string name)
        {
            return name != null && Regex.IsMatch(name, "^[A-Za-z0-9_]+$");
        }

        /// <summary>Saves the meeting code (0: a new one) and its guests; answers ok, or what is wrong.</summary>
        public static string save(int code, string data)
        {
            wfnc.array_struct[] rows = wfnc.get_array(data);
            var columns = rows.Where(r => r.str1 != "guest" && is_column(r.str1)).ToList();
            var guests = rows.Where(r => r.str1 == "guest" && wfnc.IsNumber(r.str2, false)).ToList();
            foreach (var r in columns)
            {
                if (r.str1 == "title" && (r.str2 ?? "").Trim() == "") return "عنوان جلسه را وارد کنید";
                if (r.str1 == "date" && !fnc.is_date(r.str2)) return "تاریخ جلسه معتبر نیست";
                if (r.str1 == "time" && !fnc.is_time(r.str2)) return "ساعت جلسه معتبر نیست";
            }
            if (guests.Count == 0) return "اعضای جلسه را انتخاب کنید";

            MSSQL sql = new MSSQL();
            if (code <= 0)
                code = Convert.ToInt32(MSSQL.insert(sql, "insert into meet(user_id, login_date, login_time) values(@0, @1, @2)", "id", false,
                    user.code(), fnc.date_shamsi(), tools.get_time()));
            foreach (var r in columns)
                sql.ExceuteQuery("update meet set [" + r.str1 + "] = @1 where id = @2", r.str2 == "null" ? "" : r.str2 ?? "", code);
            sql.ExceuteQuery("delete from meet_detail where meet_id = @1", code);
            foreach (var g in guests)
                sql.ExceuteQuery("insert into meet_detail(meet_id, guest_id, guest_kind, guest_policy) values(@1, @2, @3, @4)",
                    code, g.str2, string.IsNullOrEmpty(g.str3) ? "1" : g.str3, g.str4 ?? "");
            return ok;
        }

        /// <summary>The guests' names (slot 0) and person numbers (slot 1), comma lists, of a comma list of person rows.</summary>
        public static string[] get_personel_info(string prow)
        {
            return Personel_base.fill_row(prow);
        }

        /// <summary>A guest's answer to the invitation (meet_detail row): ack 1 comes, 0 does not; data its note rows.</summary>
        public static string save_ack(int row, int meet_id, int ack, string data)
        {
            MSSQL sql = new MSSQL();
            if (sql.Select("select id from meet_detail where id = @1 and meet_id = @2", "@1", row, "@2", meet_id).Rows.Count == 0)
                return "دعوت نامه یافت نشد";
            sql.ExceuteQuery("update meet_detail set ack = @1, ack_date = @2, ack_time = @3 where id = @4", ack, fnc.date_shamsi(), tools.get_time(), row);
            set_columns(sql, row, data);
            return ok;
        }

        /// <summary>A guest comes into the meeting now (meet_detail row).</summary>
        public static string save_enter(int row, string data)
        {
            return stamp(row, "enter", data);
        }

        /// <summary>A guest leaves the meeting now (meet_detail row).</summary>
        public static string save_exit(int row, string data)
        {
            return stamp(row, "exit", data);
        }

        static string stamp(int row, string what, string data)
        {
            MSSQL sql = new MSSQL();
            if (sql.Select("select id from meet_detail where id = @1", "@1", row).Rows.Count == 0)
                return "عضو جلسه یافت نشد";
            sql.ExceuteQuery("update meet_detail set " + what + "_user = @1, " + what + "_date = @2, " + what + "_time = @3 where id = @4",
                user.code(), fnc.date_shamsi(), tools.get_time(), row);
            set_columns(sql, row, data);
            return ok;
        }

        static void set_columns(MSSQL sql, int row, string data)
        {
            foreach (var r in wfnc.get_array(data).Where(r => is_column(r.str1)))
                sql.ExceuteQuery("update meet_detail set [" + r.str1 + "] = @1 where id = @2", r.str2 ?? "", row);
        }
    }

    /// <summary>The meetings' guest lists.</summary>
    public static partial class page_guest
    {
        /// <summary>The JSON of the guests: text is a select statement, or a guest kind (guest.kind) optionally
        /// followed by ",prow list," of the people the user may see.</summary>
        public static string list_combo(string text)
        {
            MSSQL sql = new MSSQL();
            if ((text ?? "").TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
                return fnc.JsonTable(sql.Select(text), "");
            string[] p = text.Split(',');
            string prows = string.Join(",", p.Skip(1).Where(x => wfnc.IsNumber(x.Trim(), false)).Select(x => x.Trim()));
            return fnc.JsonTable(sql.Select("select * from guest where kind = @1" + (prows == "" ? "" : " and prow in (" + prows + ")"), "@1", p[0]), "");
        }
    }
}

namespace TimeWork.welnofen
{
    public static partial class Meet_report
    {
        /// <summary>The agenda a new meeting starts with: the last saved meeting's (meet.todo), else empty.</summary>
        public static string template_todo()
        {
            DataTable dt = new MSSQL().Select("select todo from meet order by id desc");
            return dt.Rows.Count == 0 ? "" : fnc.cstr(dt.Rows[0]["todo"]);
        }
    }
}
