/*
 * Supports a page for free personnel locations. load returns the grid's column layout plus a list
 * of map entries for a selector. getPersonnelSingle returns one employee's codes and names as
 * JSON, and delete removes one FreePersonnelLocation row by its Uid.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;

using System.Web.Services;

using TimeWork;
namespace ZalleRex
{
    public class page_personnel_location_free : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("page_name = '" + this.AppRelativeVirtualPath + "'");
        }

        private static string sql_text(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Only slots 1 and 2 are filled: slot 1 holds the column layout and slot 2 the
        /// TB_CounMapAll rows with PayTypephp '0' and a non-empty IdComp. Slots 0 and 3 stay null.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] myResult = new string[4];

            MSSQL mssql = new MSSQL();

            DataTable tbtype = mssql.Select("select IdComp , Title from General_Structure.dbo.TB_CounMapAll Where PayTypephp = '0' AND IdComp!=''");

            // Each descriptor row gives field name, caption, type and one further setting.
            DataTable tb = fnc.columns_table();
            tb.Rows.Add("RowNo", "شماره", "int", "0");
            tb.Rows.Add("PrsPersonalCode", "کد", "string", "0");
            tb.Rows.Add("cr", "مرکز", "", "0");
            tb.Rows.Add("hp", "شعبه", "", "0");
            tb.Rows.Add("Title", "مأخذ", "", "0");
            tb.Rows.Add("Places", "منطقه", "int", "0");

            fnc.JsonTable(ref myResult[1], tb, "table");
            fnc.JsonTable(ref myResult[2], tbtype, "table");
            return myResult;
        }
        [WebMethod(EnableSession = true)]
        public static string getPersonnelSingle(string guid)
        {
            // Looks the employee up by PrsUID, with guid quote-escaped, and returns the selected
            // columns via rows_json.
            return fnc.rows_json(new MSSQL().Select("select PrsPersonalCode,PrsSmCode,PrsFirstname,PrsLastname from TBPersonalInfo where PrsUID = '" + sql_text(guid) + "'"));
        }
        [WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            // With no uid in the session the call returns an empty string and deletes nothing.
            if (fnc.cstr(HttpContext.Current.Session["uid"]) == "")
                return "";
            MSSQL mssql = new MSSQL();
            if (code == "")
            {
                return FnString.GST("کد ردیف  مشخص نیست");
            }
            // Turns the comma form returned by GST_FarsiAlphabit into '-' before code is used as
            // the Uid to delete.
            code = code.Replace(FnString.GST_FarsiAlphabit(","), "-");
            int resp_del = mssql.DoCommand("Delete From FreePersonnelLocation Where Uid ='" + sql_text(code) + "'");
            string resMess = FnProgram.PopupMessage(ref resp_del);

            return FnString.GST("عملیات با موفقیت انجام شد");
        }

    }
}
