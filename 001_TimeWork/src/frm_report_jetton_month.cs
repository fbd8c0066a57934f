/*
 * A Windows Forms report screen that builds SQL over a range of values read from a range control,
 * loads the result into a grid and can export or save what the grid shows. btnQuery_Click does
 * most of the work: it checks the range and the person selection, stores session and range values
 * in two fields for btnExport_Click, builds per-step query fragments, picks a detail, summary or
 * combined query from the checkboxes, then formats the grid columns. Person selection lives in
 * static fields of frm_select_person, shared between this form and that dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TimeWork.BasicForms;
using TimeAttendanceDll;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
    public class frm_report_jetton_month : Form
    {
        /// <summary>
        /// Set by each query and passed to the export call; it stays null until a query gets past
        /// its early checks, so an earlier export receives null here.
        /// </summary>
        private string sessionCollection;

        /// <summary>
        /// Taken from the range control during each query and handed to the export together with
        /// sessionCollection.
        /// </summary>
        private string rootId;

        private ToolStrip toolStrip1;
        private ToolStripButton btnExport;
        private DataGridView dgvListReport;
        private GroupBox grb_search;
        private LabelX labelX1;
        private CheckBoxX chkAll;
        private CheckBoxX chkDetail;
        private CheckBoxX cb_select_select_person;
        private ToolStripButton btnQuery;
        private PanelEx panelEx1;
        private uctr_report_range uctr_report_range;
        private ToolStripButton btnSelectPerson;
        /// <summary>
        /// Filled with two values in the Load handler; its current value decides whether the query
        /// fragments get a filter (validPIDVerifier).
        /// </summary>
        private CB cbEditDeps;
        private IContainer components = null;

        public frm_report_jetton_month()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so every control already exists when it is applied
            // to this form.
            DomainList.EditTemplate(this);
        }

        private void frm_report_jetton_month_Load(object sender, EventArgs e)
        {
            PcitureStream.EditTemplate(cbEditDeps, SelectionInvoker.EditTemplate(1183521), null);
            ActionLoader.EditTemplate(cbEditDeps, SelectionInvoker.EditTemplate(312));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
           Builder.CleanDirectory(
                LineFactory.EditTemplate(),
                dgvListReport, "", "", "", sessionCollection, this.rootId,
                "", WindowDictionary.EditTemplate(164836) != 0);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {

            string days1 = "";
            string days2 = "";

            // Reads the start and end values from the range control; the query stops when the read
            // result matches the constant it is compared with.
            if ((ConnectionSet.EditTemplate(uctr_report_range, out days1, out days2) ? 1 : 0) == WindowDictionary.EditTemplate(164840))
            {
                return;
            }
            // The query also stops when the start value fails a check against an empty string, and
            // the grid is then left as it was.
            if (DeploymentResolver.EditTemplate(days1, ""))
            {
                return;
            }

            // When the person checkbox test passes, a person selection is required: with no listed
            // rows or no selected row the dialog is opened once, and the query stops if the
            // selection is still missing after it.
            if ((ConfigStack.EditTemplate(cb_select_select_person) ? 1 : 0) == WindowDictionary.EditTemplate(164844))
            {
                int personCount = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
                if ((personCount == 0 ? WindowDictionary.EditTemplate(164848) : (frm_select_person.selected_prow == null ? 1 : 0)) != 0)
                {
                    btnSelectPerson_Click(null, null);
                }

                personCount = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
                if ((personCount == 0 ? WindowDictionary.EditTemplate(164852) : (frm_select_person.selected_prow == null ? 1 : 0)) != 0)
                {
                    return;
                }
            }

            // Both fields are stored before the SQL is built, so the export uses the values of the
            // last query that reached this point.
            this.sessionCollection = ServerQueue.EditTemplate(this);

            this.rootId = ActivatorInvoker.EditTemplate(uctr_report_range);

            XmlFileDictionary.EditTemplate(this.grb_search, WindowDictionary.EditTemplate(164856) != 0);

            string pIDInfoCollection = days1;
            string validPIDVerifier = "";

            // The filter is built only when the combo's current value passes a comparison with the
            // same string the Load handler gave the combo; otherwise validPIDVerifier stays empty
            // and every fragment gets an empty filter.
            if (ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cbEditDeps)), SelectionInvoker.EditTemplate(312)))
            {
                validPIDVerifier = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1183719), Package.EditTemplate(ToolbarList.EditTemplate(cbEditDeps)));
            }

            string daysSql = "";
            // Walks from days1 toward days2, adding one fragment per step that holds the current
            // value, the filter and a piece cut from that value. If days1 already fails the loop
            // test, no step fragment is added and daysSql gets only the closing fragment below.
            while (ContextDesigner.EditTemplate(pIDInfoCollection, days2))
            {
                daysSql = FileSettings.EditTemplate(new string[]
                {
                    daysSql,
                    SelectionInvoker.EditTemplate(1183744),
                    pIDInfoCollection,
                    SelectionInvoker.EditTemplate(48082),
                    validPIDVerifier,
                    SelectionInvoker.EditTemplate(1183797),
                    ContextSite.EditTemplate(pIDInfoCollection, WindowDictionary.EditTemplate(164892), WindowDictionary.EditTemplate(164896)),
                    SelectionInvoker.EditTemplate(3874)
                });
                pIDInfoCollection = DockingPaneSet.EditTemplate(pIDInfoCollection);
            }

            // The closing fragment adds the whole days1 to days2 range and the filter once more
            // after the per-step fragments.
            daysSql = FileSettings.EditTemplate(new string[]
            {
                daysSql,
                SelectionInvoker.EditTemplate(1183834),
                days1,
                SelectionInvoker.EditTemplate(21825),
                days2,
                SelectionInvoker.EditTemplate(48082),
                validPIDVerifier,
                SelectionInvoker.EditTemplate(1183889)
            });

            QueueAttribute query = new QueueAttribute();

            // The detail query wraps daysSql with the selected-person value taken from the shared
            // dialog state; the summary query wraps the same daysSql without it.
            string detailSql = FileSettings.EditTemplate(new string[]
            {
                SelectionInvoker.EditTemplate(1183932),
                daysSql,
                SelectionInvoker.EditTemplate(1184102),
                frm_select_person.selected_prow_2,
                SelectionInvoker.EditTemplate(1178740)
            });
            string summarySql = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1184310), daysSql, SelectionInvoker.EditTemplate(1184393));

            // chkAll wins over chkDetail, which wins over the person checkbox. If none of them is
            // checked, no data is loaded, but the column formatting below still runs on the grid's
            // existing columns.
            if (ConfigStack.EditTemplate(chkAll))
            {
                ActionStream.EditTemplate(dgvListReport, query.gye(ViewFactory.EditTemplate(detailSql, SelectionInvoker.EditTemplate(1179346), summarySql, SelectionInvoker.EditTemplate(1179361))));
            }
            else if (ConfigStack.EditTemplate(chkDetail))
            {
                ActionStream.EditTemplate(dgvListReport, query.gye(ReferenceLoader.EditTemplate(detailSql, SelectionInvoker.EditTemplate(1179361))));
            }
            else if (ConfigStack.EditTemplate(cb_select_select_person))
            {
                ActionStream.EditTemplate(dgvListReport, query.gye(ReferenceLoader.EditTemplate(summarySql, SelectionInvoker.EditTemplate(1179361))));
            }

            // The first loop has moved pIDInfoCollection to the end, so it is reset to walk the
            // same steps again, this time for column setup.
            pIDInfoCollection = days1;

            // Three fixed columns, looked up by name, get their settings before the per-step
            // columns.
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), SelectionInvoker.EditTemplate(3420)), SelectionInvoker.EditTemplate(50034));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), SelectionInvoker.EditTemplate(50427)), SelectionInvoker.EditTemplate(50070));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), SelectionInvoker.EditTemplate(1136257)), SelectionInvoker.EditTemplate(970858));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), SelectionInvoker.EditTemplate(3420)), WindowDictionary.EditTemplate(164964));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), SelectionInvoker.EditTemplate(50427)), WindowDictionary.EditTemplate(164968));

            while (ContextDesigner.EditTemplate(pIDInfoCollection, days2))
            {
                // Each step's column is looked up by a name built from a piece of the current
                // value; a number parsed from another piece is turned into a string for that
                // column.
                DataGridViewColumn dayColumn = RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(3893), ContextSite.EditTemplate(pIDInfoCollection, WindowDictionary.EditTemplate(164972), WindowDictionary.EditTemplate(164976))));
                int dayNumber = CommandService.EditTemplate(ContextSite.EditTemplate(pIDInfoCollection, WindowDictionary.EditTemplate(164980), WindowDictionary.EditTemplate(164984)));
                FunctionSerializer.EditTemplate(dayColumn, DomainTree.EditTemplate(ref dayNumber));
                PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(3893), ContextSite.EditTemplate(pIDInfoCollection, WindowDictionary.EditTemplate(164988), WindowDictionary.EditTemplate(164992)))), WindowDictionary.EditTemplate(164996));
                NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(3893), ContextSite.EditTemplate(pIDInfoCollection, WindowDictionary.EditTemplate(165000), WindowDictionary.EditTemplate(165004))))), SelectionInvoker.EditTemplate(962484));
                pIDInfoCollection = DockingPaneSet.EditTemplate(pIDInfoCollection);
            }

            // The last fixed column is set up after the loop, so it is handled after every
            // per-step column.
            NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), SelectionInvoker.EditTemplate(1136257))), SelectionInvoker.EditTemplate(962484));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvListReport), SelectionInvoker.EditTemplate(1136257)), WindowDictionary.EditTemplate(165008));
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
        }

        /// <summary>
        /// Returns at once when the grid's count equals the constant it is checked against;
        /// otherwise, after the check on an empty string passes, it reads one cell from each row,
        /// collects it in ids and runs one command per row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MenuItemOptions.EditTemplate(ConnectionResolver.EditTemplate(dgvListReport)) == WindowDictionary.EditTemplate(165012))
            {
                return;
            }
            if (EmulatorDictionary.EditTemplate(""))
            {
                QueueAttribute query = new QueueAttribute();
                List<string> ids = MemoryQueue.EditTemplate();
                // The start value and the step both come from constants, so which rows are visited
                // depends on them.
                for (int i = WindowDictionary.EditTemplate(165016); i < MenuItemOptions.EditTemplate(ConnectionResolver.EditTemplate(dgvListReport)); i += WindowDictionary.EditTemplate(165024))
                {
                    PluginSet.EditTemplate(ids, Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvListReport), i)), SelectionInvoker.EditTemplate(5364)))));
                    query.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1179392), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvListReport), i)), SelectionInvoker.EditTemplate(5364))))), WindowDictionary.EditTemplate(165020) != 0);
                }
                // Runs once after the loop, whether or not any row was visited.
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1103534));
            }
        }

        private void btnSelectPerson_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored; only the shared row list it leaves behind is used,
            // and its count is appended to the button caption.
            frm_select_person frm = IconService.EditTemplate();
            DialogResult dlgResult = AssistantFactory.EditTemplate(frm);
            ToolStripButton button = btnSelectPerson;
            string caption = SelectionInvoker.EditTemplate(1179457);
            int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            LineDictionary.EditTemplate(button, QueueInfo.EditTemplate(caption, DomainTree.EditTemplate(ref count), SelectionInvoker.EditTemplate(3934)));
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and nests them: the checkboxes, label and grid go in grb_search;
        /// the combo, grb_search and range control go in panelEx1; panelEx1 and the toolbar go on
        /// the form. Only the three toolbar buttons and Load get handlers here; the calls made on
        /// the containers before the property blocks pair with the calls made on them at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = ControlAttribute.EditTemplate();
            this.btnSelectPerson = ConnectionDesigner.EditTemplate();
            this.btnQuery = ConnectionDesigner.EditTemplate();
            this.btnExport = ConnectionDesigner.EditTemplate();
            this.dgvListReport = ViewTree.EditTemplate();
            this.grb_search = RegistryCollection.EditTemplate();
            this.cb_select_select_person = MenuService.EditTemplate();
            this.chkDetail = MenuService.EditTemplate();
            this.labelX1 = ConfigEditor.EditTemplate();
            this.chkAll = MenuService.EditTemplate();
            this.panelEx1 = AssistantManager.EditTemplate();
            this.cbEditDeps = DomainSettings.EditTemplate();
            this.uctr_report_range = SolutionLayout.EditTemplate();
            FileSerializer.CleanDirectory(this.toolStrip1);
            IconScope.EditTemplate(this.dgvListReport);
            FileSerializer.CleanDirectory(this.grb_search);
            FileSerializer.CleanDirectory(this.panelEx1);
            FileSerializer.EditTemplate(this);
            // 
            // toolStrip1
            // 
            Directory.EditTemplate(this.toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(165032), (FontStyle)WindowDictionary.EditTemplate(165036), (GraphicsUnit)WindowDictionary.EditTemplate(165040), (byte)WindowDictionary.EditTemplate(165044)));
            ComponentSerializer.EditTemplate(this.toolStrip1, (ToolStripGripStyle)WindowDictionary.EditTemplate(165048));
            ToolStripItemCollection toolStripItems = Editor.EditTemplate(this.toolStrip1);
            ToolStripItem[] buttons = new ToolStripItem[]
            {
                this.btnSelectPerson,
                this.btnQuery,
                this.btnExport
            };
            IconHelper.EditTemplate(toolStripItems, buttons);
            ActionManager.EditTemplate(this.toolStrip1, new Point(WindowDictionary.EditTemplate(165068), WindowDictionary.EditTemplate(165072)));
            TextFileDesigner.CleanDirectory(this.toolStrip1, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(this.toolStrip1, new Size(WindowDictionary.EditTemplate(165076), WindowDictionary.EditTemplate(165080)));
            SelectionToken.EditTemplate(this.toolStrip1, WindowDictionary.EditTemplate(165084));
            SolutionTree.EditTemplate(this.toolStrip1, SelectionInvoker.EditTemplate(1094169));
            // 
            // btnSelectPerson
            // 
            ProjectLayout.EditTemplate(this.btnSelectPerson, ImageCollection.EditTemplate());
            SelectionSite.EditTemplate(this.btnSelectPerson, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(165088));
            SymbolManager.EditTemplate(this.btnSelectPerson, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnSelectPerson, SelectionInvoker.EditTemplate(1179486));
            ActivatorType.EditTemplate(this.btnSelectPerson, new Size(WindowDictionary.EditTemplate(165092), WindowDictionary.EditTemplate(165096)));
            LineDictionary.EditTemplate(this.btnSelectPerson, SelectionInvoker.EditTemplate(1179521));
            StreamCollection.EditTemplate(this.btnSelectPerson, (TextImageRelation)WindowDictionary.EditTemplate(165100));
            MenuAttribute.EditTemplate(this.btnSelectPerson, SelectionInvoker.EditTemplate(1179521));
            XmlFileConverter.EditTemplate(this.btnSelectPerson, new EventHandler(this.btnSelectPerson_Click));
            // 
            // btnQuery
            // 
            ProjectLayout.EditTemplate(this.btnQuery, Vector.EditTemplate());
            SelectionSite.EditTemplate(this.btnQuery, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(165104));
            SymbolManager.EditTemplate(this.btnQuery, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnQuery, SelectionInvoker.EditTemplate(1127511));
            ActivatorType.EditTemplate(this.btnQuery, new Size(WindowDictionary.EditTemplate(165108), WindowDictionary.EditTemplate(165112)));
            LineDictionary.EditTemplate(this.btnQuery, SelectionInvoker.EditTemplate(1127526));
            StreamCollection.EditTemplate(this.btnQuery, (TextImageRelation)WindowDictionary.EditTemplate(165116));
            XmlFileConverter.EditTemplate(this.btnQuery, new EventHandler(this.btnQuery_Click));
            // 
            // btnExport
            // 
            ProjectLayout.EditTemplate(this.btnExport, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(this.btnExport, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(165120));
            SymbolManager.EditTemplate(this.btnExport, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnExport, SelectionInvoker.EditTemplate(1127535));
            ActivatorType.EditTemplate(this.btnExport, new Size(WindowDictionary.EditTemplate(165124), WindowDictionary.EditTemplate(165128)));
            LineDictionary.EditTemplate(this.btnExport, SelectionInvoker.EditTemplate(1094642));
            StreamCollection.EditTemplate(this.btnExport, (TextImageRelation)WindowDictionary.EditTemplate(165132));
            XmlFileConverter.EditTemplate(this.btnExport, new EventHandler(this.btnExport_Click));
            // 
            // dgvListReport
            // 
            MethodEventArgs.EditTemplate(this.dgvListReport, WindowDictionary.EditTemplate(165136) != 0);
            ClientStream.EditTemplate(this.dgvListReport, WindowDictionary.EditTemplate(165140) != 0);
            DialogInfo.EditTemplate(this.dgvListReport, WindowDictionary.EditTemplate(165144) != 0);
            ConditionInvoker.EditTemplate(this.dgvListReport, (AnchorStyles)WindowDictionary.EditTemplate(165148));
            PackageResolver.EditTemplate(this.dgvListReport, IconContext.EditTemplate());
            ProjectContext.EditTemplate(this.dgvListReport, (BorderStyle)WindowDictionary.EditTemplate(165152));
            SymbolStack.EditTemplate(this.dgvListReport, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(165156));
            ActionManager.EditTemplate(this.dgvListReport, new Point(WindowDictionary.EditTemplate(165160), WindowDictionary.EditTemplate(165164)));
            TextFileDesigner.CleanDirectory(this.dgvListReport, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(this.dgvListReport, WindowDictionary.EditTemplate(165168) != 0);
            ActivityQueue.EditTemplate(this.dgvListReport, WindowDictionary.EditTemplate(165172));
            PluginInvoker.EditTemplate(this.dgvListReport, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(165176));
            RegistryLoader.EditTemplate(this.dgvListReport, new Size(WindowDictionary.EditTemplate(165180), WindowDictionary.EditTemplate(165184)));
            SelectionToken.EditTemplate(this.dgvListReport, WindowDictionary.EditTemplate(165188));
            // 
            // grb_search
            // 
            ConditionInvoker.EditTemplate(this.grb_search, (AnchorStyles)WindowDictionary.EditTemplate(165192));
            ConditionDesigner.EditTemplate(this.grb_search, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.grb_search), this.cb_select_select_person);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.grb_search), this.dgvListReport);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.grb_search), this.chkDetail);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.grb_search), this.labelX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.grb_search), this.chkAll);
            ActionManager.EditTemplate(this.grb_search, new Point(WindowDictionary.EditTemplate(165196), WindowDictionary.EditTemplate(165200)));
            TextFileDesigner.CleanDirectory(this.grb_search, SelectionInvoker.EditTemplate(1179546));
            RegistryLoader.EditTemplate(this.grb_search, new Size(WindowDictionary.EditTemplate(165204), WindowDictionary.EditTemplate(165208)));
            SelectionToken.EditTemplate(this.grb_search, WindowDictionary.EditTemplate(165212));
            DialogAttribute.EditTemplate(this.grb_search, WindowDictionary.EditTemplate(165216) != 0);
            SolutionTree.EditTemplate(this.grb_search, SelectionInvoker.EditTemplate(35922));
            // 
            // cb_select_select_person
            // 
            ConditionInvoker.EditTemplate(this.cb_select_select_person, (AnchorStyles)WindowDictionary.EditTemplate(165220));
            ConditionDesigner.EditTemplate(this.cb_select_select_person, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.cb_select_select_person), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.cb_select_select_person), (eCornerType)WindowDictionary.EditTemplate(165224));
            Dialog.EditTemplate(this.cb_select_select_person, (eCheckBoxStyle)WindowDictionary.EditTemplate(165228));
            ActionManager.EditTemplate(this.cb_select_select_person, new Point(WindowDictionary.EditTemplate(165232), WindowDictionary.EditTemplate(165236)));
            TextFileDesigner.CleanDirectory(this.cb_select_select_person, SelectionInvoker.EditTemplate(1179565));
            RegistryLoader.EditTemplate(this.cb_select_select_person, new Size(WindowDictionary.EditTemplate(165240), WindowDictionary.EditTemplate(165244)));
            SelectionToken.EditTemplate(this.cb_select_select_person, WindowDictionary.EditTemplate(165248));
            SolutionTree.EditTemplate(this.cb_select_select_person, SelectionInvoker.EditTemplate(1179592));
            // 
            // chkDetail
            // 
            ConditionInvoker.EditTemplate(this.chkDetail, (AnchorStyles)WindowDictionary.EditTemplate(165252));
            ConditionDesigner.EditTemplate(this.chkDetail, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.chkDetail), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.chkDetail), (eCornerType)WindowDictionary.EditTemplate(165256));
            Dialog.EditTemplate(this.chkDetail, (eCheckBoxStyle)WindowDictionary.EditTemplate(165260));
            ActionManager.EditTemplate(this.chkDetail, new Point(WindowDictionary.EditTemplate(165264), WindowDictionary.EditTemplate(165268)));
            TextFileDesigner.CleanDirectory(this.chkDetail, SelectionInvoker.EditTemplate(1179613));
            RegistryLoader.EditTemplate(this.chkDetail, new Size(WindowDictionary.EditTemplate(165272), WindowDictionary.EditTemplate(165276)));
            SelectionToken.EditTemplate(this.chkDetail, WindowDictionary.EditTemplate(165280));
            SolutionTree.EditTemplate(this.chkDetail, SelectionInvoker.EditTemplate(1179646));
            // 
            // labelX1
            // 
            ConditionInvoker.EditTemplate(this.labelX1, (AnchorStyles)WindowDictionary.EditTemplate(165284));
            ConditionDesigner.EditTemplate(this.labelX1, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelX1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelX1), (eCornerType)WindowDictionary.EditTemplate(165288));
            ActionManager.EditTemplate(this.labelX1, new Point(WindowDictionary.EditTemplate(165292), WindowDictionary.EditTemplate(165296)));
            TextFileDesigner.CleanDirectory(this.labelX1, SelectionInvoker.EditTemplate(1179665));
            RegistryLoader.EditTemplate(this.labelX1, new Size(WindowDictionary.EditTemplate(165300), WindowDictionary.EditTemplate(165304)));
            SelectionToken.EditTemplate(this.labelX1, WindowDictionary.EditTemplate(165308));
            SolutionTree.EditTemplate(this.labelX1, SelectionInvoker.EditTemplate(1179680));
            SolutionTable.EditTemplate(this.labelX1, (StringAlignment)WindowDictionary.EditTemplate(165312));
            DockingPaneContext.EditTemplate(this.labelX1, (StringAlignment)WindowDictionary.EditTemplate(165316));
            // 
            // chkAll
            // 
            ConditionInvoker.EditTemplate(this.chkAll, (AnchorStyles)WindowDictionary.EditTemplate(165320));
            ConditionDesigner.EditTemplate(this.chkAll, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.chkAll), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.chkAll), (eCornerType)WindowDictionary.EditTemplate(165324));
            Dialog.EditTemplate(this.chkAll, (eCheckBoxStyle)WindowDictionary.EditTemplate(165328));
            BitmapQueue.EditTemplate(this.chkAll, WindowDictionary.EditTemplate(165332) != 0);
            BitmapProvider.EditTemplate(this.chkAll, (CheckState)WindowDictionary.EditTemplate(165336));
            DirectoryScope.EditTemplate(this.chkAll, SelectionInvoker.EditTemplate(1179697));
            ActionManager.EditTemplate(this.chkAll, new Point(WindowDictionary.EditTemplate(165340), WindowDictionary.EditTemplate(165344)));
            TextFileDesigner.CleanDirectory(this.chkAll, SelectionInvoker.EditTemplate(1179700));
            RegistryLoader.EditTemplate(this.chkAll, new Size(WindowDictionary.EditTemplate(165348), WindowDictionary.EditTemplate(165352)));
            SelectionToken.EditTemplate(this.chkAll, WindowDictionary.EditTemplate(165356));
            SolutionTree.EditTemplate(this.chkAll, SelectionInvoker.EditTemplate(1179723));
            // 
            // panelEx1
            // 
            LineInfo.EditTemplate(this.panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(this.panelEx1, (eDotNetBarStyle)WindowDictionary.EditTemplate(165360));
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.cbEditDeps);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.grb_search);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.uctr_report_range);
            DatabaseFactory.EditTemplate(this.panelEx1, (DockStyle)WindowDictionary.EditTemplate(165364));
            ActionManager.EditTemplate(this.panelEx1, new Point(WindowDictionary.EditTemplate(165368), WindowDictionary.EditTemplate(165372)));
            TextFileDesigner.CleanDirectory(this.panelEx1, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(this.panelEx1, new Size(WindowDictionary.EditTemplate(165376), WindowDictionary.EditTemplate(165380)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(this.panelEx1), (StringAlignment)WindowDictionary.EditTemplate(165384));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.panelEx1)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (eColorSchemePart)WindowDictionary.EditTemplate(165388));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (eColorSchemePart)WindowDictionary.EditTemplate(165392));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (eColorSchemePart)WindowDictionary.EditTemplate(165396));
            DomainType.EditTemplate(DiskType.EditTemplate(this.panelEx1), WindowDictionary.EditTemplate(165400));
            SelectionToken.EditTemplate(this.panelEx1, WindowDictionary.EditTemplate(165404));
            SolutionTree.EditTemplate(this.panelEx1, SelectionInvoker.EditTemplate(69));
            // 
            // cbEditDeps
            // 
            PaneResolver.EditTemplate(this.cbEditDeps, WindowDictionary.EditTemplate(165408) != 0);
            ActivityManager.EditTemplate(this.cbEditDeps, WindowDictionary.EditTemplate(165412) != 0);
            TextFileConverter.EditTemplate(this.cbEditDeps, WindowDictionary.EditTemplate(165416) != 0);
            DatabaseScope.EditTemplate(this.cbEditDeps, WindowDictionary.EditTemplate(165420) != 0);
            DirectorySettings.EditTemplate(this.cbEditDeps, WindowDictionary.EditTemplate(165424));
            DiskLoader.EditTemplate(this.cbEditDeps, WindowDictionary.EditTemplate(165428) != 0);
            EmulatorHelper.EditTemplate(this.cbEditDeps, (CB._type)WindowDictionary.EditTemplate(165432));
            ConfigType.EditTemplate(this.cbEditDeps, null);
            ConditionInvoker.EditTemplate(this.cbEditDeps, (AnchorStyles)WindowDictionary.EditTemplate(165436));
            Directory.EditTemplate(this.cbEditDeps, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(165440), (FontStyle)WindowDictionary.EditTemplate(165444), (GraphicsUnit)WindowDictionary.EditTemplate(165448), (byte)WindowDictionary.EditTemplate(165452)));
            ActionManager.EditTemplate(this.cbEditDeps, new Point(WindowDictionary.EditTemplate(165456), WindowDictionary.EditTemplate(165460)));
            TextFileDesigner.CleanDirectory(this.cbEditDeps, SelectionInvoker.EditTemplate(1140444));
            Toolbox.EditTemplate(this.cbEditDeps, (RightToLeft)WindowDictionary.EditTemplate(165464));
            RegistryLoader.EditTemplate(this.cbEditDeps, new Size(WindowDictionary.EditTemplate(165468), WindowDictionary.EditTemplate(165472)));
            SelectionToken.EditTemplate(this.cbEditDeps, WindowDictionary.EditTemplate(165476));
            SolutionTree.EditTemplate(this.cbEditDeps, SelectionInvoker.EditTemplate(1179730));
            // 
            // uctr_report_range
            // 
            LineEditor.EditTemplate(this.uctr_report_range, WindowDictionary.EditTemplate(165480) != 0);
            NetworkSettings.EditTemplate(this.uctr_report_range, WindowDictionary.EditTemplate(165484) != 0);
            ConditionInvoker.EditTemplate(this.uctr_report_range, (AnchorStyles)WindowDictionary.EditTemplate(165488));
            Directory.EditTemplate(this.uctr_report_range, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(165492), (FontStyle)WindowDictionary.EditTemplate(165496), (GraphicsUnit)WindowDictionary.EditTemplate(165500), (byte)WindowDictionary.EditTemplate(165504)));
            ActionManager.EditTemplate(this.uctr_report_range, new Point(WindowDictionary.EditTemplate(165508), WindowDictionary.EditTemplate(165512)));
            PackageSettings.EditTemplate(this.uctr_report_range, new Padding(WindowDictionary.EditTemplate(165516)));
            TextFileDesigner.CleanDirectory(this.uctr_report_range, SelectionInvoker.EditTemplate(1127790));
            Toolbox.EditTemplate(this.uctr_report_range, (RightToLeft)WindowDictionary.EditTemplate(165520));
            RegistryLoader.EditTemplate(this.uctr_report_range, new Size(WindowDictionary.EditTemplate(165524), WindowDictionary.EditTemplate(165528)));
            SelectionToken.EditTemplate(this.uctr_report_range, WindowDictionary.EditTemplate(165532));
            // 
            // frm_report_jetton_month
            // 
            ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(165536));
            ServerOptions.EditTemplate(this, (ImageLayout)WindowDictionary.EditTemplate(165540));
            VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(165544), WindowDictionary.EditTemplate(165548)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.panelEx1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(165552), (FontStyle)WindowDictionary.EditTemplate(165556), (GraphicsUnit)WindowDictionary.EditTemplate(165560), (byte)WindowDictionary.EditTemplate(165564)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1184655));
            Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(165568));
            ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(165572) != 0);
            DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(165576));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(136123));
            ImageInfo.EditTemplate(this, (FormWindowState)WindowDictionary.EditTemplate(165580));
            GroupInfo.EditTemplate(this, new EventHandler(this.frm_report_jetton_month_Load));
            StoreDictionary.CleanDirectory(this.toolStrip1, WindowDictionary.EditTemplate(165584) != 0);
            FormOptions.EditTemplate(this.toolStrip1);
            DriveEditor.EditTemplate(this.dgvListReport);
            StoreDictionary.CleanDirectory(this.grb_search, WindowDictionary.EditTemplate(165588) != 0);
            StoreDictionary.CleanDirectory(this.panelEx1, WindowDictionary.EditTemplate(165592) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(165596) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
