/*
 * A report screen: the user picks people through frm_select_person, picks a date range in
 * reportRange and an optional value in cbFilter, then btnShow_Click turns those inputs into one
 * argument for QueueAttribute.gye and copies seven fields of each returned DataTable row into
 * dgvReport. The check and uncheck buttons write one fixed value into the same cell of every grid
 * row. btnPrint_Click sends the grid together with reportRangeText, which only btnShow_Click sets.
 * The person selection is shared through the static members frm_select_person.row_list and
 * selected_prow.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace ZalleRex
{
    public partial class frm_report_incdec : Form
    {
        /// <summary>
        /// Stays empty until btnShow_Click runs, so printing before any Show passes an empty range
        /// text.
        /// </summary>
        private string reportRangeText = "";

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStripTop;
        private ToolStripButton btnSelectPerson;
        private DevComponents.DotNetBar.PanelEx panelMain;
        private DataGridView dgvReport;
        /// <summary>
        /// Supplies dateFrom, dateTo and reportRangeText in btnShow_Click.
        /// </summary>
        private uctr_report_range reportRange;
        private ToolStripButton btnPrint;

        private ToolStrip toolStripStatus;
        private ToolStripLabel lblCountCaption;
        private ToolStripLabel lblCount;
        private ProgressBarX progressBar;

        private DevComponents.DotNetBar.ButtonX btnCheckAll;
        private DevComponents.DotNetBar.ButtonX btnUncheckAll;
        private DevComponents.DotNetBar.ButtonX buttonX2;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

        private ToolStripButton btnShow;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DataGridViewTextBoxColumn colId;

        private DataGridViewCheckBoxColumn colSelect;
        private DataGridViewTextBoxColumn colField1;
        private DataGridViewTextBoxColumn colField2;
        private DataGridViewTextBoxColumn colField3;
        private DataGridViewTextBoxColumn colField4;
        private DataGridViewTextBoxColumn colField5;
        private DataGridViewTextBoxColumn colField6;
        /// <summary>
        /// Its value decides whether btnShow_Click builds a filter; the Load handler fills it.
        /// </summary>
        private CB cbFilter;

        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;

        public frm_report_incdec()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so DomainList receives the form with all its
            // controls already built.
            DomainList.EditTemplate((object)this);
        }

        /// <summary>
        /// The dialog result is not checked, so the button caption and lblCount are refreshed from
        /// row_list even when the picker is closed without a choice.
        /// </summary>
        private void btnSelectPerson_Click(object sender, EventArgs e)
        {
            frm_select_person selectForm = IconService.EditTemplate();
            DialogResult result = AssistantFactory.EditTemplate(selectForm);

            int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            btnSelectPerson.Text = SelectionInvoker.EditTemplate(1179457) + DomainTree.EditTemplate(ref count) + SelectionInvoker.EditTemplate(3934);
            // The count is read again because the previous call took it by ref.
            count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            lblCount.Text = DomainTree.EditTemplate(ref count);
        }

        public void btn_check_all_Click(object sender, EventArgs e)
        {
            // Walks each row index up to the value EditorConverter returns for dgvReport and sets
            // the same named cell to one fixed value; btnUncheckAll_Click does the same with
            // another value.
            for (var i = WindowDictionary.EditTemplate(307376); EditorConverter.EditTemplate(dgvReport) > i; i = i + WindowDictionary.EditTemplate(307380))
            {
                ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(54512), i).Value = SelectionInvoker.EditTemplate(68530);
            }
        }
        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            for (var i = WindowDictionary.EditTemplate(307384); EditorConverter.EditTemplate(dgvReport) > i; i = i + WindowDictionary.EditTemplate(307388))
            {
                ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(54512), i).Value = SelectionInvoker.EditTemplate(911321);
            }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Several arguments reuse one fixed string, and the last is a bool from comparing two
            // constants; reportRangeText is the range captured by the last Show.
            Builder.CleanDirectory(LineFactory.EditTemplate(), dgvReport, SelectionInvoker.EditTemplate(55402), SelectionInvoker.EditTemplate(55402), SelectionInvoker.EditTemplate(55402), ServerQueue.EditTemplate(this), reportRangeText, SelectionInvoker.EditTemplate(55402), WindowDictionary.EditTemplate(307440) != WindowDictionary.EditTemplate(307444));
        }

        private void btnShow_Click(object sender, EventArgs e)
        {

            // The non-short-circuit | evaluates both sides, so the count is read even when
            // selected_prow is null; if either test holds, the picker opens once.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == (WindowDictionary.EditTemplate(307448)) | frm_select_person.selected_prow == null)
            {
                btnSelectPerson_Click(null, null);
            }
            // The same test, repeated after the picker, ends the method when nothing is selected
            // yet.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == (WindowDictionary.EditTemplate(307452)) | frm_select_person.selected_prow == null)
            {
                return;
            }
            string dateFrom;
            string dateTo;

            // The range control returns both date strings through out parameters, and
            // reportRangeText is saved right after so a later print matches this query.
            var ok = ConnectionSet.EditTemplate(reportRange, out dateFrom, out dateTo);
            reportRangeText = ActivatorInvoker.EditTemplate(reportRange); ;
            string filter = SelectionInvoker.EditTemplate(55402);
            // filter keeps its default unless the comparison on cbFilter's value succeeds, in
            // which case that value is joined with a fixed piece.
            if (ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cbFilter)), SelectionInvoker.EditTemplate(312)))
            {
                filter = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1409726), Package.EditTemplate(ToolbarList.EditTemplate(cbFilter)));
            }

            // The nine-element array alternates fixed pieces with dateFrom, dateTo, selected_prow
            // and filter in that order; FileSettings combines it into the single argument passed
            // to gye.
            System.Data.DataTable table = new QueueAttribute().gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1409809), dateFrom, SelectionInvoker.EditTemplate(21825), dateTo, SelectionInvoker.EditTemplate(1265778), frm_select_person.selected_prow, SelectionInvoker.EditTemplate(21422), filter, SelectionInvoker.EditTemplate(1410767) }));

            // Prepares the grid before filling: its row collection goes to ActivatorTable, and one
            // column gets a setting built from typeof(object).
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dgvReport));
            ActivityTypeMethodDesigner.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(1106620)), AddinList.EditTemplate(typeof(object).TypeHandle)); ;

            // Adds one grid row per table row, and cells are addressed by the same index i as the
            // table row, so grid rows must line up with table rows after the reset above.
            for (var i = WindowDictionary.EditTemplate(307456); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); i = i + WindowDictionary.EditTemplate(307460))
            {

                var newRow = MenuCollection.EditTemplate(WindowSite.EditTemplate(dgvReport));


                ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(1265860), i).Value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(5364)));
                // Only this field passes through ConditionTable before it is stored; the other
                // cells take the value Package returns.
                ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(1106620), i).Value = ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(907307))));
                ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(1169696), i).Value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3523)));
                ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(1181920), i).Value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(50721)));
                ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(1194294), i).Value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(75248)));
                ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(1106222), i).Value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(50322)));
                ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(1194277), i).Value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(46248)));

            }
        }

        private void frm_report_incdec_Load(object sender, EventArgs e)
        {
            // Fills cbFilter from one fixed key, with null as the last argument.
            PcitureStream.EditTemplate(cbFilter, SelectionInvoker.EditTemplate(1410826), null); ;
        }


        protected override void Dispose(bool disposing)
        {
            // When disposing, components is released only if it is not null; StreamProvider then
            // receives the form and the flag in both branches.
            if (disposing ? components != null : WindowDictionary.EditTemplate(307500) != 0)
            {
                ConditionTree.EditTemplate(components);

            }
            StreamProvider.EditTemplate(this, disposing);


        }

        /// <summary>
        /// Creates every control, sets its properties one control at a time, wires the click, cell
        /// and Load handlers, and adds items to the tool strips, panelMain and the grid through
        /// arrays whose sizes and indices come from WindowDictionary; the calls on toolStripTop,
        /// panelMain, dgvReport, toolStripStatus and the form made just after creation are matched
        /// by calls on the same controls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_report_incdec).TypeHandle));
            toolStripTop = ControlAttribute.EditTemplate();
            btnSelectPerson = ConnectionDesigner.EditTemplate();
            btnShow = ConnectionDesigner.EditTemplate();
            btnPrint = ConnectionDesigner.EditTemplate();
            panelMain = AssistantManager.EditTemplate();
            buttonX1 = MethodInfo.EditTemplate();
            btnCheckAll = MethodInfo.EditTemplate();
            btnUncheckAll = MethodInfo.EditTemplate();
            buttonX2 = MethodInfo.EditTemplate();
            dgvReport = ViewTree.EditTemplate();
            toolStripStatus = ControlAttribute.EditTemplate();
            lblCountCaption = EmulatorQueueMethodDesigner.EditTemplate();
            lblCount = EmulatorQueueMethodDesigner.EditTemplate();
            progressBar = Command.EditTemplate();
            dataGridViewTextBoxColumn1 = ControlHelper.EditTemplate();
            dataGridViewCheckBoxColumn1 = RegistryTree.EditTemplate();
            dataGridViewTextBoxColumn2 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn3 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn4 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn5 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn6 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn7 = ControlHelper.EditTemplate();
            cbFilter = DomainSettings.EditTemplate();
            colId = ControlHelper.EditTemplate();
            colSelect = RegistryTree.EditTemplate();
            colField1 = ControlHelper.EditTemplate();
            colField2 = ControlHelper.EditTemplate();
            colField3 = ControlHelper.EditTemplate();
            colField4 = ControlHelper.EditTemplate();
            colField5 = ControlHelper.EditTemplate();
            colField6 = ControlHelper.EditTemplate();
            reportRange = SolutionLayout.EditTemplate();
            dataGridViewTextBoxColumn8 = ControlHelper.EditTemplate();
            FileSerializer.CleanDirectory(toolStripTop);
            FileSerializer.CleanDirectory(panelMain);
            IconScope.EditTemplate(dgvReport);
            FileSerializer.CleanDirectory(toolStripStatus);
            FileSerializer.EditTemplate(this);
            Directory.EditTemplate(toolStripTop, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(307504), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(307508), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(307512), (byte)WindowDictionary.EditTemplate(307516)));
            ComponentSerializer.EditTemplate(toolStripTop, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(307520));
            System.Windows.Forms.ToolStripItemCollection topItems = Editor.EditTemplate(toolStripTop);
            System.Windows.Forms.ToolStripItem[] topItemArray = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(307524)];
            topItemArray[WindowDictionary.EditTemplate(307528)] = btnSelectPerson;
            topItemArray[WindowDictionary.EditTemplate(307532)] = btnShow;
            topItemArray[WindowDictionary.EditTemplate(307536)] = btnPrint;
            IconHelper.EditTemplate(topItems, topItemArray);
            ActionManager.EditTemplate(toolStripTop, new System.Drawing.Point(WindowDictionary.EditTemplate(307540), WindowDictionary.EditTemplate(307544)));
            TextFileDesigner.CleanDirectory(toolStripTop, SelectionInvoker.EditTemplate(1212011));
            RegistryLoader.EditTemplate(toolStripTop, new System.Drawing.Size(WindowDictionary.EditTemplate(307548), WindowDictionary.EditTemplate(307552)));
            SelectionToken.EditTemplate(toolStripTop, WindowDictionary.EditTemplate(307556));
            SolutionTree.EditTemplate(toolStripTop, SelectionInvoker.EditTemplate(1212011));
            ProjectLayout.EditTemplate(btnSelectPerson, ImageCollection.EditTemplate());
            SelectionSite.EditTemplate(btnSelectPerson, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(307560));
            SymbolManager.EditTemplate(btnSelectPerson, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnSelectPerson, SelectionInvoker.EditTemplate(1179486));
            ActivatorType.EditTemplate(btnSelectPerson, new System.Drawing.Size(WindowDictionary.EditTemplate(307564), WindowDictionary.EditTemplate(307568)));
            LineDictionary.EditTemplate(btnSelectPerson, SelectionInvoker.EditTemplate(1179521));
            StreamCollection.EditTemplate(btnSelectPerson, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(307572));
            MenuAttribute.EditTemplate(btnSelectPerson, SelectionInvoker.EditTemplate(1179521));
            XmlFileConverter.EditTemplate(btnSelectPerson, new EventHandler(btnSelectPerson_Click));
            ProjectLayout.EditTemplate(btnShow, Vector.EditTemplate());
            SelectionSite.EditTemplate(btnShow, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(307576));
            SymbolManager.EditTemplate(btnShow, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnShow, SelectionInvoker.EditTemplate(1215757));
            ActivatorType.EditTemplate(btnShow, new System.Drawing.Size(WindowDictionary.EditTemplate(307580), WindowDictionary.EditTemplate(307584)));
            LineDictionary.EditTemplate(btnShow, SelectionInvoker.EditTemplate(1215772));
            StreamCollection.EditTemplate(btnShow, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(307588));
            XmlFileConverter.EditTemplate(btnShow, new EventHandler(btnShow_Click));
            ProjectLayout.EditTemplate(btnPrint, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(btnPrint, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(307592));
            SymbolManager.EditTemplate(btnPrint, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnPrint, SelectionInvoker.EditTemplate(1266113));
            ActivatorType.EditTemplate(btnPrint, new System.Drawing.Size(WindowDictionary.EditTemplate(307596), WindowDictionary.EditTemplate(307600)));
            LineDictionary.EditTemplate(btnPrint, SelectionInvoker.EditTemplate(1130087));
            StreamCollection.EditTemplate(btnPrint, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(307604));
            XmlFileConverter.EditTemplate(btnPrint, new EventHandler(btnPrint_Click));
            LineInfo.EditTemplate(panelMain, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelMain, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(307608));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), cbFilter);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), buttonX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), btnCheckAll);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), btnUncheckAll);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), buttonX2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), dgvReport);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), reportRange);
            DatabaseFactory.EditTemplate(panelMain, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(307612));
            ActionManager.EditTemplate(panelMain, new System.Drawing.Point(WindowDictionary.EditTemplate(307616), WindowDictionary.EditTemplate(307620)));
            TextFileDesigner.CleanDirectory(panelMain, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panelMain, new System.Drawing.Size(WindowDictionary.EditTemplate(307624), WindowDictionary.EditTemplate(307628)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelMain), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(307632));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelMain)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(307636));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(307640));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(307644));
            DomainType.EditTemplate(DiskType.EditTemplate(panelMain), WindowDictionary.EditTemplate(307648));
            SelectionToken.EditTemplate(panelMain, WindowDictionary.EditTemplate(307652));
            StubLoader.EditTemplate(buttonX1, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(307656));
            ConditionInvoker.EditTemplate(buttonX1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(307660));
            ComponentService.EditTemplate(buttonX1, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(307664));
            ActionManager.EditTemplate(buttonX1, new System.Drawing.Point(WindowDictionary.EditTemplate(307668), WindowDictionary.EditTemplate(307672)));
            TextFileDesigner.CleanDirectory(buttonX1, SelectionInvoker.EditTemplate(1266148));
            RegistryLoader.EditTemplate(buttonX1, new System.Drawing.Size(WindowDictionary.EditTemplate(307676), WindowDictionary.EditTemplate(307680)));
            NetworkSet.EditTemplate(buttonX1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(307684));
            SelectionToken.EditTemplate(buttonX1, WindowDictionary.EditTemplate(307688));
            SolutionTree.EditTemplate(buttonX1, SelectionInvoker.EditTemplate(1266171));
            PageConverter.EditTemplate(buttonX1, new System.EventHandler(FormatStore));
            StubLoader.EditTemplate(btnCheckAll, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(307692));
            ConditionInvoker.EditTemplate(btnCheckAll, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(307696));
            ConditionDesigner.EditTemplate(btnCheckAll, Image.EditTemplate());
            ComponentService.EditTemplate(btnCheckAll, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(307700));
            ToolboxOptions.EditTemplate(btnCheckAll, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(btnCheckAll, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(307704), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(307708), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(307712), (byte)WindowDictionary.EditTemplate(307716)));
            ImageList.EditTemplate(btnCheckAll, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1106956)));
            ActionManager.EditTemplate(btnCheckAll, new System.Drawing.Point(WindowDictionary.EditTemplate(307720), WindowDictionary.EditTemplate(307724)));
            TextFileDesigner.CleanDirectory(btnCheckAll, SelectionInvoker.EditTemplate(1106995));
            RegistryLoader.EditTemplate(btnCheckAll, new System.Drawing.Size(WindowDictionary.EditTemplate(307728), WindowDictionary.EditTemplate(307732)));
            SelectionToken.EditTemplate(btnCheckAll, WindowDictionary.EditTemplate(307736));
            SolutionTree.EditTemplate(btnCheckAll, SelectionInvoker.EditTemplate(1107022));
            PageConverter.EditTemplate(btnCheckAll, new System.EventHandler(btn_check_all_Click));
            StubLoader.EditTemplate(btnUncheckAll, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(307740));
            ConditionInvoker.EditTemplate(btnUncheckAll, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(307744));
            ConditionDesigner.EditTemplate(btnUncheckAll, Image.EditTemplate());
            ComponentService.EditTemplate(btnUncheckAll, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(307748));
            ToolboxOptions.EditTemplate(btnUncheckAll, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(btnUncheckAll, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(307752), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(307756), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(307760), (byte)WindowDictionary.EditTemplate(307764)));
            ImageList.EditTemplate(btnUncheckAll, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1107075)));
            ActionManager.EditTemplate(btnUncheckAll, new System.Drawing.Point(WindowDictionary.EditTemplate(307768), WindowDictionary.EditTemplate(307772)));
            TextFileDesigner.CleanDirectory(btnUncheckAll, SelectionInvoker.EditTemplate(1107118));
            RegistryLoader.EditTemplate(btnUncheckAll, new System.Drawing.Size(WindowDictionary.EditTemplate(307776), WindowDictionary.EditTemplate(307780)));
            SelectionToken.EditTemplate(btnUncheckAll, WindowDictionary.EditTemplate(307784));
            SolutionTree.EditTemplate(btnUncheckAll, SelectionInvoker.EditTemplate(1107149));
            PageConverter.EditTemplate(btnUncheckAll, new System.EventHandler(btnUncheckAll_Click));
            StubLoader.EditTemplate(buttonX2, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(307788));
            ConditionInvoker.EditTemplate(buttonX2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(307792));
            ConditionDesigner.EditTemplate(buttonX2, Image.EditTemplate());
            ComponentService.EditTemplate(buttonX2, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(307796));
            ToolboxOptions.EditTemplate(buttonX2, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(buttonX2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(307800), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(307804), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(307808), (byte)WindowDictionary.EditTemplate(307812)));
            ActionManager.EditTemplate(buttonX2, new System.Drawing.Point(WindowDictionary.EditTemplate(307816), WindowDictionary.EditTemplate(307820)));
            TextFileDesigner.CleanDirectory(buttonX2, SelectionInvoker.EditTemplate(1107043));
            RegistryLoader.EditTemplate(buttonX2, new System.Drawing.Size(WindowDictionary.EditTemplate(307824), WindowDictionary.EditTemplate(307828)));
            SelectionToken.EditTemplate(buttonX2, WindowDictionary.EditTemplate(307832));
            SolutionTree.EditTemplate(buttonX2, SelectionInvoker.EditTemplate(1107064));
            PageConverter.EditTemplate(buttonX2, new System.EventHandler(CloneSymbol));
            MethodEventArgs.EditTemplate(dgvReport, WindowDictionary.EditTemplate(307836) != 0);
            ClientStream.EditTemplate(dgvReport, WindowDictionary.EditTemplate(307840) != 0);
            ConditionInvoker.EditTemplate(dgvReport, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(307844));
            PackageResolver.EditTemplate(dgvReport, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgvReport, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(307848));
            SymbolStack.EditTemplate(dgvReport, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(307852));
            System.Windows.Forms.DataGridViewColumnCollection gridColumns = FileSite.EditTemplate(dgvReport);
            System.Windows.Forms.DataGridViewColumn[] gridColumnArray = new System.Windows.Forms.DataGridViewColumn[WindowDictionary.EditTemplate(307856)];
            gridColumnArray[WindowDictionary.EditTemplate(307860)] = colId;
            gridColumnArray[WindowDictionary.EditTemplate(307864)] = colSelect;
            gridColumnArray[WindowDictionary.EditTemplate(307868)] = colField1;
            gridColumnArray[WindowDictionary.EditTemplate(307872)] = colField2;
            gridColumnArray[WindowDictionary.EditTemplate(307876)] = colField3;
            gridColumnArray[WindowDictionary.EditTemplate(307880)] = colField4;
            gridColumnArray[WindowDictionary.EditTemplate(307884)] = colField5;
            gridColumnArray[WindowDictionary.EditTemplate(307888)] = colField6;
            SelectionAttribute.EditTemplate(gridColumns, gridColumnArray);
            ActionManager.EditTemplate(dgvReport, new System.Drawing.Point(WindowDictionary.EditTemplate(307892), WindowDictionary.EditTemplate(307896)));
            TextFileDesigner.CleanDirectory(dgvReport, SelectionInvoker.EditTemplate(1266235));
            AspectToken.EditTemplate(dgvReport, WindowDictionary.EditTemplate(307900) != 0);
            ActivityQueue.EditTemplate(dgvReport, WindowDictionary.EditTemplate(307904));
            PluginInvoker.EditTemplate(dgvReport, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(307908));
            RegistryLoader.EditTemplate(dgvReport, new System.Drawing.Size(WindowDictionary.EditTemplate(307912), WindowDictionary.EditTemplate(307916)));
            SelectionToken.EditTemplate(dgvReport, WindowDictionary.EditTemplate(307920));
            AssistantResolver.EditTemplate(dgvReport, new System.Windows.Forms.DataGridViewCellEventHandler(EditTemplate));
            GroupStack.EditTemplate(toolStripStatus, WindowDictionary.EditTemplate(307924) != 0);
            ServerOptions.EditTemplate(toolStripStatus, (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(307928));
            DatabaseFactory.EditTemplate(toolStripStatus, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(307932));
            Directory.EditTemplate(toolStripStatus, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(307936), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(307940), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(307944), (byte)WindowDictionary.EditTemplate(307948)));
            ComponentSerializer.EditTemplate(toolStripStatus, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(307952));
            System.Windows.Forms.ToolStripItemCollection statusItems = Editor.EditTemplate(toolStripStatus);
            System.Windows.Forms.ToolStripItem[] statusItemArray = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(307956)];
            statusItemArray[WindowDictionary.EditTemplate(307960)] = lblCountCaption;
            statusItemArray[WindowDictionary.EditTemplate(307964)] = lblCount;
            IconHelper.EditTemplate(statusItems, statusItemArray);
            ActionManager.EditTemplate(toolStripStatus, new System.Drawing.Point(WindowDictionary.EditTemplate(307968), WindowDictionary.EditTemplate(307972)));
            TextFileDesigner.CleanDirectory(toolStripStatus, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStripStatus, new System.Drawing.Size(WindowDictionary.EditTemplate(307976), WindowDictionary.EditTemplate(307980)));
            SelectionToken.EditTemplate(toolStripStatus, WindowDictionary.EditTemplate(307984));
            SolutionTree.EditTemplate(toolStripStatus, SelectionInvoker.EditTemplate(1094169));
            Page.EditTemplate(lblCountCaption, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(307988), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(307992), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(307996), (byte)WindowDictionary.EditTemplate(308000)));
            ToolboxToken.EditTemplate(lblCountCaption, SelectionInvoker.EditTemplate(1266261));
            ActivatorType.EditTemplate(lblCountCaption, new System.Drawing.Size(WindowDictionary.EditTemplate(308004), WindowDictionary.EditTemplate(308008)));
            LineDictionary.EditTemplate(lblCountCaption, SelectionInvoker.EditTemplate(1266292));
            Page.EditTemplate(lblCount, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(308012), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(308016), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(308020), (byte)WindowDictionary.EditTemplate(308024)));
            ToolboxToken.EditTemplate(lblCount, SelectionInvoker.EditTemplate(1266335));
            ActivatorType.EditTemplate(lblCount, new System.Drawing.Size(WindowDictionary.EditTemplate(308028), WindowDictionary.EditTemplate(308032)));
            LineDictionary.EditTemplate(lblCount, SelectionInvoker.EditTemplate(972504));
            ConditionInvoker.EditTemplate(progressBar, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(308036));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(progressBar), SelectionInvoker.EditTemplate(55402));
            ActivitySite.EditTemplate(ActivityList.EditTemplate(progressBar), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(308040));
            ActionManager.EditTemplate(progressBar, new System.Drawing.Point(WindowDictionary.EditTemplate(308044), WindowDictionary.EditTemplate(308048)));
            TextFileDesigner.CleanDirectory(progressBar, SelectionInvoker.EditTemplate(1106929));
            RegistryLoader.EditTemplate(progressBar, new System.Drawing.Size(WindowDictionary.EditTemplate(308052), WindowDictionary.EditTemplate(308056)));
            SelectionToken.EditTemplate(progressBar, WindowDictionary.EditTemplate(308060));
            SolutionTree.EditTemplate(progressBar, SelectionInvoker.EditTemplate(1106929));
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(5364));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(308064) != 0);
            RegistryStream.EditTemplate(dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(308068) != 0);
            FunctionSerializer.EditTemplate(dataGridViewCheckBoxColumn1, SelectionInvoker.EditTemplate(1106202));
            DomainStream.EditTemplate(dataGridViewCheckBoxColumn1, SelectionInvoker.EditTemplate(1103725));
            PathSettings.EditTemplate(dataGridViewCheckBoxColumn1, WindowDictionary.EditTemplate(308072));
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn2, SelectionInvoker.EditTemplate(50034));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn2, SelectionInvoker.EditTemplate(1094318));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn2, WindowDictionary.EditTemplate(308076) != 0);
            PluginConverter.EditTemplate(dataGridViewTextBoxColumn3, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(308080));
            AssemblyCollection.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.gwl(308084));
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn3, SelectionInvoker.EditTemplate(54613));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn3, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.EditTemplate(308088) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.EditTemplate(308092));
            AssemblyCollection.EditTemplate(dataGridViewTextBoxColumn4, WindowDictionary.gwl(308096));
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn4, SelectionInvoker.EditTemplate(482007));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn4, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn4, WindowDictionary.EditTemplate(308100) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn4, WindowDictionary.EditTemplate(308104));
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn5, SelectionInvoker.EditTemplate(50100));
            StoreEditorMethodDesigner.EditTemplate(dataGridViewTextBoxColumn5, WindowDictionary.EditTemplate(308108));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn5, SelectionInvoker.EditTemplate(1094477));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn5, WindowDictionary.EditTemplate(308112) != 0);
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn6, SelectionInvoker.EditTemplate(50218));
            StoreEditorMethodDesigner.EditTemplate(dataGridViewTextBoxColumn6, WindowDictionary.EditTemplate(308116));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn6, SelectionInvoker.EditTemplate(1094539));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn6, WindowDictionary.EditTemplate(308120) != 0);
            AssemblyCollection.EditTemplate(dataGridViewTextBoxColumn7, WindowDictionary.gwl(308124));
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn7, SelectionInvoker.EditTemplate(1266244));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn7, SelectionInvoker.EditTemplate(1101038));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn7, WindowDictionary.EditTemplate(308128) != 0);
            RegistryStream.EditTemplate(dataGridViewTextBoxColumn7, WindowDictionary.EditTemplate(308132) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn7, WindowDictionary.EditTemplate(308136));
            PaneResolver.EditTemplate(cbFilter, WindowDictionary.EditTemplate(308140) != 0);
            ActivityManager.EditTemplate(cbFilter, WindowDictionary.EditTemplate(308144) != 0);
            TextFileConverter.EditTemplate(cbFilter, WindowDictionary.EditTemplate(308148) != 0);
            DatabaseScope.EditTemplate(cbFilter, WindowDictionary.EditTemplate(308152) != 0);
            DirectorySettings.EditTemplate(cbFilter, WindowDictionary.EditTemplate(308156));
            DiskLoader.EditTemplate(cbFilter, WindowDictionary.EditTemplate(308160) != 0);
            EmulatorHelper.EditTemplate(cbFilter, (CB._type)WindowDictionary.EditTemplate(308164));
            ConfigType.EditTemplate(cbFilter, null);
            ConditionInvoker.EditTemplate(cbFilter, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(308168));
            Directory.EditTemplate(cbFilter, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(308172), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(308176), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(308180), (byte)WindowDictionary.EditTemplate(308184)));
            ActionManager.EditTemplate(cbFilter, new System.Drawing.Point(WindowDictionary.EditTemplate(308188), WindowDictionary.EditTemplate(308192)));
            TextFileDesigner.CleanDirectory(cbFilter, SelectionInvoker.EditTemplate(1292757));
            Toolbox.EditTemplate(cbFilter, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(308196));
            RegistryLoader.EditTemplate(cbFilter, new System.Drawing.Size(WindowDictionary.EditTemplate(308200), WindowDictionary.EditTemplate(308204)));
            SelectionToken.EditTemplate(cbFilter, WindowDictionary.EditTemplate(308208));
            SolutionTree.EditTemplate(cbFilter, SelectionInvoker.EditTemplate(1166849));
            FunctionSerializer.EditTemplate(colId, SelectionInvoker.EditTemplate(5364));
            DomainStream.EditTemplate(colId, SelectionInvoker.EditTemplate(1265860));
            AspectTree.EditTemplate(colId, WindowDictionary.EditTemplate(308212) != 0);
            RegistryStream.EditTemplate(colId, WindowDictionary.EditTemplate(308216) != 0);
            FunctionSerializer.EditTemplate(colSelect, SelectionInvoker.EditTemplate(1106202));
            DomainStream.EditTemplate(colSelect, SelectionInvoker.EditTemplate(54512));
            AspectTree.EditTemplate(colSelect, WindowDictionary.EditTemplate(308220) != 0);
            PathSettings.EditTemplate(colSelect, WindowDictionary.EditTemplate(308224));
            FunctionSerializer.EditTemplate(colField1, SelectionInvoker.EditTemplate(50034));
            DomainStream.EditTemplate(colField1, SelectionInvoker.EditTemplate(1106620));
            AspectTree.EditTemplate(colField1, WindowDictionary.EditTemplate(308228) != 0);
            PluginConverter.EditTemplate(colField2, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(308232));
            AssemblyCollection.EditTemplate(colField2, WindowDictionary.gwl(308236));
            FunctionSerializer.EditTemplate(colField2, SelectionInvoker.EditTemplate(50070));
            DomainStream.EditTemplate(colField2, SelectionInvoker.EditTemplate(1169696));
            AspectTree.EditTemplate(colField2, WindowDictionary.EditTemplate(308240) != 0);
            PathSettings.EditTemplate(colField2, WindowDictionary.EditTemplate(308244));
            FunctionSerializer.EditTemplate(colField3, SelectionInvoker.EditTemplate(50100));
            DomainStream.EditTemplate(colField3, SelectionInvoker.EditTemplate(1181920));
            AspectTree.EditTemplate(colField3, WindowDictionary.EditTemplate(308248) != 0);
            FunctionSerializer.EditTemplate(colField4, SelectionInvoker.EditTemplate(50218));
            StoreEditorMethodDesigner.EditTemplate(colField4, WindowDictionary.EditTemplate(308252));
            DomainStream.EditTemplate(colField4, SelectionInvoker.EditTemplate(1194294));
            AspectTree.EditTemplate(colField4, WindowDictionary.EditTemplate(308256) != 0);
            FunctionSerializer.EditTemplate(colField5, SelectionInvoker.EditTemplate(1311262));
            DomainStream.EditTemplate(colField5, SelectionInvoker.EditTemplate(1106222));
            AspectTree.EditTemplate(colField5, WindowDictionary.EditTemplate(308260) != 0);
            AssemblyCollection.EditTemplate(colField6, WindowDictionary.gwl(308264));
            FunctionSerializer.EditTemplate(colField6, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(colField6, SelectionInvoker.EditTemplate(1194277));
            AspectTree.EditTemplate(colField6, WindowDictionary.EditTemplate(308268) != 0);
            PathSettings.EditTemplate(colField6, WindowDictionary.EditTemplate(308272));
            LineEditor.EditTemplate(reportRange, WindowDictionary.EditTemplate(308276) != 0);
            NetworkSettings.EditTemplate(reportRange, WindowDictionary.EditTemplate(308280) != 0);
            ConditionInvoker.EditTemplate(reportRange, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(308284));
            Directory.EditTemplate(reportRange, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(308288), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(308292), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(308296), (byte)WindowDictionary.EditTemplate(308300)));
            ActionManager.EditTemplate(reportRange, new System.Drawing.Point(WindowDictionary.EditTemplate(308304), WindowDictionary.EditTemplate(308308)));
            PackageSettings.EditTemplate(reportRange, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(308312)));
            TextFileDesigner.CleanDirectory(reportRange, SelectionInvoker.EditTemplate(1233568));
            Toolbox.EditTemplate(reportRange, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(308316));
            RegistryLoader.EditTemplate(reportRange, new System.Drawing.Size(WindowDictionary.EditTemplate(308320), WindowDictionary.EditTemplate(308324)));
            SelectionToken.EditTemplate(reportRange, WindowDictionary.EditTemplate(308328));
            AssemblyCollection.EditTemplate(dataGridViewTextBoxColumn8, WindowDictionary.gwl(308332));
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn8, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn8, SelectionInvoker.EditTemplate(1101091));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn8, WindowDictionary.EditTemplate(308336) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn8, WindowDictionary.EditTemplate(308340));
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(308344));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(308348), WindowDictionary.EditTemplate(308352)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), progressBar);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelMain);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStripTop);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStripStatus);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(308356), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(308360), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(308364), (byte)WindowDictionary.EditTemplate(308368)));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(308372), WindowDictionary.EditTemplate(308376), WindowDictionary.EditTemplate(308380), WindowDictionary.EditTemplate(308384)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1411024));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(308388));
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(308392));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(981121));
            GroupInfo.EditTemplate(this, new System.EventHandler(frm_report_incdec_Load));
            StoreDictionary.CleanDirectory(toolStripTop, WindowDictionary.EditTemplate(308396) != 0);
            FormOptions.EditTemplate(toolStripTop);
            StoreDictionary.CleanDirectory(panelMain, WindowDictionary.EditTemplate(308400) != 0);
            DriveEditor.EditTemplate(dgvReport);
            StoreDictionary.CleanDirectory(toolStripStatus, WindowDictionary.EditTemplate(308404) != 0);
            FormOptions.EditTemplate(toolStripStatus);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(308408) != 0);
            FormOptions.CleanDirectory(this);
        }
    }

}
