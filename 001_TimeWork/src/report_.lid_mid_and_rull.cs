using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlTypes;
using FastReport;
using System.Web.UI.WebControls.WebParts;
using System.Reflection;
using FastReport.Web;
using System.Web.Configuration;
using System.Web.Script.Serialization;
using System.Net.Mail;

using System.Security;
using System.Security.Principal;

namespace TimeWork
{
    public partial class report_
    {

        /// <summary>
        /// Reduces `lid` in place and reports the absorbed part through `kasr_lm`. When both modes
        /// or neither are set, nothing is absorbed. `back_mode` treats `lid` as a late arrival and
        /// `next_mode` as an early exit.
        /// </summary>
        void calc_lid(bool back_mode, bool next_mode, timelist2 tl, ref int lid, out int kasr_lm, ref int add_presence, out string detail)
        {
            detail = "";

            kasr_lm = 0;

            // With both or neither mode set, any positive `lid` marks both punches and is recorded
            // as absence. A zero `lid` leaves `detail` empty.
            if (back_mode & next_mode || (!back_mode && !next_mode))
            {

                if (lid > 0)
                {
                    if (tl.t1.name != null)
                    {
                        if (tl.t1.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t1.name + "_show", clid);
                        }
                    }
                    if (tl.t2.name != null)
                    {
                        if (tl.t2.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t2.name + "_show", clid);
                        }
                    }

                    detail = "غیباَ محسوب";

                    return;
                }

            }
            else if (back_mode)
            {
                // A permitted arrival takes priority over the day's delay allowance. The allowance
                // branch runs only when no permit exists.
                if (permit_arrival > 0)
                {
                    // Example: lid=30 and permit=10 give lid=20, kasr_lm=10, and t1 shifted 10
                    // minutes later. With lid=5 the whole 5 is absorbed, and t1 keeps its time.
                    if (lid > permit_arrival)
                    {
                        lid -= permit_arrival;
                        tl.t1.time_value += permit_arrival;
                        kasr_lm = permit_arrival;
                    }
                    else
                    {
                        kasr_lm = lid;
                        lid = 0;
                    }

                }
                else if (workgroup_.max_da_se_sub_leave)
                {
                    // Example: lid=30 and allowance=20 give lid=10, t1 moved by 20, and the
                    // allowance set to 0. lid=15 gives an allowance of 5 and lid=0. What is
                    // consumed here is no longer available to later calls that use this `pday`.
                    if (lid - pday.max_delay_arrival > 0)
                    {

                        // When the workgroup flag is set, the absorbed minutes are also credited
                        // to presence through `add_presence`.
                        if (workgroup_.max_da_se_add_karkerd)
                        {
                            add_presence = add_presence + pday.max_delay_arrival;

                        }
                        lid -= pday.max_delay_arrival;
                        tl.t1.time_value += pday.max_delay_arrival;

                        pday.max_delay_arrival = 0;

                    }
                    else
                    {
                        if (workgroup_.max_da_se_add_karkerd)
                        {

                            add_presence = add_presence + lid;
                        }
                        pday.max_delay_arrival = pday.max_delay_arrival - lid;

                        lid = 0;
                    }

                }

                // If delay remains after the deductions, the second punch is marked and the
                // delay-counted detail is returned.
                if (lid > 0)
                {
                    if (tl.t2.name != null)
                    {
                        if (tl.t2.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t2.name + "_show", clid);
                        }
                    }

                    detail = "تاخیر محسوب";
                    return;
                }
            }
            else if (next_mode)
            {
                // Mirror of the arrival case. Here the permit or the exit allowance moves t2
                // earlier instead of moving t1 later.
                if (permit_exit > 0)
                {
                    if (lid > permit_exit)
                    {
                        lid -= permit_exit;
                        tl.t2.time_value -= permit_exit;
                        kasr_lm = permit_exit;
                    }
                    else
                    {
                        kasr_lm = lid;
                        lid = 0;
                    }

                }
                else if (workgroup_.max_da_se_sub_leave)
                {
                    // Example: lid=25 and max_snap_exit=10 give lid=15 and max_snap_exit=0. lid=4
                    // gives max_snap_exit=6 and lid=0.
                    if (lid > pday.max_snap_exit)
                    {
                        if (workgroup_.max_da_se_add_karkerd)
                        {

                            add_presence = add_presence + pday.max_snap_exit;
                        }
                        lid -= pday.max_snap_exit;
                        tl.t2.time_value -= pday.max_snap_exit;
                        pday.max_snap_exit = 0;

                    }
                    else
                    {
                        if (workgroup_.max_da_se_add_karkerd)
                        {

                            add_presence = add_presence + lid;
                        }
                        pday.max_snap_exit -= lid;

                        lid = 0;
                    }
                }

                // This branch has no `return`, so it falls through to the end of the method after
                // marking t1 and setting the early-exit detail.
                if (lid > 0)
                {
                    if (tl.t1.name != null)
                    {
                        if (tl.t1.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t1.name + "_show", clid);
                        }
                    }

                    detail = "خروج زودهنگام محسوب";


                }

            }
        }

        /// <summary>
        /// Unlike `calc_lid`, this method never reduces `mid`. `kasr_lm` always equals the incoming
        /// `mid`. The modes only choose which detail text is set.
        /// </summary>
        void calc_mid(bool da_mode, bool se_mode, timelist2 tl, ref int mid, out int kasr_lm, out string detail)
        {
            detail = "";
            kasr_lm = 0;

            kasr_lm = mid;

            kasr_lm = mid;

            // In every mode, a positive `mid` marks both punches with `cmid`. A zero or negative
            // `mid` leaves `detail` empty.
            if (da_mode & se_mode || (!da_mode && !se_mode))
            {
                if (mid > 0)
                {
                    if (tl.t1.name != null)
                    {
                        if (tl.t1.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t1.name + "_show", cmid);
                        }
                    }
                    if (tl.t2.name != null)
                    {
                        if (tl.t2.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t2.name + "_show", cmid);
                        }
                    }

                    detail = "غیباَ محسوب";
                    return;
                }

            }
            else if (da_mode)
            {



                if (mid > 0)
                {
                    // `da_mode` records the gap as delay.
                    detail = "تاخیر محسوب";

                    if (tl.t1.name != null)
                    {
                        if (tl.t1.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t1.name + "_show", cmid);
                        }
                    }
                    if (tl.t2.name != null)
                    {
                        if (tl.t2.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t2.name + "_show", cmid);
                        }
                    }
                    return;


                }

            }
            else if (se_mode)
            {

                if (mid > 0)
                {
                    if (tl.t1.name != null)
                    {
                        if (tl.t1.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t1.name + "_show", cmid);
                        }
                    }
                    if (tl.t2.name != null)
                    {
                        if (tl.t2.name != "")
                        {
                            ReportViewer.todo(dr_day, tl.t2.name + "_show", cmid);
                        }
                    }


                    // `se_mode` records the gap as an early exit.
                    detail = "خروج زودهنگام محسوب";

                }

            }

        }

        /// <summary>
        /// Colours a punch only when its `time_value` equals one of the two given times. Request id
        /// 1 uses the `lid` status colour, and any other id uses the `mid` status.
        /// </summary>
        void set_color(timelist2 tl_, int request_id, int tp1, int tp2)
        {
            string status = "";
            if (request_id == 1)
            {
                status = clid;
            }
            else
            {
                status = cmid;
            }

            if (tl_.t1.name != null)
            {


                if (tl_.t1.name != "")
                {

                    // t1 and t2 are checked on their own, so zero, one or both punches may be
                    // coloured.
                    if (tl_.t1.time_value == tp1 || tl_.t1.time_value == tp2)
                    {
                        ReportViewer.todo(dr_day, tl_.t1.name + "_show", status);
                    }

                }
            }


            if (tl_.t2.name != null)
            {
                if (tl_.t2.name != "")
                {

                    if (tl_.t2.time_value == tp1 || tl_.t2.time_value == tp2)
                    {
                        ReportViewer.todo(dr_day, tl_.t2.name + "_show", status);
                    }

                }

            }



        }

        /// <summary>
        /// Rebuilds `rull` from scratch and clears `error_fx`. Returns whether at least one rule
        /// was loaded.
        /// </summary>
        public bool initial_rull(string sdate, string edate)
        {
            MSSQL sq = new MSSQL();
            // Parameter definitions, looked up by id later when the formula placeholders are
            // resolved.
            DataTable dt_ = sq.Select("select * from d_define where vis=1");

            // Selects the rules whose range overlaps the requested period: a rule's start is on or
            // before `edate`, and its end is on or after `sdate`. The dates are wrapped in `#`
            // delimiters.
            string[] ts = new string[5];
            ts[0] = "select * from rul where vis=1 and sdate<=#";
            ts[1] = sql_value(edate);
            ts[2] = "# and edate>=#";
            ts[3] = sql_value(sdate);
            ts[4] = "# order by sort";
            DataTable dt = sq.Select(string.Join("", ts));


            rull.Clear();

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                rull_ r;

                r = new rull_();
                r.code = dt.Rows[j]["id"].ToString();

                // The display name has the form ",sdate][edate][name".
                string[] ts2 = { ",", dt.Rows[j]["sdate"].ToString(), "][", dt.Rows[j]["edate"].ToString(), "][", dt.Rows[j]["name"].ToString() };
                r.name = string.Join("", ts2);
                // The flags are true only when the column's text is exactly "True".
                r.and_assign = dt.Rows[j]["and_assign"].ToString() == "True";

                r.and_unassign = dt.Rows[j]["and_unassign"].ToString() == "True";


                r.assign = dt.Rows[j]["assign"].ToString();
                r.unassign = dt.Rows[j]["unassign"].ToString();
                r.sdate = dt.Rows[j]["sdate"].ToString().toint();
                r.edate = dt.Rows[j]["edate"].ToString().toint();
                r.sort = dt.Rows[j]["sort"].ToString().toint();
                r.step = dt.Rows[j]["step"].ToString();
                r.assign_dic = new Dictionary<string, string>();

                {
                    // Splits `assign` on ';' and skips the last piece, which is the text after the
                    // final ';'. Each piece is grouped under its first character. Example:
                    // "a12;a15;b3;" gives a="a12,a15," and b="b3,". An empty piece between two
                    // semicolons makes `Substring` throw.
                    string s = r.assign;
                    string[] sts = s.Split(';');
                    for (int i = 0; i < sts.Length - 1; i++)
                    {
                        string key = sts[i].Substring(0, 1);
                        string val = sts[i];

                        if (r.assign_dic.ContainsKey(key))
                        {
                            r.assign_dic[key] = r.assign_dic[key] + val + ",";
                        }
                        else
                        {
                            r.assign_dic.Add(key, val + ",");

                        }


                    }

                }
                // Parsed the same way as `assign_dic`.
                r.unassign_dic = new Dictionary<string, string>();
                {
                    string s = r.unassign;
                    string[] sts = s.Split(';');
                    for (int i = 0; i < sts.Length - 1; i++)
                    {
                        string key = sts[i].Substring(0, 1);
                        string val = sts[i];
                        if (r.unassign_dic.ContainsKey(key))
                        {
                            r.unassign_dic[key] = r.unassign_dic[key] + val + ",";
                        }
                        else
                        {
                            r.unassign_dic.Add(key, val + ",");

                        }
                    }
                }

                // First pass: after `#` is stripped, `formul` alternates literal text and
                // parameter names separated by '|'. Each name is replaced by its value from the
                // `formul_param` pairs, written as "name:value;".
                string t_ = dt.Rows[j]["formul"].ToString();
                t_ = t_.Replace("#", "");

                string[] prg = dt.Rows[j]["formul_param"].ToString().Split(';');
                r.FieldName = new List<string>();
                string fx = "";

                string[] t = t_.Split('|');
                int ce = 0;
                while (ce < t.Length)
                {
                    // Even indexes are copied as literals. The next odd index is treated as a
                    // parameter name.
                    fx += t[ce];
                    ce++;
                    if (ce >= t.Length)
                    {
                        break;
                    }
                    // Only the first matching pair is used. A name with no pair is dropped from
                    // the output.
                    for (int cej = 0; cej < prg.Length; cej++)
                    {
                        string[] rts = prg[cej].Split(':');
                        if (rts[0] == t[ce])
                        {
                            fx += rts[1];
                            break;
                        }
                    }

                    ce++;
                }

                // Second pass: the substituted text is split on '|' again. Odd pieces are
                // `d_define` ids that become `parameters_day` field references.
                string[] prg_day = fx.Split('|');
                fx = "";
                r.FieldInfo = new Dictionary<string, System.Reflection.FieldInfo>();


                for (int i = 0; i < prg_day.Length; i++)
                {
                    fx += prg_day[i];
                    i++;
                    if (i >= prg_day.Length)
                    {
                        break;
                    }
                    // An id with no `d_define` row drops out of the formula without an error.
                    DataRow[] drd = dt_.Select("id=" + prg_day[i]);
                    if (drd.Length != 0)
                    {

                        string cod = drd[0]["name"].ToString();
                        string e_ = drd[0]["extra"].ToString();
                        // For ids 0 to 7, `cod` gets a "day_" prefix, so the formula variable
                        // becomes "day_day_<name>". Reflection then looks up the field
                        // "day_<name>".
                        if (prg_day[i].toint() >= 0)
                        {
                            if (prg_day[i].toint() <= 7)
                            {
                                cod = "day_" + cod;
                            }
                        }

                        // Each variable is registered once, however often it appears. This keeps
                        // the dictionary `Add` free of duplicates. `GetField` stores null if
                        // `parameters_day` has no such public field.
                        if (!r.FieldName.Contains("day_" + cod))
                        {
                            r.FieldName.Add("day_" + cod);

                            r.FieldInfo.Add("day_" + cod, typeof(parameters_day).GetField(cod, BindingFlags.Public | BindingFlags.Instance));

                        }



                        // Definitions marked "buhours" are wrapped in a `buHoursIfNeeded` call.
                        // Other definitions are emitted as the bare variable followed by a space.
                        if (e_ == "buhours")
                        {
                            fx += "buHoursIfNeeded(day_" + cod + ")";
                        }
                        else
                        {



                            fx += "day_" + cod + " ";
                        }
                    }

                }

                // Third pass: it works the same way, but over the day-pass result and with the
                // "month_" prefix and `parameters_month` fields. It shares the same `FieldName`
                // list and `FieldInfo` map.
                string[] prg_mounth = fx.Split('|');
                fx = "";


                for (int i = 0; i < prg_mounth.Length; i++)
                {
                    fx += prg_mounth[i];
                    i++;
                    if (i >= prg_mounth.Length)
                    {
                        break;
                    }
                    DataRow[] drd = dt_.Select("id=" + prg_mounth[i]);
                    if (drd.Length != 0)
                    {

                        string cod = drd[0]["name"].ToString();
                        string e_ = drd[0]["extra"].ToString();
                        if (prg_mounth[i].toint() >= 0)
                        {
                            if (prg_mounth[i].toint() <= 7)
                            {
                                cod = "day_" + cod;
                            }
                        }

                        if (!r.FieldName.Contains("month_" + cod))
                        {
                            r.FieldName.Add("month_" + cod);

                            r.FieldInfo.Add("month_" + cod, typeof(parameters_month).GetField(cod, BindingFlags.Public | BindingFlags.Instance));

                        }



                        if (e_ == "buhours")
                        {
                            fx += "buHoursIfNeeded(month_" + cod + ")";
                        }
                        else
                        {



                            fx += "month_" + cod + " ";
                        }
                    }
                }




                // The finished expression has its `#` removed and is stored in `formul`, and
                // `FieldName` lists the variables it uses.
                fx = fx.Replace("#", "");
                r.formul = fx;

                rull.Add(r);

            }

            if (rull.Count > 0)
            {
                // The query already orders by `sort`. `OrderBy` is stable, so equal sort values
                // keep the database order.
                rull = rull.OrderBy(rull_ => rull_.sort).ToList();
            }

            error_fx = false;

            if (rull.Count > 0)
            {
                return true;
            }
            else
            {
                return false;

            }


        }
        /// <summary>
        /// Parses the times and length as integers. It turns line feeds in `detail` into carriage
        /// returns, removes single quotes from `detail` and `kind`, and adds "||" to the end of
        /// `detail` before passing the row to `output_rull`.
        /// </summary>
        public void add_list_rull(string date_, string time1, string time2, string lenght, string detail, string kind)
        {
            Run_report.output_rull(this, ni, date_, time1.toint(), time2.toint(), lenght.toint(), detail.Replace((char)10, (char)13).Replace("'", "") + "||", kind.Replace("'", ""), "");
        }

        public void change_list_rull(string date_, string kind, string new_kind, string detail)
        {
            // Renames the entry's kind to `new_kind` and passes 0 for the length argument.
            // `detail` is cleaned the same way as in `add_list_rull`.
            Run_report.change_rull(this, date_.Replace("'", ""), kind.Replace("'", ""), new_kind.Replace("'", ""), 0, detail.Replace((char)10, (char)13).Replace("'", "") + "||");


        }
        public void edit_list_rull(string date_, string lenght, string kind, string detail)
        {
            // Passes the same kind as both the old and the new kind, so only the length and detail
            // change.
            Run_report.change_rull(this, date_.Replace("'", ""), kind.Replace("'", ""), kind.Replace("'", ""), lenght.toint(), detail.Replace((char)10, (char)13).Replace("'", "") + "||");


        }

        public void delete_list_rull(string date_,string kind)
        {
            
            // Calls `delete_rull` with 0 and an empty string for the last two arguments.
            Run_report.delete_rull(this, date_.Replace("'", ""), kind.Replace("'", ""), 0, "");



        }

        public void mul_list_rull(string date_, string kind,string val)
        {

            // Same call as `delete_list_rull`, but passes the parsed `val` instead of 0.
            Run_report.delete_rull(this, date_.Replace("'", ""), kind.Replace("'", ""), val.toint(), "");



        }
    }
}
