using System.Data;

namespace TimeWork.classes
{
    /// <summary>The options of a drop-down list read from a table.</summary>
    public static class Dropdown
    {
        /// <summary>A first option (value 0) named first_text, then one option (id, name) for each row of table
        /// not removed that meets the extra condition (" and ..."), in the table's priority order.</summary>
        public static string make_new(string table, string condition, string first_text)
        {
            MSSQL cn = new MSSQL();
            DataTable dt = cn.Select("select id, name from " + table + " where isnull(remove,0)=0 " + condition + " order by priority, id");
            string options = "<option value=0>" + first_text + "</option>";
            foreach (DataRow r in dt.Rows)
                options += "<option value=" + r["id"].ToString() + ">" + r["name"].ToString() + "</option>";
            return options;
        }
    }
}
