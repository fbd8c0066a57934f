/*
 * Upgrades an existing SQL Server database in place by adding columns and tables and seeding rows.
 * run02 opens one connection through cls1.connect and reads the single value of the version table.
 * It returns at once when that value is above 22612. Otherwise it runs a fixed sequence of steps.
 * Each step either probes for columns with a SELECT and adds them in the catch when the probe
 * throws, or runs only when the version value is at or below a threshold. The version is read
 * again before each gated step, so a version write partway through changes which later steps run.
 * The method ends by writing 155576 into version.
 */
using System;
using System.Collections;
using System.Linq;
using System.Diagnostics; // For Eventlog
using System.Data.SqlClient;
using System.Data;

using TimeWork;
namespace ZalleRex
{
    partial class cls_update_database
    {
        /// <summary>
        /// Every step shares conn1, and the steps run strictly top to bottom. A step outside a try
        /// block lets an exception propagate out of run02, which stops every step after it,
        /// including the final version write.
        /// </summary>
        static void run02()
        {
            //add column
            MSSQL conn1 = cls1.connect();

            bool Exists = cls1.Columnexist(conn1, "Attendance", "tkpkno1");
            // The version table is read through cls3.dt_to_str and turned into an int by
            // cls3.cint. For example, a stored 30000 is above 22612, so the method returns without
            // changing anything, while a stored 0 lets every step below be considered.
            if ((cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version "))) > 22612))
                return;
            try
            {
                // This SELECT is only a probe. If limit_month or status is missing, the query
                // throws and the catch adds all five employee2 columns. If both already exist,
                // nothing is altered.
                DataTable dt1 = cls1.select_exec(conn1, "select limit_month , status from  employee2");
            }

            catch
            {
                // Each added column is NOT NULL with a default of -1, so existing employee2 rows
                // receive -1 as soon as the column is created.
                int i1 = cls1.exec_insql(conn1, "ALTER TABLE employee2 ADD [limit_month]    int NOT NULL default (-1)  ");
                int i2 = cls1.exec_insql(conn1, "ALTER TABLE employee2 ADD [limit_day]      int NOT NULL default (-1)  ");
                int i3 = cls1.exec_insql(conn1, "ALTER TABLE employee2 ADD [limit_day_next] int NOT NULL default (-1)  ");
                int i4 = cls1.exec_insql(conn1, "ALTER TABLE employee2 ADD [status]         int NOT NULL default (-1)  ");
                int i5 = cls1.exec_insql(conn1, "ALTER TABLE employee2 ADD [vector]         int NOT NULL default (-1)  ");
            }
            try
            {
                // The probe throws only when shift_setting has no log column, so the nullable
                // NVARCHAR(MAX) column is added at most once per database.
                DataTable dt = cls1.select_exec(conn1, "select log from  shift_setting");
            }
            catch
            {
                int i1 = cls1.exec_insql(conn1, "ALTER TABLE shift_setting ADD [log]   NVARCHAR(MAX) NULL");
            }


            try
            {
                // Only vazifedar is probed. Its absence triggers all nine holiday columns, so the
                // nine columns are expected to appear or be missing together.
                DataTable dt1 = cls1.select_exec(conn1, "select vazifedar from  holiday");
            }

            catch
            {
                // The nine columns are int NOT NULL with default 0, which fills existing holiday
                // rows with 0.
                int i1 = cls1.exec_insql(conn1, "ALTER TABLE holiday ADD [vazifedar]        int NOT NULL default (0)  ");
                int i2 = cls1.exec_insql(conn1, "ALTER TABLE holiday ADD [vazifedar_holiday] int NOT NULL default (0)  ");
                int i3 = cls1.exec_insql(conn1, "ALTER TABLE holiday ADD [vazifedar_friday] int NOT NULL default (0)  ");
                int i4 = cls1.exec_insql(conn1, "ALTER TABLE holiday ADD [vazifedar2]        int NOT NULL default (0)  ");
                int i5 = cls1.exec_insql(conn1, "ALTER TABLE holiday ADD [vazifedar_holiday2] int NOT NULL default (0)  ");
                int i6 = cls1.exec_insql(conn1, "ALTER TABLE holiday ADD [vazifedar_friday2] int NOT NULL default (0)  ");
                int i7 = cls1.exec_insql(conn1, "ALTER TABLE holiday ADD [vazifedar3]        int NOT NULL default (0)  ");
                int i8 = cls1.exec_insql(conn1, "ALTER TABLE holiday ADD [vazifedar_holiday3] int NOT NULL default (0)  ");
                int i9 = cls1.exec_insql(conn1, "ALTER TABLE holiday ADD [vazifedar_friday3] int NOT NULL default (0)  ");
            }
            try
            {
                // limit_date_ack is the only probed column. When it is missing, the whole group of
                // website_settings columns below is added in one go.
                DataTable dt = cls1.select_exec(conn1, "select limit_date_ack from  website_settings");
            }
            catch
            {
                // limit_date_ack defaults to 0, while the per-month and per-day request columns
                // that follow default to 1. default_ps is the one nullable text column in the
                // group.
                int i2 = cls1.exec_insql(conn1, "ALTER TABLE website_settings   ADD [limit_date_ack]        int NOT NULL default (0)  ");
                int i3 = cls1.exec_insql(conn1, "ALTER TABLE website_settings   ADD [max_req_month_chsh]    int NOT NULL default (1)  ");
                int i4 = cls1.exec_insql(conn1, "ALTER TABLE website_settings   ADD [max_req_month_att]     int NOT NULL default (1)  ");
                int i5 = cls1.exec_insql(conn1, "ALTER TABLE website_settings   ADD [max_req_month_ld]      int NOT NULL default (1)  ");
                int i6 = cls1.exec_insql(conn1, "ALTER TABLE website_settings   ADD [max_req_month_lid]     int NOT NULL default (1)  ");
                int i7 = cls1.exec_insql(conn1, "ALTER TABLE website_settings   ADD [max_req_month_ot]      int NOT NULL default (1)  ");
                int i8 = cls1.exec_insql(conn1, "ALTER TABLE website_settings   ADD [limit_req_day_chsh]    int NOT NULL default (1)  ");
                int i9 = cls1.exec_insql(conn1, "ALTER TABLE website_settings   ADD [limit_req_day_att]     int NOT NULL default (1)  ");
                int i10 = cls1.exec_insql(conn1, "ALTER TABLE website_settings  ADD [limit_req_day_ld]      int NOT NULL default (1)  ");
                int i11 = cls1.exec_insql(conn1, "ALTER TABLE website_settings  ADD [limit_req_day_lid]     int NOT NULL default (1)  ");
                int i12 = cls1.exec_insql(conn1, "ALTER TABLE website_settings  ADD [limit_req_day_ot]      int NOT NULL default (1)  ");
                int i13 = cls1.exec_insql(conn1, "ALTER TABLE website_settings  ADD [limit_req_day_ot_next] int NOT NULL default (1)  ");
                int i14 = cls1.exec_insql(conn1, "ALTER TABLE website_settings  ADD  [default_ps]            NVARCHAR(MAX) NULL");
            }
            // This branch runs only when the stored version is exactly 0. It sets up population
            // data for employee2 and tblPopulation, then writes a new version value.
            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) == 0)
            {
                try
                {
                    // The ALTER sits in its own empty catch, so a failure here does not stop the
                    // UPDATE and CREATE TABLE that follow.
                    int i1 = cls1.exec_insql(conn1, "alter table employee2 alter column population int not null default(0)"); //1397080
                }
                catch { }
                // Every employee2 row is reset to population 0. The later updates use population =
                // 0 to pick the rows that still need a value.
                int i2 = cls1.exec_insql(conn1, "UPDATE  employee2 set population = 0"); //13971226
                int i3 = cls1.exec_insql(conn1, "create table tblPopulation (id INT PRIMARY KEY IDENTITY (1, 1)  NOT NULL , name NVARCHAR (255) NULL)"); //13971226
                try
                {
                    // If this SELECT or anything after it in this block throws, the outer empty
                    // catch skips the rest of the block, including the version write.
                    DataTable dt = cls1.select_exec(conn1, "select id from  tblPopulation");
                    try
                    {
                        // refresh_population runs in its own empty catch, so a failure inside it
                        // still lets the population updates continue.
                        Population pop = new Population();
                        pop.refresh_population();
                    }
                    catch { }
                    // ss holds the id of the previous row. id collects a comma-prefixed list for
                    // rows whose id repeats the previous one. A change of id sends the collected
                    // list, if any, into an update and then clears it.
                    string ss = "";
                    string id = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (ss != dt.Rows[i]["id"].ToString())
                        {
                            ss = dt.Rows[i]["id"].ToString();
                            if (id != "")
                            {
                                int i10 = cls1.exec_insql(conn1, "update Employee2 set population =(" + id + ") where employee_type = 1 and population = 0");
                            }
                            id = "";
                        }
                        else
                        {
                            id += "," + dt.Rows[i]["id"].ToString();
                        }
                    }
                    // After the loop, any list still collected is sent the same way, so the last
                    // group is not lost.
                    if (id != "")
                    {
                        int i1 = cls1.exec_insql(conn1, "update Employee2 set population =(" + id + ") where employee_type = 1 and population = 0");
                    }


                    // Employees with employee_type 0 that are still at population 0 are given
                    // population 1.
                    int i4 = cls1.exec_insql(conn1, "update Employee2 set population =1 where employee_type = 0 and population = 0");

                    // For example, once this sets version to 11306521, every later "<= 37671", "<=
                    // 155576" and "<= 8646" check in this method reads that value and skips its
                    // block.
                    int i5 = cls1.exec_insql(conn1, "update version set ver = 11306521");
                }
                catch { }
            }



            // The company title comes from the first company row. It stays empty when the table
            // has no rows.
            if ((cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 37671))
            {
                // Insert Begin

                string company = "";
                string s = "SELECT [company_title]  FROM [company]";
                DataTable dt_company_name = cls1.select_exec(conn1, s);
                if (dt_company_name.Rows.Count > 0)
                    company = dt_company_name.Rows[0]["company_title"].ToString();



                // BasicDataMap is called twice with the same connection and company title, first
                // with "include" and then with "for", in that order.
                BasicDataMap(conn1, company, "include");
                BasicDataMap(conn1, company, "for");
                // Insert End
            }

            try
            {
                // Probes for the three copied employee fields on attendance. If any one is
                // missing, all three nullable varchar(255) columns are added.
                DataTable dt1 = cls1.select_exec(conn1, "select first_name , last_name , employee_code from  attendance");
            }
            catch
            {
                int i1 = cls1.exec_insql(conn1, "ALTER TABLE attendance ADD [first_name]  varchar(255) NULL ");
                int i2 = cls1.exec_insql(conn1, "ALTER TABLE attendance ADD [last_name]   varchar(255) NULL ");
                int i3 = cls1.exec_insql(conn1, "ALTER TABLE attendance ADD [employee_code]  varchar(255) NULL ");
            }

            try
            {

                // The backfill runs only when cls3.dt_to_str returns non-null for attendance rows
                // that have an employee_id but no first_name.
                if (cls3.dt_to_str(cls1.select_exec(conn1, "select first_name from  attendance where first_name is null and employee_id is not null")) != null)
                {
                    // ss remembers the last employee_id handled. Consecutive attendance rows for
                    // the same employee therefore cause only one update.
                    string ss = "";
                    DataTable dt1 = cls1.select_exec(conn1, "select employee_id , id from  attendance");
                    DataTable dt2 = cls1.select_exec(conn1, "select id , first_name , last_name, employee_code from  employee2");
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        if (ss != dt1.Rows[i]["employee_id"].ToString())
                        {
                            ss = dt1.Rows[i]["employee_id"].ToString();
                            for (int j = 0; j < dt2.Rows.Count; j++)
                            {
                                if (ss == dt2.Rows[j]["id"].ToString())
                                {
                                    // One UPDATE copies the name and code fields into every
                                    // attendance row of that employee_id at once. Single quotes in
                                    // the copied values are doubled so that the SQL literal stays
                                    // intact. The matching scans all of dt2 for each new
                                    // employee_id.
                                    int i10 = cls1.exec_insql(conn1, "update attendance set first_name = '" + dt2.Rows[j]["first_name"].ToString().Replace("'", "''") + "' , last_name = '" + dt2.Rows[j]["last_name"].ToString().Replace("'", "''") + "', employee_code = '" + cls3.iif(dt2.Rows[j]["employee_code"].ToString(), "", "NULL").ToString().Replace("'", "''") + "' where employee_id = " + dt1.Rows[i]["employee_id"].ToString());
                                }
                            }
                        }



                    }
                }
            }
            catch { }




            try
            {
                // The probe adds a nullable int off_duration column to attendance only when
                // selecting it throws.
                DataTable dt1 = cls1.select_exec(conn1, "select off_duration  from  attendance");
            }
            catch
            {
                int i1 = cls1.exec_insql(conn1, "ALTER TABLE attendance ADD [off_duration]  int NULL ");
            }
            // INSERT BEGIN
            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 155576)
            {
                // Each title is encoded by cls3.str_to_utf8base64, quoted, and followed by " ,".
                string ex = "'" + cls3.str_to_utf8base64("شناسه") + "' ,";
                ex += "'" + cls3.str_to_utf8base64("نام کاربری") + "' ,";
                ex += "'" + cls3.str_to_utf8base64("حساب با سربرگ") + "' ,";
                ex += "'" + cls3.str_to_utf8base64("حساب تفصیلی") + "' ,";

                // The list becomes a multi-row VALUES clause. For example, "'A' ,'B' ," is trimmed
                // to "'A' ,'B'", and the Replace turns it into "'A'), ('B'", which gives
                // values('A'), ('B').
                int ix = cls1.exec_insql(conn1, "insert into [push_export_column]([title]) values(" + ex.TrimEnd(' ', ',').Replace("' ,", "'), (") + ")");


                ex = "'" + cls3.str_to_utf8base64("شناسه کارگر") + "' ,";
                ex += "'" + cls3.str_to_utf8base64("نام کاربری") + "' ,";
                ex += "'" + cls3.str_to_utf8base64("حساب با سربرگ") + "' ,";
                ex += "'" + cls3.str_to_utf8base64("حساب تفصیلی") + "' ,";

                // The same four-row construction is used for push_import_column, with a different
                // first title.
                int iy = cls1.exec_insql(conn1, "insert into [push_import_column]([title]) values(" + ex.TrimEnd(' ', ',').Replace("' ,", "'), (") + ")");
            }
            // INSERT END

            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 155576)
            {
                // The import titles are inserted only when no row with the encoded first title
                // exists yet. This keeps a rerun of this step from adding duplicates.
                if (cls3.dt_to_str(cls1.select_exec(conn1, "select title from  push_import_column where title = '" + cls3.str_to_utf8base64("نام پدر") + "'")) == "")
                {
                    string ex = "'" + cls3.str_to_utf8base64("نام پدر") + "' ,";
                    ex += "'" + cls3.str_to_utf8base64("کد پرسنلی") + "' ,";
                    ex += "'" + cls3.str_to_utf8base64("جنسیت") + "' ,";
                    ex += "'" + cls3.str_to_utf8base64("ایمیل") + "' ,";
                    int ix = cls1.exec_insql(conn1, "insert into [push_import_column]([title]) values(" + ex.TrimEnd(' ', ',').Replace("' ,", "'), (") + ")");
                }

                // The same existence check guards the export table on its own, so each table is
                // seeded at most once, independently of the other.
                if (cls3.dt_to_str(cls1.select_exec(conn1, "select title from  push_export_column where title = '" + cls3.str_to_utf8base64("نام پدر") + "'")) == "")
                {
                    string ex = "'" + cls3.str_to_utf8base64("نام پدر") + "' ,";
                    ex += "'" + cls3.str_to_utf8base64("کد پرسنلی") + "' ,";
                    ex += "'" + cls3.str_to_utf8base64("جنسیت") + "' ,";
                    ex += "'" + cls3.str_to_utf8base64("ایمیل") + "' ,";
                    int ix = cls1.exec_insql(conn1, "insert into [push_export_column]([title]) values(" + ex.TrimEnd(' ', ',').Replace("' ,", "'), (") + ")");
                }
            }

            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 155576)
            {
                try
                {
                    // If selecting default_ps or overtime_allowPlus from company throws, the catch
                    // adds the whole set of ten company columns.
                    DataTable dt = cls1.select_exec(conn1, "select default_ps,overtime_allowPlus from company");

                }
                catch
                {
                    int i1 = cls1.exec_insql(conn1, "ALTER TABLE company ADD [default_ps]  NVARCHAR(MAX) NULL");
                    // last_month defaults to -1. The request and overtime columns that follow
                    // default to 0.
                    int i2 = cls1.exec_insql(conn1, "ALTER TABLE company ADD [last_month] INT NOT NULL DEFAULT(-1)");
                    int i3 = cls1.exec_insql(conn1, "ALTER TABLE [company] ADD [off_request] int NOT NULL default (0)");
                    int i4 = cls1.exec_insql(conn1, "ALTER TABLE [company] ADD [shift_request] int NOT NULL default (0)");
                    int i5 = cls1.exec_insql(conn1, "ALTER TABLE [company] ADD [overtime_request] int NOT NULL default (0)");
                    int i6 = cls1.exec_insql(conn1, "ALTER TABLE [company] ADD [mission_request] int NOT NULL default (0)");
                    int i7 = cls1.exec_insql(conn1, "ALTER TABLE [company] ADD [absent_request] int NOT NULL default (0)");
                    int i8 = cls1.exec_insql(conn1, "ALTER TABLE [company] ADD [overtime_allowPlus]  int NOT NULL default (0)");
                    int i9 = cls1.exec_insql(conn1, "ALTER TABLE [company] ADD [overtime_period]  int NOT NULL default (0)");
                    int i10 = cls1.exec_insql(conn1, "ALTER TABLE [company] ADD [overtime_change_shift]  int NOT NULL default (0)");
                }
            }
            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 155576)
            {
                // save_log is added without a probe, so it runs on every pass that reaches this
                // version check.
                int i11 = cls1.exec_insql(conn1, "ALTER TABLE [company] ADD [save_log]  int NOT NULL default (0)");
            }

            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 155576)
            {
                try
                {
                    // Both statements share one try. If the national_code ALTER throws, the
                    // personnel_code column is not added for employee2 in this pass.
                    int i1 = cls1.exec_insql(conn1, "alter table [employee2] alter column national_code nvarchar (255) NULL");
                    int i2 = cls1.exec_insql(conn1, "ALTER TABLE [employee2] ADD [personnel_code]  NVARCHAR(255) NULL");
                }
                catch { }
            }
            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 155576)
            {
                try
                {
                    // The same pair of changes is applied to employee1, with its own try, so a
                    // failure on employee2 does not block it.
                    int i1 = cls1.exec_insql(conn1, "alter table [employee1] alter column national_code nvarchar (255) null");
                    int i2 = cls1.exec_insql(conn1, "ALTER TABLE [employee1] ADD [personnel_code]  NVARCHAR(255) NULL");
                }
                catch { }
            }

            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 37671)
            {
                // Three nullable NVARCHAR(MAX) columns are added to push_import_column only while
                // the version is at or below 37671.
                int i1 = cls1.exec_insql(conn1, "ALTER TABLE [push_import_column] ADD [username]  NVARCHAR(MAX) NULL");
                int i2 = cls1.exec_insql(conn1, "ALTER TABLE [push_import_column] ADD [pub_account]  NVARCHAR(MAX) NULL");
                int i3 = cls1.exec_insql(conn1, "ALTER TABLE [push_import_column] ADD [minor_account]   NVARCHAR(MAX) NULL");
            }
            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 37671)
            {
                // push_export_column receives the same three columns under the same version
                // condition.
                int i1 = cls1.exec_insql(conn1, "ALTER TABLE [push_export_column] ADD [username]  NVARCHAR(MAX) NULL");
                int i2 = cls1.exec_insql(conn1, "ALTER TABLE [push_export_column] ADD [pub_account]  NVARCHAR(MAX) NULL");
                int i3 = cls1.exec_insql(conn1, "ALTER TABLE [push_export_column] ADD [minor_account]   NVARCHAR(MAX) NULL");
            }
            // atribut table
            try
            {
                // The statements are collected in order. The three CREATE TABLE statements come
                // first so that the inserts after them have tables to write into, and the inserts
                // run in one pass at the end.
                ArrayList arr = new ArrayList();
                arr.Add("create table atribut_value(" +
                    "id int PRIMARY KEY IDENTITY(1,1) not null," +
                    "name NVARCHAR(255) null," +
                    "atribut_class NVARCHAR(255) null," +
                    "table_name NVARCHAR(255) null," +
                    "attribute_column NVARCHAR(255) null," +
                    "attribute_id int  null)");

                arr.Add("create table atribut_key(" +
                    "id int PRIMARY KEY IDENTITY(1,1) not null," +
                    "name NVARCHAR(255) null," +
                    "atribut_class NVARCHAR(255) null," +
                    "pattern NVARCHAR(MAX) null)");

                arr.Add("create table attribute_auto_value(" +
                    "id int PRIMARY KEY IDENTITY(1,1) not null," +
                    "table_name NVARCHAR(255) null," +
                    "attribute_column NVARCHAR(255) null," +
                    "atribut_key_id int  null)");
                // The CREATE TABLE statements run first, each on its own, so that a table that
                // already exists does not stop the others.
                for (int j = 0; j < arr.Count; j++)
                {
                    try
                    {
                        // Each CREATE TABLE has its own empty catch, so an error on one statement
                        // still lets the remaining ones run.
                        int i0 = cls1.exec_insql(conn1, arr[j].ToString());
                    }
                    catch { }
                }
                // arr is emptied and reused to hold the insert statements built below.
                arr.Clear();
                // If any of these three selects throws, the catch below swallows it and no
                // insert in arr is executed.
                DataTable dt1 = cls1.select_exec(conn1, "select *  from  atribut_value");
                // dt2 lists terminal serial numbers and dt3 lists company ids. Both feed the
                // seeding rows below.
                DataTable dt2 = cls1.select_exec(conn1, "select sn from Iclock_Terminal");
                DataTable dt3 = cls1.select_exec(conn1, "select id from  company");
                // Seeding happens only while atribut_value is still empty. Once it holds any row,
                // reruns add nothing.
                if (dt1.Rows.Count == 0)
                {
                    if (dt2.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt2.Rows.Count; j++)
                        {
                            // Each terminal gives one atribut_value row and one
                            // attribute_auto_value row. Its sn is written both as the quoted name
                            // and as the numeric attribute_id.
                            arr.Add("insert into atribut_value(name, atribut_class, table_name, attribute_column,  attribute_id) values(N'" + dt2.Rows[j]["sn"].ToString() + "', 'دستگاه حضور و غیاب', 'Iclock_Terminal', 'SN',  " + dt2.Rows[j]["sn"].ToString() + ")"
                                + " ");
                            arr.Add("insert into attribute_auto_value (table_name, attribute_column, atribut_key_id) values('Iclock_Transaction','SN'," + dt2.Rows[j]["sn"].ToString() + ")"
                                + " ");
                        }
                    }
                    if (dt3.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt3.Rows.Count; j++)
                        {
                            // Each company gives one atribut_value row whose name joins a fixed
                            // title with the company id. The same id is used as attribute_id.
                            arr.Add("insert into atribut_value(name, atribut_class, table_name, attribute_column,  attribute_id) values(N'شرکت  " + dt3.Rows[j]["id"].ToString() + "', 'شرکت', 'company', 'id',  " + dt3.Rows[j]["id"].ToString() + ")"
                                + " ");
                        }
                    }
                    if (dt2.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt2.Rows.Count; j++)
                        {
                            // The suffix appended after each statement depends on whether the row
                            // is the last terminal: a space for the last, a comma otherwise.
                            arr.Add("insert into atribut_key(name, atribut_class, pattern) values(N'دستگاه حضور و غیاب', 'دستگاه حضور و غیاب  N\\'دستگاه حضور و غیاب   _'" + dt2.Rows[j]["sn"].ToString() + "' ')"
                                + cls3.iif(j + 1 == dt2.Rows.Count, " ", ","));
                        }
                    }
                    if (dt3.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt3.Rows.Count; j++)
                        {
                            // Company key rows use the same suffix rule, based on the last company
                            // id.
                            arr.Add("insert into atribut_key(name, atribut_class, pattern) values(N'شرکت', 'شرکت  N\\'شرکت   _'" + dt3.Rows[j]["id"].ToString() + "' ')"
                                + cls3.iif(j + 1 == dt3.Rows.Count, " ", ","));
                        }
                    }
                    // insert atribut_value
                    for (int j = 0; j < arr.Count; j++)
                    {
                        // The statements run in the order they were added. An exception from any
                        // one of them ends the loop through the outer empty catch, leaving the
                        // remaining statements unrun.
                        int i1 = cls1.exec_insql(conn1, arr[j].ToString());
                    }
                }
            }
            catch { }
            // New Attribute
            if (Convert.ToInt32(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 37671)
            {
                // x adds up the row counts that exec_insql returns for the updates below.
                int x = 0;
                string s1 = "";
                // For each attribute title, cls3.check_attribute decides the outcome. When it
                // returns non-null, that result is written into both value and the title filter of
                // the update.
                DataTable dt1 = cls1.select_exec(conn1, "select title from  attributes");
                for (int i = 0; i < dt1.Rows.Count; i++)
                    if ((s1 = cls3.check_attribute(dt1.Rows[i]["title"].ToString(), false)) != null)
                        x += cls1.exec_insql(conn1, "update attributes set value = N'" + s1 + "' where title = N'" + s1 + "'");
            }
            // Add Default Value
            if (cls3.cint(cls3.dt_to_str(cls1.select_exec(conn1, "select * from  version"))) <= 8646)
            {

                // The attribute is added only when no attribute with this encoded title exists
                // yet. It is tied to the id of the first row in dt_emp, so it is skipped when
                // dt_emp has no rows.
                if (cls3.dt_to_str(cls1.select_exec(conn1, "select title from  attributes where title = '" + cls3.str_to_utf8base64("پست سازمانی") + "'")) == "")
                {
                    // dt_emp comes from cls3.sql_talk when cls3.station_socket is set, and from a
                    // direct Employee2 query otherwise. Only its first row's id is used.
                    Attributes attribute = new Attributes();
                    DataTable dt_emp = new DataTable();
                    if (cls3.station_socket)
                        dt_emp = cls3.sql_talk("monitor_employees");
                    else
                        dt_emp = cls1.select_exec(conn1, "select id from Employee2 where employee_type = 1 and organization_type = 1");
                    // The fixed value 1 is passed as the third argument of insert_attribute.
                    int i3 = 1;
                    if (dt_emp.Rows.Count > 0)
                        attribute.insert_attribute(cls3.check_attribute("عنوان پست سازمانی", false), dt_emp.Rows[0]["id"].ToString(), i3);
                }

                //HKeyValue
                if (cls3.dt_to_str(cls1.select_exec(conn1, "select * from  hrkeyvalue where atk_id = 'مدرک'")) == "")
                {
                    // The loop condition calls cls1.select_loop_exec again before every pass. The
                    // body reads column 0 of the current row from the shared cls1.dr reader and
                    // passes i as the last argument of HKeyValue_Insert.
                    for (int i = 0; i < cls1.select_loop_exec(conn1, "select title from attributes where type = 1"); i++)
                    {
                        HKeyValue_Insert(conn1, cls1.dr.GetValue(0).ToString(), "مدرک", "مدرک", "form=employee-part_value-add&exe_cmd=adminnorrirel_HKeyValue_key_insert&atk_id=مدرک", "1", i.ToString());
                    }
                    // The shared reader is closed only after the loop has finished, so it must
                    // stay open for the whole loop.
                    cls1.dr.Close();
                }
            }
            // This write runs whenever the method reaches its end. It overwrites any value written
            // earlier in the method, such as 11306521, with 155576.
            int iv = cls1.exec_insql(conn1, "update version set ver = 155576");
        }
    }
}
