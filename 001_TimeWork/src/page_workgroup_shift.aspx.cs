/*
 * Serves the AJAX web methods of a page that edits shifts, workgroups, rotatory schedules and
 * shift combinations. The load methods build column-definition tables (key, Persian caption, input
 * type, a flag and sometimes a width), pass them to HTML.tbl_datatable, and then apply button or
 * script markup through Public.ButtonTag or Public.ScriptTag. The save method parses a delimited
 * field string and validates each field by its column name. For a new shift it inserts a Shift row
 * first and then updates it. The delete methods first look for rows that reference the record and
 * return a Persian message instead of deleting when one exists; the copy methods clone rows and
 * report failure with a "15|" prefix.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web;
using System.Web.UI.WebControls;
using System.Net.Http;
using Kavenegar;

namespace TimeWork
{
    public partial class page_workgroup_shift : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Page_Load only publishes the version info into info-version; all data is fetched
            // later through the static web methods.
            Public.version("info-version", this);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {
            // Each row defines one column as key, caption, input type and flag; the code column is
            // typed "number".
            DataTable columns_tbl = fnc.columns_table();
            columns_tbl.Rows.Add("code", "کد", "number", "1");
            columns_tbl.Rows.Add("name", "نام", "", "1");

            string tmp_hidden = HTML.tbl_datatable(columns_tbl, "rtl");

            // ButtonTag gets tmp_hidden by ref, so the string returned is whatever it holds once
            // the add-shift button markup has been applied.
            Public.ButtonTag(ref tmp_hidden, "", "<button class=\"shift_add\"></button>");
            return tmp_hidden;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_workgroup(int code)
        {
            // Six slots in fixed order: shift table, its add button, rotatory table, its add
            // button, combination table, and a script for this workgroup.
            string[] results = new string[6];
            DataTable tmp_tbl = fnc.columns_table();
            tmp_tbl.Rows.Add("code", "کد", "number", "1");
            tmp_tbl.Rows.Add("name", "نام", "", "1");
            tmp_tbl.Rows.Add("shift", "شیفت", "text", "1");
            results[0] = HTML.tbl_datatable(tmp_tbl, "rtl");
            // results[1] is still null here; ButtonTag fills it through ref, and data-code embeds
            // the workgroup code in the button.
            Public.ButtonTag(ref results[1], "", "<button class=\"workgroup_shift_add\" data-code=\"" + code + "\"></button>");

            tmp_tbl = fnc.columns_table();
            tmp_tbl.Rows.Add("code", "کد", "number", "1");
            tmp_tbl.Rows.Add("name", "نام", "", "1");
            tmp_tbl.Rows.Add("rotatory", "چرخشی", "text", "1");
            results[2] = HTML.tbl_datatable(tmp_tbl, "rtl");
            Public.ButtonTag(ref results[3], "", "<button class=\"rotatory_add\" data-code=\"" + code + "\"></button>");

            tmp_tbl = fnc.columns_table();
            // Unlike the tables above, each combination column passes a fifth value, 100.
            tmp_tbl.Rows.Add("name", "نام ترکیب", "text", "1", "100");
            tmp_tbl.Rows.Add("shift", "شیفت", "select", "1", "100");
            tmp_tbl.Rows.Add("start_date", "از تاریخ", "text", "1", "100");
            tmp_tbl.Rows.Add("end_date", "تا تاریخ", "text", "1", "100");
            tmp_tbl.Rows.Add("days", "روزها", "text", "1", "100");
            results[4] = HTML.tbl_datatable(tmp_tbl, "rtl");
            // For code 7 this yields "<script>load_combine(7);</script>".
            Public.ScriptTag(ref results[5], "<script>load_combine(" + code + ");</script>");

            return results;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_rotatory(string code)
        {
            // Deletion is delegated to MSSQL.DeleteRecord keyed on the code column, and its result
            // is returned unchanged.
            return MSSQL.DeleteRecord("Rotatory", code.ToString(), "code");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_combine(int code)
        {
            MSSQL MySQL = new MSSQL();
            // Removes every combination row whose combine column equals code; "true" is returned
            // whether or not any rows matched.
            MySQL.DoCommand("DELETE FROM Workgroup_Shift_Combine WHERE combine = " + code + ";");

            return "true";
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_workgroup(int code)
        {
            return MSSQL.DeleteRecord("Workgroup", code.ToString(), "code");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_shift(string code)
        {
            // Null becomes an empty string and single quotes are doubled, so the value can sit
            // inside the N'...' literals below.
            string shift_code = (code ?? "").Replace("'", "''");

            MSSQL MySQL = new MSSQL();
            // The query unions TOP 1 lookups across tables that may reference the shift; any
            // returned row means the shift is in use.
            DataTable tmp_tbl = MySQL.Select("" +
                "SELECT TOP 1 value FROM Workgroup_Shift_Column WHERE code_column = N'" + shift_code + "'" +
                "UNION ALL SELECT TOP 1 value FROM Employee_Shift_Column WHERE value = N'" + shift_code + "'" +
                "UNION ALL SELECT TOP 1 value FROM Employee_Shift_Column WHERE value = N'" + shift_code + "'" +
                "UNION ALL SELECT TOP 1 value FROM Employee_Shift_Column WHERE value = N'" + shift_code + "'" +
                "UNION ALL SELECT TOP 1 value FROM Employee_Shift_Column WHERE value = N'" + shift_code + "'" +
                "UNION ALL SELECT TOP 1 shift_on FROM Setting_Employee WHERE shift_on = N'" + shift_code + "'" +
                "UNION ALL SELECT TOP 1 shift_on FROM Setting_Employee WHERE shift_on = N'" + shift_code + "'" +
                "UNION ALL SELECT TOP 1 shift_off FROM Setting_Employee WHERE shift_off = N'" + shift_code + "'" +
                "UNION ALL SELECT TOP 1 shift_off FROM Setting_Employee WHERE shift_off = N'" + shift_code + "'" +
                "UNION ALL SELECT TOP 1 type FROM Employee_Date WHERE type = N'" + shift_code + "';"
                );
            // When the shift is in use, a Persian message is returned and nothing is deleted.
            if (tmp_tbl.Rows.Count > 0)
            {
                tmp_tbl.Dispose();
                return "استفاده شده است";
            }
            tmp_tbl.Dispose();

            return MSSQL.DeleteRecord("Shift", code.ToString(), "code");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string code, string str)
        {
            // str holds records that each end with '|'; the loop stops at arr.Length - 1 to skip
            // the empty piece after the last separator. Each record is title, column and value
            // joined by '机'.
            string[] arr = str.Split('|');

            //بررسی پارامترها
            string name_value = "";
            string errors = "";
            string columns = "";
            // min and max hold the enter and leave times in minutes for the order check after the
            // loop.
            int min = 0;
            int max = 0;
            MSSQL MySQL;
            //بررسی مقدار
            for (int i = 0; i < arr.Length - 1; i++)
            {
                string[] RowValue = arr[i].Split('机');
                string title = RowValue[0];
                string column = RowValue[1];
                string value = RowValue[2];

                // Drops the title's last character, so "Name:" becomes "Name" before it is used in
                // error text.
                if (title.Length > 0)
                    title = title.Substring(0, title.Length - 1);
                //بررسی نوع ستون
                if (column != null)
                {
                    int number;
                    switch (column)
                    {
                        // An empty name adds an error but is still quoted; name_value keeps the
                        // raw text for the INSERT of a new shift.
                        case "name":
                            if (value.Trim() == "")
                                errors = errors + title + " وارد نشده است<br/>";
                            name_value = value;
                            value = "N'" + value.Replace("'", "''") + "'";
                            break;
                        case "enter_minute":
                            // Conversion happens even for an invalid time, because errors are
                            // returned before any SQL runs.
                            if (!fnc.is_time(value))
                                errors = errors + title + " نامعتبر است<br/>";
                            min = fnc.time_to_minute(value);
                            number = fnc.time_to_minute(value);
                            value = number.ToString();
                            break;
                        case "leave_minute":
                            if (!fnc.is_time(value))
                                errors = errors + title + " نامعتبر است<br/>";
                            max = fnc.time_to_minute(value);
                            number = fnc.time_to_minute(value);
                            value = number.ToString();
                            break;
                        case "delay_enter":
                        case "hurry_leave":
                        case "float_time":
                        case "break_time":
                            // These fields are validated with Public.is_number but still converted
                            // with fnc.time_to_minute.
                            if (!Public.is_number(value))
                                errors = errors + title + " نامعتبر است<br/>";
                            number = fnc.time_to_minute(value);
                            value = number.ToString();
                            break;
                        case "overtime":
                        case "holiday":
                        case "night_working":
                        case "auto_overtime":
                        case "overtime_holiday":
                        case "absent_deduction":
                        case "overtime_before_shift":
                        case "overtime_after_shift":
                            // Flag fields are stored as 1 only for "1" or "on"; any other value,
                            // including null, becomes 0.
                            if (value == "1" || value == "on")
                                value = "1";
                            else
                                value = "0";
                            break;
                        default:
                            // Any other column is stored as a Unicode string literal with its
                            // quotes doubled.
                            value = "N'" + (value ?? "").Replace("'", "''") + "'";
                            break;
                    }
                }
                // آماده سازی مقادیر ستون
                columns = columns + ",[" + (column ?? "").Replace("]", "]]") + "] = " + value + " ";
            }
            // The order check runs only when there are no other errors and both times are
            // non-zero. For example, enter 540 with leave 480 is rejected.
            if (errors == "" && min > max && min != 0 && max != 0)
                errors = errors + "زمان ورود از زمان خروج بیشتر است";
            if (errors != "")
                return errors;

            //بروزرسانی رکورد
            MySQL = new MSSQL();
            // Code "0" marks a new shift: a row is inserted with only the name, and the generated
            // code is then updated with all the columns.
            if (code == "0")
                code = MySQL.ExecuteScalar("INSERT INTO Shift (name) OUTPUT INSERTED.code VALUES (N'" + name_value.Replace("'", "''") + "')", "code");

            long code_number;
            // Code is normalised to a long, so non-numeric input becomes "0".
            code = long.TryParse(code, out code_number) ? code_number.ToString() : "0";
            // Remove(0, 1) strips the leading comma from the SET list.
            MySQL.DoCommand("UPDATE Shift SET " + columns.Remove(0, 1) + " WHERE code = " + code);

            // Returns "true" followed by the code, for example "true42".
            return "true" + code;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            // Deletes a Rotatory record and its Rotatory_Column rows once no workgroup references
            // it.
            MSSQL MySQL = new MSSQL();
            MySQL.Connect();
            string safe_code = (code ?? "").Replace("'", "''");

            // A match in either Workgroup_Shift or Workgroup returns a Persian message, and
            // nothing is deleted.
            if (MySQL.Select("SELECT TOP 1 code FROM Workgroup_Shift WHERE rotatory = N'" + safe_code + "';").Rows.Count > 0)
                return "حوزه در کارگروه‌های زمانی استفاده شده است";

            if (MySQL.Select("SELECT TOP 1 code FROM Workgroup WHERE rotatory = N'" + safe_code + "';").Rows.Count > 0)
                return "حوزه در کارگره‌های کاربری استفاده شده است";

            long code_number;
            string number_code = long.TryParse(code, out code_number) ? code_number.ToString() : "0";
            // The column rows are deleted before the main Rotatory row.
            MySQL.DoCommand("DELETE FROM Rotatory_Column WHERE code = " + number_code);
            MySQL.DoCommand("DELETE FROM Rotatory WHERE code = " + number_code);

            return "true";
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string copy_workgroup(int code, string name)
        {
            string result;
            // On failure, copy_row's out text is returned after "15|".
            if (new MSSQL().copy_row("Workgroup", "code", "name", name, code.ToString(), out result) == false)
                return ("15" + "|" + result);
            return "true";
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string copy_shift(int code, string name)
        {
            MSSQL MySQL = new MSSQL();
            // codes is the second field of the first Shift_Column row for this code; Rows[0]
            // requires such a row to exist.
            string codes = MySQL.Select("SELECT * FROM Shift_Column WHERE code = " + code).Rows[0][1].ToString();

            DataTable workgroup_shift_tbl = MySQL.Select("SELECT * FROM Shift WHERE code = " + code);

            string safe_name = (name ?? "").Replace("'", "''");
            // The new name is checked for uniqueness against Shift_Column names.
            if (MySQL.Select("SELECT TOP 1 * FROM Shift_Column WHERE name = N'" + safe_name + "'").Rows.Count > 0)
                return "نام تکراری است";

            string tbl = "Shift";
            string tbl_copy = "Column";
            string column_name = "name";
            MSSQL m = MySQL;

            // Table names matching '%Shift%' but not '%Column%' are read here, and the names
            // returned are joined as the column list for the copy.
            DataTable tables = m.Select("" +
                "SELECT TABLE_NAME " +
                "FROM information_schema.tables " +
                "WHERE TABLE_NAME LIKE '%" + tbl + "%' AND TABLE_NAME NOT LIKE'%" + tbl_copy + "%' ");
            string columns = "";
            for (int i = 0; i < tables.Rows.Count; i++)
            {
                columns = columns + "," + tables.Rows[i][0].ToString();
            }
            if (columns != "")
                columns = columns.Remove(0, 1);
            // For example, "a,b" becomes "[a],[b]".
            columns = "[" + columns.Replace(",", "],[") + "]";

            // Inserts into Shift from the Shift_Column row keyed by codes and returns the new
            // code.
            string insert_query = "INSERT INTO " + tbl + " (" + columns + ") OUTPUT INSERTED.code SELECT " + columns + " FROM " + tbl + "_" + tbl_copy + " WHERE code = " + codes;
            string new_code = m.ExecuteScalar(insert_query, "");
            // An empty scalar means the insert produced no code, and "15|" is returned with no
            // detail.
            if (new_code == "")
                return "15" + "|";

            if (workgroup_shift_tbl.Rows.Count == 1)
            {
                // Runs only when exactly one Shift row exists for the source code; new_code is
                // placed first in the selected values.
                m.DoCommand("INSERT INTO " + tbl + " (" + columns + ", code) SELECT " + new_code + ", " + columns + " FROM " + tbl + " WHERE code = " + code);
            }

            // Gives the new row the requested name.
            m.DoCommand("UPDATE " + tbl + " SET " + column_name + " = N'" + safe_name + "' WHERE code = " + new_code);

            // menu_function_added is called only after a successful copy.
            Public.menu_function_added();
            return "true";
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string copy_rotatory(int code, string name)
        {
            string result;
            // Follows the same pattern as copy_workgroup, applied to the Rotatory table.
            if (new MSSQL().copy_row("Rotatory", "code", "name", name, code.ToString(), out result) == false)
                return ("15" + "|" + result);
            return "true";
        }
    }
}
