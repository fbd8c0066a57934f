/*
 * Serves a page listing overtime entries per office through static web methods that read the
 * current user's office type and office from USER_INFO. search builds its filter from those
 * session values, lets key=value pairs sent by the client override them, validates the result and
 * queries OVERTIME. It returns a column description and the matching rows, both serialized by
 * m_class. delete looks up an OVERTIME row and subtracts its head count from the matching
 * OVERTIME_OFFICE record. Text placed in SQL passes through sql_text, which doubles single quotes.
 */
using System;
using System.Data;
using System.DirectoryServices.AccountManagement;
using System.Web.UI;

namespace TimeWork
{
    public partial class page_personnel_overtime : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            USER_INFO user = new USER_INFO(this);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] result = new string[3];
            result[0] = new USER_INFO().get_data("office_type");

            // target is the same array as result, so writing target[0] replaces the office type
            // held in result[0].
            string[]
            target = result;
            int index = 0;
            string first = result[0];
            string
            separator = "-";
            // int.Parse drops leading zeros, so office type A with office 07 gives A-7; a
            // non-numeric office throws.
            int number = int.Parse(new USER_INFO().get_data("office"));
            target[index] = first + separator + number.ToString();
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            string office_type = "";
            // By default office holds the office type value and office_number the A-7 style code,
            // until client data overrides them.
            string office = new USER_INFO().get_data("office_type");
            string office_number = office + "-" + int.Parse(new USER_INFO().get_data("office")).ToString();
            if (data != "")
            {
                // An empty string or exactly `u`f`d`s keeps the defaults.
                if (data != "`u`f`d`s")
                {
                    string[] datas = data.Split('`');
                    for (int i = 0; i < datas.Length; i++)
                    {
                        // Each backtick-separated segment is read as key=value; spaces are
                        // stripped from the key only, the value is the text between the first and
                        // second =, and unknown keys are ignored.
                        string type = datas[i].Split('=')[0].Replace(" ", "");
                        string value = datas[i].Split('=')[1];
                        if (type == "office_type")
                            office_type = value;
                        else if (type == "office")
                            office = value;
                        else if (type == "office_number")
                            office_number = value;
                    }
                }
            }
            string[] result = new string[3];
            result[1] = "no_error";
            // A missing office type becomes nowhere, which is then used as the filter value.
            if (office_type == "")
                office_type = "nowhere";
            string error;
            // integer.p checks office and office_number; on failure its message is returned in
            // slot 0 while slot 1 still reads no_error.
            if (integer.p(office, office_number, out error) == false)
            {
                result[0] = error;
                return result;
            }
            MSSQL dbc = new MSSQL();
            DataTable tb = dbc.Select("select * from OVERTIME where OFFICE_TYPE='" + sql_text(office_type) + "' and OFFICE='" + sql_text(office) + "' and OFFICE_NUMBER='" + sql_text(office_number) + "'");
            // Each descriptor row carries four values: a column name from the query, a short
            // caption, a kind such as number, text or button, and center.
            DataTable columns = m_class.column_table();
            columns.Rows.Add(new object[] { "ID", "row", "number", "center" });
            columns.Rows.Add(new object[] { "COUNT_OF_PEOPLE", "count", "text", "center" });
            columns.Rows.Add(new object[] { "OFFICE_TYPE", "type", "text", "center" });
            columns.Rows.Add(new object[] { "OFFICE", "office", "text", "center" });
            columns.Rows.Add(new object[] { "OFFICE_NUMBER", "number", "text", "center" });
            columns.Rows.Add(new object[] { "DELETE", "delete", "button", "center" });
            // Slot 0 receives the column description and slot 2 the query rows, each converted by
            // m_class.table_to_string.
            m_class.table_to_string(ref result[0], columns, "columns");
            m_class.table_to_string(ref result[2], tb, "");
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            if (code == "")
                return "Unsuccess-Error";
            MSSQL dbc = new MSSQL();
            // A null code passes the empty-string check, and sql_text keeps it null, which
            // concatenates as empty and gives ID=''.
            DataTable tb = dbc.Select("select OFFICE_NUMBER,COUNT_OF_PEOPLE from [OVERTIME] where ID='" + sql_text(code) + "'");
            string office = m_class.get_value(tb, "OFFICE_NUMBER");
            string count_of_people = m_class.get_value(tb, "COUNT_OF_PEOPLE");
            string error;
            // Both values must pass integer.p, and its message is returned unchanged on failure.
            if (integer.p(office, out error) == false)
                return error;
            if (integer.p(count_of_people, out error) == false)
                return error;
            // The head count is subtracted from PEOPLE on the OVERTIME_OFFICE row whose NUMBER
            // equals the entry's OFFICE_NUMBER; any non-zero DoCommand result is reported as
            // Unsuccess.
            if (dbc.DoCommand("update OVERTIME_OFFICE set PEOPLE-='" + count_of_people + "' where NUMBER='" + office + "'") != 0)
                return "Unsuccess";
            return "Success";
        }

        private static string sql_text(string value)
        {
            // Doubles single quotes for SQL literals, so O'Neil becomes O''Neil; a null input is
            // returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
