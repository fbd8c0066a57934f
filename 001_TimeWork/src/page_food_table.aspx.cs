/*
 * Builds a per-day table of food materials for one date and returns it as two JSON tables. The
 * search method loads the active food-day rows for that date, optionally limited to one meal. For
 * each food-day row, add_food adds a column pair to dt_dgv and a header row to dt_title. add_food
 * then calls add_material for each of up to six food slots on that row. add_material merges the
 * daily materials of a food into dt_dgv, keeping one row per material. It keeps the rows ordered
 * by food_material_day_id and sums the quantities into the column's "_unit" cell. For each newly
 * added material it computes a remainder with calc_mande. Both tables are passed down by reference
 * and filled in place across these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace TimeWork
{
    public class page_food_table : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.CheckAccess(Request.Url.ToString(), this);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string loading()
        {
            // The returned text is a script call that the client runs once the page is ready.
            return "loaded();";
        }
        
        //------------------------------------------------
        //  search                            
        //------------------------------------------------
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string search(string date, int food_meal_id, int reserve_id)
        {
            MSSQL mssql = new MSSQL();
            string title = "";
            string current_food_meal = "";
            if (reserve_id == 0)
                current_food_meal = "";
            else if (reserve_id == 1)
                current_food_meal = "";
            // dt_title describes the grid's columns, one row per column. dt_dgv holds one row per
            // material, and add_food adds a column pair to it for each food-day row.
            DataTable dt_title = new DataTable();
            dt_title.Columns.Add("id");
            dt_title.Columns.Add("row_index");
            dt_title.Columns.Add("food_id");
            dt_title.Columns.Add("food_name");
            dt_title.Columns.Add("food_quantity");
            DataTable dt_dgv = new DataTable();
            dt_dgv.Columns.Add("food_id");
            dt_dgv.Columns.Add("food_id_new");
            dt_dgv.Columns.Add("food_material_day_id");
            dt_dgv.Columns.Add("food_material_value");
            dt_dgv.Columns.Add("food_name");
            dt_dgv.Columns.Add("food_quantity");
            dt_dgv.Columns.Add("mande");
            dt_dgv.Columns.Add("food_material_weight");
            DataRowCollection drc_dt = dt_title.Rows;
            // The values fill the title columns in order: id "food_name", row_index "header-date",
            // food_id the day name plus the date, food_name empty, and food_quantity
            // "state_of_food_week".
            object[] drc_collection = { "food_name", "header-date", utility.get_day_name(date) + " " + date, "", "state_of_food_week" };
            drc_dt.Add(drc_collection);
            // The whole material table is read once and passed down, so add_material looks up
            // names in memory instead of querying again for each food.
            DataTable dt_food = mssql.Select("select * from tbl_food_material");
            // A food_meal_id of 0 means all meals. Because the id is an int, it can be appended
            // without quoting.
            if (food_meal_id != 0)
            {
                current_food_meal += " and food_meal = " + food_meal_id;
            }

            // Ordering by id_normalize fixes the order in which the day columns are added, and
            // food_state = 1 limits the query to active rows.
            string[] arr_cmd_1 = { "select * from tbl_food_day where food_date = '", sql_text(date), "' ", current_food_meal, " and food_state = 1 order by id_normalize" };
            string cmd_1 = string.Concat(arr_cmd_1);
            DataTable dt_food_day = mssql.Select(cmd_1);
            int i;
            for (i = 0; i < dt_food_day.Rows.Count; i++)
            {
                // cname is "shn_" followed by the food-day id. A repeated id returns the existing
                // column instead of adding a new one.
                string cname = add_food(ref dt_dgv, ref dt_title, dt_food, date, dt_food_day.Rows[i]);
                // The count is stored in row 0 of dt_dgv, which is the material with the lowest
                // food_material_day_id because add_material keeps the rows sorted. An empty count
                // is stored as "0".
                if (dt_food_day.Rows[i]["food_count"].ToString() != "")
                {
                    dt_dgv.Rows[0][cname] = dt_food_day.Rows[i]["food_count"].ToString();
                }
                else
                {
                    dt_dgv.Rows[0][cname] = "0";
                }
                string food_extra = dt_food_day.Rows[i]["food_extra"].ToString();
                if (food_extra != "")
                {
                    DataRow dr_first = dt_dgv.Rows[0];
                    string cname_unit = cname + "_unit";
                    string unit_text = dt_dgv.Rows[0][cname + "_unit"].ToString();
                    // An empty unit cell counts as 0. For example, a unit of "2.5" with an extra
                    // of "1" becomes "3.5", and the count gets a "+" appended to mark that extra
                    // was added.
                    float unit = (unit_text == "" ? 0 : float.Parse(unit_text)) + float.Parse(food_extra);
                    dr_first[cname_unit] = unit.ToString();
                    dt_dgv.Rows[0][cname] = dt_dgv.Rows[0][cname].ToString() + "+";
                }
                else
                {
                    dt_dgv.Rows[0][cname] = dt_dgv.Rows[0][cname].ToString() + " '" + food_extra + "'";
                }
            }
            // Both tables are serialised together, so the client receives the column headers and
            // the material rows in one reply.
            return wfnc.tables_to_json(dt_title, dt_dgv);
        }


        static string add_food(ref DataTable dt_dgv, ref DataTable dt_title, DataTable dt_food, string date, DataRow dr)
        {
            // A food-day row holds up to six food ids. add_material skips any slot that is empty
            // or "0".
            string food_day_id = dr["id"].ToString();
            string food_1 = dr["food_1_id"].ToString();
            string food_2 = dr["food_2_id"].ToString();
            string food_3 = dr["food_3_id"].ToString();
            string food_4 = dr["food_4_id"].ToString();
            string food_5 = dr["food_5_id"].ToString();
            string food_6 = dr["food_6_id"].ToString();
            string current_day_food = "shn_" + food_day_id;
            string title;
            // add_food returns early when the column already exists, because adding a duplicate
            // column name to a DataTable throws.
            for (int i = 0; i < dt_dgv.Columns.Count; i++)
            {
                if (dt_dgv.Columns[i].ColumnName == current_day_food)
                {
                    return current_day_food;
                }
            }
            dt_dgv.Columns.Add(current_day_food);
            // The "_unit" column collects the summed material quantities for this food day, while
            // the plain column receives the count in search.
            dt_dgv.Columns.Add(current_day_food + "_unit");
            title = "";
            add_material(ref dt_dgv, dt_food, date, food_day_id, food_1, current_day_food, ref title);
            add_material(ref dt_dgv, dt_food, date, food_day_id, food_2, current_day_food, ref title);
            add_material(ref dt_dgv, dt_food, date, food_day_id, food_3, current_day_food, ref title);
            add_material(ref dt_dgv, dt_food, date, food_day_id, food_4, current_day_food, ref title);
            add_material(ref dt_dgv, dt_food, date, food_day_id, food_5, current_day_food, ref title);
            add_material(ref dt_dgv, dt_food, date, food_day_id, food_6, current_day_food, ref title);
            if (title.Length > 1)
            {
                title = title.Remove(0, 1);
            }

            DataRowCollection drc_dt = dt_title.Rows;
            // This title row maps to id = column name, row_index = material names, food_id =
            // empty, food_name = the food-day id and six food ids joined by "<br>", and
            // food_quantity = "0".
            object[] drc_collection = { current_day_food, title, "", food_day_id + "<br>" + food_1 + "<br>" + food_2 + "<br>" + food_3 + "<br>" + food_4 + "<br>" + food_5 + "<br>" + food_6, "0" };
            drc_dt.Add(drc_collection);
            return current_day_food;
        }

        static void add_material(ref DataTable dt_dgv, DataTable dt_food, string date, string food_day_id, string food_id, string cname, ref string title)
        {
            if (food_id == "" || food_id == "0")
            {
                return;
            }
            // The material's name is taken from the table loaded once in search. An id that is not
            // in that table adds nothing to the title or the grid.
            DataRow[] dr_food = dt_food.Select("food_material_id = " + food_id);
            if (dr_food.Length == 0)
            {
                return;
            }
            title += "<br>" + dr_food[0]["food_material_name"];
            // Rows arrive in ascending food_material_day_id, which the insertion step below relies
            // on to keep the grid sorted.
            DataTable dt_food_daily = new MSSQL().Select("select * from tbl_food_material_daily where food_material_id = " + food_id + "  order by food_material_day_id ASC");
            for (int i = 0; i < dt_food_daily.Rows.Count; i++)
            {
                bool found = false;
                // This is a linear search for an existing row of the same material. When one is
                // found, the food-day id is appended to food_id_new and the value is added to this
                // column's unit cell, starting from "0" when the cell is empty. For example, "1.5"
                // plus "2" gives "3.5".
                for (int j = 0; j < dt_dgv.Rows.Count; j++)
                {
                    if (dt_dgv.Rows[j]["food_id"].ToString() == dt_food_daily.Rows[i]["food_material_id"].ToString())
                    {
                        found = true;
                        object food_day_ids = dt_dgv.Rows[j]["food_id_new"];
                        dt_dgv.Rows[j]["food_id_new"] = (food_day_ids == null ? null : food_day_ids.ToString()) + "<br>" + food_day_id + "<br>";
                        if (dt_dgv.Rows[j][cname + "_unit"] == null || dt_dgv.Rows[j][cname + "_unit"] == DBNull.Value)
                        {
                            dt_dgv.Rows[j][cname + "_unit"] = "0";
                        }
                        float sum = float.Parse(dt_dgv.Rows[j][cname + "_unit"].ToString()) + float.Parse(dt_food_daily.Rows[i]["food_material_value"].ToString());
                        dt_dgv.Rows[j][cname + "_unit"] = sum.ToString();
                        break;
                    }
                }
                if (found == false)
                {
                    // The new row goes before the first row with a larger food_material_day_id, or
                    // at the end when there is none. For example, with rows at day ids 1, 4 and 7,
                    // a new id of 5 is inserted at index 2.
                    int day_int = dt_dgv.Rows.Count;
                    for (int j = 0; j < dt_dgv.Rows.Count; j++)
                    {
                        if (int.Parse(dt_food_daily.Rows[i]["food_material_day_id"].ToString()) < int.Parse(dt_dgv.Rows[j]["food_material_day_id"].ToString()))
                        {
                            day_int = j;
                            break;
                        }
                    }
                    DataRow dr_dgv = dt_dgv.NewRow();
                    // The row is inserted first and then filled through its index, so the fields
                    // land on the row at day_int.
                    dt_dgv.Rows.InsertAt(dr_dgv, day_int);
                    dt_dgv.Rows[day_int]["food_id"] = dt_food_daily.Rows[i]["food_material_id"].ToString();
                    dt_dgv.Rows[day_int]["food_id_new"] = "<br>" + food_day_id + "<br>";
                    dt_dgv.Rows[day_int]["food_material_day_id"] = dt_food_daily.Rows[i]["food_material_day_id"].ToString();
                    dt_dgv.Rows[day_int]["food_name"] = dt_food_daily.Rows[i]["food_material_name"].ToString();
                    dt_dgv.Rows[day_int]["food_material_weight"] = dt_food_daily.Rows[i]["food_material_weight"].ToString();
                    dt_dgv.Rows[day_int]["food_quantity"] = "0";
                    // The remainder is computed only when a material row is first created, so each
                    // material costs one calc_mande batch for the date.
                    dt_dgv.Rows[day_int]["mande"] = calc_mande(dt_food_daily.Rows[i]["food_material_id"].ToString(), date);
                    dt_dgv.Rows[day_int][cname + "_unit"] = dt_food_daily.Rows[i]["food_material_value"].ToString();
                }          
            }
        }
        //------------------------------------------------
        //  calc_mande                           
        //------------------------------------------------
        public static double calc_mande(string food_material, string date)
        {
            // The material id is wrapped as " in(id) ". The last procedure receives the same text
            // with the leading " in(" removed.
            string food_material_list = " in(" + food_material + ") ";
            MSSQL mssql = new MSSQL();
            string date_text = sql_text(date);
            // The date is quoted through sql_text. The first procedure gets a time of 00:00:01
            // appended to the date inside the same literal.
            string[] arr_cmd = {
                "exec Sp_ReportExcelOutputDaysV3 '", date_text, " 00:00:01',", food_material_list,
                ";exec Sp_ReportExcelInventoryMonthFinal_v3 '", date_text, "',", food_material_list,
                ";exec Sp_ReportExcelOutputMonthV3 '", date_text, "',", food_material_list,
                ";exec Sp_ReportExcelInOutputMonthsV3 '", date_text, "',", food_material_list,
                ";exec Sp_get_RemainderFoodmaterial '", date_text, "',", food_material_list.Replace(" in(", "")
            };
            // All five procedure calls are sent as one batch through a single Select call.
            DataTable dt = mssql.Select(string.Concat(arr_cmd));

            double x = 0;
            // The remainder_count_unit values of the returned rows are summed. An empty result
            // gives 0.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                x += double.Parse(dt.Rows[i]["remainder_count_unit"].ToString());
            }
            return x;
        }

        static string sql_text(string value)
        {
            // Single quotes are doubled here in the same way as on the meal page, so that dates
            // can sit inside quoted literals.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
