/*
 * Assigns job titles to one or more selected people by writing dated rows to job_person_log. load
 * returns the work-unit options and class data, plus a JSON view of one job_person row joined to
 * its active emp_person row when a row id is given. add turns its "1" flags into booleans and
 * hands off to add_personnel. For each person, add_personnel either closes that person's newest
 * open log entry or inserts a new dated entry, and it records each outcome in an id list kept in
 * result[2]. Person ids and free text pass through sql_text before they are placed inside quoted
 * SQL literals.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace TimeWork
{
    public class page_job_person_add : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;
        protected void Page_Load(object sender, EventArgs e)
        {
            page_security.check_skin();
        }
        #region 頁面事件
        /// <summary>
        /// 讀取頁面
        /// </summary>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string rows)
        {
            // Slot 2 stays null when rows is empty, so callers must expect only the first two
            // slots to be filled in that case.
            string[] result = new string[3];
            string tmp_code;

            result[0] = page_security.library_job_unit(false, options.name_org, "全部工作單位", out tmp_code);
            result[1] = work_class.get_class();

            // rows must not be null, because Equals is called on it and a null would throw before
            // any lookup runs.
            if (!rows.Equals(""))
            {
                //檢查-職稱不能重复
                DataTable dt_person_log = new MSSQL().Select("select jp.job_person_row,jp.job_person_title,e.emp_name," +
                    "CONVERT(varchar(30), e.layoff_date, 20)layoff_date,e.birthday from job_person jp " +
                    "left join (select job_person_row,emp_name,layoff_date,birthday from emp_person where job_person_row='" + sql_text(rows) + "' and layoff_date is null) e " +
                    "on jp.job_person_row=e.job_person_row where jp.job_person_row='" + sql_text(rows) + "';");

                // The left join keeps the job_person row even when no active employee holds it;
                // the employee columns then come back null.
                result[2] = json.get_json(dt_person_log);
            }

            return result;
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="prow"></param>
        /// <param name="job_id"></param>
        /// <param name="job_level"></param>
        /// <param name="job_title"></param>
        /// <param name="date"></param>
        /// <param name="detail"></param>
        /// <param name="replace"></param>
        /// <param name="multi">允許多位人員同時使用一個職稱</param>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] add(string prow, int job_id, int job_level, string job_title, string date, string detail, string replace, string multi)
        {
            // Only the exact text "1" turns a flag on, so "true" or "on" count as off, and a null
            // argument throws.
            return add_personnel(prow, job_id, job_level, job_title, date, detail, (replace.Equals("1") ? true : false), (multi.Equals("1") ? true : false));
        }

        /// <summary>
        /// result[2] collects entries tagged "0:0:" or "0:1:", and result[0] and result[1] are then
        /// derived from it through get_idlist with index 0 and index 1. On a validation failure
        /// only result[0] is set, holding the message. result[4] is set to the success string only
        /// after the loop finishes.
        /// </summary>
        public static string[] add_personnel(string prow, int job_id, int job_level, string job_title, string date, string detail, bool replace_before, bool multi)
        {
            string[] result = new string[5];

            if (page_security.check_freecode(prow))
            {
                result[0] = "姓名，請選擇人員！";
                return result;
            }

            // The effective date is checked only for new assignments, because replace mode ignores
            // date entirely.
            if (!replace_before)
            {
                if (!system_tool.format_regexp("date", date))
                {
                    result[0] = "生效日 為空白，請選擇日期！";
                    return result;
                }
            }

            MSSQL link = new MSSQL();

            // Only the first character of options.split_3 is used as the separator. For example,
            // if that character were ',', the value "12,15" would be handled as two people.
            string[] result_row = prow.Split(options.split_3[0]);

            DataTable dt_log;

            for (int i = 0; i < result_row.Length; i++)
            {
                if (replace_before)
                {
                    // Open entries come back newest first, and only Rows[0] is used. The date-only
                    // column (style 23) gives the value that the following update matches on.
                    dt_log = link.Select("select job_person_code,job_person_level_id,job_person_title,CONVERT(varchar(30), job_person_log_date, 20)job_person_log_date,CONVERT(varchar(30), job_person_log_date, 23) job_person_log_only from job_person_log where layoff_date is null and job_person_row='"+ sql_text(result_row[i]) + "' order by job_person_log_date desc;");

                    if (dt_log.Rows.Count > 0)
                    {
                        //寫入職務參考欄位
                        string text = dt_log.Rows[0]["job_person_code"] + "_" + dt_log.Rows[0]["job_person_title"] + "_" + dt_log.Rows[0]["job_person_log_date"];
                        // Closes the open entries that this person has on that day by stamping
                        // layoff_date with the current server time.
                        link.Select("update job_person_log set layoff_date=GETDATE() where job_person_log_date='"+ dt_log.Rows[0]["job_person_log_only"] + "' " +
                            "and job_person_row='" + sql_text(result_row[i]) + "' and layoff_date is null;");

                        // Records the closed entry as code_title_datetime in the tag-0 list.
                        result[2] = page_security.chg_idlist(result[2], "0:0:" + text, 0, 0);
                    }
                    // The person id is added to the tag-0 list even when no open entry existed to
                    // close.
                    result[2] = page_security.chg_idlist(result[2], "0:0:" + result_row[i], 0, 0);

                }
                else
                {
                    // Looks for an entry on the same effective date, so that a second assignment
                    // on one day can be handled by the multi flag.
                    dt_log = link.Select("select job_person_code,job_person_title from job_person_log where job_person_log_date='"+ system_tool.format_date(date) + "' and job_person_row='"+sql_text(result_row[i])+"';");

                    if (dt_log.Rows.Count > 0)
                    {
                        // With multi set, the same-day entry is overwritten with the new job.
                        // Otherwise the person is only noted in the tag-0 list, and in both cases
                        // the insert below still runs.
                        if (multi)
                        {
                            link.DoCommand("update job_person_log set job_person_code='" + job_id + "',job_person_level_id='" + job_level + "',job_person_title='" + work_class.return_tool_data("select isnull(job_person_title,'') from job_person where job_person_code='" + job_id + "' and signoff=0;") + "',job_person_log_date='" + system_tool.format_date(date) + "',job_person_log_detail='" + sql_text(detail) + "' where job_person_log_date='" + system_tool.format_date(date) + "' and job_person_row='" + sql_text(result_row[i]) + "';");
                        }
                        else
                        {
                            result[2] = page_security.chg_idlist(result[2], "0:0:" + result_row[i], 0, 0);
                        }
                    }

                    //修改
                    link.DoCommand("insert into job_person_log(job_person_row,job_person_code,job_person_level_id,job_person_title,job_person_log_date,job_person_log_detail,signoff,log_user )values(" +
                        "'" + sql_text(result_row[i]) + "','" + job_id + "','" + job_level + "','" + work_class.return_tool_data("select isnull(job_person_title,'') from job_person where job_person_code='" + job_id + "' and signoff=0;") + "','" + system_tool.format_date(date) + "','" + sql_text(detail) + "',0,'" + page_security.get_account() + "');");

                    // The new entry takes its title from job_person for job_id (signoff=0), not
                    // from the job_title argument.
                    file_utility.write_picture("emp_photo", result_row[i], "");

                    // Reached once per person in the insert path, so every person inserted appears
                    // in the tag-1 list.
                    result[2] = page_security.chg_idlist(result[2], "0:1:" + result_row[i], 0, 0);
                }

                dt_log = null;
            }

            // The commit is issued once, after the loop has handled every person.
            link.TransactionCommit();
            link.Disconnect();

            result[4] = "成功";
            result[0] = page_security.get_idlist(result[2],0);
            result[1] = page_security.get_idlist(result[2], 1);
            return result;
        }

        /// <summary>
        /// SQL 字串跳脫
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string sql_text(string value)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil inside a quoted literal. A null
            // passes through unchanged and concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region json
        #endregion
    }
}
