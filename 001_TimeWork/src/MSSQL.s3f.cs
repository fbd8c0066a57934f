using System;
using System.Data;

namespace TimeWork
{
    public partial class MSSQL
    {
        /// <summary>
        /// The whole number in the first row of a result: its column (the first column when none is
        /// named), as a count(*) or a status is read; 0 when there is no row or the value is no number.
        /// </summary>
        public int sdr_value(DataTable dt, string column = null)
        {
            if (dt == null || dt.Rows.Count == 0 || dt.Columns.Count == 0)
                return 0;
            return fnc.cint(column == null ? dt.Rows[0][0] : dt.Rows[0][column]);
        }
    }
}
