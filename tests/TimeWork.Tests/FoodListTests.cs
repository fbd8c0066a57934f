using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace TimeWork.Tests
{
    // page_food_list through the running program: a food is listed by code, and delete removes it with its reservations.
    public class FoodListTests
    {
        [Fact]
        public void a_deleted_food_is_no_longer_listed()
        {
            LoginTests.ensure_started();
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            var db = new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
            string name = "food" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string code = db.ExecuteScalar("INSERT INTO food_list (name, kind, cost, status) VALUES (N'" + name + "', 1, 100, 1)", "code");
            db.DoCommand("INSERT INTO food_reserve (food_code) VALUES (@c)", "@c", int.Parse(code));
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                Assert.Contains(name, LoginTests.post(c, "page_food_list.aspx/load_food", "{\"code\":" + code + "}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_food_list.aspx/delete", "{\"code\":" + code + "}"));
                Assert.DoesNotContain(name, LoginTests.post(c, "page_food_list.aspx/load_food", "{\"code\":" + code + "}"));
            }
            Assert.Equal("0", db.ExecuteScalar("SELECT COUNT(*) FROM food_reserve WHERE food_code = " + code));
        }
    }
}
