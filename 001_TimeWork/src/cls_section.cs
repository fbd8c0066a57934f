/*
 * Builds SQL text from cls_res.s entries joined with caller values and access filters from
 * get_access_section_where_style. Some methods return that text through cls_util.fix_sql for
 * callers to run. The others create their own MSSQL and run it with Select or DoCommand. Several
 * queries collapse one column into a separator-joined string, and get_section_prow_child passes
 * such a list straight into select_section_prow. add_personnel and delete_personel write rows and
 * then call cls_personel.chek_personel for each affected id. fix_chart_path loads a table once and
 * recurses through fix_nod_path to rewrite stored paths. The admin lookups drop a result equal to
 * the input prow unless w_options.allow_sender_reciver is set.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Data;
using System.Windows.Forms;
using MyLibrary;
using MethodClass;
using System.Net.Mail;
using MSCaptcha;
using System.Management;
using zkemkeeper;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace TimeWork
{
    public partial class cls_section
    {
        public cls_section()
        {
        }

        //***
        public static string load_list(bool all)
        {
            // Both branches share the closing piece s[1051274]; they differ in the opening piece
            // and in the access kind, att when all is true and spec otherwise.
            if (all)
            {
                return cls_util.fix_sql(cls_res.s[1051090] + cls_section.get_access_section_where_style(user.access_kind.att) + cls_res.s[1051274]);
            }
            return cls_util.fix_sql(cls_res.s[1051305] + cls_section.get_access_section_where_style(user.access_kind.spec) + cls_res.s[1051274]);
        }

        //***
        public static string load_combo_section()
        {
            // Same shape as load_list with all set to true, but with its own opening and closing
            // pieces.
            return cls_util.fix_sql(cls_res.s[1051382] + cls_section.get_access_section_where_style(user.access_kind.att) + cls_res.s[1051992]);
        }

        /// <summary>
        /// Returns the s[8610] values of the matching rows joined by s[18244], or s[1053054] when
        /// nothing matches. A null or empty date becomes today's date.
        /// </summary>
        public static string ______select_section_prow______(string date, string section_id)
        {
            if (date == "" || date == null)
            {
                date = cls_date.get_date_now();
            }
            MSSQL append_sql = new MSSQL();
            // Once cleared, section_id adds no filter fragment in either branch below.
            if (section_id == cls_res.s[1237])
            {
                section_id = "";
            }
            DataTable dt;
            // Lite mode ignores the date. The other mode embeds the date twice and the att access
            // filter, with s[3007] replaced by s[8778].
            if (system.option.app_lite)
            {
                if (section_id != "")
                {
                    if (section_id != cls_res.s[1237])
                    {
                        section_id = cls_res.s[1052021] + section_id + cls_res.s[29394];
                    }
                }
                dt = append_sql.Select(cls_res.s[1052070] + section_id + cls_res.s[1052137]);
            }
            else
            {
                if (section_id != "")
                {
                    section_id = cls_res.s[1052168] + section_id + cls_res.s[18619];
                }
                dt = append_sql.Select(cls_res.s[1052213] + date + cls_res.s[1052837] + date + cls_res.s[1052876]
                    + cls_section.get_access_section_where_style(user.access_kind.att).Replace(cls_res.s[3007], cls_res.s[8778])
                    + cls_res.s[683] + section_id);
            }
            string res = "";
            // For rows holding 5 and 7 this builds separator, 5, separator, 7.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                res += cls_res.s[18244] + dt.Rows[i][cls_res.s[8610]
                    ].ToString();
            }
            if (res != "")
            {
                // Remove(0, 1) drops a single character, so this trims the leading separator only
                // while s[18244] is one character long.
                res = res.Remove(0, 1);
            }
            if (res == "")
            {
                res = cls_res.s[1053054];
            }
            return res;
        }

        //***
        public static string select_section_prow(string sdate, string edate, string section_id, user.access_kind access_kind_ = user.access_kind.att)
        {
            // A missing sdate becomes today and a missing edate copies sdate, so the call with
            // neither date covers just today.
            if (sdate == "" || sdate == null)
            {
                sdate = cls_date.get_date_now();
            }
            if (edate == "" || edate == null)
            {
                edate = sdate;
            }
            MSSQL append_sql = new MSSQL();
            DataTable dt;
            string where = "";
            if (section_id == cls_res.s[1237])
            {
                where = "";
            }
            // Lite mode ignores both dates and puts section_id itself into the query.
            if (system.option.app_lite)
            {
                if (section_id != "")
                {
                    if (section_id != cls_res.s[1237])
                    {
                        where = cls_res.s[1053065] + section_id + cls_res.s[29394];
                    }
                }
                dt = append_sql.Select(cls_res.s[1053110] + section_id + cls_res.s[1052137]);
            }
            else
            {
                if (section_id != "")
                {
                    where = cls_res.s[1053175] + section_id + cls_res.s[29394];
                }
                // Outside lite mode both dates are cut with Substring(0, 10), so each must have at
                // least ten characters or an ArgumentOutOfRangeException is thrown. The att kind
                // queries the date range with only the section filter. Other kinds also add
                // cls_util.get_sub_system and that kind's access filter, with s[3007] replaced by
                // s[1054803].
                if (access_kind_ == user.access_kind.att)
                {
                    // A section_id equal to s[1053218] removes the section filter, so every
                    // section in the range is read.
                    if (section_id == cls_res.s[1053218])
                    {
                        where = "";
                    }
                    dt = append_sql.Select(cls_res.s[1053225] + edate.Substring(0, 10)
                        + cls_res.s[1053791] + sdate.Substring(0, 10) + cls_res.s[1053834] + where);
                }
                else
                {
                    dt = append_sql.Select(cls_res.s[1054012] + cls_util.get_sub_system + cls_res.s[1054574]
                        + edate.Substring(0, 10) + cls_res.s[1053791] + sdate.Substring(0, 10) + cls_res.s[1054615]
                        + cls_section.get_access_section_where_style(access_kind_).Replace(cls_res.s[3007], cls_res.s[1054803])
                        + cls_res.s[29394] + where);
                }
            }
            string res = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                res += cls_res.s[18244] + dt.Rows[i][cls_res.s[8610]
                   ].ToString();
            }
            // Unlike get_child, an empty result is replaced by the fallback s[1054830] instead of
            // staying empty.
            if (res != "")
            {
                res = res.Remove(0, 1);
            }
            else
            {
                res = cls_res.s[1054830];
            }
            return res;
        }

        //***
        public static string get_child(string code, string access_section_where)
        {
            // Returns the s[3007] values joined by s[18244], or an empty string when there are no
            // rows. The caller supplies the access filter. code is placed into the query even when
            // it is empty; the extra code_where fragment is added only when it is not.
            MSSQL cls_sql = new MSSQL();
            string res = "";
            string code_where = "";
            if (code != "")
            {
                code_where = cls_res.s[1054839] + code + cls_res.s[1054852];
            }
            DataTable dt = cls_sql.Select(cls_res.s[1054859] + access_section_where 
                + cls_res.s[1054926] + code_where + cls_res.s[1054941] + code + cls_res.s[1054970]);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                res += cls_res.s[18244] + dt.Rows[i][cls_res.s[3007]].ToString();
            }
            if (res.Length > 0)
            {
                res = res.Remove(0, 1);
            }
            return res;
        }

        //***
        public static string get_section_prow_child(string code, string date, user.access_kind access_kind_)
        {
            // Repeats get_child's query with its own opening piece and an access filter built from
            // access_kind_. The resulting list becomes the section_id for a one-day
            // select_section_prow call. If no children are found, the empty list adds no section
            // filter there. A null date is replaced with today by select_section_prow.
            MSSQL cls_sql = new MSSQL();
            string res = "";
            string code_where = "";
            if (code != "")
            {
                code_where = cls_res.s[1054839] + code + cls_res.s[1054852];
            }
            DataTable dt = cls_sql.Select(cls_res.s[1054981] + cls_section.get_access_section_where_style(access_kind_) + cls_res.s[1054926]
                + code_where + cls_res.s[1054941] + code + cls_res.s[1054970]);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                res += cls_res.s[18244] + dt.Rows[i][cls_res.s[3007]].ToString();
            }
            if (res.Length > 0)
            {
                res = res.Remove(0, 1);
            }
            return cls_section.select_section_prow(date, date, res, access_kind_);
        }

        //***
        public static string get_name(string code)
        {
            // Returns an empty string for null or empty input. Non-numeric or overflowing codes
            // make int.Parse throw, and the empty catch turns that into an empty string too. Any
            // failure inside the query is caught the same way.
            try
            {
                if (code != "" && code != null)
                {
                    string parent;
                    return cls_section.get_name(int.Parse(code), out parent);
                }
                return "";
            }
            catch
            {
            }
            return "";
        }

        public static string get_name(int code, out string parent)
        {
            // parent is assigned before the query so it is defined on the no-row path. Only the
            // first row is read.
            parent = "";
            DataTable dtsection = new MSSQL().Select(cls_res.s[1055044] + code.ToString());
            if (dtsection.Rows.Count == 0)
            {
                return "";
            }
            parent = dtsection.Rows[0][cls_res.s[1055422]].ToString();
            return dtsection.Rows[0][cls_res.s[3016]].ToString();
        }

        //***
        public static string load_tree_cheackable(int code, string check_list, string sub_system)
        {
            string access_section_where = "";
            // Only a sub_system equal to s[1055445] selects the att filter; any other value,
            // including null, falls back to spec.
            if (sub_system == cls_res.s[1055445])
            {
                access_section_where = cls_section.get_access_section_where_att(user.access_kind.att);
            }
            else
            {
                access_section_where = cls_section.get_access_section_where_att(user.access_kind.spec);
            }
            // check_list is wrapped in s[18244] on both sides, so every entry, including the first
            // and last, is bounded by a separator.
            return cls_menu.load_tree_cheackable(code, cls_res.s[18244] + check_list + cls_res.s[18244]
                , cls_res.s[47161], options.name_org, access_section_where);
        }
        //***
        public static string select(string code)
        {
            // An empty code returns s[1057303] directly, without passing through fix_sql.
            if (code == "")
            {
                return cls_res.s[1057303];
            }
            return cls_util.fix_sql(cls_res.s[1057338] + options.name_org
                + cls_res.s[1057383] + code + cls_res.s[1057513]);
        }

        //***
        public static string[] add_personnel(string prow
            , int section_id, int position_id, string job_title, string date, string detail, bool replace_before, bool continue_last, bool multi)
        {
            // Element 0 collects per-id messages or an error, and element 1 is set to s[49174]
            // only after the loop finishes. Because of that, the early returns leave element 1
            // null.
            string[] res_session = new string[2]; 
            if (prow == "")
            {
                res_session[0] = cls_res.s[1055458];
                return res_session;
            }
            // The date is checked only when inserting. The replace_before path updates existing
            // rows and never uses date.
            if (!replace_before)
            {
                if (!cls_date.chek_date(date))
                {
                    res_session[0] = cls_res.s[1032095];
                    return res_session;
                }
            }
            MSSQL append_sql = new MSSQL();
            // prow is split on ',' and each id is handled on its own. Earlier ids stay written
            // even if a later one throws.
            string[] rows = prow.Split(new char[] { ',' });
            DataTable dtP = new DataTable();
            for (int i = 0; i < rows.Length; i++)
            {
                if (replace_before)
                {
                    dtP = append_sql.Select(cls_res.s[1055511] + rows[i] + cls_res.s[18619]);
                    if (dtP.Rows.Count > 0)
                    {
                        String personalid = dtP.Rows[0][cls_res.s[8721]].ToString();
                        // With continue_last only the section is changed. Otherwise the section,
                        // position and job title are all changed, and quotes in the job title are
                        // doubled so a'b becomes a''b.
                        if (continue_last)
                        {
                            append_sql.DoCommand(cls_res.s[1055653] + ((section_id)) 
                                + cls_res.s[1055728] + personalid + cls_res.s[18619]);
                        }
                        else
                        {
                            append_sql.DoCommand(cls_res.s[1055653] + ((section_id)) + cls_res.s[1055757]
                                + ((position_id)) + cls_res.s[1055784] + job_title.Replace("'", "''") + cls_res.s[1055813] 
                                + personalid + cls_res.s[18619]);
                        }
                        res_session[0] += cls_res.s[18244] + rows[i] + cls_res.s[1055844];
                    }
                    else
                    {
                        res_session[0] += cls_res.s[18244] + rows[i] + cls_res.s[1055851];
                    }
                }
                else
                {
                    dtP = append_sql.Select(cls_res.s[1055870] + date + cls_res.s[1055985] 
                        + rows[i] + cls_res.s[18619]);
                    if (dtP.Rows.Count > 0)
                    {
                        // When a row already exists for this id and date, multi runs a command on
                        // that row's s[8721] value. Without multi only a message is added, and the
                        // insert below still runs for this id.
                        if (multi)
                        {
                            append_sql.DoCommand(cls_res.s[1056016] + dtP.Rows[0][cls_res.s[8721]
                            ].ToString() + cls_res.s[18619]);
                        }
                        else
                        {
                            res_session[0] += cls_res.s[18244] + rows[i] + cls_res.s[1056097];
                        }
                    }
                    String _section_id = section_id.ToString();
                    String _position_id = position_id.ToString();
                    String _job_title = job_title;
                    // continue_last copies the position and job title from a row found for this id
                    // and date. If no row is found, they become s[1792] and empty.
                    if (continue_last)
                    {
                        DataTable dt_where_personel_section = append_sql.Select(cls_res.s[1056110]
                            + date + cls_res.s[1055985] + rows[i] + cls_res.s[1056298]);
                        if (dt_where_personel_section.Rows.Count != 0)
                        {
                            _position_id = dt_where_personel_section.Rows[0][cls_res.s[8880]
                                ].ToString();
                            _job_title = dt_where_personel_section.Rows[0][cls_res.s[1056341]
                                ].ToString();
                        }
                        else
                        {
                            _position_id = cls_res.s[1792];
                            _job_title = "";
                        }
                    }
                    // On this path detail must be non-null, and job_title too unless continue_last
                    // replaced it, because both are passed to Replace.
                    append_sql.DoCommand(cls_res.s[1056360] + rows[i] + cls_res.s[1416] + date + cls_res.s[1056574] + _section_id + cls_res.s[1056589]
                        + detail.Replace("'", "''") + cls_res.s[1056598] + _position_id + cls_res.s[1416] + _job_title.Replace("'", "''") + cls_res.s[48554]);
                    res_session[0] += cls_res.s[18244] + rows[i] + cls_res.s[1055844];
                    cls_personel.chek_personel(rows[i]);
                }
            }
            dtP.Dispose();
            res_session[1] = cls_res.s[49174];
            // Every iteration appends at least one entry and Split always yields at least one
            // element, so element 0 is non-empty here and the leading separator can be removed.
            res_session[0] = res_session[0].Remove(0, 1);
            return res_session;
        }
        public static string delete_personel(string row)
        {
            // Returns s[1055458] for an empty row, s[1031228] when nothing matches, and s[49174]
            // after deleting.
            if (row == "")
            {
                return cls_res.s[1055458];
            }
            MSSQL append_sql = new MSSQL();
            DataTable dt = append_sql.Select(cls_res.s[1056607] + row + cls_res.s[18619]);
            if (dt.Rows.Count == 0)
            {
                dt.Dispose();
                return cls_res.s[1031228];
            }
            // The ids come from dt, which was read before this delete, so chek_personel still
            // receives every affected id afterwards.
            append_sql.DoCommand(cls_res.s[1056700] + row + cls_res.s[18619]);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cls_personel.chek_personel(dt.Rows[i][0].ToString());
            }
            dt.Dispose();
            return cls_res.s[49174];
        }

        //***
        public static void sort_date(string prow)
        {
            // With no rows a single command is run on prow. Otherwise n rows produce n commands in
            // query order. The first row gets its own command, and each later row is paired with
            // the previous row's s[2092] value: rows A, B, C give A, then A's value with B, then
            // B's value with C.
            MSSQL append_sql = new MSSQL();
            DataTable dt_shabake_perosonel = append_sql.Select(cls_res.s[1056783] 
                + prow + cls_res.s[1056886]);
            if (dt_shabake_perosonel.Rows.Count == 0)
            {
                append_sql.DoCommand(cls_res.s[1056949] + 
                    prow + cls_res.s[1057141]);
            }
            else
            {
                append_sql.DoCommand(cls_res.s[1057208] 
                    + dt_shabake_perosonel.Rows[0][cls_res.s[8721]].ToString());
                for (int i = 1; i < dt_shabake_perosonel.Rows.Count; i++)
                {
                    append_sql.DoCommand(cls_res.s[933959] + dt_shabake_perosonel.Rows[i - 1
                        ][cls_res.s[2092]].ToString() + cls_res.s[755305] + dt_shabake_perosonel.Rows[i][cls_res.s[8721
                        ]].ToString());
                }
            }
            dt_shabake_perosonel.Dispose();
        }

        //***
        public static string select_kind()
        {
            // Picks between two fixed queries based on w_options.opt_section_adv.
            if (w_options.opt_section_adv)
            {
                return cls_util.fix_sql(cls_res.s[1057546]);
            }
            return cls_util.fix_sql(cls_res.s[1057645]);
        }

        //***
        public static void fix_chart_path(string tbl, string code = "0")
        {
            MSSQL append_sql = new MSSQL();
            // code defaults to "0". A code equal to s[1792] first runs a command over the whole
            // table before the paths are rebuilt.
            if (code == cls_res.s[1792])
            {
                append_sql.DoCommand(cls_res.s[1057793] + tbl + cls_res.s[1057808]);
            }
            // All nodes are loaded once, and the recursion filters this in-memory snapshot, so the
            // updates it runs do not change which rows it visits.
            DataTable dt_nod = append_sql.Select(cls_res.s[1057839] + tbl + cls_res.s[1057904]);
            DataRow[] drs = dt_nod.Select(cls_res.s[20877] + code);
            for (int i = 0; i < drs.Length; i++)
            {
                string parent_id = drs[i][cls_res.s[3007]
                    ].ToString();
                string path = drs[i][cls_res.s[1057933]].ToString();
                // Each start row's path is reset to s[18244] when its s[3007] value equals
                // s[1792]; otherwise the stored s[1057933] path is kept.
                if (parent_id == cls_res.s[1792])
                {
                    path = cls_res.s[18244];
                }
                append_sql.DoCommand(cls_res.s[1057793] + tbl + cls_res.s[1057942] + parent_id);
                fix_nod_path(tbl, dt_nod, parent_id, path);
            }
        }
        /// <summary>
        /// Writes path + parent_id to each child of parent_id, then recurses with that value plus
        /// the separator. With root 1 and path S, child 4 gets S1 and its child 9 gets S1S4.
        /// Recursion ends at nodes with no children, so the rows must form a tree. A row reachable
        /// from itself would recurse until the stack overflows.
        /// </summary>
        private static void fix_nod_path(string tbl, DataTable dt, string parent_id, string path)
        {
            MSSQL append_sql = new MSSQL();
            DataRow[] drs = dt.Select(cls_res.s[1058005] + parent_id + cls_res.s[3937]);
            if (drs.Length == 0)
            {
                return;
            }
            for (int i = 0; i < drs.Length; i++)
            {
                String id = drs[i][cls_res.s[3007]].ToString();
                append_sql.DoCommand(cls_res.s[1057793] + ((tbl)) + cls_res.s[1058028] + ((path)) 
                    + ((parent_id)) + cls_res.s[629500] + id);
                fix_nod_path(tbl, dt, id, (path + parent_id + cls_res.s[18244]));
            }
        }
        public static void get_personel_admin(string prow, out string prow_admin)
        {
            // prow_admin stays empty when no row exists for today or the s[1058995] value is
            // empty.
            prow_admin = "";
            MSSQL append_sql = new MSSQL();
            DataTable dt = append_sql.Select(cls_res.s[1058053] + ((prow)) 
                + cls_res.s[1058815] + cls_date.get_date_now() + cls_res.s[1423]);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            prow_admin = dt.Rows[0][cls_res.s[1058995]].ToString();
            if (prow_admin == "")
            {
                return;
            }
            // Unless allow_sender_reciver is set, a person cannot be their own admin, so a match
            // with prow is cleared.
            if (!w_options.allow_sender_reciver)
            {
                if (prow == prow_admin)
                {
                    prow_admin = "";
                }
            }
        }

        //***
        public static bool get_personel_admin_up(string prow, int level_id, out string prow_admin)
        {
            prow_admin = "";
            MSSQL append_sql = new MSSQL();
            DataTable dt = append_sql.Select(cls_res.s[1059020] + ((prow))
                + cls_res.s[1059862] + cls_date.get_date_now() + cls_res.s[1423]);
            // Returns false when there is no row for today or the s[380593] value is empty.
            if (dt.Rows.Count == 0 || dt.Rows[0][cls_res.s[380593]].ToString() == "")
            {
                return false;
            }
            // For level_id above 1 the list for the s[1057933] section is used, and the level
            // picks its row: level 3 reads index 2. With fewer rows than level_id the method
            // returns false. A level_id of 1 or less, including zero or a negative value, uses the
            // first row of the first query.
            if (level_id > 1)
            {
                string section_id = dt.Rows[0][cls_res.s[1057933]].ToString();
                // once_person_section_admin chooses between two query variants for that section
                // list.
                if (w_options.once_person_section_admin)
                {
                    dt = append_sql.Select(cls_res.s[1060044] + section_id + cls_res.s[1061402]);
                }
                else
                {
                    dt = append_sql.Select(cls_res.s[1061614] + section_id + cls_res.s[1061701]);
                }
                if (dt.Rows.Count < level_id)
                {
                    return false;
                }
                prow_admin = dt.Rows[level_id - 1][cls_res.s[8610]
                    ].ToString();
            }
            else
            {
                prow_admin = dt.Rows[0][cls_res.s[8610]
                    ].ToString();
            }
            dt.Dispose();
            if (prow_admin == "" || (!w_options.allow_sender_reciver
                && prow == prow_admin))
            {
                return false;
            }
            return true;
        }

        //***
        /// <summary>
        /// برای آشکار سازی مدیران در زمان عدم دسترسی
        /// </summary>
        public static bool get_section_admin_parent(string prow, string section_id, out string prow_admin)
        {
            prow_admin = "";
            MSSQL append_sql = new MSSQL();
            DataTable dt;
            // When no section is given, it is taken from the first row for prow. That row must
            // exist, or Rows[0] throws.
            if (section_id == "")
            {
                dt = append_sql.Select(cls_res.s[1061822] + ((prow)) + cls_res.s[18619]);
                section_id = dt.Rows[0][0].ToString();
            }
            dt = append_sql.Select(cls_res.s[1061998] + ((section_id)));
            // The section's first s[8610] value becomes the admin only when it differs from prow.
            // The fallback below also runs when that value equals prow or is empty.
            if (dt.Rows.Count > 0 && dt.Rows[0][cls_res.s[8610]
                ].ToString() != prow)
            {
                prow_admin = dt.Rows[0][cls_res.s[8610]].ToString();
            }
            if (prow_admin == "")
            {
                if (dt.Rows.Count == 0 || dt.Rows[0][cls_res.s[380593]].ToString() == "")
                {
                    return false;
                }
                // The fallback searches the first row's s[1057933] section while also passing
                // prow, and returns false when that finds nothing usable.
                dt = append_sql.Select(cls_res.s[1062105] + dt.Rows[0][cls_res.s[1057933]].ToString() 
                    + cls_res.s[1062208] + ((prow)) + cls_res.s[1062313]);
                if (dt.Rows.Count == 0 || dt.Rows[0][cls_res.s[8610]
                    ].ToString() == "")
                {
                    return false;
                }
                prow_admin = dt.Rows[0][cls_res.s[8610]
                    ].ToString();
            }
            // The first match already excludes prow, so this check only affects an admin found by
            // the fallback.
            if (prow_admin == "" || (!w_options.allow_sender_reciver
                && prow == prow_admin))
            {
                return false;
            }
            return true;
        }
        //***
        public static bool get_section_admin_up(string prow, out string prow_admin)
        {
            prow_admin = "";
            MSSQL append_sql = new MSSQL();
            DataTable dt = append_sql.Select(cls_res.s[1062352] + ((prow))
                + cls_res.s[1059862] + cls_date.get_date_now() + cls_res.s[1423]);
            // Returns false when prow has no row for today or the s[380593] value is empty.
            if (dt.Rows.Count == 0 || dt.Rows[0][cls_res.s[380593]].ToString() == "")
            {
                return false;
            }
            string section_admin = dt.Rows[0][cls_res.s[8610]
                ].ToString();
            string parent = dt.Rows[0][cls_res.s[1057933]].ToString();
            // First asks for the admin of the parent section using section_admin. If that gives no
            // usable row, it retries with parent alone, and returns false only when both fail.
            DataTable dt1 = append_sql.Select(cls_res.s[1063100] + ((parent))
                + cls_res.s[1063223] + section_admin + cls_res.s[1062313]);
            if (dt1.Rows.Count == 0 || dt1.Rows[0][cls_res.s[380593]
                ].ToString() == "")
            {
                dt1 = append_sql.Select(cls_res.s[1063100] + ((parent))
                    + cls_res.s[1063330]);
                if (dt1.Rows.Count == 0 || dt1.Rows[0][cls_res.s[380593]
                    ].ToString() == "")
                {
                    return false;
                }
            }
            prow_admin = dt1.Rows[0][cls_res.s[8610]
                ].ToString();
            // The same self-exclusion applies here: prow_admin equal to prow is rejected unless
            // allow_sender_reciver is set.
            if (prow_admin == "" || (!w_options.allow_sender_reciver
                && prow == prow_admin))
            {
                return false;
            }
            return true;
        }
    }
}
