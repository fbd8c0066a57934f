/*
 * Applies database step 1402 in one static method, run1402, which returns at once when a stored
 * procedure named sp_change_user_pass already exists. Otherwise it first creates a rule and runs a
 * long series of column changes that narrow flag and type columns to tinyint. It then changes the
 * database path and registers an admin account, a group, a set of poD entries, a setting and
 * units. After that it checks tables one at a time and runs the matching Tw_deffult or
 * manage_user_additions call when a row count is zero or a probing SELECT throws, followed by
 * imports that always run. Every statement goes through the one MSSQL instance created at the
 * start, which is passed to Create_tables.reset_coonection as the final step.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace TimeWork
{
    partial class cls_update_database
    {

        /// <summary>
        /// Takes no arguments and reads its names from the static options values
        /// folderDataBaseName, accDBName and day_time_. The checks run in the order written, and
        /// each one sees the database as the steps before it left it.
        /// </summary>
        static public void run1402()
        {
            // This single MSSQL instance serves every query and command in the method and is
            // handed to Create_tables.reset_coonection at the end.
            MSSQL db = new MSSQL();
            bool existed = false;
            // OBJECT_ID resolves the name, and the type filter N'P' keeps only stored procedures.
            // A positive id means the procedure exists and the method returns immediately, so
            // nothing below runs. For example, a database that already has sp_change_user_pass
            // returns its id, which is greater than zero, and no further step runs.
            if (Convert.ToInt32(db.ExecuteScalar(@"SELECT o.object_id
                                            FROM    sys.objects AS o
                                            WHERE   o.type IN ( N'P' )
                                            AND o.object_id = OBJECT_ID(N'sp_change_user_pass');
                                            ")) > 0)
            {
                return;
            }

            // The rule accepts 0 through 14: with @value>=0 AND @value<15, the value 14 passes and
            // 15 is rejected. No existence check surrounds this CREATE RULE, so a repeated run
            // reaches it only when the guard above lets it through.
            db.DoCommand(@" -------------------------------------------------
                            CREATE RULE rule_type14 AS @value>=0 AND @value<15
                            ");
            // This is the only ALTER here that declares NULL explicitly, so HRM_Users.[type]
            // accepts nulls afterwards. The ALTERs that follow state no nullability.
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Users
                                ALTER COLUMN [type] tinyint 
                                NULL
                                ");
            // Each ALTER narrows a column to tinyint, which holds 0 to 255. If a stored value is
            // outside that range or cannot be converted, the change to that column fails. For
            // example, an existing 300 in [sex] overflows.
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [sex] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [father] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [work_session] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [work_week_type] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [work_taraff_type] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [married] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [have_insurance] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [promotion_section] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [offday_holy] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Person
                                ALTER COLUMN [state] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_work_additions 
                                ALTER COLUMN [TYPE] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_PostDetail
                                ALTER COLUMN [is_custumer] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkDoing 
                                ALTER COLUMN [do_type] tinyint 
                                ");
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WORK_INTERVAL
                                ALTER COLUMN [work_session] tinyint 
                                ");
            // From here several DoCommand calls share a line, but they still run one after another
            // in the order written. They cover notify, cartable, extra work, log, transfer, job,
            // addition, work item, load type, file, organization unit and vacation columns. One of
            // them turns HRM_OrganizationUnit.[saff_name] into varchar(50) NULL instead of
            // tinyint.
            db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE notify 
                                ALTER COLUMN [system] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE notify 
                                ALTER COLUMN [what_do] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkIntervalDetail
                                ALTER COLUMN [type] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE hrm_cartable
                                ALTER COLUMN [action] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE hrm_cartable
                                ALTER COLUMN [status] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkExtra 
                                ALTER COLUMN [type] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkExtra 
                                ALTER COLUMN [session] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_LogChange
                                ALTER COLUMN [type] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_LogChange
                                ALTER COLUMN [change_type] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_LogChange
                                ALTER COLUMN [log_type] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_ctgrTransfer
                                ALTER COLUMN [full_ps_irregular] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_ctgrTransfer
                                ALTER COLUMN [full_ps_irregular_system] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_ctgrTransfer
                                ALTER COLUMN [full_ps_regular_private] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_ctgrTransfer
                                ALTER COLUMN [full_ps_regular_overtime] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_ctgrTransfer
                                ALTER COLUMN [full_ps_daily] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_ctgrTransfer
                                ALTER COLUMN [ssl_status] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_Add_job
                                ALTER COLUMN [q_type] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE hrm_AdditionTypeTbl
                                ALTER COLUMN [add_type] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_AdditionalsCodding
                                ALTER COLUMN [type] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_AdditionalsCodding
                                ALTER COLUMN [optional] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkItem
                                ALTER COLUMN [type] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkLoadType
                                ALTER COLUMN [on_web] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkLoadType
                                ALTER COLUMN [on_web_no_daily] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkLoadType
                                ALTER COLUMN [support_id] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkLoadType
                                ALTER COLUMN [div_id] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkLoadType
                                ALTER COLUMN [isCustomer] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_WorkLoadType
                                ALTER COLUMN [include_work_load] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE fileRepository
                                 ALTER COLUMN [fileType] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE HRM_OrganizationUnit
                                ALTER COLUMN [saff_name] varchar(50) NULL
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE vacation
                                ALTER COLUMN [status] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE vacation
                                ALTER COLUMN [order_action] tinyint 
                                "); db.DoCommand(@" -------------------------------------------------
                                ALTER TABLE vacation
                                ALTER COLUMN [pardakht_emval] tinyint 
                                ");
            // The database name is built as "TW_" followed by options.folderDataBaseName, the same
            // form that the holiday and certificate probes below use in their bracketed names. It
            // is passed together with db.DBfolderPath.
            db.DBchangePath("TW_" + options.folderDataBaseName, db.DBfolderPath);
            // Registers an account named admin, with every other string argument empty except the
            // "/" third argument. The next call adds a group named adminGroup.
            HRM_Users.register("admin", "", "/", "admin", "", "", "", "");
            manage_groups.addGroup("adminGroup", "adminGroup");

            // The first four calls pass 0 as the second argument. Each later call passes one of
            // their first arguments, 1849 to 1852, as its second, so these four are registered
            // before the calls that refer to them.
            poD.Register(1849, 0, "fa-user", "خروج", "/");
            poD.Register(1850, 0, "fa-user-secret", "تعریف کاربران", "users");
            poD.Register(1851, 0, "fa-gears", "تنظیمات", "config");
            poD.Register(1852, 0, "fa-power-off", "خروج", "reset");
            // Each of the nine calls from here passes an icon class, a text, a path beginning with
            // @ and a sixth string, with 0x0000000F as the seventh argument. The sixth string is
            // empty except for F3 on the search call and "/" on the @jobPost call. Only this first
            // call also passes true.
            poD.Register(3192, 1849, "glyphicon glyphicon-log-out", "ﺧﺮوج", "@SU", "", 0x0000000F, "", true);
            poD.Register(3193, 1849, "glyphicon glyphicon-search", "ﺟﺴﺘﺠﻮ", "@SU/Search", "F3", 0x0000000F);
            poD.Register(3194, 1849, "glyphicon glyphicon-user", "ﭘﺮﻭﻓﺎیﻞ", "@personal/account_manage", "", 0x0000000F);
            poD.Register(3195, 1850, "fa-user-plus", "ﺗﻌﺮیﻒ ﮐـﺎرﺑﺮ", "@userList/user_editor_form", "", 0x0000000F);
            poD.Register(3199, 1850, "fa-search", "ﺟﺴﺘﺠﻮﯼ ﮐﺎرﮐﻨﺎن", "@userList/Search", "", 0x0000000F);
            poD.Register(3203, 1851, "fa-table", "ﺳﺎﺯﻣﺎﻥ ﻫﺎ", "@organization/SearchOrgan", "", 0x0000000F);
            poD.Register(3207, 1851, "fa-database", "ﭘﺸﺘﻴﺒﺎﻥ ﮔﯿﺮﯼ ﺳﯿﺴﺘﻢ", "@admin_panel/backUp", "", 0x0000000F);
            poD.Register(3211, 1851, "fa-list-alt", "ﻣﺎﻥ ﻫﺎﯼ ﻣﺌﻮﻟﯿﺖ ﮐﺎرﮐﻨﺎن", "@jobPost/SearchjobPost", "/", 0x0000000F);
            poD.Register(3215, 1852, "glyphicon glyphicon-off", "ﺧﺮوج", "@SU/reset", "", 0x0000000F);
            // This C# call has the same name as the stored procedure that the guard at the top
            // searches for. It receives two zeros and two empty strings.
            sp_change_user_pass(0, 0, "", "");
            settings.addNewSetting("dialog_first_screen");
            os_order.add(444811, 3007, 444660, 14721);

            // The row count chooses the argument. An empty HRM_OrganizationUnit table gives
            // 272258, and any existing rows give 272371. For example, a count of 0 takes the first
            // branch and a count of 3 takes the second.
            if (Convert.ToInt32(db.ExecuteScalar(@"SELECT        COUNT(*) AS Expr1
                            FROM            HRM_OrganizationUnit")) == 0)
            {
                manage_saff.add_new_organUnit(272258);
            }
            else
            {
                manage_saff.add_new_organUnit(272371);
            }

            try
            {
                // The result is never read. The SELECT only probes PayrollAdditions in the
                // database named by options.accDBName, and any exception it raises sends control
                // to the catch.
                System.Data.DataTable dtAddition = db.Select("SELECT * from " + options.accDBName + ".[dbo].[PayrollAdditions]");
            }
            catch
            {
                // Runs only when the probe above threw, and passes options.day_time_ as the third
                // argument.
                manage_user_additions.addNewAdditionction(596974, 1, options.day_time_, 998);
            }
            try
            {
                // Same kind of probe against CostCenter. On any exception, the three calls below
                // run in order; they share 597777 and 1 and differ in their last two arguments.
                System.Data.DataTable dtAddition = db.Select("SELECT * from " + options.accDBName + ".[dbo].[CostCenter]");
            }
            catch
            {
                manage_user_additions.addNewAdditionction(597777, 1, 597864, 597898);
                manage_user_additions.addNewAdditionction(597777, 1, 598474, 598436);
                manage_user_additions.addNewAdditionction(597777, 1, 598622, 598563);
            }

            // These four calls run on every pass that gets this far, whatever the probes above
            // found, and each passes zeros for its last three arguments.
            manage_user_additions.addNewAdditionction(598717, 0, 0, 0);
            manage_user_additions.addNewAdditionction(598859, 0, 0, 0);
            manage_user_additions.addNewAdditionction(599007, 0, 0, 0);
            manage_user_additions.addNewAdditionction(599157, 0, 0, 0);
            // A zero row count in HRM_jobs triggers the import, and one or more rows skip it.
            if (Convert.ToInt32(db.ExecuteScalar(@"SELECT        COUNT(*) AS Expr1
                            FROM            HRM_jobs")) == 0)
            {
                Tw_deffult.import_HRM_jobs(599388);
            }
            try
            {
                // TOP (10) keeps the probe small. Only whether reading TablDoreh throws matters,
                // and a throw starts the class import.
                System.Data.DataTable dt1 = db.Select("SELECT TOP (10)  *   FROM [TablDoreh]");
            }
            catch
            {
                Tw_deffult.import_Tw_class(599657);
            }
            try
            {
                // Same probe pattern for tbl_pattern: a throw runs the calendar import.
                System.Data.DataTable dt1 = db.Select("SELECT TOP (10)  *   FROM [tbl_pattern]");
            }
            catch
            {
                Tw_deffult.import_Tw_cal(599787);
            }
            try
            {
                // When this probe throws, the day import runs first and the employee import runs
                // after it.
                System.Data.DataTable dt1 = db.Select("SELECT TOP (10)  *   FROM [tbl_pattern_day]");
            }
            catch
            {
                Tw_deffult.import_Tw_cal_day(377572);
                try
                {
                    // The empty catch below swallows any exception from this import, so the method
                    // goes on to the load type check even when it fails.
                    Tw_deffult.import_Tw_emp(377691);
                }
                catch
                {
                }
            }

            // Applies the same zero-count rule used for HRM_jobs to HRM_WorkLoadType.
            if (Convert.ToInt32(db.ExecuteScalar(@"SELECT        COUNT(*) AS Expr1
                            FROM            HRM_WorkLoadType")) == 0)
            {
                Tw_deffult.import_HRM_WorkLoadType(600303);
            }

            if (Convert.ToInt32(db.ExecuteScalar(@"SELECT        COUNT(*) AS Expr1
                            FROM            HRM_result")) == 0)
            {
                // Both result imports run, in this order, only when HRM_result has no rows.
                Tw_deffult.import_HRM_result(600811);
                Tw_deffult.import_HRM_result2(600914);
            }
            // The probe reads from the database named from options. If that name cannot be
            // resolved, the query fails and both holiday imports run.
            try
            {
                System.Data.DataTable holidayDt = db.Select(
                               @"SELECT  *
                               FROM [TW_" + options.folderDataBaseName + @"].[dbo].[HRM_Holiday_work]");
            }
            catch
            {
                // These imports run inside the catch, so if import_holiday throws, nothing catches
                // it here: import_holiday2 is skipped and the method ends with that exception.
                Tw_deffult.import_holiday(601123);
                Tw_deffult.import_holiday2(601238);
            }

            // Unlike the zero-count checks above, this import runs when dbo.type_status_vacation
            // already has at least one row. With a count of 0, it is skipped.
            if (Convert.ToInt32(db.ExecuteScalar(@"SELECT        COUNT(*) AS Expr1
                            FROM            dbo.type_status_vacation")) > 0)
            {
                Tw_deffult.inport_type_status_vacation(601527);
            }          

            // The certificate types are seeded when the probe on hrm_CertificatesType fails. The
            // probe uses the same database name as the holiday check.
            try
            {
                System.Data.DataTable holidayDt = db.Select(
                              @"SELECT  *
                              FROM [TW_" + options.folderDataBaseName + @"].[dbo].[hrm_CertificatesType]");
            }
            catch
            {
                // An exception here also escapes the catch block and ends the method before the
                // imports below.
                Tw_deffult.import_hrm_CertificatesType(601778);
            }

            // These four imports run on every pass, with no check, in this order, after all the
            // conditional seeding above.
            Tw_deffult.import_positions(601891);
            Tw_deffult.import_HRM_WORK_INTERVAL(602891);
            Tw_deffult.import_HRM_Person(603467);
            Tw_deffult.inport_logs(603643);

            // The final step passes the same db instance used throughout the method to
            // Create_tables.reset_coonection.
            Create_tables.reset_coonection(db);
        }
    }
}
