/*
 * Brings a SQL Server database schema and its seed data up to one release level through a single
 * static method that runs a fixed sequence of steps over one MSSQL connection object. Each step
 * first probes the current state, using either a stored-procedure query whose row count is tested
 * or a query whose thrown exception is caught, and then runs DDL or DML only when the probe says
 * the change is absent. A few steps are unguarded and run on every call. The order matters,
 * because later steps depend on columns, tables and constraints made or removed by earlier ones.
 */
namespace TimeWork
{
    using System;
    using System.Data;
    using System.Management;
    using System.Net.NetworkInformation;

    internal partial class cls_update_database
    {
        /// <summary>
        /// Runs the upgrade steps top to bottom, and each step reuses the shared dt and cs. A
        /// failure outside a try/catch propagates out and leaves the steps after it unrun.
        /// </summary>
        public static void run1396()
        {
            DataTable dt;

            MSSQL cs = new MSSQL();

            // If the probe for tbl_event_info returns any rows, the method returns at once and
            // none of the steps below run.
            dt = cs.Select("EXEC s_server_select_table_column 'tbl_event_info'");
            if (dt.Rows.Count > 0)
            {
                return;
            }

            // When this probe returns no rows, change_perm_pre is added in four steps. It is added
            // as nullable, filled with 0, tightened to NOT NULL, and then given a default of 0.
            // SQL Server will not make a column NOT NULL while nulls remain, so the fill must come
            // before the tightening.
            dt = cs.Select("EXEC s_server_select_table_lock_column 'tbl_lock_temp'");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_lock_temp] ADD [change_perm_pre] int null
   ", true);
                cs.DoCommand(@" 
UPDATE [tbl_lock_temp] set [change_perm_pre]=0
   ", true);
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_lock_temp] alter column [change_perm_pre] int not null
   ", true);
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_lock_temp] ADD CONSTRAINT Constr_LockTemp_Change_Perm_pre default(0) FOR change_perm_pre
   ", true);

            }


            // Same four-step column addition as for tbl_lock_temp, applied to tbl_lock_perm with
            // its own constraint name.
            dt = cs.Select("EXEC s_server_select_table_lock_column 'tbl_lock_perm'");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_lock_perm] ADD [change_perm_pre] int null
   ", true);
                cs.DoCommand(@" 
UPDATE [tbl_lock_perm] set [change_perm_pre]=0
   ", true);
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_lock_perm] alter column [change_perm_pre] int not null
   ", true);
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_lock_perm] ADD CONSTRAINT Constr_LockPerm_Change_Perm_pre default(0) FOR change_perm_pre
   ", true);
            }

            // An exception from this probe is taken as the signal to run the migration in the
            // catch block. The same probe on tbl_machine is repeated below, before the tbl_machine
            // columns are added.
            try 
            {
                cs.Select("EXEC s_server_select_table_device_join_machine_column 'tbl_machine'");
            }
            catch
            {

                // The index drop sits in its own try, so a failure here is ignored and the rest of
                // this branch still runs.
                try
                {
                    cs.DoCommand(@" 
DROP INDEX [tbl_device_join_temp_son].[suryac_ok_temp_son]
 ", true);

                }
                catch
                {


                }


                // IsUserEnabled follows the same pattern: nullable add, fill with 0, NOT NULL,
                // then a default constraint.
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_device_join_temp_son] ADD [IsUserEnabled] bit NULL
   ", true);
                // The result of this query is not used, but it runs between the column add and the
                // update.
                cs.Select("EXEC s_server_select_table_device_join_column2 'tbl_device_join_temp_son'");

                cs.DoCommand(@" 
update tbl_device_join_temp_son set [IsUserEnabled]=0
   ", true);
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_device_join_temp_son] alter column [IsUserEnabled] bit not null
   ", true);
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_device_join_temp_son] ADD CONSTRAINT Constr_IsUserEnabled default(0) FOR IsUserEnabled
   ", true);

                dt = cs.Select("EXEC s_server_select_table_column 'tbl_permanent_set'");
                int d = 0;
                // Copies values from tbl_permanent_set rows into the new column. For a row with
                // Fkey2 "1", Fkey 5 and Bil_Id 7, the update sets IsUserEnabled=1 where
                // TimeUpDate=1, Bil_Id=5 and Id=7.
                while (d < dt.Rows.Count)
                {
                    // Convert.ToInt32 on the text throws if Fkey2 is not an integer string, and
                    // that exception ends the whole method.
                    int a = Convert.ToInt32(dt.Rows[d]["Fkey2"].ToString());

                    cs.DoCommand(
                    @"UPDATE [tbl_device_join_temp_son] SET [IsUserEnabled]= " + a.ToString() + " WHERE [TimeUpDate]= " + dt.Rows[d]["Fkey2"] +
                    " and [Bil_Id]= " + dt.Rows[d]["Fkey"] + " and [Id] = " + Convert.ToInt32(dt.Rows[d]["Bil_Id"]) + "", true);

                    d = d + 1;
                }

            }


            try
            {
                // If this probe throws, the catch renames two columns, builds tbl_device_join and
                // moves the rows from tbl_device_join_temp_son into it.
                cs.Select("EXEC s_server_select_table_device_join_column 'tbl_device_join'");
            }
            catch
            {

                cs.DoCommand(@" 
exec sp_rename 'tbl_device_join.AuthDataNotEquary' , 'AuthDataNotEqual', 'COLUMN';
   ", true);

                cs.DoCommand(@" 
exec sp_rename 'tbl_device_join.EauthDataEquary' , 'EauthDataEqual', 'COLUMN';
   ", true);


                cs.DoCommand(@" 
CREATE table tbl_device_join(
Id int not null identity(1,1)
constraint pk_dev_tem_son3 primary key(Id),
Bil_Id int not null,
TimeUpDate int not null,
AuthDataEqual bit not null,
EauthDataEqual bit not null,
CommKeyEqual bit not null,
TimeZoneEqual bit not null,
TimeEqual bit not null,
IsTimeSet bit not null,
IsInfoCleared bit not null,
IsUserEnabled bit not null,
)
   ", true);

                // The copy maps the source column AuthDataNotEqual into AuthDataEqual. It must run
                // before the source table is dropped below.
                cs.DoCommand(@" 
Insert Into tbl_device_join ([Bil_Id],[TimeUpDate],[AuthDataEqual],[EauthDataEqual],[CommKeyEqual],[TimeZoneEqual],[TimeEqual],[IsTimeSet],[IsInfoCleared],[IsUserEnabled]) 
SELECT [Bil_Id],[TimeUpDate],[AuthDataNotEqual],[EauthDataEqual],[CommKeyEqual],[TimeZoneEqual],[TimeEqual],[IsTimeSet],[IsInfoCleared],[IsUserEnabled] FROM [tbl_device_join_temp_son]
   ", true);

                // The default constraint on the temp table is dropped first, and then the table
                // itself is dropped.
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_device_join_temp_son] DROP CONSTRAINT Constr_IsUserEnabled 
   ", true);

                cs.DoCommand(@" 
drop table tbl_device_join_temp_son
 ", true);


            }

            try
            {
                cs.Select("EXEC s_server_select_table_device_join_machine_column 'tbl_time_device_error_set'");
            }
            catch
            {

                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_time_device_error_set] ADD Bil_Id int not null
   ", true);


                // The scalar subquery must yield at most one row. Every row of
                // tbl_time_device_error_set gets that same value.
                cs.DoCommand(@" 
update [dbo].[tbl_time_device_error_set] set Bil_Id=(select s_join_error from tbl_ini_setup where s_noo_point_iran='first_day_Nowrose')
   ", true);

            }



            try
            {
                cs.Select("EXEC s_server_select_table_device_join_machine_column 'tbl_machine'");
            }
            catch
            {



                // The five time columns are added as nullable, so the ALTERs succeed on a table
                // that already has rows. They are filled by the update below.
                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_machine] ADD [iTime] int null
   ", true);


                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_machine] ADD [settingTime] int null
   ", true);

                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_machine] ADD [loginnotrejisterTime] int null
   ", true);



                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_machine] ADD [erjaexTime] int null
   ", true);




                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_machine] ADD [workflowTime] int null
   ", true);


                // The update has no WHERE clause, so every tbl_machine row gets the same values
                // from the tbl_ini_setup row selected by 'first_day_Nowrose'. iTime and
                // workflowTime both take time_workflow_setting.
                cs.DoCommand(@" 
update [tbl_machine] set 
settingTime=(select time_override_setting from tbl_ini_setup where s_noo_point_iran='first_day_Nowrose'),
loginnotrejisterTime=(select time_wrong_setting from tbl_ini_setup where s_noo_point_iran='first_day_Nowrose'),
erjaexTime=(select time_ruzeqhablweghf from tbl_ini_setup where s_noo_point_iran='first_day_Nowrose'),
workflowTime=(select time_workflow_setting from tbl_ini_setup where s_noo_point_iran='first_day_Nowrose'),
iTime=(select time_workflow_setting from tbl_ini_setup where s_noo_point_iran='first_day_Nowrose')
   ", true);

            }

            // When the probe returns no rows, a seed row is inserted using max(bil_ID) from
            // tbl_region. The default constraint on is_return is added only in this branch.
            dt = cs.Select("EXEC s_server_select_table_row 'tbl_anjam_command'");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(@" 
INSERT INTO [tbl_anjam_command] ([bil_ID_org],[type_rooye_dad],[AuthDataEqual],[PassWordisNoneed],[Fkey],[Fkey2],is_return)
SELECT max(bil_ID),'0',1,0,'0','0',0 from  [tbl_region]
   ", true);

                cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_anjam_command] ADD CONSTRAINT Constr_IsUserEnabled_anjam_command default(0) FOR is_return
   ", true);

            }
            // Runs the same probe again. This insert is not followed by the default-constraint
            // step.
            dt = cs.Select("EXEC s_server_select_table_row 'tbl_anjam_command'");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(@" 
INSERT INTO [tbl_anjam_command] ([bil_ID_org],[type_rooye_dad],[AuthDataEqual],[PassWordisNoneed],[Fkey],[Fkey2],is_return)
SELECT max(bil_ID),'0',1,0,'0','0',0 from  [tbl_region]
   ", true);

            }

            dt = cs.Select("EXEC s_server_select_table_column 'tbl_centerbaz_info'");
            if (dt.Rows.Count > 0)
            {
                // The LIKE narrows the rows in SQL. The replacement itself happens in C#.
                dt = cs.Select(@"  
Select * from [tbl_centerbaz_info] where [S_TEXT_DESCRIPTION] like N'%فعال‌سازی حضوری از دستگاه در محل استقرار%'  
");
                for (int d = 0; d < dt.Rows.Count; d++)
                {
                    string s_desc = dt.Rows[d]["S_TEXT_DESCRIPTION"].ToString();
                    string s_old = "فعال‌سازی حضوری از دستگاه در محل استقرار";
                    // IndexOf finds only the first occurrence, so only that one is replaced. For
                    // text "A old B old", only the first "old" is swapped. A row with no match
                    // (i_pos < 0) is written back unchanged.
                    int i_pos = s_desc.IndexOf(s_old, StringComparison.OrdinalIgnoreCase);
                    string s_matn = i_pos < 0 ? s_desc : s_desc.Remove(i_pos, s_old.Length).Insert(i_pos, "فعال‌سازی خرید طرح از محل استقرار");

                    // Single quotes are doubled so the text stays inside the N'...' literal.
                    cs.DoCommand(
                        @"UPDATE [tbl_centerbaz_info] SET [S_TEXT_DESCRIPTION]= N'" + s_matn.Replace("'", "''") + "' where bil_Id=" + Convert.ToInt64(dt.Rows[d]["bil_Id"]) + "", true);

                }
            }

            // Builds one batch that drops every index on tbl_permanent_set that is not the primary
            // key, then runs it with sp_executesql. The indexes go before the column change below,
            // because SQL Server will not alter a column that an index depends on.
            cs.DoCommand(
                        @"DECLARE @TableName sysname = N'tbl_permanent_set';
DECLARE @sql nvarchar(max) = N'';

SELECT @sql = @sql + N'DROP INDEX ' + QUOTENAME(name) + N' ON ' + @TableName + N';'
    FROM sys.indexes WHERE is_primary_key = 0 AND OBJECT_ID = OBJECT_ID(@TableName);

EXEC sp_executesql @sql;", true);



            // The foreign key and the check constraint are dropped before s_noe_amel is altered
            // and are re-added after it. Each step has its own try, so a missing constraint does
            // not stop the sequence.
            try
            {
                cs.DoCommand(
                        @"ALTER TABLE [dbo].[tbl_permanent_set] DROP CONSTRAINT tbl_permanent_set_fk;  ", true);

            }
            catch
            { 


            }


            try
            {
                cs.DoCommand(
                        @"ALTER TABLE [dbo].[tbl_permanent_set] DROP CONSTRAINT  cnsqdEdit_per_set;  ", true);

            }
            catch
            {


            }

            try {
                cs.DoCommand(
                        @"ALTER TABLE [dbo].[tbl_permanent_set] alter column s_noe_amel  varchar(10) not null;  ", true);
            }
            catch
            { 

            }


            try
            {
                // Recreated with ON UPDATE CASCADE, so changes to tbl_type_amel.s_noe_amel flow
                // into tbl_permanent_set.
                cs.DoCommand(
                        @"ALTER TABLE [dbo].[tbl_permanent_set] ADD CONSTRAINT tbl_permanent_set_fk FOREIGN KEY (s_noe_amel) REFERENCES tbl_type_amel(s_noe_amel) on update cascade ;  ", true);

            }
            catch
            {


            }

            try
            {
                // Limits Id to the values 1 through 11 and 51 through 59.
                cs.DoCommand(
                        @"ALTER TABLE [dbo].[tbl_permanent_set] ADD CONSTRAINT cnsqdEdit_per_set CHECK([Id] IN ('1', '2', '3', '4', '5','6','7','8','9','10','11','51','52','53','54','55','56','57','58','59'));  ", true);
            }
            catch {
            
            }


            // Each menu code is inserted into tbl_type_amel before tbl_permanent_set, because the
            // foreign key needs the parent row first. The existence check makes a rerun skip codes
            // that are already present.
            dt = cs.Select(
                        @"Select * FROM [tbl_type_amel] where s_noe_amel='10008' ");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(
                        @"INSERT INTO [tbl_type_amel] ([s_noe_amel],[s_sharh]) values ('10008',N'مشاهده پروفایل شماره پرسنلی') ", true);

                cs.DoCommand(
                        @"INSERT INTO [tbl_permanent_set] ([Id],[s_noe_amel],[FlagMustBeNeed]) values ('23','10008',0) ", true);
                
            }

            dt = cs.Select(
                        @"Select * FROM [tbl_type_amel] where s_noe_amel='10009' ");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(
                        @"INSERT INTO [tbl_type_amel] ([s_noe_amel],[s_sharh]) values ('10009',N'مشاهده گزارش شمارش تردد از پروفایل') ", true);

                cs.DoCommand(
                        @"INSERT INTO [tbl_permanent_set] ([Id],[s_noe_amel],[FlagMustBeNeed]) values ('23','10009',0) ", true);

            }


            dt = cs.Select(
                        @"Select * FROM [tbl_type_amel] where s_noe_amel='10010' ");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(
                        @"INSERT INTO [tbl_type_amel] ([s_noe_amel],[s_sharh]) values ('10010',N'مشاهده تاریخچه ترددها') ", true);

                cs.DoCommand(
                        @"INSERT INTO [tbl_permanent_set] ([Id],[s_noe_amel],[FlagMustBeNeed]) values ('23','10010',0) ", true);

            }

            dt = cs.Select(
                        @"Select * FROM [tbl_type_amel] where s_noe_amel='10011' ");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(
                        @"INSERT INTO [tbl_type_amel] ([s_noe_amel],[s_sharh]) values ('10011',N'مشاهده گزارش دقیق تاخیر و تعجیل شیفت‌کاری') ", true);

                cs.DoCommand(
                        @"INSERT INTO [tbl_permanent_set] ([Id],[s_noe_amel],[FlagMustBeNeed]) values ('23','10011',0) ", true);

            }

            // tbl_email is created only when this probe returns no rows.
            dt = cs.Select("EXEC s_server_select_table_device_join_column2 'tbl_email'");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(
                        @"CREATE TABLE [dbo].[tbl_email] (
    [bil_id]    INT            IDENTITY (1, 1) NOT NULL,
    [from_name] NVARCHAR (250) NULL,
    [from_addr] NVARCHAR (250) NULL,
    [to_name]     NVARCHAR (100) NULL,
    [to_addr]     NVARCHAR (100) NULL,
    [d_title]     NVARCHAR (100) NULL,
    [d_mandan]     NVARCHAR (250) NULL,
    [d_date1] smalldatetime NULL,
    [d_date2] smalldatetime NULL,
    [d_time1] BIGINT         NULL,
    [d_time2] BIGINT         NULL
);", true);

            }

            dt = cs.Select(
                        @"Select * FROM [tbl_type_amel] where s_noe_amel='100101' ");
            if (dt.Rows.Count == 0)
            {
                cs.DoCommand(
                        @"INSERT INTO [tbl_type_amel] ([s_noe_amel],[s_sharh]) values ('100101',N'منوی ارسال ایمیل') ", true);

            }

            // Rebuilds the s_sharh labels from digits of s_noe_amel, and a later update overwrites
            // an earlier one when a code matches several patterns. For example, '10008' matches
            // only '1000%' and takes the digit at position 2, which is 0. '100101' matches only
            // the six-character '100%' rule, which takes its sixth digit, 1.
            cs.DoCommand(@"
update [dbo].[tbl_type_amel] set s_sharh=N'صفحه منو '+cast(Cast(SUBSTRING(s_noe_amel,2,1) as int) as nvarchar(max)) where s_noe_amel like '1000%' ;
update [dbo].[tbl_type_amel] set s_sharh=N'منو 1-صفحه '+cast(Cast(SUBSTRING(s_noe_amel,5,1) as int) as nvarchar(max))+' -گردش ' where s_noe_amel like '10001%' ;
update [dbo].[tbl_type_amel] set s_sharh=N'منو 2-صفحه '+cast(Cast(SUBSTRING(s_noe_amel,5,1) as int) as nvarchar(max))+' -ترتیبات مالی ' where s_noe_amel like '10002%' ;
update [dbo].[tbl_type_amel] set s_sharh=N'منو 3-صفحه '+cast(Cast(SUBSTRING(s_noe_amel,5,1) as int) as nvarchar(max))+' -ابزار' where s_noe_amel like '10003%' ;
update [dbo].[tbl_type_amel] set s_sharh=N'منو 4-صفحه '+cast(Cast(SUBSTRING(s_noe_amel,5,1) as int) as nvarchar(max))+' -عمومی' where s_noe_amel like '10004%' ;
update [dbo].[tbl_type_amel] set s_sharh=N'منو 5-صفحه '+cast(Cast(SUBSTRING(s_noe_amel,5,1) as int) as nvarchar(max))+' -جدول های اصلی' where s_noe_amel like '10005%' ;
update [dbo].[tbl_type_amel] set s_sharh=N'منو 6-صفحه '+cast(Cast(SUBSTRING(s_noe_amel,5,1) as int) as nvarchar(max))+' -گزارشات' where s_noe_amel like '10006%' ;
update [dbo].[tbl_type_amel] set s_sharh=N'منو 7-صفحه '+cast(Cast(SUBSTRING(s_noe_amel,5,1) as int) as nvarchar(max))+' -اقدامات ادمین' where s_noe_amel like '10007%' ;
update [dbo].[tbl_type_amel] set s_sharh=N'منو 100-صفحه '+cast(Cast(SUBSTRING(s_noe_amel,6,1) as int) as nvarchar(max))+' -معاونین' where s_noe_amel like '100%' and len(s_noe_amel)=6 ;
update [dbo].[tbl_type_amel] set s_sharh=N'منو 101-صفحه '+cast(Cast(SUBSTRING(s_noe_amel,6,1) as int) as nvarchar(max))+' -ارسال پست الکترونیکی' where s_noe_amel like '101%' ;
", true);

            
            // Sets the version on every tbl_ini_setup row. This runs on each call that gets past
            // the early return.
            cs.DoCommand(@"
update tbl_ini_setup set s_version = '3.0.4 SP' ;
", true);

            // Drops the change_perm_pre default constraints named in the blocks above. These drops
            // are unguarded, unlike the adds, which run only when their probe returns no rows.
            cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_lock_temp] DROP CONSTRAINT Constr_LockTemp_Change_Perm_pre; 
   ", true);

            cs.DoCommand(@" 
ALTER TABLE [dbo].[tbl_lock_perm] DROP CONSTRAINT Constr_LockPerm_Change_Perm_pre 
   ", true);

            // Drops the constraint suryacok_4 from tbl_device_join. Nothing in this method adds
            // that constraint.
            cs.DoCommand(@" 
   ALTER TABLE [dbo].[tbl_device_join] DROP CONSTRAINT suryacok_4 
   ", true);


        }
    }
}
