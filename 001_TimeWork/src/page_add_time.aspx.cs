/*
 * Serves the page where a user adds manual clock times for a person. The page load sends a caller
 * without a "newer" session value to the login page. The save web method checks access, validates
 * the date and times, and writes one or two history entries under the person's tag_prow.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_add_time : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["newer"] == null)
            {
                Response.Redirect("login.aspx?src=time_month");
            }
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int prow, 
            string date
            ,string time1
            ,string time2
            ,string next_day
            )

        {


            if (HttpContext.Current.Session["newer"] == null)
            {
                return null;
            }
            string perror;
            // check_access gets prow as a string. On refusal, its error text in perror goes back
            // to the caller in place of "1".
            bool c = user.check_access(prow + "", "", date, out perror);

            if (!c) return perror;
   


            // History rows are written under the person's tag_prow, not under the prow the caller
            // passed.
            string lastprow = fnc.cstr(new MSSQL().Select(" select tag_prow from tbl_person where prow=" + prow).Rows[0][0]);

            if (!fnc.is_date(date))
                return DIC.error_date;

            if (!fnc.is_time(time1))
                return DIC.error_time;

                // An empty time2 means only time1 is stored.
                if (time2 != "")
                {
                    if (!fnc.is_time(time2))
                        return DIC.error_time;

                    // With next_day "1", time2 is stored on the day after date, so a shift can end
                    // past midnight. For example, date plus 22:00 and 06:00 stores 06:00 on the
                    // following day.
                    if (next_day == "1")
                    {
                        MSSQL.insert_instant_history(lastprow, fnc.NextDay(date), time2, "manual", "-1");
                    }
                    else
                    {
                        MSSQL.insert_instant_history(lastprow, date, time2, "manual", "-1");

                    }
                }

                MSSQL.insert_instant_history(lastprow, date, time1, "manual", "-1");

            
                // "1" is the success signal; any other string is an error message.
                return "1";

        }


   



    }
}
