/*
 * Code-behind for a page that lists jetton records per person: the page load fills a department
 * selector, and static web methods called from page script return data as string arrays.
 * load_person returns a person's jetton rows as JSON in slot 1. save_setting turns name/value
 * pairs into a filter string, runs an exe on the jetton table for that person, then reselects that
 * person's rows and returns their count and a report grouped by person.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Script.Serialization;
using SD = System.Drawing;
using System.Drawing.Imaging;

namespace TimeWork
{
    public partial class page_personnel_jetton_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            pdata.department.select(0, "دپارتمانی", false);
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            return new string[1];
        }
        [WebMethod(EnableSession = true)]
        public static string[] load_person(int code)
        {
            // Slot 0 stays null; callers read slot 1.
            string[] r = new string[2];
            r[1] = manage_jetton_person.get_jetton_person(code).Rows.WfncToJSon();

            return r;
        }
        [WebMethod()]
        public static string[] save_setting(int code, string data)
        {
            // Only slots 0 to 2 are filled; slots 3 and 4 stay null.
            string[] r = new string[5];
            wfnc.array_struct[] db = wfnc.get_array(data);

            string _sql = "";
            for (int i = 0; i < db.Length; i++)
            {
                // Field names keep only letters, digits and underscores, and values have single
                // quotes doubled, before each pair is joined with "and".
                string str1 = new string((db[i].str1 ?? "").Where(ch => char.IsLetterOrDigit(ch) || ch == '_').ToArray());
                string str2 = (db[i].str2 ?? "").Replace("'", "''");
                _sql = wfnc.str_plus(_sql, "and", str1, "=='", str2, "'");
            }
            // Drops the trailing "and" left by the loop.
            _sql = wfnc.str_remove_right(_sql, "and");

            _sql = wfnc.str_plus(_sql, "order by", wfnc.sort_id_only);
            _sql = wfnc.str_plus(_sql, wfnc.pager_rows_on(1), wfnc.pager_rows_off());

            MSSQL _db = new MSSQL();
            int _query = _db.exe(tbl.let.jetton, wfnc.str_plus("person", "==", code), _sql != "");
            r[0] = "";

            DataTable dt = _db.select(tbl.let.jetton, wfnc.str_plus("person==" + code));
            r[1] = dt.Rows.Count.ToString();
            r[2] = dt.convert_to_report().convert_groupby_person_rowspan_to_json();

            r[1] = wfnc.prn_number(r[1]);
            r[2] = wfnc.prn_number(r[2]);

            return r;
        }
    }
}
