/*
 * Works out which product features and limits are licensed and whether this installation is
 * registered, and keeps the results in the static `option` and `options` objects that the rest of
 * the program reads. `initial` copies default feature flags and counts from application settings.
 * Outside web mode it then loads either template settings or network settings into the shared
 * `net` object. `check_register` chooses a settings-defined status code: lock type 0 uses
 * register-file and lock-id comparisons, and any other lock type adds an internet check and a
 * network error path. `calc` decodes an activation string into dates, counts, feature flags and
 * the letter trail in `code_object`. `check_master` and `save_master` build the same encoded
 * string from the database server's date.
 */
using System;
using FastReport;
using FastReport.Table;
using FastReport.Utils;
using System.Net.Mail;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.Management;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Media;
using FastReport.Web;
using System.Dynamic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

using System.IO;
using System.Web.Mail;
using System.Security.Principal;
using System.Globalization;
using System.Net.NetworkInformation;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using Kavenegar;
using Kavenegar.Core.EnumModels;

namespace TimeWork
{
    public partial class system
    {
   
        /// <summary>
        /// Each static field below is read from application settings once, when the class is first
        /// used; later changes to the settings are not seen here.
        /// </summary>
        public static bool ahp_ = Properties.Settings.Default.ahp_;
        public static int cnt_person = Properties.Settings.Default.cnt_person;
        /// <summary>
        /// Shared network state: `initial` sets its server IP and loads ini settings into it, and
        /// `check_register` reads its error code, message, server IP, `ahp` and `ser` values.
        /// </summary>
        public static NET net = new NET();
        public static bool local = Properties.Settings.Default.local;
        public static bool is_server = Properties.Settings.Default.is_server;
        /// <summary>
        /// Also the result holder of `get_serial`: that method returns this field, so on a failure
        /// it returns whatever was stored here before.
        /// </summary>
        public static string h = "";
        public static string l = "";
        public static string code_object;
        /// <summary>
        /// Starts null; `calc` appends letters for keys Q, b, m and n, and concatenating onto null
        /// in C# yields just the appended text.
        /// </summary>
        public static string code_parent_object;


        /// <summary>
        /// Set before each warning in `check_register` even when no box is shown, so the last
        /// message stays on this field either way.
        /// </summary>
        public static string error_msg = "";

        /// <summary>
        /// The settings copy below runs in every mode, so these flags and counts hold their
        /// defaults until `calc` overwrites them from an activation string.
        /// </summary>
        public static void initial(bool web_mode = false)
        {
            option.cnt_personel = Properties.Settings.Default.cnt_personel;
            option.cnt_group = Properties.Settings.Default.cnt_group;
            option.cnt_shift = Properties.Settings.Default.cnt_shift;
            option.cnt_rotatory = Properties.Settings.Default.cnt_rotatory;
            option.cnt_device = Properties.Settings.Default.cnt_device;

            option.ahkam = Properties.Settings.Default.ahkam;
            option.cardex = Properties.Settings.Default.cardex;
            option.change_groups = Properties.Settings.Default.change_groups;
            option.program_shift_group = Properties.Settings.Default.program_shift_group;
            option.export = Properties.Settings.Default.export;
            option.hoghogh = Properties.Settings.Default.hoghogh;
            option.leave_definition = Properties.Settings.Default.leave_definition;
            option.manager = Properties.Settings.Default.manager;
            option.nobat = Properties.Settings.Default.nobat;
            option.ontime = Properties.Settings.Default.ontime;
            option.report_columns = Properties.Settings.Default.report_columns;
            option.report_create = Properties.Settings.Default.report_create;
            option.net = Properties.Settings.Default.net;
            option.terial = Properties.Settings.Default.terial;
            option.web = Properties.Settings.Default.web;
            option.getdata = Properties.Settings.Default.getdata;
            option.android = Properties.Settings.Default.android;
            option.jetton = Properties.Settings.Default.jetton;
            option.monitoring = Properties.Settings.Default.monitoring;




            // Web mode stops here and loads neither template nor network settings.
            if (web_mode)
                return;
            // A local or client-locked install reads its settings from the template; any other
            // install takes them from the server configuration.
            if(local || options.client_lock)
            {
                tools.load_template_setting();
            }
            else
            {
                // The server IP is copied into `net` before the ini load and toolbar load run
                // against the same object.
                net.ip_server = MSSQL.ServerIP;
                tools.load_ini_net_setting(net);
                tools.load_report_toolbar_setting(Properties.Settings.Default.report_toolbar);
            }
        }
        /// <summary>
        /// Returns one of many settings-defined status codes, or the raw `net.er` on some network
        /// paths. `error` only controls whether warning boxes appear; `error_msg` is written either
        /// way. Lock type 0 compares lock ids against the register file. Every other lock type
        /// first checks internet access and can wait on a web-service call before comparing.
        /// </summary>
        public static int check_register(bool error = true)
        {
            if (options.lock_type == 0)
            {
                // When `t_codel.NN` accepts the current `cid`, the method returns at once, before
                // any directory or register-file check.
                if (t_codel.NN(options.cid))
                    return Properties.Settings.Default.MatchEqual;

                // A missing directory ends the check with `MatchLessThan` before the register file
                // is looked at.
                if (!tools.dir_exists())
                {
                    error_msg = "";
                    if (error)
                        f_base.warning_box(error_msg);
                    return Properties.Settings.Default.MatchLessThan;
                }
                // With a register file present, the stored lock id is compared against `regahp`.
                // Results 0 to 3 map to four distinct codes, and only results 1 to 3 warn. Any
                // other result returns `client_hid` silently.
                if (tools.check_file_register())
                {
                    switch (t_codel.cmp_lock_id(options.lock_id, options.regahp))
                    {
                        case 0:
                            return Properties.Settings.Default.self_IS_identical_to_otherVS;
                        case 1:
                            error_msg = "";
                            if (error)
                                f_base.warning_box(error_msg);
                            return Properties.Settings.Default.self_is_less_than_otherVS;
                        case 2:
                            error_msg = "";
                            if (error)
                                f_base.warning_box(error_msg);
                            return Properties.Settings.Default.self_is_more_than_otherVS;
                        case 3:
                            error_msg = "";
                            if (error)
                                f_base.warning_box(error_msg);
                            return Properties.Settings.Default.self_IS_not_identical_to_otherVS_;
                        default:
                            return Properties.Settings.Default.client_hid;
                    }
                }
                else
                {
                    // Without a register file, only local or client-locked installs get a second
                    // chance: the lock id is rebuilt from `tools.get_serial` and compared again.
                    if (local || options.client_lock)
                    {
                        options.lock_id = tools.get_serial();
                        switch (t_codel.cmp_lock_id(options.lock_id, options.regahp))
                        {
                            case 0:
                                {
                                    // Only an exact match (0) deletes the archive through
                                    // `tools.delete_ahp_rar`; its bool result does not change the
                                    // returned code.
                                    bool r = tools.delete_ahp_rar();
                                    return Properties.Settings.Default.medium1;
                                }
                            case 1:
                                error_msg = "";
                                if (error)   
                                    f_base.warning_box(error_msg);
                                return Properties.Settings.Default.medium1_;
                            case 2:
                                error_msg = "";
                                if (error)
                                    f_base.warning_box(error_msg);
                                return Properties.Settings.Default.medium2;
                            case 3:
                                error_msg = "";
                                if (error)
                                   f_base.warning_box(error_msg);
                                return Properties.Settings.Default.high1;
                            default:
                                return Properties.Settings.Default.high2;
                        }
                    }
                    // Reached only when there is no register file and the install is neither local
                    // nor client-locked.
                    error_msg = "";
                    if (error)
                        f_base.warning_box(error_msg);
                        
                    return Properties.Settings.Default.high3;
                }
            }
            else
            {
                // Non-zero lock types check internet availability first; that call's result is not
                // used to choose the return value.
                t_web.internet_active(local);
                if (t_codel.NN(options.cid))
                    return Properties.Settings.Default.higher0;
                if (!tools.dir_exists())
                {
                    error_msg = "";
                    if (error)
                        f_base.warning_box(error_msg);
                    return Properties.Settings.Default.higher1;
                }
                // Repeats while the register file is missing. In local or client-locked mode each
                // pass needs `web_service.NN("new_app")` to return true, or the method returns
                // `higher2`. In network mode the first pass always returns `net.er` after showing
                // a message, so the loop body runs at most once there.
                while (!tools.check_file_register())
                {
                    if (local || options.client_lock)
                    {
                        if (!web_service.NN("new_app"))
                            return Properties.Settings.Default.higher2;
                    }
                    else
                    {
                        // Chooses the message text from the network error code. Codes 0, 2, 3 and
                        // 5 include the server message and IP, code 4 has no details, code 6 has
                        // only the message, and unknown codes are prefixed with the number itself.
                        switch (net.er)
                        {
                            case 0:
                                error_msg = "" + net.message + "" + net.ip_server;
                                if (error)
                                    f_base.warning_box(error_msg);
                                break;
                            case 2:
                                error_msg = "" + net.message + "" + net.ip_server;
                                if (error)
                                    f_base.warning_box(error_msg);
                                break;
                            case 3:
                                error_msg = "" + net.message + "" + net.ip_server;
                                if (error)
                                   f_base.warning_box(error_msg);
                                break;
                            case 4:
                                error_msg = "";
                                if (error)
                                    f_base.warning_box(error_msg);
                                break;
                            case 5:
                                error_msg = "" + net.message + "" + net.ip_server;
                                if (error)
                                    f_base.warning_box(error_msg);
                                break;
                            case 6:
                                error_msg = "" + net.message;
                                if (error)
                                    f_base.warning_box(error_msg);
                                break;
                            default:
                                error_msg = net.er.ToString() + "" + net.message;
                                if (error)
                                    f_base.warning_box(error_msg);
                                break;

                        }
                        // The network error code itself becomes the return value, so callers get
                        // `net.er` rather than a settings constant here.
                        return net.er;
                    }
                    // Runs only after a successful web-service call in local or client mode,
                    // before the loop checks the register file again.
                    tools.load_report_toolbar_setting(Properties.Settings.Default.report_toolbar);
                }

                // Once the register file exists, local or client-locked installs compare a fresh
                // lock id from `t_codel.get_serial` against the value read back with
                // `tools.read_ahp`. The mapping differs from lock type 0: 0 returns `highest2`, 1
                // and 2 warn, and every other result, 3 included, returns `highest4` without a
                // warning.
                if (local || options.client_lock)
                {
                    options.lock_id = t_codel.get_serial();
                    options.regahp = tools.read_ahp();
                    switch (t_codel.cmp_lock_id(options.lock_id, options.regahp))
                    {
                        case 1:
                            error_msg = "";
                            if (error)
                                f_base.warning_box(error_msg);
                            return Properties.Settings.Default.higher3;
                        case 2:
                            error_msg = "";
                            if (error)
                                f_base.warning_box(error_msg);
                            return Properties.Settings.Default.highest1;
                        case 0:
                            return Properties.Settings.Default.highest2;
                        default:
                            return Properties.Settings.Default.highest4;
                    }
                }
                // Network installs log `net.ser` and `net.ahp` only when `t_codel.parse` accepts
                // them against `regahp`; the return value is `net.er` whether or not that happens.
                if (t_codel.parse(net.ahp, options.regahp))
                {
                    file_.write_log_line("", net.ser);
                    file_.write_log_line("", net.ahp);
                }
                return net.er;
            }
        }
        /// <summary>
        /// Reads the server's current date, turns it into two encoded strings (that date and the
        /// date 2160 days earlier), maps the joined text through `_Link.collection`, and compares
        /// the rebuilt string with `options.image`. The local `h` hides the static field `h`, so
        /// that field is left unchanged.
        /// </summary>
        private static bool check_master()
        {
            MSSQL cn = s.connect();
            bool check = cn._NN(cn);
            // The date is built from two `Connect` calls on the same query: day offset from
            // `days_radif` plus `seconds_of_date`, cut to midnight by `.Date`. The connection is
            // closed only after both reads.
            DateTime d = miladi_date.AddDays(cn.Connect(sql.show_date(),"_victory").days_radif(),cn.Connect(sql.show_date(),"_victory").seconds_of_date).Date;
            cn.Disconnect();
            byte[] b;
            long e = _Dtcmp.convert_to_int64(ref d);
            string g = _Encode.encode(_Convert.string_(e), key7, key9);
            // Example: if the server date is D, the second encoded value is for D minus 2160 days,
            // and `g + h` joins the two encodings in that order.
            d = miladi_date.AddDays(-2160, d);
            e = _Dtcmp.convert_to_int64(ref d);
            string h = _Encode.encode(_Convert.string_(e), key7, key9);

            // The mapped bytes are turned back into characters one at a time to build the string
            // that `t_codel.NN` compares.
            b = _Convert.str_data(_Link.collection, g + h);
            h = "";
            for (int i = 0; i < _Metod.count_data(b); i++)
                h += _Convert.data_str(ref b[i]);
            return t_codel.NN(h, options.image);
        }
        /// <summary>
        /// Queries WMI for physical disk index 0. Only a drive whose model contains "SAMSUNG" fills
        /// `serial`, and the loop stops at the first such drive. The result is hex-converted into
        /// the static `h` and returned.
        /// </summary>
        public static string get_serial()
        {
            try
            {
                ManagementObjectSearcher m = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive where Index=0");
                string serial = "";
                foreach (ManagementObject mo in m.Get())
                {
                    // For any other model `serial` stays empty, so the `Substring` trimming never
                    // runs. The empty value still goes through the hex conversion below.
                    if (mo["Model"].ToString().Contains("SAMSUNG"))
                    {
                        try
                        {
                            // Serials of 8 characters or fewer are lengthened with the converted
                            // characters of `TotalSectors`.
                            serial = mo["SerialNumber"].ToString();
                            if (serial.Length <= 8)
                            {
                                string d = mo["TotalSectors"].ToString();
                                for (int i = 0; i < d.Length; i++) { serial += _Convert.data_str((byte)d[i]) ; }
                            }
                        }
                        catch
                        {
                            // If reading `SerialNumber` throws, `TotalSectors` is used instead. If
                            // that also throws, the raw property value is split on ',' and
                            // newline, and its first and fourth comma parts are joined.
                            try
                            {
                                string d = mo["TotalSectors"].ToString();
                                for (int i = 0; i < d.Length; i++) { serial += _Convert.data_str((byte)d[i]) ; }
                            }
                            catch
                            {
                                string d = mo.Properties["TotalSectors"].Value.ToString();
                                // This split needs at least four comma parts; with fewer,
                                // `Split(',')[3]` throws inside the catch and the outer handler
                                // logs the error.
                                d = d.Split(',')[0].Split('\n')[0] + d.Split(',')[3].Split('\n')[0];
                                for (int i = 0; i < d.Length; i++) { serial += _Convert.data_str((byte)d[i]) ; }
                            }
                        }
                        // Drops the first two characters and repeats two: for "abcdefghij" (10
                        // chars), Substring(2,6) is "cdefgh" and the last four are "ghij", giving
                        // "cdefghghij". The length stays 10. A serial shorter than 4 makes
                        // `Substring` throw, which is caught below.
                        serial = serial.Substring(2, serial.Length - 4) + serial.Substring(serial.Length-4, 4);
                        break;
                    }

                }
                // The trimmed serial passes through `_Convert.hex_byte(serial, 3)` and then
                // `byte_hex(..., 4)` before being stored in the static field.
                h = _Convert.byte_hex(_Convert.hex_byte(serial, 3), 4);
            }
            catch (Exception e)
            {
                // The error is logged with message 2882, and `h` keeps its earlier value because
                // nothing assigns it here.
                _Debug.error(MsgManager.ii(2882), "get_serial: " + _Exception.message_string(e));
            }
            
            return h;
        }
        /// <summary>
        /// Decodes `act`, a '!'-separated activation string, into option dates, limits and feature
        /// flags, and appends letters to `code_object`. Returns a settings status code: early codes
        /// for a short or rejected input, then expiry and support-date results, or `sum_5` on any
        /// exception. Option fields already assigned before an exception keep their new values.
        /// </summary>
        public static int calc(string serial, string act)
        {
            
            // Appended before any early return, so even a rejected call leaves "@0@" on
            // `code_object`.
            code_object = code_object + "@0@";
            try
            {
                // `char.ConvertFromUtf32(33)[0]` is '!', so this counts '!'-separated parts before
                // decoding; too few parts returns `sum_3`.
                if (act.Split(char.ConvertFromUtf32(33)[0]).Length < Properties.Settings.Default.offer)
                    return Properties.Settings.Default.sum_3;
                if (t_codel.NN(serial))
                    return Properties.Settings.Default.simple1;

                String p = _Data_s.data_to_s(act);
                // The first byte minus 33 gives the starting shift `r`, and the loop walks `p`
                // after `_Conv.sub_string` has been applied.
                int r = (byte)_Metod.get_byte(p, 0) - 33;
                p = _Conv.sub_string(p);
                String fa = "";
                for (int i = 0; i < _Metod.count_data(p); i++)
                {
                    // Byte 10 is copied unchanged. Bytes 18 to 184 are shifted down by `r` and
                    // wrapped up by 167 until at least 18, which is the width of that range. Other
                    // bytes are shifted and raised in steps of 12 until they reach the `failed`
                    // setting.
                    int d = (byte)_Metod.get_byte(p, i);
                    if (d == 10)
                        fa += _Convert.data_str((byte)d);
                    else if (d >= 18 && d <= 13 + 171)
                    {
                        d -= r;
                        for (; d < 18; d += 13 + 171 - 18 + 1) ;
                        fa += _Convert.data_str((byte)d);
                    }
                    else
                    {
                        d -= r;
                        for (; d < Properties.Settings.Default.failed; d += 12) ;
                        fa += _Convert.data_str((byte)d);
                    }
                    // The shift grows by 18 per byte, so equal input bytes decode differently at
                    // different positions. Example: first byte 40 gives r = 7, and a byte of 30 at
                    // position 0 becomes 23. At position 1, r = 25, so 30 - 25 = 5 is raised to
                    // 172.
                    r += 18;
                }
                act = fa;
                // The decoded text is split on '!' again; parts 1 to 4 below are each passed
                // through `_Converts.convert_to_string` with "~" and "".
                String[] r1 = act.Split(char.ConvertFromUtf32(33)[0]);

                String l1 =  _Converts.convert_to_string(r1[1], "~", "");
                String l2 = _Converts.convert_to_string(r1[2], "~", "");
                String l3 = _Converts.convert_to_string(r1[3], "~", "");
                String l4 = _Converts.convert_to_string(r1[4], "~", "");
                // Quotient of `l1` and remainder of `l2` by 2131. A zero remainder becomes 2131
                // and the quotient drops by one. Example: l1 = 4262, l2 = 4262 gives t = 2 and i5
                // = 0, then i5 = 2131 and t = 1.
                String t = (long.Parse(l1) / 2131).ToString();
                int i5 = (int)(long.Parse(l2) % 2131);
                if (i5 == 0)
                {
                    i5 = 2131;
                    t = (long.Parse(t) - 1).ToString();
                }
                String date = _Convert.convert_number_text(t, 4, ((char)33).ToString()) + "/" + _Convert.convert_number_text(_Convert.i16_s(i5), 2, ((char)33).ToString());
                long xi6 = 0; 
                // `l4` is read as hexadecimal, and a failed parse leaves `xi6` at 0. Example:
                // "11E" is 286, so i6 = 20131 and i7 = 0, which becomes i7 = 286 and i6 = 20130.
                bool xx = long.TryParse(l4, System.Globalization.NumberStyles.HexNumber, null, out xi6);
                long i6 = 20130 + (xi6 / 286);
                int i7 = (int)(xi6 % 286);
                if (i7 == 0)
                {
                    i7 = 286 ;
                    i6 = i6 -1 ;
                }
                String date_s = _Convert.convert_number_text(_Convert.i32_s(i6), 4, ((char)33).ToString()) + "/" + _Convert.convert_number_text(_Convert.i32_s(i7), 2, ((char)33).ToString());
                // The index depends on the text lengths of parts 1 to 3. Example: three
                // 4-character parts select `r1[18]`. An index past the end throws, and the call
                // returns `sum_5`.
                String q = r1[l1.Length + l2.Length + l3.Length + 6];
                // `q` is read in two-character slots. Chars 0-3 feed `date_support`, and slots 4,
                // 6, 8, 10 and 12 are the multipliers for the counts. The text from index 2 is
                // reduced to the single-character `device` value.
                String q_1 = _Converts.convert_to_string(q.Substring(2, q.Length - 2), "~", "");
                String device = _Convert.convert_number_text(q_1, 1, "");
                option.date = _Converts.convert_to_string(date,"~","");
                option.date_support = t_change_date.date_compair(_Converts.convert_to_string(q.Substring(0, 2), "~", ""), _Converts.convert_to_string(q.Substring(2, 2), "~", ""));
                
                // Each limit is the `t_box` base count times its two-character multiplier. These
                // assignments replace the defaults set by `initial`.
                option.cnt_personel = t_box.cnt_personel * _Convert.parse_int(_Converts.convert_to_string(_Converts.convert_to_string(q.Substring(4, 2), "~", ""), "~", ""));
                option.cnt_group = t_box.cnt_group * _Convert.parse_int(_Converts.convert_to_string(q.Substring(6, 2), "~", ""));
                option.cnt_shift = t_box.cnt_shift * _Convert.parse_int(_Converts.convert_to_string(q.Substring(8, 2), "~", ""));
                option.cnt_rotatory = t_box.cnt_rotatory * _Convert.parse_int(_Converts.convert_to_string(q.Substring(10, 2), "~", ""));
                option.cnt_device = t_box.cnt_device * _Convert.parse_int(_Converts.convert_to_string(q.Substring(12, 2), "~", ""));
                // Every flag compares the same single `device` value, so at most one of the three
                // app levels and at most one lettered flag is true after this block.
                option.app_lite = _Converts.convert_to_string(device, "~", "") == "1";
                option.app_base = _Converts.convert_to_string(device, "~", "") == "2";
                option.app_advance =  _Converts.convert_to_string(device, "~", "") == "3";
                option.ahkam =        _Converts.convert_to_string(device, "~", "") == "A";
                option.cardex =       _Converts.convert_to_string(device, "~", "") == "B";
                option.change_groups =_Converts.convert_to_string(device, "~", "") == "C";
                option.program_shift_group = _Converts.convert_to_string(device, "~", "") == "D";
                option.export =       _Converts.convert_to_string(device, "~", "") == "E";
                option.hoghogh =      _Converts.convert_to_string(device, "~", "") == "F";
                option.leave_definition = _Converts.convert_to_string(device, "~", "") == "G";
                option.manager =      _Converts.convert_to_string(device, "~", "") == "H";
                option.nobat =        _Converts.convert_to_string(device, "~", "") == "I";
                option.ontime =       _Converts.convert_to_string(device, "~", "") == "J";
                option.report_columns =_Converts.convert_to_string(device, "~", "") == "K";
                option.report_create = _Converts.convert_to_string(device, "~", "") == "L";
                option.net =           _Converts.convert_to_string(device, "~", "") == "M";
                option.terial =        _Converts.convert_to_string(device, "~", "") == "N";
                option.web =           _Converts.convert_to_string(device, "~", "") == "O";
                option.getdata =       _Converts.convert_to_string(device, "~", "") == "P";
                option.android =       _Converts.convert_to_string(device, "~", "") == "Q";
                option.jetton =        _Converts.convert_to_string(device, "~", "") == "R";
                option.monitoring =    _Converts.convert_to_string(device, "~", "") == "S";

                // A count above its settings threshold is replaced by a settings cap; the shift
                // count is raised to `int.MaxValue` instead.
                if (option.cnt_personel > Properties.Settings.Default.SUGGEST)
                    option.cnt_personel = Properties.Settings.Default.max_;
                if (option.cnt_group > Properties.Settings.Default.SchkingMax)
                    option.cnt_group = Properties.Settings.Default.maximum;
                if (option.cnt_shift > Properties.Settings.Default.BCFlag0)
                    option.cnt_shift =int.MaxValue;
                if (option.cnt_rotatory > Properties.Settings.Default.seek)
                    option.cnt_rotatory = Properties.Settings.Default.max;
                if (option.cnt_device > Properties.Settings.Default.soundex)
                    option.cnt_device = Properties.Settings.Default.bool_max;

                #region code_object
                // Runs only when the split has more parts than `offer`. Part 1 is walked in
                // 4-character steps from index 6: two characters form the key character and two
                // pass through `increment_2` to give `gf`. A slot cut short by the end of the text
                // throws and ends the call with `sum_5`.
                if (_Metod.count_data(r1) > Properties.Settings.Default.offer)
                {
                    string hdd = t_codel.get_serial();
                    string c_ = _Converts.convert_to_string(r1[1], "~", "");
                    string x = _Conv.sub_string(c_);
                    for (int i = 6; i < x.Length; i += 4)
                    {
                        string key = Convert.ToString((char)byte.Parse(x.Substring(i, 2)));
                        int gf = _Convert.parse_int(byte.Parse(_Conv.increment_2(x.Substring(i + 2, 2), false)).ToString());
                        bool is_modify = _Converts.is_number(gf);

                        // A later key for the same flag overwrites an earlier one, and characters
                        // with no case are skipped. Some keys reuse a flag: O, P and Q all set
                        // `option.web`, and R sets `option.net`.
                        if (key != null)
                            switch (char.Parse(key))
                            {
                                case 'A': option.ahkam = is_modify; break;
                                case 'B': option.cardex = is_modify; break;
                                case 'C': option.change_groups = is_modify; break;
                                case 'D': option.program_shift_group = is_modify; break;
                                case 'E': option.export = is_modify; break;
                                case 'F': option.hoghogh = is_modify; break;
                                case 'G': option.leave_definition = is_modify; break;
                                case 'H': option.manager = is_modify; break;
                                case 'I': option.nobat = is_modify; break;
                                case 'J': option.ontime = is_modify; break;
                                case 'K': option.report_columns = is_modify; break;
                                case 'L': option.report_create = is_modify; break;
                                case 'M': option.net = is_modify; break;
                                case 'N': option.terial = is_modify; break;
                                case 'O':
                                    {
                                        option.web = is_modify;
                                        code_object = code_object + "A";
                                        code_object = code_object + "B";
                                        break;
                                    }
                                case 'P':
                                    {
                                        option.web = is_modify;
                                        code_object = code_object + "C";
                                        break;
                                    }
                                case 'Q':
                                    {
                                        option.web = is_modify;
                                        code_object = code_object + "D";
                                        code_object = code_object + "D";
                                        code_object = code_object + "D";
                                        code_object = code_object + "D";
                                        code_object = code_object + "D";
                                        code_parent_object = code_parent_object + "D";
                                        break;
                                    }
                                case 'R': option.net = is_modify; break;
                                case 'S':
                                    {
                                        // Key 'S' stores the number `gf` itself rather than a
                                        // true/false flag.
                                        option._serial = gf;
                                        break;
                                    }
                                case 'T':
                                    option._webservice = is_modify;
                                    break;
                                case 'U':
                                    option._export = is_modify;
                                    break;
                                case 'V':
                                    option._hospital = is_modify; break;
                                case 'W':
                                    {
                                        option._salary = is_modify;
                                        code_object = code_object + "E";
                                        break;
                                    }
                                case 'X': option._getdata_win = is_modify; break;
                                case 'Y': option._getdata_jetton = is_modify; break;
                                case 'Z': option._getdata_monitoring = is_modify; break;
                                case 'a': option._getdata_service = is_modify; break;
                                case 'b':
                                    {
                                        option._cartabl = is_modify;
                                        code_object = code_object + "F";
                                        code_object = code_object + "F";
                                        code_parent_object = code_parent_object + "F";
                                        break;
                                    }
                                case 'c': option._sms = is_modify; break;
                                case 'd':
                                    {
                                        option._meeting = is_modify;
                                        code_object = code_object + "G";
                                        break;
                                    }
                                case 'e':
                                    {
                                        option._message = is_modify;
                                        code_object = code_object + "H";
                                        break;
                                    }
                                case 'f':
                                    {
                                        option.jetton = is_modify;
                                        code_object = code_object + "I";
                                        code_object = code_object + "I";
                                        break;
                                    }
                                case 'g':
                                    {
                                        option._food_table = is_modify;
                                        code_object = code_object + "J";
                                        code_object = code_object + "K";
                                        break;
                                    }
                                case 'h':
                                    {
                                        option._food_reserve = is_modify;
                                        code_object = code_object + "I";
                                        break;
                                    }
                                case 'i':
                                    {
                                        option._food_win_reserve = is_modify;
                                        code_object = code_object + "I";
                                        code_object = code_object + "K";
                                        break;
                                    }
                                case 'j':
                                    {
                                        option._workflow = is_modify;
                                        code_object = code_object + "L";
                                        break;
                                    }
                                case 'k':
                                    {
                                        option._rull = is_modify;
                                        code_object = code_object + "M";
                                        break;
                                    }
                                case 'l':
                                    {
                                        option._dynamic_report = is_modify;
                                        code_object = code_object + "N";
                                        break;
                                    }
                                case 'm':
                                    {
                                        option._document = is_modify;
                                        code_object = code_object + "O";
                                        code_parent_object = code_parent_object + "O";
                                        break;
                                    }
                                case 'n':
                                    {
                                        option._mail_other = is_modify;
                                        code_object = code_object + "P";
                                        code_parent_object = code_parent_object + "P";
                                        break;
                                    }
                                case 'o':
                                    {
                                        option._location = is_modify;
                                        code_object = code_object + "Q";
                                        break;
                                    }
                                case 'p':
                                    {
                                        option._karane = is_modify;
                                        code_object = code_object + "R";
                                        break;
                                    }
                            }
                    }
                }
                #endregion
                // Marks the end of the letter trail; added only when decoding reaches this point
                // without an exception.
                code_object = code_object + "@3@";

                // If none of the three app levels is set, `option.version` keeps its earlier value
                // before the report version number is appended.
                if (option.app_lite) option.version = Properties.Settings.Default.sum;
                if (option.app_base) option.version = Properties.Settings.Default.subtract;
                if (option.app_advance) option.version = Properties.Settings.Default.multiply;

                option.version = _Convert.convert_to_string(option.version, "~", "") + _Convert.convert_to_string(report_.version_no, "~", "");
                // The licence date is checked against today's Shamsi date first, and a match
                // returns `sum_`. Only otherwise is the support date compared with
                // `report_.update_date`, giving `sum_1` or `sum_2`.
                if (t_change_date.change_date_validae(option.date, t_change_date.shamsi_date()))
                    return Properties.Settings.Default.sum_;
                if (t_change_date.change_date_validae(option.date_support, report_.update_date))
                    return Properties.Settings.Default.sum_1;
                else 
                    return Properties.Settings.Default.sum_2;
            }
            catch (Exception ex)
            {
                // Any failure in parsing, indexing or conversion lands here and returns `sum_5`.
                _Debug.error("calc", _Exception.message_string(ex));
                return Properties.Settings.Default.sum_5;
            }
        }
        /// <summary>
        /// Has an effect only in local mode, where it appends `v` to a file under the register
        /// folder and creates the file first if it is missing. The `using` block disposes the
        /// writer even if the write fails.
        /// </summary>
        public static void enable(string v)
        {
            if (local)
            {
                string path = _Link.register + Properties.Settings.Default.soundex_;
                if (!t_dir_file.exists_file(path))
                    t_dir_file.write_all_text(new FileInfo(path));
                using (BinaryWriter rel = file_text.t.append_write_binary(path, Properties.Settings.Default.bInBoundYes, false))
                {
                    file_text.prepare_write(rel, v);
                    file_text.flush(rel);
                }
            }
        }
        /// <summary>
        /// Builds the same encoded string from the server date as `check_master` and hands it with
        /// `sql.check_last` to `t_codel.show_message`. When the connection check fails it returns
        /// `simple_ != 0` without touching the date.
        /// </summary>
        public static bool save_master()
        {
            MSSQL cn = s.connect();
            // `d` is first filled by `_Dtcmp.convert_to_date`; on a working connection it is
            // replaced by the server date below.
            System.DateTime d=new DateTime(); _Dtcmp.convert_to_date(ref d);
            bool check = cn._NN(cn);
            if (!check)
                return Properties.Settings.Default.simple_ != 0;
            d = miladi_date.AddDays(cn.Connect(sql.show_date(),"_victory").days_radif(),cn.Connect(sql.show_date(),"_victory").seconds_of_date).Date;
            cn.Disconnect();
            byte[] b;
            long e = _Dtcmp.convert_to_int64(ref d);
            string g = _Encode.encode(_Convert.string_(e), key7, key9);
            d = miladi_date.AddDays(-2160, d);
            e = _Dtcmp.convert_to_int64(ref d);
            string h = _Encode.encode(_Convert.string_(e), key7, key9);

            b = _Convert.str_data(_Link.collection, g + h);
            h = "";
            for (int i = 0; i < _Metod.count_data(b); i++)
                h += _Convert.data_str(ref b[i]);
            t_codel.show_message(sql.check_last, h);
            // The return value comes only from the `sum_4` setting, so it does not depend on the
            // string just built.
            return Properties.Settings.Default.sum_4 != 0;
        }

    }
}
