/*
 * Backs a manual meal-token page through two session-enabled web methods. load returns HTML with
 * one checkbox cell per installed printer, the current date from fnc.date_shamsi, and a table
 * built from cls_food_meal.dt_food_meal keyed on oid. save reads the posted name/value pairs and
 * checks the date range, the count, the guest or personnel source and the printer. It then walks
 * each day from the start date to the end date inclusive. For each token it calls print when
 * printing is selected, and calls insert_jetton only if that print succeeded or printing was off.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Services;
using fns = TimeWork.wfnc;


namespace TimeWork
{
    public class page_jetton_manual : System.Web.UI.Page
    {
        /// <summary>
        /// Declared for the page's user control; neither static web method below reads it.
        /// </summary>
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slots 0, 2 and 3 carry the printer cells, the meal table and the date; slot 1 is an
            // empty string and slot 4 stays null.
            string[] out_html = new string[5];
            out_html[1] = "";
            string personels = "";
            // Each printer name is written both into the checkbox's num attribute and into the
            // visible name cell.
            foreach (string item in PrinterSettings.InstalledPrinters)
            {
                personels += "<div class=cell_mihman style='border-radius: 0.25em;font-size:12px;font-weight:bold;padding:10px;width:200px;box-shadow: 2px 2px 2px -1px;cursor:pointer;margin-left:-1px;margin-top:-1px'>"
              + "<table style='border-spacing:0;width:100%'>"
              + "<tr>"
              + "<td><input type=checkbox num='" + item + "'/></td>"
              + "<td class=name_mihman>" + item + "</td>"
              + "</tr>"
              + "</table>"
             + "</div>";
            }
            out_html[0] = personels;
            out_html[3] = fnc.date_shamsi();
            out_html[2] = fns.CREAT_DT_HTML(cls_food_meal.dt_food_meal, "oid");
            return out_html;
        }
        [WebMethod(EnableSession = true)]
        public static string save(string data, string prow)
        {
            string
                multi_unique = "", total_count = "", from = "", to = "", persons = "", date_mihman_id = "",
                printer = "", select_print = "", detail = "", select_food_meal = "", price = "";

            // Each pair is read with str1 as the field key and str2 as its value; keys not matched
            // by the switch are ignored.
            wfnc.array_struct[] d = wfnc.get_array(data);
            string activeLog = "";
            foreach (var item in d)
            {
                string val = item.str1, row = item.str2;
                switch (val)
                {
                    case "date":
                        // The date field only gates the request: an unusable date returns a
                        // message at once, and its value is not kept, because the loop starts from
                        // of_days_from instead.
                        if (wfnc.date_convert_database(row) == "") return "تاریخ نامعتبر می باشد";
                        break;
                    case "select_unique":
                        multi_unique = row;
                        break;
                    case "total_count":
                        total_count = row;
                        break;
                    case "of_days_from":
                        from = row;
                        break;
                    case "of_days_to":
                        to = row;
                        break;
                    case "persons":
                        persons = row;
                        break;
                    case "mihman_id":
                        date_mihman_id = row;
                        break;
                    case "printer":
                        printer = row;
                        break;
                    case "select_print":
                        select_print = row;
                        break;
                    case "detail":
                        detail = row;
                        break;
                    case "select_ptype":
                        select_food_meal = row;
                        break;
                    case "price":
                        price = row;
                        break;
                }
                // Every pair, matched or not, is appended to activeLog as |key::value___.
                activeLog += "|" + item.str1 + "::" + row + "___";
            }
            string err;
            // The range is validated before any database work; on failure the message from
            // date_range_check is returned unchanged.
            if (wfnc.date_range_check(from, to, out err) == false)
            {
                return err;
            }
            MSSQL msSQL = new MSSQL();
            try
            {
                // A negative, empty or non-numeric count becomes 0, so "-3" or "abc" both end up
                // as 0 and the loops below then print and insert nothing.
                if (int.Parse(total_count) < 0)
                {
                    total_count = "0";
                }
            }
            catch
            {
                total_count = "0";
            }
            string date = from;
            string mihman_name = "مهمان";
            // persons "0" means a guest entry, which needs an all-digit guest record id whose name
            // replaces the default guest label; any other value needs a non-empty prow personnel
            // selection.
            if (persons == "0")
            {
                if (date_mihman_id == "" || Regex.IsMatch(date_mihman_id, "^[0-9]+$") == false)
                {
                    return "آیدی کارگر دریافت نشده";
                }
                mihman_name = msSQL.Select("select name from tbl_date_mihman where id = " + date_mihman_id).Rows[0][0].ToString();
            }
            else if (prow == "")
            {
                return "پرسنل انتخاب نشده";
            }
            int count = Convert.ToInt32(total_count);
            if (select_print == "1")
            {
                if (printer == "")
                {
                    return "چاپگر انتخاب نشده";
                }
            }
            // select_food_meal must parse to an int that is a key of dic_food_meal, otherwise
            // int.Parse or the lookup throws.
            cls_food_meal.meal meal = cls_food_meal.dic_food_meal[int.Parse(select_food_meal)];
            string meal_name = meal.name;
            bool printed = true;
            string title = options.name_org;
            // Days are visited inclusively, so a three-day range runs the body three times; date
            // is stored on each row and, with the weekday name added, printed on the slip.
            for (; fnc.date_le(date, to); date = fnc.NextDay(date))
            {
                string date_day = date + " " + fnc.DayNames[fnc.get_week_day(date)];
                string pid = "";
                string pname = "";
                string count_text = "";
                if (persons == "0")
                {
                    title = options.name_org;
                    if (detail == "")
                    {
                        pname = mihman_name;
                    }
                    else
                    {
                        pname = detail + " (" + mihman_name + ")";
                    }
                    // With multi_unique "0" one slip carries the whole count. For a count of 4,
                    // one slip shows the count of 4 and four rows are inserted, with detail
                    // suffixes (1/4) to (4/4); if that single print fails, none of the four rows
                    // is written.
                    if (multi_unique == "0" && count > 0)
                    {
                        count_text = "تعداد " + count.ToString() + " نفر";
                        printed = true;
                        if (select_print == "1")
                        {
                            printed = print(title, meal_name, pname, "", options.jetton_message, count_text, date_day, printer);
                        }
                        if (printed)
                        {
                            for (int k = 0; k < count; k += 1)
                            {
                                // check_multi is false, so no duplicate check is made; prow "0"
                                // marks a guest row, price has its commas removed ("12,500"
                                // becomes "12500"), and shift_id is "1".
                                insert_jetton(false, "0", date, select_food_meal,
                                    main_operator.config_get(cls_mr_dt.KEY_PERSONNEL_ID),
                                    wfnc.date_today_db_extra(),
                                    DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture),
                                    detail + " (" + (k + 1).ToString() + "/" + count.ToString() + ")",
                                    price.Replace(",", ""), date_mihman_id, "1");
                            }
                        }
                    }
                    else
                    {
                        // Otherwise every guest gets a separate slip with count text "1" and a
                        // separate row, so a failed print skips only that guest's row.
                        count_text = "1";
                        for (int k = 0; k < count; k += 1)
                        {
                            printed = true;
                            if (select_print == "1")
                            {
                                printed = print(title, meal_name, pname, "", options.jetton_message, count_text, date_day, printer);
                            }
                            if (printed)
                            {
                                insert_jetton(false, "0", date, select_food_meal,
                                    main_operator.config_get(cls_mr_dt.KEY_PERSONNEL_ID),
                                    wfnc.date_today_db_extra(),
                                    DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture),
                                    detail + " (" + (k + 1).ToString() + "/" + count.ToString() + ")",
                                    price.Replace(",", ""), date_mihman_id, "1");
                            }
                        }
                    }
                }
                else
                {
                    // The selection string is passed to sp_personel_find_mihman with single quotes
                    // doubled; each returned row supplies pid, name and myid.
                    DataTable dt = msSQL.Select("exec sp_personel_find_mihman '" + ("" + prow).Replace("'", "''") + "'");
                    for (int row_index = 0; row_index < dt.Rows.Count; row_index += 1)
                    {
                        // When jetton_title_section is off, title keeps the organisation name set
                        // before the loop.
                        if (options.jetton_title_section)
                        {
                            title = dt.Rows[row_index]["section_name"].ToString();
                        }
                        pid = dt.Rows[row_index]["pid"].ToString();
                        pname = dt.Rows[row_index]["name"].ToString();
                        // Each person gets count tokens; count_text stays empty here, so the slip
                        // carries no count text.
                        for (int k = 0; k < count; k += 1)
                        {
                            // printed is only reassigned when printing is selected, so with
                            // printing off every token row is inserted.
                            if (select_print == "1")
                            {
                                printed = print(title, meal_name, pname, pid, options.jetton_message, count_text, date_day, printer);
                            }
                            if (printed)
                            {
                                // Personnel rows store myid as prow and leave the guest id empty.
                                insert_jetton(false, dt.Rows[row_index]["myid"].ToString(), date, select_food_meal,
                                    main_operator.config_get(cls_mr_dt.KEY_PERSONNEL_ID),
                                    wfnc.date_today_db_extra(),
                                    DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture),
                                    detail + " (" + (k + 1).ToString() + "/" + count.ToString() + ")",
                                    price.Replace(",", ""), "", "1");
                            }
                        }
                    }
                }
            }
            // "done" is returned even when some prints failed and their rows were skipped.
            return "done";
        }
        /// <summary>
        /// Inserts one token row into tbl_personel_jetton and returns true. With check_multi true,
        /// any existing row with the same prow, date and kind stops the insert and returns false.
        /// Defaults are price "0", an empty guest id and shift_id "0".
        /// </summary>
        public static bool insert_jetton(bool check_multi, string
            prow, string date,
            string kind, string 
            print_by,
            string pdate,
            string ptime,
            string detail,
            string price = "0",
            string mihman_id = "",
            string shift_id = "0")
        {
            MSSQL msSQL = new MSSQL();
            if (check_multi)
            {
                if (msSQL.Select("tbl_personel_jetton", new wfnc.sql_columns[3] {
                    new wfnc.sql_columns("prow",System.Data.SqlDbType.NVarChar,255,prow),
                    new wfnc.sql_columns("date",SqlDbType.NChar,10,date),
                    new wfnc.sql_columns("kind",System.Data.SqlDbType.NVarChar,255,kind)
                }, wfnc.SELECT_TYPE.SELECT_DATATABLE).Rows.Count != 0)
                {
                    return false;
                }
            }

            // Each value is bound as a typed column; date is NChar 10, and price is sent as Money,
            // so it must be a plain number without separators.
            msSQL.sql_insert("tbl_personel_jetton", new wfnc.sql_columns[10] {
                new wfnc.sql_columns("prow",System.Data.SqlDbType.NVarChar,255,prow),
                new wfnc.sql_columns("date",SqlDbType.NChar,10,date),
                new wfnc.sql_columns("kind",System.Data.SqlDbType.NVarChar,255,kind),
                new wfnc.sql_columns("print_by",SqlDbType.NChar,10,print_by),
                new wfnc.sql_columns("print_date",SqlDbType.NVarChar,255,pdate),
                new wfnc.sql_columns("print_time",SqlDbType.NVarChar,255,ptime),
                new wfnc.sql_columns("detail",SqlDbType.NVarChar,1024,detail),
                new wfnc.sql_columns("price",SqlDbType.Money,100,price),
                new wfnc.sql_columns("date_mihman_id",SqlDbType.NChar,10,mihman_id),
                new wfnc.sql_columns("shift_id",SqlDbType.NVarChar,4000,shift_id)
            });
            return true;
        }
        /// <summary>
        /// Fills the jetton.frx report under the application startup folder and prints it silently.
        /// An empty title falls back to the organisation name. p7 points to logo.png in the same
        /// folder and p24 holds the city name. Both a failed report preparation and any exception
        /// return false, and callers treat that as not printed.
        /// </summary>
        public static bool print(string title, string kind, string pname,
             string pid, string message, string count, string date, string printer)
        {
            if (title == "")
            {
                title = options.name_org;
            }
            try
            {
                cls_print pv = new cls_print();
                if (pv.print_show(System.Windows.Forms.Application.StartupPath + "\\report\\jetton.frx",
                    new wfnc.DESIGNER_PARAM[] {
                    new wfnc.DESIGNER_PARAM("p0",title),
                    new wfnc.DESIGNER_PARAM("p1",kind),
                    new wfnc.DESIGNER_PARAM("p2",pname),
                    new wfnc.DESIGNER_PARAM("p3",pid),
                    new wfnc.DESIGNER_PARAM("p4",message),
                    new wfnc.DESIGNER_PARAM("p5",count),
                    new wfnc.DESIGNER_PARAM("p6",date),
                    new wfnc.DESIGNER_PARAM("p7",System.Windows.Forms.Application.StartupPath + "\\logo.png"),
                    new wfnc.DESIGNER_PARAM("p24",main_operator.variable_get(cls_mr_dt.KEY_CITY_NAME))
                     }, false, out string err) == false)
                {
                    return false;
                }

                // The printer is set on the prepared report before silent_print, so the slip goes
                // to the printer chosen on the page; free_report then releases the report.
                report.set_printer_name(pv.Freport.PrintSettings.PrinterSettings, printer);

                report.silent_print(ref pv.Freport, false);
                report.free_report(ref pv.Freport);
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}
