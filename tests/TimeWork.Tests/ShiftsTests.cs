using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace TimeWork.Tests
{
    // The shifts area's pages through the running program, on the tables of db/51_shifts.sql.
    public class ShiftsTests
    {
        static MSSQL db()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            return new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
        }

        static HttpClient login()
        {
            LoginTests.ensure_started();
            var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
            return c;
        }

        static string rows(params string[] pairs)
        {
            string s = "";
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                s += (s == "" ? "" : ",") + "{\\\"str1\\\":\\\"" + pairs[i] + "\\\",\\\"str2\\\":\\\"" + pairs[i + 1] + "\\\"}";
            return "\"[" + s + "]\"";
        }

        [Fact]
        public void a_shift_saved_with_its_times_is_loaded_back_and_a_bad_day_part_is_named()
        {
            int code = 100000 + new Random().Next(800000);
            using (var c = login())
            {
                string save = "{\"code\":" + code + ",\"wgid\":7,\"data\":" + rows("in1a", "08:00", "out1a", "16:00") +
                    ",\"data1\":" + rows("in1b", "normal") + ",\"data2\":" + rows("out1b", "normal") + "}";
                Assert.Equal("{\"d\":[\"success\",\"\",\"\",\"\"]}", LoginTests.post(c, "page_shift.aspx/save", save));
                Assert.Equal("{\"d\":[\"08:00\",\"16:00\",\"normal\",\"normal\"]}", LoginTests.post(c, "page_shift.aspx/load_shift", "{\"code\":" + code + "}"));
                Assert.Equal("08:00", db().Select("select in1a from shift_data where shift = @c", "@c", code).Rows[0][0]);

                // a new shift (code -1) of a work group that has no shift number yet
                Assert.Equal("{\"d\":[\"success\",\"\",\"\",\"\"]}", LoginTests.post(c, "page_shift.aspx/save", save.Replace("\"code\":" + code + ",\"wgid\":7", "\"code\":-1,\"wgid\":" + code)));
                Assert.Equal("0", db().Select("select numbers from shift_code where worktype = @w", "@w", code).Rows[0][0].ToString());

                // a time whose day part (before '&') is not a day before is refused, named by its key
                string bad = "{\"code\":" + code + ",\"wgid\":7,\"data\":" + rows("in1a", "1&08:00") +
                    ",\"data1\":" + rows("in1b", "normal") + ",\"data2\":" + rows("out1b", "normal") + "}";
                Assert.Equal("{\"d\":[\"hour\",\"in1a\\u003cbr/\\u003e\",\"\",\"\"]}", LoginTests.post(c, "page_shift.aspx/save", bad));
            }
        }

        [Fact]
        public void a_combination_of_two_shifts_is_saved_once_and_a_shift_named_twice_refused()
        {
            string mark = "c" + new Random().Next(1000000);
            string two = "{\"edit_row\":\"\",\"shift_id\":\"" + mark + "\",\"shift_id1\":\"2\",\"shift_id2\":\"\",\"shift_id3\":\"\"}";
            using (var c = login())
            {
                Assert.Equal("{\"d\":\"ثبت شد\"}", LoginTests.post(c, "page_shift_combine.aspx/save", two));
                Assert.Equal("{\"d\":\"قبلا ثبت شده است\"}", LoginTests.post(c, "page_shift_combine.aspx/save", two));
                Assert.Equal("{\"d\":\"شیفت تکراری مجاز نمی باشد\"}", LoginTests.post(c, "page_shift_combine.aspx/save",
                    "{\"edit_row\":\"\",\"shift_id\":\"" + mark + "\",\"shift_id1\":\"2\",\"shift_id2\":\"2\",\"shift_id3\":\"\"}"));
            }
        }

        [Fact]
        public void a_work_groups_shift_is_refused_without_a_name_or_with_its_leave_before_its_enter()
        {
            using (var c = login())
            {
                Assert.Contains("نام وارد نشده است", LoginTests.post(c, "page_workgroup_shift.aspx/save",
                    "{\"code\":\"0\",\"str\":\"نام:机name机 |\"}"));
                Assert.Contains("زمان ورود از زمان خروج بیشتر است", LoginTests.post(c, "page_workgroup_shift.aspx/save",
                    "{\"code\":\"0\",\"str\":\"نام:机name机عصر|ورود:机enter_minute机17:00|خروج:机leave_minute机16:00|\"}"));
                Assert.Contains("تاخیر نامعتبر است", LoginTests.post(c, "page_workgroup_shift.aspx/save",
                    "{\"code\":\"0\",\"str\":\"نام:机name机عصر|تاخیر:机delay_enter机ده|\"}"));
            }
        }

        [Fact]
        public void resetting_a_group_clears_only_that_persons_days_in_the_range()
        {
            // the picker gives the pages' number prow; the review keys the person's days by his engine row
            int prow = 100000 + new Random().Next(800000), row = prow;
            var d = db();
            d.DoCommand("insert into people ([row], pid, pcode, name) values (@r, @p, @p, @p)", "@r", row, "@p", prow.ToString());
            using (var c = login())
            {
                // the days' shifts as the daily review sets them
                foreach (string day in new[] { "14020101", "14020120", "14020201" })
                    LoginTests.post(c, "ZalleRex/page_attendance.aspx/change_shift", "{\"prow\":" + row + ",\"date\":\"" + day + "\",\"new_shid\":1,\"old_shid\":0}");
                LoginTests.post(c, "ZalleRex/page_attendance.aspx/change_shift", "{\"prow\":" + (prow + 1) + ",\"date\":\"14020105\",\"new_shid\":1,\"old_shid\":0}");
                Assert.Equal("{\"d\":\"ok\"}", LoginTests.post(c, "page_reset_shift_group.aspx/save",
                    "{\"prow\":\"" + prow + "\",\"data\":\"nodec1_1402/01/01,nodec2_1402/01/31\"}"));
                Assert.Equal("1", d.Select("select count(*) from person_shift where prow = @p", "@p", row).Rows[0][0].ToString());
                Assert.Equal("1", d.Select("select count(*) from person_shift where prow = @p", "@p", prow + 1).Rows[0][0].ToString());

                Assert.Equal("{\"d\":\"تاریخ شروع بعد از تاریخ پایان است\"}", LoginTests.post(c, "page_reset_shift_group.aspx/save",
                    "{\"prow\":\"" + prow + "\",\"data\":\"nodec1_1402/02/01,nodec2_1402/01/31\"}"));
                Assert.Equal("{\"d\":\"task_prow_null_error\"}", LoginTests.post(c, "page_reset_shift_group.aspx/save",
                    "{\"prow\":\"\",\"data\":\"nodec1_1402/01/01,nodec2_1402/01/31\"}"));
            }
        }

        [Fact]
        public void days_uploaded_to_the_calendar_are_shown_in_their_year()
        {
            int year = 1300 + new Random().Next(100);
            string file = "7@" + year + "@5@x@" + year + "/01/05@3@" + year + "/01/06@4@" + new string('-', 13);
            using (var c = login())
            {
                Assert.Equal("{\"d\":\"7\"}", LoginTests.post(c, "page_calendar.aspx/upload",
                    "{\"val\":\"data:application/octet-stream;base64," + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(file)) + "\"}"));
                string cal = LoginTests.post(c, "page_calendar.aspx/get_clendar", "{\"year\":" + year + "}");
                Assert.Contains("tag=\\u0027" + year + "/01/05\\u0027 cl=\\u0027ok \\u0027", cal);
                Assert.Contains("zcolor=\\u00274\\u0027", cal);
                // the export page's calendar shows them as holidays
                Assert.Contains("title=\\\"" + year + "/01/05\\\" class=\\\" bgi\\\"", LoginTests.post(c, "page_export_data.aspx/get_clendar", "{\"year\":" + year + "}"));

                Assert.Equal("{\"d\":\"تاریخ شروع بعد از تاریخ پایان است\"}", LoginTests.post(c, "page_calendar.aspx/save",
                    "{\"year\":" + year + ",\"free_day\":\"\",\"sdate1\":\"" + year + "/02/01\",\"edate1\":\"" + year + "/01/01\",\"sdate2\":\"\",\"edate2\":\"\"}"));
            }
        }

        [Fact]
        public void a_rule_saved_is_listed_until_deleted_and_events_saved_are_listed_in_order_and_moved()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            string ev = "{\"code\":0,\"name\":\"{0}\",\"sdate\":\"1402/01/01\",\"edate\":\"1402/12/29\",\"detail\":\"d\",\"rull_id\":3,\"rull_item\":\"\"," +
                "\"active\":\"true\",\"assign\":\"false,a,true\",\"unassign\":\"x,b,false\"}";
            var d = db();
            using (var c = login())
            {
                foreach (string n in new[] { "r", "u" })
                    LoginTests.post(c, "page_rull_new.aspx/save", "{\"code\":0,\"rull_step_id\":11,\"name\":\"" + n + mark + "\",\"detail\":\"d\",\"formul_xml\":\"1\",\"active\":\"true\"}");
                string rule = d.Select("select id from T64530_Proced where name = @n", "@n", "r" + mark).Rows[0][0].ToString();
                string used = d.Select("select id from T64530_Proced where name = @n", "@n", "u" + mark).Rows[0][0].ToString();
                d.DoCommand("insert into SERVER_REG_RULL_LINE (id_rull, name) values (@r, N'line')", "@r", used);
                Assert.Contains("r" + mark, LoginTests.post(c, "page_rulls.aspx/load", "{}"));
                Assert.Equal("{\"d\":\"0\"}", LoginTests.post(c, "page_rulls.aspx/delete", "{\"code\":" + rule + "}"));
                Assert.DoesNotContain("r" + mark, LoginTests.post(c, "page_rulls.aspx/load", "{}"));
                Assert.Contains("ابتدا ایتم های داخل قانون را پاک کنید", LoginTests.post(c, "page_rulls.aspx/delete", "{\"code\":" + used + "}"));

                LoginTests.post(c, "page_rull_events_new.aspx/save", ev.Replace("{0}", "a" + mark));
                LoginTests.post(c, "page_rull_events_new.aspx/save", ev.Replace("{0}", "b" + mark));
                string e1 = d.Select("select ID_WorkRule from tbl_WorkRule where Name_WorkRule = @n", "@n", "a" + mark).Rows[0][0].ToString();
                string before = LoginTests.post(c, "page_rll_events.aspx/load_step", "{\"step_id\":0}");
                Assert.True(before.IndexOf("a" + mark) >= 0 && before.IndexOf("a" + mark) < before.IndexOf("b" + mark), before);
                LoginTests.post(c, "page_rll_events.aspx/row_down", "{\"code\":" + e1 + "}");
                string after = LoginTests.post(c, "page_rll_events.aspx/load_step", "{\"step_id\":0}");
                Assert.True(after.IndexOf("b" + mark) < after.IndexOf("a" + mark), after);
                Assert.DoesNotContain("a" + mark, LoginTests.post(c, "page_rll_events.aspx/load_step", "{\"step_id\":" + e1 + "}"));
                LoginTests.post(c, "page_rll_events.aspx/delete", "{\"code\":" + e1 + "}");
                Assert.DoesNotContain("a" + mark, LoginTests.post(c, "page_rll_events.aspx/load_step", "{\"step_id\":0}"));
                string present = LoginTests.post(c, "page_rull_events_new.aspx/rull_step_change", "{\"code\":4}");
                Assert.True(present.Contains("b" + mark) && !present.Contains("a" + mark) && present.Contains("بدون شماره"), present);
            }
        }

        [Fact]
        public void a_rule_event_is_saved_with_its_items_and_refused_for_a_bad_name_date_or_item()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            int item = 100000 + new Random().Next(800000);
            var d = db();
            d.DoCommand("insert into tbl_personal (personal_code, Person_Name, Person_Card) values (@a, N'delay', '2'), (@b, N'start', '3')", "@a", item, "@b", item + 1);
            string save = "{\"code\":0,\"name\":\"{0}\",\"sdate\":\"{1}\",\"edate\":\"1402/12/29\",\"detail\":\"d\",\"rull_id\":3,\"rull_item\":\"{2}\"," +
                "\"active\":\"true\",\"assign\":\"false,a,true\",\"unassign\":\"x,b,false\"}";
            using (var c = login())
            {
                Assert.Equal("{\"d\":\"ثبت شد.\"}", LoginTests.post(c, "page_rull_events_new.aspx/save",
                    save.Replace("{0}", "e" + mark).Replace("{1}", "1402/01/01").Replace("{2}", "it" + item + "#2#00:10,it" + (item + 1) + "#3#1402/02/01")));
                string code = d.Select("select ID_WorkRule from tbl_WorkRule where Name_WorkRule = @n", "@n", "e" + mark).Rows[0][0].ToString();
                string loaded = LoginTests.post(c, "page_rull_events_new.aspx/load", "{\"code\":" + code + "}");
                Assert.Contains(item + "#00:10," + (item + 1) + "#14020201", loaded);
                Assert.Contains("\\\"name\\\":\\\"start\\\",\\\"card\\\":\\\"3\\\",\\\"value\\\":\\\"14020201\\\"", loaded);

                Assert.Equal("{\"d\":\"برای رول یک نام وارد کنید\"}", LoginTests.post(c, "page_rull_events_new.aspx/save",
                    save.Replace("{0}", " ").Replace("{1}", "1402/01/01").Replace("{2}", "")));
                Assert.Equal("{\"d\":\"تاریخ شروع معتبر نیست\"}", LoginTests.post(c, "page_rull_events_new.aspx/save",
                    save.Replace("{0}", "n").Replace("{1}", "1402/13/01").Replace("{2}", "")));
                Assert.Equal("{\"d\":\"مدت تردد نامعتبر است\"}", LoginTests.post(c, "page_rull_events_new.aspx/save",
                    save.Replace("{0}", "n").Replace("{1}", "1402/01/01").Replace("{2}", "it" + item + "#2#ten")));
            }
        }

        [Fact]
        public void a_rule_formula_is_saved_and_an_empty_one_refused()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = login())
            {
                Assert.Equal("{\"d\":\"با موفقیت ذخیره شد\"}", LoginTests.post(c, "page_rull_new.aspx/save",
                    "{\"code\":0,\"rull_step_id\":11,\"name\":\"f" + mark + "\",\"detail\":\"d\",\"formul_xml\":\"1 + 5\",\"active\":\"true\"}"));
                string code = db().Select("select id from T64530_Proced where name = @n", "@n", "f" + mark).Rows[0][0].ToString();
                Assert.Contains("\\\"formula\\\":\\\"1 + 5\\\"", LoginTests.post(c, "page_rull_new.aspx/load", "{\"code\":" + code + "}"));
                Assert.Equal("{\"d\":\"فرمول معتبر نیست\"}", LoginTests.post(c, "page_rull_new.aspx/save",
                    "{\"code\":0,\"rull_step_id\":11,\"name\":\"g" + mark + "\",\"detail\":\"d\",\"formul_xml\":\"\",\"active\":\"true\"}"));
            }
        }
        [Fact]
        public void a_rule_formula_with_a_persian_word_is_loaded()
        {
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            db().DoCommand("INSERT INTO T64530_Proced (name, rull_step_no, formula, flag_active) VALUES (@n, 11, @f, 1)", "@n", "w" + mark, "@f", "1 + 5 \u0645\u06cc\u200c\u0634\u0648\u062f");
            string code = db().Select("select id from T64530_Proced where name = @n", "@n", "w" + mark).Rows[0][0].ToString();
            using (var c = login())
                Assert.Contains("\\\"formula\\\":\\\"1 + 5 \u0645\u06cc", LoginTests.post(c, "page_rull_new.aspx/load", "{\"code\":" + code + "}"));
        }
        [Fact]
        public void an_exception_condition_is_saved_once_per_person_and_loaded_back()
        {
            string prow = (100000 + new Random().Next(800000)).ToString();
            string data = "cmbKind-1|cmb_valid_0-3|txt_chk_0-5|txt_or1-a|cmb_last_valid-2|txt_last_chk-7|4-1";
            using (var c = login())
            {
                Assert.Contains("اضافه کردن رکورد با " + prow, LoginTests.post(c, "condition.aspx/save", "{\"row\":-1,\"prow\":\"" + prow + "\",\"data\":\"" + data + "\"}"));
                Assert.Contains("قبلا در همین پایگاه و واحد تعریف شده است", LoginTests.post(c, "condition.aspx/save", "{\"row\":-1,\"prow\":\"" + prow + "\",\"data\":\"" + data + "\"}"));
                // a field chosen without the value it is checked against
                Assert.Equal("{\"d\":[\"err\",\"اطلاعات وارد شده نادرست است\"]}", LoginTests.post(c, "condition.aspx/save",
                    "{\"row\":-1,\"prow\":\"" + prow + "\",\"data\":\"cmbKind-1|cmb_valid_0-3|txt_chk_0-|txt_last_chk-7\"}"));

                string row = db().Select("select [row] from tb_exp_condition where prow = @p", "@p", prow).Rows[0][0].ToString();
                string loaded = LoginTests.post(c, "condition.aspx/load", "{\"row\":\"" + row + "\"}");
                Assert.Contains("txtSetValue(\\u00270,txt_last_chk\\u0027,\\u00277\\u0027)", loaded);
                Assert.Contains("$(\\u0027#chk_a_4\\u0027).prop(\\u0027checked\\u0027,true)", loaded);
            }
        }
        [Fact]
        public void a_workflow_formula_of_whole_blocks_passes_the_check_and_plain_text_does_not()
        {
            using (var c = login())
            {
                Assert.Equal("{\"d\":[\"\",\"1\",\"==(|lv|)(1):=(2)\"]}", LoginTests.post(c, "page_workflow_rull.aspx/check", "{\"formul_xml\":\"==(|lv|)(1):=(2)\"}"));
                Assert.Contains("فرمول نادرست است", LoginTests.post(c, "page_workflow_rull.aspx/check", "{\"formul_xml\":\"abc\"}"));
            }
        }
        [Fact]
        public void a_months_limits_saved_are_shown_open_for_that_month()
        {
            using (var c = login())
            {
                string today = LoginTests.post(c, "page_calendar.aspx/get_date", "{}");
                string year = int.Parse(today.Substring(6, 4)).ToString(), month = int.Parse(today.Substring(11, 2)).ToString();
                Assert.Equal("{\"d\":\"1\"}", LoginTests.post(c, "page_month_limit.aspx/save", "{\"data\":\"" + year + "," + month + ",1,0,1,0\"}"));
                var rows = Newtonsoft.Json.Linq.JObject.Parse((string)Newtonsoft.Json.Linq.JObject.Parse(LoginTests.post(c, "page_month_limit.aspx/loading", "{}"))["d"])["tblMonthLimit"];
                foreach (var r in rows)
                    if ((string)r["year_no"] == year && (string)r["month_no"] == month)
                    {
                        Assert.Equal("", (string)r["date1"]);
                        Assert.Equal("disabled", (string)r["date2"]);
                        Assert.Equal("0100", (string)r["color1"]);
                        return;
                    }
                Assert.True(false, "this month is not listed");
            }
        }
        [Fact]
        public void the_condition_search_refuses_a_range_that_ends_before_it_starts()
        {
            using (var c = login())
                Assert.Equal("{\"d\":[\"تاریخ شروع بعد از تاریخ پایان است\",null,null]}", LoginTests.post(c, "page_exp_condition_list.aspx/search",
                    "{\"data\":\"personal_id:12|from_tarikh:1402/02/01|to_tarikh:1402/01/29\"}"));
        }

        [Fact]
        public void a_shift_in_use_is_kept_and_an_unused_one_deleted()
        {
            using (var c = login())
            {
                string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
                string saved = LoginTests.post(c, "page_workgroup_shift.aspx/save", "{\"code\":\"0\",\"str\":\"نام:机name机s" + mark + "|ورود:机enter_minute机08:00|خروج:机leave_minute机16:00|\"}");
                string code = System.Text.RegularExpressions.Regex.Match(saved, "true(\\d+)").Groups[1].Value;
                Assert.NotEqual("", code);
                string second = LoginTests.post(c, "page_workgroup_shift.aspx/save", "{\"code\":\"0\",\"str\":\"نام:机name机t" + mark + "|ورود:机enter_minute机09:00|خروج:机leave_minute机17:00|\"}");
                Assert.Matches("^\\{\"d\":\"true\\d+\"\\}$", second);   // a second new shift gets a number of its own
                Assert.NotEqual("{\"d\":\"true" + code + "\"}", second);
                db().DoCommand("INSERT INTO Employee_Date (code, date, type) VALUES ('1', '1402/01/01', @c)", "@c", code);
                Assert.Equal("{\"d\":\"استفاده شده است\"}", LoginTests.post(c, "page_workgroup_shift.aspx/delete_shift", "{\"code\":\"" + code + "\"}"));
                db().DoCommand("DELETE FROM Employee_Date WHERE type = @c", "@c", code);
                Assert.Equal("{\"d\":\"\"}", LoginTests.post(c, "page_workgroup_shift.aspx/delete_shift", "{\"code\":\"" + code + "\"}"));
                Assert.Equal("0", db().ExecuteScalar("SELECT count(*) FROM Shift WHERE code = " + code));
            }
        }

        [Fact]
        public void a_persons_condition_is_found_in_its_range_and_deleted_once()
        {
            string pid = (100000 + new Random().Next(800000)).ToString();
            string code = MSSQL.insert(db(), "INSERT INTO condition (personal_id, shomare_personali, nam, begin_tarikh, end_tarikh, from_tarikh, to_tarikh, noe, az_saat, ta_saat) " +
                "VALUES (@0, @0, N'n', '1402/01/01', '1402/06/31', '1402/01/01', '1402/06/31', 3, '08:00', '10:30')", "code", false, pid);
            using (var c = login())
            {
                string found = LoginTests.post(c, "page_exp_condition_list.aspx/search", "{\"data\":\"personal_id:" + pid + "|from_tarikh:1402/02/01|to_tarikh:1402/02/31\"}");
                Assert.Contains("\\\"shorh_noe\\\":\\\"08:00 تا 10:30\\\",\\\"modat\\\":\\\"02:30\\\"", found);
                Assert.DoesNotContain("\\\"personal_id\\\"", LoginTests.post(c, "page_exp_condition_list.aspx/search", "{\"data\":\"personal_id:" + pid + "|from_tarikh:1402/07/01|to_tarikh:1402/07/30\"}"));
                Assert.Equal("{\"d\":\"با موفقیت انجام شد\"}", LoginTests.post(c, "page_exp_condition_list.aspx/delete", "{\"code\":\"" + code + "\"}"));
                Assert.Equal("{\"d\":\"رکوردی یافت نشد\"}", LoginTests.post(c, "page_exp_condition_list.aspx/delete", "{\"code\":\"" + code + "\"}"));
            }
        }

        [Fact]
        public void a_persons_shift_of_a_day_shows_on_the_timeline_of_its_work_group_beside_its_rotation()
        {
            int mark = 100000 + new Random().Next(800000);
            string wg = MSSQL.insert(db(), "INSERT INTO tbl_workgroup (wg_name) VALUES (@0)", "id", false, "wg" + mark);
            string shift = MSSQL.insert(db(), "INSERT INTO tbl_shift (shift_name, wg_id) VALUES (@0, @1)", "id", false, "s" + mark, int.Parse(wg));
            db().DoCommand("INSERT INTO tbl_shift_rotatory (rotatory_id, shift_id, shift_name) VALUES (@r, @s, @n)", "@r", mark, "@s", int.Parse(shift), "@n", "r" + mark);
            MSSQL.insert(db(), "INSERT INTO tbl_shift (shift_name, wg_id) VALUES (@0, @1)", "id", false, "<b>t" + mark + "</b>", int.Parse(wg));
            using (var c = login())
            {
                Assert.Equal("{\"d\":\"done\"}", LoginTests.post(c, "ZalleRex/page_attendance.aspx/change_shift",
                    "{\"prow\":" + mark + ",\"date\":\"14050110\",\"new_shid\":" + shift + ",\"old_shid\":0}"));
                string loaded = LoginTests.post(c, "ZalleRex/person_shift.aspx/load", "{\"workgroup_id\":" + wg + ",\"rotatory_id\":" + mark + "}");
                Assert.Contains("r" + mark + " [" + shift + "-0", loaded);   // the rotation's shift under the work group's shift
                Assert.Contains("&lt;b&gt;t" + mark, loaded);   // a shift's name with markup is shown as text
                // person_shift.shift_id also holds other shifts' numbers (the engine's, page_workgroup_shift's): the span is one of the list
                Assert.Contains("{\\\"title\\\":\\\"s" + mark + "\\\",\\\"start_date\\\":\\\"1405/01/10\\\",\\\"end_date\\\":\\\"1405/01/10\\\"}", loaded);
                // another work group's timeline holds none of it
                Assert.EndsWith(",\"[]\"]}", LoginTests.post(c, "ZalleRex/person_shift.aspx/load", "{\"workgroup_id\":" + (int.Parse(wg) + 1000000) + ",\"rotatory_id\":0}"));
            }
        }
    }
}
