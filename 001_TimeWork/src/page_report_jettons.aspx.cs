/*
 * Serves a report page whose load checks access for its own virtual path, plus two session-enabled
 * web methods. search takes a date range, sums each meal's factor per day in saray_other_tbl and
 * heyati_prs_tbl, and returns each result as a column-descriptor table followed by one row per
 * day, with a meal column marked visible only when some day has a non-"0" total for it.
 * load_personel lists the people recorded for one date and one meal from both tables, merged,
 * sorted by personnelno and de-duplicated. Both methods serialize a descriptor table with fun.JSON
 * and then append the data rows with fun.encode, using "|".
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_report_jettons : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The page path is wrapped as "page:<path>;" before it is passed to check_access.
            functions.check_access("page:" + this.AppRelativeVirtualPath + ";");
        }

        //--------------------------------------
        [WebMethod(EnableSession = true)]
        public static string[] search(string range)
        {

            // Result slots: [0] is "ok" or the validation message, [1] and [2] are the two
            // serialized tables, and [4] is the third value from the range check.
            string[] xout = { "", "", "", "", "", }, date_time = new string[3];
            string msg = fnc.check_valid_date_range(range, out date_time[0], out date_time[1], out date_time[2]);
            // A non-empty message stops the call here, so only slot 0 is set.
            if (msg != "") { xout[0] = msg; return xout; }

            xout[4] = date_time[2];

            MSSQL db = new MSSQL();
            DataTable dt;
            DataRowCollection row;

            dt = fnc.columns_table();
            row = dt.Rows;
            // Descriptor row 0 is the date column, so meal columns start at index 1, matching
            // column 1 of each query result.
            row.Add("date", "تاریخ", "text", "1");
            //-----
            string in_food_meal_ids = "";
            DataTable dt_value = new DataTable();
            dt_value.Columns.Add("food_meal_id");
            dt_value.Columns.Add("date");
            for (int row_no = 0; row_no < cls_food_meal.dt_food_meal.Rows.Count; row_no++)
            {
                string food_meal_id = Convert.ToString(cls_food_meal.dt_food_meal.Rows[row_no]["id"]);
                // For id 3 this gives the alias F3, and the next line adds ",sum(case when meal=3
                // then factor else 0 end) as F3" to the select list.
                string field_name = 'F' + food_meal_id;
                // Meal columns start with visible "0" and are switched on in the day loop.
                row.Add(field_name, Convert.ToString(cls_food_meal.dt_food_meal.Rows[row_no]["title"]), "text", "0");

                in_food_meal_ids = in_food_meal_ids + ",sum(case when meal=" + food_meal_id + " then factor else 0 end) as " + field_name;
                dt_value.Columns.Add(field_name);
            }

            // The copy is taken before the loop so each source table sets its own visibility
            // flags; Clone copies only the schema, so dt_value2 starts with no rows.
            DataTable dt2 = dt.Copy();
            DataTable dt_value2 = dt_value.Clone();
            DataRowCollection row2 = dt2.Rows;

            DataTable table_dt_huquq = db.Select("select prs_date as date" + in_food_meal_ids + " from heyati_prs_tbl where prs_date>='" + date_time[0] + "' and prs_date<='" + date_time[1] + "' group by prs_date");
            DataTable table_dt_huquq2 = db.Select("select prs_date as date" + in_food_meal_ids + " from saray_other_tbl where prs_date>='" + date_time[0] + "' and prs_date<='" + date_time[1] + "' group by prs_date");
            string date = date_time[0];
            // The loop visits every day from start to end inclusive and stops once date equals the
            // day after the end date.
            for (; date != fnc.NextDay(date_time[1]); date = fnc.NextDay(date))
            {
                DataRow[] saray_other_date = table_dt_huquq2.Select("date='" + date + "'");
                if (saray_other_date.Length != 0)
                {
                    // The indexes are fixed at 1 to 6, so only the first six meal columns can be
                    // switched visible or filled.
                    if (Convert.ToString(saray_other_date[0][1]) != "0") { row[1]["visible"] = "1"; }
                    if (Convert.ToString(saray_other_date[0][2]) != "0") { row[2]["visible"] = "1"; }
                    if (Convert.ToString(saray_other_date[0][3]) != "0") { row[3]["visible"] = "1"; }
                    if (Convert.ToString(saray_other_date[0][4]) != "0") { row[4]["visible"] = "1"; }
                    if (Convert.ToString(saray_other_date[0][5]) != "0") { row[5]["visible"] = "1"; }
                    if (Convert.ToString(saray_other_date[0][6]) != "0") { row[6]["visible"] = "1"; }

                    // The date fills both the food_meal_id column and the date column.
                    dt_value.Rows.Add(date, date
                        , Convert.ToString(saray_other_date[0][1]), Convert.ToString(saray_other_date[0][2]), Convert.ToString(saray_other_date[0][3]), Convert.ToString(saray_other_date[0][4]), Convert.ToString(saray_other_date[0][5]), Convert.ToString(saray_other_date[0][6]));
                }
                else
                {
                    // A day with no rows still gets a line, with "0" in each of the six meal
                    // slots.
                    dt_value.Rows.Add(date, date, "0", "0", "0", "0", "0", "0");
                }

                //----
                DataRow[] huquq_date = table_dt_huquq.Select("date='" + date + "'");
                if (huquq_date.Length != 0)
                {
                    if (Convert.ToString(huquq_date[0][1]) != "0") { row2[1]["visible"] = "1"; }
                    if (Convert.ToString(huquq_date[0][2]) != "0") { row2[2]["visible"] = "1"; }
                    if (Convert.ToString(huquq_date[0][3]) != "0") { row2[3]["visible"] = "1"; }
                    if (Convert.ToString(huquq_date[0][4]) != "0") { row2[4]["visible"] = "1"; }
                    if (Convert.ToString(huquq_date[0][5]) != "0") { row2[5]["visible"] = "1"; }
                    if (Convert.ToString(huquq_date[0][6]) != "0") { row2[6]["visible"] = "1"; }

                    dt_value2.Rows.Add(date, date
                        , Convert.ToString(huquq_date[0][1]), Convert.ToString(huquq_date[0][2]), Convert.ToString(huquq_date[0][3]), Convert.ToString(huquq_date[0][4]), Convert.ToString(huquq_date[0][5]), Convert.ToString(huquq_date[0][6]));
                }
                else
                {
                    dt_value2.Rows.Add(date, date, "0", "0", "0", "0", "0", "0");
                }
            }

            table_dt_huquq2.Dispose();
            table_dt_huquq.Dispose();
            xout[0] = "ok";
            xout[1] = fun.JSON(dt, "|");
            xout[2] = fun.JSON(dt2, "|");
            fun.encode(ref xout[1], dt_value, "|");
            fun.encode(ref xout[2], dt_value2, "|");
            return xout;
        }

        //------------------
        //------------------
        [WebMethod(EnableSession = true)]
        public static string load_personel(string date, int kind)
        {
            MSSQL db = new MSSQL();

            DataTable dt;
            DataRowCollection row;

            dt = fnc.columns_table();
            row = dt.Rows;
            row.Add("index", "ردیف", "text", "1");
            row.Add("name_family", "نام", "name", "1");
            row.Add("meal", "نوع غذا", "select", "1");
            row.Add("حکمی", "توبت 1", "select", "1");
            row.Add("personel_id", "کد شخص", "number", "1");

            DataTable huquqi_table = new DataTable();
            DataTable saray_other_table = new DataTable();

            // Doubling single quotes keeps the date inside the SQL string literal.
            string safe_date = (date ?? "").Replace("'", "''");

            // kind 1 selects meal 1 and adds a "turn" column; any other value selects meal 2 and
            // adds "next_turn".
            if (kind == 1)
            {
                huquqi_table = db.Select("select personel_id,personnelno,name_family,meal,factor from heyati_prs_tbl where prs_date='" + safe_date + "' and meal=1");
                saray_other_table = db.Select("select personel_id,personnelno,name_family,meal,factor from saray_other_tbl where prs_date='" + safe_date + "' and meal=1");

                row.Add("turn", "توبت 2", "select", "1");
            }
            else
            {
                huquqi_table = db.Select("select personel_id,personnelno,name_family,meal,factor from heyati_prs_tbl where prs_date='" + safe_date + "' and meal=2");
                saray_other_table = db.Select("select personel_id,personnelno,name_family,meal,factor from saray_other_tbl where prs_date='" + safe_date + "' and meal=2");

                row.Add("next_turn", "فردا صبح توبت بعدی", "select", "1");
            }

            // Merge adds the saray_other rows to the heyati rows in the same schema.
            huquqi_table.Merge(saray_other_table);
            db.Disconnect();
            huquqi_table.DefaultView.Sort = "personnelno";
            // ToTable(true) keeps the personnelno sort and drops rows that match in every column.
            huquqi_table = huquqi_table.DefaultView.ToTable(true);

            string return_val = fun.JSON(dt, "|");
            fun.encode(ref return_val, huquqi_table, "|");
            return return_val;
        }

    }
}
