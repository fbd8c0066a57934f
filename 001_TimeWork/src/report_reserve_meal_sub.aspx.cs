/*
 * Returns, for one meal given by food_meal_id, a serialized table of per-person reservation counts
 * and confirmed void counts up to a date, split by is_manual_reserve. Page_Load only registers the
 * client page_load call. load_personel does the filtering and counting in SQL, removes duplicate
 * rows in memory, and serializes the result with a column descriptor table.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace TimeWork
{
    public partial class page_report_reserve_meal_sub : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            fnc.set_page_script("page_load('" + Title + "');");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_personel(string prow, int by_mihman, string date, int food_meal_id)
        {//اینجا باید همه افرادی که مهمان داشتند گزارش را بیاوریم و همین طور افرادی که رزرو داشتند.
            MSSQL db = new MSSQL();
            db.Connect();
            //--------------------------
            DataTable dtl = fnc.columns_table();
            dtl.Rows.Add(new object[] { "org_prow", "کد مرکز", "hidden", "" });
            dtl.Rows.Add(new object[] { "org_name", "مرکز", "group", "" });
            dtl.Rows.Add(new object[] { "full_name", "نام و نام خانوادگی", "text", "" });
            dtl.Rows.Add(new object[] { "count_reserve", "تعداد رزرو", "text", "" });
            dtl.Rows.Add(new object[] { "is_manual_reserve", "نوع رزرو", "hidden", "" });
            dtl.Rows.Add(new object[] { "prow", "ردیف", "hidden", "" });
            dtl.Rows.Add(new object[] { "count_void_reserve", "تعداد رزرو لغو شده", "text", "" });
            string select_class = "";
            DataTable dt = new DataTable();
            // Null becomes empty and single quotes are doubled so the date fits inside the quoted
            // SQL literals.
            date = (date ?? "").Replace("'", "''");
            if (prow != "")
            {
                int person_prow;
                int.TryParse(prow, out person_prow);
                // prow now holds the person filter clause. Non-numeric input parses to 0.
                prow = "and (TB_reserve_meal.personel_prow=" + person_prow + ")";
            }
            else
            {
                prow = "and (TB_reserve_meal.personel_prow!=0)";
            }
            string sql_where_by_mihman = "";
            if (by_mihman == 1)
            {
                // With by_mihman set to 1, rows are limited to exactly this date. Otherwise every
                // reservation on or before the date counts.
                sql_where_by_mihman = "and (TB_reserve_meal.date='" + date + "' and meal_prow=" + food_meal_id.ToString() + " )";
            }
            // Partitioning by person and is_manual_reserve gives each person one total per
            // reservation kind. Every row is already limited to meal_prow=food_meal_id.
            dt = db.Select("select TB_I_parent.prow as 'org_prow', TB_I_parent.title as 'org_name', TB_I_person.full_name as 'full_name', TB_reserve_meal.is_manual_reserve as 'is_manual_reserve'"
                + ", count(TB_reserve_meal.prow) over (partition by TB_I_person.prow, TB_reserve_meal.is_manual_reserve) as 'count_reserve'"
                + ", sum(case when TB_reserve_meal.is_manual_void=1 and TB_reserve_meal.is_confirm_manual_void=1 then 1 else 0 end) over (partition by TB_I_person.prow, TB_reserve_meal.is_manual_reserve) as 'count_void_reserve'"
                + " from TB_reserve_meal inner join TB_I_person on TB_reserve_meal.personel_prow=TB_I_person.prow inner join TB_I_parent on TB_I_parent.prow=TB_I_person.parent_prow"
                + " where TB_reserve_meal.confirm_reserve_parent_prow=1 and TB_I_person.is_enable=1 and TB_I_person.emp_status=1 and TB_reserve_meal.is_confirm_canteen=1 " + prow
                + " and TB_reserve_meal.date<='" + date + "' and (TB_reserve_meal.meal_prow=" + food_meal_id.ToString() + ")" + select_class + " " + sql_where_by_mihman);
            db.Disconnect();
            dt.DefaultView.Sort = "org_prow,full_name";
            // Distinct rows collapse the repeated window values, ordered by org_prow and
            // full_name. For example, a person with two is_manual_reserve=0 rows and one
            // is_manual_reserve=1 row ends up with two rows, with counts 2 and 1.
            dt = dt.DefaultView.ToTable(true);

            return fnc.dt_and_dtl_To_String(dt, "", dtl);
        }
    }
}
