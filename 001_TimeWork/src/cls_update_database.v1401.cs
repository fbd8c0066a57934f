/*
 * Upgrades a database to the 14.01 layout in one pass. run1401 opens one cls_connection and leaves
 * at once when all_version already holds more than 50 rows. Otherwise it runs script files from a
 * folder chosen by the connection's isOracle flag, then writes config entries and matching
 * commands through one cls_config, then applies a set of guarded patches. Each guarded patch
 * probes the schema or data with a select and runs its script when the select throws; some also
 * run it when the select returns no row. The all_version call for '14.01' comes after all of
 * these, followed by a second run of Step3_3 and then disposal of the connection.
 */
using System;
using System.Data;

namespace TimeWork
{
    internal partial class cls_update_database
    {
        /// <summary>
        /// Takes no input and returns nothing, and all work goes through one connection. Steps run
        /// strictly in the written order: script files, then config rows, then commands, then
        /// patches. Reordering them changes which statements see which earlier changes.
        /// </summary>
        public static void run1401()
        {
            // One connection serves every select, script, insert and non-query below, and Dispose
            // is called on it at the end of the method.
            cls_connection mycon1 = new cls_connection();

            DataTable dt1;

            // The row count of all_version is the only gate for the whole upgrade; the selected id
            // values themselves are never read.
            dt1 = mycon1.select(@"SELECT [id] FROM [all_version]");
            // Parsing the count and the literal back to int is a plain numeric comparison. With 51
            // rows the method returns at once and changes nothing; with 50 or fewer it goes on.
            if (int.Parse(dt1.Rows.Count.ToString()) > int.Parse("50"))
            {
                return;
            }

            // Read once and reused for every path. With isOracle true a script resolves as
            // ./db/Version1401Oracle/Step1_2_CreateProcedures.txt, otherwise as
            // ./db/Version1401/Step1_2_CreateProcedures.txt, so each file name used here is looked
            // up in one of the two folders.
            bool isOracle = mycon1.isOracle;
            
            //Create procedures

            //Step 1
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step1_2_CreateProcedures.txt", false, cls_connection.txtFind("[s#qh]"), "");
            // Each runFile call passes false, the txtFind result for the bare marker and an empty
            // string as its trailing arguments; only the file name changes from call to call.
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step1_3_CreateTriggers.txt", false, cls_connection.txtFind("[s#qh]"), "");
            
            //Step 2
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step2_2_CreateProcedures.txt", false, cls_connection.txtFind("[s#qh]"), "");
            // Step2_3_AddingColumnsAndTables runs here and may run again in the catch of the col21
            // probe further down, so its statements can meet a database that already holds their
            // changes.
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step2_3_AddingColumnsAndTables.txt", false, cls_connection.txtFind("[s#qh]"), "");
            
            //Step 3
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step3_2_AddingColumnsAndTables.txt", false, cls_connection.txtFind("[s#qh]"), "");
            // Step3_3_UpdatingValues runs here and once more as the last script of the method,
            // after the all_version call.
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step3_3_UpdatingValues.txt", false, cls_connection.txtFind("[s#qh]"), "");
            
            //Step 4
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step4_2_CreateProcedures.txt", false, cls_connection.txtFind("[s#qh]"), "");

            //Step 5
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step5_1_UpdatingValues.txt", false, cls_connection.txtFind("[s#qh]"), "");
            // Step5_1 always runs before Step5_2, and both run before any config row is written.
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step5_2_UpdatingValues.txt", false, cls_connection.txtFind("[s#qh]"), "");

            // Filters all_rep_menu_versions on version '14.01' and type 'Procedure', passing an
            // empty column, an empty value and null options, so the filter is the only data this
            // call receives.
            mycon1.insertUpdate("all_rep_menu_versions", "", "", "[version]='14.01' and [type]='Procedure'", null);

            // One cls_config, built with the version string "1401" and null, receives every
            // insertConfig and insertCommand call below.
            cls_config objConfig1401 = new cls_config("1401", null);
            // Each insertConfig passes a target table, a code string, a group, a text looked up by
            // txtFind with a numeric key, and a dialog name. For all_group_cmb the codes rise from
            // 150 to 520, and the keys start at 170011 and rise with gaps.
            objConfig1401.insertConfig("all_log_subject", "150", "all_group_cmb", cls_connection.txtFind("[s#qh]170011"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "155", "all_group_cmb", cls_connection.txtFind("[s#qh]170012"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "160", "all_group_cmb", cls_connection.txtFind("[s#qh]170013"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "180", "all_group_cmb", cls_connection.txtFind("[s#qh]170014"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "185", "all_group_cmb", cls_connection.txtFind("[s#qh]170015"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "190", "all_group_cmb", cls_connection.txtFind("[s#qh]170016"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "200", "all_group_cmb", cls_connection.txtFind("[s#qh]170017"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "210", "all_group_cmb", cls_connection.txtFind("[s#qh]170018"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "220", "all_group_cmb", cls_connection.txtFind("[s#qh]170019"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "230", "all_group_cmb", cls_connection.txtFind("[s#qh]170020"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "240", "all_group_cmb", cls_connection.txtFind("[s#qh]170021"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "250", "all_group_cmb", cls_connection.txtFind("[s#qh]170022"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "290", "all_group_cmb", cls_connection.txtFind("[s#qh]170023"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "295", "all_group_cmb", cls_connection.txtFind("[s#qh]170024"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "300", "all_group_cmb", cls_connection.txtFind("[s#qh]170025"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "310", "all_group_cmb", cls_connection.txtFind("[s#qh]170030"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "320", "all_group_cmb", cls_connection.txtFind("[s#qh]170031"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "330", "all_group_cmb", cls_connection.txtFind("[s#qh]170032"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "340", "all_group_cmb", cls_connection.txtFind("[s#qh]170033"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "350", "all_group_cmb", cls_connection.txtFind("[s#qh]170051"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "360", "all_group_cmb", cls_connection.txtFind("[s#qh]170062"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "370", "all_group_cmb", cls_connection.txtFind("[s#qh]170063"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "400", "all_group_cmb", cls_connection.txtFind("[s#qh]170064"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "440", "all_group_cmb", cls_connection.txtFind("[s#qh]170065"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "445", "all_group_cmb", cls_connection.txtFind("[s#qh]170072"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "470", "all_group_cmb", cls_connection.txtFind("[s#qh]170081"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "480", "all_group_cmb", cls_connection.txtFind("[s#qh]170091"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "490", "all_group_cmb", cls_connection.txtFind("[s#qh]170100"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "500", "all_group_cmb", cls_connection.txtFind("[s#qh]170110"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "510", "all_group_cmb", cls_connection.txtFind("[s#qh]170120"), "dlg_all_all_group_cmbddl");
            objConfig1401.insertConfig("all_log_subject", "520", "all_group_cmb", cls_connection.txtFind("[s#qh]170130"), "dlg_all_all_group_cmbddl");
            // Codes are strings and keep their leading zeros, so "0200" here differs from "200".
            // "0210" is used both for all_synchro and, further down, for all_rule, so the group
            // value, not the code alone, tells those rows apart.
            objConfig1401.insertConfig("all_log_subject", "0200", "all_synchro", cls_connection.txtFind("[s#qh]170131"), "dlg_all_all_synchroddl");
            objConfig1401.insertConfig("all_log_subject", "0210", "all_synchro", cls_connection.txtFind("[s#qh]170132"), "dlg_all_all_synchroddl");
            objConfig1401.insertConfig("all_log_subject", "0201", "all_synchro", cls_connection.txtFind("[s#qh]170133"), "dlg_all_all_synchroddl");
            objConfig1401.insertConfig("all_log_subject", "0202", "all_synchro", cls_connection.txtFind("[s#qh]170134"), "dlg_all_all_synchroddl");
            objConfig1401.insertConfig("all_log_subject", "0204", "all_synchro", cls_connection.txtFind("[s#qh]170135"), "dlg_all_all_synchroddl");
            // The first all_rule entry, code 0120, uses key 170136; the remaining all_rule entries
            // use keys in the 1805xx range.
            objConfig1401.insertConfig("all_log_subject", "0120", "all_rule", cls_connection.txtFind("[s#qh]170136"), "dlg_all_all_ruleddl");
            objConfig1401.insertConfig("all_log_subject", "0150", "all_rule", cls_connection.txtFind("[s#qh]180567"), "dlg_all_all_ruleddl");
            objConfig1401.insertConfig("all_log_subject", "0180", "all_rule", cls_connection.txtFind("[s#qh]180568"), "dlg_all_all_ruleddl");
            objConfig1401.insertConfig("all_log_subject", "0210", "all_rule", cls_connection.txtFind("[s#qh]180569"), "dlg_all_all_ruleddl");
            objConfig1401.insertConfig("all_log_subject", "0230", "all_rule", cls_connection.txtFind("[s#qh]180570"), "dlg_all_all_ruleddl");
            objConfig1401.insertConfig("all_log_subject", "0250", "all_rule", cls_connection.txtFind("[s#qh]180571"), "dlg_all_all_ruleddl");
            objConfig1401.insertConfig("all_log_subject", "0270", "all_rule", cls_connection.txtFind("[s#qh]180578"), "dlg_all_all_ruleddl");
            objConfig1401.insertConfig("all_log_subject", "0280", "all_rule", cls_connection.txtFind("[s#qh]180579"), "dlg_all_all_ruleddl");
            // From here the target table is all_rule_record and the group is all_kind. The codes
            // mix four-digit strings with a leading zero (0210 to 0236) and three-digit ones (700
            // to 760).
            objConfig1401.insertConfig("all_rule_record", "0210", "all_kind", cls_connection.txtFind("[s#qh]180580"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "0220", "all_kind", cls_connection.txtFind("[s#qh]180581"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "0230", "all_kind", cls_connection.txtFind("[s#qh]180582"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "0236", "all_kind", cls_connection.txtFind("[s#qh]180583"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "700", "all_kind", cls_connection.txtFind("[s#qh]180584"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "701", "all_kind", cls_connection.txtFind("[s#qh]180585"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "702", "all_kind", cls_connection.txtFind("[s#qh]180591"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "703", "all_kind", cls_connection.txtFind("[s#qh]180590"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "704", "all_kind", cls_connection.txtFind("[s#qh]180586"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "710", "all_kind", cls_connection.txtFind("[s#qh]180587"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "730", "all_kind", cls_connection.txtFind("[s#qh]180588"), "dlg_all_all_kindddl");
            objConfig1401.insertConfig("all_rule_record", "760", "all_kind", cls_connection.txtFind("[s#qh]180589"), "dlg_all_all_kindddl");

            // Each insertCommand reuses the txtFind key of one insertConfig row above, in the same
            // order. Key 170011 pairs config code 150 with command (7, 17), and the second number
            // rises by one through 47 across the 31 all_group_cmb rows.
            objConfig1401.insertCommand(7, 17, cls_connection.txtFind("[s#qh]170011"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 18, cls_connection.txtFind("[s#qh]170012"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 19, cls_connection.txtFind("[s#qh]170013"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 20, cls_connection.txtFind("[s#qh]170014"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 21, cls_connection.txtFind("[s#qh]170015"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 22, cls_connection.txtFind("[s#qh]170016"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 23, cls_connection.txtFind("[s#qh]170017"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 24, cls_connection.txtFind("[s#qh]170018"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 25, cls_connection.txtFind("[s#qh]170019"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 26, cls_connection.txtFind("[s#qh]170020"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 27, cls_connection.txtFind("[s#qh]170021"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 28, cls_connection.txtFind("[s#qh]170022"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 29, cls_connection.txtFind("[s#qh]170023"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 30, cls_connection.txtFind("[s#qh]170024"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 31, cls_connection.txtFind("[s#qh]170025"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 32, cls_connection.txtFind("[s#qh]170030"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 33, cls_connection.txtFind("[s#qh]170031"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 34, cls_connection.txtFind("[s#qh]170032"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 35, cls_connection.txtFind("[s#qh]170033"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 36, cls_connection.txtFind("[s#qh]170051"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 37, cls_connection.txtFind("[s#qh]170062"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 38, cls_connection.txtFind("[s#qh]170063"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 39, cls_connection.txtFind("[s#qh]170064"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 40, cls_connection.txtFind("[s#qh]170065"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 41, cls_connection.txtFind("[s#qh]170072"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 42, cls_connection.txtFind("[s#qh]170081"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 43, cls_connection.txtFind("[s#qh]170091"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 44, cls_connection.txtFind("[s#qh]170100"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 45, cls_connection.txtFind("[s#qh]170110"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 46, cls_connection.txtFind("[s#qh]170120"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            objConfig1401.insertCommand(7, 47, cls_connection.txtFind("[s#qh]170130"), "ddl", "all_group_cmb", "ddl_admin_all_group_cmb");
            // The all_synchro and all_rule commands pass "none" as the last argument instead of a
            // ddl_admin name. Their second numbers are 51 to 55 and 66 to 73.
            objConfig1401.insertCommand(7, 51, cls_connection.txtFind("[s#qh]170131"), "ddl", "all_synchro", "none");
            objConfig1401.insertCommand(7, 52, cls_connection.txtFind("[s#qh]170132"), "ddl", "all_synchro", "none");
            objConfig1401.insertCommand(7, 53, cls_connection.txtFind("[s#qh]170133"), "ddl", "all_synchro", "none");
            objConfig1401.insertCommand(7, 54, cls_connection.txtFind("[s#qh]170134"), "ddl", "all_synchro", "none");
            objConfig1401.insertCommand(7, 55, cls_connection.txtFind("[s#qh]170135"), "ddl", "all_synchro", "none");
            objConfig1401.insertCommand(7, 66, cls_connection.txtFind("[s#qh]170136"), "ddl", "all_rule", "none");
            objConfig1401.insertCommand(7, 67, cls_connection.txtFind("[s#qh]180567"), "ddl", "all_rule", "none");
            objConfig1401.insertCommand(7, 68, cls_connection.txtFind("[s#qh]180568"), "ddl", "all_rule", "none");
            objConfig1401.insertCommand(7, 69, cls_connection.txtFind("[s#qh]180569"), "ddl", "all_rule", "none");
            objConfig1401.insertCommand(7, 70, cls_connection.txtFind("[s#qh]180570"), "ddl", "all_rule", "none");
            objConfig1401.insertCommand(7, 71, cls_connection.txtFind("[s#qh]180571"), "ddl", "all_rule", "none");
            objConfig1401.insertCommand(7, 72, cls_connection.txtFind("[s#qh]180578"), "ddl", "all_rule", "none");
            objConfig1401.insertCommand(7, 73, cls_connection.txtFind("[s#qh]180579"), "ddl", "all_rule", "none");
            // The all_kind commands use 8 as the first number. Their keys follow the
            // all_rule_record calls in the same order, so 180591 comes before 180590 and 180586,
            // as it does for codes 702 to 704.
            objConfig1401.insertCommand(8, 10, cls_connection.txtFind("[s#qh]180580"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 20, cls_connection.txtFind("[s#qh]180581"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 30, cls_connection.txtFind("[s#qh]180582"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 36, cls_connection.txtFind("[s#qh]180583"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 88, cls_connection.txtFind("[s#qh]180584"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 89, cls_connection.txtFind("[s#qh]180585"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 92, cls_connection.txtFind("[s#qh]180591"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 93, cls_connection.txtFind("[s#qh]180590"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 94, cls_connection.txtFind("[s#qh]180586"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 10, cls_connection.txtFind("[s#qh]180587"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 10, cls_connection.txtFind("[s#qh]180588"), "ddl", "all_kind", "none");
            objConfig1401.insertCommand(8, 10, cls_connection.txtFind("[s#qh]180589"), "ddl", "all_kind", "none");

            // Probes the Oracle data dictionary view SYS.ALL_TAB_COLUMNS for column
            // SHOMAREH_HOGHOGHI on ALL_KARKARD_AEZAFE; names are uppercase, as Oracle stores
            // unquoted identifiers that way. The patch runs when the select returns no row and,
            // through the catch, when the select throws, so it is skipped only when the column is
            // found.
            try
            {
                dt1 = mycon1.select("SELECT column_id FROM SYS.ALL_TAB_COLUMNS where TABLE_NAME ='ALL_KARKARD_AEZAFE' and Column_Name like 'SHOMAREH_HOGHOGHI'");
                if (dt1.Rows.Count == 0)
                {
                    mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Patch/All_Karkard_Aezafe.txt", false, cls_connection.txtFind("[s#qh]"), "");
                }

            }
            catch (Exception ex)
            {
                // Runs the same script as the no-row branch. The exception is not inspected, so
                // any failure of the probe leads here, whether the view is absent or the
                // connection fails.
                mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Patch/All_Karkard_Aezafe.txt", false, cls_connection.txtFind("[s#qh]"), "");
            }

            // Same probe-and-patch pattern for ALL_KARKARD_MAZRAD, with its own patch file; the
            // patch runs on no row or on any error.
            try
            {
                dt1 = mycon1.select("SELECT column_id FROM SYS.ALL_TAB_COLUMNS where TABLE_NAME ='ALL_KARKARD_MAZRAD' and Column_Name like 'SHOMAREH_HOGHOGHI'");
                if (dt1.Rows.Count == 0)
                {
                    mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Patch/All_Karkard_MazrAd.txt", false, cls_connection.txtFind("[s#qh]"), "");
                }
            }
            catch (Exception ex)
            {
                mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Patch/All_Karkard_MazrAd.txt", false, cls_connection.txtFind("[s#qh]"), "");
            }

            try
            {
                dt1 = new DataTable();
                // DefaultLevel.txt runs if this select throws or when it finds no row.
                dt1 = mycon1.select("SELECT [col4] FROM [all_personel] WHERE all_personel.col3='"+cls_connection.txtFind("[s#qh]کارفرما")+"' ");
                if (dt1.Rows.Count == 0)
                {
                    mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/DefaultLevel.txt", false, cls_connection.txtFind("[s#qh]"), "");
                }
            }
            catch (Exception ex)
            {
                mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/DefaultLevel.txt", false, cls_connection.txtFind("[s#qh]"), "");
            }

            // Collects the index statements in one string. Both use SQL Server syntax ([dbo], ON
            // [PRIMARY]) and end in semicolons, so a single runNonQuery call sends them together.
            var CulQuery = "";

            CulQuery += "CREATE UNIQUE NONCLUSTERED INDEX [unique_index_personel2] ON [dbo].[all_personel] " +
                        "( " +
                        "   [col10] ASC " +
                        ") " +
                        "WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF) ON [PRIMARY] " +
                        ";";

            // A second unique index on col12, named unique12, with the same options.
            CulQuery += "CREATE UNIQUE NONCLUSTERED INDEX [unique12] ON [dbo].[all_personel] " +
                        "( " +
                        "   [col12] ASC " +
                        ") " +
                        "WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF) ON [PRIMARY] " +
                        ";";

            // CulQuery is sent only from the catch, so the indexes are created when this select on
            // sys.indexes throws. When the select returns, with or without rows, nothing is
            // created.
            try
            {
                dt1 = mycon1.select("SELECT column_id FROM [sys].[indexes] WHERE name = 'unique_index_personel2'");
            }
            catch (Exception ex)
            {
                if (CulQuery.ToString() != "")
                {
                    // The third argument is a bool that compares the txtFind result for the bare
                    // marker with the string "True".
                    mycon1.runNonQuery(
                       CulQuery.ToString(), false, cls_connection.txtFind("[s#qh]") == "True");
                }
            }

            // Probes for column col21 by selecting it. Only a thrown error reruns
            // Step2_3_AddingColumnsAndTables, the same file already run in Step 2 above.
            try
            {
                dt1 = mycon1.select("SELECT col21 FROM all_personel");

            }
            catch (Exception ex)
            {
                mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step2_3_AddingColumnsAndTables.txt", false, cls_connection.txtFind("[s#qh]"), "");
            }

            // Looks for any fa_IR Parameter row with key_id from 180130 through 180139. The bounds
            // are >= 180130 and < 180140, so a row with 180140 does not count.
            dt1 = mycon1.select(@"SELECT [id] FROM [all_config] WHERE [all_config].[grp]='Parameter' AND [all_config].[sub_grp]='fa_IR' AND [all_config].[key_id]>=180130 AND [all_config].[key_id]<180140");
            if (int.Parse(dt1.Rows.Count.ToString()) == 0)
            {
                // Runs only when none of those ten keys is found. The filter names key_id 180130,
                // and the option set comes from cls_configDefault.GetDefaultOptions("Parameter").
                mycon1.insertUpdate("all_config", "grp", "Parameter", "[grp]='Parameter' AND [sub_grp]='fa_IR' AND [key_id]=180130", cls_configDefault.GetDefaultOptions("Parameter"));
            }

            // TOP 1 keeps the probe to at most one row. Only an error, such as a missing table or
            // a missing col1 column, runs the all_rep_com_menu patch; an empty table does not.
            try
            {
                dt1 = mycon1.select(@"SELECT TOP 1 col1 FROM [all_rep_com_menu]");
            }
            catch (Exception ex)
            {
                mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Patch/all_rep_com_menu.txt", false, cls_connection.txtFind("[s#qh]"), "");
            }

            try
            {
                // This probe has no row-count check, unlike the two earlier ALL_TAB_COLUMNS
                // probes. A select that returns no row leaves the all_package patch unrun, and
                // only a thrown error runs it.
                dt1 = mycon1.select("SELECT column_id FROM SYS.ALL_TAB_COLUMNS where TABLE_NAME ='ALL_PACKAGE' and Column_Name like 'ADD_PACKAGE_ARTICLE_ID'");

            }
            catch (Exception ex)
            {
                mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Patch/all_package.txt", false, cls_connection.txtFind("[s#qh]"), "");
            }
            
            // Filters all_version on version '14.01'. It is reached only when no call above has
            // thrown outside a try block, and the all_version row count is what the check at the
            // top reads on the next run.
            mycon1.insertUpdate("all_version", "", "", "[version]='14.01'", null);

            //Step3
            mycon1.runFile("./db/Version1401" + (isOracle ? "Oracle" : "") + "/Step3_3_UpdatingValues.txt", false, cls_connection.txtFind("[s#qh]"), "");

            // Releases the connection shared by every call in the method.
            mycon1.Dispose();
        }
    }
}
