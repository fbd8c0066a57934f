/*
 * Brings an existing SQL Server database up to the layout needed by this release. It stops at once
 * if the AttParamsEx table exists. Each probe is a plain select: if it throws, the table is taken
 * as missing, and the catch runs the matching script from GlobalVar through MSSQL.DoCommand. When
 * admins is missing, the method creates tables and seeds adminTree, zoneTarikhche and rohiat from
 * vaz_parvande and zone. It also moves rows from code 1 to 178 in four tables and rewrites
 * schedule columns in Reports, AdminFunctions and Functions. Cleanup of the vaz flags and parvande
 * references runs whether or not admins existed.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceProcess;
using System.Management;
using System.Data.SqlClient;
using System.Data;

namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Takes no input and returns nothing; every statement goes through one MSSQL instance, and
        /// exceptions from statements other than the two probe selects are not caught here.
        /// </summary>
        public static void run1394()
        {
            DataTable dtbl;
            MSSQL Q_mssql = new MSSQL();
            // type = 'U' limits the match to user tables, so a view or procedure with the same
            // name does not stop the update.
            dtbl = Q_mssql.Select("select distinct 1 from sysobjects where name like 'AttParamsEx' and type = 'U'");
            
            // Any row means AttParamsEx exists, and nothing below runs; the inserts further down
            // are not guarded one by one, so this check is what keeps them from being written
            // twice.
            if (dtbl.Rows.Count > 0) return;

            string Q_sqlCommand;
            try
            {
                // The result is not used; only whether the select throws matters, and a throw
                // sends control to the sqlBackup script.
                Q_sqlCommand = "select 1 from AttParams";
                dtbl = Q_mssql.Select(Q_sqlCommand);
            }
            catch
            {
                Q_sqlCommand = GlobalVar.sqlBackup;
                Q_mssql.DoCommand(Q_sqlCommand);
            }

            bool tableExists = cls_update_database.isTableExist(Q_mssql, "admins");
            
            try
            {
                // Same probe pattern: if admins can be read, the whole seeding block in the catch
                // is skipped, and only the vaz and parvande cleanup at the end runs.
                Q_sqlCommand = "select 1 from admins";
                dtbl = Q_mssql.Select(Q_sqlCommand);
            }
            catch
            {
                // The inserts below write into adminTree, zoneTarikhche and rohiat with bare
                // Values lists and no column names, so the column order those tables have after
                // these scripts must match the order of the values.
                Q_sqlCommand = GlobalVar.sqlAdmins;
                Q_mssql.DoCommand(Q_sqlCommand); 

                Q_sqlCommand = GlobalVar.sqlMsg;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlHamTime;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlHamAction;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlLog;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlTaradod;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlSetting;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlTmpVaz;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlAdminTree;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlZoneTarikhche;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlComment;
                Q_mssql.DoCommand(Q_sqlCommand);

                Q_sqlCommand = GlobalVar.sqlSetting;
                Q_mssql.DoCommand(Q_sqlCommand);

                // adminTree -----
                dtbl = Q_mssql.Select("select distinct alltreecode from vaz_parvande where  vcode in (select vcode from vaz  where gcode in (1,4,5,6,8)) order by alltreecode");
                // For each distinct alltreecode whose vaz group code is 1, 4, 5, 6 or 8, five rows
                // are written, one for each trailing value 1, 4, 5, 6 and 8. All five share the
                // number i + 1 in the second column and in the text, so three codes give fifteen
                // rows numbered 1 to 3.
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با گروه تغییر وضعیت 1 و 4 و 5 و 6 و 8', 1)"; 
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با گروه تغییر وضعیت 1 و 4 و 5 و 6 و 8', 4)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با گروه تغییر وضعیت 1 و 4 و 5 و 6 و 8', 5)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با گروه تغییر وضعیت 1 و 4 و 5 و 6 و 8', 6)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با گروه تغییر وضعیت 1 و 4 و 5 و 6 و 8', 8)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                }

                // Same pattern for the remaining group codes; numbering restarts at 1, so a number
                // here can repeat one from the previous loop with a different description.
                dtbl = Q_mssql.Select("select distinct alltreecode from vaz_parvande where vcode in (select vcode from vaz  where gcode not in (1,4,5,6,8)) order by alltreecode");
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با تمامی گروه های تغییر وضعیت به جز 1 و 4 و 5 و 6 و 8', 1)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با تمامی گروه های تغییر وضعیت به جز 1 و 4 و 5 و 6 و 8', 4)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با تمامی گروه های تغییر وضعیت به جز 1 و 4 و 5 و 6 و 8', 5)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با تمامی گروه های تغییر وضعیت به جز 1 و 4 و 5 و 6 و 8', 6)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Insert Into adminTree Values(" + dtbl.Rows[i]["alltreecode"] + ", " + (i + 1) + ", N'قالب شماره " + (i + 1) + " با تمامی گروه های تغییر وضعیت به جز 1 و 4 و 5 و 6 و 8', 8)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                }

                // zoneTarikhche
                dtbl = Q_mssql.Select("select * from zone where code <> 0 ");
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    // Apostrophes in VazName are doubled so the name stays inside its N'...'
                    // literal. Each zone gets two rows that differ only in the value 1 or 178, and
                    // both are stamped with the server's getDate().
                    Q_mssql.DoCommand("Insert Into zoneTarikhche Values (" + dtbl.Rows[i]["code"] + ", N'" +
                        dtbl.Rows[i]["VazName"].ToString().Replace("'", "''") + "', 'false', 1394, N'ناحیه " + dtbl.Rows[i]["code"] + " به وضعیت " + ut_Tahsiel.PDParvande.cTdParvande.Tahsiel + " تغییر یافت و گردش آن متوقف شد', 1, 1, 'True', getDate())");
                    Q_mssql.DoCommand("Insert Into zoneTarikhche Values (" + dtbl.Rows[i]["code"] + ", N'" +
                        dtbl.Rows[i]["VazName"].ToString().Replace("'", "''") + "', 'false', 1394, N'ناحیه " + dtbl.Rows[i]["code"] + " به وضعیت " + ut_Tahsiel.PDParvande.cTdParvande.Tahsiel + " تغییر یافت و گردش آن متوقف شد', 178, 1, 'True', getDate())");
                }

                // rohiat
                dtbl = Q_mssql.Select("select distinct alltreecode from zone where code <> 0 order by alltreecode");
                // Writes two rohiat rows for each distinct alltreecode, one for 1 and one for 178,
                // both labelled with template number i + 1.
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    string alltreecode = dtbl.Rows[i]["alltreecode"].ToString();
                    Q_sqlCommand = "Insert Into rohiat Values(1, N'" + ut_Tahsiel.PDParvande.cTdParvande.Tahsiel + "', 'false', " + alltreecode + ",N'قالب شماره " + (i + 1) + " با گروه تغییر وضعیت تحصیل از شماره ناحیه الی ناحیه 1', 1, 1, 1)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Insert Into rohiat Values(178, N'" + ut_Tahsiel.PDParvande.cTdParvande.Tahsiel + "', 'false', " + alltreecode + ",N'قالب شماره " + (i + 1) + " با گروه تغییر وضعیت تحصیل از شماره ناحیه الی ناحیه 178', 1, 178, 1)";
                    Q_mssql.DoCommand(Q_sqlCommand);

                    // These four updates do not use the loop variable, so they repeat for every
                    // row. They select CodeVaz = 1 and set it to 178, so after the first pass the
                    // later passes match nothing. If zone has no code other than 0, the loop body
                    // never runs and these rows stay unchanged.
                    Q_sqlCommand = "Update Bime Set PostCode = 178, NaniNoe = 2, NaniSharh = N'شعبه مقر', CodeVaz = 178  Where PostCode <> 0 and NaniNoe = 1 and NaniSharh = N'شعبه سطح شهر تهران' and CodeVaz = 1";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Update hamahang Set NaniNoe = 2, NaniSharh = N'شعبه مقر', CodeVaz = 178  Where NaniNoe = 1 and NaniSharh = N'شعبه سطح شهر تهران' and CodeVaz = 1";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Update MunObli Set NaniNoe = 2, NaniSharh = N'شعبه مقر', CodeVaz = 178  Where NaniNoe = 1 and NaniSharh = N'شعبه سطح شهر تهران' and CodeVaz = 1";
                    Q_mssql.DoCommand(Q_sqlCommand);
                    Q_sqlCommand = "Update TopObli Set NaniNoe = 2, NaniSharh = N'شعبه مقر', CodeVaz = 178  Where NaniNoe = 1 and NaniSharh = N'شعبه سطح شهر تهران' and CodeVaz = 1";
                    Q_mssql.DoCommand(Q_sqlCommand);
                }

                // Zones other than 0, 1 and 178 get only a 178 row. Labels start at i + 100, so
                // the first is numbered 100 and does not collide with the 1-based numbers above
                // unless that loop reached 100 codes.
                dtbl = Q_mssql.Select("select distinct alltreecode from zone where code not in (0,1,178) order by alltreecode");
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    string alltreecode = dtbl.Rows[i]["alltreecode"].ToString();
                    Q_sqlCommand = "Insert Into rohiat Values(178, N'" + ut_Tahsiel.PDParvande.cTdParvande.Tahsiel + "', 'false', " + alltreecode + ",N'قالب شماره " + (i + 100) + " با گروه تغییر وضعیت تحصیل از شماره ناحیه الی ناحیه 178', 1, 178, 1)";
                    Q_mssql.DoCommand(Q_sqlCommand);
                }
                
                // reports -------
                Q_mssql.DoCommand("Update Reports Set Ravesh = 2, TimeInterval = 5, StartDate = 369, EndDate = 369, CronExpression = '* * * * * *' Where id =1");
                // Sets Status to 0 for report ids 5 and 8 only.
                Q_mssql.DoCommand("Update Reports Set Status = 0 Where id in (5,8)");
                // The joined update replaces Command with the vaz GroupDesc wherever Command holds
                // a vaz Code whose GCode is 3, 4 or 6; rows with no such match keep their Command.
                Q_mssql.DoCommand("Update Reports Set Command = GroupDesc From vaz Inner Join Reports on vaz.Code = Reports.Command Where vaz.GCode in ('3','4','6')");
                Q_mssql.DoCommand("Update AdminFunctions Set Ravesh = 2, TimeInterval = 5, StartDate = 369, EndDate = 369, CronExpression = '* * * * * *' Where id in (1,3)");
                Q_mssql.DoCommand("Update AdminFunctions Set Command = GroupDesc, ReportName = GroupName From vaz Inner Join AdminFunctions on vaz.Code = AdminFunctions.Command Where vaz.GCode in ('3','4','6')");

                // functions -------
                Q_mssql.DoCommand("Update Functions Set Ravesh = 2, TimeInterval = 5, StartDate = 378, EndDate = 378, CronExpression = '* * * * * *' Where id = 11");
                // Functions gets the same Command rewrite as Reports; row id 11 received its
                // schedule values on the line above.
                Q_mssql.DoCommand("Update Functions Set Command = GroupDesc From vaz Inner Join Functions on vaz.Code = Functions.Command Where vaz.GCode in ('3','4','6')");
            }
            // update vaz
            Q_mssql.DoCommand("Update vaz Set ShowParvande = 0 Where ShowParvande = ''");
            // Together with the lines around it, turns empty-string Show flags in vaz into 0.
            // These run on every call that passes the AttParamsEx check, and running them again
            // changes nothing.
            Q_mssql.DoCommand("Update vaz Set ShowDefine = 0 Where ShowDefine = ''");
            Q_mssql.DoCommand("Update vaz Set ShowPLog = 0 Where ShowPLog = ''");
            Q_mssql.DoCommand("Update vaz Set ShowIDLog = 0 Where ShowIDLog = ''");
            Q_mssql.DoCommand("Update vaz Set ShowArchive = 0 Where ShowArchive = ''");

            // update parvande
            Q_mssql.DoCommand("Update parvande Set TarikhBayganiMogeriat = null Where TarikhBayganiMogeriat not in (Select distinct Code from shenaseh)");
            // Like the line above, clears the parvande reference when its value is not a Code in
            // shenaseh; rows that are already null are left as they are.
            Q_mssql.DoCommand("Update parvande Set TarikhBayganiMogeriatAn = null Where TarikhBayganiMogeriatAn not in (Select distinct Code from shenaseh)");
        }
    }
}
