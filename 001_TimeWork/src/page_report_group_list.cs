/*
 * Lists Staff_report rows ordered by ID as HTML and deletes rows by code. load adds two rows of
 * lookup values after the query results, renders the table with GF_Page.table_html, then rewrites
 * its text through InnerText. delete hands the code to GF_F.sqldel.
 */
using System;
using System.Data;
namespace TimeWork {

    public class page_report_group_list : System.Web.UI.Page {

        protected void Page_Load(object sender, System.EventArgs e) {
            GF_F.defaults();
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load() {
            MSSQL obj_sql = new MSSQL();
            DataTable dt = obj_sql.Select("SELECT * FROM Staff_report ORDER BY ID");
            // Each added row has four values, so the table needs at least four columns; the rows
            // exist only in memory.
            dt.Rows.Add(new object[] { GF_F.perO("O60"), GF_F.perO("O61"), GF_F.perO("O62"), GF_F.perO("O58") });
            dt.Rows.Add(new object[] { GF_F.perO("O63"), GF_F.perO("O64"), GF_F.perO("O62"), GF_F.perO("O58") });
            string tmp = GF_Page.table_html(dt, GF_F.perO("O17"));
            GF_Page.InnerText(ref tmp, GF_F.perO("O65") + sys_adv.not_objects + GF_F.perO("O66"));
            return tmp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code) {
            return GF_F.sqldel(fnc.cint(code), false);
        }

    }
}
