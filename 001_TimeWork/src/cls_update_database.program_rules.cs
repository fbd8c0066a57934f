/*
 * Brings an existing SQL Server schema up to the layout the program expects and seeds rows that
 * depend on it. The pattern is to run a probe select against a column that may not exist; if the
 * select throws, the catch block adds that column and the others that go with it. web97 and
 * repair_ahkam do this for aut_program and etc_lunch. repair_ahkam then expands each aut_program
 * row into etc_program_hokm rows through insert_hokm. add_parameter and add_report_column insert
 * or update one cfg_param_profile row per code, and set_section_path walks a section tree held in
 * a DataTable to store cumulative folder paths.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;

namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Adds missing aut_program columns in groups, each group guarded by its own probe select,
        /// and creates etc_lunch when it is absent. Each group's catch runs only when its probe
        /// throws, so on a fully updated schema only the probes and the final unconditional alter
        /// run.
        /// </summary>
        public static void web97()
        {
            MSSQL sql = new MSSQL();
            // Uses a new MSSQL instance for the whole method, so every probe and alter below goes
            // through the same object.
            DataTable dt = sql.Select("select * from aut_program where code = 995116");
            // Leaves the schema untouched when this select returns more than that many rows; with
            // fewer rows, including none, every check below runs.
            if (dt.Rows.Count > 27047)
                return;
            try
            {
                // The result is ignored; only whether the select throws matters. Selecting a
                // column that does not exist raises an error, and that sends control to the catch
                // block.
                sql.Select("select sh_calc_extra_duty from aut_program where code = 995201");
            }
            catch
            {
                // One statement adds five columns at once, each with a default, so existing rows
                // get values even where the column is declared not null.
                sql.DoCommand("alter table aut_program add sh_calc_extra_duty tinyint not null default(0), records_extra_duty tinyint not null default(0), max_extra_duty int not null default(0), is_send_message_extra_duty tinyint not null default(1), extra_duty_message_code int not null default(21)", true);
                sql.DoCommand("alter table aut_program add include_estelam nvarchar(50) null", true);
                sql.DoCommand("alter table aut_program add PurgeQueries tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add PageSize int null default(10)", true);
                sql.DoCommand("alter table aut_program add ProgramWidth int null default(0)", true);
                sql.DoCommand("alter table aut_program add descriptin_method int null default(0)", true);
                sql.DoCommand("alter table aut_program add group_report int null default(0)", true);
                sql.DoCommand("alter table aut_program add ExpLogin int null default(0)", true);
                sql.DoCommand("alter table aut_program add pic_height int null default(0)", true);
                sql.DoCommand("alter table aut_program add pic_width int null default(0)", true);
                sql.DoCommand("alter table aut_program add pic_max int null default(0)", true);
                sql.DoCommand("alter table aut_program add ShowChangeDevice int null default(0)", true);
                sql.DoCommand("alter table aut_program add calc_air_limit int not null default(0)", true);
                sql.DoCommand("alter table aut_program add show_not_name tinyint not null default(0)", true);

                // Has its own try so that a failure on this column does not skip the remaining
                // alters in the enclosing catch block.
                try
                {
                    sql.DoCommand("alter table aut_program add show_false_message bit not null default(0)", true);
                }
                catch
                {
                    // When the add fails, the column is dropped and added again as bit, then an
                    // alter to int follows. This sequence depends on the add succeeding on the
                    // second try.
                    sql.DoCommand("alter table aut_program drop column show_false_message ", true);
                    sql.DoCommand("alter table aut_program add show_false_message bit not null default(0)", true);
                    sql.DoCommand("alter table aut_program  alter column show_false_message int not null default(0)", true);
                }
                sql.DoCommand("alter table aut_program add allowed_day_off tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add day_off int not null default(0)", true);
                sql.DoCommand("alter table aut_program add show_zero_shift int not null default(0)", true);
                sql.DoCommand("alter table aut_program add type_permission_show int not null default(0)", true);
                sql.DoCommand("alter table aut_program add color_accepted nchar(7) null ", true);
                sql.DoCommand("alter table aut_program add color_unaccepted nchar(7) null ", true);
                sql.DoCommand("alter table aut_program add color_neutral nchar(7) null ", true);
                sql.DoCommand("alter table aut_program add fix_errors_date date null", true);
                sql.DoCommand("alter table aut_program add sh_phone_compensate_robbshift tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add weekend_factor tinyint not null default(4)", true);
                sql.DoCommand("alter table aut_program add holidays_factor tinyint not null default(7)", true);
                sql.DoCommand("alter table aut_program add today_full_check tinyint not null default(1)", true);
                sql.DoCommand("alter table aut_program add enable_incomplete_vacation tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add vs_allowance_factor_hour decimal(10,6) null default(0.03)", true);
                sql.DoCommand("alter table aut_program add vs_allowance_factor_to_fix_shift decimal(10,6) null default(0.2)", true);
                sql.DoCommand("alter table aut_program add vs_possible_recorded_factor_hour decimal(10,6) null default(0.07)", true);
                sql.DoCommand("alter table aut_program add vs_allowance_factor_to_fix_shift_general decimal(10,6) not null default(0.7)", true);
                sql.DoCommand("alter table aut_program add vs_allowance_factor_to_fix_shift_absent decimal(10,6) not null default(0.2)", true);
                sql.DoCommand("alter table aut_program add gap_minutes_from_timein_timeout int not null default(420)", true);
                sql.DoCommand("alter table aut_program add show_annual_view tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add color_absent nchar(7) null ", true);
                sql.DoCommand("alter table aut_program add color_holiday nchar(7) null ", true);
                sql.DoCommand("alter table aut_program add color_weekend nchar(7) null ", true);
            }

            try
            {
                // Probes include_estelam on its own, so this block also runs on a database where
                // the first group never ran or did not finish.
                sql.Select("select include_estelam from aut_program where code = 768297");
            }
            catch
            {
                // Repeats the first two alters of the first group, so this block can also run
                // without that group having run first.
                sql.DoCommand("alter table aut_program add sh_calc_extra_duty tinyint not null default(0), records_extra_duty tinyint not null default(0), max_extra_duty int not null default(0), is_send_message_extra_duty tinyint not null default(1), extra_duty_message_code int not null default(21)", true);
                sql.DoCommand("alter table aut_program add include_estelam nvarchar(50) null", true);
                // Copies each row's estelam value into the new include_estelam column. For
                // example, a row with code 12 and estelam "3" gets the statement update
                // aut_program set include_estelam = N'3' where code = 12.
                dt = sql.Select("select code , estelam from aut_program");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows whose estelam reads as "0" are skipped and keep include_estelam null.
                    if (cls_public_function.Type_string(dt.Rows[i]["estelam"]) != "0")
                        sql.DoCommand("update aut_program set include_estelam = N'" + cls_public_function.Type_string(dt.Rows[i]["estelam"]) + "' where code = " + cls_public_function.Type_string(dt.Rows[i]["code"]), true);

                }
            }
            try
            {
                // Later groups follow the same probe-then-alter pattern, each keyed on the first
                // column that group adds.
                sql.Select("select time_replace from aut_program where code = 1008254");
            }
            catch
            {
                sql.DoCommand("alter table aut_program add time_replace smallint not null default(3)", true);
                sql.DoCommand("alter table aut_program add sh_obligation_yearly tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add month_baseon_absence_lantency int not null default(5)", true);

            }

            try
            {
                sql.Select("select avrage_month from aut_program where code = 1008682");
            }
            catch
            {
                sql.DoCommand("alter table aut_program add avrage_month int not null default(4)", true);
            }
            try
            {
                sql.Select("select comuting_limit_special_working_days from aut_program where code = 1009443");
            }
            catch
            {
                sql.DoCommand("alter table aut_program add comuting_limit_special_working_days nvarchar(2000) null", true);
                sql.DoCommand("alter table aut_program add special_working_days int not null default(39)", true);
            }
            try
            {
                sql.Select("select exp_condition_kind_id from aut_program where code = 1009730");
            }
            catch
            {
                sql.DoCommand("alter table aut_program add exp_condition_kind_id int not null default(7) ", true);
                sql.DoCommand("alter table aut_program add sh_approve_deservedditisn tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add sh_show_parameter_emploer tinyint not null default(1)", true);
                sql.DoCommand("alter table aut_program add sh_show_parameter_employee tinyint not null default(1)", true);

            }
            try
            {
                sql.Select("select pegah_count_card_off from aut_program where code = 1010260");
            }
            catch
            {
                sql.DoCommand("alter table aut_program add overtime_based_4_weekend int null", true);
                sql.DoCommand("alter table aut_program add pegah_count_card_off tinyint not null default(0)", true);

            }
            try
            {
                sql.Select("select gap_min_before_work from aut_program where code = 1010630");
            }
            catch
            {
                sql.DoCommand("alter table aut_program add gap_min_before_work tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add sh_lunch_calc tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add lunch_limit int not null default(90)", true);
                sql.DoCommand("alter table aut_program add authorized_lunch_minute int not null default(120)", true);
                sql.DoCommand("alter table aut_program add tolerance_minute_lunch int not null default(0)", true);
                sql.DoCommand("alter table aut_program add description_lunch_calc int null ", true);
                sql.DoCommand("alter table aut_program add pegah_time_lunch  tinyint not null default(0) ", true);

                try
                {
                    // etc_lunch is probed separately inside the lunch group because a table, not a
                    // column, may be missing. top 1 keeps the probe cheap when the table already
                    // exists.
                    sql.Select("select top 1 lunch_minute from etc_lunch");
                }
                catch
                {
                    sql.DoCommand("create table etc_lunch" +
                                        "( " +
                                            "date_of date null," +
                                            "exp_personal_id nvarchar(10) not null," +
                                            "lunch_minute int not null default 0" +
                                        ")", true);
                }
                // These alters run after etc_lunch exists, which the description column added to
                // etc_lunch below relies on.
                sql.DoCommand("alter table aut_program add lunch_from_time nvarchar(5) null", true);
                sql.DoCommand("alter table aut_program add lunch_to_time nvarchar(5) null", true);
                sql.DoCommand("alter table aut_program add sh_lunch_deduct tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add lunch_message_code int not null default(0)", true);
                sql.DoCommand("alter table aut_program add sh_lunch_report tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add lunch_round_minute int not null default(0)", true);
                sql.DoCommand("alter table etc_lunch add description nvarchar(500) null", true);
                sql.DoCommand("alter table aut_program add sh_lunch_device tinyint not null default(0)", true);
            }
         

            // Runs on every call that passes the row-count check, whether or not the column
            // already exists, because it has no probe.
            sql.DoCommand("alter table aut_program add sh_chart_yearly tinyint not null default(0)", true);
        }
        /// <summary>
        /// Inserts a cfg_param_profile row for code if none exists, otherwise overwrites it.
        /// Besides the name columns it writes format and the three calc flags, which default to
        /// "0".
        /// </summary>
        static void add_parameter(int code, string name, string mini_name, string cname, string format, string day_report, string is_calc = "0", string before_calc = "0", string after_calc = "0")
        {
            // An empty mini_name falls back to name, so the short label is never stored blank.
            if (mini_name == "")
                mini_name = name;
            MSSQL sql = new MSSQL();
            // The row count of this select decides between insert and update, which makes repeated
            // calls with the same code idempotent.
            if (sql.Select(@"select value from cfg_param_profile where exp_parameter_id = " + code).Rows.Count == 0)
            {
                // name and mini_name are written as N-prefixed literals so non-Latin text keeps
                // its characters; cname and format use plain literals. Flag values are quoted as
                // strings.
                sql.DoCommand(@"insert cfg_param_profile ([exp_parameter_id]
                                                                              ,[name]
                                                                              ,[cname]
                                                                              ,[mini_name]
                                                                       ,[format],is_calc,before_calc,after_calc)
                                                    values (" + code + ",N'" + name + @"','" + cname + "',N'" + mini_name + @"','" + format + @"','" + is_calc + @"','" + before_calc + @"','" + after_calc + @"')", true);
            }
            else
            {
                // Overwrites every column the insert sets except exp_parameter_id, which is the
                // lookup key.
                sql.DoCommand(@"update cfg_param_profile
                                          set name=N'" + name + @"'
                                              ,cname='" + cname + @"'
                                              ,mini_name=N'" + mini_name + @"'
                                       ,[format]='" + format + @"',is_calc='" + is_calc + @"',before_calc='" + before_calc + @"'
                                        ,after_calc='" + after_calc + "' where exp_parameter_id=" + code, true);
            }

        }
        /// <summary>
        /// Same insert-or-update on cfg_param_profile as add_parameter, but it writes day_report
        /// instead of the calc flags, so neither method changes the columns the other one sets.
        /// </summary>
        public static  void add_report_column(int code, string name, string mini_name, string cname, string format, string day_report)
        {
            if (mini_name == "")
                mini_name = name;
            MSSQL sql = new MSSQL();
            if (sql.Select(@"select value from cfg_param_profile where exp_parameter_id = " + code).Rows.Count == 0)
            {
                sql.DoCommand(@"insert cfg_param_profile ([exp_parameter_id]
                                                                              ,[name]
                                                                              ,[cname]
                                                                              ,[mini_name]
                                                                       ,[format],day_report)
                                                    values (" + code + ",N'" + name + @"','" + cname + "',N'" + mini_name + @"','" + format + @"','" + day_report + @"')", true);
            }
            else
            {
                sql.DoCommand(@"update cfg_param_profile
                                          set name=N'" + name + @"'
                                              ,cname='" + cname + @"'
                                              ,mini_name=N'" + mini_name + @"'
                                       ,[format]='" + format + @"',day_report='" + day_report + @"' where exp_parameter_id=" + code, true);
            }

        }

        /// <summary>
        /// Ensures hokm_calc and workflow_limit exist, then turns six per-program flag columns into
        /// etc_program_hokm rows. Each row records a kind id and the program's start and end shamsi
        /// dates, and afterwards the program is marked with hokm_calc=1.
        /// </summary>
        public static void repair_ahkam()
        {
            MSSQL sql = new MSSQL();
            try

            {
                // Probe select; the alters in the catch run only when hokm_calc is missing, and
                // the select must succeed before the loop below can set hokm_calc.
                sql.Select("select hokm_calc from aut_program where code = 1012842");
            }
            catch

            {
                sql.DoCommand("alter table aut_program add hokm_calc tinyint not null default(0)", true);
                sql.DoCommand("alter table aut_program add workflow_limit int not null default(10) ", true);
            }
            // Reads every program row in code order, so the inserts into etc_program_hokm also
            // follow code order.
            DataTable dt = sql.Select("select * from aut_program order by code");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each call pairs one source column with one kind id. For example, a row with
                // is_raei "1" and is_fani "0" produces an insert with kind 500021 and value 1, and
                // none for 500027.
                insert_hokm(cls_public_function.Type_string(dt.Rows[i]["code"]), cls_public_function.Type_string(dt.Rows[i]["start_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["end_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["is_raei"]), "500021");
                insert_hokm(cls_public_function.Type_string(dt.Rows[i]["code"]), cls_public_function.Type_string(dt.Rows[i]["start_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["end_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["is_fani"]), "500027");
                insert_hokm(cls_public_function.Type_string(dt.Rows[i]["code"]), cls_public_function.Type_string(dt.Rows[i]["start_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["end_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["allowed_meal"]), "500022");
                insert_hokm(cls_public_function.Type_string(dt.Rows[i]["code"]), cls_public_function.Type_string(dt.Rows[i]["start_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["end_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["satrchi"]), "500020");
                insert_hokm(cls_public_function.Type_string(dt.Rows[i]["code"]), cls_public_function.Type_string(dt.Rows[i]["start_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["end_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["allowed_annual"]), "500026");
                insert_hokm(cls_public_function.Type_string(dt.Rows[i]["code"]), cls_public_function.Type_string(dt.Rows[i]["start_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["end_shamsi_date"]), cls_public_function.Type_string(dt.Rows[i]["is_shift"]), "500023");
                // Set after all six inserts for the row have been issued, so hokm_calc=1 follows
                // the expansion of that program.
                sql.DoCommand(@"update aut_program set hokm_calc=1 where code = " + cls_public_function.Type_string(dt.Rows[i]["code"]), true);

            }
        }
        /// <summary>
        /// Inserts one etc_program_hokm row built from string-concatenated values. prow is written
        /// unquoted, so it must be numeric text.
        /// </summary>
        static void insert_hokm(string prow, string sdate, string edate, string value, string exp_condition_kind_id)
        {
            MSSQL sql = new MSSQL();
            // Empty, "0" and "-1" all count as no value and produce no row.
            if (value == "" || value == "0" || value == "-1")
                return;
            sql.DoCommand(@"insert etc_program_hokm(prow , sdate , edate , value , exp_condition_kind_id) values
                                                                                                                       (" + prow + @",'" + sdate + @"','" + edate + @"', '" + value + @"','" + exp_condition_kind_id + @"')", true);
        }
        /// <summary>
        /// Recursively stores a folder path for each section in dr and its descendants in dt, which
        /// are found through control_parent. The path passed down is the parent's path plus each
        /// section's sec_filename and a backslash.
        /// </summary>
        static void set_section_path(DataRow[] dr, DataTable dt, string path)
        {
            // Stops the recursion once a section has no children.
            if (dr.Length == 0)
                return;
            MSSQL sql = new MSSQL();
            for (int i = 0; i < dr.Length; i++)
            {
                string s1 = cls_public_function.Type_string(dr[i]["code"]);
                string s2 = cls_public_function.Type_string(dr[i]["sec_filename"]);
                // Rows with an empty code are skipped entirely, including their children.
                if (s1 != "")
                {
                    // Adds the segment only when the path does not already contain it between
                    // backslashes. For example, path C:\ and sec_filename A give C:\A\, and a
                    // descendant also named A leaves it unchanged.
                    if (s2 != "")
                        if (path.IndexOf(@"\" + s2 + @"\") < 0)
                            path += s2 + @"\";

                    // path is reassigned inside the loop, so segments appended for one row in dr
                    // stay in place for the rows after it. A code of "0" writes the literal 0 into
                    // the path column of every prs_exp_person row, since that statement has no
                    // where clause.
                    if (s1 == "0")
                    {
                        sql.DoCommand("update prs_exp_person set path = " + s1, true);
                    }
                    else
                    {
                        // Saves the cumulative path, including this section's own segment, on the
                        // section's own row.
                        sql.DoCommand(@"update etc_report_section set path='" + path + "' where code=" + s1, true);
                    }
                    // Recurses on the children of this code within dt, passing the path built so
                    // far as their starting prefix.
                    set_section_path(dt.Select("control_parent=" + s1), dt, path);
                }

            }
        }

    }
}
