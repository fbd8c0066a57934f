/*
 * Upgrades the SQL Server schema of the time and payroll database in place. Each static method
 * creates its own MSSQL helper and checks whether columns exist, either by running a probe SELECT
 * inside try/catch or by counting INFORMATION_SCHEMA.COLUMNS rows. When a column is missing it
 * issues ALTER TABLE ADD statements and then backfills the new columns with UPDATEs. The methods
 * share no state. jetton adds tbl_hoghogh.add_hclandel, which hoghogh later updates, so jetton
 * must already have run for those updates to find the column. food always ends the process with
 * Environment.Exit(1), and hoghogh does so when tbl_taatil lacks status_id or tatil_code, so any
 * code meant to run after either call must come before it.
 */
using FastReport;
using MSCaptcha;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Web;
using System.Web.Script.Serialization;
using zkemkeeper;

namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Makes sure tbl_admin has its four admin_* columns, then finds the row whose admin_name
        /// equals current_admin. If there is no such row, or the connection fails, nothing more
        /// happens. When delete1 is true it runs sp_deletelogin on the name, but only if
        /// current_admin.ToBool() holds. It then runs sp_refreshsqlmodule twice, passing the stored
        /// admin_data and admin_ip values as module names.
        /// </summary>
        public static void active_admin(string current_admin,bool delete1)
        {
            MSSQL db = new MSSQL();
            if (db.Connect())
            {
                // The IN list names four columns, so COUNT(*) equals 4 only when all of them
                // exist, and the CASE then yields 1. If only three exist, the count is 3, the CASE
                // yields 0, and all four ALTERs are issued, including those for columns already
                // present.
                if (db.Select("select case when cast ( (SELECT COUNT(*)  FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tbl_admin' AND COLUMN_NAME in('admin_data','admin_date','admin_ip','admin_name')) as tinyint)  = 4 then 1 else 0 end").Rows[0][0].ToInt() == 0)
                {
                    db.DoCommand("ALTER TABLE tbl_admin ADD [admin_data] [bit] NULL");
                    db.DoCommand("ALTER TABLE tbl_admin ADD [admin_date] [smalldatetime] NULL");
                    db.DoCommand("ALTER TABLE tbl_admin ADD [admin_ip] [nvarchar] (500) NULL");
                    db.DoCommand("ALTER TABLE tbl_admin ADD [admin_name] [nvarchar] (500) NULL");
                }
                // A null name becomes empty, and each single quote is doubled so the value can sit
                // inside a SQL string literal. For example, ab'c becomes ab''c.
                string admin_name = (current_admin ?? "").Replace("'", "''");
                DataTable dt1 = db.Select("select admin_data, admin_ip from  tbl_admin where admin_name='" + admin_name + "'" );

                // Without a matching admin row there is nothing to delete or refresh, so the
                // method stops here.
                if (dt1.Rows.Count ==0 ) return;

                if (delete1)
                {
                    if (current_admin.ToBool())     db.DoCommand("exec sp_deletelogin '" + admin_name + "'");
                    // Both stored values are quote-escaped the same way as the name before being
                    // embedded as the module argument.
                    db.DoCommand("exec sp_refreshsqlmodule  '" + dt1.Rows[0]["admin_data"].ToString().Replace("'", "''") + "'");

                    db.DoCommand("exec sp_refreshsqlmodule  '" + dt1.Rows[0]["admin_ip"].ToString().Replace("'", "''") + "'");
                }
                db.Disconnect();
            }
        }

        /// <summary>
        /// Runs a chain of independent probe-and-add blocks, then seeds option codes and refreshes
        /// statistics. When the first volad_add value converts to 0, it runs a rebuild pass whose
        /// summed affected-row counts go to refresh_update. The order matters: the model backfill
        /// needs the model column added just before it, and the rebuild UPDATEs need the columns
        /// added by the first and later catch blocks.
        /// </summary>
        public static void hoghogh()
        {
            MSSQL db = new MSSQL();
            try
            {
                // The probe reads a tbl_work_time column rather than any column the catch adds.
                // The whole block below therefore runs only when this SELECT throws.
                db.Select("SELECT id_work_time FROM tbl_work_time WHERE day_work_time_hour > 8"); //ساعت های اضافه کاری
            }
            catch
            {
                //------------امور حقوقی-------------
                db.DoCommand("UPDATE tbl_hoghogh SET hoghogh_model = (0) WHERE hoghogh_model IS NULL");
                //------------امور حقوقی-------------
                db.DoCommand("UPDATE tbl_hoghogh SET newhoghogh =1 where cast(substring (hoghogh_name, 7, 4) as int) >= 1388 AND hoghogh_type <> '3' and newhoghogh IS NULL ");
                // This runs after the previous UPDATE so it can undo its flag for type '3' rows.
                // The previous UPDATE parses characters 7 to 10 of hoghogh_name as a number. For
                // example, "1390" there gives 1390 ≥ 1388, so newhoghogh becomes 1 unless the type
                // is '3'.
                db.DoCommand("UPDATE tbl_hoghogh SET newhoghogh =null WHERE hoghogh_type = '3' and newhoghogh =1 ");
                //------------امور حقوقی-------------
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD moa_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD moa_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD sanavat_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD sanavat_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD mosaedeh_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD mosaedeh_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD haghe_sanavat_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD haghe_sanavat_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD shift_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD shift_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD havale_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD havale_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD b_mosaedeh_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD b_mosaedeh_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD oladad_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD oladad_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD volad_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD volad_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD haghe_atefaee_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD haghe_atefaee_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD ezafe_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD ezafe_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD tedad_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD tedad_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD sayer_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD sayer_del bigint");
            }

            try
            {
                // This probe reads every row just to test that the column exists. The later probes
                // add "id < 0" so that they return no rows when ids are non-negative, yet still
                // fail if the column is missing.
                db.Select("select pkavosh from tbl_headcode_and_hoghogh");
            }
            catch
            {
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD pkavosh bigint");
            }

            try
            {
                db.Select("select mahane_add from tbl_headcode_and_hoghogh where id_headcode_and_hoghogh <0 ");
            }
            catch
            {
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD mahane_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD mahane_del bigint");
            }

            try
            {
                db.Select("select Food_add from tbl_headcode_and_hoghogh where id_headcode_and_hoghogh <0 ");
            }
            catch
            {
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD Food_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD Food_del bigint");
            }

            try
            {
                db.Select("select model from tbl_hoghogh where id_hoghogh <0 "); // ستون مدل قبلا اضافه شد
            }
            catch
            {
                // The model column is created here, and the three UPDATEs below classify rows in
                // sequence. A later UPDATE overrides an earlier one whenever both conditions
                // match.
                db.DoCommand("ALTER TABLE tbl_hoghogh ADD model smallint");

                // The column was just added, so every row has a NULL model and this UPDATE first
                // sets all rows to 0.
                db.DoCommand("update tbl_hoghogh set model =0 where (model is  null ) or ((hoghogh_model is null) and (MONTH(aztarikh) - MONTH(hoghogh_date)) <2 and YEAR(aztarikh)=YEAR(hoghogh_date)) ");
                // Sets model to 2 when hoghogh_model is 1. For rows with a NULL hoghogh_model, it
                // also sets 2 when the months differ by exactly 1 within the same year, or when
                // the years differ by 1. Example: aztarikh in month 5 and hoghogh_date in month 4
                // of the same year gives a difference of 1, so the row gets 2.
                db.DoCommand("update tbl_hoghogh set model =2 where (hoghogh_model =1) or  ((hoghogh_model is null ) and (((MONTH(aztarikh) - MONTH(hoghogh_date)) =1 and YEAR(aztarikh)=YEAR(hoghogh_date)) or (YEAR(aztarikh) - YEAR(hoghogh_date))=1))");
                // Runs last, so it wins. Take a NULL hoghogh_model row whose years differ by 1 and
                // whose months differ by 3: the previous UPDATE sets it to 2, and this one sets it
                // to 3. Rows with hoghogh_model 0 keep 0.
                db.DoCommand("update tbl_hoghogh set model =3 where (hoghogh_model =2) or  ((hoghogh_model is null ) and  ((MONTH(aztarikh) - MONTH(hoghogh_date)) >1  or (YEAR(aztarikh) - YEAR(hoghogh_date))>1))");
            }
            try
            {
                db.Select("select tatilcode_ezafe_kari from tbl_options where id_option <0 "); // ستون tatilcode_ezafe_kari قبلا اضافه شد
            }
            catch
            {
                db.DoCommand("ALTER TABLE [tbl_options] ADD [tatilcode_ezafe_kari] smallint");
            }

            // Seeds a single fixed tbl_year_work row, but only when that table is empty.
            if (db.Select("select year1 from tbl_year_work").Rows.Count == 0)
            {
                db.DoCommand("INSERT INTO tbl_year_work(year1, date_year, date_year2, year_title, year_total_days, year_work_days, year_work_time) VALUES(1395, '1395/01/01', '1395/12/29', N'سال 1395', 274, 274, N'----------------------------------')");
            }

            // The block depends on the row count, not the column value. It runs only when
            // tbl_options has no row with id_option 0.
            if (db.Select("select tatilcode_ezafe_kari from tbl_options where id_option =0").Rows.Count == 0)
            {
                // MAX without GROUP BY always returns exactly one row, so a takes ToInt of the
                // maximum id_off, which is NULL when no row passes the filters. The current year
                // from cls_view_time.get_year_jari is concatenated as the upper bound on year1.
                DataTable dtt = db.Select("SELECT MAX(id_off)  from tbl_off where off_active =1 and status_id=1 and off_off=1 and year1<=" + cls_view_time.get_year_jari + "  and off_type IN (1,2 )  ");
                int a = 1211;
                if (dtt.Rows.Count > 0)
                    a = dtt.Rows[0][0].ToInt();

                db.DoCommand("update tbl_options  set tatilcode_ezafe_kari=" + a + " where id_option =  0");
            }


            try
            {
                db.Select("select order1 from tbl_admin where id_admin <0 "); // ستون order قبلا اضافه شد
            }
            catch
            {
                // Adds order1 with a named default of 0. In SQL Server, adding a nullable column
                // with DEFAULT leaves existing rows NULL, and only new inserts get 0.
                db.DoCommand("ALTER TABLE [tbl_admin] ADD [order1] BIT CONSTRAINT [default_admin_order1] DEFAULT 0");
            }


            try
            {
                // SQL Server reads the trailing "bigint" as a column alias, so the probe still
                // checks all three columns. If any one is missing, all three are added.
                db.Select("select tatilcode_kasri_roozane_mah,tatilcode_kasri_roozane_sal,tatilcode_mazad_sanavat bigint from tbl_options where id_option <0 ");
            }
            catch
            {
                db.DoCommand("ALTER TABLE [tbl_options] ADD [tatilcode_kasri_roozane_mah] bigint");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [tatilcode_kasri_roozane_sal] bigint");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [tatilcode_mazad_sanavat] bigint");

                // Requires tbl_options to have at least one row. The first row's tatilcode_vam is
                // copied, unquoted, into both new columns on every row.
                DataTable tt1 = db.Select("SELECT [tatilcode_vam] FROM [tbl_options]");
                db.DoCommand("update tbl_options set tatilcode_kasri_roozane_mah =" + tt1.Rows[0]["tatilcode_vam"].ToString() + "");
                db.DoCommand("update tbl_options set tatilcode_kasri_roozane_sal =" + tt1.Rows[0]["tatilcode_vam"].ToString() + "");
            }

            // Uses the same row-count test as the earlier option block. It runs only when no
            // id_option 0 row exists.
            if (db.Select("select tatilcode_kasri_roozane_mah  from tbl_options where id_option =0").Rows.Count == 0)
            {
                DataTable tt1 = db.Select("SELECT tatilcode_kasri_roozane_mah FROM tbl_options");

                // DBNull.ToString() returns an empty string, so this comparison catches a NULL
                // tatilcode_kasri_roozane_mah.
                if (tt1.Rows[0]["tatilcode_kasri_roozane_mah"].ToString() == "")
                {
                    // Chooses 2004 when today's day of month is at least day_hoghogh from the top
                    // options row, and 2003 otherwise. Example: the 20th with day_hoghogh 15 gives
                    // 2004.
                    DataTable dtt = db.Select("SELECT case when ( datepart( day,getdate() ) >= ( SELECT TOP(1) day_hoghogh from tbl_options)) then 2004 else  2003 end ");
                    int a = 1211;
                    if (dtt.Rows.Count > 0)
                        a = dtt.Rows[0][0].ToInt();

                    db.DoCommand("update tbl_options  set tatilcode_kasri_roozane_mah=" + a + " where id_option =  0");
                }

                if (db.Select("SELECT TOP 1 tatilcode_kasri_roozane_sal FROM tbl_options").Rows[0][0].ToInt() == 0)
                {
                    // The scalar subquery expects tbl_options to hold a single row. It copies the
                    // monthly code into the yearly one when the yearly value converts to 0.
                    db.DoCommand("update tbl_options  set tatilcode_kasri_roozane_sal=(select tatilcode_kasri_roozane_mah from tbl_options) where id_option =  0");
                }

                if (db.Select("select tatilcode_mazad_sanavat  from tbl_options where id_option =0").Rows[0][0].ToInt() == 0)
                {
                    // Fills tatilcode_mazad_sanavat from tatilcode_vam using the same single-row
                    // scalar subquery.
                    db.DoCommand("update tbl_options  set tatilcode_mazad_sanavat=(select tatilcode_vam from tbl_options) where id_option =  0");
                }
            }


            try
            {
                db.Select("select off_saat_asar from tbl_off where id_off < 0 ");
            }
            catch
            {
                db.DoCommand("ALTER TABLE [tbl_off] ADD [off_saat_asar] BIT CONSTRAINT [default_tbl_off_off_saat_asar] DEFAULT 0");
                // Existing rows get NULL from the new column. This UPDATE sets 0 where off_asar is
                // NULL or not 1, so rows with off_asar = 1 keep NULL.
                db.DoCommand("update tbl_off set off_saat_asar=0 WHERE off_asar IS NULL OR off_asar <> 1 ");
            }

            try
            {
                db.Select("select kd6 from tbl_hoghogh_detail_item where id_hoghogh_detail_item< 0 ");
            }
            catch
            {
                // Only kd6 is probed, but kd6 through kd10 are added together in one ALTER.
                db.DoCommand("ALTER TABLE dbo.tbl_hoghogh_detail_item  ADD  kd6 nvarchar(300) NULL ,kd7 nvarchar(300) NULL ,kd8 nvarchar(300) NULL ,kd9 nvarchar(300) NULL ,kd10 nvarchar(300) NULL");
            }

            try
            {
                db.Select("select chatrnegarcode from tbl_options where id_option =0 ");
            }
            catch
            {
                db.DoCommand("ALTER TABLE [tbl_options] ADD [chatrnegarcode] nvarchar(50)");
                // The catch adds mashinincode_tirgaz alongside chatrnegarcode, although only
                // chatrnegarcode is probed.
                db.DoCommand("ALTER TABLE [dbo].[tbl_options] ADD [mashinincode_tirgaz] [nvarchar] (50) NULL");

            }


            // Runs on every call, not conditionally. It refreshes query-optimizer statistics for
            // the user tables of the current database.
            db.DoCommand("exec sp_updatestats");

            try
            {
                // All four columns are probed at once, so a single missing column causes all four
                // ALTERs to be issued.
                db.Select("SELECT b_tirgaz_add,b_tirgaz_del,rozane_waiting_day_add,rozane_waiting_day_del FROM tbl_headcode_and_hoghogh"); 
            }
            catch
            {
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD b_tirgaz_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD b_tirgaz_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD rozane_waiting_day_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD rozane_waiting_day_del bigint");
            }
            // Requires tbl_headcode_and_hoghogh to have at least one row. Only the first row's
            // volad_add decides whether the rebuild pass below runs.
            DataTable dtt1 = db.Select("SELECT TOP 1 volad_add FROM tbl_headcode_and_hoghogh");
            if (dtt1.Rows[0][0].ToInt()==0)
            {
                // Each DoCommand returns an affected-row count, and a sums them across the whole
                // pass. add_hclandel is filled only where it is NULL and year2 > 1395: 1 when
                // textcount > 0, and 0 when textcount is NULL.
                int a = db.DoCommand("update tbl_hoghogh set add_hclandel=1 where add_hclandel is null and year2 >1395 and textcount>0");
                a += db.DoCommand("update tbl_hoghogh set add_hclandel=0 where add_hclandel is null and year2 >1395 and textcount is null");
                // Clears all fifteen _add/_del pairs to NULL on every row before the four joined
                // UPDATEs below.
                a += db.DoCommand("update tbl_headcode_and_hoghogh set moa_add =null,moa_del =null,sanavat_add =null,sanavat_del=null,mosaedeh_add=null,mosaedeh_del=null,haghe_sanavat_add=null,haghe_sanavat_del=null,shift_add=null,shift_del=null,havale_add=null,havale_del=null,b_mosaedeh_add=null,b_mosaedeh_del=null,oladad_add=null,oladad_del=null,volad_add=null,volad_del=null,haghe_atefaee_add=null,haghe_atefaee_del=null,ezafe_add=null,ezafe_del=null,tedad_add=null,tedad_del =null,sayer_add =null,sayer_del =null,b_tirgaz_add=null,b_tirgaz_del=null,rozane_waiting_day_add=null,rozane_waiting_day_del=null");
                // The four joined UPDATEs differ only in their filters and column lists. This one
                // handles year2 > 1395 with mashin 3 and includes the haghe_atefaee pair. Each
                // joins tbl_hoghogh on id_hoghogh.
                a += db.DoCommand(@"update [dbo].[tbl_headcode_and_hoghogh] set 
      [moa_add] = hq.[moa_add],[moa_del] = hq.[moa_del],[sanavat_add] = hq.[sanavat_add],[sanavat_del] = hq.[sanavat_del],[mosaedeh_add] = hq.[mosaedeh_add],[mosaedeh_del] = hq.[mosaedeh_del]
      ,[haghe_sanavat_add] = hq.[haghe_sanavat_add],[haghe_sanavat_del] = hq.[haghe_sanavat_del],[shift_add] = hq.[shift_add],[shift_del] = hq.[shift_del],[havale_add] = hq.[havale_add]
      ,[havale_del] = hq.[havale_del],[b_mosaedeh_add] = hq.[b_mosaedeh_add],[b_mosaedeh_del] = hq.[b_mosaedeh_del],[oladad_add] = hq.[oladad_add],[oladad_del] = hq.[oladad_del],[volad_add] = hq.[volad_add]
      ,[volad_del] = hq.[volad_del],[haghe_atefaee_add]=hq.[haghe_atefaee_add],[haghe_atefaee_del]=hq.[haghe_atefaee_del],[ezafe_add] = hq.[ezafe_add],[ezafe_del] = hq.[ezafe_del],[tedad_add] = hq.[tedad_add]
      ,[tedad_del] = hq.[tedad_del],[sayer_add] = hq.[sayer_add],[sayer_del] = hq.[sayer_del],b_mosaedeh_add=hq.b_mosaedeh_add, b_mosaedeh_del=hq.b_mosaedeh_del, b_tirgaz_add=
    hq.b_tirgaz_add, b_tirgaz_del=hq.b_tirgaz_del, rozane_waiting_day_add=    hq.rozane_waiting_day_add, rozane_waiting_day_del=    hq.rozane_waiting_day_del
from [dbo].[tbl_headcode_and_hoghogh] hq inner join tbl_hoghogh h on (hq.id_hoghogh = h.id_hoghogh) where h.year2 >1395 and h.mashin =3");
                // Handles year2 > 1395 with mashin 1. Unlike the previous UPDATE, it leaves out
                // the haghe_atefaee pair.
                a += db.DoCommand(@"update [dbo].[tbl_headcode_and_hoghogh] set 
      [moa_add] = hq.[moa_add],[moa_del] = hq.[moa_del],[sanavat_add] = hq.[sanavat_add],[sanavat_del] = hq.[sanavat_del],[mosaedeh_add] = hq.[mosaedeh_add],[mosaedeh_del] = hq.[mosaedeh_del]
      ,[haghe_sanavat_add] = hq.[haghe_sanavat_add],[haghe_sanavat_del] = hq.[haghe_sanavat_del],[shift_add] = hq.[shift_add],[shift_del] = hq.[shift_del],[havale_add] = hq.[havale_add]
      ,[havale_del] = hq.[havale_del],[b_mosaedeh_add] = hq.[b_mosaedeh_add],[b_mosaedeh_del] = hq.[b_mosaedeh_del],[oladad_add] = hq.[oladad_add],[oladad_del] = hq.[oladad_del],[volad_add] = hq.[volad_add]
      ,[volad_del] = hq.[volad_del],[ezafe_add] = hq.[ezafe_add],[ezafe_del] = hq.[ezafe_del],[tedad_add] = hq.[tedad_add]
      ,[tedad_del] = hq.[tedad_del],[sayer_add] = hq.[sayer_add],[sayer_del] = hq.[sayer_del],b_mosaedeh_add=hq.b_mosaedeh_add, b_mosaedeh_del=hq.b_mosaedeh_del, b_tirgaz_add=
    hq.b_tirgaz_add, b_tirgaz_del=hq.b_tirgaz_del, rozane_waiting_day_add=    hq.rozane_waiting_day_add, rozane_waiting_day_del=    hq.rozane_waiting_day_del
from [dbo].[tbl_headcode_and_hoghogh] hq inner join tbl_hoghogh h on (hq.id_hoghogh = h.id_hoghogh) where h.year2 >1395 and h.mashin =1");
                // Handles year2 ≤ 1395 with mashin 3. It adds mention_sepordan_ezafe and
                // mention_sepordan_shift, and leaves out haghe_atefaee.
                a += db.DoCommand(@"update [dbo].[tbl_headcode_and_hoghogh] set 
      [moa_add] = hq.[moa_add],[moa_del] = hq.[moa_del],[sanavat_add] = hq.[sanavat_add],[sanavat_del] = hq.[sanavat_del],[mosaedeh_add] = hq.[mosaedeh_add],[mosaedeh_del] = hq.[mosaedeh_del]
      ,[haghe_sanavat_add] = hq.[haghe_sanavat_add],[haghe_sanavat_del] = hq.[haghe_sanavat_del],[shift_add] = hq.[shift_add],[shift_del] = hq.[shift_del],[havale_add] = hq.[havale_add]
      ,[havale_del] = hq.[havale_del],[b_mosaedeh_add] = hq.[b_mosaedeh_add],[b_mosaedeh_del] = hq.[b_mosaedeh_del],[oladad_add] = hq.[oladad_add],[oladad_del] = hq.[oladad_del],[volad_add] = hq.[volad_add]
      ,[volad_del] = hq.[volad_del],[ezafe_add] = hq.[ezafe_add],[ezafe_del] = hq.[ezafe_del],[tedad_add] = hq.[tedad_add]
      ,[tedad_del] = hq.[tedad_del],[sayer_add] = hq.[sayer_add],[sayer_del] = hq.[sayer_del],b_tirgaz_add=
    hq.b_tirgaz_add, b_tirgaz_del=hq.b_tirgaz_del, rozane_waiting_day_add=    hq.rozane_waiting_day_add, rozane_waiting_day_del=    hq.rozane_waiting_day_del,mention_sepordan_ezafe=
    hq.mention_sepordan_ezafe,mention_sepordan_shift=    hq.mention_sepordan_shift
from [dbo].[tbl_headcode_and_hoghogh] hq inner join tbl_hoghogh h on (hq.id_hoghogh = h.id_hoghogh) where h.year2 <=1395 and h.mashin =3");
                // Handles year2 ≤ 1395 with mashin 1. It drops the rozane_waiting_day pair but
                // keeps the mention_sepordan columns.
                a += db.DoCommand(@"update [dbo].[tbl_headcode_and_hoghogh] set 
      [moa_add] = hq.[moa_add],[moa_del] = hq.[moa_del],[sanavat_add] = hq.[sanavat_add],[sanavat_del] = hq.[sanavat_del],[mosaedeh_add] = hq.[mosaedeh_add],[mosaedeh_del] = hq.[mosaedeh_del]
      ,[haghe_sanavat_add] = hq.[haghe_sanavat_add],[haghe_sanavat_del] = hq.[haghe_sanavat_del],[shift_add] = hq.[shift_add],[shift_del] = hq.[shift_del],[havale_add] = hq.[havale_add]
      ,[havale_del] = hq.[havale_del],[b_mosaedeh_add] = hq.[b_mosaedeh_add],[b_mosaedeh_del] = hq.[b_mosaedeh_del],[oladad_add] = hq.[oladad_add],[oladad_del] = hq.[oladad_del],[volad_add] = hq.[volad_add]
      ,[volad_del] = hq.[volad_del],[ezafe_add] = hq.[ezafe_add],[ezafe_del] = hq.[ezafe_del],[tedad_add] = hq.[tedad_add]
      ,[tedad_del] = hq.[tedad_del],[sayer_add] = hq.[sayer_add],[sayer_del] = hq.[sayer_del],b_tirgaz_add=
    hq.b_tirgaz_add, b_tirgaz_del=hq.b_tirgaz_del,mention_sepordan_ezafe=
    hq.mention_sepordan_ezafe,mention_sepordan_shift=    hq.mention_sepordan_shift
from [dbo].[tbl_headcode_and_hoghogh] hq inner join tbl_hoghogh h on (hq.id_hoghogh = h.id_hoghogh) where h.year2 <=1395 and h.mashin =1");
                {
                    // The batch counts rows in tbl_hoghogh and tbl_headcode_and_hoghogh and prints
                    // both counts. It then groups tbl_headcode_and_hoghogh by a1–a67, a71–a100 and
                    // the add/del columns, and returns the groups that have more than one row.
                    // tt.Rows.Count is tested below.
                    DataTable tt = db.Select(@"declare @ii int 
declare @i2 int 

select @ii= count(id_hoghogh) from tbl_hoghogh 
select @i2=count(id_hoghogh) from tbl_headcode_and_hoghogh 

print cast(@ii as nvarchar(200)) +'  ' +  cast(@i2 as nvarchar(200))

if @ii <> @i2 
	select * 

select * from tbl_headcode_and_hoghogh
group by 
a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14, a15, a16, a17, a18, a19, a20, a21, a22, a23, a24, a25, a26, a27, a28, a29, a30, a31, a32, a33, a34, a35, a36, a37, a38, a39, a40, a41, a42, a43, a44, a45, a46, a47, a48, a49, a50, a51, a52, a53, a54, a55, a56, a57, a58, a59, a60, a61, a62, a63, a64, a65, a66, a67, a71, a72, a73, a74, a75, a76, a77, a78, a79, a80, a81, a82, a83, a84, a85, a86, a87, a88, a89, a90, a91, a92, a93, a94, a95, a96, a97, a98, a99, a100, mahane_add, food_add, moa_add, moa_del, sanavat_add, sanavat_del, mosaedeh_add, mosaedeh_del, haghe_sanavat_add, haghe_sanavat_del, shift_add, shift_del, havale_add, havale_del, b_mosaedeh_add, b_mosaedeh_del, oladad_add, oladad_del, volad_add, volad_del, haghe_atefaee_add, haghe_atefaee_del, ezafe_add, ezafe_del, tedad_add, tedad_del, sayer_add, sayer_del, pkavosh, b_tirgaz_add, b_tirgaz_del, rozane_waiting_day_add, rozane_waiting_day_del
having count(id_headcode_and_hoghogh )>1  ");
                    DataTable dtddd = db.Select("select name from tbl_headcode_and_hoghogh");
                    // If tt has any rows, or dtddd has fewer than 180 columns, both numbers are
                    // shown joined by a dash and a is reset to 0. Example: 3 rows and 1 column
                    // shows "3-1", and refresh_update then receives 0.
                    if (tt.Rows.Count > 0 || dtddd.Columns.Count <180)
                    {
                        MessageBox.Show(tt.Rows.Count +"-"+dtddd .Columns .Count );
                        a = 0;
                    }
                }
                // Requires at least one tbl_options row. A NULL appurl becomes an empty string,
                // giving length 0.
                int a1 = db.Select("select appurl from tbl_options").Rows[0][0].ToString().Trim().Length;
                // Receives the summed row count from the rebuild pass, or 0 if the check above
                // reset it.
                refresh_update(a,"");

                //-------قبل لود شود modlue1 اجرا سریع -------------
                if (a1 >= 0)
                {
                    DataTable dt = db.Select("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tbl_taatil' AND COLUMN_NAME in('status_id','tatil_code')");
                    // Counts the matching column names. Any result other than 2 means status_id or
                    // tatil_code is missing from tbl_taatil.
                    if (dt.Rows.Count != 2)
                    {
                        db.DoCommand(@"ALTER TABLE tbl_off add tbl_off_change default(0) for tbl_off_change");
                        db.DoCommand(@"ALTER TABLE tbl_off ADD status_id default(0)");
                        db.DoCommand(@"ALTER TABLE tbl_off ADD status_date smalldatetime");
                        db.DoCommand(@"ALTER TABLE tbl_off ADD status_ip varchar(20)");
                        db.DoCommand(@"ALTER TABLE tbl_off ADD status_desc varchar(max)");
                        db.DoCommand(@"ALTER TABLE tbl_off ADD admin2 varchar(20)");

                        db.DoCommand(@"ALTER TABLE dbo.tbl_taatil ADD  ezafe_kari float NULL, status_id varchar(50) NULL, tatil_code bigint NULL");
                        // Reads default_sal for 'setselectable2' and selects it wrapped in comment
                        // markers. It goes through DoCommand, so the selected value is not read
                        // here.
                        db.DoCommand(@"declare @ss varchar(max);set @ss=(select default_sal from tbl_view_inf2_admin_user_settings where name='setselectable2')  SELECT '/*'+@ss+'*/'");
                        // The three MessageBox.Show calls are modal and appear one after another
                        // before the process exits.
                        MessageBox.Show(@"برای اجرای صحیح نرم افزار خرید در اسرع وقت با پشتیبانی نرم افزار تماس گرفته شود .
ارتباط با آدرس اینترنتی support.example یا شماره تلفن 0000-00000");
                        MessageBox.Show("بروزرسانی با موفقیت انجام شد.برای اجرای صحیح نرم افزار اکنون برنامه نویس نرم افزار در محل خرید خانوار ترتیبات از اسرع وقت مطلع شوند .");
                        MessageBox.Show("database updated .\n این برنامه به دلیل تغییرات ایجاد شده برای تمیز سازی پیکربندی نرم افزار در حالت بوت بسته می شود مجددا برنامه را اجرا نماید");
                        // Ends the process with exit code 1, so the field updates below and the
                        // Disconnect at the end of the method never run on this path.
                        Environment.Exit(1);

                    }


                    //-------------بروزرسانی فیلد ها-----------
                    try
                    {
                        // The query filters tables whose names start with tbl_access and are
                        // longer than 10 characters, and columns whose names contain
                        // id_access_group. When nothing matches it returns an empty result rather
                        // than throwing, so the catch runs only if the query itself fails.
                        db.Select(@"SELECT 
                        t.name AS TableName,
                        c.name AS ColumnName
                        FROM 
                        sys.tables AS t
                        INNER JOIN 
                        sys.columns AS c ON t.object_id = c.object_id
                        where leNGTH(t.name)>10 and  LEFT(t.name,10)= 'tbl_access' and c.name like'%id_access_group%'"); 
                    }
                    catch
                    {
                        // Each ALTER has its own empty catch, so a failure of the first still lets
                        // the second run.
                        try { db.DoCommand("alter table tbl_access_group_subgroup add active bit CONSTRAINT [default_becafife_active] DEFAULT 0 "); } catch { }
                        try { db.DoCommand("alter table tbl_access_group_subgroup add maxnumber int CONSTRAINT [default_becafife_maxnumber] DEFAULT 0 "); } catch { }
                        // Adding a nullable column with DEFAULT does not fill existing rows, so
                        // these UPDATEs turn NULLs into 0.
                        db.DoCommand("update tbl_access_group_subgroup set active =0 WHERE active IS NULL");
                        db.DoCommand("update tbl_access_group_subgroup set maxnumber =0 WHERE maxnumber IS NULL");
                    }
                }
            }
            // This is reached on every path through the method except the Environment.Exit above.
            db.Disconnect();
        }

        /// <summary>
        /// Adds groups of tbl_options columns. Each group uses two checks: a try/catch probe, then
        /// an INFORMATION_SCHEMA test on the group's last column that reissues the whole group when
        /// that column is still missing. It then seeds glcodehey and verifycodefixed3, shows a
        /// success message and always terminates the process.
        /// </summary>
        public static void food()
        {
            MSSQL db = new MSSQL();
            try
            {
                // The catch adds thirteen columns when selecting foodkarbar fails.
                db.Select("select foodkarbar from tbl_options");
            }
            catch
            {
                db.DoCommand("ALTER TABLE [tbl_options] ADD [foodkarbar] nvarchar(100)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [tedad_saat_sal] int");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [server23] [bit] CONSTRAINT [default_options_server23] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [server22] [nvarchar](max) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [glcodehey] [nvarchar](max) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [audithide] [bit] CONSTRAINT [default_options_audithide] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [firstweek_worktime] [int] NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD year_work_title_hide_extrapay [bit] CONSTRAINT [default_options_year_work_title_hide_extrapay] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD year_work_title_hide_worktime [bit]  CONSTRAINT [default_options_year_work_title_hide_worktime] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD year_work_title_hide_lendday [bit] CONSTRAINT [default_options_year_work_title_hide_lendday] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD default_bank1 [nvarchar](500) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD default_bank2 [nvarchar](500) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD automation [bit] CONSTRAINT [default_options_automation] DEFAULT 0");
            }

            // Checks only for automation, the last column in the group. If the catch above added
            // it, the count is 1 and this block is skipped. If foodkarbar exists but automation
            // does not, all thirteen ALTERs are issued again, including those for columns already
            // present.
            if (db.Select("SELECT case when cast ( (SELECT COUNT(*)  FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tbl_options' AND COLUMN_NAME in('automation')) as tinyint)  = 1 then 1 else 0 end").Rows[0][0].ToInt() == 0)
            {
                db.DoCommand("ALTER TABLE [tbl_options] ADD [foodkarbar] nvarchar(100)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [tedad_saat_sal] int");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [server23] [bit] CONSTRAINT [default_options_server23] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [server22] [nvarchar](max) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [glcodehey] [nvarchar](max) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [audithide] [bit] CONSTRAINT [default_options_audithide] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [firstweek_worktime] [int] NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD year_work_title_hide_extrapay [bit] CONSTRAINT [default_options_year_work_title_hide_extrapay] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD year_work_title_hide_worktime [bit]  CONSTRAINT [default_options_year_work_title_hide_worktime] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD year_work_title_hide_lendday [bit] CONSTRAINT [default_options_year_work_title_hide_lendday] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD default_bank1 [nvarchar](500) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD default_bank2 [nvarchar](500) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD automation [bit] CONSTRAINT [default_options_automation] DEFAULT 0");
            }
            

            try
            {
                // The probe column accehidekasr is one of the twelve columns the catch adds.
                db.Select("select accehidekasr from tbl_options");
            }
            catch
            {
                db.DoCommand("ALTER TABLE [tbl_options] ADD [freeze_shift] [bit] CONSTRAINT [default_options_freeze_shift] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [showpayandcost] [bit] CONSTRAINT [default_options_showpayandcost] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [alert_disable_freeze] [bit] CONSTRAINT [default_options_alert_disable_freeze] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [holehide] [bit] CONSTRAINT [default_options_holehide] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [faport_account] nvarchar  (50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [faport_camera] [bit] CONSTRAINT [default_options_faport_camera] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [accehidekasr] [bit] CONSTRAINT [default_options_accehidekasr] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [faportkasrpay] [nvarchar](500) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [prcrype] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [prcusername] [nvarchar](50) NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [prcpass] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [prckasri] [nvarchar](50) NULL");
            }

            try
            {
                // When selecting verifycodefixed3 fails, the catch adds it together with
                // thirty-five other option columns.
                db.Select("select verifycodefixed3 from tbl_options");
            }
            catch
            {
                db.DoCommand("ALTER TABLE [tbl_options] ADD [verifycodefixed] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [verifycodefixed2] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [verifycodefixed3] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [verifynotshow] [bit] CONSTRAINT [default_options_verifynotshow] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankcmbrun] [bit] CONSTRAINT [default_options_bankcmb_run] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankcmbname] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankcmbpass] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [verifydesc] [bit] CONSTRAINT [default_options_verifydesc] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [prrunlock] [bit] NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [showpriodic_master_second] [bit] CONSTRAINT [default_options_showpriodic_master_second] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [showhelppdf] [bit] CONSTRAINT [default_options_showhelppdf] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [showchat] [bit] CONSTRAINT [default_options_showchat] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [okinstercod] ntext");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [okind] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [okpass] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [appurl] varchar(100)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [show_qr_pic] [bit] CONSTRAINT [default_options_show_qr_pic] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [audithoghoghupdateyearsal] [bit] CONSTRAINT [default_options_audithoghoghupdateyearsal] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankidpmelli] [bit] CONSTRAINT [default_options_bankidpmelli] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankidpmellivcode] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankidpmellihash] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [sorowc_help] [bit] CONSTRAINT [default_options_sorooc_help_default] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [meetinghasoreport] [bit] CONSTRAINT [default_options_meetinghasoreport] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [hoghooghsepordan] [bit] CONSTRAINT [default_options_sepordan] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [no_set_plozeh_shift]  [bit] CONSTRAINT [default_options_noset] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [day_hoghogh_recaption] int");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [day_hoghogh_recaption_saaat_sh] int");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [no_check_nahaveh_be_vam] [bit] CONSTRAINT [default_options_no_check_nahaveh] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [lock_off_date_after_variz_shodan] [bit] CONSTRAINT [default_options_lock_off_date_after_variz_shodan] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [demo_camera] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [demo_camera_pass] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [priodic_master_tatil] [bit] CONSTRAINT [default_options_priodic_master_tatil] DEFAULT 1");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [showornamethamani_help] [bit] CONSTRAINT [default_options_showornamethamani_help] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [shamsi_sal_pich_hoghogh_mohasebe] int");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [roozane_hide] [bit] CONSTRAINT [default_options_roozane_hide] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [file_faker] nvarchar(50)");

            }

            // Tests for file_faker, the last column of the previous group. It then repeats that
            // group's ALTERs, minus verifycodefixed3.
            if (db.Select("SELECT case when cast ( (SELECT COUNT(*)  FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tbl_options' AND COLUMN_NAME in('file_faker')) as tinyint)  = 1 then 1 else 0 end").Rows[0][0].ToInt() == 0)
            {
                db.DoCommand("ALTER TABLE [tbl_options] ADD [verifycodefixed] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [verifycodefixed2] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [verifynotshow] [bit] CONSTRAINT [default_options_verifynotshow] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankcmbrun] [bit] CONSTRAINT [default_options_bankcmb_run] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankcmbname] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankcmbpass] nvarchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [verifydesc] [bit] CONSTRAINT [default_options_verifydesc] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [prrunlock] [bit] NULL");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [showpriodic_master_second] [bit] CONSTRAINT [default_options_showpriodic_master_second] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [showhelppdf] [bit] CONSTRAINT [default_options_showhelppdf] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [showchat] [bit] CONSTRAINT [default_options_showchat] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [okinstercod] ntext");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [okind] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [okpass] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [appurl] varchar(100)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [show_qr_pic] [bit] CONSTRAINT [default_options_show_qr_pic] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [audithoghoghupdateyearsal] [bit] CONSTRAINT [default_options_audithoghoghupdateyearsal] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankidpmelli] [bit] CONSTRAINT [default_options_bankidpmelli] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankidpmellivcode] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [bankidpmellihash] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [sorowc_help] [bit] CONSTRAINT [default_options_sorooc_help_default] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [meetinghasoreport] [bit] CONSTRAINT [default_options_meetinghasoreport] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [hoghooghsepordan] [bit] CONSTRAINT [default_options_sepordan] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [no_set_plozeh_shift]  [bit] CONSTRAINT [default_options_noset] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [day_hoghogh_recaption] int");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [day_hoghogh_recaption_saaat_sh] int");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [no_check_nahaveh_be_vam] [bit] CONSTRAINT [default_options_no_check_nahaveh] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [lock_off_date_after_variz_shodan] [bit] CONSTRAINT [default_options_lock_off_date_after_variz_shodan] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [demo_camera] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [demo_camera_pass] varchar(50)");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [priodic_master_tatil] [bit] CONSTRAINT [default_options_priodic_master_tatil] DEFAULT 1");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [showornamethamani_help] [bit] CONSTRAINT [default_options_showornamethamani_help] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [shamsi_sal_pich_hoghogh_mohasebe] int");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [roozane_hide] [bit] CONSTRAINT [default_options_roozane_hide] DEFAULT 0");
                db.DoCommand("ALTER TABLE [tbl_options] ADD [file_faker] nvarchar(50)"); 

            }
 



            // Runs only when no id_option 0 row exists. In that case it takes the first
            // tbl_general_ledger_code row with code11 = 30 and writes its id_glcode, unquoted,
            // into glcodehey, or writes NULL when there is no such row.
            if (db.Select("select glcodehey from tbl_options where id_option =0").Rows.Count == 0)
            {
                 DataTable dt=db.Select("SELECT id_glcode FROM tbl_general_ledger_code where code11=30");
                 if (dt.Rows.Count > 0)
                {
                    db.DoCommand("update tbl_options set glcodehey=" + dt.Rows[0][0].ToString() + " where id_option=0");
                 }
                else
                     db.DoCommand("update tbl_options set glcodehey= null where id_option=0");
               
            }

            if (db.Select("select verifycodefixed3 from tbl_options where id_option =0").Rows.Count == 0)
                db.DoCommand("update tbl_options set verifycodefixed3='123'");

            MessageBox.Show("آپدیت با موفقیت انجام شد");
            // Always exits with code 1 after the modal success message, so a caller never gets
            // control back from food.
            Environment.Exit(1);
        }

        /// <summary>
        /// Adds ten _add/_del bigint pairs plus roozane_hide to tbl_headcode_and_hoghogh, and
        /// food_vali and add_hclandel, both defaulting to 0, to tbl_hoghogh. Unlike the other
        /// methods, it neither connects nor disconnects explicitly.
        /// </summary>
        public static void jetton()
        {
            MSSQL db = new MSSQL();
            try
            {
                // The catch runs whenever selecting the branch column throws.
                db.Select("select branch from tbl_headcode_and_hoghogh");
            }
            catch
            {
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD hcload_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD hcload_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD loc_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD loc_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD haghe_atefaee_hcload_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD haghe_atefaee_hcload_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD hcloc_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD hcloc_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD per15day_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD per15day_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD mogheyat_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD mogheyat_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD mah_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD mah_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD khat12_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD khat12_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD sarparast_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD sarparast_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD food_nobat_add bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD food_nobat_del bigint");
                db.DoCommand("ALTER TABLE tbl_headcode_and_hoghogh ADD roozane_hide bit");

                db.DoCommand("ALTER TABLE [dbo].[tbl_hoghogh] ADD [food_vali] [bit] CONSTRAINT [default_tbl_hoghogh_food_vali] default (0)");

                // hoghogh's rebuild pass updates add_hclandel, so this ALTER must have run before
                // that pass. Existing rows get NULL despite the default, and that pass fills those
                // NULLs.
                db.DoCommand("ALTER TABLE [dbo].[tbl_hoghogh] ADD [add_hclandel] [bit] CONSTRAINT [default_tbl_hoghogh_add_hclandel] default (0)");

            }
        }
    }
}
