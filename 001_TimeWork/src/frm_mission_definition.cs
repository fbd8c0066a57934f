/*
 * Lets a user list, create, edit and delete definition records kept in a database, through a
 * two-tab form with a grid on the list tab and input controls on the edit tab. The Load handler
 * fills the type and closing drop-downs and loads the grid from a query. Edit copies one record
 * into the controls and keeps its key in selected_id. Save validates the inputs, rejects a
 * clashing code or short code, inserts a row when selected_id is empty, creates menu entries and
 * then writes every field with one update. Delete runs a chain of checks before removing the
 * record and its linked rows, and both save and delete finish by calling the Load handler again so
 * the grid shows the change.
 */
namespace TimeWork
{
    public class frm_mission_definition : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled by the Load handler from a query. The edit and delete handlers read the key
        /// column of its current row, and a double-click on a cell runs the edit handler.
        /// </summary>
        private System.Windows.Forms.DataGridView grid_missions;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_clear;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.ToolStripButton btn_edit;
        private System.Windows.Forms.ToolStripButton btn_delete;
        private TB txt_short_code;
        private TB txt_title;
        private TB txt_code;
        private TI ti_duration;
        private CB cmb_type;
        private DevComponents.DotNetBar.LabelX lbl_type;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_edit;
        private DevComponents.DotNetBar.TabItem tab_edit;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_list;
        private DevComponents.DotNetBar.TabItem tab_list;
        private System.Windows.Forms.ToolStripButton btn_cancel;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_parent;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_value;
        private TB txt_value;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_web;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_option1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_option2;
        private DevComponents.DotNetBar.PanelEx panel_edit;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_child;
        private DevComponents.DotNetBar.LabelX lbl_closing;
        private CB cmb_closing;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_option3;
        /// <summary>
        /// Key of the record shown on the edit tab, held as text. The empty string means a new
        /// record: btn_clear resets it to "", btn_edit sets it from the grid, and btn_save replaces
        /// "" with the key the insert returns before it runs the update.
        /// </summary>
        private string selected_id = "";
        /// <summary>
        /// Created first in InitializeComponent and passed to both tab items; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_mission_definition()
        {
            // InitializeComponent must run first so that every control field is set before the
            // form is handed to the next call.
            InitializeComponent();
            DomainList.EditTemplate((object)this);
        }

        /// <summary>
        /// Doubles every single quote so typed text can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. Null comes back as null and an empty string stays empty. Save applies it
        /// to the code, title and short code before they are joined into query text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Also serves as the refresh routine. Save and delete call it with null arguments after
        /// changing data, and it reads neither argument. Each call rebuilds both drop-down lists
        /// and reloads the grid.
        /// </summary>
        private void frm_mission_definition_Load(object sender, System.EventArgs e)
        {
            QueueAttribute db = new QueueAttribute();

            // In lite mode the type list receives three entries. Otherwise it receives the same
            // three plus two more.
            if (system.option.app_lite)
            {
                string caption = SelectionInvoker.EditTemplate(312);
                object[] items = new object[WindowDictionary.EditTemplate(217484)];
                items[WindowDictionary.EditTemplate(217488)] = SelectionInvoker.EditTemplate(1293387);
                items[WindowDictionary.EditTemplate(217492)] = SelectionInvoker.EditTemplate(1293408);
                items[WindowDictionary.EditTemplate(217496)] = SelectionInvoker.EditTemplate(1293417);
                PcitureStream.EditTemplate(cmb_type, caption, items);
            }
            else
            {
                string caption = SelectionInvoker.EditTemplate(312);
                object[] items = new object[WindowDictionary.EditTemplate(217500)];
                items[WindowDictionary.EditTemplate(217504)] = SelectionInvoker.EditTemplate(1293387);
                items[WindowDictionary.EditTemplate(217508)] = SelectionInvoker.EditTemplate(1293408);
                items[WindowDictionary.EditTemplate(217512)] = SelectionInvoker.EditTemplate(1293417);
                items[WindowDictionary.EditTemplate(217516)] = SelectionInvoker.EditTemplate(1300659);
                items[WindowDictionary.EditTemplate(217520)] = SelectionInvoker.EditTemplate(1300690);
                PcitureStream.EditTemplate(cmb_type, caption, items);
            }

            // The closing list gets four entries and is filled the same way in both modes.
            string closingCaption = SelectionInvoker.EditTemplate(312);
            object[] closingItems = new object[WindowDictionary.EditTemplate(217524)];
            closingItems[WindowDictionary.EditTemplate(217528)] = SelectionInvoker.EditTemplate(1293440);
            closingItems[WindowDictionary.EditTemplate(217532)] = SelectionInvoker.EditTemplate(1300707);
            closingItems[WindowDictionary.EditTemplate(217536)] = SelectionInvoker.EditTemplate(1293518);
            closingItems[WindowDictionary.EditTemplate(217540)] = SelectionInvoker.EditTemplate(1293593);
            PcitureStream.EditTemplate(cmb_closing, closingCaption, closingItems);

            // chk_value and txt_value follow the app_advance option whatever the lite setting is.
            XmlFileDictionary.EditTemplate(chk_value, system.option.app_advance);
            XmlFileDictionary.EditTemplate(txt_value, system.option.app_advance);

            // FormatStore and gyh bracket the grid query on this QueueAttribute instance; the same
            // pair brackets the work in the delete handler.
            db.FormatStore();
            ActionStream.EditTemplate(grid_missions, db.gye(SelectionInvoker.EditTemplate(1300770)));
            db.gyh();

            // Column setup runs after the grid is bound because each call looks a column up by
            // name in the data just loaded. The column handled last is the one the CellFormatting
            // handler tests and the one chk_option3 is loaded from.
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(grid_missions), SelectionInvoker.EditTemplate(4863)), SelectionInvoker.EditTemplate(920863));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(grid_missions), SelectionInvoker.EditTemplate(4863)), WindowDictionary.EditTemplate(217544));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(grid_missions), SelectionInvoker.EditTemplate(3523)), SelectionInvoker.EditTemplate(46136));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(grid_missions), SelectionInvoker.EditTemplate(578514)), SelectionInvoker.EditTemplate(1300936));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(grid_missions), SelectionInvoker.EditTemplate(54312)), SelectionInvoker.EditTemplate(1294200));
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(grid_missions), SelectionInvoker.EditTemplate(1113273)), WindowDictionary.EditTemplate(217548) != 0);

            ActionLoader.EditTemplate(cmb_type, (object)WindowDictionary.EditTemplate(217552));

            // Guarded by a count taken from the grid, so the cell access is skipped when that
            // count does not exceed the threshold.
            if (EditorConverter.EditTemplate(grid_missions) > WindowDictionary.EditTemplate(217556))
                EmulatorList.EditTemplate(ToolboxResolver.EditTemplate(grid_missions, SelectionInvoker.EditTemplate(3523), WindowDictionary.EditTemplate(217560)), WindowDictionary.EditTemplate(217564) != 0);

            // chk_web follows the web option, and the clear and delete buttons follow
            // leave_definition.
            XmlFileDictionary.EditTemplate(chk_web, system.option.web);
            PageHelper.EditTemplate(btn_clear, system.option.leave_definition);
            PageHelper.EditTemplate(btn_delete, system.option.leave_definition);

            // Only when leave_definition matches the constant does this block touch the edit
            // button (in lite mode) and the form.
            if ((system.option.leave_definition ? 1 : 0) == WindowDictionary.EditTemplate(217568))
            {
                if (system.option.app_lite)
                    TemplateStackMethodDesigner.EditTemplate(btn_edit);
                SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1300951));
            }
        }

        /// <summary>
        /// Prepares the edit tab for a new record. It switches tabs, empties selected_id so that
        /// the next save inserts, and restores each input to its start value. The duration gets the
        /// same value InitializeComponent assigns and save falls back to, and the value text gets
        /// the default that save uses when the text fails its check.
        /// </summary>
        private void btn_clear_Click(object sender, System.EventArgs e)
        {
            AddinQueue.EditTemplate(tabControl1, WindowDictionary.EditTemplate(217572));
            selected_id = "";

            ActionLoader.EditTemplate(cmb_type, (object)WindowDictionary.EditTemplate(217576));
            ReferenceDictionary.EditTemplate(txt_code, "");
            ReferenceDictionary.EditTemplate(txt_title, "");
            ReferenceDictionary.EditTemplate(txt_short_code, "");
            ReferenceDictionary.EditTemplate(txt_value, SelectionInvoker.EditTemplate(301));

            BitmapQueue.EditTemplate(chk_option1, WindowDictionary.EditTemplate(217580) != 0);
            BitmapQueue.EditTemplate(chk_option2, WindowDictionary.EditTemplate(217584) != 0);
            BitmapQueue.EditTemplate(chk_parent, WindowDictionary.EditTemplate(217588) != 0);
            BitmapQueue.EditTemplate(chk_child, WindowDictionary.EditTemplate(217592) != 0);
            BitmapQueue.EditTemplate(chk_value, WindowDictionary.EditTemplate(217596) != 0);
            BitmapQueue.EditTemplate(chk_web, WindowDictionary.EditTemplate(217600) != 0);
            BitmapQueue.EditTemplate(chk_option3, WindowDictionary.EditTemplate(217604) != 0);

            ControlFactory.EditTemplate(ti_duration, SelectionInvoker.EditTemplate(24647));
            StoreSet.EditTemplate(txt_code);
        }

        /// <summary>
        /// Needs a current grid row; without one it returns before the tab or selected_id is
        /// touched.
        /// </summary>
        private void btn_edit_Click(object sender, System.EventArgs e)
        {
            if (FileStack.EditTemplate(grid_missions) == null)
                return;

            AddinQueue.EditTemplate(tabControl1, WindowDictionary.EditTemplate(217608));
            // The key column becomes selected_id, and the record is then read again by that key,
            // so every field comes from the table and not from the grid.
            selected_id = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(grid_missions)), SelectionInvoker.EditTemplate(4863))));

            QueueAttribute db = new QueueAttribute();
            System.Data.DataTable table = db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1294246), selected_id));

            // The text boxes, and further down txt_value, cmb_type and ti_duration, are filled
            // straight from the table. Each checkbox instead compares one column of the first row
            // with a fixed value and takes the result of that comparison as its state.
            ViewResolver.EditTemplate(txt_code, table);
            ViewResolver.EditTemplate(txt_title, table);
            ViewResolver.EditTemplate(txt_short_code, table);

            BitmapQueue.EditTemplate(chk_option1, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217612)), SelectionInvoker.EditTemplate(80060))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(chk_option2, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217616)), SelectionInvoker.EditTemplate(80187))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(chk_parent, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217620)), SelectionInvoker.EditTemplate(80079))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(chk_child, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217624)), SelectionInvoker.EditTemplate(80133))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(chk_value, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217628)), SelectionInvoker.EditTemplate(80376))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(chk_web, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217632)), SelectionInvoker.EditTemplate(578604))), SelectionInvoker.EditTemplate(301)));
            BitmapQueue.EditTemplate(chk_option3, MethodConverter.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217636)), SelectionInvoker.EditTemplate(1113273))), SelectionInvoker.EditTemplate(301)));

            // The closing combo takes the stored column value as its selection.
            ActionLoader.EditTemplate(cmb_closing, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217640)), SelectionInvoker.EditTemplate(80035))));
            ViewResolver.EditTemplate(txt_value, table);
            // Applies the chk_value dependency again after the checkbox was set, as
            // chk_value_CheckedChanged does when the user changes it.
            StreamDesigner.EditTemplate(txt_value, ConfigStack.EditTemplate(chk_value));
            ViewCollection.EditTemplate(cmb_type, table);
            // Called directly so that ti_duration and cmb_closing get the states the loaded type
            // needs. The handler reads neither argument, so nulls are passed.
            cmb_type_SelectedValueChanged(null, null);
            Database.EditTemplate(ti_duration, table);
        }

        /// <summary>
        /// Steps in order: validate the inputs, normalise txt_value, reject a clashing code or
        /// short code, insert when new, create the menu entries, write all fields with one update,
        /// run the follow-up calls, then go back to the list and reload. A failed check returns
        /// before anything is written.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            // Checks the code input; a true result stops the save.
            if (EmulatorEventArgs.EditTemplate(txt_code, WindowDictionary.EditTemplate(217644) != 0))
                return;

            // The duration is validated only for the type value matched here. For any other type
            // it is reset to the start value btn_clear uses, so those types store the default
            // duration.
            if (DeploymentResolver.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cmb_type)), SelectionInvoker.EditTemplate(301)))
            {
                if ((LineLoader.EditTemplate(EditorQueue.EditTemplate(ti_duration), WindowDictionary.EditTemplate(217648) != 0) ? 1 : 0) == WindowDictionary.EditTemplate(217652))
                    return;
            }
            else
                ControlFactory.EditTemplate(ti_duration, SelectionInvoker.EditTemplate(24647));

            // txt_value must get through WindowSerializer without an exception. A failure replaces
            // the text with the default, and text equal to a second fixed value is replaced in the
            // same way, so the update receives either text that passed or the default.
            try
            {
                WindowSerializer.EditTemplate(FormType.EditTemplate(txt_value));
            }
            catch
            {
                ReferenceDictionary.EditTemplate(txt_value, SelectionInvoker.EditTemplate(301));
            }
            if (DeploymentResolver.EditTemplate(FormType.EditTemplate(txt_value), SelectionInvoker.EditTemplate(312)))
                ReferenceDictionary.EditTemplate(txt_value, SelectionInvoker.EditTemplate(301));

            QueueAttribute db = new QueueAttribute();
            // Code clash check. Rows with the same escaped code are looked up, and a found row
            // whose key differs from selected_id stops the save with a message. Comparing with
            // selected_id lets a record be saved again under its own code; for a new record
            // selected_id is "", so any match blocks it.
            System.Data.DataTable table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1300992), EscapeSql(FormType.EditTemplate(txt_code)), SelectionInvoker.EditTemplate(4097)));
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) > WindowDictionary.EditTemplate(217656))
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217660)), WindowDictionary.EditTemplate(217664))), selected_id))
                {
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1301113));
                    return;
                }

            // The short code is optional. Its clash check runs only when the text is not empty,
            // and the message it shows is built from another column of the clashing row.
            if (ActivityDesigner.EditTemplate(FormType.EditTemplate(txt_short_code), ""))
            {
                table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1301170), EscapeSql(FormType.EditTemplate(txt_short_code)), SelectionInvoker.EditTemplate(4097)));
                if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) > WindowDictionary.EditTemplate(217668))
                    if (ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217672)), SelectionInvoker.EditTemplate(4863))), selected_id))
                    {
                        GroupEditor.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1294599), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217676)), SelectionInvoker.EditTemplate(3523))), SelectionInvoker.EditTemplate(1294624)));
                        return;
                    }
            }

            // menuCode is always set by one of the branches below. menuNumber is derived only in
            // the new-record branch and keeps this start value otherwise.
            string menuCode = "";
            int menuNumber = WindowDictionary.EditTemplate(217680);
            // New record: the next menu code comes from the last stored one. Its prefix is
            // removed, the rest is turned into a number, a constant step is added, and the sum is
            // formatted and prefixed again. For example, a stored code of the prefix followed by
            // 41 yields 41 before the step is added. The insert returns the new key, which becomes
            // selected_id so that the rest of the save works on the new row.
            if (DeploymentResolver.EditTemplate(selected_id, ""))
            {
                System.Data.DataTable lastTable = db.gye(SelectionInvoker.EditTemplate(40961));
                string prefix = SelectionInvoker.EditTemplate(30725);
                int next = CommandService.EditTemplate(ActivatorResolver.EditTemplate(Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(lastTable), WindowDictionary.EditTemplate(217684)), WindowDictionary.EditTemplate(217688))), SelectionInvoker.EditTemplate(30725), "")) + WindowDictionary.EditTemplate(217692);
                menuCode = ReferenceLoader.EditTemplate(prefix, TemplateToken.EditTemplate(ref next, SelectionInvoker.EditTemplate(41091)));
                menuNumber = CommandService.EditTemplate(menuCode);

                string[] insert = new string[WindowDictionary.EditTemplate(217696)];
                insert[WindowDictionary.EditTemplate(217700)] = SelectionInvoker.EditTemplate(1301269);
                insert[WindowDictionary.EditTemplate(217704)] = EscapeSql(FormType.EditTemplate(txt_code));
                insert[WindowDictionary.EditTemplate(217708)] = SelectionInvoker.EditTemplate(43328);
                insert[WindowDictionary.EditTemplate(217712)] = menuCode;
                insert[WindowDictionary.EditTemplate(217716)] = SelectionInvoker.EditTemplate(14928);
                selected_id = Package.EditTemplate(db.CloneSymbol(FileSettings.EditTemplate(insert), SelectionInvoker.EditTemplate(4863), WindowDictionary.EditTemplate(217720) != 0));
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(909897));
            }
            else
            {
                // Existing record: the menu code is read back from the stored row using
                // selected_id.
                menuCode = Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1294802), selected_id))), WindowDictionary.EditTemplate(217724)), WindowDictionary.EditTemplate(217728)));
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1166764));
            }

            // Removes the prefix in both cases so the next two calls can attach their own prefixes
            // to the bare part.
            menuCode = ActivatorResolver.EditTemplate(menuCode, SelectionInvoker.EditTemplate(30725), "");
            // Writes two menu entries from the same bare code under different prefixes. Both use
            // menuNumber and the current code text, and the second also carries selected_id.
            MenuItemFactory.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(30725), menuCode), SelectionInvoker.EditTemplate(30725), "", FormType.EditTemplate(txt_code), "", "", "", "", SelectionInvoker.EditTemplate(24812), menuNumber, SelectionInvoker.EditTemplate(24812), "", "", "", SelectionInvoker.EditTemplate(301), "", "");
            MenuItemFactory.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(40728), menuCode), SelectionInvoker.EditTemplate(40728), "", FormType.EditTemplate(txt_code), SelectionInvoker.EditTemplate(41190), Package.EditTemplate(selected_id), "", "", SelectionInvoker.EditTemplate(26365), menuNumber, SelectionInvoker.EditTemplate(26882), "", "", "", SelectionInvoker.EditTemplate(312), "", "");
            TemplateProvider.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(58849), selected_id), FormType.EditTemplate(txt_code), WindowDictionary.EditTemplate(217732));

            bool isChecked;
            int flag;
            // The update text is assembled from alternating pieces: a fixed statement fragment,
            // then its value. Checkbox states go through DockingPaneSite to a number and
            // DomainTree to text. The array ends with selected_id, which ties the statement to the
            // current record.
            string[] update = new string[WindowDictionary.EditTemplate(217736)];
            update[WindowDictionary.EditTemplate(217740)] = SelectionInvoker.EditTemplate(1294885);
            update[WindowDictionary.EditTemplate(217744)] = EscapeSql(FormType.EditTemplate(txt_code));
            update[WindowDictionary.EditTemplate(217748)] = SelectionInvoker.EditTemplate(1294948);
            update[WindowDictionary.EditTemplate(217752)] = EscapeSql(FormType.EditTemplate(txt_title));
            update[WindowDictionary.EditTemplate(217756)] = SelectionInvoker.EditTemplate(1295224);

            isChecked = ConfigStack.EditTemplate(chk_option1);
            flag = DockingPaneSite.EditTemplate(ref isChecked, WindowDictionary.EditTemplate(217764) != 0);
            update[WindowDictionary.EditTemplate(217760)] = DomainTree.EditTemplate(ref flag);
            update[WindowDictionary.EditTemplate(217768)] = SelectionInvoker.EditTemplate(1295148);

            isChecked = ConfigStack.EditTemplate(chk_option2);
            flag = DockingPaneSite.EditTemplate(ref isChecked, WindowDictionary.EditTemplate(217776) != 0);
            update[WindowDictionary.EditTemplate(217772)] = DomainTree.EditTemplate(ref flag);
            update[WindowDictionary.EditTemplate(217780)] = SelectionInvoker.EditTemplate(1301401);

            isChecked = ConfigStack.EditTemplate(chk_parent);
            flag = DockingPaneSite.EditTemplate(ref isChecked, WindowDictionary.EditTemplate(217788) != 0);
            update[WindowDictionary.EditTemplate(217784)] = DomainTree.EditTemplate(ref flag);
            update[WindowDictionary.EditTemplate(217792)] = SelectionInvoker.EditTemplate(1295107);

            isChecked = ConfigStack.EditTemplate(chk_child);
            flag = DockingPaneSite.EditTemplate(ref isChecked, WindowDictionary.EditTemplate(217800) != 0);
            update[WindowDictionary.EditTemplate(217796)] = DomainTree.EditTemplate(ref flag);
            update[WindowDictionary.EditTemplate(217804)] = SelectionInvoker.EditTemplate(1301444);

            isChecked = ConfigStack.EditTemplate(chk_value);
            flag = DockingPaneSite.EditTemplate(ref isChecked, WindowDictionary.EditTemplate(217812) != 0);
            update[WindowDictionary.EditTemplate(217808)] = DomainTree.EditTemplate(ref flag);
            update[WindowDictionary.EditTemplate(217816)] = SelectionInvoker.EditTemplate(1295296);
            update[WindowDictionary.EditTemplate(217820)] = Package.EditTemplate(ToolbarList.EditTemplate(cmb_closing));
            update[WindowDictionary.EditTemplate(217824)] = SelectionInvoker.EditTemplate(1295335);

            isChecked = ConfigStack.EditTemplate(chk_web);
            flag = DockingPaneSite.EditTemplate(ref isChecked, WindowDictionary.EditTemplate(217832) != 0);
            update[WindowDictionary.EditTemplate(217828)] = DomainTree.EditTemplate(ref flag);
            update[WindowDictionary.EditTemplate(217836)] = SelectionInvoker.EditTemplate(1295370);

            isChecked = ConfigStack.EditTemplate(chk_option3);
            flag = DockingPaneSite.EditTemplate(ref isChecked, WindowDictionary.EditTemplate(217844) != 0);
            update[WindowDictionary.EditTemplate(217840)] = DomainTree.EditTemplate(ref flag);
            update[WindowDictionary.EditTemplate(217848)] = SelectionInvoker.EditTemplate(1301491);
            update[WindowDictionary.EditTemplate(217852)] = FormType.EditTemplate(txt_value);
            update[WindowDictionary.EditTemplate(217856)] = SelectionInvoker.EditTemplate(1294975);
            update[WindowDictionary.EditTemplate(217860)] = EscapeSql(FormType.EditTemplate(txt_short_code));
            update[WindowDictionary.EditTemplate(217864)] = SelectionInvoker.EditTemplate(1301516);
            update[WindowDictionary.EditTemplate(217868)] = Package.EditTemplate(ToolbarList.EditTemplate(cmb_type));
            update[WindowDictionary.EditTemplate(217872)] = SelectionInvoker.EditTemplate(1295084);

            // The duration is written as the number PageListMethodDesigner returns, turned into
            // text in the same way as the flags.
            flag = PageListMethodDesigner.EditTemplate(ti_duration);
            update[WindowDictionary.EditTemplate(217876)] = DomainTree.EditTemplate(ref flag);
            update[WindowDictionary.EditTemplate(217880)] = SelectionInvoker.EditTemplate(900975);
            update[WindowDictionary.EditTemplate(217884)] = selected_id;
            // All fields are written here in one statement after any insert, so a new record gets
            // its data from this update rather than from the insert.
            db.EditTemplate(FileSettings.EditTemplate(update), WindowDictionary.EditTemplate(217888) != 0);

            // Both follow-up calls take a constant plus the numeric form of selected_id as their
            // first argument. The delete handler builds a key in the same way for its cleanup.
            VectorType.EditTemplate(WindowDictionary.EditTemplate(217892) + CommandService.EditTemplate(selected_id), FormType.EditTemplate(txt_code), FormType.EditTemplate(txt_code), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(58849), selected_id), SelectionInvoker.EditTemplate(80842), SelectionInvoker.EditTemplate(301));
            VectorType.EditTemplate(WindowDictionary.EditTemplate(217896) + CommandService.EditTemplate(selected_id), FormType.EditTemplate(txt_code), FormType.EditTemplate(txt_code), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(58849), selected_id), SelectionInvoker.EditTemplate(80842), SelectionInvoker.EditTemplate(301));
            MethodStack.EditTemplate();

            // Uses the same leave_definition test as btn_cancel_Click. Afterwards the tab is
            // switched back and the Load handler reloads the grid and the lists.
            if ((system.option.leave_definition ? 1 : 0) == WindowDictionary.EditTemplate(217900))
                DialogSerializer.CleanDirectory(this);
            AddinQueue.EditTemplate(tabControl1, WindowDictionary.EditTemplate(217904));
            frm_mission_definition_Load(null, null);
        }

        /// <summary>
        /// Order matters: current row, confirmation, the IconTree check, then two dependency
        /// lookups. Each of these can stop the delete, the later ones with a message, and rows are
        /// removed only after all of them pass.
        /// </summary>
        private void btn_delete_Click(object sender, System.EventArgs e)
        {
            // Without a current grid row there is nothing to delete.
            if (FileStack.EditTemplate(grid_missions) == null)
                return;

            if ((EmulatorDictionary.EditTemplate("") ? 1 : 0) == WindowDictionary.EditTemplate(217908))
                return;

            // Reads the same key column as the edit handler.
            string id = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(grid_missions)), SelectionInvoker.EditTemplate(4863))));
            string message;
            if ((IconTree.EditTemplate(SelectionInvoker.EditTemplate(298934), Package.EditTemplate(id), out message) ? 1 : 0) == WindowDictionary.EditTemplate(217912))
            {
                GroupEditor.EditTemplate(message);
                return;
            }

            QueueAttribute db = new QueueAttribute();
            db.FormatStore();

            System.Data.DataTable table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1295453), Package.EditTemplate(id), SelectionInvoker.EditTemplate(4097)));
            // When the lookup returns no more rows than the threshold, a constant decides the
            // outcome. Otherwise FunctionSetMethodDesigner checks a value of the first row and
            // also supplies the message shown when the check fails.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) <= WindowDictionary.EditTemplate(217916)
                ? WindowDictionary.EditTemplate(217932) != 0
                : (FunctionSetMethodDesigner.EditTemplate(Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217920)), WindowDictionary.EditTemplate(217924))), out message) ? 1 : 0) == WindowDictionary.EditTemplate(217928))
            {
                GroupEditor.EditTemplate(message);
                return;
            }

            // Second dependency check, built the same way as the first but using
            // ResourceProviderMethodDesigner.
            table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1295550), Package.EditTemplate(id), SelectionInvoker.EditTemplate(4097)));
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) <= WindowDictionary.EditTemplate(217936)
                ? WindowDictionary.EditTemplate(217952) != 0
                : (ResourceProviderMethodDesigner.EditTemplate(Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217940)), WindowDictionary.EditTemplate(217944))), out message) ? 1 : 0) == WindowDictionary.EditTemplate(217948))
            {
                GroupEditor.EditTemplate(message);
                return;
            }

            // The linked row is read first because one of its column values is the key for the
            // next two statements. The record itself is removed after them.
            table = db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1295657), Package.EditTemplate(id)));
            db.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1295746), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217956)), SelectionInvoker.EditTemplate(40942))), SelectionInvoker.EditTemplate(4097)), WindowDictionary.EditTemplate(217960) != 0);
            db.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1295837), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(217964)), SelectionInvoker.EditTemplate(40942))), SelectionInvoker.EditTemplate(4097)), WindowDictionary.EditTemplate(217968) != 0);
            db.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1301555), id), WindowDictionary.EditTemplate(217972) != 0);

            // A constant plus the numeric id, the same construction the save handler uses for its
            // follow-up calls.
            int menuId = WindowDictionary.EditTemplate(217976) + CommandService.EditTemplate(id);
            db.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1295987), DomainTree.EditTemplate(ref menuId)), WindowDictionary.EditTemplate(217980) != 0);
            db.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1301618), Package.EditTemplate(id)), WindowDictionary.EditTemplate(217984) != 0);
            db.gyh();

            MethodStack.EditTemplate();
            frm_mission_definition_Load(null, null);
        }

        /// <summary>
        /// Called by the combo and directly by btn_edit_Click, and it reads neither argument. The
        /// duration control's state depends on whether the type equals one value, and the closing
        /// list's state on whether it differs from a second value. When the type equals that second
        /// value, the closing list is also set to a fixed value.
        /// </summary>
        private void cmb_type_SelectedValueChanged(object sender, CB._EventArgs e)
        {
            ControlEditor.EditTemplate(ti_duration, DeploymentResolver.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cmb_type)), SelectionInvoker.EditTemplate(301)));
            ControlEditor.EditTemplate(cmb_closing, ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cmb_type)), SelectionInvoker.EditTemplate(27539)));
            if (DeploymentResolver.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cmb_type)), SelectionInvoker.EditTemplate(27539)))
            {
                ActionLoader.EditTemplate(cmb_closing, SelectionInvoker.EditTemplate(312));
            }
        }

        /// <summary>
        /// A double-click on a cell does the same as the edit button.
        /// </summary>
        private void grid_missions_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            btn_edit_Click(null, null);
        }

        /// <summary>
        /// Leaves the edit tab without saving. The inputs and selected_id stay as they are until
        /// the next clear or edit overwrites them.
        /// </summary>
        private void btn_cancel_Click(object sender, System.EventArgs e)
        {
            if ((system.option.leave_definition ? 1 : 0) == WindowDictionary.EditTemplate(217988))
                DialogSerializer.CleanDirectory(this);
            AddinQueue.EditTemplate(tabControl1, WindowDictionary.EditTemplate(217992));
        }

        /// <summary>
        /// editing is true when the selected tab index equals the constant. Cancel and save follow
        /// it directly, while clear, edit and delete follow its comparison with further constants.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            bool editing = ToolbarType.EditTemplate(tabControl1) == WindowDictionary.EditTemplate(217996);
            PageHelper.EditTemplate(btn_cancel, editing);
            PageHelper.EditTemplate(btn_save, editing);
            PageHelper.EditTemplate(btn_clear, (editing ? 1 : 0) == WindowDictionary.EditTemplate(218000));
            PageHelper.EditTemplate(btn_edit, (editing ? 1 : 0) == WindowDictionary.EditTemplate(218004));
            PageHelper.EditTemplate(btn_delete, (editing ? 1 : 0) == WindowDictionary.EditTemplate(218008));
        }

        /// <summary>
        /// Keeps txt_value in step with chk_value on user changes; btn_edit applies the same
        /// operation after loading a record.
        /// </summary>
        private void chk_value_CheckedChanged(object sender, System.EventArgs e)
        {
            StreamDesigner.EditTemplate(txt_value, ConfigStack.EditTemplate(chk_value));
        }

        /// <summary>
        /// Only a checked chk_parent does anything: chk_child is then given the parent's state.
        /// Unchecking chk_parent leaves chk_child unchanged.
        /// </summary>
        private void chk_parent_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ConfigStack.EditTemplate(chk_parent))
                BitmapQueue.EditTemplate(chk_child, ConfigStack.EditTemplate(chk_parent));
        }

        /// <summary>
        /// The reverse link: when chk_child's state matches the constant, chk_parent is set to a
        /// fixed state.
        /// </summary>
        private void chk_child_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((ConfigStack.EditTemplate(chk_child) ? 1 : 0) == WindowDictionary.EditTemplate(218012))
                BitmapQueue.EditTemplate(chk_parent, WindowDictionary.EditTemplate(218016) != 0);
        }

        /// <summary>
        /// For the row being formatted, tests the column the Load handler sets up last. A match
        /// changes two style values of the cell through ReferenceSettings.
        /// </summary>
        private void grid_missions_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(grid_missions, SelectionInvoker.EditTemplate(1113273), AssemblyQueue.EditTemplate(e)))), SelectionInvoker.EditTemplate(301)))
            {
                LineType.EditTemplate(ReferenceSettings.EditTemplate(e), PackageFactory.EditTemplate());
                AddinOptions.EditTemplate(ReferenceSettings.EditTemplate(e), DialogDesigner.EditTemplate());
            }
        }

        /// <summary>
        /// When disposing and components exists, components is released; when not disposing, a
        /// constant picks the branch. The base call runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing ? components != null : WindowDictionary.EditTemplate(218020) != 0)
            {
                ConditionTree.EditTemplate(components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Creates every control, sets its properties and wires its events. The grid goes on the
        /// list panel, the inputs on panel_edit inside the edit panel, both panels into
        /// tabControl1, and tabControl1 and toolStrip1 onto the form. The toolbar items are added
        /// in the order clear, edit, cancel, save, delete. The handlers wired here are the type
        /// combo change, three checkbox changes, grid double-click and formatting, the five
        /// buttons, the tab change and form Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = ToolboxConverter.EditTemplate();
            chk_option2 = MenuService.EditTemplate();
            chk_web = MenuService.EditTemplate();
            txt_value = DiskDictionary.EditTemplate();
            ti_duration = DeploymentSettings.EditTemplate();
            lbl_type = ConfigEditor.EditTemplate();
            cmb_type = DomainSettings.EditTemplate();
            chk_value = MenuService.EditTemplate();
            chk_option1 = MenuService.EditTemplate();
            chk_parent = MenuService.EditTemplate();
            txt_short_code = DiskDictionary.EditTemplate();
            txt_title = DiskDictionary.EditTemplate();
            txt_code = DiskDictionary.EditTemplate();
            grid_missions = ViewTree.EditTemplate();
            toolStrip1 = ControlAttribute.EditTemplate();
            btn_clear = ConnectionDesigner.EditTemplate();
            btn_edit = ConnectionDesigner.EditTemplate();
            btn_cancel = ConnectionDesigner.EditTemplate();
            btn_save = ConnectionDesigner.EditTemplate();
            btn_delete = ConnectionDesigner.EditTemplate();
            tabControl1 = QueueCollection.EditTemplate();
            tabPanel_list = PackageEventArgs.EditTemplate();
            tab_list = ContextTree.EditTemplate(components);
            tabPanel_edit = PackageEventArgs.EditTemplate();
            panel_edit = AssistantManager.EditTemplate();
            chk_option3 = MenuService.EditTemplate();
            lbl_closing = ConfigEditor.EditTemplate();
            cmb_closing = DomainSettings.EditTemplate();
            chk_child = MenuService.EditTemplate();
            tab_edit = ContextTree.EditTemplate(components);
            IconScope.EditTemplate(grid_missions);
            FileSerializer.CleanDirectory(toolStrip1);
            IconScope.EditTemplate(tabControl1);
            FileSerializer.CleanDirectory(tabControl1);
            FileSerializer.CleanDirectory(tabPanel_list);
            FileSerializer.CleanDirectory(tabPanel_edit);
            FileSerializer.CleanDirectory(panel_edit);
            FileSerializer.EditTemplate(this);

            // chk_option2
            ConditionInvoker.EditTemplate(chk_option2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218024));
            ConditionDesigner.EditTemplate(chk_option2, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chk_option2), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chk_option2), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(218028));
            NetworkEventArgsMethodDesigner.EditTemplate(chk_option2, WindowDictionary.EditTemplate(218032) != 0);
            ActionManager.EditTemplate(chk_option2, new System.Drawing.Point(WindowDictionary.EditTemplate(218036), WindowDictionary.EditTemplate(218040)));
            TextFileDesigner.CleanDirectory(chk_option2, SelectionInvoker.EditTemplate(1296567));
            RegistryLoader.EditTemplate(chk_option2, new System.Drawing.Size(WindowDictionary.EditTemplate(218044), WindowDictionary.EditTemplate(218048)));
            SelectionToken.EditTemplate(chk_option2, WindowDictionary.EditTemplate(218052));
            SolutionTree.EditTemplate(chk_option2, SelectionInvoker.EditTemplate(1296596));

            // chk_web
            ConditionInvoker.EditTemplate(chk_web, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218056));
            ConditionDesigner.EditTemplate(chk_web, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chk_web), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chk_web), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(218060));
            NetworkEventArgsMethodDesigner.EditTemplate(chk_web, WindowDictionary.EditTemplate(218064) != 0);
            ActionManager.EditTemplate(chk_web, new System.Drawing.Point(WindowDictionary.EditTemplate(218068), WindowDictionary.EditTemplate(218072)));
            TextFileDesigner.CleanDirectory(chk_web, SelectionInvoker.EditTemplate(1296505));
            RegistryLoader.EditTemplate(chk_web, new System.Drawing.Size(WindowDictionary.EditTemplate(218076), WindowDictionary.EditTemplate(218080)));
            DockingPaneLoader.EditTemplate(chk_web, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(218084));
            SelectionToken.EditTemplate(chk_web, WindowDictionary.EditTemplate(218088));
            SolutionTree.EditTemplate(chk_web, SelectionInvoker.EditTemplate(1296534));

            // txt_value
            IconStream.EditTemplate(txt_value, WindowDictionary.EditTemplate(218092) != 0);
            DockingPaneOptions.EditTemplate(txt_value, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(218096));
            DiskQueue.EditTemplate(txt_value, WindowDictionary.EditTemplate(218100) != 0);
            ActivityConverter.EditTemplate(txt_value, WindowDictionary.EditTemplate(218104) != 0);
            PackageLayout.EditTemplate(txt_value, WindowDictionary.EditTemplate(218108) != 0);
            StreamDesigner.EditTemplate(txt_value, WindowDictionary.EditTemplate(218112) != 0);
            ToolboxInfo.EditTemplate(txt_value, WindowDictionary.EditTemplate(218116) != 0);
            ActivityStream.EditTemplate(txt_value, WindowDictionary.EditTemplate(218120) != 0);
            StoreToken.EditTemplate(txt_value, WindowDictionary.EditTemplate(218124) != 0);
            FileAttribute.EditTemplate(txt_value, (char)WindowDictionary.EditTemplate(218128));
            CommandTable.EditTemplate(txt_value, WindowDictionary.EditTemplate(218132));
            DialogStream.EditTemplate(txt_value, WindowDictionary.EditTemplate(218136) != 0);
            CommandQueue.EditTemplate(txt_value, WindowDictionary.EditTemplate(218140) != 0);
            ReferenceDictionary.EditTemplate(txt_value, SelectionInvoker.EditTemplate(301));
            EditorScope.EditTemplate(txt_value, WindowDictionary.EditTemplate(218144));
            ConditionInvoker.EditTemplate(txt_value, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218148));
            ConditionDesigner.EditTemplate(txt_value, Image.EditTemplate());
            Directory.EditTemplate(txt_value, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(218152), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(218156), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(218160), (byte)WindowDictionary.EditTemplate(218164)));
            ActionManager.EditTemplate(txt_value, new System.Drawing.Point(WindowDictionary.EditTemplate(218168), WindowDictionary.EditTemplate(218172)));
            TextFileDesigner.CleanDirectory(txt_value, SelectionInvoker.EditTemplate(1301735));
            Toolbox.EditTemplate(txt_value, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(218176));
            RegistryLoader.EditTemplate(txt_value, new System.Drawing.Size(WindowDictionary.EditTemplate(218180), WindowDictionary.EditTemplate(218184)));
            SelectionToken.EditTemplate(txt_value, WindowDictionary.EditTemplate(218188));
            SolutionTree.EditTemplate(txt_value, SelectionInvoker.EditTemplate(1301752));

            // ti_duration
            ActivatorSettings.EditTemplate(ti_duration, WindowDictionary.EditTemplate(218192) != 0);
            TreeNode.EditTemplate(ti_duration, WindowDictionary.EditTemplate(218196) != 0);
            DirectoryEditor.EditTemplate(ti_duration, WindowDictionary.EditTemplate(218200) != 0);
            AssistantDesigner.EditTemplate(ti_duration, (TI.hour_size)WindowDictionary.EditTemplate(218204));
            IconEventArgs.EditTemplate(ti_duration, WindowDictionary.EditTemplate(218208) != 0);
            ControlFactory.EditTemplate(ti_duration, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(ti_duration, WindowDictionary.EditTemplate(218212));
            ConditionInvoker.EditTemplate(ti_duration, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218216));
            ConditionDesigner.EditTemplate(ti_duration, Image.EditTemplate());
            Directory.EditTemplate(ti_duration, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(218220), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(218224), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(218228), (byte)WindowDictionary.EditTemplate(218232)));
            ActionManager.EditTemplate(ti_duration, new System.Drawing.Point(WindowDictionary.EditTemplate(218236), WindowDictionary.EditTemplate(218240)));
            TextFileDesigner.CleanDirectory(ti_duration, SelectionInvoker.EditTemplate(1218322));
            Toolbox.EditTemplate(ti_duration, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(218244));
            RegistryLoader.EditTemplate(ti_duration, new System.Drawing.Size(WindowDictionary.EditTemplate(218248), WindowDictionary.EditTemplate(218252)));
            SelectionToken.EditTemplate(ti_duration, WindowDictionary.EditTemplate(218256));
            SolutionTree.EditTemplate(ti_duration, SelectionInvoker.EditTemplate(1218337));

            // lbl_type
            ConditionInvoker.EditTemplate(lbl_type, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218260));
            ConditionDesigner.EditTemplate(lbl_type, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(lbl_type), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(lbl_type), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(218264));
            SolutionSerializer.EditTemplate(lbl_type, RegistryListMethodDesigner.EditTemplate());
            ActionManager.EditTemplate(lbl_type, new System.Drawing.Point(WindowDictionary.EditTemplate(218268), WindowDictionary.EditTemplate(218272)));
            TextFileDesigner.CleanDirectory(lbl_type, SelectionInvoker.EditTemplate(1092252));
            RegistryLoader.EditTemplate(lbl_type, new System.Drawing.Size(WindowDictionary.EditTemplate(218276), WindowDictionary.EditTemplate(218280)));
            SelectionToken.EditTemplate(lbl_type, WindowDictionary.EditTemplate(218284));
            SolutionTree.EditTemplate(lbl_type, SelectionInvoker.EditTemplate(1296825));

            // cmb_type
            PaneResolver.EditTemplate(cmb_type, WindowDictionary.EditTemplate(218288) != 0);
            ActivityManager.EditTemplate(cmb_type, WindowDictionary.EditTemplate(218292) != 0);
            TextFileConverter.EditTemplate(cmb_type, WindowDictionary.EditTemplate(218296) != 0);
            DatabaseScope.EditTemplate(cmb_type, WindowDictionary.EditTemplate(218300) != 0);
            DirectorySettings.EditTemplate(cmb_type, WindowDictionary.EditTemplate(218304));
            DiskLoader.EditTemplate(cmb_type, WindowDictionary.EditTemplate(218308) != 0);
            EmulatorHelper.EditTemplate(cmb_type, (CB._type)WindowDictionary.EditTemplate(218312));
            ConfigType.EditTemplate(cmb_type, null);
            ConditionInvoker.EditTemplate(cmb_type, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218316));
            ConditionDesigner.EditTemplate(cmb_type, Image.EditTemplate());
            Directory.EditTemplate(cmb_type, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(218320), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(218324), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(218328), (byte)WindowDictionary.EditTemplate(218332)));
            ActionManager.EditTemplate(cmb_type, new System.Drawing.Point(WindowDictionary.EditTemplate(218336), WindowDictionary.EditTemplate(218340)));
            TextFileDesigner.CleanDirectory(cmb_type, SelectionInvoker.EditTemplate(1297072));
            Toolbox.EditTemplate(cmb_type, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(218344));
            RegistryLoader.EditTemplate(cmb_type, new System.Drawing.Size(WindowDictionary.EditTemplate(218348), WindowDictionary.EditTemplate(218352)));
            SelectionToken.EditTemplate(cmb_type, WindowDictionary.EditTemplate(218356));
            SolutionTree.EditTemplate(cmb_type, SelectionInvoker.EditTemplate(1301765));
            DockingPaneSettings.EditTemplate(cmb_type, new System.EventHandler<CB._EventArgs>(cmb_type_SelectedValueChanged));

            // chk_value
            ConditionInvoker.EditTemplate(chk_value, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218360));
            ConditionDesigner.EditTemplate(chk_value, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chk_value), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chk_value), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(218364));
            NetworkEventArgsMethodDesigner.EditTemplate(chk_value, WindowDictionary.EditTemplate(218368) != 0);
            ActionManager.EditTemplate(chk_value, new System.Drawing.Point(WindowDictionary.EditTemplate(218372), WindowDictionary.EditTemplate(218376)));
            TextFileDesigner.CleanDirectory(chk_value, SelectionInvoker.EditTemplate(1301794));
            RegistryLoader.EditTemplate(chk_value, new System.Drawing.Size(WindowDictionary.EditTemplate(218380), WindowDictionary.EditTemplate(218384)));
            DockingPaneLoader.EditTemplate(chk_value, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(218388));
            SelectionToken.EditTemplate(chk_value, WindowDictionary.EditTemplate(218392));
            SolutionTree.EditTemplate(chk_value, SelectionInvoker.EditTemplate(1301835));
            DeviceLoader.EditTemplate(chk_value, new System.EventHandler(chk_value_CheckedChanged));

            // chk_option1
            ConditionInvoker.EditTemplate(chk_option1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218396));
            ConditionDesigner.EditTemplate(chk_option1, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chk_option1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chk_option1), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(218400));
            NetworkEventArgsMethodDesigner.EditTemplate(chk_option1, WindowDictionary.EditTemplate(218404) != 0);
            ActionManager.EditTemplate(chk_option1, new System.Drawing.Point(WindowDictionary.EditTemplate(218408), WindowDictionary.EditTemplate(218412)));
            TextFileDesigner.CleanDirectory(chk_option1, SelectionInvoker.EditTemplate(1296189));
            RegistryLoader.EditTemplate(chk_option1, new System.Drawing.Size(WindowDictionary.EditTemplate(218416), WindowDictionary.EditTemplate(218420)));
            DockingPaneLoader.EditTemplate(chk_option1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(218424));
            SelectionToken.EditTemplate(chk_option1, WindowDictionary.EditTemplate(218428));
            SolutionTree.EditTemplate(chk_option1, SelectionInvoker.EditTemplate(1301908));

            // chk_parent
            ConditionInvoker.EditTemplate(chk_parent, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218432));
            ConditionDesigner.EditTemplate(chk_parent, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chk_parent), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chk_parent), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(218436));
            NetworkEventArgsMethodDesigner.EditTemplate(chk_parent, WindowDictionary.EditTemplate(218440) != 0);
            ActionManager.EditTemplate(chk_parent, new System.Drawing.Point(WindowDictionary.EditTemplate(218444), WindowDictionary.EditTemplate(218448)));
            TextFileDesigner.CleanDirectory(chk_parent, SelectionInvoker.EditTemplate(1302003));
            RegistryLoader.EditTemplate(chk_parent, new System.Drawing.Size(WindowDictionary.EditTemplate(218452), WindowDictionary.EditTemplate(218456)));
            DockingPaneLoader.EditTemplate(chk_parent, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(218460));
            SelectionToken.EditTemplate(chk_parent, WindowDictionary.EditTemplate(218464));
            SolutionTree.EditTemplate(chk_parent, SelectionInvoker.EditTemplate(1302040));
            DeviceLoader.EditTemplate(chk_parent, new System.EventHandler(chk_parent_CheckedChanged));

            // txt_short_code
            IconStream.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218468) != 0);
            DockingPaneOptions.EditTemplate(txt_short_code, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(218472));
            DiskQueue.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218476) != 0);
            ActivityConverter.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218480) != 0);
            PackageLayout.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218484) != 0);
            StreamDesigner.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218488) != 0);
            ToolboxInfo.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218492) != 0);
            ActivityStream.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218496) != 0);
            StoreToken.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218500) != 0);
            FileAttribute.EditTemplate(txt_short_code, (char)WindowDictionary.EditTemplate(218504));
            CommandTable.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218508));
            DialogStream.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218512) != 0);
            CommandQueue.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218516) != 0);
            ReferenceDictionary.EditTemplate(txt_short_code, "");
            EditorScope.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218520));
            ConditionInvoker.EditTemplate(txt_short_code, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218524));
            ConditionDesigner.EditTemplate(txt_short_code, Image.EditTemplate());
            Directory.EditTemplate(txt_short_code, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(218528), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(218532), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(218536), (byte)WindowDictionary.EditTemplate(218540)));
            ActionManager.EditTemplate(txt_short_code, new System.Drawing.Point(WindowDictionary.EditTemplate(218544), WindowDictionary.EditTemplate(218548)));
            TextFileDesigner.CleanDirectory(txt_short_code, SelectionInvoker.EditTemplate(1296781));
            Toolbox.EditTemplate(txt_short_code, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(218552));
            RegistryLoader.EditTemplate(txt_short_code, new System.Drawing.Size(WindowDictionary.EditTemplate(218556), WindowDictionary.EditTemplate(218560)));
            SelectionToken.EditTemplate(txt_short_code, WindowDictionary.EditTemplate(218564));
            SolutionTree.EditTemplate(txt_short_code, SelectionInvoker.EditTemplate(1296806));

            // txt_title
            IconStream.EditTemplate(txt_title, WindowDictionary.EditTemplate(218568) != 0);
            DockingPaneOptions.EditTemplate(txt_title, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(218572));
            DiskQueue.EditTemplate(txt_title, WindowDictionary.EditTemplate(218576) != 0);
            ActivityConverter.EditTemplate(txt_title, WindowDictionary.EditTemplate(218580) != 0);
            PackageLayout.EditTemplate(txt_title, WindowDictionary.EditTemplate(218584) != 0);
            StreamDesigner.EditTemplate(txt_title, WindowDictionary.EditTemplate(218588) != 0);
            ToolboxInfo.EditTemplate(txt_title, WindowDictionary.EditTemplate(218592) != 0);
            ActivityStream.EditTemplate(txt_title, WindowDictionary.EditTemplate(218596) != 0);
            StoreToken.EditTemplate(txt_title, WindowDictionary.EditTemplate(218600) != 0);
            FileAttribute.EditTemplate(txt_title, (char)WindowDictionary.EditTemplate(218604));
            CommandTable.EditTemplate(txt_title, WindowDictionary.EditTemplate(218608));
            DialogStream.EditTemplate(txt_title, WindowDictionary.EditTemplate(218612) != 0);
            CommandQueue.EditTemplate(txt_title, WindowDictionary.EditTemplate(218616) != 0);
            ReferenceDictionary.EditTemplate(txt_title, "");
            EditorScope.EditTemplate(txt_title, WindowDictionary.EditTemplate(218620));
            ConditionInvoker.EditTemplate(txt_title, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218624));
            ConditionDesigner.EditTemplate(txt_title, Image.EditTemplate());
            Directory.EditTemplate(txt_title, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(218628), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(218632), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(218636), (byte)WindowDictionary.EditTemplate(218640)));
            ActionManager.EditTemplate(txt_title, new System.Drawing.Point(WindowDictionary.EditTemplate(218644), WindowDictionary.EditTemplate(218648)));
            TextFileDesigner.CleanDirectory(txt_title, SelectionInvoker.EditTemplate(1296639));
            Toolbox.EditTemplate(txt_title, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(218652));
            RegistryLoader.EditTemplate(txt_title, new System.Drawing.Size(WindowDictionary.EditTemplate(218656), WindowDictionary.EditTemplate(218660)));
            SelectionToken.EditTemplate(txt_title, WindowDictionary.EditTemplate(218664));
            SolutionTree.EditTemplate(txt_title, SelectionInvoker.EditTemplate(1296658));

            // txt_code
            IconStream.EditTemplate(txt_code, WindowDictionary.EditTemplate(218668) != 0);
            DockingPaneOptions.EditTemplate(txt_code, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(218672));
            DiskQueue.EditTemplate(txt_code, WindowDictionary.EditTemplate(218676) != 0);
            ActivityConverter.EditTemplate(txt_code, WindowDictionary.EditTemplate(218680) != 0);
            PackageLayout.EditTemplate(txt_code, WindowDictionary.EditTemplate(218684) != 0);
            StreamDesigner.EditTemplate(txt_code, WindowDictionary.EditTemplate(218688) != 0);
            ToolboxInfo.EditTemplate(txt_code, WindowDictionary.EditTemplate(218692) != 0);
            ActivityStream.EditTemplate(txt_code, WindowDictionary.EditTemplate(218696) != 0);
            StoreToken.EditTemplate(txt_code, WindowDictionary.EditTemplate(218700) != 0);
            FileAttribute.EditTemplate(txt_code, (char)WindowDictionary.EditTemplate(218704));
            CommandTable.EditTemplate(txt_code, WindowDictionary.EditTemplate(218708));
            DialogStream.EditTemplate(txt_code, WindowDictionary.EditTemplate(218712) != 0);
            CommandQueue.EditTemplate(txt_code, WindowDictionary.EditTemplate(218716) != 0);
            ReferenceDictionary.EditTemplate(txt_code, "");
            EditorScope.EditTemplate(txt_code, WindowDictionary.EditTemplate(218720));
            ConditionInvoker.EditTemplate(txt_code, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(218724));
            ConditionDesigner.EditTemplate(txt_code, Image.EditTemplate());
            Directory.EditTemplate(txt_code, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(218728), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(218732), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(218736), (byte)WindowDictionary.EditTemplate(218740)));
            ActionManager.EditTemplate(txt_code, new System.Drawing.Point(WindowDictionary.EditTemplate(218744), WindowDictionary.EditTemplate(218748)));
            TextFileDesigner.CleanDirectory(txt_code, SelectionInvoker.EditTemplate(1115500));
            Toolbox.EditTemplate(txt_code, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(218752));
            RegistryLoader.EditTemplate(txt_code, new System.Drawing.Size(WindowDictionary.EditTemplate(218756), WindowDictionary.EditTemplate(218760)));
            SelectionToken.EditTemplate(txt_code, WindowDictionary.EditTemplate(218764));
            SolutionTree.EditTemplate(txt_code, SelectionInvoker.EditTemplate(1302129));

            // grid_missions
            MethodEventArgs.EditTemplate(grid_missions, WindowDictionary.EditTemplate(218768) != 0);
            ClientStream.EditTemplate(grid_missions, WindowDictionary.EditTemplate(218772) != 0);
            ProcessManager.EditTemplate(grid_missions, WindowDictionary.EditTemplate(218776) != 0);
            DialogInfo.EditTemplate(grid_missions, WindowDictionary.EditTemplate(218780) != 0);
            PcitureInfo.EditTemplate(grid_missions, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(218784));
            PackageResolver.EditTemplate(grid_missions, IconContext.EditTemplate());
            ProjectContext.EditTemplate(grid_missions, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(218788));
            SymbolStack.EditTemplate(grid_missions, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(218792));
            DatabaseFactory.EditTemplate(grid_missions, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(218796));
            ActionManager.EditTemplate(grid_missions, new System.Drawing.Point(WindowDictionary.EditTemplate(218800), WindowDictionary.EditTemplate(218804)));
            DatabaseManager.EditTemplate(grid_missions, WindowDictionary.EditTemplate(218808) != 0);
            TextFileDesigner.CleanDirectory(grid_missions, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(grid_missions, WindowDictionary.EditTemplate(218812) != 0);
            ActivityQueue.EditTemplate(grid_missions, WindowDictionary.EditTemplate(218816));
            PluginInvoker.EditTemplate(grid_missions, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(218820));
            RegistryLoader.EditTemplate(grid_missions, new System.Drawing.Size(WindowDictionary.EditTemplate(218824), WindowDictionary.EditTemplate(218828)));
            SelectionToken.EditTemplate(grid_missions, WindowDictionary.EditTemplate(218832));
            DirectoryDictionary.EditTemplate(grid_missions, WindowDictionary.EditTemplate(218836) != 0);
            RegistryEventArgs.EditTemplate(grid_missions, new System.Windows.Forms.DataGridViewCellEventHandler(grid_missions_CellDoubleClick));
            DomainCollection.EditTemplate(grid_missions, new System.Windows.Forms.DataGridViewCellFormattingEventHandler(grid_missions_CellFormatting));

            // toolStrip1
            Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(218840), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(218844), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(218848), (byte)WindowDictionary.EditTemplate(218852)));
            ComponentSerializer.EditTemplate(toolStrip1, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(218856));
            System.Windows.Forms.ToolStripItemCollection toolItems = Editor.EditTemplate(toolStrip1);
            System.Windows.Forms.ToolStripItem[] buttons = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(218860)];
            buttons[WindowDictionary.EditTemplate(218864)] = btn_clear;
            buttons[WindowDictionary.EditTemplate(218868)] = btn_edit;
            buttons[WindowDictionary.EditTemplate(218872)] = btn_cancel;
            buttons[WindowDictionary.EditTemplate(218876)] = btn_save;
            buttons[WindowDictionary.EditTemplate(218880)] = btn_delete;
            IconHelper.EditTemplate(toolItems, buttons);
            ActionManager.EditTemplate(toolStrip1, new System.Drawing.Point(WindowDictionary.EditTemplate(218884), WindowDictionary.EditTemplate(218888)));
            TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStrip1, new System.Drawing.Size(WindowDictionary.EditTemplate(218892), WindowDictionary.EditTemplate(218896)));
            SelectionToken.EditTemplate(toolStrip1, WindowDictionary.EditTemplate(218900));
            SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1094169));

            // btn_clear
            ProjectLayout.EditTemplate(btn_clear, Condition.EditTemplate());
            SelectionSite.EditTemplate(btn_clear, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(218904));
            SymbolManager.EditTemplate(btn_clear, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_clear, SelectionInvoker.EditTemplate(1094190));
            ActivatorType.EditTemplate(btn_clear, new System.Drawing.Size(WindowDictionary.EditTemplate(218908), WindowDictionary.EditTemplate(218912)));
            LineDictionary.EditTemplate(btn_clear, SelectionInvoker.EditTemplate(1094205));
            StreamCollection.EditTemplate(btn_clear, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(218916));
            XmlFileConverter.EditTemplate(btn_clear, new System.EventHandler(btn_clear_Click));

            // btn_edit
            ProjectLayout.EditTemplate(btn_edit, VectorTree.EditTemplate());
            SelectionSite.EditTemplate(btn_edit, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(218920));
            SymbolManager.EditTemplate(btn_edit, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_edit, SelectionInvoker.EditTemplate(1094214));
            ActivatorType.EditTemplate(btn_edit, new System.Drawing.Size(WindowDictionary.EditTemplate(218924), WindowDictionary.EditTemplate(218928)));
            LineDictionary.EditTemplate(btn_edit, SelectionInvoker.EditTemplate(32831));
            StreamCollection.EditTemplate(btn_edit, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(218932));
            XmlFileConverter.EditTemplate(btn_edit, new System.EventHandler(btn_edit_Click));

            // btn_cancel
            ProjectLayout.EditTemplate(btn_cancel, ProjectEditor.EditTemplate());
            SelectionSite.EditTemplate(btn_cancel, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(218936));
            SymbolManager.EditTemplate(btn_cancel, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_cancel, SelectionInvoker.EditTemplate(1130963));
            ActivatorType.EditTemplate(btn_cancel, new System.Drawing.Size(WindowDictionary.EditTemplate(218940), WindowDictionary.EditTemplate(218944)));
            LineDictionary.EditTemplate(btn_cancel, SelectionInvoker.EditTemplate(1166783));
            StreamCollection.EditTemplate(btn_cancel, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(218948));
            PageHelper.EditTemplate(btn_cancel, WindowDictionary.EditTemplate(218952) != 0);
            XmlFileConverter.EditTemplate(btn_cancel, new System.EventHandler(btn_cancel_Click));

            // btn_save
            ProjectLayout.EditTemplate(btn_save, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(btn_save, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(218956));
            SymbolManager.EditTemplate(btn_save, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_save, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(btn_save, new System.Drawing.Size(WindowDictionary.EditTemplate(218960), WindowDictionary.EditTemplate(218964)));
            LineDictionary.EditTemplate(btn_save, SelectionInvoker.EditTemplate(1090940));
            StreamCollection.EditTemplate(btn_save, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(218968));
            PageHelper.EditTemplate(btn_save, WindowDictionary.EditTemplate(218972) != 0);
            XmlFileConverter.EditTemplate(btn_save, new System.EventHandler(btn_save_Click));

            // btn_delete
            ProjectLayout.EditTemplate(btn_delete, ResourceList.EditTemplate());
            SelectionSite.EditTemplate(btn_delete, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(218976));
            SymbolManager.EditTemplate(btn_delete, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_delete, SelectionInvoker.EditTemplate(1094231));
            ActivatorType.EditTemplate(btn_delete, new System.Drawing.Size(WindowDictionary.EditTemplate(218980), WindowDictionary.EditTemplate(218984)));
            LineDictionary.EditTemplate(btn_delete, SelectionInvoker.EditTemplate(32916));
            StreamCollection.EditTemplate(btn_delete, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(218988));
            XmlFileConverter.EditTemplate(btn_delete, new System.EventHandler(btn_delete_Click));

            // tabControl1
            ConditionDesigner.EditTemplate(tabControl1, IconContext.EditTemplate());
            StreamInfo.EditTemplate(tabControl1, WindowDictionary.EditTemplate(218992) != 0);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl1), tabPanel_edit);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl1), tabPanel_list);
            DatabaseFactory.EditTemplate(tabControl1, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(218996));
            ActionManager.EditTemplate(tabControl1, new System.Drawing.Point(WindowDictionary.EditTemplate(219000), WindowDictionary.EditTemplate(219004)));
            TextFileDesigner.CleanDirectory(tabControl1, SelectionInvoker.EditTemplate(1098747));
            MenuQueue.EditTemplate(tabControl1, GroupConverter.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(219008), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(219012)));
            AddinQueue.EditTemplate(tabControl1, WindowDictionary.EditTemplate(219016));
            RegistryLoader.EditTemplate(tabControl1, new System.Drawing.Size(WindowDictionary.EditTemplate(219020), WindowDictionary.EditTemplate(219024)));
            SelectionToken.EditTemplate(tabControl1, WindowDictionary.EditTemplate(219028));
            ResourceScope.EditTemplate(tabControl1, (DevComponents.DotNetBar.eTabLayoutType)WindowDictionary.EditTemplate(219032));
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl1), tab_list);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl1), tab_edit);
            OutlineDictionary.EditTemplate(tabControl1, WindowDictionary.EditTemplate(219036) != 0);
            SolutionTree.EditTemplate(tabControl1, SelectionInvoker.EditTemplate(1098747));
            BookmarkToken.EditTemplate(tabControl1, new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(tabControl1_SelectedTabChanged));

            // tabPanel_list
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel_list), grid_missions);
            DatabaseFactory.EditTemplate(tabPanel_list, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(219040));
            ActionManager.EditTemplate(tabPanel_list, new System.Drawing.Point(WindowDictionary.EditTemplate(219044), WindowDictionary.EditTemplate(219048)));
            TextFileDesigner.CleanDirectory(tabPanel_list, SelectionInvoker.EditTemplate(1099179));
            NetworkTree.EditTemplate(tabPanel_list, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(219052)));
            RegistryLoader.EditTemplate(tabPanel_list, new System.Drawing.Size(WindowDictionary.EditTemplate(219056), WindowDictionary.EditTemplate(219060)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_list)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(219064), WindowDictionary.EditTemplate(219068), WindowDictionary.EditTemplate(219072)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel_list)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(219076), WindowDictionary.EditTemplate(219080), WindowDictionary.EditTemplate(219084)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel_list), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(219088));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel_list)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(219092), WindowDictionary.EditTemplate(219096), WindowDictionary.EditTemplate(219100)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_list), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(219104));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel_list), WindowDictionary.EditTemplate(219108));
            SelectionToken.EditTemplate(tabPanel_list, WindowDictionary.EditTemplate(219112));
            MethodTable.EditTemplate(tabPanel_list, tab_list);

            // tab_list
            AspectEditor.EditTemplate(tab_list, tabPanel_list);
            DeviceList.EditTemplate(tab_list, SelectionInvoker.EditTemplate(1100562));
            View.EditTemplate(tab_list, SelectionInvoker.EditTemplate(1100562));

            // tabPanel_edit
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel_edit), panel_edit);
            DatabaseFactory.EditTemplate(tabPanel_edit, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(219116));
            ActionManager.EditTemplate(tabPanel_edit, new System.Drawing.Point(WindowDictionary.EditTemplate(219120), WindowDictionary.EditTemplate(219124)));
            TextFileDesigner.CleanDirectory(tabPanel_edit, SelectionInvoker.EditTemplate(1099116));
            NetworkTree.EditTemplate(tabPanel_edit, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(219128)));
            RegistryLoader.EditTemplate(tabPanel_edit, new System.Drawing.Size(WindowDictionary.EditTemplate(219132), WindowDictionary.EditTemplate(219136)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_edit)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(219140), WindowDictionary.EditTemplate(219144), WindowDictionary.EditTemplate(219148)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel_edit)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(219152), WindowDictionary.EditTemplate(219156), WindowDictionary.EditTemplate(219160)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel_edit), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(219164));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel_edit)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(219168), WindowDictionary.EditTemplate(219172), WindowDictionary.EditTemplate(219176)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_edit), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(219180));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel_edit), WindowDictionary.EditTemplate(219184));
            SelectionToken.EditTemplate(tabPanel_edit, WindowDictionary.EditTemplate(219188));
            MethodTable.EditTemplate(tabPanel_edit, tab_edit);

            // panel_edit
            LineInfo.EditTemplate(panel_edit, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panel_edit, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(219192));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), chk_option3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), lbl_closing);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), cmb_closing);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), chk_child);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), txt_code);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), chk_option2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), chk_parent);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), chk_web);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), chk_option1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), txt_value);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), chk_value);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), txt_title);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), ti_duration);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), cmb_type);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), txt_short_code);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_edit), lbl_type);
            DatabaseFactory.EditTemplate(panel_edit, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(219196));
            ActionManager.EditTemplate(panel_edit, new System.Drawing.Point(WindowDictionary.EditTemplate(219200), WindowDictionary.EditTemplate(219204)));
            TextFileDesigner.CleanDirectory(panel_edit, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panel_edit, new System.Drawing.Size(WindowDictionary.EditTemplate(219208), WindowDictionary.EditTemplate(219212)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panel_edit), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(219216));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_edit)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panel_edit)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(219220));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_edit)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(219224));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panel_edit)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(219228));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_edit), WindowDictionary.EditTemplate(219232));
            SelectionToken.EditTemplate(panel_edit, WindowDictionary.EditTemplate(219236));

            // chk_option3
            ConditionInvoker.EditTemplate(chk_option3, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(219240));
            ConditionDesigner.EditTemplate(chk_option3, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chk_option3), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chk_option3), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(219244));
            ActionManager.EditTemplate(chk_option3, new System.Drawing.Point(WindowDictionary.EditTemplate(219248), WindowDictionary.EditTemplate(219252)));
            TextFileDesigner.CleanDirectory(chk_option3, SelectionInvoker.EditTemplate(1115593));
            RegistryLoader.EditTemplate(chk_option3, new System.Drawing.Size(WindowDictionary.EditTemplate(219256), WindowDictionary.EditTemplate(219260)));
            DockingPaneLoader.EditTemplate(chk_option3, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(219264));
            SelectionToken.EditTemplate(chk_option3, WindowDictionary.EditTemplate(219268));
            SolutionTree.EditTemplate(chk_option3, SelectionInvoker.EditTemplate(1115616));

            // lbl_closing
            ConditionInvoker.EditTemplate(lbl_closing, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(219272));
            ConditionDesigner.EditTemplate(lbl_closing, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(lbl_closing), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(lbl_closing), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(219276));
            ActionManager.EditTemplate(lbl_closing, new System.Drawing.Point(WindowDictionary.EditTemplate(219280), WindowDictionary.EditTemplate(219284)));
            TextFileDesigner.CleanDirectory(lbl_closing, SelectionInvoker.EditTemplate(1115336));
            RegistryLoader.EditTemplate(lbl_closing, new System.Drawing.Size(WindowDictionary.EditTemplate(219288), WindowDictionary.EditTemplate(219292)));
            SelectionToken.EditTemplate(lbl_closing, WindowDictionary.EditTemplate(219296));
            SolutionTree.EditTemplate(lbl_closing, SelectionInvoker.EditTemplate(1297013));

            // cmb_closing
            PaneResolver.EditTemplate(cmb_closing, WindowDictionary.EditTemplate(219300) != 0);
            ActivityManager.EditTemplate(cmb_closing, WindowDictionary.EditTemplate(219304) != 0);
            TextFileConverter.EditTemplate(cmb_closing, WindowDictionary.EditTemplate(219308) != 0);
            DatabaseScope.EditTemplate(cmb_closing, WindowDictionary.EditTemplate(219312) != 0);
            DirectorySettings.EditTemplate(cmb_closing, WindowDictionary.EditTemplate(219316));
            DiskLoader.EditTemplate(cmb_closing, WindowDictionary.EditTemplate(219320) != 0);
            EmulatorHelper.EditTemplate(cmb_closing, (CB._type)WindowDictionary.EditTemplate(219324));
            ConfigType.EditTemplate(cmb_closing, null);
            ConditionInvoker.EditTemplate(cmb_closing, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(219328));
            ConditionDesigner.EditTemplate(cmb_closing, Image.EditTemplate());
            Directory.EditTemplate(cmb_closing, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(219332), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(219336), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(219340), (byte)WindowDictionary.EditTemplate(219344)));
            ActionManager.EditTemplate(cmb_closing, new System.Drawing.Point(WindowDictionary.EditTemplate(219348), WindowDictionary.EditTemplate(219352)));
            TextFileDesigner.CleanDirectory(cmb_closing, SelectionInvoker.EditTemplate(1297210));
            Toolbox.EditTemplate(cmb_closing, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(219356));
            RegistryLoader.EditTemplate(cmb_closing, new System.Drawing.Size(WindowDictionary.EditTemplate(219360), WindowDictionary.EditTemplate(219364)));
            SelectionToken.EditTemplate(cmb_closing, WindowDictionary.EditTemplate(219368));
            SolutionTree.EditTemplate(cmb_closing, SelectionInvoker.EditTemplate(1115515));

            // chk_child
            ConditionInvoker.EditTemplate(chk_child, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(219372));
            ConditionDesigner.EditTemplate(chk_child, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chk_child), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chk_child), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(219376));
            NetworkEventArgsMethodDesigner.EditTemplate(chk_child, WindowDictionary.EditTemplate(219380) != 0);
            ActionManager.EditTemplate(chk_child, new System.Drawing.Point(WindowDictionary.EditTemplate(219384), WindowDictionary.EditTemplate(219388)));
            TextFileDesigner.CleanDirectory(chk_child, SelectionInvoker.EditTemplate(1296687));
            RegistryLoader.EditTemplate(chk_child, new System.Drawing.Size(WindowDictionary.EditTemplate(219392), WindowDictionary.EditTemplate(219396)));
            DockingPaneLoader.EditTemplate(chk_child, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(219400));
            SelectionToken.EditTemplate(chk_child, WindowDictionary.EditTemplate(219404));
            SolutionTree.EditTemplate(chk_child, SelectionInvoker.EditTemplate(1302160));
            DeviceLoader.EditTemplate(chk_child, new System.EventHandler(chk_child_CheckedChanged));

            // tab_edit
            AspectEditor.EditTemplate(tab_edit, tabPanel_edit);
            DeviceList.EditTemplate(tab_edit, SelectionInvoker.EditTemplate(1102164));
            View.EditTemplate(tab_edit, SelectionInvoker.EditTemplate(1102164));

            // frm_mission_definition
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(219408));
            ConditionDesigner.EditTemplate(this, IconContext.EditTemplate());
            ServerOptions.EditTemplate(this, (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(219412));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(219416), WindowDictionary.EditTemplate(219420)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), tabControl1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(219424), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(219428), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(219432), (byte)WindowDictionary.EditTemplate(219436)));
            MenuItem.EditTemplate(this, (System.Windows.Forms.FormBorderStyle)WindowDictionary.EditTemplate(219440));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(219444), WindowDictionary.EditTemplate(219448), WindowDictionary.EditTemplate(219452), WindowDictionary.EditTemplate(219456)));
            ConditionEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(219460) != 0);
            Server.EditTemplate(this, WindowDictionary.EditTemplate(219464) != 0);
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1302223));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(219468));
            ConditionEditor.EditTemplate(this, WindowDictionary.EditTemplate(219472) != 0);
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(219476));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1302268));
            GroupInfo.EditTemplate(this, new System.EventHandler(frm_mission_definition_Load));
            DriveEditor.EditTemplate(grid_missions);
            StoreDictionary.CleanDirectory(toolStrip1, WindowDictionary.EditTemplate(219480) != 0);
            FormOptions.EditTemplate(toolStrip1);
            DriveEditor.EditTemplate(tabControl1);
            BitmapSite.EditTemplate(tabControl1, WindowDictionary.EditTemplate(219484) != 0);
            StoreDictionary.CleanDirectory(tabPanel_list, WindowDictionary.EditTemplate(219488) != 0);
            StoreDictionary.CleanDirectory(tabPanel_edit, WindowDictionary.EditTemplate(219492) != 0);
            StoreDictionary.CleanDirectory(panel_edit, WindowDictionary.EditTemplate(219496) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(219500) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
