/*
 * An ASP.NET page lets a user edit a rotating shift pattern through static WebMethods called from
 * client script. Page_Load only emits a startup script. load returns HTML table rows for a new or
 * stored pattern, walking one row per cycle day. Other methods return workgroup shift markup, a
 * shift name and a free-day calendar. save parses a key/value payload, validates it, rejects a
 * title already used in the workgroup, inserts a record for a new pattern, then writes every
 * per-day column in one update, passing each string value through sql_text first.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Common;
using System.Data.SqlClient;

namespace TimeWork
{
    public class page_rotatory : System.Web.UI.Page
    {
        /// <summary>
        /// The script text is the begin constant, the page id and the end constant, joined in that
        /// order.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            javascript_stp.stp_javascript_run(javascript_stp.str_rotatory_begin + javascript_stp.get_page_id(this) + javascript_stp.str_rotatory_end);
        }

        /// <summary>
        /// Returns eight slots: [0] name, [1] start date, [2] title, [3] table-row HTML, [4]
        /// workgroup shift markup, [5] and [6] translated menu captions, [7] workgroup id. A new
        /// pattern gets a default name and the zero string as title, while a stored one gets an
        /// empty name and its stored title.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code, int wgid)
        {
            string[] x = new string[8];
            MSSQL ms = new MSSQL();
            string sql = "";
            if (code == (int)op_tools_rotatory.unknown)
            {
                x[0] = cls_tools.tools_rotatory_default_name;
                // Keeps the first 8 characters of the current date and appends the first-day
                // constant, so a new pattern starts from that derived date.
                x[1] = cls_date.get_date_now().Substring(0, 8) + cls_tools.tools_first_day_of_month;
                x[2] = cls_str.str_zero;

                // Although named sql, this variable collects HTML markup in this method.
                sql += cls_tools.tools_tr_begin;
                sql += cls_tools.tools_td_begin + x[1] + cls_tools.tools_td_end;
                sql += cls_tools.tools_td_begin + cls_date.get_day_name(x[1]) + cls_tools.tools_td_end;
                // One empty cell for the "all" column, then eight cells for day columns 0 to 7,
                // the same layout the stored-pattern loop produces.
                sql += cls_tools.tools_rotatory_empty_cell_all;
                sql += cls_tools.tools_rotatory_empty_cell_0;
                sql += cls_tools.tools_rotatory_empty_cell_1;
                sql += cls_tools.tools_rotatory_empty_cell_2;
                sql += cls_tools.tools_rotatory_empty_cell_3;
                sql += cls_tools.tools_rotatory_empty_cell_4;
                sql += cls_tools.tools_rotatory_empty_cell_5;
                sql += cls_tools.tools_rotatory_empty_cell_6;
                sql += cls_tools.tools_rotatory_empty_cell_7;
                sql += cls_tools.tools_tr_end;
                x[3] = sql;
            }
            else
            {
                // دیتای تمام شیفت ها
                DataTable dt = ms.Select(str_fn.tools_sql_select_all_shift);

                // دیتای این ابزار
                DataTable dt_tools = ms.Select(str_fn.tools_sql_select_shift_from_tbl_shifttools + code.ToString());
                // Only the first row is read, so a code that matches no record makes Rows[0]
                // throw.
                string date_start = dt_tools.Rows[0][cls_tools.tools_date_start].ToString();
                // Each data column holds a list split on chr_double_point. Index il selects the
                // entry for one cycle position, so all nine lists need at least num_cycle + 1
                // entries.
                string[] shift_all = dt_tools.Rows[0][cls_tools.tools_data_all].ToString().Split(cls_tools.chr_double_point);
                string[] shift_data_0 = dt_tools.Rows[0][cls_tools.tools_data_0].ToString().Split(cls_tools.chr_double_point);
                string[] shift_data_1 = dt_tools.Rows[0][cls_tools.tools_data_1].ToString().Split(cls_tools.chr_double_point);
                string[] shift_data_2 = dt_tools.Rows[0][cls_tools.tools_data_2].ToString().Split(cls_tools.chr_double_point);
                string[] shift_data_3 = dt_tools.Rows[0][cls_tools.tools_data_3].ToString().Split(cls_tools.chr_double_point);
                string[] shift_data_4 = dt_tools.Rows[0][cls_tools.tools_data_4].ToString().Split(cls_tools.chr_double_point);
                string[] shift_data_5 = dt_tools.Rows[0][cls_tools.tools_data_5].ToString().Split(cls_tools.chr_double_point);
                string[] shift_data_6 = dt_tools.Rows[0][cls_tools.tools_data_6].ToString().Split(cls_tools.chr_double_point);
                string[] shift_data_7 = dt_tools.Rows[0][cls_tools.tools_data_7].ToString().Split(cls_tools.chr_double_point);

                x[0] = "";
                x[1] = date_start;
                x[2] = convert_str.get_dt_first_value(dt_tools, cls_tools.tools_title);

                int il = 0;
                // The bound is inclusive, so num_cycle = 6 gives il = 0..6, which is seven rows.
                while (il <= convert_str.get_i_text(dt_tools.Rows[0][cls_tools.tools_num_cycle].ToString()))
                {
                    string shift_code = shift_all[il];

                    // Filters the all-shifts table loaded once above, instead of querying per row.
                    DataRow[] dr_shift = dt.Select(cls_tools.tools_where_code + shift_code);
                    // Fallback label shown when no shift has this code.
                    string shift_name = cls_tools.tools_unknown_shift_begin + shift_code + cls_tools.tools_unknown_shift_end;

                    if (dr_shift.Length != 0)
                    {
                        shift_name = dr_shift[0][cls_tools.tools_name].ToString();
                        string shift_color = dr_shift[0][cls_tools.tools_color].ToString();
                        // Adds a square glyph coloured with the shift's colour value as a hex
                        // code.
                        shift_name = shift_name + " <span style='font-weight:bold; color:#" + shift_color + "'>&#9641;</span>";

                        // A shift owned by another workgroup is tagged, except for the zero code.
                        if (dr_shift[0][cls_tools.tools_shift_wgid].ToString() != wgid.ToString())
                        {
                            if (shift_code != cls_str.str_zero)
                            {
                                shift_name = shift_name + cls_tools.tools_other_workgroup;
                            }
                        }
                    }

                    sql += cls_tools.tools_tr_begin;
                    sql += cls_tools.tools_td_begin + date_start + cls_tools.tools_td_end;
                    sql += cls_tools.tools_td_begin + cls_date.get_day_name(date_start) + cls_tools.tools_td_end;

                    // The code and label are wrapped in the literal marker texts "num_all",
                    // "select_shift" and "num_end".
                    string[] row = new string[6];
                    row[0] = sql;
                    row[1] = "num_all";
                    row[2] = shift_code;
                    row[3] = "select_shift";
                    row[4] = shift_name;
                    row[5] = "num_end";
                    sql = string.Concat(row);

                    // Day columns run 0 to 7 inclusive, which makes eight cells, each taken from
                    // shift_data_N[il].
                    for (int day = 0; day <= 7; day += 1)
                    {
                        string day_shift = "";
                        switch (day)
                        {
                            case 0:
                                day_shift = shift_data_0[il];
                                break;
                            case 1:
                                day_shift = shift_data_1[il];
                                break;
                            case 2:
                                day_shift = shift_data_2[il];
                                break;
                            case 3:
                                day_shift = shift_data_3[il];
                                break;
                            case 4:
                                day_shift = shift_data_4[il];
                                break;
                            case 5:
                                day_shift = shift_data_5[il];
                                break;
                            case 6:
                                day_shift = shift_data_6[il];
                                break;
                            case 7:
                                day_shift = shift_data_7[il];
                                break;
                        }

                        // A filled cell is written only when the value is neither the no-shift
                        // marker nor empty. Then continue skips the empty-cell append below, and
                        // every other case falls through to it.
                        if (day_shift != cls_tools.tools_no_shift)
                        {
                            if (day_shift != "")
                            {
                                DataRow[] dr_day_shift = dt.Select(cls_tools.tools_where_code + day_shift);
                                // The per-day cell shows only a name or the unknown label, with no
                                // colour glyph or workgroup tag.
                                string day_shift_name = dr_day_shift.Length != 0 ? dr_day_shift[0][cls_tools.tools_name].ToString() : cls_tools.tools_unknown_shift_begin + day_shift + cls_tools.tools_unknown_shift_end;

                                string[] cell = new string[8];
                                cell[0] = sql;
                                cell[1] = cls_tools.tools_day_cell_begin;
                                cell[2] = day.ToString();
                                cell[3] = cls_tools.tools_day_cell_middle;
                                cell[4] = day_shift;
                                cell[5] = "select_shift";
                                cell[6] = day_shift_name;
                                cell[7] = "num_end";
                                sql = string.Concat(cell);
                                continue;
                            }
                        }

                        sql = sql + cls_tools.tools_day_cell_begin + day.ToString() + cls_tools.tools_day_cell_empty_end;
                    }

                    sql += cls_tools.tools_tr_end;
                    // Each row advances one day, so the dates run consecutively from the stored
                    // start date.
                    date_start = cls_date.get_next_day(date_start);
                    il += 1;
                }

                x[3] = sql;
                // The stored workgroup replaces the argument, so slots [4] and [7] follow the
                // pattern's own workgroup.
                wgid = convert_str.get_i_text(dt_tools.Rows[0][cls_tools.tools_wgid].ToString());
                dt.Dispose();
                dt_tools.Dispose();
            }
            sql = cls_shift.get_shift_workgroup(wgid, false, false);
            // Swaps the main-page script reference for the rotatory one in the returned markup.
            x[4] = sql.Replace(cls_tools.tools_js_main, cls_tools.tools_js_rotatory);
            x[5] = cls_language.fn_translation(cls_tools.menu_shift_wizard);
            x[6] = cls_language.fn_translation(cls_tools.menu_shift_wizard_free_days);
            x[7] = wgid.ToString();

            return x;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_shift_workgroup(int code)
        {
            // Uses the same false, false flags as load.
            return cls_shift.get_shift_workgroup(code, false, false);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_shift_name(int code)
        {
            // Returns the entry keyed by the shift code.
            return cls_shift.dic_all_shift[code];
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_freeday(string date, int cnt)
        {
            // The left arrow calls go_date_next and the right arrow calls go_date_previous around
            // the shown date. The month's day grid with checkboxes and shift combos follows, and
            // the whole string is translated at once.
            string[] x = new string[5];
            x[0] = "<img alt='' src='../../css/images/calendar/arrow_left_2.png' id='img_next_year' onclick=\"win_main.go_date_next();\" style='cursor: pointer;' /> ";
            x[1] = date;
            x[2] = " <img alt='' src='../../css/images/calendar/arrow_right_2.png' id='img_previous_year' onclick=\"win_main.go_date_previous();\" style='cursor: pointer;' /><br />";
            x[3] = cls_date.get_days_in_one_month_selected_with_checkbox_and_combo_shift(date, cnt);
            x[4] = cls_str.str_item_end;
            return cls_language.fn_translation(string.Concat(x));
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int code, int wgid, string data, string data_all, string data_0, string data_1,
            string data_2, string data_3, string data_4, string data_5, string data_6, string data_7)
        {
            // The payload is parsed into key/value pairs.
            wfnc.array_struct[] ar = convert_str.fn_convert_string_to_array(data);

            // num_str2 takes the name value, name_shift_week the num_cycle value and funcname the
            // date_start value.
            string num_str2 = "", funcname = "", sql_fn = "", name_shift_week = "";

            for (int i = 0; i < ar.Length; i++)
            {
                string key = ar[i].str1;
                if (key == cls_tools.tools_name)
                {
                    num_str2 = ar[i].str2.Replace(cls_str.chr_replace_from, cls_str.chr_replace_to);
                }
                else if (key == cls_tools.tools_num_cycle)
                {
                    name_shift_week = ar[i].str2;
                }
                else if (key == cls_tools.tools_date_start)
                {
                    // A start date that fails the character check returns an error before any
                    // database work.
                    if (cls_shift.is_equal_sql_for_prevent_entry_characters1(ar[i].str2) == false)
                    {
                        return "متن وارد شده نادرست است";
                    }

                    funcname = ar[i].str2;
                }

                // Every key of letters, digits or underscores is added to sql_fn as an item with
                // its quoted value, including keys handled above. Other keys are dropped silently.
                if (is_sql_name(ar[i].str1))
                {
                    sql_fn += cls_str.str_item_begin + ar[i].str1 + cls_str.str_item_middle + sql_text(ar[i].str2) + cls_str.str_item_end;
                }
            }

            // A cycle count that is empty or the zero string is rejected.
            if (name_shift_week == "" || name_shift_week == cls_str.str_zero)
            {
                return "شیفت های روز های هفته وجود ندارد";
            }

            // A name that is blank once spaces are removed is rejected.
            if (num_str2.Replace(cls_str.str_space, "") == "")
            {
                return "شیفت های روز های هفته بدون وجود ندارد";
            }

            // A new pattern reaches the insert only when op_tools_rotatory.unknown is non-zero,
            // since a zero code returns here.
            if (wgid == 0 || code == 0)
            {
                return cls_doc.str_not_save_data;
            }

            MSSQL ms = new MSSQL();

            string q = "";
            // An existing pattern is left out of the duplicate-title query, so it can be saved
            // again under its own title within the workgroup.
            if (code != (int)op_tools_rotatory.unknown)
            {
                q = " and [code] <> " + code.ToString();
            }

            // بررسی نام تکراری 
            if (ms.Select(str_fn.tools_sql_select_name_from_tbl_shifttools + sql_text(num_str2) + str_fn.tools_sql_and_wgid + wgid.ToString() + q).Rows.Count != 0)
            {
                return "عنوان وارد شده از قبل وجود دارد";
            }

            // The new row stores wgid, name, start date and cycle count. ExecuteScalar returns its
            // code column, which becomes the target of the update below.
            if (code == (int)op_tools_rotatory.unknown)
            {
                // ثبت نام دسته بندی جدید
                string sqlinsert = str_fn.tools_sql_insert_into_tbl_shifttools + wgid.ToString() + cls_str.get_str_delimiter() + sql_text(num_str2) + cls_str.get_str_delimiter() + sql_text(funcname) + cls_str.get_str_delimiter() + sql_text(name_shift_week) + str_fn.tools_sql_insert_end;
                code = convert_str.get_i_text(ms.ExecuteScalar(sqlinsert, cls_tools.tools_code, true));
            }

            // همه موارد را در جدول هر شیفت در جدول ثبت میکنیم
            string[] sql_update = new string[23];
            // The 23 pieces are joined with no separators, so each str_fn constant must carry its
            // own SQL punctuation. The order is the function prefix, wgid, the sql_fn items, each
            // data column name with its quoted value, then the where clause and code.
            sql_update[0] = str_fn.Sql_Fn_void_rotatory_shift_update;
            sql_update[1] = wgid.ToString();
            sql_update[2] = sql_fn;
            sql_update[3] = str_fn.str_update_data_all;
            sql_update[4] = sql_text(data_all);
            sql_update[5] = str_fn.str_update_data_0;
            sql_update[6] = sql_text(data_0);
            sql_update[7] = str_fn.str_update_data_1;
            sql_update[8] = sql_text(data_1);
            sql_update[9] = str_fn.str_update_data_2;
            sql_update[10] = sql_text(data_2);
            sql_update[11] = str_fn.str_update_data_3;
            sql_update[12] = sql_text(data_3);
            sql_update[13] = str_fn.str_update_data_4;
            sql_update[14] = sql_text(data_4);
            sql_update[15] = str_fn.str_update_data_5;
            sql_update[16] = sql_text(data_5);
            sql_update[17] = str_fn.str_update_data_6;
            sql_update[18] = sql_text(data_6);
            sql_update[19] = str_fn.str_update_data_7;
            sql_update[20] = sql_text(data_7);
            sql_update[21] = str_fn.str_update_where_code;
            sql_update[22] = code.ToString();
            int ret = ms.DoCommand(string.Concat(sql_update), true);

            return cls_doc.str_save_data;
        }

        private static string sql_text(string value)
        {
            // Doubles single quotes so the value stays inside a quoted SQL literal, turning it's
            // into it''s. Null passes through and joins as empty.
            return value == null ? value : value.Replace("'", "''");
        }

        private static bool is_sql_name(string value)
        {
            // "date_start" passes and "a b" fails. char.IsLetterOrDigit also accepts non-Latin
            // letters.
            return !string.IsNullOrEmpty(value) && value.All(ch => char.IsLetterOrDigit(ch) || ch == '_');
        }
    }
}
