/*
 * Returns the active courses linked to one organization code through active coding rows of type 1
 * in student_course, as JSON with title and view columns.
 */
using System;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_performance_select : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { functions.CheckAccess(Request.Url.ToString(), this); }

        [WebMethod(EnableSession = true)]
        public static string load(int code)
        {
            DataTable dt_col = wfnc.dt_col();
            dt_col.Rows.Add(new object[] { "title", "عنوان دوره", "100", "1" });
            dt_col.Rows.Add(new object[] { "view", "مشاهده", "100", "1" });
            // Rows whose crr_code is 0 are excluded from the course list.
            string str = wfnc.sql_to_json(string.Concat("select code,title from performance_course where code in(select crr_code from coding where org_code='", code.ToString(), "' and tbl_name='student_course' and  tp='1' and state='0' and crr_code<>'0') and state = '0'"));
            wfnc.json_col(ref str, dt_col, "title");
            return str;
        }
    }
}
