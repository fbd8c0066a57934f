/*
 * Brings an older time-attendance database up to the 1399 layout and repairs its data. run1399
 * deletes some records, then probes each column with a select and adds it in the catch block when
 * the select throws. Between these steps it rewrites role rows, calls the automation update,
 * rebuilds the shift-calendar exception table from confirmed records through add_day_option, and
 * converts scan-window rows. The steps share one MSSQL instance and run in order, and a guard can
 * stop the method partway through.
 */
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ZalleRex;

using TimeWork;
namespace ZalleRex
{
    partial class cls_update_database
    {

        /// <summary>
        /// Merges clock-in and clock-out times from dt into tbl_shift_calendar_date. col is not
        /// read, so both calls from run1399 do the same work. An empty table returns at once.
        /// </summary>
        static void add_day_option(DataTable dt, string col)
        {
            if (dt.Rows.Count == 0)
                return;
            MSSQL ms = new MSSQL();
            // The lookup rows are loaded once, using only the first row's month. For example, if
            // dt holds rows for '1399/10' and '1399/11', only '1399/10' rows can match, and every
            // '1399/11' row is inserted.
            DataTable ldt = ms.Select("select * from tbl_shift_calendar_date where@where and@where", "year_month_shamsi", dt.Rows[0]["yearmonthshamsi"].ToString(), "poshtibani", "1");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string emp_id = dt.Rows[i]["emp_id"].ToString();
                string year_month_shamsi = dt.Rows[i]["yearmonthshamsi"].ToString();
                string day = dt.Rows[i]["mrDate"].ToString();
                string in1 = dt.Rows[i]["in"].ToString();
                string out1 = dt.Rows[i]["out"].ToString();
                // The match uses month and day only, not emp_id. A row inserted earlier in this
                // loop is not in ldt, so a later row for the same day inserts again.
                DataRow[] tr = ldt.Select("year_month_shamsi='" + year_month_shamsi + "' and day1=" + day);
                if (tr.Length == 0)
                {
                    ms.ExceuteQuery("insert into tbl_shift_calendar_date(year_month_shamsi,day1,emp_id,in1,out1)values(@1,@2,@3,@4,@5)", year_month_shamsi, day, emp_id, in1, out1);
                }
                else
                {
                    // An existing day is updated only when its stored in1 equals this record's in.
                    // The update then sets out1 on every poshtibani row for that month and day.
                    if (tr[0]["in1"].ToString() == in1)
                        ms.ExceuteQuery("update tbl_shift_calendar_date set out1=@1 where year_month_shamsi=@2 and day1=@3 and poshtibani=1 ", out1, year_month_shamsi, day);

                }
            }
        }
        /// <summary>
        /// Runs the 1399 upgrade. Each try/select block is a probe, and its catch adds what is
        /// missing, so a second run skips those alterations.
        /// </summary>
        public static void run1399()
        {
            DataTable dt;
            MSSQL ms = new MSSQL();
            #region update data base remove permition short day
            dt = ms.Select("select * from Rechord where pre_requset_name='   ' and eslah=1 and rec_date>'1399/9/15'");
            // If the select returns more rows than this threshold, the method returns before any
            // delete or schema change.
            if (dt.Rows.Count > 833332)
                return;
            ms.ExceuteQuery("delete from  Rechord where pre_requset_name='   ' and eslah=1 and rec_date>'1399/9/15'");
            // Removes personal records dated after the cutoff whose user_id has no match in
            // card_manage.
            ms.ExceuteQuery("delete from  tbl_personal_sp_moshakhas where user_id not in(select user_id from card_manage) and data>'2020-12-05'");
            #endregion
            
            #region Update Data Base
            try
            {
                ms.Select("select age from tbl_card_shakhsi");
            }
            catch
            {
                ms.ExceuteQuery("alter table [tbl_card_shakhsi]  add age int");
                dt = ms.Select("select * from tbl_card_shakhsi");
            }
            // When this returns true, only the age column step above has run, and all later steps
            // are skipped.
            if (Pcitures.haiatolnofoos() == true)
                return;

            try
            {
                ms.Select("select now_sal_kari from tbl_card_shakhsi");
            }
            catch
            {
                ms.ExceuteQuery("alter table [tbl_card_shakhsi]  add now_sal_kari int");
                dt = ms.Select("select user_code,return_p from tbl_card_shakhsi");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Fills the new column once for each card. An empty user_code gives the value
                    // 0 and the key "0". The "is null" condition keeps values that are already
                    // set.
                    ms.ExceuteQuery("update tbl_card_shakhsi set now_sal_kari=@1 where user_code=@2 and now_sal_kari is null", (dt.Rows[i]["user_code"].ToString() == "" ? 0 : ftdb.now_sal_kari(dt.Rows[i]["return_p"].ToString(), dt.Rows[i]["user_code"].ToString())).ToString(), (dt.Rows[i]["user_code"].ToString() == "" ? "0" : dt.Rows[i]["user_code"].ToString()));
                }

            }



            // Copies each card's emp_id into tbl_card_manage, matching user_code there to user_id
            // here.
            dt = ms.Select("select emp_id,user_id from tbl_card_shakhsi");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string x = dt.Rows[i]["emp_id"].ToString();
                if (x.Length > -2)
                {
                    ms.ExceuteQuery("update  tbl_card_manage  set emp_id=@1  where user_code=@2", dt.Rows[i]["emp_id"].ToString(), dt.Rows[i]["user_id"].ToString());
                }
            }
            // Only date_Enteghal is probed, so its two sibling columns are added only together
            // with it.
            try
            {
                ms.Select("select date_Enteghal from tbl_card_shakhsi");
            }
            catch
            {
                ms.ExceuteQuery("alter table [tbl_card_shakhsi]  add date_Enteghal nvarchar(50)");
                ms.ExceuteQuery("alter table [tbl_card_shakhsi]  add code_bank_in nvarchar(50)");
                ms.ExceuteQuery("alter table [tbl_card_shakhsi]  add code_pardakht nvarchar(25)");

            }
            try
            {
                ms.Select("select pardakht_cause from tbl_card_shakhsi");
            }
            catch
            {
                ms.ExceuteQuery("alter table [tbl_card_shakhsi]  add pardakht_cause nvarchar(max)");
            }
            try
            {
                // Both columns are probed in one try. A failure on either one runs both
                // alterations.
                ms.Select("select KHAR1 from tbl_mission");
                ms.Select("select KHAR2 from tbl_mission");
            }
            catch
            {
                ms.ExceuteQuery("alter table [tbl_mission]  add KHAR1 nvarchar(50)");
                ms.ExceuteQuery("alter table [tbl_mission]  add KHAR2 nvarchar(50)");



            }
            try
            {
                // Only MOH2 is probed, so H2 and OVE2 are added only when MOH2 is missing.
                ms.Select("select MOH2 from tbl_tags_card");
            }
            catch
            {
                ms.ExceuteQuery("alter table [tbl_tags_card]  add MOH2 nvarchar(50)");
                ms.ExceuteQuery("alter table [tbl_tags_card]  add H2 nvarchar(50)");
                ms.ExceuteQuery("alter table [tbl_tags_card]  add OVE2 nvarchar(50)");


            }

            try
            {
                ms.Select("select time2 from tbl_shift_calendar_date");
            }
            catch
            {
                ms.ExceuteQuery("alter table [tbl_shift_calendar_date]  add time2 nvarchar(4)");

            }
            #endregion
            try
            {
                // A failure here, for example because the lng column does not exist, triggers the
                // role rewrite and the column drops in the catch.
                ms.Select("select RoleId from tbl_Role where lng=0");
                ms.Select("select RoleId from tbl_Role where lng=1");
            }
            catch
            {
                // C# concatenation turns 11 + "909" + 200 into the string "11909200" before
                // Numbers.FromString parses it. The 210 variant gives "11909210".
                ms.ExceuteQuery("update tbl_Role set RoleId=" +Numbers.FromString(11 + "909" + 200) +",description='ایجاد ، اصلاح ، حذف برای همه' where user_cat=12");
                ms.ExceuteQuery("update tbl_Role set RoleId=" + Numbers.FromString(11 + "909" + 210) + ",description='ایجاد ، اصلاح ، حذف برای همه' where user_cat=13");
                ms.ExceuteQuery("update tbl_Role set RoleId=" + Numbers.FromString(11 + "909" + 200) + ",description='شیفت های خود را ایجاد نماید' where user_cat=32");
                ms.ExceuteQuery("update tbl_Role set RoleId=" + Numbers.FromString(11 + "909" + 210) + ",description='تقویم شیفت های خود را تغییر دهد' where user_cat=34");
                ms.ExceuteQuery("update tbl_Role set RoleId=" + Numbers.FromString(11 + "909" + 200) + ",description='همه تقویم ها را  ایجاد نماید' where user_cat=35");
                ms.ExceuteQuery("update tbl_Role set RoleId=" + Numbers.FromString(11 + "909" + 210) + ",description='همه تقویم ها را تغییر دهد' where user_cat=36");
                ms.ExceuteQuery("alter table [tbl_Role] DROP  column control ");
                ms.ExceuteQuery("alter table [tbl_Role] DROP  column view1 ");

                
            }

            // Runs after the schema steps, so the automation update sees the added columns.
            ZalleRex.Automation.Class1.Update(1399);

            #region Insert Day Roting In Exeption ShiftCalendar
            // Selects confirmed records after month 1399/10 that have both in and out times and a
            // positive day. It excludes the two named shift requests, positive min_request values
            // and cal_off rows.
            dt = ms.Select("select yearmonthshamsi,emp_id,mrDate,[in],[out] from Rechord where id_bar_confrm=1 and [in]!=''  and out!=''  and mrDate> 0 and yearmonthshamsi>'1399/10' and pre_requset_name!='صبح کاری' and pre_requset_name!='عصر کاری' and min_request<=0 and cal_off=0");

            // Clears the poshtibani rows and then copies the whole base calendar in. The
            // insert-select depends on tbl_shift_calendar's column order matching
            // tbl_shift_calendar_date.
            ms.ExceuteQuery("DELETE from tbl_shift_calendar_date where poshtibani=1");
             ms.ExceuteQuery("insert into tbl_shift_calendar_date select year_month_shamsi,day1,emp_id,in1,out1,type1,off,off_month,memo from tbl_shift_calendar ");
            // The second call reloads the lookup, so it can find days that the first call
            // inserted.
            add_day_option(dt, "new_in");
            add_day_option(dt, "new_out");
            // Rows already stamped with that update date are skipped. The update below does not
            // change dateupdate1, so the other rows are converted again on every run.
            dt = ms.Select("select * from jadval_1_users where name1='اسکن تردد بین دو زمان' and dateupdate1!='1399/08/19'");
            foreach (DataRow row in dt.Rows)
            {
                // Each from/to pair is reduced to one value by get_moadelSecond and formatted with
                // ToCurrency before it is stored.
                long fromm = Pcitures.get_moadelSecond(row["from1"].ToString(), row["to1"].ToString());
                long too = Pcitures.get_moadelSecond(row["from2"].ToString(), row["to2"].ToString());
                ms.ExceuteQuery("update jadval_1_users set from1=@1,from2=@2 where id=@3", Pcitures.ToCurrency(fromm), Pcitures.ToCurrency(too), row["id"].ToString());
            }
            #endregion
            // Deletes assistance rows that have an empty status and a bimh value above the
            // threshold.
            ms.ExceuteQuery("delete from tbl_personal_mosaadegi where pstatus='' and bimh>17531");

            #region add new FHESTADATrCols
            try
            {
                dt = ms.Select("select is_ezafatomamurat,is_mamurattadili from tbl_FHESTADATr_cols");
            }
            catch
            {
                // The defaults give existing rows '1', so the new columns start enabled.
                ms.ExceuteQuery("alter table [tbl_FHESTADATr_cols]  add is_ezafatomamurat nvarchar(5) default '1'");
                ms.ExceuteQuery("alter table [tbl_FHESTADATr_cols]  add is_mamurattadili nvarchar(5) default '1'");
            }
            try
            {
                dt = ms.Select("select is_talabdes from tbl_FHESTADATr_cols");
            }
            catch
            {
                ms.ExceuteQuery("alter table [tbl_FHESTADATr_cols]  add is_talabdes nvarchar(5) default '1'");
            }
            try
            {
                dt = ms.Select("select stop_bail from tbl_order_manage");
            }
            catch
            {
                ms.ExceuteQuery("alter table [tbl_order_manage]  add stop_bail  nvarchar(max)");
            }
            try
            {
                dt = ms.Select("select name from tbl_personal_moavagheh");
            }
            catch
            {
                // Creates the table only when selecting its name column throws.
                ms.ExceuteQuery("CREATE TABLE [dbo].[tbl_personal_moavagheh](" +
                    "[id][int] IDENTITY(1,1) NOT NULL," +
                    "[name][nvarchar]  NULL," +
                    "[name_dayres][nvarchar] NULL," +
                    "[shobe_name][nvarchar] NULL," +
                    "[ostan_name][nvarchar] NULL) ON[PRIMARY]");
            }
            try
            {
                dt = ms.Select("select id_mavared from tbl_personal_mosaadegi");
            }
            catch
            {
                // The empty-string default keeps existing rows non-null in the new column.
                ms.ExceuteQuery("alter table [tbl_personal_mosaadegi]  add id_mavared nvarchar(50) default ''");
            }


            #endregion


        }
    }
}
