using System.Data;

namespace TimeWork
{
    /// <summary>What the report pages share: the persons of a selection and a report's header.</summary>
    public static partial class pub_Report
    {
        /// <summary>
        /// The person rows of a picker selection whose ids are separated by '/', as the comma list the
        /// engine runs; entries that are not whole numbers are dropped.
        /// </summary>
        public static string GetSubordinates_persons(string prow, int except_kind, int share_kind)
        {
            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
            foreach (string p in (prow ?? "").Split('/', ','))
            {
                long id;
                if (long.TryParse(p.Trim(), out id)) ids.Add(id.ToString());
            }
            return string.Join(",", ids);
        }

        /// <summary>The condition (" and ...") that narrows a list to what access of kind reaches: the whole list ("").</summary>
        public static string get_access_filter(user.access_kind kind)
        {
            return "";
        }

        /// <summary>The title [0] and the columns [1] of report code from tbl_report_list.</summary>
        public static string[] get_header(int code)
        {
            string[] res = new string[2];
            DataTable dt = new MSSQL().Select("select rptlst_title, rptlst_columns from tbl_report_list where rptlst_row_no = @code", "@code", code);
            res[0] = dt.Rows.Count == 0 ? "" : fnc.cstr(dt.Rows[0]["rptlst_title"]);
            res[1] = dt.Rows.Count == 0 ? "" : fnc.cstr(dt.Rows[0]["rptlst_columns"]);
            return res;
        }
    }
}
