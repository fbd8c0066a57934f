using System.Configuration;

namespace TimeWork
{
    public partial class general
    {
        /// <summary>The reservation pages' start (page_food_reserve_poll, page_food_reserve_single_daily): the
        /// address of the web API their script calls (appSettings "webapi").</summary>
        public static string[] read_webapi()
        {
            return new string[] { ConfigurationManager.AppSettings["webapi"] ?? "" };
        }
    }
}
