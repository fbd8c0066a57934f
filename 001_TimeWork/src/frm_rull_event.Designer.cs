using System;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    partial class frm_rull_event
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Overide dispose function for auto generate code
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                ConditionTree.EditTemplate(components);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Init all control
        /// </summary>
        private void InitializeComponent()
        {
            components = ToolboxConverter.EditTemplate();
            DataGridViewCellStyle dataGridViewCellStyle1 = BitmapAttribute.EditTemplate();
            toolStrip1 = ControlAttribute.EditTemplate();
            tsb_close = ConnectionDesigner.EditTemplate();
            tsb_save = ConnectionDesigner.EditTemplate();
            tsb_copy = ConnectionDesigner.EditTemplate();
            panelEx1 = AssistantManager.EditTemplate();
            btn_copy_name = MethodInfo.EditTemplate();
            chb_active = ProjectDesigner.EditTemplate();
            group_condition = RegistryCollection.EditTemplate();
            lab_kind = ConfigEditor.EditTemplate();
            lab_formula = ConfigEditor.EditTemplate();
            cb_kind = DomainSettings.EditTemplate();
            flowLayoutPanel1 = QueueTreeMethodDesigner.EditTemplate();
            cal_to = ActionInvoker.EditTemplate();
            cal_from = ActionInvoker.EditTemplate();
            txt_name = DiskDictionary.EditTemplate();
            txt_note = DiskDictionary.EditTemplate();
            tabControl1 = QueueCollection.EditTemplate();
            tabPanel_main = PackageEventArgs.EditTemplate();
            tabItem_main = ContextTree.EditTemplate(components);
            tabPanel_formula = PackageEventArgs.EditTemplate();
            rtb_formula = QueueResolver.EditTemplate();
            tabItem_formula = ContextTree.EditTemplate(components);
            tabPanel_assign = PackageEventArgs.EditTemplate();
            labelX1 = ConfigEditor.EditTemplate();
            chb_all = ProjectDesigner.EditTemplate();
            labelX2 = ConfigEditor.EditTemplate();
            dgr_or = EmulatorContextMethodDesigner.EditTemplate();
            dgr_and = EmulatorContextMethodDesigner.EditTemplate();
            tabItem_assign = ContextTree.EditTemplate(components);
            dgr_and_kind = ControlHelper.EditTemplate();
            dgr_and_kind_enum = ControlHelper.EditTemplate();
            FileSerializer.CleanDirectory(toolStrip1);
            FileSerializer.CleanDirectory(panelEx1);
            FileSerializer.CleanDirectory(group_condition);
            IconScope.EditTemplate(tabControl1);
            FileSerializer.CleanDirectory(tabControl1);
            FileSerializer.CleanDirectory(tabPanel_main);
            FileSerializer.CleanDirectory(tabPanel_formula);
            FileSerializer.CleanDirectory(tabPanel_assign);
            FileSerializer.EditTemplate(this);
            // 
            // toolStrip1
            // 
            Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(333764), (FontStyle)WindowDictionary.EditTemplate(333768), (GraphicsUnit)WindowDictionary.EditTemplate(333772), (byte)WindowDictionary.EditTemplate(333776)));
            ComponentSerializer.EditTemplate(toolStrip1, (ToolStripGripStyle)WindowDictionary.EditTemplate(333780));
            IconHelper.EditTemplate(Editor.EditTemplate(toolStrip1), new ToolStripItem[] { tsb_close, tsb_save, tsb_copy });
            ActionManager.EditTemplate(toolStrip1, new Point(WindowDictionary.EditTemplate(333800), WindowDictionary.EditTemplate(333804)));
            TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStrip1, new Size(WindowDictionary.EditTemplate(333808), WindowDictionary.EditTemplate(333812)));
            SelectionToken.EditTemplate(toolStrip1, WindowDictionary.EditTemplate(333816));
            SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            // 
            // tsb_close
            // 
            ProjectLayout.EditTemplate(tsb_close, ProjectEditor.EditTemplate());
            SelectionSite.EditTemplate(tsb_close, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(333820));
            SymbolManager.EditTemplate(tsb_close, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_close, SelectionInvoker.EditTemplate(1130963));
            ActivatorType.EditTemplate(tsb_close, new Size(WindowDictionary.EditTemplate(333824), WindowDictionary.EditTemplate(333828)));
            LineDictionary.EditTemplate(tsb_close, SelectionInvoker.EditTemplate(1166783));
            StreamCollection.EditTemplate(tsb_close, (TextImageRelation)WindowDictionary.EditTemplate(333832));
            XmlFileConverter.EditTemplate(tsb_close, new EventHandler(tsb_close_Click));
            // 
            // tsb_save
            // 
            ProjectLayout.EditTemplate(tsb_save, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(tsb_save, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(333836));
            SymbolManager.EditTemplate(tsb_save, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_save, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(tsb_save, new Size(WindowDictionary.EditTemplate(333840), WindowDictionary.EditTemplate(333844)));
            LineDictionary.EditTemplate(tsb_save, SelectionInvoker.EditTemplate(1090940));
            StreamCollection.EditTemplate(tsb_save, (TextImageRelation)WindowDictionary.EditTemplate(333848));
            XmlFileConverter.EditTemplate(tsb_save, new EventHandler(tsb_save_Click));
            // 
            // tsb_copy
            // 
            ProjectLayout.EditTemplate(tsb_copy, MenuItemScopeMethodDesigner.EditTemplate());
            SelectionSite.EditTemplate(tsb_copy, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(333852));
            SymbolManager.EditTemplate(tsb_copy, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_copy, SelectionInvoker.EditTemplate(1449084));
            ActivatorType.EditTemplate(tsb_copy, new Size(WindowDictionary.EditTemplate(333856), WindowDictionary.EditTemplate(333860)));
            LineDictionary.EditTemplate(tsb_copy, SelectionInvoker.EditTemplate(1449115));
            StreamCollection.EditTemplate(tsb_copy, (TextImageRelation)WindowDictionary.EditTemplate(333864));
            PageHelper.EditTemplate(tsb_copy, WindowDictionary.EditTemplate(333868) != 0);
            XmlFileConverter.EditTemplate(tsb_copy, new EventHandler(tsb_copy_Click));
            // 
            // panelEx1
            // 
            LineInfo.EditTemplate(panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelEx1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(333872));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), btn_copy_name);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), chb_active);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), group_condition);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), cal_to);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), cal_from);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), txt_name);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), txt_note);
            DatabaseFactory.EditTemplate(panelEx1, (DockStyle)WindowDictionary.EditTemplate(333876));
            ActionManager.EditTemplate(panelEx1, new Point(WindowDictionary.EditTemplate(333880), WindowDictionary.EditTemplate(333884)));
            TextFileDesigner.CleanDirectory(panelEx1, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panelEx1, new Size(WindowDictionary.EditTemplate(333888), WindowDictionary.EditTemplate(333892)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelEx1), (StringAlignment)WindowDictionary.EditTemplate(333896));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelEx1)), IconContext.EditTemplate());
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelEx1)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(333900), WindowDictionary.EditTemplate(333904), WindowDictionary.EditTemplate(333908)));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(333912));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(333916));
            DomainType.EditTemplate(DiskType.EditTemplate(panelEx1), WindowDictionary.EditTemplate(333920));
            SelectionToken.EditTemplate(panelEx1, WindowDictionary.EditTemplate(333924));
            // 
            // btn_copy_name
            // 
            StubLoader.EditTemplate(btn_copy_name, (AccessibleRole)WindowDictionary.EditTemplate(333928));
            ComponentService.EditTemplate(btn_copy_name, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(333932));
            ImageList.EditTemplate(btn_copy_name, WindowDictionaryMethodDesigner.EditTemplate());
            PageCollection.EditTemplate(btn_copy_name, new Size(WindowDictionary.EditTemplate(333936), WindowDictionary.EditTemplate(333940)));
            ActionManager.EditTemplate(btn_copy_name, new Point(WindowDictionary.EditTemplate(333944), WindowDictionary.EditTemplate(333948)));
            TextFileDesigner.CleanDirectory(btn_copy_name, SelectionInvoker.EditTemplate(1102213));
            RegistryLoader.EditTemplate(btn_copy_name, new Size(WindowDictionary.EditTemplate(333952), WindowDictionary.EditTemplate(333956)));
            NetworkSet.EditTemplate(btn_copy_name, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(333960));
            SelectionToken.EditTemplate(btn_copy_name, WindowDictionary.EditTemplate(333964));
            EditorAttribute.EditTemplate(btn_copy_name, SelectionInvoker.EditTemplate(1449174));
            PageConverter.EditTemplate(btn_copy_name, new EventHandler(btn_copy_name_Click));
            // 
            // chb_active
            // 
            GroupTable.EditTemplate(chb_active, WindowDictionary.EditTemplate(333968) != 0);
            ActivityOptions.EditTemplate(chb_active, WindowDictionary.EditTemplate(333972));
            CommandContext.EditTemplate(chb_active, SelectionInvoker.EditTemplate(301));
            ControlStream.EditTemplate(chb_active, WindowDictionary.EditTemplate(333976) != 0);
            EditorToken.EditTemplate(chb_active, WindowDictionary.EditTemplate(333980) != 0);
            XmlFileResolver.EditTemplate(chb_active, WindowDictionary.EditTemplate(333984) != 0);
            ConditionInvoker.EditTemplate(chb_active, (AnchorStyles)WindowDictionary.EditTemplate(333988));
            Directory.EditTemplate(chb_active, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(333992), (FontStyle)WindowDictionary.EditTemplate(333996), (GraphicsUnit)WindowDictionary.EditTemplate(334000), (byte)WindowDictionary.EditTemplate(334004)));
            ActionManager.EditTemplate(chb_active, new Point(WindowDictionary.EditTemplate(334008), WindowDictionary.EditTemplate(334012)));
            TextFileDesigner.CleanDirectory(chb_active, SelectionInvoker.EditTemplate(1449205));
            Toolbox.EditTemplate(chb_active, (RightToLeft)WindowDictionary.EditTemplate(334016));
            RegistryLoader.EditTemplate(chb_active, new Size(WindowDictionary.EditTemplate(334020), WindowDictionary.EditTemplate(334024)));
            SelectionToken.EditTemplate(chb_active, WindowDictionary.EditTemplate(334028));
            SolutionTree.EditTemplate(chb_active, SelectionInvoker.EditTemplate(1328086));
            // 
            // group_condition
            // 
            ConditionInvoker.EditTemplate(group_condition, (AnchorStyles)WindowDictionary.EditTemplate(334032));
            PcitureTree.EditTemplate(Aspect.EditTemplate(group_condition), lab_kind);
            PcitureTree.EditTemplate(Aspect.EditTemplate(group_condition), lab_formula);
            PcitureTree.EditTemplate(Aspect.EditTemplate(group_condition), cb_kind);
            PcitureTree.EditTemplate(Aspect.EditTemplate(group_condition), flowLayoutPanel1);
            ActionManager.EditTemplate(group_condition, new Point(WindowDictionary.EditTemplate(334036), WindowDictionary.EditTemplate(334040)));
            TextFileDesigner.CleanDirectory(group_condition, SelectionInvoker.EditTemplate(1181389));
            RegistryLoader.EditTemplate(group_condition, new Size(WindowDictionary.EditTemplate(334044), WindowDictionary.EditTemplate(334048)));
            SelectionToken.EditTemplate(group_condition, WindowDictionary.EditTemplate(334052));
            DialogAttribute.EditTemplate(group_condition, WindowDictionary.EditTemplate(334056) != 0);
            SolutionTree.EditTemplate(group_condition, SelectionInvoker.EditTemplate(1449226));
            DomainInvokerMethodDesigner.EditTemplate(group_condition, new EventHandler(group_condition_Handler));
            // 
            // lab_kind
            // 
            ConditionInvoker.EditTemplate(lab_kind, (AnchorStyles)WindowDictionary.EditTemplate(334060));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(lab_kind), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(lab_kind), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(334064));
            ActionManager.EditTemplate(lab_kind, new Point(WindowDictionary.EditTemplate(334068), WindowDictionary.EditTemplate(334072)));
            TextFileDesigner.CleanDirectory(lab_kind, SelectionInvoker.EditTemplate(1115336));
            RegistryLoader.EditTemplate(lab_kind, new Size(WindowDictionary.EditTemplate(334076), WindowDictionary.EditTemplate(334080)));
            SelectionToken.EditTemplate(lab_kind, WindowDictionary.EditTemplate(334084));
            SolutionTree.EditTemplate(lab_kind, SelectionInvoker.EditTemplate(1449253));
            // 
            // lab_formula
            // 
            ConditionInvoker.EditTemplate(lab_formula, (AnchorStyles)WindowDictionary.EditTemplate(334088));
            ConditionDesigner.EditTemplate(lab_formula, BitmapLayout.EditTemplate());
            ConnectionSerializer.EditTemplate(ActivityList.EditTemplate(lab_formula), (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(334092));
            ComponentDictionary.EditTemplate(ActivityList.EditTemplate(lab_formula), WindowDictionary.EditTemplate(334096));
            AddinDesigner.EditTemplate(ActivityList.EditTemplate(lab_formula), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(334100));
            MemorySet.EditTemplate(ActivityList.EditTemplate(lab_formula), (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(334104));
            FormDesigner.EditTemplate(ActivityList.EditTemplate(lab_formula), WindowDictionary.EditTemplate(334108));
            GroupType.EditTemplate(ActivityList.EditTemplate(lab_formula), (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(334112));
            NodeLoader.EditTemplate(ActivityList.EditTemplate(lab_formula), WindowDictionary.EditTemplate(334116));
            ServerInvoker.EditTemplate(ActivityList.EditTemplate(lab_formula), (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(334120));
            QueueQueue.EditTemplate(ActivityList.EditTemplate(lab_formula), WindowDictionary.EditTemplate(334124));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(lab_formula), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(lab_formula), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(334128));
            ActionManager.EditTemplate(lab_formula, new Point(WindowDictionary.EditTemplate(334132), WindowDictionary.EditTemplate(334136)));
            TextFileDesigner.CleanDirectory(lab_formula, SelectionInvoker.EditTemplate(1449280));
            OutlineScopeMethodDesigner.EditTemplate(lab_formula, WindowDictionary.EditTemplate(334140));
            ToolbarTokenMethodDesigner.EditTemplate(lab_formula, WindowDictionary.EditTemplate(334144));
            NodeConverterMethodDesigner.EditTemplate(lab_formula, WindowDictionary.EditTemplate(334148));
            DirectoryOptionsMethodDesigner.EditTemplate(lab_formula, WindowDictionary.EditTemplate(334152));
            RegistryLoader.EditTemplate(lab_formula, new Size(WindowDictionary.EditTemplate(334156), WindowDictionary.EditTemplate(334160)));
            SelectionToken.EditTemplate(lab_formula, WindowDictionary.EditTemplate(334164));
            DockingPaneContext.EditTemplate(lab_formula, (StringAlignment)WindowDictionary.EditTemplate(334168));
            IconOptions.EditTemplate(lab_formula, WindowDictionary.EditTemplate(334172) != 0);
            // 
            // cb_kind
            // 
            PaneResolver.EditTemplate(cb_kind, WindowDictionary.EditTemplate(334176) != 0);
            ActivityManager.EditTemplate(cb_kind, WindowDictionary.EditTemplate(334180) != 0);
            TextFileConverter.EditTemplate(cb_kind, WindowDictionary.EditTemplate(334184) != 0);
            DatabaseScope.EditTemplate(cb_kind, WindowDictionary.EditTemplate(334188) != 0);
            DirectorySettings.EditTemplate(cb_kind, WindowDictionary.EditTemplate(334192));
            DiskLoader.EditTemplate(cb_kind, WindowDictionary.EditTemplate(334196) != 0);
            EmulatorHelper.EditTemplate(cb_kind, (CB._type)WindowDictionary.EditTemplate(334200));
            ConfigType.EditTemplate(cb_kind, null);
            ConditionInvoker.EditTemplate(cb_kind, (AnchorStyles)WindowDictionary.EditTemplate(334204));
            Directory.EditTemplate(cb_kind, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(334208), (FontStyle)WindowDictionary.EditTemplate(334212), (GraphicsUnit)WindowDictionary.EditTemplate(334216), (byte)WindowDictionary.EditTemplate(334220)));
            ActionManager.EditTemplate(cb_kind, new Point(WindowDictionary.EditTemplate(334224), WindowDictionary.EditTemplate(334228)));
            TextFileDesigner.CleanDirectory(cb_kind, SelectionInvoker.EditTemplate(1449309));
            Toolbox.EditTemplate(cb_kind, (RightToLeft)WindowDictionary.EditTemplate(334232));
            RegistryLoader.EditTemplate(cb_kind, new Size(WindowDictionary.EditTemplate(334236), WindowDictionary.EditTemplate(334240)));
            SelectionToken.EditTemplate(cb_kind, WindowDictionary.EditTemplate(334244));
            SolutionTree.EditTemplate(cb_kind, SelectionInvoker.EditTemplate(1449324));
            DockingPaneSettings.EditTemplate(cb_kind, new EventHandler<CB._EventArgs>(cb_kind_Changed));
            // 
            // flowLayoutPanel1
            // 
            ConditionInvoker.EditTemplate(flowLayoutPanel1, (AnchorStyles)WindowDictionary.EditTemplate(334248));
            IconInvokerMethodDesigner.EditTemplate(flowLayoutPanel1, WindowDictionary.EditTemplate(334252) != 0);
            ServerScopeMethodDesigner.EditTemplate(flowLayoutPanel1, (BorderStyle)WindowDictionary.EditTemplate(334256));
            ActionManager.EditTemplate(flowLayoutPanel1, new Point(WindowDictionary.EditTemplate(334260), WindowDictionary.EditTemplate(334264)));
            TextFileDesigner.CleanDirectory(flowLayoutPanel1, SelectionInvoker.EditTemplate(1225600));
            RegistryLoader.EditTemplate(flowLayoutPanel1, new Size(WindowDictionary.EditTemplate(334268), WindowDictionary.EditTemplate(334272)));
            SelectionToken.EditTemplate(flowLayoutPanel1, WindowDictionary.EditTemplate(334276));
            // 
            // cal_to
            // 
            StreamContext.EditTemplate(cal_to, WindowDictionary.EditTemplate(334280) != 0);
            TextFileAttribute.EditTemplate(cal_to, WindowDictionary.EditTemplate(334284) != 0);
            ProjectSet.EditTemplate(cal_to, WindowDictionary.EditTemplate(334288));
            GroupCollection.EditTemplate(cal_to, WindowDictionary.EditTemplate(334292) != 0);
            BookmarkResolver.EditTemplate(cal_to, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(cal_to, (AnchorStyles)WindowDictionary.EditTemplate(334296));
            Directory.EditTemplate(cal_to, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(334300), (FontStyle)WindowDictionary.EditTemplate(334304), (GraphicsUnit)WindowDictionary.EditTemplate(334308), (byte)WindowDictionary.EditTemplate(334312)));
            ActionManager.EditTemplate(cal_to, new Point(WindowDictionary.EditTemplate(334316), WindowDictionary.EditTemplate(334320)));
            TextFileDesigner.CleanDirectory(cal_to, SelectionInvoker.EditTemplate(1212032));
            Toolbox.EditTemplate(cal_to, (RightToLeft)WindowDictionary.EditTemplate(334324));
            RegistryLoader.EditTemplate(cal_to, new Size(WindowDictionary.EditTemplate(334328), WindowDictionary.EditTemplate(334332)));
            SelectionToken.EditTemplate(cal_to, WindowDictionary.EditTemplate(334336));
            SolutionTree.EditTemplate(cal_to, SelectionInvoker.EditTemplate(1225157));
            // 
            // cal_from
            // 
            StreamContext.EditTemplate(cal_from, WindowDictionary.EditTemplate(334340) != 0);
            TextFileAttribute.EditTemplate(cal_from, WindowDictionary.EditTemplate(334344) != 0);
            ProjectSet.EditTemplate(cal_from, WindowDictionary.EditTemplate(334348));
            GroupCollection.EditTemplate(cal_from, WindowDictionary.EditTemplate(334352) != 0);
            BookmarkResolver.EditTemplate(cal_from, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(cal_from, (AnchorStyles)WindowDictionary.EditTemplate(334356));
            Directory.EditTemplate(cal_from, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(334360), (FontStyle)WindowDictionary.EditTemplate(334364), (GraphicsUnit)WindowDictionary.EditTemplate(334368), (byte)WindowDictionary.EditTemplate(334372)));
            ActionManager.EditTemplate(cal_from, new Point(WindowDictionary.EditTemplate(334376), WindowDictionary.EditTemplate(334380)));
            TextFileDesigner.CleanDirectory(cal_from, SelectionInvoker.EditTemplate(1212049));
            Toolbox.EditTemplate(cal_from, (RightToLeft)WindowDictionary.EditTemplate(334384));
            RegistryLoader.EditTemplate(cal_from, new Size(WindowDictionary.EditTemplate(334388), WindowDictionary.EditTemplate(334392)));
            SelectionToken.EditTemplate(cal_from, WindowDictionary.EditTemplate(334396));
            SolutionTree.EditTemplate(cal_from, SelectionInvoker.EditTemplate(1225184));
            // 
            // txt_name
            // 
            IconStream.EditTemplate(txt_name, WindowDictionary.EditTemplate(334400) != 0);
            DockingPaneOptions.EditTemplate(txt_name, (HorizontalAlignment)WindowDictionary.EditTemplate(334404));
            DiskQueue.EditTemplate(txt_name, WindowDictionary.EditTemplate(334408) != 0);
            ActivityConverter.EditTemplate(txt_name, WindowDictionary.EditTemplate(334412) != 0);
            PackageLayout.EditTemplate(txt_name, WindowDictionary.EditTemplate(334416) != 0);
            StreamDesigner.EditTemplate(txt_name, WindowDictionary.EditTemplate(334420) != 0);
            ToolboxInfo.EditTemplate(txt_name, WindowDictionary.EditTemplate(334424) != 0);
            ActivityStream.EditTemplate(txt_name, WindowDictionary.EditTemplate(334428) != 0);
            StoreToken.EditTemplate(txt_name, WindowDictionary.EditTemplate(334432) != 0);
            FileAttribute.EditTemplate(txt_name, (char)WindowDictionary.EditTemplate(334436));
            CommandTable.EditTemplate(txt_name, WindowDictionary.EditTemplate(334440));
            DialogStream.EditTemplate(txt_name, WindowDictionary.EditTemplate(334444) != 0);
            CommandQueue.EditTemplate(txt_name, WindowDictionary.EditTemplate(334448) != 0);
            ReferenceDictionary.EditTemplate(txt_name, "");
            EditorScope.EditTemplate(txt_name, WindowDictionary.EditTemplate(334452));
            ConditionInvoker.EditTemplate(txt_name, (AnchorStyles)WindowDictionary.EditTemplate(334456));
            Directory.EditTemplate(txt_name, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(334460), (FontStyle)WindowDictionary.EditTemplate(334464), (GraphicsUnit)WindowDictionary.EditTemplate(334468), (byte)WindowDictionary.EditTemplate(334472)));
            ActionManager.EditTemplate(txt_name, new Point(WindowDictionary.EditTemplate(334476), WindowDictionary.EditTemplate(334480)));
            TextFileDesigner.CleanDirectory(txt_name, SelectionInvoker.EditTemplate(1115500));
            Toolbox.EditTemplate(txt_name, (RightToLeft)WindowDictionary.EditTemplate(334484));
            RegistryLoader.EditTemplate(txt_name, new Size(WindowDictionary.EditTemplate(334488), WindowDictionary.EditTemplate(334492)));
            SelectionToken.EditTemplate(txt_name, WindowDictionary.EditTemplate(334496));
            SolutionTree.EditTemplate(txt_name, SelectionInvoker.EditTemplate(1115515));
            // 
            // txt_note
            // 
            IconStream.EditTemplate(txt_note, WindowDictionary.EditTemplate(334500) != 0);
            DockingPaneOptions.EditTemplate(txt_note, (HorizontalAlignment)WindowDictionary.EditTemplate(334504));
            DiskQueue.EditTemplate(txt_note, WindowDictionary.EditTemplate(334508) != 0);
            ActivityConverter.EditTemplate(txt_note, WindowDictionary.EditTemplate(334512) != 0);
            PackageLayout.EditTemplate(txt_note, WindowDictionary.EditTemplate(334516) != 0);
            StreamDesigner.EditTemplate(txt_note, WindowDictionary.EditTemplate(334520) != 0);
            ToolboxInfo.EditTemplate(txt_note, WindowDictionary.EditTemplate(334524) != 0);
            ActivityStream.EditTemplate(txt_note, WindowDictionary.EditTemplate(334528) != 0);
            StoreToken.EditTemplate(txt_note, WindowDictionary.EditTemplate(334532) != 0);
            FileAttribute.EditTemplate(txt_note, (char)WindowDictionary.EditTemplate(334536));
            CommandTable.EditTemplate(txt_note, WindowDictionary.EditTemplate(334540));
            DialogStream.EditTemplate(txt_note, WindowDictionary.EditTemplate(334544) != 0);
            CommandQueue.EditTemplate(txt_note, WindowDictionary.EditTemplate(334548) != 0);
            ReferenceDictionary.EditTemplate(txt_note, "");
            EditorScope.EditTemplate(txt_note, WindowDictionary.EditTemplate(334552));
            ConditionInvoker.EditTemplate(txt_note, (AnchorStyles)WindowDictionary.EditTemplate(334556));
            Directory.EditTemplate(txt_note, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(334560), (FontStyle)WindowDictionary.EditTemplate(334564), (GraphicsUnit)WindowDictionary.EditTemplate(334568), (byte)WindowDictionary.EditTemplate(334572)));
            ActionManager.EditTemplate(txt_note, new Point(WindowDictionary.EditTemplate(334576), WindowDictionary.EditTemplate(334580)));
            TextFileDesigner.CleanDirectory(txt_note, SelectionInvoker.EditTemplate(1091746));
            Toolbox.EditTemplate(txt_note, (RightToLeft)WindowDictionary.EditTemplate(334584));
            RegistryLoader.EditTemplate(txt_note, new Size(WindowDictionary.EditTemplate(334588), WindowDictionary.EditTemplate(334592)));
            SelectionToken.EditTemplate(txt_note, WindowDictionary.EditTemplate(334596));
            SolutionTree.EditTemplate(txt_note, SelectionInvoker.EditTemplate(1091765));
            // 
            // tabControl1
            // 
            StreamInfo.EditTemplate(tabControl1, WindowDictionary.EditTemplate(334600) != 0);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl1), tabPanel_main);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl1), tabPanel_formula);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl1), tabPanel_assign);
            DatabaseFactory.EditTemplate(tabControl1, (DockStyle)WindowDictionary.EditTemplate(334604));
            ActionManager.EditTemplate(tabControl1, new Point(WindowDictionary.EditTemplate(334608), WindowDictionary.EditTemplate(334612)));
            TextFileDesigner.CleanDirectory(tabControl1, SelectionInvoker.EditTemplate(1098747));
            MenuQueue.EditTemplate(tabControl1, GroupConverter.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(334616), (FontStyle)WindowDictionary.EditTemplate(334620)));
            AddinQueue.EditTemplate(tabControl1, WindowDictionary.EditTemplate(334624));
            RegistryLoader.EditTemplate(tabControl1, new Size(WindowDictionary.EditTemplate(334628), WindowDictionary.EditTemplate(334632)));
            DomainDesigner.EditTemplate(tabControl1, (DevComponents.DotNetBar.eTabStripStyle)WindowDictionary.EditTemplate(334636));
            SelectionToken.EditTemplate(tabControl1, WindowDictionary.EditTemplate(334640));
            ResourceScope.EditTemplate(tabControl1, (DevComponents.DotNetBar.eTabLayoutType)WindowDictionary.EditTemplate(334644));
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl1), tabItem_main);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl1), tabItem_assign);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl1), tabItem_formula);
            SolutionTree.EditTemplate(tabControl1, SelectionInvoker.EditTemplate(1098747));
            BookmarkToken.EditTemplate(tabControl1, new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(tabControl1_SelectedTabChanged));
            BookmarkConverterMethodDesigner.EditTemplate(tabControl1, new EventHandler(tabControl1_Handler));
            // 
            // tabPanel_main
            // 
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel_main), panelEx1);
            DatabaseFactory.EditTemplate(tabPanel_main, (DockStyle)WindowDictionary.EditTemplate(334648));
            ActionManager.EditTemplate(tabPanel_main, new Point(WindowDictionary.EditTemplate(334652), WindowDictionary.EditTemplate(334656)));
            TextFileDesigner.CleanDirectory(tabPanel_main, SelectionInvoker.EditTemplate(1099179));
            NetworkTree.EditTemplate(tabPanel_main, new Padding(WindowDictionary.EditTemplate(334660)));
            RegistryLoader.EditTemplate(tabPanel_main, new Size(WindowDictionary.EditTemplate(334664), WindowDictionary.EditTemplate(334668)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_main)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(334672), WindowDictionary.EditTemplate(334676), WindowDictionary.EditTemplate(334680)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel_main), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(334684));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel_main)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(334688), WindowDictionary.EditTemplate(334692), WindowDictionary.EditTemplate(334696)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_main), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(334700));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel_main), WindowDictionary.EditTemplate(334704));
            SelectionToken.EditTemplate(tabPanel_main, WindowDictionary.EditTemplate(334708));
            MethodTable.EditTemplate(tabPanel_main, tabItem_main);
            // 
            // tabItem_main
            // 
            AspectEditor.EditTemplate(tabItem_main, tabPanel_main);
            DeviceList.EditTemplate(tabItem_main, SelectionInvoker.EditTemplate(1100562));
            View.EditTemplate(tabItem_main, SelectionInvoker.EditTemplate(1449226));
            // 
            // tabPanel_formula
            // 
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel_formula), rtb_formula);
            DatabaseFactory.EditTemplate(tabPanel_formula, (DockStyle)WindowDictionary.EditTemplate(334712));
            ActionManager.EditTemplate(tabPanel_formula, new Point(WindowDictionary.EditTemplate(334716), WindowDictionary.EditTemplate(334720)));
            TextFileDesigner.CleanDirectory(tabPanel_formula, SelectionInvoker.EditTemplate(1098770));
            NetworkTree.EditTemplate(tabPanel_formula, new Padding(WindowDictionary.EditTemplate(334724)));
            RegistryLoader.EditTemplate(tabPanel_formula, new Size(WindowDictionary.EditTemplate(334728), WindowDictionary.EditTemplate(334732)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_formula)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(334736), WindowDictionary.EditTemplate(334740), WindowDictionary.EditTemplate(334744)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel_formula), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(334748));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel_formula)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(334752), WindowDictionary.EditTemplate(334756), WindowDictionary.EditTemplate(334760)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_formula), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(334764));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel_formula), WindowDictionary.EditTemplate(334768));
            SelectionToken.EditTemplate(tabPanel_formula, WindowDictionary.EditTemplate(334772));
            MethodTable.EditTemplate(tabPanel_formula, tabItem_formula);
            // 
            // rtb_formula
            // 
            DatabaseFactory.EditTemplate(rtb_formula, (DockStyle)WindowDictionary.EditTemplate(334776));
            ActionManager.EditTemplate(rtb_formula, new Point(WindowDictionary.EditTemplate(334780), WindowDictionary.EditTemplate(334784)));
            TextFileDesigner.CleanDirectory(rtb_formula, SelectionInvoker.EditTemplate(1253747));
            Toolbox.EditTemplate(rtb_formula, (RightToLeft)WindowDictionary.EditTemplate(334788));
            XmlFileProviderMethodDesigner.EditTemplate(rtb_formula, (RichTextBoxScrollBars)WindowDictionary.EditTemplate(334792));
            RegistryLoader.EditTemplate(rtb_formula, new Size(WindowDictionary.EditTemplate(334796), WindowDictionary.EditTemplate(334800)));
            SelectionToken.EditTemplate(rtb_formula, WindowDictionary.EditTemplate(334804));
            SolutionTree.EditTemplate(rtb_formula, "");
            // 
            // tabItem_formula
            // 
            AspectEditor.EditTemplate(tabItem_formula, tabPanel_formula);
            DeviceList.EditTemplate(tabItem_formula, SelectionInvoker.EditTemplate(1157842));
            View.EditTemplate(tabItem_formula, SelectionInvoker.EditTemplate(1449353));
            // 
            // tabPanel_assign
            // 
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel_assign), labelX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel_assign), chb_all);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel_assign), labelX2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel_assign), dgr_or);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel_assign), dgr_and);
            DatabaseFactory.EditTemplate(tabPanel_assign, (DockStyle)WindowDictionary.EditTemplate(334808));
            ActionManager.EditTemplate(tabPanel_assign, new Point(WindowDictionary.EditTemplate(334812), WindowDictionary.EditTemplate(334816)));
            TextFileDesigner.CleanDirectory(tabPanel_assign, SelectionInvoker.EditTemplate(1099116));
            NetworkTree.EditTemplate(tabPanel_assign, new Padding(WindowDictionary.EditTemplate(334820)));
            RegistryLoader.EditTemplate(tabPanel_assign, new Size(WindowDictionary.EditTemplate(334824), WindowDictionary.EditTemplate(334828)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_assign)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(334832), WindowDictionary.EditTemplate(334836), WindowDictionary.EditTemplate(334840)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel_assign), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(334844));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel_assign)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(334848), WindowDictionary.EditTemplate(334852), WindowDictionary.EditTemplate(334856)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel_assign), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(334860));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel_assign), WindowDictionary.EditTemplate(334864));
            SelectionToken.EditTemplate(tabPanel_assign, WindowDictionary.EditTemplate(334868));
            MethodTable.EditTemplate(tabPanel_assign, tabItem_assign);
            // 
            // labelX1
            // 
            ConditionDesigner.EditTemplate(labelX1, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(334872), WindowDictionary.EditTemplate(334876), WindowDictionary.EditTemplate(334880)));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX1), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(334884));
            Directory.EditTemplate(labelX1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(334888), (FontStyle)WindowDictionary.EditTemplate(334892), (GraphicsUnit)WindowDictionary.EditTemplate(334896), (byte)WindowDictionary.EditTemplate(334900)));
            ActionManager.EditTemplate(labelX1, new Point(WindowDictionary.EditTemplate(334904), WindowDictionary.EditTemplate(334908)));
            TextFileDesigner.CleanDirectory(labelX1, SelectionInvoker.EditTemplate(1115205));
            ToolbarTokenMethodDesigner.EditTemplate(labelX1, WindowDictionary.EditTemplate(334912));
            NodeConverterMethodDesigner.EditTemplate(labelX1, WindowDictionary.EditTemplate(334916));
            RegistryLoader.EditTemplate(labelX1, new Size(WindowDictionary.EditTemplate(334920), WindowDictionary.EditTemplate(334924)));
            SelectionToken.EditTemplate(labelX1, WindowDictionary.EditTemplate(334928));
            SolutionTree.EditTemplate(labelX1, SelectionInvoker.EditTemplate(1449378));
            // 
            // chb_all
            // 
            GroupTable.EditTemplate(chb_all, WindowDictionary.EditTemplate(334932) != 0);
            ActivityOptions.EditTemplate(chb_all, WindowDictionary.EditTemplate(334936));
            CommandContext.EditTemplate(chb_all, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(chb_all, WindowDictionary.EditTemplate(334940) != 0);
            EditorToken.EditTemplate(chb_all, WindowDictionary.EditTemplate(334944) != 0);
            XmlFileResolver.EditTemplate(chb_all, WindowDictionary.EditTemplate(334948) != 0);
            ConditionDesigner.EditTemplate(chb_all, ToolboxEventArgs.EditTemplate());
            Directory.EditTemplate(chb_all, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(334952), (FontStyle)WindowDictionary.EditTemplate(334956), (GraphicsUnit)WindowDictionary.EditTemplate(334960), (byte)WindowDictionary.EditTemplate(334964)));
            ActionManager.EditTemplate(chb_all, new Point(WindowDictionary.EditTemplate(334968), WindowDictionary.EditTemplate(334972)));
            TextFileDesigner.CleanDirectory(chb_all, SelectionInvoker.EditTemplate(1332547));
            Toolbox.EditTemplate(chb_all, (RightToLeft)WindowDictionary.EditTemplate(334976));
            RegistryLoader.EditTemplate(chb_all, new Size(WindowDictionary.EditTemplate(334980), WindowDictionary.EditTemplate(334984)));
            SelectionToken.EditTemplate(chb_all, WindowDictionary.EditTemplate(334988));
            SolutionTree.EditTemplate(chb_all, SelectionInvoker.EditTemplate(1449395));
            OutlineType.EditTemplate(chb_all, new EventHandler<CHB._EventArgs>(chb_all_CheckedChanged));
            // 
            // labelX2
            // 
            ConditionDesigner.EditTemplate(labelX2, ToolboxEventArgs.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX2), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX2), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(334992));
            Directory.EditTemplate(labelX2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(334996), (FontStyle)WindowDictionary.EditTemplate(335000), (GraphicsUnit)WindowDictionary.EditTemplate(335004), (byte)WindowDictionary.EditTemplate(335008)));
            ActionManager.EditTemplate(labelX2, new Point(WindowDictionary.EditTemplate(335012), WindowDictionary.EditTemplate(335016)));
            TextFileDesigner.CleanDirectory(labelX2, SelectionInvoker.EditTemplate(1115078));
            NodeConverterMethodDesigner.EditTemplate(labelX2, WindowDictionary.EditTemplate(335020));
            DirectoryOptionsMethodDesigner.EditTemplate(labelX2, WindowDictionary.EditTemplate(335024));
            RegistryLoader.EditTemplate(labelX2, new Size(WindowDictionary.EditTemplate(335028), WindowDictionary.EditTemplate(335032)));
            SelectionToken.EditTemplate(labelX2, WindowDictionary.EditTemplate(335036));
            SolutionTree.EditTemplate(labelX2, SelectionInvoker.EditTemplate(1449414));
            // 
            // dgr_or
            // 
            ConditionDesigner.EditTemplate(dgr_or, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335040), WindowDictionary.EditTemplate(335044), WindowDictionary.EditTemplate(335048)));
            Directory.EditTemplate(dgr_or, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(335052), (FontStyle)WindowDictionary.EditTemplate(335056), (GraphicsUnit)WindowDictionary.EditTemplate(335060), (byte)WindowDictionary.EditTemplate(335064)));
            ActionManager.EditTemplate(dgr_or, new Point(WindowDictionary.EditTemplate(335068), WindowDictionary.EditTemplate(335072)));
            TextFileDesigner.CleanDirectory(dgr_or, SelectionInvoker.EditTemplate(1449435));
            XmlFileTokenMethodDesigner.EditTemplate(dgr_or, WindowDictionary.EditTemplate(335076));
            Toolbox.EditTemplate(dgr_or, (RightToLeft)WindowDictionary.EditTemplate(335080));
            RegistryLoader.EditTemplate(dgr_or, new Size(WindowDictionary.EditTemplate(335084), WindowDictionary.EditTemplate(335088)));
            SelectionToken.EditTemplate(dgr_or, WindowDictionary.EditTemplate(335092));
            // 
            // dgr_and
            // 
            ConditionDesigner.EditTemplate(dgr_and, ToolboxEventArgs.EditTemplate());
            Directory.EditTemplate(dgr_and, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(335096), (FontStyle)WindowDictionary.EditTemplate(335100), (GraphicsUnit)WindowDictionary.EditTemplate(335104), (byte)WindowDictionary.EditTemplate(335108)));
            ActionManager.EditTemplate(dgr_and, new Point(WindowDictionary.EditTemplate(335112), WindowDictionary.EditTemplate(335116)));
            TextFileDesigner.CleanDirectory(dgr_and, SelectionInvoker.EditTemplate(1449458));
            XmlFileTokenMethodDesigner.EditTemplate(dgr_and, WindowDictionary.EditTemplate(335120));
            Toolbox.EditTemplate(dgr_and, (RightToLeft)WindowDictionary.EditTemplate(335124));
            RegistryLoader.EditTemplate(dgr_and, new Size(WindowDictionary.EditTemplate(335128), WindowDictionary.EditTemplate(335132)));
            SelectionToken.EditTemplate(dgr_and, WindowDictionary.EditTemplate(335136));
            NodeTreeMethodDesigner.EditTemplate(dgr_and, new EventHandler(dgr_and_Handler));
            // 
            // tabItem_assign
            // 
            AspectEditor.EditTemplate(tabItem_assign, tabPanel_assign);
            DeviceList.EditTemplate(tabItem_assign, SelectionInvoker.EditTemplate(1102164));
            View.EditTemplate(tabItem_assign, SelectionInvoker.EditTemplate(1449479));
            // 
            // dgr_and_kind
            // 
            FunctionSerializer.EditTemplate(dgr_and_kind, SelectionInvoker.EditTemplate(46136));
            DomainStream.EditTemplate(dgr_and_kind, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(dgr_and_kind, WindowDictionary.EditTemplate(335140) != 0);
            PathSettings.EditTemplate(dgr_and_kind, WindowDictionary.EditTemplate(335144));
            // 
            // dgr_and_kind_enum
            // 
            StreamQueue.EditTemplate(dataGridViewCellStyle1, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(335148));
            NetworkInvoker.EditTemplate(dataGridViewCellStyle1, SelectionInvoker.EditTemplate(962484));
            ActivityToken.EditTemplate(dgr_and_kind_enum, dataGridViewCellStyle1);
            FunctionSerializer.EditTemplate(dgr_and_kind_enum, SelectionInvoker.EditTemplate(59987));
            DomainStream.EditTemplate(dgr_and_kind_enum, SelectionInvoker.EditTemplate(1094318));
            PathSettings.EditTemplate(dgr_and_kind_enum, WindowDictionary.EditTemplate(335152));
            // 
            // frm_rull_event
            // 
            ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(335156));
            VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(335160), WindowDictionary.EditTemplate(335164)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), tabControl1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
            StreamStack.EditTemplate(this, WindowDictionary.EditTemplate(335168) != 0);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(335172), (FontStyle)WindowDictionary.EditTemplate(335176), (GraphicsUnit)WindowDictionary.EditTemplate(335180), (byte)WindowDictionary.EditTemplate(335184)));
            PackageInfo.EditTemplate(this, new Padding(WindowDictionary.EditTemplate(335188), WindowDictionary.EditTemplate(335192), WindowDictionary.EditTemplate(335196), WindowDictionary.EditTemplate(335200)));
            ConditionEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(335204) != 0);
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1449510));
            Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(335208));
            ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(335212) != 0);
            DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(335216));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1449539));
            GroupInfo.EditTemplate(this, new EventHandler(frm_rull_event_Load));
            StoreDictionary.CleanDirectory(toolStrip1, WindowDictionary.EditTemplate(335220) != 0);
            FormOptions.EditTemplate(toolStrip1);
            StoreDictionary.CleanDirectory(panelEx1, WindowDictionary.EditTemplate(335224) != 0);
            StoreDictionary.CleanDirectory(group_condition, WindowDictionary.EditTemplate(335228) != 0);
            DriveEditor.EditTemplate(tabControl1);
            BitmapSite.EditTemplate(tabControl1, WindowDictionary.EditTemplate(335232) != 0);
            StoreDictionary.CleanDirectory(tabPanel_main, WindowDictionary.EditTemplate(335236) != 0);
            StoreDictionary.CleanDirectory(tabPanel_formula, WindowDictionary.EditTemplate(335240) != 0);
            StoreDictionary.CleanDirectory(tabPanel_assign, WindowDictionary.EditTemplate(335244) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(335248) != 0);
            FormOptions.CleanDirectory(this);
        }
        #endregion

        #region every control on form
        private ToolStrip toolStrip1;
        private ToolStripButton tsb_close;
        private ToolStripButton tsb_save;
        private ToolStripButton tsb_copy;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private CAL cal_from;
        private GroupBox group_condition;
        private DataGridViewTextBoxColumn dgr_and_kind;
        private DataGridViewTextBoxColumn dgr_and_kind_enum;
        private CB cb_kind;
        private FlowLayoutPanel flowLayoutPanel1;
        private CAL cal_to;
        private TB txt_note;
        private CHB chb_active;
        private DevComponents.DotNetBar.LabelX lab_formula;
        private TB txt_name;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_assign;
        private DevComponents.DotNetBar.TabItem tabItem_assign;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_main;
        private DevComponents.DotNetBar.TabItem tabItem_main;
        private user_control.DGV_assign dgr_and;
        private DevComponents.DotNetBar.LabelX lab_kind;
        private user_control.DGV_assign dgr_or;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        public CHB chb_all;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_formula;
        private DevComponents.DotNetBar.TabItem tabItem_formula;
        private RichTextBox rtb_formula;
        private DevComponents.DotNetBar.ButtonX btn_copy_name;
        #endregion
    }
}
