using System;
using System.Data;
using System.Web;

namespace TimeWork.dll_lib
{
    /// <summary>
    /// The user signed in to this session. Made with a user name and password, it checks them against
    /// the users table and keeps the user in the session; made with none, it reads the session's user
    /// again from the table, so a user deleted or changed since the login is seen on the next call.
    /// </summary>
    public class User_Login
    {
        public string user_id = "";

        public User_Login()
        {
            if (options.user_id == "")
                return;
            DataTable dt = new MSSQL().Select("select * from users where user_id=@id and deleted=0", "@id", options.user_id);
            keep(dt);
        }

        public User_Login(string user_name, string password)
        {
            keep(matching(user_name, password));
            if (user_id != "")
                new MSSQL().DoCommand("update users set ip=@ip where user_id=@id", "@ip", HttpContext.Current.Request.UserHostAddress, "@id", user_id);
        }

        /// <summary>
        /// The users row of user_name with password (kept as given, as page_user_access's reset and page_change_password
        /// write it); none for a wrong pair, or a deleted or suspended (suspended '1') user.
        /// </summary>
        public static DataTable matching(string user_name, string password)
        {
            return new MSSQL().Select("select * from users where user_name=@name and password=@password and deleted=0 and suspended<>'1'",
                "@name", user_name, "@password", password);
        }

        // Fills the session keys of options and user from the user's row; no row signs the session out.
        private void keep(DataTable dt)
        {
            if (dt.Rows.Count == 0)
            {
                Global.set_user("");
                return;
            }
            DataRow row = dt.Rows[0];
            user_id = row["user_id"].ToString();
            Global.set_user(user_id);
            options.user_name = row["name"].ToString();
            options.user_acts = row["user_acts"].ToString();
            options.org_name = row["org_name"].ToString();
            HttpContext.Current.Session["prow"] = row["prow"].ToString();
            HttpContext.Current.Session["pid"] = fnc.cstr(wfnc.get_first_value(new MSSQL().Select("select person_id from tbl_person where prow = @p", "@p", fnc.cint(row["prow"]))));
            HttpContext.Current.Session["pname"] = row["name"].ToString();
        }
    }
}
