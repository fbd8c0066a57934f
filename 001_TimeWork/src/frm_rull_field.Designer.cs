namespace TimeWork
{
    partial class frm_rull_field
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) ConditionTree.EditTemplate(components);
            StreamProvider.EditTemplate(this, disposing);
        }
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = BitmapAttribute.EditTemplate();
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_rull_field).TypeHandle));
            toolStrip1 = ControlAttribute.EditTemplate();
            toolStripButton2 = ConnectionDesigner.EditTemplate();
            toolStripButton3 = ConnectionDesigner.EditTemplate();
            toolStripButton4 = ConnectionDesigner.EditTemplate();
            panelEx1 = AssistantManager.EditTemplate();
            textBoxX1 = PageOptions.EditTemplate();
            dataGridView2 = ViewTree.EditTemplate();
            clmtitle_ = ControlHelper.EditTemplate();
            rootId = ControlHelper.EditTemplate();
            FileSerializer.CleanDirectory(toolStrip1);
            FileSerializer.CleanDirectory(panelEx1);
            IconScope.EditTemplate(dataGridView2);
            FileSerializer.EditTemplate(this);
            // toolStrip1
            Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(336224), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(336228), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(336232), (byte)WindowDictionary.EditTemplate(336236)));
            ComponentSerializer.EditTemplate(toolStrip1, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(336240));
            System.Windows.Forms.ToolStripItemCollection toolStripItems = Editor.EditTemplate(toolStrip1);
            System.Windows.Forms.ToolStripItem[] toolStripButtons = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(336244)];
            toolStripButtons[WindowDictionary.EditTemplate(336248)] = toolStripButton2;
            toolStripButtons[WindowDictionary.EditTemplate(336252)] = toolStripButton3;
            toolStripButtons[WindowDictionary.EditTemplate(336256)] = toolStripButton4;
            IconHelper.EditTemplate(toolStripItems, toolStripButtons);
            ActionManager.EditTemplate(toolStrip1, new System.Drawing.Point(WindowDictionary.EditTemplate(336260), WindowDictionary.EditTemplate(336264)));
            TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStrip1, new System.Drawing.Size(WindowDictionary.EditTemplate(336268), WindowDictionary.EditTemplate(336272)));
            SelectionToken.EditTemplate(toolStrip1, WindowDictionary.EditTemplate(336276));
            SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            // toolStripButton2
            ProjectLayout.EditTemplate(toolStripButton2, Condition.EditTemplate());
            SelectionSite.EditTemplate(toolStripButton2, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(336280));
            SymbolManager.EditTemplate(toolStripButton2, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton2, SelectionInvoker.EditTemplate(1094190));
            ActivatorType.EditTemplate(toolStripButton2, new System.Drawing.Size(WindowDictionary.EditTemplate(336284), WindowDictionary.EditTemplate(336288)));
            LineDictionary.EditTemplate(toolStripButton2, SelectionInvoker.EditTemplate(1094205));
            StreamCollection.EditTemplate(toolStripButton2, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(336292));
            XmlFileConverter.EditTemplate(toolStripButton2, new System.EventHandler(this.toolStripButton2_Click));
            // toolStripButton3
            ProjectLayout.EditTemplate(toolStripButton3, VectorTree.EditTemplate());
            SelectionSite.EditTemplate(toolStripButton3, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(336296));
            SymbolManager.EditTemplate(toolStripButton3, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton3, SelectionInvoker.EditTemplate(1094214));
            ActivatorType.EditTemplate(toolStripButton3, new System.Drawing.Size(WindowDictionary.EditTemplate(336300), WindowDictionary.EditTemplate(336304)));
            LineDictionary.EditTemplate(toolStripButton3, SelectionInvoker.EditTemplate(32831));
            StreamCollection.EditTemplate(toolStripButton3, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(336308));
            XmlFileConverter.EditTemplate(toolStripButton3, new System.EventHandler(this.toolStripButton3_Click));
            // toolStripButton4
            ProjectLayout.EditTemplate(toolStripButton4, ProjectStreamMethodDesigner.EditTemplate());
            SelectionSite.EditTemplate(toolStripButton4, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(336312));
            SymbolManager.EditTemplate(toolStripButton4, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton4, SelectionInvoker.EditTemplate(1094231));
            ActivatorType.EditTemplate(toolStripButton4, new System.Drawing.Size(WindowDictionary.EditTemplate(336316), WindowDictionary.EditTemplate(336320)));
            LineDictionary.EditTemplate(toolStripButton4, SelectionInvoker.EditTemplate(32916));
            StreamCollection.EditTemplate(toolStripButton4, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(336324));
            XmlFileConverter.EditTemplate(toolStripButton4, new System.EventHandler(this.toolStripButton4_Click));
            // panelEx1
            LineInfo.EditTemplate(panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelEx1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(336328));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), textBoxX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), dataGridView2);
            DatabaseFactory.EditTemplate(panelEx1, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(336332));
            ActionManager.EditTemplate(panelEx1, new System.Drawing.Point(WindowDictionary.EditTemplate(336336), WindowDictionary.EditTemplate(336340)));
            TextFileDesigner.CleanDirectory(panelEx1, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panelEx1, new System.Drawing.Size(WindowDictionary.EditTemplate(336344), WindowDictionary.EditTemplate(336348)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelEx1), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(336352));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelEx1)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(336356));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panelEx1), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(336360));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(336364));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(336368));
            DomainType.EditTemplate(DiskType.EditTemplate(panelEx1), WindowDictionary.EditTemplate(336372));
            SelectionToken.EditTemplate(panelEx1, WindowDictionary.EditTemplate(336376));
            // textBoxX1
            ConditionInvoker.EditTemplate(textBoxX1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(336380));
            AssemblyProviderMethodDesigner.EditTemplate(textBoxX1, (System.Windows.Forms.AutoCompleteMode)WindowDictionary.EditTemplate(336384));
            TemplateScopeMethodDesigner.EditTemplate(textBoxX1, (System.Windows.Forms.AutoCompleteSource)WindowDictionary.EditTemplate(336388));
            ConditionDesigner.EditTemplate(textBoxX1, IconContext.EditTemplate());
            ConnectionSerializer.EditTemplate(NodeSite.EditTemplate(textBoxX1), (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(336392));
            ComponentDictionary.EditTemplate(NodeSite.EditTemplate(textBoxX1), WindowDictionary.EditTemplate(336396));
            AddinDesigner.EditTemplate(NodeSite.EditTemplate(textBoxX1), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(336400));
            MemorySet.EditTemplate(NodeSite.EditTemplate(textBoxX1), (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(336404));
            ActivityResolverMethodDesigner.EditTemplate(NodeSite.EditTemplate(textBoxX1), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(336408));
            FormDesigner.EditTemplate(NodeSite.EditTemplate(textBoxX1), WindowDictionary.EditTemplate(336412));
            GroupType.EditTemplate(NodeSite.EditTemplate(textBoxX1), (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(336416));
            NodeLoader.EditTemplate(NodeSite.EditTemplate(textBoxX1), WindowDictionary.EditTemplate(336420));
            ServerInvoker.EditTemplate(NodeSite.EditTemplate(textBoxX1), (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(336424));
            QueueQueue.EditTemplate(NodeSite.EditTemplate(textBoxX1), WindowDictionary.EditTemplate(336428));
            OutlineLayout.EditTemplate(NodeSite.EditTemplate(textBoxX1), SelectionInvoker.EditTemplate(1098392));
            ActivitySite.EditTemplate(NodeSite.EditTemplate(textBoxX1), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(336432));
            ActionManager.EditTemplate(textBoxX1, new System.Drawing.Point(WindowDictionary.EditTemplate(336436), WindowDictionary.EditTemplate(336440)));
            PackageSettings.EditTemplate(textBoxX1, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(336444), WindowDictionary.EditTemplate(336448), WindowDictionary.EditTemplate(336452), WindowDictionary.EditTemplate(336456)));
            TextFileDesigner.CleanDirectory(textBoxX1, SelectionInvoker.EditTemplate(1111891));
            Toolbox.EditTemplate(textBoxX1, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(336460));
            RegistryLoader.EditTemplate(textBoxX1, new System.Drawing.Size(WindowDictionary.EditTemplate(336464), WindowDictionary.EditTemplate(336468)));
            SelectionToken.EditTemplate(textBoxX1, WindowDictionary.EditTemplate(336472));
            CommandToken.EditTemplate(textBoxX1, SelectionInvoker.EditTemplate(909869));
            DiskScope.EditTemplate(textBoxX1, new System.EventHandler(this.textBoxX1_TextChanged));
            // dataGridView2
            MethodEventArgs.EditTemplate(dataGridView2, WindowDictionary.EditTemplate(336476) != 0);
            ClientStream.EditTemplate(dataGridView2, WindowDictionary.EditTemplate(336480) != 0);
            DialogInfo.EditTemplate(dataGridView2, WindowDictionary.EditTemplate(336484) != 0);
            ConditionInvoker.EditTemplate(dataGridView2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(336488));
            PcitureInfo.EditTemplate(dataGridView2, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(336492));
            PackageResolver.EditTemplate(dataGridView2, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dataGridView2, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(336496));
            SymbolStack.EditTemplate(dataGridView2, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(336500));
            dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { clmtitle_, rootId });
            ActionManager.EditTemplate(dataGridView2, new System.Drawing.Point(WindowDictionary.EditTemplate(336504), WindowDictionary.EditTemplate(336508)));
            DatabaseManager.EditTemplate(dataGridView2, WindowDictionary.EditTemplate(336512) != 0);
            TextFileDesigner.CleanDirectory(dataGridView2, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(dataGridView2, WindowDictionary.EditTemplate(336516) != 0);
            ActivityQueue.EditTemplate(dataGridView2, WindowDictionary.EditTemplate(336520));
            ConditionTypeMethodDesigner.EditTemplate(dataGridView2, (System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode)WindowDictionary.EditTemplate(336524));
            PluginInvoker.EditTemplate(dataGridView2, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(336528));
            RegistryLoader.EditTemplate(dataGridView2, new System.Drawing.Size(WindowDictionary.EditTemplate(336532), WindowDictionary.EditTemplate(336536)));
            SelectionToken.EditTemplate(dataGridView2, WindowDictionary.EditTemplate(336540));
            // clmtitle_
            FunctionSerializer.EditTemplate(clmtitle_, SelectionInvoker.EditTemplate(46136));
            DomainStream.EditTemplate(clmtitle_, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(clmtitle_, WindowDictionary.EditTemplate(336544) != 0);
            PathSettings.EditTemplate(clmtitle_, WindowDictionary.EditTemplate(336548));
            // rootId
            StreamQueue.EditTemplate(dataGridViewCellStyle1, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(336552));
            NetworkInvoker.EditTemplate(dataGridViewCellStyle1, SelectionInvoker.EditTemplate(962484));
            ActivityToken.EditTemplate(rootId, dataGridViewCellStyle1);
            FunctionSerializer.EditTemplate(rootId, SelectionInvoker.EditTemplate(59987));
            DomainStream.EditTemplate(rootId, SelectionInvoker.EditTemplate(1094318));
            PathSettings.EditTemplate(rootId, WindowDictionary.EditTemplate(336556));
            // frm_rull_field
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(336560));
            ConditionDesigner.EditTemplate(this, FileService.EditTemplate());
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(336564), WindowDictionary.EditTemplate(336568)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelEx1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(336572), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(336576), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(336580), (byte)WindowDictionary.EditTemplate(336584)));
            ConnectionStream.EditTemplate(this, (System.Drawing.Icon)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1101144)));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(336588), WindowDictionary.EditTemplate(336592), WindowDictionary.EditTemplate(336596), WindowDictionary.EditTemplate(336600)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1452714));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(336604));
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(336608));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1452743));
            GroupInfo.EditTemplate(this, new System.EventHandler(this.frm_rull_field_Load));
            StoreDictionary.CleanDirectory(toolStrip1, WindowDictionary.EditTemplate(336612) != 0);
            FormOptions.EditTemplate(toolStrip1);
            StoreDictionary.CleanDirectory(panelEx1, WindowDictionary.EditTemplate(336616) != 0);
            DriveEditor.EditTemplate(dataGridView2);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(336620) != 0);
            FormOptions.CleanDirectory(this);
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmtitle_;
        private System.Windows.Forms.DataGridViewTextBoxColumn rootId;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
    }
}
