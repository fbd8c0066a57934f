namespace TimeWork
{
    /// <summary>Sends the desktop forms' statements to the database.</summary>
    public partial class packet_2_sql
    {
        public int Update(string sql, bool save_log)
        {
            return new MSSQL().DoCommand(sql, save_log);
        }
    }
}
