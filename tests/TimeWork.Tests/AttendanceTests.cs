using System;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace TimeWork.Tests
{
    // Attendance jobs through the running program: clock records entered by the pages, the month's
    // report of the engine over them, deleting a record.
    public class AttendanceTests
    {
        static MSSQL db()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            return new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
        }

        // A person "Ali <prow>" with a shift of 08:00-16:00 from 1405/01/01: his people row prow (returned), the engine's and the pages' (tbl_person) number.
        internal static string person(int prow)
        {
            MSSQL m = db();
            int shift = prow % 100000 + 1000;
            m.DoCommand("insert into shift (id, name, daily_start, daily_time) values (@id, N'day', 480, 480)", "@id", shift);
            m.DoCommand("insert into people ([row], pid, pcode, fname, lname, name, tag_prow) values (@r, @p, @p, N'Ali', @p, @n, @r)", "@r", prow, "@p", prow.ToString(), "@n", "Ali " + prow);
            string row = m.Select("select [row] from people where pid=@p", "@p", prow.ToString()).Rows[0][0].ToString();
            m.DoCommand("insert into person_shift (prow, shift_id, sdate) values (@r, @s, '1405/01/01')", "@r", int.Parse(row), "@s", shift);
            return row;
        }

        // A new section named name with the person's row placed in it from 1405/01/01 (hrm_job_person): its code.
        internal static string placed(string row, string name)
        {
            MSSQL m = db();
            m.DoCommand("insert into Section (sec_name) values (@n)", "@n", name);
            string section = m.Select("select code from Section where sec_name=@n", "@n", name).Rows[0][0].ToString();
            m.DoCommand("insert into hrm_job_person (person_id, section_id, start_date) values (@p, @s, '1405/01/01')", "@p", int.Parse(row), "@s", int.Parse(section));
            return section;
        }

        internal static HttpClient login()
        {
            LoginTests.ensure_started();
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
            return c;
        }

        // A user named name (password pw1) of the pages' number prow, his user_id too, with the kind of access tab
        // over the sections sid when tab is given (read at login), signed in.
        internal static HttpClient user(string name, int prow, string tab = null, string sid = "")
        {
            MSSQL m = db();
            m.DoCommand("insert into users (user_id, user_name, password, name, prow, user_acts) values (@i, @u, 'pw1', @u, @p, ';1;')", "@i", prow, "@u", name, "@p", prow);
            if (tab != null)
                m.DoCommand("insert into user_access (user_id, tab, owner, sid) values (@i, @t, '0', @s)", "@i", prow, "@t", tab, "@s", sid);
            LoginTests.ensure_started();
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"" + name + ";pw1\"}");
            return c;
        }

        internal static string add(HttpClient c, int prow, string date, string time1, string time2)
        {
            return LoginTests.post(c, "page_add_time.aspx/save", "{\"prow\":" + prow + ",\"date\":\"" + date + "\",\"time1\":\"" + time1 + "\",\"time2\":\"" + time2 + "\",\"next_day\":\"0\"}");
        }

        static string field(string json, string name)
        {
            return Regex.Match(json, "\\\\\"" + name + "\\\\\":\\\\\"([^\\\\]*)\\\\\"").Groups[1].Value;
        }

        [Fact]
        public void month_report_shows_late_absent_and_overtime_minutes_of_entered_records()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = person(prow);
            using (HttpClient c = login())
            {
                Assert.Equal("{\"d\":\"1\"}", add(c, prow, "1405/02/01", "08:30", "16:00"));   // late 30 minutes
                                                                                               // 1405/02/02: absent
                Assert.Equal("{\"d\":\"1\"}", add(c, prow, "1405/02/03", "08:00", "18:00"));   // two hours past the shift
                string rep = LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/02/01-1405/02/03\",\"prow\":\"" + row + "\"}");

                Assert.Equal("17:30", field(rep, "presence_all"));
                Assert.Equal("00:30", field(rep, "da"));
                Assert.Equal("08:00", field(rep, "kasr_gheybat"));
                Assert.Equal("1", field(rep, "cnt_gheybat"));
                Assert.Equal("02:00", field(rep, "otall"));

                // the timesheet of the month: the late day's records, the absent day
                string sheet = LoginTests.post(c, "page_timesheet.aspx/get_reports", "{\"prow\":" + row + ",\"year\":1405,\"month\":2}");
                Assert.Matches("1405/02/01 - [^-]+ - حضور - .{0,120}08:30", sheet);
                Assert.Matches("1405/02/02 - [^-]+ - غیبت", sheet);
                // a timesheet row names its person as text, a stored name holding markup too
                db().DoCommand("insert into personel (ptzm, puzm, name) values (@p, @p, @n)", "@p", "t" + prow, "@n", "<b>Ali " + prow + "</b>");
                db().DoCommand("insert into personeltimework (year_work, ptzm, puzm, time, time_int, type_taradod) values ('1405', @p, @p, '08:30', 510, '1')", "@p", "t" + prow);
                Assert.Contains("&lt;b&gt;Ali " + prow, LoginTests.post(c, "page_timesheet.aspx/get_timesheet", "{\"data\":\"1405#x#t" + prow + "#t" + prow + "\"}"));

                // the one-day report lists the same records a day (none on the absent day)
                string day = LoginTests.post(c, "page_report_one_day.aspx/search", "{\"prow\":\"" + prow + "\",\"range\":\"1405/02/01-1405/02/03\"}");
                Assert.Contains("\\\"date\\\":\\\"1405/02/01\\\",\\\"times\\\":\\\"08:30 16:00\\\"", day);
                Assert.DoesNotContain("1405/02/02", day);

                // the sub-reports of the person's section: the late day, the absent day's 480 minutes, the long day's 120
                string section = placed(row, "month " + prow);
                Assert.Contains("(1)</option>", LoginTests.post(c, "page_attendance_sub_report_group.aspx/run", "{\"year\":1405,\"month\":2,\"section_id\":" + section + "}").Replace("\\u003c", "<").Replace("\\u003e", ">"));   // one late day
                Assert.Contains("\\\"date_work\\\":\\\"1405/02/01\\\",\\\"nobat\\\":\\\"day\\\",\\\"track_num\\\":\\\"1\\\"", LoginTests.post(c, "page_attendance_sub_report_group.aspx/load_subreport", "{\"kind\":\"track_num\"}"));
                string absent = LoginTests.post(c, "page_attendance_sub_report_group.aspx/load_subreport", "{\"kind\":\"absent\"}");
                Assert.Contains("\\\"date_work\\\":\\\"1405/02/02\\\",\\\"nobat\\\":\\\"day\\\",\\\"track_num\\\":\\\"0\\\",\\\"absent\\\":\\\"480\\\"", absent);
                Assert.Contains("\\\"date_work\\\":\\\"1405/02/01\\\",\\\"nobat\\\":\\\"day\\\",\\\"track_num\\\":\\\"1\\\",\\\"absent\\\":\\\"0\\\",\\\"absent_day\\\":\\\"0\\\",\\\"kasr\\\":\\\"30\\\"", absent);   // the late day's 30 minutes
                Assert.Contains("\\\"date_work\\\":\\\"1405/02/03\\\",\\\"nobat\\\":\\\"day\\\",\\\"track_num\\\":\\\"0\\\",\\\"absent\\\":\\\"0\\\",\\\"absent_day\\\":\\\"0\\\",\\\"kasr\\\":\\\"0\\\",\\\"ot_b\\\":\\\"120\\\"", LoginTests.post(c, "page_attendance_sub_report_group.aspx/load_subreport", "{\"kind\":\"ot\"}"));
            }
        }

        [Fact]
        public void a_shift_defined_on_its_page_and_given_for_a_day_on_the_daily_review_sets_that_days_lateness()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = person(prow);
            using (HttpClient c = login())
            {
                string saved = LoginTests.post(c, "page_workgroup_shift.aspx/save", "{\"code\":\"0\",\"str\":\"نام:机name机late" + prow + "|ورود:机enter_minute机10:00|خروج:机leave_minute机18:00|\"}");
                string code = Regex.Match(saved, "true(\\d+)").Groups[1].Value;
                Assert.Equal("{\"d\":\"done\"}", LoginTests.post(c, "ZalleRex/page_attendance.aspx/change_shift", "{\"prow\":" + row + ",\"date\":\"1405/02/01\",\"new_shid\":" + code + ",\"old_shid\":0}"));
                add(c, prow, "1405/02/01", "10:30", "18:00");
                string rep = LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/02/01-1405/02/01\",\"prow\":\"" + row + "\"}");
                Assert.Equal("00:30", field(rep, "da"));   // late against 10:00, not the person's 08:00 shift
            }
        }

        [Fact]
        public void leave_days_hours_and_an_addition_show_in_the_leave_cardexes_with_the_remainder()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            // an employment of 8-hour days of which 120 hours may be carried to the next year
            db().DoCommand("insert into tbl_employment_kind (code, EMP_TITLE, save_leave_year, day_time) values (@p, N'full', 7200, '480')", "@p", prow);
            using (HttpClient c = login())
            {
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "employment_add.aspx/add", "{\"prow\":\"" + prow + "\",\"employment_id\":" + prow + ",\"date\":\"1400/01/01\",\"detail\":\"\",\"replaced\":\"\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_permission_daily.aspx/save", "{\"row\":0,\"prow\":\"" + prow +
                    "\",\"data\":\"request_kind\\u00ff1\\u00festart_date\\u00ff1405/02/05\\u00feend_date\\u00ff1405/02/06\\u00fedescription\\u00fftrip\"}"));
                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "page_permission_inday.aspx/save", "{\"row\":0,\"prow\":\"" + prow +
                    "\",\"data\":\"date\\u00ff1405/02/10\\u00feval1\\u00ff09:00\\u00feval2\\u00ff11:00\\u00fekind\\u00ff2\\u00fedescription\\u00ffdoctor\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "leave_incdec.aspx/save", "{\"row\":0,\"prow\":\"" + prow +
                    "\",\"data\":\"cbperson_guid\\u001a1\\u001bcbreference\\u001adoc\\u001bcbdate1\\u001a1405/02/02\\u001bcbdate_out\\u001a20:00\"}"));

                // two days of 8 hours and 2 hours taken from 20 hours added
                string cardex = LoginTests.post(c, "page_cardex_leave.aspx/search", "{\"prow\":" + prow + ",\"year\":1405}");
                Assert.Contains("{\\\"caption\\\":\\\"used\\\",\\\"value\\\":\\\"1080\\\"}", cardex);
                Assert.Contains("{\\\"caption\\\":\\\"total_mande\\\",\\\"value\\\":\\\"120\\\"}", cardex);
                Assert.Contains("\\\"leave\\\":\\\"1080\\\",\\\"leave_day\\\":\\\"2 روز 02:00\\\"", cardex);
                Assert.Contains("{\\\"caption\\\":\\\"leave_year\\\",\\\"value\\\":\\\"7200\\\"}", cardex);

                string card = LoginTests.post(c, "page_personnel_permission.aspx/get_cardex", "{\"prow\":\"" + prow + "\",\"year\":1405}");
                Assert.Contains("\\\"date\\\":\\\"1405/02/10\\\",\\\"start\\\":\\\"09:00\\\",\\\"end\\\":\\\"11:00\\\",\\\"time_taken\\\":\\\"120\\\"", card);
                Assert.Contains("\\\"date\\\":\\\"1405/02/06\\\",\\\"increase\\\":\\\"\\\",\\\"decrease\\\":\\\"480\\\"", card);

                Assert.Equal("{\"d\":[\"سال صحیح را وارد کنید\"]}", LoginTests.post(c, "page_personnel_permission.aspx/get_cardex", "{\"prow\":\"" + prow + "\",\"year\":0}"));
                Assert.Contains("0 روز و 2 ساعت", LoginTests.post(c, "ws_main.asmx/inquiry_leave", "{\"prow\":" + prow + "}"));
            }
        }

        // With a balance start date set (settings.calc_mande_start_date), an addition after it is the cardex's increase.
        [Fact]
        public void an_addition_after_the_balance_start_date_is_an_increase_in_the_leave_cardex()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            MSSQL m = db();
            m.DoCommand("insert into settings (name, value) values ('calc_mande_start_date', '1300/01/01')");
            using (HttpClient c = login())
            {
                try
                {
                    LoginTests.post(c, "page_options.aspx/save", "{\"data\":\"[]\"}");
                    Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "leave_incdec.aspx/save", "{\"row\":0,\"prow\":\"" + prow +
                        "\",\"data\":\"cbperson_guid\\u001a1\\u001bcbreference\\u001adoc\\u001bcbdate1\\u001a1405/02/02\\u001bcbdate_out\\u001a20:00\"}"));
                    string card = LoginTests.post(c, "page_personnel_permission.aspx/get_cardex", "{\"prow\":\"" + prow + "\",\"year\":1405}");
                    Assert.Contains("\\\"description\\\":\\\"افزایش: doc\\\"", card);
                }
                finally
                {
                    m.DoCommand("update settings set value = '' where name = 'calc_mande_start_date'");
                    LoginTests.post(c, "page_options.aspx/save", "{\"data\":\"[]\"}");
                    m.DoCommand("delete from settings where name = 'calc_mande_start_date'");
                }
            }
        }

        // A signed-in user's own leave cardex and remaining leave run the engine's people row of the user's person (users.prow, the pages' number).
        [Fact]
        public void a_signed_in_users_own_leave_cardex_runs_the_people_row_of_his_person()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            using (HttpClient c = user("own" + prow, prow))
            {
                Assert.Contains("{\\\"caption\\\":\\\"used\\\",\\\"value\\\":\\\"0\\\"}", LoginTests.post(c, "page_cardex_leave.aspx/search", "{\"prow\":0,\"year\":1405}"));
                Assert.Contains("مانده مرخصی", LoginTests.post(c, "ws_main.asmx/inquiry_leave", "{\"prow\":" + prow + "}"));
                // another person's cardex is not his to see
                Assert.DoesNotContain("caption", LoginTests.post(c, "page_cardex_leave.aspx/search", "{\"prow\":" + person(prow + 1) + ",\"year\":1405}"));
            }
        }

        // "*" in the month report is the signed-in user's own person, run on the engine's people row of his pages' number.
        [Fact]
        public void a_signed_in_users_own_month_report_runs_the_people_row_of_his_person()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            using (HttpClient a = login())
                add(a, prow, "1405/02/01", "08:30", "16:00");
            using (HttpClient c = user("me" + prow, prow))
            {
                Assert.Equal("00:30", field(LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/02/01-1405/02/01\",\"prow\":\"*\"}"), "da"));
            }
        }

        // a forgiven delay is saved for the pages' number and listed with the person of that number
        [Fact]
        public void a_forgiven_delay_of_a_pages_number_is_listed_with_its_person()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            using (HttpClient c = login())
            {
                Assert.Equal("{\"d\":\"1|\"}", LoginTests.post(c, "page_delay_snap.aspx/save", "{\"row\":0,\"prow\":\"" + prow + "\",\"data\":\"s=1;st=00:20;en=1405/05/10;dt=1405/05/01\"}"));
                Assert.Contains("\\\"pname\\\":\\\"Ali " + prow + "\\\"", LoginTests.post(c, "page_delay_snap_list.aspx/search", "{\"data\":\"from:1405/05/01;to:1405/05/31;add:" + prow + "\"}"));
                Assert.Contains("\\\"pname\\\":\\\"Ali " + prow + "\\\"", LoginTests.post(c, "page_delay_snap_list.aspx/search", "{\"data\":\"from:1405/05/01;to:1405/05/31;description:Ali " + prow + "\"}"));
            }
        }

        [Fact]
        public void the_month_report_of_a_selection_of_people_gives_each_their_row_and_the_total()
        {
            int a = 100000 + new Random().Next(800000), b = a + 1;
            string ra = person(a), rb = person(b);
            using (HttpClient c = login())
            {
                add(c, a, "1405/02/01", "08:00", "16:00");
                add(c, b, "1405/02/01", "08:00", "12:00");
                string rep = LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/02/01-1405/02/01\",\"prow\":\"" + ra + "/" + rb + "\"}");
                Assert.Contains("\\\"name\\\":\\\"Ali " + a + "\\\"", rep);
                Assert.Contains("\\\"name\\\":\\\"Ali " + b + "\\\"", rep);
                Assert.Matches("\\\\\"name\\\\\":\\\\\"جمع\\\\\"[^}]*\\\\\"presence_all\\\\\":\\\\\"12:00\\\\\"", rep);
            }
        }

        // A day marked on the calendar (page_calendar's upload, here under the person's own zone) is an official holiday in the month report, not an absence.
        [Fact]
        public void a_day_uploaded_to_the_calendar_is_a_holiday_in_the_month_report()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = person(prow);
            string file = prow + "@1405@5@x@1405/07/05@3@" + new string('-', 13);
            using (HttpClient c = login())
            {
                Assert.Equal("{\"d\":\"" + prow + "\"}", LoginTests.post(c, "page_calendar.aspx/upload",
                    "{\"val\":\"data:application/octet-stream;base64," + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(file)) + "\"}"));
                string rep = LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/07/05-1405/07/05\",\"prow\":\"" + row + "\"}");
                Assert.Equal("1", field(rep, "cnt_free_rasmi"));
                Assert.Equal("0", field(rep, "cnt_gheybat"));
            }
        }

        // Without a signed-in user page_calendar's save and upload leave a year's calendar as it is.
        [Fact]
        public void the_calendar_is_not_rewritten_without_a_signed_in_user()
        {
            int prow = 100000 + new Random().Next(800000), year = 1200 + new Random().Next(100);
            Func<string, string> file = day => "{\"val\":\"data:application/octet-stream;base64," + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(prow + "@" + year + "@5@x@" + year + day + "@3@" + new string('-', 13))) + "\"}";
            using (HttpClient c = login())
                Assert.Equal("{\"d\":\"" + prow + "\"}", LoginTests.post(c, "page_calendar.aspx/upload", file("/07/05")));
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "page_calendar.aspx/save", "{\"year\":" + year + ",\"free_day\":\"\",\"sdate1\":\"\",\"edate1\":\"\",\"sdate2\":\"\",\"edate2\":\"\"}");
                LoginTests.post(c, "page_calendar.aspx/upload", file("/08/05"));
            }
            Assert.Equal(year + "/07/05", db().Select("select ztag from users_zoon where user_id = @u", "@u", prow.ToString()).Rows[0][0]);
        }

        // People placed in a section on personnel_add are its members for who is present now (there with those of the
        // sections under it) and in its sub-report.
        [Fact]
        public void people_placed_in_a_section_are_its_members_now_and_in_its_sub_report()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            MSSQL m = db();
            m.DoCommand("insert into Section (sec_name) values (@n)", "@n", "parent " + prow);
            string parent = m.Select("select code from Section where sec_name=@n", "@n", "parent " + prow).Rows[0][0].ToString();
            m.DoCommand("insert into Section (sec_name, section_id) values (@n, @p)", "@n", "placed " + prow, "@p", int.Parse(parent));
            string section = m.Select("select code from Section where sec_name=@n", "@n", "placed " + prow).Rows[0][0].ToString();
            using (HttpClient c = login())
            {
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", "{\"prow\":\"" + prow + "\",\"section_id\":" + section +
                    ",\"position_id\":0,\"job_title\":\"t\",\"date\":\"1405/01/01\",\"detail\":\"\",\"replace\":\"false\",\"replace_position\":\"false\",\"multi\":\"false\"}"));
                add(c, prow, "1405/02/05", "08:30", "");
                Assert.Equal("{\"d\":[\"1\",\"[{\\\"pid\\\":\\\"" + prow + "\\\",\\\"name\\\":\\\"Ali " + prow + "\\\",\\\"status\\\":\\\"in\\\",\\\"last\\\":\\\"08:30\\\"}]\"]}",
                    LoginTests.post(c, "page_attendance_realtime.aspx/refresh", "{\"code\":\"" + parent + "\",\"by_child\":1,\"manual\":true,\"date\":\"1405/02/05\",\"time\":\"10:00\"}"));
                LoginTests.post(c, "page_attendance_sub_report_group.aspx/run", "{\"year\":1405,\"month\":2,\"section_id\":" + section + "}");
                Assert.Contains("\\\"date_work\\\":\\\"1405/02/05\\\",\\\"nobat\\\":\\\"day\\\",\\\"track_num\\\":\\\"1\\\"", LoginTests.post(c, "page_attendance_sub_report_group.aspx/load_subreport", "{\"kind\":\"track_num\"}"));
            }
        }

        // The days of a work stoppage entered on page_stop_work (not ended) count as stoppage days in the month report, not as absence.
        [Fact]
        public void the_days_of_a_work_stoppage_are_stoppage_days_not_absence()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = person(prow);
            using (HttpClient c = login())
            {
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_stop_work.aspx/save", "{\"prow\":\"" + prow + "\",\"sdate\":\"1405/08/03\",\"edate\":\"\",\"back\":false,\"detail\":\"x\",\"by_reserve\":false}"));
                string rep = LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/08/02-1405/08/04\",\"prow\":\"" + row + "\"}");
                Assert.Equal("2", field(rep, "cnt_stop_day"));
                Assert.Equal("1", field(rep, "cnt_gheybat"));   // 08/02, before it
            }
        }

        // An employment entered on employment_add starts the person's work: the month report counts no day before it.
        [Fact]
        public void the_month_report_starts_at_the_employment_entered_for_the_person()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = person(prow);
            using (HttpClient c = login())
            {
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "employment_add.aspx/add", "{\"prow\":\"" + prow + "\",\"employment_id\":1,\"date\":\"1405/08/04\",\"detail\":\"\",\"replaced\":\"\"}"));
                string rep = LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/08/02-1405/08/04\",\"prow\":\"" + row + "\"}");
                Assert.Equal("1", field(rep, "cnt_gheybat"));   // 08/04 alone
                // nor is the person among who is present before it
                string at = "{\"code\":\"0\",\"by_child\":0,\"manual\":true,\"time\":\"10:00\",\"date\":\"1405/08/0";
                Assert.DoesNotContain("\\\"" + prow + "\\\"", LoginTests.post(c, "page_attendance_realtime.aspx/refresh", at + "3\"}"));
                Assert.Contains("\\\"" + prow + "\\\"", LoginTests.post(c, "page_attendance_realtime.aspx/refresh", at + "4\"}"));
                // the year's cardex stores its month rows too, the start of work's message among them
                Assert.StartsWith("{\"d\":[\"{\\\"rows\\\"", LoginTests.post(c, "page_personnel_permission.aspx/get_cardex", "{\"prow\":\"" + row + "\",\"year\":1405}"));
            }
        }

        [Fact]
        public void the_clock_record_pages_open_for_a_signed_in_user()
        {
            LoginTests.ensure_started();
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                foreach (string page in new[] { "page_time_month", "page_add_time", "page_edit_time", "page_delete_time" })
                    Assert.Equal(HttpStatusCode.OK, c.GetAsync(LoginTests.url + page + ".aspx").Result.StatusCode);
                // and the month report page knows the user
                Assert.StartsWith("{\"d\":[null,null,\"1\",", LoginTests.post(c, "page_attendance_month.aspx/loading", "{}"));
            }
        }

        [Fact]
        public void a_user_with_attendance_access_to_everyone_has_the_sub_reports_of_any_section()
        {
            int mark = 100000 + new Random().Next(800000);
            MSSQL m = db();
            m.DoCommand("insert into Section (sec_name) values (@n)", "@n", "att " + mark);
            string section = m.Select("select code from Section where sec_name=@n", "@n", "att " + mark).Rows[0][0].ToString();
            using (HttpClient c = user("att" + mark, mark, "att"))
            {
                Assert.DoesNotContain("اطلاعاتی برای گزارش گیری موجود نیست", LoginTests.post(c, "page_attendance_sub_report_group.aspx/run", "{\"year\":1405,\"month\":2,\"section_id\":" + section + "}"));
            }
        }

        [Fact]
        public void month_report_refuses_a_wrong_range_and_no_person()
        {
            using (HttpClient c = login())
            {
                Assert.Contains("بازه تاریخ معتبر نیست", LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/13/01-1405/02/03\",\"prow\":\"1\"}"));
                Assert.Contains("لطفا فردی را سرچ نمایید", LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/02/01-1405/02/03\",\"prow\":\"\"}"));
            }
        }

        [Fact]
        public void deleted_record_leaves_the_report_and_cannot_be_deleted_twice()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = person(prow);
            using (HttpClient c = login())
            {
                add(c, prow, "1405/02/01", "08:00", "16:00");
                string hrow = db().Select("select max(hrow) from tbl_history where prow=@p", "@p", prow).Rows[0][0].ToString();
                Assert.Contains("\"1\",\"1405/02/01\"", LoginTests.post(c, "page_delete_time.aspx/get_time", "{\"hrow\":" + hrow + "}"));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_delete_time.aspx/save", "{\"hrow\":" + hrow + "}"));
                Assert.Contains("مشخصات تاریخچه", LoginTests.post(c, "page_delete_time.aspx/save", "{\"hrow\":" + hrow + "}"));

                string rep = LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/02/01-1405/02/01\",\"prow\":\"" + row + "\"}");
                Assert.Equal("00:00", field(rep, "presence_all"));   // the 16:00 record alone is an open day
                Assert.Equal("1", field(rep, "cnt_taradod_naghes"));
            }
        }
    
        [Fact]
        public void change_time_lists_the_entered_records_of_a_period_and_moves_them()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            using (HttpClient c = login())
            {
                add(c, prow, "1405/02/01", "08:00", "");
                add(c, prow, "1405/02/09", "08:00", "");   // outside the period
                string found = LoginTests.post(c, "page_change_time.aspx/search", "{\"data\":\"sdate,1405/02/01-x-edate,1405/02/04-x-stime,00:00-x-etime,23:59-x-valid,1\"}");
                Assert.Contains("\\\"date_attend\\\":\\\"1405/02/01\\\"", found);
                Assert.DoesNotContain("1405/02/09", found);
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_change_time.aspx/save", "{\"rows\":\"" + prow + "\",\"lenght\":\"00:10\",\"kind\":\"0\"}"));
                for (int i = 0; i < 50 && !LoginTests.post(c, "page_change_time.aspx/GetProgress", "{}").Contains("\"100\""); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal(2, db().Select("select hrow from tbl_history where prow=@p and htime='08:10'", "@p", prow).Rows.Count);
                Assert.Equal("{\"d\":\"مقدار تغییر زمان را به درستی وارد نمایید\"}", LoginTests.post(c, "page_change_time.aspx/save", "{\"rows\":\"" + prow + "\",\"lenght\":\"00:00\",\"kind\":\"0\"}"));
            }
        }

        [Fact]
        public void entered_records_show_who_is_present_at_a_moment()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            using (HttpClient c = login())
            {
                add(c, prow, "1405/02/05", "08:30", "");
                string at = "{\"code\":\"0\",\"by_child\":0,\"manual\":true,\"date\":\"1405/02/05\",\"time\":\"";
                Assert.Contains("{\\\"pid\\\":\\\"" + prow + "\\\",\\\"name\\\":\\\"Ali " + prow + "\\\",\\\"status\\\":\\\"in\\\",\\\"last\\\":\\\"08:30\\\"}",
                    LoginTests.post(c, "page_attendance_realtime.aspx/refresh", at + "10:00\"}"));
                Assert.Contains("\\\"" + prow + "\\\",\\\"name\\\":\\\"Ali " + prow + "\\\",\\\"status\\\":\\\"absent\\\"",
                    LoginTests.post(c, "page_attendance_realtime.aspx/refresh", at + "08:00\"}"));
                Assert.Contains("لطفا زمان را به صورت صحیح", LoginTests.post(c, "page_attendance_realtime.aspx/refresh", at + "25:00\"}"));
            }
        }

        // Who is present now gives a person without records on a daily leave (page_permission_daily, for his pages' number)
        // or on a calendar holiday the moment report's status of it, not absence.
        [Fact]
        public void who_is_present_gives_a_daily_leave_or_a_holiday_its_status_not_absence()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            string file = prow + "@1405@5@x@1405/09/12@3@" + new string('-', 13);
            using (HttpClient c = login())
            {
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_permission_daily.aspx/save", "{\"row\":0,\"prow\":\"" + prow +
                    "\",\"data\":\"request_kind\\u00ff1\\u00festart_date\\u00ff1405/09/10\\u00feend_date\\u00ff1405/09/10\\u00fedescription\\u00ffx\"}"));
                Assert.Equal("{\"d\":\"" + prow + "\"}", LoginTests.post(c, "page_calendar.aspx/upload",
                    "{\"val\":\"data:application/octet-stream;base64," + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(file)) + "\"}"));
                string at = "{\"code\":\"0\",\"by_child\":0,\"manual\":true,\"time\":\"10:00\",\"date\":\"1405/09/1", who = "\\\"" + prow + "\\\",\\\"name\\\":\\\"Ali " + prow + "\\\",\\\"status\\\":\\\"";
                Assert.Contains(who + "morkhasi_roozane\\\"", LoginTests.post(c, "page_attendance_realtime.aspx/refresh", at + "0\"}"));
                Assert.Contains(who + "absent\\\"", LoginTests.post(c, "page_attendance_realtime.aspx/refresh", at + "1\"}"));
                Assert.Contains(who + "تعطیل\\\"", LoginTests.post(c, "page_attendance_realtime.aspx/refresh", at + "2\"}"));
            }
        }

        [Fact]
        public void a_group_entry_leaves_days_with_an_unpaired_record_among_the_unknown()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            using (HttpClient c = login())
            {
                Assert.Contains("1|", LoginTests.post(c, "page_add_time_group.aspx/save", "{\"prow\":\"" + prow + "\",\"data\":\"dt=1405/03/01;td=1405/03/02;st=08:00;htype=1\"}"));
                string unknown = LoginTests.post(c, "page_time_unknown.aspx/get_reports", "{\"custom\":\"1\",\"sdate\":\"1405/03/01\",\"edate\":\"1405/03/05\"}");
                Assert.Contains(prow + "|Ali " + prow + "|1405/03/01|1", unknown);
                Assert.Contains(prow + "|Ali " + prow + "|1405/03/02|1", unknown);
                Assert.Contains("[\"2\",", LoginTests.post(c, "page_add_time_group.aspx/save", "{\"prow\":\"" + prow + "\",\"data\":\"dt=1405/03/09;td=1405/03/02;st=08:00;htype=1\"}"));
            }
        }

        [Fact]
        public void a_group_entry_without_a_signed_in_user_files_no_record()
        {
            int prow = 100000 + new Random().Next(800000);
            person(prow);
            LoginTests.ensure_started();
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                Assert.Contains("[\"2\",", LoginTests.post(c, "page_add_time_group.aspx/save", "{\"prow\":\"" + prow + "\",\"data\":\"dt=1405/03/01;td=1405/03/01;st=08:00;htype=1\"}"));
                Assert.Equal(0, db().Select("select hrow from tbl_history where prow = @p", "@p", prow).Rows.Count);
            }
        }

        [Fact]
        public void saved_overtime_and_forgiven_delay_are_listed()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = person(prow);
            using (HttpClient c = login())
            {
                Assert.Contains("\"1\"", LoginTests.post(c, "page_overtime.aspx/save", "{\"row\":0,\"prow\":\"" + prow + "\",\"data\":\"" + prow +
                    "@personnel_id|x|2:00@hours|x|3@overtime_kind_id|x|t" + prow + "@title|x|1405/02/01@date\",\"mode\":\"\"}"));
                // searched by his number, he is listed only to a user whose personnel units hold him
                Assert.DoesNotContain("t" + prow, LoginTests.post(c, "page_overtime_list.aspx/search", "{\"data\":\"" + prow + "@timework_personnel_id\"}"));
                using (HttpClient m = user("ot" + prow, prow, "has_personnel_manager", placed(row, "ot " + prow)))
                    Assert.Contains("t" + prow, LoginTests.post(m, "page_overtime_list.aspx/search", "{\"data\":\"" + prow + "@timework_personnel_id\"}"));
                Assert.Contains("تمامی فیلد های الزامی", LoginTests.post(c, "page_overtime.aspx/save", "{\"row\":0,\"prow\":\"" + prow + "\",\"data\":\"" + prow + "@personnel_id|x|1405/02/01@date\",\"mode\":\"\"}"));

                Assert.Equal("{\"d\":\"1|\"}", LoginTests.post(c, "page_delay_snap.aspx/save", "{\"row\":0,\"prow\":\"" + row + "\",\"data\":\"s=1;st=00:20;en=1405/04/10;dt=1405/04/01\"}"));
                Assert.Contains("\\\"pcode\\\":\\\"" + prow + "\\\",\\\"pname\\\":\\\"Ali " + prow + "\\\",\\\"date\\\":\\\"1405/04/01\\\",\\\"time\\\":20",
                    LoginTests.post(c, "page_delay_snap_list.aspx/search", "{\"data\":\"from:1405/04/01;to:1405/04/30\"}"));
                Assert.Contains("تاریخ", LoginTests.post(c, "page_delay_snap_list.aspx/search", "{\"data\":\"from:1405/04/30;to:1405/04/01\"}"));
            }
        }
    

        [Fact]
        public void the_daily_review_shows_the_days_of_a_month_the_engine_has_run()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = person(prow);
            using (HttpClient c = login())
            {
                string review = "{\"prow\":" + row + ",\"year\":1390,\"month\":1}";
                Assert.Contains("!#dirdb!#", LoginTests.post(c, "ZalleRex/page_attendance.aspx/get_reports", review));   // a month never run

                add(c, prow, "1405/05/03", "08:30", "16:00");
                add(c, prow, "1405/05/05", "08:00", "18:00");
                // a daily permission given on a day as the review posts it (its date_of) shows on that day
                Assert.Contains("done", LoginTests.post(c, "ZalleRex/page_attendance.aspx/permission_daily", "{\"data\":\"" + row + "|14050504|1|x\"}"));
                // the month's report over the whole month leaves its month file, which the review reads first
                LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/05/01-1405/05/31\",\"prow\":\"" + row + "\"}");
                string rep = LoginTests.post(c, "ZalleRex/page_attendance.aspx/get_reports", review.Replace("1390", "1405").Replace(":1}", ":5}"));
                Assert.Contains("\"14050501\",\"14050531\"", rep);
                Assert.Matches("\\\\\"date_of\\\\\":\\\\\"14050503\\\\\"[^}]*\\\\\"day_kind\\\\\":\\\\\"1\\\\\",\\\\\"cnt_tr\\\\\":\\\\\"2\\\\\"[^}]*\\\\\"in_1\\\\\":\\\\\"08:30\\\\\"", rep);
                Assert.Matches("\\\\\"date\\\\\":\\\\\"1405/05/03\\\\\"[^}]*\\\\\"da\\\\\":\\\\\"30\\\\\"", rep);   // 30 minutes late
                Assert.Matches("\\\\\"date_of\\\\\":\\\\\"14050504\\\\\"[^}]*day_off", rep);

                // the two hours past the shift of the long day (day row 4), accepted, show among that day's permits
                Assert.Equal("{\"d\":\"done\"}", LoginTests.post(c, "ZalleRex/page_attendance.aspx/accept_otg", "{\"data\":\"" + row + "|4|14050505|x|out1\"}"));
                rep = LoginTests.post(c, "ZalleRex/page_attendance.aspx/get_reports", review.Replace("1390", "1405").Replace(":1}", ":5}"));
                Assert.Matches("\\\\\"date_of\\\\\":\\\\\"14050505\\\\\"[^}]*permit_item[^}]*00:00 تا 02:00", rep);

                // an hourly permission's kind set on the long day's entry is that person's record's, not another's at the same time value
                string time = Regex.Match(rep, "\\\\\"date_of\\\\\":\\\\\"14050505\\\\\"[^}]*\\\\\"in_1_time\\\\\":\\\\\"(\\d+)").Groups[1].Value;
                int kind_code = prow % 100000 + 5000, other = int.Parse(row) + 1;
                db().DoCommand("insert into tbl_short_mession (code, type, title) values (@c, '2', N'k')", "@c", kind_code);
                db().DoCommand("insert into t_att_perdayhour (prw, time_tr) values (@p, @t), (@o, @t)", "@p", int.Parse(row), "@o", other, "@t", int.Parse(time));
                Assert.Equal("{\"d\":\"done\"}", LoginTests.post(c, "ZalleRex/page_attendance.aspx/permission_inday", "{\"data\":\"" + row + "|4|14050505|in_1|1|x|" + kind_code + "\"}"));
                Assert.Equal("2", db().Select("select kind_tr from t_att_perdayhour where prw=@p and time_tr=@t", "@p", int.Parse(row), "@t", int.Parse(time)).Rows[0][0].ToString());
                Assert.Equal("0", db().Select("select kind_tr from t_att_perdayhour where prw=@p and time_tr=@t", "@p", other, "@t", int.Parse(time)).Rows[0][0].ToString());

                // the kind given to a day among its options is read back
                Assert.Equal("{\"d\":\"done\"}", LoginTests.post(c, "ZalleRex/page_attendance.aspx/save_day_option", "{\"data\":\"" + row + "|14050506|0\",\"div_data\":\"day_kind=2\"}"));
                Assert.Contains("id=\\\"opt_day_kind\\\" class=\\\"form-control\\\" value=\\\"2\\\"", LoginTests.post(c, "ZalleRex/page_attendance.aspx/day_option", "{\"data\":\"" + row + "|14050506|0\"}"));
            }
        }

        [Fact]
        public void the_tokens_received_report_gives_each_person_of_a_section_the_state_of_their_records()
        {
            int a = 100000 + new Random().Next(800000), b = a + 1;
            MSSQL m = db();
            string mark = "moment " + a;
            m.DoCommand("insert into Section (sec_name) values (@n)", "@n", mark);
            int section = int.Parse(m.Select("select code from Section where sec_name=@n", "@n", mark).Rows[0][0].ToString());
            foreach (int p in new[] { a, b })
            {
                person(p);
                m.DoCommand("insert into hrm_job_person (person_id, section_id, start_date) values (@p, @s, '1405/01/01')", "@p", p, "@s", section);
            }
            using (HttpClient c = login())
            {
                add(c, a, "1405/02/05", "08:30", "");   // in, 30 minutes late; b has no record
                string rep = LoginTests.post(c, "page_report_jetton_recived.aspx/search",
                    "{\"section\":" + section + ",\"by_child\":\"0\",\"date\":\"1405/02/05\",\"meal\":\"2\",\"state\":\"0\"}");
                Assert.Contains("\\\"LastName\\\":\\\"" + a + "\\\",\\\"DateTimeRecord\\\":\\\"08:30\\\",\\\"jetton_status\\\":\\\"دارای ژتون\\\"", rep);
                Assert.Contains("\\\"LastName\\\":\\\"" + a + "\\\",\\\"DateTimeRecord\\\":\\\"08:30\\\",\\\"jetton_status\\\":\\\"تاخیر\\\"", rep);
                Assert.Contains("\\\"LastName\\\":\\\"" + b + "\\\",\\\"DateTimeRecord\\\":\\\"\\\",\\\"jetton_status\\\":\\\"غایب\\\"", rep);
            }
        }

        [Fact]
        public void a_group_entry_files_the_records_of_two_people_of_one_name_each_under_his_own()
        {
            int a = 100000 + new Random().Next(800000), b = a + 1;
            person(a);
            person(b);
            db().DoCommand("update tbl_person set name = @n where prow in (@a, @b)", "@n", "Ali " + a, "@a", a, "@b", b);
            using (HttpClient c = login())
            {
                Assert.Contains("1|", LoginTests.post(c, "page_add_time_group.aspx/save", "{\"prow\":\"" + a + "," + b + "\",\"data\":\"dt=1405/03/01;td=1405/03/02;st=08:00;htype=1\"}"));
                Assert.Contains("[\"2\",", LoginTests.post(c, "page_add_time_group.aspx/save", "{\"prow\":\"" + b + "\",\"data\":\"dt=1405/03/04;td=1405/03/03;st=08:00;htype=1\"}"));
                Assert.Equal(2, db().Select("select hrow from tbl_history where prow = @p", "@p", a).Rows.Count);
                Assert.Equal(2, db().Select("select hrow from tbl_history where prow = @p", "@p", b).Rows.Count);
            }
        }

        // The group sub-report lists among the absent/late and the overtime days only those that reach the seeded least minutes.
        [Fact]
        public void the_group_sub_report_leaves_an_ordinary_day_out_of_the_absent_and_overtime_days()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = person(prow);
            string section = placed(row, "sub " + prow);
            using (HttpClient c = login())
            {
                add(c, prow, "1405/02/01", "08:00", "16:00");   // an ordinary day
                add(c, prow, "1405/02/03", "08:00", "18:00");   // two hours past the shift
                LoginTests.post(c, "page_attendance_sub_report_group.aspx/run", "{\"year\":1405,\"month\":2,\"section_id\":" + section + "}");
                string ot = LoginTests.post(c, "page_attendance_sub_report_group.aspx/load_subreport", "{\"kind\":\"ot\"}");
                Assert.Contains("1405/02/03", ot);
                Assert.DoesNotContain("1405/02/01", ot);
                Assert.DoesNotContain("1405/02/01", LoginTests.post(c, "page_attendance_sub_report_group.aspx/load_subreport", "{\"kind\":\"absent\"}"));
            }
        }
    }
}
