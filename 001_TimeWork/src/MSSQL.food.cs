using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    public partial class MSSQL
    {
        /// <summary>
        /// The rows of dt that the conditions hold for: conditions holds (field, value) pairs, up to its first empty
        /// field; a row's field must equal the value, or be empty when the value is null. A field dic keeps no
        /// column for limits nothing.
        /// </summary>
        public DataTable Select(DataTable dt, Dictionary<string, string> dic, string[] conditions)
        {
            DataTable result = dt.Clone();
            foreach (DataRow r in dt.Rows)
            {
                bool ok = true;
                for (int i = 0; ok && i < conditions.Length && !string.IsNullOrEmpty(conditions[i]); i += 2)
                {
                    string column;
                    if (!dic.TryGetValue(conditions[i], out column) || !dt.Columns.Contains(column)) continue;
                    string value = i + 1 < conditions.Length ? conditions[i + 1] : null;
                    ok = fnc.cstr(r[column]) == (value ?? "");
                }
                if (ok) result.ImportRow(r);
            }
            return result;
        }
    }
}
