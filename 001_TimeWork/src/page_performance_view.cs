/*
 * Serves participant lists for one course to a page that checks access on load. Both web methods
 * build a column layout with wfnc.dt_col, query performance_marachel joined to per_kasbahse by
 * student code, fill display columns row by row, and return the table and layout through
 * fnc.dt_and_dtl_To_String.
 */
using System;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_performance_view : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { functions.CheckAccess(Request.Url.ToString(), this); }

        [WebMethod(EnableSession = true)]
        public static string load(int code)
        {
            DataTable dt_col = wfnc.dt_col();
            dt_col.Rows.Add(new object[] { "name", "نام", "150", "1", "center" });
            dt_col.Rows.Add(new object[] { "family", "نام خانوادگی", "100", "1" });
            dt_col.Rows.Add(new object[] { "mobile", "موبایل", "100", "1" });
            dt_col.Rows.Add(new object[] { "date", "تاریخ", "120", "1", "center", "ltr" });
            MSSQL dbs = new MSSQL();
            // A row matches when the course is either its course_id_all or its course_id_parent,
            // and results are ordered by date_dev.
            DataTable dt = dbs.Select(string.Concat(new string[] { "select p.name,p.family,p.mobile,m.date_dev,m.time_dev,'' as [date] from performance_marachel m inner join per_kasbahse p on p.code=m.student_code where m.state='0' and (m.course_id_all='", code.ToString(), "' or m.course_id_parent='", code.ToString(), "') order by m.date_dev asc" }));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Joins date and time with " - " into the empty date column added by the query.
                dt.Rows[i]["date"] = string.Concat(dt.Rows[i]["date_dev"].ToString(), " - ", dt.Rows[i]["time_dev"].ToString());
            }
            return fnc.dt_and_dtl_To_String(dt, "", dt_col);
        }

        [WebMethod(EnableSession = true)]
        public static string get_list(int code, int prow)
        {
            DataTable dt_col = wfnc.dt_col();
            dt_col.Rows.Add(new object[] { "status", "", "50", "1", "center" });
            dt_col.Rows.Add(new object[] { "name", "نام", "150", "1", "center" });
            dt_col.Rows.Add(new object[] { "family", "فامیلی", "100", "1" });
            dt_col.Rows.Add(new object[] { "mobile", "موبایل", "100", "1" });
            dt_col.Rows.Add(new object[] { "code", "کد", "150", "1", "center" });
            dt_col.Rows.Add(new object[] { "btn", "", "50", "1", "center" });
            MSSQL dbs = new MSSQL();
            // prow is the row offset, and each call returns at most 20 rows ordered by family;
            // prow 40 gives the 41st to 60th rows.
            DataTable dt = dbs.Select(string.Concat(new string[] { "declare @prow int=", prow.ToString(), "; select p.code,p.name,p.family,p.mobile,m.state,'' as status,'' as btn from performance_marachel m inner join per_kasbahse p on p.code=m.student_code where m.course_id_all='", code.ToString(), "' order by p.family offset @prow rows fetch next 20 rows only" }));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // State 1 marks the item as done and adds a view button; any other state shows not
                // done and leaves btn empty.
                if (dt.Rows[i]["state"].ToString() == "1")
                {
                    dt.Rows[i]["status"] = "<span class='state_ok'>انجام شده</span>";
                    dt.Rows[i]["btn"] = "<span class='btn_view'>مشاهده</span>";
                }
                else
                {
                    dt.Rows[i]["status"] = "<span class='state_no'>انجام نشده</span>";
                }
            }
            return fnc.dt_and_dtl_To_String(dt, "", dt_col);
        }
    }
}
