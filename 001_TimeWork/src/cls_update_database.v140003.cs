/*
 * Applies a one-time database step. It reads one stored value and stops if that value is above a
 * fixed threshold. Otherwise it rewrites the DetailData text of specific tb_DevieceCMDs rows, then
 * adds a DeleteStatus column if it is absent. All statements run in the listed order through one
 * MSSQL instance. Each UPDATE writes a fixed value and the column is added only after an existence
 * check, so a second run reaches the same end state.
 */
using System;
using System.Data;

namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Takes no arguments and returns nothing; the guard below decides whether any statement
        /// runs at all.
        /// </summary>
        public static void run140003()
        {
            // This single instance carries the guard query, every UPDATE and the column check.
            MSSQL cs = new MSSQL();
            // The query text comes from CFunctKernel.Datasetting.datefna; only the first column of
            // the first row of its result is used.
            DataTable DT = cs.Select(CFunctKernel.Datasetting.datefna);
            // The result must hold at least one row with a numeric first cell: an empty table
            // makes Rows[0] throw, and a DBNull or non-numeric cell makes Convert.ToInt32 throw. A
            // value one above the threshold returns before any change, while the threshold value
            // itself lets the step run.
            if (System.Convert.ToInt32(DT.Rows[0][0].ToString()) > 20180223) return;

            // Each statement matches on both CmdContent and id, so a row whose text or id differs
            // is left alone, and a statement that matches nothing changes no row. DetailData
            // fields are separated by tab characters, some with two tabs before Endtime, and the
            // text is stored exactly as written.
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000100000000	ACCTZ=FFFFFF0100000000	Starttime=0		Endtime=1440' WHERE CmdContent='user pin=3334' and id=144");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000100000000	ACCTZ=FFFFFF0100000000	Starttime=780	Endtime=960' WHERE CmdContent='user pin=3335' and id=145");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FFFFFF0000000000	Starttime=0		Endtime=1440' WHERE CmdContent='user virdi pin=3336' and id=154");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000100000000	ACCTZ=FF00000000000000	Starttime=0		Endtime=1440' WHERE CmdContent='user virdi pin=3338' and id=156");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000100000000	ACCTZ=FF00000000000000	Starttime=780	Endtime=960' WHERE CmdContent='user virdi pin=3339' and id=157");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=780	Endtime=960' WHERE CmdContent='user virdi pin=3340' and id=158");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=0		Endtime=1440' WHERE CmdContent='user virdi pin=3341' and id=159");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000100000000	ACCTZ=FF00000000000000	Starttime=780	Endtime=960' WHERE CmdContent='user virdi pin=3342' and id=160");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=0		Endtime=1440' WHERE CmdContent='user virdi pin=3343' and id=161");
            // From here through the 'user subluboratory' row, DetailData sets ACCGRP=7 instead of
            // 1; only the Starttime and Endtime pairs vary.
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=7	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=540	Endtime=720' WHERE CmdContent='user lab pin=3344' and id=190");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=7	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=1080	Endtime=1260' WHERE CmdContent='user lab pin=3346' and id=191");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=7	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=300	Endtime=480' WHERE CmdContent='user lab pin=3347' and id=192");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=7	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=1020	Endtime=1200' WHERE CmdContent='user lab pin=3348' and id=193");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=7	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=300	Endtime=840' WHERE CmdContent='user lab pin=3349' and id=194");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=7	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=840	Endtime=1320' WHERE CmdContent='user lab pin=3350' and id=195");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=7	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=240	Endtime=720' WHERE CmdContent='user lab pin=3351' and id=196");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=7	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=420	Endtime=900' WHERE CmdContent='user lab pin=3352' and id=197");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=7	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=1400	Endtime=1440' WHERE CmdContent='user subluboratory pin=3353' and id=198");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=480	Endtime=2359' WHERE CmdContent='user pin=3354' and id=199");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000100000000	ACCTZ=FF0100000000000	Starttime=500	Endtime=660' WHERE CmdContent='user pin=3355' and id=200");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF01000000000000	Starttime=0		Endtime=100' WHERE CmdContent='user pin=3356' and id=201");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000100000000	ACCTZ=FF00000000000000	Starttime=0		Endtime=2359' WHERE CmdContent='user pin=3357' and id=202");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF01000000000000	Starttime=0		Endtime=2359' WHERE CmdContent='user pin=3358' and id=203");
            // The next statement matches the same CmdContent and id, so only its later DetailData
            // remains after the step.
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=558	Endtime=2358' WHERE CmdContent='user pin=3359' and id=204");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=0		Endtime=2358' WHERE CmdContent='user pin=3359' and id=204");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=0		Endtime=2359' WHERE CmdContent='user pin=3360' and id=205");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=1316	Endtime=2358' WHERE CmdContent='user pin=3361' and id=206");
            // Ids 207 to 209 receive identical DetailData; only the pin in CmdContent and the id
            // tell these statements apart.
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=0		Endtime=2358' WHERE CmdContent='user pin=3433' and id=207");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=0		Endtime=2358' WHERE CmdContent='user pin=3434' and id=208");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=0		Endtime=2358' WHERE CmdContent='user pin=3435' and id=209");
            // The following statement targets the same CmdContent and id, so its Starttime=0 text
            // is what stays in DetailData.
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=MiladiDate(02/13/2017 7:41:24 AM)	Endtime=0' WHERE CmdContent='user pin=1354' and id=256");
            cs.DoCommand("UPDATE tb_DevieceCMDs SET DetailData='PRIVS=0	ACCGRP=1	TZ=0000000000000000	ACCTZ=FF00000000000000	Starttime=0	Endtime=0' WHERE CmdContent='user pin=1354' and id=256");


            // DT is reused for the column check; any row returned means DeleteStatus already
            // exists.
            DT = cs.Select("SHOW COLUMNS FROM `tb_DevieceCMDs` LIKE 'DeleteStatus'");
            // Adding the column only when the check returns no rows keeps a second run from
            // failing on a column that is already there.
            if (DT.Rows.Count == 0)
                cs.DoCommand("ALTER TABLE `tb_DevieceCMDs` ADD COLUMN `DeleteStatus` INT(1) NOT NULL DEFAULT 0 AFTER `seriolNO`");
        }
    }
}
