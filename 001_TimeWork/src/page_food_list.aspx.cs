/*
 * Serves the food list page: Page_Load makes sure the session holds a language, and static page
 * methods read, delete and copy rows of the food_list table by their code. loading returns all
 * rows ordered by code, together with a table describing four editable columns, both passed to
 * wfnc.tables_to_json. delete removes the food row first and only then clears its rows in
 * food_reserves and food_reserve. copy duplicates a row under a new name, then runs dbo.copy_food
 * with the new and old codes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Net.Sockets;
using Kavenegar;
using System.Net.Http;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace TimeWork
{
    public class page_food_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing, empty or lang_check-rejected language is replaced by "FA", so later code
            // always finds a value in Session["lang"].
            if (Session["lang"] == null || Session["lang"].ToString() == "" || general.lang_check(Session["lang"].ToString()) == false) Session["lang"] = "FA";
        }

        [WebMethod(EnableSession = true)]
        public static string loading()
        {
            MSSQL CMD = new MSSQL();
            DataTable param = CMD.Select("select * from food_list order by code");
            DataTable d = fnc.columns_table();
            DataRowCollection rws = d.Rows;
            // Each row gives column name, caption, SQL type and owning table; cost and status also
            // carry a fifth "default_value" entry.
            rws.Add(new object[] { "name", "name", "NVARCHAR", "[dbo].[food_list]" });
            rws.Add(new object[] { "kind", "kind", "int", "[dbo].[food_list]" });
            rws.Add(new object[] { "cost", "cost", "int", "[dbo].[food_list]", "default_value" });
            rws.Add(new object[] { "status", "status", "int", "[dbo].[food_list]", "default_value" });
            return wfnc.tables_to_json(param, d);
        }
        [WebMethod(EnableSession = true)]
        public static string load_food(int code)
        {
            // Because of isnull(code,-1), a row with a null code is matched only when -1 is
            // passed.
            return fnc.JsonTable(new MSSQL().Select("select * from food_list where isnull(code,-1)=" + code.ToString()), "کد خدمت");
        }
        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            // A non-empty result from DeleteRecord is returned as is, and the dependent reserve
            // rows are then left untouched.
            string Result = ""; if ((Result = MSSQL.DeleteRecord("food_list", code.ToString(), "code")) != "") return Result;
            MSSQL CMD = new MSSQL();
            CMD.DoCommand("delete food_reserves where food_code=" + code.ToString(), false);
            CMD.DoCommand("delete food_reserve where food_code=" + code.ToString(), false);
            return "ok";
        }
        [WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            MSSQL CMD = new MSSQL();
            string myID;
            // The new row's code comes back through myID; if copy_row fails, a fixed message is
            // returned and dbo.copy_food is never run.
            if (!CMD.copy_row("food_list", "code", "name", name, code.ToString(), out myID)) return ("کد خدمت جدید تعریف نشده است");
            CMD.DoCommand("exec dbo.copy_food " + myID + "," + code.ToString(), false);
            return "ok";
        }
    }
}
