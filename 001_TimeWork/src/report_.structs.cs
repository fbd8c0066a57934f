/*
 * Declares ten nested value types of report_ that hold data only; none has a constructor or
 * method, so every rule about how their fields are filled, combined or kept consistent belongs to
 * the code that uses them. parameters_day and parameters_month share many field names, and every
 * shared name has the same type except sakhtikar and sanavat, so most values can be added from one
 * into the other without conversion. timelist2 embeds three timelist1 values, and several names in
 * shift, workgroup and rotatory reappear in parameters_day with a different type. Because all ten
 * are structs, assigning or passing one copies its fields, while each List or Dictionary field
 * inside is a reference that the copies share.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Reflection;
using System.Security.Policy;
using System.CodeDom.Compiler;
using System.Net.Http.Headers;
using System.DirectoryServices.AccountManagement;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Puts the date parts, shift bounds, presence values and counters in one value type with
        /// over two hundred fields, so each assignment or by-value argument copies all of them. A
        /// change made to a copy is lost unless the copy is written back or the value is passed by
        /// ref. For example, with a List&lt;parameters_day&gt;, list[i].kasr = 5 does not compile,
        /// because the indexer returns a copy; read the element, change it, then store it back.
        /// </summary>
        public struct parameters_day
        {
            public int _A;
            public int _B;
            public int _C;
            public int _D;
            public int _E;
            public int _F;
            public int _G;
            public int output_time1;     //D
            public int output_time2;     //H
            public int output_time3;     //M
            public int output_time4;     //S
            public int output_time5;     //F
            public int max_overtime_rest;
            /// <summary>
            /// Reference field: a default parameters_day leaves it null, and copies of the struct
            /// share the same List, so an Add through one copy is seen through every other copy.
            /// </summary>
            public List<int> list_group;
            public int max_karkerd;
            public int max_karkerd_overtime;
            public int max_delay_arrival;
            public int max_snap_exit;
            public int max_delay_arrival_once;      //نهایت تاخیر در ورود  -برای هر بار از زمان مربوطه
            public int max_snap_exit_once;
            public int min_overtime_back;
            public int min_overtime_next;
            public int max_overtime_back;
            public int max_overtime_next;
            public int end_overtime_back;
            public int start_overtime_next;
            public int min_overtime_day;       //اضافه کاری روزانه حداقل 
            public int max_overtime_day;       //اضافه کاری روزانه حداکثر
            public int max_kasr_all;
            public int active_shift_absent;
            public int shabkari_start;
            public int shabkari_end;
            public int tatilkari_start;
            public int tatilkari_end;
            public int rest_kind_id;
            public int rest_start;      //فرصت استراحت شروع
            public int rest_end;        //فرصت استراحت پایان
            public int rest_lenght;
            public int rest_cancel;      //قطع فرصت استراحت
            public int continue_shift_back;
            public int continue_shift_next;
            public string pid;
            public string detail;
            public int azan_1;
            public int azan_2;
            public int azan_3;
            public int free_day;       //rsheh
            public int free_day_next;    // محاسبه تعطيلي روز آينده 
            public int free_day_pre;     //  محاسبه تعطيلي  روز قبل
            public int free_rasmi_next;   //x*
            public int free_rasmi;  //x
            public int free_jome; //x*
            public int shift_2_ot;	//زمان روز جدید از انتهای شیفت دیروز گذشته باشد
            public int moazafi_base;      //moaz mrh avalmah
            public int moazafi;
            public int presence_all;  //چندین نوع حضور daqqh
            public int presence_in_shift; //دقيقه حضور در شيفت  روزانه  dqqtkari
            public int presence;
            public int presence_other;
            public int presence_in_shift_other;
            public int otb;//dakheli
            public int otn;
            public int otd;
            public int otm;
            public int ot_tashvighi;
            public int otall;
            public int otbg;//global
            public int otng;
            public int otdg;
            public int otallg;
            public int kasr;
            public int kasr_gheybat;
            public int kasr_taradod_naghes;
            public int da;
            public int se;
            public int kasrall;
            public int lid;
            public int ls_time;//دقيقه حضور گروهي  پرسنل در شيفت
            /// <summary>
            /// ls_day and ms_day are float while ls_time and ms_time are int, so a fractional value
            /// such as 0.5 fits here; storing it in an int field needs an explicit cast, which
            /// truncates 0.5 to 0.
            /// </summary>
            public float ls_day;
            public int sex_id;
            public int ms_time;
            public float ms_day;
            /// <summary>
            /// sanavat and sakhtikar are int here but float in parameters_month, so adding a day's
            /// value into the month field widens implicitly, while copying a month value back needs
            /// a cast that drops the fraction (2.75 becomes 2).
            /// </summary>
            public int sanavat;
            public int sakhtikar;//دقيقه موثر بودن حضور در اضافه كار و كسر كار
            public int day_hozor;//(1) يا روز حضور در شيفت (1,0)
            public int auto_otd;//ostmzd
            public int mid;
            public int ot_sub_kasr;
            public int shortage_allowed_value;//hrf
            public int shortage_allowed_kind;//shrf   شيوه محاسبه دقيقه مجاز در ترک (عادي يا دستمزدي)
            public int shortage_allowed_sub_mid;
            public int shortage_allowed_sub_lid;
            public int shortage_allowed_sub_taskwork;
            public int shortage_allowed_re_add_ot;
            public int shortage_allowed;
            public int shortage_allowed_re;
            public int dec_mission;
            public int dec_esth;
            public int kasr_esth;
            public int kasr_other;
            public int kasr_estla;
            public int tatilkari_filter;
            public int jomekari_filter;
            public int tatilkari_filter_ot;//  0  اضافه كار  تعطيلي   يا عادي محاسبه شود
            public int jomekari_filter_ot;
            public int shabkari_filter;
            public int shabkari;
            public int jomekari;
            public int tatilkari;
            public int tatilkari_tashvighi;
            public int tatilkari_rasmi;
            public int tatilkari_ot;
            public int jomekari_ot;
            public int tatilkari_hozor;
            public int jomekari_hozor;
            public int cnt_time;
            public int ramezan_day;
            public int ot_2_kasr_day;
            public int bakhshodegi;
            public int jarime_karkerd;
            public int rest_in_shift;
            public int rest_use;
            public int rest_unuse;
            public int change_dress;//dtgher لباس
            public int change_dress_kasr_leave;
            public int free_day_no_gheybat;     // نامه ۱۰۴۱۰/۴۰۲۲
            public int free_day_no_kasr;
            public int shabkari_in_ot;
            public int timesheet;
            public int nobatkari_10;
            public int nobatkari_15;
            public int nobatkari_22;
            public int nobatkari_35;
            public int nobat;
            /// <summary>
            /// The date is held several times: as dow, day, month and year, as date_value, and as
            /// the date and fdate strings further down. The struct has no logic, so whatever fills
            /// it must keep these forms in agreement.
            /// </summary>
            public int dow;
            public int day;
            public int month;
            public int year;
            public int date_value;
            /// <summary>
            /// shift_lenght is its own field, not computed from shift_start and shift_end, so
            /// changing either end leaves it as it was until it is set again.
            /// </summary>
            public int shift_start_value;
            public int shift_end_value;
            public int shift_start;
            public int shift_end;
            public int shift_lenght;
            public int a1;              //مهر
            public int a2;              //پاسخ
            public int a3;              //مهر
            public int a4;              //پاسخ
            public int a5;              //مهر
            public int a6;              //پاسخ
            public int e1;              //مهر
            public int e2;              //پاسخ
            public int e3;              //مهر
            public int e4;              //پاسخ
            public int e5;              //مهر
            public int e6;              //پاسخ
            public int a_first;
            public int e_last;
            public string section_id;
            public int shift_id;
            public int oncall_shift_id;   //شيفت فراخواندني
            public int shift_nobatkar;    //شيفت نوبتكاري
            public int shift_manual;      //شيفت هاي موردي
            public int free_shift;       //rsheh  شيفت آزاد
            public int leave_sub_dinner;
            public int mission_sub_dinner;
            public int calc_shabkari_in_mid;
            public int calc_shabkari_in_ot;
            /// <summary>
            /// A string here while rotatory.workgroup_id is an int, so matching the two needs a
            /// conversion such as int.Parse or ToString.
            /// </summary>
            public string workgroup_id;
            public int D;
            public int E;
            public int N;
            public int jomekari_day;
            public int tatilkari_day;
            public int shabkari_day;
            public int hozor;
            public int gheybat;
            public int free_gheybat;
            public int taradod_naghes;
            public int D_gheybat;
            public int E_gheybat;
            public int N_gheybat;
            public int D_hozor;
            public int E_hozor;
            public int N_hozor;
            public int cnt_shift_hozor;
            public int leave_day;
            public int leave_bi;
            public int leave_bh;
            public int leave_other;
            public int mission_day;
            public int de_change_time;    //زمان سوئیچ برای شیفت های چرخشی
            public int en_change_time;
            public int D_kasr;
            public int E_kasr;
            public int N_kasr;
            public string shift_name;
            public string date;
            public string fdate;
            public int fdate_tv;
            public string comment;
            public int continue_day;
            public int no_kasr;
            public int stop_work;
            public int tadakhol_shift;
            public int permission_day_code;
            public int permission_day_time;
            public int permission_day_free_calc;
            public int permission_day_moazaf_sub;
            public int permission_day_sub_day_esteh;
            public int permission_time_kind_id;
            public int permission_request_kind_id;
            public int permission_kind_id;
            public int permission_io_action_id;
            public int max_kasr_2_lid;
            public int permission_cancel;
            /// <summary>
            /// Keys use the default string comparer, so lookups are case-sensitive. It is null in a
            /// default struct, its indexer throws KeyNotFoundException for a missing key while
            /// TryGetValue does not, and copies of the struct share one instance.
            /// </summary>
            public Dictionary<string, int> dynamic_parameter;
        }
        public partial struct parameters_exp_condition
        {
            /// <summary>
            /// The struct checks no ranges, so nothing here ensures that sdate is at most edate or
            /// that stime is at most etime. A default instance has every int field at 0, fvalue at
            /// 0 and value_chb null.
            /// </summary>
            public int kind;
            public int value;
            public int value2;
            public string value_chb;
            public float fvalue;
            public int sdate;
            public int edate;
            public int stime;
            public int etime;
        }
        /// <summary>
        /// Adds many fields that parameters_day lacks, such as karkerd, the cnt_ counters and the
        /// mande_ fields. Like parameters_day it is a large value type that is copied whole on
        /// assignment, so changes must be written back or passed by ref.
        /// </summary>
        public struct parameters_month
        {
            public int _A;
            public int _B;
            public int _C;
            public int _D;
            public int _E;
            public int _F;
            public int _G;
            public int output_time1;     //D
            public int output_time2;     //H
            public int output_time3;     //M
            public int output_time4;     //S
            public int output_time5;     //F
            public int day_time;
            public string detail;
            public string null_;
            public int free_day;       //rsheh
            public int karkerd;
            /// <summary>
            /// A float companion to the int karkerd above; the two are separate fields that nothing
            /// keeps equal, so karkerd 3 and karkerd_float 2.5 can be held together.
            /// </summary>
            public float karkerd_float;    //maskh
            public int karkerd_remain;    //steh
            public int presence_all;  //چندین نوع حضور daqqh
            public int presence_other;
            public int presence_in_shift_other;
            public int presence_in_shift;
            public int moazafi_base;      //moaz mrh avalmah
            public int moazafi;
            public int moazafi_one_day;      //روزهائیکه حداقل 1 روز در گروه های اضافه کاری  بوده است
            public int moazafi_one_employment;
            public int cnt_next_day;
            public int presence;
            public int otb;
            public int otn;
            public int otd;
            public int otm;            //از روزی که بخط مرخصی استعلاحی بیشتر استفاده شده اضافه شود
            public int ot_tashvighi;
            public int otall;
            public int otbg;
            public int otng;
            public int otdg;
            public int otallg;
            public int kasr_2_lid_auto;     //حد کاسر را به خط مرخصی استعلاحی احضافه کن
            public int ot_jm_kasrg_first;
            public int ot_2_kasr_check_lenght;//هرگز از این قسمت اضافه کاری نباید بیشتر باشد
            public int ot_2_kasr_month;
            public int kasr;
            public int kasr_gheybat;
            public int kasr_taradod_naghes;
            public int da;
            public int se;
            public int kasrall;
            public int lid;      //باك مجاز انسانی
            public int mid;      //bak مجاز کارگزینی
            public int rest_use;
            public int rest_unuse;
            public int dec_mission;
            public int dec_esth;
            public int kasr_esth;
            public int kasr_other;
            public int kasr_estla;
            public int shabkari;
            public int shortage_allowed_re_add_mande;
            public int shortage_allowed;//hrf
            public int shortage_allowed_re;
            public int jomekari;
            public int tatilkari;
            public int tatilkari_tashvighi;
            public int tatilkari_rasmi;
            public int tatilkari_ot;
            public int jomekari_ot;
            public int tatilkari_hozor;
            public int jomekari_hozor;
            public int timesheet;
            public int bakhshodegi;
            public int jarime_karkerd;
            public int ot_sub_kasr;
            public int ls_time;//دقيقه حضور گروهي  پرسنل در شيفت
            public float ls_day;
            public int ms_time;
            public float ms_day;
            public int cnt_day_work;
            public int cnt_shift_hozor;
            public int cnt_day_ot;
            public int cnt_day_hozor;
            public int cnt_day_time;
            public int cnt_day_taradod;
            public int cnt_shift;
            public int cnt_D;
            public int cnt_E;
            public int cnt_N;
            public int cnt_D_gheybat;
            public int cnt_E_gheybat;
            public int cnt_N_gheybat;
            public int cnt_D_hozor;
            public int cnt_E_hozor;
            public int cnt_N_hozor;
            public int ot_m;
            public int sum_time;
            public int kasr_m;
            public int md;
            public int ld;
            public int ldbi;
            public int ldbh;
            public int ldo;
            public int cnt_gheybat;
            public int cnt_taradod_naghes;
            public int cnt_shift_gheybat;
            public int cnt_shift_taradod_naghes;
            public int cnt_mission_hagh_raft;
            public int cnt_mission_hagh_bargasht;
            public int cnt_nobatkari_10;
            public int cnt_nobatkari_15;
            public int cnt_nobatkari_22;
            public int cnt_nobatkari_35;
            public int cnt_jomekari;
            public int cnt_tatilkari;
            public int cnt_shabkari;
            public int cnt_time;
            public int shabkari_in_ot;
            public int sex_id;
            public int mande_pre_month;
            public int mande_next_month;
            public int cnt_month_day;
            public int cnt_month_freeday;
            public int cnt_month_day_work;
            public int cnt_row_day;
            public int cnt_taradod_in_free;
            public int kasr_auto;
            public int kasr_moazaf2leave;
            public int kasr2leave;
            public int kasr2overtime;
            public int max_otall;
            public int min_otall;
            public int cnt_day;
            public int cnt_day_moazaf;
            public int cnt_stop_day;
            public int cnt_free_day;
            public int cnt_free_jome;
            public int cnt_free_rasmi;
            public int cnt_free_shift;
            public int karkerd_mah;
            public int karkerd_kole_hozor;
            public int incdec_leave_on_month;
            public float sakhtikar;
            public int sanavat_outer;
            /// <summary>
            /// The types are mixed: inc_karkerd_mah and incdec_mah are float while inc_mah, dec_mah
            /// and dec_mah_fix are int. Combining them in one expression promotes the int operands
            /// to float, and storing the result in an int field needs an explicit cast that
            /// truncates.
            /// </summary>
            public float inc_karkerd_mah;//الحاق ماه کارکرد
            public int incdec_mah_jarime;
            public int incdec_mah_tashvigh;
            public float incdec_mah;
            public int inc_mah;
            public int dec_mah;
            public int dec_mah_fix;
            public int mande_pre_year;
            public int month;
            public int year;
            /// <summary>
            /// Same shape as parameters_day.dynamic_parameter. It is also null by default, so it
            /// must be created before any key is added.
            /// </summary>
            public Dictionary<string, int> dynamic_parameter;
            public string comment;
            /// <summary>
            /// Only the start date has an int form here (date_start_value); date_end exists only as
            /// a string.
            /// </summary>
            public string date_start;
            public int date_start_value;
            public int curent_month;
            public string date_end;
            public string alarm;
            public float sanavat;
            public int bahrevari;
        }
        /// <summary>
        /// Holds nine string day fields (day_all and day_0 through day_7) together with priod,
        /// start_date and an int workgroup_id. The int workgroup_id differs from the string
        /// workgroup_id of parameters_day.
        /// </summary>
        public struct rotatory
        {
            public int id;
            public string name;
            public string start_date;
            public int workgroup_id;
            public int priod;
            /// <summary>
            /// A bool here but an int in parameters_day and parameters_month. C# has no implicit
            /// bool-to-int conversion, so copying across needs something like free_day ? 1 : 0.
            /// </summary>
            public bool free_day;
            public int nobatkari;
            public string day_all;
            public string day_0;
            public string day_1;
            public string day_2;
            public string day_3;
            public string day_4;
            public string day_5;
            public string day_6;
            public string day_7;
        }
        /// <summary>
        /// Pairs a formula string with reflection data. FieldName is a list of names and FieldInfo
        /// maps names to System.Reflection.FieldInfo objects; both are null until assigned and are
        /// shared between copies. If FieldInfo.SetValue is called on a struct target such as
        /// parameters_day, only the boxed object passed in changes, so that box must be unboxed
        /// back into the variable for the change to take effect.
        /// </summary>
        public struct rull_
        {
            public int sort;
            public string name;
            public string code;
            public string step;
            public string formul;
            public List<string> FieldName;
            public Dictionary<string, FieldInfo> FieldInfo;
            /// <summary>
            /// These are long, unlike the int date_value fields in parameters_day and timelist1, so
            /// comparing them mixes types and the int side widens to long.
            /// </summary>
            public long sdate;
            public long edate;
            public bool and_assign;
            public bool and_unassign;
            /// <summary>
            /// assign and unassign are strings stored beside assign_dic and unassign_dic. Nothing
            /// here builds one from the other, so each pair can disagree unless the filling code
            /// sets both parts.
            /// </summary>
            public string assign;
            public Dictionary<string, string> assign_dic;
            public Dictionary<string, string> unassign_dic;
            public string unassign;
        }
        /// <summary>
        /// Many limits appear in several independent int versions: a plain field such as
        /// max_delay_arrival, a trailing-underscore field such as max_delay_arrival_, and often a
        /// ramezan_ or r-prefixed one such as rmax_karkerd. The struct chooses none of them, so
        /// every reader must pick the version it needs.
        /// </summary>
        public struct shift
        {
            public int id;
            public int nobat;
            public string name;
            public string mininame;
            public string shiftkind;
            public string shiftkind_;
            public string shift_combine;
            /// <summary>
            /// shift_lenght_int is stored, not derived. If shift_start_int is set to 480 and
            /// shift_end_int to 960, it stays at its default 0, not 480, until it is assigned.
            /// </summary>
            public int shift_start_int;
            public int shift_end_int;
            public int shift_lenght_int;
            public int de_change_time;    //زمان سوئیچ برای شیفت های چرخشی
            public int en_change_time;
            public bool overtime;
            public bool free_kasr;
            /// <summary>
            /// A bool here while parameters_day.free_shift is an int, so moving the flag into a day
            /// needs an explicit ? 1 : 0 conversion.
            /// </summary>
            public bool free_shift;
            public int nobatkar;
            public bool free_gheybat;
            public bool calc_by_karkerd;
            public bool start_in_preday;
            public bool off;
            public int tst_;
            public int ten_;
            public int rtst_;
            public int rten_;
            public int tst;
            public int ten;
            public int daily_start;
            public int daily_p_start;
            public int daily_time;
            public int daily_p_time;
            public int ramezan_start;
            public int ramezan_p_start;
            public int ramezan_time;
            public int ramezan_p_time;
            public int max_delay_arrival_;//چون قسمتی برای تغییر آنی این مقادیر بین تعریف گروهی و مریخ خارج نباید مستقیم به این معیار ها دسترسی داشته باشیم ابتدا چک می شود در گروه تعریف شده اگر بود همان اعمال و در غیر اینصورت این مقادیر به عنوان پیشفرص حساب می شوند
            public int max_snap_exit_;
            public int min_overtime_back_;
            public int min_overtime_next_;
            public int max_overtime_back_;
            public int max_overtime_next_;
            public int max_karkerd;
            public int max_karkerd_overtime;
            public int max_delay_arrival;
            public int max_snap_exit;
            public int min_overtime_back;
            public int min_overtime_next;
            public int max_overtime_back;
            public int max_overtime_next;
            public int ramezan_max_delay_arrival;
            public int ramezan_max_snap_exit;
            public int ramezan_max_overtime_back;
            public int ramezan_max_overtime_next;
            public int ramezan_min_overtime_back;
            public int ramezan_min_overtime_next;
            public int ot_tashvighi;
            public int ot_tashvighi_;
            public int p_ot_tashvighi;
            public int rot_tashvighi_;
            public int rp_ot_tashvighi;
            /// <summary>
            /// Each window is kept as separate start, length and end fields, for example st_dinner,
            /// le_dinner and en_dinner. None is computed from the others, so changing one bound
            /// without the rest leaves the three inconsistent.
            /// </summary>
            public int rest_st;
            public int rest_le;
            public int rest_en;
            public int st_dinner;
            public int en_dinner;
            public int le_dinner;
            public int rst_dinner;
            public int ren_dinner;
            public int rle_dinner;
            public int max_karkerd_;
            public int rmax_karkerd;
            public int max_ot_;
            public int rmax_ot;
            public int max_kasr_all;
            public int max_kasr_all_;
            public int rmax_kasr_all_;
        }
        /// <summary>
        /// Private, so only code inside report_ can use it. A public or protected member of report_
        /// that has a time_rest parameter or return type fails to compile with an
        /// inconsistent-accessibility error.
        /// </summary>
        private struct time_rest
        {
            public int rest_start;        //فرصت استراحت شروع
            public int rest_end;        //فرصت استراحت پایان
            public int rest_lenght;
            public int rest_lenght_base;
            public int rest_kind_id;
            public int use;             //مقدار استفاده اندازه فرصت استراحت
            public int ot_start;        //فرصت استراحت خارج از شیفت مقدار خارج از شیفت
            public int ot_end;
            public int ot;
            public string days;         //روز های تعطیل و یا غیر تعریف شده در شیفت
            public bool calc_ramezan;
            public bool calc_free_shift;
        }
        /// <summary>
        /// Holds each point in time twice: as the date and time strings and as the date_value and
        /// time_value ints. Ints compare numerically while strings compare character by character,
        /// so the two forms sort the same way only if the strings have a fixed-width format.
        /// </summary>
        public struct timelist1
        {
            public int row;
            public string name;
            public string hrow;
            public string date;
            public string time;
            public int date_value;
            public int time_value;
            public int permits;
            public string permission_row;
            public string time_kind;
            public string time_kind_;
            public string time_place;
            public bool otb_mode;
            public bool otn_mode;
            public bool da_mode;
            public bool se_mode;
            /// <summary>
            /// fl_mode is an int, unlike the four bool *_mode fields above it, so it can hold more
            /// than two states.
            /// </summary>
            public int fl_mode;
            public int sys_time;
            public string detail;
        }
        /// <summary>
        /// Embeds t1, t2 and t3 by value, so setting a field of t1 through a copy of timelist2
        /// changes only that copy. rest_list is a List&lt;int[]&gt; shared by copies; each int[] in
        /// it is mutable and has no length fixed by this struct.
        /// </summary>
        public struct timelist2
        {
            public timelist1 t1, t2, t3;
            public int cnt_sys_time;
            public int len, len_rest;
            public int block;
            public string row;
            public string kind, detail;
            public int order;
            /// <summary>
            /// These flags are separate from the same-named flags inside t1, t2 and t3, and nothing
            /// here keeps them in step.
            /// </summary>
            public bool otb_mode, otn_mode, da_mode, se_mode, no_add_list;
            public List<int[]> rest_list;
        }
        /// <summary>
        /// Mostly bool switches and int limits. Several names also appear in parameters_day or
        /// parameters_month with another type: kasr_auto, kasr_moazaf2leave, auto_otd,
        /// shabkari_in_ot, mission_sub_dinner, leave_sub_dinner and free_day_no_kasr are bool here
        /// but int there.
        /// </summary>
        public struct workgroup
        {
            public string code;
            public string name;
            public int max_overtime_day;
            public int min_overtime_day;
            /// <summary>
            /// presence_all and presence_in_shift are strings here but int in parameters_day and
            /// parameters_month. Converting with int.Parse throws ArgumentNullException when the
            /// string is null (the default) and FormatException when it is not numeric;
            /// int.TryParse avoids both.
            /// </summary>
            public string presence_all;
            public string presence_in_shift;
            public bool kasr_auto;
            public bool kasr_moazaf2leave;
            /// <summary>
            /// kasr2leave and kasr2overtime are int here, as in parameters_month, so they copy
            /// across directly.
            /// </summary>
            public int kasr2leave;
            public int kasr2overtime;
            public int shabkari_start;
            public int shabkari_end;
            public int tatilkari_start;
            public int tatilkari_end;
            public int inc_leave;
            public int dec_leave;
            /// <summary>
            /// Like the rest windows in shift, the length is stored beside the start and end rather
            /// than computed from them, so all three must be set together.
            /// </summary>
            public int freeday_rest_start;
            public int freeday_rest_end;
            public int freeday_rest_lenght;
            public bool shift_shab_ot;
            public bool tatilkari_rasmi_to_ezafekari;
            public bool tatilkari_jome_to_ezafekari;
            public bool ot_rest_add_ot;
            public bool shift_to_tatilkari;
            public bool shift_to_jomekari;
            public bool shabkari_in_ot;
            public bool shabkari_in_mid;
            public bool jomekar_add_tatilkar;
            public bool tatilkar_sub_otd;
            public bool auto_otd;
            public bool mission_sub_dinner;
            public bool leave_sub_dinner;
            public bool lid_sub_moazaf;
            public bool mid_out_shift_add_ot;
            public bool gheybat_add_kasrall;
            public bool taradod_naghes_add_kasrall;
            public bool double_night;
            public bool se_from_exit;
            public bool da_from_arrival;
            public bool max_da_se_sub_leave;
            public bool max_da_se_add_karkerd;
            public bool rem_permit_arrival_add_ot;
            public bool rem_permit_exit_add_ot;
            public bool karkerd_up_round;
            public bool free_day_no_kasr;
            public bool ot_back_from_min;
            public bool ot_next_from_min;
        }
    }
}
