/*
 * Produces JSON data for a live monitoring grid through two static web methods; Page_Load does
 * nothing. get_monitor sets the grid columns and runs one large SQL query, narrowed by the
 * caller's access filter and a row-number window taken from first_row or last_row. It then merges
 * adjacent rows for the same person and formats each row's role, times and status as HTML.
 * get_update reads up to three last-login dates within a string range, removes duplicate rows,
 * runs the same adjacent-row merge and returns the table as JSON. Both methods enable session
 * state, and the access filter is built from the current user's settings.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data;
using System.Web.Services;


namespace TimeWork
{
    public partial class page_monitoring : System.Web.UI.Page
    {
        /// <summary>
        /// Intentionally empty: the page's data comes only from the static web methods below, not
        /// from postbacks.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        //*************************************************************************************
        [WebMethod(EnableSession = true)]
        public static string get_monitor(string first_row, string last_row)
        {
            // Each column row gives a data field name, a header caption and a width. The
            // status_html row passes a fourth value that the other columns leave out.
            DataTable columns = clsPublic.new_columns_table();
            columns.Rows.Add("per_code_p", "Code", "80");
            columns.Rows.Add("full_name", "Name", "150");
            columns.Rows.Add("org_name", "Unit", "150");
            columns.Rows.Add("rl_name", "Role", "120");
            columns.Rows.Add("work_place", "Place", "100");
            columns.Rows.Add("wpt_name", "Shift", "100");
            columns.Rows.Add("status_html", "Status", "200", "0");
            columns.Rows.Add("login_t", "Login", "100");
            MSSQL _pub = new MSSQL();
            // By default there is no row filter and numbering follows per_code ascending, so an
            // empty first_row and an empty last_row return every row.
            string fltr_s = "";
            string order_by = " per_code asc";
            // first_row takes precedence over last_row. With first_row, rows are numbered in
            // ascending per_code order and kept from that number onward. With last_row, numbering
            // runs in descending per_code order, so id_r counts back from the end and the filter
            // keeps the first last_id rows from the bottom. For example, last_row "20" keeps the
            // 20 highest per_code rows.
            if (first_row != "")
            {
                long first_id;
                // A null or non-numeric first_row fails TryParse and leaves first_id at 0. The
                // filter "id_r >= 0" then keeps every row, because ROW_NUMBER starts at 1.
                long.TryParse(first_row, out first_id);
                fltr_s = " where id_r >= " + first_id;
                order_by = " per_code asc";
            }
            else if (last_row != "")
            {
                long last_id;
                // A last_row that fails to parse gives 0. The filter "id_r <= 0" then matches no
                // row.
                long.TryParse(last_row, out last_id);
                fltr_s = " where id_r <= " + last_id;
                order_by = " per_code desc";
            }

            // The innermost union builds the person list from managers, narrowed by the access
            // filter, and from role holders whose role is a recruitment candidate role. ROW_NUMBER
            // is computed in the outer select, so id_r numbers the whole result before fltr_s is
            // applied to alias b. The result is then ordered by id_r, which keeps rows of one
            // person next to each other for the merge loop below. wptime is converted with style
            // 108 to an hh:mm:ss string.
            string queryString = @"select
                    ROW_NUMBER() OVER (ORDER BY " + order_by + @")  as id_r, per_msc_code, per_cartable_no, per_per_way, per_code, per_name+' '+per_last_name as full_name
                        , per_code + '<br/>' + per_name + ' ' + per_last_name as per_code_p
                        , wptype, rqt, tp, qey, per_status_extra, pt_title, rqs, rqsq, wpt_name, wptype, apaa, apd, wpgap,apaa_ctat_code
                        , CONVERT(varchar,wptime,108) as wptime, rqi, rqid, rqf, rqif,login_obj
                    from
                        (
                            select
                                isnull((apw_time_duration-(apw_night/60.0))/(apw_night_coefficient/100.0),0) as wptype
                                ,case
                                    when ctae like ' %'
                                    then (apw_time_duration/60.0)+(plw_duration/60.0)
                                    else (apw_time_duration/60.0)+(plw_duration/60.0)-apw_night+apw_new_night
                                end as rqt
                                ,0 as tp
                                ,case
                                when ctae like ' %'
                                    then 0
                                    else apw_night - apw_new_night
                                end as qey
                                ,apw_duration/60.0 as wpt
                                ,smw_name, rqs, rqsq, smwl_code, case when isnull(plp_total_time,-1)=-1 then case when rqs=1 then '&nbsp;<font color=red>پ</font> ' else '&nbsp;<font color=red>پ</font> ' end else '' end as lvt, rl_name
                                ,rl_code, pt_title, fish, a.*,GETDATE() as gft
                                ,wpt_name, apy,apm1,apm2,apd,impoi,wpgap,apw_time_start,apw_time_end,ctat,lcp,ltp,linp,ctae
                                ,apw_per_code_reading, null as appt, null as apxt, loc
                                ,apaa_ctat_code,
                                wptime,
                                rqi+wptime as rqi,
                                rqid+wptime as rqid,
                                rqf+wptime as rqf,
                                rqif+wptime as rqif
                            from
                                (
                                    select
                                        mg_per_code,
                                        rqi,
                                        rqif,
                                        rqid,
                                        rqf,
                                        per_name,
                                        per_last_name,
                                        per_status_extra,
                                        apy, apm1, apm2, apd,
                                        apaa,
                                        apaa_ctat_code,
                                        impoi,
                                        datediff(minute, isnull(apaa_ctat_input_time,0), 0) as wpgap,
                                        isnull(apaa_ctat_input_time,0) as wptime,
                                        dc_fot_parent,
                                        dc_fot_child,
                                        a.dc_smw_code as dc_smw_code,
                                        loca,
                                        locb,
                                        locd,
                                        loce,
                                        rlrl_rl_code,
                                        per_cartable_no,
                                        per_per_way,
                                        per_msc_code
                                    from
                                        (
									        select
										        per_msc_code,per_cartable_no,per_per_way,
                                                mg_per_code,
										        rqi,
										        rqif,
										        rqid,
										        rqf,
										        per_name,
										        per_last_name,
										        per_status_extra,
										        apa_apt_floor as apy,
										        apa_apt_num as apm1,
										        apa_apt_num_2 as apm2,
										        apa_apt_day as apd,
										        apa_apt_impo_cors as impoi,
										        apaa,
										        apaa_ctat_code,
										        case
										        when apaa not in ('0')
										        then case when apaa_ctat_input_time='1900-01-01 00:00:00.000' then apaa_ctat_last_input else apaa_ctat_input_time end
										        else NULL
										        end as apaa_ctat_input_time,
										        apek_login_code as dc_fot_parent, 
										        null as dc_fot_child, 
										        0 as dc_smw_code,
										        loca,
										        locb,
										        locd,
										        loce,
										        rlrl_rl_code
								                from 
                                                (
													select --tbl_managers,tbl_A_table_apartmanage,tbl_A_table_apartmanage_time,v_sp_display_stock_with_new_row_index_v15,tbl_A_table_apartmanage_apartmanage,tbl_persons,tbl_login,tbl_tt,tbl_A_table_Relation_Roles
                                                    mg_per_code, mg_per_code as rqi, null as rqif, mg_per_code as rqid, null as rqf, mg_per_code+mg_tlw_code as tfi, mg_per_code as tfm
													from tbl_managers
                                                    where 1=1 " + pub_Report.get_access_filter(user.access_kind.access_share_access) + @"
                                                    group by mg_per_code, mg_tlw_code
                                                    union 
                                                    select cr_per_code as mg_per_code, cr_per_code as rqi, null as rqif, cr_per_code as rqd, null as rqf, cr_per_code+convert(nvarchar,rz_start,112)+cr_tlw_code as tfi, cr_per_code as tfm
                                                    from tbl_A_table_Relation_Roles
                                                    where rlrl_rl_code in (
                                                        select rq_candidate_rl_code from tbl_request_recruitment
                                                    )
                                                ) as au
												left join (
                                                    SELECT top(1) * from tbl_A_table_apartmanage
													) as a on a.a_yearmonth-- between apyf+apmf+apdf and apyt+apmt+apdt
													left join v_sp_display_stock_with_new_row_index AS appartmanage_with_person_v14 on a.apaa_per_code=mg_per_code
								                    left join tbl_persons on per_code=rqi
								                    left join tbl_login on login_per_code=per_code
								                            left join (
												    select rl_code as rlrl_rl_code from tbl_roles 
								                ) as b on tbl_roles.rl_code=rlrl_rl_code
                                                left join (
                                                    SELECT top(1) * from tbl_A_table_apartmanage_time
													) as c on c.tat_rl_code = apartmanage_with_person_v14.rlrl_rl_code
                                                left join tbl_ctf on apaa_ctat_code=ctat_code
                                                left join tbl_ct on ct_code=ctat_ct_code
                                                left join tbl_ctq on ctae_ctat_code=apaa_ctat_code
                                            ) as a
                                    group by
                                        dc_fot_parent,
                                        dc_fot_child,
                                        a.dc_smw_code,
                                        a.mg_per_code,
                                        rqi,
                                        per_name,
                                        per_last_name,
                                        per_status_extra,
                                        apy, apm1, apm2, apd,
                                        rqif, impoi, wptime, apaa, apaa_ctat_code, rqid, rqf, 
                                        wpgap,
                                        loca,
                                        locb,
                                        locd,
                                        loce,
                                        rlrl_rl_code,
                                        per_cartable_no,
                                        per_per_way,
                                        per_msc_code
                                ) as a
                                left join tbl_ctq on ctae_ctat_code=apaa_ctat_code
                                left join (
                                    select
                                        sum(apw_duration) as apw_time_duration
                                        ,sum(apw_duration_night) as apw_night
                                        ,sum(apw_duration_night_new) as apw_new_night
                                        ,apw_per_code
                                        ,apw_per_code as mg_per_code
                                        ,apw_date
                                        ,apw_apaa_ctat_code
                                        ,min(apw_time_start) as apw_time_start
                                        ,max(case when apw_time_start>apw_time_end then apw_time_end+384 else apw_time_end end) as apw_time_end
                                        ,apw_per_code_reading
                                        ,apw_night_coefficient
                                    from tbl_appartmanage_work_time
                                    group by
                                        apw_per_code,
                                        apw_date,
                                        apw_apaa_ctat_code,
                                        apw_per_code_reading,
                                        apw_night_coefficient
                                    ) as k on a.tfi=k.apw_per_code+convert(nvarchar,apw_date,112)+cast(max(dc_smw_code)/10 as nvarchar(50))+right(order,1)
                                left join tbl_ctf on k.apw_apaa_ctat_code=tbl_ctf.ctat_code
                                left join tbl_ct on tbl_ct.ct_code=tbl_ctf.ctat_ct_code
                                left join tbl_ctfp on pt_code=apd_pt_code
                                left join tbl_ctp on tbl_ctd.ctat_code=plp_ctat_code
                                left join tbl_ctpp on wpt_code=plp_pt_code
                                left join tbl_ctm on apw_dc_fc=ctm_code
                                left join tbl_ctmr on smw_code = apw_dc_fc
                                left join tbl_ctml on smwl_code = apw_dc_fc
                                left join v_tahvildar_sematan_business_v14 on apw_per_code=tahv_per_code and rzro_key='P0906'
                                left join (select ctae_per_code, apex_shp_per_code, apex_per_shift_manager, rl_name,rl_code,js_name,js_code,org_name,org_code from tbl_A_table_apartmanage_exception1 left join tbl_oe on apex_shp_per_code=oe_code left join tbl_rl on oe_rl_code=rl_code left join tbl_js on rl_js_code=js_code left join tbl_org on js_org_code=org_code left join tbl_ctq on apex_shp_per_code=ctae_per_code and getdate() between ctae_start and ctae_end where (apex_active='100') and ctae_per_code is not null group by ctae_per_code, apex_shp_per_code, apex_per_shift_manager, rl_name,rl_code,js_name,js_code,org_name,org_code) as apart_shift on oe_per_code=apart_shift.ctae_per_code
                            ) as a
                        )
                        as b" + fltr_s + " order by id_r";

            DataTable dt = _pub.Select(queryString);

            // Shift times are loaded once, before the row loop, because is_out_of_shift uses them
            // for every row's in and out times.
            report_ rpt = new report_();
            rpt.load_shift_times("time_in", "time_out");

            // last_code holds the per_code of row i+1 during each step. It starts empty, so the
            // last row is never merged on the first pass.
            string last_code = "";
            // Walks backward so that removing row i+1 never shifts a row that has not been visited
            // yet. Only adjacent rows merge, so the method depends on the id_r ordering. Trace:
            // rows A(X), A(Y), B. At i=2, B is compared with "" and nothing happens. At i=1, A is
            // compared with B and nothing happens. At i=0, A matches A, so row 0 becomes "X<br/>Y"
            // and row 1 is removed, leaving A(X<br/>Y), B.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                if (dt.Rows[i]["per_code"].ToString() == last_code)
                {
                    // Appends the following row's work_place to the current one. When three rows
                    // share a code, the text builds up in order, for example "X<br/>Y<br/>Z".
                    dt.Rows[i]["work_place"] = dt.Rows[i]["work_place"].ToString() + "<br/>" + dt.Rows[i + 1]["work_place"].ToString();
                    dt.Rows.RemoveAt(i + 1);
                }
                last_code = dt.Rows[i]["per_code"].ToString();
            }

            for (int m = 0; m < dt.Rows.Count; m++)
            {
                DataRow row = dt.Rows[m];
                // When a person's role differs from the main role, the main role name is shown in
                // brackets, for example "Clerk (Manager)".
                if (row["rl_code"].ToString() != row["main_rl_code"].ToString())
                {
                    row["rl_name"] = row["rl_name"].ToString() + " (" + row["main_rl_name"].ToString() + ")";
                }
                // A missing input time becomes datetime 0 through isnull in the query and is
                // formatted as "00:00:00". Here it is blanked so that it does not show as
                // midnight.
                if (row["wptime"].ToString() == "00:00:00")
                {
                    row["wptime"] = "";
                }
                string status = row["status"].ToString();
                string time_in = row["time_in"].ToString();
                string time_out = row["time_out"].ToString();
                string mission_start = row["mission_start"].ToString();
                string mission_end = row["mission_end"].ToString();
                string leave_kind = row["leave_kind"].ToString();
                string leave_title = row["leave_title"].ToString();
                string absence_note = row["absence_note"].ToString();
                // work_minutes stays "0" when there is no out time.
                string work_minutes = "0";
                // An empty out time is replaced by the in time. The 2/3/4 status branch then sees
                // equal times and shows a single time instead of a range.
                if (time_out == "")
                {
                    time_out = time_in;
                }
                else
                {
                    int diff = math.time_diff(time_out, time_in);
                    work_minutes = diff.ToString();
                }
                // mission_time shows "-" until a mission end exists. Only then is a duration
                // computed with math.get_duration.
                string mission_time = "-";
                if (mission_end != "")
                {
                    mission_time = math.get_duration(mission_start, mission_end);
                }
                string in_class = "";
                string out_class = "";
                // Each time gets the "late" CSS class when the shift times loaded earlier mark it
                // as out of shift. Otherwise its class attribute stays empty.
                if (rpt.is_out_of_shift(time_in))
                {
                    in_class = "late";
                }
                if (rpt.is_out_of_shift(time_out))
                {
                    out_class = "late";
                }
                // Each time becomes its raw value followed by a span holding its text form. The
                // equality test in the 2/3/4 branch compares these decorated strings, which are
                // equal when the raw times are equal, because both go through the same checks.
                time_in = time_in + " <span class='" + in_class + "'>" + math.time_to_text(time_in) + "</span>";
                time_out = time_out + " <span class='" + out_class + "'>" + math.time_to_text(time_out) + "</span>";

                // Selects the layout of the status cell by status code. A code not listed here
                // leaves status_html with whatever value the query returned.
                switch (status)
                {
                    case "0":
                    case "1":
                    case "6":
                    case "8":
                        row["status_html"] = "<div>" + time_in + "<br/>" + mission_start + " - " + mission_end + " : " + mission_time + "</div>";
                        break;
                    case "2":
                    case "3":
                    case "4":
                        // With no mission, these statuses show the in time alone when in and out
                        // match, and otherwise show the range with its minute difference.
                        if (mission_start == "")
                        {
                            if (time_in == time_out)
                            {
                                row["status_html"] = "<div>" + time_in + "</span>";
                                break;
                            }
                            row["status_html"] = "<div>" + time_in + " - " + time_out + " : " + work_minutes + " min</div>";
                            break;
                        }
                        // When a mission exists, these statuses use the same layout as codes 0, 1,
                        // 6 and 8.
                        row["status_html"] = "<div>" + time_in + "<br/>" + mission_start + " - " + mission_end + " : " + mission_time + "</div>";
                        break;
                    case "5":
                        row["status_html"] = "<div>" + time_in + "<br/>" + mission_start + "</div>";
                        // The mission end is added as a second div only when present.
                        if (mission_end != "")
                        {
                            row["status_html"] = row["status_html"].ToString() + "<div>" + mission_end + "</div>";
                        }
                        break;
                    case "7":
                        // The leave kind and title are HTML-encoded so that their text shows
                        // literally inside the HTML status cell.
                        row["status_html"] = "<div>" + time_in + "<br/>" + HttpUtility.HtmlEncode(leave_kind) + " : " + HttpUtility.HtmlEncode(leave_title) + "</div>";
                        break;
                    case "10":
                        row["status_html"] = "<div>" + time_in + "</div>";
                        break;
                    case "11":
                        // The absence note is HTML-encoded before it goes into the cell.
                        row["status_html"] = "<div>" + time_in + "<br/>" + HttpUtility.HtmlEncode(absence_note) + "</div>";
                        break;
                    case "12":
                        row["status_html"] = "<div>" + time_in + " - " + time_out + "</div>";
                        break;
                }
            }

            // The column definitions are serialized first, and the row data is then added to the
            // same string through the ref parameter.
            string json = columns.to_JSON();
            clsPublic.append_JSON(ref json, dt);
            return json;
        }
        //**************************************
        [WebMethod(EnableSession = true)]
        public static string get_update(string first_row, string last_row)
        {
            MSSQL _pub = new MSSQL();
            // first_row and last_row are used here as inclusive bounds on the login_last_date
            // text. Null becomes an empty string, and single quotes are doubled before being
            // placed in the literal. At most three dates are returned, newest first.
            string s = @" select top 3

                    login_last_date
                   
                from tbl_A_table_last_system_login

                where login_last_date<>''
                " + pub_Report.get_access_filter(user.access_kind.access_share_access) + @"
                and login_last_date<='" + (last_row ?? "").Replace("'", "''") + @"'
                and login_last_date>='" + (first_row ?? "").Replace("'", "''") + @"'
                order by login_last_date desc";
            DataTable at1 = _pub.Select(s);
            at1.DefaultView.Sort = "login_last_date desc";
            // ToTable(true) keeps only distinct rows, in the view's descending login_last_date
            // order.
            at1 = at1.DefaultView.ToTable(true);
            string last_code = "";
            // Runs the same backward adjacent-row merge on per_code and work_place as get_monitor.
            for (int i = at1.Rows.Count - 1; i >= 0; i--)
            {
                if (at1.Rows[i]["per_code"].ToString() == last_code)
                {
                    at1.Rows[i]["work_place"] = at1.Rows[i]["work_place"].ToString() + "<br/>" + at1.Rows[i + 1]["work_place"].ToString();
                    at1.Rows.RemoveAt(i + 1);
                }
                last_code = at1.Rows[i]["per_code"].ToString();
            }

            return at1.to_JSON();
        }
    }
}
