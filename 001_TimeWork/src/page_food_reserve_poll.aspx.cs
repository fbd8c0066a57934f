/*
 * Builds the poll view of one person's food reservations as an HTML table covering 20 days. The
 * window ends at a given Shamsi date and is walked backwards one day per row. Each row has a date
 * cell, marked as a holiday where that applies, then six meal cells. A booked meal that has a menu
 * title gets a button that calls show_poll on the client. Along with the HTML, loading returns a
 * six-character flag string showing which meals were booked on any day. get_refresh returns one
 * reservation's remaining count and its isatoms value.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Net.Sockets;
using Kavenegar;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Web.Services;

namespace TimeWork
{
    public class page_food_reserve_poll : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["lang"] == null || Session["lang"].ToString() == "" || general.lang_check(Session["lang"].ToString()) == false) Session["lang"] = "FA";
        }
        [WebMethod]
        public static string[] initial()
        {
            return general.read_webapi();
        }
        [WebMethod]
        public static string[] loading(int prow, string edate)
        {
            // Strips every character except digits and '/', so only the date digits and separators
            // reach the SQL text.
            if (edate != null) edate = new string(edate.Where(ch => char.IsDigit(ch) || ch == '/').ToArray());
            // An empty date falls back to the day after today's Shamsi date.
            if (edate == "") edate = fnc.NextDay(fnc.date_shamsi());
            // edate1 is 19 days before edate, so the inclusive window holds the 20 days the loop
            // below walks.
            string edate1 = fnc.add_days(edate, -19);
            MSSQL CMD = new MSSQL();
            // A prow of 0 stands for the current user from fnc.getuser.
            if (prow == 0) prow = Convert.ToInt32(fnc.getuser());
            string v = "";
            string etitle = "";
            // Only the first row's code is used later, as a fallback count for reservations whose
            // count is 0 or empty.
            DataTable d0 = CMD.Select("select code,name as title from food_list where status=1 and kind in (select food_code from food_reserves where fdate=dbo.miladi_date('" + edate + "')) and dbo.miladi_date('" + edate + "') is not null order by 1 ");
            DataTable d1 = CMD.Select("select * from food_reserves where fdate>=dbo.miladi_date('" + edate1 + "') and fdate<=dbo.miladi_date('" + edate + "') order by 1 ");
            // count is net of returned portions, and pdate is turned back into a Shamsi string so
            // that it can be compared with the loop's pdate text.
            DataTable d2 = CMD.Select("select [id],food_code,meal_name,count=(food_count-ret_count),isatoms,[lock],[row],pdate=dbo.shamsi_date(fdate) from food_reserve where personnel_code=" + prow.ToString() + " and fdate>=dbo.miladi_date('" + edate1 + "') and is_delete=0 and fdate<=dbo.miladi_date('" + edate + "') order by meal_name desc");
            report_ n = new report_();
            // Loads the official free days for the whole window, so check_free_day_rasmi can be
            // asked about each day.
            n.initial_free_day(edate1, edate);
            // m[k] is set once meal k+1 has a reservation on any of the 20 days.
            bool[] m = new bool[6];
            string pdate = edate;
            int pday = fnc.get_week_day(pdate);
            for (int i = 0; i < 20; i++)
            {
                etitle = fnc.DayNames[pday];
                v = v + "<tr>";
                // A day is marked as a holiday if it is an official free day or its week index is
                // 5.
                if (n.check_free_day_rasmi(pdate) || pday == 5)
                {
                    v = v + "<td class=\"holiday\">" + pdate + "<br />" + etitle + "</td>";
                }
                else
                {
                    v = v + "<td>" + pdate + "<br />" + etitle + "</td>";
                }
                for (int meal = 1; meal <= 6; meal++)
                {
                    // If several reservations match this meal and day, only the first is shown.
                    DataRow[] rows = d2.Select("meal_name=" + meal + " and pdate='" + pdate + "'");
                    // The default is an empty cell, which keeps the meal column in place when
                    // there is no reservation or no menu title.
                    string t = "<td id=\"m" + meal + "\"></td>";
                    if (rows.Length != 0)
                    {
                        string id = rows[0]["id"].ToString();
                        string food = rows[0]["food_code"].ToString();
                        string atoms = rows[0]["isatoms"].ToString();
                        string count = rows[0]["count"].ToString();
                        if (count == "0" || count == "")
                        {
                            if (d0.Rows.Count > 0) count = d0.Rows[0]["code"].ToString();
                        }
                        string meal_name = rows[0]["meal_name"].ToString();
                        string lck = rows[0]["lock"].ToString();
                        string title = "";
                        // The title ends up as the last matching menu row's name, followed by its
                        // non-empty f1–f5 joined with commas; for example, name "Rice", f1 "Salad"
                        // and f2 empty give "Rice,Salad".
                        DataRow[] menu = d1.Select("food_code=" + food + " and meal=" + meal + " and pdate='" + pdate + "'");
                        for (int r = 0; r < menu.Length; r++)
                        {
                            title = menu[r]["name"].ToString();
                            for (int f = 1; f <= 5; f++)
                            {
                                if (menu[r]["f" + f].ToString() != "") title = title + "," + menu[r]["f" + f].ToString();
                            }
                        }
                        if (title != "")
                        {
                            // show_poll receives the Shamsi date, the same date in Gregorian
                            // yyyy/MM/dd form using the invariant culture, and the menu title.
                            string click = "show_poll('" + pdate + "','" + fnc.to_miladi(pdate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "','" + title + "')";
                            // Lock and meal number are appended only when the reservation's id
                            // equals its row column.
                            if (id == rows[0]["row"].ToString()) title = title + "<br />" + lck + " - " + meal_name + "</span>";
                            t = "<td id=\"m" + meal + "\">" + title + "<br />";
                            // Without an atoms value the button shows just the count; otherwise it
                            // shows "count,atoms", for example "2,1".
                            if (atoms == "" || atoms == "0")
                            {
                                t = t + "<input type=\"button\" id=\"" + id + "\" onclick=\"" + click + "\" value=\"" + count + "\" />";
                            }
                            else
                            {
                                t = t + "<input type=\"button\" id=\"" + id + "\" onclick=\"" + click + "\" class=\"atoms\" value=\"" + count + "," + atoms + "\" />";
                            }
                            t = t + "</td>";
                        }
                    }
                    // The flag is set even when no title was found, so it reflects reservations
                    // and not the cells that were drawn.
                    m[meal - 1] = m[meal - 1] | rows.Length > 0;
                    v = v + t;
                }
                v = v + "<td></td>";
                v = v + "</tr>";
                pdate = fnc.PrevDay(pdate);
                // Walks the week index back in step with the date, wrapping from 0 to 6.
                pday--;
                if (pday < 0) pday = 6;
            }
            string[] v3 = new string[] { "", "", "" };
            // One digit per meal; for example, reservations only for meals 1 and 3 give "101000".
            // v3[2] stays empty.
            v3[1] = string.Concat(new string[] { (m[0] ? 1 : 0).ToString(), (m[1] ? 1 : 0).ToString(), (m[2] ? 1 : 0).ToString(), (m[3] ? 1 : 0).ToString(), (m[4] ? 1 : 0).ToString(), (m[5] ? 1 : 0).ToString() });
            v3[0] = v;
            return v3;
        }
        [WebMethod]
        public static string[] get_refresh(int reserve_id)
        {
            string[] v = new string[] { "", "" };
            // The remaining count subtracts the returned portions and poll_count multiplied by
            // fpoll_check.
            DataTable d = new MSSQL().Select("select count=(food_count-ret_count-fpoll_check*poll_count),isatoms from food_reserve where id=" + reserve_id.ToString());
            v[0] = "1";
            // v[0] is always "1"; v[1] has the form "(count,isatoms)", for example "(2,0)".
            v[1] = "(" + d.Rows[0]["count"].ToString() + "," + d.Rows[0]["isatoms"].ToString() + ")";
            return v;
        }
    }
}
