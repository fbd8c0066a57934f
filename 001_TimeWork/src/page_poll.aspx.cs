/*
 * Builds a poll form on the server and saves its answers through two session-enabled page methods.
 * initial reads one poll event and takes its pattern id from it. It then loads that pattern's
 * questions, the enabled options and any saved answer row from the pattern's own poll_data_ table.
 * It returns the title, the comment, an HTML table of inputs and two lists of field names for the
 * client. save_data unpacks the client's field string, refuses a second answer, inserts one row
 * into the same poll_data_ table and, when a module record is given, links that record to the new
 * row. Both methods build SQL text by concatenation and use sql_text and sql_name to escape values
 * and identifiers.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.UI;
namespace TimeWork
{
    public class page_poll : System.Web.UI.Page
    {
        /// <summary>
        /// Runs only when the page itself is requested. ASP.NET calls static page methods without
        /// creating the page, so Page_Load does not run before initial or save_data.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("مدیریت رای گیری");
        }

        /// <summary>
        /// Returns six strings. [0] holds the required question names joined by commas, [1] the
        /// event title, [2] the event comment, [3] the form table HTML, [4] the pattern id as text
        /// and [5] the rendered question names joined by a seven-character separator. poll_id picks
        /// the answer row used to prefill the form; if no row has that id, every input renders
        /// empty.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] initial(int poll_event_id, int poll_id)
        {
            string[] result = new string[6];
            // Starts empty so the trim near the end can tell whether any question was required.
            result[0] = "";
            MSSQL mssql = new MSSQL();
            DataTable eventTable = mssql.Select(
                "SELECT  \t * FROM       poll_event WHERE  \t poll_event_id ="
                + poll_event_id);

            // If no event has this id, Rows[0] throws and the whole call fails. The pattern id
            // read here chooses the poll_data_ table queried next and is echoed back in result[4].
            string patternId = eventTable.Rows[0]["poll_pattern_id"].ToString();
            result[1] = eventTable.Rows[0]["poll_event_title"].ToString();
            result[2] = eventTable.Rows[0]["poll_event_comment"].ToString();
            // The answer table has one column per question, named by the question's name field,
            // and the loop reads the saved value by that name.
            DataTable answerTable = mssql.Select(
                "select * from poll_data_" + patternId + " where id=" + poll_id);

            // The sort on poll_qustion_time fixes the row order of the form and the order of both
            // name lists.
            DataTable questionTable = mssql.Select(
                "select        * from     poll_qustion where  \t poll_pattern_id ='"
                + patternId + "' order by     poll_qustion_time asc");

            // Holds the enabled options of all questions in one table; each option question
            // filters it with DataTable.Select instead of running another query.
            DataTable optionTable = mssql.Select(
                "select  \t * from  \t  poll_qustion_option where  \t poll_qustion_option_enable='بله'");

            string html = "<table class='table'>";
            string fields = "";
            // Counts only rendered questions, so skipped type "0" rows leave no gap in the
            // numbering.
            int rowNumber = 1;
            for (int i = 0; i < questionTable.Rows.Count; i++)
            {
                string type = questionTable.Rows[i]["poll_qustion_type"].ToString();
                // Questions of type "0" produce no row and add no name to either list.
                if (type != "0")
                {
                    int length = 0;
                    string name = questionTable.Rows[i]["name"].ToString().Trim();
                    // Every name gets the seven-character separator in front, so names a and b
                    // give " &نام &a &نام &b" here before the leading separator is removed at the
                    // end.
                    fields = fields + " &نام &" + name;
                    string value = "";
                    if (answerTable.Rows.Count > 0)
                    {
                        // The saved value is HTML-encoded before it goes inside value='...' or a
                        // textarea, so a stored apostrophe becomes an entity instead of closing
                        // the attribute. Option matching below compares against this encoded text.
                        value = System.Web.HttpUtility.HtmlEncode(answerTable.Rows[0][name].ToString());
                    }
                    string questionId = questionTable.Rows[i]["poll_qustion_id"].ToString();
                    string required = questionTable.Rows[i]["poll_qustion_required"].ToString();
                    string optionType = questionTable.Rows[i]["poll_qustion_option_type"].ToString();
                    // TryParse leaves length at 0 for empty or non-numeric text, and a memo
                    // question with length 0 renders as a single-line input.
                    int.TryParse(questionTable.Rows[i]["poll_qustion_length"].ToString(), out length);
                    html += "<tr>";
                    html = html + "<td>" + rowNumber + "</td>";
                    rowNumber++;
                    if (required == "1")
                    {
                        // Builds a leading-comma list, so required questions a and b give ",a,b",
                        // which is trimmed to "a,b" at the end.
                        result[0] = result[0] + "," + name;
                        html = html + "<td style='font-family:B Koodakbold;' >" + questionTable.Rows[i]["title"].ToString() + " <span class='required'>*</span></td>";
                    }
                    else
                    {
                        html = html + "<td style='font-family:B Koodakbold;' >" + questionTable.Rows[i]["title"].ToString() + "</td>";
                    }
                    html += "<td style='text-align:right;'>";
                    // Option type "0" or empty means a free input chosen by the question type. Any
                    // other option type renders the question's option list. A type that no case
                    // matches leaves the cell empty.
                    if (optionType == "0" || optionType == "")
                    {
                        // Only this branch turns required into attribute text. In the option
                        // branch it keeps the raw column value, which option type "4" tests.
                        if (required == "1")
                        {
                            required = "required='required'";
                        }
                        else
                        {
                            required = "";
                        }
                        switch (type)
                        {
                            case "text":
                                html = string.Concat(new string[]
                                {
                                    html,
                                    "<input type='text' id='",
                                    name,
                                    "' class='form-control text' ",
                                    required,
                                    " value='",
                                    value,
                                    "' />"
                                });
                                break;
                            case "memo":
                                // A positive length gives a three-row textarea. Otherwise the memo
                                // falls through to a full-width single-line input.
                                if (length > 0)
                                {
                                    html = string.Concat(new string[]
                                    {
                                        html,
                                        "<textarea rows='3' id='",
                                        name,
                                        "' class='form-control' ",
                                        required,
                                        ">",
                                        value,
                                        "</textarea>"
                                    });
                                    break;
                                }
                                html = string.Concat(new string[]
                                {
                                    html,
                                    "<input type='text' id='",
                                    name,
                                    "' class='form-control' ",
                                    required,
                                    " style='width:100%;' value='",
                                    value,
                                    "' style='text-align:right;' />"
                                });
                                break;
                            case "date":
                                html = string.Concat(new string[]
                                {
                                    html,
                                    "<input type='text' id='",
                                    name,
                                    "' class='form-control date' ",
                                    required,
                                    " data-name='",
                                    name,
                                    "' value='",
                                    value,
                                    "' />"
                                });
                                break;
                            case "time":
                                html = string.Concat(new string[]
                                {
                                    html,
                                    "<input type='text' id='",
                                    name,
                                    "' class='form-control time' ",
                                    required,
                                    " dir='ltr' value='",
                                    value,
                                    "' />"
                                });
                                break;
                            case "number":
                                html = string.Concat(new string[]
                                {
                                    html,
                                    "<input type='text' id='",
                                    name,
                                    "' class='form-control' ",
                                    required,
                                    " data-type='number' dir='ltr' value='",
                                    value,
                                    "' />"
                                });
                                break;
                            case "email":
                                html = string.Concat(new string[]
                                {
                                    html,
                                    "<input type='text' id='",
                                    name,
                                    "' class='form-control' ",
                                    required,
                                    " data-type='email' dir='ltr' value='",
                                    value,
                                    "' />"
                                });
                                break;
                            case "mobile":
                                html = string.Concat(new string[]
                                {
                                    html,
                                    "<input type='text' id='",
                                    name,
                                    "' class='form-control' ",
                                    required,
                                    " data-type='mobile' dir='ltr' value='",
                                    value,
                                    "' />"
                                });
                                break;
                            // A file input gets no saved value in the markup. It gets only an
                            // empty title span and an empty link whose id is "link_" plus the
                            // field name.
                            case "file":
                                html += "<div class='file_box'>";
                                html += "<span class='file_title'></span>";
                                html = string.Concat(new string[]
                                {
                                    html,
                                    "<input type='file' id='",
                                    name,
                                    "' class='form-control' ",
                                    required,
                                    " />"
                                });
                                html = html + "<a class='file_link' id='link_" + name + "'></a></div>";
                                break;
                        }
                    }
                    else
                    {
                        // Takes the options of this question sorted by their name text, so the
                        // options appear alphabetically. For example, question id 7 gives the
                        // filter "poll_qustion_id=7".
                        DataRow[] options = optionTable.Select("poll_qustion_id=" + questionId, "name");
                        if (optionType == "1")
                        {
                            for (int k = 0; k < options.Length; k++)
                            {
                                string optionValue = options[k]["id"].ToString();
                                string optionTitle = options[k]["name"].ToString();
                                // Radio buttons share the field name as their name attribute, and
                                // the one whose option id equals the whole saved value is checked.
                                if (optionValue == value)
                                {
                                    html = string.Concat(new string[]
                                    {
                                        html,
                                        "<label><input name='",
                                        name,
                                        "' type='radio' value='",
                                        optionValue,
                                        "' checked='checked' />",
                                        optionTitle,
                                        "</label>"
                                    });
                                }
                                else
                                {
                                    html = string.Concat(new string[]
                                    {
                                        html,
                                        "<label><input name='",
                                        name,
                                        "' type='radio' value='",
                                        optionValue,
                                        "' />",
                                        optionTitle,
                                        "</label>"
                                    });
                                }
                            }
                        }
                        else if (optionType == "2")
                        {
                            for (int k = 0; k < options.Length; k++)
                            {
                                string optionValue = options[k]["id"].ToString();
                                string optionTitle = options[k]["name"].ToString();
                                // Multi-value answers are stored comma-separated. Wrapping both
                                // sides in commas makes the test match whole ids only: for the
                                // value "3,12", option 12 matches ",3,12," but option 1 does not.
                                if (("," + value + ",").Contains("," + optionValue + ","))
                                {
                                    html = string.Concat(new string[]
                                    {
                                        html,
                                        "<label><input name='",
                                        name,
                                        "' type='checkbox' value='",
                                        optionValue,
                                        "' checked='checked' />",
                                        optionTitle,
                                        "</label>"
                                    });
                                }
                                else
                                {
                                    html = string.Concat(new string[]
                                    {
                                        html,
                                        "<label><input  name='",
                                        name,
                                        "' type='checkbox'  value='",
                                        optionValue,
                                        "' />",
                                        optionTitle,
                                        "</label>"
                                    });
                                }
                            }
                        }
                        else if (optionType == "3")
                        {
                            // The multi-select is found by id, while the radio and checkbox groups
                            // above carry the field name only as their name attribute.
                            html = html + "<select id='" + name + "' class='form-control' multiple='multiple'>";
                            for (int k = 0; k < options.Length; k++)
                            {
                                string optionValue = options[k]["id"].ToString();
                                string optionTitle = options[k]["name"].ToString();
                                if (("," + value + ",").Contains("," + optionValue + ","))
                                {
                                    html = string.Concat(new string[]
                                    {
                                        html,
                                        "<option value='",
                                        optionValue,
                                        "' selected='selected'>",
                                        optionTitle,
                                        "</option>"
                                    });
                                }
                                else
                                {
                                    html = string.Concat(new string[]
                                    {
                                        html,
                                        "<option  value='",
                                        optionValue,
                                        "'>",
                                        optionTitle,
                                        "</option>"
                                    });
                                }
                            }
                            html += "</select>";
                        }
                        else if (optionType == "4")
                        {
                            html = html + "<select id='" + name + "' class='form-control'>";
                            // Adds an empty first choice only when required is exactly "0".
                            // Otherwise the list has no empty choice, so the browser shows the
                            // first option as selected when no saved value matches.
                            if (required == "0")
                            {
                                html += "<option value=''></option>";
                            }
                            for (int k = 0; k < options.Length; k++)
                            {
                                string optionValue = options[k]["id"].ToString();
                                string optionTitle = options[k]["name"].ToString();
                                if (optionValue == value)
                                {
                                    html = string.Concat(new string[]
                                    {
                                        html,
                                        "<option value='",
                                        optionValue,
                                        "' selected='selected'>",
                                        optionTitle,
                                        "</option>"
                                    });
                                }
                                else
                                {
                                    html = string.Concat(new string[]
                                    {
                                        html,
                                        "<option value='",
                                        optionValue,
                                        "'>",
                                        optionTitle,
                                        "</option>"
                                    });
                                }
                            }
                            html += "</select>";
                        }
                        optionTable.Dispose();
                    }
                    html += "</td></tr>";
                }
            }
            questionTable.Dispose();
            html += "</table>";
            result[3] = html;
            result[4] = patternId;
            // Drops the leading comma added before each required name.
            if (result[0] != "")
            {
                result[0] = result[0].Substring(1);
            }
            if (fields != "")
            {
                // Removes the first seven characters, which is exactly the leading separator, so "
                // &نام &a &نام &b" becomes "a &نام &b".
                fields = fields.Remove(0, 7);
            }
            result[5] = fields;
            return result;
        }

        /// <summary>
        /// Returns "1" after inserting the answer. If an answer already exists it returns a message
        /// string instead and writes nothing. The module-record path is used only when both _id and
        /// module_name are non-empty; otherwise duplicates are checked by the current user and
        /// event.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save_data(string _id, string module_name, int poll_pattern_id, int poll_event_id, string data)
        {
            // Each '*'-separated item carries its column name between its first and second '#' and
            // its value between its first and second '&'. For example, "#age#&42" yields column
            // age and value 42. An item lacking either mark makes the [1] index throw.
            string[] items = data.Split(new char[]
            {
                '*'
            });
            string columns = "";
            string values = "";
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i];
                // Column names and values are built in the same loop, so the nth column always
                // pairs with the nth value in the insert.
                columns = columns + "," + sql_name(item.Split(new char[]
                {
                    '#'
                })[1].Trim());
                values = values + ",'" + sql_text(item.Split(new char[]
                {
                    '&'
                })[1]) + "'";
            }
            // Removes the leading comma. Split always returns at least one item, so an empty data
            // string fails at the [1] index rather than here.
            columns = columns.Substring(1);
            values = values.Substring(1);
            MSSQL mssql = new MSSQL();
            string keyColumn = "id";
            // Records are matched by a code column when the module table has one, and by id
            // otherwise.
            if (module_name != "" && _id != "")
            {
                if (mssql.Select(
                    "SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='"
                    + sql_text(module_name) + "' AND COLUMN_NAME='code'").Rows.Count > 0)
                {
                    keyColumn = "code";
                }

                // Counts this module record as answered once its poll_answer_id is above zero, the
                // column that the update at the end sets.
                if (mssql.Select(
                    "select        * from      " + sql_name(module_name)
                    + " where     poll_answer_id > 0 and " + keyColumn + "='"
                    + sql_text(_id) + "'").Rows.Count > 0)
                {
                    return "این نطر قبلا ثبت شده است";
                }
            }
            else
            {
                // Without a module record, one answer per user and event is allowed in this
                // pattern's table.
                if (mssql.Select(
                    "select * from poll_data_" + poll_pattern_id
                    + " where     users_id='" + sql_text(fnc.getuser())
                    + "' and poll_event_id =" + poll_event_id).Rows.Count > 0)
                {
                    return "این نطر قبلا ثبت شده است";
                }
            }
            // Appends the event, user, date and time columns after the client's columns, in the
            // same order as their values. The returned id is needed by the update below, so the
            // insert must come first.
            string insertedId = mssql.insert_get_id(
                "insert into poll_data_" + poll_pattern_id + " (" + columns
                + ",poll_event_id,users_id,date_input,time_input) values(" + values + "," + poll_event_id
                + ",'" + sql_text(fnc.getuser())
                + "','" + fnc.date_shamsi()
                + "','" + fnc.FTime()
                + "')", "id", true);
            if (module_name != "" && _id != "")
            {
                // Links the module record to the new answer row and event, which also makes the
                // duplicate check above refuse any later save for this record.
                mssql.DoCommand(
                    "update " + sql_name(module_name) + " set poll_answer_id ='" + insertedId
                    + "', poll_event_id ='" + poll_event_id
                    + "' where " + keyColumn + "='" + sql_text(_id) + "'", true);
            }
            return "1";
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal. A null input
        /// returns null, and concatenating null in C# adds nothing, so the caller's quotes become
        /// ''.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps an identifier in brackets and doubles any closing bracket inside it, so a]b
        /// becomes [a]]b]. A null name becomes [].
        /// </summary>
        private static string sql_name(string value)
        {
            return "[" + (value ?? "").Replace("]", "]]") + "]";
        }
    }
}
