using System.Data;
using System.Linq;

namespace TimeWork
{
    public static partial class mjsonHelper
    {
        /// <summary>The JSON of the table's rows under name.</summary>
        public static string convert(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }
    }
}
