using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>JSON of report rows by a column model (ZalleRex/page-jetton-bill).</summary>
    public static class System_2
    {
        /// <summary>
        /// The rows of data as a JSON array; each row an object with one member per model row (id, field, title, type,
        /// format): under id the row's field, a long written with its format.
        /// </summary>
        public static string GenerateJsonByModel(DataTable model, DataTable data)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            foreach (DataRow dr in data.Rows)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                foreach (DataRow m in model.Rows)
                {
                    string field = m["field"].ToString();
                    string value = data.Columns.Contains(field) ? dr[field].ToString() : "";
                    long n;
                    if (m["type"].ToString() == "long" && long.TryParse(value, out n)) value = n.ToString(m["format"].ToString());
                    row[m["id"].ToString()] = value;
                }
                rows.Add(row);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(rows);
        }
    }
}
