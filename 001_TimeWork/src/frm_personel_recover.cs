/*
 * Shows a grid bound to a DataTable loaded by a query, with a search box to filter and find rows,
 * a print button, and a recover action that runs one statement per listed table for the selected
 * row's id. The Load handler fills sessionCollection, binds it to dgvPersonnel and sets flags on
 * seven columns. The search handler filters that table's view and moves to the first matching row.
 * The recover handler calls the Load handler again when it finishes, so the grid shows the new
 * data. InitializeComponent builds the controls and wires the handlers, and the constructor runs
 * it before anything else.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.IO;
using C1.C1Excel;
using FastReport;

namespace TimeWork
{
    public partial class frm_personel_recover : Form
    {
        /// <summary>
        /// Holds the table from the latest load. The search handler filters its view, and the table
        /// is replaced each time the Load handler runs, including after recover.
        /// </summary>
        private DataTable sessionCollection;
        private PanelEx pnlMain;
        private DataGridView dgvPersonnel;
        private ToolStrip tsInfo;
        private ToolStripLabel lblTitle;
        private ToolStripLabel lblHint;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colFirstName;
        private DataGridViewTextBoxColumn colLastName;
        private DataGridViewTextBoxColumn colFatherName;
        private DataGridViewTextBoxColumn colCardNumber;
        private DataGridViewTextBoxColumn colInfo;
        private DataGridViewTextBoxColumn colDepartment;
        private DataGridViewCheckBoxColumn colSelected;
        private DataGridViewTextBoxColumn colJob;
        private DataGridViewTextBoxColumn colExtra;
        private DataGridViewTextBoxColumn colDescription;
        private ToolStripButton btnExport;
        private ToolStripButton btnPrint;
        private ToolStrip tsActions;
        private TextBoxX txtSearch;
        private ToolStripButton btnRecover;
        /// <summary>
        /// Designer component container, disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;

        public frm_personel_recover()
        {
            this.InitializeComponent();
            // Called after InitializeComponent, so the controls this helper receives already
            // exist.
            DomainList.EditTemplate(this);
        }

        private void frm_personel_recover_Load(object sender, EventArgs e)
        {
            QueueAttribute db = new QueueAttribute();
            // Each load runs a new query and replaces the previous table. Rows from the old table
            // are not merged into the new one.
            this.sessionCollection = db.gye(SelectionInvoker.EditTemplate(1328191));
            ActionStream.EditTemplate(this.dgvPersonnel, this.sessionCollection);
            // This call and the six after it each find a grid column by name and set a flag on it
            // from a configured boolean. Three use RegistryStream and four use PathSettings, and
            // they run again on every reload.
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvPersonnel), SelectionInvoker.EditTemplate(1329477)), WindowDictionary.EditTemplate(241556) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvPersonnel), SelectionInvoker.EditTemplate(5364)), WindowDictionary.EditTemplate(241560) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvPersonnel), SelectionInvoker.EditTemplate(4617)), WindowDictionary.EditTemplate(241564) != 0);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvPersonnel), SelectionInvoker.EditTemplate(920868)), WindowDictionary.EditTemplate(241568) != 0);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvPersonnel), SelectionInvoker.EditTemplate(50070)), WindowDictionary.EditTemplate(241572) != 0);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvPersonnel), SelectionInvoker.EditTemplate(1329492)), WindowDictionary.EditTemplate(241576) != 0);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvPersonnel), SelectionInvoker.EditTemplate(1329509)), WindowDictionary.EditTemplate(241580) != 0);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The preview form, the grid and a value read from this form are passed to the print
            // helper with a configured flag.
            frm_PrintPreview preview = LineFactory.EditTemplate();
            Builder.EditTemplate(preview, this.dgvPersonnel, "", "", "", ServerQueue.EditTemplate(this), "", "", WindowDictionary.EditTemplate(241604) != 0);
        }

        private void dgvPersonnel_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            Rectangle headerBounds = default(Rectangle);
            // The row number is the event's row index plus a configured offset, turned into text
            // before drawing.
            int rowNumber = QueueInvoker.EditTemplate(e) + WindowDictionary.EditTemplate(241812);
            string rowText = DomainTree.EditTemplate(ref rowNumber);
            StringFormat format = PageScope.EditTemplate();
            MenuItemConverter.EditTemplate(format, (StringAlignment)WindowDictionary.EditTemplate(241816));
            VectorSerializer.EditTemplate(format, (StringAlignment)WindowDictionary.EditTemplate(241820));
            // The drawing box starts a configured distance left of a value read from the grid. It
            // takes the row's top and height and has a configured width.
            int left = MethodCollection.EditTemplate(grid) - WindowDictionary.EditTemplate(241824);
            Rectangle rowBounds = NetworkQueue.EditTemplate(e);
            int top = Control.EditTemplate(ref rowBounds);
            int width = WindowDictionary.EditTemplate(241828);
            // The row bounds are read again because the earlier copy was passed by ref to get its
            // top.
            rowBounds = NetworkQueue.EditTemplate(e);
            MemorySite.EditTemplate(ref headerBounds, left, top, width, ViewList.EditTemplate(ref rowBounds));
            AddinService.EditTemplate(MenuItemInfo.EditTemplate(e), rowText, MenuHelper.EditTemplate(this), ActivityTable.EditTemplate(), PartitionFactory.EditTemplate(headerBounds), format);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Only search text longer than a configured length filters the table. Shorter text
            // clears the filter in the else branch.
            if (Options.EditTemplate(this.txtSearch) > WindowDictionary.EditTemplate(241832))
            {
                string text = ActivatorResolver.EditTemplate(LineTable.EditTemplate(ServerQueue.EditTemplate(this.txtSearch), new char[WindowDictionary.EditTemplate(241836)]), SelectionInvoker.EditTemplate(4097), "");
                // The cleaned text goes into a filter expression on the loaded table's view. The
                // filter stays in place while the loops below look for a row.
                NetworkCollection.EditTemplate(BuilderTable.EditTemplate(this.sessionCollection), QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1330165), ActivatorResolver.EditTemplate(text, SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(1330202)), SelectionInvoker.EditTemplate(1297810)));
                try
                {
                    // If this parse throws, or anything in the first loop throws, the catch moves
                    // on to the second loop.
                    int number = CommandService.EditTemplate(ServerQueue.EditTemplate(this.txtSearch));
                    for (int i = WindowDictionary.EditTemplate(241840); i < EditorConverter.EditTemplate(this.dgvPersonnel); i += WindowDictionary.EditTemplate(241848))
                    {
                        // The first pass compares one column with the raw search text. At the
                        // first match it marks that row's cell in the same column and returns.
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dgvPersonnel, SelectionInvoker.EditTemplate(920868), i))), ServerQueue.EditTemplate(this.txtSearch)))
                        {
                            EmulatorList.EditTemplate(ToolboxResolver.EditTemplate(this.dgvPersonnel, SelectionInvoker.EditTemplate(920868), i), WindowDictionary.EditTemplate(241844) != 0);
                            return;
                        }
                    }
                }
                catch
                {
                }
                for (int j = WindowDictionary.EditTemplate(241852); j < EditorConverter.EditTemplate(this.dgvPersonnel); j += WindowDictionary.EditTemplate(241860))
                {
                    // The second pass compares a different column but marks the cell in the same
                    // column as the first pass. A hit in either pass lands on the same column.
                    if (FileDictionary.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dgvPersonnel, SelectionInvoker.EditTemplate(1329477), j))), ServerQueue.EditTemplate(this.txtSearch)))
                    {
                        EmulatorList.EditTemplate(ToolboxResolver.EditTemplate(this.dgvPersonnel, SelectionInvoker.EditTemplate(920868), j), WindowDictionary.EditTemplate(241856) != 0);
                        return;
                    }
                }
            }
            else
            {
                NetworkCollection.EditTemplate(BuilderTable.EditTemplate(this.sessionCollection), "");
            }
        }

        private void btnRecover_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no current row.
            if (FileStack.EditTemplate(this.dgvPersonnel) != null)
            {
                // The prompt's result is compared with a configured value. A match returns before
                // any database work is done.
                if ((PackageScope.EditTemplate(SelectionInvoker.EditTemplate(1330247)) ? 1 : 0) == WindowDictionary.EditTemplate(241864))
                    return;
                // The id is read once from the current row, and that same id is used for every
                // table below.
                string personnelId = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(this.dgvPersonnel)), SelectionInvoker.EditTemplate(4617))));
                QueueAttribute db = new QueueAttribute();
                // This query lists the tables to process. For each row, a statement is built from
                // its name column and the id and run on the same QueueAttribute instance.
                DataTable tables = db.gye(SelectionInvoker.EditTemplate(1330346));
                for (int j = WindowDictionary.EditTemplate(241868); j < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(tables)); j += WindowDictionary.EditTemplate(241876))
                {
                    string tableName = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(tables), j), SelectionInvoker.EditTemplate(1330916)));
                    db.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(964790), tableName, SelectionInvoker.EditTemplate(5186), personnelId), WindowDictionary.EditTemplate(241872) != 0);
                }
                // Reloading through the Load handler queries again, rebinds the grid and sets the
                // column flags again.
                this.frm_personel_recover_Load(null, null);
                // This runs only after the statements for all the tables have run.
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1330937));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && this.components != null)
            {
                ConditionTree.EditTemplate(this.components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Creates every control and column first, then sets their properties and event handlers.
        /// The tool strips get their items through AddRange, and pnlMain and the strips are added
        /// to the form near the end.
        /// </summary>
        private void InitializeComponent()
        {


            this.pnlMain = AssistantManager.EditTemplate();
            this.txtSearch = PageOptions.EditTemplate();
            this.dgvPersonnel = ViewTree.EditTemplate();
            this.tsInfo = ControlAttribute.EditTemplate();
            this.lblTitle = EmulatorQueueMethodDesigner.EditTemplate();
            this.lblHint = EmulatorQueueMethodDesigner.EditTemplate();
            this.btnExport = ConnectionDesigner.EditTemplate();
            this.btnPrint = ConnectionDesigner.EditTemplate();
            this.tsActions = ControlAttribute.EditTemplate();
            this.btnRecover = ConnectionDesigner.EditTemplate();
            this.colId = ControlHelper.EditTemplate();
            this.colSelected = RegistryTree.EditTemplate();
            this.colCode = ControlHelper.EditTemplate();
            this.colFirstName = ControlHelper.EditTemplate();
            this.colLastName = ControlHelper.EditTemplate();
            this.colFatherName = ControlHelper.EditTemplate();
            this.colCardNumber = ControlHelper.EditTemplate();
            this.colInfo = ControlHelper.EditTemplate();
            this.colDepartment = ControlHelper.EditTemplate();
            this.colJob = ControlHelper.EditTemplate();
            this.colExtra = ControlHelper.EditTemplate();
            this.colDescription = ControlHelper.EditTemplate();
            FileSerializer.CleanDirectory(this.pnlMain);
            IconScope.EditTemplate(this.dgvPersonnel);
            FileSerializer.CleanDirectory(this.tsInfo);
            FileSerializer.CleanDirectory(this.tsActions);
            FileSerializer.EditTemplate(this);
            LineInfo.EditTemplate(this.pnlMain, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(this.pnlMain, DevComponents.DotNetBar.eDotNetBarStyle.Metro);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.txtSearch);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.dgvPersonnel);
            DatabaseFactory.EditTemplate(this.pnlMain, System.Windows.Forms.DockStyle.Left);
            ActionManager.EditTemplate(this.pnlMain, new System.Drawing.Point(0, 170));
            TextFileDesigner.CleanDirectory(this.pnlMain, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(this.pnlMain, new System.Drawing.Size(240, 0));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(this.pnlMain), System.Drawing.StringAlignment.Far);
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.pnlMain)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.pnlMain)), DevComponents.DotNetBar.eColorSchemePart.TabItemText);
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.pnlMain)), DevComponents.DotNetBar.eColorSchemePart.TabItemText);
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.pnlMain)), DevComponents.DotNetBar.eColorSchemePart.PrimaryClientArea);
            DomainType.EditTemplate(DiskType.EditTemplate(this.pnlMain), true);
            SelectionToken.EditTemplate(this.pnlMain, false);
            OutlineLayout.EditTemplate(NodeSite.EditTemplate(this.txtSearch), SelectionInvoker.EditTemplate(1098392));
            ActivitySite.EditTemplate(NodeSite.EditTemplate(this.txtSearch), DevComponents.DotNetBar.eCornerType.Square);
            DatabaseFactory.EditTemplate(this.txtSearch, System.Windows.Forms.DockStyle.Left);
            ActionManager.EditTemplate(this.txtSearch, new System.Drawing.Point(0, 60));
            PackageSettings.EditTemplate(this.txtSearch, new System.Windows.Forms.Padding(0, 3, 0, 0));
            DatabaseType.EditTemplate(this.txtSearch, 42);
            TextFileDesigner.CleanDirectory(this.txtSearch, SelectionInvoker.EditTemplate(1111891));
            RegistryLoader.EditTemplate(this.txtSearch, new System.Drawing.Size(240, 0));
            SelectionToken.EditTemplate(this.txtSearch, true);
            CommandToken.EditTemplate(this.txtSearch, SelectionInvoker.EditTemplate(909869));
            DiskScope.EditTemplate(this.txtSearch, new System.EventHandler(this.txtSearch_TextChanged));
            MethodEventArgs.EditTemplate(this.dgvPersonnel, true);
            ClientStream.EditTemplate(this.dgvPersonnel, false);
            DialogInfo.EditTemplate(this.dgvPersonnel, true);
            ConditionInvoker.EditTemplate(this.dgvPersonnel, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            PackageResolver.EditTemplate(this.dgvPersonnel, IconContext.EditTemplate());
            ProjectContext.EditTemplate(this.dgvPersonnel, System.Windows.Forms.BorderStyle.Fixed3D);
            SymbolStack.EditTemplate(this.dgvPersonnel, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing);
            ActionManager.EditTemplate(this.dgvPersonnel, new System.Drawing.Point(0, 51));
            DatabaseManager.EditTemplate(this.dgvPersonnel, false);
            TextFileDesigner.CleanDirectory(this.dgvPersonnel, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(this.dgvPersonnel, false);
            ActivityQueue.EditTemplate(this.dgvPersonnel, 23);
            PluginInvoker.EditTemplate(this.dgvPersonnel, System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect);
            RegistryLoader.EditTemplate(this.dgvPersonnel, new System.Drawing.Size(959, 485));
            SelectionToken.EditTemplate(this.dgvPersonnel, false);
            AssistantResolver.EditTemplate(this.dgvPersonnel, new System.Windows.Forms.DataGridViewCellEventHandler(this.EditTemplate));
            SolutionLoader.EditTemplate(this.dgvPersonnel, new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPersonnel_RowPostPaint));
            GroupStack.EditTemplate(this.tsInfo, true);
            ServerOptions.EditTemplate(this.tsInfo, System.Windows.Forms.ImageLayout.Stretch);
            DatabaseFactory.EditTemplate(this.tsInfo, System.Windows.Forms.DockStyle.Top);
            Directory.EditTemplate(this.tsInfo, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            ComponentSerializer.EditTemplate(this.tsInfo, System.Windows.Forms.ToolStripGripStyle.Hidden);
            Editor.EditTemplate(this.tsInfo).AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblTitle, this.lblHint });
            ActionManager.EditTemplate(this.tsInfo, new System.Drawing.Point(0, 26));
            TextFileDesigner.CleanDirectory(this.tsInfo, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(this.tsInfo, new System.Drawing.Size(153, 25));
            SelectionToken.EditTemplate(this.tsInfo, false);
            SolutionTree.EditTemplate(this.tsInfo, SelectionInvoker.EditTemplate(1094169));
            Page.EditTemplate(this.lblTitle, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            ToolboxToken.EditTemplate(this.lblTitle, SelectionInvoker.EditTemplate(1266261));
            ActivatorType.EditTemplate(this.lblTitle, new System.Drawing.Size(22, 22));
            LineDictionary.EditTemplate(this.lblTitle, SelectionInvoker.EditTemplate(1330972));
            Page.EditTemplate(this.lblHint, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            ToolboxToken.EditTemplate(this.lblHint, SelectionInvoker.EditTemplate(1098730));
            ActivatorType.EditTemplate(this.lblHint, new System.Drawing.Size(22, 22));
            LineDictionary.EditTemplate(this.lblHint, SelectionInvoker.EditTemplate(972504));
            ProjectLayout.EditTemplate(this.btnExport, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(this.btnExport, System.Windows.Forms.ToolStripItemImageScaling.None);
            SymbolManager.EditTemplate(this.btnExport, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnExport, SelectionInvoker.EditTemplate(1127511));
            ActivatorType.EditTemplate(this.btnExport, new System.Drawing.Size(23, 22));
            LineDictionary.EditTemplate(this.btnExport, SelectionInvoker.EditTemplate(1331001));
            StreamCollection.EditTemplate(this.btnExport, System.Windows.Forms.TextImageRelation.Overlay);
            XmlFileConverter.EditTemplate(this.btnExport, new System.EventHandler(this.CloneSymbol));
            ProjectLayout.EditTemplate(this.btnPrint, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(this.btnPrint, System.Windows.Forms.ToolStripItemImageScaling.None);
            SymbolManager.EditTemplate(this.btnPrint, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnPrint, SelectionInvoker.EditTemplate(1266113));
            ActivatorType.EditTemplate(this.btnPrint, new System.Drawing.Size(23, 22));
            LineDictionary.EditTemplate(this.btnPrint, SelectionInvoker.EditTemplate(1130087));
            StreamCollection.EditTemplate(this.btnPrint, System.Windows.Forms.TextImageRelation.Overlay);
            XmlFileConverter.EditTemplate(this.btnPrint, new System.EventHandler(this.btnPrint_Click));
            Directory.EditTemplate(this.tsActions, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            ComponentSerializer.EditTemplate(this.tsActions, System.Windows.Forms.ToolStripGripStyle.Hidden);
            Editor.EditTemplate(this.tsActions).AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnExport, this.btnPrint, this.btnRecover });
            ActionManager.EditTemplate(this.tsActions, new System.Drawing.Point(0, 0));
            TextFileDesigner.CleanDirectory(this.tsActions, SelectionInvoker.EditTemplate(1212011));
            RegistryLoader.EditTemplate(this.tsActions, new System.Drawing.Size(159, 25));
            SelectionToken.EditTemplate(this.tsActions, false);
            SolutionTree.EditTemplate(this.tsActions, SelectionInvoker.EditTemplate(1212011));
            ProjectLayout.EditTemplate(this.btnRecover, ResourceList.EditTemplate());
            SelectionSite.EditTemplate(this.btnRecover, System.Windows.Forms.ToolStripItemImageScaling.None);
            SymbolManager.EditTemplate(this.btnRecover, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnRecover, SelectionInvoker.EditTemplate(1094231));
            ActivatorType.EditTemplate(this.btnRecover, new System.Drawing.Size(23, 22));
            LineDictionary.EditTemplate(this.btnRecover, SelectionInvoker.EditTemplate(1331024));
            StreamCollection.EditTemplate(this.btnRecover, System.Windows.Forms.TextImageRelation.Overlay);
            PageHelper.EditTemplate(this.btnRecover, true);
            XmlFileConverter.EditTemplate(this.btnRecover, new System.EventHandler(this.btnRecover_Click));
            FunctionSerializer.EditTemplate(this.colId, SelectionInvoker.EditTemplate(5364));
            DomainStream.EditTemplate(this.colId, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(this.colId, false);
            RegistryStream.EditTemplate(this.colId, false);
            FunctionSerializer.EditTemplate(this.colSelected, SelectionInvoker.EditTemplate(1106202));
            DomainStream.EditTemplate(this.colSelected, SelectionInvoker.EditTemplate(1103725));
            PathSettings.EditTemplate(this.colSelected, true);
            FunctionSerializer.EditTemplate(this.colCode, SelectionInvoker.EditTemplate(50034));
            DomainStream.EditTemplate(this.colCode, SelectionInvoker.EditTemplate(1094318));
            AssemblyCollection.EditTemplate(this.colFirstName, 7);
            FunctionSerializer.EditTemplate(this.colFirstName, SelectionInvoker.EditTemplate(54613));
            DomainStream.EditTemplate(this.colFirstName, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(this.colFirstName, false);
            AssemblyCollection.EditTemplate(this.colLastName, 8);
            FunctionSerializer.EditTemplate(this.colLastName, SelectionInvoker.EditTemplate(482007));
            DomainStream.EditTemplate(this.colLastName, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(this.colLastName, false);
            PathSettings.EditTemplate(this.colLastName, true);
            FunctionSerializer.EditTemplate(this.colFatherName, SelectionInvoker.EditTemplate(50100));
            DomainStream.EditTemplate(this.colFatherName, SelectionInvoker.EditTemplate(1094477));
            AspectTree.EditTemplate(this.colFatherName, false);
            FunctionSerializer.EditTemplate(this.colCardNumber, SelectionInvoker.EditTemplate(50218));
            StoreEditorMethodDesigner.EditTemplate(this.colCardNumber, 106);
            DomainStream.EditTemplate(this.colCardNumber, SelectionInvoker.EditTemplate(1094539));
            AspectTree.EditTemplate(this.colCardNumber, false);
            FunctionSerializer.EditTemplate(this.colInfo, SelectionInvoker.EditTemplate(1266244));
            StoreEditorMethodDesigner.EditTemplate(this.colInfo, 107);
            DomainStream.EditTemplate(this.colInfo, SelectionInvoker.EditTemplate(1101038));
            AspectTree.EditTemplate(this.colInfo, false);
            RegistryStream.EditTemplate(this.colInfo, false);
            AssemblyCollection.EditTemplate(this.colDepartment, 9);
            FunctionSerializer.EditTemplate(this.colDepartment, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(this.colDepartment, SelectionInvoker.EditTemplate(1101091));
            AspectTree.EditTemplate(this.colDepartment, false);
            RegistryStream.EditTemplate(this.colDepartment, false);
            PathSettings.EditTemplate(this.colDepartment, true);
            AssemblyCollection.EditTemplate(this.colJob, 9);
            FunctionSerializer.EditTemplate(this.colJob, SelectionInvoker.EditTemplate(50218));
            StoreEditorMethodDesigner.EditTemplate(this.colJob, 90);
            DomainStream.EditTemplate(this.colJob, SelectionInvoker.EditTemplate(1103962));
            PathSettings.EditTemplate(this.colJob, true);
            FunctionSerializer.EditTemplate(this.colExtra, SelectionInvoker.EditTemplate(1266244));
            DomainStream.EditTemplate(this.colExtra, SelectionInvoker.EditTemplate(1104015));
            RegistryStream.EditTemplate(this.colExtra, false);
            AssemblyCollection.EditTemplate(this.colDescription, 9);
            FunctionSerializer.EditTemplate(this.colDescription, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(this.colDescription, SelectionInvoker.EditTemplate(1104081));
            PathSettings.EditTemplate(this.colDescription, true);
            ActivatorSet.EditTemplate(this, System.Windows.Forms.AutoScaleMode.None);
            VectorLoader.EditTemplate(this, new System.Drawing.Size(961, 595));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.pnlMain);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.tsActions);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.tsInfo);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(1, 1, 0, 0));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1331059));
            Toolbox.EditTemplate(this, System.Windows.Forms.RightToLeft.No);
            DriveService.EditTemplate(this, System.Windows.Forms.FormStartPosition.CenterScreen);
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(645718));
            GroupInfo.EditTemplate(this, new System.EventHandler(this.frm_personel_recover_Load));
            StoreDictionary.CleanDirectory(this.pnlMain, false);
            DriveEditor.EditTemplate(this.dgvPersonnel);
            StoreDictionary.CleanDirectory(this.tsInfo, false);
            FormOptions.EditTemplate(this.tsInfo);
            StoreDictionary.CleanDirectory(this.tsActions, false);
            FormOptions.EditTemplate(this.tsActions);
            StoreDictionary.EditTemplate(this, false);
            FormOptions.CleanDirectory(this);
        }
    }
}
