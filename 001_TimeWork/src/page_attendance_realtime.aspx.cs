/*
 * Serves the live attendance page through two session-aware web methods: load returns the
 * department selector, and refresh returns an attendance snapshot from report2.get_array_four for
 * one moment. refresh either checks a date and time the user typed or takes the current ones. It
 * then narrows the staff scope to what user.childs_of_level_garanteed allows for reporting and
 * queries through a new MSSQL connection.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public class page_attendance_realtime : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { new MSSQL().connection_test(); }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slot 0 is left empty, slot 1 holds "0" and slot 2 the department combo HTML; the
            // levels output is not returned.
            string[] res = new string[3]; res[0] = ""; res[1] = "0";
            string levels;
            res[2] = gen.combo_department_levels(0, false, "", options.name_org, user.childs_of_level_garanteed(user.access_kind.report), "", out levels);
            return res;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] refresh(string code, int by_child, bool manual, string date, string time)
        {
            string[] res = new string[2];

            if (manual)
            {
                // Manual mode returns a two-slot error pair at the first invalid field, so the
                // time is checked only once the date passes.
                if (! fix.is_date(date))
                {
                    res[0] = "خطا";
                    res[1] = "لطفا تاریخ را به صورت صحیح  وارد نمایید";
                    return res;
                }
                if (! fix.is_time(time))
                {
                    res[0] = "خطا";
                    res[1] = "لطفا زمان را به صورت صحیح  وارد نمایید";
                    return res;
                }

            }
            else
            {
                date = fnc.date_shamsi();
                // Keeps only the first five characters of the current time text from
                // tools.get_time().
                time = tools.get_time().Substring(0, 5);
            }

            if (by_child == 0)
            {
                // Wrapping both the list and the code in commas makes the match whole-item: with
                // allowed "3,12", code "1" looks for ",1," in ",3,12," and fails, so a code
                // outside the list falls back to the empty scope.
                if (("," + user.childs_of_level_garanteed(user.access_kind.report) + ",").Contains("," + code.ToString() + ","))
                    return report2.get_array_four(new MSSQL(), code, date, time);
                else
                    return report2.get_array_four(new MSSQL(), "", date, time);
               
            }
            else
            {
                // With by_child set, the scope becomes the children of code within the user's
                // report level rather than a single code.
                string wheres = user.childs_of_level_garanteed(code, user.users_level(user.access_kind.report));
                return report2.get_array_four(new MSSQL(), wheres, date, time);
            }

        }

       
    }
}
