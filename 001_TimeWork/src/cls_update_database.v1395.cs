using System;
using System.Data;
using System.IO;

namespace TimeWork
{
    partial class cls_update_database
    {
        public static void run1395()
        {

            // Most statements below are plain ALTERs with no guard. On a rerun they meet columns
            // or tables that already exist and fail one by one. Whether that stops the method
            // depends on how db_run_com handles the error.
            MSSQL myMSSQL = new MSSQL();

            // جدول تنظیمات
            DataTable dt_setting = myMSSQL.Select("select * from setting");

            // The whole upgrade runs only when the setting table has at least one row and its
            // version value parses to 2 or less. A non-numeric version makes int.Parse throw
            // before any change is made.
            if (dt_setting.Rows.Count != 0 && dt_setting.Rows[0]["version"] != null && int.Parse(dt_setting.Rows[0]["version"].ToString()) <= 2)
            {

                bool TransactionIsOpen = myMSSQL.TransactionIsOpen;


                try
                {
                    // The TrnId probe decides whether the two AttLog columns are added. The table
                    // it reads differs from the one it alters, so the probe throwing is the only
                    // thing that triggers the ALTERs.
                    dt_setting = myMSSQL.Select("SELECT TrnId FROM TableTransaction");
                }
                catch
                {
                    myMSSQL.DoCommand("ALTER TABLE AttLog " + "ADD trnId INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE AttLog " + "ADD labelForce INT NULL ");
                }

                dt_setting = myMSSQL.Select("select * from setting");
                if (dt_setting.Rows[0]["user"] != null)
                {
                    // These setting columns are added whenever the first row is present, so an
                    // empty setting table would already have stopped the upgrade at the version
                    // check.
                    myMSSQL.DoCommand("ALTER TABLE setting " + "ADD telegram nvarchar(50) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE setting " + "ADD mellat_send int NULL ");
                }


                {
                    // تیبل تنظیمات گروهی
                    dt_setting = myMSSQL.Select("SELECT * FROM QueryBatchSetting");
                    if (dt_setting.Rows[0]["code"] != null)
                    {
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zForce INT ");
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zRoundError INT  ");
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zVitrin INT  ");
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zDarsadSobh INT  ");
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zDarsadZohr INT  ");
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zDarsadMaghreb INT  ");
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zSubtractEzafe INT  ");
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zWorkTimeIsCurrentTime INT  ");
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zWorkTimeFromBeging INT  ");
                        myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD  zManualWork INT  ");
                    }
                }

                // This probe catches a missing empIdVitrin column; every column in the catch is
                // added in one pass. The empNo copy has to run right after empNo is added, so
                // existing employees keep their code as their number.
                try
                {
                    dt_setting = myMSSQL.Select("SELECT empIdVitrin FROM EmployeeInformation");
                }
                catch
                {
                    // بصورت پیش فرض برای بقیه کارکنان همگروه اعمال شود
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empNo nvarchar(50) NULL ");
                    myMSSQL.DoCommand("Update EmployeeInformation Set empNo=empCode ");
                    // The constraint name is a generated name fixed to one database. On a database
                    // where the name differs, this statement fails like any other db_run_com
                    // error.
                    myMSSQL.DoCommand("ALTER TABLE ActionWork " + "Drop CONSTRAINT PK__ActionWo__354C65C7A6719EB7");

                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empOnCall INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD MaxCalltime INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD MaxDayCall INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD PriceOneHour INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empIdVitrin INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empDarsadSobh INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empDarsadZohr INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empDarsadMaghreb INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empWorkTimeIsCurrentTime INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empWorkTimeFromBeging INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empManualWork INT NULL ");


                    //در بخش آماده به کاری مقداری که باید پشت سر هم ثبت شود را ذخیره می کند
                    myMSSQL.DoCommand("ALTER TABLE ActionWork " + "ADD temp_status_in INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE ActionWork " + "ADD temp_status_out INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE ActionWork " + "ADD temp_emp_name NVARCHAR(50) NULL ");
                }


                // This reads the first time-work row; an empty table makes Rows[0] throw.
                dt_setting = myMSSQL.Select("select top 1 * from TableTimeWork");
                if (dt_setting.Rows[0]["vitrin"] == null)
                {
                    // جدول کار کرد روزانه
                    myMSSQL.DoCommand("ALTER TABLE TableTimeWork " + "ADD vitrin INT  ");
                    myMSSQL.DoCommand("ALTER TABLE TableTimeWork " + "ADD errRound INT  ");
                    myMSSQL.DoCommand("ALTER TABLE TableTimeWork " + "ADD darsadSobh INT  ");
                    myMSSQL.DoCommand("ALTER TABLE TableTimeWork " + "ADD darsadZohr INT  ");
                    myMSSQL.DoCommand("ALTER TABLE TableTimeWork " + "ADD darsadMaghreb INT  ");
                    myMSSQL.DoCommand("ALTER TABLE TableTimeWork " + "ADD workTimeIsCurrentTime INT  ");
                    myMSSQL.DoCommand("ALTER TABLE TableTimeWork " + "ADD workTimeFromBeging INT  ");
                    myMSSQL.DoCommand("ALTER TABLE TableTimeWork " + "ADD manualWork INT  ");
                }

                {
                    // XtraGrid
                    myMSSQL.DoCommand("update ColumnPosition set formName='XtraGrid' ");
                    myMSSQL.DoCommand("ALTER TABLE ColumnPosition " + "ADD itemName nvarchar(50) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE ColumnPosition " + "ADD width int NULL ");

                    myMSSQL.DoCommand("update ColumnPosition set itemName = ColumnName ");
                    myMSSQL.DoCommand("update ColumnPosition set ColumnName =null ");
                    myMSSQL.DoCommand("update ColumnPosition set width = ColumnWidth ");
                    myMSSQL.DoCommand("update ColumnPosition set formName = 'XtraGrid' ");
                }

                dt_setting = myMSSQL.Select("SELECT * FROM HelpAndSupport where [key]='jetton_report'");
                if (dt_setting.Rows.Count == 0)
                {
                    // HelpAndSupport
                    myMSSQL.DoCommand("ALTER TABLE HelpAndSupport " + "ADD summery NTEXT ");
                    myMSSQL.DoCommand("ALTER TABLE HelpAndSupport " + "ADD descr NTEXT ");
                    myMSSQL.DoCommand("ALTER TABLE HelpAndSupport " + "ADD MoreViewLink nvarchar(100) NULL ");

                    // The fallback folder name ends in a space, and that space is part of the path
                    // used below.
                    string CurrDirectory = new DirectoryInfo(Directory.GetCurrentDirectory()).Parent.FullName + "\\backup\\20160211_110804 ";


                    // The scripts_sql folder under the settings folder takes priority over the
                    // fallback backup folder. The last branch reads only the two report scripts,
                    // from the settings folder itself.
                    if (Directory.Exists(options.SettingFolder + @"scripts_sql\"))
                    {
                        options.jetton_import_data = File.ReadAllText(options.SettingFolder + @"scripts_sql\jetton_import_data.sql");
                        options.jetton_report = File.ReadAllText(options.SettingFolder + @"scripts_sql\jetton_report.sql");
                        options.day_import_data = File.ReadAllText(options.SettingFolder + @"scripts_sql\day_import_data.sql");
                        options.day_report = File.ReadAllText(options.SettingFolder + @"scripts_sql\day_report.sql");
                    }
                    else if (Directory.Exists(CurrDirectory + @"\scripts_sql\"))
                    {
                        options.jetton_import_data = File.ReadAllText(CurrDirectory + @"\scripts_sql\jetton_import_data.sql");
                        options.jetton_report = File.ReadAllText(CurrDirectory + @"\scripts_sql\jetton_report.sql");
                        options.day_import_data = File.ReadAllText(CurrDirectory + @"\scripts_sql\day_import_data.sql");
                        options.day_report = File.ReadAllText(CurrDirectory + @"\scripts_sql\day_report.sql");
                    }
                    else
                    {
                        options.jetton_report = File.ReadAllText(options.SettingFolder + @"jetton_report.sql");
                        options.day_report = File.ReadAllText(options.SettingFolder + @"day_report.sql");
                    }
                }

                // The z-prefixed columns are filled from the older unprefixed columns of the same
                // table. So the copy must come after all seven ADD statements and before the
                // work-time script runs.
                try
                {
                    dt_setting = myMSSQL.Select("SELECT zForce FROM QueryBatchSetting");
                }
                catch
                {
                    // زمان آماده به کار و کارکرد
                    myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zFISetting INT DEFAULT 0 ");
                    myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zAddOrMin INT DEFAULT 0 ");
                    myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zHoursToAdd INT DEFAULT 0 ");
                    myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zUseZamaneAmade TEXT DEFAULT 'TRUE' ");
                    myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zAddOrMin2 INT DEFAULT 0 ");
                    myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zHoursToAdd2 INT DEFAULT 0 ");
                    myMSSQL.DoCommand("ALTER TABLE QueryBatchSetting " + "ADD zEndOfDayAddition INT DEFAULT 0 ");
                    myMSSQL.DoCommand("update QueryBatchSetting set zFISetting=FISetting,zAddOrMin=AddOrMin,zHoursToAdd=HoursToAdd,zUseZamaneAmade=UseZamaneAmade,zAddOrMin2=AddOrMin2,zHoursToAdd2=HoursToAdd2,zEndOfDayAddition=EndOfDayAddition ");


                    // فقط برای پر شدن زیر ثبت کارکرد
                    if (File.Exists(options.SettingFolder + @"scripts_sql\WorkTime.sql"))
                    {
                        // Script files are split on ';' and each non-empty piece is run as its own
                        // command. A semicolon inside a string literal would split a statement,
                        // and the whitespace left between pieces is still sent.
                        string[] WorkTimeSql = File.ReadAllText(options.SettingFolder + @"scripts_sql\WorkTime.sql").Split(';');
                        foreach (string str in WorkTimeSql)
                        {
                            if (str.Length != 0)
                            {
                                myMSSQL.DoCommand(str);
                            }
                        }
                    }
                    else
                    {
                        string CurrDirectory = new DirectoryInfo(Directory.GetCurrentDirectory()).Parent.FullName + @"\backup\20160211_110804 \scripts_sql\";

                        string[] WorkTimeSql = File.ReadAllText(CurrDirectory + "WorkTime.sql").Split(';');
                        foreach (string str in WorkTimeSql)
                        {
                            if (str.Length != 0)
                            {
                                myMSSQL.DoCommand(str);
                            }
                        }
                    }

                }

                // The HelpAndSupport table and its key are created only when the table cannot be
                // read. The insert script then fills it from the same folder priority used for the
                // report scripts.
                try
                {
                    dt_setting = myMSSQL.Select("SELECT *FROM HelpAndSupport");
                }
                catch
                {
                    // HelpAndSupport
                    myMSSQL.DoCommand("CREATE TABLE [dbo].[HelpAndSupport]([key] nvarchar(50) not NULL,[user] nvarchar(50) NULL,summery ntext NULL,descr ntext NULL)");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[HelpAndSupport] ADD CONSTRAINT PK_HelpAndSupport  PRIMARY KEY CLUSTERED ([key] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]");


                    if (Directory.Exists(options.SettingFolder + @"scripts_sql\"))
                    {

                        string[] HelpAndSupport_SqlInsert = File.ReadAllText(options.SettingFolder + @"scripts_sql\HelpAndSupport_SqlInsert.sql").Split(';');
                        foreach (string str in HelpAndSupport_SqlInsert)
                        {
                            if (str.Length != 0)
                            {
                                myMSSQL.DoCommand(str);
                            }
                        }
                    }
                    else
                    {
                        string CurrDirectory = new DirectoryInfo(Directory.GetCurrentDirectory()).Parent.FullName + @"\backup\20160211_110804 \scripts_sql\";

                        string[] HelpAndSupport_SqlInsert = File.ReadAllText(CurrDirectory + "HelpAndSupport_SqlInsert.sql").Split(';');
                        foreach (string str in HelpAndSupport_SqlInsert)
                        {
                            if (str.Length != 0)
                            {
                                myMSSQL.DoCommand(str);
                            }
                        }
                    }




                }

                {
                    // جدول کارکنان
                    if (myMSSQL.Select("select empAutoAddOver from EmployeeInformation ").Rows.Count != 0)
                    {
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empPrintAbsentPersentOnReport INT NULL ");
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empDontCalcReportFieldJeton INT NULL ");
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empAddOrMin INT NULL ");
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empAddOrMinLimit INT NULL ");
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empUsePerssonalCode INT NULL ");
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empIgnorCheckoutTimeWork INT NULL ");
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empHourToMinutDay INT NULL ");
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empHourToMinutMounth INT NULL ");
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empAutoAddOver INT NULL ");
                        myMSSQL.DoCommand("ALTER TABLE EmployeeInformation " + "ADD empAutoCalcSale INT NULL ");
                    }


                }

                // The repair column and the drops are attempted only when at least one leave code
                // other than 1, 2 and 22 exists.
                dt_setting = myMSSQL.Select("select * from TableAbsent where Code not in ('1','2','22') order by TypeAbsent,Code");
                if (dt_setting.Rows.Count > 0)
                {
                    string qRepair = "";
                    if (dt_setting.Rows[0]["fieldRepair"] != null)
                    {
                        int vCount = 0;
                        while (vCount < dt_setting.Rows.Count)
                        {
                            // This builds a computed-column expression that joins every
                            // fieldRepair<Code> column with commas. For codes 3 and 5 it gives
                            // "fieldRepair3 + ',' + fieldRepair5". Codes 1, 2 and 22 are left out
                            // by the query above.
                            qRepair += (qRepair.Length == 0 ? "" : " + ',' + ") + ("fieldRepair" + dt_setting.Rows[vCount]["Code"].ToString());
                            vCount += 1;
                        }
                        qRepair = "alter table ActionWork add newRepair as (" + qRepair + ")";
                        // A computed column that already exists, or a code whose fieldRepair
                        // column is missing, makes the ALTER fail. The empty catch keeps the
                        // upgrade going.
                        try
                        {
                            // ارور اضافه شدن فیلد جمعی جدید
                            myMSSQL.DoCommand(qRepair);
                        }
                        catch
                        {
                        }
                        //  رنگ پیش فرض ردیف
                        myMSSQL.DoCommand("update TableAbsent set rowColor = 'Transparent' where rowColor IS NULL ");
                    }


                    // جدول مرخصی ها
                    try
                    {
                        // dbo.StrReplace is a database function. When it is absent the catch skips
                        // the rename, and the leave names keep their Latin letters.
                        myMSSQL.DoCommand("update TableAbsent set Name = dbo.StrReplace(Name, 'i', N'ی'),Name = dbo.StrReplace(Name, 'k', N'ک') where Code NOT IN(1, 2) ");
                    }
                    catch
                    {
                    }


                    try
                    {
                        // Each default constraint has to be dropped before its column, because SQL
                        // Server refuses to drop a column that still has a default bound to it.
                        // Each pair has its own try so that one missing column does not stop the
                        // others.
                        myMSSQL.DoCommand("alter table ActionWork drop constraint DF_ActionWork_workSpending; " +
                                        "alter table ActionWork drop column workSpending;");
                    }
                    catch
                    {
                    }
                    try
                    {
                        myMSSQL.DoCommand("alter table ActionWork drop constraint DF_ActionWork_empHoldDays; " +
                                        "alter table ActionWork drop column empHoldDays;");
                    }
                    catch
                    {
                    }
                    try
                    {
                        myMSSQL.DoCommand("alter table ActionWork drop constraint DF_ActionWork_empHourlyLeave; " +
                                        "alter table ActionWork drop column empHourlyLeave;");
                    }
                    catch
                    {
                    }

                }

                dt_setting = myMSSQL.Select("select ID,DateOf,Name FROM NoKarOfDay ");
                // empId is added only when NoKarOfDay already holds rows.
                if (dt_setting.Rows.Count > 0)
                {
                    myMSSQL.DoCommand("ALTER TABLE NoKarOfDay " + "ADD empId INT NULL ");
                }

                // update شیفت بخش تغییر نام
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'تغییر نام' where ShiftId=30667 and nameEn is null ");
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'وقت اضافه' where ShiftId=30670 and nameEn is null ");
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'مرخصی استحقاقی' where ShiftId=30675 and nameEn is null ");
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'مرخصی استعلاجی' where ShiftId=30677 and nameEn is null ");
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'تاخیر' where ShiftId = 30679 and nameEn is null ");
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'وضعیت' where ShiftId = 30680 and nameEn is null ");
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'تصادفی' where ShiftId = 30681 and nameEn is null ");
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'تعطیل رسمی' where ShiftId = 30682 and nameEn is null ") ;
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'تعطیل هفتگی' where ShiftId = 30683 and nameEn is null ") ;
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'مامویت' where ShiftId = 30685 and nameEn is null ") ;
                myMSSQL.DoCommand("update ShiftWork set nameEn = N'ترک کار' where ShiftId = 30684 and nameEn is null ");


                myMSSQL.DoCommand("ALTER TABLE messageBox ADD pathFile nvarchar(150) ");
                myMSSQL.DoCommand("ALTER TABLE messageBox ADD nameFile nvarchar(150) ");
                myMSSQL.DoCommand("ALTER TABLE messageBox ADD o3 nvarchar(150) ");
                myMSSQL.DoCommand("ALTER TABLE messageBox ADD o4 nvarchar(150) ");

                myMSSQL.DoCommand("ALTER TABLE ADDeviceSetting ADD fieldSerialNumberEn nvarchar(50) ");

                myMSSQL.DoCommand("ALTER TABLE alocateShiftToEmployy ADD tName nvarchar(200) ");


                myMSSQL.DoCommand("ALTER TABLE ADDeviceSetting ADD fieldFirstDate nvarchar(50) ");


                myMSSQL.DoCommand("CREATE TABLE [dbo].[Webservicelog](" +
                                                 "[id][int] IDENTITY(1,1) NOT NULL, " +
                                                 "[reqDate] [nvarchar](50) NULL," +
                                                 "[reqInput] [int] NULL," +
                                                 "[reqOutput] [int] NULL," +
                                                 "[empcode] [nvarchar](50) NULL," +
                                                 "[reqUrl] [nvarchar](50) NULL," +
                                                " CONSTRAINT [PK_Webservicelog] PRIMARY KEY CLUSTERED" +
                                                "([id] ASC)" +
                                                        " WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)" +
                                                 ")" +
                                                "ON[PRIMARY]");

                try
                {
                    myMSSQL.DoCommand("select autoConfirm from QueueCalculateTime ");
                }
                catch
                {
                    myMSSQL.DoCommand("ALTER TABLE QueueCalculateTime ADD autoConfirm INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE QueueCalculateTime ADD status INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE QueueCalculateTime ADD progress INT NULL ");
                    myMSSQL.DoCommand("ALTER TABLE QueueCalculateTime ADD isOpentime INT NULL ");
                }

                try
                {
                    myMSSQL.DoCommand("select pathFile from reqReport ");
                }
                catch
                {
                    myMSSQL.DoCommand("ALTER TABLE reqReport ADD pathFile nvarchar(150) ");
                    myMSSQL.DoCommand("ALTER TABLE reqReport ADD statusSentMessage INT NULL ");
                }





                // This sets the new employee options for every row. The same columns are set again
                // near the end of the method with different values, and those later values are the
                // ones that remain.
                myMSSQL.DoCommand("UPDATE [dbo].[EmployeeInformation] SET [empUsePerssonalCode] = 1 ,empPrintAbsentPersentOnReport = 1,empDontCalcReportFieldJeton = 1, empAddOrMin = 1, empAddOrMinLimit = 120, empIgnorCheckoutTimeWork = 30 , empHourToMinutDay=450 ,empHourToMinutMounth=13050, empAutoAddOver = 0, empAutoCalcSale = 0 WHERE 1=1  ");

                myMSSQL.DoCommand("update scriptssql set isoracle = 0 where NameSql in ('LastAttLog','LastAttLogExitEnter','monthACT') ");

                myMSSQL.DoCommand("ALTER TABLE ImportData WITH CHECK ADD  CONSTRAINT [FK_ImportData_EmployeeInformation] FOREIGN KEY([empID]) REFERENCES [dbo].[EmployeeInformation] ([empId])");

                myMSSQL.DoCommand("ALTER TABLE companeisInfo ADD deputy nvarchar(100) NULL ");

                myMSSQL.DoCommand("ALTER TABLE companeisInfo ADD more nvarchar(100) NULL ");


                dt_setting = myMSSQL.Select("SELECT ID FROM reqHardStatus");
                if (dt_setting.Rows.Count == 0)
                {
                    // رکورد اصلی جدول وضعیت سخت افزار را در صورت انجام تصاویر خودکار برای سرویس ثبت می کند
                    myMSSQL.DoCommand("INSERT INTO dbo.reqHardStatus (ID,RamNotRun,RamIsRunning,RamSuccessfully, CardMemoryNotRun,CardMemoryIsRunning,CardMemorySuccessfully) VALUES (1,1,-1,0, 1,-1,0) ");

                }

                myMSSQL.DoCommand("ALTER TABLE options ADD EnterToGozaresh INT ");// جدول تنظیمات عمومی
                myMSSQL.DoCommand("ALTER TABLE options ADD spaceForReporting INT ");
                myMSSQL.DoCommand("ALTER TABLE options ADD spaceForRepair INT ");
                myMSSQL.DoCommand("ALTER TABLE options ADD reportTitleFieldName nvarchar(50)");

                myMSSQL.DoCommand("ALTER TABLE tmpexportactwork ADD depCode int");
                myMSSQL.DoCommand("ALTER TABLE DeviceInfo ADD deviceNumber VARCHAR(50) NOT NULL DEFAULT '1'");

                myMSSQL.DoCommand("ALTER TABLE xtraGridPriority ADD widthFirst int");

                dt_setting = myMSSQL.Select("select * from users where permission in (-1,1)");
                if (dt_setting.Rows.Count > 0)
                {
                    int i2 = 0;
                    // The same hashtable is reused for each user. Setting @user replaces the
                    // previous value instead of adding a second key.
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    while (i2 < dt_setting.Rows.Count)
                    {
                        ht["@user"] = dt_setting.Rows[i2]["user"].ToString();
                        DataTable dtForm = myMSSQL.Select("select * from CheckInFormPriority where [user]=@user", ht);

                        if (dtForm.Rows.Count == 0)
                        {
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'Option') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frm_import_data') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'htmlReport') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frm_report_jeton') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frm_report_shift') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frm_grid_monthly') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frmReports') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frm_employee_information') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frm_manage_group') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'users') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frm_device_setting') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'FrmTimeWorkEmployees') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'Fr_DataBaseSetting') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'RecalculateMain') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frmDayRepairAll') ", ht);
                            myMSSQL.DoCommand("INSERT INTO [dbo].[CheckInFormPriority] ( [user] ,[priority] ,[form] ) VALUES (@user,1, 'frm_Location') ", ht);

                        }
                        dtForm.Dispose();
                        i2 += 1;
                    }
                }

                myMSSQL.DoCommand("UPDATE [dbo].[options] SET EnterToGozaresh = 1,spaceForReporting = 0,spaceForRepair = 0,reportTitleFieldName = 'empNumber'  WHERE 1= 1 ");

                // Rows still without a color after the earlier step get White. When the
                // fieldRepair branch ran, it had already set them to Transparent.
                myMSSQL.DoCommand("update TableAbsent set rowColor = 'White' where rowColor is null  ");

                // The device first-date and serial fields are backfilled only for device type 2
                // rows that are still empty.
                myMSSQL.DoCommand("UPDATE [dbo].[ADDeviceSetting] SET [fieldFirstDate] =empFirstDate WHERE [fieldFirstDate] IS NULL AND SelectedDeviceType=2 ");
                myMSSQL.DoCommand("UPDATE [dbo].[ADDeviceSetting] SET [fieldSerialNumberEn] =ADDeviceSerialNumber WHERE [fieldSerialNumberEn] IS NULL AND SelectedDeviceType=2 ");


                // These two help keys are removed on every run; a delete that matches no rows is
                // harmless.
                myMSSQL.DoCommand("DELETE FROM HelpAndSupport WHERE [key]  in ('day_export_not_pivot','jetton_export_not_pivot')  ");


                myMSSQL.DoCommand("UPDATE [dbo].[HelpAndSupport] SET [summery]=N'گزارش وضعیت کارکرد جهت پاسخ به پرسشهای عیب یابی سیستم و هماهنگی با تیم پشتیبانی کنتوسو به مدیر سیستم ارائه می شود' " +
                    "WHERE [key]='LastDayStatus' ");





                // Device settings are carried over only when an exported settings file sits under
                // the settings folder. Without it this whole block is skipped.
                if (System.IO.File.Exists(options.SettingFolder + "xml\\export_setting.xml"))
                {

                    dsReport ds = new dsReport();
                    ds.ReadXml(options.SettingFolder + "xml\\export_setting.xml");
                    int zCount = 0;
                    while (zCount < ds.ADDeviceSetting.Rows.Count)
                    {

                        // This looks up the exported row by its own ID, so drQueryAdTbl[0] is
                        // always the same row as Rows[zCount]. The comparisons below therefore
                        // compare the exported values with themselves.
                        DataRow[] drQueryAdTbl = ds.ADDeviceSetting.Select("ID=" + ds.ADDeviceSetting.Rows[zCount]["ID"].ToString());


                        try
                        {
                            // The column name comes from the exported XML and is concatenated into
                            // the statement. The empty catch lets devices whose column is missing
                            // or already widened go on to the next step.
                            myMSSQL.DoCommand("alter table fingerPrint Alter Column " + ds.ADDeviceSetting.Rows[zCount]["fieldFingerName"].ToString() + " NVARCHAR(max) ");
                        }
                        catch
                        {
                        }

                        try
                        {
                            // This is one batch: it updates the fingerprint row and inserts one
                            // only when no row matches the employee and finger code. It refers to
                            // @empRel, @fpCode and @fpImageField, but no parameter table is passed
                            // here, so any error is swallowed by the catch.
                            myMSSQL.DoCommand("update fingerPrint set " + ds.ADDeviceSetting.Rows[zCount]["fieldFingerName"].ToString() + " = CAST(@fpImageField as VARBINARY(max))  WHERE " + ds.ADDeviceSetting.Rows[zCount]["fieldEmpRel"].ToString() + " = @empRel AND  fingerCode = @fpCode " +
                                "IF NOT EXISTS(SELECT fingerCode FROM fingerPrint WHERE " + ds.ADDeviceSetting.Rows[zCount]["fieldEmpRel"].ToString() + " = @empRel AND fingerCode = @fpCode) " +
                                "INSERT INTO fingerPrint (" + ds.ADDeviceSetting.Rows[zCount]["fieldEmpRel"].ToString() + ",fingerCode," + ds.ADDeviceSetting.Rows[zCount]["fieldFingerName"].ToString() + ")  " +
                                "VALUES (@empRel, @fpCode, CAST(@fpImageField as VARBINARY(max))) ");
                        }
                        catch
                        {
                        }

                        if (drQueryAdTbl[0]["fieldSerialNumberEn"] == null && ds.ADDeviceSetting.Rows[zCount]["fieldSerialNumberEn"].ToString() != drQueryAdTbl[0]["fieldSerialNumberEn"].ToString())
                        {
                            // The serial-number field is written with parameters, keyed by the ID
                            // from the exported file, so IDs with no matching database row change
                            // nothing.
                            string sSaveCon = "update ADDeviceSetting set fieldSerialNumberEn = @value WHERE ID=@id";
                            System.Collections.Hashtable htSave = new System.Collections.Hashtable();
                            htSave.Add("@value", ds.ADDeviceSetting.Rows[zCount]["fieldSerialNumberEn"].ToString());
                            htSave.Add("@id", ds.ADDeviceSetting.Rows[zCount]["ID"].ToString());
                            myMSSQL.DoCommand(sSaveCon, htSave);
                        }

                        if (drQueryAdTbl[0]["fieldFirstDate"] == null && ds.ADDeviceSetting.Rows[zCount]["fieldFirstDate"].ToString() != drQueryAdTbl[0]["fieldFirstDate"].ToString())
                        {
                            string sSaveCon = "update ADDeviceSetting set fieldFirstDate = @value WHERE ID=@id";
                            System.Collections.Hashtable htSave = new System.Collections.Hashtable();
                            htSave.Add("@value", ds.ADDeviceSetting.Rows[zCount]["fieldFirstDate"].ToString());
                            htSave.Add("@id", ds.ADDeviceSetting.Rows[zCount]["ID"].ToString());
                            myMSSQL.DoCommand(sSaveCon, htSave);
                        }


                        zCount += 1;
                    }

                }



                // options is read before multiWorkTime is added, so a database that lacks the
                // column makes this row lookup throw. dtOptions is read once and reused for the
                // second copy further down.
                DataTable dtOptions = myMSSQL.Select("SELECT * FROM options;");
                string smw = "";
                if (dtOptions.Rows.Count > 0 && dtOptions.Rows[0]["multiWorkTime"] != null)
                {
                    smw = ",multiWorkTime = " + dtOptions.Rows[0]["multiWorkTime"].ToString();
                }
                // When a value is found, smw appends ",multiWorkTime = <value>" to the SET clause.
                // The value is placed into the SQL text as it stands.
                myMSSQL.DoCommand("UPDATE [dbo].[EmployeeInformation] SET fpCount = fingerCount" + smw);

                myMSSQL.DoCommand("ALTER TABLE options add multiWorkTime INTEGER DEFAULT 0 ");




                // 695
                myMSSQL.DoCommand("ALTER TABLE ShiftWork ADD isBeginDay TEXT NULL ");
                // The listed shift IDs keep a null isBeginDay; every other shift gets 0.
                myMSSQL.DoCommand("UPDATE ShiftWork SET isBeginDay = 0 WHERE Shiftid NOT IN (30667,30670,30675,30677,30679,30671,30672,30673) ");

                myMSSQL.DoCommand("ALTER TABLE ADDeviceSetting ADD fieldEmpCardNumber nvarchar(50) NULL ");


                //698
                myMSSQL.DoCommand("ALTER TABLE EmployeeInformation ADD empSendSMS_Report INT NUll ");
                myMSSQL.DoCommand("ALTER TABLE options ADD eitaaUser nvarchar(50) NULL ");//امکان ارسال تصاویر لاگ به تلگرام


                {// 702
                    myMSSQL.DoCommand("ALTER TABLE [dbo].Table_HeaderReportFormat ADD PID nvarchar(50) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].Table_HeaderReportFormat ADD reportName nvarchar(50) NULL ");
                    // Rows 1 and 2 are tagged as the daily and monthly report headers, and each
                    // takes its PID from its own name_header.
                    myMSSQL.DoCommand("UPDATE [dbo].Table_HeaderReportFormat SET PID = name_header,reportName = 'report_daily'  WHERE id=1 ");
                    myMSSQL.DoCommand("UPDATE [dbo].Table_HeaderReportFormat SET PID = name_header,reportName = 'report_monthly'  WHERE id=2 ");
                }


                // Both special shifts are inserted only when neither ID exists. If only one
                // exists, neither is inserted.
                if (myMSSQL.Select("SELECT * FROM ShiftWork WHERE ShiftId IN (30690,30698) ").Rows.Count == 0)
                {
                    myMSSQL.DoCommand(@"INSERT INTO [dbo].[ShiftWork](ShiftId,nameTab,from1,to1,from2,to2,work_time,lastPerson,over,lack,Quantify, nameEn,pdr01,isBeginDay,pdrTitle)VALUES(30690, N'کسر بحث سرگردگی', '00:00:00', '00:00:00', '00:00:00', '00:00:00', 0, 2, 0, 0, 0, 'professional', N'کسر ادامه بحث سرگردگی', 1, N' بحث سرگردگی')");
                    myMSSQL.DoCommand(@"INSERT INTO [dbo].[ShiftWork](ShiftId,nameTab,from1,to1,from2,to2,work_time,lastPerson,over,lack,Quantify, nameEn,pdr01,isBeginDay,pdrTitle)VALUES(30698, N'کسر استشهادی کامپیوتری', '00:00:00', '00:00:00', '00:00:00', '00:00:00', 0, 2, 0, 0, 0, 'computer', N'کسر اطلاعات تکمیلی از استشهادی کامپیوتری', 1, N'استشهادی کامپیوتری' ) ");
                }


                // The three title rows are seeded only into an empty companeisInfo table.
                if (myMSSQL.Select("select * from companeisInfo").Rows.Count == 0)
                {
                    myMSSQL.DoCommand("INSERT INTO [dbo].[companeisInfo]( [title] ) VALUES (N'نام سازمان')");
                    myMSSQL.DoCommand("INSERT INTO [dbo].[companeisInfo]( [title] ) VALUES (N'واحد')");
                    myMSSQL.DoCommand("INSERT INTO [dbo].[companeisInfo]( [title] ) VALUES (N'شعبه')");
                }


                // The index name is fixed, so creating it again on a later run fails like the
                // other repeated ALTER statements.
                myMSSQL.DoCommand("CREATE NONCLUSTERED INDEX [NonClusteredIndex-20150307-200007] ON [dbo].[AttLog]" +
                    "([empId] ASC, [workDate] ASC, [Remark] ASC ) INCLUDE([FProject],	[extra]	) ");



                //703
                myMSSQL.DoCommand("ALTER TABLE companeisInfo ADD topCendePosition int NULL");
                myMSSQL.DoCommand("ALTER TABLE companeisInfo ADD rightCendePosition int NULL");

                //709
                myMSSQL.DoCommand("ALTER TABLE EmployeeInformation ADD empAttendanceEnforcement int NULL");


                //710
                myMSSQL.DoCommand("ALTER TABLE xtraGridPriority ADD widthSecen int NULL ");

                myMSSQL.DoCommand("ALTER TABLE options add widthFirst int NULL ");
                myMSSQL.DoCommand("ALTER TABLE options add widthSecen int NULL ");

                myMSSQL.DoCommand("INSERT INTO [dbo].[users] ([user] ,[master],[lock] ,[language] ,[lastActivity] ,[LoginNumber],				[Confirm],[permission]) VALUES ('user','pass',0,0,'',0,0,1)");

                myMSSQL.DoCommand("ALTER TABLE device add locationId int NULL ");

                // 706 تغییر نام شیفت شروع رسمی
                myMSSQL.DoCommand("update ShiftWork set nameTab = N'شروع رسمی',name_report=N'شروع رسمی' where ShiftId=30662 and nameTab = 'شروع رسمی' ") ;

                myMSSQL.DoCommand("ALTER TABLE ADDeviceSetting add fieldFp_Created nvarchar(50) NULL ");

                //711
                myMSSQL.DoCommand("ALTER TABLE options add emailRequest nvarchar(50) NULL ");
                myMSSQL.DoCommand("ALTER TABLE EmployeeInformation add empExitLimit INT DEFAULT 0 ");

                //choice Time Option
                string s = "";
                if (dtOptions.Rows.Count > 0 && dtOptions.Rows[0]["multiWorkTime"] != null)
                {
                    s = ",multiWorkTime = " + dtOptions.Rows[0]["multiWorkTime"].ToString();
                }
                myMSSQL.DoCommand("UPDATE [dbo].[EmployeeInformation] SET fpCount = fingerCount" + s);
                myMSSQL.DoCommand("ALTER TABLE options add multiWorkTime INT DEFAULT 0 ");
                // This runs after the earlier update of the same columns and overrides it for all
                // employees. Only empAddOrMinLimit, empIgnorCheckoutTimeWork and the two
                // HourToMinut values stay the same.
                myMSSQL.DoCommand("UPDATE [dbo].[EmployeeInformation] SET  [empPrintAbsentPersentOnReport] =0 ,[empDontCalcReportFieldJeton] =0 , [empAddOrMin] =0 , [empAddOrMinLimit] =120 , [empUsePerssonalCode] =0 , [empIgnorCheckoutTimeWork] =30 , [empHourToMinutDay] =450 , [empHourToMinutMounth] =13050 , [empAutoAddOver] =0 , [empAutoCalcSale] =0 WHERE  1=1	");

                //720
                myMSSQL.DoCommand("ALTER TABLE options add empTalaiShift int NULL ");

                myMSSQL.DoCommand("INSERT INTO [dbo].[users] ([user] ,[master],[lock] ,[language] ,[lastActivity] ,[LoginNumber],				[Confirm],[permission]) VALUES ('user','pass',0,0,'',0,0,1)");


                myMSSQL.DoCommand("ALTER TABLE device add locationId int NULL ");

                // 694
                myMSSQL.DoCommand("ALTER TABLE shiftwork add deputySpending int NULL ");

                // 704
                myMSSQL.DoCommand("ALTER TABLE rules add useBeforeWorkTime int NULL ");

                // This table is created without a guard, so a second run fails at this point.
                myMSSQL.DoCommand(@"
						CREATE TABLE[dbo].[AttLog_LocationTable] (
                                  [ID] [int] IDENTITY(1,1) NOT NULL,
	                              [AttlogID] [int] NULL,
	                              [deviceId] [int] NULL,
	                              [locationId] [int] NULL,
	                              [empId] [int] NULL,
	                              [locationType]  [int] NULL,
	                              [workdate] SMALLDATETIME NULL,
                                   CONSTRAINT[PK_AttLog_Location_Table] PRIMARY KEY CLUSTERED 
                                  (
	                                  [ID] ASC
                                  )
                                  WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                              ) ON[PRIMARY]");

                // sms فاکتور
                myMSSQL.DoCommand("ALTER TABLE reqSMS ADD factorNumber int NULL ");


                // 713 لیست کارت ها
                dsMain.tbl_cards_dataTable MyCard = new dsMain.tbl_cards_dataTable();
                // The card list's primary key is set on card_id before the empty table is written
                // out, so the schema saved with WriteSchema carries the key.
                DataColumn[] cards_c = { MyCard.card_id };
                MyCard.PrimaryKey = cards_c;

                // The XML file is rewritten only when CREATE TABLE succeeds, which means on the
                // first run. Later runs fail at the CREATE, and the catch leaves the existing file
                // as it is.
                try
                {
                    myMSSQL.DoCommand(@"
						 CREATE TABLE [dbo].[tbl_cards](
                                [card_id] [int] NOT NULL,
                             CONSTRAINT [PK_tbl_cards] PRIMARY KEY CLUSTERED 
                            (
	                            [card_id] ASC
                            )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                            ) ON[PRIMARY]");

                    // Clears any rows so that the file holds only the schema, then encrypts the
                    // file in place.
                    while (MyCard.Rows.Count != 0)
                    {
                        MyCard.Rows.Remove(MyCard.Rows[0]);
                    }
                    MyCard.WriteXml(options.SettingFolder + "tbl_cards.xml", XmlWriteMode.WriteSchema);
#if OBFUSCATED_LOOKUPS
                    ActionXML.FileCrypt("YOUR_XML_FILE_KEY", options.SettingFolder + "tbl_cards.xml", options.SettingFolder + "tbl_cards.xml");
#endif
                }
                catch
                {
                }

                // 714 تنظیمات استانداردسازی کاربرگه خط مشی
                myMSSQL.DoCommand("ALTER TABLE options add useReportWorkTime int NULL ");
                myMSSQL.DoCommand("ALTER TABLE options add useReportWorkHardDuty int NULL ");


                // 715 تنظیمات ذخیره نسخه پشتیبان و حذف پوشه های تصویر یک جاب هر روز
                myMSSQL.DoCommand("ALTER TABLE options add DaysForDelete int NULL ");
                myMSSQL.DoCommand("ALTER TABLE options add DayForBackup int NULL ");


                // 719 مرخصی ساعتی سقفدار
                myMSSQL.DoCommand("ALTER TABLE options add empHourlyCipherOnSalary int NULL ");

                // 721 فعال سازی کارت در صورت وجود بجای اثر انگشت
                myMSSQL.DoCommand("ALTER TABLE options add empUseCard int NULL ");

                {// 725 
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisName NVARCHAR(max) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisNameWidth int NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisNameFont NVARCHAR(10) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisNameFontSize int NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisAddress NVARCHAR(max) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisAddressWidth int NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisAddressFont NVARCHAR(10) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisAddressFontSize int NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add telMobile NVARCHAR(max) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add telMobileWidth int NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add telMobileFont NVARCHAR(10) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add telMobileFontSize int NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisLocation NVARCHAR(max) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisLocationWidth int NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisLocationFont NVARCHAR(10) NULL ");
                    myMSSQL.DoCommand("ALTER TABLE [dbo].[options] add compeisLocationFontSize int NULL ");
                }

                // 730
                myMSSQL.DoCommand("ALTER TABLE options add savePersentPicture INT NULL ");

                // 732
                myMSSQL.DoCommand("ALTER TABLE options add sotuniComputers NTEXT NULL ");
            }

        }

    }
}
