/*
 * Turns delimited selection strings of field/value pieces into row data and item lists.
 * get_assign_unassign_list runs one query per distinct field. It fills a row table and a fixed
 * replacement table named "pk", then appends both to one string through Utility.AppendTable.
 * get_assign_unassign_prow parses an assign string and an unassign string the same way and
 * resolves each through MSSQL.Select2_assign_unassign. It then removes every unassigned item from
 * the assigned list, returns what is left and builds a where fragment through its out parameter.
 * Both methods are static and share no state; separators, offsets, field keys and SQL pieces all
 * come from @static.
 */
namespace TimeWork
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Services;
    using System.Web.UI;
    using System.Web.Configuration;

    /// <summary>
    /// Page_Load is empty, so everything this control does lies in its two static methods, which
    /// need no instance.
    /// </summary>
    public class wuc_assign_unassign_select2 : System.Web.UI.UserControl
    {
        #region Web Form Designer generated code
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region function
        /// <summary>
        /// Returns the replacement table followed by the row table, serialized into one string.
        /// Each returned query row whose PARENT matches a known key becomes one row of dt_prow.
        /// </summary>
        public static string get_assign_unassign_list(string data)
        {
            MSSQL m = new MSSQL();

            // Rows added below fill these columns in this order: code, special ratio, parent
            // title, name.
            DataTable dt_prow = new DataTable();
            DataColumn POS_CODE = dt_prow.Columns.Add("POS_CODE");
            DataColumn SPECIAL_RATIO = dt_prow.Columns.Add("SPECIAL_RATIO");
            DataColumn PARENT = dt_prow.Columns.Add("PARENT");
            DataColumn POS_NAME = dt_prow.Columns.Add("POS_NAME");
            // Fixed three-row lookup table whose first cell names a dt_prow column, with the other
            // cells taken from @static; its contents never depend on data.
            DataTable dt_prow_replace = new DataTable();
            dt_prow_replace.TableName = "pk";
            DataColumn POS_NAME_rp = dt_prow_replace.Columns.Add("POS_NAME");
            DataColumn POS_CODE_rp = dt_prow_replace.Columns.Add(@static.replace_code);
            DataColumn SPECIAL_RATIO_rp = dt_prow_replace.Columns.Add(@static.replace_ratio);
            DataColumn PARENT_rp = dt_prow_replace.Columns.Add(@static.replace_parent);
            dt_prow_replace.Rows.Clear();
            dt_prow_replace.Rows.Add(new object[] { "SPECIAL_RATIO", "", @static.ratio_replace_value, @static.replace_type });
            dt_prow_replace.Rows.Add(new object[] { "PARENT", @static.parent_replace_code, @static.parent_replace_value, @static.replace_type });
            dt_prow_replace.Rows.Add(new object[] { "POS_NAME", @static.name_replace_code, "", @static.replace_type });

            string list = "";
            // Empty input or the literal strings "undefined" and "null" still return both tables;
            // the row table then has its columns but no rows.
            if (data == "undefined" || data == "null" || data == "")
            {
                Utility.AppendTable(ref list, dt_prow_replace, @static.replace_table);
                Utility.AppendTable(ref list, dt_prow, @static.prow_table);
                return list;
            }

            // Pieces are keyed by field, so a repeated field is queried once with all its values
            // joined. For example, two pieces giving field F with values a and b leave F mapped to
            // a + null_sansserif_data + b.
            Dictionary<String, String> list_where = new Dictionary<String, String>();
            string[] w = data.Split(@static._spliter);
            for (int i = 0; i < w.Length; i++)
            {
                // Pieces shorter than define_where_length are dropped without notice. Field and
                // value are then cut at fixed offsets; the second Substring argument is a length,
                // not an end index.
                if (w[i].Length >= @static.define_where_length)
                {
                    string f = w[i].Substring(@static.where_cut_field_start, @static.where_cut_field_stop);
                    string v = w[i].Substring(@static.where_cut_value_start, @static.where_cut_value_stop);
                    if (list_where.ContainsKey(f))
                    {
                        list_where[f] = list_where[f] + @static.null_sansserif_data + v;
                    }
                    else
                    {
                        list_where.Add(f, v);
                    }
                }
            }

            
            // One query per distinct field. A field with no case in the switch leaves where empty
            // and is still queried.
            for (int i=0; i < list_where.Count; i++)
            {
                DataTable dt;
                string field = list_where.ElementAt(i).Key;
                string value = list_where.ElementAt(i).Value;
                string where = "";
                if (field != null)
                {
                    switch (field)
                    {
                        case @static.nation_code:
                            where = @static.where_nation_code;
                            break;
                        case @static.usage_id:
                            where = @static.where_usage_id;
                            break;
                        case @static.usage_all_code:
                            where = @static.where_usage_all_code;
                            break;
                        case @static.nation_id:
                            where = @static.where_nation_id;
                            break;
                        case @static.institute_id:
                            where = @static.where_institute_id;
                            break;
                        case @static.institute_code:
                            where = @static.where_institute_code;
                            break;
                        case @static.usage_all_id:
                            where = @static.where_usage_all_id;
                            break;
                        case @static.position_code:
                            where = @static.where_position_code;
                            break;
                    }
                }

                // position.sort_ID uses its own set of SQL pieces, and every other field uses the
                // general ones. Field, where fragment and value are joined into the SQL text as
                // they are.
                if (field == "position.sort_ID")
                {
                    dt = m.Select(@static.sql_select + field + @static.sql_sort_where + where + @static.sql_sort_value + value + @static.sql_sort_end);
                }
                else
                {
                    dt = m.Select(@static.sql_select + field + @static.sql_where + where + @static.sql_value + value + @static.sql_end);
                }

                // A null result ends the loop, so later fields are not queried, but the rows
                // gathered so far are still appended and returned.
                if (dt == null)
                {
                    break;
                }

                for (int dt_i = 0; dt_i < dt.Rows.Count; dt_i++)
                {
                    string parent = Convert.ToString(dt.Rows[dt_i]["PARENT"]);
                    // The row code is the PARENT value with the sort_ID column value appended; for
                    // example, parent P and sort value 7 give P7.
                    string code = parent + Convert.ToString(dt.Rows[dt_i][@static.sort_ID]);
                    string name = Convert.ToString(dt.Rows[dt_i]["POS_NAME"]);
                    if (parent == null)
                    {
                        continue;
                    }

                    // Only rows whose PARENT equals one of these keys are added. usage_id rows get
                    // the collective ratio and every other case gets nominative, each with the
                    // title constant for its parent.
                    switch (parent)
                    {
                        case @static.usage_id:
                            dt_prow.Rows.Add(new object[] { code, @static.collective, @static.title_usage_id, name });
                            break;
                        case @static.nation_id:
                            dt_prow.Rows.Add(new object[] { code, @static.nominative, @static.title_nation_id, name });
                            break;
                        case @static.nation_code:
                            dt_prow.Rows.Add(new object[] { code, @static.nominative, @static.title_nation_code, name });
                            break;
                        case @static.institute_code:
                            dt_prow.Rows.Add(new object[] { code, @static.nominative, @static.title_institute_code, name });
                            break;
                        case @static.usage_all_code:
                            dt_prow.Rows.Add(new object[] { code, @static.nominative, @static.title_usage_all_code, name });
                            break;
                        case @static.institute_id:
                            dt_prow.Rows.Add(new object[] { code, @static.nominative, @static.title_institute_id, name });
                            break;
                        case @static.usage_all_id:
                            dt_prow.Rows.Add(new object[] { code, @static.nominative, @static.title_usage_all_id, name });
                            break;
                    }
                }
            }
            // Same append order as the empty-input path: replacement table first, then rows.
            Utility.AppendTable(ref list, dt_prow_replace, @static.replace_table);
            Utility.AppendTable(ref list, dt_prow, @static.prow_table);

            return list;


        }

        /// <summary>
        /// Returns the assigned items minus any that also appear among the unassigned ones, or
        /// dbnull when none remain. When assign is "undefined", where_prow receives where_all_prow;
        /// otherwise it receives the result wrapped in where_sansserif_bracket and
        /// bracket_sansserif_data.
        /// </summary>
        public static string get_assign_unassign_prow(string assign, string unassign, out string where_prow)
        {
            where_prow = "";
            MSSQL m = new MSSQL();
            // Both lists start as a lone null_sansserif_data. That value survives whenever a side
            // is skipped, for example when assign is "undefined" and unassign is nonempty.
            string assign_main = @static.null_sansserif_data, unassign_main = @static.null_sansserif_data;

            // assign "undefined" selects everything through where_all_prow. With nothing to
            // unassign, the method returns dbnull at once and where_prow keeps where_all_prow.
            if (assign == "undefined")
            {
                where_prow = @static.where_all_prow;
                if (unassign == "")
                {
                    return @static.dbnull;
                }
            }
            else
            {
                Dictionary<String, String> list_where = new Dictionary<String, String>();
                // Same parsing as in get_assign_unassign_list: pieces are cut at fixed offsets,
                // short ones are dropped, and repeated fields are merged with null_sansserif_data.
                string[] w = assign.Split(@static._spliter);
                for (int i = 0; i < w.Length; i++)
                {
                    if (w[i].Length >= @static.define_where_length)
                    {
                        string f = w[i].Substring(@static.where_cut_field_start, @static.where_cut_field_stop);
                        string v = w[i].Substring(@static.where_cut_value_start, @static.where_cut_value_stop);
                        if (list_where.ContainsKey(f))
                        {
                            list_where[f] = list_where[f] + @static.null_sansserif_data + v;
                        }
                        else
                        {
                            list_where.Add(f, v);
                        }
                    }
                }

                assign_main = "";
                string _nation_id = "";
                string _person_code = "";
                string _institute_id = "";
                string _institute_code = "";
                string _usageall_code = "";
                string _usageall_id = "";
                // Maps each known key onto one argument of Select2_assign_unassign. usage_id fills
                // the main list and nation_code goes to _person_code. Other keys are ignored, and
                // keys absent from assign stay empty strings.
                for (int i=0; i < list_where.Count; i++)
                {
                    if (list_where.ElementAt(i).Key != null)
                    {
                        switch (list_where.ElementAt(i).Key)
                        {
                            case @static.usage_id:
                                assign_main = list_where.ElementAt(i).Value;
                                break;

                            case @static.nation_id:
                                _nation_id = list_where.ElementAt(i).Value;
                                break;

                            case @static.nation_code:
                                _person_code = list_where.ElementAt(i).Value;
                                break;

                            case @static.institute_id:
                                _institute_id = list_where.ElementAt(i).Value;
                                break;

                            case @static.institute_code:
                                _institute_code = list_where.ElementAt(i).Value;
                                break;

                            case @static.usage_all_code:
                                _usageall_code = list_where.ElementAt(i).Value;
                                break;

                            case @static.usage_all_id:
                                _usageall_id = list_where.ElementAt(i).Value;
                                break;
                        }
                    }
                }

                // Only the entry stored under @static._error in the returned collection is kept,
                // and it replaces assign_main. This call differs from the unassign call only in
                // its first flag, which is true here.
                assign_main = MSSQL.Select2_assign_unassign(assign_main, _nation_id, _person_code, _institute_id, _institute_code, _usageall_code, _usageall_id, true, true, "")[@static._error];

            }

            // An empty unassign leaves unassign_main as the lone null_sansserif_data set above, so
            // the removal loop below finds nothing real to remove.
            if (unassign != "")
            {
                Dictionary<String, String> list_where = new Dictionary<String, String>();
                string[] w = unassign.Split(@static._spliter);
                for (int i = 0; i < w.Length; i++)
                {
                    if (w[i].Length >= @static.define_where_length)
                    {
                        string f = w[i].Substring(@static.where_cut_field_start, @static.where_cut_field_stop);
                        string v = w[i].Substring(@static.where_cut_value_start, @static.where_cut_value_stop);
                        if (list_where.ContainsKey(f))
                        {
                            list_where[f] = list_where[f] + @static.null_sansserif_data + v;
                        }
                        else
                        {
                            list_where.Add(f, v);
                        }
                    }
                }

                unassign_main = "";
                string _nation_id = "";
                string _person_code = "";
                string _institute_id = "";
                string _institute_code = "";
                string _usageall_code = "";
                string _usageall_id = "";
                for (int i=0; i < list_where.Count; i++)
                {
                    if (list_where.ElementAt(i).Key != null)
                    {
                        switch (list_where.ElementAt(i).Key)
                        {
                            case @static.usage_id:
                                unassign_main = list_where.ElementAt(i).Value;
                                break;

                            case @static.nation_id:
                                _nation_id = list_where.ElementAt(i).Value;
                                break;

                            case @static.nation_code:
                                _person_code = list_where.ElementAt(i).Value;
                                break;

                            case @static.institute_id:
                                _institute_id = list_where.ElementAt(i).Value;
                                break;

                            case @static.institute_code:
                                _institute_code = list_where.ElementAt(i).Value;
                                break;

                            case @static.usage_all_code:
                                _usageall_code = list_where.ElementAt(i).Value;
                                break;

                            case @static.usage_all_id:
                                _usageall_id = list_where.ElementAt(i).Value;
                                break;
                        }
                    }
                }

                // Same arguments as the assign call except the first flag, false here; the entry
                // under @static._error becomes the unassigned list.
                unassign_main = MSSQL.Select2_assign_unassign(unassign_main, _nation_id, _person_code, _institute_id, _institute_code, _usageall_code, _usageall_id, false, true, "")[@static._error];

            }

            // Each unassigned item is removed from assign_main by whole-item match, because both
            // the list and the item are padded with null_sansserif_data. With a one-character
            // delimiter D, removing 2 from 12D3 finds no D2D in D12D3D. Removing 12 turns D12D3D
            // into D3D, and stripping one delimiter from each end leaves 3. When nothing lies
            // between the outer delimiters, the list becomes empty.
            string[] replace_prow = unassign_main.Split(@static._spliter);
            for (int i=0; i < replace_prow.Length; i++)
            {
                if ((@static.null_sansserif_data + assign_main + @static.null_sansserif_data).Contains(@static.null_sansserif_data + replace_prow[i] + @static.null_sansserif_data))
                {
                    string padded = (@static.null_sansserif_data + assign_main + @static.null_sansserif_data).Replace(@static.null_sansserif_data + replace_prow[i] + @static.null_sansserif_data, @static.null_sansserif_data);
                    assign_main = padded.Length > 2 * @static.null_sansserif_data.Length ? padded.Substring(@static.null_sansserif_data.Length, padded.Length - 2 * @static.null_sansserif_data.Length) : "";
                }
            }

            // An empty list is replaced by dbnull before it is wrapped into where_prow or
            // returned.
            if (assign_main == "")
            {

                assign_main = @static.dbnull;
            }

            // When assign was "undefined", where_prow keeps where_all_prow rather than a clause
            // built from the list.
            if (assign != "undefined")
                where_prow = (@static.where_sansserif_bracket) + assign_main + (@static.bracket_sansserif_data);

            
            return assign_main;
        }

        #endregion
    }
}
