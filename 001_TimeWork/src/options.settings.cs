using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Web;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>
    /// Program settings shared by every page and form. Each setting is a static field named as it is
    /// stored: load_options reads the option tables the code writes (_options, settings, vazayef),
    /// web.config appSettings and Properties.Settings, and sets the field of the same name. A setting
    /// nobody stored keeps the empty value of its type.
    /// </summary>
    public partial class options
    {
        // organisation
        public static string name_org = "";
        public static string address_org = "";
        public static string phone_org = "";
        public static string codeposti_org = "";
        public static string app_name = "";
        public static string logo_path = "";
        public static string BaseUrl = "";
        public static string apk_version = "";
        public static Image logo_view;
        public static bool logo_view_active;

        // registration (written by the activation form, read by the licence check)
        public static string cid = "";
        public static string lock_id = "";
        /// <summary>Null until load_options has run (report_ tests it to load once).</summary>
        public static string regahp;
        public static string regahp_adv = "";
        public static int lock_type;
        public static bool client_lock;
        public static string image = "";

        // paths
        public static string site_path = "";
        public static string accDBName = "";
        public static string folderDataBaseName = "";
        public static string auto_backup_path = "";
        public static bool auto_backup_active;

        // calendar and month
        public static int start_month;
        public static int start_year = 1;   // the month the year starts with (frm_option: 1..12); the Persian year starts with month 1
        public static int after_month_day_change;
        public static bool end_work_date_in_month;
        public static bool show_long_day_week;
        public static string calc_mande_start_date = "";
        public static bool calc_all_mande;
        public static bool calc_mande;
        public static bool calc_last_mande;
        public static bool mande_day_format;
        public static int min_mande;
        public static bool moazafi_to_now;
        public static int day_time_;
        public static bool check_mul_date_by_free;

        // organisation kind and general switches
        public static bool kindorg;
        public static bool multi_section;
        public static bool multi_database;
        public static string sort_mode = "";
        public static string kama = "٬"; // the thousands separator the money fields show (page_food strips the same)
        public static string text_char = "";
        public static bool opt_workflow;
        public static bool opt_rull;
        public static bool opt_auto_shift;
        public static bool opt_torahi;
        public static bool opt_shortkey;
        public static bool opt_opal;
        public static bool opt_show_shift_cnt;
        public static bool io_control;
        public static bool bahrevari;
        public static bool bahrevari_uni;
        public static bool active_directory_login;
        public static string active_directory_server = "";
        public static bool getdata_no_ping;
        public static bool log_file_device;
        public static bool excel_format;
        public static bool main_zero_view;
        public static bool main_shortcut_shift;
        public static bool salary_duplicate;
        public static bool salary_no_print_zero;
        public static bool salary_calc_mande;
        public static bool import_doc_do_factortype;
        public static int export_stop_save;
        public static bool location_2_mail;
        public static bool web_mission_report;
        public static string message_mail = "";
        public static int tolerance_time;
        public static bool full_moment;
        public static bool azan_time;
        public static bool auto_job_unit_active;
        public static string auto_job_unit = "1";   // the job units' root (unit 1, db/50_people.sql) unless stored
        public static string count_work_unit = "";
        public static string allow_twice_atten = "";
        public static string lbl_work_unit = "";
        public static string lbl_job = "";
        public static string lbl_child_work_unit = "";
        public static string sec_level = "";
        public static string page_error_log_for_FastReports = "";
        public static char[] split_3 = { ',' };   // the separator of the people in a list (page_job_person_add); the program chose the comma

        // attendance calculation
        public static int w_min_da;
        public static int w_min_se;
        public static int w_min_otbg;
        public static int w_min_otng;
        public static int w_min_otdg;
        public static int w_min_mande;
        public static int shift_null;
        public static bool current_day_taradod_naghes;
        public static bool calc_karkerd_in_taradod_naghes;
        public static bool permition_lid_fix;
        public static bool permition_add_karkerd;
        public static bool jarime_karkerd;
        public static bool calc_permission_day_by_shift;
        public static bool leave_bh_in_active_day;
        public static bool no_fdate;
        public static bool view_hand_time;
        public static bool free_shift_paired;
        public static bool col_detail_free_day_null;
        public static bool attendance_report_use_section_hierarchy;
        public static bool attendance_show_ot_discount;
        public static bool attendance_sum_ot_discount_in_one_column;

        // shift program
        public static bool pre_month_program_shift;
        public static bool program_shift_double_night;
        public static bool program_shift_sub_section;
        public static bool save_program_shift;

        // option queries (SQL pieces read from the option tables)
        public static string option_all = "";
        public static string option_per_id_all = "";
        public static string option_main_order = "";
        // the deputy lists (ws_mail.load_janeshin, load_agents, select_agents_section): the user of a person, the
        // condition that keeps the sender out, the deputies already chosen (agents_requests), everyone, the section
        // and the one above it, and the admins of sections
        public static string GET_USER_CHAR = "select user_id from users where prow = {0}";
        public static string row_sender_janeshin_char = " <> {0} ";
        public static string Janeshin_repeat = "all (select rprow from agents_requests where rprow is not null)";
        public static string GET_JANESHIN_FIX_CHAR = "select prow as id, name as title from tbl_person order by name";
        public static string Get_GetSection_Rows_Char = "select concat(section_id, ',') from Section where code = {0}";
        public static string Get_Section_Users_Start_Char = "select admin_id from Section_Node_Admin where section_id in (";
        public static string Get_Section_Users_End_Char = "0)";
        public static string day_report = "";
        public static string jetton_report = "";
        public static string jetton_import_data = "";
        public static string day_import_data = "";

        // report layout
        public static bool pname;
        public static bool rep_view_user;
        public static bool rep_view_date;
        public static bool rep_view_time;
        public static bool rep_view_hand_time;
        public static bool rep_view_hilight;
        public static bool rep_comment_add_detail;
        public static int rep_TopMargin;
        public static int rep_BottomMargin;
        public static int rep_LeftMargin;
        public static int rep_RightMargin;
        public static int rep_font_size;
        public static string rep_font_name = "";
        public static bool rep_font_bold;

        // alarms
        public static bool alarm_mission_leave;
        public static bool show_alarm_incdec;
        public static bool alarm_l_month;
        public static DateTime alarm_l_month_time;
        public static bool alarm_lid_month;
        public static DateTime alarm_lid_month_time;
        public static bool alarm_l_day;
        public static DateTime alarm_l_day_time;
        public static int alarm_l_day_color;
        public static bool alarm_m_day;
        public static DateTime alarm_m_day_time;
        public static int alarm_m_day_color;
        public static bool alarm_ot;
        public static DateTime alarm_ot_time;
        public static int alarm_ot_color;
        public static bool alarm_kasr_all;
        public static DateTime alarm_kasr_all_time;
        public static int alarm_kasr_all_color;
        public static bool alarm_tn;
        public static int alarm_tn_color;
        public static bool alarm_gh;
        public static int alarm_gh_color;

        // food and meal tokens
        public static int reserve_cnt_day;
        public static bool reserve_show_shift;
        public static bool reserve_morning_on_day;
        public static bool reserve_befor_time_disable;
        public static bool reserve_credit_control;
        public static int reserve_mande_manfi;
        public static bool reserve_group_cancel_user;
        public static string reserve_max_person_default = "";
        public static bool food_menu_show_price;
        public static int food_menu_cnt;
        public static int jetton_price;
        public static string jetton_message = "";
        public static bool jetton_reserve_by_shift;
        public static bool jetton_kind_in_shift;
        public static bool jetton_reserve_by_taradod;
        public static bool jetton_print_group;
        public static bool jetton_with_taradod;
        public static bool jetton_title_section;
        public static bool jetton_check_ramezan;
        public static bool jetton_food_table;
        public static bool jetton_morning_by_D;
        public static bool jetton_dinner_by_D;
        public static bool jetton_mornirng_width_night;
        public static bool jetton_in_self;
        public static bool jetton_print;
        public static bool jetton_print_error;
        public static bool jetton_by_key;
        public static string jetton_leave_key = "";
        public static string jetton_mission_key = "";
        public static bool jetton_reserve_today;
        public static bool jetton_in_vorod;
        public static bool jetton_reserve_only;
        public static bool jetton_card_mifar;
        public static string leave_card = "";
        public static string mission_card = "";
        public static bool clear_device_log;
        public static int print_buffer_time;
        public static int page_clear_time;
        public static int BetweenTime;
        public static bool auto_send_datetime;

        /// <summary>Folder of the setting files (scripts_sql\ ...), with its separator at the end.</summary>
        public static string SettingFolder
        {
            get
            {
                string root = site_path != "" ? site_path : AppDomain.CurrentDomain.BaseDirectory;
                return root.EndsWith("\\") || root.EndsWith("/") ? root : root + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>Today in the Persian calendar, yyyy/MM/dd.</summary>
        public static string FDate
        {
            get { return fnc.date_shamsi(); }
        }

        /// <summary>The time now, HH:mm.</summary>
        public static string FTime
        {
            get { return DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// The folder the program runs from, followed by the 10-character build folder (bin/Debug)
        /// that Program.initial strips to reach the site root.
        /// </summary>
        public static string get_path(string current_directory)
        {
            string root = HttpRuntime.AppDomainAppPath;
            if (string.IsNullOrEmpty(root))
                root = current_directory;
            root = root.TrimEnd('\\', '/');
            return Path.Combine(root, "bin", "Debug");
        }

        // ---------------------------------------------------------------- reading the settings

        /// <summary>Tables the code stores settings in: table, key column, value column.</summary>
        static readonly string[,] option_tables =
        {
            { "_options", "options_id_text", "options_value" },
            { "settings", "name", "value" },
            { "vazayef", "ref1", "param1" },
        };

        /// <summary>Names under which page_options stores some of the settings.</summary>
        static readonly string[,] aliases =
        {
            { "organization_n", "name_org" },
            { "organization_addr", "address_org" },
            { "organization_tell", "phone_org" },
        };

        static readonly System.Collections.Generic.Dictionary<string, string> stored =
            new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Reads the settings of Properties.Settings and web.config appSettings.</summary>
        static void load_config()
        {
            foreach (SettingsProperty_ p in settings_properties())
                set_value(p.name, p.value);
            foreach (string key in System.Configuration.ConfigurationManager.AppSettings.AllKeys)
                set_value(key, System.Configuration.ConfigurationManager.AppSettings[key]);
        }

        /// <summary>Settings are static fields, read where they are used; nothing more to apply.</summary>
        public static void apply_options()
        {
        }

        /// <summary>The stored text of a setting, "" when nobody stored it.</summary>
        public static string get_setting(string name)
        {
            string value;
            return name != null && stored.TryGetValue(name, out value) ? value : "";
        }

        /// <summary>Keeps the value under its name and sets the field of that name, when there is one.</summary>
        public static void set_value(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) return;
            for (int i = 0; i < aliases.GetLength(0); i++)
                if (string.Equals(aliases[i, 0], name, StringComparison.OrdinalIgnoreCase))
                    set_value(aliases[i, 1], value);
            stored[name] = value ?? "";
            FieldInfo f = typeof(options).GetField(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (f == null || f.IsInitOnly) return;
            object v = parse(f.FieldType, value);
            if (v != null) f.SetValue(null, v);
        }

        /// <summary>Text as stored ("1"/"0", "true", numbers, dates) to the field's type; null when it doesn't parse.</summary>
        internal static object parse(Type type, string value)
        {
            string s = (value ?? "").Trim();
            if (type == typeof(string)) return value ?? "";
            if (type == typeof(bool))
            {
                bool b;
                if (bool.TryParse(s, out b)) return b;
                return str_int(s) != 0;
            }
            if (type == typeof(int))
            {
                int i;
                if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
                bool b;
                if (bool.TryParse(s, out b)) return b ? 1 : 0;
                return s == "" ? (object)0 : null;
            }
            if (type == typeof(DateTime))
            {
                DateTime d;
                if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
                return null;
            }
            if (type == typeof(char[])) return s.ToCharArray();
            return null;
        }

        struct SettingsProperty_
        {
            public string name;
            public string value;
        }

        static System.Collections.Generic.IEnumerable<SettingsProperty_> settings_properties()
        {
            foreach (System.Configuration.SettingsProperty p in Properties.Settings.Default.Properties)
            {
                object v = Properties.Settings.Default[p.Name];
                yield return new SettingsProperty_ { name = p.Name, value = Convert.ToString(v, CultureInfo.InvariantCulture) };
            }
        }

        // ---------------------------------------------------------------- small helpers

        /// <summary>The whole number in s, 0 when s is no number.</summary>
        public static int str_int(string s)
        {
            int i;
            return int.TryParse(fnc.fa_to_en(s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
        }

        /// <summary>The number written with English digits.</summary>
        public static string number_to_en(object n)
        {
            return fnc.fa_to_en(Convert.ToString(n, CultureInfo.InvariantCulture));
        }

        // ---------------------------------------------------------------- the signed-in user
        // Kept in the session of the request (each user has his own); outside a request (forms,
        // services) in a static field. The login sets them.

        static string user_id_, user_name_, user_acts_, org_name_;

        static string session_get(string key, string fallback)
        {
            HttpContext c = HttpContext.Current;
            if (c != null && c.Session != null)
                return Convert.ToString(c.Session["options." + key]) ?? "";
            return fallback ?? "";
        }

        static void session_set(string key, string value, ref string fallback)
        {
            HttpContext c = HttpContext.Current;
            if (c != null && c.Session != null)
                c.Session["options." + key] = value;
            else
                fallback = value;
        }

        public static string user_id
        {
            get { return session_get("user_id", user_id_); }
            set { session_set("user_id", value, ref user_id_); }
        }

        public static string user_name
        {
            get { return session_get("user_name", user_name_); }
            set { session_set("user_name", value, ref user_name_); }
        }

        /// <summary>The activities the user may open, as ;id;id; text.</summary>
        public static string user_acts
        {
            get { return session_get("user_acts", user_acts_); }
            set { session_set("user_acts", value, ref user_acts_); }
        }

        public static string org_name
        {
            get { return session_get("org_name", org_name_); }
            set { session_set("org_name", value, ref org_name_); }
        }

        // ---------------------------------------------------------------- desktop message boxes

        /// <summary>Asks for a password; false when cancelled or left empty.</summary>
        public static bool GetPassword(string title, string prompt, out string password)
        {
            password = Microsoft.VisualBasic.Interaction.InputBox(prompt, title, "");
            return password != "";
        }

        public static void ShowError(string text)
        {
            MessageBox.Show(text, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>An error message box with its own title (EmailConfig's mail errors).</summary>
        public static void ShowError(string title, string text)
        {
            MessageBox.Show(text, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowMessage(string text)
        {
            MessageBox.Show(text, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool Question(string text)
        {
            return MessageBox.Show(text, "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
