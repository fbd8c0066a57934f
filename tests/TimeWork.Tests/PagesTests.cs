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
                .DoCommand("INSERT INTO tbl_person (prow, person_id, name, tag_prow) VALUES (@p, @p, N'clock', @p)", "@p", prow);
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
            }
        }
    }
}
