/*
 * Code-behind for the field editor of one pattern. load fills four result slots through
 * fun_lineString and builds slot 4 by joining, for each row of a query, its type code, details
 * name and value, skipping identifier and hidden-field rows. save splits the posted data into
 * name/value pairs, copies known fields into typed locals, and also builds a quote-doubled list of
 * every pair with a well-formed name. It then validates the locals, returning a language message
 * on the first failure. When code is zero or less it first gets a code from ExecuteScalar, and it
 * writes the item list and type id against that code last.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Mail;
using System.Data;//DataTable
using tormevo;

namespace TimeWork
{
    public partial class page_efficient_pattern_field : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            tormevo.class_base.fun_script("" + tormevo.class_base.line_code(this) + "");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] item = new string[5];

            tormevo.class_base.fun_lineString(ref item[0], "", "");
            tormevo.class_base.fun_lineString(ref item[1], "", "");
            tormevo.class_base.fun_lineString(ref item[2], "", "");
            // Only slot 3 receives caller input, the requested code; slots 0 to 2 are filled
            // without it.
            tormevo.class_base.fun_lineString(ref item[3], "", "" + code);

            MSSQL sql = new MSSQL();
            DataTable dt = sql.Select("");

            string select_type = "";

            for (int a = 0; a < dt.Rows.Count; a++)
            {
                // The code column is trimmed before the switch, so values with padding still match
                // the excluded cases.
                string field_name = tormevo.class_base.get_string(dt.Rows[a][class_efficient_pattern.efficient_pattern_type1_code]).Trim();
                switch (field_name)
                {
                    case class_efficient_pattern.efficient_pattern_id:
                    case class_efficient_pattern.field_hidden_1:
                    case class_efficient_pattern.field_hidden_2:
                    case class_efficient_pattern.field_hidden_3:
                    case class_efficient_pattern.field_hidden_4:
                    case class_efficient_pattern.field_hidden_5:
                    case class_efficient_pattern.field_hidden_6:
                    case class_efficient_pattern.field_hidden_7:
                        // Inside a switch this continue moves to the next row, so identifier and
                        // hidden-field rows add nothing to select_type.
                        continue;
                }

                // The details name and value are HTML-encoded, but field_name is inserted as read.
                select_type = select_type + "" + field_name + "" + field_name + "" + tormevo.class_base.fun_html_encode(tormevo.class_base.get_string(dt.Rows[a][class_efficient_pattern_type.efficient_pattern_details_name])) + "" + tormevo.class_base.fun_html_encode(tormevo.class_base.get_string(dt.Rows[a][class_efficient_pattern.efficient_pattern_value])) + "";
            }

            item[4] = select_type;

            return item;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int code, int efficient_pattern_id, string data)
        {
            // Set only by the integer parse in the specific-content check; otherwise it stays 0.
            int efficient_pattern_type2_days = 0;

            string efficient_pattern_type1_code = "";
            string efficient_pattern_type2 = "";
            string efficient_pattern_message = "";
            string efficient_pattern_type3_indirectly = "";
            // The type stays same-content when the posted data carries no type id pair.
            int efficient_pattern_type_id = class_efficient_pattern_type.efficient_pattern_type_same_content;
            string efficient_pattern_value = "";

            // Each array_struct holds one posted pair: str1 is the field name and str2 its value.
            tormevo.array_struct[] list = tormevo.class_base.fun_vector_array(data);
            string item = "";
            MSSQL sql;

            for (int a = 0; a < list.Length; a++)
            {
                string item_check = list[a].str1;
                string item_value = list[a].str2;

                switch (item_check)
                {
                    case class_efficient_pattern.efficient_pattern_type1_code:
                        {
                            efficient_pattern_type1_code = item_value;
                            // This continue skips the name filter and the append below, so the
                            // type code never enters the item list and is handled on its own.
                            continue;
                        }
                    case class_efficient_pattern.efficient_pattern_type2:
                        {
                            efficient_pattern_type2 = item_value;
                            break;
                        }
                    case class_efficient_pattern.efficient_pattern_value:
                        {
                            // The quote-doubled copy is kept in a local for the value checks and
                            // the dates; the append below doubles quotes separately.
                            efficient_pattern_value = (item_value ?? "").Replace("'", "''");
                            break;
                        }
                    case class_efficient_pattern.efficient_pattern_file:
                        {
                            if (tormevo.class_base.str_chk(item_value, ""))
                            {
                                // Only this case changes item_value itself, so the substitute text
                                // is what reaches the appended list.
                                item_value = class_web_lang.lang_332865;
                            }
                            break;
                        }
                    case class_efficient_pattern.efficient_pattern_type_id:
                        {
                            efficient_pattern_type_id = class_base.get_int(item_value);
                            break;
                        }
                    case class_efficient_pattern.efficient_pattern_type3_indirectly:
                        {
                            efficient_pattern_type3_indirectly = item_value;
                            break;
                        }
                    case class_efficient_pattern.efficient_pattern_message:
                        {
                            efficient_pattern_message = item_value;
                            break;
                        }
                }

                // The name filter applies only to the item list; the switch above has already
                // captured the known fields.
                if (item_check == null || !System.Text.RegularExpressions.Regex.IsMatch(item_check, "^[A-Za-z0-9_]+$")) continue;

                item = item + "" + item_check + "" + (item_value ?? "").Replace("'", "''") + "";
            }

            // Drops the leading character of the joined list; if no pair passed the filter, item
            // is empty and Remove throws ArgumentOutOfRangeException.
            item = item.Remove(0, 1);

            efficient_pattern_type1_code = class_sql.fun_sqlInjection(efficient_pattern_type1_code).Trim();
            efficient_pattern_type1_code = efficient_pattern_type1_code.Replace("'", "");
            // The type code is cleaned by fun_sqlInjection, trimmed and stripped of quotes; a
            // failed fun_str_chk then ends the save with lang_1429 before any database work.
            if (!class_base.fun_str_chk(class_sql.fun_sqlInjection(efficient_pattern_type1_code).Replace("'", ""), "")) return class_web_lang.lang_1429;

            // Length limits come from class_base.int_2 for the type code and class_base.int_4 for
            // type2, each failing with its own message.
            if (class_base.fun_str_len(efficient_pattern_type1_code) < class_base.int_2) return class_web_lang.lang_1511;

            if (class_base.fun_str_len(efficient_pattern_type2) < class_base.int_4) return class_web_lang.lang_1582;

            // The posted type and value are kept only when the message matches
            // position_mybox_user; any other message forces same-content and replaces the value
            // with lang_332865.
            if (tormevo.class_base.str_chk(efficient_pattern_message, class_efficient_pattern_type.position_mybox_user))
            {
                if (efficient_pattern_type_id == class_efficient_pattern_type.efficient_pattern_type_specific_content)
                {
                    // For specific content the value must parse as an integer, and the parsed
                    // number lands in efficient_pattern_type2_days; otherwise the save returns
                    // lang_1668.
                    if (tormevo.class_base.str_chk(class_sql.fun_sqlInjection(efficient_pattern_value), "") || !int.TryParse(efficient_pattern_value, out efficient_pattern_type2_days))
                        return class_web_lang.lang_1668;
                }

                // A non-empty indirect setting overrides the type to same-content, but only after
                // the value check above has run.
                if (efficient_pattern_type3_indirectly != "")
                    efficient_pattern_type_id = class_efficient_pattern_type.efficient_pattern_type_same_content;
            }
            else
            {
                efficient_pattern_type_id = class_efficient_pattern_type.efficient_pattern_type_same_content;
                efficient_pattern_value = class_web_lang.lang_332865;
            }

            sql = new MSSQL();

            // A code of zero or less takes the new-record path, which replaces code before the
            // final writes.
            if (code <= 0)
            {
                string efficient_pattern_position = class_efficient_pattern_type.position_mybox_user;
                DataTable dt = sql.Select("" + efficient_pattern_id);
                if (dt.Rows.Count > 0)
                {
                    // The default position is replaced only when the first column of the first row
                    // is non-empty.
                    if (tormevo.class_base.get_string(dt.Rows[0][0]) != "")
                    {
                        efficient_pattern_position = tormevo.class_base.get_string(dt.Rows[0][0]);
                    }
                }

                // get_int turns the scalar result into the code that the final item and type
                // commands target.
                code = class_base.get_int(sql.ExecuteScalar("" + efficient_pattern_type1_code + "" + efficient_pattern_id + "" + efficient_pattern_position + "", class_efficient_pattern.efficient_pattern_id, false));

                string efficient_pattern_dates = "";
                // With no rows, date rows are written; otherwise the existing record is compared
                // and its value may be raised.
                if (sql.Select("" + efficient_pattern_type1_code + "").Rows.Count == 0)
                {
                    // Only specific content, display other items and show specific day put the
                    // value into the dates text; every other listed type leaves it empty, as does
                    // any type not listed.
                    switch (efficient_pattern_type_id)
                    {
                        case class_efficient_pattern_type.efficient_pattern_type_same_content:
                            {
                                efficient_pattern_dates = "";
                                break;
                            }
                        case class_efficient_pattern_type.efficient_pattern_type_specific_content:
                        case class_efficient_pattern_type.efficient_pattern_type_display_other_items:
                        case class_efficient_pattern_type.efficient_pattern_type_show_specific_day:
                            {
                                efficient_pattern_dates = "" + efficient_pattern_value + "";
                                break;
                            }
                        case class_efficient_pattern_type.efficient_pattern_type_show_a_certain_number_of_times_per_week:
                            {
                                efficient_pattern_dates = "";
                                break;
                            }
                        case class_efficient_pattern_type.efficient_pattern_type_show_monthly:
                            {
                                efficient_pattern_dates = "";
                                break;
                            }
                        case class_efficient_pattern_type.efficient_pattern_type_the_number_of_times_per_month:
                            {
                                efficient_pattern_dates = "";
                                break;
                            }
                        case class_efficient_pattern_type.efficient_pattern_type_holiday:
                            {
                                efficient_pattern_dates = "";
                                break;
                            }
                        case class_efficient_pattern_type.efficient_pattern_type_display_on_specific_days_of_the_week:
                            {
                                efficient_pattern_dates = "";
                                break;
                            }
                    }

                    int res_dates = sql.DoCommand("" + efficient_pattern_type1_code + "" + efficient_pattern_dates + "", false);
                    int res_dates2 = sql.DoCommand("" + efficient_pattern_type1_code + "" + efficient_pattern_dates + "", false);

                    // History entries are written only when an indirect setting was posted.
                    if (efficient_pattern_type3_indirectly != "")
                    {
                        class_member.fun_works_office_member_history("", class_efficient_pattern.efficient_pattern_id, "", efficient_pattern_type1_code, "", "", "");
                        class_member.fun_works_office_member_history("", class_efficient_pattern.efficient_pattern_id, class_member.efficient_pattern, class_efficient_pattern.efficient_pattern_type3_indirectly, "", "", "");
                    }
                }
                else
                {
                    DataTable dt_efficient_pattern = sql.Select("" + code);
                    // Rows[0] is read without a count check; a stored first column that differs
                    // from the posted type code ends the save with lang_246.
                    if (efficient_pattern_type1_code != tormevo.class_base.get_string(dt_efficient_pattern.Rows[0][0]))
                    {
                        return tormevo.class_web_lang.lang_246;
                    }

                    // The range test relies on the numeric order of the type constants, covering
                    // every id from specific content to show specific day inclusive.
                    if (efficient_pattern_type_id >= class_efficient_pattern_type.efficient_pattern_type_specific_content && efficient_pattern_type_id <= class_efficient_pattern_type.efficient_pattern_type_show_specific_day)
                    {
                        DataTable dt_value = sql.Select("" + efficient_pattern_type1_code + "");
                        if (dt_value.Rows.Count > 0)
                        {
                            // The stored value is only ever raised: stored 3 and posted 5 runs
                            // both updates, while posted 2 leaves it unchanged.
                            if (class_base.get_int(dt_value.Rows[0][class_efficient_pattern.efficient_pattern_value]) < class_base.get_int(efficient_pattern_value))
                            {
                                int res_value = sql.DoCommand("" + efficient_pattern_type1_code + "" + efficient_pattern_value + "", false);
                                int res_value2 = sql.DoCommand("" + efficient_pattern_type1_code + "" + efficient_pattern_value + "", false);
                            }
                        }
                        else
                        {
                            // No stored row ends the save with an empty string and skips the final
                            // item and type writes.
                            return "";
                        }
                    }
                }
            }
            else if (efficient_pattern_type_id >= class_efficient_pattern_type.efficient_pattern_type_specific_content && efficient_pattern_type_id <= class_efficient_pattern_type.efficient_pattern_type_show_specific_day)
            {
                // A record with a positive code goes through the same raise-only value check
                // without the new-record steps.
                DataTable dt_value = sql.Select("" + efficient_pattern_type1_code + "");
                if (dt_value.Rows.Count > 0)
                {
                    if (class_base.get_int(dt_value.Rows[0][class_efficient_pattern.efficient_pattern_value]) < class_base.get_int(efficient_pattern_value))
                    {
                        int res_value = sql.DoCommand("" + efficient_pattern_type1_code + "" + efficient_pattern_value + "", false);
                        int res_value2 = sql.DoCommand("" + efficient_pattern_type1_code + "" + efficient_pattern_value + "", false);
                    }
                }
                else
                {
                    return "";
                }
            }

            // Both final writes use code, which on the new-record path is the value returned by
            // ExecuteScalar.
            int res_item = sql.DoCommand("" + item + "" + code, false);
            int res_type = sql.DoCommand("" + efficient_pattern_type_id + "" + code, false);

            // The success placeholder is returned whatever the command result counts were.
            return "<%lang_edit_ok%>";
        }
    }
}
