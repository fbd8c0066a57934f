/*
 * Serves an ASP.NET page that edits and shows work rules kept in TBL_WorkRule, through static page
 * methods that share the session. load returns option lists, the rule row as JSON and a one-row
 * table of stored item values. save checks a posted item list against each item's Person_Card kind
 * in tbl_personal and writes the rule row, inserting it first when code is 0. load_rull turns a
 * rule's Rule_Detail into an HTML input table and an indented text view. test_formul rewrites
 * formula text and hands it to the recursive check_if, which breaks it into rows of code, type and
 * value; each method opens its own MSSQL instance, so calls share only the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Services;
using System.Web.UI;

namespace TimeWork
{
    public partial class page_rull_events_new : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every page load and passes the page Title, wrapped between two "user"
            // strings, to functions.check_access.
            functions.check_access("user" + Title + "user");
        }

        /// <summary>
        /// Fills slot 0 with options on every call; slots 1 to 4 are filled only for an existing
        /// rule, and the remaining slots stay null.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] result = new string[10];
            result[0] = Program.list_options("");
            // A code of 0 means a new rule, so only the option list goes back to the client.
            if (code != 0)
            {
                MSSQL ms = new MSSQL();
                DataTable dtw = ms.Select("select * from TBL_WorkRule where ID_WorkRule=" + code.ToString());
                result[1] = fnc.JsonTable(dtw, "data");

                // dt_office is built as a single row: key is set to 0 and one value_ column per
                // stored entry is added as the loop runs.
                DataTable dt_office = new DataTable();
                DataColumn dc_office_key = dt_office.Columns.Add("key");
                DataRowCollection rows_office = dt_office.Rows;
                rows_office.Add(new object[] { 0 });
                // OfficeRule_Detail is a comma list of "personal_code#suffix#value" entries with
                // spaces removed; for example "15#3#1400" adds column value_3 holding 1400 for
                // personal_code 15.
                string[] data_office = dtw.Rows[0]["OfficeRule_Detail"].ToString().Replace(" ", "")
                    .Split(new[] { ',' });

                // Present personal rows are read once, and each entry is then matched in memory
                // with DataTable.Select.
                DataTable dtp = ms.Select("select * from tbl_personal where present='1'");
                for (int i = 0; (i < data_office.Length); i = (i + 1))
                {
                    // Empty pieces, such as the one left by a trailing comma, are skipped.
                    if (data_office[i] != "")
                    {
                        string[] j = data_office[i].Split(new[] { '#' });

                        // person[0] needs a present row for the entry's code; with no match the
                        // array is empty and the indexing throws.
                        DataRow[] person = dtp.Select("personal_code=" + j[0]);
                        // Columns.Add throws DuplicateNameException if two entries share the same
                        // suffix.
                        dt_office.Columns.Add("value_" + j[1]);

                        string Person_Card = j[2];

                        // Kind "3" holds dates that save stored as integers through
                        // Program.date_to_int, so they are turned back into date text here.
                        if (person[0]["Person_Card"].ToString() == "3")
                        {
                            Person_Card = Program.int_to_date(Person_Card);
                        }

                        rows_office[0]["value_" + j[1]] = Person_Card;
                    }
                }
                result[2] = fnc.JsonTable(dt_office, "data");
                // rule_item and rule_allow go through the same Program.rule_items conversion into
                // slots 3 and 4.
                result[3] = Program.rule_items(dtw.Rows[0]["rule_item"].ToString());
                result[4] = Program.rule_items(dtw.Rows[0]["rule_allow"].ToString());
            }
            return result;
        }

        /// <summary>
        /// Builds two option lists for the client; the step code only chooses the suffix appended
        /// to the first query.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] rull_step_change(int code)
        {
            string[] result = new string[10];
            string ids_step = "0";
            // Codes 1, 2, 3 and 7 give "1#0", codes 4 to 6 give "1#1", and any other code keeps
            // "0".
            switch (code.ToString())
            {
                case "1":
                case "2":
                case "3":
                case "7":
                    ids_step = "1#0";
                    break;
                case "4":
                case "5":
                case "6":
                    ids_step = "1#1";
                    break;
            }
            result[0] = Program.list_options("select id_workrule,name_workrule from TBL_WorkRule where present='1'#" + ids_step + "#0");
            // The first row is id 0 with a fixed label; each present personal row with
            // red_access=1 then gets the first present workrule whose rule_detail minus 20000000
            // equals its personal_code, so personal_code 15 matches rule_detail 20000015.
            result[1] = Program.list_options("select 0 as id_workrule,'بدون شماره' as name_workrule union all select (select TOP 1 id_workrule from tbl_workrule where present=1 and (rule_detail - 20000000)=personal.personal_code) as id_workrule,[Person_Name] as name_workrule from [TBL_personal] personal where present=1 and red_access=1");
            return result;
        }

        /// <summary>
        /// Returns a message string in every case: each failed check returns its own message at
        /// once, and only a full pass writes the row and returns the final message.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save(int code, string name, string sdate, string edate, string detail, int rull_id, string rull_item, string active, string assign, string
            unassign)
        {
            // fv and iv only take parse results; they act as validity checks and are never read.
            float fv;
            int iv;

            if (name.Trim() == "")
            {
                return ("برای رول یک نام وارد کنید");
            }

            string zp;
            if (!functions.IsValidPersianDates(sdate, edate, out zp))
            {
                return (zp);
            }

            // These defaults stay when the flags below do not set them: empty names and "0" codes.
            string assignNameLast = "";
            string assignCodeLast = "0";
            string unassignNameLast = "";
            string unassignCodeLast = "0";
            string rull_last_item = "";
            MSSQL ms = new MSSQL();
            // rull_item is a comma list of "prefix+code#unused#value" entries; for example
            // "xy15#a#true" gives code x = "15" and value y = "true", since two characters are
            // dropped from the first part and the second part is ignored.
            if (rull_item != "")
            {
                string[] split_rull = rull_item.Split(new[] { ',' });
                DataTable dtp = ms.Select("select * from tbl_personal where present='1'");
                foreach (string i in split_rull)
                {
                    string[] item = i.Split('#');
                    string x = item[0].Remove(0, 2);
                    string y = item[2].Trim();
                    int personal_code;
                    // A non-numeric code returns the same message as an invalid value.
                    if (!int.TryParse(x, out personal_code))
                    {
                        return ("مدت تردد نامعتبر است");
                    }
                    // The first present personal row with this code gives the kind; with no
                    // matching row the [0] index throws.
                    string person_card = dtp.Select("personal_code=" + personal_code.ToString())[0]["Person_Card"].ToString();
                    // Normalizes each value by kind: "1" maps "true" to 1 and anything else to 0;
                    // "12" and "14" must be empty; "3" must be a date and is stored as an integer;
                    // "2" must be a time and is kept as text; "4" must parse as float; any other
                    // kind must parse as int.
                    if (person_card == "1")
                    {
                        if (y.ToLower() == "true")
                        {
                            y = "1";
                        }
                        else
                        {
                            y = "0";
                        }
                    }
                    else if (person_card == "12" || person_card == "14")
                    {
                        if (y != "")
                        {
                            return ("مدت تردد نامعتبر است");
                        }
                    }
                    else if (person_card == "3")
                    {
                        if (!fnc.is_date(y))
                        {
                            return ("مدت تردد نامعتبر است");
                        }
                        int date_value = Program.date_to_int(y);
                        y = date_value.ToString();
                    }
                    else if (person_card == "2")
                    {
                        if (!fnc.is_time(y))
                        {
                            return ("مدت تردد نامعتبر است");
                        }
                    }
                    else if (person_card == "4")
                    {
                        if (!float.TryParse(y, out fv))
                        {
                            return ("مدت تردد نامعتبر است");
                        }
                    }
                    else
                    {
                        if (!int.TryParse(y, out iv))
                        {
                            return ("مدت تردد نامعتبر است");
                        }
                    }

                    // Entries collect as ",x#y"; for example codes 15 and 20 with values 1 and
                    // 08:30 give ",15#1,20#08:30", and the leading comma is removed below.
                    rull_last_item = rull_last_item + "," + x + "#" + y;
                }
            }

            if (rull_last_item.Length > 0)
            {
                rull_last_item = rull_last_item.Remove(0, 1);
            }

            // assign needs at least three comma parts: the name in part 1 is kept only when part 0
            // is not "true", and part 2 equal to "true" sets the code to 1.
            string[] splitassign = assign.Split(',');
            if (splitassign[0].ToLower() != "true")
            {
                assignNameLast = splitassign[1];
            }

            if (splitassign[2].ToLower() == "true")
            {
                assignCodeLast = "1";
            }

            string[] splitunassign = unassign.Split(',');
            // For unassign the name is taken whatever part 0 holds; only part 2 sets the code.
            unassignNameLast = splitunassign[1];
            if (splitunassign[2].ToLower() == "true")
            {
                unassignCodeLast = "1";
            }

            // Any value other than a case-insensitive "true" is stored as inactive.
            if (active.ToLower() == "true")
            {
                active = "1";
            }
            else
            {
                active = "0";
            }

            string cod = code.ToString();
            // A new row gets Ordered = row count + 1, counting every row whether present or not;
            // if the count does not parse, count stays 0 and Ordered is 1.
            if (cod == "0")
            {
                int count = 0;
                int.TryParse(ms.Select("select count(*) from tbl_WorkRule").Rows[0][0].ToString(), out count);
                // cod takes the value returned by ExecuteScalar, and the update below targets that
                // row.
                cod = ms.ExecuteScalar("insert into tbl_WorkRule(Rule_ID,Ordered) values(" + rull_id.ToString() + "," + (count + 1).ToString() + ")", "ID_WorkRule", true);
            }

            // Text fields pass through sql_text and the Unicode ones use the N prefix; Active and
            // both code fields can only be "0" or "1" at this point.
            ms.DoCommand("update tbl_WorkRule set Name_WorkRule=N'" + sql_text(name) +
                "',SDate='" + sql_text(sdate) +
                "',EDate='" + sql_text(edate) +
                "',Description=N'" + sql_text(detail) +
                "',Active='" + active +
                "',rule_item=N'" + sql_text(rull_last_item) +
                "',Assign_Code='" + assignCodeLast +
                "',Unassign_Code='" + unassignCodeLast +
                "',Assign_Name=N'" + sql_text(assignNameLast) +
                "',Unassign_Name=N'" + sql_text(unassignNameLast) +
                "' where ID_WorkRule=" + cod, true);
            return ("ثبت شد.");
        }

        /// <summary>
        /// Doubles each single quote so a value like O'Neil becomes O''Neil inside a quoted
        /// literal; null is returned unchanged, and string concatenation turns it into empty text.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }

        [WebMethod(EnableSession = true)]
        public static string load_list(string data)
        {
            // Exposes Program.rule_items directly to the client for a posted data string.
            return (Program.rule_items(data));
        }

        /// <summary>
        /// Empty or all-space input counts as valid with an empty base; otherwise the parsed form,
        /// or an error message when parsing or the pattern check fails, is returned through
        /// formul_base.
        /// </summary>
        public static bool test_formul(string formul, out string formul_base)
        {
            if (formul.Trim() == "")
            {
                formul = "";
                formul_base = "";
                return (true);
            }

            DataTable dt = new DataTable();
            DataColumn dc_code = dt.Columns.Add("code");
            DataColumn dc_type = dt.Columns.Add("type");
            DataColumn dc_value = dt.Columns.Add("value");
            formul_base = formul;

            try
            {
                int ind = 0;
                // Only words with spaces on both sides are replaced: " not " becomes "!", " or "
                // becomes "|", and " and " is dropped; the four fixed words are then removed
                // wherever they occur.
                formul_base = formul_base.Replace(" not ", "!");
                formul_base = formul_base.Replace(" or ", "|");
                formul_base = formul_base.Replace(" and ", "");
                formul_base = formul_base.Replace("در", "");
                formul_base = formul_base.Replace("به", "");
                formul_base = formul_base.Replace("با", "");
                formul_base = formul_base.Replace("همه", "");

                // The leading "C" lets check_if begin at a clause marker with ind at 0; the
                // trailing space means the top clause ends on a character other than 'D'.
                check_if("C" + formul_base + " ", ref dt, ref ind);
                formul_base = "";
                // Rows are flattened in creation order to "code#type#value#", so each entry ends
                // with '#', and the entries are joined by commas.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    formul_base = formul_base + "," +
                        dt.Rows[i][dc_code.ColumnName].ToString() + "#" +
                        dt.Rows[i][dc_type.ColumnName].ToString() + "#" +
                        dt.Rows[i][dc_value.ColumnName].ToString() + "#";
                }

                if (formul_base.Length > 0)
                {
                    formul_base = formul_base.Remove(0, 1);
                }
            }
            catch (Exception)
            {
                // Any exception during parsing, such as Remove on an empty part when a group is
                // not opened by 'H', is reported as an invalid pattern.
                formul_base = "قالب وارد شده صحیح نمی‌باشد.";
                return (false);
            }

            // Even after parsing succeeds, the flattened text must also pass Program.check_formul
            // with the FormulPattern test.
            if (!Program.check_formul(new FormulPattern().test, formul_base))
            {
                formul_base = "قالب وارد شده صحیح نمی‌باشد.";
                return (false);
            }

            return (true);
        }

        /// <summary>
        /// Parses one clause starting at a 'C' at ind, adds one row and returns its index, so a
        /// parent row always comes before its children. 'H' opens and 'B' closes a group; depth is
        /// local, and the balanced groups that child calls consume leave it unchanged. On return,
        /// ind sits on the last character consumed.
        /// </summary>
        public static int check_if(string formul_, ref DataTable dt2, ref int ind)
        {
            int depth = 0;
            dt2.Rows.Add();
            int row_index = dt2.Rows.Count - 1;
            while ((ind < formul_.Length))
            {
                string part = "";
                if ((formul_[ind] == 'C'))
                {
                    ind = (ind + 1);
                    part = "";

                    while ((ind < formul_.Length))
                    {
                        // The character after 'C' must be 'H'; otherwise depth is still 0, part is
                        // empty and Remove throws.
                        if ((formul_[ind] == 'H'))
                        {
                            depth = (depth + 1);
                        }
                        else if ((formul_[ind] == 'B'))
                        {
                            depth = (depth - 1);
                        }

                        if ((depth == 0))
                        {
                            // Reaching the matching 'B' stops the scan with ind on it; dropping
                            // the first character removes the opening 'H', so "CHabcB" gives code
                            // "abc".
                            dt2.Rows[row_index]["code"] = part.Remove(0, 1);
                            break;
                        }
                        else
                        {
                            part = (part + formul_[ind].ToString());
                            ind = (ind + 1);
                        }
                    }

                    part = "";
                    // Moves past the code group's closing 'B' to the type group, which must also
                    // start with 'H'.
                    ind = (ind + 1);
                    while ((ind < formul_.Length))
                    {
                        if ((formul_[ind] == 'H'))
                        {
                            depth = (depth + 1);
                        }
                        else if ((formul_[ind] == 'B'))
                        {
                            depth = (depth - 1);
                        }

                        if ((depth == 0))
                        {
                            dt2.Rows[row_index]["type"] = part.Remove(0, 1);
                            break;
                        }
                        else
                        {
                            if ((formul_[ind] == 'C'))
                            {
                                // A nested clause becomes a row of its own, and its index is
                                // written in brackets, so the type reads like "x[1]y".
                                part = (part + "[" + check_if(formul_, ref dt2, ref ind).ToString() + "]");
                            }
                            else
                            {
                                part = (part + formul_[ind].ToString());
                            }

                            ind = (ind + 1);
                        }
                    }

                    part = "";
                    ind = (ind + 1);

                    // A formula that ends right after the type group has no value part.
                    if ((ind == formul_.Length))
                    {
                        return (row_index);
                    }

                    if ((formul_[ind] == 'D'))
                    {
                        // Skips 'D' and the character after it; the value group begins at the next
                        // character.
                        ind = (ind + 2);
                        while ((ind < formul_.Length))
                        {
                            if ((formul_[ind] == 'H'))
                            {
                                depth = (depth + 1);
                            }
                            else if ((formul_[ind] == 'B'))
                            {
                                depth = (depth - 1);
                            }

                            if ((depth == 0))
                            {
                                dt2.Rows[row_index]["value"] = part.Remove(0, 1);
                                break;
                            }
                            else
                            {
                                if ((formul_[ind] == 'C'))
                                {
                                    // Nested clauses in the value part are replaced by bracketed
                                    // row indexes, as in the type part.
                                    part = (part + "[" + check_if(formul_, ref dt2, ref ind).ToString() + "]");
                                }
                                else
                                {
                                    part = (part + formul_[ind].ToString());
                                }

                                ind = (ind + 1);
                            }
                        }
                    }
                    else
                    {
                        // With no 'D', ind steps back one so that the caller's ind+1 lands on this
                        // character again.
                        ind = (ind - 1);
                    }

                    return (row_index);
                }
            }

            return (row_index);
        }

        /// <summary>
        /// Returns the rule's name and description as HTML in slot 0, an input table for its $code$
        /// fields in slot 1 and a readable formula in slot 2.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load_rull(int code)
        {
            string[] result = new string[10];
            MSSQL ms = new MSSQL();
            DataTable dtw = ms.Select("select * from TBL_WorkRule where ID_WorkRule=" + code.ToString());
            result[0] = "<b>" + dtw.Rows[0]["Name_WorkRule"].ToString() + "</b><br/>" + dtw.Rows[0]["Description"].ToString();

            // Every personal row is loaded, not only present ones, so formulas that refer to
            // removed items still get labels.
            DataTable dtp = ms.Select("select * from tbl_personal");
            DataTable dtf = ms.Select("select * from tbl_Pforms");
            string ruleDetail = dtw.Rows[0]["Rule_Detail"].ToString();

            // Reads the codes inside each pair of '$' marks; the next search starts after the
            // closing mark, so "a$15$b$20$" gives 15 and then 20, and an unmatched '$' ends the
            // scan.
            int start = 0;
            int ended = -1;
            List<string> person_card_name_list = new List<string>();
            string itemss = "<table>";
            while (true)
            {
                start = ruleDetail.IndexOf('$', (ended + 1));
                if (start == -1)
                {
                    break;
                }

                ended = ruleDetail.IndexOf('$', (start + 1));
                if (ended == -1)
                {
                    break;
                }

                DataTable dtwc = ms.Select("select * from tbl_personal where personal_code=" +
                    ruleDetail.Substring(start + 1, ended - start - 1));
                string class_name = dtwc.Rows[0]["ID"].ToString();
                string type_class_name = dtwc.Rows[0]["Person_Card"].ToString();
                // Each item is rendered once, keyed by its ID, even when Rule_Detail names it
                // several times.
                if (!person_card_name_list.Contains(("item_" + class_name)))
                {
                    itemss = (itemss + "<tr>");
                    person_card_name_list.Add(("item_" + class_name));
                    // Maps the kind to an input with the item's ID as element id: "1" is a
                    // checkbox over two cells, "12" a text box, "14" a disabled text box, "2" and
                    // "3" text boxes with classes time and date, and any other kind an empty
                    // select.
                    if (type_class_name == "1")
                    {
                        itemss = (itemss + "<td colspan='2'>");
                        itemss = itemss + "<input type='checkbox' id='" + class_name + "' />" + dtwc.Rows[0]["Person_Name"].ToString();
                        itemss = (itemss + "</td>");
                    }
                    else if (type_class_name == "12")
                    {
                        itemss = (itemss + "<td>");
                        itemss = itemss + "<span>" + dtwc.Rows[0]["Person_Name"].ToString() + "</span>";
                        itemss = (itemss + "</td><td>");
                        itemss = itemss + "<input type='text' id='" + class_name + "' />";
                        itemss = (itemss + "</td>");
                    }
                    else if (type_class_name == "14")
                    {
                        itemss = (itemss + "<td>");
                        itemss = itemss + "<span>" + dtwc.Rows[0]["Person_Name"].ToString() + "</span>";
                        itemss = (itemss + "</td><td>");
                        itemss = itemss + "<input type='text' id='" + class_name + "' disabled='disabled' />";
                        itemss = (itemss + "</td>");
                    }
                    else if (type_class_name == "2")
                    {
                        itemss = (itemss + "<td>");
                        itemss = itemss + "<span>" + dtwc.Rows[0]["Person_Name"].ToString() + "</span>";
                        itemss = (itemss + "</td><td>");
                        itemss = itemss + "<input type='text' id='" + class_name + "' class='time' />";
                        itemss = (itemss + "</td>");
                    }
                    else if (type_class_name == "3")
                    {
                        itemss = (itemss + "<td>");
                        itemss = itemss + "<span>" + dtwc.Rows[0]["Person_Name"].ToString() + "</span>";
                        itemss = (itemss + "</td><td>");
                        itemss = itemss + "<input type='text' id='" + class_name + "' class='date' />";
                        itemss = (itemss + "</td>");
                    }
                    else if (type_class_name == "5")
                    {
                        itemss = (itemss + "<td>");
                        itemss = itemss + "<span>" + dtwc.Rows[0]["Person_Name"].ToString() + "</span>";
                        itemss = (itemss + "</td><td>");
                        itemss = itemss + "<select id='" + class_name + "'></select>";
                        itemss = (itemss + "</td>");
                    }
                    else
                    {
                        itemss = (itemss + "<td>");
                        itemss = itemss + "<span>" + dtwc.Rows[0]["Person_Name"].ToString() + "</span>";
                        itemss = (itemss + "</td><td>");
                        itemss = itemss + "<select id='" + class_name + "'></select>";
                        itemss = (itemss + "</td>");
                    }
                }

                itemss = (itemss + "</tr>");
            }

            result[1] = itemss + "</table>";

            // Only " and " and the four fixed words are stripped here; not and or are already
            // stored as symbols.
            ruleDetail = ruleDetail.Replace(" and ", "");
            ruleDetail = ruleDetail.Replace("در", "");
            ruleDetail = ruleDetail.Replace("به", "");
            ruleDetail = ruleDetail.Replace("با", "");
            ruleDetail = ruleDetail.Replace("همه", "");

            // Lays the formula out line by line: level counts open 'H' groups, and each indent is
            // one fixed word repeated level*2 times; at level 1, '&' is followed by "<br/>" and
            // the word twice.
            string formul_text = "";
            int level = 0;
            int p = 0;
            while (p < ruleDetail.Length)
            {
                // 'B' lowers level before its break, so a closing mark lines up with its opening
                // 'H'.
                if (ruleDetail[p] == 'B')
                {
                    level = level - 1;
                    formul_text = formul_text + "<br/>";
                    for (int k = 1; k <= level * 2; k++)
                    {
                        formul_text = formul_text + "همه";
                    }
                }

                if (ruleDetail[p] == 'D')
                {
                    formul_text = formul_text + "در";
                    for (int k = 1; k <= level * 2; k++)
                    {
                        formul_text = formul_text + "همه";
                    }
                }

                if (ruleDetail[p] == 'H')
                {
                    formul_text = formul_text + "<br/>";
                    for (int k = 1; k <= level * 2; k++)
                    {
                        formul_text = formul_text + "همه";
                    }
                    // 'H' writes its break and indent at the outer level and only then raises
                    // level for the content.
                    level = level + 1;
                }

                // Every character is copied after any prefix it gets, so the marker letters also
                // appear in the text.
                formul_text = formul_text + ruleDetail[p].ToString();

                if (ruleDetail[p] == '!')
                {
                    formul_text = formul_text + "<br/>";
                    for (int k = 1; k <= level * 2; k++)
                    {
                        formul_text = formul_text + "همه";
                    }
                }

                if (ruleDetail[p] == '&')
                {
                    formul_text = formul_text + "<br/>";
                    for (int k = 1; k <= level * 2; k++)
                    {
                        formul_text = formul_text + "همه";
                    }
                }

                if (ruleDetail[p] == '|')
                {
                    formul_text = formul_text + "<br/>";
                    for (int k = 1; k <= level * 2; k++)
                    {
                        formul_text = formul_text + "همه";
                    }
                }

                p = p + 1;
            }

            // The operator symbols are turned back into words only after the layout pass, which
            // relies on them.
            ruleDetail = formul_text.Replace("!", " not ").Replace("|", " or ").Replace("&", " and ");

            // Replaces @code@ with the form name from tbl_Pforms and $code$ or %code% with the
            // Person_Title from tbl_personal, each in a span with its own class; codes with no
            // match are dropped, and a closing delimiter must follow each opening one, or indexing
            // runs past the end.
            string part = "";
            string text = "";
            int n = 0;
            while (n < ruleDetail.Length)
            {
                string ch = ruleDetail[n].ToString();
                if (ch == "@")
                {
                    n = n + 1;
                    while (ruleDetail[n].ToString() != "@")
                    {
                        part = part + ruleDetail[n].ToString();
                        n = n + 1;
                    }

                    if (part != "")
                    {
                        DataRow[] forms = dtf.Select("personal_code=" + part);
                        if (forms.Length != 0)
                        {
                            text = text + "<span class='form'>" + forms[0]["Person_Name"].ToString() + "</span>";
                        }
                        part = "";
                    }
                }
                else if (ch == "$")
                {
                    n = n + 1;
                    while (ruleDetail[n].ToString() != "$")
                    {
                        part = part + ruleDetail[n].ToString();
                        n = n + 1;
                    }

                    if (part != "")
                    {
                        DataRow[] fields = dtp.Select("personal_code=" + part);
                        if (fields.Length != 0)
                        {
                            text = text + "<span class='field'>" + fields[0]["Person_Title"].ToString() + "</span>";
                        }
                        part = "";
                    }
                }
                else if (ch == "%")
                {
                    n = n + 1;
                    while (ruleDetail[n].ToString() != "%")
                    {
                        part = part + ruleDetail[n].ToString();
                        n = n + 1;
                    }

                    if (part != "")
                    {
                        DataRow[] values = dtp.Select("personal_code=" + part);
                        if (values.Length != 0)
                        {
                            text = text + "<span class='value'>" + values[0]["Person_Title"].ToString() + "</span>";
                        }
                        part = "";
                    }
                }
                else
                {
                    text = text + ch;
                }

                n = n + 1;
            }

            // The final text, with its markers replaced by spans, becomes the formula shown in
            // slot 2.
            result[2] = text;
            return result;
        }
    }
}
