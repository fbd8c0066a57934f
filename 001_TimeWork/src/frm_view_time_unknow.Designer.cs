namespace TimeWork
{
    public class frm_view_time_unknow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_view_time_unknow()
        {
            InitializeComponent();
            DomainList.EditTemplate(this);
        }

        private void frm_view_time_unknow_Load(object a, System.EventArgs b)
        {
            OutlineLoader.EditTemplate(calFrom, main.FDate);
            OutlineLoader.EditTemplate(calTo, main.FDate);

            btnShow_Click(null, null);
        }
        private void btnPrintAll_Click(object a, System.EventArgs b)
        {
            Builder.CleanDirectory(LineFactory.EditTemplate(), gridTimes, "", "", "", SelectionInvoker.EditTemplate(1525666), "", "", WindowDictionary.EditTemplate(390648) != 0);
        }
        private void btnShow_Click(object a, System.EventArgs b)
        {
            string error;

            if ((ConditionManager.EditTemplate(DeviceConverterMethodDesigner.EditTemplate(calFrom), DeviceConverterMethodDesigner.EditTemplate(calTo), out error) ? 1 : 0) == WindowDictionary.EditTemplate(390652))
            {
                GroupEditor.EditTemplate(error);
            }
            else
            {
                QueueAttribute query = new QueueAttribute();

                string[] parts = new string[WindowDictionary.EditTemplate(390656)];
                parts[WindowDictionary.EditTemplate(390660)] = SelectionInvoker.EditTemplate(1525721);
                parts[WindowDictionary.EditTemplate(390664)] = DeviceConverterMethodDesigner.EditTemplate(calFrom);
                parts[WindowDictionary.EditTemplate(390668)] = SelectionInvoker.EditTemplate(1526077);
                parts[WindowDictionary.EditTemplate(390672)] = DeviceConverterMethodDesigner.EditTemplate(calTo);
                parts[WindowDictionary.EditTemplate(390676)] = SelectionInvoker.EditTemplate(1526116);
                ActionStream.EditTemplate(gridTimes, query.gye(FileSettings.EditTemplate(parts)));
            }
        }
        private void btnPrint_Click(object a, System.EventArgs b)
        {
            string title = ServerQueue.EditTemplate(this), p = "";
            frm_PrintPreview preview = LineFactory.EditTemplate();
            Builder.EditTemplate(preview, gridTimes, "", "", "", title, p, "", WindowDictionary.EditTemplate(390680) != 0) ;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing ? components != null : WindowDictionary.EditTemplate(390684) != 0)
            {
                ConditionTree.EditTemplate(components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }
        private void InitializeComponent()
        {
            this.components = ToolboxConverter.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = BitmapAttribute.EditTemplate();
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(TimeWork.frm_view_time_unknow).TypeHandle));
            groupBoxList = RegistryCollection.EditTemplate();
            gridTimes = ViewTree.EditTemplate();
            tabItem = ContextTree.EditTemplate(components);
            toolStrip = ControlAttribute.EditTemplate();
            btnShow = ConnectionDesigner.EditTemplate();
            btnPrint = ConnectionDesigner.EditTemplate();
            labelFrom = ConfigEditor.EditTemplate();
            labelTo = ConfigEditor.EditTemplate();
            calFrom = ClientTreeMethodDesigner.EditTemplate();
            calTo = ClientTreeMethodDesigner.EditTemplate();
            FileSerializer.CleanDirectory(this.groupBoxList);
            IconScope.EditTemplate(this.gridTimes);
            FileSerializer.CleanDirectory(this.toolStrip);
            FileSerializer.EditTemplate(this);
            ConditionDesigner.EditTemplate(this.groupBoxList, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBoxList), this.gridTimes);
            DatabaseFactory.EditTemplate(this.groupBoxList, ((System.Windows.Forms.DockStyle)(WindowDictionary.EditTemplate(390688))));
            Directory.EditTemplate(this.groupBoxList, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(390692), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(390696))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(390700))), ((byte)(WindowDictionary.EditTemplate(390704)))));
            ActionManager.EditTemplate(this.groupBoxList, new System.Drawing.Point(WindowDictionary.EditTemplate(390708), WindowDictionary.EditTemplate(390712)));
            TextFileDesigner.CleanDirectory(this.groupBoxList, SelectionInvoker.EditTemplate(1181389));
            RegistryLoader.EditTemplate(this.groupBoxList, new System.Drawing.Size(WindowDictionary.EditTemplate(390716), WindowDictionary.EditTemplate(390720)));
            SelectionToken.EditTemplate(this.groupBoxList, WindowDictionary.EditTemplate(390724));
            DialogAttribute.EditTemplate(this.groupBoxList, (WindowDictionary.EditTemplate(390728) != 0));
            MethodEventArgs.EditTemplate(this.gridTimes, WindowDictionary.EditTemplate(390732) != 0);
            ClientStream.EditTemplate(this.gridTimes, WindowDictionary.EditTemplate(390736) != 0);
            ProcessManager.EditTemplate(this.gridTimes, WindowDictionary.EditTemplate(390740) != 0);
            DialogInfo.EditTemplate(this.gridTimes, (WindowDictionary.EditTemplate(390744) != 0));
            PcitureInfo.EditTemplate(this.gridTimes, ((System.Windows.Forms.DataGridViewAutoSizeColumnsMode)(WindowDictionary.EditTemplate(390748))));
            PackageResolver.EditTemplate(this.gridTimes, IconContext.EditTemplate());
            ProjectContext.EditTemplate(this.gridTimes, ((System.Windows.Forms.BorderStyle)(WindowDictionary.EditTemplate(390752))));
            StreamQueue.EditTemplate(dataGridViewCellStyle1, ((System.Windows.Forms.DataGridViewContentAlignment)(WindowDictionary.EditTemplate(390756))));
            LineType.EditTemplate(dataGridViewCellStyle1, SymbolToken.EditTemplate());
            DatabaseOptions.EditTemplate(dataGridViewCellStyle1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(390760), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(390764))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(390768))), ((byte)(WindowDictionary.EditTemplate(390772)))));
            DockingPaneResolver.EditTemplate(dataGridViewCellStyle1, ProjectType.EditTemplate());
            AddinOptions.EditTemplate(dataGridViewCellStyle1, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(dataGridViewCellStyle1, TextFileList.EditTemplate());
            CommandResolver.EditTemplate(dataGridViewCellStyle1, ((System.Windows.Forms.DataGridViewTriState)(WindowDictionary.EditTemplate(390776))));
            DeviceDictionary.EditTemplate(this.gridTimes, dataGridViewCellStyle1);
            SymbolStack.EditTemplate(this.gridTimes, ((System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)(WindowDictionary.EditTemplate(390780))));
            StreamQueue.EditTemplate(dataGridViewCellStyle2, ((System.Windows.Forms.DataGridViewContentAlignment)(WindowDictionary.EditTemplate(390784))));
            LineType.EditTemplate(dataGridViewCellStyle2, BookmarkTable.EditTemplate());
            DatabaseOptions.EditTemplate(dataGridViewCellStyle2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(390788), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(390792))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(390796))), ((byte)(WindowDictionary.EditTemplate(390800)))));
            DockingPaneResolver.EditTemplate(dataGridViewCellStyle2, OutlineResolver.EditTemplate());
            AddinOptions.EditTemplate(dataGridViewCellStyle2, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(dataGridViewCellStyle2, TextFileList.EditTemplate());
            CommandResolver.EditTemplate(dataGridViewCellStyle2, ((System.Windows.Forms.DataGridViewTriState)(WindowDictionary.EditTemplate(390804))));
            DomainOptions.EditTemplate(this.gridTimes, dataGridViewCellStyle2);
            DatabaseFactory.EditTemplate(this.gridTimes, ((System.Windows.Forms.DockStyle)(WindowDictionary.EditTemplate(390808))));
            ActionManager.EditTemplate(this.gridTimes, new System.Drawing.Point(WindowDictionary.EditTemplate(390812), WindowDictionary.EditTemplate(390816)));
            DatabaseManager.EditTemplate(this.gridTimes, WindowDictionary.EditTemplate(390820) != 0);
            TextFileDesigner.CleanDirectory(this.gridTimes, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(this.gridTimes, WindowDictionary.EditTemplate(390824) != 0);
            ActivityQueue.EditTemplate(this.gridTimes, WindowDictionary.EditTemplate(390828));
            DatabaseOptions.EditTemplate(DeploymentList.EditTemplate(PackageHelper.EditTemplate(this.gridTimes)), StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(390832), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(390836))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(390840))), ((byte)(WindowDictionary.EditTemplate(390844)))));
            PluginInvoker.EditTemplate(this.gridTimes, ((System.Windows.Forms.DataGridViewSelectionMode)(WindowDictionary.EditTemplate(390848))));
            RegistryLoader.EditTemplate(this.gridTimes, new System.Drawing.Size(WindowDictionary.EditTemplate(390852), WindowDictionary.EditTemplate(390856)));
            SelectionToken.EditTemplate(this.gridTimes, WindowDictionary.EditTemplate(390860));
            DirectoryDictionary.EditTemplate(this.gridTimes, (WindowDictionary.EditTemplate(390864) != 0));
            DeviceList.EditTemplate(this.tabItem, SelectionInvoker.EditTemplate(1102164));
            View.EditTemplate(this.tabItem, SelectionInvoker.EditTemplate(1512195));
            Directory.EditTemplate(this.toolStrip, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(390868), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(390872))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(390876))), ((byte)(WindowDictionary.EditTemplate(390880)))));
            ComponentSerializer.EditTemplate(this.toolStrip, ((System.Windows.Forms.ToolStripGripStyle)(WindowDictionary.EditTemplate(390884))));
            System.Windows.Forms.ToolStripItemCollection toolStripItems = Editor.EditTemplate(this.toolStrip);
            System.Windows.Forms.ToolStripItem[] newItems = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(390888)];
            newItems[WindowDictionary.EditTemplate(390892)] = this.btnShow;
            newItems[WindowDictionary.EditTemplate(390896)] = this.btnPrint;
            IconHelper.EditTemplate(toolStripItems, newItems);
            ActionManager.EditTemplate(this.toolStrip, new System.Drawing.Point(WindowDictionary.EditTemplate(390900), WindowDictionary.EditTemplate(390904)));
            TextFileDesigner.CleanDirectory(this.toolStrip, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(this.toolStrip, new System.Drawing.Size(WindowDictionary.EditTemplate(390908), WindowDictionary.EditTemplate(390912)));
            SelectionToken.EditTemplate(this.toolStrip, WindowDictionary.EditTemplate(390916));
            SolutionTree.EditTemplate(this.toolStrip, SelectionInvoker.EditTemplate(1094169));
            ProjectLayout.EditTemplate(this.btnShow, Vector.EditTemplate());
            SelectionSite.EditTemplate(this.btnShow, ((System.Windows.Forms.ToolStripItemImageScaling)(WindowDictionary.EditTemplate(390920))));
            SymbolManager.EditTemplate(this.btnShow, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnShow, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(this.btnShow, new System.Drawing.Size(WindowDictionary.EditTemplate(390924), WindowDictionary.EditTemplate(390928)));
            LineDictionary.EditTemplate(this.btnShow, SelectionInvoker.EditTemplate(1127526));
            StreamCollection.EditTemplate(this.btnShow, ((System.Windows.Forms.TextImageRelation)(WindowDictionary.EditTemplate(390932))));
            XmlFileConverter.EditTemplate(this.btnShow, new System.EventHandler(this.btnShow_Click));
            ProjectLayout.EditTemplate(this.btnPrint, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(this.btnPrint, ((System.Windows.Forms.ToolStripItemImageScaling)(WindowDictionary.EditTemplate(390936))));
            SymbolManager.EditTemplate(this.btnPrint, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnPrint, SelectionInvoker.EditTemplate(1512220));
            ActivatorType.EditTemplate(this.btnPrint, new System.Drawing.Size(WindowDictionary.EditTemplate(390940), WindowDictionary.EditTemplate(390944)));
            LineDictionary.EditTemplate(this.btnPrint, SelectionInvoker.EditTemplate(1130087));
            StreamCollection.EditTemplate(this.btnPrint, ((System.Windows.Forms.TextImageRelation)(WindowDictionary.EditTemplate(390948))));
            XmlFileConverter.EditTemplate(this.btnPrint, new System.EventHandler(this.btnPrint_Click));
            ConditionInvoker.EditTemplate(this.labelFrom, ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(390952))));
            GroupStack.EditTemplate(this.labelFrom, (WindowDictionary.EditTemplate(390956) != 0));
            ConditionDesigner.EditTemplate(this.labelFrom, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelFrom), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelFrom), ((DevComponents.DotNetBar.eCornerType)(WindowDictionary.EditTemplate(390960))));
            SolutionSerializer.EditTemplate(this.labelFrom, OutlineResolver.EditTemplate());
            ActionManager.EditTemplate(this.labelFrom, new System.Drawing.Point(WindowDictionary.EditTemplate(390964), WindowDictionary.EditTemplate(390968)));
            TextFileDesigner.CleanDirectory(this.labelFrom, SelectionInvoker.EditTemplate(1526165));
            RegistryLoader.EditTemplate(this.labelFrom, new System.Drawing.Size(WindowDictionary.EditTemplate(390972), WindowDictionary.EditTemplate(390976)));
            SelectionToken.EditTemplate(this.labelFrom, WindowDictionary.EditTemplate(390980));
            SolutionTree.EditTemplate(this.labelFrom, SelectionInvoker.EditTemplate(1526178));
            ConditionInvoker.EditTemplate(this.labelTo, ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(390984))));
            GroupStack.EditTemplate(this.labelTo, (WindowDictionary.EditTemplate(390988) != 0));
            ConditionDesigner.EditTemplate(this.labelTo, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelTo), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelTo), ((DevComponents.DotNetBar.eCornerType)(WindowDictionary.EditTemplate(390992))));
            SolutionSerializer.EditTemplate(this.labelTo, OutlineResolver.EditTemplate());
            ActionManager.EditTemplate(this.labelTo, new System.Drawing.Point(WindowDictionary.EditTemplate(390996), WindowDictionary.EditTemplate(391000)));
            TextFileDesigner.CleanDirectory(this.labelTo, SelectionInvoker.EditTemplate(1526205));
            RegistryLoader.EditTemplate(this.labelTo, new System.Drawing.Size(WindowDictionary.EditTemplate(391004), WindowDictionary.EditTemplate(391008)));
            SelectionToken.EditTemplate(this.labelTo, WindowDictionary.EditTemplate(391012));
            SolutionTree.EditTemplate(this.labelTo, SelectionInvoker.EditTemplate(1225184));
            DirectoryDesignerMethodDesigner.EditTemplate(this.calFrom, WindowDictionary.EditTemplate(391016) != 0);
            OutlineLoader.EditTemplate(this.calFrom, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(this.calFrom, ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(391020))));
            GroupStack.EditTemplate(this.calFrom, (WindowDictionary.EditTemplate(391024) != 0));
            ConfigTokenMethodDesigner.EditTemplate(this.calFrom, ((System.Windows.Forms.AutoSizeMode)(WindowDictionary.EditTemplate(391028))));
            ConditionDesigner.EditTemplate(this.calFrom, Image.EditTemplate());
            Directory.EditTemplate(this.calFrom, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(391032), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(391036))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(391040))), ((byte)(WindowDictionary.EditTemplate(391044)))));
            ActionManager.EditTemplate(this.calFrom, new System.Drawing.Point(WindowDictionary.EditTemplate(391048), WindowDictionary.EditTemplate(391052)));
            PackageSettings.EditTemplate(this.calFrom, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(391056), WindowDictionary.EditTemplate(391060), WindowDictionary.EditTemplate(391064), WindowDictionary.EditTemplate(391068)));
            TextFileDesigner.CleanDirectory(this.calFrom, SelectionInvoker.EditTemplate(1212049));
            Toolbox.EditTemplate(this.calFrom, ((System.Windows.Forms.RightToLeft)(WindowDictionary.EditTemplate(391072))));
            RegistryLoader.EditTemplate(this.calFrom, new System.Drawing.Size(WindowDictionary.EditTemplate(391076), WindowDictionary.EditTemplate(391080)));
            SelectionToken.EditTemplate(this.calFrom, WindowDictionary.EditTemplate(391084));
            DirectoryDesignerMethodDesigner.EditTemplate(this.calTo, WindowDictionary.EditTemplate(391088) != 0);
            OutlineLoader.EditTemplate(this.calTo, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(this.calTo, ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(391092))));
            GroupStack.EditTemplate(this.calTo, (WindowDictionary.EditTemplate(391096) != 0));
            ConfigTokenMethodDesigner.EditTemplate(this.calTo, ((System.Windows.Forms.AutoSizeMode)(WindowDictionary.EditTemplate(391100))));
            ConditionDesigner.EditTemplate(this.calTo, Image.EditTemplate());
            Directory.EditTemplate(this.calTo, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(391104), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(391108))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(391112))), ((byte)(WindowDictionary.EditTemplate(391116)))));
            ActionManager.EditTemplate(this.calTo, new System.Drawing.Point(WindowDictionary.EditTemplate(391120), WindowDictionary.EditTemplate(391124)));
            PackageSettings.EditTemplate(this.calTo, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(391128), WindowDictionary.EditTemplate(391132), WindowDictionary.EditTemplate(391136), WindowDictionary.EditTemplate(391140)));
            TextFileDesigner.CleanDirectory(this.calTo, SelectionInvoker.EditTemplate(1212032));
            Toolbox.EditTemplate(this.calTo, ((System.Windows.Forms.RightToLeft)(WindowDictionary.EditTemplate(391144))));
            RegistryLoader.EditTemplate(this.calTo, new System.Drawing.Size(WindowDictionary.EditTemplate(391148), WindowDictionary.EditTemplate(391152)));
            SelectionToken.EditTemplate(this.calTo, WindowDictionary.EditTemplate(391156));
            ActivatorSet.EditTemplate(this, ((System.Windows.Forms.AutoScaleMode)(WindowDictionary.EditTemplate(391160))));
            AspectLoader.EditTemplate(this, PcitureContext.EditTemplate());
            ServerOptions.EditTemplate(this, ((System.Windows.Forms.ImageLayout)(WindowDictionary.EditTemplate(391164))));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(391168), WindowDictionary.EditTemplate(391172)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.calTo);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.calFrom);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.labelFrom);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.labelTo);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.groupBoxList);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.toolStrip);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(391176), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(391180))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(391184))), ((byte)(WindowDictionary.EditTemplate(391188)))));
            ConnectionStream.EditTemplate(this, ((System.Drawing.Icon)(DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1101144)))));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(391192), WindowDictionary.EditTemplate(391196), WindowDictionary.EditTemplate(391200), WindowDictionary.EditTemplate(391204)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1526218));
            Toolbox.EditTemplate(this, ((System.Windows.Forms.RightToLeft)(WindowDictionary.EditTemplate(391208))));
            ConditionEditor.EditTemplate(this, (WindowDictionary.EditTemplate(391212) != 0));
            DriveService.EditTemplate(this, ((System.Windows.Forms.FormStartPosition)(WindowDictionary.EditTemplate(391216))));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1526259));
            GroupInfo.EditTemplate(this, new System.EventHandler(this.frm_view_time_unknow_Load));
            StoreDictionary.CleanDirectory(this.groupBoxList, WindowDictionary.EditTemplate(391220)!=0);
            DriveEditor.EditTemplate(this.gridTimes);
            StoreDictionary.CleanDirectory(this.toolStrip, WindowDictionary.EditTemplate(391224) != 0);
            FormOptions.EditTemplate(this.toolStrip);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(391228) != 0);
            FormOptions.CleanDirectory(this);
        }
        private System.Windows.Forms.GroupBox groupBoxList;

        private System.Windows.Forms.DataGridView gridTimes;
        private DevComponents.DotNetBar.TabItem tabItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnShow;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private DevComponents.DotNetBar.LabelX labelFrom;
        private DevComponents.DotNetBar.LabelX labelTo;
        private uctr_calendar calFrom;
        private uctr_calendar calTo;

    }
}
