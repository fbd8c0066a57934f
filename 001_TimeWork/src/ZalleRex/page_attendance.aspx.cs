/*
 * Serves a monthly attendance report for one person, and the edits made from it, through static
 * web methods that use session state. get_reports is the main path. It checks the period limit,
 * reads the month range from the "year/MM.tdb" file, runs report_ to fill the day, month and sub
 * tables, and adds permit and device HTML to the days. It then builds the column list and an HTML
 * summary table, stores dt_roz, dt_mah and the sub table in the session, and returns the tables
 * serialized. accept_otg, set_normal and permission_inday read Session["dt_roz"] by a row index
 * the client sends, so they rely on the day table get_reports stored for the same month. Most edit
 * methods take a pipe-separated string and first call Check_value_session; they return its message
 * on failure and "done" on success.
 */
using System;
using System.Data;
using System.Web;

using TimeWork;
namespace ZalleRex
{
    public class page_attendance : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every page load and passes logFile.check_page a label made of the page name
            // and the current page user.
            logFile.check_page("page_attendance(" + logFile.page_user(this) + ")");
        }

        /// <summary>
        /// Returns the text of the parsed long, or "0" when the text does not parse, so only an
        /// integer reaches the SQL built with it. For example, "14020105" stays as it is, " 12"
        /// becomes "12", and "12a" or null becomes "0".
        /// </summary>
        private static string sql_num(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "0";
        }

        /// <summary>
        /// Builds the month file name from year and month (2023, 5 gives "2023/05.tdb") and reads
        /// it with IniString. The first value read becomes the filter for ls_person, which lists
        /// people sorted by PrnLastName.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_personnel_list(int year, int month)
        {
            string cond; string key_word; int coun;
            fn_public.IniString(year.ToString() + "/" + month.ToString().PadLeft(2, '0') + ".tdb", out cond, out key_word, out coun);
            return new fn_prs_atn().ls_person("PrnLastName", false, cond);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            // The array has 15 slots but only slots 0 to 6 are set; the rest reach the client as
            // null. Slot 5 stays null unless the dashboard JSON file exists in the current
            // directory.
            string[] arr = new string[15];
            arr[0] = "";
            string cond; string PrDesc; int kindorg;
            fn_public.IniString(fn_public.IniPath(), out cond, out PrDesc, out kindorg);
            arr[1] = PrDesc;
            arr[2] = fn_public.Read_config("report_path");
            arr[3] = logFile.Session_value("User_Permit");
            arr[4] = fn_public.Access_menu(1, false, false);
            if (fn_public.File_Exist(System.IO.Directory.GetCurrentDirectory(), "waitInfo_for_ChartDash.json"))
            {
                arr[5] = "waitInfo_for_ChartDash.json";
            }
            // options.kindorg is passed by ref, so Check_kindorg can change this shared static
            // field as well as return the kind sent in slot 6.
            int kind = fn_public.Check_kindorg(ref options.kindorg, false);
            arr[6] = kind.ToString();
            return arr;
        }

        /// <summary>
        /// Builds the whole month report for person prow. The result's shape depends on the
        /// outcome: 10 slots with "limit_period" in slot 3 when the period is refused; 2 slots
        /// holding "!#dirdb!#" when the month file is missing; 2 empty slots when no day table was
        /// produced; otherwise 11 slots.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_reports(int prow, int year, int month)
        {
            string mondesc;
            report_ dat;
            string path, date_from, date_to;
            int day_count;
            MSSQL mssqlOperator;
            DataTable tb_person, tb_pr_desc, tb_uperm_day, tb_permits, tb_devices;
            string sub_cols, sum_cols;
            DataTable tb_kinds;
            int max_count;
            string[] res, sub_list;
            string sum_table;
            string[] sum_list;
            int max_rows;
            DataTable tb_sub;
            string data;

            // Only users whose level is not "0" face the period limit. Year and month form a
            // yyyyMM number (1402 and 3 give 140203). A month before w_options.limit_start_period
            // is refused unless the user has the view_report permission.
            if (logFile.user_level() != "0")
            {
                if (w_options.limit_start_period > Convert.ToInt32(year.ToString() + month.ToString().PadLeft(2, '0')))
                {
                    if (!logFile.has_access("view_report"))
                    {
                        // Slot 6 follows the same rule as slot 6 of the full result, so the client
                        // lays out the page the same way. Slot 9 carries the message with the
                        // month name, and slot 5 a one-cell placeholder row.
                        string[] str = new string[10];
                        str[0] = "";
                        str[1] = "";
                        str[2] = "";
                        if (options.start_month != 0 || options.show_long_day_week)
                            str[6] = "1";
                        str[3] = "limit_period";
                        str[4] = "-";
                        str[9] = "گزارش " + fnc.MonthNames[month - 1] + " سال " + year.ToString() + " در دسترس نیست.";
                        str[5] = "<tr><td>-</td></tr>";
                        return str;
                    }
                }
            }
            // Clears the stored day table before rebuilding, so the missing-file and empty-result
            // returns below leave null in the session, not an earlier month. The period-limit
            // return above exits before this step and leaves the old table in place.
            HttpContext.Current.Session["dt_roz"] = null;
            mondesc = "";
            dat = new report_();
            mondesc = fnc.MonthNames[month - 1] + " " + year.ToString();
            // The relative path is resolved against the process's current directory, both for
            // File.Exists and for the IniString read that follows.
            path = year.ToString() + "/" + month.ToString().PadLeft(2, '0') + ".tdb";
            if (!System.IO.File.Exists(path))
            {
                string[] res0 = new string[2];
                res0[0] = "!#dirdb!#";
                res0[1] = "";
                return res0;
            }
            // Reads the month's first date, last date and day count from the month file. date_to
            // must be an integer, or int.Parse throws.
            fn_public.IniString(path, out date_from, out date_to, out day_count);
            int last_day = int.Parse(date_to);
            mssqlOperator = fn_public.MssqlNewConnection();
            // The person's rows from tb_tmmshindr are the set that run computes; the dates go into
            // run as text.
            tb_person = fn_public.GetDataTable(mssqlOperator, "select * from tb_tmmshindr where prw=" + prow.ToString());
            dat.init();
            dat.da_today = options.current_day_taradod_naghes;
            // the days are read below, and run keeps them in dt_roz when asked for the day figures (save_day_)
            dat.run("", date_from, date_to, tb_person, false, false, true);
            if (dat.dt_roz == null)
            {
                string[] res0 = new string[2];
                res0[0] = "";
                res0[1] = "";
                return res0;
            }
            // tb_pr_desc lists the report columns as code, display name and title, and its row
            // order is the column order. First comes an optional permits column, then day, shift
            // and in/out pairs up to in_3. Columns for extra punches are added after the day loop,
            // and the user's sub columns are added last.
            tb_pr_desc = new DataTable();
            tb_pr_desc.TableName = "dt_pr_desc";
            tb_pr_desc.Columns.Add("code");
            tb_pr_desc.Columns.Add("name");
            tb_pr_desc.Columns.Add("title");
            // tb_uperm_day holds this person's daily permits dated inside the month.
            tb_uperm_day = fn_public.GetDataTable(mssqlOperator, "Select * from tb_days_off_per where date_off>=" + date_from + " and date_off<=" + date_to + " and prw=" + prow.ToString());
            // Keeps hourly permits whose from_date to to_date range overlaps the month, plus those
            // whose from_date falls inside it.
            tb_permits = fn_public.GetDataTable(mssqlOperator, "select * from st_tbl_per_hour_of_prw where ((from_date<=" + date_to + " and to_date>=" + date_from + ") or (from_date>=" + date_from + " and from_date<=" + date_to + ")) and prw=" + prow.ToString());
            tb_devices = fn_public.GetDataTable(mssqlOperator, "select * from tbl_devices");
            // The current user must have a row in tbl_user_report, or Rows[0] throws. sub_cols is
            // a comma list of "code:name" entries. sum_cols is a comma list of groups, and each
            // group is a ';' list of "label:field" cells.
            DataTable tb_setting = fn_public.GetDataTable(mssqlOperator, "select * from tbl_user_report where user_name='" + logFile.UserName() + "'");
            sub_cols = tb_setting.Rows[0]["sub_cols"].ToString();
            sum_cols = tb_setting.Rows[0]["sum_cols"].ToString();
            tb_kinds = fn_public.GetDataTable(mssqlOperator, "select * from tbl_short_mession");
            // The permits column is added only when the month has at least one hourly or daily
            // permit for this person.
            if (tb_permits.Rows.Count > 0 || tb_uperm_day.Rows.Count > 0)
            {
                tb_pr_desc.Rows.Add(new object[] { "permits", "مجوز", "" });
            }
            tb_pr_desc.Rows.Add(new object[] { "day", "روز", "روز" });
            tb_pr_desc.Rows.Add(new object[] { "shift", "شیفت", "شیفت" });
            tb_pr_desc.Rows.Add(new object[] { "in_1", "ورود 1", "ورود 1" });
            tb_pr_desc.Rows.Add(new object[] { "out1", "خروج 1", "خروج 1" });
            tb_pr_desc.Rows.Add(new object[] { "in_2", "ورود 2", "ورود 2" });
            tb_pr_desc.Rows.Add(new object[] { "out2", "خروج 2", "خروج 2" });
            tb_pr_desc.Rows.Add(new object[] { "in_3", "ورود 3", "ورود 3" });
            max_count = 0;
            // Goes through the computed days, skipping any day with an empty ghshift or day_kind.
            // Each remaining day gets permit markup and device names, and the loop tracks the
            // largest punch count.
            for (int index = 0; index < dat.dt_roz.Rows.Count; ++index)
            {
                DataRow day_row = dat.dt_roz.Rows[index];
                string date_of = day_row["date_of"].ToString();
                string day_name = day_row["day"].ToString();
                string ghshift = day_row["ghshift"].ToString();
                string day_kind = day_row["day_kind"].ToString();
                if (ghshift == "")
                    continue;
                if (day_kind == "")
                    continue;
                string day_off_html = "";
                string permit_html = "";
                if (tb_uperm_day.Rows.Count > 0)
                {
                    // The daily-permit badge shows how many daily permits match this exact date;
                    // two records show "2".
                    DataRow[] days_off = tb_uperm_day.Select("date_off='" + date_of + "'");
                    if (days_off.Length != 0)
                    {
                        int count_off = days_off.Length;
                        day_off_html = "<span class='day_off' title='مجوز روزانه'>" + count_off.ToString() + "</span>";
                    }
                }
                if (tb_permits.Rows.Count > 0)
                {
                    // Permits are accepted only when their day_kind is at most this day's day_kind
                    // minus one; a day_kind of "3" accepts permit kinds up to 2. day_kind must be
                    // numeric, or Convert.ToInt32 throws.
                    int kind_limit = Convert.ToInt32(day_kind) - 1;
                    // Matches the day's shift and either a date range that covers the day or a
                    // date_per equal to it. Sorting by hrow places all rows of one permit next to
                    // each other, which the skip in the loop relies on.
                    DataRow[] permits = tb_permits.Select("day_kind<=" + kind_limit.ToString() + " and ghshift=" + ghshift + " and ((from_date<=" + date_of + " and to_date>=" + date_of + ") or (date_per=" + date_of + "))", "hrow");
                    if (permits.Length != 0)
                    {
                        // last_hrow starts at "-1" so the first permit is always taken. Rows
                        // repeating the previous hrow are skipped, so hrows 5, 5, 7 give two
                        // items.
                        string last_hrow = "-1";
                        permit_html = "<a class='permit_list'";
                        permit_html = permit_html + " data-row='" + index.ToString() + "'>";
                        permit_html += "<span class='glyphicon glyphicon-time'></span></a>";
                        string items = "<div class='permit_items' onclick=\"show_permits('" + day_name + "','" + date_of + "')\">";
                        int item_count = 0;
                        for (int i = 0; i < permits.Length; i++)
                        {
                            if (last_hrow == permits[i]["hrow"].ToString())
                                continue;
                            item_count += 1;
                            last_hrow = permits[i]["hrow"].ToString();
                            items = items + "<div class='permit_item' data-hrow='" + last_hrow + "'>" + permits[i]["desc_per"].ToString();
                            string kind = permits[i]["type"].ToString();
                            // Types 1 to 3 show the from/to times. Type 6 shows a single time when
                            // to_hm is empty, and a range otherwise. Any other type shows only the
                            // description and title.
                            if (kind == "1" || kind == "2" || kind == "3")
                            {
                                items = items + " از " + permits[i]["from_hm"].ToString() + " تا " + permits[i]["to_hm"].ToString() + "</span>";
                            }
                            else if (kind == "6")
                            {
                                if (permits[i]["to_hm"].ToString() == "")
                                    items = items + " <span>" + permits[i]["from_hm"].ToString() + "</span>";
                                else
                                    items = items + " <span>از " + permits[i]["from_hm"].ToString() + " تا " + permits[i]["to_hm"].ToString() + "</span>";
                            }
                            items = items + " (" + permits[i]["title"].ToString() + ")</div>";
                        }
                        // The box height is 20 pixels for each distinct permit, so three items
                        // give 60px. data-index and data-row hold the day's row index in dt_roz.
                        permit_html = permit_html + "<div class='permit_box' style='height:" + (item_count * 20).ToString() + "px;' data-index='" + index.ToString() + "'>";
                        permit_html += items;
                        permit_html += "</div></div>";
                    }
                }
                // The permits cell is overwritten only when this loop produced markup; otherwise
                // the value run put there stays.
                if (permit_html != "" || day_off_html != "")
                    day_row["permits"] = permit_html + day_off_html;
                // cnt_tr punches alternate in_ and out, and shift_no goes up after each out. Index
                // 0 is in_1, 1 is out1, 2 is in_2, and so on. The loop stops after out6, so at
                // most 12 punches get device names.
                int count_tr = Convert.ToInt32(day_row["cnt_tr"].ToString());
                int shift_no = 1;
                for (int i = 0; i < count_tr; i++)
                {
                    string device = "";
                    string in_out = "";
                    if (i % 2 == 0)
                        in_out = "in_";
                    else
                        in_out = "out";
                    if (shift_no > 6)
                        break;
                    device = day_row[in_out + shift_no.ToString() + "_dev"].ToString();
                    DataRow[] devices = tb_devices.Select("dev_code='" + device + "'");
                    // The device name is written to the matching *_dev_name column only for a
                    // non-empty code found in tbl_devices whose name is not "-1".
                    if (devices.Length != 0 && device != "" && devices[0]["dev_name"].ToString() != "-1")
                        day_row[in_out + shift_no.ToString() + "_dev_name"] = devices[0]["dev_name"].ToString();
                    if (in_out == "out")
                        shift_no += 1;
                }
                max_count = Math.Max(count_tr, max_count);
            }
            // The fixed columns cover five punches, up to in_3, and each further punch adds one
            // column. A max_count of 6 adds out3; a max_count of 8 adds out3, in_4 and out4; 12
            // reaches out6.
            if (max_count > 5)
                tb_pr_desc.Rows.Add(new object[] { "out3", "خروج 3", "خروج 3" });
            if (max_count > 6)
                tb_pr_desc.Rows.Add(new object[] { "in_4", "ورود 4", "ورود 4" });
            if (max_count > 7)
                tb_pr_desc.Rows.Add(new object[] { "out4", "خروج 4", "خروج 4" });
            if (max_count > 8)
                tb_pr_desc.Rows.Add(new object[] { "in_5", "ورود 5", "ورود 5" });
            if (max_count > 9)
                tb_pr_desc.Rows.Add(new object[] { "out5", "خروج 5", "خروج 5" });
            if (max_count > 10)
                tb_pr_desc.Rows.Add(new object[] { "in_6", "ورود 6", "ورود 6" });
            if (max_count > 11)
                tb_pr_desc.Rows.Add(new object[] { "out6", "خروج 6", "خروج 6" });
            res = new string[11];
            // res[10] is the column count before the user's sub columns are added below, so the
            // client can tell the fixed and punch columns apart from the extra ones.
            res[10] = tb_pr_desc.Rows.Count.ToString();
            // Each "code:name" entry adds a column. The name comes from the setting, and the code
            // and title come from tbl_short_mession. Empty entries and codes not found are
            // skipped, as are codes that already exist as fixed columns. An entry with no ':'
            // throws on parts[1].
            sub_list = sub_cols.Split(',');
            for (int index = 0; index < sub_list.Length; index++)
            {
                if (sub_list[index] == "")
                    continue;
                string[] parts = sub_list[index].Split(':');
                // parts[0] goes into the filter without quotes, so it is compared as a number.
                DataRow[] kinds = tb_kinds.Select("code=" + parts[0]);
                if (kinds.Length == 0)
                    continue;
                string code = kinds[0]["code"].ToString();
                string name = parts[1];
                string title = kinds[0]["title"].ToString();
                if (code == "in_1" || code == "out1" || code == "in_2" || code == "out2" || code == "in_3" || code == "out3" || code == "in_4" || code == "out4" || code == "in_5" || code == "out5" || code == "in_6" || code == "out6" || code == "sub_cols" || code == "day" || code == "shift")
                    continue;
                tb_pr_desc.Rows.Add(new object[] { code, name, title });
            }
            // Builds the summary. The header row has one cell per group, taken from the group's
            // first "label:field" entry. When a field is given, its dt_mah value is added in
            // parentheses after the label.
            sum_table = "";
            sum_list = sum_cols.Split(',');
            sum_table += "<tr>";
            max_rows = 0;
            for (int index = 0; index < sum_list.Length; index++)
            {
                if (sum_list[index] == "")
                    continue;
                string[] cells = sum_list[index].Split(';');
                string[] head = cells[0].Split(':');
                string value = "";
                if (head.Length > 1)
                {
                    string field = head[1];
                    // dt_mah is expected to hold one month row, and each summary field names one
                    // of its columns.
                    value = dat.dt_mah.Rows[0][field].ToString();
                    // These four fields show a day count before the value, read from the column
                    // with the "_day" suffix. If leave_sick_day is 2 and leave_sick is 16:00, the
                    // cell shows "2/16:00".
                    if (field == "mission_day" || field == "leave_day" || field == "leave_sick" || field == "leave_free")
                    {
                        value = dat.dt_mah.Rows[0][field + "_day"].ToString() + "/" + value;
                    }
                    else if (field == "overtime")
                    {
                        if (value == "00:00")
                        {
                            head[0] = "کسر کار";
                            field = "lack";
                            value = dat.dt_mah.Rows[0][field].ToString();
                        }
                    }
                    else if (field == "lack")
                    {
                        if (value == "00:00")
                        {
                            head[0] = "اضافه کار";
                            field = "overtime";
                            value = dat.dt_mah.Rows[0][field].ToString();
                        }
                    }
                    else if (field == "absent")
                    {
                        // Absence shows the value first and then absent_day, the reverse order of
                        // the day-based fields above.
                        value = value + "/" + dat.dt_mah.Rows[0]["absent_day"].ToString();
                    }
                    value = " (" + value + ")";
                }
                sum_table = sum_table + "<td class='sum_head'>" + head[0] + value + "</td>";
                // max_rows is the size of the largest group, header entry included, and sets how
                // many body rows follow.
                max_rows = Math.Max(max_rows, cells.Length);
            }
            sum_table += "</tr>";
            // Body rows read each group's cells by index starting at 0. A group with fewer cells
            // than the current row gets an empty cell, so every row has one cell per group.
            for (int row = 0; row < max_rows; row++)
            {
                sum_table += "<tr>";
                for (int index = 0; index < sum_list.Length; index++)
                {
                    if (sum_list[index] == "")
                        continue;
                    string[] cells = sum_list[index].Split(';');
                    if (row < cells.Length)
                    {
                        string[] cell = cells[row].Split(':');
                        // cell[1] is the field code, quoted in this filter. A code not in
                        // tbl_short_mession, or the code "0", gives an empty cell.
                        DataRow[] kinds = tb_kinds.Select("code='" + cell[1] + "'");
                        if (kinds.Length == 0 || cell[1] == "0")
                        {
                            sum_table += "<td class='sum_empty'>";
                            sum_table += "&nbsp;</td>";
                        }
                        else
                        {
                            // Applies the same day-count, overtime/lack swap and absence rules as
                            // the header row. The label can change together with the field.
                            string field = kinds[0]["code"].ToString();
                            string value = dat.dt_mah.Rows[0][field].ToString();
                            if (field == "mission_day" || field == "leave_day" || field == "leave_sick" || field == "leave_free")
                            {
                                value = dat.dt_mah.Rows[0][field + "_day"].ToString() + "/" + value;
                            }
                            else if (field == "overtime")
                            {
                                if (value == "00:00")
                                {
                                    cell[0] = "کسر کار";
                                    field = "lack";
                                    value = dat.dt_mah.Rows[0][field].ToString();
                                }
                            }
                            else if (field == "lack")
                            {
                                if (value == "00:00")
                                {
                                    cell[0] = "اضافه کار";
                                    field = "overtime";
                                    value = dat.dt_mah.Rows[0][field].ToString();
                                }
                            }
                            else if (field == "absent")
                            {
                                value = value + "/" + dat.dt_mah.Rows[0]["absent_day"].ToString();
                            }
                            sum_table = sum_table + "<td><span class='sum_title'>" + cell[0] + "</span>";
                            // data-field and data-value carry the field and value that were
                            // actually shown, after any overtime/lack swap, for the client script.
                            sum_table = sum_table + "<span class='sum_value' data-field='" + field + "' data-value='" + value + "'>" + value + "</span></td>";
                        }
                    }
                    else
                    {
                        sum_table += "<td class='sum_empty'>";
                        sum_table += "&nbsp;</td>";
                    }
                }
                sum_table += "</tr>";
            }
            // The sub report is copied and extended with an hrow column. Select returns rows of
            // this copy, so the permit and hrow values below change the copy stored in the
            // session, not dat.dt_sub_rep.
            tb_sub = dat.dt_sub_rep.Copy();
            tb_sub.Columns.Add("hrow");
            // For kind_sub 1, a permit matches when its from_time equals the row's to_time and its
            // ghshift equals the row's from_time. The first match gives "title (desc_per)" and its
            // hrow; with no match, permit is cleared.
            DataRow[] sub_rows = tb_sub.Select("kind_sub=1", "date_of");
            for (int index = 0; index < sub_rows.Length; index++)
            {
                DataRow sub_row = sub_rows[index];
                int from_time = Convert.ToInt32(sub_row["from_time"].ToString());
                int to_time = Convert.ToInt32(sub_row["to_time"].ToString());
                DataRow[] permits = tb_permits.Select("from_time=" + to_time.ToString() + " and ghshift=" + from_time.ToString());
                if (permits.Length != 0)
                {
                    sub_row["permit"] = permits[0]["title"].ToString() + " (" + permits[0]["desc_per"].ToString() + ")";
                    sub_row["hrow"] = permits[0]["hrow"].ToString();
                }
                else
                    sub_row["permit"] = "";
            }
            // For kind_sub 2, a permit whose date range covers the row's date is tried first, then
            // one whose date_per equals that date.
            sub_rows = tb_sub.Select("kind_sub=2", "date_of");
            for (int index = 0; index < sub_rows.Length; index++)
            {
                DataRow sub_row = sub_rows[index];
                DataRow[] permits = tb_permits.Select("from_date<=" + sub_row["date_of"].ToString() + " and to_date>=" + sub_row["date_of"].ToString());
                if (permits.Length != 0)
                {
                    sub_row["permit"] = permits[0]["title"].ToString() + " (" + permits[0]["desc_per"].ToString() + ")";
                    sub_row["hrow"] = permits[0]["hrow"].ToString();
                }
                else
                {
                    permits = tb_permits.Select("date_per='" + sub_row["date_of"].ToString() + "'");
                    if (permits.Length != 0)
                    {
                        sub_row["permit"] = permits[0]["title"].ToString() + " (" + permits[0]["desc_per"].ToString() + ")";
                        sub_row["hrow"] = permits[0]["hrow"].ToString();
                    }
                    else
                        sub_row["permit"] = "";
                }
            }
            // For kind_sub 3, only a permit whose date_per equals the row's date counts.
            sub_rows = tb_sub.Select("kind_sub=3", "date_of");
            for (int index = 0; index < sub_rows.Length; index++)
            {
                DataRow sub_row = sub_rows[index];
                DataRow[] permits = tb_permits.Select("date_per='" + sub_row["date_of"].ToString() + "'");
                if (permits.Length != 0)
                {
                    sub_row["permit"] = permits[0]["title"].ToString() + " (" + permits[0]["desc_per"].ToString() + ")";
                    sub_row["hrow"] = permits[0]["hrow"].ToString();
                }
                else
                    sub_row["permit"] = "";
            }
            // For kind_sub 4, a permit matches on to_time instead of from_time; otherwise it works
            // like kind_sub 1.
            sub_rows = tb_sub.Select("kind_sub=4", "date_of");
            for (int index = 0; index < sub_rows.Length; index++)
            {
                DataRow sub_row = sub_rows[index];
                int from_time = Convert.ToInt32(sub_row["from_time"].ToString());
                int to_time = Convert.ToInt32(sub_row["to_time"].ToString());
                DataRow[] permits = tb_permits.Select("to_time=" + to_time.ToString() + " and ghshift=" + from_time.ToString());
                if (permits.Length != 0)
                {
                    sub_row["permit"] = permits[0]["title"].ToString() + " (" + permits[0]["desc_per"].ToString() + ")";
                    sub_row["hrow"] = permits[0]["hrow"].ToString();
                }
                else
                    sub_row["permit"] = "";
            }
            // These session tables are what the edit methods below read by row index. The sub
            // table is stored under the dt_sub_rep key.
            HttpContext.Current.Session["dt_roz"] = dat.dt_roz;
            HttpContext.Current.Session["dt_mah"] = dat.dt_mah;
            HttpContext.Current.Session["dt_sub_rep"] = tb_sub;
            data = "";
            // Serializer adds the four tables to data under these names, in this order.
            fn_public.Serializer(ref data, tb_pr_desc, "dt_pr_desc");
            fn_public.Serializer(ref data, dat.dt_mah, "dt_mah");
            fn_public.Serializer(ref data, dat.dt_roz, "dt_roz");
            fn_public.Serializer(ref data, tb_sub, "dt_sub");
            res[0] = data;
            res[1] = fn_public.Session_str("DatabaseName");
            res[2] = date_from;
            res[3] = date_to;
            res[4] = sum_table;
            // Summary row count including the header row: groups of at most three cells give "4".
            res[5] = (max_rows + 1).ToString();
            if (options.start_month != 0 || options.show_long_day_week)
                res[6] = "1";
            // Only one of these two slots is set, depending on whether user option 7 is empty; the
            // other stays null.
            if (logFile.user_options()[7] == "")
                res[7] = "1";
            else
                res[8] = "0";
            res[9] = mondesc;
            return res;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string continue_day(string data)
        {
            // Expects "prow|prn|date|hm". A non-numeric prow or prn makes Convert.ToInt32 throw
            // before the session check.
            string[] arr = data.Split('|');

            int prow = Convert.ToInt32(arr[0]);
            int prn = Convert.ToInt32(arr[1]);
            string date = arr[2];
            string hm = arr[3];
            string session = "";
            if (!fn_public.Check_value_session(prow.ToString(), "", date, out session))
                return session;

            // Passes the person, date and time to Set_date_manage together with two fixed values.
            fn_prs_atn.Set_date_manage(prow.ToString(), date, hm, "ها", "1");
            return "done";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string end_day(string data)
        {
            // Expects eight fields: prow, prn, date, type_shd, a punch column name, a shift code,
            // a field that must not be empty, and a shift number gh. Fewer fields throw on
            // indexing.
            string[] arr_l = data.Split('|');

            int prow = Convert.ToInt32(arr_l[0]);
            int prn = Convert.ToInt32(arr_l[1]);
            string date = arr_l[2];
            string type_shd = arr_l[3];
            string result = arr_l[4];
            string holi_el = arr_l[5];
            string session1 = "";
            if (!fn_public.Check_value_session(prow.ToString(), "", date, out session1))
                return session1;

            // && binds tighter than ||, so the request is refused when field 6 is empty or when
            // result is not one of the twelve in/out column names.
            if (arr_l[6] == "" || result != "in_1" && result != "in_2" && result != "in_3" && result != "in_4" && result != "in_5" && result != "in_6" && result != "out1" && result != "out2" && result != "out3" && result != "out4" && result != "out5" && result != "out6")
                return "اطلاعات ارسال شده معتبر نیست.";
            int gh = 0;
            if (!int.TryParse(arr_l[7], out gh))
                return "اطلاعات ارسال شده معتبر نیست.";
            // atn_use gives "-" in slot 0 for an unknown gh. Otherwise slot 1 is the next date and
            // slot 2 the end time that are used below.
            string[] atn_use = fn_prs_atn.atn_use(gh);
            if (atn_use[0] == "-")
                return "اطلاعات ارسال شده معتبر نیست.";
            string next_date = atn_use[1];
            string end_time = atn_use[2];
            // When type_shd is "0" and next_date equals date, the date moves one calendar day
            // forward through the slashed form and back to digits only. Otherwise the date becomes
            // next_date when the shift's kind starts with '1'. A shift code not found in
            // dt_all_shift throws on [0].
            if (type_shd == "0")
            {
                if (next_date == date)
                    date = fnc.NextDay(report_.slash_date(date)).Replace("/", "");
                else
                {
                    string shift_code = holi_el;
                    if (cls_shift.dt_all_shift.Select("code=" + shift_code)[0]["kind"].ToString()[0] == '1')
                        date = next_date;
                }
            }
            else
                type_shd = "0";
            int end_min = fnc.time_to_minute(end_time);
            fn_prs_atn.End_day(prow.ToString(), date, type_shd, "day_kind", end_min.ToString());
            return "done";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string accept_otg(string data)
        {
            // Expects "prow|row|date|ds|field". row indexes the day table get_reports stored, and
            // a missing session table throws here.
            string[] arr = data.Split('|');
            int prow = Convert.ToInt32(arr[0]);
            int row = Convert.ToInt32(arr[1]);
            string date = arr[2];
            string ds = arr[3];
            string field = arr[4];
            string session = "";
            if (!fn_public.Check_value_session(prow.ToString(), "", date, out session))
                return session;

            DataTable dt_otg = (DataTable)HttpContext.Current.Session["dt_roz"];
            int time = 0;
            // The first required punch (from_otg) and last required punch (to_otg) times, and the
            // required hours, are read as integers from the stored day row; an empty value in any
            // of them throws.
            int from_otg = Convert.ToInt32(dt_otg.Rows[row]["11from_otg"].ToString());
            int to_otg = Convert.ToInt32(dt_otg.Rows[row]["12to_otg"].ToString());
            int rh = Convert.ToInt32(dt_otg.Rows[row]["17hrs_to_work"].ToString());
            if (dt_otg.Rows[row][field + "_min"].ToString() != "")
                time = Convert.ToInt32(dt_otg.Rows[row][field + "_min"].ToString());
            string tp = "-1";
            string min_hms = "00:00";
            // With no required hours, a full "24:00" of type 0 is saved. Otherwise a punch at or
            // before from_otg saves the early time as type 1: from_otg 480 and time 450 give
            // minute_to_time(30). A punch at or after to_otg saves the late time as type 2.
            if (rh == 0)
            {
                min_hms = "24:00";
                tp = "0";
            }
            else
            {
                // A time of 0 means no punch was recorded for this field.
                if (time == 0)
                    return "ساعت تردد ثبت نشده است.";
                if (time <= from_otg)
                {
                    min_hms = fnc.minute_to_time(from_otg - time);
                    tp = "1";
                }
                else if (to_otg <= time)
                {
                    min_hms = fnc.minute_to_time(time - to_otg);
                    tp = "2";
                }
                else
                    return "نیمه وقت میباشد";
            }
            if (tp != "-1")
            {
                // A difference of "00:00", such as a punch exactly at from_otg, is neither saved
                // nor logged.
                if (min_hms != "00:00")
                {
                    // A connection is opened and closed around Save_per_hour and the log write,
                    // but it is not passed to either call.
                    MSSQL mssqlOperator = fn_public.MssqlNewConnection();
                    bool opened = mssqlOperator.Connect();
                    fn_prs_atn.Save_per_hour(1, prow.ToString(), date, "0", min_hms, "", "", tp, "otg", false);
                    mssqlOperator.Disconnect();
                    logFile.log_write_in(prow.ToString(), log.log_kind.insert, date, "تایید اضافه/کسر کار " + min_hms);
                }
            }
            return "done";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string set_normal(string data)
        {
            // Expects eight pipe fields. row indexes the day table in the session, and
            // type_shd_bef picks the hourly-permit kind to remove.
            string[] arr = data.Split('|');

            int prow = Convert.ToInt32(arr[0]);
            int row = Convert.ToInt32(arr[1]);
            string date = arr[2];
            string type_shd_bef = arr[3];
            string field = arr[4];
            string year_month = arr[5];
            string day_sc = arr[6];
            string day_sc_last = arr[7];
            string session = "";

            if (!fn_public.Check_value_session(prow.ToString(), "", date, out session))
                return session;

            DataTable dt_shift = (DataTable)HttpContext.Current.Session["dt_roz"];
            int time_first = 0;
            int time_second = 0;
            string val = "";

            // in_1 and out6 use only their own time. in_2 to in_6 also take the previous shift's
            // out time. out1 to out5 also take the next shift's in time. The shift digit is
            // field[3]: "in_3" pairs with out2_time, and "out2" with in_3_time.
            if (field == "in_1" || field == "out6")
            {
                val = dt_shift.Rows[row][field + "_time"].ToString();
                if (val != "")
                    time_first = Convert.ToInt32(val);
            }
            else if (field == "in_2" || field == "in_3" || field == "in_4" || field == "in_5" || field == "in_6")
            {
                val = dt_shift.Rows[row][field + "_time"].ToString();
                if (val != "")
                    time_first = Convert.ToInt32(val);
                int shift_no = Convert.ToInt32(field.Substring(3, 1)) - 1;
                val = dt_shift.Rows[row]["out" + shift_no.ToString() + "_time"].ToString();
                if (val != "")
                    time_second = Convert.ToInt32(val);
            }
            else if (field == "out1" || field == "out2" || field == "out3" || field == "out4" || field == "out5")
            {
                val = dt_shift.Rows[row][field + "_time"].ToString();
                if (val != "")
                    time_first = Convert.ToInt32(val);
                int shift_no = Convert.ToInt32(field.Substring(3, 1)) + 1;
                val = dt_shift.Rows[row]["in_" + shift_no.ToString() + "_time"].ToString();
                if (val != "")
                    time_second = Convert.ToInt32(val);
            }

            // When the field has a punch time, both times go to Set_normal, including a
            // time_second of 0, and nothing else runs.
            if (time_first != 0)
            {
                fn_prs_atn.Set_normal(prow, time_first);
                fn_prs_atn.Set_normal(prow, time_second);
                return "done";
            }

            // With no punch time, the first hourly permit of kind type_shd_bef covering the date
            // and the first kind_off 1 daily permit on the date are deleted. A log entry is
            // written for each.
            MSSQL mssqlOperator1 = fn_public.MssqlNewConnection();
            bool opened = mssqlOperator1.Connect();
            string sqlstr = "select * from st_tbl_per_hour_of_prw where prw=" + prow.ToString() + " and from_date<=" + sql_num(date) + " and to_date>=" + sql_num(date) + " and kind=" + sql_num(type_shd_bef);
            DataTable dataTable5 = fn_public.GetDataTable(mssqlOperator1, sqlstr);
            if (dataTable5.Rows.Count > 0)
            {
                int deleted = fn_public.DML_S(mssqlOperator1, "delete from st_tbl_per_hour_of_prw where rowid=" + dataTable5.Rows[0]["rowid"].ToString(), true);
                // Type 4 hourly permits are logged with a different text.
                if (dataTable5.Rows[0]["type"].ToString() == "4")
                    logFile.log_write_in(prow.ToString(), log.log_kind.delete, date, "حذف مجوز ساعتی " + dataTable5.Rows[0]["code"].ToString());
                else
                    logFile.log_write_in(prow.ToString(), log.log_kind.delete, date, "حذف مجوز " + dataTable5.Rows[0]["code"].ToString());
            }
            sqlstr = "select * from tb_days_off_per where prw=" + prow.ToString() + " and date_off=" + sql_num(date) + " and kind_off=1";
            dataTable5 = fn_public.GetDataTable(mssqlOperator1, sqlstr);
            if (dataTable5.Rows.Count > 0)
            {
                int deleted = fn_public.DML_S(mssqlOperator1, "delete from tb_days_off_per where rowid=" + dataTable5.Rows[0]["rowid"].ToString(), true);
                logFile.log_write_in(prow.ToString(), log.log_kind.delete, date, "حذف مجوز روزانه");
            }
            mssqlOperator1.Disconnect();
            return "done";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string permission_inday(string data)
        {
            // Expects "prow|row|date|field|held_per|ctype|code_per". row and field pick the punch
            // in the stored day table.
            string[] arr = data.Split('|');

            string prow = arr[0];
            int row = Convert.ToInt32(arr[1]);
            string date = arr[2];
            string field = arr[3];
            string held_per = arr[4];
            string ctype = arr[5];
            string code_per = arr[6];

            string session = "";
            if (!fn_public.Check_value_session(prow, "", date, out session))
                return session;
            if (held_per == "")
                return "سربرگ انتخاب نشده است.";
            MSSQL mssqlOperator = fn_public.MssqlNewConnection();
            DataTable dt_roz = (DataTable)HttpContext.Current.Session["dt_roz"];
            // code_per must match a row in tbl_short_mession, or Rows[0] throws. That row's type
            // decides whether an hourly permit is logged or a punch-kind change.
            DataTable tb_mession = fn_public.GetDataTable(mssqlOperator, "select * from tbl_short_mession where (code=" + sql_num(code_per) + ")");
            string code = tb_mession.Rows[0]["code"].ToString();
            string kind = tb_mession.Rows[0]["type"].ToString();
            int minute = Convert.ToInt32(dt_roz.Rows[row][field + "_min"].ToString());
            int time = Convert.ToInt32(dt_roz.Rows[row][field + "_time"].ToString());
            string desc, date_log;
            // Int_to_desc turns the punch minute into the log date and a description used in the
            // log text.
            fn_public.Int_to_desc(minute, out date_log, out desc);
            // Type "1" is an hourly permit. When show_alarm_incdec is on, its length is checked
            // before anything is saved.
            if (kind == "1")
            {
                if (options.show_alarm_incdec)
                {
                    int diff = 0;
                    int from_otg = Convert.ToInt32(dt_roz.Rows[row]["11from_otg"].ToString());
                    int to_otg = Convert.ToInt32(dt_roz.Rows[row]["12to_otg"].ToString());
                    string msg;
                    // in_1 counts lateness past from_otg: 500 with from_otg 480 gives 20. in_2 to
                    // in_6 count the gap from the previous out. out1 to out5 take the minute minus
                    // the next in, or the shortfall to to_otg when there is no next in. out6 takes
                    // the shortfall to to_otg.
                    if (field == "in_1")
                    {
                        if (minute > from_otg)
                            diff = minute - from_otg;
                    }
                    else if (field == "in_2" || field == "in_3" || field == "in_4" || field == "in_5" || field == "in_6")
                    {
                        int shift_no = Convert.ToInt32(field.Substring(3, 1)) - 1;
                        int last_out = Convert.ToInt32(dt_roz.Rows[row]["out" + shift_no.ToString() + "_min"].ToString());
                        diff = minute - last_out;
                    }
                    else if (field == "out1" || field == "out2" || field == "out3" || field == "out4" || field == "out5")
                    {
                        int shift_no = Convert.ToInt32(field.Substring(3, 1)) + 1;
                        string next_in = dt_roz.Rows[row]["in_" + shift_no.ToString() + "_min"].ToString();
                        if (next_in != "")
                            diff = minute - Convert.ToInt32(next_in);
                        else if (to_otg > minute)
                            diff = to_otg - minute;
                    }
                    else if (field == "out6")
                    {
                        if (to_otg > minute)
                            diff = to_otg - minute;
                    }
                    // When Check_alarm rejects the length, its message is returned, or a fixed one
                    // when the message is empty, and the punch stays unchanged.
                    if (!fn_public.Check_alarm(prow, date, diff, false, out msg))
                    {
                        if (msg == "")
                            return "مقدار مجوز بیش از حد مجاز است.";
                        return msg + "<br />";
                    }
                }
                logFile.log_write_in(prow, log.log_kind.insert, date_log, "ثبت مجوز ساعتی " + desc);
            }
            else
            {
                logFile.log_write_in(prow, log.log_kind.edit, date_log, "تغییر نوع تردد " + desc);
            }
            // Sets the punch's kind to the permit type by matching prw and time_tr, using a
            // parameterized command on the connection made above.
            int num = mssqlOperator.DoCommand("update t_att_perdayhour set kind_tr=@kind where prw=@prw and time_tr=@time", "@kind", Convert.ToInt32(kind), "@prw", Convert.ToInt32(prow), "@time", time);
            return "done";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string permission_daily(string data)
        {
            // Expects "prow|date|held_per|desc_per". The same date is used as both start and end,
            // so the permit covers a single day.
            string[] arr = data.Split('|');
            string prow = arr[0];
            int result = 0;
            string date = arr[1];
            string held_per = arr[2];
            string desc_per = arr[3];
            string session = "";
            if (!fn_public.Check_value_session(prow, "", date, out session))
                return session;
            return fn_prs_atn.permissNextDayCore(ref result, prow, date, date, held_per, desc_per, "", "");
        }

        /// <summary>
        /// Removes one hourly permit by its hrow and returns "done" or a message. An hrow of 0 or
        /// less, or one not found, gives the same message.
        /// </summary>
        private static string delpermitsinday(int prow, int hrow)
        {
            if (hrow <= 0)
                return "شماره عملکرد صحیح نیست.<br />";
            MSSQL mssqlOperator = fn_public.MssqlNewConnection();
            DataTable tb_permit = fn_public.GetDataTable(mssqlOperator, "select * from st_tbl_per_hour_of_prw where hrow=" + hrow.ToString() + " ");
            if (tb_permit.Rows.Count == 0)
                return "شماره عملکرد صحیح نیست.<br />";
            int date_of = Convert.ToInt32(tb_permit.Rows[0]["date_of"].ToString());
            string desc;
            string date;
            // The permit's date_of is turned into the date for the session check and the log, and
            // into a description of the day.
            fn_public.Int_to_desc(date_of, out date, out desc);
            string session2;
            // This session check gets the permit's 8prt_hm value in place of a person row.
            if (!fn_public.Check_value_session("", tb_permit.Rows[0]["8prt_hm"].ToString(), date, out session2))
                return session2;
            string type_in = tb_permit.Rows[0]["pr_type_in"].ToString();
            // Only pr_type_in values 1 and 2 write a log entry; other values delete without
            // logging.
            if (type_in == "1")
            {
                logFile.log_write_in(prow.ToString(), log.log_kind.delete, date, "حذف ورود غیر پالسی در روز\u200Cی " + desc);
            }
            else if (type_in == "2")
            {
                logFile.log_write_in(prow.ToString(), log.log_kind.delete, date, "حذف ورود پالسی در روزی " + desc);
            }
            int deleted = fn_public.DML_S(mssqlOperator, "delete from st_tbl_per_hour_of_prw where hrow=" + hrow.ToString(), true);
            // After the permit, rows in tbl_days_off_per for this person whose date_off or date_on
            // equals the permit's date are also deleted.
            int deleted_off = fn_public.DML_S(mssqlOperator, "delete from tbl_days_off_per where prw=" + prow.ToString() + " and (date_off=" + date_of.ToString() + " or date_on=" + date_of.ToString() + ")", true);
            return "done";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string change_shift(int prow, string date, int new_shid, int old_shid)
        {
            string session;
            if (!fn_public.Check_value_session(prow.ToString(), "", date, out session))
                return session;
            return fn_prs_atn.change_shift(prow, date, new_shid, old_shid, 0);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] day_option(string data)
        {
            string[] arr = new string[3];
            string[] arr_l = data.Split('|');
            string prow = arr_l[0];
            string date = arr_l[1];
            string gh = arr_l[2];
            string session;
            if (!fn_public.Check_value_session(prow, "", date, out session))
            {
                arr[0] = session;
                return arr;
            }
            arr[1] = "روز " + date;
            MSSQL mssqlOperator1 = fn_public.MssqlNewConnection();
            // Each option's code is also a column name in tbl_day_option_value. The saved values
            // come from the first row for this person, date and gh, and every input is empty when
            // there is no such row.
            DataTable tb_options = fn_public.GetDataTable(mssqlOperator1, "select * from tbl_day_option order by code asc");
            string sSql = "select * from tbl_day_option_value where prw=" + sql_num(prow) + " and date_of=" + sql_num(date) + " and gh=" + sql_num(gh);
            DataTable tb_values = fn_public.GetDataTable(mssqlOperator1, sSql);
            // The request string is kept HTML-encoded in data-day on the form, and each input gets
            // the id "opt_" plus its option code.
            string html = "<div class=\"form-horizontal\" data-day=\"" + HttpUtility.HtmlAttributeEncode(data) + "\">";
            html += "<table class=\"table table-condensed\" id=\"tbl_day_option\">";
            html += "<tbody>";
            int i = 0;
            while (i < tb_options.Rows.Count)
            {
                html += "<tr>";
                string code = tb_options.Rows[i]["code"].ToString();
                string ctype = tb_options.Rows[i]["ctype"].ToString();
                string title = tb_options.Rows[i]["title"].ToString();
                string value = "";
                if (tb_values.Rows.Count > 0)
                    value = tb_values.Rows[0][code].ToString();
                html = html + "<td><label>" + title + "</label></td>";
                // "time" values are reformatted with fnc.TimeFormat. "check" values go into
                // data-value for the client script to apply. Any other ctype becomes a plain text
                // input.
                if (ctype == "time")
                {
                    if (value != "")
                        value = fnc.TimeFormat(value);
                    html = html + "<td><input id=\"opt_" + code + "\" class=\"form-control time\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" /></td>";
                }
                else if (ctype == "check")
                {
                    html = html + "<td><input id=\"opt_" + code + "\" type=\"checkbox\" data-value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" /></td>";
                }
                else
                {
                    html = html + "<td><input id=\"opt_" + code + "\" class=\"form-control\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" /></td>";
                }
                html += "</tr>";
                ++i;
            }
            html += "</tbody>";
            html += "</table>";
            html += "<div class=\"form-group\">";
            html += "<button type=\"button\" class=\"btn btn-success\" onclick=\"save_day_option()\">ذخیره</button>";
            html += "<button type=\"button\" class=\"btn btn-default\" data-dismiss=\"modal\">انصراف</button>";
            html += "</div>";
            html += "</div>";
            arr[2] = html;
            arr[0] = "done";
            return arr;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_day_option(string data, string div_data)
        {
            // Expects "prow|date|gh". The form contents in div_data go unchanged to
            // Save_day_option, whose result is returned.
            string[] arr = data.Split('|');
            string prow = arr[0];
            string date = arr[1];
            string gh = arr[2];
            return fn_prs_atn.Save_day_option(prow, date, gh, div_data);
        }
    }
}
