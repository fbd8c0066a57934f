using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace TimeWork
{
    /// <summary>
    /// The workflow members of wfnc: the packed text of a form's fields (fn_pack), the answers of the
    /// workflow pages (sql_msg_*), copying, deleting and registering their rows.
    /// </summary>
    public partial class wfnc
    {
        // ---------------------------------------------------------------- answers of the pages

        /// <summary>The pages' answer codes: 0 done, 1 invalid data, 4 not saved.</summary>
        public const string sql_msg_ok = "0";
        public const string sql_msg_invalid_data = "1";
        public const string sql_msg_error = "4";

        /// <summary>No extra condition.</summary>
        public const string sql_empty = "";

        /// <summary>The table of the employment page's rows and the column of their name.</summary>
        public const string sql_unit_pro = "pro_product";
        public const string sql_value = "pro_product_name";

        /// <summary>The folders (under the site) of the files kept beside the rows: 0 images, 1 documents, 2 requests.</summary>
        public static readonly string[] a_filepath = { "files/images", "files/documents", "files/requests" };

        // ---------------------------------------------------------------- the packed text
        //
        // The program chose this packed format: it is written by fn_pack and read by MSSQL.insert and
        // MSSQL.insertOrUpdate. A form's fields are gathered, one entry each, through fn_amountStringInfo;
        // an entry is { name, equal sign, value, quote, source, separator } (the slots c_struct names).
        // Packed, each entry is name + equal sign + quote + value + quote (a quote inside the value doubled),
        // and the entries follow each other parted by the entry's separator: name='value'@name2='value2'.

        /// <summary>The names of an entry's slots, in order.</summary>
        public static readonly string[] c_struct = { "c_name", "c_equal", "c_pack", "c_value", "c_src", "c_separator" };

        /// <summary>Picks, from the gathered entries, the quoted value of the field cst_code.</summary>
        public static readonly string[] p_cst_code = { "cst_code" };

        /// <summary>The entries gathered during this request (one list per request).</summary>
        static List<string[]> entries
        {
            get
            {
                HttpContext c = HttpContext.Current;
                if (c == null) return new List<string[]>();
                List<string[]> list = c.Items["wfnc.entries"] as List<string[]>;
                if (list == null) c.Items["wfnc.entries"] = list = new List<string[]>();
                return list;
            }
        }

        /// <summary>The entry last given (per request).</summary>
        public static string[] info
        {
            get
            {
                HttpContext c = HttpContext.Current;
                return c == null ? null : c.Items["wfnc.info"] as string[];
            }
            set
            {
                HttpContext c = HttpContext.Current;
                if (c != null) c.Items["wfnc.info"] = value;
            }
        }

        /// <summary>Adds an entry { name, equal, value, quote, source, separator } to the gathered ones; a later entry of the same name replaces it.</summary>
        public static void fn_amountStringInfo(string[] entry)
        {
            if (entry == null || entry.Length < 6 || value_is_null(entry[0])) return;
            List<string[]> list = entries;
            list.RemoveAll(e => e[0] == entry[0]);
            list.Add((string[])entry.Clone());
        }

        static string quoted(string[] e)
        {
            return e[3] + (e[2] ?? "").Replace(e[3], e[3] + e[3]) + e[3];
        }

        /// <summary>
        /// The gathered entries packed: with the slot names (c_struct) every entry as name=value;
        /// with field names (p_cst_code), the quoted values of those fields alone, parted by commas (NULL when none was given).
        /// </summary>
        public static string fn_pack(string[] fields)
        {
            List<string[]> list = entries;
            StringBuilder sb = new StringBuilder();
            bool slots = Array.IndexOf(fields, c_struct[0]) >= 0;
            foreach (string[] e in list)
            {
                if (slots)
                {
                    if (sb.Length > 0) sb.Append(e[5]);
                    sb.Append(e[0]).Append(e[1]).Append(quoted(e));
                }
                else if (Array.IndexOf(fields, e[0]) >= 0)
                {
                    if (sb.Length > 0) sb.Append(",");
                    sb.Append(quoted(e));
                }
            }
            return sb.Length == 0 && !slots ? "NULL" : sb.ToString();
        }

        /// <summary>The packed text with the value old_value put as new_value.</summary>
        public static string fn_pack(string packed, string old_value, string new_value)
        {
            return fn_rep(packed, old_value, new_value);
        }

        /// <summary>The fields of a packed text (fn_pack's format): name -> value, in order.</summary>
        public static List<KeyValuePair<string, string>> fn_unpack(string packed)
        {
            List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
            int i = 0;
            string text = packed ?? "";
            while (i < text.Length)
            {
                int eq = text.IndexOf('=', i);
                if (eq < 0) break;
                string name = text.Substring(i, eq - i);
                int j = eq + 1;
                StringBuilder value = new StringBuilder();
                if (j < text.Length && text[j] == '\'')
                {
                    for (j++; j < text.Length; j++)
                    {
                        if (text[j] == '\'')
                        {
                            if (j + 1 < text.Length && text[j + 1] == '\'') { value.Append('\''); j++; continue; }
                            j++;
                            break;
                        }
                        value.Append(text[j]);
                    }
                }
                fields.Add(new KeyValuePair<string, string>(name.Trim(), value.ToString()));
                i = j + 1; // the separator
            }
            return fields;
        }

        /// <summary>The gathered entries as rows (str1 the name, str2 the value), in as many rows as a record of fn_register has (32) or more; the rest empty.</summary>
        public static array_struct[] dist(string[] last)
        {
            List<string[]> list = entries;
            array_struct[] rows = new array_struct[Math.Max(32, list.Count)];
            for (int i = 0; i < list.Count; i++)
            {
                rows[i].str1 = list[i][0];
                rows[i].str2 = list[i][2];
            }
            return rows;
        }

        // ---------------------------------------------------------------- text

        /// <summary>text with every old replaced by new_text.</summary>
        public static string fn_rep(string text, string old_text, string new_text)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(old_text)) return text ?? "";
            return text.Replace(old_text, new_text ?? "");
        }

        /// <summary>Where part first stands in text (-1 when it does not).</summary>
        public static int fn_amountStringIndexOf(string text, string part)
        {
            return (text ?? "").IndexOf(part ?? "", StringComparison.Ordinal);
        }

        /// <summary>
        /// text with item put at index: mode 1 writes item over the characters there, mode 2 inserts it
        /// before them; an index outside the text leaves it as it is (mode 1) or adds item at the end (mode 2).
        /// </summary>
        public static string fn_insert_text(string text, int index, string item, int mode)
        {
            text = text ?? "";
            item = item ?? "";
            if (mode == 1)
            {
                if (index < 0 || index >= text.Length) return text;
                int n = Math.Min(item.Length, text.Length - index);
                return text.Substring(0, index) + item + text.Substring(index + n);
            }
            if (index < 0 || index > text.Length) index = text.Length;
            return text.Insert(index, item);
        }

        /// <summary>True when the posted name is the field's.</summary>
        public static bool fn_assign_equal(string name, string field)
        {
            return string.Equals((name ?? "").Trim(), (field ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A whole number of the text (0 when it is none); of a JSON array, its length.</summary>
        public static long fn_utol1(string text)
        {
            string t = (text ?? "").Trim();
            if (t.StartsWith("["))
                return JArray.Parse(t).Count;
            return c_int64(t);
        }

        /// <summary>The value of key in a JSON object, or in the first row of a JSON array ("" when none).</summary>
        public static string fn_getJsonValue(string json, string key)
        {
            string t = (json ?? "").Trim();
            JToken token;
            try { token = t.StartsWith("[") || t.StartsWith("{") ? JToken.Parse(t) : null; }
            catch (Newtonsoft.Json.JsonException) { return ""; }
            if (token is JArray) token = ((JArray)token).Count > 0 ? token[0] : null;
            JObject o = token as JObject;
            return o == null || o[key] == null ? "" : o[key].ToString();
        }

        /// <summary>A table as rows: [0] its name, [1] its column names (comma-parted), [2] the JSON of its rows.</summary>
        public static array_struct[] fn_datatabletojson(DataTable dt)
        {
            string columns = "";
            foreach (DataColumn c in dt.Columns)
                columns += (columns == "" ? "" : ",") + c.ColumnName;
            array_struct[] rows = new array_struct[3];
            rows[0].str1 = dt.TableName;
            rows[1].str1 = columns;
            rows[2].str1 = fnc.rows_json(dt);
            return rows;
        }

        /// <summary>The first value of the table's first row ("" when it has none).</summary>
        public static string get_first_value(DataTable dt)
        {
            return dt == null || dt.Rows.Count == 0 || dt.Columns.Count == 0 ? "" : fnc.cstr(dt.Rows[0][0]);
        }

        /// <summary>text as an SQL text literal between quote (default '), a quote inside it doubled.</summary>
        public static string proparatePar(string text, string quote = "'")
        {
            return quote + (text ?? "").Replace(quote, quote + quote) + quote;
        }

        // ---------------------------------------------------------------- the user and the organisation

        /// <summary>The signed-in user's code (session uid).</summary>
        public static string fn_wf_user_code()
        {
            HttpContext c = HttpContext.Current;
            return c == null || c.Session == null ? "" : fnc.cstr(c.Session["uid"]);
        }

        /// <summary>The code of the organisation's province unit (its row in unit_dsc marked is_ostan; 0 when none).</summary>
        public static string fn_wf_org_ostan_code()
        {
            string code = get_first_value(new MSSQL().Select("select min(unit_code) from unit_dsc where is_ostan = 1"));
            return code == "" ? "0" : fnc.cint(code).ToString();
        }

        /// <summary>The signed-in user's settings (oc_column, uc_key, uc_value): the user's own rows and the defaults (uid '').</summary>
        public static DataTable st_user()
        {
            return new MSSQL().Select("select * from wf_user_setting where uid = @uid or uid = ''", "@uid", fn_wf_user_code());
        }

        // ---------------------------------------------------------------- rows of the workflow pages

        /// <summary>The key column of a table: its name followed by _code (pro_product -> pro_product_code).</summary>
        static string key_column(string table)
        {
            return table + "_code";
        }

        /// <summary>Copies the row code of table as a new row named name (in name_column); result tells why not.</summary>
        public static bool fn_send_request_copy(MSSQL sql, string table, string where, string name_column, string name, int code, out string result)
        {
            result = "";
            if (value_is_null(name)) { result = sql_msg_invalid_data; return false; }
            DataTable dt = sql.Select("select * from " + table + " where " + key_column(table) + " = @code" + (where == "" ? "" : " and " + where), "@code", code);
            if (dt.Rows.Count == 0) { result = sql_msg_invalid_data; return false; }
            int new_code = sql.GetMaximumCode(table, key_column(table));
            List<string> columns = new List<string>();
            List<string> values = new List<string>();
            foreach (DataColumn c in dt.Columns)
            {
                object v = dt.Rows[0][c];
                if (v == DBNull.Value) continue;
                columns.Add(c.ColumnName);
                values.Add(c.ColumnName == key_column(table) ? new_code.ToString() : c.ColumnName == name_column ? name : fnc.cstr(v));
            }
            try
            {
                sql.insert2(table, columns.ToArray(), values.ToArray());
                return true;
            }
            catch (Exception e)
            {
                result = e.Message;
                return false;
            }
        }

        /// <summary>Deletes the row code of table; sql_msg_ok, or sql_msg_error when it could not.</summary>
        public static string fn_send_request_delete(string table, int code, string where)
        {
            string reason = MSSQL.DeleteRecord(table, code.ToString(), key_column(table));
            return reason == "" ? sql_msg_ok : sql_msg_error;
        }

        /// <summary>
        /// Whether the row code may be deleted: false, with result sql_msg_error, while an open request
        /// (request_dsc, not deleted: request_statuse &lt;&gt; 2) points at it; table names a table to look in instead ("" request_dsc).
        /// </summary>
        public static bool fn_send_request_delete(string table, int code, out string result, string where)
        {
            result = sql_msg_ok;
            if (table == "") table = "request_dsc";
            DataTable dt = new MSSQL().Select("select count(*) from " + table + " where pro_product_code = @code and request_statuse <> 2" + (where == "" ? "" : " and " + where), "@code", code);
            if (fnc.cint(get_first_value(dt)) > 0) { result = sql_msg_error; return false; }
            return true;
        }

        /// <summary>Withdraws the inquiries of proc_code at the unit level (their actions in wf_action, type 1); result "2" when it could not.</summary>
        public static bool fn_deleterequest(string proc_code, out string result)
        {
            return delete_actions(proc_code, 1, "2", out result);
        }

        /// <summary>Withdraws the inquiries of proc_code at the province level (wf_action, type 2); result "3" when it could not.</summary>
        public static bool fn_deleterequest_ostan(string proc_code, out string result)
        {
            return delete_actions(proc_code, 2, "3", out result);
        }

        static bool delete_actions(string proc_code, int type, string fail, out string result)
        {
            result = sql_msg_ok;
            try
            {
                new MSSQL().DoCommand("delete from wf_action where wf_action_link_code = @code and wf_action_type = @type", "@code", proc_code, "@type", type);
                return true;
            }
            catch (Exception)
            {
                result = fail;
                return false;
            }
        }

        /// <summary>Deletes the history of the row code in the workflow wf_code; the number of rows deleted.</summary>
        public static int fn_history_delete(int wf_code, int code)
        {
            return new MSSQL().DoCommand("delete from wf_action where wf_code = @wf and wf_action_link_code = @code", "@wf", wf_code, "@code", code);
        }

        /// <summary>
        /// Registers an action of a workflow page in wf_action: [3] the row it is about, [5] the action's code,
        /// [9] the user, [11] its title, [12] the list of states, [16] its type; "''" stands for an empty value.
        /// </summary>
        public static int fn_register(object[] obj)
        {
            Func<int, string> v = i => { string s = fnc.cstr(obj[i]); return s == "''" ? "" : s; };
            return new MSSQL().DoCommand("insert into wf_action (wf_code, wf_action_link_code, wf_action_kind, wf_action_user, wf_action_title, wf_action_status, wf_action_type, wf_action_date) values (@wf, @link, @kind, @user, @title, @status, @type, @date)",
                "@wf", generalsetting.wf_code, "@link", v(3), "@kind", v(5), "@user", v(9), "@title", v(11), "@status", v(12), "@type", v(16), "@date", fnc.date_shamsi());
        }

        /// <summary>Deletes the file name+ext in the site folder folder, when it is there.</summary>
        public static void fn_remove(string folder, string name, string ext)
        {
            HttpContext c = HttpContext.Current;
            if (c == null) return;
            string path = Path.Combine(c.Server.MapPath("~/" + folder), name + ext);
            if (File.Exists(path)) File.Delete(path);
        }

        // ---------------------------------------------------------------- pages that call wfnc by bare names (using static)

        /// <summary>Sends a visitor without a signed-in user (the page filter names) to the sign-in page.</summary>
        public static void check_load(string filter)
        {
            check_access(VirtualPathUtility.ToAbsolute("~/main.aspx"));
        }

        public static string page_key(System.Web.UI.Page page)
        {
            return page_name(page);
        }

        /// <summary>"1" when a user is signed in to change the rows of table, else "0" with the reason in error.</summary>
        public static string check_auth_by_parameter(int level, bool read_only, string table, string kind, string filter, string extra, out string error)
        {
            error = fn_wf_user_code() == "" ? "کاربر وارد نشده است" : "";
            return error == "" ? "1" : "0";
        }

        /// <summary>False, with the page's message in msg, while other rows of table have code as their parent (parent_code).</summary>
        public static bool fill_parent_edarat_ver2(string table, string code, out string msg, string key_column)
        {
            msg = "";
            if (new MSSQL().Select("select " + key_column + " from " + table + " where parent_code = @c", "@c", fnc.cint(code)).Rows.Count == 0)
                return true;
            msg = "This item has sub-items and cannot be deleted.";
            return false;
        }

        /// <summary>The JSON of the rows sql finds.</summary>
        public static string x_serialize(string sql)
        {
            return fnc.rows_json(new MSSQL().Select(sql));
        }

        public static array_struct[] x_deserialize(string data)
        {
            return get_array(data);
        }

        /// <summary>The text without blanks (spaces, tabs, half-spaces) at its ends.</summary>
        public static string x_super_trim(string text)
        {
            return (text ?? "").Trim(' ', '\t', '\r', '\n', '\u200c', '\u00a0');
        }

        public static bool x_exists(MSSQL db, string sql)
        {
            return db.Select(sql).Rows.Count > 0;
        }

        /// <summary>The value of column that sql (an INSERT ... OUTPUT) returns.</summary>
        public static string _dr(MSSQL db, string sql, string column, bool save_log)
        {
            return db.ExecuteScalar(sql, column, save_log);
        }

        public static int _xq(MSSQL db, string sql, bool save_log)
        {
            return db.DoCommand(sql, save_log);
        }

        // ---------------------------------------------------------------- lists of the pages

        /// <summary>
        /// The HTML table of a list: one header cell per row of dt (field, title, shown "true"/"1", width), with the
        /// row's field as its data-field and key as the table's key column; then a row for each stored row of the
        /// table dt is named after (dt.TableName), by key, its key as the row's data-key and a cell for each field.
        /// </summary>
        public static string CREAT_DT_HTML(DataTable dt, string key)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<table class='grid' data-key='").Append(HttpUtility.HtmlAttributeEncode(key)).Append("'><thead><tr>");
            foreach (DataRow r in dt.Rows)
            {
                string shown = fnc.cstr(r[2]);
                sb.Append("<th data-field='").Append(HttpUtility.HtmlAttributeEncode(fnc.cstr(r[0]))).Append("'")
                  .Append(shown == "false" ? " style='display:none'" : "")
                  .Append(">").Append(HttpUtility.HtmlEncode(fnc.cstr(r[1]))).Append("</th>");
            }
            sb.Append("</tr></thead><tbody>");
            DataTable stored = dt.TableName == "" ? new DataTable() : new MSSQL().Select("select * from " + dt.TableName + " order by " + key);
            foreach (DataRow row in stored.Rows)
            {
                sb.Append("<tr data-key='").Append(HttpUtility.HtmlAttributeEncode(fnc.cstr(row[key]))).Append("'>");
                foreach (DataRow r in dt.Rows)
                {
                    string field = fnc.cstr(r[0]);
                    sb.Append("<td").Append(fnc.cstr(r[2]) == "false" ? " style='display:none'" : "").Append(">")
                      .Append(HttpUtility.HtmlEncode(stored.Columns.Contains(field) ? fnc.cstr(row[field]) : "")).Append("</td>");
                }
                sb.Append("</tr>");
            }
            sb.Append("</tbody></table>");
            return sb.ToString();
        }

        /// <summary>Adds to html a check box named id (unchecked), as the lists place beside their table.</summary>
        public static void CHECKBOX_SET_VALUE(ref string html, string id)
        {
            html = (html ?? "") + "<input type='checkbox' id='" + HttpUtility.HtmlAttributeEncode(id) + "' />";
        }
    }

    /// <summary>The settings of the workflow pages.</summary>
    public static class generalsetting
    {
        /// <summary>The number of the request workflow in wf_action.</summary>
        public const int wf_code = 1;
    }

    /// <summary>Helpers of the request pages.</summary>
    public static class sgnc
    {
        /// <summary>Base64 text.</summary>
        public class enbase
        {
            /// <summary>The UTF-8 text of Base64 text ("" when it is not Base64).</summary>
            public string Base64Decode(string text)
            {
                try { return Encoding.UTF8.GetString(Convert.FromBase64String(text ?? "")); }
                catch (FormatException) { return ""; }
            }
        }
    }
}
