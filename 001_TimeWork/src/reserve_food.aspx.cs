/*
 * Serves a food reservation report page. Page_Load checks access for this page, and two
 * session-enabled web methods feed the client. load returns the export and group permissions plus
 * a meal list for the filter. search turns a date range and optional meal and food filters into
 * per-food, per-meal reservation totals. Both methods return positional string arrays, and tables
 * are serialized with fnc.JsonTable.
 */
using System;
using System.Web.Services;
using System.Web;
using System.Web.UI;
using System.Data;

namespace TimeWork
{
    public class page_report_reserve_food : System.Web.UI.Page
    {
        protected user_control.wuc_sdate_edate wuc_sdate_edate1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Neither web method below repeats this access check.
            functions.check_access("page_report_reserve_food");
        }

        [WebMethod(EnableSession = true)] //محاسبات مربوط به فرم های نمایش اطلاعات بن
        public static string[] load()
        {
            // Slots 0 to 2 stay empty, 3 holds the Excel permission, 4 the groups and 5 the meal
            // list JSON.
            string[] result = new string[6];
            result[0] = "";
            result[1] = "";
            result[2] = "";
            result[3] = SYS.get_access_file_excel(); //بابت مجوز جداگانه
            result[4] = SYS.get_access_groups("");


            DataTable dt = new MSSQL().Select("select cen_id food_meal_id,cen_name from food_meals order by time_start");

            // Both inserts go to index 0, so the list starts with id 0, then -1, then the meals by
            // start time.
            dt.Rows.InsertAt(dt.NewRow(), 0);
            dt.Rows[0]["food_meal_id"] = "-1";
            dt.Rows[0]["cen_name"] = "خارج برنامه";
            dt.Rows.InsertAt(dt.NewRow(), 0);
            dt.Rows[0]["food_meal_id"] = "0";
            dt.Rows[0]["cen_name"] = "همه وعده ها";

          result[5] = fnc.JsonTable(dt, "table");
       
        return result;
        }

        [WebMethod(EnableSession = true)] 
        public static string[] search(string range, int food_meal_id, int food_id)
        {
            // On a date error only slot 0 is set, holding the message; otherwise 0 is the title, 1
            // "ok", 2 columns, 3 rows and 4 the reservation total.
            string[] result = new string[] { "","","","",""};

            string sdate, edate, title;
            string res = CFN.getDateEn(range, out sdate, out edate, out title);
            if (res != "") { result[0] = res; return result; }

            result[0] = title;

            DataTable dt_columns = SYS.getTB_columns();
            dt_columns.Rows.Add("row", "ردیف", "int", "center");
            dt_columns.Rows.Add("food_name", "غذا", "string", "center");
            dt_columns.Rows.Add("food_sum_count", "تعداد غذا", "int", "center");
            dt_columns.Rows.Add("row_count", "تعداد رزرو", "int", "center");

            string query_food_meal_id = "";
            if(food_meal_id != 0) query_food_meal_id = "and m.food_meal_id="+ food_meal_id + " ";
            else query_food_meal_id="";

            string query_food_id1 = "";
            string query_food_id2 = "";
            // A value of -1 filters on the free flag instead of a food id, and 0 leaves foods
            // unfiltered.
            if (food_id == -1) query_food_id1 = "and m.free=1"; //خارج برنامه
            else if(food_id!=0) query_food_id2 = "and m.food_id="+food_id + " ";
           

            MSSQL cnn = new MSSQL();

            // The left join keeps mappings without a food, and isnull turns their food_id into 0
            // for the loop below.
            DataTable dt = cnn.Select(
                "select isnull(m.food_id,0) food_id,f.name food_name,cen.cen_name food_meal_name,AVG(fs.food_count) food_count,SUM(fs.food_count) food_sum_count,MIN(fs.food_count) food_min_count,MAX(fs.food_count) food_max_count,COUNT(fs.id) row_count" +
                " from food_map m inner join food_schema fs on m.id=fs.tip_id left join food_list f on m.food_id=f.code inner join food_meals cen on cen.cen_id=m.food_meal_id" +
                " where m.tarikh_id between " + sdate + " and " + edate + " " +
                query_food_meal_id + query_food_id1 + query_food_id2 +
                " group by m.food_id,f.name,cen.cen_name,cen.time_start order by f.name,cen.time_start");

            int row_count = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Other rows get a comma-joined label; for example food A at lunch with average 2,
                // sum 10, min 1 and max 3 becomes "A,lunch,2,10,1,3".
                if (dt.Rows[i]["food_id"].ToString() == "0") dt.Rows[i]["food_name"] = "خارج برنامه";
                else dt.Rows[i]["food_name"] = dt.Rows[i]["food_name"].ToString() + "," + dt.Rows[i]["food_meal_name"].ToString() + "," + dt.Rows[i]["food_count"].ToString() + "," + dt.Rows[i]["food_sum_count"].ToString() + "," + dt.Rows[i]["food_min_count"].ToString() + "," + dt.Rows[i]["food_max_count"].ToString();

                // Adding each group's COUNT(fs.id) gives the total schema rows across all groups.
                row_count += fnc.cint(dt.Rows[i]["row_count"]);
            }
            
            result[1] = "ok";
            result[2] = fnc.JsonTable(dt_columns, "table");
            fnc.JsonTable(ref result[3], dt, "table");
            result[4] = row_count.ToString();
            
            dt.Dispose();
            return result;
        }
    }
}
