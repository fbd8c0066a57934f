using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace TimeWork.Tests
{
    // The docs area's jobs through the running program: locations and the app's clock-in by place, the document
    // archive, the report designer, the client API's sign-in. Rows no page of the area makes are inserted here.
    public class DocsTests
    {
        static MSSQL db()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            return new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
        }

        static HttpClient signed_in()
        {
            LoginTests.ensure_started();
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
            return c;
        }

        [Fact]
        public void a_location_is_listed_and_deleted_and_its_event_is_shown()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            var d = db();
            string guid = MSSQL.insert(d, "INSERT INTO device_location (parent, name, pers, id_device) VALUES (0, @0, '', '')", "guid", false, "loc" + mark);
            string row = d.ExecuteScalar("INSERT INTO device_event (location, person, edate, etime, image) VALUES (" + guid + ", 1, '1402/01/05', '08:00', 'e" + mark + ".jpg')", "row", false);
            using (var c = signed_in())
            {
                Assert.Contains("loc" + mark, LoginTests.post(c, "location.aspx/getLocations", "{}"));
                // an event's pictures default to its own picture; a disabled or missing event gives nothing
                string ev = LoginTests.post(c, "location_event_view.aspx/load", "{\"row\":" + row + "}");
                Assert.Contains("\\\"image_start\\\":\\\"e" + mark + ".jpg\\\"", ev);
                Assert.Equal("{\"d\":[null,null,null,null]}", LoginTests.post(c, "location_event_view.aspx/load", "{\"row\":-1}"));
                // the people given to a location are kept as its one text
                Assert.Equal("{\"d\":[\"ذخیره شد\",\"true\"]}", LoginTests.post(c, "location.aspx/editLocation", "{\"value\":\"5\\u001ap\\u001a9\\u001b" + guid + "\"}"));
                Assert.Equal("p5;9,", d.ExecuteScalar("SELECT pers FROM device_location WHERE guid = " + guid));

                Assert.Equal("{\"d\":\"حذف شد\"}", LoginTests.post(c, "location.aspx/deleteLocation", "{\"guid\":\"" + guid + "\"}"));
                Assert.DoesNotContain("loc" + mark, LoginTests.post(c, "location.aspx/getLocations", "{}"));
            }
        }

        [Fact]
        public void the_app_clocks_in_only_within_a_place_given_to_the_person()
        {
            int prow = 100000 + new Random().Next(800000);
            var d = db();
            d.DoCommand("INSERT INTO tbl_person (prow, person_id, name) VALUES (@p, @p, N'app')", "@p", prow);
            LoginTests.ensure_started();
            using (var c = new HttpClient())
            {
                string body = "{\"prow\":\"" + prow + "\",\"pid\":\"" + prow + "\",\"lat\":\"35.7005\",\"lon\":\"51.4\",\"img\":\"\",\"other\":\"{\\\"phonemodel\\\":\\\"X1\\\"}\"}";
                Assert.Equal("{\"d\":\"محلی برای این کاربر تعریف نشده\"}", LoginTests.post(c, "ws_app.asmx/save_location", body));

                d.DoCommand("INSERT INTO location_place (prow, name, lat, lon, radius, date1, date2) VALUES (@p, N'office', '35.7', '51.4', '200', '1300/01/01', '1499/12/29')", "@p", prow.ToString());
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "ws_app.asmx/save_location", body));
                Assert.Equal("1", d.ExecuteScalar("SELECT count(*) FROM tbl_history WHERE prow = " + prow + " AND htype = 'G*'"));

                string far = LoginTests.post(c, "ws_app.asmx/save_location", body.Replace("35.7005", "35.8"));
                Assert.Contains("خارج از محدوده", far);
                Assert.Contains("کیلومتر", far);
            }
        }

        [Fact]
        public void a_filed_document_is_found_by_its_tag_and_topic_and_a_deleted_one_is_kept_inactive()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            var d = db();
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page/set_document_tags.aspx/insertdata", "{\"new_item\":\"legal" + mark + "\"}"));
                LoginTests.post(c, "page/set_document_topics.aspx/insertdata", "{\"new_item\":\"contracts" + mark + "\",\"parent_id\":\"0\",\"color\":\"\"}");
                string tag = d.ExecuteScalar("SELECT id FROM tags WHERE label = 'legal" + mark + "'");
                string topic = d.ExecuteScalar("SELECT id FROM documents_title_cat WHERE label = 'contracts" + mark + "'");
                string id = System.Text.RegularExpressions.Regex.Match(LoginTests.post(c, "page/set_document.aspx/file_upload", "{\"files\":\"\",\"subject\":\"lease" + mark +
                    "\",\"description\":\"\",\"tags\":\"[{\\\"id\\\":" + tag + "}]\",\"topic_id\":\"" + topic + "\",\"is_disable\":\"\",\"is_force\":\"0\",\"sdate\":\"\",\"edate\":\"\",\"assign\":\"\",\"unassign\":\"\"}"), "\"(\\d+)\"").Groups[1].Value;

                Assert.Contains("lease" + mark, LoginTests.post(c, "page/search_document.aspx/search_doc",
                    "{\"tags\":\"legal" + mark + "\",\"topics\":\"\",\"subject\":\"\",\"files\":\"\",\"type\":\"1\"}"));
                Assert.Contains("lease" + mark, LoginTests.post(c, "page/search_document.aspx/search_all_file", "{}"));
                // a search by the type alone
                Assert.Contains("lease" + mark, LoginTests.post(c, "page/search_document.aspx/search_doc",
                    "{\"tags\":\"\",\"topics\":\"\",\"subject\":\"\",\"files\":\"\",\"type\":\"1\"}"));
                Assert.DoesNotContain("lease" + mark, LoginTests.post(c, "page/search_document.aspx/search_doc",
                    "{\"tags\":\"\",\"topics\":\"other" + mark + "\",\"subject\":\"\",\"files\":\"\",\"type\":\"1\"}"));
                Assert.Equal("{\"d\":\"lease" + mark + "\"}", LoginTests.post(c, "page/search_document.aspx/set_title", "{\"code\":\"" + id + "\"}"));
                // without signing in, check_views runs nothing
                using (var anon = new HttpClient())
                    Assert.Equal("{\"d\":\"\"}", LoginTests.post(anon, "page/search_document.aspx/check_views", "{\"code\":\"" + id + "\"}"));
                // an edit's tags are the ones searched
                LoginTests.post(c, "page/set_document_tags.aspx/insertdata", "{\"new_item\":\"new" + mark + "\"}");
                string tag2 = d.ExecuteScalar("SELECT id FROM tags WHERE label = 'new" + mark + "'");
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page/set_document.aspx/file_upload_update", "{\"code\":\"" + id + "\",\"files\":\"\",\"subject\":\"lease" + mark +
                    "\",\"description\":\"\",\"tags\":\"[{\\\"id\\\":" + tag + "},{\\\"id\\\":" + tag2 + "}]\",\"topic_id\":\"" + topic + "\",\"is_disable\":\"\",\"is_force\":\"0\",\"sdate\":\"\",\"edate\":\"\",\"assign\":\"\",\"unassign\":\"\",\"views\":\"N\"}"));
                Assert.Contains("lease" + mark, LoginTests.post(c, "page/search_document.aspx/search_doc",
                    "{\"tags\":\"new" + mark + "\",\"topics\":\"\",\"subject\":\"\",\"files\":\"\",\"type\":\"1\"}"));
                Assert.Contains("\"" + tag + "$" + tag2 + "\",\"lease" + mark + "\"", LoginTests.post(c, "page/set_document.aspx/load_data", "{\"code\":\"" + id + "\"}"));
                // a tag or topic that a document has is not deleted
                Assert.Equal("{\"d\":\"already\"}", LoginTests.post(c, "page/set_document_tags.aspx/deletedata", "{\"code\":\"" + tag + "\"}"));
                Assert.Equal("{\"d\":\"already\"}", LoginTests.post(c, "page/set_document_topics.aspx/deletedata", "{\"code\":\"" + topic + "\"}"));

                LoginTests.post(c, "page/search_document.aspx/delete_doc", "{\"doc_id\":\"" + id + "\"}");
                Assert.Equal("0", d.ExecuteScalar("SELECT is_active FROM document WHERE id = " + id));
                Assert.DoesNotContain("lease" + mark, LoginTests.post(c, "page/search_document.aspx/search_all_file", "{}"));

                // a document example is a sub-category of category 1; a second of the same name is refused
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page/set_document_example.aspx/insertdata", "{\"new_item\":\"ex" + mark + "\",\"message\":\"m\"}"));
                Assert.Contains("ex" + mark, LoginTests.post(c, "page/set_document_example.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"already\"}", LoginTests.post(c, "page/set_document_example.aspx/insertdata", "{\"new_item\":\"ex" + mark + "\",\"message\":\"m\"}"));
            }
        }

        [Fact]
        public void a_designed_report_is_saved_listed_and_read_back_and_an_incomplete_one_is_refused()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = signed_in())
            {
                Assert.Contains("Необходимо заполнить", LoginTests.post(c, "page_report_create.aspx/save",
                    "{\"code\":0,\"name\":\" \",\"prow_other\":\"\",\"columns\":\"1,\",\"kind\":\"kind1\"}"));
                Assert.Contains("хотябы одно значение", LoginTests.post(c, "page_report_create.aspx/save",
                    "{\"code\":0,\"name\":\"r" + mark + "\",\"prow_other\":\"\",\"columns\":\"\",\"kind\":\"kind1\"}"));

                string saved = LoginTests.post(c, "page_report_create.aspx/save",
                    "{\"code\":0,\"name\":\"r" + mark + "\",\"prow_other\":\"5,6,\",\"columns\":\"1,2,\",\"kind\":\"kind1\"}");
                string code = System.Text.RegularExpressions.Regex.Match(saved, "\"\\+\\+\\+\",null,\"(\\d+)\"").Groups[1].Value;
                Assert.NotEqual("", code);
                Assert.Contains("r" + mark, LoginTests.post(c, "page_report_create.aspx/loading", "{\"kind\":\"kind1\"}"));
                Assert.Equal("{\"d\":[\"r" + mark + "\",\"5,6\",\"1,2,\"]}", LoginTests.post(c, "page_report_create.aspx/load_report", "{\"code\":" + code + "}"));

                // the columns chosen for a report are read back by the report
                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "table_columns.aspx/save", "{\"d\":\"w1*w2\",\"rep_id\":\"" + mark + "\"}"));
                Assert.Equal("{\"d\":\"w1*w2\"}", LoginTests.post(c, "table_columns.aspx/get_columns", "{\"rep_id\":\"" + mark + "\"}"));
            }
        }

        [Fact]
        public void a_new_view_is_saved_takes_its_new_name_and_an_empty_query_is_refused()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            var d = db();
            using (var c = signed_in())
            {
                // the first view on an empty list takes code 0, which the devices' records (tw_data) take too
                LoginTests.post(c, "page_view_generate.aspx/save", "{\"code\":\"\",\"name\":\"u" + mark + "\",\"cmd\":\"select pid from people\"}");
                Assert.Contains("\"0\"", LoginTests.post(c, "page_view_generate.aspx/save",
                    "{\"code\":\"\",\"name\":\"v" + mark + "\",\"cmd\":\"select pid from people\"}"));
                var view = d.Select("SELECT data_code, data_template FROM tw_data WHERE data_name = @0", "@0", "v" + mark).Rows[0];
                string code = view[0] + "";
                Assert.Contains("رشته درخواست خالی", LoginTests.post(c, "page_view_generate.aspx/save",
                    "{\"code\":\"" + code + "\",\"name\":\"w" + mark + "\",\"cmd\":\"\"}"));
                Assert.Contains("\"0\"", LoginTests.post(c, "page_view_generate.aspx/save",
                    "{\"code\":\"" + code + "\",\"name\":\"w" + mark + "\",\"cmd\":\"select pid from people\"}"));
                Assert.Equal("w" + mark, d.ExecuteScalar("SELECT data_name FROM tw_data WHERE data_code = " + code));
                // a saved view is loaded again: its record, with the default style (no text) it was saved with
                Assert.Contains("\"" + view[1] + "\",\"\",\"\"", LoginTests.post(c, "page_view_generate.aspx/load", "{\"code\":\"" + code + "\"}"));
            }
        }

        [Fact]
        public void a_views_query_runs_for_a_signed_in_user_only_and_as_one_statement()
        {
            LoginTests.ensure_started();
            using (var c = new HttpClient())
                Assert.DoesNotContain("PRESENT", LoginTests.post(c, "page_view_generate.aspx/run", "{\"cmd\":\"select 1 as present\"}"));
            using (var c = signed_in())
            {
                Assert.Contains("PRESENT", LoginTests.post(c, "page_view_generate.aspx/run", "{\"cmd\":\"select 1 as present;\"}"));
                Assert.Contains("یک دستور", LoginTests.post(c, "page_view_generate.aspx/run", "{\"cmd\":\"select 1 as present; select 1\"}"));
            }
        }

        [Fact]
        public void the_query_page_runs_nothing_for_a_call_without_its_key()
        {
            using (var c = signed_in())
                Assert.DoesNotContain("PRESENT", LoginTests.post(c, "page_q.aspx/select", "{\"key\":null,\"cmd\":\"select 1 as present\"}"));
        }

        [Fact]
        public void a_course_in_tree_mode_shows_its_properties_under_their_parents()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            var d = db();
            string course = MSSQL.insert(d, "INSERT INTO course (name, view_mode) VALUES (@0, 'tree')", "code", false, "c" + mark);
            string top = MSSQL.insert(d, "INSERT INTO course_property (fk_course_id, topic, fk_parent) VALUES (@0, @1, 0)", "code", false, course, "top" + mark);
            string child = MSSQL.insert(d, "INSERT INTO course_property (fk_course_id, topic, fk_parent) VALUES (@0, @1, @2)", "code", false, course, "sub<b>" + mark, top);
            using (var c = signed_in())
            {
                string view = LoginTests.post(c, "view.aspx/loading", "{\"course_id\":" + course + "}");
                Assert.Contains("top" + mark, view);
                Assert.Contains("id=\\u0027node_" + child + "\\u0027 data-parent=\\u0027node_" + top + "\\u0027", view);
                Assert.Contains("sub&lt;b&gt;" + mark, view);
            }
        }

        [Fact]
        public void an_export_format_is_saved_listed_read_back_and_deleted()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":[null,\"ستونی را انتخاب کنید\",null]}", LoginTests.post(c, "page_export_create.aspx/save",
                    "{\"code\":0,\"name\":\"x" + mark + "\",\"prow_other\":\"\",\"columns\":\"\",\"kind\":\"attend\"}"));
                string saved = LoginTests.post(c, "page_export_create.aspx/save",
                    "{\"code\":0,\"name\":\"x" + mark + "\",\"prow_other\":\"1\",\"columns\":\"1|2|\",\"kind\":\"attend\"}");
                string code = System.Text.RegularExpressions.Regex.Match(saved, "\"1\",\"(\\d+)\"").Groups[1].Value;
                Assert.Contains("x" + mark, LoginTests.post(c, "view_list.aspx/load", "{}"));
                Assert.Contains("\"x" + mark + "\",\"1|2|\"", LoginTests.post(c, "page_export_create.aspx/load_report", "{\"code\":" + code + "}"));

                LoginTests.post(c, "page_export_create.aspx/delete", "{\"code\":" + code + "}");
                Assert.DoesNotContain("x" + mark, LoginTests.post(c, "view_list.aspx/load", "{}"));
            }
        }

        [Fact]
        public void an_organisation_setting_is_saved_and_listed_and_a_wrong_value_is_refused()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"تنظیمات با موفقیت ذخیره شد\"}", LoginTests.post(c, "page_options.aspx/save",
                    "{\"data\":\"[{\\\"str1\\\":\\\"organization_tell\\\",\\\"str2\\\":\\\"t" + mark + "\\\"}]\"}"));
                Assert.Contains("\"t" + mark + "\"", LoginTests.post(c, "page_options.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"لطفا مقدار صحیح برای روز شروع ماه وارد کنید\"}", LoginTests.post(c, "page_options.aspx/save",
                    "{\"data\":\"[{\\\"str1\\\":\\\"dateday\\\",\\\"str2\\\":\\\"x\\\"}]\"}"));
                Assert.Equal("{\"d\":\"نام سازمان نمی تواند خالی باشد\"}", LoginTests.post(c, "page_options.aspx/save",
                    "{\"data\":\"[{\\\"str1\\\":\\\"organization_n\\\",\\\"str2\\\":\\\" \\\"}]\"}"));
            }
        }

        [Fact]
        public void the_client_api_signs_in_a_user_also_with_a_reset_password_and_refuses_a_wrong_password()
        {
            int id = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO personnel (prow, pid, fname, lname) VALUES (@p, @pid, N'a', N'pp')", "@p", id, "@pid", "9" + id);
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, prow, user_acts) VALUES (@i, @n, N'123', N'app', @i, N';1;')", "@i", id, "@n", "app" + id);
            using (var c = signed_in())
            {
                Assert.StartsWith("{\"d\":[\"ok\",", LoginTests.post(c, "ws_app.asmx/login_url", "{\"pid\":\"admin\",\"pass\":\"admin\"}"));
                Assert.Equal("{\"d\":[\"no\",\"NONAME\"]}", LoginTests.post(c, "ws_app.asmx/login_url", "{\"pid\":\"admin\",\"pass\":\"wrong\"}"));
                // a password the administrator reset is the personnel code
                LoginTests.post(c, "page_user_access.aspx/reset_password", "{\"prow\":" + id + "}");
                Assert.Equal("{\"d\":[\"ok\",\"app;" + id + ";0;\"]}", LoginTests.post(c, "ws_app.asmx/login_url", "{\"pid\":\"app" + id + "\",\"pass\":\"9" + id + "\"}"));
            }
        }

        [Fact]
        public void the_app_counts_the_mails_waiting_in_a_persons_cartable()
        {
            int prow = 100000 + new Random().Next(800000);
            // a mail waiting for him, one he answered and one passed on to the next receiver (of requests no page files)
            db().DoCommand("INSERT INTO productions_rows (pcode, reciver, r_send, date_accept) VALUES (@r, @p, 0, NULL), (@r, @p, 0, '1405/01/01'), (@r, @p, 1, NULL)", "@p", prow.ToString(), "@r", (-prow).ToString());
            LoginTests.ensure_started();
            using (var c = new HttpClient())
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "ws_app.asmx/cartabl_cnt", "{\"prow\":\"" + prow + "\"}"));
        }

        [Fact]
        public void a_draft_saved_with_its_columns_is_read_back_and_deleted_from_the_list()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            var d = db();
            string code = MSSQL.insert(d, "INSERT INTO drafts (caption, detail) VALUES (@0, N'')", "draft_code", false, "d" + mark);
            int col = 100000 + new Random().Next(800000);
            d.DoCommand("INSERT INTO sys_columns (column_id, system_column_type, arabize, is_null) VALUES (@c, 'text', 0, 1)", "@c", col);
            using (var c = signed_in())
            {
                string filter = "[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"c" + mark + "\\\",\\\"str3\\\":\\\"=\\\",\\\"str4\\\":\\\"\\\",\\\"str5\\\":\\\"\\\",\\\"str6\\\":\\\"" + col + "\\\"}]";
                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "Draft_Generate.aspx/save", "{\"code\":" + code + ",\"message\":\"m\",\"caption\":\"d" + mark +
                    "\",\"view_id\":\"v\",\"detail\":\"\",\"filter\":\"" + filter + "\",\"formul_xml\":\"\"}"));
                Assert.Contains("\\\"caption\\\":\\\"c" + mark + "\\\",\\\"column_id\\\":\\\"" + col + "\\\"", LoginTests.post(c, "Draft_Generate.aspx/load", "{\"code\":" + code + "}"));
                Assert.Contains("d" + mark, LoginTests.post(c, "Draft_List.aspx/load", "{}"));
                // without signing in, and of a draft that may not be deleted, nothing is deleted
                using (var anon = new HttpClient())
                    Assert.Equal("{\"d\":\"\"}", LoginTests.post(anon, "Draft_List.aspx/delete", "{\"code\":" + code + "}"));
                string kept = MSSQL.insert(d, "INSERT INTO drafts (caption, detail, deleteAccess) VALUES (@0, N'', 0)", "draft_code", false, "k" + mark);
                Assert.Equal("{\"d\":\"\"}", LoginTests.post(c, "Draft_List.aspx/delete", "{\"code\":" + kept + "}"));
                Assert.Contains("k" + mark, LoginTests.post(c, "Draft_List.aspx/load", "{}"));
                Assert.Contains("d" + mark, LoginTests.post(c, "Draft_List.aspx/load", "{}"));

                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "Draft_List.aspx/delete", "{\"code\":" + code + "}"));
                Assert.DoesNotContain("d" + mark, LoginTests.post(c, "Draft_List.aspx/load", "{}"));
                Assert.Equal("-1", d.ExecuteScalar("SELECT max(delete_code) FROM drafts_columns WHERE draft_code = " + code));
            }
        }

        [Fact]
        public void a_location_defined_under_another_is_renamed_and_moves_up_when_its_parent_is_deleted()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = signed_in())
            {
                string top = System.Text.RegularExpressions.Regex.Match(LoginTests.post(c, "location/page_upsert_location.aspx/upsert",
                    "{\"guid\":\"0\",\"parent\":\"0\",\"name\":\"site" + mark + "\"}"), "\\[\"ذخیره شد\",\"(\\d+)\"\\]").Groups[1].Value;
                Assert.NotEqual("", top);
                string room = System.Text.RegularExpressions.Regex.Match(LoginTests.post(c, "location/page_upsert_location.aspx/upsert",
                    "{\"guid\":\"0\",\"parent\":\"" + top + "\",\"name\":\"room\"}"), "\"(\\d+)\"\\]").Groups[1].Value;
                Assert.Equal("{\"d\":[\"ذخیره شد\",\"" + room + "\"]}", LoginTests.post(c, "location/page_upsert_location.aspx/upsert",
                    "{\"guid\":\"" + room + "\",\"parent\":\"" + top + "\",\"name\":\"room" + mark + "\"}"));
                Assert.Equal("{\"d\":[\"نام وارد نشده است\",null]}", LoginTests.post(c, "location/page_upsert_location.aspx/upsert",
                    "{\"guid\":\"0\",\"parent\":\"0\",\"name\":\" \"}"));
                Assert.Contains("\\\"guid\\\":\\\"" + room + "\\\",\\\"parent\\\":\\\"" + top + "\\\",\\\"name\\\":\\\"room" + mark, LoginTests.post(c, "location.aspx/getLocations", "{}"));

                LoginTests.post(c, "location.aspx/deleteLocation", "{\"guid\":\"" + top + "\"}");
                string list = LoginTests.post(c, "location.aspx/getLocations", "{}");
                Assert.DoesNotContain("site" + mark, list);
                Assert.Contains("\\\"guid\\\":\\\"" + room + "\\\",\\\"parent\\\":\\\"0\\\"", list);
            }
        }

        [Fact]
        public void a_section_made_is_read_back_and_a_repeated_or_empty_title_is_refused()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = signed_in())
            {
                string data = "{\"code\":-1,\"data\":\"[{\\\"str1\\\":\\\"cname\\\",\\\"str2\\\":\\\"s" + mark + "\\\"},{\\\"str1\\\":\\\"cparent\\\",\\\"str2\\\":\\\"\\\"}]\"}";
                string code = System.Text.RegularExpressions.Regex.Match(LoginTests.post(c, "93-code.aspx/save", data), "\\[\"0\",\"[^\"]+\",\"(\\d+)\"\\]").Groups[1].Value;
                Assert.NotEqual("", code);
                Assert.Contains("\\\"name\\\":\\\"s" + mark + "\\\"", LoginTests.post(c, "93-code.aspx/load", "{\"code\":" + code + "}"));
                Assert.Equal("{\"d\":[\"عنوان وارد شده تکراری میباشد\",\"\"]}", LoginTests.post(c, "93-code.aspx/save", data));
                Assert.Equal("{\"d\":[\"ورود عنوان الزامی میباشد\",\"\"]}", LoginTests.post(c, "93-code.aspx/save", data.Replace("s" + mark, " ")));
                // a section under it, and again: the repeat is refused under that parent (its parent is read from conf)
                string sub = data.Replace("s" + mark, "t" + mark).Replace("cparent\\\",\\\"str2\\\":\\\"", "cparent\\\",\\\"str2\\\":\\\"" + code);
                Assert.StartsWith("{\"d\":[\"0\"", LoginTests.post(c, "93-code.aspx/save", sub));
                Assert.Equal("{\"d\":[\"عنوان وارد شده تکراری میباشد\",\"\"]}", LoginTests.post(c, "93-code.aspx/save", sub));
            }
        }

        [Fact]
        public void a_job_title_saved_as_new_is_read_back_with_its_settings_and_a_repeated_one_is_refused()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string data = "{\"code\":-90000,\"data\":\"[{\\\"str1\\\":\\\"cname\\\",\\\"str2\\\":\\\"j" + mark + "\\\"},{\\\"str1\\\":\\\"cconf\\\",\\\"str2\\\":\\\"x\\\"}]\"}";
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "92-code.aspx/save", data));
                string code = db().ExecuteScalar("SELECT cod FROM tbl_salary_external_job_title_without_basecode WHERE name = 'j" + mark + "'");
                Assert.Contains("\\\"conf\\\":\\\"~cname=j" + mark + "#~cconf=x#\\\"", LoginTests.post(c, "92-code.aspx/load", "{\"code\":" + code + "}"));
                Assert.Equal("{\"d\":\"عنوان وارد شده تکراری میباشد\"}", LoginTests.post(c, "92-code.aspx/save", data));
            }
        }

        [Fact]
        public void the_connection_page_lists_the_servers_t3_databases()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            string server = "127.0.0.1" + (port != null ? "," + port : "");
            var d = db();
            d.DoCommand("CREATE DATABASE t3_" + mark);
            try
            {
                using (var c = signed_in())
                {
                    Assert.Contains("t3_" + mark, LoginTests.post(c, "cs.aspx/test_connection", "{\"server\":\"" + server + "\",\"user\":\"timework\",\"pass\":\"timework\"}"));
                }
            }
            finally { d.DoCommand("DROP DATABASE t3_" + mark); }
        }

        [Fact]
        public void the_announcement_classes_saved_for_a_user_are_read_back_and_replaced()
        {
            int u = 100000 + new Random().Next(800000);
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "new.aspx/get_replace", "{\"prow\":" + u + "}"));
                LoginTests.post(c, "new.aspx/save", "{\"prow\":" + u + ",\"codes\":\"3,5,\",\"replace\":1}");
                Assert.Equal("{\"d\":[\",3,5,\"]}", LoginTests.post(c, "new.aspx/load", "{\"prow\":" + u + "}"));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "new.aspx/get_replace", "{\"prow\":" + u + "}"));
                LoginTests.post(c, "new.aspx/save", "{\"prow\":" + u + ",\"codes\":\"7,\",\"replace\":1}");
                Assert.Equal("{\"d\":[\",7,\"]}", LoginTests.post(c, "new.aspx/load", "{\"prow\":" + u + "}"));
            }
        }

        // A section's mail class holding an apostrophe comes back whole in chart's list of sections.
        [Fact]
        public void a_mail_class_comes_back_whole_in_the_charts_list_of_sections()
        {
            int u = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO mail_class_sec (root, class_id, class_1, class_2, class_3) VALUES (@r, @c, N'k', N'', N'')", "@r", u.ToString(), "@c", "O'N" + u);
            using (var c = signed_in())
            {
                var d = Newtonsoft.Json.Linq.JObject.Parse(LoginTests.post(c, "chart.aspx/refresh", "{\"request_id\":" + u + ",\"range\":\"1403/01/01-1403/01/02\"}"))["d"];
                Assert.Equal("O'N" + u, WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match((string)d[3], "value='([^']*)'").Groups[1].Value));
            }
        }

        [Fact]
        public void the_document_view_lists_the_people_of_the_users_own_section_and_the_kinds_of_document()
        {
            int id = 100000 + new Random().Next(800000);
            var d = db();
            d.DoCommand("INSERT INTO tbl_personel (personel_id, personel_name, company_id, section_id) VALUES (@i, N'own', 0, 0), (@j, N'other', 0, 999999)", "@i", id, "@j", id + 1);
            d.DoCommand("INSERT INTO tbl_post_type (name, parent_code, code_struct) VALUES (@n, 0, N'')", "@n", "kind" + id);
            using (var c = signed_in())
            {
                string list = LoginTests.post(c, "DocumentsViewForm.aspx/ReceivePersonNamesAndCategoryNames", "{}");
                Assert.Contains("\\\"personel_id\\\":\\\"" + id + "\\\"", list);
                Assert.DoesNotContain("\\\"personel_id\\\":\\\"" + (id + 1) + "\\\"", list);
                Assert.Contains("kind" + id, list);

                // a stored document (kept as its number and extension in its person's folder) is removed with its file
                string doc = MSSQL.insert(d, "INSERT INTO Tbl_sand_docs (sent_id, doc_name, doc_ext, doc_dir) VALUES (@0, N'contract', N'txt', N'archive')", "doc_id", false, id);
                string site = AppContext.BaseDirectory;
                while (!System.IO.File.Exists(System.IO.Path.Combine(site, "tools", "start.sh"))) site = System.IO.Path.GetDirectoryName(site);
                string file = System.IO.Path.Combine(site, "001_TimeWork", "src", "docs", id.ToString(), doc + ".txt");
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                System.IO.File.WriteAllText(file, "c");
                Assert.EndsWith("/" + id + "/" + doc + ".txt\"}", LoginTests.post(c, "DocumentsViewForm.aspx/DownloadDocument", "{\"id\":" + doc + "}"));
                Assert.Equal("{\"d\":true}", LoginTests.post(c, "DocumentsViewForm.aspx/RemoveDocument", "{\"id\":" + doc + "}"));
                Assert.False(System.IO.File.Exists(file));
                System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(file), true);
            }
        }

        [Fact]
        public void a_received_documents_picture_is_answered_by_the_address_it_is_kept_under()
        {
            int n = 100000 + new Random().Next(800000);
            string code = MSSQL.insert(db(), "INSERT INTO TbDocument (DocumentImageFileName, DateApstr) VALUES (@0, N'x')", "Code", false, n);
            string site = AppContext.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(site, "tools", "start.sh"))) site = System.IO.Path.GetDirectoryName(site);
            string file = System.IO.Path.Combine(site, "001_TimeWork", "src", "RecievedDocuments", "temp__" + n + "x.jpg");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, "p" + n);
            using (var c = signed_in())
            {
                string path = (string)Newtonsoft.Json.Linq.JObject.Parse(LoginTests.post(c, "ZalleRex/DocumentReceiveForm.aspx/LoadFields", "{\"id\":" + code + "}"))["d"][2];
                Assert.Equal("p" + n, c.GetStringAsync(LoginTests.url + path).Result);
            }
            System.IO.File.Delete(file);
        }

        [Fact]
        public void the_document_search_offers_the_first_six_branches_and_the_companies()
        {
            int id = 100000 + new Random().Next(800000);
            var d = db();
            d.DoCommand("IF NOT EXISTS (SELECT 1 FROM bases_in_branch WHERE branch_id = '6') INSERT INTO bases_in_branch (branch_id, branch_name) VALUES ('6', N'six'), ('7', N'seven')");
            d.DoCommand("INSERT INTO hrmsherkatha (sherkat_id, sherkat_name) VALUES (@i, N'co')", "@i", id);
            using (var c = signed_in())
            {
                string combos = LoginTests.post(c, "page/search_document.aspx/load_combo", "{}");
                Assert.Contains("~six/6", combos);
                Assert.DoesNotContain("seven", combos);
                Assert.Contains("~co/" + id, combos);
            }
        }

        [Fact]
        public void a_designed_column_is_added_named_sorted_and_deleted_and_a_repeated_name_is_refused()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_table.aspx/save", "{\"tbl_name\":\"dev\",\"code\":0,\"name\":\"title\",\"value\":\"t" + mark + "\"}"));
                string code = db().ExecuteScalar("SELECT max(code) FROM dev_columns WHERE title = 't" + mark + "'");
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_table.aspx/save", "{\"tbl_name\":\"dev\",\"code\":" + code + ",\"name\":\"name\",\"value\":\"n" + mark + "\"}"));
                Assert.Equal("{\"d\":\"چنین نامی وجود دارد\"}", LoginTests.post(c, "page_table.aspx/save", "{\"tbl_name\":\"dev\",\"code\":" + code + ",\"name\":\"name\",\"value\":\"n" + mark + "\"}"));
                Assert.Equal("{\"d\":\"نام کوتاه را انتخاب کنید\"}", LoginTests.post(c, "page_table.aspx/save", "{\"tbl_name\":\"dev\",\"code\":0,\"name\":\"name\",\"value\":\"x\"}"));
                LoginTests.post(c, "page_table.aspx/change_sort", "{\"tbl_name\":\"dev\",\"code\":\"" + code + "\"}");
                string rows = LoginTests.post(c, "page_table.aspx/load", "{\"tbl_name\":\"dev\"}");
                Assert.Contains("\\\"name\\\":\\\"n" + mark + "\\\",\\\"title\\\":\\\"t" + mark + "\\\",\\\"share\\\":\\\"0\\\",\\\"jalali\\\":\\\"0\\\",\\\"sort\\\":\\\"1\\\"", rows);
                LoginTests.post(c, "page_table.aspx/delete", "{\"tbl_name\":\"dev\",\"code\":" + code + "}");
                Assert.DoesNotContain("n" + mark, LoginTests.post(c, "page_table.aspx/load_cb", "{\"tbl_name\":\"dev\"}"));
            }
        }

        [Fact]
        public void a_designed_field_moved_down_changes_places_with_the_next_field_of_its_own_table()
        {
            int t = 100000 + new Random().Next(800000);
            db().DoCommand("INSERT INTO tb_field (table_id, table_sub_id, name, sort) VALUES (@t, @t, N'a', 1), (@o, @t, N'x', 2), (@t, @t, N'b', 3)", "@t", t, "@o", t + 1);
            string a = db().ExecuteScalar("SELECT code FROM tb_field WHERE table_id = " + t + " AND name = 'a'");
            using (var c = signed_in())
                LoginTests.post(c, "page_table_fields.aspx/field_down", "{\"code\":" + a + "}");
            Assert.Equal("2", db().ExecuteScalar("SELECT sort FROM tb_field WHERE table_id = " + (t + 1)));
            Assert.Equal("3", db().ExecuteScalar("SELECT sort FROM tb_field WHERE code = " + a));
        }

        [Fact]
        public void the_workflow_report_lists_a_forms_row_with_its_workflow_and_receivers_and_filters_by_request()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            int u = 100000 + new Random().Next(800000);
            var d = db();
            d.DoCommand("INSERT INTO os_object_row (title, os_object_label_row_id, table_id, os_obj_row_id, os_obj_label, os_obj_group_id, prior) VALUES (@0, 'L', 4, @1, 'l', 'Contoller_Form', 1)", "@0", "f" + mark, "@1", mark);
            string req = MSSQL.insert(d, "INSERT INTO os_price (os_pr_obj_id, os_pr_row_id, label) VALUES (4, @0, @1)", "id", false, mark, "r" + mark);
            d.DoCommand("INSERT INTO pguser (os_user_id, title) VALUES (@0, @1), (@2, @3)", "@0", u, "@1", "a" + mark, "@2", u + 1, "@3", "b" + mark);
            d.DoCommand("INSERT INTO workflow (w_workflow_id, label, table_id, os_pr_row_id, recivers) VALUES (@0, @1, 4, @2, @3)", "@0", u, "@1", "w" + mark, "@2", mark, "@3", u + "," + (u + 1));
            using (var c = signed_in())
            {
                Assert.Contains("\\\"" + mark + "\\\",\\\"f" + mark, LoginTests.post(c, "page_report_workflow.aspx/loading", "{}"));
                string rows = LoginTests.post(c, "page_report_workflow.aspx/search", "{\"prow\":\"" + mark + "\",\"request_id\":\"" + req + "\",\"workflow_id\":\"\"}");
                Assert.Contains("\\\"w_table_label\\\":\\\"w" + mark + "\\\",\\\"os_pr_row_id_lbl\\\":\\\"r" + mark + "\\\",\\\"w_node_label\\\":\\\"a" + mark + ",b" + mark, rows);
                // another request than the one asked for gives no row
                Assert.DoesNotContain("f" + mark, LoginTests.post(c, "page_report_workflow.aspx/search", "{\"prow\":\"" + mark + "\",\"request_id\":\"-1\",\"workflow_id\":\"\"}"));
            }
        }

        [Fact]
        public void the_salary_slips_of_a_month_are_offered_and_listed()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            int year = 2000 + new Random().Next(7000);
            db().DoCommand("INSERT INTO SalarySlip (title, pay_value_main, pay_customized_year, pay_customized_month) VALUES (@0, '1000', @1, 3)", "@0", "s" + mark, "@1", year);
            using (var c = signed_in())
            {
                Assert.Contains("\\\"pay_customized_year\\\":" + year + ",\\\"pay_customized_month\\\":3", LoginTests.post(c, "page_payroll_salary_slip_accept_list.aspx/load", "{}"));
                Assert.Contains("s" + mark, LoginTests.post(c, "page_payroll_salary_slip_accept_list.aspx/search", "{\"prows\":\"\",\"year\":" + year + ",\"month\":3}"));
                Assert.DoesNotContain("s" + mark, LoginTests.post(c, "page_payroll_salary_slip_accept_list.aspx/search", "{\"prows\":\"\",\"year\":" + year + ",\"month\":4}"));
            }
        }

        [Fact]
        public void view_2_opens_a_poll_pattern_with_the_values_of_its_event()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            int pattern = 100000 + new Random().Next(800000);
            var d = db();
            // no page in the build writes a poll's questions (the pattern designer is hidden) or the values view.2 reads
            string q = MSSQL.insert(d, "INSERT INTO poll_qustion (poll_pattern_id, name, title, poll_qustion_type, poll_qustion_option_type) VALUES (@0, @1, @1, N'0', N'4')", "poll_qustion_id", false, pattern.ToString(), "q" + mark);
            string item = MSSQL.insert(d, "INSERT INTO poll_qustion_option (poll_qustion_id, name, poll_qustion_option_enable) VALUES (@0, @1, N'بله')", "id", false, q, "red" + mark);
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_poll_event.aspx/save", "{\"code\":\"" + pattern + "\",\"data\":\"Question*1,x,Question_Type*t,y\",\"assign\":\"" + pattern + "\"}"));
                string ev = d.ExecuteScalar("SELECT poll_event_id FROM poll_event WHERE code = " + pattern);
                d.DoCommand("INSERT INTO tbl_poll_value (poll_event_id, poll_pattern_id, field_name, field_value) VALUES (@0, @1, N'code', N'c1'), (@0, @1, N'text', N'e1'), (@0, @1, @2, @3)", "@0", ev, "@1", pattern, "@2", "q" + mark, "@3", item);
                Assert.Contains("[\"" + pattern + "\",\"[{\\\"field_name\\\":\\\"q" + mark + "\\\",\\\"field_title\\\":\\\"q" + mark + "\\\",\\\"field_type\\\":\\\"list\\\"}]\"]", LoginTests.post(c, "view.2.aspx/load", "{\"code\":\"" + pattern + "\"}"));
                string data = "{\"code\":\"" + pattern + "\",\"poll_pattern_id\":\"{0}\",\"name\":\"q" + mark + "\",\"attr\":\"list\",\"filter\":\"\"}";
                Assert.Contains("{\\\"name\\\":\\\"c1\\\",\\\"text\\\":\\\"e1\\\",\\\"value\\\":\\\"red" + mark + "\\\"}", LoginTests.post(c, "view.2.aspx/load_data", data.Replace("{0}", pattern.ToString())));
                // a pattern that is no number opens none
                Assert.DoesNotContain("red" + mark, LoginTests.post(c, "view.2.aspx/load_data", data.Replace("{0}", "p" + pattern)));
                // nor does a caller without a signed-in user
                using (var anon = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                    Assert.DoesNotContain("red" + mark, LoginTests.post(anon, "view.2.aspx/load_data", data.Replace("{0}", pattern.ToString())));
            }
        }

        [Fact]
        public void the_poll_report_lists_the_active_questions_of_both_types_only()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            db().DoCommand("INSERT INTO tbl_poll_questions (title, type, status) VALUES (@0, N'صفت', 0), (@1, N'صفت', 1)", "@0", "on" + mark, "@1", "off" + mark);
            using (var c = signed_in())
            {
                string list = LoginTests.post(c, "page_report_poll.aspx/load", "{}");
                Assert.Contains("on" + mark, list);
                Assert.DoesNotContain("off" + mark, list);
            }
        }

        [Fact]
        public void a_company_is_deleted_with_its_users_by_a_signed_in_user_only()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            var d = db();
            string code = MSSQL.insert(d, "INSERT INTO tbl_companies (name) VALUES (@0)", "code", false, "co" + mark);
            d.DoCommand("INSERT INTO tbl_users (name, company_code) VALUES (@0, @1)", "@0", "u" + mark, "@1", code);
            LoginTests.ensure_started();
            using (var anonymous = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                Assert.Equal("{\"d\":\"Acces Denied!\"}", LoginTests.post(anonymous, "page_report_dynamic.aspx/delete", "{\"code\":" + code + "}"));
            Assert.Equal("1", d.ExecuteScalar("SELECT COUNT(*) FROM tbl_users WHERE company_code = " + code));
            using (var c = signed_in())
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_report_dynamic.aspx/delete", "{\"code\":" + code + "}"));
            Assert.Equal("0", d.ExecuteScalar("SELECT COUNT(*) FROM tbl_companies WHERE code = " + code));
        }

        [Fact]
        public void the_apps_photo_is_kept_under_the_name_its_location_row_gives_and_a_broken_one_is_named_an_error()
        {
            int prow = 100000 + new Random().Next(800000);
            string png = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC";
            string body = "{\"prow\":\"" + prow + "\",\"pid\":\"" + prow + "\",\"lat\":\"35.7\",\"lon\":\"51.4\",\"img\":\"data:image/png;base64," + png + "\",\"other\":\"{\\\"phonemodel\\\":\\\"X1\\\"}\"}";
            LoginTests.ensure_started();
            using (var c = new HttpClient())
            {
                LoginTests.post(c, "ws_app.asmx/save_location", body);
                LoginTests.post(c, "ws_app.asmx/save_location", body.Replace(png, "bm8="));
            }
            var rows = db().Select("SELECT img FROM location WHERE prow = @0 ORDER BY id", "@0", prow).Rows;
            string img = rows[0][0] + "", site = AppContext.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(site, "tools", "start.sh"))) site = System.IO.Path.GetDirectoryName(site);
            string file = System.IO.Path.Combine(site, "001_TimeWork", "src", img);
            Assert.StartsWith("images/" + prow + "_", img);
            Assert.True(System.IO.File.Exists(file));
            System.IO.File.Delete(file);
            Assert.StartsWith("error:", rows[1][0] + "");
        }

        [Fact]
        public void a_drafts_query_gives_its_rows_and_a_wrong_one_the_databases_error()
        {
            using (var c = signed_in())
            {
                string rows = LoginTests.post(c, "Draft_Generate.aspx/run_query", "{\"cmd\":\"name from users where user_name = 'admin' -- (+)\"}");
                Assert.Contains("\"true\",\"{\\\"table\\\":[{\\\"name\\\":\\\"مدیر سیستم\\\"}]}\"", rows);
                Assert.Contains("\"error\",\"\",\"Invalid column name", LoginTests.post(c, "Draft_Generate.aspx/run_query", "{\"cmd\":\"nosuch from users -- (+)\"}"));
            }
        }

        [Fact]
        public void a_draft_whose_text_has_an_unclosed_bracket_is_read_back()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string code = MSSQL.insert(db(), "INSERT INTO drafts (caption, detail) VALUES (@0, @1)", "draft_code", false, "d" + mark, "room" + mark + " [5");
            using (var c = signed_in())
                Assert.Contains("room" + mark, LoginTests.post(c, "Draft_Generate.aspx/load", "{\"code\":" + code + "}"));
        }

        [Fact]
        public void a_documents_text_message_reaches_the_gateway_with_its_text_and_number()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string number = "0935" + new Random().Next(1000000, 9999999);
            using (var c = signed_in())
            using (var g = new HttpClient())
            {
                LoginTests.post(c, "page/search_document.aspx/file_sms", "{\"message\":\"doc" + mark + "\",\"mobiles\":\"" + number + "\"}");
                string kept = g.GetStringAsync(Environment.GetEnvironmentVariable("GATEWAY_URL") ?? "http://127.0.0.1:8025/").Result;
                Assert.Contains("\"to\": \"" + number + "\", \"text\": \"doc" + mark, kept);
            }
        }

        [Fact]
        public void an_export_format_is_made_of_a_column_the_page_offers()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = signed_in())
            {
                string columns = LoginTests.post(c, "page_export_create.aspx/report_kind_change", "{\"code\":\"attend\"}");
                string karkerd = System.Text.RegularExpressions.Regex.Match(columns, "\\\\\"id\\\\\":\\\\\"(\\d+)\\\\\",\\\\\"name\\\\\":\\\\\"کارکرد\\\\\"").Groups[1].Value;
                Assert.NotEqual("", karkerd);
                string saved = LoginTests.post(c, "page_export_create.aspx/save", "{\"code\":0,\"name\":\"e" + mark + "\",\"prow_other\":\"\",\"columns\":\"" + karkerd + "|\",\"kind\":\"attend\"}");
                string code = System.Text.RegularExpressions.Regex.Match(saved, "\"1\",\"(\\d+)\"").Groups[1].Value;
                Assert.Equal("{\"d\":[null,\"e" + mark + "\",\"" + karkerd + "|\",null,null,null]}", LoginTests.post(c, "page_export_create.aspx/load_report", "{\"code\":" + code + "}"));
            }
        }

        [Fact]
        public void a_reports_form_is_one_well_formed_xml_document()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            var d = db();
            string report = MSSQL.insert(d, "INSERT INTO report (name, width, height) VALUES (@0, N'210', N'297')", "id", false, "r" + mark);
            d.DoCommand("INSERT INTO report_detail (report, name, bookmark, code, width, show_column_text, show_order) VALUES (@0, N'from', N'#t3', N'1', N'40', N'1', 1), (@0, N'to', N'#t3', N'2', N'40', N'0', 2)", "@0", report);
            using (var c = signed_in())
            {
                string xml = (string)Newtonsoft.Json.Linq.JObject.Parse(LoginTests.post(c, "page_report_view.aspx/load", "{\"code\":" + report + "}"))["d"][0];
                var doc = new System.Xml.XmlDocument();
                doc.LoadXml(xml);
                Assert.Equal(2, doc.GetElementsByTagName("col").Count);
            }
        }

        [Fact]
        public void the_client_apis_object_lists_answer_the_menus_activities()
        {
            LoginTests.ensure_started();
            using (var c = new HttpClient())
            {
                Assert.Contains("{\\\"identity\\\":\\\"#2\\\",\\\"image_list_identity\\\":\\\"img/obj.png\\\",\\\"indet\\\":\\\"obj\\\",\\\"caption_window\\\":\\\"کارتابل من\\\"}",
                    LoginTests.post(c, "ws_users.asmx/load_selected_list", "{\"data\":\"#1\"}"));
                Assert.Contains("\\\"identity\\\":\\\"2\\\",\\\"identity_cmp\\\":\\\"2\\\",\\\"parent_id\\\":\\\"1\\\",\\\"caption\\\":\\\"کارتابل من\\\"",
                    LoginTests.post(c, "ws_users.asmx/load_personel_table", "{\"prow\":\"2\"}"));
                // "all" asks for no object
                Assert.EndsWith("{\\\"proces\\\":[]}]\"}", LoginTests.post(c, "ws_users.asmx/load_selected_list", "{\"data\":\"all\"}"));
            }
        }

        [Fact]
        public void a_dynamic_report_is_exported_for_a_name_with_an_apostrophe_and_one_without_rows_is_not()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            int prow = 100000 + new Random().Next(800000);
            var d = db();
            d.DoCommand("INSERT INTO tbl_person (prow, person_id, name) VALUES (@p, @p, @n)", "@p", prow, "@n", "O'Brien" + mark);
            string report = MSSQL.insert(d, "INSERT INTO x_report_dynamic (report_cartabl_id, query_text) VALUES (@0, @1)", "x_report_dynamic_id", false, "c" + mark, "select name from people where name = N'#name#'");
            string export = MSSQL.insert(d, "INSERT INTO x_report_export (report_path, report_cartabl_id, header_footer_show_controller, footer_path) VALUES (N'x_dynamic_report_excel', @0, @1, N'')", "x_report_export_id", false,
                "c" + mark, "[{\"str1\":\"title\",\"str2\":\"r\"},{\"str1\":\"header\",\"str2\":\"\"},{\"str1\":\"footer\",\"str2\":\"\"}]");
            using (var c = signed_in())
            {
                string body = "{\"code\":" + report + ",\"export_id\":" + export + ",\"data\":\"[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"";
                Assert.EndsWith(".xlsx\",\"\",\"1\"]}", LoginTests.post(c, "page_report_view.aspx/export", body + "O'Brien" + mark + "\\\"}]\"}"));
                Assert.EndsWith(",\"not_set\"]}", LoginTests.post(c, "page_report_view.aspx/export", body + "Nobody" + mark + "\\\"}]\"}"));
            }
        }
    }
}
