/*
 * Serves the page methods for a meal-planning page. `initial` returns lookup data as JSON strings,
 * and `search` builds the HTML rows for one month of meals at a location. `load_meal`, `save_meal`
 * and `delete_meal` work on single food_meal rows. `search` runs a single range query, splits each
 * day's rows by meal type in memory and hands each group to `get_food` for rendering. `save_meal`
 * validates a name/value list, may block a second active meal for the same slot, inserts the row
 * first when it is new, and then writes every field with one update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Text.RegularExpressions;

namespace TimeWork
{
    public partial class page_food_menu : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The checker URL carries this page's name as a query value; what happens when access
            // is denied is decided inside `wfnc.check_access`.
            wfnc.check_access("page_access_checker.aspx?url=" + wfnc.page_name(this));
        }
        [WebMethod]
        public static string[] initial()
        {
            // Ten slots are allocated but only indices 0–4 and 6–8 are filled, so slots 5 and 9
            // are returned as null and the client must read results by position.
            string[] O = new string[10];
            MSSQL X = new MSSQL();
            // Each meal is joined to its location name and its season's year, month and day; cnt
            // is the constant 0 for every row.
            O[0] = wfnc.sql_to_json("select a.code,a.sdate,a.meal_type,a.for_person,b.name as location,a.status as status, 0 as cnt," +
                "a.location as location_code,c.year,c.month,c.day from food_meal as a inner join kala_location as b on a.location=b.code " +
                "inner join food_season as c on a.season=c.code");
            O[1] = wfnc.sql_to_json("select name,code from food_meal_type");
            // Index 2 holds only active menu items and index 3 holds all of them; both are sorted
            // by type, then name.
            O[2] = wfnc.sql_to_json("select code,name,type from food_meal_menu where active=1 order by type,name");
            O[3] = wfnc.sql_to_json("select code,name,type from food_meal_menu order by type,name");
            O[4] = wfnc.sql_to_json("select code,name from food_status");
            // Index 7 is an in-memory table from `cls_food_meal` serialized with `JsonTable`, not
            // a query result.
            O[7] = fnc.JsonTable(cls_food_meal.dt_food_meal, "");
            // Index 6 is a plain default value, not JSON.
            O[6] = options.reserve_max_person_default;
            O[8] = wfnc.sql_to_json("select code,name,year,month,day from food_season");
            return O;
        }
        [WebMethod]
        public static string[] search(int location_id, string sdate)
        {
            // An empty date falls back to today's date from `fnc.date_shamsi`; a null date is not
            // replaced here.
            if (sdate == "") sdate = fnc.date_shamsi();
            // The end date is the start plus the day count of the start's month. It serves as the
            // exclusive upper bound in the query and as the loop limit below.
            string edate = fnc.add_days(sdate, fnc.get_days_of_month(sdate));
            string[] O = new string[1];
            MSSQL X = new MSSQL();
            report_ rep = new report_();
            // Loads holiday data for the whole range so that `check_free_day_rasmi` can answer per
            // day inside the loop.
            rep.initial_free_day(sdate, edate);
            string s = "";
            string day = sdate;
            string[] sql = new string[7];
            sql[0] = "select a.code,a.sdate,a.meal_type,a.for_person,a.meal,a.menu,a.material1,a.material2,a.material3,a.cost,a.active,m.name,m.type,m.kama,m.unit,b.name as location,a.status, 0 as cnt,a.location as location_code,c.year,c.month,c.day from food_meal as a inner join kala_location as b on a.location=b.code   " +
                "inner join food_season as c on a.season=c.code left join food_meal_menu as m on a.menu=m.code where" +
                " a.location=";
            sql[1] = location_id.ToString();
            sql[2] = " and a.sdate>='";
            // Single quotes are doubled because the date sits inside a quoted SQL literal.
            sql[3] = (sdate ?? "").Replace("'", "''");
            sql[4] = "' and a.sdate<'";
            sql[5] = (edate ?? "").Replace("'", "''");
            sql[6] = "' order by a.code";
            // A single query covers the whole range; each day then filters this table in memory
            // with `DataTable.Select` instead of querying again.
            DataTable dt = X.Select(string.Concat(sql));
            // Runs while `fnc.DateCheck` accepts the current day against the end date; whether the
            // end date itself gets a row depends on that function.
            while (fnc.DateCheck(day, edate))
            {
                string st = "";
                string color = "";
                // Official holidays get a pink date cell, and today's row gets a green background
                // on the next line.
                if (rep.check_free_day_rasmi(day)) st = "background-color:lightpink; color:blue;";
                if (day == fnc.date_shamsi()) color = "background-color:#00FF00;";
                string[] row = new string[6];
                row[0] = s;
                row[1] = "<tr id='";
                row[2] = day;
                row[3] = "'  style='";
                row[4] = color;
                row[5] = "'>";
                // `s` accumulates the entire table; each concatenation takes the previous `s` as
                // its first element.
                s = string.Concat(row);
                string[] cells = new string[8];
                cells[0] = s;
                cells[1] = "<td width='100px' style='";
                cells[2] = st;
                cells[3] = "'>";
                cells[4] = day;
                cells[5] = "</td><td class='order'>";
                cells[6] = tools.day_name(day);
                cells[7] = "</td>";
                s = string.Concat(cells);
                // Meal types 1 to 6 each get their own block, even when no rows match, so every
                // day renders six blocks. The filter compares `sdate` as text.
                s = s + get_food(dt.Select("sdate='" + day + "' and meal_type=1"), 1);
                s = s + get_food(dt.Select("sdate='" + day + "' and meal_type=2"), 2);
                s = s + get_food(dt.Select("sdate='" + day + "' and meal_type=3"), 3);
                s = s + get_food(dt.Select("sdate='" + day + "' and meal_type=4"), 4);
                s = s + get_food(dt.Select("sdate='" + day + "' and meal_type=5"), 5);
                s = s + get_food(dt.Select("sdate='" + day + "' and meal_type=6"), 6);
                s = s + "</tr>";
                day = fnc.NextDay(day);
            }
            O[0] = s;
            return O;
        }
        [WebMethod]
        public static string load_meal(int code)
        {
            return wfnc.sql_to_json("select * from food_meal where code=" + code);
        }
        [WebMethod]
        public static string[] save_meal(int code, int location_id, int force, string data)
        {
            // `O[0]` carries the result: an error message, "ok", or "error" with the detail in
            // `O[1]`. `O[2]` is never set.
            string[] O = new string[3];
            MSSQL X = new MSSQL();
            // The data is a JSON array of pairs in which `str1` is a column name and `str2` its
            // value.
            wfnc.array_struct[] indata = new JavaScriptSerializer().Deserialize<wfnc.array_struct[]>(data);
            string fields = "";
            string sdate = "";
            string active = "";
            string meal_type = "";

            // `number` only receives `TryParse` output; only the success flag is used.
            int number = 0;
            int i = 0;
            while (i < indata.Length)
            {
                string f = indata[i].str2;
                switch (indata[i].str1)
                {
                    // A date that fails `fnc.is_date` stops the save before anything is written.
                    case "sdate":
                        if (!fnc.is_date(f))
                        {
                            O[0] = "خطا در تاریخ";
                            return O;
                        }
                        sdate = f;
                        break;
                    case "active":
                        active = f;
                        break;
                    case "meal_type":
                        meal_type = f;
                        break;
                    case "menu":
                        // Menu, head count and cost have spaces and `options.kama` stripped before
                        // parsing.
                        f = f.Replace(" ", "").Replace(options.kama, "");
                        if (!int.TryParse(f, out number))
                        {
                            // A non-numeric menu becomes the text null, which is turned into SQL
                            // NULL after the loop.
                            f = "null";
                        }
                        break;
                    case "for_person":
                        f = f.Replace(" ", "").Replace(options.kama, "");
                        // An empty, unparsable or zero head count becomes 1; for example, "" and
                        // "0" both become "1".
                        if (!int.TryParse(f, out number) || f == "0")
                        {
                            f = "1";
                        }
                        break;
                    case "cost":
                        f = f.Replace(" ", "").Replace(options.kama, "");
                        if (!int.TryParse(f, out number))
                        {
                            f = "0";
                        }
                        break;
                    case "price":
                        // The price must pass `wfnc.IsNumber`; it is then rewritten as the integer
                        // text from `fnc.cint`.
                        if (!wfnc.IsNumber(f, false))
                        {
                            O[0] = "خطا در قیمت غذا";
                            return O;
                        }
                        int price = fnc.cint(f);
                        f = price.ToString();
                        break;
                }
                // Only names made of word characters become columns, and any other pair is
                // skipped. Every value is written as a quoted string literal.
                if (Regex.IsMatch(indata[i].str1 ?? "", @"^\w+$"))
                {
                    string[] field = new string[6];
                    field[0] = fields;
                    field[1] = ",";
                    field[2] = indata[i].str1;
                    field[3] = "='";
                    field[4] = (f ?? "").Replace("'", "''");
                    field[5] = "'";
                    fields = string.Concat(field);
                }
                i++;
            }
            // Turns the quoted 'null' back into bare null so the column is cleared. This applies
            // to any field whose value is the text null.
            fields = fields.Replace("'null'", "null");
            // Drops the leading comma. With an empty data array, `fields` is "" and `Remove`
            // throws `ArgumentOutOfRangeException`.
            fields = fields.Remove(0, 1);

            // The check runs only when the saved meal is active. Any other row, active or not,
            // with the same location, meal type and date blocks the save; the row's own code is
            // excluded.
            if (active == "1")
            {
                string[] sql = new string[8];
                sql[0] = "select code from food_meal where location=";
                sql[1] = location_id.ToString();
                sql[2] = " and meal_type='";
                sql[3] = meal_type.Replace("'", "''");
                sql[4] = "' and sdate='";
                sql[5] = sdate;
                sql[6] = "' and code<>";
                sql[7] = code.ToString();
                if (X.Select(string.Concat(sql)).Rows.Count > 0)
                {
                    O[0] = "برای این تاریخ در این مجتمع یک وعده غذای دیگر ثبت شده است";
                    return O;
                }
            }
            // A new meal is first inserted with only its location and date. `ExecuteScalar`
            // returns its code, and the shared update below then fills in the remaining fields.
            if (code == 0)
            {
                string[] sql = new string[5];
                sql[0] = "insert into food_meal(location,sdate) values(";
                sql[1] = location_id.ToString();
                sql[2] = ",'";
                sql[3] = sdate;
                sql[4] = "')";
                code = int.Parse(X.ExecuteScalar(string.Concat(sql), "code", false));
            }
            else
            {
                // For an existing meal, a zero `force` refuses the save when `cook_material` rows
                // reference its code; a nonzero `force` skips the check.
                if (force == 0)
                {
                    DataTable dt = X.Select("select count(*) from cook_material where food_menu=" + code);
                    if (int.Parse(dt.Rows[0][0].ToString()) > 0)
                    {
                        O[0] = "error";
                        O[1] = "تعداد " + dt.Rows[0][0].ToString() +
                            " ردیف از مواد اولیه به مقادیر معینی از این غذا اختصاص داده شده است و هر تغییر در نوع غذا موجب از بین رفتن اطلاعات می شود برای تغییر نوع غذا ابتدا موار اولیه غذا را حذف نمایید";
                        return O;
                    }
                }
            }
            // The location is changed only if the data list itself contains it; `location_id` is
            // used here only for the insert and the duplicate check.
            X.DoCommand("update food_meal set " + fields + " where code=" + code, false);

            O[0] = "ok";
            return O;
        }
        [WebMethod]
        public static string delete_meal(int code)
        {
            MSSQL X = new MSSQL();
            // `count(*)` always yields one row, so the decision rests on its value: any
            // referencing `cook_material` row blocks the delete and returns a message.
            DataTable dt = X.Select("select count(*) from cook_material where food_menu=" + code);
            if (dt.Rows.Count > 0)
            {
                if (int.Parse(dt.Rows[0][0].ToString()) > 0)
                {
                    return "تعداد " + dt.Rows[0][0].ToString() + " ردیف از مواد اولیه به این غذا اختصاص داده شده است" +
                        "و در صورت حذف این غذا اطلاعات پاک می شود برای حذف غذا ابتدا موار اولیه غذا را حذف نمایید";
                }
            }
            X.DoCommand("delete from food_meal where code=" + code, false);
            return "ok";
        }
        /// <summary>
        /// Renders one meal-type block: a header row with the type number, plus a red star when no
        /// meal exists, followed by one row holding a div for each meal.
        /// </summary>
        private static string get_food(DataRow[] dr, int meal_type)
        {
            string html = "";
            string mark = "";
            if (dr.Length == 0) mark = "<bold style='color:red'>*</bold>";
            string[] head = new string[6];
            head[0] = html;
            head[1] = "<tr style='background-color:#c79696;height:30px; color:white;'> <td colspan='2'> رژیم غذایی ";
            head[2] = meal_type.ToString();
            head[3] = "</td> <td colspan='5' style='color:gold;text-align:right'>";
            head[4] = mark;
            head[5] = "</td></tr>";
            html = string.Concat(head);
            if (dr.Length > 0)
            {
                // The "chosen" row is opened only when there is at least one meal, matching the
                // close after the loop.
                html = html + "<tr class='chosen' style='background-color:#6F0; height:50px;'><td>";
            }

            for (int i = 0; i < dr.Length; i++)
            {
                string foodName = dr[i]["name"].ToString();
                string pc = "";
                // For an active meal, the text of `pc` is written inside the label div, directly
                // before the food name.
                if (dr[i]["active"].ToString() == "1") pc = "fixed-option";
                // Appends each non-empty material column; for example, name "Rice" with material1
                // "Chicken" and material3 "Salad" gives "Rice, Chicken, Salad".
                for (int n = 1; n <= 3; n++)
                {
                    if (dr[i]["material" + n].ToString() != "")
                    {
                        foodName = foodName + ", " + dr[i]["material" + n].ToString();
                    }
                }
                string kama = "";
                // A menu item whose kama column is "0" shows a label floated right.
                if (dr[i]["kama"].ToString() == "0") kama = "تکمیلی";
                string separator = "";
                // Every item after the first gets " / " as its separator, which is written into
                // the title attribute.
                if (i > 0) separator = separator + " / ";
                string[] item = new string[6];
                item[0] = html;
                item[1] = "<div id='food_";
                item[2] = dr[i]["code"].ToString();
                item[3] = "' class='";
                item[4] = dr[i]["type"].ToString();
                item[5] = "'>";
                html = string.Concat(item);
                string[] label = new string[9];
                label[0] = html;
                label[1] = "<div style='float:right'>";
                label[2] = kama;
                label[3] = "</div><div title='";
                label[4] = separator;
                label[5] = "'>";
                label[6] = pc;
                label[7] = foodName;
                label[8] = "</div>";
                html = string.Concat(label);
                html = html + "<div>";
                string[] material = new string[6];
                material[0] = html;
                // Clicking calls `show_material_window`; the div's text is the meal and menu
                // values joined by a comma.
                material[1] = "<div onclick='show_material_window(this)'>";
                material[2] = dr[i]["meal"].ToString();
                material[3] = ",";
                material[4] = dr[i]["menu"].ToString();
                material[5] = "</div>";
                html = string.Concat(material);
                html = html + "<div>" + dr[i]["unit"].ToString() + "</div>";
                html = html + "<div style='float:right'>" + dr[i]["cost"].ToString() + "</div>";
                html = html + "</div></div>";
            }
            if (dr.Length > 0)
            {
                html = html + "</td></tr>";
            }

            // An empty row follows every block, whether or not it had meals.
            html = html + "<tr></tr>";
            return html;
        }
    }
}
