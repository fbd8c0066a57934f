using System.Data;

namespace TimeWork
{
    public partial class MSSQL
    {
        /// <summary>The rows of sql (get_report: the persons a report runs for).</summary>
        public DataTable dt_opt(string sql)
        {
            return Select(sql);
        }
    }
}
