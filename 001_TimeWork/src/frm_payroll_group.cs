/*
 * Windows Forms screen that loads one table of rows for a chosen period into dgv_groups and, for
 * the dgv_groups row that FileStack.EditTemplate yields, fills FGrid with a two-sided breakdown
 * and three running totals. The CB._EventArgs handler runs the main query into dt_groups, runs a
 * second query for every row to add computed columns, and binds the result. The parameterless
 * EditTemplate then runs a detail query keyed on the same column and splits its rows between two
 * column pairs of FGrid while summing each side. The uctr_year_month._EventArgs handler chains
 * both steps and then the colorList handler, and it only does so when the shared sessionCollection
 * flag is false. CleanDirectory() builds every control and passes each handler to the control that
 * raises it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
	public partial class frm_payroll_group : Form
	{
		/// <summary>
		/// Holds five items in this order: btn_close, btn_refresh, toolStripSplitButton1, btn_print
		/// and btn_export_excel. The order comes from the array that CleanDirectory() hands to
		/// IconHelper.EditTemplate.
		/// </summary>
		private ToolStrip toolStrip1;

		/// <summary>
		/// Container for splitContainer1 and uctr_year_month1. Together with toolStrip1, it is one
		/// of the two controls that CleanDirectory() adds straight to the form.
		/// </summary>
		private PanelEx panelEx1;

		private DataGridViewTextBoxColumn code;

		private DataGridViewTextBoxColumn rootId;

		private SplitContainer splitContainer1;

		/// <summary>
		/// Detail grid in groupBox1, filled by the parameterless EditTemplate. Two independent
		/// lists share its rows. Rows whose third field matches a fixed string go into lastCaption
		/// and urlAvailable, and all other rows go into activeOutput and parentReason.
		/// </summary>
		private DataGridView FGrid;

		private ToolStripButton btn_close;

		/// <summary>
		/// Filled in the form-level setup handler. When it changes, dt_groups is rebuilt. Its value
		/// reaches the main query only when ActivityDesigner.EditTemplate accepts it against a
		/// fixed string; otherwise an empty string is passed in its place.
		/// </summary>
		private CB cb_payroll_type;

		/// <summary>
		/// Guard read by the uctr_year_month._EventArgs handler, which reloads only while this is
		/// false. The constructor assigns it, and the setup handler assigns it once before and once
		/// after it pushes values into the controls.
		/// </summary>
		private bool sessionCollection;

		/// <summary>
		/// Stays null until the CB._EventArgs handler assigns its query result. Both the binding of
		/// dgv_groups and the colorList handler read it, so the colorList handler depends on that
		/// handler having run at least once.
		/// </summary>
		private DataTable dt_groups = null;

		private GroupBox groupBox1;

		/// <summary>
		/// Period picker that every query reads. _year and _month go into the detail and per-row
		/// queries, _sdate into the main query, _sdate and _edate into the refresh call, and _title
		/// into the print call.
		/// </summary>
		private uctr_year_month uctr_year_month1;

		private ToolStripButton btn_refresh;

		private ToolStripButton btn_print;

		/// <summary>
		/// Receives num4, the sum of the FGrid side whose rows do not match the fixed third-field
		/// string.
		/// </summary>
		private TB txt_total;

		/// <summary>
		/// Receives num3, the sum of the side whose rows match the fixed third-field string.
		/// </summary>
		private TB txt_payment;

		/// <summary>
		/// Receives num3 minus num4. For example, with num3 at 1200 and num4 at 450 it shows the
		/// formatted value of 750.
		/// </summary>
		private TB txt_balance;

		private LabelX labelX1;

		private LabelX labelX2;

		private LabelX labelX3;

		private GroupBox groupBox2;

		private ButtonX btn_save1;

		private ButtonX btn_delete1;

		private ButtonX btn_exit1;

		/// <summary>
		/// Text box placed above dgv_groups. Its TB._EventArgs handler builds an expression from
		/// the typed text and applies it to dt_groups without running a new query.
		/// </summary>
		private TB colorList;

		/// <summary>
		/// Bound to dt_groups in the CB._EventArgs handler. chk_select is the only column added at
		/// design time; the other columns come from the bound table.
		/// </summary>
		private DataGridView dgv_groups;

		/// <summary>
		/// Check column of dgv_groups. OrderClient and RebuildAddin write each row's cell in the
		/// column whose key matches the name given to this column in CleanDirectory().
		/// </summary>
		private DataGridViewCheckBoxColumn chk_select;

		private ToolStripSplitButton toolStripSplitButton1;

		private ToolStripMenuItem printRowToolStripMenuItem;

		public ToolStripButton btn_export_excel;

		/// <summary>
		/// Set from options.salary_calc_mande in the form-level setup handler.
		/// </summary>
		private CHB chb_calc_mande;

		private LabelX labelX4;

		/// <summary>
		/// Set from options.salary_no_print_zero in the form-level setup handler.
		/// </summary>
		private CHB chb_no_print_zero;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn previousVersion;

		private DataGridViewTextBoxColumn firstAddress;

		private DataGridViewCheckBoxColumn firstVersion;

		/// <summary>
		/// First FGrid column. Its name key is the one the detail method uses to write text3 for
		/// rows that take the matching branch.
		/// </summary>
		private DataGridViewTextBoxColumn lastCaption;

		/// <summary>
		/// Second FGrid column. It receives text2, the amount, for matching rows, and its cell
		/// style carries the same format key as the seven computed amount columns of dgv_groups.
		/// </summary>
		private DataGridViewTextBoxColumn urlAvailable;

		/// <summary>
		/// FGrid column whose header text and name are both set from the same key.
		/// </summary>
		private DataGridViewTextBoxColumn urlHeader;

		/// <summary>
		/// Fourth FGrid column. It receives text3 for rows whose third field does not match the
		/// fixed string.
		/// </summary>
		private DataGridViewTextBoxColumn activeOutput;

		/// <summary>
		/// Fifth FGrid column. It receives text2, the amount, for non-matching rows, and it uses
		/// the same format key as urlAvailable.
		/// </summary>
		private DataGridViewTextBoxColumn parentReason;

		/// <summary>
		/// FGrid column whose header text and name share one key, configured the same way as
		/// urlHeader.
		/// </summary>
		private DataGridViewTextBoxColumn nextVersion;

		/// <summary>
		/// Disposed by Dispose only when disposing is true and this field is non-null.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Assigns sessionCollection first, then builds and wires all controls with
		/// CleanDirectory(), then passes the finished form to DomainList.EditTemplate. That last
		/// call must stay after CleanDirectory(), because it receives the form only after every
		/// control field has been created.
		/// </summary>
		public frm_payroll_group()
		{
			sessionCollection = (WindowDictionary.EditTemplate(185740) != 0);
			CleanDirectory();
			DomainList.EditTemplate(this);
		}

		/// <summary>
		/// Form-level setup handler that CleanDirectory() passes to GroupInfo.EditTemplate. It
		/// seeds the picker, the two check boxes and the combo. The sessionCollection assignments
		/// before and after these steps decide whether the year-month handler reloads while the
		/// picker is being set.
		/// </summary>
		private void EditTemplate(object sender, EventArgs e)
		{
			sessionCollection = (WindowDictionary.EditTemplate(181868) != 0);
			// Pushes main.YearMonth into the picker. If that raises the picker's event, the
			// year-month handler only acts when sessionCollection, assigned just above, is false.
			BitmapLoaderMethodDesigner.EditTemplate(uctr_year_month1, main.YearMonth);
			GroupTable.EditTemplate(chb_no_print_zero, options.salary_no_print_zero);
			GroupTable.EditTemplate(chb_calc_mande, options.salary_calc_mande);
			// Fills cb_payroll_type through PcitureStream.EditTemplate. The text it passes is
			// built by QueueInfo.EditTemplate from two fixed fragments around the output of
			// ActionSite.EditTemplate for a looked-up access_kind, and the last argument is null.
			PcitureStream.EditTemplate(cb_payroll_type, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1228534), ActionSite.EditTemplate((user.access_kind)WindowDictionary.EditTemplate(181872)), SelectionInvoker.EditTemplate(1228710)), null);
			// Assigned again after setup, so picker changes made later by the user consult this
			// value rather than the one set during setup.
			sessionCollection = (WindowDictionary.EditTemplate(181876) != 0);
		}

		/// <summary>
		/// Handler for colorList's TB._EventArgs event. It narrows the rows already held in
		/// dt_groups by the typed text, and the year-month handler also calls it last so the typed
		/// text is reapplied after a reload.
		/// </summary>
		private void EditTemplate(object sender, TB._EventArgs e)
		{
			// Passes colorList's text to LineTable.EditTemplate together with a new char array,
			// whose elements are all '\0' by default and whose length comes from a lookup.
			// ActivatorResolver.EditTemplate then replaces one fixed substring with the empty
			// string.
			string text = ActivatorResolver.EditTemplate(LineTable.EditTemplate(FormType.EditTemplate(colorList), new char[WindowDictionary.EditTemplate(181880)]), SelectionInvoker.EditTemplate(4097), "");
			// Before embedding the text, one fixed substring inside it is swapped for another. The
			// text then sits between two fixed fragments joined by QueueInfo.EditTemplate, and the
			// result goes to NetworkCollection.EditTemplate with BuilderTable's result for
			// dt_groups. No GetTable call is made here.
			NetworkCollection.EditTemplate(BuilderTable.EditTemplate(dt_groups), QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1233632), ActivatorResolver.EditTemplate(text, SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(1233665)), SelectionInvoker.EditTemplate(931602)));
		}

		/// <summary>
		/// Handler that StreamTree.EditTemplate attaches to dgv_groups, so an event on that grid
		/// refreshes the detail pane. FormatStore also calls it with null arguments after its own
		/// work.
		/// </summary>
		private void CleanDirectory(object sender, EventArgs e)
		{
			EditTemplate();
		}

		/// <summary>
		/// Rebuilds FGrid, labelX4 and the three totals for one dgv_groups row. It reads that row's
		/// key, runs the detail query for the picker's year and month, places each result row on
		/// one of two sides, and accumulates one long sum per side.
		/// </summary>
		private void EditTemplate()
		{
			// When FileStack.EditTemplate yields null for dgv_groups, the method returns before
			// touching anything, so FGrid, labelX4 and the totals keep whatever they showed
			// before.
			if (FileStack.EditTemplate(dgv_groups) == null)
			{
				return;
			}
			QueueAttribute queueAttribute = new QueueAttribute();
			// Reads the cell under the same key that the CB._EventArgs handler uses for its
			// per-row query, so the detail query and the computed columns are tied to the same
			// value.
			string text = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dgv_groups)), SelectionInvoker.EditTemplate(5364))));
			// Doubling single quotes is the standard way to place a quote inside an SQL string
			// literal. A key of ab'c becomes ab''c, so the quote cannot end the literal early.
			text = text.Replace("'", "''");
			QueueAttribute queueAttribute2 = queueAttribute;
			// Seven slots are filled: four fixed fragments alternating with the escaped key, the
			// year and the month. Because the slot indexes come from lookups, the order of the
			// finished text follows those indexes, not the order of the statements below.
			string[] obj = new string[WindowDictionary.EditTemplate(181884)];
			obj[WindowDictionary.EditTemplate(181888)] = SelectionInvoker.EditTemplate(1233712);
			obj[WindowDictionary.EditTemplate(181892)] = text;
			obj[WindowDictionary.EditTemplate(181896)] = SelectionInvoker.EditTemplate(1234098);
			obj[WindowDictionary.EditTemplate(181900)] = DomainTree.EditTemplate(ref uctr_year_month1._year);
			obj[WindowDictionary.EditTemplate(181904)] = SelectionInvoker.EditTemplate(1234205);
			obj[WindowDictionary.EditTemplate(181908)] = DomainTree.EditTemplate(ref uctr_year_month1._month);
			obj[WindowDictionary.EditTemplate(181912)] = SelectionInvoker.EditTemplate(1234312);
			// The slots go through FileSettings.EditTemplate, and GetTable returns the DataTable
			// that the loop below walks row by row.
			DataTable dataTable = queueAttribute2.GetTable(FileSettings.EditTemplate(obj));
			// num and num2 count the rows placed so far on each side and decide which FGrid row a
			// cell lands in. num3 and num4 are declared long, so large sums do not wrap at the int
			// range.
			int num = WindowDictionary.EditTemplate(181920);
			int num2 = WindowDictionary.EditTemplate(181916);
			long num3 = WindowDictionary.EditTemplate(181924);
			long num4 = WindowDictionary.EditTemplate(181928);
			// FGrid's WindowSite object goes to ActivatorTable.EditTemplate before any cell is
			// written. Inside the loop, MenuCollection.EditTemplate adds rows to FGrid through
			// that same object.
			ActivatorTable.EditTemplate(WindowSite.EditTemplate(FGrid));
			int num5 = WindowDictionary.EditTemplate(181932);
			// Walks every detail row. If the query returns no rows, FGrid gets no new rows and all
			// three totals show their starting values.
			while (num5 < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dataTable)))
			{
				// text2 is the amount: it is written to an amount column and parsed into a sum.
				// text3 is the label that goes beside it, and text4 chooses the side.
				string text2 = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num5), SelectionInvoker.EditTemplate(59987)));
				string text3 = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num5), SelectionInvoker.EditTemplate(3523)));
				string text4 = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), num5), SelectionInvoker.EditTemplate(1163036)));
				// An empty amount is replaced by the same fixed default string used for blank
				// fields in the CB._EventArgs handler. The parse below therefore never receives an
				// empty string.
				if (DeploymentResolver.EditTemplate(text2, ""))
				{
					text2 = SelectionInvoker.EditTemplate(312);
				}
				// Only one counter rises per row. Matching rows advance num2, and all other rows
				// advance num.
				if (DeploymentResolver.EditTemplate(text4, SelectionInvoker.EditTemplate(301)))
				{
					num2 += WindowDictionary.EditTemplate(181936);
				}
				else
				{
					num += WindowDictionary.EditTemplate(181940);
				}
				// A row is added only when a counter moves past FGrid's current count. So the
				// longer side sets the number of FGrid rows, and the shorter side leaves the lower
				// cells of its two columns as they were.
				if (num2 > EditorConverter.EditTemplate(FGrid) || num > EditorConverter.EditTemplate(FGrid))
				{
					// MenuCollection.EditTemplate grows FGrid. Cells are then addressed by counter
					// minus a looked-up offset, not by the index it returns.
					int dimension = MenuCollection.EditTemplate(WindowSite.EditTemplate(FGrid));
				}
				if (DeploymentResolver.EditTemplate(text4, SelectionInvoker.EditTemplate(301)))
				{
					// Writes the label and the amount into lastCaption and urlAvailable, using the
					// row index derived from num2.
					MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(FGrid, SelectionInvoker.EditTemplate(1234514), num2 - WindowDictionary.EditTemplate(181948)), text3);
					MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(FGrid, SelectionInvoker.EditTemplate(1234529), num2 - WindowDictionary.EditTemplate(181952)), text2);
					// When FileDictionary.EditTemplate accepts the amount against a fixed string,
					// that string and two other fixed substrings are stripped before parsing, and
					// the value is subtracted. For example, num3 at 1000 and a parsed 150 give
					// 850.
					if (FileDictionary.EditTemplate(text2, SelectionInvoker.EditTemplate(66)))
					{
						num3 -= ConditionTable.EditTemplate(ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(text2, SelectionInvoker.EditTemplate(2240), ""), SelectionInvoker.EditTemplate(1089774), ""), SelectionInvoker.EditTemplate(66), ""));
					}
					else
					{
						// Otherwise only the two fixed substrings are stripped, and the parsed
						// value is added. The same example gives 1150.
						num3 += ConditionTable.EditTemplate(ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(text2, SelectionInvoker.EditTemplate(2240), ""), SelectionInvoker.EditTemplate(1089774), ""));
					}
				}
				else
				{
					// The non-matching side writes into activeOutput and parentReason, using the
					// row index derived from num.
					MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(FGrid, SelectionInvoker.EditTemplate(1234546), num - WindowDictionary.EditTemplate(181956)), text3);
					MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(FGrid, SelectionInvoker.EditTemplate(1234561), num - WindowDictionary.EditTemplate(181960)), text2);
					if (FileDictionary.EditTemplate(text2, SelectionInvoker.EditTemplate(66)))
					{
						// Same sign rule as for num3, applied to num4 for rows on the non-matching
						// side.
						num4 -= ConditionTable.EditTemplate(ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(text2, SelectionInvoker.EditTemplate(2240), ""), SelectionInvoker.EditTemplate(1089774), ""), SelectionInvoker.EditTemplate(66), ""));
					}
					else
					{
						num4 += ConditionTable.EditTemplate(ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(text2, SelectionInvoker.EditTemplate(2240), ""), SelectionInvoker.EditTemplate(1089774), ""));
					}
				}
				num5 += WindowDictionary.EditTemplate(181964);
			}
			// labelX4 shows the dgv_groups cell whose column the CB._EventArgs handler builds from
			// two fields of the per-row query. Rows that skipped that step keep whatever value the
			// main query supplied.
			SolutionTree.EditTemplate(labelX4, Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dgv_groups)), SelectionInvoker.EditTemplate(46261)))));
			// num3 and num4 are passed by ref to ResourceEventArgs.EditTemplate, and its string
			// result becomes the box text.
			ReferenceDictionary.EditTemplate(txt_payment, ResourceEventArgs.EditTemplate(ref num3));
			ReferenceDictionary.EditTemplate(txt_total, ResourceEventArgs.EditTemplate(ref num4));
			TB tB = txt_balance;
			// The balance is the matching-side sum minus the other side's sum, so it goes negative
			// when num4 is larger. For example, 300 and 500 give -200.
			long num6 = num3 - num4;
			ReferenceDictionary.EditTemplate(tB, ResourceEventArgs.EditTemplate(ref num6));
		}

		/// <summary>
		/// Handler for cb_payroll_type's CB._EventArgs event. It replaces dt_groups with a new
		/// main-query result, enriches each row from a second query, binds the table to dgv_groups,
		/// formats the columns and resets the check column. It is also the first step the
		/// year-month handler calls.
		/// </summary>
		private void EditTemplate(object sender, CB._EventArgs e)
		{
			QueueAttribute queueAttribute = new QueueAttribute();
			string text = "";
			// text stays empty unless ActivityDesigner.EditTemplate accepts the combo value
			// against a fixed string, so the combo narrows the query only in that case.
			if (ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cb_payroll_type)), SelectionInvoker.EditTemplate(307)))
			{
				text = Package.EditTemplate(ToolbarList.EditTemplate(cb_payroll_type));
			}
			string[] array = new string[WindowDictionary.EditTemplate(181968)];
			array[WindowDictionary.EditTemplate(181972)] = SelectionInvoker.EditTemplate(1234578);
			// TemplateInvoker.EditTemplate receives main.FDate, an empty string, the combo text
			// and a looked-up access_kind. Its result fills one of the five slots, and _sdate
			// fills another.
			array[WindowDictionary.EditTemplate(181976)] = TemplateInvoker.EditTemplate(main.FDate, "", text, (user.access_kind)WindowDictionary.EditTemplate(181980));
			array[WindowDictionary.EditTemplate(181984)] = SelectionInvoker.EditTemplate(1232851);
			array[WindowDictionary.EditTemplate(181988)] = uctr_year_month1._sdate;
			array[WindowDictionary.EditTemplate(181992)] = SelectionInvoker.EditTemplate(1236692);
			// The previous table is dropped. Any narrowing from colorList has to be reapplied
			// afterwards, which is why the year-month handler calls the colorList handler after
			// this one.
			dt_groups = queueAttribute.GetTable(FileSettings.EditTemplate(array));
			int num = WindowDictionary.EditTemplate(181996);
			// Runs one extra query per row, so the time this handler takes grows with the number
			// of rows the main query returns.
			while (num < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt_groups)))
			{
				QueueAttribute queueAttribute2 = queueAttribute;
				string[] array2 = new string[WindowDictionary.EditTemplate(182000)];
				array2[WindowDictionary.EditTemplate(182004)] = SelectionInvoker.EditTemplate(1233013);
				// The key is escaped by doubling single quotes, the same way the detail method
				// escapes it.
				array2[WindowDictionary.EditTemplate(182008)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(5364))).Replace("'", "''");
				array2[WindowDictionary.EditTemplate(182012)] = SelectionInvoker.EditTemplate(1233090);
				// The local variable year is reused to hold the month before it is converted, so
				// the slots receive the year text and then the month text.
				int num2 = WindowDictionary.EditTemplate(182016);
				int year = uctr_year_month1._year;
				array2[num2] = year.ToString();
				array2[WindowDictionary.EditTemplate(182020)] = SelectionInvoker.EditTemplate(1233113);
				int num3 = WindowDictionary.EditTemplate(182024);
				year = uctr_year_month1._month;
				array2[num3] = year.ToString();
				DataTable dataTable = queueAttribute2.GetTable(FileSettings.EditTemplate(array2));
				// Rows whose per-row query returns no more rows than a looked-up threshold skip
				// all the copying below and keep the values from the main query.
				if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dataTable)) > WindowDictionary.EditTemplate(182028))
				{
					// Three fields of one dataTable row are copied into three dt_groups columns.
					// The first of those columns later gets its header text through
					// FunctionSerializer.EditTemplate.
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(50470), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182032)), SelectionInvoker.EditTemplate(11215))));
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(33373), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182036)), SelectionInvoker.EditTemplate(913314))));
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(34254), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182040)), SelectionInvoker.EditTemplate(139674))));
					// Seven fields follow the same pattern. A blank source field is first
					// overwritten with the fixed default string in the dataTable row itself, then
					// parsed by ConditionTable.EditTemplate into a dt_groups column. A blank field
					// ends up as the parsed default, and a filled field such as 1500 ends up as
					// its parsed number.
					if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182044)), SelectionInvoker.EditTemplate(1233140))), ""))
					{
						BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182048)), SelectionInvoker.EditTemplate(1233140), SelectionInvoker.EditTemplate(312));
					}
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(1233155), ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182052)), SelectionInvoker.EditTemplate(1233140)))));
					if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182056)), SelectionInvoker.EditTemplate(1233180))), ""))
					{
						BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182060)), SelectionInvoker.EditTemplate(1233180), SelectionInvoker.EditTemplate(312));
					}
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(1233195), ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182064)), SelectionInvoker.EditTemplate(1233180)))));
					if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182068)), SelectionInvoker.EditTemplate(1233208))), ""))
					{
						BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182072)), SelectionInvoker.EditTemplate(1233208), SelectionInvoker.EditTemplate(312));
					}
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(1233227), ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182076)), SelectionInvoker.EditTemplate(1233208)))));
					if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182080)), SelectionInvoker.EditTemplate(1233254))), ""))
					{
						BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182084)), SelectionInvoker.EditTemplate(1233254), SelectionInvoker.EditTemplate(312));
					}
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(1233285), ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182088)), SelectionInvoker.EditTemplate(1233254)))));
					if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182092)), SelectionInvoker.EditTemplate(1233298))), ""))
					{
						BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182096)), SelectionInvoker.EditTemplate(1233298), SelectionInvoker.EditTemplate(312));
					}
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(1233331), ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182100)), SelectionInvoker.EditTemplate(1233298)))));
					if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182104)), SelectionInvoker.EditTemplate(1233377))), ""))
					{
						BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182104)), SelectionInvoker.EditTemplate(1233377), SelectionInvoker.EditTemplate(312));
					}
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(1233352), ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182104)), SelectionInvoker.EditTemplate(1233377)))));
					if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182108)), SelectionInvoker.EditTemplate(1233427))), ""))
					{
						BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182108)), SelectionInvoker.EditTemplate(1233427), SelectionInvoker.EditTemplate(312));
					}
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(1233404), ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182108)), SelectionInvoker.EditTemplate(1233427)))));
					// Joins two per-row fields with a fixed middle string through
					// QueueInfo.EditTemplate. This is the column the detail method later shows in
					// labelX4.
					BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_groups), num), SelectionInvoker.EditTemplate(46261), QueueInfo.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182112)), SelectionInvoker.EditTemplate(1233502))), SelectionInvoker.EditTemplate(972504), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dataTable), WindowDictionary.EditTemplate(182116)), SelectionInvoker.EditTemplate(1233513)))));
				}
				num += WindowDictionary.EditTemplate(182120);
			}
			// Hands dt_groups to dgv_groups. Every column setting below looks columns up by key,
			// so it only works after this binding has created them.
			ActionStream.EditTemplate(dgv_groups, dt_groups);
			// The key column used by both queries, and one other column, each get a boolean
			// setting.
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(5364)), WindowDictionary.EditTemplate(182124) != 0);
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(1236743)), WindowDictionary.EditTemplate(182128) != 0);
			FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(50470)), SelectionInvoker.EditTemplate(32605));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(50034)), WindowDictionary.EditTemplate(182132));
			PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(50070)), WindowDictionary.EditTemplate(182136));
			// Gives the seven computed columns filled in the loop the same format key as
			// urlAvailable and parentReason. A new computed column added to the loop needs a
			// matching line here.
			NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(1233155))), SelectionInvoker.EditTemplate(962484));
			NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(1233195))), SelectionInvoker.EditTemplate(962484));
			NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(1233285))), SelectionInvoker.EditTemplate(962484));
			NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(1233331))), SelectionInvoker.EditTemplate(962484));
			NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(1233352))), SelectionInvoker.EditTemplate(962484));
			NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(1233404))), SelectionInvoker.EditTemplate(962484));
			NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_groups), SelectionInvoker.EditTemplate(1233227))), SelectionInvoker.EditTemplate(962484));
			// Resets the check column after the rebind by writing OrderClient's value into every
			// row.
			OrderClient(null, null);
		}

		/// <summary>
		/// Handler for the picker's event. When sessionCollection is false, it rebuilds dt_groups,
		/// then the detail pane, then reapplies colorList's text. The detail step reads dgv_groups,
		/// so it must follow the rebuild, and the colorList step must come last so its narrowing
		/// acts on the new table.
		/// </summary>
		private void EditTemplate(object sender, uctr_year_month._EventArgs e)
		{
			if (!sessionCollection)
			{
				EditTemplate((object)null, (CB._EventArgs)null);
				EditTemplate();
				EditTemplate((object)null, (TB._EventArgs)null);
			}
		}

		/// <summary>
		/// Handler for btn_close. It hands the form to DialogSerializer.CleanDirectory.
		/// </summary>
		private void CloneSymbol(object sender, EventArgs e)
		{
			DialogSerializer.CleanDirectory(this);
		}

		/// <summary>
		/// Handler for btn_refresh. It changes a setting on the button before and after the work,
		/// passes the form and the picker's _sdate and _edate to
		/// StreamServiceMethodDesigner.EditTemplate, and then refreshes only the detail pane.
		/// dt_groups and dgv_groups are not reloaded here.
		/// </summary>
		private void FormatStore(object sender, EventArgs e)
		{
			LineTokenMethodDesigner.EditTemplate(btn_refresh, WindowDictionary.EditTemplate(182140) != 0);
			bool num = StreamServiceMethodDesigner.EditTemplate(this, uctr_year_month1._sdate, uctr_year_month1._edate);
			CleanDirectory(null, null);
			LineTokenMethodDesigner.EditTemplate(btn_refresh, WindowDictionary.EditTemplate(182144) != 0);
		}

		/// <summary>
		/// Handler for btn_print. A preview form from LineFactory.EditTemplate, the dgv_groups
		/// grid, a fixed title key and the picker's _title go to Builder.EditTemplate, with
		/// btn_print's setting changed before and restored after.
		/// </summary>
		private void BuildTreeNode(object sender, EventArgs e)
		{
			LineTokenMethodDesigner.EditTemplate(btn_print, WindowDictionary.EditTemplate(183512) != 0);
			frm_PrintPreview val = LineFactory.EditTemplate();
			Builder.EditTemplate(val, dgv_groups, "", "", "", SelectionInvoker.EditTemplate(1243744), uctr_year_month1._title, "", WindowDictionary.EditTemplate(183516) != 0);
			LineTokenMethodDesigner.EditTemplate(btn_print, WindowDictionary.EditTemplate(183520) != 0);
		}

		/// <summary>
		/// Handler for btn_delete1. It writes one fixed value into the check cell of every
		/// dgv_groups row, using the same bound for the row count that the detail method uses for
		/// FGrid.
		/// </summary>
		private void RebuildAddin(object sender, EventArgs e)
		{
			int num = WindowDictionary.EditTemplate(183524);
			while (num < EditorConverter.EditTemplate(dgv_groups))
			{
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_groups, SelectionInvoker.EditTemplate(54512), num), SelectionInvoker.EditTemplate(68530));
				num += WindowDictionary.EditTemplate(183528);
			}
		}

		/// <summary>
		/// Handler for btn_exit1, and also called after each rebind. It writes a different fixed
		/// value than RebuildAddin into the same check cell of every row.
		/// </summary>
		private void OrderClient(object sender, EventArgs e)
		{
			int num = WindowDictionary.EditTemplate(183532);
			while (num < EditorConverter.EditTemplate(dgv_groups))
			{
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_groups, SelectionInvoker.EditTemplate(54512), num), SelectionInvoker.EditTemplate(911321));
				num += WindowDictionary.EditTemplate(183536);
			}
		}

		/// <summary>
		/// Handler for printRowToolStripMenuItem. It creates a report form, sets its urow to a
		/// fixed string and shows it through AssistantFactory.EditTemplate.
		/// </summary>
		private void LoadQueue(object sender, EventArgs e)
		{
			frm_report_create val = ProjectScopeMethodDesigner.EditTemplate();
			val.urow = SelectionInvoker.EditTemplate(1243765);
			DialogResult name = AssistantFactory.EditTemplate(val);
		}

		/// <summary>
		/// Frees components only on an explicit dispose, then always hands control to
		/// StreamProvider.EditTemplate with the same disposing flag.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				ConditionTree.EditTemplate(components);
			}
			StreamProvider.EditTemplate(this, disposing);
		}

		/// <summary>
		/// Creates and configures every control, builds the parent-child tree and passes the
		/// handlers to the controls that raise them. Fields are created first, then each control's
		/// properties are set, and the form itself is configured last.
		/// </summary>
		private void CleanDirectory()
		{
			// Resource manager for this form type. It supplies the images for
			// printRowToolStripMenuItem, btn_exit1 and btn_delete1, and the form's icon.
			ComponentResourceManager componentResourceManager = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_payroll_group).TypeHandle));
			// The eight styles are assigned later, in order, to code, rootId,
			// dataGridViewTextBoxColumn2, previousVersion, lastCaption, urlAvailable, activeOutput
			// and parentReason.
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			// Every field is created before any property is set, because the container calls
			// further down add these objects to one another and would otherwise receive nulls.
			toolStrip1 = ControlAttribute.EditTemplate();
			btn_close = ConnectionDesigner.EditTemplate();
			btn_refresh = ConnectionDesigner.EditTemplate();
			toolStripSplitButton1 = PageTreeMethodDesigner.EditTemplate();
			printRowToolStripMenuItem = ComponentOptions.EditTemplate();
			btn_print = ConnectionDesigner.EditTemplate();
			btn_export_excel = ConnectionDesigner.EditTemplate();
			panelEx1 = AssistantManager.EditTemplate();
			splitContainer1 = XmlFileSite.EditTemplate();
			groupBox2 = RegistryCollection.EditTemplate();
			btn_save1 = MethodInfo.EditTemplate();
			btn_exit1 = MethodInfo.EditTemplate();
			btn_delete1 = MethodInfo.EditTemplate();
			dgv_groups = ViewTree.EditTemplate();
			groupBox1 = RegistryCollection.EditTemplate();
			labelX1 = ConfigEditor.EditTemplate();
			labelX2 = ConfigEditor.EditTemplate();
			FGrid = ViewTree.EditTemplate();
			labelX3 = ConfigEditor.EditTemplate();
			labelX4 = ConfigEditor.EditTemplate();
			code = ControlHelper.EditTemplate();
			rootId = ControlHelper.EditTemplate();
			dataGridViewTextBoxColumn1 = ControlHelper.EditTemplate();
			dataGridViewTextBoxColumn2 = ControlHelper.EditTemplate();
			previousVersion = ControlHelper.EditTemplate();
			firstAddress = ControlHelper.EditTemplate();
			firstVersion = RegistryTree.EditTemplate();
			colorList = DiskDictionary.EditTemplate();
			chk_select = RegistryTree.EditTemplate();
			cb_payroll_type = DomainSettings.EditTemplate();
			chb_no_print_zero = ProjectDesigner.EditTemplate();
			chb_calc_mande = ProjectDesigner.EditTemplate();
			txt_total = DiskDictionary.EditTemplate();
			txt_balance = DiskDictionary.EditTemplate();
			txt_payment = DiskDictionary.EditTemplate();
			uctr_year_month1 = DeploymentQueueMethodDesigner.EditTemplate();
			lastCaption = ControlHelper.EditTemplate();
			urlAvailable = ControlHelper.EditTemplate();
			urlHeader = ControlHelper.EditTemplate();
			activeOutput = ControlHelper.EditTemplate();
			parentReason = ControlHelper.EditTemplate();
			nextVersion = ControlHelper.EditTemplate();
			// The containers and grids passed here are passed again near the end of this method to
			// StoreDictionary.CleanDirectory, DriveEditor.EditTemplate and
			// FormOptions.EditTemplate. A container added in one place needs its partner call in
			// the other.
			FileSerializer.CleanDirectory(toolStrip1);
			FileSerializer.CleanDirectory(panelEx1);
			IconScope.EditTemplate(splitContainer1);
			FileSerializer.CleanDirectory(BitmapTree.EditTemplate(splitContainer1));
			FileSerializer.CleanDirectory(QueueDictionary.EditTemplate(splitContainer1));
			FileSerializer.CleanDirectory(splitContainer1);
			FileSerializer.CleanDirectory(groupBox2);
			IconScope.EditTemplate(dgv_groups);
			FileSerializer.CleanDirectory(groupBox1);
			IconScope.EditTemplate(FGrid);
			FileSerializer.EditTemplate(this);
			Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(183880), (FontStyle)WindowDictionary.EditTemplate(183884), (GraphicsUnit)WindowDictionary.EditTemplate(183888), (byte)WindowDictionary.EditTemplate(183892)));
			ComponentSerializer.EditTemplate(toolStrip1, (ToolStripGripStyle)WindowDictionary.EditTemplate(183896));
			// The array index lookups fix the order in which the five toolbar items appear.
			ToolStripItemCollection toolStripItemCollection = Editor.EditTemplate(toolStrip1);
			ToolStripItem[] array = new ToolStripItem[WindowDictionary.EditTemplate(183900)];
			array[WindowDictionary.EditTemplate(183904)] = btn_close;
			array[WindowDictionary.EditTemplate(183908)] = btn_refresh;
			array[WindowDictionary.EditTemplate(183912)] = toolStripSplitButton1;
			array[WindowDictionary.EditTemplate(183916)] = btn_print;
			array[WindowDictionary.EditTemplate(183920)] = btn_export_excel;
			IconHelper.EditTemplate(toolStripItemCollection, array);
			ActionManager.EditTemplate(toolStrip1, new Point(WindowDictionary.EditTemplate(183924), WindowDictionary.EditTemplate(183928)));
			TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1094169));
			RegistryLoader.EditTemplate(toolStrip1, new Size(WindowDictionary.EditTemplate(183932), WindowDictionary.EditTemplate(183936)));
			SelectionToken.EditTemplate(toolStrip1, WindowDictionary.EditTemplate(183940));
			SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1094169));
			ProjectLayout.EditTemplate(btn_close, SelectionManager.EditTemplate());
			SelectionSite.EditTemplate(btn_close, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(183944));
			SymbolManager.EditTemplate(btn_close, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(btn_close, SelectionInvoker.EditTemplate(1249777));
			ActivatorType.EditTemplate(btn_close, new Size(WindowDictionary.EditTemplate(183948), WindowDictionary.EditTemplate(183952)));
			LineDictionary.EditTemplate(btn_close, SelectionInvoker.EditTemplate(1130984));
			StreamCollection.EditTemplate(btn_close, (TextImageRelation)WindowDictionary.EditTemplate(183956));
			// btn_close is wired to CloneSymbol.
			XmlFileConverter.EditTemplate(btn_close, new EventHandler(CloneSymbol));
			ProjectLayout.EditTemplate(btn_refresh, Vector.EditTemplate());
			SelectionSite.EditTemplate(btn_refresh, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(183960));
			SymbolManager.EditTemplate(btn_refresh, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(btn_refresh, SelectionInvoker.EditTemplate(1249794));
			ActivatorType.EditTemplate(btn_refresh, new Size(WindowDictionary.EditTemplate(183964), WindowDictionary.EditTemplate(183968)));
			LineDictionary.EditTemplate(btn_refresh, SelectionInvoker.EditTemplate(1249811));
			StreamCollection.EditTemplate(btn_refresh, (TextImageRelation)WindowDictionary.EditTemplate(183972));
			// btn_refresh is wired to FormatStore.
			XmlFileConverter.EditTemplate(btn_refresh, new EventHandler(FormatStore));
			ToolStripItemCollection toolStripItemCollection2 = SolutionType.EditTemplate(toolStripSplitButton1);
			ToolStripItem[] array2 = new ToolStripItem[WindowDictionary.EditTemplate(183976)];
			array2[WindowDictionary.EditTemplate(183980)] = printRowToolStripMenuItem;
			IconHelper.EditTemplate(toolStripItemCollection2, array2);
			ProjectLayout.EditTemplate(toolStripSplitButton1, ToolboxLayout.EditTemplate());
			SelectionSite.EditTemplate(toolStripSplitButton1, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(183984));
			SymbolManager.EditTemplate(toolStripSplitButton1, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(toolStripSplitButton1, SelectionInvoker.EditTemplate(1249824));
			ActivatorType.EditTemplate(toolStripSplitButton1, new Size(WindowDictionary.EditTemplate(183988), WindowDictionary.EditTemplate(183992)));
			LineDictionary.EditTemplate(toolStripSplitButton1, SelectionInvoker.EditTemplate(1249845));
			StreamCollection.EditTemplate(toolStripSplitButton1, (TextImageRelation)WindowDictionary.EditTemplate(183996));
			// toolStripSplitButton1 is wired to ProcessPartition, and its drop-down holds
			// printRowToolStripMenuItem.
			WindowServiceMethodDesigner.EditTemplate(toolStripSplitButton1, new EventHandler(ProcessPartition));
			ProjectLayout.EditTemplate(printRowToolStripMenuItem, (System.Drawing.Image)DatabaseLayout.EditTemplate(componentResourceManager, SelectionInvoker.EditTemplate(1249872)));
			ToolboxToken.EditTemplate(printRowToolStripMenuItem, SelectionInvoker.EditTemplate(1249911));
			ActivatorType.EditTemplate(printRowToolStripMenuItem, new Size(WindowDictionary.EditTemplate(184000), WindowDictionary.EditTemplate(184004)));
			LineDictionary.EditTemplate(printRowToolStripMenuItem, SelectionInvoker.EditTemplate(1249938));
			// printRowToolStripMenuItem is wired to LoadQueue.
			XmlFileConverter.EditTemplate(printRowToolStripMenuItem, new EventHandler(LoadQueue));
			ProjectLayout.EditTemplate(btn_print, ToolboxLayout.EditTemplate());
			SelectionSite.EditTemplate(btn_print, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(184008));
			SymbolManager.EditTemplate(btn_print, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(btn_print, SelectionInvoker.EditTemplate(1094623));
			ActivatorType.EditTemplate(btn_print, new Size(WindowDictionary.EditTemplate(184012), WindowDictionary.EditTemplate(184016)));
			LineDictionary.EditTemplate(btn_print, SelectionInvoker.EditTemplate(1233547));
			StreamCollection.EditTemplate(btn_print, (TextImageRelation)WindowDictionary.EditTemplate(184020));
			// btn_print is wired to BuildTreeNode.
			XmlFileConverter.EditTemplate(btn_print, new EventHandler(BuildTreeNode));
			ProjectLayout.EditTemplate(btn_export_excel, ToolbarInfo.EditTemplate());
			SelectionSite.EditTemplate(btn_export_excel, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(184024));
			SymbolManager.EditTemplate(btn_export_excel, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(btn_export_excel, SelectionInvoker.EditTemplate(1249961));
			ActivatorType.EditTemplate(btn_export_excel, new Size(WindowDictionary.EditTemplate(184028), WindowDictionary.EditTemplate(184032)));
			LineDictionary.EditTemplate(btn_export_excel, SelectionInvoker.EditTemplate(1249994));
			StreamCollection.EditTemplate(btn_export_excel, (TextImageRelation)WindowDictionary.EditTemplate(184036));
			// btn_export_excel is wired to ReduceXmlFile.
			XmlFileConverter.EditTemplate(btn_export_excel, new EventHandler(ReduceXmlFile));
			LineInfo.EditTemplate(panelEx1, SymbolToken.EditTemplate());
			ContextResolver.EditTemplate(panelEx1, (eDotNetBarStyle)WindowDictionary.EditTemplate(184040));
			// panelEx1 holds splitContainer1 and uctr_year_month1.
			PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), splitContainer1);
			PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), uctr_year_month1);
			DatabaseFactory.EditTemplate(panelEx1, (DockStyle)WindowDictionary.EditTemplate(184044));
			ActionManager.EditTemplate(panelEx1, new Point(WindowDictionary.EditTemplate(184048), WindowDictionary.EditTemplate(184052)));
			TextFileDesigner.CleanDirectory(panelEx1, SelectionInvoker.EditTemplate(1090785));
			RegistryLoader.EditTemplate(panelEx1, new Size(WindowDictionary.EditTemplate(184056), WindowDictionary.EditTemplate(184060)));
			SymbolHelper.EditTemplate(DiskType.EditTemplate(panelEx1), (StringAlignment)WindowDictionary.EditTemplate(184064));
			DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelEx1)), IconContext.EditTemplate());
			DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelEx1)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(184068), WindowDictionary.EditTemplate(184072), WindowDictionary.EditTemplate(184076)));
			PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelEx1)), (eColorSchemePart)WindowDictionary.EditTemplate(184080));
			PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelEx1)), (eColorSchemePart)WindowDictionary.EditTemplate(184084));
			DomainType.EditTemplate(DiskType.EditTemplate(panelEx1), WindowDictionary.EditTemplate(184088));
			SelectionToken.EditTemplate(panelEx1, WindowDictionary.EditTemplate(184092));
			DriveLayout.EditTemplate(splitContainer1, (DockStyle)WindowDictionary.EditTemplate(184096));
			SymbolDesignerMethodDesigner.EditTemplate(splitContainer1, (FixedPanel)WindowDictionary.EditTemplate(184100));
			ActionManager.EditTemplate(splitContainer1, new Point(WindowDictionary.EditTemplate(184104), WindowDictionary.EditTemplate(184108)));
			TextFileDesigner.CleanDirectory(splitContainer1, SelectionInvoker.EditTemplate(1103646));
			// The first split panel holds groupBox2 and cb_payroll_type.
			PcitureTree.EditTemplate(Aspect.EditTemplate(BitmapTree.EditTemplate(splitContainer1)), groupBox2);
			PcitureTree.EditTemplate(Aspect.EditTemplate(BitmapTree.EditTemplate(splitContainer1)), cb_payroll_type);
			Toolbox.EditTemplate(BitmapTree.EditTemplate(splitContainer1), (RightToLeft)WindowDictionary.EditTemplate(184112));
			// The second split panel holds the two check boxes, groupBox1 and labelX4.
			PcitureTree.EditTemplate(Aspect.EditTemplate(QueueDictionary.EditTemplate(splitContainer1)), chb_no_print_zero);
			PcitureTree.EditTemplate(Aspect.EditTemplate(QueueDictionary.EditTemplate(splitContainer1)), chb_calc_mande);
			PcitureTree.EditTemplate(Aspect.EditTemplate(QueueDictionary.EditTemplate(splitContainer1)), groupBox1);
			PcitureTree.EditTemplate(Aspect.EditTemplate(QueueDictionary.EditTemplate(splitContainer1)), labelX4);
			Toolbox.EditTemplate(QueueDictionary.EditTemplate(splitContainer1), (RightToLeft)WindowDictionary.EditTemplate(184116));
			RegistryLoader.EditTemplate(splitContainer1, new Size(WindowDictionary.EditTemplate(184120), WindowDictionary.EditTemplate(184124)));
			PageResolver.EditTemplate(splitContainer1, WindowDictionary.EditTemplate(184128));
			SelectionToken.EditTemplate(splitContainer1, WindowDictionary.EditTemplate(184132));
			// groupBox2 holds the three buttons, colorList and dgv_groups.
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox2), btn_save1);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox2), btn_exit1);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox2), btn_delete1);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox2), colorList);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox2), dgv_groups);
			DatabaseFactory.EditTemplate(groupBox2, (DockStyle)WindowDictionary.EditTemplate(184136));
			ActionManager.EditTemplate(groupBox2, new Point(WindowDictionary.EditTemplate(184140), WindowDictionary.EditTemplate(184144)));
			TextFileDesigner.CleanDirectory(groupBox2, SelectionInvoker.EditTemplate(1181389));
			RegistryLoader.EditTemplate(groupBox2, new Size(WindowDictionary.EditTemplate(184148), WindowDictionary.EditTemplate(184152)));
			SelectionToken.EditTemplate(groupBox2, WindowDictionary.EditTemplate(184156));
			DialogAttribute.EditTemplate(groupBox2, WindowDictionary.EditTemplate(184160) != 0);
			SolutionTree.EditTemplate(groupBox2, SelectionInvoker.EditTemplate(35922));
			StubLoader.EditTemplate(btn_save1, (AccessibleRole)WindowDictionary.EditTemplate(184164));
			ConditionInvoker.EditTemplate(btn_save1, (AnchorStyles)WindowDictionary.EditTemplate(184168));
			ConditionDesigner.EditTemplate(btn_save1, Image.EditTemplate());
			ComponentService.EditTemplate(btn_save1, (eButtonColor)WindowDictionary.EditTemplate(184172));
			ToolboxOptions.EditTemplate(btn_save1, ServerEventArgs.EditTemplate());
			Directory.EditTemplate(btn_save1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(184176), (FontStyle)WindowDictionary.EditTemplate(184180), (GraphicsUnit)WindowDictionary.EditTemplate(184184), (byte)WindowDictionary.EditTemplate(184188)));
			ActionManager.EditTemplate(btn_save1, new Point(WindowDictionary.EditTemplate(184192), WindowDictionary.EditTemplate(184196)));
			TextFileDesigner.CleanDirectory(btn_save1, SelectionInvoker.EditTemplate(1107043));
			RegistryLoader.EditTemplate(btn_save1, new Size(WindowDictionary.EditTemplate(184200), WindowDictionary.EditTemplate(184204)));
			SelectionToken.EditTemplate(btn_save1, WindowDictionary.EditTemplate(184208));
			SolutionTree.EditTemplate(btn_save1, SelectionInvoker.EditTemplate(1107064));
			// btn_save1 is wired to RebuildStore.
			PageConverter.EditTemplate(btn_save1, new EventHandler(RebuildStore));
			StubLoader.EditTemplate(btn_exit1, (AccessibleRole)WindowDictionary.EditTemplate(184212));
			ConditionInvoker.EditTemplate(btn_exit1, (AnchorStyles)WindowDictionary.EditTemplate(184216));
			ConditionDesigner.EditTemplate(btn_exit1, Image.EditTemplate());
			ComponentService.EditTemplate(btn_exit1, (eButtonColor)WindowDictionary.EditTemplate(184220));
			ToolboxOptions.EditTemplate(btn_exit1, ServerEventArgs.EditTemplate());
			Directory.EditTemplate(btn_exit1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(184224), (FontStyle)WindowDictionary.EditTemplate(184228), (GraphicsUnit)WindowDictionary.EditTemplate(184232), (byte)WindowDictionary.EditTemplate(184236)));
			ImageList.EditTemplate(btn_exit1, (System.Drawing.Image)DatabaseLayout.EditTemplate(componentResourceManager, SelectionInvoker.EditTemplate(1107075)));
			ActionManager.EditTemplate(btn_exit1, new Point(WindowDictionary.EditTemplate(184240), WindowDictionary.EditTemplate(184244)));
			TextFileDesigner.CleanDirectory(btn_exit1, SelectionInvoker.EditTemplate(1107118));
			RegistryLoader.EditTemplate(btn_exit1, new Size(WindowDictionary.EditTemplate(184248), WindowDictionary.EditTemplate(184252)));
			SelectionToken.EditTemplate(btn_exit1, WindowDictionary.EditTemplate(184256));
			SolutionTree.EditTemplate(btn_exit1, SelectionInvoker.EditTemplate(1107149));
			// btn_exit1 is wired to OrderClient.
			PageConverter.EditTemplate(btn_exit1, new EventHandler(OrderClient));
			StubLoader.EditTemplate(btn_delete1, (AccessibleRole)WindowDictionary.EditTemplate(184260));
			ConditionInvoker.EditTemplate(btn_delete1, (AnchorStyles)WindowDictionary.EditTemplate(184264));
			ConditionDesigner.EditTemplate(btn_delete1, Image.EditTemplate());
			ComponentService.EditTemplate(btn_delete1, (eButtonColor)WindowDictionary.EditTemplate(184268));
			ToolboxOptions.EditTemplate(btn_delete1, ServerEventArgs.EditTemplate());
			Directory.EditTemplate(btn_delete1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(184272), (FontStyle)WindowDictionary.EditTemplate(184276), (GraphicsUnit)WindowDictionary.EditTemplate(184280), (byte)WindowDictionary.EditTemplate(184284)));
			ImageList.EditTemplate(btn_delete1, (System.Drawing.Image)DatabaseLayout.EditTemplate(componentResourceManager, SelectionInvoker.EditTemplate(1106956)));
			ActionManager.EditTemplate(btn_delete1, new Point(WindowDictionary.EditTemplate(184288), WindowDictionary.EditTemplate(184292)));
			TextFileDesigner.CleanDirectory(btn_delete1, SelectionInvoker.EditTemplate(1106995));
			RegistryLoader.EditTemplate(btn_delete1, new Size(WindowDictionary.EditTemplate(184296), WindowDictionary.EditTemplate(184300)));
			SelectionToken.EditTemplate(btn_delete1, WindowDictionary.EditTemplate(184304));
			SolutionTree.EditTemplate(btn_delete1, SelectionInvoker.EditTemplate(1107022));
			// btn_delete1 is wired to RebuildAddin.
			PageConverter.EditTemplate(btn_delete1, new EventHandler(RebuildAddin));
			MethodEventArgs.EditTemplate(dgv_groups, WindowDictionary.EditTemplate(184308) != 0);
			ClientStream.EditTemplate(dgv_groups, WindowDictionary.EditTemplate(184312) != 0);
			ConditionInvoker.EditTemplate(dgv_groups, (AnchorStyles)WindowDictionary.EditTemplate(184316));
			PackageResolver.EditTemplate(dgv_groups, IconContext.EditTemplate());
			ProjectContext.EditTemplate(dgv_groups, (BorderStyle)WindowDictionary.EditTemplate(184320));
			SymbolStack.EditTemplate(dgv_groups, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(184324));
			DataGridViewColumnCollection dataGridViewColumnCollection = FileSite.EditTemplate(dgv_groups);
			// chk_select is the only column added to dgv_groups at design time.
			DataGridViewColumn[] array3 = new DataGridViewColumn[WindowDictionary.EditTemplate(184328)];
			array3[WindowDictionary.EditTemplate(184332)] = chk_select;
			SelectionAttribute.EditTemplate(dataGridViewColumnCollection, array3);
			ActionManager.EditTemplate(dgv_groups, new Point(WindowDictionary.EditTemplate(184336), WindowDictionary.EditTemplate(184340)));
			DatabaseManager.EditTemplate(dgv_groups, WindowDictionary.EditTemplate(184344) != 0);
			TextFileDesigner.CleanDirectory(dgv_groups, SelectionInvoker.EditTemplate(1183323));
			AspectToken.EditTemplate(dgv_groups, WindowDictionary.EditTemplate(184348) != 0);
			ActivityQueue.EditTemplate(dgv_groups, WindowDictionary.EditTemplate(184352));
			PluginInvoker.EditTemplate(dgv_groups, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(184356));
			RegistryLoader.EditTemplate(dgv_groups, new Size(WindowDictionary.EditTemplate(184360), WindowDictionary.EditTemplate(184364)));
			SelectionToken.EditTemplate(dgv_groups, WindowDictionary.EditTemplate(184368));
			// Two handlers are attached to dgv_groups. The second goes through
			// CleanDirectory(object, EventArgs) to the parameterless EditTemplate, so the detail
			// pane follows that grid.
			DriveInfo.EditTemplate(dgv_groups, new DataGridViewCellMouseEventHandler(EditTemplate));
			StreamTree.EditTemplate(dgv_groups, new EventHandler(CleanDirectory));
			ConditionInvoker.EditTemplate(groupBox1, (AnchorStyles)WindowDictionary.EditTemplate(184372));
			// groupBox1 holds the three total boxes, the three labels and FGrid.
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), txt_total);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), txt_balance);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), txt_payment);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), labelX1);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), labelX2);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), FGrid);
			PcitureTree.EditTemplate(Aspect.EditTemplate(groupBox1), labelX3);
			ActionManager.EditTemplate(groupBox1, new Point(WindowDictionary.EditTemplate(184376), WindowDictionary.EditTemplate(184380)));
			TextFileDesigner.CleanDirectory(groupBox1, SelectionInvoker.EditTemplate(1179546));
			RegistryLoader.EditTemplate(groupBox1, new Size(WindowDictionary.EditTemplate(184384), WindowDictionary.EditTemplate(184388)));
			SelectionToken.EditTemplate(groupBox1, WindowDictionary.EditTemplate(184392));
			DialogAttribute.EditTemplate(groupBox1, WindowDictionary.EditTemplate(184396) != 0);
			SolutionTree.EditTemplate(groupBox1, SelectionInvoker.EditTemplate(1250053));
			ConditionInvoker.EditTemplate(labelX1, (AnchorStyles)WindowDictionary.EditTemplate(184400));
			ConditionDesigner.EditTemplate(labelX1, ToolboxEventArgs.EditTemplate());
			ComponentDictionary.EditTemplate(ActivityList.EditTemplate(labelX1), WindowDictionary.EditTemplate(184404));
			RegistryToken.EditTemplate(ActivityList.EditTemplate(labelX1), TextFileManagerMethodDesigner.EditTemplate());
			FormDesigner.EditTemplate(ActivityList.EditTemplate(labelX1), WindowDictionary.EditTemplate(184408));
			NodeLoader.EditTemplate(ActivityList.EditTemplate(labelX1), WindowDictionary.EditTemplate(184412));
			QueueQueue.EditTemplate(ActivityList.EditTemplate(labelX1), WindowDictionary.EditTemplate(184416));
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX1), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX1), (eCornerType)WindowDictionary.EditTemplate(184420));
			Directory.EditTemplate(labelX1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(184424), (FontStyle)WindowDictionary.EditTemplate(184428), (GraphicsUnit)WindowDictionary.EditTemplate(184432), (byte)WindowDictionary.EditTemplate(184436)));
			ActionManager.EditTemplate(labelX1, new Point(WindowDictionary.EditTemplate(184440), WindowDictionary.EditTemplate(184444)));
			TextFileDesigner.CleanDirectory(labelX1, SelectionInvoker.EditTemplate(1115336));
			RegistryLoader.EditTemplate(labelX1, new Size(WindowDictionary.EditTemplate(184448), WindowDictionary.EditTemplate(184452)));
			SelectionToken.EditTemplate(labelX1, WindowDictionary.EditTemplate(184456));
			SolutionTree.EditTemplate(labelX1, SelectionInvoker.EditTemplate(1114981));
			SolutionTable.EditTemplate(labelX1, (StringAlignment)WindowDictionary.EditTemplate(184460));
			ConditionInvoker.EditTemplate(labelX2, (AnchorStyles)WindowDictionary.EditTemplate(184464));
			ConditionDesigner.EditTemplate(labelX2, TreeNodeSettingsMethodDesigner.EditTemplate());
			ComponentDictionary.EditTemplate(ActivityList.EditTemplate(labelX2), WindowDictionary.EditTemplate(184468));
			RegistryToken.EditTemplate(ActivityList.EditTemplate(labelX2), TextFileManagerMethodDesigner.EditTemplate());
			FormDesigner.EditTemplate(ActivityList.EditTemplate(labelX2), WindowDictionary.EditTemplate(184472));
			NodeLoader.EditTemplate(ActivityList.EditTemplate(labelX2), WindowDictionary.EditTemplate(184476));
			QueueQueue.EditTemplate(ActivityList.EditTemplate(labelX2), WindowDictionary.EditTemplate(184480));
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX2), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX2), (eCornerType)WindowDictionary.EditTemplate(184484));
			Directory.EditTemplate(labelX2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(184488), (FontStyle)WindowDictionary.EditTemplate(184492), (GraphicsUnit)WindowDictionary.EditTemplate(184496), (byte)WindowDictionary.EditTemplate(184500)));
			ActionManager.EditTemplate(labelX2, new Point(WindowDictionary.EditTemplate(184504), WindowDictionary.EditTemplate(184508)));
			TextFileDesigner.CleanDirectory(labelX2, SelectionInvoker.EditTemplate(1092252));
			RegistryLoader.EditTemplate(labelX2, new Size(WindowDictionary.EditTemplate(184512), WindowDictionary.EditTemplate(184516)));
			SelectionToken.EditTemplate(labelX2, WindowDictionary.EditTemplate(184520));
			SolutionTree.EditTemplate(labelX2, SelectionInvoker.EditTemplate(1114981));
			SolutionTable.EditTemplate(labelX2, (StringAlignment)WindowDictionary.EditTemplate(184524));
			MethodEventArgs.EditTemplate(FGrid, WindowDictionary.EditTemplate(184528) != 0);
			ClientStream.EditTemplate(FGrid, WindowDictionary.EditTemplate(184532) != 0);
			DialogInfo.EditTemplate(FGrid, WindowDictionary.EditTemplate(184536) != 0);
			ConditionInvoker.EditTemplate(FGrid, (AnchorStyles)WindowDictionary.EditTemplate(184540));
			PcitureInfo.EditTemplate(FGrid, (DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(184544));
			PackageResolver.EditTemplate(FGrid, IconContext.EditTemplate());
			ProjectContext.EditTemplate(FGrid, (BorderStyle)WindowDictionary.EditTemplate(184548));
			CommandFactory.EditTemplate(FGrid, (DataGridViewCellBorderStyle)WindowDictionary.EditTemplate(184552));
			SymbolStack.EditTemplate(FGrid, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(184556));
			DataGridViewColumnCollection dataGridViewColumnCollection2 = FileSite.EditTemplate(FGrid);
			// Six FGrid columns. The names given to lastCaption, urlAvailable, activeOutput and
			// parentReason are the keys the detail method writes to, so renaming one breaks those
			// writes.
			DataGridViewColumn[] array4 = new DataGridViewColumn[WindowDictionary.EditTemplate(184560)];
			array4[WindowDictionary.EditTemplate(184564)] = lastCaption;
			array4[WindowDictionary.EditTemplate(184568)] = urlAvailable;
			array4[WindowDictionary.EditTemplate(184572)] = urlHeader;
			array4[WindowDictionary.EditTemplate(184576)] = activeOutput;
			array4[WindowDictionary.EditTemplate(184580)] = parentReason;
			array4[WindowDictionary.EditTemplate(184584)] = nextVersion;
			SelectionAttribute.EditTemplate(dataGridViewColumnCollection2, array4);
			ActionManager.EditTemplate(FGrid, new Point(WindowDictionary.EditTemplate(184588), WindowDictionary.EditTemplate(184592)));
			TextFileDesigner.CleanDirectory(FGrid, SelectionInvoker.EditTemplate(1231088));
			AspectToken.EditTemplate(FGrid, WindowDictionary.EditTemplate(184596) != 0);
			GroupManager.EditTemplate(FGrid, WindowDictionary.EditTemplate(184600) != 0);
			ActivityQueue.EditTemplate(FGrid, WindowDictionary.EditTemplate(184604));
			ConditionTypeMethodDesigner.EditTemplate(FGrid, (DataGridViewRowHeadersWidthSizeMode)WindowDictionary.EditTemplate(184608));
			PluginInvoker.EditTemplate(FGrid, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(184612));
			RegistryLoader.EditTemplate(FGrid, new Size(WindowDictionary.EditTemplate(184616), WindowDictionary.EditTemplate(184620)));
			SelectionToken.EditTemplate(FGrid, WindowDictionary.EditTemplate(184624));
			ConditionInvoker.EditTemplate(labelX3, (AnchorStyles)WindowDictionary.EditTemplate(184628));
			ConditionDesigner.EditTemplate(labelX3, CommandScopeMethodDesigner.EditTemplate());
			ComponentDictionary.EditTemplate(ActivityList.EditTemplate(labelX3), WindowDictionary.EditTemplate(184632));
			RegistryToken.EditTemplate(ActivityList.EditTemplate(labelX3), TextFileManagerMethodDesigner.EditTemplate());
			FormDesigner.EditTemplate(ActivityList.EditTemplate(labelX3), WindowDictionary.EditTemplate(184636));
			NodeLoader.EditTemplate(ActivityList.EditTemplate(labelX3), WindowDictionary.EditTemplate(184640));
			QueueQueue.EditTemplate(ActivityList.EditTemplate(labelX3), WindowDictionary.EditTemplate(184644));
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX3), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX3), (eCornerType)WindowDictionary.EditTemplate(184648));
			Directory.EditTemplate(labelX3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(184652), (FontStyle)WindowDictionary.EditTemplate(184656), (GraphicsUnit)WindowDictionary.EditTemplate(184660), (byte)WindowDictionary.EditTemplate(184664)));
			ActionManager.EditTemplate(labelX3, new Point(WindowDictionary.EditTemplate(184668), WindowDictionary.EditTemplate(184672)));
			TextFileDesigner.CleanDirectory(labelX3, SelectionInvoker.EditTemplate(1115078));
			RegistryLoader.EditTemplate(labelX3, new Size(WindowDictionary.EditTemplate(184676), WindowDictionary.EditTemplate(184680)));
			SelectionToken.EditTemplate(labelX3, WindowDictionary.EditTemplate(184684));
			SolutionTree.EditTemplate(labelX3, SelectionInvoker.EditTemplate(1114981));
			SolutionTable.EditTemplate(labelX3, (StringAlignment)WindowDictionary.EditTemplate(184688));
			ComponentDictionary.EditTemplate(ActivityList.EditTemplate(labelX4), WindowDictionary.EditTemplate(184692));
			RegistryToken.EditTemplate(ActivityList.EditTemplate(labelX4), TextFileManagerMethodDesigner.EditTemplate());
			FormDesigner.EditTemplate(ActivityList.EditTemplate(labelX4), WindowDictionary.EditTemplate(184696));
			NodeLoader.EditTemplate(ActivityList.EditTemplate(labelX4), WindowDictionary.EditTemplate(184700));
			QueueQueue.EditTemplate(ActivityList.EditTemplate(labelX4), WindowDictionary.EditTemplate(184704));
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX4), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX4), (eCornerType)WindowDictionary.EditTemplate(184708));
			Directory.EditTemplate(labelX4, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(184712), (FontStyle)WindowDictionary.EditTemplate(184716), (GraphicsUnit)WindowDictionary.EditTemplate(184720), (byte)WindowDictionary.EditTemplate(184724)));
			ActionManager.EditTemplate(labelX4, new Point(WindowDictionary.EditTemplate(184728), WindowDictionary.EditTemplate(184732)));
			TextFileDesigner.CleanDirectory(labelX4, SelectionInvoker.EditTemplate(1090802));
			RegistryLoader.EditTemplate(labelX4, new Size(WindowDictionary.EditTemplate(184736), WindowDictionary.EditTemplate(184740)));
			SelectionToken.EditTemplate(labelX4, WindowDictionary.EditTemplate(184744));
			SolutionTree.EditTemplate(labelX4, SelectionInvoker.EditTemplate(1099098));
			SolutionTable.EditTemplate(labelX4, (StringAlignment)WindowDictionary.EditTemplate(184748));
			DockingPaneContext.EditTemplate(labelX4, (StringAlignment)WindowDictionary.EditTemplate(184752));
			StreamQueue.EditTemplate(dataGridViewCellStyle, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(184756));
			LineType.EditTemplate(dataGridViewCellStyle, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(184760), WindowDictionary.EditTemplate(184764), WindowDictionary.EditTemplate(184768)));
			AddinOptions.EditTemplate(dataGridViewCellStyle, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(184772), WindowDictionary.EditTemplate(184776), WindowDictionary.EditTemplate(184780)));
			ConfigEventArgs.EditTemplate(dataGridViewCellStyle, FileService.EditTemplate());
			ActivityToken.EditTemplate(code, dataGridViewCellStyle);
			FunctionSerializer.EditTemplate(code, SelectionInvoker.EditTemplate(46136));
			DomainStream.EditTemplate(code, SelectionInvoker.EditTemplate(1094252));
			AspectTree.EditTemplate(code, WindowDictionary.EditTemplate(184784) != 0);
			PathSettings.EditTemplate(code, WindowDictionary.EditTemplate(184788));
			StreamQueue.EditTemplate(dataGridViewCellStyle2, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(184792));
			NetworkInvoker.EditTemplate(dataGridViewCellStyle2, SelectionInvoker.EditTemplate(962484));
			ActivityToken.EditTemplate(rootId, dataGridViewCellStyle2);
			FunctionSerializer.EditTemplate(rootId, SelectionInvoker.EditTemplate(59987));
			DomainStream.EditTemplate(rootId, SelectionInvoker.EditTemplate(1094318));
			PathSettings.EditTemplate(rootId, WindowDictionary.EditTemplate(184796));
			FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(1250086));
			DomainStream.EditTemplate(dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(1094371));
			RegistryStream.EditTemplate(dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(184800) != 0);
			LineType.EditTemplate(dataGridViewCellStyle3, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(184804), WindowDictionary.EditTemplate(184808), WindowDictionary.EditTemplate(184812)));
			AddinOptions.EditTemplate(dataGridViewCellStyle3, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(184816), WindowDictionary.EditTemplate(184820), WindowDictionary.EditTemplate(184824)));
			ConfigEventArgs.EditTemplate(dataGridViewCellStyle3, FileService.EditTemplate());
			ActivityToken.EditTemplate(dataGridViewTextBoxColumn2, dataGridViewCellStyle3);
			FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn2, SelectionInvoker.EditTemplate(1250105));
			DomainStream.EditTemplate(dataGridViewTextBoxColumn2, SelectionInvoker.EditTemplate(1094424));
			PathSettings.EditTemplate(dataGridViewTextBoxColumn2, WindowDictionary.EditTemplate(184828));
			StreamQueue.EditTemplate(dataGridViewCellStyle4, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(184832));
			LineType.EditTemplate(dataGridViewCellStyle4, TextFileLoader.EditTemplate());
			NetworkInvoker.EditTemplate(dataGridViewCellStyle4, SelectionInvoker.EditTemplate(962484));
			AddinOptions.EditTemplate(dataGridViewCellStyle4, TextFileLoader.EditTemplate());
			ConfigEventArgs.EditTemplate(dataGridViewCellStyle4, FileService.EditTemplate());
			ActivityToken.EditTemplate(previousVersion, dataGridViewCellStyle4);
			FunctionSerializer.EditTemplate(previousVersion, SelectionInvoker.EditTemplate(1250132));
			DomainStream.EditTemplate(previousVersion, SelectionInvoker.EditTemplate(1094477));
			PathSettings.EditTemplate(previousVersion, WindowDictionary.EditTemplate(184836));
			FunctionSerializer.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1250157));
			DomainStream.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1094539));
			RegistryStream.EditTemplate(firstAddress, WindowDictionary.EditTemplate(184840) != 0);
			PluginConverter.EditTemplate(firstVersion, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(184844));
			VectorSite.EditTemplate(firstVersion, SelectionInvoker.EditTemplate(54512));
			AssemblyCollection.EditTemplate(firstVersion, WindowDictionary.GetSingle(184848));
			FunctionSerializer.EditTemplate(firstVersion, "");
			DomainStream.EditTemplate(firstVersion, SelectionInvoker.EditTemplate(1103725));
			PathSettings.EditTemplate(firstVersion, WindowDictionary.EditTemplate(184852));
			// colorList goes through the same sequence of helper calls as the three total boxes.
			// It starts with empty text, while the total boxes start with the fixed default
			// string.
			IconStream.EditTemplate(colorList, WindowDictionary.EditTemplate(184856) != 0);
			DockingPaneOptions.EditTemplate(colorList, (HorizontalAlignment)WindowDictionary.EditTemplate(184860));
			DiskQueue.EditTemplate(colorList, WindowDictionary.EditTemplate(184864) != 0);
			ActivityConverter.EditTemplate(colorList, WindowDictionary.EditTemplate(184868) != 0);
			PackageLayout.EditTemplate(colorList, WindowDictionary.EditTemplate(184872) != 0);
			StreamDesigner.EditTemplate(colorList, WindowDictionary.EditTemplate(184876) != 0);
			ToolboxInfo.EditTemplate(colorList, WindowDictionary.EditTemplate(184880) != 0);
			ActivityStream.EditTemplate(colorList, WindowDictionary.EditTemplate(184884) != 0);
			StoreToken.EditTemplate(colorList, WindowDictionary.EditTemplate(184888) != 0);
			FileAttribute.EditTemplate(colorList, (char)WindowDictionary.EditTemplate(184892));
			CommandTable.EditTemplate(colorList, WindowDictionary.EditTemplate(184896));
			DialogStream.EditTemplate(colorList, WindowDictionary.EditTemplate(184900) != 0);
			CommandQueue.EditTemplate(colorList, WindowDictionary.EditTemplate(184904) != 0);
			ReferenceDictionary.EditTemplate(colorList, "");
			EditorScope.EditTemplate(colorList, WindowDictionary.EditTemplate(184908));
			ConditionInvoker.EditTemplate(colorList, (AnchorStyles)WindowDictionary.EditTemplate(184912));
			Directory.EditTemplate(colorList, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(184916), (FontStyle)WindowDictionary.EditTemplate(184920), (GraphicsUnit)WindowDictionary.EditTemplate(184924), (byte)WindowDictionary.EditTemplate(184928)));
			ActionManager.EditTemplate(colorList, new Point(WindowDictionary.EditTemplate(184932), WindowDictionary.EditTemplate(184936)));
			TextFileDesigner.CleanDirectory(colorList, SelectionInvoker.EditTemplate(1111891));
			Toolbox.EditTemplate(colorList, (RightToLeft)WindowDictionary.EditTemplate(184940));
			RegistryLoader.EditTemplate(colorList, new Size(WindowDictionary.EditTemplate(184944), WindowDictionary.EditTemplate(184948)));
			SelectionToken.EditTemplate(colorList, WindowDictionary.EditTemplate(184952));
			SolutionTree.EditTemplate(colorList, SelectionInvoker.EditTemplate(1169251));
			// colorList is wired to the TB._EventArgs handler.
			ActivatorHelper.EditTemplate(colorList, new EventHandler<TB._EventArgs>(EditTemplate));
			PluginConverter.EditTemplate(chk_select, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(184956));
			VectorSite.EditTemplate(chk_select, SelectionInvoker.EditTemplate(54512));
			AssemblyCollection.EditTemplate(chk_select, WindowDictionary.GetSingle(184960));
			FunctionSerializer.EditTemplate(chk_select, "");
			DomainStream.EditTemplate(chk_select, SelectionInvoker.EditTemplate(54512));
			AspectTree.EditTemplate(chk_select, WindowDictionary.EditTemplate(184964) != 0);
			PathSettings.EditTemplate(chk_select, WindowDictionary.EditTemplate(184968));
			PaneResolver.EditTemplate(cb_payroll_type, WindowDictionary.EditTemplate(184972) != 0);
			ActivityManager.EditTemplate(cb_payroll_type, WindowDictionary.EditTemplate(184976) != 0);
			TextFileConverter.EditTemplate(cb_payroll_type, WindowDictionary.EditTemplate(184980) != 0);
			DatabaseScope.EditTemplate(cb_payroll_type, WindowDictionary.EditTemplate(184984) != 0);
			DirectorySettings.EditTemplate(cb_payroll_type, WindowDictionary.EditTemplate(184988));
			DiskLoader.EditTemplate(cb_payroll_type, WindowDictionary.EditTemplate(184992) != 0);
			EmulatorHelper.EditTemplate(cb_payroll_type, (CB._type)WindowDictionary.EditTemplate(184996));
			ConfigType.EditTemplate(cb_payroll_type, null);
			DatabaseFactory.EditTemplate(cb_payroll_type, (DockStyle)WindowDictionary.EditTemplate(185000));
			Directory.EditTemplate(cb_payroll_type, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(185004), (FontStyle)WindowDictionary.EditTemplate(185008), (GraphicsUnit)WindowDictionary.EditTemplate(185012), (byte)WindowDictionary.EditTemplate(185016)));
			ActionManager.EditTemplate(cb_payroll_type, new Point(WindowDictionary.EditTemplate(185020), WindowDictionary.EditTemplate(185024)));
			TextFileDesigner.CleanDirectory(cb_payroll_type, SelectionInvoker.EditTemplate(1231065));
			Toolbox.EditTemplate(cb_payroll_type, (RightToLeft)WindowDictionary.EditTemplate(185028));
			RegistryLoader.EditTemplate(cb_payroll_type, new Size(WindowDictionary.EditTemplate(185032), WindowDictionary.EditTemplate(185036)));
			SelectionToken.EditTemplate(cb_payroll_type, WindowDictionary.EditTemplate(185040));
			SolutionTree.EditTemplate(cb_payroll_type, SelectionInvoker.EditTemplate(1181487));
			// cb_payroll_type is wired to the CB._EventArgs handler.
			DockingPaneSettings.EditTemplate(cb_payroll_type, new EventHandler<CB._EventArgs>(EditTemplate));
			GroupTable.EditTemplate(chb_no_print_zero, WindowDictionary.EditTemplate(185044) != 0);
			ActivityOptions.EditTemplate(chb_no_print_zero, WindowDictionary.EditTemplate(185048));
			CommandContext.EditTemplate(chb_no_print_zero, SelectionInvoker.EditTemplate(312));
			ControlStream.EditTemplate(chb_no_print_zero, WindowDictionary.EditTemplate(185052) != 0);
			EditorToken.EditTemplate(chb_no_print_zero, WindowDictionary.EditTemplate(185056) != 0);
			XmlFileResolver.EditTemplate(chb_no_print_zero, WindowDictionary.EditTemplate(185060) != 0);
			ConditionInvoker.EditTemplate(chb_no_print_zero, (AnchorStyles)WindowDictionary.EditTemplate(185064));
			Directory.EditTemplate(chb_no_print_zero, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(185068), (FontStyle)WindowDictionary.EditTemplate(185072), (GraphicsUnit)WindowDictionary.EditTemplate(185076), (byte)WindowDictionary.EditTemplate(185080)));
			ActionManager.EditTemplate(chb_no_print_zero, new Point(WindowDictionary.EditTemplate(185084), WindowDictionary.EditTemplate(185088)));
			TextFileDesigner.CleanDirectory(chb_no_print_zero, SelectionInvoker.EditTemplate(1250176));
			Toolbox.EditTemplate(chb_no_print_zero, (RightToLeft)WindowDictionary.EditTemplate(185092));
			RegistryLoader.EditTemplate(chb_no_print_zero, new Size(WindowDictionary.EditTemplate(185096), WindowDictionary.EditTemplate(185100)));
			SelectionToken.EditTemplate(chb_no_print_zero, WindowDictionary.EditTemplate(185104));
			SolutionTree.EditTemplate(chb_no_print_zero, SelectionInvoker.EditTemplate(1250225));
			GroupTable.EditTemplate(chb_calc_mande, WindowDictionary.EditTemplate(185108) != 0);
			ActivityOptions.EditTemplate(chb_calc_mande, WindowDictionary.EditTemplate(185112));
			CommandContext.EditTemplate(chb_calc_mande, SelectionInvoker.EditTemplate(312));
			ControlStream.EditTemplate(chb_calc_mande, WindowDictionary.EditTemplate(185116) != 0);
			EditorToken.EditTemplate(chb_calc_mande, WindowDictionary.EditTemplate(185120) != 0);
			XmlFileResolver.EditTemplate(chb_calc_mande, WindowDictionary.EditTemplate(185124) != 0);
			ConditionInvoker.EditTemplate(chb_calc_mande, (AnchorStyles)WindowDictionary.EditTemplate(185128));
			Directory.EditTemplate(chb_calc_mande, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(185132), (FontStyle)WindowDictionary.EditTemplate(185136), (GraphicsUnit)WindowDictionary.EditTemplate(185140), (byte)WindowDictionary.EditTemplate(185144)));
			ActionManager.EditTemplate(chb_calc_mande, new Point(WindowDictionary.EditTemplate(185148), WindowDictionary.EditTemplate(185152)));
			TextFileDesigner.CleanDirectory(chb_calc_mande, SelectionInvoker.EditTemplate(1250292));
			Toolbox.EditTemplate(chb_calc_mande, (RightToLeft)WindowDictionary.EditTemplate(185156));
			RegistryLoader.EditTemplate(chb_calc_mande, new Size(WindowDictionary.EditTemplate(185160), WindowDictionary.EditTemplate(185164)));
			SelectionToken.EditTemplate(chb_calc_mande, WindowDictionary.EditTemplate(185168));
			SolutionTree.EditTemplate(chb_calc_mande, SelectionInvoker.EditTemplate(1250335));
			IconStream.EditTemplate(txt_total, WindowDictionary.EditTemplate(185172) != 0);
			DockingPaneOptions.EditTemplate(txt_total, (HorizontalAlignment)WindowDictionary.EditTemplate(185176));
			DiskQueue.EditTemplate(txt_total, WindowDictionary.EditTemplate(185180) != 0);
			ActivityConverter.EditTemplate(txt_total, WindowDictionary.EditTemplate(185184) != 0);
			PackageLayout.EditTemplate(txt_total, WindowDictionary.EditTemplate(185188) != 0);
			StreamDesigner.EditTemplate(txt_total, WindowDictionary.EditTemplate(185192) != 0);
			ToolboxInfo.EditTemplate(txt_total, WindowDictionary.EditTemplate(185196) != 0);
			ActivityStream.EditTemplate(txt_total, WindowDictionary.EditTemplate(185200) != 0);
			StoreToken.EditTemplate(txt_total, WindowDictionary.EditTemplate(185204) != 0);
			FileAttribute.EditTemplate(txt_total, (char)WindowDictionary.EditTemplate(185208));
			CommandTable.EditTemplate(txt_total, WindowDictionary.EditTemplate(185212));
			DialogStream.EditTemplate(txt_total, WindowDictionary.EditTemplate(185216) != 0);
			CommandQueue.EditTemplate(txt_total, WindowDictionary.EditTemplate(185220) != 0);
			ReferenceDictionary.EditTemplate(txt_total, SelectionInvoker.EditTemplate(312));
			EditorScope.EditTemplate(txt_total, WindowDictionary.EditTemplate(185224));
			ConditionInvoker.EditTemplate(txt_total, (AnchorStyles)WindowDictionary.EditTemplate(185228));
			ConditionDesigner.EditTemplate(txt_total, CommandScopeMethodDesigner.EditTemplate());
			Directory.EditTemplate(txt_total, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(185232), (FontStyle)WindowDictionary.EditTemplate(185236), (GraphicsUnit)WindowDictionary.EditTemplate(185240), (byte)WindowDictionary.EditTemplate(185244)));
			ActionManager.EditTemplate(txt_total, new Point(WindowDictionary.EditTemplate(185248), WindowDictionary.EditTemplate(185252)));
			TextFileDesigner.CleanDirectory(txt_total, SelectionInvoker.EditTemplate(1165945));
			Toolbox.EditTemplate(txt_total, (RightToLeft)WindowDictionary.EditTemplate(185256));
			RegistryLoader.EditTemplate(txt_total, new Size(WindowDictionary.EditTemplate(185260), WindowDictionary.EditTemplate(185264)));
			SelectionToken.EditTemplate(txt_total, WindowDictionary.EditTemplate(185268));
			SolutionTree.EditTemplate(txt_total, SelectionInvoker.EditTemplate(1250396));
			IconStream.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185272) != 0);
			DockingPaneOptions.EditTemplate(txt_balance, (HorizontalAlignment)WindowDictionary.EditTemplate(185276));
			DiskQueue.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185280) != 0);
			ActivityConverter.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185284) != 0);
			PackageLayout.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185288) != 0);
			StreamDesigner.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185292) != 0);
			ToolboxInfo.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185296) != 0);
			ActivityStream.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185300) != 0);
			StoreToken.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185304) != 0);
			FileAttribute.EditTemplate(txt_balance, (char)WindowDictionary.EditTemplate(185308));
			CommandTable.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185312));
			DialogStream.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185316) != 0);
			CommandQueue.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185320) != 0);
			ReferenceDictionary.EditTemplate(txt_balance, SelectionInvoker.EditTemplate(312));
			EditorScope.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185324));
			ConditionInvoker.EditTemplate(txt_balance, (AnchorStyles)WindowDictionary.EditTemplate(185328));
			ConditionDesigner.EditTemplate(txt_balance, ToolboxEventArgs.EditTemplate());
			Directory.EditTemplate(txt_balance, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(185332), (FontStyle)WindowDictionary.EditTemplate(185336), (GraphicsUnit)WindowDictionary.EditTemplate(185340), (byte)WindowDictionary.EditTemplate(185344)));
			ActionManager.EditTemplate(txt_balance, new Point(WindowDictionary.EditTemplate(185348), WindowDictionary.EditTemplate(185352)));
			TextFileDesigner.CleanDirectory(txt_balance, SelectionInvoker.EditTemplate(1250421));
			Toolbox.EditTemplate(txt_balance, (RightToLeft)WindowDictionary.EditTemplate(185356));
			RegistryLoader.EditTemplate(txt_balance, new Size(WindowDictionary.EditTemplate(185360), WindowDictionary.EditTemplate(185364)));
			SelectionToken.EditTemplate(txt_balance, WindowDictionary.EditTemplate(185368));
			SolutionTree.EditTemplate(txt_balance, SelectionInvoker.EditTemplate(1250446));
			IconStream.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185372) != 0);
			DockingPaneOptions.EditTemplate(txt_payment, (HorizontalAlignment)WindowDictionary.EditTemplate(185376));
			DiskQueue.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185380) != 0);
			ActivityConverter.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185384) != 0);
			PackageLayout.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185388) != 0);
			StreamDesigner.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185392) != 0);
			ToolboxInfo.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185396) != 0);
			ActivityStream.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185400) != 0);
			StoreToken.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185404) != 0);
			FileAttribute.EditTemplate(txt_payment, (char)WindowDictionary.EditTemplate(185408));
			CommandTable.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185412));
			DialogStream.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185416) != 0);
			CommandQueue.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185420) != 0);
			ReferenceDictionary.EditTemplate(txt_payment, SelectionInvoker.EditTemplate(312));
			EditorScope.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185424));
			ConditionInvoker.EditTemplate(txt_payment, (AnchorStyles)WindowDictionary.EditTemplate(185428));
			ConditionDesigner.EditTemplate(txt_payment, TreeNodeSettingsMethodDesigner.EditTemplate());
			Directory.EditTemplate(txt_payment, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(185432), (FontStyle)WindowDictionary.EditTemplate(185436), (GraphicsUnit)WindowDictionary.EditTemplate(185440), (byte)WindowDictionary.EditTemplate(185444)));
			ActionManager.EditTemplate(txt_payment, new Point(WindowDictionary.EditTemplate(185448), WindowDictionary.EditTemplate(185452)));
			TextFileDesigner.CleanDirectory(txt_payment, SelectionInvoker.EditTemplate(1165966));
			Toolbox.EditTemplate(txt_payment, (RightToLeft)WindowDictionary.EditTemplate(185456));
			RegistryLoader.EditTemplate(txt_payment, new Size(WindowDictionary.EditTemplate(185460), WindowDictionary.EditTemplate(185464)));
			SelectionToken.EditTemplate(txt_payment, WindowDictionary.EditTemplate(185468));
			SolutionTree.EditTemplate(txt_payment, SelectionInvoker.EditTemplate(1250477));
			ConditionDesigner.EditTemplate(uctr_year_month1, Image.EditTemplate());
			DatabaseFactory.EditTemplate(uctr_year_month1, (DockStyle)WindowDictionary.EditTemplate(185472));
			Directory.EditTemplate(uctr_year_month1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(185476), (FontStyle)WindowDictionary.EditTemplate(185480), (GraphicsUnit)WindowDictionary.EditTemplate(185484), (byte)WindowDictionary.EditTemplate(185488)));
			ActionManager.EditTemplate(uctr_year_month1, new Point(WindowDictionary.EditTemplate(185492), WindowDictionary.EditTemplate(185496)));
			PackageSettings.EditTemplate(uctr_year_month1, new Padding(WindowDictionary.EditTemplate(185500)));
			TextFileDesigner.CleanDirectory(uctr_year_month1, SelectionInvoker.EditTemplate(1250510));
			Toolbox.EditTemplate(uctr_year_month1, (RightToLeft)WindowDictionary.EditTemplate(185504));
			RegistryLoader.EditTemplate(uctr_year_month1, new Size(WindowDictionary.EditTemplate(185508), WindowDictionary.EditTemplate(185512)));
			SelectionToken.EditTemplate(uctr_year_month1, WindowDictionary.EditTemplate(185516));
			// uctr_year_month1 is wired to the uctr_year_month._EventArgs handler, whose reload
			// chain depends on sessionCollection.
			DriveStreamMethodDesigner.EditTemplate(uctr_year_month1, new EventHandler<uctr_year_month._EventArgs>(EditTemplate));
			StreamQueue.EditTemplate(dataGridViewCellStyle5, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(185520));
			LineType.EditTemplate(dataGridViewCellStyle5, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(185524), WindowDictionary.EditTemplate(185528), WindowDictionary.EditTemplate(185532)));
			AddinOptions.EditTemplate(dataGridViewCellStyle5, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(185536), WindowDictionary.EditTemplate(185540), WindowDictionary.EditTemplate(185544)));
			ConfigEventArgs.EditTemplate(dataGridViewCellStyle5, FileService.EditTemplate());
			ActivityToken.EditTemplate(lastCaption, dataGridViewCellStyle5);
			FunctionSerializer.EditTemplate(lastCaption, SelectionInvoker.EditTemplate(1250543));
			// This name key matches the first column written for matching rows in the detail
			// method.
			DomainStream.EditTemplate(lastCaption, SelectionInvoker.EditTemplate(1234514));
			AspectTree.EditTemplate(lastCaption, WindowDictionary.EditTemplate(185548) != 0);
			AssistantCollection.CleanDirectory(lastCaption, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(185552));
			StreamQueue.EditTemplate(dataGridViewCellStyle6, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(185556));
			LineType.EditTemplate(dataGridViewCellStyle6, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(185560), WindowDictionary.EditTemplate(185564), WindowDictionary.EditTemplate(185568)));
			// Gives urlAvailable the same format key used for the computed amount columns of
			// dgv_groups.
			NetworkInvoker.EditTemplate(dataGridViewCellStyle6, SelectionInvoker.EditTemplate(962484));
			AddinOptions.EditTemplate(dataGridViewCellStyle6, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(185572), WindowDictionary.EditTemplate(185576), WindowDictionary.EditTemplate(185580)));
			ConfigEventArgs.EditTemplate(dataGridViewCellStyle6, FileService.EditTemplate());
			ActivityToken.EditTemplate(urlAvailable, dataGridViewCellStyle6);
			FunctionSerializer.EditTemplate(urlAvailable, SelectionInvoker.EditTemplate(1250572));
			DomainStream.EditTemplate(urlAvailable, SelectionInvoker.EditTemplate(1234529));
			AspectTree.EditTemplate(urlAvailable, WindowDictionary.EditTemplate(185584) != 0);
			AssistantCollection.CleanDirectory(urlAvailable, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(185588));
			FunctionSerializer.EditTemplate(urlHeader, SelectionInvoker.EditTemplate(1250086));
			DomainStream.EditTemplate(urlHeader, SelectionInvoker.EditTemplate(1250086));
			AspectTree.EditTemplate(urlHeader, WindowDictionary.EditTemplate(185592) != 0);
			RegistryStream.EditTemplate(urlHeader, WindowDictionary.EditTemplate(185596) != 0);
			LineType.EditTemplate(dataGridViewCellStyle7, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(185600), WindowDictionary.EditTemplate(185604), WindowDictionary.EditTemplate(185608)));
			AddinOptions.EditTemplate(dataGridViewCellStyle7, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(185612), WindowDictionary.EditTemplate(185616), WindowDictionary.EditTemplate(185620)));
			ConfigEventArgs.EditTemplate(dataGridViewCellStyle7, FileService.EditTemplate());
			ActivityToken.EditTemplate(activeOutput, dataGridViewCellStyle7);
			FunctionSerializer.EditTemplate(activeOutput, SelectionInvoker.EditTemplate(1250105));
			DomainStream.EditTemplate(activeOutput, SelectionInvoker.EditTemplate(1234546));
			AspectTree.EditTemplate(activeOutput, WindowDictionary.EditTemplate(185624) != 0);
			AssistantCollection.CleanDirectory(activeOutput, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(185628));
			StreamQueue.EditTemplate(dataGridViewCellStyle8, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(185632));
			LineType.EditTemplate(dataGridViewCellStyle8, TextFileLoader.EditTemplate());
			// Gives parentReason the same format key, so both amount columns of FGrid format
			// alike.
			NetworkInvoker.EditTemplate(dataGridViewCellStyle8, SelectionInvoker.EditTemplate(962484));
			AddinOptions.EditTemplate(dataGridViewCellStyle8, TextFileLoader.EditTemplate());
			ConfigEventArgs.EditTemplate(dataGridViewCellStyle8, FileService.EditTemplate());
			ActivityToken.EditTemplate(parentReason, dataGridViewCellStyle8);
			FunctionSerializer.EditTemplate(parentReason, SelectionInvoker.EditTemplate(1250132));
			DomainStream.EditTemplate(parentReason, SelectionInvoker.EditTemplate(1234561));
			AspectTree.EditTemplate(parentReason, WindowDictionary.EditTemplate(185636) != 0);
			AssistantCollection.CleanDirectory(parentReason, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(185640));
			FunctionSerializer.EditTemplate(nextVersion, SelectionInvoker.EditTemplate(1250157));
			DomainStream.EditTemplate(nextVersion, SelectionInvoker.EditTemplate(1250157));
			AspectTree.EditTemplate(nextVersion, WindowDictionary.EditTemplate(185644) != 0);
			RegistryStream.EditTemplate(nextVersion, WindowDictionary.EditTemplate(185648) != 0);
			ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(185652));
			VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(185656), WindowDictionary.EditTemplate(185660)));
			// panelEx1 and toolStrip1 are the only direct children of the form.
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelEx1);
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
			Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetSingle(185664), (FontStyle)WindowDictionary.EditTemplate(185668), (GraphicsUnit)WindowDictionary.EditTemplate(185672), (byte)WindowDictionary.EditTemplate(185676)));
			ConnectionStream.EditTemplate(this, (Icon)DatabaseLayout.EditTemplate(componentResourceManager, SelectionInvoker.EditTemplate(1101144)));
			PackageInfo.EditTemplate(this, new Padding(WindowDictionary.EditTemplate(185680), WindowDictionary.EditTemplate(185684), WindowDictionary.EditTemplate(185688), WindowDictionary.EditTemplate(185692)));
			TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1250599));
			Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(185696));
			DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(185700));
			SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1250634));
			ImageInfo.EditTemplate(this, (FormWindowState)WindowDictionary.EditTemplate(185704));
			// The form-level setup handler is passed to GroupInfo.EditTemplate.
			GroupInfo.EditTemplate(this, new EventHandler(EditTemplate));
			// Closing calls for the containers prepared at the start, ending with the form itself.
			StoreDictionary.CleanDirectory(toolStrip1, WindowDictionary.EditTemplate(185708) != 0);
			FormOptions.EditTemplate(toolStrip1);
			StoreDictionary.CleanDirectory(panelEx1, WindowDictionary.EditTemplate(185712) != 0);
			StoreDictionary.CleanDirectory(BitmapTree.EditTemplate(splitContainer1), WindowDictionary.EditTemplate(185716) != 0);
			StoreDictionary.CleanDirectory(QueueDictionary.EditTemplate(splitContainer1), WindowDictionary.EditTemplate(185720) != 0);
			DriveEditor.EditTemplate(splitContainer1);
			StoreDictionary.CleanDirectory(splitContainer1, WindowDictionary.EditTemplate(185724) != 0);
			StoreDictionary.CleanDirectory(groupBox2, WindowDictionary.EditTemplate(185728) != 0);
			DriveEditor.EditTemplate(dgv_groups);
			StoreDictionary.CleanDirectory(groupBox1, WindowDictionary.EditTemplate(185732) != 0);
			DriveEditor.EditTemplate(FGrid);
			StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(185736) != 0);
			FormOptions.CleanDirectory(this);
		}
	}
}
