/*
 * Edits one employment_kind record through a daily-tasks grid. load either returns the text
 * already stored in pos_config_start or builds a fresh grid from the details table. save validates
 * the posted pairs, creates the record first when row is negative, and then writes all pairs in
 * one UPDATE.
 */
using System;
using System.Data;
using System.Web.Services;
using JALDALIX;
using System.Text.RegularExpressions;
using System.Data.Sql;
using System.Data.SqlClient;

namespace TimeWork
{
    public partial class page_taskwork_new : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {

            JALDALIX.SessionLimit.Limit(this, "../");

        }

        [WebMethod(true)]
        public static string load(int row, int employment_kind_id)
        {

            if (row == 0)
            {
            
                DataTable dt_en = new MSSQL().Select(@"SELECT pos_config_start from sys_adv.employment_kind where code = " + employment_kind_id);

                // For a new row, stored pos_config_start text that is present and non-empty is
                // returned unchanged instead of building a grid.
                if
                (

                    dt_en.Rows.Count > 0 &&
                    dt_en.Rows[0][0].ToString() != ""

                )
                {
                    return dt_en.Rows[0][0].ToString();
                }
                else
                {

                    return wfnc.get_dialy_tasks_grid
                    (

                        wfnc.sql_worl.dataTable
                        (

                            @"


SELECT pos_config_start from sys_adv.employment_kind where code = @p1;
select ROW_NUMBER() over(order by (select 1)) row, details.pos,'' idate,'' fdate from sys_adv.details details where is_title = '0' order by code asc;

",

                            employment_kind_id

                        )

                        , 0

                    );

                }

            }
            else
            {

                // CONVERT style 14 gives hh:mi:ss:mmm, and char(5) keeps the first five
                // characters, so 08:30:00:000 becomes 08:30.
                return wfnc.get_dialy_tasks_grid
                (

                    wfnc.sql_worl.run_sql
                    (

                        @"

select details.pos from sys_adv.details details where details.employment_id = @p1 and details.date = @p2; select ROW_NUMBER() over(order by (select 1)) row, details.pos,CONVERT(char(5), details.st, 14) idate,CONVERT(char(5), details.ft, 14) fdate from sys_adv.details details where is_title = '0' order by code asc;

",

                        row

                    ), 1

                );

            }

        }

        [WebMethod(true)]
        public static string save(int row, int employment_kind_id, string data)
        {

            MSSQL ms = new MSSQL();

            wfnc.array_struct[] ds_data = wfnc.get_array(data);

            int c;

            string d2 = "";

            for (int a = 0; a < ds_data.Length; a++)
            {

                string value = ds_data[a].str2;

                // Every value other than pos may hold only ASCII letters, digits, hyphen, dot,
                // space or slash. An empty value passes because of the * quantifier.
                if (ds_data[a].str1 == "pos")
                {

                    // pos must be an integer from 30 to 90 inclusive: 29 and 91 are rejected,
                    // while 30 and 90 pass.
                    if (!int.TryParse(value, out c))
                        return "تعداد نفر اشتباه است";

                    if (c < 30 || 90 < c)
                        return "تعداد نفر اشتباه است";

                    // The number must also be free: the save is rejected if any other
                    // employment_kind row (code <> row) already holds it in pos_odd.
                    DataTable dt = ms.Select(@"select 1 from sys_adv.employment_kind where pos_odd = @p1 and code <> @p2;", c, row);

                    if (dt.Rows.Count > 0)
                        return "به علت اشغال این تعداد توسط یک ردیف بودجه دیگر لطفا از تعداد دیگر استفاده نمایید";

                }
                else if(!Regex.IsMatch(value, @"^[a-zA-Z0-9-. /]*$"))
                    return "عنوان نا معتبر";

                d2 += JALDALIX.GenerateTSQL.generate
                (

                    to: new string[]
                    {

                        "str1", "str2", ""

                    }

                    ,
                    from: new string[]
                    {

                        ds_data[a].str1, value, ""

                    }

                    ,
                    divider: "divider"

                );

            }

            int r;

            // A negative row creates the record first. Its new code from the OUTPUT clause
            // replaces row, so the UPDATE below targets it.
            if (row < 0)
            {

                row = fnc.cint(wfnc.sql_worl.dataTable(@"INSERT INTO sys_adv.employment_kind
(""employment_kind_id"") output INSERTed.code
SELECT code from sys_adv.employments where code = @p1;", employment_kind_id).Rows[0][0]);

            }

            // Every failed check returns before this point, so either all pairs are written or
            // none is.
            r = wfnc.sql_worl.ex_sql(@"


UPDATE sys_adv.employment_kind SET " + d2.TrimEnd(' ', ',') + @" WHERE code = @p1" , false, row);

            return "عملیات با موفقیت انجام شد";

        }

    }
}
