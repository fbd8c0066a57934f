/*
 * Backs a page for entering or editing one daily permission request. The client first calls load
 * to get the request-kind list and, for an existing record, its stored fields. It calls
 * request_change when the selected kind changes, to get an optional HTML detail block. Finally it
 * calls save, which parses the delimited field string, checks a few fields, and hands the whole
 * string to J_Permission_Daily.save. Each of these web methods is static and session-enabled, so
 * it keeps no per-page state; every call reads its inputs afresh.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public class page_permission_daily : System.Web.UI.Page
    {
        /// <summary>
        /// The menu is built on every request, postbacks included, and (char)10 is passed through
        /// unchanged.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            c_control.load_menu(this, (char)10);
        }

        /// <summary>
        /// Returns three strings: [0] the record's request kind, [1] the record serialized by
        /// data_table_to_string, and [2] the request kinds offered in the selector, ordered by
        /// kind.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string row)
        {
            string[] result = new string[3];
            MSSQL ms = new MSSQL();
            // The default selector lists only the kinds that c_control.permitted_kinds allows.
            result[2] = c_manager.data_rows_to_string(
                       cls_request.dt_request.Select("kind in (" + c_control.permitted_kinds() + ")", "kind"), "title");

            // The values "-1", "0" and "sel" all mean no stored record is chosen, so only the
            // default kind list is returned and slots 0 and 1 are empty strings.
            if (row != "-1" && row != "0" && row != "sel")
            {
                DataTable dt = ms.Get_DataTable("Sp_GetPermission_psel:psrow=" + row);

                // The filter is widened with "kind=<record kind> or", so a record whose kind is no
                // longer permitted still finds its own kind in the selector.
                result[2] = c_manager.data_rows_to_string(
                                cls_request.dt_request.Select("kind=" + dt.Rows[0]["request_kind"].ToString()
                                    + " or kind in (" + c_control.permitted_kinds() + ")", "kind"), "title");
                result[0] = dt.Rows[0]["request_kind"].ToString();
                result[1] = c_manager.data_table_to_string(dt, "title");
            }
            else
            {
                result[0] = "";
                result[1] = "";

            }

            return result;
        }

        /// <summary>
        /// Looks up the kind by its code in cls_request.dt_request and builds an HTML fragment of
        /// limits for it; the caller gets an empty string when the kind has no details.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string request_change(int code)
        {
            DataRow[] dr = cls_request.dt_request.Select("kind=" + code);
            // The first row matching the code is used, so the code must exist in dt_request.
            if (dr[0]["have_detail"].ToString() == "Yes")
            {
                string html_detail = "<h4><b>" + "جزئیات درخواست" + "</b></h4>";
                // max_impact picks between two sets of limit lines: three lines when it is "Yes",
                // four otherwise.
                if (dr[0]["max_impact"].ToString() == "Yes")
                {
                    html_detail += "<h5>" +
                    "<b>" + "حداکثر روز های قابل ثبت کارکرد مانده در ماه: " + "</b>" +
                    "<span>" + "20" + "</span>" +
                    "</h5>";
                    html_detail += "<h5>" +
                     "<b>" + "حداکثر روز های قابل ثبت مرخصی روزانه در ماه: " + "</b>" +
                     "<span>" + "20" + "</span>" +
                     "</h5>";
                    html_detail += "<h5>" +
                     "<b>" + "حداکثر روز های قابل ثبت مرخصی ساعتی در ماه: " + "</b>" +
                     "<span>" + "20" + "</span>" +
                     "</h5>";
                }
                else
                {
                    html_detail += "<h5>" +
                    "<b>" + "حداکثر روز های قابل ثبت بی مورد در ماه: " + "</b>" +
                    "<span>" + "20" + "</span>" +
                    "</h5>";
                    html_detail += "<h5>" +
                     "<b>" + "حداکثر روز های قابل ثبت مرخصی روزانه در ماه: " + "</b>" +
                     "<span>" + "20" + "</span>" +
                     "</h5>";
                    html_detail += "<h5>" +
                    "<b>" + "حداکثر روز های قابل ثبت مرخصی استعلاجی: " + "</b>" +
                    "<span>" + "20" + "</span>" +
                    "</h5>";
                    html_detail += "<h5>" +
                    "<b>" + "حداکثر روز های قابل ثبت مرخصی استحقاقی در ماه" + "</b>" +
                    "<span>" + "20" + "</span>" +
                    "</h5>";

                }
                // This last line is appended in both branches.
                html_detail += "<h5>" +
                     "<b>" + "حداکثر روز های مجاز باقیمانده از مرخصی استحقاقی سال قبل: " + "</b>" +
                     "<span>" + "20" + "</span>" +
                     "</h5>";
                return html_detail;
            }
            return "";
        }

        /// <summary>
        /// Each item in data must contain static_data.colSplit, or indexing [1] throws. Only
        /// start_date, end_date, request_kind and description are extracted; the time, day and
        /// document-number fields are only validated here, and their values travel on inside data.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int row, string prow, string data)
        {
            string start_date = "";
            string end_date = "";
            string request_kind = "";
            string description = "";

            foreach (var item in data.Split(static_data.rowSplit))
            {
                // Spaces are removed from the field name only, not from the value.
                string field = item.Split(static_data.colSplit)[0].Replace(" ", "");
                string value = item.Split(static_data.colSplit)[1];

                switch (field)
                {

                    case "start_date":
                        start_date = value;
                        break;
                    case "end_date":
                        end_date = value;
                        break;
                    case "start_time":
                        if (!c_control.is_time(value))
                            return "ساعت شروع معتبر نیست.";
                        break;
                    case "end_time":
                        if (!c_control.is_time(value))
                            return "ساعت پایان معتبر نیست.";
                        break;
                    case "day":
                        if (c_control.to_int(value) == 0)
                            return "تعداد روز وارد نشده است.";
                        break;
                    case "doc_number":
                        // Any value that to_int turns into 0 is rejected unless it is literally
                        // "0", so a document number of zero is still accepted.
                        if (c_control.to_int(value) == 0 && value != "0")
                            return "شماره سند معتبر نیست.";
                        break;
                    case "request_kind":
                        request_kind = value;
                        break;
                    case "description":
                        description = value;
                        break;


                }
            }
            // When no personnel code is given for an existing record, the code is read back from
            // Tbl_personal_request by psrow.
            if (prow == "" && row > 0)
                prow = new MSSQL().Select("Select personal_code from Tbl_personal_request Where psrow=" + row).Rows[0][0].ToString();

            string error;
            if (!message.employee_valid(prow, "", start_date, out error))
            {
                return error;
            }

            // This runs after employee_valid, so the employee check sees the empty code first and
            // its error, if any, is returned before this one.
            if (prow == "" && row == 0)
                return "رکورد جاری جهت ویرایش/حذف انتخاب نشده است.";



            // row is passed by ref, so J_Permission_Daily.save can set it. The literal "-1" is
            // passed as given, and the raw data string is forwarded as well.
            return J_Permission_Daily.save(ref row, prow, start_date, end_date, "-1", request_kind, description, data);

        }
    }
}
