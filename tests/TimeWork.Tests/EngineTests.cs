using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using TimeWork;
using Xunit;

// The tests share the program's static state (Program.path, options, the configuration Mono loads on first
// use, the stand-in's tables), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeWork.Tests
{
    // The attendance engine (report_.run) against the SQL Server stand-in that tools/test.sh starts:
    // one person, shift 08:00-16:00 with a 15-minute late allowance, clock records of a few days.
    public class EngineTests
    {
        static MSSQL db;

        // One connection file for every test class that reaches the engine's tables.
        internal static MSSQL connect()
        {
            lock (typeof(EngineTests))
            {
                if (db != null) return db;
                string dir = Path.Combine(Path.GetTempPath(), "tw_engine_" + Environment.UserName);
                Directory.CreateDirectory(Path.Combine(dir, "Connection"));
                string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433";
                File.WriteAllText(Path.Combine(dir, "Connection", "1.txt"), "127.0.0.1," + port + ";timework;timework;timework\n");
                Program.path = dir;
                options.option_per_id_all = "select * from people where [row] = ";
                options.option_main_order = "pid";
                return db = new MSSQL();
            }
        }

        // tv of a solar date's midnight: minutes since 2000-01-01.
        static int tv(string date) => (int)(fnc.to_miladi(date) - new DateTime(2000, 1, 1)).TotalDays * 1440;

        static string person(string pid, params string[] punches)
        {
            MSSQL m = connect();
            m.DoCommand("delete from history where person_id=@p", "@p", pid);
            m.DoCommand("delete from person_shift where prow in (select [row] from people where pid=@p)", "@p", pid);
            m.DoCommand("delete from people where pid=@p", "@p", pid);
            m.DoCommand("delete from shift where id=7");
            m.DoCommand("delete from tbl_shift where id=7");
            m.DoCommand("delete from users_zoon where ztag like '1403/07/%'");
            m.DoCommand("insert into shift (id, name, daily_start, daily_time, max_delay_arrival) values (7, N'day', 480, 480, 15)");
            m.DoCommand("insert into people (pid, pcode, fname, lname, sex, org_start_date) values (@p, @p, N'Sara', N'Karimi', 1, '1400/01/01')", "@p", pid);
            string row = m.Select("select [row] from people where pid=@p", "@p", pid).Rows[0][0].ToString();
            m.DoCommand("insert into person_shift (prow, shift_id, sdate) values (@r, 7, '1403/01/01')", "@r", int.Parse(row));
            foreach (string p in punches) // "1403/07/01 08:00"
            {
                string[] dt = p.Split(' ');
                m.DoCommand("insert into history (person_id, action, date, time) values (@p, '', @d, @t)",
                    "@p", pid, "@d", dt[0], "@t", tv(dt[0]) + fnc.time_to_minute(dt[1]));
            }
            return row;
        }

        // The pages' person (tbl_person) of people row row, the same number, without permissions (so reruns don't add up): its prow.
        static int pages_person(string row, string pid)
        {
            MSSQL m = connect();
            int prow = int.Parse(row);
            m.DoCommand("delete from permission where worker_id in (select prow from tbl_person where person_id=@pid)", "@pid", pid);
            return prow;
        }

        // Hourly leaves (request kind 2) of the pages' person prow on one day, each "from to".
        static void hourly_leaves(int prow, string date, params string[] spans)
        {
            foreach (string t in spans)
                connect().DoCommand("insert into permission (worker_id, sdate, edate, val1, val2, request_kind) values (@p, @d, @e, @a, @b, 2)",
                    "@p", prow, "@d", date, "@e", date, "@a", t.Split(' ')[0], "@b", t.Split(' ')[1]);
        }

        // Shift 7's work group (tbl_shift.wg_id) with the rules given ("column = value, ...": workgroup_rule).
        static void work_group(string rules)
        {
            MSSQL m = connect();
            foreach (string t in new[] { "tbl_shift where id = 7", "workgroup_rule where id = 7007", "tbl_workgroup where id = 7007" })
                m.DoCommand("delete from " + t);
            m.DoCommand("insert into tbl_workgroup (id, wg_name) values (7007, N'engine')");
            m.DoCommand("insert into workgroup_rule (id) values (7007)");
            m.DoCommand("update workgroup_rule set " + rules + " where id = 7007");
            m.DoCommand("insert into tbl_shift (id, shift_name, wg_id) values (7, N'day', 7007)");
        }

        // The month report (page_report_attendance_month) of prow over range, through the running program; and a field of it.
        static string month(string prow, string range)
        {
            LoginTests.ensure_started();
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                return LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", "{\"range\":\"" + range + "\",\"prow\":\"" + prow + "\"}");
            }
        }

        static string field(string json, string name) => Regex.Match(json, "\\\\\"" + name + "\\\\\":\\\\\"([^\\\\]*)\\\\\"").Groups[1].Value;

        static report_ run(string row, string sdate, string edate)
        {
            report_ r = new report_();
            r.init();
            r.run(row, sdate, edate, null, false, false, true);
            return r;
        }

        [Fact]
        public void month_row_sums_presence_and_late_arrival_beyond_the_allowance()
        {
            string row = person("e_t1", "1403/07/01 08:00", "1403/07/01 16:00", "1403/07/02 08:10", "1403/07/02 16:00",
                "1403/07/03 08:30", "1403/07/03 16:00");

            report_ r = run(row, "1403/07/01", "1403/07/03");

            Assert.Single(r.dt_mah.Rows);
            Assert.Equal("23:20", r.dt_mah.Rows[0]["presence_all"]);   // 480 + 470 + 450 minutes
            Assert.Equal("00:15", r.dt_mah.Rows[0]["da"]);             // 10 within the allowance, 30 - 15
            Assert.Equal("00:00", r.dt_mah.Rows[0]["bakhshodegi"]);  // calc_max_delay_arival books the forgiven minutes only for a work group that adds them to the work
            Assert.Equal(3, r.dt_roz.Rows.Count);
            Assert.Equal("08:30 16:00", r.dt_roz.Rows[2]["times"]);
        }

        [Fact]
        public void holidays_and_fridays_without_records_are_free_days_not_absence()
        {
            string row = person("e_t2", "1403/07/01 08:00", "1403/07/01 12:00");
            connect().DoCommand("insert into users_zoon (user_id, ztag, zcolor) values ('7', '1403/07/02', '3')");   // a day of page_calendar

            // 1403/07/01 Sunday (incomplete: 4 hours), 07/02 holiday, 07/03-07/05 no records, 07/06 Friday
            report_ r = run(row, "1403/07/01", "1403/07/06");

            Assert.Equal("2", r.dt_mah.Rows[0]["cnt_free_day"]);
            Assert.Equal("1", r.dt_mah.Rows[0]["cnt_free_rasmi"]);
            Assert.Equal("1", r.dt_mah.Rows[0]["cnt_free_jome"]);
            Assert.Equal("3", r.dt_mah.Rows[0]["cnt_gheybat"]);
            Assert.Equal("24:00", r.dt_mah.Rows[0]["kasr_gheybat"]);
            Assert.Equal("04:00", r.dt_mah.Rows[0]["se"]);            // left at 12:00, shift ends 16:00
        }

        // A free shift's day without records between an entry (07/01 20:00) and an exit (07/03 04:00) is filled with an open at
        // its start and a close at its end (calc_free_shift): both are the day's records, its presence between them.
        [Fact]
        public void a_free_shifts_day_inside_a_stay_is_filled_with_an_open_and_a_close()
        {
            string row = person("e_s1", "1403/07/01 20:00", "1403/07/03 04:00");
            MSSQL m = connect();
            m.DoCommand("update shift set free_shift = 1 where id = 7");
            m.DoCommand("update history set action = 'in' where person_id = 'e_s1' and date = '1403/07/01'");
            m.DoCommand("update history set action = 'out' where person_id = 'e_s1' and date = '1403/07/03'");
            report_ r = run(row, "1403/07/01", "1403/07/03");
            Assert.Equal("08:00 28:00", r.dt_roz.Rows[1]["times"]);
            Assert.Equal("20:00", r.dt_mah.Rows[0]["presence_all"]);
        }

        [Fact]
        public void daily_leave_counts_the_shifts_work_days_as_leave_not_absence_and_a_mission_excuses_lateness()
        {
            string row = person("e_t4", "1403/07/01 10:00", "1403/07/01 16:00");
            MSSQL m = connect();
            int prow = pages_person(row, "e_t4");
            // kind 1 a daily leave over 07/04-07/06 (07/06 a Friday), kind 3 an hourly mission before the late arrival
            m.DoCommand("insert into permission (worker_id, sdate, edate, val1, val2, request_kind) values (@p, '1403/07/04', '1403/07/06', '', '', 1)", "@p", prow);
            m.DoCommand("insert into permission (worker_id, sdate, edate, val1, val2, request_kind) values (@p, '1403/07/01', '1403/07/01', '08:00', '10:00', 3)", "@p", prow);

            report_ r = run(row, "1403/07/01", "1403/07/06");

            Assert.Equal("960", r.dt_mah.Rows[0]["leave"]);
            Assert.Equal("120", r.dt_mah.Rows[0]["mamuriat"]);
            Assert.Equal("00:00", r.dt_mah.Rows[0]["da"]);
            Assert.Equal("2", r.dt_mah.Rows[0]["cnt_gheybat"]);   // 07/02 and 07/03
            Assert.Equal(2, r.dt_sub_rep.Select("outinreport = 1").Length);
            Assert.Equal("-", r.dt_roz.Rows[3]["sign"]);
        }

        [Fact]
        public void a_shift_without_an_id_is_loaded_under_its_code_not_as_the_day_without_a_shift()
        {
            string code = connect().ExecuteScalar("insert into shift (name) output inserted.code values (N'page')", "code");
            report_ r = new report_();
            r.get_shifts();
            Assert.Equal("page", r.shifts[code + "|0"].name);
            Assert.False(r.shifts.ContainsKey("0|0"));
        }

        // Who is present at 10:00 (report_moment.CheckShift) of a group on the engine's tables: one in since 08:20 (five minutes past the allowance),
        // one in and out again, one on a daily leave; per minute (the records up to the moment) and in full (the day's figures).
        [Fact]
        public void the_moment_report_gives_a_group_its_state_per_minute_and_in_full()
        {
            string a = person("e_m1", "1403/07/01 08:20"), b = person("e_m2", "1403/07/01 08:00", "1403/07/01 09:00"), c = person("e_m3");
            MSSQL m = connect();
            int prow = pages_person(c, "e_m3");
            m.DoCommand("insert into permission (worker_id, sdate, edate, val1, val2, request_kind) values (@p, '1403/07/01', '1403/07/01', '', '', 1)", "@p", prow);
            string group = a + "," + b + "," + c;

            System.Data.DataTable now = new report_moment().CheckShift(group, "1403/07/01", "10:00", "", false);
            Assert.Single(now.Select("cl_prow = '" + a + "' and cl_status = 'حضور' and cl_in1 = '08:20'"));
            Assert.Single(now.Select("cl_prow = '" + b + "' and cl_status = 'خروج' and cl_out1 = '09:00'"));
            Assert.Single(now.Select("cl_prow = '" + c + "' and cl_status = 'morkhasi_roozane'"));

            System.Data.DataTable day = new report_moment().CheckShift(group, "1403/07/01", "10:00", "", true);
            Assert.Single(day.Select("cl_prow = '" + a + "' and cl_status = 'takhir' and cl_duty = 'تاخیر: 00:05'"));
            Assert.Single(day.Select("cl_prow = '" + a + "' and cl_status = 'حضور'"));
            Assert.Single(day.Select("cl_prow = '" + b + "' and cl_status = 'خروج' and cl_out1 = '09:00'"));
            Assert.Single(day.Select("cl_prow = '" + c + "' and cl_status = 'morkhasi_roozane'"));
        }

        // A member of the group whose employment ended before the moment has no day there: left out in both modes.
        [Fact]
        public void the_moment_report_leaves_out_a_member_whose_employment_ended()
        {
            string a = person("e_m4", "1403/07/01 08:00"), gone = person("e_m5");
            connect().DoCommand("update people set org_end_date = '1403/06/01' where [row] = @r", "@r", int.Parse(gone));
            foreach (bool full in new[] { false, true })
            {
                System.Data.DataTable now = new report_moment().CheckShift(a + "," + gone, "1403/07/01", "10:00", "", full);
                Assert.Single(now.Select("cl_prow = '" + a + "' and cl_status = 'حضور'"));
                Assert.Empty(now.Select("cl_prow = '" + gone + "'"));
            }
        }

        // A night shift, 22:00 to 06:00 the next morning (the day's window of records, calc_tst_ten), worked from 23:00 is
        // night work in the work group's nights, 22:00-06:00 (calc_shabkari).
        [Fact]
        public void a_night_shift_is_one_day_of_night_work_in_the_work_groups_nights()
        {
            string row = person("e_n1", "1403/07/01 23:00", "1403/07/02 06:00");
            connect().DoCommand("update shift set daily_start = 1320 where id = 7");
            work_group("shabkari_start = 1320, shabkari_end = 360");
            string rep = month(row, "1403/07/01-1403/07/01");
            Assert.Equal("07:00", field(rep, "shabkari"));
            Assert.Equal("00:45", field(rep, "da"));   // 60 minutes late, 15 of them within the allowance
        }

        // An early shift, 04:00-12:00, whose rest of 30 minutes lies in 05:00-06:00: the night work in the work group's nights
        // (22:00-06:00) is 04:00-06:00 less the rest taken there (calc_shabkari, calc_rest_in_tatilkar).
        [Fact]
        public void the_rest_taken_in_the_mornings_night_hours_is_no_night_work()
        {
            string row = person("e_n2", "1403/07/01 04:00", "1403/07/01 12:00");
            connect().DoCommand("update shift set daily_start = 240, st_dinner = 300, en_dinner = 360, le_dinner = 30 where id = 7");
            work_group("shabkari_start = 1320, shabkari_end = 360");
            Assert.Equal("01:30", field(month(row, "1403/07/01-1403/07/01"), "shabkari"));
        }

        // Work on a holiday is overtime, holiday work where it lies in the work group's holiday hours (RowLoading_ot, calc_tatilkari).
        [Fact]
        public void work_on_a_holiday_is_holiday_work_in_the_work_groups_hours_and_overtime_outside_them()
        {
            string row = person("e_h1", "1403/07/02 08:00", "1403/07/02 12:00");
            connect().DoCommand("insert into users_zoon (user_id, ztag, zcolor) values ('7', '1403/07/02', '3')");
            work_group("tatilkari_start = 540, tatilkari_end = 660");
            string rep = month(row, "1403/07/02-1403/07/02");
            Assert.Equal("02:00", field(rep, "tatilkari"));
            Assert.Equal("02:00", field(rep, "otall"));
        }

        // Two hourly leaves on a holiday worked 09:00-10:00, 08:30-11:00 and 12:00-13:00: leave is their time outside the
        // work, each piece once (calc_permission_inday_ot).
        [Fact]
        public void hourly_leaves_on_a_worked_holiday_count_their_time_outside_the_work_once()
        {
            string row = person("e_h2", "1403/07/02 09:00", "1403/07/02 10:00");
            connect().DoCommand("insert into users_zoon (user_id, ztag, zcolor) values ('7', '1403/07/02', '3')");
            int prow = pages_person(row, "e_h2");
            hourly_leaves(prow, "1403/07/02", "08:30 11:00", "12:00 13:00");
            report_ r = run(row, "1403/07/02", "1403/07/02");
            Assert.Equal("02:30", r.dt_mah.Rows[0]["kasr_esth"]);   // 90 + 60 minutes
        }

        // The shift's rest, 30 minutes between 12:00 and 13:00, is taken from the presence in the shift (initial_rest, calc_rest).
        [Fact]
        public void the_shifts_rest_is_taken_from_the_presence_in_the_shift()
        {
            string row = person("e_r1", "1403/07/01 08:00", "1403/07/01 16:00");
            connect().DoCommand("update shift set st_dinner = 720, en_dinner = 780, le_dinner = 30 where id = 7");
            string rep = month(row, "1403/07/01-1403/07/01");
            Assert.Equal("00:30", field(rep, "rest_use"));
            Assert.Equal("07:30", field(rep, "presence_in_shift"));
        }

        // An hourly leave to the shift's end is leave of the day, not an early exit (calc_permission_inday).
        [Fact]
        public void an_hourly_leave_to_the_shifts_end_is_leave_not_an_early_exit()
        {
            string row = person("e_l1", "1403/07/01 08:00", "1403/07/01 14:00");
            hourly_leaves(pages_person(row, "e_l1"), "1403/07/01", "14:00 16:00");
            string rep = month(row, "1403/07/01-1403/07/01");
            Assert.Equal("02:00", field(rep, "kasr_esth"));
            Assert.Equal("00:00", field(rep, "se"));
        }

        // Two hourly leaves inside a late arrival at 11:00, 08:30-09:00 and 10:00-11:00: late are 08:00-08:30 and 09:00-10:00,
        // each piece once (calc_permission_inday).
        [Fact]
        public void two_hourly_leaves_inside_a_late_arrival_leave_the_rest_of_it_late_once()
        {
            string row = person("e_l2", "1403/07/01 11:00", "1403/07/01 16:00");
            int prow = pages_person(row, "e_l2");
            hourly_leaves(prow, "1403/07/01", "08:30 09:00", "10:00 11:00");
            string rep = month(row, "1403/07/01-1403/07/01");
            Assert.Equal("01:15", field(rep, "da"));   // 90 minutes late, 15 of them within the allowance
        }

        // The month report and the timesheet take a person by his pages' number (tbl_person.prow), as page_add_time does.
        [Fact]
        public void the_month_report_and_the_timesheet_take_a_persons_pages_number()
        {
            string row = person("e_p1", "1403/07/01 08:00", "1403/07/01 16:00");
            int prow = pages_person(row, "e_p1");
            Assert.Equal("08:00", field(month(prow.ToString(), "1403/07/01-1403/07/01"), "presence_all"));
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                Assert.Matches("1403/07/01 - [^-]+ - حضور", LoginTests.post(c, "page_timesheet.aspx/get_reports", "{\"prow\":" + prow + ",\"year\":1403,\"month\":7}"));
            }
        }

        // A late arrival forgiven on page_delay_snap (kind 1, 20 minutes on 1405/06/01) is taken from that day's lateness
        // into bakhshodegi (permit_arrival, calc_max_delay_arival); the next day, which it does not cover, keeps its 30 minutes.
        [Fact]
        public void a_forgiven_delay_is_taken_from_the_late_arrival_of_the_day_it_covers()
        {
            string row = person("e_f1");
            LoginTests.ensure_started();
            using (var c = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                LoginTests.post(c, "main.aspx/login_check", "{\"str\":\"admin;admin\"}");
                string code = Regex.Match(LoginTests.post(c, "page_workgroup_shift.aspx/save", "{\"code\":\"0\",\"str\":\"نام:机name机f" + row + "|ورود:机enter_minute机08:00|خروج:机leave_minute机16:00|\"}"), "true(\\d+)").Groups[1].Value;
                foreach (string d in new[] { "1405/06/01", "1405/06/02" })
                {
                    Assert.Equal("{\"d\":\"done\"}", LoginTests.post(c, "ZalleRex/page_attendance.aspx/change_shift", "{\"prow\":" + row + ",\"date\":\"" + d + "\",\"new_shid\":" + code + ",\"old_shid\":0}"));
                    LoginTests.post(c, "page_add_time.aspx/save", "{\"prow\":" + row + ",\"date\":\"" + d + "\",\"time1\":\"08:30\",\"time2\":\"16:00\",\"next_day\":\"0\"}");
                }
                Assert.Equal("{\"d\":\"1|\"}", LoginTests.post(c, "page_delay_snap.aspx/save", "{\"row\":0,\"prow\":\"" + row + "\",\"data\":\"s=1;st=00:20;en=1405/06/01;dt=1405/06/01\"}"));
            }
            string forgiven = month(row, "1405/06/01-1405/06/01"), kept = month(row, "1405/06/02-1405/06/02");
            Assert.Equal("00:10", field(forgiven, "da"));
            Assert.Equal("00:20", field(forgiven, "bakhshodegi"));
            Assert.Equal("00:30", field(kept, "da"));
        }

        // Out 10:00-12:00 inside an 08:00-16:00 shift of page_workgroup_shift is the day's shortage in the month's kasr and kasrall
        // (calc_mid's branch for a part neither only late nor only early); an hourly leave over it (page_permission_inday) takes it instead.
        [Fact]
        public void a_gap_inside_the_shift_is_a_shortage_unless_an_hourly_leave_covers_it()
        {
            int prow = 100000 + new Random().Next(800000);
            string row = AttendanceTests.person(prow), range = "{\"range\":\"1405/02/01-1405/02/01\",\"prow\":\"" + row + "\"}";
            using (HttpClient c = AttendanceTests.login())
            {
                string saved = LoginTests.post(c, "page_workgroup_shift.aspx/save", "{\"code\":\"0\",\"str\":\"نام:机name机gap" + prow + "|ورود:机enter_minute机08:00|خروج:机leave_minute机16:00|\"}");
                LoginTests.post(c, "ZalleRex/page_attendance.aspx/change_shift", "{\"prow\":" + row + ",\"date\":\"1405/02/01\",\"new_shid\":" + Regex.Match(saved, "true(\\d+)").Groups[1].Value + ",\"old_shid\":0}");
                AttendanceTests.add(c, prow, "1405/02/01", "08:00", "10:00");
                AttendanceTests.add(c, prow, "1405/02/01", "12:00", "16:00");
                string rep = LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", range);
                Assert.Equal("02:00", field(rep, "kasr"));
                Assert.Equal("02:00", field(rep, "kasrall"));
                Assert.Equal("00:00", field(rep, "da"));
                // the group sub-report lists the day among the absences and shortages with the month's 120 minutes
                string section = AttendanceTests.placed(row, "gap " + prow);
                LoginTests.post(c, "page_attendance_sub_report_group.aspx/run", "{\"year\":1405,\"month\":2,\"section_id\":" + section + "}");
                Assert.Contains("\\\"date_work\\\":\\\"1405/02/01\\\",\\\"nobat\\\":\\\"gap" + prow + "\\\",\\\"track_num\\\":\\\"0\\\",\\\"absent\\\":\\\"0\\\",\\\"absent_day\\\":\\\"0\\\",\\\"kasr\\\":\\\"120\\\"",
                    LoginTests.post(c, "page_attendance_sub_report_group.aspx/load_subreport", "{\"kind\":\"absent\"}"));

                Assert.Equal("{\"d\":\"true\"}", LoginTests.post(c, "page_permission_inday.aspx/save", "{\"row\":0,\"prow\":\"" + prow +
                    "\",\"data\":\"date\\u00ff1405/02/01\\u00feval1\\u00ff10:00\\u00feval2\\u00ff12:00\\u00fekind\\u00ff2\\u00fedescription\\u00ffbank\"}"));
                rep = LoginTests.post(c, "page_report_attendance_month.aspx/get_reports", range);
                Assert.Equal("02:00", field(rep, "kasr_esth"));
                Assert.Equal("00:00", field(rep, "kasr"));
                Assert.Equal("00:00", field(rep, "kasrall"));
            }
        }
    }
}
