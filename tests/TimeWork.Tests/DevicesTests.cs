using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using TimeWork;
using Xunit;

namespace TimeWork.Tests
{
    // Devices: defining and listing clocks through the running program; a clock's records read by its driver
    // from the clock stand-in (stubs/PalizClock, 127.0.0.1:PALIZ_PORT) into the clock-record tables.
    public class DevicesTests
    {
        static readonly int paliz_port = int.Parse(Environment.GetEnvironmentVariable("PALIZ_PORT") ?? "5005");

        static string device_json(int code, int number, string ip, string detail)
        {
            return "{\"deviceInfo\":\"{\\\"deviceCode\\\":" + code + ",\\\"number\\\":" + number + ",\\\"location\\\":\\\"gate\\\",\\\"device_kind_id\\\":1," +
                "\\\"ip_address\\\":\\\"" + ip + "\\\",\\\"port_address\\\":\\\"" + paliz_port + "\\\",\\\"skip_attendance\\\":1,\\\"detail\\\":\\\"" + detail + "\\\"}\"}";
        }

        [Fact]
        public void a_device_saved_is_listed_edited_and_deleted()
        {
            LoginTests.ensure_started();
            int number = 100000 + new Random().Next(800000);
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "DeviceDefinitionForm.aspx/SaveDeviceInfo", device_json(0, number, "127.0.0.1", "d" + number)));
                Assert.Contains("d" + number, LoginTests.post(c, "DeviceListForm.aspx/load", "{}"));

                // a second device with the same number is refused with the page's message
                Assert.Equal("{\"d\":\"invalidData\"}", LoginTests.post(c, "DeviceDefinitionForm.aspx/SaveDeviceInfo", device_json(0, number, "127.0.0.1", "x")));

                string code = EngineTests.connect().ExecuteScalar("select code from device where number = " + number);
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "DeviceDefinitionForm.aspx/SaveDeviceInfo", device_json(int.Parse(code), number, "127.0.0.1", "e" + number)));
                string loaded = LoginTests.post(c, "DeviceDefinitionForm.aspx/LoadData", "{\"deviceCode\":" + code + "}");
                Assert.Contains("e" + number, loaded);
                Assert.Contains("127.0.0.1", loaded);

                // a copy takes no number: it and its original are both saved again
                Assert.Equal("{\"d\":\"AccessSubmitted\"}", LoginTests.post(c, "DeviceListForm.aspx/copy", "{\"code\":" + code + ",\"name\":\"c" + number + "\"}"));
                string copy = EngineTests.connect().ExecuteScalar("select code from device where name = 'c" + number + "'");
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "DeviceDefinitionForm.aspx/SaveDeviceInfo", device_json(int.Parse(code), number, "127.0.0.1", "e" + number)));
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "DeviceDefinitionForm.aspx/SaveDeviceInfo", device_json(int.Parse(copy), number + 1, "127.0.0.1", "k" + number)));

                Assert.Equal("{\"d\":\"AccessSubmitted\"}", LoginTests.post(c, "DeviceListForm.aspx/delete", "{\"code\":" + code + "}"));
                Assert.DoesNotContain("e" + number, LoginTests.post(c, "DeviceListForm.aspx/load", "{}"));
            }
        }

        [Fact]
        public void a_monitored_device_saved_is_listed_copied_and_its_name_checked()
        {
            LoginTests.ensure_started();
            string mark = "m" + new Random().Next(100000, 999999);
            Func<string, string, string> data = (name, field) => "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"data_name\\\",\\\"str2\\\":\\\"" + name +
                "\\\"},{\\\"str1\\\":\\\"tblfieldsql_name\\\",\\\"str2\\\":\\\"" + field + "\\\"}]\"}";
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_device_monitoring_new.aspx/save", data(mark, "f" + mark)));
                Assert.Contains("خالی", LoginTests.post(c, "page_device_monitoring_new.aspx/save", data(" ", "g" + mark)));
                Assert.Contains("تکراری", LoginTests.post(c, "page_device_monitoring_new.aspx/save", data(mark, "g" + mark)));
                Assert.Contains(mark, LoginTests.post(c, "page_device_monitoring.aspx/load", "{}"));

                string code = EngineTests.connect().ExecuteScalar("select data_template from tw_data where data_name = '" + mark + "'");
                Assert.DoesNotContain("خطا", LoginTests.post(c, "page_device_monitoring.aspx/copy", "{\"code\":" + code + ",\"name\":\"c" + mark + "\"}"));
                Assert.Contains("تکراری", LoginTests.post(c, "page_device_monitoring.aspx/copy", "{\"code\":" + code + ",\"name\":\"c" + mark + "\"}"));
                // the copy takes no search field: it and its original are both saved again
                string copy = EngineTests.connect().ExecuteScalar("select data_template from tw_data where data_name = 'c" + mark + "'");
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_device_monitoring_new.aspx/save", data(mark, "f" + mark).Replace("\"code\":0", "\"code\":" + code)));
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_device_monitoring_new.aspx/save", data("c" + mark, "h" + mark).Replace("\"code\":0", "\"code\":" + copy)));
                Assert.Contains("c" + mark, LoginTests.post(c, "page_device_monitoring.aspx/load", "{}"));
            }
        }

        [Fact]
        public void io_monitoring_lists_each_project_with_its_controllers()
        {
            LoginTests.ensure_started();
            string mark = "p" + new Random().Next(100000, 999999);
            MSSQL m = EngineTests.connect();
            m.DoCommand("INSERT INTO Projects (Title, Code_Dastgah, Name_Sherkat) VALUES (@t, 'D1', N'co')", "@t", mark);
            string id = m.ExecuteScalar("select ID_onany from Projects where Title = '" + mark + "'");
            m.DoCommand("INSERT INTO Project_Devices (ID_Project, Ip, Port) VALUES (@p, '127.0.0.1', '502'), (@p, '', '503')", "@p", id);
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                string list = LoginTests.post(c, "Site/page_io-monitoring.aspx/load", "{}");
                Assert.Contains(mark, list);
                Assert.Contains("Port\\\\\\\":\\\\\\\"502", list);
                Assert.DoesNotContain("Port\\\\\\\":\\\\\\\"503", list);     // a controller with no address is left out
            }
        }

        // a record as a person clocking at the stand-in makes it (its packet code 200)
        static void clock_in(string record)
        {
            byte[] data = Encoding.UTF8.GetBytes(record);
            byte[] p = new byte[20 + data.Length];
            for (int i = 0; i < 9; i++) p[i] = (byte)i;
            p[9] = 200;
            p[11] = (byte)data.Length;
            data.CopyTo(p, 20);
            using (var u = new UdpClient())
            {
                u.Client.ReceiveTimeout = 3000;
                u.Send(p, p.Length, "127.0.0.1", paliz_port);
                IPEndPoint from = null;
                Assert.Equal(0, u.Receive(ref from)[14]);
            }
        }

        [Fact]
        public void a_record_read_from_the_clock_shows_on_the_month_page_once()
        {
            LoginTests.ensure_started();
            MSSQL m = EngineTests.connect();
            int prow = 100000 + new Random().Next(800000);
            m.DoCommand("INSERT INTO tbl_person (prow, person_id, name) VALUES (@p, @p, N'clock')", "@p", prow);
            clock_in(prow + "|08:05:10|2024-09-22|0|1");
            clock_in(prow + "|17:20:00|2024-09-23|0|1");   // the next day: outside the dates asked

            var paliz = new cls_paliz { ip = "127.0.0.1", port = (short)paliz_port };
            paliz.initialaiz(true);
            Assert.True(paliz.get_offline(true, "2024/09/22", "2024/09/22"));
            Assert.True(paliz.get_offline(false, "2024/09/22", "2024/09/22"));   // read again: filed once

            var h = m.Select("select hdate, htime from tbl_history where prow = @p", "@p", prow);
            Assert.Single(h.Rows);
            Assert.Equal("1403/07/01", h.Rows[0]["hdate"].ToString());
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                Assert.Contains("08:05", LoginTests.post(c, "page_time_month.aspx/load_prow", "{\"date\":\"1403/07/01\",\"prow\":" + prow + "}"));
            }
        }

        [Fact]
        public void a_key_used_at_an_araz_reader_is_filed_for_its_person_in_the_dates_asked()
        {
            MSSQL m = EngineTests.connect();
            int prow = 100000 + new Random().Next(800000);
            m.DoCommand("INSERT INTO tbl_person (prow, person_id, name) VALUES (@p, @p, N'key')", "@p", prow);
            var reader = new IPEndPoint(IPAddress.Loopback, 4001);
            ArazBroker.IPDevice.Use(reader, new ArazBroker.AccessRecord { KeyId = prow, DateTime = new DateTime(2024, 9, 22, 7, 55, 0), Conditions = "in" });
            ArazBroker.IPDevice.Use(reader, new ArazBroker.AccessRecord { KeyId = prow, DateTime = new DateTime(2024, 9, 25, 7, 50, 0), Conditions = "in" });

            var araz = new cls_araz();
            araz.initial("127.0.0.1", 4001);
            Assert.True(araz.get_data_offline("2024/09/22", "2024/09/23", prow.ToString()));
            var h = m.Select("select hdate, htime from tbl_history where prow = @p", "@p", prow);
            Assert.Single(h.Rows);
            Assert.Equal("1403/07/01", h.Rows[0]["hdate"].ToString());
            Assert.Equal("07:55", h.Rows[0]["htime"].ToString());
        }

        [Fact]
        public void a_person_sent_to_a_pishgaman_clock_is_read_back_and_deleted()
        {
            int id = 1000 + new Random().Next(800000);
            var clock = new cls_pishgaman();
            Assert.True(clock.connect("127.0.0.1", 4002, "0"));
            Assert.True(clock.send_user_data(id, "Ali", "Rahimi", "", 0));

            System.Data.DataTable users = null;
            Assert.True(clock.get_all_user_data(ref users));
            var row = users.Select("id = '" + id + "'");
            Assert.Single(row);
            Assert.Equal("Ali - Rahimi", row[0]["lname"]);

            Assert.True(clock.delete_user(id.ToString()));
            Assert.False(clock.delete_user(id.ToString()));     // no longer on the clock
            Assert.False(clock.delete_user("x" + id));          // not a personnel ID
            Assert.True(clock.get_all_user_data(ref users));
            Assert.Empty(users.Select("id = '" + id + "'"));
        }

        [Fact]
        public void device_record_goes_to_history_for_the_person_once()
        {
            MSSQL m = EngineTests.connect();
            m.DoCommand("delete from history where person_id in ('d_t1', 'd_none')");
            m.DoCommand("delete from people where pid = 'd_t1'");
            m.DoCommand("insert into people (pid, pcode, fname, lname) values ('d_t1', 'd_t1', N'Ali', N'Rahimi')");

            Assert.True(main.InsertMyEntranceC("d_t1", "2024/09/22", "08:05", "ورود", "3", ""));   // Gregorian: 1403/07/01
            Assert.False(main.InsertMyEntranceC("d_t1", "1403/07/01", "08:05", "", "3", ""));     // already there
            Assert.False(main.InsertMyEntranceC("d_none", "1403/07/01", "08:05", "", "3", ""));   // no such person
            Assert.False(main.InsertMyEntranceC("d_t1", "1403/07/01", "25:05", "", "3", ""));     // no such time

            var h = m.Select("select date, time, machine_id from history where person_id = 'd_t1'");
            Assert.Single(h.Rows);
            Assert.Equal("1403/07/01", h.Rows[0]["date"].ToString());
            int tv = (int)(fnc.to_miladi("1403/07/01") - new DateTime(2000, 1, 1)).TotalDays * 1440;
            Assert.Equal(tv + 485, Convert.ToInt32(h.Rows[0]["time"]));
            Assert.Equal(3, Convert.ToInt32(h.Rows[0]["machine_id"]));
        }
    }
}
