using System.Data;

namespace TimeWork
{
    /// <summary>The members of wfnc that read the database.</summary>
    public partial class wfnc
    {
        /// <summary>The JSON array of the rows a query returns.</summary>
        public static string sql_to_json(string sql)
        {
            return fnc.rows_json(new MSSQL().Select(sql));
        }

        public static string json_sql(string sql)
        {
            return sql_to_json(sql);
        }
    }
}
