using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Script.Serialization;

namespace TimeWork
{
    // The classes the client API (ws_app, called by the mobile app without a session) names: sign-in, the
    // values the app sends, today's date and time, the unread mails and the clock record of a location.

    public partial class PasswordHash
    {
        /// <summary>
        /// Checks a user (users.user_name) and password: {"ok", the user's name after a one-letter mark of how
        /// he signed in (the first letter of kind; the program chose this mark, which ws_app drops), his prow};
        /// {"no", "", ""} when they don't match. The pair is checked as the program's login checks it
        /// (dll_lib.User_Login.matching).
        /// </summary>
        public static string[] login(string user_name, string password, string kind)
        {
            DataTable dt = dll_lib.User_Login.matching(user_name ?? "", password ?? "");
            if (dt.Rows.Count == 0) return new[] { "no", "", "" };
            return new[] { "ok", (string.IsNullOrEmpty(kind) ? "_" : kind.Substring(0, 1)) + fnc.cstr(dt.Rows[0]["name"]), fnc.cstr(dt.Rows[0]["prow"]) };
        }
    }

    public partial class helpers
    {
        /// <summary>
        /// value, or instead when value is null or equals empty; without the characters a file's name cannot hold
        /// ('/', '\\', ':'), as ws_app names a location's photo by its parts (the date's '/', the time's ':').
        /// </summary>
        public static string NullString(string value, string empty, string instead)
        {
            return (value == null || value == empty ? instead : value).Replace("/", "").Replace("\\", "").Replace(":", "");
        }

        /// <summary>
        /// A value of the app's other data, a JSON object ({"phonemodel": ..., "logtype": ..., "chargetype": ...});
        /// a name it lacks is an error (KeyNotFoundException), which the callers of optional names catch.
        /// </summary>
        public static string get_value(string json, string name)
        {
            Dictionary<string, object> d = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(string.IsNullOrEmpty(json) ? "{}" : json);
            if (d == null || !d.ContainsKey(name)) throw new KeyNotFoundException(name);
            return Convert.ToString(d[name]);
        }
    }

    public partial class date_processing
    {
        public static string shamsi_date()
        {
            return fnc.date_shamsi();
        }

        /// <summary>The time now, HH:mm:ss.</summary>
        public static string shamsi_time()
        {
            return DateTime.Now.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>"ok" when the text is JSON, else why not.</summary>
        public static string JsonIO(string text)
        {
            try
            {
                new JavaScriptSerializer().DeserializeObject(text ?? "");
                return "ok";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }

    public partial class cls_mail
    {
        /// <summary>
        /// The mails waiting in each person's cartable (productions_rows the cartable lists: his, not passed on,
        /// not answered): prow, row (the last), mailcnt.
        /// </summary>
        public static DataTable dt_mail_cnt
        {
            get
            {
                return new MSSQL().Select("select cast(reciver as int) as prow, max([row]) as [row], count(*) as mailcnt from productions_rows where r_send = 0 and date_accept is null group by reciver");
            }
        }
    }

    public partial class cls_device_info
    {
        /// <summary>
        /// A clock record (tbl_history) of the person with code pid (tbl_person.person_id) at date and time,
        /// of the kind htype from device; note tells where it came from (tbl_history keeps no note). False, with
        /// error, when nobody has that code.
        /// </summary>
        public static bool insert_log(string pid, string date, string time, string device, string htype, string note, out string error)
        {
            DataTable dt = new MSSQL().Select("select prow from tbl_person where person_id=@pid", "@pid", pid ?? "");
            if (dt.Rows.Count == 0)
            {
                error = "کد پرسنلی نامعتبر است";
                return false;
            }
            error = "";
            return MSSQL.insert_instant_history(fnc.cstr(dt.Rows[0][0]), date, time, htype, device) > 0;
        }
    }

    public partial class ws_mail
    {
        /// <summary>A general message of kind to the person (r_general_message); {"ok", ""}.</summary>
        public string[] send(int kind, string message, string prow)
        {
            new MSSQL().DoCommand("insert into r_general_message (value_by, message, time, value_to, date_to, state) values (@by, @message, @time, @to, @date, '0')",
                "@by", kind.ToString(), "@message", message, "@time", fnc.FTime(), "@to", prow, "@date", fnc.date_shamsi());
            return new[] { "ok", "" };
        }
    }
}
