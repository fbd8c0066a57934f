using System.Data;
using System.IO;
using System.Web;
using C1.C1Excel;

namespace TimeWork
{
    // The helpers of the dynamic reports (cls_report_dynamic): text, the report's rows and their Excel file.

    public partial class wfunctions
    {
        public static string Replace_all(string text, string find, string with)
        {
            return (text ?? "").Replace(find, with);
        }

        /// <summary>The value is set: not null and not empty.</summary>
        public static bool proc_isset(string value, string empty)
        {
            return value != null && value != empty;
        }

        /// <summary>The rows of posted JSON ({str1: the name, str2: the value} ...), wfnc.get_array.</summary>
        public static wfnc.array_struct[] Explode(string data)
        {
            return wfnc.get_array(data);
        }
    }

    public partial class cls_report_dynamic_row
    {
        /// <summary>The rows of a dynamic report's query.</summary>
        public static DataTable report_dynamic_row(string report_dynamic_id, string query)
        {
            return new MSSQL().Select(query);
        }
    }

    public partial class cls_user_action
    {
        /// <summary>A report's rows as JSON; a test run answers only how many rows the report has.</summary>
        public static string user_action_column_info(string report_dynamic_id, string query, bool test)
        {
            DataTable dt = cls_report_dynamic_row.report_dynamic_row(report_dynamic_id, query);
            return test ? dt.Rows.Count.ToString() : fnc.rows_json(dt);
        }
    }

    public partial class cls_style_excel
    {
        /// <summary>
        /// An Excel file of the rows under temp/ of the site: the title (and the header and footer texts) in the
        /// first rows, then the columns' names and the rows. Its address; "not_set" when there are no rows.
        /// </summary>
        public string excel_create_new_by_datatable_fastreport(string header, string title, string footer, string footer_path, DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0) return "not_set";
            C1XLBook book = new C1XLBook();
            XLSheet sheet = book.Sheets[0];
            int r = 0;
            foreach (string line in new[] { title, header })
                if (!string.IsNullOrEmpty(line)) sheet[r++, 0].Value = line;
            for (int c = 0; c < dt.Columns.Count; c++)
                sheet[r, c].Value = dt.Columns[c].ColumnName;
            foreach (DataRow row in dt.Rows)
            {
                r++;
                for (int c = 0; c < dt.Columns.Count; c++)
                    sheet[r, c].Value = fnc.cstr(row[c]);
            }
            if (!string.IsNullOrEmpty(footer)) sheet[r + 1, 0].Value = footer;
            string dir = Path.Combine(HttpRuntime.AppDomainAppPath ?? Program.path ?? "", "temp");
            Directory.CreateDirectory(dir);
            string name = "report_" + System.Guid.NewGuid().ToString("N") + ".xlsx";
            book.Save(Path.Combine(dir, name));
            return VirtualPathUtility.ToAbsolute("~/temp/" + name);
        }
    }
}
