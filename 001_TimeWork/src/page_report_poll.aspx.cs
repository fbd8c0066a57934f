/*
 * Serves poll report data to client script through static, session-enabled web methods, each
 * returning text from functions.returnTable or, for charts, a JSON string built by hand. Most
 * methods first turn the caller's code into a question code with a parameterised MSSQL.Select,
 * reading the first row. That value is then joined into later SQL text, while names, filters and
 * replies are passed as named parameters. Results are reshaped into DataTables that go out with a
 * header table built on functions.gcDataTable. Only Page_Load calls check_access.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    public class page_report_poll : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The access check runs on each page request, with a string built from the page Title.
            functions.check_access("" + Title + "') ");
        }

        #region Web Methods

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {
            // Returns only questions with status 0 of the two listed types, ordered by type so
            // rows of one type come together.
            return functions.returnTable("SELECT * FROM [tbl_poll_questions] WHERE ([type] = 'صفت' OR [type] = 'ضریب') AND [status] = 0 ORDER BY [type]");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_slc(string code)
        {
            // The first cell of the first row is the question code; if no row matches, Rows[0]
            // throws and the call fails.
            DataTable dt = new MSSQL().Select("" + "@code", "@code", code);
            // The question code is joined into the SQL text rather than bound as a parameter.
            return functions.returnTable("SELECT [reply] FROM [tbl_poll_results] WHERE [question_code] =" +
                dt.Rows[0][0].ToString());
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string search(string code, string field_name)
        {
            MSSQL sql = new MSSQL();
            // Here the question code is read by the column name question_code, where the other
            // methods read column index 0.
            string qcode = sql.Select("" + "@code", "@code", code).Rows[0]["question_code"].ToString();
            DataTable dt = functions.gcDataTable();
            // Each header row has four values to match the columns from gcDataTable; only the
            // first value, the column name, is filled.
            dt.Rows.Add("params", "", "", "");
            dt.Rows.Add("", "", "", "");
            // code and field_name are bound as named parameters, and qcode is joined into the text
            // between them.
            return functions.returnTable(sql.Select("" + "@field_name" + "" + qcode + "" + "@code" + "" + "@field_name" + "", "@code", code, "@field_name", field_name), dt);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string search_sub(string code, string field_name, string reply)
        {
            MSSQL sql = new MSSQL();
            string qcode = sql.Select("" + "@code", "@code", code).Rows[0]["question_code"].ToString();
            DataTable dt = functions.gcDataTable();
            dt.Rows.Add("data", "", "", "");
            dt.Rows.Add("", "", "", "");

            // code, field_name and reply are bound as parameters, and qcode is repeated in the
            // text.
            return functions.returnTable(sql.Select(@"SELECT [code] ,[e_code] ,[q_code] 
                    ,[report_type] ,[report_arzesh] ,[result] 
                     FROM[tbl_poll_results_arzeshi] WHERE [q_code] =" + qcode + " AND [report_type]=@field_name" + "" + qcode + "" + qcode + "" + qcode + "" + "@code" + "" + qcode + " AND [report_type]=@field_name" + "" + "@reply" + "", "@code", code, "@field_name", field_name, "@reply", reply), dt);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_data(string code, string field_name, string attr, string filter)
        {
            MSSQL sql = new MSSQL();
            string qcode = sql.Select("" + "@code", "@code", code).Rows[0].ItemArray[0].ToString();
            // prms is a flat list of name and value pairs that starts with @name; the filter
            // branches below append more pairs before it goes to Select.
            string name = field_name, where = "";
            List<object> prms = new List<object> { "@name", name };
            DataTable dt;
            // res gets three columns, which the loop at the end fills from columns 0, 1 and 2 of
            // each row of dt.
            DataTable res = new DataTable();
            res.Columns.Add("value");
            res.Columns.Add("data");
            res.Columns.Add("reply");
            DataTable header = functions.gcDataTable();
            header.Rows.Add("value", "", "", "");
            header.Rows.Add("data", "", "", "");
            header.Rows.Add("reply", "", "", "");
            // attr chooses the query: "" or "-10", then "-13" or "-12", then "23"; any other value
            // gets no filter.
            if (attr == "" || attr == "-10")
            {
                if (filter.Length > 0)
                {
                    // If the first segment is "fx", every "fx" in the string is removed, so "fx;5"
                    // becomes ";5" and goes on as the @filter value.
                    if (filter.Split(';')[0] == "fx")
                        filter = filter.Replace("fx", "");
                    where = "AND [report_code] = (SELECT [code] FROM [tbl_poll_reports] WHERE [q_code]=" + qcode + @" AND
                    [report_type]=@name AND [report_arzesh] = @filter) ";
                    prms.AddRange(new object[] { "@filter", filter });
                }
                dt = sql.Select(@"SELECT [code] ,[e_code] ,[q_code] 
                    ,[report_type] ,[report_arzesh] ,[result] 
                     FROM[tbl_poll_results_arzeshi] WHERE [q_code] =" + qcode + "" + qcode + "" + qcode + "" + qcode + "" + qcode + @" AND
                    [report_type]=@name" + "" + where, prms.ToArray());
            }
            else if (attr == "-13" || attr == "-12")
            {
                if (filter.Length > 0)
                {
                    where = " AND [title]=";
                    // Split is run again on each pass. Each segment k that is not "fx" adds its
                    // own @f{k} pair, so "fx;a;b" binds @f1="a" and @f2="b".
                    for (int k = 0; k < filter.Split(';').Length; k++)
                    {
                        if (filter.Split(';')[k] == "fx")
                            where = where + "" + qcode + @" AND
                    [report_type]=@name" + "";
                        else
                        {
                            where = where + "" + qcode + @" AND
                    [report_type]=@name" + "" + "@f" + k + "";
                            prms.AddRange(new object[] { "@f" + k, filter.Split(';')[k] });
                        }
                    }
                    where = where.Substring(0, where.Length - 4);
                }
                dt = sql.Select(@"SELECT [code] ,[e_code] ,[q_code] 
                    ,[report_type] ,[report_arzesh] ,[result] 
                     FROM[tbl_poll_results_arzeshi] WHERE [q_code] =" + qcode + "" + qcode + "" + qcode + @" AND
                    [report_type]=@name" + "" + qcode + "" + qcode + "" + where, prms.ToArray());
            }
            else if (attr == "23")
            {
                // attr "23" applies a single filter the same way as the "" or "-10" branch.
                if (filter.Length > 0)
                {
                    if (filter.Split(';')[0] == "fx")
                        filter = filter.Replace("fx", "");
                    where = "AND [report_code] = (SELECT [code] FROM [tbl_poll_reports] WHERE [q_code]=" + qcode + @" AND
                    [report_type]=@name AND [report_arzesh] = @filter) ";
                    prms.AddRange(new object[] { "@filter", filter });
                }
                dt = sql.Select(@"SELECT [code] ,[e_code] ,[q_code] 
                    ,[report_type] ,[report_arzesh] ,[result] 
                     FROM[tbl_poll_results_arzeshi] WHERE [q_code] =" + qcode + "" + qcode + "" + qcode + @" AND
                    [report_type]=@name" + "" + qcode + "" + qcode + "" + where, prms.ToArray());
            }
            else
            {
                // Any other attr runs the query with only @name bound.
                dt = sql.Select(@"SELECT [code] ,[e_code] ,[q_code] 
                    ,[report_type] ,[report_arzesh] ,[result] 
                     FROM[tbl_poll_results_arzeshi] WHERE [q_code] =" + qcode + "" + qcode + "" + qcode + @" AND
                    [report_type]=@name" + "" + qcode + "" + qcode + "", prms.ToArray());
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (attr == "-13" || attr == "-12")
                {
                    // types and titles depend only on name, so each row runs the same lookup.
                    DataTable types = sql.Select("" + "@name" + "", "@name", name);
                    DataTable titles = sql.Select("" + types.Rows[0].ItemArray[0]);
                    string text = "";
                    // names maps each numeric id from titles to its title; a repeated id makes Add
                    // throw.
                    Dictionary<int, string> names = new Dictionary<int, string>();
                    // Column 2 holds ids separated by semicolons; "3;7" gives the titles for 3 and
                    // 7 in that order.
                    string[] parts = dt.Rows[i].ItemArray[2].ToString().Split(';');
                    for (int u = 0; u < titles.Rows.Count; u++)
                        names.Add(int.Parse(titles.Rows[u].ItemArray[0].ToString()), titles.Rows[u].ItemArray[1].ToString());
                    // An empty column splits to a single "", which is skipped so text stays empty.
                    if (parts[0] != "")
                    {
                        for (int v = 0; v < parts.Length; v++)
                            text = text + "" + names[int.Parse(parts[v])];
                    }
                    // Drops the first character of the joined text when it is not blank.
                    if (text.Trim().Length > 0)
                        text = text.Substring(1);
                    res.Rows.Add(dt.Rows[i].ItemArray[0], dt.Rows[i].ItemArray[1], text);
                }
                else if (attr == "23")
                {
                    // An empty column 2 goes out as an empty string; otherwise the stored value is
                    // copied.
                    if (dt.Rows[i].ItemArray[2].ToString() == "")
                        res.Rows.Add(dt.Rows[i].ItemArray[0], dt.Rows[i].ItemArray[1], "");
                    else
                        res.Rows.Add(dt.Rows[i].ItemArray[0], dt.Rows[i].ItemArray[1], dt.Rows[i].ItemArray[2]);
                }
                else
                {
                    res.Rows.Add(dt.Rows[i].ItemArray[0], dt.Rows[i].ItemArray[1], dt.Rows[i].ItemArray[2]);
                }
            }
            // The header names the columns value, data and reply for returnTable.
            return functions.returnTable(res, header);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_chart(string code, string name, string attr)
        {
            MSSQL sql = new MSSQL();
            string qcode = sql.Select("" + "@code", "@code", code).Rows[0].ItemArray[0].ToString();
            // This row's params are appended at the end of the chart data; Rows[0] below throws if
            // no type row matches name.
            DataTable res = sql.Select("SELECT [params],[title] FROM [tbl_poll_types] WHERE [code] =" + qcode + @" AND
                     [title]=@name", "@name", name);
            DataTable dt;
            string data = "";
            if (attr == "23")
            {
                dt = sql.Select("SELECT [params] ,[title] FROM [tbl_report_params] WHERE [code] = " + qcode + @" AND
                     [title]=@name", "@name", name);
                // For attr "23", only the first params row is used.
                data = data + "" + dt.Rows[0].ItemArray[0].ToString() + "\"}";
            }
            else
            {
                dt = sql.Select("" + qcode + "" + qcode + "" + qcode + @" AND
                    [report_type]=@name", "@name", name);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row adds its first two columns to data.
                    data = data + "" + dt.Rows[i].ItemArray[0] + "" + dt.Rows[i].ItemArray[1] + "\"}";
                }
            }
            if (res.Rows[0].ItemArray[0].ToString() != "")
                data = data + "" + res.Rows[0].ItemArray[0] + "\"}";
            // Drops the leading character. If no row and no params added anything, data is empty
            // and Substring(1) throws.
            data = data.Substring(1);
            // Wraps the built text as the value of a single data property.
            return "{\"data\":\"" + data + "\"}";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_items(string code, string name, string attr)
        {
            MSSQL sql = new MSSQL();
            string qcode = sql.Select("" + "@code", "@code", code).Rows[0].ItemArray[0].ToString();
            DataTable dt = sql.Select(@"SELECT [caption],[params] FROM [tbl_poll_types] WHERE [code] =" + qcode + @" 
                    AND[title]=@name", "@name", name);
            DataTable res = new DataTable();
            res.Columns.Add("caption");
            res.Columns.Add("params");
            if (attr == "23")
            {
                // For attr "23", returns a fixed "fx" row and an empty row without reading the
                // items.
                res.Rows.Add("fx", "");
                res.Rows.Add("", "");
                return functions.returnTable(res, "");
            }
            // The "fx" row always comes first, ahead of the listed items.
            res.Rows.Add("fx", "");
            // Column 0 of the first type row is run as query text, and the first two columns of
            // each result row become caption and params.
            DataTable dt2 = sql.Select("" + dt.Rows[0].ItemArray[0]);
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                res.Rows.Add(dt2.Rows[i].ItemArray[0].ToString(), dt2.Rows[i].ItemArray[1].ToString());
            }
            return functions.returnTable(res, "");
        }
        #endregion
    }
}
