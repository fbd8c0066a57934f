using System.Data;
using System.Web;

namespace TimeWork
{
    public partial class main
    {
        /// <summary>
        /// At login: the user's kinds of access (user_access: tab, the owner whose people they cover, sid the comma
        /// list of sections) become Session["dt_access"], which user.get_access_* read, and the sections of the
        /// 'section' kind become Session["select_sections"] ("0" when none), which ws_main.load_section lists.
        /// </summary>
        public static void keep_access(string user_id)
        {
            DataTable dt = new MSSQL().Select("select tab, owner, sid from user_access where user_id=@u order by id", "@u", fnc.cint(user_id));
            user.dt_access = dt;
            string sections = user.get_access_section(user.access_kind.section);
            HttpContext.Current.Session["select_sections"] = sections == "" ? "0" : sections;
            // The kind of access the ZalleRex pages check (WebApp.ast.Session_Value("_access")): the first kind the user
            // holds; a user who holds none gets own, which check_user refuses without an own row.
            user.access_kind kind = user.access_kind.own;
            if (dt.Rows.Count > 0) System.Enum.TryParse(dt.Rows[0]["tab"].ToString(), out kind);
            HttpContext.Current.Session["_access"] = kind;
            // the user's attendance access (att), else all, as the number page_attendance_sub_report_group reads
            HttpContext.Current.Session["user_access_kind"] = (int)(dt.Select("tab='att'").Length > 0 ? user.access_kind.att : user.access_kind.all);
            // The clock-record pages (page_time_month, page_add_time, page_edit_time, page_delete_time) send a session
            // without "newer" to login.aspx, which is no page, and page_attendance_month reads the user as "id":
            // the login marks its session with the user.
            HttpContext.Current.Session["newer"] = HttpContext.Current.Session["id"] = user_id;
            // The user's level in the organisation, under the session key the setting sec_level names (page_job): 0, all of it.
            HttpContext.Current.Session[options.sec_level] = "0";
            // The session's key that page_workgroup hands to wfnc.chekey.
            HttpContext.Current.Session["chkey"] = System.Guid.NewGuid().ToString("N");
            // The national code of the user's person (people.national_code of users.prow), which page-mihman-new finds him by in vpersonel.
            HttpContext.Current.Session["codemelli"] = wfnc.get_first_value(new MSSQL().Select("select national_code from people where [row] = @p", "@p", fnc.cint(user.prow)));
        }
    }
}
