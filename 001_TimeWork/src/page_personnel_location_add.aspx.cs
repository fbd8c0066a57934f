/*
 * Assigns one or more personnel codes to a location for a date range, from a page that only
 * enforces access when it loads. The static add method can be called from client script with
 * session state. It checks its inputs, reads the location's hierarchy value, then for each code
 * looks for a matching personnel record. If one matches, it stops and returns a "-1," JSON message
 * with that person's name; otherwise it inserts an assignment row. Success and validation results
 * come back as messages from MyCls._μ.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using TimeWork.Classes;

namespace TimeWork
{
    public partial class page_personnel_location_add : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The access key is the prefix, this page's app-relative path and the suffix, so each
            // page is checked under its own path.
            Utilities.check_page_access(Constants._PAGE_ACCESS_PREFIX + AppRelativeVirtualPath + Constants._PAGE_ACCESS_SUFFIX);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static String add(string prow, string location_guid, string sdate, string edate, string detail, string replaced)
        {
            // The checks run in order and the first failure returns its message code, so an empty
            // code list is reported before any bad date.
            if (prow == "") return MyCls._μ(101);
            if (!Utilities.is_true_date(sdate)) return MyCls._μ(106);
            if (!Utilities.is_true_date(edate)) return MyCls._μ(107);
            // A start date later than the end date gives a negative difference and is rejected;
            // equal dates give 0 and pass.
            if (Utilities.persian_date_dif(edate, sdate) < 0) return MyCls._μ(109);

            string replaced_where = "";
            MSSQL wmssql = new MSSQL();
            // replaced_where is set to the location row's hierarchy column only when exist_table
            // finds location_guid.
            if (TimeWork.Classes.Utilities.exist_table(location_guid, "")) replaced_where = MyCls.require_value(wmssql.DoCommand("select * from " + Constants._TN_LOCATION_INFO + " where _guid=" + TimeWork.Classes.Utilities.whr_ret_s(location_guid, Constants.whr_SQLI_INJECTION_FOR_INT)), _ckbo.Base._II("hierarchy"));
            // The codes arrive one per line; Unescape turns the escape into a newline string, and
            // [0] takes its single character, so "12\n34" yields "12" and "34".
            string[] parr = prow.Split(System.Text.RegularExpressions.Regex.Unescape("\u000A")[0]);
            DataTable dt;
            for (int i = 0; i < parr.Length; i++)
            {

                dt = wmssql.DoCommand("select name from " + Constants._TN_PERSONNEL_INFO
                    + " where sdate<='" + sdate + "' and locations=" + replaced_where
                    + " and edate>='" + edate + "'"
                    + " and pcode=" + TimeWork.Classes.Utilities.whr_ret_s(parr[i], Constants.whr_SQLI_INJECTION_FOR_INT));
                // A match ends the whole method at once, so rows already inserted for earlier
                // codes stay in the table.
                if (MyCls._row_cnt(dt) > 0) return MyCls._js("-1,"
                        + MyCls.require_value(dt, _ckbo.Base._II("name"))
                        + _ckbo.Base._II("ººÆ·Ó"));
                // The new guid is computed inside the insert as the current maximum plus one, or 1
                // when the table is empty.
                wmssql.run_no_backup("insert into personnel_locations (guid,locations,personnel,sdate,edate,content,replaced) values "
                    + "((select isnull(max(guid),0)+1 from personnel_locations)"
                    + "," + replaced_where
                    + ",'" + parr[i].Replace("'", "''") + "','"
                    + sdate + "','" + edate
                    + "','" + (detail ?? "").Replace("'", "''") + "'"
                    + ",'" + (replaced ?? "").Replace("'", "''") + "')", Constants._MAIN_SETTING_CONNECTION);
            }
            wmssql.Disconnect();
            return MyCls._μ(350);
        }
    }
}
