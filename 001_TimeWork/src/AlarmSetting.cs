using System.Data;

namespace TimeWork
{
    /// <summary>The on-call form's data access: its reads go to the program's database (MSSQL).</summary>
    public partial class AlarmSetting
    {
        public DataTable accessReader(string sql)
        {
            return new MSSQL().Select(sql);
        }
    }
}
