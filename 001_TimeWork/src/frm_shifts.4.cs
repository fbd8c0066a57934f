/*
 * Builds the whole window in one method. It creates every control, grid column, cell style, tab
 * item and tool-strip button through parameterless factory calls, then configures each object,
 * links children to their containers and attaches event handlers. Almost no literal values appear.
 * Integers come from WindowDictionary.EditTemplate and are cast to enums, compared with zero, or
 * packed into points and sizes. A second kind of value comes from WindowDictionary.gwl, and other
 * values come from SelectionInvoker.EditTemplate, each looked up by an integer key. Order matters:
 * all fields are created first, containers are opened before the property sections, and a matching
 * closing block ends the method.
 */
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace TimeWork
{
    public partial class frm_shifts : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its whole output is the form's fields and the
        /// objects they reference. Each run reassigns every control field from a fresh factory
        /// call, so a second run leaves the fields pointing at a new set of objects and attaches
        /// handlers to those, not to the earlier set. A tool-strip button near the end binds an
        /// EventHandler named FormatStore. That delegate needs an (object, EventArgs) signature, so
        /// it targets a FormatStore overload of that shape, not this parameterless method.
        /// </summary>
        private void FormatStore()
        {
            // components must be filled before the four tab items are built, because each one is
            // produced by ContextTree.EditTemplate(components). Moving this line below them would
            // hand those calls whatever the field held before.
            components = ToolboxConverter.EditTemplate();
            // headerCellStyle is a local DataGridViewCellStyle that the grid section fills value
            // by value. Only then is it handed to shiftGrid through DeviceDictionary.EditTemplate,
            // so every setting is already in place when the grid receives it.
            DataGridViewCellStyle headerCellStyle = BitmapAttribute.EditTemplate();
            // Each column that gets a style has its own DataGridViewCellStyle from its own
            // BitmapAttribute.EditTemplate call. gridColumn3Style receives one alignment value and
            // is then attached to gridColumn3 through ActivityToken.EditTemplate.
            DataGridViewCellStyle gridColumn3Style = BitmapAttribute.EditTemplate();
            // The resource manager comes from the RuntimeTypeHandle of frm_shifts, passed through
            // AddinList.EditTemplate and then CommandType.EditTemplate. It is read only by
            // DatabaseLayout.EditTemplate, for the images of buttonX2 and the six tool-strip
            // buttons. Each result is cast to System.Drawing.Image. An entry of some other type
            // throws InvalidCastException at that cast, while a null result passes the cast
            // unchanged.
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_shifts).TypeHandle));
            DataGridViewCellStyle gridColumn4Style = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle gridColumn6Style = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle gridColumn7Style = BitmapAttribute.EditTemplate();
            // Every field is filled before any section configures it, because sections refer
            // freely to objects created further down: panel2 links tabControl1 and panelEx1, and
            // panelEx2 links panel1 and panel2. One factory serves each kind of object:
            // RegistryCollection for every panelN field, RegistryTable for the group panels,
            // AssistantManager for panelEx1 and panelEx2, and PackageEventArgs for every tab
            // panel.
            panel1 = RegistryCollection.EditTemplate();
            // shiftGrid comes from ViewTree.EditTemplate and gridColumn1 to gridColumn3 from
            // ControlHelper.EditTemplate. The columns stay separate objects until the grid section
            // places them in an array and hands that array, with the grid's column collection, to
            // SelectionAttribute.EditTemplate.
            shiftGrid = ViewTree.EditTemplate();
            gridColumn1 = ControlHelper.EditTemplate();
            gridColumn2 = ControlHelper.EditTemplate();
            gridColumn3 = ControlHelper.EditTemplate();
            panel2 = RegistryCollection.EditTemplate();
            groupPanel1 = RegistryTable.EditTemplate();
            // All twenty checkBoxN fields come from ProjectDesigner.EditTemplate and the three
            // masked text boxes from DiskDictionary.EditTemplate. The factories take no arguments,
            // so objects of one kind start out alike and differ only through the keys read in
            // their own sections.
            checkBox1 = ProjectDesigner.EditTemplate();
            maskedTextBox1 = DiskDictionary.EditTemplate();
            maskedTextBox2 = DiskDictionary.EditTemplate();
            maskedTextBox3 = DiskDictionary.EditTemplate();
            // Tab controls, tab panels and tab items are made separately: QueueCollection builds
            // both tab controls, PackageEventArgs every tabPanelN and ContextTree every tabItemN.
            // Nothing ties a panel to its item here; the tab panel and tab item sections link them
            // from both sides.
            tabControl1 = QueueCollection.EditTemplate();
            tabPanel1 = PackageEventArgs.EditTemplate();
            tabItem1 = ContextTree.EditTemplate(components);
            tabPanel2 = PackageEventArgs.EditTemplate();
            tabItem2 = ContextTree.EditTemplate(components);
            panelEx1 = AssistantManager.EditTemplate();
            groupPanel2 = RegistryTable.EditTemplate();
            groupPanel3 = RegistryTable.EditTemplate();
            // Both labels come from ConfigEditor.EditTemplate; labelX1 ends up inside groupPanel3
            // and labelX2 directly inside groupPanel2.
            labelX1 = ConfigEditor.EditTemplate();
            checkBox2 = ProjectDesigner.EditTemplate();
            checkBox3 = ProjectDesigner.EditTemplate();
            checkBox4 = ProjectDesigner.EditTemplate();
            checkBox5 = ProjectDesigner.EditTemplate();
            checkBox6 = ProjectDesigner.EditTemplate();
            checkBox7 = ProjectDesigner.EditTemplate();
            checkBox8 = ProjectDesigner.EditTemplate();
            labelX2 = ConfigEditor.EditTemplate();
            // All fifty timeInputN fields are produced by DeploymentSettings.EditTemplate,
            // interleaved here with the panel fields they will be linked to. Each input is tied to
            // its panel only by the PcitureTree calls in that panel's section, not by the order of
            // creation here.
            timeInput1 = DeploymentSettings.EditTemplate();
            timeInput2 = DeploymentSettings.EditTemplate();
            checkBox9 = ProjectDesigner.EditTemplate();
            checkBox10 = ProjectDesigner.EditTemplate();
            checkBox11 = ProjectDesigner.EditTemplate();
            checkBox12 = ProjectDesigner.EditTemplate();
            checkBox13 = ProjectDesigner.EditTemplate();
            checkBox14 = ProjectDesigner.EditTemplate();
            checkBox15 = ProjectDesigner.EditTemplate();
            checkBox16 = ProjectDesigner.EditTemplate();
            checkBox17 = ProjectDesigner.EditTemplate();
            checkBox18 = ProjectDesigner.EditTemplate();
            checkBox19 = ProjectDesigner.EditTemplate();
            checkBox20 = ProjectDesigner.EditTemplate();
            tabControl2 = QueueCollection.EditTemplate();
            tabPanel3 = PackageEventArgs.EditTemplate();
            panel3 = RegistryCollection.EditTemplate();
            timeInput3 = DeploymentSettings.EditTemplate();
            timeInput4 = DeploymentSettings.EditTemplate();
            timeInput5 = DeploymentSettings.EditTemplate();
            panel4 = RegistryCollection.EditTemplate();
            timeInput6 = DeploymentSettings.EditTemplate();
            timeInput7 = DeploymentSettings.EditTemplate();
            timeInput8 = DeploymentSettings.EditTemplate();
            timeInput9 = DeploymentSettings.EditTemplate();
            timeInput10 = DeploymentSettings.EditTemplate();
            timeInput11 = DeploymentSettings.EditTemplate();
            timeInput12 = DeploymentSettings.EditTemplate();
            timeInput13 = DeploymentSettings.EditTemplate();
            timeInput14 = DeploymentSettings.EditTemplate();
            timeInput15 = DeploymentSettings.EditTemplate();
            timeInput16 = DeploymentSettings.EditTemplate();
            timeInput17 = DeploymentSettings.EditTemplate();
            timeInput18 = DeploymentSettings.EditTemplate();
            panel5 = RegistryCollection.EditTemplate();
            timeInput19 = DeploymentSettings.EditTemplate();
            timeInput20 = DeploymentSettings.EditTemplate();
            timeInput21 = DeploymentSettings.EditTemplate();
            timeInput22 = DeploymentSettings.EditTemplate();
            timeInput23 = DeploymentSettings.EditTemplate();
            timeInput24 = DeploymentSettings.EditTemplate();
            timeInput25 = DeploymentSettings.EditTemplate();
            timeInput26 = DeploymentSettings.EditTemplate();
            tabItem3 = ContextTree.EditTemplate(components);
            tabPanel4 = PackageEventArgs.EditTemplate();
            panel6 = RegistryCollection.EditTemplate();
            timeInput27 = DeploymentSettings.EditTemplate();
            // MethodInfo here is not System.Reflection.MethodInfo: that namespace is not imported,
            // and this call is a parameterless static EditTemplate that yields the buttonX1
            // object. buttonX2 comes from the same factory.
            buttonX1 = MethodInfo.EditTemplate();
            panel7 = RegistryCollection.EditTemplate();
            timeInput28 = DeploymentSettings.EditTemplate();
            timeInput29 = DeploymentSettings.EditTemplate();
            timeInput30 = DeploymentSettings.EditTemplate();
            timeInput31 = DeploymentSettings.EditTemplate();
            timeInput32 = DeploymentSettings.EditTemplate();
            timeInput33 = DeploymentSettings.EditTemplate();
            timeInput34 = DeploymentSettings.EditTemplate();
            timeInput35 = DeploymentSettings.EditTemplate();
            timeInput36 = DeploymentSettings.EditTemplate();
            timeInput37 = DeploymentSettings.EditTemplate();
            panel8 = RegistryCollection.EditTemplate();
            timeInput38 = DeploymentSettings.EditTemplate();
            timeInput39 = DeploymentSettings.EditTemplate();
            timeInput40 = DeploymentSettings.EditTemplate();
            timeInput41 = DeploymentSettings.EditTemplate();
            timeInput42 = DeploymentSettings.EditTemplate();
            timeInput43 = DeploymentSettings.EditTemplate();
            timeInput44 = DeploymentSettings.EditTemplate();
            timeInput45 = DeploymentSettings.EditTemplate();
            timeInput46 = DeploymentSettings.EditTemplate();
            timeInput47 = DeploymentSettings.EditTemplate();
            timeInput48 = DeploymentSettings.EditTemplate();
            timeInput49 = DeploymentSettings.EditTemplate();
            timeInput50 = DeploymentSettings.EditTemplate();
            tabItem4 = ContextTree.EditTemplate(components);
            buttonX2 = MethodInfo.EditTemplate();
            // toolStrip1 comes from ControlAttribute.EditTemplate and its six buttons from
            // ConnectionDesigner.EditTemplate. The tool-strip section joins them through an array
            // handed to IconHelper.EditTemplate, not one at a time.
            toolStrip1 = ControlAttribute.EditTemplate();
            toolStripButton1 = ConnectionDesigner.EditTemplate();
            toolStripButton2 = ConnectionDesigner.EditTemplate();
            toolStripButton3 = ConnectionDesigner.EditTemplate();
            toolStripButton4 = ConnectionDesigner.EditTemplate();
            toolStripButton5 = ConnectionDesigner.EditTemplate();
            toolStripButton6 = ConnectionDesigner.EditTemplate();
            tabPanel5 = PackageEventArgs.EditTemplate();
            tabPanel6 = PackageEventArgs.EditTemplate();
            tabPanel7 = PackageEventArgs.EditTemplate();
            tabPanel8 = PackageEventArgs.EditTemplate();
            panelEx2 = AssistantManager.EditTemplate();
            // comboBox1 is produced by DomainSettings.EditTemplate. Its section near the end gives
            // it a CB._type value and a change handler, and panelEx2 links it as a direct child.
            comboBox1 = DomainSettings.EditTemplate();
            gridColumn4 = ControlHelper.EditTemplate();
            gridColumn5 = ControlHelper.EditTemplate();
            gridColumn6 = ControlHelper.EditTemplate();
            gridColumn7 = ControlHelper.EditTemplate();
            // Opening block: every object that later receives children is passed here to
            // FileSerializer.CleanDirectory, and shiftGrid and both tab controls also to
            // IconScope.EditTemplate. The closing block at the end of the method visits the same
            // objects in the same order. A container added to or removed from one block therefore
            // needs its counterpart line in the other to keep the pairing the two blocks show now.
            FileSerializer.CleanDirectory(panel1);
            // shiftGrid and the two tab controls are the only objects given
            // IconScope.EditTemplate. Each is matched at the end by DriveEditor.EditTemplate in
            // the same relative position.
            IconScope.EditTemplate(shiftGrid);
            FileSerializer.CleanDirectory(panel2);
            FileSerializer.CleanDirectory(groupPanel1);
            // Both tab controls receive IconScope.EditTemplate and then
            // FileSerializer.CleanDirectory. At the end they are matched by
            // DriveEditor.EditTemplate followed by BitmapSite.EditTemplate with a flag, not by the
            // StoreDictionary.CleanDirectory call the plain containers get.
            IconScope.EditTemplate(tabControl1);
            FileSerializer.CleanDirectory(tabControl1);
            FileSerializer.CleanDirectory(panelEx1);
            FileSerializer.CleanDirectory(groupPanel2);
            FileSerializer.CleanDirectory(groupPanel3);
            IconScope.EditTemplate(tabControl2);
            FileSerializer.CleanDirectory(tabControl2);
            // tabPanel3 and tabPanel4 appear in this list while tabPanel1 and tabPanel2 do not.
            // Apart from toolStrip1, whose buttons arrive through IconHelper.EditTemplate, the
            // list holds the objects that receive children through Aspect.EditTemplate, and the
            // first two tab panels receive none.
            FileSerializer.CleanDirectory(tabPanel3);
            FileSerializer.CleanDirectory(panel3);
            FileSerializer.CleanDirectory(panel4);
            FileSerializer.CleanDirectory(panel5);
            FileSerializer.CleanDirectory(tabPanel4);
            FileSerializer.CleanDirectory(panel6);
            FileSerializer.CleanDirectory(panel7);
            FileSerializer.CleanDirectory(panel8);
            // toolStrip1 is opened here although its buttons are attached through an item array
            // rather than through Aspect.EditTemplate. Its closing call is followed by an extra
            // FormOptions.EditTemplate(toolStrip1).
            FileSerializer.CleanDirectory(toolStrip1);
            FileSerializer.CleanDirectory(panelEx2);
            // The form is opened last, with FileSerializer.EditTemplate rather than
            // CleanDirectory. Its partner is StoreDictionary.EditTemplate near the end, and
            // FormOptions.CleanDirectory(this) is the final statement.
            FileSerializer.EditTemplate(this);
            // 
            // panel1
            // 
            ConditionInvoker.EditTemplate(panel1, (AnchorStyles)WindowDictionary.EditTemplate(415320));
            // panel1's section begins with an AnchorStyles value just above, then
            // ConditionDesigner with Image.EditTemplate(). Image here cannot be
            // System.Drawing.Image, which has no static EditTemplate. A type of that name nearer
            // this code takes precedence over the using directive, so the image casts later in the
            // method spell out System.Drawing.Image in full.
            ConditionDesigner.EditTemplate(panel1, Image.EditTemplate());
            // Children are linked by passing the parent through Aspect.EditTemplate and then that
            // result, with the child, to PcitureTree.EditTemplate; panel1 holds only shiftGrid.
            // Every parent in the method uses this two-call shape except the form, which uses
            // Aspect.CleanDirectory(this) instead.
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel1), shiftGrid);
            // Each placed object gets a Point through ActionManager.EditTemplate and a Size
            // through RegistryLoader.EditTemplate, each built from two consecutive lookups. new
            // Point(x, y) takes x first and new Size(width, height) takes width first, so swapping
            // the two keys swaps the axes. For example, 10 and 40 give x 10, y 40 rather than x
            // 40, y 10.
            ActionManager.EditTemplate(panel1, new Point(WindowDictionary.EditTemplate(415324), WindowDictionary.EditTemplate(415328)));
            // TextFileDesigner.CleanDirectory receives a SelectionInvoker value under this
            // control's own key. For tabControl1, tabControl2 and toolStrip1 one key feeds both
            // this call and SolutionTree.EditTemplate, while panel1 uses different keys for the
            // two.
            TextFileDesigner.CleanDirectory(panel1, SelectionInvoker.EditTemplate(1179546));
            // The WindowDictionary keys rise by four from one lookup to the next through the whole
            // method, and WindowDictionary.gwl draws from the same run. Each setting therefore has
            // its own key and none is read twice.
            RegistryLoader.EditTemplate(panel1, new Size(WindowDictionary.EditTemplate(415332), WindowDictionary.EditTemplate(415336)));
            // SelectionToken.EditTemplate receives a plain integer in every section that places an
            // object, including the tab panels and the tool strip.
            SelectionToken.EditTemplate(panel1, WindowDictionary.EditTemplate(415340));
            // Flags are read as integers and compared with zero: 0 gives false and any other
            // value, such as 1 or -1, gives true. DialogAttribute.EditTemplate is given such a
            // flag on panel1 through panel8 and on no other object.
            DialogAttribute.EditTemplate(panel1, WindowDictionary.EditTemplate(415344) != 0);
            // SolutionTree.EditTemplate usually closes a section with a SelectionInvoker value.
            // Several objects share a key here: panel4 and panel7 use the same one, and many time
            // inputs in panel6's subtree reuse keys of time inputs in panel3's subtree.
            SolutionTree.EditTemplate(panel1, SelectionInvoker.EditTemplate(1565201));
            // 
            // shiftGrid
            // 
            MethodEventArgs.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415348) != 0);
            // The grid section starts with a run of five flags, each a zero test on its own key,
            // before the sizing, border and header settings.
            ClientStream.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415352) != 0);
            VectorHelperMethodDesigner.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415356) != 0);
            ProcessManager.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415360) != 0);
            DialogInfo.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415364) != 0);
            // The grid-wide setting is cast to DataGridViewAutoSizeColumnsMode (plural). The
            // per-column setting in gridColumn1's section uses DataGridViewAutoSizeColumnMode, a
            // separate enum that adds NotSet. A cast from int to either enum never throws, even
            // for values outside the defined members.
            PcitureInfo.EditTemplate(shiftGrid, (DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(415368));
            // PackageResolver.EditTemplate receives IconContext.EditTemplate(), a parameterless
            // value. The same value is used for tabPanel1 and tabPanel2 parts, for panelEx1 and
            // panelEx2 parts, for one blend in tabControl1, and in both tab controls' settings.
            PackageResolver.EditTemplate(shiftGrid, IconContext.EditTemplate());
            // BorderStyle has three members, None, FixedSingle and Fixed3D; shiftGrid is the only
            // object in the method given one.
            ProjectContext.EditTemplate(shiftGrid, (BorderStyle)WindowDictionary.EditTemplate(415372));
            // DataGridViewContentAlignment has ten members, from NotSet through BottomRight. The
            // header style and the styles of gridColumn3, gridColumn4, gridColumn6 and gridColumn7
            // each get one by lookup through StreamQueue.EditTemplate.
            StreamQueue.EditTemplate(headerCellStyle, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(415376));
            // LineType.EditTemplate gives the header style the parameterless
            // SymbolToken.EditTemplate() value, the same call panelEx1 and panelEx2 later receive
            // through LineInfo.EditTemplate.
            LineType.EditTemplate(headerCellStyle, SymbolToken.EditTemplate());
            // StoreInfo.EditTemplate takes a SelectionInvoker value, a gwl value, a FontStyle, a
            // GraphicsUnit and a byte. Key 962377 is the first argument in every StoreInfo call in
            // the method, and also in the ComponentType and GroupConverter calls, so that one
            // entry reaches every object given such a value. The byte cast keeps the low eight
            // bits: a lookup of 300 would arrive as 44.
            DatabaseOptions.EditTemplate(headerCellStyle, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(415380), (FontStyle)WindowDictionary.EditTemplate(415384), (GraphicsUnit)WindowDictionary.EditTemplate(415388), (byte)WindowDictionary.EditTemplate(415392)));
            // Three parameterless values follow for the header style, from ProjectType,
            // PaneSettingsMethodDesigner and TextFileList; none of them is used anywhere else in
            // the method.
            DockingPaneResolver.EditTemplate(headerCellStyle, ProjectType.EditTemplate());
            AddinOptions.EditTemplate(headerCellStyle, PaneSettingsMethodDesigner.EditTemplate());
            ConfigEventArgs.EditTemplate(headerCellStyle, TextFileList.EditTemplate());
            // DataGridViewTriState has three members, NotSet, True and False, and the header
            // style's setting here is chosen by lookup.
            CommandResolver.EditTemplate(headerCellStyle, (DataGridViewTriState)WindowDictionary.EditTemplate(415396));
            // The finished header style is handed to shiftGrid only after all seven of its
            // settings. The header-height mode follows as a
            // DataGridViewColumnHeadersHeightSizeMode: EnableResizing, DisableResizing or
            // AutoSize.
            DeviceDictionary.EditTemplate(shiftGrid, headerCellStyle);
            SymbolStack.EditTemplate(shiftGrid, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(415400));
            // FileSite.EditTemplate(shiftGrid) yields the grid's DataGridViewColumnCollection,
            // which SelectionAttribute.EditTemplate later receives together with the column array.
            DataGridViewColumnCollection gridColumns = FileSite.EditTemplate(shiftGrid);
            // The array length and each slot index are separate lookups, so the columns' order in
            // the array follows those index values, not the order of these statements. If the
            // length lookup gave 3 and the indexes 0, 1 and 2, every slot is filled. An index at
            // or above the length throws IndexOutOfRangeException, and a slot no assignment fills
            // stays null.
            DataGridViewColumn[] gridColumnArray = new DataGridViewColumn[WindowDictionary.EditTemplate(415404)];
            gridColumnArray[WindowDictionary.EditTemplate(415408)] = gridColumn1;
            gridColumnArray[WindowDictionary.EditTemplate(415412)] = gridColumn2;
            gridColumnArray[WindowDictionary.EditTemplate(415416)] = gridColumn3;
            SelectionAttribute.EditTemplate(gridColumns, gridColumnArray);
            // shiftGrid is given a DockStyle (None, Top, Bottom, Left, Right or Fill), where its
            // parent panel1 was given an AnchorStyles value. The grid also receives a location and
            // a size.
            DatabaseFactory.EditTemplate(shiftGrid, (DockStyle)WindowDictionary.EditTemplate(415420));
            // DialogScope.EditTemplate receives TextFileOptions.EditTemplate(), the only use of
            // TextFileOptions in the method.
            DialogScope.EditTemplate(shiftGrid, TextFileOptions.EditTemplate());
            ActionManager.EditTemplate(shiftGrid, new Point(WindowDictionary.EditTemplate(415424), WindowDictionary.EditTemplate(415428)));
            // Three more flags and an integer through ActivityQueue are spread around the grid's
            // TextFileDesigner value. DatabaseManager, AspectToken and GroupManager are used only
            // on shiftGrid.
            DatabaseManager.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415432) != 0);
            TextFileDesigner.CleanDirectory(shiftGrid, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415436) != 0);
            GroupManager.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415440) != 0);
            ActivityQueue.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415444));
            // DataGridViewSelectionMode has five members: CellSelect, FullRowSelect,
            // FullColumnSelect, RowHeaderSelect and ColumnHeaderSelect. The lookup picks the one
            // PluginInvoker.EditTemplate receives.
            PluginInvoker.EditTemplate(shiftGrid, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(415448));
            RegistryLoader.EditTemplate(shiftGrid, new Size(WindowDictionary.EditTemplate(415452), WindowDictionary.EditTemplate(415456)));
            SelectionToken.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415460));
            // DirectoryDictionary.EditTemplate takes the grid's last flag, just before the two
            // handlers.
            DirectoryDictionary.EditTemplate(shiftGrid, WindowDictionary.EditTemplate(415464) != 0);
            // The grid gets a DataGridViewCellMouseEventHandler bound to the EditTemplate overload
            // with parameters (object, DataGridViewCellMouseEventArgs), then a plain EventHandler
            // bound to RebuildAddin. The compiler picks each EditTemplate overload from the
            // delegate type. This EditTemplate is therefore a different method from the
            // EditTemplate handlers on the checkboxes, tabControl1, comboBox1 and the form.
            CommandLayout.EditTemplate(shiftGrid, new DataGridViewCellMouseEventHandler(EditTemplate));
            StreamTree.EditTemplate(shiftGrid, new EventHandler(RebuildAddin));
            // 
            // gridColumn1
            // 
            PluginConverter.EditTemplate(gridColumn1, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(415468));
            // Among the three columns handed to the grid, only gridColumn1 receives a
            // DataGridViewAutoSizeColumnMode and, at the end of its section, a PathSettings
            // integer. Each column passes a gwl value to AssemblyCollection.EditTemplate.
            AssemblyCollection.EditTemplate(gridColumn1, WindowDictionary.gwl(415472));
            // FunctionSerializer.EditTemplate and DomainStream.EditTemplate each take a
            // SelectionInvoker value for the column, and AspectTree.EditTemplate takes a flag.
            // Every column section in the method contains these three calls.
            FunctionSerializer.EditTemplate(gridColumn1, SelectionInvoker.EditTemplate(610528));
            DomainStream.EditTemplate(gridColumn1, SelectionInvoker.EditTemplate(1565268));
            AspectTree.EditTemplate(gridColumn1, WindowDictionary.EditTemplate(415476) != 0);
            PathSettings.EditTemplate(gridColumn1, WindowDictionary.EditTemplate(415480));
            // 
            // gridColumn2
            // 
            AssemblyCollection.EditTemplate(gridColumn2, WindowDictionary.gwl(415484));
            // gridColumn2 has no style, no auto-size mode and no PathSettings value. Its
            // FunctionSerializer key 50582 is also passed for gridColumn6, so both receive the
            // same looked-up value.
            FunctionSerializer.EditTemplate(gridColumn2, SelectionInvoker.EditTemplate(50582));
            DomainStream.EditTemplate(gridColumn2, SelectionInvoker.EditTemplate(1565186));
            AspectTree.EditTemplate(gridColumn2, WindowDictionary.EditTemplate(415488) != 0);
            // 
            // gridColumn3
            // 
            StreamQueue.EditTemplate(gridColumn3Style, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(415492));
            // gridColumn3's style object is filled just above before ActivityToken.EditTemplate
            // attaches it. Its FunctionSerializer key 1348024 is also passed for gridColumn7.
            ActivityToken.EditTemplate(gridColumn3, gridColumn3Style);
            AssemblyCollection.EditTemplate(gridColumn3, WindowDictionary.gwl(415496));
            FunctionSerializer.EditTemplate(gridColumn3, SelectionInvoker.EditTemplate(1348024));
            DomainStream.EditTemplate(gridColumn3, SelectionInvoker.EditTemplate(1559414));
            AspectTree.EditTemplate(gridColumn3, WindowDictionary.EditTemplate(415500) != 0);
            // 
            // panel2
            // 
            ConditionInvoker.EditTemplate(panel2, (AnchorStyles)WindowDictionary.EditTemplate(415504));
            // panel2 links three children in this order: groupPanel1, tabControl1 and panelEx1.
            // Like panel1, it gets an anchor but no DockStyle.
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel2), groupPanel1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel2), tabControl1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel2), panelEx1);
            ActionManager.EditTemplate(panel2, new Point(WindowDictionary.EditTemplate(415508), WindowDictionary.EditTemplate(415512)));
            TextFileDesigner.CleanDirectory(panel2, SelectionInvoker.EditTemplate(1181389));
            RegistryLoader.EditTemplate(panel2, new Size(WindowDictionary.EditTemplate(415516), WindowDictionary.EditTemplate(415520)));
            SelectionToken.EditTemplate(panel2, WindowDictionary.EditTemplate(415524));
            DialogAttribute.EditTemplate(panel2, WindowDictionary.EditTemplate(415528) != 0);
            // panel2's section ends, like panel1's, with a DialogAttribute flag and a SolutionTree
            // value.
            SolutionTree.EditTemplate(panel2, SelectionInvoker.EditTemplate(1565279));
            // 
            // groupPanel1
            // 
            ConditionInvoker.EditTemplate(groupPanel1, (AnchorStyles)WindowDictionary.EditTemplate(415532));
            // groupPanel1 holds checkBox1 and the three masked text boxes. Its section stops at
            // SelectionToken with no SolutionTree value. groupPanel2 ends the same way, and
            // groupPanel3 adds an XmlFileDictionary flag.
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel1), checkBox1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel1), maskedTextBox1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel1), maskedTextBox2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel1), maskedTextBox3);
            ActionManager.EditTemplate(groupPanel1, new Point(WindowDictionary.EditTemplate(415536), WindowDictionary.EditTemplate(415540)));
            TextFileDesigner.CleanDirectory(groupPanel1, SelectionInvoker.EditTemplate(1565304));
            RegistryLoader.EditTemplate(groupPanel1, new Size(WindowDictionary.EditTemplate(415544), WindowDictionary.EditTemplate(415548)));
            SelectionToken.EditTemplate(groupPanel1, WindowDictionary.EditTemplate(415552));
            // 
            // checkBox1
            // 
            GroupTable.EditTemplate(checkBox1, WindowDictionary.EditTemplate(415556) != 0);
            // Each checkbox section follows one fourteen-call template: a flag through GroupTable,
            // an integer through ActivityOptions, the SelectionInvoker value under key 312 through
            // CommandContext, and three flags. Then come an anchor, a StoreInfo value, location,
            // TextFileDesigner value, RightToLeft, size, SelectionToken integer and SolutionTree
            // value. Only a trailing XmlFileDictionary flag and the change handler vary in shape
            // between checkboxes.
            ActivityOptions.EditTemplate(checkBox1, WindowDictionary.EditTemplate(415560));
            // Key 312 is passed to CommandContext in all twenty checkbox sections, so every
            // checkbox receives the same value here; changing that one entry changes them all.
            CommandContext.EditTemplate(checkBox1, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox1, WindowDictionary.EditTemplate(415564) != 0);
            EditorToken.EditTemplate(checkBox1, WindowDictionary.EditTemplate(415568) != 0);
            XmlFileResolver.EditTemplate(checkBox1, WindowDictionary.EditTemplate(415572) != 0);
            // AnchorStyles is a flags enum: Top is 1, Bottom 2, Left 4, Right 8. A looked-up 5
            // therefore means Top and Left, and 15 means all four sides; values with other bits
            // set are passed on unchanged by the cast.
            ConditionInvoker.EditTemplate(checkBox1, (AnchorStyles)WindowDictionary.EditTemplate(415576));
            // FontStyle is also a flags enum (Regular 0, Bold 1, Italic 2, Underline 4, Strikeout
            // 8), so a lookup of 3 means bold italic. The GraphicsUnit and the byte come from the
            // next two keys.
            Directory.EditTemplate(checkBox1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(415580), (FontStyle)WindowDictionary.EditTemplate(415584), (GraphicsUnit)WindowDictionary.EditTemplate(415588), (byte)WindowDictionary.EditTemplate(415592)));
            ActionManager.EditTemplate(checkBox1, new Point(WindowDictionary.EditTemplate(415596), WindowDictionary.EditTemplate(415600)));
            TextFileDesigner.CleanDirectory(checkBox1, SelectionInvoker.EditTemplate(1115593));
            // RightToLeft has three members: No, Yes and Inherit. Checkboxes, masked text boxes,
            // time inputs, the combo box and the form each receive one through
            // Toolbox.EditTemplate.
            Toolbox.EditTemplate(checkBox1, (RightToLeft)WindowDictionary.EditTemplate(415604));
            RegistryLoader.EditTemplate(checkBox1, new Size(WindowDictionary.EditTemplate(415608), WindowDictionary.EditTemplate(415612)));
            SelectionToken.EditTemplate(checkBox1, WindowDictionary.EditTemplate(415616));
            SolutionTree.EditTemplate(checkBox1, SelectionInvoker.EditTemplate(1115616));
            // checkBox1's change handler is typed EventHandler<CHB._EventArgs> and bound to the
            // EditTemplate overload with that signature. The same handler goes on checkBox2 to
            // checkBox8 and checkBox16 to checkBox19. checkBox9 uses CleanDirectory, and
            // checkBox10 to checkBox15 and checkBox20 get no handler in this method.
            OutlineType.EditTemplate(checkBox1, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // maskedTextBox1
            // 
            IconStream.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415620) != 0);
            // Each masked text box gets one flag just above, then a HorizontalAlignment (Left,
            // Right or Center), seven more flags, a char, an integer, two flags, a string and
            // another integer. After those comes the same placement tail as the checkboxes.
            DockingPaneOptions.EditTemplate(maskedTextBox1, (HorizontalAlignment)WindowDictionary.EditTemplate(415624));
            DiskQueue.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415628) != 0);
            ActivityConverter.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415632) != 0);
            PackageLayout.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415636) != 0);
            StreamDesigner.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415640) != 0);
            ToolboxInfo.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415644) != 0);
            ActivityStream.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415648) != 0);
            StoreToken.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415652) != 0);
            // The char comes from an explicit int-to-char cast, which in the default unchecked
            // context keeps the low 16 bits. A lookup of 0x10041 would arrive as 0x0041, and a
            // negative value wraps rather than throwing.
            FileAttribute.EditTemplate(maskedTextBox1, (char)WindowDictionary.EditTemplate(415656));
            // CommandTable.EditTemplate and, a few calls later, EditorScope.EditTemplate each take
            // a plain integer; only the masked text boxes use these two calls.
            CommandTable.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415660));
            DialogStream.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415664) != 0);
            CommandQueue.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415668) != 0);
            ReferenceDictionary.EditTemplate(maskedTextBox1, "");
            EditorScope.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415672));
            // From the anchor onward, the masked text box tail matches the checkbox tail call for
            // call: anchor, StoreInfo value, location, TextFileDesigner value, RightToLeft, size,
            // SelectionToken and SolutionTree.
            ConditionInvoker.EditTemplate(maskedTextBox1, (AnchorStyles)WindowDictionary.EditTemplate(415676));
            Directory.EditTemplate(maskedTextBox1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(415680), (FontStyle)WindowDictionary.EditTemplate(415684), (GraphicsUnit)WindowDictionary.EditTemplate(415688), (byte)WindowDictionary.EditTemplate(415692)));
            ActionManager.EditTemplate(maskedTextBox1, new Point(WindowDictionary.EditTemplate(415696), WindowDictionary.EditTemplate(415700)));
            TextFileDesigner.CleanDirectory(maskedTextBox1, SelectionInvoker.EditTemplate(1565323));
            Toolbox.EditTemplate(maskedTextBox1, (RightToLeft)WindowDictionary.EditTemplate(415704));
            RegistryLoader.EditTemplate(maskedTextBox1, new Size(WindowDictionary.EditTemplate(415708), WindowDictionary.EditTemplate(415712)));
            SelectionToken.EditTemplate(maskedTextBox1, WindowDictionary.EditTemplate(415716));
            SolutionTree.EditTemplate(maskedTextBox1, SelectionInvoker.EditTemplate(1565336));
            // 
            // maskedTextBox2
            // 
            IconStream.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415720) != 0);
            // maskedTextBox2 repeats maskedTextBox1 call for call with its own keys. None of the
            // three masked text boxes gets an event handler in this method.
            DockingPaneOptions.EditTemplate(maskedTextBox2, (HorizontalAlignment)WindowDictionary.EditTemplate(415724));
            DiskQueue.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415728) != 0);
            ActivityConverter.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415732) != 0);
            PackageLayout.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415736) != 0);
            StreamDesigner.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415740) != 0);
            ToolboxInfo.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415744) != 0);
            ActivityStream.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415748) != 0);
            StoreToken.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415752) != 0);
            FileAttribute.EditTemplate(maskedTextBox2, (char)WindowDictionary.EditTemplate(415756));
            CommandTable.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415760));
            DialogStream.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415764) != 0);
            CommandQueue.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415768) != 0);
            ReferenceDictionary.EditTemplate(maskedTextBox2, "");
            EditorScope.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415772));
            ConditionInvoker.EditTemplate(maskedTextBox2, (AnchorStyles)WindowDictionary.EditTemplate(415776));
            Directory.EditTemplate(maskedTextBox2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(415780), (FontStyle)WindowDictionary.EditTemplate(415784), (GraphicsUnit)WindowDictionary.EditTemplate(415788), (byte)WindowDictionary.EditTemplate(415792)));
            ActionManager.EditTemplate(maskedTextBox2, new Point(WindowDictionary.EditTemplate(415796), WindowDictionary.EditTemplate(415800)));
            TextFileDesigner.CleanDirectory(maskedTextBox2, SelectionInvoker.EditTemplate(1323833));
            Toolbox.EditTemplate(maskedTextBox2, (RightToLeft)WindowDictionary.EditTemplate(415804));
            RegistryLoader.EditTemplate(maskedTextBox2, new Size(WindowDictionary.EditTemplate(415808), WindowDictionary.EditTemplate(415812)));
            SelectionToken.EditTemplate(maskedTextBox2, WindowDictionary.EditTemplate(415816));
            SolutionTree.EditTemplate(maskedTextBox2, SelectionInvoker.EditTemplate(1323856));
            // 
            // maskedTextBox3
            // 
            IconStream.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415820) != 0);
            // maskedTextBox3 is the last of groupPanel1's four children, linked after the other
            // two text boxes.
            DockingPaneOptions.EditTemplate(maskedTextBox3, (HorizontalAlignment)WindowDictionary.EditTemplate(415824));
            DiskQueue.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415828) != 0);
            ActivityConverter.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415832) != 0);
            PackageLayout.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415836) != 0);
            StreamDesigner.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415840) != 0);
            ToolboxInfo.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415844) != 0);
            ActivityStream.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415848) != 0);
            StoreToken.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415852) != 0);
            FileAttribute.EditTemplate(maskedTextBox3, (char)WindowDictionary.EditTemplate(415856));
            CommandTable.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415860));
            DialogStream.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415864) != 0);
            CommandQueue.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415868) != 0);
            ReferenceDictionary.EditTemplate(maskedTextBox3, "");
            EditorScope.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415872));
            ConditionInvoker.EditTemplate(maskedTextBox3, (AnchorStyles)WindowDictionary.EditTemplate(415876));
            Directory.EditTemplate(maskedTextBox3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(415880), (FontStyle)WindowDictionary.EditTemplate(415884), (GraphicsUnit)WindowDictionary.EditTemplate(415888), (byte)WindowDictionary.EditTemplate(415892)));
            ActionManager.EditTemplate(maskedTextBox3, new Point(WindowDictionary.EditTemplate(415896), WindowDictionary.EditTemplate(415900)));
            TextFileDesigner.CleanDirectory(maskedTextBox3, SelectionInvoker.EditTemplate(1115500));
            Toolbox.EditTemplate(maskedTextBox3, (RightToLeft)WindowDictionary.EditTemplate(415904));
            RegistryLoader.EditTemplate(maskedTextBox3, new Size(WindowDictionary.EditTemplate(415908), WindowDictionary.EditTemplate(415912)));
            SelectionToken.EditTemplate(maskedTextBox3, WindowDictionary.EditTemplate(415916));
            SolutionTree.EditTemplate(maskedTextBox3, SelectionInvoker.EditTemplate(1565363));
            // 
            // tabControl1
            // 
            ConditionDesigner.EditTemplate(tabControl1, Image.EditTemplate());
            // tabControl1 has the longest styling run in the method. ConditionDesigner and
            // StreamInfo act on the control itself. The calls that follow act on the object
            // returned by NodeManagerMethodDesigner.EditTemplate(tabControl1), fetched anew for
            // each call rather than kept in a local.
            StreamInfo.EditTemplate(tabControl1, WindowDictionary.EditTemplate(415920) != 0);
            // DirectoryAttributeMethodDesigner and ToolbarContextMethodDesigner give that object
            // an Image.EditTemplate() value and a Partition.EditTemplate() value before the first
            // blend collection is filled.
            DirectoryAttributeMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl1), Image.EditTemplate());
            ToolbarContextMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl1), Partition.EditTemplate());
            // Three blend collections are fetched from the object, through
            // DockingPaneTypeMethodDesigner, PageInvokerMethodDesigner and
            // DeviceSiteMethodDesigner. Each is filled by building a local BackgroundColorBlend
            // array and passing collection and array to
            // PcitureResolverMethodDesigner.EditTemplate. An array that never reaches that call is
            // never read.
            BackgroundColorBlendCollection colorBlends1 = DockingPaneTypeMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl1));
            // The array length and each of the four slot indexes are separate lookups. If the
            // length lookup gave 4 and the indexes 0 to 3, all slots are filled. An index of 4 or
            // more would throw IndexOutOfRangeException at its own assignment, and a length above
            // 4 would leave the extra slots null.
            BackgroundColorBlend[] blendArray1 = new BackgroundColorBlend[WindowDictionary.EditTemplate(415924)];
            // Each blend comes from PathProviderMethodDesigner.EditTemplate, given the result of
            // TreeNodeInvoker.EditTemplate over three integer lookups and a WindowDictionary.gwl
            // value. The same three-integer TreeNodeInvoker call supplies values to the tab panel
            // parts and to tabControl2's PluginResolver setting.
            blendArray1[WindowDictionary.EditTemplate(415928)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(415932), WindowDictionary.EditTemplate(415936), WindowDictionary.EditTemplate(415940)), WindowDictionary.gwl(415944));
            blendArray1[WindowDictionary.EditTemplate(415948)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(415952), WindowDictionary.EditTemplate(415956), WindowDictionary.EditTemplate(415960)), WindowDictionary.gwl(415964));
            blendArray1[WindowDictionary.EditTemplate(415968)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(415972), WindowDictionary.EditTemplate(415976), WindowDictionary.EditTemplate(415980)), WindowDictionary.gwl(415984));
            blendArray1[WindowDictionary.EditTemplate(415988)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(415992), WindowDictionary.EditTemplate(415996), WindowDictionary.EditTemplate(416000)), WindowDictionary.gwl(416004));
            // Each PcitureResolverMethodDesigner call comes right after its array's last slot is
            // assigned, so the array is complete when it is handed over with its collection.
            PcitureResolverMethodDesigner.EditTemplate(colorBlends1, blendArray1);
            // ReferenceInfoMethodDesigner receives NodeScope.EditTemplate() between the first and
            // second blend collections; NodeScope is used nowhere else in the method.
            ReferenceInfoMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl1), NodeScope.EditTemplate());
            BackgroundColorBlendCollection colorBlends2 = PageInvokerMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl1));
            BackgroundColorBlend[] blendArray2 = new BackgroundColorBlend[WindowDictionary.EditTemplate(416008)];
            blendArray2[WindowDictionary.EditTemplate(416012)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416016), WindowDictionary.EditTemplate(416020), WindowDictionary.EditTemplate(416024)), WindowDictionary.gwl(416028));
            blendArray2[WindowDictionary.EditTemplate(416032)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416036), WindowDictionary.EditTemplate(416040), WindowDictionary.EditTemplate(416044)), WindowDictionary.gwl(416048));
            blendArray2[WindowDictionary.EditTemplate(416052)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416056), WindowDictionary.EditTemplate(416060), WindowDictionary.EditTemplate(416064)), WindowDictionary.gwl(416068));
            blendArray2[WindowDictionary.EditTemplate(416072)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416076), WindowDictionary.EditTemplate(416080), WindowDictionary.EditTemplate(416084)), WindowDictionary.gwl(416088));
            PcitureResolverMethodDesigner.EditTemplate(colorBlends2, blendArray2);
            // PartitionTypeMethodDesigner, BuilderManagerMethodDesigner and
            // ProcessTableMethodDesigner each receive a parameterless value, from
            // LineSiteMethodDesigner, MenuItemInvokerMethodDesigner and IconContext. tabControl2
            // keeps only BuilderManagerMethodDesigner, given IconContext's value instead.
            PartitionTypeMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl1), LineSiteMethodDesigner.EditTemplate());
            BuilderManagerMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl1), MenuItemInvokerMethodDesigner.EditTemplate());
            ProcessTableMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl1), IconContext.EditTemplate());
            // The third collection, from DeviceSiteMethodDesigner, is the only one in either tab
            // control whose first slot pairs IconContext.EditTemplate() with the gwl value instead
            // of a three-integer TreeNodeInvoker result.
            BackgroundColorBlendCollection colorBlends3 = DeviceSiteMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl1));
            BackgroundColorBlend[] blendArray3 = new BackgroundColorBlend[WindowDictionary.EditTemplate(416092)];
            blendArray3[WindowDictionary.EditTemplate(416096)] = PathProviderMethodDesigner.EditTemplate(IconContext.EditTemplate(), WindowDictionary.gwl(416100));
            blendArray3[WindowDictionary.EditTemplate(416104)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416108), WindowDictionary.EditTemplate(416112), WindowDictionary.EditTemplate(416116)), WindowDictionary.gwl(416120));
            blendArray3[WindowDictionary.EditTemplate(416124)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416128), WindowDictionary.EditTemplate(416132), WindowDictionary.EditTemplate(416136)), WindowDictionary.gwl(416140));
            blendArray3[WindowDictionary.EditTemplate(416144)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416148), WindowDictionary.EditTemplate(416152), WindowDictionary.EditTemplate(416156)), WindowDictionary.gwl(416160));
            PcitureResolverMethodDesigner.EditTemplate(colorBlends3, blendArray3);
            // tabPanel1 and tabPanel2 are linked as children before tabControl1's own location and
            // size are set. The tab items are registered with the control separately, through
            // FormInvoker, further down.
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl1), tabPanel1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl1), tabPanel2);
            ActionManager.EditTemplate(tabControl1, new Point(WindowDictionary.EditTemplate(416164), WindowDictionary.EditTemplate(416168)));
            TextFileDesigner.CleanDirectory(tabControl1, SelectionInvoker.EditTemplate(1098747));
            // MenuQueue.EditTemplate receives a two-argument ComponentType value: the shared key
            // 962377 and a gwl value. tabControl2 instead passes a three-argument GroupConverter
            // value that adds a FontStyle.
            MenuQueue.EditTemplate(tabControl1, ComponentType.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(416172)));
            // AddinQueue.EditTemplate takes a plain integer; both tab controls receive one.
            AddinQueue.EditTemplate(tabControl1, WindowDictionary.EditTemplate(416176));
            RegistryLoader.EditTemplate(tabControl1, new Size(WindowDictionary.EditTemplate(416180), WindowDictionary.EditTemplate(416184)));
            // eTabStripStyle here and eTabLayoutType after the size are DotNetBar enums cast from
            // lookups; each tab control reads both from its own keys.
            DomainDesigner.EditTemplate(tabControl1, (eTabStripStyle)WindowDictionary.EditTemplate(416188));
            SelectionToken.EditTemplate(tabControl1, WindowDictionary.EditTemplate(416192));
            ResourceScope.EditTemplate(tabControl1, (eTabLayoutType)WindowDictionary.EditTemplate(416196));
            // FormInvoker.EditTemplate is called with the result of
            // OptionsStack.EditTemplate(tabControl1) and one tab item, tabItem1 before tabItem2.
            // It returns an int, kept in tabIndex1 and tabIndex2.
            int tabIndex1 = FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl1), tabItem1);
            int tabIndex2 = FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl1), tabItem2);
            // SolutionTree here uses key 1098747, the same key passed to
            // TextFileDesigner.CleanDirectory earlier in this section, so both calls receive one
            // value.
            SolutionTree.EditTemplate(tabControl1, SelectionInvoker.EditTemplate(1098747));
            // tabControl1's selected-tab handler is bound to the EditTemplate overload matching
            // TabStrip.SelectedTabChangedEventHandler; tabControl2 gets no such handler in this
            // method.
            BookmarkToken.EditTemplate(tabControl1, new TabStrip.SelectedTabChangedEventHandler(EditTemplate));
            // 
            // tabPanel1
            // 
            DatabaseFactory.EditTemplate(tabPanel1, (DockStyle)WindowDictionary.EditTemplate(416200));
            // Each tab panel section sets a DockStyle, a location, a Padding and a size, then
            // styles parts of the object returned by DiskType.EditTemplate. The Padding uses the
            // single-argument constructor, which applies one integer to all four sides, so 3 gives
            // 3 on left, top, right and bottom.
            ActionManager.EditTemplate(tabPanel1, new Point(WindowDictionary.EditTemplate(416204), WindowDictionary.EditTemplate(416208)));
            TextFileDesigner.CleanDirectory(tabPanel1, SelectionInvoker.EditTemplate(1100688));
            NetworkTree.EditTemplate(tabPanel1, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(416212)));
            RegistryLoader.EditTemplate(tabPanel1, new Size(WindowDictionary.EditTemplate(416216), WindowDictionary.EditTemplate(416220)));
            // On tabPanel1, the part reached through AspectAttribute gets a three-integer
            // TreeNodeInvoker value and the RegistryFactory part gets IconContext.EditTemplate().
            // The BitmapStack part gets another three-integer value, between an eBorderType and an
            // eBorderSide.
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel1)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416224), WindowDictionary.EditTemplate(416228), WindowDictionary.EditTemplate(416232)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel1)), IconContext.EditTemplate());
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel1), (eBorderType)WindowDictionary.EditTemplate(416236));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel1)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416240), WindowDictionary.EditTemplate(416244), WindowDictionary.EditTemplate(416248)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel1), (eBorderSide)WindowDictionary.EditTemplate(416252));
            // DomainType.EditTemplate gives the DiskType object an integer; every tab panel and
            // both panelEx containers receive one.
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel1), WindowDictionary.EditTemplate(416256));
            SelectionToken.EditTemplate(tabPanel1, WindowDictionary.EditTemplate(416260));
            // MethodTable.EditTemplate ties tabPanel1 to tabItem1 from the panel's side, and the
            // tabItem1 section ties them again from the item's side with
            // AspectEditor.EditTemplate. Moving a panel to another tab means changing both calls,
            // and the same pairing holds for tabPanel2 to tabPanel4.
            MethodTable.EditTemplate(tabPanel1, tabItem1);
            // 
            // tabItem1
            // 
            AspectEditor.EditTemplate(tabItem1, tabPanel1);
            // The AspectEditor call just above is tabItem1's side of the link and matches
            // MethodTable.EditTemplate(tabPanel1, tabItem1) in the panel's section.
            DeviceList.EditTemplate(tabItem1, SelectionInvoker.EditTemplate(1100562));
            // Each tab item takes two SelectionInvoker values, through DeviceList and View. View
            // here is not the WinForms View enum, which has no EditTemplate member.
            View.EditTemplate(tabItem1, SelectionInvoker.EditTemplate(1565384));
            // 
            // tabPanel2
            // 
            DatabaseFactory.EditTemplate(tabPanel2, (DockStyle)WindowDictionary.EditTemplate(416264));
            // tabPanel2 repeats tabPanel1 call for call with its own keys, ending with its link to
            // tabItem2.
            ActionManager.EditTemplate(tabPanel2, new Point(WindowDictionary.EditTemplate(416268), WindowDictionary.EditTemplate(416272)));
            TextFileDesigner.CleanDirectory(tabPanel2, SelectionInvoker.EditTemplate(1100590));
            NetworkTree.EditTemplate(tabPanel2, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(416276)));
            RegistryLoader.EditTemplate(tabPanel2, new Size(WindowDictionary.EditTemplate(416280), WindowDictionary.EditTemplate(416284)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel2)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416288), WindowDictionary.EditTemplate(416292), WindowDictionary.EditTemplate(416296)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel2)), IconContext.EditTemplate());
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel2), (eBorderType)WindowDictionary.EditTemplate(416300));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel2)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(416304), WindowDictionary.EditTemplate(416308), WindowDictionary.EditTemplate(416312)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel2), (eBorderSide)WindowDictionary.EditTemplate(416316));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel2), WindowDictionary.EditTemplate(416320));
            SelectionToken.EditTemplate(tabPanel2, WindowDictionary.EditTemplate(416324));
            MethodTable.EditTemplate(tabPanel2, tabItem2);
            // 
            // tabItem2
            // 
            AspectEditor.EditTemplate(tabItem2, tabPanel2);
            // tabItem2 is paired with tabPanel2 from the item's side, mirroring tabItem1.
            DeviceList.EditTemplate(tabItem2, SelectionInvoker.EditTemplate(1102164));
            View.EditTemplate(tabItem2, SelectionInvoker.EditTemplate(1565405));
            // 
            // panelEx1
            // 
            LineInfo.EditTemplate(panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelEx1, (eDotNetBarStyle)WindowDictionary.EditTemplate(416328));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), groupPanel2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), tabControl2);
            ActionManager.EditTemplate(panelEx1, new Point(WindowDictionary.EditTemplate(416332), WindowDictionary.EditTemplate(416336)));
            TextFileDesigner.CleanDirectory(panelEx1, SelectionInvoker.EditTemplate(1155582));
            RegistryLoader.EditTemplate(panelEx1, new Size(WindowDictionary.EditTemplate(416340), WindowDictionary.EditTemplate(416344)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelEx1), (StringAlignment)WindowDictionary.EditTemplate(416348));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelEx1)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelEx1)), (eColorSchemePart)WindowDictionary.EditTemplate(416352));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelEx1)), (eColorSchemePart)WindowDictionary.EditTemplate(416356));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelEx1)), (eColorSchemePart)WindowDictionary.EditTemplate(416360));
            DomainType.EditTemplate(DiskType.EditTemplate(panelEx1), WindowDictionary.EditTemplate(416364));
            SelectionToken.EditTemplate(panelEx1, WindowDictionary.EditTemplate(416368));
            // 
            // groupPanel2
            // 
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), groupPanel3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox8);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), labelX2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), timeInput1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), timeInput2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox9);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox10);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox11);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox12);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox13);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox14);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox15);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox16);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox17);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox18);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox19);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel2), checkBox20);
            ActionManager.EditTemplate(groupPanel2, new Point(WindowDictionary.EditTemplate(416372), WindowDictionary.EditTemplate(416376)));
            TextFileDesigner.CleanDirectory(groupPanel2, SelectionInvoker.EditTemplate(1101004));
            RegistryLoader.EditTemplate(groupPanel2, new Size(WindowDictionary.EditTemplate(416380), WindowDictionary.EditTemplate(416384)));
            SelectionToken.EditTemplate(groupPanel2, WindowDictionary.EditTemplate(416388));
            // 
            // groupPanel3
            // 
            ConditionInvoker.EditTemplate(groupPanel3, (AnchorStyles)WindowDictionary.EditTemplate(416392));
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel3), labelX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel3), checkBox2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel3), checkBox3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel3), checkBox4);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel3), checkBox5);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel3), checkBox6);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel3), checkBox7);
            ActionManager.EditTemplate(groupPanel3, new Point(WindowDictionary.EditTemplate(416396), WindowDictionary.EditTemplate(416400)));
            TextFileDesigner.CleanDirectory(groupPanel3, SelectionInvoker.EditTemplate(1372483));
            RegistryLoader.EditTemplate(groupPanel3, new Size(WindowDictionary.EditTemplate(416404), WindowDictionary.EditTemplate(416408)));
            SelectionToken.EditTemplate(groupPanel3, WindowDictionary.EditTemplate(416412));
            XmlFileDictionary.EditTemplate(groupPanel3, WindowDictionary.EditTemplate(416416) != 0);
            // 
            // labelX1
            // 
            ConditionInvoker.EditTemplate(labelX1, (AnchorStyles)WindowDictionary.EditTemplate(416420));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX1), (eCornerType)WindowDictionary.EditTemplate(416424));
            ActionManager.EditTemplate(labelX1, new Point(WindowDictionary.EditTemplate(416428), WindowDictionary.EditTemplate(416432)));
            TextFileDesigner.CleanDirectory(labelX1, SelectionInvoker.EditTemplate(1115336));
            RegistryLoader.EditTemplate(labelX1, new Size(WindowDictionary.EditTemplate(416436), WindowDictionary.EditTemplate(416440)));
            SelectionToken.EditTemplate(labelX1, WindowDictionary.EditTemplate(416444));
            SolutionTree.EditTemplate(labelX1, SelectionInvoker.EditTemplate(1565426));
            // 
            // checkBox2
            // 
            GroupTable.EditTemplate(checkBox2, WindowDictionary.EditTemplate(416448) != 0);
            ActivityOptions.EditTemplate(checkBox2, WindowDictionary.EditTemplate(416452));
            CommandContext.EditTemplate(checkBox2, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox2, WindowDictionary.EditTemplate(416456) != 0);
            EditorToken.EditTemplate(checkBox2, WindowDictionary.EditTemplate(416460) != 0);
            XmlFileResolver.EditTemplate(checkBox2, WindowDictionary.EditTemplate(416464) != 0);
            ConditionInvoker.EditTemplate(checkBox2, (AnchorStyles)WindowDictionary.EditTemplate(416468));
            Directory.EditTemplate(checkBox2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(416472), (FontStyle)WindowDictionary.EditTemplate(416476), (GraphicsUnit)WindowDictionary.EditTemplate(416480), (byte)WindowDictionary.EditTemplate(416484)));
            ActionManager.EditTemplate(checkBox2, new Point(WindowDictionary.EditTemplate(416488), WindowDictionary.EditTemplate(416492)));
            TextFileDesigner.CleanDirectory(checkBox2, SelectionInvoker.EditTemplate(1565449));
            Toolbox.EditTemplate(checkBox2, (RightToLeft)WindowDictionary.EditTemplate(416496));
            RegistryLoader.EditTemplate(checkBox2, new Size(WindowDictionary.EditTemplate(416500), WindowDictionary.EditTemplate(416504)));
            SelectionToken.EditTemplate(checkBox2, WindowDictionary.EditTemplate(416508));
            SolutionTree.EditTemplate(checkBox2, SelectionInvoker.EditTemplate(1143671));
            OutlineType.EditTemplate(checkBox2, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox3
            // 
            GroupTable.EditTemplate(checkBox3, WindowDictionary.EditTemplate(416512) != 0);
            ActivityOptions.EditTemplate(checkBox3, WindowDictionary.EditTemplate(416516));
            CommandContext.EditTemplate(checkBox3, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox3, WindowDictionary.EditTemplate(416520) != 0);
            EditorToken.EditTemplate(checkBox3, WindowDictionary.EditTemplate(416524) != 0);
            XmlFileResolver.EditTemplate(checkBox3, WindowDictionary.EditTemplate(416528) != 0);
            ConditionInvoker.EditTemplate(checkBox3, (AnchorStyles)WindowDictionary.EditTemplate(416532));
            Directory.EditTemplate(checkBox3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(416536), (FontStyle)WindowDictionary.EditTemplate(416540), (GraphicsUnit)WindowDictionary.EditTemplate(416544), (byte)WindowDictionary.EditTemplate(416548)));
            ActionManager.EditTemplate(checkBox3, new Point(WindowDictionary.EditTemplate(416552), WindowDictionary.EditTemplate(416556)));
            TextFileDesigner.CleanDirectory(checkBox3, SelectionInvoker.EditTemplate(1565482));
            Toolbox.EditTemplate(checkBox3, (RightToLeft)WindowDictionary.EditTemplate(416560));
            RegistryLoader.EditTemplate(checkBox3, new Size(WindowDictionary.EditTemplate(416564), WindowDictionary.EditTemplate(416568)));
            SelectionToken.EditTemplate(checkBox3, WindowDictionary.EditTemplate(416572));
            SolutionTree.EditTemplate(checkBox3, SelectionInvoker.EditTemplate(1143791));
            OutlineType.EditTemplate(checkBox3, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox4
            // 
            GroupTable.EditTemplate(checkBox4, WindowDictionary.EditTemplate(416576) != 0);
            ActivityOptions.EditTemplate(checkBox4, WindowDictionary.EditTemplate(416580));
            CommandContext.EditTemplate(checkBox4, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox4, WindowDictionary.EditTemplate(416584) != 0);
            EditorToken.EditTemplate(checkBox4, WindowDictionary.EditTemplate(416588) != 0);
            XmlFileResolver.EditTemplate(checkBox4, WindowDictionary.EditTemplate(416592) != 0);
            ConditionInvoker.EditTemplate(checkBox4, (AnchorStyles)WindowDictionary.EditTemplate(416596));
            Directory.EditTemplate(checkBox4, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(416600), (FontStyle)WindowDictionary.EditTemplate(416604), (GraphicsUnit)WindowDictionary.EditTemplate(416608), (byte)WindowDictionary.EditTemplate(416612)));
            ActionManager.EditTemplate(checkBox4, new Point(WindowDictionary.EditTemplate(416616), WindowDictionary.EditTemplate(416620)));
            TextFileDesigner.CleanDirectory(checkBox4, SelectionInvoker.EditTemplate(1565515));
            Toolbox.EditTemplate(checkBox4, (RightToLeft)WindowDictionary.EditTemplate(416624));
            RegistryLoader.EditTemplate(checkBox4, new Size(WindowDictionary.EditTemplate(416628), WindowDictionary.EditTemplate(416632)));
            SelectionToken.EditTemplate(checkBox4, WindowDictionary.EditTemplate(416636));
            SolutionTree.EditTemplate(checkBox4, SelectionInvoker.EditTemplate(1143927));
            OutlineType.EditTemplate(checkBox4, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox5
            // 
            GroupTable.EditTemplate(checkBox5, WindowDictionary.EditTemplate(416640) != 0);
            ActivityOptions.EditTemplate(checkBox5, WindowDictionary.EditTemplate(416644));
            CommandContext.EditTemplate(checkBox5, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox5, WindowDictionary.EditTemplate(416648) != 0);
            EditorToken.EditTemplate(checkBox5, WindowDictionary.EditTemplate(416652) != 0);
            XmlFileResolver.EditTemplate(checkBox5, WindowDictionary.EditTemplate(416656) != 0);
            ConditionInvoker.EditTemplate(checkBox5, (AnchorStyles)WindowDictionary.EditTemplate(416660));
            Directory.EditTemplate(checkBox5, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(416664), (FontStyle)WindowDictionary.EditTemplate(416668), (GraphicsUnit)WindowDictionary.EditTemplate(416672), (byte)WindowDictionary.EditTemplate(416676)));
            ActionManager.EditTemplate(checkBox5, new Point(WindowDictionary.EditTemplate(416680), WindowDictionary.EditTemplate(416684)));
            TextFileDesigner.CleanDirectory(checkBox5, SelectionInvoker.EditTemplate(1565548));
            Toolbox.EditTemplate(checkBox5, (RightToLeft)WindowDictionary.EditTemplate(416688));
            RegistryLoader.EditTemplate(checkBox5, new Size(WindowDictionary.EditTemplate(416692), WindowDictionary.EditTemplate(416696)));
            SelectionToken.EditTemplate(checkBox5, WindowDictionary.EditTemplate(416700));
            SolutionTree.EditTemplate(checkBox5, SelectionInvoker.EditTemplate(1143865));
            OutlineType.EditTemplate(checkBox5, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox6
            // 
            GroupTable.EditTemplate(checkBox6, WindowDictionary.EditTemplate(416704) != 0);
            ActivityOptions.EditTemplate(checkBox6, WindowDictionary.EditTemplate(416708));
            CommandContext.EditTemplate(checkBox6, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox6, WindowDictionary.EditTemplate(416712) != 0);
            EditorToken.EditTemplate(checkBox6, WindowDictionary.EditTemplate(416716) != 0);
            XmlFileResolver.EditTemplate(checkBox6, WindowDictionary.EditTemplate(416720) != 0);
            ConditionInvoker.EditTemplate(checkBox6, (AnchorStyles)WindowDictionary.EditTemplate(416724));
            Directory.EditTemplate(checkBox6, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(416728), (FontStyle)WindowDictionary.EditTemplate(416732), (GraphicsUnit)WindowDictionary.EditTemplate(416736), (byte)WindowDictionary.EditTemplate(416740)));
            ActionManager.EditTemplate(checkBox6, new Point(WindowDictionary.EditTemplate(416744), WindowDictionary.EditTemplate(416748)));
            TextFileDesigner.CleanDirectory(checkBox6, SelectionInvoker.EditTemplate(1565581));
            Toolbox.EditTemplate(checkBox6, (RightToLeft)WindowDictionary.EditTemplate(416752));
            RegistryLoader.EditTemplate(checkBox6, new Size(WindowDictionary.EditTemplate(416756), WindowDictionary.EditTemplate(416760)));
            SelectionToken.EditTemplate(checkBox6, WindowDictionary.EditTemplate(416764));
            SolutionTree.EditTemplate(checkBox6, SelectionInvoker.EditTemplate(1143735));
            OutlineType.EditTemplate(checkBox6, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox7
            // 
            GroupTable.EditTemplate(checkBox7, WindowDictionary.EditTemplate(416768) != 0);
            ActivityOptions.EditTemplate(checkBox7, WindowDictionary.EditTemplate(416772));
            CommandContext.EditTemplate(checkBox7, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox7, WindowDictionary.EditTemplate(416776) != 0);
            EditorToken.EditTemplate(checkBox7, WindowDictionary.EditTemplate(416780) != 0);
            XmlFileResolver.EditTemplate(checkBox7, WindowDictionary.EditTemplate(416784) != 0);
            ConditionInvoker.EditTemplate(checkBox7, (AnchorStyles)WindowDictionary.EditTemplate(416788));
            Directory.EditTemplate(checkBox7, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(416792), (FontStyle)WindowDictionary.EditTemplate(416796), (GraphicsUnit)WindowDictionary.EditTemplate(416800), (byte)WindowDictionary.EditTemplate(416804)));
            ActionManager.EditTemplate(checkBox7, new Point(WindowDictionary.EditTemplate(416808), WindowDictionary.EditTemplate(416812)));
            TextFileDesigner.CleanDirectory(checkBox7, SelectionInvoker.EditTemplate(1565614));
            Toolbox.EditTemplate(checkBox7, (RightToLeft)WindowDictionary.EditTemplate(416816));
            RegistryLoader.EditTemplate(checkBox7, new Size(WindowDictionary.EditTemplate(416820), WindowDictionary.EditTemplate(416824)));
            SelectionToken.EditTemplate(checkBox7, WindowDictionary.EditTemplate(416828));
            SolutionTree.EditTemplate(checkBox7, SelectionInvoker.EditTemplate(1143597));
            OutlineType.EditTemplate(checkBox7, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox8
            // 
            GroupTable.EditTemplate(checkBox8, WindowDictionary.EditTemplate(416832) != 0);
            ActivityOptions.EditTemplate(checkBox8, WindowDictionary.EditTemplate(416836));
            CommandContext.EditTemplate(checkBox8, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox8, WindowDictionary.EditTemplate(416840) != 0);
            EditorToken.EditTemplate(checkBox8, WindowDictionary.EditTemplate(416844) != 0);
            XmlFileResolver.EditTemplate(checkBox8, WindowDictionary.EditTemplate(416848) != 0);
            ConditionInvoker.EditTemplate(checkBox8, (AnchorStyles)WindowDictionary.EditTemplate(416852));
            Directory.EditTemplate(checkBox8, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(416856), (FontStyle)WindowDictionary.EditTemplate(416860), (GraphicsUnit)WindowDictionary.EditTemplate(416864), (byte)WindowDictionary.EditTemplate(416868)));
            ActionManager.EditTemplate(checkBox8, new Point(WindowDictionary.EditTemplate(416872), WindowDictionary.EditTemplate(416876)));
            TextFileDesigner.CleanDirectory(checkBox8, SelectionInvoker.EditTemplate(1296505));
            Toolbox.EditTemplate(checkBox8, (RightToLeft)WindowDictionary.EditTemplate(416880));
            RegistryLoader.EditTemplate(checkBox8, new Size(WindowDictionary.EditTemplate(416884), WindowDictionary.EditTemplate(416888)));
            SelectionToken.EditTemplate(checkBox8, WindowDictionary.EditTemplate(416892));
            SolutionTree.EditTemplate(checkBox8, SelectionInvoker.EditTemplate(1565647));
            OutlineType.EditTemplate(checkBox8, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // labelX2
            // 
            ConditionInvoker.EditTemplate(labelX2, (AnchorStyles)WindowDictionary.EditTemplate(416896));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX2), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX2), (eCornerType)WindowDictionary.EditTemplate(416900));
            ActionManager.EditTemplate(labelX2, new Point(WindowDictionary.EditTemplate(416904), WindowDictionary.EditTemplate(416908)));
            TextFileDesigner.CleanDirectory(labelX2, SelectionInvoker.EditTemplate(1092252));
            RegistryLoader.EditTemplate(labelX2, new Size(WindowDictionary.EditTemplate(416912), WindowDictionary.EditTemplate(416916)));
            SelectionToken.EditTemplate(labelX2, WindowDictionary.EditTemplate(416920));
            SolutionTree.EditTemplate(labelX2, SelectionInvoker.EditTemplate(1272402));
            // 
            // timeInput1
            // 
            ActivatorSettings.EditTemplate(timeInput1, WindowDictionary.EditTemplate(416924) != 0);
            TreeNode.EditTemplate(timeInput1, WindowDictionary.EditTemplate(416928) != 0);
            DirectoryEditor.EditTemplate(timeInput1, WindowDictionary.EditTemplate(416932) != 0);
            AssistantDesigner.EditTemplate(timeInput1, (TI.hour_size)WindowDictionary.EditTemplate(416936));
            IconEventArgs.EditTemplate(timeInput1, WindowDictionary.EditTemplate(416940) != 0);
            ControlFactory.EditTemplate(timeInput1, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput1, WindowDictionary.EditTemplate(416944));
            ConditionInvoker.EditTemplate(timeInput1, (AnchorStyles)WindowDictionary.EditTemplate(416948));
            Directory.EditTemplate(timeInput1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(416952), (FontStyle)WindowDictionary.EditTemplate(416956), (GraphicsUnit)WindowDictionary.EditTemplate(416960), (byte)WindowDictionary.EditTemplate(416964)));
            ActionManager.EditTemplate(timeInput1, new Point(WindowDictionary.EditTemplate(416968), WindowDictionary.EditTemplate(416972)));
            TextFileDesigner.CleanDirectory(timeInput1, SelectionInvoker.EditTemplate(1565662));
            Toolbox.EditTemplate(timeInput1, (RightToLeft)WindowDictionary.EditTemplate(416976));
            RegistryLoader.EditTemplate(timeInput1, new Size(WindowDictionary.EditTemplate(416980), WindowDictionary.EditTemplate(416984)));
            SelectionToken.EditTemplate(timeInput1, WindowDictionary.EditTemplate(416988));
            SolutionTree.EditTemplate(timeInput1, SelectionInvoker.EditTemplate(1565697));
            XmlFileDictionary.EditTemplate(timeInput1, WindowDictionary.EditTemplate(416992) != 0);
            // 
            // timeInput2
            // 
            ActivatorSettings.EditTemplate(timeInput2, WindowDictionary.EditTemplate(416996) != 0);
            TreeNode.EditTemplate(timeInput2, WindowDictionary.EditTemplate(417000) != 0);
            DirectoryEditor.EditTemplate(timeInput2, WindowDictionary.EditTemplate(417004) != 0);
            AssistantDesigner.EditTemplate(timeInput2, (TI.hour_size)WindowDictionary.EditTemplate(417008));
            IconEventArgs.EditTemplate(timeInput2, WindowDictionary.EditTemplate(417012) != 0);
            ControlFactory.EditTemplate(timeInput2, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput2, WindowDictionary.EditTemplate(417016));
            ConditionInvoker.EditTemplate(timeInput2, (AnchorStyles)WindowDictionary.EditTemplate(417020));
            Directory.EditTemplate(timeInput2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417024), (FontStyle)WindowDictionary.EditTemplate(417028), (GraphicsUnit)WindowDictionary.EditTemplate(417032), (byte)WindowDictionary.EditTemplate(417036)));
            ActionManager.EditTemplate(timeInput2, new Point(WindowDictionary.EditTemplate(417040), WindowDictionary.EditTemplate(417044)));
            TextFileDesigner.CleanDirectory(timeInput2, SelectionInvoker.EditTemplate(1565720));
            Toolbox.EditTemplate(timeInput2, (RightToLeft)WindowDictionary.EditTemplate(417048));
            RegistryLoader.EditTemplate(timeInput2, new Size(WindowDictionary.EditTemplate(417052), WindowDictionary.EditTemplate(417056)));
            SelectionToken.EditTemplate(timeInput2, WindowDictionary.EditTemplate(417060));
            SolutionTree.EditTemplate(timeInput2, SelectionInvoker.EditTemplate(1565755));
            XmlFileDictionary.EditTemplate(timeInput2, WindowDictionary.EditTemplate(417064) != 0);
            // 
            // checkBox9
            // 
            GroupTable.EditTemplate(checkBox9, WindowDictionary.EditTemplate(417068) != 0);
            ActivityOptions.EditTemplate(checkBox9, WindowDictionary.EditTemplate(417072));
            CommandContext.EditTemplate(checkBox9, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox9, WindowDictionary.EditTemplate(417076) != 0);
            EditorToken.EditTemplate(checkBox9, WindowDictionary.EditTemplate(417080) != 0);
            XmlFileResolver.EditTemplate(checkBox9, WindowDictionary.EditTemplate(417084) != 0);
            ConditionInvoker.EditTemplate(checkBox9, (AnchorStyles)WindowDictionary.EditTemplate(417088));
            Directory.EditTemplate(checkBox9, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417092), (FontStyle)WindowDictionary.EditTemplate(417096), (GraphicsUnit)WindowDictionary.EditTemplate(417100), (byte)WindowDictionary.EditTemplate(417104)));
            ActionManager.EditTemplate(checkBox9, new Point(WindowDictionary.EditTemplate(417108), WindowDictionary.EditTemplate(417112)));
            TextFileDesigner.CleanDirectory(checkBox9, SelectionInvoker.EditTemplate(1565780));
            Toolbox.EditTemplate(checkBox9, (RightToLeft)WindowDictionary.EditTemplate(417116));
            RegistryLoader.EditTemplate(checkBox9, new Size(WindowDictionary.EditTemplate(417120), WindowDictionary.EditTemplate(417124)));
            SelectionToken.EditTemplate(checkBox9, WindowDictionary.EditTemplate(417128));
            SolutionTree.EditTemplate(checkBox9, SelectionInvoker.EditTemplate(1565819));
            OutlineType.EditTemplate(checkBox9, new EventHandler<CHB._EventArgs>(CleanDirectory));
            // 
            // checkBox10
            // 
            GroupTable.EditTemplate(checkBox10, WindowDictionary.EditTemplate(417132) != 0);
            ActivityOptions.EditTemplate(checkBox10, WindowDictionary.EditTemplate(417136));
            CommandContext.EditTemplate(checkBox10, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox10, WindowDictionary.EditTemplate(417140) != 0);
            EditorToken.EditTemplate(checkBox10, WindowDictionary.EditTemplate(417144) != 0);
            XmlFileResolver.EditTemplate(checkBox10, WindowDictionary.EditTemplate(417148) != 0);
            ConditionInvoker.EditTemplate(checkBox10, (AnchorStyles)WindowDictionary.EditTemplate(417152));
            Directory.EditTemplate(checkBox10, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417156), (FontStyle)WindowDictionary.EditTemplate(417160), (GraphicsUnit)WindowDictionary.EditTemplate(417164), (byte)WindowDictionary.EditTemplate(417168)));
            ActionManager.EditTemplate(checkBox10, new Point(WindowDictionary.EditTemplate(417172), WindowDictionary.EditTemplate(417176)));
            TextFileDesigner.CleanDirectory(checkBox10, SelectionInvoker.EditTemplate(1565880));
            Toolbox.EditTemplate(checkBox10, (RightToLeft)WindowDictionary.EditTemplate(417180));
            RegistryLoader.EditTemplate(checkBox10, new Size(WindowDictionary.EditTemplate(417184), WindowDictionary.EditTemplate(417188)));
            SelectionToken.EditTemplate(checkBox10, WindowDictionary.EditTemplate(417192));
            SolutionTree.EditTemplate(checkBox10, SelectionInvoker.EditTemplate(27220));
            // 
            // checkBox11
            // 
            GroupTable.EditTemplate(checkBox11, WindowDictionary.EditTemplate(417196) != 0);
            ActivityOptions.EditTemplate(checkBox11, WindowDictionary.EditTemplate(417200));
            CommandContext.EditTemplate(checkBox11, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox11, WindowDictionary.EditTemplate(417204) != 0);
            EditorToken.EditTemplate(checkBox11, WindowDictionary.EditTemplate(417208) != 0);
            XmlFileResolver.EditTemplate(checkBox11, WindowDictionary.EditTemplate(417212) != 0);
            ConditionInvoker.EditTemplate(checkBox11, (AnchorStyles)WindowDictionary.EditTemplate(417216));
            Directory.EditTemplate(checkBox11, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417220), (FontStyle)WindowDictionary.EditTemplate(417224), (GraphicsUnit)WindowDictionary.EditTemplate(417228), (byte)WindowDictionary.EditTemplate(417232)));
            ActionManager.EditTemplate(checkBox11, new Point(WindowDictionary.EditTemplate(417236), WindowDictionary.EditTemplate(417240)));
            TextFileDesigner.CleanDirectory(checkBox11, SelectionInvoker.EditTemplate(1565905));
            Toolbox.EditTemplate(checkBox11, (RightToLeft)WindowDictionary.EditTemplate(417244));
            RegistryLoader.EditTemplate(checkBox11, new Size(WindowDictionary.EditTemplate(417248), WindowDictionary.EditTemplate(417252)));
            SelectionToken.EditTemplate(checkBox11, WindowDictionary.EditTemplate(417256));
            SolutionTree.EditTemplate(checkBox11, SelectionInvoker.EditTemplate(1565926));
            XmlFileDictionary.EditTemplate(checkBox11, WindowDictionary.EditTemplate(417260) != 0);
            // 
            // checkBox12
            // 
            GroupTable.EditTemplate(checkBox12, WindowDictionary.EditTemplate(417264) != 0);
            ActivityOptions.EditTemplate(checkBox12, WindowDictionary.EditTemplate(417268));
            CommandContext.EditTemplate(checkBox12, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox12, WindowDictionary.EditTemplate(417272) != 0);
            EditorToken.EditTemplate(checkBox12, WindowDictionary.EditTemplate(417276) != 0);
            XmlFileResolver.EditTemplate(checkBox12, WindowDictionary.EditTemplate(417280) != 0);
            ConditionInvoker.EditTemplate(checkBox12, (AnchorStyles)WindowDictionary.EditTemplate(417284));
            Directory.EditTemplate(checkBox12, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417288), (FontStyle)WindowDictionary.EditTemplate(417292), (GraphicsUnit)WindowDictionary.EditTemplate(417296), (byte)WindowDictionary.EditTemplate(417300)));
            ActionManager.EditTemplate(checkBox12, new Point(WindowDictionary.EditTemplate(417304), WindowDictionary.EditTemplate(417308)));
            TextFileDesigner.CleanDirectory(checkBox12, SelectionInvoker.EditTemplate(1565947));
            Toolbox.EditTemplate(checkBox12, (RightToLeft)WindowDictionary.EditTemplate(417312));
            RegistryLoader.EditTemplate(checkBox12, new Size(WindowDictionary.EditTemplate(417316), WindowDictionary.EditTemplate(417320)));
            SelectionToken.EditTemplate(checkBox12, WindowDictionary.EditTemplate(417324));
            SolutionTree.EditTemplate(checkBox12, SelectionInvoker.EditTemplate(1565962));
            XmlFileDictionary.EditTemplate(checkBox12, WindowDictionary.EditTemplate(417328) != 0);
            // 
            // checkBox13
            // 
            GroupTable.EditTemplate(checkBox13, WindowDictionary.EditTemplate(417332) != 0);
            ActivityOptions.EditTemplate(checkBox13, WindowDictionary.EditTemplate(417336));
            CommandContext.EditTemplate(checkBox13, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox13, WindowDictionary.EditTemplate(417340) != 0);
            EditorToken.EditTemplate(checkBox13, WindowDictionary.EditTemplate(417344) != 0);
            XmlFileResolver.EditTemplate(checkBox13, WindowDictionary.EditTemplate(417348) != 0);
            ConditionInvoker.EditTemplate(checkBox13, (AnchorStyles)WindowDictionary.EditTemplate(417352));
            Directory.EditTemplate(checkBox13, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417356), (FontStyle)WindowDictionary.EditTemplate(417360), (GraphicsUnit)WindowDictionary.EditTemplate(417364), (byte)WindowDictionary.EditTemplate(417368)));
            ActionManager.EditTemplate(checkBox13, new Point(WindowDictionary.EditTemplate(417372), WindowDictionary.EditTemplate(417376)));
            TextFileDesigner.CleanDirectory(checkBox13, SelectionInvoker.EditTemplate(1565983));
            Toolbox.EditTemplate(checkBox13, (RightToLeft)WindowDictionary.EditTemplate(417380));
            RegistryLoader.EditTemplate(checkBox13, new Size(WindowDictionary.EditTemplate(417384), WindowDictionary.EditTemplate(417388)));
            SelectionToken.EditTemplate(checkBox13, WindowDictionary.EditTemplate(417392));
            SolutionTree.EditTemplate(checkBox13, SelectionInvoker.EditTemplate(1566012));
            // 
            // checkBox14
            // 
            GroupTable.EditTemplate(checkBox14, WindowDictionary.EditTemplate(417396) != 0);
            ActivityOptions.EditTemplate(checkBox14, WindowDictionary.EditTemplate(417400));
            CommandContext.EditTemplate(checkBox14, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox14, WindowDictionary.EditTemplate(417404) != 0);
            EditorToken.EditTemplate(checkBox14, WindowDictionary.EditTemplate(417408) != 0);
            XmlFileResolver.EditTemplate(checkBox14, WindowDictionary.EditTemplate(417412) != 0);
            ConditionInvoker.EditTemplate(checkBox14, (AnchorStyles)WindowDictionary.EditTemplate(417416));
            Directory.EditTemplate(checkBox14, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417420), (FontStyle)WindowDictionary.EditTemplate(417424), (GraphicsUnit)WindowDictionary.EditTemplate(417428), (byte)WindowDictionary.EditTemplate(417432)));
            ActionManager.EditTemplate(checkBox14, new Point(WindowDictionary.EditTemplate(417436), WindowDictionary.EditTemplate(417440)));
            TextFileDesigner.CleanDirectory(checkBox14, SelectionInvoker.EditTemplate(1566031));
            Toolbox.EditTemplate(checkBox14, (RightToLeft)WindowDictionary.EditTemplate(417444));
            RegistryLoader.EditTemplate(checkBox14, new Size(WindowDictionary.EditTemplate(417448), WindowDictionary.EditTemplate(417452)));
            SelectionToken.EditTemplate(checkBox14, WindowDictionary.EditTemplate(417456));
            SolutionTree.EditTemplate(checkBox14, SelectionInvoker.EditTemplate(1566070));
            XmlFileDictionary.EditTemplate(checkBox14, WindowDictionary.EditTemplate(417460) != 0);
            // 
            // checkBox15
            // 
            GroupTable.EditTemplate(checkBox15, WindowDictionary.EditTemplate(417464) != 0);
            ActivityOptions.EditTemplate(checkBox15, WindowDictionary.EditTemplate(417468));
            CommandContext.EditTemplate(checkBox15, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox15, WindowDictionary.EditTemplate(417472) != 0);
            EditorToken.EditTemplate(checkBox15, WindowDictionary.EditTemplate(417476) != 0);
            XmlFileResolver.EditTemplate(checkBox15, WindowDictionary.EditTemplate(417480) != 0);
            ConditionInvoker.EditTemplate(checkBox15, (AnchorStyles)WindowDictionary.EditTemplate(417484));
            Directory.EditTemplate(checkBox15, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417488), (FontStyle)WindowDictionary.EditTemplate(417492), (GraphicsUnit)WindowDictionary.EditTemplate(417496), (byte)WindowDictionary.EditTemplate(417500)));
            ActionManager.EditTemplate(checkBox15, new Point(WindowDictionary.EditTemplate(417504), WindowDictionary.EditTemplate(417508)));
            TextFileDesigner.CleanDirectory(checkBox15, SelectionInvoker.EditTemplate(1566131));
            Toolbox.EditTemplate(checkBox15, (RightToLeft)WindowDictionary.EditTemplate(417512));
            RegistryLoader.EditTemplate(checkBox15, new Size(WindowDictionary.EditTemplate(417516), WindowDictionary.EditTemplate(417520)));
            SelectionToken.EditTemplate(checkBox15, WindowDictionary.EditTemplate(417524));
            SolutionTree.EditTemplate(checkBox15, SelectionInvoker.EditTemplate(507975));
            // 
            // checkBox16
            // 
            GroupTable.EditTemplate(checkBox16, WindowDictionary.EditTemplate(417528) != 0);
            ActivityOptions.EditTemplate(checkBox16, WindowDictionary.EditTemplate(417532));
            CommandContext.EditTemplate(checkBox16, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox16, WindowDictionary.EditTemplate(417536) != 0);
            EditorToken.EditTemplate(checkBox16, WindowDictionary.EditTemplate(417540) != 0);
            XmlFileResolver.EditTemplate(checkBox16, WindowDictionary.EditTemplate(417544) != 0);
            ConditionInvoker.EditTemplate(checkBox16, (AnchorStyles)WindowDictionary.EditTemplate(417548));
            Directory.EditTemplate(checkBox16, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417552), (FontStyle)WindowDictionary.EditTemplate(417556), (GraphicsUnit)WindowDictionary.EditTemplate(417560), (byte)WindowDictionary.EditTemplate(417564)));
            ActionManager.EditTemplate(checkBox16, new Point(WindowDictionary.EditTemplate(417568), WindowDictionary.EditTemplate(417572)));
            TextFileDesigner.CleanDirectory(checkBox16, SelectionInvoker.EditTemplate(1566164));
            Toolbox.EditTemplate(checkBox16, (RightToLeft)WindowDictionary.EditTemplate(417576));
            RegistryLoader.EditTemplate(checkBox16, new Size(WindowDictionary.EditTemplate(417580), WindowDictionary.EditTemplate(417584)));
            SelectionToken.EditTemplate(checkBox16, WindowDictionary.EditTemplate(417588));
            SolutionTree.EditTemplate(checkBox16, SelectionInvoker.EditTemplate(1169338));
            OutlineType.EditTemplate(checkBox16, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox17
            // 
            GroupTable.EditTemplate(checkBox17, WindowDictionary.EditTemplate(417592) != 0);
            ActivityOptions.EditTemplate(checkBox17, WindowDictionary.EditTemplate(417596));
            CommandContext.EditTemplate(checkBox17, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox17, WindowDictionary.EditTemplate(417600) != 0);
            EditorToken.EditTemplate(checkBox17, WindowDictionary.EditTemplate(417604) != 0);
            XmlFileResolver.EditTemplate(checkBox17, WindowDictionary.EditTemplate(417608) != 0);
            ConditionInvoker.EditTemplate(checkBox17, (AnchorStyles)WindowDictionary.EditTemplate(417612));
            Directory.EditTemplate(checkBox17, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417616), (FontStyle)WindowDictionary.EditTemplate(417620), (GraphicsUnit)WindowDictionary.EditTemplate(417624), (byte)WindowDictionary.EditTemplate(417628)));
            ActionManager.EditTemplate(checkBox17, new Point(WindowDictionary.EditTemplate(417632), WindowDictionary.EditTemplate(417636)));
            TextFileDesigner.CleanDirectory(checkBox17, SelectionInvoker.EditTemplate(1566175));
            Toolbox.EditTemplate(checkBox17, (RightToLeft)WindowDictionary.EditTemplate(417640));
            RegistryLoader.EditTemplate(checkBox17, new Size(WindowDictionary.EditTemplate(417644), WindowDictionary.EditTemplate(417648)));
            SelectionToken.EditTemplate(checkBox17, WindowDictionary.EditTemplate(417652));
            SolutionTree.EditTemplate(checkBox17, SelectionInvoker.EditTemplate(1566200));
            XmlFileDictionary.EditTemplate(checkBox17, WindowDictionary.EditTemplate(417656) != 0);
            OutlineType.EditTemplate(checkBox17, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox18
            // 
            GroupTable.EditTemplate(checkBox18, WindowDictionary.EditTemplate(417660) != 0);
            ActivityOptions.EditTemplate(checkBox18, WindowDictionary.EditTemplate(417664));
            CommandContext.EditTemplate(checkBox18, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox18, WindowDictionary.EditTemplate(417668) != 0);
            EditorToken.EditTemplate(checkBox18, WindowDictionary.EditTemplate(417672) != 0);
            XmlFileResolver.EditTemplate(checkBox18, WindowDictionary.EditTemplate(417676) != 0);
            ConditionInvoker.EditTemplate(checkBox18, (AnchorStyles)WindowDictionary.EditTemplate(417680));
            Directory.EditTemplate(checkBox18, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417684), (FontStyle)WindowDictionary.EditTemplate(417688), (GraphicsUnit)WindowDictionary.EditTemplate(417692), (byte)WindowDictionary.EditTemplate(417696)));
            ActionManager.EditTemplate(checkBox18, new Point(WindowDictionary.EditTemplate(417700), WindowDictionary.EditTemplate(417704)));
            TextFileDesigner.CleanDirectory(checkBox18, SelectionInvoker.EditTemplate(1566255));
            Toolbox.EditTemplate(checkBox18, (RightToLeft)WindowDictionary.EditTemplate(417708));
            RegistryLoader.EditTemplate(checkBox18, new Size(WindowDictionary.EditTemplate(417712), WindowDictionary.EditTemplate(417716)));
            SelectionToken.EditTemplate(checkBox18, WindowDictionary.EditTemplate(417720));
            SolutionTree.EditTemplate(checkBox18, SelectionInvoker.EditTemplate(1169359));
            OutlineType.EditTemplate(checkBox18, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox19
            // 
            GroupTable.EditTemplate(checkBox19, WindowDictionary.EditTemplate(417724) != 0);
            ActivityOptions.EditTemplate(checkBox19, WindowDictionary.EditTemplate(417728));
            CommandContext.EditTemplate(checkBox19, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox19, WindowDictionary.EditTemplate(417732) != 0);
            EditorToken.EditTemplate(checkBox19, WindowDictionary.EditTemplate(417736) != 0);
            XmlFileResolver.EditTemplate(checkBox19, WindowDictionary.EditTemplate(417740) != 0);
            ConditionInvoker.EditTemplate(checkBox19, (AnchorStyles)WindowDictionary.EditTemplate(417744));
            Directory.EditTemplate(checkBox19, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417748), (FontStyle)WindowDictionary.EditTemplate(417752), (GraphicsUnit)WindowDictionary.EditTemplate(417756), (byte)WindowDictionary.EditTemplate(417760)));
            ActionManager.EditTemplate(checkBox19, new Point(WindowDictionary.EditTemplate(417764), WindowDictionary.EditTemplate(417768)));
            TextFileDesigner.CleanDirectory(checkBox19, SelectionInvoker.EditTemplate(1566266));
            Toolbox.EditTemplate(checkBox19, (RightToLeft)WindowDictionary.EditTemplate(417772));
            RegistryLoader.EditTemplate(checkBox19, new Size(WindowDictionary.EditTemplate(417776), WindowDictionary.EditTemplate(417780)));
            SelectionToken.EditTemplate(checkBox19, WindowDictionary.EditTemplate(417784));
            SolutionTree.EditTemplate(checkBox19, SelectionInvoker.EditTemplate(1169352));
            OutlineType.EditTemplate(checkBox19, new EventHandler<CHB._EventArgs>(EditTemplate));
            // 
            // checkBox20
            // 
            GroupTable.EditTemplate(checkBox20, WindowDictionary.EditTemplate(417788) != 0);
            ActivityOptions.EditTemplate(checkBox20, WindowDictionary.EditTemplate(417792));
            CommandContext.EditTemplate(checkBox20, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(checkBox20, WindowDictionary.EditTemplate(417796) != 0);
            EditorToken.EditTemplate(checkBox20, WindowDictionary.EditTemplate(417800) != 0);
            XmlFileResolver.EditTemplate(checkBox20, WindowDictionary.EditTemplate(417804) != 0);
            ConditionInvoker.EditTemplate(checkBox20, (AnchorStyles)WindowDictionary.EditTemplate(417808));
            Directory.EditTemplate(checkBox20, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(417812), (FontStyle)WindowDictionary.EditTemplate(417816), (GraphicsUnit)WindowDictionary.EditTemplate(417820), (byte)WindowDictionary.EditTemplate(417824)));
            ActionManager.EditTemplate(checkBox20, new Point(WindowDictionary.EditTemplate(417828), WindowDictionary.EditTemplate(417832)));
            TextFileDesigner.CleanDirectory(checkBox20, SelectionInvoker.EditTemplate(1566277));
            Toolbox.EditTemplate(checkBox20, (RightToLeft)WindowDictionary.EditTemplate(417836));
            RegistryLoader.EditTemplate(checkBox20, new Size(WindowDictionary.EditTemplate(417840), WindowDictionary.EditTemplate(417844)));
            SelectionToken.EditTemplate(checkBox20, WindowDictionary.EditTemplate(417848));
            SolutionTree.EditTemplate(checkBox20, SelectionInvoker.EditTemplate(1566304));
            // 
            // tabControl2
            // 
            ConditionDesigner.EditTemplate(tabControl2, Image.EditTemplate());
            StreamInfo.EditTemplate(tabControl2, WindowDictionary.EditTemplate(417852) != 0);
            DirectoryAttributeMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl2), Image.EditTemplate());
            AssistantQueueMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl2), ContextOptions.EditTemplate());
            BackgroundColorBlendCollection colorBlends4 = DockingPaneTypeMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl2));
            BackgroundColorBlend[] blendArray4 = new BackgroundColorBlend[WindowDictionary.EditTemplate(417856)];
            blendArray4[WindowDictionary.EditTemplate(417860)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(417864), WindowDictionary.EditTemplate(417868), WindowDictionary.EditTemplate(417872)), WindowDictionary.gwl(417876));
            blendArray4[WindowDictionary.EditTemplate(417880)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(417884), WindowDictionary.EditTemplate(417888), WindowDictionary.EditTemplate(417892)), WindowDictionary.gwl(417896));
            blendArray4[WindowDictionary.EditTemplate(417900)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(417904), WindowDictionary.EditTemplate(417908), WindowDictionary.EditTemplate(417912)), WindowDictionary.gwl(417916));
            blendArray4[WindowDictionary.EditTemplate(417920)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(417924), WindowDictionary.EditTemplate(417928), WindowDictionary.EditTemplate(417932)), WindowDictionary.gwl(417936));
            PcitureResolverMethodDesigner.EditTemplate(colorBlends4, blendArray4);
            PluginResolverMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl2), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(417940), WindowDictionary.EditTemplate(417944), WindowDictionary.EditTemplate(417948)));
            BackgroundColorBlendCollection colorBlends5 = PageInvokerMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl2));
            BackgroundColorBlend[] blendArray5 = new BackgroundColorBlend[WindowDictionary.EditTemplate(417952)];
            blendArray5[WindowDictionary.EditTemplate(417956)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(417960), WindowDictionary.EditTemplate(417964), WindowDictionary.EditTemplate(417968)), WindowDictionary.gwl(417972));
            blendArray5[WindowDictionary.EditTemplate(417976)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(417980), WindowDictionary.EditTemplate(417984), WindowDictionary.EditTemplate(417988)), WindowDictionary.gwl(417992));
            blendArray5[WindowDictionary.EditTemplate(417996)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(418000), WindowDictionary.EditTemplate(418004), WindowDictionary.EditTemplate(418008)), WindowDictionary.gwl(418012));
            blendArray5[WindowDictionary.EditTemplate(418016)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(418020), WindowDictionary.EditTemplate(418024), WindowDictionary.EditTemplate(418028)), WindowDictionary.gwl(418032));
            PcitureResolverMethodDesigner.EditTemplate(colorBlends5, blendArray5);
            BuilderManagerMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl2), IconContext.EditTemplate());
            BackgroundColorBlendCollection colorBlends6 = DeviceSiteMethodDesigner.EditTemplate(NodeManagerMethodDesigner.EditTemplate(tabControl2));
            BackgroundColorBlend[] blendArray6 = new BackgroundColorBlend[WindowDictionary.EditTemplate(418036)];
            blendArray6[WindowDictionary.EditTemplate(418040)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(418044), WindowDictionary.EditTemplate(418048), WindowDictionary.EditTemplate(418052)), WindowDictionary.gwl(418056));
            blendArray6[WindowDictionary.EditTemplate(418060)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(418064), WindowDictionary.EditTemplate(418068), WindowDictionary.EditTemplate(418072)), WindowDictionary.gwl(418076));
            blendArray6[WindowDictionary.EditTemplate(418080)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(418084), WindowDictionary.EditTemplate(418088), WindowDictionary.EditTemplate(418092)), WindowDictionary.gwl(418096));
            blendArray6[WindowDictionary.EditTemplate(418100)] = PathProviderMethodDesigner.EditTemplate(TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(418104), WindowDictionary.EditTemplate(418108), WindowDictionary.EditTemplate(418112)), WindowDictionary.gwl(418116));
            PcitureResolverMethodDesigner.EditTemplate(colorBlends6, blendArray6);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl2), tabPanel3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabControl2), tabPanel4);
            DatabaseFactory.EditTemplate(tabControl2, (DockStyle)WindowDictionary.EditTemplate(418120));
            ActionManager.EditTemplate(tabControl2, new Point(WindowDictionary.EditTemplate(418124), WindowDictionary.EditTemplate(418128)));
            TextFileDesigner.CleanDirectory(tabControl2, SelectionInvoker.EditTemplate(1371946));
            MenuQueue.EditTemplate(tabControl2, GroupConverter.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418132), (FontStyle)WindowDictionary.EditTemplate(418136)));
            AddinQueue.EditTemplate(tabControl2, WindowDictionary.EditTemplate(418140));
            RegistryLoader.EditTemplate(tabControl2, new Size(WindowDictionary.EditTemplate(418144), WindowDictionary.EditTemplate(418148)));
            DomainDesigner.EditTemplate(tabControl2, (eTabStripStyle)WindowDictionary.EditTemplate(418152));
            SelectionToken.EditTemplate(tabControl2, WindowDictionary.EditTemplate(418156));
            ResourceScope.EditTemplate(tabControl2, (eTabLayoutType)WindowDictionary.EditTemplate(418160));
            int tabIndex3 = FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl2), tabItem3);
            int tabIndex4 = FormInvoker.EditTemplate(OptionsStack.EditTemplate(tabControl2), tabItem4);
            SolutionTree.EditTemplate(tabControl2, SelectionInvoker.EditTemplate(1371946));
            // 
            // tabPanel3
            // 
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel3), panel3);
            DatabaseFactory.EditTemplate(tabPanel3, (DockStyle)WindowDictionary.EditTemplate(418164));
            ActionManager.EditTemplate(tabPanel3, new Point(WindowDictionary.EditTemplate(418168), WindowDictionary.EditTemplate(418172)));
            TextFileDesigner.CleanDirectory(tabPanel3, SelectionInvoker.EditTemplate(1099853));
            NetworkTree.EditTemplate(tabPanel3, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(418176)));
            RegistryLoader.EditTemplate(tabPanel3, new Size(WindowDictionary.EditTemplate(418180), WindowDictionary.EditTemplate(418184)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel3)), Image.EditTemplate());
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel3), (eBorderType)WindowDictionary.EditTemplate(418188));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel3)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(418192), WindowDictionary.EditTemplate(418196), WindowDictionary.EditTemplate(418200)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel3), (eBorderSide)WindowDictionary.EditTemplate(418204));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel3), WindowDictionary.EditTemplate(418208));
            SelectionToken.EditTemplate(tabPanel3, WindowDictionary.EditTemplate(418212));
            MethodTable.EditTemplate(tabPanel3, tabItem3);
            // 
            // panel3
            // 
            ConditionDesigner.EditTemplate(panel3, Partition.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput4);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput5);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), panel4);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput16);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput17);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput18);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), panel5);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput22);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput23);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput24);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput25);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel3), timeInput26);
            DatabaseFactory.EditTemplate(panel3, (DockStyle)WindowDictionary.EditTemplate(418216));
            ActionManager.EditTemplate(panel3, new Point(WindowDictionary.EditTemplate(418220), WindowDictionary.EditTemplate(418224)));
            TextFileDesigner.CleanDirectory(panel3, SelectionInvoker.EditTemplate(1282288));
            RegistryLoader.EditTemplate(panel3, new Size(WindowDictionary.EditTemplate(418228), WindowDictionary.EditTemplate(418232)));
            SelectionToken.EditTemplate(panel3, WindowDictionary.EditTemplate(418236));
            DialogAttribute.EditTemplate(panel3, WindowDictionary.EditTemplate(418240) != 0);
            // 
            // timeInput3
            // 
            ActivatorSettings.EditTemplate(timeInput3, WindowDictionary.EditTemplate(418244) != 0);
            TreeNode.EditTemplate(timeInput3, WindowDictionary.EditTemplate(418248) != 0);
            DirectoryEditor.EditTemplate(timeInput3, WindowDictionary.EditTemplate(418252) != 0);
            AssistantDesigner.EditTemplate(timeInput3, (TI.hour_size)WindowDictionary.EditTemplate(418256));
            IconEventArgs.EditTemplate(timeInput3, WindowDictionary.EditTemplate(418260) != 0);
            ControlFactory.EditTemplate(timeInput3, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput3, WindowDictionary.EditTemplate(418264));
            ConditionInvoker.EditTemplate(timeInput3, (AnchorStyles)WindowDictionary.EditTemplate(418268));
            Directory.EditTemplate(timeInput3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418272), (FontStyle)WindowDictionary.EditTemplate(418276), (GraphicsUnit)WindowDictionary.EditTemplate(418280), (byte)WindowDictionary.EditTemplate(418284)));
            ActionManager.EditTemplate(timeInput3, new Point(WindowDictionary.EditTemplate(418288), WindowDictionary.EditTemplate(418292)));
            TextFileDesigner.CleanDirectory(timeInput3, SelectionInvoker.EditTemplate(1566411));
            Toolbox.EditTemplate(timeInput3, (RightToLeft)WindowDictionary.EditTemplate(418296));
            RegistryLoader.EditTemplate(timeInput3, new Size(WindowDictionary.EditTemplate(418300), WindowDictionary.EditTemplate(418304)));
            SelectionToken.EditTemplate(timeInput3, WindowDictionary.EditTemplate(418308));
            SolutionTree.EditTemplate(timeInput3, SelectionInvoker.EditTemplate(1566446));
            // 
            // timeInput4
            // 
            ActivatorSettings.EditTemplate(timeInput4, WindowDictionary.EditTemplate(418312) != 0);
            TreeNode.EditTemplate(timeInput4, WindowDictionary.EditTemplate(418316) != 0);
            DirectoryEditor.EditTemplate(timeInput4, WindowDictionary.EditTemplate(418320) != 0);
            AssistantDesigner.EditTemplate(timeInput4, (TI.hour_size)WindowDictionary.EditTemplate(418324));
            IconEventArgs.EditTemplate(timeInput4, WindowDictionary.EditTemplate(418328) != 0);
            ControlFactory.EditTemplate(timeInput4, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput4, WindowDictionary.EditTemplate(418332));
            ConditionInvoker.EditTemplate(timeInput4, (AnchorStyles)WindowDictionary.EditTemplate(418336));
            Directory.EditTemplate(timeInput4, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418340), (FontStyle)WindowDictionary.EditTemplate(418344), (GraphicsUnit)WindowDictionary.EditTemplate(418348), (byte)WindowDictionary.EditTemplate(418352)));
            ActionManager.EditTemplate(timeInput4, new Point(WindowDictionary.EditTemplate(418356), WindowDictionary.EditTemplate(418360)));
            TextFileDesigner.CleanDirectory(timeInput4, SelectionInvoker.EditTemplate(1566501));
            Toolbox.EditTemplate(timeInput4, (RightToLeft)WindowDictionary.EditTemplate(418364));
            RegistryLoader.EditTemplate(timeInput4, new Size(WindowDictionary.EditTemplate(418368), WindowDictionary.EditTemplate(418372)));
            SelectionToken.EditTemplate(timeInput4, WindowDictionary.EditTemplate(418376));
            SolutionTree.EditTemplate(timeInput4, SelectionInvoker.EditTemplate(1566520));
            ServerTableMethodDesigner.EditTemplate(timeInput4, new EventHandler(ReduceXmlFile));
            // 
            // timeInput5
            // 
            ActivatorSettings.EditTemplate(timeInput5, WindowDictionary.EditTemplate(418380) != 0);
            TreeNode.EditTemplate(timeInput5, WindowDictionary.EditTemplate(418384) != 0);
            DirectoryEditor.EditTemplate(timeInput5, WindowDictionary.EditTemplate(418388) != 0);
            AssistantDesigner.EditTemplate(timeInput5, (TI.hour_size)WindowDictionary.EditTemplate(418392));
            IconEventArgs.EditTemplate(timeInput5, WindowDictionary.EditTemplate(418396) != 0);
            ControlFactory.EditTemplate(timeInput5, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput5, WindowDictionary.EditTemplate(418400));
            ConditionInvoker.EditTemplate(timeInput5, (AnchorStyles)WindowDictionary.EditTemplate(418404));
            Directory.EditTemplate(timeInput5, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418408), (FontStyle)WindowDictionary.EditTemplate(418412), (GraphicsUnit)WindowDictionary.EditTemplate(418416), (byte)WindowDictionary.EditTemplate(418420)));
            ActionManager.EditTemplate(timeInput5, new Point(WindowDictionary.EditTemplate(418424), WindowDictionary.EditTemplate(418428)));
            TextFileDesigner.CleanDirectory(timeInput5, SelectionInvoker.EditTemplate(1566557));
            Toolbox.EditTemplate(timeInput5, (RightToLeft)WindowDictionary.EditTemplate(418432));
            RegistryLoader.EditTemplate(timeInput5, new Size(WindowDictionary.EditTemplate(418436), WindowDictionary.EditTemplate(418440)));
            SelectionToken.EditTemplate(timeInput5, WindowDictionary.EditTemplate(418444));
            SolutionTree.EditTemplate(timeInput5, SelectionInvoker.EditTemplate(1566588));
            // 
            // panel4
            // 
            ConditionInvoker.EditTemplate(panel4, (AnchorStyles)WindowDictionary.EditTemplate(418448));
            ConditionDesigner.EditTemplate(panel4, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput6);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput7);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput8);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput9);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput10);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput11);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput12);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput13);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput14);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel4), timeInput15);
            ActionManager.EditTemplate(panel4, new Point(WindowDictionary.EditTemplate(418452), WindowDictionary.EditTemplate(418456)));
            TextFileDesigner.CleanDirectory(panel4, SelectionInvoker.EditTemplate(1566625));
            RegistryLoader.EditTemplate(panel4, new Size(WindowDictionary.EditTemplate(418460), WindowDictionary.EditTemplate(418464)));
            SelectionToken.EditTemplate(panel4, WindowDictionary.EditTemplate(418468));
            DialogAttribute.EditTemplate(panel4, WindowDictionary.EditTemplate(418472) != 0);
            SolutionTree.EditTemplate(panel4, SelectionInvoker.EditTemplate(1566644));
            // 
            // timeInput6
            // 
            ActivatorSettings.EditTemplate(timeInput6, WindowDictionary.EditTemplate(418476) != 0);
            TreeNode.EditTemplate(timeInput6, WindowDictionary.EditTemplate(418480) != 0);
            DirectoryEditor.EditTemplate(timeInput6, WindowDictionary.EditTemplate(418484) != 0);
            AssistantDesigner.EditTemplate(timeInput6, (TI.hour_size)WindowDictionary.EditTemplate(418488));
            IconEventArgs.EditTemplate(timeInput6, WindowDictionary.EditTemplate(418492) != 0);
            ControlFactory.EditTemplate(timeInput6, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput6, WindowDictionary.EditTemplate(418496));
            ConditionInvoker.EditTemplate(timeInput6, (AnchorStyles)WindowDictionary.EditTemplate(418500));
            ConditionDesigner.EditTemplate(timeInput6, Image.EditTemplate());
            Directory.EditTemplate(timeInput6, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418504), (FontStyle)WindowDictionary.EditTemplate(418508), (GraphicsUnit)WindowDictionary.EditTemplate(418512), (byte)WindowDictionary.EditTemplate(418516)));
            ActionManager.EditTemplate(timeInput6, new Point(WindowDictionary.EditTemplate(418520), WindowDictionary.EditTemplate(418524)));
            TextFileDesigner.CleanDirectory(timeInput6, SelectionInvoker.EditTemplate(1566663));
            Toolbox.EditTemplate(timeInput6, (RightToLeft)WindowDictionary.EditTemplate(418528));
            RegistryLoader.EditTemplate(timeInput6, new Size(WindowDictionary.EditTemplate(418532), WindowDictionary.EditTemplate(418536)));
            SelectionToken.EditTemplate(timeInput6, WindowDictionary.EditTemplate(418540));
            SolutionTree.EditTemplate(timeInput6, SelectionInvoker.EditTemplate(1566694));
            // 
            // timeInput7
            // 
            ActivatorSettings.EditTemplate(timeInput7, WindowDictionary.EditTemplate(418544) != 0);
            TreeNode.EditTemplate(timeInput7, WindowDictionary.EditTemplate(418548) != 0);
            DirectoryEditor.EditTemplate(timeInput7, WindowDictionary.EditTemplate(418552) != 0);
            AssistantDesigner.EditTemplate(timeInput7, (TI.hour_size)WindowDictionary.EditTemplate(418556));
            IconEventArgs.EditTemplate(timeInput7, WindowDictionary.EditTemplate(418560) != 0);
            ControlFactory.EditTemplate(timeInput7, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput7, WindowDictionary.EditTemplate(418564));
            ConditionInvoker.EditTemplate(timeInput7, (AnchorStyles)WindowDictionary.EditTemplate(418568));
            Directory.EditTemplate(timeInput7, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418572), (FontStyle)WindowDictionary.EditTemplate(418576), (GraphicsUnit)WindowDictionary.EditTemplate(418580), (byte)WindowDictionary.EditTemplate(418584)));
            ActionManager.EditTemplate(timeInput7, new Point(WindowDictionary.EditTemplate(418588), WindowDictionary.EditTemplate(418592)));
            TextFileDesigner.CleanDirectory(timeInput7, SelectionInvoker.EditTemplate(1566741));
            Toolbox.EditTemplate(timeInput7, (RightToLeft)WindowDictionary.EditTemplate(418596));
            RegistryLoader.EditTemplate(timeInput7, new Size(WindowDictionary.EditTemplate(418600), WindowDictionary.EditTemplate(418604)));
            SelectionToken.EditTemplate(timeInput7, WindowDictionary.EditTemplate(418608));
            SolutionTree.EditTemplate(timeInput7, SelectionInvoker.EditTemplate(1566762));
            // 
            // timeInput8
            // 
            ActivatorSettings.EditTemplate(timeInput8, WindowDictionary.EditTemplate(418612) != 0);
            TreeNode.EditTemplate(timeInput8, WindowDictionary.EditTemplate(418616) != 0);
            DirectoryEditor.EditTemplate(timeInput8, WindowDictionary.EditTemplate(418620) != 0);
            AssistantDesigner.EditTemplate(timeInput8, (TI.hour_size)WindowDictionary.EditTemplate(418624));
            IconEventArgs.EditTemplate(timeInput8, WindowDictionary.EditTemplate(418628) != 0);
            ControlFactory.EditTemplate(timeInput8, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput8, WindowDictionary.EditTemplate(418632));
            ConditionInvoker.EditTemplate(timeInput8, (AnchorStyles)WindowDictionary.EditTemplate(418636));
            Directory.EditTemplate(timeInput8, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418640), (FontStyle)WindowDictionary.EditTemplate(418644), (GraphicsUnit)WindowDictionary.EditTemplate(418648), (byte)WindowDictionary.EditTemplate(418652)));
            ActionManager.EditTemplate(timeInput8, new Point(WindowDictionary.EditTemplate(418656), WindowDictionary.EditTemplate(418660)));
            TextFileDesigner.CleanDirectory(timeInput8, SelectionInvoker.EditTemplate(1566807));
            Toolbox.EditTemplate(timeInput8, (RightToLeft)WindowDictionary.EditTemplate(418664));
            RegistryLoader.EditTemplate(timeInput8, new Size(WindowDictionary.EditTemplate(418668), WindowDictionary.EditTemplate(418672)));
            SelectionToken.EditTemplate(timeInput8, WindowDictionary.EditTemplate(418676));
            SolutionTree.EditTemplate(timeInput8, SelectionInvoker.EditTemplate(1566828));
            // 
            // timeInput9
            // 
            ActivatorSettings.EditTemplate(timeInput9, WindowDictionary.EditTemplate(418680) != 0);
            TreeNode.EditTemplate(timeInput9, WindowDictionary.EditTemplate(418684) != 0);
            DirectoryEditor.EditTemplate(timeInput9, WindowDictionary.EditTemplate(418688) != 0);
            AssistantDesigner.EditTemplate(timeInput9, (TI.hour_size)WindowDictionary.EditTemplate(418692));
            IconEventArgs.EditTemplate(timeInput9, WindowDictionary.EditTemplate(418696) != 0);
            ControlFactory.EditTemplate(timeInput9, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput9, WindowDictionary.EditTemplate(418700));
            ConditionInvoker.EditTemplate(timeInput9, (AnchorStyles)WindowDictionary.EditTemplate(418704));
            Directory.EditTemplate(timeInput9, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418708), (FontStyle)WindowDictionary.EditTemplate(418712), (GraphicsUnit)WindowDictionary.EditTemplate(418716), (byte)WindowDictionary.EditTemplate(418720)));
            ActionManager.EditTemplate(timeInput9, new Point(WindowDictionary.EditTemplate(418724), WindowDictionary.EditTemplate(418728)));
            TextFileDesigner.CleanDirectory(timeInput9, SelectionInvoker.EditTemplate(1566875));
            Toolbox.EditTemplate(timeInput9, (RightToLeft)WindowDictionary.EditTemplate(418732));
            RegistryLoader.EditTemplate(timeInput9, new Size(WindowDictionary.EditTemplate(418736), WindowDictionary.EditTemplate(418740)));
            SelectionToken.EditTemplate(timeInput9, WindowDictionary.EditTemplate(418744));
            SolutionTree.EditTemplate(timeInput9, SelectionInvoker.EditTemplate(1566896));
            // 
            // timeInput10
            // 
            ActivatorSettings.EditTemplate(timeInput10, WindowDictionary.EditTemplate(418748) != 0);
            TreeNode.EditTemplate(timeInput10, WindowDictionary.EditTemplate(418752) != 0);
            DirectoryEditor.EditTemplate(timeInput10, WindowDictionary.EditTemplate(418756) != 0);
            AssistantDesigner.EditTemplate(timeInput10, (TI.hour_size)WindowDictionary.EditTemplate(418760));
            IconEventArgs.EditTemplate(timeInput10, WindowDictionary.EditTemplate(418764) != 0);
            ControlFactory.EditTemplate(timeInput10, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput10, WindowDictionary.EditTemplate(418768));
            ConditionInvoker.EditTemplate(timeInput10, (AnchorStyles)WindowDictionary.EditTemplate(418772));
            Directory.EditTemplate(timeInput10, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418776), (FontStyle)WindowDictionary.EditTemplate(418780), (GraphicsUnit)WindowDictionary.EditTemplate(418784), (byte)WindowDictionary.EditTemplate(418788)));
            ActionManager.EditTemplate(timeInput10, new Point(WindowDictionary.EditTemplate(418792), WindowDictionary.EditTemplate(418796)));
            TextFileDesigner.CleanDirectory(timeInput10, SelectionInvoker.EditTemplate(1566941));
            Toolbox.EditTemplate(timeInput10, (RightToLeft)WindowDictionary.EditTemplate(418800));
            RegistryLoader.EditTemplate(timeInput10, new Size(WindowDictionary.EditTemplate(418804), WindowDictionary.EditTemplate(418808)));
            SelectionToken.EditTemplate(timeInput10, WindowDictionary.EditTemplate(418812));
            SolutionTree.EditTemplate(timeInput10, SelectionInvoker.EditTemplate(1566962));
            // 
            // timeInput11
            // 
            ActivatorSettings.EditTemplate(timeInput11, WindowDictionary.EditTemplate(418816) != 0);
            TreeNode.EditTemplate(timeInput11, WindowDictionary.EditTemplate(418820) != 0);
            DirectoryEditor.EditTemplate(timeInput11, WindowDictionary.EditTemplate(418824) != 0);
            AssistantDesigner.EditTemplate(timeInput11, (TI.hour_size)WindowDictionary.EditTemplate(418828));
            IconEventArgs.EditTemplate(timeInput11, WindowDictionary.EditTemplate(418832) != 0);
            ControlFactory.EditTemplate(timeInput11, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput11, WindowDictionary.EditTemplate(418836));
            ConditionInvoker.EditTemplate(timeInput11, (AnchorStyles)WindowDictionary.EditTemplate(418840));
            Directory.EditTemplate(timeInput11, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418844), (FontStyle)WindowDictionary.EditTemplate(418848), (GraphicsUnit)WindowDictionary.EditTemplate(418852), (byte)WindowDictionary.EditTemplate(418856)));
            ActionManager.EditTemplate(timeInput11, new Point(WindowDictionary.EditTemplate(418860), WindowDictionary.EditTemplate(418864)));
            TextFileDesigner.CleanDirectory(timeInput11, SelectionInvoker.EditTemplate(1567009));
            Toolbox.EditTemplate(timeInput11, (RightToLeft)WindowDictionary.EditTemplate(418868));
            RegistryLoader.EditTemplate(timeInput11, new Size(WindowDictionary.EditTemplate(418872), WindowDictionary.EditTemplate(418876)));
            SelectionToken.EditTemplate(timeInput11, WindowDictionary.EditTemplate(418880));
            SolutionTree.EditTemplate(timeInput11, SelectionInvoker.EditTemplate(1567022));
            ServerTableMethodDesigner.EditTemplate(timeInput11, new EventHandler(RebuildStore));
            // 
            // timeInput12
            // 
            ActivatorSettings.EditTemplate(timeInput12, WindowDictionary.EditTemplate(418884) != 0);
            TreeNode.EditTemplate(timeInput12, WindowDictionary.EditTemplate(418888) != 0);
            DirectoryEditor.EditTemplate(timeInput12, WindowDictionary.EditTemplate(418892) != 0);
            AssistantDesigner.EditTemplate(timeInput12, (TI.hour_size)WindowDictionary.EditTemplate(418896));
            IconEventArgs.EditTemplate(timeInput12, WindowDictionary.EditTemplate(418900) != 0);
            ControlFactory.EditTemplate(timeInput12, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput12, WindowDictionary.EditTemplate(418904));
            ConditionInvoker.EditTemplate(timeInput12, (AnchorStyles)WindowDictionary.EditTemplate(418908));
            Directory.EditTemplate(timeInput12, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418912), (FontStyle)WindowDictionary.EditTemplate(418916), (GraphicsUnit)WindowDictionary.EditTemplate(418920), (byte)WindowDictionary.EditTemplate(418924)));
            ActionManager.EditTemplate(timeInput12, new Point(WindowDictionary.EditTemplate(418928), WindowDictionary.EditTemplate(418932)));
            TextFileDesigner.CleanDirectory(timeInput12, SelectionInvoker.EditTemplate(1567045));
            Toolbox.EditTemplate(timeInput12, (RightToLeft)WindowDictionary.EditTemplate(418936));
            RegistryLoader.EditTemplate(timeInput12, new Size(WindowDictionary.EditTemplate(418940), WindowDictionary.EditTemplate(418944)));
            SelectionToken.EditTemplate(timeInput12, WindowDictionary.EditTemplate(418948));
            SolutionTree.EditTemplate(timeInput12, SelectionInvoker.EditTemplate(1527679));
            // 
            // timeInput13
            // 
            ActivatorSettings.EditTemplate(timeInput13, WindowDictionary.EditTemplate(418952) != 0);
            TreeNode.EditTemplate(timeInput13, WindowDictionary.EditTemplate(418956) != 0);
            DirectoryEditor.EditTemplate(timeInput13, WindowDictionary.EditTemplate(418960) != 0);
            AssistantDesigner.EditTemplate(timeInput13, (TI.hour_size)WindowDictionary.EditTemplate(418964));
            IconEventArgs.EditTemplate(timeInput13, WindowDictionary.EditTemplate(418968) != 0);
            ControlFactory.EditTemplate(timeInput13, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput13, WindowDictionary.EditTemplate(418972));
            ConditionInvoker.EditTemplate(timeInput13, (AnchorStyles)WindowDictionary.EditTemplate(418976));
            Directory.EditTemplate(timeInput13, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(418980), (FontStyle)WindowDictionary.EditTemplate(418984), (GraphicsUnit)WindowDictionary.EditTemplate(418988), (byte)WindowDictionary.EditTemplate(418992)));
            ActionManager.EditTemplate(timeInput13, new Point(WindowDictionary.EditTemplate(418996), WindowDictionary.EditTemplate(419000)));
            TextFileDesigner.CleanDirectory(timeInput13, SelectionInvoker.EditTemplate(1567056));
            Toolbox.EditTemplate(timeInput13, (RightToLeft)WindowDictionary.EditTemplate(419004));
            RegistryLoader.EditTemplate(timeInput13, new Size(WindowDictionary.EditTemplate(419008), WindowDictionary.EditTemplate(419012)));
            SelectionToken.EditTemplate(timeInput13, WindowDictionary.EditTemplate(419016));
            SolutionTree.EditTemplate(timeInput13, SelectionInvoker.EditTemplate(1567085));
            XmlFileDictionary.EditTemplate(timeInput13, WindowDictionary.EditTemplate(419020) != 0);
            ServerTableMethodDesigner.EditTemplate(timeInput13, new EventHandler(RebuildStore));
            // 
            // timeInput14
            // 
            ActivatorSettings.EditTemplate(timeInput14, WindowDictionary.EditTemplate(419024) != 0);
            TreeNode.EditTemplate(timeInput14, WindowDictionary.EditTemplate(419028) != 0);
            DirectoryEditor.EditTemplate(timeInput14, WindowDictionary.EditTemplate(419032) != 0);
            AssistantDesigner.EditTemplate(timeInput14, (TI.hour_size)WindowDictionary.EditTemplate(419036));
            IconEventArgs.EditTemplate(timeInput14, WindowDictionary.EditTemplate(419040) != 0);
            ControlFactory.EditTemplate(timeInput14, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput14, WindowDictionary.EditTemplate(419044));
            ConditionInvoker.EditTemplate(timeInput14, (AnchorStyles)WindowDictionary.EditTemplate(419048));
            Directory.EditTemplate(timeInput14, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419052), (FontStyle)WindowDictionary.EditTemplate(419056), (GraphicsUnit)WindowDictionary.EditTemplate(419060), (byte)WindowDictionary.EditTemplate(419064)));
            ActionManager.EditTemplate(timeInput14, new Point(WindowDictionary.EditTemplate(419068), WindowDictionary.EditTemplate(419072)));
            TextFileDesigner.CleanDirectory(timeInput14, SelectionInvoker.EditTemplate(1567110));
            Toolbox.EditTemplate(timeInput14, (RightToLeft)WindowDictionary.EditTemplate(419076));
            RegistryLoader.EditTemplate(timeInput14, new Size(WindowDictionary.EditTemplate(419080), WindowDictionary.EditTemplate(419084)));
            SelectionToken.EditTemplate(timeInput14, WindowDictionary.EditTemplate(419088));
            SolutionTree.EditTemplate(timeInput14, SelectionInvoker.EditTemplate(1567129));
            XmlFileDictionary.EditTemplate(timeInput14, WindowDictionary.EditTemplate(419092) != 0);
            ServerTableMethodDesigner.EditTemplate(timeInput14, new EventHandler(RebuildStore));
            // 
            // timeInput15
            // 
            ActivatorSettings.EditTemplate(timeInput15, WindowDictionary.EditTemplate(419096) != 0);
            TreeNode.EditTemplate(timeInput15, WindowDictionary.EditTemplate(419100) != 0);
            DirectoryEditor.EditTemplate(timeInput15, WindowDictionary.EditTemplate(419104) != 0);
            AssistantDesigner.EditTemplate(timeInput15, (TI.hour_size)WindowDictionary.EditTemplate(419108));
            IconEventArgs.EditTemplate(timeInput15, WindowDictionary.EditTemplate(419112) != 0);
            ControlFactory.EditTemplate(timeInput15, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput15, WindowDictionary.EditTemplate(419116));
            ConditionInvoker.EditTemplate(timeInput15, (AnchorStyles)WindowDictionary.EditTemplate(419120));
            Directory.EditTemplate(timeInput15, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419124), (FontStyle)WindowDictionary.EditTemplate(419128), (GraphicsUnit)WindowDictionary.EditTemplate(419132), (byte)WindowDictionary.EditTemplate(419136)));
            ActionManager.EditTemplate(timeInput15, new Point(WindowDictionary.EditTemplate(419140), WindowDictionary.EditTemplate(419144)));
            TextFileDesigner.CleanDirectory(timeInput15, SelectionInvoker.EditTemplate(1567160));
            Toolbox.EditTemplate(timeInput15, (RightToLeft)WindowDictionary.EditTemplate(419148));
            RegistryLoader.EditTemplate(timeInput15, new Size(WindowDictionary.EditTemplate(419152), WindowDictionary.EditTemplate(419156)));
            SelectionToken.EditTemplate(timeInput15, WindowDictionary.EditTemplate(419160));
            SolutionTree.EditTemplate(timeInput15, SelectionInvoker.EditTemplate(1527727));
            // 
            // timeInput16
            // 
            ActivatorSettings.EditTemplate(timeInput16, WindowDictionary.EditTemplate(419164) != 0);
            TreeNode.EditTemplate(timeInput16, WindowDictionary.EditTemplate(419168) != 0);
            DirectoryEditor.EditTemplate(timeInput16, WindowDictionary.EditTemplate(419172) != 0);
            AssistantDesigner.EditTemplate(timeInput16, (TI.hour_size)WindowDictionary.EditTemplate(419176));
            IconEventArgs.EditTemplate(timeInput16, WindowDictionary.EditTemplate(419180) != 0);
            ControlFactory.EditTemplate(timeInput16, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput16, WindowDictionary.EditTemplate(419184));
            ConditionInvoker.EditTemplate(timeInput16, (AnchorStyles)WindowDictionary.EditTemplate(419188));
            Directory.EditTemplate(timeInput16, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419192), (FontStyle)WindowDictionary.EditTemplate(419196), (GraphicsUnit)WindowDictionary.EditTemplate(419200), (byte)WindowDictionary.EditTemplate(419204)));
            ActionManager.EditTemplate(timeInput16, new Point(WindowDictionary.EditTemplate(419208), WindowDictionary.EditTemplate(419212)));
            TextFileDesigner.CleanDirectory(timeInput16, SelectionInvoker.EditTemplate(1218322));
            Toolbox.EditTemplate(timeInput16, (RightToLeft)WindowDictionary.EditTemplate(419216));
            RegistryLoader.EditTemplate(timeInput16, new Size(WindowDictionary.EditTemplate(419220), WindowDictionary.EditTemplate(419224)));
            SelectionToken.EditTemplate(timeInput16, WindowDictionary.EditTemplate(419228));
            SolutionTree.EditTemplate(timeInput16, SelectionInvoker.EditTemplate(1567171));
            ServerTableMethodDesigner.EditTemplate(timeInput16, new EventHandler(ProcessPartition));
            // 
            // timeInput17
            // 
            ActivatorSettings.EditTemplate(timeInput17, WindowDictionary.EditTemplate(419232) != 0);
            TreeNode.EditTemplate(timeInput17, WindowDictionary.EditTemplate(419236) != 0);
            DirectoryEditor.EditTemplate(timeInput17, WindowDictionary.EditTemplate(419240) != 0);
            AssistantDesigner.EditTemplate(timeInput17, (TI.hour_size)WindowDictionary.EditTemplate(419244));
            IconEventArgs.EditTemplate(timeInput17, WindowDictionary.EditTemplate(419248) != 0);
            ControlFactory.EditTemplate(timeInput17, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput17, WindowDictionary.EditTemplate(419252));
            ConditionInvoker.EditTemplate(timeInput17, (AnchorStyles)WindowDictionary.EditTemplate(419256));
            Directory.EditTemplate(timeInput17, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419260), (FontStyle)WindowDictionary.EditTemplate(419264), (GraphicsUnit)WindowDictionary.EditTemplate(419268), (byte)WindowDictionary.EditTemplate(419272)));
            ActionManager.EditTemplate(timeInput17, new Point(WindowDictionary.EditTemplate(419276), WindowDictionary.EditTemplate(419280)));
            TextFileDesigner.CleanDirectory(timeInput17, SelectionInvoker.EditTemplate(1567192));
            Toolbox.EditTemplate(timeInput17, (RightToLeft)WindowDictionary.EditTemplate(419284));
            RegistryLoader.EditTemplate(timeInput17, new Size(WindowDictionary.EditTemplate(419288), WindowDictionary.EditTemplate(419292)));
            SelectionToken.EditTemplate(timeInput17, WindowDictionary.EditTemplate(419296));
            SolutionTree.EditTemplate(timeInput17, SelectionInvoker.EditTemplate(1567213));
            ServerTableMethodDesigner.EditTemplate(timeInput17, new EventHandler(LoadQueue));
            // 
            // timeInput18
            // 
            ActivatorSettings.EditTemplate(timeInput18, WindowDictionary.EditTemplate(419300) != 0);
            TreeNode.EditTemplate(timeInput18, WindowDictionary.EditTemplate(419304) != 0);
            DirectoryEditor.EditTemplate(timeInput18, WindowDictionary.EditTemplate(419308) != 0);
            AssistantDesigner.EditTemplate(timeInput18, (TI.hour_size)WindowDictionary.EditTemplate(419312));
            IconEventArgs.EditTemplate(timeInput18, WindowDictionary.EditTemplate(419316) != 0);
            ControlFactory.EditTemplate(timeInput18, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput18, WindowDictionary.EditTemplate(419320));
            ConditionInvoker.EditTemplate(timeInput18, (AnchorStyles)WindowDictionary.EditTemplate(419324));
            Directory.EditTemplate(timeInput18, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419328), (FontStyle)WindowDictionary.EditTemplate(419332), (GraphicsUnit)WindowDictionary.EditTemplate(419336), (byte)WindowDictionary.EditTemplate(419340)));
            ActionManager.EditTemplate(timeInput18, new Point(WindowDictionary.EditTemplate(419344), WindowDictionary.EditTemplate(419348)));
            TextFileDesigner.CleanDirectory(timeInput18, SelectionInvoker.EditTemplate(1102756));
            Toolbox.EditTemplate(timeInput18, (RightToLeft)WindowDictionary.EditTemplate(419352));
            RegistryLoader.EditTemplate(timeInput18, new Size(WindowDictionary.EditTemplate(419356), WindowDictionary.EditTemplate(419360)));
            SelectionToken.EditTemplate(timeInput18, WindowDictionary.EditTemplate(419364));
            SolutionTree.EditTemplate(timeInput18, SelectionInvoker.EditTemplate(1303084));
            ServerTableMethodDesigner.EditTemplate(timeInput18, new EventHandler(RebuildStore));
            // 
            // panel5
            // 
            ConditionInvoker.EditTemplate(panel5, (AnchorStyles)WindowDictionary.EditTemplate(419368));
            ConditionDesigner.EditTemplate(panel5, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel5), timeInput19);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel5), timeInput20);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel5), timeInput21);
            ActionManager.EditTemplate(panel5, new Point(WindowDictionary.EditTemplate(419372), WindowDictionary.EditTemplate(419376)));
            TextFileDesigner.CleanDirectory(panel5, SelectionInvoker.EditTemplate(1567252));
            RegistryLoader.EditTemplate(panel5, new Size(WindowDictionary.EditTemplate(419380), WindowDictionary.EditTemplate(419384)));
            SelectionToken.EditTemplate(panel5, WindowDictionary.EditTemplate(419388));
            DialogAttribute.EditTemplate(panel5, WindowDictionary.EditTemplate(419392) != 0);
            SolutionTree.EditTemplate(panel5, SelectionInvoker.EditTemplate(1567271));
            // 
            // timeInput19
            // 
            ActivatorSettings.EditTemplate(timeInput19, WindowDictionary.EditTemplate(419396) != 0);
            TreeNode.EditTemplate(timeInput19, WindowDictionary.EditTemplate(419400) != 0);
            DirectoryEditor.EditTemplate(timeInput19, WindowDictionary.EditTemplate(419404) != 0);
            AssistantDesigner.EditTemplate(timeInput19, (TI.hour_size)WindowDictionary.EditTemplate(419408));
            IconEventArgs.EditTemplate(timeInput19, WindowDictionary.EditTemplate(419412) != 0);
            ControlFactory.EditTemplate(timeInput19, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput19, WindowDictionary.EditTemplate(419416));
            ConditionInvoker.EditTemplate(timeInput19, (AnchorStyles)WindowDictionary.EditTemplate(419420));
            Directory.EditTemplate(timeInput19, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419424), (FontStyle)WindowDictionary.EditTemplate(419428), (GraphicsUnit)WindowDictionary.EditTemplate(419432), (byte)WindowDictionary.EditTemplate(419436)));
            ActionManager.EditTemplate(timeInput19, new Point(WindowDictionary.EditTemplate(419440), WindowDictionary.EditTemplate(419444)));
            TextFileDesigner.CleanDirectory(timeInput19, SelectionInvoker.EditTemplate(1567310));
            Toolbox.EditTemplate(timeInput19, (RightToLeft)WindowDictionary.EditTemplate(419448));
            RegistryLoader.EditTemplate(timeInput19, new Size(WindowDictionary.EditTemplate(419452), WindowDictionary.EditTemplate(419456)));
            SelectionToken.EditTemplate(timeInput19, WindowDictionary.EditTemplate(419460));
            SolutionTree.EditTemplate(timeInput19, SelectionInvoker.EditTemplate(1292746));
            // 
            // timeInput20
            // 
            ActivatorSettings.EditTemplate(timeInput20, WindowDictionary.EditTemplate(419464) != 0);
            TreeNode.EditTemplate(timeInput20, WindowDictionary.EditTemplate(419468) != 0);
            DirectoryEditor.EditTemplate(timeInput20, WindowDictionary.EditTemplate(419472) != 0);
            AssistantDesigner.EditTemplate(timeInput20, (TI.hour_size)WindowDictionary.EditTemplate(419476));
            IconEventArgs.EditTemplate(timeInput20, WindowDictionary.EditTemplate(419480) != 0);
            ControlFactory.EditTemplate(timeInput20, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput20, WindowDictionary.EditTemplate(419484));
            ConditionInvoker.EditTemplate(timeInput20, (AnchorStyles)WindowDictionary.EditTemplate(419488));
            Directory.EditTemplate(timeInput20, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419492), (FontStyle)WindowDictionary.EditTemplate(419496), (GraphicsUnit)WindowDictionary.EditTemplate(419500), (byte)WindowDictionary.EditTemplate(419504)));
            ActionManager.EditTemplate(timeInput20, new Point(WindowDictionary.EditTemplate(419508), WindowDictionary.EditTemplate(419512)));
            TextFileDesigner.CleanDirectory(timeInput20, SelectionInvoker.EditTemplate(1567335));
            Toolbox.EditTemplate(timeInput20, (RightToLeft)WindowDictionary.EditTemplate(419516));
            RegistryLoader.EditTemplate(timeInput20, new Size(WindowDictionary.EditTemplate(419520), WindowDictionary.EditTemplate(419524)));
            SelectionToken.EditTemplate(timeInput20, WindowDictionary.EditTemplate(419528));
            SolutionTree.EditTemplate(timeInput20, SelectionInvoker.EditTemplate(1343431));
            ServerTableMethodDesigner.EditTemplate(timeInput20, new EventHandler(ExtractStore));
            // 
            // timeInput21
            // 
            ActivatorSettings.EditTemplate(timeInput21, WindowDictionary.EditTemplate(419532) != 0);
            TreeNode.EditTemplate(timeInput21, WindowDictionary.EditTemplate(419536) != 0);
            DirectoryEditor.EditTemplate(timeInput21, WindowDictionary.EditTemplate(419540) != 0);
            AssistantDesigner.EditTemplate(timeInput21, (TI.hour_size)WindowDictionary.EditTemplate(419544));
            IconEventArgs.EditTemplate(timeInput21, WindowDictionary.EditTemplate(419548) != 0);
            ControlFactory.EditTemplate(timeInput21, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput21, WindowDictionary.EditTemplate(419552));
            ConditionInvoker.EditTemplate(timeInput21, (AnchorStyles)WindowDictionary.EditTemplate(419556));
            Directory.EditTemplate(timeInput21, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419560), (FontStyle)WindowDictionary.EditTemplate(419564), (GraphicsUnit)WindowDictionary.EditTemplate(419568), (byte)WindowDictionary.EditTemplate(419572)));
            ActionManager.EditTemplate(timeInput21, new Point(WindowDictionary.EditTemplate(419576), WindowDictionary.EditTemplate(419580)));
            TextFileDesigner.CleanDirectory(timeInput21, SelectionInvoker.EditTemplate(1567360));
            Toolbox.EditTemplate(timeInput21, (RightToLeft)WindowDictionary.EditTemplate(419584));
            RegistryLoader.EditTemplate(timeInput21, new Size(WindowDictionary.EditTemplate(419588), WindowDictionary.EditTemplate(419592)));
            SelectionToken.EditTemplate(timeInput21, WindowDictionary.EditTemplate(419596));
            SolutionTree.EditTemplate(timeInput21, SelectionInvoker.EditTemplate(1343450));
            ServerTableMethodDesigner.EditTemplate(timeInput21, new EventHandler(ExtractStore));
            // 
            // timeInput22
            // 
            ActivatorSettings.EditTemplate(timeInput22, WindowDictionary.EditTemplate(419600) != 0);
            TreeNode.EditTemplate(timeInput22, WindowDictionary.EditTemplate(419604) != 0);
            DirectoryEditor.EditTemplate(timeInput22, WindowDictionary.EditTemplate(419608) != 0);
            AssistantDesigner.EditTemplate(timeInput22, (TI.hour_size)WindowDictionary.EditTemplate(419612));
            IconEventArgs.EditTemplate(timeInput22, WindowDictionary.EditTemplate(419616) != 0);
            ControlFactory.EditTemplate(timeInput22, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput22, WindowDictionary.EditTemplate(419620));
            ConditionInvoker.EditTemplate(timeInput22, (AnchorStyles)WindowDictionary.EditTemplate(419624));
            Directory.EditTemplate(timeInput22, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419628), (FontStyle)WindowDictionary.EditTemplate(419632), (GraphicsUnit)WindowDictionary.EditTemplate(419636), (byte)WindowDictionary.EditTemplate(419640)));
            ActionManager.EditTemplate(timeInput22, new Point(WindowDictionary.EditTemplate(419644), WindowDictionary.EditTemplate(419648)));
            TextFileDesigner.CleanDirectory(timeInput22, SelectionInvoker.EditTemplate(1567385));
            Toolbox.EditTemplate(timeInput22, (RightToLeft)WindowDictionary.EditTemplate(419652));
            RegistryLoader.EditTemplate(timeInput22, new Size(WindowDictionary.EditTemplate(419656), WindowDictionary.EditTemplate(419660)));
            SelectionToken.EditTemplate(timeInput22, WindowDictionary.EditTemplate(419664));
            SolutionTree.EditTemplate(timeInput22, SelectionInvoker.EditTemplate(1303107));
            ServerTableMethodDesigner.EditTemplate(timeInput22, new EventHandler(LoadQueue));
            // 
            // timeInput23
            // 
            ActivatorSettings.EditTemplate(timeInput23, WindowDictionary.EditTemplate(419668) != 0);
            TreeNode.EditTemplate(timeInput23, WindowDictionary.EditTemplate(419672) != 0);
            DirectoryEditor.EditTemplate(timeInput23, WindowDictionary.EditTemplate(419676) != 0);
            AssistantDesigner.EditTemplate(timeInput23, (TI.hour_size)WindowDictionary.EditTemplate(419680));
            IconEventArgs.EditTemplate(timeInput23, WindowDictionary.EditTemplate(419684) != 0);
            ControlFactory.EditTemplate(timeInput23, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput23, WindowDictionary.EditTemplate(419688));
            ConditionInvoker.EditTemplate(timeInput23, (AnchorStyles)WindowDictionary.EditTemplate(419692));
            Directory.EditTemplate(timeInput23, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419696), (FontStyle)WindowDictionary.EditTemplate(419700), (GraphicsUnit)WindowDictionary.EditTemplate(419704), (byte)WindowDictionary.EditTemplate(419708)));
            ActionManager.EditTemplate(timeInput23, new Point(WindowDictionary.EditTemplate(419712), WindowDictionary.EditTemplate(419716)));
            TextFileDesigner.CleanDirectory(timeInput23, SelectionInvoker.EditTemplate(1102803));
            Toolbox.EditTemplate(timeInput23, (RightToLeft)WindowDictionary.EditTemplate(419720));
            RegistryLoader.EditTemplate(timeInput23, new Size(WindowDictionary.EditTemplate(419724), WindowDictionary.EditTemplate(419728)));
            SelectionToken.EditTemplate(timeInput23, WindowDictionary.EditTemplate(419732));
            SolutionTree.EditTemplate(timeInput23, SelectionInvoker.EditTemplate(1303107));
            ServerTableMethodDesigner.EditTemplate(timeInput23, new EventHandler(RebuildStore));
            // 
            // timeInput24
            // 
            ActivatorSettings.EditTemplate(timeInput24, WindowDictionary.EditTemplate(419736) != 0);
            TreeNode.EditTemplate(timeInput24, WindowDictionary.EditTemplate(419740) != 0);
            DirectoryEditor.EditTemplate(timeInput24, WindowDictionary.EditTemplate(419744) != 0);
            AssistantDesigner.EditTemplate(timeInput24, (TI.hour_size)WindowDictionary.EditTemplate(419748));
            IconEventArgs.EditTemplate(timeInput24, WindowDictionary.EditTemplate(419752) != 0);
            ControlFactory.EditTemplate(timeInput24, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput24, WindowDictionary.EditTemplate(419756));
            ConditionInvoker.EditTemplate(timeInput24, (AnchorStyles)WindowDictionary.EditTemplate(419760));
            Directory.EditTemplate(timeInput24, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419764), (FontStyle)WindowDictionary.EditTemplate(419768), (GraphicsUnit)WindowDictionary.EditTemplate(419772), (byte)WindowDictionary.EditTemplate(419776)));
            ActionManager.EditTemplate(timeInput24, new Point(WindowDictionary.EditTemplate(419780), WindowDictionary.EditTemplate(419784)));
            TextFileDesigner.CleanDirectory(timeInput24, SelectionInvoker.EditTemplate(1567402));
            Toolbox.EditTemplate(timeInput24, (RightToLeft)WindowDictionary.EditTemplate(419788));
            RegistryLoader.EditTemplate(timeInput24, new Size(WindowDictionary.EditTemplate(419792), WindowDictionary.EditTemplate(419796)));
            SelectionToken.EditTemplate(timeInput24, WindowDictionary.EditTemplate(419800));
            SolutionTree.EditTemplate(timeInput24, SelectionInvoker.EditTemplate(1567427));
            // 
            // timeInput25
            // 
            ActivatorSettings.EditTemplate(timeInput25, WindowDictionary.EditTemplate(419804) != 0);
            TreeNode.EditTemplate(timeInput25, WindowDictionary.EditTemplate(419808) != 0);
            DirectoryEditor.EditTemplate(timeInput25, WindowDictionary.EditTemplate(419812) != 0);
            AssistantDesigner.EditTemplate(timeInput25, (TI.hour_size)WindowDictionary.EditTemplate(419816));
            IconEventArgs.EditTemplate(timeInput25, WindowDictionary.EditTemplate(419820) != 0);
            ControlFactory.EditTemplate(timeInput25, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput25, WindowDictionary.EditTemplate(419824));
            ConditionInvoker.EditTemplate(timeInput25, (AnchorStyles)WindowDictionary.EditTemplate(419828));
            Directory.EditTemplate(timeInput25, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419832), (FontStyle)WindowDictionary.EditTemplate(419836), (GraphicsUnit)WindowDictionary.EditTemplate(419840), (byte)WindowDictionary.EditTemplate(419844)));
            ActionManager.EditTemplate(timeInput25, new Point(WindowDictionary.EditTemplate(419848), WindowDictionary.EditTemplate(419852)));
            TextFileDesigner.CleanDirectory(timeInput25, SelectionInvoker.EditTemplate(1567458));
            Toolbox.EditTemplate(timeInput25, (RightToLeft)WindowDictionary.EditTemplate(419856));
            RegistryLoader.EditTemplate(timeInput25, new Size(WindowDictionary.EditTemplate(419860), WindowDictionary.EditTemplate(419864)));
            SelectionToken.EditTemplate(timeInput25, WindowDictionary.EditTemplate(419868));
            SolutionTree.EditTemplate(timeInput25, SelectionInvoker.EditTemplate(1567483));
            // 
            // timeInput26
            // 
            ActivatorSettings.EditTemplate(timeInput26, WindowDictionary.EditTemplate(419872) != 0);
            TreeNode.EditTemplate(timeInput26, WindowDictionary.EditTemplate(419876) != 0);
            DirectoryEditor.EditTemplate(timeInput26, WindowDictionary.EditTemplate(419880) != 0);
            AssistantDesigner.EditTemplate(timeInput26, (TI.hour_size)WindowDictionary.EditTemplate(419884));
            IconEventArgs.EditTemplate(timeInput26, WindowDictionary.EditTemplate(419888) != 0);
            ControlFactory.EditTemplate(timeInput26, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput26, WindowDictionary.EditTemplate(419892));
            ConditionInvoker.EditTemplate(timeInput26, (AnchorStyles)WindowDictionary.EditTemplate(419896));
            Directory.EditTemplate(timeInput26, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(419900), (FontStyle)WindowDictionary.EditTemplate(419904), (GraphicsUnit)WindowDictionary.EditTemplate(419908), (byte)WindowDictionary.EditTemplate(419912)));
            ActionManager.EditTemplate(timeInput26, new Point(WindowDictionary.EditTemplate(419916), WindowDictionary.EditTemplate(419920)));
            TextFileDesigner.CleanDirectory(timeInput26, SelectionInvoker.EditTemplate(1567520));
            Toolbox.EditTemplate(timeInput26, (RightToLeft)WindowDictionary.EditTemplate(419924));
            RegistryLoader.EditTemplate(timeInput26, new Size(WindowDictionary.EditTemplate(419928), WindowDictionary.EditTemplate(419932)));
            SelectionToken.EditTemplate(timeInput26, WindowDictionary.EditTemplate(419936));
            SolutionTree.EditTemplate(timeInput26, SelectionInvoker.EditTemplate(1567541));
            // 
            // tabItem3
            // 
            AspectEditor.EditTemplate(tabItem3, tabPanel3);
            DeviceList.EditTemplate(tabItem3, SelectionInvoker.EditTemplate(1157735));
            View.EditTemplate(tabItem3, SelectionInvoker.EditTemplate(1567560));
            // 
            // tabPanel4
            // 
            PcitureTree.EditTemplate(Aspect.EditTemplate(tabPanel4), panel6);
            DatabaseFactory.EditTemplate(tabPanel4, (DockStyle)WindowDictionary.EditTemplate(419940));
            ActionManager.EditTemplate(tabPanel4, new Point(WindowDictionary.EditTemplate(419944), WindowDictionary.EditTemplate(419948)));
            TextFileDesigner.CleanDirectory(tabPanel4, SelectionInvoker.EditTemplate(1099499));
            NetworkTree.EditTemplate(tabPanel4, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(419952)));
            RegistryLoader.EditTemplate(tabPanel4, new Size(WindowDictionary.EditTemplate(419956), WindowDictionary.EditTemplate(419960)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel4)), Image.EditTemplate());
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel4), (eBorderType)WindowDictionary.EditTemplate(419964));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel4)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(419968), WindowDictionary.EditTemplate(419972), WindowDictionary.EditTemplate(419976)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel4), (eBorderSide)WindowDictionary.EditTemplate(419980));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel4), WindowDictionary.EditTemplate(419984));
            SelectionToken.EditTemplate(tabPanel4, WindowDictionary.EditTemplate(419988));
            MethodTable.EditTemplate(tabPanel4, tabItem4);
            // 
            // panel6
            // 
            ConditionDesigner.EditTemplate(panel6, ToolboxEventArgs.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput27);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), buttonX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), panel7);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), panel8);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput41);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput42);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput43);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput44);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput45);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput46);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput47);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput48);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput49);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel6), timeInput50);
            DatabaseFactory.EditTemplate(panel6, (DockStyle)WindowDictionary.EditTemplate(419992));
            ActionManager.EditTemplate(panel6, new Point(WindowDictionary.EditTemplate(419996), WindowDictionary.EditTemplate(420000)));
            TextFileDesigner.CleanDirectory(panel6, SelectionInvoker.EditTemplate(1292644));
            RegistryLoader.EditTemplate(panel6, new Size(WindowDictionary.EditTemplate(420004), WindowDictionary.EditTemplate(420008)));
            SelectionToken.EditTemplate(panel6, WindowDictionary.EditTemplate(420012));
            DialogAttribute.EditTemplate(panel6, WindowDictionary.EditTemplate(420016) != 0);
            // 
            // timeInput27
            // 
            ActivatorSettings.EditTemplate(timeInput27, WindowDictionary.EditTemplate(420020) != 0);
            TreeNode.EditTemplate(timeInput27, WindowDictionary.EditTemplate(420024) != 0);
            DirectoryEditor.EditTemplate(timeInput27, WindowDictionary.EditTemplate(420028) != 0);
            AssistantDesigner.EditTemplate(timeInput27, (TI.hour_size)WindowDictionary.EditTemplate(420032));
            IconEventArgs.EditTemplate(timeInput27, WindowDictionary.EditTemplate(420036) != 0);
            ControlFactory.EditTemplate(timeInput27, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput27, WindowDictionary.EditTemplate(420040));
            ConditionInvoker.EditTemplate(timeInput27, (AnchorStyles)WindowDictionary.EditTemplate(420044));
            Directory.EditTemplate(timeInput27, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420048), (FontStyle)WindowDictionary.EditTemplate(420052), (GraphicsUnit)WindowDictionary.EditTemplate(420056), (byte)WindowDictionary.EditTemplate(420060)));
            ActionManager.EditTemplate(timeInput27, new Point(WindowDictionary.EditTemplate(420064), WindowDictionary.EditTemplate(420068)));
            TextFileDesigner.CleanDirectory(timeInput27, SelectionInvoker.EditTemplate(1567583));
            Toolbox.EditTemplate(timeInput27, (RightToLeft)WindowDictionary.EditTemplate(420072));
            RegistryLoader.EditTemplate(timeInput27, new Size(WindowDictionary.EditTemplate(420076), WindowDictionary.EditTemplate(420080)));
            SelectionToken.EditTemplate(timeInput27, WindowDictionary.EditTemplate(420084));
            SolutionTree.EditTemplate(timeInput27, SelectionInvoker.EditTemplate(1567427));
            // 
            // buttonX1
            // 
            StubLoader.EditTemplate(buttonX1, (AccessibleRole)WindowDictionary.EditTemplate(420088));
            ComponentService.EditTemplate(buttonX1, (eButtonColor)WindowDictionary.EditTemplate(420092));
            ActionManager.EditTemplate(buttonX1, new Point(WindowDictionary.EditTemplate(420096), WindowDictionary.EditTemplate(420100)));
            TextFileDesigner.CleanDirectory(buttonX1, SelectionInvoker.EditTemplate(1115093));
            RegistryLoader.EditTemplate(buttonX1, new Size(WindowDictionary.EditTemplate(420104), WindowDictionary.EditTemplate(420108)));
            NetworkSet.EditTemplate(buttonX1, (eDotNetBarStyle)WindowDictionary.EditTemplate(420112));
            SelectionToken.EditTemplate(buttonX1, WindowDictionary.EditTemplate(420116));
            SolutionTree.EditTemplate(buttonX1, SelectionInvoker.EditTemplate(1567610));
            PageConverter.EditTemplate(buttonX1, new EventHandler(OpenToolbox));
            // 
            // panel7
            // 
            ConditionInvoker.EditTemplate(panel7, (AnchorStyles)WindowDictionary.EditTemplate(420120));
            ConditionDesigner.EditTemplate(panel7, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput28);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput29);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput30);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput31);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput32);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput33);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput34);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput35);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput36);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel7), timeInput37);
            ActionManager.EditTemplate(panel7, new Point(WindowDictionary.EditTemplate(420124), WindowDictionary.EditTemplate(420128)));
            TextFileDesigner.CleanDirectory(panel7, SelectionInvoker.EditTemplate(1567647));
            RegistryLoader.EditTemplate(panel7, new Size(WindowDictionary.EditTemplate(420132), WindowDictionary.EditTemplate(420136)));
            SelectionToken.EditTemplate(panel7, WindowDictionary.EditTemplate(420140));
            DialogAttribute.EditTemplate(panel7, WindowDictionary.EditTemplate(420144) != 0);
            SolutionTree.EditTemplate(panel7, SelectionInvoker.EditTemplate(1566644));
            // 
            // timeInput28
            // 
            ActivatorSettings.EditTemplate(timeInput28, WindowDictionary.EditTemplate(420148) != 0);
            TreeNode.EditTemplate(timeInput28, WindowDictionary.EditTemplate(420152) != 0);
            DirectoryEditor.EditTemplate(timeInput28, WindowDictionary.EditTemplate(420156) != 0);
            AssistantDesigner.EditTemplate(timeInput28, (TI.hour_size)WindowDictionary.EditTemplate(420160));
            IconEventArgs.EditTemplate(timeInput28, WindowDictionary.EditTemplate(420164) != 0);
            ControlFactory.EditTemplate(timeInput28, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput28, WindowDictionary.EditTemplate(420168));
            ConditionInvoker.EditTemplate(timeInput28, (AnchorStyles)WindowDictionary.EditTemplate(420172));
            ConditionDesigner.EditTemplate(timeInput28, Image.EditTemplate());
            Directory.EditTemplate(timeInput28, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420176), (FontStyle)WindowDictionary.EditTemplate(420180), (GraphicsUnit)WindowDictionary.EditTemplate(420184), (byte)WindowDictionary.EditTemplate(420188)));
            ActionManager.EditTemplate(timeInput28, new Point(WindowDictionary.EditTemplate(420192), WindowDictionary.EditTemplate(420196)));
            TextFileDesigner.CleanDirectory(timeInput28, SelectionInvoker.EditTemplate(1567668));
            Toolbox.EditTemplate(timeInput28, (RightToLeft)WindowDictionary.EditTemplate(420200));
            RegistryLoader.EditTemplate(timeInput28, new Size(WindowDictionary.EditTemplate(420204), WindowDictionary.EditTemplate(420208)));
            SelectionToken.EditTemplate(timeInput28, WindowDictionary.EditTemplate(420212));
            SolutionTree.EditTemplate(timeInput28, SelectionInvoker.EditTemplate(1566694));
            // 
            // timeInput29
            // 
            ActivatorSettings.EditTemplate(timeInput29, WindowDictionary.EditTemplate(420216) != 0);
            TreeNode.EditTemplate(timeInput29, WindowDictionary.EditTemplate(420220) != 0);
            DirectoryEditor.EditTemplate(timeInput29, WindowDictionary.EditTemplate(420224) != 0);
            AssistantDesigner.EditTemplate(timeInput29, (TI.hour_size)WindowDictionary.EditTemplate(420228));
            IconEventArgs.EditTemplate(timeInput29, WindowDictionary.EditTemplate(420232) != 0);
            ControlFactory.EditTemplate(timeInput29, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput29, WindowDictionary.EditTemplate(420236));
            ConditionInvoker.EditTemplate(timeInput29, (AnchorStyles)WindowDictionary.EditTemplate(420240));
            Directory.EditTemplate(timeInput29, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420244), (FontStyle)WindowDictionary.EditTemplate(420248), (GraphicsUnit)WindowDictionary.EditTemplate(420252), (byte)WindowDictionary.EditTemplate(420256)));
            ActionManager.EditTemplate(timeInput29, new Point(WindowDictionary.EditTemplate(420260), WindowDictionary.EditTemplate(420264)));
            TextFileDesigner.CleanDirectory(timeInput29, SelectionInvoker.EditTemplate(1567701));
            Toolbox.EditTemplate(timeInput29, (RightToLeft)WindowDictionary.EditTemplate(420268));
            RegistryLoader.EditTemplate(timeInput29, new Size(WindowDictionary.EditTemplate(420272), WindowDictionary.EditTemplate(420276)));
            SelectionToken.EditTemplate(timeInput29, WindowDictionary.EditTemplate(420280));
            SolutionTree.EditTemplate(timeInput29, SelectionInvoker.EditTemplate(1567022));
            // 
            // timeInput30
            // 
            ActivatorSettings.EditTemplate(timeInput30, WindowDictionary.EditTemplate(420284) != 0);
            TreeNode.EditTemplate(timeInput30, WindowDictionary.EditTemplate(420288) != 0);
            DirectoryEditor.EditTemplate(timeInput30, WindowDictionary.EditTemplate(420292) != 0);
            AssistantDesigner.EditTemplate(timeInput30, (TI.hour_size)WindowDictionary.EditTemplate(420296));
            IconEventArgs.EditTemplate(timeInput30, WindowDictionary.EditTemplate(420300) != 0);
            ControlFactory.EditTemplate(timeInput30, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput30, WindowDictionary.EditTemplate(420304));
            ConditionInvoker.EditTemplate(timeInput30, (AnchorStyles)WindowDictionary.EditTemplate(420308));
            Directory.EditTemplate(timeInput30, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420312), (FontStyle)WindowDictionary.EditTemplate(420316), (GraphicsUnit)WindowDictionary.EditTemplate(420320), (byte)WindowDictionary.EditTemplate(420324)));
            ActionManager.EditTemplate(timeInput30, new Point(WindowDictionary.EditTemplate(420328), WindowDictionary.EditTemplate(420332)));
            TextFileDesigner.CleanDirectory(timeInput30, SelectionInvoker.EditTemplate(1567716));
            Toolbox.EditTemplate(timeInput30, (RightToLeft)WindowDictionary.EditTemplate(420336));
            RegistryLoader.EditTemplate(timeInput30, new Size(WindowDictionary.EditTemplate(420340), WindowDictionary.EditTemplate(420344)));
            SelectionToken.EditTemplate(timeInput30, WindowDictionary.EditTemplate(420348));
            SolutionTree.EditTemplate(timeInput30, SelectionInvoker.EditTemplate(1527679));
            // 
            // timeInput31
            // 
            ActivatorSettings.EditTemplate(timeInput31, WindowDictionary.EditTemplate(420352) != 0);
            TreeNode.EditTemplate(timeInput31, WindowDictionary.EditTemplate(420356) != 0);
            DirectoryEditor.EditTemplate(timeInput31, WindowDictionary.EditTemplate(420360) != 0);
            AssistantDesigner.EditTemplate(timeInput31, (TI.hour_size)WindowDictionary.EditTemplate(420364));
            IconEventArgs.EditTemplate(timeInput31, WindowDictionary.EditTemplate(420368) != 0);
            ControlFactory.EditTemplate(timeInput31, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput31, WindowDictionary.EditTemplate(420372));
            ConditionInvoker.EditTemplate(timeInput31, (AnchorStyles)WindowDictionary.EditTemplate(420376));
            Directory.EditTemplate(timeInput31, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420380), (FontStyle)WindowDictionary.EditTemplate(420384), (GraphicsUnit)WindowDictionary.EditTemplate(420388), (byte)WindowDictionary.EditTemplate(420392)));
            ActionManager.EditTemplate(timeInput31, new Point(WindowDictionary.EditTemplate(420396), WindowDictionary.EditTemplate(420400)));
            TextFileDesigner.CleanDirectory(timeInput31, SelectionInvoker.EditTemplate(1567729));
            Toolbox.EditTemplate(timeInput31, (RightToLeft)WindowDictionary.EditTemplate(420404));
            RegistryLoader.EditTemplate(timeInput31, new Size(WindowDictionary.EditTemplate(420408), WindowDictionary.EditTemplate(420412)));
            SelectionToken.EditTemplate(timeInput31, WindowDictionary.EditTemplate(420416));
            SolutionTree.EditTemplate(timeInput31, SelectionInvoker.EditTemplate(1566762));
            // 
            // timeInput32
            // 
            ActivatorSettings.EditTemplate(timeInput32, WindowDictionary.EditTemplate(420420) != 0);
            TreeNode.EditTemplate(timeInput32, WindowDictionary.EditTemplate(420424) != 0);
            DirectoryEditor.EditTemplate(timeInput32, WindowDictionary.EditTemplate(420428) != 0);
            AssistantDesigner.EditTemplate(timeInput32, (TI.hour_size)WindowDictionary.EditTemplate(420432));
            IconEventArgs.EditTemplate(timeInput32, WindowDictionary.EditTemplate(420436) != 0);
            ControlFactory.EditTemplate(timeInput32, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput32, WindowDictionary.EditTemplate(420440));
            ConditionInvoker.EditTemplate(timeInput32, (AnchorStyles)WindowDictionary.EditTemplate(420444));
            Directory.EditTemplate(timeInput32, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420448), (FontStyle)WindowDictionary.EditTemplate(420452), (GraphicsUnit)WindowDictionary.EditTemplate(420456), (byte)WindowDictionary.EditTemplate(420460)));
            ActionManager.EditTemplate(timeInput32, new Point(WindowDictionary.EditTemplate(420464), WindowDictionary.EditTemplate(420468)));
            TextFileDesigner.CleanDirectory(timeInput32, SelectionInvoker.EditTemplate(1567752));
            Toolbox.EditTemplate(timeInput32, (RightToLeft)WindowDictionary.EditTemplate(420472));
            RegistryLoader.EditTemplate(timeInput32, new Size(WindowDictionary.EditTemplate(420476), WindowDictionary.EditTemplate(420480)));
            SelectionToken.EditTemplate(timeInput32, WindowDictionary.EditTemplate(420484));
            SolutionTree.EditTemplate(timeInput32, SelectionInvoker.EditTemplate(1566828));
            // 
            // timeInput33
            // 
            ActivatorSettings.EditTemplate(timeInput33, WindowDictionary.EditTemplate(420488) != 0);
            TreeNode.EditTemplate(timeInput33, WindowDictionary.EditTemplate(420492) != 0);
            DirectoryEditor.EditTemplate(timeInput33, WindowDictionary.EditTemplate(420496) != 0);
            AssistantDesigner.EditTemplate(timeInput33, (TI.hour_size)WindowDictionary.EditTemplate(420500));
            IconEventArgs.EditTemplate(timeInput33, WindowDictionary.EditTemplate(420504) != 0);
            ControlFactory.EditTemplate(timeInput33, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput33, WindowDictionary.EditTemplate(420508));
            ConditionInvoker.EditTemplate(timeInput33, (AnchorStyles)WindowDictionary.EditTemplate(420512));
            Directory.EditTemplate(timeInput33, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420516), (FontStyle)WindowDictionary.EditTemplate(420520), (GraphicsUnit)WindowDictionary.EditTemplate(420524), (byte)WindowDictionary.EditTemplate(420528)));
            ActionManager.EditTemplate(timeInput33, new Point(WindowDictionary.EditTemplate(420532), WindowDictionary.EditTemplate(420536)));
            TextFileDesigner.CleanDirectory(timeInput33, SelectionInvoker.EditTemplate(1567775));
            Toolbox.EditTemplate(timeInput33, (RightToLeft)WindowDictionary.EditTemplate(420540));
            RegistryLoader.EditTemplate(timeInput33, new Size(WindowDictionary.EditTemplate(420544), WindowDictionary.EditTemplate(420548)));
            SelectionToken.EditTemplate(timeInput33, WindowDictionary.EditTemplate(420552));
            SolutionTree.EditTemplate(timeInput33, SelectionInvoker.EditTemplate(1566896));
            // 
            // timeInput34
            // 
            ActivatorSettings.EditTemplate(timeInput34, WindowDictionary.EditTemplate(420556) != 0);
            TreeNode.EditTemplate(timeInput34, WindowDictionary.EditTemplate(420560) != 0);
            DirectoryEditor.EditTemplate(timeInput34, WindowDictionary.EditTemplate(420564) != 0);
            AssistantDesigner.EditTemplate(timeInput34, (TI.hour_size)WindowDictionary.EditTemplate(420568));
            IconEventArgs.EditTemplate(timeInput34, WindowDictionary.EditTemplate(420572) != 0);
            ControlFactory.EditTemplate(timeInput34, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput34, WindowDictionary.EditTemplate(420576));
            ConditionInvoker.EditTemplate(timeInput34, (AnchorStyles)WindowDictionary.EditTemplate(420580));
            Directory.EditTemplate(timeInput34, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420584), (FontStyle)WindowDictionary.EditTemplate(420588), (GraphicsUnit)WindowDictionary.EditTemplate(420592), (byte)WindowDictionary.EditTemplate(420596)));
            ActionManager.EditTemplate(timeInput34, new Point(WindowDictionary.EditTemplate(420600), WindowDictionary.EditTemplate(420604)));
            TextFileDesigner.CleanDirectory(timeInput34, SelectionInvoker.EditTemplate(1567798));
            Toolbox.EditTemplate(timeInput34, (RightToLeft)WindowDictionary.EditTemplate(420608));
            RegistryLoader.EditTemplate(timeInput34, new Size(WindowDictionary.EditTemplate(420612), WindowDictionary.EditTemplate(420616)));
            SelectionToken.EditTemplate(timeInput34, WindowDictionary.EditTemplate(420620));
            SolutionTree.EditTemplate(timeInput34, SelectionInvoker.EditTemplate(1566962));
            // 
            // timeInput35
            // 
            ActivatorSettings.EditTemplate(timeInput35, WindowDictionary.EditTemplate(420624) != 0);
            TreeNode.EditTemplate(timeInput35, WindowDictionary.EditTemplate(420628) != 0);
            DirectoryEditor.EditTemplate(timeInput35, WindowDictionary.EditTemplate(420632) != 0);
            AssistantDesigner.EditTemplate(timeInput35, (TI.hour_size)WindowDictionary.EditTemplate(420636));
            IconEventArgs.EditTemplate(timeInput35, WindowDictionary.EditTemplate(420640) != 0);
            ControlFactory.EditTemplate(timeInput35, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput35, WindowDictionary.EditTemplate(420644));
            ConditionInvoker.EditTemplate(timeInput35, (AnchorStyles)WindowDictionary.EditTemplate(420648));
            Directory.EditTemplate(timeInput35, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420652), (FontStyle)WindowDictionary.EditTemplate(420656), (GraphicsUnit)WindowDictionary.EditTemplate(420660), (byte)WindowDictionary.EditTemplate(420664)));
            ActionManager.EditTemplate(timeInput35, new Point(WindowDictionary.EditTemplate(420668), WindowDictionary.EditTemplate(420672)));
            TextFileDesigner.CleanDirectory(timeInput35, SelectionInvoker.EditTemplate(1567821));
            Toolbox.EditTemplate(timeInput35, (RightToLeft)WindowDictionary.EditTemplate(420676));
            RegistryLoader.EditTemplate(timeInput35, new Size(WindowDictionary.EditTemplate(420680), WindowDictionary.EditTemplate(420684)));
            SelectionToken.EditTemplate(timeInput35, WindowDictionary.EditTemplate(420688));
            SolutionTree.EditTemplate(timeInput35, SelectionInvoker.EditTemplate(1567129));
            XmlFileDictionary.EditTemplate(timeInput35, WindowDictionary.EditTemplate(420692) != 0);
            // 
            // timeInput36
            // 
            ActivatorSettings.EditTemplate(timeInput36, WindowDictionary.EditTemplate(420696) != 0);
            TreeNode.EditTemplate(timeInput36, WindowDictionary.EditTemplate(420700) != 0);
            DirectoryEditor.EditTemplate(timeInput36, WindowDictionary.EditTemplate(420704) != 0);
            AssistantDesigner.EditTemplate(timeInput36, (TI.hour_size)WindowDictionary.EditTemplate(420708));
            IconEventArgs.EditTemplate(timeInput36, WindowDictionary.EditTemplate(420712) != 0);
            ControlFactory.EditTemplate(timeInput36, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput36, WindowDictionary.EditTemplate(420716));
            ConditionInvoker.EditTemplate(timeInput36, (AnchorStyles)WindowDictionary.EditTemplate(420720));
            Directory.EditTemplate(timeInput36, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420724), (FontStyle)WindowDictionary.EditTemplate(420728), (GraphicsUnit)WindowDictionary.EditTemplate(420732), (byte)WindowDictionary.EditTemplate(420736)));
            ActionManager.EditTemplate(timeInput36, new Point(WindowDictionary.EditTemplate(420740), WindowDictionary.EditTemplate(420744)));
            TextFileDesigner.CleanDirectory(timeInput36, SelectionInvoker.EditTemplate(1567842));
            Toolbox.EditTemplate(timeInput36, (RightToLeft)WindowDictionary.EditTemplate(420748));
            RegistryLoader.EditTemplate(timeInput36, new Size(WindowDictionary.EditTemplate(420752), WindowDictionary.EditTemplate(420756)));
            SelectionToken.EditTemplate(timeInput36, WindowDictionary.EditTemplate(420760));
            SolutionTree.EditTemplate(timeInput36, SelectionInvoker.EditTemplate(1527727));
            // 
            // timeInput37
            // 
            ActivatorSettings.EditTemplate(timeInput37, WindowDictionary.EditTemplate(420764) != 0);
            TreeNode.EditTemplate(timeInput37, WindowDictionary.EditTemplate(420768) != 0);
            DirectoryEditor.EditTemplate(timeInput37, WindowDictionary.EditTemplate(420772) != 0);
            AssistantDesigner.EditTemplate(timeInput37, (TI.hour_size)WindowDictionary.EditTemplate(420776));
            IconEventArgs.EditTemplate(timeInput37, WindowDictionary.EditTemplate(420780) != 0);
            ControlFactory.EditTemplate(timeInput37, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput37, WindowDictionary.EditTemplate(420784));
            ConditionInvoker.EditTemplate(timeInput37, (AnchorStyles)WindowDictionary.EditTemplate(420788));
            Directory.EditTemplate(timeInput37, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420792), (FontStyle)WindowDictionary.EditTemplate(420796), (GraphicsUnit)WindowDictionary.EditTemplate(420800), (byte)WindowDictionary.EditTemplate(420804)));
            ActionManager.EditTemplate(timeInput37, new Point(WindowDictionary.EditTemplate(420808), WindowDictionary.EditTemplate(420812)));
            TextFileDesigner.CleanDirectory(timeInput37, SelectionInvoker.EditTemplate(1567855));
            Toolbox.EditTemplate(timeInput37, (RightToLeft)WindowDictionary.EditTemplate(420816));
            RegistryLoader.EditTemplate(timeInput37, new Size(WindowDictionary.EditTemplate(420820), WindowDictionary.EditTemplate(420824)));
            SelectionToken.EditTemplate(timeInput37, WindowDictionary.EditTemplate(420828));
            SolutionTree.EditTemplate(timeInput37, SelectionInvoker.EditTemplate(1567085));
            XmlFileDictionary.EditTemplate(timeInput37, WindowDictionary.EditTemplate(420832) != 0);
            // 
            // panel8
            // 
            ConditionInvoker.EditTemplate(panel8, (AnchorStyles)WindowDictionary.EditTemplate(420836));
            ConditionDesigner.EditTemplate(panel8, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel8), timeInput38);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel8), timeInput39);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel8), timeInput40);
            ActionManager.EditTemplate(panel8, new Point(WindowDictionary.EditTemplate(420840), WindowDictionary.EditTemplate(420844)));
            TextFileDesigner.CleanDirectory(panel8, SelectionInvoker.EditTemplate(1567886));
            RegistryLoader.EditTemplate(panel8, new Size(WindowDictionary.EditTemplate(420848), WindowDictionary.EditTemplate(420852)));
            SelectionToken.EditTemplate(panel8, WindowDictionary.EditTemplate(420856));
            DialogAttribute.EditTemplate(panel8, WindowDictionary.EditTemplate(420860) != 0);
            SolutionTree.EditTemplate(panel8, SelectionInvoker.EditTemplate(1567905));
            // 
            // timeInput38
            // 
            ActivatorSettings.EditTemplate(timeInput38, WindowDictionary.EditTemplate(420864) != 0);
            TreeNode.EditTemplate(timeInput38, WindowDictionary.EditTemplate(420868) != 0);
            DirectoryEditor.EditTemplate(timeInput38, WindowDictionary.EditTemplate(420872) != 0);
            AssistantDesigner.EditTemplate(timeInput38, (TI.hour_size)WindowDictionary.EditTemplate(420876));
            IconEventArgs.EditTemplate(timeInput38, WindowDictionary.EditTemplate(420880) != 0);
            ControlFactory.EditTemplate(timeInput38, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput38, WindowDictionary.EditTemplate(420884));
            ConditionInvoker.EditTemplate(timeInput38, (AnchorStyles)WindowDictionary.EditTemplate(420888));
            Directory.EditTemplate(timeInput38, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420892), (FontStyle)WindowDictionary.EditTemplate(420896), (GraphicsUnit)WindowDictionary.EditTemplate(420900), (byte)WindowDictionary.EditTemplate(420904)));
            ActionManager.EditTemplate(timeInput38, new Point(WindowDictionary.EditTemplate(420908), WindowDictionary.EditTemplate(420912)));
            TextFileDesigner.CleanDirectory(timeInput38, SelectionInvoker.EditTemplate(1567942));
            Toolbox.EditTemplate(timeInput38, (RightToLeft)WindowDictionary.EditTemplate(420916));
            RegistryLoader.EditTemplate(timeInput38, new Size(WindowDictionary.EditTemplate(420920), WindowDictionary.EditTemplate(420924)));
            SelectionToken.EditTemplate(timeInput38, WindowDictionary.EditTemplate(420928));
            SolutionTree.EditTemplate(timeInput38, SelectionInvoker.EditTemplate(1292746));
            // 
            // timeInput39
            // 
            ActivatorSettings.EditTemplate(timeInput39, WindowDictionary.EditTemplate(420932) != 0);
            TreeNode.EditTemplate(timeInput39, WindowDictionary.EditTemplate(420936) != 0);
            DirectoryEditor.EditTemplate(timeInput39, WindowDictionary.EditTemplate(420940) != 0);
            AssistantDesigner.EditTemplate(timeInput39, (TI.hour_size)WindowDictionary.EditTemplate(420944));
            IconEventArgs.EditTemplate(timeInput39, WindowDictionary.EditTemplate(420948) != 0);
            ControlFactory.EditTemplate(timeInput39, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput39, WindowDictionary.EditTemplate(420952));
            ConditionInvoker.EditTemplate(timeInput39, (AnchorStyles)WindowDictionary.EditTemplate(420956));
            Directory.EditTemplate(timeInput39, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(420960), (FontStyle)WindowDictionary.EditTemplate(420964), (GraphicsUnit)WindowDictionary.EditTemplate(420968), (byte)WindowDictionary.EditTemplate(420972)));
            ActionManager.EditTemplate(timeInput39, new Point(WindowDictionary.EditTemplate(420976), WindowDictionary.EditTemplate(420980)));
            TextFileDesigner.CleanDirectory(timeInput39, SelectionInvoker.EditTemplate(1567969));
            Toolbox.EditTemplate(timeInput39, (RightToLeft)WindowDictionary.EditTemplate(420984));
            RegistryLoader.EditTemplate(timeInput39, new Size(WindowDictionary.EditTemplate(420988), WindowDictionary.EditTemplate(420992)));
            SelectionToken.EditTemplate(timeInput39, WindowDictionary.EditTemplate(420996));
            SolutionTree.EditTemplate(timeInput39, SelectionInvoker.EditTemplate(1343431));
            ServerTableMethodDesigner.EditTemplate(timeInput39, new EventHandler(EnableNode));
            // 
            // timeInput40
            // 
            ActivatorSettings.EditTemplate(timeInput40, WindowDictionary.EditTemplate(421000) != 0);
            TreeNode.EditTemplate(timeInput40, WindowDictionary.EditTemplate(421004) != 0);
            DirectoryEditor.EditTemplate(timeInput40, WindowDictionary.EditTemplate(421008) != 0);
            AssistantDesigner.EditTemplate(timeInput40, (TI.hour_size)WindowDictionary.EditTemplate(421012));
            IconEventArgs.EditTemplate(timeInput40, WindowDictionary.EditTemplate(421016) != 0);
            ControlFactory.EditTemplate(timeInput40, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput40, WindowDictionary.EditTemplate(421020));
            ConditionInvoker.EditTemplate(timeInput40, (AnchorStyles)WindowDictionary.EditTemplate(421024));
            Directory.EditTemplate(timeInput40, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421028), (FontStyle)WindowDictionary.EditTemplate(421032), (GraphicsUnit)WindowDictionary.EditTemplate(421036), (byte)WindowDictionary.EditTemplate(421040)));
            ActionManager.EditTemplate(timeInput40, new Point(WindowDictionary.EditTemplate(421044), WindowDictionary.EditTemplate(421048)));
            TextFileDesigner.CleanDirectory(timeInput40, SelectionInvoker.EditTemplate(1567996));
            Toolbox.EditTemplate(timeInput40, (RightToLeft)WindowDictionary.EditTemplate(421052));
            RegistryLoader.EditTemplate(timeInput40, new Size(WindowDictionary.EditTemplate(421056), WindowDictionary.EditTemplate(421060)));
            SelectionToken.EditTemplate(timeInput40, WindowDictionary.EditTemplate(421064));
            SolutionTree.EditTemplate(timeInput40, SelectionInvoker.EditTemplate(1343450));
            ServerTableMethodDesigner.EditTemplate(timeInput40, new EventHandler(EnableNode));
            // 
            // timeInput41
            // 
            ActivatorSettings.EditTemplate(timeInput41, WindowDictionary.EditTemplate(421068) != 0);
            TreeNode.EditTemplate(timeInput41, WindowDictionary.EditTemplate(421072) != 0);
            DirectoryEditor.EditTemplate(timeInput41, WindowDictionary.EditTemplate(421076) != 0);
            AssistantDesigner.EditTemplate(timeInput41, (TI.hour_size)WindowDictionary.EditTemplate(421080));
            IconEventArgs.EditTemplate(timeInput41, WindowDictionary.EditTemplate(421084) != 0);
            ControlFactory.EditTemplate(timeInput41, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput41, WindowDictionary.EditTemplate(421088));
            ConditionInvoker.EditTemplate(timeInput41, (AnchorStyles)WindowDictionary.EditTemplate(421092));
            Directory.EditTemplate(timeInput41, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421096), (FontStyle)WindowDictionary.EditTemplate(421100), (GraphicsUnit)WindowDictionary.EditTemplate(421104), (byte)WindowDictionary.EditTemplate(421108)));
            ActionManager.EditTemplate(timeInput41, new Point(WindowDictionary.EditTemplate(421112), WindowDictionary.EditTemplate(421116)));
            TextFileDesigner.CleanDirectory(timeInput41, SelectionInvoker.EditTemplate(1568023));
            Toolbox.EditTemplate(timeInput41, (RightToLeft)WindowDictionary.EditTemplate(421120));
            RegistryLoader.EditTemplate(timeInput41, new Size(WindowDictionary.EditTemplate(421124), WindowDictionary.EditTemplate(421128)));
            SelectionToken.EditTemplate(timeInput41, WindowDictionary.EditTemplate(421132));
            SolutionTree.EditTemplate(timeInput41, SelectionInvoker.EditTemplate(1566446));
            // 
            // timeInput42
            // 
            ActivatorSettings.EditTemplate(timeInput42, WindowDictionary.EditTemplate(421136) != 0);
            TreeNode.EditTemplate(timeInput42, WindowDictionary.EditTemplate(421140) != 0);
            DirectoryEditor.EditTemplate(timeInput42, WindowDictionary.EditTemplate(421144) != 0);
            AssistantDesigner.EditTemplate(timeInput42, (TI.hour_size)WindowDictionary.EditTemplate(421148));
            IconEventArgs.EditTemplate(timeInput42, WindowDictionary.EditTemplate(421152) != 0);
            ControlFactory.EditTemplate(timeInput42, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput42, WindowDictionary.EditTemplate(421156));
            ConditionInvoker.EditTemplate(timeInput42, (AnchorStyles)WindowDictionary.EditTemplate(421160));
            Directory.EditTemplate(timeInput42, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421164), (FontStyle)WindowDictionary.EditTemplate(421168), (GraphicsUnit)WindowDictionary.EditTemplate(421172), (byte)WindowDictionary.EditTemplate(421176)));
            ActionManager.EditTemplate(timeInput42, new Point(WindowDictionary.EditTemplate(421180), WindowDictionary.EditTemplate(421184)));
            TextFileDesigner.CleanDirectory(timeInput42, SelectionInvoker.EditTemplate(1568060));
            Toolbox.EditTemplate(timeInput42, (RightToLeft)WindowDictionary.EditTemplate(421188));
            RegistryLoader.EditTemplate(timeInput42, new Size(WindowDictionary.EditTemplate(421192), WindowDictionary.EditTemplate(421196)));
            SelectionToken.EditTemplate(timeInput42, WindowDictionary.EditTemplate(421200));
            SolutionTree.EditTemplate(timeInput42, SelectionInvoker.EditTemplate(1566588));
            // 
            // timeInput43
            // 
            ActivatorSettings.EditTemplate(timeInput43, WindowDictionary.EditTemplate(421204) != 0);
            TreeNode.EditTemplate(timeInput43, WindowDictionary.EditTemplate(421208) != 0);
            DirectoryEditor.EditTemplate(timeInput43, WindowDictionary.EditTemplate(421212) != 0);
            AssistantDesigner.EditTemplate(timeInput43, (TI.hour_size)WindowDictionary.EditTemplate(421216));
            IconEventArgs.EditTemplate(timeInput43, WindowDictionary.EditTemplate(421220) != 0);
            ControlFactory.EditTemplate(timeInput43, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput43, WindowDictionary.EditTemplate(421224));
            ConditionInvoker.EditTemplate(timeInput43, (AnchorStyles)WindowDictionary.EditTemplate(421228));
            Directory.EditTemplate(timeInput43, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421232), (FontStyle)WindowDictionary.EditTemplate(421236), (GraphicsUnit)WindowDictionary.EditTemplate(421240), (byte)WindowDictionary.EditTemplate(421244)));
            ActionManager.EditTemplate(timeInput43, new Point(WindowDictionary.EditTemplate(421248), WindowDictionary.EditTemplate(421252)));
            TextFileDesigner.CleanDirectory(timeInput43, SelectionInvoker.EditTemplate(1568093));
            Toolbox.EditTemplate(timeInput43, (RightToLeft)WindowDictionary.EditTemplate(421256));
            RegistryLoader.EditTemplate(timeInput43, new Size(WindowDictionary.EditTemplate(421260), WindowDictionary.EditTemplate(421264)));
            SelectionToken.EditTemplate(timeInput43, WindowDictionary.EditTemplate(421268));
            SolutionTree.EditTemplate(timeInput43, SelectionInvoker.EditTemplate(1567483));
            // 
            // timeInput44
            // 
            ActivatorSettings.EditTemplate(timeInput44, WindowDictionary.EditTemplate(421272) != 0);
            TreeNode.EditTemplate(timeInput44, WindowDictionary.EditTemplate(421276) != 0);
            DirectoryEditor.EditTemplate(timeInput44, WindowDictionary.EditTemplate(421280) != 0);
            AssistantDesigner.EditTemplate(timeInput44, (TI.hour_size)WindowDictionary.EditTemplate(421284));
            IconEventArgs.EditTemplate(timeInput44, WindowDictionary.EditTemplate(421288) != 0);
            ControlFactory.EditTemplate(timeInput44, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput44, WindowDictionary.EditTemplate(421292));
            ConditionInvoker.EditTemplate(timeInput44, (AnchorStyles)WindowDictionary.EditTemplate(421296));
            Directory.EditTemplate(timeInput44, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421300), (FontStyle)WindowDictionary.EditTemplate(421304), (GraphicsUnit)WindowDictionary.EditTemplate(421308), (byte)WindowDictionary.EditTemplate(421312)));
            ActionManager.EditTemplate(timeInput44, new Point(WindowDictionary.EditTemplate(421316), WindowDictionary.EditTemplate(421320)));
            TextFileDesigner.CleanDirectory(timeInput44, SelectionInvoker.EditTemplate(1568120));
            Toolbox.EditTemplate(timeInput44, (RightToLeft)WindowDictionary.EditTemplate(421324));
            RegistryLoader.EditTemplate(timeInput44, new Size(WindowDictionary.EditTemplate(421328), WindowDictionary.EditTemplate(421332)));
            SelectionToken.EditTemplate(timeInput44, WindowDictionary.EditTemplate(421336));
            SolutionTree.EditTemplate(timeInput44, SelectionInvoker.EditTemplate(1566520));
            ServerTableMethodDesigner.EditTemplate(timeInput44, new EventHandler(UnregisterLine));
            // 
            // timeInput45
            // 
            ActivatorSettings.EditTemplate(timeInput45, WindowDictionary.EditTemplate(421340) != 0);
            TreeNode.EditTemplate(timeInput45, WindowDictionary.EditTemplate(421344) != 0);
            DirectoryEditor.EditTemplate(timeInput45, WindowDictionary.EditTemplate(421348) != 0);
            AssistantDesigner.EditTemplate(timeInput45, (TI.hour_size)WindowDictionary.EditTemplate(421352));
            IconEventArgs.EditTemplate(timeInput45, WindowDictionary.EditTemplate(421356) != 0);
            ControlFactory.EditTemplate(timeInput45, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput45, WindowDictionary.EditTemplate(421360));
            ConditionInvoker.EditTemplate(timeInput45, (AnchorStyles)WindowDictionary.EditTemplate(421364));
            Directory.EditTemplate(timeInput45, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421368), (FontStyle)WindowDictionary.EditTemplate(421372), (GraphicsUnit)WindowDictionary.EditTemplate(421376), (byte)WindowDictionary.EditTemplate(421380)));
            ActionManager.EditTemplate(timeInput45, new Point(WindowDictionary.EditTemplate(421384), WindowDictionary.EditTemplate(421388)));
            TextFileDesigner.CleanDirectory(timeInput45, SelectionInvoker.EditTemplate(1568141));
            Toolbox.EditTemplate(timeInput45, (RightToLeft)WindowDictionary.EditTemplate(421392));
            RegistryLoader.EditTemplate(timeInput45, new Size(WindowDictionary.EditTemplate(421396), WindowDictionary.EditTemplate(421400)));
            SelectionToken.EditTemplate(timeInput45, WindowDictionary.EditTemplate(421404));
            SolutionTree.EditTemplate(timeInput45, SelectionInvoker.EditTemplate(1567541));
            // 
            // timeInput46
            // 
            ActivatorSettings.EditTemplate(timeInput46, WindowDictionary.EditTemplate(421408) != 0);
            TreeNode.EditTemplate(timeInput46, WindowDictionary.EditTemplate(421412) != 0);
            DirectoryEditor.EditTemplate(timeInput46, WindowDictionary.EditTemplate(421416) != 0);
            AssistantDesigner.EditTemplate(timeInput46, (TI.hour_size)WindowDictionary.EditTemplate(421420));
            IconEventArgs.EditTemplate(timeInput46, WindowDictionary.EditTemplate(421424) != 0);
            ControlFactory.EditTemplate(timeInput46, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput46, WindowDictionary.EditTemplate(421428));
            ConditionInvoker.EditTemplate(timeInput46, (AnchorStyles)WindowDictionary.EditTemplate(421432));
            Directory.EditTemplate(timeInput46, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421436), (FontStyle)WindowDictionary.EditTemplate(421440), (GraphicsUnit)WindowDictionary.EditTemplate(421444), (byte)WindowDictionary.EditTemplate(421448)));
            ActionManager.EditTemplate(timeInput46, new Point(WindowDictionary.EditTemplate(421452), WindowDictionary.EditTemplate(421456)));
            TextFileDesigner.CleanDirectory(timeInput46, SelectionInvoker.EditTemplate(1568164));
            Toolbox.EditTemplate(timeInput46, (RightToLeft)WindowDictionary.EditTemplate(421460));
            RegistryLoader.EditTemplate(timeInput46, new Size(WindowDictionary.EditTemplate(421464), WindowDictionary.EditTemplate(421468)));
            SelectionToken.EditTemplate(timeInput46, WindowDictionary.EditTemplate(421472));
            SolutionTree.EditTemplate(timeInput46, SelectionInvoker.EditTemplate(1303107));
            ServerTableMethodDesigner.EditTemplate(timeInput46, new EventHandler(SelectPciture));
            // 
            // timeInput47
            // 
            ActivatorSettings.EditTemplate(timeInput47, WindowDictionary.EditTemplate(421476) != 0);
            TreeNode.EditTemplate(timeInput47, WindowDictionary.EditTemplate(421480) != 0);
            DirectoryEditor.EditTemplate(timeInput47, WindowDictionary.EditTemplate(421484) != 0);
            AssistantDesigner.EditTemplate(timeInput47, (TI.hour_size)WindowDictionary.EditTemplate(421488));
            IconEventArgs.EditTemplate(timeInput47, WindowDictionary.EditTemplate(421492) != 0);
            ControlFactory.EditTemplate(timeInput47, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput47, WindowDictionary.EditTemplate(421496));
            ConditionInvoker.EditTemplate(timeInput47, (AnchorStyles)WindowDictionary.EditTemplate(421500));
            Directory.EditTemplate(timeInput47, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421504), (FontStyle)WindowDictionary.EditTemplate(421508), (GraphicsUnit)WindowDictionary.EditTemplate(421512), (byte)WindowDictionary.EditTemplate(421516)));
            ActionManager.EditTemplate(timeInput47, new Point(WindowDictionary.EditTemplate(421520), WindowDictionary.EditTemplate(421524)));
            TextFileDesigner.CleanDirectory(timeInput47, SelectionInvoker.EditTemplate(1568179));
            Toolbox.EditTemplate(timeInput47, (RightToLeft)WindowDictionary.EditTemplate(421528));
            RegistryLoader.EditTemplate(timeInput47, new Size(WindowDictionary.EditTemplate(421532), WindowDictionary.EditTemplate(421536)));
            SelectionToken.EditTemplate(timeInput47, WindowDictionary.EditTemplate(421540));
            SolutionTree.EditTemplate(timeInput47, SelectionInvoker.EditTemplate(1567213));
            ServerTableMethodDesigner.EditTemplate(timeInput47, new EventHandler(FreeToolbar));
            // 
            // timeInput48
            // 
            ActivatorSettings.EditTemplate(timeInput48, WindowDictionary.EditTemplate(421544) != 0);
            TreeNode.EditTemplate(timeInput48, WindowDictionary.EditTemplate(421548) != 0);
            DirectoryEditor.EditTemplate(timeInput48, WindowDictionary.EditTemplate(421552) != 0);
            AssistantDesigner.EditTemplate(timeInput48, (TI.hour_size)WindowDictionary.EditTemplate(421556));
            IconEventArgs.EditTemplate(timeInput48, WindowDictionary.EditTemplate(421560) != 0);
            ControlFactory.EditTemplate(timeInput48, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput48, WindowDictionary.EditTemplate(421564));
            ConditionInvoker.EditTemplate(timeInput48, (AnchorStyles)WindowDictionary.EditTemplate(421568));
            Directory.EditTemplate(timeInput48, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421572), (FontStyle)WindowDictionary.EditTemplate(421576), (GraphicsUnit)WindowDictionary.EditTemplate(421580), (byte)WindowDictionary.EditTemplate(421584)));
            ActionManager.EditTemplate(timeInput48, new Point(WindowDictionary.EditTemplate(421588), WindowDictionary.EditTemplate(421592)));
            TextFileDesigner.CleanDirectory(timeInput48, SelectionInvoker.EditTemplate(1568202));
            Toolbox.EditTemplate(timeInput48, (RightToLeft)WindowDictionary.EditTemplate(421596));
            RegistryLoader.EditTemplate(timeInput48, new Size(WindowDictionary.EditTemplate(421600), WindowDictionary.EditTemplate(421604)));
            SelectionToken.EditTemplate(timeInput48, WindowDictionary.EditTemplate(421608));
            SolutionTree.EditTemplate(timeInput48, SelectionInvoker.EditTemplate(1303084));
            ServerTableMethodDesigner.EditTemplate(timeInput48, new EventHandler(SelectPciture));
            // 
            // timeInput49
            // 
            ActivatorSettings.EditTemplate(timeInput49, WindowDictionary.EditTemplate(421612) != 0);
            TreeNode.EditTemplate(timeInput49, WindowDictionary.EditTemplate(421616) != 0);
            DirectoryEditor.EditTemplate(timeInput49, WindowDictionary.EditTemplate(421620) != 0);
            AssistantDesigner.EditTemplate(timeInput49, (TI.hour_size)WindowDictionary.EditTemplate(421624));
            IconEventArgs.EditTemplate(timeInput49, WindowDictionary.EditTemplate(421628) != 0);
            ControlFactory.EditTemplate(timeInput49, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput49, WindowDictionary.EditTemplate(421632));
            ConditionInvoker.EditTemplate(timeInput49, (AnchorStyles)WindowDictionary.EditTemplate(421636));
            Directory.EditTemplate(timeInput49, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421640), (FontStyle)WindowDictionary.EditTemplate(421644), (GraphicsUnit)WindowDictionary.EditTemplate(421648), (byte)WindowDictionary.EditTemplate(421652)));
            ActionManager.EditTemplate(timeInput49, new Point(WindowDictionary.EditTemplate(421656), WindowDictionary.EditTemplate(421660)));
            TextFileDesigner.CleanDirectory(timeInput49, SelectionInvoker.EditTemplate(1568221));
            Toolbox.EditTemplate(timeInput49, (RightToLeft)WindowDictionary.EditTemplate(421664));
            RegistryLoader.EditTemplate(timeInput49, new Size(WindowDictionary.EditTemplate(421668), WindowDictionary.EditTemplate(421672)));
            SelectionToken.EditTemplate(timeInput49, WindowDictionary.EditTemplate(421676));
            SolutionTree.EditTemplate(timeInput49, SelectionInvoker.EditTemplate(1303107));
            ServerTableMethodDesigner.EditTemplate(timeInput49, new EventHandler(FreeToolbar));
            // 
            // timeInput50
            // 
            ActivatorSettings.EditTemplate(timeInput50, WindowDictionary.EditTemplate(421680) != 0);
            TreeNode.EditTemplate(timeInput50, WindowDictionary.EditTemplate(421684) != 0);
            DirectoryEditor.EditTemplate(timeInput50, WindowDictionary.EditTemplate(421688) != 0);
            AssistantDesigner.EditTemplate(timeInput50, (TI.hour_size)WindowDictionary.EditTemplate(421692));
            IconEventArgs.EditTemplate(timeInput50, WindowDictionary.EditTemplate(421696) != 0);
            ControlFactory.EditTemplate(timeInput50, SelectionInvoker.EditTemplate(24647));
            MemoryTable.EditTemplate(timeInput50, WindowDictionary.EditTemplate(421700));
            ConditionInvoker.EditTemplate(timeInput50, (AnchorStyles)WindowDictionary.EditTemplate(421704));
            Directory.EditTemplate(timeInput50, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421708), (FontStyle)WindowDictionary.EditTemplate(421712), (GraphicsUnit)WindowDictionary.EditTemplate(421716), (byte)WindowDictionary.EditTemplate(421720)));
            ActionManager.EditTemplate(timeInput50, new Point(WindowDictionary.EditTemplate(421724), WindowDictionary.EditTemplate(421728)));
            TextFileDesigner.CleanDirectory(timeInput50, SelectionInvoker.EditTemplate(1568240));
            Toolbox.EditTemplate(timeInput50, (RightToLeft)WindowDictionary.EditTemplate(421732));
            RegistryLoader.EditTemplate(timeInput50, new Size(WindowDictionary.EditTemplate(421736), WindowDictionary.EditTemplate(421740)));
            SelectionToken.EditTemplate(timeInput50, WindowDictionary.EditTemplate(421744));
            SolutionTree.EditTemplate(timeInput50, SelectionInvoker.EditTemplate(1567171));
            ServerTableMethodDesigner.EditTemplate(timeInput50, new EventHandler(AllocateStream));
            // 
            // tabItem4
            // 
            AspectEditor.EditTemplate(tabItem4, tabPanel4);
            DeviceList.EditTemplate(tabItem4, SelectionInvoker.EditTemplate(1157818));
            View.EditTemplate(tabItem4, SelectionInvoker.EditTemplate(1568257));
            // 
            // buttonX2
            // 
            StubLoader.EditTemplate(buttonX2, (AccessibleRole)WindowDictionary.EditTemplate(421748));
            ComponentService.EditTemplate(buttonX2, (eButtonColor)WindowDictionary.EditTemplate(421752));
            ImageList.EditTemplate(buttonX2, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1568276)));
            PageCollection.EditTemplate(buttonX2, new Size(WindowDictionary.EditTemplate(421756), WindowDictionary.EditTemplate(421760)));
            AddinType.EditTemplate(buttonX2, (eImagePosition)WindowDictionary.EditTemplate(421764));
            ActionManager.EditTemplate(buttonX2, new Point(WindowDictionary.EditTemplate(421768), WindowDictionary.EditTemplate(421772)));
            TextFileDesigner.CleanDirectory(buttonX2, SelectionInvoker.EditTemplate(1568317));
            RegistryLoader.EditTemplate(buttonX2, new Size(WindowDictionary.EditTemplate(421776), WindowDictionary.EditTemplate(421780)));
            NetworkSet.EditTemplate(buttonX2, (eDotNetBarStyle)WindowDictionary.EditTemplate(421784));
            SelectionToken.EditTemplate(buttonX2, WindowDictionary.EditTemplate(421788));
            SolutionTree.EditTemplate(buttonX2, SelectionInvoker.EditTemplate(1568346));
            PageConverter.EditTemplate(buttonX2, new EventHandler(EnableStore));
            // 
            // toolStrip1
            // 
            Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(421792), (FontStyle)WindowDictionary.EditTemplate(421796), (GraphicsUnit)WindowDictionary.EditTemplate(421800), (byte)WindowDictionary.EditTemplate(421804)));
            ComponentSerializer.EditTemplate(toolStrip1, (ToolStripGripStyle)WindowDictionary.EditTemplate(421808));
            ToolStripItemCollection toolStripItems = Editor.EditTemplate(toolStrip1);
            ToolStripItem[] toolStripItemArray = new ToolStripItem[WindowDictionary.EditTemplate(421812)];
            toolStripItemArray[WindowDictionary.EditTemplate(421816)] = toolStripButton1;
            toolStripItemArray[WindowDictionary.EditTemplate(421820)] = toolStripButton2;
            toolStripItemArray[WindowDictionary.EditTemplate(421824)] = toolStripButton3;
            toolStripItemArray[WindowDictionary.EditTemplate(421828)] = toolStripButton4;
            toolStripItemArray[WindowDictionary.EditTemplate(421832)] = toolStripButton5;
            toolStripItemArray[WindowDictionary.EditTemplate(421836)] = toolStripButton6;
            IconHelper.EditTemplate(toolStripItems, toolStripItemArray);
            ActionManager.EditTemplate(toolStrip1, new Point(WindowDictionary.EditTemplate(421840), WindowDictionary.EditTemplate(421844)));
            TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1212011));
            RegistryLoader.EditTemplate(toolStrip1, new Size(WindowDictionary.EditTemplate(421848), WindowDictionary.EditTemplate(421852)));
            SelectionToken.EditTemplate(toolStrip1, WindowDictionary.EditTemplate(421856));
            SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1212011));
            // 
            // toolStripButton1
            // 
            ProjectLayout.EditTemplate(toolStripButton1, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1136364)));
            SelectionSite.EditTemplate(toolStripButton1, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(421860));
            SymbolManager.EditTemplate(toolStripButton1, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton1, SelectionInvoker.EditTemplate(1094190));
            ActivatorType.EditTemplate(toolStripButton1, new Size(WindowDictionary.EditTemplate(421864), WindowDictionary.EditTemplate(421868)));
            LineDictionary.EditTemplate(toolStripButton1, SelectionInvoker.EditTemplate(1094205));
            StreamCollection.EditTemplate(toolStripButton1, (TextImageRelation)WindowDictionary.EditTemplate(421872));
            XmlFileConverter.EditTemplate(toolStripButton1, new EventHandler(CleanDirectory));
            // 
            // toolStripButton2
            // 
            LineTokenMethodDesigner.EditTemplate(toolStripButton2, WindowDictionary.EditTemplate(421876) != 0);
            ProjectLayout.EditTemplate(toolStripButton2, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1136391)));
            SelectionSite.EditTemplate(toolStripButton2, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(421880));
            SymbolManager.EditTemplate(toolStripButton2, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton2, SelectionInvoker.EditTemplate(1094214));
            ActivatorType.EditTemplate(toolStripButton2, new Size(WindowDictionary.EditTemplate(421884), WindowDictionary.EditTemplate(421888)));
            LineDictionary.EditTemplate(toolStripButton2, SelectionInvoker.EditTemplate(32831));
            StreamCollection.EditTemplate(toolStripButton2, (TextImageRelation)WindowDictionary.EditTemplate(421892));
            XmlFileConverter.EditTemplate(toolStripButton2, new EventHandler(CloneSymbol));
            // 
            // toolStripButton3
            // 
            ProjectLayout.EditTemplate(toolStripButton3, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1517988)));
            SelectionSite.EditTemplate(toolStripButton3, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(421896));
            SymbolManager.EditTemplate(toolStripButton3, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton3, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(toolStripButton3, new Size(WindowDictionary.EditTemplate(421900), WindowDictionary.EditTemplate(421904)));
            LineDictionary.EditTemplate(toolStripButton3, SelectionInvoker.EditTemplate(1090940));
            StreamCollection.EditTemplate(toolStripButton3, (TextImageRelation)WindowDictionary.EditTemplate(421908));
            XmlFileConverter.EditTemplate(toolStripButton3, new EventHandler(FormatStore));
            // 
            // toolStripButton4
            // 
            DialogEventArgsMethodDesigner.EditTemplate(toolStripButton4, (ToolStripItemAlignment)WindowDictionary.EditTemplate(421912));
            ProjectLayout.EditTemplate(toolStripButton4, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1568381)));
            SelectionSite.EditTemplate(toolStripButton4, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(421916));
            SymbolManager.EditTemplate(toolStripButton4, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton4, SelectionInvoker.EditTemplate(1568418));
            ActivatorType.EditTemplate(toolStripButton4, new Size(WindowDictionary.EditTemplate(421920), WindowDictionary.EditTemplate(421924)));
            LineDictionary.EditTemplate(toolStripButton4, SelectionInvoker.EditTemplate(1568443));
            StreamCollection.EditTemplate(toolStripButton4, (TextImageRelation)WindowDictionary.EditTemplate(421928));
            XmlFileConverter.EditTemplate(toolStripButton4, new EventHandler(OrderClient));
            // 
            // toolStripButton5
            // 
            ProjectLayout.EditTemplate(toolStripButton5, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1136420)));
            SelectionSite.EditTemplate(toolStripButton5, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(421932));
            SymbolManager.EditTemplate(toolStripButton5, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton5, SelectionInvoker.EditTemplate(1094231));
            ActivatorType.EditTemplate(toolStripButton5, new Size(WindowDictionary.EditTemplate(421936), WindowDictionary.EditTemplate(421940)));
            LineDictionary.EditTemplate(toolStripButton5, SelectionInvoker.EditTemplate(32916));
            StreamCollection.EditTemplate(toolStripButton5, (TextImageRelation)WindowDictionary.EditTemplate(421944));
            XmlFileConverter.EditTemplate(toolStripButton5, new EventHandler(BuildTreeNode));
            // 
            // toolStripButton6
            // 
            ProjectLayout.EditTemplate(toolStripButton6, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1568464)));
            SelectionSite.EditTemplate(toolStripButton6, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(421948));
            SymbolManager.EditTemplate(toolStripButton6, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(toolStripButton6, SelectionInvoker.EditTemplate(1467547));
            ActivatorType.EditTemplate(toolStripButton6, new Size(WindowDictionary.EditTemplate(421952), WindowDictionary.EditTemplate(421956)));
            LineDictionary.EditTemplate(toolStripButton6, SelectionInvoker.EditTemplate(1467566));
            StreamCollection.EditTemplate(toolStripButton6, (TextImageRelation)WindowDictionary.EditTemplate(421960));
            XmlFileConverter.EditTemplate(toolStripButton6, new EventHandler(DeployImage));
            // 
            // tabPanel5
            // 
            DatabaseFactory.EditTemplate(tabPanel5, (DockStyle)WindowDictionary.EditTemplate(421964));
            ActionManager.EditTemplate(tabPanel5, new Point(WindowDictionary.EditTemplate(421968), WindowDictionary.EditTemplate(421972)));
            TextFileDesigner.CleanDirectory(tabPanel5, SelectionInvoker.EditTemplate(1099179));
            NetworkTree.EditTemplate(tabPanel5, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(421976)));
            RegistryLoader.EditTemplate(tabPanel5, new Size(WindowDictionary.EditTemplate(421980), WindowDictionary.EditTemplate(421984)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel5)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(421988), WindowDictionary.EditTemplate(421992), WindowDictionary.EditTemplate(421996)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel5)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422000), WindowDictionary.EditTemplate(422004), WindowDictionary.EditTemplate(422008)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel5), (eBorderType)WindowDictionary.EditTemplate(422012));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel5)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422016), WindowDictionary.EditTemplate(422020), WindowDictionary.EditTemplate(422024)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel5), (eBorderSide)WindowDictionary.EditTemplate(422028));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel5), WindowDictionary.EditTemplate(422032));
            SelectionToken.EditTemplate(tabPanel5, WindowDictionary.EditTemplate(422036));
            // 
            // tabPanel6
            // 
            DatabaseFactory.EditTemplate(tabPanel6, (DockStyle)WindowDictionary.EditTemplate(422040));
            ActionManager.EditTemplate(tabPanel6, new Point(WindowDictionary.EditTemplate(422044), WindowDictionary.EditTemplate(422048)));
            TextFileDesigner.CleanDirectory(tabPanel6, SelectionInvoker.EditTemplate(1099116));
            NetworkTree.EditTemplate(tabPanel6, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(422052)));
            RegistryLoader.EditTemplate(tabPanel6, new Size(WindowDictionary.EditTemplate(422056), WindowDictionary.EditTemplate(422060)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel6)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422064), WindowDictionary.EditTemplate(422068), WindowDictionary.EditTemplate(422072)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel6)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422076), WindowDictionary.EditTemplate(422080), WindowDictionary.EditTemplate(422084)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel6), (eBorderType)WindowDictionary.EditTemplate(422088));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel6)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422092), WindowDictionary.EditTemplate(422096), WindowDictionary.EditTemplate(422100)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel6), (eBorderSide)WindowDictionary.EditTemplate(422104));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel6), WindowDictionary.EditTemplate(422108));
            SelectionToken.EditTemplate(tabPanel6, WindowDictionary.EditTemplate(422112));
            // 
            // tabPanel7
            // 
            DatabaseFactory.EditTemplate(tabPanel7, (DockStyle)WindowDictionary.EditTemplate(422116));
            ActionManager.EditTemplate(tabPanel7, new Point(WindowDictionary.EditTemplate(422120), WindowDictionary.EditTemplate(422124)));
            TextFileDesigner.CleanDirectory(tabPanel7, SelectionInvoker.EditTemplate(1098770));
            NetworkTree.EditTemplate(tabPanel7, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(422128)));
            RegistryLoader.EditTemplate(tabPanel7, new Size(WindowDictionary.EditTemplate(422132), WindowDictionary.EditTemplate(422136)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel7)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422140), WindowDictionary.EditTemplate(422144), WindowDictionary.EditTemplate(422148)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel7)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422152), WindowDictionary.EditTemplate(422156), WindowDictionary.EditTemplate(422160)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel7), (eBorderType)WindowDictionary.EditTemplate(422164));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel7)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422168), WindowDictionary.EditTemplate(422172), WindowDictionary.EditTemplate(422176)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel7), (eBorderSide)WindowDictionary.EditTemplate(422180));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel7), WindowDictionary.EditTemplate(422184));
            SelectionToken.EditTemplate(tabPanel7, WindowDictionary.EditTemplate(422188));
            // 
            // tabPanel8
            // 
            DatabaseFactory.EditTemplate(tabPanel8, (DockStyle)WindowDictionary.EditTemplate(422192));
            ActionManager.EditTemplate(tabPanel8, new Point(WindowDictionary.EditTemplate(422196), WindowDictionary.EditTemplate(422200)));
            TextFileDesigner.CleanDirectory(tabPanel8, SelectionInvoker.EditTemplate(1100798));
            NetworkTree.EditTemplate(tabPanel8, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(422204)));
            RegistryLoader.EditTemplate(tabPanel8, new Size(WindowDictionary.EditTemplate(422208), WindowDictionary.EditTemplate(422212)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(tabPanel8)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422216), WindowDictionary.EditTemplate(422220), WindowDictionary.EditTemplate(422224)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(tabPanel8)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422228), WindowDictionary.EditTemplate(422232), WindowDictionary.EditTemplate(422236)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(tabPanel8), (eBorderType)WindowDictionary.EditTemplate(422240));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(tabPanel8)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(422244), WindowDictionary.EditTemplate(422248), WindowDictionary.EditTemplate(422252)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(tabPanel8), (eBorderSide)WindowDictionary.EditTemplate(422256));
            DomainType.EditTemplate(DiskType.EditTemplate(tabPanel8), WindowDictionary.EditTemplate(422260));
            SelectionToken.EditTemplate(tabPanel8, WindowDictionary.EditTemplate(422264));
            // 
            // panelEx2
            // 
            LineInfo.EditTemplate(panelEx2, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelEx2, (eDotNetBarStyle)WindowDictionary.EditTemplate(422268));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx2), buttonX2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx2), panel1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx2), panel2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx2), comboBox1);
            DatabaseFactory.EditTemplate(panelEx2, (DockStyle)WindowDictionary.EditTemplate(422272));
            ActionManager.EditTemplate(panelEx2, new Point(WindowDictionary.EditTemplate(422276), WindowDictionary.EditTemplate(422280)));
            TextFileDesigner.CleanDirectory(panelEx2, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panelEx2, new Size(WindowDictionary.EditTemplate(422284), WindowDictionary.EditTemplate(422288)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelEx2), (StringAlignment)WindowDictionary.EditTemplate(422292));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelEx2)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelEx2)), (eColorSchemePart)WindowDictionary.EditTemplate(422296));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelEx2)), (eColorSchemePart)WindowDictionary.EditTemplate(422300));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelEx2)), (eColorSchemePart)WindowDictionary.EditTemplate(422304));
            DomainType.EditTemplate(DiskType.EditTemplate(panelEx2), WindowDictionary.EditTemplate(422308));
            SelectionToken.EditTemplate(panelEx2, WindowDictionary.EditTemplate(422312));
            // 
            // comboBox1
            // 
            PaneResolver.EditTemplate(comboBox1, WindowDictionary.EditTemplate(422316) != 0);
            ActivityManager.EditTemplate(comboBox1, WindowDictionary.EditTemplate(422320) != 0);
            TextFileConverter.EditTemplate(comboBox1, WindowDictionary.EditTemplate(422324) != 0);
            DatabaseScope.EditTemplate(comboBox1, WindowDictionary.EditTemplate(422328) != 0);
            DirectorySettings.EditTemplate(comboBox1, WindowDictionary.EditTemplate(422332));
            DiskLoader.EditTemplate(comboBox1, WindowDictionary.EditTemplate(422336) != 0);
            EmulatorHelper.EditTemplate(comboBox1, (CB._type)WindowDictionary.EditTemplate(422340));
            ConfigType.EditTemplate(comboBox1, null);
            ConditionInvoker.EditTemplate(comboBox1, (AnchorStyles)WindowDictionary.EditTemplate(422344));
            Directory.EditTemplate(comboBox1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(422348), (FontStyle)WindowDictionary.EditTemplate(422352), (GraphicsUnit)WindowDictionary.EditTemplate(422356), (byte)WindowDictionary.EditTemplate(422360)));
            ActionManager.EditTemplate(comboBox1, new Point(WindowDictionary.EditTemplate(422364), WindowDictionary.EditTemplate(422368)));
            TextFileDesigner.CleanDirectory(comboBox1, SelectionInvoker.EditTemplate(1539416));
            Toolbox.EditTemplate(comboBox1, (RightToLeft)WindowDictionary.EditTemplate(422372));
            RegistryLoader.EditTemplate(comboBox1, new Size(WindowDictionary.EditTemplate(422376), WindowDictionary.EditTemplate(422380)));
            SelectionToken.EditTemplate(comboBox1, WindowDictionary.EditTemplate(422384));
            SolutionTree.EditTemplate(comboBox1, SelectionInvoker.EditTemplate(1371646));
            DockingPaneSettings.EditTemplate(comboBox1, new EventHandler<CB._EventArgs>(EditTemplate));
            // 
            // gridColumn4
            // 
            PluginConverter.EditTemplate(gridColumn4, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(422388));
            StreamQueue.EditTemplate(gridColumn4Style, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(422392));
            ActivityToken.EditTemplate(gridColumn4, gridColumn4Style);
            AssemblyCollection.EditTemplate(gridColumn4, WindowDictionary.gwl(422396));
            FunctionSerializer.EditTemplate(gridColumn4, SelectionInvoker.EditTemplate(969372));
            DomainStream.EditTemplate(gridColumn4, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(gridColumn4, WindowDictionary.EditTemplate(422400) != 0);
            RegistryStream.EditTemplate(gridColumn4, WindowDictionary.EditTemplate(422404) != 0);
            PathSettings.EditTemplate(gridColumn4, WindowDictionary.EditTemplate(422408));
            // 
            // gridColumn5
            // 
            AssemblyCollection.EditTemplate(gridColumn5, WindowDictionary.gwl(422412));
            FunctionSerializer.EditTemplate(gridColumn5, SelectionInvoker.EditTemplate(1568495));
            DomainStream.EditTemplate(gridColumn5, SelectionInvoker.EditTemplate(1094318));
            AspectTree.EditTemplate(gridColumn5, WindowDictionary.EditTemplate(422416) != 0);
            RegistryStream.EditTemplate(gridColumn5, WindowDictionary.EditTemplate(422420) != 0);
            PathSettings.EditTemplate(gridColumn5, WindowDictionary.EditTemplate(422424));
            // 
            // gridColumn6
            // 
            StreamQueue.EditTemplate(gridColumn6Style, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(422428));
            ActivityToken.EditTemplate(gridColumn6, gridColumn6Style);
            AssemblyCollection.EditTemplate(gridColumn6, WindowDictionary.gwl(422432));
            FunctionSerializer.EditTemplate(gridColumn6, SelectionInvoker.EditTemplate(50582));
            DomainStream.EditTemplate(gridColumn6, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(gridColumn6, WindowDictionary.EditTemplate(422436) != 0);
            PathSettings.EditTemplate(gridColumn6, WindowDictionary.EditTemplate(422440));
            // 
            // gridColumn7
            // 
            StreamQueue.EditTemplate(gridColumn7Style, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(422444));
            ActivityToken.EditTemplate(gridColumn7, gridColumn7Style);
            AssemblyCollection.EditTemplate(gridColumn7, WindowDictionary.gwl(422448));
            FunctionSerializer.EditTemplate(gridColumn7, SelectionInvoker.EditTemplate(1348024));
            DomainStream.EditTemplate(gridColumn7, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(gridColumn7, WindowDictionary.EditTemplate(422452) != 0);
            PathSettings.EditTemplate(gridColumn7, WindowDictionary.EditTemplate(422456));
            // 
            // frm_shifts
            // 
            ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(422460));
            ServerOptions.EditTemplate(this, (ImageLayout)WindowDictionary.EditTemplate(422464));
            VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(422468), WindowDictionary.EditTemplate(422472)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelEx2);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(422476), (FontStyle)WindowDictionary.EditTemplate(422480), (GraphicsUnit)WindowDictionary.EditTemplate(422484), (byte)WindowDictionary.EditTemplate(422488)));
            MenuItem.EditTemplate(this, (FormBorderStyle)WindowDictionary.EditTemplate(422492));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(422496), WindowDictionary.EditTemplate(422500), WindowDictionary.EditTemplate(422504), WindowDictionary.EditTemplate(422508)));
            ConditionEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(422512) != 0);
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1568516));
            Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(422516));
            DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(422520));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1568537));
            GroupInfo.EditTemplate(this, new EventHandler(EditTemplate));
            StoreDictionary.CleanDirectory(panel1, WindowDictionary.EditTemplate(422524) != 0);
            DriveEditor.EditTemplate(shiftGrid);
            StoreDictionary.CleanDirectory(panel2, WindowDictionary.EditTemplate(422528) != 0);
            StoreDictionary.CleanDirectory(groupPanel1, WindowDictionary.EditTemplate(422532) != 0);
            DriveEditor.EditTemplate(tabControl1);
            BitmapSite.EditTemplate(tabControl1, WindowDictionary.EditTemplate(422536) != 0);
            StoreDictionary.CleanDirectory(panelEx1, WindowDictionary.EditTemplate(422540) != 0);
            StoreDictionary.CleanDirectory(groupPanel2, WindowDictionary.EditTemplate(422544) != 0);
            StoreDictionary.CleanDirectory(groupPanel3, WindowDictionary.EditTemplate(422548) != 0);
            DriveEditor.EditTemplate(tabControl2);
            BitmapSite.EditTemplate(tabControl2, WindowDictionary.EditTemplate(422552) != 0);
            StoreDictionary.CleanDirectory(tabPanel3, WindowDictionary.EditTemplate(422556) != 0);
            StoreDictionary.CleanDirectory(panel3, WindowDictionary.EditTemplate(422560) != 0);
            StoreDictionary.CleanDirectory(panel4, WindowDictionary.EditTemplate(422564) != 0);
            StoreDictionary.CleanDirectory(panel5, WindowDictionary.EditTemplate(422568) != 0);
            StoreDictionary.CleanDirectory(tabPanel4, WindowDictionary.EditTemplate(422572) != 0);
            StoreDictionary.CleanDirectory(panel6, WindowDictionary.EditTemplate(422576) != 0);
            StoreDictionary.CleanDirectory(panel7, WindowDictionary.EditTemplate(422580) != 0);
            StoreDictionary.CleanDirectory(panel8, WindowDictionary.EditTemplate(422584) != 0);
            StoreDictionary.CleanDirectory(toolStrip1, WindowDictionary.EditTemplate(422588) != 0);
            FormOptions.EditTemplate(toolStrip1);
            StoreDictionary.CleanDirectory(panelEx2, WindowDictionary.EditTemplate(422592) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(422596) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
