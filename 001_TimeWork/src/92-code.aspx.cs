/*
 * Serves the create and edit form for one row of tbl_salary_external_job_title_without_basecode
 * through two page web methods. load returns the row as JSON together with the code the client
 * should keep using; asking for -90000 swaps in a value taken from the static new_code. save reads
 * the posted name/value pairs, checks and normalizes each known field, and packs them all into a
 * single conf string. It then rejects a name already used by another row, inserts a new row when
 * the code is -90000, and writes conf to that row.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;
using System.Data.SqlClient;

namespace TimeWork
{
    public class page_employment_new : System.Web.UI.Page
    {
        /// <summary>
        /// Shared by every request. Each load with -90000 lowers it by 9999, so successive calls
        /// hand out 80001, then 70002.
        /// </summary>
        public static int new_code = 90000;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Queues a client script that calls page_load with this page's virtual path.
            fnc.set_page_script("page_load('" + AppRelativeVirtualPath + "');");
        }
        #region webmethod
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            if (code == -90000)
            {
                page_employment_new.new_code = page_employment_new.new_code - 9999;
                code = page_employment_new.new_code;
            }
            DataTable dt = new MSSQL().Select("select * from tbl_salary_external_job_title_without_basecode where cod=" + code);
            // Only slots 0 and 1 are filled; the rest stay null.
            string[] res = new string[10];

            res[1] = code.ToString();
            res[0] = fnc.JsonTable(dt, "cod");
            return res;
        }
        [WebMethod(EnableSession = true)]
        public static string save(int code, string data)
        {
            string code_parent = "";
            string code_item = "";
            // Each entry pairs a field name (str1) with its posted value (str2).
            wfnc.array_struct[] fields = wfnc.get_array(data);
            string conf = "";
            MSSQL con;

            for (int i = 0; i < fields.Length; i++)
            {
                string value = fields[i].str2;
                // Names not listed here pass through unchanged into conf.
                switch (fields[i].str1)
                {
                    case "cname":
                        // The title is used later for the duplicate check and for the insert.
                        code_parent = value;
                        if (value.Trim() == "")
                            return "ورود عنوان الزامی میباشد";
                        break;
                    case "cconf":
                        if (value.Trim() == "")
                            return "ورود تنظیمات الزامی میباشد";
                        // Kept to decide after the write whether other rows are deactivated.
                        code_item = value;
                        break;
                    case "cnumber":
                        // A lone "-" is rejected on top of the IsDecimal check.
                        if (!wfnc.IsDecimal(value) || value == "-")
                            return "ورود کد شغل ی عددی تنها بکار میرود";
                        value = fnc.cint(value).ToString();
                        break;
                    case "cnum1":
                    case "cnum2":
                    case "cnum3":
                    case "cnum4":
                        if (!wfnc.IsDecimal(value))
                            return "ورود مقدار عددی الزامی میباشد";
                        break;
                    case "cint":
                        if (!wfnc.IsNumber(value, false))
                            return "ورود عدد صحیح الزامی میباشد";
                        value = fnc.cint(value).ToString();
                        break;
                    case "ccheck1":
                    case "ccheck2":
                        // Any value other than "1" or "true" becomes "0", so "on" is stored as
                        // "0".
                        if (value == "1" || value == "true")
                            value = "1";
                        else
                            value = "0";
                        break;
                    case "cdate":
                        if (!fnc.is_date(value))
                            return "تاریخ وارد شده معتبر نمیباشد";
                        break;
                }
                // Builds entries of the form "~name=value#". For example, cname=A followed by
                // cint=5 gives "~cname=A#~cint=5#".
                conf = conf + "~" + fields[i].str1 + "=" + value + "#";
            }
            // Single quotes become double quotes, because conf is placed inside a quoted SQL
            // literal below.
            conf = conf.Replace('\'', '"');
            con = new MSSQL();
            // Looks for another row with the same name, leaving out the row being saved.
            if (con.SelectExist("select cod from tbl_salary_external_job_title_without_basecode where name='"
                + sql_text(code_parent) + "' and cod<>" + code))
                return "عنوان وارد شده تکراری میباشد";

            // Only the name is inserted here and the new identity is read back. The update that
            // follows fills in conf.
            if (code == -90000)
                code = Convert.ToInt32(con.ExecuteScalar("insert into tbl_salary_external_job_title_without_basecode(name) values('"
                    + sql_text(code_parent) + "') select scope_identity()", "cod", false));

            con.DoCommand("update tbl_salary_external_job_title_without_basecode set conf='" + conf + "' where cod=" + code, false);

            // Clears active=1 on every other row. The current row's own active column is not
            // touched.
            if (code_item == "active")
            {
                con.DoCommand("update tbl_salary_external_job_title_without_basecode set active=0 where cod<>" + code + " and active=1", false);
            }

            // "0" means success; any other return value is a message for the user.
            return "0";

        }

        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal.
        /// </summary>
        private static string sql_text(string value)
        {
            return value.Replace("'", "''");
        }
    }
}
