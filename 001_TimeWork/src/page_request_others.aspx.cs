/*
 * Backs the other-requests list page. load returns the grid with a placeholder row and one fixed
 * entry. change_sort stores the client's order into other_information.sort. delete removes one
 * entry and its attributes, then sends a cancel notification carrying the entry's title.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Data.Sql;
using System.Data.SqlClient;

namespace TimeWork
{
    public partial class page_request_others : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {

            JALDALIX.SessionLimit.Limit(this, "../");

        }

        [WebMethod(true)]
        public static string load()
        {

            DataTable dt = load_table();

            DataRowCollection rs = dt.Rows;

            DataRow new_dr;

            // Row 0 with "..." values acts as a placeholder line. The four values fill the table's
            // four columns in order.
            new_dr = rs.Add
            (

                0,
                "...",
                "...",
                ""

            );

            DataRow dr = rs.Add
            (

                1,
                "قواعد کاری",
                "قاعده کاری را تعریف می چند که پس از آن در قسمت برنامه ها، ایام تعطیل و قاعده کاری که فرد دارا میباشد برای مدیران قسمت ارسال می گردد",
                ""

            );

            string ret = JALDALIX.Json.Stringify(dt);

            // Only the placeholder's quoted "row":"0" becomes a number. "row":"1" and longer
            // values such as "10" do not match and stay quoted.
            ret = ret.Replace("\"row\":\"0\"", "\"row\":0");

            return ret;
        }

        [WebMethod(true)]
        public static string[] change_sort(string code)
        {
            string[] a =
            {
                "",
                ""
            };

            MSSQL ms = new MSSQL();

            // Empty entries are skipped but still advance i, so "5,,9" gives code 5 sort 1 and
            // code 9 sort 3.
            string[] c = code.Split(',');

            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] != "")
                wfnc.sql_worl.ex_sql
                (
                    @"UPDATE other_information set sort = @p1 WHERE code = @p2", false,
                    (i + 1).ToString(),
                    c[i]
                );
            }

            a[0] = "عملیات با موفقیت انجام شد";

            ms.Disconnect();

            return a;
        }

        [WebMethod(true)]
        public static string delete(int code)
        {

            // Code 0 is refused before any query runs.
            if (code == 0)
                return "غیر مجاز";

            MSSQL ms = new MSSQL();

            DataTable dt = wfnc.sql_worl.dataTable
            (
                @"SELECT title from other_information where code = @p1",
                code
            );

            string title;

            if (!JALDALIX.DataValidation.IsDBNull(dt.Rows[0]["title"], out title, ""))
                return title;

            // The main row and its attribute rows are removed with the same code. The notification
            // carries the title that was read beforehand.
            int r = wfnc.sql_worl.ex_sql
            (
                @"DELETE FROM other_information where code = @p1", false, code.ToString()
            );

            int r2 = wfnc.sql_worl.ex_sql
            (
                @"DELETE FROM other_information_attributes where code = @p1", false, code.ToString()
            );

            bool _continue = SendInfoAlarm.SendSMS
            (
                string.Format
                (
                    @"{0}", dt.Rows[0]["title"]
                ),
                "cancel",
                "other_request"
            );

            ms.Disconnect();

            return "عملیات با موفقیت انجام شد";

        }

    }
}
