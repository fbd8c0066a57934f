using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace TimeWork.Tests
{
    // page/page_set_alarm through the running program: an alarm note saved for a day is shown on that day of the
    // month (kept under this computer's address), edited in place, and gone once deleted.
    public class AlarmTests
    {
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
    }
}
