using System.Web.UI;

namespace TimeWork
{
    /// <summary>The signed-in user of a page (personnel_list): a session without one goes to the login page.</summary>
    public class USER_INFO
    {
        public USER_INFO(Page page)
        {
            user.check_login();
        }
    }
}
