using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
namespace TimeWork
{
    public partial class user
    {
        public user()
        {
        }
        public static string session_id
        {
            get
            {
                try
                {
                    if (HttpContext.Current != null)
                    {
                        if (HttpContext.Current.Session != null)
                        {
                            return Convert.ToString(HttpContext.Current.Session["session_id"]);
                        }
                    }
                    return "";
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                HttpContext.Current.Session["session_id"] = value;
            }
        }
        public static string ip
        {
            get
            {
                if (HttpContext.Current == null || HttpContext.Current.Session == null)
                    return "";
                return HttpContext.Current.Request.UserHostAddress;
            }
            set { }
        }
        public static string prow
        {
            get
            {
                try
                {
                    if (HttpContext.Current != null)
                    {
                        if (HttpContext.Current.Session != null)
                        {
                            return Convert.ToString(HttpContext.Current.Session["prow"]);
                        }
                    }
                    return "";
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                HttpContext.Current.Session["prow"] = value;
            }
        }
        public static string pid
        {
            // لازم به ذکر است که کد پرسنلی با اینکه از نوع عدد است به خاطر ابعاد گسترده ایتدا به صورت مقدار رشته ای نگهداری می شود
            get
            {
                try
                {
                    if (HttpContext.Current != null)
                    {
                        if (HttpContext.Current.Session != null)
                        {
                            return Convert.ToString(HttpContext.Current.Session["pid"]);
                        }
                    }
                    return "";
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                HttpContext.Current.Session["pid"] = value;
            }
        }
        /// <summary>
        /// A missing or unparsable value reads as 0. Session data is not changed by a read unless
        /// the parse throws.
        /// </summary>
        public static int cnt_error
        {
            get
            {
                if (HttpContext.Current == null || HttpContext.Current.Session == null || HttpContext.Current.Session["cnt_error"] == null)
                    return 0;
                int c_err = 0;
                try
                {
                    int.TryParse(Convert.ToString(HttpContext.Current.Session["cnt_error"]), out c_err);
                }
                catch
                {
                    HttpContext.Current.Session["cnt_error"] = 0;
                }
                return c_err;
            }
            set
            {
                HttpContext.Current.Session["cnt_error"] = value;
            }
        }
        /// <summary>
        /// There is no null guard here. Outside a request or session this throws, unlike session_id
        /// or pid.
        /// </summary>
        public static string unid
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["unid"]);
            }
            set
            {
                HttpContext.Current.Session["unid"] = value;
            }
        }
        /// <summary>
        /// This getter falls back to the fixed site-manager text only when reading the session
        /// throws. An empty session value is returned as "".
        /// </summary>
        public static string pname
        {
            get
            {
                try
                {
                    return Convert.ToString(HttpContext.Current.Session["pname"]);
                }
                catch
                {
                    return "مدیر سایت";
                }
            }
            set
            {
                HttpContext.Current.Session["pname"] = value;
            }
        }
        public static string position_id
        {
            get
            {
                try
                {
                    return Convert.ToString(HttpContext.Current.Session["position_id"]);
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                HttpContext.Current.Session["position_id"] = value;
            }
        }
        public static string section_id
        {
            get
            {
                try
                {
                    return Convert.ToString(HttpContext.Current.Session["section_id"]);
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                HttpContext.Current.Session["section_id"] = value;
            }
        }
        public static string employment_kind_id
        {
            get
            {
                try
                {
                    return Convert.ToString(HttpContext.Current.Session["employ_kind_id"]);
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                HttpContext.Current.Session["employ_kind_id"] = value;
            }
        }
        public static string group_id
        {
            get
            {
                try
                {
                    return Convert.ToString(HttpContext.Current.Session["group_id"]);
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                HttpContext.Current.Session["group_id"] = value;
            }
        }
        public static string workgroup_id
        {
            get
            {
                try
                {
                    return Convert.ToString(HttpContext.Current.Session["workgroup_id"]);
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                HttpContext.Current.Session["workgroup_id"] = value;
            }
        }
        public static string rotatory_id
        {
            get
            {
                try
                {
                    return Convert.ToString(HttpContext.Current.Session["rotatory_id"]);
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                HttpContext.Current.Session["rotatory_id"] = value;
            }
        }

        // دسترسي هاي عملياتي
        
        // 1394/11/04
        // اشکال 1312 - تاريخ حذف اسناد
        public static string access_paper_kind
        {
            // The getter always returns "", whatever the setter has stored.
            get
            {
                return "";
            }
            set
            {
                HttpContext.Current.Session["access_paper_kind"] = value;
            }
        }

        public static string access_attendance
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["access_attendance"]);
            }
            set
            {
                HttpContext.Current.Session["access_attendance"] = value;
            }
        }

        // 1394/01/30 (  زمانکار نخواهد بود باید درخواست        10092  چنانچه در هرمود دسترسی   " )اشکال 579
        public static string access_request
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["access_request"]);
            }
            set
            {
                HttpContext.Current.Session["access_request"] = value;
            }
        }

        // 1395/01/28   تعریف نشده است section در صورتی که   access اضافه نمودن شروط تابع ایجاد مجوز
        // 1395/01/27   نیز بدست آید section_off اضافه شدن پارامتر 
        public static string access_section_where(access_kind access_kind_)
        {
            return string.Concat(
@" (sid<>0 or sid is null) AND access_id in 
		( 
			select access_id from users_permitted_accesses 
			where upad_id in 
			( select upad_id from users_permitted_accessdetails_propose 
				where (seen=0 or seen is null) and user_prow=", access_kind_, @"
			) 
		)"
            );
        }

        // 1395/07/21
        // ملاحظات کارشناس شرایط خاص - اجرای موارد مجوزدار کارشناس خاص
        // اشکال 3100
        public static System.Data.DataTable dt_access
        {
            get
            {
                return (System.Data.DataTable)HttpContext.Current.Session["dt_access"];
            }
            set
            {
                HttpContext.Current.Session["dt_access"] = value;
            }
        }
        public enum access_kind
        {
            all = 0,
            att = 1
            , prs = 2
            , met = 3
            , mon = 4
            , doc = 5
            , jet = 6
            , read = 7
            , report = 8
            , own = 9
            , person_data_info = 10
            // the other access areas the pages ask for (the tab of their dt_access row)
            , section, shift, view, write, food, leave, month, type, bank, user, user_reciver
            , take_leave, has_personnel_manager, access_share_access, except_temp, access_filter_section
            , shomare_personali, Contoller_Form
        }
        /// <summary>
        /// Returns the owner of the first dt_access row whose tab equals the enum name, for example
        /// 'doc' for access_kind.doc. It returns "0" when there is no such row. dt_access must
        /// already be in the session, or Select throws on null.
        /// </summary>
        public static string get_access_prow(access_kind access_kind_)
        {
            global::System.Data.DataRow[] _dRow = dt_access.Select("tab='" + access_kind_.ToString() + "'");
            if (_dRow.Length == 0)
            {
                return "0";
            }
            else
            {
                return Convert.ToString(_dRow[0]["owner"]);
            }
        }
        // 1395/07/04
        // تفکيک عدم تایید مجوز و عدم صدور مجوز
        // 2015/04/19-1394/01/30
        // 2015/08/03 - 1394/05/12
        public static string get_access_prow_usassign(access_kind access_kind_)
        {
            global::System.Data.DataRow[] _dRow = dt_access.Select("tab='" + access_kind_.ToString() + "'");
            if (_dRow.Length == 0)
            {
                return "0";
            }
            else
            {
                return Convert.ToString(_dRow[0]["owner"]);
            }
        }
        
        // 1394/12/28
        // دسترسی پایان سال - وابسته به تاریخ  
        // 1396/09/15 - برای هر نوع دسترسی متفاوت تعریف شده است که از همین تابع استفاده می شود
        public static string get_access_section(access_kind access_kind_)
        {
            global::System.Data.DataRow[] _dRow;
            if (access_kind_ == access_kind.all)
            {
                _dRow = dt_access.Select();
            }
            else
            {
                _dRow = dt_access.Select("tab='" + access_kind_.ToString() + "'");
            }
            if (_dRow.Length == 0)
            {
                return "0";
            }
            else
            {
                return Convert.ToString(_dRow[0]["sid"]);
            }
        }
        /// <summary>
        /// Prepends c to the comma list in sid of the first row for that tab, so with c 7 and sid
        /// 3,5 the result is 7,3,5. The row is edited in place inside the session table.
        /// </summary>
        public static void add_access_section(access_kind access_kind_, string c)
        {
            global::System.Data.DataRow[] _dRow = dt_access.Select("tab='" + access_kind_.ToString() + "'");
            if (_dRow.Length == 0)
            {
                _dRow[0]["sid"] = c;
            }
            else
            {
                _dRow[0]["sid"] = c + "," + Convert.ToString(_dRow[0]["sid"]);
            }
        }
        // 1394/01/31 اشکال مجوازاتی که سابق بر این ممضی بوده اند و برای مجوزاتی که هیچ بودجه زمانی ندارند
        // برای برگشت زدن یا وقتی کاربر برگشت می زند باید به ریشه باز گردد
        public static string un_access_prow
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["un_access_prow"]);
            }
            set
            {
                HttpContext.Current.Session["un_access_prow"] = value;
            }
        }
        public static List<string> assign_filter
        {
            get
            {
                return (List<string>)HttpContext.Current.Session["assign_filter"];
            }
            set
            {
                HttpContext.Current.Session["assign_filter"] = value;
            }
        }
        // 1394/08/08   ممضي کند prow  بدست آمددسترسي اي که شخص مشاهده کننده آن . قاعده پنجاه
        // 1395/04/13  - در صورت نیافتن مقدار پیش فرض قرار می گیرد
        public static string document_prow
        {
            // Reads from dt_access rather than the session key that the setter writes, so a value
            // that is set is not what get returns. Both an empty owner and a missing tab give "0".
            get
            {
                string _document_prow = get_access_prow(user.access_kind.doc);
                if (_document_prow == "")
                    _document_prow = "0";
                return _document_prow;
            }
            set
            {
                HttpContext.Current.Session["document_prow"] = value;
            }
        }
        // 1394/06/30
        // از اين متغير در کد اس ام اس استفاده مي شود    
        public static string sms_code
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["sms_code"]);
            }
            set
            {
                HttpContext.Current.Session["sms_code"] = value;
            }
        }
        // 1395/04/30 
        // برای ایجاد مجوز با تنظیم اضافه کاری و یا کسر کار
        public static string assign
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["assign"]);
            }
            set
            {
                HttpContext.Current.Session["assign"] = value;
            }
        }
        public static string unassign
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["unassign"]);
            }
            set
            {
                HttpContext.Current.Session["unassign"] = value;
            }
        }

        // 1395/01/28
        public static string access_object
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["access_object"]);
            }
            set
            {
                HttpContext.Current.Session["access_object"] = value;
            }

        }
        // 1395/01/29
        // 1395/02/01 - access_time 1395/01/29  اضافه شده است
        public static string access_shift
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["access_shift"]);
            }
            set
            {
                HttpContext.Current.Session["access_shift"] = value;
            }
        }
        public static string access_column
        {
            get
            {
                return Convert.ToString(HttpContext.Current.Session["access_column"]);
            }
            set
            {
                HttpContext.Current.Session["access_column"] = value;
            }
        }

        // 1396/08/16
        // اشکال 2949 - اضافه تعریف نمی شود
        // 1396/08/19 اصلاح
        public static bool mode_app
        {
            get
            {
                // Only the exact stored string "1" counts as true. A missing value reads as false.
                return (Convert.ToString(HttpContext.Current.Session["mode_app"]) == "1");
            }
            set
            {
                HttpContext.Current.Session["mode_app"] = (value == true ? "1" : "0");
            }
        }

        // بررسی دسترسی به آبجکت ها
        public static bool check_access_object(string code)
        {
            if (fnc.exist1(access_object, "'" + code + "'"))
                return true;
            else
                return false;
        }

        // بررسی دسترسی پرسنل به آبجکت ها
        public static bool check_access_object(string pid, string code)
        {
            // An empty, null or non-numeric pid is replaced by -1 before it is concatenated into
            // the query, so only digits and a sign can reach the SQL text.
            if ((pid == "") || (pid == null))
                pid = "-1";
            long _pid_number;
            if (long.TryParse(pid, out _pid_number) == false)
                pid = "-1";
            MSSQL _MSSQL = new MSSQL();
            System.Data.DataTable dt = _MSSQL.Select("SELECT not_objects FROM acc_adv where pid=" + pid);
            // When the person has no acc_adv row, the method returns true before any object list
            // is read.
            if ((_MSSQL._recordCount == 0))
            {
                dt.Dispose();
                return true;
            }
            string _not_objects = "";
            string[] arr_parent_org = Convert.ToString(dt.Rows[0]["not_objects"]).Split(',');
            for (int i = 0; i < arr_parent_org.Length; i++)
            {
                if ((arr_parent_org[i] != ""))
                {
                    // Each comma-separated entry of the first row's not_objects is looked up again
                    // as a pname. Only the first matching row of each lookup is appended, and
                    // empty entries from ",," or a trailing comma are skipped.
                    System.Data.DataTable dt2 = _MSSQL.Select("SELECT not_objects FROM acc_adv where pname=" + to_sql_literal(arr_parent_org[i]));
                    if (_MSSQL._recordCount != 0)
                        _not_objects += dt2.Rows[0]["not_objects"].ToString();
                }
            }
            // The match is on the quoted code, so with code 12 the text "'12'" matches but "'112'"
            // does not. If no entry resolves to a row, the text stays empty and the result is
            // false.
            if ((_not_objects.IndexOf("'" + code + "'") >= 0))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Makes a quoted SQL string literal. One pair of outer single quotes is stripped first, so
        /// a list entry stored as 'abc' and one stored as abc both become 'abc'. Inner quotes are
        /// then doubled, so O'Neil becomes 'O''Neil'. A null value throws at the Trim call.
        /// </summary>
        private static string to_sql_literal(string value)
        {
            string v = value.Trim();
            if (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'"))
                v = v.Substring(1, v.Length - 2);
            return "'" + v.Replace("'", "''") + "'";
        }

        // بررسي دسترسي به نقش کارکرد
        public static bool check_access_shift(string code)
        {
            if (fnc.exist1(access_shift, "'" + code + "'"))
                return true;
            else
                return false;
        }
        // بررسي دسترسي کاربر جاري و حالت هاي مختلف سامانه
        public static bool check_access(string prow, string pid, string date, out string msg)
        {
            msg = "";

            // The manager rule applies only when the target prow or pid is the signed-in user.
            // Such a request is refused unless object '1' is in access_object.
            if (((prow != "") && (fnc.IsEqual(prow, user.prow) == true)) || ((pid != "") && (fnc.IsEqual(pid, user.pid) == true)))
            {
                if (HttpContext.Current.Session != null)
                {
                    // دسترسی مدیر به درخواست ونمایش آنها وابسته به تنظیم می باشد
                    if (fnc.exist1(access_object, "'1'") == false)
                    {
                        msg = "سامانه برای مدیریت خود ، برای مدیران امکان ایجاد درخواست را تعریف نکرده است";
                        return false;
                    }
                }
            }

            // آدرس
            if (HttpContext.Current.Session != null)
            {
                // Holding the request module object skips every date-window check below. Which object that is
                // (modules.request) is in no file and can't be read from here, so until it is known none does.
#if REQUEST_MODULE_OBJECT
                if (fnc.exist1(access_object, "'" + modules.request + "'") == true)
                    return true;
#endif
            }

            string b_part = ""; string e_part = "";
            int max_req_day_chane = 0;
            fnc.extract_date_part(fnc.date_shamsi(), out b_part, out e_part, out max_req_day_chane);

            // تنظیم به صفر یعنی تغییرات تاریخ فعال است
            if (options.after_month_day_change == 0)
                return true;

            // If fewer days than after_month_day_change have passed since the start of the current
            // month, dates from the start of the previous month onward are still accepted. After
            // that, only dates from the start of the current month onward are accepted. With a
            // setting of 5, on day 3 the previous month is still open, and on day 10 it is closed.
            if (fnc.get2dateToDay(fnc.date_shamsi(), b_part) < options.after_month_day_change)
            {
                string b_part_dest = ""; string e_part_dest = ""; int max_req_day_chane_dest = 0;
                fnc.extract_date_part(fnc.pre_month(b_part), out b_part_dest, out e_part_dest, out max_req_day_chane_dest);
                if (fnc.date_le(b_part_dest, date) == false)
                {
                    msg = "تاریخ وارد شده خارج از تحمل تعیینی برای تاریخ است";
                    return false;
                }
            }
            else if (fnc.date_le(b_part, date) == false)
            {
                msg = "تاریخ وارد شده خارج از تحمل تعیینی برای تاریخ است";
                return false;
            }
            return true;
        }
        // 1394/10/10 - اضافه شدن "نام جزء و کد جزء" در پرسشنامه برای گزارشات
        public static string get_user_personel()
        {
            return fnc.fix_sql(string.Concat(new string[]{
                        "select * from perdata where (pid="
                        , get_access_prow(access_kind.prs)
                        , ") and (prow="
                        , fnc.date_shamsi().Substring(0, 4)
                        , ")"
                      }));
        }

        /// <summary>
        /// Runs the same two-part pending-document union as get_user_messag, but always returns ""
        /// and never reads the result.
        /// </summary>
        public static string get_user_messag_cnt()
        {
            // محاسبه به منظور شناسایی تعداد پنجره سیویو در صفحه اصلی
            MSSQL _MSSQL = new MSSQL(); string sql_sub = fnc.date_shamsi();
            string[] arr_sql = new string[]{
                        "select '1' as message_type,'سند مشترک یا سند درخواست شده' as message_title_type,convert(nvarchar, date_j , 109) + ' ' + right(convert(nvarchar(25), date_m, 100), 8)  as date_time,dbo.fn_get_employee_info(document.pid,document.prow,'"
                        ,	sql_sub
                        ,	"') as pname,title + ' ' + dbo.fn_get_pname(pid,prow,0)+ ' با شماره مدرک ' + CONVERT(nvarchar(50), numdoc) + ' و سال ' + CONVERT(nvarchar(50), yd) as message from document where (document.is_ready=0) and (document.is_valid=1) union select '2' as message_type,'تایید سند با عدم صدور پروانه' as message_title_type,convert(nvarchar, doc_cns.date_j , 109) + ' ' + right(convert(nvarchar(25), doc_cns.date_m, 100), 8)  as date_time,dbo.fn_get_employee_info(document.pid,document.prow,'"
                        ,	sql_sub
                        ,	"') as pname,title + ' ' + dbo.fn_get_pname(pid,prow,0)+ ' با شماره مدرک ' + CONVERT(nvarchar(50), numdoc) + ' و سال ' + CONVERT(nvarchar(50), yd) as message from document,doc_cns where (document.is_ready=1) and (doc_cns.scan_is_ready=1) and (doc_cns.scan_from_prow = "
                        ,	user.prow
                        ,	") and (doc_cns.is_valid=1) and (document.did=doc_cns.did)"
                    };
            System.Data.DataTable dtgetuserMessag = _MSSQL.Select(string.Concat(arr_sql));

            return "";

        }
        // 1395/03/12		
        //  اشکال گزارش پشتيباني
        public static string get_user_messag()
        {
            MSSQL _MSSQL = new MSSQL(); string sql_sub = fnc.date_shamsi();
            string[] arr_sql = new string[]{
                        "select '1' as message_type,'سند مشترک یا سند درخواست شده' as message_title_type,convert(nvarchar, date_j , 109) + ' ' + right(convert(nvarchar(25), date_m, 100), 8)  as date_time,dbo.fn_get_employee_info(document.pid,document.prow,'"
                        ,	sql_sub
                        ,	"') as pname ,title + ' ' + dbo.fn_get_pname(pid,prow,0)+ ' با شماره مدرک ' + CONVERT(nvarchar(50), numdoc) + ' و سال ' + CONVERT(nvarchar(50), yd) as message from document where (document.is_ready=0) and (document.is_valid=1) union select '2' as message_type,'تایید سند با عدم صدور پروانه' as message_title_type,convert(nvarchar, doc_cns.date_j , 109) + ' ' + right(convert(nvarchar(25), doc_cns.date_m, 100), 8)  as date_time,dbo.fn_get_employee_info(document.pid,document.prow,'"
                        ,	sql_sub
                        ,	"') as pname,title + ' ' + dbo.fn_get_pname(pid,prow,0)+ ' با شماره مدرک ' + CONVERT(nvarchar(50), numdoc) + ' و سال ' + CONVERT(nvarchar(50), yd) as message from document,doc_cns where (document.is_ready=1) and (doc_cns.scan_is_ready=1) and (doc_cns.scan_from_prow = "
                        ,	user.prow
                        ,	") and (doc_cns.is_valid=1) and (document.did=doc_cns.did)"
                    };

            DataTable dtgetuserMessag = _MSSQL.Select(string.Concat(arr_sql));
            // Returns "1" when there is a pending document or a general message. The general
            // message counts only if it still has text after every "year" and every space is
            // removed, so a message made only of those counts as empty.
            if (((dtgetuserMessag.Rows.Count > 0) || (fnc.IsEqual(w_options.w_general_message.Replace("year", "").Replace(" ", ""), "") == false)))
                return "1";
            else
                return "0";
        }

        public static string get_user_access_app()
        {
            MSSQL _MSSQL = new MSSQL();
            return view_node(_MSSQL.Select("select not_objects from acc_adv where pid=" + sys_adv.not_objects), "0");
        }

        // تابع نمایش نودها با دربرگرفتن فرزندان به صورت بازگشتی
        private static string view_node(DataTable dt, string parent_id)
        {
            string tt = "";
            string _prow = user.prow;
            System.Data.DataRow[] _dr = dt.Select("father='" + parent_id + "'");
            for (int i = 0; i < _dr.Length; i++)
            {
                string id = Convert.ToString(_dr[i]["id"]);
                if (fnc.exist1(access_object, "'" + id + "'"))
                {
                    string unid = Convert.ToString(_dr[i]["unid"]);
                    string father = Convert.ToString(_dr[i]["father"]);
                    string app = Convert.ToString(_dr[i]["app"]);
                    string img = Convert.ToString(_dr[i]["img"]);
                    string uri = Convert.ToString(_dr[i]["uri"]);
                    string Num = Convert.ToString(_dr[i]["Num"]);
                    if (fnc.IsEqual(img, "0") == false)
                    {
                        if (dt.Select("father='" + id + "'").Length != 0)
                        {
                            // اگر هم فرزند باشد و هم آدرس داشته باشد لازم است پر باز شود
                            string _url_father = view_node(dt, id);
                            if (fnc.IsEqual(_url_father, "") == false)
                            {
                                tt += "{ nodes: [";
                                if (fnc.IsEqual(uri, "0") == false)
                                {
                                    tt = string.Concat(new string[] { tt, "{ text: \"", app, "\", cssClasses: '", father, "' }," });
                                }
                                tt = tt + _url_father + "]},";
                            }
                        }
                        else
                        {
                            tt += "{ nodes: [";
                            // For link, out and ext items, the uri is built from father and the
                            // user's prow instead of id and app.
                            if (fnc.IsEqual(Num, "link") || fnc.IsEqual(Num, "out") || fnc.IsEqual(Num, "ext"))
                            {
                                tt = string.Concat(new string[] { tt, "{ text: \"", unid, "\", uri: \"", father, "/", _prow, "\", cssClasses: '", father, "' }" });
                            }
                            else
                            {
                                tt = string.Concat(new string[] { tt, "{ text: \"", unid, "\", uri: \"", id, "/", app, "\", cssClasses: '", father, "' }" });
                            }
                            tt += "]},";
                        }
                    }
                }
            }
            return tt;
        }

        // 1395/11/06
        // بهبود کارایی گزارش رز
        public static string[] cardex_leave(int prow, int year)
        {
            string[] arr_sql = new string[2];
            arr_sql[0] = ""; arr_sql[1] = "";
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("mon");
            dt.Columns.Add("mz_e");
            dt.Columns.Add("khroj");
            dt.Columns.Add("fee");
            dt.Columns.Add("co_khroj");
            // The fourth field is 1 for every column except k05 to k07, which get 0. The row order
            // follows the column order of dt_data.
            dt.Rows.Add(new object[5] { "mon", "", "", "1", "" });
            dt.Rows.Add(new object[5] { "khroj_k01", "", "", "1", "" });
            dt.Rows.Add(new object[5] { "khroj_k02", "", "", "1", "" });
            dt.Rows.Add(new object[5] { "khroj_k03", "", "", "1", "" });
            dt.Rows.Add(new object[5] { "khroj_k04", "", "", "1", "" });
            dt.Rows.Add(new object[5] { "khroj_k05", "", "", "0", "" });
            dt.Rows.Add(new object[5] { "khroj_k06", "", "", "0", "" });
            dt.Rows.Add(new object[5] { "khroj_k07", "", "", "0", "" });
            dt.Rows.Add(new object[5] { "khroj_k08", "", "", "1", "" });
            dt.Rows.Add(new object[5] { "khroj_k09", "", "", "1", "" });

            System.Data.DataTable dt_data = new System.Data.DataTable();
            dt_data.Columns.Add("mon");
            dt_data.Columns.Add("khroj_k01");
            dt_data.Columns.Add("khroj_k02");
            dt_data.Columns.Add("khroj_k03");
            dt_data.Columns.Add("khroj_k04");
            dt_data.Columns.Add("khroj_k05");
            dt_data.Columns.Add("khroj_k06");
            dt_data.Columns.Add("khroj_k07");
            dt_data.Columns.Add("khroj_k08");
            dt_data.Columns.Add("khroj_k09");

            // A prow of 0 means the signed-in user, and it must parse as an int.
            if ((prow == 0))
                prow = Convert.ToInt32(user.prow);

            string used_leave = "0", special_leave = "0", diff_leave = "0", remain_leave = "0", last_mande = "0";
            string total_leave = "00:00";
            string used_leave_day = "0", special_leave_day = "0", diff_leave_day = "0", remain_leave_day = "0", last_mande_day = "0";

            string tm_m, tm_j;
            fnc.get_date_mj(year.ToString() + "/01/01", out tm_m, out tm_j);
            MSSQL _MSSQL = new MSSQL();
            report_.employment _employment = report_.get_employment_date(prow.ToString(), tm_j);

            // The opening balance is the latest leave_mande row before the first day of the year.
            // A minus kind is marked with a trailing "-", which later decides subtraction.
            System.Data.DataTable dt_mande = _MSSQL.Select(string.Concat(new string[] {
                "select * from leave_mande where prow="
                , prow.ToString()
                , " and date_m<'"
                , tm_m
                , "' and date_j<'"
                , tm_j
                , "' order by date_m desc"
            }));
            if (dt_mande.Rows.Count > 0)
            {
                if (Convert.ToString(dt_mande.Rows[0]["kind"]) == "plus")
                    last_mande = Convert.ToString(dt_mande.Rows[0]["mande"]);
                else
                    last_mande = Convert.ToString(dt_mande.Rows[0]["mande"]) + "-";
            }

            string sum_k07 = "00:00", sum_k05 = "00:00", sum_k01 = "00:00";
            int sum_k02 = 0, sum_k03 = 0, sum_k04 = 0, sum_k06 = 0, sum_k10 = 0, sum_correction = 0;
            report_ _report = new report_();
            int i = 0;
            for (; i < 12; i++)
            {
                int _year = year;
                int _month = i + 1;
                dt_data.Rows.Add();
                dt_data.Rows[i]["mon"] = fnc.MonthNames[i];
                // With start_year 4, the first card row is month 4 of year, and month 12 becomes
                // month 3 of year+1. For this to hold, start_year must be no more than 12.
                if (options.start_year > 0)
                {
                    _month += options.start_year - 1;
                    if (_month > 12)
                    {
                        _month -= 12;
                        _year += 1;
                    }
                    dt_data.Rows[i]["mon"] = fnc.MonthNames[_month - 1];
                }
                string start_date = _year.ToString() + "/" + _month.ToString().PadLeft(2, '0') + "/01";
                string end_date;
                int max_day;
                fnc.extract_date_part(start_date, out start_date, out end_date, out max_day);
                // Future months stay blank unless calc_all_mande is set. They contribute nothing
                // to the sums.
                if (fnc.date_le(start_date, fnc.date_shamsi()) || options.calc_all_mande)
                {
                    string start_m, end_m;
                    fnc.get_month_range(_year, _month, out start_m, out end_m);
                    try
                    {
                        _report.init();
                        _report.run(prow.ToString(), start_m, end_m, null, false, false, false);
                    }
                    catch (System.Exception ex)
                    {
                        fnc.log("cardex_leave", ex.Message);
                        arr_sql[0] = "error";
                        arr_sql[1] = ex.Message;
                        return arr_sql;
                    }
                    // Only the first row of dt_mah is used. Values k02 to k06, k10 and
                    // day_of_correction must be integer text or the conversion throws, while k01,
                    // k05 and k07 are hh:mm times.
                    System.Data.DataRow dr_mah = _report.dt_mah.Rows[0];
                    sum_k07 = fnc.sum_time(sum_k07, Convert.ToString(dr_mah["khroj_k07"]));
                    sum_k05 = fnc.sum_time(sum_k05, Convert.ToString(dr_mah["khroj_k05"]));
                    sum_k01 = fnc.sum_time(sum_k01, Convert.ToString(dr_mah["khroj_k01"]));
                    sum_k02 += Convert.ToInt32(Convert.ToString(dr_mah["khroj_k02"]));
                    sum_k03 += Convert.ToInt32(Convert.ToString(dr_mah["khroj_k03"]));
                    sum_k04 += Convert.ToInt32(Convert.ToString(dr_mah["khroj_k04"]));
                    sum_k06 += Convert.ToInt32(Convert.ToString(dr_mah["khroj_k06"]));
                    sum_k10 += Convert.ToInt32(Convert.ToString(dr_mah["khroj_k10"]));
                    sum_correction += Convert.ToInt32(Convert.ToString(dr_mah["day_of_correction"]));
                    dt_data.Rows[i]["khroj_k07"] = Convert.ToString(dr_mah["khroj_k07"]);
                    dt_data.Rows[i]["khroj_k01"] = Convert.ToString(dr_mah["khroj_k01"]);
                    dt_data.Rows[i]["khroj_k02"] = Convert.ToString(dr_mah["khroj_k02"]);
                    dt_data.Rows[i]["khroj_k03"] = Convert.ToString(dr_mah["khroj_k03"]);
                    dt_data.Rows[i]["khroj_k04"] = Convert.ToString(dr_mah["khroj_k04"]);
                    dt_data.Rows[i]["khroj_k05"] = Convert.ToString(dr_mah["khroj_k05"]);
                    dt_data.Rows[i]["khroj_k06"] = Convert.ToString(dr_mah["khroj_k06"]);
                    // Column k08 shows the k10 value and column k09 shows the correction days. The
                    // card has no k10 column.
                    dt_data.Rows[i]["khroj_k08"] = Convert.ToString(dr_mah["khroj_k10"]);
                    dt_data.Rows[i]["khroj_k09"] = Convert.ToString(dr_mah["day_of_correction"]);

                    // Only kind_id 1 and 2 enter the totals. The estelaji kind adds to
                    // special_leave and every other kind adds to used_leave.
                    System.Data.DataRow[] dr_sub = _report.dt_sub_rep.Select("kind_id in (1,2)", "date_m");
                    for (int j = 0; j < dr_sub.Length; j++)
                    {
                        if (Convert.ToString(dr_sub[j]["kind"]) == "estelaji")
                            special_leave = fnc.sum_time(special_leave, Convert.ToString(dr_sub[j]["time"]));
                        else
                            used_leave = fnc.sum_time(used_leave, Convert.ToString(dr_sub[j]["time"]));
                    }
                }
            }
            // After the loop, i is 12, so this total row is the thirteenth row, and each total is
            // wrapped in bold tags.
            dt_data.Rows.Add();
            dt_data.Rows[i]["mon"] = "";
            dt_data.Rows[i]["khroj_k07"] = "<b>" + sum_k07 + "</b>";
            dt_data.Rows[i]["khroj_k01"] = "<b>" + sum_k01 + "</b>";
            dt_data.Rows[i]["khroj_k02"] = "<b>" + sum_k02.ToString() + "</b>";
            dt_data.Rows[i]["khroj_k03"] = "<b>" + sum_k03.ToString() + "</b>";
            dt_data.Rows[i]["khroj_k04"] = "<b>" + sum_k04.ToString() + "</b>";
            dt_data.Rows[i]["khroj_k05"] = "<b>" + sum_k05 + "</b>";
            dt_data.Rows[i]["khroj_k06"] = "<b>" + sum_k06.ToString() + "</b>";
            dt_data.Rows[i]["khroj_k08"] = "<b>" + sum_k10.ToString() + "</b>";
            dt_data.Rows[i]["khroj_k09"] = "<b>" + sum_correction.ToString() + "</b>";
            fnc.table_to_string(ref arr_sql[0], dt, "cardex_columns");
            fnc.table_to_string(ref arr_sql[1], dt_data, "cardex_data");

            System.Data.DataTable dt_sum = new System.Data.DataTable();
            dt_sum.Columns.Add("mon");
            dt_sum.Columns.Add("val");
            // A negative opening balance is subtracted from special leave, and a positive one is
            // added. The day values divide times by the employment day_time.
            if (fnc.exist1(last_mande, "-"))
                total_leave = fnc.sub_time(last_mande.Replace("-", ""), special_leave);
            else
                total_leave = fnc.sum_time(special_leave, last_mande);
            diff_leave = fnc.sub_time(used_leave, special_leave);
            remain_leave = fnc.sub_time(used_leave, total_leave);
            last_mande_day = Convert.ToString(fnc.time_to_day(last_mande, _employment.day_time));
            remain_leave_day = Convert.ToString(fnc.time_to_day(remain_leave, _employment.day_time));
            special_leave_day = Convert.ToString(fnc.time_to_day(special_leave, _employment.day_time));
            used_leave_day = Convert.ToString(fnc.time_to_day(used_leave, _employment.day_time));
            diff_leave_day = Convert.ToString(fnc.time_to_day(diff_leave, _employment.day_time));
            dt_sum.Rows.Add(new object[2] { "", total_leave });
            dt_sum.Rows.Add(new object[2] { "", used_leave });
            dt_sum.Rows.Add(new object[2] { "", special_leave });
            dt_sum.Rows.Add(new object[2] { "", diff_leave });
            dt_sum.Rows.Add(new object[2] { "", remain_leave });
            dt_sum.Rows.Add(new object[2] { "", last_mande });
            dt_sum.Rows.Add(new object[2] { "", used_leave_day });
            // special_leave_day is added twice, so the summary has twelve rows and later rows are
            // shifted by one against the labels.
            dt_sum.Rows.Add(new object[2] { "", special_leave_day });
            dt_sum.Rows.Add(new object[2] { "", special_leave_day });
            dt_sum.Rows.Add(new object[2] { "", diff_leave_day });
            dt_sum.Rows.Add(new object[2] { "", remain_leave_day });
            dt_sum.Rows.Add(new object[2] { "", last_mande_day });
            // The summary is appended to the same second string as the monthly data.
            fnc.table_to_string(ref arr_sql[1], dt_sum, "");
            return arr_sql;
        }

        // ---------------------------------------------------------------- the signed-in user

        public static bool signed_in
        {
            get { return HttpContext.Current != null && HttpContext.Current.Session != null && fnc.cstr(HttpContext.Current.Session["uid"]) != ""; }
        }

        /// <summary>Sends a request without a signed-in user (session uid) to the login page.</summary>
        public static void check_login(string page = "")
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null && !signed_in)
                HttpContext.Current.Response.Redirect("~/main.aspx", false);
        }

        /// <summary>True for a signed-in user with access of that kind (any kind for all).</summary>
        public static bool check_user(access_kind kind)
        {
            if (!signed_in) return false;
            DataTable dt = HttpContext.Current.Session["dt_access"] as DataTable;
            return kind == access_kind.all || dt != null && dt.Select("tab='" + kind + "'").Length > 0;
        }

        /// <summary>The personnel code (prow) of the signed-in user, "0" (no one) for a user with no person, as getWorkerIds gives.</summary>
        public static string code()
        {
            return prow == "" ? "0" : prow;
        }

        public static string name()
        {
            return pname;
        }

        /// <summary>The human-resources (personnel) number of the signed-in user.</summary>
        public static string human_resource_code
        {
            get { return pid; }
        }

        /// <summary>The people a user sees for a kind of access: himself for own ("0", no one, for a user with no person), else the owner of that access.</summary>
        public static string getWorkerIds(access_kind kind)
        {
            return kind == access_kind.own ? (prow == "" ? "0" : prow) : get_access_prow(kind);
        }

        /// <summary>The comma list of sections the user is given for section access (get_access_section), "0" when none.</summary>
        public static string parent_section
        {
            get { return section_list(access_kind.section); }
        }

        /// <summary>A where-condition keeping the rows (by id) among the sections given for that kind of access.</summary>
        public static string get_access_filter(access_kind access_kind_)
        {
            return " id in (" + section_list(access_kind_) + ") ";
        }

        static string section_list(access_kind access_kind_)
        {
            // As ws_main does: an empty list becomes "0", so the IN clause stays valid and matches nothing.
            string sections = get_access_section(access_kind_);
            return sections == "" ? "0" : sections;
        }
    }
}
