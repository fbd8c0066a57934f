/*
 * Page methods for editing text templates ("drafts") stored in the drafts table, together with the
 * system columns each draft references through drafts_columns. Client script calls the static
 * WebMethods with session state enabled. load turns a stored template into HTML and returns it
 * alongside the linked column rows. save rebuilds the template's token text from posted markup,
 * updates the drafts row and rewrites its column rows. The remaining methods feed the page's view
 * combo and column grid, or run a query limited to 100 rows.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Data;

namespace TimeWork
{
    public partial class DraftGenerate : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on every request to the page, and the access check is given this page's
        /// app-relative path.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.CheckAccess(AppRelativeVirtualPath, this);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal built by string
        /// concatenation; null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] _result = new string[11];
            _result[0] = _result[1] = _result[2] = _result[3] = _result[4] = _result[5] = _result[6] = _result[7] = _result[8] = _result[9] = "";
            MSSQL classSql = new MSSQL();
            _result[10] = "false";
            if (code != 0)
            {
                _result[1] = "";
                _result[2] = "false";
                DataTable dtTable = classSql.Select("select * from drafts where draft_code=" + code.ToString());
                // Columns without a column_name get a fixed placeholder text, and rows come back
                // ordered by column_id.
                DataTable dt_sys_columns = classSql.Select("select isnull(column_name,'**کد شخص**')as column_name,caption,column_id,system_column_type,format,arabize from sys_columns co left outer join drafts_columns dc on co.column_id=dc.system_column_code  where dc.draft_code=" + code.ToString() + " order by column_id");
                if (dtTable.Rows.Count > 0)
                {
                    String detail = dtTable.Rows[0]["detail"].ToStringEmpty();
                    String value = "";
                    String detail_result = "";
                    // Walks the template one character at a time. Text between two "{" is a column
                    // id, shown in bold using that column's caption, with the id kept in the
                    // title. Text between two "[" is shown in bold as itself, followed by a
                    // non-breaking space. Every other character is HTML-encoded. Example: "Hi
                    // {3{!" with column 3 captioned Name becomes "Hi <b title='3'>Name</b>!".
                    for (int i = 0; i < detail.Length; i++)
                    {
                        if (detail[i].ToString() == "{")
                        {
                            i = i + 1;
                            // Stops on the closing delimiter, which the for loop's i++ then skips.
                            // An unclosed token runs to the end of the text. An empty token such
                            // as "{{" produces no output.
                            while (i < detail.Length && detail[i].ToString() != "{")
                            {
                                value += detail[i].ToString();
                                i++;
                            }
                            if (value != "")
                            {
                                String obj_value = value;
                                // If no column matches the id, the raw id is shown in place of a
                                // caption.
                                DataRow[] dar = dt_sys_columns.Select("column_id='" + value + "'");
                                if (dar.Count() != 0)
                                {
                                    obj_value = dar[0]["caption"].ToStringEmpty();
                                }
                                detail_result += "<b title='" + HttpUtility.HtmlEncode(value) + "'>" + HttpUtility.HtmlEncode(obj_value) + "</b>";
                                value = "";
                            }
                        }
                        else if (detail[i].ToString() == "[")
                        {
                            i = i + 1;
                            while (i < detail.Length && detail[i].ToString() != "[")
                            {
                                value += detail[i].ToString();
                                i++;
                            }
                            if (value != "")
                            {
                                detail_result += "<b title='" + HttpUtility.HtmlEncode(value) + "'>" + HttpUtility.HtmlEncode(value) + "</b>&nbsp;";
                                value = "";
                            }
                        }
                        else
                        {
                            detail_result += HttpUtility.HtmlEncode(detail[i].ToString());
                        }
                    }
                    // The generated HTML is stored only in the in-memory row, so the client
                    // receives it without the database being changed; line breaks become <br/>.
                    dtTable.Rows[0]["detail_color"] = detail_result.Replace("\r\n", "<br/>");
                    _result[3] = two_column.Append(dtTable, "table");
                    _result[4] = two_column.Append(dt_sys_columns, "table");
                    if (dt_sys_columns.Rows.Count > 0)
                    {
                        // Re-sorts by column_id so that slot 5 holds the lowest-id column's name,
                        // cut to 20 characters.
                        DataRow[] arFilter = dt_sys_columns.Select("", "column_id");
                        _result[5] = PublicMethods.substring_control(arFilter[0]["column_name"].ToStringEmpty(), 0, 20);
                    }
                    dtTable.Dispose();
                }
            }
            else
            {
                _result[1] = "";
                _result[2] = "false";
            }
            return _result;
        }

        [WebMethod(EnableSession = true)]
        public static string[] load_view_column(string view_id)
        {
            string[] result = new string[10];
            DataTable dt_in = two_column.CreateColumnTable();
            dt_in.Rows.Add(new object[] { "column_name", "text", "", "true" });
            dt_in.Rows.Add(new object[] { "OrderRow", "combo", "ترتيب", "true" });
            if (view_id != "")
            {
                if (view_id != "0")
                {
                    // "folders" gets a tree table with five fixed rows added, marked personal,
                    // company, project, faliat_project and faliat_company. Only personal has
                    // OrderRow "0"; each of the others has "1".
                    if (view_id == "folders")
                    {
                        DataTable dt_out2 = view_tree.set_view_tree();
                        DataColumn dc1 = dt_out2.Columns.Add("draft_code");
                        DataColumn dc2 = dt_out2.Columns.Add("column_name");
                        DataColumn dc3 = dt_out2.Columns.Add("OrderRow");
                        dt_out2.Rows.Add(new object[] { "personal", "personal", "0" });
                        dt_out2.Rows.Add(new object[] { "company", "company", "1" });
                        dt_out2.Rows.Add(new object[] { "project", "project", "1" });
                        dt_out2.Rows.Add(new object[] { "faliat_project", "faliat_project", "1" });
                        dt_out2.Rows.Add(new object[] { "faliat_company", "faliat_company", "1" });

                        result[0] = two_column.Append(dt_out2, "table");
                    }
                    else
                    {
                        MSSQL classSql = new MSSQL();
                        // Any other id is looked up as a draft code, and its caption is placed
                        // into a client script line that sets com1.title.
                        DataTable dt = classSql.Select("select * from drafts where draft_code='" + SqlText(view_id) + "'");
                        result[0] = two_column.Append("com1.title='" + dt.Rows[0]["caption"].ToStringEmpty() + "/';");
                    }
                }
            }
            two_column.Append(ref result[1], dt_in, "table");
            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string load_view_list()
        {
            // Returns a fixed client script that configures the com1 combo: its draft code, label
            // width and the fields used for text and value.
            return two_column.Append("com1.CodeDraft=-1;com1.LabelWidth=50;com1.data_text='DraftFullName';com1.data_value='DraftCode';");
        }

        [WebMethod(EnableSession = true)]
        public static string save(int code, string message, string caption, string view_id, string detail, string filter, string formul_xml)
        {
            if (caption == "")
            {
                return "";
            }
            string _detail_color = "";
            // Turns the editor's upper-case escaped angle brackets back into real ones so the
            // markup can be split on tags.
            formul_xml = formul_xml.Replace("&LT;", "<");
            formul_xml = formul_xml.Replace("&GT;", ">");
            // Each piece after a "<" is a tag, followed by the text after it. The code attribute's
            // value is taken from between code=" and " type. Example: "Dear <i code=\"5\"
            // type=\"c\">x" becomes "Dear {5{x". A tag containing an upper-case B is wrapped in
            // "[" instead, which is the same token format load parses.
            string[] ar = formul_xml.Split('<');
            for (int i = 0; i < ar.Count(); i++)
            {
                if (ar[i].Contains(">"))
                {
                    string[] q = ar[i].Split('>');
                    int ind = q[0].IndexOf("code=\"") + 6;
                    int lenth = q[0].IndexOf("\" type");
                    if (q[0].Contains("B"))
                    {
                        _detail_color = _detail_color + "[" + q[0].Substring(ind, lenth - ind) + "[";
                    }
                    else
                    {
                        _detail_color = _detail_color + "{" + q[0].Substring(ind, lenth - ind) + "{";
                    }
                    _detail_color = _detail_color + q[1];
                }
                else
                {
                    _detail_color = _detail_color + ar[i];
                }
            }

            string _draft_code = code.ToString();
            MSSQL classSql = new MSSQL();
            if (classSql.Select("select * from drafts where caption=N'" + SqlText(caption) + "' and delete_code is null and draft_code<>" + _draft_code).Rows.Count > 0)
            {
                return "duplicate";
            }
            if (code == 0)
            {
                // With code 0, the row updated below is the non-deleted draft with the highest
                // draft_code.
                _draft_code = classSql.ExecuteScalar("select max(draft_code) from drafts where delete_code is null", "draft_code", false);
            }
            classSql.DoCommand("update drafts set"
                   + " caption=N'" + SqlText(caption)
                   + "',message=N'" + SqlText(message)
                   + "',detail=N'" + SqlText(detail)
                   + "',table_id='" + SqlText(view_id)
                   + "',detail_color=N'" + SqlText(_detail_color)
                   + "' where draft_code=" + _draft_code, false);
            // Column links are replaced wholesale: all existing rows are deleted first, then one
            // row is inserted per filter entry.
            classSql.DoCommand("delete from drafts_columns where draft_code=" + _draft_code, false);
            if (filter != "")
            {
                wfnc.array_struct[] ret = wfnc.get_array(filter);
                for (int i = 0; i < ret.Length; i++)
                {
                    // str6 is converted to an integer for system_column_code, and order_row
                    // records each entry's position in the filter, starting at 0.
                    int str6_value = ret[i].str6.Int();
                    classSql.DoCommand("insert into drafts_columns (draft_code, column_name, caption, operation, value, format, system_column_code, order_row) values("
                        + _draft_code
                        + ",N'" + SqlText(ret[i].str1)
                        + "',N'" + SqlText(ret[i].str2)
                        + "',N'" + SqlText(ret[i].str3)
                        + "',N'" + SqlText(ret[i].str4)
                        + "',N'" + SqlText(ret[i].str5)
                        + "'," + str6_value.ToString()
                        + "," + i.ToString()
                        + ")", false);
                }
            }
            return "true";
        }

        [WebMethod(EnableSession = true)]
        public static string[] run_query(string cmd)
        {
            string[] _result = new string[5];
            _result[0] = _result[1] = _result[2] = _result[3] = _result[4] = "";
            if (cmd == "")
            {
                _result[1] = "error";
                _result[3] = "query_not_found";
                return _result;
            }
            try
            {
                // The command is cut at the end of its first "(+)" and prefixed with a SQL_TOP
                // placeholder. That placeholder is then swapped for TOP so that at most 100 rows
                // are returned.
                cmd = "select SQL_TOP 100 " + PublicMethods.substring_control(cmd, 0, cmd.ToUpper().IndexOf("(+)") + 3);
                cmd = cmd.Replace("SQL_TOP", " TOP ");
                _result[1] = "true";
                _result[2] = two_column.Append(cmd);
            }
            catch (Exception ex)
            {
                // Any exception thrown while building or running the query is turned into an error
                // message in slot 3 instead of being passed to the caller.
                _result[1] = "error";
                _result[3] = wfnc.DBS_ASP_Error(ex);
            }
            return _result;
        }
    }
}
