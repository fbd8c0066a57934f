/*
 * Serves a section tree page: the page load runs an access check, and the static web methods build
 * HTML for the section table, recompute and return head counts, load one row's cells, list
 * personnel, and delete, reassign or reorder sections in the database. load_section reads the
 * Section, admin and count tables once, then add_node walks the parent links recursively in memory
 * to emit nested rows with rolled-up totals. refresh_cnt and sum_node do a similar recursive
 * roll-up over a per-user count table. save_sort rewrites the serialized tree into a
 * marker-delimited string, parses it, and writes the new parent and sort position of each section,
 * then flags the tree as changed in the session.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_section : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The access key is the fixed prefix plus the page name, closed with a trailing pipe.
            w_access.check("056|" + w_init.page_name(this) + "|");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()

        {
            // Slot 0 is the section table HTML, slot 1 the pending session message, and slot 2 the
            // message count from the session.
            string[] str = new string[3];
            str[0] = load_section();
            str[1] = w_session.load_session("new_message");
            // Spacer and help divs are appended only when a message exists, so an empty message
            // stays empty for the client.
            if (str[1] != "")
            {
                str[1] = str[1] + "<div class='blank-small-tb'></div>";
                str[1] = str[1] + "<div class='helpdiv'></div>";
                str[1] = str[1] + "<div class='blank-tb'></div>";
            }
            str[2] = w_session.load_session("new_message_cnt");

            return str;
        }
        public static string load_section()
        {
            MSSQL db = new MSSQL();
            string str_out = @"";

            // With the advanced option the header has ten cells, including upper unit, current
            // holders and code; without it the header has four cells.
            if (w_options.opt_section_adv)
            {
                str_out += @"
                            <table cellspacing='0' cellpadding='0' class='w_table' style='width: 98%;margin:mau_var_1px;border-spacing:2px;border-collapse:separate;'>
                                    <tr><td class='w_table_header' style='width: 400px;'>واحد سازمانی</td><td class='w_table_header' style='width: 120px;'>واحد بالادستی</td><td class='w_table_header'style='width: 120px;'>رئیس فعلی</td><td class='w_table_header' style='width: 120px;'>معاون فعلی</td><td class='w_table_header' style='width: 120px;'>کارشناس فعلی</td><td class='w_table_header' style='width: 80px;font-size:10px;'>پشت سر هم</td><td class='w_table_header' style='width: 80px;'>تعداد</td><td class='w_table_header' style='width: 30px;'></td><td class='w_table_header' style='width: 30px;'></td><td class='w_table_header' style='width: 60px;'>کد</td></tr>            ";
            }
            else
            {
                str_out += @"
                            <table cellspacing='0' cellpadding='0' class='w_table' style='width: 98%;margin:mau_var_1px;border-spacing:2px;border-collapse:separate;'>
                                   <tr><td class='w_table_header'>واحد سازمانی</td><td class='w_table_header' style='width: 80px;'>پشت سر هم</td><td class='w_table_header' style='width: 80px;'>تعداد</td><td class='w_table_header' style='width: 30px;'></td></tr>            ";
            }
            str_out += "<div class='blank-small-tb'></div>";
            // The comma-separated list of section codes the current user may see; add_node renders
            // rows only for ids in this list.
            string access_section = w_access.access_list(user.access_kind.section);
            DataTable tb_section = db.Select("select * from Section order by sec_name ASC");
            DataTable tb_section_node_admin = new DataTable();
            // The admin table is only queried when the option is on; otherwise an empty DataTable
            // is passed and add_node never reads it.
            if (w_options.once_person_section_admin)
            {
                tb_section_node_admin = db.Select("select * from Section_Node_Admin order by code ASC");
            }

            // Only count rows whose eff_end equals the current end date are used, so each
            // section's count reflects the currently effective records.
            DataTable tb_section_node_cnt = db.Select("select * from Section_Node_Cnt where eff_end = '"
                + w_date.end_date() + "' order by code ASC");
            int sum;
            int max;
            // The walk starts from parent id "0", the root level; the total sum and max returned
            // through the out parameters are not used here.
            str_out += add_node("0", tb_section, tb_section_node_admin, tb_section_node_cnt,
                access_section, out sum, out max);
            str_out += "</table>";
            str_out += "<div class='blank-small-tb'></div>";
            return str_out;
        }
        /// <summary>
        /// Depth-first builder: returns table rows for all descendants of parent_id, and through
        /// the out parameters the summed counts and summed maximum counts of the visible sections
        /// in that subtree.
        /// </summary>
        private static string add_node(string parent_id, DataTable dt, DataTable dt_admin_once,
            DataTable dt_cnt,
            string access_section, out int cnt_sum, out int cnt_max)
        {
            string str = "";
            // Children are filtered by their section_id column, the parent link, and ordered by
            // their sort column, so sibling order follows save_sort.
            DataRow[] ri = dt.Select("section_id=" + parent_id + "", "sort ASC");
            cnt_sum = 0;
            cnt_max = 0;
            for (int i = 0; i < ri.Length; i++)
            {
                string id = w_tools.default_value(ri[i]["code"]);
                int cnt_sum_each, cnt_max_each;
                // The child subtree is built first so its totals are known when this row is
                // written, but its HTML is appended after this row, giving parent-before-children
                // order.
                string str_child = add_node(id, dt,
                    dt_admin_once,
                    dt_cnt,
                    access_section, out cnt_sum_each, out cnt_max_each);
                // Wrapping both sides in commas prevents partial matches: with access "12,34", id
                // "3" is not found because ",12,34," lacks ",3,". A section outside the list gets
                // no row and adds nothing to the totals, although its accessible descendants' rows
                // are still appended.
                if (("," + access_section + ",").Contains("," + id + ","))
                {
                    string sec_name = w_tools.default_value(ri[i]["sec_name"]);
                    string order = w_tools.default_value(ri[i]["sort"]);
                    string once = w_tools.default_value(ri[i]["once_person"]);
                    string section_select = w_tools.default_value(ri[i]["section_select"]);
                    string section_up = w_tools.default_value(ri[i]["section_up"]);
                    string section_code = w_tools.default_value(ri[i]["section_code"]);
                    int cnt_max_each_new = w_tools.s2i(ri[i]["cnt_max"]);
                    string kind = w_tools.default_value(ri[i]["sec_kind"]);

                    // Row key for the client: for id 40 under a visible parent 12 it becomes
                    // "N40#12"; under the root or a hidden parent it stays "N40".
                    string parent_once = "N" + id;
                    if (!parent_id.Equals("0") && ("," + access_section + ",").Contains("," + parent_id + ","))
                    {
                        parent_once += "#" + parent_id;
                    }
                    else
                    {
                        parent_once += "";
                    }

                    if (w_options.once_person_section_admin)
                    {
                        // When the section has no holder of its own, the first admin row for that
                        // section supplies the admin id instead.
                        if (String.IsNullOrEmpty(once))
                        {
                            DataRow[] rs_admin = dt_admin_once.Select("section_id =" + id);
                            if (rs_admin.Length != 0)
                            {
                                once = w_tools.default_value(rs_admin[0]["admin_id"]);
                            }

                        }
                    }
                    // Count defaults to 0 when the section has no effective count row.
                    int cnt = 0;
                    DataRow[] tr_cnt = dt_cnt.Select("section_id=" + id);
                    if (tr_cnt.Length != 0)
                    {
                        cnt = w_tools.s2i(tr_cnt[0]["cnt_order"]);
                    }

                    // Totals carry upward: a section with its own count 3 whose subtree sums to 5
                    // adds 8 to its parent's sum, and its own maximum plus the subtree maximum to
                    // cnt_max.
                    cnt_sum = cnt_sum + (cnt + cnt_sum_each);
                    cnt_max = cnt_max + (cnt_max_each_new + cnt_max_each);
                    int cnt_all = cnt_sum_each + cnt;
                    // The cnt attribute holds only this section's own count, while cnt_sum holds
                    // own plus descendants, e.g. 3 and 8.
                    str = str + "<tr row='" + parent_once + "' id='" + id + "' sort='" + order + "' cnt='" + cnt.ToString()
                        + "' cnt_sum='" + cnt_all.ToString() + @"'  del='' mov='' onmouseover='tr_over(this);' 
                                    onmouseout='tr_out(this);' class=''>";
                    // Section id 1792 gets a special three-cell row showing the organisation name
                    // and its own count instead of the section fields.
                    if (id.Equals("1792"))
                    {
                        if (w_options.opt_section_adv)
                        {
                            str = str + "<td class='w_td' ondblclick='$(this).select()'></td>";
                        }
                        else
                        {
                            str = str + "<td class='w_td' style='text-align:right'></td>";
                        }

                        str = str + "<td class='w_td'  id = 'N" +
                            section_code + "'  ondblclick='$(this).select()'>" + options.name_org + "</td>";
                        str = str + "<td class='w_td' ondblclick='$(this).select();' style='text-align:center'>" + cnt.ToString() + "</td>";
                    }
                    else
                    {
                        str = str + "<td class='w_td' style='text-align:right'>" + sec_name + "</td><td class='w_td'  id = 'N" +
                            section_code + "'  ondblclick='$(this).select()'>" + order + "</td><td class='w_td' ondblclick='$(this).select()'>" + once + "</td>";
                        // The cells after name, order and holder depend on the section kind; kinds
                        // outside both groups add no extra cells before the total.
                        if (kind.Equals(w_cmd.director) || kind.Equals(w_cmd.manager)
                            || kind.Equals(w_cmd.sechead))
                        {
                            if (w_options.opt_section_adv)
                            {
                                str = str + "<td class='w_td' ondblclick='$(this).select();'>" + section_select + "</td>";
                            }
                            else
                            {
                                str = str + "<td class='w_td'></td>";
                            }
                            if (w_options.opt_section_adv)
                            {
                                str = str + "<td class='w_td' style='text-align:center'></td>";
                            }
                            else
                            {
                                str = str + "<td class='w_td'></td>";
                            }
                            str = str + "<td class='w_td' ondblclick='$(this).select();' style='text-align:center'>" + cnt.ToString() + "</td>";
                        }
                        else if (kind.Equals(w_cmd.subsecmanger) || kind.Equals(w_cmd.expert))
                        {
                            str = str + "<td class='w_td' ondblclick='$(this).select();'>" + section_select + "</td>";
                            if (w_options.opt_section_adv)
                            {
                                str = str + "<td class='w_td' ondblclick='$(this).select()' style='text-align:right'>" + section_up + "</td>";
                            }
                            else
                            {
                                str = str + "<td class='w_td'></td>";
                            }
                            // Compares the own count with the section's maximum: above it picks
                            // the "more" label, below it the "less" label, otherwise the default
                            // "equal" label; e.g. count 4 and max 6 show the "less" label over "4
                            // / 6".
                            string compare_text = "متساوی";
                            if (cnt > cnt_max_each_new)
                            {
                                compare_text = "بیشتر";
                            }
                            else if (cnt < cnt_max_each_new)
                            {
                                compare_text = "کمتر";
                            }
                            str = str + "<td class='w_td' style='text-align:center'><div class='helpdiv' style='color:red;z-index:10;'>" + compare_text + "</div>"
                                + cnt.ToString() + " / " + cnt_max_each_new.ToString() + "</td>";
                        }
                    }

                    // Same value as computed above; the last cell shows the subtree total
                    // including this section.
                    cnt_all = cnt_sum_each + cnt;
                    str = str + "<td class='w_td' ondblclick='$(this).select();'>" + cnt_all.ToString() + "</td>";
                    str = str + "</tr>";
                }
                str = str + str_child;
            }
            return str;
        }

        [WebMethod(EnableSession = true)]
        public static string refresh_cnt()
        {
            // Loads the current user's count rows; sum_node then overwrites their cnt_order values
            // with rolled-up totals in memory only.
            DataTable dt = new MSSQL().Select("select * from Section_Node_Cnt where user_id = "
                + w_currentuser.user_id + " order by cnt_order ASC");
            int cnt_person = sum_node(ref dt, "1792");
            // The row with sec_id 1792 receives the grand total; if the user has no such row,
            // indexing [0] throws.
            dt.Select("sec_id = 1792")[0]["cnt_order"] = cnt_person;
            return w_tools.dt2str(dt, "");
        }
        /// <summary>
        /// Recursively replaces each child's cnt_order with its own cnt_max plus the totals of its
        /// descendants, linked through section_up, and returns the sum over the children of
        /// parent_id.
        /// </summary>
        private static int sum_node(ref DataTable dt, string parent_id)
        {
            DataRow[] ri = dt.Select("section_up=" + parent_id + "");
            int sum = 0;

            for (int i = 0; i < ri.Length; i++)
            {
                // Empty cnt_max and cnt_order cells are set to 0 first so later parsing and the
                // returned table hold numbers.
                if (w_tools.default_value(ri[i]["cnt_max"]).Equals(""))
                {
                    ri[i]["cnt_max"] = 0;
                }
                if (w_tools.default_value(ri[i]["cnt_order"]).Equals(""))
                {
                    ri[i]["cnt_order"] = 0;
                }
                // Example: a child with cnt_max 2 whose own children have cnt_max 1 and 3 (no
                // further children) gets 2 + 4 = 6, and contributes 6 to its parent's sum.
                int tmp =
                    w_tools.s2i(ri[i]["cnt_max"])
                    + sum_node(ref dt, w_tools.default_value(ri[i]["sec_id"]));
                ri[i]["cnt_order"] = tmp;
                sum = sum + tmp;
            }
            return sum;
        }

        [WebMethod(EnableSession = true)]
        public static string[] node_load(int code, string cnt, string sum_cnt)
        {
            string[] str = new string[7];
            MSSQL db = new MSSQL();
            // Reads the view row for one section; if the code matches no row, Rows[0] throws.
            DataTable rs = db.Select("select * from " +
                " v_Section where secId = " + code.ToString() + " order by secId");
            string sj1 = w_tools.default_value(rs.Rows[0]["once_person1"]);
            string section_up = w_tools.default_value(rs.Rows[0]["secUp"]);
            string section_name = w_tools.default_value(rs.Rows[0]["sectionName"]);
            string section_code = w_tools.default_value(rs.Rows[0]["sectionCode"]);
            int cnt_max = w_tools.s2i(rs.Rows[0]["cntMax"]);
            string section_kind = w_tools.default_value(rs.Rows[0]["sectionKind"]);
            string cnt_eff = w_tools.default_value(rs.Rows[0]["cntEff"]);
            // Slots 0 and 1 hold the raw holder and effective count; slots 2 to 6 hold HTML
            // fragments for the client to place into the row.
            str[0] = sj1;
            str[1] = cnt_eff;
            str[2] = "<div style='width:145px' id='N" + section_code + "'  ondblclick='$(this).select()'>" + sj1 + "</div><div class='blank-tb'></div>";
            // Slots 3 to 5 are only filled for the two kind groups; for any other kind they stay
            // null.
            if (section_kind.Equals(w_cmd.director) || section_kind.Equals(w_cmd.manager) ||
                section_kind.Equals(w_cmd.sechead))
            {
                str[3] = "<td class='w_td' ondblclick='$(this).select();'>" + section_up + "</td>";
                if (w_options.opt_section_adv)
                {
                    str[4] = "<td class='w_td' style='text-align:center'></td>";
                }
                else
                {
                    str[4] = "<td class='w_td'></td>";
                }
                str[5] = "<td class='w_td' style='text-align:center'></td>";
            }
            else if (section_kind.Equals(w_cmd.subsecmanger) || section_kind.Equals(w_cmd.expert))
            {
                str[3] = "<td class='w_td' ondblclick='$(this).select();'>" + section_up + "</td>";
                if (w_options.opt_section_adv)
                {
                    str[4] = "<td class='w_td' ondblclick='$(this).select()' style='text-align:right'>" + section_name + "</td>";
                }
                else
                {
                    str[4] = "<td class='w_td'></td>";
                }
                string compare_text = "متساوی";
                // The client-supplied count string is parsed and compared with the view's maximum,
                // using the same more/less/equal labels as add_node.
                if (w_tools.s2i(cnt) > cnt_max)
                {
                    compare_text = "بیشتر";
                }
                else if (w_tools.s2i(cnt) < cnt_max)
                {
                    compare_text = "کمتر";
                }

                str[5] = "<td class='w_td' style='text-align:center'><div class='helpdiv' style='color:red;z-index:10;'>" + compare_text + "</div>"
                    + w_tools.default_value(cnt) + " / " + cnt_max.ToString() + "</td>";
            }
            // The subtree total is echoed back as given by the caller, not recomputed.
            str[6] = "<td class='w_td' ondblclick='$(this).select();'>" + sum_cnt + "</td>";
            return str;
        }
        [WebMethod(EnableSession = true)]
        public static string load_personel(int code, int all)
        {
            string str = "";
            // A negative section code returns an empty string without querying.
            if (code < 0)
            {
                return str;
            }

            // The first table describes the columns (key, caption, style, width) and is rendered
            // by tb_div before the data rows are appended to the same string.
            DataTable data = w_html.init_array();

            data.Rows.Add(new object[] { "eff_start", "پرسنل قابل انتصاب", "w_content_tab", "", "98%" });
            data.Rows.Add(new object[] { "modir", "تاریخ مصوبه", "w_content_bottom", "" });
            // The personnel-order column is only listed when the job chart option is off.
            if (!sys_adv.job_chart)
            {
                data.Rows.Add(new object[] { "onvan_amoor", "حکم کارگزینی", "w_content_top", "" });
            }
            data.Rows.Add(new object[] { "job_rate", "پرسنل انتصاب شده", "w_content_tab", "" });
            data.Rows.Add(new object[] { "eff_end", "سابقه تصدی پست", "w_content_tab", "", "98%" });
            string txt = "";
            w_html.tb_div(ref str, data, "");
            // With all == 0 only records whose eff_end equals the current end date are listed; any
            // other value includes past records as well.
            if (all == 0)
            {
                txt = @" and eff_end ='" + w_date.end_date() + "'";
            }

            MSSQL db = new MSSQL();
            DataTable rs_main = db.Select(@"select eff_start,modir_id,modir,onvan_amoor,
            eff_end,job_rate,section_codes from v_personnel_noro  
            where section_code = " + code.ToString() + txt + @" order by eff_start desc");

            w_html.tb_div(ref str, rs_main, "");
            return str;
        }
        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            // Code 0 is treated as nothing to delete.
            if (code == 0) { return w_const.no_changes; }
            string err_str = "";
            // Deletion is refused with the returned message while personnel records still refer to
            // this section.
            if (!w_query.is_empty("v_personnel", code.ToString(), out err_str, "برای بخش"))
            {
                return err_str;
            }
            MSSQL db = new MSSQL();

            // A section that is still the parent of other sections cannot be deleted, so children
            // must be removed first.
            if (db.Select("select code from Section where section_id = " + code.ToString()).Rows.Count > 0)
            {
                return w_const.warning + @"|لطفا ابتدا فرزندان این زیر مجموعه را حذف نمایید.";
            }

            int ret = w_query.db_execute(db, "delete from Section where code = " + code.ToString(), false);
            return w_const.save_done;
        }
        [WebMethod(EnableSession = true)]
        public static string[] save_admin_section(int section_id, int row)
        {
            string[] str = new string[5];
            // Section id 0 returns only the no-changes status; the other slots stay null.
            if (section_id == 0)
            {
                str[0] = w_const.no_changes;
                return str;
            }
            MSSQL db = new MSSQL();

            // The source row is looked up by the row argument, while the update targets
            // section_id; the view's mdir_id becomes the target's holder.
            DataTable rs = db.Select("SELECT * from v_Section where secId = " + row.ToString());
            string section_is = w_tools.default_value(rs.Rows[0]["mdir_id"]);
            string admin_name = w_tools.default_value(rs.Rows[0]["admin_id"]);

            // Single quotes in the value are doubled before it is placed inside the N'' literal.
            int ret = w_query.db_execute(db, @"update Section set once_person = N'" + section_is.Replace("'", "''") + "'"
                + @" where  code  = " + section_id.ToString(), false);

            str[0] = w_const.save_done;
            // The admin name from the view is returned so the client can show the new holder.
            str[1] = admin_name;
            return str;
        }
        [WebMethod(EnableSession = true)]
        public static string delete_personel(string row)
        {
            return w_delete.delete_pro_noro(row);
        }
        [WebMethod(EnableSession = true)]
        public static string save_sort(string data)
        {
            // The replacements turn the serialized tree into segments ending in "child", each
            // holding a code marker and optionally a parent marker, then split them on the pipe.
            data = w_tools.replace(data, "level2", "level1</TD></TR>");
            data = w_tools.replace(data, "id:", "</TD></TR><TR row='c_w_code_");
            data = w_tools.replace(data, ",", "child|") + "child";
            string[] ar_rows = data.Split('|');
            MSSQL dbb = new MSSQL();
            w_tools.open_con(dbb);
            for (int i = 0; i < ar_rows.Length; i++)
            {
                if (!ar_rows[i].Equals("child"))
                {
                    // The code is the text between the 28-character code marker and the next
                    // "child".
                    int pos1 = ar_rows[i].IndexOf("</TD></TR><TR row='c_w_code_");
                    int pos2 = ar_rows[i].IndexOf("child", pos1);
                    string sec_id = ar_rows[i].Substring(pos1 + 28, pos2 - pos1 - 28);
                    // Sections without the 16-character parent marker get parent 0, placing them
                    // at the root level.
                    string sec_order = "0";
                    pos1 = ar_rows[i].IndexOf("level1</TD></TR>");
                    if (pos1 != -1)
                    {
                        pos2 = ar_rows[i].IndexOf("child", pos1);
                        sec_order = ar_rows[i].Substring(pos1 + 16, pos2 - pos1 - 16);
                    }
                    // The segment index i becomes the sort value, so rows are numbered in the
                    // order they arrive across the whole list.
                    int ret = w_query.db_execute(dbb, "update Section set section_id = " + w_tools.s2i(sec_order).ToString()
                        + ", sort = " + i.ToString() + " where code = " + w_tools.s2i(sec_id).ToString(), false);
                }
            }
            // The connection opened before the loop is shared by all updates and closed after
            // them.
            w_tools.close_con(dbb);
            // Records in the session that the tree changed, with the value "2".
            w_session.save_session(w_const.session_index_tree_change, "2");
            return w_const.save_done;
        }
    }
}
