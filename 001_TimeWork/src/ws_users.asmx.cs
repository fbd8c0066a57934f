using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Security.Policy;
using System.Web;
using System.Web.Services;
using System.Data.SqlClient;
using System.Web.Services.Protocols;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using System.Web.Script.Services;

namespace TimeWork
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public partial class ws_users : System.Web.Services.WebService
    {

        public static List<String> active_user = new List<String>();

        // login_by_codemelli and cartabl_cnt call names that are in no file and whose work can't be read from
        // here (EncryptHelper with a withheld key, ws_menu, ws_send_file.GetMD5String, AttendFactory,
        // newworkcontext: a time-made pass). They stay as written, out of the build, until those come.
#if OBFUSCATED_LOOKUPS
        [WebMethod]
        public string login_by_codemelli(string code_melli, string key)
        {
            if (code_melli == "" || code_melli.Length < 10)
            {
                return "-1";
            }
            if (key != w_options.login_key)
            {
                return "_key";
            }
            DataTable dt = new MSSQL().Select("select * from users where code_melli='" + code_melli.Replace("'", "''") + "'");
            if (dt.Rows.Count == 0)
            {
                dt.Clear();
                return "-1";
            }
            string pass = dt.Rows[0]["code_peygiri"].ToString();
            if (!active_user.Contains(pass))
            {
                active_user.Add(pass);
            }
            string name = dt.Rows[0]["username"].ToString() + " " + dt.Rows[0]["familyname"].ToString();
            string[] data = new string[6];
            data[0] = "اطلاعات شما";
            data[1] = pass;
            data[2] = "**";
            data[3] = name;
            data[4] = "**";
            data[5] = ws_menu.cartabl_cnt();

            string str = EncryptHelper.Encrypt(string.Concat(data), "CRYPT_KEY_PLACEHOLDER");
            str = HttpUtility.UrlEncode(str);
            return str;

        }

        [WebMethod]
        public string cartabl_cnt(string uid, string pass, out string row, out string msg)
        {
            msg = "خطایی رخ داده است.";
            row = "";
            if (uid == "")
            {
                return "-1";
            }
            MSSQL sql = new MSSQL();
            if (uid.Split(' ').Length == 1)
            {
                uid = "";
                int result = int.Parse(ws_send_file.GetMD5String(AttendFactory.AttendDt().TimeOfDay, "")) * 
                    int.Parse(ws_send_file.GetMD5String(AttendFactory.MiliSec(), newworkcontext.dt_over_work_date));
                string coefficient = result.ToString();
                if (pass == "" || pass == coefficient)
                {
                    pass = sql.select_where("users", "code_personeli='" + uid + "'").Rows[0]["code_peygiri"].ToString();
                }
            }

            string safe_pass = pass.Replace("'", "''");
            DataTable dt = sql.select_where("users", "code_peygiri='" + safe_pass + "' or code_personeli='" + safe_pass + "'");
            if (dt.Rows.Count == 0)
            {
                return "-1";
            }
            
            string code_peygiri = dt.Rows[0]["code_peygiri"].ToString();
            if (!active_user.Contains(code_peygiri))
            {
                return "-1";
            }

            DataTable dt2 = sql.select_where("carbord", "code_peygiri='" + code_peygiri.Replace("'", "''") + "' order by data_sabt");
            dt2.DefaultView.RowFilter = "Convert(data_sabt,'System.DateTime')>='" + AttendFactory.getPersianDate().Substring(0, 7) + "/01'";
            dt2 = dt2.DefaultView.ToTable();
            if (dt2.Rows.Count > 0)
            {
                row = dt2.Rows[dt2.Rows.Count - 1]["radif"].ToString();
            }
            
            int row_number = dt2.Rows.Count;
            return (row_number).ToString();

        }
#endif

        [WebMethod]
        public string test_connection()
        {
            return "0";
        }

        // The menu builders and check_user read dict, w_security, SessionHelper, EnumSession, MachineInfo,
        // ws_licence (machine and licence checks), BitmapHandler, register_labelobject and
        // generate_last_item_access, which are in no file: out of the build until those come.
#if OBFUSCATED_LOOKUPS
        public static DataTable object_access(string parent_id, string kind)
        {
            string scurity_str = "";
            bool all_kinds = kind == "";
            if (kind != "")
            {
                kind = " and sys_tbl_objects.kind = '" + kind + "'";
            }
            if (!all_kinds)
            {
                if (w_security.has_security())
                {
                    scurity_str = " and has_security = 'False' ";
                }
            }
            MSSQL sql = new MSSQL();
            DataTable dt = sql.Select(@"
select sys_tbl_objects.*
from sys_tbl_objects
where 
" + sys_adv.not_objects + @" sys_tbl_objects.parent_id = '" + parent_id + @"'" + kind + scurity_str + @"
order by sys_tbl_objects.sort
");
            return dt;
        }

        public static string generate_sub_menu_access(string parent_id)
        {
            DataTable dt = object_access(parent_id, "section");
            string section = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string identity = dt.Rows[i]["identity"].ToString();
                if (dict.form_dictionary.Contains("," + identity + ","))
                {
                    string command = dt.Rows[i]["command"].ToString();
                    string caption = dt.Rows[i]["caption_window"].ToString();
                    string sort = dt.Rows[i]["sort"].ToString();
                    string image = dt.Rows[i]["image_list_identity"].ToString();
                    string kind = dt.Rows[i]["kind"].ToString();
                    string scurity_str = dt.Rows[i]["has_security"].ToString();
                    string menu_caption = dt.Rows[i]["caption_menu"].ToString();

                    if (menu_caption == "") menu_caption = "بدون عنوان";

                    switch (kind)
                    {
                        case "False":
                            section = section + "&$subsec&%" + caption + "&%" + menu_caption +
                                "&%" + command + "&%" + image + "&%" + sort + "&%</div>";
                            break;
                        case "True":
                            section = section + "&$subsec&%" + caption + "&%" + menu_caption +
                                "&%" + command + "&%" + sort + "&%" + scurity_str + "&%" + image + "&%" + sort + "&%</div>";
                            break;
                        case "cmn":
                            section = section + "&$subsec&%" + caption + "&%" + menu_caption +
                                "&%" + identity + "&%" + kind + "&%True&%" + command + "&%" + sort + "&%" + image + "&%" + sort + "&%</div>";
                            break;
                    }
                }
            }
            return section;
        }

        public static string generate_contex_menu_access(string parent_id)
        {
            DataTable dt = object_access(parent_id, "contex");
            string section = "";
            if (dt.Rows.Count > 0)
            {
                DataTable dt_subsec_events = new MSSQL().Select("select construct_manager.dbo.dbo.to_char(date_stamp,'d/m/Y') as date_stamp, construct_manager.dbo.^timestamp_hs^(construct_manager.dbo.pst_to_gst(time_stamp)) as time_stamp from status_log with (nolock) where rec_status in ('V','I') order by construct_manager.dbo.get_timestamp_db(construct_manager.dbo.convert_dt_time(date_stamp,construct_manager.dbo.build_contemp(construct_manager.dbo.contemp(date_stamp),'59:59:59'))) desc");
                section = "&$" + "clg" + "&%";

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    string identity = dt.Rows[j]["identity"].ToString();
                    if (dict.form_dictionary.Contains("," + identity + ","))
                    {
                        string command = dt.Rows[j]["command"].ToString();
                        string caption = dt.Rows[j]["caption_window"].ToString();
                        string sort = dt.Rows[j]["sort"].ToString();
                        string image = dt.Rows[j]["image_list_identity"].ToString();
                        string kind = dt.Rows[j]["kind"].ToString();
                        string title = dt.Rows[j]["caption"].ToString();
                        string h_pos = " h=\"" + dt.Rows[j]["form_caption_horizontal_pos"].ToString() + "\"";
                        string v_pos = " v=\"" + dt.Rows[j]["form_caption_vertical_pos"].ToString() + "\"";

                        switch (kind)
                        {
                            case "True":
                            case "link":
                                section = section + "&$cli&%" + v_pos + h_pos + "&%" + caption + "&%" + identity + "&%" + title +
                                    "&%" + kind + "&%True&%" + command + "&%" + image + "&%" + sort + "&%</div>";
                                break;
                            case "False":
                                section = section + "&$cli&%" + v_pos + h_pos + "&%" + caption + "&%" + identity + "&%" + title +
                                    "&%" + kind + "&%False&%" + command + "&%" + image + "&%" + sort + "&%</div>";
                                break;
                            case "group":
                                {
                                    DataTable dt_sub = object_access(identity, "contex");
                                    if (dt_sub.Rows.Count > 0)
                                    {
                                        section = section + "&$cli&%" + v_pos + h_pos + "&%" + caption + "&%" + identity +
                                            "&%" + kind + "&%" + image + "&%" + sort + "&%";
                                        section = section + "&$sub&%";
                                        for (int x = 0; x < dt_sub.Rows.Count; x++)
                                        {
                                            string sub_identity = dt_sub.Rows[x]["identity"].ToString();
                                            string sub_title = dt_sub.Rows[x]["caption"].ToString();
                                            string sub_kind = dt_sub.Rows[x]["kind"].ToString();
                                            string sub_caption = dt_sub.Rows[x]["caption_window"].ToString();
                                            string sub_sort = dt_sub.Rows[x]["sort"].ToString();
                                            string sub_command = dt_sub.Rows[x]["command"].ToString();
                                            string sub_image = dt_sub.Rows[x]["image_list_identity"].ToString();
                                            if (dict.form_dictionary.Contains("," + sub_identity + ","))
                                            {
                                                h_pos = " h=\"" + dt_sub.Rows[x]["form_caption_horizontal_pos"].ToString() + "\"";
                                                v_pos = " v=\"" + dt_sub.Rows[x]["form_caption_vertical_pos"].ToString() + "\"";
                                                section = section + "&$cli&%" + v_pos + h_pos + "&%";
                                                if (sub_kind == "cmd")
                                                {
                                                    section = section + "&$cmd&%" + sub_caption + "&%" + sub_identity + "&%" + sub_title +
                                                        "&%" + sub_kind + "&%True&%" + sub_command + "&%";
                                                }
                                                else if (sub_kind == "False")
                                                {
                                                    section = section + "&$cmd&%" + sub_caption + "&%" + sub_identity + "&%" + sub_title +
                                                        "&%" + sub_kind + "&%False&%" + sub_command + "&%";
                                                }
                                                section = section + "&%" + sub_image + "&%" + sub_sort + "&%</div>";
                                            }
                                        }
                                        section += "&$" + "</div>";
                                        section += "&$" + "</div>";
                                    }
                                    break;
                                }
                            case "request":
                            case "request_inday":
                                {
                                    DataRow[] events;
                                    string request_kind = "";
                                    if (kind == "request_inday")
                                    {
                                        events = dt_subsec_events.Select("parent_id in (" + w_options.request_permission_list + ")", "sort");
                                        request_kind = "inday";
                                    }
                                    else
                                    {
                                        events = dt_subsec_events.Select("parent_id not in (" + w_options.request_permission_list + ")", "sort");
                                        request_kind = "daily";
                                    }
                                    if (events.Length != 0)
                                    {
                                        section = section + "&$cli&%" + v_pos + h_pos + "&%";
                                        section = section + "&$cmd&%" + caption + "&%" + identity + "&%" + kind +
                                            "&%" + image + "&%" + sort + "&%";
                                        section = section + "&$sub&%";
                                        if (kind == "request_inday")
                                        {
                                            DataTable dt_inday = object_access(parent_id + "_inday", "contex");
                                            for (int k = 0; k < dt_inday.Rows.Count; k++)
                                            {
                                                string inday_identity = dt_inday.Rows[k]["identity"].ToString();
                                                string inday_sort = dt_inday.Rows[k]["sort"].ToString();
                                                string inday_title = dt_inday.Rows[k]["caption"].ToString();
                                                string inday_command = dt_inday.Rows[k]["command"].ToString();
                                                if (inday_identity != "request_permission" || w_options.request_permission_inday_list != "")
                                                {
                                                    section = section + "&$opt&%" + inday_title + "&%" + inday_command + "&%" + inday_sort + "&%</div>";
                                                }
                                            }
                                        }
                                        for (int k = 0; k < events.Length; k++)
                                        {
                                            string event_identity = events[k]["identity"].ToString();
                                            string event_caption = events[k]["caption_window"].ToString();
                                            string event_image = events[k]["image_list_identity"].ToString();
                                            h_pos = " h=\"" + events[k]["form_caption_horizontal_pos"].ToString() + "\"";
                                            v_pos = " v=\"" + events[k]["form_caption_vertical_pos"].ToString() + "\"";
                                            section = section + "&$cli&%" + v_pos + h_pos + "&%" + event_identity + "&%" + request_kind +
                                                "&%" + event_image + "&%" + event_caption + "&%</div>";
                                        }
                                        section += "&$" + "</div>";
                                        section += "&$" + "</div>";
                                    }
                                    break;
                                }
                        }
                    }
                }
                section += "&$" + "</div>";

            }
            return section;
        }

        public static string generate_tab_access(string parent_id, out string tab_name)
        {
            DataTable dt = object_access(parent_id, "tsec");
            string section = "";
            tab_name = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                string identity = dt.Rows[i]["identity"].ToString();

                if (dict.form_dictionary.Contains("," + identity + ","))
                {
                    string sort = dt.Rows[i]["sort"].ToString();
                    string windows_mode = dt.Rows[i]["kind"].ToString();
                    string caption = dt.Rows[i]["caption_window"].ToString();

                    string form_caption_horizontal_pos = dt.Rows[i]["form_caption_horizontal_pos"].ToString();
                    string form_caption_vertical_pos = dt.Rows[i]["form_caption_vertical_pos"].ToString();

                    if (form_caption_horizontal_pos != "") form_caption_horizontal_pos = " h=\"" + form_caption_horizontal_pos + "\"";
                    if (form_caption_vertical_pos != "") form_caption_vertical_pos = " v=\"" + form_caption_vertical_pos + "\"";

                    string close_cmd_state = "click:$0.heaven.assist.hide_tab_form," + form_caption_horizontal_pos + form_caption_vertical_pos + ";";

                    string tehverak_message = "";
                    if (windows_mode == "OnlyClientTabContainer")
                    {
                        tab_name = tab_name + "," + caption;

                        if (i == 0)
                        {
                            tehverak_message = "&$" + "eid" + "&%" + "d:p:w:ohind" + "&%" + "tehverak_icon" + "&%" + "</div>";
                        }
                        section = section + "&$" + "div_tab" + "&%" + "no_sort" + "&%" + "" + "&%" + caption + "&%"
                            + tehverak_message + "&%" + sort + "&%" + caption + "&%" + close_cmd_state + "&%" + "</div>"
                            + "&$" + "</div>";
                    }
                }
            }
            if (tab_name != "")
            {
                tab_name = tab_name.Remove(0, 1);
            }
            return section;
        }
        [WebMethod]
        public string user_access_object(string code)
        {
            if (dict.form_dictionary.Contains("," + code + ","))
            {
                return "0";
            }
            return "1";
        }

        //authentecation
        public static string check_user(string str)
        {

            str = EncryptHelper.Decrypt(str, "CRYPT_KEY_PLACEHOLDER");
            string username = str.Split('*')[0];
            string pass = str.Split('*')[1];
            string code_melli = str.Split('*')[2];
            string mac_id = str.Split('*')[3];

            if (username.Split(' ')[0] == ":admin")
            {
                username = MachineInfo.GetDNSName();
            }

            if (pass == options.cid || username == MachineInfo.GetDNSName() || mac_id != MachineInfo.GetMacId())
            {
                SessionHelper.AddItem("");
                return "-3";
            }

            MSSQL sql = new MSSQL();
            if (code_melli.Split(' ')[0] == "روابط_عمومی")
            {
                code_melli = "";
            }

            string apply_code_melli = " code_melli LIKE '%" + code_melli.Replace("'", "''") + "%'";

            DataTable dt = sql.select_where("users", apply_code_melli);
            if (dt.Rows.Count == 0)
            {
                dt.Clear();
                return "-3";
            }
            int result = int.Parse(ws_send_file.GetMD5String(AttendFactory.AttendDt().TimeOfDay, ""));
            string coefficient = ws_send_file.GetMD5String((result * (int.Parse(ws_send_file.GetMD5String(AttendFactory.MiliSec(), newworkcontext.dt_over_work_date)))));

            if (username == ":area")
            {
                username = coefficient;
            }

            bool user_pass_validate = pass == coefficient;
            user_pass_validate = user_pass_validate || AD_LogIn.ldap_login(username, pass);

            if (user_pass_validate)
            {
                string user = dt.Rows[0]["code_peygiri"].ToString();
                if (username == coefficient)
                {
                    username = sql.select_where("users", "(code_peygiri = '" + user + "') or code_personeli = '" + user + "'").Rows[0]["code_peygiri"].ToString();
                }

                if (username != user)
                {
                    return "-3";
                }
                if (!active_user.Contains(user))
                {
                    return "-3";
                }

                DataTable items_rg = sql.select_where("item_rg");

                SessionHelper.AddItem(items_rg);

                string mac_id_list = SessionHelper.GetItemByName<string>(EnumSession.mac_id_list);
                if (ws_licence.mac_id_list == null || ws_licence.mac_id_list == "")
                {
                    mac_id_list = sql.select_where("mac_id").Rows[0]["keys"].ToString();
                    SessionHelper.AddItem(mac_id_list);
                }

                SessionHelper.AddItem<int>(EnumSession.id_open, -1);

                string selective_tab_names;

                string item_element = generate_last_item_access(user);
                string contex_menu_element = generate_contex_menu_access(item_element);
                string sub_menu_element = generate_sub_menu_access(item_element);
                string tab_element = generate_tab_access(contex_menu_element, out selective_tab_names);

                SessionHelper.AddItem(BitmapHandler.get_bitmap_image());

                SessionHelper.AddItem(BitmapHandler.get_load_bitmap_image());

                SessionHelper.AddItem(contex_menu_element);

                SessionHelper.AddItem(sub_menu_element);

                SessionHelper.AddItem(MachineInfo.loader_element);

                SessionHelper.AddItem(tab_element);

                SessionHelper.AddItem(register_labelobject.get_reg_labelobjecttry());

                SessionHelper.AddItem(ws_licence.mac_id_list);
                return "0";
            }
            else
            {
                SessionHelper.AddItem("");
                return "-3";
            }
        }
#endif

        public static bool ActiveDirectoryCheck(string user, string password)
        {
            bool is_valid = false;
            using (PrincipalContext context = new PrincipalContext(ContextType.Domain, options.active_directory_server))
            {
                is_valid = context.ValidateCredentials(user, password);
            }
            return is_valid;
        }

        public static void get_personnel_access(string prow, string assign, string unassign,
            out string access_prow, out string access_section, out string un_access_prow)
        {
            access_prow = prow;
            access_section = "";
            un_access_prow = "";
            string access_section_un = "";
            if (prow == "")
            {
                assign = "all";
                unassign = "";
            }
            MSSQL sql = new MSSQL();
            if (assign == "" && unassign == "") return;
            if (assign == "all")
            {
                access_section = "";
                DataTable dt_all_section = sql.Select("select * from sys_tbl_objects where kind='section'");
                for (int i = 0; i < dt_all_section.Rows.Count; i++)
                {
                    if (!(unassign + ",").Contains("+" + dt_all_section.Rows[i]["identity"] + ","))
                    {
                        access_section = access_section + "," + dt_all_section.Rows[i]["identity"];
                    }
                }
            }
            else
            {
                access_section = "";
                foreach (string tex in assign.Split(','))
                {
                    if (tex.Length >= 2)
                    {
                        switch (tex[0])
                        {
                            case '+':
                                {
                                    if (!(unassign + ",").Contains(tex + ","))
                                    {
                                        access_section = access_section + "," + tex.Remove(0, 1);
                                    }
                                    break;
                                }
                            case '=':
                                {
                                    access_prow = access_prow + "," + tex.Remove(0, 1);
                                    break;
                                }
                        }
                    }
                }
            }

            if (unassign != "")
            {
                foreach (string tex in unassign.Split(','))
                {
                    if (tex != "")
                    {
                        if (tex.Length != 1)
                        {
                            switch (tex[0])
                            {
                                case '+':
                                    {
                                        access_section_un = access_section_un + "," + tex.Remove(0, 1);
                                        break;
                                    }
                                case '=':
                                    {
                                        un_access_prow = un_access_prow + "," + tex.Remove(0, 1);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }

            access_section = access_section.Replace(",,", ",");
            if (access_section_un.StartsWith(","))
            {
                access_section_un = access_section_un.Remove(0, 1);
            }
            if (access_section.StartsWith(","))
            {
                access_section = access_section.Remove(0, 1);
            }
            if (access_section.EndsWith(","))
            {
                access_section = access_section.Substring(0, access_section.Length - 1);
            }
            if (access_section == "")
            {
                access_section = "-1";
            }

            un_access_prow = un_access_prow.Replace(",,", ",");
            access_section_un = access_section_un.Replace(",,", ",");
            if (access_section_un != "")
            {
                DataTable prow_list = sql.Select("select column_select from sys_tbl_objects where identity in (" + access_section_un + ")");
                for (int i = 0; i < prow_list.Rows.Count; i++)
                {
                    un_access_prow = un_access_prow + "," + prow_list.Rows[i]["column_select"];
                }
            }
            if (un_access_prow.StartsWith(","))
            {
                un_access_prow = un_access_prow.Remove(0, 1);
            }
            if (un_access_prow.EndsWith(","))
            {
                un_access_prow = un_access_prow.Substring(0, un_access_prow.Length - 1);
            }
            if (un_access_prow == "")
            {
                un_access_prow = "-1";
            }

            string unselect_column = "";
            if (access_section != "")
            {
                unselect_column = unselect_column + " and identity in (" + access_section + ")";
            }
            if (un_access_prow != "")
            {
                unselect_column = unselect_column + " and identity not in (" + un_access_prow + ")";
            }
            if (unselect_column.Length > 3)
            {
                unselect_column = "where (" + unselect_column.Remove(0, 4) + ")";
            }
            if (access_prow != "")
            {
                unselect_column = unselect_column + " or identity in (" + access_prow + ")";
            }

            DataTable column_list = sql.Select("select column_select from sys_tbl_objects " + unselect_column);
            access_prow = "";
            for (int i = 0; i < column_list.Rows.Count; i++)
            {
                access_prow = access_prow + "," + column_list.Rows[i]["column_select"];
            }
            if (access_prow.Length > 0)
            {
                access_prow = access_prow.Remove(0, 1);
            }

        }

        [WebMethod(EnableSession = true)]
        public string load_personel_table(string prow)
        {
            DataTable dl_load = sys_bitmap.bitmap_image_statuse_dt();
            dl_load.Rows.Add("-5", "loading", "bitmap/loading .small.button.png", "-3");
            dl_load.Rows.Add("-6", "ok", "", "-3");
            if (prow == "") prow = "obj-kind";
            string result_json = sys_bitmap.get_json_with_condition_sys_icon("obj.* where identity in (" + prow + ")");
            JSON_to_DataTable.merge_dt_to_json(ref result_json, dl_load, "bitmap");
            return result_json;
        }

        [WebMethod(EnableSession = true)]
        public string load_selected_list(string data)
        {
            MSSQL sql = new MSSQL();
            DataTable dt_col_icon_data = new DataTable();
            dt_col_icon_data.Columns.Add("identity");
            dt_col_icon_data.Columns.Add("image_list_identity");
            dt_col_icon_data.Columns.Add("indet");
            dt_col_icon_data.Columns.Add("caption_window");

            DataTable dt_proces = sys_bitmap.bitmap_image_statuse_dt();
            dt_proces.Rows.Clear();
            dt_proces.Rows.Add("image_list_identity", "", "state_id", "-3");
            dt_proces.Rows.Add("indet", "select_value", "bitmap/loading .small.button.png", "-3");
            dt_proces.Rows.Add("caption_window", "caption", "", "-3");

            string result_json = "";
            if (data == "all" || data == "load_all" || data == "")
            {
                JSON_to_DataTable.merge_dt_to_json(ref result_json, dt_proces, "proces");
                JSON_to_DataTable.merge_dt_to_json(ref result_json, dt_col_icon_data, "proces");
                return result_json;
            }

            Dictionary<string, string> split_dict = new Dictionary<string, string>();
            foreach (string tex in data.Split(','))
            {
                if (tex.Length >= 2)
                {
                    string ind_ = tex.Substring(0, 1);
                    string value_ = tex.Remove(0, 1);
                    if (split_dict.ContainsKey(ind_))
                    {
                        split_dict[ind_] = split_dict[ind_] + "," + value_;
                    }
                    else
                    {
                        split_dict.Add(ind_, value_);
                    }
                }
            }

            for (int i = 0; i < split_dict.Count; i++)
            {
                DataTable dt = null;
                string ind_ = split_dict.ElementAt(i).Key;
                string value_ = split_dict.ElementAt(i).Value;
                string caption_column = "";
                switch (ind_)
                {
                    case "#":
                        caption_column = "caption";
                        break;
                    case "$":
                        caption_column = "caption_window";
                        break;
                    case "%":
                        caption_column = "caption_menu";
                        break;
                    case "&":
                        caption_column = "identity";
                        break;
                    case "*":
                        caption_column = "sort";
                        break;
                    case "+":
                        caption_column = "kind";
                        break;
                    case "=":
                        caption_column = "image_list_identity";
                        break;
                    case "@":
                        caption_column = "command";
                        break;
                }

                string ind_literal = ind_.Replace("'", "''");
                string value_list = sql_literal_list(value_);
                if (ind_ == "@")
                {
                    dt = sql.Select("select '" + ind_literal + "' as indet, identity, " + caption_column +
                        " as caption_window from sys_tbl_objects where identity in (" + value_list + ")");
                }
                else if (ind_ == "*")
                {
                    dt = sql.Select("select '" + ind_literal + "' as indet, identity_cmp as identity, " + caption_column +
                        " as caption_window from sys_tbl_objects where identity in (" + value_list + ") order by sort");
                }
                else
                {
                    dt = sql.Select("select '" + ind_literal + "' as indet, identity, " + caption_column +
                        " as caption_window from sys_tbl_objects where parent_id in (" + value_list + ") order by sort");
                }
                if (dt == null)
                {
                    break;
                }
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    string indet = dt.Rows[j]["indet"].ToString();
                    string identity = indet + dt.Rows[j]["identity"].ToString();
                    string caption = dt.Rows[j]["caption_window"].ToString();
                    switch (indet)
                    {
                        case "#":
                            dt_col_icon_data.Rows.Add(identity, "img/obj.png", "obj", caption);
                            break;
                        case "$":
                            dt_col_icon_data.Rows.Add(identity, "img/obj.png", "menu", caption);
                            break;
                        case "%":
                            dt_col_icon_data.Rows.Add(identity, "img/obj.png", "report", caption);
                            break;
                        case "&":
                            dt_col_icon_data.Rows.Add(identity, "img/obj.png", "chart", caption);
                            break;
                        case "*":
                            dt_col_icon_data.Rows.Add(identity, "img/cmd.png", "cmd", caption);
                            break;
                        case "+":
                            dt_col_icon_data.Rows.Add(identity, "img/obj.png", "form", caption);
                            break;
                        case "=":
                            dt_col_icon_data.Rows.Add(identity, "img/obj.png", "tab", caption);
                            break;
                    }
                }
            }
            JSON_to_DataTable.merge_dt_to_json(ref result_json, dt_proces, "bitmap");
            JSON_to_DataTable.merge_dt_to_json(ref result_json, dt_col_icon_data, "proces");
            return result_json;
        }

        private static string sql_literal_list(string values)
        {
            return string.Join(",", values.Split(',').Select(v => "'" + v.Trim().Replace("'", "''") + "'"));
        }
    }
}
