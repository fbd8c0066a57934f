/*
 * Infers missing shift boundaries for one person in free-shift mode, starting from the rows
 * already selected for the current window (dr_history) and looking further in dt_history_. It
 * resolves "auto" or blank actions by alternating in and out through the io_auto field, and when
 * machine_id is positive it writes the resolved action to the history table and to dt_history_. It
 * adds synthetic sh_open/sh_close rows to dt_history when the first event is an "out", the last is
 * an unmatched "in", or the window is empty but lies between suitable events; in paired mode it
 * can instead move tst and ten. The fields tst, ten, tst_next, io_auto and pday are read and
 * changed here, so their values carry into later calls, and dr_history is reselected whenever
 * anything was added.
 */
using System;
using System.Data;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// dr_history is passed by ref because it is replaced with a fresh, time-ordered selection
        /// whenever change is set, so the caller sees the synthetic rows and any moved window.
        /// </summary>
        void calc_free_shift(ref DataRow[] dr_history)
        {
            // Set by every branch that adds rows or moves the window, and it alone triggers the
            // reselection at the end.
            bool change = false;

            // c counts the events in the window plus any inferred ones, and its parity decides
            // whether the end-of-window check runs.
            int c;
            // Paired mode may stretch the window into neighbouring days by moving tst and ten,
            // while the other mode only adds boundary rows at tst and ten - 1.
            if (options.free_shift_paired == true)
            {
                // The default end is one _24h after the start, and paired mode may later replace
                // it with the time of the matched "out".
                pday.shift_end_value = pday.shift_start_value + _24h;
                c = dr_history.Length;
                if (c == 0)
                {
                    // With no events in the window, the latest earlier event (back to two _24h
                    // before tst) and the earliest later one (up to two _24h after ten) decide
                    // whether the person was on shift the whole time.
                    DataRow[] drt = dt_history_.Select("person_id='" + pid + "' AND time > " + (tst - 2 * _24h) + " AND time < " + ten, "time DESC");
                    DataRow[] drt_next = dt_history_.Select("person_id='" + pid + "' AND time > " + ten + " AND time < " + (ten + 2 * _24h), "time ASC");
                    if (drt.Length > 0)
                    {
                        if (drt_next.Length > 0)
                        {
                            // Together these three tests pass only when the earlier event is not
                            // "out", the later one is not "in", and at least one of them is a real
                            // "in" or "out". For example, "in" before and "auto" after passes, but
                            // "auto" on both sides does not.
                            if (drt[0]["action"].ToString() == "in" || drt_next[0]["action"].ToString() == "out")
                            {
                                if (drt[0]["action"].ToString() != "out")
                                {
                                    if (drt_next[0]["action"].ToString() != "in")
                                    {
                                        // Example with _24h = 100: an "in" at 950 and an "out" at
                                        // 1150 are 200 apart and pass, but an "out" at 1151 would
                                        // not.
                                        if (Convert.ToInt32(drt_next[0]["time"]) - Convert.ToInt32(drt[0]["time"]) <= 2 * _24h)
                                        {
                                            // The closing row sits at ten - 1 so the reload, which
                                            // excludes ten, still picks it up.
                                            dt_history.Rows.Add(1, pid, "sh_open", date, 0, tst, "auto", 0, "");
                                            dt_history.Rows.Add(1, pid, "sh_close", date, 0, ten - 1, "auto", 0, "");
                                            c += 2;
                                            change = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Rows come in time order, so io_auto holds the action expected next, and each
                    // resolved action flips it.
                    for (int i = 0; i < dr_history.Length; i += 1)
                    {
                        string a = dr_history[i]["action"].ToString();
                        // An "auto" or blank action takes the expected one, and a positive
                        // machine_id stores that choice in the database and in the dt_history_ row
                        // whose id equals that machine_id.
                        if (a == "auto" || a == "")
                        {
                            a = io_auto;
                            if (int.Parse(dr_history[i]["machine_id"].ToString()) > 0)
                            {
                                if (dr_history[i]["action"].ToString() != a)
                                {
                                    int machine = int.Parse(dr_history[i]["machine_id"].ToString());
                                    sql.DoCommand("UPDATE history SET action='" + a + "' WHERE id=" + machine, true);
                                    dt_history_.Select("id=" + machine)[0]["action"] = a;
                                }
                            }
                        }

                        if (a == "out")
                        {
                            io_auto = "in";
                        }
                        else
                        {
                            io_auto = "out";
                        }

                        // A leading "out" means the shift began earlier, so the look-back covers
                        // two _24h before tst.
                        if (a == "out" && i == 0)
                        {
                            DataRow[] d = dt_history_.Select("person_id='" + pid + "' AND time > " + (tst - 2 * _24h) + " AND time < " + tst, "time DESC");
                            if (d.Length > 0)
                            {
                                if (d[0]["action"].ToString() != "out")
                                {
                                    int t = int.Parse(d[0]["time"].ToString());
                                    // The inferred "in" counts as an event, which changes the
                                    // parity tested on the last row.
                                    c += 1;
                                    // The window is adjusted only when it starts on or after
                                    // date_value. Example with date_value = 1000 and _24h = 100: a
                                    // prior "in" at 850 adds an open at 1000 and sets tst to 1000,
                                    // one at 1020 sets tst to 1021, and one at 950 sets tst just
                                    // past the first row's time.
                                    if (tst >= date_value)
                                    {
                                        if (t < date_value - _24h)
                                        {
                                            dt_history.Rows.Add(1, pid, "sh_open", date, 0, date_value, "auto", 0, "");
                                            tst = date_value;
                                        }
                                        else if (t > date_value)
                                        {
                                            tst = t + 1;
                                        }
                                        else
                                        {
                                            tst = int.Parse(dr_history[i]["time"].ToString()) + 1;
                                        }
                                        change = true;
                                    }
                                }
                            }
                        }
                        else if (a == "in" && i == dr_history.Length - 1 && c % 2 == 0)
                        {
                            // A trailing "in" with an even count looks ahead up to two _24h past
                            // ten for the matching "out". If nothing is found, or the next event
                            // is another "in", the shift stays open.
                            DataRow[] d = dt_history_.Select("person_id='" + pid + "' AND time > " + ten + " AND time < " + (ten + 2 * _24h), "time");
                            if (d.Length == 0) break;
                            if (d[0]["action"].ToString() == "in") break;
                            int t = int.Parse(d[0]["time"].ToString());
                            // An "out" more than two _24h past date_value is too far to extend to,
                            // so the shift is closed at ten - 1 instead.
                            if (t > date_value + _24h + _24h)
                            {
                                dt_history.Rows.Add(1, pid, "sh_close", date, 0, ten - 1, "auto", 0, "");
                            }
                            else
                            {
                                // Otherwise the next event becomes this shift's "out". An auto row
                                // is stored as io_auto, which is "out" after the trailing "in",
                                // and the window end moves just past it, with tst_next following
                                // so the next window starts there.
                                if (int.Parse(d[0]["machine_id"].ToString()) > 0)
                                {
                                    if (d[0]["action"].ToString() != io_auto)
                                    {
                                        int machine = int.Parse(d[0]["machine_id"].ToString());
                                        sql.DoCommand("UPDATE history SET action='" + io_auto + "' WHERE id=" + machine, true);
                                        dt_history_.Select("id=" + machine)[0]["action"] = io_auto;
                                    }
                                }
                                ten = t + 1;
                                tst_next = ten;
                                pday.shift_end_value = t;
                                // The event at t now belongs to this shift, so the next window
                                // expects an "in" first.
                                io_auto = "in";
                            }
                            change = true;
                            // The loop exits once the end is handled, since the trailing row is
                            // the last one anyway.
                            break;
                        }
                    }
                }
                // The expected action is reset to "in" only when no events were found or inferred.
                if (c == 0)
                {
                    io_auto = "in";
                }
            }
            else
            {
                pday.shift_end_value = pday.shift_start_value + _24h;
                // c_in plays the same role as c in the paired branch.
                int c_in = dr_history.Length;
                for (int i = 0; i < dr_history.Length; i += 1)
                {
                    string a = dr_history[i]["action"].ToString();
                    string machine_id = dr_history[i]["machine_id"].ToString();
                    if (a == "auto" || a == "")
                    {
                        a = io_auto;
                        if (int.Parse(machine_id) > 0)
                        {
                            if (dr_history[i]["action"].ToString() != a)
                            {
                                int machine = int.Parse(machine_id);
                                sql.DoCommand("UPDATE history SET action='" + a + "' WHERE id=" + machine, true);
                                dt_history_.Select("id=" + machine)[0]["action"] = a;
                            }
                        }
                    }

                    if (a == "out")
                    {
                        io_auto = "in";
                    }
                    else
                    {
                        io_auto = "out";
                    }

                    if (a == "out" && i == 0)
                    {
                        // Non-paired mode looks back only one _24h for an open shift, and it adds
                        // an sh_open at tst without moving the window.
                        DataRow[] d = dt_history_.Select("person_id='" + pid + "' AND time > " + (tst - 1 * _24h) + " AND time < " + tst, "time DESC");
                        if (d.Length > 0)
                        {
                            if (d[0]["action"].ToString() != "out")
                            {
                                c_in += 1;
                                dt_history.Rows.Add(1, pid, "sh_open", date, 0, tst, "auto", 0, "");
                                change = true;
                            }
                        }
                    }
                    else if (a == "in" && i == dr_history.Length - 1 && c_in % 2 == 0)
                    {
                        DataRow[] d = dt_history_.Select("person_id='" + pid + "' AND time > " + ten + " AND time < " + (ten + 2 * _24h), "time");
                        if (d.Length == 0) break;
                        // Unlike the paired branch, only an explicit "out" ahead closes the shift,
                        // so "auto" or any other action leaves it open.
                        if (d[0]["action"].ToString() != "out") break;
                        dt_history.Rows.Add(1, pid, "sh_close", date, 0, ten - 1, "auto", 0, "");
                        change = true;
                        break;
                    }
                }

                // With no events, the surrounding search starts before date_value and after
                // date_value + _24h rather than at tst and ten, then applies the same tests as the
                // paired branch.
                if (c_in == 0)
                {
                    DataRow[] drt = dt_history_.Select("person_id='" + pid + "' AND time > " + (tst - 2 * _24h) + " AND time < " + date_value, "time DESC");
                    DataRow[] drt_next = dt_history_.Select("person_id='" + pid + "' AND time > " + (date_value + _24h) + " AND time < " + (ten + 2 * _24h), "time ASC");
                    if (drt.Length > 0)
                    {
                        if (drt_next.Length > 0)
                        {
                            if (drt[0]["action"].ToString() == "in" || drt_next[0]["action"].ToString() == "out")
                            {
                                if (drt[0]["action"].ToString() != "out")
                                {
                                    if (drt_next[0]["action"].ToString() != "in")
                                    {
                                        if (Convert.ToInt32(drt_next[0]["time"]) - Convert.ToInt32(drt[0]["time"]) <= 2 * _24h)
                                        {
                                            dt_history.Rows.Add(1, pid, "sh_open", date, 0, tst, "auto", 0, "");
                                            dt_history.Rows.Add(1, pid, "sh_close", date, 0, ten - 1, "auto", 0, "");
                                            c_in += 2;
                                            change = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This reset happens even when no rows were added, so the next call starts by
                    // expecting an "in".
                    io_auto = "in";
                }
            }

            if (change)
            {
                // Reloaded from dt_history with tst <= time < ten, so synthetic rows at tst or
                // ten - 1 are included.
                dr_history = dt_history.Select("person_id='" + pid + "' AND time >= " + tst + " AND time < " + ten, "time");
            }
        }
    }
}
