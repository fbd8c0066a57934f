using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;

namespace TimeWork
{
    public class page_poll_event_view : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Checks access under a label made from the fixed name "poll_event_view" and this
            // page's app-relative virtual path, so the label differs per page path.
            functions.check_access("poll_event_view(" + this.AppRelativeVirtualPath + ")");
        }

        /// <summary>
        /// Returns two strings: index 0 holds the pattern id found for the given code, and index 1
        /// holds that pattern's field list (name, title, type) as JSON. When the user is not signed
        /// in, both entries are left null.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string code)
        {
            string[] Outputs = new string[2];
            if (!user.signed_in) return Outputs;
            // The code goes through to_number, so a non-numeric code is looked up as 0. The first
            // matching row supplies the id for both outputs.
            DataTable dt_pattern = new MSSQL().Select("SELECT poll_event_pattern_id FROM [tbl_poll_event_pattern] WHERE deleted=0 and poll_event_pattern_code = " + to_number(code));
            Outputs[0] = dt_pattern.Rows[0]["poll_event_pattern_id"].ToString();

            Outputs[1] = MSSQL.fn_convert_datatableToJson(new MSSQL().Select("SELECT field_name, field_title, field_type FROM [tbl_poll_pattern_field] WHERE deleted=0 and poll_event_pattern_id = " + dt_pattern.Rows[0]["poll_event_pattern_id"].ToString()));

            return Outputs;

        }

        /// <summary>
        /// Builds a table with columns name, text and value, one row per poll event of the pattern,
        /// and serializes it with dt_ctrls as its column descriptors. The attr value picks how the
        /// value column is read and how filter narrows the rows. Any other attr value ignores the
        /// filter.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_data(string code , string poll_pattern_id , string name , string attr ,string filter)
        {
            if (!user.signed_in) return "";
            MSSQL msSQL = new MSSQL();
            // The normalized id is reused in every query below, so it is converted once here.
            poll_pattern_id = to_number(poll_pattern_id);
            string vect_name = sql_text(name);
            string query = "";
            DataTable dt_attributes = new DataTable();
            DataTable dt_query_ctrls = new DataTable();
            DataColumn attr_name = dt_query_ctrls.Columns.Add("name");
            DataColumn attr_text = dt_query_ctrls.Columns.Add("text");
            DataColumn attr_value = dt_query_ctrls.Columns.Add("value");

            // Each descriptor row pairs one dt_query_ctrls column name with a display title, a
            // number and the type "txt", in the same order as the columns above.
            DataTable dt_ctrls = functions.gcDataTable();
            dt_ctrls.Rows.Add(new object[] { "name", "Code", "100", "txt" });
            dt_ctrls.Rows.Add(new object[] { "text", "Title", "200", "txt" });
            dt_ctrls.Rows.Add(new object[] { "value", "Value", "300", "txt" });

            if (attr == "txt" || attr == "code")
            {
                if (filter.Length > 0)
                {
                    // A leading "$" item removes every "$" from the filter. For example, "$,a,b"
                    // becomes ",a,b", and sql_list turns it into '','a','b', so events whose value
                    // is an empty string also match.
                    if (filter.Split(',')[0] == "$")
                    {
                        filter = filter.Replace("$", "");
                    }
                    query = " and (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", '" + vect_name + "')) in (" + sql_list(filter) + ")";
                }
                // For txt/code, the value column comes from poll_result instead of the named
                // field. Events are kept only when the named field is not null.
                dt_attributes = msSQL.Select("SELECT (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", 'code')) as code"
                    + ", (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", 'text')) as text"
                    + ", [poll_result] as value FROM [tbl_poll_event] where deleted=0 and poll_event_pattern_id = " + poll_pattern_id
                    + " and poll_event_id in (select poll_event_id from [tbl_poll_value] where poll_pattern_id = " + poll_pattern_id
                    + ") and (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", '" + vect_name + "')) is not null" + query);
            }
            else if (attr == "lst" || attr == "list")
            {
                if (filter.Length > 0)
                {
                    // Each filter item adds one condition, and all of them are joined with "and",
                    // so an event must meet every item. For example, "$,red" asks for an empty or
                    // null value and also a value containing "red".
                    query = " and ";
                    string[] filter_items = filter.Split(',');
                    for (int j = 0; j < filter_items.Length; j++)
                    {
                        if (filter_items[j] == "$")
                        {
                            query = query + "isnull((select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", '" + vect_name + "')), '') = '' and ";
                        }
                        else
                        {
                            // The item is embedded between % signs, so it matches anywhere in the
                            // stored value. Any % or _ inside the item still acts as a LIKE
                            // wildcard.
                            query = query + "(select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", '" + vect_name + "')) like '%" + sql_text(filter_items[j]) + "%' and ";
                        }
                    }
                    // Removes the trailing " and ", which is five characters, left by the last
                    // loop pass.
                    query = query.Substring(0, query.Length - 5);
                }
                dt_attributes = msSQL.Select("SELECT (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", 'code')) as code"
                    + ", (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", 'text')) as text"
                    + ", (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", '" + vect_name + "')) as value"
                    + " FROM [tbl_poll_event] where deleted=0 and poll_event_pattern_id = " + poll_pattern_id
                    + " and poll_event_id in (select poll_event_id from [tbl_poll_value] where poll_pattern_id = " + poll_pattern_id + ")" + query);
            }
            else if (attr == "slider")
            {
                if (filter.Length > 0)
                {
                    if (filter.Split(',')[0] == "$")
                    {
                        filter = filter.Replace("$", "");
                    }
                    query = " and (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", '" + vect_name + "')) in (" + sql_list(filter) + ")";
                }

                dt_attributes = msSQL.Select("SELECT (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", 'code')) as code"
                    + ", (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", 'text')) as text"
                    + ", (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", '" + vect_name + "')) as value"
                    + " FROM [tbl_poll_event] where deleted=0 and poll_event_pattern_id = " + poll_pattern_id
                    + " and poll_event_id in (select poll_event_id from [tbl_poll_value] where poll_pattern_id = " + poll_pattern_id + ")" + query);
            }
            else
            {
                // For any other attr, no filter is added and every event with a stored value row
                // is returned.
                dt_attributes = msSQL.Select("SELECT (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", 'code')) as code"
                    + ", (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", 'text')) as text"
                    + ", (select dbo.get_poll_value(poll_event_id , " + poll_pattern_id + ", '" + vect_name + "')) as value"
                    + " FROM [tbl_poll_event] where deleted=0 and poll_event_pattern_id = " + poll_pattern_id
                    + " and poll_event_id in (select poll_event_id from [tbl_poll_value] where poll_pattern_id = " + poll_pattern_id + ")");
            }

            for (int i = 0; i < dt_attributes.Rows.Count; i++)
            {
                // Only list fields are rewritten here, because their stored value is a
                // comma-separated list of item ids that must be turned into item names.
                if (attr == "lst" || attr == "list")
                {
                    // Finds the item group by field_name alone, without the pattern, and takes the
                    // first row. Both queries depend only on vect_name, so they return the same
                    // rows on every pass.
                    DataTable dt_group = msSQL.Select("SELECT items_group_id FROM [tbl_poll_pattern_field] WHERE deleted=0 and field_name = '" + vect_name + "'");
                    DataTable dt_items = msSQL.Select("SELECT id, name FROM [tbl_items] WHERE deleted=0 and items_group_id = " + dt_group.Rows[0][0]);
                    string text = "";
                    Dictionary<int, string> items = new Dictionary<int, string>();
                    string[] values = dt_attributes.Rows[i][2].ToString().Split(',');
                    for (int t = 0; t < dt_items.Rows.Count; t++)
                    {
                        // Item ids must be distinct, because Dictionary.Add throws on a repeated
                        // key.
                        items.Add(int.Parse(dt_items.Rows[t][0].ToString()), dt_items.Rows[t][1].ToString());
                    }
                    // An empty stored value splits into a single "" entry, so this check leaves
                    // text empty instead of trying to parse "". Every id in the value must be
                    // numeric and present in the group, or int.Parse or the dictionary lookup
                    // throws.
                    if (values[0] != "")
                    {
                        for (int u = 0; u < values.Length; u++)
                        {
                            text = text + ", " + items[int.Parse(values[u])];
                        }
                    }
                    if (text.Trim().Length > 0)
                    {
                        // For example, the ids "3,7" build ", Red, Blue", and dropping the first
                        // two characters gives "Red, Blue".
                        text = text.Substring(2);
                    }
                    dt_query_ctrls.Rows.Add(new object[] { dt_attributes.Rows[i][0], dt_attributes.Rows[i][1], text });
                }
                else if (attr == "slider")
                {
                    // An empty slider value, including a database null whose ToString is "", is
                    // reported as "0".
                    if (dt_attributes.Rows[i][2].ToString() == "")
                    {
                        dt_query_ctrls.Rows.Add(new object[] { dt_attributes.Rows[i][0], dt_attributes.Rows[i][1], "0" });
                    }
                    else
                    {
                        dt_query_ctrls.Rows.Add(new object[] { dt_attributes.Rows[i][0], dt_attributes.Rows[i][1], dt_attributes.Rows[i][2] });
                    }
                }
                else
                {
                    dt_query_ctrls.Rows.Add(new object[] { dt_attributes.Rows[i][0], dt_attributes.Rows[i][1], dt_attributes.Rows[i][2] });
                }
            }

            return fnc.dt_and_dtl_To_String(dt_query_ctrls, "", dt_ctrls);
        }

        /// <summary>
        /// Returns a JavaScript-style array of [title, count] pairs for one event. The pairs count
        /// the non-empty answers to field_name, grouped by title, plus a "No answer" pair when
        /// empty votes exist.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_chart(string event_id, string poll_pattern_id, string field_name)
        {
            if (!user.signed_in) return "[]";
            MSSQL msSQL = new MSSQL();
            // This shared argument prefix is spliced into every get_poll_value and
            // get_poll_vote_empty call below.
            string poll_args = "poll_event_id , " + to_number(poll_pattern_id);
            event_id = to_number(event_id);
            field_name = sql_text(field_name);
            // Counts the votes that get_poll_vote_empty flags as empty for this event and field.
            // Votes with empty answers are excluded from dt_chart by its isnull check.
            DataTable dt_empty = msSQL.Select("SELECT count(*) as cnt FROM [tbl_poll_vote] WHERE dbo.get_poll_vote_empty(" + poll_args + ", " + event_id + " , '" + field_name + "') = 1");
            DataTable dt_chart = new DataTable();
            string chart = "";
            dt_chart = msSQL.Select("SELECT title, count(*) as cnt FROM (SELECT dbo.get_poll_value(" + poll_args
                + ", 'text') as title, dbo.get_poll_value(" + poll_args
                + ", 'code') as code, dbo.get_poll_value(" + poll_args + ", '" + field_name
                + "') as answer, dbo.get_poll_value(" + poll_args
                + ", 'event') as event_id FROM [tbl_poll_vote]) x WHERE x.event_id = " + event_id
                + " and isnull(x.answer, '') <> '' GROUP BY title");
            for (int i = 0; i < dt_chart.Rows.Count; i++)
            {
                // Each pair is appended with a leading comma, and the first comma is removed at
                // the end. For example, rows ("A",3) and ("B",1) with 2 empty votes give [['A',
                // 3],['B', 1],['No answer', 2]].
                chart = chart + ",['" + dt_chart.Rows[i]["title"].ToString() + "', " + dt_chart.Rows[i]["cnt"].ToString() + "]";
            }
            if (dt_empty.Rows[0][0].ToString() != "0")
            {
                chart = chart + ",['No answer', " + dt_empty.Rows[0]["cnt"].ToString() + "]";
            }
            // With no rows and no empty votes, chart stays empty and the result is "[]".
            if (chart.Length > 0)
            {
                chart = chart.Substring(1);
            }
            return "[" + chart + "]";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_items(string ig_id)
        {
            if (!user.signed_in) return "[]";
            // The group id is compared as a quoted text literal, so a non-numeric id is passed to
            // SQL Server unchanged apart from doubled quotes.
            return MSSQL.fn_convert_datatableToJson(new MSSQL().Select("SELECT id, name FROM [tbl_items] WHERE deleted=0 and items_group_id = '" + sql_text(ig_id) + "'"));
        }

        /// <summary>
        /// Returns the parsed long as a string, or "0" when parsing fails on null, empty,
        /// non-numeric or out-of-range input. Surrounding whitespace is accepted, so " 12" gives
        /// "12".
        /// </summary>
        private static string to_number(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "0";
        }

        /// <summary>
        /// Null becomes "", and each single quote is doubled so the value can sit inside a quoted
        /// T-SQL literal. For example, it's becomes it''s.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Splits on commas, trims each item and quotes it. For example, "a, b" becomes 'a','b' for
        /// use in an IN list.
        /// </summary>
        private static string sql_list(string value)
        {
            return string.Join(",", value.Split(',').Select(v => "'" + sql_text(v.Trim()) + "'"));
        }
    }
}
