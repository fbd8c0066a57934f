/*
 * Holds the shared tables and run state of report_: one MSSQL helper, a set of DataTables (many of
 * them public), a device dictionary, timing counters, progress and cancel fields, and colours kept
 * as ARGB text. The constructor only allocates these objects and loads nothing. Each table
 * therefore stays empty, with no columns, until other code fills it, and callers such as
 * get_employment rely on that having happened.
 */
using FastReport;
using FastReport.Export.Pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class report_
    {

        /// <summary>
        /// One helper per report_, created in the constructor. load_employment_day queries through
        /// it, while the static get_employment_date builds its own.
        /// </summary>
        private MSSQL sql;



        public DataTable dt_roz;
        public DataTable dt_mah;
        public DataTable dt_mah_sub;
        public DataTable dt_sub_rep;
        public DataTable dt_freeDay;
        public DataTable dt_azan;
        public DataTable dt_ramezan;

        public Dictionary<string, string> dic_device;
        private DataTable dt_all_shifts;
        private DataTable dt_all_shifts_combine;
        private DataTable dt_all_request;
        private DataTable dt_rull_field_dynamic;
        


        private DataTable dt_all_workgroup;
        /// <summary>
        /// get_employment filters this table by code and reads the same columns that
        /// get_employment_date reads from tbl_employment_kind.
        /// </summary>
        private DataTable dt_all_employment_kind;
        private DataTable dt_report_columns;
        public DataTable dt_day_option;
        public DataTable dt_month_option;
        private DataTable dt_permission_time;
        private DataTable dt_permission_inday;
        private DataTable dt_jarime;
        public DataTable dt_history;
        private DataTable dt_history_;
        private DataTable dt_incdec;
        public DataTable dt_permission_daily;
        public DataTable dt_group;
        public DataTable dt_overTime;
        private DataTable dt_tatilkari;
        private DataTable dt_mail;
        private DataTable dt_leave_mande;

        public double t1;
        public double t2;
        public double t3;
        public double t4;
        public double t5;
        public double t6;
        public double t7;
        public double t8;

        private System.Diagnostics.Stopwatch stwtimer;
        private long LLastTicks_all;
        /// <summary>
        /// Static, so one value is shared by every report_ instance.
        /// </summary>
        private static double TickToSecond;


        //-------------------------------------

        private string FDate;
        private string FDate_real;
        private int FDate_tv;
        private int FDate_real_tv;
        private string FTime;

        private parameters_day pday;
        private List<parameters_day> pday_list;
        private parameters_month PMonth;
        private parameters_month PsumMonth;

        /// <summary>
        /// Minutes in a day: 24 × 60 = 1440.
        /// </summary>
        private int _24h = 24 * 60;
        private bool save_report;
        private bool save_day;
        public bool da_today;



        /// <summary>
        /// Creates the database helper, dic_device and an empty DataTable for every table field
        /// declared in this file. Later code can then reach Rows or Columns without a null check.
        /// </summary>
        public report_()
        {
            sql = new MSSQL();
            dt_roz = new DataTable();
            dt_mah = new DataTable();
            dt_mah_sub = new DataTable();

            dt_sub_rep = new DataTable();

            dt_freeDay = new DataTable();
            dt_azan = new DataTable();
            dt_ramezan = new DataTable();
            dic_device = new Dictionary<string, string>();
            dt_all_shifts = new System.Data.DataTable();
            dt_all_shifts_combine = new System.Data.DataTable();
            dt_all_request = new System.Data.DataTable();
            dt_rull_field_dynamic = new System.Data.DataTable();
            
            dt_all_workgroup = new System.Data.DataTable();
            dt_all_employment_kind = new System.Data.DataTable();
            dt_report_columns = new System.Data.DataTable();
            dt_day_option = new System.Data.DataTable();
            dt_month_option = new System.Data.DataTable();
            dt_permission_time = new System.Data.DataTable();
            dt_permission_inday = new System.Data.DataTable();
            dt_jarime = new System.Data.DataTable();
            dt_history = new System.Data.DataTable();
            dt_history_ = new System.Data.DataTable();
            dt_incdec = new System.Data.DataTable();
            dt_permission_daily = new System.Data.DataTable();
            dt_group = new DataTable();
            dt_overTime = new System.Data.DataTable();
            dt_tatilkari = new System.Data.DataTable();
            dt_mail = new System.Data.DataTable();
            dt_leave_mande = new System.Data.DataTable();

        }



        public int Progress;
        public string progcess_text = "";






        /// <summary>
        /// Each colour is stored as the decimal text of its signed 32-bit ARGB value. For example,
        /// Black is 0xFF000000, which ToArgb returns as -16777216. cfreeday and cmlid_g hold the
        /// same Lime value.
        /// </summary>
        private string clid = Color.Silver.ToArgb().ToString();
        private string cmid = Color.AliceBlue.ToArgb().ToString();
        private string cfreeday = Color.Lime.ToArgb().ToString();
        private string cmlid_g = Color.Lime.ToArgb().ToString();
        private string Fuchsia = Color.Fuchsia.ToArgb().ToString();
        private string Gray = Color.Gray.ToArgb().ToString();
        private string DarkMagenta = Color.DarkMagenta.ToArgb().ToString();
        private string Black = Color.Black.ToArgb().ToString();

        public bool cancel = false;


        /// <summary>
        /// Starts at 0 and is public, so it can be set from outside the class.
        /// </summary>
        public int start_month = 0;

   

    }
}
