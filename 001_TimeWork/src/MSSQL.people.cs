using System.Data;

namespace TimeWork
{
    public partial class MSSQL
    {
        /// <summary>The rows of a select (page_personnel_single's name for Select).</summary>
        public DataTable dataBinder(string sql)
        {
            return Select(sql);
        }

        /// <summary>Runs a command; the number of rows it changed (page_personnel_single's name for DoCommand).</summary>
        public int intRunner(string sql)
        {
            return DoCommand(sql);
        }

        /// <summary>Runs a command; affected is the number of rows it changed.</summary>
        public int DoCommand(string cmd, out int affected)
        {
            affected = DoCommand(cmd);
            return affected;
        }

        /// <summary>Runs a command; 0 when it ran, else the number of the SQL error it met (page_section_person_edit reads more than 0 as its error).</summary>
        public int ExecuteNonQueryWithException(string cmd)
        {
            try
            {
                DoCommand(cmd);
                return 0;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return ex.Number;
            }
        }
    }
}
