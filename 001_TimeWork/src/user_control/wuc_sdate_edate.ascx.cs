/*
 * Code-behind for a user control with an empty load handler.
 */
namespace TimeWork.user_control
{
    using System;
    using System.Web.UI;

    public partial class wuc_sdate_edate : UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
    {
}
    }
}
