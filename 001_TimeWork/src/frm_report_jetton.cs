/*
 * A report window that loads rows for the values read from reportRange into dgvReport, relabels
 * one column into group labels, and lets the user filter, sort, print and delete rows.
 * btnShow_Click is the main path: it reads the range control, makes sure a frm_select_person
 * selection is present, runs two queries through QueueAttribute, binds the first result to the
 * grid and fills cmbGroup from the relabelled column. ApplyFilter, called from cmbGroup and the
 * three sort boxes, and btnDelete_Click both work on the shared sessionCollection table.
 * btnPrint_Click reads captionPosition and colorList, which only btnShow_Click assigns, so
 * printing expects a show to have run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace TimeWork
{
    public class frm_report_jetton : Form
    {
        /// <summary>
        /// Set by btnShow_Click and read only by btnPrint_Click; null until the first show.
        /// </summary>
        private string captionPosition;
        /// <summary>
        /// Set from reportRange in btnShow_Click and passed to the print call; null until the first
        /// show.
        /// </summary>
        private string colorList;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.GroupBox grpReport;
        private DevComponents.DotNetBar.LabelX lblSort;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSort1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSort2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSort3;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private uctr_report_range reportRange;
        private System.Windows.Forms.ToolStripButton btnShow;
        private CB cmbGroup;
        private System.Windows.Forms.ToolStripButton btnSelectPerson;
        private DevComponents.DotNetBar.PanelEx pnlTop;
        private CB cmbFilter;
        /// <summary>
        /// Result of the main query, bound to dgvReport; ApplyFilter and btnDelete_Click both work
        /// on it. Starts as a new empty table, so handlers that fire before a show see that empty
        /// table.
        /// </summary>
        private DataTable sessionCollection = new DataTable();
        /// <summary>
        /// Filled through an out parameter when the range control is read, then spliced twice into
        /// the main query text.
        /// </summary>
        private string fromDate = "";
        /// <summary>
        /// Filled alongside fromDate from reportRange and spliced into the query next to each
        /// fromDate.
        /// </summary>
        private string rootId = "";
        private System.ComponentModel.IContainer components = null;

        public frm_report_jetton()
        {
            // Controls must exist before the helper below receives the form, so
            // InitializeComponent comes first.
            InitializeComponent();
            DomainList.EditTemplate((object)this);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Sends the grid plus the two fields from the last show to the print builder; the
            // other text arguments are empty and the final flag is a looked-up boolean.
            Builder.CleanDirectory(LineFactory.EditTemplate(), dgvReport, "", "", "", captionPosition, colorList, "", WindowDictionary.EditTemplate(169824) != 0);
        }

        private void chkSort_CheckedChanged(object sender, EventArgs e)
        {
            // All three sort boxes share this handler, so any toggle rebuilds the filter from the
            // current state of every box.
            ApplyFilter();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            long number = 0;
            // The range control fills fromDate and rootId through out parameters; its boolean
            // result, as 0 or 1, is compared with a looked-up value and a match ends the handler.
            if ((ConnectionSet.EditTemplate(reportRange, out fromDate, out rootId) ? 1 : 0) == WindowDictionary.EditTemplate(169828))
            {
                return;
            }
            if (DeploymentResolver.EditTemplate(fromDate, ""))
                return;
            // When the frm_select_person list count is nonzero, the test is whether no row is
            // selected; when it is zero, a looked-up value decides. A true test opens the
            // selection dialog.
            if ((FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 ? WindowDictionary.EditTemplate(169832) : frm_select_person.selected_prow == null ? 1 : 0) != 0)
                btnSelectPerson_Click(null, null);
            // The same test is repeated after the dialog closes, so the handler stops if the
            // selection is still unmet.
            if ((FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 ? WindowDictionary.EditTemplate(169836) : frm_select_person.selected_prow == null ? 1 : 0) != 0)
                return;
            captionPosition = SelectionInvoker.EditTemplate(135782);
            colorList = ActivatorInvoker.EditTemplate(reportRange);
            XmlFileDictionary.EditTemplate(grpReport, WindowDictionary.EditTemplate(169840) != 0);
            QueueAttribute db = new QueueAttribute();
            // The query text is built by joining nine pieces in order, with fromDate and rootId
            // each appearing twice; the resulting table replaces sessionCollection.
            sessionCollection = db.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1200929),
                fromDate, SelectionInvoker.EditTemplate(1201919), rootId, SelectionInvoker.EditTemplate(1201968), fromDate,
                SelectionInvoker.EditTemplate(1201919), rootId, SelectionInvoker.EditTemplate(50006) }));
            ActionStream.EditTemplate(dgvReport, sessionCollection);
            // Columns are looked up by name on the freshly bound grid, so these settings have to
            // follow the binding above.
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(5364)), WindowDictionary.EditTemplate(169884) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(4617)), WindowDictionary.EditTemplate(169888) != 0);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(1175810)), WindowDictionary.EditTemplate(169892));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(50100)), WindowDictionary.EditTemplate(169896));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(920846)), WindowDictionary.EditTemplate(169900));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(50070)), WindowDictionary.EditTemplate(169904));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(1181318)), WindowDictionary.EditTemplate(169908));
            // The column configured here is the same one the loop below rewrites with group
            // labels.
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(1203098)), WindowDictionary.EditTemplate(169912));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(46261)), WindowDictionary.EditTemplate(169916));
            NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvReport), SelectionInvoker.EditTemplate(1114972))), SelectionInvoker.EditTemplate(962484));
            System.Collections.Generic.List<string> groups = MemoryQueue.EditTemplate();
            // The first entry is the same string ApplyFilter compares the chosen group against
            // when deciding whether to add a group clause.
            PluginSet.EditTemplate(groups, SelectionInvoker.EditTemplate(1203105));
            System.Data.DataTable codeTable = db.gye(SelectionInvoker.EditTemplate(1203130));
            // Walks the grid rows, turning the code in each row's label column into a group label
            // that is written back into the cell.
            for (int i = WindowDictionary.EditTemplate(169920); i < EditorConverter.EditTemplate(dgvReport); i += WindowDictionary.EditTemplate(169952))
            {
                string code = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(1203098), i)));
                string trimmed = ProjectTree.EditTemplate(code);
                var value = trimmed;
                // The trimmed copy is used only for this emptiness test; the lookups below use the
                // untrimmed code.
                if (!DeploymentResolver.EditTemplate(value, ""))
                {
                    // A helper test on the code against a fixed string picks a looked-up value;
                    // otherwise the branch depends on whether the number parse succeeds. The two
                    // branches differ only in how the codeTable select filter is built.
                    if ((FileDictionary.EditTemplate(code, SelectionInvoker.EditTemplate(79886)) ? WindowDictionary.EditTemplate(169928) : (File.EditTemplate(code, ref number) ? 1 : 0) == WindowDictionary.EditTemplate(169924) ? 1 : 0) != 0)
                    {
                        var matchedRows = PathStack.EditTemplate(codeTable, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1203225), code, SelectionInvoker.EditTemplate(4097)));
                        // With a match, the label joins a field from the chosen matched row, a
                        // separator, the code and a suffix; without one, the code is wrapped in a
                        // fallback prefix and suffix.
                        if ((uint)matchedRows.Length > (uint)WindowDictionary.EditTemplate(169932))
                        {
                            code = ViewFactory.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(matchedRows[WindowDictionary.EditTemplate(169936)], SelectionInvoker.EditTemplate(47873))), SelectionInvoker.EditTemplate(59754), code, SelectionInvoker.EditTemplate(3934));
                        }
                        else
                            code = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1203250), code, SelectionInvoker.EditTemplate(3934));
                    }
                    else
                    {
                        var codeRows = PathStack.EditTemplate(codeTable, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1203267), code));
                        if ((uint)codeRows.Length > (uint)WindowDictionary.EditTemplate(169940))
                        {
                            code = ViewFactory.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(codeRows[WindowDictionary.EditTemplate(169944)], SelectionInvoker.EditTemplate(47873))), SelectionInvoker.EditTemplate(59754), code, SelectionInvoker.EditTemplate(3934));
                        }
                        else
                            code = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1203250), code, SelectionInvoker.EditTemplate(3934));
                    }
                }
                else
                {
                    code = "";
                }
                // Rows that end up with no label get a fixed default label, so every row carries a
                // value that cmbGroup can offer.
                if (DeploymentResolver.EditTemplate(code, ""))
                    code = SelectionInvoker.EditTemplate(1203282);
                // A membership test on groups decides whether this label is appended.
                if ((FormConverter.EditTemplate(groups, code) ? 1 : 0) == WindowDictionary.EditTemplate(169948))
                    PluginSet.EditTemplate(groups, code);
                // The cell now holds the label, which is what the group clause in ApplyFilter
                // matches against.
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvReport, SelectionInvoker.EditTemplate(1203098), i), code);
            }
            CB groupCombo = cmbGroup;
            string allText = SelectionInvoker.EditTemplate(312);
            object[] groupItems = ConnectionTableMethodDesigner.EditTemplate(groups);
            // cmbGroup gets the same leading text that frm_report_jetton_Load puts at the top of
            // cmbFilter, followed by the collected labels.
            PcitureStream.EditTemplate(groupCombo, allText, groupItems);
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Stops when a count on the grid's row collection equals a looked-up value.
            if (MenuItemOptions.EditTemplate(ConnectionResolver.EditTemplate(dgvReport)) == WindowDictionary.EditTemplate(169956))
            {
                return;
            }
            if (EmulatorDictionary.EditTemplate(""))
            {
                QueueAttribute db = new QueueAttribute();
                System.Collections.Generic.List<string> codes = MemoryQueue.EditTemplate();
                // First pass: for each grid entry, reads the column-5364 value, records it, and
                // runs a statement built from a prefix and that value.
                for (int i = WindowDictionary.EditTemplate(169960); i < MenuItemOptions.EditTemplate(ConnectionResolver.EditTemplate(dgvReport)); i += WindowDictionary.EditTemplate(169968))
                {
                    PluginSet.EditTemplate(codes, Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvReport), i)), SelectionInvoker.EditTemplate(5364)))));
                    int id = db.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1179392), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvReport), i)), SelectionInvoker.EditTemplate(5364))))), WindowDictionary.EditTemplate(169964) != 0);
                }
                // Second pass removes the matching rows from sessionCollection. The values are
                // gathered first, so the grid is read before its bound table is changed. Each
                // Select must return a row at the indexed position, or indexing fails.
                for (int j = WindowDictionary.EditTemplate(169972); j < TreeNodeManager.EditTemplate(codes); j += WindowDictionary.EditTemplate(169980))
                {
                    AssistantStream.EditTemplate(IconDictionary.EditTemplate(sessionCollection), PathStack.EditTemplate(sessionCollection, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(80804), PartitionDesigner.EditTemplate(codes, j)))[WindowDictionary.EditTemplate(169976)]);
                }
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1103534));
            }
        }

        private void cmbGroup_SelectedIndexChanged(object sender, CB._EventArgs e)
        {
            ApplyFilter();
        }

        private void btnSelectPerson_Click(object sender, EventArgs e)
        {
            // The DialogResult is kept but not tested; the button text is rebuilt from the list
            // count whatever the outcome.
            frm_select_person form = IconService.EditTemplate();
            DialogResult result = AssistantFactory.EditTemplate(form);
            int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            LineDictionary.EditTemplate(btnSelectPerson, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1179457),
                DomainTree.EditTemplate(ref count), SelectionInvoker.EditTemplate(3934)));
        }

        private void frm_report_jetton_Load(object sender, EventArgs e)
        {
            // cmbFilter is filled from a single string, then its text is set to the same leading
            // text used in cmbGroup.
            PcitureStream.EditTemplate(cmbFilter, SelectionInvoker.EditTemplate(1190531), null);
            ActionLoader.EditTemplate(cmbFilter, SelectionInvoker.EditTemplate(312));
        }

        private void ApplyFilter()
        {
            // Guard on a count taken from sessionCollection against a looked-up value, which also
            // covers calls made before any show.
            if (FunctionSettings.EditTemplate(OptionsDesigner.EditTemplate(sessionCollection)) == WindowDictionary.EditTemplate(169984))
            {
                return;
            }
            string filter = "";
            // Each clause is built only when the combo's text differs from the helper's comparison
            // string. Group clauses are appended to any filter clause already built.
            if (ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cmbFilter)), SelectionInvoker.EditTemplate(312)))
                filter = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1203301), BitmapSerializer.EditTemplate(cmbFilter), SelectionInvoker.EditTemplate(1203320));
            string group = Package.EditTemplate(BitmapSerializer.EditTemplate(cmbGroup));
            if (ActivityDesigner.EditTemplate(group, SelectionInvoker.EditTemplate(1203105)))
            {
                filter = ReferenceLoader.EditTemplate(filter, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1203333), group, SelectionInvoker.EditTemplate(1203320)));
            }
            // Each checked sort box passes the same filter with its own suffix to the view helper,
            // in the order 1, 2, 3. If no box is checked, no call is made.
            if (ConfigStack.EditTemplate(chkSort1))
                NetworkCollection.EditTemplate(BuilderTable.EditTemplate(sessionCollection), ReferenceLoader.EditTemplate(filter, SelectionInvoker.EditTemplate(1203350)));
            if (ConfigStack.EditTemplate(chkSort2))
                NetworkCollection.EditTemplate(BuilderTable.EditTemplate(sessionCollection), ReferenceLoader.EditTemplate(filter, SelectionInvoker.EditTemplate(1203377)));
            if (ConfigStack.EditTemplate(chkSort3))
                NetworkCollection.EditTemplate(BuilderTable.EditTemplate(sessionCollection), ReferenceLoader.EditTemplate(filter, SelectionInvoker.EditTemplate(1203402)));
        }

        protected override void Dispose(bool disposing)
        {
            // With disposing true, components are disposed only when non-null; InitializeComponent
            // does not assign components, so it stays null. With disposing false, a looked-up
            // value decides. The base dispose helper always runs afterwards.
            if ((!disposing ? WindowDictionary.EditTemplate(169988) : components != null ? 1 : 0) != 0)
            {
                ConditionTree.EditTemplate(components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Creates the form's 15 controls, sets their fonts, sizes, positions and styles, puts the
        /// three buttons on toolStrip, nests the grid in grpReport and the inputs in pnlTop, and
        /// wires the Click, CheckedChanged, SelectedIndexChanged and Load handlers before the
        /// closing layout calls.
        /// </summary>
        private void InitializeComponent()
        {
            toolStrip = ControlAttribute.EditTemplate();
            btnSelectPerson = ConnectionDesigner.EditTemplate();
            btnShow = ConnectionDesigner.EditTemplate();
            btnPrint = ConnectionDesigner.EditTemplate();
            dgvReport = ViewTree.EditTemplate();
            grpReport = RegistryCollection.EditTemplate();
            btnDelete = MethodInfo.EditTemplate();
            chkSort3 = MenuService.EditTemplate();
            chkSort2 = MenuService.EditTemplate();
            lblSort = ConfigEditor.EditTemplate();
            chkSort1 = MenuService.EditTemplate();
            pnlTop = AssistantManager.EditTemplate();
            cmbGroup = DomainSettings.EditTemplate();
            reportRange = SolutionLayout.EditTemplate();
            cmbFilter = DomainSettings.EditTemplate();
            FileSerializer.CleanDirectory(toolStrip);
            IconScope.EditTemplate(dgvReport);
            FileSerializer.CleanDirectory(grpReport);
            FileSerializer.CleanDirectory(pnlTop);
            FileSerializer.EditTemplate(this);
            Directory.EditTemplate(toolStrip, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(169992), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(169996), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(170000), (byte)WindowDictionary.EditTemplate(170004)));
            ComponentSerializer.EditTemplate(toolStrip, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(170008));
            System.Windows.Forms.ToolStripItemCollection toolStripItems = Editor.EditTemplate(toolStrip);
            System.Windows.Forms.ToolStripItem[] buttons = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(170012)];
            buttons[WindowDictionary.EditTemplate(170016)] = btnSelectPerson;
            buttons[WindowDictionary.EditTemplate(170020)] = btnShow;
            buttons[WindowDictionary.EditTemplate(170024)] = btnPrint;
            IconHelper.EditTemplate(toolStripItems, buttons);
            ActionManager.EditTemplate(toolStrip, new System.Drawing.Point(WindowDictionary.EditTemplate(170028), WindowDictionary.EditTemplate(170032)));
            TextFileDesigner.CleanDirectory(toolStrip, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStrip, new System.Drawing.Size(WindowDictionary.EditTemplate(170036), WindowDictionary.EditTemplate(170040)));
            SelectionToken.EditTemplate(toolStrip, WindowDictionary.EditTemplate(170044));
            SolutionTree.EditTemplate(toolStrip, SelectionInvoker.EditTemplate(1094169));
            ProjectLayout.EditTemplate(btnSelectPerson, ImageCollection.EditTemplate());
            SelectionSite.EditTemplate(btnSelectPerson, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(170048));
            SymbolManager.EditTemplate(btnSelectPerson, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnSelectPerson, SelectionInvoker.EditTemplate(1179486));
            ActivatorType.EditTemplate(btnSelectPerson, new System.Drawing.Size(WindowDictionary.EditTemplate(170052), WindowDictionary.EditTemplate(170056)));
            LineDictionary.EditTemplate(btnSelectPerson, SelectionInvoker.EditTemplate(1179521));
            StreamCollection.EditTemplate(btnSelectPerson, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(170060));
            MenuAttribute.EditTemplate(btnSelectPerson, SelectionInvoker.EditTemplate(1179521));
            XmlFileConverter.EditTemplate(btnSelectPerson, new System.EventHandler(btnSelectPerson_Click));
            ProjectLayout.EditTemplate(btnShow, Vector.EditTemplate());
            SelectionSite.EditTemplate(btnShow, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(170064));
            SymbolManager.EditTemplate(btnShow, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnShow, SelectionInvoker.EditTemplate(1127511));
            ActivatorType.EditTemplate(btnShow, new System.Drawing.Size(WindowDictionary.EditTemplate(170068), WindowDictionary.EditTemplate(170072)));
            LineDictionary.EditTemplate(btnShow, SelectionInvoker.EditTemplate(1127526));
            StreamCollection.EditTemplate(btnShow, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(170076));
            XmlFileConverter.EditTemplate(btnShow, new System.EventHandler(btnShow_Click));
            ProjectLayout.EditTemplate(btnPrint, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(btnPrint, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(170080));
            SymbolManager.EditTemplate(btnPrint, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnPrint, SelectionInvoker.EditTemplate(1127535));
            ActivatorType.EditTemplate(btnPrint, new System.Drawing.Size(WindowDictionary.EditTemplate(170084), WindowDictionary.EditTemplate(170088)));
            LineDictionary.EditTemplate(btnPrint, SelectionInvoker.EditTemplate(1094642));
            StreamCollection.EditTemplate(btnPrint, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(170092));
            XmlFileConverter.EditTemplate(btnPrint, new System.EventHandler(btnPrint_Click));
            MethodEventArgs.EditTemplate(dgvReport, WindowDictionary.EditTemplate(170096) != 0);
            ClientStream.EditTemplate(dgvReport, WindowDictionary.EditTemplate(170100) != 0);
            DialogInfo.EditTemplate(dgvReport, WindowDictionary.EditTemplate(170104) != 0);
            PackageResolver.EditTemplate(dgvReport, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgvReport, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(170108));
            SymbolStack.EditTemplate(dgvReport, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(170112));
            DatabaseFactory.EditTemplate(dgvReport, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(170116));
            ActionManager.EditTemplate(dgvReport, new System.Drawing.Point(WindowDictionary.EditTemplate(170120), WindowDictionary.EditTemplate(170124)));
            TextFileDesigner.CleanDirectory(dgvReport, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(dgvReport, WindowDictionary.EditTemplate(170128) != 0);
            ActivityQueue.EditTemplate(dgvReport, WindowDictionary.EditTemplate(170132));
            PluginInvoker.EditTemplate(dgvReport, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(170136));
            RegistryLoader.EditTemplate(dgvReport, new System.Drawing.Size(WindowDictionary.EditTemplate(170140), WindowDictionary.EditTemplate(170144)));
            SelectionToken.EditTemplate(dgvReport, WindowDictionary.EditTemplate(170148));
            ConditionInvoker.EditTemplate(grpReport, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(170152));
            ConditionDesigner.EditTemplate(grpReport, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpReport), dgvReport);
            ActionManager.EditTemplate(grpReport, new System.Drawing.Point(WindowDictionary.EditTemplate(170156), WindowDictionary.EditTemplate(170160)));
            TextFileDesigner.CleanDirectory(grpReport, SelectionInvoker.EditTemplate(1179546));
            RegistryLoader.EditTemplate(grpReport, new System.Drawing.Size(WindowDictionary.EditTemplate(170164), WindowDictionary.EditTemplate(170168)));
            SelectionToken.EditTemplate(grpReport, WindowDictionary.EditTemplate(170172));
            DialogAttribute.EditTemplate(grpReport, WindowDictionary.EditTemplate(170176) != 0);
            StubLoader.EditTemplate(btnDelete, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(170180));
            ConditionInvoker.EditTemplate(btnDelete, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(170184));
            ComponentService.EditTemplate(btnDelete, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(170188));
            ImageList.EditTemplate(btnDelete, StubHelper.EditTemplate());
            PageCollection.EditTemplate(btnDelete, new System.Drawing.Size(WindowDictionary.EditTemplate(170192), WindowDictionary.EditTemplate(170196)));
            AddinType.EditTemplate(btnDelete, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(170200));
            ActionManager.EditTemplate(btnDelete, new System.Drawing.Point(WindowDictionary.EditTemplate(170204), WindowDictionary.EditTemplate(170208)));
            TextFileDesigner.CleanDirectory(btnDelete, SelectionInvoker.EditTemplate(1094231));
            RegistryLoader.EditTemplate(btnDelete, new System.Drawing.Size(WindowDictionary.EditTemplate(170212), WindowDictionary.EditTemplate(170216)));
            SelectionToken.EditTemplate(btnDelete, WindowDictionary.EditTemplate(170220));
            SolutionTree.EditTemplate(btnDelete, SelectionInvoker.EditTemplate(1203425));
            ConditionStack.EditTemplate(btnDelete, (DevComponents.DotNetBar.eButtonTextAlignment)WindowDictionary.EditTemplate(170224));
            PageConverter.EditTemplate(btnDelete, new System.EventHandler(btnDelete_Click));
            ConditionInvoker.EditTemplate(chkSort3, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(170228));
            ConditionDesigner.EditTemplate(chkSort3, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chkSort3), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chkSort3), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(170232));
            Dialog.EditTemplate(chkSort3, (DevComponents.DotNetBar.eCheckBoxStyle)WindowDictionary.EditTemplate(170236));
            ActionManager.EditTemplate(chkSort3, new System.Drawing.Point(WindowDictionary.EditTemplate(170240), WindowDictionary.EditTemplate(170244)));
            TextFileDesigner.CleanDirectory(chkSort3, SelectionInvoker.EditTemplate(1179565));
            RegistryLoader.EditTemplate(chkSort3, new System.Drawing.Size(WindowDictionary.EditTemplate(170248), WindowDictionary.EditTemplate(170252)));
            SelectionToken.EditTemplate(chkSort3, WindowDictionary.EditTemplate(170256));
            SolutionTree.EditTemplate(chkSort3, SelectionInvoker.EditTemplate(1179592));
            DeviceLoader.EditTemplate(chkSort3, new System.EventHandler(chkSort_CheckedChanged));
            ConditionInvoker.EditTemplate(chkSort2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(170260));
            ConditionDesigner.EditTemplate(chkSort2, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chkSort2), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chkSort2), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(170264));
            Dialog.EditTemplate(chkSort2, (DevComponents.DotNetBar.eCheckBoxStyle)WindowDictionary.EditTemplate(170268));
            ActionManager.EditTemplate(chkSort2, new System.Drawing.Point(WindowDictionary.EditTemplate(170272), WindowDictionary.EditTemplate(170276)));
            TextFileDesigner.CleanDirectory(chkSort2, SelectionInvoker.EditTemplate(1179613));
            RegistryLoader.EditTemplate(chkSort2, new System.Drawing.Size(WindowDictionary.EditTemplate(170280), WindowDictionary.EditTemplate(170284)));
            SelectionToken.EditTemplate(chkSort2, WindowDictionary.EditTemplate(170288));
            SolutionTree.EditTemplate(chkSort2, SelectionInvoker.EditTemplate(1179646));
            DeviceLoader.EditTemplate(chkSort2, new System.EventHandler(chkSort_CheckedChanged));
            ConditionInvoker.EditTemplate(lblSort, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(170292));
            ConditionDesigner.EditTemplate(lblSort, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(lblSort), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(lblSort), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(170296));
            ActionManager.EditTemplate(lblSort, new System.Drawing.Point(WindowDictionary.EditTemplate(170300), WindowDictionary.EditTemplate(170304)));
            TextFileDesigner.CleanDirectory(lblSort, SelectionInvoker.EditTemplate(1179665));
            RegistryLoader.EditTemplate(lblSort, new System.Drawing.Size(WindowDictionary.EditTemplate(170308), WindowDictionary.EditTemplate(170312)));
            SelectionToken.EditTemplate(lblSort, WindowDictionary.EditTemplate(170316));
            SolutionTree.EditTemplate(lblSort, SelectionInvoker.EditTemplate(1179680));
            SolutionTable.EditTemplate(lblSort, (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(170320));
            DockingPaneContext.EditTemplate(lblSort, (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(170324));
            ConditionInvoker.EditTemplate(chkSort1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(170328));
            ConditionDesigner.EditTemplate(chkSort1, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chkSort1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chkSort1), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(170332));
            Dialog.EditTemplate(chkSort1, (DevComponents.DotNetBar.eCheckBoxStyle)WindowDictionary.EditTemplate(170336));
            BitmapQueue.EditTemplate(chkSort1, WindowDictionary.EditTemplate(170340) != 0);
            BitmapProvider.EditTemplate(chkSort1, (System.Windows.Forms.CheckState)WindowDictionary.EditTemplate(170344));
            DirectoryScope.EditTemplate(chkSort1, SelectionInvoker.EditTemplate(1179697));
            ActionManager.EditTemplate(chkSort1, new System.Drawing.Point(WindowDictionary.EditTemplate(170348), WindowDictionary.EditTemplate(170352)));
            TextFileDesigner.CleanDirectory(chkSort1, SelectionInvoker.EditTemplate(1179700));
            RegistryLoader.EditTemplate(chkSort1, new System.Drawing.Size(WindowDictionary.EditTemplate(170356), WindowDictionary.EditTemplate(170360)));
            SelectionToken.EditTemplate(chkSort1, WindowDictionary.EditTemplate(170364));
            SolutionTree.EditTemplate(chkSort1, SelectionInvoker.EditTemplate(1179723));
            DeviceLoader.EditTemplate(chkSort1, new System.EventHandler(chkSort_CheckedChanged));
            LineInfo.EditTemplate(pnlTop, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(pnlTop, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(170368));
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlTop), cmbFilter);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlTop), btnDelete);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlTop), grpReport);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlTop), lblSort);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlTop), cmbGroup);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlTop), reportRange);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlTop), chkSort2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlTop), chkSort1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlTop), chkSort3);
            DatabaseFactory.EditTemplate(pnlTop, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(170372));
            ActionManager.EditTemplate(pnlTop, new System.Drawing.Point(WindowDictionary.EditTemplate(170376), WindowDictionary.EditTemplate(170380)));
            TextFileDesigner.CleanDirectory(pnlTop, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(pnlTop, new System.Drawing.Size(WindowDictionary.EditTemplate(170384), WindowDictionary.EditTemplate(170388)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(pnlTop), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(170392));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(pnlTop)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(pnlTop)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(170396));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(pnlTop)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(170400));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(pnlTop)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(170404));
            DomainType.EditTemplate(DiskType.EditTemplate(pnlTop), WindowDictionary.EditTemplate(170408));
            SelectionToken.EditTemplate(pnlTop, WindowDictionary.EditTemplate(170412));
            SolutionTree.EditTemplate(pnlTop, SelectionInvoker.EditTemplate(69));
            PaneResolver.EditTemplate(cmbGroup, WindowDictionary.EditTemplate(170416) != 0);
            ActivityManager.EditTemplate(cmbGroup, WindowDictionary.EditTemplate(170420) != 0);
            TextFileConverter.EditTemplate(cmbGroup, WindowDictionary.EditTemplate(170424) != 0);
            DatabaseScope.EditTemplate(cmbGroup, WindowDictionary.EditTemplate(170428) != 0);
            DirectorySettings.EditTemplate(cmbGroup, WindowDictionary.EditTemplate(170432));
            DiskLoader.EditTemplate(cmbGroup, WindowDictionary.EditTemplate(170436) != 0);
            EmulatorHelper.EditTemplate(cmbGroup, (CB._type)WindowDictionary.EditTemplate(170440));
            ConfigType.EditTemplate(cmbGroup, null);
            ConditionInvoker.EditTemplate(cmbGroup, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(170444));
            ConditionDesigner.EditTemplate(cmbGroup, Image.EditTemplate());
            Directory.EditTemplate(cmbGroup, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(170448), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(170452), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(170456), (byte)WindowDictionary.EditTemplate(170460)));
            ActionManager.EditTemplate(cmbGroup, new System.Drawing.Point(WindowDictionary.EditTemplate(170464), WindowDictionary.EditTemplate(170468)));
            TextFileDesigner.CleanDirectory(cmbGroup, SelectionInvoker.EditTemplate(1203442));
            Toolbox.EditTemplate(cmbGroup, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(170472));
            RegistryLoader.EditTemplate(cmbGroup, new System.Drawing.Size(WindowDictionary.EditTemplate(170476), WindowDictionary.EditTemplate(170480)));
            SelectionToken.EditTemplate(cmbGroup, WindowDictionary.EditTemplate(170484));
            SolutionTree.EditTemplate(cmbGroup, SelectionInvoker.EditTemplate(1203461));
            DockingPaneSettings.EditTemplate(cmbGroup, new System.EventHandler<CB._EventArgs>(cmbGroup_SelectedIndexChanged));
            LineEditor.EditTemplate(reportRange, WindowDictionary.EditTemplate(170488) != 0);
            NetworkSettings.EditTemplate(reportRange, WindowDictionary.EditTemplate(170492) != 0);
            ConditionInvoker.EditTemplate(reportRange, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(170496));
            Directory.EditTemplate(reportRange, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(170500), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(170504), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(170508), (byte)WindowDictionary.EditTemplate(170512)));
            ActionManager.EditTemplate(reportRange, new System.Drawing.Point(WindowDictionary.EditTemplate(170516), WindowDictionary.EditTemplate(170520)));
            PackageSettings.EditTemplate(reportRange, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(170524)));
            TextFileDesigner.CleanDirectory(reportRange, SelectionInvoker.EditTemplate(1127790));
            Toolbox.EditTemplate(reportRange, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(170528));
            RegistryLoader.EditTemplate(reportRange, new System.Drawing.Size(WindowDictionary.EditTemplate(170532), WindowDictionary.EditTemplate(170536)));
            SelectionToken.EditTemplate(reportRange, WindowDictionary.EditTemplate(170540));
            PaneResolver.EditTemplate(cmbFilter, WindowDictionary.EditTemplate(170544) != 0);
            ActivityManager.EditTemplate(cmbFilter, WindowDictionary.EditTemplate(170548) != 0);
            TextFileConverter.EditTemplate(cmbFilter, WindowDictionary.EditTemplate(170552) != 0);
            DatabaseScope.EditTemplate(cmbFilter, WindowDictionary.EditTemplate(170556) != 0);
            DirectorySettings.EditTemplate(cmbFilter, WindowDictionary.EditTemplate(170560));
            DiskLoader.EditTemplate(cmbFilter, WindowDictionary.EditTemplate(170564) != 0);
            EmulatorHelper.EditTemplate(cmbFilter, (CB._type)WindowDictionary.EditTemplate(170568));
            ConfigType.EditTemplate(cmbFilter, null);
            ConditionInvoker.EditTemplate(cmbFilter, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(170572));
            Directory.EditTemplate(cmbFilter, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(170576), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(170580), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(170584), (byte)WindowDictionary.EditTemplate(170588)));
            ActionManager.EditTemplate(cmbFilter, new System.Drawing.Point(WindowDictionary.EditTemplate(170592), WindowDictionary.EditTemplate(170596)));
            TextFileDesigner.CleanDirectory(cmbFilter, SelectionInvoker.EditTemplate(1140444));
            Toolbox.EditTemplate(cmbFilter, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(170600));
            RegistryLoader.EditTemplate(cmbFilter, new System.Drawing.Size(WindowDictionary.EditTemplate(170604), WindowDictionary.EditTemplate(170608)));
            SelectionToken.EditTemplate(cmbFilter, WindowDictionary.EditTemplate(170612));
            SolutionTree.EditTemplate(cmbFilter, SelectionInvoker.EditTemplate(1179730));
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(170616));
            ServerOptions.EditTemplate(this, (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(170620));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(170624), WindowDictionary.EditTemplate(170628)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), pnlTop);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(170632), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(170636), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(170640), (byte)WindowDictionary.EditTemplate(170644)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1203490));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(170648));
            ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(170652) != 0);
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(170656));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1203525));
            ImageInfo.EditTemplate(this, (System.Windows.Forms.FormWindowState)WindowDictionary.EditTemplate(170660));
            GroupInfo.EditTemplate(this, new System.EventHandler(frm_report_jetton_Load));
            StoreDictionary.CleanDirectory(toolStrip, WindowDictionary.EditTemplate(170664) != 0);
            FormOptions.EditTemplate(toolStrip);
            DriveEditor.EditTemplate(dgvReport);
            StoreDictionary.CleanDirectory(grpReport, WindowDictionary.EditTemplate(170668) != 0);
            StoreDictionary.CleanDirectory(pnlTop, WindowDictionary.EditTemplate(170672) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(170676) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
