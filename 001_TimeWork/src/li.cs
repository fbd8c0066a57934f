using System.Data;
using System.Web.UI;

namespace TimeWork
{
    /// <summary>Grid and message helpers of page_personnel_access, written from its calls on top of fun and fnc.</summary>
    public static class li
    {
        /// <summary>The page check: a session without a signed-in user goes to the login page.</summary>
        public static void Set_Message_Page(Page page)
        {
            user.check_login();
        }

        /// <summary>The column table of a grid: field, title, width, visible.</summary>
        public static DataTable column_table()
        {
            return fun.translate();
        }

        public static string Grid_Columns(DataTable columns, string grid)
        {
            return fun.JSON(columns, fun.JT_dataTable);
        }

        public static void Sql_To_Json(ref string json, string sql)
        {
            json = fnc.rows_json(new MSSQL().Select(sql));
        }

        /// <summary>The answer to a command by the rows it changed.</summary>
        public static string Message(int rows)
        {
            return rows > 0 ? "با موفقیت انجام شد" : "رکوردی یافت نشد";
        }

        /// <summary>The personnel code (prow) of the signed-in user.</summary>
        public static string user_code()
        {
            return fnc.cint(user.prow).ToString();
        }
    }

    /// <summary>A whole number as SQL text (page_personnel_access).</summary>
    public static class role
    {
        public static string dc(ref int value)
        {
            return value.ToString();
        }
    }
}
