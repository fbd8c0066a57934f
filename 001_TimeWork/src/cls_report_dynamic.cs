/*
 * Loads the stored SQL text of a dynamic report, fills in fixed placeholders and #name# filter
 * tokens, then either passes the query on for column information or runs it and exports the rows
 * to Excel. Both public methods return a four-slot string array: slot 1 carries the payload or a
 * message, and slot 3 carries the status.
 */
using System.Linq;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static TimeWork.wfnc;

namespace TimeWork
{
    class cls_report_dynamic
    {
        public cls_report_dynamic()
        { }

        /// <summary>
        /// Anything that does not parse as a long becomes "0", so only digits reach the SQL text.
        /// For example, "12a" gives "0" and "42" gives "42".
        /// </summary>
        private static string sql_id(string value)
        {
            long id;
            return long.TryParse(value, out id) ? id.ToString() : "0";
        }

        public static string[] run_report(int code, string filter, bool test)
        {
            string[] result_send = new string[4] { "", "", "", "not_set" };
            // code is an int, so the concatenated id can only be digits.
            string sql = "select top 1 query_text from x_report_dynamic_execute where state=1 and report_dynamic_id=" + code + " ";
            // Rows[0] throws if no active row matches the report id.
            string query = new MSSQL().Select(sql).Rows[0]["query_text"].ToString();
            // The user_id and faaliat_id placeholders become empty, pers_personel_id becomes a
            // single space, and report_user_id becomes "1".
            query = wfunctions.Replace_all(wfunctions.Replace_all(wfunctions.Replace_all(wfunctions.Replace_all(query, "{Request.QueryString[\"user_id\"]}", ""), "{Request.QueryString[\"pers_personel_id\"]}", " "), "{Request.QueryString[\"faaliat_id\"]}", ""), "{report_user_id}", "1");
            if(wfunctions.proc_isset(filter, ""))
            {
                if(wfunctions.proc_isset(query, ""))
                {
                    // Each exploded pair replaces #str1# with str2 in turn, so later pairs also
                    // see text inserted by earlier ones.
                    wfnc.array_struct[] ps = wfunctions.Explode(filter);
                    for(int i = 0, count_i = ps.Length;i < count_i;i += (1))
                    {
                        // A null value becomes empty, and single quotes are doubled, so O'Neil
                        // becomes O''Neil inside a SQL string literal.
                        query = wfunctions.Replace_all(query, "#" + ps[i].str1 + "#", (ps[i].str2 ?? "").Replace("'", "''"));
                    }
                }
            }
            result_send[1] = cls_user_action.user_action_column_info(code.ToString(), query, test);
            result_send[3] = "ok";
            return result_send;
        }

        public static string[] export_report(string report_dynamic_id, string export_id, string filter)
        {
            string[] result_send = new string[4] { "", "", "", "not_set" };
            MSSQL mydb = new MSSQL();
            // Both lookups pass their ids through sql_id, and a missing row makes the Rows[0]
            // reads below throw.
            System.Data.DataTable dt_1 = mydb.Select("select top 1 report_path, report_cartabl_id, header_footer_show_controller, footer_path from x_report_export where state=1 and x_report_export_id=" + sql_id(export_id) + " ");
            System.Data.DataTable dt_3 = mydb.Select("select top 1 report_cartabl_id, query_text from x_report_dynamic where state=1 and x_report_dynamic_id=" + sql_id(report_dynamic_id) + " ");
            string query = dt_3.Rows[0]["query_text"].ToString();
            string report_cartabl_id = dt_3.Rows[0]["report_cartabl_id"].ToString();
            query = wfunctions.Replace_all(wfunctions.Replace_all(wfunctions.Replace_all(wfunctions.Replace_all(query, "{Request.QueryString[\"user_id\"]}", ""), "{Request.QueryString[\"pers_personel_id\"]}", " "), "{Request.QueryString[\"faaliat_id\"]}", ""), "{report_user_id}", "1");
            if(wfunctions.proc_isset(filter, ""))
            {
                if(wfunctions.proc_isset(query, ""))
                {
                    wfnc.array_struct[] ps = wfunctions.Explode(filter);
                    for(int i = 0, count_i = ps.Length;i < count_i;i += (1))
                    {
                        query = wfunctions.Replace_all(query, "#" + ps[i].str1 + "#", (ps[i].str2 ?? "").Replace("'", "''"));
                    }
                }
            }
            // dt_3 is reused here to hold the rows returned by the built query.
            dt_3 = cls_report_dynamic_row.report_dynamic_row(report_dynamic_id, query);
            // Only this report path produces a file; any other path sets a fixed message instead.
            if(dt_1.Rows[0]["report_path"].ToString() == "x_dynamic_report_excel")
            {
                // The export row must share its report_cartabl_id with the report, otherwise a
                // fixed message is returned.
                if(dt_1.Rows[0]["report_cartabl_id"].ToString() == report_cartabl_id)
                {
                    // The exploded setting must hold at least three pairs, and they are passed in
                    // the order 1, 0, 2.
                    wfnc.array_struct[] headerFooter = wfunctions.Explode(dt_1.Rows[0]["header_footer_show_controller"].ToString());
                    string excelPath = new cls_style_excel().excel_create_new_by_datatable_fastreport(headerFooter[1].str2, headerFooter[0].str2, headerFooter[2].str2, dt_1.Rows[0]["footer_path"].ToString(), dt_3);
                    if(excelPath == "not_set")
                    {
                        result_send[3] = "not_set";
                        return result_send;
                    }
                    else
                    {
                        result_send[1] = excelPath;
                    }
                }
                else
                {
                    result_send[1] = "این خروجی برای این گزارش تعریف نشده است";
                }
            }
            else
            {
                result_send[1] = "فایل انتخاب شده هنوز بارگذاری نشده است";
            }
            // Status "1" is set for both the file and the message cases, so callers must read slot
            // 1 to tell them apart.
            result_send[3] = "1";
            return result_send;
        }

    }
}
