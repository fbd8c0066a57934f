using System.Data;

namespace TimeWork
{
    public partial class page_request_list
    {
        /// <summary>Adds to text the JSON of dt's rows, named by its key (one list per key).</summary>
        static void load_data(ref string text, DataTable dt, string key)
        {
            fnc.JsonTable(ref text, dt, "list_" + key);
        }
    }
}
