/*
 * Backs a page that records pay-property entries for one employee or a group of them. load looks
 * up the most recent pay maximum for a person and pay kind on or before a date. save parses a
 * pipe-delimited form payload and validates it. It then either replaces entries for a
 * comma-separated list of employees (row "~~") or edits the single existing entry whose UID is
 * row. Both web methods are static, open their own MSSQL instance and build their SQL by string
 * concatenation.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;

using TimeWork;
namespace ZalleRex
{
    public class page_leave_incdec_group : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Passes check_page_load a filter clause built from this page's app-relative path, in
            // the form page_name = '~/...'.
            Class_checkLocation.check_page_load("page_name = '" + this.AppRelativeVirtualPath + "'");
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Result slots: [0] the limit, defaulting to GST("-1"); [1] the matching TB_Pay rows as
        /// JSON, or ""; [2] the row argument or an error message; [3] is never assigned.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(string row, string prow, string date, string kind_id)
        {
            string[] myResult = new string[4];
            myResult[0] = FnString.GST("-1");
            myResult[1] = "";
            myResult[2] = row;

            // Only an empty row triggers the lookup; rows are sorted by DayDate descending, so row
            // 0 is the newest entry not after date.
            if (row == "")
            {
                DataTable tb;
                MSSQL mssql = new MSSQL();
                string[] a = new string[7];
                a[0] = "SELECT PayMaxLimit FROM TB_Pay WHERE PrpID = '";
                a[1] = sql_text(prow);
                a[2] = "' AND DayDate <= '";
                a[3] = sql_text(date);
                a[4] = "' AND PayKind = '";
                a[5] = sql_text(kind_id);
                a[6] = "' ORDER BY DayDate DESC";

                tb = mssql.Select(string.Concat(a));
                if (tb.Rows.Count > 0)
                {
                    myResult[0] = FnString.dbnull_filter(tb.Rows[0]["PayMaxLimit"]);
                    myResult[1] = FnDatatable.TableToJsonString(tb, "table");
                    return myResult;
                }
            }

            // Reached when the lookup found nothing or row was not empty. "~~", "" and "-1" keep
            // the defaults, while any other row value puts an error message into slot 2.
            if (row == "~~" || (row == "" || row == "-1"))
            {
                return myResult;
            }

            myResult[2] = FnString.GST("کد پرسنلی نامعتبر است: " + row);

            return myResult;
        }
        /// <summary>
        /// Each pipe-separated entry of data holds two comma-separated pairs: the text after '=' in
        /// the first is the field name and after '=' in the second is the value. For example
        /// "f=title,v=Bonus" sets title to Bonus. Unknown field names are ignored, and an entry
        /// lacking a comma or '=' makes the indexing throw.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save(string row, string prow, string data)
        {
            string uid = "";
            string title = "";
            string ModDate = "";
            string ModTime = "";
            
            string resp = data;
            
            string[] resp_Split = resp.Split('|');
            for (int i = 0; i < resp_Split.Length; i++)
            {
                string field = resp_Split[i].Split(',')[0].Split('=')[1];
                string value = resp_Split[i].Split(',')[1].Split('=')[1];

                switch (field)
                {
                    case "uid":
                        uid = value;
                        break;
                    case "title":
                        title = value;
                        break;
                    case "ModDate":
                        ModDate = value;
                        break;
                    case "ModTime":
                        ModTime = value;
                        break;

                }
            }
            // Checks run in order: date present, uid matching the UID pattern, ModTime parsing as
            // an integer. The first failure returns its message before any connection is opened.
            if (ModDate == "" || ModDate == "~~")
            {
                return FnString.GST("خطا در درج تاریخ");
            }
            if (!UID.IsMatch(uid))
            {
                return FnString.GST("اطلاعات نامعتبر  و تعریف نشده");
            }
            if (!int.TryParse(ModTime, out int logtimer))
            {
                return FnString.GST("خطا در زمان");
            }

            MSSQL mssql = new MSSQL();
            bool opened = mssql.Connect();
            
            // Group mode: prow must list the employees' PrsUIDs separated by commas, and an empty
            // prow returns a message without writing anything.
            if (row == "~~")
            {
                if (prow == "")
                {
                    mssql.Disconnect();
                    return FnString.GST_FarsiAlphabit("یک یا چند کارمند در لیست وجود ندارند") ;
                }

                // Removes existing entries for the same property and date first, so the inserts
                // below do not duplicate them. CHARINDEX matches any PrsUID whose text appears
                // anywhere inside the prow string.
                int deleted = mssql.DoCommand("DELETE FROM TB_PayPropAdd WHERE CHARINDEX(CONVERT(varchar(50), PrsUID), '" + sql_text(prow) + "') > 0 AND PrpUID = '" + uid + "' AND DayDate = '" + sql_text(ModDate) + "'", false);

                string[] prow_Split = prow.Split(',');
                for (int j = 0; j < prow_Split.Length; j++)
                {
                    // One INSERT per listed employee, each stamped with the current user's code
                    // from FnProgram.get_user_code.
                    int inserted = mssql.DoCommand("INSERT INTO TB_PayPropAdd (PrsUID, PrpUID, ModTime, Title, DayDate, PrpCreatorCode) SELECT '" + sql_text(prow_Split[j]) + "','" + uid + "','" + ModTime + "','" + sql_text(title) + "','" + sql_text(ModDate) + "','" + sql_text(FnProgram.get_user_code()) + "'", false);
                }
                mssql.Disconnect();
            }
            else
            {
                // Edit mode: row is the entry's UID, and the employee is read back from the stored
                // entry rather than taken from prow. Rows[0] throws if no entry has that UID.
                prow = FnString.dbnull_filter(mssql.Select("SELECT PrsUID FROM TB_PayPropAdd WHERE UID = '" + sql_text(row) + "'").Rows[0][0]);

                // Refuses the edit when a different entry already gives this employee the same
                // property on the same date.
                if (mssql.Select("SELECT UID FROM TB_PayPropAdd WHERE UID <> '" + sql_text(row) + "' AND PrsUID = '" + sql_text(prow) + "' AND PrpUID = '" + uid + "' AND DayDate = '" + sql_text(ModDate) + "'").Rows.Count > 0)
                {
                    mssql.Disconnect();
                    return "برای این کارمند در این روز قبلا ثبت شده است";
                }

                // The employee stays as stored; only property, time, title and date are rewritten.
                int updated = mssql.DoCommand("UPDATE TB_PayPropAdd SET PrpUID = '" + uid + "', ModTime = '" + ModTime + "', Title = '" + sql_text(title) + "', DayDate = '" + sql_text(ModDate) + "' WHERE UID = '" + sql_text(row) + "'", false);
            }
            mssql.Disconnect();
            return FnString.GST("عملیات با موفقیت انجام شد");
        }

    }
}
