/*
 * Builds an AJAX-driven report of who received meal tokens for one section, date and meal. `load`
 * supplies the menu and the meal list for the page's first render. `search` combines three sources
 * of rows: a report query for the meal's token window, the person_meal table and the person_dorm
 * table. It merges them per national code into a result table and returns header and data JSON
 * together with a row count. `get_status_end` turns a token state code into its display title.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public class page_report_jetton_recived : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns a five-slot array: slot 0 holds the report menu HTML for the current user's
        /// access, and slot 2 holds the meal table as JSON with dates in yyyy/MM/dd HH:mm. Slots 1
        /// and 3 are empty strings, and slot 4 is left null.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] res = new string[5];
            res[3] = "";
            string access;
            // The access out value is received but not used further here.
            res[0] = cls_menu.get_menu(user.access_kind.report, options.name_org, false, "دریافتهای برنامه غذا", out access);
            res[1] = "";
            res[2] = cls_tool.get_json(cls_food_meal.dt_food_meal, "yyyy/MM/dd HH:mm");
            return res;
        }
        /// <summary>
        /// Result slots: 0 is header JSON, 3 is data JSON, 4 is the number of rows kept, and 1 and
        /// 2 keep their initial values. The state argument filters rows: "1" keeps only people with
        /// a person_meal row for this meal and date, "2" keeps only people without one, and any
        /// other value keeps everyone.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(int section, string by_child, string date, string meal, string state)
        {
            string[] ar = { "", "", "-", "", "" };

            // The meal argument must be numeric text, or Convert.ToInt32 throws FormatException.
            // The meal's token start and end times become the time window passed to the report
            // query below.
            cls_food_meal.meal mm = cls_food_meal.dic_food_meal[Convert.ToInt32(meal)];
            string time_start = Convert.ToString(mm.jetton_start);
            cls_food_meal.meal mmm = cls_food_meal.dic_food_meal[Convert.ToInt32(meal)];
            string time_end = Convert.ToString(mmm.jetton_end);

            string sql_rep = "";

            // When by_child is "1" the personnel token query is used; otherwise the fetch query is
            // used, with the date as both range start and end so only that single day is covered.
            if (by_child == "1")
            {
                sql_rep = cls_report_set.get_sql_report_personnel_jetton(section.ToString(), date, user.access_kind.report);
            }
            else
            {
                sql_rep = cls_report_set.get_sql_fetch(date, date, section.ToString(), user.access_kind.report);
            }
            var ms_rep = cls_report_set.get_report_moment();
            // This call is made on the same report object before get_data_table reads from it.
            cls_report_set.get_data_table_from_make_sql(ms_rep);
            DataTable dt = ms_rep.get_data_table(sql_rep, date, time_start, time_end, true);


            // All columns are untyped, so every value is stored as a string.
            DataTable dt_personel = new DataTable();
            System.Data.DataColumn dc_code = dt_personel.Columns.Add("Code");
            System.Data.DataColumn dc_name = dt_personel.Columns.Add("FirstName");
            System.Data.DataColumn dc_last_name = dt_personel.Columns.Add("LastName");
            System.Data.DataColumn dc_date_time_record = dt_personel.Columns.Add("DateTimeRecord");
            System.Data.DataColumn dc_jetton_status = dt_personel.Columns.Add("jetton_status");
            System.Data.DataColumn dc_person_kind = dt_personel.Columns.Add("person_kind");
            System.Data.DataColumn dc_food_name = dt_personel.Columns.Add("food_name");
            System.Data.DataColumn dc_meal_recived = dt_personel.Columns.Add("meal_recived");
            System.Data.DataColumn dc_state = dt_personel.Columns.Add("State");
            System.Data.DataColumn dc_dorm = dt_personel.Columns.Add("dorm");

            MSSQL ms = new MSSQL();
            // Both lookups load every row for this meal and date once, so the loop below can
            // filter them in memory instead of querying per person. Quotes in meal and date are
            // doubled by sql_text before being placed in the literals.
            string sql_personel_meal = " SELECT code_melli , food_name , meal_recived FROM dbo.person_meal WHERE meal_id = '" +
                                       sql_text(meal) + "' AND meal_date = '" + sql_text(date) + "' ORDER BY meal_recived ASC";
            DataTable dt_personel_meal = ms.Select(sql_personel_meal);
            string sql_personel_meal_dorm = " SELECT code_melli FROM dbo.person_dorm WHERE meal_id = '" +
                                            sql_text(meal) + "' AND meal_date = '" + sql_text(date) + "'";
            DataTable dt_personel_meal_dorm = ms.Select(sql_personel_meal_dorm);
            // index counts rows added to dt_personel, which differs from n whenever the state
            // filter skips a source row.
            int index = 0;
            for (int n = 0; n < dt.Rows.Count; n++)
            {
                string melli = Convert.ToString(dt.Rows[n]["CodeMelli"]);

                DataRow[] filter_personel_meal = dt_personel_meal.Select("code_melli = " + melli);
                bool has_filter_personel_meal = filter_personel_meal.Length != 0;
                // Example: with state "2", a person who has a person_meal row is skipped, and
                // index does not advance.
                if ((state == "1" && !has_filter_personel_meal) || (state == "2" && has_filter_personel_meal))
                {
                    continue;
                }
                dt_personel.Rows.Add();
                dt_personel.Rows[index]["Code"] = Convert.ToString(dt.Rows[n]["Code"]);
                dt_personel.Rows[index]["FirstName"] = Convert.ToString(dt.Rows[n]["FirstName"]);
                dt_personel.Rows[index]["LastName"] = Convert.ToString(dt.Rows[n]["LastName"]);
                dt_personel.Rows[index]["DateTimeRecord"] = Convert.ToString(dt.Rows[n]["DateTimeRecord"]);
                dt_personel.Rows[index]["State"] = Convert.ToString(dt.Rows[n]["State"]);
                string state_start = Convert.ToString(dt.Rows[n]["State"]);
                string state_end = Convert.ToString(dt.Rows[n]["StateEnd"]);

                // Plain states map directly to a title. The four token-type states defer to
                // get_status_end, so the final state decides the label. Any state not listed
                // leaves jetton_status unset.
                switch (state_start)
                {
                    case cls_food_meal._meal_name_absent:
                        dt_personel.Rows[index]["jetton_status"] = cls_food_meal.meal_name_absent;
                        break;
                    case cls_food_meal._meal_name_personal_absent:
                        dt_personel.Rows[index]["jetton_status"] = cls_food_meal.meal_title_personal_absent;
                        break;
                    case cls_food_meal._meal_name_jetton:
                        dt_personel.Rows[index]["jetton_status"] = get_status_end(state_start, state_end);
                        break;
                    case cls_food_meal._meal_name_has_not_jetton:
                        dt_personel.Rows[index]["jetton_status"] = get_status_end(state_start, state_end);
                        break;
                    case cls_food_meal._meal_name_not_record:
                        dt_personel.Rows[index]["jetton_status"] = cls_food_meal.meal_name_not_record;
                        break;
                    case cls_food_meal._meal_name_ignored:
                        dt_personel.Rows[index]["jetton_status"] = cls_food_meal.meal_name_ignored;
                        break;
                    case cls_food_meal._meal_name_ontime:
                    case cls_food_meal._meal_name_ontime_enter:
                    case cls_food_meal._meal_name_ontime_exit:
                        dt_personel.Rows[index]["jetton_status"] = cls_food_meal.meal_name_ontime;
                        break;
                    case cls_food_meal._meal_name_over_time:
                        dt_personel.Rows[index]["jetton_status"] = cls_food_meal.meal_name_over_time;
                        break;
                    case cls_food_meal._meal_name_personal_jetton:
                        dt_personel.Rows[index]["jetton_status"] = get_status_end(state_start, state_end);
                        break;
                    case cls_food_meal._meal_name_personal_has_not_jetton:
                        dt_personel.Rows[index]["jetton_status"] = get_status_end(state_start, state_end);
                        break;
                    case cls_food_meal._meal_name_late:
                        dt_personel.Rows[index]["jetton_status"] = cls_food_meal.meal_name_late;
                        break;
                    case cls_food_meal._meal_name_personal_late:
                        dt_personel.Rows[index]["jetton_status"] = cls_food_meal.meal_title_personal_late;
                        break;
                }

                // A person found in person_dorm for this meal and date gets the dormitory label;
                // everyone else gets the regular label.
                DataRow[] filter_personel_meal_dorm = dt_personel_meal_dorm.Select("code_melli = " + melli);
                if (filter_personel_meal_dorm.Length != 0)
                {
                    dt_personel.Rows[index]["dorm"] = "خوابگاه";
                }
                else
                {
                    dt_personel.Rows[index]["dorm"] = "عادی";
                }
                // With no person_meal row, the person is shown as taking the general meal, with
                // food "-" and an empty receipt time. Otherwise the food name and receipt time
                // come from the earliest matching row.
                if (filter_personel_meal.Length == 0)
                {
                    dt_personel.Rows[index]["person_kind"] = "وعده عمومی";
                    dt_personel.Rows[index]["food_name"] = "-";
                    dt_personel.Rows[index]["meal_recived"] = "";
                }
                else
                {
                    dt_personel.Rows[index]["person_kind"] = "وعده شخصی";
                    dt_personel.Rows[index]["food_name"] = Convert.ToString(filter_personel_meal[0]["food_name"]);
                    dt_personel.Rows[index]["meal_recived"] = Convert.ToString(filter_personel_meal[0]["meal_recived"]);
                }
                index = index + 1;
            }
            ar[4] = index.ToString();
            DataTable dt_header = cls_page.get_dt_header();
            // Each header row gives the field name, column title, width, a flag and an optional
            // text direction; only code, food and receipt time are laid out left-to-right.
            dt_header.Rows.Add("Code", "کد پرسنلی", "100", "1", "ltr");
            dt_header.Rows.Add("FirstName", "نام", "150", "1");
            dt_header.Rows.Add("LastName", "نام خانوادگی", "150", "1");
            dt_header.Rows.Add("DateTimeRecord", "زمان ثبت", "100", "1");
            dt_header.Rows.Add("jetton_status", "وضعیت ژتون", "100", "1");
            dt_header.Rows.Add("dorm", "خوابگاه", "100", "1");
            dt_header.Rows.Add("person_kind", "نوع وعده", "100", "1");
            dt_header.Rows.Add("food_name", "غذا", "100", "1", "ltr");
            dt_header.Rows.Add("meal_recived", "زمان دریافت", "200", "1", "ltr");
            ar[0] = cls_tool.get_json(dt_header, "yyyy/MM/dd HH:mm");
            // The data JSON is written through ref directly into slot 3 of the result array.
            cls_tool.set_json(ref ar[3], dt_personel, "yyyy/MM/dd HH:mm");
            return ar;
        }
        /// <summary>
        /// Doubles every single quote, so a value like O'Neil becomes O''Neil inside the quoted SQL
        /// literal. Null input stays null.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Chooses the label from the end state, falling back to the start state when the end state
        /// is empty. Example: a start state of _meal_name_jetton with an empty end state yields
        /// meal_name_jetton. A start state of jetton with an end state of _meal_name_late yields
        /// meal_name_late.
        /// </summary>
        private static string get_status_end(string status, string status_end)
        {
            if (status_end == "") { status_end = status; };
            string jetton_status = "";
            // Unlike the caller's switch, token states here map to their own titles rather than
            // recursing. A code not listed returns the empty string.
            switch (status_end)
            {
                case cls_food_meal._meal_name_absent:
                    jetton_status = cls_food_meal.meal_name_absent;
                    break;
                case cls_food_meal._meal_name_personal_absent:
                    jetton_status = cls_food_meal.meal_title_personal_absent;
                    break;
                case cls_food_meal._meal_name_jetton:
                    jetton_status = cls_food_meal.meal_name_jetton;
                    break;
                case cls_food_meal._meal_name_has_not_jetton:
                    jetton_status = cls_food_meal.meal_name_has_not_jetton;
                    break;
                case cls_food_meal._meal_name_not_record:
                    jetton_status = cls_food_meal.meal_name_not_record;
                    break;
                case cls_food_meal._meal_name_ignored:
                    jetton_status = cls_food_meal.meal_name_ignored;
                    break;
                case cls_food_meal._meal_name_ontime:
                case cls_food_meal._meal_name_ontime_enter:
                case cls_food_meal._meal_name_ontime_exit:
                    jetton_status = cls_food_meal.meal_name_ontime;
                    break;
                case cls_food_meal._meal_name_over_time:
                    jetton_status = cls_food_meal.meal_name_over_time;
                    break;
                case cls_food_meal._meal_name_personal_jetton:
                    jetton_status = cls_food_meal.meal_title_personal_jetton;
                    break;
                case cls_food_meal._meal_name_personal_has_not_jetton:
                    jetton_status = cls_food_meal.meal_title_personal_has_not_jetton;
                    break;
                case cls_food_meal._meal_name_late:
                    jetton_status = cls_food_meal.meal_name_late;
                    break;
                case cls_food_meal._meal_name_personal_late:
                    jetton_status = cls_food_meal.meal_title_personal_late;
                    break;
            }

            return jetton_status;
        }

    }
}
