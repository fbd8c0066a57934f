using System.Web.UI;

namespace TimeWork
{
    /// <summary>The helpers of the view generator page (page_view_generate): its tables' prefix, the page check, a query's JSON.</summary>
    public partial class fn
    {
        /// <summary>The prefix of the generated views' tables (tw_data, tw_data_style) and procedures (engine_tw_data_insert); the program chose "tw".</summary>
        public const string AppCodeName = "tw";

        /// <summary>The first load of a page: a request without a signed-in user goes to the login page.</summary>
        public static void PageLoadInit(Page page)
        {
            functions.CheckAccess(page.AppRelativeVirtualPath, page);
        }

        /// <summary>The JSON rows of a query that comes with its quotes doubled (as the text of an EXEC('...')).</summary>
        public static string DBS_ASPTOJSON(string sql)
        {
            return wfnc.sql_to_json(sql.Replace("''", "'"));
        }
    }
}
