/*
 * Splits a day's list of timelist2 segments around hourly permission rows from
 * dt_permission_inday, and applies arrival and exit allowances to the delay totals.
 * calc_permission_inday and calc_permission_inday_ot select rows by a date_col range and mark each
 * row they use by setting permit_permission_inday to 1. Each reports the row through
 * permission_count and gathers new pieces in a side list, then appends every piece with positive
 * length to the caller's list and reports it with a colour through permission_count_inday.
 * calc_max_delay_arival and calc_max_snap_exit spend a permit balance first and then the day's
 * one-time max allowance, adding the forgiven part to pday.bakhshodegi. All methods share instance
 * state such as pday, options, workgroup_, ni, date, permit_arrival and permit_exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using FastReport.Utils;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Walks each work-like segment of tl and splits it against the permission rows whose
        /// date_col falls inside it, then turns each permission row in dr_permission_inday not yet
        /// marked into standalone pieces. tl is changed in place: trimmed segments are written back
        /// to their index, new pieces are appended, and the list is re-sorted by order when a
        /// segment was split. Rows are marked with permit_permission_inday = 1 as they are used,
        /// and a marked row is skipped in both passes.
        /// </summary>
        private void calc_permission_inday(ref List<timelist2> tl, DataRow[] dr_permission_inday)
        {
            // New pieces are gathered here rather than added to tl, so the for loop over tl never
            // visits pieces it has just created; they are appended only in the final loop.
            List<timelist2> tl_calc = new List<timelist2>();
            // Set only when a segment is actually split in the first pass; the final sort by order
            // depends on it.
            bool sort_list = false;

            for (int i = 0; i < tl.Count; i++)
            {
                timelist2 v = tl[i];
                // Per-segment scratch pieces: item_del is created anew for each matching
                // permission below, while item_add is created once per segment.
                timelist2 item_del = new timelist2();
                timelist2 item_add = new timelist2();

                item_del.no_add_list = false;
                item_add.no_add_list = false;

                item_del.rest_list = new List<int[]>();
                item_add.rest_list = new List<int[]>();

                string kind = v.kind;

                // Only these three kinds are split; segments of any other kind pass through
                // unchanged.
                if (kind == "kar" || kind == "kar_no" || kind == "mor")
                {
                    // Picks permission rows whose date_col lies between the segment's start and
                    // end, inclusive at both ends, by building a filter string from the two time
                    // values.
                    DataRow[] drs = dt_permission_inday.Select("date_col >='" + v.t1.time_value + "' AND date_col <='" + v.t2.time_value + "'");

                    for (var j = 0; j < drs.Length; j++)
                    {
                        // A row already marked by an earlier segment or call is skipped, so the
                        // same permission is not split in a second time.
                        if (Tools.ConvertToInteger(Tools.get_value_from_data_row(drs[j], "permit_permission_inday"))== 1)
                            continue;

                        string r_row = (Tools.get_value_from_data_row(drs[j], "row"));

                        item_del = new timelist2();
                        item_del.no_add_list = false;
                        item_del.rest_list = new List<int[]>();

                        // start and end are read as integers and compared directly with the
                        // segment's time_value fields; for reporting they are converted later
                        // through Function.time_10_to_60.
                        int pst = Tools.ConvertToInteger(Tools.get_value_from_data_row(drs[j], "start"));
                        int pen = Tools.ConvertToInteger(Tools.get_value_from_data_row(drs[j], "end"));
                        int ppermits_id = Tools.ConvertToInteger(Tools.get_value_from_data_row(drs[j], "permits_id"));
                        
                        string ppermits_name = Tools.get_value_from_data_row(drs[j], "permits_name");


                        // The row is marked before splitting, so later segments and the second
                        // pass below ignore it.
                        Tools.add_value_to_data_row(drs[j], "permit_permission_inday", 1);

                        // permits_id 99 is reported with category "16" and every other id with
                        // "2"; the same test decides below whether a permission piece becomes
                        // "kar" or "kar_no".
                        if (ppermits_id == 99)
                        {
                            permission_count(ni, date, pst, pen, pen - pst, ppermits_name, "16", r_row);
                        }
                        else
                        {
                            permission_count(ni, date, pst, pen, pen - pst, ppermits_name, "2", r_row);
                        }


                        // Four cases follow, chosen by where pst and pen fall relative to v:
                        // starting before v.t1 and ending before v.t2, starting before and ending
                        // at or past v.t2, starting at or after v.t1 and ending before v.t2, and
                        // starting at or after v.t1 and ending at or past v.t2.
                        if (pst < v.t1.time_value)
                        {
                            // Permission starts before v and ends inside it. Example with v
                            // 800–1200 and a non-99 permission 700–900: item_del becomes 700–900
                            // "kar_no" order 2, and v is trimmed to 900–1200 with len 300.
                            if (pen < v.t2.time_value)
                            {
                                item_del.row = r_row;
                                item_del.t2.time_value = pen;
                                item_del.t2.time_kind = "exit";

                                delay_da_se(v, ppermits_id, pst, pen);



        if (ppermits_id == 99) //ماموریت
                                {
                                    // With permition_lid_fix the piece keeps the permission's own
                                    // start pst; without it the piece is clipped to the segment
                                    // start, so a 99 permission 700–900 over v 800–1200 gives
                                    // "kar" 800–900 with len 100.
                                    if (options.permition_lid_fix == true)
                                    {
                                        item_del.t1.time_value = pst;
                                    }
                                    else
                                    {
                                        item_del.t1.time_value = v.t1.time_value;
                                    }
                                    item_del.kind = "kar";
                                    item_del.order = 1;
                                }
                                else
                                {
                                    item_del.t1.time_value = pst;
                                    item_del.kind = "kar_no";
                                    item_del.order = 2;
                                }
                                // len is always end minus start, recomputed after the bounds are
                                // set so it matches the chosen start.
                                item_del.len = item_del.t2.time_value - item_del.t1.time_value;


                                // v is trimmed to begin at pen and its len recomputed; the new
                                // start's kind is passed through clear_time_kind with "entry"
                                // before v is written back to the list.
                                v.t1.time_value = pen;
                                v.t1.time_kind = clear_time_kind(v.t1.time_kind, "entry");
                                v.len = v.t2.time_value - v.t1.time_value;
                                tl[i] = v;
                                // If the permission reached the end of v, the trimmed v has zero
                                // length and item_del takes its place in tl instead of leaving an
                                // empty segment; otherwise item_del is queued as a new piece.
                                if (v.len == 0)
                                {
                                    tl[i] = item_del;
                                }
                                else
                                {
                                    tl_calc.Add(item_del);

                                }
                            }
                            else
                            {
                                // The permission covers v from its start to its end or beyond, so
                                // v itself is reused as the permission piece instead of creating a
                                // new one.
                                v.row = r_row;

                                if (ppermits_id == 99) //ماموریت
                                {
                                    if (options.permition_lid_fix == true)
                                    {
                                        v.t1.time_value = pst;
                                        v.t2.time_value = pen;
                                    }
                                    
                                    v.kind = "kar";
                                    v.order = 3;
                                }
                                else
                                {
                                    // With mid_out_shift_add_ot, v is stretched to end at pen and
                                    // item_del covers pst up to v's unchanged start; da_mode
                                    // decides which one gets "kar_no" and which "mor". Example: v
                                    // 800–1000 with permission 700–1100 gives v 800–1100 and
                                    // item_del 700–800.
                                    if (workgroup_.mid_out_shift_add_ot)
                                    {
                                        v.t2.time_value = pen;
                                        v.order = 25;

                                        item_del.row = r_row;
                                        item_del.t1.time_value = pst;
                                        item_del.t2.time_value = v.t1.time_value;
                                        item_del.len = item_del.t2.time_value - item_del.t1.time_value;

                                        if (v.da_mode == true)
                                        {
                                            v.kind = "kar_no";
                                            item_del.kind = "mor";
                                        }
                                        else
                                        {
                                            v.kind = "mor";
                                            item_del.kind = "kar_no";
                                        }
                                    }
                                    else
                                    {
                                        v.t1.time_value = pst;
                                        v.t2.time_value = pen;
                                        v.kind = "kar_no";
                                        v.order = 4;
                                    }
                                }

                                // These flags are cleared only after the mid_out_shift_add_ot
                                // branch above has read da_mode to choose kinds, so moving this
                                // earlier would change that choice.
                                v.da_mode = false;
                                v.se_mode = false;
                                v.len = v.t2.time_value - v.t1.time_value;
                                delay_da_se(v, ppermits_id, pst, pen);

                                tl[i] = v;

                                // item_del is filled only in the mid_out_shift_add_ot branch; in
                                // the other branches it is left as created and is queued only if
                                // its len is nonzero.
                                if (item_del.len != 0)
                                {
                                    tl_calc.Add(item_del);

                                }
                            }

                            sort_list = true;
                        }
                        else
                        {
                            // Permission lies inside v. Example with v 800–1600 and a non-99
                            // permission 1000–1100: item_del keeps v's kind as 800–1000, item_add
                            // is 1000–1100 "kar_no" order 6, and v shrinks to 1100–1600.
                            if (pen < v.t2.time_value)
                            {

                                item_del.row = r_row;
                                // The leading piece takes v's start as a whole, with its
                                // time_kind, and also copies v's kind, da_mode and se_mode, so it
                                // stands for the untouched part of the segment.
                                item_del.t1 = v.t1;
                                item_del.t2.time_value = pst;
                                item_del.da_mode = v.da_mode;
                                item_del.se_mode = v.se_mode;
                                item_del.kind = v.kind;
                                item_del.len = item_del.t2.time_value - item_del.t1.time_value;
                                // delay_da_se is called once for the leading piece and once more
                                // for the permission piece, each only when that piece has length.
                                if (item_del.len != 0)
                                {
                                    delay_da_se(v, ppermits_id, pst, pen);
                                }
                                item_add.row = r_row;
                                item_add.t1.time_value = pst;
                                item_add.t2.time_value = pen;
                                if (ppermits_id == 99)
                                {
                                    item_add.kind = "kar";
                                    item_add.order = 5;
                                }
                                else
                                {
                                    item_add.kind = "kar_no";
                                    item_add.order = 6;
                                }
                                item_add.len = item_add.t2.time_value - item_add.t1.time_value;
                                if (item_add.len != 0)
                                {
                                    delay_da_se(v, ppermits_id, pst, pen);
                                }

                                v.t1.time_value = pen;
                                v.t1.time_kind = clear_time_kind(v.t1.time_kind, "entry");
                                v.len = v.t2.time_value - v.t1.time_value;
                                tl[i] = v;
                                // Both pieces are queued even when one has zero length; the final
                                // loop drops any piece whose len is not positive.
                                tl_calc.Add(item_del);
                                tl_calc.Add(item_add);
                            }


                            else
                            {
                                // Permission starts at or after v's start and runs to or past its
                                // end, so v is cut back to end at pst and item_add takes the rest.
                                item_add.row = r_row;
                                item_add.t1.time_value = pst;
                                if (ppermits_id == 99)
                                {
                                    if (options.permition_lid_fix == true)
                                    {
                                        item_add.t2.time_value = pen;
                                    }
                                    else
                                    {
                                        item_add.t2.time_value = v.t2.time_value;
                                    }
                                    item_add.kind = "kar";
                                    item_add.order = 7;
                                }
                                else
                                {
                                    // With mid_out_shift_add_ot, item_add stops at v's end and
                                    // item_del holds the overhang from v.t2 to pen as "mor".
                                    // Example: v 800–1600 with permission 1500–1700 gives v
                                    // 800–1500, item_add 1500–1600 "kar_no" and item_del 1600–1700
                                    // "mor".
                                    if (workgroup_.mid_out_shift_add_ot)
                                    {
                                        item_add.t2.time_value = v.t2.time_value;
                                        item_add.kind = "kar_no";
                                        item_add.order = 8;

                                        item_del.row = r_row;
                                        item_del.t1.time_value = v.t2.time_value;
                                        item_del.t2.time_value = pen;
                                        item_del.kind = "mor";
                                        item_del.len = item_del.t2.time_value - item_del.t1.time_value;

                                    }
                                    else
                                    {
                                        item_add.t2.time_value = pen;
                                        item_add.kind = "kar_no";
                                        item_add.order = 9;
                                    }

                                }
                                item_add.len = item_add.t2.time_value - item_add.t1.time_value;

                                delay_da_se(v, ppermits_id, pst, pen);

                                v.t2.time_value = pst;
                                v.t1.time_kind = clear_time_kind(v.t1.time_kind, "entry");
                                v.len = v.t2.time_value - v.t1.time_value;
                                tl[i] = v;
                                if (item_del.len != 0)
                                {
                                    tl_calc.Add(item_del);
                                }

                                // If the permission started exactly at v's start, v is now empty
                                // and item_add replaces it at the same index instead of being
                                // appended.
                                if (v.len == 0)
                                {
                                    tl[i] = item_add;
                                }
                                else
                                {
                                    tl_calc.Add(item_add);
                                }


                            }

                            sort_list = true;
                        }
                    }
                }
            }

            // Second pass: permission rows not marked by any segment become standalone pieces; a
            // null array simply skips this pass.
            if (dr_permission_inday != null)
            {
                for (int j = 0; j < dr_permission_inday.Length; j++)
                {
                    if (Tools.ConvertToInteger(Tools.get_value_from_data_row(dr_permission_inday[j], "permit_permission_inday")) == 1)
                        continue;



                    string r_row = (Tools.get_value_from_data_row(dr_permission_inday[j], "row"));


                    int pst = Tools.ConvertToInteger(Tools.get_value_from_data_row(dr_permission_inday[j], "start"));
                    int pen = Tools.ConvertToInteger(Tools.get_value_from_data_row(dr_permission_inday[j], "end"));
                    int ppermits_id = Tools.ConvertToInteger(Tools.get_value_from_data_row(dr_permission_inday[j], "permits_id"));
                    Tools.add_value_to_data_row(dr_permission_inday[j], "permit_permission_inday", 1);

                    var ppermits_name = Tools.get_value_from_data_row(dr_permission_inday[j], "permits_name");
                    if(ppermits_id==99)
                    {
                        permission_count(ni, date, pst, pen, pen - pst, ppermits_name, "16", r_row);
                    }
                    else
                    {
                        permission_count(ni, date, pst, pen, pen - pst, ppermits_name, "2", r_row);
                    }


                    // A permission can be cut into up to three pieces around the shift window;
                    // item2 and item3 are filled only when it crosses a shift boundary, and the
                    // len checks below decide which of the three are queued.
                    timelist2 item1 = new timelist2();
                    timelist2 item2 = new timelist2();
                    timelist2 item3 = new timelist2();

                    item1.no_add_list = false;
                    item2.no_add_list = false;
                    item3.no_add_list = false;

                    item1.t1.time_value = pst;
                    item1.t2.time_value = pen;

                    // For id 99 the whole span is one piece, "kar" with order 10 under
                    // permition_lid_fix and "mor" otherwise.
                    if (ppermits_id == 99)
                    {
                        if (options.permition_lid_fix == true)
                        {
                            item1.kind = "kar";
                            item1.order = 10;
                        }
                        else
                        {
                            item1.kind = "mor";
                        }
                    }
                    else
                    {
                        // Other ids are split against the shift window only when
                        // mid_out_shift_add_ot is set and the day has a positive shift_id;
                        // otherwise the whole span becomes one "kar_no" piece.
                        if (workgroup_.mid_out_shift_add_ot && pday.shift_id > 0)
                        {
                            if (pday.shift_id == 0)
                            {
                                item1.kind = "mor"; //كار در شيفت در نظر گرفته نمي شود
                            }
                            else
                            {
                                // The permission is split against the shift window. The part
                                // before shift_start or after shift_end is "mor", and the part
                                // inside is work. Example: shift 800–1600 with permission 700–1700
                                // gives 700–800 "mor", 800–1600 "kar_no" and 1600–1700 "mor".
                                if (pst < pday.shift_start_value)
                                {
                                    if (pen <= pday.shift_start_value)
                                    {
                                        item1.kind = "mor";
                                    }
                                    else
                                    {
                                        if (pen <= pday.shift_end_value)
                                        {
                                            item1.t2.time_value = pday.shift_start_value;
                                            item1.kind = "mor";

                                            item2.t1.time_value = pday.shift_start_value;
                                            item2.t2.time_value = pen;
                                            // The in-shift part counts as work and is coloured
                                            // green below.
                                            item2.kind = "kar_no";
                                        }
                                        else
                                        {
                                            item1.t2.time_value = pday.shift_start_value;
                                            item1.kind = "mor";

                                            item2.t1.time_value = pday.shift_start_value;
                                            item2.t2.time_value = pday.shift_end_value;
                                            item2.kind = "kar_no";

                                            item3.t1.time_value = pday.shift_end_value;
                                            item3.t2.time_value = pen;
                                            item3.kind = "mor";
                                        }
                                    }
                                }
                                else if (pst < pday.shift_end_value)
                                {
                                    // Permission starts inside the shift. Example with shift
                                    // 800–1600 and permission 1500–1700: item1 becomes 1600–1700
                                    // "mor" and item2 1500–1600 "kar_no"; with permission
                                    // 1000–1200 the single item1 is "kar_no".
                                    if (pen <= pday.shift_end_value)
                                    {
                                        item1.kind = "kar_no";
                                    }
                                    else
                                    {
                                        item1.t1.time_value = pday.shift_end_value;
                                        item1.kind = "mor";

                                        item2.t1.time_value = pst;
                                        item2.t2.time_value = pday.shift_end_value;
                                        item2.kind = "kar_no";
                                    }
                                }
                                else
                                {
                                    if (pen <= pday.shift_start_value)
                                    {
                                        item1.kind = "kar_no";
                                    }
                                    else if (pen <= pday.shift_end_value)
                                    {
                                        item1.t1.time_value = pday.shift_end_value;
                                        item1.kind = "mor";

                                        item2.t1.time_value = pst;
                                        item2.t2.time_value = pday.shift_end_value;
                                        item2.kind = "kar_no";
                                    }
                                    else
                                    {
                                        item1.kind = "mor";
                                    }

                                }
                            }
                        }
                        else
                        {
                            item1.kind = "kar_no";
                        }

                        // These orders are higher than the 1 to 25 used for the first-pass pieces,
                        // so after a sort these pieces follow them.
                        item1.order = 64;
                        item2.order = 65;
                        item3.order = 66;
                    }



                    // len is end minus start; a row whose end lies before its start gives a
                    // negative len, which passes the != 0 checks below but is dropped by the > 0
                    // check in the final loop.
                    item1.len = item1.t2.time_value - item1.t1.time_value;
                    item2.len = item2.t2.time_value - item2.t1.time_value;
                    item3.len = item3.t2.time_value - item3.t1.time_value;

                    item1.row = Tools.get_value_from_data_row(dr_permission_inday[j], "row");
                    if (item1.len != 0)
                    {
                        tl_calc.Add(item1);
                    }
                    if (item2.len != 0)
                    {
                        tl_calc.Add(item2);
                    }


                    if (item3.len != 0)
                    {
                        tl_calc.Add(item3);
                    }





                }

            } //end of if(dr_permission_inday != null)

            // Final step: each queued piece with positive length is appended to tl, and pieces of
            // kind "mor", "kar" or "kar_no" are also reported to permission_count_inday with the
            // row id, a colour and start and end converted by Function.time_10_to_60.
            for (int i = 0; i < tl_calc.Count; i++)
            {
                if (tl_calc[i].len > 0)
                {
                    string str_color = "";
                    timelist2 item = tl_calc[i];
                    string item_kind = item.kind;
                    switch (item_kind)
                    {
                        case "mor":
                            str_color = "red";
                            break;
                        case "kar":
                            str_color = "blue";
                            break;
                        case "kar_no":
                            str_color = "#38D300";
                            break;
                    }
                    // A piece of any other kind gets no colour and is appended to tl without being
                    // reported.
                    if (!str_color.Equals(""))
                    {
                        permission_count_inday(item.row, Function.time_10_to_60(tl_calc[i].t1.time_value), Function.time_10_to_60(tl_calc[i].t2.time_value), str_color);
                    }
                    tl.Add(tl_calc[i]);
                }


            }




            // The sort runs only when a segment was split in the first pass; standalone pieces
            // alone leave tl in append order. List.Sort is not stable, so pieces with equal order
            // may swap places.
            if (sort_list)
                tl.Sort((pair1, pair2) => pair1.order.CompareTo(pair2.order));
        }

        /// <summary>
        /// Fits the permission rows dated between tst and ten into the gaps of tl instead of
        /// splitting segments: each permission span is narrowed so it no longer overlaps existing
        /// segments, and what remains is queued as new pieces. Unlike calc_permission_inday, rows
        /// are not tested for permit_permission_inday before use; they are only marked afterward.
        /// </summary>
        private void calc_permission_inday_ot(ref List<timelist2> tl)
        {
            List<timelist2> tl_calc = new List<timelist2>();

            bool sort_list = false;


            // item1 holds the tail left after a segment and is renewed for each permission.
            timelist2 item1 = new timelist2();

            // The range comes from the instance fields tst and ten, not from any one segment, so
            // every permission in that window is considered.
            DataRow[] drs = dt_permission_inday.Select("date_col >='" + tst + "' AND date_col <='" + ten + "'");

            for (var j = 0; j < drs.Length; j++)
            {
                string r_row = Tools.get_value_from_data_row(drs[j], "row");
                item1 = new timelist2();

                int pst = Tools.ConvertToInteger(Tools.get_value_from_data_row(drs[j], "start"));
                int pen = Tools.ConvertToInteger(Tools.get_value_from_data_row(drs[j], "end"));


                // pst and pen are narrowed segment by segment in list order. Example: permission
                // 1000–1400 with segments 900–1100 and 1200–1300: the first moves pst to 1100; the
                // second stores tail 1300–1400 in item1 and moves pen to 1200, leaving span
                // 1100–1200.
                for (int i = 0; i < tl.Count; i++)
                {
                    // A segment starting before pst that reaches it pushes pst to the segment's
                    // end, or to pen when the segment covers the rest, which leaves an empty span.
                    if (tl[i].t1.time_value < pst)
                    {
                        if (tl[i].t2.time_value >= pst)
                        {
                            if (tl[i].t2.time_value < pen)
                            {
                                pst = tl[i].t2.time_value;
                            }
                            else
                            {
                                pst = pen;
                            }
                        }
                    }
                    else
                    {
                        // A segment starting inside the span pulls pen back to its start; when it
                        // also ends before pen, the part after it is kept in item1 as a "kar_no"
                        // piece with order 11.
                        if (tl[i].t1.time_value < pen)
                        {
                            //بعداز مرخصی ساعتی می آید به اضافه کار
                            if (tl[i].t2.time_value < pen)
                            {
                                item1.t1.time_value = tl[i].t2.time_value;
                                item1.t2.time_value = pen;
                                item1.row = r_row;
                                item1.kind = "kar_no";
                                item1.order = 11;
                                pen = tl[i].t1.time_value;
                            }
                            else
                            {
                                pen = tl[i].t1.time_value;
                            }
                        }
                    }


                    // delay_da_se is called for every segment, with id 1 and the span as narrowed
                    // so far.
                    delay_da_se(tl[i], 1, pst, pen);
                }
                Tools.add_value_to_data_row(drs[j], "permit_permission_inday", 1);

                // An empty span skips reporting and queuing entirely, so any tail held in item1 is
                // dropped with it.
                if (pst != pen)
                {

                    string ppermits_name = Tools.get_value_from_data_row(drs[j], "permits_name");
                    permission_count(ni, date, pst, pen, pen - pst, ppermits_name, "2", r_row);

                    timelist2 item = new timelist2();
                    item.no_add_list = false;
                    item1.no_add_list = false;

                    item.t1.time_value = pst;
                    item.t2.time_value = pen;


                    // mid_out_shift_add_ot makes the remaining span "mor"; otherwise it is
                    // "kar_no", and both get order 60.
                    if (workgroup_.mid_out_shift_add_ot )
                    {
                        item.kind = "mor";
                    }
                    else
                    {
                        item.kind = "kar_no";
                    }
                    item.order = 60;
                    item.len = item.t2.time_value - item.t1.time_value;
                    // item1.len is computed even when no segment set a tail, and item1 is queued
                    // only if that len is nonzero.
                    item1.len = item1.t2.time_value - item1.t1.time_value;
                    item.row = r_row;
                    if (item.len != 0)
                    {
                        tl_calc.Add(item);
                    }

                    if (item1.len != 0)
                    {
                        tl_calc.Add(item1);

                    }

                }
            }
            // Same colour mapping and append step as the last loop of calc_permission_inday: only
            // positive lengths are appended, and only the three known kinds are reported.
            for (int i = 0; i < tl_calc.Count; i++)
            {
                if (tl_calc[i].len > 0)
                {
                    string str_color = "";
                    string item_kind = tl_calc[i].kind;
                    switch (item_kind)
                    {
                        case "mor":
                            str_color = "red";
                            break;
                        case "kar":
                            str_color = "blue";
                            break;
                        case "kar_no":
                            str_color = "#38D300";
                            break;
                    }
                    if (!str_color.Equals(""))
                    {
                        permission_count_inday(tl_calc[i].row, Function.time_10_to_60(tl_calc[i].t1.time_value), Function.time_10_to_60(tl_calc[i].t2.time_value), str_color);

                    }
                    tl.Add(tl_calc[i]);
                }


            }

            if (sort_list)
            tl.Sort((pair1, pair2) => pair1.order.CompareTo(pair2.order));

        }

        /// <summary>
        /// Reduces the delay amount da using, in turn, the permit_arrival balance and the day's
        /// one-time max_delay_arrival allowance. The forgiven part is added to pday.bakhshodegi
        /// and, under the matching option, to karkerd; both ref values are changed for the caller.
        /// </summary>
        private void calc_max_delay_arival(ref int da, ref int karkerd)
        {

            // With nothing to forgive, all balances are left untouched.
            if (da == 0) return;

            // A positive permit_arrival is spent first and the method returns in both branches, so
            // max_delay_arrival is not used in the same call. Example: permit_arrival 10 and da 25
            // leave da 15 and permit_arrival 0; permit_arrival 30 and da 25 leave da 0 and
            // permit_arrival 5.
            if (permit_arrival > 0)
            {

                if (permit_arrival < da)
                {
                    if (options.permition_add_karkerd)
                        karkerd += permit_arrival;
                    // bakhshodegi grows here whatever permition_add_karkerd says; only karkerd
                    // depends on that option.
                    pday.bakhshodegi += permit_arrival;
                    da -= permit_arrival;
                    permit_arrival = 0;
                    return;
                }
                else
                {
                    if (options.permition_add_karkerd)
                        karkerd += da;
                    pday.bakhshodegi += da;
                    permit_arrival -= da;
                    da = 0;
                    return;
                }
            }


            // A zero max_delay_arrival, or an allowance already used because
            // max_delay_arrival_once was cleared, ends the call with da unchanged.
            if (pday.max_delay_arrival == 0 || pday.max_delay_arrival_once == 0) return;


            // Example with max_delay_arrival 20: da 30 becomes 10 and the max is set to 0, unless
            // da_from_arrival is set, in which case da stays 30; da 15 becomes 0 and the max keeps
            // its value.
            if (pday.max_delay_arrival < da)
            {
                if (!workgroup_.da_from_arrival)
                {
                    // In this step bakhshodegi moves only together with karkerd, under
                    // max_da_se_add_karkerd.
                    if (workgroup_.max_da_se_add_karkerd)
                    {
                        karkerd += pday.max_delay_arrival;
                        pday.bakhshodegi += pday.max_delay_arrival;
                    }
                    da -= pday.max_delay_arrival;
                    pday.max_delay_arrival = 0;
                }
            }
            else
            {
                if (workgroup_.max_da_se_add_karkerd)
                {
                    karkerd += da;
                    pday.bakhshodegi += da;

                }
                da = 0;
            }



            // Cleared on every path that reaches here, even when da_from_arrival left da
            // untouched, so later calls stop at the check above until it is set again.
            pday.max_delay_arrival_once = 0;


            return;



        }

        /// <summary>
        /// Mirrors calc_max_delay_arival for the amount se, using the permit_exit balance and the
        /// max_snap_exit allowance with its max_snap_exit_once flag.
        /// </summary>
        private void calc_max_snap_exit(ref int se, ref int karkerd)
        {

            if (se == 0) return;

            // Unlike the arrival version this block does not return, so the remaining se still
            // goes through the max_snap_exit step. Example with permit_exit 10, se 10,
            // max_snap_exit 20 and max_snap_exit_once set: se drops to 0 here, then the else
            // branch below runs and max_snap_exit_once is cleared.
            if (permit_exit > 0)
            {

                if (permit_exit < se)
                {
                    if (options.permition_add_karkerd)
                        karkerd += permit_exit;
                    pday.bakhshodegi += permit_exit;
                    se -= permit_exit;
                    permit_exit = 0;
                }
                else
                {
                    if (options.permition_add_karkerd)
                        karkerd += se;
                    pday.bakhshodegi += se;
                    permit_exit -= se;
                    se = 0;
                }
            }

            if (pday.max_snap_exit == 0 || pday.max_snap_exit_once == 0) return;


            if (pday.max_snap_exit < se)
            {
                // With se_from_exit set, se above the max is left as is, yet max_snap_exit_once is
                // still cleared below.
                if (!workgroup_.se_from_exit)
                {
                    if (workgroup_.max_da_se_add_karkerd)
                    {
                        karkerd += pday.max_snap_exit;
                        pday.bakhshodegi += pday.max_snap_exit;
                    }
                    se -= pday.max_snap_exit;
                    pday.max_snap_exit = 0;
                }
            }
            else
            {
                if (workgroup_.max_da_se_add_karkerd)
                {
                    karkerd += se;
                    pday.bakhshodegi += se;

                }
                se = 0;
            }


            pday.max_snap_exit_once = 0;


            return;



        }

        /// <summary>
        /// Counts a segment as leave when either end has permits 5, otherwise as mission when
        /// either end has permits 1, then writes cmlid_g into dr_day for each end that has a name.
        /// Leave wins when the ends carry both values, and a segment with neither changes nothing.
        /// </summary>
        private void calc_no_grace(bool da_mode, bool se_mode, timelist2 tl)
        {
            if (tl.t1.permits == 5 || tl.t2.permits == 5)
            {
                grace_leave += 1;
            }
            else if (tl.t1.permits == 1 || tl.t2.permits == 1)
            {
                grace_mission += 1;
            }
            else
            {
                return;
            }
            // The column name is the end's name followed by "pid"; an end whose name is null or
            // empty is skipped.
            if (tl.t1.name != null)
            {
                if (!(tl.t1.name + "").Equals("")) Tools.add_value_to_data_row(dr_day, tl.t1.name + "pid", cmlid_g);
            }

            if (tl.t2.name != null)
            {
                if (!(tl.t2.name + "").Equals("")) Tools.add_value_to_data_row(dr_day, tl.t2.name + "pid", cmlid_g);
            }

        }

    }
}
