/*
 * Loads records for a chosen date and time window into a grid, lets the user tick a Mark check box
 * on rows, narrows the rows by name or personnel number, and sends the grid to a print preview.
 * btnShow_Click fills recordsTable, and GetGroupCounts turns it into the distinct names and
 * numbers for the two filter combo boxes. The filter, mark and report handlers act on whatever the
 * last Show loaded. The report also uses the title read in the constructor and the period text
 * built by that Show.
 */
using ArazBroker;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_change_time : Form
	{
		/// <summary>
		/// Shared result of the last Show query; the filter handler applies its row filter to this
		/// table's view, so replacing the table drops any filter.
		/// </summary>
		private DataTable recordsTable = new DataTable();

		/// <summary>
		/// Set once in the constructor and passed unchanged to every report.
		/// </summary>
		private string reportTitle = "";

		/// <summary>
		/// Empty until Show has run, so a report made before any Show gets an empty period.
		/// </summary>
		private string periodText = "";

		private IContainer components = null;

		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private ProgressBar progressBar;

		private DevComponents.DotNetBar.Controls.CheckBoxX chkNew;

		private GroupBox grpRecords;

		private DataGridView dgvRecords;

		private ButtonX btnBack;

		private ButtonX btnUnmarkAll;

		private ButtonX btnMarkAll;

		private CB cbName;

		private TI tiTime;

		private TI tiFrom;

		private TI tiTo;

		private ButtonX btnRedMark;

		private CAL calFrom;

		private ButtonX btnShow;

		private GroupBox grpFilter;

		private PanelEx pnlMain;

		private CB cbPersonnelNo;

		private CAL calTo;

		private ContextMenuStrip cmsGrid;

		private ToolStripMenuItem mnuMarkSelected;

		private ToolStripMenuItem mnuUnmarkSelected;

		private DataGridViewCheckBoxColumn colUnmark;

		private DataGridViewCheckBoxColumn colMark;

		private ButtonX btnReport;

		public frm_change_time()
		{
			InitializeComponent();
			DomainList.EditTemplate(this);
			StreamStack.EditTemplate(this, false);
			// The helpers above receive the form's controls, so InitializeComponent must run
			// before them.
			reportTitle = ServerQueue.EditTemplate(this);
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			string message;
			// When the check on the two calendar values returns true, its message is handed on and
			// nothing is loaded.
			if (ConditionManager.EditTemplate(DockingPaneLayout.EditTemplate(calFrom), DockingPaneLayout.EditTemplate(calTo), out message))
			{
				GroupEditor.EditTemplate(message);
				return;
			}
			// The period text takes one date when this test on the two dates passes and both dates
			// otherwise; it is set before the time checks, so it changes even if loading stops
			// below.
			if (DeploymentResolver.EditTemplate(DockingPaneLayout.EditTemplate(calFrom), DockingPaneLayout.EditTemplate(calTo)))
			{
				periodText = ReferenceLoader.EditTemplate("Zero", DockingPaneLayout.EditTemplate(calFrom));
			}
			else
			{
				periodText = ViewFactory.EditTemplate("Client1", DockingPaneLayout.EditTemplate(calFrom), "Client2", DockingPaneLayout.EditTemplate(calTo));
			}
			// Loading goes ahead only when both time inputs return false from this check;
			// otherwise the handler ends with the grid unchanged.
			if (!AssistantScopeMethodDesigner.EditTemplate(tiFrom, false))
			{
				if (!AssistantScopeMethodDesigner.EditTemplate(tiTo, false))
				{
					// Each bound combines a calendar date with its time input into one int,
					// written into the query as the log date and request date.
					int fromDay = SelectionCollection.EditTemplate(DockingPaneLayout.EditTemplate(calFrom), EditorQueue.EditTemplate(tiFrom));
					int toDay = SelectionCollection.EditTemplate(DockingPaneLayout.EditTemplate(calTo), EditorQueue.EditTemplate(tiTo));
					QueueAttribute dataAccess = new QueueAttribute();
					string text = "Old";
					// The Old or New word is appended after the WHERE-less join text and before
					// WHERE 1=1, so it sits between the join condition and the WHERE clause.
					if (ConfigStack.EditTemplate(chkNew))
					{
						text = "New";
					}
					string[] array = new string[5];
					array[0] = "SELECT      p.id, p.doroodTime AS doroodTime, p.paiyanTime AS paiyanTime, p.soltHesab AS soltHesab         FROM            (                             SELECT    DISTINCT  i.id,rl.requesttime AS doroodTime, i.logtime as paiyanTime, rl.solthesab AS soltHesab,rl.requestr AS doroodResult,i.result as paiyanResult                             FROM         requestLog rl                              INNER JOIN info i ON rl.requestr >= '1' and rl.requestr<='3' AND i.result>='1' AND i.result<='3'  ";
					array[1] = "AND rl.requestdate = i.requestdate AND rl.personid = i.peronid ";
					array[2] = "AND i.logdate = '";
					array[3] = DomainTree.EditTemplate(ref fromDay);
					array[4] = "'";
					string text2 = FileSettings.EditTemplate(array);
					text2 = text2 + " AND rl.requestdate='" + DomainTree.EditTemplate(ref toDay) + "'";
					recordsTable = dataAccess.gye(text2 + " " + text + " WHERE 1=1 ORDER BY i.id ");
					// Each combo list has one more slot than there are distinct values, because
					// slot 0 holds the all entry that the filter handler compares against.
					DataTable groupTable = GetGroupCounts("personelname", recordsTable);
					string[] items = new string[FunctionSettings.EditTemplate(IconDictionary.EditTemplate(groupTable)) + 1];
					items[0] = "همه";
					int num = 0;
					while (num < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(groupTable)))
					{
						items[num + 1] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(groupTable), num), "personelname"));
						num += 1;
					}
					PcitureStream.EditTemplate(cbName, "بر اساس نام", items);
					// The personnel-number list is sorted by personelid and copied with no column
					// list before being read, so its items come out in that order, unlike the name
					// list.
					groupTable = GetGroupCounts("personelid", recordsTable);
					StubInvoker.EditTemplate(BuilderTable.EditTemplate(groupTable), "personelid");
					groupTable = ResourceInvoker.EditTemplate(BuilderTable.EditTemplate(groupTable), false, new string[0]);
					items = new string[FunctionSettings.EditTemplate(IconDictionary.EditTemplate(groupTable)) + 1];
					items[0] = "همه";
					for (int i = 0; i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(groupTable)); i++)
					{
						items[i + 1] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(groupTable), i), "personelid"));
					}
					PcitureStream.EditTemplate(cbPersonnelNo, "بر اساس نام", items);
					// Column tweaks by name must follow binding, since the columns only exist once
					// recordsTable is attached.
					ActionStream.EditTemplate(dgvRecords, recordsTable);
					RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "personelno"), false);
					RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "doroodTime"), false);
					RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "soltHesab"), false);
					RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "paiyanTime"), false);
					FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "Row"), "0.2");
					FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "personelid"), "10");
					FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "personelname"), "7");
					FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "date"), "5.2");
					FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "oldNew"), "5.3");
					DialogProvider.CleanDirectory(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "Row"), DataGridViewColumnSortMode.NotSortable);
					DialogProvider.CleanDirectory(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "personelid"), DataGridViewColumnSortMode.NotSortable);
					DialogProvider.CleanDirectory(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "personelname"), DataGridViewColumnSortMode.NotSortable);
					DialogProvider.CleanDirectory(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "date"), DataGridViewColumnSortMode.NotSortable);
					DialogProvider.CleanDirectory(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvRecords), "oldNew"), DataGridViewColumnSortMode.NotSortable);
					ControlEditor.EditTemplate(btnRedMark, false);
				}
			}
		}

		/// <summary>
		/// Returns one row per distinct value of column in source, with an added int Count column
		/// filled from source. For each value the aggregate text is Count(column) and the filter
		/// text is column = 'value'; for column personelid and value 7 these are Count(personelid)
		/// and personelid = '7'. A null value gives a null value text in the filter.
		/// </summary>
		private DataTable GetGroupCounts(string column, DataTable source)
		{
			DataView view = AddinTreeMethodDesigner.EditTemplate(source);
			DataView dataView = view;
			bool distinct = false;
			string[] array = new string[1];
			array[0] = column;
			DataTable dataTable = ResourceInvoker.EditTemplate(dataView, distinct, array);
			DataColumn dataColumn = WindowSettings.EditTemplate(OptionsDesigner.EditTemplate(dataTable), "Count", AddinList.EditTemplate(typeof(int).TypeHandle));
			IEnumerator enumerator = PartitionCollection.EditTemplate(IconDictionary.EditTemplate(dataTable));
			try
			{
				while (XmlFileLoader.EditTemplate(enumerator))
				{
					DataRow dataRow = (DataRow)ResourceEditor.EditTemplate(enumerator);
					object value = PluginLayout.EditTemplate(dataRow, column);
					string valueText = value == null ? null : Package.EditTemplate(value);
					BuilderOptions.EditTemplate(dataRow, "Count", DeviceConverter.EditTemplate(source, QueueInfo.EditTemplate("Count(", column, ")"), ViewFactory.EditTemplate(column, " = '", valueText, "'")));
				}
			}
			finally
			{
				// The enumerator is disposed when it implements IDisposable, even if a row update
				// throws.
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					ConditionTree.EditTemplate(disposable);
				}
			}
			return dataTable;
		}

		private void btnMarkAll_Click(object sender, EventArgs e)
		{
			// The form gets one value before the loop and another after it, around the per-row
			// update of the Mark cell.
			ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
			for (int i = 0; i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvRecords)); i++)
			{
				// Mark is the name given to colMark in InitializeComponent; that column is added
				// before any data is bound.
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvRecords, "Mark", i), true);
			}
			ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
		}

		private void btnUnmarkAll_Click(object sender, EventArgs e)
		{
			ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
			for (int i = 0; i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvRecords)); i++)
			{
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvRecords, "Mark", i), false);
			}
			ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
		}

		private void dgvRecords_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Only clicks on a data row (index 0 or more) in grid column 5 toggle the mark; header
			// clicks give a negative row index and are ignored.
			if (DriveSettings.EditTemplate(e) >= 0 && MenuContext.EditTemplate(e) == 5)
			{
				int num = DriveSettings.EditTemplate(e);
				// A null Mark cell is first set to false so the toggle below can read it; a
				// never-clicked row therefore goes from null to false to true on its first click.
				if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvRecords, "Mark", num)) == null)
				{
					MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvRecords, "Mark", num), false);
				}
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvRecords, "Mark", num), !AssistantTableMethodDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvRecords, "Mark", num)))));
			}
		}

		private void cbFilter_SelectedIndexChanged(object sender, CB._EventArgs e)
		{
			string text = "";
			// Each active filter adds a clause starting with a five-character AND prefix, so two
			// choices give two clauses joined by AND.
			if (ActivityDesigner.EditTemplate(BitmapSerializer.EditTemplate(cbName), "همه"))
			{
				text = QueueInfo.EditTemplate(" AND personelname = '", BitmapSerializer.EditTemplate(cbName), "'");
			}
			if (ActivityDesigner.EditTemplate(BitmapSerializer.EditTemplate(cbPersonnelNo), "همه"))
			{
				text = ViewFactory.EditTemplate(text, " AND personelid!='", BitmapSerializer.EditTemplate(cbPersonnelNo), "'");
			}
			// A non-empty filter has its first 5 characters removed, so the text always begins
			// with a 5-character prefix before this point.
			if (ActivityDesigner.EditTemplate(text, ""))
			{
				text = IconAttribute.EditTemplate(text, 0, 5);
			}
			// An empty text is passed when both boxes show the all entry, which lifts any earlier
			// filter.
			NetworkCollection.EditTemplate(BuilderTable.EditTemplate(recordsTable), text);
		}

		private void mnuUnmarkSelected_Click(object sender, EventArgs e)
		{
			ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
			// Unlike the all-rows buttons, these menu handlers touch only the rows currently
			// selected in the grid.
			for (int i = 0; i < MenuItemOptions.EditTemplate(ConnectionResolver.EditTemplate(dgvRecords)); i++)
			{
				MemoryLayout.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvRecords), i)), "Mark"), false);
			}
			ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
		}

		private void mnuMarkSelected_Click(object sender, EventArgs e)
		{
			ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
			for (int i = 0; i < MenuItemOptions.EditTemplate(ConnectionResolver.EditTemplate(dgvRecords)); i++)
			{
				MemoryLayout.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvRecords), i)), "Mark"), true);
			}
			ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
		}

		private void frm_change_time_Load(object sender, EventArgs e)
		{
		}

		private void btnReport_Click(object sender, EventArgs e)
		{
			frm_PrintPreview printPreview = LineFactory.EditTemplate();
			// The grid, the constructor's title and the last period text are passed along; the
			// empty strings and false fill the other parameters.
			Builder.EditTemplate(printPreview, dgvRecords, "", "", "", reportTitle, periodText, "", false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			StreamProvider.EditTemplate(this, disposing);
		}

		/// <summary>
		/// Creates the controls and sets their layout and handlers: both combo boxes share
		/// cbFilter_SelectedIndexChanged, the grid gets colMark and the context menu with the two
		/// selected-row items, and the show, mark, unmark and report buttons get their click
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
			components = ToolboxConverter.EditTemplate();
			ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_change_time).TypeHandle));
			radioButton1 = TextFileFactoryMethodDesigner.EditTemplate();
			radioButton2 = TextFileFactoryMethodDesigner.EditTemplate();
			progressBar = LineSerializerMethodDesigner.EditTemplate();
			chkNew = MenuService.EditTemplate();
			grpRecords = RegistryCollection.EditTemplate();
			btnRedMark = MethodInfo.EditTemplate();
			cbName = DomainSettings.EditTemplate();
			tiTime = DeploymentSettings.EditTemplate();
			cbPersonnelNo = DomainSettings.EditTemplate();
			btnBack = MethodInfo.EditTemplate();
			btnUnmarkAll = MethodInfo.EditTemplate();
			btnMarkAll = MethodInfo.EditTemplate();
			dgvRecords = ViewTree.EditTemplate();
			colMark = RegistryTree.EditTemplate();
			cmsGrid = OutlineInfoMethodDesigner.EditTemplate(components);
			mnuMarkSelected = ComponentOptions.EditTemplate();
			mnuUnmarkSelected = ComponentOptions.EditTemplate();
			btnShow = MethodInfo.EditTemplate();
			grpFilter = RegistryCollection.EditTemplate();
			calTo = ActionInvoker.EditTemplate();
			calFrom = ActionInvoker.EditTemplate();
			tiFrom = DeploymentSettings.EditTemplate();
			tiTo = DeploymentSettings.EditTemplate();
			pnlMain = AssistantManager.EditTemplate();
			colUnmark = RegistryTree.EditTemplate();
			btnReport = MethodInfo.EditTemplate();
			FileSerializer.CleanDirectory(grpRecords);
			IconScope.EditTemplate(dgvRecords);
			FileSerializer.CleanDirectory(cmsGrid);
			FileSerializer.CleanDirectory(grpFilter);
			FileSerializer.CleanDirectory(pnlMain);
			FileSerializer.EditTemplate(this);
			ConditionInvoker.EditTemplate(radioButton1, 6);
			ConditionDesigner.EditTemplate(radioButton1, Image.EditTemplate());
			ActionManager.EditTemplate(radioButton1, new Point(3, 18));
			TextFileDesigner.CleanDirectory(radioButton1, "Model");
			RegistryLoader.EditTemplate(radioButton1, new Size(105, 23));
			SelectionToken.EditTemplate(radioButton1, 5);
			StoreConverterMethodDesigner.EditTemplate(radioButton1, false);
			SolutionTree.EditTemplate(radioButton1, "7504");
			ImageServiceMethodDesigner.EditTemplate(radioButton1, false);
			ConditionInvoker.EditTemplate(radioButton2, 6);
			ConditionDesigner.EditTemplate(radioButton2, Image.EditTemplate());
			NetworkContextMethodDesigner.EditTemplate(radioButton2, false);
			ActionManager.EditTemplate(radioButton2, new Point(3, 47));
			TextFileDesigner.CleanDirectory(radioButton2, "135S15674561");
			RegistryLoader.EditTemplate(radioButton2, new Size(105, 23));
			SelectionToken.EditTemplate(radioButton2, 3);
			StoreConverterMethodDesigner.EditTemplate(radioButton2, false);
			SolutionTree.EditTemplate(radioButton2, "1350601");
			ImageServiceMethodDesigner.EditTemplate(radioButton2, false);
			ConditionInvoker.EditTemplate(progressBar, 6);
			ActionManager.EditTemplate(progressBar, new Point(1, 214));
			TextFileDesigner.CleanDirectory(progressBar, "\u008747s/2/2");
			RegistryLoader.EditTemplate(progressBar, new Size(166, 23));
			SelectionToken.EditTemplate(progressBar, 4);
			ConditionInvoker.EditTemplate(chkNew, 6);
			ConditionDesigner.EditTemplate(chkNew, Image.EditTemplate());
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(chkNew), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(chkNew), eCornerType.Square);
			ActionManager.EditTemplate(chkNew, new Point(3, 268));
			TextFileDesigner.CleanDirectory(chkNew, "13S01");
			RegistryLoader.EditTemplate(chkNew, new Size(168, 23));
			SelectionToken.EditTemplate(chkNew, 0);
			SolutionTree.EditTemplate(chkNew, "1115R");
			ConditionDesigner.EditTemplate(grpRecords, Image.EditTemplate());
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), btnReport);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), btnRedMark);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), cbName);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), tiTime);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), radioButton2);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), radioButton1);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), cbPersonnelNo);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), btnBack);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), btnUnmarkAll);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), btnMarkAll);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), dgvRecords);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpRecords), progressBar);
			DatabaseFactory.EditTemplate(grpRecords, DockStyle.Left);
			ActionManager.EditTemplate(grpRecords, new Point(3, 1));
			TextFileDesigner.CleanDirectory(grpRecords, "22");
			RegistryLoader.EditTemplate(grpRecords, new Size(555, 210));
			SelectionToken.EditTemplate(grpRecords, 3);
			DialogAttribute.EditTemplate(grpRecords, false);
			SolutionTree.EditTemplate(grpRecords, "0");
			StubLoader.EditTemplate(btnRedMark, AccessibleRole.ToolBar);
			ComponentService.EditTemplate(btnRedMark, eButtonColor.BlueOrb);
			ImageList.EditTemplate(btnRedMark, Vector.EditTemplate());
			PageCollection.EditTemplate(btnRedMark, new Size(82, 49));
			ActionManager.EditTemplate(btnRedMark, new Point(3, 44));
			TextFileDesigner.CleanDirectory(btnRedMark, "Red mark rows");
			RegistryLoader.EditTemplate(btnRedMark, new Size(169, 23));
			NetworkSet.EditTemplate(btnRedMark, eDotNetBarStyle.Office2010);
			SelectionToken.EditTemplate(btnRedMark, 3);
			SolutionTree.EditTemplate(btnRedMark, "				");
			PageConverter.EditTemplate(btnRedMark, EditTemplate);
			PaneResolver.EditTemplate(cbName, false);
			ActivityManager.EditTemplate(cbName, false);
			TextFileConverter.EditTemplate(cbName, false);
			DatabaseScope.EditTemplate(cbName, false);
			DirectorySettings.EditTemplate(cbName, 1);
			DiskLoader.EditTemplate(cbName, false);
			EmulatorHelper.EditTemplate(cbName, CB._type.text);
			ConfigType.EditTemplate(cbName, null);
			ConditionInvoker.EditTemplate(cbName, 6);
			ConditionDesigner.EditTemplate(cbName, Image.EditTemplate());
			Directory.EditTemplate(cbName, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			ActionManager.EditTemplate(cbName, new Point(1, 25));
			TextFileDesigner.CleanDirectory(cbName, "Con name");
			Toolbox.EditTemplate(cbName, RightToLeft.Yes);
			RegistryLoader.EditTemplate(cbName, new Size(166, 21));
			SelectionToken.EditTemplate(cbName, 3);
			SolutionTree.EditTemplate(cbName, "062");
			DockingPaneSettings.EditTemplate(cbName, cbFilter_SelectedIndexChanged);
			ActivatorSettings.EditTemplate(tiTime, false);
			TreeNode.EditTemplate(tiTime, false);
			DirectoryEditor.EditTemplate(tiTime, false);
			AssistantDesigner.EditTemplate(tiTime, TI.hour_size.size4);
			IconEventArgs.EditTemplate(tiTime, false);
			ControlFactory.EditTemplate(tiTime, "ef");
			MemoryTable.EditTemplate(tiTime, 15);
			ConditionInvoker.EditTemplate(tiTime, 6);
			Directory.EditTemplate(tiTime, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			ActionManager.EditTemplate(tiTime, new Point(3, 25));
			TextFileDesigner.CleanDirectory(tiTime, "65");
			Toolbox.EditTemplate(tiTime, RightToLeft.Yes);
			RegistryLoader.EditTemplate(tiTime, new Size(127, 21));
			SelectionToken.EditTemplate(tiTime, 5);
			SolutionTree.EditTemplate(tiTime, "		0			");
			PaneResolver.EditTemplate(cbPersonnelNo, false);
			ActivityManager.EditTemplate(cbPersonnelNo, false);
			TextFileConverter.EditTemplate(cbPersonnelNo, false);
			DatabaseScope.EditTemplate(cbPersonnelNo, false);
			DirectorySettings.EditTemplate(cbPersonnelNo, 1);
			DiskLoader.EditTemplate(cbPersonnelNo, false);
			EmulatorHelper.EditTemplate(cbPersonnelNo, CB._type.text);
			ConfigType.EditTemplate(cbPersonnelNo, null);
			ConditionInvoker.EditTemplate(cbPersonnelNo, 6);
			ConditionDesigner.EditTemplate(cbPersonnelNo, Image.EditTemplate());
			Directory.EditTemplate(cbPersonnelNo, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			ActionManager.EditTemplate(cbPersonnelNo, new Point(1, 56));
			TextFileDesigner.CleanDirectory(cbPersonnelNo, "no");
			Toolbox.EditTemplate(cbPersonnelNo, RightToLeft.Yes);
			RegistryLoader.EditTemplate(cbPersonnelNo, new Size(166, 21));
			SelectionToken.EditTemplate(cbPersonnelNo, 3);
			SolutionTree.EditTemplate(cbPersonnelNo, "30			");
			DockingPaneSettings.EditTemplate(cbPersonnelNo, cbFilter_SelectedIndexChanged);
			StubLoader.EditTemplate(btnBack, AccessibleRole.PushButton);
			ConditionInvoker.EditTemplate(btnBack, 6);
			ConditionDesigner.EditTemplate(btnBack, Image.EditTemplate());
			ComponentService.EditTemplate(btnBack, eButtonColor.BlueOrb);
			ToolboxOptions.EditTemplate(btnBack, ServerEventArgs.EditTemplate());
			Directory.EditTemplate(btnBack, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			ActionManager.EditTemplate(btnBack, new Point(264, 44));
			TextFileDesigner.CleanDirectory(btnBack, "back11");
			RegistryLoader.EditTemplate(btnBack, new Size(88, 23));
			SelectionToken.EditTemplate(btnBack, 3);
			SolutionTree.EditTemplate(btnBack, "1137471");
			PageConverter.EditTemplate(btnBack, BuildTreeNode);
			StubLoader.EditTemplate(btnUnmarkAll, AccessibleRole.PushButton);
			ConditionInvoker.EditTemplate(btnUnmarkAll, 6);
			ConditionDesigner.EditTemplate(btnUnmarkAll, Image.EditTemplate());
			ComponentService.EditTemplate(btnUnmarkAll, eButtonColor.BlueOrb);
			ToolboxOptions.EditTemplate(btnUnmarkAll, ServerEventArgs.EditTemplate());
			Directory.EditTemplate(btnUnmarkAll, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			ImageList.EditTemplate(btnUnmarkAll, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, "laugh"));
			ActionManager.EditTemplate(btnUnmarkAll, new Point(353, 44));
			TextFileDesigner.CleanDirectory(btnUnmarkAll, " Smile ");
			RegistryLoader.EditTemplate(btnUnmarkAll, new Size(90, 23));
			SelectionToken.EditTemplate(btnUnmarkAll, 3);
			SolutionTree.EditTemplate(btnUnmarkAll, "141023");
			PageConverter.EditTemplate(btnUnmarkAll, btnUnmarkAll_Click);
			StubLoader.EditTemplate(btnMarkAll, AccessibleRole.PushButton);
			ConditionInvoker.EditTemplate(btnMarkAll, 6);
			ConditionDesigner.EditTemplate(btnMarkAll, Image.EditTemplate());
			ComponentService.EditTemplate(btnMarkAll, eButtonColor.BlueOrb);
			ToolboxOptions.EditTemplate(btnMarkAll, ServerEventArgs.EditTemplate());
			ImageList.EditTemplate(btnMarkAll, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, "mark"));
			ActionManager.EditTemplate(btnMarkAll, new Point(178, 44));
			TextFileDesigner.CleanDirectory(btnMarkAll, "Mark rows");
			RegistryLoader.EditTemplate(btnMarkAll, new Size(81, 23));
			SelectionToken.EditTemplate(btnMarkAll, 3);
			SolutionTree.EditTemplate(btnMarkAll, "248161");
			PageConverter.EditTemplate(btnMarkAll, btnMarkAll_Click);
			MethodEventArgs.EditTemplate(dgvRecords, false);
			ClientStream.EditTemplate(dgvRecords, false);
			ProcessManager.EditTemplate(dgvRecords, false);
			DialogInfo.EditTemplate(dgvRecords, false);
			ConditionInvoker.EditTemplate(dgvRecords, 6);
			PcitureInfo.EditTemplate(dgvRecords, DataGridViewAutoSizeColumnsMode.Fill);
			PackageResolver.EditTemplate(dgvRecords, IconContext.EditTemplate());
			ProjectContext.EditTemplate(dgvRecords, BorderStyle.Fixed3D);
			SymbolStack.EditTemplate(dgvRecords, DataGridViewColumnHeadersHeightSizeMode.AutoSize);
			SelectionAttribute.EditTemplate(FileSite.EditTemplate(dgvRecords), new DataGridViewColumn[]
			{
				colMark
			});
			ActivatorScopeMethodDesigner.EditTemplate(dgvRecords, cmsGrid);
			ActionManager.EditTemplate(dgvRecords, new Point(1, 79));
			TextFileDesigner.CleanDirectory(dgvRecords, "1205");
			AspectToken.EditTemplate(dgvRecords, false);
			GroupManager.EditTemplate(dgvRecords, false);
			ActivityQueue.EditTemplate(dgvRecords, 0);
			PluginInvoker.EditTemplate(dgvRecords, DataGridViewSelectionMode.FullRowSelect);
			RegistryLoader.EditTemplate(dgvRecords, new Size(509, 305));
			SelectionToken.EditTemplate(dgvRecords, 5);
			DirectoryDictionary.EditTemplate(dgvRecords, false);
			DriveInfo.EditTemplate(dgvRecords, dgvRecords_CellMouseClick);
			PluginConverter.EditTemplate(colMark, DataGridViewAutoSizeColumnMode.ColumnHeader);
			AssemblyCollection.EditTemplate(colMark, 0f);
			FunctionSerializer.EditTemplate(colMark, "");
			DomainStream.EditTemplate(colMark, "Mark");
			AspectTree.EditTemplate(colMark, true);
			PathSettings.EditTemplate(colMark, 10);
			IconHelper.EditTemplate(Editor.EditTemplate(cmsGrid), new ToolStripItem[]
			{
				mnuMarkSelected,
				mnuUnmarkSelected
			});
			TextFileDesigner.CleanDirectory(cmsGrid, "1341611S");
			Toolbox.EditTemplate(cmsGrid, RightToLeft.Yes);
			RegistryLoader.EditTemplate(cmsGrid, new Size(173, 48));
			ToolboxToken.EditTemplate(mnuMarkSelected, "73");
			ActivatorType.EditTemplate(mnuMarkSelected, new Size(172, 22));
			LineDictionary.EditTemplate(mnuMarkSelected, "1");
			XmlFileConverter.EditTemplate(mnuMarkSelected, mnuMarkSelected_Click);
			ToolboxToken.EditTemplate(mnuUnmarkSelected, "1147445621005210048");
			ActivatorType.EditTemplate(mnuUnmarkSelected, new Size(172, 22));
			LineDictionary.EditTemplate(mnuUnmarkSelected, "13V161/242029411003");
			XmlFileConverter.EditTemplate(mnuUnmarkSelected, mnuUnmarkSelected_Click);
			StubLoader.EditTemplate(btnShow, AccessibleRole.PushButton);
			ConditionInvoker.EditTemplate(btnShow, 6);
			ComponentService.EditTemplate(btnShow, eButtonColor.BlueOrb);
			ImageList.EditTemplate(btnShow, PaneEditor.EditTemplate());
			PageCollection.EditTemplate(btnShow, new Size(82, 71));
			ActionManager.EditTemplate(btnShow, new Point(3, 6));
			TextFileDesigner.CleanDirectory(btnShow, "REN6");
			RegistryLoader.EditTemplate(btnShow, new Size(166, 36));
			NetworkSet.EditTemplate(btnShow, eDotNetBarStyle.Office2010);
			SelectionToken.EditTemplate(btnShow, 23);
			SolutionTree.EditTemplate(btnShow, "Re2Af");
			PageConverter.EditTemplate(btnShow, btnShow_Click);
			ConditionDesigner.EditTemplate(grpFilter, Image.EditTemplate());
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpFilter), calTo);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpFilter), calFrom);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpFilter), btnShow);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpFilter), chkNew);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpFilter), tiFrom);
			PcitureTree.EditTemplate(Aspect.EditTemplate(grpFilter), tiTo);
			DatabaseFactory.EditTemplate(grpFilter, DockStyle.Left);
			ActionManager.EditTemplate(grpFilter, new Point(1, 1));
			TextFileDesigner.CleanDirectory(grpFilter, "22");
			RegistryLoader.EditTemplate(grpFilter, new Size(555, 185));
			SelectionToken.EditTemplate(grpFilter, 4);
			DialogAttribute.EditTemplate(grpFilter, false);
			SolutionTree.EditTemplate(grpFilter, "1412");
			StreamContext.EditTemplate(calTo, false);
			TextFileAttribute.EditTemplate(calTo, false);
			ProjectSet.EditTemplate(calTo, 62);
			GroupCollection.EditTemplate(calTo, true);
			BookmarkResolver.EditTemplate(calTo, "13/1/16");
			ConditionInvoker.EditTemplate(calTo, 6);
			ConditionDesigner.EditTemplate(calTo, Image.EditTemplate());
			Directory.EditTemplate(calTo, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			ActionManager.EditTemplate(calTo, new Point(1, 327));
			TextFileDesigner.CleanDirectory(calTo, "Rec To");
			Toolbox.EditTemplate(calTo, RightToLeft.Yes);
			RegistryLoader.EditTemplate(calTo, new Size(169, 21));
			SelectionToken.EditTemplate(calTo, 3);
			SolutionTree.EditTemplate(calTo, "1415R20811");
			StreamContext.EditTemplate(calFrom, false);
			TextFileAttribute.EditTemplate(calFrom, false);
			ProjectSet.EditTemplate(calFrom, 62);
			GroupCollection.EditTemplate(calFrom, true);
			BookmarkResolver.EditTemplate(calFrom, "13/1/16");
			ConditionInvoker.EditTemplate(calFrom, 6);
			ConditionDesigner.EditTemplate(calFrom, Image.EditTemplate());
			Directory.EditTemplate(calFrom, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			ActionManager.EditTemplate(calFrom, new Point(1, 298));
			TextFileDesigner.CleanDirectory(calFrom, "Rec From:");
			Toolbox.EditTemplate(calFrom, RightToLeft.Yes);
			RegistryLoader.EditTemplate(calFrom, new Size(169, 21));
			SelectionToken.EditTemplate(calFrom, 3);
			SolutionTree.EditTemplate(calFrom, "14151R05821");
			ActivatorSettings.EditTemplate(tiFrom, false);
			TreeNode.EditTemplate(tiFrom, false);
			DirectoryEditor.EditTemplate(tiFrom, false);
			AssistantDesigner.EditTemplate(tiFrom, TI.hour_size.size4);
			IconEventArgs.EditTemplate(tiFrom, false);
			ControlFactory.EditTemplate(tiFrom, "ef");
			MemoryTable.EditTemplate(tiFrom, 15);
			ConditionInvoker.EditTemplate(tiFrom, 6);
			ConditionDesigner.EditTemplate(tiFrom, Image.EditTemplate());
			Directory.EditTemplate(tiFrom, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			ActionManager.EditTemplate(tiFrom, new Point(3, 27));
			TextFileDesigner.CleanDirectory(tiFrom, "75 ");
			Toolbox.EditTemplate(tiFrom, RightToLeft.Yes);
			RegistryLoader.EditTemplate(tiFrom, new Size(125, 21));
			SelectionToken.EditTemplate(tiFrom, 3);
			SolutionTree.EditTemplate(tiFrom, "0		0");
			ActivatorSettings.EditTemplate(tiTo, false);
			TreeNode.EditTemplate(tiTo, false);
			DirectoryEditor.EditTemplate(tiTo, false);
			AssistantDesigner.EditTemplate(tiTo, TI.hour_size.size4);
			IconEventArgs.EditTemplate(tiTo, false);
			ControlFactory.EditTemplate(tiTo, "f");
			MemoryTable.EditTemplate(tiTo, 15);
			ConditionInvoker.EditTemplate(tiTo, 6);
			ConditionDesigner.EditTemplate(tiTo, Image.EditTemplate());
			Directory.EditTemplate(tiTo, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			ActionManager.EditTemplate(tiTo, new Point(1, 27));
			TextFileDesigner.CleanDirectory(tiTo, "67 \t\t\t\t");
			Toolbox.EditTemplate(tiTo, RightToLeft.Yes);
			RegistryLoader.EditTemplate(tiTo, new Size(127, 21));
			SelectionToken.EditTemplate(tiTo, 3);
			SolutionTree.EditTemplate(tiTo, "05		0");
			LineInfo.EditTemplate(pnlMain, SymbolToken.EditTemplate());
			ContextResolver.EditTemplate(pnlMain, eDotNetBarStyle.Office2010);
			PcitureTree.EditTemplate(Aspect.EditTemplate(pnlMain), grpRecords);
			PcitureTree.EditTemplate(Aspect.EditTemplate(pnlMain), grpFilter);
			DatabaseFactory.EditTemplate(pnlMain, DockStyle.Bottom);
			ActionManager.EditTemplate(pnlMain, new Point(3, 252));
			TextFileDesigner.CleanDirectory(pnlMain, "62");
			RegistryLoader.EditTemplate(pnlMain, new Size(751, 25));
			SymbolHelper.EditTemplate(DiskType.EditTemplate(pnlMain), StringAlignment.Far);
			DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(pnlMain)), IconContext.EditTemplate());
			PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(pnlMain)), eColorSchemePart.BarBackground);
			PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(pnlMain)), eColorSchemePart.BarBackground);
			PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(pnlMain)), eColorSchemePart.BarBackground);
			DomainType.EditTemplate(DiskType.EditTemplate(pnlMain), 5);
			SelectionToken.EditTemplate(pnlMain, 2);
			PluginConverter.EditTemplate(colUnmark, DataGridViewAutoSizeColumnMode.Fill);
			FunctionSerializer.EditTemplate(colUnmark, "");
			DomainStream.EditTemplate(colUnmark, "UnMark");
			AspectTree.EditTemplate(colUnmark, false);
			StubLoader.EditTemplate(btnReport, AccessibleRole.PushButton);
			ComponentService.EditTemplate(btnReport, eButtonColor.BlueOrb);
			ImageList.EditTemplate(btnReport, PartitionStackMethodDesigner.EditTemplate());
			PageCollection.EditTemplate(btnReport, new Size(82, 51));
			ActionManager.EditTemplate(btnReport, new Point(92, 44));
			TextFileDesigner.CleanDirectory(btnReport, "Report");
			RegistryLoader.EditTemplate(btnReport, new Size(82, 23));
			NetworkSet.EditTemplate(btnReport, eDotNetBarStyle.Office2010);
			SelectionToken.EditTemplate(btnReport, 3);
			SolutionTree.EditTemplate(btnReport, "192");
			PageConverter.EditTemplate(btnReport, btnReport_Click);
			ActivatorSet.EditTemplate(this, AutoScaleMode.Font);
			ServerOptions.EditTemplate(this, ImageLayout.None);
			VectorLoader.EditTemplate(this, new Size(564, 547));
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), pnlMain);
			Directory.EditTemplate(this, StoreInfo.EditTemplate("В IRANSans", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
			MenuItem.EditTemplate(this, FormBorderStyle.FixedSingle);
			Server.EditTemplate(this, false);
			TextFileDesigner.EditTemplate(this, "\u190732/1/4023");
			Toolbox.EditTemplate(this, RightToLeft.Yes);
			DriveService.EditTemplate(this, FormStartPosition.CenterScreen);
			SolutionTree.EditTemplate(this, "1017Z101S");
			GroupInfo.EditTemplate(this, frm_change_time_Load);
			StoreDictionary.CleanDirectory(grpRecords, true);
			DriveEditor.EditTemplate(dgvRecords);
			StoreDictionary.CleanDirectory(cmsGrid, true);
			StoreDictionary.CleanDirectory(grpFilter, true);
			StoreDictionary.CleanDirectory(pnlMain, true);
			StoreDictionary.EditTemplate(this, false);
		}
	}
}
