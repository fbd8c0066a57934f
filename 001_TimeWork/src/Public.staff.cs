using System.Web.UI;

namespace TimeWork
{
    // page_message_view_log's helpers.
    public static partial class Public
    {
        /// <summary>Sends a request without a signed-in user to main.aspx.</summary>
        public static void check_access(string key)
        {
            functions.check_access(key);
        }

        /// <summary>The page's file name without its extension.</summary>
        public static string page_key(Page page)
        {
            return wfnc.page_name(page);
        }

        /// <summary>The JSON of the rows of the query made of the three parts.</summary>
        public static string table_json(string select, string where, string order)
        {
            return fnc.JsonTable(new MSSQL().Select(select + where + order), "");
        }
    }
}
