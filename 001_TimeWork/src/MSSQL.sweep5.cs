using System;

namespace TimeWork
{
    public partial class MSSQL
    {
        // value as an SQL text literal, quotes doubled: N'..'
        public string s_q(string value)
        {
            return "N'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}
