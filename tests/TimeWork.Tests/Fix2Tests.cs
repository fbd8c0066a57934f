using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace TimeWork.Tests
{
    // Who may answer and withdraw a request in the cartable (ws_mail.save_accept, cartabl.delete_mail).
    public class Fix2Tests
    {
        static MSSQL db()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            return new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
        }

        // a new person (tbl_person) and a user of his, signed in
        static HttpClient signed_in(out int prow)
        {
            LoginTests.ensure_started();
            prow = 100000 + new Random().Next(800000);
            string user = "f" + Guid.NewGuid().ToString("N").Substring(0, 8);
            db().DoCommand("INSERT INTO tbl_person (prow, person_id, name) VALUES (@p, @p, @u)", "@p", prow, "@u", user);
            db().DoCommand("INSERT INTO users (user_id, user_name, password, name, prow, user_acts, ip) SELECT MAX(user_id) + 1, @u, 'pw1', @u, @p, ';1;2;', '127.0.0.1' FROM users", "@u", user, "@p", prow);
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            Assert.Contains("\"0\",\"1\",\"1\"", LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"" + user + ";pw1\"}"));
            return c;
        }

        [Fact]
        public void only_its_receiver_accepts_a_request_and_only_its_requester_withdraws_it()
        {
            int asker, boss, stranger;
            signed_in(out boss).Dispose();
            using (var a = signed_in(out asker))
            using (var s = signed_in(out stranger))
            using (var nobody = new HttpClient())
            using (var admin = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                Assert.Contains("\"0\",\"1\",\"1\"", LoginTests.post(admin, "main.aspx/login_check", "{\"str\":\"admin;admin\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(admin, "user_reciver_new.aspx/save",
                    "{\"row\":0,\"prow\":" + asker + ",\"prow_reciver\":" + boss + ",\"request_id\":\"1\",\"request_id_read_only\":\"\",\"level_id\":1}"));
                int id = Convert.ToInt32(db().Select("INSERT INTO tbl_requests (person_id, request_sender_person_id, kind_id, request_kind_id, d_date, p_date, sdate, edate, mail_body) OUTPUT INSERTED.request_id VALUES (@p, @p, 1, 3, '1403/05/10', '1403/05/10', '1403/05/12', '1403/05/13', N'a trip')", "@p", asker).Rows[0][0]);
                Assert.Contains("1 گیرنده ارسال شد", LoginTests.post(a, "page_request_time.aspx/load_mail", "{\"row\":\"" + id + "\"}"));

                string accept = "{\"mbrow\":\"" + id + "\",\"comment\":\"ok\"}";
                Assert.Contains("ابتدا وارد سیستم شوید", LoginTests.post(nobody, "ws_mail.asmx/save_accept", accept));
                Assert.Equal("{\"d\":[\"0\",\"\"]}", LoginTests.post(s, "ws_mail.asmx/save_accept", accept));
                Assert.Equal(0, db().Select("SELECT row FROM productions_rows WHERE pcode = @r AND date_accept IS NOT NULL", "@r", id.ToString()).Rows.Count);

                Assert.Contains("درخواست پیدا نشد", LoginTests.post(s, "cartabl.aspx/delete_mail", "{\"mrow\":" + id + "}"));
                Assert.Equal("{\"d\":\"1t\"}", LoginTests.post(a, "cartabl.aspx/delete_mail", "{\"mrow\":" + id + "}"));
            }
        }
    }
}
