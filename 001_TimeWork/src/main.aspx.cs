/*
 * Static web methods serve the main page's client script: they run the login check, build the HTML
 * for the activity menu, the search list and the shortcut bar, and add or remove a user's
 * shortcuts. Each menu builder reads the activity table named by sys_adv.not_objects. It keeps
 * only rows whose ACT_row_id appears between semicolons in options.user_acts, and turns each leaf
 * into an anchor whose onclick calls set_page with a URL template chosen by act_type_cd. loading
 * gathers the welcome text, shortcuts, menu and settings into an array that the client reads by
 * slot index. InsertMyEntranceC normalizes one clock record and stores it first in tbl_history and
 * then in history.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork {
    public partial class main : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// FDate and FTime return the values held in options unchanged.
        /// </summary>
        public static string FDate {
            get { return options.FDate; }
        }

        public static string FTime {
            get { return options.FTime; }
        }

        public static void refresh() {
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] login_check(string str) {
            bool res = general.check_login();
            string[] info = new string[6];
            info[0] = "1";
            info[1] = "<strong>خطا</strong> ";
            info[2] = "0";
            // The input goes through clear_global first. If the result is empty, the user is
            // cleared with Global.set_user("") and the error preset is returned.
            str = Encrypt.Encrypt_Decrypt.clear_global(str);
            if (str == "") {
                Global.set_user("");
                return info;
            }
            // Slot 3 holds Global.user_login's answer. keep_access runs only when that answer is
            // "1", and it uses options.user_id as it stands after the login call.
            info[3] = Global.user_login(str);
            if (info[3] == "1") keep_access(options.user_id);
            info[4] = "1";
            info[5] = options.cid;

            // The log entry is written on both outcomes of user_login, so it does not mean the
            // login succeeded.
            log.create(options.user_id, log.log_kind.main, "", "Click User Satrt Session");
            return info;
        }

        /// <summary>
        /// Renders the children of parent_id as &lt;li&gt; items in ACT_order, recursing into
        /// branches. A row not in user_acts is skipped along with its whole subtree, because
        /// recursion passes only through rendered rows. Example: top-level row 5 with child 7 gives
        /// &lt;li&gt;&lt;a href="#"&gt;text&lt;/a&gt;&lt;ul&gt;&lt;li
        /// class="divider"&gt;&lt;/li&gt; followed by row 7's markup and &lt;/ul&gt;&lt;/li&gt;.
        /// </summary>
        private static string view_node(DataTable dt, DataTable dt_sh, string parent_id) {
            string res = "";
            string sc = options.user_id;
            // DataTable.Select filters the already loaded table in memory, and its sort argument
            // keeps siblings in ACT_order.
            foreach (DataRow row in dt.Select("[P_activity_id] = '" + parent_id + "'", "ACT_order ASC")) {
                string id = row["ACT_row_id"].ToString();
                // The semicolons make the match exact: id 5 matches ";5;" but not ";15;" or
                // ";51;".
                if (!options.user_acts.Contains(";" + id + ";")) {
                    continue;
                }

                string id1 = row["ACT_no"].ToString();
                string id2 = row["ACT_txt"].ToString();
                string id3 = row["PAGE_row_id"].ToString();
                string order = row["ACT_order"].ToString();

                // A row counts as a branch if any row names it as parent, even when none of those
                // children are permitted. In that case it renders an empty submenu.
                if (dt.Select("[P_activity_id] = '" + id + "'").Count() > 0) {
                    if (parent_id == "0") {
                        res += "<li>";
                        res += "<a href=\"#\">" + id2 + "</a>";
                        res += "<ul>";
                        res += "<li class=\"divider\"></li>";
                        res += view_node(dt, dt_sh, id);
                        res += "</ul>";
                        res += "</li>";
                    } else {
                        res += "<li class=\"sub\">";
                        res += "<a href=\"javascript:void(0)\">" + id2 + "</a>";
                        res += "<ul>";
                        res += view_node(dt, dt_sh, id);
                        res += "</ul>";
                        res += "</li>";
                    }
                } else {
                    // A top-level row with no children still renders as a heading with an empty
                    // <ul>, never as a link.
                    if (parent_id == "0") {
                        res += "<li>";
                        res += "<a href=\"javascript:void(0)\">" + id2 + "</a>";
                        res += "<ul>";
                        res += "</ul>";
                        res += "</li>";
                    } else {
                        string Suri = "<li> <a rel=\"nofollow\" href=\"#\" onclick=\"";
                        string rp = row["act_type_cd"].ToString();
                        // act_type_cd picks the target page and the set_page arguments. An
                        // unlisted code falls to default, which opens funix/<ACT_no> and passes
                        // the row id with the page query.
                        switch (rp) {
                            case "1440":
                                Suri += "set_page('../PrintViewer.aspx?type=open&id=0&ac=0&mac=0&state=0&code=" + id1 + "', '" + id2 + "')\"";
                                break;
                            case "299439":
                                Suri += "set_page('Cmd/Cmd-Single.aspx?page=" + id1 + "', '" + id2 + "','" + sc + "')\"";
                                break;
                            case "299440":
                                Suri += "set_page('Applet/Applet-Single.aspx?page=" + id1 + "', '" + id2 + "', '" + id + "', '" + id3 + "')\"";
                                break;
                            case "299587":
                                // Here the page parameter carries ACT_txt rather than ACT_no. The
                                // second argument carries the id followed by a key from
                                // conv.encode(id).
                                Suri += "set_page('Web_API/Web_API-Single.aspx?page=" + id2 + "', '" + id + "&key=" + conv.encode(id) + "', '" + id3 + "')\"";
                                break;
                            case "299766":
                                // Clearing Suri drops the row entirely, because the check below
                                // appends the closing markup only when Suri is not empty.
                                Suri = "";
                                break;
                            case "299852":
                                // Double quotes in ACT_order become single quotes so they cannot
                                // end the double-quoted onclick attribute.
                                Suri += "set_page('Hello/Hello-Single.aspx?page=" + id1 + "&order=" + order.Replace("\"", "'") + "')\"";
                                break;
                            default:
                                Suri += "set_page('funix/" + id1 + "', '" + id + "?page=" + id3 + "&type=open&ac=0&mac=0&state=0')\"";
                                break;
                        }

                        if (Suri != "") {
                            // Rows found in the user's shortcut table get the badge classes. Both
                            // forms keep the span id act_<id> so client script can find it.
                            if (dt_sh.Select("activity_id = '" + id + "'").Count() > 0) {  // badge
                                Suri += ">&nbsp;" + id2 + "</a><span id=\"act_" + id + "\" class=\"badge badge-bottom\"></span></li> ";
                            } else {
                                Suri += ">&nbsp;" + id2 + "</a><span id=\"act_" + id + "\"></span></li> ";
                            }
                        }
                        res += Suri;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Same walk and leaf markup as view_node, with two differences. Every branch, top-level or
        /// nested, starts its submenu with an add_shortcut item that passes ACT_txt. Nested
        /// branches get no "sub" class. loading uses this version in menu mode.
        /// </summary>
        private static string view_node_(DataTable dt, DataTable dt_sh, string parent_id) {
            string res = "";
            string sc = options.user_id;
            foreach (DataRow row in dt.Select("[P_activity_id] = '" + parent_id + "'", "ACT_order ASC")) {
                string id = row["ACT_row_id"].ToString();
                if (!options.user_acts.Contains(";" + id + ";")) {
                    continue;
                }

                string id1 = row["ACT_no"].ToString();
                string id2 = row["ACT_txt"].ToString();
                string id3 = row["PAGE_row_id"].ToString();
                string order = row["ACT_order"].ToString();

                if (dt.Select("[P_activity_id] = '" + id + "'").Count() > 0) {
                    if (parent_id == "0") {
                        res += "<li>";
                        res += "<a href=\"#\">" + id2 + "</a>";
                        res += "<ul>";
                        res += "<li onclick=\"add_shortcut('" + id2 + "')\"> <a rel=\"nofollow\" title=\"" + "اضافه کردن به میانبر" + "\" href=\"#\">اضافه کردن به میانبر</a> </li>";
                        res += view_node_(dt, dt_sh, id);
                        res += "</ul>";
                        res += "</li>";
                    } else {
                        res += "<li>";
                        res += "<a href=\"javascript:void(0)\">" + id2 + "</a>";
                        res += "<ul>";
                        res += "<li onclick=\"add_shortcut('" + id2 + "')\"> <a rel=\"nofollow\" title=\"" + "اضافه کردن به میانبر" + "\" href=\"#\">اضافه کردن به میانبر</a> </li>";
                        res += view_node_(dt, dt_sh, id);
                        res += "</ul>";
                        res += "</li>";
                    }
                } else {
                    if (parent_id == "0") {
                        res += "<li>";
                        res += "<a href=\"javascript:void(0)\">" + id2 + "</a>";
                        res += "<ul>";
                        res += "</ul>";
                        res += "</li>";
                    } else {
                        string Suri = "<li> <a rel=\"nofollow\" href=\"#\" onclick=\"";
                        string rp = row["act_type_cd"].ToString();
                        switch (rp) {
                            case "1440":
                                Suri += "set_page('../PrintViewer.aspx?type=open&id=0&ac=0&mac=0&state=0&code=" + id1 + "', '" + id2 + "')\"";
                                break;
                            case "299439":
                                Suri += "set_page('Cmd/Cmd-Single.aspx?page=" + id1 + "', '" + id2 + "','" + sc + "')\"";
                                break;
                            case "299440":
                                Suri += "set_page('Applet/Applet-Single.aspx?page=" + id1 + "', '" + id2 + "', '" + id + "', '" + id3 + "')\"";
                                break;
                            case "299587":
                                Suri += "set_page('Web_API/Web_API-Single.aspx?page=" + id2 + "', '" + id + "&key=" + conv.encode(id) + "', '" + id3 + "')\"";
                                break;
                            case "299766":
                                Suri = "";
                                break;
                            case "299852":
                                Suri += "set_page('Hello/Hello-Single.aspx?page=" + id1 + "&order=" + order.Replace("\"", "'") + "')\"";
                                break;
                            default:
                                Suri += "set_page('funix/" + id1 + "', '" + id + "?page=" + id3 + "&type=open&ac=0&mac=0&state=0')\"";
                                break;
                        }

                        if (Suri != "") {
                            if (dt_sh.Select("activity_id = '" + id + "'").Count() > 0) {  // badge
                                Suri += ">&nbsp;" + id2 + "</a><span id=\"act_" + id + "\" class=\"badge badge-bottom\"></span></li> ";
                            } else {
                                Suri += ">&nbsp;" + id2 + "</a><span id=\"act_" + id + "\"></span></li> ";
                            }
                        }
                        res += Suri;
                    }
                }
            }
            return res;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_page_info(string code) {
            string[] info = new string[10];
            if (code == "") {
                return info;
            }

            MSSQL sql = new MSSQL();

            // Single quotes in the code are doubled so the value stays inside the SQL string
            // literal.
            System.Data.DataTable dt = sql.Select("SELECT * FROM " + sys_adv.not_objects + " WHERE ACT_no = '" + (code ?? "").Replace("'", "''") + "'");
            // If no row matches the code, Rows[0] throws, so callers must send a code that exists.
            info[0] = dt.Rows[0]["ACT_no"].ToString();
            info[1] = dt.Rows[0]["ACT_txt"].ToString();
            info[2] = code;
            info[3] = dt.Rows[0]["PAGE_row_id"].ToString();
            return info;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading(string mode) {
            new TimeWork.dll_lib.User_Login();
            bool res = general.check_login();
            refresh();

            MSSQL sql = new MSSQL();
            string sc = options.user_id;
            // With no current user the method returns null instead of an array, and the client
            // must handle that.
            if (sc == "") {
                return null;
            }

            string[] info = new string[12];

            // This row is read again for reset_password outside the try below, so a user with no
            // visitor_info row makes that later read throw.
            System.Data.DataTable dt = sql.Select("select * from visitor_info() where user_id = " + sc);
            string ip = "";
            // Any failure while reading the address is swallowed, leaving ip empty, which then
            // shows the fixed fallback label.
            try {
                // A null ip in visitor_info falls back to the first row of F_visitor_info_all. A
                // non-null ip goes through read_db and is trimmed.
                if (dt.Rows[0]["ip"] == DBNull.Value) {
                    System.Data.DataTable dt__ = sql.Select("select * from dbo.F_visitor_info_all(null) where user_id = " + sc);
                    if (dt__.Rows.Count > 0) {
                        if (dt__.Rows[0]["ip"].ToString() != "") {
                            ip = dt__.Rows[0]["ip"].ToString();
                        }
                    }
                } else {
                    ip = Encrypt.Encrypt_Decrypt.read_db(dt.Rows[0]["ip"]).Trim();
                }
            } catch { }

            if (ip.Length == 0) {
                ip = "استفاده از پروکسی";
            } else {
                ip = "آیپی " + ip;
            }

            info[0] = "به نرم افزار تایم ورک خوش آمدید " + sc + " - " + options.user_name + " - " + options.org_name + " - " + ip + " - " + options.name_org + " ";
            // An empty argument makes get_shortcut match every shortcut of the user.
            info[1] = get_shortcut("");

            System.Data.DataTable dt_act = sql.Select("SELECT * FROM " + sys_adv.not_objects + " ORDER BY ACT_order");
            System.Data.DataTable dt_sh = sql.Select("SELECT activity_id, act_shortcut_txt FROM act_shortcut WHERE user_id = '" + options.user_id + "' ORDER BY activity_id");

            // In "menu" mode, slot 2 gets the full menu and slot 3 the flat search list. Any other
            // mode gets a compact header in slot 2 and leaves slot 3 null.
            if (mode == "menu") {
                Global.is_menu = true;
                info[2] = view_node_(dt_act, dt_sh, "0");

                string list = "";
                // The flat list takes every typed activity, whatever its depth, ordered by
                // ACT_order and filtered again by user_acts.
                DataRow[] rows = dt_act.Select("act_type_cd <> ''", "ACT_order ASC");
                for (int i = 0; i < rows.Length; i++) {
                    string id = rows[i]["ACT_row_id"].ToString();
                    if (options.user_acts.Contains(";" + id + ";")) {
                        string id1 = rows[i]["ACT_no"].ToString();
                        string txt = "&nbsp;" + rows[i]["ACT_txt"].ToString() + "&nbsp;";
                        string id3 = rows[i]["PAGE_row_id"].ToString();
                        string order = rows[i]["ACT_order"].ToString();
                        string parent = rows[i]["P_activity_id"].ToString();
                        string rp = rows[i]["act_type_cd"].ToString();

                        DataRow[] parents = dt_act.Select("ACT_row_id = '" + parent + "'", "ACT_order ASC");
                        // An item enters the list only when both its parent and its grandparent
                        // rows exist. The tooltip then reads " (grandparent / parent)"; for
                        // example, texts A and B give " (A / B)". Items whose grandparent id has
                        // no row are left out.
                        if (parents.Length != 0) {
                            DataRow[] grands = dt_act.Select("ACT_row_id = '" + parents[0]["P_activity_id"].ToString() + "'", "ACT_order ASC");
                            if (grands.Length != 0) {
                                string path = " (" + grands[0]["ACT_txt"].ToString() + " / " + parents[0]["ACT_txt"].ToString() + ")";
                                // This switch has no case for 299766, so such rows fall to default
                                // here. Its default passes only the id, without the page query
                                // that view_node adds.
                                switch (rp) {
                                    case "1440":
                                        list += "<li> <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('../PrintViewer.aspx?type=open&id=0&ac=0&mac=0&state=0&code=" + id1 + "', '" + txt + "')\" title=\"" + path + "\">" + txt + "</a></li> ";
                                        break;
                                    case "299439":
                                        list += "<li> <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('Cmd/Cmd-Single.aspx?page=" + id1 + "', '" + txt + "','" + sc + "')\" title=\"" + path + "\">" + txt + "</a></li> ";
                                        break;
                                    case "299440":
                                        list += "<li> <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('Applet/Applet-Single.aspx?page=" + id1 + "', '" + txt + "', '" + id + "', '" + id3 + "')\" title=\"" + path + "\">" + txt + "</a></li> ";
                                        break;
                                    case "299587":
                                        // txt already carries the &nbsp; padding, so the page
                                        // parameter includes it too.
                                        list += "<li> <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('Web_API/Web_API-Single.aspx?page=" + txt + "', '" + id + "&key=" + conv.encode(id) + "', '" + id3 + "')\" title=\"" + path + "\">" + txt + "</a></li> ";
                                        break;
                                    case "299852":
                                        list += "<li> <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('Hello/Hello-Single.aspx?page=" + id1 + "&order=" + order.Replace("\"", "'") + "')\" title=\"" + path + "\">" + txt + "</a></li> ";
                                        break;
                                    default:
                                        list += "<li> <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('funix/" + id1 + "', '" + id + "')\" title=\"" + path + "\">" + txt + "</a></li> ";
                                        break;
                                }
                            }
                        }
                    }
                }
                info[3] = list;
            } else {
                Global.is_menu = false;
                info[2] = "<div class=\"menu\">";
                info[2] = info[2] + "<a rel=\"nofollow\" href=\"#\" onclick=\"check_tab()\">";
                info[2] = info[2] + "&nbsp;";
                info[2] = info[2] + "</a>";
                info[2] = info[2] + "</div>" + options.app_name;
            }

            info[4] = "";
            // The password page is offered only when three things hold: the row's reset_password
            // is "1", w_options.password_reset is set, and login is not through Active Directory.
            // Otherwise slot 6 is "0".
            if (dt.Rows[0]["reset_password"].ToString() == "1" && w_options.password_reset && !options.active_directory_login) {
                info[5] = w_options.main_page;
                info[6] = w_options.password_page;
            } else {
                info[5] = w_options.main_page;
                info[6] = "0";
            }
            info[7] = options.logo_path;
            // The permitted ids are wrapped in semicolons so the client can search for ";id;" the
            // same way the server does.
            info[8] = ";" + options.user_acts + ";";
            info[9] = w_options.main_tab_add;
            info[10] = "Ver " + report_.version_no + " ";
            // Minutes are converted to milliseconds, so 20 gives 1200000. Values above 35791
            // exceed the int range.
            int timeout = w_options.web_user_timeout * 60000;
            info[11] = timeout.ToString();

            dt.Dispose();
            dt_act.Dispose();
            return info;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] add_shortcut(string code) {
            string[] info = new string[10];
            info[0] = "";
            info[1] = "";
            MSSQL sql = new MSSQL();
            // sql2 and sql3 are further names for the sql variable, not new connections.
            MSSQL sql2 = sql;
            string safe_code = (code ?? "").Replace("'", "''");
            string sql_command = "SELECT activity_id FROM act_shortcut WHERE user_id = '" + options.user_id + "' AND activity_id = '" + safe_code + "'";

            System.Data.DataTable dt = sql2.Select(sql_command);
            // The procedures run only when the user has no row for this activity. A duplicate
            // request gets the error message instead.
            if (dt.Rows.Count == 0) {
                MSSQL sql3 = sql;

                sql_command = "EXEC prc_add_shortcut @user_id = '" + options.user_id + "', @activity_id = '" + safe_code + "';";

                // The procedure's act_shortcut_txt column becomes the new shortcut's code, which
                // is then used to refresh and render it.
                string str = sql3.ExecuteScalar(sql_command, "act_shortcut_txt", false);
                // A null or empty result calls prc_refresh_shortcut with no argument. Otherwise
                // the result is quoted, with its own quotes doubled.
                string refresh_arg = string.IsNullOrEmpty(str) ? "" : "'" + str.Replace("'", "''") + "'";
                int res = sql.DoCommand("EXEC prc_refresh_shortcut " + refresh_arg, false);
                info[0] = "1";
                info[1] = get_shortcut(str);
            } else {
                info[1] = "کد ارسالی صحیح نمی باشد";
            }
            return info;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string remove_shortcut(string code) {
            MSSQL sql = new MSSQL();
            string sql_command;
            sql_command = "DELETE FROM act_shortcut WHERE user_id = '" + options.user_id + "' AND activity_id = '" + (code ?? "").Replace("'", "''") + "'";

            int res = sql.DoCommand(sql_command, false);
            return "1";
        }

        /// <summary>
        /// Renders the user's active shortcuts as divs with id sh_&lt;id&gt; and a data-page
        /// attribute, using the same set_page templates as the menu. This switch has no cases for
        /// 299766 or 299852, so those rows use the default template.
        /// </summary>
        public static string get_shortcut(string row) {
            // A non-empty code is wrapped so it matches one whole entry: "12" becomes LIKE
            // '%;12;%', which misses "112". An empty string gives LIKE '%%', which matches every
            // row. A null argument becomes ";;".
            if (row != "") {
                row = ";" + row + ";";
            }

            MSSQL sql = new MSSQL();
            string sql_command;
            // A ';' is prepended to the function's output so the first entry can also match the
            // ";code;" pattern.
            sql_command = "SELECT ACT_row_id, ACT_no, ACT_txt, PAGE_row_id, act_type_cd FROM " + sys_adv.not_objects + " WHERE act_active = 1 AND ';' + [dbo].U_F_getShortCutCode('" + options.user_id + "') LIKE '%" + (row ?? "").Replace("'", "''") + "%' ORDER BY ACT_order;";

            DataTable dt = sql.Select(sql_command);
            string str = "";
            for (int i = 0; i < dt.Rows.Count; i++) {
                string id = dt.Rows[i]["ACT_row_id"].ToString();
                // Shortcuts are filtered again by user_acts, so an entry for an activity no longer
                // permitted is not shown.
                if (options.user_acts.Contains(";" + id + ";")) {
                    str += " <div id=\"sh_" + id + "\">";
                    string id1 = dt.Rows[i]["ACT_no"].ToString();
                    string id2 = dt.Rows[i]["ACT_txt"].ToString();
                    string id3 = dt.Rows[i]["PAGE_row_id"].ToString();
                    string rp = dt.Rows[i]["act_type_cd"].ToString();
                    switch (rp) {
                        case "1440":
                            str += " <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('../PrintViewer.aspx?type=open&id=0&ac=0&mac=0&state=0&code=" + id1 + "', '" + id2 + "')\"";
                            break;
                        case "299439":
                            str += " <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('Cmd/Cmd-Single.aspx?page=" + id1 + "', '" + id2 + "','" + options.user_id + "')\"";
                            break;
                        case "299440":
                            str += " <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('Applet/Applet-Single.aspx?page=" + id1 + "', '" + id2 + "', '" + id + "', '" + id3 + "')\"";
                            break;
                        case "299587":
                            str += " <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('Web_API/Web_API-Single.aspx?page=" + id2 + "', '" + id + "&key=" + conv.encode(id) + "', '" + id3 + "')\"";
                            break;
                        default:
                            str += " <a rel=\"nofollow\" href=\"#\" onclick=\"set_page('funix/" + id1 + "', '" + id + "?page=" + id3 + "&type=open&ac=0&mac=0&state=0')\"";
                            break;
                    }
                    str += " data-page=\"" + id3 + "\">" + id2 + "</a></div>";
                }
            }
            return str;
        }

        /// <summary>
        /// One clock record read from a device: personnel is the person's number on the device (people.pid),
        /// date solar yyyy/MM/dd (a Gregorian yyyy/MM/dd, year above 1500, is turned to solar), time HH:mm.
        /// It goes to the engine's history table (time: minutes since 2000-01-01 plus the time's minutes), and to
        /// the pages' tbl_history for the person whose device id it is in tbl_person.
        /// False when no person has that number, the date or time is not one, or the record is already there.
        /// </summary>
        public static bool InsertMyEntranceC(string personnel, string date, string time, string action, string device, string detail)
        {
            // A null personnel number becomes empty, which skips both the tbl_history step and the
            // history step.
            string pid = (personnel ?? "").Trim();
            MSSQL db = new MSSQL();

            // The date goes through fa_to_en, is trimmed, and has its dashes turned into slashes,
            // so yyyy-MM-dd becomes yyyy/MM/dd.
            date = fnc.fa_to_en(date ?? "").Trim().Replace('-', '/');
            // A year above 1500 in the first four characters marks a Gregorian date. Its first ten
            // characters are parsed with the invariant culture, and a failed parse returns false
            // before anything is written.
            if (date.Length >= 10 && int.TryParse(date.Substring(0, 4), out int year) && year > 1500)
            {
                DateTime g;
                if (!DateTime.TryParse(date.Substring(0, 10), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out g)) return false;
                date = fnc.to_shamsi(g).Substring(0, 10);
            }
            // Both Gregorian and already solar dates must pass is_date, and the time must pass
            // is_time. Otherwise nothing is stored.
            if (!fnc.is_date(date) || !fnc.is_time(time)) return false;

            // The pages' clock records (tbl_history, which page_time_month shows) file it under the tag prow
            // of the person whose device id (tbl_person.person_id) it is, once.
            bool filed = false;
            // Each tbl_person row with this device id gets one tbl_history insert unless that prow
            // already has the same date and time. filed becomes true if any insert reports one
            // row.
            if (pid != "")
                foreach (DataRow p in db.Select("select tag_prow from tbl_person where person_id = @pid", "@pid", pid).Rows)
                    if (db.Select("select hrow from tbl_history where prow = @prow and hdate = @date and htime = @time", "@prow", p["tag_prow"], "@date", date, "@time", time).Rows.Count == 0)
                        filed |= MSSQL.insert_instant_history(fnc.cstr(p["tag_prow"]), date, time, action ?? "", device ?? "") == 1;

            // With no people row for the number, the result depends only on the tbl_history step.
            if (pid == "" || db.Select("select [row] from people where pid = @pid", "@pid", pid).Rows.Count == 0) return filed;

            // date_to_tv gives the day's base value, and the time's minutes are added; for
            // example, 08:30 adds 510.
            int tv = report_.date_to_tv(date, "yyyy/MM/dd") + fnc.time_to_minute(time);
            // A history row for the same person and time value stops the history insert, so a
            // repeated record adds nothing.
            if (db.Select("select id from history where person_id = @pid and time = @tv", "@pid", pid, "@tv", tv).Rows.Count > 0) return filed;

            int machine;
            // A device value that is not a number leaves machine at 0, while the raw text is kept
            // in source.
            int.TryParse(device, out machine);
            string source = device ?? "";
            // sys_time is the minutes from report_.tv_origin to the local current time, with any
            // fraction dropped by the cast.
            int sys_time = (int)(DateTime.Now - report_.tv_origin).TotalMinutes;
            // The result is true if either the history insert affected one row or the tbl_history
            // step filed the record.
            return db.DoCommand("insert into history (person_id, action, date, machine_id, time, source, sys_time, detail) values (@pid, @action, @date, @machine, @tv, @source, @sys, @detail)",
                "@pid", pid, "@action", action ?? "", "@date", date, "@machine", machine, "@tv", tv,
                "@source", source.Length > 20 ? source.Substring(0, 20) : source, "@sys", sys_time, "@detail", detail ?? "") == 1 || filed;
        }
    }
}
