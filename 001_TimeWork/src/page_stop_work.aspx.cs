/*
 * Backs a page for entering a person's stop-work record through session-enabled web methods. load
 * returns the start, end, status and detail of the stop_works row for a prow. With back set, save
 * only reports an access check. Otherwise it validates the start date and rejects records that
 * overlap existing ones or fall too close to the latest day report. It then inserts the record
 * and, when by_reserve is set, marks later day reports as edited.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_stop_work : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the access check runs here; the static web methods are called without this page
            // lifecycle.
            this.auth("", this, "11");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(string prow)
        {
            string[] result = new string[4];

            // Only the first matching row is read; a prow with no stop_works row makes Rows[0]
            // throw.
            DataTable d = new MSSQL().Select("select * from stop_works where prow=@prow", "@prow", prow);

            result[0] = d.Rows[0]["sdate"].ToString();
            result[1] = d.Rows[0]["edate"].ToString();
            result[2] = d.Rows[0]["status"].ToString();
            result[3] = d.Rows[0]["dtl"].ToString();

            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string save(string prow, string sdate, string edate, bool back, string detail, bool by_reserve)
        {
            #region check prow available
            if (prow == "")
            {
                return "های لاگین خود را چک و دوباره تلاش کنید";
            }
            #endregion

            MSSQL mssql = new MSSQL();

            // With back set, the method returns chk_access's result before any validation or
            // insert below.
            if (back)
            {
                string chk = gdmo.chk_access(prow, sdate, edate, detail);

                // Day reports from sdate to edate inclusive are deleted only when chk_access
                // returned "1" and by_reserve is set.
                if ((chk == "1") && by_reserve)
                {
                    mssql.DoCommand("delete from personnel_day_report where prow=@prow and work_date>=@reserv_sdate and work_date<=@reserv_edate",
                        "@prow", prow, "@reserv_sdate", sdate, "@reserv_edate", edate);
                }
                return chk;
            }


            #region check days available
            // Only sdate is validated; edate takes no part in the remaining steps.
            if (!gdmo.is_pars_date(sdate))
            {
                return "تاریخ شروع نامعتبر است";
            }
            #endregion

            #region overlap
            // Both @start_date and @end_date receive sdate, so the four conditions match any
            // existing record covering sdate; for example, a record from 1 to 10 blocks an sdate
            // of 5.
            if (mssql.Select("select sdate from stop_works where prow=@prow and ((sdate<=@start_date and edate>=@start_date) or (sdate<=@start_date and edate>=@end_date) or (sdate>=@start_date and edate<=@end_date) or (sdate<=@end_date and edate>=@end_date))",
                "@prow", prow, "@start_date", sdate, "@end_date", sdate).Rows.Count > 0)
            {
                return "عدم موجودیت از و تا با تاریخ های قبلی شما تداخل دارد";
            }
            #endregion

            #region === check approve work_diary in this period ===
            // max(work_date) is the person's latest day report, and with no reports an empty
            // string reaches date_less. When date_less does not accept it against sdate, the fixed
            // message is returned and nothing is written.
            DataTable d_approved = mssql.Select("select max(work_date) from personnel_day_report where prow=@prow", "@prow", prow);
            if (!gdmo.date_less(d_approved.Rows[0][0].ToString(), sdate))
            {
                return "عدم موجودیت در تاریخ های که روزانه کاری تایید شده است مجاز نمی باشد";
            }
            #endregion

            #region === insert/update ===
            // The record is inserted with status 0, the current server time in sdate_new and the
            // session's user id; this statement sets no edate.
            mssql.DoCommand("insert into stop_works (prow,sdate,status,dtl,sdate_new,by_user_id) " +
                "values (@prow,@sdate,0,@dtl,getdate(),@by_user_id)",
                "@prow", prow, "@sdate", sdate, "@edate", sdate, "@dtl", detail, "@by_user_id", options.user_id);
            // by_reserve stamps the person's day reports from a cutoff date onward with this prow
            // and the current date and time.
            if (by_reserve)
            {
                // The cutoff is sdate when date_less(today, sdate) holds, otherwise today; the two
                // updates differ only in @reserv_sdate.
                if (gdmo.date_less(gdmo.get_date_now(), sdate))
                {
                    mssql.DoCommand("update personnel_day_report set edit_prow=@prow,edit_date=@edit_date,edit_time=@edit_time where prow=@prow and work_date>=@reserv_sdate",
                        "@prow", prow, "@edit_date", gdmo.get_date_now(), "@edit_time", gdmo.get_time_now(), "@reserv_sdate", sdate);
                }
                else
                {
                    mssql.DoCommand("update personnel_day_report set edit_prow=@prow,edit_date=@edit_date,edit_time=@edit_time where prow=@prow and work_date>=@reserv_sdate",
                        "@prow", prow, "@edit_date", gdmo.get_date_now(), "@edit_time", gdmo.get_time_now(), "@reserv_sdate", gdmo.get_date_now());
                }
            }
            #endregion

            return "1";
        }

        [WebMethod(EnableSession = true)]
        public static string return_(string prow, string date, string detail)
        {
            return "1";
        }

        [WebMethod(EnableSession = true)]
        public static string delete(string prow)
        {
            #region check prow available
            // An empty prow returns a fixed message before any query runs.
            if (prow == "")
            {
                return "های لاگین خود را چک و دوباره تلاش کنید";
            }
            #endregion

            MSSQL mssql = new MSSQL();

            // Every stop_works row for the prow is removed, with no check of who created it.
            mssql.DoCommand("delete from stop_works where prow=@prow", "@prow", prow);

            return "1";
        }
    }
}
