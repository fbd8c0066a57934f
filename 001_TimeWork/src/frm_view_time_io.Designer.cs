namespace TimeWork
{
    partial class frm_view_time_io
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnExtra;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvTimes;
        private DevComponents.DotNetBar.PanelEx pnlMain;
        private uctr_year_month yearMonth;
        private CBS cbsPersonnel;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvSessions;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime11;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime12;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra11;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra12;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing ? components != null : WindowDictionary.EditTemplate(385004) != 0)
            {
                ConditionTree.EditTemplate(components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = ToolboxConverter.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle2 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle3 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle4 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle5 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle6 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle7 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle8 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle9 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle10 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle11 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle12 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle13 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle14 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle15 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle16 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle cellStyle17 = BitmapAttribute.EditTemplate();
            toolStrip1 = ControlAttribute.EditTemplate();
            btnCancel = ConnectionDesigner.EditTemplate();
            btnSave = ConnectionDesigner.EditTemplate();
            btnExtra = ConnectionDesigner.EditTemplate();
            groupBox1 = RegistryCollection.EditTemplate();
            tabControl1 = QueueCollection.EditTemplate();
            tabControlPanel1 = PackageEventArgs.EditTemplate();
            dgvTimes = ViewTree.EditTemplate();
            colDayName = ControlHelper.EditTemplate();
            colDate = ControlHelper.EditTemplate();
            colTime1 = ControlHelper.EditTemplate();
            colTime2 = ControlHelper.EditTemplate();
            colTime3 = ControlHelper.EditTemplate();
            colTime4 = ControlHelper.EditTemplate();
            colTime5 = ControlHelper.EditTemplate();
            colTime6 = ControlHelper.EditTemplate();
            colTime7 = ControlHelper.EditTemplate();
            colTime8 = ControlHelper.EditTemplate();
            colTime9 = ControlHelper.EditTemplate();
            colTime10 = ControlHelper.EditTemplate();
            colTime11 = ControlHelper.EditTemplate();
            colTime12 = ControlHelper.EditTemplate();
            colExtra1 = ControlHelper.EditTemplate();
            colExtra2 = ControlHelper.EditTemplate();
            colExtra3 = ControlHelper.EditTemplate();
            colExtra4 = ControlHelper.EditTemplate();
            colExtra5 = ControlHelper.EditTemplate();
            colExtra6 = ControlHelper.EditTemplate();
            colExtra7 = ControlHelper.EditTemplate();
            colExtra8 = ControlHelper.EditTemplate();
            colExtra9 = ControlHelper.EditTemplate();
            colExtra10 = ControlHelper.EditTemplate();
            colExtra11 = ControlHelper.EditTemplate();
            colExtra12 = ControlHelper.EditTemplate();
            tabItem1 = ContextTree.EditTemplate(components);
            tabControlPanel2 = PackageEventArgs.EditTemplate();
            groupBox2 = RegistryCollection.EditTemplate();
            dgvSessions = ViewTree.EditTemplate();
            tabItem2 = ContextTree.EditTemplate(components);
            pnlMain = AssistantManager.EditTemplate();
            progressBar = LineSerializerMethodDesigner.EditTemplate();
            cbsPersonnel = XmlFileContextMethodDesigner.EditTemplate();
            yearMonth = DeploymentQueueMethodDesigner.EditTemplate();
            contextMenu = OutlineInfoMethodDesigner.EditTemplate(components);
            menuItem1 = ComponentOptions.EditTemplate();
            menuItem2 = ComponentOptions.EditTemplate();
            menuSeparator = IconToken.EditTemplate();
            FileSerializer.CleanDirectory(toolStrip1);
            FileSerializer.CleanDirectory(groupBox1);
            IconScope.EditTemplate(tabControl1);
            FileSerializer.CleanDirectory(tabControl1);
            FileSerializer.CleanDirectory(tabControlPanel1);
            IconScope.EditTemplate(dgvTimes);
            FileSerializer.CleanDirectory(tabControlPanel2);
            FileSerializer.CleanDirectory(groupBox2);
            IconScope.EditTemplate(dgvSessions);
            FileSerializer.CleanDirectory(pnlMain);
            FileSerializer.CleanDirectory(contextMenu);
            FileSerializer.EditTemplate(this);
            // 
            // toolStrip1
            // 
            Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(385008), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(385012), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(385016), (byte)WindowDictionary.EditTemplate(385020)));
            ComponentSerializer.EditTemplate(toolStrip1, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(385024));
            System.Windows.Forms.ToolStripItemCollection toolStripItems = Editor.EditTemplate(toolStrip1);
            System.Windows.Forms.ToolStripItem[] toolStripButtons = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(385028)];
            toolStripButtons[WindowDictionary.EditTemplate(385032)] = btnCancel;
            toolStripButtons[WindowDictionary.EditTemplate(385036)] = btnSave;
            toolStripButtons[WindowDictionary.EditTemplate(385040)] = btnExtra;
            IconHelper.EditTemplate(toolStripItems, toolStripButtons);
            ActionManager.EditTemplate(toolStrip1, new System.Drawing.Point(WindowDictionary.EditTemplate(385044), WindowDictionary.EditTemplate(385048)));
            TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStrip1, new System.Drawing.Size(WindowDictionary.EditTemplate(385052), WindowDictionary.EditTemplate(385056)));
            SelectionToken.EditTemplate(toolStrip1, WindowDictionary.EditTemplate(385060));
            SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            // 
            // btnCancel
            // 
            LineTokenMethodDesigner.EditTemplate(btnCancel, WindowDictionary.EditTemplate(385064) != 0);
            ProjectLayout.EditTemplate(btnCancel, ProjectEditor.EditTemplate());
            SelectionSite.EditTemplate(btnCancel, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(385068));
            SymbolManager.EditTemplate(btnCancel, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnCancel, SelectionInvoker.EditTemplate(1130963));
            ActivatorType.EditTemplate(btnCancel, new System.Drawing.Size(WindowDictionary.EditTemplate(385072), WindowDictionary.EditTemplate(385076)));
            LineDictionary.EditTemplate(btnCancel, SelectionInvoker.EditTemplate(1102200));
            StreamCollection.EditTemplate(btnCancel, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(385080));
            XmlFileConverter.EditTemplate(btnCancel, new System.EventHandler(btnCancel_Click));
            // 
            // btnSave
            // 
            LineTokenMethodDesigner.EditTemplate(btnSave, WindowDictionary.EditTemplate(385084) != 0);
            ProjectLayout.EditTemplate(btnSave, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(btnSave, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(385088));
            SymbolManager.EditTemplate(btnSave, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnSave, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(btnSave, new System.Drawing.Size(WindowDictionary.EditTemplate(385092), WindowDictionary.EditTemplate(385096)));
            LineDictionary.EditTemplate(btnSave, SelectionInvoker.EditTemplate(1266090));
            StreamCollection.EditTemplate(btnSave, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(385100));
            XmlFileConverter.EditTemplate(btnSave, new System.EventHandler(CleanDirectory));
            // 
            // btnExtra
            // 
            ProjectLayout.EditTemplate(btnExtra, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(btnExtra, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(385104));
            SymbolManager.EditTemplate(btnExtra, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnExtra, SelectionInvoker.EditTemplate(1094623));
            ActivatorType.EditTemplate(btnExtra, new System.Drawing.Size(WindowDictionary.EditTemplate(385108), WindowDictionary.EditTemplate(385112)));
            LineDictionary.EditTemplate(btnExtra, SelectionInvoker.EditTemplate(1130087));
            StreamCollection.EditTemplate(btnExtra, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(385116));
            XmlFileConverter.EditTemplate(btnExtra, new System.EventHandler(btnExtra_Click));
            // 
            // groupBox1
            // 
            ConditionInvoker.EditTemplate(groupBox1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(385120));
            ConditionDesigner.EditTemplate(groupBox1, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), tabControl1);
            Directory.EditTemplate(groupBox1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(385124), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(385128), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(385132), (byte)WindowDictionary.EditTemplate(385136)));
            ActionManager.EditTemplate(groupBox1, new System.Drawing.Point(WindowDictionary.EditTemplate(385140), WindowDictionary.EditTemplate(385144)));
            TextFileDesigner.CleanDirectory(groupBox1, SelectionInvoker.EditTemplate(1181389));
            RegistryLoader.EditTemplate(groupBox1, new System.Drawing.Size(WindowDictionary.EditTemplate(385148), WindowDictionary.EditTemplate(385152)));
            SelectionToken.EditTemplate(groupBox1, WindowDictionary.EditTemplate(385156));
            DialogAttribute.EditTemplate(groupBox1, WindowDictionary.EditTemplate(385160) != 0);
            SolutionTree.EditTemplate(groupBox1, SelectionInvoker.EditTemplate(1507562));
            // 
            // tabControl1
            // 
            ConditionDesigner.EditTemplate(tabControl1, Image.EditTemplate());
            StreamInfo.EditTemplate(tabControl1, WindowDictionary.EditTemplate(385164) != 0);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl1), tabControlPanel1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl1), tabControlPanel2);
            DatabaseFactory.EditTemplate(tabControl1, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(385168));
            ActionManager.EditTemplate(tabControl1, new System.Drawing.Point(WindowDictionary.EditTemplate(385172), WindowDictionary.EditTemplate(385176)));
            TextFileDesigner.CleanDirectory(tabControl1, SelectionInvoker.EditTemplate(1098747));
            MenuQueue.EditTemplate(tabControl1, GroupConverter.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(385180), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(385184)));
            AddinQueue.EditTemplate(tabControl1, WindowDictionary.EditTemplate(385188));
            RegistryLoader.EditTemplate(tabControl1, new System.Drawing.Size(WindowDictionary.EditTemplate(385192), WindowDictionary.EditTemplate(385196)));
            DomainDesigner.EditTemplate(tabControl1, (DevComponents.DotNetBar.eTabStripStyle)WindowDictionary.EditTemplate(385200));
            SelectionToken.EditTemplate(tabControl1, WindowDictionary.EditTemplate(385204));
            ResourceScope.EditTemplate(tabControl1, (DevComponents.DotNetBar.eTabLayoutType)WindowDictionary.EditTemplate(385208));
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl1), tabItem1);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl1), tabItem2);
            SolutionTree.EditTemplate(tabControl1, SelectionInvoker.EditTemplate(1098747));
            // 
            // tabControlPanel1
            // 
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControlPanel1), dgvTimes);
            DatabaseFactory.EditTemplate(tabControlPanel1, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(385212));
            ActionManager.EditTemplate(tabControlPanel1, new System.Drawing.Point(WindowDictionary.EditTemplate(385216), WindowDictionary.EditTemplate(385220)));
            TextFileDesigner.CleanDirectory(tabControlPanel1, SelectionInvoker.EditTemplate(1099179));
            NetworkTree.EditTemplate(tabControlPanel1, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(385224)));
            RegistryLoader.EditTemplate(tabControlPanel1, new System.Drawing.Size(WindowDictionary.EditTemplate(385228), WindowDictionary.EditTemplate(385232)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabControlPanel1)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(385236), WindowDictionary.EditTemplate(385240), WindowDictionary.EditTemplate(385244)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabControlPanel1), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(385248));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabControlPanel1)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(385252), WindowDictionary.EditTemplate(385256), WindowDictionary.EditTemplate(385260)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabControlPanel1), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(385264));
            DomainType.EditTemplate(DiskType.EditTemplate(tabControlPanel1), WindowDictionary.EditTemplate(385268));
            SelectionToken.EditTemplate(tabControlPanel1, WindowDictionary.EditTemplate(385272));
            MethodTable.EditTemplate(tabControlPanel1, tabItem1);
            // 
            // dgvTimes
            // 
            MethodEventArgs.EditTemplate(dgvTimes, WindowDictionary.EditTemplate(385276) != 0);
            ClientStream.EditTemplate(dgvTimes, WindowDictionary.EditTemplate(385280) != 0);
            ProcessManager.EditTemplate(dgvTimes, WindowDictionary.EditTemplate(385284) != 0);
            DialogInfo.EditTemplate(dgvTimes, WindowDictionary.EditTemplate(385288) != 0);
            DatabaseOptions.EditTemplate(cellStyle1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(385292), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(385296), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(385300), (byte)WindowDictionary.EditTemplate(385304)));
            ActivatorResolverMethodDesigner.EditTemplate(dgvTimes, cellStyle1);
            PackageResolver.EditTemplate(dgvTimes, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgvTimes, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(385308));
            StreamQueue.EditTemplate(cellStyle2, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385312));
            LineType.EditTemplate(cellStyle2, SymbolToken.EditTemplate());
            DatabaseOptions.EditTemplate(cellStyle2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(385316), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(385320), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(385324), (byte)WindowDictionary.EditTemplate(385328)));
            DockingPaneResolver.EditTemplate(cellStyle2, ProjectType.EditTemplate());
            AddinOptions.EditTemplate(cellStyle2, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(cellStyle2, TextFileList.EditTemplate());
            CommandResolver.EditTemplate(cellStyle2, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(385332));
            DeviceDictionary.EditTemplate(dgvTimes, cellStyle2);
            SymbolStack.EditTemplate(dgvTimes, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(385336));
            System.Windows.Forms.DataGridViewColumnCollection gridColumns = FileSite.EditTemplate(dgvTimes);
            System.Windows.Forms.DataGridViewColumn[] columnArray = new System.Windows.Forms.DataGridViewColumn[WindowDictionary.EditTemplate(385340)];
            columnArray[WindowDictionary.EditTemplate(385344)] = colDayName;
            columnArray[WindowDictionary.EditTemplate(385348)] = colDate;
            columnArray[WindowDictionary.EditTemplate(385352)] = colTime1;
            columnArray[WindowDictionary.EditTemplate(385356)] = colTime2;
            columnArray[WindowDictionary.EditTemplate(385360)] = colTime3;
            columnArray[WindowDictionary.EditTemplate(385364)] = colTime4;
            columnArray[WindowDictionary.EditTemplate(385368)] = colTime5;
            columnArray[WindowDictionary.EditTemplate(385372)] = colTime6;
            columnArray[WindowDictionary.EditTemplate(385376)] = colTime7;
            columnArray[WindowDictionary.EditTemplate(385380)] = colTime8;
            columnArray[WindowDictionary.EditTemplate(385384)] = colTime9;
            columnArray[WindowDictionary.EditTemplate(385388)] = colTime10;
            columnArray[WindowDictionary.EditTemplate(385392)] = colTime11;
            columnArray[WindowDictionary.EditTemplate(385396)] = colTime12;
            columnArray[WindowDictionary.EditTemplate(385400)] = colExtra1;
            columnArray[WindowDictionary.EditTemplate(385404)] = colExtra2;
            columnArray[WindowDictionary.EditTemplate(385408)] = colExtra3;
            columnArray[WindowDictionary.EditTemplate(385412)] = colExtra4;
            columnArray[WindowDictionary.EditTemplate(385416)] = colExtra5;
            columnArray[WindowDictionary.EditTemplate(385420)] = colExtra6;
            columnArray[WindowDictionary.EditTemplate(385424)] = colExtra7;
            columnArray[WindowDictionary.EditTemplate(385428)] = colExtra8;
            columnArray[WindowDictionary.EditTemplate(385432)] = colExtra9;
            columnArray[WindowDictionary.EditTemplate(385436)] = colExtra10;
            columnArray[WindowDictionary.EditTemplate(385440)] = colExtra11;
            columnArray[WindowDictionary.EditTemplate(385444)] = colExtra12;
            SelectionAttribute.EditTemplate(gridColumns, columnArray);
            StreamQueue.EditTemplate(cellStyle3, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385448));
            LineType.EditTemplate(cellStyle3, BookmarkTable.EditTemplate());
            DatabaseOptions.EditTemplate(cellStyle3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(385452), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(385456), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(385460), (byte)WindowDictionary.EditTemplate(385464)));
            DockingPaneResolver.EditTemplate(cellStyle3, OutlineResolver.EditTemplate());
            AddinOptions.EditTemplate(cellStyle3, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(cellStyle3, TextFileList.EditTemplate());
            CommandResolver.EditTemplate(cellStyle3, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(385468));
            DomainOptions.EditTemplate(dgvTimes, cellStyle3);
            DatabaseFactory.EditTemplate(dgvTimes, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(385472));
            ActionManager.EditTemplate(dgvTimes, new System.Drawing.Point(WindowDictionary.EditTemplate(385476), WindowDictionary.EditTemplate(385480)));
            DatabaseManager.EditTemplate(dgvTimes, WindowDictionary.EditTemplate(385484) != 0);
            TextFileDesigner.CleanDirectory(dgvTimes, SelectionInvoker.EditTemplate(1520970));
            ActivityQueue.EditTemplate(dgvTimes, WindowDictionary.EditTemplate(385488));
            DatabaseOptions.EditTemplate(cellStyle4, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(385492), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(385496), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(385500), (byte)WindowDictionary.EditTemplate(385504)));
            GroupSettingsMethodDesigner.EditTemplate(dgvTimes, cellStyle4);
            DatabaseOptions.EditTemplate(DeploymentList.EditTemplate(PackageHelper.EditTemplate(dgvTimes)), StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(385508), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(385512), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(385516), (byte)WindowDictionary.EditTemplate(385520)));
            PluginInvoker.EditTemplate(dgvTimes, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(385524));
            RegistryLoader.EditTemplate(dgvTimes, new System.Drawing.Size(WindowDictionary.EditTemplate(385528), WindowDictionary.EditTemplate(385532)));
            SelectionToken.EditTemplate(dgvTimes, WindowDictionary.EditTemplate(385536));
            DriveInvoker.EditTemplate(dgvTimes, new System.Windows.Forms.DataGridViewCellCancelEventHandler(dgvTimes_CellBeginEdit));
            MenuItemSet.EditTemplate(dgvTimes, new System.Windows.Forms.DataGridViewCellEventHandler(dgvTimes_CellEndEdit));
            DriveInfo.EditTemplate(dgvTimes, new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvTimes_CellMouseDown));
            NodeFactoryMethodDesigner.EditTemplate(dgvTimes, new System.Windows.Forms.KeyEventHandler(dgvTimes_KeyDown));
            // 
            // colDayName
            // 
            StreamQueue.EditTemplate(cellStyle5, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385540));
            LineType.EditTemplate(cellStyle5, EditorListMethodDesigner.EditTemplate());
            ActivityToken.EditTemplate(colDayName, cellStyle5);
            FunctionSerializer.EditTemplate(colDayName, SelectionInvoker.EditTemplate(50685));
            DomainStream.EditTemplate(colDayName, SelectionInvoker.EditTemplate(50721));
            AspectTree.EditTemplate(colDayName, WindowDictionary.EditTemplate(385544) != 0);
            AssistantCollection.CleanDirectory(colDayName, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385548));
            // 
            // colDate
            // 
            FunctionSerializer.EditTemplate(colDate, SelectionInvoker.EditTemplate(50642));
            DomainStream.EditTemplate(colDate, SelectionInvoker.EditTemplate(1181920));
            AspectTree.EditTemplate(colDate, WindowDictionary.EditTemplate(385552) != 0);
            AssistantCollection.CleanDirectory(colDate, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385556));
            RegistryStream.EditTemplate(colDate, WindowDictionary.EditTemplate(385560) != 0);
            // 
            // colTime1
            // 
            StreamQueue.EditTemplate(cellStyle6, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385564));
            ActivityToken.EditTemplate(colTime1, cellStyle6);
            FunctionSerializer.EditTemplate(colTime1, SelectionInvoker.EditTemplate(50805));
            StoreEditorMethodDesigner.EditTemplate(colTime1, WindowDictionary.EditTemplate(385568));
            DomainStream.EditTemplate(colTime1, SelectionInvoker.EditTemplate(970683));
            AssistantCollection.CleanDirectory(colTime1, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385572));
            PathSettings.EditTemplate(colTime1, WindowDictionary.EditTemplate(385576));
            // 
            // colTime2
            // 
            StreamQueue.EditTemplate(cellStyle7, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385580));
            LineType.EditTemplate(cellStyle7, OutlineQueue.EditTemplate());
            ActivityToken.EditTemplate(colTime2, cellStyle7);
            FunctionSerializer.EditTemplate(colTime2, SelectionInvoker.EditTemplate(50823));
            StoreEditorMethodDesigner.EditTemplate(colTime2, WindowDictionary.EditTemplate(385584));
            DomainStream.EditTemplate(colTime2, SelectionInvoker.EditTemplate(970688));
            AssistantCollection.CleanDirectory(colTime2, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385588));
            PathSettings.EditTemplate(colTime2, WindowDictionary.EditTemplate(385592));
            // 
            // colTime3
            // 
            StreamQueue.EditTemplate(cellStyle8, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385596));
            LineType.EditTemplate(cellStyle8, OutlineQueue.EditTemplate());
            ActivityToken.EditTemplate(colTime3, cellStyle8);
            FunctionSerializer.EditTemplate(colTime3, SelectionInvoker.EditTemplate(50841));
            StoreEditorMethodDesigner.EditTemplate(colTime3, WindowDictionary.EditTemplate(385600));
            DomainStream.EditTemplate(colTime3, SelectionInvoker.EditTemplate(970693));
            AssistantCollection.CleanDirectory(colTime3, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385604));
            PathSettings.EditTemplate(colTime3, WindowDictionary.EditTemplate(385608));
            // 
            // colTime4
            // 
            StreamQueue.EditTemplate(cellStyle9, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385612));
            LineType.EditTemplate(cellStyle9, OutlineQueue.EditTemplate());
            ActivityToken.EditTemplate(colTime4, cellStyle9);
            FunctionSerializer.EditTemplate(colTime4, SelectionInvoker.EditTemplate(50859));
            StoreEditorMethodDesigner.EditTemplate(colTime4, WindowDictionary.EditTemplate(385616));
            DomainStream.EditTemplate(colTime4, SelectionInvoker.EditTemplate(970698));
            AssistantCollection.CleanDirectory(colTime4, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385620));
            PathSettings.EditTemplate(colTime4, WindowDictionary.EditTemplate(385624));
            // 
            // colTime5
            // 
            StreamQueue.EditTemplate(cellStyle10, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385628));
            ActivityToken.EditTemplate(colTime5, cellStyle10);
            FunctionSerializer.EditTemplate(colTime5, SelectionInvoker.EditTemplate(50877));
            StoreEditorMethodDesigner.EditTemplate(colTime5, WindowDictionary.EditTemplate(385632));
            DomainStream.EditTemplate(colTime5, SelectionInvoker.EditTemplate(970703));
            AssistantCollection.CleanDirectory(colTime5, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385636));
            PathSettings.EditTemplate(colTime5, WindowDictionary.EditTemplate(385640));
            // 
            // colTime6
            // 
            StreamQueue.EditTemplate(cellStyle11, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385644));
            LineType.EditTemplate(cellStyle11, OutlineQueue.EditTemplate());
            ActivityToken.EditTemplate(colTime6, cellStyle11);
            FunctionSerializer.EditTemplate(colTime6, SelectionInvoker.EditTemplate(50895));
            StoreEditorMethodDesigner.EditTemplate(colTime6, WindowDictionary.EditTemplate(385648));
            DomainStream.EditTemplate(colTime6, SelectionInvoker.EditTemplate(970708));
            AssistantCollection.CleanDirectory(colTime6, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385652));
            PathSettings.EditTemplate(colTime6, WindowDictionary.EditTemplate(385656));
            // 
            // colTime7
            // 
            StreamQueue.EditTemplate(cellStyle12, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385660));
            ActivityToken.EditTemplate(colTime7, cellStyle12);
            FunctionSerializer.EditTemplate(colTime7, SelectionInvoker.EditTemplate(50913));
            StoreEditorMethodDesigner.EditTemplate(colTime7, WindowDictionary.EditTemplate(385664));
            DomainStream.EditTemplate(colTime7, SelectionInvoker.EditTemplate(970724));
            AssistantCollection.CleanDirectory(colTime7, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385668));
            PathSettings.EditTemplate(colTime7, WindowDictionary.EditTemplate(385672));
            // 
            // colTime8
            // 
            StreamQueue.EditTemplate(cellStyle13, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385676));
            LineType.EditTemplate(cellStyle13, OutlineQueue.EditTemplate());
            ActivityToken.EditTemplate(colTime8, cellStyle13);
            FunctionSerializer.EditTemplate(colTime8, SelectionInvoker.EditTemplate(50931));
            StoreEditorMethodDesigner.EditTemplate(colTime8, WindowDictionary.EditTemplate(385680));
            DomainStream.EditTemplate(colTime8, SelectionInvoker.EditTemplate(1512002));
            AssistantCollection.CleanDirectory(colTime8, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385684));
            PathSettings.EditTemplate(colTime8, WindowDictionary.EditTemplate(385688));
            // 
            // colTime9
            // 
            StreamQueue.EditTemplate(cellStyle14, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385692));
            ActivityToken.EditTemplate(colTime9, cellStyle14);
            FunctionSerializer.EditTemplate(colTime9, SelectionInvoker.EditTemplate(50949));
            StoreEditorMethodDesigner.EditTemplate(colTime9, WindowDictionary.EditTemplate(385696));
            DomainStream.EditTemplate(colTime9, SelectionInvoker.EditTemplate(1512007));
            AssistantCollection.CleanDirectory(colTime9, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385700));
            PathSettings.EditTemplate(colTime9, WindowDictionary.EditTemplate(385704));
            // 
            // colTime10
            // 
            StreamQueue.EditTemplate(cellStyle15, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385708));
            LineType.EditTemplate(cellStyle15, OutlineQueue.EditTemplate());
            ActivityToken.EditTemplate(colTime10, cellStyle15);
            FunctionSerializer.EditTemplate(colTime10, SelectionInvoker.EditTemplate(50967));
            StoreEditorMethodDesigner.EditTemplate(colTime10, WindowDictionary.EditTemplate(385712));
            DomainStream.EditTemplate(colTime10, SelectionInvoker.EditTemplate(1512012));
            AssistantCollection.CleanDirectory(colTime10, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385716));
            PathSettings.EditTemplate(colTime10, WindowDictionary.EditTemplate(385720));
            // 
            // colTime11
            // 
            StreamQueue.EditTemplate(cellStyle16, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385724));
            ActivityToken.EditTemplate(colTime11, cellStyle16);
            FunctionSerializer.EditTemplate(colTime11, SelectionInvoker.EditTemplate(50985));
            StoreEditorMethodDesigner.EditTemplate(colTime11, WindowDictionary.EditTemplate(385728));
            DomainStream.EditTemplate(colTime11, SelectionInvoker.EditTemplate(1512019));
            AssistantCollection.CleanDirectory(colTime11, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385732));
            PathSettings.EditTemplate(colTime11, WindowDictionary.EditTemplate(385736));
            // 
            // colTime12
            // 
            StreamQueue.EditTemplate(cellStyle17, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(385740));
            LineType.EditTemplate(cellStyle17, OutlineQueue.EditTemplate());
            ActivityToken.EditTemplate(colTime12, cellStyle17);
            FunctionSerializer.EditTemplate(colTime12, SelectionInvoker.EditTemplate(51003));
            StoreEditorMethodDesigner.EditTemplate(colTime12, WindowDictionary.EditTemplate(385744));
            DomainStream.EditTemplate(colTime12, SelectionInvoker.EditTemplate(1512026));
            AssistantCollection.CleanDirectory(colTime12, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(385748));
            PathSettings.EditTemplate(colTime12, WindowDictionary.EditTemplate(385752));
            // 
            // colExtra1 .. colExtra12
            // 
            FunctionSerializer.EditTemplate(colExtra1, SelectionInvoker.EditTemplate(1143656));
            DomainStream.EditTemplate(colExtra1, SelectionInvoker.EditTemplate(1143656));
            RegistryStream.EditTemplate(colExtra1, WindowDictionary.EditTemplate(385756) != 0);
            FunctionSerializer.EditTemplate(colExtra2, SelectionInvoker.EditTemplate(1143720));
            DomainStream.EditTemplate(colExtra2, SelectionInvoker.EditTemplate(1143720));
            RegistryStream.EditTemplate(colExtra2, WindowDictionary.EditTemplate(385760) != 0);
            FunctionSerializer.EditTemplate(colExtra3, SelectionInvoker.EditTemplate(1143582));
            DomainStream.EditTemplate(colExtra3, SelectionInvoker.EditTemplate(1143582));
            RegistryStream.EditTemplate(colExtra3, WindowDictionary.EditTemplate(385764) != 0);
            FunctionSerializer.EditTemplate(colExtra4, SelectionInvoker.EditTemplate(1143776));
            DomainStream.EditTemplate(colExtra4, SelectionInvoker.EditTemplate(1143776));
            RegistryStream.EditTemplate(colExtra4, WindowDictionary.EditTemplate(385768) != 0);
            FunctionSerializer.EditTemplate(colExtra5, SelectionInvoker.EditTemplate(1512341));
            DomainStream.EditTemplate(colExtra5, SelectionInvoker.EditTemplate(1512341));
            RegistryStream.EditTemplate(colExtra5, WindowDictionary.EditTemplate(385772) != 0);
            FunctionSerializer.EditTemplate(colExtra6, SelectionInvoker.EditTemplate(1512356));
            DomainStream.EditTemplate(colExtra6, SelectionInvoker.EditTemplate(1512356));
            RegistryStream.EditTemplate(colExtra6, WindowDictionary.EditTemplate(385776) != 0);
            FunctionSerializer.EditTemplate(colExtra7, SelectionInvoker.EditTemplate(1512371));
            DomainStream.EditTemplate(colExtra7, SelectionInvoker.EditTemplate(1512371));
            RegistryStream.EditTemplate(colExtra7, WindowDictionary.EditTemplate(385780) != 0);
            FunctionSerializer.EditTemplate(colExtra8, SelectionInvoker.EditTemplate(1143912));
            DomainStream.EditTemplate(colExtra8, SelectionInvoker.EditTemplate(1143912));
            RegistryStream.EditTemplate(colExtra8, WindowDictionary.EditTemplate(385784) != 0);
            FunctionSerializer.EditTemplate(colExtra9, SelectionInvoker.EditTemplate(1512386));
            DomainStream.EditTemplate(colExtra9, SelectionInvoker.EditTemplate(1512386));
            RegistryStream.EditTemplate(colExtra9, WindowDictionary.EditTemplate(385788) != 0);
            FunctionSerializer.EditTemplate(colExtra10, SelectionInvoker.EditTemplate(1512401));
            DomainStream.EditTemplate(colExtra10, SelectionInvoker.EditTemplate(1512401));
            RegistryStream.EditTemplate(colExtra10, WindowDictionary.EditTemplate(385792) != 0);
            FunctionSerializer.EditTemplate(colExtra11, SelectionInvoker.EditTemplate(1512418));
            DomainStream.EditTemplate(colExtra11, SelectionInvoker.EditTemplate(1512418));
            RegistryStream.EditTemplate(colExtra11, WindowDictionary.EditTemplate(385796) != 0);
            FunctionSerializer.EditTemplate(colExtra12, SelectionInvoker.EditTemplate(1143848));
            DomainStream.EditTemplate(colExtra12, SelectionInvoker.EditTemplate(1143848));
            RegistryStream.EditTemplate(colExtra12, WindowDictionary.EditTemplate(385800) != 0);
            // 
            // tabItem1
            // 
            AspectEditor.EditTemplate(tabItem1, tabControlPanel1);
            DeviceList.EditTemplate(tabItem1, SelectionInvoker.EditTemplate(1100562));
            View.EditTemplate(tabItem1, SelectionInvoker.EditTemplate(1517950));
            // 
            // tabControlPanel2
            // 
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControlPanel2), groupBox2);
            DatabaseFactory.EditTemplate(tabControlPanel2, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(385804));
            ActionManager.EditTemplate(tabControlPanel2, new System.Drawing.Point(WindowDictionary.EditTemplate(385808), WindowDictionary.EditTemplate(385812)));
            TextFileDesigner.CleanDirectory(tabControlPanel2, SelectionInvoker.EditTemplate(1099116));
            NetworkTree.EditTemplate(tabControlPanel2, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(385816)));
            RegistryLoader.EditTemplate(tabControlPanel2, new System.Drawing.Size(WindowDictionary.EditTemplate(385820), WindowDictionary.EditTemplate(385824)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabControlPanel2)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(385828), WindowDictionary.EditTemplate(385832), WindowDictionary.EditTemplate(385836)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabControlPanel2), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(385840));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabControlPanel2)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(385844), WindowDictionary.EditTemplate(385848), WindowDictionary.EditTemplate(385852)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabControlPanel2), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(385856));
            DomainType.EditTemplate(DiskType.EditTemplate(tabControlPanel2), WindowDictionary.EditTemplate(385860));
            SelectionToken.EditTemplate(tabControlPanel2, WindowDictionary.EditTemplate(385864));
            MethodTable.EditTemplate(tabControlPanel2, tabItem2);
            // 
            // groupBox2
            // 
            ConditionDesigner.EditTemplate(groupBox2, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox2), dgvSessions);
            DatabaseFactory.EditTemplate(groupBox2, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(385868));
            ActionManager.EditTemplate(groupBox2, new System.Drawing.Point(WindowDictionary.EditTemplate(385872), WindowDictionary.EditTemplate(385876)));
            TextFileDesigner.CleanDirectory(groupBox2, SelectionInvoker.EditTemplate(1282288));
            RegistryLoader.EditTemplate(groupBox2, new System.Drawing.Size(WindowDictionary.EditTemplate(385880), WindowDictionary.EditTemplate(385884)));
            SelectionToken.EditTemplate(groupBox2, WindowDictionary.EditTemplate(385888));
            DialogAttribute.EditTemplate(groupBox2, WindowDictionary.EditTemplate(385892) != 0);
            // 
            // dgvSessions
            // 
            MethodEventArgs.EditTemplate(dgvSessions, WindowDictionary.EditTemplate(385896) != 0);
            ClientStream.EditTemplate(dgvSessions, WindowDictionary.EditTemplate(385900) != 0);
            DialogInfo.EditTemplate(dgvSessions, WindowDictionary.EditTemplate(385904) != 0);
            PcitureInfo.EditTemplate(dgvSessions, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(385908));
            PackageResolver.EditTemplate(dgvSessions, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgvSessions, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(385912));
            SymbolStack.EditTemplate(dgvSessions, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(385916));
            DatabaseFactory.EditTemplate(dgvSessions, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(385920));
            ActionManager.EditTemplate(dgvSessions, new System.Drawing.Point(WindowDictionary.EditTemplate(385924), WindowDictionary.EditTemplate(385928)));
            TextFileDesigner.CleanDirectory(dgvSessions, SelectionInvoker.EditTemplate(1520993));
            AspectToken.EditTemplate(dgvSessions, WindowDictionary.EditTemplate(385932) != 0);
            ActivityQueue.EditTemplate(dgvSessions, WindowDictionary.EditTemplate(385936));
            PluginInvoker.EditTemplate(dgvSessions, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(385940));
            RegistryLoader.EditTemplate(dgvSessions, new System.Drawing.Size(WindowDictionary.EditTemplate(385944), WindowDictionary.EditTemplate(385948)));
            SelectionToken.EditTemplate(dgvSessions, WindowDictionary.EditTemplate(385952));
            // 
            // tabItem2
            // 
            AspectEditor.EditTemplate(tabItem2, tabControlPanel2);
            DeviceList.EditTemplate(tabItem2, SelectionInvoker.EditTemplate(1102164));
            View.EditTemplate(tabItem2, SelectionInvoker.EditTemplate(1512195));
            // 
            // pnlMain
            // 
            LineInfo.EditTemplate(pnlMain, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(pnlMain, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(385956));
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlMain), progressBar);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlMain), cbsPersonnel);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlMain), yearMonth);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnlMain), groupBox1);
            DatabaseFactory.EditTemplate(pnlMain, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(385960));
            ActionManager.EditTemplate(pnlMain, new System.Drawing.Point(WindowDictionary.EditTemplate(385964), WindowDictionary.EditTemplate(385968)));
            TextFileDesigner.CleanDirectory(pnlMain, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(pnlMain, new System.Drawing.Size(WindowDictionary.EditTemplate(385972), WindowDictionary.EditTemplate(385976)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(pnlMain), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(385980));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(pnlMain)), IconContext.EditTemplate());
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(pnlMain)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(385984), WindowDictionary.EditTemplate(385988), WindowDictionary.EditTemplate(385992)));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(pnlMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(385996));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(pnlMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(386000));
            DomainType.EditTemplate(DiskType.EditTemplate(pnlMain), WindowDictionary.EditTemplate(386004));
            SelectionToken.EditTemplate(pnlMain, WindowDictionary.EditTemplate(386008));
            // 
            // progressBar
            // 
            ConditionInvoker.EditTemplate(progressBar, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(386012));
            ActionManager.EditTemplate(progressBar, new System.Drawing.Point(WindowDictionary.EditTemplate(386016), WindowDictionary.EditTemplate(386020)));
            TextFileDesigner.CleanDirectory(progressBar, SelectionInvoker.EditTemplate(1354502));
            RegistryLoader.EditTemplate(progressBar, new System.Drawing.Size(WindowDictionary.EditTemplate(386024), WindowDictionary.EditTemplate(386028)));
            SelectionToken.EditTemplate(progressBar, WindowDictionary.EditTemplate(386032));
            // 
            // cbsPersonnel
            // 
            QueueInfoMethodDesigner.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(386036) != 0);
            DeploymentResolverMethodDesigner.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(386040) != 0);
            ViewFactoryMethodDesigner.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(386044) != 0);
            ReferenceLoaderMethodDesigner.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(386048) != 0);
            ImageProviderMethodDesigner.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(386052) != 0);
            SymbolStreamMethodDesigner.EditTemplate(cbsPersonnel, null);
            Directory.EditTemplate(cbsPersonnel, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(386056), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(386060), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(386064), (byte)WindowDictionary.EditTemplate(386068)));
            ActionManager.EditTemplate(cbsPersonnel, new System.Drawing.Point(WindowDictionary.EditTemplate(386072), WindowDictionary.EditTemplate(386076)));
            TextFileDesigner.CleanDirectory(cbsPersonnel, SelectionInvoker.EditTemplate(1313826));
            Toolbox.EditTemplate(cbsPersonnel, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(386080));
            RegistryLoader.EditTemplate(cbsPersonnel, new System.Drawing.Size(WindowDictionary.EditTemplate(386084), WindowDictionary.EditTemplate(386088)));
            SelectionToken.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(386092));
            PathCollectionMethodDesigner.EditTemplate(cbsPersonnel, new System.EventHandler<CBS._EventArgs>(cbsPersonnel_Changed));
            // 
            // yearMonth
            // 
            ConditionDesigner.EditTemplate(yearMonth, Image.EditTemplate());
            DatabaseFactory.EditTemplate(yearMonth, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(386096));
            Directory.EditTemplate(yearMonth, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(386100), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(386104), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(386108), (byte)WindowDictionary.EditTemplate(386112)));
            ActionManager.EditTemplate(yearMonth, new System.Drawing.Point(WindowDictionary.EditTemplate(386116), WindowDictionary.EditTemplate(386120)));
            PackageSettings.EditTemplate(yearMonth, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(386124)));
            TextFileDesigner.CleanDirectory(yearMonth, SelectionInvoker.EditTemplate(1250510));
            Toolbox.EditTemplate(yearMonth, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(386128));
            RegistryLoader.EditTemplate(yearMonth, new System.Drawing.Size(WindowDictionary.EditTemplate(386132), WindowDictionary.EditTemplate(386136)));
            SelectionToken.EditTemplate(yearMonth, WindowDictionary.EditTemplate(386140));
            // 
            // contextMenu
            // 
            System.Windows.Forms.ToolStripItemCollection menuItems = Editor.EditTemplate(contextMenu);
            System.Windows.Forms.ToolStripItem[] menuItemArray = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(386144)];
            menuItemArray[WindowDictionary.EditTemplate(386148)] = menuItem1;
            menuItemArray[WindowDictionary.EditTemplate(386152)] = menuItem2;
            menuItemArray[WindowDictionary.EditTemplate(386156)] = menuSeparator;
            IconHelper.EditTemplate(menuItems, menuItemArray);
            TextFileDesigner.CleanDirectory(contextMenu, SelectionInvoker.EditTemplate(1469266));
            Toolbox.EditTemplate(contextMenu, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(386160));
            RegistryLoader.EditTemplate(contextMenu, new System.Drawing.Size(WindowDictionary.EditTemplate(386164), WindowDictionary.EditTemplate(386168)));
            // 
            // menuItem1
            // 
            ToolboxToken.EditTemplate(menuItem1, SelectionInvoker.EditTemplate(1521030));
            ActivatorType.EditTemplate(menuItem1, new System.Drawing.Size(WindowDictionary.EditTemplate(386172), WindowDictionary.EditTemplate(386176)));
            LineDictionary.EditTemplate(menuItem1, SelectionInvoker.EditTemplate(63152));
            XmlFileConverter.EditTemplate(menuItem1, new System.EventHandler(menuItem1_Click));
            // 
            // menuItem2
            // 
            ToolboxToken.EditTemplate(menuItem2, SelectionInvoker.EditTemplate(1521051));
            ActivatorType.EditTemplate(menuItem2, new System.Drawing.Size(WindowDictionary.EditTemplate(386180), WindowDictionary.EditTemplate(386184)));
            LineDictionary.EditTemplate(menuItem2, SelectionInvoker.EditTemplate(63161));
            XmlFileConverter.EditTemplate(menuItem2, new System.EventHandler(menuItem2_Click));
            // 
            // menuSeparator
            // 
            ToolboxToken.EditTemplate(menuSeparator, SelectionInvoker.EditTemplate(1136453));
            ActivatorType.EditTemplate(menuSeparator, new System.Drawing.Size(WindowDictionary.EditTemplate(386188), WindowDictionary.EditTemplate(386192)));
            // 
            // frm_view_time_io
            // 
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(386196));
            ServerOptions.EditTemplate(this, (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(386200));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(386204), WindowDictionary.EditTemplate(386208)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), pnlMain);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(386212), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(386216), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(386220), (byte)WindowDictionary.EditTemplate(386224)));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(386228), WindowDictionary.EditTemplate(386232), WindowDictionary.EditTemplate(386236), WindowDictionary.EditTemplate(386240)));
            Server.EditTemplate(this, WindowDictionary.EditTemplate(386244) != 0);
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1521074));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(386248));
            ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(386252) != 0);
            ConditionEditor.EditTemplate(this, WindowDictionary.EditTemplate(386256) != 0);
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(386260));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1521107));
            ClientResolver.EditTemplate(this, new System.Windows.Forms.FormClosingEventHandler(Form1_FormClosing));
            GroupInfo.EditTemplate(this, new System.EventHandler(Form1_Load));
            StoreDictionary.CleanDirectory(toolStrip1, WindowDictionary.EditTemplate(386264) != 0);
            FormOptions.EditTemplate(toolStrip1);
            StoreDictionary.CleanDirectory(groupBox1, WindowDictionary.EditTemplate(386268) != 0);
            DriveEditor.EditTemplate(tabControl1);
            BitmapSite.EditTemplate(tabControl1, WindowDictionary.EditTemplate(386272) != 0);
            StoreDictionary.CleanDirectory(tabControlPanel1, WindowDictionary.EditTemplate(386276) != 0);
            DriveEditor.EditTemplate(dgvTimes);
            StoreDictionary.CleanDirectory(tabControlPanel2, WindowDictionary.EditTemplate(386280) != 0);
            StoreDictionary.CleanDirectory(groupBox2, WindowDictionary.EditTemplate(386284) != 0);
            DriveEditor.EditTemplate(dgvSessions);
            StoreDictionary.CleanDirectory(pnlMain, WindowDictionary.EditTemplate(386288) != 0);
            StoreDictionary.CleanDirectory(contextMenu, WindowDictionary.EditTemplate(386292) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(386296) != 0);
            FormOptions.CleanDirectory(this);
        }

        #endregion
    }
}
