/*
 * Code-behind for a user control whose load handler does nothing.
 */
namespace TimeWork.user_control
{
    using System;
    using System.Web.UI;

    public partial class wuc_btn_select_person : UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
    {
}
    }
}
