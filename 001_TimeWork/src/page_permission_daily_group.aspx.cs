/*
 * Backs a page that enters one daily permission request for several employees at once, or edits a
 * single stored request. load supplies the list of permitted request kinds. save parses the
 * delimited field string, checks the employee and the date range, and then works on
 * Tbl_personal_request with SQL text built by string concatenation. For an existing row it updates
 * that row; otherwise it inserts one row per comma-separated personnel code, skipping any code
 * that already has an overlapping request of the same kind. Each write is followed by a log entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public class page_permission_daily_group : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            c_control.load_menu(this, (char)10);
        }

        /// <summary>
        /// Only slot 1 is filled, with the request-kind selector built from the kinds that
        /// permitted_kinds allows.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] result = new string[2];
            MSSQL ms = new MSSQL();
            
            result[1] = J_Permission_Daily.request_kind_sel("kind in (" + c_control.permitted_kinds() + ")");

            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string kind_change(int code)
        {
            return "";
        }
       
        /// <summary>
        /// Returns [0] "ok" on success or "" on failure, and [1] the message to show. When row &gt;
        /// 0 the record is edited; otherwise prow is a comma-separated list of personnel codes to
        /// insert for.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] save(int row,string prow, string data)
        {
            string[] result = new string[3];
            string request_kind = "";
            string start_time = "";
            string end_time = "";
            string start_date = "";
            string end_date = "";
            string description = "";
            // Each item must contain static_data.colSplit, or indexing [1] throws. Field names are
            // matched after their spaces are removed, and names not listed in the switch are
            // ignored.
            foreach (var item in data.Split(static_data.rowSplit))
            {
                string field = item.Split(static_data.colSplit)[0].Replace(" ", "");
                string value = item.Split(static_data.colSplit)[1];

                switch (field)
                {

                    case "request_kind":
                        request_kind = value;
                        break;
                    case "start_time":
                        start_time = value;
                        break;
                    case "end_time":
                        end_time = value;
                        break;
                    case "start_date":
                        start_date = value;
                        break;
                    case "end_date":
                        end_date = value;
                        break;
                    case "description":
                        description = value;
                        break;

                }
            }


            // Validation order matters: the employee check runs first, then the date range, and
            // each returns on its first failure with an empty status.
            string error;
            if (!message.employee_valid(prow, "", start_date, out error))
            {
                result[0] = "";
                result[1] = error;
                return result;

            }
            // get_duration receives end_date first and start_date second; its result is written,
            // unchanged, into the duration column in both branches.
            int duration = message.get_duration(end_date, start_date);

            if (!message.permission_daily_date_valid(start_date, end_date, out error))
            {
                result[0] = "";
                result[1] = error;
                return result;
            }

            MSSQL ms = new MSSQL();
            // A positive row means edit mode. The personnel code is always re-read from the stored
            // record, replacing whatever the client sent.
            if (row > 0)
            {
                prow = ms.Select("Select personal_code from Tbl_personal_request Where psrow=" + row).Rows[0][0].ToString();
                // An empty stored code is treated as no record being selected.
                if (prow == "")
                {
                    result[0] = "";
                    result[1] = "رکورد جاری جهت ویرایش/حذف انتخاب نشده است.";
                    return result;
                }

                // This is an interval-overlap test: an existing request for days 5 to 10 and new
                // days 8 to 12 give 5 <= 12 and 10 >= 8, so it conflicts. The edited row itself is
                // excluded by psrow<>row, and any request kind counts here. The dates are compared
                // as text in SQL.
                if (ms.Select("Select psrow from Tbl_personal_request"
                                  + " Where personal_code='" + sql_text(prow)
                                    + "' and psrow<>" + row
                                    + " and start_date<='" + sql_text(end_date)
                                    + "' and end_date>='" + sql_text(start_date) + "'").Rows.Count > 0)
                {
                    result[0] = "";
                    result[1] = "قبلا در روز، ساعت و شرکت مورد نظر برای این پرسنل ، درخواست مرخصی ساعتی ثبت شده است.";
                    return result;
                }

                // The second argument true is passed to DoCommand unchanged. A result greater than
                // 0 is taken as success.
                if (ms.DoCommand(
                                 ("Update Tbl_personal_request set personal_code='" + sql_text(prow)
                                    + "',start_date='" + sql_text(start_date)
                                    + "',end_date='" + sql_text(end_date)
                                    + "',start_time='" + sql_text(start_time)
                                    + "',end_time='" + sql_text(end_time)
                                    + "',duration='" + duration
                                    + "',request_kind='" + sql_text(request_kind)
                                    + "',description=N'" + sql_text(description)
                                    + "' Where psrow=" + row
                              ), true) > 0)
                {
                    result[0] = "ok";
                    result[1] = "با موفقیت ویرایش شد.";

                }
                else
                {
                    result[0] = "";
                    result[1] = "خطا در ویرایش.";

                }

                // The log entry is written after the update attempt, whatever its result.
                log.log_insert(prow, log.log_kind.permission_daily, start_date,
                                        "request_kind," + c_control.get_request_kind_title(request_kind)
                                             + ",dates," + start_date
                                             + "," + end_date
                                             + "," + start_time
                                             + "," + end_time + ",");
            }
            else
            {
                // prow.Split always yields at least one element, so the loop runs at least once
                // and messages is never empty when it reaches Remove.
                string[] codes = prow.Split(',');
                string messages = "";
                for (int index = 0; index < codes.Length; index++)
                {
                    // Unlike edit mode, only requests of the same request_kind count as conflicts
                    // here. Each code is checked and inserted on its own, so one conflict does not
                    // stop the others.
                    if (ms.Select("Select psrow from Tbl_personal_request"
                                      + " Where personal_code='" + sql_text(codes[index])
                                        + "' and request_kind='" + sql_text(request_kind)
                                        + "' and start_date<='" + sql_text(end_date)
                                        + "' and end_date>='" + sql_text(start_date) + "'").Rows.Count > 0)
                    {
                        messages = messages + "," + codes[index] + " : قبلا ثبت شده است.";
                    }
                    else
                    {
                        ms.DoCommand(
                                    ("Insert into Tbl_personal_request (personal_code,start_date,end_date,start_time,end_time,duration,request_kind,description) values ('"
                                        + sql_text(codes[index])
                                        + "','" + sql_text(start_date)
                                        + "','" + sql_text(end_date)
                                        + "','" + sql_text(start_time)
                                        + "','" + sql_text(end_time)
                                        + "','" + duration
                                        + "','" + sql_text(request_kind)
                                        + "',N'" + sql_text(description)
                                        + "')"
                                  ), true);
                        // This detail string carries "--" after the kind key, where the edit-mode
                        // log has none.
                        log.log_insert(codes[index], log.log_kind.permission_daily, start_date,
                                                "request_kind,--," + c_control.get_request_kind_title(request_kind)
                                                     + ",dates," + start_date
                                                     + "," + end_date
                                                     + "," + start_time
                                                     + "," + end_time + ",");
                        messages = messages + "," + codes[index] + " : با موفقیت اضافه شد.";
                    }
                }
                result[0] = "ok";
                // Every message is prefixed with a comma, so removing the first character drops
                // the leading one. For example ",7 : ...,9 : ..." becomes "7 : ...,9 : ...". The
                // status is "ok" even when every code was skipped.
                result[1] = messages.Remove(0, 1);
            }
            return result;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and maps null to
        /// an empty string. Numeric values such as row and duration are concatenated without it.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
