/*
 * Shows one person's shift program as a grid with one row per day of the range chosen in
 * yearMonth, lets the user assign shifts to days, and writes the result to the database. Load
 * fills the pickers and the shift table sessionCollection, adding two derived values to each shift
 * row, and then calls FillGrid. FillGrid builds the rows from the shifts the report computes and
 * from that day's records, which it spreads over pairs of time columns whose tags hold converted
 * times. Changing the shift group rebuilds the context menu, and every menu path ends in
 * ApplyShift, which writes to the selected cells. btnAutoShift matches the tagged times against
 * sessionCollection, and btnSave runs statements for every row; isLoading must be set while the
 * pickers are filled, because their change events call FillGrid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EosCls;
using TimeAttendaceDll;

namespace TimeWork
{
	public class frm_program_shift_auto : Form
	{
		/// <summary>
		/// Shift rows loaded in Load, each extended with two derived values there. FillGrid,
		/// ApplyShift and btnAutoShift all filter this table, so it must be filled before they run,
		/// and any shift id that the menu or the shift list offers must also appear here.
		/// </summary>
		private DataTable sessionCollection;

		private DataTable rootId;

		private string stateText;

		/// <summary>
		/// Guard for FillGrid, which returns at once while this is true. The constructor and Load
		/// assign it from lookups before and after the pickers are filled, so the pickers' change
		/// events do not rebuild the grid halfway through setup.
		/// </summary>
		private bool isLoading;

		private string extraText;

		private IContainer components;

		/// <summary>
		/// One row per day. Cells are addressed by column name, and the tags of the paired time
		/// columns carry converted times that btnAutoShift reads back.
		/// </summary>
		private DataGridView gridProgram;

		private ToolStrip toolStripMain;

		private ToolStripButton btnEdit;

		private ToolStripButton btnSave;

		private CB cbShiftGroup;

		private DataGridViewTextBoxColumn colDayName;

		private DataGridViewTextBoxColumn colDate;

		private DataGridViewTextBoxColumn captionPosition;

		private DataGridViewTextBoxColumn colorList;

		private DataGridViewTextBoxColumn previousVersion;

		private DataGridViewTextBoxColumn firstAddress;

		private DataGridViewTextBoxColumn lastCaption;

		private DataGridViewTextBoxColumn urlAvailable;

		private DataGridViewTextBoxColumn urlHeader;

		private DataGridViewTextBoxColumn activeOutput;

		private DataGridViewTextBoxColumn parentReason;

		private DataGridViewTextBoxColumn nextVersion;

		private DataGridViewTextBoxColumn valuesInstance;

		private DataGridViewTextBoxColumn queryCount;

		private DataGridViewTextBoxColumn urlID;

		private DataGridViewTextBoxColumn categoryAvailable;

		private DataGridViewTextBoxColumn handlerCount;

		private DataGridViewTextBoxColumn containerList;

		private DataGridViewTextBoxColumn colorCache;

		private DataGridViewTextBoxColumn lockHeader;

		private DataGridViewTextBoxColumn queryID;

		private DataGridViewTextBoxColumn managerMap;

		private DataGridViewTextBoxColumn variableLength;

		private DataGridViewTextBoxColumn optionsMap;

		private DataGridViewTextBoxColumn optionsLength;

		private DataGridViewTextBoxColumn dataAvailable;

		private DataGridViewTextBoxColumn messageCache;

		private DataGridViewTextBoxColumn wrapperHandle;

		private DataGridViewTextBoxColumn rootLock;

		private DataGridViewTextBoxColumn categoryLength;

		/// <summary>
		/// The selected value is the person id used by FillGrid and btnSave; its change event
		/// refills the grid.
		/// </summary>
		private CBS cbsPersonel;

		private PanelEx panelMain;

		/// <summary>
		/// _sdate and _edate bound the days that FillGrid shows, and its change event refills the
		/// grid.
		/// </summary>
		private uctr_year_month yearMonth;

		private DataGridViewTextBoxColumn parentUserData;

		private DataGridViewTextBoxColumn uriInstance;

		private DataGridViewTextBoxColumn childFilter;

		private DataGridViewTextBoxColumn lastColor;

		private DataGridViewTextBoxColumn fontID;

		private DataGridViewTextBoxColumn syncObjectInitialized;

		private DataGridViewTextBoxColumn variablePosition;

		private DataGridViewTextBoxColumn currentManager;

		private DataGridViewTextBoxColumn pathLength;

		private DataGridViewTextBoxColumn pathID;

		private DataGridViewTextBoxColumn firstTimer;

		private DataGridViewTextBoxColumn managerPosition;

		private DataGridViewTextBoxColumn parentLock;

		private DataGridViewTextBoxColumn generatorHeader;

		private DataGridViewTextBoxColumn filterSet;

		private DataGridViewTextBoxColumn reasonID;

		/// <summary>
		/// Cleared and refilled by BuildShiftMenu on every shift-group change, and opened by
		/// gridProgram_CellMouseClick.
		/// </summary>
		private ContextMenuStrip menuShift;

		private ButtonX btnAutoShift;

		/// <summary>
		/// Field defaults are set before InitializeComponent, so isLoading already holds a value if
		/// any control event fires while the controls are being built.
		/// </summary>
		public frm_program_shift_auto()
		{
			sessionCollection = new DataTable();
			rootId = new DataTable();
			stateText = "";
			isLoading = WindowDictionary.EditTemplate(406980) != 0;
			extraText = "";
			components = null;
			InitializeComponent();
			DomainList.EditTemplate((object)this);
		}

		/// <summary>
		/// Order matters. The pickers are filled while isLoading holds the value set at the start,
		/// then sessionCollection is loaded and extended, and only after that does FillGrid run,
		/// because FillGrid looks up shift titles in sessionCollection.
		/// </summary>
		private void frm_program_shift_auto_Load(object sender, EventArgs e)
		{
			isLoading = WindowDictionary.EditTemplate(405196) != 0;
			BitmapLoaderMethodDesigner.EditTemplate(yearMonth, ReferenceLoader.EditTemplate(main.YearMonth, SelectionInvoker.EditTemplate(80866)));
			MethodTypeMethodDesigner.EditTemplate(cbsPersonel, OutlineService.EditTemplate(main.dt_personel_list), SelectionInvoker.EditTemplate(4863), SelectionInvoker.EditTemplate(50427), SelectionInvoker.EditTemplate(50427));
			MethodStreamMethodDesigner.EditTemplate(cbsPersonel, (object)main.personel_.prow);
			isLoading = WindowDictionary.EditTemplate(405200) != 0;
			QueueAttribute db = new QueueAttribute();
			// Loads the shift rows; the loop below writes two derived values into each of them.
			sessionCollection = db.gye(SelectionInvoker.EditTemplate(1550571));
			for (int index = WindowDictionary.EditTemplate(405204); index < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(sessionCollection)); index += WindowDictionary.EditTemplate(405208))
			{
				DataRow shiftRow = ViewInfo.EditTemplate(IconDictionary.EditTemplate(sessionCollection), index);
				// First derived value: the converted text of one column, stored in another column
				// of the same row.
				BuilderOptions.EditTemplate(shiftRow, SelectionInvoker.EditTemplate(47701), (object)DirectoryToken.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(shiftRow, SelectionInvoker.EditTemplate(47714)))));
				// Second derived value: the first one plus the converted text of a further column.
				// For example, a first value of 480 and an added value of 540 store 1020.
				BuilderOptions.EditTemplate(shiftRow, SelectionInvoker.EditTemplate(47737), (object)((int)PluginLayout.EditTemplate(shiftRow, SelectionInvoker.EditTemplate(47701)) + DirectoryToken.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(shiftRow, SelectionInvoker.EditTemplate(47750))))));
			}
			PcitureStream.EditTemplate(cbShiftGroup, SelectionInvoker.EditTemplate(1541062), null);
			FillGrid();
		}

		/// <summary>
		/// Rebuilds the grid for the selected person and date range. day and nextDay step through
		/// DockingPaneSet, and the loop ends when ActivityDesigner rejects day against
		/// afterEndDate, which comes from _edate through the same step. Each row gets the day name,
		/// the date, the shift from the report and the day's records.
		/// </summary>
		private void FillGrid()
		{
			if (isLoading)
			{
				return;
			}
			string personId = Package.EditTemplate(LineAttributeMethodDesigner.EditTemplate(cbsPersonel));
			// Index into fnc.DayNames for the first day; it is advanced and wrapped for each row.
			int dayOfWeek = TreeNodeTable.EditTemplate(yearMonth._sdate);
			int rowIndex = WindowDictionary.EditTemplate(405212);
			ActivatorTable.EditTemplate(WindowSite.EditTemplate(gridProgram));
			QueueAttribute db = new QueueAttribute();
			string day = yearMonth._sdate;
			string nextDay = DockingPaneSet.EditTemplate(day);
			string fromDate = GroupHelper.EditTemplate(yearMonth._sdate);
			string afterEndDate = DockingPaneSet.EditTemplate(yearMonth._edate);
			// The records query uses a column from a row of this table, so the selected person
			// must have a row here.
			DataTable personTable = db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1550777), personId));
			string[] query = new string[WindowDictionary.EditTemplate(405216)];
			query[WindowDictionary.EditTemplate(405220)] = SelectionInvoker.EditTemplate(1550907);
			query[WindowDictionary.EditTemplate(405224)] = yearMonth._sdate;
			query[WindowDictionary.EditTemplate(405228)] = SelectionInvoker.EditTemplate(1550986);
			query[WindowDictionary.EditTemplate(405232)] = yearMonth._edate;
			query[WindowDictionary.EditTemplate(405236)] = SelectionInvoker.EditTemplate(1551017);
			query[WindowDictionary.EditTemplate(405240)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(personTable), WindowDictionary.EditTemplate(405244)), SelectionInvoker.EditTemplate(3420)));
			query[WindowDictionary.EditTemplate(405248)] = SelectionInvoker.EditTemplate(1551048);
			// All records for the range are fetched once, and each day then filters its own rows
			// out of this table.
			DataTable records = db.gye(FileSettings.EditTemplate(query));
			report_ report = ProcessQueue.EditTemplate();
			ServerLoader.EditTemplate(report);
			BitmapList.EditTemplate(report, fromDate, afterEndDate);
			int dayCount = DockingPaneService.EditTemplate(yearMonth._edate, yearMonth._sdate);
			report_.day_shift_[] shifts = new report_.day_shift_[dayCount];
			// Fills shifts with one entry per day from the report. The array is read at rowIndex,
			// so the grid row inserted at an index shows the shift stored at that same index.
			DirectoryInfo.CleanDirectory(report, options.multi_section, SelectionInvoker.EditTemplate(307), personId, yearMonth._sdate, yearMonth._edate, ref shifts);
			int dayNumber = FunctionStack.EditTemplate(day);
			while (ActivityDesigner.EditTemplate(day, afterEndDate))
			{
				DataGridViewRowCollection rows = WindowSite.EditTemplate(gridProgram);
				object[] cells = new object[WindowDictionary.EditTemplate(405252)];
				int rowNumber = rowIndex + WindowDictionary.EditTemplate(405260);
				// The first cell joins a row number derived from rowIndex with the weekday name.
				cells[WindowDictionary.EditTemplate(405256)] = QueueInfo.EditTemplate(DomainTree.EditTemplate(ref rowNumber), SelectionInvoker.EditTemplate(59694), fnc.DayNames[dayOfWeek]);
				BuilderAttribute.EditTemplate(rows, rowIndex, cells);
				// The date cell holds the date string as its value and the running day number as
				// its tag; btnSave reads the value back.
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1181920), rowIndex), day);
				ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1181920), rowIndex), (object)dayNumber);
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1551117), rowIndex), DomainTree.EditTemplate(ref shifts[rowIndex].sh));
				// The title comes from the sessionCollection rows that match the report's shift
				// id, so every id the report returns must exist in that table.
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1175065), rowIndex), Package.EditTemplate(PluginLayout.EditTemplate(PathStack.EditTemplate(sessionCollection, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), DomainTree.EditTemplate(ref shifts[rowIndex].sh)))[WindowDictionary.EditTemplate(405264)], SelectionInvoker.EditTemplate(3523))));
				// Days that the report flags for this date get a different row style color.
				if (StoreDesigner.EditTemplate(report, day))
				{
					DockingPaneResolver.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(gridProgram), rowIndex)), FileStream.EditTemplate());
				}
				// Counter for the column pair of this day; only the second-column case below moves
				// it on.
				int pairIndex = WindowDictionary.EditTemplate(405268);
				DataRow[] dayRecords = PathStack.EditTemplate(records, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1524983), day, SelectionInvoker.EditTemplate(4097)));
				for (int recordIndex = WindowDictionary.EditTemplate(405272); recordIndex < dayRecords.Length; recordIndex += WindowDictionary.EditTemplate(405292))
				{
					string time = Package.EditTemplate(PluginLayout.EditTemplate(dayRecords[recordIndex], SelectionInvoker.EditTemplate(64687)));
					string kind = Package.EditTemplate(PluginLayout.EditTemplate(dayRecords[recordIndex], SelectionInvoker.EditTemplate(63147)));
					// Records are split by kind. One kind writes its time into the pair's first
					// column, with the converted time as the tag, and marks the second column's
					// tag. The other kind fills the second column and moves to the next pair. So
					// kinds A,B,A,B fill two pairs, while A,A,B writes the first column twice and
					// the later time stays.
					if (DeploymentResolver.EditTemplate(kind, SelectionInvoker.EditTemplate(301)))
					{
						MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(23444), DomainTree.EditTemplate(ref pairIndex)), rowIndex), time);
						ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(23444), DomainTree.EditTemplate(ref pairIndex)), rowIndex), (object)DirectoryToken.EditTemplate(time));
						ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(23453), DomainTree.EditTemplate(ref pairIndex)), rowIndex), (object)WindowDictionary.EditTemplate(405276));
					}
					else
					{
						// At one fixed record index, the pair's first-column tag also gets a fixed
						// value, so that pair carries a tag even without a first-column time.
						if (recordIndex == WindowDictionary.EditTemplate(405280))
						{
							ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(23444), DomainTree.EditTemplate(ref pairIndex)), rowIndex), (object)WindowDictionary.EditTemplate(405284));
						}
						MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(23453), DomainTree.EditTemplate(ref pairIndex)), rowIndex), time);
						ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(23453), DomainTree.EditTemplate(ref pairIndex)), rowIndex), (object)DirectoryToken.EditTemplate(time));
						pairIndex += WindowDictionary.EditTemplate(405288);
					}
				}
				// Moves to the next day. The weekday index wraps back to its start value when it
				// reaches the end value, which keeps fnc.DayNames indexing in range.
				day = nextDay;
				nextDay = DockingPaneSet.EditTemplate(nextDay);
				dayNumber += WindowDictionary.EditTemplate(405296);
				dayOfWeek += WindowDictionary.EditTemplate(405300);
				rowIndex += WindowDictionary.EditTemplate(405304);
				if (dayOfWeek == WindowDictionary.EditTemplate(405308))
				{
					dayOfWeek = WindowDictionary.EditTemplate(405312);
				}
			}
		}

		/// <summary>
		/// Writes the grid back for the selected person, one row at a time. For each row it first
		/// runs a statement built from the person and the row's date, then one of two statements
		/// chosen by the shift cell. A null shift cell takes the second form. A non-null cell runs
		/// its insert only when the comparison with a fixed code passes, so such a row may end with
		/// only the first statement applied.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			string personId = Package.EditTemplate(LineAttributeMethodDesigner.EditTemplate(cbsPersonel));
			QueueAttribute db = new QueueAttribute();
			for (int row = WindowDictionary.EditTemplate(405316); row < EditorConverter.EditTemplate(gridProgram); row += WindowDictionary.EditTemplate(405412))
			{
				string[] deleteQuery = new string[WindowDictionary.EditTemplate(405320)];
				deleteQuery[WindowDictionary.EditTemplate(405324)] = SelectionInvoker.EditTemplate(1551138);
				deleteQuery[WindowDictionary.EditTemplate(405328)] = personId;
				deleteQuery[WindowDictionary.EditTemplate(405332)] = SelectionInvoker.EditTemplate(1551219);
				deleteQuery[WindowDictionary.EditTemplate(405336)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1181920), row)));
				deleteQuery[WindowDictionary.EditTemplate(405340)] = SelectionInvoker.EditTemplate(1551248);
				// Runs before any other statement for this date, so the later insert for the same
				// row follows it.
				db.EditTemplate(FileSettings.EditTemplate(deleteQuery), WindowDictionary.EditTemplate(405344) != 0);
				if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1551117), row)) != null)
				{
					if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1551117), row))), SelectionInvoker.EditTemplate(1156647)))
					{
						string[] insertQuery = new string[WindowDictionary.EditTemplate(405348)];
						insertQuery[WindowDictionary.EditTemplate(405352)] = SelectionInvoker.EditTemplate(22319);
						insertQuery[WindowDictionary.EditTemplate(405356)] = personId;
						insertQuery[WindowDictionary.EditTemplate(405360)] = SelectionInvoker.EditTemplate(2240);
						insertQuery[WindowDictionary.EditTemplate(405364)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1551117), row)));
						insertQuery[WindowDictionary.EditTemplate(405368)] = SelectionInvoker.EditTemplate(12424);
						insertQuery[WindowDictionary.EditTemplate(405372)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1181920), row)));
						insertQuery[WindowDictionary.EditTemplate(405376)] = SelectionInvoker.EditTemplate(22455);
						db.EditTemplate(FileSettings.EditTemplate(insertQuery), WindowDictionary.EditTemplate(405380) != 0);
					}
				}
				else
				{
					string[] emptyQuery = new string[WindowDictionary.EditTemplate(405384)];
					emptyQuery[WindowDictionary.EditTemplate(405388)] = SelectionInvoker.EditTemplate(22319);
					emptyQuery[WindowDictionary.EditTemplate(405392)] = personId;
					emptyQuery[WindowDictionary.EditTemplate(405396)] = SelectionInvoker.EditTemplate(73969);
					emptyQuery[WindowDictionary.EditTemplate(405400)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1181920), row)));
					emptyQuery[WindowDictionary.EditTemplate(405404)] = SelectionInvoker.EditTemplate(22455);
					db.EditTemplate(FileSettings.EditTemplate(emptyQuery), WindowDictionary.EditTemplate(405408) != 0);
				}
			}
			ControlEditor.EditTemplate(cbsPersonel, WindowDictionary.EditTemplate(405416) != 0);
			MethodStack.EditTemplate();
			AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1517807));
		}

		/// <summary>
		/// Sets the same boolean property on both toolbar buttons, each from its own lookup value.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			LineTokenMethodDesigner.EditTemplate(btnEdit, WindowDictionary.EditTemplate(405420) != 0);
			LineTokenMethodDesigner.EditTemplate(btnSave, WindowDictionary.EditTemplate(405424) != 0);
		}

		/// <summary>
		/// Any change of person rebuilds the whole grid, unless isLoading is true.
		/// </summary>
		private void cbsPersonel_Changed(object sender, CBS._EventArgs e)
		{
			FillGrid();
		}

		/// <summary>
		/// Any change of date range rebuilds the whole grid, unless isLoading is true.
		/// </summary>
		private void yearMonth_Changed(object sender, uctr_year_month._EventArgs e)
		{
			FillGrid();
		}

		/// <summary>
		/// The selected group value is passed as text to rebuild the menu.
		/// </summary>
		private void cbShiftGroup_Changed(object sender, CB._EventArgs e)
		{
			BuildShiftMenu(Package.EditTemplate(ToolbarList.EditTemplate(cbShiftGroup)));
		}

		/// <summary>
		/// Recreates menuShift for one shift group. It adds a clear item, a separator, one item per
		/// shift row and a second separator. When options.multi_section compares equal to a fixed
		/// value, it also adds an item that opens the shift list. Each shift item stores the id
		/// that menuShiftItem_Click hands to ApplyShift, which looks it up in sessionCollection.
		/// </summary>
		private void BuildShiftMenu(string groupId)
		{
			// Clearing first stops items from earlier groups piling up in the menu.
			ViewStackMethodDesigner.EditTemplate(Editor.EditTemplate(menuShift));
			QueueAttribute db = new QueueAttribute();
			db.FormatStore();
			// The group query runs between FormatStore and gyh on the same db object.
			DataTable shiftTable = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1551291), groupId, SelectionInvoker.EditTemplate(1551425)));
			db.gyh();
			DataRow[] shiftRows;
			// With system.option.nobat set, only the rows that pass a filter are listed; otherwise
			// every row from the query is.
			if (system.option.nobat)
			{
				shiftRows = PathStack.EditTemplate(shiftTable, SelectionInvoker.EditTemplate(1551484));
			}
			else
			{
				shiftRows = BookmarkHelper.EditTemplate(shiftTable);
			}
			ToolStripMenuItem clearItem = ComponentOptions.EditTemplate();
			LineDictionary.EditTemplate(clearItem, SelectionInvoker.EditTemplate(609432));
			XmlFileConverter.EditTemplate(clearItem, new EventHandler(menuClear_Click));
			Page.EditTemplate(clearItem, DomainList.sessionCollection);
			DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(menuShift), clearItem);
			ToolStripSeparator topSeparator = IconToken.EditTemplate();
			DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(menuShift), topSeparator);
			for (int index = WindowDictionary.EditTemplate(405428); index < shiftRows.Length; index += WindowDictionary.EditTemplate(405460))
			{
				ToolStripMenuItem shiftItem = ComponentOptions.EditTemplate();
				string[] itemText = new string[WindowDictionary.EditTemplate(405432)];
				itemText[WindowDictionary.EditTemplate(405436)] = Package.EditTemplate(PluginLayout.EditTemplate(shiftRows[index], SelectionInvoker.EditTemplate(24488)));
				itemText[WindowDictionary.EditTemplate(405440)] = SelectionInvoker.EditTemplate(64381);
				itemText[WindowDictionary.EditTemplate(405444)] = Package.EditTemplate(PluginLayout.EditTemplate(shiftRows[index], SelectionInvoker.EditTemplate(3523)));
				itemText[WindowDictionary.EditTemplate(405448)] = SelectionInvoker.EditTemplate(59754);
				itemText[WindowDictionary.EditTemplate(405452)] = Package.EditTemplate(PluginLayout.EditTemplate(shiftRows[index], SelectionInvoker.EditTemplate(68513)));
				itemText[WindowDictionary.EditTemplate(405456)] = SelectionInvoker.EditTemplate(3934);
				// The item text joins three row columns with fixed separators.
				LineDictionary.EditTemplate(shiftItem, FileSettings.EditTemplate(itemText));
				Page.EditTemplate(shiftItem, DomainList.sessionCollection);
				// Stores the shift id column on the item; menuShiftItem_Click reads the item's
				// stored value back as the id.
				XmlFileScopeMethodDesigner.EditTemplate(shiftItem, Package.EditTemplate(PluginLayout.EditTemplate(shiftRows[index], SelectionInvoker.EditTemplate(4863))));
				XmlFileConverter.EditTemplate(shiftItem, new EventHandler(menuShiftItem_Click));
				DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(menuShift), shiftItem);
			}
			ToolStripSeparator bottomSeparator = IconToken.EditTemplate();
			DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(menuShift), bottomSeparator);
			if ((options.multi_section ? 1 : 0) == WindowDictionary.EditTemplate(405464))
			{
				ToolStripMenuItem moreItem = ComponentOptions.EditTemplate();
				LineDictionary.EditTemplate(moreItem, SelectionInvoker.EditTemplate(28270));
				XmlFileConverter.EditTemplate(moreItem, new EventHandler(menuMoreShifts_Click));
				Page.EditTemplate(moreItem, DomainList.sessionCollection);
				DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(menuShift), moreItem);
			}
		}

		/// <summary>
		/// Passes an empty id. ApplyShift compares it with the empty string before any lookup, and
		/// its other branch uses a fixed id with an empty title.
		/// </summary>
		private void menuClear_Click(object sender, EventArgs e)
		{
			ApplyShift("");
		}

		private void menuMoreShifts_Click(object sender, EventArgs e)
		{
			frm_shift_list shiftList = DatabaseSettingsMethodDesigner.EditTemplate();
			AssistantFactory.EditTemplate(shiftList);
			// Only a confirmed dialog applies shid; otherwise the grid is left as it was.
			if (shiftList.ok)
			{
				ApplyShift(shiftList.shid);
			}
		}

		private void menuShiftItem_Click(object sender, EventArgs e)
		{
			// sender is the clicked item, so the cast holds for the items that BuildShiftMenu
			// wired to this handler.
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			ApplyShift(Package.EditTemplate(ResourceServiceMethodDesigner.EditTemplate(item)));
		}

		/// <summary>
		/// Writes one shift onto the selected cells of a single column. Title, code and id go into
		/// three cell properties, then the cell is marked and its style color is changed. With an
		/// id that passes the empty-string check, title and code come from the matching
		/// sessionCollection rows, so such a row must exist. Otherwise an empty title and a fixed
		/// code are used, and shiftId is replaced by a fixed value.
		/// </summary>
		private void ApplyShift(string shiftId)
		{
			string shiftTitle = "";
			string shiftCode = SelectionInvoker.EditTemplate(1156647);
			int selectedCount = MenuItemOptions.EditTemplate(ClientLoaderMethodDesigner.EditTemplate(gridProgram));
			if (ActivityDesigner.EditTemplate(shiftId, ""))
			{
				DataRow[] found = PathStack.EditTemplate(sessionCollection, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(58816), shiftId));
				shiftTitle = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(405468)], SelectionInvoker.EditTemplate(3523)));
				shiftCode = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(405472)], SelectionInvoker.EditTemplate(68513)));
			}
			else
			{
				shiftId = SelectionInvoker.EditTemplate(307);
			}
			if (selectedCount > WindowDictionary.EditTemplate(405476))
			{
				for (int index = WindowDictionary.EditTemplate(405480); index < selectedCount; index += WindowDictionary.EditTemplate(405492))
				{
					int columnIndex = ActivityStack.CleanDirectory(ComponentSettingsMethodDesigner.EditTemplate(ClientLoaderMethodDesigner.EditTemplate(gridProgram), index));
					int rowIndex = ActivityAttribute.CleanDirectory(ComponentSettingsMethodDesigner.EditTemplate(ClientLoaderMethodDesigner.EditTemplate(gridProgram), index));
					// Cells outside the one accepted column index are skipped, so selecting a
					// whole row changes only that column's cell.
					if (columnIndex == WindowDictionary.EditTemplate(405484))
					{
						MenuItemEditor.EditTemplate(EditorSerializer.EditTemplate(gridProgram, columnIndex, rowIndex), shiftTitle);
						MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(gridProgram, columnIndex, rowIndex), shiftCode);
						ControlLoader.EditTemplate(EditorSerializer.EditTemplate(gridProgram, columnIndex, rowIndex), shiftId);
						StoreSet.EditTemplate(gridProgram);
						EmulatorList.EditTemplate(EditorSerializer.EditTemplate(gridProgram, columnIndex, rowIndex), WindowDictionary.EditTemplate(405488) != 0);
						LineType.EditTemplate(DirectoryService.EditTemplate(EditorSerializer.EditTemplate(gridProgram, columnIndex, rowIndex)), OutlineQueue.EditTemplate());
					}
				}
			}
			// Sets the same grid property twice, with two lookup values, in this order.
			DatabaseManager.EditTemplate(gridProgram, WindowDictionary.EditTemplate(405496) != 0);
			DatabaseManager.EditTemplate(gridProgram, WindowDictionary.EditTemplate(405500) != 0);
		}

		/// <summary>
		/// Decides from the clicked cell whether to open menuShift. For one row index the answer is
		/// a fixed lookup value; for any other row it depends on whether the column index matches
		/// one value. When the menu opens, the cell is marked first.
		/// </summary>
		private void gridProgram_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			bool showMenu = DriveSettings.EditTemplate(e) == WindowDictionary.EditTemplate(405504)
				? WindowDictionary.EditTemplate(405512) != 0
				: MenuContext.EditTemplate(e) == WindowDictionary.EditTemplate(405508);
			if (showMenu)
			{
				EmulatorList.EditTemplate(EditorSerializer.EditTemplate(gridProgram, MenuContext.EditTemplate(e), DriveSettings.EditTemplate(e)), WindowDictionary.EditTemplate(405516) != 0);
				ContextMenuStrip menu = menuShift;
				Point mousePosition = ActionScope.EditTemplate();
				int mouseX = AssistantInfo.EditTemplate(ref mousePosition);
				Size menuSize = AssemblyConverterMethodDesigner.EditTemplate(menuShift);
				// The left edge is the cursor X minus a dimension of the menu size, so a cursor X
				// of 600 and a size of 150 give 450. The top edge comes from a second cursor
				// reading.
				int left = mouseX - DatabaseTreeMethodDesigner.EditTemplate(ref menuSize);
				mousePosition = ActionScope.EditTemplate();
				StubInfoMethodDesigner.EditTemplate(menu, left, ConditionService.EditTemplate(ref mousePosition));
			}
			else
			{
				DatabaseConverterMethodDesigner.EditTemplate(menuShift);
			}
		}

		/// <summary>
		/// Guesses each row's shift from its tagged times. For each row it walks the column pairs
		/// and reads the first column's tag set by FillGrid. A null tag ends the row, and a tag
		/// equal to a fixed value is passed over. Any other tag is a converted time used to search
		/// sessionCollection. The first pair that finds enough matches sets the row's shift id and
		/// title cells; rows with no such pair keep their cells.
		/// </summary>
		private void btnAutoShift_Click(object sender, EventArgs e)
		{
			int margin = WindowDictionary.EditTemplate(405520);
			for (int row = WindowDictionary.EditTemplate(405524); row < EditorConverter.EditTemplate(gridProgram); row += WindowDictionary.EditTemplate(405624))
			{
				int pairIndex = WindowDictionary.EditTemplate(405528);
				// The pair walk also stops once pairIndex passes a fixed bound.
				while ((pairIndex > WindowDictionary.EditTemplate(405616) ? 1 : 0) == WindowDictionary.EditTemplate(405620))
				{
					object punchTag = NetworkStack.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(23444), DomainTree.EditTemplate(ref pairIndex)), row));
					if (punchTag == null)
					{
						break;
					}
					if ((int)punchTag != WindowDictionary.EditTemplate(405532))
					{
						int punchMinute = (int)punchTag;
						// upper is the time plus margin; for example, a tag of 470 with margin m
						// gives 470 + m.
						int upper = punchMinute + margin;
						// Past a limit, a fixed amount is subtracted so that upper wraps back into
						// range.
						if (upper > WindowDictionary.EditTemplate(405536))
						{
							upper -= WindowDictionary.EditTemplate(405540);
						}
						string[] filter = new string[WindowDictionary.EditTemplate(405552)];
						filter[WindowDictionary.EditTemplate(405556)] = SelectionInvoker.EditTemplate(1551503);
						filter[WindowDictionary.EditTemplate(405560)] = DomainTree.EditTemplate(ref upper);
						filter[WindowDictionary.EditTemplate(405564)] = SelectionInvoker.EditTemplate(1551520);
						filter[WindowDictionary.EditTemplate(405568)] = DomainTree.EditTemplate(ref upper);
						filter[WindowDictionary.EditTemplate(405572)] = SelectionInvoker.EditTemplate(1551547);
						int bound = upper + WindowDictionary.EditTemplate(405580);
						filter[WindowDictionary.EditTemplate(405576)] = DomainTree.EditTemplate(ref bound);
						filter[WindowDictionary.EditTemplate(405584)] = SelectionInvoker.EditTemplate(1551520);
						bound = upper + WindowDictionary.EditTemplate(405592);
						filter[WindowDictionary.EditTemplate(405588)] = DomainTree.EditTemplate(ref bound);
						filter[WindowDictionary.EditTemplate(405596)] = SelectionInvoker.EditTemplate(3934);
						// The filter joins upper twice and two offsets of it with fixed fragments,
						// and runs against sessionCollection, whose derived values were computed
						// in Load.
						DataRow[] matches = PathStack.EditTemplate(sessionCollection, FileSettings.EditTemplate(filter));
						if (matches.Length > WindowDictionary.EditTemplate(405600))
						{
							MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1551117), row), Package.EditTemplate(PluginLayout.EditTemplate(matches[WindowDictionary.EditTemplate(405604)], SelectionInvoker.EditTemplate(4863))));
							MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridProgram, SelectionInvoker.EditTemplate(1175065), row), Package.EditTemplate(PluginLayout.EditTemplate(matches[WindowDictionary.EditTemplate(405608)], SelectionInvoker.EditTemplate(3523))));
							// break leaves only the pair walk; the outer loop goes on to the next
							// row.
							break;
						}
					}
					pairIndex += WindowDictionary.EditTemplate(405612);
				}
			}
		}

		/// <summary>
		/// In the disposing path, components is disposed only when it is not null; in the other
		/// path a fixed lookup value decides. The base class call follows in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing ? components != null : WindowDictionary.EditTemplate(405628) != 0)
			{
				ConditionTree.EditTemplate(components);
			}
			StreamProvider.EditTemplate(this, disposing);
		}

		/// <summary>
		/// Creates and lays out the controls. It adds 16 columns to gridProgram; uriInstance,
		/// childFilter and lastColor get the same name strings that the other methods use to look
		/// up the date, shift id and title cells. It wires handlers for the grid click, both
		/// toolbar buttons, the person and range pickers, the shift group box, the auto-shift
		/// button and Load. menuShift is created with components.
		/// </summary>
		private void InitializeComponent()
		{
			components = ToolboxConverter.EditTemplate();
			DataGridViewCellStyle cellStyle1 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle2 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle3 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle4 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle5 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle6 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle7 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle8 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle9 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle10 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle11 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle12 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle13 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle14 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle15 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle16 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle17 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle18 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle19 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle20 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle21 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle22 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle23 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle24 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle25 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle26 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle27 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle28 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle29 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle30 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle31 = BitmapAttribute.EditTemplate();
			gridProgram = ViewTree.EditTemplate();
			parentUserData = ControlHelper.EditTemplate();
			uriInstance = ControlHelper.EditTemplate();
			childFilter = ControlHelper.EditTemplate();
			lastColor = ControlHelper.EditTemplate();
			fontID = ControlHelper.EditTemplate();
			syncObjectInitialized = ControlHelper.EditTemplate();
			variablePosition = ControlHelper.EditTemplate();
			currentManager = ControlHelper.EditTemplate();
			pathLength = ControlHelper.EditTemplate();
			pathID = ControlHelper.EditTemplate();
			firstTimer = ControlHelper.EditTemplate();
			managerPosition = ControlHelper.EditTemplate();
			parentLock = ControlHelper.EditTemplate();
			generatorHeader = ControlHelper.EditTemplate();
			filterSet = ControlHelper.EditTemplate();
			reasonID = ControlHelper.EditTemplate();
			toolStripMain = ControlAttribute.EditTemplate();
			btnEdit = ConnectionDesigner.EditTemplate();
			btnSave = ConnectionDesigner.EditTemplate();
			colDayName = ControlHelper.EditTemplate();
			colDate = ControlHelper.EditTemplate();
			captionPosition = ControlHelper.EditTemplate();
			colorList = ControlHelper.EditTemplate();
			previousVersion = ControlHelper.EditTemplate();
			firstAddress = ControlHelper.EditTemplate();
			lastCaption = ControlHelper.EditTemplate();
			urlAvailable = ControlHelper.EditTemplate();
			urlHeader = ControlHelper.EditTemplate();
			activeOutput = ControlHelper.EditTemplate();
			parentReason = ControlHelper.EditTemplate();
			nextVersion = ControlHelper.EditTemplate();
			valuesInstance = ControlHelper.EditTemplate();
			queryCount = ControlHelper.EditTemplate();
			urlID = ControlHelper.EditTemplate();
			categoryAvailable = ControlHelper.EditTemplate();
			handlerCount = ControlHelper.EditTemplate();
			containerList = ControlHelper.EditTemplate();
			colorCache = ControlHelper.EditTemplate();
			lockHeader = ControlHelper.EditTemplate();
			queryID = ControlHelper.EditTemplate();
			managerMap = ControlHelper.EditTemplate();
			variableLength = ControlHelper.EditTemplate();
			optionsMap = ControlHelper.EditTemplate();
			optionsLength = ControlHelper.EditTemplate();
			dataAvailable = ControlHelper.EditTemplate();
			messageCache = ControlHelper.EditTemplate();
			wrapperHandle = ControlHelper.EditTemplate();
			rootLock = ControlHelper.EditTemplate();
			categoryLength = ControlHelper.EditTemplate();
			cbShiftGroup = DomainSettings.EditTemplate();
			cbsPersonel = XmlFileContextMethodDesigner.EditTemplate();
			panelMain = AssistantManager.EditTemplate();
			yearMonth = DeploymentQueueMethodDesigner.EditTemplate();
			menuShift = OutlineInfoMethodDesigner.EditTemplate(components);
			btnAutoShift = MethodInfo.EditTemplate();
			IconScope.EditTemplate(gridProgram);
			FileSerializer.CleanDirectory(toolStripMain);
			FileSerializer.CleanDirectory(panelMain);
			FileSerializer.EditTemplate(this);
			// gridProgram
			MethodEventArgs.EditTemplate(gridProgram, WindowDictionary.EditTemplate(405632) != 0);
			ClientStream.EditTemplate(gridProgram, WindowDictionary.EditTemplate(405636) != 0);
			ProcessManager.EditTemplate(gridProgram, WindowDictionary.EditTemplate(405640) != 0);
			DialogInfo.EditTemplate(gridProgram, WindowDictionary.EditTemplate(405644) != 0);
			DatabaseOptions.EditTemplate(cellStyle1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(405648), (FontStyle)WindowDictionary.EditTemplate(405652), (GraphicsUnit)WindowDictionary.EditTemplate(405656), (byte)WindowDictionary.EditTemplate(405660)));
			ActivatorResolverMethodDesigner.EditTemplate(gridProgram, cellStyle1);
			ConditionInvoker.EditTemplate(gridProgram, (AnchorStyles)WindowDictionary.EditTemplate(405664));
			PackageResolver.EditTemplate(gridProgram, IconContext.EditTemplate());
			ProjectContext.EditTemplate(gridProgram, (BorderStyle)WindowDictionary.EditTemplate(405668));
			StreamQueue.EditTemplate(cellStyle2, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(405672));
			LineType.EditTemplate(cellStyle2, SymbolToken.EditTemplate());
			DatabaseOptions.EditTemplate(cellStyle2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(405676), (FontStyle)WindowDictionary.EditTemplate(405680), (GraphicsUnit)WindowDictionary.EditTemplate(405684), (byte)WindowDictionary.EditTemplate(405688)));
			DockingPaneResolver.EditTemplate(cellStyle2, ProjectType.EditTemplate());
			AddinOptions.EditTemplate(cellStyle2, DirectoryType.EditTemplate());
			ConfigEventArgs.EditTemplate(cellStyle2, TextFileList.EditTemplate());
			CommandResolver.EditTemplate(cellStyle2, (DataGridViewTriState)WindowDictionary.EditTemplate(405692));
			DeviceDictionary.EditTemplate(gridProgram, cellStyle2);
			SymbolStack.EditTemplate(gridProgram, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(405696));
			DataGridViewColumnCollection gridColumns = FileSite.EditTemplate(gridProgram);
			DataGridViewColumn[] columnArray = new DataGridViewColumn[WindowDictionary.EditTemplate(405700)];
			columnArray[WindowDictionary.EditTemplate(405704)] = parentUserData;
			columnArray[WindowDictionary.EditTemplate(405708)] = uriInstance;
			columnArray[WindowDictionary.EditTemplate(405712)] = childFilter;
			columnArray[WindowDictionary.EditTemplate(405716)] = lastColor;
			columnArray[WindowDictionary.EditTemplate(405720)] = fontID;
			columnArray[WindowDictionary.EditTemplate(405724)] = syncObjectInitialized;
			columnArray[WindowDictionary.EditTemplate(405728)] = variablePosition;
			columnArray[WindowDictionary.EditTemplate(405732)] = currentManager;
			columnArray[WindowDictionary.EditTemplate(405736)] = pathLength;
			columnArray[WindowDictionary.EditTemplate(405740)] = pathID;
			columnArray[WindowDictionary.EditTemplate(405744)] = firstTimer;
			columnArray[WindowDictionary.EditTemplate(405748)] = managerPosition;
			columnArray[WindowDictionary.EditTemplate(405752)] = parentLock;
			columnArray[WindowDictionary.EditTemplate(405756)] = generatorHeader;
			columnArray[WindowDictionary.EditTemplate(405760)] = filterSet;
			columnArray[WindowDictionary.EditTemplate(405764)] = reasonID;
			SelectionAttribute.EditTemplate(gridColumns, columnArray);
			StreamQueue.EditTemplate(cellStyle3, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(405768));
			LineType.EditTemplate(cellStyle3, BookmarkTable.EditTemplate());
			DatabaseOptions.EditTemplate(cellStyle3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(405772), (FontStyle)WindowDictionary.EditTemplate(405776), (GraphicsUnit)WindowDictionary.EditTemplate(405780), (byte)WindowDictionary.EditTemplate(405784)));
			DockingPaneResolver.EditTemplate(cellStyle3, OutlineResolver.EditTemplate());
			AddinOptions.EditTemplate(cellStyle3, DirectoryType.EditTemplate());
			ConfigEventArgs.EditTemplate(cellStyle3, TextFileList.EditTemplate());
			CommandResolver.EditTemplate(cellStyle3, (DataGridViewTriState)WindowDictionary.EditTemplate(405788));
			DomainOptions.EditTemplate(gridProgram, cellStyle3);
			ActionManager.EditTemplate(gridProgram, new Point(WindowDictionary.EditTemplate(405792), WindowDictionary.EditTemplate(405796)));
			TextFileDesigner.CleanDirectory(gridProgram, SelectionInvoker.EditTemplate(1094162));
			AspectToken.EditTemplate(gridProgram, WindowDictionary.EditTemplate(405800) != 0);
			ActivityQueue.EditTemplate(gridProgram, WindowDictionary.EditTemplate(405804));
			DatabaseOptions.EditTemplate(cellStyle4, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(405808), (FontStyle)WindowDictionary.EditTemplate(405812), (GraphicsUnit)WindowDictionary.EditTemplate(405816), (byte)WindowDictionary.EditTemplate(405820)));
			GroupSettingsMethodDesigner.EditTemplate(gridProgram, cellStyle4);
			DatabaseOptions.EditTemplate(DeploymentList.EditTemplate(PackageHelper.EditTemplate(gridProgram)), StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(405824), (FontStyle)WindowDictionary.EditTemplate(405828), (GraphicsUnit)WindowDictionary.EditTemplate(405832), (byte)WindowDictionary.EditTemplate(405836)));
			PluginInvoker.EditTemplate(gridProgram, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(405840));
			RegistryLoader.EditTemplate(gridProgram, new Size(WindowDictionary.EditTemplate(405844), WindowDictionary.EditTemplate(405848)));
			SelectionToken.EditTemplate(gridProgram, WindowDictionary.EditTemplate(405852));
			DriveInfo.EditTemplate(gridProgram, new DataGridViewCellMouseEventHandler(gridProgram_CellMouseClick));
			// parentUserData
			StreamQueue.EditTemplate(cellStyle5, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(405856));
			LineType.EditTemplate(cellStyle5, EditorListMethodDesigner.EditTemplate());
			ActivityToken.EditTemplate(parentUserData, cellStyle5);
			FunctionSerializer.EditTemplate(parentUserData, SelectionInvoker.EditTemplate(50685));
			DomainStream.EditTemplate(parentUserData, SelectionInvoker.EditTemplate(50721));
			AspectTree.EditTemplate(parentUserData, WindowDictionary.EditTemplate(405860) != 0);
			AssistantCollection.CleanDirectory(parentUserData, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(405864));
			// uriInstance
			FunctionSerializer.EditTemplate(uriInstance, SelectionInvoker.EditTemplate(50642));
			DomainStream.EditTemplate(uriInstance, SelectionInvoker.EditTemplate(1181920));
			AspectTree.EditTemplate(uriInstance, WindowDictionary.EditTemplate(405868) != 0);
			AssistantCollection.CleanDirectory(uriInstance, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(405872));
			RegistryStream.EditTemplate(uriInstance, WindowDictionary.EditTemplate(405876) != 0);
			// childFilter
			FunctionSerializer.EditTemplate(childFilter, SelectionInvoker.EditTemplate(22560));
			DomainStream.EditTemplate(childFilter, SelectionInvoker.EditTemplate(1551117));
			AspectTree.EditTemplate(childFilter, WindowDictionary.EditTemplate(405880) != 0);
			RegistryStream.EditTemplate(childFilter, WindowDictionary.EditTemplate(405884) != 0);
			// lastColor
			FunctionSerializer.EditTemplate(lastColor, SelectionInvoker.EditTemplate(1357255));
			DomainStream.EditTemplate(lastColor, SelectionInvoker.EditTemplate(1175065));
			AspectTree.EditTemplate(lastColor, WindowDictionary.EditTemplate(405888) != 0);
			AssistantCollection.CleanDirectory(lastColor, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(405892));
			// fontID
			StreamQueue.EditTemplate(cellStyle6, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(405896));
			LineType.EditTemplate(cellStyle6, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(405900), WindowDictionary.EditTemplate(405904), WindowDictionary.EditTemplate(405908)));
			ActivityToken.EditTemplate(fontID, cellStyle6);
			FunctionSerializer.EditTemplate(fontID, SelectionInvoker.EditTemplate(50805));
			StoreEditorMethodDesigner.EditTemplate(fontID, WindowDictionary.EditTemplate(405912));
			DomainStream.EditTemplate(fontID, SelectionInvoker.EditTemplate(50800));
			AspectTree.EditTemplate(fontID, WindowDictionary.EditTemplate(405916) != 0);
			AssistantCollection.CleanDirectory(fontID, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(405920));
			PathSettings.EditTemplate(fontID, WindowDictionary.EditTemplate(405924));
			// syncObjectInitialized
			StreamQueue.EditTemplate(cellStyle7, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(405928));
			LineType.EditTemplate(cellStyle7, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(405932), WindowDictionary.EditTemplate(405936), WindowDictionary.EditTemplate(405940)));
			ActivityToken.EditTemplate(syncObjectInitialized, cellStyle7);
			FunctionSerializer.EditTemplate(syncObjectInitialized, SelectionInvoker.EditTemplate(50823));
			StoreEditorMethodDesigner.EditTemplate(syncObjectInitialized, WindowDictionary.EditTemplate(405944));
			DomainStream.EditTemplate(syncObjectInitialized, SelectionInvoker.EditTemplate(50818));
			AspectTree.EditTemplate(syncObjectInitialized, WindowDictionary.EditTemplate(405948) != 0);
			AssistantCollection.CleanDirectory(syncObjectInitialized, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(405952));
			PathSettings.EditTemplate(syncObjectInitialized, WindowDictionary.EditTemplate(405956));
			// variablePosition
			StreamQueue.EditTemplate(cellStyle8, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(405960));
			ActivityToken.EditTemplate(variablePosition, cellStyle8);
			FunctionSerializer.EditTemplate(variablePosition, SelectionInvoker.EditTemplate(50841));
			StoreEditorMethodDesigner.EditTemplate(variablePosition, WindowDictionary.EditTemplate(405964));
			DomainStream.EditTemplate(variablePosition, SelectionInvoker.EditTemplate(50836));
			AspectTree.EditTemplate(variablePosition, WindowDictionary.EditTemplate(405968) != 0);
			AssistantCollection.CleanDirectory(variablePosition, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(405972));
			PathSettings.EditTemplate(variablePosition, WindowDictionary.EditTemplate(405976));
			// currentManager
			StreamQueue.EditTemplate(cellStyle9, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(405980));
			ActivityToken.EditTemplate(currentManager, cellStyle9);
			FunctionSerializer.EditTemplate(currentManager, SelectionInvoker.EditTemplate(50859));
			StoreEditorMethodDesigner.EditTemplate(currentManager, WindowDictionary.EditTemplate(405984));
			DomainStream.EditTemplate(currentManager, SelectionInvoker.EditTemplate(50854));
			AspectTree.EditTemplate(currentManager, WindowDictionary.EditTemplate(405988) != 0);
			AssistantCollection.CleanDirectory(currentManager, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(405992));
			PathSettings.EditTemplate(currentManager, WindowDictionary.EditTemplate(405996));
			// pathLength
			StreamQueue.EditTemplate(cellStyle10, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406000));
			ActivityToken.EditTemplate(pathLength, cellStyle10);
			FunctionSerializer.EditTemplate(pathLength, SelectionInvoker.EditTemplate(50877));
			StoreEditorMethodDesigner.EditTemplate(pathLength, WindowDictionary.EditTemplate(406004));
			DomainStream.EditTemplate(pathLength, SelectionInvoker.EditTemplate(50872));
			AspectTree.EditTemplate(pathLength, WindowDictionary.EditTemplate(406008) != 0);
			AssistantCollection.CleanDirectory(pathLength, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406012));
			PathSettings.EditTemplate(pathLength, WindowDictionary.EditTemplate(406016));
			// pathID
			StreamQueue.EditTemplate(cellStyle11, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406020));
			ActivityToken.EditTemplate(pathID, cellStyle11);
			FunctionSerializer.EditTemplate(pathID, SelectionInvoker.EditTemplate(50895));
			StoreEditorMethodDesigner.EditTemplate(pathID, WindowDictionary.EditTemplate(406024));
			DomainStream.EditTemplate(pathID, SelectionInvoker.EditTemplate(50890));
			AspectTree.EditTemplate(pathID, WindowDictionary.EditTemplate(406028) != 0);
			AssistantCollection.CleanDirectory(pathID, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406032));
			PathSettings.EditTemplate(pathID, WindowDictionary.EditTemplate(406036));
			// firstTimer
			StreamQueue.EditTemplate(cellStyle12, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406040));
			ActivityToken.EditTemplate(firstTimer, cellStyle12);
			FunctionSerializer.EditTemplate(firstTimer, SelectionInvoker.EditTemplate(50913));
			StoreEditorMethodDesigner.EditTemplate(firstTimer, WindowDictionary.EditTemplate(406044));
			DomainStream.EditTemplate(firstTimer, SelectionInvoker.EditTemplate(50908));
			AspectTree.EditTemplate(firstTimer, WindowDictionary.EditTemplate(406048) != 0);
			AssistantCollection.CleanDirectory(firstTimer, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406052));
			PathSettings.EditTemplate(firstTimer, WindowDictionary.EditTemplate(406056));
			// managerPosition
			StreamQueue.EditTemplate(cellStyle13, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406060));
			ActivityToken.EditTemplate(managerPosition, cellStyle13);
			FunctionSerializer.EditTemplate(managerPosition, SelectionInvoker.EditTemplate(50931));
			StoreEditorMethodDesigner.EditTemplate(managerPosition, WindowDictionary.EditTemplate(406064));
			DomainStream.EditTemplate(managerPosition, SelectionInvoker.EditTemplate(50926));
			AspectTree.EditTemplate(managerPosition, WindowDictionary.EditTemplate(406068) != 0);
			AssistantCollection.CleanDirectory(managerPosition, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406072));
			PathSettings.EditTemplate(managerPosition, WindowDictionary.EditTemplate(406076));
			// parentLock
			StreamQueue.EditTemplate(cellStyle14, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406080));
			ActivityToken.EditTemplate(parentLock, cellStyle14);
			FunctionSerializer.EditTemplate(parentLock, SelectionInvoker.EditTemplate(50949));
			StoreEditorMethodDesigner.EditTemplate(parentLock, WindowDictionary.EditTemplate(406084));
			DomainStream.EditTemplate(parentLock, SelectionInvoker.EditTemplate(50944));
			AspectTree.EditTemplate(parentLock, WindowDictionary.EditTemplate(406088) != 0);
			AssistantCollection.CleanDirectory(parentLock, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406092));
			PathSettings.EditTemplate(parentLock, WindowDictionary.EditTemplate(406096));
			// generatorHeader
			StreamQueue.EditTemplate(cellStyle15, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406100));
			ActivityToken.EditTemplate(generatorHeader, cellStyle15);
			FunctionSerializer.EditTemplate(generatorHeader, SelectionInvoker.EditTemplate(50967));
			StoreEditorMethodDesigner.EditTemplate(generatorHeader, WindowDictionary.EditTemplate(406104));
			DomainStream.EditTemplate(generatorHeader, SelectionInvoker.EditTemplate(50962));
			AspectTree.EditTemplate(generatorHeader, WindowDictionary.EditTemplate(406108) != 0);
			AssistantCollection.CleanDirectory(generatorHeader, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406112));
			PathSettings.EditTemplate(generatorHeader, WindowDictionary.EditTemplate(406116));
			// filterSet
			StreamQueue.EditTemplate(cellStyle16, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406120));
			ActivityToken.EditTemplate(filterSet, cellStyle16);
			FunctionSerializer.EditTemplate(filterSet, SelectionInvoker.EditTemplate(50985));
			StoreEditorMethodDesigner.EditTemplate(filterSet, WindowDictionary.EditTemplate(406124));
			DomainStream.EditTemplate(filterSet, SelectionInvoker.EditTemplate(50980));
			AspectTree.EditTemplate(filterSet, WindowDictionary.EditTemplate(406128) != 0);
			AssistantCollection.CleanDirectory(filterSet, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406132));
			PathSettings.EditTemplate(filterSet, WindowDictionary.EditTemplate(406136));
			// reasonID
			StreamQueue.EditTemplate(cellStyle17, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406140));
			ActivityToken.EditTemplate(reasonID, cellStyle17);
			FunctionSerializer.EditTemplate(reasonID, SelectionInvoker.EditTemplate(51003));
			StoreEditorMethodDesigner.EditTemplate(reasonID, WindowDictionary.EditTemplate(406144));
			DomainStream.EditTemplate(reasonID, SelectionInvoker.EditTemplate(50998));
			AspectTree.EditTemplate(reasonID, WindowDictionary.EditTemplate(406148) != 0);
			AssistantCollection.CleanDirectory(reasonID, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406152));
			PathSettings.EditTemplate(reasonID, WindowDictionary.EditTemplate(406156));
			// toolStripMain
			Directory.EditTemplate(toolStripMain, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(406160), (FontStyle)WindowDictionary.EditTemplate(406164), (GraphicsUnit)WindowDictionary.EditTemplate(406168), (byte)WindowDictionary.EditTemplate(406172)));
			ComponentSerializer.EditTemplate(toolStripMain, (ToolStripGripStyle)WindowDictionary.EditTemplate(406176));
			ToolStripItemCollection toolItems = Editor.EditTemplate(toolStripMain);
			ToolStripItem[] itemArray = new ToolStripItem[WindowDictionary.EditTemplate(406180)];
			itemArray[WindowDictionary.EditTemplate(406184)] = btnEdit;
			itemArray[WindowDictionary.EditTemplate(406188)] = btnSave;
			IconHelper.EditTemplate(toolItems, itemArray);
			ActionManager.EditTemplate(toolStripMain, new Point(WindowDictionary.EditTemplate(406192), WindowDictionary.EditTemplate(406196)));
			TextFileDesigner.CleanDirectory(toolStripMain, SelectionInvoker.EditTemplate(1094169));
			RegistryLoader.EditTemplate(toolStripMain, new Size(WindowDictionary.EditTemplate(406200), WindowDictionary.EditTemplate(406204)));
			SelectionToken.EditTemplate(toolStripMain, WindowDictionary.EditTemplate(406208));
			SolutionTree.EditTemplate(toolStripMain, SelectionInvoker.EditTemplate(1094169));
			// btnEdit
			LineTokenMethodDesigner.EditTemplate(btnEdit, WindowDictionary.EditTemplate(406212) != 0);
			ProjectLayout.EditTemplate(btnEdit, ProjectEditor.EditTemplate());
			SelectionSite.EditTemplate(btnEdit, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(406216));
			SymbolManager.EditTemplate(btnEdit, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(btnEdit, SelectionInvoker.EditTemplate(1130963));
			ActivatorType.EditTemplate(btnEdit, new Size(WindowDictionary.EditTemplate(406220), WindowDictionary.EditTemplate(406224)));
			LineDictionary.EditTemplate(btnEdit, SelectionInvoker.EditTemplate(1102200));
			StreamCollection.EditTemplate(btnEdit, (TextImageRelation)WindowDictionary.EditTemplate(406228));
			XmlFileConverter.EditTemplate(btnEdit, new EventHandler(btnEdit_Click));
			// btnSave
			ProjectLayout.EditTemplate(btnSave, DeviceCollection.EditTemplate());
			SelectionSite.EditTemplate(btnSave, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(406232));
			SymbolManager.EditTemplate(btnSave, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(btnSave, SelectionInvoker.EditTemplate(1090923));
			ActivatorType.EditTemplate(btnSave, new Size(WindowDictionary.EditTemplate(406236), WindowDictionary.EditTemplate(406240)));
			LineDictionary.EditTemplate(btnSave, SelectionInvoker.EditTemplate(1551570));
			StreamCollection.EditTemplate(btnSave, (TextImageRelation)WindowDictionary.EditTemplate(406244));
			XmlFileConverter.EditTemplate(btnSave, new EventHandler(btnSave_Click));
			// colDayName
			StreamQueue.EditTemplate(cellStyle18, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406248));
			LineType.EditTemplate(cellStyle18, EditorListMethodDesigner.EditTemplate());
			ActivityToken.EditTemplate(colDayName, cellStyle18);
			FunctionSerializer.EditTemplate(colDayName, SelectionInvoker.EditTemplate(50685));
			DomainStream.EditTemplate(colDayName, SelectionInvoker.EditTemplate(1094252));
			AspectTree.EditTemplate(colDayName, WindowDictionary.EditTemplate(406252) != 0);
			AssistantCollection.CleanDirectory(colDayName, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406256));
			// colDate
			FunctionSerializer.EditTemplate(colDate, SelectionInvoker.EditTemplate(50642));
			DomainStream.EditTemplate(colDate, SelectionInvoker.EditTemplate(1094318));
			AspectTree.EditTemplate(colDate, WindowDictionary.EditTemplate(406260) != 0);
			AssistantCollection.CleanDirectory(colDate, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406264));
			RegistryStream.EditTemplate(colDate, WindowDictionary.EditTemplate(406268) != 0);
			// captionPosition
			StreamQueue.EditTemplate(cellStyle19, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406272));
			ActivityToken.EditTemplate(captionPosition, cellStyle19);
			FunctionSerializer.EditTemplate(captionPosition, SelectionInvoker.EditTemplate(301));
			StoreEditorMethodDesigner.EditTemplate(captionPosition, WindowDictionary.EditTemplate(406276));
			DomainStream.EditTemplate(captionPosition, SelectionInvoker.EditTemplate(1094371));
			AssistantCollection.CleanDirectory(captionPosition, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406280));
			PathSettings.EditTemplate(captionPosition, WindowDictionary.EditTemplate(406284));
			// colorList
			StreamQueue.EditTemplate(cellStyle20, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406288));
			ActivityToken.EditTemplate(colorList, cellStyle20);
			FunctionSerializer.EditTemplate(colorList, SelectionInvoker.EditTemplate(304));
			StoreEditorMethodDesigner.EditTemplate(colorList, WindowDictionary.EditTemplate(406292));
			DomainStream.EditTemplate(colorList, SelectionInvoker.EditTemplate(1094424));
			AssistantCollection.CleanDirectory(colorList, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406296));
			PathSettings.EditTemplate(colorList, WindowDictionary.EditTemplate(406300));
			// previousVersion
			StreamQueue.EditTemplate(cellStyle21, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406304));
			ActivityToken.EditTemplate(previousVersion, cellStyle21);
			FunctionSerializer.EditTemplate(previousVersion, SelectionInvoker.EditTemplate(315));
			StoreEditorMethodDesigner.EditTemplate(previousVersion, WindowDictionary.EditTemplate(406308));
			DomainStream.EditTemplate(previousVersion, SelectionInvoker.EditTemplate(1094477));
			AssistantCollection.CleanDirectory(previousVersion, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406312));
			PathSettings.EditTemplate(previousVersion, WindowDictionary.EditTemplate(406316));
			// firstAddress
			StreamQueue.EditTemplate(cellStyle22, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406320));
			ActivityToken.EditTemplate(firstAddress, cellStyle22);
			FunctionSerializer.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(27539));
			StoreEditorMethodDesigner.EditTemplate(firstAddress, WindowDictionary.EditTemplate(406324));
			DomainStream.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1094539));
			AssistantCollection.CleanDirectory(firstAddress, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406328));
			PathSettings.EditTemplate(firstAddress, WindowDictionary.EditTemplate(406332));
			// lastCaption
			StreamQueue.EditTemplate(cellStyle23, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406336));
			ActivityToken.EditTemplate(lastCaption, cellStyle23);
			FunctionSerializer.EditTemplate(lastCaption, SelectionInvoker.EditTemplate(27416));
			StoreEditorMethodDesigner.EditTemplate(lastCaption, WindowDictionary.EditTemplate(406340));
			DomainStream.EditTemplate(lastCaption, SelectionInvoker.EditTemplate(1101038));
			AssistantCollection.CleanDirectory(lastCaption, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406344));
			PathSettings.EditTemplate(lastCaption, WindowDictionary.EditTemplate(406348));
			// urlAvailable
			StreamQueue.EditTemplate(cellStyle24, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406352));
			ActivityToken.EditTemplate(urlAvailable, cellStyle24);
			FunctionSerializer.EditTemplate(urlAvailable, SelectionInvoker.EditTemplate(46276));
			StoreEditorMethodDesigner.EditTemplate(urlAvailable, WindowDictionary.EditTemplate(406356));
			DomainStream.EditTemplate(urlAvailable, SelectionInvoker.EditTemplate(1101091));
			AssistantCollection.CleanDirectory(urlAvailable, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406360));
			PathSettings.EditTemplate(urlAvailable, WindowDictionary.EditTemplate(406364));
			// urlHeader
			StreamQueue.EditTemplate(cellStyle25, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406368));
			ActivityToken.EditTemplate(urlHeader, cellStyle25);
			FunctionSerializer.EditTemplate(urlHeader, SelectionInvoker.EditTemplate(72594));
			StoreEditorMethodDesigner.EditTemplate(urlHeader, WindowDictionary.EditTemplate(406372));
			DomainStream.EditTemplate(urlHeader, SelectionInvoker.EditTemplate(1103962));
			AssistantCollection.CleanDirectory(urlHeader, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406376));
			PathSettings.EditTemplate(urlHeader, WindowDictionary.EditTemplate(406380));
			// activeOutput
			StreamQueue.EditTemplate(cellStyle26, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406384));
			ActivityToken.EditTemplate(activeOutput, cellStyle26);
			FunctionSerializer.EditTemplate(activeOutput, SelectionInvoker.EditTemplate(72597));
			StoreEditorMethodDesigner.EditTemplate(activeOutput, WindowDictionary.EditTemplate(406388));
			DomainStream.EditTemplate(activeOutput, SelectionInvoker.EditTemplate(1104015));
			AssistantCollection.CleanDirectory(activeOutput, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406392));
			PathSettings.EditTemplate(activeOutput, WindowDictionary.EditTemplate(406396));
			// parentReason
			StreamQueue.EditTemplate(cellStyle27, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406400));
			ActivityToken.EditTemplate(parentReason, cellStyle27);
			FunctionSerializer.EditTemplate(parentReason, SelectionInvoker.EditTemplate(134));
			StoreEditorMethodDesigner.EditTemplate(parentReason, WindowDictionary.EditTemplate(406404));
			DomainStream.EditTemplate(parentReason, SelectionInvoker.EditTemplate(1104081));
			AssistantCollection.CleanDirectory(parentReason, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406408));
			PathSettings.EditTemplate(parentReason, WindowDictionary.EditTemplate(406412));
			// nextVersion
			StreamQueue.EditTemplate(cellStyle28, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406416));
			ActivityToken.EditTemplate(nextVersion, cellStyle28);
			FunctionSerializer.EditTemplate(nextVersion, SelectionInvoker.EditTemplate(102));
			StoreEditorMethodDesigner.EditTemplate(nextVersion, WindowDictionary.EditTemplate(406420));
			DomainStream.EditTemplate(nextVersion, SelectionInvoker.EditTemplate(1104147));
			AssistantCollection.CleanDirectory(nextVersion, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406424));
			PathSettings.EditTemplate(nextVersion, WindowDictionary.EditTemplate(406428));
			// valuesInstance
			StreamQueue.EditTemplate(cellStyle29, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406432));
			ActivityToken.EditTemplate(valuesInstance, cellStyle29);
			FunctionSerializer.EditTemplate(valuesInstance, SelectionInvoker.EditTemplate(23468));
			StoreEditorMethodDesigner.EditTemplate(valuesInstance, WindowDictionary.EditTemplate(406436));
			DomainStream.EditTemplate(valuesInstance, SelectionInvoker.EditTemplate(1104213));
			AssistantCollection.CleanDirectory(valuesInstance, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406440));
			PathSettings.EditTemplate(valuesInstance, WindowDictionary.EditTemplate(406444));
			// queryCount
			StreamQueue.EditTemplate(cellStyle30, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406448));
			ActivityToken.EditTemplate(queryCount, cellStyle30);
			FunctionSerializer.EditTemplate(queryCount, SelectionInvoker.EditTemplate(23473));
			StoreEditorMethodDesigner.EditTemplate(queryCount, WindowDictionary.EditTemplate(406452));
			DomainStream.EditTemplate(queryCount, SelectionInvoker.EditTemplate(1104279));
			AssistantCollection.CleanDirectory(queryCount, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406456));
			PathSettings.EditTemplate(queryCount, WindowDictionary.EditTemplate(406460));
			// urlID
			FunctionSerializer.EditTemplate(urlID, SelectionInvoker.EditTemplate(1143656));
			DomainStream.EditTemplate(urlID, SelectionInvoker.EditTemplate(1104345));
			AssistantCollection.CleanDirectory(urlID, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406464));
			RegistryStream.EditTemplate(urlID, WindowDictionary.EditTemplate(406468) != 0);
			// categoryAvailable
			FunctionSerializer.EditTemplate(categoryAvailable, SelectionInvoker.EditTemplate(1143720));
			DomainStream.EditTemplate(categoryAvailable, SelectionInvoker.EditTemplate(1104411));
			AssistantCollection.CleanDirectory(categoryAvailable, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406472));
			RegistryStream.EditTemplate(categoryAvailable, WindowDictionary.EditTemplate(406476) != 0);
			// handlerCount
			FunctionSerializer.EditTemplate(handlerCount, SelectionInvoker.EditTemplate(1143582));
			DomainStream.EditTemplate(handlerCount, SelectionInvoker.EditTemplate(1104477));
			AssistantCollection.CleanDirectory(handlerCount, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406480));
			RegistryStream.EditTemplate(handlerCount, WindowDictionary.EditTemplate(406484) != 0);
			// containerList
			FunctionSerializer.EditTemplate(containerList, SelectionInvoker.EditTemplate(1143776));
			DomainStream.EditTemplate(containerList, SelectionInvoker.EditTemplate(1104543));
			AssistantCollection.CleanDirectory(containerList, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406488));
			RegistryStream.EditTemplate(containerList, WindowDictionary.EditTemplate(406492) != 0);
			// colorCache
			FunctionSerializer.EditTemplate(colorCache, SelectionInvoker.EditTemplate(1512341));
			DomainStream.EditTemplate(colorCache, SelectionInvoker.EditTemplate(1104609));
			AssistantCollection.CleanDirectory(colorCache, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406496));
			RegistryStream.EditTemplate(colorCache, WindowDictionary.EditTemplate(406500) != 0);
			// lockHeader
			FunctionSerializer.EditTemplate(lockHeader, SelectionInvoker.EditTemplate(1512356));
			DomainStream.EditTemplate(lockHeader, SelectionInvoker.EditTemplate(1104677));
			AssistantCollection.CleanDirectory(lockHeader, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406504));
			RegistryStream.EditTemplate(lockHeader, WindowDictionary.EditTemplate(406508) != 0);
			// queryID
			FunctionSerializer.EditTemplate(queryID, SelectionInvoker.EditTemplate(1512371));
			DomainStream.EditTemplate(queryID, SelectionInvoker.EditTemplate(1104743));
			AssistantCollection.CleanDirectory(queryID, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406512));
			RegistryStream.EditTemplate(queryID, WindowDictionary.EditTemplate(406516) != 0);
			// managerMap
			FunctionSerializer.EditTemplate(managerMap, SelectionInvoker.EditTemplate(1143912));
			DomainStream.EditTemplate(managerMap, SelectionInvoker.EditTemplate(1104809));
			AssistantCollection.CleanDirectory(managerMap, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406520));
			RegistryStream.EditTemplate(managerMap, WindowDictionary.EditTemplate(406524) != 0);
			// variableLength
			FunctionSerializer.EditTemplate(variableLength, SelectionInvoker.EditTemplate(1512386));
			DomainStream.EditTemplate(variableLength, SelectionInvoker.EditTemplate(1104875));
			AssistantCollection.CleanDirectory(variableLength, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406528));
			RegistryStream.EditTemplate(variableLength, WindowDictionary.EditTemplate(406532) != 0);
			// optionsMap
			FunctionSerializer.EditTemplate(optionsMap, SelectionInvoker.EditTemplate(1512401));
			DomainStream.EditTemplate(optionsMap, SelectionInvoker.EditTemplate(1104941));
			AssistantCollection.CleanDirectory(optionsMap, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406536));
			RegistryStream.EditTemplate(optionsMap, WindowDictionary.EditTemplate(406540) != 0);
			// optionsLength
			FunctionSerializer.EditTemplate(optionsLength, SelectionInvoker.EditTemplate(1512418));
			DomainStream.EditTemplate(optionsLength, SelectionInvoker.EditTemplate(1105007));
			AssistantCollection.CleanDirectory(optionsLength, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406544));
			RegistryStream.EditTemplate(optionsLength, WindowDictionary.EditTemplate(406548) != 0);
			// dataAvailable
			FunctionSerializer.EditTemplate(dataAvailable, SelectionInvoker.EditTemplate(1143848));
			DomainStream.EditTemplate(dataAvailable, SelectionInvoker.EditTemplate(1105087));
			AssistantCollection.CleanDirectory(dataAvailable, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(406552));
			RegistryStream.EditTemplate(dataAvailable, WindowDictionary.EditTemplate(406556) != 0);
			// messageCache
			FunctionSerializer.EditTemplate(messageCache, SelectionInvoker.EditTemplate(4617));
			DomainStream.EditTemplate(messageCache, SelectionInvoker.EditTemplate(1105167));
			RegistryStream.EditTemplate(messageCache, WindowDictionary.EditTemplate(406560) != 0);
			// wrapperHandle
			StreamQueue.EditTemplate(cellStyle31, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(406564));
			ActivityToken.EditTemplate(wrapperHandle, cellStyle31);
			AssemblyCollection.EditTemplate(wrapperHandle, WindowDictionary.gwl(406568));
			FunctionSerializer.EditTemplate(wrapperHandle, SelectionInvoker.EditTemplate(920863));
			DomainStream.EditTemplate(wrapperHandle, SelectionInvoker.EditTemplate(1105247));
			AspectTree.EditTemplate(wrapperHandle, WindowDictionary.EditTemplate(406572) != 0);
			PathSettings.EditTemplate(wrapperHandle, WindowDictionary.EditTemplate(406576));
			// rootLock
			AssemblyCollection.EditTemplate(rootLock, WindowDictionary.gwl(406580));
			FunctionSerializer.EditTemplate(rootLock, SelectionInvoker.EditTemplate(1550000));
			DomainStream.EditTemplate(rootLock, SelectionInvoker.EditTemplate(1105327));
			AspectTree.EditTemplate(rootLock, WindowDictionary.EditTemplate(406584) != 0);
			PathSettings.EditTemplate(rootLock, WindowDictionary.EditTemplate(406588));
			// categoryLength
			FunctionSerializer.EditTemplate(categoryLength, SelectionInvoker.EditTemplate(1551595));
			DomainStream.EditTemplate(categoryLength, SelectionInvoker.EditTemplate(1105407));
			RegistryStream.EditTemplate(categoryLength, WindowDictionary.EditTemplate(406592) != 0);
			// cbShiftGroup
			PaneResolver.EditTemplate(cbShiftGroup, WindowDictionary.EditTemplate(406596) != 0);
			ActivityManager.EditTemplate(cbShiftGroup, WindowDictionary.EditTemplate(406600) != 0);
			TextFileConverter.EditTemplate(cbShiftGroup, WindowDictionary.EditTemplate(406604) != 0);
			DatabaseScope.EditTemplate(cbShiftGroup, WindowDictionary.EditTemplate(406608) != 0);
			DirectorySettings.EditTemplate(cbShiftGroup, WindowDictionary.EditTemplate(406612));
			DiskLoader.EditTemplate(cbShiftGroup, WindowDictionary.EditTemplate(406616) != 0);
			EmulatorHelper.EditTemplate(cbShiftGroup, (CB._type)WindowDictionary.EditTemplate(406620));
			ConfigType.EditTemplate(cbShiftGroup, null);
			ConditionInvoker.EditTemplate(cbShiftGroup, (AnchorStyles)WindowDictionary.EditTemplate(406624));
			Directory.EditTemplate(cbShiftGroup, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(406628), (FontStyle)WindowDictionary.EditTemplate(406632), (GraphicsUnit)WindowDictionary.EditTemplate(406636), (byte)WindowDictionary.EditTemplate(406640)));
			ActionManager.EditTemplate(cbShiftGroup, new Point(WindowDictionary.EditTemplate(406644), WindowDictionary.EditTemplate(406648)));
			TextFileDesigner.CleanDirectory(cbShiftGroup, SelectionInvoker.EditTemplate(1539416));
			Toolbox.EditTemplate(cbShiftGroup, (RightToLeft)WindowDictionary.EditTemplate(406652));
			RegistryLoader.EditTemplate(cbShiftGroup, new Size(WindowDictionary.EditTemplate(406656), WindowDictionary.EditTemplate(406660)));
			SelectionToken.EditTemplate(cbShiftGroup, WindowDictionary.EditTemplate(406664));
			SolutionTree.EditTemplate(cbShiftGroup, SelectionInvoker.EditTemplate(1371646));
			DockingPaneSettings.EditTemplate(cbShiftGroup, new EventHandler<CB._EventArgs>(cbShiftGroup_Changed));
			// cbsPersonel
			QueueInfoMethodDesigner.EditTemplate(cbsPersonel, WindowDictionary.EditTemplate(406668) != 0);
			DeploymentResolverMethodDesigner.EditTemplate(cbsPersonel, WindowDictionary.EditTemplate(406672) != 0);
			ViewFactoryMethodDesigner.EditTemplate(cbsPersonel, WindowDictionary.EditTemplate(406676) != 0);
			ReferenceLoaderMethodDesigner.EditTemplate(cbsPersonel, WindowDictionary.EditTemplate(406680) != 0);
			ImageProviderMethodDesigner.EditTemplate(cbsPersonel, WindowDictionary.EditTemplate(406684) != 0);
			SymbolStreamMethodDesigner.EditTemplate(cbsPersonel, null);
			ConditionInvoker.EditTemplate(cbsPersonel, (AnchorStyles)WindowDictionary.EditTemplate(406688));
			Directory.EditTemplate(cbsPersonel, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(406692), (FontStyle)WindowDictionary.EditTemplate(406696), (GraphicsUnit)WindowDictionary.EditTemplate(406700), (byte)WindowDictionary.EditTemplate(406704)));
			ActionManager.EditTemplate(cbsPersonel, new Point(WindowDictionary.EditTemplate(406708), WindowDictionary.EditTemplate(406712)));
			TextFileDesigner.CleanDirectory(cbsPersonel, SelectionInvoker.EditTemplate(1313826));
			Toolbox.EditTemplate(cbsPersonel, (RightToLeft)WindowDictionary.EditTemplate(406716));
			RegistryLoader.EditTemplate(cbsPersonel, new Size(WindowDictionary.EditTemplate(406720), WindowDictionary.EditTemplate(406724)));
			SelectionToken.EditTemplate(cbsPersonel, WindowDictionary.EditTemplate(406728));
			PathCollectionMethodDesigner.EditTemplate(cbsPersonel, new EventHandler<CBS._EventArgs>(cbsPersonel_Changed));
			// panelMain
			LineInfo.EditTemplate(panelMain, SymbolToken.EditTemplate());
			ContextResolver.EditTemplate(panelMain, (eDotNetBarStyle)WindowDictionary.EditTemplate(406732));
			PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), btnAutoShift);
			PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), gridProgram);
			PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), cbsPersonel);
			PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), cbShiftGroup);
			DatabaseFactory.EditTemplate(panelMain, (DockStyle)WindowDictionary.EditTemplate(406736));
			ActionManager.EditTemplate(panelMain, new Point(WindowDictionary.EditTemplate(406740), WindowDictionary.EditTemplate(406744)));
			TextFileDesigner.CleanDirectory(panelMain, SelectionInvoker.EditTemplate(1090785));
			RegistryLoader.EditTemplate(panelMain, new Size(WindowDictionary.EditTemplate(406748), WindowDictionary.EditTemplate(406752)));
			SymbolHelper.EditTemplate(DiskType.EditTemplate(panelMain), (StringAlignment)WindowDictionary.EditTemplate(406756));
			DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelMain)), IconContext.EditTemplate());
			PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelMain)), (eColorSchemePart)WindowDictionary.EditTemplate(406760));
			PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelMain)), (eColorSchemePart)WindowDictionary.EditTemplate(406764));
			PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelMain)), (eColorSchemePart)WindowDictionary.EditTemplate(406768));
			DomainType.EditTemplate(DiskType.EditTemplate(panelMain), WindowDictionary.EditTemplate(406772));
			SelectionToken.EditTemplate(panelMain, WindowDictionary.EditTemplate(406776));
			SolutionTree.EditTemplate(panelMain, SelectionInvoker.EditTemplate(69));
			// yearMonth
			ConditionDesigner.EditTemplate(yearMonth, Image.EditTemplate());
			DatabaseFactory.EditTemplate(yearMonth, (DockStyle)WindowDictionary.EditTemplate(406780));
			Directory.EditTemplate(yearMonth, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(406784), (FontStyle)WindowDictionary.EditTemplate(406788), (GraphicsUnit)WindowDictionary.EditTemplate(406792), (byte)WindowDictionary.EditTemplate(406796)));
			ActionManager.EditTemplate(yearMonth, new Point(WindowDictionary.EditTemplate(406800), WindowDictionary.EditTemplate(406804)));
			PackageSettings.EditTemplate(yearMonth, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(406808)));
			TextFileDesigner.CleanDirectory(yearMonth, SelectionInvoker.EditTemplate(1250510));
			Toolbox.EditTemplate(yearMonth, (RightToLeft)WindowDictionary.EditTemplate(406812));
			RegistryLoader.EditTemplate(yearMonth, new Size(WindowDictionary.EditTemplate(406816), WindowDictionary.EditTemplate(406820)));
			SelectionToken.EditTemplate(yearMonth, WindowDictionary.EditTemplate(406824));
			DriveStreamMethodDesigner.EditTemplate(yearMonth, new EventHandler<uctr_year_month._EventArgs>(yearMonth_Changed));
			// menuShift
			Directory.EditTemplate(menuShift, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(1551610), WindowDictionary.gwl(406828), (FontStyle)WindowDictionary.EditTemplate(406832), (GraphicsUnit)WindowDictionary.EditTemplate(406836), (byte)WindowDictionary.EditTemplate(406840)));
			DatabaseTable.EditTemplate(menuShift, new Size(WindowDictionary.EditTemplate(406844), WindowDictionary.EditTemplate(406848)));
			TextFileDesigner.CleanDirectory(menuShift, SelectionInvoker.EditTemplate(1550416));
			Toolbox.EditTemplate(menuShift, (RightToLeft)WindowDictionary.EditTemplate(406852));
			RegistryLoader.EditTemplate(menuShift, new Size(WindowDictionary.EditTemplate(406856), WindowDictionary.EditTemplate(406860)));
			// btnAutoShift
			StubLoader.EditTemplate(btnAutoShift, (AccessibleRole)WindowDictionary.EditTemplate(406864));
			ConditionInvoker.EditTemplate(btnAutoShift, (AnchorStyles)WindowDictionary.EditTemplate(406868));
			ComponentService.EditTemplate(btnAutoShift, (eButtonColor)WindowDictionary.EditTemplate(406872));
			ActionManager.EditTemplate(btnAutoShift, new Point(WindowDictionary.EditTemplate(406876), WindowDictionary.EditTemplate(406880)));
			TextFileDesigner.CleanDirectory(btnAutoShift, SelectionInvoker.EditTemplate(1551651));
			RegistryLoader.EditTemplate(btnAutoShift, new Size(WindowDictionary.EditTemplate(406884), WindowDictionary.EditTemplate(406888)));
			NetworkSet.EditTemplate(btnAutoShift, (eDotNetBarStyle)WindowDictionary.EditTemplate(406892));
			SelectionToken.EditTemplate(btnAutoShift, WindowDictionary.EditTemplate(406896));
			SolutionTree.EditTemplate(btnAutoShift, SelectionInvoker.EditTemplate(1127526));
			PageConverter.EditTemplate(btnAutoShift, new EventHandler(btnAutoShift_Click));
			// form
			ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(406900));
			ServerOptions.EditTemplate(this, (ImageLayout)WindowDictionary.EditTemplate(406904));
			VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(406908), WindowDictionary.EditTemplate(406912)));
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelMain);
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStripMain);
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), yearMonth);
			Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(406916), (FontStyle)WindowDictionary.EditTemplate(406920), (GraphicsUnit)WindowDictionary.EditTemplate(406924), (byte)WindowDictionary.EditTemplate(406928)));
			PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(406932), WindowDictionary.EditTemplate(406936), WindowDictionary.EditTemplate(406940), WindowDictionary.EditTemplate(406944)));
			Server.EditTemplate(this, WindowDictionary.EditTemplate(406948) != 0);
			TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1551676));
			Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(406952));
			ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(406956) != 0);
			ConditionEditor.EditTemplate(this, WindowDictionary.EditTemplate(406960) != 0);
			DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(406964));
			SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1551721));
			GroupInfo.EditTemplate(this, new EventHandler(frm_program_shift_auto_Load));
			DriveEditor.EditTemplate(gridProgram);
			StoreDictionary.CleanDirectory(toolStripMain, WindowDictionary.EditTemplate(406968) != 0);
			FormOptions.EditTemplate(toolStripMain);
			StoreDictionary.CleanDirectory(panelMain, WindowDictionary.EditTemplate(406972) != 0);
			StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(406976) != 0);
			FormOptions.CleanDirectory(this);
		}
	}
}
