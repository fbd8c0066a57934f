using System.Data;

namespace TimeWork
{
    public partial class MSSQL
    {
        /// <summary>The other version's `if (sql)`: true when the connection can be used (open, or opens through connection_test).</summary>
        public static implicit operator bool(MSSQL sql)
        {
            return sql != null && (sql.Con.State == ConnectionState.Open || sql.connection_test());
        }
    }
}
