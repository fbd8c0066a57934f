/*
 * Serves the report builder page: every web method checks the signed-in session and answers the
 * client with JSON or short status strings. `load_view_column` and `load` read a view and its
 * saved report setup, `save` writes the setup back, and `run_query` executes one user-written
 * statement. `save` turns the client's braced formula text into a marked group string, and `load`
 * expands that string again using the saved column titles, so the two must keep the same markers.
 * Most SQL is built by joining `sys_report` fragments, with text values passed through `sql_text`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_report_generate : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, and hands this page to
            // `menu_site.get_seting` under the report-generate key.
            menu_site.get_seting("report.generate", this);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil; null stays null.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load_view_column(string name)
        {
            // Only slots 0 and 1 are filled and slot 2 stays null; if the user is not signed in,
            // all three are null.
            string[] arrRes = new string[3];
            if (!user.signed_in) return arrRes;
            DataTable tb = new DataTable();
            // Four unnamed columns, so `DataTable` gives them its default names; the two rows
            // added below are fixed entries sent along with the view's own columns.
            tb.Columns.AddRange(new DataColumn[] { new DataColumn(), new DataColumn(), new DataColumn(), new DataColumn() });
            object[] itemArray = new object[4];
            itemArray[0] = sys_report.f_name;
            itemArray[1] = sys_report.f_caption;
            itemArray[2] = "";
            itemArray[3] = sys_bool.yes;
            tb.Rows.Add(itemArray);

            object[] itemArray0 = new object[4];
            itemArray0[0] = sys_report.f_column;
            itemArray0[1] = "ID";
            itemArray0[2] = "رديف";
            itemArray0[3] = sys_bool.yes;
            tb.Rows.Add(itemArray0);

            // The name is escaped and then closed with `value_sep` to finish the query text.
            arrRes[0] = menu_site.load_json(sys_report.sql_view_column + sql_text(name) + sys_char.value_sep);
            arrRes[1] += menu_site.table_json(tb, sys_report.json_name);
            return arrRes;
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            // Ten slots addressed by `sys_report` index constants; `rows` below is the same array
            // under a second name, so writes through either land here.
            string[] arrRes = { "", "", "", "", "", "", "", "", "", "" };
            if (!user.signed_in) return arrRes;

            string[] rows = arrRes;
            rows[sys_report.form] = sys_settings.not_str;
            MSSQL db = new MSSQL();
            if (code!=sys_level.not_objects)
            {
                // `code` is an int, so only digits are joined into these queries.
                DataTable tb = db.Select("SELECT * FROM " + sys_report.tb_view + " WHERE " + sys_report.f_code + " = " + code);
                DataTable tb_column = db.Select("SELECT * FROM " + sys_report.tb_view_column + " WHERE " + sys_report.f_code + " = " + code + " ORDER BY " + sys_report.f_row);
                // `Rows[0]` needs a view row with this code; with no match the indexer throws.
                if (tb.Rows[0][sys_report.f_recursion].ToString() == sys_bool.yes)
                {
                    string tb_name = tb.Rows[0][sys_report.f_name].ToString();
                    string id_name = tb.Rows[0][sys_report.f_id_recursion].ToString();
                    arrRes[sys_report.id_recursion] = menu_site.load_json(sys_report.sql_recursion_select + id_name + sys_report.sql_recursion_from + tb_name + sys_report.sql_recursion_where);
                    arrRes[sys_report.detail_recursion] = menu_site.load_json(sys_report.sql_detail_recursion);
                    arrRes[sys_report.form] = sys_bool.yes;
                }
                else
                {
                    arrRes[sys_report.id_recursion] = menu_site.json_empty_id();
                    arrRes[sys_report.detail_recursion] = menu_site.json_empty_detail();
                    arrRes[sys_report.form] = sys_settings.not_str;
                }

                // The group row is matched on `f_view_str` against the view code.
                DataTable tb_group = db.Select("SELECT * FROM " + sys_report.tb_view_group + " WHERE " + sys_report.f_view_str + " = " + code);
                if (tb_group.Rows.Count > 0)
                {
                    string group_str = tb_group.Rows[0][sys_report.f_group_id].ToString();
                    string str = "";
                    string str1 = "";
                    // Rebuilds display text from the stored group string: text between two
                    // `field_char` marks is a column code, text between two `str_char` marks is a
                    // literal, and all other characters are copied. With F standing for
                    // `field_char`, "F12F+1" becomes `field`+"12"+`field_name`+title of column
                    // 12+`field_end`, followed by "+1".
                    for (int i = 0; i < group_str.Length; i++)
                    {
                        if (group_str[i].ToString() == sys_report_struct.field_char)
                        {
                            i++;
                            // Scans to the closing mark; a string with an unclosed mark runs past
                            // its end and throws. An empty pair leaves `str` empty, so nothing is
                            // appended for it.
                            while (group_str[i].ToString() != sys_report_struct.field_char)
                            {
                                str += group_str[i].ToString();
                                i++;
                            }
                            if (str != "")
                            {
                                string _str = str;
                                // Finds the column whose code matches; with no match the code
                                // itself is used as the title.
                                DataRow[] row = tb_column.Select(sys_report.filter_code + str + sys_char.quote_char);
                                if (row.Length != 0)
                                {
                                    _str = row[0][sys_report.f_title].ToString();
                                }
                                str1 = str1 + sys_report_struct.field + str + sys_report_struct.field_name + _str + sys_report_struct.field_end;
                                str = "";
                            }
                        }
                        else if (group_str[i].ToString() == sys_report_struct.str_char)
                        {
                            i++;
                            while (group_str[i].ToString() != sys_report_struct.str_char)
                            {
                                str += group_str[i].ToString();
                                i++;
                            }
                            if (str != "")
                            {
                                str1 = str1 + sys_report_struct.field + str + sys_report_struct.field_name + str + sys_report_struct.str_end;
                                str = "";
                            }
                        }
                        else
                        {
                            str1 += group_str[i].ToString();
                        }
                    }
                    // Double quotes are swapped for `quote_char` before the row is serialized to
                    // JSON.
                    tb_group.Rows[0][sys_report.f_group_text] = str1.Replace(sys_char.double_quote, sys_char.quote_char);
                    rows[sys_report.group_id] = menu_site.table_json(tb_group, sys_report.json_name);
                    tb_group.Dispose();
                }
                // Filters are returned in their saved row order, the same order `save` writes them
                // in.
                rows[sys_report.filter] = menu_site.load_json(sys_report.sql_filter + code + " ORDER BY " + sys_report.f_row);
                rows[sys_report.column_list] = menu_site.table_json(tb_column, sys_report.json_name);
                if (tb_column.Rows.Count > 0)
                {
                    DataRow[] row_sort = tb_column.Select("", sys_report.sort_row);
                    // Picks the first column under `sort_row` and cuts a fixed range out of its
                    // name; a name shorter than that range throws.
                    rows[sys_report.group_view] = row_sort[0][sys_report.f_name].ToString().Remove(sys_report.name_start, sys_report.name_length);
                }
                tb_column.Dispose();
            }
            else
            {
                // `not_objects` marks a new, unsaved report, so it gets empty placeholders.
                arrRes[sys_report.id_recursion] = menu_site.json_empty_id();
                arrRes[sys_report.detail_recursion] = menu_site.json_empty_detail();
                arrRes[sys_report.form] = sys_settings.not_str;
            };

            return arrRes;
        }

        [WebMethod(EnableSession = true)]
        public static string load_view_list()
        {
            // An empty JSON array keeps the client's parsing working when the user is not signed
            // in.
            if (!user.signed_in) return "[]";
            return menu_site.load_json(sys_report.sql_view_list);
        }

        [WebMethod(EnableSession = true)]
        public static string load_group()
        {
            if (!user.signed_in) return "[]";
            // Group list built with `sys_adv.not_objects` placed between the query and its
            // ordering clause.
            return menu_site.load_json(sys_report.sql_group + sys_adv.not_objects + sys_report.sql_group_order);
        }

        [WebMethod(EnableSession = true)]
        public static string save(int code, string group_id, string name, string caption , string view_name, string detail, string columns, string filter , string formul_xml, string data)
        {
            // Status strings ("no_column", "no_caption", "isset", "true") are what the client
            // checks; an empty string means the user is not signed in.
            if (!user.signed_in) return "";
            if (columns == "")
            {
                return "no_column";
            }
            if (caption == "")
            {
                return "no_caption";
            }
            if (group_id == sys_settings.not_str)
            {
                // When no group is chosen, the name is taken from `view_name` with a fixed range
                // removed.
                name = view_name.Remove(sys_report.view_name_start, sys_report.view_name_length);
            };
            //---- xml formul create
            string group_new = "";
            // Braces become marker pairs so each braced token can be found after the split on
            // `cs_char`.
            formul_xml = formul_xml.Replace("{", "<第");
            formul_xml = formul_xml.Replace("}", "第>");
            string[] arr = formul_xml.Split(sys_char.cs_char);
            //--------------
            for (int i = 0; i < arr.Length; i++)
            {
                if ((arr[i]).Contains("第>"))
                {
                    // A marked token is split on `field_d`: part 0 decides function versus field,
                    // part 1 holds the code between two characters after `field_c` and `field_r`,
                    // and part 2 is trailing text. Tokens without these parts throw.
                    string[] arr1 = arr[i].Split(sys_report_struct.field_d);
                    int start = arr1[1].IndexOf(sys_report_struct.field_c) + 2;
                    int end = arr1[1].IndexOf(sys_report_struct.field_r);
                    if (arr1[0].Contains(sys_report_struct.func))
                    {
                        // Function tokens are wrapped in `str_char`, other tokens in `field_char`,
                        // which are the same markers `load` parses back.
                        group_new += sys_report_struct.str_char
                        + arr1[1].Substring(start, end - start)
                        + sys_report_struct.str_char;
                    }
                    else
                    {
                        group_new += sys_report_struct.field_char
                        + arr1[1].Substring(start, end - start)
                        + sys_report_struct.field_char;
                    }
                    group_new += arr1[2];
                }
                else
                {
                    group_new += arr[i];
                }
            }
            // Still the incoming code here; for a new report it is replaced by the inserted group
            // id below.
            string id_group = code.ToString();
            MSSQL db = new MSSQL();
            // Rejects a caption that already exists for this group id.
            if (db.Select(sys_report.sql_check_caption + sql_text(caption) + sys_report.sql_check_group + id_group).Rows.Count > 0)
            {
                return "isset";
            }

            string data_xml = "";
            // Each item is split on `ds_char`: part 0, with `str_char` removed, is the column and
            // part 6 is the value, so every item needs at least seven parts.
            string[] arr_data = data.Split(sys_char.cs_char);
            for(int i=0;i < arr_data.Length; i++)
            {
                string col =  arr_data[i].Split(sys_char.ds_char)[0].Replace(sys_char.str_char, "");
                string value = arr_data[i].Split(sys_char.ds_char)[6];
                data_xml = data_xml + sys_char.row_start + col + sys_char.row_middle + value + sys_char.quote_char;
            }
            // Collapses doubled separators produced by the concatenation above.
            data_xml = data_xml.Replace(sys_char.double_sep, sys_char.single_sep);

            string group_name;
            if (code == sys_level.not_objects)
            {
                group_name = menu_site.group_name(group_id, caption, sys_report.group_name_end);
                // Inserts the group row and takes its new id, which every following write links
                // to.
                id_group = db.ExecuteScalar(sys_report_group.sql_insert + sql_text(name) + sys_char.item_sep + sql_text(group_name) + sys_char.insert_end, sys_report.f_id, sys_settings.query_log);
            }
            else
            {
                menu_site.edit_group(id_group, group_id, sys_report_group.f_caption, caption);
            }
            // Writes the view row; the formula text and data text are escaped like the other
            // values.
            db.DoCommand(sys_report.insert_view + sql_text(name)
                + sys_report.insert_caption + sql_text(caption)
                + sys_report.insert_detail + sql_text(detail)
                + sys_report.insert_view_name + sql_text(view_name)
                + sys_report.insert_formul + sql_text(group_new)
                + sys_char.value_sep + sql_text(data_xml)
                + sys_report.insert_group + id_group, sys_settings.query_log);
            // Old columns are deleted and the whole submitted set is re-inserted, each with its
            // position `i`.
            db.DoCommand(sys_report.sql_delete_column + id_group, sys_settings.query_log);

            //-----------------
            wfnc.array_struct[] arrReport = menu_site.json_array(columns);
            for (int i = 0; i < arrReport.Length; i++)
            {
                db.DoCommand(sys_report.insert_column + id_group
                    + sys_char.item_start + sql_text(arrReport[i].str1)
                    + sys_char.item_sep + sql_text(arrReport[i].str2)
                    + sys_char.item_sep + sql_text(arrReport[i].str3)
                    + sys_char.item_end + i
                    + sys_char.close_char, sys_settings.query_log);
            }
            // Runs even when `filter` is empty, so an empty filter clears all saved filters.
            db.DoCommand(sys_report.sql_delete_filter + id_group, sys_settings.query_log);
            //-----------------
            if (filter != "")
            {
                wfnc.array_struct[] arrReportFormul = menu_site.json_array(filter);

                for (int i = 0; i < arrReportFormul.Length; i++)
                {
                    // `str6` becomes 1 only when it compares equal to `true_str`, which is
                    // case-sensitive; otherwise it is 0.
                    int is_check = string.Compare(arrReportFormul[i].str6, sys_bool.true_str) == 0 ? 1 : 0;
                    db.DoCommand(sys_report.insert_filter + id_group
                        + sys_char.item_start + sql_text(arrReportFormul[i].str1)
                        + sys_char.item_sep + sql_text(arrReportFormul[i].str2)
                        + sys_char.item_sep + sql_text(arrReportFormul[i].str3)
                        + sys_char.item_sep + sql_text(arrReportFormul[i].str4)
                        + sys_char.item_sep + sql_text(arrReportFormul[i].str5)
                        + sys_char.item_sep + is_check
                        + sys_char.number_sep + i
                        + sys_char.close_char, sys_settings.query_log);
                }
            }
            return "true";
        }

        [WebMethod(EnableSession = true)]
        public static string[] run_query(string cmd)
        {
            // Slot 0 holds the status message and slot 1 holds the data or error text.
            string[] arrRes = { "", "", "", "", "" };

            if (!user.signed_in)
            {
                arrRes[0] = sys_msg.message_false;
                return arrRes;
            }
            if (cmd == "")
            {
                arrRes[0] = sys_msg.message_false;
                arrRes[1] = sys_msg.message_no_cmd;
                return arrRes;
            }
            // Whitespace and trailing semicolons are trimmed first, so "SELECT 1;" passes but
            // "SELECT 1; SELECT 2" is rejected.
            if (cmd.Trim().TrimEnd(';').Contains(";"))
            {
                arrRes[0] = sys_msg.message_false;
                arrRes[1] = "تنها یک دستور SELECT اجرا می شود";
                return arrRes;
            }

            try
            {
                // Drops everything from `query_start` through the first `query_key` match (found
                // case-insensitively via `ToUpper`) and puts `query_head` in its place.
                cmd = sys_report.query_head + cmd.Remove(sys_report.query_start, cmd.ToUpper().IndexOf(sys_report.query_key) + sys_report.query_key_length);
                cmd = cmd.Replace(sys_char.minus_char, sys_char.quote_char);
                arrRes[0] = sys_msg.message_true;
                arrRes[1] = menu_site.load_json(cmd);
            }
            catch (Exception ex)
            {
                arrRes[0] = sys_msg.message_false;
                arrRes[1] = menu_site.message(ex);
            }
            return arrRes;
        }
    }
}
