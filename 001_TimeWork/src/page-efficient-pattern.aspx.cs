/*
 * Code-behind whose page methods, marked WebMethod with session state enabled, answer calls from
 * the page's client script. Page_Load emits a script built from the page. load and load_field
 * return efficient_pattern identifiers produced by fun_lineString. delete_field removes a pattern
 * only after a member-level check passes, and change_order rewrites order numbers from a delimited
 * id list. Each method builds its own MSSQL object and keeps no state between calls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Mail;
using System.Data;//DataTable
using tormevo;

namespace TimeWork
{
    public partial class page_efficient_pattern : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            tormevo.class_base.fun_script("" + tormevo.class_base.line_code(this) + "");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slots 0 to 3 stay empty strings; only slot 4 is filled, by the query below.
            string[] item = new string[5];

            item[0] = "";
            item[1] = "";
            item[2] = "";
            item[3] = "";
            item[4] = "";

            string sqlCmd = null;

            sqlCmd += "SELECT ";
            sqlCmd += "efficient_pattern_id ";
            sqlCmd += "FROM efficient_pattern ";

            // item[4] is passed by reference so fun_lineString can write its result straight into
            // the returned array.
            tormevo.class_base.fun_lineString(ref item[4], "", sqlCmd);

            return item;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_field(int code)
        {
            string myRes = "";

            string sqlCmd = null;

            sqlCmd += "SELECT ";
            sqlCmd += "efficient_pattern_id ";
            sqlCmd += "FROM efficient_pattern_details ";
            sqlCmd += "WHERE efficient_pattern_id = " + code;

            tormevo.class_base.fun_lineString(ref myRes, "", sqlCmd);

            return myRes;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_field(int code)
        {
            string myRes = "";
            // The delete command runs only when this check returns true; otherwise myRes keeps
            // whatever the check wrote through its out parameter.
            if (class_member.fun_works_office_member_delete_default(class_member.efficient_pattern, code.ToString(), out myRes, class_efficient_pattern.efficient_pattern_id))
            {
                MSSQL sql = new MSSQL();
                int res = sql.DoCommand("" + code, true);

                myRes = "<%lang_edit_ok%>";
            }

            return myRes;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] change_order(string code)
        {
            string[] item = new string[3];
            item[0] = "";
            item[1] = "";

            MSSQL sql = new MSSQL();

            // Entries are split on character 30, and each entry's 1-based position becomes its
            // order_no, e.g. "7", "3" gives id 7 order 1 and id 3 order 2.
            string[] list = code.Split((char)30);
            for (int a = 0; a < list.Length; a++)
            {
                if (!tormevo.class_base.str_chk(list[a], ""))
                {
                    int id;
                    // A non-integer entry is skipped but still uses up its position, so the ids
                    // after it keep positions counted from the full list.
                    if (!int.TryParse(list[a], out id)) continue;

                    int res = sql.DoCommand("update efficient_pattern set order_no=" + (a + 1) + " where efficient_pattern_id=" + id, false);
                }
            }

            // The success placeholder is returned whatever the individual update counts were.
            item[2] = "<%lang_edit_ok%>";

            return item;
        }
    }
}
