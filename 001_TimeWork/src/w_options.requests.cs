using System.Data;
using System.Text;
using System.Web;

namespace TimeWork
{
    /// <summary>The SQL of the deputy lists (ws_mail.load_janeshin, load_agents).</summary>
    public partial class w_options
    {
        /// <summary>
        /// The people who may be chosen as a deputy (id, title): each key is a condition on a person's prow
        /// (" in (1,2) ", " &lt;&gt; 5 "); an empty key or the empty literal '' sets none.
        /// </summary>
        public static string _JANIN_CHAR(string[] keys)
        {
            StringBuilder sql = new StringBuilder("select prow as id, name as title from tbl_person where 1=1");
            foreach (string key in keys)
                if (key != null && key.Trim() != "" && key.Trim() != "''")
                    sql.Append(" and prow ").Append(key);
            return sql.Append(" order by name").ToString();
        }

        /// <summary>
        /// The people in the routing of the person keys[1] (tbl_user_reciver): the receivers of their requests and
        /// the senders whose requests they receive, each as sys_char (a receiver may be a comma list).
        /// </summary>
        public static string _GET_USER_WORKFLOW_PROW_CHAR(string[] keys)
        {
            string prow = fnc.cint(keys[1]).ToString();
            return "select reciver as sys_char from tbl_user_reciver where sender = '" + prow + "'"
                + " union select sender from tbl_user_reciver where reciver = '" + prow + "' or reciver like '%," + prow + ",%' or reciver like '" + prow + ",%' or reciver like '%," + prow + "'";
        }
    }

    /// <summary>Settings of the deputy lists.</summary>
    public static class config
    {
        /// <summary>The condition on a person's prow that keeps the people of a list ({0}, a comma list).</summary>
        public const string All_Janeshin_user_users_char = " in ({0}) ";
        /// <summary>The access whose people an agent is chosen from when no person is given: every person (all).</summary>
        public const int Blocked_User_Must_Join_workflow = (int)user.access_kind.all;
    }

    /// <summary>The helpers of the deputy lists: lists of people as a column of a table, and a combo box of them.</summary>
    public static class pub_function
    {
        public const string _SYS_CHAR = "sys_char";
        public const string _ERROR_IN_SYSTEM = "برای این پرسنل گردش کاری تعریف نشده است";

        public static int CountRecord(DataTable dt)
        {
            return dt == null ? 0 : dt.Rows.Count;
        }

        /// <summary>Drops the rows whose first value is not a list of numbers (the values go into SQL).</summary>
        public static DataTable CHECK_SECURITY(DataTable dt)
        {
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                string v = fnc.cstr(dt.Rows[i][0]).Replace(",", "");
                if (v == "" || !wfnc.IsNumber(v))
                    dt.Rows.RemoveAt(i);
            }
            return dt;
        }

        /// <summary>Parts the comma lists of column into one row a value.</summary>
        public static void get_data_value_fill(DataTable dt, string column)
        {
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                string[] values = fnc.cstr(dt.Rows[i][column]).Split(',');
                if (values.Length < 2)
                    continue;
                dt.Rows.RemoveAt(i);
                foreach (string v in values)
                    if (v != "")
                        dt.Rows.Add(v);
            }
        }

        /// <summary>The table without repeated rows when distinct, else as it is.</summary>
        public static DataTable SELECT_WHERE(DataTable dt, bool distinct)
        {
            return distinct ? dt.DefaultView.ToTable(true) : dt;
        }

        /// <summary>The values of column as a comma list.</summary>
        public static string get_data_value(DataTable dt, string column)
        {
            StringBuilder s = new StringBuilder();
            foreach (DataRow r in dt.Rows)
                s.Append(s.Length == 0 ? "" : ",").Append(fnc.cstr(r[column]));
            return s.ToString();
        }

        /// <summary>The condition on a person's prow that keeps the people the access kind reaches.</summary>
        public static string get_where_char_user(user.access_kind kind)
        {
            return " in (select prow from tbl_person where 1=1" + Profile.AccessFilter(kind) + ") ";
        }

        /// <summary>The rows (id, title) as the options of a combo box.</summary>
        public static string _GET_COMMBOBOX_STYLE(DataTable dt)
        {
            StringBuilder s = new StringBuilder();
            foreach (DataRow r in dt.Rows)
                s.Append("<option value='").Append(HttpUtility.HtmlAttributeEncode(fnc.cstr(r["id"]))).Append("'>")
                 .Append(HttpUtility.HtmlEncode(fnc.cstr(r["title"]))).Append("</option>");
            return s.ToString();
        }
    }
}
