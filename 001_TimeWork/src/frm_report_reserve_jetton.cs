/*
 * Builds a two-level report form. The summary grid gets one row per key, starting at a range start
 * read from reportRange, and each row holds six integer totals from a query for the selected
 * person. The detail grid is filled from a second query for the key in the summary grid's current
 * row. The show handler reads the range and makes sure a person is chosen through
 * frm_select_person. It then runs one or two summary queries through QueueAttribute.gye and adds
 * the rows. An event on the summary grid runs the detail handler, which also rebuilds the lists
 * behind the type and group combo boxes. State shared between the handlers lives in fields: the
 * range bounds and print captions written on show, and detailTable written on each detail refresh.
 * The parameterless CleanDirectory, called from the constructor, creates, nests and wires the
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace TimeWork
{
	public partial class frm_report_reserve_jetton : Form
	{
		/// <summary>
		/// Start key of the range, filled through an out parameter of ConnectionSet.EditTemplate in
		/// the show handler. The summary loop begins at this value, and it is spliced into both
		/// summary queries.
		/// </summary>
		private string sessionCollection;
		/// <summary>
		/// End key of the range, filled by the same call. The summary loop's stop test compares
		/// against DockingPaneSet.EditTemplate of this value, and it also goes into both summary
		/// queries.
		/// </summary>
		private string rootId;
		/// <summary>
		/// Rows behind detailGrid, replaced on each detail refresh. The type list is built by
		/// scanning it, and groupTable is derived from it.
		/// </summary>
		private DataTable detailTable;
		/// <summary>
		/// Set from a lookup in the constructor, and again at the start and end of the detail
		/// refresh. Those two writes bracket the rebinding of the two combo boxes, whose change
		/// handlers run the parameterless EditTemplate.
		/// </summary>
		private bool busy;
		/// <summary>
		/// Captured by the show handler from ServerQueue.EditTemplate and passed to
		/// Builder.CleanDirectory when the summary is printed. It stays null until a show gets past
		/// its early returns.
		/// </summary>
		private string captionPosition;
		/// <summary>
		/// Captured from reportRange by the show handler for the summary printout. Like
		/// captionPosition, it keeps the value from the last show that reached that point, or null
		/// before one has.
		/// </summary>
		private string colorList;
		/// <summary>
		/// Result of the query run in LoadQueue. Each of its rows adds one column to the summary
		/// grid.
		/// </summary>
		private DataTable columnTable;
		/// <summary>
		/// The constructor sets this to null; Dispose releases it only when disposing and it is
		/// non-null.
		/// </summary>
		private global::System.ComponentModel.IContainer components;
		private ToolStrip toolStrip;
		private ToolStripButton printSummaryButton;
		private DataGridView summaryGrid;
		private DataGridView detailGrid;
		private GroupBox summaryGroup;
		private GroupBox detailGroup;
		private ToolStripButton printDetailButton;
		private global::DevComponents.DotNetBar.ButtonX detailButton;
		private uctr_report_range reportRange;
		private ToolStripButton showButton;
		private DataGridViewTextBoxColumn column1;
		private DataGridViewTextBoxColumn column2;
		private DataGridViewTextBoxColumn column3;
		private DataGridViewTextBoxColumn column4;
		private DataGridViewTextBoxColumn previousVersion;
		private DataGridViewTextBoxColumn firstAddress;
		private global::DevComponents.DotNetBar.Controls.CheckBoxX includeCheckBox;
		private CB typeCombo;
		private global::DevComponents.DotNetBar.PanelEx mainPanel;
		private ToolStripButton selectPersonButton;
		private CB groupCombo;
		private DataGridViewTextBoxColumn lastCaption;
		
		/// <summary>
		/// Gives the string fields and both tables starting values before CleanDirectory builds the
		/// controls, so the tables are non-null from the start. DomainList.EditTemplate then
		/// receives the finished form.
		/// </summary>
		public frm_report_reserve_jetton()
		{
			this.sessionCollection = "";
			this.rootId = "";
			this.detailTable = new DataTable();
			this.busy = (WindowDictionary.EditTemplate(172076) != 0);
			this.columnTable = new DataTable();
			this.components = null;
			// Creates, configures and wires every control field. It must run before
			// DomainList.EditTemplate(this) so that call acts on a form whose controls exist.
			this.CleanDirectory();
			DomainList.EditTemplate(this);
		}
		
		/// <summary>
		/// Handler for showButton, also rerun by OrderClient. It rebuilds the summary grid for the
		/// keys from sessionCollection onward, one row per key with six totals. It returns early
		/// when the range check matches its lookup value, or when no person is selected even after
		/// the selection step.
		/// </summary>
		private void EditTemplate(object a, EventArgs b)
		{
			// ConnectionSet.EditTemplate assigns both range fields through its out parameters
			// before its bool is tested. The fields therefore change even when this check ends the
			// handler.
			if ((ConnectionSet.EditTemplate(this.reportRange, out this.sessionCollection, out this.rootId) ? 1 : 0) == WindowDictionary.EditTemplate(170680))
			{
				return;
			}
			// With an empty row_list this test is a lookup value; otherwise it asks whether
			// selected_prow is null. When it holds, RebuildStore runs frm_select_person so the
			// user can pick before the report is built.
			if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 ? WindowDictionary.EditTemplate(170684) != 0 : frm_select_person.selected_prow == null)
			{
				this.RebuildStore(null, null);
			}
			// The same form of test is evaluated afresh after RebuildStore, so a choice made there
			// lets the run continue. When it still holds, the handler stops before touching either
			// grid.
			if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 ? WindowDictionary.EditTemplate(170688) != 0 : frm_select_person.selected_prow == null)
			{
				return;
			}
			// Print captions are taken now, so CloneSymbol prints with the values from the last
			// show rather than what reportRange holds at print time.
			this.captionPosition = ServerQueue.EditTemplate(this);
			this.colorList = ActivatorInvoker.EditTemplate(this.reportRange);
			// The detail group and its print button get state flags from lookups on every show,
			// before the new summary replaces the old one.
			XmlFileDictionary.EditTemplate(this.detailGroup, WindowDictionary.EditTemplate(170692) != 0);
			PageHelper.EditTemplate(this.printDetailButton, WindowDictionary.EditTemplate(170696) != 0);
			string text = "";
			// The rebuild depends on this comparison of sessionCollection with empty text. When it
			// fails, only the field and state changes made above have happened.
			if (ActivityDesigner.EditTemplate(this.sessionCollection, ""))
			{
				// Paired with the ToolboxOptions call after the loop, which passes
				// TemplateHelper.EditTemplate() instead of ServerTree.EditTemplate(). The two
				// calls bracket the queries and row building.
				ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
				// text is the loop's current key and starts at the range start.
				text = this.sessionCollection;
				// Acts on the summary grid's row collection, the same one rows are later added to,
				// before the loop adds anything.
				ActivatorTable.EditTemplate(WindowSite.EditTemplate(this.summaryGrid));
				QueueAttribute db = new QueueAttribute();
				// Writes a flag from a lookup on each of six summary columns found by name. The
				// same six names are used to read the totals out of the result rows, so each of
				// these columns and its data field share a name.
				RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203550)), WindowDictionary.EditTemplate(170700) != 0);
				RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203557)), WindowDictionary.EditTemplate(170704) != 0);
				RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203564)), WindowDictionary.EditTemplate(170708) != 0);
				RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203571)), WindowDictionary.EditTemplate(170712) != 0);
				RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203578)), WindowDictionary.EditTemplate(170716) != 0);
				RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203585)), WindowDictionary.EditTemplate(170720) != 0);
				// db.FormatStore precedes both queries on db, and db.gyh follows the loop. Any
				// further query on db belongs between them.
				db.FormatStore();
				// Both tables start as results of ProcessEventArgs.EditTemplate(). The first is
				// replaced at once; the second only when includeCheckBox passes its test, and it
				// is read only in passes where the same kind of test passes.
				DataTable dataTable = ProcessEventArgs.EditTemplate();
				DataTable dataTable2 = ProcessEventArgs.EditTemplate();
				QueueAttribute bag = db;
				// The first summary query is joined by FileSettings.EditTemplate from fixed
				// fragments around three values: selected_prow_2 from the person selection, then
				// the start key, then the end key. Slot positions come from lookups, so the order
				// lives in those values.
				string[] cid = new string[WindowDictionary.EditTemplate(170724)];
				cid[WindowDictionary.EditTemplate(170728)] = SelectionInvoker.EditTemplate(1203592);
				cid[WindowDictionary.EditTemplate(170732)] = frm_select_person.selected_prow_2;
				cid[WindowDictionary.EditTemplate(170736)] = SelectionInvoker.EditTemplate(1204972);
				cid[WindowDictionary.EditTemplate(170740)] = this.sessionCollection;
				cid[WindowDictionary.EditTemplate(170744)] = SelectionInvoker.EditTemplate(1205118);
				cid[WindowDictionary.EditTemplate(170748)] = this.rootId;
				cid[WindowDictionary.EditTemplate(170752)] = SelectionInvoker.EditTemplate(1205153);
				dataTable = bag.gye(FileSettings.EditTemplate(cid));
				// When includeCheckBox passes this test, a second query with its own fragments
				// around the same three values fills dataTable2. Its totals are added to the first
				// table's in every pass.
				if ((ConfigStack.EditTemplate(this.includeCheckBox) ? 1 : 0) == WindowDictionary.EditTemplate(170756))
				{
					QueueAttribute gyu = db;
					string[] gyv = new string[WindowDictionary.EditTemplate(170760)];
					gyv[WindowDictionary.EditTemplate(170764)] = SelectionInvoker.EditTemplate(1205188);
					gyv[WindowDictionary.EditTemplate(170768)] = frm_select_person.selected_prow_2;
					gyv[WindowDictionary.EditTemplate(170772)] = SelectionInvoker.EditTemplate(1206558);
					gyv[WindowDictionary.EditTemplate(170776)] = this.sessionCollection;
					gyv[WindowDictionary.EditTemplate(170780)] = SelectionInvoker.EditTemplate(21825);
					gyv[WindowDictionary.EditTemplate(170784)] = this.rootId;
					gyv[WindowDictionary.EditTemplate(170788)] = SelectionInvoker.EditTemplate(1206651);
					dataTable2 = gyu.gye(FileSettings.EditTemplate(gyv));
				}
				// Walks the keys. Each pass handles text, then advances it with
				// DockingPaneSet.EditTemplate, and DiskEditor.EditTemplate compares text with the
				// step after rootId to decide whether another pass runs. A start key that already
				// fails the test leaves the grid without new rows.
				while (DiskEditor.EditTemplate(text, DockingPaneSet.EditTemplate(this.rootId)))
				{
					// Each total starts from a lookup value, which stays in place for a key with
					// no qualifying row in the first table.
					int num = WindowDictionary.EditTemplate(170792);
					int num2 = WindowDictionary.EditTemplate(170796);
					int num3 = WindowDictionary.EditTemplate(170800);
					int num4 = WindowDictionary.EditTemplate(170804);
					int num5 = WindowDictionary.EditTemplate(170808);
					int num6 = WindowDictionary.EditTemplate(170812);
					// Selects the first-table rows for the current key, using a filter that
					// QueueInfo.EditTemplate builds from two fixed fragments around text.
					DataRow[] array = PathStack.EditTemplate(dataTable, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(22098), text, SelectionInvoker.EditTemplate(4097)));
					// The six fields are read only when the match count exceeds the lookup value,
					// and from the row at a lookup index. They replace the starting totals rather
					// than adding to them; for example, a field holding 4 makes num 4.
					if (array.Length > WindowDictionary.EditTemplate(170816))
					{
						num = (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170820)], SelectionInvoker.EditTemplate(1203550));
						num2 = (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170824)], SelectionInvoker.EditTemplate(1203557));
						num3 = (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170828)], SelectionInvoker.EditTemplate(1203564));
						num4 = (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170832)], SelectionInvoker.EditTemplate(1203571));
						num5 = (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170836)], SelectionInvoker.EditTemplate(1203578));
						num6 = (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170840)], SelectionInvoker.EditTemplate(1203585));
						// A column is rewritten only while ToolboxService.EditTemplate on it
						// matches the lookup value. The new flag comes from comparing the row's
						// field, as text, with SelectionInvoker.EditTemplate(312). That same fixed
						// text is the key of the leading entry in both combo tables and is what
						// FormatStore compares typeCombo with.
						if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203550))) ? 1 : 0) == WindowDictionary.EditTemplate(170844))
						{
							RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203550)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170848)], SelectionInvoker.EditTemplate(1203550))), SelectionInvoker.EditTemplate(312)));
						}
						if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203557))) ? 1 : 0) == WindowDictionary.EditTemplate(170852))
						{
							RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203557)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170856)], SelectionInvoker.EditTemplate(1203557))), SelectionInvoker.EditTemplate(312)));
						}
						if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203564))) ? 1 : 0) == WindowDictionary.EditTemplate(170860))
						{
							RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203564)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170864)], SelectionInvoker.EditTemplate(1203564))), SelectionInvoker.EditTemplate(312)));
						}
						if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203571))) ? 1 : 0) == WindowDictionary.EditTemplate(170868))
						{
							RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203571)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170872)], SelectionInvoker.EditTemplate(1203571))), SelectionInvoker.EditTemplate(312)));
						}
						if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203578))) ? 1 : 0) == WindowDictionary.EditTemplate(170876))
						{
							RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203578)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170880)], SelectionInvoker.EditTemplate(1203578))), SelectionInvoker.EditTemplate(312)));
						}
						if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203585))) ? 1 : 0) == WindowDictionary.EditTemplate(170884))
						{
							RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.summaryGrid), SelectionInvoker.EditTemplate(1203585)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170888)], SelectionInvoker.EditTemplate(1203585))), SelectionInvoker.EditTemplate(312)));
						}
					}
					// Adds the second table's six fields for the same key. For example, a
					// first-table field of 4 plus a second-table field of 3 makes num 7. A key
					// with no qualifying first-table row but a second-table field of 3 gets the
					// starting lookup value plus 3.
					if ((ConfigStack.EditTemplate(this.includeCheckBox) ? 1 : 0) == WindowDictionary.EditTemplate(170892))
					{
						array = PathStack.EditTemplate(dataTable2, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(22098), text, SelectionInvoker.EditTemplate(4097)));
						if (array.Length > WindowDictionary.EditTemplate(170896))
						{
							num += (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170900)], SelectionInvoker.EditTemplate(1203550));
							num2 += (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170904)], SelectionInvoker.EditTemplate(1203557));
							num3 += (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170908)], SelectionInvoker.EditTemplate(1203564));
							num4 += (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170912)], SelectionInvoker.EditTemplate(1203571));
							num5 += (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170916)], SelectionInvoker.EditTemplate(1203578));
							num6 += (int)PluginLayout.EditTemplate(array[WindowDictionary.EditTemplate(170920)], SelectionInvoker.EditTemplate(1203585));
						}
					}
					// The new row carries text and the six totals in slots chosen by lookup
					// indexes. BuilderAttribute.EditTemplate inserts it at the index
					// PartitionLoader.EditTemplate gives for the row collection.
					DataGridViewRowCollection rows = WindowSite.EditTemplate(this.summaryGrid);
					int rowIndex = PartitionLoader.EditTemplate(WindowSite.EditTemplate(this.summaryGrid));
					object[] values = new object[WindowDictionary.EditTemplate(170924)];
					values[WindowDictionary.EditTemplate(170928)] = text;
					values[WindowDictionary.EditTemplate(170932)] = num;
					values[WindowDictionary.EditTemplate(170936)] = num2;
					values[WindowDictionary.EditTemplate(170940)] = num3;
					values[WindowDictionary.EditTemplate(170944)] = num4;
					values[WindowDictionary.EditTemplate(170948)] = num5;
					values[WindowDictionary.EditTemplate(170952)] = num6;
					BuilderAttribute.EditTemplate(rows, rowIndex, values);
					// Advancing must stay the last step of the pass, so the row added above
					// carries the key its totals were computed for.
					text = DockingPaneSet.EditTemplate(text);
				}
				ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
				db.gyh();
			}
		}
		
		/// <summary>
		/// Detail handler, hooked to the summary grid through StreamTree.EditTemplate. It reloads
		/// detailGrid for the key in the summary grid's current row, sets up the detail columns,
		/// and rebuilds the group and type combo lists from the new rows. It returns without change
		/// when FileStack.EditTemplate reports no current row.
		/// </summary>
		private void CleanDirectory(object a, EventArgs b)
		{
			if (FileStack.EditTemplate(this.summaryGrid) == null)
			{
				return;
			}
			// The detail group's state also gates the refresh: while the check matches its lookup
			// value, an event on the summary grid runs no query.
			if ((ToolboxCollectionMethodDesigner.EditTemplate(this.detailGroup) ? 1 : 0) == WindowDictionary.EditTemplate(170956))
			{
				return;
			}
			ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
			QueueAttribute db = new QueueAttribute();
			// busy gets one lookup value here and another near the end. Between those two writes,
			// both combo data sources and selections are replaced.
			this.busy = (WindowDictionary.EditTemplate(170960) != 0);
			// day is the summary cell at a fixed column index in the row FileStack.EditTemplate
			// reports, turned to text. It is the key the detail query uses.
			string day = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.summaryGrid, WindowDictionary.EditTemplate(170964), ServerSettings.CleanDirectory(FileStack.EditTemplate(this.summaryGrid)))));
			string text = "";
			// With includeCheckBox passing, an extra fixed fragment goes into the detail query;
			// otherwise that slot holds empty text.
			if (ConfigStack.EditTemplate(this.includeCheckBox))
			{
				text = SelectionInvoker.EditTemplate(1206787);
			}
			// Detail query: fixed fragments around selected_prow_2, day and the optional fragment,
			// joined by FileSettings.EditTemplate into one text for db.gye.
			string[] query = new string[WindowDictionary.EditTemplate(170968)];
			query[WindowDictionary.EditTemplate(170972)] = SelectionInvoker.EditTemplate(1206814);
			query[WindowDictionary.EditTemplate(170976)] = frm_select_person.selected_prow_2;
			query[WindowDictionary.EditTemplate(170980)] = SelectionInvoker.EditTemplate(1209440);
			query[WindowDictionary.EditTemplate(170984)] = day;
			query[WindowDictionary.EditTemplate(170988)] = SelectionInvoker.EditTemplate(1209680);
			query[WindowDictionary.EditTemplate(170992)] = text;
			query[WindowDictionary.EditTemplate(170996)] = SelectionInvoker.EditTemplate(1209812);
			this.detailTable = db.gye(FileSettings.EditTemplate(query));
			// ActionStream.EditTemplate puts the new table behind detailGrid. The column settings
			// below come after this step, look each column up by name, and are reapplied on every
			// refresh.
			ActionStream.EditTemplate(this.detailGrid, this.detailTable);
			// Forwards to the parameterless EditTemplate, the same call the combo handlers make.
			// It runs on the fresh rows before the combo lists are rebuilt.
			this.BuildTreeNode(null, null);
			// Three detail columns get flags from lookups. Eight get a text through
			// FunctionSerializer.EditTemplate and an int through PathSettings.EditTemplate. The
			// last call sets a further text on the object DeploymentList.EditTemplate returns for
			// one of them.
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(5364)), WindowDictionary.EditTemplate(171000) != 0);
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1147035)), WindowDictionary.EditTemplate(171004) != 0);
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(8806)), WindowDictionary.EditTemplate(171008) != 0);
			FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(3420)), SelectionInvoker.EditTemplate(920891));
			FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(50427)), SelectionInvoker.EditTemplate(50070));
			FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(50470)), SelectionInvoker.EditTemplate(32605));
			FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1197400)), SelectionInvoker.EditTemplate(1175810));
			FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1127358)), SelectionInvoker.EditTemplate(1127413));
			FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1114373)), SelectionInvoker.EditTemplate(1127447));
			FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1114429)), SelectionInvoker.EditTemplate(1114972));
			FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1209827)), SelectionInvoker.EditTemplate(1189942));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(3420)), WindowDictionary.EditTemplate(171012));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(50427)), WindowDictionary.EditTemplate(171016));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(50470)), WindowDictionary.EditTemplate(171020));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1209827)), WindowDictionary.EditTemplate(171024));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1197400)), WindowDictionary.EditTemplate(171028));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1127358)), WindowDictionary.EditTemplate(171032));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1114373)), WindowDictionary.EditTemplate(171036));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1114429)), WindowDictionary.EditTemplate(171040));
			NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.detailGrid), SelectionInvoker.EditTemplate(1114429))), SelectionInvoker.EditTemplate(962484));
			// groupTable is derived from detailTable and one named field by
			// PageEventArgsMethodDesigner.EditTemplate; its rows feed the group list.
			DataTable groupTable = PageEventArgsMethodDesigner.EditTemplate(this.detailTable, SelectionInvoker.EditTemplate(1197400));
			// Both combo tables use the two column names that LoadQueue reads from columnTable.
			// Each starts with a leading row keyed by SelectionInvoker.EditTemplate(312).
			DataTable dataTable9 = ProcessEventArgs.EditTemplate();
			DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(dataTable9), SelectionInvoker.EditTemplate(4863));
			DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(dataTable9), SelectionInvoker.EditTemplate(3523));
			object[] firstGroupRow = new object[WindowDictionary.EditTemplate(171044)];
			firstGroupRow[WindowDictionary.EditTemplate(171048)] = SelectionInvoker.EditTemplate(312);
			firstGroupRow[WindowDictionary.EditTemplate(171052)] = SelectionInvoker.EditTemplate(1209852);
			AssemblyAttribute.EditTemplate(IconDictionary.EditTemplate(dataTable9), firstGroupRow);
			// Adds one group entry per groupTable row, with both values read by column index and
			// turned to text. An empty groupTable leaves only the leading entry.
			for (int i = WindowDictionary.EditTemplate(171056); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(groupTable)); i += WindowDictionary.EditTemplate(171080))
			{
				DataRowCollection groupRows = IconDictionary.EditTemplate(dataTable9);
				object[] groupRow = new object[WindowDictionary.EditTemplate(171060)];
				groupRow[WindowDictionary.EditTemplate(171064)] = Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(groupTable), i), WindowDictionary.EditTemplate(171068)));
				groupRow[WindowDictionary.EditTemplate(171072)] = Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(groupTable), i), WindowDictionary.EditTemplate(171076)));
				AssemblyAttribute.EditTemplate(groupRows, groupRow);
			}
			// The group list is bound and then selected through ActionLoader.EditTemplate. Its
			// selection is set again from a different lookup once the type list exists.
			PathScope.EditTemplate(this.groupCombo, dataTable9);
			ActionLoader.EditTemplate(this.groupCombo, (object)WindowDictionary.EditTemplate(171084));
			DataTable dataTable10 = ProcessEventArgs.EditTemplate();
			DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(dataTable10), SelectionInvoker.EditTemplate(4863));
			DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(dataTable10), SelectionInvoker.EditTemplate(3523));
			object[] firstTypeRow = new object[WindowDictionary.EditTemplate(171088)];
			firstTypeRow[WindowDictionary.EditTemplate(171092)] = SelectionInvoker.EditTemplate(312);
			firstTypeRow[WindowDictionary.EditTemplate(171096)] = SelectionInvoker.EditTemplate(1179723);
			AssemblyAttribute.EditTemplate(IconDictionary.EditTemplate(dataTable10), firstTypeRow);
			// Scans every detail row. An entry is added only when the filter over dataTable10's
			// own rows, for this row's field value, returns the looked-up count. The check
			// therefore sees entries added earlier in the same scan, and each added entry pairs
			// that field with another field of the same row.
			for (int j = WindowDictionary.EditTemplate(171100); j < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(this.detailTable)); j += WindowDictionary.EditTemplate(171120))
			{
				if (PathStack.EditTemplate(dataTable10, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1209875), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(this.detailTable), j), SelectionInvoker.EditTemplate(8806))), SelectionInvoker.EditTemplate(4097))).Length == WindowDictionary.EditTemplate(171104))
				{
					DataRowCollection typeRows = IconDictionary.EditTemplate(dataTable10);
					object[] typeRow = new object[WindowDictionary.EditTemplate(171108)];
					typeRow[WindowDictionary.EditTemplate(171112)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(this.detailTable), j), SelectionInvoker.EditTemplate(8806)));
					typeRow[WindowDictionary.EditTemplate(171116)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(this.detailTable), j), SelectionInvoker.EditTemplate(50470)));
					AssemblyAttribute.EditTemplate(typeRows, typeRow);
				}
			}
			// typeCombo is bound and selected on the leading entry, the fixed key that FormatStore
			// later compares its value with.
			PathScope.EditTemplate(this.typeCombo, dataTable10);
			ActionLoader.EditTemplate(this.typeCombo, SelectionInvoker.EditTemplate(312));
			ActionLoader.EditTemplate(this.groupCombo, (object)WindowDictionary.EditTemplate(171124));
			this.busy = (WindowDictionary.EditTemplate(171128) != 0);
			// The parameterless EditTemplate runs once rows and both combos are in place.
			// ToolboxOptions then gets the closing value that matches the one passed at the start.
			this.EditTemplate();
			ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
		}
		
		/// <summary>
		/// printSummaryButton handler. It hands a form from LineFactory.EditTemplate(), summaryGrid
		/// and the two captions captured by the last show to Builder.CleanDirectory, with empty
		/// text in the other caption slots and a flag from a lookup.
		/// </summary>
		private void CloneSymbol(object a, EventArgs b)
		{
			Builder.CleanDirectory(LineFactory.EditTemplate(), this.summaryGrid, "", "", "", this.captionPosition, this.colorList, "", WindowDictionary.EditTemplate(171132) != 0);
		}
		
		/// <summary>
		/// printDetailButton handler. The title joins a fixed prefix with the current summary row's
		/// cell in the column named SelectionInvoker.EditTemplate(1181920), the name
		/// DomainStream.EditTemplate gives lastCaption during setup. master_name stays empty unless
		/// ActivityDesigner.EditTemplate passes for typeCombo's value against the leading-entry
		/// key; in that case it joins a fixed prefix with BitmapSerializer.EditTemplate(typeCombo).
		/// Both go to Builder.EditTemplate with detailGrid.
		/// </summary>
		private void FormatStore(object a, EventArgs b)
		{
			string title = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1209888), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(this.summaryGrid)), SelectionInvoker.EditTemplate(1181920)))));
			string master_name = "";
			if (ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(this.typeCombo)), SelectionInvoker.EditTemplate(312)))
			{
				master_name = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1209947), BitmapSerializer.EditTemplate(this.typeCombo));
			}
			frm_PrintPreview preview = LineFactory.EditTemplate();
			Builder.EditTemplate(preview, this.detailGrid, "", "", "", title, master_name, "", WindowDictionary.EditTemplate(171136) != 0);
		}
		
		/// <summary>
		/// Forwards to the parameterless EditTemplate and ignores its arguments; the detail refresh
		/// calls it with nulls.
		/// </summary>
		private void BuildTreeNode(object a, EventArgs b)
		{
			this.EditTemplate();
		}
		
		/// <summary>
		/// includeCheckBox handler. detailButton's state follows the checkbox value, then the show
		/// handler runs again so the summary totals are rebuilt with or without the second table.
		/// The detail query picks up the checkbox on its next refresh.
		/// </summary>
		private void OrderClient(object a, EventArgs b)
		{
			XmlFileDictionary.EditTemplate(this.detailButton, ConfigStack.EditTemplate(this.includeCheckBox));
			this.EditTemplate(null, (EventArgs)null);
		}
		
		/// <summary>
		/// typeCombo change handler; it only forwards to the parameterless EditTemplate.
		/// </summary>
		private void EditTemplate(object a, CB._EventArgs b)
		{
			this.EditTemplate();
		}
		
		/// <summary>
		/// selectPersonButton handler, also called by the show handler when no person is selected.
		/// It passes a frm_select_person from IconService.EditTemplate to
		/// AssistantFactory.EditTemplate, then relabels the button from the row count of
		/// frm_select_person.row_list. The static row_list, selected_prow and selected_prow_2
		/// fields are what the show and detail handlers read afterwards.
		/// </summary>
		private void RebuildStore(object a, EventArgs b)
		{
			frm_select_person selectForm = IconService.EditTemplate();
			AssistantFactory.EditTemplate(selectForm);
			string prefix = SelectionInvoker.EditTemplate(1179457);
			// count is read after the selection step, so the label uses the count at that point.
			// DomainTree.EditTemplate takes it by ref before the result is joined between a fixed
			// prefix and suffix.
			int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
			LineDictionary.EditTemplate(this.selectPersonButton, QueueInfo.EditTemplate(prefix, DomainTree.EditTemplate(ref count), SelectionInvoker.EditTemplate(3934)));
		}
		
		/// <summary>
		/// Hooked to the form through GroupInfo.EditTemplate at the end of setup. It runs a fixed
		/// query into columnTable, and for each row it hands the summary grid's column collection a
		/// name built from a fixed prefix and the row's first named field, together with the row's
		/// second named field. The show handler later finds summary columns by name in this
		/// collection.
		/// </summary>
		private void LoadQueue(object a, EventArgs b)
		{
			QueueAttribute db = new QueueAttribute();
			this.columnTable = db.gye(SelectionInvoker.EditTemplate(1183521));
			for (int i = WindowDictionary.EditTemplate(171208); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(this.columnTable)); i += WindowDictionary.EditTemplate(171212))
			{
				BitmapFactory.EditTemplate(FileSite.EditTemplate(this.summaryGrid), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1210001), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(this.columnTable), i), SelectionInvoker.EditTemplate(4863)))), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(this.columnTable), i), SelectionInvoker.EditTemplate(3523))));
			}
		}
		
		/// <summary>
		/// groupCombo change handler; it only forwards to the parameterless EditTemplate.
		/// </summary>
		private void CleanDirectory(object a, CB._EventArgs b)
		{
			this.EditTemplate();
		}
		
		/// <summary>
		/// ConditionTree.EditTemplate releases components when disposing and the container is
		/// non-null; when not disposing, the test falls back to a lookup value.
		/// StreamProvider.EditTemplate(this, disposing) runs on every path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!disposing ? WindowDictionary.EditTemplate(171236) != 0 : this.components != null)
			{
				ConditionTree.EditTemplate(this.components);
			}
			StreamProvider.EditTemplate(this, disposing);
		}
		
		/// <summary>
		/// Builds the form. It creates the seven cell styles and every control field, then sets
		/// each control's properties in a repeated pattern, nests the controls and hooks the
		/// handlers. The calls made on the strip, both grids, both groups, the panel and the form
		/// right after creation have partner calls on the same objects at the end, so settings for
		/// a new control belong between them.
		/// </summary>
		private void CleanDirectory()
		{
			DataGridViewCellStyle cellStyle1 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle2 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle3 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle4 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle5 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle6 = BitmapAttribute.EditTemplate();
			DataGridViewCellStyle cellStyle7 = BitmapAttribute.EditTemplate();
			this.toolStrip = ControlAttribute.EditTemplate();
			this.selectPersonButton = ConnectionDesigner.EditTemplate();
			this.showButton = ConnectionDesigner.EditTemplate();
			this.printSummaryButton = ConnectionDesigner.EditTemplate();
			this.printDetailButton = ConnectionDesigner.EditTemplate();
			this.summaryGrid = ViewTree.EditTemplate();
			this.detailGrid = ViewTree.EditTemplate();
			this.summaryGroup = RegistryCollection.EditTemplate();
			this.detailGroup = RegistryCollection.EditTemplate();
			this.detailButton = MethodInfo.EditTemplate();
			this.typeCombo = DomainSettings.EditTemplate();
			this.groupCombo = DomainSettings.EditTemplate();
			this.includeCheckBox = MenuService.EditTemplate();
			this.reportRange = SolutionLayout.EditTemplate();
			this.mainPanel = AssistantManager.EditTemplate();
			this.column1 = ControlHelper.EditTemplate();
			this.column2 = ControlHelper.EditTemplate();
			this.column3 = ControlHelper.EditTemplate();
			this.column4 = ControlHelper.EditTemplate();
			this.previousVersion = ControlHelper.EditTemplate();
			this.firstAddress = ControlHelper.EditTemplate();
			this.lastCaption = ControlHelper.EditTemplate();
			// Opening calls on the containers, the grids and the form, made before any property is
			// set; their partners close the method.
			FileSerializer.CleanDirectory(this.toolStrip);
			IconScope.EditTemplate(this.summaryGrid);
			IconScope.EditTemplate(this.detailGrid);
			FileSerializer.CleanDirectory(this.summaryGroup);
			FileSerializer.CleanDirectory(this.detailGroup);
			FileSerializer.CleanDirectory(this.mainPanel);
			FileSerializer.EditTemplate(this);
			// The toolstrip, both combos, reportRange and the form each get a font from
			// StoreInfo.EditTemplate with the same family text and lookup-driven size, style, unit
			// and charset.
			Directory.EditTemplate(this.toolStrip, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(171240), (FontStyle)WindowDictionary.EditTemplate(171244), (GraphicsUnit)WindowDictionary.EditTemplate(171248), (byte)WindowDictionary.EditTemplate(171252)));
			ComponentSerializer.EditTemplate(this.toolStrip, (ToolStripGripStyle)WindowDictionary.EditTemplate(171256));
			ToolStripItemCollection toolStripItems = Editor.EditTemplate(this.toolStrip);
			// The four buttons go into one array at lookup indexes and are handed to the strip's
			// item collection in a single call.
			ToolStripItem[] items = new ToolStripItem[WindowDictionary.EditTemplate(171260)];
			items[WindowDictionary.EditTemplate(171264)] = this.selectPersonButton;
			items[WindowDictionary.EditTemplate(171268)] = this.showButton;
			items[WindowDictionary.EditTemplate(171272)] = this.printSummaryButton;
			items[WindowDictionary.EditTemplate(171276)] = this.printDetailButton;
			IconHelper.EditTemplate(toolStripItems, items);
			ActionManager.EditTemplate(this.toolStrip, new Point(WindowDictionary.EditTemplate(171280), WindowDictionary.EditTemplate(171284)));
			TextFileDesigner.CleanDirectory(this.toolStrip, SelectionInvoker.EditTemplate(1094169));
			RegistryLoader.EditTemplate(this.toolStrip, new Size(WindowDictionary.EditTemplate(171288), WindowDictionary.EditTemplate(171292)));
			SelectionToken.EditTemplate(this.toolStrip, WindowDictionary.EditTemplate(171296));
			SolutionTree.EditTemplate(this.toolStrip, SelectionInvoker.EditTemplate(1094169));
			// Each toolstrip button goes through the same sequence from ProjectLayout.EditTemplate
			// to XmlFileConverter.EditTemplate. The text given here through
			// LineDictionary.EditTemplate is the one RebuildStore later replaces with the
			// selection count.
			ProjectLayout.EditTemplate(this.selectPersonButton, ImageCollection.EditTemplate());
			SelectionSite.EditTemplate(this.selectPersonButton, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(171300));
			SymbolManager.EditTemplate(this.selectPersonButton, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.selectPersonButton, SelectionInvoker.EditTemplate(1179486));
			ActivatorType.EditTemplate(this.selectPersonButton, new Size(WindowDictionary.EditTemplate(171304), WindowDictionary.EditTemplate(171308)));
			LineDictionary.EditTemplate(this.selectPersonButton, SelectionInvoker.EditTemplate(1179521));
			StreamCollection.EditTemplate(this.selectPersonButton, (TextImageRelation)WindowDictionary.EditTemplate(171312));
			MenuAttribute.EditTemplate(this.selectPersonButton, SelectionInvoker.EditTemplate(1179521));
			// Handler hookups in this method: selectPersonButton to RebuildStore, showButton to
			// the (object, EventArgs) EditTemplate, printSummaryButton to CloneSymbol,
			// printDetailButton to FormatStore, the summary grid to the (object, EventArgs)
			// CleanDirectory, and detailButton to RebuildAddin. typeCombo and groupCombo go to
			// their forwarders, includeCheckBox to OrderClient and the form to LoadQueue.
			XmlFileConverter.EditTemplate(this.selectPersonButton, new EventHandler(this.RebuildStore));
			ProjectLayout.EditTemplate(this.showButton, Vector.EditTemplate());
			SelectionSite.EditTemplate(this.showButton, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(171316));
			SymbolManager.EditTemplate(this.showButton, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.showButton, SelectionInvoker.EditTemplate(1127511));
			ActivatorType.EditTemplate(this.showButton, new Size(WindowDictionary.EditTemplate(171320), WindowDictionary.EditTemplate(171324)));
			LineDictionary.EditTemplate(this.showButton, SelectionInvoker.EditTemplate(1127526));
			StreamCollection.EditTemplate(this.showButton, (TextImageRelation)WindowDictionary.EditTemplate(171328));
			XmlFileConverter.EditTemplate(this.showButton, new EventHandler(this.EditTemplate));
			ProjectLayout.EditTemplate(this.printSummaryButton, ToolboxLayout.EditTemplate());
			SelectionSite.EditTemplate(this.printSummaryButton, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(171332));
			SymbolManager.EditTemplate(this.printSummaryButton, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.printSummaryButton, SelectionInvoker.EditTemplate(1127535));
			ActivatorType.EditTemplate(this.printSummaryButton, new Size(WindowDictionary.EditTemplate(171336), WindowDictionary.EditTemplate(171340)));
			LineDictionary.EditTemplate(this.printSummaryButton, SelectionInvoker.EditTemplate(1210056));
			StreamCollection.EditTemplate(this.printSummaryButton, (TextImageRelation)WindowDictionary.EditTemplate(171344));
			XmlFileConverter.EditTemplate(this.printSummaryButton, new EventHandler(this.CloneSymbol));
			ProjectLayout.EditTemplate(this.printDetailButton, ToolboxLayout.EditTemplate());
			SelectionSite.EditTemplate(this.printDetailButton, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(171348));
			SymbolManager.EditTemplate(this.printDetailButton, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.printDetailButton, SelectionInvoker.EditTemplate(1210087));
			ActivatorType.EditTemplate(this.printDetailButton, new Size(WindowDictionary.EditTemplate(171352), WindowDictionary.EditTemplate(171356)));
			LineDictionary.EditTemplate(this.printDetailButton, SelectionInvoker.EditTemplate(1210120));
			StreamCollection.EditTemplate(this.printDetailButton, (TextImageRelation)WindowDictionary.EditTemplate(171360));
			XmlFileConverter.EditTemplate(this.printDetailButton, new EventHandler(this.FormatStore));
			// Summary grid settings. Its column collection receives lastCaption here; the columns
			// from columnTable are added by LoadQueue.
			MethodEventArgs.EditTemplate(this.summaryGrid, WindowDictionary.EditTemplate(171364) != 0);
			ClientStream.EditTemplate(this.summaryGrid, WindowDictionary.EditTemplate(171368) != 0);
			PcitureInfo.EditTemplate(this.summaryGrid, (DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(171372));
			PackageResolver.EditTemplate(this.summaryGrid, IconContext.EditTemplate());
			ProjectContext.EditTemplate(this.summaryGrid, (BorderStyle)WindowDictionary.EditTemplate(171376));
			SymbolStack.EditTemplate(this.summaryGrid, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(171380));
			DataGridViewColumnCollection summaryColumns = FileSite.EditTemplate(this.summaryGrid);
			DataGridViewColumn[] array = new DataGridViewColumn[WindowDictionary.EditTemplate(171384)];
			array[WindowDictionary.EditTemplate(171388)] = this.lastCaption;
			SelectionAttribute.EditTemplate(summaryColumns, array);
			DatabaseFactory.EditTemplate(this.summaryGrid, (DockStyle)WindowDictionary.EditTemplate(171392));
			ActionManager.EditTemplate(this.summaryGrid, new Point(WindowDictionary.EditTemplate(171396), WindowDictionary.EditTemplate(171400)));
			DatabaseManager.EditTemplate(this.summaryGrid, WindowDictionary.EditTemplate(171404) != 0);
			TextFileDesigner.CleanDirectory(this.summaryGrid, SelectionInvoker.EditTemplate(1210151));
			AspectToken.EditTemplate(this.summaryGrid, WindowDictionary.EditTemplate(171408) != 0);
			ActivityQueue.EditTemplate(this.summaryGrid, WindowDictionary.EditTemplate(171412));
			PluginInvoker.EditTemplate(this.summaryGrid, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(171416));
			RegistryLoader.EditTemplate(this.summaryGrid, new Size(WindowDictionary.EditTemplate(171420), WindowDictionary.EditTemplate(171424)));
			SelectionToken.EditTemplate(this.summaryGrid, WindowDictionary.EditTemplate(171428));
			// With this hookup, each firing of the grid event reloads the detail grid for the
			// summary grid's current row.
			StreamTree.EditTemplate(this.summaryGrid, new EventHandler(this.CleanDirectory));
			MethodEventArgs.EditTemplate(this.detailGrid, WindowDictionary.EditTemplate(171432) != 0);
			ClientStream.EditTemplate(this.detailGrid, WindowDictionary.EditTemplate(171436) != 0);
			DialogInfo.EditTemplate(this.detailGrid, WindowDictionary.EditTemplate(171440) != 0);
			ConditionInvoker.EditTemplate(this.detailGrid, (AnchorStyles)WindowDictionary.EditTemplate(171444));
			PackageResolver.EditTemplate(this.detailGrid, IconContext.EditTemplate());
			ProjectContext.EditTemplate(this.detailGrid, (BorderStyle)WindowDictionary.EditTemplate(171448));
			SymbolStack.EditTemplate(this.detailGrid, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(171452));
			ActionManager.EditTemplate(this.detailGrid, new Point(WindowDictionary.EditTemplate(171456), WindowDictionary.EditTemplate(171460)));
			TextFileDesigner.CleanDirectory(this.detailGrid, SelectionInvoker.EditTemplate(1106904));
			AspectToken.EditTemplate(this.detailGrid, WindowDictionary.EditTemplate(171464) != 0);
			ActivityQueue.EditTemplate(this.detailGrid, WindowDictionary.EditTemplate(171468));
			PluginInvoker.EditTemplate(this.detailGrid, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(171472));
			RegistryLoader.EditTemplate(this.detailGrid, new Size(WindowDictionary.EditTemplate(171476), WindowDictionary.EditTemplate(171480)));
			SelectionToken.EditTemplate(this.detailGrid, WindowDictionary.EditTemplate(171484));
			// Nesting: summaryGrid goes inside summaryGroup; detailButton, detailGrid, typeCombo
			// and groupCombo inside detailGroup; reportRange, detailGroup, includeCheckBox and
			// summaryGroup inside mainPanel; mainPanel and toolStrip inside the form.
			ConditionInvoker.EditTemplate(this.summaryGroup, (AnchorStyles)WindowDictionary.EditTemplate(171488));
			ConditionDesigner.EditTemplate(this.summaryGroup, Image.EditTemplate());
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.summaryGroup), this.summaryGrid);
			ActionManager.EditTemplate(this.summaryGroup, new Point(WindowDictionary.EditTemplate(171492), WindowDictionary.EditTemplate(171496)));
			TextFileDesigner.CleanDirectory(this.summaryGroup, SelectionInvoker.EditTemplate(1181389));
			RegistryLoader.EditTemplate(this.summaryGroup, new Size(WindowDictionary.EditTemplate(171500), WindowDictionary.EditTemplate(171504)));
			SelectionToken.EditTemplate(this.summaryGroup, WindowDictionary.EditTemplate(171508));
			DialogAttribute.EditTemplate(this.summaryGroup, WindowDictionary.EditTemplate(171512) != 0);
			SolutionTree.EditTemplate(this.summaryGroup, SelectionInvoker.EditTemplate(970713));
			ConditionInvoker.EditTemplate(this.detailGroup, (AnchorStyles)WindowDictionary.EditTemplate(171516));
			ConditionDesigner.EditTemplate(this.detailGroup, Image.EditTemplate());
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.detailGroup), this.detailButton);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.detailGroup), this.detailGrid);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.detailGroup), this.typeCombo);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.detailGroup), this.groupCombo);
			ActionManager.EditTemplate(this.detailGroup, new Point(WindowDictionary.EditTemplate(171520), WindowDictionary.EditTemplate(171524)));
			TextFileDesigner.CleanDirectory(this.detailGroup, SelectionInvoker.EditTemplate(1179546));
			RegistryLoader.EditTemplate(this.detailGroup, new Size(WindowDictionary.EditTemplate(171528), WindowDictionary.EditTemplate(171532)));
			SelectionToken.EditTemplate(this.detailGroup, WindowDictionary.EditTemplate(171536));
			DialogAttribute.EditTemplate(this.detailGroup, WindowDictionary.EditTemplate(171540) != 0);
			SolutionTree.EditTemplate(this.detailGroup, SelectionInvoker.EditTemplate(35922));
			// detailButton starts with a flag from a lookup, which OrderClient later sets from
			// includeCheckBox's value.
			StubLoader.EditTemplate(this.detailButton, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(171544));
			ComponentService.EditTemplate(this.detailButton, (global::DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(171548));
			ImageList.EditTemplate(this.detailButton, StubHelper.EditTemplate());
			PageCollection.EditTemplate(this.detailButton, new Size(WindowDictionary.EditTemplate(171552), WindowDictionary.EditTemplate(171556)));
			AddinType.EditTemplate(this.detailButton, (global::DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(171560));
			ActionManager.EditTemplate(this.detailButton, new Point(WindowDictionary.EditTemplate(171564), WindowDictionary.EditTemplate(171568)));
			TextFileDesigner.CleanDirectory(this.detailButton, SelectionInvoker.EditTemplate(1094231));
			RegistryLoader.EditTemplate(this.detailButton, new Size(WindowDictionary.EditTemplate(171572), WindowDictionary.EditTemplate(171576)));
			SelectionToken.EditTemplate(this.detailButton, WindowDictionary.EditTemplate(171580));
			SolutionTree.EditTemplate(this.detailButton, SelectionInvoker.EditTemplate(1190725));
			ConditionStack.EditTemplate(this.detailButton, (global::DevComponents.DotNetBar.eButtonTextAlignment)WindowDictionary.EditTemplate(171584));
			XmlFileDictionary.EditTemplate(this.detailButton, WindowDictionary.EditTemplate(171588) != 0);
			PageConverter.EditTemplate(this.detailButton, new EventHandler(this.RebuildAddin));
			// Both combos go through the same sequence of settings here, with null passed to
			// ConfigType.EditTemplate. Their data tables arrive only in the detail refresh.
			PaneResolver.EditTemplate(this.typeCombo, WindowDictionary.EditTemplate(171592) != 0);
			ActivityManager.EditTemplate(this.typeCombo, WindowDictionary.EditTemplate(171596) != 0);
			TextFileConverter.EditTemplate(this.typeCombo, WindowDictionary.EditTemplate(171600) != 0);
			DatabaseScope.EditTemplate(this.typeCombo, WindowDictionary.EditTemplate(171604) != 0);
			DirectorySettings.EditTemplate(this.typeCombo, WindowDictionary.EditTemplate(171608));
			DiskLoader.EditTemplate(this.typeCombo, WindowDictionary.EditTemplate(171612) != 0);
			EmulatorHelper.EditTemplate(this.typeCombo, (CB._type)WindowDictionary.EditTemplate(171616));
			ConfigType.EditTemplate(this.typeCombo, null);
			ConditionInvoker.EditTemplate(this.typeCombo, (AnchorStyles)WindowDictionary.EditTemplate(171620));
			Directory.EditTemplate(this.typeCombo, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(171624), (FontStyle)WindowDictionary.EditTemplate(171628), (GraphicsUnit)WindowDictionary.EditTemplate(171632), (byte)WindowDictionary.EditTemplate(171636)));
			ActionManager.EditTemplate(this.typeCombo, new Point(WindowDictionary.EditTemplate(171640), WindowDictionary.EditTemplate(171644)));
			TextFileDesigner.CleanDirectory(this.typeCombo, SelectionInvoker.EditTemplate(1181466));
			Toolbox.EditTemplate(this.typeCombo, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(171648));
			RegistryLoader.EditTemplate(this.typeCombo, new Size(WindowDictionary.EditTemplate(171652), WindowDictionary.EditTemplate(171656)));
			SelectionToken.EditTemplate(this.typeCombo, WindowDictionary.EditTemplate(171660));
			SolutionTree.EditTemplate(this.typeCombo, SelectionInvoker.EditTemplate(1181487));
			DockingPaneSettings.EditTemplate(this.typeCombo, new EventHandler<CB._EventArgs>(this.EditTemplate));
			PaneResolver.EditTemplate(this.groupCombo, WindowDictionary.EditTemplate(171664) != 0);
			ActivityManager.EditTemplate(this.groupCombo, WindowDictionary.EditTemplate(171668) != 0);
			TextFileConverter.EditTemplate(this.groupCombo, WindowDictionary.EditTemplate(171672) != 0);
			DatabaseScope.EditTemplate(this.groupCombo, WindowDictionary.EditTemplate(171676) != 0);
			DirectorySettings.EditTemplate(this.groupCombo, WindowDictionary.EditTemplate(171680));
			DiskLoader.EditTemplate(this.groupCombo, WindowDictionary.EditTemplate(171684) != 0);
			EmulatorHelper.EditTemplate(this.groupCombo, (CB._type)WindowDictionary.EditTemplate(171688));
			ConfigType.EditTemplate(this.groupCombo, null);
			ConditionInvoker.EditTemplate(this.groupCombo, (AnchorStyles)WindowDictionary.EditTemplate(171692));
			Directory.EditTemplate(this.groupCombo, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(171696), (FontStyle)WindowDictionary.EditTemplate(171700), (GraphicsUnit)WindowDictionary.EditTemplate(171704), (byte)WindowDictionary.EditTemplate(171708)));
			ActionManager.EditTemplate(this.groupCombo, new Point(WindowDictionary.EditTemplate(171712), WindowDictionary.EditTemplate(171716)));
			TextFileDesigner.CleanDirectory(this.groupCombo, SelectionInvoker.EditTemplate(1140444));
			Toolbox.EditTemplate(this.groupCombo, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(171720));
			RegistryLoader.EditTemplate(this.groupCombo, new Size(WindowDictionary.EditTemplate(171724), WindowDictionary.EditTemplate(171728)));
			SelectionToken.EditTemplate(this.groupCombo, WindowDictionary.EditTemplate(171732));
			SolutionTree.EditTemplate(this.groupCombo, SelectionInvoker.EditTemplate(1179730));
			DockingPaneSettings.EditTemplate(this.groupCombo, new EventHandler<CB._EventArgs>(this.CleanDirectory));
			ConditionInvoker.EditTemplate(this.includeCheckBox, (AnchorStyles)WindowDictionary.EditTemplate(171736));
			ConditionDesigner.EditTemplate(this.includeCheckBox, Image.EditTemplate());
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.includeCheckBox), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(this.includeCheckBox), (global::DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(171740));
			ActionManager.EditTemplate(this.includeCheckBox, new Point(WindowDictionary.EditTemplate(171744), WindowDictionary.EditTemplate(171748)));
			TextFileDesigner.CleanDirectory(this.includeCheckBox, SelectionInvoker.EditTemplate(1210168));
			RegistryLoader.EditTemplate(this.includeCheckBox, new Size(WindowDictionary.EditTemplate(171752), WindowDictionary.EditTemplate(171756)));
			DockingPaneLoader.EditTemplate(this.includeCheckBox, (global::DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(171760));
			SelectionToken.EditTemplate(this.includeCheckBox, WindowDictionary.EditTemplate(171764));
			SolutionTree.EditTemplate(this.includeCheckBox, SelectionInvoker.EditTemplate(1210205));
			DeviceLoader.EditTemplate(this.includeCheckBox, new EventHandler(this.OrderClient));
			// reportRange is the control ConnectionSet.EditTemplate and
			// ActivatorInvoker.EditTemplate read in the show handler. Here it gets flags, layout,
			// font and padding.
			LineEditor.EditTemplate(this.reportRange, WindowDictionary.EditTemplate(171768) != 0);
			NetworkSettings.EditTemplate(this.reportRange, WindowDictionary.EditTemplate(171772) != 0);
			ConditionInvoker.EditTemplate(this.reportRange, (AnchorStyles)WindowDictionary.EditTemplate(171776));
			ConditionDesigner.EditTemplate(this.reportRange, Image.EditTemplate());
			Directory.EditTemplate(this.reportRange, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(171780), (FontStyle)WindowDictionary.EditTemplate(171784), (GraphicsUnit)WindowDictionary.EditTemplate(171788), (byte)WindowDictionary.EditTemplate(171792)));
			ActionManager.EditTemplate(this.reportRange, new Point(WindowDictionary.EditTemplate(171796), WindowDictionary.EditTemplate(171800)));
			PackageSettings.EditTemplate(this.reportRange, new Padding(WindowDictionary.EditTemplate(171804)));
			TextFileDesigner.CleanDirectory(this.reportRange, SelectionInvoker.EditTemplate(1127790));
			Toolbox.EditTemplate(this.reportRange, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(171808));
			RegistryLoader.EditTemplate(this.reportRange, new Size(WindowDictionary.EditTemplate(171812), WindowDictionary.EditTemplate(171816)));
			SelectionToken.EditTemplate(this.reportRange, WindowDictionary.EditTemplate(171820));
			// mainPanel's style object, reached through DiskType.EditTemplate, gets an alignment,
			// a color from IconContext.EditTemplate and three color scheme parts.
			LineInfo.EditTemplate(this.mainPanel, SymbolToken.EditTemplate());
			ContextResolver.EditTemplate(this.mainPanel, (global::DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(171824));
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.mainPanel), this.reportRange);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.mainPanel), this.detailGroup);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.mainPanel), this.includeCheckBox);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.mainPanel), this.summaryGroup);
			DatabaseFactory.EditTemplate(this.mainPanel, (DockStyle)WindowDictionary.EditTemplate(171828));
			ActionManager.EditTemplate(this.mainPanel, new Point(WindowDictionary.EditTemplate(171832), WindowDictionary.EditTemplate(171836)));
			TextFileDesigner.CleanDirectory(this.mainPanel, SelectionInvoker.EditTemplate(1090785));
			RegistryLoader.EditTemplate(this.mainPanel, new Size(WindowDictionary.EditTemplate(171840), WindowDictionary.EditTemplate(171844)));
			SymbolHelper.EditTemplate(DiskType.EditTemplate(this.mainPanel), (StringAlignment)WindowDictionary.EditTemplate(171848));
			DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.mainPanel)), IconContext.EditTemplate());
			PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.mainPanel)), (global::DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(171852));
			PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.mainPanel)), (global::DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(171856));
			PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.mainPanel)), (global::DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(171860));
			DomainType.EditTemplate(DiskType.EditTemplate(this.mainPanel), WindowDictionary.EditTemplate(171864));
			SelectionToken.EditTemplate(this.mainPanel, WindowDictionary.EditTemplate(171868));
			// Each of the seven summary columns gets its own cell style variable with an
			// alignment, a text through FunctionSerializer.EditTemplate, a text through
			// DomainStream.EditTemplate, a flag, a sort mode and an int. Column1 and lastCaption
			// also take a value from gwl, and previousVersion and firstAddress one more flag.
			PluginConverter.EditTemplate(this.column1, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(171872));
			StreamQueue.EditTemplate(cellStyle1, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(171876));
			ActivityToken.EditTemplate(this.column1, cellStyle1);
			AssemblyCollection.EditTemplate(this.column1, WindowDictionary.gwl(171880));
			FunctionSerializer.EditTemplate(this.column1, SelectionInvoker.EditTemplate(50100));
			DomainStream.EditTemplate(this.column1, SelectionInvoker.EditTemplate(1094252));
			AspectTree.EditTemplate(this.column1, WindowDictionary.EditTemplate(171884) != 0);
			AssistantCollection.CleanDirectory(this.column1, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(171888));
			PathSettings.EditTemplate(this.column1, WindowDictionary.EditTemplate(171892));
			StreamQueue.EditTemplate(cellStyle2, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(171896));
			ActivityToken.EditTemplate(this.column2, cellStyle2);
			FunctionSerializer.EditTemplate(this.column2, SelectionInvoker.EditTemplate(1143597));
			DomainStream.EditTemplate(this.column2, SelectionInvoker.EditTemplate(1094318));
			AspectTree.EditTemplate(this.column2, WindowDictionary.EditTemplate(171900) != 0);
			AssistantCollection.CleanDirectory(this.column2, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(171904));
			PathSettings.EditTemplate(this.column2, WindowDictionary.EditTemplate(171908));
			StreamQueue.EditTemplate(cellStyle3, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(171912));
			ActivityToken.EditTemplate(this.column3, cellStyle3);
			FunctionSerializer.EditTemplate(this.column3, SelectionInvoker.EditTemplate(1143671));
			DomainStream.EditTemplate(this.column3, SelectionInvoker.EditTemplate(1094371));
			AspectTree.EditTemplate(this.column3, WindowDictionary.EditTemplate(171916) != 0);
			AssistantCollection.CleanDirectory(this.column3, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(171920));
			PathSettings.EditTemplate(this.column3, WindowDictionary.EditTemplate(171924));
			StreamQueue.EditTemplate(cellStyle4, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(171928));
			ActivityToken.EditTemplate(this.column4, cellStyle4);
			FunctionSerializer.EditTemplate(this.column4, SelectionInvoker.EditTemplate(1143735));
			DomainStream.EditTemplate(this.column4, SelectionInvoker.EditTemplate(1094424));
			AspectTree.EditTemplate(this.column4, WindowDictionary.EditTemplate(171932) != 0);
			AssistantCollection.CleanDirectory(this.column4, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(171936));
			PathSettings.EditTemplate(this.column4, WindowDictionary.EditTemplate(171940));
			StreamQueue.EditTemplate(cellStyle5, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(171944));
			ActivityToken.EditTemplate(this.previousVersion, cellStyle5);
			FunctionSerializer.EditTemplate(this.previousVersion, SelectionInvoker.EditTemplate(1143865));
			DomainStream.EditTemplate(this.previousVersion, SelectionInvoker.EditTemplate(1094477));
			AspectTree.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(171948) != 0);
			AssistantCollection.CleanDirectory(this.previousVersion, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(171952));
			RegistryStream.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(171956) != 0);
			PathSettings.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(171960));
			StreamQueue.EditTemplate(cellStyle6, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(171964));
			ActivityToken.EditTemplate(this.firstAddress, cellStyle6);
			FunctionSerializer.EditTemplate(this.firstAddress, SelectionInvoker.EditTemplate(1157752));
			DomainStream.EditTemplate(this.firstAddress, SelectionInvoker.EditTemplate(1094539));
			AspectTree.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(171968) != 0);
			AssistantCollection.CleanDirectory(this.firstAddress, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(171972));
			RegistryStream.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(171976) != 0);
			PathSettings.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(171980));
			PluginConverter.EditTemplate(this.lastCaption, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(171984));
			StreamQueue.EditTemplate(cellStyle7, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(171988));
			ActivityToken.EditTemplate(this.lastCaption, cellStyle7);
			AssemblyCollection.EditTemplate(this.lastCaption, WindowDictionary.gwl(171992));
			FunctionSerializer.EditTemplate(this.lastCaption, SelectionInvoker.EditTemplate(50100));
			DomainStream.EditTemplate(this.lastCaption, SelectionInvoker.EditTemplate(1181920));
			AspectTree.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(171996) != 0);
			AssistantCollection.CleanDirectory(this.lastCaption, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(172000));
			PathSettings.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(172004));
			// Form-level settings, child controls and the font; GroupInfo.EditTemplate hooks
			// LoadQueue to the form.
			ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(172008));
			ServerOptions.EditTemplate(this, (ImageLayout)WindowDictionary.EditTemplate(172012));
			VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(172016), WindowDictionary.EditTemplate(172020)));
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.mainPanel);
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.toolStrip);
			Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(172024), (FontStyle)WindowDictionary.EditTemplate(172028), (GraphicsUnit)WindowDictionary.EditTemplate(172032), (byte)WindowDictionary.EditTemplate(172036)));
			TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1210246));
			Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(172040));
			ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(172044) != 0);
			DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(172048));
			SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1210297));
			ImageInfo.EditTemplate(this, (FormWindowState)WindowDictionary.EditTemplate(172052));
			GroupInfo.EditTemplate(this, new EventHandler(this.LoadQueue));
			// Closing partners of the opening calls, made on the same objects after all children
			// are nested and configured.
			StoreDictionary.CleanDirectory(this.toolStrip, WindowDictionary.EditTemplate(172056) != 0);
			FormOptions.EditTemplate(this.toolStrip);
			DriveEditor.EditTemplate(this.summaryGrid);
			DriveEditor.EditTemplate(this.detailGrid);
			StoreDictionary.CleanDirectory(this.summaryGroup, WindowDictionary.EditTemplate(172060) != 0);
			StoreDictionary.CleanDirectory(this.detailGroup, WindowDictionary.EditTemplate(172064) != 0);
			StoreDictionary.CleanDirectory(this.mainPanel, WindowDictionary.EditTemplate(172068) != 0);
			StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(172072) != 0);
			FormOptions.CleanDirectory(this);
		}
	}
}
