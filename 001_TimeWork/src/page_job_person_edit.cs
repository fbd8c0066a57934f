/*
 * Lets a user edit one person's job history. load returns the unit options, class data, that
 * person's whole job_person_log history newest first, and a job_child lookup built from earlier
 * entries. save validates its input and then appends a new dated log row. Existing rows are never
 * updated, so each change becomes another row, and a date that the person already uses is refused.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace TimeWork
{
    public class page_job_person_edit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ////驗證身分
            page_security.check_skin();
        }
        #region 頁面事件
        /// <summary>
        /// 讀取頁面
        /// </summary>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string row)
        {
            string[] result = new string[5];
            string tmp_code;

            // row is escaped once here and then concatenated directly into every query below, so
            // it must not be escaped again.
            row = sql_text(row);

            result[0] = page_security.library_job_unit(false, options.name_org, "全部工作單位", out tmp_code);
            result[1] = work_class.get_class();
            result[2] = work_class.return_tool_data("select job_person_row,job_person_code,job_person_level_id,job_person_title,job_person_log_date,job_person_log_detail,signoff from job_person_log where job_person_row='"+row+"' order by job_person_log_date desc;");

            // The chain works outward from the newest log date. It finds the highest log id on
            // that date, then the latest date among entries with a lower id, and then the
            // job_person unit for the row. For example, with entries id 7 and id 9 where id 9 is
            // newest, the date of entry 7 is used. If the person has a single entry, the date
            // comes out null and no job_child row matches.
            result[3] = work_class.return_tool_data("select job_unit_code from job_child where job_child_code<=(" +
                "select job_unit_code from job_person where job_person_row=(" +
                "select job_person_row from job_person_log where job_person_row ='" + row + "' and job_person_log_date=(" +
                "select max(job_person_log_date) from job_person_log where job_person_row='" + row + "' and job_person_log_id<(" +
                "select max(job_person_log_id) from job_person_log where job_person_row='" + row + "' and job_person_log_date=(" +
                "select max(job_person_log_date) from job_person_log where job_person_row='" + row + "')))))" +
                "and job_child_child in(" +
                "select job_unit_code from job_person where job_person_row=(" +
                "select job_person_row from job_person_log where job_person_row ='" + row + "' and job_person_log_date=(" +
                "select max(job_person_log_date) from job_person_log where job_person_row='" + row + "' and job_person_log_id<(" +
                "select max(job_person_log_id) from job_person_log where job_person_row='" + row + "' and job_person_log_date=(" +
                "select max(job_person_log_date) from job_person_log where job_person_row='" + row + "')))));");

            return result;
        }
        /// <summary>
        /// 儲存
        /// </summary>
        /// <param name="row"></param>
        /// <param name="prow"></param>
        /// <param name="job_id"></param>
        /// <param name="job_level_id"></param>
        /// <param name="job_title"></param>
        /// <param name="date"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string row,string prow, int job_id, string job_level_id, string job_title, string date, string detail)
        {
            // Both the person row and prow must pass check_freecode before any database work
            // starts.
            if (page_security.check_freecode(prow) || page_security.check_freecode(row))
            {
                return "請選擇人員！";
            }

            // An empty level or the placeholder text is refused. A null level_id throws instead.
            if (job_level_id.Equals("") ||job_level_id.Equals("尚未規劃"))
            {
                return "請選擇部屬位置！";
            }

            if (!system_tool.format_regexp("date", date))
            {
                return "生效日 為空白，請選擇日期！";
            }

            // The same-date check below returns before any insert, which keeps one entry per
            // person per effective date.
            MSSQL link = new MSSQL();

            //檢查編輯時間是否重复
            if (link.Select("select job_person_log_date from job_person_log where job_person_log_date='" + system_tool.format_date(date) + "' and job_person_row='" + sql_text(row) + "';").Rows.Count > 0)
            {
                return "生效日 與目前紀錄重复，請變更生效日！";
            }

            //修改
            if (link.DoCommand("insert into job_person_log(job_person_row,job_person_code,job_person_level_id,job_person_title,job_person_log_date,job_person_log_detail,signoff,log_user ) " +
                "values('"+sql_text(row)+ "','" + job_id + "','" + sql_text(job_level_id) + "','" + work_class.return_tool_data("select isnull(job_person_title,'') from job_person where job_person_code='" + job_id + "' and signoff=0;") + "','" + system_tool.format_date(date) + "','" + sql_text(detail) + "',0,'" + page_security.get_account() + "');") == -1)
                return "失敗，請聯絡系統管理單位";

            // Reached only when the insert did not return -1. The picture call uses prow, while
            // the log row is keyed by row.
            file_utility.write_picture("emp_photo", prow,"");

            return "成功";
        }

        /// <summary>
        /// SQL 字串跳脫
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string sql_text(string value)
        {
            // Doubles single quotes for embedding in quoted SQL literals, and passes null through
            // unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
    }
}
