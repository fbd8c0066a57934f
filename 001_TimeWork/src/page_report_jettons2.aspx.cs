/*
 * Serves three client-callable page methods behind a meal-jetton report page, after Page_Load
 * checks access to the page. load supplies the year list and the food-meal types, with an extra
 * leading row for every type. search turns a chosen range into start and end dates and sums two
 * jetton queries per day and meal. It returns each as a title table followed by one row per day,
 * showing a meal column only if some day has a non-zero count. load_personel lists the personnel
 * rows behind one date, choosing its queries and last title column by kind.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public partial class page_report_jettons2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The checked name is the page's app-relative path wrapped in the form's begin and end
            // markers.
            cls_tools.check_page(cls_form.txt_page_begin + AppRelativeVirtualPath + cls_form.txt_page_end);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slot 0 is left empty because this call reports no message, slot 1 holds the year
            // list and slot 2 holds the serialized meal types.
            string[] result = new string[3];
            result[0] = "";
            result[1] = cls_year_month.fn_load_year_list(cls_form.txt_year_list);
            DataTable dt = new MSSQL().Select(cls_form.txt_sql_food_meal);
            // A blank row is inserted at position 0 with id "0" so the client list gets a leading
            // choice above the real meal types.
            dt.Rows.InsertAt(dt.NewRow(), 0);
            dt.Rows[0]["id"] = "0";
            dt.Rows[0]["title"] = "همه انواع";
            result[2] = cls_tools.dt2str(dt, cls_form.txt_sp);
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string range)
        {
            // Slot 0 carries either the error from range parsing or the success message, and slots
            // 1 and 2 carry the two serialized reports.
            string[] result = new string[3];
            result[0] = "";
            result[1] = "";
            result[2] = "";
            string sdate = "", edate = "", range_title = "", msg;
            msg = cls_tools.get_first_last(range, out sdate, out edate, out range_title);
            // Any non-empty message from get_first_last means the range could not be resolved, so
            // the other slots stay empty.
            if (msg != "")//error
            {
                result[0] = msg;
                return result;
            }
            MSSQL ms = new MSSQL();
            DataTable dt_title = cls_form.fn_create_title();
            DataRowCollection drc = dt_title.Rows;
            // Title row 0 is the date column and is always shown, which is why the meal columns
            // below sit at title rows 1 upward.
            drc.Add(cls_form.txt_column_date, cls_form.txt_title_date, cls_form.txt_style_1, cls_form.txt_show);
            string columns = "";
            DataTable dt_res = new DataTable();
            dt_res.Columns.Add("id");
            dt_res.Columns.Add(cls_form.txt_column_date);
            DataTable dt_title2, dt_res2, dt_jettons1, dt_jettons2;
            string day;
            // Each food-meal row adds a hidden title row, a SUM expression aliased to the prefixed
            // column name, and a matching result column, so all three stay in the same order.
            for (int i = 0; i < cls_food_meal.dt_food_meal.Rows.Count; i++)
            {
                string item_id = Convert.ToString(cls_food_meal.dt_food_meal.Rows[i]["id"]);
                string column = cls_form.txt_meal_prefix + item_id;
                drc = dt_title.Rows;
                string title = Convert.ToString(cls_food_meal.dt_food_meal.Rows[i]["title"]);
                drc.Add(column, title, cls_form.txt_style_1, "0");
                columns = columns + cls_form.txt_sql_sum_begin + item_id + cls_form.txt_sql_sum_as + column;
                dt_res.Columns.Add(column);
            }
            // The copy is taken while every meal column is still hidden, so the second report
            // starts from the same titles and then sets its own show flags; Clone copies only the
            // schema of the result table.
            dt_title2 = dt_title.Copy();
            dt_res2 = dt_res.Clone();
            dt_jettons1 = ms.Select(cls_form.txt_sql_select + columns + cls_form.txt_sql_jettons1_from + sdate + cls_form.txt_sql_and_edate + edate + cls_form.txt_sql_jettons1_group);
            dt_jettons2 = ms.Select(cls_form.txt_sql_select + columns + cls_form.txt_sql_jettons2_from + sdate + cls_form.txt_sql_and_edate + edate + cls_form.txt_sql_jettons2_group);
            // The loop runs while day is before the day after edate, so edate is included; with
            // sdate equal to edate it runs exactly once.
            for (day = sdate; cls_tools.date_before(day, cls_tools.next_day(edate)); day = cls_tools.next_day(day))
            {
                // Only the first row matching this day is used, and the second query's sums fill
                // the first report.
                DataRow[] dr_items = dt_jettons2.Select(cls_form.txt_where_date + day + cls_form.txt_quote);
                if (dr_items.Length != 0)
                {
                    // A show flag, once set, is never cleared, so a meal column shows if any day
                    // in the range has a count other than "0"; a null sum converts to an empty
                    // string and also counts as non-zero here.
                    if (Convert.ToString(dr_items[0][cls_form.txt_column_meal1]) != "0")
                        dt_title.Rows[1][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items[0][cls_form.txt_column_meal2]) != "0")
                        dt_title.Rows[2][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items[0][cls_form.txt_column_meal3]) != "0")
                        dt_title.Rows[3][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items[0][cls_form.txt_column_meal4]) != "0")
                        dt_title.Rows[4][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items[0][cls_form.txt_column_meal5]) != "0")
                        dt_title.Rows[5][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items[0][cls_form.txt_column_meal6]) != "0")
                        dt_title.Rows[6][cls_form.txt_column_show] = cls_form.txt_show;
                    // The day is written as both id and date, followed by the six meal sums in
                    // meal1 to meal6 order.
                    dt_res.Rows.Add(day, day,
                        Convert.ToString(dr_items[0][cls_form.txt_column_meal1]), Convert.ToString(dr_items[0][cls_form.txt_column_meal2]),
                        Convert.ToString(dr_items[0][cls_form.txt_column_meal3]), Convert.ToString(dr_items[0][cls_form.txt_column_meal4]),
                        Convert.ToString(dr_items[0][cls_form.txt_column_meal5]), Convert.ToString(dr_items[0][cls_form.txt_column_meal6]));
                }
                else
                    dt_res.Rows.Add(day, day, "0", "0", "0", "0", "0", "0");
                // The first query repeats the same steps for the second report, setting show flags
                // on the copied titles.
                DataRow[] dr_items1 = dt_jettons1.Select(cls_form.txt_where_date + day + cls_form.txt_quote);
                if (dr_items1.Length != 0)
                {
                    if (Convert.ToString(dr_items1[0][cls_form.txt_column_meal1]) != "0")
                        dt_title2.Rows[1][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items1[0][cls_form.txt_column_meal2]) != "0")
                        dt_title2.Rows[2][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items1[0][cls_form.txt_column_meal3]) != "0")
                        dt_title2.Rows[3][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items1[0][cls_form.txt_column_meal4]) != "0")
                        dt_title2.Rows[4][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items1[0][cls_form.txt_column_meal5]) != "0")
                        dt_title2.Rows[5][cls_form.txt_column_show] = cls_form.txt_show;
                    if (Convert.ToString(dr_items1[0][cls_form.txt_column_meal6]) != "0")
                        dt_title2.Rows[6][cls_form.txt_column_show] = cls_form.txt_show;
                    dt_res2.Rows.Add(day, day,
                        Convert.ToString(dr_items1[0][cls_form.txt_column_meal1]), Convert.ToString(dr_items1[0][cls_form.txt_column_meal2]),
                        Convert.ToString(dr_items1[0][cls_form.txt_column_meal3]), Convert.ToString(dr_items1[0][cls_form.txt_column_meal4]),
                        Convert.ToString(dr_items1[0][cls_form.txt_column_meal5]), Convert.ToString(dr_items1[0][cls_form.txt_column_meal6]));
                }
                else
                    dt_res2.Rows.Add(day, day, "0", "0", "0", "0", "0", "0");
            }
            dt_jettons2.Dispose();
            dt_jettons1.Dispose();
            result[0] = cls_form.msg_success;
            // Each slot gets the title table first, and dt2str_add then appends that report's day
            // rows after it.
            result[1] = cls_tools.dt2str(dt_title, cls_form.txt_sp);
            result[2] = cls_tools.dt2str(dt_title2, cls_form.txt_sp);
            cls_tools.dt2str_add(ref result[1], dt_res, cls_form.txt_sp);
            cls_tools.dt2str_add(ref result[2], dt_res2, cls_form.txt_sp);
            return result;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_personel(string date, int kind)
        {

            MSSQL ms = new MSSQL();
            bool res = ms.Connect();
            DataTable dt_title = cls_form.fn_create_title();
            DataRowCollection drc_title = dt_title.Rows;
            // Five shown columns are common to both kinds, and a sixth is added per kind below.
            drc_title.Add(cls_form.txt_column_code, cls_form.txt_title_code, cls_form.txt_style_1, cls_form.txt_show);
            drc_title.Add("title", cls_form.txt_title_name, cls_form.txt_style_2, cls_form.txt_show);
            drc_title.Add(cls_form.txt_column_id_personel, cls_form.txt_title_id_personel, cls_form.txt_style_3, cls_form.txt_show);
            drc_title.Add(cls_form.txt_column_area, cls_form.txt_title_area, cls_form.txt_style_3, cls_form.txt_show);
            drc_title.Add(cls_form.txt_column_post, cls_form.txt_title_post, cls_form.txt_style_4, cls_form.txt_show);

            DataTable dt_personel_ok = new DataTable();//create
            DataTable dt_personel_not_done = new DataTable();
            // A null date becomes empty, and single quotes are doubled so the date sits inside the
            // SQL string literal the query parts form.
            string date_sql = (date ?? "").Replace("'", "''");
            // Kind 0 uses the personnel queries with a time column, and any other value uses the
            // stop queries with a stage column.
            if (kind == 0)
            {
                dt_personel_ok = ms.Select(cls_form.txt_sql_personel_ok + date_sql + cls_form.txt_sql_personel_end);
                dt_personel_not_done = ms.Select(cls_form.txt_sql_personel_not_done + date_sql + cls_form.txt_sql_personel_end);
                drc_title.Add(cls_form.txt_column_time, cls_form.txt_title_time, cls_form.txt_style_3, cls_form.txt_show);
            }
            else
            {
                dt_personel_ok = ms.Select(cls_form.txt_sql_stop_ok + date_sql + cls_form.txt_sql_stop_end);
                dt_personel_not_done = ms.Select(cls_form.txt_sql_stop_not_done + date_sql + cls_form.txt_sql_stop_end);
                drc_title.Add(cls_form.txt_column_stage, cls_form.txt_title_stage, cls_form.txt_style_3, cls_form.txt_show);
            }
            // Rows of the not-done query are merged into the ok table, so both sets come back in
            // one list.
            dt_personel_ok.Merge(dt_personel_not_done);
            ms.Disconnect();
            // Sorting the default view and rebuilding a table from it with distinct set to false
            // keeps every row in sorted order for serialization.
            dt_personel_ok.DefaultView.Sort = cls_form.txt_sort_personel;
            dt_personel_ok = dt_personel_ok.DefaultView.ToTable(false);
            string result = cls_tools.dt2str(dt_title, cls_form.txt_sp);
            cls_tools.dt2str_add(ref result, dt_personel_ok, cls_form.txt_sp);
            return result;
        }
    }
}
