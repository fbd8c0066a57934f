using System;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace TimeWork.Tests
{
    // The food, material, guest and reservation report pages through the running program (db/30_food.sql, db/54_food.sql).
    public class FoodTests
    {
        static HttpClient signed_in()
        {
            LoginTests.ensure_started();
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
            return c;
        }

        static MSSQL db()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            return new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
        }

        static string mark()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        // a person of the pages (tbl_person.prow, answered; the food pages' number), his people row
        static string pages_person(MSSQL d, string pid, string fname, string lname)
        {
            int prow = 100000 + new Random().Next(800000);
            d.DoCommand("insert into people ([row], pid, pcode, fname, lname, name) values (@p, @m, @m, @f, @l, @n)", "@p", prow, "@m", pid, "@f", fname, "@l", lname, "@n", fname + " " + lname);
            return prow.ToString();
        }

        [Fact]
        public void a_material_and_a_food_made_of_it_are_read_back()
        {
            string m = mark();
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"\"}", LoginTests.post(c, "page_material.aspx/save",
                    "{\"code\":0,\"name\":\"rice" + m + "\",\"measure_id\":1,\"price\":\"12٬500\",\"store_code\":\"s" + m + "\"}"));
                string id = db().Select("select ID_Material from tbl_Material where NameMaterial = @n", "@n", "rice" + m).Rows[0][0].ToString();
                Assert.EndsWith("\",\"rice" + m + "\",\"1\",\"12500\",\"s" + m + "\"]}",
                    LoginTests.post(c, "page_material.aspx/load", "{\"code\":" + id + "}"));

                Assert.Equal("{\"d\":\"\"}", LoginTests.post(c, "page_food.aspx/save",
                    "{\"code\":0,\"name\":\"food" + m + "\",\"price\":\"30,000\",\"cook_price\":\"\",\"food_kind\":2,\"material\":\"" + id + "_250@\",\"disable\":\"true\"}"));
                string food = db().Select("select ID_Food from tbl_Food where NameFood = @n", "@n", "food" + m).Rows[0][0].ToString();
                string loaded = LoginTests.post(c, "page_food.aspx/loading", "{\"code\":" + food + "}");
                Assert.Contains("\\\"NameFood\\\":\\\"food" + m + "\\\",\\\"TypeFood\\\":\\\"2\\\",\\\"Price\\\":\\\"30000\\\",\\\"CookPrice\\\":\\\"0\\\",\\\"Disable\\\":\\\"1\\\"", loaded);
                Assert.Contains("\\\"ID_Material\\\":\\\"" + id + "\\\",\\\"Quantiy\\\":\\\"250\\\"", loaded);
            }
        }

        [Fact]
        public void a_food_saved_is_listed_offered_on_the_menu_reserved_on_the_allowance_and_counted_and_a_disabled_one_is_not_offered()
        {
            string m = mark(), date = fnc.add_days(fnc.date_shamsi(), 5);
            var d = db();
            using (var c = signed_in())
            {
                string save = "{\"code\":0,\"name\":\"{0}\",\"price\":\"100\",\"cook_price\":\"\",\"food_kind\":1,\"material\":\"\",\"disable\":\"{1}\"}";
                LoginTests.post(c, "page_food.aspx/save", save.Replace("{0}", "stew" + m).Replace("{1}", "false"));
                LoginTests.post(c, "page_food.aspx/save", save.Replace("{0}", "old" + m).Replace("{1}", "true"));
                string food = d.Select("select ID_Food from tbl_Food where NameFood = @n", "@n", "stew" + m).Rows[0][0].ToString();
                string list = LoginTests.post(c, "page_food_list.aspx/loading", "{}");
                Assert.Contains("\\\"name\\\":\\\"stew" + m + "\\\",\\\"kind\\\":\\\"1\\\",\\\"cost\\\":\\\"100\\\",\\\"status\\\":\\\"1\\\"", list);
                Assert.Contains("\\\"name\\\":\\\"old" + m + "\\\",\\\"kind\\\":\\\"1\\\",\\\"cost\\\":\\\"100\\\",\\\"status\\\":\\\"0\\\"", list);
                // the menu offers the foods in use (active 1) and lists them all
                string menu = LoginTests.post(c, "page_food_menu.aspx/initial", "{}");
                Assert.Equal(2, Regex.Matches(menu, "stew" + m).Count);
                Assert.Single(Regex.Matches(menu, "old" + m));

                Assert.Equal("{\"d\":[\"ok\",null,null]}", LoginTests.post(c, "page_food_menu.aspx/save_meal", "{\"code\":0,\"location_id\":1,\"force\":0,\"data\":\"[" +
                    "{\\\"str1\\\":\\\"sdate\\\",\\\"str2\\\":\\\"" + date + "\\\"},{\\\"str1\\\":\\\"meal_type\\\",\\\"str2\\\":\\\"1\\\"},{\\\"str1\\\":\\\"meal\\\",\\\"str2\\\":\\\"2\\\"}," +
                    "{\\\"str1\\\":\\\"menu\\\",\\\"str2\\\":\\\"" + food + "\\\"},{\\\"str1\\\":\\\"season\\\",\\\"str2\\\":\\\"1\\\"},{\\\"str1\\\":\\\"price\\\",\\\"str2\\\":\\\"100\\\"},{\\\"str1\\\":\\\"for_person\\\",\\\"str2\\\":\\\"5\\\"}]\"}"));
                Assert.Contains("stew" + m, LoginTests.post(c, "page_food_menu.aspx/search", "{\"location_id\":1,\"sdate\":\"" + date + "\"}"));
                // the group reservation's places are the menu's complexes, its plan the menu
                Assert.Contains("{\\\"code\\\":\\\"1\\\",\\\"title\\\":\\\"مجتمع 1\\\"}", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/load", "{\"code\":0}"));
                Assert.Contains("\\\"title\\\":\\\"stew" + m + "\\\",\\\"remain_count\\\":\\\"5\\\"", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/load_food", "{\"food_location_id\":1,\"date\":\"" + date + "\"}"));

                string meal = d.Select("select code from food_meal where menu = @f", "@f", int.Parse(food)).Rows[0][0].ToString();
                string person = pages_person(d, m, "f", m);
                // a new person has no credit: the food is reserved on the allowance below zero that page_options sets
                string reserve = "{\"prow\":" + person + ",\"code\":" + meal + ",\"index\":1,\"food_name\":\"\"}", allowance = "{\"data\":\"[{\\\"str1\\\":\\\"reserve_mande_manfi\\\",\\\"str2\\\":\\\"{0}\\\"}]\"}";
                LoginTests.post(c, "page_options.aspx/save", allowance.Replace("{0}", "0"));
                Assert.Contains("مانده اعتبار شما 0 ریال", LoginTests.post(c, "ZalleRex/page_food_reserve_single.aspx/save_reserve", reserve));
                LoginTests.post(c, "page_options.aspx/save", allowance.Replace("{0}", "1000"));
                try { Assert.StartsWith("{\"d\":[\"\",", LoginTests.post(c, "ZalleRex/page_food_reserve_single.aspx/save_reserve", reserve)); }
                finally { LoginTests.post(c, "page_options.aspx/save", allowance.Replace("{0}", "0")); }
                Assert.Contains("{\\\"food_name\\\":\\\"stew" + m + "\\\",\\\"food_meal_name\\\":\\\"شیفت کاری 1\\\",\\\"food_count\\\":\\\"1\\\",\\\"row_count\\\":\\\"1\\\"}",
                    LoginTests.post(c, "reserve_person.aspx/search", "{\"prow\":\"" + person + "\",\"range\":\"" + date + "-" + date + "\",\"food_meal_id\":\"0\"}"));
            }
        }

        [Fact]
        public void an_item_saved_in_a_new_group_is_read_back_and_its_name_is_taken_once()
        {
            string m = mark();
            var d = db();
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"\"}", LoginTests.post(c, "page_items.aspx/new_group", "{\"name\":\"g" + m + "\"}"));
                string group = d.Select("select code from tb_item_group where name = @n", "@n", "g" + m).Rows[0][0].ToString();
                Assert.Equal("{\"d\":\"\"}", LoginTests.post(c, "page_items.aspx/save_item", "{\"item_group_id\":" + group + ",\"name\":\"i" + m + "\"}"));
                Assert.Equal("{\"d\":\"چنین نامی وجود داشته است\"}", LoginTests.post(c, "page_items.aspx/save_item", "{\"item_group_id\":" + group + ",\"name\":\"i" + m + "\"}"));
                string item = d.Select("select code from tb_item where name = @n", "@n", "i" + m).Rows[0][0].ToString();
                Assert.Contains("\\\"item_group_id\\\":\\\"" + group + "\\\",\\\"name\\\":\\\"i" + m + "\\\"", LoginTests.post(c, "page_items.aspx/load_item", "{\"code\":" + item + "}"));
            }
        }

        [Fact]
        public void a_material_without_a_name_or_with_a_taken_name_or_store_code_is_refused()
        {
            string m = mark();
            using (var c = signed_in())
            {
                string save = "{\"code\":0,\"name\":\"{0}\",\"measure_id\":1,\"price\":\"x\",\"store_code\":\"{1}\"}";
                Assert.Equal("{\"d\":\"نام جنس را درج نمایید!\"}", LoginTests.post(c, "page_material.aspx/save", save.Replace("{0}", "").Replace("{1}", "")));
                Assert.Equal("{\"d\":\"\"}", LoginTests.post(c, "page_material.aspx/save", save.Replace("{0}", "oil" + m).Replace("{1}", "k" + m)));
                Assert.Equal("{\"d\":\"جنس با این نام موجود است!\"}", LoginTests.post(c, "page_material.aspx/save", save.Replace("{0}", "oil" + m).Replace("{1}", "")));
                Assert.Equal("{\"d\":\"کد تکراری! oil" + m + " جنس با این کد متعلق است!\"}",
                    LoginTests.post(c, "page_material.aspx/save", save.Replace("{0}", "salt" + m).Replace("{1}", "k" + m)));
            }
        }

        [Fact]
        public void a_copied_food_takes_the_new_name_and_the_menu_days_once()
        {
            string m = mark();
            var d = db();
            string code = d.ExecuteScalar("insert into food_list (name, kind, cost, status) values (N'lunch" + m + "', 3, 700, 1)", "code");
            d.DoCommand("insert into food_reserves (food_code) values (@c)", "@c", code);
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_food_list.aspx/copy", "{\"code\":" + code + ",\"name\":\"dinner" + m + "\"}"));
                var copy = d.Select("select code, kind, cost from food_list where name = @n", "@n", "dinner" + m);
                Assert.Equal("3", copy.Rows[0]["kind"].ToString());
                Assert.Equal("700", copy.Rows[0]["cost"].ToString());
                Assert.Equal(1, d.Select("select * from food_reserves where food_code = @c", "@c", copy.Rows[0]["code"]).Rows.Count);
                Assert.Equal(1, d.Select("select * from food_reserves where food_code = @c", "@c", code).Rows.Count);

                Assert.Equal("{\"d\":\"کد خدمت جدید تعریف نشده است\"}", LoginTests.post(c, "page_food_list.aspx/copy", "{\"code\":" + code + ",\"name\":\"dinner" + m + "\"}"));
                Assert.Equal(1, d.Select("select * from food_list where name = @n", "@n", "dinner" + m).Rows.Count);
            }
        }

        [Fact]
        public void a_guest_saved_is_listed_until_deleted_and_needs_a_name()
        {
            string m = mark();
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"نام مهمان را وارد کنید\"}", LoginTests.post(c, "page_guest.aspx/save",
                    "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"phone\\\",\\\"str2\\\":\\\"0912\\\"}]\"}"));
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_guest.aspx/save",
                    "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"guest" + m + "\\\"},{\\\"str1\\\":\\\"phone\\\",\\\"str2\\\":\\\"0912" + m + "\\\"}]\"}"));
                string id = Regex.Match(LoginTests.post(c, "page_guest_list.aspx/load", "{}"), "\\\\\"id\\\\\":(\\d+),[^}]*guest" + m).Groups[1].Value;
                Assert.Contains("0912" + m, LoginTests.post(c, "page_guest.aspx/load", "{\"code\":" + id + "}"));

                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_guest_list.aspx/delete", "{\"code\":" + id + "}"));
                Assert.DoesNotContain("guest" + m, LoginTests.post(c, "page_guest_list.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"مهمان یافت نشد\"}", LoginTests.post(c, "page_guest.aspx/save",
                    "{\"code\":" + id + ",\"data\":\"[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"x\\\"}]\"}"));
            }
        }

        [Fact]
        public void the_monthly_reservation_report_counts_each_day_to_the_last()
        {
            var d = db();
            string year = (1300 + new Random().Next(99)).ToString();
            // the reports read the reservations (zmeal, charged their food's price) and the tokens taken (jetton_recived)
            string person = pages_person(d, "c" + mark(), "month", mark());
            string food = d.ExecuteScalar("insert into food_meal (sdate, meal, price) values (N'" + year + "/01/01', 1, 1500)", "code");
            foreach (string day in new[] { year + "/01/01", year + "/01/03" })
                d.DoCommand("insert into zmeal (zperson, zkind, zpaseuno, zdate, zdescription) values (@p, 1, @f, @d, N'1')", "@p", int.Parse(person), "@f", int.Parse(food), "@d", day);
            d.DoCommand("insert into jetton_recived (person_id, meal_id, date, time) values (@p, N'1', @d, N'07:00')", "@p", int.Parse(person), "@d", year + "/01/03");
            using (var c = signed_in())
            {
                string report = LoginTests.post(c, "reserve_person_month.aspx/search", "{\"prow\":\"" + person + "\",\"range\":\"" + year + "/01/01-" + year + "/01/03\",\"food_meal_id\":\"*\"}");
                Assert.Contains("\\\"ds202\\\":\\\"1\\\"", report);
                Assert.Contains("\\\"total\\\":\\\"2\\\",\\\"sc\\\":\\\"3,000\\\"", report);
                Assert.Contains("\\\"total\\\":\\\"1\\\"", LoginTests.post(c, "jetton_person_month.aspx/search", "{\"prow\":\"" + person + "\",\"range\":\"" + year + "/01/01-" + year + "/01/03\",\"food_meal_id\":\"*\"}"));
                Assert.Contains("{\\\"r\\\":\\\"" + year + "/01/03\\\",\\\"p\\\":\\\"" + year + "/01/03\\\",\\\"m_صبحانه\\\":\\\"1\\\"", LoginTests.post(c, "page_report_reserve.aspx/search",
                    "{\"prow\":\"" + person + "\",\"by_mihman\":0,\"range\":\"" + year + "/01/01-" + year + "/01/03\",\"manual_reserve_only\":1}"));
                Assert.Contains("پرسنل گزارش را انتخاب کنید", LoginTests.post(c, "reserve_person_month.aspx/search", "{\"prow\":\"\",\"range\":\"1399/01/01-1399/01/03\",\"food_meal_id\":\"*\"}"));
                Assert.Contains("تاریخ شروع بعد از تاریخ پایان است", LoginTests.post(c, "reserve_food.aspx/search", "{\"range\":\"1399/01/05-1399/01/03\",\"food_meal_id\":0,\"food_id\":0}"));
            }
        }
        [Fact]
        public void a_group_reservation_takes_its_foods_from_the_plan_once_and_gives_them_back_when_edited()
        {
            var d = db();
            string date = fnc.add_days(fnc.date_shamsi(), 3);
            string place = d.ExecuteScalar("insert into food_location (name_food_location) values (N'self')", "code_food_location");
            string rice = d.ExecuteScalar("insert into food_meal (location, sdate, meal, menu, for_person, price) values (" + place + ", N'" + date + "', 2, " + d.ExecuteScalar("insert into food_meal_menu (name) values (N'rice')", "code") + ", 5, 1000)", "code");
            string stew = d.ExecuteScalar("insert into food_meal (location, sdate, meal, menu, for_person) values (" + place + ", N'" + date + "', 2, " + d.ExecuteScalar("insert into food_meal_menu (name) values (N'stew')", "code") + ", 1)", "code");
            string person = (100000 + new Random().Next(800000)).ToString();
            Func<string, string, string, string> save = (code, rows, day) => "{\"code\":\"" + code + "\",\"food_location_id\":\"" + place + "\",\"date\":\"" + day +
                "\",\"meal_id\":\"2\",\"detail\":\"\",\"data\":\"[" + rows + "]\"}";
            Func<string, string, string, string> row = (who, food, count) => "{\\\"str1\\\":\\\"" + who + "\\\",\\\"str3\\\":\\\"" + food + "\\\",\\\"str4\\\":\\\"" + count + "\\\"}";
            Func<string, string> left = food => d.Select("select remain_count from food_plan where code = @c", "@c", food).Rows[0][0].ToString();
            using (var c = signed_in())
            {
                Assert.Contains("خطای فرمت تاریخ", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/save", save("0", row("c" + person, rice, "2"), "1400/13/01")));
                Assert.Contains("(موجودی کافی نیست)", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/save", save("0", row("g7", stew, "2"), date)));

                Assert.Contains("ثبت گردید", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/save", save("0", row("c" + person, rice, "2") + "," + row("g7", stew, "1"), date)));
                Assert.Equal("3", left(rice));
                Assert.Equal("0", left(stew));
                string code = d.Select("select code from food_reserve_group where food_location_id = @p", "@p", place).Rows[0][0].ToString();
                Assert.Contains("قبلا درخواست غذای گروهی ثبت", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/save", save("0", row("c" + person, rice, "1"), date)));

                Assert.Contains("ثبت گردید", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/save", save(code, row("c" + person, rice, "1"), date)));
                Assert.Equal("4", left(rice));
                Assert.Equal("1", left(stew));
                Assert.Contains("\\\"personel_code\\\":\\\"" + person + "\\\"", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/load", "{\"code\":" + code + "}"));
            }
        }
        [Fact]
        public void the_single_and_group_pages_take_a_days_food_from_one_remainder_and_leave_the_menus_count()
        {
            var d = db();
            string date = fnc.add_days(fnc.date_shamsi(), 4);
            string place = d.ExecuteScalar("insert into food_location (name_food_location) values (N'hall')", "code_food_location");
            string food = d.ExecuteScalar("insert into food_meal (location, sdate, meal, menu, for_person, price) values (" + place + ", N'" + date + "', 2, " + d.ExecuteScalar("insert into food_meal_menu (name) values (N'soup')", "code") + ", 2, 0)", "code");
            int one = 100000 + new Random().Next(800000), two = one + 1;
            foreach (int p in new[] { one, two })
                d.DoCommand("insert into ztanzimat (zrow) values (@p)", "@p", p);
            string single = "ZalleRex/page_food_reserve_single.aspx/save_reserve", reserve = "{\"prow\":{0},\"code\":" + food + ",\"index\":1,\"food_name\":\"\"}";
            using (var c = signed_in())
            {
                Assert.StartsWith("{\"d\":[\"\",", LoginTests.post(c, single, reserve.Replace("{0}", one.ToString())));
                Assert.Contains("\\\"remain_count\\\":\\\"1\\\"", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/load_food", "{\"food_location_id\":" + place + ",\"date\":\"" + date + "\"}"));
                Assert.Contains("ثبت گردید", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/save", "{\"code\":\"0\",\"food_location_id\":\"" + place + "\",\"date\":\"" + date +
                    "\",\"meal_id\":\"2\",\"detail\":\"\",\"data\":\"[{\\\"str1\\\":\\\"g7\\\",\\\"str3\\\":\\\"" + food + "\\\",\\\"str4\\\":\\\"1\\\"}]\"}"));
                // nothing is left for a second person, and the menu keeps its count for persons
                Assert.Contains("کاربر یافت نشد", LoginTests.post(c, single, reserve.Replace("{0}", two.ToString())));
                var row = d.Select("select for_person, remain from food_meal where code = @c", "@c", food).Rows[0];
                Assert.Equal("2 0", row[0] + " " + row[1]);
            }
        }

        [Fact]
        public void a_days_reservations_of_people_a_group_and_its_guests_are_counted_in_the_reports_and_listed_by_who_reserved()
        {
            var d = db();
            var r = new Random();
            string m = mark(), date = (1450 + r.Next(49)) + "/0" + (1 + r.Next(9)) + "/1" + r.Next(10), other = (100000 + r.Next(800000)).ToString();
            using (var c = signed_in())
            {
                // a free food on the day's menu (meal 2), two people and a guest
                LoginTests.post(c, "page_food.aspx/save", "{\"code\":0,\"name\":\"soup" + m + "\",\"price\":\"0\",\"cook_price\":\"\",\"food_kind\":1,\"material\":\"\",\"disable\":\"false\"}");
                string food = d.Select("select ID_Food from tbl_Food where NameFood = @n", "@n", "soup" + m).Rows[0][0].ToString();
                Assert.Equal("{\"d\":[\"ok\",null,null]}", LoginTests.post(c, "page_food_menu.aspx/save_meal", "{\"code\":0,\"location_id\":1,\"force\":0,\"data\":\"[" +
                    "{\\\"str1\\\":\\\"sdate\\\",\\\"str2\\\":\\\"" + date + "\\\"},{\\\"str1\\\":\\\"meal\\\",\\\"str2\\\":\\\"2\\\"},{\\\"str1\\\":\\\"menu\\\",\\\"str2\\\":\\\"" + food + "\\\"}," +
                    "{\\\"str1\\\":\\\"price\\\",\\\"str2\\\":\\\"0\\\"},{\\\"str1\\\":\\\"for_person\\\",\\\"str2\\\":\\\"9\\\"}]\"}"));
                string meal = d.Select("select code from food_meal where menu = @f", "@f", int.Parse(food)).Rows[0][0].ToString();
                string a = pages_person(d, "a" + m, "a", m), b = pages_person(d, "b" + m, "b", m);
                LoginTests.post(c, "page_guest.aspx/save", "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"name\\\",\\\"str2\\\":\\\"guest" + m + "\\\"}]\"}");
                string guest = d.Select("select id from guest where name = @n", "@n", "guest" + m).Rows[0][0].ToString();
                Func<string, string, string> row = (who, count) => "{\\\"str1\\\":\\\"" + who + "\\\",\\\"str3\\\":\\\"" + meal + "\\\",\\\"str4\\\":\\\"" + count + "\\\"}";

                // a reserves on the reservation page; b, the guest (2) and another guest (3) on the group reservation
                Assert.StartsWith("{\"d\":[\"\",", LoginTests.post(c, "ZalleRex/page_food_reserve_single.aspx/save_reserve", "{\"prow\":" + a + ",\"code\":" + meal + ",\"index\":1,\"food_name\":\"\"}"));
                Assert.Contains("ثبت گردید", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/save", "{\"code\":\"0\",\"food_location_id\":\"1\",\"date\":\"" + date +
                    "\",\"meal_id\":\"2\",\"detail\":\"\",\"data\":\"[" + row("c" + b, "1") + "," + row("g" + guest, "2") + "," + row("g" + other, "3") + "]\"}"));

                // the reservation report: the day's whole with no person chosen (all people and every guest), b's group meal
                string report = "page_report_reserve.aspx/search", range = "\"range\":\"" + date + "-" + date + "\"";
                Assert.Contains("\\\"m_شیفت کاری 1\\\":\\\"7\\\"", LoginTests.post(c, report, "{\"prow\":\"\",\"by_mihman\":1," + range + ",\"manual_reserve_only\":0}"));
                Assert.Contains("\\\"m_شیفت کاری 1\\\":\\\"1\\\"", LoginTests.post(c, report, "{\"prow\":\"" + b + "\",\"by_mihman\":0," + range + ",\"manual_reserve_only\":1}"));
                // the kitchen's report and the people's report count the group's rows
                Assert.Contains("\\\"food_sum_count\\\":\\\"7\\\",\\\"food_min_count\\\":\\\"1\\\",\\\"food_max_count\\\":\\\"3\\\",\\\"row_count\\\":\\\"4\\\"",
                    LoginTests.post(c, "reserve_food.aspx/search", "{" + range + ",\"food_meal_id\":2,\"food_id\":0}"));
                Assert.Contains("{\\\"food_name\\\":\\\"soup" + m + "\\\",\\\"food_meal_name\\\":\\\"شیفت کاری 1\\\",\\\"food_count\\\":\\\"2\\\",\\\"row_count\\\":\\\"2\\\"}",
                    LoginTests.post(c, "reserve_person.aspx/search", "{\"prow\":\"" + a + "," + b + "\"," + range + ",\"food_meal_id\":\"0\"}"));
                // who reserved that day: b with his number, name and count; the guests by name
                string who = "page_report_reserve.aspx/load_personel";
                Assert.Contains("{\\\"p_id\\\":\\\"" + b + "\\\",\\\"mid\\\":\\\"0\\\",\\\"Date\\\":\\\"" + date + "\\\",\\\"personal_code\\\":\\\"b" + m + "\\\",\\\"name\\\":\\\"b " + m + "\\\"",
                    LoginTests.post(c, who, "{\"prow\":\"" + b + "\",\"by_mihman\":0,\"date\":\"" + date + "\",\"manual_reserve_only\":1}"));
                Assert.Contains("\\\"name\\\":\\\"guest" + m + "\\\"", LoginTests.post(c, who, "{\"prow\":\"\",\"by_mihman\":1,\"date\":\"" + date + "\",\"manual_reserve_only\":1}"));
            }
        }
        [Fact]
        public void the_poll_table_shows_a_reserved_meal_on_its_persian_day_with_the_count_left()
        {
            var d = db();
            int person = 100000 + new Random().Next(800000);
            // 1403/12/30 is 2025-03-20, the last day of a leap year: a menu day (food_meal) of meal 3 and a reservation of 3 (zmeal)
            string food = d.ExecuteScalar("insert into food_meal (sdate, meal, menu, material1) values (N'1403/12/30', 3, " + d.ExecuteScalar("insert into food_meal_menu (name) values (N'kebab')", "code") + ", N'yogurt')", "code");
            string row = d.ExecuteScalar("insert into zmeal (zperson, zpaseuno, zdate, zdescription, zcount) values (" + person + ", " + food + ", N'1403/12/30', N'3', 3)", "zrow");
            using (var c = signed_in())
            {
                string table = LoginTests.post(c, "page_food_reserve_poll.aspx/loading", "{\"prow\":" + person + ",\"edate\":\"1403/12/30\"}");
                Assert.Contains("show_poll(\\u00271403/12/30\\u0027,\\u00272025/03/20\\u0027,\\u0027kebab,yogurt\\u0027)\\\" value=\\\"3\\\"", table);
                Assert.Contains("\"001000\"", table);
                Assert.Equal("{\"d\":[\"1\",\"(3,)\"]}", LoginTests.post(c, "page_food_reserve_poll.aspx/get_refresh", "{\"reserve_id\":" + row + "}"));
            }
        }
        [Fact]
        public void the_token_report_sums_a_days_tokens_under_their_meal()
        {
            var d = db();
            string year = (1300 + new Random().Next(99)).ToString();
            d.DoCommand("insert into heyati_prs_tbl (prs_date, meal, factor) values (@d, 3, 2), (@d, 3, 1)", "@d", year + "/01/01");
            using (var c = signed_in())
            {
                string report = LoginTests.post(c, "page_report_jettons.aspx/search", "{\"range\":\"" + year + "/01/01-" + year + "/01/02\"}");
                Assert.Contains("\\\"date\\\":\\\"" + year + "/01/01\\\",\\\"F1\\\":\\\"0\\\",\\\"F2\\\":\\\"0\\\",\\\"F3\\\":\\\"3\\\"", report);
                Assert.Contains("\\\"field\\\":\\\"F3\\\",\\\"title\\\":\\\"شیفت کاری 2\\\",\\\"type\\\":\\\"text\\\",\\\"visible\\\":\\\"1\\\"", report);
            }
        }
        [Fact]
        public void the_food_poll_counts_a_classes_answers_in_the_date_range()
        {
            var d = db();
            int cls = 100000 + new Random().Next(800000);
            string who = "p" + cls;
            d.DoCommand("create table tb_food_poll_" + cls + " (food_code nvarchar(50), q" + cls + " nvarchar(50))");
            d.DoCommand("insert into tb_food_poll_" + cls + " values (@w, N'7'), (@w2, N'7'), (@w3, N'7')", "@w", who, "@w2", who + "b", "@w3", who + "c");
            d.DoCommand("insert into tb_stuff (coding_code, class_id, name, family) values (@w, @c, N'n', N'f'), (@w2, @c, N'n2', N'f2'), (@w3, @c, N'n3', N'f3')", "@w", who, "@w2", who + "b", "@w3", who + "c", "@c", cls);
            d.DoCommand("insert into tb_a_value (name, title, shamsi) values (@q, N'taste', N'1')", "@q", "q" + cls);
            // 2025-03-19 is 1403/12/29; the third answer's food is served after the range
            d.DoCommand("insert into tb_food_obj (food_code, food_id, food_meal_id, date1) values (@w, 1, 0, '2025-03-19'), (@w2, 1, 0, '2025-03-19'), (@w3, 1, 0, '2025-03-21')", "@w", who, "@w2", who + "b", "@w3", who + "c");
            using (var c = signed_in())
            {
                string report = LoginTests.post(c, "page_report_food_poll.aspx/search",
                    "{\"code\":\"" + who + "\",\"field_name\":\"q" + cls + "\",\"food_id\":0,\"food_meal_id\":0,\"range\":\"1403/12/01-1403/12/29\"}");
                Assert.Contains("\\u003cbr\\u003etaste\"", report);
                Assert.Contains("\\u003e7\\u003c/td\\u003e\\u003ctd style=\\u0027text-align:center\\u0027\\u003e2\\u003c/td\\u003e", report);
            }
        }
        [Fact]
        public void a_person_reserves_a_food_of_the_coming_days_within_the_credit_and_cancels_it()
        {
            var d = db();
            int person = 100000 + new Random().Next(800000);
            string day = fnc.add_days(fnc.date_shamsi(), 2);
            d.DoCommand("insert into ztanzimat (zrow, zcredit) values (@p, 5000)", "@p", person);
            // the reservation page's foods are the menu's (food_meal, its item's name in food_meal_menu)
            string k = d.ExecuteScalar("insert into food_meal_menu (name) values (N'kebab')", "code");
            string food = d.ExecuteScalar("insert into food_meal (sdate, meal, menu, price, for_person) values (N'" + day + "', 2, " + k + ", 4000, 3)", "code");
            string dear = d.ExecuteScalar("insert into food_meal (sdate, meal, price, for_person) values (N'" + day + "', 3, 9000, 3)", "code");
            string page = "ZalleRex/page_food_reserve_single.aspx/";
            using (var c = signed_in())
            {
                // no allowance below the credit; the day's foods are listed '#'-joined between quotes, other menus' too
                LoginTests.post(c, "page_options.aspx/save", "{\"data\":\"[{\\\"str1\\\":\\\"reserve_mande_manfi\\\",\\\"str2\\\":\\\"0\\\"}]\"}");
                Assert.Matches("(u0027|#)" + Regex.Escape(food + "|| (4,000 ریال)||||" + k + "|kebab") + "(#|\\\\u0027)", LoginTests.post(c, page + "loading", "{\"prow\":" + person + ",\"sdate\":\"\",\"daily\":0}"));
                Assert.Contains("مانده اعتبار شما 5,000 ریال", LoginTests.post(c, page + "save_reserve", "{\"prow\":" + person + ",\"code\":" + dear + ",\"index\":1,\"food_name\":\"\"}"));
                Assert.StartsWith("{\"d\":[\"\",", LoginTests.post(c, page + "save_reserve", "{\"prow\":" + person + ",\"code\":" + food + ",\"index\":1,\"food_name\":\"\"}"));
                string row = d.Select("select zrow from zmeal where zperson = @p and zcancel = 0", "@p", person).Rows[0][0].ToString();
                Assert.Contains("jetton_reserved", LoginTests.post(c, "page_food_reserve_single_daily.aspx/loading", "{\"prow\":" + person + ",\"sdate\":\"\"}"));
                // the poll page lists the person's reservation (food_reserve) under its menu day's food (food_reserves)
                Assert.Contains("kebab\\u003cbr /\\u003e\\u003cinput type=\\\"button\\\" id=\\\"" + row + "\\\" onclick=\\\"show_poll(\\u0027" + day,
                    LoginTests.post(c, "page_food_reserve_poll.aspx/loading", "{\"prow\":" + person + ",\"edate\":\"" + day + "\"}"));

                // another user, of a person of his own, does not cancel it
                string other = pages_person(d, "o" + person, "Omid", "o" + person);
                d.DoCommand("insert into users (user_id, user_name, password, name, prow, user_acts) values (@p, @u, 'pw1', @u, @p, ';1;')", "@p", int.Parse(other), "@u", "o" + other);
                using (var u = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
                {
                    LoginTests.post(u, "main.aspx/login_check", "{\"str\":\"o" + other + ";pw1\"}");
                    Assert.DoesNotContain("انتخاب غذا", LoginTests.post(u, page + "cancel_reserve", "{\"row\":" + row + ",\"index\":1,\"daily\":0}"));
                    // nor sees the person's reservations or reserves for him
                    Assert.DoesNotContain("jetton_reserved", LoginTests.post(u, page + "loading", "{\"prow\":" + person + ",\"sdate\":\"\",\"daily\":0}"));
                    Assert.DoesNotContain("jetton_reserved", LoginTests.post(u, page + "save_reserve", "{\"prow\":" + person + ",\"code\":" + food + ",\"index\":1,\"food_name\":\"\"}"));
                }
                Assert.Contains("انتخاب غذا", LoginTests.post(c, page + "cancel_reserve", "{\"row\":" + row + ",\"index\":1,\"daily\":0}"));
                Assert.Equal("0", d.Select("select zreserved from zfood where zid = @z", "@z", food).Rows[0][0].ToString());
                var log = d.Select("select min(zprice), sum(zprice) from zcredit_log where zrow = @p", "@p", person).Rows[0];
                Assert.Equal("-4000 0", log[0] + " " + log[1]);
                // a second cancel of it neither gives its food back again nor refunds it again
                Assert.Contains("این رزرو قبلا لغو شده است", LoginTests.post(c, page + "cancel_reserve", "{\"row\":" + row + ",\"index\":1,\"daily\":0}"));
                Assert.Equal("0", d.Select("select zreserved from zfood where zid = @z", "@z", food).Rows[0][0].ToString());
                Assert.Equal("0", d.Select("select sum(zprice) from zcredit_log where zrow = @p", "@p", person).Rows[0][0].ToString());
                Assert.Contains("کد شخصی موجود نمی باشد", LoginTests.post(c, page + "save_reserve", "{\"prow\":" + person + ",\"code\":-1,\"index\":1,\"food_name\":\"\"}"));
            }
        }
        [Fact]
        public void a_meals_fields_are_saved_by_their_keys_and_a_minute_count_must_be_a_number()
        {
            var d = db();
            string meal = d.ExecuteScalar("insert into tb_food_meal (title, [no]) values (N'm" + mark() + "', 0)", "id");
            Func<string, string, string> field = (key, value) => "{\\\"str1\\\":\\\"old_value_" + key + "_" + meal + "\\\",\\\"str2\\\":\\\"" + value + "\\\"}";
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"ok();\"}", LoginTests.post(c, "page_food_meal.aspx/save", "{\"data\":\"[" + field("food", "supper") + "," + field("before", "45") + "]\"}"));
                Assert.Contains("\\\"id\\\":\\\"" + meal + "\\\",\\\"title\\\":\\\"supper\\\",\\\"resere_before_time\\\":\\\"45\\\"", LoginTests.post(c, "page_food_meal.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"اصلاح کد غذا روزانهsupperنامx!\"}", LoginTests.post(c, "page_food_meal.aspx/save", "{\"data\":\"[" + field("jettonend", "x") + "]\"}"));
            }
            d.DoCommand("delete from tb_food_meal where id = @m", "@m", meal);
        }
        [Fact]
        public void a_copied_draft_takes_its_columns_under_the_copy()
        {
            var d = db();
            int code = 100000 + new Random().Next(800000);
            d.DoCommand("insert into drafts (draft_code, caption) values (@c, N'd" + code + "')", "@c", code);
            d.DoCommand("insert into drafts_columns (draft_code, column_name) values (@c, N'a'), (@c, N'b')", "@c", code);
            using (var c = signed_in())
                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "Draft_List.aspx/copy", "{\"code\":" + code + ",\"name\":\"copy" + code + "\"}"));
            string copy = d.Select("select draft_code from drafts where caption = @n", "@n", "copy" + code).Rows[0][0].ToString();
            var columns = d.Select("select column_name from drafts_columns where draft_code = @c order by column_name", "@c", copy);
            Assert.Equal("a,b", columns.Rows[0][0] + "," + columns.Rows[1][0]);
            Assert.Equal(2, d.Select("select * from drafts_columns where draft_code = @c", "@c", code).Rows.Count);
        }
        [Fact]
        public void the_meal_bill_opens_on_the_persons_account_and_refuses_a_range_that_ends_before_it_starts()
        {
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":[\"\",\"\",\"" + fnc.date_shamsi().Substring(0, 4) + "\",\"555\"]}", LoginTests.post(c, "ZalleRex/page-jetton-bill.aspx/loading", "{\"prow\":555}"));
                Assert.Contains("تاریخ (ازتاریخ) نباید بزرگتر از تاریخ (تاتاریخ) باشد", LoginTests.post(c, "ZalleRex/page-jetton-bill.aspx/search", "{\"prow\":555,\"sdate\":\"1405/05/01\",\"edate\":\"1405/01/01\"}"));
            }
        }
        [Fact]
        public void a_room_guest_request_lists_its_items_counts_and_refuses_a_short_mobile()
        {
            var d = db();
            int code = 100000 + new Random().Next(800000);
            d.DoCommand("insert into eitaa_orofal (radif_i, onvan) values (@c, N'suite')", "@c", code);
            d.DoCommand("insert into eitaa_sound (code, radif_ii, sound0) values (@c, @c, N'1')", "@c", code);
            using (var c = signed_in())
            {
                Assert.Contains(code + " - suite\\u003cbr\\u003e .. 0 (1) .. 4 () .. 8 ()", LoginTests.post(c, "ZalleRex/page-mihman-new.aspx/load", "{\"code\":" + code + "}"));
                Assert.Equal("{\"d\":\"قالب تلفن همراه نامعتبر است یک نمونه درست: 09122222222\"}", LoginTests.post(c, "ZalleRex/page-mihman-new.aspx/save",
                    "{\"code\":0,\"data\":\"[{\\\"str1\\\":\\\"mobile\\\",\\\"str2\\\":\\\"0912345678\\\"}]\",\"data_food_meal\":\"\"}"));
                // a request is kept under its mobile: another of that mobile is refused, an unknown number is not found
                d.DoCommand("insert into other_rooyakardha (type_gozaresh, [#onvan#]) values (N'mihman-otagh', @m)", "@m", "09120" + code);
                string save = "{\"code\":{0},\"data\":\"[{\\\"str1\\\":\\\"mobile\\\",\\\"str2\\\":\\\"09120" + code + "\\\"}]\",\"data_food_meal\":\"\"}";
                Assert.Equal("{\"d\":\"⚠ درخواست مهمان اتاقی با موبایل یاد شده قبلا ثبت شده است\"}", LoginTests.post(c, "ZalleRex/page-mihman-new.aspx/save", save.Replace("{0}", "0")));
                Assert.Equal("{\"d\":\"شماره درخواست مهمان اتاقی پیدا نشد ❌\"}", LoginTests.post(c, "ZalleRex/page-mihman-new.aspx/save", save.Replace("{0}", "-1")));
            }
        }
        // a person of a fresh section (parent 0 a top section) with a token of date's meal 2 at time; answers people.row
        static string token_person(MSSQL d, string m, string section, string date, string time)
        {
            d.DoCommand("insert into people (pid, pcode, fname, lname) values (@m, @m, 'Ali', @m)", "@m", m);
            string row = d.Select("select [row] from people where pid = @m", "@m", m).Rows[0][0].ToString();
            d.DoCommand("insert into hrm_job_person (person_id, section_id, job_title, start_date) values (@p, @s, 'cook', '1400/01/01')", "@p", int.Parse(row), "@s", int.Parse(section));
            d.DoCommand("insert into jetton_recived (person_id, meal_id, date, time) values (@p, '2', @d, @t)", "@p", int.Parse(row), "@d", date, "@t", time);
            return row;
        }

        [Fact]
        public void the_tokens_in_a_meal_are_counted_by_person_of_the_section_and_its_children_for_a_manager()
        {
            var d = db();
            string m = mark(), date = (1300 + new Random().Next(99)) + "/02/0" + (1 + new Random().Next(8));
            d.DoCommand("insert into Section (sec_name, section_id) values (@n, 0)", "@n", "top" + m);
            string top = d.Select("select code from Section where sec_name = @n", "@n", "top" + m).Rows[0][0].ToString();
            d.DoCommand("insert into Section (sec_name, section_id) values (@n, @p)", "@n", "sub" + m, "@p", int.Parse(top));
            string sub = d.Select("select code from Section where sec_name = @n", "@n", "sub" + m).Rows[0][0].ToString();
            string a = token_person(d, "a" + m, top, date, "12:10"), b = token_person(d, "b" + m, sub, date, "12:20");
            d.DoCommand("insert into jetton_recived (person_id, meal_id, date, time) values (@p, '2', @d, '12:40')", "@p", int.Parse(a), "@d", date);
            string search = "{\"section\":" + top + ",\"date\":\"" + date + "\",\"meal\":\"2\",\"by_child\":\"";
            using (var c = signed_in())
            {
                string all = LoginTests.post(c, "page_report_jetton_in_meal.aspx/search", search + "1\"}");
                Assert.Contains("تعداد ژتون: 3", all);
                Assert.Contains("{\\\"person_id\\\":\\\"" + a + "\\\",\\\"jetton_count\\\":\\\"2\\\",\\\"full_name\\\":\\\"Ali a" + m + "\\\",\\\"type\\\":\\\"cook\\\"}", all);
                Assert.Contains("\\\"person_id\\\":\\\"" + b + "\\\"", all);
                string own = LoginTests.post(c, "page_report_jetton_in_meal.aspx/search", search + "0\"}");
                Assert.Contains("تعداد ژتون: 2", own);
                Assert.DoesNotContain("\\\"person_id\\\":\\\"" + b + "\\\"", own);
            }
            // a user of no level may not open the report; without a session the page asks to sign in
            d.DoCommand("insert into users (user_id, user_name, password, name, user_acts) values (@i, @n, 'p', 'U', '')", "@i", 100000 + new Random().Next(800000), "@n", "u" + m);
            LoginTests.ensure_started();
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                Assert.Equal("{\"d\":[\"no_login\",\"ابتدا وارد سیستم شوید\",\"\",\"\"]}", LoginTests.post(c, "page_report_jetton_in_meal.aspx/load", "{}"));
                string found = LoginTests.post(c, "page_report_jetton_in_meal.aspx/search", search + "1\"}");
                Assert.StartsWith("{\"d\":[\"no_login\",", found);
                Assert.DoesNotContain("a" + m, found);
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"u" + m + ";p\"}");
                Assert.Equal("{\"d\":[\"no_login\",\"عدم دسترسی\",\"\",\"\"]}", LoginTests.post(c, "page_report_jetton_in_meal.aspx/load", "{}"));
                Assert.StartsWith("{\"d\":[\"no_login\",\"عدم دسترسی\",", LoginTests.post(c, "page_report_jetton_in_meal.aspx/search", search + "1\"}"));
            }
        }

        [Fact]
        public void a_persons_tokens_are_listed_in_date_order_and_the_received_report_asks_for_its_access()
        {
            var d = db();
            string m = mark();
            string row = token_person(d, "c" + m, "0", "1402/05/02", "13:00");
            d.DoCommand("insert into jetton_recived (person_id, meal_id, date, time) values (@p, '1', '1402/05/01', '07:30')", "@p", int.Parse(row));
            using (var c = signed_in())
            {
                string list = LoginTests.post(c, "page_personnel_jetton_list.aspx/load_person", "{\"code\":" + row + "}");
                Assert.Matches("1402/05/01.*07:30.*1402/05/02.*13:00", list);
                // the list's setting answers his tokens, counted in Persian digits
                Assert.StartsWith("{\"d\":[\"\",\"۲\",\"[{", LoginTests.post(c, "page_personnel_jetton_list.aspx/save_setting", "{\"code\":" + row + ",\"data\":\"[{\\\"str1\\\":\\\"meal_id\\\",\\\"str2\\\":\\\"1\\\"}]\"}"));
                Assert.StartsWith("{\"d\":[\"1\",", LoginTests.post(c, "page_report_jetton_recived.aspx/load", "{}"));
            }
            d.DoCommand("insert into users (user_id, user_name, password, name, user_acts) values (@i, @n, 'p', 'U', '')", "@i", 100000 + new Random().Next(800000), "@n", "r" + m);
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"r" + m + ";p\"}");
                Assert.StartsWith("{\"d\":[\"شما به این صفحه دسترسی ندارید\",", LoginTests.post(c, "page_report_jetton_recived.aspx/load", "{}"));
            }
        }
        [Fact]
        public void a_guests_row_of_a_group_reservation_is_listed_as_his_token_until_deleted()
        {
            var d = db();
            string date = fnc.add_days(fnc.date_shamsi(), 3), guest = (100000 + new Random().Next(800000)).ToString();
            string place = d.ExecuteScalar("insert into food_location (name_food_location) values (N'guest')", "code_food_location");
            string rice = d.ExecuteScalar("insert into food_meal (location, sdate, meal, menu, for_person, price) values (" + place + ", N'" + date + "', 2, " + d.ExecuteScalar("insert into food_meal_menu (name) values (N'rice')", "code") + ", 5, 1000)", "code");
            using (var c = signed_in())
            {
                Assert.Contains("ثبت گردید", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/save", "{\"code\":\"0\",\"food_location_id\":\"" + place + "\",\"date\":\"" + date +
                    "\",\"meal_id\":\"2\",\"detail\":\"\",\"data\":\"[{\\\"str1\\\":\\\"g" + guest + "\\\",\\\"str3\\\":\\\"" + rice + "\\\",\\\"str4\\\":\\\"2\\\"}]\"}"));
                string row = d.Select("select id from food_reserve_group_detail where guest_code = @g", "@g", int.Parse(guest)).Rows[0][0].ToString();
                Assert.Contains("{\\\"rows\\\":\\\"" + row + "\\\",\\\"visible\\\":\\\"1\\\",\\\"guest_code\\\":\\\"" + guest + "\\\",\\\"date\\\":\\\"" + date + "\\\"", LoginTests.post(c, "page_jetton_mihman.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"y\"}", LoginTests.post(c, "page_jetton_mihman.aspx/delete", "{\"code\":" + row + "}"));
                // the day's food and the group's count are given back
                Assert.Equal("5", d.ExecuteScalar("select remain from food_meal where code = " + rice));
                Assert.Equal("0", d.ExecuteScalar("select reserve_count from food_reserve_group where food_location_id = " + place));
                Assert.DoesNotContain("\\\"guest_code\\\":\\\"" + guest + "\\\"", LoginTests.post(c, "page_jetton_mihman.aspx/load", "{}"));
            }
        }
        [Fact]
        public void the_reservation_request_reads_the_shift_of_a_day_the_attendance_page_changed()
        {
            var d = db();
            int person = 100000 + new Random().Next(800000), shift = 100000 + new Random().Next(800000);
            d.DoCommand("insert into shift (id, name) values (@s, N'night')", "@s", shift);
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"done\"}", LoginTests.post(c, "ZalleRex/page_attendance.aspx/change_shift", "{\"prow\":" + person + ",\"date\":\"1405/09/25\",\"new_shid\":" + shift + ",\"old_shid\":0}"));
                Assert.Matches("^{\"d\":\\[null,null,\"t\",.*,\"" + shift + "\",\"night\"", LoginTests.post(c, "ZalleRex/request_food_reserve.aspx/get_shift_date", "{\"prow\":" + person + ",\"date\":\"1405/09/25\"}"));
                Assert.Contains("\"f\",null,null,\"no_shift\"", LoginTests.post(c, "ZalleRex/request_food_reserve.aspx/get_shift_date", "{\"prow\":" + person + ",\"date\":\"1405/09/26\"}"));
            }
        }
        [Fact]
        public void a_cards_lunch_amount_and_lock_are_read_back_and_the_rows_each_save_adds_are_no_meals()
        {
            string save = "{\"data\":\"[{\\\"str1\\\":\\\"meal-meal_lunch-2\\\",\\\"str2\\\":\\\"{0}\\\"},{\\\"str1\\\":\\\"lock-1-2\\\",\\\"str2\\\":\\\"1\\\"}]\"}";
            using (var c = signed_in())
            {
                Assert.Equal("{\"d\":\"اطلاعات با موفقیت در سرور ذخیره شد\"}", LoginTests.post(c, "page_jetton_options.aspx/save", save.Replace("{0}", "7000")));
                Assert.Equal("{\"d\":\"اطلاعات با موفقیت در سرور ذخیره شد\"}", LoginTests.post(c, "page_jetton_options.aspx/save", save.Replace("{0}", "7000")));
                string load = LoginTests.post(c, "page_jetton_options.aspx/load", "{}");
                Assert.Contains("id=\\u0027meal-meal_lunch-2\\u0027 value=\\u00277000\\u0027", load);
                Assert.Contains("id=\\u0027lock-1-2\\u0027 checked", load);
                Assert.Contains("(x) معتبر نیست", LoginTests.post(c, "page_jetton_options.aspx/save", save.Replace("{0}", "x")));
                // the reservation report has a column a meal
                Assert.StartsWith("{\"d\":[", LoginTests.post(c, "page_report_reserve.aspx/search", "{\"prow\":\"1\",\"by_mihman\":0,\"range\":\"1399/01/01-1399/01/02\",\"manual_reserve_only\":1}"));
            }
        }
        [Fact]
        public void a_persons_credit_and_what_his_reservations_of_the_month_took_are_shown_once_the_option_is_set()
        {
            var d = db();
            int person = 100000 + new Random().Next(800000);
            d.DoCommand("insert into ztanzimat (zrow, zcredit) values (@p, 5000)", "@p", person);
            d.DoCommand("insert into zmeal (zperson, zdate, zdescription, zprice) values (@p, @d, N'2', -1500)", "@p", person, "@d", fnc.date_shamsi());
            string option = "{\"data\":\"[{\\\"str1\\\":\\\"reserve_credit_control\\\",\\\"str2\\\":\\\"{0}\\\"}]\"}";
            using (var c = signed_in())
            {
                LoginTests.post(c, "page_options.aspx/save", option.Replace("{0}", "1"));
                try { Assert.StartsWith("{\"d\":[\"5,000\",\"1,500\",", LoginTests.post(c, "ZalleRex/page_food_reserve_single.aspx/get_credit", "{\"prow\":" + person + "}")); }
                finally { LoginTests.post(c, "page_options.aspx/save", option.Replace("{0}", "0")); }
            }
        }

        // A signed-in user reserves for himself (his pages' number, users.prow) and the group reservation reserves for the same
        // person: the day's report of who reserved has him once, named, with both reservations.
        [Fact]
        public void a_users_own_reservation_and_the_groups_for_him_are_one_person()
        {
            var d = db();
            string m = mark(), date = fnc.add_days(fnc.date_shamsi(), 2);
            LoginTests.ensure_started();
            string p = pages_person(d, "s" + m, "Sara", m);
            d.DoCommand("insert into users (user_id, user_name, password, name, prow, user_acts) values (@i, @u, 'pw1', @u, @p, ';1;')", "@i", 100000 + new Random().Next(800000), "@u", "s" + m, "@p", int.Parse(p));
            string meal = d.ExecuteScalar("insert into food_meal (location, sdate, meal, menu, for_person, price) values (1, N'" + date + "', 2, " + d.ExecuteScalar("insert into food_meal_menu (name) values (N'rice')", "code") + ", 9, 0)", "code");
            using (var u = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(u, "main.aspx/login_check", "{\"str\":\"s" + m + ";pw1\"}");
                Assert.StartsWith("{\"d\":[\"\",", LoginTests.post(u, "ZalleRex/page_food_reserve_single.aspx/save_reserve", "{\"prow\":0,\"code\":" + meal + ",\"index\":1,\"food_name\":\"\"}"));
            }
            using (var c = signed_in())
            {
                Assert.Contains("ثبت گردید", LoginTests.post(c, "ZalleRex/page_food_reserve_group.aspx/save", "{\"code\":\"0\",\"food_location_id\":\"1\",\"date\":\"" + date +
                    "\",\"meal_id\":\"2\",\"detail\":\"\",\"data\":\"[{\\\"str1\\\":\\\"c" + p + "\\\",\\\"str3\\\":\\\"" + meal + "\\\",\\\"str4\\\":\\\"2\\\"}]\"}"));
                string who = LoginTests.post(c, "page_report_reserve.aspx/load_personel", "{\"prow\":\"" + p + "\",\"by_mihman\":0,\"date\":\"" + date + "\",\"manual_reserve_only\":1}");
                Assert.Single(Regex.Matches(who, "p_id"));
                Assert.Contains("\\\"personal_code\\\":\\\"s" + m + "\\\",\\\"name\\\":\\\"Sara " + m + "\\\"", who);
                Assert.Contains("\\\"reserve_tag\\\":\\\"3\\\"", who);
            }
        }

        // A user with a person (his national code in people) saves room-guest requests on page-mihman-new: each new mobile's
        // request is stored under a code of its own with its body, a second of a mobile is refused, and an edit's body names him.
        [Fact]
        public void new_room_guest_requests_are_stored_each_under_its_code_and_an_edit_names_the_signed_in_person()
        {
            var d = db();
            string m = mark(), mobile = "09" + (100000000 + new Random().Next(800000000)), mobile2 = mobile.Substring(0, 10) + (mobile[10] == '9' ? '0' : '9');
            LoginTests.ensure_started();
            string p = pages_person(d, "g" + m, "Reza", m);
            d.DoCommand("update people set national_code = @n where [row] = @p", "@n", "n" + m, "@p", int.Parse(p));
            d.DoCommand("insert into users (user_id, user_name, password, name, prow, user_acts) values (@i, @u, 'pw1', @u, @p, ';1;')", "@i", 100000 + new Random().Next(800000), "@u", "g" + m, "@p", int.Parse(p));
            string save = "{\"code\":{0},\"data\":\"[{\\\"str1\\\":\\\"mobile\\\",\\\"str2\\\":\\\"{1}\\\"},{\\\"str1\\\":\\\"about\\\",\\\"str2\\\":\\\"{2}\\\"}]\",\"data_food_meal\":\"\"}";
            using (var u = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(u, "main.aspx/login_check", "{\"str\":\"g" + m + ";pw1\"}");
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(u, "ZalleRex/page-mihman-new.aspx/save", save.Replace("{0}", "0").Replace("{1}", mobile).Replace("{2}", "new")));
                LoginTests.post(u, "ZalleRex/page-mihman-new.aspx/save", save.Replace("{0}", "0").Replace("{1}", mobile2).Replace("{2}", "new"));
                var first = d.Select("select code, body from other_rooyakardha where type_gozaresh = 'mihman-otagh' and [#onvan#] = @m", "@m", mobile);
                var second = d.Select("select code, body from other_rooyakardha where type_gozaresh = 'mihman-otagh' and [#onvan#] = @m", "@m", mobile2);
                Assert.NotEqual(first.Rows[0]["code"], second.Rows[0]["code"]);
                Assert.Contains("<TD>" + mobile + "</TD>", first.Rows[0]["body"].ToString());
                Assert.Contains("<TD>" + mobile2 + "</TD>", second.Rows[0]["body"].ToString());
                Assert.Equal("{\"d\":\"⚠ درخواست مهمان اتاقی با موبایل یاد شده قبلا ثبت شده است\"}", LoginTests.post(u, "ZalleRex/page-mihman-new.aspx/save", save.Replace("{0}", "0").Replace("{1}", mobile).Replace("{2}", "again")));
                // the edit of the first: its body is the edit's, naming the user's person
                LoginTests.post(u, "ZalleRex/page-mihman-new.aspx/save", save.Replace("{0}", first.Rows[0]["code"].ToString()).Replace("{1}", mobile).Replace("{2}", "edited"));
                string body = d.Select("select body from other_rooyakardha where code = @c", "@c", first.Rows[0]["code"]).Rows[0][0].ToString();
                Assert.Contains("<TD>edited</TD>", body);
                Assert.Contains("Name1:   Reza   nname:   " + m, body);
            }
        }
    }
}
