using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using TimeWork;

namespace ZalleRex
{
    /// <summary>The month file, the database and the session as the daily review (page_attendance) reads them.</summary>
    public static partial class fn_public
    {
        /// <summary>
        /// The first three lines of a settings file (a month's ".tdb": its first and last day and its
        /// number of days); "", "" and 0 when the file is not there.
        /// </summary>
        public static void IniString(string path, out string line1, out string line2, out int line3)
        {
            string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
            line1 = lines.Length > 0 ? lines[0].Trim() : "";
            line2 = lines.Length > 1 ? lines[1].Trim() : "";
            line3 = lines.Length > 2 ? fnc.cint(lines[2].Trim()) : 0;
        }

        /// <summary>The program's settings file (the condition, the organisation's title, its kind).</summary>
        public static string IniPath()
        {
            return Path.Combine(Program.path ?? "", "timework.ini");
        }

        public static string Read_config(string key)
        {
            return System.Web.Configuration.WebConfigurationManager.AppSettings[key] ?? "";
        }

        /// <summary>The activities the user may open (the menu's codes).</summary>
        public static string Access_menu(int level, bool all, bool html)
        {
            return options.user_acts;
        }

        public static bool File_Exist(string dir, string name)
        {
            return File.Exists(Path.Combine(dir, name));
        }

        /// <summary>The organisation's kind flag as a number.</summary>
        public static int Check_kindorg(ref bool kindorg, bool reload)
        {
            return kindorg ? 1 : 0;
        }

        public static MSSQL MssqlNewConnection()
        {
            return new MSSQL();
        }

        public static DataTable GetDataTable(MSSQL db, string sql)
        {
            return db.Select(sql);
        }

        public static int DML_S(MSSQL db, string sql, bool save_log)
        {
            return db.DoCommand(sql, save_log);
        }

        /// <summary>Appends the rows of dt as JSON named name to data (the tables joined by commas).</summary>
        public static void Serializer(ref string data, DataTable dt, string name)
        {
            data += (data == "" ? "" : ",") + fnc.JsonTable(dt, name);
        }

        public static string Session_str(string key)
        {
            return System.Convert.ToString(HttpContext.Current.Session[key]);
        }

        /// <summary>Whether the user may change person prow's day date; the refusal goes to msg when not.</summary>
        public static bool Check_value_session(string prow, string hm, string date, out string msg)
        {
            if (!general.check_login())
            {
                msg = "لطفا دوباره وارد شوید.";
                return false;
            }
            return user.check_access(prow, "", report_.slash_date(date), out msg);
        }

        /// <summary>The date and the "date HH:mm" text of a time value.</summary>
        public static void Int_to_desc(int time_value, out string date, out string desc)
        {
            int day = time_value / 1440;
            date = fnc.to_shamsi(new System.DateTime(2000, 1, 1).AddDays(day));
            desc = date + " " + fnc.minute_to_time(time_value - day * 1440);
        }

        /// <summary>Whether a permission of minutes may be given; the message goes to msg when not.</summary>
        public static bool Check_alarm(string prow, string date, int minutes, bool show, out string msg)
        {
            msg = minutes < 0 ? "مقدار مجوز معتبر نیست." : "";
            return msg == "";
        }
    }

    /// <summary>The signed-in user and the log, as the daily review reads them.</summary>
    public static partial class logFile
    {
        /// <summary>Sends a session that is not signed in to the login page.</summary>
        public static void check_page(string page)
        {
            if (!general.check_login()) HttpContext.Current.Response.Redirect(options.BaseUrl + "main.aspx", false);
        }

        public static string page_user(Page page)
        {
            return page.GetType().Name;
        }

        public static string Session_value(string key)
        {
            return System.Convert.ToString(HttpContext.Current.Session[key]);
        }

        /// <summary>"0" for the first user (the administrator), "1" for the others.</summary>
        public static string user_level()
        {
            return options.user_id == "1" ? "0" : "1";
        }

        /// <summary>Whether the user's activities name key.</summary>
        public static bool has_access(string key)
        {
            return ("," + options.user_acts + ",").Contains("," + key + ",");
        }

        public static string UserName()
        {
            return options.user_name;
        }

        /// <summary>The user's activities, at least ten entries ("" where none).</summary>
        public static string[] user_options()
        {
            List<string> o = new List<string>(options.user_acts.Split(','));
            while (o.Count < 10) o.Add("");
            return o.ToArray();
        }

        public static void log_write_in(string prow, log.log_kind kind, string date, string text)
        {
            log.save_sql(prow, kind, date, text);
        }
    }

    /// <summary>The daily review's changes to a person's day (tables of db/52_attendance.sql).</summary>
    public partial class fn_prs_atn
    {
        /// <summary>The people as the options of a select, ordered by order (name when not a column); cond narrows them.</summary>
        public string ls_person(string order, bool all, string cond)
        {
            string html = "";
            foreach (DataRow dr in new MSSQL().Select("select [row], name from people order by name").Rows)
                html += "<option value='" + fnc.cstr(dr["row"]) + "'>" + HttpUtility.HtmlEncode(fnc.cstr(dr["name"])) + "</option>";
            return html;
        }

        /// <summary>The day of person prow is carried on (hm, the hour it runs to) into the next day, kept in the form of date.</summary>
        public static void Set_date_manage(string prow, string date, string hm, string title, string kind)
        {
            new MSSQL().DoCommand("insert into tb_days_off_per (prw, date_off, date_on, kind_off, title) values (@p, @d, @n, @k, @t)",
                "@p", fnc.cint(prow), "@d", date, "@n", fnc.NextDay(report_.slash_date(date)).Replace("/", date.Contains("/") ? "/" : ""), "@k", fnc.cint(kind), "@t", title + " " + hm);
        }

        /// <summary>Clock record gh: [0] its id ("-" when there is none), [1] its date (yyyyMMdd, the review's form), [2] its time.</summary>
        public static string[] atn_use(int gh)
        {
            DataTable dt = new MSSQL().Select("select id, date, time from history where id = @id", "@id", gh);
            if (dt.Rows.Count == 0) return new[] { "-", "", "" };
            int tv = fnc.cint(dt.Rows[0]["time"]);
            return new[] { fnc.cstr(dt.Rows[0]["id"]), fnc.cstr(dt.Rows[0]["date"]).Replace("/", ""), fnc.minute_to_time(tv % 1440) };
        }

        /// <summary>The day of person prow ends at end_min (minutes): its option row holds it.</summary>
        public static void End_day(string prow, string date, string type, string column, string end_min)
        {
            MSSQL db = new MSSQL();
            db.DoCommand("delete from tbl_day_option_value where prw = @p and date_of = @d and gh = 0", "@p", fnc.cint(prow), "@d", date);
            db.DoCommand("insert into tbl_day_option_value (prw, date_of, gh, day_kind, end_min) values (@p, @d, 0, @k, @e)",
                "@p", fnc.cint(prow), "@d", date, "@k", type, "@e", fnc.cint(end_min));
        }

        /// <summary>
        /// An hourly permission (overtime or shortage accepted: kind) of length hm from minute from on date, under the
        /// shift the person works that day (ghshift, by which the review shows a day's permits; 0 when none).
        /// </summary>
        public static void Save_per_hour(int type, string prow, string date, string from, string hm, string code, string detail, string kind, string title, bool next_day)
        {
            MSSQL db = new MSSQL();
            DataTable shift = db.Select("select top 1 shift_id from person_shift where prow = @p and sdate <= @d and (edate is null or edate = '' or edate >= @d) order by sdate desc, id desc",
                "@p", fnc.cint(prow), "@d", report_.slash_date(date));
            db.DoCommand("insert into st_tbl_per_hour_of_prw (prw, from_date, to_date, date_per, kind, type, code, hm, title, ghshift, desc_per, from_hm, to_hm) " +
                "values (@p, @d, @d, @d, @k, @t, @c, @hm, @ti, @sh, @de, @fh, @th)",
                "@p", fnc.cint(prow), "@d", date, "@k", fnc.cint(kind), "@t", type, "@c", code, "@hm", hm, "@ti", title,
                "@sh", shift.Rows.Count == 0 ? 0 : fnc.cint(shift.Rows[0][0]), "@de", detail,
                "@fh", fnc.minute_to_time(fnc.cint(from)), "@th", fnc.minute_to_time(fnc.cint(from) + fnc.time_to_minute(hm)));
        }

        /// <summary>The clock record at time value time counts as a normal record again.</summary>
        public static void Set_normal(int prow, int time)
        {
            new MSSQL().DoCommand("update t_att_perdayhour set kind_tr = 0 where prw = @p and time_tr = @t", "@p", prow, "@t", time);
        }

        /// <summary>A daily permission (held_per, the kind; desc, its text) from date to edate; "done".</summary>
        public static string permissNextDayCore(ref int result, string prow, string date, string edate, string held_per, string desc, string a, string b)
        {
            result = new MSSQL().DoCommand("insert into tb_days_off_per (prw, date_off, date_on, kind_off, title) values (@p, @d, @e, @k, @t)",
                "@p", fnc.cint(prow), "@d", date, "@e", edate, "@k", fnc.cint(held_per), "@t", desc);
            return "done";
        }

        /// <summary>Person prow works shift new_shid on date (yyyyMMdd as the review posts it, or yyyy/MM/dd; old_shid, the shift it had); "done".</summary>
        public static string change_shift(int prow, string date, int new_shid, int old_shid, int nobat)
        {
            new MSSQL().DoCommand("insert into person_shift (prow, shift_id, sdate, edate) values (@p, @s, @d, @d)", "@p", prow, "@s", new_shid, "@d", report_.slash_date(date));
            return "done";
        }

        /// <summary>The day's options from div_data ("code=value|..."); "done".</summary>
        public static string Save_day_option(string prow, string date, string gh, string div_data)
        {
            MSSQL db = new MSSQL();
            db.DoCommand("delete from tbl_day_option_value where prw = @p and date_of = @d and gh = @g", "@p", fnc.cint(prow), "@d", date, "@g", fnc.cint(gh));
            db.DoCommand("insert into tbl_day_option_value (prw, date_of, gh) values (@p, @d, @g)", "@p", fnc.cint(prow), "@d", date, "@g", fnc.cint(gh));
            DataTable options_ = db.Select("select code from tbl_day_option");
            foreach (string item in (div_data ?? "").Split('|'))
            {
                string[] kv = item.Split('=');
                if (kv.Length != 2 || options_.Select("code = '" + kv[0].Replace("'", "''") + "'").Length == 0) continue;
                db.DoCommand("update tbl_day_option_value set [" + kv[0].Replace("]", "") + "] = @v where prw = @p and date_of = @d and gh = @g",
                    "@v", kv[1], "@p", fnc.cint(prow), "@d", date, "@g", fnc.cint(gh));
            }
            return "done";
        }
    }
}
