using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using Xunit;

namespace TimeWork.Tests
{
    // The login job through the running program: tools/start.sh brings it up when it is not answering.
    public class LoginTests
    {
        internal static readonly string url = Environment.GetEnvironmentVariable("TIMEWORK_URL") ?? "http://127.0.0.1:8080/";

        internal static void ensure_started()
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

        internal static string post(HttpClient c, string path, string json)
        {
            var r = c.PostAsync(url + path, new StringContent(json, Encoding.UTF8, "application/json")).Result;
            return r.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void login_and_loading()
        {
            ensure_started();
            var cookies = new CookieContainer();
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = cookies }))
            {
                // info[3] is user_login's answer ("1" when the pair matches), info[4] is "1"
                Assert.Contains("\"0\",\"1\",\"1\"", post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}"));
                Assert.NotNull(cookies.GetCookies(new Uri(url))["ASP.NET_SessionId"]);
                string loading = post(c, "main.aspx/loading", "{\"mode\":\"menu\"}");
                Assert.Contains("مدیر سیستم", loading);
                Assert.Contains("کارتابل من", loading);
                // log_off (ws_main) ends the session: loading then has no user
                Assert.Equal("{\"d\":\"ok\"}", post(c, "ws_main.asmx/log_off", "{}"));
                Assert.Equal("{\"d\":null}", post(c, "main.aspx/loading", "{\"mode\":\"menu\"}"));
            }
        }

        [Fact]
        public void wrong_password_and_empty_login_are_refused()
        {
            ensure_started();
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                Assert.DoesNotContain("\"0\",\"1\",\"1\"", post(c, "main.aspx/login_check", "{\"str\":\"admin;wrong\"}"));
                Assert.Equal("{\"d\":null}", post(c, "main.aspx/loading", "{\"mode\":\"menu\"}"));
                Assert.Equal("{\"d\":[\"1\",\"\\u003cstrong\\u003eخطا\\u003c/strong\\u003e \",\"0\",null,null,null]}",
                    post(c, "main.aspx/login_check", "{\"str\":\"\"}"));
            }
        }
    }
}
