using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace TimeWork.Tests
{
    // Page methods through the running program, on the tables of db/40_pages.sql: what one call saves, the next reads.
    public class PagesTests
    {
        [Fact]
        public void saved_tags_and_reminders_are_listed()
        {
            LoginTests.ensure_started();
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                Assert.Contains("\"0\",\"1\",\"1\"", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}"));

                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page/set_document_tags.aspx/insertdata", "{\"new_item\":\"tag" + mark + "\"}"));
                Assert.Contains("tag" + mark, LoginTests.post(c, "page/set_document_tags.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"already\"}", LoginTests.post(c, "page/set_document_tags.aspx/insertdata", "{\"new_item\":\"tag" + mark + "\"}"));

                Assert.Contains("success", LoginTests.post(c, "set_alarm.aspx/submit_reminder",
                    "{\"title\":\"rem" + mark + "\",\"message\":\"m\",\"type\":\"1\",\"date\":\"1402/01/05\",\"time\":\"10:00\"}"));
                string month = LoginTests.post(c, "set_alarm.aspx/reload_rem", "{\"year\":\"1402\",\"month\":\"01\"}");
                Assert.Contains("rem" + mark, month);
                Assert.Contains("1402/01/05", month);
            }
        }

        [Fact]
        public void clock_records_added_and_edited_are_shown_for_the_day()
        {
            LoginTests.ensure_started();
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            int prow = 100000 + new Random().Next(800000);
            new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework")
                .DoCommand("INSERT INTO tbl_person (prow, person_id, name) VALUES (@p, @p, N'clock')", "@p", prow);
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_add_time.aspx/save",
                    "{\"prow\":" + prow + ",\"date\":\"1402/01/05\",\"time1\":\"08:00\",\"time2\":\"16:00\",\"next_day\":\"0\"}"));
                string day = LoginTests.post(c, "page_time_month.aspx/load_prow", "{\"date\":\"1402/01/05\",\"prow\":" + prow + "}");
                Assert.Contains("08:00", day);
                Assert.Contains("16:00", day);

                string hrow = Regex.Match(day, @"id=\\u0027(\d+)\\u0027").Groups[1].Value;
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_edit_time.aspx/save",
                    "{\"hrow\":\"" + hrow + "\",\"prow\":" + prow + ",\"date\":\"1402/01/05\",\"time\":\"08:30\"}"));
                Assert.Contains("\"08:30\"", LoginTests.post(c, "page_edit_time.aspx/load", "{\"hrow\":\"" + hrow + "\"}"));
                // a caller without a signed-in user is not shown it
                using (var anonymous = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                    Assert.DoesNotContain("08:30", LoginTests.post(anonymous, "page_edit_time.aspx/load", "{\"hrow\":\"" + hrow + "\"}"));
            }
        }

        [Fact]
        public void a_days_meal_saved_on_the_food_menu_is_shown_on_that_day()
        {
            LoginTests.ensure_started();
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            int code = 100000 + new Random().Next(800000);
            var db = new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
            db.DoCommand("INSERT INTO kala_location (code, name) VALUES (@p, N'complex')", "@p", code);
            db.DoCommand("INSERT INTO food_season (code, name, year, month, day) VALUES (@p, N'spring', 1402, 2, 1)", "@p", code);
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                string data = "[{\\\"str1\\\":\\\"sdate\\\",\\\"str2\\\":\\\"1402/02/10\\\"},{\\\"str1\\\":\\\"meal_type\\\",\\\"str2\\\":\\\"1\\\"}," +
                    "{\\\"str1\\\":\\\"season\\\",\\\"str2\\\":\\\"" + code + "\\\"},{\\\"str1\\\":\\\"material1\\\",\\\"str2\\\":\\\"side" + code + "\\\"}]";
                Assert.Equal("{\"d\":[\"ok\",null,null]}", LoginTests.post(c, "page_food_menu.aspx/save_meal",
                    "{\"code\":0,\"location_id\":" + code + ",\"force\":0,\"data\":\"" + data + "\"}"));
                string month = LoginTests.post(c, "page_food_menu.aspx/search", "{\"location_id\":" + code + ",\"sdate\":\"1402/02/01\"}");
                // the food is in its day's row (after that day, before the next)
                int day = month.IndexOf("1402/02/10\\u0027"), food = month.IndexOf("side" + code);
                Assert.True(day > 0 && food > day && month.IndexOf("1402/02/11\\u0027") > food, month);
            }
        }

        [Fact]
        public void alarm_saved_for_a_day_is_shown_then_deleted()
        {
            LoginTests.ensure_started();
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                Assert.Equal("{\"d\":\"alarm_insert\"}", LoginTests.post(c, "page/page_set_alarm.aspx/save_alarm", "{\"date\":\"1390/02/07\",\"message\":\"a" + mark + "\"}"));
                Assert.Equal("{\"d\":\"alarm_ok\"}", LoginTests.post(c, "page/page_set_alarm.aspx/save_alarm", "{\"date\":\"1390/02/07\",\"message\":\"b" + mark + "\"}"));
                string month = LoginTests.post(c, "page/page_set_alarm.aspx/load_calendar", "{\"year\":1390,\"month\":2}");
                Assert.Contains("bell_0207", month);
                Assert.Contains("b" + mark, month);
                Assert.DoesNotContain("a" + mark, month);
                Assert.Equal("{\"d\":\"delete_ok\"}", LoginTests.post(c, "page/page_set_alarm.aspx/delete_alarm", "{\"date\":\"1390/02/07\"}"));
                Assert.DoesNotContain("bell_0207", LoginTests.post(c, "page/page_set_alarm.aspx/load_calendar", "{\"year\":1390,\"month\":2}"));
            }
        }

        [Fact]
        public void a_deleted_food_is_no_longer_listed()
        {
            LoginTests.ensure_started();
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            var db = new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
            string name = "food" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string code = db.ExecuteScalar("INSERT INTO food_list (name, kind, cost, status) VALUES (N'" + name + "', 1, 100, 1)", "code");
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                // a menu day of the food (food_reserves), as page_food_menu saves it
                LoginTests.post(c, "page_food_menu.aspx/save_meal", "{\"code\":0,\"location_id\":1,\"force\":0,\"data\":\"[{\\\"str1\\\":\\\"sdate\\\",\\\"str2\\\":\\\"1405/01/01\\\"},{\\\"str1\\\":\\\"menu\\\",\\\"str2\\\":\\\"" + code + "\\\"}]\"}");
                Assert.Equal("1", db.ExecuteScalar("SELECT COUNT(*) FROM food_reserves WHERE food_code = " + code));
                // and a reservation of that day (food_reserve), as the reservation pages keep it
                string day = db.ExecuteScalar("SELECT code FROM food_meal WHERE menu = " + code);
                db.DoCommand("INSERT INTO zmeal (zperson, zpaseuno, zdate, zdescription) VALUES (1, " + day + ", N'1405/01/01', N'1')");
                Assert.Equal("1", db.ExecuteScalar("SELECT COUNT(*) FROM food_reserve WHERE food_code = " + code));
                Assert.Contains(name, LoginTests.post(c, "page_food_list.aspx/load_food", "{\"code\":" + code + "}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_food_list.aspx/delete", "{\"code\":" + code + "}"));
                Assert.DoesNotContain(name, LoginTests.post(c, "page_food_list.aspx/load_food", "{\"code\":" + code + "}"));
                Assert.Equal("0", db.ExecuteScalar("SELECT COUNT(*) FROM zmeal WHERE zpaseuno = " + day));
            }
            Assert.Equal("0", db.ExecuteScalar("SELECT COUNT(*) FROM food_reserves WHERE food_code = " + code));
        }

        [Fact]
        public void a_header_is_saved_into_its_table_of_headers_and_no_other_table_is_emptied()
        {
            LoginTests.ensure_started();
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            var db = new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            db.DoCommand("CREATE TABLE hdr_" + mark + " (id int IDENTITY(1,1) PRIMARY KEY, data nvarchar(4000) NULL, deleted bit NULL)");
            db.DoCommand("CREATE TABLE rows_" + mark + " (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(50) NULL, deleted bit NULL)");
            db.DoCommand("INSERT INTO rows_" + mark + " (name) VALUES (N'kept')");
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_table_header.aspx/save", "{\"name\":\"hdr_" + mark + "\",\"data\":\"a,b\"}"));
                Assert.Equal("{\"d\":\"a,b\"}", LoginTests.post(c, "page_table_header.aspx/get_columns", "{\"name\":\"hdr_" + mark + "\"}"));
                // a table that holds no header keeps its rows
                LoginTests.post(c, "page_table_header.aspx/save", "{\"name\":\"rows_" + mark + "\",\"data\":\"a,b\"}");
                Assert.Equal("1", db.ExecuteScalar("SELECT COUNT(*) FROM rows_" + mark));
            }
            db.DoCommand("DROP TABLE hdr_" + mark);
            db.DoCommand("DROP TABLE rows_" + mark);
        }
    }
}
