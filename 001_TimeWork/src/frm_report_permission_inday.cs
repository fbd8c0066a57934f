/*
 * A form that loads rows into dataGridView1 for the person chosen through frm_select_person and
 * the range set in uctr_report_range1. The three toolbar buttons drive it: reloadData_Click checks
 * the person list and puts a count into its button text, orderClient_Click runs the query and
 * fills the grid, and importData_Click passes the filled grid on. State is shared through the
 * static members of frm_select_person and through report_range_text. orderClient_Click must
 * succeed before importData_Click, or the range text passed on is still empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using DBase;
using EosClocks;
namespace TimeWork
{
    public partial class frm_report_permission_inday : Form
    {
        public frm_report_permission_inday()
        {
            // InitializeComponent assigns every control field, so it has to run before anything
            // below that touches the form's controls.
            InitializeComponent();
            
            DomainList.EditTemplate(this);
        }

        #region buttons

        private void frm_report_permission_inday_Load(object sender, EventArgs e)
        {
            CommandLoader.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
        }

        private void reloadData_Click(object sender, EventArgs e)
        {
            // The DialogResult returned here is not read; the handler goes on whatever it is.
            DialogResult result = AssistantFactory.CleanDirectory(IconService.EditTemplate());
            string caption = SelectionInvoker.EditTemplate(1179457);
            // count comes from the same row_list expression that orderClient_Click tests against
            // zero, and is then passed by ref when the button text is built.
            int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            LineDictionary.EditTemplate(reloadData, QueueInfo.EditTemplate(caption, DomainTree.EditTemplate(ref count), SelectionInvoker.EditTemplate(3934)));
        }

        private void orderClient_Click(object sender, EventArgs e)
        {
            // With no rows or no selected person, reloadData_Click is tried first; its null sender
            // and args are never read by that handler.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 || frm_select_person.selected_prow==null) reloadData_Click(null, null);
            // The same test is repeated after the reload, so the query only runs once both a row
            // count above zero and a selected person exist.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 || frm_select_person.selected_prow==null) { return; }


            string cshow_buf, cfld_code;
            // A false result from the range control stops the handler before the grid or
            // report_range_text is touched.
            if (ConnectionSet.EditTemplate(uctr_report_range1, out cshow_buf, out cfld_code) == false)
                return;
            // This text is kept for importData_Click, which passes it on with the grid.
            report_range_text = ActivatorInvoker.EditTemplate(uctr_report_range1);

            QueueAttribute query = new QueueAttribute();
            // The seven strings alternate fixed pieces with the range output (cshow_buf,
            // cfld_code) and frm_select_person.selected_prow_2, in that order; they are combined
            // and handed to query.gye, and its result goes to dataGridView1.
            ActionStream.EditTemplate(dataGridView1, query.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1425155), cshow_buf, SelectionInvoker.EditTemplate(1426389), cfld_code, SelectionInvoker.EditTemplate(1426456), frm_select_person.selected_prow_2, SelectionInvoker.EditTemplate(3934) })));
            // Each of these three lines looks up a column by key and passes a flag that is true
            // only when the WindowDictionary value is non-zero.
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(5364)), WindowDictionary.EditTemplate(324408) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(4617)), WindowDictionary.EditTemplate(324412) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(1351780)), WindowDictionary.EditTemplate(324416) != 0);


            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(3420)), SelectionInvoker.EditTemplate(50034));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(50427)), SelectionInvoker.EditTemplate(50070));
            // This key and value pair is the one InitializeComponent gives the person_id column.
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(50721)), SelectionInvoker.EditTemplate(50100));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(1426487)), SelectionInvoker.EditTemplate(1352289));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(60032)), SelectionInvoker.EditTemplate(50160));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(60043)), SelectionInvoker.EditTemplate(50188));

            // The key 46248 and value 46261 match the pair InitializeComponent gives
            // office_section; that same column is then set to true below.
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(46248)), SelectionInvoker.EditTemplate(46261));

            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(46248)), true);

        }

        private void importData_Click(object sender, EventArgs e)
        {
            Builder.CleanDirectory(LineFactory.EditTemplate(), dataGridView1, "", "", "", ServerQueue.EditTemplate(this), report_range_text, "", true);
        }

        public void btn_check_all_Click(object sender, EventArgs e)
        {
            // Every row's cell in the column keyed 54512 gets the same value; that key is the one
            // InitializeComponent gives the select column. The back button calls this handler.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                ToolboxResolver.EditTemplate(dataGridView1, SelectionInvoker.EditTemplate(54512), i).Value = SelectionInvoker.EditTemplate(68530);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // This writes the same column as btn_check_all_Click but with a different value.
            // button1 calls this handler.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)   ToolboxResolver.EditTemplate(dataGridView1, SelectionInvoker.EditTemplate(54512), i).Value = SelectionInvoker.EditTemplate(911321);
        }

        #endregion


        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so the check prevents a call on
            // null.
            if (disposing && (components != null))
            {
                ConditionTree.EditTemplate(components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_report_permission_inday).TypeHandle));
            button3 = MethodInfo.EditTemplate();
            uctr_report_range1 = SolutionLayout.EditTemplate();
            groupBox1 = RegistryCollection.EditTemplate();
            dataGridView1 = ViewTree.EditTemplate();
            select = RegistryTree.EditTemplate();
            back = MethodInfo.EditTemplate();
            button1 = MethodInfo.EditTemplate();
            button2 = MethodInfo.EditTemplate();
            toolStrip1 = ControlAttribute.EditTemplate();
            reloadData = ConnectionDesigner.EditTemplate();
            orderClient = ConnectionDesigner.EditTemplate();
            importData = ConnectionDesigner.EditTemplate();
            person_id = ControlHelper.EditTemplate();
            code = ControlHelper.EditTemplate();
            branch = ControlHelper.EditTemplate();
            office_section = ControlHelper.EditTemplate();
            full_name = ControlHelper.EditTemplate();
            panelEx1 = AssistantManager.EditTemplate();
            panel1 = RegistryTable.EditTemplate();
            FileSerializer.CleanDirectory(groupBox1);
            IconScope.EditTemplate(dataGridView1);
            FileSerializer.CleanDirectory(toolStrip1);
            FileSerializer.CleanDirectory(panelEx1);
            FileSerializer.CleanDirectory(panel1);
            FileSerializer.EditTemplate(this);
            // 
            // button3
            // 
            StubLoader.EditTemplate(button3, System.Windows.Forms.AccessibleRole.PushButton);
            ConditionInvoker.EditTemplate(button3, (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ComponentService.EditTemplate(button3, DevComponents.DotNetBar.eButtonColor.OrangeWithBackground);
            ActionManager.EditTemplate(button3, new System.Drawing.Point(95, 683));
            TextFileDesigner.CleanDirectory(button3, SelectionInvoker.EditTemplate(1426644));
            RegistryLoader.EditTemplate(button3, new System.Drawing.Size(89, 40));
            NetworkSet.EditTemplate(button3, DevComponents.DotNetBar.eDotNetBarStyle.Blue);
            SelectionToken.EditTemplate(button3, 0);
            SolutionTree.EditTemplate(button3, SelectionInvoker.EditTemplate(1266171));
            PageConverter.EditTemplate(button3, new System.EventHandler(BuildTreeNode));
            // 
            // uctr_report_range1
            // 
            LineEditor.EditTemplate(uctr_report_range1, false);
            NetworkSettings.EditTemplate(uctr_report_range1, false);
            ConditionInvoker.EditTemplate(uctr_report_range1, System.Windows.Forms.AnchorStyles.None);
            Directory.EditTemplate(uctr_report_range1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            ActionManager.EditTemplate(uctr_report_range1, new System.Drawing.Point(5, 0));
            PackageSettings.EditTemplate(uctr_report_range1, new System.Windows.Forms.Padding(3));
            TextFileDesigner.CleanDirectory(uctr_report_range1, SelectionInvoker.EditTemplate(1127790));
            Toolbox.EditTemplate(uctr_report_range1, RightToLeft.No);
            RegistryLoader.EditTemplate(uctr_report_range1, new System.Drawing.Size(1366, 61));
            SelectionToken.EditTemplate(uctr_report_range1, 0);
            // 
            // groupBox1
            // 
            ConditionDesigner.EditTemplate(groupBox1, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), dataGridView1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), back);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), button1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), button2);
            DatabaseFactory.EditTemplate(groupBox1, System.Windows.Forms.DockStyle.Fill);
            ActionManager.EditTemplate(groupBox1, new System.Drawing.Point(3, 61));
            TextFileDesigner.CleanDirectory(groupBox1, SelectionInvoker.EditTemplate(1181389));
            RegistryLoader.EditTemplate(groupBox1, new System.Drawing.Size(1366, 603));
            SelectionToken.EditTemplate(groupBox1, 0);
            DialogAttribute.EditTemplate(groupBox1, false);
            SolutionTree.EditTemplate(groupBox1, SelectionInvoker.EditTemplate(1426665));
            // 
            // dataGridView1
            // 
            MethodEventArgs.EditTemplate(dataGridView1, false);
            ClientStream.EditTemplate(dataGridView1, false);
            ConditionInvoker.EditTemplate(dataGridView1, (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right));
            PackageResolver.EditTemplate(dataGridView1, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dataGridView1, System.Windows.Forms.BorderStyle.None);
            SymbolStack.EditTemplate(dataGridView1, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize);
            SelectionAttribute.EditTemplate(FileSite.EditTemplate(dataGridView1), new System.Windows.Forms.DataGridViewColumn[] {
            select});
            ActionManager.EditTemplate(dataGridView1, new System.Drawing.Point(3, 16));
            TextFileDesigner.CleanDirectory(dataGridView1, SelectionInvoker.EditTemplate(1094162));
            ActivityQueue.EditTemplate(dataGridView1, true);
            PluginInvoker.EditTemplate(dataGridView1, System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect);
            RegistryLoader.EditTemplate(dataGridView1, new System.Drawing.Size(1360, 584));
            SelectionToken.EditTemplate(dataGridView1, 0);
            // 
            // select
            // 
            FunctionSerializer.EditTemplate(select, SelectionInvoker.EditTemplate(1106202));
            DomainStream.EditTemplate(select, SelectionInvoker.EditTemplate(54512));
            PathSettings.EditTemplate(select, true);
            // 
            // back
            // 
            StubLoader.EditTemplate(back, (System.Windows.Forms.AccessibleRole)(System.Windows.Forms.AccessibleRole.PushButton));
            ConditionInvoker.EditTemplate(back, (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ConditionDesigner.EditTemplate(back, Image.EditTemplate());
            ComponentService.EditTemplate(back, DevComponents.DotNetBar.eButtonColor.Orange);
            ToolboxOptions.EditTemplate(back, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(back, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            ImageList.EditTemplate(back, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1106956)));
            ActionManager.EditTemplate(back, new System.Drawing.Point(1278, 683));
            TextFileDesigner.CleanDirectory(back, SelectionInvoker.EditTemplate(1106995));
            RegistryLoader.EditTemplate(back, new System.Drawing.Size(95, 40));
            SelectionToken.EditTemplate(back, 0);
            SolutionTree.EditTemplate(back, SelectionInvoker.EditTemplate(1107022));
            PageConverter.EditTemplate(back, new System.EventHandler(btn_check_all_Click));
            // 
            // button1
            // 
            StubLoader.EditTemplate(button1, (System.Windows.Forms.AccessibleRole)(System.Windows.Forms.AccessibleRole.PushButton));
            ConditionInvoker.EditTemplate(button1, (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ConditionDesigner.EditTemplate(button1, Image.EditTemplate());
            ComponentService.EditTemplate(button1, DevComponents.DotNetBar.eButtonColor.OrangeWithBackground);
            ToolboxOptions.EditTemplate(button1, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(button1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            ImageList.EditTemplate(button1, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1107075)));
            ActionManager.EditTemplate(button1, new System.Drawing.Point(2, 683));
            TextFileDesigner.CleanDirectory(button1, SelectionInvoker.EditTemplate(1107118));
            RegistryLoader.EditTemplate(button1, new System.Drawing.Size(79, 40));
            SelectionToken.EditTemplate(button1, 0);
            SolutionTree.EditTemplate(button1, SelectionInvoker.EditTemplate(1107149));
            PageConverter.EditTemplate(button1, new System.EventHandler(button1_Click));

            // 
            // button2
            // 
            StubLoader.EditTemplate(button2, (System.Windows.Forms.AccessibleRole)(System.Windows.Forms.AccessibleRole.PushButton));
            ConditionInvoker.EditTemplate(button2, (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ConditionDesigner.EditTemplate(button2, Image.EditTemplate());
            ComponentService.EditTemplate(button2, DevComponents.DotNetBar.eButtonColor.OrangeWithBackground);
            ToolboxOptions.EditTemplate(button2, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(button2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            ActionManager.EditTemplate(button2, new System.Drawing.Point(1183, 683));
            TextFileDesigner.CleanDirectory(button2, SelectionInvoker.EditTemplate(1107043));
            RegistryLoader.EditTemplate(button2, new System.Drawing.Size(89, 40));
            SelectionToken.EditTemplate(button2, 0);
            SolutionTree.EditTemplate(button2, SelectionInvoker.EditTemplate(1107064));
            PageConverter.EditTemplate(button2, new System.EventHandler(OrderClient));
            // 
            // toolStrip1
            // 
            Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 5.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            ComponentSerializer.EditTemplate(toolStrip1, System.Windows.Forms.ToolStripGripStyle.Hidden);
            IconHelper.EditTemplate(Editor.EditTemplate(toolStrip1), new System.Windows.Forms.ToolStripItem[] {
            reloadData,
            orderClient,
            importData});
            ActionManager.EditTemplate(toolStrip1, new System.Drawing.Point(0, 0));
            TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1212011));
            RegistryLoader.EditTemplate(toolStrip1, new System.Drawing.Size(54, 725));
            SelectionToken.EditTemplate(toolStrip1, 0);
            SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1212011));
            ProjectLayout.EditTemplate(reloadData, ImageCollection.EditTemplate());
            SelectionSite.EditTemplate(reloadData, System.Windows.Forms.ToolStripItemImageScaling.None);
            SymbolManager.EditTemplate(reloadData, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(reloadData, SelectionInvoker.EditTemplate(1179486));
            ActivatorType.EditTemplate(reloadData, new System.Drawing.Size(51, 52));
            LineDictionary.EditTemplate(reloadData, SelectionInvoker.EditTemplate(1179521));
            StreamCollection.EditTemplate(reloadData, System.Windows.Forms.TextImageRelation.ImageAboveText);
            MenuAttribute.EditTemplate(reloadData, SelectionInvoker.EditTemplate(1179521));
            XmlFileConverter.EditTemplate(reloadData, new System.EventHandler(reloadData_Click));
            // 
            // orderClient
            // 
            ProjectLayout.EditTemplate(orderClient, Vector.EditTemplate());
            SelectionSite.EditTemplate(orderClient, System.Windows.Forms.ToolStripItemImageScaling.None);
            SymbolManager.EditTemplate(orderClient, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(orderClient, SelectionInvoker.EditTemplate(1215757));
            ActivatorType.EditTemplate(orderClient, new System.Drawing.Size(51, 52));
            LineDictionary.EditTemplate(orderClient, SelectionInvoker.EditTemplate(1215772));
            StreamCollection.EditTemplate(orderClient, System.Windows.Forms.TextImageRelation.ImageAboveText);
            XmlFileConverter.EditTemplate(orderClient, new System.EventHandler(orderClient_Click));


            // 
            // importData
            // 
            ProjectLayout.EditTemplate(importData, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(importData, System.Windows.Forms.ToolStripItemImageScaling.None);
            SymbolManager.EditTemplate(importData, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(importData, SelectionInvoker.EditTemplate(1266113));
            ActivatorType.EditTemplate(importData, new System.Drawing.Size(51, 52));
            LineDictionary.EditTemplate(importData, SelectionInvoker.EditTemplate(1130087));
            StreamCollection.EditTemplate(importData, System.Windows.Forms.TextImageRelation.ImageAboveText);
            XmlFileConverter.EditTemplate(importData, new System.EventHandler(importData_Click));
            // 
            // person_id
            // 
            VectorSite.EditTemplate(person_id, SelectionInvoker.EditTemplate(50721));
            AssemblyCollection.EditTemplate(person_id, 6.75f);
            FunctionSerializer.EditTemplate(person_id, SelectionInvoker.EditTemplate(50100));
            DomainStream.EditTemplate(person_id, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(person_id, true);
            PathSettings.EditTemplate(person_id, true);
            // 
            // code
            // 
            VectorSite.EditTemplate(code, SelectionInvoker.EditTemplate(75248));
            AssemblyCollection.EditTemplate(code, 6.75f);
            FunctionSerializer.EditTemplate(code, SelectionInvoker.EditTemplate(50218));
            DomainStream.EditTemplate(code, SelectionInvoker.EditTemplate(1094318));
            AspectTree.EditTemplate(code, true);
            PathSettings.EditTemplate(code, true);
            // 
            // branch
            // 
            VectorSite.EditTemplate(branch, SelectionInvoker.EditTemplate(1114373));
            AssemblyCollection.EditTemplate(branch, 6.75f);
            FunctionSerializer.EditTemplate(branch, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(branch, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(branch, true);
            PathSettings.EditTemplate(branch, true);
            // 
            // office_section
            // 
            VectorSite.EditTemplate(office_section, SelectionInvoker.EditTemplate(46248));
            AssemblyCollection.EditTemplate(office_section, 6.75f);
            FunctionSerializer.EditTemplate(office_section, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(office_section, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(office_section, true);
            PathSettings.EditTemplate(office_section, true);
            // 
            // full_name
            // 
            VectorSite.EditTemplate(full_name, SelectionInvoker.EditTemplate(1426720));
            FunctionSerializer.EditTemplate(full_name, SelectionInvoker.EditTemplate(1426720));
            DomainStream.EditTemplate(full_name, SelectionInvoker.EditTemplate(1094477));
            AspectTree.EditTemplate(full_name, true);
            RegistryStream.EditTemplate(full_name, true);
            // 
            // panelEx1
            // 
            LineInfo.EditTemplate(panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelEx1, DevComponents.DotNetBar.eDotNetBarStyle.Office2007);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), groupBox1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), panel1);
            DatabaseFactory.EditTemplate(panelEx1, System.Windows.Forms.DockStyle.Fill);
            ActionManager.EditTemplate(panelEx1, new System.Drawing.Point(0, 0));
            TextFileDesigner.CleanDirectory(panelEx1, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panelEx1, new System.Drawing.Size(1368, 664));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelEx1), System.Drawing.StringAlignment.Center);
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelEx1)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelEx1)), DevComponents.DotNetBar.eColorSchemePart.PanelBackground2);
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panelEx1), DevComponents.DotNetBar.eBorderType.Etched);
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelEx1)), DevComponents.DotNetBar.eColorSchemePart.PanelBackground2);
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelEx1)), DevComponents.DotNetBar.eColorSchemePart.PanelText);
            DomainType.EditTemplate(DiskType.EditTemplate(panelEx1), 4);
            SelectionToken.EditTemplate(panelEx1, 0);
            // 
            // panel1
            // 
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel1), button3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel1), uctr_report_range1);
            DatabaseFactory.EditTemplate(panel1, System.Windows.Forms.DockStyle.Bottom);
            ActionManager.EditTemplate(panel1, new System.Drawing.Point(0, 664));
            TextFileDesigner.CleanDirectory(panel1, SelectionInvoker.EditTemplate(1101004));
            RegistryLoader.EditTemplate(panel1, new System.Drawing.Size(1368, 61));
            SelectionToken.EditTemplate(panel1, 0);
            // 
            // frm_report_permission_inday
            // 
            ActivatorSet.EditTemplate(this, System.Windows.Forms.AutoScaleMode.None);
            ConditionDesigner.EditTemplate(this, IconContext.EditTemplate());
            ServerOptions.EditTemplate(this, System.Windows.Forms.ImageLayout.Zoom);
            VectorLoader.EditTemplate(this, new System.Drawing.Size(1422, 725));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelEx1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            MenuItem.EditTemplate(this, System.Windows.Forms.FormBorderStyle.FixedSingle);
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(0));
            ConditionEventArgs.EditTemplate(this, false);
            Server.EditTemplate(this, false);
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1426739));
            Toolbox.EditTemplate(this, RightToLeft.Yes);
            ConditionEditor.EditTemplate(this, false);
            DriveService.EditTemplate(this, FormStartPosition.CenterScreen);
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(156535));
            GroupInfo.EditTemplate(this, new System.EventHandler(frm_report_permission_inday_Load));
            StoreDictionary.CleanDirectory(groupBox1, false);
            DriveEditor.EditTemplate(dataGridView1);
            StoreDictionary.CleanDirectory(toolStrip1, false);
            FormOptions.EditTemplate(toolStrip1);
          
            StoreDictionary.CleanDirectory(panelEx1, false);
            StoreDictionary.CleanDirectory(panel1, false);
            StoreDictionary.EditTemplate(this, false);
            FormOptions.CleanDirectory(this);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn person_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn office_section;
        private System.Windows.Forms.DataGridViewTextBoxColumn full_name;
        private uctr_report_range uctr_report_range1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton reloadData;
        private System.Windows.Forms.ToolStripButton orderClient;
        private System.Windows.Forms.ToolStripButton importData;
        private DevComponents.DotNetBar.ButtonX back;
        private DevComponents.DotNetBar.ButtonX button1;
        private DevComponents.DotNetBar.ButtonX button2;
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// This is the checkbox column that btn_check_all_Click and button1_Click fill by its key.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private DevComponents.DotNetBar.ButtonX button3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        #endregion
        /// <summary>
        /// Starts empty and is set only by a successful orderClient_Click.
        /// </summary>
        string report_range_text = "";
        private IContainer components = null;
    }
}
