/*
 * Serves the meal-jetton report page through two session-enabled web methods. Each first runs
 * check_login, which refuses anyone whose level is not among four listed levels. load returns the
 * user's information as JSON plus the meal table. search loads jetton rows for a date, meal,
 * section and by_child filter, fills each row's name and type from matching user rows, and totals
 * a count. Results go back as string arrays read by slot position.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Configuration;

namespace TimeWork
{
    public partial class page_report_jetton_in_meal : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        // login & permission of load and search: fills arr_result's first two items when refused
        static bool check_login(string[] arr_result)
        {
            // login & permission
            string msg_err;
            // user_level is read below only after this call returns true.
            if (!relate_to_user.set_information_user(cls_main.name_app,out msg_err))
            {
                arr_result[0] = "no_login";
                arr_result[1] = msg_err;
                return false;
            }

            //---
            Int32 enter = 0;
            if (relate_to_user.user_level == relate_to_user.user_level_board)    // مدیر بورد
                enter = 1;
            if (relate_to_user.user_level == relate_to_user.user_level_admin)    // ادمین
                enter = 1;
            if (relate_to_user.user_level == relate_to_user.user_level_5)        // مدیر رفاه
                enter = 1;
            if (relate_to_user.user_level == relate_to_user.user_level_6)        // مدیر غذاخانه
                enter = 1;
            // enter stays 0 unless user_level equals one of the four levels above, so any other
            // level gets the access-denied message.
            if(enter < 1)
            {
                arr_result[0] = "no_login";
                arr_result[1] = "عدم دسترسی";
                return false;
            }
            return true;
        }

        //------------------------------------------------
        // use in aspx  WebMethod , check Login
        //------------------------------------------------
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slots start empty, so a refused call returns a message in slots 0 and 1 and empty
            // strings, not nulls, in slots 2 and 3.
            string[] arr_result = new string[4];
            arr_result[0] = "";
            arr_result[1] = "";
            arr_result[2] = "";
            arr_result[3] = "";

            // check_login has already written the refusal into arr_result, so it is returned
            // unchanged.
            if (!check_login(arr_result))
                return arr_result;

            arr_result[0] = "ok";
            arr_result[1] = "done";
            arr_result[2] = relate_to_user.get_information_user_json(cls_main.name_app);

            arr_result[3] = cls_dt.get_table_DataTable(cls_food_meal.dt_food_meal);
            return arr_result;
        }

        //------------------------------------------------
        // use in aspx  WebMethod
        //------------------------------------------------
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(int section,string by_child,string date, string meal)
        {
            string[] arr_result = new string[5];
            arr_result[0] = "";       // true/false
            arr_result[1] = "";       // text
            arr_result[2] = "";       // html
            arr_result[3] = "";       // json kol
            arr_result[4] = "";       // شرکت کنندگان

            if (!check_login(arr_result))
                return arr_result;

            cls_jetton cur_cls_jetton = new cls_jetton();

            Int32 err = 0;

            string fld = cls_jetton.fld_091_meal_genera; ;
            if (err == 0)
            {
                // ------------------- بدست اوردن نام فیلد وعده غذائی no_2
                if (meal != "")
                {
                    // When meal is not empty it must be numeric, because Convert.ToInt32 throws on
                    // other text. The field then becomes that meal's distribution_start.
                    cls_food_meal.meal cur_meal = (cls_food_meal.meal)cls_food_meal.dic_food_meal[Convert.ToInt32(meal)];
                    fld = Convert.ToString(cur_meal.distribution_start);
                }
            }

            DataTable dtr = cur_cls_jetton.load(date, fld, meal, section, by_child, false ,false);
            MSSQL cs = new MSSQL();

            string[] arr_p= new string[20];
            arr_p[0] = cls_user.fld_092_meal_normal;
            arr_p[1] = meal;
            arr_p[2] = cls_user.fld_036_special;
            arr_p[3] = date;
            arr_p[4] = cls_user.fld_115_delete_ordering;
            DataTable cs_user = cs.Select(cls_user.dt_user,cls_user.dic_user, arr_p);

            Int32 cur_count = 0;
            for (Int32 i = 0; i < dtr.Rows.Count; i++)
            {
                // cur_count sums the general-meal column over all rows; for example, rows holding
                // 2 and 3 give 5.
                cur_count = cur_count + Convert.ToInt32(dtr.Rows[i][cls_jetton.fld_091_meal_genera].ToString());
                // --------------------------------------------
                DataRow[] c_dr = cs_user.Select("(user_2 = '" + dtr.Rows[i][cls_jetton.fld_102_user] + "')");
                // With no match, name and type are still set to empty, so every row carries both
                // columns.
                if (c_dr.Length == 0)
                {
                    cls_page.set_value_in_DataSet(dtr, i, cls_jetton.fld_094_full_name, "");
                    cls_page.set_value_in_DataSet(dtr, i, cls_jetton.fld_095_type, "");
                }
                else
                {
                    // If several users match, the first one is used.
                    cls_page.set_value_in_DataSet(dtr, i, cls_jetton.fld_094_full_name, c_dr[0][cls_user.fld_025_title]);
                    cls_page.set_value_in_DataSet(dtr, i, cls_jetton.fld_095_type, c_dr[0][cls_user.fld_112_type_text]);
                }
            }

            // cur_count is passed by ref, so count_caferia may change it. Its returned text fills
            // slot 2, while slots 0 and 1 stay empty on success.
            arr_result[2] = cls_jetton.count_caferia(ref cur_count);

            arr_result[3] = cls_dt.get_table_DataTable(cur_cls_jetton.dtbl);
            // Slot 4 holds dtr with the names and types filled in above.
            arr_result[4] = cls_dt.get_table_DataTable(dtr);

            return arr_result;
        }
    }
}
