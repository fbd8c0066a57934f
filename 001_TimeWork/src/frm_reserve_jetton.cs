/*
 * A WinForms form that takes a range from the two CAL controls dTT1 and dTT2, lists one dAG1 row
 * for each value stepped through that range, and on save writes records that pair each ticked dAG1
 * row with qualifying rows of the embedded DGV grid and the coMbo4 selection. Changing either CAL
 * rebuilds dAG1 through FillGrid. btnSave_Click reads back the cells that FillGrid and the user
 * filled in. Both methods share a guard: they stop if either CAL fails a check, and they reset
 * either value to main.FDate when it compares one way against it. Each method creates its own
 * QueueAttribute for database calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TimeWork;


namespace TimeWork
{
    public class frm_reserve_jetton : Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        /// <summary>
        /// Start of the range; FillGrid begins stepping from this value.
        /// </summary>
        private CAL dTT1;
        /// <summary>
        /// End of the range; FillGrid compares each stepped value against it to decide when to
        /// stop.
        /// </summary>
        private CAL dTT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tQParS___String;
        private System.Windows.Forms.DataGridViewTextBoxColumn tQParS___String_tyye;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// Second grid; btnSave_Click walks its dgv1 rows for every ticked dAG1 row and recolours
        /// each row it handles.
        /// </summary>
        private TimeWork.user_control.DGV datagridview_check_one1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private CB coMbo4;
        /// <summary>
        /// Filled by FillGrid; its cells are read back by btnSave_Click under the same column keys
        /// as previousGroup and the check box column.
        /// </summary>
        private System.Windows.Forms.DataGridView dAG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn previousGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn previousLinn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn previousVersionDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The form-level setup call comes after InitializeComponent, because it acts on controls
        /// that InitializeComponent creates.
        /// </summary>
        public frm_reserve_jetton()
        {
            InitializeComponent();
            DomainList.EditTemplate(this);
        }

        private void frm_reserve_jetton_Load(object sender, EventArgs e)
        {
            // Both range ends start at main.FDate, and coMbo4 receives its item source once, here.
            BookmarkResolver.EditTemplate(dTT1, main.FDate);
            BookmarkResolver.EditTemplate(dTT2, main.FDate);
            PcitureStream.EditTemplate(coMbo4, SelectionInvoker.EditTemplate(24241), null);

        }
        void btnSave_Click(object sender, EventArgs e) {
            // Same guard as in FillGrid: leave if either CAL fails the check, then pull values
            // back to main.FDate.
            if (Window.EditTemplate(dTT1, WindowDictionary.EditTemplate(202720) != 0)) return;
            if (Window.EditTemplate(dTT2, WindowDictionary.EditTemplate(202724) != 0)) return;
            if (ContextDesigner.EditTemplate(DockingPaneLayout.EditTemplate(dTT1), main.FDate))
                BookmarkResolver.EditTemplate(dTT1, main.FDate);
            if (ContextDesigner.EditTemplate(DockingPaneLayout.EditTemplate(dTT2), main.FDate))
                BookmarkResolver.EditTemplate(dTT2, main.FDate);
            // The range ends are compared against each other; when the result matches the
            // constant, a message is shown and nothing is written.
            if ((ContextDesigner.EditTemplate(DockingPaneLayout.EditTemplate(dTT1), DockingPaneLayout.EditTemplate(dTT2)) ? 1 : 0) ==
                WindowDictionary.EditTemplate(202728))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(973150));
                return;
            }
            // c1 counts successful writes so the summary message after the loops can report it.
            QueueAttribute mSComm = new QueueAttribute();
            var c1 = WindowDictionary.EditTemplate(202732);
            for (var i = WindowDictionary.EditTemplate(202736); i < EditorConverter.EditTemplate(dAG1); i += WindowDictionary.EditTemplate(202848))
            {
                // date comes from the cell keyed like previousGroup, and the check comes from the
                // previousVersion check box key; only checked rows reach the inner loop.
                string date = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dAG1, SelectionInvoker.EditTemplate(1181920), i)));
                if ((bool) DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dAG1, SelectionInvoker.EditTemplate(1103419), i)))
                {
                    for (var j = WindowDictionary.EditTemplate(202740);
                        j < PartitionLoader.EditTemplate(WindowSite.EditTemplate(datagridview_check_one1.dgv1));
                        j += WindowDictionary.EditTemplate(202844))
                    {
                        string col1 =
                            Package.EditTemplate(
                                DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(datagridview_check_one1.dgv1,
                                    SelectionInvoker.EditTemplate(5364), j)));
                        // An inner row is used only if this test on one of its cell values passes.
                        if (
                            DeploymentResolver.EditTemplate(
                                ConfigOptions.EditTemplate(Package.EditTemplate(
                                    DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(
                                        datagridview_check_one1.dgv1, SelectionInvoker.EditTemplate(961920),
                                        j)))), SelectionInvoker.EditTemplate(301)))
                        {
                            // The lookup query is built by joining alternating fixed fragments
                            // with values: col1, date, and the coMbo4 selection, which stays null
                            // when nothing is selected.
                            string[] qqq = new string[WindowDictionary.EditTemplate(202744)];
                            qqq[WindowDictionary.EditTemplate(202748)] = SelectionInvoker.EditTemplate(1272466);
                            qqq[WindowDictionary.EditTemplate(202752)] = col1;
                            qqq[WindowDictionary.EditTemplate(202756)] = SelectionInvoker.EditTemplate(1272577);
                            qqq[WindowDictionary.EditTemplate(202760)] = date;
                            qqq[WindowDictionary.EditTemplate(202764)] = SelectionInvoker.EditTemplate(1272606);
                            object selected = ToolbarList.EditTemplate(coMbo4);
                            qqq[WindowDictionary.EditTemplate(202768)] = selected == null ? null : Package.EditTemplate(selected);
                            qqq[WindowDictionary.EditTemplate(202772)] = SelectionInvoker.EditTemplate(3934);
                            DataTable dtc = mSComm.gye(FileSettings.EditTemplate(qqq));
                            // The write happens only when the lookup's row count equals the
                            // constant; otherwise the row gets the other colour and c1 stays
                            // unchanged.
                            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dtc)) == WindowDictionary.EditTemplate(202776))
                            {
                                // The insert carries col1, user.prow, main.FDate, main.FTime, date
                                // and the coMbo4 selection, in that order between the fixed
                                // fragments.
                                string[] q = new string[WindowDictionary.EditTemplate(202780)];
                                q[WindowDictionary.EditTemplate(202784)] = SelectionInvoker.EditTemplate(1272649);
                                q[WindowDictionary.EditTemplate(202788)] = col1;
                                q[WindowDictionary.EditTemplate(202792)] = SelectionInvoker.EditTemplate(5855);
                                q[WindowDictionary.EditTemplate(202796)] = user.prow;
                                q[WindowDictionary.EditTemplate(202800)] = SelectionInvoker.EditTemplate(12424);
                                q[WindowDictionary.EditTemplate(202804)] = main.FDate;
                                q[WindowDictionary.EditTemplate(202808)] = SelectionInvoker.EditTemplate(43328);
                                q[WindowDictionary.EditTemplate(202812)] = main.FTime;
                                q[WindowDictionary.EditTemplate(202816)] = SelectionInvoker.EditTemplate(1272855);
                                q[WindowDictionary.EditTemplate(202820)] = date;
                                q[WindowDictionary.EditTemplate(202824)] = SelectionInvoker.EditTemplate(21410);
                                object selectedValue = ToolbarList.EditTemplate(coMbo4);
                                q[WindowDictionary.EditTemplate(202828)] = selectedValue == null ? null : Package.EditTemplate(selectedValue);
                                q[WindowDictionary.EditTemplate(202832)] = SelectionInvoker.EditTemplate(3934);
                                var resultc = mSComm.EditTemplate(
                                    FileSettings.EditTemplate(q),
                                    WindowDictionary.EditTemplate(202836) != 0);
                                c1 += WindowDictionary.EditTemplate(202840);
                                // Rows that are written and rows that are skipped get different
                                // colours, so the user can see each outcome in the grid.
                                LineType.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(datagridview_check_one1.dgv1), j)), IconContext.EditTemplate());
                            }
                            else
                                LineType.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(datagridview_check_one1.dgv1), j)), TextFileLoader.EditTemplate());
                        }
                    }
                }
                date = DockingPaneSet.EditTemplate(date);
            }
            // The summary is shown only when c1 is above the constant, so a save that writes
            // nothing shows no message.
            if (c1 > WindowDictionary.EditTemplate(202852))
                AspectLayout.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1272872), DomainTree.EditTemplate(ref c1), SelectionInvoker.EditTemplate(1272903)));

        }
        /// <summary>
        /// Both CAL change handlers just rebuild the grid, so any change to either end refreshes
        /// the list.
        /// </summary>
        void dTT2_Changed(object sender, CAL._EventArgs e)
        {
            FillGrid();
        }
        void dTT1_Changed(object sender, CAL._EventArgs e)
        {
            FillGrid();
        }
        /// <summary>
        /// dAG1 is cleared first, so when the guard returns early the grid is left empty instead of
        /// stale.
        /// </summary>
        void FillGrid()
        {
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dAG1));
            if (Window.EditTemplate(dTT1, WindowDictionary.EditTemplate(202856) != 0)) return;
            if (Window.EditTemplate(dTT2, WindowDictionary.EditTemplate(202860) != 0)) return;
            if (ContextDesigner.EditTemplate(DockingPaneLayout.EditTemplate(dTT1), main.FDate))
                BookmarkResolver.EditTemplate(dTT1, main.FDate);
            if (ContextDesigner.EditTemplate(DockingPaneLayout.EditTemplate(dTT2), main.FDate))
                BookmarkResolver.EditTemplate(dTT2, main.FDate);
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dAG1));
            var com = DockingPaneLayout.EditTemplate(dTT1);
            var com1 = DockingPaneLayout.EditTemplate(dTT2);
            QueueAttribute mSComm = new QueueAttribute();
            string[] q = new string[WindowDictionary.EditTemplate(202864)];
            q[WindowDictionary.EditTemplate(202868)] = SelectionInvoker.EditTemplate(21746);
            q[WindowDictionary.EditTemplate(202872)] = com;
            q[WindowDictionary.EditTemplate(202876)] = SelectionInvoker.EditTemplate(48366);
            q[WindowDictionary.EditTemplate(202880)] = com1;
            q[WindowDictionary.EditTemplate(202884)] = SelectionInvoker.EditTemplate(14928);
            // One query covers the whole range from com to com1. The loop below checks each
            // stepped value against this result instead of querying again.
            DataTable dt = mSComm.gye(FileSettings.EditTemplate(q));
            // The loop adds one row per value. com advances at the bottom, so the loop ends once
            // ContextDesigner no longer holds for com against com1.
            while (ContextDesigner.EditTemplate(com, com1 ))
            {
                DataGridViewRowCollection tw = WindowSite.EditTemplate(dAG1);
                Object[] rtf = new Object[WindowDictionary.EditTemplate(202888)];
                rtf[WindowDictionary.EditTemplate(202892)] = com;
                rtf[WindowDictionary.EditTemplate(202896)] = OptionsCollection.EditTemplate(com);
                // The check box cell starts from a constant value; dAG1_CellMouseClick later flips
                // it.
                rtf[WindowDictionary.EditTemplate(202900)] = (object) (WindowDictionary.EditTemplate(202904) != 0);
                var num = NodeType.EditTemplate(tw, rtf);
                // A row is styled either because of TreeNodeTable's value for com, or because
                // filtering dt for com returns more matches than the constant.
                if ((TreeNodeTable.EditTemplate(com) == WindowDictionary.EditTemplate(202908)
                        ? WindowDictionary.EditTemplate(202916)
                        : (PathStack.EditTemplate(dt,
                               QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(22098), com,
                                   SelectionInvoker.EditTemplate(4097))).Length >
                           WindowDictionary.EditTemplate(202912) ? 1 : 0)) != 0)
                {
                    // The row being styled is found from dAG1's row count minus a constant,
                    // counting back from the end of the grid.
                    DockingPaneResolver.EditTemplate(
                        DeploymentList.EditTemplate(
                            Pane.EditTemplate(WindowSite.EditTemplate(dAG1),
                                EditorConverter.EditTemplate(dAG1) - WindowDictionary.EditTemplate(202920))),
                        FileStream.EditTemplate());
                }
                com = DockingPaneSet.EditTemplate(com);
            }
        }
        /// <summary>
        /// Clicks are ignored when one event coordinate equals the constant. Only clicks in one
        /// column change the cell, which is set to whether its current bool equals a constant, so
        /// repeated clicks flip it back and forth.
        /// </summary>
        void dAG1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DriveSettings.EditTemplate(e) == WindowDictionary.EditTemplate(202924)) return;
            if (MenuContext.EditTemplate(e) == WindowDictionary.EditTemplate(202928))
                MemoryLayout.EditTemplate(
                    EditorSerializer.EditTemplate(dAG1, MenuContext.EditTemplate(e), DriveSettings.EditTemplate(e)),
                    (object) (((bool) DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dAG1, MenuContext.EditTemplate(e),
                        DriveSettings.EditTemplate(e))) ? 1 : 0) ==
                        WindowDictionary.EditTemplate(202932)));
        }
        protected override void Dispose(bool disposing)
        {
            // When disposing, components is released only if it exists. The call that follows
            // still runs on every path.
            if ((disposing ? (components != null ? 1 : 0) : WindowDictionary.EditTemplate(202936)) != 0)
            {
                ConditionTree.EditTemplate(components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Designer-style setup: creates every control and column, sets layout and fonts, then
        /// wires btnSave, both CAL change events, the dAG1 cell click, and Load. Cell style a is
        /// shared by tQParS___String and tQParS___String_tyye, and b by dataGridViewCheckBoxColumn1
        /// and dataGridViewTextBoxColumn1. Only previousGroup, previousLinn and the previousVersion
        /// check box column are added to dAG1.
        /// </summary>
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle a = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle b = BitmapAttribute.EditTemplate();
            this.toolStrip1 = ControlAttribute.EditTemplate();
            this.btnSave = ConnectionDesigner.EditTemplate();
            this.panelEx1 = AssistantManager.EditTemplate();
            this.datagridview_check_one1 = PluginService.EditTemplate();
            dTT2 =
                ActionInvoker.EditTemplate();
            dTT1 =
                ActionInvoker.EditTemplate();
            coMbo4 =
                DomainSettings.EditTemplate();
            this.dAG1 = ViewTree.EditTemplate();
            this.previousGroup = ControlHelper.EditTemplate();
            this.previousLinn = ControlHelper.EditTemplate();
            this.previousVersionDataGridViewCheckBoxColumn = RegistryTree.EditTemplate();
            this.tQParS___String = ControlHelper.EditTemplate();
            this.tQParS___String_tyye = ControlHelper.EditTemplate();
            this.dataGridViewCheckBoxColumn1 =
                RegistryTree.EditTemplate();
            this.dataGridViewTextBoxColumn1 = ControlHelper.EditTemplate();
            FileSerializer.CleanDirectory(this.toolStrip1);
            FileSerializer.CleanDirectory(this.panelEx1);
            IconScope.EditTemplate(this.dAG1);
            FileSerializer.EditTemplate(this);
            // 
            // toolStrip1
            // 
            
            Directory.EditTemplate(this.toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377),WindowDictionary.gwl(202940),(System.Drawing.FontStyle)WindowDictionary.EditTemplate(202944),(System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(202948),(byte)WindowDictionary.EditTemplate(202952)));
            ComponentSerializer.EditTemplate(this.toolStrip1, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(202956));
            System.Windows.Forms.ToolStripItem[] toolStripItems = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(202960)];
            toolStripItems[WindowDictionary.EditTemplate(202964)] = this.btnSave;
            IconHelper.EditTemplate(Editor.EditTemplate(this.toolStrip1), toolStripItems);
            ActionManager.EditTemplate(this.toolStrip1, new System.Drawing.Point(WindowDictionary.EditTemplate(202968), WindowDictionary.EditTemplate(202972)));
            TextFileDesigner.CleanDirectory(this.toolStrip1, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(this.toolStrip1, new System.Drawing.Size(WindowDictionary.EditTemplate(202976), WindowDictionary.EditTemplate(202980)));
            SelectionToken.EditTemplate(this.toolStrip1, WindowDictionary.EditTemplate(202984));
            SolutionTree.EditTemplate(this.toolStrip1, SelectionInvoker.EditTemplate(1094169));
            // 
            // btnSave
            // 
            ProjectLayout.EditTemplate(this.btnSave, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(this.btnSave, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(202988));
            SymbolManager.EditTemplate(this.btnSave, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnSave, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(this.btnSave, new System.Drawing.Size(WindowDictionary.EditTemplate(202992), WindowDictionary.EditTemplate(202996)));
            LineDictionary.EditTemplate(this.btnSave, SelectionInvoker.EditTemplate(1090940));
            StreamCollection.EditTemplate(this.btnSave, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(203000));
            XmlFileConverter.EditTemplate(this.btnSave, new System.EventHandler(btnSave_Click));

            // 
            // panelEx1
            // 
            LineInfo.EditTemplate(this.panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(this.panelEx1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(203004));
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.datagridview_check_one1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), dTT2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), dTT1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), coMbo4);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.dAG1);
            DatabaseFactory.EditTemplate(this.panelEx1, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(203008));
            ActionManager.EditTemplate(this.panelEx1, new System.Drawing.Point(WindowDictionary.EditTemplate(203012), WindowDictionary.EditTemplate(203016)));
            TextFileDesigner.CleanDirectory(this.panelEx1, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(this.panelEx1, new System.Drawing.Size(WindowDictionary.EditTemplate(203020), WindowDictionary.EditTemplate(203024)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(this.panelEx1), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(203028));
            PageSettings.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(203032));
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(203036));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(203040));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(203044));
            
            DomainType.EditTemplate(DiskType.EditTemplate(this.panelEx1), WindowDictionary.EditTemplate(203048));
            SelectionToken.EditTemplate(this.panelEx1, WindowDictionary.EditTemplate(203052));
            SolutionTree.EditTemplate(this.panelEx1, SelectionInvoker.EditTemplate(69));
          
            //
            // datagridview_check_one1
            // 
            ConditionInvoker.EditTemplate(this.datagridview_check_one1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(203056));
            Directory.EditTemplate(this.datagridview_check_one1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377),WindowDictionary.gwl(203060),(System.Drawing.FontStyle)WindowDictionary.EditTemplate(203064),(System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(203068),(byte)WindowDictionary.EditTemplate(203072)));
            ActionManager.EditTemplate(this.datagridview_check_one1, new System.Drawing.Point(WindowDictionary.EditTemplate(203076), WindowDictionary.EditTemplate(203080)));
            TextFileDesigner.CleanDirectory(this.datagridview_check_one1, SelectionInvoker.EditTemplate(1183323));
            ServerAttribute.EditTemplate(this.datagridview_check_one1, WindowDictionary.EditTemplate(203084));
            Toolbox.EditTemplate(this.datagridview_check_one1, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(203088));
            RegistryLoader.EditTemplate(this.datagridview_check_one1, new System.Drawing.Size(WindowDictionary.EditTemplate(203092), WindowDictionary.EditTemplate(203096)));
            SelectionToken.EditTemplate(this.datagridview_check_one1, WindowDictionary.EditTemplate(203100));
           
            // 
            // dTT2
            // 
            StreamContext.EditTemplate(dTT2, WindowDictionary.EditTemplate(203104) != 0);
            TextFileAttribute.EditTemplate(dTT2, WindowDictionary.EditTemplate(203108) != 0);
            ProjectSet.EditTemplate(dTT2, WindowDictionary.EditTemplate(203112));
            GroupCollection.EditTemplate(dTT2, WindowDictionary.EditTemplate(203116) != 0);
            BookmarkResolver.EditTemplate(dTT2, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(dTT2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(203120));
            ConditionDesigner.EditTemplate(dTT2, Image.EditTemplate());
            Directory.EditTemplate(dTT2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377),WindowDictionary.gwl(203124),(System.Drawing.FontStyle)WindowDictionary.EditTemplate(203128),(System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(203132),(byte)WindowDictionary.EditTemplate(203136)));
            ActionManager.EditTemplate(dTT2, new System.Drawing.Point(WindowDictionary.EditTemplate(203140), WindowDictionary.EditTemplate(203144)));
            TextFileDesigner.CleanDirectory(dTT2, SelectionInvoker.EditTemplate(1212032));
            Toolbox.EditTemplate(dTT2, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(203148));
            RegistryLoader.EditTemplate(dTT2, new System.Drawing.Size(WindowDictionary.EditTemplate(203152), WindowDictionary.EditTemplate(203156)));
            SelectionToken.EditTemplate(dTT2, WindowDictionary.EditTemplate(203160));
            SolutionTree.EditTemplate(dTT2, SelectionInvoker.EditTemplate(1148595));
            ContextHelper.EditTemplate(dTT2, new System.EventHandler<CAL._EventArgs>(dTT2_Changed));
            
            // 
            // dTT1
            // 
            StreamContext.EditTemplate(dTT1, WindowDictionary.EditTemplate(203164) != 0);
            TextFileAttribute.EditTemplate(dTT1, WindowDictionary.EditTemplate(203168) != 0);
            ProjectSet.EditTemplate(dTT1, WindowDictionary.EditTemplate(203172));
            GroupCollection.EditTemplate(dTT1, WindowDictionary.EditTemplate(203176) != 0);
            BookmarkResolver.EditTemplate(dTT1, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(dTT1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(203180));
            ConditionDesigner.EditTemplate(dTT1, Image.EditTemplate());
            Directory.EditTemplate(dTT1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377),WindowDictionary.gwl(203184),(System.Drawing.FontStyle)WindowDictionary.EditTemplate(203188),(System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(203192),(byte)WindowDictionary.EditTemplate(203196)));
            ActionManager.EditTemplate(dTT1, new System.Drawing.Point(WindowDictionary.EditTemplate(203200), WindowDictionary.EditTemplate(203204)));
            TextFileDesigner.CleanDirectory(dTT1, SelectionInvoker.EditTemplate(1212049));
            Toolbox.EditTemplate(dTT1, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(203208));
            RegistryLoader.EditTemplate(dTT1, new System.Drawing.Size(WindowDictionary.EditTemplate(203212), WindowDictionary.EditTemplate(203216)));
            SelectionToken.EditTemplate(dTT1, WindowDictionary.EditTemplate(203220));
            SolutionTree.EditTemplate(dTT1, SelectionInvoker.EditTemplate(1148555));
            ContextHelper.EditTemplate(dTT1, new System.EventHandler<CAL._EventArgs>(dTT1_Changed));
           
            // 
            // coMbo4
            // 
            PaneResolver.EditTemplate(coMbo4, WindowDictionary.EditTemplate(203224) != 0);
            ActivityManager.EditTemplate(coMbo4, WindowDictionary.EditTemplate(203228) != 0);
            TextFileConverter.EditTemplate(coMbo4, WindowDictionary.EditTemplate(203232) != 0);
            DatabaseScope.EditTemplate(coMbo4, WindowDictionary.EditTemplate(203236) != 0);
            DirectorySettings.EditTemplate(coMbo4, WindowDictionary.EditTemplate(203240));
            DiskLoader.EditTemplate(coMbo4, WindowDictionary.EditTemplate(203244) != 0);
            EmulatorHelper.EditTemplate(coMbo4, (CB._type)WindowDictionary.EditTemplate(203248));
            ConfigType.EditTemplate(coMbo4, null);
           
            ConditionInvoker.EditTemplate(coMbo4, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(203252));
            Directory.EditTemplate(coMbo4, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377),WindowDictionary.gwl(203256),(System.Drawing.FontStyle)WindowDictionary.EditTemplate(203260),(System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(203264),(byte)WindowDictionary.EditTemplate(203268)));
            ActionManager.EditTemplate(coMbo4, new System.Drawing.Point(WindowDictionary.EditTemplate(203272), WindowDictionary.EditTemplate(203276)));
            TextFileDesigner.CleanDirectory(coMbo4, SelectionInvoker.EditTemplate(1140444));
            Toolbox.EditTemplate(coMbo4, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(203280));
            RegistryLoader.EditTemplate(coMbo4, new System.Drawing.Size(WindowDictionary.EditTemplate(203284), WindowDictionary.EditTemplate(203288)));
            SelectionToken.EditTemplate(coMbo4, WindowDictionary.EditTemplate(203292));
            SolutionTree.EditTemplate(coMbo4, SelectionInvoker.EditTemplate(1140469));
            
            // 
            // dAG1
            // 
            MethodEventArgs.EditTemplate(this.dAG1, WindowDictionary.EditTemplate(203296) != 0);
            ClientStream.EditTemplate(this.dAG1, WindowDictionary.EditTemplate(203300) != 0);
            ProcessManager.EditTemplate(this.dAG1, WindowDictionary.EditTemplate(203304) != 0);
           
            ConditionInvoker.EditTemplate(this.dAG1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(203308));
            PcitureInfo.EditTemplate(this.dAG1, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(203312));
            PackageResolver.EditTemplate(this.dAG1, IconContext.EditTemplate());
            ProjectContext.EditTemplate(this.dAG1, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(203316));
            SymbolStack.EditTemplate(this.dAG1, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(203320));
            System.Windows.Forms.DataGridViewColumn[] gridColumns = new System.Windows.Forms.DataGridViewColumn[WindowDictionary.EditTemplate(203324)];
            gridColumns[WindowDictionary.EditTemplate(203328)] = this.previousGroup;
            gridColumns[WindowDictionary.EditTemplate(203332)] = this.previousLinn;
            gridColumns[WindowDictionary.EditTemplate(203336)] = this.previousVersionDataGridViewCheckBoxColumn;
            SelectionAttribute.EditTemplate(FileSite.EditTemplate(this.dAG1), gridColumns);
            ActionManager.EditTemplate(this.dAG1, new System.Drawing.Point(WindowDictionary.EditTemplate(203340), WindowDictionary.EditTemplate(203344)));
            TextFileDesigner.CleanDirectory(this.dAG1, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(this.dAG1, WindowDictionary.EditTemplate(203348) != 0);
            GroupManager.EditTemplate(this.dAG1, WindowDictionary.EditTemplate(203352) != 0);
            PluginInvoker.EditTemplate(this.dAG1, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(203356));
            RegistryLoader.EditTemplate(this.dAG1, new System.Drawing.Size(WindowDictionary.EditTemplate(203360), WindowDictionary.EditTemplate(203364)));
            SelectionToken.EditTemplate(this.dAG1, WindowDictionary.EditTemplate(203368));
            DriveInfo.EditTemplate(this.dAG1, new System.Windows.Forms.DataGridViewCellMouseEventHandler(dAG1_CellMouseClick));
            
           
            // 
            // previousGroup
            // 
            FunctionSerializer.EditTemplate(this.previousGroup, SelectionInvoker.EditTemplate(50100));
            DomainStream.EditTemplate(this.previousGroup, SelectionInvoker.EditTemplate(1181920));
            AspectTree.EditTemplate(this.previousGroup, WindowDictionary.EditTemplate(203372) != 0);
            AssistantCollection.CleanDirectory(this.previousGroup, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(203376));
            
            // 
            // previousLinn
            // 
            FunctionSerializer.EditTemplate(this.previousLinn, SelectionInvoker.EditTemplate(50685));
            DomainStream.EditTemplate(this.previousLinn, SelectionInvoker.EditTemplate(1183193));
            AspectTree.EditTemplate(this.previousLinn, WindowDictionary.EditTemplate(203380) != 0);
            
            // 
            // previousVersionDataGridViewCheckBoxColumn
            // 
            FunctionSerializer.EditTemplate(this.previousVersionDataGridViewCheckBoxColumn, "");
            DomainStream.EditTemplate(this.previousVersionDataGridViewCheckBoxColumn, SelectionInvoker.EditTemplate(1103419));
            AspectTree.EditTemplate(this.previousVersionDataGridViewCheckBoxColumn, WindowDictionary.EditTemplate(203384) != 0);
           
            // 
            // tQParS___String
            // 
            AssemblyCollection.EditTemplate(this.tQParS___String, WindowDictionary.gwl(203388));
            FunctionSerializer.EditTemplate(this.tQParS___String, SelectionInvoker.EditTemplate(4617));
            DomainStream.EditTemplate(this.tQParS___String, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(this.tQParS___String, WindowDictionary.EditTemplate(203392) != 0);
            AssistantCollection.CleanDirectory(this.tQParS___String, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(203396));
            RegistryStream.EditTemplate(this.tQParS___String, WindowDictionary.EditTemplate(203400) != 0);
            PathSettings.EditTemplate(this.tQParS___String, WindowDictionary.EditTemplate(203404));
            StreamQueue.EditTemplate(a, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(203408));
            
            // 
            // tQParS___String_tyye
            // 
            ActivityToken.EditTemplate(this.tQParS___String_tyye, a);
            AssemblyCollection.EditTemplate(this.tQParS___String_tyye, WindowDictionary.gwl(203412));
            FunctionSerializer.EditTemplate(this.tQParS___String_tyye, SelectionInvoker.EditTemplate(50034));
            DomainStream.EditTemplate(this.tQParS___String_tyye, SelectionInvoker.EditTemplate(1094318));
            AspectTree.EditTemplate(this.tQParS___String_tyye, WindowDictionary.EditTemplate(203416) != 0);
            PathSettings.EditTemplate(this.tQParS___String_tyye, WindowDictionary.EditTemplate(203420));
            
            // 
            // dataGridViewCheckBoxColumn1
            //
            FunctionSerializer.EditTemplate(this.dataGridViewCheckBoxColumn1, "");
            DomainStream.EditTemplate(this.dataGridViewCheckBoxColumn1, SelectionInvoker.EditTemplate(1103725));
            AspectTree.EditTemplate(this.dataGridViewCheckBoxColumn1, WindowDictionary.EditTemplate(203424) != 0);
            PathSettings.EditTemplate(this.dataGridViewCheckBoxColumn1, WindowDictionary.EditTemplate(203428));
            StreamQueue.EditTemplate(b, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(203432));
            CommandResolver.EditTemplate(b, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(203436));
           

            

            
            // 
            // dataGridViewTextBoxColumn1
            // 
            ActivityToken.EditTemplate(this.dataGridViewTextBoxColumn1, b);
            FunctionSerializer.EditTemplate(this.dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(1183403));
            DomainStream.EditTemplate(this.dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(this.dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(203440) != 0);
            PathSettings.EditTemplate(this.dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(203444));
           
            // 
            // frm_reserve_jetton
            // 
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(203448));
            ServerOptions.EditTemplate(this, (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(203452));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(203456), WindowDictionary.EditTemplate(203460)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.panelEx1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377),WindowDictionary.gwl(203464),(System.Drawing.FontStyle)WindowDictionary.EditTemplate(203468),(System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(203472),(byte)WindowDictionary.EditTemplate(203476)));
           
            MenuItem.EditTemplate(this, (System.Windows.Forms.FormBorderStyle)WindowDictionary.EditTemplate(203480));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(203484), WindowDictionary.EditTemplate(203488), WindowDictionary.EditTemplate(203492), WindowDictionary.EditTemplate(203496)));
            ConditionEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(203500) != 0);
           
            Server.EditTemplate(this, WindowDictionary.EditTemplate(203504) != 0);
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1272946));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(203508));
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(203512));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1272983));
            GroupInfo.EditTemplate(this, new System.EventHandler(frm_reserve_jetton_Load));
            
            StoreDictionary.CleanDirectory(this.toolStrip1, WindowDictionary.EditTemplate(203516) != 0);
            FormOptions.EditTemplate(this.toolStrip1);
           
            StoreDictionary.CleanDirectory(this.panelEx1, WindowDictionary.EditTemplate(203520) != 0);
            
            DriveEditor.EditTemplate(this.dAG1);

            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(203524) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
