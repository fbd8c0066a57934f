using System.Data;

namespace TimeWork
{
    /// <summary>The members of wfnc that the food pages add.</summary>
    public partial class wfnc
    {
        /// <summary>The tables as one JSON array of their row arrays, in order.</summary>
        public static string tables_to_json(params DataTable[] tables)
        {
            string parts = "";
            foreach (DataTable dt in tables)
                parts += (parts == "" ? "" : ",") + fnc.JsonTable(dt, "");
            return fnc.JsonTable(parts);
        }
    }
}
