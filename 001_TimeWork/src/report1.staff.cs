using System.Data;
using System.Linq;

namespace TimeWork
{
    public static partial class report1
    {
        /// <summary>The JSON of the rows sql selects, under the table's name; kind names the page's grid.</summary>
        public static string get_data(string table, string sql, string kind)
        {
            return fnc.JsonTable(new MSSQL().Select(sql), table);
        }
    }
}
