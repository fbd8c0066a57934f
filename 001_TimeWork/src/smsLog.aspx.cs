/*
 * Serves a session-checked page's web methods that read SMS log rows through MSSQL and return them
 * as grid text, JSON or an HTML summary. GetSmsList runs a fixed latest-first query or the SQL
 * text it is given. It pairs the rows with a column spec table and renumbers them before
 * fnc.dt_and_dtl_To_String formats them. GetDetailedReport and GetSummaryReport both build their
 * SQL in GetFilteredQuery. The summary then counts rows by ResponseValue into a small HTML table.
 */
using System;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public partial class SmsLogForm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Calls user.check_login only when the session holds no "uid" entry.
            if (Session["uid"] == null)
                user.check_login();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien; null stays null, which string.Format writes as empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// type and userData must not be null, since Equals is called on them.
        /// </summary>
        private static string GetFilteredQuery(string type, string startDate, string endDate, string userData, bool isSummary = false)
        {
            // The summary needs ResponseValue to count codes, and the detailed report gets the row
            // ID instead.
            string filteredQuery = string.Format("SELECT [Type] ,[Status] ,[Content] ,[Receiver] ,[LogDate] ,[LogMessage],  us.FirstName + ' '  + us.LastName AS LogerName, Users.UserType, Users.Balance{0} FROM [SMS] INNER JOIN users AS us ON [SMS].LogerUsername = us.Username INNER JOIN users ON [SMS].Username = users.Username", isSummary ? ", [SMS].ResponseValue" : ", [SMS].ID");

            string whereString = "";
            // Only "sent" and "failed" add a Status filter; any other type leaves all statuses in.
            if (type.Equals("sent"))
                whereString = " AND [SMS].Status = 'ارسال شده' ";
            else if (type.Equals("failed"))
                whereString = " AND [SMS].Status = 'ارسال نشده' ";

            // "all" drops the LogerUsername filter. The else branch passes its arguments in a
            // different order, so {1} there is the status filter and it still lands at the end.
            if (userData.Equals("all"))
                filteredQuery = string.Format("{0}  WHERE [SMS].LogDate BETWEEN '{1}' AND '{2}' {3}", filteredQuery, EscapeSql(startDate), EscapeSql(endDate), whereString);
            else
                filteredQuery = string.Format("{0}  WHERE [SMS].LogDate BETWEEN '{3}' AND '{4}' AND [SMS].LogerUsername ='{2}' {1}", filteredQuery, whereString, EscapeSql(userData), EscapeSql(startDate), EscapeSql(endDate));

            return filteredQuery;
        }

        [WebMethod(EnableSession = true)]
        public static string GetSmsList(string range)
        {
            // When range is not "0", its text is run as the whole query.
            string queryString = (range == "0") ? "SELECT TOP (1000000) [SMS].ID, [Type] ,[Status] ,[Content] ,[Receiver] ,[LogDate] ,[LogMessage], [ResponseValue] FROM [SMS] ORDER BY LogDate DESC" : range;

            DataTable resultTable = new MSSQL().Select(queryString);
            DataTable statusTable = functions.gcDataTable();
            // Each spec row below gives field name, header, width, alignment and this visible
            // flag, in that order.
            statusTable.Columns.Add("visible");

            statusTable.Rows.Add(new object[] { "ID", "ردیف", "60", "center", "true" });
            statusTable.Rows.Add(new object[] { "Receiver", "گیرنده", "60", "center", "true" });
            statusTable.Rows.Add(new object[] { "Content", "متن پیامک", "200", "center", "true" });
            statusTable.Rows.Add(new object[] { "Status", "وضعیت", "80", "center", "true" });
            statusTable.Rows.Add(new object[] { "Type", "نوع", "70", "center", "true" });
            statusTable.Rows.Add(new object[] { "LogMessage", "پیغام سامانه", "150", "center", "false" });
            statusTable.Rows.Add(new object[] { "ResponseValue", "کد پاسخ", "90", "center", "true" });

            // Overwrites the database ID with a 1-based row number, so the grid shows position
            // rather than the stored key.
            for (int i = 0; i < resultTable.Rows.Count; i++)
                resultTable.Rows[i]["ID"] = i + 1;

            return fnc.dt_and_dtl_To_String(resultTable, "", statusTable);
        }

        [WebMethod(EnableSession = true)]
        public static string ReceivePackageList()
        {
            // Returns an empty aaData list wrapped in a GetData(...) call, passed through
            // GlobalFunction.ConvertTo.
            return GlobalFunction.ConvertTo("GetData({\"aaData\": []});");
        }

        [WebMethod(EnableSession = true)]
        public static string GetDetailedReport(string type, string startDate, string endDate, string userData)
        {
            return MSSQL.fn_convert_datatableToJson(new MSSQL().Select(GetFilteredQuery(type, startDate, endDate, userData)));
        }

        [WebMethod(EnableSession = true)]
        public static string GetSummaryReport(string type, string startDate, string endDate, string userData)
        {
            string filteredQuery = GetFilteredQuery(type, startDate, endDate, userData, true);
            DataTable resultTable = new MSSQL().Select(filteredQuery);
            int sum = 0;
            int[] statusCount = new int[4];
            string tempReport, reportRowFormat, report;
            string[] response;
            for (int i = 0; i < resultTable.Rows.Count; i++)
            {
                // Convert.ToByte throws on a null cell or a value above 255.
                byte responseValue = Convert.ToByte(resultTable.Rows[i]["ResponseValue"]);
                // A byte is never negative, so only codes 0 to 3 are counted, and rows with any
                // other code are left out of sum.
                if (responseValue >= 0 && responseValue <= 3)
                {
                    sum += 1;
                    statusCount[responseValue] += 1;
                }
            }
            if (sum == 0)
                return "گزارش خالی است.";
            tempReport = "<div style=\"direction: rtl;text-align: center\"><table>";
            reportRowFormat = "<tr><td style=\"text-align: center;\" >{0}:</td><td style=\"text-align: center;\" >{1} پیام </td></tr>";
            report = "</table><h3>گزارش حاصل از {0} پیامک</h3></div>";
            response = new string[] { "", "فرستاده شد", "درحال ارسال", "در حافظه شارژ ١" };
            // With j = i % 4, j runs 1, 2, 3, 0, so code 0 is listed last with an empty label. For
            // codes 1, 1, 0, 7 the result is sum 3, a row for code 1 with 2, a row for code 0 with
            // 1, then the footer with 3.
            for (int i = 1; i <= 4; i++)
            {
                int j = i % 4;
                if (statusCount[j] > 0)
                {
                    string tempReportFormat = string.Format(reportRowFormat, response[j], statusCount[j]);
                    tempReport = string.Format("{0}{1}", tempReport, tempReportFormat);
                }
            }
            // Closes the table and adds a heading that carries the number of counted messages.
            report = string.Format(report, sum);
            tempReport = string.Format("{0}{1}", tempReport, report);
            return tempReport;
        }
    }

}
