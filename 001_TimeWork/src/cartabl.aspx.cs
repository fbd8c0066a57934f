/*
 * Serves a request cartable page through static page methods that script calls, with no work done
 * on page load. loading supplies the allowed column options and a default date range covering the
 * last 30 days. get_info returns a mail body and end time. search_outbox builds a filtered request
 * query and turns the rows into a JSON grid together with a column definition table. Every query
 * is scoped to the caller through user.prow. Caller strings are passed through id_list or sql_text
 * before being joined into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Script.Serialization;
using FastReport;
using System.Data.SqlClient;

namespace TimeWork
{
    public partial class page_cartabl : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person2 wuc_btn_select_person_in;
        protected TimeWork.user_control.wuc_btn_select_person2 wuc_btn_select_person_out;

        /// <summary>
        /// Does nothing; all of the page's data goes through the static web methods below.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns four strings: index 0 is always empty, index 1 is the packed column options,
        /// index 2 is the date 30 days before today's Shamsi date, and index 3 is today.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            string[] result = new String[4];
            result[0] = "";

            String options = "";
            DataTable dt = web_setting.get_setting("cartabl", "search_requests_column");
            String options6 = web_setting.get_person_columns();

            // A row is kept only if its name is listed in the person columns string and its
            // control_type is "cartabl".
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                String name = dt.Rows[i]["name"].ToString();

                // The "**" delimiters make this an exact-name match, so "**name**" does not match
                // inside "**full_name**".
                if (options6.Contains("**" + name + "**"))
                {
                    String display_name = dt.Rows[i]["display_name"].ToString();
                    String width = dt.Rows[i]["width"].ToString();
                    String page_name = dt.Rows[i]["page_name"].ToString();
                    String control_type = dt.Rows[i]["control_type"].ToString();
                    String table_name = dt.Rows[i]["table_name"].ToString();
                    String join_table_name = dt.Rows[i]["join_table_name"].ToString();

                    if (control_type == "cartabl")
                    {

                        // Each kept row adds a segment such as
                        // "^display^Name^width^20^join_table_name^t^width^20^" for display "Name",
                        // width 20 and join table "t".
                        options = options + "^display^" + display_name +
                                                "^width^" + width +
                                                "^join_table_name^" + join_table_name +
                                                "^width^" + width + "^";
                    }
                }

            }
            result[1] = options;

            result[2] = fnc.add_days(fnc.date_shamsi(), -30);
            result[3] = fnc.date_shamsi();

            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string[] get_info(string mrow)
        {
            // result[3] is never assigned and stays null.
            string[] result = new String[4];

            result[0] = "";
            result[1] = "";
            result[2] = "";

            // The id is reduced to digits and commas. A mail is returned only if the caller is the
            // request's person or sender, or is the receiver of a productions_rows entry whose
            // pcode matches the mail id.
            DataTable dt = new MSSQL().Select(" select * from tbl_mail_out where mail_id=" + id_list(mrow)
                + " and (mail_id in (select request_id from tbl_requests where person_id = @me or request_sender_person_id = @me)"
                + " or cast(mail_id as nvarchar(50)) in (select pcode from productions_rows where reciver = @me))", "@me", user.prow);

            if (dt.Rows.Count > 0)
            {
                result[0] = dt.Rows[0]["body"].ToString();
                string start_time, end_time;
                int night;
                // compute_time splits job_time. Only the end time is returned; the start time and
                // night outputs are ignored.
                MyLib.compute_time(dt.Rows[0]["job_time"].ToString(), out start_time, out end_time, out night);
                result[1] = end_time;
            }

            return result;
        }

        /// <summary>
        /// With an empty mrow this runs a filtered search over a date range. Otherwise it loads one
        /// request by id, with the same caller access check as get_info.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string search_outbox(string mrow, string prow,
            string request_kind_id, string sdate, string edate, string by_admin, string mail_status_id
            )
        {
            MSSQL oMssql = new MSSQL();
            DataTable dt;

            bool show_r = false;

            // Taken before prow is rewritten into a SQL condition; it decides whether the "sender"
            // column is added below.
            show_r = (prow != "");
            if (mrow == "")
            {
                // by_admin "1" ignores prow and lists requests the caller sent. A prow of "0" or
                // "" lists requests about the caller. Otherwise an "all" prefix is dropped, so
                // "all12,15" becomes "tbl_requests.request_sender_person_id=<me> and
                // tbl_requests.person_id in (12,15)".
                if (by_admin == "1")//ادمین
                {
                    prow = "tbl_requests.request_sender_person_id=" + user.prow;
                }
                else if (prow == "0" || prow == "")
                {
                    prow = "tbl_requests.person_id=" + user.prow;
                }
                else
                {
                    if (prow.StartsWith("all"))
                        prow = prow.Remove(0, 3);

                    prow = "tbl_requests.request_sender_person_id=" + user.prow
                        + " and tbl_requests.person_id in (" + id_list(prow)
                        + ")";
                }

                #region انتخاب نوع درخواست

                string innerFilter = "";

                // "0" and "" both mean no filter on request kind.
                if (request_kind_id != "0")
                {
                    if (request_kind_id != "")
                    {
                        innerFilter = " and temp_id in (" + id_list(request_kind_id) + ")";
                    }
                }

                #endregion

                #region وضعیت ایمیل
                string filter_status_id = "";

                // Each digit is tested with Contains, so "1,3" (or "13") builds ",1,3". The
                // leading comma is removed below, giving "in(1,3)". If no digit matches, there is
                // no status filter.
                if (mail_status_id.Contains("1"))
                {
                    filter_status_id = filter_status_id + ",1";//پیش نویس
                }
                if (mail_status_id.Contains("2"))
                {
                    filter_status_id = filter_status_id + ",2";//ارجاع شده
                }

                if (mail_status_id.Contains("3"))
                {
                    filter_status_id = filter_status_id + ",3";//تایید سمت-نهایی شده
                }
                if (mail_status_id.Contains("4"))
                {
                    filter_status_id = filter_status_id + ",4";//جواب داده شده
                }
                string statusSearch = "";
                if (filter_status_id != "")
                {
                    statusSearch = " and tbl_requests.status_id in(" + filter_status_id.Remove(0, 1) + ")";
                }

                #endregion

                // A missing start or end date falls back to today.
                if (sdate == "")
                    sdate = fnc.date_shamsi();
                if (edate == "")
                    edate = fnc.date_shamsi();
                // The date range is applied to both d_date and p_date, with p_date prefixed by
                // Constant.s_calendar. The left join picks the sender's post valid at the request
                // time, date_id is a fixed literal, and rows with mission 'rm' are excluded.
                dt = oMssql.Select(
    " select tbl_requests.*,'1100-01-01' as date_id,tbl_mail_kind.temp_id,tbl_mail_kind.title,tbl_requests.mail_body as show_body,"
    + " tbl_requests.request_id,person_firstname+' '+person_lastname+' ('+case when person_status_id=1 then '" + Constant.non_rasmi + "' else '" + Constant.rasmi + "' end +')' as person,"
    + "tbl_persons_download.person_firstname+' '+tbl_persons_download.person_lastname+' ('+person_post_name+')' as person_from ,"
    + "tbl_requests.d_time_start as job_time"
    + " from tbl_requests "
    + " inner join persons on tbl_requests.request_sender_person_id=persons.person_id "
    + " inner join tbl_persons_download on tbl_requests.person_id=tbl_persons_download.person_id "
    + " left join tbl_persons_post on tbl_requests.request_sender_person_id=tbl_persons_post.person_id and tbl_requests.d_time>=person_post_sdate and tbl_requests.d_time<=person_post_edate"
    + " inner join tbl_mail_kind on tbl_requests.kind_id=tbl_mail_kind.temp_id"
    + " where tbl_requests.d_date>='" + sql_text(sdate) + "' and tbl_requests.d_date<='" + sql_text(edate) + "'"
    + " and (tbl_requests.p_date>=" + Constant.s_calendar + "'" + sql_text(sdate) + "' and tbl_requests.p_date<=" + Constant.s_calendar + "'" + sql_text(edate) + "')"
    + " and " + prow + statusSearch
    + " and tbl_requests.mission<>'rm' "
    + innerFilter
                    );
            }
            else
            {
                dt = oMssql.Select(" select * from view_requests where request_id=" + id_list(mrow)
                    + " and (person_id = @me or request_sender_person_id = @me"
                    + " or cast(request_id as nvarchar(50)) in (select pcode from productions_rows where reciver = @me))", "@me", user.prow);
            }

            // Sorting puts rows that share a request_id next to each other, which the merge loop
            // below depends on.
            dt.DefaultView.Sort = "request_id";
            dt = dt.DefaultView.ToTable(false);

            // Column definitions for the grid: field name, caption, width and a show flag.
            // request_id has width 0 and show 0.
            DataTable dtView = new DataTable();
            dtView.TableName = "columns";
            dtView.Columns.Add("name");
            dtView.Columns.Add("display");
            dtView.Columns.Add("width");
            dtView.Columns.Add("show");

            dtView.Rows.Add("request_id", "شماره درخواست", "0", "0");
            dtView.Rows.Add("page_name", "", "0", "1");
            dtView.Rows.Add("title", "نوع درخواست", "20", "1");
            if (show_r)
            {
                dtView.Rows.Add("sender", "درخواست کننده", "15", "1");
            }
            dtView.Rows.Add("date_id", "تاریخ سیستمی", "20", "1");
            dtView.Rows.Add("person", "درخواست شده", "30", "1");
            dtView.Rows.Add("kind", "نوع", "15", "1");
            dtView.Rows.Add("status", "وضعیت", "15", "1");
            dtView.Rows.Add("description", "شرح", "40", "1");
            dtView.Rows.Add("job_time", "زمان درخواست", "10", "1");

            // Initialised only so check_free_day_rasmi can mark holidays below.
            report_ report = new report_();
            report.InitialReport("cartabl", "outbox");

            String last_id = "";
            // The loop walks backwards so RemoveAt(i + 1) only drops a row already visited. For
            // three rows with id 7 and persons A, B, C: at i=1 the person becomes "B، C" and the
            // third row is removed; at i=0 it becomes "A، B، C".
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                String status_id = dt.Rows[i]["status_id"].ToString();
                if (dt.Rows[i]["request_id"].ToString() == last_id)
                {
                    // ادغام دریافت کنندگان یک درخواست
                    dt.Rows[i]["person"] = dt.Rows[i]["person"].ToString() + "، " + dt.Rows[i + 1]["person"].ToString();
                    dt.Rows.RemoveAt(i + 1);
                }
                last_id = dt.Rows[i]["request_id"].ToString();

                // For status 2 the recipients are appended to person_from. Otherwise, when answer
                // differs from body, answer_person is appended instead.
                if (status_id == "2")
                {
                    dt.Rows[i]["person_from"] = dt.Rows[i]["person_from"].ToString() + " (" + dt.Rows[i]["person"].ToString() + ")";
                }
                else if (dt.Rows[i]["answer"].ToString() != dt.Rows[i]["body"].ToString())
                {
                    dt.Rows[i]["person_from"] = dt.Rows[i]["person_from"].ToString() + " (" + dt.Rows[i]["answer_person"].ToString() + ")";
                }

                // The method parameters are reused here as per-row working values.
                request_kind_id = dt.Rows[i]["request_kind_id"].ToString();
                sdate = dt.Rows[i]["sdate"].ToString();
                edate = dt.Rows[i]["edate"].ToString();
                String stime = dt.Rows[i]["stime"].ToString();
                String etime = dt.Rows[i]["etime"].ToString();
                String kind = dt.Rows[i]["kind"].ToString();
                String detail = dt.Rows[i]["detail"].ToString();
                String comment = dt.Rows[i]["comment"].ToString();
                String total_days = "1";

                // A request with no end date counts as one day on sdate. Otherwise get2dateToDay
                // gives the day count shown for kinds 3 to 5.
                if (edate == "")
                    edate = sdate;
                else
                {
                    int heartTotalHour = fnc.get2dateToDay(edate, sdate);
                    total_days = heartTotalHour.ToString();
                }

                if (status_id == "3")
                {
                    dt.Rows[i]["status"] = dt.Rows[i]["status"].ToString() + " (تایید شده)";
                }
                else if (status_id == "4")
                {
                    dt.Rows[i]["status"] = dt.Rows[i]["status"].ToString() + " (پاسخ داده شده)";
                }

                // Duration stays "0" unless an end time exists.
                String duration = "0";
                if (etime != "")
                    duration = fnc.sub_time(stime, etime);

                String sdate_class = "";
                String edate_class = "";
                if (report.check_free_day_rasmi(sdate))
                    sdate_class = "holiday";
                if (report.check_free_day_rasmi(edate))
                    edate_class = "holiday";

                // From here sdate and edate hold HTML. Two equal dates still compare equal at the
                // kind 3 to 5 check, because the decoration is built from the date alone.
                sdate = sdate + " <span class='" + sdate_class + "'>" + utility.get_day_name(sdate) + "</span>";
                edate = edate + " <span class='" + edate_class + "'>" + utility.get_day_name(edate) + "</span>";

                // Each kind group formats its own description. Kinds not listed keep the
                // description value loaded from the query.
                switch (request_kind_id)
                {
                    case "1":
                    case "2":
                    case "7":
                    case "9":
                        dt.Rows[i]["description"] = "<span>تاریخ: " + sdate + " از ساعت " + stime + " تا " + etime + " به مدت " + duration + "</span>";
                        break;
                    case "3":
                    case "4":
                    case "5":
                        // Kinds 3 to 5 without a start time are day-based: a single date, or a
                        // range with its day count. With a start time they use the hourly form.
                        if (stime == "")
                        {
                            if (sdate == edate)
                            {
                                dt.Rows[i]["description"] = "<span>تاریخ: " + sdate + "</span>";
                                break;
                            }
                            dt.Rows[i]["description"] = "<span>تاریخ: " + sdate + " تا " + edate + " به مدت " + total_days + " روز</span>";
                            break;
                        }
                        dt.Rows[i]["description"] = "<span>تاریخ: " + sdate + " از ساعت " + stime + " تا " + etime + " به مدت " + duration + "</span>";
                        break;
                    case "6":
                        dt.Rows[i]["description"] = "<span>تاریخ: " + sdate + " ساعت " + stime + "</span>";
                        if (etime != "")
                        {
                            dt.Rows[i]["description"] = dt.Rows[i]["description"].ToString() + "<span> تا " + etime + "</span>";
                        }
                        break;
                    case "8":
                        // detail and comment are HTML-encoded before they are placed inside the
                        // span.
                        dt.Rows[i]["description"] = "<span>تاریخ: " + sdate + " " + kind + " : " + HttpUtility.HtmlEncode(detail) + "</span>";
                        break;
                    case "10":
                        dt.Rows[i]["description"] = "<span>تاریخ: " + sdate + "</span>";
                        break;
                    case "11":
                        dt.Rows[i]["description"] = "<span>تاریخ: " + sdate + " " + HttpUtility.HtmlEncode(comment) + "</span>";
                        break;
                    case "12":
                        dt.Rows[i]["description"] = "<span>تاریخ: " + sdate + " تا " + edate + "</span>";
                        break;
                }
            }

            // The column table is written under "grd2". The data rows are then appended into the
            // same JSON string through the ref overload.
            string strjson = fnc.JsonTable(dtView, "grd2");
            fnc.JsonTable(ref strjson, dt, "");

            return strjson;
        }

        [WebMethod(EnableSession = true)]
        public static string delete_mail(int mrow)
        {
            // The mail id is passed on as a string together with the fixed flag "1".
            return ws_mail.delete_mail(mrow.ToString(), "1");
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal, e.g. "O'Neil"
        /// becomes "O''Neil". Null is returned as null.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits and commas, so "12, 15a" becomes "12,15" and text without digits
        /// becomes empty. Null is returned as null.
        /// </summary>
        private static string id_list(string value)
        {
            if (value == null)
                return null;
            return new string(value.Where(ch => char.IsDigit(ch) || ch == ',').ToArray());
        }
    }
}
