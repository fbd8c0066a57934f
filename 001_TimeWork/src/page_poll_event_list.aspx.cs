/*
 * Serves the poll event list page: loading returns the WebConfig date string, and search renders
 * the poll setting list as a grid and passes it to Class_Basic.Output with a "##DESC1##" marker
 * followed by an optional pattern_id condition. delete_event removes an event and its answers
 * unless the event's pattern is a setting marked used whose pattern_id does not start with '-'.
 */
#region Using directives

using System;
using System.Web.Services;

#endregion

namespace TimeWork
{
    public partial class page_poll_event_list : System.Web.UI.Page
    {
        #region Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            Title = WebConfig.FarsiSystemName;
        }

        #endregion

        #region Web Methods

        [WebMethod(EnableSession = true)]
        public static string loading()
        {
            return WebConfig.commonJDateString();
        }

        [WebMethod(EnableSession = true)]
        public static string search(string pattern_id)
        {
            string cond = "";
            long patternNumber;
            // An empty or non-numeric pattern_id adds no condition, so the marker is passed on its
            // own.
            if (pattern_id != "" && long.TryParse(pattern_id, out patternNumber))
                cond = " and pattern_id=" + patternNumber;
            System.Data.DataTable dt = Class_Basic.Poll_Setting_List();
            string output = Class_Basic.MakeGridTable(dt);
            Class_Basic.Output(ref output, "##DESC1##" + cond);
            return output;
        }

        [WebMethod(EnableSession = true)]
        public static string delete_event(string code)
        {
            long number;
            // A non-numeric code returns the same message as an event that is still in use.
            if (!long.TryParse(code, out number))
                return "Event_Can_Not_Deleted";
            MSSQL cb = new MSSQL();
            System.Data.DataTable dt = cb.Select(Class_SQLBuilder.PollEvents("", " and code=" + code));
            // Finds settings whose code is the pattern_id of this event, keeping only used ones
            // whose pattern_id does not start with '-'.
            dt = cb.Select(Class_SQLBuilder.PollSetting("",
                            "where code in ( select pattern_id from Poll_Event where code=" + code + ")",
                            " and used=1 and pattern_id not like'-%' "));
            if (dt.Rows.Count > 0)
                return "Event_Can_Not_Deleted";
            // Answers linked by event_code are removed before the event row itself.
            cb.DoCommand(Class_SQLBuilder.PollAns("", "where event_code=" + code));
            cb.DoCommand(Class_SQLBuilder.PollEvent("", "where code=" + code));
            dt.Dispose();
            return "0";
        }

        #endregion
    }
}
