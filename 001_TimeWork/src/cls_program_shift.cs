/*
 * Builds a month's shift programme for one section or one person, saves edits to it, and accepts
 * it. Both load methods validate the month, build a per-day calendar table with holiday flags,
 * splice per-day column fragments into a personnel query, and reorder the rows by a stored order.
 * They then fill each employee's day cells from report_ data and shift queries, total the minutes
 * and the day, evening and night counts, and return the pieces as JSON strings in a fixed-slot
 * array. The save methods delete and reinsert changed days and log them when final is set.
 * accept_program_shift copies each person's selected shifts for the month with a log row, then
 * writes one closing row for the section.
 */
namespace TimeWork
{
    using System;
    using System.Data;

    /// <summary>
    /// Only static methods, with no fields of its own; each method opens its own MSSQL object and
    /// reads shared static state such as cls_shift.dt_all_shift, options and w_options.
    /// </summary>
    public class cls_program_shift
    {
        /// <summary>
        /// Returns a ten-slot string array read by position and hands back the filled programme
        /// table through dt_program. Slot 0 is a flag, slot 1 approval text, slot 2 the days JSON,
        /// slot 3 the shift list JSON, slot 4 the programme JSON and slot 5 the day count; slots 7
        /// and 8 are set only when the month is invalid.
        /// </summary>
        public static string[] load_program_shift(int year, int month, string section_id, string prow_, bool is_draft, out DataTable dt_program)
        {
            // Both branches of the section test below assign dt, so it is never null by the time
            // dt.Rows is read.
            DataTable dt = null;
            // The fragment picked here by is_draft is spliced into the two shift queries, so the
            // same query text reads whichever stored set is_draft selects.
            string draft = "";
            if (is_draft)
            {
                draft = cls_strings.get(1068087);
            }
            else
            {
                draft = cls_strings.get(444562);
            }
            MSSQL scon = new MSSQL();
            // Ten slots so callers can index fixed positions; slots not written stay as empty
            // strings rather than null.
            string[] strReturn = new string[] { "", "", "", "", "", "", "", "", "", "" };
            // One row per calendar day (day number, weekday, holiday flag), serialised into slot 2
            // once the day loop ends.
            DataTable dt_days = new DataTable();
            dt_days.TableName = cls_strings.get(1068126);
            DataColumn dtcDay = dt_days.Columns.Add(cls_strings.get(9018));
            DataColumn dtcWeekday = dt_days.Columns.Add(cls_strings.get(723104));
            DataColumn dtcHoliday = dt_days.Columns.Add(cls_strings.get(1068139));
            // Year, separator, zero-padded month and a suffix; for month 3 the month part is "03".
            // The fixed width matters, because later loops compare dates with
            // string.CompareOrdinal.
            string date_start = string.Concat(year.ToString(), cls_strings.get(1192), month.ToString().PadLeft(2, '0'), cls_strings.get(28770));
            // On a bad date the caller gets an empty table and the two error strings in slots 7
            // and 8, with every other slot left empty.
            if (!cls_date.check_date(date_start))
            {
                dt_program = new DataTable();
                strReturn[7] = cls_strings.get(53939);
                strReturn[8] = cls_strings.get(1068148);
                return strReturn;
            }
            string date_end;
            int day_count;
            // month_range rewrites date_start and supplies the last date and the number of days;
            // day_count drives the column fragment and the days table.
            cls_date.month_range(date_start, out date_start, out date_end, out day_count);
            // Grows by one fragment per day and is spliced into the personnel query, so the result
            // carries per-day columns that later code addresses as a fixed name plus the day
            // number.
            string columns = "";
            string[] strArgs = new string[] { cls_strings.get(18444), date_start, cls_strings.get(6628), date_end, cls_strings.get(1423) };
            // Holiday dates for the month, looked up day by day at the holiday test in the loop.
            DataTable dt_holiday = scon.Select(string.Concat(strArgs));
            // With program_shift_by_accept off, shifts are always shown. With it on, they stay
            // hidden unless an approval row is found below. When section_id is empty no approval
            // is looked up, so that option leaves them hidden.
            bool show_shift = !w_options.program_shift_by_accept;
            // Default flag for slot 0; replaced only when an approval row exists.
            strReturn[0] = cls_strings.get(1792);
            if (section_id != "" && w_options.program_shift_by_accept)
            {
                // Approval lookup keyed by section, month and year.
                string[] textArray2 = new string[] { cls_strings.get(1068195), section_id, cls_strings.get(1068879), month.ToString(), cls_strings.get(1068952), year.ToString(), cls_strings.get(18619) };
                DataTable dt_approve = scon.Select(string.Concat(textArray2));
                if (dt_approve.Rows.Count > 0)
                {
                    show_shift = true;
                    strReturn[0] = cls_strings.get(3185);
                    // Eight slots, but only the first seven are filled; the null last element adds
                    // nothing to string.Concat.
                    string[] textArray3 = new string[8];
                    textArray3[0] = cls_strings.get(1069023);
                    textArray3[1] = Convert.ToString(dt_approve.Rows[0][cls_strings.get(8735)]);
                    textArray3[2] = cls_strings.get(18586);
                    textArray3[3] = Convert.ToString(dt_approve.Rows[0][cls_strings.get(1069058)]);
                    textArray3[4] = cls_strings.get(1217);
                    textArray3[5] = Convert.ToString(dt_approve.Rows[0][cls_strings.get(1069069)]);
                    textArray3[6] = cls_strings.get(18619);
                    // Slot 1 joins three values from the first approval row with fixed separators.
                    strReturn[1] = string.Concat(textArray3);
                }
            }
            string cur_date = date_start;
            string holiday = cls_strings.get(1792);
            // cur_date and weekday advance together, one step per day.
            int weekday = cls_date.get_weekday(cur_date);
            for (int day = 1; day <= day_count; day++)
            {
                string[] textArray4 = new string[]
                {
                    columns, cls_strings.get(25562), cur_date, cls_strings.get(1069080), day.ToString(), cls_strings.get(1069099), day.ToString(),
                    cls_strings.get(1069118), day.ToString(), cls_strings.get(1069137), day.ToString(), cls_strings.get(1069156), options.shift_null.ToString(),
                    cls_strings.get(1069161), day.ToString(), cls_strings.get(1069180), day.ToString(), cls_strings.get(1069215), day.ToString(),
                    cls_strings.get(1069246), day.ToString(), cls_strings.get(1069273), day.ToString(), cls_strings.get(1069302), day.ToString(), cls_strings.get(18244)
                };
                // The previous columns value is the first element, so each pass appends one day's
                // fragment to the end.
                columns = string.Concat(textArray4);
                // A day is flagged when the holiday table has a row for its date or when weekday
                // is 6. For example, if the month starts on weekday 5, day 2 is weekday 6 and is
                // flagged even with no holiday row.
                if (dt_holiday.Select(cls_strings.get(30345) + cur_date + cls_strings.get(3937)).Length != 0 || weekday == 6)
                {
                    holiday = cls_strings.get(3185);
                }
                else
                {
                    holiday = cls_strings.get(1792);
                }
                // Takes the two characters at index 8, the day digits in this date layout, and
                // strips leading zeros: "05" becomes "5" while "10" stays "10".
                dt_days.Rows.Add(new object[] { cur_date.Substring(8, 2).TrimStart(new char[] { '0' }), weekday, holiday });
                cur_date = cls_date.next_day(cur_date);
                // Wraps after 6 back to 0, so day 3 of the example above is weekday 0.
                weekday += 1;
                if (weekday == 7)
                {
                    weekday = 0;
                }
            }
            strReturn[2] = cls_glob.table_to_json(dt_days, cls_strings.get(1068126));
            // With no section, prow_ selects the person directly, and the section is taken from
            // the first returned row so the later section-filtered queries have a value.
            if (section_id == "")
            {
                string[] textArray5 = new string[]
                {
                    cls_strings.get(1069327), columns, cls_strings.get(1069342), prow_, cls_strings.get(1071558), date_start, cls_strings.get(1071750), date_end,
                    cls_strings.get(1071873), date_start, cls_strings.get(1071996), date_end, cls_strings.get(1072182), date_start, cls_strings.get(1072307)
                };
                dt = scon.Select(string.Concat(textArray5));
                if (dt.Rows.Count != 0)
                {
                    section_id = Convert.ToString(dt.Rows[0][cls_strings.get(8778)]);
                }
            }
            else
            {
                // The position fragment spliced into the query is swapped when
                // hide_position_name_program_shift is set.
                string position = cls_strings.get(1072523);
                if (w_options.hide_position_name_program_shift)
                {
                    position = cls_strings.get(1072550);
                }
                string[] textArray6 = new string[]
                {
                    cls_strings.get(1069327), columns, cls_strings.get(1072555), position, cls_strings.get(1072945), section_id, cls_strings.get(1071558), date_start,
                    cls_strings.get(1071750), date_end, cls_strings.get(1071873), date_start, cls_strings.get(1071996), date_end, cls_strings.get(1072182), date_start, cls_strings.get(1074631)
                };
                dt = scon.Select(string.Concat(textArray6));
            }
            // With no personnel rows all per-employee work is skipped, and the empty table is
            // still serialised into slot 4.
            if (dt.Rows.Count != 0)
            {
                // Stored ordering for this section and month; when it exists, its comma-separated
                // id list reorders the rows.
                string[] textArray7 = new string[] { cls_strings.get(1074849), month.ToString(), cls_strings.get(1074948), year.ToString(), cls_strings.get(1074969), section_id };
                DataTable dt_order = scon.Select(string.Concat(textArray7));
                if (dt_order.Rows.Count > 0)
                {
                    // Each row's sort value is its id's position in the list, or -1 when absent.
                    // With the list "7,3,9", id 3 gets 1 and id 5 gets -1, so unlisted ids sort
                    // ahead of the listed ones.
                    string[] order = Convert.ToString(dt_order.Rows[0][cls_strings.get(1075002)]).Split(new char[] { ',' });
                    for (int iii = 0; iii < dt.Rows.Count; iii++)
                    {
                        int index = Array.FindIndex<string>(order, row => row == Convert.ToString(dt.Rows[iii][cls_strings.get(8721)]));
                        dt.Rows[iii][cls_strings.get(35718)] = index;
                    }
                    dt.DefaultView.Sort = cls_strings.get(35718);
                    // ToTable copies the view in sorted order, so dt becomes a new table and the
                    // row indexes used below follow the new order.
                    dt = dt.DefaultView.ToTable();
                }
                string shift_filter = cls_shift.shift_filter();
                // Under options.kindorg an extra fragment is appended to the filter, but only when
                // the filter is not empty.
                if (options.kindorg)
                {
                    if (shift_filter != "")
                    {
                        shift_filter = shift_filter + cls_strings.get(1075013);
                    }
                }
                // Slot 3 gets the matching rows of the shared shift table, sorted, as JSON.
                strReturn[3] = cls_glob.rows_to_json(cls_shift.dt_all_shift.Select(cls_strings.get(1075020) + shift_filter + cls_strings.get(1075069), cls_strings.get(5976)), cls_strings.get(1044871));
                dt.TableName = cls_strings.get(254055);
                // prev_emp and color_default carry over from one row to the next. color_default
                // changes only when a manager row is found, so otherwise it keeps the previous
                // employee's value.
                string prev_emp = "";
                string color_default = "";
                DataTable dt_shift = new DataTable();
                DataTable dt_shift_sections = new DataTable();
                string emp_ids = "";
                // Every id is prefixed by the same separator; the Remove at 155 then drops the
                // first character, which relies on that separator being one character.
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    emp_ids = emp_ids + cls_strings.get(18244) + Convert.ToString(dt.Rows[k][cls_strings.get(8721)]);
                }
                report_ rep = new report_();
                emp_ids = emp_ids.Remove(0, 1);
                // The report_ loads are done once for the whole month, before the per-employee
                // da_permission_day calls use the same instance.
                rep.load_shift();
                rep.load_tables(date_start, date_end);
                rep.load_leave(date_start, date_end);
                // The days arrays hold day_diff + 1 entries, one per date from date_start to
                // date_end inclusive, indexed by day_index in the walk below.
                int day_diff = cls_date.diff_day(date_end, date_start);
                string[] textArray8 = new string[] { cls_strings.get(1075082), emp_ids, cls_strings.get(1075556), date_end, cls_strings.get(1075595), date_start, cls_strings.get(1075634) };
                // Manager rows for all listed employees over the month, filtered per employee
                // inside the loop.
                DataTable dt_manager = scon.Select(string.Concat(textArray8));
                string[] textArray9 = new string[] { cls_strings.get(1075673), draft, cls_strings.get(1075704), emp_ids, cls_strings.get(1075743), date_start, cls_strings.get(1075780), date_end, cls_strings.get(1075815) };
                // dt_shift holds the employees' own shifts for the month; the next query also
                // filters by section. Both queries splice in the draft fragment, so both read the
                // set picked by is_draft.
                dt_shift = scon.Select(string.Concat(textArray9));
                string[] textArray10 = new string[]
                {
                    cls_strings.get(1069327), draft, cls_strings.get(1075852), draft, cls_strings.get(1075875), draft, cls_strings.get(1076002), draft,
                    cls_strings.get(1076027), draft, cls_strings.get(1076090), draft, cls_strings.get(1076167), section_id, cls_strings.get(1076196), draft,
                    cls_strings.get(1076209), emp_ids, cls_strings.get(1076228), draft, cls_strings.get(1076241), date_start, cls_strings.get(1076268), draft,
                    cls_strings.get(1076279), date_end, cls_strings.get(1076306), draft, cls_strings.get(1076331)
                };
                dt_shift_sections = scon.Select(string.Concat(textArray10));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    string emp_id = Convert.ToString(row[cls_strings.get(8721)]);
                    // After the sort, the sort column is overwritten with the 1-based display
                    // position.
                    row[cls_strings.get(35718)] = (i + 1).ToString();
                    row[cls_strings.get(8735)] = cls_glob.StringFormatConvert(Convert.ToString(row[cls_strings.get(8735)]));
                    // Every entry starts with sh as options.shift_null and po and se as the same
                    // fixed string, before da_permission_day adds its values through ref.
                    report_.day_shift_[] days = new report_.day_shift_[day_diff + 1];
                    for (int d = 0; d < day_diff + 1; d++)
                    {
                        days[d].sh = options.shift_null;
                        days[d].po = cls_strings.get(1237);
                        days[d].se = cls_strings.get(1237);
                    }
                    // The range passed is one day wider on each side than the month.
                    rep.da_permission_day(false, section_id, emp_id, cls_date.prev_day(date_start), cls_date.next_day(date_end), ref days);
                    rep.date_start = date_start;
                    rep.date_end = date_end;
                    // When shifts are hidden, every day's sh is reset. Otherwise only days where
                    // both sh_manual and sh are 0 become options.shift_null.
                    if (!show_shift)
                    {
                        for (int d = 0; d < day_diff + 1; d++)
                        {
                            days[d].sh = options.shift_null;
                        }
                    }
                    else
                    {
                        for (int d = 0; d < day_diff + 1; d++)
                        {
                            if (days[d].sh_manual == 0 && days[d].sh == 0)
                            {
                                days[d].sh = options.shift_null;
                            }
                        }
                    }
                    // Rows whose flag column equals the fixed string are treated as from another
                    // section: their section is blanked and their shifts are matched by employee
                    // alone.
                    bool is_other = Convert.ToString(row[cls_strings.get(179068)]) == cls_strings.get(3185);
                    // Empty clones with the same schema, so if nothing matches below, the later
                    // Select calls simply find no rows.
                    DataTable dt_emp_shift = dt_shift.Clone();
                    DataTable dt_emp_sections = dt_shift_sections.Clone();
                    if (!is_other)
                    {
                        // Only the first manager row in the given sort order supplies the default
                        // colour.
                        DataRow[] dr_manager = dt_manager.Select(cls_strings.get(20804) + emp_id + cls_strings.get(1076359), cls_strings.get(2092));
                        if (dr_manager.Length != 0)
                        {
                            color_default = Convert.ToString(dr_manager[0][cls_strings.get(3016)]);
                        }
                        // CopyToDataTable is used only when rows matched, because it throws on an
                        // empty sequence.
                        DataRow[] dr_emp_shift = dt_shift.Select(string.Concat(cls_strings.get(1076382), section_id, cls_strings.get(1076409), emp_id), cls_strings.get(9097));
                        if (dr_emp_shift.Length != 0)
                        {
                            dt_emp_shift = dr_emp_shift.CopyToDataTable<DataRow>();
                        }
                        DataRow[] dr_emp_sections = dt_shift_sections.Select(string.Concat(cls_strings.get(1076434), section_id, cls_strings.get(1076463), emp_id), cls_strings.get(9097));
                        if (dr_emp_sections.Length != 0)
                        {
                            dt_emp_sections = dr_emp_sections.CopyToDataTable<DataRow>();
                        }
                    }
                    else
                    {
                        // The section column is set to the same fixed string that
                        // set_dt_program_shift treats as "no shift", and that the section test in
                        // the day loop below turns into skip.
                        row[cls_strings.get(8778)] = cls_strings.get(1237);
                        DataRow[] dr_emp_shift = dt_shift.Select(cls_strings.get(1076490) + emp_id, cls_strings.get(9097));
                        if (dr_emp_shift.Length != 0)
                        {
                            dt_emp_shift = dr_emp_shift.CopyToDataTable<DataRow>();
                        }
                        DataRow[] dr_emp_sections = dt_shift_sections.Select(cls_strings.get(1076545) + emp_id, cls_strings.get(9097));
                        if (dr_emp_sections.Length != 0)
                        {
                            dt_emp_sections = dr_emp_sections.CopyToDataTable<DataRow>();
                        }
                    }
                    string date_employ = Convert.ToString(row[cls_strings.get(1076604)]);
                    string date_leave = Convert.ToString(row[cls_strings.get(1076621)]);
                    // Consecutive rows for the same employee are filled only once; a repeat row
                    // keeps whatever the query returned for it.
                    if (prev_emp != emp_id)
                    {
                        int cnt_d = 0;
                        int cnt_e = 0;
                        int cnt_n = 0;
                        cur_date = date_start;
                        int day_index = 0;
                        int sum_shift = 0;
                        int day_no = 0;
                        // The ordinal comparison works as a date comparison only because both
                        // dates share the fixed zero-padded layout.
                        while (string.CompareOrdinal(cur_date, date_end) <= 0)
                        {
                            day_no += 1;
                            int shift_kind = 0;
                            bool skip = false;
                            rep.get_employment(days[day_index].em);
                            // Section rows for this date: their durations go into sum_shift and
                            // their kind values are parsed and added into shift_kind.
                            DataRow[] dr_day = dt_emp_sections.Select(cls_strings.get(30345) + cur_date + cls_strings.get(3937));
                            if (dr_day.Length != 0)
                            {
                                for (int k = 0; k < dr_day.Length; k++)
                                {
                                    DataRow[] dr_all = cls_shift.dt_all_shift.Select(cls_strings.get(3370) + Convert.ToString(dr_day[k][cls_strings.get(8638)]));
                                    sum_shift += cls_date.time_to_min(Convert.ToString(dr_all[0][cls_strings.get(6012)]));
                                    shift_kind += int.Parse(Convert.ToString(dr_all[0][cls_strings.get(25075)]));
                                }
                                // Only when the summed kind is non-zero are the other rows for the
                                // date examined for colours and the skip flag.
                                if (shift_kind != 0)
                                {
                                    DataRow[] dr_other = dt_emp_sections.Select(cls_strings.get(1076638) + cur_date + cls_strings.get(3937));
                                    if (dr_other.Length != 0)
                                    {
                                        for (int k = 0; k < dr_other.Length; k++)
                                        {
                                            // A row whose section equals the fixed string sets
                                            // skip, so the day's report_ shift is not applied
                                            // below.
                                            if (Convert.ToString(dr_other[k][cls_strings.get(8778)]) == cls_strings.get(1237))
                                            {
                                                skip = true;
                                            }
                                            if (Convert.ToString(dr_other[k][cls_strings.get(8799)]) == "")
                                            {
                                                // A missing colour is filled with color_default,
                                                // which comes from this or an earlier employee's
                                                // manager row.
                                                dr_other[k][cls_strings.get(8799)] = color_default;
                                            }
                                            DataRow[] dr_all = cls_shift.dt_all_shift.Select(cls_strings.get(3370) + Convert.ToString(dr_other[k][cls_strings.get(8638)]));
                                            sum_shift += cls_date.time_to_min(Convert.ToString(dr_all[0][cls_strings.get(6012)]));
                                            string kind = Convert.ToString(dr_all[0][cls_strings.get(25075)]);
                                            // The first three characters of kind are flags; each
                                            // '1' writes this row's colour into the matching day,
                                            // evening or night marker column for the day.
                                            if (kind[0] == '1')
                                            {
                                                row[cls_strings.get(662070) + day_no.ToString()] = Convert.ToString(dr_other[k][cls_strings.get(8799)]);
                                            }
                                            if (kind[1] == '1')
                                            {
                                                row[cls_strings.get(22689) + day_no.ToString()] = Convert.ToString(dr_other[k][cls_strings.get(8799)]);
                                            }
                                            if (kind[2] == '1')
                                            {
                                                row[cls_strings.get(25659) + day_no.ToString()] = Convert.ToString(dr_other[k][cls_strings.get(8799)]);
                                            }
                                        }
                                    }
                                }
                            }
                            // The report_ shift is applied only when the day is not skipped, the
                            // row is not from another section, and sh is neither -1 nor 0.
                            if (!skip && !is_other && days[day_index].sh != -1 && days[day_index].sh != 0)
                            {
                                set_dt_program_shift(i, day_no, shift_kind, days[day_index].sh.ToString(), ref dt, ref cnt_d, ref cnt_e, ref cnt_n, ref sum_shift);
                            }
                            // Resets the day's shift cell after the call above, so the shift id
                            // that call wrote is replaced, while the counts and minutes it added
                            // stay.
                            row[cls_strings.get(1076657) + day_no.ToString()] = options.shift_null;
                            bool employed = false;
                            // Employed means date_employ <= cur_date and either cur_date <=
                            // date_leave or date_leave is empty. Both comparisons are ordinal on
                            // the same date layout.
                            if (string.CompareOrdinal(date_employ, cur_date) <= 0)
                            {
                                if (string.CompareOrdinal(cur_date, date_leave) <= 0 || date_leave == "")
                                {
                                    employed = true;
                                    // An employee's own stored shift for the date takes
                                    // precedence. Only rows from another section fall back to the
                                    // report_ value when no own shift exists.
                                    DataRow[] dr_own = dt_emp_shift.Select(cls_strings.get(30345) + cur_date + cls_strings.get(3937));
                                    if (dr_own.Length != 0)
                                    {
                                        set_dt_program_shift(i, day_no, shift_kind, Convert.ToString(dr_own[0][cls_strings.get(8638)]), ref dt, ref cnt_d, ref cnt_e, ref cnt_n, ref sum_shift);
                                    }
                                    else if (is_other)
                                    {
                                        set_dt_program_shift(i, day_no, shift_kind, days[day_index].sh.ToString(), ref dt, ref cnt_d, ref cnt_e, ref cnt_n, ref sum_shift);
                                    }
                                }
                            }
                            // Days outside employment get fixed marker values and a fixed shift
                            // cell, replacing anything written earlier in this iteration.
                            if (!employed)
                            {
                                row[cls_strings.get(662070) + day_no.ToString()] = cls_strings.get(1792);
                                row[cls_strings.get(22689) + day_no.ToString()] = cls_strings.get(1792);
                                row[cls_strings.get(25659) + day_no.ToString()] = cls_strings.get(1792);
                                row[cls_strings.get(1076657) + day_no.ToString()] = cls_strings.get(28767);
                            }
                            // The wg value from report_ is copied for every day, whether or not
                            // the employee is employed.
                            row[cls_strings.get(1076666) + day_no.ToString()] = days[day_index].wg;
                            cur_date = cls_date.next_day(cur_date);
                            day_index += 1;
                        }
                        // Totals are in minutes until formatted; for example 510 minutes is passed
                        // to min_to_time. The last column is the sum of the three counts, so 10, 5
                        // and 3 give 18.
                        row[cls_strings.get(1076675)] = cls_date.min_to_time(sum_shift);
                        row[cls_strings.get(1076694)] = cnt_d.ToString();
                        row[cls_strings.get(1076705)] = cnt_e.ToString();
                        row[cls_strings.get(1076716)] = cnt_n.ToString();
                        row[cls_strings.get(29435)] = (cnt_d + cnt_e + cnt_n).ToString();
                    }
                    prev_emp = Convert.ToString(row[cls_strings.get(8721)]);
                }
                // Employees returned by this query for the month are dropped from the programme.
                string[] textArray11 = new string[] { cls_strings.get(1076727), date_start, cls_strings.get(1077297), date_end, cls_strings.get(1077368), emp_ids, cls_strings.get(36912) };
                DataTable dt_remove = scon.Select(string.Concat(textArray11));
                if (dt_remove.Rows.Count > 0)
                {
                    // Runs backwards, so RemoveAt does not shift the indexes not yet visited.
                    for (int k = dt.Rows.Count - 1; k >= 0; k--)
                    {
                        if (dt_remove.Select(cls_strings.get(18157) + Convert.ToString(dt.Rows[k][cls_strings.get(8721)])).Length != 0)
                        {
                            dt.Rows.RemoveAt(k);
                        }
                    }
                }
            }
            // dt_program and slot 4 are the same table object, after numbering and removals.
            dt_program = dt;
            strReturn[4] = cls_glob.table_to_json(dt, cls_strings.get(1077433));
            strReturn[5] = day_count.ToString();
            return strReturn;
        }

        /// <summary>
        /// Same flow and return slots as load_program_shift. The difference is that each day
        /// becomes one composed string cell listing all of that day's shifts with their sections,
        /// the counts are added inline, and there is no separate per-section shift query.
        /// </summary>
        public static string[] load_program_shift_adv(int year, int month, string section_id, string prow_, bool is_draft, out DataTable dt_program)
        {
            DataTable dt_personel = null;
            MSSQL scon = new MSSQL();
            string[] strReturn = new string[] { "", "", "", "", "", "", "", "", "", "" };
            DataTable dt_days = new DataTable();
            dt_days.TableName = cls_strings.get(1068126);
            DataColumn dtcDay = dt_days.Columns.Add(cls_strings.get(9018));
            DataColumn dtcWeekday = dt_days.Columns.Add(cls_strings.get(723104));
            DataColumn dtcHoliday = dt_days.Columns.Add(cls_strings.get(1068139));
            string date_start = string.Concat(year.ToString(), cls_strings.get(1192), month.ToString().PadLeft(2, '0'), cls_strings.get(28770));
            if (!cls_date.check_date(date_start))
            {
                dt_program = new DataTable();
                strReturn[7] = cls_strings.get(53939);
                strReturn[8] = cls_strings.get(1068148);
                return strReturn;
            }
            string date_end;
            int day_count;
            cls_date.month_range(date_start, out date_start, out date_end, out day_count);
            string columns = "";
            string[] strArgs = new string[] { cls_strings.get(18444), date_start, cls_strings.get(6628), date_end, cls_strings.get(1423) };
            DataTable dt_holiday = scon.Select(string.Concat(strArgs));
            bool show_shift = !w_options.program_shift_by_accept;
            strReturn[0] = cls_strings.get(1792);
            if (section_id != "" && w_options.program_shift_by_accept)
            {
                string[] textArray2 = new string[] { cls_strings.get(1068195), section_id, cls_strings.get(1068879), month.ToString(), cls_strings.get(1068952), year.ToString(), cls_strings.get(18619) };
                DataTable dt_approve = scon.Select(string.Concat(textArray2));
                if (dt_approve.Rows.Count > 0)
                {
                    show_shift = true;
                    strReturn[0] = cls_strings.get(3185);
                    string[] textArray3 = new string[8];
                    textArray3[0] = cls_strings.get(1069023);
                    textArray3[1] = Convert.ToString(dt_approve.Rows[0][cls_strings.get(8735)]);
                    textArray3[2] = cls_strings.get(18586);
                    textArray3[3] = Convert.ToString(dt_approve.Rows[0][cls_strings.get(1069058)]);
                    textArray3[4] = cls_strings.get(1217);
                    textArray3[5] = Convert.ToString(dt_approve.Rows[0][cls_strings.get(1069069)]);
                    textArray3[6] = cls_strings.get(18619);
                    strReturn[1] = string.Concat(textArray3);
                }
            }
            string cur_date = date_start;
            string holiday = cls_strings.get(1792);
            int weekday = cls_date.get_weekday(cur_date);
            for (int day = 1; day <= day_count; day++)
            {
                // This per-day fragment is shorter than in load_program_shift, matching the single
                // composed cell written per day at the end of the day loop.
                string[] textArray4 = new string[]
                {
                    columns, cls_strings.get(1077448), cur_date, cls_strings.get(1069080), day.ToString(), cls_strings.get(1077455), day.ToString(),
                    cls_strings.get(1069302), day.ToString(), cls_strings.get(18244)
                };
                columns = string.Concat(textArray4);
                if (dt_holiday.Select(cls_strings.get(30345) + cur_date + cls_strings.get(3937)).Length != 0 || weekday == 6)
                {
                    holiday = cls_strings.get(3185);
                }
                else
                {
                    holiday = cls_strings.get(1792);
                }
                dt_days.Rows.Add(new object[] { cur_date.Substring(8, 2).TrimStart(new char[] { '0' }), weekday, holiday });
                cur_date = cls_date.next_day(cur_date);
                weekday += 1;
                if (weekday == 7)
                {
                    weekday = 0;
                }
            }
            strReturn[2] = cls_glob.table_to_json(dt_days, cls_strings.get(1068126));
            if (section_id == "")
            {
                string[] textArray5 = new string[]
                {
                    cls_strings.get(1069327), columns, cls_strings.get(1069342), prow_, cls_strings.get(1071558), date_start, cls_strings.get(1071750), date_end,
                    cls_strings.get(1071873), date_start, cls_strings.get(1071996), date_end, cls_strings.get(1072182), date_start, cls_strings.get(1072307)
                };
                dt_personel = scon.Select(string.Concat(textArray5));
                if (dt_personel.Rows.Count != 0)
                {
                    section_id = Convert.ToString(dt_personel.Rows[0][cls_strings.get(8778)]);
                }
            }
            else
            {
                string position = cls_strings.get(1072523);
                if (w_options.hide_position_name_program_shift)
                {
                    position = cls_strings.get(1072550);
                }
                string[] textArray6 = new string[]
                {
                    cls_strings.get(1069327), columns, cls_strings.get(1072555), position, cls_strings.get(1072945), section_id, cls_strings.get(1071558), date_start,
                    cls_strings.get(1071750), date_end, cls_strings.get(1071873), date_start, cls_strings.get(1071996), date_end, cls_strings.get(1072182), date_start, cls_strings.get(1074631)
                };
                dt_personel = scon.Select(string.Concat(textArray6));
            }
            if (dt_personel.Rows.Count != 0)
            {
                string[] textArray7 = new string[] { cls_strings.get(1074849), month.ToString(), cls_strings.get(1074948), year.ToString(), cls_strings.get(1074969), section_id };
                DataTable dt_order = scon.Select(string.Concat(textArray7));
                if (dt_order.Rows.Count > 0)
                {
                    string[] order = Convert.ToString(dt_order.Rows[0][cls_strings.get(1075002)]).Split(new char[] { ',' });
                    for (int iii = 0; iii < dt_personel.Rows.Count; iii++)
                    {
                        int index = Array.FindIndex<string>(order, row => row == Convert.ToString(dt_personel.Rows[iii][cls_strings.get(8721)]));
                        dt_personel.Rows[iii][cls_strings.get(35718)] = index;
                    }
                    dt_personel.DefaultView.Sort = cls_strings.get(35718);
                    dt_personel = dt_personel.DefaultView.ToTable();
                }
                string shift_filter = cls_shift.shift_filter();
                if (options.kindorg)
                {
                    if (shift_filter != "")
                    {
                        shift_filter = shift_filter + cls_strings.get(1075013);
                    }
                }
                strReturn[3] = cls_glob.rows_to_json(cls_shift.dt_all_shift.Select(cls_strings.get(1075020) + shift_filter + cls_strings.get(1075069), cls_strings.get(5976)), cls_strings.get(1044871));
                dt_personel.TableName = cls_strings.get(254055);
                string prev_emp = "";
                string emp_ids = "";
                for (int k = 0; k < dt_personel.Rows.Count; k++)
                {
                    emp_ids = emp_ids + cls_strings.get(18244) + Convert.ToString(dt_personel.Rows[k][cls_strings.get(8721)]);
                }
                report_ rep = new report_();
                emp_ids = emp_ids.Remove(0, 1);
                rep.load_shift();
                rep.load_tables(date_start, date_end);
                rep.load_leave(date_start, date_end);
                int day_diff = cls_date.diff_day(date_end, date_start);
                string[] textArray8 = new string[] { cls_strings.get(1077478), emp_ids, cls_strings.get(1078048), date_end, cls_strings.get(1078077), date_start, cls_strings.get(1078106) };
                DataTable dt_manager = scon.Select(string.Concat(textArray8));
                // Here the draft fragment is chosen later, just before the one shift query that
                // uses it.
                string draft = "";
                if (is_draft)
                {
                    draft = cls_strings.get(1068087);
                }
                else
                {
                    draft = cls_strings.get(444562);
                }
                // A single query fetches the shifts of all listed employees for the month, with
                // the draft fragment in several places; it is split per employee at 555.
                string[] textArray9 = new string[]
                {
                    cls_strings.get(1069327), draft, cls_strings.get(1075852), draft, cls_strings.get(1078137), draft, cls_strings.get(1078299), draft,
                    cls_strings.get(1078378), draft, cls_strings.get(1078445), draft, cls_strings.get(1078570), draft, cls_strings.get(1076209), emp_ids,
                    cls_strings.get(1076228), draft, cls_strings.get(1076241), date_start, cls_strings.get(1076268), draft, cls_strings.get(1076279), date_end,
                    cls_strings.get(1078637), draft, cls_strings.get(1076331)
                };
                DataTable dt_shift = scon.Select(string.Concat(textArray9));
                for (int i = 0; i < dt_personel.Rows.Count; i++)
                {
                    DataRow row = dt_personel.Rows[i];
                    string emp_id = Convert.ToString(row[cls_strings.get(8721)]);
                    // As in load_program_shift, the sort column becomes the 1-based display
                    // position after ordering.
                    row[cls_strings.get(35718)] = (i + 1).ToString();
                    row[cls_strings.get(8735)] = cls_glob.StringFormatConvert(Convert.ToString(row[cls_strings.get(8735)]));
                    report_.day_shift_[] days = new report_.day_shift_[day_diff + 1];
                    for (int d = 0; d < day_diff + 1; d++)
                    {
                        days[d].sh = options.shift_null;
                        days[d].po = cls_strings.get(1237);
                        days[d].se = cls_strings.get(1237);
                    }
                    rep.da_permission_day(false, section_id, emp_id, cls_date.prev_day(date_start), cls_date.next_day(date_end), ref days);
                    rep.date_start = date_start;
                    rep.date_end = date_end;
                    if (!show_shift)
                    {
                        for (int d = 0; d < day_diff + 1; d++)
                        {
                            days[d].sh = options.shift_null;
                        }
                    }
                    else
                    {
                        for (int d = 0; d < day_diff + 1; d++)
                        {
                            if (days[d].sh_manual == 0 && days[d].sh == 0)
                            {
                                days[d].sh = options.shift_null;
                            }
                        }
                    }
                    // Rows from another section only have their section blanked; unlike
                    // load_program_shift, their shifts are matched by employee id the same way as
                    // everyone else's.
                    bool is_other = Convert.ToString(row[cls_strings.get(179068)]) == cls_strings.get(3185);
                    DataTable dt_emp_shift = dt_shift.Clone();
                    if (is_other)
                    {
                        row[cls_strings.get(8778)] = cls_strings.get(1237);
                    }
                    // Every shift row for this employee in the month, in the given sort order, and
                    // copied only when rows matched.
                    DataRow[] dr_emp_shift = dt_shift.Select(cls_strings.get(25424) + emp_id, cls_strings.get(1078660));
                    if (dr_emp_shift.Length != 0)
                    {
                        dt_emp_shift = dr_emp_shift.CopyToDataTable<DataRow>();
                    }
                    string date_employ = Convert.ToString(row[cls_strings.get(1076604)]);
                    string date_leave = Convert.ToString(row[cls_strings.get(1076621)]);
                    if (prev_emp != emp_id)
                    {
                        int cnt_d = 0;
                        int cnt_e = 0;
                        int cnt_n = 0;
                        cur_date = date_start;
                        int day_index = 0;
                        int sum_shift = 0;
                        int day_no = 0;
                        while (string.CompareOrdinal(cur_date, date_end) <= 0)
                        {
                            day_no += 1;
                            rep.get_employment(days[day_index].em);
                            // cell stays empty on days outside employment, so those days get only
                            // the closing fragment at 672.
                            string cell = "";
                            if (string.CompareOrdinal(date_employ, cur_date) <= 0)
                            {
                                if (string.CompareOrdinal(cur_date, date_leave) <= 0 || date_leave == "")
                                {
                                    DataRow[] dr_day = dt_emp_shift.Select(cls_strings.get(30345) + cur_date + cls_strings.get(3937));
                                    if (dr_day.Length != 0)
                                    {
                                        // Builds one separator-prefixed entry per shift (shift id,
                                        // a fixed joiner, section), then pads with a filler entry
                                        // until there are three. Two shifts give three entries;
                                        // four shifts give four and no filler.
                                        string shift_list = "";
                                        int k = 0;
                                        while (k < dr_day.Length)
                                        {
                                            string[] textArray10 = new string[5];
                                            textArray10[0] = shift_list;
                                            textArray10[1] = cls_strings.get(18244);
                                            textArray10[2] = Convert.ToString(dr_day[k][cls_strings.get(8638)]);
                                            textArray10[3] = cls_strings.get(18611);
                                            textArray10[4] = Convert.ToString(dr_day[k][cls_strings.get(8778)]);
                                            shift_list = string.Concat(textArray10);
                                            k++;
                                        }
                                        for (; k < 3; k++)
                                        {
                                            shift_list = shift_list + cls_strings.get(1078699);
                                        }
                                        string[] textArray11 = new string[7];
                                        textArray11[0] = cls_strings.get(1078704);
                                        textArray11[1] = cur_date;
                                        textArray11[2] = cls_strings.get(1078759);
                                        // Remove(0, 1) drops the leading separator, and the same
                                        // list is embedded twice in the cell.
                                        textArray11[3] = shift_list.Remove(0, 1);
                                        textArray11[4] = cls_strings.get(1078776);
                                        textArray11[5] = shift_list.Remove(0, 1);
                                        textArray11[6] = cls_strings.get(1078795);
                                        cell = string.Concat(textArray11);
                                        k = 0;
                                        while (k < dr_day.Length)
                                        {
                                            string shift_id = Convert.ToString(dr_day[k][cls_strings.get(8638)]);
                                            string section_name = Convert.ToString(dr_day[k][cls_strings.get(12854)]);
                                            string color = Convert.ToString(dr_day[k][cls_strings.get(8799)]);
                                            // Looks up the shift's definition; if none is found,
                                            // the shift adds nothing to the cell, the counts or
                                            // the minutes.
                                            DataRow[] dr_all = cls_shift.dt_all_shift.Select(cls_strings.get(3370) + shift_id, cls_strings.get(9032));
                                            if (dr_all.Length != 0)
                                            {
                                                string kind = Convert.ToString(dr_all[0][cls_strings.get(39643)]);
                                                // An empty kind falls back to a fixed string, and
                                                // the three indexed reads below rely on the kind
                                                // having at least three characters.
                                                if (kind == "")
                                                {
                                                    kind = cls_strings.get(25978);
                                                }
                                                string[] textArray12 = new string[6];
                                                textArray12[0] = cell;
                                                textArray12[1] = cls_strings.get(1078802);
                                                textArray12[2] = Convert.ToString(dr_all[0][cls_strings.get(3016)]);
                                                textArray12[3] = cls_strings.get(713);
                                                textArray12[4] = color;
                                                textArray12[5] = cls_strings.get(1044558);
                                                cell = string.Concat(textArray12);
                                                string[] textArray13 = new string[6];
                                                textArray13[0] = cell;
                                                textArray13[1] = cls_strings.get(1044686);
                                                textArray13[2] = Convert.ToString(dr_all[0][cls_strings.get(39384)]);
                                                textArray13[3] = cls_strings.get(1078827);
                                                textArray13[4] = section_name;
                                                textArray13[5] = cls_strings.get(1078838);
                                                cell = string.Concat(textArray13);
                                                // Counts are added per shift, so a day holding both
                                                // a day and a night shift adds to both counters.
                                                if (kind[0] == '1')
                                                {
                                                    cnt_d += 1;
                                                }
                                                if (kind[1] == '1')
                                                {
                                                    cnt_e += 1;
                                                }
                                                // With program_shift_double_night on, only a third
                                                // character of '2' counts as night; otherwise only
                                                // '1' counts.
                                                if (options.program_shift_double_night)
                                                {
                                                    if (kind[2] == '2')
                                                    {
                                                        cnt_n += 1;
                                                    }
                                                }
                                                else if (kind[2] == '1')
                                                {
                                                    cnt_n += 1;
                                                }
                                                // Adds the duration of every matching definition
                                                // row, not only the first.
                                                for (int m = 0; m < dr_all.Length; m++)
                                                {
                                                    sum_shift += cls_date.time_to_min(Convert.ToString(dr_all[m][cls_strings.get(6012)]));
                                                }
                                            }
                                            k++;
                                        }
                                    }
                                    else
                                    {
                                        // Employed days with no shifts get a fragment built around
                                        // the date instead.
                                        cell = string.Concat(cls_strings.get(1078851), cur_date, cls_strings.get(1078904));
                                    }
                                }
                            }
                            // The closing fragment is appended on every day, including
                            // non-employed days with an empty cell.
                            cell = cell + cls_strings.get(1078838);
                            row[cls_strings.get(1078959) + day_no.ToString()] = cell;
                            row[cls_strings.get(1076666) + day_no.ToString()] = days[day_index].wg;
                            cur_date = cls_date.next_day(cur_date);
                            day_index += 1;
                        }
                        row[cls_strings.get(1076675)] = cls_date.min_to_time(sum_shift);
                        row[cls_strings.get(1076694)] = cnt_d.ToString();
                        row[cls_strings.get(1076705)] = cnt_e.ToString();
                        row[cls_strings.get(1076716)] = cnt_n.ToString();
                        row[cls_strings.get(29435)] = (cnt_d + cnt_e + cnt_n).ToString();
                    }
                    prev_emp = Convert.ToString(row[cls_strings.get(8721)]);
                }
                string[] textArray14 = new string[] { cls_strings.get(1076727), date_start, cls_strings.get(1077297), date_end, cls_strings.get(1077368), emp_ids, cls_strings.get(36912) };
                DataTable dt_remove = scon.Select(string.Concat(textArray14));
                if (dt_remove.Rows.Count > 0)
                {
                    for (int k = dt_personel.Rows.Count - 1; k >= 0; k--)
                    {
                        if (dt_remove.Select(cls_strings.get(18157) + Convert.ToString(dt_personel.Rows[k][cls_strings.get(8721)])).Length != 0)
                        {
                            dt_personel.Rows.RemoveAt(k);
                        }
                    }
                }
            }
            dt_program = dt_personel;
            strReturn[4] = cls_glob.table_to_json(dt_personel, cls_strings.get(1077433));
            strReturn[5] = day_count.ToString();
            return strReturn;
        }

        /// <summary>
        /// Writes one day's cells in row i, day column j, from the shift definition for shift_id,
        /// and updates the caller's counters and minutes through ref. A shift_id equal to the fixed
        /// string is a no-op. Durations of all matching definition rows are added, but only the
        /// first row writes cells and counts.
        /// </summary>
        public static void set_dt_program_shift(int i, int j, int shiftkind, string shift_id, ref DataTable dt, ref int cnt_d, ref int cnt_e, ref int cnt_n, ref int sum_shift)
        {
            if (shift_id == cls_strings.get(1237))
            {
                return;
            }
            DataRow[] r = cls_shift.dt_all_shift.Select(cls_strings.get(3370) + shift_id);
            int ii = 0;
            while (ii < r.Length)
            {
                // Runs for every matching definition row, so a shift with several definition rows
                // adds all their durations.
                sum_shift = sum_shift + cls_date.time_to_min(Convert.ToString(r[ii][cls_strings.get(6012)]));
                if (ii <= 0)
                {
                    string emp_timework = Convert.ToString(r[0][cls_strings.get(39643)]);
                    // An empty kind falls back to a fixed string; the indexed reads below need at
                    // least three characters.
                    if (emp_timework == "")
                    {
                        emp_timework = cls_strings.get(25978);
                    }
                    // shiftkind is a value parameter, so this sum stays inside the method.
                    shiftkind += int.Parse(emp_timework);
                    dt.Rows[i][cls_strings.get(1076657) + j.ToString()] = shift_id;
                    dt.Rows[i][cls_strings.get(1078968) + j.ToString()] = Convert.ToString(r[0][cls_strings.get(3016)]);
                    dt.Rows[i][cls_strings.get(1078981) + j.ToString()] = Convert.ToString(r[0][cls_strings.get(39384)]);
                    // The first three characters of the kind go into the day, evening and night
                    // marker columns. A kind such as "101" writes 1, 0 and 1 and adds to the day
                    // and night counters.
                    dt.Rows[i][cls_strings.get(662070) + j.ToString()] = emp_timework[0].ToString();
                    dt.Rows[i][cls_strings.get(22689) + j.ToString()] = emp_timework[1].ToString();
                    dt.Rows[i][cls_strings.get(25659) + j.ToString()] = emp_timework[2].ToString();
                    if (emp_timework[0] == '1')
                    {
                        cnt_d = cnt_d + 1;
                    }
                    if (emp_timework[1] == '1')
                    {
                        cnt_e = cnt_e + 1;
                    }
                    // With program_shift_double_night on, night counts only for '2'; otherwise it
                    // counts for '1'.
                    if (options.program_shift_double_night)
                    {
                        if (emp_timework[2] == '2')
                        {
                            cnt_n = cnt_n + 1;
                        }
                    }
                    else if (emp_timework[2] == '1')
                    {
                        cnt_n = cnt_n + 1;
                    }
                }
                ii++;
            }
        }

        /// <summary>
        /// Same body as set_dt_program_shift: a fixed-string id is a no-op, all matching definition
        /// rows add their duration, and only the first row writes cells and counts.
        /// </summary>
        public static void set_dt_program_shift_adv(int i, int j, int shiftkind, string shift_id, ref DataTable dt, ref int cnt_d, ref int cnt_e, ref int cnt_n, ref int sum_shift)
        {
            if (shift_id == cls_strings.get(1237))
            {
                return;
            }
            DataRow[] dr_shift = cls_shift.dt_all_shift.Select(cls_strings.get(3370) + shift_id);
            int ii = 0;
            while (ii < dr_shift.Length)
            {
                sum_shift = sum_shift + cls_date.time_to_min(Convert.ToString(dr_shift[ii][cls_strings.get(6012)]));
                if (ii <= 0)
                {
                    string emp_timework = Convert.ToString(dr_shift[0][cls_strings.get(39643)]);
                    if (emp_timework == "")
                    {
                        emp_timework = cls_strings.get(25978);
                    }
                    // As in set_dt_program_shift, shiftkind is passed by value, so this sum is not
                    // returned.
                    shiftkind += int.Parse(emp_timework);
                    dt.Rows[i][cls_strings.get(1076657) + j.ToString()] = shift_id;
                    dt.Rows[i][cls_strings.get(1078968) + j.ToString()] = Convert.ToString(dr_shift[0][cls_strings.get(3016)]);
                    dt.Rows[i][cls_strings.get(1078981) + j.ToString()] = Convert.ToString(dr_shift[0][cls_strings.get(39384)]);
                    dt.Rows[i][cls_strings.get(662070) + j.ToString()] = emp_timework[0].ToString();
                    dt.Rows[i][cls_strings.get(22689) + j.ToString()] = emp_timework[1].ToString();
                    dt.Rows[i][cls_strings.get(25659) + j.ToString()] = emp_timework[2].ToString();
                    if (emp_timework[0] == '1')
                    {
                        cnt_d = cnt_d + 1;
                    }
                    if (emp_timework[1] == '1')
                    {
                        cnt_e = cnt_e + 1;
                    }
                    if (options.program_shift_double_night)
                    {
                        if (emp_timework[2] == '2')
                        {
                            cnt_n = cnt_n + 1;
                        }
                    }
                    else if (emp_timework[2] == '1')
                    {
                        cnt_n = cnt_n + 1;
                    }
                }
                ii++;
            }
        }

        /// <summary>
        /// date, shifts and shifts_old are parallel by index, and the loop reads all three up to
        /// date.Length. Only days whose shift changed are touched: a delete, then an insert into
        /// the set picked by final. When final is set, a log row with the user, the current date
        /// and time, and the old and new shift is also written. It returns a fixed string whatever
        /// the commands do.
        /// </summary>
        public static string save_program_shift(string prow, string section_id, string[] date, string[] shifts, string[] shifts_old, bool final)
        {
            string user = cls_user.user_id();
            MSSQL scon = new MSSQL();
            // The fragment starts from one value and switches when final is set; the same fragment
            // is spliced into both the delete and the insert.
            string draft = cls_strings.get(1068087);
            if (final)
            {
                draft = cls_strings.get(444562);
            }
            for (int i = 0; i < date.Length; i++)
            {
                string shift = shifts[i];
                string shift_old = shifts_old[i];
                // Unchanged days are skipped entirely, so no delete, insert or log row is written
                // for them.
                if (shift != shift_old)
                {
                    string dt = date[i];
                    // The delete is keyed by section, person and date, and runs before the insert
                    // so that the day has only the new row.
                    string[] strArgs = new string[] { cls_strings.get(174540), draft, cls_strings.get(1078996), section_id, cls_strings.get(1076409), prow, cls_strings.get(1079043), dt, cls_strings.get(1423) };
                    scon.DoCommand(string.Concat(strArgs), false);
                    string[] textArray2 = new string[] { cls_strings.get(1079074), draft, cls_strings.get(1079101), prow, cls_strings.get(18244), shift, cls_strings.get(1416), dt, cls_strings.get(1411), section_id, cls_strings.get(18619) };
                    scon.DoCommand(string.Concat(textArray2), false);
                    // Logging is done only for final saves, one row per changed day.
                    if (final)
                    {
                        string[] textArray3 = new string[15];
                        textArray3[0] = cls_strings.get(1079188);
                        textArray3[1] = user;
                        textArray3[2] = cls_strings.get(1416);
                        textArray3[3] = cls_date.now_date();
                        textArray3[4] = cls_strings.get(683);
                        textArray3[5] = cls_date.now_time();
                        textArray3[6] = cls_strings.get(1411);
                        textArray3[7] = prow;
                        textArray3[8] = cls_strings.get(1056589);
                        textArray3[9] = dt;
                        textArray3[10] = cls_strings.get(1411);
                        textArray3[11] = shift_old;
                        textArray3[12] = cls_strings.get(18244);
                        textArray3[13] = shift;
                        textArray3[14] = cls_strings.get(1079402);
                        scon.DoCommand(string.Concat(textArray3), false);
                    }
                }
            }
            return cls_strings.get(49174);
        }

        /// <summary>
        /// Each data[i] is a comma list with at least three entries of the form shift_section; the
        /// old value is split the same way. A changed day is deleted once, then up to three shifts
        /// are inserted. Per-slot log rows are written only when final is set.
        /// </summary>
        public static string save_program_shift_adv(string prow, string section_id, string[] date, string[] data, string[] data_old, bool final)
        {
            string user = cls_user.user_id();
            MSSQL scon = new MSSQL();
            string draft = cls_strings.get(1068087);
            if (final)
            {
                draft = cls_strings.get(444562);
            }
            for (int i = 0; i < date.Length; i++)
            {
                // Both are split before the comparison, so every entry is parsed even for
                // unchanged days, whose parts are never used.
                string[] sh = data[i].Split(new char[] { ',' });
                string[] sh_old = data_old[i].Split(new char[] { ',' });
                if (data[i] != data_old[i])
                {
                    string dt = date[i];
                    // This delete is keyed by person and date only, unlike save_program_shift,
                    // which also keys it by section; all the day's rows go before the slots are
                    // reinserted.
                    string[] textArray1 = new string[] { cls_strings.get(174540), draft, cls_strings.get(1079457), prow, cls_strings.get(38024), dt, cls_strings.get(3937) };
                    scon.DoCommand(string.Concat(textArray1), false);
                    for (int j = 0; j < 3; j++)
                    {
                        // Each of the first three entries must contain an underscore, or the [1]
                        // index throws. For "12_4,7_,5_9", slot 1 is shift 7 with an empty
                        // section, which the test below replaces with section_id.
                        string shift = sh[j].Split(new char[] { '_' })[0];
                        string emp_section = sh[j].Split(new char[] { '_' })[1];
                        string shift_old = sh_old[j].Split(new char[] { '_' })[0];
                        // An empty section, or one equal to the fixed string, falls back to
                        // section_id.
                        if (emp_section == "" || emp_section == cls_strings.get(33845))
                        {
                            emp_section = section_id;
                        }
                        // An empty or fixed-string shift, old or new, is normalised to another
                        // fixed value, so an empty slot and a filler slot compare as equal.
                        if (shift_old == "" || shift_old == cls_strings.get(33845))
                        {
                            shift_old = cls_strings.get(1792);
                        }
                        if (shift == "" || shift == cls_strings.get(33845))
                        {
                            shift = cls_strings.get(1792);
                        }
                        if (shift != "")
                        {
                            // Slots holding the normalised "no shift" value insert nothing.
                            if (shift != cls_strings.get(1792))
                            {
                                string[] textArray2 = new string[11];
                                textArray2[0] = cls_strings.get(1079074);
                                textArray2[1] = draft;
                                textArray2[2] = cls_strings.get(1079101);
                                textArray2[3] = prow;
                                textArray2[4] = cls_strings.get(18244);
                                textArray2[5] = shift;
                                textArray2[6] = cls_strings.get(1416);
                                textArray2[7] = dt;
                                textArray2[8] = cls_strings.get(1402);
                                textArray2[9] = emp_section;
                                textArray2[10] = cls_strings.get(1423);
                                scon.DoCommand(string.Concat(textArray2), false);
                            }
                        }
                        if (final)
                        {
                            // A log row is written for each slot whose normalised shift changed,
                            // only on final saves.
                            if (shift != shift_old)
                            {
                                string[] textArray3 = new string[15];
                                textArray3[0] = cls_strings.get(1079188);
                                textArray3[1] = user;
                                textArray3[2] = cls_strings.get(1416);
                                textArray3[3] = cls_date.now_date();
                                textArray3[4] = cls_strings.get(683);
                                textArray3[5] = cls_date.now_time();
                                textArray3[6] = cls_strings.get(1411);
                                textArray3[7] = prow;
                                textArray3[8] = cls_strings.get(1056589);
                                textArray3[9] = dt;
                                textArray3[10] = cls_strings.get(1402);
                                textArray3[11] = shift_old;
                                textArray3[12] = cls_strings.get(1402);
                                textArray3[13] = shift;
                                textArray3[14] = cls_strings.get(1079484);
                                scon.DoCommand(string.Concat(textArray3), false);
                            }
                        }
                    }
                }
            }
            return cls_strings.get(49174);
        }

        /// <summary>
        /// If prows is empty, the section's people for the month are queried, and both prows and
        /// sections are built as comma lists. Otherwise the caller's prows and sections are used as
        /// given. For each person, a command runs over the month's range and sections, then every
        /// selected row is inserted and logged. A closing row with year, month, section, date, time
        /// and user is written at the end.
        /// </summary>
        public static string accept_program_shift(string prows, string sections, int year, int month, int section_id)
        {
            string date_start;
            string date_end;
            // month_dates gives the first and last date of the month used in every query below.
            cls_date.month_dates(year, month, out date_start, out date_end);
            MSSQL scon = new MSSQL();
            DataTable dt = new DataTable();
            if (prows == "")
            {
                string[] strArgs = new string[]
                {
                    cls_strings.get(1079541), section_id.ToString(), cls_strings.get(1071558), date_start, cls_strings.get(1071750), date_end,
                    cls_strings.get(1071873), date_start, cls_strings.get(1071996), date_end, cls_strings.get(1072182), date_start, cls_strings.get(1080455)
                };
                dt = scon.Select(string.Concat(strArgs));
                int i = 0;
                while (i < dt.Rows.Count)
                {
                    // Each person adds an entry to prows and one to sections; rows flagged as from
                    // another section add a fixed string in place of a section id, so the two
                    // lists stay the same length.
                    prows = prows + cls_strings.get(18244) + Convert.ToString(dt.Rows[i][cls_strings.get(8610)]);
                    if (Convert.ToString(dt.Rows[i][cls_strings.get(179068)]) == cls_strings.get(3185))
                    {
                        sections = sections + cls_strings.get(181763);
                    }
                    else
                    {
                        sections = sections + cls_strings.get(18244) + Convert.ToString(dt.Rows[i][cls_strings.get(8778)]);
                    }
                    i++;
                }
                // The leading separators are removed only when at least one person was found.
                if (prows.Length > 0)
                {
                    prows = prows.Remove(0, 1);
                    sections = sections.Remove(0, 1);
                }
            }
            // With program_shift_sub_section set, the child section ids returned for section_id
            // are appended to the sections list.
            if (options.program_shift_sub_section)
            {
                dt = scon.Select(cls_strings.get(1080524) + section_id.ToString());
                int i = 0;
                while (i < dt.Rows.Count)
                {
                    sections = sections + cls_strings.get(18244) + Convert.ToString(dt.Rows[i][cls_strings.get(3007)]);
                    i++;
                }
            }
            string user = cls_user.user_id();
            // Splitting on ',' assumes the separator used to build prows is a comma.
            string[] strArray = prows.Split(new char[] { ',' });
            int j = 0;
            while (j < strArray.Length)
            {
                string prow1 = fnc.cint(strArray[j]).ToString();   // a person's row: its number only, not any text
                string[] textArray3 = new string[] { cls_strings.get(1080607), prow1, cls_strings.get(1080688), date_start, cls_strings.get(1080719), date_end, cls_strings.get(1080750), sections, cls_strings.get(18619) };
                // Runs before the select below for the same person, range and sections.
                scon.DoCommand(string.Concat(textArray3), false);
                string[] textArray4 = new string[] { cls_strings.get(1080791), prow1, cls_strings.get(1080888), date_start, cls_strings.get(6628), date_end, cls_strings.get(1080750), sections, cls_strings.get(18619) };
                // Every row returned here is inserted at 993 and logged at 1008, one pair of
                // commands per row.
                dt = scon.Select(string.Concat(textArray4));
                int k = 0;
                while (k < dt.Rows.Count)
                {
                    string shift = Convert.ToString(dt.Rows[k][cls_strings.get(8638)]);
                    string shift_date = Convert.ToString(dt.Rows[k][cls_strings.get(9097)]);
                    string shift_section = Convert.ToString(dt.Rows[k][cls_strings.get(8778)]);
                    string[] textArray5 = new string[] { cls_strings.get(36993), prow1, cls_strings.get(18244), shift, cls_strings.get(1416), shift_date, cls_strings.get(1411), shift_section, cls_strings.get(18619) };
                    scon.DoCommand(string.Concat(textArray5), false);
                    string[] textArray6 = new string[13];
                    textArray6[0] = cls_strings.get(1079188);
                    textArray6[1] = user;
                    textArray6[2] = cls_strings.get(1416);
                    textArray6[3] = cls_date.now_date();
                    textArray6[4] = cls_strings.get(683);
                    textArray6[5] = cls_date.now_time();
                    textArray6[6] = cls_strings.get(1411);
                    textArray6[7] = prow1;
                    textArray6[8] = cls_strings.get(1056589);
                    textArray6[9] = shift_date;
                    textArray6[10] = cls_strings.get(53299);
                    textArray6[11] = shift;
                    textArray6[12] = cls_strings.get(1080917);
                    scon.DoCommand(string.Concat(textArray6), false);
                    k++;
                }
                j++;
            }
            string[] textArray7 = new string[13];
            textArray7[0] = cls_strings.get(1080954);
            textArray7[1] = year.ToString();
            textArray7[2] = cls_strings.get(18244);
            textArray7[3] = month.ToString();
            textArray7[4] = cls_strings.get(18244);
            textArray7[5] = section_id.ToString();
            textArray7[6] = cls_strings.get(1416);
            textArray7[7] = cls_date.now_date();
            textArray7[8] = cls_strings.get(1402);
            textArray7[9] = cls_date.now_time();
            textArray7[10] = cls_strings.get(1402);
            textArray7[11] = cls_user.user_id();
            textArray7[12] = cls_strings.get(1423);
            // Written once after all people are processed, keyed by year, month and section and
            // stamped with the date, time and user.
            scon.DoCommand(string.Concat(textArray7), false);
            return cls_strings.get(49174);
        }
    }
}
