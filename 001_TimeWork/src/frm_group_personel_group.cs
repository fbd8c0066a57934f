/*
 * A Windows Forms form that applies a group and a date range to the rows of a grid, one row at a
 * time. When the item combo box changes, it fills the group combo box from a query keyed on the
 * chosen item. The run button checks the two date controls, then walks the grid rows. For each row
 * it runs a lookup, may ask the user about rows the lookup finds, and runs a command and writes a
 * log entry for the rows it keeps. The em_run flag, which the second button's handler sets, is
 * checked before each row.
 */
namespace TimeWork
{
    using ArazBroker;
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using TimeWork.user_control;

    /// <summary>
    /// Holds its controls as fields, which InitializeComponent creates and lays out, and keeps two
    /// flags shared between the event handlers.
    /// </summary>
    public class frm_group_personel_group : Form
    {
        public string edit_row = "";
        /// <summary>
        /// When true, CbItem_name_SelectedIndexChanged does nothing, so assigning it decides
        /// whether changing the item list triggers a group query.
        /// </summary>
        private bool em = WindowDictionary.EditTemplate(173888) != 0;
        /// <summary>
        /// Checked at the top of each row in the run loop; when it is true the loop stops with the
        /// remaining rows unprocessed.
        /// </summary>
        private bool em_run = WindowDictionary.EditTemplate(173892) != 0;
        /// <summary>
        /// Disposed in Dispose when it is non-null.
        /// </summary>
        private IContainer whntime_setting;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private PanelEx panelEx2;
        private DGV DgvDevice;
        private ToolStripButton toolStripButton2;
        private System.Windows.Forms.Panel panel10;
        private CB CbItem_name;
        private CB CbGroup;
        private CAL calTo;
        private CAL calFrom;
        private TB txt9;

        public frm_group_personel_group()
        {
            // The controls must exist before the form is passed on in the next call.
            this.InitializeComponent();
            DomainList.EditTemplate(this);
        }

        private void frm_group_personel_group_Load(object sender, EventArgs e)
        {
            // em is assigned before and after the item list is filled, so its two values control
            // whether filling CbItem_name fires the group query.
            em = WindowDictionary.EditTemplate(172984) != 0;
            DataTable table = ProcessEventArgs.EditTemplate();
            PcitureStream.EditTemplate(this.CbItem_name, SelectionInvoker.EditTemplate(1210838), null);
            PaneResolver.EditTemplate(this.CbGroup, WindowDictionary.EditTemplate(172988) != 0);
            em = WindowDictionary.EditTemplate(172992) != 0;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string message;
            // ConditionManager checks the calFrom and calTo values and returns a message through
            // the out argument; on the matching result only that message is shown and no row is
            // touched.
            if ((ConditionManager.EditTemplate(DockingPaneLayout.EditTemplate(this.calFrom), DockingPaneLayout.EditTemplate(this.calTo), out message) ? 1 : 0) == WindowDictionary.EditTemplate(172996))
            {
                GroupEditor.EditTemplate(message);
            }
            else
            {
                // Returns before any button or grid state changes, so nothing needs restoring.
                if (ToolboxScopeMethodDesigner.EditTemplate(this.DgvDevice) == null)
                {
                    return;
                }
                // These flag, button and grid settings hold for the whole run and are reassigned
                // after the loop.
                em_run = WindowDictionary.EditTemplate(173000) != 0;
                PageHelper.EditTemplate(this.toolStripButton2, WindowDictionary.EditTemplate(173004) != 0);
                PageHelper.EditTemplate(this.toolStripButton1, WindowDictionary.EditTemplate(173008) != 0);
                ControlEditor.EditTemplate(this.DgvDevice, WindowDictionary.EditTemplate(173012) != 0);
                QueueAttribute quInfo = new QueueAttribute();
                // Counts only the rows for which the command and log entry were written; the total
                // is reported after the loop.
                int count = WindowDictionary.EditTemplate(173016);
                // editTbl holds the calFrom value and groupId the calTo value, and both are read
                // once, so editing the dates during the run does not affect it.
                string editTbl = DockingPaneLayout.EditTemplate(this.calFrom);
                string groupId = DockingPaneLayout.EditTemplate(this.calTo);
                bool isClear = quInfo.FormatStore();
                // Declared outside the loop, so an answer given for one row is reused for later
                // rows whenever the alert is not shown again.
                DialogResult dialogResult = (DialogResult)WindowDictionary.EditTemplate(173020);
                Alert all_g = BitmapCollection.EditTemplate();
                ControlEditor.EditTemplate(this.DgvDevice, WindowDictionary.EditTemplate(173024) != 0);
                // The bound is read from the grid's rows on each pass, so it follows the grid's
                // current row count.
                for (int i = WindowDictionary.EditTemplate(173028); i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(DgvDevice.dgv1)); i += WindowDictionary.EditTemplate(173236))
                {
                    // Rows whose cell equals a fixed value are skipped without being counted or
                    // marked.
                    if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(DgvDevice.dgv1, SelectionInvoker.EditTemplate(961920), i))), SelectionInvoker.EditTemplate(301)))
                    {
                        continue;
                    }
                    if (this.em_run)
                    {
                        break;
                    }
                    ServerAttribute.EditTemplate(this.DgvDevice, i + WindowDictionary.EditTemplate(173032));
                    EmulatorList.EditTemplate(ToolboxResolver.EditTemplate(DgvDevice.dgv1, SelectionInvoker.EditTemplate(50427), i), WindowDictionary.EditTemplate(173036) != 0);
                    ViewScope.EditTemplate();
                    // item and name come from two cells of the current row; name is the same
                    // column changed just above.
                    string item = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(DgvDevice.dgv1, SelectionInvoker.EditTemplate(5364), i)));
                    string name = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(DgvDevice.dgv1, SelectionInvoker.EditTemplate(50427), i)));
                    QueueAttribute set = quInfo;
                    // The lookup text joins fixed fragments with the selected item (null if none
                    // is selected), groupId, editTbl and item, and gye returns the result as a
                    // DataTable.
                    string[] select = new string[WindowDictionary.EditTemplate(173040)];
                    select[WindowDictionary.EditTemplate(173044)] = SelectionInvoker.EditTemplate(1210931);
                    object selectedItem = ToolbarList.EditTemplate(this.CbItem_name);
                    select[WindowDictionary.EditTemplate(173048)] = (selectedItem == null) ? null : Package.EditTemplate(selectedItem);
                    select[WindowDictionary.EditTemplate(173052)] = SelectionInvoker.EditTemplate(1211265);
                    select[WindowDictionary.EditTemplate(173056)] = groupId;
                    select[WindowDictionary.EditTemplate(173060)] = SelectionInvoker.EditTemplate(1211326);
                    select[WindowDictionary.EditTemplate(173064)] = editTbl;
                    select[WindowDictionary.EditTemplate(173068)] = SelectionInvoker.EditTemplate(1211391);
                    select[WindowDictionary.EditTemplate(173072)] = item;
                    select[WindowDictionary.EditTemplate(173076)] = SelectionInvoker.EditTemplate(7817);
                    DataTable reader = set.gye(FileSettings.EditTemplate(select));
                    // Both sides are cast to uint, so the lookup's row count is compared as an
                    // unsigned value.
                    if ((uint)FunctionSettings.EditTemplate(IconDictionary.EditTemplate(reader)) > (uint)WindowDictionary.EditTemplate(173080))
                    {
                        // The alert is shown only while the shared alert object's all flag
                        // matches; otherwise the previous dialogResult decides.
                        if ((all_g.all ? 1 : 0) == WindowDictionary.EditTemplate(173084))
                        {
                            string[] alertText = new string[WindowDictionary.EditTemplate(173092)];
                            alertText[WindowDictionary.EditTemplate(173096)] = name;
                            alertText[WindowDictionary.EditTemplate(173100)] = SelectionInvoker.EditTemplate(1211446);
                            alertText[WindowDictionary.EditTemplate(173104)] = editTbl;
                            alertText[WindowDictionary.EditTemplate(173108)] = SelectionInvoker.EditTemplate(1211479);
                            alertText[WindowDictionary.EditTemplate(173112)] = groupId;
                            alertText[WindowDictionary.EditTemplate(173116)] = SelectionInvoker.EditTemplate(1211486);
                            // The prompt text names the row and shows both date values.
                            dialogResult = FileLoader.EditTemplate(all_g, (Alert.image_type)WindowDictionary.EditTemplate(173088), FileSettings.EditTemplate(alertText), dic.warning, WindowDictionary.EditTemplate(173120) != 0, WindowDictionary.EditTemplate(173124) != 0);
                        }
                        // On this answer the row is marked with a call on its grid row and
                        // skipped, so no command or log entry is written for it.
                        if ((int)dialogResult == WindowDictionary.EditTemplate(173128))
                        {
                            LineType.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(DgvDevice.dgv1), i)), TextFileLoader.EditTemplate());
                            continue;
                        }
                        // Runs a command built from a value read out of the lookup result before
                        // the row goes on.
                        quInfo.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1211571), Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(reader), WindowDictionary.EditTemplate(173132)), WindowDictionary.EditTemplate(173136)))), WindowDictionary.EditTemplate(173140) != 0);
                    }
                    // reader is not queried again after the step above, so this test uses the same
                    // row count as the earlier one.
                    if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(reader)) == WindowDictionary.EditTemplate(173144))
                    {
                        QueueAttribute attribute = quInfo;
                        string[] textArray2 = new string[WindowDictionary.EditTemplate(173148)];
                        textArray2[WindowDictionary.EditTemplate(173152)] = SelectionInvoker.EditTemplate(1211646);
                        textArray2[WindowDictionary.EditTemplate(173156)] = item;
                        textArray2[WindowDictionary.EditTemplate(173160)] = SelectionInvoker.EditTemplate(12424);
                        textArray2[WindowDictionary.EditTemplate(173164)] = editTbl;
                        textArray2[WindowDictionary.EditTemplate(173168)] = SelectionInvoker.EditTemplate(43328);
                        textArray2[WindowDictionary.EditTemplate(173172)] = groupId;
                        textArray2[WindowDictionary.EditTemplate(173176)] = SelectionInvoker.EditTemplate(21410);
                        object selectedGroup = ToolbarList.EditTemplate(this.CbGroup);
                        textArray2[WindowDictionary.EditTemplate(173180)] = (selectedGroup == null) ? null : Package.EditTemplate(selectedGroup);
                        textArray2[WindowDictionary.EditTemplate(173184)] = SelectionInvoker.EditTemplate(12446);
                        // An empty txt9 becomes "", and each apostrophe is doubled so the text can
                        // sit inside a quoted literal: it's becomes it''s.
                        textArray2[WindowDictionary.EditTemplate(173188)] = (FormType.EditTemplate(this.txt9) ?? "").Replace("'", "''");
                        textArray2[WindowDictionary.EditTemplate(173192)] = SelectionInvoker.EditTemplate(14928);
                        // The command joins item, editTbl, groupId, the selected group (null if
                        // none) and the escaped txt9 text.
                        attribute.EditTemplate(FileSettings.EditTemplate(textArray2), WindowDictionary.EditTemplate(173196) != 0);
                        string[] logText = new string[WindowDictionary.EditTemplate(173204)];
                        logText[WindowDictionary.EditTemplate(173208)] = SelectionInvoker.EditTemplate(1211790);
                        logText[WindowDictionary.EditTemplate(173212)] = BitmapSerializer.EditTemplate(this.CbGroup);
                        logText[WindowDictionary.EditTemplate(173216)] = SelectionInvoker.EditTemplate(1211817);
                        logText[WindowDictionary.EditTemplate(173220)] = DockingPaneLayout.EditTemplate(this.calFrom);
                        logText[WindowDictionary.EditTemplate(173224)] = SelectionInvoker.EditTemplate(3644);
                        logText[WindowDictionary.EditTemplate(173228)] = DockingPaneLayout.EditTemplate(this.calTo);
                        // The log entry records item, editTbl, the group combo's text and both
                        // date values.
                        ProcessScope.EditTemplate(item, (log.log_kind)WindowDictionary.EditTemplate(173200), editTbl, FileSettings.EditTemplate(logText));
                        count += WindowDictionary.EditTemplate(173232);
                    }
                    else
                    {
                        // Rows whose lookup count does not match are marked on the grid instead of
                        // being written.
                        LineType.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(DgvDevice.dgv1), i)), TextFileLoader.EditTemplate());
                    }
                }
                ControlEditor.EditTemplate(this.DgvDevice, WindowDictionary.EditTemplate(173240) != 0);
                // Called directly so the flag gets the same value as after a click on the second
                // button.
                this.toolStripButton2_Click(null, null);
                // The completion message, built with count, is shown only if at least one row
                // passed the threshold.
                if (count > WindowDictionary.EditTemplate(173244))
                {
                    AspectLayout.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1211838), DomainTree.EditTemplate(ref count), SelectionInvoker.EditTemplate(1211887)));
                    MethodStack.EditTemplate();
                }
                PageHelper.EditTemplate(this.toolStripButton1, WindowDictionary.EditTemplate(173248) != 0);
                PageHelper.EditTemplate(this.toolStripButton2, WindowDictionary.EditTemplate(173252) != 0);
            }
        }

        /// <summary>
        /// Sets em_run; the run loop reads this flag before each row.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            em_run = WindowDictionary.EditTemplate(173256) != 0;
        }

        /// <summary>
        /// Only while em is false: queries the groups for the selected item and loads the result
        /// into CbGroup, replacing what it showed.
        /// </summary>
        private void CbItem_name_SelectedIndexChanged(object sender, CB._EventArgs e)
        {
            if (!this.em)
            {
                QueueAttribute quInfo = new QueueAttribute();
                DataTable groups = quInfo.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1211910), Package.EditTemplate(ToolbarList.EditTemplate(this.CbItem_name)), SelectionInvoker.EditTemplate(7739)));
                PathScope.EditTemplate(this.CbGroup, groups);
            }
        }

        /// <summary>
        /// When disposing, the component container is disposed if it exists; then disposing is
        /// passed on.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing ? this.whntime_setting != null : WindowDictionary.EditTemplate(173260) != 0)
            {
                ConditionTree.EditTemplate(this.whntime_setting);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Creates the controls and lays them out: the tool strip holds both buttons, panelEx2
        /// holds the grid and panel10, and panel10 holds the text box, both date controls and both
        /// combo boxes. It also wires the two click handlers, the item selection handler and the
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = ControlAttribute.EditTemplate();
            this.toolStripButton1 = ConnectionDesigner.EditTemplate();
            this.toolStripButton2 = ConnectionDesigner.EditTemplate();
            this.panelEx2 = AssistantManager.EditTemplate();
            this.DgvDevice = PluginService.EditTemplate();
            this.panel10 = RegistryTable.EditTemplate();
            this.txt9 = DiskDictionary.EditTemplate();
            this.calTo = ActionInvoker.EditTemplate();
            this.calFrom = ActionInvoker.EditTemplate();
            this.CbGroup = DomainSettings.EditTemplate();
            this.CbItem_name = DomainSettings.EditTemplate();
            FileSerializer.CleanDirectory(this.toolStrip1);
            FileSerializer.CleanDirectory(this.panelEx2);
            FileSerializer.CleanDirectory(this.panel10);
            FileSerializer.EditTemplate(this);
            Directory.EditTemplate(this.toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(173264), (FontStyle)WindowDictionary.EditTemplate(173268), (GraphicsUnit)WindowDictionary.EditTemplate(173272), (byte)WindowDictionary.EditTemplate(173276)));
            ComponentSerializer.EditTemplate(this.toolStrip1, (ToolStripGripStyle)WindowDictionary.EditTemplate(173280));
            ToolStripItemCollection items = Editor.EditTemplate(this.toolStrip1);
            ToolStripItem[] buttons = new ToolStripItem[WindowDictionary.EditTemplate(173284)];
            buttons[WindowDictionary.EditTemplate(173288)] = this.toolStripButton1;
            buttons[WindowDictionary.EditTemplate(173292)] = this.toolStripButton2;
            IconHelper.EditTemplate(items, buttons);
            ActionManager.EditTemplate(this.toolStrip1, new Point(WindowDictionary.EditTemplate(173296), WindowDictionary.EditTemplate(173300)));
            TextFileDesigner.CleanDirectory(this.toolStrip1, SelectionInvoker.EditTemplate(1212011));
            RegistryLoader.EditTemplate(this.toolStrip1, new Size(WindowDictionary.EditTemplate(173304), WindowDictionary.EditTemplate(173308)));
            SelectionToken.EditTemplate(this.toolStrip1, WindowDictionary.EditTemplate(173312));
            SolutionTree.EditTemplate(this.toolStrip1, SelectionInvoker.EditTemplate(1212011));
            ProjectLayout.EditTemplate(this.toolStripButton1, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(this.toolStripButton1, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(173316));
            SymbolManager.EditTemplate(this.toolStripButton1, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.toolStripButton1, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(this.toolStripButton1, new Size(WindowDictionary.EditTemplate(173320), WindowDictionary.EditTemplate(173324)));
            LineDictionary.EditTemplate(this.toolStripButton1, SelectionInvoker.EditTemplate(1090940));
            StreamCollection.EditTemplate(this.toolStripButton1, (TextImageRelation)WindowDictionary.EditTemplate(173328));
            XmlFileConverter.EditTemplate(this.toolStripButton1, new EventHandler(this.toolStripButton1_Click));
            ProjectLayout.EditTemplate(this.toolStripButton2, StubHelper.EditTemplate());
            SelectionSite.EditTemplate(this.toolStripButton2, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(173332));
            SymbolManager.EditTemplate(this.toolStripButton2, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.toolStripButton2, SelectionInvoker.EditTemplate(1102702));
            ActivatorType.EditTemplate(this.toolStripButton2, new Size(WindowDictionary.EditTemplate(173336), WindowDictionary.EditTemplate(173340)));
            LineDictionary.EditTemplate(this.toolStripButton2, SelectionInvoker.EditTemplate(1102719));
            StreamCollection.EditTemplate(this.toolStripButton2, (TextImageRelation)WindowDictionary.EditTemplate(173344));
            MenuAttribute.EditTemplate(this.toolStripButton2, SelectionInvoker.EditTemplate(1102719));
            PageHelper.EditTemplate(this.toolStripButton2, WindowDictionary.EditTemplate(173348) != 0);
            XmlFileConverter.EditTemplate(this.toolStripButton2, new EventHandler(this.toolStripButton2_Click));
            LineInfo.EditTemplate(this.panelEx2, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(this.panelEx2, (eDotNetBarStyle)WindowDictionary.EditTemplate(173352));
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx2), this.DgvDevice);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx2), this.panel10);
            DatabaseFactory.EditTemplate(this.panelEx2, (DockStyle)WindowDictionary.EditTemplate(173356));
            ActionManager.EditTemplate(this.panelEx2, new Point(WindowDictionary.EditTemplate(173360), WindowDictionary.EditTemplate(173364)));
            TextFileDesigner.CleanDirectory(this.panelEx2, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(this.panelEx2, new Size(WindowDictionary.EditTemplate(173368), WindowDictionary.EditTemplate(173372)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(this.panelEx2), (StringAlignment)WindowDictionary.EditTemplate(173376));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.panelEx2)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.panelEx2)), (eColorSchemePart)WindowDictionary.EditTemplate(173380));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.panelEx2)), (eColorSchemePart)WindowDictionary.EditTemplate(173384));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.panelEx2)), (eColorSchemePart)WindowDictionary.EditTemplate(173388));
            DomainType.EditTemplate(DiskType.EditTemplate(this.panelEx2), WindowDictionary.EditTemplate(173392));
            SelectionToken.EditTemplate(this.panelEx2, WindowDictionary.EditTemplate(173396));
            SolutionTree.EditTemplate(this.panelEx2, SelectionInvoker.EditTemplate(69));
            DatabaseFactory.EditTemplate(this.DgvDevice, (DockStyle)WindowDictionary.EditTemplate(173400));
            Directory.EditTemplate(this.DgvDevice, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(173404), (FontStyle)WindowDictionary.EditTemplate(173408), (GraphicsUnit)WindowDictionary.EditTemplate(173412), (byte)WindowDictionary.EditTemplate(173416)));
            ActionManager.EditTemplate(this.DgvDevice, new Point(WindowDictionary.EditTemplate(173420), WindowDictionary.EditTemplate(173424)));
            TextFileDesigner.CleanDirectory(this.DgvDevice, SelectionInvoker.EditTemplate(1094162));
            ServerAttribute.EditTemplate(this.DgvDevice, WindowDictionary.EditTemplate(173428));
            Toolbox.EditTemplate(this.DgvDevice, (RightToLeft)WindowDictionary.EditTemplate(173432));
            RegistryLoader.EditTemplate(this.DgvDevice, new Size(WindowDictionary.EditTemplate(173436), WindowDictionary.EditTemplate(173440)));
            SelectionToken.EditTemplate(this.DgvDevice, WindowDictionary.EditTemplate(173444));
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel10), this.txt9);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel10), this.calTo);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel10), this.calFrom);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel10), this.CbGroup);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel10), this.CbItem_name);
            DatabaseFactory.EditTemplate(this.panel10, (DockStyle)WindowDictionary.EditTemplate(173448));
            ActionManager.EditTemplate(this.panel10, new Point(WindowDictionary.EditTemplate(173452), WindowDictionary.EditTemplate(173456)));
            TextFileDesigner.CleanDirectory(this.panel10, SelectionInvoker.EditTemplate(1101004));
            RegistryLoader.EditTemplate(this.panel10, new Size(WindowDictionary.EditTemplate(173460), WindowDictionary.EditTemplate(173464)));
            SelectionToken.EditTemplate(this.panel10, WindowDictionary.EditTemplate(173468));
            IconStream.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173472) != 0);
            DockingPaneOptions.EditTemplate(this.txt9, (HorizontalAlignment)WindowDictionary.EditTemplate(173476));
            DiskQueue.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173480) != 0);
            ActivityConverter.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173484) != 0);
            PackageLayout.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173488) != 0);
            StreamDesigner.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173492) != 0);
            ToolboxInfo.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173496) != 0);
            ActivityStream.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173500) != 0);
            StoreToken.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173504) != 0);
            FileAttribute.EditTemplate(this.txt9, (char)WindowDictionary.EditTemplate(173508));
            CommandTable.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173512));
            DialogStream.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173516) != 0);
            CommandQueue.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173520) != 0);
            ReferenceDictionary.EditTemplate(this.txt9, "");
            EditorScope.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173524));
            ConditionInvoker.EditTemplate(this.txt9, (AnchorStyles)WindowDictionary.EditTemplate(173528));
            Directory.EditTemplate(this.txt9, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(173532), (FontStyle)WindowDictionary.EditTemplate(173536), (GraphicsUnit)WindowDictionary.EditTemplate(173540), (byte)WindowDictionary.EditTemplate(173544)));
            ActionManager.EditTemplate(this.txt9, new Point(WindowDictionary.EditTemplate(173548), WindowDictionary.EditTemplate(173552)));
            TextFileDesigner.CleanDirectory(this.txt9, SelectionInvoker.EditTemplate(1091746));
            Toolbox.EditTemplate(this.txt9, (RightToLeft)WindowDictionary.EditTemplate(173556));
            RegistryLoader.EditTemplate(this.txt9, new Size(WindowDictionary.EditTemplate(173560), WindowDictionary.EditTemplate(173564)));
            SelectionToken.EditTemplate(this.txt9, WindowDictionary.EditTemplate(173568));
            SolutionTree.EditTemplate(this.txt9, SelectionInvoker.EditTemplate(1091765));
            StreamContext.EditTemplate(this.calTo, WindowDictionary.EditTemplate(173572) != 0);
            TextFileAttribute.EditTemplate(this.calTo, WindowDictionary.EditTemplate(173576) != 0);
            ProjectSet.EditTemplate(this.calTo, WindowDictionary.EditTemplate(173580));
            GroupCollection.EditTemplate(this.calTo, WindowDictionary.EditTemplate(173584) != 0);
            BookmarkResolver.EditTemplate(this.calTo, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(this.calTo, (AnchorStyles)WindowDictionary.EditTemplate(173588));
            Directory.EditTemplate(this.calTo, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(173592), (FontStyle)WindowDictionary.EditTemplate(173596), (GraphicsUnit)WindowDictionary.EditTemplate(173600), (byte)WindowDictionary.EditTemplate(173604)));
            ActionManager.EditTemplate(this.calTo, new Point(WindowDictionary.EditTemplate(173608), WindowDictionary.EditTemplate(173612)));
            TextFileDesigner.CleanDirectory(this.calTo, SelectionInvoker.EditTemplate(1212032));
            Toolbox.EditTemplate(this.calTo, (RightToLeft)WindowDictionary.EditTemplate(173616));
            RegistryLoader.EditTemplate(this.calTo, new Size(WindowDictionary.EditTemplate(173620), WindowDictionary.EditTemplate(173624)));
            SelectionToken.EditTemplate(this.calTo, WindowDictionary.EditTemplate(173628));
            SolutionTree.EditTemplate(this.calTo, SelectionInvoker.EditTemplate(1148595));
            StreamContext.EditTemplate(this.calFrom, WindowDictionary.EditTemplate(173632) != 0);
            TextFileAttribute.EditTemplate(this.calFrom, WindowDictionary.EditTemplate(173636) != 0);
            ProjectSet.EditTemplate(this.calFrom, WindowDictionary.EditTemplate(173640));
            GroupCollection.EditTemplate(this.calFrom, WindowDictionary.EditTemplate(173644) != 0);
            BookmarkResolver.EditTemplate(this.calFrom, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(this.calFrom, (AnchorStyles)WindowDictionary.EditTemplate(173648));
            Directory.EditTemplate(this.calFrom, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(173652), (FontStyle)WindowDictionary.EditTemplate(173656), (GraphicsUnit)WindowDictionary.EditTemplate(173660), (byte)WindowDictionary.EditTemplate(173664)));
            ActionManager.EditTemplate(this.calFrom, new Point(WindowDictionary.EditTemplate(173668), WindowDictionary.EditTemplate(173672)));
            TextFileDesigner.CleanDirectory(this.calFrom, SelectionInvoker.EditTemplate(1212049));
            Toolbox.EditTemplate(this.calFrom, (RightToLeft)WindowDictionary.EditTemplate(173676));
            RegistryLoader.EditTemplate(this.calFrom, new Size(WindowDictionary.EditTemplate(173680), WindowDictionary.EditTemplate(173684)));
            SelectionToken.EditTemplate(this.calFrom, WindowDictionary.EditTemplate(173688));
            SolutionTree.EditTemplate(this.calFrom, SelectionInvoker.EditTemplate(1148555));
            PaneResolver.EditTemplate(this.CbGroup, WindowDictionary.EditTemplate(173692) != 0);
            ActivityManager.EditTemplate(this.CbGroup, WindowDictionary.EditTemplate(173696) != 0);
            TextFileConverter.EditTemplate(this.CbGroup, WindowDictionary.EditTemplate(173700) != 0);
            DatabaseScope.EditTemplate(this.CbGroup, WindowDictionary.EditTemplate(173704) != 0);
            DirectorySettings.EditTemplate(this.CbGroup, WindowDictionary.EditTemplate(173708));
            DiskLoader.EditTemplate(this.CbGroup, WindowDictionary.EditTemplate(173712) != 0);
            EmulatorHelper.EditTemplate(this.CbGroup, (CB._type)WindowDictionary.EditTemplate(173716));
            ConfigType.EditTemplate(this.CbGroup, null);
            ConditionInvoker.EditTemplate(this.CbGroup, (AnchorStyles)WindowDictionary.EditTemplate(173720));
            Directory.EditTemplate(this.CbGroup, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(173724), (FontStyle)WindowDictionary.EditTemplate(173728), (GraphicsUnit)WindowDictionary.EditTemplate(173732), (byte)WindowDictionary.EditTemplate(173736)));
            ActionManager.EditTemplate(this.CbGroup, new Point(WindowDictionary.EditTemplate(173740), WindowDictionary.EditTemplate(173744)));
            TextFileDesigner.CleanDirectory(this.CbGroup, SelectionInvoker.EditTemplate(1212066));
            Toolbox.EditTemplate(this.CbGroup, (RightToLeft)WindowDictionary.EditTemplate(173748));
            RegistryLoader.EditTemplate(this.CbGroup, new Size(WindowDictionary.EditTemplate(173752), WindowDictionary.EditTemplate(173756)));
            SelectionToken.EditTemplate(this.CbGroup, WindowDictionary.EditTemplate(173760));
            SolutionTree.EditTemplate(this.CbGroup, SelectionInvoker.EditTemplate(1212083));
            PaneResolver.EditTemplate(this.CbItem_name, WindowDictionary.EditTemplate(173764) != 0);
            ActivityManager.EditTemplate(this.CbItem_name, WindowDictionary.EditTemplate(173768) != 0);
            TextFileConverter.EditTemplate(this.CbItem_name, WindowDictionary.EditTemplate(173772) != 0);
            DatabaseScope.EditTemplate(this.CbItem_name, WindowDictionary.EditTemplate(173776) != 0);
            DirectorySettings.EditTemplate(this.CbItem_name, WindowDictionary.EditTemplate(173780));
            DiskLoader.EditTemplate(this.CbItem_name, WindowDictionary.EditTemplate(173784) != 0);
            EmulatorHelper.EditTemplate(this.CbItem_name, (CB._type)WindowDictionary.EditTemplate(173788));
            ConfigType.EditTemplate(this.CbItem_name, null);
            ConditionInvoker.EditTemplate(this.CbItem_name, (AnchorStyles)WindowDictionary.EditTemplate(173792));
            Directory.EditTemplate(this.CbItem_name, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(173796), (FontStyle)WindowDictionary.EditTemplate(173800), (GraphicsUnit)WindowDictionary.EditTemplate(173804), (byte)WindowDictionary.EditTemplate(173808)));
            ActionManager.EditTemplate(this.CbItem_name, new Point(WindowDictionary.EditTemplate(173812), WindowDictionary.EditTemplate(173816)));
            TextFileDesigner.CleanDirectory(this.CbItem_name, SelectionInvoker.EditTemplate(1212096));
            Toolbox.EditTemplate(this.CbItem_name, (RightToLeft)WindowDictionary.EditTemplate(173820));
            RegistryLoader.EditTemplate(this.CbItem_name, new Size(WindowDictionary.EditTemplate(173824), WindowDictionary.EditTemplate(173828)));
            SelectionToken.EditTemplate(this.CbItem_name, WindowDictionary.EditTemplate(173832));
            SolutionTree.EditTemplate(this.CbItem_name, SelectionInvoker.EditTemplate(1212123));
            DockingPaneSettings.EditTemplate(this.CbItem_name, new EventHandler<CB._EventArgs>(this.CbItem_name_SelectedIndexChanged));
            ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(173836));
            VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(173840), WindowDictionary.EditTemplate(173844)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.panelEx2);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(173848), (FontStyle)WindowDictionary.EditTemplate(173852), (GraphicsUnit)WindowDictionary.EditTemplate(173856), (byte)WindowDictionary.EditTemplate(173860)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1212146));
            Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(173864));
            DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(173868));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1212195));
            GroupInfo.EditTemplate(this, new EventHandler(this.frm_group_personel_group_Load));
            StoreDictionary.CleanDirectory(this.toolStrip1, WindowDictionary.EditTemplate(173872) != 0);
            FormOptions.EditTemplate(this.toolStrip1);
            StoreDictionary.CleanDirectory(this.panelEx2, WindowDictionary.EditTemplate(173876) != 0);
            StoreDictionary.CleanDirectory(this.panel10, WindowDictionary.EditTemplate(173880) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(173884) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
