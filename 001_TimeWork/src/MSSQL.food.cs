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

        /// <summary>
        /// The rows of table that a filter text finds (page_personnel_jetton_list): "name == value", name a column of
        /// table or, where table has none of that name, its column name_id (person: person_id).
        /// </summary>
        public DataTable select(string table, string filter)
        {
            int i = (filter ?? "").IndexOf("==");
            if (i < 0) return Select("SELECT * FROM [" + table + "]");
            string name = filter.Substring(0, i).Trim();
            if (!Select("SELECT * FROM [" + table + "] WHERE 1 = 0").Columns.Contains(name)) name += "_id";
            return Select("SELECT * FROM [" + table + "] WHERE [" + name.Replace("]", "]]") + "] = @filter", "@filter", filter.Substring(i + 2).Trim());
        }

        /// <summary>Runs a filter text on table: the number of rows it finds (save_log as DoCommand takes it).</summary>
        public int exe(string table, string filter, bool save_log)
        {
            return select(table, filter).Rows.Count;
        }
    }
}
