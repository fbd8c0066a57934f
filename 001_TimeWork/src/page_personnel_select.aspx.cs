/*
 * Serves a personnel-picker page through two web methods that return lists of personnel as JSON
 * strings. `load` fills the picker's tabs: people in the caller's sections, deleted and active
 * people, two flagged groups, and the section table. `selecting` narrows the personnel list by
 * section, position, work group, employment, rotation and group, each matched against today's
 * `Mas_PDay` rows. It returns the chosen people's `mGuid` values as a comma list.
 * `select_section_prow` supplies the ids a request may reach, and `sql_in_list` checks every list
 * the client sends before it enters SQL text. `get_prow_from_objects` parses a prefixed token
 * string into those lists and reuses `selecting`.
 */
using System;
using System.Web.Services;
using System.Data;
using System.Globalization;

namespace TimeWork
{
    public class page_personnel_select : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The label passed to `Check_Auth` joins a fixed page title with this page's
            // app-relative path, so each page gets its own label.
            MyFunctions.Check_Auth("اطلاعات پایه پرسنل - انتخاب (" + AppRelativeVirtualPath + ")");
        }



        [WebMethod(EnableSession = true)]
        public static string[] load(bool all, string sub_system)
        {
            // Thirteen slots, filled as option/data pairs plus one plain string. Slots 0–1 hold
            // people in reach, 2 the sub-system string, 3–4 deleted people, 5–6 active people, 7–8
            // and 9–10 the two flagged sets, and 11–12 the sections.
            string[] result = new string[13];

            MSSQL db = new MSSQL();
            // Today's Gregorian date converted to the Persian calendar. It is used both as the day
            // window for `select_section_prow` and as the end-of-work cutoff below.
            string this_date = CalendarConvertor.GregorianToPersian(DateTime.Now);
            // Gives a comma list of person ids that have a `Mas_PDay` row today, or the word
            // `null` when none do. Either form fits inside an SQL `in (...)`.
            string sub_system_str = select_section_prow(this_date, this_date, "", sub_system).Replace("mid", "mGuid");
            // The `Work` sub-system asks only for read access, and every other value asks for
            // write access. `select_section_prow` makes the same split.
            if (sub_system == "Work")
            {
                sub_system_str = sub_system_str + "," + user.get_sql_where_section(user.access_kind.read);
            }
            else
            {
                sub_system_str = sub_system_str + "," + user.get_sql_where_section(user.access_kind.write);
            }


            DataTable dt_personel = new DataTable();
            if (all)
            {
                // With `all` set, people whose work has ended are kept as well.
                dt_personel = db.Select("select * from personel_data where mid in (" + sub_system_str + ") order by mId asc");
            }
            else
            {
                if (this_date == "" || this_date == null) { this_date = CalendarConvertor.GregorianToPersian(DateTime.Now); }

                // Keeps people with no end date, or whose end date compares as a string at or
                // after the first seven characters of today's Persian date.
                dt_personel = db.Select("select * from personel_data where mid in (" + sub_system_str + ") and (end_work_date is null or end_work_date >= '" +
                    this_date.Substring(0, 7) + "') order by mId asc");
            }



            // The option table describes the columns of the matching data table for the client.
            // Each row holds a field name, a caption, a query kind and a kind flag.
            DataTable dt_option = new DataTable();
            dt_option.TableName = "option";

            dt_option.Columns.Add("Label");
            dt_option.Columns.Add("Count");
            dt_option.Columns.Add("Query");
            dt_option.Columns.Add("Kind");

            dt_option.Rows.Add("mid", "همه پرسنل", "personel", "1");
            dt_option.Rows.Add("name", "نام", "", "1");

            Javascript.DataTableToJsonObj(ref result[0], dt_option, "option");
            Javascript.DataTableToJsonObj(ref result[1], dt_personel, "data");
            result[2] = MyFunctions.sub_system_str(0, "", sub_system);

            // The remaining slots ignore the section reach computed above and read whole tables.
            dt_personel = db.Select("select * from personel_data where IsDeleted = 1");
            dt_option.Rows.Clear();
            dt_option.Rows.Add("Label", "پرسنل", "", "1");
            Javascript.DataTableToJsonObj(ref result[3], dt_option, "option");
            Javascript.DataTableToJsonObj(ref result[4], dt_personel, "data");


            dt_personel = db.Select("select * from personel_data where IsDeleted = 0");
            dt_option.Rows.Clear();
            dt_option.Rows.Add("Label", "پرسنل", "", "1");
            Javascript.DataTableToJsonObj(ref result[5], dt_option, "option");
            Javascript.DataTableToJsonObj(ref result[6], dt_personel, "data");


            // `dt_option` is not cleared here or before slot 9. Slots 7 and 9 reuse the single
            // `Label` row set just above.
            dt_personel = db.Select("select * from personel_data where Is_Return_Child = 1");
            Javascript.DataTableToJsonObj(ref result[7], dt_option, "option");
            Javascript.DataTableToJsonObj(ref result[8], dt_personel, "data");

            dt_personel = db.Select("select * from personel_data where Is_Merit_Child = 1");
            Javascript.DataTableToJsonObj(ref result[9], dt_option, "option");
            Javascript.DataTableToJsonObj(ref result[10], dt_personel, "data");


            dt_personel = db.Select("select * from Mas_Section order by SectionCode");
            dt_option.Rows.Clear();
            // The section tab sends two option rows, both with query kind `code`.
            dt_option.Rows.Add("Label", "پرسنل", "code", "1");
            dt_option.Rows.Add("section", "واحد", "code", "1");
            Javascript.DataTableToJsonObj(ref result[11], dt_option, "option");
            Javascript.DataTableToJsonObj(ref result[12], dt_personel, "data");

            return result;
        }



        /// <summary>
        /// Collects the ids of people who have a non-deleted `Mas_PDay` row between `sdate` and
        /// `edate`, limited by the sub-system access string. An empty date falls back to today, and
        /// an empty end date falls back to the start date. In lite mode it reads `personel_money`
        /// rows with `work_place = 1` instead. With ids 5 and 9 found, it returns `5,9`.
        /// </summary>
        public static string select_section_prow(string sdate, string edate, string section_id, string sub_system)
        {
            if (sdate == "" || sdate == null) { sdate = CalendarConvertor.GregorianToPersian(DateTime.Now); }
            if (edate == "" || edate == null) { edate = sdate; }


            MSSQL db = new MSSQL();
            // A section id of `0` means no section filter, so it is cleared before validation.
            if (section_id == "0") { section_id = ""; }
            // A bad item makes `sql_in_list` throw an `ArgumentException`, which aborts the whole
            // call.
            if (section_id != null && section_id != "") { section_id = sql_in_list(section_id); }

            DataTable dt_prow;
            string sub_system_str = "";
            if (sub_system == "Work")
            {
                sub_system_str = MyFunctions.sub_system_str(user.access_kind.read);
            }
            else
            {
                sub_system_str = MyFunctions.sub_system_str(user.access_kind.write);
            }


            if (system.option.app_lite)
            {
                if (section_id != "")
                {
                    if (section_id != "0") { section_id = " and section_id in (" + section_id + ") "; }
                }

                // In lite mode the date window and access string are not applied; only the section
                // filter and `work_place = 1` narrow the rows.
                dt_prow = db.Select("select mid_pid as mid from personel_money where work_place = 1" + section_id + " order by mid_pid asc");
            }
            else
            {
                if (section_id != "") { section_id = "and SectionId in (" + section_id + ")"; }

                // Quotes in the dates are doubled before they go into the SQL literals.
                dt_prow = db.Select(
                        "select TypeId AS mid from Mas_PDay where IsDeleted = 0 and workdate <= '" + edate.Replace("'", "''") + "' and workdate >= '" + sdate.Replace("'", "''") + "' and (" +
                        sub_system_str + ") " +
                        section_id
                        );
            }



            string prow = "";
            for (int x = 0; x < dt_prow.Rows.Count; x++)
            {
                prow = prow + "," + dt_prow.Rows[x]["mid"].ToString();
            }

            // Drops the leading comma that the loop puts before the first id.
            if (prow != "") { prow = prow.Remove(0, 1); }
            // When no row is found the method returns `null`, so a later `in (null)` matches
            // nothing instead of making invalid SQL.
            if (prow == "") { prow = "null"; }


            return prow;
        }

        /// <summary>
        /// Checks each comma-separated item and rebuilds the list for an SQL `in (...)`. A number
        /// or the word `null` passes through trimmed. A single-quoted string has its inner quotes
        /// normalised and then doubled. Anything else, an empty item included, throws. For example,
        /// `1, 2.5,'a''b',null` becomes `1,2.5,'a''b',null`, while `1,,2` throws.
        /// </summary>
        private static string sql_in_list(string list)
        {
            string[] items = list.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                decimal number;
                // The invariant culture makes `.` the only decimal point. The Integer style also
                // lets a leading sign through.
                if (decimal.TryParse(item, NumberStyles.Integer | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number) ||
                    string.Equals(item, "null", StringComparison.OrdinalIgnoreCase))
                {
                    items[i] = item;
                }
                else if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                {
                    // Turning `''` back into `'` first and then doubling every quote keeps an
                    // already-escaped value from being doubled twice.
                    items[i] = "'" + item.Substring(1, item.Length - 2).Replace("''", "'").Replace("'", "''") + "'";
                }
                else
                {
                    throw new ArgumentException("Invalid list value.", "list");
                }
            }
            return string.Join(",", items);
        }

        [WebMethod(EnableSession = true)]
        public static string[] selecting(string prows, string sections, string positions, string workgroups, string employments, string rotatorys, string groups, bool or,
                                         bool other_section = false, string sub_system = "")
        {
            int ir;
            string mid_list = "";
            string query_str = "";
            MSSQL db = new MSSQL();
            DataTable dt = new DataTable();
            db.GetUserSection();
            string top_str = "top " + system.option.cnt_personel.ToString() + " ";

            // The value `null` is left as it is because it is handled on its own below.
            if (prows != null && prows != "" && prows != "null") { prows = sql_in_list(prows); }
            if (sections != null && sections != "") { sections = sql_in_list(sections); }
            if (positions != null && positions != "") { positions = sql_in_list(positions); }
            if (workgroups != null && workgroups != "") { workgroups = sql_in_list(workgroups); }
            if (employments != null && employments != "") { employments = sql_in_list(employments); }
            if (rotatorys != null && rotatorys != "") { rotatorys = sql_in_list(rotatorys); }
            if (groups != null && groups != "") { groups = sql_in_list(groups); }


            // The date window is always today alone, whatever the client sends.
            string sdate = CalendarConvertor.GregorianToPersian(DateTime.Now);
            string edate = sdate;
            string section_prow = select_section_prow(sdate, edate, "", sub_system);


            if (workgroups != "")
            {
                dt = db.Select("select TypeId from Mas_PDay where WorkGroup in (" + workgroups + ") and workdate <= '" + edate + "' and workdate >= '" + sdate +
                    "' and TypeId in (" + section_prow + ")");
                if (dt.Rows.Count != 0)
                {
                    for (ir = 0; ir < dt.Rows.Count; ir++)
                    {
                        mid_list = mid_list + "," + dt.Rows[ir][0].ToString();
                    }
                }
                if (mid_list.Length > 0)
                {
                    if (or)
                    {
                        query_str = query_str + mid_list;
                    }
                    else
                    {
                        // `mid_list` starts with a comma, so the leading `0` keeps the list valid.
                        // For example, `,4,7` becomes `and mid in (0,4,7)`.
                        query_str = query_str + " and mid in (0" + mid_list + ") ";
                    }
                }
            }


            if (rotatorys != "")
            {
                dt = db.Select("select TypeId from Mas_PDay where Rotatory in (" + rotatorys + ") and workdate <= '" + edate + "' and workdate >= '" + sdate +
                    "' and TypeId in (" + section_prow + ")");
                if (dt.Rows.Count != 0)
                {
                    mid_list = "";
                    for (ir = 0; ir < dt.Rows.Count; ir++)
                    {
                        mid_list = mid_list + "," + dt.Rows[ir][0].ToString();
                    }
                }
                if (mid_list.Length > 0)
                {
                    if (or)
                    {
                        query_str = query_str + mid_list;
                    }
                    else
                    {
                        query_str = query_str + " and mid in (0" + mid_list + ") ";
                    }
                }
            }


            if (employments != "")
            {
                dt = db.Select("select TypeId from Mas_PDay where Employment in (" + employments + ") and workdate <= '" + edate + "' and workdate >= '" + sdate +
                    "' and TypeId in (" + section_prow + ")");
                if (dt.Rows.Count != 0)
                {
                    mid_list = "";
                    for (ir = 0; ir < dt.Rows.Count; ir++)
                    {
                        mid_list = mid_list + "," + dt.Rows[ir][0].ToString();
                    }
                }
                if (mid_list.Length > 0)
                {
                    if (or)
                    {
                        query_str = query_str + mid_list;
                    }
                    else
                    {
                        query_str = query_str + " and mid in (0" + mid_list + ") ";
                    }
                }
            }


            if (groups != "")
            {
                dt = db.Select("select TypeId from Mas_PDay where group_personel in (" + groups + ") and workdate <= '" + edate + "' and workdate >= '" + sdate +
                    "' and TypeId in (" + section_prow + ")");
                if (dt.Rows.Count != 0)
                {
                    mid_list = "";
                    for (ir = 0; ir < dt.Rows.Count; ir++)
                    {
                        mid_list = mid_list + "," + dt.Rows[ir][0].ToString();
                    }
                }
                if (mid_list.Length > 0)
                {
                    if (or)
                    {
                        query_str = query_str + mid_list;
                    }
                    else
                    {
                        query_str = query_str + " and mid in (0" + mid_list + ") ";
                    }
                }
            }



            // With `other_section` set, this extra clause is not limited to the
            // `select_section_prow` ids, so it can reach people outside the caller's sections. The
            // plain sections block below still runs after it.
            if (other_section)
            {
                if (sections != "")
                {
                    dt = db.Select("select TypeId from Mas_PDay where SectionId in (" + sections + ") and workdate >= '" + sdate + "' and workdate <= '" + edate + "'");
                    if (dt.Rows.Count != 0)
                    {
                        mid_list = "";
                        for (ir = 0; ir < dt.Rows.Count; ir++)
                        {
                            mid_list = mid_list + "," + dt.Rows[ir][0].ToString();
                        }
                    }
                    if (mid_list.Length > 0)
                    {
                        if (or)
                        {
                            query_str = query_str + mid_list;
                        }
                        else
                        {
                            query_str = query_str + " and mid in (0" + mid_list + ") ";
                        }
                    }
                }
            }
            
            
            if (sections != "")
            {
                dt = db.Select("select TypeId from Mas_PDay where SectionId in (" + sections + ") and workdate <= '" + edate + "' and workdate >= '" + sdate +
                    "' and TypeId in (" + section_prow + ") group by TypeId");
                if (dt.Rows.Count != 0)
                {
                    mid_list = "";
                    for (ir = 0; ir < dt.Rows.Count; ir++)
                    {
                        mid_list = mid_list + "," + dt.Rows[ir][0].ToString();
                    }
                }
                if (mid_list.Length > 0)
                {
                    if (or)
                    {
                        query_str = query_str + mid_list;
                    }
                    else
                    {
                        query_str = query_str + " and mid in (0" + mid_list + ") ";
                    }
                }
            }


            if (positions != "")
            {
                dt = db.Select("select TypeId from Mas_PDay where PositCode in (" + positions + ") and workdate <= '" + edate + "' and workdate >= '" + sdate +
                    "' and TypeId in (" + section_prow + ") group by TypeId");
                if (dt.Rows.Count != 0)
                {
                    mid_list = "";
                    for (ir = 0; ir < dt.Rows.Count; ir++)
                    {
                        mid_list = mid_list + "," + dt.Rows[ir][0].ToString();
                    }
                }
                if (mid_list.Length > 0)
                {
                    if (or)
                    {
                        query_str = query_str + mid_list;
                    }
                    else
                    {
                        query_str = query_str + " and mid in (0" + mid_list + ") ";
                    }
                }
            }


            // A `prows` of `null` means the client picked nobody, so `1 = 2` makes the query
            // return no rows.
            if (prows == "null")
            {
                query_str = "and 1 = 2";
            }
            else if (prows != "")
            {
                // only the people the user may see (the access filter select2 keeps to), not any number sent
                if (or)
                {
                    // In `or` mode the gathered ids already start with a comma, so they join
                    // `prows` inside one list. For example, `5` and `,4,7` give `mid in (5,4,7)`.
                    // The `prow` column name in the access filter is renamed to `mid` to fit
                    // `personel_data`.
                    query_str = " and mid in (" + prows + query_str + ") and" + system.get_personnel_access_filter(sdate, "").Replace("prow", "mid");
                }
                else
                {
                    query_str = query_str + " and mid in (" + prows + ") and" + system.get_personnel_access_filter(sdate, "").Replace("prow", "mid");
                }
            }
            else
            {
                // With no people picked, the filter clauses are wrapped after `1 = 1`. When there
                // are no filters this reduces to `and (1 = 1 )`, which selects everyone in reach.
                query_str = "and (1 = 1 " + query_str + ")";
            }

            // Strips a leading four-character `and ` or ` and` so the text can follow `where`
            // directly.
            if (query_str.StartsWith("and ") || query_str.StartsWith(" and"))
            {
                query_str = query_str.Remove(0, 4);
            }
            if (query_str.StartsWith("or ") || query_str.StartsWith(" or"))
            {
                query_str = query_str.Remove(0, 3);
            }


            DataTable dt_personel = new DataTable();
            if (query_str != "")
            {
                string end_work_date = "";
                // When `end_work_date_in_month` is set, an empty end date also counts as still
                // working.
                if (options.end_work_date_in_month)
                {
                    end_work_date = " or end_work_date = ''";
                }
                // Keeps only people still working this month, using the same seven-character date
                // prefix as `load`.
                query_str = "(" + query_str + ") and (end_work_date is null" + end_work_date + " or end_work_date >= '" + sdate.Substring(0, 7) + "')";

                dt_personel = db.Select("select " + top_str + "* from personel_data where " + query_str + " " + options.sort_mode);
            }

            // Builds the first result slot as a comma list of `mGuid` values, not the numeric
            // `mid` ids used in the filters.
            string prow = "";
            for (ir = 0; ir < dt_personel.Rows.Count; ir++)
            {
                prow = prow + "," + dt_personel.Rows[ir]["mGuid"].ToString();
            }
            if (prow.Length > 0) { prow = prow.Remove(0, 1); }

            // The connection is closed before the JSON is built, since the rest uses only tables
            // already loaded.
            db.Disconnect();

            string[] result = new string[3];
            result[0] = prow;

            DataTable dt_option = new DataTable();
            dt_option.Columns.Add("Label");
            dt_option.Columns.Add("Count");
            dt_option.Columns.Add("Query");
            dt_option.Columns.Add("Kind");

            dt_option.Rows.Add("mid", "همه پرسنل", "personel", "1");
            dt_option.Rows.Add("name", "نام", "", "1");

            Javascript.DataTableToJsonObj(ref result[1], dt_option, "option");
            Javascript.DataTableToJsonObj(ref result[2], dt_personel, "data");

            MyFunctions.Unload_Dt(dt_option);
            MyFunctions.Unload_Dt(dt_personel);
            return result;
        }



        /// <summary>
        /// Parses `&gt;`-separated tokens whose first letter picks the list: `p` person, `s`
        /// section, `o` position, `w` work group, `e` employment, `r` rotation, `g` group. Other
        /// letters and empty tokens are ignored. For example, `p12&gt;s3&gt;s4` gives person `12`
        /// and sections `3,4`.
        /// </summary>
        public static string get_prow_from_objects(string obj)
        {

            string mid_personel = "";
            string mid_section = "";
            string mid_position = "";
            string mid_workgroup = "";
            string mid_employment = "";
            string mid_rotatory = "";
            string mid_group = "";



            string[] array_obj = obj.Split('>');
            for (int ir = 0; ir < array_obj.Length; ir++)
            {
                if (array_obj[ir] != "")
                {
                    switch (array_obj[ir][0])
                    {
                        case 'p':
                            // The prefix letter is removed, and the rest is added after a comma.
                            mid_personel = mid_personel + "," + array_obj[ir].Remove(0, 1);
                            break;

                        case 's':
                            mid_section = mid_section + "," + array_obj[ir].Remove(0, 1);
                            break;

                        case 'o':
                            mid_position = mid_position + "," + array_obj[ir].Remove(0, 1);
                            break;

                        case 'w':
                            mid_workgroup = mid_workgroup + "," + array_obj[ir].Remove(0, 1);
                            break;

                        case 'e':
                            mid_employment = mid_employment + "," + array_obj[ir].Remove(0, 1);
                            break;

                        case 'r':
                            mid_rotatory = mid_rotatory + "," + array_obj[ir].Remove(0, 1);
                            break;

                        case 'g':
                            mid_group = mid_group + "," + array_obj[ir].Remove(0, 1);
                            break;
                    }
                }
            }



            // Drops the leading comma from each list. An empty list stays empty, which `selecting`
            // treats as no filter.
            if (mid_personel != "") { mid_personel = mid_personel.Remove(0, 1); }
            if (mid_section != "") { mid_section = mid_section.Remove(0, 1); }
            if (mid_position != "") { mid_position = mid_position.Remove(0, 1); }
            if (mid_employment != "") { mid_employment = mid_employment.Remove(0, 1); }
            if (mid_workgroup != "") { mid_workgroup = mid_workgroup.Remove(0, 1); }
            if (mid_rotatory != "") { mid_rotatory = mid_rotatory.Remove(0, 1); }
            if (mid_group != "") { mid_group = mid_group.Remove(0, 1); }



            // Calls `selecting` in AND mode with no `other_section` and an empty sub-system, so
            // write access applies. It returns only the comma list of `mGuid` values.
            return selecting(mid_personel, mid_section, mid_position, mid_workgroup, mid_employment, mid_rotatory, mid_group, false, false, "")[0];
        }
    }
}
