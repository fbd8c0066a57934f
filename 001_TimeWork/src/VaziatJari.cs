using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>The site as it is reached now (ZalleRex/page-mihman-new links its requests there).</summary>
    public static class VaziatJari
    {
        public class screen
        {
            public DataTable DataTable;
        }

        /// <summary>One row: osm, the host (and port) the current request came to.</summary>
        public static screen SelectActiveScreen()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("osm");
            dt.Rows.Add(HttpContext.Current != null ? HttpContext.Current.Request.Url.Authority : "");
            return new screen { DataTable = dt };
        }
    }
}
