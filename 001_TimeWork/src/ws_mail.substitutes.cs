/*
 * Builds the HTML combo-box markup that lists janeshin or agent candidates for a user row, and
 * expands a section id into a comma-separated list. load_janeshin and load_agents share one
 * pattern: read the user's workflow row, pass it through CHECK_SECURITY and SELECT_WHERE, and
 * format its _SYS_CHAR value into a filter. That filter goes into the positional key array handed
 * to _JANIN_CHAR. parameters_mail only groups request fields.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class ws_mail : System.Web.Services.WebService
    {

        [WebMethod(EnableSession = true)]
        public string[] load_janeshin(int prow, int force)
        {
            // sprow is a quoted SQL literal that fills every key-array slot this method doesn't
            // set, so each placeholder in the query templates still gets a value.
            string sprow = "''";
            string[] result = new string[2];
            string xss = "";

            MSSQL msSQL = new MSSQL();
            // The list is narrowed to the user's workflow members only when all_user_janeshin is
            // false; otherwise xss stays empty and adds no filter.
            if (w_options.all_user_janeshin == false)
            {
                string[] slDataKeys = { "", prow+"", sprow, sprow };
                DataTable dt = msSQL.Select(w_options._GET_USER_WORKFLOW_PROW_CHAR(slDataKeys));
                pub_function.get_data_value_fill(pub_function.CHECK_SECURITY(dt), pub_function._SYS_CHAR);
                dt = pub_function.SELECT_WHERE(pub_function.CHECK_SECURITY(dt), true);

                // If no workflow row survives the security filter, result[0] is "0" and result[1]
                // carries the error text instead of markup.
                if (pub_function.CountRecord(dt) == 0)
                {
                    result[0] = "0";
                    result[1] = pub_function._ERROR_IN_SYSTEM;
                    return result;
                }
                else
                {
                    xss = string.Format(config.All_Janeshin_user_users_char, pub_function.get_data_value(dt, pub_function._SYS_CHAR));
                }
            }
            result[0] = "1";

            string where_force = "";
            // When admins may not be janeshin and workflow is off, finding the user through
            // GET_USER_CHAR sets force to 1, which leaves where_force empty below.
            if (w_options.admin_not_janeshin == true && options.opt_workflow == false)
            {
                if (pub_function.CountRecord(msSQL.Select(string.Format(options.GET_USER_CHAR, prow))) > 0)
                {
                    force = 1;
                }
            }



            string sss = string.Format(options.row_sender_janeshin_char, prow);
            // With sender_in_janeshin on, the sender condition built from prow is dropped from the
            // query.
            if (w_options.sender_in_janeshin == true)
            {
                sss = "";
            }

            // force 0 adds a "<> Janeshin_repeat" comparison; any other value leaves the
            // comparison out.
            if (force == 0)
            {
                where_force = string.Format(" <> {0} ", options.Janeshin_repeat);
            }

            // The slot order must match the placeholders in _JANIN_CHAR; load_agents passes six
            // slots where this passes eight.
            string[] slDataKeys2 = { where_force, xss, sprow, sprow, sprow, sprow, sprow, sss };

            DataTable dt2 = msSQL.Select(w_options._JANIN_CHAR(slDataKeys2));
            // An empty candidate list falls back to the fixed GET_JANESHIN_FIX_CHAR list, so
            // result[1] is built from that list rather than the empty one.
            if (pub_function.CountRecord(dt2) == 0)
                dt2 = msSQL.Select(options.GET_JANESHIN_FIX_CHAR);

            result[1] = pub_function._GET_COMMBOBOX_STYLE(dt2);

            return result;
        }

        [WebMethod(EnableSession = true)]
        public string load_agents(int prow)
        {
            string _WHERE_CHAR = " AND 1=1 ";
            string sprow = "''";

            string result = "";

            MSSQL msSQL = new MSSQL();

            // prow 0 means no specific user, so the filter comes from the
            // Blocked_User_Must_Join_workflow access kind instead.
            if (prow != 0)
            {
                string[] slDataKeys = { "", prow + "", sprow, sprow };
                DataTable dt = msSQL.Select(w_options._GET_USER_WORKFLOW_PROW_CHAR(slDataKeys));
                pub_function.get_data_value_fill(pub_function.CHECK_SECURITY(dt), pub_function._SYS_CHAR);
                dt = pub_function.SELECT_WHERE(pub_function.CHECK_SECURITY(dt), true);

                if (pub_function.CountRecord(dt) == 0)
                {
                    // Unlike load_janeshin, a missing workflow row yields an empty string, not an
                    // error status.
                    return result;
                }
                else
                {
                    _WHERE_CHAR = string.Format(config.All_Janeshin_user_users_char, pub_function.get_data_value(dt, pub_function._SYS_CHAR));
                }
            }
            else
            {
                _WHERE_CHAR = pub_function.get_where_char_user((user.access_kind)config.Blocked_User_Must_Join_workflow);
            }
            string[] slDataKeys2 = { _WHERE_CHAR, sprow, sprow, sprow, sprow, sprow };
            result = pub_function._GET_COMMBOBOX_STYLE(msSQL.Select(w_options._JANIN_CHAR(slDataKeys2)));

            return result;
        }

        public static string select_agents_section(string section_id)
        {
            int section_value;
            // Only an optionally signed integer passes: "12" or "-3" is accepted, "12a" throws.
            if (!int.TryParse(section_id, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out section_value))
            {
                throw new ArgumentException("Invalid section id.", "section_id");
            }

            MSSQL msSQL = new MSSQL();
            DataTable dt = msSQL.Select(string.Format(options.Get_GetSection_Rows_Char, section_id));

            // The first cell of the first row, the id and a trailing comma are joined: "3,5," with
            // id "7" gives "3,5,7,". An empty result table makes Rows[0] throw.
            string _WHERE_CHAR = Convert.ToString(dt.Rows[0][0]) + section_id + ",";
            dt = msSQL.Select(options.Get_Section_Users_Start_Char + _WHERE_CHAR + options.Get_Section_Users_End_Char);

            string res = section_id;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                res = res + "," + Convert.ToString(dt.Rows[i][0]);
            }
            string[] strings = _WHERE_CHAR.Split(new char[] { ',' });
            // The trailing comma leaves an empty last piece, which the loop skips. Continuing the
            // example with users u1 and u2, res becomes "7,u1,u2,3,5,7".
            for (int i = 0; i < strings.Length - 1; i++)
            {
                if (strings[i] != "")
                    res = res + "," + strings[i];
            }
            return res;
        }

        /// <summary>
        /// Plain value bundle of request fields: ids, date and time strings with their integer
        /// forms, and length and count values.
        /// </summary>
        public struct parameters_mail
        {
            public string prow;
            public int shift_id;
            public int sectnion_id;
            public int position_id;
            public int workgroup_id;
            public int group_id;
            public string fdate;
            public string ftime;
            public string sdate;
            public string edate;
            public string stime;
            public string etime;
            public int stime_int;
            public int etime_int;
            public int stimevalue;
            public int etimevalue;
            public string request_id;
            public int request_kind_id;
            public int lenght_day;
            public int lenght_time;
            public int cnt_month;
            public int cnt_year;
            public int cur_date_time_value;
            public int cur_date_value;
            public int l_mande;

        }
    }
}
