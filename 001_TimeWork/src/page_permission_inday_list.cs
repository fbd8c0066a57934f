using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    /// <summary>
    /// Lists in-day range permissions whose source is change_status_customer for a date range.
    /// </summary>
    public class page_permission_inday_list : System.Web.UI.Page
    {
        protected user_control.wuc_btn_select_person wuc_btn_select_person;

        protected void Page_Load(object sender, EventArgs e)
        {
            function.init("page_init(" + this.Title + ")");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] res = new string[3];
            // Slot 0 selects the inday_range search form, and slots 1 and 2 prefill its dates. The
            // page size is not returned.
            res[0] = ((int)static_data.Search_Type.inday_range).ToString();
            string loadSDate, loadEDate;
            int loadPageSize;
            static_data.getLoad(HttpContext.Current, out loadSDate, out loadEDate, out loadPageSize);
            res[1] = loadSDate;
            res[2] = loadEDate;
            return res;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            string worker_id = "", sdate, edate;
            int pageSize;
            static_data.getLoad(HttpContext.Current, out sdate, out edate, out pageSize);
            string kind = "";
            if (!String.IsNullOrEmpty(data))
            {
                // The literal text "null" means no filter, and getLoad's dates then apply.
                if (data != "null")
                {
                    foreach (string row in data.Split(static_data.rowSplit))
                    {
                        // Each row is a key and a value joined by colSplit. A row without colSplit
                        // throws at index 1.
                        string key = row.Split(static_data.colSplit)[0].Replace(" ", "");
                        string value = row.Split(static_data.colSplit)[1];
                        // These values are pasted unquoted into IN (...), so anything other than
                        // digits and commas clears them. An empty worker_id becomes the user's own
                        // workers.
                        if (key == "worker_id") worker_id = isIdList(value) ? value : ""; else
                        if (key == "sdate") sdate = value; else
                        if (key == "edate") edate = value; else
                        if (key == "kind") kind = isIdList(value) ? value : "";
                    }
                }
            }
            string[] res = new string[3];
            res[0] = "true";
            if (worker_id == "") worker_id = user.getWorkerIds(user.access_kind.own);
            if (kind != "") kind = " AND [p].[kind] IN (" + kind + ")";
            string message;
            // On a bad range, res[0] stays "true" with the message in res[1] and res[2] null.
            if (!date.checkYearMonth(sdate, edate, out message))
            {
                res[1] = message;
                return res;
            }

            MSSQL mssql = new MSSQL();
            // The dates are quoted, hence sqlText. Rows on the same date are ordered by sday
            // descending.
            string sql = "SELECT * FROM " +
                " [permission] AS [p] " +
                " INNER JOIN [worker] AS [w] ON [w].[worker_id] = [p].[worker_id] " +
                " LEFT JOIN [curve] AS [c] ON [c].[i_curve] = [w].[curve_id] " +
                " LEFT JOIN [group] AS [g] ON [g].[group_id] = [w].[group_id] " +
                " LEFT JOIN [program] AS [pro7] ON [pro7].[program_id] = [p].[program_id] " +
                " LEFT JOIN [program] AS [pro16] ON [pro16].[program_id] = [p].[program_id2] " +
                " WHERE [p].[source_type]=" + Convert.ToInt32(static_data.calc_in_day_status.change_status_customer) + " AND [p].[kind] = " + Convert.ToInt32(static_data.in_day.kind_permission_inday_range) +
                " AND [w].[worker_id] IN (" + worker_id + ") " + kind +
                " AND [p].[date] <= '" + sqlText(edate) + "' AND [p].[date] >= '" + sqlText(sdate) + "'" +
                " ORDER BY [p].[date] DESC, [p].[sday] DESC";
            DataTable dt = mssql.Select(sql);
            DataTable dtPage = function.getDataTable();
            // permission_id stays hidden, and val1 and val2 are shown as the from and to hours.
            dtPage.Rows.Add(new object[] { "permission_id", "ردیف", "hidden", "true" });
            dtPage.Rows.Add(new object[] { "worker_id", "کد پرسنلی", "right", "true" });
            dtPage.Rows.Add(new object[] { "name", "نام و نام خانوادگی", "right", "true" });
            dtPage.Rows.Add(new object[] { "date", "تاریخ", "center", "true" });
            dtPage.Rows.Add(new object[] { "val1", "از ساعت", "center", "true" });
            dtPage.Rows.Add(new object[] { "val2", "تا ساعت", "center", "true" });
            dtPage.Rows.Add(new object[] { "status", "وضعیت", "center", "true" });
            dtPage.Rows.Add(new object[] { "description", "توضیحات", "wrap", "true" });
            function.returnJson(ref res[1], dtPage, "columns");
            function.returnJson(ref res[2], dt, "");
            return res;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            // Only digit and comma lists reach the update. Anything else returns the not-found
            // message.
            if (String.IsNullOrEmpty(code) || !isIdList(code)) return "رکورد موجود نمی باشد";
            MSSQL mssql = new MSSQL();
            // The row is not removed. Its status returns to customer and both program ids are
            // zeroed.
            mssql.DoCommand("UPDATE [permission] SET [status] = " + Convert.ToInt32(static_data.calc_in_day_status.customer) + ", [program_id] = 0, [program_id2] = 0 WHERE [permission_id] = " + code, true);
            return "true";
        }

        private static bool isIdList(string value)
        {
            // Empty input is rejected, but stray commas such as "1,,2" still pass.
            if (String.IsNullOrEmpty(value)) return false;
            foreach (char ch in value)
                if ((ch < '0' || ch > '9') && ch != ',') return false;
            return true;
        }

        private static string sqlText(string value)
        {
            // Null passes through. Quotes are doubled, so ab'c becomes ab''c.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
