/*
 * Finds which employment kind applies to a person in three ways: for each report day from the
 * employment records that overlap the report range, for one date straight from the database, or by
 * id from a preloaded table. The preloaded lookup skips work when the id is the same as last time.
 * Besides these lookups, it holds lists of parameters_exp_condition and a helper that escapes
 * quotes when building SQL text. load_employment_day and get_employment work on instance state
 * (dr_mah, employment_, dt_all_employment_kind), so that state must be set up before they are
 * called.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Kavenegar;

using System.Net.Mail;
using System.Windows.Forms.VisualStyles;
using System.Data;

namespace TimeWork
{
    public partial class report_
    {


      
        private string last_wid = "";
        /// <summary>
        /// Id whose kind employment_ now holds. get_employment returns at once when asked for it
        /// again and clears it when given an empty id.
        /// </summary>
        private string last_empid = "";

        private workgroup workgroup_;
        /// <summary>
        /// get_employment only replaces this object when given an empty id; otherwise it writes
        /// into the existing instance.
        /// </summary>
        public employment employment_;


        private List<parameters_exp_condition> exp_delay_arrival;
        private List<parameters_exp_condition> exp_snape_exit;
        private List<parameters_exp_condition> exp_ot_back;
        private List<parameters_exp_condition> exp_ot_next;
        private List<parameters_exp_condition> exp_shortage_allowed;
        private List<parameters_exp_condition> exp_taskwork;
        private List<parameters_exp_condition> exp_ot_2_kasr_day;
        private List<parameters_exp_condition> exp_ot_2_kasr_month;
        private List<parameters_exp_condition> exp_max_karkerd;
        private List<parameters_exp_condition> exp_max_ot_daily;
        private List<parameters_exp_condition> exp_no_kasr;
        private List<parameters_exp_condition> exp_rest;
        public List<parameters_exp_condition> exp_manager;
        private List<parameters_exp_condition> exp_kasr_2_leave;
        private List<parameters_exp_condition> exp_round_time;
        private List<parameters_exp_condition> exp_ot_add;
        private List<parameters_exp_condition> exp_zarib_nobatkari;
        private List<parameters_exp_condition> exp_karkerd_full;
        private List<parameters_exp_condition> exp_stop_work;
        private List<parameters_exp_condition> exp_free_exp;
        private List<parameters_exp_condition> exp_bahrevari;

    


        public static string update_date = "1399/09/21 ";



        /// <summary>
        /// Tags each slot of day_shift, from 1 upward, with the employment_id in force on that day
        /// of the date_start..date_end range, walking the range once across all overlapping
        /// records. It returns false without tagging when day_shift is empty or no record overlaps.
        /// An irow of 0 means dr_mah is left untouched.
        /// </summary>
        public bool load_employment_day(int irow, string prow, ref day_shift_[] day_shift)
        {
            if (day_shift.Length == 0)
            {
                if (irow != 0)
                {
                    dr_mah["app"] = "?";
                    dr_mah["comp"] = "?";
                    dr_mah["comma"] = "?";
                }

                return false;
            }




            // Selects records that start on or before date_end and either have no end or end on or
            // after date_start, which are exactly those overlapping the range.
            DataTable dt_emp = sql.Select("" +
                "select " +
                "    employment_id, date, date_to " +
                "from tbl_employment " +
                "where request_id = '" + sql_text(prow) + "' " +
                "    and date <= '" + sql_text(date_end) + "' " +
                "    and (isnull(date_to, '') = '' or date_to >= '" + sql_text(date_start) + "'); "

            );

            // Sorting by the text date and then calling ToTable(true) keeps only distinct rows, in
            // start order. So value ends as the id of the latest-starting record, and that id is
            // what goes into comp.
            dt_emp.DefaultView.Sort = "date";
            dt_emp = dt_emp.DefaultView.ToTable(true);

            if (dt_emp.Rows.Count == 0)
            {
                if (irow != 0)
                {
                    dr_mah["app"] = "?";
                    dr_mah["comp"] = "?";
                    dr_mah["comma"] = "?";
                }

                return false;
            }



            // start_date and index are not reset for each record, so each record continues the
            // walk where the previous one stopped. The index + 1 offset puts the range's first day
            // in slot 1.
            string start_date = date_start;
            int index = 0;
            string value = "";

            for(int x = 0; x< dt_emp.Rows.Count; x++)
            {
                string date = dt_emp.Rows[x]["date"] + "";
                string date_to = dt_emp.Rows[x]["date_to"] + "";
                value = dt_emp.Rows[x]["employment_id"] + "";


                // An open-ended record runs to the end of the report. The next check also clips
                // any later end to date_end.
                if (string.IsNullOrEmpty(date_to))
                {
                    date_to = date_end;
                }

                if (string.Compare(date_end, date_to) < 0)
                    date_to = date_end;

                
                // Steps one day at a time up to date_to; a day is only tagged when the record
                // began on or before it.
                while (string.Compare(start_date, date_to) < 0)
                {
                    // A day before the record's start is stepped over untagged, and its em keeps
                    // whatever it held.
                    if (string.Compare(date, start_date) <= 0)
                        day_shift[index + 1].em = value;
                    start_date = fnc.NextDay(start_date);
                    index++;
                }
                
                    // Tags the date_to day itself, which the loop's strict comparison leaves out.
                    // Example: a three-day range D1..D3 and one record starting on D1 with no end.
                    // The loop tags slots 1 and 2, stops when start_date reaches D3, and this line
                    // tags slot 3.
                    day_shift[index + 1].em = value;
            }


            if (irow != 0)
            {
                dr_mah["comp"] = value;
            }

            return true;
        }



        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; null becomes
        /// an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            return (value ?? "").Replace("'", "''");
        }



        /// <summary>
        /// Returns the kind of the latest-starting record that covers date, thanks to top 1 with
        /// order by date desc. It uses its own MSSQL because the method is static. When no record
        /// covers the date, it returns an employment whose fields keep their defaults.
        /// </summary>
        public static employment get_employment_date(string prow, string date)
        {
            employment emp = new employment();

            MSSQL sql_ = new MSSQL();

            DataTable dt = sql_.Select("" +
                "select top 1 " +
                "    k.* " +
                "from tbl_employment e " +
                "    inner join tbl_employment_kind k on k.code = e.employment_id " +
                "where e.request_id = '" + sql_text(prow) + "' " +
                "    and e.date <= '" + sql_text(date) + "' " +
                "    and (isnull(e.date_to, '') = '' or e.date_to >= '" + sql_text(date) + "') " +
                "order by e.date desc; "
            );

            if (dt.Rows.Count > 0)
            {
                emp.code = dt.Rows[0]["code"] + "";
                emp.name = dt.Rows[0]["EMP_TITLE"] + "";
                emp.taskworkp = fnc.cint(dt.Rows[0]["TaskWorkP"] + "");
                emp.taskwork_ = fnc.cint(dt.Rows[0]["TaskWork_"] + "");
                emp.rtaskworkp = fnc.cint(dt.Rows[0]["RTaskWorkP"] + "");
                emp.rtaskwork_ = fnc.cint(dt.Rows[0]["RTaskWork_"] + "");
                emp.incdec_leave_on_month = ConvertByteToBool(dt.Rows[0]["IncDec_Leave_On_Month"] + "");
                emp.incdec_leave_sub_day = ConvertYesNoToBool(dt.Rows[0]["IncDec_Leave_Sub_Day"] + "");
                emp.incdec_leave_curent_full = ConvertYesNoToBool(dt.Rows[0]["IncDec_Leave_Curent_Full"] + "");
                emp.calc_by_presence_in_shift = ConvertYesNoToBool(dt.Rows[0]["Calc_By_Presence_In_Shift"] + "");
                emp.save_leave_year = fnc.cint(dt.Rows[0]["save_leave_year"] + "");
                emp.kind = ConvertByteToBool(dt.Rows[0]["kind"] + "");
                emp.karkerd_kind = ConvertByteToBool(dt.Rows[0]["karkerd_kind"] + "");
                emp.day_time = fnc.cint(dt.Rows[0]["day_time"] + "");   // the minutes of a work day, as its readers divide by it
            }

            return emp;
        }



        /// <summary>
        /// Copies the kind row for empid from dt_all_employment_kind into employment_. A repeated
        /// empid returns at once, and a null or empty one resets employment_ to a new object.
        /// </summary>
        public void get_employment(string empid)
        {
            if (empid == "" || empid == null)
            {
                employment_ = new employment();
                last_empid = "";
                return;
            }
            
            if (last_empid == empid)
                return;

            last_empid = empid;


            // empid is placed into the filter expression unquoted.
            DataRow[] dr = dt_all_employment_kind.Select("code = " + empid);

            
            employment_.code = empid;

            if (dr.Length == 0)
            {
                return;
            }

            employment_.name = dr[0]["EMP_TITLE"] + "";
            employment_.taskworkp = fnc.cint(dr[0]["TaskWorkP"]+"");
            employment_.taskwork_ = fnc.cint(dr[0]["TaskWork_"] + "");
            employment_.rtaskworkp = fnc.cint(dr[0]["RTaskWorkP"] + "");
            employment_.rtaskwork_ = fnc.cint(dr[0]["RTaskWork_"] + "");
            employment_.incdec_leave_on_month = ConvertByteToBool(dr[0]["IncDec_Leave_On_Month"] + "");
            employment_.incdec_leave_sub_day = ConvertYesNoToBool(dr[0]["IncDec_Leave_Sub_Day"] + "");
            employment_.incdec_leave_curent_full = ConvertYesNoToBool(dr[0]["IncDec_Leave_Curent_Full"] + "");
            employment_.calc_by_presence_in_shift = ConvertYesNoToBool(dr[0]["Calc_By_Presence_In_Shift"] + "");
            employment_.save_leave_year = fnc.cint(dr[0]["save_leave_year"] + "");
            employment_.kind = ConvertByteToBool(dr[0]["kind"] + "");
            employment_.karkerd_kind = ConvertByteToBool(dr[0]["karkerd_kind"] + "");

            // An empty day_time is set to 0 here, whereas get_employment_date passes the text
            // straight to fnc.cint.
            if (string.IsNullOrEmpty(dr[0]["day_time"] + ""))
            {
                employment_.day_time = 0;
            }
            else
            {
                employment_.day_time = fnc.cint(dr[0]["day_time"] + "");
            }

        }








    }
}
