/*
 * Returns the latest 1000 SMS log rows, joined to the logging user's name and type, as grid text
 * for an SMS log page. Page_Load runs the login check when the session lacks "uid".
 */
using System;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public partial class SmsMakerLog : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["uid"] == null)
                user.check_login();
        }

        [WebMethod(EnableSession = true)]
        public static string GetPackageList()
        {
            string queryString = "SELECT SMS.ID, Status ,Content ,Receiver ,LogDate, LogMessage,  us.FirstName + ' '  + us.LastName AS LogerName, us.UserType AS LogerUserType, ResponseValue FROM [SMS] INNER JOIN users AS us ON [SMS].LogerUsername = us.Username";
            // The join is wrapped as a subquery so TOP 1000 takes the newest rows by LogDate.
            queryString = string.Format("SELECT TOP 1000 * FROM ({0}) AS result ORDER BY LogDate DESC", queryString);

            DataTable resultTable = new MSSQL().Select(queryString);
            DataTable statusTable = functions.gcDataTable();
            statusTable.Columns.Add("visible");

            // Spec columns are field, header, width, alignment and visible. LogDate and LogerName
            // are marked not visible, and LogMessage and LogerUserType have no spec row.
            statusTable.Rows.Add(new object[] { "ID", "ردیف", "200", "center", "true" });
            statusTable.Rows.Add(new object[] { "Receiver", "گیرنده", "60", "center", "true" });
            statusTable.Rows.Add(new object[] { "Content", "متن پیامک", "200", "center", "true" });
            statusTable.Rows.Add(new object[] { "LogDate", "تاریخ", "120", "center", "false" });
            statusTable.Rows.Add(new object[] { "ResponseValue", "کد پاسخ", "90", "center", "true" });
            statusTable.Rows.Add(new object[] { "LogerName", "ثبت کننده", "150", "center", "false" });

            // Replaces the stored ID with a 1-based row number.
            for (int i = 0; i < resultTable.Rows.Count; i++)
                resultTable.Rows[i]["ID"] = i + 1;

            return fnc.dt_and_dtl_To_String(resultTable, "", statusTable);
        }
    }
}
