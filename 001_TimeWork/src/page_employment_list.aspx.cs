/*
 * Serves the employment list page: Page_Load runs the session limit check, and the client calls
 * load to get, as JSON, each employment joined to its detail title and numbered by code.
 */
using System;
using System.Web.Services;
using System.Data.Sql;
using System.Data.SqlClient;

namespace TimeWork
{
    public partial class page_employment_list : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {

            JALDALIX.SessionLimit.Limit(this, "../");

        }

        [WebMethod(true)]
        public static string load()
        {

            return JALDALIX.Json.Stringify
            (

                wfnc.sql_worl.dataTable
                (

                    @"SELECT ROW_NUMBER() over(order by e.code ) AS row,
de.title,e.code FROM sys_adv.employments e inner join sys_adv.details de on e.detail_id=de.code
"

                )

            );

        }

    }
}
