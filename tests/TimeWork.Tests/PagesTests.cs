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
        static readonly string url = Environment.GetEnvironmentVariable("TIMEWORK_URL") ?? "http://127.0.0.1:8080/";

        static void ensure_started()
        {
            using (var c = new HttpClient())
            {
                try { if (c.GetAsync(url + "main.aspx").Result.StatusCode == HttpStatusCode.OK) return; } catch (AggregateException) { }
            }
            string top = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(top, "tools", "start.sh"))) top = Path.GetDirectoryName(top);
            var p = Process.Start(new ProcessStartInfo("bash", "tools/start.sh") { WorkingDirectory = top, UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        static string post(HttpClient c, string path, string json)
        {
            var r = c.PostAsync(url + path, new StringContent(json, Encoding.UTF8, "application/json")).Result;
            return r.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void saved_tags_and_reminders_are_listed()
        {
            ensure_started();
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                Assert.Contains("\"0\",\"1\",\"1\"", post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}"));

                Assert.Equal("{\"d\":\"ok\"}", post(c, "page/set_document_tags.aspx/insertdata", "{\"new_item\":\"tag" + mark + "\"}"));
                Assert.Contains("tag" + mark, post(c, "page/set_document_tags.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"already\"}", post(c, "page/set_document_tags.aspx/insertdata", "{\"new_item\":\"tag" + mark + "\"}"));

                Assert.Contains("success", post(c, "set_alarm.aspx/submit_reminder",
                    "{\"title\":\"rem" + mark + "\",\"message\":\"m\",\"type\":\"1\",\"date\":\"1402/01/05\",\"time\":\"10:00\"}"));
                string month = post(c, "set_alarm.aspx/reload_rem", "{\"year\":\"1402\",\"month\":\"01\"}");
                Assert.Contains("rem" + mark, month);
                Assert.Contains("1402/01/05", month);
            }
        }
    }
}
