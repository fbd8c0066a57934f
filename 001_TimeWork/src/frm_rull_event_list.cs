/*
 * A form that lists records in a DataGridView and lets the user filter, add, edit, delete, reorder
 * and toggle them. cmbFilter_Changed is the single reload path: it picks a query from the filter's
 * value, binds the result to gridEvents and reapplies column settings. Every handler that changes
 * data calls it afterwards, except reordering and toggling, which patch the grid in place. Edit,
 * delete, move and toggle all name the record by the value in the same column of the affected row.
 * Load and FormClosing pass the grid and the same form-derived value to a matching pair of
 * helpers.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_rull_event_list : Form
	{
		public static bool _last_pass_ok;

		private ToolStrip toolStrip;

		private PanelEx panelMain;

		private DataGridViewTextBoxColumn colName;

		private DataGridViewTextBoxColumn colDescription;

		private DataGridView gridEvents;

		private ToolStripButton btnAdd;

		private ToolStripButton btnDelete;

		private ToolStripButton btnEdit;

		private ButtonX btnMoveDown;

		private ButtonX btnMoveUp;

		private ToolStripButton btnExtra;

		private ButtonX btnToggleActive;

		/// <summary>
		/// Its current value decides which query cmbFilter_Changed binds to the grid; Load fills it
		/// before the first reload.
		/// </summary>
		private CB cmbFilter;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent runs first, so every control field is set before the form is handed
		/// to the helper.
		/// </summary>
		public frm_rull_event_list()
		{
			InitializeComponent();
			DomainList.EditTemplate(this);
		}

		/// <summary>
		/// The filter is filled before the reload because cmbFilter_Changed reads its value. The
		/// handler is called with nulls because it ignores both arguments.
		/// </summary>
		private void frm_rull_event_list_Load(object a, EventArgs b)
		{
			PcitureStream.EditTemplate(cmbFilter, SelectionInvoker.EditTemplate(1444401), null);
			cmbFilter_Changed(null, null);
			// The same form-derived value is passed to a helper here and again in FormClosing, so
			// the two calls pair up for this grid.
			EditorDictionary.EditTemplate(gridEvents, PcitureInvoker.EditTemplate(this));
		}

		/// <summary>
		/// Success is judged by the dialog's ok field, not by the DialogResult returned from
		/// showing it, so the grid reloads only when the dialog sets ok.
		/// </summary>
		private void btnAdd_Click(object a, EventArgs b)
		{
			frm_rull_event frmRullEvent = DomainProviderMethodDesigner.EditTemplate();
			DialogResult dialogResult = AssistantFactory.EditTemplate(frmRullEvent);
			if (frmRullEvent.ok)
			{
				cmbFilter_Changed(null, null);
			}
		}

		/// <summary>
		/// Without a current row there is no record to open, so the handler returns before a dialog
		/// is created.
		/// </summary>
		private void btnEdit_Click(object a, EventArgs b)
		{
			if (FileStack.EditTemplate(gridEvents) == null)
			{
				return;
			}
			frm_rull_event frmRullEvent = DomainProviderMethodDesigner.EditTemplate();
			// The record is identified by the current row's value in one fixed column, converted
			// to a string. Delete, move and toggle read the same column to name their record.
			frmRullEvent.edit_code = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(gridEvents)), SelectionInvoker.EditTemplate(4863))));
			DialogResult dialogResult = AssistantFactory.EditTemplate(frmRullEvent);
			if (frmRullEvent.ok)
			{
				cmbFilter_Changed(null, null);
			}
		}

		/// <summary>
		/// Runs the confirmation helper only when a row is current; a false result cancels the
		/// delete.
		/// </summary>
		private void btnDelete_Click(object a, EventArgs b)
		{
			if (FileStack.EditTemplate(gridEvents) == null)
			{
				return;
			}
			if (!EmulatorDictionary.EditTemplate(""))
			{
				return;
			}
			QueueAttribute queueAttribute = new QueueAttribute();
			// The statement is built from a looked-up template and the current row's identifier,
			// then executed. The grid is reloaded afterwards rather than having the row removed
			// locally.
			int i = queueAttribute.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1449564), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(gridEvents)), SelectionInvoker.EditTemplate(4863))))), WindowDictionary.EditTemplate(335256) != 0);
			cmbFilter_Changed(null, null);
			MethodStack.EditTemplate();
		}

		/// <summary>
		/// Swaps the current record with a neighbour: first in storage, then in the grid cells,
		/// then in the bound DataTable rows.
		/// </summary>
		private void btnMoveUp_Click(object a, EventArgs b)
		{
			if (FileStack.EditTemplate(gridEvents) == null)
			{
				return;
			}
			// Returns when the current index equals a fixed bound, where no neighbour exists to
			// swap with.
			if (ServerSettings.CleanDirectory(FileStack.EditTemplate(gridEvents)) == WindowDictionary.EditTemplate(335260))
			{
				return;
			}
			// A comparison between one column of the current row and the same column of the
			// neighbour can also stop the move before anything is written.
			if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(gridEvents)), SelectionInvoker.EditTemplate(46108)))), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), ServerSettings.CleanDirectory(FileStack.EditTemplate(gridEvents)) - WindowDictionary.EditTemplate(335264))))))
			{
				return;
			}
			// The index is captured once, so every later offset is taken from the position before
			// any cell or row changes.
			int num = ServerSettings.CleanDirectory(FileStack.EditTemplate(gridEvents));
			QueueAttribute queueAttribute = new QueueAttribute();
			// Both statements pair one row's value in column 6051 with the other row's identifier.
			// They run while the cells still hold their old values, so storage receives the
			// swapped values.
			int i = queueAttribute.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1449635), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num - WindowDictionary.EditTemplate(335268)))), SelectionInvoker.EditTemplate(732309), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(4863), num)))), WindowDictionary.EditTemplate(335272) != 0);
			int i2 = queueAttribute.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1449635), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num))), SelectionInvoker.EditTemplate(732309), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(4863), num - WindowDictionary.EditTemplate(335276))))), WindowDictionary.EditTemplate(335280) != 0);
			// A three-step swap of the column-6051 cell values between the two rows, using text as
			// the temporary.
			string text = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num - WindowDictionary.EditTemplate(335284))));
			MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num - WindowDictionary.EditTemplate(335288)), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num))));
			MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num), text);
			// Both rows' item arrays are read before either row is written. If the first write
			// happened earlier, the second read would return already-overwritten data.
			DataTable dataTable = Node.EditTemplate(gridEvents) as DataTable;
			object[] array = ControlLayoutMethodDesigner.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num));
			object[] array2 = ControlLayoutMethodDesigner.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num - WindowDictionary.EditTemplate(335292)));
			ContextMethodDesigner.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num - WindowDictionary.EditTemplate(335296)), array);
			ContextMethodDesigner.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num), array2);
			// Applies a helper with a flag to the neighbour's cell in another column, the position
			// the moved record now occupies.
			EmulatorList.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46136), num - WindowDictionary.EditTemplate(335300)), WindowDictionary.EditTemplate(335304) != 0);
			MethodStack.EditTemplate();
		}

		/// <summary>
		/// Mirrors btnMoveUp_Click with the offset added instead of subtracted. Each step has the
		/// same order and reason: guard, store, swap cells, swap table rows, then mark the
		/// neighbour.
		/// </summary>
		private void btnMoveDown_Click(object a, EventArgs b)
		{
			if (FileStack.EditTemplate(gridEvents) == null)
			{
				return;
			}
			// The bound here is derived from a grid count minus an offset, the position past which
			// no neighbour follows.
			if (ServerSettings.CleanDirectory(FileStack.EditTemplate(gridEvents)) == EditorConverter.EditTemplate(gridEvents) - WindowDictionary.EditTemplate(335308))
			{
				return;
			}
			if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(gridEvents)), SelectionInvoker.EditTemplate(46108)))), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), ServerSettings.CleanDirectory(FileStack.EditTemplate(gridEvents)) + WindowDictionary.EditTemplate(335312))))))
			{
				return;
			}
			// As in the move-up case, num is fixed before any write, so both statements and both
			// swaps use the original positions.
			int num = ServerSettings.CleanDirectory(FileStack.EditTemplate(gridEvents));
			QueueAttribute queueAttribute = new QueueAttribute();
			int i = queueAttribute.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1449635), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num + WindowDictionary.EditTemplate(335316)))), SelectionInvoker.EditTemplate(732309), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(4863), num)))), WindowDictionary.EditTemplate(335320) != 0);
			int i2 = queueAttribute.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1449635), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num))), SelectionInvoker.EditTemplate(732309), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(4863), num + WindowDictionary.EditTemplate(335324))))), WindowDictionary.EditTemplate(335328) != 0);
			string text = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num + WindowDictionary.EditTemplate(335332))));
			MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num + WindowDictionary.EditTemplate(335336)), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num))));
			MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(6051), num), text);
			DataTable dataTable = Node.EditTemplate(gridEvents) as DataTable;
			object[] array = ControlLayoutMethodDesigner.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num));
			object[] array2 = ControlLayoutMethodDesigner.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num + WindowDictionary.EditTemplate(335340)));
			ContextMethodDesigner.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num + WindowDictionary.EditTemplate(335344)), array);
			ContextMethodDesigner.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num), array2);
			EmulatorList.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46136), num + WindowDictionary.EditTemplate(335348)), WindowDictionary.EditTemplate(335352) != 0);
			MethodStack.EditTemplate();
		}

		/// <summary>
		/// Flips the current row's value in column 1355991 between two looked-up values and records
		/// the change with one of two statements. For example, a row holding the value keyed 301 is
		/// set to the value keyed 312 and runs the first statement. CellFormatting then gives that
		/// row its extra styling.
		/// </summary>
		private void btnToggleActive_Click(object a, EventArgs b)
		{
			if (FileStack.EditTemplate(gridEvents) == null)
			{
				return;
			}
			// The grid cell is written before the statement runs, so the grid shows the new value
			// even though there is no reload.
			int num = ServerSettings.CleanDirectory(FileStack.EditTemplate(gridEvents));
			QueueAttribute queueAttribute = new QueueAttribute();
			if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(1355991), num))), SelectionInvoker.EditTemplate(301)))
			{
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(1355991), num), SelectionInvoker.EditTemplate(312));
				int i = queueAttribute.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1449742), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(4863), num)))), WindowDictionary.EditTemplate(335376) != 0);
			}
			else
			{
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(1355991), num), SelectionInvoker.EditTemplate(301));
				int j = queueAttribute.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1449835), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(4863), num)))), WindowDictionary.EditTemplate(335380) != 0);
			}
			// Called on the grid after either branch, so the changed cell is handled the same way
			// whichever way it flipped.
			CommandEditor.EditTemplate(gridEvents);
		}

		/// <summary>
		/// Runs for each formatted cell but reads values from the grid row at the event's row
		/// index, not from the cell being formatted. As a result, every cell in a row styles the
		/// same way.
		/// </summary>
		private void gridEvents_CellFormatting(object a, DataGridViewCellFormattingEventArgs b)
		{
			// Rows whose column-1355991 value equals the value written by the first branch of
			// btnToggleActive_Click get three style settings on the cell being formatted.
			if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(1355991), AssemblyQueue.EditTemplate(b)))), SelectionInvoker.EditTemplate(312)))
			{
				LineType.EditTemplate(ReferenceSettings.EditTemplate(b), ContextOptions.EditTemplate());
				AddinOptions.EditTemplate(ReferenceSettings.EditTemplate(b), PackageFactory.EditTemplate());
				ConfigEventArgs.EditTemplate(ReferenceSettings.EditTemplate(b), FileService.EditTemplate());
			}
			// This setting is always applied to the row's column-46108 cell, before any of the
			// value checks below can change its style.
			ConfigEventArgs.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), FileService.EditTemplate());
			// The value in column 1446390 selects one of seven style pairs. The checks run in
			// order, the first match wins, and a value matching none keeps the setting made just
			// above.
			string d = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(1446390), AssemblyQueue.EditTemplate(b))));
			if (DeploymentResolver.EditTemplate(d, SelectionInvoker.EditTemplate(301)))
			{
				// Each branch sets two properties on the column-46108 cell. Each value is built
				// from three looked-up integers passed to the same helper.
				LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335436), WindowDictionary.EditTemplate(335440), WindowDictionary.EditTemplate(335444)));
				AddinOptions.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335448), WindowDictionary.EditTemplate(335452), WindowDictionary.EditTemplate(335456)));
			}
			else if (DeploymentResolver.EditTemplate(d, SelectionInvoker.EditTemplate(304)))
			{
				LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335460), WindowDictionary.EditTemplate(335464), WindowDictionary.EditTemplate(335468)));
				AddinOptions.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335472), WindowDictionary.EditTemplate(335476), WindowDictionary.EditTemplate(335480)));
			}
			else if (DeploymentResolver.EditTemplate(d, SelectionInvoker.EditTemplate(315)))
			{
				LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335484), WindowDictionary.EditTemplate(335488), WindowDictionary.EditTemplate(335492)));
				AddinOptions.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335496), WindowDictionary.EditTemplate(335500), WindowDictionary.EditTemplate(335504)));
			}
			else if (DeploymentResolver.EditTemplate(d, SelectionInvoker.EditTemplate(27539)))
			{
				LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335508), WindowDictionary.EditTemplate(335512), WindowDictionary.EditTemplate(335516)));
				AddinOptions.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335520), WindowDictionary.EditTemplate(335524), WindowDictionary.EditTemplate(335528)));
			}
			else if (DeploymentResolver.EditTemplate(d, SelectionInvoker.EditTemplate(27416)))
			{
				LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335532), WindowDictionary.EditTemplate(335536), WindowDictionary.EditTemplate(335540)));
				AddinOptions.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335544), WindowDictionary.EditTemplate(335548), WindowDictionary.EditTemplate(335552)));
			}
			else if (DeploymentResolver.EditTemplate(d, SelectionInvoker.EditTemplate(46276)))
			{
				LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335556), WindowDictionary.EditTemplate(335560), WindowDictionary.EditTemplate(335564)));
				AddinOptions.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335568), WindowDictionary.EditTemplate(335572), WindowDictionary.EditTemplate(335576)));
			}
			else if (DeploymentResolver.EditTemplate(d, SelectionInvoker.EditTemplate(72594)))
			{
				LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335580), WindowDictionary.EditTemplate(335584), WindowDictionary.EditTemplate(335588)));
				AddinOptions.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(gridEvents, SelectionInvoker.EditTemplate(46108), AssemblyQueue.EditTemplate(b))), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(335592), WindowDictionary.EditTemplate(335596), WindowDictionary.EditTemplate(335600)));
			}
		}

		/// <summary>
		/// Reloads the grid from a query chosen by the filter. The query is the same whether a user
		/// change or another handler triggers the call.
		/// </summary>
		private void cmbFilter_Changed(object a, CB._EventArgs b)
		{
			QueueAttribute queueAttribute = new QueueAttribute();
			// A filter value equal to the key-312 value loads a fixed query. Any other value is
			// placed between two looked-up template parts to form the query.
			if (DeploymentResolver.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cmbFilter)), SelectionInvoker.EditTemplate(312)))
			{
				ActionStream.EditTemplate(gridEvents, queueAttribute.gye(SelectionInvoker.EditTemplate(1449928)));
			}
			else
			{
				ActionStream.EditTemplate(gridEvents, queueAttribute.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1450878), Package.EditTemplate(ToolbarList.EditTemplate(cmbFilter)), SelectionInvoker.EditTemplate(1446335))));
			}
			// These settings run after every bind and are keyed by column name. They therefore
			// apply to whatever columns the new data brings, including the identifier and value
			// columns read by the other handlers.
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(4863)), WindowDictionary.EditTemplate(335604) != 0);
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(6051)), WindowDictionary.EditTemplate(335608) != 0);
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(1355991)), WindowDictionary.EditTemplate(335612) != 0);
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(1446390)), WindowDictionary.EditTemplate(335616) != 0);
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(46108)), WindowDictionary.EditTemplate(335620));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(46136)), WindowDictionary.EditTemplate(335624));
			// Columns 46196 and 46231 receive one extra setting before the setting they share with
			// columns 46108 and 46136.
			TreeNodeProvider.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(46196)), WindowDictionary.EditTemplate(335628));
			TreeNodeProvider.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(46231)), WindowDictionary.EditTemplate(335632));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(46196)), WindowDictionary.EditTemplate(335636));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(gridEvents), SelectionInvoker.EditTemplate(46231)), WindowDictionary.EditTemplate(335640));
			// Walks every grid column from a looked-up start up to the grid's count, stepping by a
			// looked-up amount, and gives each the same sort mode.
			for (int i = WindowDictionary.EditTemplate(335644); i < AddinHelper.EditTemplate(gridEvents); i += WindowDictionary.EditTemplate(335652))
			{
				DialogProvider.CleanDirectory(SelectionConverter.EditTemplate(FileSite.EditTemplate(gridEvents), i), (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(335648));
			}
		}

		/// <summary>
		/// Delegates to the edit handler, so the same current-row guard applies and a double-click
		/// with no current row does nothing.
		/// </summary>
		private void gridEvents_CellDoubleClick(object a, DataGridViewCellEventArgs b)
		{
			btnEdit_Click(null, null);
		}

		private void frm_rull_event_list_FormClosing(object a, FormClosingEventArgs b)
		{
			// The counterpart of the call in Load, made with the same form-derived value before
			// the form closes.
			PaneLoader.EditTemplate(gridEvents, PcitureInvoker.EditTemplate(this));
		}

		/// <summary>
		/// When disposing, the component container is released only if it is non-null. When not
		/// disposing, a looked-up value decides. The base helper always runs last with the original
		/// flag.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing ? components != null : WindowDictionary.EditTemplate(335656) != 0)
			{
				ConditionTree.EditTemplate(components);
			}
			StreamProvider.EditTemplate(this, disposing);
		}

		/// <summary>
		/// Builds the whole control tree. It creates each control and suspends layout, then
		/// configures the toolbar with its four buttons and the panel that hosts the filter,
		/// toggle, grid and move buttons. Next it sets the two column objects and the form's own
		/// properties, and wires each handler, including btnExtra to OrderClient. Layout resumes
		/// only at the end. The constructor must call it before any other code touches a control
		/// field.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = BitmapAttribute.EditTemplate();
			System.ComponentModel.ComponentResourceManager componentResourceManager = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_rull_event_list).TypeHandle));
			this.toolStrip = ControlAttribute.EditTemplate();
			this.btnAdd = ConnectionDesigner.EditTemplate();
			this.btnEdit = ConnectionDesigner.EditTemplate();
			this.btnExtra = ConnectionDesigner.EditTemplate();
			this.btnDelete = ConnectionDesigner.EditTemplate();
			this.panelMain = AssistantManager.EditTemplate();
			this.cmbFilter = DomainSettings.EditTemplate();
			this.btnToggleActive = MethodInfo.EditTemplate();
			this.gridEvents = ViewTree.EditTemplate();
			this.btnMoveDown = MethodInfo.EditTemplate();
			this.btnMoveUp = MethodInfo.EditTemplate();
			this.colName = ControlHelper.EditTemplate();
			this.colDescription = ControlHelper.EditTemplate();
			FileSerializer.CleanDirectory(this.toolStrip);
			FileSerializer.CleanDirectory(this.panelMain);
			IconScope.EditTemplate(this.gridEvents);
			FileSerializer.EditTemplate(this);
			Directory.EditTemplate(this.toolStrip, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(335660), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(335664), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(335668), (byte)WindowDictionary.EditTemplate(335672)));
			ComponentSerializer.EditTemplate(this.toolStrip, (ToolStripGripStyle)WindowDictionary.EditTemplate(335676));
			DatabaseTable.EditTemplate(this.toolStrip, new System.Drawing.Size(WindowDictionary.EditTemplate(335680), WindowDictionary.EditTemplate(335684)));
			ToolStripItemCollection toolStripItemCollection = Editor.EditTemplate(this.toolStrip);
			ToolStripItem[] toolStripItems = new ToolStripItem[WindowDictionary.EditTemplate(335688)];
			toolStripItems[WindowDictionary.EditTemplate(335692)] = this.btnAdd;
			toolStripItems[WindowDictionary.EditTemplate(335696)] = this.btnEdit;
			toolStripItems[WindowDictionary.EditTemplate(335700)] = this.btnExtra;
			toolStripItems[WindowDictionary.EditTemplate(335704)] = this.btnDelete;
			IconHelper.EditTemplate(toolStripItemCollection, toolStripItems);
			ActionManager.EditTemplate(this.toolStrip, new System.Drawing.Point(WindowDictionary.EditTemplate(335708), WindowDictionary.EditTemplate(335712)));
			TextFileDesigner.CleanDirectory(this.toolStrip, SelectionInvoker.EditTemplate(1094169));
			RegistryLoader.EditTemplate(this.toolStrip, new System.Drawing.Size(WindowDictionary.EditTemplate(335716), WindowDictionary.EditTemplate(335720)));
			SelectionToken.EditTemplate(this.toolStrip, WindowDictionary.EditTemplate(335724));
			SolutionTree.EditTemplate(this.toolStrip, SelectionInvoker.EditTemplate(1094169));
			ProjectLayout.EditTemplate(this.btnAdd, Condition.EditTemplate());
			SelectionSite.EditTemplate(this.btnAdd, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(335728));
			SymbolManager.EditTemplate(this.btnAdd, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.btnAdd, SelectionInvoker.EditTemplate(1094190));
			ActivatorType.EditTemplate(this.btnAdd, new System.Drawing.Size(WindowDictionary.EditTemplate(335732), WindowDictionary.EditTemplate(335736)));
			LineDictionary.EditTemplate(this.btnAdd, SelectionInvoker.EditTemplate(1094205));
			StreamCollection.EditTemplate(this.btnAdd, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(335740));
			XmlFileConverter.EditTemplate(this.btnAdd, new EventHandler(this.btnAdd_Click));
			ProjectLayout.EditTemplate(this.btnEdit, VectorTree.EditTemplate());
			SelectionSite.EditTemplate(this.btnEdit, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(335744));
			SymbolManager.EditTemplate(this.btnEdit, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.btnEdit, SelectionInvoker.EditTemplate(1094214));
			ActivatorType.EditTemplate(this.btnEdit, new System.Drawing.Size(WindowDictionary.EditTemplate(335748), WindowDictionary.EditTemplate(335752)));
			LineDictionary.EditTemplate(this.btnEdit, SelectionInvoker.EditTemplate(32831));
			StreamCollection.EditTemplate(this.btnEdit, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(335756));
			XmlFileConverter.EditTemplate(this.btnEdit, new EventHandler(this.btnEdit_Click));
			DialogEventArgsMethodDesigner.EditTemplate(this.btnExtra, (ToolStripItemAlignment)WindowDictionary.EditTemplate(335760));
			ProjectLayout.EditTemplate(this.btnExtra, MemorySettingsMethodDesigner.EditTemplate());
			SelectionSite.EditTemplate(this.btnExtra, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(335764));
			SymbolManager.EditTemplate(this.btnExtra, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.btnExtra, SelectionInvoker.EditTemplate(1451786));
			ActivatorType.EditTemplate(this.btnExtra, new System.Drawing.Size(WindowDictionary.EditTemplate(335768), WindowDictionary.EditTemplate(335772)));
			StreamCollection.EditTemplate(this.btnExtra, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(335776));
			XmlFileConverter.EditTemplate(this.btnExtra, new EventHandler(this.OrderClient));
			ProjectLayout.EditTemplate(this.btnDelete, ProjectStreamMethodDesigner.EditTemplate());
			SelectionSite.EditTemplate(this.btnDelete, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(335780));
			SymbolManager.EditTemplate(this.btnDelete, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.btnDelete, SelectionInvoker.EditTemplate(1094231));
			ActivatorType.EditTemplate(this.btnDelete, new System.Drawing.Size(WindowDictionary.EditTemplate(335784), WindowDictionary.EditTemplate(335788)));
			LineDictionary.EditTemplate(this.btnDelete, SelectionInvoker.EditTemplate(32916));
			StreamCollection.EditTemplate(this.btnDelete, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(335792));
			XmlFileConverter.EditTemplate(this.btnDelete, new EventHandler(this.btnDelete_Click));
			LineInfo.EditTemplate(this.panelMain, SymbolToken.EditTemplate());
			ContextResolver.EditTemplate(this.panelMain, (eDotNetBarStyle)WindowDictionary.EditTemplate(335796));
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelMain), this.cmbFilter);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelMain), this.btnToggleActive);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelMain), this.gridEvents);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelMain), this.btnMoveDown);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelMain), this.btnMoveUp);
			DatabaseFactory.EditTemplate(this.panelMain, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(335800));
			ActionManager.EditTemplate(this.panelMain, new System.Drawing.Point(WindowDictionary.EditTemplate(335804), WindowDictionary.EditTemplate(335808)));
			TextFileDesigner.CleanDirectory(this.panelMain, SelectionInvoker.EditTemplate(1090785));
			RegistryLoader.EditTemplate(this.panelMain, new System.Drawing.Size(WindowDictionary.EditTemplate(335812), WindowDictionary.EditTemplate(335816)));
			SymbolHelper.EditTemplate(DiskType.EditTemplate(this.panelMain), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(335820));
			DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.panelMain)), IconContext.EditTemplate());
			PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.panelMain)), (eColorSchemePart)WindowDictionary.EditTemplate(335824));
			PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.panelMain)), (eColorSchemePart)WindowDictionary.EditTemplate(335828));
			PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.panelMain)), (eColorSchemePart)WindowDictionary.EditTemplate(335832));
			DomainType.EditTemplate(DiskType.EditTemplate(this.panelMain), WindowDictionary.EditTemplate(335836));
			SelectionToken.EditTemplate(this.panelMain, WindowDictionary.EditTemplate(335840));
			PaneResolver.EditTemplate(this.cmbFilter, WindowDictionary.EditTemplate(335844) != 0);
			ActivityManager.EditTemplate(this.cmbFilter, WindowDictionary.EditTemplate(335848) != 0);
			TextFileConverter.EditTemplate(this.cmbFilter, WindowDictionary.EditTemplate(335852) != 0);
			DatabaseScope.EditTemplate(this.cmbFilter, WindowDictionary.EditTemplate(335856) != 0);
			DirectorySettings.EditTemplate(this.cmbFilter, WindowDictionary.EditTemplate(335860));
			DiskLoader.EditTemplate(this.cmbFilter, WindowDictionary.EditTemplate(335864) != 0);
			EmulatorHelper.EditTemplate(this.cmbFilter, (CB._type)WindowDictionary.EditTemplate(335868));
			ConfigType.EditTemplate(this.cmbFilter, null);
			ConditionInvoker.EditTemplate(this.cmbFilter, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(335872));
			Directory.EditTemplate(this.cmbFilter, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(335876), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(335880), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(335884), (byte)WindowDictionary.EditTemplate(335888)));
			ActionManager.EditTemplate(this.cmbFilter, new System.Drawing.Point(WindowDictionary.EditTemplate(335892), WindowDictionary.EditTemplate(335896)));
			TextFileDesigner.CleanDirectory(this.cmbFilter, SelectionInvoker.EditTemplate(1446426));
			Toolbox.EditTemplate(this.cmbFilter, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(335900));
			RegistryLoader.EditTemplate(this.cmbFilter, new System.Drawing.Size(WindowDictionary.EditTemplate(335904), WindowDictionary.EditTemplate(335908)));
			SelectionToken.EditTemplate(this.cmbFilter, WindowDictionary.EditTemplate(335912));
			SolutionTree.EditTemplate(this.cmbFilter, SelectionInvoker.EditTemplate(1446451));
			DockingPaneSettings.EditTemplate(this.cmbFilter, new EventHandler<CB._EventArgs>(this.cmbFilter_Changed));
			StubLoader.EditTemplate(this.btnToggleActive, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(335916));
			ConditionDesigner.EditTemplate(this.btnToggleActive, Image.EditTemplate());
			ComponentService.EditTemplate(this.btnToggleActive, (eButtonColor)WindowDictionary.EditTemplate(335920));
			ToolboxOptions.EditTemplate(this.btnToggleActive, ServerEventArgs.EditTemplate());
			PageCollection.EditTemplate(this.btnToggleActive, new System.Drawing.Size(WindowDictionary.EditTemplate(335924), WindowDictionary.EditTemplate(335928)));
			ActionManager.EditTemplate(this.btnToggleActive, new System.Drawing.Point(WindowDictionary.EditTemplate(335932), WindowDictionary.EditTemplate(335936)));
			TextFileDesigner.CleanDirectory(this.btnToggleActive, SelectionInvoker.EditTemplate(1320718));
			RegistryLoader.EditTemplate(this.btnToggleActive, new System.Drawing.Size(WindowDictionary.EditTemplate(335940), WindowDictionary.EditTemplate(335944)));
			SelectionToken.EditTemplate(this.btnToggleActive, WindowDictionary.EditTemplate(335948));
			DirectoryDictionary.EditTemplate(this.btnToggleActive, WindowDictionary.EditTemplate(335952) != 0);
			SolutionTree.EditTemplate(this.btnToggleActive, SelectionInvoker.EditTemplate(1356434));
			PageConverter.EditTemplate(this.btnToggleActive, new EventHandler(this.btnToggleActive_Click));
			MethodEventArgs.EditTemplate(this.gridEvents, WindowDictionary.EditTemplate(335956) != 0);
			ClientStream.EditTemplate(this.gridEvents, WindowDictionary.EditTemplate(335960) != 0);
			DialogInfo.EditTemplate(this.gridEvents, WindowDictionary.EditTemplate(335964) != 0);
			ConditionInvoker.EditTemplate(this.gridEvents, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(335968));
			PcitureInfo.EditTemplate(this.gridEvents, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(335972));
			PackageResolver.EditTemplate(this.gridEvents, IconContext.EditTemplate());
			ProjectContext.EditTemplate(this.gridEvents, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(335976));
			SymbolStack.EditTemplate(this.gridEvents, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(335980));
			ActionManager.EditTemplate(this.gridEvents, new System.Drawing.Point(WindowDictionary.EditTemplate(335984), WindowDictionary.EditTemplate(335988)));
			DatabaseManager.EditTemplate(this.gridEvents, WindowDictionary.EditTemplate(335992) != 0);
			TextFileDesigner.CleanDirectory(this.gridEvents, SelectionInvoker.EditTemplate(1094162));
			AspectToken.EditTemplate(this.gridEvents, WindowDictionary.EditTemplate(335996) != 0);
			ActivityQueue.EditTemplate(this.gridEvents, WindowDictionary.EditTemplate(336000));
			ConditionTypeMethodDesigner.EditTemplate(this.gridEvents, (System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode)WindowDictionary.EditTemplate(336004));
			PluginInvoker.EditTemplate(this.gridEvents, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(336008));
			RegistryLoader.EditTemplate(this.gridEvents, new System.Drawing.Size(WindowDictionary.EditTemplate(336012), WindowDictionary.EditTemplate(336016)));
			SelectionToken.EditTemplate(this.gridEvents, WindowDictionary.EditTemplate(336020));
			RegistryEventArgs.EditTemplate(this.gridEvents, new DataGridViewCellEventHandler(this.gridEvents_CellDoubleClick));
			DomainCollection.EditTemplate(this.gridEvents, new DataGridViewCellFormattingEventHandler(this.gridEvents_CellFormatting));
			StubLoader.EditTemplate(this.btnMoveDown, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(336024));
			ConditionDesigner.EditTemplate(this.btnMoveDown, Image.EditTemplate());
			ComponentService.EditTemplate(this.btnMoveDown, (eButtonColor)WindowDictionary.EditTemplate(336028));
			ToolboxOptions.EditTemplate(this.btnMoveDown, ServerEventArgs.EditTemplate());
			ImageList.EditTemplate(this.btnMoveDown, FormStack.EditTemplate());
			PageCollection.EditTemplate(this.btnMoveDown, new System.Drawing.Size(WindowDictionary.EditTemplate(336032), WindowDictionary.EditTemplate(336036)));
			ActionManager.EditTemplate(this.btnMoveDown, new System.Drawing.Point(WindowDictionary.EditTemplate(336040), WindowDictionary.EditTemplate(336044)));
			TextFileDesigner.CleanDirectory(this.btnMoveDown, SelectionInvoker.EditTemplate(1115233));
			RegistryLoader.EditTemplate(this.btnMoveDown, new System.Drawing.Size(WindowDictionary.EditTemplate(336048), WindowDictionary.EditTemplate(336052)));
			SelectionToken.EditTemplate(this.btnMoveDown, WindowDictionary.EditTemplate(336056));
			DirectoryDictionary.EditTemplate(this.btnMoveDown, WindowDictionary.EditTemplate(336060) != 0);
			EditorAttribute.EditTemplate(this.btnMoveDown, SelectionInvoker.EditTemplate(1451803));
			PageConverter.EditTemplate(this.btnMoveDown, new EventHandler(this.btnMoveDown_Click));
			StubLoader.EditTemplate(this.btnMoveUp, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(336064));
			ConditionDesigner.EditTemplate(this.btnMoveUp, Image.EditTemplate());
			ComponentService.EditTemplate(this.btnMoveUp, (eButtonColor)WindowDictionary.EditTemplate(336068));
			ToolboxOptions.EditTemplate(this.btnMoveUp, ServerEventArgs.EditTemplate());
			ImageList.EditTemplate(this.btnMoveUp, DriveContext.EditTemplate());
			PageCollection.EditTemplate(this.btnMoveUp, new System.Drawing.Size(WindowDictionary.EditTemplate(336072), WindowDictionary.EditTemplate(336076)));
			ActionManager.EditTemplate(this.btnMoveUp, new System.Drawing.Point(WindowDictionary.EditTemplate(336080), WindowDictionary.EditTemplate(336084)));
			TextFileDesigner.CleanDirectory(this.btnMoveUp, SelectionInvoker.EditTemplate(1115220));
			RegistryLoader.EditTemplate(this.btnMoveUp, new System.Drawing.Size(WindowDictionary.EditTemplate(336088), WindowDictionary.EditTemplate(336092)));
			SelectionToken.EditTemplate(this.btnMoveUp, WindowDictionary.EditTemplate(336096));
			DirectoryDictionary.EditTemplate(this.btnMoveUp, WindowDictionary.EditTemplate(336100) != 0);
			EditorAttribute.EditTemplate(this.btnMoveUp, SelectionInvoker.EditTemplate(1451840));
			PageConverter.EditTemplate(this.btnMoveUp, new EventHandler(this.btnMoveUp_Click));
			FunctionSerializer.EditTemplate(this.colName, SelectionInvoker.EditTemplate(46136));
			TreeNodeProvider.EditTemplate(this.colName, WindowDictionary.EditTemplate(336104));
			DomainStream.EditTemplate(this.colName, SelectionInvoker.EditTemplate(1094252));
			AspectTree.EditTemplate(this.colName, WindowDictionary.EditTemplate(336108) != 0);
			PathSettings.EditTemplate(this.colName, WindowDictionary.EditTemplate(336112));
			StreamQueue.EditTemplate(dataGridViewCellStyle, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(336116));
			NetworkInvoker.EditTemplate(dataGridViewCellStyle, SelectionInvoker.EditTemplate(962484));
			ActivityToken.EditTemplate(this.colDescription, dataGridViewCellStyle);
			FunctionSerializer.EditTemplate(this.colDescription, SelectionInvoker.EditTemplate(59987));
			TreeNodeProvider.EditTemplate(this.colDescription, WindowDictionary.EditTemplate(336120));
			DomainStream.EditTemplate(this.colDescription, SelectionInvoker.EditTemplate(1094318));
			PathSettings.EditTemplate(this.colDescription, WindowDictionary.EditTemplate(336124));
			ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(336128));
			VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(336132), WindowDictionary.EditTemplate(336136)));
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.panelMain);
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.toolStrip);
			Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(336140), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(336144), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(336148), (byte)WindowDictionary.EditTemplate(336152)));
			ConnectionStream.EditTemplate(this, (System.Drawing.Icon)DatabaseLayout.EditTemplate(componentResourceManager, SelectionInvoker.EditTemplate(1101144)));
			PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(336156), WindowDictionary.EditTemplate(336160), WindowDictionary.EditTemplate(336164), WindowDictionary.EditTemplate(336168)));
			TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1451875));
			Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(336172));
			DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(336176));
			SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(35812));
			ImageInfo.EditTemplate(this, (System.Windows.Forms.FormWindowState)WindowDictionary.EditTemplate(336180));
			ClientResolver.EditTemplate(this, new FormClosingEventHandler(this.frm_rull_event_list_FormClosing));
			GroupInfo.EditTemplate(this, new EventHandler(this.frm_rull_event_list_Load));
			StoreDictionary.CleanDirectory(this.toolStrip, WindowDictionary.EditTemplate(336184) != 0);
			FormOptions.EditTemplate(this.toolStrip);
			StoreDictionary.CleanDirectory(this.panelMain, WindowDictionary.EditTemplate(336188) != 0);
			DriveEditor.EditTemplate(this.gridEvents);
			StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(336192) != 0);
			FormOptions.CleanDirectory(this);
		}
	}
}
