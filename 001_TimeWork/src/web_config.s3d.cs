using System.Data;

namespace TimeWork
{
    public partial class web_config
    {
        /// <summary>
        /// JSON of rows picked with DataTable.Select, in the form fnc.JsonTable gives a whole table
        /// (an object keyed by name, or the bare rows when name is empty).
        /// </summary>
        public static string DataTable2Json(DataRow[] rows, string name)
        {
            DataTable dt = rows.Length > 0 ? rows[0].Table.Clone() : new DataTable();
            foreach (DataRow r in rows) dt.ImportRow(r);
            return fnc.JsonTable(dt, name);
        }
    }
}
