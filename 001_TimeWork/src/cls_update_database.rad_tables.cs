/*
 * Runs a one-time set of schema and data updates on the SQL Server database through a single MSSQL
 * object, and skips all of it when KAROOZI already holds any row. It first adds columns to several
 * tables, then turns MAC strings in macasoo into new integer rows and adds missing
 * PS_Employee_Values rows. Next it copies status codes from EMZA into ID_PERSON, creates VAHED if
 * it is absent and copies idvahed into USERNAME. Last, it cleans up day names in RAD_KAR. Steps
 * run in this order, and an exception outside the try blocks ends run98 at that step.
 */
using System;
using System.Management;
using System.Data;


namespace TimeWork
{
    partial class cls_update_database
    {
        private static void run98()
        {
            MSSQL ms = new MSSQL();
            // Early exit: a KAROOZI table with rows means the update has already been applied, so
            // the steps below run only against an empty KAROOZI.
            if (ms.Select("SELECT TOP 3 * FROM KAROOZI").Rows.Count > 0) return;
            // Columns are added only when the SP_COLUMNS select throws; if it returns normally,
            // even with no rows, the ALTERs are skipped. Each ALTER is a separate command with no
            // catch of its own, so one that fails ends run98 before the rest of its block runs.
            try { ms.Select("exec SP_COLUMNS HORDAD"); } catch
            {
                ms.DoCommand("ALTER TABLE HORDAD ADD VAHED_KASER varchar(15) NULL");
                ms.DoCommand("ALTER TABLE HORDAD ADD VAHED_MANAZEL varchar(15) NULL");
                ms.DoCommand("ALTER TABLE HORDAD ADD VAHED_ADI varchar(15) NULL");
            }
            try { ms.Select("exec SP_COLUMNS HESABDASTI"); } catch { ms.DoCommand("ALTER TABLE HESABDASTI ADD daghighe int NULL"); }
            try { ms.Select("exec SP_COLUMNS EMZA"); } catch { ms.DoCommand("ALTER TABLE EMZA ADD FAROOD_TIME VARCHAR(100) NULL"); }
            try { ms.Select("exec SP_COLUMNS RAD_KAR"); } catch
            {
                // Unlike the other added columns, tatil gets a default, the string 'False', for
                // rows inserted later without a value.
                ms.DoCommand("ALTER TABLE RAD_KAR ADD tatil varchar(5) default 'False'");
                ms.DoCommand("ALTER TABLE RAD_KAR ADD time540 bit NULL");
            }
            try { ms.Select("exec SP_COLUMNS RAD_SETTING"); } catch
            {
                ms.DoCommand("ALTER TABLE RAD_SETTING ADD e6_vaghtekam  varchar(100)  NULL");
                ms.DoCommand("ALTER TABLE RAD_SETTING ADD e6_moratabkon  varchar(100)  NULL");
                ms.DoCommand("ALTER TABLE RAD_SETTING ADD e6_modiriyat  varchar(100)  NULL");
            }
            try { ms.Select("exec SP_COLUMNS PS_USER_Structure"); } catch
            {
                ms.DoCommand("ALTER TABLE PS_USER_Structure ADD changepass  int  NULL");
            }
            try { ms.Select("exec SP_COLUMNS PS_USER_RAD"); } catch
            {
                ms.DoCommand("ALTER TABLE PS_USER_RAD ADD idtype  int  NULL");
            }

            try { ms.Select("exec SP_COLUMNS SYSMONITOR"); } catch { ms.DoCommand("ALTER TABLE SYSMONITOR ADD barname varchar(25) NULL"); }
            try { ms.Select("exec SP_COLUMNS RSMESG"); } catch
            {
                ms.DoCommand("ALTER TABLE RSMESG ADD mesg int  NULL");
                ms.DoCommand("ALTER TABLE RSMESG ADD barname varchar(25) NULL");
                ms.DoCommand("ALTER TABLE RSMESG ADD userdes varchar(50) NULL");
            }
            try { ms.Select("exec SP_COLUMNS DARKHAST_ITEM"); } catch
            {
                ms.DoCommand("ALTER TABLE DARKHAST_ITEM ADD code4_bkgrnd int  NULL");
                ms.DoCommand("ALTER TABLE DARKHAST_ITEM ADD code3_bkgrnd int  NULL");
                ms.DoCommand("ALTER TABLE DARKHAST_ITEM ADD code2_bkgrnd int  NULL");
                ms.DoCommand("ALTER TABLE DARKHAST_ITEM ADD code1_bkgrnd int  NULL");
            }
            try { ms.Select("exec SP_COLUMNS PS_ARZESHAFZOODVAKSR_SUM"); } catch
            {
                ms.DoCommand("ALTER TABLE PS_ARZESHAFZOODVAKSR_SUM ADD tatil int  NULL");
                ms.DoCommand("ALTER TABLE PS_ARZESHAFZOODVAKSR_SUM ADD time540 int  NULL");
                ms.DoCommand("ALTER TABLE PS_ARZESHAFZOODVAKSR_SUM ADD daghighe int  NULL");
            }

            // Same pattern as the column checks: the 'update_database' monitor row is inserted
            // only when this select throws.
            try { ms.Select("SELECT * FROM SYSMONITOR WHERE barname='sql loader' AND state='1'"); } catch { ms.DoCommand("INSERT INTO SYSMONITOR (state,lastupdate,lastupdate2,ps_userid,starttime,barname,typepulate) VALUES (0,getdate(),getdate(),0,getdate(),'update_database','-1')"); }

            // All macasoo rows are loaded into memory before the loop, so rows the loop inserts
            // into the same table are not read again.
            DataTable dtdmac = ms.Select("SELECT * FROM [macasoo]");
            for (int i = 0; i < dtdmac.Rows.Count; i++)
            {
                string ip = dtdmac.Rows[i]["namelocal"].ToString();
                string macas = dtdmac.Rows[i]["macasoo"].ToString();
                string mocharoii = dtdmac.Rows[i]["mocharoii"].ToString();
                string mosteghim = dtdmac.Rows[i]["mosteghim"].ToString();
                try
                {
                    // A failed MAC conversion or a failed INSERT is caught for that row alone and
                    // logged with the raw values, so the remaining rows still run. ip and
                    // mosteghim get doubled apostrophes, while the two MAC values go in as numbers
                    // formatted as text.
                    long mac = mohasebat.mactoint(macas);
                    long mac2 = mohasebat.mactoint(mocharoii);
                    ms.DoCommand("INSERT INTO macasoo (namelocal,macint,mocharoiint,mosteghim) VALUES('" + ip.Replace("'", "''") + "','" + mac + "','" + mac2 + "','" + mosteghim.Replace("'", "''") + "')");
                }
                catch
                {
                    fnc.log(@"cls -> cls_update_database / run98() ", "ip=" + ip + " macasoo=" + macas + " mocharoii=" + mocharoii + "");
                }
            }

            DataTable dtdall1 = ms.Select("SELECT * FROM PS_USER_Structure");
            for (int i = 0; i < dtdall1.Rows.Count; i++)
            {
                string user = dtdall1.Rows[i]["PS_USERID"].ToString().Replace("'", "''");
                // Only users with no PS_Employee_Values row get one, with He fixed at 77, so
                // running this loop again adds no duplicates.
                if (ms.Select("SELECT He FROM [PS_Employee_Values] WHERE PS_USERID='" + user + "'").Rows.Count == 0)
                {
                    ms.DoCommand("INSERT INTO [PS_Employee_Values] (He,ps_userid) VALUES (77,'" + user + "')");
                }
            }


            DataTable dtalluser = ms.Select("SELECT ps_userid FROM [USERNAME]");
            for (int g = 0; g < dtalluser.Rows.Count; g++)
            {
                string ps_userid = dtalluser.Rows[g]["ps_userid"].ToString().Replace("'", "''");
                // EMZA rows for the user come newest DATE first, and each row issues its own
                // UPDATE.
                DataTable dtale = ms.Select("SELECT NUMBER,DATE,STAT1,STAT2,STAT3,INPUTINDEX FROM EMZA WHERE PS_USERID='" + ps_userid + "' ORDER BY DATE DESC");
                for (int i = 0; i < dtale.Rows.Count; i++)
                {
                    int code = Convert.ToInt32(dtale.Rows[i]["NUMBER"]);
                    string datee = dtale.Rows[i]["DATE"].ToString().Replace("'", "''");
                    string code1 = dtale.Rows[i]["STAT1"].ToString().Replace("'", "''");
                    string code2 = dtale.Rows[i]["STAT2"].ToString().Replace("'", "''");
                    string code3 = dtale.Rows[i]["STAT3"].ToString().Replace("'", "''");
                    string code4 = dtale.Rows[i]["INPUTINDEX"].ToString().Replace("'", "''");
                    // CODE4 is set only for a non-empty INPUTINDEX that is not "0". For example,
                    // "0" leaves CODE4 as it was, and "5" sets CODE4='5'. Only ID_PERSON rows
                    // whose update_date is not later than this EMZA DATE are changed.
                    ms.DoCommand("UPDATE ID_PERSON SET CODE1='" + code1 + "',CODE2='" + code2 + "',CODE3='" + code3 + "'" + ((code4 != "" && code4 != "0") ? ",CODE4='" + code4 + "'" : "") + ",update_time=getdate() WHERE CODE='" + code + "' AND update_date<='" + datee + "'");
                }

            }

            DataTable dtvahed = ms.Select("exec SP_COLUMNS VAHED");
            // No rows from SP_COLUMNS means VAHED has no columns yet, so the table is created and
            // its column list is read again. This makes sure row 0 exists for the next step.
            if (dtvahed.Rows.Count == 0)
            {
                ms.DoCommand("CREATE TABLE [VAHED] ([Id] [int] NOT NULL IDENTITY(1, 1) NOT NULL, [id_daneshjoo] varchar(100) NULL, [type] [tinyint] NOT NULL default 1) ON [PRIMARY]");
                dtvahed = ms.Select("exec SP_COLUMNS VAHED");
            }
            // The "name" field of the first SP_COLUMNS row is used as the USERNAME column to fill
            // from idvahed.
            ms.DoCommand("UPDATE USERNAME SET " + dtvahed.Rows[0]["name"].ToString() + "=idvahed");

            // N'شنبه' rows whose time1 is exactly '1970-01-01 00:00:00.000' are deleted one by one
            // by their id.
            DataTable dtdeele5 = ms.Select("SELECT * FROM RAD_KAR WHERE dayname =N'شنبه' AND time1='1970-01-01 00:00:00.000'");
            for (int i = 0; i < dtdeele5.Rows.Count; i++)
            {
                ms.DoCommand("DELETE FROM RAD_KAR WHERE dayname =N'شنبه' AND Id=" + dtdeele5.Rows[i]["id"].ToString() + "");
            }
            DataTable dtdeele6 = ms.Select("SELECT * FROM RAD_KAR WHERE dayname =N'شنبه' ");
            // Only when no N'شنبه' row is left after the delete are N'پنجشنبه' rows renamed to
            // N'جمعه'. If any N'شنبه' row remains, RAD_KAR is left unchanged.
            if (dtdeele6.Rows.Count == 0)
            {
                ms.DoCommand("UPDATE RAD_KAR SET dayname =N'جمعه' WHERE dayname =N'پنجشنبه'");
            }

        }


    }
}
