/*
 * Brings an existing MySQL-dialect database up to the schema this release expects, running every
 * step from one static method through a single MSSQL helper instance. Each step probes first and
 * then acts: a SELECT or SHOW COLUMNS inside try, where an exception is read as a missing table or
 * column, or a row count of zero from SHOW COLUMNS, decides whether a CREATE TABLE, ALTER TABLE or
 * seed INSERT runs. Some steps also move existing data into new columns, such as splitting the
 * device data strings into numeric key columns and copying print settings into newer fields. A
 * marker column on tbl_user is checked at the start and added at the end, so a database that
 * completed a full pass is left untouched on later calls. The order matters: column checks sit
 * below the create blocks for their tables, and the marker is written last.
 */
using System;
using System.Data;

using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.Common;
using System.Globalization;
using System.ComponentModel;

namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Runs top to bottom with no transaction around the steps, so work done before an
        /// exception stays in the database. The next call starts over from the guard and relies on
        /// each step's own probe to skip what already exists.
        /// </summary>
        public static void run1397()
        {
            // Every query and command below goes through this one instance. A change to its Cmd
            // settings, such as the timeout change in the XK_FormConditions step, therefore
            // carries over to each later call.
            MSSQL cls = new MSSQL();
            DataTable dt;
            // The bit_khedmat column is added only by the last line of this method, so finding it
            // means an earlier run got through every step. One row from SHOW COLUMNS ends the
            // method at once.
            dt = cls.Select("SHOW COLUMNS FROM tbl_user LIKE 'bit_khedmat'");

            if (dt.Rows.Count > 0)
            {
                return;
            }

            // SHOW COLUMNS with LIKE returns one row when the column exists and none when it
            // doesn't. This check and the later column checks use that count to decide whether to
            // run ALTER TABLE.
            dt = cls.Select("SHOW COLUMNS FROM tbl_work_day LIKE 'seen_group'");

            if (dt.Rows.Count == 0)
            {
                // NOT NULL DEFAULT 0 lets the column be added to a table that already has rows,
                // since each existing row takes 0.
                cls.DoCommand("ALTER TABLE `tbl_work_day` ADD `seen_group` int(11) NOT NULL DEFAULT 0;");
            }
            // From here on the same probe is used for whole tables: a SELECT inside try, where any
            // exception from Select is taken to mean the table is absent, and the catch creates
            // it. A table that exists but is empty returns zero rows without throwing, so it is
            // left alone.
            try
            {
                cls.Select("SELECT * FROM `XK_CustomMenu`");
            }
            catch
            {
                // The CREATE TABLE text for this table is passed to DoCommand in two calls, the
                // column list first and the keys and table options second.
                cls.DoCommand("CREATE TABLE `XK_CustomMenu`( " +
                    "`ID` int(11) NOT NULL,`ID_Parent` int(11) DEFAULT NULL,`Name` varchar(50) DEFAULT NULL,`Caption` varchar(50) NOT NULL,`CustomID` int(11) DEFAULT NULL,`Path` varchar(250) DEFAULT NULL,`Icon` varchar(250) DEFAULT NULL,`DisplayIf` varchar(250) DEFAULT NULL,`EnabledIf` varchar(250) DEFAULT NULL,`IndexShortCut` int(11) DEFAULT NULL,`GroupIndex` int(11) DEFAULT NULL,`MaxID` smallint(2) DEFAULT NULL,`OrderID` int(11) DEFAULT NULL,");
                cls.DoCommand(" KEY `MaxID` (`MaxID`),KEY `CustomID` (`CustomID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }


            try
            {
                // Same probe-and-create pattern for a three-column table keyed on ID, with
                // Operator and MenuID as plain int columns.
                cls.Select("SELECT * FROM `XK_CustomMenuLogon`");
            }
            catch
            {
                cls.DoCommand("CREATE TABLE `XK_CustomMenuLogon`( " +
                    "`ID` int(11) NOT NULL,`Operator` int(11) DEFAULT NULL,`MenuID` int(11) DEFAULT NULL,PRIMARY KEY(`ID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                // XK_Dic_Custom holds a required SQLStatement text and six optional Column1 to
                // Column6 names. Its definition is again passed in two DoCommand calls.
                cls.Select("SELECT * FROM `XK_Dic_Custom`");
            }
            catch
            {
                cls.DoCommand("CREATE TABLE `XK_Dic_Custom`(`ID` int(11) NOT NULL,`Name` varchar(50) DEFAULT NULL,`Caption` varchar(250) DEFAULT NULL,`SQLStatement` text NOT NULL,`Column1` varchar(50) DEFAULT NULL,`Column2` varchar(50) DEFAULT NULL,`Column3` varchar(50) DEFAULT NULL,");
                cls.DoCommand("`Column4` varchar(50) DEFAULT NULL,`Column5` varchar(50) DEFAULT NULL,`Column6` varchar(50) DEFAULT NULL,PRIMARY KEY(`ID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                // XK_FormDesigner keeps per-item layout and look (position, size, visibility,
                // caption, font and colours) keyed by FormID and ItemID, with ItemName required.
                cls.Select("SELECT * FROM `XK_FormDesigner`");
            }
            catch
            {
                cls.DoCommand("CREATE TABLE `XK_FormDesigner`(`ID` int(11) NOT NULL,`Operator` int(11) DEFAULT NULL,`DateTime` datetime DEFAULT NULL,`FormID` int(11) NOT NULL,`ItemID` int(11) NOT NULL,`ItemName` varchar(255) NOT NULL,`Left` int(11) DEFAULT NULL,`Top` int(11) DEFAULT NULL,");
                cls.DoCommand("`Visible` tinyint(1) DEFAULT NULL,`Caption` varchar(255) DEFAULT NULL,`Text` text,`Width` int(11) DEFAULT NULL,`Height` int(11) DEFAULT NULL,`Font` varchar(255) DEFAULT NULL,`FontColor` varchar(255) DEFAULT NULL,`BackColor` varchar(255) DEFAULT NULL,PRIMARY KEY(`ID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                // XK_FormEvents stores an ordered list of Method names per form item. MethodOrder
                // is required, so each row needs an explicit position.
                cls.Select("SELECT * FROM `XK_FormEvents`");
            }
            catch
            {
                cls.DoCommand("CREATE TABLE `XK_FormEvents`(`ID` int(11) NOT NULL,`Operator` int(11) DEFAULT NULL,`DateTime` datetime DEFAULT NULL,");
                cls.DoCommand("`FormID` int(11) NOT NULL,`ItemID` int(11) NOT NULL,`ItemName` varchar(255) NOT NULL,");
                cls.DoCommand("`MethodOrder` int(11) NOT NULL,`Method` varchar(255) DEFAULT NULL,PRIMARY KEY(`ID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                // XK_FormConditions is the only XK_ table here whose ID is AUTO_INCREMENT.
                // AccessStatus is included with DEFAULT '0', and a later check adds it to a copy
                // of the table that exists without it.
                cls.Select("SELECT * FROM `XK_FormConditions`");
            }
            catch
            {
                cls.DoCommand("CREATE TABLE `XK_FormConditions`(`ID` int(11) NOT NULL AUTO_INCREMENT,`Operator` int(11) DEFAULT NULL,`DateTime` datetime DEFAULT NULL,");
                cls.DoCommand("`FormID` int(11) NOT NULL,`ItemID` int(11) NOT NULL,`ItemName` varchar(255) NOT NULL,`AccessStatus` int(11) NOT NULL DEFAULT '0',`Condition` int(11) NOT NULL,`Param1Type` int(11) DEFAULT NULL," +
                    "`Param1Value` varchar(255) DEFAULT NULL,`Param1Description` varchar(255) DEFAULT NULL,`Param2Type` int(11) DEFAULT NULL,`Param2Value` varchar(255) DEFAULT NULL,`Param2Description` varchar(255) DEFAULT NULL,");
                // The timeout is set to 0 for the command that carries the key definitions, which
                // for an ADO.NET command means no time limit, and is set back to 30 right after.
                // Both changes act on the shared cls.Cmd.
                cls.Cmd.CommandTimeout = 0;
                cls.DoCommand("PRIMARY KEY(`ID`),KEY `XK_FormConditions_FK1` (`Operator`),KEY `XK_FormConditions_FK2` (`FormID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
                cls.Cmd.CommandTimeout = 30;
            }

            try
            {
                // This probe covers both a missing table and a missing column. SHOW COLUMNS on a
                // table that doesn't exist raises an error, and the catch creates the table with
                // allow_holidays already in it. If the table exists without the column, the call
                // returns zero rows and doesn't throw, and the column is added by the check
                // further down.
                cls.Select("SHOW COLUMNS FROM`RTCPeriods` LIKE 'allow_holidays'");
            }
            catch
            {
                // M01 to M14 are fourteen varchar(32) columns with persian collation and an
                // empty-string default. The definition is split over three DoCommand calls.
                cls.DoCommand("CREATE TABLE `RTCPeriods` ( `ID` smallint(6) NOT NULL, `rID` smallint(6) NOT NULL," +
                    "`Name` varchar(16) COLLATE utf8_persian_ci NOT NULL, `UseRTCs` tinyint(1) NOT NULL DEFAULT '0'," +
                    "`M01` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT '', `M02` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT ''," +
                    "`M03` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT '', `M04` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT '',");
                cls.DoCommand("`M05` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT '', `M06` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT ''," +
                    "`M07` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT '', `M08` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT ''," +
                    "`M09` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT '', `M10` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT '',");
                cls.DoCommand("`M11` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT '', `M12` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT ''," +
                    "`M13` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT '', `M14` varchar(32) COLLATE utf8_persian_ci NOT NULL DEFAULT ''," +
                    "`allow_holidays` tinyint(1) NOT NULL DEFAULT '0' ) ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                // The probe query ends in a space before the closing quote. That has no effect on
                // the statement.
                cls.Select("SELECT * FROM `report_member` ");
            }
            catch
            {
                // The table is created, and then the ALTER restates flag and saraye with the same
                // TINYINT(1) NOT NULL DEFAULT '0' definition they were just given.
                cls.DoCommand("CREATE TABLE `report_member` ( `report_id` int(100) NOT NULL AUTO_INCREMENT, `operator_id` int(100) NOT NULL DEFAULT '0', `group_id` int(100) NOT NULL DEFAULT '0',`flag` tinyint(1) NOT NULL DEFAULT '0', `saraye` tinyint(1) NOT NULL DEFAULT '0',PRIMARY KEY (`report_id`)) ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
                cls.DoCommand("ALTER TABLE `report_member` CHANGE `flag` `flag` TINYINT(1) NOT NULL DEFAULT '0', CHANGE `saraye` `saraye` TINYINT(1) NOT NULL DEFAULT '0';");
            }

            try
            {
                // operator_group pairs an operator_id with a group_id under an AUTO_INCREMENT
                // c_id, and both ids default to 0.
                cls.Select("SELECT * FROM `operator_group` ");
            }
            catch
            {
                cls.DoCommand("CREATE TABLE `operator_group` ( `c_id` int(11) NOT NULL AUTO_INCREMENT, `operator_id` int(11) NOT NULL DEFAULT '0', `group_id` int(11) NOT NULL DEFAULT '0', PRIMARY KEY (`c_id`)) ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                // report_permissions must exist before the seeding step below reads it. This
                // create block guarantees that, unless the CREATE itself throws.
                cls.Select("SELECT * FROM `report_permissions` ");
            }
            catch
            {
                // Each of the five Is flags is a TINYINT(1) defaulting to 0. The ALTER that
                // follows restates the same five definitions.
                cls.DoCommand("CREATE TABLE `report_permissions` (`Id` int(11) NOT NULL AUTO_INCREMENT, `OperatorId` int(11) NOT NULL, `GroupId` int(11) NOT NULL, `menuId` int(11) NOT NULL, `CName` VARCHAR(100) NULL DEFAULT '', `IsRead` tinyint(1) NOT NULL DEFAULT '0',`IsWrite` tinyint(1) NOT NULL DEFAULT '0', `IsUpdate` tinyint(1) NOT NULL DEFAULT '0', `IsDelete` tinyint(1) NOT NULL DEFAULT '0', `IsAppend` tinyint(1) NOT NULL DEFAULT '0', PRIMARY KEY (`Id`)) ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
                cls.DoCommand("ALTER TABLE `report_permissions` CHANGE `IsRead` `IsRead` TINYINT(1) NOT NULL DEFAULT '0', CHANGE `IsWrite` `IsWrite` TINYINT(1) NOT NULL DEFAULT '0', CHANGE `IsUpdate` `IsUpdate` TINYINT(1) NOT NULL DEFAULT '0', CHANGE `IsDelete` `IsDelete` TINYINT(1) NOT NULL DEFAULT '0', CHANGE `IsAppend` `IsAppend` TINYINT(1) NOT NULL DEFAULT '0';");
            }

            try
            {
                // Only whether the query throws matters here. A table with no row whose ID is 3
                // returns an empty result and skips the create.
                cls.Select("SELECT * FROM `XK_Template` WHERE `ID` = 3");
            }
            catch
            {
                cls.DoCommand("CREATE TABLE `XK_Template`( ");
                // This definition already includes Preview and Print. A table created here
                // therefore passes the Preview probe further down, and that block's column adds
                // and template rows are skipped.
                cls.DoCommand("`ID` INT NOT NULL, `Name` VARCHAR(50) NOT NULL, `Ext` VARCHAR(50) NOT NULL,`TemPlateURL` VARCHAR(100) NULL,`FilePath` VARCHAR(150)  NULL,`Logo` VARCHAR(50) NULL,`Description` VARCHAR(150)  NULL,`Active1` TINYINT(1) NULL, `Active2` TINYINT(1) NULL,`Preview` TINYINT(1) NULL,`Print` TINYINT(1) NULL,`Export` TINYINT(1) NULL,PRIMARY KEY(`ID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                // Selecting issued_food by name fails when the column is missing, and the catch
                // adds it. The ALTER itself is not wrapped, so if it fails the exception leaves
                // run1397 before the marker column is written.
                cls.Select("select	issued_food	from tbl_payment_list LIMIT 1");
            }
            catch
            {
                cls.DoCommand("ALTER TABLE `tbl_payment_list` ADD `issued_food` float(11,2) NOT NULL;");
            }

            // Seeds report_permissions only when it holds no rows, so a table that already has
            // entries is not touched. The 18 rows all use OperatorId 0 and GroupId 0, with menuId
            // running from 10 to 170. IsRead is 0 in every row, and IsAppend is 1 in all rows but
            // the first.
            dt = cls.Select("SELECT * FROM `report_permissions` ");
            if (dt.Rows.Count < 1)
            {
                // The INSERT header and each VALUES tuple are passed to DoCommand as separate
                // calls. Every tuple but the last ends with a comma, and the last ends with a
                // semicolon.
                cls.DoCommand("INSERT INTO `report_permissions` (`OperatorId`, `GroupId`, `menuId`, `CName`, `IsRead`, `IsWrite`, `IsUpdate`, `IsDelete`, `IsAppend`) VALUES ");
                cls.DoCommand("(0, 0, 10, 'tbl_absentation', 0, 1, 1, 1, 0), ");
                cls.DoCommand("(0, 0, 20, 'tbl_group_tats', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 30, 'tbl_halt', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 40, 'tbl_holidays', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 50, 'tbl_mission', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 55, 'tbl_offday', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 60, 'tbl_shiftwork_list', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 70, 'tbl_tatil', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 80, 'tbl_tats', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 90, 'tbl_user_kasri', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 100, 'tbl_work_wages', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 110, 'tbl_workgroup', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 120, 'tbl_worktype', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 130, 'tbl_late_flagging', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 140, 'tbl_breakpayment', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 150, 'tbl_payfactor', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 160, 'setting', 0, 1, 1, 1, 1), ");
                cls.DoCommand("(0, 0, 170, 'policy', 0, 1, 1, 1, 1); ");

                // setting.model is also added inside this seeding block. The column check right
                // after finds it and skips its own ALTER. When the permissions table was already
                // filled, that check is what adds the column.
                cls.DoCommand("ALTER TABLE `setting` ADD `model` TINYINT(0) NOT NULL DEFAULT '0' AFTER `bit_kh`;");
            }

            dt = cls.Select("SHOW COLUMNS FROM `setting` LIKE 'model'");
            if (dt.Rows.Count == 0)
            {
                cls.DoCommand("ALTER TABLE `setting` ADD `model` TINYINT(0) NOT NULL DEFAULT '0' AFTER `bit_kh`;");
            }

            // This runs after the RTCPeriods probe, so the table exists by now. It adds
            // allow_holidays to a table that has the other columns but not this one, which is the
            // case the probe lets through by returning zero rows without throwing.
            dt = cls.Select("SHOW COLUMNS FROM `RTCPeriods` LIKE 'allow_holidays'");
            if (dt.Rows.Count == 0)
            {
                cls.DoCommand("ALTER TABLE `RTCPeriods` ADD `allow_holidays` TINYINT(1) NOT NULL DEFAULT '0';");
            }

            // DormitoryDutyID is NOT NULL with DEFAULT 0, so rows already in tbl_payment_list each
            // take 0 when the column is added.
            dt = cls.Select("SHOW COLUMNS FROM `tbl_payment_list` LIKE 'DormitoryDutyID'");
            if (dt.Rows.Count == 0)
            {
                cls.DoCommand("ALTER TABLE `tbl_payment_list` ADD `DormitoryDutyID` int(11) NOT NULL DEFAULT 0;");
            }

            // A report_member table made by the create block above already has saraye. This check
            // covers a table that exists without it.
            dt = cls.Select("SHOW COLUMNS FROM `report_member` LIKE 'saraye'");
            if (dt.Rows.Count == 0)
            {
                cls.DoCommand("ALTER TABLE `report_member` ADD `saraye` TINYINT(1) NOT NULL DEFAULT '0';");
            }

            // As with saraye, a freshly created XK_FormConditions already has AccessStatus, so
            // this ALTER only runs for a table found without the column.
            dt = cls.Select("SHOW COLUMNS FROM `XK_FormConditions` LIKE 'AccessStatus'");
            if (dt.Rows.Count == 0)
            {
                cls.DoCommand("ALTER TABLE `XK_FormConditions` ADD `AccessStatus` int(11) NOT NULL DEFAULT '0';");
            }

            try
            {
                // RTCCalendar is created with ID, Date and Description. The ALTER then restates
                // Date with an explicit utf8 character set.
                cls.Select("SELECT * FROM `RTCCalendar`");
            }
            catch
            {
                cls.DoCommand("CREATE TABLE `RTCCalendar`(`ID` INT NOT NULL AUTO_INCREMENT,`Date` VARCHAR(10) NOT NULL,`Description` VARCHAR(150) NOT NULL, PRIMARY KEY(`ID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
                cls.DoCommand("ALTER TABLE `RTCCalendar` CHANGE `Date` `Date` VARCHAR(10) CHARACTER SET utf8 NOT NULL;");
            }
            cls.DoCommand("ALTER TABLE `RTCCalendar`  ADD `PublicHoliday` TINYINT(1) NOT NULL  AFTER `Description`;");

            try
            {
                cls.Select("SELECT * FROM `XK_DevicesFunctionKeys`");
            }
            catch
            {
                // Sixteen pairs of FunctionKeyN and KeyN columns, with N running 0 to 9 and then A
                // to F. Each KeyN holds a single character and each FunctionKeyN up to 250.
                cls.DoCommand("CREATE TABLE `XK_DevicesFunctionKeys`( " +
                    "`ID` int(11) NOT NULL AUTO_INCREMENT,`Operator` int(11) DEFAULT NULL,`DateTime` datetime DEFAULT NULL,`DeviceID` int(11) DEFAULT NULL,`FunctionKey0` varchar(250) DEFAULT NULL,`Key0` varchar(1) DEFAULT NULL," +
                    "`FunctionKey1` varchar(250) DEFAULT NULL,`Key1` varchar(1) DEFAULT NULL,`FunctionKey2` varchar(250) DEFAULT NULL,`Key2` varchar(1) DEFAULT NULL,`FunctionKey3` varchar(250) DEFAULT NULL,`Key3` varchar(1) DEFAULT NULL, " +
                    "`FunctionKey4` varchar(250) DEFAULT NULL,`Key4` varchar(1) DEFAULT NULL,`FunctionKey5` varchar(250) DEFAULT NULL,`Key5` varchar(1) DEFAULT NULL,`FunctionKey6` varchar(250) DEFAULT NULL,`Key6` varchar(1) DEFAULT NULL," +
                    "`FunctionKey7` varchar(250) DEFAULT NULL,`Key7` varchar(1) DEFAULT NULL,`FunctionKey8` varchar(250) DEFAULT NULL,`Key8` varchar(1) DEFAULT NULL,`FunctionKey9` varchar(250) DEFAULT NULL,`Key9` varchar(1) DEFAULT NULL," +
                    "`FunctionKeyA` varchar(250) DEFAULT NULL,`KeyA` varchar(1) DEFAULT NULL,`FunctionKeyB` varchar(250) DEFAULT NULL,`KeyB` varchar(1) DEFAULT NULL,`FunctionKeyC` varchar(250) DEFAULT NULL,`KeyC` varchar(1) DEFAULT NULL, " +
                    "`FunctionKeyD` varchar(250) DEFAULT NULL,`KeyD` varchar(1) DEFAULT NULL,`FunctionKeyE` varchar(250) DEFAULT NULL,`KeyE` varchar(1) DEFAULT NULL,`FunctionKeyF` varchar(250) DEFAULT NULL,`KeyF` varchar(1) DEFAULT NULL, " +
                    "PRIMARY KEY(`ID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                cls.Select("SELECT * FROM `XK_DevicesCommunication`");
            }
            catch
            {
                // Dics defaults to 1, and Data0 to Data7 are strings of up to 50 characters. The
                // key-column step below reads both for every row.
                cls.DoCommand("CREATE TABLE `XK_DevicesCommunication`(`ID` int(11) NOT NULL AUTO_INCREMENT,`Icon` varchar(250) DEFAULT NULL,`Dics` int(11) NOT NULL DEFAULT '1',`Data0` varchar(50) DEFAULT NULL,`Data1` varchar(50) DEFAULT NULL,`Data2` varchar(50) DEFAULT NULL,`Data3` varchar(50) DEFAULT NULL,`Data4` varchar(50) DEFAULT NULL,`Data5` varchar(50) DEFAULT NULL,`Data6` varchar(50) DEFAULT NULL,`Data7` varchar(50) DEFAULT NULL,PRIMARY KEY(`ID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                cls.Select("SELECT * FROM `RTCCalendarEvent`");
            }
            catch
            {
                // The inner try lets the inserts run even when CREATE TABLE fails, so the seed
                // rows are attempted whenever the outer SELECT threw.
                try
                {
                    cls.DoCommand("CREATE TABLE `RTCCalendarEvent`(`ID` INT NOT NULL AUTO_INCREMENT,`Date` VARCHAR(10) NOT NULL,`Type` INT(11) NOT NULL,`Description` VARCHAR(150) NOT NULL, PRIMARY KEY(`ID`))  ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
                }
                catch
                {
                }

                // Twelve seed rows with fixed IDs 1 to 12 and Type values of 1, 2 or 3. Because
                // the IDs are given explicitly, the table's AUTO_INCREMENT counter moves past 12
                // after these inserts.
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(1,'1398/01/20',2,'مراسم جشن سال روز تولد حضرت امام محمد باقر عليه السلام و هفته پژوهش');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(2,'1398/02/01',3,'وفات آیة الله معرفت');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(3,'1398/02/28',1,'شهادت امام موسی کاظم علیه السلام');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(4,'1398/02/29',2,'ولادت حضرت امام رضا علیه السلام و روز بزرگداشت حکیم ابو القاسم فردوسی');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(5,'1398/03/12',2,'ولادت حضرت زینب (س) و روز پرستار');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(6,'1398/03/28',1,'یوم الله ۲۸ خرداد و شهادت امام جواد عليه السلام');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(7,'1398/04/18',2,'ولادت  با سعادت حضرت على النقي(ع) ');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(8,'1398/05/05',2,'ولادت حضرت امام حسن عسکری عليه السلام');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(9,'1398/05/10',2,'مبعث پيامبراسلام(ص)');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(10,'1398/05/30',2,'شهادت امام على النقى عليه السلام');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(11,'1398/06/04',2,'شهادت حضرت على عليه السلام');");
                cls.DoCommand("INSERT INTO `RTCCalendarEvent`(`ID`,`Date`,`Type`,`Description`)VALUES(12,'1398/06/15',2,'شهادت حضرت امام حسن مجتبى عليه السلام');");
            }

            try
            {
                // report_group holds an AUTO_INCREMENT group_id and a group_name that defaults to
                // an empty string.
                cls.Select("SELECT * FROM `report_group` ");
            }
            catch
            {
                cls.DoCommand("CREATE TABLE `report_group` ( `group_id` int(11) NOT NULL AUTO_INCREMENT, `group_name` varchar(100) NOT NULL DEFAULT '', PRIMARY KEY (`group_id`)) ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                // Key0_0 stands for the whole set. When it can't be selected, the catch adds 40
                // int columns, Key0_0 through Key7_4, all NOT NULL DEFAULT 0. That is eight
                // groups, one per DataN column, of five columns each. It then fills them from the
                // rows already in the table.
                cls.Select("SELECT `Key0_0` FROM `XK_DevicesCommunication` LIMIT 1");
            }
            catch
            {
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key0_0` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key0_1` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key0_2` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key0_3` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key0_4` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key1_0` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key1_1` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key1_2` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key1_3` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key1_4` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key2_0` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key2_1` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key2_2` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key2_3` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key2_4` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key3_0` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key3_1` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key3_2` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key3_3` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key3_4` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key4_0` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key4_1` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key4_2` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key4_3` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key4_4` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key5_0` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key5_1` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key5_2` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key5_3` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key5_4` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key6_0` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key6_1` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key6_2` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key6_3` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key6_4` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key7_0` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key7_1` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key7_2` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key7_3` int(11) NOT NULL DEFAULT 0;");
                cls.DoCommand("ALTER TABLE `XK_DevicesCommunication` ADD `Key7_4` int(11) NOT NULL DEFAULT 0;");

                // Re-reads the table after the ALTERs so the new columns are present. Each row
                // then gets eight UPDATE statements, one per DataN column, all built by the same
                // pattern.
                dt = cls.Select("SELECT * FROM `XK_DevicesCommunication`");

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Dics is read as text and parsed, so a non-numeric value throws
                    // FormatException. With the column's default of 1, the digits below are copied
                    // unchanged.
                    int dics = Convert.ToInt32(Convert.ToString(dt.Rows[i]["Dics"]));
                    string id = Convert.ToString(dt.Rows[i]["ID"]);
                    string data = "";

                    // Each of the first five characters of DataN is parsed as a number, multiplied
                    // by Dics and written to KeyN_0 through KeyN_4. Example: Data0 = "10110" with
                    // Dics = 2 gives Key0_0 to Key0_4 = 2, 0, 2, 2, 0. A value shorter than five
                    // characters throws IndexOutOfRangeException out of run1397, including NULL,
                    // which Convert.ToString returns as an empty string. Characters past the fifth
                    // are ignored.
                    data = Convert.ToString(dt.Rows[i]["Data0"]);
                    cls.DoCommand(String.Concat(new string[] {
                        "UPDATE `XK_DevicesCommunication` SET `Key0_0` = '", (Convert.ToInt32(data[0].ToString()) * dics).ToString(),
                        "', `Key0_1` = '", (Convert.ToInt32(data[1].ToString()) * dics).ToString(),
                        "', `Key0_2` = '", (Convert.ToInt32(data[2].ToString()) * dics).ToString(),
                        "', `Key0_3` = '", (Convert.ToInt32(data[3].ToString()) * dics).ToString(),
                        "', `Key0_4` = '", (Convert.ToInt32(data[4].ToString()) * dics).ToString(),
                        "' WHERE `ID` = ", id }));

                    // Same conversion for Data1 into Key1_0 to Key1_4. Each UPDATE is its own
                    // command, limited to the current row by its ID.
                    data = Convert.ToString(dt.Rows[i]["Data1"]);
                    cls.DoCommand(String.Concat(new string[] {
                        "UPDATE `XK_DevicesCommunication` SET `Key1_0` = '", (Convert.ToInt32(data[0].ToString()) * dics).ToString(),
                        "', `Key1_1` = '", (Convert.ToInt32(data[1].ToString()) * dics).ToString(),
                        "', `Key1_2` = '", (Convert.ToInt32(data[2].ToString()) * dics).ToString(),
                        "', `Key1_3` = '", (Convert.ToInt32(data[3].ToString()) * dics).ToString(),
                        "', `Key1_4` = '", (Convert.ToInt32(data[4].ToString()) * dics).ToString(),
                        "' WHERE `ID` = ", id }));

                    data = Convert.ToString(dt.Rows[i]["Data2"]);
                    cls.DoCommand(String.Concat(new string[] {
                        "UPDATE `XK_DevicesCommunication` SET `Key2_0` = '", (Convert.ToInt32(data[0].ToString()) * dics).ToString(),
                        "', `Key2_1` = '", (Convert.ToInt32(data[1].ToString()) * dics).ToString(),
                        "', `Key2_2` = '", (Convert.ToInt32(data[2].ToString()) * dics).ToString(),
                        "', `Key2_3` = '", (Convert.ToInt32(data[3].ToString()) * dics).ToString(),
                        "', `Key2_4` = '", (Convert.ToInt32(data[4].ToString()) * dics).ToString(),
                        "' WHERE `ID` = ", id }));

                    data = Convert.ToString(dt.Rows[i]["Data3"]);
                    cls.DoCommand(String.Concat(new string[] {
                        "UPDATE `XK_DevicesCommunication` SET `Key3_0` = '", (Convert.ToInt32(data[0].ToString()) * dics).ToString(),
                        "', `Key3_1` = '", (Convert.ToInt32(data[1].ToString()) * dics).ToString(),
                        "', `Key3_2` = '", (Convert.ToInt32(data[2].ToString()) * dics).ToString(),
                        "', `Key3_3` = '", (Convert.ToInt32(data[3].ToString()) * dics).ToString(),
                        "', `Key3_4` = '", (Convert.ToInt32(data[4].ToString()) * dics).ToString(),
                        "' WHERE `ID` = ", id }));

                    data = Convert.ToString(dt.Rows[i]["Data4"]);
                    cls.DoCommand(String.Concat(new string[] {
                        "UPDATE `XK_DevicesCommunication` SET `Key4_0` = '", (Convert.ToInt32(data[0].ToString()) * dics).ToString(),
                        "', `Key4_1` = '", (Convert.ToInt32(data[1].ToString()) * dics).ToString(),
                        "', `Key4_2` = '", (Convert.ToInt32(data[2].ToString()) * dics).ToString(),
                        "', `Key4_3` = '", (Convert.ToInt32(data[3].ToString()) * dics).ToString(),
                        "', `Key4_4` = '", (Convert.ToInt32(data[4].ToString()) * dics).ToString(),
                        "' WHERE `ID` = ", id }));

                    data = Convert.ToString(dt.Rows[i]["Data5"]);
                    cls.DoCommand(String.Concat(new string[] {
                        "UPDATE `XK_DevicesCommunication` SET `Key5_0` = '", (Convert.ToInt32(data[0].ToString()) * dics).ToString(),
                        "', `Key5_1` = '", (Convert.ToInt32(data[1].ToString()) * dics).ToString(),
                        "', `Key5_2` = '", (Convert.ToInt32(data[2].ToString()) * dics).ToString(),
                        "', `Key5_3` = '", (Convert.ToInt32(data[3].ToString()) * dics).ToString(),
                        "', `Key5_4` = '", (Convert.ToInt32(data[4].ToString()) * dics).ToString(),
                        "' WHERE `ID` = ", id }));

                    data = Convert.ToString(dt.Rows[i]["Data6"]);
                    cls.DoCommand(String.Concat(new string[] {
                        "UPDATE `XK_DevicesCommunication` SET `Key6_0` = '", (Convert.ToInt32(data[0].ToString()) * dics).ToString(),
                        "', `Key6_1` = '", (Convert.ToInt32(data[1].ToString()) * dics).ToString(),
                        "', `Key6_2` = '", (Convert.ToInt32(data[2].ToString()) * dics).ToString(),
                        "', `Key6_3` = '", (Convert.ToInt32(data[3].ToString()) * dics).ToString(),
                        "', `Key6_4` = '", (Convert.ToInt32(data[4].ToString()) * dics).ToString(),
                        "' WHERE `ID` = ", id }));

                    // Data7 is the last group. After it the loop moves on to the next row, so a
                    // table with r rows takes 8 × r UPDATE commands.
                    data = Convert.ToString(dt.Rows[i]["Data7"]);
                    cls.DoCommand(String.Concat(new string[] {
                        "UPDATE `XK_DevicesCommunication` SET `Key7_0` = '", (Convert.ToInt32(data[0].ToString()) * dics).ToString(),
                        "', `Key7_1` = '", (Convert.ToInt32(data[1].ToString()) * dics).ToString(),
                        "', `Key7_2` = '", (Convert.ToInt32(data[2].ToString()) * dics).ToString(),
                        "', `Key7_3` = '", (Convert.ToInt32(data[3].ToString()) * dics).ToString(),
                        "', `Key7_4` = '", (Convert.ToInt32(data[4].ToString()) * dics).ToString(),
                        "' WHERE `ID` = ", id }));
                }
            }

            try
            {
                // Probe for tbl_settings. The result is ordered with the highest id first.
                DataTable dtSettings = cls.Select("SELECT * FROM `tbl_settings` order by id desc");
                dt = dtSettings;
            }
            catch
            {
                // When missing, the table is created with only id, print_top and print_enable, in
                // two DoCommand calls.
                cls.DoCommand("CREATE TABLE `tbl_settings` (`id` int(11) NOT NULL AUTO_INCREMENT, `print_top` int(11) NOT NULL DEFAULT '0', ");
                cls.DoCommand("`print_enable` tinyint(1) NOT NULL DEFAULT '0', PRIMARY KEY (`id`)) ENGINE = InnoDB  DEFAULT CHARSET = utf8;");
            }

            try
            {
                // A missing Preview column marks an XK_Template table that exists without it. The
                // catch adds Preview and then Print, and for each makes sure a template row exists
                // with that flag set to 1.
                cls.Select("SELECT `Preview` FROM `XK_Template` LIMIT 1");
            }
            catch
            {
                cls.DoCommand("ALTER TABLE `XK_Template` ADD `Preview` TINYINT(1) NULL;");
                // If template 1 exists, its Preview flag is set to 1, using the first column of
                // the row read back as the ID. Otherwise template 1 is inserted with Preview,
                // Print and Export all set to 1.
                dt = cls.Select("SELECT * FROM `XK_Template` WHERE `ID` = 1");
                if (dt.Rows.Count > 0)
                {
                    cls.DoCommand("UPDATE `XK_Template` SET `Preview` = 1 WHERE `ID` = " + Convert.ToString(dt.Rows[0][0]));
                }
                else
                {
                    cls.DoCommand("INSERT INTO `XK_Template`(`ID`,`Name`,`Ext`,`TemPlateURL`,`FilePath`,`Logo`,`Description`,`Active1`,`Active2`,`Preview`,`Print`,`Export`)VALUES(1,'قالب 1','frx','',Null, " +
                        "'/Content/Images/logo01.PNG','قالب گزارش فرانت',0,0,1,1,1);");
                }
                // Print is added next, and template 2 is handled the same way: an existing row
                // gets Print = 1, and a missing one is inserted with all three flags set to 1.
                cls.DoCommand("ALTER TABLE `XK_Template` ADD `Print` TINYINT(1) NULL;");
                dt = cls.Select("SELECT * FROM `XK_Template` WHERE `ID` = 2");
                if (dt.Rows.Count > 0)
                {
                    cls.DoCommand("UPDATE `XK_Template` SET `Print` = 1 WHERE `ID` = " + Convert.ToString(dt.Rows[0][0]));
                }
                else
                {
                    cls.DoCommand("INSERT INTO `XK_Template`(`ID`,`Name`,`Ext`,`TemPlateURL`,`FilePath`,`Logo`,`Description`,`Active1`,`Active2`,`Preview`,`Print`,`Export`)VALUES(2,'قالب 2','frx', " +
                        "Null,Null,'/Content/Images/logo02.png','قالب گزارش فرانت',0,0,1,1,1);");
                }
            }

            try
            {
                // If selecting CName throws, the column is added after menuId. The UPDATE then
                // turns any NULL in it into an empty string.
                cls.Select("SELECT `CName` FROM `report_permissions` LIMIT 1");
            }
            catch
            {
                cls.DoCommand("ALTER TABLE `report_permissions` ADD `CName` VARCHAR(100) NULL DEFAULT '' AFTER `menuId`;");
                cls.DoCommand("UPDATE `report_permissions` SET `CName` = '' WHERE `CName` IS NULL;");
            }

            try
            {
                cls.Select("SELECT * FROM Report_Interface");
            }
            catch
            {
                // Report_Interface is built from four DoCommand calls. Code carries a unique key,
                // and the size and position columns have defaults: Height1 4, Width1 5, Left1 and
                // Top1 20.
                cls.DoCommand("CREATE TABLE `Report_Interface`(`ID` int(11) NOT NULL AUTO_INCREMENT,`Code` varchar(50) NOT NULL,`Height1` int(11) NOT NULL DEFAULT '4',`Width1` int(11) NOT NULL DEFAULT '5',`Left1` int(11) NOT NULL DEFAULT '20',`Top1` int(11) NOT NULL DEFAULT '20',`ShowSignature` tinyint(1) NOT NULL DEFAULT '0',`Enable_Header` tinyint(1) NOT NULL DEFAULT '0',");
                cls.DoCommand("`NameCompany` text,`CenterTitle` text,`RightTitle` varchar(255) DEFAULT NULL,`BarcodeTitle` text,`Font` varchar(50) NOT NULL DEFAULT 'Vazir',`Enable_Footer` tinyint(1) NOT NULL DEFAULT '0',`FooterText` text,`Page_Size` int(11) NOT NULL DEFAULT '9',`PreviewPageNumbers` tinyint(1) NOT NULL DEFAULT '0',");
                cls.DoCommand("`PreviewReportCaption` int(11) NOT NULL DEFAULT '9',`Watermark` tinyint(1) NOT NULL DEFAULT '0',`WatermarkText` varchar(128) DEFAULT '',`ShowImage` tinyint(1) NOT NULL DEFAULT '0',`ImageRightPath` text,`ImageLeftPath` text,PRIMARY KEY(`ID`),");
                cls.DoCommand("UNIQUE KEY `Code` (`Code`)) ENGINE = InnoDB  DEFAULT CHARSET = utf8;");

                // Runs only when Report_Interface had to be created. For each tbl_settings row,
                // print_companyname is copied into print_title2 and print_barcode, and
                // print_logoaddress into print_logoaddress2 and print_watermark_text.
                dt = cls.Select("SELECT * FROM `tbl_settings` order by id desc");

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string[] select = new string[10];
                    select[0] = "UPDATE `tbl_settings` SET `print_title2` = '";
                    // Single quotes are doubled so each value stays one SQL string literal. For
                    // example, a stored value it's is written as 'it''s'.
                    select[1] = Convert.ToString(dt.Rows[i]["print_companyname"]).Replace("'", "''");
                    select[2] = "', `print_barcode` = '";
                    select[3] = Convert.ToString(dt.Rows[i]["print_companyname"]).Replace("'", "''");
                    select[4] = "', `print_logoaddress2` = '";
                    select[5] = Convert.ToString(dt.Rows[i]["print_logoaddress"]).Replace("'", "''");
                    select[6] = "', `print_watermark_text` = '";
                    select[7] = Convert.ToString(dt.Rows[i]["print_logoaddress"]).Replace("'", "''");
                    select[8] = "' WHERE `id` = ";
                    // The row's ID is read as text and appended unquoted to the WHERE clause.
                    // DataRow lookup by name falls back to a case-insensitive match, so "ID" finds
                    // the id column.
                    select[9] = Convert.ToString(dt.Rows[i]["ID"]);
                    cls.DoCommand(String.Concat(select));
                }
            }

            // Registers nine menu entries through add_menu, with ids 139701 to 139709. These calls
            // run on each pass that gets past the guard at the top.
            add_menu(139701, "frm_calendar", "frm_calendar", "Calendar", "mnu_basic", "menu");
            add_menu(139702, "frm_template", "frm_template", "Report templates", "mnu_basic", "form");
            add_menu(139703, "frm_periods", "frm_periods", "Periods", "mnu_settings", "menu");
            add_menu(139704, "frm_device_keys", "frm_device_keys", "Device keys", "mnu_devices", "form");
            add_menu(139705, "frm_report_member", "frm_report_member", "Report members", "mnu_settings", "form");
            add_menu(139706, "frm_operator_group", "frm_operator_group", "Operator groups", "mnu_settings", "form");
            add_menu(139707, "frm_calendar_event", "frm_calendar_event", "Calendar events", "mnu_basic", "form");
            add_menu(139708, "frm_report_interface", "frm_report_interface", "Report layout", "mnu_basic", "form");
            add_menu(139709, "frm_permissions", "frm_permissions", "Permissions", "mnu_settings", "form");

            // The two add_setting calls run after all table and column steps. They differ in their
            // first argument, true for report_font and false for report_page_size.
            add_setting(true, 0, 0, "report_font", "Report font", "report");
            add_setting(false, 0, 0, "report_page_size", "Report page size", "report");

            // Adding bit_khedmat last is what lets the guard at the top end later runs. If any
            // step above throws, this line isn't reached, and the next call repeats the pass,
            // relying on each step's probe to skip what is already done.
            cls.DoCommand("ALTER TABLE `tbl_user` ADD `bit_khedmat` TINYINT(1) NOT NULL DEFAULT '0';");
        }
    }
}
