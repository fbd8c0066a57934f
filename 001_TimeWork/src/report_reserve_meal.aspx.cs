/*
 * Serves a meal reservation report page through static web methods. load supplies the search box
 * name. search checks a date range and walks it day by day, building paged HTML that lists each
 * day's reservations with the title of the check-in event. load_personel returns a serialized
 * table of per-person reservation counts and confirmed void counts up to a given date. search and
 * load_personel apply similar person, by_mihman and manual_reserve_only filters, but each runs its
 * own query and they share no state.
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

namespace TimeWork
{
    public partial class page_report_reserve_meal : System.Web.UI.Page
    {


        /// <summary>
        /// Hands fnc.set_page_script a call to the client-side page_load function, with the page
        /// Title inside single quotes.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            fnc.set_page_script("page_load('" + Title + "');");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] Out = { "", "", "", "" };
            Out[3] = TimeWork.fnc.get_searchbox_name();
            return Out;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string prow, int by_mihman, string range, int manual_reserve_only)
        {
            // Result slots are 0 for the report HTML, 1 for the prompt, 2 for the heading, 3 for
            // the range title and 4 for a date-range error. An early return leaves the unused
            // slots as empty strings.
            string[] Out = { "", "", "", "", "" };
            string date1, date2, range_title;
            string msg = fnc.check_valid_date_range(range, out date1, out date2, out range_title);
            // A non-empty message from check_valid_date_range means date1 and date2 cannot be
            // used, so the method returns with only slot 4 set.
            if (msg != "")
            {
                Out[4] = msg;
                return Out;
            }
            // With no person and no by_mihman, the method returns only the prompt in slot 1
            // instead of querying with prow!=0.
            if (prow == "" && by_mihman == 0)
            {
                Out[1] = "لطفا نام  و نام خانوادگی کاربر را در قسمت جستجو وارد نمائید";
                return Out;
            }


            Out[3] = range_title;
            MSSQL db = new MSSQL();
            DataTable dt = new DataTable();
            string sql_where = "";
            if (prow != "")
            {
                int person_prow;
                // If the text is not numeric, TryParse leaves person_prow at 0, so the filter
                // becomes prow=0 instead of failing.
                int.TryParse(prow, out person_prow);
                sql_where = "(TB_I_person.prow=" + person_prow + ")";
            }
            else
            {
                sql_where = "(TB_I_person.prow!=0)";
            }
            if (by_mihman == 1)
            {
                sql_where = "(" + sql_where + " and TB_reserve_meal.confirm_reserve_parent_prow=1 and TB_reserve_meal.is_manual=1) ";
            }
            if (manual_reserve_only == 0)
            {
                sql_where = sql_where + "and TB_reserve_meal.is_manual_reserve=0 ";
            }
            // Loads every matching check-in row for the whole range in one query, ordered by date
            // and time. The per-day loop below then filters this table in memory instead of
            // querying once per day.
            dt = db.Select("select CHECKINOUT.att_date, TB_reserve_meal.meal_prow, TB_event.title, CHECKINOUT.att_time"
                + " from CHECKINOUT inner join TB_I_person on CHECKINOUT.PersonnelID=TB_I_person.FingerKey inner join TB_reserve_meal on TB_reserve_meal.personel_prow=TB_I_person.prow inner join TB_event on TB_event.event_id=CHECKINOUT.Checktype"
                + " where " + sql_where + " and TB_I_person.emp_status=1 and CHECKINOUT.att_date>='" + date1 + "' and CHECKINOUT.att_date<='" + date2 + "' order by CHECKINOUT.att_date ,CHECKINOUT.att_time ");
            report_ rep = new report_();
            rep.initial_free_day(date1, date2);
            string HTML = "<html><body>";
            string date = date1;
            int count_day = fnc.get_week_day(date);
            // Walks from date1 one day at a time, bounded through DateCheck by the day after
            // date2. Every day gets its pages even when it has no rows.
            while (fnc.DateCheck(date, TimeWork.fnc.NextDay(date2)))
            {
                string tr = "";
                // Filters the loaded table in memory for this date, sorted by meal_prow so each
                // day's rows come out grouped by meal.
                DataRow[] dr = dt.Select("att_date='" + date + "'", "meal_prow");
                string msg2;
                for (int i = 0; i < dr.Count(); i++)
                {
                    int meal = fnc.cint(dr[i]["meal_prow"].ToString());
                    // Each row becomes two cells: the meal name, and a cell carrying meal and date
                    // attributes that shows the meal name with the event title in parentheses.
                    tr = tr + "<tr>" +
                                "<td>" + cls_food_meal.dic_food_meal[meal].name + "</td>" +
                                "<td meal='" + meal.ToString() + "' date='" + date + "'>" + cls_food_meal.dic_food_meal[meal].name +
                                " (" + dr[i]["title"].ToString() + ")</td>" +
                                "</tr>";

                }
                msg2 = "";
                // The legend text goes into the header cell only for dates where
                // rep.check_free_day_rasmi is true. On other dates the cell stays empty.
                if (rep.check_free_day_rasmi(date))
                {
                    msg2 = "علامت <span style='color:red;'  >✗</span> نشانگر رزروهای لغو شده می باشد";
                }
                HTML = HTML + "<page>";
                HTML = HTML +
              "<table border='1' style='width:100%;border: 1px solid gray; border-collapse: collapse;'>" +
              "<tr>" +
              "<td>" + msg2 + "</td>" +
              "</tr>" +
              "</table>" +
              "<table style='width:100%;border: 0px solid gray; border-collapse: collapse;' >" +
              "<tr>" +
              "<td colspan='2' style='width:100%; text-align:right;border: 0px solid gray; border-collapse: collapse;'>" + date + " " + TimeWork.fnc.DayNames[count_day] + "</td>" +
              "</tr>" +
              "</table>";
                HTML = HTML + "</page>";
                HTML = HTML + "<page>";
                HTML = HTML +
              "<table style='width:100%;border: 0px solid gray; border-collapse: collapse;' >" +
              "<tr>" +
              "<td>نوع رزرو</td>" +
              "<td>عنوان</td>" +
              "</tr>" +
                  tr +
              "</table>";
                HTML = HTML + "</page>";
                date = TimeWork.fnc.NextDay(date);
                count_day++;
                // Keeps the weekday index within 0..6 for DayNames. For example, a day at index 6
                // is followed by index 0.
                if (count_day > 6)
                {
                    count_day = 0;
                }

            }

            HTML = HTML + "</body></html>";
            dt.Dispose();
            Out[2] = "<span class='lbl title'>گزارشات رزرو تغذیه </span>";
            Out[0] = HTML;

            return Out;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_personel(string prow, int by_mihman, string date, int manual_reserve_only)
        {
            MSSQL db = new MSSQL();
            db.Connect();
            //--------------------------
            DataTable dtl = fnc.columns_table();
            // Column descriptors for fnc.dt_and_dtl_To_String. Each holds a field name, a caption,
            // a display kind (hidden, group or text) and an empty fourth value. org_name is the
            // grouping column.
            dtl.Rows.Add(new object[] { "org_prow", "کد مرکز", "hidden", "" });
            dtl.Rows.Add(new object[] { "org_name", "مرکز", "group", "" });
            dtl.Rows.Add(new object[] { "full_name", "نام و نام خانوادگی", "text", "" });
            dtl.Rows.Add(new object[] { "is_manual", "دستی", "hidden", "" });
            dtl.Rows.Add(new object[] { "count_reserve", "تعداد رزرو", "text", "" });
            dtl.Rows.Add(new object[] { "is_manual_reserve", "نوع رزرو", "hidden", "" });
            dtl.Rows.Add(new object[] { "prow", "ردیف", "hidden", "" });
            dtl.Rows.Add(new object[] { "count_void_reserve", "تعداد رزرو لغو شده", "text", "" });
            string select_class = "";
            DataTable dt = new DataTable();
            if (manual_reserve_only == 0)
            {
                select_class = "and TB_reserve_meal.is_manual_reserve=0 ";
            }
            // Null becomes empty and single quotes are doubled so the date can sit inside the
            // quoted SQL literals below.
            date = (date ?? "").Replace("'", "''");
            if (prow != "")
            {
                int person_prow;
                int.TryParse(prow, out person_prow);
                prow = "and (TB_reserve_meal.personel_prow=" + person_prow + ")";
            }
            else
            {
                prow = "and (TB_reserve_meal.personel_prow!=0)";
            }
            string sql_where_by_mihman = "";
            // A by_mihman of 1 pins reservations to exactly this date, on top of the date<= bound
            // that applies in every case.
            if (by_mihman == 1)
            {
                sql_where_by_mihman = "and (TB_reserve_meal.date='" + date + "')  ";
            }

            // The window count and sum repeat each person's totals on every one of their
            // reservation rows. A void is counted only when both is_manual_void and
            // is_confirm_manual_void are 1.
            dt = db.Select("select TB_I_parent.prow as 'org_prow', TB_I_parent.title as 'org_name', TB_I_person.full_name as 'full_name'"
                + ", count(TB_reserve_meal.prow) over (partition by TB_I_person.prow) as 'count_reserve'"
                + ", sum(case when TB_reserve_meal.is_manual_void=1 and TB_reserve_meal.is_confirm_manual_void=1 then 1 else 0 end) over (partition by TB_I_person.prow) as 'count_void_reserve'"
                + " from TB_reserve_meal inner join TB_I_person on TB_reserve_meal.personel_prow=TB_I_person.prow inner join TB_I_parent on TB_I_parent.prow=TB_I_person.parent_prow"
                + " where TB_reserve_meal.confirm_reserve_parent_prow=1 and TB_I_person.is_enable=1 and TB_I_person.emp_status=1 and TB_reserve_meal.is_confirm_canteen=1 " + prow
                + " and TB_reserve_meal.date<='" + date + "' " + select_class + " " + sql_where_by_mihman);
            db.Disconnect();
            dt.DefaultView.Sort = "org_prow,full_name";
            // The distinct copy collapses those repeated rows into one row per person, sorted by
            // org_prow and then full_name. For example, three reservations with one confirmed void
            // all read (org, name, 3, 1) and become a single row.
            dt = dt.DefaultView.ToTable(true);

            return fnc.dt_and_dtl_To_String(dt, "", dtl);
        }
    }
}
