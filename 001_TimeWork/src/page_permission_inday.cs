using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    /// <summary>
    /// Edit dialog for one in-day permission record and its request list.
    /// </summary>
    public class page_permission_inday : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            function.init("page_init(" + this.Title + ")");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string row)
        {
            string[] res = new string[3];
            MSSQL mssql = new MSSQL();
            // res[0] holds the request records. res[1] and res[2] describe the edited row, or are
            // empty for a new entry.
            res[0] = function.DataTableToJson(cls_request.wsr_load_records(cls_request.dt_request, "wsr_save_insert(" + cls_request.search_args + ")", "permission"), "inday_row_permission");
            int rowId;
            if (!String.IsNullOrEmpty(row))
            {
                // "0", "undefined" and non-numeric text all mean a new entry. An id with no
                // matching row of kind at least kind_penalty_hours makes Rows[0] throw.
                if (row != "0" && row != "undefined" && int.TryParse(row, out rowId))
                {
                    DataTable dt = mssql.Select("SELECT TOP 1 * FROM [permission] AS [p] INNER JOIN [worker] AS [w] ON [w].[worker_id] = [p].[worker_id] WHERE [p].[kind] >= " + Convert.ToInt32(static_data.in_day.kind_penalty_hours) + " AND [p].[permission_id] = " + rowId);
                    res[1] = dt.Rows[0]["request_kind"].ToString();
                    res[2] = function.recordsInfo(dt, "inday_row_permission");
                    return res;
                }

            }
            res[1] = "";
            res[2] = "";
            return res;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int row, string prow, string data)
        {
            string day = "", val1 = "", val2 = "", kind = "", description = "";
            // A null data string or a row without colSplit throws here.
            foreach (string rowData in data.Split(static_data.rowSplit))
            {
                string key = rowData.Split(static_data.colSplit)[0].Replace(" ", "");
                string value = rowData.Split(static_data.colSplit)[1];
                if (key == "date") day = value; else
                if (key == "val1") val1 = value; else
                if (key == "val2") val2 = value; else
                if (key == "kind") kind = value; else
                if (key == "description") description = value;
            }
            // A kind must be chosen, and kind_unset counts as none.
            if (String.IsNullOrEmpty(kind) || kind == ((int)static_data.in_day.kind_unset).ToString()) return "نوع ساعت نا مشخص";
            if (String.IsNullOrEmpty(prow) && row == 0) return "ردیف نا مشخص";
            // With only a row id, the worker id is read from that permission. It must be a
            // customer-status penalty-hours record of source change_status_customer, or Rows[0]
            // throws.
            if (String.IsNullOrEmpty(prow) && row > 0) prow = new MSSQL().Select("SELECT TOP 1 [worker_id] FROM [permission] WHERE [source_type]=" + Convert.ToInt32(static_data.calc_in_day_status.change_status_customer) + "  AND [status] = " + Convert.ToInt32(static_data.calc_in_day_status.customer) + " AND [kind] = " + Convert.ToInt32(static_data.in_day.kind_penalty_hours) + " AND [permission_id] = " + row.ToString()).Rows[0][0].ToString();
            string res;
            // The day is checked for this worker before saving, and the check's message is
            // returned on failure.
            if (!date.checkInDay(prow, "", day, out res)) return res;
            return cls_request.wsr_save_modal(ref row, prow, day, val1, val2, kind, description, data);
        }

    }
}
