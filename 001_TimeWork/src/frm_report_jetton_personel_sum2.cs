/*
 * Implements a right-to-left report form that loads one person's summary over a date range and
 * shows it in a main grid above a header grid. Person selection and date entry happen first: the
 * select button reads the range and opens a picker, whose result comes back through static fields
 * on frm_select_person that the load handler then checks. Loading runs a stored procedure,
 * rewrites one column's codes row by row, binds the table, then rebuilds the header grid so its
 * widths follow the main grid. The startDate and endDate fields carry the last range read to the
 * detail form, which receives its inputs through static fields before it is shown.
 */
using System;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Data.OleDb;
namespace TimeWork
{
    /// <summary>
    /// WinForms form for the personnel summary report; all of its controls are built in
    /// InitializeComponent.
    /// </summary>
    public class frm_report_jetton_personel_sum2 : Form
    {
        /// <summary>
        /// Written through the out parameters of ConnectionSet.EditTemplate by both the load and
        /// select handlers, so ShowDetail passes on whichever range was read last.
        /// </summary>
        string startDate = "";
        string endDate = "";
        private ToolStrip toolStrip1;
        private ToolStripButton btnExcel;
        private DataGridView gridMain;
        private GroupBox groupBox1;
        private DataGridView gridHeader;
        private DataGridViewTextBoxColumn colText;
        private DataGridViewCheckBoxColumn colSelect;
        private ToolStripButton btnLoad;
        private Panel panel1;
        private uctr_report_range reportRange;
        private ToolStripButton btnSelectPerson;
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frm_report_jetton_personel_sum2()
        {
            // Runs before DomainList.EditTemplate(this) so that every control field already exists
            // when the form is passed on.
            InitializeComponent();
            DomainList.EditTemplate(this);
        }
        void Form_Load(object sender, EventArgs e) 
        {

        }

        /// <summary>
        /// Needs a selected person and a valid date range, and opens the picker itself when no
        /// person is chosen yet.
        /// </summary>
        void btnLoad_Click(object sender, EventArgs e)
        {
            // Fires when row_list has zero rows or selected_prow is null, and then runs the select
            // handler with null arguments.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 || frm_select_person.selected_prow == null)
                btnSelectPerson_Click(null, null);

            // Repeats the same test after the picker closes, so cancelling it, or choosing
            // nothing, ends the load without querying.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 || frm_select_person.selected_prow == null)
            {
                return;
            }
            QueueAttribute db = new QueueAttribute();
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            // Re-reads the range even if the picker just read it; an invalid range stops the load
            // here.
            if (ConnectionSet.EditTemplate(reportRange, out startDate, out endDate) == false)
                return;
            // Concatenates the selected person's prow value and both dates into a single procedure
            // call, then runs it to get the report table.
            System.Data.DataTable dt = db.gye(FileSettings.EditTemplate(new string[] { "Exec rep_moavene_personel_sum2 @ws_id=", ActivatorResolver.EditTemplate(frm_select_person.selected_prow, "prow", "'"), ",@s1=", startDate, ",@s2=", endDate, ",@serial=" }));
            // Visits each row once; an empty result skips the remap and binds an empty table.
            for (int i = 0; i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt)); i++)
            {
                // Reads the row's value in the column named by this key, as a string, for the
                // switch below.
                string a = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), "40CA9433-B4BC-4064-DDDD-A013408F5FF5"));
                // Only these eight codes are replaced, each by its paired code in the same column;
                // any other value stays as loaded.
                switch (a)
                {
                    case "7AA5FF8C-3566-49EE-977C-07BB2593C0B3":
                        BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), "40CA9433-B4BC-4064-DDDD-A013408F5FF5", "3C8E1F5A-7B2D-4E9C-A1F0-5D6B7C8E9F0A");
                        break;
                    case "2D27CE48-6B3B-42B9-8D53-1A71E9C8FBA0":
                        BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), "40CA9433-B4BC-4064-DDDD-A013408F5FF5", "8D2F6A1B-4C3E-4B7D-9E0A-1F2C3D4E5A6B");
                        break;
                    case "DEDC3E55-7079-4087-9260-FA223888A1A9":
                        BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), "40CA9433-B4BC-4064-DDDD-A013408F5FF5", "C9EA4AB4-4960-43F9-8249-280274A51EA9");
                        break;
                    case "1350BC5F-49F2-4683-9A03-F9FB1043C292":
                        BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), "40CA9433-B4BC-4064-DDDD-A013408F5FF5", "E0A0AD1E-4B97-4FAF-82B2-E087B7371AF1");
                        break;
                    case "34A9A57C-4B0E-4050-9D9A-573FAE7B2AA7":
                        BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), "40CA9433-B4BC-4064-DDDD-A013408F5FF5", "6F58BA2F-AE4D-4C32-835F-63A4A4A7E25A");
                        break;
                    case "B01E7D1C-0051-432C-9596-3256DAF7604A":
                        BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), "40CA9433-B4BC-4064-DDDD-A013408F5FF5", "7340F79D-C7BA-4E99-AF31-E1579AB0B595");
                        break;
                    case "13EEF1BA-FFF0-4BD8-8B6B-413DE19F42A8":
                        BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), "40CA9433-B4BC-4064-DDDD-A013408F5FF5", "EAC03172-5700-475E-ACB9-6D98B6E290F4");
                        break;
                    case "0B6D4E2F-1C3A-4F5B-8E7D-9A0B1C2D3E4F":
                        BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), "40CA9433-B4BC-4064-DDDD-A013408F5FF5", "F1E2D3C4-B5A6-4978-8A9B-0C1D2E3F4A5B");
                        break;
                }
            }

            // Binding happens after the remap so the grid shows the replaced codes.
            ActionStream.EditTemplate(gridMain, dt);
            // Any exception from this call on cell (0, 1) is ignored, and loading continues.
            try { EmulatorList.EditTemplate(EditorSerializer.EditTemplate(gridMain, 0, 1), true); }
            catch { }
            CommandEditor.EditTemplate(gridMain);
            ViewScope.EditTemplate();
            AspectTypeMethodDesigner.EditTemplate(FileSite.EditTemplate(gridHeader));
            // Starts at column 1, so header column r-1 is the one set up for main column r; the
            // header indices lag the main grid by one.
            for (int r = 1; r < AddinHelper.EditTemplate(gridMain); r++)
            {
                int hah = BitmapFactory.EditTemplate(FileSite.EditTemplate(gridHeader), DomainService.CleanDirectory(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), r)), DomainService.CleanDirectory(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), r)));
                EditorManager.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridHeader), r - 1), System.Windows.Forms.DataGridViewTriState.False);
                PluginConverter.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridHeader), r - 1), System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
            }
            // Only even-indexed main columns from 0 to 20 get fixed widths here.
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 0), 700);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 4), 800);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 6), 681);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 8), 200);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 10), 70);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 12), 70);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 14), 70);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 16), 81);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 18), 80);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 20), 228);
            // Row 0 of the header grid is filled with a seven-value array whose first entry is the
            // only non-empty one.
            System.Windows.Forms.DataGridViewRowCollection xRows = WindowSite.EditTemplate(gridHeader);
            int rowIdx = 0;
            object[] oValues = new object[7] { "-58", "", "", "", "", "", "" };
            BuilderAttribute.EditTemplate(xRows, rowIdx, oValues);
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridHeader), 5), 38);
            // Header widths are copied from main columns 0, 2, 4, 0 and 11, so these steps must
            // follow the width settings above; header column 5 instead gets a fixed 38.
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridHeader), 1), FunctionDesigner.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 0)));
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridHeader), 2), FunctionDesigner.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 2)));
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridHeader), 3), FunctionDesigner.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 4)));
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridHeader), 4), FunctionDesigner.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 0)));
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridHeader), 6), FunctionDesigner.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridMain), 11)));

            // Paired with the call before the query, around the query and grid building.
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
        }

        /// <summary>
        /// Hands the current row of gridMain to the detail form, which reads its inputs from static
        /// fields.
        /// </summary>
        void ShowDetail(object sender, EventArgs e)
        {
            // Does nothing when there is no current row, or when its index is -1.
            if (FileStack.EditTemplate(gridMain) == null)
                return;
            if (ServerSettings.CleanDirectory(FileStack.EditTemplate(gridMain)) == -1)
                return;
            // The dates come from the last range read, not from the row.
            frm_report_jetton_personel_view.sdate = startDate;
            frm_report_jetton_personel_view.edate = endDate;
            int x = ServerSettings.CleanDirectory(FileStack.EditTemplate(gridMain));
            // prow, pname and mihman_id are read from row x by column name and converted to
            // strings.
            frm_report_jetton_personel_view.prow = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridMain, "prow", x)));
            frm_report_jetton_personel_view.pname = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridMain, "pname", x)));
            frm_report_jetton_personel_view.mihman_id = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridMain, "mihman_id", x)));
            // The form is created and shown only after every static field is set; the dialog
            // result is not used.
            frm_report_jetton_personel_view form = PageAttributeMethodDesigner.EditTemplate();
            System.Windows.Forms.DialogResult result = AssistantFactory.EditTemplate(form);
        }

        /// <summary>
        /// Double-clicking any cell, headers included, opens the detail view for the current row.
        /// </summary>
        void gridMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowDetail(null, null);
        }

        /// <summary>
        /// Exports gridMain, passing an empty string as a and the text read from reportRange as c.
        /// </summary>
        void btnExcel_Click(object sender, EventArgs e)
        {
            string a = "";
            string c = "";
            c = ActivatorInvoker.EditTemplate(reportRange);
            Builder.CleanDirectory(LineFactory.EditTemplate(), gridMain, "", "", "", a, c, "", false);
        }

        /// <summary>
        /// Opens the person picker for the current range and puts the number of selected rows into
        /// the button caption.
        /// </summary>
        void btnSelectPerson_Click(object sender, EventArgs e)
        {
            // An invalid range returns before the picker opens, so the selection is left
            // unchanged.
            if ((ConnectionSet.EditTemplate(reportRange, out startDate, out endDate) == false))
                return;
            frm_select_person frm = IconService.EditTemplate();
            // The picker only receives the start date.
            frm.sdate = startDate;
            System.Windows.Forms.DialogResult result = AssistantFactory.EditTemplate(frm);
            // row_list is static on frm_select_person, so the count reflects whatever the picker
            // left there, even after a cancel.
            int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            // The caption is the fixed label, a separator and the count passed by reference.
            LineDictionary.EditTemplate(btnSelectPerson, QueueInfo.EditTemplate("نام و نام خانوادگی پرسنل:" + " - ", DomainTree.EditTemplate(ref count), "" + ""));
        }

        void gridMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                ConditionTree.EditTemplate(components);
            }
            // Base-class cleanup runs on both paths.
            StreamProvider.EditTemplate(this, disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
		public void InitializeComponent(){
        DataGridViewCellStyle headerStyle = BitmapAttribute.EditTemplate();
        this.toolStrip1 = ControlAttribute.EditTemplate();
        this.btnSelectPerson = ConnectionDesigner.EditTemplate();
        this.btnLoad = ConnectionDesigner.EditTemplate();
        this.btnExcel = ConnectionDesigner.EditTemplate();
        this.gridMain = ViewTree.EditTemplate();
        this.groupBox1 = RegistryCollection.EditTemplate();
        this.reportRange = SolutionLayout.EditTemplate();
        this.gridHeader = ViewTree.EditTemplate();
        this.panel1 = RegistryTable.EditTemplate();
        this.colSelect = RegistryTree.EditTemplate();
        this.colText = ControlHelper.EditTemplate();
        FileSerializer.CleanDirectory(toolStrip1);
        IconScope.EditTemplate(gridMain);
        FileSerializer.CleanDirectory(groupBox1);
        IconScope.EditTemplate(gridHeader);
        FileSerializer.CleanDirectory(panel1);
        FileSerializer.EditTemplate(this);
        // 
        // toolStrip1
        // 
        Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))));
        ComponentSerializer.EditTemplate(toolStrip1, System.Windows.Forms.ToolStripGripStyle.Hidden);
        IconHelper.EditTemplate(Editor.EditTemplate(toolStrip1), new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectPerson,
            this.btnLoad,
            this.btnExcel});
        ActionManager.EditTemplate(toolStrip1, new System.Drawing.Point(-158, -12));
        TextFileDesigner.CleanDirectory(toolStrip1, "toolStrip1");
        RegistryLoader.EditTemplate(toolStrip1, new System.Drawing.Size(599, 28));
        SelectionToken.EditTemplate(toolStrip1, 0);
        SolutionTree.EditTemplate(toolStrip1, "toolStrip1");
        // 
        // btnSelectPerson
        // 
        ProjectLayout.EditTemplate(btnSelectPerson, ImageCollection.EditTemplate());
        SelectionSite.EditTemplate(btnSelectPerson, System.Windows.Forms.ToolStripItemImageScaling.None);
        SymbolManager.EditTemplate(btnSelectPerson, StubStack.EditTemplate());
        ToolboxToken.EditTemplate(btnSelectPerson, "btnSelectPerson");
        ActivatorType.EditTemplate(btnSelectPerson, new System.Drawing.Size(100, 25));
        LineDictionary.EditTemplate(btnSelectPerson, "نام و نام خانوادگی پرساسل:");
        StreamCollection.EditTemplate(btnSelectPerson, System.Windows.Forms.TextImageRelation.ImageBeforeText);
        MenuAttribute.EditTemplate(btnSelectPerson, "نام و نام خانوادگی پرساسل:");
        XmlFileConverter.EditTemplate(btnSelectPerson, new System.EventHandler(btnSelectPerson_Click));
        // 
        // btnLoad
        // 
        ProjectLayout.EditTemplate(btnLoad, Vector.EditTemplate());
        SelectionSite.EditTemplate(btnLoad, System.Windows.Forms.ToolStripItemImageScaling.None);
        SymbolManager.EditTemplate(btnLoad, StubStack.EditTemplate());
        ToolboxToken.EditTemplate(btnLoad, "btnLoad");
        ActivatorType.EditTemplate(btnLoad, new System.Drawing.Size(100, 25));
        LineDictionary.EditTemplate(btnLoad, "بارگیری");
        StreamCollection.EditTemplate(btnLoad, System.Windows.Forms.TextImageRelation.ImageBeforeText);
        XmlFileConverter.EditTemplate(btnLoad, new System.EventHandler(btnLoad_Click));
        // 
        // btnExcel
        // 
        ProjectLayout.EditTemplate(btnExcel, ToolboxLayout.EditTemplate());
        SelectionSite.EditTemplate(btnExcel, System.Windows.Forms.ToolStripItemImageScaling.None);
        SymbolManager.EditTemplate(btnExcel, StubStack.EditTemplate());
        ToolboxToken.EditTemplate(btnExcel, "btnExcel");
        ActivatorType.EditTemplate(btnExcel, new System.Drawing.Size(100, 25));
        LineDictionary.EditTemplate(btnExcel, "خروج به اکسل");
        StreamCollection.EditTemplate(btnExcel, System.Windows.Forms.TextImageRelation.ImageBeforeText);
        XmlFileConverter.EditTemplate(btnExcel, new System.EventHandler(btnExcel_Click));
        // 
        // barDataGridView
        // 
        MethodEventArgs.EditTemplate(gridMain, false);
        ClientStream.EditTemplate(gridMain, false);
        ProcessManager.EditTemplate(gridMain, false);
        DialogInfo.EditTemplate(gridMain, false);
        PackageResolver.EditTemplate(gridMain, IconContext.EditTemplate());
        ProjectContext.EditTemplate(gridMain, System.Windows.Forms.BorderStyle.Fixed3D);
        SymbolStack.EditTemplate(gridMain, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing);
        DatabaseFactory.EditTemplate(gridMain, System.Windows.Forms.DockStyle.Top);
        ActionManager.EditTemplate(gridMain, new System.Drawing.Point(-1, 0));
        DatabaseManager.EditTemplate(gridMain, false);
        TextFileDesigner.CleanDirectory(gridMain, "barDataGridView");
        AspectToken.EditTemplate(gridMain, true);
        GroupManager.EditTemplate(gridMain, false);
        ActivityQueue.EditTemplate(gridMain, 25);
        ConditionTypeMethodDesigner.EditTemplate(gridMain, System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing);
        PluginInvoker.EditTemplate(gridMain, System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect);
        RegistryLoader.EditTemplate(gridMain, new System.Drawing.Size(603, 622));
        SelectionToken.EditTemplate(gridMain, 11);
        AssistantResolver.EditTemplate(gridMain, new System.Windows.Forms.DataGridViewCellEventHandler(gridMain_CellDoubleClick));
        DatabaseStackMethodDesigner.EditTemplate(gridMain, new System.Windows.Forms.DataGridViewCellEventHandler(gridMain_CellContentClick));
        // 
        // groupBox1
        // 
        ConditionDesigner.EditTemplate(groupBox1, Image.EditTemplate());
        PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), reportRange);
        DatabaseFactory.EditTemplate(groupBox1, System.Windows.Forms.DockStyle.Left);
        ActionManager.EditTemplate(groupBox1, new System.Drawing.Point(0, 0));
        TextFileDesigner.CleanDirectory(groupBox1, "groupBox1");
        RegistryLoader.EditTemplate(groupBox1, new System.Drawing.Size(603, 29));
        SelectionToken.EditTemplate(groupBox1, 1);
        DialogAttribute.EditTemplate(groupBox1, false);
        // 
        // reportRange
        // 
        LineEditor.EditTemplate(reportRange, false);
        ConditionInvoker.EditTemplate(reportRange, System.Windows.Forms.AnchorStyles.Top);
        Directory.EditTemplate(reportRange, StoreInfo.EditTemplate("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178))));
        ActionManager.EditTemplate(reportRange, new System.Drawing.Point(-6, 119));
        PackageSettings.EditTemplate(reportRange, new System.Windows.Forms.Padding(5));
        TextFileDesigner.CleanDirectory(reportRange, "reportRange");
        Toolbox.EditTemplate(reportRange, System.Windows.Forms.RightToLeft.Yes);
        RegistryLoader.EditTemplate(reportRange, new System.Drawing.Size(1015, 91));
        SelectionToken.EditTemplate(reportRange, 0);
        // 
        // gridView2
        // 
        MethodEventArgs.EditTemplate(gridHeader, false);
        ClientStream.EditTemplate(gridHeader, false);
        ProcessManager.EditTemplate(gridHeader, false);
        DialogInfo.EditTemplate(gridHeader, false);
        PackageResolver.EditTemplate(gridHeader, IconContext.EditTemplate());
        ProjectContext.EditTemplate(gridHeader, System.Windows.Forms.BorderStyle.Fixed3D);
        StreamQueue.EditTemplate(headerStyle, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter);
        LineType.EditTemplate(headerStyle, SymbolToken.EditTemplate());
        DatabaseOptions.EditTemplate(headerStyle, StoreInfo.EditTemplate("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177))));
        DockingPaneResolver.EditTemplate(headerStyle, ProjectType.EditTemplate());
        AddinOptions.EditTemplate(headerStyle, IconContext.EditTemplate());
        ConfigEventArgs.EditTemplate(headerStyle, FileService.EditTemplate());
        CommandResolver.EditTemplate(headerStyle, System.Windows.Forms.DataGridViewTriState.False);
        DeviceDictionary.EditTemplate(gridHeader, headerStyle);
        SymbolStack.EditTemplate(gridHeader, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing);
        FunctionProviderMethodDesigner.EditTemplate(gridHeader, true);
        DatabaseFactory.EditTemplate(gridHeader, System.Windows.Forms.DockStyle.Top);
        ActionManager.EditTemplate(gridHeader, new System.Drawing.Point(-1, 0));
        DatabaseManager.EditTemplate(gridHeader, false);
        TextFileDesigner.CleanDirectory(gridHeader, "gridView2");
        AspectToken.EditTemplate(gridHeader, true);
        GroupManager.EditTemplate(gridHeader, false);
        ActivityQueue.EditTemplate(gridHeader, 25);
        ConditionTypeMethodDesigner.EditTemplate(gridHeader, System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing);
        PluginInvoker.EditTemplate(gridHeader, System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect);
        RegistryLoader.EditTemplate(gridHeader, new System.Drawing.Size(588, 227));
        SelectionToken.EditTemplate(gridHeader, 5);
        XmlFileDictionary.EditTemplate(gridHeader, true);
        // 
        // groupPanel1
        // 
        PcitureTree.EditTemplate(Aspect.EditTemplate(panel1), gridHeader);
        DatabaseFactory.EditTemplate(panel1, System.Windows.Forms.DockStyle.Top);
        Directory.EditTemplate(panel1, StoreInfo.EditTemplate("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178))));
        ActionManager.EditTemplate(panel1, new System.Drawing.Point(0, -1));
        TextFileDesigner.CleanDirectory(panel1, "groupPanel1");
        RegistryLoader.EditTemplate(panel1, new System.Drawing.Size(595, 47));
        SelectionToken.EditTemplate(panel1, 1);
        // 
        // colSelect
        // 
        PluginConverter.EditTemplate(colSelect, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
        AssemblyCollection.EditTemplate(colSelect, 100F);
        FunctionSerializer.EditTemplate(colSelect, "NumDataGridViewCheckBoxColumn");
        DomainStream.EditTemplate(colSelect, "select");
        AspectTree.EditTemplate(colSelect, false);
        EditorManager.EditTemplate(colSelect, System.Windows.Forms.DataGridViewTriState.False);
        DialogProvider.CleanDirectory(colSelect, System.Windows.Forms.DataGridViewColumnSortMode.Programmatic);
        PathSettings.EditTemplate(colSelect, 300);
        // 
        // colText
        // 
        PluginConverter.EditTemplate(colText, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
        AssemblyCollection.EditTemplate(colText, 100F);
        FunctionSerializer.EditTemplate(colText, "NumDataGridViewCheckBoxColumn");
        DomainStream.EditTemplate(colText, "sabteghayabats_id");
        PathSettings.EditTemplate(colText, 78);
        // 
        // frm_report_jetton_personel_sum2
        // 
        ActivatorSet.EditTemplate(this, System.Windows.Forms.AutoScaleMode.Dpi);
        ConditionDesigner.EditTemplate(this, TreeNodeInvoker.EditTemplate(224, 224, 224));
        ServerOptions.EditTemplate(this, System.Windows.Forms.ImageLayout.None);
        VectorLoader.EditTemplate(this, new System.Drawing.Size(610, 776));
        PcitureTree.EditTemplate(Aspect.CleanDirectory(this), gridMain);
        PcitureTree.EditTemplate(Aspect.CleanDirectory(this), groupBox1);
        PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
        PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panel1);
        Directory.EditTemplate(this, StoreInfo.EditTemplate("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178))));
        TextFileDesigner.EditTemplate(this, "frm_report_jetton_personel_sum2");
        Toolbox.EditTemplate(this, System.Windows.Forms.RightToLeft.Yes);
        DriveService.EditTemplate(this, System.Windows.Forms.FormStartPosition.CenterScreen);
        SolutionTree.EditTemplate(this, "frm_report_jetton_personel_sum2");
        GroupInfo.EditTemplate(this, new System.EventHandler(Form_Load));
        StoreDictionary.CleanDirectory(toolStrip1, false);
        FormOptions.EditTemplate(toolStrip1);
        DriveEditor.EditTemplate(gridMain);
        StoreDictionary.CleanDirectory(groupBox1, false);
        DriveEditor.EditTemplate(gridHeader);
        StoreDictionary.CleanDirectory(panel1, false);
        StoreDictionary.EditTemplate(this, false);
        FormOptions.CleanDirectory(this);
    }
    }
}
