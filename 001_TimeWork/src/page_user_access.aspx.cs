/*
 * Requires a signed-in user when the page loads and exposes three session-enabled web methods on
 * the user identified by prow. load fills a 30-slot array with a title list from data_user_details
 * plus two appended rows, a setting, a separator-joined list of query results, the user's row and
 * display strings. save parses backtick-separated "type|value" pairs, keeps only whitelisted
 * column names and runs a single update. reset_password chooses a column by
 * w_options.password_reset_default and reads that column for the user. It passes the value and
 * prow to convert_to_md5 and stores the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using TimeWork.user_control;

namespace TimeWork
{
    public partial class page_user_access : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            check_login();
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int prow)
        {
            if (!user.signed_in) return new string[30];
            // Only slots 0 to 4 are preset to empty. a[5] is assigned below, and the remaining
            // slots stay null.
            string[] a = new string[30];a[0] = "";a[1] = "";a[2] = "";a[3] = "";a[4] = "";
            DataTable temp = data_user_details();
            temp.Rows.Add(new object[] { v.all, l.all, l.all_users, v.ones });
            temp.Rows.Add(new object[] { v.none, l.none, "", v.ones });
            a[0] = to_data_array(temp, d.title);
            get_setting(ref a[1], "", v.access_page);
            MSSQL db1 = new MSSQL();
            DataTable access = db1.Select(c.select_access_pages);
            // Each value is prefixed with v.separator, and the single leading character is then
            // removed. For two rows x and y the result is x, separator, y.
            for (int i = 0; i < access.Rows.Count; i++)
                a[2] += v.separator + access.Rows[i][0].ToString();
            if (a[2] != "")
                a[2] = a[2].Remove(0, 1);
            DataTable temp_user = db1.Select(c.select_user + prow + "'");
            // Blank forcible and suspended values are replaced with the same defaults that save
            // applies. This code reads Rows[0] directly, so it relies on the user lookup returning
            // a row.
            if (temp_user.Rows[0][l.forcible].ToString() == "")
                temp_user.Rows[0][l.forcible] = v.forcible_default;
            if (temp_user.Rows[0][l.suspended].ToString() == "")
                temp_user.Rows[0][l.suspended] = v.suspended_default;
            a[3] = to_data_array(temp_user, d.title);
            a[4] = temp_user.Rows[0][l.user].ToString();
            a[5] = temp_user.Rows[0][d.first_name].ToString() + " " + temp_user.Rows[0][d.last_name].ToString() + l.code_separator + temp_user.Rows[0][d.personnel_code].ToString();
            return a;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] save(int prow,string data)
        {
            if (!user.signed_in) return new string[20];
            string[] a = new string[20];a[0] = "";a[1] = "";
            string temp = "";
            string[] values = data.Split('`');
            for (int i = 0; i < values.Length; i++)
            {
                // Each entry must contain a '|', because index 1 is read without a check. The
                // v.prefix text is stripped from the type.
                string type = values[i].Split('|')[0].Replace(v.prefix, ""),value = values[i].Split('|')[1];
                if (type == l.forcible)
                {
                    if (value == "")
                        value = v.forcible_default;
                }
                else if (type == l.suspended)
                {
                    if (value == "")
                        value = v.suspended_default;
                }
                else if (type == l.normal)
                {
                    // A normal entry is stored under l.user, with its value wrapped in separators
                    // on both sides.
                    type = l.user;
                    value = v.separator + value + v.separator;
                }
                // Only types that exactly match reset_password, suspended or user_acts reach the
                // update. Every other entry is dropped, even after the defaults above are applied.
                if (!System.Text.RegularExpressions.Regex.IsMatch(type, @"^(reset_password|suspended|user_acts)$"))
                    continue;
                temp += v.comma + type + v.variable + value.Replace("'", "''") + "'";
            }
            temp = temp.Replace(lb.blank + v.separator,v.separator);
            // This removes the leading v.comma. If no entry passed the filter, temp is empty and
            // Remove throws ArgumentOutOfRangeException.
            temp = temp.Remove(0, 1);
            new MSSQL().DoCommand(c.update_users_set + temp + c.w_where_user_index + prow);
            a[0] = l.done;
            a[1] = prow.ToString();
            return a;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] reset_password(int prow)
        {
            if (!user.signed_in) return new string[20];
            long temp2 = 0;
            string[] a = new string[20];
            // A reset for v.admin_index is refused with l.its_you, and nothing is written.
            if (prow == v.admin_index) { a[0] = l.its_you; return a; }
            string value = "";
            string option = w_options.password_reset_default;
            // If the option matches none of these cases, value stays empty and a[0] stays null.
            if (option == d.id || option == d.personnel_code)
            {
                value = d.personnel_code;
                a[0] = l.code_is_password;
            }
            else if (option == d.national_code)
            {
                value = d.national_code;
                a[0] = l.national_code_is_password;
            }
            else if (option == d.mobile_number)
            {
                value = d.mobile_number;
                a[0] = l.mobile_is_password;
            }
            string password = "";
            MSSQL db1 = new MSSQL();
            DataTable temp = db1.Select(c.select_column + value + c.from_users_by_index + prow + "'");
            // A value that does not parse as Int64, such as "A12", falls back to the d.id column
            // with the l.code_is_password message. A value like "12345" is used as it is.
            if (!Int64.TryParse(temp.Rows[0][0].ToString(), out temp2))
            {
                password = temp.Rows[0][d.id].ToString();
                a[0] = l.code_is_password;
            }
            else
                password = temp.Rows[0][0].ToString();
            password = convert_to_md5(prow.ToString(),password);
            db1.DoCommand(c.update_password + password + c.w_reset_where_user_index + prow);
            a[1] = l.done;
            return a;
        }
    }
}
