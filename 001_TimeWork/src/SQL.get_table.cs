using System.Data;
using System.Data.SqlClient;

namespace TimeWork
{
    public static partial class SQL
    {
        /// <summary>The rows sql answers on the connection con.</summary>
        public static DataTable get_table(SqlConnection con, string sql)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
                da.Fill(dt);
            return dt;
        }
    }
}
