/*
 * Applies a fixed sequence of SQL scripts, row inserts and settings to the database through one
 * static routine, run03, which either returns at once or runs the whole sequence. A marker query
 * decides which: any row it returns means the sequence is skipped. Otherwise the routine runs an
 * opening script, inserts rows through insert_sign and settings through add_setting, then works
 * through a chain of probe-and-apply blocks, each running its scripts only when its probe query
 * throws. Every statement goes through one MSSQL instance, gg, and the shared connection
 * clsGlobals.cnn is opened first if it is closed. That same instance is handed to after_update at
 * the very end.
 */
using System;
using System.Data;
using System.Linq;
using System.Management;
using System.Windows.Forms;


using zkemkeeper;
namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Steps run strictly in written order. An exception from any call not inside a try block
        /// ends the method at that point, so every later step is skipped, including the closing
        /// after_update call.
        /// </summary>
        static void run03()
        {
            // One instance serves every Select and DoCommand below and is finally passed to
            // after_update, so all the work shares it.
            MSSQL gg = new MSSQL();
            // Any row returned by the marker query ends the method before any script, insert or
            // setting is touched. With zero rows the full sequence proceeds.
            if (gg.Select(db_scripts.get_run03_done).Rows.Count > 0)
            { return; }
            
            // Runs before any insert. The same script runs again in the fallback for
            // update_optional_3, so on that path it executes twice.
            int i=gg.DoCommand(db_scripts.db_3_07_09_000, false);
            // Several of the insert_sign calls below pass, as their second argument, the first
            // argument of a call written above them. For example, sign_02 to sign_05 pass sign_01,
            // which is inserted here. All of them pass 1003 as the tenth argument.
            insert_sign(db_scripts.sign_01, db_scripts.sign_parent_01, "", db_scripts.sign_01_title, db_scripts.sign_01_desc, "", db_scripts.sign_group_1, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", "");
            insert_sign(db_scripts.sign_02, db_scripts.sign_01, "", db_scripts.sign_02_title, "", db_scripts.sign_02_value, "", "", db_scripts.sign_general, 1003, db_scripts.sign_option, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_01);
            insert_sign(db_scripts.sign_03, db_scripts.sign_01, "", db_scripts.sign_03_title, "", db_scripts.sign_03_value, "", "", db_scripts.sign_general, 1003, db_scripts.sign_option, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_01);
            insert_sign(db_scripts.sign_04, db_scripts.sign_01, "", db_scripts.sign_04_title, "", db_scripts.sign_04_value, "", "", db_scripts.sign_general, 1003, db_scripts.sign_option, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_01);
            insert_sign(db_scripts.sign_05, db_scripts.sign_01, "", db_scripts.sign_05_title, "", db_scripts.sign_05_value, "", "", db_scripts.sign_general, 1003, db_scripts.sign_option, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_01);

            // In this group the last argument repeats the root of the chain. sign_06 passes
            // sign_root_06 both as its parent and as its last argument, and sign_07 hangs under
            // sign_06 while still passing sign_root_06 last.
            insert_sign(db_scripts.sign_06, db_scripts.sign_root_06, "", db_scripts.sign_06_title, db_scripts.sign_06_desc, "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_06);
            insert_sign(db_scripts.sign_07, db_scripts.sign_06, "", db_scripts.sign_07_title, db_scripts.sign_07_desc, "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_06);
            insert_sign(db_scripts.sign_08, db_scripts.sign_root_08, "", db_scripts.sign_08_title, "", "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_08);
            insert_sign(db_scripts.sign_09, db_scripts.sign_root_09, "", db_scripts.sign_09_title, db_scripts.sign_09_desc, "", "", "", "", 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_09);

            insert_sign(db_scripts.sign_10, db_scripts.sign_parent_10, "", db_scripts.sign_10_title, db_scripts.sign_10_desc, "", db_scripts.sign_group_2, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_2, "", "");
            insert_sign(db_scripts.sign_11, db_scripts.sign_parent_11, "", db_scripts.sign_11_title, "", "", db_scripts.sign_group_2, "", "", 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", "");
            insert_sign(db_scripts.sign_12, db_scripts.sign_11, "", db_scripts.sign_12_title, db_scripts.sign_12_desc, "", db_scripts.sign_group_2, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", "");
            insert_sign(db_scripts.sign_13, db_scripts.sign_parent_13, "", db_scripts.sign_13_title, "", "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_1, "", "");
            insert_sign(db_scripts.sign_14, db_scripts.sign_13, "", db_scripts.sign_14_title, "", "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_13);
            insert_sign(db_scripts.sign_15, db_scripts.sign_13, "", db_scripts.sign_15_title, "", "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_root_15);
            insert_sign(db_scripts.sign_16, db_scripts.sign_parent_16, "", db_scripts.sign_16_title, db_scripts.sign_16_desc, "", "", "", db_scripts.sign_module_2, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", "");
            insert_sign(db_scripts.sign_17, db_scripts.sign_root_17, "", db_scripts.sign_17_title, "", "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_root_17);
            insert_sign(db_scripts.sign_18, db_scripts.sign_root_17, "", db_scripts.sign_18_title, "", "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_1, "", "");

            // sign_19 and sign_20 both pass sign_19_title and both pass sign_20 as their last
            // argument. sign_20 takes sign_19 as its second argument.
            insert_sign(db_scripts.sign_19, db_scripts.sign_flag_1, "", db_scripts.sign_19_title, "", "", db_scripts.sign_group_3, "", "", 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_20);
            insert_sign(db_scripts.sign_20, db_scripts.sign_19, "", db_scripts.sign_19_title, "", "", db_scripts.sign_group_4, "", "", 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_20);

            insert_sign(db_scripts.sign_21, db_scripts.sign_flag_1, "", db_scripts.sign_21_title, "", "", db_scripts.sign_group_5, "", "", 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_21);
            insert_sign(db_scripts.sign_22, db_scripts.sign_21, "", db_scripts.sign_22_title, "", "", db_scripts.sign_group_6, "", "", 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_21);
            insert_sign(db_scripts.sign_23, db_scripts.sign_22, "", db_scripts.sign_23_title, "", "", db_scripts.sign_group_6, "", "", 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_21);
            insert_sign(db_scripts.sign_24, db_scripts.sign_22, "", db_scripts.sign_24_title, "", "", db_scripts.sign_group_6, "", "", 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_21);
            insert_sign(db_scripts.sign_25, db_scripts.sign_22, "", db_scripts.sign_25_title, "", "", db_scripts.sign_group_6, "", "", 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_21);
            insert_sign(db_scripts.sign_26, db_scripts.sign_22, "", db_scripts.sign_26_title, "", "", db_scripts.sign_group_6, "", "", 1003, db_scripts.sign_general, "", "", "", db_scripts.sign_flag_2, "", db_scripts.sign_root_21);

            insert_sign(db_scripts.sign_27, db_scripts.sign_parent_27, "", db_scripts.sign_27_title, db_scripts.sign_27_desc, "", db_scripts.sign_group_7, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_root_27);
            insert_sign(db_scripts.sign_28, db_scripts.sign_parent_28, "", db_scripts.sign_28_title, "", "", db_scripts.sign_group_8, "", "", 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", "");
            insert_sign(db_scripts.sign_29, db_scripts.sign_28, "", db_scripts.sign_29_title, db_scripts.sign_29_desc, "", db_scripts.sign_group_8, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", "");
            insert_sign(db_scripts.sign_30, db_scripts.sign_28, "", db_scripts.sign_30_title, db_scripts.sign_30_desc, "", db_scripts.sign_group_8, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", "");

            insert_sign(db_scripts.sign_31, db_scripts.sign_parent_31, "", db_scripts.sign_31_title, db_scripts.sign_31_desc, "", db_scripts.sign_group_9, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_2, "", "");
            // sign_32, sign_39 and sign_40 share the parent sign_parent_10 with sign_10, even
            // though they sit in other groups.
            insert_sign(db_scripts.sign_32, db_scripts.sign_parent_10, "", db_scripts.sign_32_title, db_scripts.sign_32_desc, "", db_scripts.sign_group_9, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_2, "", "");
            insert_sign(db_scripts.sign_33, db_scripts.sign_parent_31, "", db_scripts.sign_33_title, db_scripts.sign_33_desc, "", db_scripts.sign_group_10, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_2, "", "");
            insert_sign(db_scripts.sign_34, db_scripts.sign_parent_31, "", db_scripts.sign_34_title, db_scripts.sign_34_desc, db_scripts.sign_34_value, "", "", db_scripts.sign_module_3, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_2, "", "");
            // sign_35 and sign_36 are the only calls that fill the third argument (sign_35_kind)
            // and the only ones that pass sign_otherAPP_2.
            insert_sign(db_scripts.sign_35, db_scripts.sign_parent_31, db_scripts.sign_35_kind, db_scripts.sign_35_title, "", "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_otherAPP_2, "", "", "", db_scripts.sign_flag_2, "", "");
            insert_sign(db_scripts.sign_36, db_scripts.sign_parent_31, db_scripts.sign_35_kind, db_scripts.sign_36_title, "", "", "", "", db_scripts.sign_general, 1003, db_scripts.sign_otherAPP_2, "", "", "", db_scripts.sign_flag_2, "", "");

            // This is the only call that passes sign_flag_3. It reuses sign_11_title instead of a
            // title of its own.
            insert_sign(db_scripts.sign_37, db_scripts.sign_root_37, "", db_scripts.sign_11_title, "", "", db_scripts.sign_group_10, "", "", 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_3, "", db_scripts.sign_root_37);
            insert_sign(db_scripts.sign_38, db_scripts.sign_37, "", db_scripts.sign_38_title, db_scripts.sign_38_desc, "", db_scripts.sign_group_2, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_root_37);
            insert_sign(db_scripts.sign_39, db_scripts.sign_parent_10, "", db_scripts.sign_39_title, db_scripts.sign_39_desc, "", db_scripts.sign_group_2, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", "");
            insert_sign(db_scripts.sign_40, db_scripts.sign_parent_10, "", db_scripts.sign_40_title, db_scripts.sign_40_desc, "", db_scripts.sign_group_2, "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", "");
            insert_sign(db_scripts.sign_41, db_scripts.sign_root_41, "", db_scripts.sign_41_title, db_scripts.sign_41_desc, "", "", "", db_scripts.sign_module, 1003, db_scripts.sign_otherAPP, "", "", "", db_scripts.sign_flag_1, "", db_scripts.sign_root_41);

            // Every add_setting call in this method passes setting_module, two empty strings and
            // setting_permission. Only the key, caption and description change.
            add_setting(db_scripts.setting_1, db_scripts.setting_module, db_scripts.setting_1_caption, db_scripts.setting_1_desc, "", "", db_scripts.setting_permission);

            bool b=false;
            // An Open connection is left as it is and a Closed one is opened. Any other state,
            // such as Connecting or Broken, passes through untouched before the probes start.
            if (clsGlobals.cnn.State == ConnectionState.Open) b = true; else if (clsGlobals.cnn.State == ConnectionState.Closed) clsGlobals.cnn.Open();

            // Each probe assigns t, but the flow is steered only by whether the Select throws, not
            // by what it returns.
            DataTable t;
            try
            {
                // Probe pattern used throughout: a Select that completes skips the catch, and one
                // that throws runs the catch's scripts. Because each catch is bare, an exception
                // of any type leads to the same scripts.
                t = gg.Select("Select * from [info_1392_03_00_002 Temp1]");
            }
            catch
            {
                // These three calls are not wrapped individually. If one throws, the exception
                // leaves the catch and ends run03, and the scripts after it never run.
                int i0=gg.DoCommand(db_scripts.idt_1392_03_00_002_wrapped, false);
                int i1=gg.DoCommand(db_scripts.idt_1392_03_00_002_departments, false);
                int i2=gg.DoCommand(db_scripts.idt_1392_03_00_002_persons, false);
            }

            try
            {
                t = gg.Select("Select * from [structure_1392_03_00_006 Temp1]");
            }
            catch
            {
                // The six scripts run in this order, and a throw from any of them stops the method
                // as described above.
                int i1=gg.DoCommand(db_scripts.idt_1392_03_00_006_catagory, false);
                int i2=gg.DoCommand(db_scripts.idt_1392_03_00_006_options, false);
                int i3=gg.DoCommand(db_scripts.idt_1392_03_00_006_invoices, false);
                int i4=gg.DoCommand(db_scripts.idt_1392_03_00_006_logs, false);
                int i5=gg.DoCommand(db_scripts.idt_1392_03_00_006_files, false);
                int i6=gg.DoCommand(db_scripts.idt_1392_03_00_006_options_permission, false);
            }

            try
            {
                // From here on most probes use a query stored in db_scripts rather than a literal
                // table name, but they are read the same way: success skips the block.
                t = gg.Select(db_scripts.update_03_test);
            }
            catch
            {
                // The script runs first and the select follows it, so the select sees whatever the
                // script changed.
                int i1 = gg.DoCommand(db_scripts.update_03_1, false);
                DataTable t1 = gg.Select(db_scripts.update_03_select);
            }

            try
            {
                t = gg.Select(db_scripts.idt_1392_03_00_005_groups_test);
            }
            catch
            {
                // groups_1 to groups_10 must each complete, since a throw from any of them ends
                // the method. The calls after them are guarded one by one.
                int i1=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_1, false);
                int i2=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_2, false);
                int i3=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_3, false);
                int i4=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_4, false);
                int i5=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_5, false);
                int i6=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_6, false);
                int i7=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_7, false);
                int i8=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_8, false);
                int i9=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_9, false);
                int i10=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_10, false);
                // Each of the last four group scripts has its own empty catch, so a failure is
                // ignored and the next one is still attempted.
                try { int i11=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_11, false); } catch { }

                try { int i12=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_12, false); } catch { }

                // Both the v1 and v2 variants are attempted one after the other. Either, both or
                // neither may fail without stopping the method.
                try { int i13=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_13_v1, false); } catch { }

                try { int i14=gg.DoCommand(db_scripts.idt_1392_03_00_005_groups_13_v2, false); } catch { }
            }

            try
            {
                t = gg.Select(db_scripts.update_05_test);
            }
            catch
            {
                // update_05_1 always runs before update_05_2, and a throw from the first prevents
                // the second.
                int i1 = gg.DoCommand(db_scripts.update_05_1, false);
                int i2 = gg.DoCommand(db_scripts.update_05_2, false);
            }

            try
            {
                t = gg.Select(db_scripts.update_06_test);
            }
            catch
            {
                // The six update_06 scripts run in numeric order with no individual guard.
                int i1 = gg.DoCommand(db_scripts.update_06_1, false);
                int i2 = gg.DoCommand(db_scripts.update_06_2, false);
                int i3 = gg.DoCommand(db_scripts.update_06_3, false);
                int i4 = gg.DoCommand(db_scripts.update_06_4, false);
                int i5 = gg.DoCommand(db_scripts.update_06_5, false);
                int i6 = gg.DoCommand(db_scripts.update_06_6, false);
            }

            try
            {
                t = gg.Select(db_scripts.update_07_test);
            }
            catch
            {
                int i1 = gg.DoCommand(db_scripts.update_07_1, false);
                int i2 = gg.DoCommand(db_scripts.update_07_2, false);
            }

            try
            {
                t = gg.Select(db_scripts.update_08_test);
            }
            catch
            {
                int i1 = gg.DoCommand(db_scripts.update_08_1, false);
                int i2 = gg.DoCommand(db_scripts.update_08_2, false);
            }

            try
            {
                // top(1) keeps the probe cheap. An empty table still counts as present, because
                // only an exception, not the row count, triggers the scripts.
                t = gg.Select("Select top(1) tag_id from [info_1392_10_30_008_a_tags]");
            }
            catch
            {
                // Parts 1 to 3 are required, and a throw from any of them ends the method.
                // try_part_0 to try_part_3 each swallow their own failure.
                int i1=gg.DoCommand(db_scripts.idt_1392_10_30_008_tags_part_1, false);
                int i2=gg.DoCommand(db_scripts.idt_1392_10_30_008_tags_part_2, false);
                int i3=gg.DoCommand(db_scripts.idt_1392_10_30_008_tags_part_3, false);
                try { int i4=gg.DoCommand(db_scripts.idt_1392_10_30_008_tags_try_part_0, false); } catch { }
                try { int i5=gg.DoCommand(db_scripts.idt_1392_10_30_008_tags_try_part_1, false); } catch { }
                try { int i6=gg.DoCommand(db_scripts.idt_1392_10_30_008_tags_try_part_2, false); } catch { }
                try { int i7=gg.DoCommand(db_scripts.idt_1392_10_30_008_tags_try_part_3, false); } catch { }
            }

            try
            {
                t = gg.Select(db_scripts.update_10_test);
            }
            catch
            {
                int i1 = gg.DoCommand(db_scripts.update_10_1, false);
                // Unlike its neighbours, this call uses the one-argument form of DoCommand.
                gg.DoCommand(db_scripts.update_10_2);
            }

            try
            {
                t = gg.Select(db_scripts.update_11_test);
            }
            catch
            {
                int i1 = gg.DoCommand(db_scripts.update_11_1, false);
            }

            // Added unconditionally on every run that gets past the marker check, between the
            // update_11 and tax probes.
            add_setting(db_scripts.setting_2, db_scripts.setting_module, db_scripts.setting_2_caption, db_scripts.setting_2_desc, "", "", db_scripts.setting_permission);

            try
            {
                // Probes for the tax_id column with top(1), so an empty table still skips the
                // block.
                t = gg.Select("Select top(1) tax_id from [idt_1393_09_13_000_a]");
            }
            catch
            {
                // Parts 1 to 4 run before the city loop and part 5 after it, so part 5 sees the
                // rows the loop has updated.
                int i1 = gg.DoCommand(db_scripts.idt_1393_09_13_000_part_1, false);
                int i2 = gg.DoCommand(db_scripts.idt_1393_09_13_000_part_2, false);
                int i3 = gg.DoCommand(db_scripts.idt_1393_09_13_000_part_3, false);
                int i4 = gg.DoCommand(db_scripts.idt_1393_09_13_000_part_4, false);

                // Each row of this table drives one update command. With zero rows the loop does
                // nothing and part 5 still runs.
                DataTable dt12 = gg.Select("SELECT * FROM [info_1392_07_13_005 Temp1]");
                for (int r = 0; r < dt12.Rows.Count; r++)
                {
                    // ToString on a DBNull cell yields an empty string, so NULL columns arrive
                    // here as "" rather than throwing.
                    string di_city = dt12.Rows[r]["Di_City"].ToString();
                    string region = dt12.Rows[r]["Region"].ToString();
                    string city = dt12.Rows[r]["City"].ToString();
                    string state = dt12.Rows[r]["State"].ToString();
                    // An empty City, whether blank or NULL, is replaced by
                    // db_scripts.default_city. The other three columns are used as read, even when
                    // they are empty.
                    if (city == "") city = db_scripts.default_city;

                    // Each value is spliced between the fixed SQL fragments with every single
                    // quote doubled, so a value such as it's becomes it''s and stays inside its
                    // SQL string literal. The order is state, region, city, then di_city.
                    string sql111 = db_scripts.city_update_part_1 + state.Replace("'", "''") +
                                    db_scripts.city_update_part_2 + region.Replace("'", "''") +
                                    db_scripts.city_update_part_3 + city.Replace("'", "''") +
                                    db_scripts.city_update_part_4 + di_city.Replace("'", "''");
                    // One command runs per row. A throw on any row ends the method, and the
                    // remaining rows, part 5 and all later steps are skipped.
                    int i33=gg.DoCommand(sql111, false);
                }
                int i5 = gg.DoCommand(db_scripts.idt_1393_09_13_000_part_5, false);
            }

            try
            {
                t = gg.Select(db_scripts.update_13_test);
            }
            catch
            {
                int i1 = gg.DoCommand(db_scripts.update_13_1, false);
            }

            try
            {
                t = gg.Select(db_scripts.update_14_test);
            }
            catch
            {
                int i1 = gg.DoCommand(db_scripts.update_14_1, false);
            }

            // Not guarded by a probe, so this runs on every pass that gets past the marker check,
            // whatever the earlier blocks did.
            int i100 = gg.DoCommand(db_scripts.update_common_1, false);

            try
            {
                t = gg.Select(db_scripts.update_15_test);
            }
            catch
            {
                int i1 = gg.DoCommand(db_scripts.update_15_1, false);
                int i2 = gg.DoCommand(db_scripts.update_15_2, false);
            }

            try
            {
                t = gg.Select("Select * from [info_1392_03_00_005 Temp1]");
            }
            catch
            {
                // The branch depends on whether the persons query returns any row. With zero rows
                // the three-part script set runs; with at least one row only persons_1_part_1
                // runs.
                if (gg.Select(db_scripts.get_select_from_persons).Rows.Count == 0)
                {
                    // persons_part_1 and persons_part_3 swallow their own failures, while
                    // persons_part_2 between them must succeed or the method ends.
                    try { int i1=gg.DoCommand(db_scripts.idt_1392_03_00_005_persons_part_1, false); } catch { }
                    int i2=gg.DoCommand(db_scripts.idt_1392_03_00_005_persons_part_2, false);
                    try { int i3=gg.DoCommand(db_scripts.idt_1392_03_00_005_persons_part_3, false); } catch { }
                }
                else
                {
                    int i4=gg.DoCommand(db_scripts.idt_1392_03_00_005_persons_1_part_1, false);
                }

                // update_1 to update_11 run after either branch, in numeric order.
                int i5=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_1, false);
                int i6=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_2, false);
                int i7=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_3, false);
                int i8=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_4, false);
                int i9=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_5, false);
                int i10=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_6, false);
                int i11=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_7, false);
                int i12=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_8, false);
                int i13=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_9, false);
                int i14=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_10, false);
                int i15=gg.DoCommand(db_scripts.idt_1392_03_00_005_update_11, false);
            }

            // Settings 3, 4 and 5 are added unconditionally, in this order.
            add_setting(db_scripts.setting_3, db_scripts.setting_module, db_scripts.setting_5, db_scripts.setting_3_desc, "", "", db_scripts.setting_permission);
            add_setting(db_scripts.setting_4, db_scripts.setting_module, db_scripts.setting_4_caption, db_scripts.setting_4_desc, "", "", db_scripts.setting_permission);
            add_setting(db_scripts.setting_5, db_scripts.setting_module, db_scripts.setting_5_caption, db_scripts.setting_5_desc, "", "", db_scripts.setting_permission);

            try
            {
                // Any failure of this script is ignored completely, and nothing runs in its place.
                int i1 = gg.DoCommand(db_scripts.update_optional_1, false);
            }
            catch { }

            try
            {
                // update_optional_2_fallback runs only when the main script throws. If the
                // fallback itself throws, the method ends.
                int i1 = gg.DoCommand(db_scripts.update_optional_2, false);
            }
            catch
            {
                int i2 = gg.DoCommand(db_scripts.update_optional_2_fallback, false);
            }

            try
            {
                int i1 = gg.DoCommand(db_scripts.update_optional_3, false);
            }
            catch
            {
                // When update_optional_3 throws, two fallback scripts run, followed by
                // db_3_07_09_000, the same script that opened the method.
                int i2 = gg.DoCommand(db_scripts.update_optional_3_fallback_1, false);
                int i3 = gg.DoCommand(db_scripts.update_optional_3_fallback_2, false);
                int i4 = gg.DoCommand(db_scripts.db_3_07_09_000, false);
            }

            try
            {
                t = gg.Select(db_scripts.update_17_test);
            }
            catch
            {
                // setting_6 and setting_7 are added only inside this catch, so they appear only on
                // a run where the update_17 probe throws.
                gg.DoCommand(db_scripts.update_17_1);
                add_setting(db_scripts.setting_6, db_scripts.setting_module, db_scripts.setting_6_caption, db_scripts.setting_6_desc, "", "", db_scripts.setting_permission);
                add_setting(db_scripts.setting_7, db_scripts.setting_module, db_scripts.setting_6, db_scripts.setting_7_desc, "", "", db_scripts.setting_permission);
            }

            try
            {
                t = gg.Select(db_scripts.update_18_test);
            }
            catch
            {
                // The five update_18 scripts run in numeric order with no individual guard.
                int i1 = gg.DoCommand(db_scripts.update_18_1, false);
                int i2 = gg.DoCommand(db_scripts.update_18_2, false);
                int i3 = gg.DoCommand(db_scripts.update_18_3, false);
                int i4 = gg.DoCommand(db_scripts.update_18_4, false);
                int i5 = gg.DoCommand(db_scripts.update_18_5, false);
            }

            try
            {
                t = gg.Select(db_scripts.update_19_test);
            }
            catch
            {
                int i1 = gg.DoCommand(db_scripts.update_19_1, false);
                int i2 = gg.DoCommand(db_scripts.update_19_2, false);
            }

            // Like update_common_1, this runs on every pass that gets past the marker check.
            int i200 = gg.DoCommand(db_scripts.update_common_2, false);

            // Reached only when no unguarded call above has thrown. It receives the same MSSQL
            // instance used for all the work above.
            after_update(gg);
        }
    }
}
