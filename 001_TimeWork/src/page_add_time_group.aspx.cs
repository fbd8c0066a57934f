/*
 * Saves generated time-log entries for a group of employees over a date range, called from the
 * page as a web method. Page_Load sends unauthenticated visitors to the login page, passing the
 * current address through enter_str. save parses the "key=value;…" data string into its fields and
 * validates the employee list, the dates and the times that the chosen htype needs. It then loads,
 * in one query each, the existing time_log rows and the employee names for the whole range. Next
 * it walks each employee day by day. It skips days that already have a log row and writes entries
 * shaped by htype: 1 writes one time, 2 writes a start/end pair, 3 writes times from the
 * employee's shift schedule.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public partial class page_add_time_group : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            if(!(User.Identity.IsAuthenticated))
                Response.Redirect("~/page_login.aspx?str="+new global().enter_str(Request.Url.AbsoluteUri,this));
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] save(string prow,string data)
        {
            // Any session without the "newer" value is refused with code "2" before the input is
            // parsed.
            if (HttpContext.Current.Session["newer"] == null)
            {
                return new string[] { "2", "Not authenticated" };
            }
            string dt_ = "";
            string dt_tr_ = "";
            string h_h_ = "";
            string h_dt_ = "";
            string h_dt_tr_ = "";
            string h_type_ = "";
            string d_prow_ = "";
            string[] ems_ = data.Split(new char[] { ';' });
            for (int i = 0; i < ems_.Length; i++)
            {
                // Each pair splits on '=', and unknown keys fall through to the default case and
                // are ignored.
                string[] ems__ = ems_[i].Split(new char[] { '=' });
                string prow__ = ems__[0]?.ToString();
                string prow_value = ems__[1];
                if (prow__ != null)
                {
                    switch (prow__)
                    {
                        case "dt":
                            dt_ = prow_value;
                            break;
                        case "td":
                            dt_tr_ = prow_value;
                            break;
                        case "st":
                            h_h_ = prow_value;
                            break;
                        case "tt":
                            h_dt_ = prow_value;
                            break;
                        case "tdt":
                            h_dt_tr_ = prow_value;
                            break;
                        case "htype":
                            h_type_ = prow_value;
                            break;
                        case "dh":
                            d_prow_ = prow_value;
                            break;
                        default: break;
                    }
                }
            }
            string[] return_value_ = new string[2];

            if (prow == "")
            {
                return_value_[0] = "2";
                return_value_[1] = "Ìåæòàã øîìàðå ñàÿò ïåéäà êíû÷ ïàáëè";
                return return_value_;
            }
            string error = "";
            // date_validate checks the dt_/dt_tr_ range and returns its message through error,
            // which is passed back unchanged.
            if (!new func.date_time().date_validate(dt_, dt_tr_, out error))
            {
                return_value_[0] = "2";
                return_value_[1] = error;
                return return_value_;
            }
            // The report object carries the date range, and for htype 3 also the shift, holiday
            // and table data that the per-day loop reads later.
            report_ r = new report_();
            r.get_begin_finish_date(dt_, dt_tr_);
            // htype picks the entry mode; cint decides what a missing or non-numeric value
            // becomes, and anything other than 1–3 only reaches the default case.
            int htype = new func.conv().cint(h_type_);

            switch(htype)
            {
                case 1:
                    if(!new func.date_time().time_validate(h_h_))
                    {
                        return_value_[0] = "2";
                        return_value_[1] = "òàÿîèý òðîáðà ñàÿòè ãèðèøè êíàãíè èíè êèðèòèð";
                        return return_value_;
                    }
                    break;
                case 2:
                    if(!new func.date_time().time_validate(h_dt_))
                    {
                        return_value_[0] = "2";
                        return_value_[1] = "Ðÿæèì ê³ðñàòèëíàãíè ÿðàòèíãèç";
                        return return_value_;
                    }
                    if(!new func.date_time().time_validate(h_dt_tr_))
                    {
                        return_value_[0] = "2";
                        return_value_[1] = "Invalid end time";
                        return return_value_;
                    }
                    break;
                // Only shift mode loads shift, holiday and table data, because only it derives
                // times from the schedule instead of from the posted fields.
                case 3:
                    r.get_shifts();
                    r.get_holidays();
                    r.load_tables(dt_, dt_tr_);
                    break;
                default:break;
            }
            string[] prows_ = prow.Split(new char[] { ',' });
            MSSQL m = new MSSQL();
            // One query fetches every existing log row for all selected employees in the range, so
            // the per-day check below filters this table in memory.
            DataTable dx = m.Select("select Parvandeh,date_ from time_log where Parvandeh in (" + sql_list(prows_) + ") and date_<='" + sql_text(dt_tr_) + "' and date_>='" + sql_text(dt_) + "'");
            DataTable d = m.Select("select Parvandeh,ename from employee_list where Parvandeh in (" + sql_list(prows_) + ")");
            for (int p = 0; p < prows_.Length; p++)
            {
                string day_ = dt_;
                string enm = d.Select("Parvandeh='" + sql_text(prows_[p]) + "'")[0]["ename"].ToString();
                // ds has one slot per day in the range; for htype 3 da_permission_day fills it
                // through ref with each day's shift and shift count.
                report_.day_shift_[] ds = new report_.day_shift_[new func.date_time().date_interval(dt_tr_, dt_)];
                if (htype == 3)
                {
                    r.load_employee(prows_[p], dt_, dt_tr_);
                    bool property_ = r.da_permission_day(options.multi_section, "addold", prows_[p], dt_, dt_tr_, ref ds);
                }
                // kind_ is set only in the htype 2 branch, so for htype 1 the single entry is
                // always written with an empty kind.
                string kind_ = "";
                int i_ = 0;
                while (new func.date_time().date_compare(day_, dt_tr_))
                {
                    // i_ advances before the skip checks, so ds[i_ - 1] stays aligned with the
                    // day's position even after skipped days.
                    i_++;
                    // Using the same day as both the lower and upper bound matches rows for
                    // exactly this date. Any existing row leaves that day untouched for this
                    // employee.
                    if (dx.Select("Parvandeh='" + sql_text(prows_[p]) + "' and date_>='" + sql_text(day_) + "' and date_<='" + sql_text(day_) + "'").Length != 0)
                    {
                        day_ = new func.date_time().nextday(day_);
                    }
                    else
                    {
                        // When the "dh" flag is "true", days that check_free_day_rasmi reports are
                        // skipped in modes 1 and 2; shift mode relies on ds instead.
                        if (d_prow_ == "true" && htype != 3 && r.check_free_day_rasmi(day_))
                        {
                            day_ = new func.date_time().nextday(day_);
                            continue;
                        }
                        if (htype == 2)
                        {
                            // Mode 2 writes the start time with kind "1" and the end time with
                            // kind "2" on the same day.
                            new func.time_log().write_time_log_new(enm, day_, h_dt_, "", "", "1");
                            new func.time_log().write_time_log_new(enm, day_, h_dt_tr_, "", "", "2");
                            kind_ = "1";
                        }
                        if (htype == 1)
                        {
                            new func.time_log().write_time_log_new(enm, day_, h_h_, "", "", kind_);
                        }
                        if (htype == 3)
                        {
                            r.prow = prows_[p];
                            // A shift value of 0 means no shift that day, so no entries are
                            // written for it.
                            if (ds[i_ - 1].sh != 0)
                            {
                                // One start/end pair is written for each of the day's shift
                                // segments (nobat); get_shift takes the zero-based segment index x
                                // - 1.
                                for (int x = 1; x <= ds[i_ - 1].nobat; x = x + 1)
                                {
                                    report_.shift s_t = r.get_shift(ds[i_ - 1].sh, x - 1, new func.date_time().date_to_day_num(day_), r.check_ramezan_range(day_) == 1, day_, true);
                                    string date_ = day_;
                                    // A shift flagged as starting on the previous day has its
                                    // entries dated one day earlier.
                                    if (s_t.start_in_preday) date_ = new func.date_time().prevday(day_);
                                    new func.time_log().write_time_log_new(enm, date_, new func.conv().int2time(s_t.daily_start), "", "", "1");
                                    // 1440 is one day's length in these shift values. Example:
                                    // daily_start 1320 with length 480 gives 1800, which is not
                                    // below 1440, so the end 1800 − 1440 = 360 is written on the
                                    // next date.
                                    if (s_t.daily_start + s_t.shift_lenght_int < 1440)
                                    {
                                        new func.time_log().write_time_log_new(enm, date_, new func.conv().int2time(s_t.daily_start + s_t.shift_lenght_int), "", "", "2");
                                    }
                                    else
                                    {
                                        new func.time_log().write_time_log_new(enm, new func.date_time().nextday(date_),
                                            new func.conv().int2time(s_t.daily_start + s_t.shift_lenght_int - 1440), "", "", "2");
                                    }
                                }
                            }
                        }
                        day_ = new func.date_time().nextday(day_);
                    }
                }
            }
            m.Disconnect();
            // Success is "1|" in the first slot; the second slot is left unset.
            return_value_[0] = "1|";
            return return_value_;
        }

        /// <summary>
        /// Doubling single quotes keeps a value inside a quoted SQL literal; null becomes an empty
        /// literal body.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a quoted IN list, e.g. ["12","O'B"] gives '12','O''B'.
        /// </summary>
        private static string sql_list(string[] values)
        {
            return "'" + string.Join("','", values.Select(v => sql_text(v))) + "'";
        }
    }
}
