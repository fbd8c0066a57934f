using System.Data;

namespace TimeWork
{
    public partial class options
    {
        /// <summary>The page check of the people pages: a session without a signed-in user goes to the login page.</summary>
        public static void load_page(System.Web.UI.Page page)
        {
            user.check_login();
        }

        /// <summary>
        /// The check of a page's load method: "1" for a signed-in user who holds that kind of access, else the
        /// reason; menu_id is the page's activity (ACT_row_id of activity, whose ACT_no is the page's file).
        /// </summary>
        public static string load_page(string page, out string menu_id, string org, user.access_kind kind, string title)
        {
            DataTable dt = new MSSQL().Select("select ACT_row_id from activity where ACT_no = @p", "@p", page + ".aspx");
            menu_id = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
            string err;
            return user.check_access_this_page(false, org, kind, out err) == "1" ? "1" : err;
        }

        /// <summary>The placement (hrm_job_person) of row that the edit form opens with, as JSON.</summary>
        public static string build_menu(string row)
        {
            return fnc.rows_json(new MSSQL().Select("select row_id, person_id, section_id, position_id, job_title, start_date, detail from hrm_job_person where row_id = @r", "@r", fnc.cint(row)));
        }

        /// <summary>The positions of the organisation chart as JSON (functions.set_job_chart_positions); job_chart tells whether there are any.</summary>
        public static string get_array(ref bool job_chart)
        {
            return new functions().set_job_chart_positions(ref job_chart);
        }
    }
}
