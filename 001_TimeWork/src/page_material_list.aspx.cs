/*
 * Serves a menu-item list page. `loading` returns the unit lookup table together with a
 * column-definition table describing the editable fields; the other methods load, copy or delete a
 * single food_meal_menu row by code. `delete` first asks `cls_relation.check_for_delete` and stops
 * with its message when it reports a block. Otherwise it removes linked `cook_material` rows
 * before the item itself.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_material_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            wfnc.check_access("page_access_checker.aspx?url=" + wfnc.page_name(this));
        }

        [WebMethod(EnableSession = true)]
        public static string loading()
        {
            DataTable food_unit = new MSSQL().Select("select * from food_meal_unit");
            DataTable food_category = fnc.columns_table();
            DataRowCollection rows_food_category = food_category.Rows;
            // Each row gives a column name, its display text, an editor type and "1", with
            // "center" as an optional fifth value in the layout from `fnc.columns_table`.
            object[] row = { "name", "نام", "text", "1" };
            DataRow dr = rows_food_category.Add(row);
            row = new object[] { "unit", "واحد", "select", "1" };
            dr = rows_food_category.Add(row);
            row = new object[] { "type", "نوع", "select", "1", "center" };
            dr = rows_food_category.Add(row);
            row = new object[] { "cost", "قیمت", "money", "1", "center" };
            dr = rows_food_category.Add(row);
            row = new object[] { "kama", "تکمیلی", "select", "1", "center" };
            dr = rows_food_category.Add(row);

            return wfnc.tables_to_json(food_unit, food_category);
        }
        [WebMethod(EnableSession = true)]
        public static string load_material(int code)
        {
            return fnc.JsonTable(new MSSQL().Select("select * from food_meal_menu where code=" +
                code), "");
        }
        [WebMethod(EnableSession = true)]
        public static string copy_material(int code, string name)
        {
            string error;
            // Duplicates the row with this code, giving the copy the supplied name; on failure,
            // the text from `out error` is appended to the message.
            if (!new MSSQL().copy_row("food_meal_menu",
                "code", "name", name, code.ToString(), out error))
            {
                return "خطا در تکثیر ردیف:" + error;
            }
            return "ok";
        }
        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            string errorOutput = "";
            // A true result means deletion is blocked, and the explanation in `errorOutput` is
            // returned as is.
            if (cls_relation.check_for_delete("food_meal_menu", code.ToString(), out errorOutput, "code"))
                return errorOutput;
            MSSQL X = new MSSQL();
            // `cook_material` rows pointing at the item through `menu_code` are removed first;
            // neither affected-row count is checked.
            int cnt = X.DoCommand("delete from cook_material where menu_code=" + code, false);
            cnt = X.DoCommand("delete from food_meal_menu where code=" + code, false);

            return "ok";
        }
    }
}
