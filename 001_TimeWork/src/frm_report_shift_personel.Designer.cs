namespace TimeWork
{
    partial class frm_report_shift_personel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ((byte)(!disposing ? WindowDictionary.EditTemplate(330972) : components != null ? 1 : 0) != 0)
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
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_report_shift_personel).TypeHandle));
            groupBox1 = RegistryCollection.EditTemplate();
            dataGridView1 = ViewTree.EditTemplate();
            toolStrip1 = ControlAttribute.EditTemplate();
            toolStripButton3 = ConnectionDesigner.EditTemplate();
            toolStripButton2 = ConnectionDesigner.EditTemplate();
            toolStripButton1 = ConnectionDesigner.EditTemplate();
            panelEx1 = AssistantManager.EditTemplate();
            uctr_report_range1 = SolutionLayout.EditTemplate();
            FileSerializer.CleanDirectory(groupBox1);
            IconScope.EditTemplate(dataGridView1);
            FileSerializer.CleanDirectory(toolStrip1);
            FileSerializer.CleanDirectory(panelEx1);
            FileSerializer.EditTemplate(this);
            ConditionInvoker.EditTemplate(groupBox1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(330976));
            ConditionDesigner.EditTemplate(groupBox1, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), dataGridView1);
            Directory.EditTemplate(groupBox1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(330980), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(330984), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(330988), (byte)WindowDictionary.EditTemplate(330992)));
            ActionManager.EditTemplate(groupBox1, new System.Drawing.Point(WindowDictionary.EditTemplate(330996), WindowDictionary.EditTemplate(331000)));
            TextFileDesigner.CleanDirectory(groupBox1, SelectionInvoker.EditTemplate(1181389));
            RegistryLoader.EditTemplate(groupBox1, new System.Drawing.Size(WindowDictionary.EditTemplate(331004), WindowDictionary.EditTemplate(331008)));
            SelectionToken.EditTemplate(groupBox1, WindowDictionary.EditTemplate(331012));
            DialogAttribute.EditTemplate(groupBox1, WindowDictionary.EditTemplate(331016) != 0);
            MethodEventArgs.EditTemplate(dataGridView1, WindowDictionary.EditTemplate(331020) != 0);
            ClientStream.EditTemplate(dataGridView1, WindowDictionary.EditTemplate(331024) != 0);
            PackageResolver.EditTemplate(dataGridView1, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dataGridView1, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(331028));
            SymbolStack.EditTemplate(dataGridView1, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(331032));
            DatabaseFactory.EditTemplate(dataGridView1, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(331036));
            ActionManager.EditTemplate(dataGridView1, new System.Drawing.Point(WindowDictionary.EditTemplate(331040), WindowDictionary.EditTemplate(331044)));
            DatabaseManager.EditTemplate(dataGridView1, WindowDictionary.EditTemplate(331048) != 0);
            TextFileDesigner.CleanDirectory(dataGridView1, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(dataGridView1, WindowDictionary.EditTemplate(331052) != 0);
            ActivityQueue.EditTemplate(dataGridView1, WindowDictionary.EditTemplate(331056));
            PluginInvoker.EditTemplate(dataGridView1, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(331060));
            RegistryLoader.EditTemplate(dataGridView1, new System.Drawing.Size(WindowDictionary.EditTemplate(331064), WindowDictionary.EditTemplate(331068)));
            SelectionToken.EditTemplate(dataGridView1, WindowDictionary.EditTemplate(331072));
            DomainCollection.EditTemplate(dataGridView1, new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dataGridView1_CellFormatting));
            Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(331076), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(331080), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(331084), (byte)WindowDictionary.EditTemplate(331088)));
            ComponentSerializer.EditTemplate(toolStrip1, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(331092));
            System.Windows.Forms.ToolStripItem[] toolStripItems = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(331096)];
            toolStripItems[WindowDictionary.EditTemplate(331100)] = toolStripButton1;
            toolStripItems[WindowDictionary.EditTemplate(331104)] = toolStripButton2;
            toolStripItems[WindowDictionary.EditTemplate(331108)] = toolStripButton3;
            IconHelper.EditTemplate(Editor.EditTemplate(toolStrip1), toolStripItems);
            ActionManager.EditTemplate(toolStrip1, new System.Drawing.Point(WindowDictionary.EditTemplate(331112), WindowDictionary.EditTemplate(331116)));
            TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStrip1, new System.Drawing.Size(WindowDictionary.EditTemplate(331120), WindowDictionary.EditTemplate(331124)));
            SelectionToken.EditTemplate(toolStrip1, WindowDictionary.EditTemplate(331128));
            SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            ProjectLayout.EditTemplate(toolStripButton1, ImageCollection.EditTemplate());
            SelectionSite.EditTemplate(toolStripButton1, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(331132));
            SymbolManager.EditTemplate(toolStripButton1, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton1, SelectionInvoker.EditTemplate(1179486));
            ActivatorType.EditTemplate(toolStripButton1, new System.Drawing.Size(WindowDictionary.EditTemplate(331136), WindowDictionary.EditTemplate(331140)));
            LineDictionary.EditTemplate(toolStripButton1, SelectionInvoker.EditTemplate(1179521));
            StreamCollection.EditTemplate(toolStripButton1, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(331144));
            MenuAttribute.EditTemplate(toolStripButton1, SelectionInvoker.EditTemplate(1179521));
            XmlFileConverter.EditTemplate(toolStripButton1, new System.EventHandler(toolStripButton1_Click));
            ProjectLayout.EditTemplate(toolStripButton2, Vector.EditTemplate());
            SelectionSite.EditTemplate(toolStripButton2, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(331148));
            SymbolManager.EditTemplate(toolStripButton2, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton2, SelectionInvoker.EditTemplate(1127511));
            ActivatorType.EditTemplate(toolStripButton2, new System.Drawing.Size(WindowDictionary.EditTemplate(331152), WindowDictionary.EditTemplate(331156)));
            LineDictionary.EditTemplate(toolStripButton2, SelectionInvoker.EditTemplate(1127526));
            StreamCollection.EditTemplate(toolStripButton2, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(331160));
            XmlFileConverter.EditTemplate(toolStripButton2, new System.EventHandler(toolStripButton2_Click));
            ProjectLayout.EditTemplate(toolStripButton3, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(toolStripButton3, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(331164));
            SymbolManager.EditTemplate(toolStripButton3, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton3, SelectionInvoker.EditTemplate(1210087));
            ActivatorType.EditTemplate(toolStripButton3, new System.Drawing.Size(WindowDictionary.EditTemplate(331168), WindowDictionary.EditTemplate(331172)));
            LineDictionary.EditTemplate(toolStripButton3, SelectionInvoker.EditTemplate(1130087));
            StreamCollection.EditTemplate(toolStripButton3, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(331176));
            XmlFileConverter.EditTemplate(toolStripButton3, new System.EventHandler(toolStripButton3_Click));
            LineInfo.EditTemplate(panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelEx1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(331180));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), uctr_report_range1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), groupBox1);
            DatabaseFactory.EditTemplate(panelEx1, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(331184));
            ActionManager.EditTemplate(panelEx1, new System.Drawing.Point(WindowDictionary.EditTemplate(331188), WindowDictionary.EditTemplate(331192)));
            TextFileDesigner.CleanDirectory(panelEx1, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panelEx1, new System.Drawing.Size(WindowDictionary.EditTemplate(331196), WindowDictionary.EditTemplate(331200)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelEx1), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(331204));
            PageSettings.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(331208));
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(331212));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panelEx1), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(331216));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(331220));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(331224));
            DomainType.EditTemplate(DiskType.EditTemplate(panelEx1), WindowDictionary.EditTemplate(331228));
            SelectionToken.EditTemplate(panelEx1, WindowDictionary.EditTemplate(331232));
            ConditionInvoker.EditTemplate(uctr_report_range1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(331236));
            Directory.EditTemplate(uctr_report_range1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(331240), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(331244), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(331248), (byte)WindowDictionary.EditTemplate(331252)));
            ActionManager.EditTemplate(uctr_report_range1, new System.Drawing.Point(WindowDictionary.EditTemplate(331256), WindowDictionary.EditTemplate(331260)));
            PackageSettings.EditTemplate(uctr_report_range1, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(331264)));
            TextFileDesigner.CleanDirectory(uctr_report_range1, SelectionInvoker.EditTemplate(1127790));
            Toolbox.EditTemplate(uctr_report_range1, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(331268));
            RegistryLoader.EditTemplate(uctr_report_range1, new System.Drawing.Size(WindowDictionary.EditTemplate(331272), WindowDictionary.EditTemplate(331276)));
            SelectionToken.EditTemplate(uctr_report_range1, WindowDictionary.EditTemplate(331280));
            PackageQueue.EditTemplate(this, new System.Drawing.SizeF(WindowDictionary.gwl(331284), WindowDictionary.gwl(331288)));
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(331292));
            AspectLoader.EditTemplate(this, PcitureContext.EditTemplate());
            ServerOptions.EditTemplate(this, (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(331296));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(331300), WindowDictionary.EditTemplate(331304)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelEx1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(331308), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(331312), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(331316), (byte)WindowDictionary.EditTemplate(331320)));
            ConnectionStream.EditTemplate(this, (System.Drawing.Icon)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1101144)));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(331324), WindowDictionary.EditTemplate(331328), WindowDictionary.EditTemplate(331332), WindowDictionary.EditTemplate(331336)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1444350));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(331340));
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(331344));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(981411));
            GroupInfo.EditTemplate(this, new System.EventHandler(frm_report_shift_personel_Load));
            StoreDictionary.CleanDirectory(groupBox1, WindowDictionary.EditTemplate(331348) != 0);
            DriveEditor.EditTemplate(dataGridView1);
            StoreDictionary.CleanDirectory(toolStrip1, WindowDictionary.EditTemplate(331352) != 0);
            FormOptions.EditTemplate(toolStrip1);
            StoreDictionary.CleanDirectory(panelEx1, WindowDictionary.EditTemplate(331356) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(331360) != 0);
            FormOptions.CleanDirectory(this);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private uctr_report_range uctr_report_range1;
    }
}
