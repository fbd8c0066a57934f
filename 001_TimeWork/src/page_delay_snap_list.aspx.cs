/*
 * Page that lists lateness records for a date range and deletes them. load returns a record count
 * and the default period, and search reads filters from a "{key:value;...}" string, checks the
 * period and returns grid column and data JSON. delete removes records by a list of ids.
 */
using System;
using System.Data;
using System.Linq;

namespace TimeWork
{
    public class page_delay_snap_list : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;

        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("page(" + GetType() + ")");
        }

        #region page methods
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slots: [0] count, [1] default "to" date, [2] default "from" date, [3] left null.
            string[] lr = new string[4];
            lr[0] = new MSSQL().ExecuteScalar(SQL.page_favor_snap_list_count_request);
            string date1, date2;
            int range;
            // The first out value is the "to" date and the second the "from" date, matching how
            // search overrides them.
            PersianDate.CalculatePeriod(PersianDate.Today, out date2, out date1, out range);
            lr[1] = date2;
            lr[2] = date1;

            return lr;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            string word = "";
            string date1, date2;
            int range;
            PersianDate.CalculatePeriod(PersianDate.Today, out date2, out date1, out range);
            string worknumber = "";
            if (data != "")
            {
                if (data != "{}")
                {
                    // For example, "{from:a;to:b;description:x}" splits on ';' and then ':', and
                    // the braces are stripped from the key and value. Anything after a second ':'
                    // in a pair is dropped, and pairs with no ':' are skipped.
                    string[] input = data.Split(';');
                    for (int i = 0; i < input.Length; i++)
                    {
                        string[] pair = input[i].Split(':');
                        if (pair.Length < 2)
                        {
                            continue;
                        }
                        string key = pair[0].Replace("{", "");
                        string value = pair[1].Replace("}", "");
                        switch (key)
                        {
                            case "description":
                                word = value;
                                break;
                            case "to":
                                date2 = value;
                                break;
                            case "from":
                                date1 = value;
                                break;
                            case "add":
                                // Only digits and commas are kept, so "12, 5x" becomes "12,5".
                                worknumber = new string(value.Where(ch => char.IsDigit(ch) || ch == ',').ToArray());
                                break;
                        }
                    }
                }
            }
            string[] lr = new string[3];
            // The success text is set first and stays even when period validation fails; in that
            // case [1] carries the validation message and [2] stays null.
            lr[0] = LocalMessage.L_TIMEWORK_MESSAGE_SUCCESS;
            if (worknumber != "")
            {
                worknumber = SQL.L_TIMEWORK_PERSONNEL_TABLE_WORK_NUMBER + worknumber + ")";
            }

            string trusted;
            if (!TimeFactory.PeriodicValidation(date2, date1, out trusted))
            {
                lr[1] = trusted;
                return lr;
            }

            MSSQL database = new MSSQL();
            string[] s = new string[9];
            s[0] = SQL.page_delay_snap_list_search_select;
            // Only a fragment naming @word goes into the query text; the search word itself is
            // bound through the Select arguments.
            s[1] = "' + @word + N'";
            s[2] = SQL.page_delay_snap_list_search_filter + Profile.AccessFilter(user.access_kind.user);
            s[3] = worknumber;
            s[4] = SQL.page_delay_snap_list_search_from;
            s[5] = date1;
            s[6] = SQL.page_delay_snap_list_search_to;
            s[7] = date2;
            s[8] = SQL.page_delay_snap_list_search_order;
            DataTable dtData = database.Select(string.Concat(s), "@word", word);

            DataTable dtColumns = GridViewToDataTable.ColumnTable();
            dtColumns.Rows.Add(new object[] { "pcode", "Code", "80", "true" });
            dtColumns.Rows.Add(new object[] { "pname", "Name", "150", "true" });
            dtColumns.Rows.Add(new object[] { "date", "Date", "150", "true" });
            dtColumns.Rows.Add(new object[] { "time", "Time", "80", "true" });
            dtColumns.Rows.Add(new object[] { "delay", "Delay", "150", "true" });
            dtColumns.Rows.Add(new object[] { "id", "ID", "0", "true" });

            GridViewToDataTable.FillJson(ref lr[1], dtColumns, "columns");
            GridViewToDataTable.FillJson(ref lr[2], dtData, "");
            return lr;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            // Only digits and commas are kept, and a null or fully stripped value is rejected
            // before any command runs.
            code = new string((code ?? "").Where(ch => char.IsDigit(ch) || ch == ',').ToArray());
            if (code == "")
            {
                return LocalMessage.L_TIMEWORK_MESSAGE_ERROR_NETWORK;
            }
            // The digit list is added after the delete prefix and closed with ")".
            new MSSQL().DoCommand(SQL.page_delay_snap_list_delete_snap + code + ")", false);
            return LocalMessage.L_TIMEWORK_MESSAGE_SUCCESS;
        }
        #endregion
    }
}
