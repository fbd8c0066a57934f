using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace TimeWork.Tests
{
    // Leave, deputies and request fields through the running program, on the tables of db/53_requests.sql.
    public class RequestsTests
    {
        // a posted form of the leave pages: fields parted by char 254, name and value by char 255
        static string form(params string[] pairs)
        {
            string s = "";
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                s += (s == "" ? "" : "\u00fe") + pairs[i] + "\u00ff" + pairs[i + 1];
            return s;
        }

        static int person(string name)
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            int prow = 100000 + new Random().Next(800000);
            new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework")
                .DoCommand("INSERT INTO tbl_person (prow, person_id, name) VALUES (@p, @p, @n)", "@p", prow, "@n", name);
            return prow;
        }

        static HttpClient admin()
        {
            LoginTests.ensure_started();
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            Assert.Contains("\"0\",\"1\",\"1\"", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}"));
            return c;
        }

        [Fact]
        public void daily_leave_of_a_group_is_listed_and_not_entered_twice()
        {
            int p1 = person("leave one"), p2 = person("leave two");
            using (var c = admin())
            {
                string data = form("request_kind", "1", "start_date", "1403/02/10", "end_date", "1403/02/12", "description", "trip");
                Assert.Contains("\"ok\"", LoginTests.post(c, "page_permission_daily_group.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p1 + "," + p2 + "\",\"data\":\"" + data + "\"}"));
                Assert.Contains(p1 + " : قبلا ثبت شده است", LoginTests.post(c, "page_permission_daily_group.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p1 + "\",\"data\":\"" + data + "\"}"));
                // one person's leave overlapping the group's is refused
                Assert.Equal("{\"d\":\"قبلا در این تاریخ برای این پرسنل مرخصی ثبت شده است.\"}", LoginTests.post(c, "page_permission_daily.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p2 + "\",\"data\":\"" + form("request_kind", "1", "start_date", "1403/02/12", "end_date", "1403/02/14") + "\"}"));

                string list = LoginTests.post(c, "page_permission_daily_list.aspx/search",
                    "{\"data\":\"" + form("worker_id", p1 + "," + p2, "sdate", "1403/02/01", "edate", "1403/02/31") + "\"}");
                Assert.Contains("leave one", list);
                Assert.Contains("leave two", list);
                Assert.Contains("1403/02/12", list);

                // one of them opened again to be edited (Sp_GetPermission_psel)
                string row = db().Select("SELECT psrow FROM Tbl_personal_request WHERE personal_code = @p", "@p", p2).Rows[0][0].ToString();
                Assert.Contains("\\\"personal_code\\\":\\\"" + p2 + "\\\",\\\"start_date\\\":\\\"1403/02/10\\\"", LoginTests.post(c, "page_permission_daily.aspx/load", "{\"row\":\"" + row + "\"}"));
            }
        }

        [Fact]
        public void a_daily_leave_of_a_group_edited_to_longer_dates_counts_its_new_days()
        {
            int p = person("leave edited");
            using (var c = admin())
            {
                LoginTests.post(c, "page_permission_daily_group.aspx/save", "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\""
                    + form("request_kind", "1", "start_date", "1403/04/10", "end_date", "1403/04/10") + "\"}");
                string row = db().Select("SELECT psrow FROM Tbl_personal_request WHERE personal_code = @p", "@p", p).Rows[0][0].ToString();
                Assert.Contains("\"ok\"", LoginTests.post(c, "page_permission_daily_group.aspx/save", "{\"row\":" + row + ",\"prow\":\"" + p + "\",\"data\":\""
                    + form("request_kind", "1", "start_date", "1403/04/10", "end_date", "1403/04/12") + "\"}"));
                Assert.Equal("3", db().Select("SELECT duration FROM Tbl_personal_request WHERE psrow = @r", "@r", row).Rows[0][0].ToString());
            }
        }

        // a user with no person of his own (admin) asking his own daily leaves gets an empty list
        [Fact]
        public void the_own_daily_leave_list_of_a_user_without_a_person_is_empty()
        {
            using (var c = admin())
                Assert.Matches("^\\{\"d\":\\[\"true\",\"\\{.*\"\\[\\]\"\\]\\}$", LoginTests.post(c, "page_permission_daily_list.aspx/search", "{\"data\":\"\"}"));
        }

        [Fact]
        public void daily_leave_checks_its_person_and_dates()
        {
            int p = person("leave dates");
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"پرسنل انتخاب نشده است.\"}", LoginTests.post(c, "page_permission_daily.aspx/save",
                    "{\"row\":0,\"prow\":\"\",\"data\":\"" + form("request_kind", "1", "start_date", "1403/03/01", "end_date", "1403/03/02") + "\"}"));
                Assert.Contains("تاریخ شروع بعد از تاریخ پایان است", LoginTests.post(c, "page_permission_daily_group.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("request_kind", "1", "start_date", "1403/03/05", "end_date", "1403/03/02") + "\"}"));
                Assert.Equal("{\"d\":\"ساعت شروع معتبر نیست.\"}", LoginTests.post(c, "page_permission_daily.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("start_time", "25:90") + "\"}"));
                // the details of a kind that has them (the daily leave), none for the hourly leave
                Assert.Contains("جزئیات درخواست", LoginTests.post(c, "page_permission_daily.aspx/request_change", "{\"code\":1}"));
                Assert.Equal("{\"d\":\"\"}", LoginTests.post(c, "page_permission_daily.aspx/request_change", "{\"code\":2}"));
            }
        }

        [Fact]
        public void hourly_permissions_do_not_overlap_and_need_a_kind()
        {
            int p = person("hourly");
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "page_permission_inday.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("date", "1403/04/05", "val1", "09:00", "val2", "11:00", "kind", "3", "description", "doctor") + "\"}"));
                Assert.Equal("{\"d\":\"در این ساعت برای این پرسنل مجوز ثبت شده است\"}", LoginTests.post(c, "page_permission_inday.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("date", "1403/04/05", "val1", "10:30", "val2", "12:00", "kind", "3") + "\"}"));
                // back to back is no overlap
                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "page_permission_inday.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("date", "1403/04/05", "val1", "11:00", "val2", "12:00", "kind", "3") + "\"}"));
                Assert.Equal("{\"d\":\"نوع ساعت نا مشخص\"}", LoginTests.post(c, "page_permission_inday.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("date", "1403/04/06", "val1", "09:00", "val2", "10:00", "kind", "0") + "\"}"));

                string list = LoginTests.post(c, "page_permission_inday_list.aspx/search",
                    "{\"data\":\"" + form("worker_id", p.ToString(), "sdate", "1403/04/01", "edate", "1403/04/31") + "\"}");
                Assert.Contains("doctor", list);
                Assert.Contains("11:00", list);
            }
        }

        [Fact]
        public void deputy_periods_of_a_request_do_not_overlap()
        {
            int p = person("requester"), d = person("deputy");
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"y\"}", LoginTests.post(c, "page_agent_new.aspx/save",
                    "{\"row\":0,\"prow\":" + p + ",\"rprow\":" + d + ",\"request_id\":\"1,2\",\"sdate\":\"1403/05/01\",\"edate\":\"1403/05/10\",\"detail\":\"x\"}"));
                Assert.Contains("قبلا ثبت شده است  - 2", LoginTests.post(c, "page_agent_new.aspx/save",
                    "{\"row\":0,\"prow\":" + p + ",\"rprow\":" + d + ",\"request_id\":\"2\",\"sdate\":\"1403/05/10\",\"edate\":\"1403/05/20\",\"detail\":\"x\"}"));
                Assert.Equal("{\"d\":\"تاریخ شروع بعد از تاریخ پایان است\"}", LoginTests.post(c, "page_agent_new.aspx/save",
                    "{\"row\":0,\"prow\":" + p + ",\"rprow\":" + d + ",\"request_id\":\"3\",\"sdate\":\"1403/05/25\",\"edate\":\"1403/05/20\",\"detail\":\"x\"}"));
                string agents = LoginTests.post(c, "page_agent_new.aspx/load_agent", "{\"prow\":" + p + "}");
                Assert.Contains("1403/05/10", agents);
                Assert.DoesNotContain("1403/05/20", agents);
            }
            // the deputy's cartable of deputies lists them by period and deletes them
            Func<string, string> period = month => "{\"data\":\"[{\\\"str1\\\":\\\"day_date\\\",\\\"str2\\\":\\\"\\\"},{\\\"str1\\\":\\\"day_date_from\\\",\\\"str2\\\":\\\"1403/" + month
                + "/01\\\"},{\\\"str1\\\":\\\"day_date_to\\\",\\\"str2\\\":\\\"1403/" + month + "/31\\\"}]\"}";
            string mine = "\\\"emp_code\\\":\\\"" + p + "\\\"";
            using (var a = user_of(d))
            {
                string list = LoginTests.post(a, "page_cartable_agent.aspx/search", period("05"));
                Assert.Contains(mine, list);
                Assert.DoesNotContain(mine, LoginTests.post(a, "page_cartable_agent.aspx/search", period("06")));
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(list, "\\\\\"code\\\\\":\\\\\"(\\d+)\\\\\",\\\\\"emp_code\\\\\":\\\\\"" + p))
                {
                    using (var nobody = new HttpClient())
                        LoginTests.post(nobody, "page_cartable_agent.aspx/delete", "{\"code\":\"" + m.Groups[1].Value + "\"}");
                    Assert.Equal(1, db().Select("SELECT code FROM logic WHERE code = @c", "@c", m.Groups[1].Value).Rows.Count);
                    Assert.Equal("{\"d\":\"true\"}", LoginTests.post(a, "page_cartable_agent.aspx/delete", "{\"code\":\"" + m.Groups[1].Value + "\"}"));
                }
                Assert.DoesNotContain(mine, LoginTests.post(a, "page_cartable_agent.aspx/search", period("05")));
            }
        }

        [Fact]
        public void a_group_of_request_fields_with_fields_is_kept()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"y\"}", LoginTests.post(c, "page_request_fields.aspx/save_group", "{\"name\":\"g" + mark + "\"}"));
                Assert.Equal("{\"d\":\"عنوان فوق قبلا درج شده است\"}", LoginTests.post(c, "page_request_fields.aspx/save_group", "{\"name\":\"g" + mark + "\"}"));
                string all = LoginTests.post(c, "page_request_fields.aspx/load", "{}");
                string group = System.Text.RegularExpressions.Regex.Match(all, "\\\\\"rows\\\\\":\\\\\"(\\d+)\\\\\",\\\\\"name\\\\\":\\\\\"g" + mark).Groups[1].Value;
                Assert.Equal("{\"d\":\"y\"}", LoginTests.post(c, "page_request_fields.aspx/save_item", "{\"item_group_id\":" + group + ",\"name\":\"f" + mark + "\"}"));
                // a second field comes after it, and moving the first down puts it after the second
                LoginTests.post(c, "page_request_fields.aspx/save_item", "{\"item_group_id\":" + group + ",\"name\":\"s" + mark + "\"}");
                string first = db().Select("SELECT rows FROM request_items WHERE name = @n", "@n", "f" + mark).Rows[0][0].ToString();
                Assert.Equal("{\"d\":[\"y\",\"\"]}", LoginTests.post(c, "page_request_fields.aspx/item_down", "{\"code\":" + first + "}"));
                string fields = LoginTests.post(c, "page_request_fields.aspx/load", "{}");
                Assert.True(fields.IndexOf("s" + mark) < fields.IndexOf("f" + mark));
                Assert.Equal("{\"d\":\"امکان حذف فوق وجود ندارد\"}", LoginTests.post(c, "page_request_fields.aspx/delete_group", "{\"code\":" + group + "}"));
            }
        }
            [Fact]
        public void routing_sends_requests_to_a_receiver_who_can_be_replaced()
        {
            int sender = person("sender"), receiver = person("receiver"), other = person("replacement");
            int row = 100000 + new Random().Next(800000);
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"مشخص نشده است گیرنده\"}", LoginTests.post(c, "user_sender_new.aspx/save",
                    "{\"row\":" + row + ",\"prow\":\"" + sender + "\",\"sections\":\"\",\"prow_reciver\":0,\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":1}"));
                Assert.Equal("{\"d\":\"باید یک اقدام مشخص شود\"}", LoginTests.post(c, "user_sender_new.aspx/save",
                    "{\"row\":" + row + ",\"prow\":\"" + sender + "\",\"sections\":\"\",\"prow_reciver\":" + receiver + ",\"request_id\":\"\",\"request_id_read_only\":\"\",\"level_id\":1}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "user_sender_new.aspx/save",
                    "{\"row\":" + row + ",\"prow\":\"" + sender + "\",\"sections\":\"\",\"prow_reciver\":" + receiver + ",\"request_id\":\"1,2\",\"request_id_read_only\":\"\",\"level_id\":1}"));
                // a second save for the same sender adds its requests to the row
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "user_reciver_new.aspx/save",
                    "{\"row\":" + row + ",\"prow\":" + sender + ",\"prow_reciver\":" + receiver + ",\"request_id\":\"3\",\"request_id_read_only\":\"\",\"level_id\":1}"));
                Assert.Equal(new[] { ",3,1,2," }, routes(row, receiver));
            }

            // the receiver is replaced by a user who is a person and holds the receivers' access (user_reciver)
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework")
                .DoCommand("INSERT INTO users (user_id, user_name, password, name, prow, user_acts, ip) SELECT MAX(user_id) + 1, @u, 'pw1', N'second', @p, ';1;2;', '127.0.0.1' FROM users", "@u", user, "@p", sender);
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                Assert.Contains("\"0\",\"1\",\"1\"", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"" + user + ";pw1\"}"));
                Assert.Equal("{\"d\":\"فرد جایگزین را مشخص کنید\"}", LoginTests.post(c, "user_change_reciver.aspx/save", "{\"prow\":" + receiver + ",\"prow_new\":0}"));
                // without the receivers' access (user_reciver) he replaces no one
                Assert.Equal("{\"d\":\"کاربر مجوز ازاد سازی گیرنده را ندارد\"}", LoginTests.post(c, "user_change_reciver.aspx/save", "{\"prow\":" + receiver + ",\"prow_new\":" + other + "}"));
                Assert.Single(routes(row, receiver));
                db().DoCommand("INSERT INTO user_access (user_id, tab) SELECT user_id, N'user_reciver' FROM users WHERE user_name = @u", "@u", user);
                Assert.Contains("\"0\",\"1\",\"1\"", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"" + user + ";pw1\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "user_change_reciver.aspx/save", "{\"prow\":" + receiver + ",\"prow_new\":" + other + "}"));
            }
            Assert.Empty(routes(row, receiver));
            Assert.Single(routes(row, other));
            // the receivers' page takes the receiver out of the routing
            using (var c = admin())
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_user_reciver.aspx/delete_reciver", "{\"code\":" + other + "}"));
            Assert.Empty(routes(row, other));
        }

        [Fact]
        public void a_save_for_one_receiver_leaves_the_senders_other_receivers_alone()
        {
            int sender = person("sender"), first = person("receiver"), second = person("receiver");
            int row = 100000 + new Random().Next(800000);
            using (var c = admin())
                foreach (string save in new[] { first + ",\"request_id\":\"1", second + ",\"request_id\":\"2", second + ",\"request_id\":\"3" })
                    Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "user_sender_new.aspx/save",
                        "{\"row\":" + row + ",\"prow\":\"" + sender + "\",\"sections\":\"\",\"prow_reciver\":" + save + "\",\"request_id_read_only\":\"\",\"level_id\":1}"));
            Assert.Equal(new[] { ",1," }, routes(row, first));
        }

        [Fact]
        public void the_receivers_page_shows_a_persons_post_from_his_sections()
        {
            int code = 100000 + new Random().Next(800000);
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            db().DoCommand("INSERT INTO TBLBuro (name, code) VALUES (@n, @c), (@r, @d)", "@n", "s" + mark, "@c", "s" + mark, "@r", "r" + mark, "@d", "r" + mark);
            db().DoCommand("INSERT INTO tblpersonal (code, Skill, Buro) VALUES (@c, @s, @b)", "@c", code, "@s", "s" + mark, "@b", "r" + mark);
            using (var c = admin())
                Assert.Contains("(s" + mark + ",,ش عقب r" + mark, LoginTests.post(c, "page_user_reciver.aspx/load_reciver", "{\"code\":" + code + "}"));
        }

        [Fact]
        public void a_workflow_model_is_saved_with_its_nodes_and_links_and_read_back()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string model = "{\\\"nodeKeyDataSource\\\":[{\\\"key\\\":1,\\\"category\\\":\\\"Start\\\",\\\"text\\\":\\\"start\\\"},{\\\"key\\\":-2,\\\"category\\\":\\\"Step\\\",\\\"text\\\":\\\"boss\\\"}],"
                + "\\\"linkKeyProperty\\\":\\\"key\\\",\\\"linkDataArray\\\":[{\\\"from\\\":1,\\\"to\\\":-2}]}";
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_workflow_new.aspx/save", "{\"code\":0,\"name\":\"w" + mark + "\",\"detail\":\"\",\"disable\":\"1\",\"model\":\"" + model
                    + "\",\"request\":\"1\",\"assign\":\"\\u0002false\\u0002false\",\"unassign\":\"\\u0002false\\u0002false\"}"));
                string id = db().Select("select id from tbl_workflow where name = @n", "@n", "w" + mark).Rows[0][0].ToString();
                Assert.Contains("w" + mark, LoginTests.post(c, "page_workflow_new.aspx/load", "{\"code\":" + id + "}"));
                string nod = "1" + int.Parse(id).ToString("0000");
                Assert.Equal(2, db().Select("select name from tbl_request_nods where wid = @w", "@w", id).Rows.Count);
                Assert.Equal(nod + "0001>" + nod + "0002", db().Select("select concat(from_nod, '>', to_nod) from tbl_workflow_area where wid = @w", "@w", id).Rows[0][0].ToString());
                // a copy under a new name, once
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_workflow.aspx/copy", "{\"code\":" + id + ",\"name\":\"c" + mark + "\"}"));
                Assert.Contains("قبلا در سیستم تعریف شده", LoginTests.post(c, "page_workflow.aspx/copy", "{\"code\":" + id + ",\"name\":\"c" + mark + "\"}"));
                Assert.Equal("1", db().Select("select request from tbl_workflow where name = @n", "@n", "c" + mark).Rows[0][0].ToString());
            }
        }

        static string[] routes(int row, int receiver)
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            var dt = new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework")
                .Select("SELECT request_id FROM tbl_user_reciver WHERE pid = @r AND reciver = @p", "@r", row, "@p", receiver.ToString());
            var ids = new string[dt.Rows.Count];
            for (int i = 0; i < ids.Length; i++) ids[i] = dt.Rows[i][0].ToString();
            return ids;
        }

        [Fact]
        public void request_kinds_form_a_tree_without_loops_or_twins()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = admin())
            {
                string top = LoginTests.post(c, "page_paper_kind_new.aspx/save", "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"k" + mark + "\\\"},{\\\"str1\\\":\\\"parent_code\\\",\\\"str2\\\":\\\"0\\\"}]\"}");
                Assert.Contains("\"ok\"", top);
                string code = System.Text.RegularExpressions.Regex.Match(top, "\"ok\",\"(\\d+)\"").Groups[1].Value;
                string child = LoginTests.post(c, "page_paper_kind_new.aspx/save", "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"c" + mark + "\\\"},{\\\"str1\\\":\\\"parent_code\\\",\\\"str2\\\":\\\"" + code + "\\\"}]\"}");
                string child_code = System.Text.RegularExpressions.Regex.Match(child, "\"ok\",\"(\\d+)\"").Groups[1].Value;
                Assert.Contains("An item with this name already exists.", LoginTests.post(c, "page_paper_kind_new.aspx/save", "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"c" + mark + "\\\"},{\\\"str1\\\":\\\"parent_code\\\",\\\"str2\\\":\\\"" + code + "\\\"}]\"}"));
                Assert.Contains("An item cannot be placed under itself.", LoginTests.post(c, "page_paper_kind_new.aspx/save", "{\"code\":" + code + ",\"data\":\"[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"k" + mark + "\\\"},{\\\"str1\\\":\\\"parent_code\\\",\\\"str2\\\":\\\"" + child_code + "\\\"}]\"}"));
                Assert.Contains("c" + mark, LoginTests.post(c, "page_paper_kind.aspx/load", "{\"code\":" + code + "}"));
                Assert.Equal("{\"d\":\"This item has sub-items and cannot be deleted.\"}", LoginTests.post(c, "page_paper_kind.aspx/delete", "{\"code\":" + code + "}"));
                // a caller without a signed-in user makes no kind
                using (var anonymous = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                    LoginTests.post(anonymous, "page_paper_kind_new.aspx/save", "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"a" + mark + "\\\"},{\\\"str1\\\":\\\"parent_code\\\",\\\"str2\\\":\\\"0\\\"}]\"}");
                Assert.Equal(0, db().Select("SELECT code FROM tbl_post_type WHERE name = @n", "@n", "a" + mark).Rows.Count);
            }
        }

        [Fact]
        public void leave_additions_need_their_document_and_a_day_comment_is_read_back()
        {
            int p = person("incdec");
            using (var c = admin())
            {
                // leave_incdec's form: fields parted by char 27, name and value by char 26, each name after a two-letter mark
                Func<string, string> data = doc => "cbperson_guid\\u001a1\\u001bcbreference\\u001a" + doc + "\\u001bcbdate1\\u001a1403/02/02\\u001bcbdate_out\\u001a08:00";
                Assert.Equal("{\"d\":\"فیلد مستندات را تکمیل نمایید\"}", LoginTests.post(c, "leave_incdec.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + data("") + "\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "leave_incdec.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + data("doc") + "\"}"));

                Assert.Equal("{\"d\":\"تاریخ معتبر نیست\"}", LoginTests.post(c, "page_comment.aspx/save", "{\"prow\":" + p + ",\"date\":\"1403/13/01\",\"comment\":\"x\",\"nobat\":\"0\"}"));
                Assert.Equal("{\"d\":\"ثبت شد\"}", LoginTests.post(c, "page_comment.aspx/save", "{\"prow\":" + p + ",\"date\":\"1403/09/20\",\"comment\":\"late bus\",\"nobat\":\"0\"}"));
                Assert.Contains("late bus", LoginTests.post(c, "page_comment.aspx/load", "{\"prow\":" + p + ",\"date\":\"1403/09/20\",\"nobat\":\"0\"}"));
            }
        }

        [Fact]
        public void a_leave_item_given_to_a_group_is_listed_by_company_and_branch()
        {
            int prs = 100000 + new Random().Next(800000);
            string item = Guid.NewGuid().ToString(), mark = item.Substring(0, 8);
            // the payroll's people and items: no page writes them
            db().DoCommand("INSERT INTO TBPersonalInfo (PrsUID, PrsCrID, PrsFirstname, PrsLastname, PrsPersonalCode, PrsHpID) VALUES (@u, 7, N'Ali', @m, @m, '3')", "@u", prs, "@m", mark);
            db().DoCommand("INSERT INTO TB_PayProp (PrpUID, PrpTitle) VALUES (@u, N'leave item')", "@u", item);
            using (var c = admin())
            {
                string data = "f=uid,v=" + item + "|f=title,v=t" + mark + "|f=ModDate,v=1405/06/10|f=ModTime,v=";
                Assert.Equal("{\"d\":\"خطا در زمان\"}", LoginTests.post(c, "ZalleRex/page_leave_incdec_group.aspx/save", "{\"row\":\"~~\",\"prow\":\"" + prs + "\",\"data\":\"" + data + "\"}"));
                Assert.Equal("{\"d\":\"عملیات با موفقیت انجام شد\"}", LoginTests.post(c, "ZalleRex/page_leave_incdec_group.aspx/save", "{\"row\":\"~~\",\"prow\":\"" + prs + "\",\"data\":\"" + data + "60\"}"));
                Assert.Contains("شعبه انتخاب نشده است", LoginTests.post(c, "ZalleRex/page_leave_incdec_list.aspx/search", "{\"data\":\"cr:7\"}"));
                Assert.Contains("t" + mark, LoginTests.post(c, "ZalleRex/page_leave_incdec_list.aspx/search", "{\"data\":\"cr:7,hp:3\"}"));
                Assert.DoesNotContain("t" + mark, LoginTests.post(c, "ZalleRex/page_leave_incdec_list.aspx/search", "{\"data\":\"cr:7,hp:4\"}"));
                // a caller without a signed-in user does not delete it
                string uid = db().Select("SELECT UID FROM TB_PayPropAdd WHERE Title = @t", "@t", "t" + mark).Rows[0][0].ToString();
                using (var anonymous = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                    LoginTests.post(anonymous, "ZalleRex/page_leave_incdec_list.aspx/delete", "{\"code\":\"" + uid + "\"}");
                Assert.Contains("t" + mark, LoginTests.post(c, "ZalleRex/page_leave_incdec_list.aspx/search", "{\"data\":\"cr:7,hp:3\"}"));
            }
        }

        [Fact]
        public void the_request_mail_settings_are_saved_and_an_empty_answer_mail_counts_as_yes()
        {
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "request_mail_setting.aspx/save",
                    "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"select_inbox\\\",\\\"str2\\\":\\\"1\\\"},{\\\"str1\\\":\\\"select_reject\\\",\\\"str2\\\":\\\"\\\"}]\"}"));
                string saved = LoginTests.post(c, "request_mail_setting.aspx/load", "{\"code\":0}");
                Assert.Contains("\\\"select_inbox\\\":\\\"1\\\"", saved);
                Assert.Contains("\\\"select_reject\\\":\\\"1\\\"", saved);
            }
        }

        [Fact]
        public void a_request_row_is_packed_into_its_table_and_kept_while_a_request_points_at_it()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            var db = new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            int code = 100000 + new Random().Next(800000);
            db.DoCommand("INSERT INTO pro_product (pro_product_code, pro_product_name, unit) VALUES (@c, @n, 0)", "@c", code, "@n", mark);
            db.DoCommand("INSERT INTO request_dsc (request_code, cst_code, request_statuse, pro_product_code) VALUES (@c, @m, 0, @c)", "@c", code, "@m", mark);
            using (var c = admin())
            {
                // the posted fields go to NVRequestZ through wfnc.fn_pack's packed text (the separator @ inside a value kept)
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_request_new.aspx/save",
                    "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"pro_product_code\\\",\\\"str2\\\":\\\"\\\"},{\\\"str1\\\":\\\"proc_desc\\\",\\\"str2\\\":\\\"d" + mark + "@x\\\"}]\"}"));
                // listed by page_request and read back by its code (request_dsc is the saved rows' view)
                string saved = db.Select("SELECT request_code FROM NVRequestZ WHERE proc_desc = @d", "@d", "d" + mark + "@x").Rows[0][0].ToString();
                Assert.Contains("d" + mark, LoginTests.post(c, "page_request.aspx/load", "{}"));
                Assert.Contains("d" + mark, LoginTests.post(c, "page_request_new.aspx/load", "{\"code\":" + saved + "}"));
                // saved again under its code, the row is updated with the field as typed
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_request_new.aspx/save",
                    "{\"code\":" + saved + ",\"data\":\"[{\\\"str1\\\":\\\"pro_product_code\\\",\\\"str2\\\":\\\"\\\"},{\\\"str1\\\":\\\"proc_desc\\\",\\\"str2\\\":\\\"edited " + mark + "\\\"}]\"}"));
                Assert.Equal("edited " + mark, db.Select("SELECT proc_desc FROM NVRequestZ WHERE request_code = @c", "@c", saved).Rows[0][0]);
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_request_new.aspx/save",
                    "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"pro_product_code\\\",\\\"str2\\\":\\\"7\\\"}]\"}"));

                Assert.Equal("{\"d\":\"4\"}", LoginTests.post(c, "page_request.aspx/delete", "{\"code\":" + code + "}"));
                db.DoCommand("UPDATE request_dsc SET request_statuse = 2 WHERE request_code = @c", "@c", code);
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_request.aspx/delete", "{\"code\":" + code + "}"));
                Assert.Equal(0, db.Select("SELECT * FROM pro_product WHERE pro_product_code = @c", "@c", code).Rows.Count);
            }
        }
    
        // the cartable: a person who files a request, its receivers by level (a user each) and the requester's list
        static MSSQL db()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            return new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
        }

        static HttpClient user_of(int prow)
        {
            string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, prow, user_acts, ip) SELECT MAX(user_id) + 1, @u, 'pw1', @u, @p, ';1;2;', '127.0.0.1' FROM users", "@u", user, "@p", prow);
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            Assert.Contains("\"0\",\"1\",\"1\"", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"" + user + ";pw1\"}"));
            return c;
        }

        static int request(int prow)
        {
            return Convert.ToInt32(db().Select("INSERT INTO tbl_requests (person_id, request_sender_person_id, kind_id, request_kind_id, d_date, p_date, sdate, edate, mail_body) OUTPUT INSERTED.request_id VALUES (@p, @p, 1, 3, '1403/05/10', '1403/05/10', '1403/05/12', '1403/05/13', N'a trip')", "@p", prow).Rows[0][0]);
        }

        static string outbox(HttpClient c, string mrow)
        {
            return LoginTests.post(c, "cartabl.aspx/search_outbox", "{\"mrow\":\"" + mrow + "\",\"prow\":\"\",\"request_kind_id\":\"0\",\"sdate\":\"1403/05/01\",\"edate\":\"1403/05/31\",\"by_admin\":\"0\",\"mail_status_id\":\"1234\"}");
        }

        [Fact]
        public void a_request_passes_two_levels_of_cartable_and_its_requester_reads_the_answer()
        {
            int asker = person("asker"), first = person("first boss"), second = person("second boss");
            using (var c = admin())
                foreach (var r in new[] { new[] { first, 1 }, new[] { second, 2 } })
                    Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "user_reciver_new.aspx/save",
                        "{\"row\":0,\"prow\":" + asker + ",\"prow_reciver\":" + r[0] + ",\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":" + r[1] + "}"));
            int id = request(asker);
            using (var a = user_of(asker))
                Assert.Contains("1 گیرنده ارسال شد", LoginTests.post(a, "page_request_time.aspx/load_mail", "{\"row\":\"" + id + "\"}"));
            using (var f = user_of(first))
                Assert.Contains(first + ": ارسال شده", LoginTests.post(f, "ws_mail.asmx/save_accept", "{\"mbrow\":\"" + id + "\",\"comment\":\"ok by me\"}"));
            Assert.Equal("2", db().Select("SELECT status_id FROM tbl_requests WHERE request_id = @r", "@r", id).Rows[0][0].ToString());
            using (var s = user_of(second))
            {
                Assert.Contains("آماده به پرینت", LoginTests.post(s, "ws_mail.asmx/save_accept", "{\"mbrow\":\"" + id + "\",\"comment\":\"approved, have a good trip\"}"));
                // the manager's monitoring lists the request with its answer: the asker reports to him at level 2 of the routing
                Assert.Contains("approved, have a good trip", LoginTests.post(s, "page_cartabl_monitoring.aspx/get_list", "{\"prow\":2}"));
                Assert.DoesNotContain("a trip", LoginTests.post(s, "page_cartabl_monitoring.aspx/get_list", "{\"prow\":1}"));
            }
            using (var a = user_of(asker))
            {
                string list = outbox(a, "");
                Assert.Contains("(تایید شده)", list);
                Assert.Contains("approved, have a good trip", list);
                Assert.Contains("second boss", outbox(a, id.ToString()));
                // an answered request is held, not withdrawn
                Assert.Contains("پاسخ داده شده", LoginTests.post(a, "cartabl.aspx/delete_mail", "{\"mrow\":" + id + "}"));
            }
        }

        [Fact]
        public void a_request_without_a_receiver_stays_and_can_be_withdrawn()
        {
            int asker = person("lonely asker");
            int id = request(asker);
            int noted = request(asker);
            db().DoCommand("UPDATE tbl_requests SET request_kind_id = 11, mail_body = N'a note', comment = N'<b>noted</b>' WHERE request_id = @r", "@r", noted);
            using (var a = user_of(asker))
            {
                // a comment typed with a tag is listed as text
                Assert.Contains("&lt;b&gt;noted", outbox(a, noted.ToString()));
                Assert.Contains("گیرنده ای تعریف نشده", LoginTests.post(a, "page_request_time.aspx/load_mail", "{\"row\":\"" + id + "\"}"));
                Assert.Contains("a trip", outbox(a, ""));
                Assert.Equal("{\"d\":\"1t\"}", LoginTests.post(a, "cartabl.aspx/delete_mail", "{\"mrow\":" + id + "}"));
                Assert.DoesNotContain("a trip", outbox(a, ""));
            }
        }

        [Fact]
        public void only_its_receiver_accepts_a_request_and_only_its_requester_withdraws_it()
        {
            int asker = person("guarded asker"), boss = person("guarded boss"), stranger = person("stranger");
            using (var c = admin())
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "user_reciver_new.aspx/save",
                    "{\"row\":0,\"prow\":" + asker + ",\"prow_reciver\":" + boss + ",\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":1}"));
            int id = request(asker);
            string accept = "{\"mbrow\":\"" + id + "\",\"comment\":\"ok\"}";
            using (var a = user_of(asker))
            using (var s = user_of(stranger))
            using (var nobody = new HttpClient())
            {
                Assert.Contains("1 گیرنده ارسال شد", LoginTests.post(a, "page_request_time.aspx/load_mail", "{\"row\":\"" + id + "\"}"));
                // its text is read by its requester and its receiver, not by another user
                string info = "{\"mrow\":\"" + id + "\"}";
                Assert.Contains("a trip", LoginTests.post(a, "cartabl.aspx/get_info", info));
                using (var b = user_of(boss))
                    Assert.Contains("a trip", LoginTests.post(b, "cartabl.aspx/get_info", info));
                Assert.DoesNotContain("a trip", LoginTests.post(s, "cartabl.aspx/get_info", info));
                Assert.DoesNotContain("a trip", outbox(s, id.ToString()));
                Assert.Contains("ابتدا وارد سیستم شوید", LoginTests.post(nobody, "ws_mail.asmx/save_accept", accept));
                Assert.Equal("{\"d\":[\"0\",\"\"]}", LoginTests.post(s, "ws_mail.asmx/save_accept", accept));
                Assert.Equal(0, db().Select("SELECT row FROM productions_rows WHERE pcode = @r AND date_accept IS NOT NULL", "@r", id.ToString()).Rows.Count);
                Assert.Contains("درخواست پیدا نشد", LoginTests.post(s, "cartabl.aspx/delete_mail", "{\"mrow\":" + id + "}"));
                Assert.Equal("{\"d\":\"1t\"}", LoginTests.post(a, "cartabl.aspx/delete_mail", "{\"mrow\":" + id + "}"));
            }
        }

        static string inbox(HttpClient c)
        {
            return LoginTests.post(c, "cartabl.aspx/search_inbox", "{\"request_kind_id\":\"0\",\"sdate\":\"1403/05/01\",\"edate\":\"1403/05/31\"}");
        }

        [Fact]
        public void a_receiver_rejects_a_request_from_the_inbox_and_the_requester_reads_why()
        {
            int asker = person("rejected asker"), boss = person("rejecting boss");
            using (var c = admin())
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "user_reciver_new.aspx/save",
                    "{\"row\":0,\"prow\":" + asker + ",\"prow_reciver\":" + boss + ",\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":1}"));
            int id = request(asker);
            using (var a = user_of(asker))
                LoginTests.post(a, "page_request_time.aspx/load_mail", "{\"row\":\"" + id + "\"}");
            using (var b = user_of(boss))
            {
                string row = System.Text.RegularExpressions.Regex.Match(inbox(b), "\\\\\"row\\\\\":\\\\\"(\\d+)\\\\\",\\\\\"request_id\\\\\":\\\\\"" + id + "\\\\\"").Groups[1].Value;
                Assert.NotEqual("", row);
                // the start page's inbox count is the cartable's
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(b, "ws_main.asmx/get_inbox_cnt", "{}"));
                Assert.Contains("^" + row + "^", LoginTests.post(b, "ws_mail.asmx/save_cancel", "{\"mbrow\":\"" + row + "\",\"comment\":\"not this month\"}"));
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(b, "ws_main.asmx/get_inbox_cnt", "{}"));
                Assert.DoesNotContain("a trip", inbox(b));
            }
            using (var a = user_of(asker))
            {
                string list = outbox(a, "");
                Assert.Contains("رد شده (پاسخ داده شده)", list);
                Assert.Contains("not this month", list);
            }
        }

        [Fact]
        public void a_request_of_a_closed_month_is_not_rejected()
        {
            int asker = person("closed asker"), boss = person("closed boss");
            using (var c = admin())
                LoginTests.post(c, "user_reciver_new.aspx/save",
                    "{\"row\":0,\"prow\":" + asker + ",\"prow_reciver\":" + boss + ",\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":1}");
            db().DoCommand("INSERT INTO tblLimitCheckDate (MonthYear, MonthNo) SELECT 1399, 1 FROM users WHERE NOT EXISTS (SELECT 1 FROM tblLimitCheckDate WHERE MonthYear = 1399 AND MonthNo = 1) LIMIT 1");
            int id = Convert.ToInt32(db().Select("INSERT INTO tbl_requests (person_id, request_sender_person_id, kind_id, request_kind_id, d_date, p_date, sdate, mail_body) OUTPUT INSERTED.request_id VALUES (@p, @p, 1, 3, '1403/05/10', '1403/05/10', '1399/01/20', N'closed')", "@p", asker).Rows[0][0]);
            using (var a = user_of(asker))
                LoginTests.post(a, "page_request_time.aspx/load_mail", "{\"row\":\"" + id + "\"}");
            string row = db().Select("SELECT [row] FROM productions_rows WHERE pcode = @r", "@r", id.ToString()).Rows[0][0].ToString();
            using (var b = user_of(boss))
            {
                // the answer is in the older pages' letters (Uni2Ansi)
                Assert.Contains(row + " : ماه اين درخواست بسته شده است", LoginTests.post(b, "ws_mail.asmx/save_cancel", "{\"mbrow\":\"" + row + "\",\"comment\":\"x\"}"));
                Assert.Contains("closed", inbox(b));
            }
        }

        [Fact]
        public void a_request_is_viewed_with_the_fields_completed_by_hand()
        {
            int asker = person("viewed asker");
            int id = request(asker);
            using (var a = user_of(asker))
            {
                Assert.Equal("{\"d\":\"+++\"}", LoginTests.post(a, "page_view_mail.aspx/save_complement", "{\"mrow\":\"" + id + "\",\"data\":\"place|Tabriz,note|it's far\"}"));
                LoginTests.post(a, "page_view_mail.aspx/save_complement", "{\"mrow\":\"" + id + "\",\"data\":\"place|Shiraz\"}");
                string view = LoginTests.post(a, "page_view_mail.aspx/load", "{\"mrow\":\"" + id + "\",\"kind\":\"outbox\"}");
                Assert.Contains("a trip", view);
                Assert.Contains("{\\\"field\\\":\\\"place\\\",\\\"value\\\":\\\"Shiraz\\\"}", view);
                Assert.DoesNotContain("Tabriz", view);
                Assert.Contains("it\\u0027s far", view);
                Assert.Contains("درخواست پیدا نشد", LoginTests.post(a, "page_view_mail.aspx/load", "{\"mrow\":\"0\",\"kind\":\"outbox\"}"));
            }
        }

        [Fact]
        public void the_mission_report_finds_a_users_missions_by_post_number()
        {
            string mark = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = admin())
            {
                db().DoCommand("INSERT INTO tbl_missions (mail_no, post_number, Tarikh, user_id, status_id) SELECT '1', @p, '2024-08-02', user_id, '0' FROM users WHERE user_name = 'admin'", "@p", mark);
                Assert.Contains("شماره پست جستجو", LoginTests.post(c, "page_report_mission.aspx/search", "{\"custom\":1,\"sdate\":\"\",\"edate\":\"\",\"mail_status_id\":\"0\",\"request\":\"\"}"));
                string found = LoginTests.post(c, "page_report_mission.aspx/search", "{\"custom\":1,\"sdate\":\"2024/08/01\",\"edate\":\"2024/08/31\",\"mail_status_id\":\"0\",\"request\":\"" + mark + "\"}");
                Assert.Contains(mark, found);
                Assert.DoesNotContain(mark, LoginTests.post(c, "page_report_mission.aspx/search", "{\"custom\":1,\"sdate\":\"2024/09/01\",\"edate\":\"2024/09/30\",\"mail_status_id\":\"0\",\"request\":\"" + mark + "\"}"));
            }
        }

        [Fact]
        public void a_deputy_is_chosen_from_the_routing_and_not_twice_unless_forced()
        {
            int asker = person("deputy asker"), first = person("deputy one"), second = person("deputy two");
            using (var c = admin())
            {
                foreach (int r in new[] { first, second })
                    LoginTests.post(c, "user_reciver_new.aspx/save",
                        "{\"row\":0,\"prow\":" + asker + ",\"prow_reciver\":" + r + ",\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":1}");
                db().DoCommand("INSERT INTO agents_requests (prow, rprow, request_id, sdate, edate) VALUES (0, @d, '1', '1403/01/01', '1403/01/02')", "@d", first);
                string free = LoginTests.post(c, "ws_mail.asmx/load_janeshin", "{\"prow\":" + asker + ",\"force\":0}");
                Assert.Contains("deputy two", free);
                Assert.DoesNotContain("deputy one", free);
                Assert.Contains("deputy one", LoginTests.post(c, "ws_mail.asmx/load_janeshin", "{\"prow\":" + asker + ",\"force\":1}"));
                Assert.Contains("گردش کاری تعریف نشده", LoginTests.post(c, "ws_mail.asmx/load_janeshin", "{\"prow\":" + person("no routing") + ",\"force\":0}"));
            }
        }

        [Fact]
        public void the_request_report_lists_an_answered_request_of_its_person_and_deletes_it()
        {
            int asker = person("reported asker"), boss = person("reporting boss");
            using (var c = admin())
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "user_reciver_new.aspx/save",
                    "{\"row\":0,\"prow\":" + asker + ",\"prow_reciver\":" + boss + ",\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":1}"));
            int id = request(asker);
            using (var a = user_of(asker))
                Assert.Contains("1 گیرنده ارسال شد", LoginTests.post(a, "page_request_time.aspx/load_mail", "{\"row\":\"" + id + "\"}"));
            using (var b = user_of(boss))
                LoginTests.post(b, "ws_mail.asmx/save_accept", "{\"mbrow\":\"" + id + "\",\"comment\":\"fine, report it\"}");
            string date = "1403/05/10";
            string search = "{\"prow\":\"" + asker + "\",\"rprow\":\"\",\"request_id\":\"\",\"sdate\":\"" + date + "\",\"edate\":\"" + date + "\",\"mail_status_id\":\"9\"}";
            using (var c = admin())
            {
                string list = LoginTests.post(c, "report_request.aspx/search", search);
                Assert.Contains("fine, report it", list);
                Assert.Equal(1, list.Split(new[] { "fine, report it" }, StringSplitOptions.None).Length - 1);
                Assert.DoesNotContain("fine, report it", LoginTests.post(c, "report_request.aspx/search", search.Replace("\"" + asker + "\"", "\"" + boss + "\"")));
                Assert.Equal("{\"d\":\"تاریخ شروع بعد از تاریخ پایان است\"}", LoginTests.post(c, "report_request.aspx/search", search.Replace("\"edate\":\"" + date, "\"edate\":\"1300/01/01")));
                // a request answered at its first level is deleted from the report's list
                string row = db().Select("SELECT row FROM productions_rows WHERE pcode = @r", "@r", id.ToString()).Rows[0][0].ToString();
                Assert.Equal("{\"d\":[\"حذف شد\",\"\",\";" + row + "\",\"\"]}", LoginTests.post(c, "report_request.aspx/delete_mail", "{\"row\":\"" + row + "\"}"));
                Assert.DoesNotContain("fine, report it", LoginTests.post(c, "report_request.aspx/search", search));
            }
        }

        // a request of a new person sent to his receiver (a new person) at level 1, and the row of its mail
        static int sent_request(string name, out int asker)
        {
            asker = person(name + " asker");
            int boss = person(name + " boss");
            using (var c = admin())
                LoginTests.post(c, "user_reciver_new.aspx/save",
                    "{\"row\":0,\"prow\":" + asker + ",\"prow_reciver\":" + boss + ",\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":1}");
            int id = request(asker);
            using (var a = user_of(asker))
                Assert.Contains("1 گیرنده ارسال شد", LoginTests.post(a, "page_request_time.aspx/load_mail", "{\"row\":\"" + id + "\"}"));
            return id;
        }

        static string mail_of(int id)
        {
            return db().Select("SELECT row FROM productions_rows WHERE pcode = @r", "@r", id.ToString()).Rows[0][0].ToString();
        }

        [Fact]
        public void the_request_report_searched_by_a_request_number_lists_its_mail_and_none_for_a_request_without_mails()
        {
            int asker, id = sent_request("numbered", out asker), unsent = request(asker);
            string search = "{\"prow\":\"\",\"rprow\":\"\",\"request_id\":\"@\",\"sdate\":\"1403/05/01\",\"edate\":\"1403/05/31\",\"mail_status_id\":\"9\"}";
            using (var c = admin())
            {
                Assert.Contains("\\\"request_id\\\":\\\"" + id + "\\\"", LoginTests.post(c, "report_request.aspx/search", search.Replace("@", id.ToString())));
                // a request without mails, none numbered 0 and no such request: an empty list
                foreach (string none in new[] { unsent.ToString(), "0", "2147483647" })
                    Assert.Contains("\\\"rows\\\":[{\\\"id\\\":\\\"\\\"", LoginTests.post(c, "report_request.aspx/search", search.Replace("@", none)));
            }
        }

        [Fact]
        public void a_waiting_request_deleted_in_the_request_report_takes_its_mails_with_it()
        {
            int asker, id = sent_request("deleted", out asker);
            string row = mail_of(id);
            using (var c = admin())
                Assert.Contains("حذف شد", LoginTests.post(c, "report_request.aspx/delete_mail", "{\"row\":\"" + row + "\"}"));
            Assert.Equal(0, db().Select("SELECT request_id FROM tbl_requests WHERE request_id = @r", "@r", id).Rows.Count);
            Assert.Equal(0, db().Select("SELECT row FROM productions_rows WHERE pcode = @r", "@r", id.ToString()).Rows.Count);
        }

        [Fact]
        public void a_waiting_mail_deleted_in_the_request_report_leaves_the_receivers_cartable()
        {
            int asker, id = sent_request("mail", out asker);
            string row = mail_of(id);
            using (var c = admin())
                Assert.Equal("{\"d\":[\"\",\";" + row + "\",\";" + row + "\",\"\"]}", LoginTests.post(c, "report_request.aspx/delete_reply", "{\"row\":\"" + row + "\"}"));
            Assert.Equal(0, db().Select("SELECT row FROM productions_rows WHERE pcode = @r", "@r", id.ToString()).Rows.Count);
            // a mail answered at the second level is not the report's to delete: it is refused and kept
            int keeper = person("kept asker"), first = person("kept first boss"), second = person("kept second boss");
            using (var c = admin())
                foreach (var r in new[] { new[] { first, 1 }, new[] { second, 2 } })
                    LoginTests.post(c, "user_reciver_new.aspx/save", "{\"row\":0,\"prow\":" + keeper + ",\"prow_reciver\":" + r[0] + ",\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":" + r[1] + "}");
            int kept = request(keeper);
            using (var a = user_of(keeper))
                LoginTests.post(a, "page_request_time.aspx/load_mail", "{\"row\":\"" + kept + "\"}");
            foreach (int b in new[] { first, second })
                using (var u = user_of(b))
                    LoginTests.post(u, "ws_mail.asmx/save_accept", "{\"mbrow\":\"" + kept + "\",\"comment\":\"ok\"}");
            string answered = db().Select("SELECT row FROM productions_rows WHERE pcode = @r AND level_id = 2 AND date_accept IS NOT NULL", "@r", kept.ToString()).Rows[0][0].ToString();
            using (var c = admin())
                Assert.Equal("{\"d\":[\"\",\";" + answered + ";" + answered + "\",\"\",\"\"]}", LoginTests.post(c, "report_request.aspx/delete_reply", "{\"row\":\"" + answered + "\"}"));
            Assert.Equal(1, db().Select("SELECT row FROM productions_rows WHERE row = @r", "@r", answered).Rows.Count);
        }

        [Fact]
        public void one_persons_daily_leave_checks_its_dates_as_the_group_page_does()
        {
            int p = person("leave one date");
            using (var c = admin())
            {
                foreach (var bad in new[] { new[] { "1403/06/12", "1403/06/10", "تاریخ شروع بعد از تاریخ پایان است" }, new[] { "1403/13/45", "1403/13/45", "تاریخ شروع معتبر نیست" }, new[] { "", "", "تاریخ شروع معتبر نیست" } })
                    Assert.Equal("{\"d\":\"" + bad[2] + "\"}", LoginTests.post(c, "page_permission_daily.aspx/save",
                        "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("request_kind", "1", "start_date", bad[0], "end_date", bad[1]) + "\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_permission_daily.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("request_kind", "1", "start_date", "1403/06/10", "end_date", "1403/06/12") + "\"}"));
            }
            Assert.Equal("1403/06/10", db().Select("SELECT start_date FROM Tbl_personal_request WHERE personal_code = @p", "@p", p).Rows[0][0].ToString());
        }

        [Fact]
        public void an_hourly_leave_is_listed_with_the_in_day_permissions_and_opens_with_its_kind()
        {
            int p = person("hourly leave");
            using (var c = admin())
            {
                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "page_permission_inday.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("date", "1403/04/07", "val1", "09:00", "val2", "11:00", "kind", "2", "description", "dentist") + "\"}"));
                Assert.Equal("{\"d\":\"ساعت پایان باید بعد از ساعت شروع باشد\"}", LoginTests.post(c, "page_permission_inday.aspx/save",
                    "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + form("date", "1403/04/08", "val1", "11:00", "val2", "09:00", "kind", "2", "description", "backwards") + "\"}"));
                string list = LoginTests.post(c, "page_permission_inday_list.aspx/search",
                    "{\"data\":\"" + form("worker_id", p.ToString(), "sdate", "1403/04/01", "edate", "1403/04/31") + "\"}");
                Assert.Contains("dentist", list);
                Assert.DoesNotContain("backwards", list);
                // opened to be edited, its kind is the hourly leave's
                string row = db().Select("SELECT permission_id FROM permission WHERE worker_id = @p", "@p", p).Rows[0][0].ToString();
                Assert.Contains("\",\"2\",\"", LoginTests.post(c, "page_permission_inday.aspx/load", "{\"row\":\"" + row + "\"}"));
            }
        }

        [Fact]
        public void the_negative_leave_list_lists_what_was_entered()
        {
            int p = person("negative"), q = person("negative bad");
            // leave_negative_new's form: fields parted by char 27, name (after a two-letter mark) and value by char 26
            Func<string, string, string> entry = (days, note) => "tcdays\\u001a" + days + "\\u001btcdescription\\u001a" + note;
            using (var c = admin())
            {
                Assert.Equal("{\"d\":[\"\",\"\",\"\"]}", LoginTests.post(c, "leave_negative_new.aspx/save", "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + entry("5", "winter") + "\"}"));
                Assert.Contains("تعداد روز معتبر نیست", LoginTests.post(c, "leave_negative_new.aspx/save", "{\"row\":0,\"prow\":\"" + q + "\",\"data\":\"" + entry("five", "spring") + "\"}"));
                string list = LoginTests.post(c, "page_leave_negative_list.aspx/load", "{}");
                Assert.Contains("negative\\u003c/td\\u003e", list);
                Assert.Contains("winter", list);
                Assert.DoesNotContain("spring", list);
            }
        }

        [Fact]
        public void a_daily_mission_entered_on_the_leave_pages_lets_the_app_clock_in_anywhere()
        {
            int p = person("on mission");
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, prow, user_acts, ip) SELECT MAX(user_id) + 1, @u, 'pw1', @u, @p, ';1;2;', '127.0.0.1' FROM users", "@u", p.ToString(), "@p", p);
            using (var app = new HttpClient())
            using (var c = admin())
            {
                Assert.Equal("{\"d\":[\"ok\",\"" + p + ";" + p + ";0;\"]}", LoginTests.post(app, "ws_app.asmx/login_url", "{\"pid\":\"" + p + "\",\"pass\":\"pw1\"}"));
                string here = "{\"prow\":\"" + p + "\",\"pid\":\"" + p + "\",\"lat\":\"35.7\",\"lon\":\"51.4\",\"img\":\"\",\"other\":\"{\\\"phonemodel\\\":\\\"X1\\\"}\"}";
                Func<string, string> daily = kind => form("request_kind", kind, "start_date", "1400/01/01", "end_date", "1410/12/29");
                // a daily leave is no mission: the app has no place for him
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_permission_daily.aspx/save", "{\"row\":0,\"prow\":\"" + p + "\",\"data\":\"" + daily("1") + "\"}"));
                Assert.Equal("{\"d\":\"محلی برای این کاربر تعریف نشده\"}", LoginTests.post(app, "ws_app.asmx/save_location", here));
                string row = db().Select("SELECT psrow FROM Tbl_personal_request WHERE personal_code = @p", "@p", p).Rows[0][0].ToString();
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_permission_daily.aspx/save", "{\"row\":" + row + ",\"prow\":\"" + p + "\",\"data\":\"" + daily("3") + "\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(app, "ws_app.asmx/save_location", here));
            }
            Assert.Equal("1", db().Select("SELECT count(*) FROM tbl_history WHERE prow = @p AND htype = 'G*'", "@p", p).Rows[0][0].ToString());
        }
}
}
