/*
 * A WinForms report grid that loads rows for a chosen date range and person, lets the user edit
 * the col_value cells, and writes changed rows back through a QueueAttribute instance.
 * cm_setting_Click gets the range from uctr_range and the person from frm_select_person's static
 * state, then refills dgv_rpt from the DataTable returned by info1.gye. cm_save_Click walks the
 * same rows, compares each row's col_value and col_original cells, and sends one statement per
 * matching row. range_title is set while loading and read later by printing, and edit_value is
 * captured when a cell edit starts. InitializeComponent connects every button and grid event to
 * these handlers.
 */
using System;

namespace TimeWork
{
    public partial class frm_jarime_karkerd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the range caption taken from uctr_range by cm_setting_Click. It stays "" until a
        /// load has run, so cm_rpt_Click prints with an empty range caption if the user prints
        /// first.
        /// </summary>
        string range_title = "";
        /// <summary>
        /// Text of the cell being edited, captured by dgv_rpt_CellBeginEdit. A null cell value is
        /// stored as "" so later code always gets a string.
        /// </summary>
        string edit_value;
        /// <summary>
        /// Container disposed in Dispose. It stays null unless the designer assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tool_main;
        private System.Windows.Forms.ToolStripButton btn_select_person;
        private System.Windows.Forms.ToolStripButton btn_group;
        private System.Windows.Forms.ToolStripButton btn_refresh;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.ToolStripButton btn_print;
        private DevComponents.DotNetBar.PanelEx pnl_main;
        private uctr_report_range uctr_range;
        private System.Windows.Forms.DataGridView dgv_rpt;
        private DevComponents.DotNetBar.ButtonX btn_show;
        private DevComponents.DotNetBar.ButtonX btn_from_device;
        private DevComponents.DotNetBar.ButtonX btn_check_all;
        private DevComponents.DotNetBar.ButtonX btn_uncheck_all;
        private DevComponents.DotNetBar.ButtonX btn_rebuild;
        private System.Windows.Forms.ToolStrip tool_status;
        private System.Windows.Forms.ToolStripLabel lbl_title;
        private System.Windows.Forms.ToolStripLabel lbl_person;
        private DevComponents.DotNetBar.Controls.ProgressBarX pb2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_key;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_title;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_info1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_info2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_info3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_original;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_key;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_title;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_info1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_info2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_info3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_original;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_note;

        #region " new "
        /// <summary>
        /// InitializeComponent must run before DomainList.EditTemplate(this), because that call
        /// receives the form with its controls already built.
        /// </summary>
        public frm_jarime_karkerd()
        {
            InitializeComponent();

            DomainList.EditTemplate(this);
        }
        #endregion
        #region " cm_select_person_Click + cm_stg_show_Click "
        private void cm_frm_select_person_Click(object sender, EventArgs e)
        {
            // Shows the person selection dialog and then reads the shared
            // frm_select_person.row_list, not a result from the dialog object. DialogResult ds is
            // never checked, so the labels refresh the same way whether the user confirms or
            // cancels.
            frm_select_person frm_select_person_temp = IconService.EditTemplate();
            System.Windows.Forms.DialogResult ds = AssistantFactory.EditTemplate(frm_select_person_temp);
            string prefix = SelectionInvoker.EditTemplate(1179457);
            int personCount = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            // personCount is passed by ref to DomainTree.EditTemplate, so it may change. That is
            // why it is counted again before lbl_person is set.
            LineDictionary.EditTemplate(btn_select_person, QueueInfo.EditTemplate(prefix, DomainTree.EditTemplate(ref personCount), SelectionInvoker.EditTemplate(3934)));
            personCount = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            LineDictionary.EditTemplate(lbl_person, DomainTree.EditTemplate(ref personCount));
        }
        /// <summary>
        /// Handles btn_show and is reused by cm_refresh_Click. It resets both toolbar buttons,
        /// makes sure a person is chosen, builds the parameter array, and rebuilds every grid row
        /// from the returned table.
        /// </summary>
        private void cm_setting_Click(object sender, EventArgs e)
        {
            LineTokenMethodDesigner.EditTemplate(btn_refresh, WindowDictionary.EditTemplate(195712) != 0);
            LineTokenMethodDesigner.EditTemplate(btn_save, WindowDictionary.EditTemplate(195716) != 0);

            // If row_list is empty, a fixed WindowDictionary value decides the branch; otherwise
            // it depends on whether selected_prow is null. When the result is nonzero, the
            // selection dialog opens once.
            if ((FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 ? WindowDictionary.EditTemplate(195720) : (frm_select_person.selected_prow == null ? 1 : 0)) != 0)
                cm_frm_select_person_Click(null, null);

            // Same test as above, run after the dialog. If no person is available yet, the method
            // stops without touching the grid.
            if ((FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 ? WindowDictionary.EditTemplate(195724) : (frm_select_person.selected_prow == null ? 1 : 0)) != 0)
                return;

            string fromValue, toValue;
            // Both range bounds come back through out parameters, and the caption is read
            // separately for range_title.
            ConnectionSet.EditTemplate(uctr_range, out fromValue, out toValue);
            range_title = ActivatorInvoker.EditTemplate(uctr_range);
            QueueAttribute info1 = new QueueAttribute();

            // Fixed fragments from SelectionInvoker alternate with fromValue, toValue and the
            // selected person value. Slot positions come from WindowDictionary, so reordering
            // requires matching keys.
            string[] parameters = new string[WindowDictionary.EditTemplate(195728)];
            parameters[WindowDictionary.EditTemplate(195732)] = SelectionInvoker.EditTemplate(1265176);
            parameters[WindowDictionary.EditTemplate(195736)] = fromValue;
            parameters[WindowDictionary.EditTemplate(195740)] = SelectionInvoker.EditTemplate(21825);
            parameters[WindowDictionary.EditTemplate(195744)] = toValue;
            parameters[WindowDictionary.EditTemplate(195748)] = SelectionInvoker.EditTemplate(1265778);
            parameters[WindowDictionary.EditTemplate(195752)] = frm_select_person.selected_prow;
            parameters[WindowDictionary.EditTemplate(195756)] = SelectionInvoker.EditTemplate(1265795);
            // FileSettings.EditTemplate turns the array into the single argument for info1.gye,
            // which returns the DataTable used below.
            System.Data.DataTable dt = info1.gye(FileSettings.EditTemplate(parameters));

            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dgv_rpt));
            // Sets the value type of the grid column keyed 1106620, which is col_title by its
            // DomainStream key. Its cells receive ConditionTable output rather than plain strings.
            ActivityTypeMethodDesigner.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_rpt), SelectionInvoker.EditTemplate(1106620)), typeof(object));

            // Runs once per DataTable row, and each pass adds one grid row before filling it. The
            // column keys match the DomainStream names given to col_key, col_title, col_info1,
            // col_info2, col_info3, col_value and col_original.
            for (int i = WindowDictionary.EditTemplate(195760); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt)); i += WindowDictionary.EditTemplate(195764))
            {
                MenuCollection.EditTemplate(WindowSite.EditTemplate(dgv_rpt));
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1265860), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(5364))));
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1106620), i), ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(907307)))));
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1169696), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(54602))));
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1265871), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(54620))));
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1181920), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(50721))));
                // col_value and col_original both read the same field, 1240, so a fresh row starts
                // with equal values. cm_save_Click later compares these two cells to decide what
                // to write.
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1194294), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(1240))));
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1265888), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(1240))));
            }
        }

        #endregion

        #region +allbtns-clickingEvents
        private void cm_refresh_Click(object sender, EventArgs e)
        {
            // Refresh runs the whole load path again, including the person check, with null sender
            // and args.
            cm_setting_Click(null, null);
        }
        private void cm_group_Click(object sender, EventArgs e)
        {
            frm_jarime_group frm_group_temp = PartitionTreeMethodDesigner.EditTemplate();
            // Shows the group dialog modally; its result is not used.
            System.Windows.Forms.DialogResult ds = AssistantFactory.EditTemplate(frm_group_temp);
        }
        public void btn_check_all_Click(object sender, EventArgs e)
        {
            for (int i = WindowDictionary.EditTemplate(195988); i < EditorConverter.EditTemplate(dgv_rpt); i += WindowDictionary.EditTemplate(195992))
            {
                // Key 54512 is col_check's DomainStream name, so every row gets the same check
                // value. An empty grid makes the loop run zero times.
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(54512), i), SelectionInvoker.EditTemplate(68530));
            }
        }
        private void uncheck_all(object sender, EventArgs e)
        {
            for (int i = WindowDictionary.EditTemplate(195996); i < EditorConverter.EditTemplate(dgv_rpt); i += WindowDictionary.EditTemplate(196000))
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(54512), i), SelectionInvoker.EditTemplate(911321));
        }
        private void cm_save_Click(object sender, EventArgs e)
        {
            QueueAttribute info1 = new QueueAttribute();
            // FormatStore runs before any row is queued and gyh after the loop. Per-row writes
            // must stay between these two calls.
            info1.FormatStore();
            PcitureEditor.EditTemplate(pb2, WindowDictionary.EditTemplate(195896));
            for (int i = WindowDictionary.EditTemplate(195900); i < EditorConverter.EditTemplate(dgv_rpt); i += WindowDictionary.EditTemplate(195912))
            {
                // Compares the col_original cell, key 1265888, with the col_value cell, key
                // 1194294, for this row. After a fresh load both hold the same field, so only rows
                // the user edited are expected to take this branch.
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1265888), i))), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1194294), i)))))
                {
                    // Both the new value and the col_key cell, key 1265860, pass through EscapeSql
                    // before ViewFactory joins them with fixed fragments into the string given to
                    // info1.EditTemplate.
                    info1.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1265909), EscapeSql(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1194294), i)))), SelectionInvoker.EditTemplate(646198), EscapeSql(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_rpt, SelectionInvoker.EditTemplate(1265860), i))))), WindowDictionary.EditTemplate(195904) != 0);
                }
                // Progress is i times a constant, divided by the row count. With zero rows the
                // loop body never runs, so this never divides by zero.
                PcitureEditor.EditTemplate(pb2, i * WindowDictionary.EditTemplate(195908) / EditorConverter.EditTemplate(dgv_rpt));
            }
            info1.gyh();
            PcitureEditor.EditTemplate(pb2, WindowDictionary.EditTemplate(195916));
            LineTokenMethodDesigner.EditTemplate(btn_refresh, WindowDictionary.EditTemplate(195920) != 0);
            LineTokenMethodDesigner.EditTemplate(btn_save, WindowDictionary.EditTemplate(195924) != 0);
            // Runs after pb2 is set to its end value and both toolbar buttons are reset.
            AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1265982));
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal, for example a'b
        /// becomes a''b. A null input returns null instead of throwing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion +allbtns-clickingEvents
        #region + dgv_report_Events
        private void dgv_rpt_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            // PaneSet.EditTemplate(e) is compared with a threshold, and the cell is captured only
            // when that test matches the second WindowDictionary value.
            if ((PaneSet.EditTemplate(e) < WindowDictionary.EditTemplate(195768) ? 1 : 0) == WindowDictionary.EditTemplate(195772))
            {
                if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_rpt, PaneSet.EditTemplate(e), TreeNodeStack.EditTemplate(e))) == null)
                    edit_value = "";
                else
                {
                    edit_value = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_rpt, PaneSet.EditTemplate(e), TreeNodeStack.EditTemplate(e))));
                    // When ActivityDesigner.EditTemplate reports true against "", the cell is
                    // rewritten with IconAttribute.EditTemplate applied to edit_value with two
                    // fixed numbers, after the original text is already saved in edit_value.
                    if (ActivityDesigner.EditTemplate(edit_value, ""))
                        MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgv_rpt, PaneSet.EditTemplate(e), TreeNodeStack.EditTemplate(e)), IconAttribute.EditTemplate(edit_value, WindowDictionary.EditTemplate(195776), WindowDictionary.EditTemplate(195780)));
                }
            }
        }
        private void dgv_rpt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Acts only for one of two key codes, then checks the current cell's coordinate
            // against a threshold and requires a non-null value that ActivityDesigner accepts
            // against "".
            if ((ActivatorEventArgsMethodDesigner.EditTemplate(e) == WindowDictionary.EditTemplate(195928) ? WindowDictionary.EditTemplate(195936) : (ActivatorEventArgsMethodDesigner.EditTemplate(e) == WindowDictionary.EditTemplate(195932) ? 1 : 0)) != 0)
                if ((ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgv_rpt)) < WindowDictionary.EditTemplate(195940) ? 1 : 0) == WindowDictionary.EditTemplate(195944))
                    if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_rpt, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgv_rpt)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgv_rpt)))) != null)
                        if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_rpt, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgv_rpt)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgv_rpt))))), ""))
                        {
                            // Blanks the current cell and restyles it with
                            // IconContext.EditTemplate, the same source used for dgv_rpt's own
                            // setting in InitializeComponent. It then updates the two toolbar
                            // buttons the same way cm_save_Click does.
                            MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgv_rpt, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgv_rpt)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgv_rpt))), "");
                            LineType.EditTemplate(DirectoryService.EditTemplate(EditorSerializer.EditTemplate(dgv_rpt, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgv_rpt)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgv_rpt)))), IconContext.EditTemplate());
                            LineTokenMethodDesigner.EditTemplate(btn_refresh, WindowDictionary.EditTemplate(195948) != 0);
                            LineTokenMethodDesigner.EditTemplate(btn_save, WindowDictionary.EditTemplate(195952) != 0);
                        }
        }
        #endregion
        #region + Form_Controls_Events
        private void frm_jarime_karkerd_Load(object sender, EventArgs e)
        {
            int personCount = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            // Fills lbl_person from the shared row_list count on load, the same way the selection
            // handler does after its dialog.
            LineDictionary.EditTemplate(lbl_person, DomainTree.EditTemplate(ref personCount));
        }
        #endregion
        #region + cm_ok_report_Click
        private void cm_rpt_Click(object sender, EventArgs e)
        {
            frm_PrintPreview frm_PrintPreviewTemp = LineFactory.EditTemplate();
            // Hands the whole grid, a value derived from this form, and range_title to Builder,
            // with the remaining text arguments empty.
            Builder.EditTemplate(frm_PrintPreviewTemp, dgv_rpt, "", "", "", ServerQueue.EditTemplate(this), range_title, "", WindowDictionary.EditTemplate(196052) != 0);
        }
        #endregion
        #region + Dispose
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, a fixed WindowDictionary value decides the branch;
            // otherwise components is disposed only if it is non-null. base.Dispose runs in every
            // case.
            if ((!disposing ? WindowDictionary.EditTemplate(196056) : ((components != null) ? 1 : 0)) != 0)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Creates every control and configures the toolbars, panel, buttons, grid and columns.
        /// Only the nine col_* columns are put into dgv_rpt's column array. It wires each button
        /// and grid event, such as btn_show to cm_setting_Click, and attaches
        /// frm_jarime_karkerd_Load to the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(typeof(frm_jarime_karkerd));
            tool_main = ControlAttribute.EditTemplate();
            btn_select_person = ConnectionDesigner.EditTemplate();
            btn_group = ConnectionDesigner.EditTemplate();
            btn_refresh = ConnectionDesigner.EditTemplate();
            btn_save = ConnectionDesigner.EditTemplate();
            btn_print = ConnectionDesigner.EditTemplate();
            pnl_main = AssistantManager.EditTemplate();
            btn_check_all = MethodInfo.EditTemplate();
            btn_uncheck_all = MethodInfo.EditTemplate();
            btn_rebuild = MethodInfo.EditTemplate();
            btn_from_device = MethodInfo.EditTemplate();
            btn_show = MethodInfo.EditTemplate();
            dgv_rpt = ViewTree.EditTemplate();
            col_key = ControlHelper.EditTemplate();
            col_check = RegistryTree.EditTemplate();
            col_title = ControlHelper.EditTemplate();
            col_info1 = ControlHelper.EditTemplate();
            col_info2 = ControlHelper.EditTemplate();
            col_info3 = ControlHelper.EditTemplate();
            col_value = ControlHelper.EditTemplate();
            col_original = ControlHelper.EditTemplate();
            col_note = ControlHelper.EditTemplate();
            uctr_range = SolutionLayout.EditTemplate();
            tool_status = ControlAttribute.EditTemplate();
            lbl_title = EmulatorQueueMethodDesigner.EditTemplate();
            lbl_person = EmulatorQueueMethodDesigner.EditTemplate();
            pb2 = Command.EditTemplate();
            col2_key = ControlHelper.EditTemplate();
            col2_title = ControlHelper.EditTemplate();
            col2_info1 = ControlHelper.EditTemplate();
            col2_info2 = ControlHelper.EditTemplate();
            col2_info3 = ControlHelper.EditTemplate();
            col2_value = ControlHelper.EditTemplate();
            col2_original = ControlHelper.EditTemplate();
            col2_note = ControlHelper.EditTemplate();
            FileSerializer.CleanDirectory(tool_main);
            FileSerializer.CleanDirectory(pnl_main);
            IconScope.EditTemplate(dgv_rpt);
            FileSerializer.CleanDirectory(tool_status);
            FileSerializer.EditTemplate(this);
            // tool_main
            Directory.EditTemplate(tool_main, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(196060), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(196064), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(196068), (byte)WindowDictionary.EditTemplate(196072)));
            ComponentSerializer.EditTemplate(tool_main, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(196076));
            System.Windows.Forms.ToolStripItemCollection mainItems = Editor.EditTemplate(tool_main);
            System.Windows.Forms.ToolStripItem[] mainButtons = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(196080)];
            mainButtons[WindowDictionary.EditTemplate(196084)] = btn_select_person;
            mainButtons[WindowDictionary.EditTemplate(196088)] = btn_group;
            mainButtons[WindowDictionary.EditTemplate(196092)] = btn_refresh;
            mainButtons[WindowDictionary.EditTemplate(196096)] = btn_save;
            mainButtons[WindowDictionary.EditTemplate(196100)] = btn_print;
            IconHelper.EditTemplate(mainItems, mainButtons);
            ActionManager.EditTemplate(tool_main, new System.Drawing.Point(WindowDictionary.EditTemplate(196104), WindowDictionary.EditTemplate(196108)));
            TextFileDesigner.CleanDirectory(tool_main, SelectionInvoker.EditTemplate(1212011));
            RegistryLoader.EditTemplate(tool_main, new System.Drawing.Size(WindowDictionary.EditTemplate(196112), WindowDictionary.EditTemplate(196116)));
            SelectionToken.EditTemplate(tool_main, WindowDictionary.EditTemplate(196120));
            SolutionTree.EditTemplate(tool_main, SelectionInvoker.EditTemplate(1212011));
            // btn_select_person
            ProjectLayout.EditTemplate(btn_select_person, ImageCollection.EditTemplate());
            SelectionSite.EditTemplate(btn_select_person, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(196124));
            SymbolManager.EditTemplate(btn_select_person, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_select_person, SelectionInvoker.EditTemplate(1179486));
            ActivatorType.EditTemplate(btn_select_person, new System.Drawing.Size(WindowDictionary.EditTemplate(196128), WindowDictionary.EditTemplate(196132)));
            LineDictionary.EditTemplate(btn_select_person, SelectionInvoker.EditTemplate(1179521));
            StreamCollection.EditTemplate(btn_select_person, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(196136));
            MenuAttribute.EditTemplate(btn_select_person, SelectionInvoker.EditTemplate(1179521));
            XmlFileConverter.EditTemplate(btn_select_person, new System.EventHandler(cm_frm_select_person_Click));
            // btn_group
            ProjectLayout.EditTemplate(btn_group, Condition.EditTemplate());
            SelectionSite.EditTemplate(btn_group, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(196140));
            SymbolManager.EditTemplate(btn_group, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_group, SelectionInvoker.EditTemplate(1094190));
            ActivatorType.EditTemplate(btn_group, new System.Drawing.Size(WindowDictionary.EditTemplate(196144), WindowDictionary.EditTemplate(196148)));
            LineDictionary.EditTemplate(btn_group, SelectionInvoker.EditTemplate(1094205));
            StreamCollection.EditTemplate(btn_group, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(196152));
            XmlFileConverter.EditTemplate(btn_group, new System.EventHandler(cm_group_Click));
            // btn_refresh
            LineTokenMethodDesigner.EditTemplate(btn_refresh, WindowDictionary.EditTemplate(196156) != 0);
            ProjectLayout.EditTemplate(btn_refresh, ProjectEditor.EditTemplate());
            SelectionSite.EditTemplate(btn_refresh, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(196160));
            SymbolManager.EditTemplate(btn_refresh, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_refresh, SelectionInvoker.EditTemplate(1130963));
            ActivatorType.EditTemplate(btn_refresh, new System.Drawing.Size(WindowDictionary.EditTemplate(196164), WindowDictionary.EditTemplate(196168)));
            LineDictionary.EditTemplate(btn_refresh, SelectionInvoker.EditTemplate(1102200));
            StreamCollection.EditTemplate(btn_refresh, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(196172));
            XmlFileConverter.EditTemplate(btn_refresh, new System.EventHandler(cm_refresh_Click));
            // btn_save
            LineTokenMethodDesigner.EditTemplate(btn_save, WindowDictionary.EditTemplate(196176) != 0);
            ProjectLayout.EditTemplate(btn_save, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(btn_save, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(196180));
            SymbolManager.EditTemplate(btn_save, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_save, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(btn_save, new System.Drawing.Size(WindowDictionary.EditTemplate(196184), WindowDictionary.EditTemplate(196188)));
            LineDictionary.EditTemplate(btn_save, SelectionInvoker.EditTemplate(1266090));
            StreamCollection.EditTemplate(btn_save, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(196192));
            XmlFileConverter.EditTemplate(btn_save, new System.EventHandler(cm_save_Click));
            // btn_print
            ProjectLayout.EditTemplate(btn_print, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(btn_print, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(196196));
            SymbolManager.EditTemplate(btn_print, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_print, SelectionInvoker.EditTemplate(1266113));
            ActivatorType.EditTemplate(btn_print, new System.Drawing.Size(WindowDictionary.EditTemplate(196200), WindowDictionary.EditTemplate(196204)));
            LineDictionary.EditTemplate(btn_print, SelectionInvoker.EditTemplate(1130087));
            StreamCollection.EditTemplate(btn_print, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(196208));
            XmlFileConverter.EditTemplate(btn_print, new System.EventHandler(cm_rpt_Click));
            // pnl_main
            LineInfo.EditTemplate(pnl_main, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(pnl_main, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(196212));
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl_main), btn_check_all);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl_main), btn_uncheck_all);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl_main), btn_rebuild);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl_main), btn_from_device);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl_main), btn_show);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl_main), dgv_rpt);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl_main), uctr_range);
            DatabaseFactory.EditTemplate(pnl_main, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(196216));
            ActionManager.EditTemplate(pnl_main, new System.Drawing.Point(WindowDictionary.EditTemplate(196220), WindowDictionary.EditTemplate(196224)));
            TextFileDesigner.CleanDirectory(pnl_main, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(pnl_main, new System.Drawing.Size(WindowDictionary.EditTemplate(196228), WindowDictionary.EditTemplate(196232)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(pnl_main), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(196236));
            PageSettings.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(pnl_main)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(196240));
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(pnl_main)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(196244));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(pnl_main)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(196248));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(pnl_main)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(196252));
            DomainType.EditTemplate(DiskType.EditTemplate(pnl_main), WindowDictionary.EditTemplate(196256));
            SelectionToken.EditTemplate(pnl_main, WindowDictionary.EditTemplate(196260));
            // btn_check_all
            StubLoader.EditTemplate(btn_check_all, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(196264));
            ConditionInvoker.EditTemplate(btn_check_all, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(196268));
            ConditionDesigner.EditTemplate(btn_check_all, Image.EditTemplate());
            ComponentService.EditTemplate(btn_check_all, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(196272));
            ToolboxOptions.EditTemplate(btn_check_all, ServerEventArgs.EditTemplate());
            ImageList.EditTemplate(btn_check_all, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1106956)));
            ActionManager.EditTemplate(btn_check_all, new System.Drawing.Point(WindowDictionary.EditTemplate(196276), WindowDictionary.EditTemplate(196280)));
            TextFileDesigner.CleanDirectory(btn_check_all, SelectionInvoker.EditTemplate(1106995));
            RegistryLoader.EditTemplate(btn_check_all, new System.Drawing.Size(WindowDictionary.EditTemplate(196284), WindowDictionary.EditTemplate(196288)));
            SelectionToken.EditTemplate(btn_check_all, WindowDictionary.EditTemplate(196292));
            SolutionTree.EditTemplate(btn_check_all, SelectionInvoker.EditTemplate(1107022));
            PageConverter.EditTemplate(btn_check_all, new System.EventHandler(btn_check_all_Click));
            // btn_uncheck_all
            StubLoader.EditTemplate(btn_uncheck_all, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(196296));
            ConditionInvoker.EditTemplate(btn_uncheck_all, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(196300));
            ConditionDesigner.EditTemplate(btn_uncheck_all, Image.EditTemplate());
            ComponentService.EditTemplate(btn_uncheck_all, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(196304));
            ToolboxOptions.EditTemplate(btn_uncheck_all, ServerEventArgs.EditTemplate());
            ImageList.EditTemplate(btn_uncheck_all, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1107075)));
            ActionManager.EditTemplate(btn_uncheck_all, new System.Drawing.Point(WindowDictionary.EditTemplate(196308), WindowDictionary.EditTemplate(196312)));
            TextFileDesigner.CleanDirectory(btn_uncheck_all, SelectionInvoker.EditTemplate(1107118));
            RegistryLoader.EditTemplate(btn_uncheck_all, new System.Drawing.Size(WindowDictionary.EditTemplate(196316), WindowDictionary.EditTemplate(196320)));
            SelectionToken.EditTemplate(btn_uncheck_all, WindowDictionary.EditTemplate(196324));
            SolutionTree.EditTemplate(btn_uncheck_all, SelectionInvoker.EditTemplate(1107149));
            PageConverter.EditTemplate(btn_uncheck_all, new System.EventHandler(uncheck_all));
            // btn_rebuild
            StubLoader.EditTemplate(btn_rebuild, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(196328));
            ConditionInvoker.EditTemplate(btn_rebuild, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(196332));
            ConditionDesigner.EditTemplate(btn_rebuild, Image.EditTemplate());
            ComponentService.EditTemplate(btn_rebuild, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(196336));
            ToolboxOptions.EditTemplate(btn_rebuild, ServerEventArgs.EditTemplate());
            ActionManager.EditTemplate(btn_rebuild, new System.Drawing.Point(WindowDictionary.EditTemplate(196340), WindowDictionary.EditTemplate(196344)));
            TextFileDesigner.CleanDirectory(btn_rebuild, SelectionInvoker.EditTemplate(1107043));
            RegistryLoader.EditTemplate(btn_rebuild, new System.Drawing.Size(WindowDictionary.EditTemplate(196348), WindowDictionary.EditTemplate(196352)));
            SelectionToken.EditTemplate(btn_rebuild, WindowDictionary.EditTemplate(196356));
            SolutionTree.EditTemplate(btn_rebuild, SelectionInvoker.EditTemplate(1107064));
            PageConverter.EditTemplate(btn_rebuild, new System.EventHandler(RebuildRepAt));
            // btn_from_device
            StubLoader.EditTemplate(btn_from_device, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(196360));
            ConditionInvoker.EditTemplate(btn_from_device, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(196364));
            ComponentService.EditTemplate(btn_from_device, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(196368));
            ActionManager.EditTemplate(btn_from_device, new System.Drawing.Point(WindowDictionary.EditTemplate(196372), WindowDictionary.EditTemplate(196376)));
            TextFileDesigner.CleanDirectory(btn_from_device, SelectionInvoker.EditTemplate(1266148));
            RegistryLoader.EditTemplate(btn_from_device, new System.Drawing.Size(WindowDictionary.EditTemplate(196380), WindowDictionary.EditTemplate(196384)));
            NetworkSet.EditTemplate(btn_from_device, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(196388));
            SelectionToken.EditTemplate(btn_from_device, WindowDictionary.EditTemplate(196392));
            SolutionTree.EditTemplate(btn_from_device, SelectionInvoker.EditTemplate(1266171));
            PageConverter.EditTemplate(btn_from_device, new System.EventHandler(cm_ok_from_device_to_hd));
            // btn_show
            StubLoader.EditTemplate(btn_show, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(196396));
            ConditionInvoker.EditTemplate(btn_show, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(196400));
            ComponentService.EditTemplate(btn_show, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(196404));
            ActionManager.EditTemplate(btn_show, new System.Drawing.Point(WindowDictionary.EditTemplate(196408), WindowDictionary.EditTemplate(196412)));
            TextFileDesigner.CleanDirectory(btn_show, SelectionInvoker.EditTemplate(1266214));
            RegistryLoader.EditTemplate(btn_show, new System.Drawing.Size(WindowDictionary.EditTemplate(196416), WindowDictionary.EditTemplate(196420)));
            NetworkSet.EditTemplate(btn_show, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(196424));
            SelectionToken.EditTemplate(btn_show, WindowDictionary.EditTemplate(196428));
            SolutionTree.EditTemplate(btn_show, SelectionInvoker.EditTemplate(1127526));
            PageConverter.EditTemplate(btn_show, new System.EventHandler(cm_setting_Click));
            // dgv_rpt
            MethodEventArgs.EditTemplate(dgv_rpt, WindowDictionary.EditTemplate(196432) != 0);
            ClientStream.EditTemplate(dgv_rpt, WindowDictionary.EditTemplate(196436) != 0);
            ConditionInvoker.EditTemplate(dgv_rpt, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(196440));
            PackageResolver.EditTemplate(dgv_rpt, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgv_rpt, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(196444));
            SymbolStack.EditTemplate(dgv_rpt, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(196448));
            System.Windows.Forms.DataGridViewColumnCollection gridColumns = FileSite.EditTemplate(dgv_rpt);
            System.Windows.Forms.DataGridViewColumn[] columnArray = new System.Windows.Forms.DataGridViewColumn[WindowDictionary.EditTemplate(196452)];
            columnArray[WindowDictionary.EditTemplate(196456)] = col_key;
            columnArray[WindowDictionary.EditTemplate(196460)] = col_check;
            columnArray[WindowDictionary.EditTemplate(196464)] = col_title;
            columnArray[WindowDictionary.EditTemplate(196468)] = col_info1;
            columnArray[WindowDictionary.EditTemplate(196472)] = col_info2;
            columnArray[WindowDictionary.EditTemplate(196476)] = col_info3;
            columnArray[WindowDictionary.EditTemplate(196480)] = col_value;
            columnArray[WindowDictionary.EditTemplate(196484)] = col_original;
            columnArray[WindowDictionary.EditTemplate(196488)] = col_note;
            SelectionAttribute.EditTemplate(gridColumns, columnArray);
            ActionManager.EditTemplate(dgv_rpt, new System.Drawing.Point(WindowDictionary.EditTemplate(196492), WindowDictionary.EditTemplate(196496)));
            TextFileDesigner.CleanDirectory(dgv_rpt, SelectionInvoker.EditTemplate(1266235));
            ActivityQueue.EditTemplate(dgv_rpt, WindowDictionary.EditTemplate(196500));
            PluginInvoker.EditTemplate(dgv_rpt, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(196504));
            RegistryLoader.EditTemplate(dgv_rpt, new System.Drawing.Size(WindowDictionary.EditTemplate(196508), WindowDictionary.EditTemplate(196512)));
            SelectionToken.EditTemplate(dgv_rpt, WindowDictionary.EditTemplate(196516));
            DriveInvoker.EditTemplate(dgv_rpt, new System.Windows.Forms.DataGridViewCellCancelEventHandler(dgv_rpt_CellBeginEdit));
            AssistantResolver.EditTemplate(dgv_rpt, new System.Windows.Forms.DataGridViewCellEventHandler(cm_stg_Click));
            MenuItemSet.EditTemplate(dgv_rpt, new System.Windows.Forms.DataGridViewCellEventHandler(dgv_rpt_CellValueChanged));
            NodeFactoryMethodDesigner.EditTemplate(dgv_rpt, new System.Windows.Forms.KeyEventHandler(dgv_rpt_KeyDown));
            // col_key
            FunctionSerializer.EditTemplate(col_key, SelectionInvoker.EditTemplate(5364));
            DomainStream.EditTemplate(col_key, SelectionInvoker.EditTemplate(1265860));
            AspectTree.EditTemplate(col_key, WindowDictionary.EditTemplate(196520) != 0);
            RegistryStream.EditTemplate(col_key, WindowDictionary.EditTemplate(196524) != 0);
            // col_check
            FunctionSerializer.EditTemplate(col_check, SelectionInvoker.EditTemplate(1106202));
            DomainStream.EditTemplate(col_check, SelectionInvoker.EditTemplate(54512));
            PathSettings.EditTemplate(col_check, WindowDictionary.EditTemplate(196528));
            // col_title
            FunctionSerializer.EditTemplate(col_title, SelectionInvoker.EditTemplate(50034));
            DomainStream.EditTemplate(col_title, SelectionInvoker.EditTemplate(1106620));
            // col_info1
            AssemblyCollection.EditTemplate(col_info1, WindowDictionary.gwl(196532));
            FunctionSerializer.EditTemplate(col_info1, SelectionInvoker.EditTemplate(54613));
            DomainStream.EditTemplate(col_info1, SelectionInvoker.EditTemplate(1169696));
            AspectTree.EditTemplate(col_info1, WindowDictionary.EditTemplate(196536) != 0);
            // col_info2
            AssemblyCollection.EditTemplate(col_info2, WindowDictionary.gwl(196540));
            FunctionSerializer.EditTemplate(col_info2, SelectionInvoker.EditTemplate(482007));
            DomainStream.EditTemplate(col_info2, SelectionInvoker.EditTemplate(1265871));
            AspectTree.EditTemplate(col_info2, WindowDictionary.EditTemplate(196544) != 0);
            PathSettings.EditTemplate(col_info2, WindowDictionary.EditTemplate(196548));
            // col_info3
            FunctionSerializer.EditTemplate(col_info3, SelectionInvoker.EditTemplate(50100));
            DomainStream.EditTemplate(col_info3, SelectionInvoker.EditTemplate(1181920));
            AspectTree.EditTemplate(col_info3, WindowDictionary.EditTemplate(196552) != 0);
            // col_value
            FunctionSerializer.EditTemplate(col_value, SelectionInvoker.EditTemplate(50218));
            StoreEditorMethodDesigner.EditTemplate(col_value, WindowDictionary.EditTemplate(196556));
            DomainStream.EditTemplate(col_value, SelectionInvoker.EditTemplate(1194294));
            // col_original
            FunctionSerializer.EditTemplate(col_original, SelectionInvoker.EditTemplate(1266244));
            DomainStream.EditTemplate(col_original, SelectionInvoker.EditTemplate(1265888));
            RegistryStream.EditTemplate(col_original, WindowDictionary.EditTemplate(196560) != 0);
            // col_note
            AssemblyCollection.EditTemplate(col_note, WindowDictionary.gwl(196564));
            FunctionSerializer.EditTemplate(col_note, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(col_note, SelectionInvoker.EditTemplate(1194277));
            PathSettings.EditTemplate(col_note, WindowDictionary.EditTemplate(196568));
            // uctr_range
            ConditionInvoker.EditTemplate(uctr_range, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(196572));
            ActionManager.EditTemplate(uctr_range, new System.Drawing.Point(WindowDictionary.EditTemplate(196576), WindowDictionary.EditTemplate(196580)));
            PackageSettings.EditTemplate(uctr_range, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(196584)));
            TextFileDesigner.CleanDirectory(uctr_range, SelectionInvoker.EditTemplate(1233568));
            Toolbox.EditTemplate(uctr_range, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(196588));
            RegistryLoader.EditTemplate(uctr_range, new System.Drawing.Size(WindowDictionary.EditTemplate(196592), WindowDictionary.EditTemplate(196596)));
            SelectionToken.EditTemplate(uctr_range, WindowDictionary.EditTemplate(196600));
            // tool_status
            GroupStack.EditTemplate(tool_status, WindowDictionary.EditTemplate(196604) != 0);
            ServerOptions.EditTemplate(tool_status, (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(196608));
            DatabaseFactory.EditTemplate(tool_status, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(196612));
            Directory.EditTemplate(tool_status, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(196616), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(196620), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(196624), (byte)WindowDictionary.EditTemplate(196628)));
            ComponentSerializer.EditTemplate(tool_status, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(196632));
            System.Windows.Forms.ToolStripItemCollection statusItems = Editor.EditTemplate(tool_status);
            System.Windows.Forms.ToolStripItem[] statusLabels = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(196636)];
            statusLabels[WindowDictionary.EditTemplate(196640)] = lbl_title;
            statusLabels[WindowDictionary.EditTemplate(196644)] = lbl_person;
            IconHelper.EditTemplate(statusItems, statusLabels);
            ActionManager.EditTemplate(tool_status, new System.Drawing.Point(WindowDictionary.EditTemplate(196648), WindowDictionary.EditTemplate(196652)));
            TextFileDesigner.CleanDirectory(tool_status, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(tool_status, new System.Drawing.Size(WindowDictionary.EditTemplate(196656), WindowDictionary.EditTemplate(196660)));
            SelectionToken.EditTemplate(tool_status, WindowDictionary.EditTemplate(196664));
            SolutionTree.EditTemplate(tool_status, SelectionInvoker.EditTemplate(1094169));
            // lbl_title
            ToolboxToken.EditTemplate(lbl_title, SelectionInvoker.EditTemplate(1266261));
            ActivatorType.EditTemplate(lbl_title, new System.Drawing.Size(WindowDictionary.EditTemplate(196668), WindowDictionary.EditTemplate(196672)));
            LineDictionary.EditTemplate(lbl_title, SelectionInvoker.EditTemplate(1266292));
            // lbl_person
            Page.EditTemplate(lbl_person, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(196676), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(196680), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(196684), (byte)WindowDictionary.EditTemplate(196688)));
            ToolboxToken.EditTemplate(lbl_person, SelectionInvoker.EditTemplate(1266335));
            ActivatorType.EditTemplate(lbl_person, new System.Drawing.Size(WindowDictionary.EditTemplate(196692), WindowDictionary.EditTemplate(196696)));
            LineDictionary.EditTemplate(lbl_person, SelectionInvoker.EditTemplate(972504));
            // pb2
            ConditionInvoker.EditTemplate(pb2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(196700));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(pb2), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(pb2), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(196704));
            ActionManager.EditTemplate(pb2, new System.Drawing.Point(WindowDictionary.EditTemplate(196708), WindowDictionary.EditTemplate(196712)));
            TextFileDesigner.CleanDirectory(pb2, SelectionInvoker.EditTemplate(1106929));
            RegistryLoader.EditTemplate(pb2, new System.Drawing.Size(WindowDictionary.EditTemplate(196716), WindowDictionary.EditTemplate(196720)));
            SelectionToken.EditTemplate(pb2, WindowDictionary.EditTemplate(196724));
            SolutionTree.EditTemplate(pb2, SelectionInvoker.EditTemplate(1106929));
            // col2_key
            FunctionSerializer.EditTemplate(col2_key, SelectionInvoker.EditTemplate(5364));
            DomainStream.EditTemplate(col2_key, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(col2_key, WindowDictionary.EditTemplate(196728) != 0);
            RegistryStream.EditTemplate(col2_key, WindowDictionary.EditTemplate(196732) != 0);
            // col2_title
            FunctionSerializer.EditTemplate(col2_title, SelectionInvoker.EditTemplate(50034));
            DomainStream.EditTemplate(col2_title, SelectionInvoker.EditTemplate(1094318));
            // col2_info1
            AssemblyCollection.EditTemplate(col2_info1, WindowDictionary.gwl(196736));
            FunctionSerializer.EditTemplate(col2_info1, SelectionInvoker.EditTemplate(54613));
            DomainStream.EditTemplate(col2_info1, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(col2_info1, WindowDictionary.EditTemplate(196740) != 0);
            // col2_info2
            AssemblyCollection.EditTemplate(col2_info2, WindowDictionary.gwl(196744));
            FunctionSerializer.EditTemplate(col2_info2, SelectionInvoker.EditTemplate(482007));
            DomainStream.EditTemplate(col2_info2, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(col2_info2, WindowDictionary.EditTemplate(196748) != 0);
            PathSettings.EditTemplate(col2_info2, WindowDictionary.EditTemplate(196752));
            // col2_info3
            FunctionSerializer.EditTemplate(col2_info3, SelectionInvoker.EditTemplate(50100));
            DomainStream.EditTemplate(col2_info3, SelectionInvoker.EditTemplate(1094477));
            AspectTree.EditTemplate(col2_info3, WindowDictionary.EditTemplate(196756) != 0);
            // col2_value
            FunctionSerializer.EditTemplate(col2_value, SelectionInvoker.EditTemplate(50218));
            StoreEditorMethodDesigner.EditTemplate(col2_value, WindowDictionary.EditTemplate(196760));
            DomainStream.EditTemplate(col2_value, SelectionInvoker.EditTemplate(1094539));
            // col2_original
            FunctionSerializer.EditTemplate(col2_original, SelectionInvoker.EditTemplate(1266244));
            DomainStream.EditTemplate(col2_original, SelectionInvoker.EditTemplate(1101038));
            RegistryStream.EditTemplate(col2_original, WindowDictionary.EditTemplate(196764) != 0);
            // col2_note
            AssemblyCollection.EditTemplate(col2_note, WindowDictionary.gwl(196768));
            FunctionSerializer.EditTemplate(col2_note, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(col2_note, SelectionInvoker.EditTemplate(1101091));
            PathSettings.EditTemplate(col2_note, WindowDictionary.EditTemplate(196772));
            // frm_jarime_karkerd
            PackageQueue.EditTemplate(this, new System.Drawing.SizeF(WindowDictionary.gwl(196776), WindowDictionary.gwl(196780)));
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(196784));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(196788), WindowDictionary.EditTemplate(196792)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), pb2);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), pnl_main);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), tool_main);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), tool_status);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(196796), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(196800), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(196804), (byte)WindowDictionary.EditTemplate(196808)));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(196812), WindowDictionary.EditTemplate(196816), WindowDictionary.EditTemplate(196820), WindowDictionary.EditTemplate(196824)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1266350));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(196828));
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(196832));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(55924));
            GroupInfo.EditTemplate(this, new System.EventHandler(frm_jarime_karkerd_Load));
            StoreDictionary.CleanDirectory(tool_main, WindowDictionary.EditTemplate(196836) != 0);
            FormOptions.EditTemplate(tool_main);
            StoreDictionary.CleanDirectory(pnl_main, WindowDictionary.EditTemplate(196840) != 0);
            DriveEditor.EditTemplate(dgv_rpt);
            StoreDictionary.CleanDirectory(tool_status, WindowDictionary.EditTemplate(196844) != 0);
            FormOptions.EditTemplate(tool_status);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(196848) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
