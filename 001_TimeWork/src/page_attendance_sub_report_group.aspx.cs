/*
 * Backs an attendance sub-report page through three session-enabled web methods. load returns the
 * end of the current month range and the user's last report date. run builds a per-day report
 * table for one section and month, fills each row's name and group code from attendance_view,
 * stores the table in the session under dt_sub_report_group, and returns an HTML option list of
 * report kinds with row counts. load_subreport later reads that session table, so run must be
 * called first in the same session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_attendance_sub_report_group : System.Web.UI.Page
    {
        public page_attendance_sub_report_group()
        {
        }



        protected void Page_Load(object sender, EventArgs e)
        {
            my_page.form_settings(this, "ID");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slots 0 to 4 are set to empty strings, slots 5 to 8 carry data, and slots 9 and 10
            // stay null.
            string[] result = new string[11];
            result[0] = "";
            result[1] = "";
            result[2] = "";
            result[3] = "";
            result[4] = "";

            string date_min, date_max;
            int month_length;

            // Only date_max is used here; date_min and month_length are discarded.
            cls_months.find_date_range_month_year(out date_min, out date_max, out month_length); 
            result[5] = date_max; 

            string date;

            // Both values come from the session. A missing user_access_kind converts to 0, and a
            // missing user_code_melli becomes an empty string through the + "" concatenation. The
            // return value goes to result[6] and the out date to result[7].
            result[6] = cls_attendance.find_report_last_date((user.access_kind)Convert.ToInt32(HttpContext.Current.Session["user_access_kind"]), HttpContext.Current.Session["user_code_melli"] + "", options.name_org, out date);
            result[7] = date;

            // The flag is sent as the string "1" or "0" for the client.
            result[8] = (w_options.program_shift_by_accept ? "1" : "0");

            return result;

        }

        [WebMethod(EnableSession = true)]
        public static string[] run(int year, int month, int section_id)
        {

            string date_min, date_max;

            // date_min and date_max bound the requested month and are reused by the section lookup
            // and the attendance_view query.
            cls_months.find_date_range_ym(year, month, out date_min, out date_max);
     
            #region <find_section_options...>



            string section_options = cls_section.find_section_options(date_min, date_max, section_id.ToString(), (user.access_kind)Convert.ToInt32(HttpContext.Current.Session["user_access_kind"]));

            string[] result = new string[11];
            // An empty string or the literal "[]" means there is nothing to report. result[0]
            // stays empty and result[1] carries the message shown to the user.
            if (section_options == "" || section_options == "[]")
            {
                result[0] = "";
                result[1] = "در حال حاضر اطلاعاتی برای گزارش گیری موجود نیست";
                return result;
            }

            // section_options is spliced into an SQL IN list, so a leading "[]" is stripped:
            // "[]12,15" becomes "12,15".
            if (section_options.StartsWith("[]"))
            {
                section_options = section_options.Remove(0, 2);
            }
            #endregion

            report_ x = new report_();
            x.init();
            // x.dt_sub_rep is read after this call, so set_section has to run first.
            report_.set_section(x, section_options, date_min, date_max, null, options.attendance_report_use_section_hierarchy, options.attendance_show_ot_discount, options.attendance_sum_ot_discount_in_one_column);

            #region <table_dt>
            MSSQL c = new MSSQL();

            // Selects attendance_view rows whose date_from or date_to falls inside the month,
            // limited to the sections in section_options.
            string sql =
        "select * from attendance_view where ((date_from<='" + date_max + "' and date_from>='" + date_min + "') or " +
        "(date_to>='" + date_min + "' and date_to<='" + date_max + "')) and code_section in (" + section_options + ")";

            DataTable dt = c.Select(sql);

            // Copying leaves x.dt_sub_rep untouched while the group_code column is added and names
            // are overwritten.
            DataTable dt_sub_rep = x.dt_sub_rep.Copy();
            dt_sub_rep.Columns.Add("group_code");

            // Each of the four passes selects report rows by one name label, ordered by date_work.
            // It replaces the label with "name1 (group_name)" from the first matching attendance
            // row, or with an empty string when nothing matches. group_code is set only on a
            // match.
            DataRow[] dr_access_kind = dt_sub_rep.Select("name='بخش'", "date_work");
            DataRow[] dr_found;
            int num_code_p = 0, num_code_b = 0;
            string code_melli = "";
            int i;
            for (i = 0; i < dr_access_kind.Length; i++)
            {
                num_code_p = Convert.ToInt32(dr_access_kind[i]["num_code_p"] + "");
                num_code_b = Convert.ToInt32(dr_access_kind[i]["num_code_b"] + "");
                code_melli = dr_access_kind[i]["code_melli"] + "";

                // This pass requires code_melli, num_code_b and num_code_p all to match exactly.
                dr_found = dt.Select("code_melli='" + code_melli + "' and num_code_b=" + num_code_b + " and num_code_p=" + num_code_p);
                if (dr_found.Length != 0)
                {
                    dr_access_kind[i]["name"] = dr_found[0]["name1"] + " (" + dr_found[0]["group_name"] + ")";
                    dr_access_kind[i]["group_code"] = dr_found[0]["group_code"] + "";
                }
                else
                {
                    dr_access_kind[i]["name"] = "";
                }
            }


            dr_access_kind = dt_sub_rep.Select("name='واحد'", "date_work");
            for (i = 0; i < dr_access_kind.Length; i++)
            {
                code_melli = dr_access_kind[i]["code_melli"] + "";

                // This pass first looks for an attendance row whose date range contains the row's
                // date_work. If none is found, it falls back to any row that starts on or before
                // that date.
                dr_found = dt.Select("code_melli='" + code_melli + "' and date_from<='" + dr_access_kind[i]["date_work"] + "' and date_to>='" + dr_access_kind[i]["date_work"] + "'");
                if (dr_found.Length != 0)
                {
                    dr_access_kind[i]["name"] = dr_found[0]["name1"] + " (" + dr_found[0]["group_name"] + ")";
                    dr_access_kind[i]["group_code"] = dr_found[0]["group_code"] + "";
                }
                else
                {
                    dr_found = dt.Select("code_melli='" + code_melli + "' and date_from<='" + dr_access_kind[i]["date_work"] + "'");
                    if (dr_found.Length != 0)
                    {
                        dr_access_kind[i]["name"] = dr_found[0]["name1"] + " (" + dr_found[0]["group_name"] + ")";
                        dr_access_kind[i]["group_code"] = dr_found[0]["group_code"] + "";
                    }
                    else
                    {
                        dr_access_kind[i]["name"] = "";
                    }
                }
            }


            dr_access_kind = dt_sub_rep.Select("name='گروه'", "date_work");
            for (i = 0; i < dr_access_kind.Length; i++)
            {
                code_melli = dr_access_kind[i]["code_melli"] + "";

                // Only the start-date test applies here, so the first row in dt's order that
                // starts on or before date_work is taken.
                dr_found = dt.Select("code_melli='" + code_melli + "' and date_from<='" + dr_access_kind[i]["date_work"] + "'");
                if (dr_found.Length != 0)
                {
                    dr_access_kind[i]["name"] = dr_found[0]["name1"] + " (" + dr_found[0]["group_name"] + ")";
                    dr_access_kind[i]["group_code"] = dr_found[0]["group_code"] + "";
                }
                else
                {
                    dr_access_kind[i]["name"] = "";
                }
            }


            dr_access_kind = dt_sub_rep.Select("name='تیم'", "date_work");
            for (i = 0; i < dr_access_kind.Length; i++)
            {
                num_code_p = Convert.ToInt32(dr_access_kind[i]["num_code_p"] + "");
                num_code_b = Convert.ToInt32(dr_access_kind[i]["num_code_b"] + "");
                code_melli = dr_access_kind[i]["code_melli"] + "";

                // Unlike the first pass, num_code_b is compared with >=, so any attendance row at
                // or above the report row's num_code_b qualifies.
                dr_found = dt.Select("code_melli='" + code_melli + "' and num_code_b>=" + num_code_b + " and num_code_p=" + num_code_p);
                if (dr_found.Length != 0)
                {
                    dr_access_kind[i]["name"] = dr_found[0]["name1"] + " (" + dr_found[0]["group_name"] + ")";
                    dr_access_kind[i]["group_code"] = dr_found[0]["group_code"] + "";
                }
                else
                {
                    dr_access_kind[i]["name"] = "";
                }
            }


            #endregion

            // The table is kept per session for load_subreport, and a later run call replaces it.
            HttpContext.Current.Session["dt_sub_report_group"] = dt_sub_rep;

            #region <report kinds>

            string options_html = "";
            // Setting rows arrive in id order, excluding the kinds listed in sys_adv.not_objects.
            // Rows that are not visible are skipped below.
            DataTable dt_kind = c.Select("select kind, caption, visible from tbl_attendance_report_setting where kind not in (" + sys_adv.not_objects + ") order by id");
            string selected = "0";
            int count;

            for (i = 0; i < dt_kind.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dt_kind.Rows[i]["visible"] + ""))
                {
                    string kind = dt_kind.Rows[i]["kind"] + "";
                    string caption = dt_kind.Rows[i]["caption"] + "";
                    string row_count = "-";

                    // Only these four kinds get a count. Any other visible kind keeps "-" and is
                    // left out of the option list.
                    if (kind == "shift")
                    {
                        count = dt_sub_rep.Select("nobat<>''").Length;
                        row_count = count.ToString();
                    }
                    else if (kind == "track_num")
                    {
                        count = dt_sub_rep.Select("track_num>0").Length;
                        row_count = count.ToString();
                    }
                    else if (kind == "absent")
                    {
                        // A row counts if either absent or kasr reaches its minimum from options.
                        count = dt_sub_rep.Select("(absent>=" + options.w_min_da + " or kasr>=" + options.w_min_se + ")").Length;
                        row_count = count.ToString();
                    }
                    else if (kind == "ot")
                    {
                        // A row counts if any one of the three overtime columns reaches its own
                        // minimum.
                        count = dt_sub_rep.Select("(ot_b>=" + options.w_min_otbg + " or ot_n>=" + options.w_min_otng + " or ot_d>=" + options.w_min_otdg + ") ").Length;
                        row_count = count.ToString();
                    }

                    if (row_count != "-")
                    {
                        // selected starts as the marker "0", so only the first listed option gets
                        // selected='selected'. For example, the first kind sets the attribute, and
                        // the second and third kinds both get "".
                        if (selected == "0")
                        {
                            selected = "selected='selected'";
                        }
                        else
                        {
                            selected = "";
                        }

                        options_html = options_html + "<option value='" + kind + "' " + selected + ">" + caption + " (" + row_count + ")</option>";
                    }
                }
            }

            #endregion

            result[0] = options_html;
            // result[1] is null at this point, so this only turns it into an empty string when no
            // kind qualified.
            if (options_html == "")
            {
                result[1] = "";
            }

            return result;

        }

        [WebMethod(EnableSession = true)]
        public static string[] load_subreport(string kind)
        {
            string[] result = new string[11];

            // The cast yields the table that run stored. Without it, dt is null.
            DataTable dt = (DataTable)HttpContext.Current.Session["dt_sub_report_group"];

            if (kind == "shift")
            {
                // Only this kind fills result[1] and result[2]. result[2] is result[1] with every
                // % removed.
                result[0] = cls_person_base.search_exp_help(cls_person_base.exp_help(), "%ستون اسم شیفت در گزارش حضور و غیاب در صورت اتفاقی%", "-");
                result[1] = cls_person_base.search(result[0], "%ستون اسم شیفت%");
                result[2] = result[1].Replace("%", "");
                result[3] = cls_tbl.to_json(dt.Select("nobat<>''"), "rows");
            }
            else if (kind == "track_num")
            {
                result[0] = "ستون تعداد تاخیر در گزارش حضور و غیاب در صورت اتفاقی";
                result[3] = cls_tbl.to_json(dt.Select("track_num>0"), "rows");
            }
            else if (kind == "absent")
            {
                result[0] = cls_person_base.search_exp_help(cls_person_base.exp_help(), "%ستون غیبت در گزارش حضور و غیاب در صورت اتفاقی%");
                // Besides absent and kasr, this filter also accepts rows whose absent_day reaches
                // w_min_da.
                result[3] = cls_tbl.to_json(dt.Select("(absent>=" + options.w_min_da + " or absent_day>=" + options.w_min_da + " or kasr>=" + options.w_min_se + ")"), "rows");
            }
            else if (kind == "ot")
            {
                result[0] = cls_person_base.search_exp_help(cls_person_base.exp_help(), "%ستون اضافه کار در گزارش حضور و غیاب در صورت اتفاقی%");
                result[3] = cls_tbl.to_json(dt.Select("(ot_b>=" + options.w_min_otbg + " or ot_n>=" + options.w_min_otng + " or ot_d>=" + options.w_min_otdg + ")"), "rows");
            }

            // Every call, including one with an unrecognised kind, returns all shifts in
            // result[10]. An unrecognised kind leaves result[3] null.
            result[10] = cls_tbl.to_json(cls_shift.dt_all_shift, "rows");

            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string[] get_request_adv(string code)
        {
            return cls_request.get_request_adv(code);
        }
    }

}
