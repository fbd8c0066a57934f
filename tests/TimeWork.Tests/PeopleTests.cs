using System;
using System.Data;
using System.Net;
using System.Net.Http;
using Xunit;

namespace TimeWork.Tests
{
    // The people pages through the running program, on the tables of db/50_people.sql.
    public class PeopleTests
    {
        static MSSQL db()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            return new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
        }

        static HttpClient admin()
        {
            LoginTests.ensure_started();
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
            return c;
        }

        [Fact]
        public void a_work_stoppage_saved_is_listed_in_its_month_and_can_be_deleted()
        {
            int prow = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO personnel (prow, pid, fname, lname, org_organ) VALUES (@p, @p, N'stop', N'person', N'')", "@p", prow);
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_stop_work.aspx/save",
                    "{\"prow\":\"" + prow + "\",\"sdate\":\"1402/03/10\",\"edate\":\"\",\"back\":false,\"detail\":\"sick\",\"by_reserve\":false}"));
                Assert.Contains("\"1402/03/10\"", LoginTests.post(c, "page_stop_work.aspx/load", "{\"prow\":\"" + prow + "\"}"));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_stop_work.aspx/save",
                    "{\"prow\":\"" + prow + "\",\"sdate\":\"1402/03/10\",\"edate\":\"1402/03/20\",\"back\":true,\"detail\":\"\",\"by_reserve\":false}"));
                string month = LoginTests.post(c, "page_personnel_exp.aspx/search", "{\"data\":\"start=1402/03/01,end=1402/03/31,prow=" + prow + "\"}");
                Assert.Contains("sick", month);

                // only the user who entered it may delete it
                db().DoCommand("INSERT INTO users (user_id, user_name, password, name, user_acts) VALUES (@i, @n, N'pw', N'other', N'')", "@i", prow, "@n", "s" + prow);
                using (var other = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                {
                    LoginTests.post(other, "main.aspx/login_check", "{\"str\":\"s" + prow + ";pw\"}");
                    Assert.Contains("مجاز به تغییر", LoginTests.post(other, "page_personnel_exp.aspx/delete", "{\"code\":\"" + prow + "\"}"));
                }
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_personnel_exp.aspx/delete", "{\"code\":\"" + prow + "\"}"));
                Assert.DoesNotContain("sick", LoginTests.post(c, "page_personnel_exp.aspx/search", "{\"data\":\"start=1402/03/01,end=1402/03/31,prow=" + prow + "\"}"));
            }
        }

        [Fact]
        public void a_staff_status_is_listed_in_its_dates_and_only_a_security_expert_may_enter_it()
        {
            int prow = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO garleren_users (prow, terminate, staffstatus_right, staffstatus_userlevel) VALUES (@p, 0, N'true', N'1'), (@q, 0, N'true', N'')", "@p", prow, "@q", prow + 1);
            // the expert is the signed-in user's person, not the one a caller names
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, prow, user_acts) VALUES (@p, @n, N'pw', N'expert', @p, N''), (@q, @m, N'pw', N'plain', @q, N'')", "@p", prow, "@q", prow + 1, "@n", "e" + prow, "@m", "e" + (prow + 1));
            string february = "{\"data\":\"prefix_fdate\u25921403/02/01\u2591prefix_tdate\u25921403/02/31\"}";
            using (var c = login("e" + prow, "pw"))
            using (var plain = login("e" + (prow + 1), "pw"))
            using (var anon = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                Assert.Contains("فقط کارشناسان امنیت", LoginTests.post(plain, "page_stop_work_list.aspx/save", "{\"prow\":\"" + prow + "\",\"date\":\"1403/02/10\",\"detail\":\"x\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_stop_work_list.aspx/save", "{\"prow\":\"" + (prow + 2) + "\",\"date\":\"1403/02/10\",\"detail\":\"S" + prow + "\"}"));
                Assert.Contains("S" + prow, LoginTests.post(c, "page_stop_work_list.aspx/search", february));
                Assert.DoesNotContain("S" + prow, LoginTests.post(c, "page_stop_work_list.aspx/search", "{\"data\":\"prefix_fdate\u25921403/03/01\u2591prefix_tdate\u25921403/03/31\"}"));
                Assert.DoesNotContain("S" + prow, LoginTests.post(anon, "page_stop_work_list.aspx/search", february));
                // only an expert deletes a person's entries
                LoginTests.post(anon, "page_stop_work_list.aspx/delete", "{\"prow\":\"" + (prow + 2) + "\"}");
                LoginTests.post(plain, "page_stop_work_list.aspx/delete", "{\"prow\":\"" + (prow + 2) + "\"}");
                Assert.Contains("S" + prow, LoginTests.post(c, "page_stop_work_list.aspx/search", february));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_stop_work_list.aspx/delete", "{\"prow\":\"" + (prow + 2) + "\"}"));
                Assert.DoesNotContain("S" + prow, LoginTests.post(c, "page_stop_work_list.aspx/search", february));
            }
        }

        [Fact]
        public void a_work_stoppage_needs_a_valid_start_after_the_approved_days()
        {
            int prow = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO personnel_day_report (prow, work_date) VALUES (@p, '1402/04/15')", "@p", prow);
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"تاریخ شروع نامعتبر است\"}", LoginTests.post(c, "page_stop_work.aspx/save",
                    "{\"prow\":\"" + prow + "\",\"sdate\":\"1402/13/10\",\"edate\":\"\",\"back\":false,\"detail\":\"\",\"by_reserve\":false}"));
                Assert.Contains("روزانه کاری تایید شده", LoginTests.post(c, "page_stop_work.aspx/save",
                    "{\"prow\":\"" + prow + "\",\"sdate\":\"1402/04/10\",\"edate\":\"\",\"back\":false,\"detail\":\"\",\"by_reserve\":false}"));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_stop_work.aspx/save",
                    "{\"prow\":\"" + prow + "\",\"sdate\":\"1402/04/16\",\"edate\":\"\",\"back\":false,\"detail\":\"\",\"by_reserve\":false}"));
                Assert.Contains("بعد از تاریخ پایان", LoginTests.post(c, "page_personnel_exp.aspx/search", "{\"data\":\"start=1402/04/20,end=1402/04/01\"}"));
            }
        }

        [Fact]
        public void a_person_placed_in_a_section_keeps_it_unless_replaced()
        {
            int prow = 100000 + new Random().Next(800000);
            string add = "{\"prow\":\"" + prow + "\",\"section_id\":2,\"position_id\":0,\"job_title\":\"t\",\"date\":\"{0}\",\"detail\":\"\",\"replace\":\"{1}\",\"replace_position\":\"false\",\"multi\":\"false\"}";
            using (var c = admin())
            {
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", add.Replace("{0}", "1402/01/01").Replace("{1}", "false")));
                Assert.Contains("\"0\"", LoginTests.post(c, "personnel_add.aspx/add", add.Replace("{0}", "1402/05/01").Replace("{1}", "false")));
                Assert.Contains("تاریخ معتبر نیست", LoginTests.post(c, "personnel_add.aspx/add", add.Replace("{0}", "1402/05/41").Replace("{1}", "true")));
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", add.Replace("{0}", "1402/05/01").Replace("{1}", "true")));
            }
            DataTable rows = db().Select("SELECT start_date, end_date FROM hrm_job_person WHERE person_id=@p ORDER BY row_id", "@p", prow);
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("1402/04/31", rows.Rows[0]["end_date"].ToString());
            Assert.Equal("", rows.Rows[1]["end_date"].ToString());
        }

        [Fact]
        public void the_access_read_at_login_opens_the_personnel_page_only_to_users_given_it()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, user_acts) VALUES (@i, @n, N'pw', N'plain', N'')", "@i", id, "@n", "u" + id);
            using (var c = admin())
                Assert.Contains("[\"1\",\"\"", LoginTests.post(c, "personnel_add.aspx/load", "{\"rows\":\"\"}"));
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"u" + id + ";pw\"}");
                Assert.Contains("[\"0\",\"شما به این صفحه دسترسی ندارید\"", LoginTests.post(c, "personnel_add.aspx/load", "{\"rows\":\"\"}"));
            }
        }

        [Fact]
        public void a_new_employment_completes_the_open_one_only_when_replacing()
        {
            int prow = 100000 + new Random().Next(800000);
            string add = "{\"prow\":\"" + prow + "\",\"employment_id\":{0},\"date\":\"1402/02/01\",\"detail\":\"\",\"replaced\":\"{1}\"}";
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"-12\"}", LoginTests.post(c, "employment_add.aspx/add", add.Replace("{0}", "1").Replace("{1}", "").Replace("1402/02/01", "1402/02/33")));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "employment_add.aspx/add", add.Replace("{0}", "1").Replace("{1}", "")));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "employment_add.aspx/add", add.Replace("{0}", "2").Replace("{1}", "")));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "employment_add.aspx/add", add.Replace("{0}", "3").Replace("{1}", "777")));
            }
            DataTable rows = db().Select("SELECT employment_id, complete FROM employment WHERE year=7 AND station_id=@p ORDER BY id", "@p", prow);
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("1", rows.Rows[0]["complete"].ToString());
            Assert.Equal("3", rows.Rows[1]["employment_id"].ToString());
        }

        [Fact]
        public void a_job_saved_under_a_unit_takes_its_name_and_is_listed()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string name = "[{\\\"str1\\\":\\\"i\\\",\\\"str2\\\":\\\"{0}\\\"},{\\\"str1\\\":\\\"e\\\",\\\"str2\\\":\\\"\\\"}]";
            using (var c = admin())
            {
                Assert.Contains("\"error\"", LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1,\"data\":\"" + name.Replace("{0}", " ") + "\"}"));
                string unit = LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1,\"data\":\"" + name.Replace("{0}", "U" + mark) + "\"}");
                string unit_id = unit.Substring(unit.LastIndexOf(',') + 2).TrimEnd('}', ']', '"');
                Assert.Contains("\"save unit\"", LoginTests.post(c, "page_job_new.aspx/save", "{\"code\":1,\"unit_id\":" + unit_id + ",\"data\":\"" + name.Replace("{0}", "J" + mark) + "\"}"));
                Assert.Contains("J" + mark, LoginTests.post(c, "page_job_new.aspx/load", "{\"code\":1,\"parent_id\":0}"));
            }
            Assert.Equal("U" + mark, db().Select("SELECT unit_name FROM job WHERE name=@n", "@n", "J" + mark).Rows[0][0].ToString());
        }

        [Fact]
        public void a_top_level_job_or_unit_is_not_saved_twice_under_one_name()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string data = "\"data\":\"[{\\\"str1\\\":\\\"i\\\",\\\"str2\\\":\\\"T" + mark + "\\\"},{\\\"str1\\\":\\\"e\\\",\\\"str2\\\":\\\"\\\"}]\"}";
            using (var c = admin())
            {
                Assert.Contains("\"save unit\"", LoginTests.post(c, "page_job_new.aspx/save", "{\"code\":1,\"unit_id\":0," + data));
                Assert.Contains("\"data save\"", LoginTests.post(c, "page_job_new.aspx/save", "{\"code\":1,\"unit_id\":0," + data));
                Assert.Contains("\"save unit\"", LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1," + data));
                Assert.Contains("\"data save\"", LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1," + data));
            }
        }

        [Fact]
        public void units_and_jobs_saved_are_the_tree_the_job_page_lists()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string name = "[{\\\"str1\\\":\\\"i\\\",\\\"str2\\\":\\\"{0}\\\"},{\\\"str1\\\":\\\"e\\\",\\\"str2\\\":\\\"{1}\\\"}]";
            Func<string, string> id = answer => answer.Substring(answer.LastIndexOf(',') + 2).TrimEnd('}', ']', '"');
            using (var c = admin())
            {
                LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1,\"data\":\"" + name.Replace("{0}", "A" + mark).Replace("{1}", "") + "\"}");
                string parent = id(LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1,\"data\":\"" + name.Replace("{0}", "U" + mark).Replace("{1}", "") + "\"}"));
                string child = name.Replace("{0}", "C" + mark).Replace("{1}", parent);
                string unit = id(LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1,\"data\":\"" + child + "\"}"));
                Assert.Contains("\"data save\"", LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1,\"data\":\"" + child + "\"}"));
                Assert.Contains("\"edit set\"", LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":" + unit + ",\"data\":\"" + child.Replace("C" + mark, "D" + mark) + "\"}"));
                LoginTests.post(c, "page_job_new.aspx/save", "{\"code\":1,\"unit_id\":" + unit + ",\"data\":\"" + name.Replace("{0}", "J" + mark).Replace("{1}", "") + "\"}");
                Assert.Contains("\\\"p_id\\\":\\\"" + parent + "\\\",\\\"code\\\":\\\"" + unit + "\\\",\\\"name\\\":\\\"D" + mark, LoginTests.post(c, "page_job.aspx/load", "{}"));
                Assert.Contains("\",\"1\",\"0\"]", LoginTests.post(c, "page_job.aspx/load_job_unit", "{\"unit_id\":" + unit + "}"));
            }
        }

        [Fact]
        public void an_access_level_is_saved_with_a_name_and_read_back()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_access_level_new.aspx/save",
                    "{\"code\":\"\",\"name\":\" \",\"detail\":\"\",\"object_str\":\"\",\"shift_str\":\"\",\"default_\":\"false\",\"disable\":\"false\",\"access_attendance_id\":0}"));
                string code = LoginTests.post(c, "page_access_level_new.aspx/save",
                    "{\"code\":\"\",\"name\":\"L" + mark + "\",\"detail\":\"d" + mark + "\",\"object_str\":\"1,2\",\"shift_str\":\"\",\"default_\":\"true\",\"disable\":\"false\",\"access_attendance_id\":0}");
                code = code.Substring(6, code.Length - 8);
                string level = LoginTests.post(c, "page_access_level_new.aspx/load_object", "{\"code\":\"" + code + "\"}");
                Assert.Contains("\"L" + mark + "\",\"d" + mark + "\",\"1,2\",\"\",\"1\"", level);
                // a caller without a signed-in user neither renames it nor adds one
                using (var anon = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                {
                    Assert.Equal("{\"d\":\"0\"}", LoginTests.post(anon, "page_access_level_new.aspx/save",
                        "{\"code\":\"" + code + "\",\"name\":\"M" + mark + "\",\"detail\":\"\",\"object_str\":\"\",\"shift_str\":\"\",\"default_\":\"false\",\"disable\":\"false\",\"access_attendance_id\":0}"));
                    Assert.Equal("{\"d\":\"0\"}", LoginTests.post(anon, "page_access_level_new.aspx/save",
                        "{\"code\":\"\",\"name\":\"M" + mark + "\",\"detail\":\"\",\"object_str\":\"\",\"shift_str\":\"\",\"default_\":\"false\",\"disable\":\"false\",\"access_attendance_id\":0}"));
                }
                Assert.Contains("\"L" + mark + "\"", LoginTests.post(c, "page_access_level_new.aspx/load_object", "{\"code\":\"" + code + "\"}"));
                Assert.Equal("0", db().Select("SELECT COUNT(*) FROM tbl_access_groups WHERE name = @n", "@n", "M" + mark).Rows[0][0].ToString());
            }
        }

        static HttpClient login(string name, string password)
        {
            LoginTests.ensure_started();
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"" + name + ";" + password + "\"}");
            return c;
        }

        [Fact]
        public void a_section_with_people_is_kept_until_its_placements_are_removed()
        {
            int id = 100000 + new Random().Next(800000), sec = id, prow = id;
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, user_acts) VALUES (@i, @n, N'pw', N'sec', N'')", "@i", id, "@n", "sec" + id);
            db().DoCommand("INSERT INTO user_access (user_id, tab, owner, sid) VALUES (@i, N'read', N'0', N''), (@i, N'person_data_info', N'0', N''), (@i, N'section', N'0', @s)", "@i", id, "@s", sec.ToString());
            db().DoCommand("INSERT INTO Section (code, sec_name, section_id, sort) VALUES (@s, @n, 0, 1)", "@s", sec, "@n", "S" + id);
            using (var c = login("sec" + id, "pw"))
            {
                Assert.Contains("S" + id, LoginTests.post(c, "page_section.aspx/load", "{}"));
                Assert.Contains("\\\"sec_id\\\":\\\"" + sec + "\\\"", LoginTests.post(c, "page_section.aspx/refresh_cnt", "{}"));
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", "{\"prow\":\"" + prow + "\",\"section_id\":" + sec + ",\"position_id\":0,\"job_title\":\"t\",\"date\":\"1403/01/05\",\"detail\":\"\",\"replace\":\"false\",\"replace_position\":\"false\",\"multi\":\"false\"}"));
                Assert.Contains("1403/01/05", LoginTests.post(c, "page_section.aspx/load_personel", "{\"code\":" + sec + ",\"all\":0}"));
                Assert.Contains("warning|", LoginTests.post(c, "page_section.aspx/delete", "{\"code\":" + sec + "}"));
                string row = db().Select("SELECT row_id FROM hrm_job_person WHERE person_id=@p", "@p", prow).Rows[0][0].ToString();
                Assert.Contains("success|", LoginTests.post(c, "page_section.aspx/delete_personel", "{\"row\":\"" + row + "\"}"));
                Assert.Contains("success|", LoginTests.post(c, "page_section.aspx/delete", "{\"code\":" + sec + "}"));
            }
            Assert.Equal(0, db().Select("SELECT code FROM Section WHERE code=@s", "@s", sec).Rows.Count);
        }

        [Fact]
        public void a_placement_edited_moves_the_person_to_the_new_section_with_the_new_title()
        {
            int prow = 100000 + new Random().Next(800000);
            using (var c = admin())
            {
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", "{\"prow\":\"" + prow + "\",\"section_id\":1,\"position_id\":0,\"job_title\":\"t\",\"date\":\"1403/01/05\",\"detail\":\"\",\"replace\":\"false\",\"replace_position\":\"false\",\"multi\":\"false\"}"));
                string row = db().Select("SELECT row_id FROM hrm_job_person WHERE person_id=@p", "@p", prow).Rows[0][0].ToString();
                string edit = "{\"row\":\"" + row + "\",\"prow\":\"" + prow + "\",\"section_id\":" + prow + ",\"position_id\":0,\"job_title\":\"T" + prow + "\",\"date\":\"{0}\",\"detail\":\"\"}";
                Assert.Equal("{\"d\":\"ERROR##invalid date\"}", LoginTests.post(c, "page_section_person_edit.aspx/save", edit.Replace("{0}", "1403/01/41")));
                Assert.Equal("{\"d\":\"OK\"}", LoginTests.post(c, "page_section_person_edit.aspx/save", edit.Replace("{0}", "1403/01/06")));
                string listed = LoginTests.post(c, "page_section.aspx/load_personel", "{\"code\":" + prow + ",\"all\":0}");
                Assert.Contains("T" + prow, listed);
                Assert.Contains("1403/01/06", listed);
            }
        }

        [Fact]
        public void a_changed_personnel_id_is_the_one_the_person_is_found_by_unless_it_is_taken()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO tbl_person (prow, person_id, name) VALUES (@i, @i, @n), (@j, @j, N'taken')", "@i", id, "@j", id + 1, "@n", "N" + id);
            // a device record logged twice is kept once, with its minute
            db().DoCommand("INSERT INTO tbl_device (pid, date, time, ControllType) VALUES (@i, '1403/02/02', '08:05', 1)", "@i", id.ToString());
            db().DoCommand("INSERT INTO tbl_log_device (UserID, date, time) VALUES (@i, '1403/02/02', '08:05'), (@i, '1403/02/02', '08:05')", "@i", id.ToString());
            string change = "{\"data\":\"begin_date:1403/01/01~end_date:1403/12/29~sp_id:" + id + "~rp_id:{0}~file_updat:true\"}";
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"N" + id + "\"}", LoginTests.post(c, "page_change_id.aspx/get_name", "{\"pid\":\"" + id + "\"}"));
                Assert.Contains("وجود دارد", LoginTests.post(c, "page_change_id.aspx/save", change.Replace("{0}", (id + 1).ToString())));
                Assert.Contains("با موفقیت", LoginTests.post(c, "page_change_id.aspx/save", change.Replace("{0}", (id + 2).ToString())));
                Assert.Equal("{\"d\":\"N" + id + "\"}", LoginTests.post(c, "page_change_id.aspx/get_name", "{\"pid\":\"" + (id + 2) + "\"}"));
                Assert.Contains("اشتباه", LoginTests.post(c, "page_change_id.aspx/get_name", "{\"pid\":\"" + id + "\"}"));
            }
            DataTable logged = db().Select("SELECT minute FROM tbl_log_device WHERE UserID=@i", "@i", id.ToString());
            Assert.Equal(1, logged.Rows.Count);
            Assert.Equal("485", logged.Rows[0][0].ToString());
        }

        // a personnel id changed on page_change_id is the engine's person's id too (people.pid), whose row differs from the pages' number
        [Fact]
        public void a_changed_personnel_id_is_the_engines_person_id_too()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO people ([row], pid, pcode, name) VALUES (@r, @p, @p, N'moved')", "@r", id, "@p", id.ToString());
            using (var c = admin())
                Assert.Contains("با موفقیت", LoginTests.post(c, "page_change_id.aspx/save", "{\"data\":\"begin_date:1403/01/01~end_date:1403/12/29~sp_id:" + id + "~rp_id:" + (id + 2) + "~file_updat:true\"}"));
            Assert.Equal((id + 2).ToString(), db().Select("SELECT pid FROM people WHERE [row] = @r", "@r", id).Rows[0][0].ToString());
        }

        [Fact]
        public void a_reset_password_is_the_personnel_code_and_a_changed_one_is_the_one_the_login_takes()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO personnel (prow, pid, fname, lname) VALUES (@p, @pid, N'r', N's')", "@p", id, "@pid", "9" + id);
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, prow, user_acts) VALUES (@i, @n, N'123', N'pw', @i, N';1;')", "@i", id, "@n", "pw" + id);
            // a caller without a signed-in user neither resets it nor forces its change
            using (var anon = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(anon, "page_user_access.aspx/reset_password", "{\"prow\":" + id + "}");
                LoginTests.post(anon, "page_user_access.aspx/save", "{\"prow\":" + id + ",\"data\":\"txt_reset_password|1\"}");
            }
            Assert.Equal("123 0", db().Select("SELECT concat(password, ' ', reset_password) FROM users WHERE user_id = @i", "@i", id).Rows[0][0].ToString());
            using (var c = admin())
            {
                Assert.Contains("رمز مدیر سیستم", LoginTests.post(c, "page_user_access.aspx/reset_password", "{\"prow\":1}"));
                Assert.Contains("رمز عبور کد پرسنلی شد", LoginTests.post(c, "page_user_access.aspx/reset_password", "{\"prow\":" + id + "}"));
            }
            using (var c = login("pw" + id, "9" + id))
            {
                Assert.Equal("{\"d\":\"FAILED\"}", LoginTests.post(c, "page_change_password.aspx/save", "{\"pass\":\"123\",\"new_pass\":\"456\"}"));
                Assert.Equal("{\"d\":\"FAILED2\"}", LoginTests.post(c, "page_change_password.aspx/save", "{\"pass\":\"123\",\"new_pass\":\"abc\"}"));
                Assert.Equal("{\"d\":\"OK\"}", LoginTests.post(c, "page_change_password.aspx/save", "{\"pass\":\"9" + id + "\",\"new_pass\":\"456\"}"));
            }
            using (var c = login("pw" + id, "456"))
                Assert.Contains("\"1\",\"1\",", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"pw" + id + ";456\"}"));
        }

        [Fact]
        public void a_work_group_keeps_the_rights_it_is_given()
        {
            using (var c = admin())
            {
                Assert.Contains("عملیات با موفقیت", LoginTests.post(c, "page_workgroup.aspx/save", "{\"code\":\"0\",\"data\":\"[{\\\"str1\\\":\\\"" + wfnc.read_formmonitoring1 + "\\\",\\\"str2\\\":\\\"1\\\"}]\"}"));
                string code = db().Select("SELECT MAX(code) FROM form_access").Rows[0][0].ToString();
                string load = LoginTests.post(c, "page_workgroup.aspx/load", "{\"code\":" + code + "}");
                Assert.Contains("\\\"read_formmonitoring1\\\":\\\"1\\\"", load);
                Assert.Contains("\\\"read_formmonitoring2\\\":\\\"0\\\"", load);
            }
        }

        [Fact]
        public void a_post_holder_is_not_entered_twice_on_one_day()
        {
            string row = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string save = "{\"row\":\"" + row + "\",\"prow\":\"" + row + "\",\"job_id\":1,\"job_level_id\":\"{0}\",\"job_title\":\"\",\"date\":\"{1}\",\"detail\":\"\"}";
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"請選擇部屬位置！\"}", LoginTests.post(c, "page_job_person_edit.aspx/save", save.Replace("{0}", "").Replace("{1}", "1403/02/01")));
                Assert.Equal("{\"d\":\"生效日 為空白，請選擇日期！\"}", LoginTests.post(c, "page_job_person_edit.aspx/save", save.Replace("{0}", "1").Replace("{1}", "1403/02/41")));
                Assert.Equal("{\"d\":\"成功\"}", LoginTests.post(c, "page_job_person_edit.aspx/save", save.Replace("{0}", "1").Replace("{1}", "1403/02/01")));
                Assert.Contains("請變更生效日", LoginTests.post(c, "page_job_person_edit.aspx/save", save.Replace("{0}", "1").Replace("{1}", "1403/02/01")));
                Assert.Contains("\\\"job_person_row\\\":\\\"" + row, LoginTests.post(c, "page_job_person_edit.aspx/load", "{\"row\":\"" + row + "\"}"));
            }
        }

        [Fact]
        public void the_personnel_list_shows_a_staff_members_row_and_record()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO STAFF (ID, DISPLAY_NAME, NAME_NAME, FAMILY) VALUES (@i, @n, N'a', N'b')", "@i", id, "@n", "L" + id);
            using (var c = admin())
            {
                Assert.Contains("\"timework\"", LoginTests.post(c, "personnel_list.aspx/load", "{}"));
                Assert.Contains("L" + id, LoginTests.post(c, "personnel_list.aspx/refresh_tr", "{\"row\":\"" + id + "\"}"));
                Assert.Contains("erad`L" + id, LoginTests.post(c, "personnel_list.aspx/load_personel", "{\"prow\":\"" + id + "\"}"));
            }
        }

        [Fact]
        public void a_persons_stay_at_a_location_is_updated_within_its_own_dates()
        {
            int prow = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO people ([row], pid, fname, lname, personnel_guid, personnel_location_guid) VALUES (@p, @p, N'a', N'b', @g, @l)", "@p", prow, "@g", "g" + prow, "@l", "l" + prow);
            db().DoCommand("INSERT INTO personnel_single (personnel_guid, personnel_location_guid, prow, location_guid, sdate, edate, enable) VALUES (@g, N'1403/01/01', @l, N'1000001', N'1403/01/01', N'1403/12/29', N'1')", "@g", "g" + prow, "@l", "l" + prow);
            using (var c = admin())
                LoginTests.post(c, "personnel_single/page_personnel_single.aspx/setPersonnelSingle", "{\"personnel_guid\":\"g" + prow + "\",\"sdate\":\"1403/02/01\",\"edate\":\"1403/11/30\",\"enable\":\"1\",\"location_guid\":\"\",\"detail\":\"d\"}");
            Assert.Equal("1403/02/01", db().Select("SELECT sdate FROM personnel_single WHERE personnel_guid = @g", "@g", "g" + prow).Rows[0][0].ToString());
        }

        [Fact]
        public void a_deleted_staff_member_is_kept_with_who_deleted_him_and_a_post_lists_its_holders()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO STAFF (ID, parvande, name, code, fname, lname) VALUES (@i, N'12', N'del', @c, N'f', N'l')", "@i", id, "@c", "c" + id);
            using (var c = admin())
            {
                Assert.Equal("{\"d\":[\"۱۲\",\"del\"]}", LoginTests.post(c, "page_personnel_delete.aspx/load", "{\"prow\":\"" + id + "\"}"));
                // a caller who is not signed in deletes no one
                using (var anon = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                    Assert.Equal("{\"d\":\"0\"}", LoginTests.post(anon, "page_personnel_delete.aspx/save", "{\"prow\":\"" + id + "\",\"by_io\":\"\"}"));
                Assert.Equal(1, db().Select("SELECT ID FROM STAFF WHERE ID=@i", "@i", id).Rows.Count);
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_personnel_delete.aspx/save", "{\"prow\":\"" + id + "\",\"by_io\":\"\"}"));
                db().DoCommand("INSERT INTO hrm_job_person (person_id, section_id, position_id, start_date) VALUES (@i, 1, @i, '1403/01/01')", "@i", id);
                Assert.Contains("\\\"person_id\\\":\\\"" + id, LoginTests.post(c, "page_person_job.aspx/load", "{\"job_id\":" + id + "}"));
            }
            Assert.Equal(0, db().Select("SELECT ID FROM STAFF WHERE ID=@i", "@i", id).Rows.Count);
            DataTable kept = db().Select("SELECT code, User_Del FROM Staff_Delete WHERE Staff_ID=@i", "@i", id.ToString());
            Assert.Equal("c" + id, kept.Rows[0]["code"].ToString());
            Assert.NotEqual("", kept.Rows[0]["User_Del"].ToString());
            // a user whose name holds an apostrophe deletes one too, and is kept as who deleted him
            db().DoCommand("INSERT INTO STAFF (ID, code) VALUES (@i, @c)", "@i", id + 1, "@c", "c" + (id + 1));
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, user_acts) VALUES (@i, @n, N'pw', N'O''Neil', N'')", "@i", id, "@n", "del" + id);
            using (var c = login("del" + id, "pw"))
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_personnel_delete.aspx/save", "{\"prow\":\"" + (id + 1) + "\",\"by_io\":\"\"}"));
            Assert.Equal("O'Neil", db().Select("SELECT User_Del FROM Staff_Delete WHERE Staff_ID=@i", "@i", (id + 1).ToString()).Rows[0][0].ToString());
        }

        [Fact]
        public void the_picker_lists_the_active_people_employed_this_year_unless_all_are_asked()
        {
            int prow = 100000 + new Random().Next(800000);
            // active, inactive, and active but not employed this year
            db().DoCommand("INSERT INTO personnel (prow, pid, is_active) VALUES (@p, @p, 1), (@q, @q, 0), (@r, @r, 1)", "@p", prow, "@q", prow + 1, "@r", prow + 2);
            string year = new System.Globalization.PersianCalendar().GetYear(DateTime.Now).ToString();
            using (var c = admin())
            {
                foreach (int p in new[] { prow, prow + 1 })
                    Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "employment_add.aspx/add", "{\"prow\":\"" + p + "\",\"employment_id\":1,\"date\":\"" + year + "/01/02\",\"detail\":\"\",\"replaced\":\"\"}"));
                string found = LoginTests.post(c, "select2.aspx/load", "{\"all\":false,\"sub_system\":\"\"}");
                Assert.Contains("\\\"prow\\\":\\\"" + prow + "\\\"", found);
                Assert.DoesNotContain("\\\"prow\\\":\\\"" + (prow + 1) + "\\\"", found);
                Assert.DoesNotContain("\\\"prow\\\":\\\"" + (prow + 2) + "\\\"", found);
                Assert.Contains("\\\"prow\\\":\\\"" + (prow + 2) + "\\\"", LoginTests.post(c, "select2.aspx/load", "{\"all\":true,\"sub_system\":\"\"}"));
            }
        }

        [Fact]
        public void a_return_to_work_shows_the_persons_section_and_is_listed_on_his_employment_timeline()
        {
            int prow = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO personnel (prow, pid, father_name) VALUES (@p, @p, N'F')", "@p", prow);
            db().DoCommand("INSERT INTO Section (code, sec_name, section_id, sort) VALUES (@p, @n, 0, 1)", "@p", prow, "@n", "S" + prow);
            string save = "{\"prow\":\"" + prow + "\",\"sdate\":\"{0}\",\"edate\":\"{1}\",\"detail\":\"\"}";
            using (var c = admin())
            {
                LoginTests.post(c, "personnel_add.aspx/add", "{\"prow\":\"" + prow + "\",\"section_id\":" + prow + ",\"position_id\":0,\"job_title\":\"t\",\"date\":\"1403/01/05\",\"detail\":\"\",\"replace\":\"false\",\"replace_position\":\"false\",\"multi\":\"false\"}");
                Assert.Equal("{\"d\":[\"F\",\"S" + prow + "\",\"\"]}", LoginTests.post(c, "return_work.aspx/load", "{\"prow\":\"" + prow + "\"}"));
                Assert.Contains("بعد از تاریخ پایان", LoginTests.post(c, "return_work.aspx/save", save.Replace("{0}", "1403/06/01").Replace("{1}", "1403/05/01")));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "return_work.aspx/save", save.Replace("{0}", "1403/05/01").Replace("{1}", "1403/06/01")));
                Assert.Contains("\\\"start_date\\\":\\\"1403/05/01\\\",\\\"end_date\\\":\\\"1403/06/01\\\"", LoginTests.post(c, "ZalleRex/person_employment.aspx/load", "{\"code\":" + prow + "}"));
            }
        }

        [Fact]
        public void the_picker_finds_by_section_the_people_placed_in_it()
        {
            int prow = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO personnel (prow, pid, username) VALUES (@p, @p, N'u')", "@p", prow);
            string year = new System.Globalization.PersianCalendar().GetYear(DateTime.Now).ToString();
            using (var c = admin())
            {
                LoginTests.post(c, "employment_add.aspx/add", "{\"prow\":\"" + prow + "\",\"employment_id\":1,\"date\":\"" + year + "/01/02\",\"detail\":\"\",\"replaced\":\"\"}");
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", "{\"prow\":\"" + prow + "\",\"section_id\":" + prow + ",\"position_id\":0,\"job_title\":\"t\",\"date\":\"" + year + "/01/05\",\"detail\":\"\",\"replace\":\"false\",\"replace_position\":\"false\",\"multi\":\"false\"}"));
                Assert.Contains("\\\"prow\\\":\\\"" + prow + "\\\"", LoginTests.post(c, "select2.aspx/selecting", "{\"prows\":\"\",\"sections\":\"" + prow + "\"}"));
            }
        }

        [Fact]
        public void an_employment_row_saved_is_listed_and_edited_and_one_without_a_name_is_refused()
        {
            int code = 100000 + new Random().Next(800000);
            string row = "{\"code\":\"{0}\",\"str\":\"[{\\\"str1\\\":\\\"pro_product_code\\\",\\\"str2\\\":\\\"" + code + "\\\"},{\\\"str1\\\":\\\"pro_product_name\\\",\\\"str2\\\":\\\"{1}\\\"},{\\\"str1\\\":\\\"pro_product_code2\\\",\\\"str2\\\":\\\"E\\\"},{\\\"str1\\\":\\\"flag_unit\\\",\\\"str2\\\":\\\"0\\\"},{\\\"str1\\\":\\\"flag_ostan\\\",\\\"str2\\\":\\\"1\\\"},{\\\"str1\\\":\\\"flag_bargozar\\\",\\\"str2\\\":\\\"0\\\"}]\"}";
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_employment.aspx/save", row.Replace("{0}", "0").Replace("{1}", "P" + code)));
                Assert.Contains("P" + code, LoginTests.post(c, "page_employment.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_employment.aspx/save", row.Replace("{0}", code.ToString()).Replace("{1}", "Q" + code)));
                Assert.Contains("Q" + code, LoginTests.post(c, "page_employment.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_employment.aspx/save", row.Replace("{0}", "0").Replace("{1}", "")));
            }
        }

        [Fact]
        public void the_group_sub_report_names_the_section_of_the_people_placed_in_it()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, user_acts) VALUES (@i, @n, N'pw', N'grp', N'')", "@i", id, "@n", "grp" + id);
            db().DoCommand("INSERT INTO user_access (user_id, tab, owner, sid) VALUES (@i, N'read', N'0', @s), (@i, N'section', N'0', @s)", "@i", id, "@s", id.ToString());
            db().DoCommand("INSERT INTO Section (code, sec_name, section_id, sort, sec_kind) VALUES (@s, @n, 0, 1, N'unit')", "@s", id, "@n", "S" + id);
            db().DoCommand("INSERT INTO people ([row], pid, name) VALUES (@p, @p, N'p')", "@p", id);
            db().DoCommand("INSERT INTO shift (id, name, daily_start, daily_time) VALUES (@s, N'day', 480, 480)", "@s", id + 1000000);
            db().DoCommand("INSERT INTO person_shift (prow, shift_id, sdate) VALUES (@p, @s, '1405/01/01')", "@p", id, "@s", id + 1000000);   // absent days to list
            using (var c = login("grp" + id, "pw"))
            {
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", "{\"prow\":\"" + id + "\",\"section_id\":" + id + ",\"position_id\":0,\"job_title\":\"t\",\"date\":\"1405/09/01\",\"detail\":\"\",\"replace\":\"false\",\"replace_position\":\"false\",\"multi\":\"false\"}"));
                Assert.Contains("value=\\u0027absent\\u0027", LoginTests.post(c, "page_attendance_sub_report_group.aspx/run", "{\"year\":1405,\"month\":9,\"section_id\":" + id + "}"));
                Assert.Contains("S" + id + " (unit)", LoginTests.post(c, "page_attendance_sub_report_group.aspx/load_subreport", "{\"kind\":\"absent\"}"));
            }
        }

        [Fact]
        public void the_assign_picker_lists_through_its_host_page_the_people_and_groups_asked()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO STAFF (ID, DISPLAY_NAME) VALUES (@i, @n)", "@i", id, "@n", "E" + id);
            using (var c = admin())
            {
                string found = LoginTests.post(c, "page_performance_new.aspx/load_list", "{\"data\":\"/0" + id + "\"}");
                Assert.Contains("E" + id, found);
                Assert.DoesNotContain("E" + id, LoginTests.post(c, "page/set_document.aspx/load_list", "{\"data\":\"\"}"));
            }
        }

        [Fact]
        public void a_suspended_user_is_refused_at_login_until_his_suspension_is_lifted()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, user_acts) VALUES (@i, @n, N'pw', N'sus', N'')", "@i", id, "@n", "sus" + id);
            using (var c = admin())
            {
                Assert.Contains("با موفقیت", LoginTests.post(c, "page_user_access.aspx/save", "{\"prow\":" + id + ",\"data\":\"txt_suspended|1`txt_reset_password|1\"}"));
                // the rights read back as the page writes them (1, as the login's forced password change compares)
                Assert.Contains("\\\"reset_password\\\":\\\"1\\\",\\\"suspended\\\":\\\"1\\\"", LoginTests.post(c, "page_user_access.aspx/load", "{\"prow\":" + id + "}"));
                // a users column the page does not edit, such as the name, is not written
                LoginTests.post(c, "page_user_access.aspx/save", "{\"prow\":" + id + ",\"data\":\"txt_suspended|1`txt_name|renamed\"}");
                Assert.Equal("sus", db().ExecuteScalar("SELECT name FROM users WHERE user_id = " + id));
            }
            using (var c = login("sus" + id, "pw"))
                Assert.Contains("اشتباه است", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"sus" + id + ";pw\"}"));
            using (var c = admin())
                LoginTests.post(c, "page_user_access.aspx/save", "{\"prow\":" + id + ",\"data\":\"txt_suspended|0\"}");
            using (var c = login("sus" + id, "pw"))
                Assert.Contains("\"1\",\"1\",", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"sus" + id + ";pw\"}"));
        }

        [Fact]
        public void the_organisation_is_the_root_of_the_admins_sections_and_of_the_units_counted()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = admin())
            {
                Assert.Contains("id=\\u00271792\\u0027", LoginTests.post(c, "page_section.aspx/load", "{}"));
                string unit = LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1,\"data\":\"[{\\\"str1\\\":\\\"i\\\",\\\"str2\\\":\\\"U" + mark + "\\\"},{\\\"str1\\\":\\\"e\\\",\\\"str2\\\":\\\"\\\"}]\"}");
                unit = unit.Substring(unit.LastIndexOf(',') + 2).TrimEnd('}', ']', '"');
                Assert.NotEqual("1", unit);
                Assert.Contains("\\\"code\\\":\\\"" + unit + "\\\",\\\"cnt\\\":\\\"0\\\"", LoginTests.post(c, "page_job.aspx/refresh_cnt", "{}"));
            }
        }

        [Fact]
        public void a_unit_saved_is_on_the_unit_page_under_the_organisation_until_deleted_there()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string name = "[{\\\"str1\\\":\\\"i\\\",\\\"str2\\\":\\\"{0}\\\"},{\\\"str1\\\":\\\"e\\\",\\\"str2\\\":\\\"{1}\\\"}]";
            Func<string, string> id = answer => answer.Substring(answer.LastIndexOf(',') + 2).TrimEnd('}', ']', '"');
            using (var c = admin())
            {
                string unit = id(LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1,\"data\":\"" + name.Replace("{0}", "U" + mark).Replace("{1}", "") + "\"}"));
                string child = id(LoginTests.post(c, "page_job_unit_new.aspx/save", "{\"code\":1,\"data\":\"" + name.Replace("{0}", "C" + mark).Replace("{1}", unit) + "\"}"));
                Assert.Contains("cd=" + unit + "&parent=1\\\",\\\"job_unit_code\\\":\\\"" + unit + "\\\",\\\"text\\\":\\\"U" + mark, LoginTests.post(c, "page_job_unit.aspx/load", "{}"));
                Assert.Contains("無法自動刪除", LoginTests.post(c, "page_job_unit.aspx/delete", "{\"code\":" + unit + "}"));
                Assert.Equal("{\"d\":\"成功\"}", LoginTests.post(c, "page_job_unit.aspx/delete", "{\"code\":" + child + "}"));
                Assert.DoesNotContain("C" + mark, LoginTests.post(c, "page_job_unit.aspx/load", "{}"));
                Assert.DoesNotContain("C" + mark, LoginTests.post(c, "page_job.aspx/load", "{}"));
            }
        }

        [Fact]
        public void a_job_saved_is_a_position_a_person_is_placed_in_and_listed_under()
        {
            int prow = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO personnel (prow, pid) VALUES (@p, @p)", "@p", prow);
            string name = "[{\\\"str1\\\":\\\"i\\\",\\\"str2\\\":\\\"J" + prow + "\\\"},{\\\"str1\\\":\\\"e\\\",\\\"str2\\\":\\\"\\\"}]";
            using (var c = admin())
            {
                string job = LoginTests.post(c, "page_job_new.aspx/save", "{\"code\":1,\"unit_id\":1,\"data\":\"" + name + "\"}");
                job = job.Substring(job.LastIndexOf(',') + 2).TrimEnd('}', ']', '"');
                Assert.Contains("{\\\"id\\\":\\\"" + job + "\\\",\\\"name\\\":\\\"J" + prow, LoginTests.post(c, "personnel_add.aspx/load", "{\"rows\":\"\"}"));
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", "{\"prow\":\"" + prow + "\",\"section_id\":1792,\"position_id\":" + job + ",\"job_title\":\"\",\"date\":\"1404/01/05\",\"detail\":\"\",\"replace\":\"false\",\"replace_position\":\"false\",\"multi\":\"false\"}"));
                Assert.Contains("\\\"person_id\\\":\\\"" + prow, LoginTests.post(c, "page_person_job.aspx/load", "{\"job_id\":" + job + "}"));
            }
        }

        // A person put once into the one table of a person (people) is listed, found by the pickers, the id change and the
        // document archive, and has a month report.
        [Fact]
        public void a_person_put_into_people_once_is_on_every_page_that_reads_a_person()
        {
            int prow = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO people ([row], pid, pcode, fname, lname, name) VALUES (@p, @p, @p, N'one', @l, @n)", "@p", prow, "@l", "L" + prow, "@n", "N" + prow);
            using (var c = admin())
            {
                Assert.Contains("erad`N" + prow, LoginTests.post(c, "personnel_list.aspx/load_personel", "{\"prow\":\"" + prow + "\"}"));
                Assert.Contains("\\\"mid\\\":\\\"" + prow + "\\\"", LoginTests.post(c, "page_personnel_select.aspx/load", "{\"all\":true,\"sub_system\":\"\"}"));
                Assert.Contains("\\\"prow\\\":\\\"" + prow + "\\\"", LoginTests.post(c, "select2.aspx/load", "{\"all\":true,\"sub_system\":\"\"}"));
                Assert.Equal("{\"d\":\"N" + prow + "\"}", LoginTests.post(c, "page_change_id.aspx/get_name", "{\"pid\":\"" + prow + "\"}"));
                Assert.Contains("L" + prow, LoginTests.post(c, "page/set_document_person.aspx/search", "{\"query\":\"" + prow + "\"}"));
                Assert.Contains("\\\"name\\\":\\\"one L" + prow + "\\\"", LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"1405/02/01-1405/02/01\",\"prow\":\"" + prow + "\"}"));
            }
        }

        // The seeded admin has no person: what he sends is filed under "0", the own list his page reads.
        [Fact]
        public void the_admin_sends_two_messages_and_lists_them()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string save = "{\"code\":0,\"subject\":\"{0}\",\"recivers\":\"1\",\"count\":1,\"message_kind_id\":1,\"sdate\":\"1403/01/01\",\"edate\":\"1403/02/01\",\"enable\":\"فعال\",\"comment\":\"{1}\"}";
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"لطفا توضیحات را بنویسید.\"}", LoginTests.post(c, "page_message_new.aspx/save", save.Replace("{0}", "a" + mark).Replace("{1}", " ")));
                foreach (string subject in new[] { "a" + mark, "b" + mark })
                    Assert.Equal("{\"d\":\"save\"}", LoginTests.post(c, "page_message_new.aspx/save", save.Replace("{0}", subject).Replace("{1}", "c")));
                string list = LoginTests.post(c, "page_message.aspx/search", "{\"data\":\"[]\"}");
                Assert.Contains("a" + mark, list);
                Assert.Contains("b" + mark, list);
            }
        }

        [Fact]
        public void sections_saved_on_93_code_show_on_page_section_and_a_placement_is_deleted_by_the_key_its_list_gives()
        {
            int prow = 100000 + new Random().Next(800000);
            string save = "{\"code\":-1,\"data\":\"[{\\\"str1\\\":\\\"cname\\\",\\\"str2\\\":\\\"{0}\\\"},{\\\"str1\\\":\\\"cparent\\\",\\\"str2\\\":\\\"{1}\\\"}]\"}";
            Func<string, string> code = answer => System.Text.RegularExpressions.Regex.Match(answer, "\"(\\d+)\"\\]").Groups[1].Value;
            using (var c = admin())
            {
                string a = code(LoginTests.post(c, "93-code.aspx/save", save.Replace("{0}", "A" + prow).Replace("{1}", "")));
                string b = code(LoginTests.post(c, "93-code.aspx/save", save.Replace("{0}", "B" + prow).Replace("{1}", a)));
                string tree = LoginTests.post(c, "page_section.aspx/load", "{}");
                Assert.Contains("A" + prow, tree);
                Assert.Contains("row=\\u0027N" + b + "#" + a + "\\u0027", tree);
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", "{\"prow\":\"" + prow + "\",\"section_id\":" + b + ",\"position_id\":0,\"job_title\":\"t\",\"date\":\"1403/01/05\",\"detail\":\"\",\"replace\":\"false\",\"replace_position\":\"false\",\"multi\":\"false\"}"));
                string list = System.Text.RegularExpressions.Regex.Unescape(LoginTests.post(c, "page_section.aspx/load_personel", "{\"code\":" + b + ",\"all\":0}"));
                string key = System.Text.RegularExpressions.Regex.Match(list, "1403/01/05</td><td class='w_td'>(\\d+)<").Groups[1].Value;
                Assert.Contains("warning|", LoginTests.post(c, "page_section.aspx/delete", "{\"code\":" + b + "}"));
                Assert.Contains("success|", LoginTests.post(c, "page_section.aspx/delete_personel", "{\"row\":\"" + key + "\"}"));
                Assert.DoesNotContain("1403/01/05", LoginTests.post(c, "page_section.aspx/load_personel", "{\"code\":" + b + ",\"all\":0}"));
            }
        }

        [Fact]
        public void the_stops_page_stop_work_enters_are_listed_in_their_dates()
        {
            int prow = 100000 + new Random().Next(800000);
            using (var c = admin())
            {
                foreach (int p in new[] { prow, prow + 1 })
                    Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_stop_work.aspx/save", "{\"prow\":\"" + p + "\",\"sdate\":\"1403/04/10\",\"edate\":\"\",\"back\":false,\"detail\":\"S" + p + "\",\"by_reserve\":false}"));
                Assert.Contains("خطا در تاریخ ها", LoginTests.post(c, "page_stop_work_list.aspx/search", "{\"data\":\"prefix_fdate\u25921388/04/01\u2591prefix_tdate\u25921403/04/31\"}"));
                string list = LoginTests.post(c, "page_stop_work_list.aspx/search", "{\"data\":\"prefix_fdate\u25921403/04/01\u2591prefix_tdate\u25921403/04/31\"}");
                Assert.Contains("S" + prow, list);
                Assert.Contains("S" + (prow + 1), list);
            }
        }

        [Fact]
        public void the_stops_are_listed_when_searched_without_dates()
        {
            int prow = 100000 + new Random().Next(800000);
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_stop_work.aspx/save", "{\"prow\":\"" + prow + "\",\"sdate\":\"1403/05/10\",\"edate\":\"\",\"back\":false,\"detail\":\"S" + prow + "\",\"by_reserve\":false}"));
                Assert.Contains("S" + prow, LoginTests.post(c, "page_stop_work_list.aspx/search", "{\"data\":\"\"}"));
            }
        }

        // 93-code gives a new section to its user for his later logins too (tbl_user, the login's user_access).
        [Fact]
        public void sections_added_on_93_code_stay_the_users_after_a_new_login()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string save = "{\"code\":-1,\"data\":\"[{\\\"str1\\\":\\\"cname\\\",\\\"str2\\\":\\\"{0}\\\"},{\\\"str1\\\":\\\"cparent\\\",\\\"str2\\\":\\\"{1}\\\"}]\"}";
            Func<string, string> code = answer => System.Text.RegularExpressions.Regex.Match(answer, "\"(\\d+)\"\\]").Groups[1].Value;
            string a, b;
            using (var c = admin())
            {
                Assert.Equal("{\"d\":[\"ورود عنوان الزامی میباشد\",\"\"]}", LoginTests.post(c, "93-code.aspx/save", save.Replace("{0}", " ").Replace("{1}", "")));
                a = code(LoginTests.post(c, "93-code.aspx/save", save.Replace("{0}", "A" + mark).Replace("{1}", "")));
                b = code(LoginTests.post(c, "93-code.aspx/save", save.Replace("{0}", "B" + mark).Replace("{1}", a)));
                LoginTests.post(c, "ws_main.asmx/log_off", "{}");
            }
            using (var c = admin())
            {
                string tree = LoginTests.post(c, "page_section.aspx/load", "{}");
                Assert.Contains("A" + mark, tree);
                Assert.Contains("row=\\u0027N" + b + "#" + a + "\\u0027", tree);
            }
        }
    }
}
