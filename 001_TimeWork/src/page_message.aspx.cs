/*
 * Lists and soft-deletes messages created by the signed-in user. search turns a packed filter
 * string into key/value pairs, builds an extra SQL condition from them, checks the Shamsi date
 * range and passes a v_message query to report1.get_data. loading supplies the initial empty
 * result with today's date. Filter values go through sql_text or code_list before they are placed
 * in the query text. delete only touches rows whose code_for_create matches user.code().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static TimeWork.wfnc;

namespace TimeWork
{
    public class page_message : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { new MSSQL().connection_test(); }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            string[] res = new string[3];
            res[0] = ""; res[1] = "";
            res[2] = fnc.date_shamsi();

            return res;

        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            // Defaults used for the range check when no sdate or edate pair is supplied; they are
            // not added to the SQL condition.
            string sdate = "1390/01/01";
            string edate = "1499/12/29";
            string wheres = "";

            wfnc.array_struct[] sd = gen.fill_by_element(data);
            string[] res;
            string err, user_code;
            for (int i = 0; i < sd.Length; i++)
            {
                string key = sd[i].str1;
                string value = sd[i].str2;
                // Pairs with an empty key or value are skipped entirely, and the "status" key is
                // accepted but adds nothing.
                if (!(key == "" || value == ""))
                {
                    switch (sd[i].str1)
                    {
                      
                        case "user":
                            // A user list with any non-integer item aborts the whole search with
                            // an error triple instead of dropping that item.
                            string codes = code_list(value);
                            if (codes == null)
                            {
                                res = new string[3];
                                res[0] = "خطا"; res[1] = "";
                                res[2] = fnc.date_shamsi();
                                return res;
                            }
                            wheres = wheres + " and t1.code in(" + codes + ")";
                            break;
                        case "status":
                            break;
                        case "sdate":
                            sdate = value;
                            wheres = wheres + " and " + key + " >= '" + sql_text(value) + "'";
                            break;
                        case "edate":
                            edate = value;
                            wheres = wheres + " and " + key + " <= '" + sql_text(value) + "'";
                            break;
                        default:
                            // Unknown keys become column names in the query, so only keys made of
                            // letters, digits and underscores are used; any other key is ignored
                            // without an error.
                            if (!key.All(c => char.IsLetterOrDigit(c) || c == '_'))
                                break;
                            wheres = wheres + " and " + key + " = '" + sql_text(value) + "'";
                            break;
                    }
                }
            }

            // Every fragment starts with " and " (five characters), so removing the first one and
            // wrapping the rest gives, for example, " and (sdate >= '1400/01/01' and edate <=
            // '1400/12/29')".
            if (wheres != "")
                wheres = " and (" + wheres.Remove(0, 5) + ")";

            res = new string[3];
            res[0] = ""; res[1] = "";
            res[2] = fnc.date_shamsi();

            if (sdate == "")
                sdate = "1390/01/01";
            if (edate == "")
                edate = "1499/12/29";

            err = "";
            if (!gen.is_in_range_shamsi(sdate, edate, out err))
            {
                res[0] = err;
                return res;
            }

            user_code = user.code();
            res[0] = "1";
            // Only enabled messages created by the current user are listed; res[1] holds the data
            // rendered for tbl_message_new.
            res[1] = report1.get_data("tbl_message_new", " select * from v_message where code_for_create = " + user_code + " and enable = 1 " + wheres, "kind_1");
            return res;
        }


        /// <summary>
        /// Doubles single quotes for a value placed inside a quoted SQL literal: O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string sql_text(string value)
        {
            return value.Replace("'", "''");
        }


        /// <summary>
        /// Trims each item of a comma list and rewrites it as an invariant integer, so " 5, 07"
        /// becomes "5,7". Any item that is not an integer makes the result null; this includes the
        /// empty item in "5,,7" and an empty input.
        /// </summary>
        private static string code_list(string value)
        {
            string[] parts = value.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                long n;
                if (!long.TryParse(parts[i].Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out n))
                    return null;
                parts[i] = n.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {

            MSSQL gdc = new MSSQL();

            // Code 0 is rejected. Otherwise the row is hidden by clearing enable rather than
            // removed, and "delete" is returned whether or not a row matched.
            if (code == 0)
                return "خطا";
            else
            {
                string cmd = "update tbl_message_new set enable=0 where code = " + code + " and code_for_create = " + user.code();
                gdc.DoCommand(cmd);

                return "delete";
            }
        }
    }
}
