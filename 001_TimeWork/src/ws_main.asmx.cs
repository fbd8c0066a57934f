using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Globalization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.IO;
using FastReport;
using System.Data;
using FastReport.Export.PdfSimple;
using Kavenegar;
using FastReport.Web;
using System.IO.Compression;

namespace TimeWork
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class ws_main : System.Web.Services.WebService
    {
        public ws_main()
        {
        }
        
        static PersianCalendar pcalendar = new PersianCalendar();

        // keeps only digits and commas of a client supplied id list
        private static string ids_only(string s)
        {
            if (s == null)
                return "";
            return new string(s.Where(ch => char.IsDigit(ch) || ch == ',').ToArray());
        }

        [WebMethod(EnableSession = true)]
        public string GetSetSessionValue(string name)
        {
            return (string)Context.Session[name];
        }

        [WebMethod(EnableSession = true)]
        public string[] load_personel_list()
        {
            string[] ret = new string[2];

            ret[0] = get_personel_list(Session["uid"].ToString(), true, fnc.date_shamsi());
            ret[1] = get_personel_list(Session["uid"].ToString(), true, "");
            return ret;
        }

        [WebMethod(EnableSession = true)]
        public string save_position(string lat, string lon)
        {
            return lat + "," + lon;
        }

        [WebMethod(EnableSession = true)]
        public string get_personel_list(string uid, bool add_uid, string date)
        {
            if (uid == "x")
                uid = Session["uid"].ToString();

            string access = user.get_access_section(user.access_kind.prs);
            string ret = "";
            if (access == "")
            {
                if (add_uid == false)
                    return "";
            }
            else
            {
                // date = "" => personel of today
                if (date == "")
                    ret = options.get_access_kind_where_date(fnc.date_shamsi(), access);
                // else  personel of the date
                else
                    ret = options.get_access_kind_where_date(date, access);
            }

            if (ret == "")
                ret = user.getWorkerIds(user.access_kind.prs);
            else
                ret = ret + "," + user.getWorkerIds(user.access_kind.prs);

            if (add_uid == true)
                if (uid != "-1")
                    if (ret == "")
                        ret = ids_only(uid);
                    else
                        ret = ids_only(uid) + "," + ret;

            MSSQL d1 = new MSSQL();
            DataTable dt_all_people = new DataTable();

            if (date == "")
            {
                // select all
                if (uid == "-1")
                    ret = "1=1";
                else
                    ret = "row IN (" + ret + ")";
                dt_all_people = d1.Select("select row, name from people where " + ret + " order by " + options.sort_mode);
            }
            else
                // select specific
                dt_all_people = d1.Select("select row, name from people where row IN (" + ret + ") and row in (select prow from work where myear=" + ids_only(date.Substring(0, 4)) + ") order by " + options.sort_mode);

            return dt_cls.to_xml(dt_all_people, "people");
        }

        [WebMethod(EnableSession = true)]
        public string GetAccess()
        {
            return (string)Context.Session["access_kind"];
        }

        [WebMethod(EnableSession = true)]
        public string[] GetFDate()
        {
            string date1 = fnc.date_shamsi();
            string[] ret = new string[9];
            ret[0] = "";
            ret[1] = "";
            ret[2] = "";
            ret[3] = "";
            ret[4] = "";
            ret[5] = date1;
            ret[6] = date1.Substring(0, 4);
            ret[7] = date1.Substring(5, 2);
            ret[8] = date1.Substring(8, 2);

            return ret;
        }


        public void set_dt_program_shift(int i, int j, int shiftkind, string shift_id, DataTable dt_all_shifts, ref DataTable dt, ref int cnt_d, ref int cnt_e, ref int cnt_n)
        {

            if (shift_id == "0" || shift_id == "")
                return;

            DataRow[] drs = dt_all_shifts.Select(" shift_id=" + shift_id);

            shiftkind = shiftkind + fnc.cint(drs[0]["shiftkind"].ToString());
            string shiftkind1 = drs[0]["shiftkind"].ToString();

            dt.Rows[i]["sh" + j] = shift_id;
            dt.Rows[i]["shift_name" + j] = drs[0]["name"].ToString();
            dt.Rows[i]["color_fon" + j] = drs[0]["color_fon"].ToString();

            // 0 - day, 1 - evening, 2 - night
            dt.Rows[i]["day" + j] = shiftkind1[0].ToString();
            dt.Rows[i]["eve" + j] = shiftkind1[1].ToString();
            dt.Rows[i]["night" + j] = shiftkind1[2].ToString();

            if (shiftkind1[0] == '1')
                cnt_d = cnt_d + 1;

            if (shiftkind1[1] == '1')
                cnt_e = cnt_e + 1;

            if (shiftkind1[2] == '1')
                cnt_n = cnt_n + 1;

        }


        [WebMethod(EnableSession = true)]
        public string get_inbox_cnt()
        {
            return new MSSQL().Select("select count(*) as cnt from messages where row_to_user=" + Session["uid"].ToString() + " and view_date=0").Rows[0][0].ToString();
        }



        [WebMethod(EnableSession = true)]
        public string send_mission_report(string row, string report)
        {

            string uid = Session["uid"].ToString();

            if (report == "")
                return "noreport";

            MSSQL d1 = new MSSQL();

            if (row != "")
            {
                // update
                d1.DoCommand("update missions set send_report='" + report.Replace("'", "''") + "', report_date='" + fnc.date_shamsi() + "', report_time='" + fnc.FTime() + "' where row=" + ids_only(row), false);

                return "ok";
            }

            return "noack";
        }

        [WebMethod(EnableSession = true)]
        public string log_off()
        {
            log.create(Session["uid"].ToString(), log.log_kind.log_in_out, "", "خروج از سیستم");

            ws_users.active_user.Remove(Session["uid"].ToString());

            Session["uid"] = "0";
            Session["access_kind"] = "0";
            Session.Abandon();

            return "ok";

        }

        [WebMethod(EnableSession = true)]
        public string load_section()
        {
            string SelectSections = (string)Context.Session["select_sections"];

            return il_cls.load_section("", "work_kind_id IN (" + SelectSections + ")");
        }


        [WebMethod(EnableSession = true)]
        public string load_select_section(string sec_str)
        {

            // عدم انتخاب بخش
            if (fnc.cint(sec_str) == 0)
            {
                return "";
            }

            string where_people = options.get_access_kind_where_date(fnc.date_shamsi(), il_cls.categorysql(sec_str, 0, 1));

            return il_cls.load_section("", "work_kind_id IN (select work_kind_id from work where myear=" + fnc.date_shamsi().Substring(0, 4) + " and prow IN (" + where_people + "))");
        }

        [WebMethod(EnableSession = true)]
        public string get_report_month(string sdate, string edate, string pid, string report_id)
        {
            string sserror;
            if (!functions.IsValidPersianDates(sdate, edate, out sserror))
                return "#" + sserror;

            Session["dt"] = null;

            if (pid == "")
                pid = "AND people.row IN (SELECT row FROM people WHERE delete_mark=0)";
            else
                pid = " AND people.row IN (" + ids_only(pid) + ")";


            MSSQL d1 = new MSSQL();
            DataTable dt = d1.Select("select row from people where 1=1 " + pid);

            string whrecategory_id = "";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                whrecategory_id = whrecategory_id + "," + dt.Rows[i][0].ToString();
            }
            if (whrecategory_id == "")
                return "#noselect";

            whrecategory_id = il_cls.categorysql(whrecategory_id, 0, 1);
            report_ reb = new report_();

            reb.init();
            reb.run(whrecategory_id, sdate, edate, null, false, true, false);

            DataTable dt1 = reb.dt_mah.Copy();
            DataTable dtALL = new DataTable();

            d1.Connect();
            DataTable dt2Data = d1.Select("select * from tb_repform where tb_repform_id=" + ids_only(report_id));
            DataTable dt4Data = d1.Select("select * from work_kind");
            d1.Disconnect();

            string[] show1 = dt2Data.Rows[0]["show1"].ToString().Split(new char[] { ',' });

            // ستون های گزارش
            for (int i = 0; i < show1.Length; i++)
            {
                if (show1[i] != "")
                {
                    DataRow[] drs = dt4Data.Select("row=" + show1[i]);
                    if (drs.Length != 0)
                    {
                        string name = drs[0]["name"].ToString();
                        dtALL.Columns.Add(name);
                    }
                }
            }

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                dtALL.Rows.Add();
                for (int j = 0; j < show1.Length; j++)
                {
                    if (show1[j] != "")
                    {
                        DataRow[] drs = dt4Data.Select("row=" + show1[j]);
                        if (drs.Length != 0)
                        {
                            string field = drs[0]["field"].ToString();
                            string name = drs[0]["name"].ToString();
                            dtALL.Rows[i][name] = dt1.Rows[i][field].ToString();
                        }
                    }
                }
            }

            return dt_cls.to_xml(dtALL, "table");
        }



        [WebMethod(EnableSession = true)]
        public string[] get_reports(string custom, string sdate, string edate, string prow, string pid, string report_id, string kind)
        {
            Session["dt"] = null;

            if (prow == "" || prow == ",")
            {
                return new string[] { "", "" };
            }

            if (prow == "x")
                prow = Session["uid"].ToString();

            prow = ids_only(prow);

            report_ re = new report_();
            DataTable dt_people, dt1, dt2;

            if (custom == "yes")
            {
                if (sdate == "")
                    sdate = fnc.date_shamsi().Substring(0, 8) + "01";

                if (edate == "")
                {
                    string month = fnc.date_shamsi().Substring(0, 8);
                    int days = fnc.get_days_of_month(fnc.date_shamsi());
                    edate = month + days.ToString();
                }
            }
            else
            {
                string arow = sdate + "#" + edate.PadLeft(2, '0') + "#";

                if (!il_cls.is_valid_period(arow))
                {
                    return new string[] { "error", "" };
                }

                int hours;
                il_cls.set_sdate_edate_hours_id1(arow, out sdate, out edate, out hours);
            }

            dt_people = new MSSQL().Select("select * from people where row IN (" + prow + ")");

            re.init();
            re.run(prow, sdate, edate, dt_people, false, true, false);

            // گزارش روزانه
            dt1 = re.dt_roz.Copy();
            dt1.TableName = "dt";
            Session["dt"] = dt1;

            // گزارش ماهانه
            dt2 = re.dt_mah.Copy();
            dt2.TableName = "dt2";
            Session["dt2"] = dt2;

            return get_header(report_id, kind);
        }



        [WebMethod(EnableSession = true)]
        public string[] get_header(string id, string kind)
        {
            string prow = id;

            DataTable dt3 = (DataTable)Session["dt"];
            DataTable dt4 = (DataTable)Session["dt2"];

            if (dt3 == null)
                return new string[] { "", "" };

            DataTable dt = new DataTable();
            dt.TableName = "columns";

            DataColumn name = dt.Columns.Add("name");
            DataColumn username = dt.Columns.Add("username");
            DataColumn code = dt.Columns.Add("code");
            DataColumn work_kind_id = dt.Columns.Add("work_kind_id");
            DataColumn phone = dt.Columns.Add("phone");
            DataColumn row = dt.Columns.Add("prow");

            MSSQL d1 = new MSSQL();
            d1.Connect();
            DataTable dt_repform = d1.Select("select * from tb_repform where tb_repform_id=" + ids_only(prow));
            DataTable dt_work_kind = d1.Select("select * from work_kind");
            d1.Disconnect();

            if (kind != "daily")
            {
                if (kind == "monthly")
                {
                    dt.Rows.Add("pid", "کد");
                    dt.Rows.Add("pname", "نام");
                }
            }

            string header = "<tr>";
            string[] show1 = dt_repform.Rows[0]["show1"].ToString().Split(new char[] { ',' });
            string tables;

            for (int i = 0; i < show1.Length; i++)
            {
                if (show1[i] != "")
                {
                    DataRow[] drs = dt_work_kind.Select("row=" + show1[i]);
                    if (drs.Length != 0)
                    {
                        dt.Rows.Add(drs[0]["field"].ToString(), drs[0]["name"].ToString(), drs[0]["name"].ToString(), "", "", "");
                        header = header + "<th>" + drs[0]["name"].ToString() + "</th>";
                    }
                }
            }
            header = header + "</tr>";

            tables = "";
            string[] ret = new string[2];
            ret[0] = "";
            ret[1] = "";

            dt_cls.append_xml(ref tables, dt, "columns");
            dt_cls.append_xml(ref tables, dt4, "");
            if (kind == "daily")
                dt_cls.append_xml(ref tables, dt3, "dt");

            ret[0] = tables;
            ret[1] = header;
            return ret;
        }

        [WebMethod(EnableSession = true)]
        public string print_reports(int id_report, string kind_report, string title1, string title2, string footer)
        {
            DataTable dt2 = (DataTable)Session["dt2"];
            DataTable dt = (DataTable)Session["dt"];

            DataTable dt_cols = new DataTable();
            dt_cols.TableName = "columns";
            DataColumn name = dt_cols.Columns.Add("name");
            DataColumn username = dt_cols.Columns.Add("username");
            DataColumn pid = dt_cols.Columns.Add("pid");
            DataColumn date1 = dt_cols.Columns.Add("date1");

            MSSQL d1 = new MSSQL();
            d1.Connect();

#if OBFUSCATED_LOOKUPS
            cls_print cp;
#endif
            string uid, file_name;

            if (id_report != 0)
            {
                DataTable dt_repform = d1.Select("select * from tb_repform where tb_repform_id=" + id_report.ToString());
                DataTable dt_work_kind = d1.Select("select * from work_kind order by row");
                d1.Disconnect();

                if (kind_report == "daily")
                {
                    dt_cols.Rows.Add("date", "تاریخ", "100", "yes");
                    dt_cols.Rows.Add("day_name", "روز", "100", "yes");
                }
                else if (kind_report == "monthly")
                {
                    dt_cols.Rows.Add("pid", "کد", "100", "yes");
                    dt_cols.Rows.Add("pname", "نام", "150", "yes");
                }

                string[] show1 = dt_repform.Rows[0]["show1"].ToString().Split(new char[] { ',' });
                for (int i = 0; i < show1.Length; i++)
                {
                    if (show1[i] != "")
                    {
                        DataRow[] drs = dt_work_kind.Select("row=" + show1[i]);
                        if (drs.Length != 0)
                        {
                            string field = drs[0]["field"].ToString();
                            string caption = drs[0]["name"].ToString();
                            string width = drs[0]["pid"].ToString();
                            dt_cols.Rows.Add(field, caption, width, "yes");
                        }
                    }
                }
            }

            // cls_print takes its captions from the hidden-string lookups (ContextSerializer, QueueContext) and
            // stays out of the build; until it comes in, the answer is "noreport".
#if OBFUSCATED_LOOKUPS
            cp = new cls_print();
            cp.Freport = new Report();
            uid = Session["uid"].ToString();
            file_name = Server.MapPath("~/") + "reports/report_" + uid + ".pdf";

            if (kind_report == "all")
                cp.render_report_day(dt2, dt, title1, title2);
            else if (kind_report == "daily")
                cp.run(dt, dt_cols, title1, title2, footer, "", false, "", false);
            else if (kind_report == "monthly")
                cp.run(dt2, dt_cols, title1, title2, footer, "", false, "", false);

            if (cp.Freport.Prepare())
            {
                new PDFSimpleExport().Export(cp.Freport, file_name);
                cp.Dispose();
                return "reports/report_" + uid + ".pdf";
            }
#endif
            return "noreport";
        }


        [WebMethod(EnableSession = true)]
        public string get_cardex(int year)
        {
            string prow = Session["uid"].ToString();

            DataTable dt_cols = new DataTable();
            dt_cols.TableName = "columns";
            DataColumn name = dt_cols.Columns.Add("name");
            DataColumn username = dt_cols.Columns.Add("username");
            DataColumn pid = dt_cols.Columns.Add("pid");
            DataColumn date1 = dt_cols.Columns.Add("date1");

            dt_cols.Rows.Add("month", "ماه", "100", "yes");
            dt_cols.Rows.Add("late", "تاخیر", "100", "yes");
            dt_cols.Rows.Add("absent", "غیبت", "100", "yes");
            dt_cols.Rows.Add("leave", "مرخصی", "100", "yes");
            dt_cols.Rows.Add("mission", "ماموریت", "100", "yes");
            dt_cols.Rows.Add("early", "تعجیل", "100", "yes");
            dt_cols.Rows.Add("sick", "استعلاجی", "100", "yes");
            dt_cols.Rows.Add("work", "کارکرد", "100", "yes");
            dt_cols.Rows.Add("holiday", "تعطیل", "100", "yes");
            dt_cols.Rows.Add("off", "استراحت", "100", "yes");

            DataTable dt = new DataTable();
            dt.TableName = "cardex";
            dt.Columns.Add("month");
            dt.Columns.Add("late");
            dt.Columns.Add("absent");
            dt.Columns.Add("leave");
            dt.Columns.Add("mission");
            dt.Columns.Add("early");
            dt.Columns.Add("sick");
            dt.Columns.Add("work");
            dt.Columns.Add("holiday");
            dt.Columns.Add("off");

            report_ re = new report_();

            string work = "00:00";
            string early = "00:00";
            string late = "00:00";
            int absent = 0;
            int leave = 0;
            int mission = 0;
            int sick = 0;
            int holiday = 0;
            int off = 0;

            int i;
            int month, month_year;
            string mdate, sdate, edate, ret;

            for (i = 0; i < 12; i++)
            {
                month_year = year;
                month = i + 1;

                dt.Rows.Add();
                dt.Rows[i]["month"] = fnc.MonthNames[i];

                // شروع سال مالی
                if (options.start_year > 1)
                {
                    month += options.start_year - 1;
                    if (month > 12)
                    {
                        month -= 12;
                        month_year += 1;
                    }
                    dt.Rows[i]["month"] = fnc.MonthNames[month - 1];
                }

                mdate = month_year.ToString() + "/" + month.ToString().PadLeft(2, '0') + "/01";

                if (options.start_month > 1)
                {
                    mdate = fnc.pre_month(mdate);
                    mdate = mdate.Substring(0, 8) + options.start_month.ToString().PadLeft(2, '0');
                }

                if (fnc.date_le(mdate, fnc.date_shamsi()))
                {
                    fnc.get_month_range(month_year, month, out sdate, out edate);

                    re.init();
                    re.da_today = false;
                    re.run(prow, sdate, edate, null, false, true, false);

                    DataRow dr = re.dt_mah.Rows[0];

                    work = fnc.sum_time(work, dr["work"].ToString());
                    early = fnc.sum_time(early, dr["early"].ToString());
                    late = fnc.sum_time(late, dr["late"].ToString());
                    absent += fnc.cint(dr["absent"].ToString());
                    leave += fnc.cint(dr["leave"].ToString());
                    mission += fnc.cint(dr["mission"].ToString());
                    sick += fnc.cint(dr["sick"].ToString());
                    holiday += fnc.cint(dr["holiday"].ToString());
                    off += fnc.cint(dr["off"].ToString());

                    dt.Rows[i]["work"] = dr["work"].ToString();
                    dt.Rows[i]["late"] = dr["late"].ToString();
                    dt.Rows[i]["absent"] = dr["absent"].ToString();
                    dt.Rows[i]["leave"] = dr["leave"].ToString();
                    dt.Rows[i]["mission"] = dr["mission"].ToString();
                    dt.Rows[i]["early"] = dr["early"].ToString();
                    dt.Rows[i]["sick"] = dr["sick"].ToString();
                    dt.Rows[i]["holiday"] = dr["holiday"].ToString();
                    dt.Rows[i]["off"] = dr["off"].ToString();
                }
            }

            // جمع
            dt.Rows.Add();
            dt.Rows[i]["month"] = "جمع";
            dt.Rows[i]["work"] = "<b>" + work + "</b>";
            dt.Rows[i]["late"] = "<b>" + late + "</b>";
            dt.Rows[i]["absent"] = "<b>" + absent + "</b>";
            dt.Rows[i]["leave"] = "<b>" + leave + "</b>";
            dt.Rows[i]["mission"] = "<b>" + mission + "</b>";
            dt.Rows[i]["early"] = "<b>" + early + "</b>";
            dt.Rows[i]["sick"] = "<b>" + sick + "</b>";
            dt.Rows[i]["holiday"] = "<b>" + holiday + "</b>";
            dt.Rows[i]["off"] = "<b>" + off + "</b>";

            using (StringWriter sw = new StringWriter())
            {
                dt_cols.WriteXml(sw);
                if (dt.Rows.Count > 0)
                    dt.WriteXml(sw);
                ret = sw.ToString();
            }

            return ret.Replace("\r\n", "");
        }


        [WebMethod(EnableSession = true)]
        public string[] get_last_state_section(string SelectSections, string date, string time)
        {
            // field names of the state columns and their captions
            string[] states = { "present", "working", "out", "no_record", "traffic", "sick", "absent", "leave", "mission", "late", "early", "hourly_leave", "hourly_mission", "shift_in", "shift_out", "guest", "contract" };

            DataTable dt_cols = dt_cls.get_columns_table();
            dt_cols.Rows.Add("row", "row", "-1", "-1");
            dt_cols.Rows.Add("parent", "parent", "-1", "-1");
            dt_cols.Rows.Add("level", "level", "-1", "-1");
            dt_cols.Rows.Add("name", "بخش", "200", "yes");
            dt_cols.Rows.Add("cnt", "تعداد", "100", "yes");
            dt_cols.Rows.Add("present", "حاضر", "100", "yes");
            dt_cols.Rows.Add("working", "در حال کار", "100", "yes");
            dt_cols.Rows.Add("out", "خارج", "100", "yes");
            dt_cols.Rows.Add("no_record", "بدون تردد", "100", "yes");
            dt_cols.Rows.Add("traffic", "تردد", "100", "yes");
            dt_cols.Rows.Add("sick", "استعلاجی", "100", "yes");
            dt_cols.Rows.Add("absent", "غایب", "100", "yes");
            dt_cols.Rows.Add("leave", "مرخصی روزانه", "100", "yes");
            dt_cols.Rows.Add("mission", "ماموریت", "100", "yes");
            dt_cols.Rows.Add("late", "تاخیر", "100", "yes");
            dt_cols.Rows.Add("early", "تعجیل", "100", "yes");
            dt_cols.Rows.Add("hourly_leave", "مرخصی ساعتی", "100", "yes");
            dt_cols.Rows.Add("hourly_mission", "ماموریت ساعتی", "100", "yes");
            dt_cols.Rows.Add("shift_in", "ورود شیفت", "100", "yes");
            dt_cols.Rows.Add("shift_out", "خروج شیفت", "100", "yes");

            if (options.full_moment)
            {
                dt_cols.Rows.Add("guest", "مهمان", "100", "yes");
                dt_cols.Rows.Add("contract", "قراردادی", "100", "yes");
            }

            string[] ret = new string[3];
            ret[0] = dt_cls.to_xml(dt_cols, "table");
            ret[1] = dt_cls.to_xml(dt_cols, "table");

            MSSQL d1 = new MSSQL();

            if (SelectSections != "")
                SelectSections = ids_only(SelectSections);

            if (SelectSections == "")
                SelectSections = user.get_access_section(user.access_kind.prs);

            if (SelectSections == "")
                SelectSections = "0";

            DataTable dt = d1.Select("select * from work_kind_state where row IN (" + SelectSections + ") order by row");
            DataTable dt_total = new DataTable();

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                dt_total.Columns.Add(dt.Columns[i].ColumnName);
            }

            string sections = ",";
            string where_people = options.get_access_kind_where_date(date, SelectSections);
            if (where_people == "")
                return ret;

            report_moment rm = new report_moment();
            rm.initialize();
            DataTable dt_moment = rm.CheckShift(where_people, date, time);

            // جمع کل
            dt_total.Rows.Add();
            dt_total.Rows[0]["name"] = options.name_org;
            dt_total.Rows[0]["cnt"] = dt_moment.Select("1=1").Length;
            foreach (string state in states)
            {
                dt_total.Rows[0][state] = dt_moment.Select("cl_status='" + state + "'").Length;
            }

            for (int n = dt.Rows.Count - 1; n >= 0; n--)
            {
                string row = dt.Rows[n]["row"].ToString();

                if (!sections.Contains("," + row + ","))
                    sections = sections + row + ",";

                if (row == "-1")
                    dt.Rows[n]["name"] = options.name_org;

                int cnt = dt_moment.Select("cl_section='" + row + "'").Length;
                if (cnt != 0)
                {
                    dt.Rows[n]["cnt"] = cnt;
                    foreach (string state in states)
                    {
                        dt.Rows[n][state] = dt_moment.Select("cl_section='" + row + "' AND cl_status='" + state + "'").Length;
                    }
                }
            }

            // ترتیب درختی بخش ها
            DataTable dt_tree = il_cls.get_tree(0, "work_kind", options.name_org, "'" + sections + "'", "");
            for (int s = 0; s < dt_tree.Rows.Count; s++)
            {
                DataRow[] drs = dt.Select("row=" + dt_tree.Rows[s]["row"].ToString());
                for (int u = 0; u < drs.Length; u++)
                {
                    drs[u]["sort"] = dt_tree.Rows[s]["sort"].ToString();
                    drs[u]["level"] = dt_tree.Rows[s]["level"].ToString();
                    drs[u]["parent"] = dt_tree.Rows[s]["parent"].ToString();
                }
            }

            dt.DefaultView.Sort = "sort";
            dt = dt.DefaultView.ToTable(false);

            Session["moment"] = dt_moment;

            dt_cls.append_xml(ref ret[0], dt, "table");
            dt_cls.append_xml(ref ret[1], dt_total, "table");
            ret[2] = "تاریخ: " + fnc.date_shamsi() + " ساعت: " + fnc.FTime();
            return ret;
        }

        [WebMethod(EnableSession = true)]
        public string inquiry_leave(int prow)
        {
            string date = fnc.date_shamsi();
            int year, month;
            string ret;
            int days, hours;

            if (options.calc_all_mande)
            {
                string sdate, edate;
                fnc.SolarFomretedDate(date, out sdate, out edate);
                date = edate;
            }

            fnc.current_year_month(date, out year, out month);
            ret = "";

            report_ re = new report_();
            days = re.calc_mande(prow, year, month, options.calc_all_mande);
            hours = fnc.cint(re.dt_mah.Rows[0]["leave_hour"].ToString());

            if (hours == 0)
                ret = "مانده مرخصی تا تاریخ " + date + " : " + il_cls.day_to_str(days);
            else
                ret = "مانده مرخصی تا تاریخ " + date + " : " + il_cls.day_hour_to_str(days, hours);

            return ret;
        }

        public struct day_shift_
        {
            public string sh, wg;
        }

    }


}
