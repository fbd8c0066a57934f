/*
 * ASP.NET page behind an edit form for one time entry. Page_Load sends visitors without a "newer"
 * session value to the login page, and two session-enabled page methods serve the client script.
 * load returns a ten-slot array describing an existing tbl_history row, or defaults for a new
 * entry. save checks access for the person and date, then either inserts a manual entry or updates
 * a row that belongs to that person's tag_prow.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_edit_time : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["newer"] == null)
            {
                Response.Redirect("login.aspx?src=time_month");
            }
        }



        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string hrow)
        {

            if (HttpContext.Current.Session["newer"] == null)
            {
                return null;
            }
            MSSQL myssql = new MSSQL();

            System.Data.DataTable dt1 = myssql.Select(" select hdate,htime,prow " +
            " from tbl_history where hrow='"+ (hrow ?? "").Replace("'", "''") + "' "
            );
            string perror;
            // Access is checked against the stored row's prow and hdate before anything is
            // returned; a denial returns null, as a missing session does.
            if (dt1.Rows.Count != 0 && !user.check_access(fnc.cstr(dt1.Rows[0]["prow"]), "", fnc.cstr(dt1.Rows[0]["hdate"]), out perror)) return null;


            // Only slots 3 to 5 are filled and the rest stay null: slot 3 is "1" for an existing
            // row, and slot 4 holds its date or dic.name.
            string[] myselect = new string[10];

            if (dt1.Rows.Count == 0)
            {
                myselect[4] = dic.name;

            }
            else
            {
                myselect[3] = "1";
                myselect[4] = fnc.cstr(dt1.Rows[0]["hdate"]);
                myselect[5] = fnc.cstr(dt1.Rows[0]["htime"]);

            }

            return myselect;



        }





        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string hrow,int prow, string date, string time)
        {

            if (HttpContext.Current.Session["newer"] == null)
            {
                return null;
            }
            string perror;
            bool c = user.check_access(prow + "", "", date, out perror);
            if (!c) return perror;



            MSSQL myssql = new MSSQL();



            // History rows are keyed by the person's tag_prow rather than prow, so both the insert
            // and the ownership check below use this value.
            string lastprow = fnc.cstr(myssql.Select(" select tag_prow from tbl_person where prow=" + prow).Rows[0][0]);


            // An empty or "-1" hrow means a new entry, and its date and time formats are checked
            // before inserting.
            if (hrow == "" || hrow == "-1")
            {

                if (!fnc.is_date(date))
                    return DIC.error_date;


                if (!fnc.is_time(time))
                    return DIC.error_time;


                MSSQL.insert_instant_history(lastprow, date, time, "manual", "-1");
            }
            else
            {


                // The row must match both hrow and this person's tag_prow, so an hrow belonging to
                // someone else returns error_history.
                System.Data.DataTable dt = myssql.Select(" select hdate,htime " +
                " from tbl_history where hrow='" + (hrow ?? "").Replace("'", "''") + "' and prow='" + lastprow + "'");

                if (dt.Rows.Count == 0)
                    return DIC.error_history;


                MSSQL.update_history(hrow, date, time, "-1");

            }

            // "1" means success; any other string is an error text from perror or DIC.
            return "1";

        }




    }
}
