/*
 * Runs a report over a date range and a set of people, shows the result in dgv_report, and lets
 * the user filter, sort, print and export it. btn_Run_Click reads sd and ed from
 * _uctr_report_range1 and may open the person picker, whose static row_list and selected_prow it
 * then checks. It hands BW to a helper, and backgroundWorker1_DoWork passes report, sd, ed and
 * row_list on. backgroundWorker1_RunWorkerCompleted gives report.dt_mah to the grid and lays out
 * its columns through ShowReportColumns, which also fills ddl_sub_rep.
 * ddl_sub_rep_SelectedIndexChanged picks filter_field, and btn_apply_filter_Click turns it into a
 * row filter on the grid's table. report.cancel is shared by the run, cancel and closing handlers,
 * and timer1_Tick polls report for progress.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_ReportDaily : Form
	{
		/// <summary>
		/// Shared with the worker: DoWork passes it on, timer1_Tick reads progcess_text and
		/// Progress from it, and FormClosing checks its cancel flag.
		/// </summary>
		public report_ report;
		/// <summary>
		/// Built by btn_Run_Click from the range control, or from sd and ed, and passed to both
		/// print paths.
		/// </summary>
		public string TitleReport;
		/// <summary>
		/// Looked up by id in ShowReportColumns and ddl_sub_rep_SelectedIndexChanged; the fields
		/// read from each match give a column's name, format, header and the filter field.
		/// </summary>
		private DataTable dt_sub_reports;
		/// <summary>
		/// When set, ShowReportColumns returns at once and leaves the grid's columns as they are.
		/// </summary>
		private bool _debug_mode;
		/// <summary>
		/// sd and ed are filled as out values by ConnectionSet.EditTemplate from the range control,
		/// each time that check succeeds.
		/// </summary>
		public string sd;
		public string ed;
		/// <summary>
		/// The range for which people were last picked. btn_Run_Click compares it with sd and ed to
		/// decide whether to reopen the picker.
		/// </summary>
		public string sd_last;
		public string ed_last;
		/// <summary>
		/// Set by header clicks. A second click on the same column adds a suffix.
		/// btn_print_list_Click sorts report.dt_mah by it.
		/// </summary>
		private string sort_expression;
		/// <summary>
		/// Set by ShowReportColumns around the rebinding of ddl_sub_rep. While it is true,
		/// ddl_sub_rep_SelectedIndexChanged returns early, so rebinding does not reset the filter
		/// inputs.
		/// </summary>
		private bool binding_sub_rep;
		/// <summary>
		/// Passed to the grid print preview. ShowReportColumns sets it from the report definition,
		/// or from the form for the fixed id.
		/// </summary>
		private string last_column;
		/// <summary>
		/// Name of the column the filter is built on. When it is empty, applying the filter clears
		/// any row filter instead.
		/// </summary>
		private string filter_field;
		/// <summary>
		/// Chooses the year inputs (pnl_year, txt_year_*) over the plain range inputs (pnl_range,
		/// txt_from/txt_to), both for what is shown and for how the filter is built.
		/// </summary>
		private bool bl_sub_rep_multi_year;
		private System.ComponentModel.IContainer components;
		private ToolStrip ToolStrip1;
		private GroupBox GroupBox1;
		private DevComponents.DotNetBar.ButtonX btn_format;
		private DevComponents.DotNetBar.ButtonX btn_uncheck_all;
		private DevComponents.DotNetBar.ButtonX btn_check_all;
		private ToolStripButton BT_Print;
		private DevComponents.DotNetBar.ButtonX btn_new_report;
		private DevComponents.DotNetBar.LabelX LabelX1;
		private DevComponents.DotNetBar.LabelX LabelX2;
		private ComboBox cmb_report;
		private ToolStripButton BT_Run;
		private ToolStripButton BT_Cancel;
		/// <summary>
		/// Public; its DoWork and RunWorkerCompleted events are wired to the two backgroundWorker1_
		/// handlers in InitializeComponent.
		/// </summary>
		public BackgroundWorker BW;
		private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		/// <summary>
		/// Its Tick copies progress from report to progressBarX1 on the UI thread, so the worker
		/// never touches the bar directly.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private uctr_report_range _uctr_report_range1;
		private ToolStripSplitButton btn_setting;
		private ToolStripMenuItem mnu_settings;
		private DataGridViewTextBoxColumn code;
		private DataGridViewTextBoxColumn _name;
		private DataGridViewTextBoxColumn dep;
		private DataGridViewTextBoxColumn osul_tardzmz;
		private DevComponents.DotNetBar.PanelEx pnl_top;
		private Panel pnl_sub_rep;
		private DevComponents.DotNetBar.ButtonX btn_apply_filter;
		private DevComponents.DotNetBar.LabelX LabelX4;
		private Panel pnl_range;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_from;
		private DevComponents.DotNetBar.LabelX LabelX3;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_to;
		private Panel pnl_year;
		private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_year_to;
		private DevComponents.DotNetBar.LabelX LabelX5;
		private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_year_from;
		/// <summary>
		/// Bound in ShowReportColumns to a two-column table of sub-report id and title. The first
		/// row is added before any real entries.
		/// </summary>
		private ComboBox ddl_sub_rep;
		private DataGridViewCheckBoxColumn col_check;
		/// <summary>
		/// Starts with only the ok column. Other columns are added on demand by ShowReportColumns
		/// and keyed by name.
		/// </summary>
		private DataGridView dgv_report;
		/// <summary>
		/// Items are added in the order cmb_op0 to cmb_op7, whatever the field order above, so the
		/// selected index 0–7 matches the switch cases in the filter and visibility handlers.
		/// </summary>
		private DevComponents.DotNetBar.Controls.ComboBoxEx ddl_condition;
		private DevComponents.Editors.ComboItem cmb_op0;
		private DevComponents.Editors.ComboItem cmb_op1;
		private DevComponents.Editors.ComboItem cmb_op2;
		private DevComponents.Editors.ComboItem cmb_op3;
		private DevComponents.Editors.ComboItem cmb_op5;
		private DevComponents.Editors.ComboItem cmb_op7;
		private DevComponents.Editors.ComboItem cmb_op4;
		private DevComponents.Editors.ComboItem cmb_op6;
		private ToolStripButton BT_export;
		/// <summary>
		/// Check-box column whose Name is the SelectionInvoker.EditTemplate(54512) key. The
		/// check-all handlers and RunWorkerCompleted address it by that key.
		/// </summary>
		private DataGridViewCheckBoxColumn ok;
		private DevComponents.DotNetBar.LabelX date_;
		/// <summary>
		/// Its text is rebuilt with the count of picked people after a successful pick, and reset
		/// by range_Changed.
		/// </summary>
		private ToolStripButton BT_select_person;

		/// <summary>
		/// Fields that the designer code does not set are given their start values before
		/// InitializeComponent builds the controls. The form is passed to DomainList.EditTemplate
		/// only after every control exists.
		/// </summary>
		public frm_ReportDaily()
		{
			this.report = new report_();
			this.TitleReport = "";
			_debug_mode = WindowDictionary.EditTemplate(302584) != 0;
			sort_expression = SelectionInvoker.EditTemplate(3420);
			binding_sub_rep = WindowDictionary.EditTemplate(302588) != 0;
			last_column = "";
			this.filter_field = "";
			this.components = null;
			this.InitializeComponent();
			DomainList.EditTemplate(this);
		}

		/// <summary>
		/// Runs only when the range control yields a valid sd and ed. The picker gets that range,
		/// and sd_last/ed_last are updated only if the user confirms (frm.ok).
		/// </summary>
		private void btn_select_person_Click(object sender, EventArgs e)
		{
			if (ConnectionSet.EditTemplate(_uctr_report_range1, out sd, out ed))
			{
				frm_select_person frm = IconService.EditTemplate();
				frm.sdate = sd;
				frm.edate = ed;
				DialogResult result = AssistantFactory.EditTemplate(frm);

				if (frm.ok)
				{
					sd_last = sd;
					ed_last = ed;
					string prefix = SelectionInvoker.EditTemplate(1179457);
					int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
					// The label is a prefix, the number of rows in frm_select_person.row_list, and
					// a suffix, so it reflects the static list the worker later receives.
					BT_select_person.Text = QueueInfo.EditTemplate(prefix, DomainTree.EditTemplate(ref count), SelectionInvoker.EditTemplate(3934));
				}
			}
		}

		/// <summary>
		/// Resets report and clears its two tables. It then detaches the grid from both its columns
		/// and its data source, so nothing stays bound to rows being rebuilt while the worker runs.
		/// </summary>
		public void btn_Run_Click(object sender, EventArgs e)
		{
			ActionLayout.CleanDirectory(report);
			CommandLoader.EditTemplate(IconDictionary.EditTemplate(report.dt_roz));
			CommandLoader.EditTemplate(IconDictionary.EditTemplate(report.dt_mah));

			for (int i = WindowDictionary.EditTemplate(300196); i < AddinHelper.EditTemplate(dgv_report); i += WindowDictionary.EditTemplate(300200))
				VectorSite.EditTemplate(dgv_report.Columns[i], null);
			ActionStream.EditTemplate(dgv_report, null);

			report.progcess_text = SelectionInvoker.EditTemplate(1215886);
			report.cancel = WindowDictionary.EditTemplate(300204) != 0;

			PcitureEditor.EditTemplate(progressBarX1, WindowDictionary.EditTemplate(300208));
			if (ConnectionSet.EditTemplate(_uctr_report_range1, out sd, out ed))
			{
				TitleReport = ActivatorInvoker.EditTemplate(_uctr_report_range1);
				// The uint casts make a negative start_month compare as very large, so it also
				// takes this branch.
				if ((uint)options.start_month > (uint)WindowDictionary.EditTemplate(300212))
				{
					// Five pieces joined in order: fixed text, sd, fixed text, ed, fixed text.
					// This replaces the title taken from the range control.
					string[] title_parts = new string[WindowDictionary.EditTemplate(300216)];
					title_parts[WindowDictionary.EditTemplate(300220)] = SelectionInvoker.EditTemplate(1291787);
					title_parts[WindowDictionary.EditTemplate(300224)] = sd;
					title_parts[WindowDictionary.EditTemplate(300228)] = SelectionInvoker.EditTemplate(61635);
					title_parts[WindowDictionary.EditTemplate(300232)] = ed;
					title_parts[WindowDictionary.EditTemplate(300236)] = SelectionInvoker.EditTemplate(4097);
					TitleReport = FileSettings.EditTemplate(title_parts);
				}

				CommandLoader.EditTemplate(IconDictionary.EditTemplate(report.dt_sub_rep));

				bool select_person;
				// The picker is reopened or not depending on whether the range still matches the
				// one people were last picked for and whether any rows are in row_list. If so, the
				// answer is whether a person row is still selected; otherwise it comes from a
				// lookup.
				if (!ActivityDesigner.EditTemplate(sd, sd_last) && !ActivityDesigner.EditTemplate(ed, ed_last) && FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) != 0)
					select_person = frm_select_person.selected_prow == null;
				else
					select_person = WindowDictionary.EditTemplate(300240) != 0;
				if (select_person)
					btn_select_person_Click(null, null);
				// Recorded even when the picker was not reopened, so the next run compares against
				// this range.
				sd_last = sd;
				ed_last = ed;

				bool stop;
				// With people listed, the run goes on only while selected_prow is set.
				// range_Changed clears it, so changing the range forces a new pick before a run.
				if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0)
					stop = WindowDictionary.EditTemplate(300244) != 0;
				else
					stop = frm_select_person.selected_prow == null;
				if (stop)
					return;

				// The run and cancel buttons swap and printing and settings are locked before the
				// worker starts. RunWorkerCompleted sets them back.
				BT_Run.Visible = WindowDictionary.EditTemplate(300248) != 0;
				BT_Cancel.Visible = WindowDictionary.EditTemplate(300252) != 0;
				BT_Print.Enabled = WindowDictionary.EditTemplate(300256) != 0;
				btn_setting.Enabled = WindowDictionary.EditTemplate(300260) != 0;
				ControlDesignerMethodDesigner.EditTemplate(BW);
			}
			else
			{
				// Invalid range: no worker starts, and the print, settings and cancel state is set
				// directly here.
				BT_Print.Enabled = WindowDictionary.EditTemplate(300264) != 0;
				btn_setting.Enabled = WindowDictionary.EditTemplate(300268) != 0;
				report.cancel = WindowDictionary.EditTemplate(300272) != 0;
			}
		}

		/// <summary>
		/// Runs on the worker thread. It reads sd, ed and the static row_list while it runs, so
		/// these must not change until RunWorkerCompleted fires. After the helper returns,
		/// report.cancel decides whether BW is passed to the helper a second time.
		/// </summary>
		public void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			ControlTypeMethodDesigner.EditTemplate(BW, WindowDictionary.EditTemplate(300276));
			PartitionManager.CleanDirectory(report, "", sd, ed, frm_select_person.row_list, WindowDictionary.EditTemplate(300280) != 0, WindowDictionary.EditTemplate(300284) != 0, WindowDictionary.EditTemplate(300288) != 0);

			if ((report.cancel ? 1 : 0) == WindowDictionary.EditTemplate(300292))
				ControlTypeMethodDesigner.EditTemplate(BW, WindowDictionary.EditTemplate(300296));
		}

		/// <summary>
		/// Back on the UI thread: column values are restored, the grid gets report.dt_mah, and the
		/// ok column is resized. Columns are then laid out for either the fixed id or the report
		/// chosen in cmb_report.
		/// </summary>
		public void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			for (int i = WindowDictionary.EditTemplate(300300); i < AddinHelper.EditTemplate(dgv_report); i += WindowDictionary.EditTemplate(300304))
				VectorSite.EditTemplate(dgv_report.Columns[i], DomainService.CleanDirectory(dgv_report.Columns[i]));

			ActionStream.EditTemplate(dgv_report, report.dt_mah);
			dgv_report.Columns[SelectionInvoker.EditTemplate(54512)].Width = WindowDictionary.EditTemplate(300308);
			if (MenuItemDictionaryMethodDesigner.EditTemplate(cmb_report) == WindowDictionary.EditTemplate(300312))
				ShowReportColumns(SelectionInvoker.EditTemplate(312));
			else
				cmb_report_SelectedIndexChanged(null, null);
			// report.dt_mah is sorted by options.sort_mode and replaced with the helper's result
			// after the grid has already been given the table. From here on, the grid and
			// report.dt_mah may be separate objects.
			StubInvoker.EditTemplate(BuilderTable.EditTemplate(report.dt_mah), options.sort_mode);
			report.dt_mah = ResourceInvoker.EditTemplate(BuilderTable.EditTemplate(report.dt_mah), WindowDictionary.EditTemplate(300316) != 0, new string[WindowDictionary.EditTemplate(300320)]);
			BT_Run.Visible = WindowDictionary.EditTemplate(300324) != 0;
			BT_Cancel.Visible = WindowDictionary.EditTemplate(300328) != 0;
			BT_Print.Enabled = WindowDictionary.EditTemplate(300332) != 0;
			btn_setting.Enabled = WindowDictionary.EditTemplate(300336) != 0;
			BT_export.Enabled = WindowDictionary.EditTemplate(300340) != 0;
			report.cancel = WindowDictionary.EditTemplate(300344) != 0;
		}

		/// <summary>
		/// Only sets the flag. DoWork and FormClosing read it, and RunWorkerCompleted sets it again
		/// at the end of a run.
		/// </summary>
		private void btn_cancel_Click(object sender, EventArgs e)
		{
			report.cancel = WindowDictionary.EditTemplate(300348) != 0;
		}

		/// <summary>
		/// Both loops are needed: the first sets the ok field on every row of report.dt_mah, the
		/// second sets the ok cell of every grid row. After RunWorkerCompleted they may be
		/// different tables.
		/// </summary>
		public void btn_check_all_Click(object sender, EventArgs e)
		{
			for (int i = WindowDictionary.EditTemplate(300352); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(report.dt_mah)); i += WindowDictionary.EditTemplate(300360))
				BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(report.dt_mah), i), SelectionInvoker.EditTemplate(54512), WindowDictionary.EditTemplate(300356) != 0);
			for (int i = WindowDictionary.EditTemplate(300364); i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgv_report)); i += WindowDictionary.EditTemplate(300372))
				MemoryLayout.EditTemplate(dgv_report[SelectionInvoker.EditTemplate(54512), i], WindowDictionary.EditTemplate(300368) != 0);
		}

		/// <summary>
		/// Mirror of btn_check_all_Click, writing a different looked-up value to the same table
		/// field and grid cells.
		/// </summary>
		private void btn_uncheck_all_Click(object sender, EventArgs e)
		{
			for (int i = WindowDictionary.EditTemplate(300376); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(report.dt_mah)); i += WindowDictionary.EditTemplate(300384))
				BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(report.dt_mah), i), SelectionInvoker.EditTemplate(54512), WindowDictionary.EditTemplate(300380) != 0);
			for (int i = WindowDictionary.EditTemplate(300388); i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgv_report)); i += WindowDictionary.EditTemplate(300396))
				MemoryLayout.EditTemplate(dgv_report[SelectionInvoker.EditTemplate(54512), i], WindowDictionary.EditTemplate(300392) != 0);
		}

		/// <summary>
		/// Acts only when the grid check passes. Header fonts are reset for as many columns as
		/// report.dt_mah has (not the grid's column count), then the clicked header gets its own
		/// font.
		/// </summary>
		private void dgv_report_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			string header = "";
			if (EditorConverter.EditTemplate(dgv_report) != WindowDictionary.EditTemplate(300468))
			{
				for (int i = WindowDictionary.EditTemplate(300472); i < FunctionSettings.EditTemplate(OptionsDesigner.EditTemplate(report.dt_mah)); i += WindowDictionary.EditTemplate(300484))
				{
					DatabaseOptions.EditTemplate(DirectoryService.EditTemplate(ConfigCollection.CleanDirectory(dgv_report.Columns[i])), GroupConverter.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(300476), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(300480)));
				}
				DataGridViewColumn column = dgv_report.Columns[MenuContext.EditTemplate(e)];
				DatabaseOptions.EditTemplate(DirectoryService.EditTemplate(ConfigCollection.CleanDirectory(column)), GroupConverter.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(300488), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(300492)));
				header = VectorLayout.EditTemplate(column);
				// Toggles the order. The first click on column X sets X's value; a second click
				// finds a match and sets X's value plus the suffix; a third click no longer
				// matches, so it is back to plain X.
				if (DeploymentResolver.EditTemplate(sort_expression, DomainService.CleanDirectory(column)))
					sort_expression = ReferenceLoader.EditTemplate(DomainService.CleanDirectory(column), SelectionInvoker.EditTemplate(1404787));
				else
					sort_expression = DomainService.CleanDirectory(column);
				GroupBox1.Text = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1387531), header);
			}
		}

		/// <summary>
		/// After a confirmed create, the list is reloaded and the old selection restored. Any
		/// exception while restoring it is ignored, which leaves the freshly loaded list as it is.
		/// </summary>
		private void btn_new_report_Click(object sender, EventArgs e)
		{
			frm_report_create frm = ProjectScopeMethodDesigner.EditTemplate();
			frm.urow = DomainTree.EditTemplate(ref user.urow);
			DialogResult result = AssistantFactory.EditTemplate(frm);
			if (frm.ok)
			{
				object selected = PluginDictionaryMethodDesigner.EditTemplate(cmb_report);
				LoadReportList();
				try
				{
					CommandSiteMethodDesigner.EditTemplate(cmb_report, selected);
					cmb_report_SelectedIndexChanged(null, null);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Decides from the combo's text and selected index whether to lay out columns, then passes
		/// the selected value, converted to a string, as the report id.
		/// </summary>
		private void cmb_report_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool load;
			if (!ActivityDesigner.EditTemplate(PartitionManagerMethodDesigner.EditTemplate(cmb_report), ""))
				load = WindowDictionary.EditTemplate(300504) != 0;
			else
				load = (MenuItemDictionaryMethodDesigner.EditTemplate(cmb_report) == WindowDictionary.EditTemplate(300496) ? 1 : 0) == WindowDictionary.EditTemplate(300500);
			if (load)
			{
				ShowReportColumns(Package.EditTemplate(PluginDictionaryMethodDesigner.EditTemplate(cmb_report)));
			}
		}

		/// <summary>
		/// Hides every grid column, then shows the fixed ones (ok plus the 3420 and 50427 keyed
		/// columns, which take the header texts of the _name and dep columns). It loads the report
		/// definition for reportId and shows one column per id in its column list. The same pass
		/// builds the table that ddl_sub_rep offers for filtering.
		/// </summary>
		private void ShowReportColumns(string reportId)
		{
			if (_debug_mode)
				return;
			for (int i = WindowDictionary.EditTemplate(300508); i < AddinHelper.EditTemplate(dgv_report); i += WindowDictionary.EditTemplate(300516))
				dgv_report.Columns[i].Visible = WindowDictionary.EditTemplate(300512) != 0;
			dgv_report.Columns[SelectionInvoker.EditTemplate(54512)].Visible = WindowDictionary.EditTemplate(300520) != 0;
			dgv_report.Columns[SelectionInvoker.EditTemplate(3420)].Visible = WindowDictionary.EditTemplate(300524) != 0;
			dgv_report.Columns[SelectionInvoker.EditTemplate(50427)].Visible = WindowDictionary.EditTemplate(300528) != 0;
			dgv_report.Columns[SelectionInvoker.EditTemplate(3420)].HeaderText = SelectionInvoker.EditTemplate(50034);
			dgv_report.Columns[SelectionInvoker.EditTemplate(50427)].HeaderText = SelectionInvoker.EditTemplate(50070);
			ConnectionFactoryMethodDesigner.EditTemplate(dgv_report.Columns[SelectionInvoker.EditTemplate(3420)], WindowDictionary.EditTemplate(300532));
			ConnectionFactoryMethodDesigner.EditTemplate(dgv_report.Columns[SelectionInvoker.EditTemplate(50427)], WindowDictionary.EditTemplate(300536));

			QueueAttribute query = new QueueAttribute();
			string column_name = "";
			// Two columns, id and title, both keyed by names. ddl_sub_rep later uses them as
			// ValueMember and DisplayMember.
			DataTable sub_rep_table = ProcessEventArgs.EditTemplate();
			DataColumn id_column = DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(sub_rep_table), SelectionInvoker.EditTemplate(4863));
			DataColumn title_column = DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(sub_rep_table), SelectionInvoker.EditTemplate(909284));
			DataRowCollection sub_rep_rows = IconDictionary.EditTemplate(sub_rep_table);
			object[] first_values = new object[WindowDictionary.EditTemplate(300540)];
			first_values[WindowDictionary.EditTemplate(300544)] = SelectionInvoker.EditTemplate(6572);
			first_values[WindowDictionary.EditTemplate(300548)] = "";
			// The first row has a fixed id and an empty title. Its id is looked up in
			// dt_sub_reports like any other; if there is no match,
			// ddl_sub_rep_SelectedIndexChanged clears filter_field.
			DataRow first_row = AssemblyAttribute.EditTemplate(sub_rep_rows, first_values);

			DataTable report_table = query.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1404798), reportId));
			// With no definition row, the method stops here, and the columns hidden above stay
			// hidden.
			if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(report_table)) == WindowDictionary.EditTemplate(300552))
				return;
			string column_list = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(report_table), WindowDictionary.EditTemplate(300556)), SelectionInvoker.EditTemplate(330976)));
			char[] separators = new char[WindowDictionary.EditTemplate(300560)];
			separators[WindowDictionary.EditTemplate(300564)] = (char)WindowDictionary.EditTemplate(300568);
			// The definition's column list is split on a single separator character.
			string[] ids = ContextInfo.EditTemplate(column_list, separators);

			// i counts every entry in ids, including skipped empty or unknown ones. The ordering
			// value given below can therefore leave gaps.
			for (int i = WindowDictionary.EditTemplate(300572); i < ids.Length; i += WindowDictionary.EditTemplate(300636))
			{
				if (DeploymentResolver.EditTemplate(ids[i], ""))
					continue;
				DataRow[] found = PathStack.EditTemplate(dt_sub_reports, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), ids[i]));
				if (found.Length == WindowDictionary.EditTemplate(300576))
					continue;

				// The column name comes from the sub-report's field, passed through a helper with
				// two fixed strings. The grid column, the bound value and later filters all use
				// this name.
				column_name = ActivatorResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(300580)], SelectionInvoker.EditTemplate(50059))), SelectionInvoker.EditTemplate(66), SelectionInvoker.EditTemplate(58807));
				// A missing column is created as a text column with this name, so the same id
				// reuses one grid column across layouts.
				if ((VectorScope.EditTemplate(dgv_report.Columns, column_name) ? 1 : 0) == WindowDictionary.EditTemplate(300584))
				{
					DataGridViewTextBoxColumn new_column = ControlHelper.EditTemplate();
					new_column.Name = column_name;
					VectorSite.EditTemplate(new_column, column_name);
					int index = DialogQueue.EditTemplate(dgv_report.Columns, new_column);
				}

				DataGridViewColumn column = dgv_report.Columns[column_name];
				// The two fixed columns get fixed ordering values. Every other column gets i plus
				// an offset, so its place follows its position in the list. For example, the entry
				// at i = 2 gets 2 plus the looked-up offset.
				if (DeploymentResolver.EditTemplate(column_name, SelectionInvoker.EditTemplate(3420)))
				{
					ConnectionFactoryMethodDesigner.EditTemplate(column, WindowDictionary.EditTemplate(300588));
				}
				else if (DeploymentResolver.EditTemplate(column_name, SelectionInvoker.EditTemplate(50427)))
				{
					ConnectionFactoryMethodDesigner.EditTemplate(column, WindowDictionary.EditTemplate(300592));
				}
				else
				{
					ConnectionFactoryMethodDesigner.EditTemplate(column, i + WindowDictionary.EditTemplate(300596));
					string format = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(300600)], SelectionInvoker.EditTemplate(80829)));
					NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(column), format);
					// Only columns whose format passes this comparison are added to the filter
					// choices in ddl_sub_rep, with their id and field-3523 value. Their cells also
					// get a fixed alignment.
					if (ActivityDesigner.EditTemplate(format, SelectionInvoker.EditTemplate(1404889)))
					{
						object[] values = new object[WindowDictionary.EditTemplate(300604)];
						values[WindowDictionary.EditTemplate(300608)] = ids[i];
						values[WindowDictionary.EditTemplate(300612)] = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(300616)], SelectionInvoker.EditTemplate(3523)));
						DataRow sub_rep_row = AssemblyAttribute.EditTemplate(IconDictionary.EditTemplate(sub_rep_table), values);
						StreamQueue.EditTemplate(DeploymentList.EditTemplate(column), (DataGridViewContentAlignment)WindowDictionary.EditTemplate(300620));
					}
				}
				column.Visible = WindowDictionary.EditTemplate(300624) != 0;
				column.HeaderText = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(300628)], SelectionInvoker.EditTemplate(68513)));
				EditorEditor.EditTemplate(column, Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(300632)], SelectionInvoker.EditTemplate(3523))));
			}

			// The guard is set around the rebind and index change so
			// ddl_sub_rep_SelectedIndexChanged ignores these events.
			binding_sub_rep = WindowDictionary.EditTemplate(300640) != 0;
			DirectoryInvokerMethodDesigner.EditTemplate(ddl_sub_rep, sub_rep_table);
			ddl_sub_rep.DisplayMember = SelectionInvoker.EditTemplate(909284);
			StreamTableMethodDesigner.EditTemplate(ddl_sub_rep, SelectionInvoker.EditTemplate(4863));
			ConfigHelperMethodDesigner.EditTemplate(ddl_sub_rep, WindowDictionary.EditTemplate(300644));
			binding_sub_rep = WindowDictionary.EditTemplate(300648) != 0;
			// Any row filter from the previous layout is cleared so the new columns show all rows.
			if ((DataTable)Node.EditTemplate(dgv_report) != null)
				NetworkCollection.EditTemplate(BuilderTable.EditTemplate((DataTable)Node.EditTemplate(dgv_report)), "");
			// For the fixed id (also used by RunWorkerCompleted), last_column comes from the form;
			// otherwise it comes from the definition row.
			if (DeploymentResolver.EditTemplate(reportId, SelectionInvoker.EditTemplate(312)))
				last_column = ServerQueue.EditTemplate(this);
			else
				last_column = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(report_table), WindowDictionary.EditTemplate(300652)), SelectionInvoker.EditTemplate(3523)));
		}

		/// <summary>
		/// While report.cancel has the compared value, the close is held back through e and a
		/// cancel is requested. The grid is passed to a helper on every close attempt, including
		/// held-back ones.
		/// </summary>
		private void frm_ReportDaily_FormClosing(object sender, FormClosingEventArgs e)
		{
			if ((report.cancel ? 1 : 0) == WindowDictionary.EditTemplate(300656))
			{
				StubManagerMethodDesigner.EditTemplate(e, WindowDictionary.EditTemplate(300660) != 0);
				btn_cancel_Click(null, null);
			}
			PaneLoader.EditTemplate(dgv_report, PcitureInvoker.EditTemplate(this));
		}

		/// <summary>
		/// Polls report rather than taking events from the worker. The bar shows whatever text and
		/// progress the worker last stored.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			progressBarX1.Text = report.progcess_text;
			PcitureEditor.EditTemplate(progressBarX1, report.Progress);
		}

		/// <summary>
		/// Lays out the columns again for the current cmb_report choice without running the report.
		/// </summary>
		private void RefreshReport(object sender, EventArgs e)
		{
			cmb_report_SelectedIndexChanged(null, null);
		}

		/// <summary>
		/// The button stays disabled while the preview helper runs with the grid, last_column and
		/// TitleReport.
		/// </summary>
		public void btn_print_mah_Click(object sender, EventArgs e)
		{
			BT_Print.Enabled = WindowDictionary.EditTemplate(300664) != 0;
			frm_PrintPreview frm = LineFactory.EditTemplate();
			Builder.EditTemplate(frm, dgv_report, "", "", "", last_column, TitleReport, "", WindowDictionary.EditTemplate(300668) != 0);
			BT_Print.Enabled = WindowDictionary.EditTemplate(300672) != 0;
		}

		/// <summary>
		/// Wired to btn_setting's ButtonClick. Every row of report.dt_mah gets one value in field
		/// 3558. Rows still shown in the grid, found by their code cell, get another value, so a
		/// filtered grid limits what gets marked.
		/// </summary>
		private void btn_print_list_Click(object sender, EventArgs e)
		{
			btn_setting.Enabled = WindowDictionary.EditTemplate(300676) != 0;
			frm_PrintPreview frm = LineFactory.EditTemplate();
			for (int j = WindowDictionary.EditTemplate(300680); j < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(report.dt_mah)); j += WindowDictionary.EditTemplate(300684))
				BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(report.dt_mah), j), SelectionInvoker.EditTemplate(3558), SelectionInvoker.EditTemplate(312));
			for (int i = WindowDictionary.EditTemplate(300688); i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgv_report)); i += WindowDictionary.EditTemplate(300696))
				BuilderOptions.EditTemplate(PathStack.EditTemplate(report.dt_mah, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(22111), Package.EditTemplate(DriveEventArgs.EditTemplate(dgv_report[SelectionInvoker.EditTemplate(4617), i]))))[WindowDictionary.EditTemplate(300692)], SelectionInvoker.EditTemplate(3558), SelectionInvoker.EditTemplate(301));
			// Sorts by the header-click order only when the comparison with the empty string
			// passes, then replaces report.dt_mah with the helper's result before it is passed on
			// with dt_roz.
			if (ActivityDesigner.EditTemplate(sort_expression, ""))
			{
				StubInvoker.EditTemplate(BuilderTable.EditTemplate(report.dt_mah), sort_expression);
				report.dt_mah = ResourceInvoker.EditTemplate(BuilderTable.EditTemplate(report.dt_mah), WindowDictionary.EditTemplate(300700) != 0, new string[WindowDictionary.EditTemplate(300704)]);
			}
			IconLoaderMethodDesigner.EditTemplate(frm, report.dt_mah, report.dt_roz, "", "", "", SelectionInvoker.EditTemplate(1404896), TitleReport, "", WindowDictionary.EditTemplate(300708) != 0);
			btn_setting.Enabled = WindowDictionary.EditTemplate(300712) != 0;
		}

		private void btn_settings_Click(object sender, EventArgs e)
		{
			DialogResult result = AssistantFactory.CleanDirectory(ActionLayoutMethodDesigner.EditTemplate());
		}

		/// <summary>
		/// Restyles cells whose row index, taken modulo a looked-up divisor, matches a looked-up
		/// remainder, giving a repeating pattern of rows.
		/// </summary>
		private void dgv_report_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (AssemblyQueue.EditTemplate(e) % WindowDictionary.EditTemplate(300716) == WindowDictionary.EditTemplate(300720))
			{
				LineType.EditTemplate(ReferenceSettings.EditTemplate(e), ContextOptions.EditTemplate());
			}
		}

		/// <summary>
		/// For the rows that pass the row-index check, stores the clicked row's code and two slices
		/// of ed in main. ed must be long enough for both looked-up offsets. The form's WindowState
		/// then changes.
		/// </summary>
		private void dgv_report_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if ((DriveSettings.EditTemplate(e) == WindowDictionary.EditTemplate(300724) ? 1 : 0) == WindowDictionary.EditTemplate(300728))
			{
				main.select_ok = WindowDictionary.EditTemplate(300732) != 0;
				main.select_prow = CommandService.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(dgv_report[SelectionInvoker.EditTemplate(4617), DriveSettings.EditTemplate(e)])));
				main.select_year = CommandService.EditTemplate(ContextSite.EditTemplate(ed, WindowDictionary.EditTemplate(300736), WindowDictionary.EditTemplate(300740)));
				main.select_month = CommandService.EditTemplate(ContextSite.EditTemplate(ed, WindowDictionary.EditTemplate(300744), WindowDictionary.EditTemplate(300748)));
				this.WindowState = (FormWindowState)WindowDictionary.EditTemplate(300752);
			}
		}

		/// <summary>
		/// Skipped while ShowReportColumns rebinds the list. A matching sub-report sets
		/// filter_field and the multi-year flag, shows pnl_year or pnl_range to match, and resets
		/// the condition and the four inputs. With no match, only filter_field is cleared.
		/// </summary>
		private void ddl_sub_rep_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (binding_sub_rep)
				return;
			DataRow[] found = PathStack.EditTemplate(dt_sub_reports, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), Package.EditTemplate(PluginDictionaryMethodDesigner.EditTemplate(ddl_sub_rep))));
			if ((uint)found.Length > (uint)WindowDictionary.EditTemplate(300756))
			{
				filter_field = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(300760)], SelectionInvoker.EditTemplate(50059)));
				bl_sub_rep_multi_year = ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(300764)], SelectionInvoker.EditTemplate(80829))), SelectionInvoker.EditTemplate(80842));
				pnl_range.Visible = (bl_sub_rep_multi_year ? 1 : 0) == WindowDictionary.EditTemplate(300768);
				pnl_year.Visible = bl_sub_rep_multi_year;
				ConfigHelperMethodDesigner.EditTemplate(ddl_condition, WindowDictionary.EditTemplate(300772));
				txt_from.Text = SelectionInvoker.EditTemplate(312);
				txt_to.Text = SelectionInvoker.EditTemplate(312);
				txt_year_from.Text = SelectionInvoker.EditTemplate(900536);
				txt_year_to.Text = SelectionInvoker.EditTemplate(900536);
			}
			else
			{
				filter_field = "";
			}
		}

		/// <summary>
		/// Does nothing unless the grid has a DataTable. With no filter_field, the filter is
		/// cleared. Otherwise the filter is built from ddl_condition and either the year inputs or
		/// the text inputs, and applied to the grid table's view.
		/// </summary>
		private void btn_apply_filter_Click(object sender, EventArgs e)
		{
			if ((DataTable)Node.EditTemplate(dgv_report) == null)
				return;
			if (DeploymentResolver.EditTemplate(filter_field, ""))
				NetworkCollection.EditTemplate(BuilderTable.EditTemplate((DataTable)Node.EditTemplate(dgv_report)), "");
			else
			{
				string field = filter_field;
				string filter = "";
				string from_value = ServerQueue.EditTemplate(txt_year_from);
				string to_value = ServerQueue.EditTemplate(txt_year_to);
				// Both year values must pass the helper check before any filter is built. A
				// failing value is passed to StoreSet with its box instead, and the current filter
				// stays as it is.
				if (bl_sub_rep_multi_year)
				{
					if (GroupDesignerMethodDesigner.EditTemplate(from_value, WindowDictionary.EditTemplate(300776) != 0))
					{
						bool pad_from;
						// Padding is decided per value: one looked-up result when the length
						// differs from the expected one, otherwise a test on the value's content.
						// The same rule is applied to to_value below.
						if (StoreEditor.EditTemplate(from_value) != WindowDictionary.EditTemplate(300780))
							pad_from = WindowDictionary.EditTemplate(300792) != 0;
						else
							pad_from = ActivatorEventArgs.EditTemplate(from_value, WindowDictionary.EditTemplate(300784)) == WindowDictionary.EditTemplate(300788);
						if (pad_from)
							from_value = IconAttribute.EditTemplate(from_value, WindowDictionary.EditTemplate(300796), WindowDictionary.EditTemplate(300800));
						if (GroupDesignerMethodDesigner.EditTemplate(to_value, WindowDictionary.EditTemplate(300804) != 0))
						{
							bool pad_to;
							if (StoreEditor.EditTemplate(to_value) != WindowDictionary.EditTemplate(300808))
								pad_to = WindowDictionary.EditTemplate(300820) != 0;
							else
								pad_to = ActivatorEventArgs.EditTemplate(to_value, WindowDictionary.EditTemplate(300812)) == WindowDictionary.EditTemplate(300816);
							if (pad_to)
								to_value = IconAttribute.EditTemplate(to_value, WindowDictionary.EditTemplate(300824), WindowDictionary.EditTemplate(300828));
							// Case 0 builds an empty filter, which shows all rows. Cases 1–6
							// compare field with from_value. Case 7 joins two comparisons, with
							// from_value and to_value, into one range.
							switch (MenuItemDictionaryMethodDesigner.EditTemplate(ddl_condition))
							{
								case 0:
									filter = "";
									break;
								case 1:
									filter = ViewFactory.EditTemplate(field, SelectionInvoker.EditTemplate(1391693), from_value, SelectionInvoker.EditTemplate(4097));
									break;
								case 2:
									filter = ViewFactory.EditTemplate(field, SelectionInvoker.EditTemplate(1391702), from_value, SelectionInvoker.EditTemplate(4097));
									break;
								case 3:
									filter = ViewFactory.EditTemplate(field, SelectionInvoker.EditTemplate(1404937), from_value, SelectionInvoker.EditTemplate(4097));
									break;
								case 4:
									filter = ViewFactory.EditTemplate(field, SelectionInvoker.EditTemplate(1391713), from_value, SelectionInvoker.EditTemplate(4097));
									break;
								case 5:
									filter = ViewFactory.EditTemplate(field, SelectionInvoker.EditTemplate(1404946), from_value, SelectionInvoker.EditTemplate(4097));
									break;
								case 6:
									filter = ViewFactory.EditTemplate(field, SelectionInvoker.EditTemplate(1391724), from_value, SelectionInvoker.EditTemplate(4097));
									break;
								case 7:
									string[] parts = new string[WindowDictionary.EditTemplate(300832)];
									parts[WindowDictionary.EditTemplate(300836)] = field;
									parts[WindowDictionary.EditTemplate(300840)] = SelectionInvoker.EditTemplate(1391713);
									parts[WindowDictionary.EditTemplate(300844)] = from_value;
									parts[WindowDictionary.EditTemplate(300848)] = SelectionInvoker.EditTemplate(1203320);
									parts[WindowDictionary.EditTemplate(300852)] = field;
									parts[WindowDictionary.EditTemplate(300856)] = SelectionInvoker.EditTemplate(1391724);
									parts[WindowDictionary.EditTemplate(300860)] = to_value;
									parts[WindowDictionary.EditTemplate(300864)] = SelectionInvoker.EditTemplate(4097);
									filter = FileSettings.EditTemplate(parts);
									break;
							}
							NetworkCollection.EditTemplate(BuilderTable.EditTemplate((DataTable)Node.EditTemplate(dgv_report)), filter);
						}
						else
						{
							bool valid_to = StoreSet.EditTemplate(txt_year_to);
						}
					}
					else
					{
						bool valid_from = StoreSet.EditTemplate(txt_year_from);
					}
				}
				else
				{
					// Both text boxes must pass the length check, even for conditions 1–6, which
					// use only txt_from. A failing box is passed to StoreSet and the filter stays
					// unchanged.
					if ((uint)Options.EditTemplate(txt_from) > (uint)WindowDictionary.EditTemplate(300868))
					{
						if ((uint)Options.EditTemplate(txt_to) > (uint)WindowDictionary.EditTemplate(300872))
						{
							// In this path cases 3 and 4 build the same filter, as do cases 5 and
							// 6. Case 7 joins a lower and an upper bound.
							switch (MenuItemDictionaryMethodDesigner.EditTemplate(ddl_condition))
							{
								case 0:
									filter = "";
									break;
								case 1:
									filter = QueueInfo.EditTemplate(field, SelectionInvoker.EditTemplate(86136), ServerQueue.EditTemplate(txt_from));
									break;
								case 2:
									filter = QueueInfo.EditTemplate(field, SelectionInvoker.EditTemplate(1391797), ServerQueue.EditTemplate(txt_from));
									break;
								case 3:
									filter = QueueInfo.EditTemplate(field, SelectionInvoker.EditTemplate(1391806), ServerQueue.EditTemplate(txt_from));
									break;
								case 4:
									filter = QueueInfo.EditTemplate(field, SelectionInvoker.EditTemplate(1391806), ServerQueue.EditTemplate(txt_from));
									break;
								case 5:
									filter = QueueInfo.EditTemplate(field, SelectionInvoker.EditTemplate(1391815), ServerQueue.EditTemplate(txt_from));
									break;
								case 6:
									filter = QueueInfo.EditTemplate(field, SelectionInvoker.EditTemplate(1391815), ServerQueue.EditTemplate(txt_from));
									break;
								case 7:
									string[] parts = new string[WindowDictionary.EditTemplate(300876)];
									parts[WindowDictionary.EditTemplate(300880)] = field;
									parts[WindowDictionary.EditTemplate(300884)] = SelectionInvoker.EditTemplate(1391806);
									parts[WindowDictionary.EditTemplate(300888)] = ServerQueue.EditTemplate(txt_from);
									parts[WindowDictionary.EditTemplate(300892)] = SelectionInvoker.EditTemplate(86148);
									parts[WindowDictionary.EditTemplate(300896)] = field;
									parts[WindowDictionary.EditTemplate(300900)] = SelectionInvoker.EditTemplate(1391815);
									parts[WindowDictionary.EditTemplate(300904)] = ServerQueue.EditTemplate(txt_to);
									filter = FileSettings.EditTemplate(parts);
									break;
							}
							NetworkCollection.EditTemplate(BuilderTable.EditTemplate((DataTable)Node.EditTemplate(dgv_report)), filter);
						}
						else
						{
							bool valid_to = StoreSet.EditTemplate(txt_to);
						}
					}
					else
					{
						bool valid_from = StoreSet.EditTemplate(txt_from);
					}
				}
			}
		}

		/// <summary>
		/// Clears the static selected person and resets the button text. btn_Run_Click will then
		/// reopen the picker or stop before starting the worker.
		/// </summary>
		private void range_Changed(object sender, uctr_report_range._EventArgs e)
		{
			frm_select_person.selected_prow = null;
			BT_select_person.Text = SelectionInvoker.EditTemplate(1179521);
		}

		/// <summary>
		/// The export dialog gets the grid itself, so it sees the current columns, filter and
		/// checks.
		/// </summary>
		private void btn_export_Click(object sender, EventArgs e)
		{
			frm_export_create frm = ComponentTableMethodDesigner.EditTemplate();
			frm.dgv_report = dgv_report;
			DialogResult result = AssistantFactory.EditTemplate(frm);
		}

		/// <summary>
		/// The two "from" boxes are set before the switch and only case 0 changes them again. Cases
		/// 1–6 and case 7 set only the labels and the "to" boxes, each from its own lookups.
		/// </summary>
		private void ddl_condition_SelectedIndexChanged(object sender, EventArgs e)
		{
			txt_from.Visible = WindowDictionary.EditTemplate(300908) != 0;
			txt_year_from.Visible = WindowDictionary.EditTemplate(300912) != 0;
			switch (MenuItemDictionaryMethodDesigner.EditTemplate(ddl_condition))
			{
				case 0:
					LabelX3.Visible = WindowDictionary.EditTemplate(300916) != 0;
					LabelX5.Visible = WindowDictionary.EditTemplate(300920) != 0;
					txt_from.Visible = WindowDictionary.EditTemplate(300924) != 0;
					txt_to.Visible = WindowDictionary.EditTemplate(300928) != 0;
					txt_year_from.Visible = WindowDictionary.EditTemplate(300932) != 0;
					txt_year_to.Visible = WindowDictionary.EditTemplate(300936) != 0;
					break;
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
					LabelX3.Visible = WindowDictionary.EditTemplate(300940) != 0;
					LabelX5.Visible = WindowDictionary.EditTemplate(300944) != 0;
					txt_to.Visible = WindowDictionary.EditTemplate(300948) != 0;
					txt_year_to.Visible = WindowDictionary.EditTemplate(300952) != 0;
					break;
				case 7:
					LabelX3.Visible = WindowDictionary.EditTemplate(300956) != 0;
					LabelX5.Visible = WindowDictionary.EditTemplate(300960) != 0;
					txt_to.Visible = WindowDictionary.EditTemplate(300964) != 0;
					txt_year_to.Visible = WindowDictionary.EditTemplate(300968) != 0;
					break;
			}
		}

		/// <summary>
		/// Disposes the designer's component container (which owns timer1) when disposing, then
		/// lets the base form dispose the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing ? components != null : WindowDictionary.EditTemplate(300972) != 0)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region "Windows Form Designer generated code "
		/// <summary>
		/// Builds and places every control. It wires the handlers: the toolbar buttons,
		/// btn_setting's ButtonClick to btn_print_list_Click, and mnu_settings to
		/// btn_settings_Click. It also wires the grid, BW and timer events, the range control's
		/// change event to range_Changed, and FormClosing and Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ReportDaily));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
			this.BT_select_person = new System.Windows.Forms.ToolStripButton();
			this.BT_Run = new System.Windows.Forms.ToolStripButton();
			this.BT_Cancel = new System.Windows.Forms.ToolStripButton();
			this.BT_Print = new System.Windows.Forms.ToolStripButton();
			this.btn_setting = new System.Windows.Forms.ToolStripSplitButton();
			this.mnu_settings = new System.Windows.Forms.ToolStripMenuItem();
			this.BT_export = new System.Windows.Forms.ToolStripButton();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.dgv_report = new System.Windows.Forms.DataGridView();
			this.ok = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.date_ = new DevComponents.DotNetBar.LabelX();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.btn_format = new DevComponents.DotNetBar.ButtonX();
			this.cmb_report = new System.Windows.Forms.ComboBox();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.btn_new_report = new DevComponents.DotNetBar.ButtonX();
			this.btn_check_all = new DevComponents.DotNetBar.ButtonX();
			this.btn_uncheck_all = new DevComponents.DotNetBar.ButtonX();
			this.BW = new System.ComponentModel.BackgroundWorker();
			this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pnl_top = new DevComponents.DotNetBar.PanelEx();
			this.pnl_sub_rep = new System.Windows.Forms.Panel();
			this.ddl_condition = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmb_op0 = new DevComponents.Editors.ComboItem();
			this.cmb_op1 = new DevComponents.Editors.ComboItem();
			this.cmb_op2 = new DevComponents.Editors.ComboItem();
			this.cmb_op3 = new DevComponents.Editors.ComboItem();
			this.cmb_op4 = new DevComponents.Editors.ComboItem();
			this.cmb_op5 = new DevComponents.Editors.ComboItem();
			this.cmb_op6 = new DevComponents.Editors.ComboItem();
			this.cmb_op7 = new DevComponents.Editors.ComboItem();
			this.btn_apply_filter = new DevComponents.DotNetBar.ButtonX();
			this.LabelX4 = new DevComponents.DotNetBar.LabelX();
			this.pnl_year = new System.Windows.Forms.Panel();
			this.txt_year_to = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
			this.LabelX5 = new DevComponents.DotNetBar.LabelX();
			this.txt_year_from = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
			this.ddl_sub_rep = new System.Windows.Forms.ComboBox();
			this.pnl_range = new System.Windows.Forms.Panel();
			this.txt_from = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX3 = new DevComponents.DotNetBar.LabelX();
			this.txt_to = new DevComponents.DotNetBar.Controls.TextBoxX();
			this._uctr_report_range1 = new TimeWork.uctr_report_range();
			this.col_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dep = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.osul_tardzmz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ToolStrip1.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_report)).BeginInit();
			this.panelEx1.SuspendLayout();
			this.pnl_top.SuspendLayout();
			this.pnl_sub_rep.SuspendLayout();
			this.pnl_year.SuspendLayout();
			this.pnl_range.SuspendLayout();
			this.SuspendLayout();
			//
			//ToolStrip1
			//
			this.ToolStrip1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(300976), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(300980), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(300984), (byte)WindowDictionary.EditTemplate(300988));
			this.ToolStrip1.GripStyle = (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(300992);
			this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.BT_select_person,
				this.BT_Run,
				this.BT_Cancel,
				this.BT_Print,
				this.btn_setting,
				this.BT_export
			});
			this.ToolStrip1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301024), WindowDictionary.EditTemplate(301028));
			this.ToolStrip1.Name = SelectionInvoker.EditTemplate(1349132);
			this.ToolStrip1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301032), WindowDictionary.EditTemplate(301036));
			this.ToolStrip1.TabIndex = WindowDictionary.EditTemplate(301040);
			this.ToolStrip1.Text = SelectionInvoker.EditTemplate(1094169);
			//
			//BT_select_person
			//
			this.BT_select_person.Image = (System.Drawing.Image)resources.GetObject(SelectionInvoker.EditTemplate(1404955));
			this.BT_select_person.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(301044);
			this.BT_select_person.ImageTransparentColor = StubStack.EditTemplate();
			this.BT_select_person.Name = SelectionInvoker.EditTemplate(1179486);
			this.BT_select_person.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301048), WindowDictionary.EditTemplate(301052));
			this.BT_select_person.Text = SelectionInvoker.EditTemplate(1179521);
			this.BT_select_person.TextImageRelation = (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(301056);
			this.BT_select_person.ToolTipText = SelectionInvoker.EditTemplate(1179521);
			this.BT_select_person.Click += new System.EventHandler(this.btn_select_person_Click);
			//
			//BT_Run
			//
			this.BT_Run.Image = Vector.EditTemplate();
			this.BT_Run.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(301060);
			this.BT_Run.ImageTransparentColor = StubStack.EditTemplate();
			this.BT_Run.Name = SelectionInvoker.EditTemplate(1215757);
			this.BT_Run.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301064), WindowDictionary.EditTemplate(301068));
			this.BT_Run.Text = SelectionInvoker.EditTemplate(1215772);
			this.BT_Run.TextImageRelation = (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(301072);
			this.BT_Run.Click += new System.EventHandler(this.btn_Run_Click);
			//
			//BT_Cancel
			//
			this.BT_Cancel.Image = ProjectEditor.EditTemplate();
			this.BT_Cancel.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(301076);
			this.BT_Cancel.ImageTransparentColor = StubStack.EditTemplate();
			this.BT_Cancel.Name = SelectionInvoker.EditTemplate(1130963);
			this.BT_Cancel.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301080), WindowDictionary.EditTemplate(301084));
			this.BT_Cancel.Text = SelectionInvoker.EditTemplate(1166783);
			this.BT_Cancel.TextImageRelation = (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(301088);
			this.BT_Cancel.Visible = WindowDictionary.EditTemplate(301092) != 0;
			this.BT_Cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			//
			//BT_Print
			//
			this.BT_Print.Enabled = WindowDictionary.EditTemplate(301096) != 0;
			this.BT_Print.Image = ToolboxLayout.EditTemplate();
			this.BT_Print.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(301100);
			this.BT_Print.ImageTransparentColor = StubStack.EditTemplate();
			this.BT_Print.Name = SelectionInvoker.EditTemplate(1405002);
			this.BT_Print.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301104), WindowDictionary.EditTemplate(301108));
			this.BT_Print.Text = SelectionInvoker.EditTemplate(1405029);
			this.BT_Print.TextImageRelation = (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(301112);
			this.BT_Print.Click += new System.EventHandler(this.btn_print_mah_Click);
			//
			//btn_setting
			//
			this.btn_setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnu_settings
			});
			this.btn_setting.Enabled = WindowDictionary.EditTemplate(301124) != 0;
			this.btn_setting.Image = ToolboxLayout.EditTemplate();
			this.btn_setting.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(301128);
			this.btn_setting.ImageTransparentColor = WindowFactory.EditTemplate();
			this.btn_setting.Name = SelectionInvoker.EditTemplate(1405068);
			this.btn_setting.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301132), WindowDictionary.EditTemplate(301136));
			this.btn_setting.Text = SelectionInvoker.EditTemplate(1405095);
			this.btn_setting.TextImageRelation = (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(301140);
			this.btn_setting.ToolTipText = SelectionInvoker.EditTemplate(1405136);
			this.btn_setting.ButtonClick += new System.EventHandler(this.btn_print_list_Click);
			//
			//mnu_settings
			//
			this.mnu_settings.Image = MethodOptionsMethodDesigner.EditTemplate();
			this.mnu_settings.Name = SelectionInvoker.EditTemplate(1405165);
			this.mnu_settings.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301144), WindowDictionary.EditTemplate(301148));
			this.mnu_settings.Text = SelectionInvoker.EditTemplate(1249938);
			this.mnu_settings.Click += new System.EventHandler(this.btn_settings_Click);
			//
			//BT_export
			//
			this.BT_export.Alignment = (System.Windows.Forms.ToolStripItemAlignment)WindowDictionary.EditTemplate(301152);
			this.BT_export.Image = CommandEventArgsMethodDesigner.EditTemplate();
			this.BT_export.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(301156);
			this.BT_export.ImageTransparentColor = StubStack.EditTemplate();
			this.BT_export.Name = SelectionInvoker.EditTemplate(659203);
			this.BT_export.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301160), WindowDictionary.EditTemplate(301164));
			this.BT_export.Text = SelectionInvoker.EditTemplate(1348429);
			this.BT_export.TextImageRelation = (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(301168);
			this.BT_export.Visible = WindowDictionary.EditTemplate(301172) != 0;
			this.BT_export.Click += new System.EventHandler(this.btn_export_Click);
			//
			//GroupBox1
			//
			this.GroupBox1.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301176);
			this.GroupBox1.BackColor = Image.EditTemplate();
			this.GroupBox1.Controls.Add(this.dgv_report);
			this.GroupBox1.Controls.Add(this.date_);
			this.GroupBox1.Controls.Add(this.LabelX2);
			this.GroupBox1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(301180), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(301184), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(301188), (byte)WindowDictionary.EditTemplate(301192));
			this.GroupBox1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301196), WindowDictionary.EditTemplate(301200));
			this.GroupBox1.Name = SelectionInvoker.EditTemplate(1312441);
			this.GroupBox1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301204), WindowDictionary.EditTemplate(301208));
			this.GroupBox1.TabIndex = WindowDictionary.EditTemplate(301212);
			this.GroupBox1.TabStop = WindowDictionary.EditTemplate(301216) != 0;
			this.GroupBox1.Text = SelectionInvoker.EditTemplate(1405200);
			//
			//dgv_report
			//
			MethodEventArgs.EditTemplate(this.dgv_report, WindowDictionary.EditTemplate(301220) != 0);
			ClientStream.EditTemplate(this.dgv_report, WindowDictionary.EditTemplate(301224) != 0);
			DialogInfo.EditTemplate(this.dgv_report, WindowDictionary.EditTemplate(301228) != 0);
			MenuItemResolver.EditTemplate(dataGridViewCellStyle1, null);
			this.dgv_report.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_report.BackgroundColor = IconContext.EditTemplate();
			this.dgv_report.BorderStyle = (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(301232);
			dataGridViewCellStyle2.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(301236);
			dataGridViewCellStyle2.BackColor = SymbolToken.EditTemplate();
			dataGridViewCellStyle2.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(301240), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(301244), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(301248), (byte)WindowDictionary.EditTemplate(301252));
			dataGridViewCellStyle2.ForeColor = ProjectType.EditTemplate();
			dataGridViewCellStyle2.SelectionBackColor = DirectoryType.EditTemplate();
			dataGridViewCellStyle2.SelectionForeColor = TextFileList.EditTemplate();
			dataGridViewCellStyle2.WrapMode = (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(301256);
			this.dgv_report.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_report.ColumnHeadersHeight = WindowDictionary.EditTemplate(301260);
			this.dgv_report.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ok });
			this.dgv_report.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(301272);
			this.dgv_report.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301276), WindowDictionary.EditTemplate(301280));
			this.dgv_report.Name = SelectionInvoker.EditTemplate(1094162);
			AspectToken.EditTemplate(this.dgv_report, WindowDictionary.EditTemplate(301284) != 0);
			ActivityQueue.EditTemplate(this.dgv_report, WindowDictionary.EditTemplate(301288));
			this.dgv_report.RowHeadersWidthSizeMode = (System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode)WindowDictionary.EditTemplate(301292);
			this.dgv_report.RowTemplate.Resizable = (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(301296);
			this.dgv_report.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(301300);
			this.dgv_report.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301304), WindowDictionary.EditTemplate(301308));
			this.dgv_report.TabIndex = WindowDictionary.EditTemplate(301312);
			AssistantResolver.EditTemplate(this.dgv_report, new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_report_CellChanged));
			this.dgv_report.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_report_CellFormatting);
			CommandLayout.EditTemplate(this.dgv_report, new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_report_CellMouseClick));
			PackageMethodDesigner.EditTemplate(this.dgv_report, new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_report_ColumnHeaderMouseClick));
			//
			//ok
			//
			this.ok.HeaderText = SelectionInvoker.EditTemplate(1106202);
			this.ok.Name = SelectionInvoker.EditTemplate(54512);
			this.ok.ReadOnly = WindowDictionary.EditTemplate(301316) != 0;
			this.ok.Resizable = (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(301320);
			this.ok.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(301324);
			this.ok.Width = WindowDictionary.EditTemplate(301328);
			//
			//date_
			//
			this.date_.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301332);
			this.date_.AutoSize = WindowDictionary.EditTemplate(301336) != 0;
			this.date_.BackColor = Image.EditTemplate();
			this.date_.BackgroundStyle.Class = "";
			this.date_.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(301340);
			this.date_.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(301344), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(301348), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(301352), (byte)WindowDictionary.EditTemplate(301356));
			this.date_.ForeColor = FunctionScope.EditTemplate();
			this.date_.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301360), WindowDictionary.EditTemplate(301364));
			this.date_.Name = SelectionInvoker.EditTemplate(1115336);
			this.date_.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301368), WindowDictionary.EditTemplate(301372));
			this.date_.TabIndex = WindowDictionary.EditTemplate(301376);
			this.date_.Text = SelectionInvoker.EditTemplate(1405221);
			//
			//LabelX2
			//
			this.LabelX2.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301380);
			this.LabelX2.AutoSize = WindowDictionary.EditTemplate(301384) != 0;
			this.LabelX2.BackColor = Image.EditTemplate();
			this.LabelX2.BackgroundStyle.Class = "";
			this.LabelX2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(301388);
			this.LabelX2.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(301392), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(301396), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(301400), (byte)WindowDictionary.EditTemplate(301404));
			this.LabelX2.ForeColor = FunctionScope.EditTemplate();
			this.LabelX2.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301408), WindowDictionary.EditTemplate(301412));
			this.LabelX2.Name = SelectionInvoker.EditTemplate(1169238);
			this.LabelX2.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301416), WindowDictionary.EditTemplate(301420));
			this.LabelX2.TabIndex = WindowDictionary.EditTemplate(301424);
			this.LabelX2.Text = SelectionInvoker.EditTemplate(1405221);
			//
			//btn_format
			//
			this.btn_format.AccessibleRole = (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(301428);
			this.btn_format.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301432);
			this.btn_format.BackColor = Image.EditTemplate();
			this.btn_format.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(301436);
			ToolboxOptions.EditTemplate(this.btn_format, ServerEventArgs.EditTemplate());
			this.btn_format.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(301440), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(301444), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(301448), (byte)WindowDictionary.EditTemplate(301452));
			this.btn_format.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301456), WindowDictionary.EditTemplate(301460));
			this.btn_format.Name = SelectionInvoker.EditTemplate(1107043);
			this.btn_format.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301464), WindowDictionary.EditTemplate(301468));
			this.btn_format.TabIndex = WindowDictionary.EditTemplate(301472);
			this.btn_format.Text = SelectionInvoker.EditTemplate(1107064);
			this.btn_format.Click += new System.EventHandler(this.FormatStore);
			//
			//cmb_report
			//
			this.cmb_report.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301476);
			this.cmb_report.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)WindowDictionary.EditTemplate(301480);
			this.cmb_report.FormattingEnabled = WindowDictionary.EditTemplate(301484) != 0;
			this.cmb_report.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301488), WindowDictionary.EditTemplate(301492));
			this.cmb_report.Name = SelectionInvoker.EditTemplate(1405224);
			this.cmb_report.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301496), WindowDictionary.EditTemplate(301500));
			this.cmb_report.TabIndex = WindowDictionary.EditTemplate(301504);
			this.cmb_report.SelectedIndexChanged += new System.EventHandler(this.cmb_report_SelectedIndexChanged);
			//
			//LabelX1
			//
			this.LabelX1.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301508);
			this.LabelX1.BackColor = Image.EditTemplate();
			this.LabelX1.BackgroundStyle.Class = "";
			this.LabelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(301512);
			this.LabelX1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301516), WindowDictionary.EditTemplate(301520));
			this.LabelX1.Name = SelectionInvoker.EditTemplate(1092252);
			this.LabelX1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301524), WindowDictionary.EditTemplate(301528));
			this.LabelX1.TabIndex = WindowDictionary.EditTemplate(301532);
			this.LabelX1.Text = SelectionInvoker.EditTemplate(1405245);
			//
			//btn_new_report
			//
			this.btn_new_report.AccessibleRole = (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(301536);
			this.btn_new_report.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301540);
			this.btn_new_report.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(301544);
			this.btn_new_report.Image = MethodOptionsMethodDesigner.EditTemplate();
			this.btn_new_report.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(301548), WindowDictionary.EditTemplate(301552));
			this.btn_new_report.ImagePosition = (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(301556);
			this.btn_new_report.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301560), WindowDictionary.EditTemplate(301564));
			this.btn_new_report.Name = SelectionInvoker.EditTemplate(645761);
			this.btn_new_report.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301568), WindowDictionary.EditTemplate(301572));
			this.btn_new_report.TabIndex = WindowDictionary.EditTemplate(301576);
			this.btn_new_report.Text = SelectionInvoker.EditTemplate(1405274);
			this.btn_new_report.Tooltip = SelectionInvoker.EditTemplate(1405274);
			this.btn_new_report.Click += new System.EventHandler(this.btn_new_report_Click);
			//
			//btn_check_all
			//
			this.btn_check_all.AccessibleRole = (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(301580);
			this.btn_check_all.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301584);
			this.btn_check_all.BackColor = Image.EditTemplate();
			this.btn_check_all.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(301588);
			ToolboxOptions.EditTemplate(this.btn_check_all, ServerEventArgs.EditTemplate());
			this.btn_check_all.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(301592), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(301596), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(301600), (byte)WindowDictionary.EditTemplate(301604));
			this.btn_check_all.Image = (System.Drawing.Image)resources.GetObject(SelectionInvoker.EditTemplate(1106956));
			this.btn_check_all.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301608), WindowDictionary.EditTemplate(301612));
			this.btn_check_all.Name = SelectionInvoker.EditTemplate(1106995);
			this.btn_check_all.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301616), WindowDictionary.EditTemplate(301620));
			this.btn_check_all.TabIndex = WindowDictionary.EditTemplate(301624);
			this.btn_check_all.Text = SelectionInvoker.EditTemplate(1107022);
			this.btn_check_all.Click += new System.EventHandler(this.btn_check_all_Click);
			//
			//btn_uncheck_all
			//
			this.btn_uncheck_all.AccessibleRole = (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(301628);
			this.btn_uncheck_all.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301632);
			this.btn_uncheck_all.BackColor = Image.EditTemplate();
			this.btn_uncheck_all.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(301636);
			ToolboxOptions.EditTemplate(this.btn_uncheck_all, ServerEventArgs.EditTemplate());
			this.btn_uncheck_all.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(301640), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(301644), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(301648), (byte)WindowDictionary.EditTemplate(301652));
			this.btn_uncheck_all.Image = (System.Drawing.Image)resources.GetObject(SelectionInvoker.EditTemplate(1107075));
			this.btn_uncheck_all.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301656), WindowDictionary.EditTemplate(301660));
			this.btn_uncheck_all.Name = SelectionInvoker.EditTemplate(1107118);
			this.btn_uncheck_all.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301664), WindowDictionary.EditTemplate(301668));
			this.btn_uncheck_all.TabIndex = WindowDictionary.EditTemplate(301672);
			this.btn_uncheck_all.Text = SelectionInvoker.EditTemplate(1107149);
			this.btn_uncheck_all.Click += new System.EventHandler(this.btn_uncheck_all_Click);
			//
			//BW
			//
			this.BW.WorkerReportsProgress = WindowDictionary.EditTemplate(301676) != 0;
			this.BW.WorkerSupportsCancellation = WindowDictionary.EditTemplate(301680) != 0;
			this.BW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.BW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			//
			//progressBarX1
			//
			this.progressBarX1.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301684);
			this.progressBarX1.BackgroundStyle.Class = "";
			this.progressBarX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(301688);
			this.progressBarX1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301692), WindowDictionary.EditTemplate(301696));
			this.progressBarX1.Name = SelectionInvoker.EditTemplate(1215861);
			this.progressBarX1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301700), WindowDictionary.EditTemplate(301704));
			this.progressBarX1.TabIndex = WindowDictionary.EditTemplate(301708);
			this.progressBarX1.Text = SelectionInvoker.EditTemplate(1215886);
			this.progressBarX1.TextVisible = WindowDictionary.EditTemplate(301712) != 0;
			//
			//panelEx1
			//
			this.panelEx1.CanvasColor = SymbolToken.EditTemplate();
			this.panelEx1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(301716);
			this.panelEx1.Controls.Add(this.progressBarX1);
			this.panelEx1.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(301720);
			this.panelEx1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301724), WindowDictionary.EditTemplate(301728));
			this.panelEx1.Name = SelectionInvoker.EditTemplate(1090785);
			this.panelEx1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301732), WindowDictionary.EditTemplate(301736));
			this.panelEx1.Style.Alignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301740);
			this.panelEx1.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(301744);
			this.panelEx1.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(301748);
			this.panelEx1.Style.Border = (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(301752);
			this.panelEx1.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(301756);
			this.panelEx1.Style.BorderSide = (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(301760);
			this.panelEx1.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(301764);
			this.panelEx1.Style.GradientAngle = WindowDictionary.EditTemplate(301768);
			this.panelEx1.TabIndex = WindowDictionary.EditTemplate(301772);
			//
			//timer1
			//
			this.timer1.Enabled = WindowDictionary.EditTemplate(301776) != 0;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			//
			//pnl_top
			//
			this.pnl_top.CanvasColor = SymbolToken.EditTemplate();
			this.pnl_top.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(301780);
			this.pnl_top.Controls.Add(this.pnl_sub_rep);
			this.pnl_top.Controls.Add(this.btn_format);
			this.pnl_top.Controls.Add(this.btn_uncheck_all);
			this.pnl_top.Controls.Add(this.btn_check_all);
			this.pnl_top.Controls.Add(this.GroupBox1);
			this.pnl_top.Controls.Add(this._uctr_report_range1);
			this.pnl_top.Controls.Add(this.LabelX1);
			this.pnl_top.Controls.Add(this.btn_new_report);
			this.pnl_top.Controls.Add(this.cmb_report);
			this.pnl_top.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(301784);
			this.pnl_top.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301788), WindowDictionary.EditTemplate(301792));
			this.pnl_top.Name = SelectionInvoker.EditTemplate(1155582);
			this.pnl_top.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301796), WindowDictionary.EditTemplate(301800));
			this.pnl_top.Style.Alignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301804);
			this.pnl_top.Style.BackColor1.Color = IconContext.EditTemplate();
			this.pnl_top.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(301808);
			this.pnl_top.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(301812);
			this.pnl_top.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(301816);
			this.pnl_top.Style.GradientAngle = WindowDictionary.EditTemplate(301820);
			this.pnl_top.TabIndex = WindowDictionary.EditTemplate(301824);
			//
			//pnl_sub_rep
			//
			this.pnl_sub_rep.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301828);
			this.pnl_sub_rep.Controls.Add(this.ddl_condition);
			this.pnl_sub_rep.Controls.Add(this.btn_apply_filter);
			this.pnl_sub_rep.Controls.Add(this.LabelX4);
			this.pnl_sub_rep.Controls.Add(this.pnl_year);
			this.pnl_sub_rep.Controls.Add(this.ddl_sub_rep);
			this.pnl_sub_rep.Controls.Add(this.pnl_range);
			this.pnl_sub_rep.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(301832), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(301836), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(301840), (byte)WindowDictionary.EditTemplate(301844));
			this.pnl_sub_rep.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301848), WindowDictionary.EditTemplate(301852));
			this.pnl_sub_rep.Name = SelectionInvoker.EditTemplate(1394451);
			this.pnl_sub_rep.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301856), WindowDictionary.EditTemplate(301860));
			this.pnl_sub_rep.TabIndex = WindowDictionary.EditTemplate(301864);
			//
			//ddl_condition
			//
			this.ddl_condition.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(301868);
			this.ddl_condition.DisplayMember = SelectionInvoker.EditTemplate(968574);
			this.ddl_condition.DrawMode = (System.Windows.Forms.DrawMode)WindowDictionary.EditTemplate(301872);
			this.ddl_condition.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)WindowDictionary.EditTemplate(301876);
			this.ddl_condition.FormattingEnabled = WindowDictionary.EditTemplate(301880) != 0;
			this.ddl_condition.ItemHeight = WindowDictionary.EditTemplate(301884);
			this.ddl_condition.Items.AddRange(new object[] {
				this.cmb_op0,
				this.cmb_op1,
				this.cmb_op2,
				this.cmb_op3,
				this.cmb_op4,
				this.cmb_op5,
				this.cmb_op6,
				this.cmb_op7
			});
			this.ddl_condition.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(301924), WindowDictionary.EditTemplate(301928));
			this.ddl_condition.Name = SelectionInvoker.EditTemplate(1393988);
			this.ddl_condition.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(301932), WindowDictionary.EditTemplate(301936));
			this.ddl_condition.TabIndex = WindowDictionary.EditTemplate(301940);
			this.ddl_condition.SelectedIndexChanged += new System.EventHandler(this.ddl_condition_SelectedIndexChanged);
			//
			//cmb_op0
			//
			this.cmb_op0.Text = SelectionInvoker.EditTemplate(1394005);
			this.cmb_op0.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301944);
			this.cmb_op0.TextLineAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301948);
			//
			//cmb_op1
			//
			this.cmb_op1.Text = SelectionInvoker.EditTemplate(1394022);
			this.cmb_op1.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301952);
			this.cmb_op1.TextLineAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301956);
			//
			//cmb_op2
			//
			this.cmb_op2.Text = SelectionInvoker.EditTemplate(1394033);
			this.cmb_op2.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301960);
			this.cmb_op2.TextLineAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301964);
			//
			//cmb_op3
			//
			this.cmb_op3.Text = SelectionInvoker.EditTemplate(1394044);
			this.cmb_op3.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301968);
			this.cmb_op3.TextLineAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301972);
			//
			//cmb_op4
			//
			this.cmb_op4.Text = SelectionInvoker.EditTemplate(1405297);
			this.cmb_op4.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301976);
			this.cmb_op4.TextLineAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301980);
			//
			//cmb_op5
			//
			this.cmb_op5.Text = SelectionInvoker.EditTemplate(1394057);
			this.cmb_op5.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301984);
			this.cmb_op5.TextLineAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301988);
			//
			//cmb_op6
			//
			this.cmb_op6.Text = SelectionInvoker.EditTemplate(1405322);
			this.cmb_op6.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301992);
			this.cmb_op6.TextLineAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(301996);
			//
			//cmb_op7
			//
			this.cmb_op7.Text = SelectionInvoker.EditTemplate(1394070);
			this.cmb_op7.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(302000);
			this.cmb_op7.TextLineAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(302004);
			//
			//btn_apply_filter
			//
			this.btn_apply_filter.AccessibleRole = (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(302008);
			this.btn_apply_filter.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302012);
			this.btn_apply_filter.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(302016);
			ToolboxOptions.EditTemplate(this.btn_apply_filter, ServerEventArgs.EditTemplate());
			this.btn_apply_filter.Image = XmlFileStackMethodDesigner.EditTemplate();
			this.btn_apply_filter.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(302020), WindowDictionary.EditTemplate(302024));
			this.btn_apply_filter.ImagePosition = (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(302028);
			this.btn_apply_filter.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302032), WindowDictionary.EditTemplate(302036));
			this.btn_apply_filter.Name = SelectionInvoker.EditTemplate(1394096);
			this.btn_apply_filter.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302040), WindowDictionary.EditTemplate(302044));
			this.btn_apply_filter.TabIndex = WindowDictionary.EditTemplate(302048);
			this.btn_apply_filter.Text = SelectionInvoker.EditTemplate(1269207);
			this.btn_apply_filter.Click += new System.EventHandler(this.btn_apply_filter_Click);
			//
			//LabelX4
			//
			this.LabelX4.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302052);
			this.LabelX4.BackColor = Image.EditTemplate();
			this.LabelX4.BackgroundStyle.Class = "";
			this.LabelX4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(302056);
			this.LabelX4.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302060), WindowDictionary.EditTemplate(302064));
			this.LabelX4.Name = SelectionInvoker.EditTemplate(1165987);
			this.LabelX4.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302068), WindowDictionary.EditTemplate(302072));
			this.LabelX4.TabIndex = WindowDictionary.EditTemplate(302076);
			this.LabelX4.Text = SelectionInvoker.EditTemplate(1405347);
			//
			//pnl_year
			//
			this.pnl_year.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302080);
			this.pnl_year.BackColor = Image.EditTemplate();
			this.pnl_year.Controls.Add(this.txt_year_to);
			this.pnl_year.Controls.Add(this.LabelX5);
			this.pnl_year.Controls.Add(this.txt_year_from);
			this.pnl_year.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302084), WindowDictionary.EditTemplate(302088));
			this.pnl_year.Name = SelectionInvoker.EditTemplate(1394125);
			this.pnl_year.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302092), WindowDictionary.EditTemplate(302096));
			this.pnl_year.TabIndex = WindowDictionary.EditTemplate(302100);
			this.pnl_year.Visible = WindowDictionary.EditTemplate(302104) != 0;
			//
			//txt_year_to
			//
			this.txt_year_to.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302108);
			this.txt_year_to.BackgroundStyle.Class = SelectionInvoker.EditTemplate(1098392);
			this.txt_year_to.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(302112);
			this.txt_year_to.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302116), WindowDictionary.EditTemplate(302120));
			this.txt_year_to.Mask = SelectionInvoker.EditTemplate(900536);
			this.txt_year_to.Name = SelectionInvoker.EditTemplate(1394146);
			this.txt_year_to.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(302124);
			this.txt_year_to.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302128), WindowDictionary.EditTemplate(302132));
			this.txt_year_to.TabIndex = WindowDictionary.EditTemplate(302136);
			this.txt_year_to.Text = SelectionInvoker.EditTemplate(1405374);
			this.txt_year_to.TextAlign = (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(302140);
			//
			//LabelX5
			//
			this.LabelX5.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302144);
			this.LabelX5.BackColor = Image.EditTemplate();
			this.LabelX5.BackgroundStyle.Class = "";
			this.LabelX5.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(302148);
			this.LabelX5.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302152), WindowDictionary.EditTemplate(302156));
			this.LabelX5.Name = SelectionInvoker.EditTemplate(1394167);
			this.LabelX5.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302160), WindowDictionary.EditTemplate(302164));
			this.LabelX5.TabIndex = WindowDictionary.EditTemplate(302168);
			this.LabelX5.Text = SelectionInvoker.EditTemplate(944958);
			this.LabelX5.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(302172);
			//
			//txt_year_from
			//
			this.txt_year_from.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302176);
			this.txt_year_from.BackgroundStyle.Class = SelectionInvoker.EditTemplate(1098392);
			this.txt_year_from.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(302180);
			this.txt_year_from.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302184), WindowDictionary.EditTemplate(302188));
			this.txt_year_from.Mask = SelectionInvoker.EditTemplate(900536);
			this.txt_year_from.Name = SelectionInvoker.EditTemplate(1394186);
			this.txt_year_from.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(302192);
			this.txt_year_from.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302196), WindowDictionary.EditTemplate(302200));
			this.txt_year_from.TabIndex = WindowDictionary.EditTemplate(302204);
			this.txt_year_from.Text = SelectionInvoker.EditTemplate(1405374);
			this.txt_year_from.TextAlign = (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(302208);
			//
			//ddl_sub_rep
			//
			this.ddl_sub_rep.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302212);
			this.ddl_sub_rep.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)WindowDictionary.EditTemplate(302216);
			this.ddl_sub_rep.FormattingEnabled = WindowDictionary.EditTemplate(302220) != 0;
			this.ddl_sub_rep.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302224), WindowDictionary.EditTemplate(302228));
			this.ddl_sub_rep.Name = SelectionInvoker.EditTemplate(1324001);
			this.ddl_sub_rep.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302232), WindowDictionary.EditTemplate(302236));
			this.ddl_sub_rep.TabIndex = WindowDictionary.EditTemplate(302240);
			this.ddl_sub_rep.SelectedIndexChanged += new System.EventHandler(this.ddl_sub_rep_SelectedIndexChanged);
			//
			//pnl_range
			//
			this.pnl_range.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302244);
			this.pnl_range.BackColor = Image.EditTemplate();
			this.pnl_range.Controls.Add(this.txt_from);
			this.pnl_range.Controls.Add(this.LabelX3);
			this.pnl_range.Controls.Add(this.txt_to);
			this.pnl_range.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302248), WindowDictionary.EditTemplate(302252));
			this.pnl_range.Name = SelectionInvoker.EditTemplate(1394207);
			this.pnl_range.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302256), WindowDictionary.EditTemplate(302260));
			this.pnl_range.TabIndex = WindowDictionary.EditTemplate(302264);
			this.pnl_range.Visible = WindowDictionary.EditTemplate(302268) != 0;
			//
			//txt_from
			//
			this.txt_from.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302272);
			this.txt_from.Border.Class = SelectionInvoker.EditTemplate(1098392);
			this.txt_from.Border.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(302276);
			this.txt_from.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302280), WindowDictionary.EditTemplate(302284));
			this.txt_from.Name = SelectionInvoker.EditTemplate(1394228);
			this.txt_from.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(302288);
			this.txt_from.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302292), WindowDictionary.EditTemplate(302296));
			this.txt_from.TabIndex = WindowDictionary.EditTemplate(302300);
			TimeWork.Menu.EditTemplate(this.txt_from, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(302304));
			//
			//LabelX3
			//
			this.LabelX3.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302308);
			this.LabelX3.BackColor = Image.EditTemplate();
			this.LabelX3.BackgroundStyle.Class = "";
			this.LabelX3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(302312);
			this.LabelX3.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302316), WindowDictionary.EditTemplate(302320));
			this.LabelX3.Name = SelectionInvoker.EditTemplate(1394247);
			this.LabelX3.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302324), WindowDictionary.EditTemplate(302328));
			this.LabelX3.TabIndex = WindowDictionary.EditTemplate(302332);
			this.LabelX3.Text = SelectionInvoker.EditTemplate(944958);
			this.LabelX3.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(302336);
			//
			//txt_to
			//
			this.txt_to.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302340);
			this.txt_to.Border.Class = SelectionInvoker.EditTemplate(1098392);
			this.txt_to.Border.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(302344);
			this.txt_to.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302348), WindowDictionary.EditTemplate(302352));
			this.txt_to.Name = SelectionInvoker.EditTemplate(1394266);
			this.txt_to.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(302356);
			this.txt_to.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302360), WindowDictionary.EditTemplate(302364));
			this.txt_to.TabIndex = WindowDictionary.EditTemplate(302368);
			TimeWork.Menu.EditTemplate(this.txt_to, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(302372));
			//
			//_uctr_report_range1
			//
			LineEditor.EditTemplate(this._uctr_report_range1, WindowDictionary.EditTemplate(302376) != 0);
			NetworkSettings.EditTemplate(this._uctr_report_range1, WindowDictionary.EditTemplate(302380) != 0);
			this._uctr_report_range1.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(302384);
			this._uctr_report_range1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(302388), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(302392), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(302396), (byte)WindowDictionary.EditTemplate(302400));
			this._uctr_report_range1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(302404), WindowDictionary.EditTemplate(302408));
			this._uctr_report_range1.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(302412));
			this._uctr_report_range1.Name = SelectionInvoker.EditTemplate(1127790);
			this._uctr_report_range1.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(302416);
			this._uctr_report_range1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(302420), WindowDictionary.EditTemplate(302424));
			this._uctr_report_range1.TabIndex = WindowDictionary.EditTemplate(302428);
			PaneOptions.EditTemplate(this._uctr_report_range1, new System.EventHandler<uctr_report_range._EventArgs>(this.range_Changed));
			//
			//col_check
			//
			this.col_check.HeaderText = SelectionInvoker.EditTemplate(1106202);
			this.col_check.Name = SelectionInvoker.EditTemplate(1103725);
			this.col_check.ReadOnly = WindowDictionary.EditTemplate(302432) != 0;
			this.col_check.Resizable = (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(302436);
			this.col_check.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(302440);
			this.col_check.Width = WindowDictionary.EditTemplate(302444);
			//
			//code
			//
			this.code.HeaderText = SelectionInvoker.EditTemplate(4617);
			this.code.Name = SelectionInvoker.EditTemplate(1094252);
			this.code.ReadOnly = WindowDictionary.EditTemplate(302448) != 0;
			this.code.Visible = WindowDictionary.EditTemplate(302452) != 0;
			this.code.Width = WindowDictionary.EditTemplate(302456);
			//
			//_name
			//
			MenuItemResolver.EditTemplate(dataGridViewCellStyle3, null);
			this._name.DefaultCellStyle = dataGridViewCellStyle3;
			this._name.HeaderText = SelectionInvoker.EditTemplate(50034);
			this._name.Name = SelectionInvoker.EditTemplate(1094318);
			this._name.ReadOnly = WindowDictionary.EditTemplate(302460) != 0;
			this._name.Width = WindowDictionary.EditTemplate(302464);
			//
			//dep
			//
			this.dep.HeaderText = SelectionInvoker.EditTemplate(50070);
			this.dep.Name = SelectionInvoker.EditTemplate(1094371);
			this.dep.ReadOnly = WindowDictionary.EditTemplate(302468) != 0;
			this.dep.Width = WindowDictionary.EditTemplate(302472);
			//
			//osul_tardzmz
			//
			this.osul_tardzmz.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(302476);
			this.osul_tardzmz.FillWeight = WindowDictionary.gwl(302480);
			this.osul_tardzmz.HeaderText = SelectionInvoker.EditTemplate(46261);
			this.osul_tardzmz.Name = SelectionInvoker.EditTemplate(1094424);
			this.osul_tardzmz.ReadOnly = WindowDictionary.EditTemplate(302484) != 0;
			this.osul_tardzmz.Width = WindowDictionary.EditTemplate(302488);
			//
			//frm_ReportDaily
			//
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(302492);
			this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(302496);
			this.ClientSize = new System.Drawing.Size(WindowDictionary.EditTemplate(302500), WindowDictionary.EditTemplate(302504));
			this.Controls.Add(this.panelEx1);
			this.Controls.Add(this.pnl_top);
			this.Controls.Add(this.ToolStrip1);
			this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(302508), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(302512), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(302516), (byte)WindowDictionary.EditTemplate(302520));
			this.Icon = (System.Drawing.Icon)resources.GetObject(SelectionInvoker.EditTemplate(1101144));
			this.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(302524), WindowDictionary.EditTemplate(302528), WindowDictionary.EditTemplate(302532), WindowDictionary.EditTemplate(302536));
			this.Name = SelectionInvoker.EditTemplate(1405385);
			this.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(302540);
			this.StartPosition = (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(302544);
			this.Text = SelectionInvoker.EditTemplate(1405416);
			this.WindowState = (System.Windows.Forms.FormWindowState)WindowDictionary.EditTemplate(302548);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ReportDaily_FormClosing);
			this.Load += new System.EventHandler(this.frm_ReportDaily_Load);
			this.ToolStrip1.ResumeLayout(WindowDictionary.EditTemplate(302552) != 0);
			this.ToolStrip1.PerformLayout();
			this.GroupBox1.ResumeLayout(WindowDictionary.EditTemplate(302556) != 0);
			this.GroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
			this.panelEx1.ResumeLayout(WindowDictionary.EditTemplate(302560) != 0);
			this.pnl_top.ResumeLayout(WindowDictionary.EditTemplate(302564) != 0);
			this.pnl_sub_rep.ResumeLayout(WindowDictionary.EditTemplate(302568) != 0);
			this.pnl_year.ResumeLayout(WindowDictionary.EditTemplate(302572) != 0);
			this.pnl_range.ResumeLayout(WindowDictionary.EditTemplate(302576) != 0);
			this.ResumeLayout(WindowDictionary.EditTemplate(302580) != 0);
			this.PerformLayout();
		}
		#endregion
	}
}
