/*
 * Declares the working state of report_ that its partial files share: report range settings,
 * per-person and per-day values, shift times, counters, and lists of time_rest and sub_report_item
 * entries. Values pass between methods through these fields rather than as arguments, so a method
 * can depend on fields set before it runs. For example, load_employment_day reads date_start,
 * date_end and dr_mah.
 */
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace TimeWork
{
    public partial class report_
    {

        private int ot_jd_first;
        private int ot_jd_end;
        private int ot_jd_everytime;


        private bool ot_jd_kasrg_first;
        private bool ot_2_kasr_check_lenght;
        private int ot_add;
        private bool ot_add_add_tatilkar;
        private bool ot_add_add_jomekar;
        private bool ot_add_add_shabkar;

        private int karkerd_full;
        private int stop_work;

        private string zarib_nobatkari = "";

        public bool manager;
        public bool manager_add_gheybat;
        public bool manager_add_taradod_naghes_out;
        public bool manager_add_taradod_naghes_in;

        private bool free_exp;


        private int permit_arrival;
        private int permit_exit;



        public string year_start;
        /// <summary>
        /// date_start and date_end are compared with string.Compare and are placed into SQL as
        /// text. Both must use one fixed-width, zero-padded format so that text order matches date
        /// order.
        /// </summary>
        public string date_start;
        public string date_end;
        public int tv_start_pre;
        public int tv_end_next;
        public int cnt_day;
        public bool lairet;
        public bool only_mande;

        private string io_auto;
        


        /// <summary>
        /// - START DATE (one day before when start_date)
        /// - END DATE (one day after when end_date)
        /// </summary>
                
        //********************************

        public string start_date_pre;
        public string end_date_next;

        /// <summary>
        /// When irow is not 0, load_employment_day writes into this row's app, comp and comma
        /// columns. It writes "?" on failure and the last employment id into comp on success, so
        /// the row must have those columns.
        /// </summary>
        private DataRow dr_mah;
        private int sex_id;

        public string prow = "";
        private int ni;


        //********************************

        private string date;
        private int date_value;
        private int date_value_base;

        private string pid;
        private string sanavat_start;

        private int irow;


        private int OverTime_back_shift;
        private int OverTime_next_shift;




        private int tst;
        private int ten;
        private shift shift_;

        private bool free_jome_nextday;
        private bool free_jome_preday;
        private bool free_nextday;

        private int ten_pre;
        private int tst_next;

        private int max_overtime_day_exp;


        /// <summary>
        /// Created empty with the object, so items can be added without a null check.
        /// </summary>
        private List<string> assign = new List<string>();


        private DataRow dr_day;
        private int active_day_shift;
        private int active_day_shift_free;
        private int cnt_active_day_shift;
        private int cnt_active_day_shift_free;

        private int cnt_active_shift_absent;

        private int moazaf_kasr_permission;

        private int cnt_day_shift;

        private int cnt_dec_day;
        private int cnt_dec_day_free;
        private int cnt_dec_day_esteh;
        private int cnt_dec_day_esteh_by_karkerd;
        private int cnt_dec_day_no_shift;
        
        private int cnt_day_add_estehghagh;

        private int grace_leave;
        private int grace_mission;


        private DataRow[] dr_report_columns;

        /// <summary>
        /// Both lists exist from construction, so they can be read or added to before anything
        /// fills them.
        /// </summary>
        private List<time_rest> time_rest_list = new List<time_rest>();
        private List<sub_report_item> list_sub_rep = new List<sub_report_item>();

        private int last_date_value;
        private string last_date;
        private int timelist_row;


    }
}
