using System.Data;
using System.Data.SqlClient;

namespace TimeWork
{
    /// <summary>The members of MSSQL that the personnel pages call.</summary>
    public partial class MSSQL
    {
        /// <summary>Runs a command the caller built (its text and parameters) on this connection; the number of rows it changed.</summary>
        public int DoCommand(SqlCommand command)
        {
            bool close_connection_after = false;

            if (Con.State != ConnectionState.Open)
            {
                close_connection_after = true;
                Connect();
            }

            command.Connection = Con;
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (close_connection_after)
                {
                    Disconnect();
                }
            }
        }
    }
}
