/*
 * Runs startup through the static initial method and reports the outcome in shared static fields.
 * message holds the last user-facing text, check_connection and check_lock record which stage
 * failed, and initial_ok turns true only when every stage passes. initial derives the site path
 * and points dgfunctions at files under it. It then tests the main database, loads cached lookups
 * and options, resolves the two connection-string file paths, applies schema upgrades, checks the
 * lock status and verifies the second database. Each failing stage sets message and returns, so
 * later stages never run.
 */
using System;
using System.IO;
using System.Web;
using System.Management;
using System.Data;
using System.Threading;
using System.Security.Cryptography;
using zkemkeeper;
using System.Security.Principal;
using Kavenegar;

namespace TimeWork
{
    public partial class Program
    {

        public static string path;
        public static bool check_connection=true;
        public static bool check_lock=true;
        public static string message = "";

        /// <summary>
        /// Stays false until the last stage of initial succeeds; every early return leaves it
        /// false.
        /// </summary>
        public static bool initial_ok=false;

        public  Program()
        {


        }
        public static void initial()
        {

            // Reset first, so a repeated call that fails part way does not keep an earlier success
            // flag.
            initial_ok = false;
            MSSQL.loading=false;
            path = options.get_path(Environment.CurrentDirectory);

            // Drops the last ten characters of the path from options.get_path. A 25-character path
            // keeps its first 15, and a path shorter than ten characters makes Remove throw.
            path = path.Remove(path.Length - 10);
            options.site_path = path;
            MSSQL.save_exception(path + "        " + "test", 1);


            dgfunctions.datafarsi_path = path + @"\bin\datafarsi.dll";
            dgfunctions.datafarsi_access_path = path + @"\bin\datafarsi_access.dll";
            dgfunctions.sql_timeout = 240;//seconds
           
            MSSQL db = new MSSQL();
            message = "";
            // Without the main database nothing else can load, so initial stops with
            // check_connection false.
            if (!db.connection_test())
            {
                message = "اتصال به سرور پایگاه داده برقرار نشد";
                check_connection = false;
                return;
            }
            else
            {
                check_connection = true;
                
               MSSQL.Timeout = dgfunctions.sql_timeout;
                // the request kinds the leave and request pages read
                cls_request.initial();
                // the shifts (cls_shift.dt_all_shift) and overtime kinds (cls_overtime.dt_overtime_kind) the pages read
                cls_shift.initial();
                cls_overtime.initial();
                // the stored settings (days a reservation runs ahead ...) the pages read
                options.load_options();
                // Creates the _options key/value table when sysobjects lists no user table of that
                // name.
                if (db.ExecuteScalar("select count(*) from sysobjects where type= 'u' and name= '_options'").ToString() == "0")
                {
                    int aa = db.DoCommand("create table _options(options_id int not null identity(1,1) primary key,options_id_text varchar(150),options_value varchar(150))", false);
                }
                // Seeds both connection-string keys only when neither exists. If just one is
                // present, nothing is inserted and the missing one falls back to its default
                // below.
                if (db.ExecuteScalar("select count(*) from _options where (options_id_text='sql_connection_string' or options_id_text='sql_connection_string2' ) ").ToString() == "0")
                {
                    int aa = db.DoCommand("insert into _options values('sql_connection_string','" + path.Replace("'", "''") + "@connection.text" + "')", false);
                    int aa0 = db.DoCommand("insert into _options values('sql_connection_string2','" + path.Replace("'", "''") + "@connection2.text" + "')", false);
                }


                string[] values = new string[2];

                string sql;

                sql = "select options_id_text,options_value from _options";
                DataTable ddtt = new DataTable();
                if (db.Fill(sql, ddtt) != 0)
                    if (ddtt.Rows.Count != 0)
                    {
                        // Rows are matched by key. A key stored twice takes the last row read, and
                        // other keys are ignored.
                        for (int i = 0; i < ddtt.Rows.Count; i++)
                        {
                            switch (ddtt.Rows[i]["options_id_text"].ToString())
                            {
                                case "sql_connection_string":
                                    values[0] = ddtt.Rows[i]["options_value"].ToString();
                                    break;
                                case "sql_connection_string2":
                                    values[1] = ddtt.Rows[i]["options_value"].ToString();
                                    break;

                            }
                        }
                    }


                // A stored path is used only when it is non-empty and the file exists; otherwise
                // the default file under path is used.
                if (values[0] != null && values[0] != "" && File.Exists(values[0]))
                    dgfunctions.connection_string_path = values[0];
                else
                    dgfunctions.connection_string_path =  path + @"\@connection.text";


                if (values[1] != null && values[1] != "" && File.Exists(values[1]))
                    dgfunctions.connection_string_path2 = values[1];
                else
                    dgfunctions.connection_string_path2 = path + @"\@connection2.text";


                // If MSSQL.loading was set by the calls above, initial returns before the schema
                // upgrades and lock check, leaving initial_ok false.
                if (MSSQL.loading)
                    return;
                    

                // Schema upgrades on the main database; the returned counts are not inspected.
                // Each check_column_exists call names a column of _ACONTROL and the type to use
                // for it.
                int nu = dgfunctions.FormulaHoghoghi_update(db);
                int aa1 = dgfunctions.check_cols_type(db);
                int aa2 = dgfunctions.check_column_exists("user_name", "_ACONTROL", "varchar(50)", db);
                int aa3 = dgfunctions.check_column_exists("password", "_ACONTROL", "varchar(50)", db);
                int aa4 = dgfunctions.check_column_exists("deleted", "_ACONTROL", "bit default 0", db);

                dgfunctions.get_temp_text_once("com_tl_table",db);

            }
            // Web mode is on only when the stored web option is exactly "1", and it decides how
            // lock status 0 is handled below.
            system.option.web = dgfunctions.get_option("web") == "1";




            sql_management lib = new sql_management("<user>", "<password>", "");
            message = "";
            try
            {
                // Status 0 blocks only outside web mode. Statuses 1, 2 and 3 always block with
                // their own message, while any other value falls through and startup continues.
                switch (lib.get_internet_key_status(options.lock_id,options.regahp))
                {

                    case 0:
                        {
                            if (!system.option.web)
                            {
                                message = "نسخه شما منقضی شده است لطفا جهت تمدید نسخه با شماره های ذیل تماس بگیرید 021-55501234-55505678";
                                check_lock = false;
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                       
                    case 1:
                        {
                            message = "از آخرین نسخه برنامه استفاده می کنید.";
                            check_lock = false;
                            return;
                        }
                    case 2:
                        {
                            message = " نسخه کلید قفل شما منقضی شده است";
                            check_lock = false;
                            return;
                        }
                    case 3:
                        {
                            message = "نسخه شما منقضی شده است لطفا جهت تمدید نسخه با شماره های ذیل تماس بگیرید 021-55501234-55505678";
                            check_lock = false;
                            return;
                       }
                }
            }
            catch (Exception ex)
            {
                // A lock check that throws counts as a block, with the exception text appended to
                // the message.
                message = "خطا در بررسی وضعیت قفل : " + ex.Message;
                check_lock = false;
                return;
            }


            
             MSSQL db2 = new MSSQL(dgfunctions.get_connection_string(2));
            if (db2.connection_test())
            {
                 string qq = "Create table _options_fld(field varchar(50) not null primary key,describe nvarchar(150))";

                 initial_ok = false;
               
                // The one-time setup runs only when _options_fld is missing: it creates the table,
                // runs the trigger statement and calls add_init_perf_file, so later starts skip
                // all three.
                if (db2.ExecuteScalar("select count(*) from sysobjects where type= 'u' and name= '_options_fld' ").ToString() == "0")

                {
                    
                    int aa = db2.DoCommand(qq, false);
                    int aa2 = db2.DoCommand("alter trigger [dbo].[tr_date_red] on [dbo].[_birthday] with encryption AS   declare @desc nvarchar(500);  declare @desc2 nvarchar(1000) ;declare @date nvarchar(10); declare @kk int; DECLARE @COUNTT INT =0; declare @msg nvarchar(max)='';declare table_varr cursor fully_keyset for select *,'jj' from _options_fld; open table_varr;  FETCH NEXT FROM table_varr INTO @desc,@date,@desc2; WHILE @@FETCH_STATUS = 0 BEGIN IF  EXISTS(SELECT top(1)* from '+ @desc  + ' ) BEGIN set @msg='+' تاريخ '+@date+' : ' + @desc2+char(10)+char(13) +' (' + " + "convert(nvarchar(20), (select top(1) * from  ' + @desc + ' ))) ;  end end ; print @msg;+char(10)+char(13);  CLOSE  table_varr  DEALLOCATE table_varr'", true);

                    dgfunctions.add_init_perf_file();
                }

                if (MSSQL.loading)
                    return;


                // This is the only path that sets initial_ok true, and it also clears message.
                initial_ok = true;
                message = "";
                return;
            }
            else
            {
                // check_connection stays true on this failure, so callers must read initial_ok or
                // message to notice it.
                MSSQL.save_exception(MSSQL.connectionString2 + "Program", 1);
                message = "اتصال به پایگاه داده رفاهی برقرار نشد";
                return;
            }
            
            

        }


    }
}
