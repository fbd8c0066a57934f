/*
 * Loads and saves a comment for one prow and date through two web methods. A nobat of "0" selects
 * the day-level record, and any other value selects a per-nobat record. save runs
 * cls_change_date.check_date first and writes nothing when it fails.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_comment : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            my_page.form_settings(this,"ID");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(int prow, string date, string nobat)
        {
            string[] st = new string[5];

            // date.Substring(0, 10) throws ArgumentOutOfRangeException when date is shorter than
            // 10 characters.
            if (nobat == "0")
            {
                st[0] = sh_date.miladi_to_day_name(date) + " - " + date.Substring(0, 10);


                st[1] = cls_personnel_group_comment.get_record_comment(prow.ToString(), date, "0");
                return st;
            }

            st[0] = cls_person_base.show_date_time(date) + " " + date;

            st[1] = cls_personnel_group_comment.get_record_comment(prow.ToString(), date, nobat, "0");

            return st;


        }

        [WebMethod(EnableSession = true)]
        public static string save(int prow, string date, string comment, string nobat)
        {

            string result;

            // When the check fails, its out message is returned to the client in place of the
            // fixed success string.
            if (cls_change_date.check_date(prow.ToString(), "", date, out result) == false)
            {
                return result;
            }

            if (nobat == "0")
            {
                cls_personnel_group_comment.save_record_comment(prow.ToString(), date, "0", comment);
            }
            else
            {
                // This mirrors load: the per-nobat overload takes nobat followed by "0".
                cls_personnel_group_comment.save_record_comment(prow.ToString(), date, nobat, "0", comment);
            }
            return "ثبت شد";

        }
    }
}
