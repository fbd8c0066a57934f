/*
 * Builds the data for a settings grid from two tables: a fixed list of eleven labelled entries
 * with ids 1 to 11, and the rows of request_fnc read from the database. In each database row
 * except three named functions, the values under columns 9, 10 and 11 are blanked. Both tables go
 * back to the caller as one JSON array, with the database rows first. Nothing is written back to
 * the database.
 */
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public class page_request_list_setting : System.Web.UI.Page
    {
        /// <summary>
        /// Page method callable from client script with session access; it takes no input and
        /// rebuilds both tables on every call.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {
            MSSQL m_mssql = new MSSQL();
            // Each fixed entry gets an id, a display text, an empty root and state "1". Ids 9 to
            // 11 share their names with the request_fnc columns blanked below.
            DataTable dt = new DataTable("root");
            dt.Columns.Add("id"); //request_fnc
            dt.Columns.Add("text");
            dt.Columns.Add("root");
            dt.Columns.Add("state");
            dt.Columns.Add("icon");


            // Entries 1 and 2 never set icon, so it stays DBNull, while entries 3 to 11 set it to
            // an empty string.
            DataRow dr_key_root1 = dt.NewRow();
            dr_key_root1["id"] = "1";
            dr_key_root1["text"] = "通訊";
            dr_key_root1["root"] = "";
            dr_key_root1["state"] = "1";
            dt.Rows.Add(dr_key_root1);

            DataRow dr_key_root2 = dt.NewRow();
            dr_key_root2["id"] = "2";
            dr_key_root2["text"] = "功能";
            dr_key_root2["root"] = "";
            dr_key_root2["state"] = "1";
            dt.Rows.Add(dr_key_root2);

            DataRow dr_key_root3 = dt.NewRow();
            dr_key_root3["id"] = "3";
            dr_key_root3["text"] = "報表";
            dr_key_root3["root"] = "";
            dr_key_root3["state"] = "1";
            dr_key_root3["icon"] = "";
            dt.Rows.Add(dr_key_root3);

            DataRow dr_key_root4 = dt.NewRow();
            dr_key_root4["id"] = "4";
            dr_key_root4["text"] = "圖表";
            dr_key_root4["root"] = "";
            dr_key_root4["state"] = "1";
            dr_key_root4["icon"] = "";
            dt.Rows.Add(dr_key_root4);

            DataRow dr_key_root5 = dt.NewRow();
            dr_key_root5["id"] = "5";
            dr_key_root5["text"] = "上層主管";
            dr_key_root5["root"] = "";
            dr_key_root5["state"] = "1";
            dr_key_root5["icon"] = "";
            dt.Rows.Add(dr_key_root5);

            DataRow dr_key_root6 = dt.NewRow();
            dr_key_root6["id"] = "6";
            dr_key_root6["text"] = "跨部門主管";
            dr_key_root6["root"] = "";
            dr_key_root6["state"] = "1";
            dr_key_root6["icon"] = "";
            dt.Rows.Add(dr_key_root6);

            DataRow dr_key_root7 = dt.NewRow();
            dr_key_root7["id"] = "7";
            dr_key_root7["text"] = "HR 人資人員";
            dr_key_root7["root"] = "";
            dr_key_root7["state"] = "1";
            dr_key_root7["icon"] = "";
            dt.Rows.Add(dr_key_root7);

            DataRow dr_key_root8 = dt.NewRow();
            dr_key_root8["id"] = "8";
            dr_key_root8["text"] = "HR 人資主管";
            dr_key_root8["root"] = "";
            dr_key_root8["state"] = "1";
            dr_key_root8["icon"] = "";
            dt.Rows.Add(dr_key_root8);

            DataRow dr_key_root9 = dt.NewRow();
            dr_key_root9["id"] = "9";
            dr_key_root9["text"] = "HR人資副理";
            dr_key_root9["root"] = "";
            dr_key_root9["state"] = "1";
            dr_key_root9["icon"] = "";
            dt.Rows.Add(dr_key_root9);

            DataRow dr_key_root10 = dt.NewRow();
            dr_key_root10["id"] = "10";
            dr_key_root10["text"] = "HR人資經理";
            dr_key_root10["root"] = "";
            dr_key_root10["state"] = "1";
            dr_key_root10["icon"] = "";
            dt.Rows.Add(dr_key_root10);

            DataRow dr_key_root11 = dt.NewRow();
            dr_key_root11["id"] = "11";
            dr_key_root11["text"] = "系統管理員";
            dr_key_root11["root"] = "";
            dr_key_root11["state"] = "1";
            dr_key_root11["icon"] = "";
            dt.Rows.Add(dr_key_root11);

            // Sorted by request_fnc so the database rows reach the caller in that column's order.
            DataTable tmp_dt = m_mssql.Select("SELECT * FROM [request_fnc] ORDER BY request_fnc");
            for (int i = 0; i < tmp_dt.Rows.Count; i++)
            {
                string chk = tmp_dt.Rows[i]["request_fnc"].ToString();
                // Only rows whose request_fnc is "1", "資訊部工程師" or "發送全區通知" keep their values under
                // columns 9, 10 and 11; every other row has them set to empty strings.
                if (chk != "1" && chk != "資訊部工程師" && chk != "發送全區通知")
                {
                    // The edit touches only the in-memory DataTable. Columns named "9", "10" and
                    // "11" must exist in request_fnc, or the DataRow indexer throws.
                    tmp_dt.Rows[i]["9"] = "";
                    tmp_dt.Rows[i]["10"] = "";
                    tmp_dt.Rows[i]["11"] = "";
                }
            }
            // Joins the two converted tables inside brackets, giving a two-element array: index 0
            // holds the request_fnc rows and index 1 the fixed entries.
            return "[" + MSSQL.fn_convert_datatableToJson(tmp_dt) + "," + MSSQL.fn_convert_datatableToJson(dt) + "]";
        }
    }
}
