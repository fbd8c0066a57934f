/*
 * Code-behind for an agent cartable page that exposes session-enabled web methods. `loading`
 * returns initial lookup lists. `search` turns posted field/value pairs into a SQL condition and,
 * if `action_log.get_export_excel` accepts the date range, returns the result of
 * `config_exam.get_between_dateFA`. `delete` removes rows from `logic` by code. The three private
 * helpers quote values and filter names before they are joined into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;

namespace TimeWork
{
    public class page_cartable_agent : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Checks access on every load, using a label built from the page title.
            functions.check_access("page_cartable_agent(" + Title + ")");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            // Only slots 2 and 3 carry data; slot 4 stays null and slots 0 and 1 stay empty.
            string[] result = new string[5];
            result[0] = "";
            result[1] = "";
            result[2] = action_log.get_kind_action();
            result[3] = action_log.get_action("", "agent");
            return result;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            // Signed-out callers get six null slots and no query work is done.
            if (!user.signed_in) return new string[6];
            string from = "";
            string to = "";
            string cond = "";
            string agent_code = user.code();
            string[] result = new string[6];
            result[0] = "";
            result[1] = "";
            result[2] = action_log.get_kind_action();
            // An empty filter returns early, so slots 4 and 5 stay null.
            if (data == "")
            {
                result[3] = "";
                return result;
            }
            // Each pair holds a field name in `str1` and its value in `str2`; pairs with an empty
            // name are skipped.
            wfnc.array_struct[] dd = wfnc.get_array(data);
            for (int i = 0; i < dd.Length; i++)
            {
                string fn = dd[i].str1;
                string val = dd[i].str2;
                if (fn != "")
                {
                    switch (fn)
                    {
                        case "day_date":
                            // A blank or "*" value limits to the agent code plus
                            // `user.get_access_prow`; any other value becomes a quoted list of the
                            // given items.
                            if (val == "" || val == "*")
                                cond = cond + " and month_en in (" + agent_code + "," + user.get_access_prow(user.access_kind.month) + ")";
                            else
                                cond = cond + " and month_en in (" + sql_list(val) + ")";
                            break;
                        case "type":
                            if (val == "" || val == "*")
                                cond = cond + " and `logic`.`type` in (" + agent_code + "," + user.get_access_prow(user.access_kind.type) + ")";
                            else
                                cond = cond + " and `logic`.`type` in (" + sql_list(val) + ")";
                            break;
                        case "day_date_from":
                            from = val;
                            // Blank bounds fall back to fixed dates; the chosen `from` and `to`
                            // are also passed to `get_export_excel`.
                            if (from == "" || from == "*")
                                from = "1342-02-02";
                            cond = cond + " and " + fn + ">='" + sql_text(from) + "'";
                            break;
                        case "day_date_to":
                            to = val;
                            if (to == "" || to == "*")
                                to = "1442-02-02";
                            cond = cond + " and " + fn + "<='" + sql_text(to) + "'";
                            break;
                        case "emp_code":
                            if (val != "")
                                cond = cond + " and `logic`.emp_code in (" + sql_list(val) + ")";
                            break;

                        default:
                            // Any other field becomes an equality test on the filtered name, so
                            // "a;b" is compared as "ab".
                            cond = cond + " and " + safe_name(fn) + "='" + sql_text(val) + "'";
                            break;

                    }
                }
            }
            if (cond != "")
            {
                // Every clause starts with " and ", so removing four characters leaves " x='1' and
                // y='2'", which becomes " and ( x='1' and y='2')".
                cond = " and (" + cond.Remove(0, 4) + ")";
            }
            string str_err = "";
            // On refusal the message goes in slot 3 and the method returns before slots 4 and 5
            // are set.
            if (!action_log.get_export_excel(from, to, out str_err))
            {
                result[3] = str_err;
                return result;
            }
            result[4] = "true";
            // Strips the leading " and" again so the condition starts at the parenthesis.
            result[5] = config_exam.get_between_dateFA("logic", cond == "" ? "" : cond.Remove(0, 4), "day_date");
            return result;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            if (!user.signed_in) return "";
            if (code == "")
                return "invalid";

            // The comma-separated codes become a quoted IN list; the method returns "true" after
            // the command runs.
            int n = new MSSQL().DoCommand("delete from logic where code in (" + sql_list(code) + ")", false);
            return "true";
        }

        static string sql_text(string value)
        {
            if (value == null)
                return "";
            // Doubles backslashes and single quotes so the value stays inside a quoted literal;
            // null becomes empty.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        static string sql_list(string value)
        {
            if (value == null)
                value = "";
            // For example, " a, b" becomes 'a','b', and an empty or null input becomes a single
            // ''.
            return string.Join(",", value.Split(',').Select(v => "'" + sql_text(v.Trim()) + "'"));
        }

        static string safe_name(string name)
        {
            if (name == null)
                return "";
            // Keeps only letters, digits, '_', '.' and '`'; null yields an empty name.
            return new string(name.Where(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '.' || ch == '`').ToArray());
        }
    }
}
