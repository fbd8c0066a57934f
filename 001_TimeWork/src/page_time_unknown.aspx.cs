/*
 * Serves a report page for a date range. loading gives the page its default range, built from the
 * first day of the current month. get_reports checks an explicit custom range or builds one from
 * two numbers. It then returns the menu table followed by the stored procedure's rows, joined into
 * one "~"-separated string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_time_unknown : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!(User.Identity.IsAuthenticated))
                Response.Redirect("~/page_login.aspx?str=" + new global().enter_str(Request.Url.AbsoluteUri, this));
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            string[] return_value_ = new string[4];
            // Keeps the first eight characters of the current date and appends "01", giving the
            // first day of that month.
            string dt_ = new global().date_now.Substring(0, 8) + "01";
            string tr_;
            int days_;
            // find_max_date turns the start date into the range start and end written to the first
            // two slots; the remaining slots stay null.
            new func.date_time().find_max_date(dt_, out dt_, out tr_, out days_);
            return_value_[0] = dt_;
            return_value_[1] = tr_;
            return return_value_;
        }
        [System.Web.Services.WebMethod]
        public static string get_reports(string custom, string sdate, string edate)
        {
            if (custom == "1")
            {
                if (!new func.date_time().date_validate(sdate)) return "2|Ïåéäà  êèëèíìàãàí ÿñà áàøëàíãè÷ òàñè âàçèÿòè\n\rÝáòèäèí òîáðà áóéíè êèðèòäèíã.";
                if (!new func.date_time().date_validate(edate)) return "2|Ïåéäà  êèëèíìàãàí ÿñà òóãàø òàñè âàçèÿòè\n\rÝáòèäèí òîáðà áóéíè êèðèòäèíã."; ;
                // date_compare must accept start before end, or the request is refused with code
                // "2".
                if (!new func.date_time().date_compare(sdate, edate)) return "2|\"Ç\" òàÿíãè÷ ãóðèíäà êóèëãàí æàäâàë ñàíàëàðè, úàðóçëè áèð ê³ðèíèøäà ÿðàòèëàäè.";
            }
            else
            {
                // Without a custom range, both arguments are read as integers and this
                // find_max_date overload computes the range dates.
                int n = new func.conv().cint(sdate);
                int nx = new func.conv().cint(edate);
                new func.date_time().find_max_date(n, nx, out sdate, out edate);
            }
            DataTable dmn = global.get_data_menus();
            MSSQL m = new MSSQL();
            DataTable d = m.Select("get_emp_latei_normali_nulvaghteveroodi_bedoone_morkhasi_new '" + sql_text(sdate) + "','" + sql_text(edate) + "'");
            string return_value_ = global.datatable_to_str2(dmn, "~");
            // The procedure's rows are appended to the same string after the menu table.
            global.datatable_to_str2(ref return_value_, d, "~");
            return return_value_;
        }

        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }

}
