/*
 * Backs a page that edits one job record of a person: load returns the page markup, menu and job
 * chart array as three strings, and save checks the ids and date, then updates the hrm_job_person
 * row with SQL text. After the update, the person's data is reloaded through user.fill_person.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_section_person_edit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            options.load_page(this);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string row)
        {
            string[] result = new string[3];

            string menu_id;
            // menu_id is filled by load_page but not returned; only the page text goes into slot
            // 0.
            result[0] = options.load_page("page_section_person_edit", out menu_id, options.name_org, (user.access_kind)user.access_person, "");
            result[1] = options.build_menu(row);//بسته شدن با جابجایی ردیف
            result[2] = options.get_array(ref sys_adv.job_chart);
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string row, string prow, int section_id, int position_id, string job_title,
            string date, string detail)
        {
            if (prow == "" || row == "")
                return "ERROR##cannot find"; //دیگر نباید این خطا را دریافت کند

            long row_number, prow_number;
            // Both ids must parse as long so they can be placed in the SQL unquoted; "12a" gets
            // the same error as an empty id.
            if (!long.TryParse(row, out row_number) || !long.TryParse(prow, out prow_number))
                return "ERROR##cannot find";

            if (!date.is_date())
                return "ERROR##invalid date";

            // Doubling single quotes keeps each text value inside its SQL string literal; null
            // title and detail become empty strings.
            string safe_date = date.Replace("'", "''");
            string safe_job_title = (job_title ?? "").Replace("'", "''");
            string safe_detail = (detail ?? "").Replace("'", "''");

            MSSQL db = new MSSQL();

            //حرکت زیاد در صورت تغییر بوجود می آید و خوب نیست
            string sql2 = "update hrm_job_person set start_date=[hrm].date_2_int('" + safe_date + "') " +
                "where row_id=" + row_number + " and  person_id=" + prow_number;
            // If this start-date update reports any changed row, the error string is returned and
            // the full update below is not run.
            if (db.ExecuteNonQueryWithException(sql2) > 0)
                return "ERROR##خطا در".en_fa_number_error(0);

            string sql = "update hrm_job_person set section_id=" + section_id + ",position_id=" + position_id +
                ",job_title='" + safe_job_title + "',start_date=[hrm].date_2_int('" + safe_date + "'),detail='" + safe_detail +
            "' where row_id=" + row_number + " and  person_id=" + prow_number;
            int affected;
            db.DoCommand(sql, out affected);
            user.fill_person(prow);

            return "OK"; //in javascript
        }
    }
}
