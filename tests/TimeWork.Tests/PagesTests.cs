using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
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
    }
}
