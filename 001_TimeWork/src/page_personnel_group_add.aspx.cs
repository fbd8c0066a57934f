/*
 * Reads and saves personnel group records through two session-enabled WebMethods backed by MSSQL.
 * load looks up an existing record by row and returns its name and a count. add splits the posted
 * component data into fields and checks the dates, then handles each person id in prow: it either
 * reports a duplicate or inserts a new log row, deleting older records first where required.
 * Values are passed through escape_sql before being built into SQL text. Results go back in string
 * slots: 1 for status, 2 for the error message, 3 for the per-id report and 5 for the count text.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;
using System.Data.OleDb;
using System.Configuration;
using System.DirectoryServices.AccountManagement;
using FastReport.Utils;
using FastReport;
using FastReport.Data;
using FastReport.Web;
using System.Drawing.Printing;

namespace TimeWork
{
    public partial class page_personnel_group_add : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RegistryLocal.loadPageTitle(Configuration.page_title_query + Title + Configuration.query_end);
        }
        //----------------------------------------------------
        private static string escape_sql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        //----------------------------------------------------
        [WebMethod(EnableSession = true)]
        public static string[] load(string row)
        {
            string[] outString = new string[6];
            MSSQL cls = new MSSQL();
            outString[2] = Configuration.PasswordNotChangeMessageFailed;
            // "", "0" and "0000" mean there is no existing record, so slots 3 and 5 stay null.
            if (row != "" && row != "0" && row != "0000")
            {
                DataTable dt_personnel_group = cls.Select(Configuration.date_query + escape_sql(row) + Configuration.query_close);
                if (dt_personnel_group.Rows.Count > 0)
                {
                    outString[3] = WebAPI.table_value(dt_personnel_group, "name");
                    // The record's cday keys a second query whose first cell is read as a count;
                    // slot 5 joins that count, Configuration.Row and cday.
                    string cday = dt_personnel_group.Rows[0]["cday"].ToString();
                    DataTable dt1 = cls.Select(Configuration.personnel_query_count + escape_sql(cday) + "'");
                    outString[5] = dt1.Rows[0][0].ToString() + Configuration.Row + cday;
                }
            }
            return outString;
            //----------------------------------------------------
        }
        [WebMethod(EnableSession = true)]
        public static string[] add(string row, string prow, string data)
        {
            string name = "";
            string sdate = "";
            string edate = "";
            string description = "";
            string company_id = "";
            string status = "";
            // Each entry pairs a tag (str1) with a value (str2); tags not matched below leave
            // their variables as "".
            wfnc.array_struct[] ma = WebAPI.spliter_component(data);
            for (int i = 0; i < ma.Length; i++)
            {
                string tag = ma[i].str1;
                string value = ma[i].str2;

                switch (tag)
                {
                    case Configuration.NameInput:
                        // The value is split at ':' into company_id and name; a value with no
                        // colon throws at index 1.
                        name = value.Split(':')[1];
                        company_id = value.Split(':')[0];
                        break;
                    case "name":
                        sdate = value;
                        break;
                    case "description":
                        edate = value;
                        break;
                    case "company_id":
                        description = value;
                        break;
                    case "status":
                        status = value;
                        break;
                }
            }
            //-------------------------------------------
            string[] outString = new string[6];
            // An empty prow means no person is selected, so only the warning in slot 1 is returned
            // and the database is never touched.
            if (prow == "")
            {
                outString[1] = Configuration.WarningFill;
                return outString;
            }
            string message;
            // On failure the validator's message goes back in slot 2, before any connection is
            // opened.
            if (!Validator.isDate(sdate, edate, out message))
            {
                outString[2] = message;
                return outString;
            }
            //-------------------------------------------
            MSSQL cls = new MSSQL();
            cls.Connect();
            string[] rr = prow.Split(Configuration.delimiter_char);
            outString[3] = "";
            DataTable dt_personnel_group = new DataTable();
            for (int i = 0; i < rr.Length; i++)
            {
                string query = Configuration.personnel_group_query_add
                    + escape_sql(name) + Configuration.personnel_group_query_add_2
                    + escape_sql(edate) + Configuration.personnel_group_query_add_3
                    + escape_sql(sdate) + Configuration.personnel_group_query_add_4
                    + escape_sql(rr[i]) + Configuration.personnel_group_query_add_5
                    + escape_sql(row) + Configuration.query_end;
                dt_personnel_group = cls.Select(query);
                // A match means this id already has the assignment. With status Cancel or Error,
                // the old record is deleted by its first column and the insert continues;
                // otherwise the id is reported as a duplicate and skipped.
                if (dt_personnel_group.Rows.Count != 0)
                {
                    if (status == Configuration.Cancel || status == Configuration.Error)
                    {
                        cls.DoCommand(Configuration.personnel_group_msg_delete
                       + dt_personnel_group.Rows[0][0].ToString(), false);
                    }
                    else
                    {
                        outString[3] += Configuration.Row + rr[i] + Configuration.row_duplicate;
                        continue;
                    }
                }
                // "0000" marks a new entry; any other row is deleted again on every pass of the
                // loop.
                if (row != "0000")
                {
                    cls.DoCommand(Configuration.personnel_group_msg_delete + escape_sql(row), false);
                }
                cls.DoCommand(Configuration.logPersonGroupQueryInsert + escape_sql(rr[i]) + Configuration.quote_comma_quote +
                escape_sql(sdate) + Configuration.logPersonGroupQueryInsert_2 + escape_sql(edate) + Configuration.logPersonGroupQueryInsert_3 +
                escape_sql(company_id) + Configuration.logPersonGroupQueryInsert_4 + escape_sql(description) + Configuration.quote_close_paranthease
                , false);
                // Every pass appends Configuration.Row, the id and a note, so slot 3 is not empty
                // after the loop.
                outString[3] += Configuration.Row + rr[i] + Configuration.row_added;
            }
            //-------------------------------------------
            outString[1] = Configuration.SuccessAdded;

            // Drops the first character of the leading Configuration.Row.
            outString[3] = outString[3].Remove(0, 1);

            dt_personnel_group.Dispose();
            cls.Disconnect();
            return outString;
            //-------------------------------------------
        }
    }
}
