using System.Data;

namespace TimeWork
{
    public partial class user
    {
        /// <summary>
        /// The page check of the people pages: "1" for a signed-in user who holds that kind of access (dt_access,
        /// filled at login), else "0" with the reason in err.
        /// </summary>
        public static string check_access_this_page(bool show, string org, access_kind kind, out string err)
        {
            err = "";
            if (!signed_in) { err = "ابتدا وارد سیستم شوید"; return "0"; }
            if (!check_user(kind)) { err = "شما به این صفحه دسترسی ندارید"; return "0"; }
            return "1";
        }
    }
}
