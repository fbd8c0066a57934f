/*
 * Reads and edits the shift assignments kept in tbl_absent, whose comment column holds a shift id
 * per person and date, and renders shift lists as XML or as nested HTML option markup. initial
 * loads tbl_shift into the static dt_all_shift and dic_all_shift caches. get_shift_xml filters
 * that cache and change_shift reads shift names from it, so initial must run before either.
 * change_shift sets one person's shift for one date inside a transaction, set_shift_group fills a
 * date range for several people, and reset_shift_group deletes a range. The writers record changes
 * in tbl_absent_edit with the current user and time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Web;

namespace TimeWork
{
    public class cls_shift
    {
        public cls_shift()
        {
        }
        /// <summary>
        /// Cache of every tbl_shift row ordered by shift_name, replaced as a whole by initial.
        /// Until initial runs it is an empty table with no columns, so filters that name a column
        /// cannot be evaluated against it.
        /// </summary>
        public static DataTable dt_all_shift = new DataTable();
        /// <summary>
        /// Shift id to name lookup filled by initial. Entries are only added and never replaced or
        /// removed, so a later initial call keeps the name loaded first for an existing id.
        /// </summary>
        public static Dictionary<int, string> dic_all_shift = new Dictionary<int, string>();

        public static void initial()
        {
            String cmd = "select * from tbl_shift order by shift_name";
            dt_all_shift = new MSSQL().Select(cmd);
            // The id column is read as text and passed to Int32.Parse, so a row with a null id
            // throws a FormatException.
            for (int i = 0; i < dt_all_shift.Rows.Count; i++)
                if (!dic_all_shift.ContainsKey(Int32.Parse(dt_all_shift.Rows[i]["id"].ToString())))
                    dic_all_shift.Add(Int32.Parse(dt_all_shift.Rows[i]["id"].ToString()), dt_all_shift.Rows[i]["shift_name"].ToString());
        }

        /// <summary>
        /// Returns cached shifts as XML through clss.dt2xml. With width_access, shifts whose
        /// comment equals clss.bk_shifts are left out and wgid 0 covers all workgroups. Without it,
        /// wgid 0 returns every cached row and any other wgid returns only that workgroup's shifts.
        /// </summary>
        public static string get_shift_xml(int wgid,bool active_only,bool width_access)
        {
            string active = "";
            // With auto shift off, spaces in the shared static clss.bk_shifts become commas, which
            // every later caller sees. With it on, the active=1 clause is built, but only the
            // nonzero-wgid filters append it.
            if (!options.opt_auto_shift)
                clss.bk_shifts = clss.bk_shifts.Replace(" ", ",");
            else
                active = " and active=1 ";



            if (width_access)
            {

                if (wgid == 0)
                {
                    // For wgid 0, active_only true keeps only the comment test, while false also
                    // requires access=1.
                    if (active_only)
                        return clss.dt2xml(dt_all_shift.Select(" (comment <> " + clss.bk_shifts + ")"), "");
                    else
                        return clss.dt2xml(dt_all_shift.Select("(comment <> " + clss.bk_shifts + ") and (access=1)"), "");
                }
                else
                {
                    // Shifts marked access=1 are listed alongside those of wgid. Both active_only
                    // branches build the same filter apart from spacing, so active=1 depends only
                    // on options.opt_auto_shift.
                    if (active_only)
                        return clss.dt2xml(dt_all_shift.Select("(comment <> " + clss.bk_shifts + ") and (access=1 or wgid=" + wgid + ") " + active + " "), "");
                    else
                        return clss.dt2xml(dt_all_shift.Select("(comment <> " + clss.bk_shifts + ") and (access=1 or wgid=" + wgid + ") " + active + "  "), "");
                }
            }
            else
            {
                if (wgid == 0)
                    return clss.dt2xml(dt_all_shift.Select("1=1"), "");
                else
                {
                    if (active_only)
                        return clss.dt2xml(dt_all_shift.Select(" (wgid=" + wgid + " )  " + active + " "), "");
                    else
                        return clss.dt2xml(dt_all_shift.Select("(wgid=" + wgid + " )  " + active + " "), "");
                }

            }
        }

        /// <summary>
        /// Builds one select whose options are a workgroup's shifts in name order, each holding a
        /// nested select of its tbl_shift_rotatory rows for rotatory_id. Example: shift 5 at index
        /// 0 with rotatory rows 11 and 12 gives an option value=5 labelled with ' #0', containing
        /// options valued 5,11 and 5,12 whose labels end ' [5-0' and ' [5-1'. Names are
        /// HTML-encoded; ids are not.
        /// </summary>
        public static string load_combo_rotatory(int workgroup_id,int rotatory_id)
        {
            MSSQL dbt = new MSSQL();
            string osgin = "";
            DataTable dt_shift = dbt.Select(" select id,shift_name,active from tbl_shift where wg_id=" + workgroup_id + " order by shift_name");
            DataTable dt_shrot = dbt.Select(" select id,shift_name,shift_id from tbl_shift_rotatory where rotatory_id=" + rotatory_id);
            for (int i = 0; i < dt_shift.Rows.Count; i++)
            {
                string shid = dt_shift.Rows[i]["id"].ToString();
                string shv = HttpUtility.HtmlEncode(dt_shift.Rows[i]["shift_name"].ToString());
                osgin += "<option value=" + shid + ">" + shv + " #" + i;
                // Rotatory rows are matched to the shift in memory and sorted by their own
                // shift_name. A shift with none gets no nested select.
                System.Data.DataRow[] objds = dt_shrot.Select(" (shift_id=" + shid + ")", "shift_name");
                string cvs = "";
                for (int j = 0; j < objds.Length; j++)
                {
                    cvs += "<option value=" + shid + "," + objds[j]["id"].ToString() + ">" + HttpUtility.HtmlEncode(objds[j]["shift_name"].ToString()) + " [" + shid + "-" + j + "</option>";
                }
                if (cvs != "")
                {
                    osgin += "<select>" + cvs + "</select>";
                }
                osgin = osgin + "</option>";
            }
            return "<select style='width:100%'>" + osgin + "</select>";
        }

        /// <summary>
        /// Flat variant. Each workgroup gets a value=0 header option showing its name in
        /// parentheses, followed by one option per shift of that workgroup valued 'wgid,shiftid'.
        /// The markup has no enclosing select and is empty when tbl_workgroup has no rows.
        /// </summary>
        public static string load_combo_group__()
        {
            MSSQL dbt = new MSSQL();
            string osgin = "";
            DataTable dt_wg = dbt.Select(" select id,wg_name from tbl_workgroup");
            DataTable dt_shift = dbt.Select(" select id,shift_name,active,wg_id from tbl_shift");
            for (int i = 0; i < dt_wg.Rows.Count; i++)
            {
                string shid = dt_wg.Rows[i]["id"].ToString();
                string shv = HttpUtility.HtmlEncode(dt_wg.Rows[i]["wg_name"].ToString());
                osgin += "<option value=0>(" + shv + ")</option>";
                System.Data.DataRow[] objds = dt_shift.Select(" (wg_id=" + shid + ")", "shift_name");
                for (int j = 0; j < objds.Length; j++)
                {
                    osgin += "<option value=" + shid + "," + objds[j]["id"].ToString() + ">" + HttpUtility.HtmlEncode(objds[j]["shift_name"].ToString()) + "</option>";
                }
                osgin = osgin + "</option>";
            }
            if (osgin == "")
                return "";
            else
                return osgin;
        }

        /// <summary>
        /// Same nesting as load_combo_rotatory, keyed by workgroup. Each workgroup option
        /// (value=id, label with ' - ' and its index) holds a select of its shifts valued
        /// 'wgid,shiftid'. A shift whose wg_id matches no workgroup is not listed.
        /// </summary>
        public static string load_combo_group()
        {
            MSSQL dbt = new MSSQL();
            string osgin = "";
            DataTable dt_wg = dbt.Select(" select id,wg_name from tbl_workgroup");
            DataTable dt_shift = dbt.Select(" select id,shift_name,active,wg_id from tbl_shift");
            for (int i = 0; i < dt_wg.Rows.Count; i++)
            {
                string shid = dt_wg.Rows[i]["id"].ToString();
                string shv = HttpUtility.HtmlEncode(dt_wg.Rows[i]["wg_name"].ToString());
                osgin += "<option value=" + shid + ">" + shv + " - " + i;
                System.Data.DataRow[] objds = dt_shift.Select(" (wg_id=" + shid + ")", "shift_name");
                string vgs = "";
                for (int j = 0; j < objds.Length; j++)
                {
                    vgs += "<option value=" + shid + "," + objds[j]["id"].ToString() + ">" + HttpUtility.HtmlEncode(objds[j]["shift_name"].ToString()) + " [" + shid + "-" + j + "</option>";
                }
                if (vgs != "")
                    osgin += "<select>" + vgs + "</select>";
                osgin = osgin + "</option>";
            }
            // With no workgroups the result is one placeholder option with value 0 and no
            // enclosing select.
            if (osgin == "")
                return "<option value=0>(تعریف نشده)</option>";
            else
                return "<select style='width:100%'>" + osgin + "</select>";
        }

        /// <summary>
        /// Sets person prow's shift on date in section section_id. Returns "size_nochange" without
        /// touching the database when shid equals old_shid, and "done" after the commit.
        /// </summary>
        public static string change_shift(int prow, string date, int shid,int old_shid,int section_id)
        {
            MSSQL t = new MSSQL();
            if (shid == old_shid)
                return "size_nochange";

            t.TransactionBegin();
            // shid 0 sets comment to null on the matching row. This path writes no tbl_absent_edit
            // record and no log entry, and changes nothing if no row exists.
            if (shid == 0)
                t.DoCommand(" update tbl_absent set comment=null  where (date_=" + date + ") and (per_id=" + prow + ") and (section_id=" + section_id + ")", true);
            else
            {
                // An existing row for the same date, person and section is updated; otherwise a
                // new row is inserted. Either way an edit record stores old_shid as shift_from and
                // shid as shift_to, stamped with fnc.getuser and the date_shamsi plus FTime text.
                if (t.Select(" select comment from tbl_absent where (date_=" + date + ") and (per_id=" + prow + ") and (section_id=" + section_id + ")").Rows.Count > 0)
                {
                    t.DoCommand(" update tbl_absent set comment=" + shid + "  where (date_=" + date + ") and (per_id=" + prow + ") and (section_id=" + section_id + ")", true);
                    t.DoCommand(" insert into tbl_absent_edit (login_id,moments,per_id,date_,shift_from,shift_to) values ("
                        + fnc.getuser() + ",'" + fnc.date_shamsi() + " " + fnc.FTime() + "'," + prow + "," + date + "," + old_shid + "," + shid + ")", true);
                }
                else
                {
                    t.DoCommand(" insert into tbl_absent (comment,date_,per_id,section_id) values ("
                        + shid + "," + date + "," + prow + "," + section_id + ")", true);
                    t.DoCommand(" insert into tbl_absent_edit (login_id,moments,per_id,date_,shift_from,shift_to) values ("
                        + fnc.getuser() + ",'" + fnc.date_shamsi() + " " + fnc.FTime() + "'," + prow + "," + date + "," + old_shid + "," + shid + ")", true);
                }
                // Both ids must be present in dt_all_shift. For a missing id such as 0, Select
                // returns an empty array and [0] throws before TransactionCommit is reached.
                string shift_name2 = dt_all_shift.Select("id=" + shid)[0]["shift_name"].ToString();
                string shift_name1 = dt_all_shift.Select("id=" + old_shid)[0]["shift_name"].ToString();
                log.create(prow.ToString(), log.log_kind.change_shift, date, "جابجایی , شیفت قبلی=(" + shift_name1 + "), شیفت جدید=" + shift_name2);
            }
            t.TransactionCommit();
            return "done";
        }

        /// <summary>
        /// Assigns shifts to each person in the comma-separated prows for every day from sdate to
        /// edate inclusive. When ro_id is not "-1", each day's value comes from the report variable
        /// array by day index. Otherwise it comes from d0..d6 by weekday, possibly overridden by
        /// d7.
        /// </summary>
        public static void set_shift_group(string prows,string sdate,string edate,string ro_id,string d0,string d1,string d2,string d3,string d4,string d5,string d6,string d7)
        {
            MSSQL b = new MSSQL();
            int i = 0;
            string[] row = prows.Split(',');
            // Dates in the range that have a tbl_absent row for any person, used below only as a
            // per-date existence test.
            DataTable dt_absen = b.Select(" select date_ from tbl_absent where date_>=@sdate and date_<=@edate", "@sdate", sdate, "@edate", edate);
            // Per-person dates with comment 124 in tbl_workgroup_person_values; a match here is
            // the other condition that lets d7 apply.
            DataTable dt_workgroup = b.Select(" select per_id,date_ from tbl_workgroup_person_values where " +
                " date_<=@edate and date_>=@sdate" +
                " and comment=124 ", "@sdate", sdate, "@edate", edate);
            // When ro_id is set, this holds one value per day, so the array from get_variable must
            // cover every day index i reached in the range.
            string[] vm = new string[8];
            if (ro_id != "-1")
            {
                report_ cl = new report_();
                cl.init();
                // no filter: the engine takes its people per run, so set_filter("", "") has nothing to clear
                vm = cl.get_variable(ro_id, sdate, edate);
            }

            DataTable dtr = new DataTable();
            for (int m = 0; m < row.Length; m++)
            {
                // The day index restarts for each person, so every person receives the same
                // sequence of report values.
                i = 0;
                string code = row[m];
                string d;
                for (string d1s = sdate; fnc.date_le(d1s, edate); d1s = fnc.NextDay(d1s))
                {
                    d = "";
                    if (ro_id != "-1")
                    {
                        d = vm[i];
                    }
                    else
                    {

                        // A weekday index outside 0..6 leaves d empty, and that day is skipped.
                        switch (fnc.get_week_day(d1s))
                        {
                            case 0:
                                d = d0;
                                break;
                            case 1:
                                d = d1;
                                break;
                            case 2:
                                d = d2;
                                break;
                            case 3:
                                d = d3;
                                break;
                            case 4:
                                d = d4;
                                break;
                            case 5:
                                d = d5;
                                break;
                            case 6:
                                d = d6;
                                break;
                        }
                        // d7 replaces the weekday value unless it is "none", and only on a date
                        // that has some tbl_absent row or a 124 row for this person. Example: with
                        // d2 "5" and d7 "3", a weekday-2 date with neither row keeps 5, and one
                        // with either gets 3.
                        bool skip = false;
                        if (dt_absen.Select(" (date_='" + d1s + "')").Length == 0)
                            if (dt_workgroup.Select(" (per_id=" + code + ") and (date_>='" + d1s + "') and (date_<='" + d1s + "')").Length == 0)
                                skip = true;
                        if (!skip && d7 != "none")
                        {
                            d = d7;
                        }
                    }
                    // An empty or "0" value writes nothing, so an existing row for that day keeps
                    // its shift.
                    if (d != "")
                    {
                        if (d != "0")
                        {
                            // The existing row is found by person and date only, with no
                            // section_id, and a new row is inserted without one.
                            dtr = b.Select(" select id,comment from tbl_absent where (per_id=@code) and (date_=@date)", "@code", code, "@date", d1s);
                            if (dtr.Rows.Count == 0)
                                b.DoCommand(" insert into tbl_absent (per_id,comment,date_) values (@code,@d,@date)", "@code", code, "@d", d, "@date", d1s);
                            else
                            {
                                // The update always runs, but the edit record is written only when
                                // the stored comment text differs from d. Reapplying the same
                                // value therefore leaves no audit entry.
                                b.DoCommand(" update tbl_absent set comment=@d where id=" + dtr.Rows[0]["id"].ToString(), "@d", d);
                                if (dtr.Rows[0]["comment"].ToString() != d)
                                    b.DoCommand(" insert into tbl_absent_edit (login_id,moments,per_id,date_,shift_from,shift_to) values ("
                                          + fnc.getuser() + ",'" + fnc.date_shamsi() + " " + fnc.FTime() + "',@code,@date,@from,@d)", "@code", code, "@date", d1s, "@from", dtr.Rows[0]["comment"], "@d", d);
                            }
                        }
                    }
                    i += 1;
                }
            }
        }

        /// <summary>
        /// Reads wg_shift_id for the tbl_workgroup id passed in rows, then the active
        /// tbl_work_schedule_person rows for each result. With exactly one match, col chooses the
        /// view: "Off" gives lv_do_sent_log, the second literal gives lv_leave_log, and anything
        /// else gives lv_shift_log. Returns the number of workgroup rows handled, or 0 for an empty
        /// rows.
        /// </summary>
        public static int delete_from_change_shift(string rows, string col)
        {
            int i = 0;
            if (rows == "")
                return i;
            MSSQL b = new MSSQL();
            DataTable dt_1 = b.Select(" select wg_shift_id from tbl_workgroup where (id=" + rows + ")");
            for (int m = 0; m < dt_1.Rows.Count; m++)
            {
                string wg_shid = dt_1.Rows[m]["wg_shift_id"].ToString();
                DataTable dprow = b.Select(" select id from tbl_work_schedule_person where (wg_sh_ro=" + wg_shid + ") and (active=1)");
                if (dprow.Rows.Count == 1)
                {
                    if (col == "Off")
                        b.Select(" select * from lv_do_sent_log where per_id=" + dprow.Rows[0]["id"].ToString());
                    else if (col == "مرخصي استحقاقي")
                        b.Select(" select * from lv_leave_log where per_id=" + dprow.Rows[0]["id"].ToString());
                    else
                        b.Select(" select * from lv_shift_log where per_id=" + dprow.Rows[0]["id"].ToString());
                }
                else
                {
                    // With several matches the first row is used and an event is added through
                    // clss.add_event. With none, Rows[0] throws.
                    b.Select(" select * from lv_shift_log where per_id=" + dprow.Rows[0]["id"].ToString());
                    clss.add_event("delete_from_change_shift", wg_shid, "", "");
                }
                i++;
            }
            return i;
        }

        /// <summary>
        /// Deletes every tbl_absent row for the listed people between sdate and edate inclusive,
        /// across all sections. An empty prows returns before any query.
        /// </summary>
        public static void reset_shift_group(string prows, string sdate, string edate)
        {
            if (prows == "")
                return;
            MSSQL m = new MSSQL();
            List<object> prms = new List<object> { "@sdate", sdate, "@edate", edate };
            string ids = "";
            foreach (string prow in prows.Split(','))
            {
                // Each id gets its own parameter named after the list's current size. Starting
                // with 4 entries, ids "7, 9" become @p4 and @p6 and the list grows to 8 entries,
                // so the names never clash with @sdate or @edate.
                ids += (ids == "" ? "" : ",") + "@p" + prms.Count;
                prms.AddRange(new object[] { "@p" + prms.Count, prow.Trim() });
            }
            m.DoCommand(" delete from tbl_absent where per_id in (" + ids + ") and " +
                " date_>=@sdate and date_<=@edate", prms.ToArray());
           
        }
    }
}
