/*
 * Serves an options page through two page methods: load reads salon info, the cached meal-card
 * table and the lock table, and returns HTML fragments for the client to insert, while save takes
 * the edited values back and writes them. Input ids built by load ("meal-<column>-<no>",
 * "lock-<key>-<no>") are the same strings save splits on '-' to find the column and card number,
 * so the two methods must keep that format in step. Settings ids that match a tb_tab key_id are
 * written to tb_tab instead. After saving, the static meal and tab caches are reloaded, because
 * load renders from cls_food_meal.dt_food_meal and not from a fresh query.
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
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Configuration;
using System.Web.Script.Serialization;

namespace TimeWork
{
    public partial class page_jetton_options : System.Web.UI.Page
    {
        /// <summary>
        /// Columns that save will update from "meal-" ids; they match the seven editable inputs
        /// load renders per card, and ids naming any other column are skipped without an error.
        /// </summary>
        private static readonly string[] meal_columns =
        {
            "meal_lunch", "meal_dinner", "off_meal", "off_meal_budget", "off_person_budget", "off_setup", "off_date"
        };

        protected void Page_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Fills slots 0–4 of the returned array: three salon maxima, the per-card meal table and
        /// the lock grid.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] ret = new string[6];
            MSSQL MS = new MSSQL();
            DataTable dt = MS.Select("select * from tb_salon_info");
            // Compute takes the maximum of each column over all rows of tb_salon_info and returns
            // it as text.
            ret[0] = dt.Compute("max(to_bank)", "").ToString();
            ret[1] = dt.Compute("max(to_cart)", "").ToString();
            ret[2] = dt.Compute("max(to_chk)", "").ToString();


            string s = "<table>";
            s += "<thead>";
            s += "<tr>";
            s += "<th>شماره کارت</th>";
            s += "<th>مبلغ ناهار (تومان)</th>";
            s += "<th>مبلغ شام (تومان)</th>";
            s += "<th>خرید پرسنل از رستوران</th>";
            s += "<th>بودجه ریزی سرانه ناهار/شام</th>";
            s += "<th>بودجه ریزی پرسنل</th>";
            s += "<th>شرط جدید ناهار (بر اساس سرانه)</th>";
            s += "<th>تاریخ خرید پرسنل ناهار/شام</th>";
            s += "</tr>";
            s += "</thead>";
            s += "<tbody>";
            // Rows come from the static cache cls_food_meal.dt_food_meal, so this table reflects
            // the last load_food_meal call rather than the current database.
            for (int i = 0; i < cls_food_meal.dt_food_meal.Rows.Count; i++)
            {
                string no = cls_food_meal.dt_food_meal.Rows[i]["no"].ToString();
                s += "<tr class='tr_meal'>";
                s += "<td><div style='border:1px solid #cccccc; padding:5px; width:160px; border-radius:1px; text-align:left; background-color: whitesmoke;margin-left:0; '>" + cls_food_meal.dt_food_meal.Rows[i]["card_no"].ToString() + "</div></td>";
                // Each id has the form meal-<column>-<no>, for example meal-meal_lunch-3, which
                // save splits into ["meal", "meal_lunch", "3"]; column names use underscores, so
                // the split on '-' keeps them whole.
                s += "<td><input class='txt_meal' onkeyup='Separator(this)' rel='undo' id='meal-meal_lunch-" + no + "' value='" + cls_food_meal.dt_food_meal.Rows[i]["meal_lunch"].ToString() + "'></td>";
                s += "<td><input class='txt_meal' onkeyup='Separator(this)' id='meal-meal_dinner-" + no + "' rel='undo' value='" + cls_food_meal.dt_food_meal.Rows[i]["meal_dinner"].ToString() + "'></td>";
                s += "<td><input class='txt_meal' onkeyup='Separator(this)' id='meal-off_meal-" + no + "' rel='undo' value='" + cls_food_meal.dt_food_meal.Rows[i]["off_meal"].ToString() + "'></td>";
                s += "<td><input class='txt_meal' onkeyup='Separator(this)' id='meal-off_meal_budget-" + no + "' rel='undo' value='" + cls_food_meal.dt_food_meal.Rows[i]["off_meal_budget"].ToString() + "'></td>";
                s += "<td><input class='txt_meal' onkeyup='Separator(this)' id='meal-off_person_budget-" + no + "' rel='undo' value='" + cls_food_meal.dt_food_meal.Rows[i]["off_person_budget"].ToString() + "'></td>";
                s += "<td><input class='txt_meal' onkeyup='Separator(this)' id='meal-off_setup-" + no + "' rel='undo' value='" + cls_food_meal.dt_food_meal.Rows[i]["off_setup"].ToString() + "'></td>";
                // off_date gets a 10-character text box with a date picker on focus; save skips
                // the numeric check for this column only.
                s += "<td><input type='text' class='txt_date' id='meal-off_date-" + no + "' rel='undo' maxlength='10' onfocus='pDate(this)' value='" + cls_food_meal.dt_food_meal.Rows[i]["off_date"].ToString() + "'></td>";
                s += "</tr>";
            }
            s += "</tbody></table>";
            ret[3] = s;

            // Each row of tb_food_meal_lock marks one checked cell, identified by card number and
            // lock key.
            DataTable dt_lock = MS.Select("select * from tb_food_meal_lock");
            s = "<table>";
            s += "<thead>";
            s += "<tr>";
            s += "<th></th>";
            // One header column per cached card, in the same row order used by the body loop
            // below, so checkboxes line up under their card.
            for (int i = 0; i < cls_food_meal.dt_food_meal.Rows.Count; i++)
            {
                s += "<th><div style='padding:2px;'>" + cls_food_meal.dt_food_meal.Rows[i]["no"].ToString() + "</div>" +
                     cls_food_meal.dt_food_meal.Rows[i]["card_no"].ToString() + "</th>";
            }
            s += "</tr>";
            s += "</thead>";
            s += "<tbody>";

            string key = "";
            string title = "";
            // Builds seven grid rows with keys 0–6; the key is what ends up in
            // tb_food_meal_lock.col, and the title is only the row's label text.
            for (int i = 0; i < 7; i++)
            {
                switch (i)
                {
                    case 0: key = "0"; title = "lun_rest_lock"; break;
                    case 1: key = "1"; title = "lun_cost"; break;
                    case 2: key = "2"; title = "din_rest_lock"; break;
                    case 3: key = "3"; title = "din_cost"; break;
                    case 4: key = "4"; title = "off_rest_lock"; break;
                    case 5: key = "5"; title = "off_cost"; break;
                    case 6: key = "6"; title = "took_off_food"; break;
                }

                s += "<tr>";
                s += "<td><div style='padding:1px;'>" + title + "</div></td>";
                for (int j = 0; j < cls_food_meal.dt_food_meal.Rows.Count; j++)
                {
                    string no = cls_food_meal.dt_food_meal.Rows[j]["no"].ToString();
                    // A cell is checked when any lock row exists for this card number and key; for
                    // card 3 and key "2" the filter is: no = 3 and col = '2'.
                    DataRow[] dr_lock = dt_lock.Select("no = " + no + " and col = '" + key + "'");
                    string c_locks = "";
                    if (dr_lock.Length != 0) c_locks = "checked";

                    // The id lock-<key>-<no> is parsed by save, where lock_sp[1] is the key and
                    // lock_sp[2] the card number.
                    s += "<td><div style='display:table-cell; padding:2px; text-align:left;'>" +
                         "<input type='checkbox' class='chk_raw' id='lock-" + key + "-" + no + "' " + c_locks + ">" +
                         "<label></label></div></td>";
                }
                s += "</tr>";
            }
            s += "</tbody></table>";
            ret[4] = s;

            return ret;
        }


        /// <summary>
        /// Renders settings rows from tb_tab into an HTML table, one input per row, choosing the
        /// control by the type column. Consecutive rows are merged into one table row while the
        /// current key_id is one of five listed keys; the card number shown in the first cell comes
        /// from the first row of each group.
        /// </summary>
        public static string set_tab(DataRow[] dr)
        {
            string ret = "";
            ret += "<table>";

            int j = 0;
            while (j < dr.Length)
            {
                string no = dr[j]["no"].ToString();
                ret += "<tr><td><div style='padding:5px;'>" + no + "</div></td>";
                // The inner loop appends cells for dr[j] and continues with dr[j + 1] only while
                // the grouping condition below holds; otherwise it breaks and the outer loop moves
                // past this row.
                while (true)
                {
                    string key_id = dr[j]["key_id"].ToString();
                    string val = dr[j]["val"].ToString();
                    string type = dr[j]["type"].ToString();
                    string lbl = dr[j]["lbl"].ToString();
                    string a_ary = dr[j]["array"].ToString();
                    string bg = dr[j]["bg"].ToString();

                    // Every type except "check" gets a separate label cell; checkboxes carry their
                    // label next to the box instead.
                    switch (type)
                    {
                        case "str":
                        case "text":
                        case "long":
                        case "date":
                        case "array":
                        case "color":
                        case "money":
                            ret += "<td> " + lbl + "</td>";
                            break;
                    }

                    switch (type)
                    {
                        case "str":
                        case "text":
                            ret += "<td><input class='txt_meal' style='background-color:" + bg + "' id='" + key_id + "' value='" + val + "'></td>";
                            break;
                        case "check":
                            string ck = "";
                            // A stored "1" means checked; any other value renders the box
                            // unchecked.
                            if (val == "1") ck = "checked";
                            ret += "<td><input type='checkbox' id='" + key_id + "' " + ck + "><label>" + lbl + "</label></td>";
                            break;
                        case "long":
                        case "money":
                            // Long and money values are shown through Func.Separator, and the
                            // client re-applies Separator on each key press.
                            ret += "<td><input class='txt_meal' onkeyup = 'Separator(this)' id='" + key_id + "' value='" + Func.Separator(val) + "'></td>";
                            break;
                        case "date":
                            ret += "<td><input type='text' class='txt_date' maxlength='10' onfocus='pDate(this)' id='" + key_id + "' name='" + key_id + "' value='" + Func.to_date(val, 0, "yyyy/MM/dd") + "'></td>";
                            break;
                        case "color":
                            // The stored value is an integer; int.Parse throws if it is not, and
                            // Func.int_to_color turns it into the color input's value.
                            ret += "<td><input type='color' id='" + key_id + "' value='" + Func.int_to_color(int.Parse(val)) + "'></td>";
                            break;
                        case "array":
                            string options = "";
                            // Items are comma-separated; a plain item is valued by its 1-based
                            // position, while "value:text" sets its own value. With "a,b" and val
                            // "2", b is selected; with "5:x,7:y" and val "7", y is selected.
                            string[] items = a_ary.Split(',');
                            for (int k = 0; k < items.Length; k++)
                            {
                                string sel = "";
                                string[] item = items[k].Split(':');
                                if (item.Length == 1)
                                {
                                    if (val == (k + 1).ToString()) sel = "selected";
                                    options += "<option value='" + (k + 1).ToString() + "' " + sel + ">" + items[k] + "</option>";
                                }
                                else
                                {
                                    if (val == item[0]) sel = "selected";
                                    options += "<option value='" + item[0] + "' " + sel + ">" + item[1] + "</option>";
                                }
                            }
                            ret += "<td><select style='background-color:" + bg + "' id='" + key_id + "'>" + options + "</select></td>";
                            break;
                    }

                    // Rows with these key_ids pull the following row into the same table row; any
                    // other key_id ends the group.
                    if (key_id != "took_off_food" && key_id != "off_cost" && key_id != "lun_cost" && key_id != "din_cost" && key_id != "off_budget")
                    {
                        break;
                    }
                    j += 1;
                }
                ret += "</tr>";
                j += 1;
            }
            ret += "</table>";
            return ret;
        }


        /// <summary>
        /// Writes the posted pairs and returns a message; on the first invalid value it returns at
        /// once, and items handled before that point have already been written.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save(string data)
        {
            // Each element pairs an input id (str1) with its posted value (str2).
            wfnc.array_struct[] ary = wfnc.get_array(data);

            MSSQL MS = new MSSQL();
            // tb_tab rows with ch_type 71 decide which other ids may be saved and how each value
            // is checked.
            DataTable dt_tab = MS.Select("select * from tb_tab where ch_type = 71 order by wid ");

            MS.DoCommand("INSERT INTO [tb_food_meal] ([no]) VALUES (0)");
            for (int i = 0; i < ary.Length; i++)
            {
                string col = ary[i].str1;
                string val = ary[i].str2;

                string[] sp;
                string s_col;
                if (col.StartsWith("meal-"))
                {
                    sp = col.Split('-');
                    s_col = sp[1];
                    // sp[1] must be one of meal_columns before any update is built from it.
                    if (!meal_columns.Contains(s_col))
                    {
                        continue;
                    }
                    if (s_col != "off_date")
                    {
                        if (s_col == "off_meal_budget")
                        {
                            // An empty budget is stored as 0 and then checked with wfnc.IsNumber
                            // instead of the integer check used for the other columns.
                            if (val == "") val = "0";

                            if (!wfnc.IsNumber(val, false))
                            {
                                // The card number from sp[2] is looked up in the cache only so the
                                // returned message can name its card_no along with the rejected
                                // value.
                                DataRow[] dr = cls_food_meal.dt_food_meal.Select("no = " + sp[2]);
                                return "مقدار وارد شده برای کارت " + dr[0]["card_no"].ToString() + " (" + val + ") معتبر نیست";
                            }
                        }
                        else
                        {
                            if (val == "") val = "0";

                            if (!Func.is_int(val))
                            {
                                DataRow[] dr = cls_food_meal.dt_food_meal.Select("no = " + sp[2]);
                                return "مقدار وارد شده برای کارت " + dr[0]["card_no"].ToString() + " (" + val + ") معتبر نیست";
                            }
                        }
                    }

                    // Values are stored as text in the named column of the row whose no equals
                    // sp[2], with quotes doubled by sql_text.
                    MS.DoCommand("update tb_food_meal set [" + sp[1].Replace("]", "]]") + "] = N'" + sql_text(val) + "' where no = '" + sql_text(sp[2]) + "'");
                }
                else if (col.StartsWith("lock-"))
                {
                    string[] lock_sp = col.Split('-');
                    // Only checked boxes (value "1") produce an insert, one row per card and key.
                    if (val == "1")
                    {
                        MS.DoCommand("insert into tb_food_meal_lock (col, no) values ('" + sql_text(lock_sp[1]) + "', '" + sql_text(lock_sp[2]) + "')");
                    }
                }
                else
                {
                    // Ids that match no tb_tab key_id are ignored.
                    DataRow[] dr = dt_tab.Select("key_id = '" + col + "'");
                    if (dr.Length != 0)
                    {
                        string type = dr[0]["type"].ToString();
                        int n;
                        if (type == "long")
                        {
                            if (!Func.is_int(val))
                            {
                                return "مقدار " + dr[0]["lbl"].ToString() + " معتبر نیست";
                            }
                            // Converting and back normalizes the text, so "007" is stored as "7".
                            n = Convert.ToInt32(val);
                            val = n.ToString();
                        }
                        else if (type == "money")
                        {
                            if (!wfnc.IsNumber(val, false))
                            {
                                return "مقدار " + dr[0]["lbl"].ToString() + " معتبر نیست";
                            }
                            n = Convert.ToInt32(val);
                            val = n.ToString();
                        }
                        else if (type == "color")
                        {
                            // The posted color is turned into the integer form that set_tab later
                            // reads back with int.Parse.
                            n = Func.color_to_int(val);
                            val = n.ToString();
                        }
                        else if (type == "date")
                        {
                            // Dates are checked but stored exactly as posted.
                            if (!fnc.is_date(val))
                            {
                                return "تاریخ " + dr[0]["lbl"].ToString() + " معتبر نیست";
                            }
                        }

                        MS.DoCommand("update tb_tab set val = N'" + sql_text(val) + "' where key_id = '" + sql_text(col) + "'");
                    }
                }
            }
            // Refreshes both static caches so the next load and set_tab calls show the saved
            // values.
            cls_food_meal.load_food_meal();
            Func.load_tab();
            return "اطلاعات با موفقیت در سرور ذخیره شد";
        }


        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
