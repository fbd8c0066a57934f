/*
 * Serves chart data to client script through static page methods. load_page builds a fixed
 * five-row table from FreeOptions lookups and returns it as JSON. dt_2_chart and json_2_chart turn
 * a table, or a JSON array of row objects, into a list of chart entries. Both converters follow
 * the same path: one field per row is the entry's label, every other field becomes a
 * name-to-integer pair with missing or unparsable values as 0, and the label and pairs are passed
 * to NetworkTable.FreeOptions. No state is kept between calls.
 */
namespace TimeWork.page
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.Services;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    public class page_chart : System.Web.UI.Page
    {
        /// <summary>
        /// Being static and marked WebMethod, this is a page method that client script can call
        /// directly without a page postback.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string load_page()
        {
            DataTable dt = new DataTable();

            // Column 0 holds text and the other twelve columns hold integers, so the table has
            // thirteen columns in this order.
            DataColumn col_bazeh_voroud = dt.Columns.Add(ContextSerializer.FreeOptions(1747551), typeof(string));
            DataColumn col_bazeh_khoroj = dt.Columns.Add(ContextSerializer.FreeOptions(51853), typeof(int));
            DataColumn col_bazeh_moaghat = dt.Columns.Add(ContextSerializer.FreeOptions(51868), typeof(int));

            DataColumn col_aval_voroud = dt.Columns.Add(ContextSerializer.FreeOptions(51885), typeof(int));
            DataColumn col_aval_khoroj = dt.Columns.Add(ContextSerializer.FreeOptions(51896), typeof(int));
            DataColumn col_aval_moaghat = dt.Columns.Add(ContextSerializer.FreeOptions(51903), typeof(int));

            DataColumn col_dovom_voroud = dt.Columns.Add(ContextSerializer.FreeOptions(51914), typeof(int));
            DataColumn col_dovom_khoroj = dt.Columns.Add(ContextSerializer.FreeOptions(51927), typeof(int));
            DataColumn col_dovom_moaghat = dt.Columns.Add(ContextSerializer.FreeOptions(51934), typeof(int));

            DataColumn col_sevom_voroud = dt.Columns.Add(ContextSerializer.FreeOptions(51943), typeof(int));
            DataColumn col_sevom_khoroj = dt.Columns.Add(ContextSerializer.FreeOptions(51950), typeof(int));
            DataColumn col_sevom_moaghat = dt.Columns.Add(ContextSerializer.FreeOptions(51955), typeof(int));

            DataColumn col_chaharom_voroud = dt.Columns.Add(ContextSerializer.FreeOptions(51964), typeof(int));

            // Each row supplies one label followed by twelve values, matching the columns in
            // order. Rows.Add converts each value to its column's type and throws if a value
            // cannot become an int or if more values than columns are given.
            DataRow row_bazeh_voroud = dt.Rows.Add(new object[]
            {
                ContextSerializer.FreeOptions(251655),
                QueueContext.FreeOptions(202708), QueueContext.FreeOptions(202716), QueueContext.FreeOptions(202724),
                QueueContext.FreeOptions(202732), QueueContext.FreeOptions(202740), QueueContext.FreeOptions(202748),
                QueueContext.FreeOptions(202756), QueueContext.FreeOptions(202764), QueueContext.FreeOptions(202772),
                QueueContext.FreeOptions(202780), QueueContext.FreeOptions(202788), QueueContext.FreeOptions(202796)
            });

            DataRow row_bazeh_khoroj = dt.Rows.Add(new object[]
            {
                ContextSerializer.FreeOptions(333345),
                QueueContext.FreeOptions(202812), QueueContext.FreeOptions(202820), QueueContext.FreeOptions(202828),
                QueueContext.FreeOptions(202836), QueueContext.FreeOptions(202844), QueueContext.FreeOptions(202852),
                QueueContext.FreeOptions(202860), QueueContext.FreeOptions(202868), QueueContext.FreeOptions(202876),
                QueueContext.FreeOptions(202884), QueueContext.FreeOptions(202892), QueueContext.FreeOptions(202900)
            });

            DataRow row_bazeh_moaghat = dt.Rows.Add(new object[]
            {
                ContextSerializer.FreeOptions(333299),
                QueueContext.FreeOptions(202916), QueueContext.FreeOptions(202924), QueueContext.FreeOptions(202932),
                QueueContext.FreeOptions(202940), QueueContext.FreeOptions(202948), QueueContext.FreeOptions(202956),
                QueueContext.FreeOptions(202964), QueueContext.FreeOptions(202972), QueueContext.FreeOptions(202980),
                QueueContext.FreeOptions(202988), QueueContext.FreeOptions(202996), QueueContext.FreeOptions(203004)
            });

            DataRow row_aval = dt.Rows.Add(new object[]
            {
                ContextSerializer.FreeOptions(333269),
                QueueContext.FreeOptions(203020), QueueContext.FreeOptions(203028), QueueContext.FreeOptions(203036),
                QueueContext.FreeOptions(203044), QueueContext.FreeOptions(203052), QueueContext.FreeOptions(203060),
                QueueContext.FreeOptions(203068), QueueContext.FreeOptions(203076), QueueContext.FreeOptions(203084),
                QueueContext.FreeOptions(203092), QueueContext.FreeOptions(203100), QueueContext.FreeOptions(203108)
            });

            DataRow row_jam = dt.Rows.Add(new object[]
            {
                ContextSerializer.FreeOptions(1747566),
                QueueContext.FreeOptions(203124), QueueContext.FreeOptions(203132), QueueContext.FreeOptions(203140),
                QueueContext.FreeOptions(203148), QueueContext.FreeOptions(203156), QueueContext.FreeOptions(203164),
                QueueContext.FreeOptions(203172), QueueContext.FreeOptions(203180), QueueContext.FreeOptions(203188),
                QueueContext.FreeOptions(203196), QueueContext.FreeOptions(203204), QueueContext.FreeOptions(203212)
            });

            // Json.NET writes a DataTable as an array with one object per row, keyed by column
            // name. That is the shape json_2_chart reads.
            return JsonConvert.SerializeObject(dt, (Formatting)QueueContext.FreeOptions(203216));

        }
        /// <summary>
        /// This has no WebMethod attribute, so only server code can call it.
        /// </summary>
        public static object dt_2_chart(DataTable dt)
        {
            List<Object> chart_data = new List<object>();

            // A null or row-less table yields an empty list rather than an error.
            if (dt == null || dt.Rows.Count == 0)
                return chart_data;

            // The first column's name is used to read each row's label; every column after it
            // becomes a data pair.
            string header = dt.Columns[0].ColumnName;

            foreach (DataRow row in dt.Rows)
            {
                Dictionary<string, int> tmp_data = new Dictionary<string, int>();

                // تمام ستون های سطر جاری را از دیدگاه دایکشنری داده بخوان
                for (int i = 1; i < dt.Columns.Count; i += 1)
                {
                    string tmp = dt.Columns[i].ColumnName;

                    // مقدار عددی این ستون را صفر در نظر بگیر زیرا ممکن است برخی از مقدار نال باشند
                    int tmp_value = 0;

                    // A DBNull cell is kept as 0. Convert.ToInt32 throws FormatException for a
                    // non-numeric string, so such a cell stops the whole conversion.
                    if (row[i] != DBNull.Value)
                    {
                        tmp_value = Convert.ToInt32(row[i]);
                    }

                    // DataTable column names are unique, so this Add cannot meet a duplicate key.
                    tmp_data.Add(tmp, tmp_value);
                }

                // Indexing by the header name reads the same cell as row[0].
                chart_data.Add(NetworkTable.FreeOptions(row[header].ToString(), tmp_data));
            }

            return chart_data;
        }
        [WebMethod(EnableSession = true)]
        public static object json_2_chart(string json_t)
        {
            // A null or empty string and an empty array both return this empty list.
            List<Object> chart_data = new List<object>();

            if (string.IsNullOrEmpty(json_t))
                return chart_data;

            // JArray.Parse throws if the text is not a JSON array, for example a single object.
            JArray array = JArray.Parse(json_t);

            if (array.Count == 0)
                return chart_data;

            string header = ContextSerializer.FreeOptions(1747575);

            // Each element is cast to JObject, so a number or string in the array throws
            // InvalidCastException.
            foreach (JObject tmp in array)
            {
                Dictionary<string, int> tmp_data = new Dictionary<string, int>();
                foreach (JProperty json_property in tmp.Properties())
                {
                    // The label property is skipped so that only data fields reach the dictionary.
                    if (json_property.Name == header)
                        continue;

                    int value = 0;

                    // The token's text is parsed, so "12" or 12 gives 12. A value of 3.5 or a JSON
                    // null fails TryParse, which leaves value at 0.
                    if (json_property.Value != null)
                        int.TryParse(json_property.Value.ToString(), out value);

                    tmp_data.Add(json_property.Name, value);
                }
                // Each object must carry the label property. If it is missing, tmp[header] returns
                // null and ToString throws NullReferenceException.
                chart_data.Add(NetworkTable.FreeOptions(tmp[header].ToString(), tmp_data));
            }

            return chart_data;
        }
    }
}
