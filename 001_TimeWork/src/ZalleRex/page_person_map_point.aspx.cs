/*
 * Serves a page listing, for one center, how many TB_Pay records each employee has in a given
 * period. The result is shown as a numbered table sorted by last name.
 */
using System;
using System.Data;
using System.Web;

using System.Web.Services;

using TimeWork;
namespace ZalleRex
{
    public class page_person_map_point : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            functions.CheckAccess(this.AppRelativeVirtualPath, this);
        }

        private static string sql_text(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// prow is the center id compared with PrsCrID; being an int it goes into the query without
        /// quotes. date is compared with the first seven characters of DayDate, so only a
        /// seven-character value can match.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string load(int prow, string date)
        {

            // Grid column descriptors, one row per displayed column: field name, caption, type and
            // two further settings.
            DataTable datagrouping = fnc.columns_table();
            datagrouping.Rows.Add("Row", "ردیف", "int", "0", "center");
            datagrouping.Rows.Add("prslastname", "نام خانوادگی", "text", "0", "center");
            datagrouping.Rows.Add("reportnum", "تعدادگزارش", "text", "0", "center");

            string query = "";
            // Row is selected as an empty placeholder for the loop below to fill. The inner join
            // leaves out employees with no TB_Pay record in the period.
            query = "SELECT '' AS [Row], TBPersonalInfo.PrsUID, PrsFirstname AS prsfirstname, PrsLastname AS prslastname, COUNT(TB_Pay.DayDate) AS reportnum " +
            " FROM TBPersonalInfo INNER JOIN TB_Pay ON TB_Pay.PrsUID = TBPersonalInfo.PrsUID " +
            " WHERE TBPersonalInfo.PrsCrID = " + prow.ToString() +
            " AND LEFT(TB_Pay.DayDate,7) = '" + sql_text(date) +
            "' GROUP BY TBPersonalInfo.PrsUID, PrsFirstname, PrsLastname ORDER BY PrsLastname";

            DataTable dt = new DataTable();
            MSSQL mssql = new MSSQL();
            dt = mssql.Select(query);
            // Numbers rows 1..n in returned order, which is by last name.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                int rowNo = i + 1;
                row["Row"] = rowNo.ToString();
            }

            // The rows and their column layout go to functions.returnTable together to build the
            // reply.
            return functions.returnTable(dt, datagrouping);
        }

    }
}
