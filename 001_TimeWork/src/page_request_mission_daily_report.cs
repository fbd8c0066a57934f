/*
 * Page whose load handler does nothing.
 */
using System;

namespace TimeWork
{
    public class page_request_mission_daily_report : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
