using System.Web;

namespace TimeWork
{
    public partial class fnc
    {
        /// <summary>Sends a request of a page (filter names its row in the pages' table) without a signed-in user to the sign-in page.</summary>
        public static void check_permission(string filter)
        {
            wfnc.check_access(VirtualPathUtility.ToAbsolute("~/main.aspx"));
        }
    }
}
