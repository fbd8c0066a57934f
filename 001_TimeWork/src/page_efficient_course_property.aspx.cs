/*
 * Handles saving which employees are assigned to a field of a course, stored as rows in
 * tb_efficient_course_field_assign keyed by course, field and kind. Page_Load only writes a fixed
 * string to the response. The initial page method returns two values built by functions.equal. The
 * save page method opens one MSSQL connection and runs a delete-then-insert pair for each
 * assignment, then disconnects. It either writes a single row with a null employee or one row per
 * employee id in a comma list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;


namespace TimeWork
{
    public class page_efficient_course_property : System.Web.UI.Page
    {
        protected wuc_assign_select wuc_assign_select;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            HttpContext.Current.Response.Write("\u064a\u0627 \u0627\u0644\u0644\u0647 \u064a\u0627 \u0645\u064f\u0633\u062a\u0639\u0627\u0646 \u06a9\u0644 \u0627\u0645\u0631 \u0627\u0644\u0645\u0647\u0645 \u0641\u064a\u0635\u0644");
        }

        [WebMethod(EnableSession = true)]
        public static string[] initial(int course_id)
        {

            string[] arr = new string[2];
            arr[0] = functions.equal("");

            // The course id is appended straight after the page path, so course_id 12 gives
            // "page/page_efficient_course_property.aspx12" before functions.equal is applied.
            arr[1] = functions.equal(@"page/page_efficient_course_property.aspx" + course_id);

            return arr;
        }




        [WebMethod(EnableSession = true)]
        public static string save(int course_id ,int field_id , int kind_id , string value , string assign)
        {
            MSSQL msSQL = new MSSQL();
            bool a = msSQL.Connect();

            long user_create;
            // The creator id comes from value: "42" becomes "42", while "abc" or "" becomes the
            // text null, so the insert stores SQL NULL in user_create.
            string creator = long.TryParse(value, out user_create) ? user_create.ToString() : "null";

            // An assign of "0" means the field is assigned to no particular employee.
            if (assign == "0")
            {
                // This delete has no employee filter, so every row for the course, field and kind
                // is cleared, including per-employee rows, before the single null-employee row is
                // inserted.
                int r = msSQL.DoCommand(@"DELETE FROM tb_efficient_course_field_assign WHERE kind_id=" + kind_id + @" AND field_id=" + field_id + @" AND course_id=" + course_id, false);
                int s = msSQL.DoCommand(@"INSERT INTO tb_efficient_course_field_assign(course_id, field_id,     date_create, user_create, kind_id, employee_id)
                                                 VALUES (" + course_id + @", " + field_id + @", dbo.fn_current_datetime(), " + creator + @", " + kind_id + @", null)", false);

            }
            else
            {
                // For example "5,,7,x" yields the parts "5", "", "7" and "x"; only 5 and 7 pass
                // the check below and reach the SQL.
                string[] ids = assign.Split(@",".ToCharArray());
                for (int i = 0; i < ids.Length; i++)
                {
                    long employee_id;
                    if(ids[i] != "" && long.TryParse(ids[i], out employee_id))
                    {
                        // Here the delete is limited to one employee, so other employees' rows for
                        // the same course, field and kind stay. A repeated id deletes its own
                        // earlier insert and inserts again, which leaves one row for it.
                        int r = msSQL.DoCommand(@"DELETE FROM tb_efficient_course_field_assign WHERE kind_id=" + kind_id + @" AND field_id=" + field_id + @" AND course_id=" + course_id + @" AND employee_id=" + employee_id, false);
                        int s = msSQL.DoCommand(@"INSERT INTO tb_efficient_course_field_assign(course_id, field_id,     date_create, user_create, kind_id, employee_id)
                                                VALUES (" + course_id + @", " + field_id + @", dbo.fn_current_datetime(), " + creator + @", " + kind_id + @", "+employee_id+@")", false);
                    }
                }
            }
            
            msSQL.Disconnect();
            // The client gets "200" once the chosen branch has run; the row counts in r and s are
            // not inspected.
            return "200";


        }




    }
}
