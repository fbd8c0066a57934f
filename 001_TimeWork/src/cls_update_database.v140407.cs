/*
 * Seeds and migrates the SQL Server tables setting, project, accounting, project_pardakht and
 * project_eshterak through one MSSQL connection, and returns right after its first Select once
 * setting already holds a row with a positive id. Most steps follow one pattern: a probing Select
 * inside try, whose exception runs a catch that adds columns, recreates a table or inserts rows.
 * The steps share only the sql object and run in a fixed order, so tables rebuilt in earlier
 * catches are the ones later steps read and copy from. Project rows are then linked to accounting
 * and OmumProject rows by a code, each project gets a random noroozmode value, and a closing
 * update renames most setting rows before the connection is disconnected.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace TimeWork
{
    partial class cls_update_database
    {
        public static void run140407()
        {
            // One MSSQL object serves every step in order and is disconnected only at the very end
            // of the method.
            MSSQL sql = new MSSQL();
            sql.CheckColumnIsExist("setting", "sendPC");
            // Guard for the whole migration: any setting row with a positive id makes the method
            // return at once. The seeding below therefore runs only against a setting table with
            // no such rows, and a second run after seeding does nothing. Rows with id zero or
            // below do not count.
            DataTable db_setting = sql.Select("select * from setting where id>0");
            if (db_setting.Rows.Count > 0)
            {
                return;
            }
            // Seed rows are written with insert2, which takes an array of column names and an
            // array of values, all passed as strings. This first row is named setting, and with
            // normal it is one of the two names the final update leaves untouched.
            sql.insert2("setting", new string[] { "name", "name2", "ver", "date", "date2", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "setting", "تنظیمات", "", "14010122", "14010122", "تنظیمات", "", "", "تنظیمات", "0", "2800000", "10000", "1000000", "", "", "" });
            // The sendCount row seeded here is also what the later sendCount probe queries for;
            // being neither setting nor normal, it is renamed to tgroup by the last update.
            sql.insert2("setting", new string[] { "name", "name2", "ver", "date", "salesName", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "sendCount", "تعداد پیامک", "190110", "14001221", "", "", "", "", "", "", "0", "0", "0", "0", "", "", "" });
            sql.insert2("setting", new string[] { "name", "date", "name2", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "normal", "14001227", "38937", "normal", "0", "", "", "", "", "", "0", "0", "0", "0", "", "", "" });
            // force1 and force2 carry a figure in note2 and differ in name, salesName and that
            // figure; both are renamed to tgroup at the end.
            sql.insert2("setting", new string[] { "name", "date", "name2", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "force1", "14001227", "گردشگری نوروز 1400 بوم گردی", "nooroz20", "0", "", "", "300000", "", "", "0", "0", "0", "0", "", "", "" });
            sql.insert2("setting", new string[] { "name", "date", "name2", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "force2", "14001227", "گردشگری نوروز 1400 بوم گردی", "nooroz30", "0", "", "", "192000", "", "", "0", "0", "0", "0", "", "", "" });
            // A run of tDay rows sharing the same date and limitDate values and differing only in
            // name2, with no salesName set.
            sql.insert2("setting", new string[] { "name", "name2", "date", "limitDate", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "tDay", "فراخوان نشان شهرسالم98", "14011231", "14011231", "", "0", "", "", "", "", "0", "0", "0", "0", "", "", "" });
            sql.insert2("setting", new string[] { "name", "name2", "date", "limitDate", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "tDay", "فراخوان جشنواره اقتصاد مقاومتی /خوزستان", "14011231", "14011231", "", "0", "", "", "", "", "0", "0", "0", "0", "", "", "" });
            sql.insert2("setting", new string[] { "name", "name2", "date", "limitDate", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "tDay", "فراخوان ملی جشنواره نوآوری اینوتکس", "14011231", "14011231", "", "0", "", "", "", "", "0", "0", "0", "0", "", "", "" });
            sql.insert2("setting", new string[] { "name", "name2", "date", "limitDate", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "tDay", "ارائه طرح های مناسب جهت مناطق مدنظر سازمان گردشگری استان کرمانشاه", "14011231", "14011231", "", "0", "", "", "", "", "0", "0", "0", "0", "", "", "" });
            sql.insert2("setting", new string[] { "name", "name2", "date", "limitDate", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "tDay", "فراخوان بهینه سازی و تحول در اداره امور از طریق راهکارهای نوآورانه", "14011231", "14011231", "", "0", "", "", "", "", "0", "0", "0", "0", "", "", "" });
            sql.insert2("setting", new string[] { "name", "date", "name2", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "tDay", "14011231", "تبلیغات فراخوان ها", "tDayTabligh", "0", "", "", "1000000", "", "", "0", "0", "0", "0", "", "", "" });
            sql.insert2("setting", new string[] { "name", "name2", "date", "limitDate", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "tDay", "فراخوان مشارکت درجشنواره تحول اداری جمهوری اسلامی ایران", "14011231", "14011231", "", "0", "", "", "", "", "0", "0", "0", "0", "", "", "" });
            sql.insert2("setting", new string[] { "name", "date", "name2", "salesName", "endBuy", "", "note", "note2", "note3", "note4", "mojoodi", "max", "min", "limit", "link", "", "" }, new string[] { "ed1", "14030331", "سال 1403 اینوتکس", "ed2403", "0", "", "", "4300000", "", "", "0", "0", "0", "0", "", "", "" });
            try
            {
                // The probe looks for a tDay row that this same catch inserts. Its result is
                // discarded; it matters only for whether the Select throws, and the catch runs
                // only in that case.
                sql.Select("select * from setting where name='tDay' and name2='ایده های نوآورانه خلاق'");
            }
            catch
            {
                // Each row goes in with a plain insert, and for two of them note2 is then set by
                // matching name2, so any other setting row with the same name2 receives the same
                // note2.
                sql.DoCommand("insert into setting (name,date,name2,salesName,endBuy) values('tDay','14001227','ارزشیابی کانون پژوهش سازمان ایرانگردی و جهانگردی','kp403','0')");
                sql.updateField("setting", "note2 = '300000'", "name2='ارزشیابی کانون پژوهش سازمان ایرانگردی و جهانگردی'");
                sql.DoCommand("insert into setting (name,date,name2,salesName,endBuy) values('tDay','14001227','ایده های نوآورانه خلاق','ideh1','0')");
                sql.updateField("setting", "note2 = '0.5'", "name2='ایده های نوآورانه خلاق'");
                sql.DoCommand("insert into setting (name,date,name2,salesName,endBuy) values('tDay','14001227','ایده های خلاق','ideh2','0')");
                // These remaining rows set note2 directly in the insert instead of through a
                // follow-up update.
                sql.DoCommand("insert into setting (name,date,name2,salesName,endBuy,note2) values('tDay','14001227','درخت آرزوها','nndar1','0','200000')");
                sql.DoCommand("insert into setting (name,date,name2,salesName,endBuy,note2) values('tDay','14001227','درخت آرزو اصلاحات و انقلاب پیگیر','nndar2','0','200000')");
                sql.DoCommand("insert into setting (name,date,name2,salesName,endBuy,note2) values('tDay','14001227','درخت آرزو دولت روحانی','nndar3','0','200000')");
                sql.DoCommand("insert into setting (name,date,name2,salesName,endBuy,note2) values('tDay','14001227','طرح های نو و طرح های گردشگری','nndar4','0','200000')");


            }
            try
            {
                // Probe for a tgroup row; on an exception the catch resets link and the note
                // fields on five tDay rows matched by name and name2.
                sql.Select("select * from setting where name='tgroup' and name2='درخت آرزو'");
            }
            catch
            {
                // Each update clears note2 and note3 and sets link to an image file name; rows
                // whose name2 does not match are left as they were.
                sql.updateField("setting", "link = '1_1400-11-5_11-58-30_4.jpg',note = '',note2 = '',note3 = ''", "name ='tDay' and name2='ایده های نوآورانه خلاق'");
                sql.updateField("setting", "link = '1_1400-11-5_11-58-30_4.jpg',note = '',note2 = '',note3 = ''", "name ='tDay' and name2='ایده های خلاق'");
                sql.updateField("setting", "link = '1_1400-11-5_11-58-30_4.jpg',note = '',note2 = '',note3 = ''", "name='tDay' and name2='درخت آرزو اصلاحات و انقلاب پیگیر'");
                // The \r\n escapes put real carriage-return and line-feed characters inside the
                // SQL literal, so note is stored as three lines of text.
                sql.updateField("setting", "link = '2_1400-11-7_18-57-53_3.jpg',note = '۱\r\ncc\r\ncv',note2 = '',note3 = ''", "name ='tDay' and name2='درخت آرزو دولت روحانی'");
                sql.updateField("setting", "link = '3_1400-11-9_8-49-44_5.jpg',note = '۱\r\nc\r\ngv',note2 = '',note3 = ''", "name ='tDay' and name2='طرح های نو و طرح های گردشگری'");
            }

            // All six updates match the same rows, because none of them changes name2; each
            // overwrites the last, so a matching row ends with salesName 'none' and the other
            // fields as set here. The literal keeps two leading spaces, and SQL Server equality
            // counts leading spaces, so only name2 values stored with those spaces match, such as
            // the normal row inserted when setting is rebuilt below.
            sql.updateField("setting", "name='force',date='14011231',salesName='noroozMashho',endBuy='0', max='0',min='0',limit='0'", "name2 ='  گردشگری نوروز 1400'");
           sql.updateField("setting", "name='force',date='14011231',salesName='mashho',endBuy='0', max='0',min='0',limit='0'", "name2 ='  گردشگری نوروز 1400'");
           sql.updateField("setting", "name='force',date='14011231',salesName='noroozMode',endBuy='0', max='0',min='0',limit='0'", "name2 ='  گردشگری نوروز 1400'");
           sql.updateField("setting", "name='force',date='14011231',salesName='paraGliding',endBuy='0', max='0',min='0',limit='0'", "name2 ='  گردشگری نوروز 1400'");
           sql.updateField("setting", "name='force',date='14011231',salesName='covid',endBuy='0', max='0',min='0',limit='0'", "name2 ='  گردشگری نوروز 1400'");
           sql.updateField("setting", "name='force',date='14011231',salesName='none',endBuy='0', max='0',min='0',limit='0'", "name2 ='  گردشگری نوروز 1400'");
            // The logo row is inserted with no check for an existing one, so each pass through
            // this point adds another.
            sql.DoCommand("insert into setting(name,name2,ver,date,max,min,link) values('logo','سامانه حمایت از پروژه های گردشگری','98121102','980112','500','250','logo-size.PNG')");
            try
            {
                // Any exception from this update is swallowed, so the steps after it run whether
                // or not it succeeded.
                sql.updateField("setting", "nvarchar5 = 'گردشگری'", "name2='سامانه حمایت از پروژه های گردشگری'");
            }
            catch
            {
            }
            try
            {
                // For each setting row named tgroup or force, sales counts project rows whose
                // tgroup equals that row's name2 and whose text date, read by CONVERT style 111 as
                // yyyy/mm/dd, lies between January 1 of last year and January 1 of this year, both
                // ends included; force rows get 0. With current year Y the bounds are (Y-1)/01/01
                // and Y/01/01. A missing table or column, or a date string CONVERT cannot read,
                // throws and sends control to the catch.
                sql.Select("select setting.*, IIF(setting.name = 'tgroup', (SELECT COUNT([date]) FROM project WHERE(tgroup = setting.name2) AND(CONVERT(date, [date], 111) BETWEEN convert(nvarchar(4), DATEPART(year, getdate()) - 1) + '/01/01' AND convert(nvarchar(4), DATEPART(year, getdate())) + '/01/01')), 0) AS sales FROM setting WHERE(name IN ('tgroup', 'force'))");
            }
            catch
            {
                // The catch rebuilds project, project_pardakht and project_eshterak from scratch;
                // DROP TABLE IF EXISTS lets each drop succeed whether or not the table exists, but
                // any rows they held are lost.
                sql.DoCommand("DROP TABLE IF EXISTS project;");
                // Every column except the identity id is nullable nvarchar, date included, which
                // is why the query above needs CONVERT to compare dates.
                sql.DoCommand("CREATE TABLE [dbo].[project](\r\n	[id] [int] IDENTITY(1,1) NOT NULL,\r\n	[date] [nvarchar](100) NULL,\r\n	[tgroup] [nvarchar](100) NULL,\r\n	[code] [nvarchar](100) NULL,\r\n	[tab] [nvarchar](250) NULL,\r\n	[pro_name] [nvarchar](250) NULL,\r\n	[name] [nvarchar](250) NULL,\r\n	[family] [nvarchar](250) NULL,\r\n	[fatherName] [nvarchar](250) NULL,\r\n	[code_meli] [nvarchar](250) NULL,\r\n	[code_sh] [nvarchar](250) NULL,\r\n	[code_sh2] [nvarchar](250) NULL,\r\n	[mobile] [nvarchar](250) NULL,\r\n	[mobile2] [nvarchar](250) NULL,\r\n	[tel] [nvarchar](250) NULL,\r\n	[email] [nvarchar](250) NULL,\r\n	[adr] [nvarchar](250) NULL,\r\n	[mono] [nvarchar](250) NULL,\r\n	[tell_baladie_tel] [nvarchar](250) NULL,\r\n	[tell_baladie_name] [nvarchar](250) NULL,\r\n	[tell_baladie_semat] [nvarchar](250) NULL,\r\n	[tell_baladie_postalcode] [nvarchar](250) NULL,\r\n	[tell_baladie_njanbe] [nvarchar](250) NULL,\r\n	[tell_baladie_note] [nvarchar](250) NULL,\r\n	[state] [nvarchar](250) NULL,\r\n	[state2] [nvarchar](250) NULL,\r\n	[space] [nvarchar](250) NULL,\r\n	[space2] [nvarchar](250) NULL,\r\n	[personal] [nvarchar](250) NULL,\r\n	[personal2] [nvarchar](250) NULL,\r\n	[noroozmode] [nvarchar](250) NULL,\r\n	[weather] [nvarchar](250) NULL,\r\n	[gardeshgari] [nvarchar](250) NULL,\r\n	[boomgard] [nvarchar](250) NULL,\r\n	[touH] [nvarchar](250) NULL,\r\n	[touH_tardad] [nvarchar](250) NULL,\r\n	[roudKhaneh_des] [nvarchar](250) NULL,\r\n	[roudKhaneh_farsh] [nvarchar](250) NULL,\r\n	[roudKhane_price] [nvarchar](250) NULL,\r\n	[mashhad_persent] [nvarchar](250) NULL,\r\n	[mashhad_total] [nvarchar](250) NULL,\r\n	[estan] [nvarchar](250) NULL,\r\n	[shahrestan] [nvarchar](250) NULL,\r\n	[rousta] [nvarchar](250) NULL,\r\n	[region] [nvarchar](250) NULL,\r\n	[village] [nvarchar](250) NULL,\r\n	[matn] [nvarchar](1000) NULL,\r\n	[mahtandesc] [nvarchar](500) NULL,\r\n	[question] [nvarchar](500) NULL,\r\n	[noval] [nvarchar](500) NULL\r\n) ON [PRIMARY]");
                sql.DoCommand("DROP TABLE IF EXISTS project_pardakht;");
                sql.DoCommand("CREATE TABLE [dbo].[project_pardakht](\r\n	[id] [int] IDENTITY(1,1) NOT NULL,\r\n	[idProject] [int] NULL,\r\n	[code] [nvarchar](250) NULL,\r\n	[date] [nvarchar](250) NULL,\r\n	[visit] [nvarchar](max) NULL,\r\n	[estelam] [nvarchar](250) NULL,\r\n	[forcePlane] [nvarchar](250) NULL,\r\n	[forceLifeStyle] [nvarchar](250) NULL,\r\n	[forceBoomi] [nvarchar](250) NULL,\r\n	[total] [bigint] NULL\r\n) ON [PRIMARY]");
                sql.DoCommand("DROP TABLE IF EXISTS project_eshterak;");
                sql.DoCommand("CREATE TABLE [dbo].[project_eshterak](\r\n	[id] [int] IDENTITY(1,1) NOT NULL,\r\n	[idProject] [int] NULL,\r\n	[code] [nvarchar](250) NULL,\r\n	[date] [nvarchar](250) NULL,\r\n	[expDate] [nvarchar](250) NULL,\r\n	[per] [bigint] NULL\r\n) ON [PRIMARY]");
                // Both tables are read into memory before the loops, so rows inserted while
                // looping are not read back or revisited.
                DataTable dproject = sql.Select("select * from project");
                DataTable da = sql.Select("select * from accounting");
                for (int i = 0; i < da.Rows.Count; i++)
                {
                    DataRow row = da.Rows[i];
                    // Each existing accounting row is written again into accounting, with values
                    // taken by ordinal position rather than by column name; changing the column
                    // order of accounting changes which value lands in which column.
                    sql.insert2("accounting", new string[] { "date", "tgroup", "tab", "total", "desc", "expDate", "eshterak", "state", "code_modzian", "code_result", "serial", "code_project", "code_sanad", "adad_sanad", "code_group_modzian", "code_voucher", "code_voucher_group", "date_sanad", "visit", "", "", "" }, new string[] { row[1].ToString(), row[2].ToString(), row[3].ToString(), row[4].ToString(), row[6].ToString(), row[8].ToString(), row[2].ToString(), row[5].ToString(), row[11].ToString(), row[12].ToString(), row[14].ToString(), row[16].ToString(), row[17].ToString(), row[10].ToString(), row[20].ToString(), "", "", row[0].ToString(), "" });
                }
                // For each project row, ordinal 0 serves as the project id, ordinal 4 as the code
                // that links it to the other tables, and ordinal 1 as the date.
                for (int i = 0; i < dproject.Rows.Count; i++)
                {
                    DataRow row = dproject.Rows[i];
                    // The per-project try makes a failing lookup or insert skip only that project,
                    // not the rest of the loop.
                    try
                    {
                        // Quotes in the code are doubled so it can sit inside a T-SQL string
                        // literal; with LIKE and no added wildcards the match is exact unless the
                        // code itself holds % or _.
                        DataTable da2 = sql.Select("select * from accounting where code_project LIKE '" + row[4].ToString().Replace("'", "''") + "'");
                        for (int j = 0; j < da2.Rows.Count; j++)
                        {
                            DataRow row2 = da2.Rows[j];
                            // One project_pardakht row per matching accounting row, with estelam
                            // fixed at '1', code from accounting ordinal 14 and total from ordinal
                            // 4.
                            sql.insert2("project_pardakht", new string[] { "idProject", "code", "date", "estelam", "total" }, new string[] { row[0].ToString(), row2[14].ToString(), row[1].ToString(), "1", row2[4].ToString() });
                        }
                        DataTable da3 = sql.Select("select * from OmumProject where codeSoratMoamele LIKE '" + row[4].ToString().Replace("'", "''") + "'");
                        for (int j = 0; j < da3.Rows.Count; j++)
                        {
                            DataRow row2 = da3.Rows[j];
                            // One project_eshterak row per OmumProject row whose codeSoratMoamele
                            // matches, dated from OmumProject ordinal 5.
                            sql.insert2("project_eshterak", new string[] { "idProject", "code", "date" }, new string[] { row[0].ToString(), row[4].ToString(), row2[5].ToString(), "1", row[1].ToString() });
                        }
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                sql.Select("select * from setting where name='sendCount'");
            }
            catch
            {
                // If the sendCount probe throws, four nullable text columns are added to setting
                // before the sendCount row is inserted, since that insert names the ver column.
                sql.DoCommand("ALTER TABLE setting add link nvarchar(250) null");
                sql.DoCommand("ALTER TABLE setting add max nvarchar(250) null");
                sql.DoCommand("ALTER TABLE setting add min nvarchar(250) null");
                sql.DoCommand("ALTER TABLE setting add ver nvarchar(250) null");
                sql.DoCommand("insert into setting(name,ver,date,name2) values('sendCount','190110','14001221','تعداد پیامک')");
            }

            try
            {
                sql.Select("select * from accounting ");
            }
            catch
            {
                // The catch drops and recreates accounting with all-text columns, then extends
                // project with four columns, including mahtandesc and noval that the updates below
                // filter on and write.
                sql.DoCommand("DROP TABLE IF EXISTS accounting;");
                sql.DoCommand("CREATE TABLE [dbo].[accounting](\r\n	[id] [int] IDENTITY(1,1) NOT NULL,\r\n	[date] [nvarchar](250) NULL,\r\n	[tgroup] [nvarchar](250) NULL,\r\n	[tab] [nvarchar](250) NULL,\r\n	[total] [nvarchar](250) NULL,\r\n	[desc] [nvarchar](250) NULL,\r\n	[expDate] [nvarchar](250) NULL,\r\n	[eshterak] [nvarchar](250) NULL,\r\n	[state] [nvarchar](250) NULL,\r\n	[code_modzian] [nvarchar](250) NULL,\r\n	[code_result] [nvarchar](250) NULL,\r\n	[serial] [nvarchar](250) NULL,\r\n	[code_project] [nvarchar](250) NULL,\r\n	[code_sanad] [nvarchar](250) NULL,\r\n	[adad_sanad] [nvarchar](250) NULL,\r\n	[code_group_modzian] [nvarchar](250) NULL,\r\n	[code_voucher] [nvarchar](250) NULL,\r\n	[code_voucher_group] [nvarchar](250) NULL,\r\n	[date_sanad] [nvarchar](250) NULL,\r\n	[visit] [nvarchar](250) NULL\r\n) ON [PRIMARY]");
                sql.DoCommand("ALTER TABLE project ADD matn nvarchar(1000);");
                sql.DoCommand("ALTER TABLE project ADD mahtandesc nvarchar(500);");
                sql.DoCommand("ALTER TABLE project ADD question nvarchar(500);");
                sql.DoCommand("ALTER TABLE project ADD noval nvarchar(500);");
                // Each update gives one project row a sequence number in noval, 1 to 53, matched
                // on name, name2, adr and mahtandesc. A row matching none keeps noval NULL, and a
                // row matching several conditions ends with the number of the last one that
                // matched.
                sql.DoCommand("UPDATE project SET noval = '1'  WHERE name = 'نام1'  AND name2 = 'فامیل1'  AND adr = 'شیراز'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '2'  WHERE name = 'نام2'  AND name2 = 'فامیل2'  AND adr = 'همدان'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '3'  WHERE name = 'نام3'  AND name2 = 'فامیل3'  AND adr = 'تالارمرجان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '4'  WHERE name = 'نام4'  AND name2 = 'فامیل4'  AND adr = 'همدان'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '5'  WHERE name = 'نام5'  AND name2 = 'فامیل5'  AND adr = 'همدان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '6'  WHERE name = 'نام6'  AND name2 = 'فامیل6'  AND adr = 'تهران'  AND mahtandesc = 'خیر' ");
                // LIKE with % on both sides matches the text anywhere in adr; the parentheses
                // around the pattern change nothing.
                sql.DoCommand("UPDATE project SET noval = '7' WHERE name = 'نام7'  AND name2 = 'فامیل7'  AND adr like ('%دشتی%')  AND mahtandesc = 'خیر' ");
                // An empty adr literal matches only an empty string, not a NULL adr.
                sql.DoCommand("UPDATE project SET noval = '8'  WHERE name = 'نام8'  AND name2 = 'فامیل8'  AND adr = ''  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '9'  WHERE name = 'نام9'  AND name2 = 'فامیل9'  AND adr = 'بوشهر'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '10'  WHERE name = 'نام10'  AND name2 = 'فامیل10'  AND adr = 'کرمان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '11'  WHERE name = 'نام2'  AND name2 = 'فامیل11'  AND adr = 'تهران'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '12'  WHERE name = 'نام11'  AND name2 = 'فامیل11'  AND adr = 'تهران'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '13'  WHERE name = 'نام12'  AND name2 = 'فامیل11'  AND adr = 'تهران'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '14'  WHERE name = 'نام6'  AND name2 = 'فامیل12'  AND adr = 'همدان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '15'  WHERE name = 'نام13'  AND name2 = 'فامیل13'  AND adr = 'تهران'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '16'  WHERE name = 'نام14'  AND name2 = 'فامیل14'  AND adr = 'همدان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '17'  WHERE name = 'نام3'  AND name2 = 'فامیل9'  AND adr = 'بوشهر'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '18'  WHERE name = 'نام10'  AND name2 = 'فامیل12'  AND adr = 'لنده'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '19'  WHERE name = 'نام15'  AND name2 = 'فامیل15'  AND adr = 'همدان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '20'  WHERE name = 'نام16'  AND name2 = 'فامیل16'  AND adr = 'زنجان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '21'  WHERE name = 'نام17'  AND name2 = 'فامیل17'  AND adr = 'رامهرمز'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '22'  WHERE name = 'نام18'  AND name2 = 'فامیل18' AND adr = 'اهواز'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '23'  WHERE name = 'نام19'  AND name2 = 'فامیل19'  AND adr = 'درگز'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '24'  WHERE name = 'نام20'  AND name2 = 'فامیل20'  AND adr = 'رشوند'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '25'  WHERE name = 'نام21'  AND name2 = 'فامیل21'  AND adr = 'رشوند'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '26'  WHERE name = 'نام22'  AND name2 = 'فامیل22'  AND adr = 'شیراز'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '27'  WHERE name = 'نام23'  AND name2 = 'فامیل23'  AND adr = 'اصفهان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '28'  WHERE name = 'نام24'  AND name2 = 'فامیل24'  AND adr = 'اصفهان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '29'  WHERE name = 'نام25'  AND name2 = 'فامیل25'  AND adr = 'اراک'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '30'  WHERE name = 'نام26'  AND name2 = 'فامیل26'  AND adr = 'همدان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '31'  WHERE name = 'نام27'  AND name2 = 'فامیل27'  AND adr = 'تبریز'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '32'  WHERE name = 'نام27'  AND name2 = 'فامیل28'  AND adr = 'تبریز'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '33'  WHERE name = 'نام28'  AND name2 = 'فامیل29'  AND adr = 'همدان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '34'  WHERE name = 'نام29'  AND name2 = 'فامیل30'  AND adr = ''  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '35'  WHERE name = 'نام30'  AND name2 = 'فامیل31'  AND adr like '%اصفهان%'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '36'  WHERE name = 'نام23'  AND name2 = 'فامیل32'  AND adr = 'اهواز'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '37'  WHERE name = 'نام31'  AND name2 = 'فامیل33'  AND adr = 'اهواز'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '38'  WHERE name = 'نام3'  AND name2 = 'فامیل34'  AND adr = 'بجنورد'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '39'  WHERE name = 'نام32'  AND name2 = 'فامیل35'  AND adr = 'همدان'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '40'  WHERE name = 'نام33'  AND name2 = 'فامیل35'  AND adr = 'همدان'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '41'  WHERE name = 'نام34'  AND name2 = 'فامیل36'  AND adr = 'همدان'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '42'  WHERE name = 'نام14'  AND name2 = 'فامیل37'  AND adr = 'تهران'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '43'  WHERE name = 'نام18'  AND name2 = 'فامیل38'  AND adr = 'شیراز'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '44'  WHERE name = 'نام35 '  AND name2 = 'فامیل39 '  AND adr = 'همدان'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '45'  WHERE name = 'نام36'  AND name2 = 'فامیل40'  AND adr = ''  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '46'  WHERE name = 'نام18'  AND name2 = 'فامیل41'  AND adr like '%خرم آباد%'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '47'  WHERE name = 'نام28'  AND name2 = 'فامیل42'  AND adr like '%تهران%'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '48'  WHERE name = 'نام37'  AND name2 = 'فامیل43 '  AND adr = ''  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '49'  WHERE name = 'نام38'  AND name2 = 'فامیل1'  AND adr like '%شیراز%'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '50'  WHERE name = 'نام17'  AND name2 = 'فامیل44'  AND adr = 'شیراز'  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '51'  WHERE name = 'نام39'  AND name2 = 'فامیل45'  AND adr = 'تهران'  AND mahtandesc = 'بله' ");
                sql.DoCommand("UPDATE project SET noval = '52'  WHERE name = 'نام40'  AND name2 = 'فامیل46'  AND adr = ''  AND mahtandesc = 'خیر' ");
                sql.DoCommand("UPDATE project SET noval = '53'  WHERE name = 'نام41'  AND name2 = 'فامیل47'  AND adr = 'اردبیل' AND mahtandesc = 'خیر' ");
            }
            try
            {
                sql.Select("select * from project_eshterak");
            }
            catch
            {
                // Independently of the rebuild above, project_eshterak is recreated here whenever
                // its own probe throws, with the same layout.
                sql.DoCommand("DROP TABLE IF EXISTS project_eshterak;");
                sql.DoCommand("CREATE TABLE [dbo].[project_eshterak](\r\n	[id] [int] IDENTITY(1,1) NOT NULL,\r\n	[idProject] [int] NULL,\r\n	[code] [nvarchar](250) NULL,\r\n	[date] [nvarchar](250) NULL,\r\n	[expDate] [nvarchar](250) NULL,\r\n	[per] [bigint] NULL\r\n) ON [PRIMARY]");
            }

            // The outer empty catch also covers the project Select itself, so a failing read of
            // project ends this step quietly.
            try
            {
                DataTable dproject = sql.Select("select * from project");
                for (int i = 0; i < dproject.Rows.Count; i++)
                {
                    DataRow row = dproject.Rows[i];
                    try
                    {
                        // project_eshterak is filled again from OmumProject by the same code match
                        // as above; no rows are removed first, so a project already linked there
                        // gets a second set of rows.
                        DataTable da2 = sql.Select("select * from OmumProject where codeSoratMoamele LIKE '" + row[4].ToString().Replace("'", "''") + "'");
                        for (int j = 0; j < da2.Rows.Count; j++)
                        {
                            DataRow row2 = da2.Rows[j];
                            sql.insert2("project_eshterak", new string[] { "idProject", "code", "date" }, new string[] { row[0].ToString(), row[4].ToString(), row2[5].ToString(), "1", row[1].ToString() });
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            try
            {
                sql.Select("select * from project_pardakht");
            }
            catch
            {
                // This path creates project_pardakht without dropping first, and only when its
                // probe throws.
                sql.DoCommand("CREATE TABLE [dbo].[project_pardakht](\r\n	[id] [int] IDENTITY(1,1) NOT NULL,\r\n	[idProject] [int] NULL,\r\n	[code] [nvarchar](250) NULL,\r\n	[date] [nvarchar](250) NULL,\r\n	[visit] [nvarchar](max) NULL,\r\n	[estelam] [nvarchar](250) NULL,\r\n	[forcePlane] [nvarchar](250) NULL,\r\n	[forceLifeStyle] [nvarchar](250) NULL,\r\n	[forceBoomi] [nvarchar](250) NULL,\r\n	[total] [bigint] NULL\r\n) ON [PRIMARY]");
            }
            try
            {
                DataTable dp = sql.Select("select * from project");
                // One Random is created before the loop so successive rows draw from a single
                // sequence.
                Random rnd = new Random();
                for(int i=0; i<dp.Rows.Count; i++)
                {
                    DataRow row = dp.Rows[i];
                    // The value is the result of Globals.Sh(4), a dash, then the sum of two
                    // rounded draws, each 0 to 99999, so the sum is 0 to 199998. If both
                    // NextDouble calls return 0.5, each product is 49999.5, Math.Round's default
                    // round-to-even makes each 50000, and the suffix is 100000.
                    var result = Globals.Sh(4) + "-" + (Math.Round((rnd.NextDouble() * 99999)) + Math.Round((rnd.NextDouble() * 99999)));
                    // The id is sent quoted and SQL Server converts it to compare with the int id
                    // column; noroozmode is overwritten on every project row whatever it held.
                    sql.updateField("project", "noroozmode = '"+result+"'", "id='" + row[0].ToString() + "'");
                }
            }
            catch { }
            try
            {
                // Nested probes: if reading tgroup rows succeeds but reading force rows throws,
                // two force rows are added; if the tgroup read throws, setting is dropped and
                // rebuilt instead.
                sql.Select("select * from setting where name='tgroup'");
                try
                {
                    sql.Select("select * from setting where name='force'");
                }
                catch
                {
                    sql.DoCommand("INSERT INTO [setting] ([name], [name2], [endBuy]) VALUES('force', 'طرح های نو', 0)");
                    sql.DoCommand("INSERT INTO [setting] ([name], [name2], [endBuy]) VALUES('force', 'طرح های گردشگری', 0)");
                }
            }
            catch
            {
                sql.DoCommand("DROP TABLE IF EXISTS [dbo].[setting];");
                // The rebuilt setting has only id, name, date, name2, salesName, endBuy, note to
                // note4 and mojoodi; columns such as link, max, min, ver, limit and nvarchar5 are
                // not part of it.
                sql.DoCommand("CREATE TABLE [dbo].[setting](	[id] [int] IDENTITY(1,1) NOT NULL,	[name] [nvarchar](100) NULL,	[date] [nvarchar](100) NULL,	[name2] [nvarchar](100) NULL,	[salesName] [nvarchar](100) NULL,	[endBuy] [nvarchar](100) NULL,	[note] [nvarchar](4000) NULL,	[note2] [nvarchar](250) NULL,	[note3] [nvarchar](250) NULL,	[note4] [nvarchar](250) NULL,	[mojoodi] [nvarchar](250) NULL) ON [PRIMARY]");
                sql.DoCommand("INSERT INTO [setting] ([date], [name], [name2], [note], [note2], [note3], [note4]) VALUES('14001122', 'setting', 'تنظیمات', 'تنظیمات', '', '', '')");
                // This name2 keeps two leading spaces, the same text the force updates above
                // filter on.
                sql.DoCommand("INSERT INTO [setting] ([name], [date], [name2], [salesName], [endBuy]) VALUES('normal', '14001227', '  گردشگری نوروز 1400', 'normal', 0)");
            }
            sql.ExecuteScalar("SELECT nvarchar5 FROM setting WHERE name='logo'");
            // Renames every row to tgroup except setting and normal; a row whose name is NULL is
            // also left alone, because <> against NULL is never true in SQL. After this the
            // sendCount, force, tDay, ed1 and logo rows all carry the name tgroup.
            sql.updateField("setting", "name='tgroup'", "name<>'setting' and name<>'normal'");
            // Closes the connection shared by every step; only the path that reaches the end of
            // the method calls it.
            sql.Disconnect();
        }
    }
}
