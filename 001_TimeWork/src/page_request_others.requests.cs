using System.Data;

namespace TimeWork
{
    public partial class page_request_others
    {
        /// <summary>The other requests (other_information) in their order: row (the code), title, detail, icon, all as text.</summary>
        static DataTable load_table()
        {
            DataTable dt = new DataTable("other_information");
            foreach (string c in new[] { "row", "title", "detail", "icon" })
                dt.Columns.Add(c);
            foreach (DataRow r in new MSSQL().Select("SELECT code, title, detail, icon FROM other_information ORDER BY sort, code").Rows)
                dt.Rows.Add(fnc.cstr(r["code"]), fnc.cstr(r["title"]), fnc.cstr(r["detail"]), fnc.cstr(r["icon"]));
            return dt;
        }
    }
}
