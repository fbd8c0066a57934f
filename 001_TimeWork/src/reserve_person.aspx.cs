/*
 * Serves a per-person food reservation report. Page_Load checks access, load returns permission
 * slots, and search totals reservations for chosen people over a date range. search builds an IN
 * filter from a comma list of person ids, can narrow the result to one meal, and groups by meal
 * and food. It also returns a one-row summary table. SQL returns food counts as text so they can
 * be overwritten with formatted numbers.
 */
using System;
using System.Linq;
using System.Web.Services;
using System.Web;
using System.Web.UI;
using System.Data;

namespace TimeWork
{
    public class page_report_reserve_person : Page
    {
        protected user_control.wuc_btn_select_person wuc_btn_select_person;
        protected user_control.wuc_sdate_edate wuc_sdate_edate;

        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("page_report_reserve_person");
        }

        [WebMethod(EnableSession = true)] //محاسبات مربوط به فرم های نمایش اطلاعات بن
        public static string[] load()
        {
            string[] result = new string[5];
            result[0] = "";
            result[1] = "";
            result[2] = "";
            result[3] = SYS.get_access_file_excel(); //بابت مجوز جداگانه
            result[4] = SYS.get_access_groups("");

            return result;
        }

        [WebMethod(EnableSession = true)] //محاسبات مربوط به فرم های نمایش اطلاعات بن
        public static string[] search(string prow, string range, string food_meal_id)
        {
            // If a date error occurs, only slot 0 is set, and if no person is chosen, only slot 1
            // is set to "prow". On success slot 0 stays null.
            string[] result = new string[6];
            string sdate, edate, title;
            string res = CFN.getDateEn(range, out sdate, out edate, out title);
            if (res != "") { result[0] = res; return result; }

            if (prow == "") { result[1] = "prow"; return result; }
            // Each id goes through fnc.cint, so "12,7" becomes "fs.prow in (12,7)".
            prow = "fs.prow in (" + string.Join(",", prow.Split(',').Select(fnc.cint)) + ")";

            if (food_meal_id != "0")
            {
                int meal_id;
                // If parsing fails, meal_id stays 0. The parameter is then reused to hold the SQL
                // fragment.
                int.TryParse(food_meal_id, out meal_id);
                food_meal_id = " and food_meal_id like " + meal_id + " ";
            }
            else food_meal_id = "";

            DataTable dt_columns = SYS.getTB_columns();
            dt_columns.Rows.Add("food_meal_name", "وعده", "text", "center");
            dt_columns.Rows.Add("food_name", "نام غذا", "string", "center");
            dt_columns.Rows.Add("row_count", "تعداد رزرو", "int", "center");
            dt_columns.Rows.Add("food_count", "تعداد غذا", "long", "center");

            MSSQL cnn = new MSSQL();
            cnn.Connect();

            // The summary columns are named from each definition's field so the summary row lines
            // up with the grid.
            DataTable dt_sum = new DataTable();
            for (int i = 0; i < dt_columns.Rows.Count; i++)
                dt_sum.Columns.Add(dt_columns.Rows[i]["field"].ToString());

            // The cast to nvarchar makes food_count a string column that can hold the formatted
            // text written below.
            DataTable dt = cnn.Select(
                "select f.name food_name,cen.cen_name food_meal_name,cast(sum(fs.food_count) as nvarchar(20)) food_count,count(fs.id) row_count" +
                " from food_map m inner join food_schema fs on m.id=fs.tip_id inner join food_list f on m.food_id=f.code inner join food_meals cen on cen.cen_id=m.food_meal_id" +
                " where m.tarikh_id between " + sdate + " and " + edate + " " + food_meal_id + " and " + prow +
                " group by f.name,cen.cen_name,cen.time_start order by cen.time_start,f.name");

            int person = 0;
            long food_count = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                person += fnc.cint(dt.Rows[i]["row_count"]);
                long l;
                // A null sum gives an empty string, fails to parse and shows "0"; otherwise 12345
                // is added to the total and shown as "12,345" in the current culture.
                if (long.TryParse(dt.Rows[i]["food_count"].ToString(), out l) == true)
                {
                    food_count += l;
                    dt.Rows[i]["food_count"] = l.ToString("N0");
                }
                else dt.Rows[i]["food_count"] = "0";
            }
            dt_sum.Rows.Add();
            dt_sum.Rows[0]["food_name"] = "خلاصه گزارش";
            dt_sum.Rows[0]["row_count"] = person;
            dt_sum.Rows[0]["food_count"] = food_count.ToString("N0");

            result[1] = "ok";
            result[2] = fnc.JsonTable(dt_columns, "table");
            fnc.JsonTable(ref result[3], dt, "table");
            fnc.JsonTable(ref result[4], dt_sum, "row");
            // This uses the raw sdate and edate from CFN.getDateEn, not the title.
            result[5] = "از " + sdate + " تا " + edate;

            dt.Dispose();
            return result;
        }
    }
}
