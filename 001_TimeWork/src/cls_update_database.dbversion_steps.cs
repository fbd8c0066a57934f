/*
 * Brings an existing database's schema and seed data up to date by applying version-gated upgrade
 * steps through the MSSQL object returned by General_Class_Methods.load_db. Each method reads the
 * stored version with tbl_table_dbversion("1"). It returns at once when that version is above its
 * ceiling: 256 for run00 and 265 for run99. Otherwise every block whose threshold is greater than
 * the version runs, top to bottom, so a database several versions behind receives all of its
 * missing steps in one call. Some steps are not gated by version: try/catch probes in run00 and
 * empty-table seeding in run99 create structures or rows only when a probe throws or a table has
 * no rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Applies the schema and data steps for versions up to 256. It reads the version afresh
        /// before each block, so a database at version 117 runs the blocks for 118, 119, 120 and so
        /// on through 256, but skips 110 and 116. The probe blocks run whenever the ceiling check
        /// passes.
        /// </summary>
        private static void run00()
        {
            // Every call in this method goes through this single instance, so all of the steps act
            // on the same database.
            MSSQL dbsql = General_Class_Methods.load_db();
            DataTable dbTable = new DataTable();
            bool issql = cls_Sql_Server.check_local_is_sql();

            // Ceiling check: a version of 257 or higher leaves with no changes. At exactly 256 the
            // check passes, but every gated block's threshold is then too low, so only the
            // try/catch probes run.
            if (Convert.ToInt32(dbsql.tbl_table_dbversion("1")) > 256)
                return;

            // Probe pattern: the try body only reads. The catch is reached only when the read
            // throws, and it treats that as a sign the structure is missing or out of date.
            try
            {
                dbsql.tbl_table_dbversion("1");
            }
            catch
            {
                // Resets state to 0 on the commands table. The next two calls set the same state
                // for the rows whose id matches Commands.InOutLogGetCurDate and
                // Commands.DeviceAuto.
                dbsql.Tbl_Update_Set("commands", "state", "0", false);
                dbsql.Tbl_Update_Set("commands", "state", "0", string.Format("!Id='{0}' ", Commands.InOutLogGetCurDate), false);
                dbsql.Tbl_Update_Set("commands", "state", "0", string.Format(" !Id='{0}' ", Commands.DeviceAuto), false);
            }
            try
            {
                // If reading the user-account setting logde_by_pernumber throws, the catch adds it
                // through tbl_manage_settingt with the value "0".
                dbsql.tbl_table_useraccount_check_setting(false, "logde_by_pernumber");
            }
            catch
            {
                dbsql.tbl_manage_settingt("add_new", "logde_by_pernumber", "0");
            }

            // Runs only for a version of exactly 0. It fills import_management's OldType, OverMax
            // and Tatil_Work from EmploymentType, VarAttribute1 and VarAttribute2.
            if (Convert.ToInt32(dbsql.tbl_table_dbversion("1")) == 0)
            {
                dbsql.Tbl_Update("import_management", "OldType", "=EmploymentType");
                dbsql.Tbl_Update("import_management", "OverMax", "=VarAttribute1");
                dbsql.Tbl_Update("import_management", "Tatil_Work", "=VarAttribute2");
            }
            try
            {
                // If reading the agent entrance event logs throws, the catch creates that table
                // with Add_Table_dbo_eventlogs_satil.
                dbsql.tbl_table_event_logsagententrance();
            }
            catch
            {
                dbsql.Add_Table_dbo_eventlogs_satil();
            }
            try
            {
                // If the user_auth read throws, the catch resets command state, registers the
                // UserAuth and TableEx permissions, and gives five commands RepTitle 1402 and
                // TimePeriod 3711.
                dbsql.tbl_table_user_auth();
            }
            catch
            {
                dbsql.Tbl_Update_Set("commands", "state", "0", false);
                dbsql.Tbl_Add_Table_Permission("App.Main.UserAuth");
                try
                {
                    // The empty catch swallows any failure of this per-id reset, so the TableEx
                    // permission and the RepTitle updates below still run.
                    dbsql.Tbl_Update_Set("commands", "state", "0", " !Id = '146' ", false);
                } catch { }
                dbsql.Tbl_Add_Table_Permission("App.Main.TableEx");
                try
                {
                    dbsql.Tbl_Update_Set("commands", "state", "0", " !Id = '148' ", false);
                } catch { }
                dbsql.Tbl_Update_Set(" commands ", " RepTitle='1402' , TimePeriod='3711' ", " !Id ='215' ", false);
                dbsql.Tbl_Update_Set(" commands ", " RepTitle='1402' , TimePeriod='3711' ", " !Id ='141' ", false);
                dbsql.Tbl_Update_Set(" commands ", " RepTitle='1402' , TimePeriod='3711' ", " !Id ='142' ", false);
                dbsql.Tbl_Update_Set(" commands ", " RepTitle='1402' , TimePeriod='3711' ", " !Id = '138' ", false);
                dbsql.Tbl_Update_Set(" commands ", " RepTitle='1402' , TimePeriod='3711' ", " !Id = '123' ", false);
            }

            // Below version 9, fills the JSON settings column of the agententrance rows that have
            // none yet. Rows are matched back to the table by AgentCode (column index 1) and
            // AgentDescription (index 2).
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 9)
            {
                dbTable = dbsql.tbl_table_agententrance();
                if (dbTable.Rows.Count > 0)
                {
                    for (int r = 0; r < dbTable.Rows.Count; r++)
                    {
                        // Only rows whose index-8 value is empty are touched. Rows that already
                        // hold a value are skipped, so running this block again leaves them alone.
                        if (dbTable.Rows[r][8].ToString() == "")
                        {
                            // A row with index-7 value A166 gets type 1 and a paired A177 row with
                            // type 2. Every other row gets type 0.
                            if (dbTable.Rows[r][7].ToString() == "A166")
                            {
                                // Replace("'", "''") doubles single quotes so the value stays
                                // inside the SQL string literal; a description such as O'Hara
                                // becomes O''Hara. Inside the JSON literal, each '' stands for one
                                // stored quote character.
                                dbsql.Tbl_Update_Set(" agententrance ", " settings = '{''id'':''1'',''keepopen'':''0'',''default'':''0'',''type'':''1''}' ", " AgentCode ='" + dbTable.Rows[r][1].ToString().Replace("'", "''") + "' And AgentDescription ='" + dbTable.Rows[r][2].ToString().Replace("'", "''") + "'", false);
                                // The value list names owner, ownergroup, access, publickey and
                                // privatekey as bare columns next to the literals. The last two
                                // arguments give agententrance and the same match condition, so
                                // those five fields come from the matched A166 row. The new row
                                // gets AgentCode A177 and the source description with a suffix
                                // added.
                                dbsql.Tbl_Insert_Into(" agententrance(AgentCode,AgentDescription,state,owner,ownergroup,access,publickey,privatekey) ", "'A177','" + dbTable.Rows[r][2].ToString().Replace("'", "''") + " خروج','1',owner,ownergroup,access,publickey,privatekey "
                                    , " agententrance ", " AgentCode ='" + dbTable.Rows[r][1].ToString().Replace("'", "''") + "' And AgentDescription ='" + dbTable.Rows[r][2].ToString().Replace("'", "''") + "'");
                                // This update matches every A177 row, not just the one inserted,
                                // so each pass through the loop sets type 2 on all of them.
                                dbsql.Tbl_Update_Set(" agententrance ", " settings = '{''id'':''1'',''keepopen'':''0'',''default'':''0'',''type'':''2''}' ", " AgentCode ='A177'", false);
                            }
                            else
                            {
                                // Rows without code A166 get type 0, again matched by both code
                                // and description.
                                dbsql.Tbl_Update_Set(" agententrance ", " settings = '{''id'':''1'',''keepopen'':''0'',''default'':''0'',''type'':''0''}' ", " AgentCode ='" + dbTable.Rows[r][1].ToString().Replace("'", "''") + "' And AgentDescription ='" + dbTable.Rows[r][2].ToString().Replace("'", "''") + "'", false);
                            }
                        }
                    }
                }
            }
            // Below version 52, moves agententrance values between columns and adds PublicKey,
            // PrivateKey and JsonData as VARCHAR(max) NULL.
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 52)
            {
                dbsql.Tbl_Update("agententrance ", "AgentDescription", "=Description");
                dbsql.Tbl_Update_Set("agententrance ", "AgentCode=PublicKey,PrivateKey=Description", "", false);
                dbsql.Tbl_Update_Set("agententrance ", "AgentCode=PublicKey,Description = PrivateKey", "", false);
                // The columns are added before the update at the end of this block, which copies
                // AgentCode into PublicKey and AgentDescription into PrivateKey and needs both
                // columns to exist.
                dbsql.add_column("agententrance", "PublicKey", "VARCHAR(max) NULL");
                dbsql.add_column("agententrance", "PrivateKey", "VARCHAR(max) NULL");
                dbsql.add_column("agententrance ", "JsonData", "VARCHAR(max) NULL");
                dbsql.Tbl_Update_Set("agententrance ", "PublicKey=AgentCode,PrivateKey=AgentDescription", "", false);
                dbsql.Tbl_Update_Set("agententrance ", "PublicKey=AgentCode,PrivateKey=AgentDescription", "", false);
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 56)
            {
                // Below version 56, creates the agent entrance location table and the cards table.
                dbsql.Add_Table_Agententrance_location();
                dbsql.Add_Table_Agententrance_cards();
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 110)
            {
                // Below version 110, clears JsonData on agententrance. It also sets every flag
                // column of the paymentsf row keyed paymentsf_save_file_name to 0.
                dbsql.Tbl_Update("agententrance ", "jsondata=Null", "");
                dbsql.Tbl_Update_Set(" paymentsf ", " flagpc = 0 , flagmyusername = 0 , flagmypassword = 0 , flagpatternid = 0 , flagpaymentid = 0 , flagoptional = 0 , flagamount = 0 , flagapplypenalty = 0 ", " publickey ='paymentsf_save_file_name' ", false);

            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 116)
            {
                // Below version 116, sets Flag_2 to 1 on commands 513 to 517, then registers the
                // App.Reprot.Access permission.
                dbsql.Tbl_Update_Set(" commands ", " Flag_2 = '1' ", " !Id ='513' ", false);
                dbsql.Tbl_Update_Set(" commands ", " Flag_2 = '1' ", " !Id ='514' ", false);
                dbsql.Tbl_Update_Set(" commands ", " Flag_2 = '1' ", " !Id ='515' ", false);
                dbsql.Tbl_Update_Set(" commands ", " Flag_2 = '1' ", " !Id ='516' ", false);
                dbsql.Tbl_Update_Set(" commands ", " Flag_2 = '1' ", " !Id ='517' ", false);
                dbsql.Tbl_Add_Table_Permission("App.Reprot.Access");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 118)
            {
                // Below version 118, adds the shift, closed-day, entry-mode, card and in/out-state
                // columns. The version 172 step later copies Shift into ID_Shift, which relies on
                // this column already being there.
                dbsql.add_column("import_management", "ID_Shift", "NUMERIC(18, 0) NULL");
                dbsql.add_column("import_management", "OverLogsClosedDayy", "NUMERIC(18, 0) default 0");
                dbsql.add_column("eventlogs", "ID_EntMod", "NUMERIC(18, 0) NULL");
                dbsql.add_column("eventlogs", "ID_Card", "NUMERIC(18, 0) NULL");
                dbsql.add_column("import_management", "stateinout", "VARCHAR ( max ) NULL");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 119)
            {
                // Versions 119, 120 and 121 each add eventlogs columns. A database below 119
                // therefore receives all six new columns in one call.
                dbsql.add_column("eventlogs", "OldDate", "NUMERIC(18, 0) NULL");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 120)
            {
                dbsql.add_column("eventlogs", "action", "VARCHAR ( 60 ) NULL");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 121)
            {
                dbsql.add_column("eventlogs", "fromlocation", "VARCHAR ( 20 ) NULL");
                dbsql.add_column("eventlogs", "tolocation", "VARCHAR ( 20 ) NULL");
                dbsql.add_column("eventlogs", "data", "text NULL");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 122)
            {
                // Below version 122, seeds Import_TermDesc with codes 100 to 106. Each row has an
                // empty description2 and Status 0.
                dbsql.Tbl_Insert_Into("Import_TermDesc", "Code,Description,description2,Status", "'100','غیبت استعلاجی حد ممکن','','0'");
                dbsql.Tbl_Insert_Into("Import_TermDesc", "Code,Description,description2,Status", "'101','مرخصی استعلاجی -تمام وقت','','0'");
                dbsql.Tbl_Insert_Into("Import_TermDesc", "Code,Description,description2,Status", "'102','مرخصی بارداری -حد ممکن','','0'");
                dbsql.Tbl_Insert_Into("Import_TermDesc", "Code,Description,description2,Status", "'103','حادثه هنگام کار -تمام وقت','','0'");
                dbsql.Tbl_Insert_Into("Import_TermDesc", "Code,Description,description2,Status", "'104','حادثه هنگام کار -حد ممکن','','0'");
                dbsql.Tbl_Insert_Into("Import_TermDesc", "Code,Description,description2,Status", "'105','ماموریت اداری -حد ممکن','','0'");
                dbsql.Tbl_Insert_Into("Import_TermDesc", "Code,Description,description2,Status", "'106','مرخصی مادری','','0'");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 123)
            {
                // Below version 123, inserts commands 240, 241, 225, 242 and 243. All five use
                // RepID 24, and their values follow the column order given in the second argument.
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'240','200089','انتخاب نرم افزار پشتیبان واگذاری ها','3711','0','2','0','0','24','1402','0','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'241','200090','انتخاب نرم افزار پشتیبان گزارش ها','3711','0','3','0','0','24','1402','0','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'225','623','تایید واگذاری های ثبت نشده تایید شده','3712','0','2','0','0','24','1402','0','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'242','1690','تبدیل واگذاری های نا همگن به مشابه تایید شده','4703','','1','0','0','24','1410','4','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'243','1691','تبدیل واگذاری های نا همگن به مشابه تایید نشده','4703','','1','0','0','24','1410','4','0'");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 129)
            {
                // Sets the Title of command 19 to 1612. The version 136 step repeats it, so a
                // database at version 129 to 135, which skips this block, still receives the same
                // value.
                dbsql.Tbl_Update_Set(" commands ", " Title = '1612' ", " !Id ='19' ", false);

            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 132)
            {
                // Below version 132, creates the department from and to tables, then passes A197
                // to check_and_update_files for Fixed_ParentOrg.
                dbsql.Add_Table_DepartmentFromTable();
                dbsql.Add_Table_DepartmentToTable();
                cls_Sql_Server.check_and_update_files("Fixed_ParentOrg", dbsql, new string[] { "A197" });

            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 133)
            {
                // Below version 133, passes four comma-separated names with four codes, A192 to
                // A195, in the same order.
                cls_Sql_Server.check_and_update_files("canban,cupimport,cupmonths,paymentor", dbsql, new string[] { "A192", "A193", "A194", "A195" });

            }
            // Rewrites the service controller configuration file for Dorrania_Alien. This step
            // writes to a file, not to the database.
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 134)
            {
                cls_Sql_Server.Update_cfg_file_Service_Controller("Dorrania_Alien");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 136)
            {
                // Same update as the version 129 step. It covers databases whose version lies
                // between the two thresholds.
                dbsql.Tbl_Update_Set(" commands ", " Title = '1612' ", " !Id ='19' ", false);

            }

            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 140)
            {
                // Below version 140, writes the database name into the ini configuration using the
                // loaded dbsql.
                connec.clsfrmconvert_config_to_ini.Update_DataBase_name_ini(dbsql);
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 141)
            {
                // Below version 141, stores the string built by
                // cls_update_Config_file.Link_application as the value of the
                // settings_application_link row.
                dbsql.Tbl_Update_Set(" settings ", String.Format(" value = '{0}' ", cls_update_Config_file.Link_application("sync_change_assignment_transaction=1,sync_copy_or_move=")), " publickey = 'settings_application_link' ", false);

            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 144)
            {
                // Below version 144, creates the orderfinishtask table.
                dbsql.Add_table_orderfinishtask();
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 145)
            {
                // Below version 145, adds language entry 3714 and a command whose TimePeriod is
                // also 3714. It then registers report 10256, which points at the
                // Cash_Mamooriyat_CashBackAll.frx file.
                dbsql.Tbl_Insert_Table_Language("3714", "حذف و برگشت وجه نقدی بلااستفاده");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'250','3400','حذف و برگشت وجه نقدی بلااستفاده','3714','0','2','0','0','34','3403','2','0'");
                dbsql.Tbl_Insert_Into("timework_reports", "publickey,publicname,privatekey,privatename,description,value,rangstart,rangend,treenode,tags,report", "'10256','حذف و برگشت وجه نقدی بلااستفاده','2','list','فقط نمایش می دهد.','3400','3700','3900','3400','سازمانی','Cash_Mamooriyat_CashBackAll.frx'");
            }

            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 147)
            {
                // Below version 147, adds language entry 3715 and commands 251 and 252, whose
                // TimePeriod is 3715. Both use RepID 1 and RepTitle 1043.
                dbsql.Tbl_Insert_Table_Language("3715", "نمایش لیست کاربران فعال / غیرفعال");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'251','1981','نمایش لیست کاربران فعال','3715','0','3','0','0','1','1043','1','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'252','1982','نمایش لیست کاربران غیرفعال','3715','0','3','0','0','1','1043','1','0'");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 148)
            {
                // Below version 148, registers the App.Restore.Backup permission. The version 154
                // step adds App.Restore.Both.
                dbsql.Tbl_Add_Table_Permission("App.Restore.Backup");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 150)
            {
                // Below version 150, sets Start from DEniDate and End from DFinDate on cuppayment
                // in one call, before the second call acts on the two source columns.
                dbsql.Tbl_Update("cuppayment", "Start", "=DEniDate,End=DFinDate");
                dbsql.Tbl_Update("cuppayment", "DEniDate,DFinDate", "");

            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 151)
            {
                // Below version 151, adds CreatedUTC as VARCHAR(17). The update that follows fills
                // it through the SQL function helper.SALFDate, so the column has to be added
                // first.
                dbsql.add_column("OtherParameters", "CreatedUTC", "VARCHAR(17)");
                dbsql.Tbl_Update_Set("OtherParameters", "CreatedUTC = helper.SALFDate(CreatedDateTime)", "");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 154)
            {
                dbsql.Tbl_Add_Table_Permission("App.Restore.Both");
            }

            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 160)
            {
                // Before version 160, the CASE expression sets created to the current date where it is null.
                dbsql.Tbl_Update_Set(" tbl_salary_forms ", " created = case when created is null then GETDATE() else created END", "");

            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 165)
            {

                // Below version 165, sets IsHoliday to 0 on every event log row where it is not
                // null. Null values stay null.
                dbsql.Tbl_Update_Set("eventlogs", "IsHoliday=0", "IsHoliday is not null");

            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 167)
            {

                // Below version 167, rows with PersonalCode '0' get the single action code 990.
                // All other rows get the list 990,980,975,991.
                dbsql.Tbl_Update_Set("eventlogs", "action=CASE WHEN PersonalCode='0' THEN '990' ELSE '990,980,975,991' END", "");
                dbsql.Tbl_Update_Set("eventlogs", "action=CASE WHEN PersonalCode='0' THEN '990' ELSE '990,980,975,991' END", "");

            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 168)
            {

                // Below version 168, applies the same two-way action rule to mainlogs, keyed on
                // ModuleID instead.
                dbsql.Tbl_Update_Set("mainlogs", "action=CASE WHEN ModuleID='0' THEN '990' else '990,980,975,991' end", "");


            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 172)
            {
                // Below version 172, copies Shift into ID_Shift on import_management.
                dbsql.Tbl_Update("import_management", "ID_Shift", "=Shift");
            }


            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 178)
            {
                dbsql.Tbl_Add_Table_Permission("App.Server.Antenna");

            }

            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 179)
            {
                // The version 179 and 181 steps replace only null values: RepTitle becomes 1402
                // and RepOrder becomes 0. Existing values are kept.
                dbsql.Tbl_Update_Set(" commands ", " RepTitle = '1402'", " RepTitle  IS NULL", false);
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 181)
            {
                dbsql.Tbl_Update_Set(" commands ", " RepOrder = '0'", " RepOrder  IS NULL", false);
            }
            

            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 182)
            {
                // Below version 182, registers seven App.Plan permissions. Each one is paired with
                // its own id in the second argument.
                dbsql.Tbl_Add_Table_Permission("App.Plan.AuOprVal", "127001");
                dbsql.Tbl_Add_Table_Permission("App.Plan.AuOprActDef", "1400002");
                dbsql.Tbl_Add_Table_Permission("App.Plan.AuOprActPos", "1400004");
                dbsql.Tbl_Add_Table_Permission("App.Plan.AuOprHorRul", "1400006");
                dbsql.Tbl_Add_Table_Permission("App.Plan.AuOprCalOtiDef", "1400010");
                dbsql.Tbl_Add_Table_Permission("App.Plan.AuOprCalOtiPos", "1300065");
                dbsql.Tbl_Add_Table_Permission("App.Plan.AuOprSalary", "1400016");
            }


            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 256)
            {
                // Below version 256, repoints AccessPermissionTools rows from FromIdPermission
                // 127002 to 127003.
                dbsql.deprecated_set_Table_Permission(" AccessPermissionTools", " FromIdPermission = '127003' " , " FromIdPermission = '127002' " , false);
                // Sets both Title and Action of language entry 127002 to the same text.
                dbsql.Tbl_Update_Set(" language ", " Title = 'ثبت دستی ورود و خروج' , Action ='ثبت دستی ورود و خروج' ", " ID = '127002' ", false);
            }


        }

        /// <summary>
        /// Seeds base rows and applies the early upgrade steps for versions up to 265. The
        /// commands, orders and ordertypes seeding runs whenever the matching table is empty, at
        /// any version within the ceiling.
        /// </summary>
        private static void run99()
        {
            MSSQL dbsql = General_Class_Methods.load_db();
            DataTable dbTable = new DataTable();

            // A version of 266 or higher returns with no changes. This ceiling is higher than
            // run00's ceiling of 256.
            if (Convert.ToInt32(dbsql.tbl_table_dbversion("1")) > 265)
                return;

            // The argument -1 is passed to read the commands table. An empty result triggers the
            // full seed below, so a table with even one row is left as it is.
            dbTable = dbsql.tbl_table_commands(-1);
            if (dbTable.Rows.Count == 0)
            {
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'1','100' , '1400' , '1421','127000','2','1','1','1','1400','0','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'6','195', '1422' , '1423' , '2811001' , '1' , '1' , '36' , '28' , '1415' , 0 , 0");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'7' , '200' , '1400' , '1421' , '127001' , '1' , '0' , '0' , '1' , '1400' , 0 , 0");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'211','634','طراحی و اجرای گزارش ساز','3711','','1','0','0','1','1402','0','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'212','320000','ثبت نام پیام می دهد دستگاه از طریق ریموت','4701','','1','0','0','2','1403','0','0'");

                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'214','1690','تبدیل واگذاری های نا همگن به مشابه تایید شده','4703','','1','0','0','24','1410','4','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'215','1691','تبدیل واگذاری های نا همگن به مشابه تایید نشده','4703','','1','0','0','24','1410','4','0'");
                // Command 146 is updated twice during seeding. The second update sets Title 134
                // again and adds RepID 32.
                dbsql.Tbl_Update_Set(" commands ", " Title = '134' ", " !Id = '146' ", false);
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'216','634','طراحی و اجرای گزارش ساز','3711','','1','0','0','1','1402','0','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'217','320000','ثبت نام پیام می دهد دستگاه از طریق ریموت','4701','','1','0','0','2','1403','0','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'219','313000','ثبت نام پیام می دهد دستگاه سرپرست باید حضوری باز شود','4701','','1','0','0','3','1404','0','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'221','312130','ثبت نام وجود سالاری را خواستار شوید','4701','','1','0','0','18','1409','3','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'222','1690','تبدیل واگذاری های نا همگن به مشابه تایید شده','4703','','1','0','0','24','1410','4','0'");
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'223','1691','تبدیل واگذاری های نا همگن به مشابه تایید نشده','4703','','1','0','0','24','1410','4','0'");
                dbsql.Tbl_Update_Set(" commands ", " Title = '134' , RepID = '32' ", " !Id = '146' ", false);

            }
            // Below version 7, inserts command 6 only when the commands table holds exactly 49
            // rows. Any other count, including 50, skips the insert.
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 7)
            {
                dbTable = dbsql.tbl_table_commands(-1);
                if (dbTable.Rows.Count == 49)
                {
                    dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'6','195', '1422' , '1423' , '2811001' , '1' , '1' , '36' , '28' , '1415' , 0 , 0");
                }
            }

            // Orders 1 to 6 are seeded only when the orders table is empty. This check is not
            // gated by version.
            dbTable = dbsql.tbl_table_orders();
            if (dbTable.Rows.Count == 0)
            {
                dbsql.Tbl_Insert_Into("orders", "Id,OrderTypeID,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'1','1','1','مدیریت سرپرستی زمان حضور و غیاب','1414636467217.286','1414636467237.286'");
                dbsql.Tbl_Insert_Into("orders", "Id,OrderTypeID,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'2','2','1','واگذاری کاربران زمان حضور و غیاب','1414636467217.286','1414636467237.286'");
                dbsql.Tbl_Insert_Into("orders", "Id,OrderTypeID,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'3','3','1','مدیریت خدمات تبلیغاتی','1414636467217.286','1414636467237.286'");
                dbsql.Tbl_Insert_Into("orders", "Id,OrderTypeID,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'4','1','1','تست جدید','1416660811247.286','1416660811267.286'");
                dbsql.Tbl_Insert_Into("orders", "Id,OrderTypeID,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'5','1','1','وضعیت بیلمت و غیرپرسنلی','1416660811247.286','1416660811267.286'");
                dbsql.Tbl_Insert_Into("orders", "Id,OrderTypeID,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'6','1','1','مدیریت کلی واگذاری و رخداد ها','1425026005000','1425026005000'");
            }

            // Order types 1 to 6 are seeded under the same empty-table rule. Their ids match the
            // OrderTypeID values 1 to 3 used by the seeded orders.
            dbTable = dbsql.tbl_table_ordertypes();
            if (dbTable.Rows.Count == 0)
            {
                dbsql.Tbl_Insert_Into("ordertypes", "Id,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'1','1','سرپرستی زمان حضور و غیاب','1414636467217.286','1414636467237.286'");
                dbsql.Tbl_Insert_Into("ordertypes", "Id,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'2','1','واگذاری زمان حضور و غیاب','1414636467217.286','1414636467237.286'");
                dbsql.Tbl_Insert_Into("ordertypes", "Id,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'3','1','خدمات تبلیغاتی','1414636467217.286','1414636467237.286'");
                dbsql.Tbl_Insert_Into("ordertypes", "Id,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'4','1','تست ایجاد','1416661119282.286','1416661119302.286'");
                dbsql.Tbl_Insert_Into("ordertypes", "Id,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'5','1','بیلمت و غیر پرسنلی','1416661119282.286','1416661119302.286'");
                dbsql.Tbl_Insert_Into("ordertypes", "Id,State,Description,CreatedDateTimeUTC,LastModifiedDateTimeUTC", "'6','1','مدیریت واگذاری و رخداد','1425026005000','1425026005000'");
            }

            // Below version 57, inserts eight device configuration keys. Each key's PublicKey,
            // PublicName and PrivateName all hold the key name, and its Value is empty.
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 57)
            {
                dbsql.Tbl_Insert_Into("device", "PublicKey,PublicName,PrivateKey,PrivateName,Description,LastModifiedDateTimeUTC,CreatedDateTimeUTC,Value", "'Port','Port','0','Port','1','1414636467217.286','1414636467237.286',''");
                dbsql.Tbl_Insert_Into("device", "PublicKey,PublicName,PrivateKey,PrivateName,Description,LastModifiedDateTimeUTC,CreatedDateTimeUTC,Value", "'SerialBaudRate','SerialBaudRate','0','SerialBaudRate','2','1414636467217.286','1414636467237.286',''");
                dbsql.Tbl_Insert_Into("device", "PublicKey,PublicName,PrivateKey,PrivateName,Description,LastModifiedDateTimeUTC,CreatedDateTimeUTC,Value", "'Code','Code','0','Code','3','1414636467217.286','1414636467237.286',''");
                dbsql.Tbl_Insert_Into("device", "PublicKey,PublicName,PrivateKey,PrivateName,Description,LastModifiedDateTimeUTC,CreatedDateTimeUTC,Value", "'IP','IP','0','IP','1','1414636467217.286','1414636467237.286',''");
                dbsql.Tbl_Insert_Into("device", "PublicKey,PublicName,PrivateKey,PrivateName,Description,LastModifiedDateTimeUTC,CreatedDateTimeUTC,Value", "'NpString','NpString','0','NpString','5','1414636467237.286','1414636467237.286',''");
                dbsql.Tbl_Insert_Into("device", "PublicKey,PublicName,PrivateKey,PrivateName,Description,LastModifiedDateTimeUTC,CreatedDateTimeUTC,Value", "'NpAddress','NpAddress','0','NpAddress','5','1414636467237.286','1414636467237.286',''");
                dbsql.Tbl_Insert_Into("device", "PublicKey,PublicName,PrivateKey,PrivateName,Description,LastModifiedDateTimeUTC,CreatedDateTimeUTC,Value", "'NpSecretKey','NpSecretKey','0','NpSecretKey','5','1414636467237.286','1414636467237.286',''");
                dbsql.Tbl_Insert_Into("device", "PublicKey,PublicName,PrivateKey,PrivateName,Description,LastModifiedDateTimeUTC,CreatedDateTimeUTC,Value", "'Num_of_card','Num_of_card','0','Num_of_card','5','1414636467237.286','1414636467237.286',''");
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 65)
            {
                // Below version 65, the five default settings rows are inserted only when the
                // settings table is empty, so existing settings are never duplicated.
                dbTable = dbsql.tbl_table_settings();
                if (dbTable.Rows.Count == 0)
                {
                    dbsql.Tbl_Insert_Into("settings", "PublicKey,PublicName,Description,PrivateKey,PrivateName,Value", "'first_run_','first_run_','این تنظیم فقط با اولین اجرای نرم افزار صدا زده می شود.','1','','1' ");
                    dbsql.Tbl_Insert_Into("settings", "PublicKey,PublicName,Description,PrivateKey,PrivateName,Value", "'dis_pst_calc_leave_zero_month','dis_pst_calc_leave_zero_month','گر مقدار یک باعث می شود که محاسبه پرداختی و کسری مرخصی در ابتدای هر ماه صفر شود. در صورتی که مقدار صفر باشد پرداختی و کسری مرخصی در تراکم نگهداری می شود.','1','صفر','1' ");
                    dbsql.Tbl_Insert_Into("settings", "PublicKey,PublicName,Description,PrivateKey,PrivateName,Value", "'printerLabel_Part','printerLabel_Part','این تنظیمات در آینده باعث نمایش نام واحد در نمودار های چاپ می شود','1','مقدار واحد از خوانش فایل ini چاپگر تا سه واحد را می خواند متاسفانه پکیج اختیاری خدمات تجهیزات شماره یک تا سه می خواند و چالش ایجاد می شود.','printer_1,printer_2,printer_3'");
                    dbsql.Tbl_Insert_Into("settings", "PublicKey,PublicName,Description,PrivateKey,PrivateName,Value", "'settings_login_time','settings_login_time','تنظیم مدت زمان انقضا نشست کاربران در هر رخداد سرور','1','صفر','3600' ");
                    dbsql.Tbl_Insert_Into("settings", "PublicKey,PublicName,Description,PrivateKey,PrivateName,Value", "'payslips_style_backup_','تنظیم نمایش مشاهده فهرست پس انداز','','','','0' ");
                }
            }
            if ((Convert.ToInt32(dbsql.tbl_table_dbversion("1"))) < 67)
            {
                // Below version 67, adds the Flag_2 column and sets it to 0 on every existing row,
                // so no row is left with a null. It then inserts command 211.
                dbsql.add_column("commands", "Flag_2", "INT NULL");
                dbsql.Tbl_Update_Set("commands", "Flag_2 = 0", "", false);
                dbsql.Tbl_Insert_Into("commands", "Id,Ord,Title,TimePeriod,TxtValue,Type,State,Flag,RepID,RepTitle,RepOrder,Flag_2", "'211','190', '1422' , '1423' , '2811001' , '1' , '1' , '36' , '1' , '1415' , 0 , 0");
            }
        }
    }
}
