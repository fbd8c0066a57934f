/*
 * Holds application-wide settings as public static mutable fields with built-in defaults. Nothing
 * here reads or checks them, and any code that assigns one changes it for every later reader in
 * the application domain. Constructing the class creates no per-instance state.
 */
using System.Web;

namespace TimeWork
{
public partial class w_options
{

    /// <summary>
    /// String settings start as the text "0" rather than null, so reading one before it is assigned
    /// gives a non-null string.
    /// </summary>
    public static string main_page = "0";
    public static string main_tab_add = "0";
    public static string password_page = "0";
    public static string login_key = "0";
    public static string report_key = "0";

    public static string payroll_salary_slip = "0";

    /// <summary>
    /// These five month counts share the default 5 and differ only by suffix. Each is a separate
    /// field, so changing one leaves the others at their values.
    /// </summary>
    public static int max_req_month_lid = 5;
    public static int max_req_month_ld = 5;
    public static int max_req_month_att = 5;
    public static int max_req_month_ot = 5;
    public static int max_req_month_chsh = 5;


    /// <summary>
    /// Each day limit defaults to 10, except limit_req_day_ot_next below, which starts at 0.
    /// </summary>
    public static int limit_req_day_lid = 10;
    public static int limit_req_day_ld = 10;
    public static int limit_req_day_att = 10;
    public static int limit_req_day_ot = 10;
    public static int limit_req_day_ot_next = 0;

    public static int limit_req_day_chsh = 10;


	public static int limit_date_ack=10;

    public static bool opt_section_adv = false;
 

    public static string request_permission_inday_list  = "0";
    public static string check_fack_location = "0";

	public static int limit_start_period = 1;
	public static int limit_req_start_month=1;


	/// <summary>
	/// The sms_ strings use the same "0" default as the other text settings.
	/// </summary>
	public static string sms_user = "0";
	public static string sms_pass = "0";
	public static string sms_number = "0";
    public static string sms_key = "0";

	public static string sms_center = "0";
	public static bool sms_send_forget_password = false;
    public static bool sms_getdata = false;
    public static bool sms_getdata_person = false;
    public static string sms_getdata_mobile= "0";

    /// <summary>
    /// Unlike the other sms_ settings, this one is an int, with a default of 15.
    /// </summary>
    public static int sms_getdata_timeout = 15;

    public static bool payroll_by_sms = false;
    
    public static bool hide_position_name_program_shift = false;
    public static bool inbox_notification_sms = false;
    public static bool cancel_notification_sms = false;
    public static bool inbox_10_enable = false;
    public static bool password_reset = false;
    public static string password_reset_default = "0";
    public static string mail_multi_time = "0";
    public static bool all_user_janeshin = false;

    public static bool mail_sender_auto_accept = true;
    public static bool allow_sender_reciver = true;

    public static bool allow_program_shift_last_month = true;
    public static bool login_show_logo_only = false;
    public static bool program_shift_by_accept = true;
    public static int program_shift_day_start = 10;
    public static int program_shift_day_end = 22;
    public static bool allow_delete_all_request = false;
    public static bool check_request_for_mande = false;

    public static bool sender_in_janeshin=true;

    public static bool admin_not_janeshin= false;

    public static bool check_mande_in_lid = false;
    public static bool check_request_valid = false;
    public static int web_user_timeout = 5;

    public static bool shift_list_add_free = false;
    public static bool mail_send_2_admin_section = false;

    public static bool once_person_section_admin = false;

    public static bool payroll_slip_force_accept = true;



    /// <summary>
    /// This is the only string whose default is the empty string instead of "0".
    /// </summary>
    public static string w_general_message="";

    /// <summary>
    /// Every field is static, so creating an instance neither resets nor copies the settings.
    /// </summary>
    public w_options()
	{
		
	}


}
}
