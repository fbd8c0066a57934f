using System;

namespace TimeWork
{
    /// <summary>The members of wfnc that the admin pages (page_q, page_view_generate) call.</summary>
    public partial class wfnc
    {
        /// <summary>The text of a failed query, for the page's error slot.</summary>
        public static string DBS_ASP_Error(Exception e)
        {
            return e.Message;
        }
    }
}
