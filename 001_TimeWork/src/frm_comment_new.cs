/*
 * A dialog that collects a text comment, an employee choice in cbs_EmployeeCode and a value in
 * cal_code_empolyee, and writes them through QueueAttribute. The caller may set erow before the
 * load handler runs. A test on erow then decides whether Load prefills the three inputs from a
 * query, and whether Save writes a joined string array or a call that includes erow. Save sets ok
 * for the caller to read afterwards.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TimeWork
{
	public class frm_comment_new : Form
	{
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		public static extern bool ReleaseCapture();

		/// <summary>
		/// Sets erow to empty and ok to false before InitializeComponent runs, so any value the
		/// caller gives erow must be assigned after construction.
		/// </summary>
		public frm_comment_new()
		{
			this.erow = "";
			this.ok = false;
			this.components = null;
			this.InitializeComponent();
			DomainList.EditTemplate(this);
		}

		private void frm_comment_new_Load(object sender, EventArgs e)
		{
			// Sets defaults first: a starting value for cal_code_empolyee, the list from
			// main.dt_personel_list_all and the selection main.personel_.prow; the branch below
			// may overwrite all three.
			BookmarkResolver.EditTemplate(this.cal_code_empolyee, StubDictionary.EditTemplate());
			MethodTypeMethodDesigner.EditTemplate(this.cbs_EmployeeCode, OutlineService.EditTemplate(main.dt_personel_list_all), SelectionInvoker.EditTemplate(4863), SelectionInvoker.EditTemplate(50427), SelectionInvoker.EditTemplate(50427));
			MethodStreamMethodDesigner.EditTemplate(this.cbs_EmployeeCode, main.personel_.prow);
			if (ActivityDesigner.EditTemplate(this.erow, ""))
			{
				QueueAttribute queueAttribute = new QueueAttribute();
				// Queries with a string built from erow, then copies three values from the
				// returned table into the comment box, cal_code_empolyee and cbs_EmployeeCode,
				// replacing the defaults.
				DataTable table = queueAttribute.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1321220), this.erow));
				SolutionTree.EditTemplate(this.textBoxX_des, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(236036)), SelectionInvoker.EditTemplate(28204))));
				BookmarkResolver.EditTemplate(this.cal_code_empolyee, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(236040)), SelectionInvoker.EditTemplate(50721))));
				MethodStreamMethodDesigner.EditTemplate(this.cbs_EmployeeCode, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(236044)), SelectionInvoker.EditTemplate(4617))));
			}
		}

		private void buttonXCancel_Click(object sender, EventArgs e)
		{
			DialogSerializer.CleanDirectory(this);
		}

		private void buttonXSave_Click(object sender, EventArgs e)
		{
			// Stops before any write when this check on cal_code_empolyee returns true, so ok
			// keeps its earlier value.
			if (Window.EditTemplate(this.cal_code_empolyee, WindowDictionary.EditTemplate(236048) != 0))
			{
				return;
			}
			QueueAttribute queueAttribute = new QueueAttribute();
			// Doubles each single quote so the text can sit inside a quoted literal: O'Brien
			// becomes O''Brien.
			string comment = ServerQueue.EditTemplate(this.textBoxX_des).Replace("'", "''");
			int id;
			if (DeploymentResolver.EditTemplate(this.erow, ""))
			{
				// Seven slots are filled, alternating looked-up strings with the employee
				// selection, the cal_code_empolyee value and the escaped comment; their joined
				// result goes to QueueAttribute.
				string[] parts = new string[WindowDictionary.EditTemplate(236052)];
				parts[WindowDictionary.EditTemplate(236056)] = SelectionInvoker.EditTemplate(1321327);
				parts[WindowDictionary.EditTemplate(236060)] = Package.EditTemplate(LineAttributeMethodDesigner.EditTemplate(this.cbs_EmployeeCode));
				parts[WindowDictionary.EditTemplate(236064)] = SelectionInvoker.EditTemplate(12424);
				parts[WindowDictionary.EditTemplate(236068)] = DockingPaneLayout.EditTemplate(this.cal_code_empolyee);
				parts[WindowDictionary.EditTemplate(236072)] = SelectionInvoker.EditTemplate(43328);
				parts[WindowDictionary.EditTemplate(236076)] = comment;
				parts[WindowDictionary.EditTemplate(236080)] = SelectionInvoker.EditTemplate(967601);
				id = queueAttribute.EditTemplate(FileSettings.EditTemplate(parts), WindowDictionary.EditTemplate(236084) != 0);
			}
			else
			{
				// This branch passes the escaped comment and erow together with two looked-up
				// strings instead of building the array.
				id = queueAttribute.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1321438), comment, SelectionInvoker.EditTemplate(5337), this.erow), WindowDictionary.EditTemplate(236088) != 0);
			}
			AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1321507));
			MethodStack.EditTemplate();
			// ok changes only here, after one of the two writes has been made.
			this.ok = (WindowDictionary.EditTemplate(236092) != 0);
			DialogSerializer.CleanDirectory(this);
		}

		private void labelXTitle_MouseDown(object sender, MouseEventArgs e)
		{
			// Reacts to a press on the title label only when the button value matches one
			// configured value, then makes two helper calls on the form.
			if ((int)AspectQueueMethodDesigner.EditTemplate(e) == WindowDictionary.EditTemplate(236096))
			{
				bool flag = PluginTypeMethodDesigner.EditTemplate();
				int num = EmulatorServiceMethodDesigner.EditTemplate(SolutionContextMethodDesigner.EditTemplate(this), WindowDictionary.EditTemplate(236100), WindowDictionary.EditTemplate(236104), WindowDictionary.EditTemplate(236108));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control first, nests them inside groupPanelMain and panelExButtons, then
		/// sets each one's properties and passes the title mouse-down, Cancel, Save and Load
		/// handlers to helper calls.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupPanelMain = new GroupPanel();
			this.textBoxX_des = new TextBoxX();
			this.labelXComment = new LabelX();
			this.cal_code_empolyee = new CAL();
			this.cbs_EmployeeCode = new CBS();
			this.labelXTitle = new LabelX();
			this.reflectionImageIcon = new ReflectionImage();
			this.panelExButtons = new PanelEx();
			this.buttonXCancel = new ButtonX();
			this.buttonXSave = new ButtonX();
			FileSerializer.CleanDirectory(this.groupPanelMain);
			FileSerializer.CleanDirectory(this.panelExButtons);
			FileSerializer.EditTemplate(this);
			SelectionTypeMethodDesigner.EditTemplate(this.groupPanelMain, SymbolToken.EditTemplate());
			FunctionFactoryMethodDesigner.EditTemplate(this.groupPanelMain, (eDotNetBarStyle)WindowDictionary.EditTemplate(236116));
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupPanelMain), this.textBoxX_des);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupPanelMain), this.labelXComment);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupPanelMain), this.cal_code_empolyee);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupPanelMain), this.cbs_EmployeeCode);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupPanelMain), this.labelXTitle);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupPanelMain), this.reflectionImageIcon);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupPanelMain), this.panelExButtons);
			DatabaseFactory.EditTemplate(this.groupPanelMain, (DockStyle)WindowDictionary.EditTemplate(236120));
			ActionManager.EditTemplate(this.groupPanelMain, new Point(WindowDictionary.EditTemplate(236124), WindowDictionary.EditTemplate(236128)));
			TextFileDesigner.CleanDirectory(this.groupPanelMain, SelectionInvoker.EditTemplate(1218299));
			RegistryLoader.EditTemplate(this.groupPanelMain, new Size(WindowDictionary.EditTemplate(236132), WindowDictionary.EditTemplate(236136)));
			ContextCollectionMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), BitmapLayout.EditTemplate());
			BackgroundColorBlendCollection colorBlendCollection = SymbolTableMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain));
			BackgroundColorBlend[] colorBlends = new BackgroundColorBlend[WindowDictionary.EditTemplate(236140)];
			colorBlends[WindowDictionary.EditTemplate(236144)] = PathProviderMethodDesigner.EditTemplate(IconContext.EditTemplate(), WindowDictionary.gwl(236148));
			colorBlends[WindowDictionary.EditTemplate(236152)] = PathProviderMethodDesigner.EditTemplate(BitmapLayout.EditTemplate(), WindowDictionary.gwl(236156));
			colorBlends[WindowDictionary.EditTemplate(236160)] = PathProviderMethodDesigner.EditTemplate(ToolboxEventArgs.EditTemplate(), WindowDictionary.gwl(236164));
			PcitureResolverMethodDesigner.EditTemplate(colorBlendCollection, colorBlends);
			SolutionCollectionMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), WindowDictionary.EditTemplate(236168));
			CommandStreamMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eColorSchemePart)WindowDictionary.EditTemplate(236172));
			ConnectionSerializer.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eStyleBorderType)WindowDictionary.EditTemplate(236176));
			ComponentDictionary.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), WindowDictionary.EditTemplate(236180));
			AddinDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eColorSchemePart)WindowDictionary.EditTemplate(236184));
			MemorySet.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eStyleBorderType)WindowDictionary.EditTemplate(236188));
			FormDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), WindowDictionary.EditTemplate(236192));
			GroupType.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eStyleBorderType)WindowDictionary.EditTemplate(236196));
			NodeLoader.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), WindowDictionary.EditTemplate(236200));
			ServerInvoker.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eStyleBorderType)WindowDictionary.EditTemplate(236204));
			QueueQueue.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), WindowDictionary.EditTemplate(236208));
			OutlineLayout.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), "");
			ProcessProviderMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), WindowDictionary.EditTemplate(236212));
			ActivitySite.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eCornerType)WindowDictionary.EditTemplate(236216));
			MenuResolverMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eStyleTextAlignment)WindowDictionary.EditTemplate(236220));
			StubSerializerMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eColorSchemePart)WindowDictionary.EditTemplate(236224));
			PartitionProviderMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(this.groupPanelMain), (eStyleTextAlignment)WindowDictionary.EditTemplate(236228));
			OutlineLayout.EditTemplate(DeploymentLayoutMethodDesigner.EditTemplate(this.groupPanelMain), "");
			ActivitySite.EditTemplate(DeploymentLayoutMethodDesigner.EditTemplate(this.groupPanelMain), (eCornerType)WindowDictionary.EditTemplate(236232));
			OutlineLayout.EditTemplate(PartitionSettingsMethodDesigner.EditTemplate(this.groupPanelMain), "");
			ActivitySite.EditTemplate(PartitionSettingsMethodDesigner.EditTemplate(this.groupPanelMain), (eCornerType)WindowDictionary.EditTemplate(236236));
			SelectionToken.EditTemplate(this.groupPanelMain, WindowDictionary.EditTemplate(236240));
			OutlineLayout.EditTemplate(NodeSite.EditTemplate(this.textBoxX_des), SelectionInvoker.EditTemplate(1098392));
			ActivitySite.EditTemplate(NodeSite.EditTemplate(this.textBoxX_des), (eCornerType)WindowDictionary.EditTemplate(236244));
			ActionManager.EditTemplate(this.textBoxX_des, new Point(WindowDictionary.EditTemplate(236248), WindowDictionary.EditTemplate(236252)));
			DatabaseType.EditTemplate(this.textBoxX_des, WindowDictionary.EditTemplate(236256));
			ConfigOptionsMethodDesigner.EditTemplate(this.textBoxX_des, WindowDictionary.EditTemplate(236260) != 0);
			TextFileDesigner.CleanDirectory(this.textBoxX_des, SelectionInvoker.EditTemplate(1321134));
			RegistryLoader.EditTemplate(this.textBoxX_des, new Size(WindowDictionary.EditTemplate(236264), WindowDictionary.EditTemplate(236268)));
			SelectionToken.EditTemplate(this.textBoxX_des, WindowDictionary.EditTemplate(236272));
			ConditionDesigner.EditTemplate(this.labelXComment, Image.EditTemplate());
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelXComment), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelXComment), (eCornerType)WindowDictionary.EditTemplate(236276));
			ActionManager.EditTemplate(this.labelXComment, new Point(WindowDictionary.EditTemplate(236280), WindowDictionary.EditTemplate(236284)));
			TextFileDesigner.CleanDirectory(this.labelXComment, SelectionInvoker.EditTemplate(1092252));
			RegistryLoader.EditTemplate(this.labelXComment, new Size(WindowDictionary.EditTemplate(236288), WindowDictionary.EditTemplate(236292)));
			SelectionToken.EditTemplate(this.labelXComment, WindowDictionary.EditTemplate(236296));
			SolutionTree.EditTemplate(this.labelXComment, SelectionInvoker.EditTemplate(1321155));
			StreamContext.EditTemplate(this.cal_code_empolyee, WindowDictionary.EditTemplate(236300) != 0);
			TextFileAttribute.EditTemplate(this.cal_code_empolyee, WindowDictionary.EditTemplate(236304) != 0);
			ProjectSet.EditTemplate(this.cal_code_empolyee, WindowDictionary.EditTemplate(236308));
			GroupCollection.EditTemplate(this.cal_code_empolyee, WindowDictionary.EditTemplate(236312) != 0);
			BookmarkResolver.EditTemplate(this.cal_code_empolyee, SelectionInvoker.EditTemplate(973211));
			ConditionDesigner.EditTemplate(this.cal_code_empolyee, Image.EditTemplate());
			Directory.EditTemplate(this.cal_code_empolyee, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(236316), (FontStyle)WindowDictionary.EditTemplate(236320), (GraphicsUnit)WindowDictionary.EditTemplate(236324), (byte)WindowDictionary.EditTemplate(236328)));
			ActionManager.EditTemplate(this.cal_code_empolyee, new Point(WindowDictionary.EditTemplate(236332), WindowDictionary.EditTemplate(236336)));
			TextFileDesigner.CleanDirectory(this.cal_code_empolyee, SelectionInvoker.EditTemplate(1140217));
			Toolbox.EditTemplate(this.cal_code_empolyee, (RightToLeft)WindowDictionary.EditTemplate(236340));
			RegistryLoader.EditTemplate(this.cal_code_empolyee, new Size(WindowDictionary.EditTemplate(236344), WindowDictionary.EditTemplate(236348)));
			SelectionToken.EditTemplate(this.cal_code_empolyee, WindowDictionary.EditTemplate(236352));
			SolutionTree.EditTemplate(this.cal_code_empolyee, SelectionInvoker.EditTemplate(1140232));
			QueueInfoMethodDesigner.EditTemplate(this.cbs_EmployeeCode, WindowDictionary.EditTemplate(236356) != 0);
			DeploymentResolverMethodDesigner.EditTemplate(this.cbs_EmployeeCode, WindowDictionary.EditTemplate(236360) != 0);
			ViewFactoryMethodDesigner.EditTemplate(this.cbs_EmployeeCode, WindowDictionary.EditTemplate(236364) != 0);
			ReferenceLoaderMethodDesigner.EditTemplate(this.cbs_EmployeeCode, WindowDictionary.EditTemplate(236368) != 0);
			ImageProviderMethodDesigner.EditTemplate(this.cbs_EmployeeCode, WindowDictionary.EditTemplate(236372) != 0);
			SymbolStreamMethodDesigner.EditTemplate(this.cbs_EmployeeCode, null);
			ConditionInvoker.EditTemplate(this.cbs_EmployeeCode, (AnchorStyles)WindowDictionary.EditTemplate(236376));
			Directory.EditTemplate(this.cbs_EmployeeCode, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(236380), (FontStyle)WindowDictionary.EditTemplate(236384), (GraphicsUnit)WindowDictionary.EditTemplate(236388), (byte)WindowDictionary.EditTemplate(236392)));
			ActionManager.EditTemplate(this.cbs_EmployeeCode, new Point(WindowDictionary.EditTemplate(236396), WindowDictionary.EditTemplate(236400)));
			TextFileDesigner.CleanDirectory(this.cbs_EmployeeCode, SelectionInvoker.EditTemplate(1313826));
			Toolbox.EditTemplate(this.cbs_EmployeeCode, (RightToLeft)WindowDictionary.EditTemplate(236404));
			RegistryLoader.EditTemplate(this.cbs_EmployeeCode, new Size(WindowDictionary.EditTemplate(236408), WindowDictionary.EditTemplate(236412)));
			SelectionToken.EditTemplate(this.cbs_EmployeeCode, WindowDictionary.EditTemplate(236416));
			ConditionDesigner.EditTemplate(this.labelXTitle, Image.EditTemplate());
			ContextCollectionMethodDesigner.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), Image.EditTemplate());
			SolutionCollectionMethodDesigner.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), WindowDictionary.EditTemplate(236420));
			CommandStreamMethodDesigner.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), (eColorSchemePart)WindowDictionary.EditTemplate(236424));
			ConnectionSerializer.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), (eStyleBorderType)WindowDictionary.EditTemplate(236428));
			ControlCollectionMethodDesigner.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), ImageEditor.EditTemplate());
			ComponentDictionary.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), WindowDictionary.EditTemplate(236432));
			AspectDesignerMethodDesigner.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), Image.EditTemplate());
			XmlFileMethodDesigner.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), Image.EditTemplate());
			ActionStackMethodDesigner.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), (eColorSchemePart)WindowDictionary.EditTemplate(236436));
			AddinDesigner.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), (eColorSchemePart)WindowDictionary.EditTemplate(236440));
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelXTitle), (eCornerType)WindowDictionary.EditTemplate(236444));
			DatabaseFactory.EditTemplate(this.labelXTitle, (DockStyle)WindowDictionary.EditTemplate(236448));
			Directory.EditTemplate(this.labelXTitle, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(236452), (FontStyle)WindowDictionary.EditTemplate(236456), (GraphicsUnit)WindowDictionary.EditTemplate(236460), (byte)WindowDictionary.EditTemplate(236464)));
			SolutionSerializer.EditTemplate(this.labelXTitle, IconContext.EditTemplate());
			ActionManager.EditTemplate(this.labelXTitle, new Point(WindowDictionary.EditTemplate(236468), WindowDictionary.EditTemplate(236472)));
			TextFileDesigner.CleanDirectory(this.labelXTitle, SelectionInvoker.EditTemplate(1218350));
			ToolbarTokenMethodDesigner.EditTemplate(this.labelXTitle, WindowDictionary.EditTemplate(236476));
			NodeConverterMethodDesigner.EditTemplate(this.labelXTitle, WindowDictionary.EditTemplate(236480));
			RegistryLoader.EditTemplate(this.labelXTitle, new Size(WindowDictionary.EditTemplate(236484), WindowDictionary.EditTemplate(236488)));
			SelectionToken.EditTemplate(this.labelXTitle, WindowDictionary.EditTemplate(236492));
			SolutionTree.EditTemplate(this.labelXTitle, SelectionInvoker.EditTemplate(1321197));
			ResourceAttributeMethodDesigner.EditTemplate(this.labelXTitle, new MouseEventHandler(this.labelXTitle_MouseDown));
			ConditionDesigner.EditTemplate(this.reflectionImageIcon, Image.EditTemplate());
			RegistrySerializerMethodDesigner.EditTemplate(BookmarkListMethodDesigner.EditTemplate(this.reflectionImageIcon), (eStyleBackgroundImage)WindowDictionary.EditTemplate(236496));
			OutlineLayout.EditTemplate(BookmarkListMethodDesigner.EditTemplate(this.reflectionImageIcon), "");
			ActivitySite.EditTemplate(BookmarkListMethodDesigner.EditTemplate(this.reflectionImageIcon), (eCornerType)WindowDictionary.EditTemplate(236500));
			DatabaseFactory.EditTemplate(this.reflectionImageIcon, (DockStyle)WindowDictionary.EditTemplate(236504));
			DeviceTableMethodDesigner.EditTemplate(this.reflectionImageIcon, WindowOptionsMethodDesigner.EditTemplate());
			ServerCollectionMethodDesigner.EditTemplate(this.reflectionImageIcon, (ImeMode)WindowDictionary.EditTemplate(236508));
			ActionManager.EditTemplate(this.reflectionImageIcon, new Point(WindowDictionary.EditTemplate(236512), WindowDictionary.EditTemplate(236516)));
			TextFileDesigner.CleanDirectory(this.reflectionImageIcon, SelectionInvoker.EditTemplate(1218367));
			RegistryLoader.EditTemplate(this.reflectionImageIcon, new Size(WindowDictionary.EditTemplate(236520), WindowDictionary.EditTemplate(236524)));
			SelectionToken.EditTemplate(this.reflectionImageIcon, WindowDictionary.EditTemplate(236528));
			LineInfo.EditTemplate(this.panelExButtons, SymbolToken.EditTemplate());
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelExButtons), this.buttonXCancel);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelExButtons), this.buttonXSave);
			DatabaseFactory.EditTemplate(this.panelExButtons, (DockStyle)WindowDictionary.EditTemplate(236532));
			ActionManager.EditTemplate(this.panelExButtons, new Point(WindowDictionary.EditTemplate(236536), WindowDictionary.EditTemplate(236540)));
			TextFileDesigner.CleanDirectory(this.panelExButtons, SelectionInvoker.EditTemplate(1090785));
			RegistryLoader.EditTemplate(this.panelExButtons, new Size(WindowDictionary.EditTemplate(236544), WindowDictionary.EditTemplate(236548)));
			SymbolHelper.EditTemplate(DiskType.EditTemplate(this.panelExButtons), (StringAlignment)WindowDictionary.EditTemplate(236552));
			PageSettings.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.panelExButtons)), (eColorSchemePart)WindowDictionary.EditTemplate(236556));
			PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.panelExButtons)), (eColorSchemePart)WindowDictionary.EditTemplate(236560));
			PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.panelExButtons)), (eColorSchemePart)WindowDictionary.EditTemplate(236564));
			DomainType.EditTemplate(DiskType.EditTemplate(this.panelExButtons), WindowDictionary.EditTemplate(236568));
			SelectionToken.EditTemplate(this.panelExButtons, WindowDictionary.EditTemplate(236572));
			StubLoader.EditTemplate(this.buttonXCancel, (AccessibleRole)WindowDictionary.EditTemplate(236576));
			ConditionInvoker.EditTemplate(this.buttonXCancel, (AnchorStyles)WindowDictionary.EditTemplate(236580));
			ConditionDesigner.EditTemplate(this.buttonXCancel, Image.EditTemplate());
			ComponentService.EditTemplate(this.buttonXCancel, (eButtonColor)WindowDictionary.EditTemplate(236584));
			ToolboxOptions.EditTemplate(this.buttonXCancel, ServerEventArgs.EditTemplate());
			MethodMethodDesigner.EditTemplate(this.buttonXCancel, (DialogResult)WindowDictionary.EditTemplate(236588));
			ActionManager.EditTemplate(this.buttonXCancel, new Point(WindowDictionary.EditTemplate(236592), WindowDictionary.EditTemplate(236596)));
			TextFileDesigner.CleanDirectory(this.buttonXCancel, SelectionInvoker.EditTemplate(1130963));
			RegistryLoader.EditTemplate(this.buttonXCancel, new Size(WindowDictionary.EditTemplate(236600), WindowDictionary.EditTemplate(236604)));
			SelectionToken.EditTemplate(this.buttonXCancel, WindowDictionary.EditTemplate(236608));
			SolutionTree.EditTemplate(this.buttonXCancel, SelectionInvoker.EditTemplate(1102200));
			PageConverter.EditTemplate(this.buttonXCancel, new EventHandler(this.buttonXCancel_Click));
			StubLoader.EditTemplate(this.buttonXSave, (AccessibleRole)WindowDictionary.EditTemplate(236612));
			ConditionInvoker.EditTemplate(this.buttonXSave, (AnchorStyles)WindowDictionary.EditTemplate(236616));
			ConditionDesigner.EditTemplate(this.buttonXSave, Image.EditTemplate());
			ComponentService.EditTemplate(this.buttonXSave, (eButtonColor)WindowDictionary.EditTemplate(236620));
			ToolboxOptions.EditTemplate(this.buttonXSave, ServerEventArgs.EditTemplate());
			ActionManager.EditTemplate(this.buttonXSave, new Point(WindowDictionary.EditTemplate(236624), WindowDictionary.EditTemplate(236628)));
			TextFileDesigner.CleanDirectory(this.buttonXSave, SelectionInvoker.EditTemplate(1128420));
			RegistryLoader.EditTemplate(this.buttonXSave, new Size(WindowDictionary.EditTemplate(236632), WindowDictionary.EditTemplate(236636)));
			SelectionToken.EditTemplate(this.buttonXSave, WindowDictionary.EditTemplate(236640));
			SolutionTree.EditTemplate(this.buttonXSave, SelectionInvoker.EditTemplate(1102422));
			PageConverter.EditTemplate(this.buttonXSave, new EventHandler(this.buttonXSave_Click));
			ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(236644));
			VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(236648), WindowDictionary.EditTemplate(236652)));
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.groupPanelMain);
			Directory.EditTemplate(this, ComponentType.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(236656)));
			MenuItem.EditTemplate(this, (FormBorderStyle)WindowDictionary.EditTemplate(236660));
			ConditionEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(236664) != 0);
			TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1321548));
			Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(236668));
			ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(236672) != 0);
			DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(236676));
			SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1321197));
			GroupInfo.EditTemplate(this, new EventHandler(this.frm_comment_new_Load));
			StoreDictionary.CleanDirectory(this.groupPanelMain, WindowDictionary.EditTemplate(236680) != 0);
			StoreDictionary.CleanDirectory(this.panelExButtons, WindowDictionary.EditTemplate(236684) != 0);
			StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(236688) != 0);
		}

		/// <summary>
		/// Empty unless the caller assigns it; the load and save handlers both test it together
		/// with the empty string and use it to build their query text.
		/// </summary>
		public string erow;

		public bool ok;

		public static int WM_NCLBUTTONDOWN;

		public static int HT_CAPTION;

		private IContainer components;

		private GroupPanel groupPanelMain;

		private LabelX labelXTitle;

		private ReflectionImage reflectionImageIcon;

		private PanelEx panelExButtons;

		private ButtonX buttonXCancel;

		private ButtonX buttonXSave;

		private CAL cal_code_empolyee;

		private CBS cbs_EmployeeCode;

		private LabelX labelXComment;

		private TextBoxX textBoxX_des;
	}
}
