/*
 * Backs the task-work list page. load returns the requested code together with a JSON grid: a
 * placeholder row followed by twelve month rows. delete removes one employment_kind record by
 * code.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Data.Sql;
using System.Data.SqlClient;
using JALDALIX;

namespace TimeWork
{
    public partial class page_taskwork : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {

            JALDALIX.SessionLimit.Limit(this, "../");

        }

        [WebMethod(true)]
        public static string[] load(int code)
        {

            // ret[0] echoes the requested code unchanged, and ret[1] later receives the grid JSON.
            string[] ret =
            {
                code.ToString(),

                ""
            };

            DataTable dt = load_table();

            DataRowCollection rs = dt.Rows;

            DataRow new_dr;

            new_dr = rs.Add
            (

                0,
                "...",
                "...",
                "..."

            );

            // Rows 1 to 12 take their names from fnc.MonthNames with a zero-based index, so a = 1
            // reads MonthNames[0].
            for (int a = 1; a <= 12; a++)
            {
                new_dr = rs.Add
                (

                    a.ToString(),
                    fnc.MonthNames[a - 1],
                    "",
                    ""

                );

            }

            ret[1] = JALDALIX.Json.Stringify(dt);

            // Columns added by name only are string typed, so row is serialised quoted. This turns
            // the placeholder's value back into the number 0.
            ret[1] = ret[1].Replace("\"row\":\"0\"", "\"row\":0");

            return ret;
        }

        // The grid of the page: row, pos, idate, fdate (the columns of page_taskwork_new's grid).
        private static DataTable load_table()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "row", "pos", "idate", "fdate" })
                dt.Columns.Add(c);
            return dt;
        }

        [WebMethod(true)]
        public static string delete(int row)
        {

            wfnc.sql_worl.ex_sql(@"delete from employment_kind where code = @p1", false, row.ToString());

            return "عملیات با موفقیت انجام شد";

        }

    }
}
