using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace TimeWork.Tests
{
    // The staff area's jobs through the running program (db/55_staff.sql): meetings, internal messages, feedback,
    // poll events, performance courses and the messages sent through the gateway stand-in (stubs/Gateway).
    public class StaffTests
    {
        static readonly string gateway = Environment.GetEnvironmentVariable("GATEWAY_URL") ?? "http://127.0.0.1:8025/";

        static MSSQL db()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            return new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
        }

        // A user of its own with a person row (the message and meeting pages file what they save under user.code(),
        // the person row), signed in.
        static HttpClient sign_in(out int prow, out string mark)
        {
            LoginTests.ensure_started();
            mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            prow = 100000 + new Random().Next(800000);
            var d = db();
            d.DoCommand("INSERT INTO tbl_person (prow, person_id, name, mobile, email, telegramchatid) VALUES (@p, @p, @n, @m, @e, @p)",
                "@p", prow, "@n", "p" + mark, "@m", "0912" + prow.ToString().PadLeft(7, '0'), "@e", "p" + mark + "@example.com");
            d.DoCommand("INSERT INTO users (user_id, user_name, password, name, org_name, prow, user_acts) VALUES (@p, @u, @u, @u, N'', @p, N';1;2;')",
                "@p", prow, "@u", "u" + mark);
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            Assert.Contains("\"0\",\"1\",\"1\"", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"u" + mark + ";u" + mark + "\"}"));
            return c;
        }

        static string rows(params string[] pairs)
        {
            var s = "";
            for (int i = 0; i < pairs.Length; i += 2)
                s += ",{\\\"str1\\\":\\\"" + pairs[i] + "\\\",\\\"str2\\\":\\\"" + pairs[i + 1] + "\\\"}";
            return "[" + s.Substring(1) + "]";
        }

        [Fact]
        public void a_message_reaches_its_receivers_view_once_until_it_is_disabled()
        {
            int sender, receiver; string smark, rmark;
            using (var s = sign_in(out sender, out smark))
            using (var r = sign_in(out receiver, out rmark))
            {
                string save = "{\"code\":{0},\"subject\":\"s" + smark + "\",\"recivers\":\"" + receiver + "\",\"count\":1,\"message_kind_id\":1,\"sdate\":\"1403/01/01\",\"edate\":\"1499/12/29\",\"enable\":\"{1}\",\"comment\":\"c\"}";
                Assert.Equal("{\"d\":\"save\"}", LoginTests.post(s, "page_message_new.aspx/save", save.Replace("{0}", "0").Replace("{1}", "فعال")));
                string code = db().Select("select code from tbl_message_new where title = @t", "@t", "s" + smark).Rows[0][0].ToString();
                // saved again, the receiver still sees it once
                Assert.Equal("{\"d\":\"save\"}", LoginTests.post(s, "page_message_new.aspx/save", save.Replace("{0}", code).Replace("{1}", "فعال")));
                string view = LoginTests.post(r, "page_message_view.aspx/loading", "{}");
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(view, "s" + smark + ": c"));
                Assert.Equal("{\"d\":\"save\"}", LoginTests.post(s, "page_message_new.aspx/save", save.Replace("{0}", code).Replace("{1}", "غیرفعال")));
                Assert.DoesNotContain("s" + smark, LoginTests.post(r, "page_message_view.aspx/loading", "{}"));
            }
        }

        [Fact]
        public void a_message_is_deleted_only_by_its_sender()
        {
            int sender, other; string smark, omark;
            using (var s = sign_in(out sender, out smark))
            using (var o = sign_in(out other, out omark))
            {
                Assert.Equal("{\"d\":\"save\"}", LoginTests.post(s, "page_message_new.aspx/save",
                    "{\"code\":0,\"subject\":\"s" + smark + "\",\"recivers\":\"" + other + "\",\"count\":1,\"message_kind_id\":1,\"sdate\":\"1403/01/01\",\"edate\":\"1403/02/01\",\"enable\":\"فعال\",\"comment\":\"c\"}"));
                string code = db().Select("select code from tbl_message_new where title = @t", "@t", "s" + smark).Rows[0][0].ToString();
                LoginTests.post(o, "page_message.aspx/delete", "{\"code\":" + code + "}");
                Assert.Contains("s" + smark, LoginTests.post(s, "page_message.aspx/search", "{\"data\":\"[]\"}"));
            }
        }

        [Fact]
        public void a_message_to_many_is_listed_and_its_receivers_kept()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                Assert.Equal("{\"d\":\"save\"}", LoginTests.post(c, "page_message_new.aspx/save",
                    "{\"code\":0,\"subject\":\"s" + mark + "\",\"recivers\":\"" + prow + ",1\",\"count\":1,\"message_kind_id\":1,\"sdate\":\"1403/01/01\",\"edate\":\"1403/02/01\",\"enable\":\"فعال\",\"comment\":\"c\"}"));
                string list = LoginTests.post(c, "page_message.aspx/search", "{\"data\":\"" + rows("sdate", "1403/01/01") + "\"}");
                Assert.Contains("s" + mark, list);
                string code = System.Text.RegularExpressions.Regex.Match(list, "\\\\\"code\\\\\":\\\\\"([0-9]+)\\\\\",\\\\\"code_for_create\\\\\":\\\\\"" + prow).Groups[1].Value;
                Assert.Equal("2", db().Select("select count(*) from tbl_message_many where code = @c", "@c", code).Rows[0][0].ToString());

                // a deleted message is no longer listed
                Assert.Equal("{\"d\":\"delete\"}", LoginTests.post(c, "page_message.aspx/delete", "{\"code\":" + code + "}"));
                Assert.DoesNotContain("s" + mark, LoginTests.post(c, "page_message.aspx/search", "{\"data\":\"[]\"}"));
            }
        }

        [Fact]
        public void a_message_needs_its_text_and_a_date_range_in_order()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                string save = "{\"code\":0,\"subject\":\"s\",\"recivers\":\"1\",\"count\":1,\"message_kind_id\":1,\"sdate\":\"{0}\",\"edate\":\"1403/02/01\",\"enable\":\"فعال\",\"comment\":\"{1}\"}";
                Assert.Equal("{\"d\":\"لطفا توضیحات را بنویسید.\"}", LoginTests.post(c, "page_message_new.aspx/save", save.Replace("{0}", "1403/01/01").Replace("{1}", " ")));
                Assert.Equal("{\"d\":\"تاریخ شروع بعد از تاریخ پایان است\"}", LoginTests.post(c, "page_message_new.aspx/save", save.Replace("{0}", "1403/03/01").Replace("{1}", "c")));
                Assert.Equal("{\"d\":\"بازه تاریخ معتبر نیست\"}", LoginTests.post(c, "page_message_new.aspx/save", save.Replace("{0}", "1403/13/40").Replace("{1}", "c")));
            }
        }

        [Fact]
        public void a_meeting_is_planned_answered_and_attended()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                string data = "[{\\\"str1\\\":\\\"title\\\",\\\"str2\\\":\\\"m" + mark + "\\\"},{\\\"str1\\\":\\\"date\\\",\\\"str2\\\":\\\"1403/05/01\\\"},{\\\"str1\\\":\\\"todo\\\",\\\"str2\\\":\\\"t" + mark + "\\\"}," +
                    "{\\\"str1\\\":\\\"guest\\\",\\\"str2\\\":\\\"" + prow + "\\\",\\\"str3\\\":\\\"1\\\"},{\\\"str1\\\":\\\"guest\\\",\\\"str2\\\":\\\"" + prow + "\\\",\\\"str3\\\":\\\"8\\\",\\\"str4\\\":\\\"g" + mark + "\\\"}]";
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_meet.aspx/save", "{\"code\":0,\"data\":\"" + data + "\"}"));
                var meet = db().Select("select id from meet where title = @t", "@t", "m" + mark);
                string id = meet.Rows[0][0].ToString();
                string view = LoginTests.post(c, "page_meet_view.aspx/load", "{\"row\":" + id + "}");
                Assert.Contains("t" + mark, view);
                Assert.Contains("مهمان, u" + mark + ",g" + mark, view);   // a guest named by the user of that person
                Assert.Contains("p" + mark, LoginTests.post(c, "page_meet.aspx/load", "{\"code\":" + id + "}"));

                string row = db().Select("select id from meet_detail where meet_id = @m and guest_id = @g", "@m", id, "@g", prow).Rows[0][0].ToString();
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_meet_ack.aspx/save", "{\"row\":" + row + ",\"meet_id\":" + id + ",\"ack\":1,\"data\":\"\"}"));
                Assert.Equal("{\"d\":\"دعوت نامه یافت نشد\"}", LoginTests.post(c, "page_meet_ack.aspx/save", "{\"row\":" + row + ",\"meet_id\":0,\"ack\":1,\"data\":\"\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_meet_enter.aspx/save", "{\"row\":" + row + ",\"data\":\"\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_meet_exit.aspx/save", "{\"row\":" + row + ",\"data\":\"\"}"));
                var detail = db().Select("select ack, enter_user, exit_user from meet_detail where id = @r", "@r", row).Rows[0];
                Assert.Equal("1", detail["ack"].ToString());
                Assert.Equal(prow.ToString(), detail["enter_user"].ToString());
                Assert.Equal(prow.ToString(), detail["exit_user"].ToString());
            }
        }

        [Fact]
        public void a_meeting_needs_a_valid_date_and_a_guest()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                Assert.Equal("{\"d\":\"تاریخ جلسه معتبر نیست\"}", LoginTests.post(c, "page_meet.aspx/save", "{\"code\":0,\"data\":\"" + rows("title", "x", "date", "1403/13/01") + "\"}"));
                Assert.Equal("{\"d\":\"اعضای جلسه را انتخاب کنید\"}", LoginTests.post(c, "page_meet.aspx/save", "{\"code\":0,\"data\":\"" + rows("title", "x", "date", "1403/01/01") + "\"}"));
                Assert.Equal("{\"d\":\"عضو جلسه یافت نشد\"}", LoginTests.post(c, "page_meet_enter.aspx/save", "{\"row\":0,\"data\":\"\"}"));
            }
        }

        [Fact]
        public void feedback_is_listed_by_kind_and_replied()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                string saved = LoginTests.post(c, "page_feedback.aspx/save", "{\"kind_id\":\"7\",\"name\":\"n" + mark + "\",\"mobile\":\"0912\",\"detail\":\"d" + mark + "\",\"path\":\"\"}");
                Assert.StartsWith("{\"d\":[\"200\",\"", saved);
                string code = saved.Split('"')[5];
                Assert.Contains("d" + mark, LoginTests.post(c, "page_feedback_list.aspx/search", "{\"sdate\":\"1300/01/01\",\"edate\":\"1500/01/01\",\"feedback_kind\":\"7\"}"));
                Assert.DoesNotContain("d" + mark, LoginTests.post(c, "page_feedback_list.aspx/search", "{\"sdate\":\"1300/01/01\",\"edate\":\"1500/01/01\",\"feedback_kind\":\"8\"}"));
                Assert.Contains("r" + mark, LoginTests.post(c, "page_feedback_list.aspx/reply_report", "{\"code\":\"" + code + "\",\"new_reply\":\"r" + mark + "\"}"));
                Assert.Equal("r" + mark, db().Select("select reply from tb_efficient_course where code = @c", "@c", code).Rows[0][0].ToString());

                // no kind, or no text, gets the page's message; an unknown code is refused
                Assert.Equal("{\"d\":[\"اطلاعات وارد شده کامل نیست\",\"\"]}", LoginTests.post(c, "page_feedback.aspx/save", "{\"kind_id\":\"0\",\"name\":\"n\",\"mobile\":\"\",\"detail\":\"d\",\"path\":\"\"}"));
                Assert.Contains("اطلاعات وارد شده کامل نیست", LoginTests.post(c, "page_feedback.aspx/save", "{\"kind_id\":\"7\",\"name\":\"n\",\"mobile\":\"\",\"detail\":\"\",\"path\":\"\"}"));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_feedback_list.aspx/reply_report", "{\"code\":\"1\",\"new_reply\":\"r\"}"));
            }
        }

        [Fact]
        public void a_poll_event_keeps_its_choices_until_deleted()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                int code = 100000 + new Random().Next(800000);
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_poll_event.aspx/save", "{\"code\":\"" + code + "\",\"data\":\"Question*3,x,Question_Type*q" + mark + ",y\",\"assign\":\"\"}"));
                string load = LoginTests.post(c, "page_poll_event.aspx/load", "{\"code\":" + code + "}");
                Assert.Contains("[\\\"Question_Type\\\",\\\"q" + mark + "\\\"]", load);
                Assert.Equal("{\"d\":\"Invalid_Question\"}", LoginTests.post(c, "page_poll_event.aspx/save", "{\"code\":\"0\",\"data\":\"Question*0,x,Question_Type*t,y\",\"assign\":\"\"}"));
                Assert.Equal("{\"d\":\"Invalid_Question_Type\"}", LoginTests.post(c, "page_poll_event.aspx/save", "{\"code\":\"0\",\"data\":\"Question*2,x,Question_Type*,y\",\"assign\":\"\"}"));
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_poll_event_list.aspx/delete_event", "{\"code\":\"" + code + "\"}"));
                Assert.Equal("0", db().Select("select count(*) from poll_event where code = @c", "@c", code).Rows[0][0].ToString());
            }
        }

        [Fact]
        public void a_poll_is_answered_once_and_its_answer_shown_again()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                // no page in the build writes a poll's questions (the pattern designer is hidden)
                int pattern = 100000 + new Random().Next(800000);
                var d = db();
                d.DoCommand("INSERT INTO poll_event (poll_event_id, pattern_id, poll_event_title) VALUES (@p, @p, @t)", "@p", pattern, "@t", "t" + mark);
                d.DoCommand("INSERT INTO poll_qustion (poll_pattern_id, name, title, poll_qustion_type, poll_qustion_required, poll_qustion_option_type) VALUES (@p, N'q1', N'Q', N'text', N'1', N'0')", "@p", pattern.ToString());
                d.DoCommand("INSERT INTO poll_qustion (poll_pattern_id, name, title, poll_qustion_type, poll_qustion_required, poll_qustion_option_type) VALUES (@p, N'q2', N'Q2', N'text', N'0', N'0')", "@p", pattern.ToString());
                d.DoCommand("CREATE TABLE poll_data_" + pattern + " (id int IDENTITY(1,1) PRIMARY KEY, q1 nvarchar(100), q2 nvarchar(100), poll_event_id int, users_id nvarchar(50), date_input nvarchar(10), time_input nvarchar(8))");
                string save = "{\"_id\":\"\",\"module_name\":\"\",\"poll_pattern_id\":" + pattern + ",\"poll_event_id\":" + pattern + ",\"data\":\"#q1#&a" + mark + "*#q2#&O'N \\\"" + mark + "\"}";
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_poll.aspx/save_data", save));
                Assert.Equal("{\"d\":\"این نطر قبلا ثبت شده است\"}", LoginTests.post(c, "page_poll.aspx/save_data", save));
                string form = LoginTests.post(c, "page_poll.aspx/initial", "{\"poll_event_id\":" + pattern + ",\"poll_id\":1}");
                Assert.Contains("t" + mark, form);
                Assert.Contains("value=\\u0027a" + mark, form);
                // an answer holding an apostrophe and a double quote comes back whole
                string html = (string)Newtonsoft.Json.Linq.JObject.Parse(form)["d"][3];
                Assert.Equal("O'N \"" + mark, WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(html, "id='q2'[^>]* value='([^']*)'").Groups[1].Value));
            }
        }

        [Fact]
        public void a_performance_course_title_is_unique_and_its_person_lists_numeric()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                string save = "{\"code\":0,\"data\":\"" + rows("title", "c" + mark, "juicity_prw", prow + ",1") + "\"}";
                Assert.StartsWith("{\"d\":[\"ok\",\"", LoginTests.post(c, "page_performance_course_new.aspx/save", save));
                Assert.Equal("{\"d\":[\"نام دوره تکراری است\",\"\"]}", LoginTests.post(c, "page_performance_course_new.aspx/save", save));
                Assert.Equal("{\"d\":[\"فهرست افراد معتبر نیست\",\"\"]}", LoginTests.post(c, "page_performance_course_new.aspx/save", "{\"code\":0,\"data\":\"" + rows("title", "d" + mark, "subject_prw", "x") + "\"}"));
                Assert.Equal("{\"d\":[\"سازمان را وارد کنید\",\"\"]}", LoginTests.post(c, "page_performance_course_new.aspx/save", "{\"code\":0,\"data\":\"" + rows("title", " ") + "\"}"));
                // a field the page's form does not send, such as the course's state, is not written
                LoginTests.post(c, "page_performance_course_new.aspx/save", "{\"code\":0,\"data\":\"" + rows("title", "s" + mark, "state", "1") + "\"}");
                Assert.Equal("0", db().Select("select state from performance_course where title = @t", "@t", "s" + mark).Rows[0][0].ToString());
            }
        }

        [Fact]
        public void a_students_courses_are_one_json_of_their_grid_columns_and_rows()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                // no page in the build writes a student's courses (coding)
                var d = db();
                d.DoCommand("INSERT INTO performance_course (title, state) VALUES (@t, '0')", "@t", "c" + mark);
                string course = d.Select("select code from performance_course where title = @t", "@t", "c" + mark).Rows[0][0].ToString();
                d.DoCommand("INSERT INTO coding (crr_code, org_code, tbl_name, tp, state) VALUES (@c, @o, N'student_course', N'1', N'0')", "@c", course, "@o", prow.ToString());
                var grid = Newtonsoft.Json.Linq.JArray.Parse((string)Newtonsoft.Json.Linq.JObject.Parse(LoginTests.post(c, "page_performance_select.aspx/load", "{\"code\":" + prow + "}"))["d"]);
                Assert.Equal(2, ((Newtonsoft.Json.Linq.JArray)grid[0]["title"]).Count);
                Assert.Equal("c" + mark, (string)grid[1]["rows"][0]["title"]);
            }
        }

        [Fact]
        public void an_efficiency_course_is_saved_under_its_new_number_and_read_back()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                string saved = LoginTests.post(c, "efficient_course.aspx/save_course", "{\"code\":0,\"data\":\"" + rows("course_level", "0102", "course_name", "e" + mark, "course_year_month", "140301") + "\"}");
                Assert.StartsWith("{\"d\":[\"ok\",\"", saved);
                string code = saved.Split('"')[5];
                string load = LoginTests.post(c, "efficient_course.aspx/load", "{\"code\":" + code + "}");
                Assert.Contains("e" + mark, load);
                Assert.Contains("course_kind\\\":\\\"2", load);
                // a caller who is not signed in neither reads it nor finishes it
                using (var anon = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                {
                    Assert.DoesNotContain("e" + mark, LoginTests.post(anon, "efficient_course.aspx/load", "{\"code\":" + code + "}"));
                    Assert.Equal("{\"d\":[\"خطا\",\"\"]}", LoginTests.post(anon, "efficient_course.aspx/finish", "{\"code\":" + code + "}"));
                    // nor its properties (view.aspx), which a signed-in user sees
                    db().DoCommand("INSERT INTO course_property (fk_course_id, topic, fk_parent) VALUES (@c, @t, 0)", "@c", code, "@t", "t" + mark);
                    Assert.DoesNotContain("t" + mark, LoginTests.post(anon, "view.aspx/loading", "{\"course_id\":" + code + "}"));
                    // nor deletes one (edit.aspx)
                    LoginTests.post(anon, "edit.aspx/delete", "{\"code\":" + db().Select("select code from course_property where topic = @t", "@t", "t" + mark).Rows[0][0] + "}");
                    Assert.Contains("t" + mark, LoginTests.post(c, "view.aspx/loading", "{\"course_id\":" + code + "}"));
                }
                Assert.Equal("", db().Select("select finished from course where course_id = @c", "@c", code).Rows[0][0].ToString());

                // its members are the people placed in the sections chosen (personnel_add), employed at the month's start
                int row = 100000 + new Random().Next(800000), section = row;
                var d = db();
                d.DoCommand("INSERT INTO people ([row], pid, pcode, org_start_date, org_end_date) VALUES (@r, @r, @r, '1400/01/01', ''), (@r + 1, @r + 1, @r + 1, '1400/01/01', '1402/01/01'), (@r + 2, @r + 2, @r + 2, '1400/01/01', '')", "@r", row);
                string place = "{\"prow\":\"{0}\",\"section_id\":{1},\"position_id\":0,\"job_title\":\"\",\"date\":\"1400/01/01\",\"detail\":\"\",\"replace\":\"\",\"replace_position\":\"\",\"multi\":\"true\"}";
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", place.Replace("{0}", row + "," + (row + 1)).Replace("{1}", section.ToString())));
                Assert.Contains("\"1\"", LoginTests.post(c, "personnel_add.aspx/add", place.Replace("{0}", (row + 2).ToString()).Replace("{1}", (section + 1).ToString())));
                // it keeps who gave it its members, a name holding an apostrophe as well
                d.DoCommand("UPDATE users SET name = @n WHERE user_id = @p", "@n", "O'N" + mark, "@p", prow);
                Assert.Contains("\"0\",\"1\",\"1\"", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"u" + mark + ";u" + mark + "\"}"));
                Assert.StartsWith("{\"d\":[\"ok\"", LoginTests.post(c, "efficient_course.aspx/create_cource", "{\"code\":" + code + ",\"pattern_id\":0,\"year_month\":\"140301\",\"sections\":\"" + section + "\",\"calc_att\":0}"));
                Assert.Equal("O'N" + mark, d.Select("select user_name from course where course_id = @c", "@c", code).Rows[0][0].ToString());
                Assert.Equal(row.ToString(), d.Select("select people_id from course_member where course_id = @c", "@c", code).Rows[0][0].ToString());
                Assert.Equal("1", d.Select("select count(*) from course_member where course_id = @c", "@c", code).Rows[0][0].ToString());
                // a section with nobody placed in it is an empty choice
                Assert.StartsWith("{\"d\":[\"هیچ واحدی انتخاب نشده است\"", LoginTests.post(c, "efficient_course.aspx/create_cource", "{\"code\":" + code + ",\"pattern_id\":0,\"year_month\":\"140301\",\"sections\":\"" + (section + 2) + "\",\"calc_att\":0}"));
            }
        }

        [Fact]
        public void a_messenger_package_is_copied_under_a_new_name_and_removed()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                string id = db().ExecuteScalar("INSERT INTO InsightScreenPackages (PackageID, name, link, starttime, endtime, enabled) VALUES (1, N'k" + mark + "', 'sms', '0800', '2000', 1)", "id");
                Assert.Equal(System.Net.HttpStatusCode.OK, c.GetAsync(LoginTests.url + "SmsMakerManagement.aspx").Result.StatusCode);
                Assert.Equal("{\"d\":\"OK\"}", LoginTests.post(c, "SmsMakerManagement.aspx/copy", "{\"code\":" + id + ",\"name\":\"l" + mark + "\"}"));
                Assert.Equal("{\"d\":\"name is repeated\"}", LoginTests.post(c, "SmsMakerManagement.aspx/copy", "{\"code\":" + id + ",\"name\":\"l" + mark + "\"}"));
                Assert.Equal("{\"d\":\"name is empty\"}", LoginTests.post(c, "SmsMakerManagement.aspx/copy", "{\"code\":" + id + ",\"name\":\" \"}"));
                string list = LoginTests.post(c, "SmsMakerManagement.aspx/GetPackageList", "{}");
                Assert.Contains("l" + mark, list);
                Assert.Contains("\\u003cdiv\\u003eDisabled", list);
                // a caller without a signed-in user neither copies nor removes one
                using (var anon = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                {
                    Assert.Equal("{\"d\":\"Not done\"}", LoginTests.post(anon, "SmsMakerManagement.aspx/copy", "{\"code\":" + id + ",\"name\":\"m" + mark + "\"}"));
                    Assert.Equal("{\"d\":\"Not done\"}", LoginTests.post(anon, "SmsMakerManagement.aspx/RemovePackage", "{\"id\":" + id + "}"));
                }
                Assert.DoesNotContain("m" + mark, LoginTests.post(c, "SmsMakerManagement.aspx/GetPackageList", "{}"));

                Assert.Equal("{\"d\":\"OK\"}", LoginTests.post(c, "SmsMakerManagement.aspx/RemovePackage", "{\"id\":" + id + "}"));
                Assert.Equal("{\"d\":\"Not done\"}", LoginTests.post(c, "SmsMakerManagement.aspx/RemovePackage", "{\"id\":" + id + "}"));
                Assert.Equal("{\"d\":\"id is not valid\"}", LoginTests.post(c, "SmsMakerManagement.aspx/RemovePackage", "{\"id\":0}"));
                Assert.DoesNotContain("k" + mark, LoginTests.post(c, "SmsMakerManagement.aspx/GetPackageList", "{}"));
            }
        }

        [Fact]
        public void reminders_and_alarms_on_the_last_day_of_a_month_are_shown_in_its_calendars()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                Assert.Contains("success", LoginTests.post(c, "set_alarm.aspx/submit_reminder", "{\"title\":\"r" + mark + "\",\"message\":\"m\",\"type\":\"1\",\"date\":\"1391/02/31\",\"time\":\"10:00\"}"));
                // another user deletes no reminder of his
                string code = db().Select("SELECT code FROM Reminders WHERE title = @t", "@t", "r" + mark).Rows[0][0].ToString();
                int other; string other_mark;
                using (var o = sign_in(out other, out other_mark))
                    LoginTests.post(o, "set_alarm.aspx/delete_reminder", "{\"code\":\"" + code + "\"}");
                Assert.Contains("r" + mark, LoginTests.post(c, "set_alarm.aspx/render_desktop", "{\"year\":\"1391\",\"month\":\"02\"}"));
                Assert.Contains("r" + mark, LoginTests.post(c, "set_alarm.aspx/render_mobile", "{\"year\":\"1391\",\"month\":\"02\"}"));
                Assert.Equal("{\"d\":\"alarm_insert\"}", LoginTests.post(c, "page/page_set_alarm.aspx/save_alarm", "{\"date\":\"1391/02/31\",\"message\":\"a" + mark + "\"}"));
                Assert.Contains("a" + mark, LoginTests.post(c, "page/page_set_alarm.aspx/load_calendar", "{\"year\":1391,\"month\":2}"));
                LoginTests.post(c, "page/page_set_alarm.aspx/delete_alarm", "{\"date\":\"1391/02/31\"}");
            }
        }

        [Fact]
        public void a_text_message_reaches_the_gateway_and_the_sms_log()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            using (var g = new HttpClient())
            {
                // the settings the schema ships reach the gateway from a fresh start
                string number = "0935" + new Random().Next(1000000, 9999999);
                Assert.Equal("{\"d\":[\"2 پیام ارسال شد\",\"#" + prow + "#\"]}", LoginTests.post(c, "QuickSmsForm.aspx/SendSms", "{\"receiverNumber\":\"" + number + "\",\"message\":\"t" + mark + "\",\"prow\":\"" + prow + "\"}"));
                string kept = g.GetStringAsync(gateway).Result;
                Assert.Contains(number, kept);
                Assert.Contains("t" + mark, kept);
                Assert.Contains("t" + mark, LoginTests.post(c, "smsLog.aspx/GetSmsList", "{\"range\":\"0\"}"));
                string detailed = LoginTests.post(c, "smsLog.aspx/GetDetailedReport", "{\"type\":\"sent\",\"startDate\":\"1300/01/01\",\"endDate\":\"1500/01/01\",\"userData\":\"u" + mark + "\"}");
                Assert.Contains("t" + mark, detailed);
                Assert.Contains("\\\"LogerName\\\":\\\"u" + mark + " \\\"", detailed); // the sender: his user's name and family
                Assert.Contains("گزارش حاصل از 2 پیامک", LoginTests.post(c, "smsLog.aspx/GetSummaryReport", "{\"type\":\"all\",\"startDate\":\"1300/01/01\",\"endDate\":\"1500/01/01\",\"userData\":\"u" + mark + "\"}"));
                Assert.Equal("1", db().Select("select count(*) from SMS where Receiver = @r and Status = N'ارسال شده'", "@r", number).Rows[0][0].ToString());

                // the delivery report marks it delivered (MessageStatus.Deliveried)
                Assert.Equal("{\"d\":\"0 پیامک تحویل نشد\"}", LoginTests.post(c, "QuickSmsForm.aspx/GetStatus", "{}"));
                Assert.Equal("1", db().Select("select ResponseValue from SMS where Receiver = @r", "@r", number).Rows[0][0].ToString());

                // a mail and a bot message reach it too; neither a receiver nor a known bot is refused
                LoginTests.post(c, "QuickSmsForm.aspx/SendEmail", "{\"receiverEmail\":\"\",\"message\":\"e" + mark + "\",\"prow\":\"" + prow + "\"}");
                Assert.Contains("p" + mark + "@example.com", g.GetStringAsync(gateway).Result);
                db().DoCommand("UPDATE tbl_person SET gapchatid = @p WHERE prow = @p", "@p", prow);
                Assert.Equal("{\"d\":[\"1 پیام ارسال شد\",\"#" + prow + "#\"]}", LoginTests.post(c, "QuickSmsForm.aspx/SendBot", "{\"botKind\":\"gap\",\"message\":\"b" + mark + "\",\"prow\":\"" + prow + "\"}"));
                // neither has a delivery report: the summary counts them sent, not being sent for ever
                string summary = LoginTests.post(c, "smsLog.aspx/GetSummaryReport", "{\"type\":\"all\",\"startDate\":\"1300/01/01\",\"endDate\":\"1500/01/01\",\"userData\":\"u" + mark + "\"}");
                Assert.Contains("گزارش حاصل از 4 پیامک", summary);
                Assert.DoesNotContain("درحال ارسال", summary);
                // to two people, both get it (the page's callback removes each from its list while the bot sends)
                db().DoCommand("INSERT INTO tbl_person (prow, person_id, name, gapchatid) VALUES (@q, @q, N'q', @q)", "@q", prow + 1);
                LoginTests.post(c, "QuickSmsForm.aspx/SendBot", "{\"botKind\":\"gap\",\"message\":\"two" + mark + "\",\"prow\":\"[{\\\"prow\\\":\\\"" + prow + "\\\"},{\\\"prow\\\":\\\"" + (prow + 1) + "\\\"}]\"}");
                for (int i = 0; i < 400 && !g.GetStringAsync(gateway).Result.Contains("\"to\": \"" + (prow + 1) + "\""); i++) System.Threading.Thread.Sleep(100);
                Assert.Contains("\"to\": \"" + prow + "\", \"text\": \"two" + mark, g.GetStringAsync(gateway).Result);
                Assert.Contains("\"to\": \"" + (prow + 1) + "\", \"text\": \"two" + mark, g.GetStringAsync(gateway).Result);
                Assert.Equal("{\"d\":[\"شماره گیرنده یا فرد گیرنده را وارد کنید\",\"\"]}", LoginTests.post(c, "QuickSmsForm.aspx/SendSms", "{\"receiverNumber\":\"\",\"message\":\"x\",\"prow\":\"\"}"));
                Assert.Equal("{\"d\":[\"گیرنده را وارد کنید\",\"سرویس ربات انتخاب شده پشتیبانی نمی شود\"]}", LoginTests.post(c, "QuickSmsForm.aspx/SendBot", "{\"botKind\":\"other\",\"message\":\"x\",\"prow\":\"" + prow + "\"}"));
            }
        }

        [Fact]
        public void a_text_message_to_people_sharing_a_mobile_logs_the_next_one_under_his_own_row()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                string shared = "0936" + prow.ToString().PadLeft(7, '0'), other = "0937" + prow.ToString().PadLeft(7, '0');
                db().DoCommand("INSERT INTO tbl_person (prow, person_id, name, mobile) VALUES (@p + 1, @p + 1, N'a', @s), (@p + 2, @p + 2, N'b', @s), (@p + 3, @p + 3, N'c', @o)",
                    "@p", prow, "@s", shared, "@o", other);
                Assert.Contains("2 پیام ارسال شد", LoginTests.post(c, "QuickSmsForm.aspx/SendSms", "{\"receiverNumber\":\"\",\"message\":\"m" + mark + "\",\"prow\":\"" + (prow + 1) + "," + (prow + 2) + "," + (prow + 3) + "\"}"));
                Assert.Equal((prow + 3).ToString(), db().Select("select Prow from SMS where Receiver = @r", "@r", other).Rows[0][0].ToString());
            }
        }

        [Fact]
        public void a_salary_slip_shows_the_signed_in_persons_items_of_the_month()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                // no page in the build writes the slips (the payroll's writer is hidden)
                db().DoCommand("INSERT INTO log_in (log_in_prow, log_in_sal_mah, log_in_fish_hoghoghi, log_in_kod_wel_1, log_in_kod_wel_2, log_in_kod_wel_3, log_in_kod_kol, log_in_name_flh, log_in_tedad_adadi) " +
                    "VALUES (@p, '140506', @f, '1', '0', '0', 1, @n, '12'), (@p + 1, '140506', N'x', '1', '0', '0', 1, @o, '5')", "@p", prow, "@f", "f" + mark, "@n", "n" + mark, "@o", "o" + mark);
                string slip = LoginTests.post(c, "page_fish_hoghoghi.aspx/view_fish", "{\"year\":1405,\"month\":6}");
                Assert.Contains("f" + mark, slip);
                Assert.Contains("n" + mark, slip);
                Assert.DoesNotContain("o" + mark, slip);
                Assert.Equal("{\"d\":[\"\",\"\",\"\",\"\",\"\"]}", LoginTests.post(c, "page_fish_hoghoghi.aspx/view_fish", "{\"year\":1405,\"month\":7}"));
            }
        }

        [Fact]
        public void a_performance_sheet_lists_the_factors_of_the_persons_salary_group()
        {
            int code = 100000 + new Random().Next(800000);
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            var d = db();
            // under a contract of kind 3 running today the factors not filled from the salary group are closed
            d.DoCommand("INSERT INTO tblpersonal (code, date_start, date_end, contract_type, code_subgroup, code_sub_group, code_sub_subgroup) VALUES (@c, '1300/01/01', '1500/01/01', '3', 'S', @m, '1')", "@c", code, "@m", mark);
            d.DoCommand("INSERT INTO tblhoghogh_factor (id_factor, title, title_factor, htm, [where], value) VALUES (@c, N'حقوق ماهانه', @t, '1', '0', '905')", "@c", code, "@t", "a" + mark);
            string id = d.Select("SELECT id FROM tblhoghogh_factor WHERE id_factor = @c", "@c", code).Rows[0][0].ToString();
            d.DoCommand("UPDATE tblhoghogh_factor SET [where] = @i WHERE id = @i", "@i", id);
            d.DoCommand("INSERT INTO tblhoghogh_factor (id_factor, title, title_factor, htm) VALUES (@c, N'x', @t, '0')", "@c", code + 1, "@t", "b" + mark);
            d.DoCommand("INSERT INTO tblpersonal_sub_subgroups_rel (code_sub_subgroup, id_factor) SELECT @g, id FROM tblhoghogh_factor WHERE id_factor IN (@c, @d)",
                "@g", mark + "1>>S1", "@c", code, "@d", code + 1);
            int prow; string m2;
            using (var c = sign_in(out prow, out m2))
            {
                string sheet = LoginTests.post(c, "page_performance.aspx/load", "{\"code\":" + code + "}");
                Assert.Contains("a" + mark, sheet);
                Assert.Contains("b" + mark, sheet);
                Assert.Contains("value=\\u0027905\\u0027", sheet);
                Assert.Contains("disabled", sheet);
            }
        }

        [Fact]
        public void a_courses_teacher_is_assigned_read_back_and_given_a_project()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                string course = LoginTests.post(c, "page_performance_course_new.aspx/save", "{\"code\":0,\"data\":\"" + rows("title", "t" + mark) + "\"}").Split('"')[5];
                string save = "{\"code\":-1,\"course_id\":" + course + ",\"data\":\"" + rows("mrz_course_code", "0", "teacher_c", prow.ToString()) + "\",\"column\":\"\",\"assign\":\"\",\"unassign\":\"\"}";
                string saved = LoginTests.post(c, "page_performance_new.aspx/save", save);
                Assert.StartsWith("{\"d\":[\"ذخیره سازی اطلاعات با موفقیت انجام گردید.\",\"", saved);
                string code = "{\"code\":" + saved.Split('"')[5] + "}";
                // a caller who is not signed in neither reads the assignment nor activates it
                using (var anon = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                {
                    Assert.DoesNotContain("درخواست", LoginTests.post(anon, "page_performance_new.aspx/load", code));
                    Assert.DoesNotContain("ذخیره سازی", LoginTests.post(anon, "page_performance_new.aspx/active", code));
                }
                Assert.Equal("0", db().Select("select count(*) from project where parent_code = @c", "@c", saved.Split('"')[5]).Rows[0][0].ToString());
                Assert.Contains("درخواست", LoginTests.post(c, "page_performance_new.aspx/load", code));
                Assert.Contains("\\\"name\\\":\\\"p" + mark, LoginTests.post(c, "page_performance_new.aspx/load_column", code));
                Assert.Equal("{\"d\":[\"این مدرس قبلا برای این دوره انتخاب شده است.\",\"\"]}", LoginTests.post(c, "page_performance_new.aspx/save", save));
                Assert.Equal("{\"d\":[\"مدرس فاقد کد است.\",\"\",\"\"]}", LoginTests.post(c, "page_performance_new.aspx/save", save.Replace(prow.ToString(), " ")));
                Assert.Contains("ذخیره سازی اطلاعات با موفقیت انجام گردید.", LoginTests.post(c, "page_performance_new.aspx/active", code));
                Assert.Equal("1", db().Select("select count(*) from project where parent_code = @c and code_teacher = @t", "@c", saved.Split('"')[5], "@t", prow.ToString()).Rows[0][0].ToString());
            }
        }

        [Fact]
        public void a_courses_pending_evaluations_are_listed_with_their_date()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                // no page in the build writes the students and their evaluations
                var d = db();
                for (int i = 0; i < 2; i++)
                {
                    d.DoCommand("INSERT INTO per_kasbahse (code, name, family, mobile) VALUES (@c, @n, N'', N'0912')", "@c", prow + "_" + i, "@n", "s" + i + mark);
                    d.DoCommand("INSERT INTO performance_marachel (student_code, course_id_all, course_id_parent, state, date_dev, time_dev) VALUES (@c, @k, '0', @s, '1405/01/02', '10:00')", "@c", prow + "_" + i, "@k", prow, "@s", i.ToString());
                }
                string pending = LoginTests.post(c, "page_performance_view.aspx/load", "{\"code\":" + prow + "}");
                Assert.Contains("s0" + mark, pending);
                Assert.DoesNotContain("s1" + mark, pending);
                Assert.Contains("1405/01/02 - 10:00", pending);
                string all = LoginTests.post(c, "page_performance_view.aspx/get_list", "{\"code\":" + prow + ",\"prow\":0}");
                Assert.Contains("state_ok", all);
                Assert.Contains("state_no", all);
            }
        }

        [Fact]
        public void the_poll_event_list_shows_the_saved_events_of_a_pattern()
        {
            int prow; string mark;
            using (var c = sign_in(out prow, out mark))
            {
                string save = "{\"code\":\"0\",\"data\":\"Question*{0},x,Question_Type*q" + mark + ",y\",\"assign\":\"" + prow + "\"}";
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_poll_event.aspx/save", save.Replace("{0}", "2")));
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_poll_event.aspx/save", save.Replace("{0}", "3")));
                string list = LoginTests.post(c, "page_poll_event_list.aspx/search", "{\"pattern_id\":\"" + prow + "\"}");
                Assert.EndsWith("}]\"}", list);
                Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(list, "poll_event_id").Count);
                Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(list, "q" + mark).Count);
                // a pattern that is no number filters nothing
                Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(LoginTests.post(c, "page_poll_event_list.aspx/search", "{\"pattern_id\":\"p" + prow + "\"}"), "q" + mark).Count);
            }
        }
    }
}
