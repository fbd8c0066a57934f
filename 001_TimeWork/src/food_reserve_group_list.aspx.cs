/*
 * Backs a page that lists group food reservations through three session-enabled web methods. load
 * fills a six-slot array whose first three slots are empty strings. search resolves a date range,
 * narrows reservation headers by person, location and meal, and renders them as a table with a
 * fixed column layout. delete compares the meal's reservation cut-off with the current time, then
 * soft-deletes a header, its child rows and their coupons by setting row_status to 1. only_ids
 * filters every caller-supplied id before it goes into SQL text.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace TimeWork
{
    public class page_food_reserve_group_list : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;
        protected TimeWork.user_control.wuc_sdate_edate wuc_sdate_edate;

        protected void Page_Load(object sender, EventArgs e)
        {
            prop.user_request();
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] returnValue = new string[6];
            returnValue[0] = "";
            returnValue[1] = "";
            returnValue[2] = "";
            returnValue[3] = st.get_today();
            returnValue[4] = st.get_res("food_reservation");
            returnValue[5] = st.get_res("group_reservation");
            return returnValue;
        }

        [WebMethod(EnableSession = true)]
        public static string[] search(string prow, string food_location_id, string range, string food_meal_id)
        {
            // Slot 0 carries a non-empty result from the range lookup, slot 1 holds "ok" on
            // success and slot 2 holds the rendered table; on an early return slots 1 and 2 stay
            // null.
            string[] returnValue = new string[3];

            string sdate, edate, field;
            // The range string yields sdate and edate through out parameters; a non-empty return
            // ends the search before any query and is sent back in slot 0.
            string field_type = NORRERIO.AppCode.cls_prop.get_user_fld_reserve_distribution_cook(range, out sdate, out edate, out field);

            if (field_type != "")
            {
                returnValue[0] = field_type;
                return returnValue;
            }

            // With no person list given, the search falls back to the current user's id; the list
            // is then cut down to digits and commas for the IN (...) clause, so "12, 15" becomes
            // "12,15".
            if (prow == "")
                prow = prop.user.id.ToString();
            prow = only_ids(prow);

            // "all" becomes a condition comparing the column with itself, so the clause keeps its
            // shape without narrowing the rows already limited by the IN list; any other value is
            // matched against fr_h.row_creator.
            if (food_location_id == "all")
                food_location_id = " and fr_h.row_creator = fr_h.row_creator ";
            else
                food_location_id = " and fr_h.row_creator = " + only_ids(food_location_id) + " ";

            // A meal id of "0" adds no meal condition at all.
            if (food_meal_id != "0")
                food_meal_id = " and fr_h.food_meal_id = " + only_ids(food_meal_id) + " ";
            else food_meal_id = "";

            MSSQL msSqlObj = new MSSQL();
            DataTable dt = new DataTable();
            // Column layout for the rendered table: each row gives a result field, a title, a
            // width and an alignment, in display order.
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("field"), new DataColumn("title"), new DataColumn("width"), new DataColumn("align") });
            DataRowCollection dc = dt.Rows;
            DataRow dr_replace_name_food_location = dc.Add(new object[] { "name_food_location", "reservation_location", "100", "center" });
            DataRow dr_replace_reserve_date = dc.Add(new object[] { "reserve_date", "date", "80", "center" });
            DataRow dr_replace_name_f = dc.Add(new object[] { "name_family", "name_famili", "70", "center" });
            DataRow dr_replace_name_s = dc.Add(new object[] { "name_sure", "fname", "150", "center" });
            DataRow dr_replace_name_pok_tab = dc.Add(new object[] { "name_pok_tab", "pok_tab", "100", "center" });
            DataRow dr_replace_name_sh_st = dc.Add(new object[] { "name_sh_st", "post_h", "120", "center" });
            DataRow dr_replace_name_food_meal = dc.Add(new object[] { "name_food_meal", "meal", "100", "center" });
            // Only rows with row_status 0 are listed; both date bounds are inclusive and rows come
            // back ordered by reserve_date.
            DataTable dtCheck = msSqlObj.Select("SELECT fr_h.code_reserve_header, fr_h.food_meal_id, fr_h.reserve_date, p.name_family, p.name_sure, poet.name_pok AS name_pok_tab, bst.name_sh_st, rp.name_food_location, fm.name_food_meal FROM food_reserve_header fr_h LEFT JOIN tb_pm p ON p.row_creator = fr_h.row_creator LEFT JOIN tb_pok_tab poet ON poet.code_pok = p.pok_tab_id LEFT JOIN tb_sh_st bst ON bst.code_sh_st = p.sh_st_id LEFT JOIN food_location rp ON rp.code_food_location = fr_h.food_location_id LEFT JOIN food_meal fm ON fm.code_food_meal = fr_h.food_meal_id WHERE fr_h.row_creator IN (" + prow + ") and fr_h.row_status = 0 " + food_meal_id + food_location_id + " and fr_h.reserve_date <= '" + edate + "' and fr_h.reserve_date >= '" + sdate + "' ORDER BY fr_h.reserve_date");

            for (int i = 0; i < dtCheck.Rows.Count; i++)
            {
                // Rows whose food_meal_id is "0" get their location name replaced by
                // options.name_org.
                if (dtCheck.Rows[i]["food_meal_id"].ToString() == "0")
                    NORRERIO.AppCode.datasource.set_value(dtCheck.Rows[i], "name_food_location", options.name_org);
            }

            returnValue[1] = "ok";
            returnValue[2] = st.make_table(dtCheck, dt);
            return returnValue;
        }

        [WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            // The code is filtered to digits and commas before it is used in each query below.
            code = only_ids(code);
            ado db = new ado();
            MSSQL msSqlObj = new MSSQL();
            DataTable dtMeal = msSqlObj.Select("SP_customSelect", new object[] { "field", "food_meal_id, reserve_date", "from_db_and_table", st.db_name + ".food_reserve_header", "desc", "code_reserve_header=" + code + " ", "dDate", "", "dDate_end", "" });
            string food_meal_id = dtMeal.Rows[0]["food_meal_id"].ToString();
            string reserve_date = dtMeal.Rows[0]["reserve_date"].ToString();

            string dDate = st.get_today(), TimeStart = st.get_time();
            // The meal's distribution start is offset from the reserve date's value, and the
            // current value plus resere_before_time must stay below it: with start_meal 1000 and
            // resere_before_time 60, hour_number 950 gives 1010 and is refused, while 930 gives
            // 990 and is allowed.
            int hour_number_start = st.hm_conv(reserve_date, "hm");
            // The dictionary indexer throws KeyNotFoundException if the meal id is not a key.
            cls_food_meal.meal objT = cls_food_meal.dic_food_meal[food_meal_id];
            int start_meal = hour_number_start + objT.distribution_start;

            int hour_number = st.hm_conv(dDate, TimeStart);
            cls_food_meal.meal objT1 = cls_food_meal.dic_food_meal[food_meal_id];
            if ((hour_number + objT1.resere_before_time) >= start_meal)
            {
                // Users holding permission 531018 may still delete after the cut-off; others get a
                // message back and no rows are changed.
                if (!prop.user.perm_access(531018))
                    return st.get_res("Time_reserve_click_has_been_passed");
            }

            DataTable dt = msSqlObj.Select("SP_customSelect", new object[] { "field", "code_reserve_child, food_coupon_id", "from_db_and_table", st.db_name + ".food_reserve_child", "desc", "code_reserve_header=" + code + " ", "dDate", "", "dDate_end", "" });
            // Each child's coupon is marked deleted one by one before the children themselves.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string code_reserve_child = dt.Rows[i]["code_reserve_child"].ToString();
                string food_coupon_id = dt.Rows[i]["food_coupon_id"].ToString();
                int row_count_food_coupon = msSqlObj.DoCommand("UPDATE " + st.db_name + ".food_coupon  SET row_status = 1 WHERE code_coupon=" + only_ids(food_coupon_id));
            }

            int row_count_child_soft = msSqlObj.DoCommand("UPDATE " + st.db_name + ".food_reserve_child  SET row_status = 1 WHERE code_reserve_header = " + code);
            // The header is marked last, recording the editor and the edit date and time.
            int row_count_header_soft = msSqlObj.DoCommand("UPDATE " + st.db_name + ".food_reserve_header  SET row_status = 1 , row_date_edit = " + st.AddQuote(st.get_today()) + " , row_time_edit = " + st.AddQuote(st.get_time()) + " , row_editor = " + prop.user.id + " WHERE code_reserve_header = " + code);
            string returnValue = st.make_message("", 0, "", db.agr_text);
            return returnValue;
        }

        private static string only_ids(string value)
        {
            // Keeps only digits and commas, so "12, 15;x" becomes "12,15" and null becomes an
            // empty string.
            return new string((value ?? "").Where(ch => (ch >= '0' && ch <= '9') || ch == ',').ToArray());
        }
    }
}
