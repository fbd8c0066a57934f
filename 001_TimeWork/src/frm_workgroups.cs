/*
 * Holds a form whose state follows the group picked in the gridGroups grid. The constructor
 * prepares the form, and a check on the current user may send a string to GroupEditor.
 * CleanDirectory returns the inputs to default values. CloneSymbol reads the id of the selected
 * grid row into sessionCollection and passes it to EditTemplate(string). That method fetches a
 * table for that id and copies its values into the text, time, check and list controls. The twenty
 * option boxes that CleanDirectory resets are the same twenty that EditTemplate(string) reloads
 * from the two flag strings, so the two methods share the same lists of controls.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace TimeWork
{
    public partial class frm_workgroups : Form
    {
        /// <summary>
        /// sessionCollection holds the id of the group on display: CloneSymbol sets it from the
        /// grid, and the constructor and CleanDirectory set it back to empty. featureEnabled is
        /// true when the looked-up value is nonzero.
        /// </summary>
        string sessionCollection; bool featureEnabled;
        /// <summary>
        /// Set to null in the constructor, so the form starts with no component container of its
        /// own.
        /// </summary>
        System.ComponentModel.IContainer components;

        /// <summary>
        /// These are the controls the methods below work on. Many of them appear in two places:
        /// CleanDirectory sets them to defaults, and EditTemplate(string) fills them from the
        /// loaded table.
        /// </summary>
        ToolStrip toolStrip;
        ToolStripButton toolButton1, rootId, captionPosition;
        DataGridView gridGroups, gridSecondary;
        DevComponents.DotNetBar.LabelX label1;
        GroupBox groupBox1;
        CheckedListBox checkedList;
        DevComponents.DotNetBar.TabControl tabControl; DevComponents.DotNetBar.TabControlPanel tabPanel1; DevComponents.DotNetBar.TabItem tabItem1; DevComponents.DotNetBar.TabControlPanel tabPanel2; DevComponents.DotNetBar.TabItem tabItem2;
        GroupBox groupBox2; ToolStripButton colorList; ToolStripButton previousVersion;
        TB txtGroupName; TI timeInput1; TI timeInput2; CHB chk1; CHB chk2; CHB chk3; CHB chk4; CHB chk5; CHB firstAddress; CHB lastCaption; CHB urlAvailable;
        GroupBox groupBox3;
        System.Windows.Forms.Panel panel1;
        DevComponents.DotNetBar.TabControl tabControl2; DevComponents.DotNetBar.TabControlPanel tabPanel3; DevComponents.DotNetBar.TabItem tabItem3; DevComponents.DotNetBar.TabControlPanel tabPanel4; DevComponents.DotNetBar.TabItem tabItem4;
        GroupBox groupBox4, groupBox5; DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1; TI timeInput3, timeInput4, timeInput5, timeInput6, timeInput7, timeInput8; TI urlHeader;
        DevComponents.DotNetBar.LabelX label2;
        TI activeOutput;
        System.Windows.Forms.Panel panel2;
        DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2; DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        TI parentReason;
        DevComponents.DotNetBar.LabelX label3;
        TI nextVersion;
        DevComponents.DotNetBar.LabelX label4;
        GroupBox groupBox6;
        TI valuesInstance, queryCount, urlID; CHB chk6, chk7;
        DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4, checkBoxX5, checkBoxX6, checkBoxX7, checkBoxX8, checkBoxX9; System.Windows.Forms.Panel panel3;
        DevComponents.DotNetBar.LabelX label5, label6, label7, label8, label9, label10;
        DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX10, checkBoxX11, checkBoxX12, checkBoxX13, checkBoxX14, checkBoxX15; DevComponents.DotNetBar.Controls.CheckBoxX categoryAvailable; DevComponents.DotNetBar.Controls.CheckBoxX handlerCount;
        DevComponents.DotNetBar.Controls.CheckBoxX containerList;
        GroupBox groupBox7; DevComponents.DotNetBar.LabelX label11, label12, label13, label14, label15, label16;
        DevComponents.DotNetBar.Controls.CheckBoxX colorCache; DevComponents.DotNetBar.Controls.CheckBoxX lockHeader; DevComponents.DotNetBar.Controls.CheckBoxX queryID;
        DevComponents.DotNetBar.Controls.CheckBoxX managerMap;
        DevComponents.DotNetBar.Controls.CheckBoxX variableLength; DevComponents.DotNetBar.Controls.CheckBoxX optionsMap; DevComponents.DotNetBar.Controls.CheckBoxX optionsLength;
        DevComponents.DotNetBar.Controls.CheckBoxX dataAvailable; DevComponents.DotNetBar.Controls.CheckBoxX messageCache;
        GroupBox groupBox8; DevComponents.DotNetBar.TabControlPanel tabPanel5; DevComponents.DotNetBar.TabItem tabItem5;
        System.Windows.Forms.Panel panel4; DevComponents.DotNetBar.TabItem tabItem6; DevComponents.DotNetBar.LabelX label17; DevComponents.DotNetBar.Controls.CheckBoxX wrapperHandle; DevComponents.DotNetBar.LabelX label18;
        DevComponents.DotNetBar.Controls.CheckBoxX rootLock; CHB chk8; DevComponents.DotNetBar.Controls.CheckBoxX categoryLength; DevComponents.DotNetBar.Controls.CheckBoxX parentUserData; CHB chk9; CHB chk10; CHB chk11; CHB chk12; CHB chk13;
        CHB chk14; CHB chk15; CHB chk16; CHB chk17; CHB chk18; DevComponents.DotNetBar.LabelX label19; DevComponents.DotNetBar.LabelX label20; CHB chk19; System.Windows.Forms.ToolStripButton toolButton2; CHB chk20;
        System.Windows.Forms.ToolStripButton toolButton3; CHB chk21; CHB chk22; DevComponents.DotNetBar.LabelX label21;

        /// <summary>
        /// The constructor sets the fields first, then runs the parameterless CleanDirectory, then
        /// passes the form to DomainList.EditTemplate, and last runs a check on the current user.
        /// </summary>
        public frm_workgroups()
        {
            // sessionCollection starts empty, so no group counts as loaded until CloneSymbol gives
            // an id.
            sessionCollection = ""; featureEnabled = WindowDictionary.EditTemplate(443620) != 0;
            components = null;
            CleanDirectory();
            DomainList.EditTemplate(this);
            // ActionProvider's result on user.access_object becomes 1 or 0 and is compared with a
            // looked-up integer. GroupEditor gets the string only when those two values are equal.
            // If the looked-up value were 0, for example, it would get the string when the check
            // returns false.
            if ((ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(506657)) ? 1 : 0) == WindowDictionary.EditTemplate(443624))
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1467625));
        }

        /// <summary>
        /// This field is static, so every instance of the form shares the same value. It starts as
        /// an empty string.
        /// </summary>
        public static string select_workgroup_id = "";

        /// <summary>
        /// This handler has the standard event signature. It is bound to an event elsewhere, and
        /// its two parameters are not read here. It either stops at the group-count check or resets
        /// every input below, then clears sessionCollection.
        /// </summary>
        private void CleanDirectory( object sender, System.EventArgs e )
        {
            // A number taken from gridGroups is compared with system.option.cnt_group, and the
            // result becomes 1 or 0 before it is compared with a looked-up value. For example,
            // with a count of 5 and cnt_group of 5, 5 < 5 is false, so the left side is 0. The
            // early return then happens only if the lookup also gives 0.
            if( (PartitionLoader.EditTemplate(WindowSite.EditTemplate(gridGroups)) < system.option.cnt_group ? 1 : 0) == WindowDictionary.EditTemplate(436796) )
            {
                // Three pieces are combined and passed to GroupEditor, and cnt_group is among
                // them, passed by ref. The method returns right after, so when this branch runs,
                // none of the controls below are reset.
                GroupEditor.EditTemplate( QueueInfo.EditTemplate( SelectionInvoker.EditTemplate( 1597211 ), DomainTree.EditTemplate( ref system.option.cnt_group ), SelectionInvoker.EditTemplate( 1094062 ) ) );
                return;
            }

            // txtGroupName is handled before the rest of the controls are reset.
            GroupTreeMethodDesigner.EditTemplate( txtGroupName );

            // This selects the start state of tabControl from a looked-up value.
            // EditTemplate(string) later sets the tabControl in the same way with a different
            // lookup.
            AddinQueue.EditTemplate( tabControl, WindowDictionary.EditTemplate( 436800 ) );
            // Each CHB box is set to checked when its looked-up integer is nonzero. Each call uses
            // its own lookup key, so each box can have a different default.
            GroupTable.EditTemplate( chk4, WindowDictionary.EditTemplate( 436804 ) != 0 );
            GroupTable.EditTemplate( chk14, WindowDictionary.EditTemplate( 436808 ) != 0 );
            GroupTable.EditTemplate( chk7, WindowDictionary.EditTemplate( 436812 ) != 0 );
            GroupTable.EditTemplate( chk6, WindowDictionary.EditTemplate( 436816 ) != 0 );
            GroupTable.EditTemplate( chk13, WindowDictionary.EditTemplate( 436820 ) != 0 );

            // These twenty option boxes are the ones EditTemplate(string) later loads from flagsA
            // (the first ten) and flagsB (the last ten). A box added here without being added
            // there, or the reverse, would be reset but never reloaded, or reloaded but never
            // reset.
            BitmapQueue.EditTemplate( variableLength, WindowDictionary.EditTemplate( 436824 ) != 0 );
            BitmapQueue.EditTemplate( managerMap, WindowDictionary.EditTemplate( 436828 ) != 0 );
            BitmapQueue.EditTemplate( wrapperHandle, WindowDictionary.EditTemplate( 436832 ) != 0 );
            BitmapQueue.EditTemplate( optionsMap, WindowDictionary.EditTemplate( 436836 ) != 0 );
            BitmapQueue.EditTemplate( lockHeader, WindowDictionary.EditTemplate( 436840 ) != 0 );
            BitmapQueue.EditTemplate( queryID, WindowDictionary.EditTemplate( 436844 ) != 0 );
            BitmapQueue.EditTemplate( optionsLength, WindowDictionary.EditTemplate( 436848 ) != 0 );
            BitmapQueue.EditTemplate( dataAvailable, WindowDictionary.EditTemplate( 436852 ) != 0 );
            BitmapQueue.EditTemplate( messageCache, WindowDictionary.EditTemplate( 436856 ) != 0 );
            BitmapQueue.EditTemplate( colorCache, WindowDictionary.EditTemplate( 436860 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX14, WindowDictionary.EditTemplate( 436864 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX13, WindowDictionary.EditTemplate( 436868 ) != 0 );
            BitmapQueue.EditTemplate( rootLock, WindowDictionary.EditTemplate( 436872 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX15, WindowDictionary.EditTemplate( 436876 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX10, WindowDictionary.EditTemplate( 436880 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX12, WindowDictionary.EditTemplate( 436884 ) != 0 );
            BitmapQueue.EditTemplate( categoryAvailable, WindowDictionary.EditTemplate( 436888 ) != 0 );
            BitmapQueue.EditTemplate( handlerCount, WindowDictionary.EditTemplate( 436892 ) != 0 );
            BitmapQueue.EditTemplate( containerList, WindowDictionary.EditTemplate( 436896 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX11, WindowDictionary.EditTemplate( 436900 ) != 0 );

            GroupTable.EditTemplate( chk15, WindowDictionary.EditTemplate( 436904 ) != 0 );
            GroupTable.EditTemplate( chk16, WindowDictionary.EditTemplate( 436908 ) != 0 );
            GroupTable.EditTemplate( chk17, WindowDictionary.EditTemplate( 436912 ) != 0 );
            GroupTable.EditTemplate( chk8, WindowDictionary.EditTemplate( 436916 ) != 0 );
            GroupTable.EditTemplate( chk18, WindowDictionary.EditTemplate( 436920 ) != 0 );
            GroupTable.EditTemplate( chk22, WindowDictionary.EditTemplate( 436924 ) != 0 );

            // These six boxes are the ones EditTemplate(string) reloads one at a time from their
            // own table column. That method also reloads checkBoxX3 the same way.
            BitmapQueue.EditTemplate( checkBoxX4, WindowDictionary.EditTemplate( 436928 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX6, WindowDictionary.EditTemplate( 436932 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX8, WindowDictionary.EditTemplate( 436936 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX9, WindowDictionary.EditTemplate( 436940 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX5, WindowDictionary.EditTemplate( 436944 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX7, WindowDictionary.EditTemplate( 436948 ) != 0 );

            GroupTable.EditTemplate( chk9, WindowDictionary.EditTemplate( 436952 ) != 0 );
            GroupTable.EditTemplate( chk10, WindowDictionary.EditTemplate( 436956 ) != 0 );

            // Each time input gets a default string from SelectionInvoker. Several inputs share
            // the same default key. timeInput4 and timeInput7 are reset here but are not filled
            // directly from the table in EditTemplate(string).
            ControlFactory.EditTemplate(timeInput2, SelectionInvoker.EditTemplate(24647));
            ControlFactory.EditTemplate(timeInput1, SelectionInvoker.EditTemplate(63310));
            ControlFactory.EditTemplate(urlID, SelectionInvoker.EditTemplate(24647));
            ControlFactory.EditTemplate(valuesInstance, SelectionInvoker.EditTemplate(24647));
            ControlFactory.EditTemplate(queryCount, SelectionInvoker.EditTemplate(24647));
            ControlFactory.EditTemplate(timeInput5, SelectionInvoker.EditTemplate(1597272));
            ControlFactory.EditTemplate(timeInput4, SelectionInvoker.EditTemplate(1597283));
            ControlFactory.EditTemplate(timeInput3, SelectionInvoker.EditTemplate(24647));
            ControlFactory.EditTemplate(timeInput8, SelectionInvoker.EditTemplate(1597294));
            ControlFactory.EditTemplate(timeInput7, SelectionInvoker.EditTemplate(1597305));
            ControlFactory.EditTemplate(timeInput6, SelectionInvoker.EditTemplate(1597272));

            GroupTable.EditTemplate( chk5, WindowDictionary.EditTemplate( 436960 ) != 0 );
            GroupTable.EditTemplate( firstAddress, WindowDictionary.EditTemplate( 436964 ) != 0 );
            GroupTable.EditTemplate( lastCaption, WindowDictionary.EditTemplate( 436968 ) != 0 );
            GroupTable.EditTemplate( chk21, WindowDictionary.EditTemplate( 436972 ) != 0 );
            GroupTable.EditTemplate( urlAvailable, WindowDictionary.EditTemplate( 436976 ) != 0 );
            GroupTable.EditTemplate( chk12, WindowDictionary.EditTemplate( 436980 ) != 0 );
            GroupTable.EditTemplate( chk20, WindowDictionary.EditTemplate( 436984 ) != 0 );

            BitmapQueue.EditTemplate( checkBoxX3, WindowDictionary.EditTemplate( 436988 ) != 0 );
            BitmapQueue.EditTemplate( checkBoxX2, WindowDictionary.EditTemplate( 436992 ) != 0 );
            GroupTable.EditTemplate( chk11, WindowDictionary.EditTemplate( 436996 ) != 0 );

            ControlFactory.EditTemplate(parentReason, SelectionInvoker.EditTemplate(24647));
            ControlFactory.EditTemplate(nextVersion, SelectionInvoker.EditTemplate(24647));
            ControlFactory.EditTemplate(urlHeader, SelectionInvoker.EditTemplate(24647));
            ControlFactory.EditTemplate(activeOutput, SelectionInvoker.EditTemplate(24647));

            // The loop bounds, the step, the threshold and both checked states all come from
            // WindowDictionary. Items whose index is below the threshold get one state and the
            // rest get the other. If the step were 0 the loop would never end, so the looked-up
            // step has to be positive.
            for( int i = WindowDictionary.EditTemplate( 437000 ); i < WindowDictionary.EditTemplate( 437020 ); i += WindowDictionary.EditTemplate( 437016 ) ) // CheckedListBox
                if (i < WindowDictionary.EditTemplate(437004))
                    DeviceInfoMethodDesigner.EditTemplate(checkedList, i, WindowDictionary.EditTemplate(437008) != 0);
                else
                    DeviceInfoMethodDesigner.EditTemplate(checkedList, i, WindowDictionary.EditTemplate(437012) != 0);

            // The id is cleared after the reset. This leaves the form with no group loaded, as it
            // is after construction.
            sessionCollection = "";

            // txtGroupName is handled again as the last step, after every other control has its
            // default.
            StoreSet.EditTemplate( txtGroupName );
        }

        /// <summary>
        /// Runs when a grid row is picked. It finds the id of the selected row and loads that group
        /// into the form.
        /// </summary>
        private void CloneSymbol( object sender, EventArgs e )
        {
            // With nothing selected in gridGroups there is no row to read, so the method returns
            // and sessionCollection keeps its earlier value.
            if( FileStack.EditTemplate( gridGroups ) == null )
                return;

            // The value is read from a cell of gridGroups, using the selected row and a column
            // named by a SelectionInvoker string. Package turns the result into a string, and that
            // string becomes the current group id.
            sessionCollection = Package.EditTemplate( DriveEventArgs.EditTemplate( ToolboxResolver.EditTemplate( gridGroups, SelectionInvoker.EditTemplate( 4863 ), ServerSettings.CleanDirectory( FileStack.EditTemplate( gridGroups ) ) ) ) );

            // The field is passed as the argument, so the group that gets loaded is always the one
            // just stored in sessionCollection.
            EditTemplate( sessionCollection );
        }

        /// <summary>
        /// Loads a single group by id. It builds a query, fetches one DataTable, and spreads its
        /// values over the list, text, time and check controls. Unlike CleanDirectory, this method
        /// does not check the group count or clear sessionCollection.
        /// </summary>
        private void EditTemplate(string groupId)
        {
            QueueAttribute groupQuery = new QueueAttribute();

            DataTable table;

            // The query text is built from a SelectionInvoker string and groupId, and it runs
            // through QueueAttribute.gye. Every value set below comes from this single table, so
            // the table is read only once per load.
            table = groupQuery.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1597316), groupId));

            // The tab is selected before the controls are filled. The key used here differs from
            // the one in CleanDirectory.
            AddinQueue.EditTemplate(tabControl, WindowDictionary.EditTemplate(437024));

            // dayFlags is one field from the table. It is read through the same accessor chain
            // used for flagsA and flagsB, with its own row key and column name, then turned into a
            // string.
            string dayFlags = Package.EditTemplate( PluginLayout.EditTemplate( ViewInfo.EditTemplate( IconDictionary.EditTemplate( table ), WindowDictionary.EditTemplate( 437028 ) ), SelectionInvoker.EditTemplate( 1597393 ) ) );
            string flagsA, flagsB;

            // The loop bounds and step come from lookups, as in CleanDirectory. For each index i,
            // ActivatorEventArgs gets a value from dayFlags at i. The item is set to one checked
            // state when that value equals a looked-up value, and to the other state when it does
            // not.
            for (int i = WindowDictionary.EditTemplate(437032); i < WindowDictionary.EditTemplate(437052); i += WindowDictionary.EditTemplate(437048)) // CheckedListBox
                if (ActivatorEventArgs.EditTemplate(dayFlags, i) == WindowDictionary.EditTemplate(437036))
                    DeviceInfoMethodDesigner.EditTemplate(checkedList, i, WindowDictionary.EditTemplate(437040) != 0);
                else
                    DeviceInfoMethodDesigner.EditTemplate(checkedList, i, WindowDictionary.EditTemplate(437044) != 0);

            // The group name goes into txtGroupName and each time input is filled from the table.
            // The control passed in each call is the only thing that tells which value it
            // receives.
            ViewResolver.EditTemplate(txtGroupName, table);
            Database.EditTemplate(timeInput1, table);
            Database.EditTemplate(timeInput2, table);
            Database.EditTemplate(urlHeader, table);
            Database.EditTemplate(activeOutput, table);
            Database.EditTemplate(timeInput8, table);
            Database.EditTemplate(timeInput6, table);
            Database.EditTemplate(timeInput5, table);
            Database.EditTemplate(timeInput3, table);
            Database.EditTemplate(urlID, table);
            Database.EditTemplate(valuesInstance, table);
            Database.EditTemplate(queryCount, table);
            // Both handlers are called directly with null as sender and null as e. They run after
            // the inputs above are filled and before the check boxes are loaded.
            LoadQueue(null, null);
            ProcessPartition(null, null);

            // Each CHB box gets its checked state from the table through TextFileContext. Only the
            // control tells which value is read.
            TextFileContext.EditTemplate(chk17, table);
            TextFileContext.EditTemplate(chk13, table);
            TextFileContext.EditTemplate(chk15, table);
            TextFileContext.EditTemplate(chk16, table);
            TextFileContext.EditTemplate(chk11, table);

            // Each of these seven boxes reads its own column, named by a SelectionInvoker string.
            // MethodConverter compares or converts that value against the same constant string in
            // every row here, and the result sets the checked state.
            BitmapQueue.EditTemplate(checkBoxX3, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(437056)), SelectionInvoker.EditTemplate(70149))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(checkBoxX8, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(437060)), SelectionInvoker.EditTemplate(71112))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(checkBoxX9, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(437064)), SelectionInvoker.EditTemplate(71137))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(checkBoxX4, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(437068)), SelectionInvoker.EditTemplate(71168))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(checkBoxX6, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(437072)), SelectionInvoker.EditTemplate(71207))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(checkBoxX5, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(437076)), SelectionInvoker.EditTemplate(71250))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(checkBoxX7, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(437080)), SelectionInvoker.EditTemplate(71301))), SelectionInvoker.EditTemplate(301)));

            TextFileContext.EditTemplate(chk9, table);
            TextFileContext.EditTemplate(chk10, table);
            TextFileContext.EditTemplate(chk18, table);
            TextFileContext.EditTemplate(chk22, table);
            TextFileContext.EditTemplate(chk14, table);
            TextFileContext.EditTemplate(chk12, table);
            TextFileContext.EditTemplate(chk20, table);
            TextFileContext.EditTemplate(chk4, table);
            TextFileContext.EditTemplate(chk5, table);
            TextFileContext.EditTemplate(lastCaption, table);
            TextFileContext.EditTemplate(chk21, table);
            TextFileContext.EditTemplate(urlAvailable, table);
            TextFileContext.EditTemplate(firstAddress, table);
            TextFileContext.EditTemplate(chk8, table);
            TextFileContext.EditTemplate(chk7, table);
            TextFileContext.EditTemplate(chk6, table);
            TextFileContext.EditTemplate(chk1, table);
            TextFileContext.EditTemplate(chk3, table);
            TextFileContext.EditTemplate(chk2, table);
            // These two time inputs are filled at this point, after the check boxes, not with the
            // other time inputs earlier in the method.
            Database.EditTemplate(parentReason, table);
            Database.EditTemplate(nextVersion, table);

            // flagsA is one field from the table, turned into a string. For each of the ten boxes,
            // FileDictionary tests flagsA against a string taken from that box itself, so each
            // box's own value decides whether it counts as set in flagsA.
            flagsA = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(437084)), SelectionInvoker.EditTemplate(51044)));
            BitmapQueue.EditTemplate(variableLength, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(variableLength))));
            BitmapQueue.EditTemplate(managerMap, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(managerMap))));
            BitmapQueue.EditTemplate(wrapperHandle, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(wrapperHandle))));
            BitmapQueue.EditTemplate(optionsMap, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(optionsMap))));
            BitmapQueue.EditTemplate(lockHeader, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(lockHeader))));
            BitmapQueue.EditTemplate(queryID, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(queryID))));
            BitmapQueue.EditTemplate(optionsLength, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(optionsLength))));
            BitmapQueue.EditTemplate(dataAvailable, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(dataAvailable))));
            BitmapQueue.EditTemplate(messageCache, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(messageCache))));
            BitmapQueue.EditTemplate(colorCache, FileDictionary.EditTemplate(flagsA, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(colorCache))));

            // flagsB comes from its own column and works the same way for the other ten boxes.
            // These are the last ten that CleanDirectory resets, which keeps the reset and the
            // reload matched.
            flagsB = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(437088)), SelectionInvoker.EditTemplate(51086)));
            BitmapQueue.EditTemplate(checkBoxX14, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(checkBoxX14))));
            BitmapQueue.EditTemplate(checkBoxX13, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(checkBoxX13))));
            BitmapQueue.EditTemplate(rootLock, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(rootLock))));
            BitmapQueue.EditTemplate(checkBoxX15, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(checkBoxX15))));
            BitmapQueue.EditTemplate(checkBoxX10, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(checkBoxX10))));
            BitmapQueue.EditTemplate(checkBoxX12, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(checkBoxX12))));
            BitmapQueue.EditTemplate(categoryAvailable, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(categoryAvailable))));
            BitmapQueue.EditTemplate(handlerCount, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(handlerCount))));
            BitmapQueue.EditTemplate(containerList, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(containerList))));
            BitmapQueue.EditTemplate(checkBoxX11, FileDictionary.EditTemplate(flagsB, Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(checkBoxX11))));
        }
    }
}
