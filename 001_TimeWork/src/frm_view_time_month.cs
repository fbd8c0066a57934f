/*
 * Shows and edits one person's time entries for a chosen month. A person list on the left
 * (dgMainPersonel, filled by CBcia and narrowed by TBinfo) drives LoadData. LoadData builds one dg
 * row per date between the period bounds from CtrYearMonth and fills paired time columns from the
 * query result kept in dt. Each loaded time goes into a visible column and into a twin column, so
 * later code can find the user's changes by comparing each pair. dg_CellBeginEdit keeps the prior
 * cell text in emp_id so that dg_CellEndEdit can restore it; btnCustomerPanel_Click writes the
 * differing pairs through one QueueAttribute session and reloads, while btnBestOperator_Click only
 * reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>
    /// Keeps its working state in fields, not locals, because the edit handlers, the save handler
    /// and LoadData run at separate moments on the UI thread. emp_id passes from begin-edit to
    /// end-edit. personel and prow pass from LoadData to the save, print and close handlers. dt
    /// passes from LoadData to the save loop.
    /// </summary>
    public class frm_view_time_month : Form
    {
        /// <summary>
        /// Result of LoadData's first query for the period and the current personel. LoadData reads
        /// it date by date to fill the time cells. btnCustomerPanel_Click filters it by a
        /// twin-column text and a date to find the stored row it updates. Each reload replaces it;
        /// nothing is merged.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Person list built by CBcia__Change and bound to dgMainPersonel. TBinfo__Change sets a
        /// row filter on a DataView over it, so typing narrows the list without a new query. It
        /// stays an empty table until CBcia__Change runs.
        /// </summary>
        private DataTable dtGroup;
        /// <summary>
        /// Text the edited dg cell held when editing began. dg_CellEndEdit writes it back when the
        /// new text is rejected, and clears it on the error and empty-cell paths. After an accepted
        /// edit it keeps the old text until the next dg_CellBeginEdit overwrites it.
        /// </summary>
        private string emp_id;
        /// <summary>
        /// LoadData returns at once while this is true. The constructor assigns it, and Load
        /// assigns it at its start and again after CBcia has been filled and given a value. Its
        /// value between those two assignments therefore decides whether events raised during that
        /// setup get through to LoadData.
        /// </summary>
        private bool is_changed;
        /// <summary>
        /// Key of the person whose month dg shows, read by LoadData from the current dgMainPersonel
        /// row. The two person queries in LoadData, the lookup and insert in
        /// btnCustomerPanel_Click, and the reselect in btnBestOperator_Click all use it. It must
        /// therefore match the row that dg was built from.
        /// </summary>
        private string personel;
        /// <summary>
        /// A second column of the current person row, captured by LoadData. FormClosing parses it
        /// into main.personel_.prow. Load compares that same column against main.personel_.prow, so
        /// the person shown at close is selected again the next time the form opens.
        /// </summary>
        private string prow;
        /// <summary>
        /// Container that InitializeComponent passes to the two tab items; Dispose disposes it when
        /// disposing is true.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Month grid. Its columns are a day label, the date, twelve editable time columns and
        /// twelve twin columns that receive the same loaded values.
        /// </summary>
        private DataGridView dg;
        private GroupBox groupBox1;
        private ToolStrip toolStrip3;
        private GroupBox groupBox3;
        /// <summary>
        /// Bound in LoadData to the second query's table. toolStripButton7_Click prints it when the
        /// time-grid tab is not selected.
        /// </summary>
        private DataGridView dataGridView2;
        private ToolStripButton btnBestOperator;
        private ToolStripButton btnCustomerPanel;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem11;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private ToolStripButton toolStripButton7;
        private SplitContainer splitContainer1;
        private GroupBox Info;
        private TB TBinfo;
        /// <summary>
        /// Person list bound to dtGroup. InitializeComponent registers LoadData on one of its
        /// events, and its current row supplies the person for every query.
        /// </summary>
        private DataGridView dgMainPersonel;
        private CB CBcia;
        private DevComponents.DotNetBar.PanelEx panel3;
        /// <summary>
        /// Period selector. _year and _month give the query bounds, its event reloads the grid, and
        /// _month_name and _year go into print titles.
        /// </summary>
        private uctr_year_month CtrYearMonth;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbarMain;
        private Panel pnlmat;
        private DataGridViewTextBoxColumn cBranchName;
        private DataGridViewTextBoxColumn cPersonelName;
        private DataGridViewMaskedTextColumn colRecord1;
        private DataGridViewMaskedTextColumn colRecord2;
        private DataGridViewMaskedTextColumn colRecord3;
        private DataGridViewMaskedTextColumn colRecord4;
        private DataGridViewMaskedTextColumn colRecord5;
        private DataGridViewMaskedTextColumn colRecord6;
        private DataGridViewMaskedTextColumn colRecord7;
        private DataGridViewMaskedTextColumn colRecord8;
        private DataGridViewMaskedTextColumn colRecord9;
        private DataGridViewMaskedTextColumn colRecord10;
        private DataGridViewMaskedTextColumn colRecord11;
        private DataGridViewMaskedTextColumn colRecord12;
        private DataGridViewMaskedTextColumn colRecordOld1;
        private DataGridViewMaskedTextColumn colRecordOld2;
        private DataGridViewMaskedTextColumn colRecordOld3;
        private DataGridViewMaskedTextColumn colRecordOld4;
        private DataGridViewMaskedTextColumn colRecordOld5;
        private DataGridViewMaskedTextColumn colRecordOld6;
        private DataGridViewMaskedTextColumn colRecordOld7;
        private DataGridViewMaskedTextColumn colRecordOld8;
        private DataGridViewMaskedTextColumn colRecordOld9;
        private DataGridViewMaskedTextColumn colRecordOld10;
        private DataGridViewMaskedTextColumn colRecordOld11;
        private DataGridViewMaskedTextColumn colRecordOld12;
        private DataGridViewTextBoxColumn colDay;
        private DataGridViewTextBoxColumn colDate;
        /// <summary>
        /// Editable time cells. LoadData addresses them by a name prefix plus a number rather than
        /// through these fields. toolStripButton7_Click addresses colTime7 to colTime12 by the name
        /// keys that InitializeComponent gives them.
        /// </summary>
        private DataGridViewMaskedTextColumn colTime1;
        private DataGridViewMaskedTextColumn colTime2;
        private DataGridViewMaskedTextColumn colTime3;
        private DataGridViewMaskedTextColumn colTime4;
        private DataGridViewMaskedTextColumn colTime5;
        private DataGridViewMaskedTextColumn colTime6;
        private DataGridViewMaskedTextColumn colTime7;
        private DataGridViewMaskedTextColumn colTime8;
        private DataGridViewMaskedTextColumn colTime9;
        private DataGridViewMaskedTextColumn colTime10;
        private DataGridViewMaskedTextColumn colTime11;
        private DataGridViewMaskedTextColumn colTime12;
        /// <summary>
        /// Twin columns that receive the same loaded text as the time column with the matching
        /// suffix. dg_CellEndEdit and btnCustomerPanel_Click reach a twin by adding a fixed offset
        /// to a time column's index, so all 24 must keep their order in dg's column array.
        /// </summary>
        private DataGridViewMaskedTextColumn colTimeOld1;
        private DataGridViewMaskedTextColumn colTimeOld2;
        private DataGridViewMaskedTextColumn colTimeOld3;
        private DataGridViewMaskedTextColumn colTimeOld4;
        private DataGridViewMaskedTextColumn colTimeOld5;
        private DataGridViewMaskedTextColumn colTimeOld6;
        private DataGridViewMaskedTextColumn colTimeOld7;
        private DataGridViewMaskedTextColumn colTimeOld8;
        private DataGridViewMaskedTextColumn colTimeOld9;
        private DataGridViewMaskedTextColumn colTimeOld10;
        private DataGridViewMaskedTextColumn colTimeOld11;
        private DataGridViewMaskedTextColumn colTimeOld12;

        /// <summary>
        /// Gives every field a default before InitializeComponent. Any handler wired there that
        /// fires during setup therefore finds dt, dtGroup and the strings non-null. The finished
        /// form is then passed to DomainList.
        /// </summary>
        public frm_view_time_month()
        {
            this.dt = new DataTable();
            this.dtGroup = new DataTable();
            this.emp_id = "";
            this.is_changed = WindowDictionary.EditTemplate(390644) != 0;
            this.personel = "";
            this.prow = "";
            this.components = null;
            this.InitializeComponent();
            DomainList.EditTemplate(this);
        }

        /// <summary>
        /// Runs once when the form is shown. It sets both toolbar buttons from the user's access
        /// check, resets dg, seeds the period from main.YearMonth and fills CBcia and picks its
        /// value. It then selects the person whose prow matches main.personel_.prow and loads that
        /// month.
        /// </summary>
        private void frm_view_time_month_Load(object sender, EventArgs e)
        {
            this.is_changed = WindowDictionary.EditTemplate(387528) != 0;
            // Both buttons take a setting from the same ActionProvider check on user.access_object
            // that dg_CellBeginEdit and dg_CellEndEdit test before they act on an edit.
            PageHelper.EditTemplate(this.btnCustomerPanel, ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(507706)));
            PageHelper.EditTemplate(this.btnBestOperator, ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(507706)));
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(this.dg));
            // The period control starts from main.YearMonth joined with a fixed string, so each
            // opening shows the month held in main.
            BitmapLoaderMethodDesigner.EditTemplate(this.CtrYearMonth, ReferenceLoader.EditTemplate(main.YearMonth, SelectionInvoker.EditTemplate(80866)));
            // The item source for CBcia is a query text assembled with the user's access kind. The
            // loop below reads dgMainPersonel rows, which only CBcia__Change fills, so it relies
            // on that handler having run for the value selected next.
            PcitureStream.EditTemplate(this.CBcia, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1523017), ActionSite.EditTemplate((user.access_kind)WindowDictionary.EditTemplate(387532)), SelectionInvoker.EditTemplate(1228710)), null);
            ActionLoader.EditTemplate(this.CBcia, (object)WindowDictionary.EditTemplate(387536));
            this.is_changed = WindowDictionary.EditTemplate(387540) != 0;
            // Linear search of dgMainPersonel for the first row whose prow column, as text, equals
            // main.personel_.prow as text. That row's name cell gets a flag set, LoadData runs
            // once, and break stops the search. With no match nothing loads until the user picks a
            // person.
            for (int num = WindowDictionary.EditTemplate(387544); num < PartitionLoader.EditTemplate(WindowSite.EditTemplate(this.dgMainPersonel)); num += WindowDictionary.EditTemplate(387552))
            {
                if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dgMainPersonel, SelectionInvoker.EditTemplate(5364), num))), DomainTree.EditTemplate(ref main.personel_.prow)))
                {
                    EmulatorList.EditTemplate(ToolboxResolver.EditTemplate(this.dgMainPersonel, SelectionInvoker.EditTemplate(50070), num), WindowDictionary.EditTemplate(387548) != 0);
                    this.LoadData(null, null);
                    break;
                }
            }
            bool flag = StoreSet.EditTemplate(this.TBinfo);
        }

        /// <summary>
        /// Rebuilds dg and dataGridView2 for the current person and period. It is called from Load,
        /// from the person grid's event, from the period event and from both toolbar handlers.
        /// sender and e are never read, so any caller may pass null.
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            // Three early exits, checked in this order: is_changed is set, dgMainPersonel has no
            // current row, or the period's month equals a WindowDictionary constant. Each exit
            // leaves dg as it was.
            if (this.is_changed) return;
            if (FileStack.EditTemplate(this.dgMainPersonel) == null) return;
            if (this.CtrYearMonth._month == WindowDictionary.EditTemplate(387556)) return;

            // When the btnCustomerPanel check holds, the method shows a message and reloads
            // nothing, so the text in dg survives. btnCustomerPanel_Click and
            // btnBestOperator_Click both set that button before they call here; otherwise their
            // reload would stop at this message.
            if (IconSiteMethodDesigner.EditTemplate(this.btnCustomerPanel))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1523191));
            }
            else
            {
                // The caption of groupBox1 joins fixed parts with two columns of the current
                // person row.
                string[] textArray1 = new string[WindowDictionary.EditTemplate(387560)];
                textArray1[WindowDictionary.EditTemplate(387564)] = SelectionInvoker.EditTemplate(1212409);
                textArray1[WindowDictionary.EditTemplate(387568)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(this.dgMainPersonel)), SelectionInvoker.EditTemplate(50070))));
                textArray1[WindowDictionary.EditTemplate(387572)] = SelectionInvoker.EditTemplate(59754);
                textArray1[WindowDictionary.EditTemplate(387576)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(this.dgMainPersonel)), SelectionInvoker.EditTemplate(50034))));
                textArray1[WindowDictionary.EditTemplate(387580)] = SelectionInvoker.EditTemplate(3934);
                SolutionTree.EditTemplate(this.groupBox1, FileSettings.EditTemplate(textArray1));
                string text1;
                string text2;
                // text1 and text2 are the period's start and end as strings, computed from year
                // and month. They bound all three queries and the date loop below.
                SolutionQueueMethodDesigner.EditTemplate(this.CtrYearMonth._year, this.CtrYearMonth._month, out text1, out text2);
                DataRow[] rowArray1 = null;
                DataRow[] rowArray2 = null;
                // Same reset of dg's rows as in Load. It runs before the date loop inserts rows
                // from position index upward, so rows from the previous person or month do not
                // remain.
                ActivatorTable.EditTemplate(WindowSite.EditTemplate(this.dg));
                DataTable table1 = ProcessEventArgs.EditTemplate();
                // One QueueAttribute session covers the three queries: FormatStore runs before the
                // first and gyh after the last. No query runs on attribute1 after gyh.
                QueueAttribute attribute1 = new QueueAttribute();
                bool flag1 = attribute1.FormatStore();
                // personel and prow are captured here, before the queries, and they remain the
                // form's current person until the next LoadData gets this far.
                this.personel = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(this.dgMainPersonel)), SelectionInvoker.EditTemplate(50034))));
                this.prow = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(this.dgMainPersonel)), SelectionInvoker.EditTemplate(5364))));

                // Seven-part query text with text1, text2 and personel between fixed parts. The
                // result replaces dt, which supplies the time cells.
                string[] textArray2 = new string[WindowDictionary.EditTemplate(387584)];
                textArray2[WindowDictionary.EditTemplate(387588)] = SelectionInvoker.EditTemplate(1523258);
                textArray2[WindowDictionary.EditTemplate(387592)] = text1;
                textArray2[WindowDictionary.EditTemplate(387596)] = SelectionInvoker.EditTemplate(1523335);
                textArray2[WindowDictionary.EditTemplate(387600)] = text2;
                textArray2[WindowDictionary.EditTemplate(387604)] = SelectionInvoker.EditTemplate(1523368);
                textArray2[WindowDictionary.EditTemplate(387608)] = this.personel;
                textArray2[WindowDictionary.EditTemplate(387612)] = SelectionInvoker.EditTemplate(1523393);
                this.dt = attribute1.gye(FileSettings.EditTemplate(textArray2));

                // Same period and person as the first query, in a different text; the result only
                // feeds dataGridView2.
                string[] textArray3 = new string[WindowDictionary.EditTemplate(387616)];
                textArray3[WindowDictionary.EditTemplate(387620)] = SelectionInvoker.EditTemplate(1523448);
                textArray3[WindowDictionary.EditTemplate(387624)] = text1;
                textArray3[WindowDictionary.EditTemplate(387628)] = SelectionInvoker.EditTemplate(1524646);
                textArray3[WindowDictionary.EditTemplate(387632)] = text2;
                textArray3[WindowDictionary.EditTemplate(387636)] = SelectionInvoker.EditTemplate(1524693);
                textArray3[WindowDictionary.EditTemplate(387640)] = this.personel;
                textArray3[WindowDictionary.EditTemplate(387644)] = SelectionInvoker.EditTemplate(1524738);
                table1 = attribute1.gye(FileSettings.EditTemplate(textArray3));

                // Depends only on the period. The result is stored in main.dt_free_day, a static
                // field of main, and the date loop uses it to pick row colors.
                string[] textArray4 = new string[WindowDictionary.EditTemplate(387648)];
                textArray4[WindowDictionary.EditTemplate(387652)] = SelectionInvoker.EditTemplate(1524906);
                textArray4[WindowDictionary.EditTemplate(387656)] = text1;
                textArray4[WindowDictionary.EditTemplate(387660)] = SelectionInvoker.EditTemplate(48366);
                textArray4[WindowDictionary.EditTemplate(387664)] = text2;
                textArray4[WindowDictionary.EditTemplate(387668)] = SelectionInvoker.EditTemplate(14928);
                main.dt_free_day = attribute1.gye(FileSettings.EditTemplate(textArray4));

                ActionStream.EditTemplate(this.dataGridView2, table1);
                attribute1.gyh();
                // Widths are set by column index. With the empty catch, the first index that fails
                // ends the block, and the remaining widths keep their defaults.
                try
                {
                    PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dataGridView2), WindowDictionary.EditTemplate(387672)), WindowDictionary.EditTemplate(387676));
                    PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dataGridView2), WindowDictionary.EditTemplate(387680)), WindowDictionary.EditTemplate(387684));
                    PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dataGridView2), WindowDictionary.EditTemplate(387688)), WindowDictionary.EditTemplate(387692));
                    PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dataGridView2), WindowDictionary.EditTemplate(387696)), WindowDictionary.EditTemplate(387700));
                    PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dataGridView2), WindowDictionary.EditTemplate(387704)), WindowDictionary.EditTemplate(387708));
                }
                catch
                {
                }
                // Alignment of three dataGridView2 columns, outside the try, so these indexes must
                // exist in table1.
                StreamQueue.EditTemplate(DeploymentList.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dataGridView2), WindowDictionary.EditTemplate(387712))), (DataGridViewContentAlignment)WindowDictionary.EditTemplate(387716));
                StreamQueue.EditTemplate(DeploymentList.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dataGridView2), WindowDictionary.EditTemplate(387720))), (DataGridViewContentAlignment)WindowDictionary.EditTemplate(387724));
                StreamQueue.EditTemplate(DeploymentList.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dataGridView2), WindowDictionary.EditTemplate(387728))), (DataGridViewContentAlignment)WindowDictionary.EditTemplate(387732));

                // index is the dg row being written. num2 indexes fnc.DayNames and starts from the
                // weekday slot that TreeNodeTable gives for text1.
                int index = WindowDictionary.EditTemplate(387736);
                string text3 = text1;
                int num2 = TreeNodeTable.EditTemplate(text3);
                // Walks the dates from text1 onward while ContextDesigner accepts text3 against
                // text2, and DockingPaneSet advances text3 by one step. Each step adds one dg row.
                // If text1 already fails the test, dg stays empty.
                for (; ContextDesigner.EditTemplate(text3, text2); text3 = DockingPaneSet.EditTemplate(text3))
                {
                    int number;
                    // When options.start_month is above the constant, the day label uses a
                    // substring of the date as it is. Otherwise that substring is parsed with
                    // CommandService and turned back into text. Either way it is joined with fixed
                    // text and fnc.DayNames[num2].
                    if (options.start_month > WindowDictionary.EditTemplate(387740))
                    {
                        object[] values = new object[WindowDictionary.EditTemplate(387744)];
                        values[WindowDictionary.EditTemplate(387748)] = QueueInfo.EditTemplate(ContextSite.EditTemplate(text3, WindowDictionary.EditTemplate(387752), WindowDictionary.EditTemplate(387756)), SelectionInvoker.EditTemplate(59694), fnc.DayNames[num2]);
                        BuilderAttribute.EditTemplate(WindowSite.EditTemplate(this.dg), index, values);
                    }
                    else
                    {
                        object[] values = new object[WindowDictionary.EditTemplate(387760)];
                        number = CommandService.EditTemplate(ContextSite.EditTemplate(text3, WindowDictionary.EditTemplate(387768), WindowDictionary.EditTemplate(387772)));
                        values[WindowDictionary.EditTemplate(387764)] = QueueInfo.EditTemplate(DomainTree.EditTemplate(ref number), SelectionInvoker.EditTemplate(59694), fnc.DayNames[num2]);
                        BuilderAttribute.EditTemplate(WindowSite.EditTemplate(this.dg), index, values);
                    }
                    // The full date text goes into the date column. btnCustomerPanel_Click reads
                    // it back as the row's date for keys and filters, so it must stay in the form
                    // the queries produced.
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(50089), index), text3);
                    // When num2 reaches the constant, the row's default style gets a back color
                    // and num2 is reset. The increment below then moves it on, so the name index
                    // cycles through the week without running past fnc.DayNames.
                    if (num2 == WindowDictionary.EditTemplate(387776))
                    {
                        DockingPaneResolver.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(this.dg), index)), FileStream.EditTemplate());
                        num2 = WindowDictionary.EditTemplate(387780);
                    }
                    num2 += WindowDictionary.EditTemplate(387784);
                    // Filters main.dt_free_day by this date. When the number of matching rows
                    // equals the constant, the row gets a back color through the same call.
                    rowArray2 = PathStack.EditTemplate(main.dt_free_day, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(82431), text3, SelectionInvoker.EditTemplate(4097)));
                    if (rowArray2.Length == WindowDictionary.EditTemplate(387788)) DockingPaneResolver.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(this.dg), index)), FileStream.EditTemplate());
                    // dt rows for this date, sorted by one column. Each row, in that order, fills
                    // the next pair of time columns.
                    rowArray1 = ClientList.EditTemplate(this.dt, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1524983), text3, SelectionInvoker.EditTemplate(4097)), SelectionInvoker.EditTemplate(64687));
                    // num3 walks every matching record, but only records below the cap are placed.
                    // The column names built from num3 therefore stay within the twelve time
                    // columns dg has, and later records for the same date are ignored.
                    for (int num3 = WindowDictionary.EditTemplate(387792); num3 < rowArray1.Length; num3 += WindowDictionary.EditTemplate(387816))
                    {
                        if (num3 < WindowDictionary.EditTemplate(387796))
                        {
                            // A field of the record chooses the cell's text color through two
                            // fixed comparisons. A record that matches neither keeps the default
                            // color.
                            string text4 = Package.EditTemplate(PluginLayout.EditTemplate(rowArray1[num3], SelectionInvoker.EditTemplate(50322)));
                            if (DeploymentResolver.EditTemplate(text4, SelectionInvoker.EditTemplate(312)))
                            {
                                // Column names are a prefix joined with num3 plus a fixed offset,
                                // so consecutive records fill consecutive columns. The same text
                                // goes into the time column and into the twin column under the
                                // second prefix. Loading both equal is what lets
                                // btnCustomerPanel_Click detect edits by comparing the pair.
                                number = num3 + WindowDictionary.EditTemplate(387800);
                                LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(this.dg, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(970524), DomainTree.EditTemplate(ref number)), index)), IconContext.EditTemplate());
                            }
                            else if (DeploymentResolver.EditTemplate(text4, SelectionInvoker.EditTemplate(301)))
                            {
                                number = num3 + WindowDictionary.EditTemplate(387804);
                                LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(this.dg, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(970524), DomainTree.EditTemplate(ref number)), index)), CommandProviderMethodDesigner.EditTemplate());
                            }
                            number = num3 + WindowDictionary.EditTemplate(387808);
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.dg, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(970524), DomainTree.EditTemplate(ref number)), index), Package.EditTemplate(PluginLayout.EditTemplate(rowArray1[num3], SelectionInvoker.EditTemplate(64687))));
                            number = num3 + WindowDictionary.EditTemplate(387812);
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.dg, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1511938), DomainTree.EditTemplate(ref number)), index), Package.EditTemplate(PluginLayout.EditTemplate(rowArray1[num3], SelectionInvoker.EditTemplate(64687))));
                        }
                    }
                    // Moves to the next dg row. Rows are inserted in date order, so index matches
                    // the row count so far.
                    index += WindowDictionary.EditTemplate(387820);
                }
            }
        }

        /// <summary>
        /// Runs before a dg cell enters edit mode. For users who fail the ActionProvider check, a
        /// flag is passed to the event args through StubManagerMethodDesigner. For columns inside
        /// the range test, the cell's current text is stored in emp_id, or "" when the cell is
        /// null, ready for a possible restore in dg_CellEndEdit.
        /// </summary>
        private void dg_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if ((ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(507706)) ? 1 : 0) == WindowDictionary.EditTemplate(387824))
                StubManagerMethodDesigner.EditTemplate(e, WindowDictionary.EditTemplate(387828) != 0);
            if ((PaneSet.EditTemplate(e) < WindowDictionary.EditTemplate(387832) ? 1 : 0) == WindowDictionary.EditTemplate(387836))
            {
                if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, PaneSet.EditTemplate(e), TreeNodeStack.EditTemplate(e))) == null)
                {
                    this.emp_id = "";
                }
                else
                {
                    this.emp_id = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, PaneSet.EditTemplate(e), TreeNodeStack.EditTemplate(e))));
                }
            }
        }

        /// <summary>
        /// Checks the text left in an edited dg cell and puts emp_id back when it fails. Users
        /// failing the access check leave the cell as typed, because the method returns before any
        /// check.
        /// </summary>
        private void dg_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if ((ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(507706)) ? 1 : 0) == WindowDictionary.EditTemplate(387840))
            {
                return;
            }
            string text = "";
            int rowIndex = EditorLoader.EditTemplate(e);
            int columnIndex = DeviceLayout.EditTemplate(e);
            int hasValue;
            // hasValue requires both indexes to be at or above their constants and the cell to be
            // non-null. Every other case goes to the else branch at the end.
            if (rowIndex >= WindowDictionary.EditTemplate(387844) && columnIndex >= WindowDictionary.EditTemplate(387848))
                hasValue = DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex)) != null ? 1 : 0;
            else
                hasValue = WindowDictionary.EditTemplate(387852);
            if (hasValue != 0)
            {
                string value = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex)));
                // For non-empty text, ActivatorResolver is applied to the cell text and written
                // back. A length test then decides whether the typed value or emp_id stays in the
                // cell.
                if (ActivityDesigner.EditTemplate(value, ""))
                {
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex), ActivatorResolver.EditTemplate(value, SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(312)));
                    if ((StoreEditor.EditTemplate(value) < WindowDictionary.EditTemplate(387856) ? 1 : 0) == WindowDictionary.EditTemplate(387860))
                        MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex), value);
                    else
                        MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex), this.emp_id);
                    // Re-read so the tests below see the cell after the rewrite and the length
                    // decision, not the text as typed.
                    value = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex)));
                    // Only text of exactly the tested length goes through the range checks. Any
                    // other non-empty length is left as the steps above set it.
                    if (StoreEditor.EditTemplate(value) == WindowDictionary.EditTemplate(387864))
                    {
                        text = value;
                        if ((ActivatorEventArgs.EditTemplate(text, WindowDictionary.EditTemplate(387868)) == WindowDictionary.EditTemplate(387872) ? 1 : 0) == WindowDictionary.EditTemplate(387876))
                        {
                            IconAttribute.EditTemplate(text, WindowDictionary.EditTemplate(387880), WindowDictionary.EditTemplate(387884));
                            SolutionInvoker.EditTemplate(text, WindowDictionary.EditTemplate(387888), SelectionInvoker.EditTemplate(3192));
                        }
                        try
                        {
                            int isValid;
                            // Each bound parses a substring of text with CommandService and
                            // compares it with a lower or upper constant. The FileDictionary test
                            // adds a final condition. A substring that is not numeric throws and
                            // lands in the catch.
                            if (CommandService.EditTemplate(ContextSite.EditTemplate(text, WindowDictionary.EditTemplate(387892), WindowDictionary.EditTemplate(387896))) >= WindowDictionary.EditTemplate(387900)
                                && CommandService.EditTemplate(ContextSite.EditTemplate(text, WindowDictionary.EditTemplate(387904), WindowDictionary.EditTemplate(387908))) <= WindowDictionary.EditTemplate(387912)
                                && CommandService.EditTemplate(ContextSite.EditTemplate(text, WindowDictionary.EditTemplate(387916), WindowDictionary.EditTemplate(387920))) >= WindowDictionary.EditTemplate(387924)
                                && CommandService.EditTemplate(ContextSite.EditTemplate(text, WindowDictionary.EditTemplate(387928), WindowDictionary.EditTemplate(387932))) <= WindowDictionary.EditTemplate(387936))
                                isValid = (FileDictionary.EditTemplate(text, SelectionInvoker.EditTemplate(69)) ? 1 : 0) == WindowDictionary.EditTemplate(387940) ? 1 : 0;
                            else
                                isValid = WindowDictionary.EditTemplate(387944);
                            // Accepted text stays in the cell, and the two buttons and the first
                            // panel of splitContainer1 get the same three updates as in dg_KeyUp.
                            // Rejected text is replaced by emp_id.
                            if (isValid != 0)
                            {
                                LineTokenMethodDesigner.EditTemplate(this.btnBestOperator, WindowDictionary.EditTemplate(387948) != 0);
                                LineTokenMethodDesigner.EditTemplate(this.btnCustomerPanel, WindowDictionary.EditTemplate(387952) != 0);
                                ControlEditor.EditTemplate(BitmapTree.EditTemplate(this.splitContainer1), WindowDictionary.EditTemplate(387956) != 0);
                            }
                            else
                            {
                                MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex), this.emp_id);
                            }
                        }
                        catch
                        {
                            // A parse error restores the pre-edit text and empties emp_id.
                            MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex), this.emp_id);
                            this.emp_id = "";
                        }
                    }
                }
            }
            else
            {
                // Reached for a null cell or an index below its constant. If the twin column at
                // the fixed offset holds text, the cell is set to "" and the same three control
                // updates run, so a loaded time that was erased is kept as an empty pair member
                // for the save. emp_id is cleared in both cases.
                if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex + WindowDictionary.EditTemplate(387960), rowIndex)) != null)
                {
                    LineTokenMethodDesigner.EditTemplate(this.btnBestOperator, WindowDictionary.EditTemplate(387964) != 0);
                    LineTokenMethodDesigner.EditTemplate(this.btnCustomerPanel, WindowDictionary.EditTemplate(387968) != 0);
                    ControlEditor.EditTemplate(BitmapTree.EditTemplate(this.splitContainer1), WindowDictionary.EditTemplate(387972) != 0);
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex), "");
                }
                this.emp_id = "";
            }
        }

        /// <summary>
        /// Writes every changed dg pair in one QueueAttribute session and then reloads. For each
        /// dated row and each time column, only pairs whose cell and twin differ are handled. A
        /// non-empty new text is looked up by a key built from date and time, then updated or
        /// inserted, each followed by a log statement. A previous twin value locates its stored row
        /// in dt for a second update.
        /// </summary>
        private void btnCustomerPanel_Click(object sender, EventArgs e)
        {
            StoreSet.EditTemplate(this.TBinfo);
            // The progress bar is made visible with a start value here and hidden again after the
            // loop.
            XmlFileDictionary.EditTemplate(this.pgbarMain, WindowDictionary.EditTemplate(387976) != 0);
            PcitureEditor.EditTemplate(this.pgbarMain, WindowDictionary.EditTemplate(387980));
            int rowIndex;
            int columnIndex;
            int otherColumn;
            DataRow[] rows;
            // found is assigned once here and never reset per row or column. Its value after one
            // pair therefore carries into the handling of the next pair.
            bool found = WindowDictionary.EditTemplate(387984) != 0;
            string date = "";
            string time = "";
            DataTable table = ProcessEventArgs.EditTemplate();
            QueueAttribute query = new QueueAttribute();
            bool opened = query.FormatStore();
            rowIndex = WindowDictionary.EditTemplate(387988);
            // The row count is read on every pass; this loop adds no rows, so every row built by
            // LoadData is visited once.
            while (rowIndex < EditorConverter.EditTemplate(this.dg))
            {
                date = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(50089), rowIndex)));
                // Rows whose date text fails the AddinLoaderMethodDesigner test are skipped whole,
                // including their progress update.
                if ((AddinLoaderMethodDesigner.EditTemplate(date, WindowDictionary.EditTemplate(387992) != 0) ? 1 : 0) != WindowDictionary.EditTemplate(387996))
                {
                    // Null time cells are skipped. A null twin is set to "" first, so the
                    // comparison and the later twin reads always see text. Pairs that compare
                    // equal are skipped with continue.
                    for (columnIndex = WindowDictionary.EditTemplate(388000); columnIndex < WindowDictionary.EditTemplate(388440); columnIndex += WindowDictionary.EditTemplate(388436))
                    {
                        if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex)) == null)
                        {
                            continue;
                        }
                        if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex + WindowDictionary.EditTemplate(388004), rowIndex)) == null)
                            MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex + WindowDictionary.EditTemplate(388008), rowIndex), "");
                        if (!ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex))), Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex + WindowDictionary.EditTemplate(388012), rowIndex)))))
                        {
                            continue;
                        }
                        time = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex, rowIndex)));
                        if (ActivityDesigner.EditTemplate(time, ""))
                        {
                            // The key comes from SelectionCollection on date and time and is used
                            // as text. A lookup by personel and key decides between updating an
                            // existing record and inserting a new one.
                            int number = SelectionCollection.EditTemplate(date, time);
                            string key = DomainTree.EditTemplate(ref number);
                            DataTable existing = query.gye(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1520081), this.personel, SelectionInvoker.EditTemplate(1520148), key));
                            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(existing)) > WindowDictionary.EditTemplate(388016))
                            {
                                // Update of the first matched record. It uses a substring of one
                                // of its columns, shortened by a constant number of characters,
                                // and the record's id. The log row that follows records user.prow,
                                // main.FTime, main.FDate and that id.
                                query.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(976273), ContextSite.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(existing), WindowDictionary.EditTemplate(388020)), SelectionInvoker.EditTemplate(50322))), StoreEditor.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(existing), WindowDictionary.EditTemplate(388024)), SelectionInvoker.EditTemplate(50322)))) - WindowDictionary.EditTemplate(388028), WindowDictionary.EditTemplate(388032)), SelectionInvoker.EditTemplate(909631), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(existing), WindowDictionary.EditTemplate(388036)), SelectionInvoker.EditTemplate(5364)))), WindowDictionary.EditTemplate(388040) != 0);
                                string[] logText = new string[WindowDictionary.EditTemplate(388044)];
                                logText[WindowDictionary.EditTemplate(388048)] = SelectionInvoker.EditTemplate(976770);
                                logText[WindowDictionary.EditTemplate(388052)] = user.prow;
                                logText[WindowDictionary.EditTemplate(388056)] = SelectionInvoker.EditTemplate(43319);
                                logText[WindowDictionary.EditTemplate(388060)] = main.FTime;
                                logText[WindowDictionary.EditTemplate(388064)] = SelectionInvoker.EditTemplate(43328);
                                logText[WindowDictionary.EditTemplate(388068)] = main.FDate;
                                logText[WindowDictionary.EditTemplate(388072)] = SelectionInvoker.EditTemplate(21415);
                                logText[WindowDictionary.EditTemplate(388076)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(existing), WindowDictionary.EditTemplate(388080)), SelectionInvoker.EditTemplate(5364)));
                                logText[WindowDictionary.EditTemplate(388084)] = SelectionInvoker.EditTemplate(976264);
                                query.EditTemplate(FileSettings.EditTemplate(logText), WindowDictionary.EditTemplate(388088) != 0);
                            }
                            else
                            {
                                // Insert with personel, time, date and key between fixed parts. A
                                // separate query then reads one value, and newId is that value
                                // plus a constant; the log stores newId minus another constant as
                                // the new record's id.
                                string[] insertText = new string[WindowDictionary.EditTemplate(388092)];
                                insertText[WindowDictionary.EditTemplate(388096)] = SelectionInvoker.EditTemplate(1520198);
                                insertText[WindowDictionary.EditTemplate(388100)] = this.personel;
                                insertText[WindowDictionary.EditTemplate(388104)] = SelectionInvoker.EditTemplate(43319);
                                insertText[WindowDictionary.EditTemplate(388108)] = time;
                                insertText[WindowDictionary.EditTemplate(388112)] = SelectionInvoker.EditTemplate(43308);
                                insertText[WindowDictionary.EditTemplate(388116)] = date;
                                insertText[WindowDictionary.EditTemplate(388120)] = SelectionInvoker.EditTemplate(1504068);
                                insertText[WindowDictionary.EditTemplate(388124)] = key;
                                insertText[WindowDictionary.EditTemplate(388128)] = SelectionInvoker.EditTemplate(975719);
                                query.EditTemplate(FileSettings.EditTemplate(insertText), WindowDictionary.EditTemplate(388132) != 0);
                                table = query.gye(SelectionInvoker.EditTemplate(1504111));
                                int newId = CommandService.EditTemplate(Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(388136)), WindowDictionary.EditTemplate(388140)))) + WindowDictionary.EditTemplate(388144);
                                string[] logText = new string[WindowDictionary.EditTemplate(388148)];
                                logText[WindowDictionary.EditTemplate(388152)] = SelectionInvoker.EditTemplate(976770);
                                logText[WindowDictionary.EditTemplate(388156)] = user.prow;
                                logText[WindowDictionary.EditTemplate(388160)] = SelectionInvoker.EditTemplate(43319);
                                logText[WindowDictionary.EditTemplate(388164)] = main.FTime;
                                logText[WindowDictionary.EditTemplate(388168)] = SelectionInvoker.EditTemplate(43328);
                                logText[WindowDictionary.EditTemplate(388172)] = main.FDate;
                                logText[WindowDictionary.EditTemplate(388176)] = SelectionInvoker.EditTemplate(21415);
                                number = newId - WindowDictionary.EditTemplate(388184);
                                logText[WindowDictionary.EditTemplate(388180)] = DomainTree.EditTemplate(ref number);
                                logText[WindowDictionary.EditTemplate(388188)] = SelectionInvoker.EditTemplate(976264);
                                query.EditTemplate(FileSettings.EditTemplate(logText), WindowDictionary.EditTemplate(388192) != 0);
                            }
                            // When the twin held text, the value it replaced is handled next. If
                            // found equals the constant, dt is filtered by the twin text and date,
                            // and the first matching row is updated and logged. Otherwise only
                            // found is assigned.
                            if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex + WindowDictionary.EditTemplate(388196), rowIndex))), ""))
                            {
                                if ((found ? 1 : 0) == WindowDictionary.EditTemplate(388200))
                                {
                                    string[] filterText = new string[WindowDictionary.EditTemplate(388204)];
                                    filterText[WindowDictionary.EditTemplate(388208)] = SelectionInvoker.EditTemplate(1520372);
                                    filterText[WindowDictionary.EditTemplate(388212)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex + WindowDictionary.EditTemplate(388216), rowIndex)));
                                    filterText[WindowDictionary.EditTemplate(388220)] = SelectionInvoker.EditTemplate(1503615);
                                    filterText[WindowDictionary.EditTemplate(388224)] = date;
                                    filterText[WindowDictionary.EditTemplate(388228)] = SelectionInvoker.EditTemplate(4097);
                                    rows = PathStack.EditTemplate(this.dt, FileSettings.EditTemplate(filterText));
                                    query.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(976715), Package.EditTemplate(PluginLayout.EditTemplate(rows[WindowDictionary.EditTemplate(388232)], SelectionInvoker.EditTemplate(50322))), SelectionInvoker.EditTemplate(909631), Package.EditTemplate(PluginLayout.EditTemplate(rows[WindowDictionary.EditTemplate(388236)], SelectionInvoker.EditTemplate(5364)))), WindowDictionary.EditTemplate(388240) != 0);
                                    string[] logText = new string[WindowDictionary.EditTemplate(388244)];
                                    logText[WindowDictionary.EditTemplate(388248)] = SelectionInvoker.EditTemplate(1520391);
                                    logText[WindowDictionary.EditTemplate(388252)] = user.prow;
                                    logText[WindowDictionary.EditTemplate(388256)] = SelectionInvoker.EditTemplate(43319);
                                    logText[WindowDictionary.EditTemplate(388260)] = main.FTime;
                                    logText[WindowDictionary.EditTemplate(388264)] = SelectionInvoker.EditTemplate(43328);
                                    logText[WindowDictionary.EditTemplate(388268)] = main.FDate;
                                    logText[WindowDictionary.EditTemplate(388272)] = SelectionInvoker.EditTemplate(21415);
                                    logText[WindowDictionary.EditTemplate(388276)] = Package.EditTemplate(PluginLayout.EditTemplate(rows[WindowDictionary.EditTemplate(388280)], SelectionInvoker.EditTemplate(5364)));
                                    logText[WindowDictionary.EditTemplate(388284)] = SelectionInvoker.EditTemplate(976326);
                                    logText[WindowDictionary.EditTemplate(388288)] = Package.EditTemplate(PluginLayout.EditTemplate(rows[WindowDictionary.EditTemplate(388292)], SelectionInvoker.EditTemplate(50322)));
                                    logText[WindowDictionary.EditTemplate(388296)] = SelectionInvoker.EditTemplate(3934);
                                    query.EditTemplate(FileSettings.EditTemplate(logText), WindowDictionary.EditTemplate(388300) != 0);
                                }
                                else
                                {
                                    found = WindowDictionary.EditTemplate(388304) != 0;
                                }
                            }
                        }
                        else
                        {
                            // The cell was emptied. If the old twin text still appears in any
                            // column scanned here in the same row, found is set before the same dt
                            // lookup and update, which is followed by a log entry with a different
                            // leading part.
                            for (otherColumn = WindowDictionary.EditTemplate(388308); otherColumn < WindowDictionary.EditTemplate(388324); otherColumn += WindowDictionary.EditTemplate(388320))
                            {
                                if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, otherColumn, rowIndex)) != null)
                                    if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, otherColumn, rowIndex))), Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex + WindowDictionary.EditTemplate(388312), rowIndex)))))
                                        found = WindowDictionary.EditTemplate(388316) != 0;
                            }
                            if ((found ? 1 : 0) == WindowDictionary.EditTemplate(388328))
                            {
                                string[] filterText = new string[WindowDictionary.EditTemplate(388332)];
                                filterText[WindowDictionary.EditTemplate(388336)] = SelectionInvoker.EditTemplate(1520372);
                                filterText[WindowDictionary.EditTemplate(388340)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, columnIndex + WindowDictionary.EditTemplate(388344), rowIndex)));
                                filterText[WindowDictionary.EditTemplate(388348)] = SelectionInvoker.EditTemplate(1503615);
                                filterText[WindowDictionary.EditTemplate(388352)] = date;
                                filterText[WindowDictionary.EditTemplate(388356)] = SelectionInvoker.EditTemplate(4097);
                                rows = PathStack.EditTemplate(this.dt, FileSettings.EditTemplate(filterText));
                                query.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(976715), Package.EditTemplate(PluginLayout.EditTemplate(rows[WindowDictionary.EditTemplate(388360)], SelectionInvoker.EditTemplate(50322))), SelectionInvoker.EditTemplate(909631), Package.EditTemplate(PluginLayout.EditTemplate(rows[WindowDictionary.EditTemplate(388364)], SelectionInvoker.EditTemplate(5364)))), WindowDictionary.EditTemplate(388368) != 0);
                                string[] logText = new string[WindowDictionary.EditTemplate(388372)];
                                logText[WindowDictionary.EditTemplate(388376)] = SelectionInvoker.EditTemplate(976088);
                                logText[WindowDictionary.EditTemplate(388380)] = user.prow;
                                logText[WindowDictionary.EditTemplate(388384)] = SelectionInvoker.EditTemplate(43319);
                                logText[WindowDictionary.EditTemplate(388388)] = main.FTime;
                                logText[WindowDictionary.EditTemplate(388392)] = SelectionInvoker.EditTemplate(43328);
                                logText[WindowDictionary.EditTemplate(388396)] = main.FDate;
                                logText[WindowDictionary.EditTemplate(388400)] = SelectionInvoker.EditTemplate(21415);
                                logText[WindowDictionary.EditTemplate(388404)] = Package.EditTemplate(PluginLayout.EditTemplate(rows[WindowDictionary.EditTemplate(388408)], SelectionInvoker.EditTemplate(5364)));
                                logText[WindowDictionary.EditTemplate(388412)] = SelectionInvoker.EditTemplate(976326);
                                logText[WindowDictionary.EditTemplate(388416)] = Package.EditTemplate(PluginLayout.EditTemplate(rows[WindowDictionary.EditTemplate(388420)], SelectionInvoker.EditTemplate(50322)));
                                logText[WindowDictionary.EditTemplate(388424)] = SelectionInvoker.EditTemplate(3934);
                                query.EditTemplate(FileSettings.EditTemplate(logText), WindowDictionary.EditTemplate(388428) != 0);
                            }
                            else
                            {
                                found = WindowDictionary.EditTemplate(388432) != 0;
                            }
                        }
                    }
                    // The bar value is rowIndex times a constant, so it advances only for rows
                    // that pass the date test.
                    PcitureEditor.EditTemplate(this.pgbarMain, rowIndex * WindowDictionary.EditTemplate(388444));
                }
                rowIndex += WindowDictionary.EditTemplate(388448);
            }
            // The session closes only after every row has been handled, so all statements above
            // share one open session. A message follows and the bar is hidden.
            query.gyh();
            PcitureEditor.EditTemplate(this.pgbarMain, WindowDictionary.EditTemplate(388452));
            MethodStack.EditTemplate();
            AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1517807));
            XmlFileDictionary.EditTemplate(this.pgbarMain, WindowDictionary.EditTemplate(388456) != 0);
            // The three control updates come before LoadData on purpose: LoadData first tests
            // btnCustomerPanel and, while that test holds, shows a message instead of rebuilding
            // dg and reloading the twins from the database.
            LineTokenMethodDesigner.EditTemplate(this.btnBestOperator, WindowDictionary.EditTemplate(388460) != 0);
            LineTokenMethodDesigner.EditTemplate(this.btnCustomerPanel, WindowDictionary.EditTemplate(388464) != 0);
            ControlEditor.EditTemplate(BitmapTree.EditTemplate(this.splitContainer1), WindowDictionary.EditTemplate(388468) != 0);
            this.LoadData(sender, e);
        }

        /// <summary>
        /// Reloads the current person without writing anything. The rebuilt dg replaces every
        /// unsaved cell text with database values. The controls are set first for the same reason
        /// as at the end of btnCustomerPanel_Click.
        /// </summary>
        private void btnBestOperator_Click(object sender, EventArgs e)
        {
            LineTokenMethodDesigner.EditTemplate(this.btnBestOperator, WindowDictionary.EditTemplate(388472) != 0);
            LineTokenMethodDesigner.EditTemplate(this.btnCustomerPanel, WindowDictionary.EditTemplate(388476) != 0);
            ControlEditor.EditTemplate(BitmapTree.EditTemplate(this.splitContainer1), WindowDictionary.EditTemplate(388480) != 0);
            // personel is copied before TBinfo is cleared. If clearing raises TBinfo__Change, the
            // person list is filtered again and its current row can move.
            string currentId = this.personel;
            ReferenceDictionary.EditTemplate(this.TBinfo, "");
            // The first row whose personel column equals the saved key gets a flag on one of its
            // cells, and break stops the search. With no match the reload below uses whatever row
            // is current.
            for (int num = WindowDictionary.EditTemplate(388484); num < PartitionLoader.EditTemplate(WindowSite.EditTemplate(this.dgMainPersonel)); num += WindowDictionary.EditTemplate(388496))
            {
                if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dgMainPersonel, SelectionInvoker.EditTemplate(50034), num))), currentId))
                {
                    EmulatorList.EditTemplate(EditorSerializer.EditTemplate(this.dgMainPersonel, WindowDictionary.EditTemplate(388488), num), WindowDictionary.EditTemplate(388492) != 0);
                    break;
                }
            }
            this.LoadData(sender, e);
        }

        /// <summary>
        /// Handles two key codes, chosen by a conditional. The first code yields a constant and the
        /// second a comparison result. For a current cell that passes the column test and holds
        /// non-empty text, the cell is emptied, its text color reset and the three controls
        /// updated. Its twin keeps the loaded text, so the save treats the pair as a removed time.
        /// </summary>
        private void dg_KeyUp(object sender, KeyEventArgs e)
        {
            int isClearKey = ActivatorEventArgsMethodDesigner.EditTemplate(e) == WindowDictionary.EditTemplate(388500)
                ? WindowDictionary.EditTemplate(388508)
                : (ActivatorEventArgsMethodDesigner.EditTemplate(e) == WindowDictionary.EditTemplate(388504) ? 1 : 0);
            if (isClearKey != 0)
                if ((ActivityStack.CleanDirectory(PcitureScope.EditTemplate(this.dg)) < WindowDictionary.EditTemplate(388512) ? 1 : 0) == WindowDictionary.EditTemplate(388516))
                    if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(this.dg)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(this.dg)))) != null)
                        if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(this.dg, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(this.dg)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(this.dg))))), ""))
                        {
                            MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(this.dg, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(this.dg)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(this.dg))), "");
                            LineType.EditTemplate(DirectoryService.EditTemplate(EditorSerializer.EditTemplate(this.dg, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(this.dg)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(this.dg)))), IconContext.EditTemplate());
                            LineTokenMethodDesigner.EditTemplate(this.btnBestOperator, WindowDictionary.EditTemplate(388520) != 0);
                            LineTokenMethodDesigner.EditTemplate(this.btnCustomerPanel, WindowDictionary.EditTemplate(388524) != 0);
                            ControlEditor.EditTemplate(BitmapTree.EditTemplate(this.splitContainer1), WindowDictionary.EditTemplate(388528) != 0);
                        }
        }

        /// <summary>
        /// When the btnCustomerPanel check holds, a message is shown and a flag is set on the
        /// closing args. The prow write-back runs in either case, but only for a non-empty prow, so
        /// closing before any person was loaded leaves main.personel_.prow as it was.
        /// </summary>
        private void frm_view_time_month_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IconSiteMethodDesigner.EditTemplate(this.btnCustomerPanel))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1520901));
                StubManagerMethodDesigner.EditTemplate(e, WindowDictionary.EditTemplate(388532) != 0);
            }
            if (!string.IsNullOrEmpty(this.prow))
                main.personel_.prow = CommandService.EditTemplate(this.prow);
        }

        /// <summary>
        /// Prints the selected tab's grid. For the time tab, a cascade over the columns keyed as
        /// colTime7 to colTime12 finds the first key with text longer than a constant in any row.
        /// That column and every later one then get one RegistryStream setting.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            frm_PrintPreview preview = LineFactory.EditTemplate();
            if (ToolbarType.EditTemplate(this.tabControl2) == WindowDictionary.EditTemplate(388536))
            {
                bool hasValue = WindowDictionary.EditTemplate(388540) != 0;
                for (int num = WindowDictionary.EditTemplate(388544); num < EditorConverter.EditTemplate(this.dg); num += WindowDictionary.EditTemplate(388556))
                {
                    if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(970724), num)) != null)
                        if (StoreEditor.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(970724), num)))) > WindowDictionary.EditTemplate(388548))
                        {
                            hasValue = WindowDictionary.EditTemplate(388552) != 0;
                            break;
                        }
                }
                // A match on the colTime7 key sets all six columns. Each else-level starts one key
                // later and sets fewer columns, down to the colTime12 key alone. When no key has a
                // match, no column is changed before printing.
                if (hasValue)
                {
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(970724)), WindowDictionary.EditTemplate(388560) != 0);
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512002)), WindowDictionary.EditTemplate(388564) != 0);
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512007)), WindowDictionary.EditTemplate(388568) != 0);
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512012)), WindowDictionary.EditTemplate(388572) != 0);
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512019)), WindowDictionary.EditTemplate(388576) != 0);
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512026)), WindowDictionary.EditTemplate(388580) != 0);
                }
                else
                {
                    hasValue = WindowDictionary.EditTemplate(388584) != 0;
                    for (int num = WindowDictionary.EditTemplate(388588); num < EditorConverter.EditTemplate(this.dg); num += WindowDictionary.EditTemplate(388600))
                    {
                        if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512002), num)) != null)
                            if (StoreEditor.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512002), num)))) > WindowDictionary.EditTemplate(388592))
                            {
                                hasValue = WindowDictionary.EditTemplate(388596) != 0;
                                break;
                            }
                    }
                    if (hasValue)
                    {
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512002)), WindowDictionary.EditTemplate(388604) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512007)), WindowDictionary.EditTemplate(388608) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512012)), WindowDictionary.EditTemplate(388612) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512019)), WindowDictionary.EditTemplate(388616) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512026)), WindowDictionary.EditTemplate(388620) != 0);
                    }
                    else
                    {
                        hasValue = WindowDictionary.EditTemplate(388624) != 0;
                        for (int num = WindowDictionary.EditTemplate(388628); num < EditorConverter.EditTemplate(this.dg); num += WindowDictionary.EditTemplate(388640))
                        {
                            if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512007), num)) != null)
                                if (StoreEditor.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512007), num)))) > WindowDictionary.EditTemplate(388632))
                                {
                                    hasValue = WindowDictionary.EditTemplate(388636) != 0;
                                    break;
                                }
                        }
                        if (hasValue)
                        {
                            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512007)), WindowDictionary.EditTemplate(388644) != 0);
                            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512012)), WindowDictionary.EditTemplate(388648) != 0);
                            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512019)), WindowDictionary.EditTemplate(388652) != 0);
                            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512026)), WindowDictionary.EditTemplate(388656) != 0);
                        }
                        else
                        {
                            hasValue = WindowDictionary.EditTemplate(388660) != 0;
                            for (int num = WindowDictionary.EditTemplate(388664); num < EditorConverter.EditTemplate(this.dg); num += WindowDictionary.EditTemplate(388676))
                            {
                                if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512012), num)) != null)
                                    if (StoreEditor.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512012), num)))) > WindowDictionary.EditTemplate(388668))
                                    {
                                        hasValue = WindowDictionary.EditTemplate(388672) != 0;
                                        break;
                                    }
                            }
                            if (hasValue)
                            {
                                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512012)), WindowDictionary.EditTemplate(388680) != 0);
                                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512019)), WindowDictionary.EditTemplate(388684) != 0);
                                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512026)), WindowDictionary.EditTemplate(388688) != 0);
                            }
                            else
                            {
                                hasValue = WindowDictionary.EditTemplate(388692) != 0;
                                for (int num = WindowDictionary.EditTemplate(388696); num < EditorConverter.EditTemplate(this.dg); num += WindowDictionary.EditTemplate(388708))
                                {
                                    if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512019), num)) != null)
                                        if (StoreEditor.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512019), num)))) > WindowDictionary.EditTemplate(388700))
                                        {
                                            hasValue = WindowDictionary.EditTemplate(388704) != 0;
                                            break;
                                        }
                                }
                                if (hasValue)
                                {
                                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512019)), WindowDictionary.EditTemplate(388712) != 0);
                                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512026)), WindowDictionary.EditTemplate(388716) != 0);
                                }
                                else
                                {
                                    hasValue = WindowDictionary.EditTemplate(388720) != 0;
                                    for (int num = WindowDictionary.EditTemplate(388724); num < EditorConverter.EditTemplate(this.dg); num += WindowDictionary.EditTemplate(388736))
                                    {
                                        if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512026), num)) != null)
                                            if (StoreEditor.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.dg, SelectionInvoker.EditTemplate(1512026), num)))) > WindowDictionary.EditTemplate(388728))
                                            {
                                                hasValue = WindowDictionary.EditTemplate(388732) != 0;
                                                break;
                                            }
                                    }
                                    if (hasValue)
                                    {
                                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512026)), WindowDictionary.EditTemplate(388740) != 0);
                                    }
                                }
                            }
                        }
                    }
                }
                // Title joins fixed text with the current person's name column; the subtitle joins
                // fixed text, _month_name and _year.
                Builder.EditTemplate(preview, this.dg, "", ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1212409), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(this.dgMainPersonel)), SelectionInvoker.EditTemplate(50070))))), "", ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1525002), this.CtrYearMonth._month_name, SelectionInvoker.EditTemplate(69), DomainTree.EditTemplate(ref this.CtrYearMonth._year)), "", "", WindowDictionary.EditTemplate(388744) != 0);
                // After printing, all six columns get one fixed setting, whichever level of the
                // cascade ran.
                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(970724)), WindowDictionary.EditTemplate(388748) != 0);
                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512002)), WindowDictionary.EditTemplate(388752) != 0);
                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512007)), WindowDictionary.EditTemplate(388756) != 0);
                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512012)), WindowDictionary.EditTemplate(388760) != 0);
                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512019)), WindowDictionary.EditTemplate(388764) != 0);
                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dg), SelectionInvoker.EditTemplate(1512026)), WindowDictionary.EditTemplate(388768) != 0);
            }
            else
            {
                // The other tab prints dataGridView2 with the same title and a different subtitle
                // prefix.
                Builder.EditTemplate(preview, this.dataGridView2, "", ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1212409), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(this.dgMainPersonel)), SelectionInvoker.EditTemplate(50070))))), "", ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1517899), this.CtrYearMonth._month_name, SelectionInvoker.EditTemplate(69), DomainTree.EditTemplate(ref this.CtrYearMonth._year)), "", "", WindowDictionary.EditTemplate(388772) != 0);
            }
        }

        /// <summary>
        /// Rebuilds the person list for the CBcia value. A value equal to one fixed string is sent
        /// as "" instead. The new dtGroup is bound to dgMainPersonel, then one column gets a
        /// RegistryStream setting and two get widths. dg is not reloaded here.
        /// </summary>
        private void CBcia__Change(object sender, CB._EventArgs e)
        {
            QueueAttribute query = new QueueAttribute();
            string startDate;
            string endDate;
            SolutionQueueMethodDesigner.EditTemplate(this.CtrYearMonth._year, this.CtrYearMonth._month, out startDate, out endDate);
            string selectedValue = "";
            if (ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(this.CBcia)), SelectionInvoker.EditTemplate(307)))
                selectedValue = Package.EditTemplate(ToolbarList.EditTemplate(this.CBcia));
            this.dtGroup = query.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1525057), TemplateInvoker.EditTemplate(main.FDate, "", selectedValue, (user.access_kind)WindowDictionary.EditTemplate(388776)), SelectionInvoker.EditTemplate(1525493)));
            ActionStream.EditTemplate(this.dgMainPersonel, this.dtGroup);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgMainPersonel), SelectionInvoker.EditTemplate(5364)), WindowDictionary.EditTemplate(388780) != 0);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgMainPersonel), SelectionInvoker.EditTemplate(50034)), WindowDictionary.EditTemplate(388784));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgMainPersonel), SelectionInvoker.EditTemplate(50070)), WindowDictionary.EditTemplate(388788));
        }

        private void TBinfo__Change(object sender, TB._EventArgs e)
        {
            // The input goes through LineTable and ActivatorResolver first. The row filter then
            // joins five parts and uses the text twice: once after a substring replacement, once
            // as typed. Setting it on the DataView over dtGroup narrows dgMainPersonel at once.
            string text = ActivatorResolver.EditTemplate(LineTable.EditTemplate(FormType.EditTemplate(this.TBinfo), new char[WindowDictionary.EditTemplate(388792)]), SelectionInvoker.EditTemplate(4097), "");
            DataView view = BuilderTable.EditTemplate(this.dtGroup);
            string[] filter = new string[WindowDictionary.EditTemplate(388796)];
            filter[WindowDictionary.EditTemplate(388800)] = SelectionInvoker.EditTemplate(1168414);
            filter[WindowDictionary.EditTemplate(388804)] = ActivatorResolver.EditTemplate(text, SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(1168453));
            filter[WindowDictionary.EditTemplate(388808)] = SelectionInvoker.EditTemplate(1228767);
            filter[WindowDictionary.EditTemplate(388812)] = text;
            filter[WindowDictionary.EditTemplate(388816)] = SelectionInvoker.EditTemplate(931602);
            NetworkCollection.EditTemplate(view, FileSettings.EditTemplate(filter));
        }

        /// <summary>
        /// Any period change reloads, subject to LoadData's early exits.
        /// </summary>
        private void CtrYearMonth__EventArgs(object sender, uctr_year_month._EventArgs e)
        {
            this.LoadData(sender, e);
        }

        /// <summary>
        /// Disposes components only when disposing is true and the container exists, then passes
        /// disposing on to the base Form logic.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((!disposing ? WindowDictionary.EditTemplate(388820) : (this.components != null ? 1 : 0)) != 0)
            {
                ConditionTree.EditTemplate(this.components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Creates every control and column, nests them, sets their properties and wires events.
        /// Panel one of splitContainer1 holds Info (TBinfo and dgMainPersonel) and CBcia. Panel two
        /// holds groupBox1, then tabControl2, whose two panels host dg and dataGridView2. dg
        /// receives day, date, twelve masked time columns and twelve twin columns with an empty
        /// mask. Handlers wired here: dg edit and key events, the three buttons, TBinfo,
        /// dgMainPersonel to LoadData, CBcia, CtrYearMonth, and form Load and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            DataGridViewCellStyle style14 = new DataGridViewCellStyle();
            DataGridViewCellStyle style15 = new DataGridViewCellStyle();
            DataGridViewCellStyle style16 = new DataGridViewCellStyle();
            DataGridViewCellStyle style17 = new DataGridViewCellStyle();
            DataGridViewCellStyle style18 = new DataGridViewCellStyle();
            DataGridViewCellStyle style19 = new DataGridViewCellStyle();
            DataGridViewCellStyle style20 = new DataGridViewCellStyle();
            DataGridViewCellStyle style21 = new DataGridViewCellStyle();
            DataGridViewCellStyle style22 = new DataGridViewCellStyle();
            DataGridViewCellStyle style23 = new DataGridViewCellStyle();
            DataGridViewCellStyle style24 = new DataGridViewCellStyle();
            DataGridViewCellStyle style25 = new DataGridViewCellStyle();
            DataGridViewCellStyle style26 = new DataGridViewCellStyle();
            DataGridViewCellStyle style27 = new DataGridViewCellStyle();
            DataGridViewCellStyle style28 = new DataGridViewCellStyle();
            DataGridViewCellStyle style29 = new DataGridViewCellStyle();
            DataGridViewCellStyle style30 = new DataGridViewCellStyle();
            this.dg = new DataGridView();
            this.groupBox1 = new GroupBox();
            this.tabControl2 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlmat = new Panel();
            this.tabItem11 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupBox3 = new GroupBox();
            this.dataGridView2 = new DataGridView();
            this.tabItem12 = new DevComponents.DotNetBar.TabItem(this.components);
            this.toolStrip3 = new ToolStrip();
            this.btnBestOperator = new ToolStripButton();
            this.btnCustomerPanel = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.Info = new GroupBox();
            this.TBinfo = new TB();
            this.dgMainPersonel = new DataGridView();
            this.CBcia = new CB();
            this.panel3 = new DevComponents.DotNetBar.PanelEx();
            this.pgbarMain = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.cBranchName = new DataGridViewTextBoxColumn();
            this.cPersonelName = new DataGridViewTextBoxColumn();
            this.colRecord1 = new DataGridViewMaskedTextColumn();
            this.colRecord2 = new DataGridViewMaskedTextColumn();
            this.colRecord3 = new DataGridViewMaskedTextColumn();
            this.colRecord4 = new DataGridViewMaskedTextColumn();
            this.colRecord5 = new DataGridViewMaskedTextColumn();
            this.colRecord6 = new DataGridViewMaskedTextColumn();
            this.colRecord7 = new DataGridViewMaskedTextColumn();
            this.colRecord8 = new DataGridViewMaskedTextColumn();
            this.colRecord9 = new DataGridViewMaskedTextColumn();
            this.colRecord10 = new DataGridViewMaskedTextColumn();
            this.colRecord11 = new DataGridViewMaskedTextColumn();
            this.colRecord12 = new DataGridViewMaskedTextColumn();
            this.colRecordOld1 = new DataGridViewMaskedTextColumn();
            this.colRecordOld2 = new DataGridViewMaskedTextColumn();
            this.colRecordOld3 = new DataGridViewMaskedTextColumn();
            this.colRecordOld4 = new DataGridViewMaskedTextColumn();
            this.colRecordOld5 = new DataGridViewMaskedTextColumn();
            this.colRecordOld6 = new DataGridViewMaskedTextColumn();
            this.colRecordOld7 = new DataGridViewMaskedTextColumn();
            this.colRecordOld8 = new DataGridViewMaskedTextColumn();
            this.colRecordOld9 = new DataGridViewMaskedTextColumn();
            this.colRecordOld10 = new DataGridViewMaskedTextColumn();
            this.colRecordOld11 = new DataGridViewMaskedTextColumn();
            this.colRecordOld12 = new DataGridViewMaskedTextColumn();
            this.CtrYearMonth = new uctr_year_month();
            this.colDay = new DataGridViewTextBoxColumn();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colTime1 = new DataGridViewMaskedTextColumn();
            this.colTime2 = new DataGridViewMaskedTextColumn();
            this.colTime3 = new DataGridViewMaskedTextColumn();
            this.colTime4 = new DataGridViewMaskedTextColumn();
            this.colTime5 = new DataGridViewMaskedTextColumn();
            this.colTime6 = new DataGridViewMaskedTextColumn();
            this.colTime7 = new DataGridViewMaskedTextColumn();
            this.colTime8 = new DataGridViewMaskedTextColumn();
            this.colTime9 = new DataGridViewMaskedTextColumn();
            this.colTime10 = new DataGridViewMaskedTextColumn();
            this.colTime11 = new DataGridViewMaskedTextColumn();
            this.colTime12 = new DataGridViewMaskedTextColumn();
            this.colTimeOld1 = new DataGridViewMaskedTextColumn();
            this.colTimeOld2 = new DataGridViewMaskedTextColumn();
            this.colTimeOld3 = new DataGridViewMaskedTextColumn();
            this.colTimeOld4 = new DataGridViewMaskedTextColumn();
            this.colTimeOld5 = new DataGridViewMaskedTextColumn();
            this.colTimeOld6 = new DataGridViewMaskedTextColumn();
            this.colTimeOld7 = new DataGridViewMaskedTextColumn();
            this.colTimeOld8 = new DataGridViewMaskedTextColumn();
            this.colTimeOld9 = new DataGridViewMaskedTextColumn();
            this.colTimeOld10 = new DataGridViewMaskedTextColumn();
            this.colTimeOld11 = new DataGridViewMaskedTextColumn();
            this.colTimeOld12 = new DataGridViewMaskedTextColumn();
            IconScope.EditTemplate(this.dg);
            FileSerializer.CleanDirectory(this.groupBox1);
            IconScope.EditTemplate(this.tabControl2);
            FileSerializer.CleanDirectory(this.tabControl2);
            FileSerializer.CleanDirectory(this.tabControlPanel3);
            FileSerializer.CleanDirectory(this.pnlmat);
            FileSerializer.CleanDirectory(this.tabControlPanel4);
            FileSerializer.CleanDirectory(this.groupBox3);
            IconScope.EditTemplate(this.dataGridView2);
            FileSerializer.CleanDirectory(this.toolStrip3);
            IconScope.EditTemplate(this.splitContainer1);
            FileSerializer.CleanDirectory(BitmapTree.EditTemplate(this.splitContainer1));
            FileSerializer.CleanDirectory(QueueDictionary.EditTemplate(this.splitContainer1));
            FileSerializer.CleanDirectory(this.splitContainer1);
            FileSerializer.CleanDirectory(this.Info);
            IconScope.EditTemplate(this.dgMainPersonel);
            FileSerializer.CleanDirectory(this.panel3);
            FileSerializer.EditTemplate(this);
            //dg
            MethodEventArgs.EditTemplate(this.dg, WindowDictionary.EditTemplate(388824) != 0);
            ClientStream.EditTemplate(this.dg, WindowDictionary.EditTemplate(388828) != 0);
            DialogInfo.EditTemplate(this.dg, WindowDictionary.EditTemplate(388832) != 0);
            DatabaseOptions.EditTemplate(style1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(388836), (FontStyle)WindowDictionary.EditTemplate(388840), (GraphicsUnit)WindowDictionary.EditTemplate(388844), (byte)WindowDictionary.EditTemplate(388848)));
            ActivatorResolverMethodDesigner.EditTemplate(this.dg, style1);
            PackageResolver.EditTemplate(this.dg, IconContext.EditTemplate());
            ProjectContext.EditTemplate(this.dg, (BorderStyle)WindowDictionary.EditTemplate(388852));
            StreamQueue.EditTemplate(style2, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(388856));
            LineType.EditTemplate(style2, SymbolToken.EditTemplate());
            DatabaseOptions.EditTemplate(style2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(388860), (FontStyle)WindowDictionary.EditTemplate(388864), (GraphicsUnit)WindowDictionary.EditTemplate(388868), (byte)WindowDictionary.EditTemplate(388872)));
            DockingPaneResolver.EditTemplate(style2, ProjectType.EditTemplate());
            AddinOptions.EditTemplate(style2, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(style2, TextFileList.EditTemplate());
            CommandResolver.EditTemplate(style2, (DataGridViewTriState)WindowDictionary.EditTemplate(388876));
            DeviceDictionary.EditTemplate(this.dg, style2);
            SymbolStack.EditTemplate(this.dg, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(388880));
            DataGridViewColumn[] columns = new DataGridViewColumn[WindowDictionary.EditTemplate(388884)];
            columns[WindowDictionary.EditTemplate(388888)] = this.colDay;
            columns[WindowDictionary.EditTemplate(388892)] = this.colDate;
            columns[WindowDictionary.EditTemplate(388896)] = this.colTime1;
            columns[WindowDictionary.EditTemplate(388900)] = this.colTime2;
            columns[WindowDictionary.EditTemplate(388904)] = this.colTime3;
            columns[WindowDictionary.EditTemplate(388908)] = this.colTime4;
            columns[WindowDictionary.EditTemplate(388912)] = this.colTime5;
            columns[WindowDictionary.EditTemplate(388916)] = this.colTime6;
            columns[WindowDictionary.EditTemplate(388920)] = this.colTime7;
            columns[WindowDictionary.EditTemplate(388924)] = this.colTime8;
            columns[WindowDictionary.EditTemplate(388928)] = this.colTime9;
            columns[WindowDictionary.EditTemplate(388932)] = this.colTime10;
            columns[WindowDictionary.EditTemplate(388936)] = this.colTime11;
            columns[WindowDictionary.EditTemplate(388940)] = this.colTime12;
            columns[WindowDictionary.EditTemplate(388944)] = this.colTimeOld1;
            columns[WindowDictionary.EditTemplate(388948)] = this.colTimeOld2;
            columns[WindowDictionary.EditTemplate(388952)] = this.colTimeOld3;
            columns[WindowDictionary.EditTemplate(388956)] = this.colTimeOld4;
            columns[WindowDictionary.EditTemplate(388960)] = this.colTimeOld5;
            columns[WindowDictionary.EditTemplate(388964)] = this.colTimeOld6;
            columns[WindowDictionary.EditTemplate(388968)] = this.colTimeOld7;
            columns[WindowDictionary.EditTemplate(388972)] = this.colTimeOld8;
            columns[WindowDictionary.EditTemplate(388976)] = this.colTimeOld9;
            columns[WindowDictionary.EditTemplate(388980)] = this.colTimeOld10;
            columns[WindowDictionary.EditTemplate(388984)] = this.colTimeOld11;
            columns[WindowDictionary.EditTemplate(388988)] = this.colTimeOld12;
            SelectionAttribute.EditTemplate(FileSite.EditTemplate(this.dg), columns);
            StreamQueue.EditTemplate(style3, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(388992));
            LineType.EditTemplate(style3, BookmarkTable.EditTemplate());
            DatabaseOptions.EditTemplate(style3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(388996), (FontStyle)WindowDictionary.EditTemplate(389000), (GraphicsUnit)WindowDictionary.EditTemplate(389004), (byte)WindowDictionary.EditTemplate(389008)));
            DockingPaneResolver.EditTemplate(style3, OutlineResolver.EditTemplate());
            AddinOptions.EditTemplate(style3, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(style3, TextFileList.EditTemplate());
            CommandResolver.EditTemplate(style3, (DataGridViewTriState)WindowDictionary.EditTemplate(389012));
            DomainOptions.EditTemplate(this.dg, style3);
            DatabaseFactory.EditTemplate(this.dg, (DockStyle)WindowDictionary.EditTemplate(389016));
            ActionManager.EditTemplate(this.dg, new Point(WindowDictionary.EditTemplate(389020), WindowDictionary.EditTemplate(389024)));
            DatabaseManager.EditTemplate(this.dg, WindowDictionary.EditTemplate(389028) != 0);
            TextFileDesigner.CleanDirectory(this.dg, SelectionInvoker.EditTemplate(1520970));
            ActivityQueue.EditTemplate(this.dg, WindowDictionary.EditTemplate(389032));
            DatabaseOptions.EditTemplate(style4, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(389036), (FontStyle)WindowDictionary.EditTemplate(389040), (GraphicsUnit)WindowDictionary.EditTemplate(389044), (byte)WindowDictionary.EditTemplate(389048)));
            GroupSettingsMethodDesigner.EditTemplate(this.dg, style4);
            DatabaseOptions.EditTemplate(DeploymentList.EditTemplate(PackageHelper.EditTemplate(this.dg)), StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(389052), (FontStyle)WindowDictionary.EditTemplate(389056), (GraphicsUnit)WindowDictionary.EditTemplate(389060), (byte)WindowDictionary.EditTemplate(389064)));
            PluginInvoker.EditTemplate(this.dg, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(389068));
            RegistryLoader.EditTemplate(this.dg, new Size(WindowDictionary.EditTemplate(389072), WindowDictionary.EditTemplate(389076)));
            SelectionToken.EditTemplate(this.dg, WindowDictionary.EditTemplate(389080));
            DriveInvoker.EditTemplate(this.dg, new DataGridViewCellCancelEventHandler(this.dg_CellBeginEdit));
            MenuItemSet.EditTemplate(this.dg, new DataGridViewCellEventHandler(this.dg_CellEndEdit));
            NodeFactoryMethodDesigner.EditTemplate(this.dg, new KeyEventHandler(this.dg_KeyUp));
            //groupBox1
            ConditionInvoker.EditTemplate(this.groupBox1, (AnchorStyles)WindowDictionary.EditTemplate(389084));
            ConditionDesigner.EditTemplate(this.groupBox1, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBox1), this.tabControl2);
            Directory.EditTemplate(this.groupBox1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(389088), (FontStyle)WindowDictionary.EditTemplate(389092), (GraphicsUnit)WindowDictionary.EditTemplate(389096), (byte)WindowDictionary.EditTemplate(389100)));
            ActionManager.EditTemplate(this.groupBox1, new Point(WindowDictionary.EditTemplate(389104), WindowDictionary.EditTemplate(389108)));
            TextFileDesigner.CleanDirectory(this.groupBox1, SelectionInvoker.EditTemplate(1181389));
            RegistryLoader.EditTemplate(this.groupBox1, new Size(WindowDictionary.EditTemplate(389112), WindowDictionary.EditTemplate(389116)));
            SelectionToken.EditTemplate(this.groupBox1, WindowDictionary.EditTemplate(389120));
            DialogAttribute.EditTemplate(this.groupBox1, WindowDictionary.EditTemplate(389124) != 0);
            //tabControl2
            ConditionDesigner.EditTemplate(this.tabControl2, Image.EditTemplate());
            StreamInfo.EditTemplate(this.tabControl2, WindowDictionary.EditTemplate(389128) != 0);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.tabControl2), this.tabControlPanel3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.tabControl2), this.tabControlPanel4);
            DatabaseFactory.EditTemplate(this.tabControl2, (DockStyle)WindowDictionary.EditTemplate(389132));
            ActionManager.EditTemplate(this.tabControl2, new Point(WindowDictionary.EditTemplate(389136), WindowDictionary.EditTemplate(389140)));
            TextFileDesigner.CleanDirectory(this.tabControl2, SelectionInvoker.EditTemplate(1098747));
            MenuQueue.EditTemplate(this.tabControl2, GroupConverter.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(389144), (FontStyle)WindowDictionary.EditTemplate(389148)));
            AddinQueue.EditTemplate(this.tabControl2, WindowDictionary.EditTemplate(389152));
            RegistryLoader.EditTemplate(this.tabControl2, new Size(WindowDictionary.EditTemplate(389156), WindowDictionary.EditTemplate(389160)));
            DomainDesigner.EditTemplate(this.tabControl2, (DevComponents.DotNetBar.eTabStripStyle)WindowDictionary.EditTemplate(389164));
            SelectionToken.EditTemplate(this.tabControl2, WindowDictionary.EditTemplate(389168));
            ResourceScope.EditTemplate(this.tabControl2, (DevComponents.DotNetBar.eTabLayoutType)WindowDictionary.EditTemplate(389172));
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(this.tabControl2), this.tabItem11);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(this.tabControl2), this.tabItem12);
            SolutionTree.EditTemplate(this.tabControl2, SelectionInvoker.EditTemplate(1098747));
            //tabControlPanel3
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.tabControlPanel3), this.pnlmat);
            DatabaseFactory.EditTemplate(this.tabControlPanel3, (DockStyle)WindowDictionary.EditTemplate(389176));
            ActionManager.EditTemplate(this.tabControlPanel3, new Point(WindowDictionary.EditTemplate(389180), WindowDictionary.EditTemplate(389184)));
            TextFileDesigner.CleanDirectory(this.tabControlPanel3, SelectionInvoker.EditTemplate(1099179));
            NetworkTree.EditTemplate(this.tabControlPanel3, new Padding(WindowDictionary.EditTemplate(389188)));
            RegistryLoader.EditTemplate(this.tabControlPanel3, new Size(WindowDictionary.EditTemplate(389192), WindowDictionary.EditTemplate(389196)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.tabControlPanel3)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(389200), WindowDictionary.EditTemplate(389204), WindowDictionary.EditTemplate(389208)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(this.tabControlPanel3), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(389212));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.tabControlPanel3)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(389216), WindowDictionary.EditTemplate(389220), WindowDictionary.EditTemplate(389224)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(this.tabControlPanel3), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(389228));
            DomainType.EditTemplate(DiskType.EditTemplate(this.tabControlPanel3), WindowDictionary.EditTemplate(389232));
            SelectionToken.EditTemplate(this.tabControlPanel3, WindowDictionary.EditTemplate(389236));
            MethodTable.EditTemplate(this.tabControlPanel3, this.tabItem11);
            //pnlmat
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlmat), this.dg);
            DatabaseFactory.EditTemplate(this.pnlmat, (DockStyle)WindowDictionary.EditTemplate(389240));
            ActionManager.EditTemplate(this.pnlmat, new Point(WindowDictionary.EditTemplate(389244), WindowDictionary.EditTemplate(389248)));
            TextFileDesigner.CleanDirectory(this.pnlmat, SelectionInvoker.EditTemplate(1101004));
            RegistryLoader.EditTemplate(this.pnlmat, new Size(WindowDictionary.EditTemplate(389252), WindowDictionary.EditTemplate(389256)));
            SelectionToken.EditTemplate(this.pnlmat, WindowDictionary.EditTemplate(389260));
            //tabItem11
            AspectEditor.EditTemplate(this.tabItem11, this.tabControlPanel3);
            DeviceList.EditTemplate(this.tabItem11, SelectionInvoker.EditTemplate(1100562));
            View.EditTemplate(this.tabItem11, SelectionInvoker.EditTemplate(1517950));
            //tabControlPanel4
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.tabControlPanel4), this.groupBox3);
            DatabaseFactory.EditTemplate(this.tabControlPanel4, (DockStyle)WindowDictionary.EditTemplate(389264));
            ActionManager.EditTemplate(this.tabControlPanel4, new Point(WindowDictionary.EditTemplate(389268), WindowDictionary.EditTemplate(389272)));
            TextFileDesigner.CleanDirectory(this.tabControlPanel4, SelectionInvoker.EditTemplate(1099116));
            NetworkTree.EditTemplate(this.tabControlPanel4, new Padding(WindowDictionary.EditTemplate(389276)));
            RegistryLoader.EditTemplate(this.tabControlPanel4, new Size(WindowDictionary.EditTemplate(389280), WindowDictionary.EditTemplate(389284)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.tabControlPanel4)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(389288), WindowDictionary.EditTemplate(389292), WindowDictionary.EditTemplate(389296)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(this.tabControlPanel4), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(389300));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.tabControlPanel4)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(389304), WindowDictionary.EditTemplate(389308), WindowDictionary.EditTemplate(389312)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(this.tabControlPanel4), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(389316));
            DomainType.EditTemplate(DiskType.EditTemplate(this.tabControlPanel4), WindowDictionary.EditTemplate(389320));
            SelectionToken.EditTemplate(this.tabControlPanel4, WindowDictionary.EditTemplate(389324));
            MethodTable.EditTemplate(this.tabControlPanel4, this.tabItem12);
            //groupBox3
            ConditionDesigner.EditTemplate(this.groupBox3, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBox3), this.dataGridView2);
            DatabaseFactory.EditTemplate(this.groupBox3, (DockStyle)WindowDictionary.EditTemplate(389328));
            ActionManager.EditTemplate(this.groupBox3, new Point(WindowDictionary.EditTemplate(389332), WindowDictionary.EditTemplate(389336)));
            TextFileDesigner.CleanDirectory(this.groupBox3, SelectionInvoker.EditTemplate(1179546));
            RegistryLoader.EditTemplate(this.groupBox3, new Size(WindowDictionary.EditTemplate(389340), WindowDictionary.EditTemplate(389344)));
            SelectionToken.EditTemplate(this.groupBox3, WindowDictionary.EditTemplate(389348));
            DialogAttribute.EditTemplate(this.groupBox3, WindowDictionary.EditTemplate(389352) != 0);
            //dataGridView2
            MethodEventArgs.EditTemplate(this.dataGridView2, WindowDictionary.EditTemplate(389356) != 0);
            ClientStream.EditTemplate(this.dataGridView2, WindowDictionary.EditTemplate(389360) != 0);
            DialogInfo.EditTemplate(this.dataGridView2, WindowDictionary.EditTemplate(389364) != 0);
            PackageResolver.EditTemplate(this.dataGridView2, IconContext.EditTemplate());
            ProjectContext.EditTemplate(this.dataGridView2, (BorderStyle)WindowDictionary.EditTemplate(389368));
            SymbolStack.EditTemplate(this.dataGridView2, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(389372));
            DatabaseFactory.EditTemplate(this.dataGridView2, (DockStyle)WindowDictionary.EditTemplate(389376));
            ActionManager.EditTemplate(this.dataGridView2, new Point(WindowDictionary.EditTemplate(389380), WindowDictionary.EditTemplate(389384)));
            TextFileDesigner.CleanDirectory(this.dataGridView2, SelectionInvoker.EditTemplate(1520993));
            AspectToken.EditTemplate(this.dataGridView2, WindowDictionary.EditTemplate(389388) != 0);
            ActivityQueue.EditTemplate(this.dataGridView2, WindowDictionary.EditTemplate(389392));
            PluginInvoker.EditTemplate(this.dataGridView2, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(389396));
            RegistryLoader.EditTemplate(this.dataGridView2, new Size(WindowDictionary.EditTemplate(389400), WindowDictionary.EditTemplate(389404)));
            SelectionToken.EditTemplate(this.dataGridView2, WindowDictionary.EditTemplate(389408));
            //tabItem12
            AspectEditor.EditTemplate(this.tabItem12, this.tabControlPanel4);
            DeviceList.EditTemplate(this.tabItem12, SelectionInvoker.EditTemplate(1102164));
            View.EditTemplate(this.tabItem12, SelectionInvoker.EditTemplate(1512195));
            //toolStrip3
            Directory.EditTemplate(this.toolStrip3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(389412), (FontStyle)WindowDictionary.EditTemplate(389416), (GraphicsUnit)WindowDictionary.EditTemplate(389420), (byte)WindowDictionary.EditTemplate(389424)));
            ComponentSerializer.EditTemplate(this.toolStrip3, (ToolStripGripStyle)WindowDictionary.EditTemplate(389428));
            DatabaseTable.EditTemplate(this.toolStrip3, new Size(WindowDictionary.EditTemplate(389432), WindowDictionary.EditTemplate(389436)));
            ToolStripItem[] items = new ToolStripItem[WindowDictionary.EditTemplate(389440)];
            items[WindowDictionary.EditTemplate(389444)] = this.btnBestOperator;
            items[WindowDictionary.EditTemplate(389448)] = this.btnCustomerPanel;
            items[WindowDictionary.EditTemplate(389452)] = this.toolStripButton7;
            IconHelper.EditTemplate(Editor.EditTemplate(this.toolStrip3), items);
            ActionManager.EditTemplate(this.toolStrip3, new Point(WindowDictionary.EditTemplate(389456), WindowDictionary.EditTemplate(389460)));
            TextFileDesigner.CleanDirectory(this.toolStrip3, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(this.toolStrip3, new Size(WindowDictionary.EditTemplate(389464), WindowDictionary.EditTemplate(389468)));
            SelectionToken.EditTemplate(this.toolStrip3, WindowDictionary.EditTemplate(389472));
            SolutionTree.EditTemplate(this.toolStrip3, SelectionInvoker.EditTemplate(1094169));
            //btnBestOperator
            LineTokenMethodDesigner.EditTemplate(this.btnBestOperator, WindowDictionary.EditTemplate(389476) != 0);
            ProjectLayout.EditTemplate(this.btnBestOperator, ProjectEditor.EditTemplate());
            SelectionSite.EditTemplate(this.btnBestOperator, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(389480));
            SymbolManager.EditTemplate(this.btnBestOperator, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnBestOperator, SelectionInvoker.EditTemplate(1130963));
            ActivatorType.EditTemplate(this.btnBestOperator, new Size(WindowDictionary.EditTemplate(389484), WindowDictionary.EditTemplate(389488)));
            LineDictionary.EditTemplate(this.btnBestOperator, SelectionInvoker.EditTemplate(1102200));
            StreamCollection.EditTemplate(this.btnBestOperator, (TextImageRelation)WindowDictionary.EditTemplate(389492));
            XmlFileConverter.EditTemplate(this.btnBestOperator, new EventHandler(this.btnBestOperator_Click));
            //btnCustomerPanel
            LineTokenMethodDesigner.EditTemplate(this.btnCustomerPanel, WindowDictionary.EditTemplate(389496) != 0);
            ProjectLayout.EditTemplate(this.btnCustomerPanel, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(this.btnCustomerPanel, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(389500));
            SymbolManager.EditTemplate(this.btnCustomerPanel, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.btnCustomerPanel, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(this.btnCustomerPanel, new Size(WindowDictionary.EditTemplate(389504), WindowDictionary.EditTemplate(389508)));
            LineDictionary.EditTemplate(this.btnCustomerPanel, SelectionInvoker.EditTemplate(1266090));
            StreamCollection.EditTemplate(this.btnCustomerPanel, (TextImageRelation)WindowDictionary.EditTemplate(389512));
            XmlFileConverter.EditTemplate(this.btnCustomerPanel, new EventHandler(this.btnCustomerPanel_Click));
            //toolStripButton7
            ProjectLayout.EditTemplate(this.toolStripButton7, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(this.toolStripButton7, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(389516));
            SymbolManager.EditTemplate(this.toolStripButton7, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(this.toolStripButton7, SelectionInvoker.EditTemplate(1094623));
            ActivatorType.EditTemplate(this.toolStripButton7, new Size(WindowDictionary.EditTemplate(389520), WindowDictionary.EditTemplate(389524)));
            LineDictionary.EditTemplate(this.toolStripButton7, SelectionInvoker.EditTemplate(1130087));
            StreamCollection.EditTemplate(this.toolStripButton7, (TextImageRelation)WindowDictionary.EditTemplate(389528));
            XmlFileConverter.EditTemplate(this.toolStripButton7, new EventHandler(this.toolStripButton7_Click));
            //splitContainer1
            DriveLayout.EditTemplate(this.splitContainer1, (DockStyle)WindowDictionary.EditTemplate(389532));
            SymbolDesignerMethodDesigner.EditTemplate(this.splitContainer1, (FixedPanel)WindowDictionary.EditTemplate(389536));
            ActionManager.EditTemplate(this.splitContainer1, new Point(WindowDictionary.EditTemplate(389540), WindowDictionary.EditTemplate(389544)));
            TextFileDesigner.CleanDirectory(this.splitContainer1, SelectionInvoker.EditTemplate(1103646));
            PcitureTree.EditTemplate(Aspect.EditTemplate(BitmapTree.EditTemplate(this.splitContainer1)), this.Info);
            PcitureTree.EditTemplate(Aspect.EditTemplate(BitmapTree.EditTemplate(this.splitContainer1)), this.CBcia);
            Toolbox.EditTemplate(BitmapTree.EditTemplate(this.splitContainer1), (RightToLeft)WindowDictionary.EditTemplate(389548));
            PcitureTree.EditTemplate(Aspect.EditTemplate(QueueDictionary.EditTemplate(this.splitContainer1)), this.groupBox1);
            Toolbox.EditTemplate(QueueDictionary.EditTemplate(this.splitContainer1), (RightToLeft)WindowDictionary.EditTemplate(389552));
            RegistryLoader.EditTemplate(this.splitContainer1, new Size(WindowDictionary.EditTemplate(389556), WindowDictionary.EditTemplate(389560)));
            PageResolver.EditTemplate(this.splitContainer1, WindowDictionary.EditTemplate(389564));
            SelectionToken.EditTemplate(this.splitContainer1, WindowDictionary.EditTemplate(389568));
            //Info
            ConditionInvoker.EditTemplate(this.Info, (AnchorStyles)WindowDictionary.EditTemplate(389572));
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.Info), this.TBinfo);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.Info), this.dgMainPersonel);
            ActionManager.EditTemplate(this.Info, new Point(WindowDictionary.EditTemplate(389576), WindowDictionary.EditTemplate(389580)));
            TextFileDesigner.CleanDirectory(this.Info, SelectionInvoker.EditTemplate(1282288));
            RegistryLoader.EditTemplate(this.Info, new Size(WindowDictionary.EditTemplate(389584), WindowDictionary.EditTemplate(389588)));
            SelectionToken.EditTemplate(this.Info, WindowDictionary.EditTemplate(389592));
            DialogAttribute.EditTemplate(this.Info, WindowDictionary.EditTemplate(389596) != 0);
            SolutionTree.EditTemplate(this.Info, SelectionInvoker.EditTemplate(35922));
            //TBinfo
            IconStream.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389600) != 0);
            DockingPaneOptions.EditTemplate(this.TBinfo, (HorizontalAlignment)WindowDictionary.EditTemplate(389604));
            DiskQueue.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389608) != 0);
            ActivityConverter.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389612) != 0);
            PackageLayout.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389616) != 0);
            StreamDesigner.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389620) != 0);
            ToolboxInfo.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389624) != 0);
            ActivityStream.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389628) != 0);
            StoreToken.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389632) != 0);
            FileAttribute.EditTemplate(this.TBinfo, (char)WindowDictionary.EditTemplate(389636));
            CommandTable.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389640));
            DialogStream.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389644) != 0);
            CommandQueue.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389648) != 0);
            ReferenceDictionary.EditTemplate(this.TBinfo, "");
            EditorScope.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389652));
            ConditionInvoker.EditTemplate(this.TBinfo, (AnchorStyles)WindowDictionary.EditTemplate(389656));
            Directory.EditTemplate(this.TBinfo, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(389660), (FontStyle)WindowDictionary.EditTemplate(389664), (GraphicsUnit)WindowDictionary.EditTemplate(389668), (byte)WindowDictionary.EditTemplate(389672)));
            ActionManager.EditTemplate(this.TBinfo, new Point(WindowDictionary.EditTemplate(389676), WindowDictionary.EditTemplate(389680)));
            TextFileDesigner.CleanDirectory(this.TBinfo, SelectionInvoker.EditTemplate(1111891));
            Toolbox.EditTemplate(this.TBinfo, (RightToLeft)WindowDictionary.EditTemplate(389684));
            RegistryLoader.EditTemplate(this.TBinfo, new Size(WindowDictionary.EditTemplate(389688), WindowDictionary.EditTemplate(389692)));
            SelectionToken.EditTemplate(this.TBinfo, WindowDictionary.EditTemplate(389696));
            SolutionTree.EditTemplate(this.TBinfo, SelectionInvoker.EditTemplate(1169251));
            ActivatorHelper.EditTemplate(this.TBinfo, new EventHandler<TB._EventArgs>(this.TBinfo__Change));
            //dgMainPersonel
            MethodEventArgs.EditTemplate(this.dgMainPersonel, WindowDictionary.EditTemplate(389700) != 0);
            ClientStream.EditTemplate(this.dgMainPersonel, WindowDictionary.EditTemplate(389704) != 0);
            ConditionInvoker.EditTemplate(this.dgMainPersonel, (AnchorStyles)WindowDictionary.EditTemplate(389708));
            PcitureInfo.EditTemplate(this.dgMainPersonel, (DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(389712));
            PackageResolver.EditTemplate(this.dgMainPersonel, IconContext.EditTemplate());
            ProjectContext.EditTemplate(this.dgMainPersonel, (BorderStyle)WindowDictionary.EditTemplate(389716));
            SymbolStack.EditTemplate(this.dgMainPersonel, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(389720));
            ActionManager.EditTemplate(this.dgMainPersonel, new Point(WindowDictionary.EditTemplate(389724), WindowDictionary.EditTemplate(389728)));
            DatabaseManager.EditTemplate(this.dgMainPersonel, WindowDictionary.EditTemplate(389732) != 0);
            TextFileDesigner.CleanDirectory(this.dgMainPersonel, SelectionInvoker.EditTemplate(1183323));
            AspectToken.EditTemplate(this.dgMainPersonel, WindowDictionary.EditTemplate(389736) != 0);
            ActivityQueue.EditTemplate(this.dgMainPersonel, WindowDictionary.EditTemplate(389740));
            PluginInvoker.EditTemplate(this.dgMainPersonel, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(389744));
            RegistryLoader.EditTemplate(this.dgMainPersonel, new Size(WindowDictionary.EditTemplate(389748), WindowDictionary.EditTemplate(389752)));
            SelectionToken.EditTemplate(this.dgMainPersonel, WindowDictionary.EditTemplate(389756));
            StreamTree.EditTemplate(this.dgMainPersonel, new EventHandler(this.LoadData));
            //CBcia
            PaneResolver.EditTemplate(this.CBcia, WindowDictionary.EditTemplate(389760) != 0);
            ActivityManager.EditTemplate(this.CBcia, WindowDictionary.EditTemplate(389764) != 0);
            TextFileConverter.EditTemplate(this.CBcia, WindowDictionary.EditTemplate(389768) != 0);
            DatabaseScope.EditTemplate(this.CBcia, WindowDictionary.EditTemplate(389772) != 0);
            DirectorySettings.EditTemplate(this.CBcia, WindowDictionary.EditTemplate(389776));
            DiskLoader.EditTemplate(this.CBcia, WindowDictionary.EditTemplate(389780) != 0);
            EmulatorHelper.EditTemplate(this.CBcia, (CB._type)WindowDictionary.EditTemplate(389784));
            ConfigType.EditTemplate(this.CBcia, null);
            ConditionInvoker.EditTemplate(this.CBcia, (AnchorStyles)WindowDictionary.EditTemplate(389788));
            Directory.EditTemplate(this.CBcia, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(389792), (FontStyle)WindowDictionary.EditTemplate(389796), (GraphicsUnit)WindowDictionary.EditTemplate(389800), (byte)WindowDictionary.EditTemplate(389804)));
            ActionManager.EditTemplate(this.CBcia, new Point(WindowDictionary.EditTemplate(389808), WindowDictionary.EditTemplate(389812)));
            TextFileDesigner.CleanDirectory(this.CBcia, SelectionInvoker.EditTemplate(1231065));
            Toolbox.EditTemplate(this.CBcia, (RightToLeft)WindowDictionary.EditTemplate(389816));
            RegistryLoader.EditTemplate(this.CBcia, new Size(WindowDictionary.EditTemplate(389820), WindowDictionary.EditTemplate(389824)));
            SelectionToken.EditTemplate(this.CBcia, WindowDictionary.EditTemplate(389828));
            SolutionTree.EditTemplate(this.CBcia, SelectionInvoker.EditTemplate(1181487));
            DockingPaneSettings.EditTemplate(this.CBcia, new EventHandler<CB._EventArgs>(this.CBcia__Change));
            //panel3
            LineInfo.EditTemplate(this.panel3, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(this.panel3, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(389832));
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel3), this.splitContainer1);
            DatabaseFactory.EditTemplate(this.panel3, (DockStyle)WindowDictionary.EditTemplate(389836));
            ActionManager.EditTemplate(this.panel3, new Point(WindowDictionary.EditTemplate(389840), WindowDictionary.EditTemplate(389844)));
            TextFileDesigner.CleanDirectory(this.panel3, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(this.panel3, new Size(WindowDictionary.EditTemplate(389848), WindowDictionary.EditTemplate(389852)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(this.panel3), (StringAlignment)WindowDictionary.EditTemplate(389856));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.panel3)), IconContext.EditTemplate());
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.panel3)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(389860), WindowDictionary.EditTemplate(389864), WindowDictionary.EditTemplate(389868)));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.panel3)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(389872));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.panel3)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(389876));
            DomainType.EditTemplate(DiskType.EditTemplate(this.panel3), WindowDictionary.EditTemplate(389880));
            SelectionToken.EditTemplate(this.panel3, WindowDictionary.EditTemplate(389884));
            //pgbarMain
            ConditionInvoker.EditTemplate(this.pgbarMain, (AnchorStyles)WindowDictionary.EditTemplate(389888));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.pgbarMain), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.pgbarMain), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(389892));
            ActionManager.EditTemplate(this.pgbarMain, new Point(WindowDictionary.EditTemplate(389896), WindowDictionary.EditTemplate(389900)));
            TextFileDesigner.CleanDirectory(this.pgbarMain, SelectionInvoker.EditTemplate(1354502));
            RegistryLoader.EditTemplate(this.pgbarMain, new Size(WindowDictionary.EditTemplate(389904), WindowDictionary.EditTemplate(389908)));
            SelectionToken.EditTemplate(this.pgbarMain, WindowDictionary.EditTemplate(389912));
            SolutionTree.EditTemplate(this.pgbarMain, SelectionInvoker.EditTemplate(1106929));
            XmlFileDictionary.EditTemplate(this.pgbarMain, WindowDictionary.EditTemplate(389916) != 0);
            //cBranchName
            StreamQueue.EditTemplate(style5, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(389920));
            LineType.EditTemplate(style5, EditorListMethodDesigner.EditTemplate());
            ActivityToken.EditTemplate(this.cBranchName, style5);
            FunctionSerializer.EditTemplate(this.cBranchName, SelectionInvoker.EditTemplate(50685));
            DomainStream.EditTemplate(this.cBranchName, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(this.cBranchName, WindowDictionary.EditTemplate(389924) != 0);
            AssistantCollection.CleanDirectory(this.cBranchName, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(389928));
            //cPersonelName
            FunctionSerializer.EditTemplate(this.cPersonelName, SelectionInvoker.EditTemplate(50642));
            DomainStream.EditTemplate(this.cPersonelName, SelectionInvoker.EditTemplate(1094318));
            AspectTree.EditTemplate(this.cPersonelName, WindowDictionary.EditTemplate(389932) != 0);
            AssistantCollection.CleanDirectory(this.cPersonelName, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(389936));
            RegistryStream.EditTemplate(this.cPersonelName, WindowDictionary.EditTemplate(389940) != 0);
            //colRecord1
            StreamQueue.EditTemplate(style6, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(389944));
            ActivityToken.EditTemplate(this.colRecord1, style6);
            FunctionSerializer.EditTemplate(this.colRecord1, SelectionInvoker.EditTemplate(301));
            StoreSerializer.CleanDirectory(this.colRecord1, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord1, SelectionInvoker.EditTemplate(1292879));
            EditorManager.EditTemplate(this.colRecord1, (DataGridViewTriState)WindowDictionary.EditTemplate(389948));
            PluginSettings.CleanDirectory(this.colRecord1, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(389952));
            PathSettings.EditTemplate(this.colRecord1, WindowDictionary.EditTemplate(389956));
            //colRecord2
            StreamQueue.EditTemplate(style7, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(389960));
            ActivityToken.EditTemplate(this.colRecord2, style7);
            FunctionSerializer.EditTemplate(this.colRecord2, SelectionInvoker.EditTemplate(304));
            StoreSerializer.CleanDirectory(this.colRecord2, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord2, SelectionInvoker.EditTemplate(1521592));
            EditorManager.EditTemplate(this.colRecord2, (DataGridViewTriState)WindowDictionary.EditTemplate(389964));
            PluginSettings.CleanDirectory(this.colRecord2, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(389968));
            PathSettings.EditTemplate(this.colRecord2, WindowDictionary.EditTemplate(389972));
            //colRecord3
            StreamQueue.EditTemplate(style8, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(389976));
            ActivityToken.EditTemplate(this.colRecord3, style8);
            FunctionSerializer.EditTemplate(this.colRecord3, SelectionInvoker.EditTemplate(315));
            StoreSerializer.CleanDirectory(this.colRecord3, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord3, SelectionInvoker.EditTemplate(1521651));
            PluginSettings.CleanDirectory(this.colRecord3, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(389980));
            PathSettings.EditTemplate(this.colRecord3, WindowDictionary.EditTemplate(389984));
            //colRecord4
            StreamQueue.EditTemplate(style9, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(389988));
            ActivityToken.EditTemplate(this.colRecord4, style9);
            FunctionSerializer.EditTemplate(this.colRecord4, SelectionInvoker.EditTemplate(27539));
            StoreSerializer.CleanDirectory(this.colRecord4, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord4, SelectionInvoker.EditTemplate(1521710));
            PluginSettings.CleanDirectory(this.colRecord4, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(389992));
            PathSettings.EditTemplate(this.colRecord4, WindowDictionary.EditTemplate(389996));
            //colRecord5
            StreamQueue.EditTemplate(style10, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390000));
            ActivityToken.EditTemplate(this.colRecord5, style10);
            FunctionSerializer.EditTemplate(this.colRecord5, SelectionInvoker.EditTemplate(27416));
            StoreSerializer.CleanDirectory(this.colRecord5, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord5, SelectionInvoker.EditTemplate(1521769));
            PluginSettings.CleanDirectory(this.colRecord5, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390004));
            PathSettings.EditTemplate(this.colRecord5, WindowDictionary.EditTemplate(390008));
            //colRecord6
            StreamQueue.EditTemplate(style11, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390012));
            ActivityToken.EditTemplate(this.colRecord6, style11);
            FunctionSerializer.EditTemplate(this.colRecord6, SelectionInvoker.EditTemplate(46276));
            StoreSerializer.CleanDirectory(this.colRecord6, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord6, SelectionInvoker.EditTemplate(1521828));
            PluginSettings.CleanDirectory(this.colRecord6, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390016));
            PathSettings.EditTemplate(this.colRecord6, WindowDictionary.EditTemplate(390020));
            //colRecord7
            StreamQueue.EditTemplate(style12, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390024));
            ActivityToken.EditTemplate(this.colRecord7, style12);
            FunctionSerializer.EditTemplate(this.colRecord7, SelectionInvoker.EditTemplate(72594));
            StoreSerializer.CleanDirectory(this.colRecord7, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord7, SelectionInvoker.EditTemplate(1521887));
            PluginSettings.CleanDirectory(this.colRecord7, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390028));
            PathSettings.EditTemplate(this.colRecord7, WindowDictionary.EditTemplate(390032));
            //colRecord8
            StreamQueue.EditTemplate(style13, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390036));
            ActivityToken.EditTemplate(this.colRecord8, style13);
            FunctionSerializer.EditTemplate(this.colRecord8, SelectionInvoker.EditTemplate(72597));
            StoreSerializer.CleanDirectory(this.colRecord8, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord8, SelectionInvoker.EditTemplate(1521946));
            PluginSettings.CleanDirectory(this.colRecord8, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390040));
            PathSettings.EditTemplate(this.colRecord8, WindowDictionary.EditTemplate(390044));
            //colRecord9
            StreamQueue.EditTemplate(style14, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390048));
            ActivityToken.EditTemplate(this.colRecord9, style14);
            FunctionSerializer.EditTemplate(this.colRecord9, SelectionInvoker.EditTemplate(134));
            StoreSerializer.CleanDirectory(this.colRecord9, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord9, SelectionInvoker.EditTemplate(1522005));
            PluginSettings.CleanDirectory(this.colRecord9, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390052));
            PathSettings.EditTemplate(this.colRecord9, WindowDictionary.EditTemplate(390056));
            //colRecord10
            StreamQueue.EditTemplate(style15, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390060));
            ActivityToken.EditTemplate(this.colRecord10, style15);
            FunctionSerializer.EditTemplate(this.colRecord10, SelectionInvoker.EditTemplate(102));
            StoreSerializer.CleanDirectory(this.colRecord10, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord10, SelectionInvoker.EditTemplate(1522064));
            PluginSettings.CleanDirectory(this.colRecord10, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390064));
            PathSettings.EditTemplate(this.colRecord10, WindowDictionary.EditTemplate(390068));
            //colRecord11
            StreamQueue.EditTemplate(style16, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390072));
            ActivityToken.EditTemplate(this.colRecord11, style16);
            FunctionSerializer.EditTemplate(this.colRecord11, SelectionInvoker.EditTemplate(23468));
            StoreSerializer.CleanDirectory(this.colRecord11, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord11, SelectionInvoker.EditTemplate(1522125));
            PluginSettings.CleanDirectory(this.colRecord11, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390076));
            PathSettings.EditTemplate(this.colRecord11, WindowDictionary.EditTemplate(390080));
            //colRecord12
            StreamQueue.EditTemplate(style17, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390084));
            ActivityToken.EditTemplate(this.colRecord12, style17);
            FunctionSerializer.EditTemplate(this.colRecord12, SelectionInvoker.EditTemplate(23473));
            StoreSerializer.CleanDirectory(this.colRecord12, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colRecord12, SelectionInvoker.EditTemplate(1522186));
            PluginSettings.CleanDirectory(this.colRecord12, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390088));
            PathSettings.EditTemplate(this.colRecord12, WindowDictionary.EditTemplate(390092));
            //colRecordOld1
            FunctionSerializer.EditTemplate(this.colRecordOld1, SelectionInvoker.EditTemplate(1143656));
            StoreSerializer.CleanDirectory(this.colRecordOld1, "");
            DomainStream.EditTemplate(this.colRecordOld1, SelectionInvoker.EditTemplate(1522247));
            PluginSettings.CleanDirectory(this.colRecordOld1, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390096));
            RegistryStream.EditTemplate(this.colRecordOld1, WindowDictionary.EditTemplate(390100) != 0);
            //colRecordOld2
            FunctionSerializer.EditTemplate(this.colRecordOld2, SelectionInvoker.EditTemplate(1143720));
            StoreSerializer.CleanDirectory(this.colRecordOld2, "");
            DomainStream.EditTemplate(this.colRecordOld2, SelectionInvoker.EditTemplate(1522308));
            PluginSettings.CleanDirectory(this.colRecordOld2, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390104));
            RegistryStream.EditTemplate(this.colRecordOld2, WindowDictionary.EditTemplate(390108) != 0);
            //colRecordOld3
            FunctionSerializer.EditTemplate(this.colRecordOld3, SelectionInvoker.EditTemplate(1143582));
            StoreSerializer.CleanDirectory(this.colRecordOld3, "");
            DomainStream.EditTemplate(this.colRecordOld3, SelectionInvoker.EditTemplate(1522369));
            PluginSettings.CleanDirectory(this.colRecordOld3, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390112));
            RegistryStream.EditTemplate(this.colRecordOld3, WindowDictionary.EditTemplate(390116) != 0);
            //colRecordOld4
            FunctionSerializer.EditTemplate(this.colRecordOld4, SelectionInvoker.EditTemplate(1143776));
            StoreSerializer.CleanDirectory(this.colRecordOld4, "");
            DomainStream.EditTemplate(this.colRecordOld4, SelectionInvoker.EditTemplate(1522430));
            PluginSettings.CleanDirectory(this.colRecordOld4, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390120));
            RegistryStream.EditTemplate(this.colRecordOld4, WindowDictionary.EditTemplate(390124) != 0);
            //colRecordOld5
            FunctionSerializer.EditTemplate(this.colRecordOld5, SelectionInvoker.EditTemplate(1512341));
            StoreSerializer.CleanDirectory(this.colRecordOld5, "");
            DomainStream.EditTemplate(this.colRecordOld5, SelectionInvoker.EditTemplate(1522491));
            PluginSettings.CleanDirectory(this.colRecordOld5, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390128));
            RegistryStream.EditTemplate(this.colRecordOld5, WindowDictionary.EditTemplate(390132) != 0);
            //colRecordOld6
            FunctionSerializer.EditTemplate(this.colRecordOld6, SelectionInvoker.EditTemplate(1512356));
            StoreSerializer.CleanDirectory(this.colRecordOld6, "");
            DomainStream.EditTemplate(this.colRecordOld6, SelectionInvoker.EditTemplate(1522552));
            PluginSettings.CleanDirectory(this.colRecordOld6, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390136));
            RegistryStream.EditTemplate(this.colRecordOld6, WindowDictionary.EditTemplate(390140) != 0);
            //colRecordOld7
            FunctionSerializer.EditTemplate(this.colRecordOld7, SelectionInvoker.EditTemplate(1512371));
            StoreSerializer.CleanDirectory(this.colRecordOld7, "");
            DomainStream.EditTemplate(this.colRecordOld7, SelectionInvoker.EditTemplate(1522613));
            PluginSettings.CleanDirectory(this.colRecordOld7, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390144));
            RegistryStream.EditTemplate(this.colRecordOld7, WindowDictionary.EditTemplate(390148) != 0);
            //colRecordOld8
            FunctionSerializer.EditTemplate(this.colRecordOld8, SelectionInvoker.EditTemplate(1143912));
            StoreSerializer.CleanDirectory(this.colRecordOld8, "");
            DomainStream.EditTemplate(this.colRecordOld8, SelectionInvoker.EditTemplate(1522674));
            PluginSettings.CleanDirectory(this.colRecordOld8, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390152));
            RegistryStream.EditTemplate(this.colRecordOld8, WindowDictionary.EditTemplate(390156) != 0);
            //colRecordOld9
            FunctionSerializer.EditTemplate(this.colRecordOld9, SelectionInvoker.EditTemplate(1512386));
            StoreSerializer.CleanDirectory(this.colRecordOld9, "");
            DomainStream.EditTemplate(this.colRecordOld9, SelectionInvoker.EditTemplate(1522735));
            PluginSettings.CleanDirectory(this.colRecordOld9, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390160));
            RegistryStream.EditTemplate(this.colRecordOld9, WindowDictionary.EditTemplate(390164) != 0);
            //colRecordOld10
            FunctionSerializer.EditTemplate(this.colRecordOld10, SelectionInvoker.EditTemplate(1512401));
            StoreSerializer.CleanDirectory(this.colRecordOld10, "");
            DomainStream.EditTemplate(this.colRecordOld10, SelectionInvoker.EditTemplate(1522796));
            PluginSettings.CleanDirectory(this.colRecordOld10, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390168));
            RegistryStream.EditTemplate(this.colRecordOld10, WindowDictionary.EditTemplate(390172) != 0);
            //colRecordOld11
            FunctionSerializer.EditTemplate(this.colRecordOld11, SelectionInvoker.EditTemplate(1512418));
            StoreSerializer.CleanDirectory(this.colRecordOld11, "");
            DomainStream.EditTemplate(this.colRecordOld11, SelectionInvoker.EditTemplate(1522857));
            PluginSettings.CleanDirectory(this.colRecordOld11, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390176));
            RegistryStream.EditTemplate(this.colRecordOld11, WindowDictionary.EditTemplate(390180) != 0);
            //colRecordOld12
            FunctionSerializer.EditTemplate(this.colRecordOld12, SelectionInvoker.EditTemplate(1143848));
            StoreSerializer.CleanDirectory(this.colRecordOld12, "");
            DomainStream.EditTemplate(this.colRecordOld12, SelectionInvoker.EditTemplate(1522918));
            PluginSettings.CleanDirectory(this.colRecordOld12, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390184));
            RegistryStream.EditTemplate(this.colRecordOld12, WindowDictionary.EditTemplate(390188) != 0);
            //CtrYearMonth
            ConditionDesigner.EditTemplate(this.CtrYearMonth, Image.EditTemplate());
            DatabaseFactory.EditTemplate(this.CtrYearMonth, (DockStyle)WindowDictionary.EditTemplate(390192));
            Directory.EditTemplate(this.CtrYearMonth, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(390196), (FontStyle)WindowDictionary.EditTemplate(390200), (GraphicsUnit)WindowDictionary.EditTemplate(390204), (byte)WindowDictionary.EditTemplate(390208)));
            ActionManager.EditTemplate(this.CtrYearMonth, new Point(WindowDictionary.EditTemplate(390212), WindowDictionary.EditTemplate(390216)));
            PackageSettings.EditTemplate(this.CtrYearMonth, new Padding(WindowDictionary.EditTemplate(390220)));
            TextFileDesigner.CleanDirectory(this.CtrYearMonth, SelectionInvoker.EditTemplate(1250510));
            Toolbox.EditTemplate(this.CtrYearMonth, (RightToLeft)WindowDictionary.EditTemplate(390224));
            RegistryLoader.EditTemplate(this.CtrYearMonth, new Size(WindowDictionary.EditTemplate(390228), WindowDictionary.EditTemplate(390232)));
            SelectionToken.EditTemplate(this.CtrYearMonth, WindowDictionary.EditTemplate(390236));
            DriveStreamMethodDesigner.EditTemplate(this.CtrYearMonth, new EventHandler<uctr_year_month._EventArgs>(this.CtrYearMonth__EventArgs));
            //colDay
            StreamQueue.EditTemplate(style18, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390240));
            LineType.EditTemplate(style18, EditorListMethodDesigner.EditTemplate());
            ActivityToken.EditTemplate(this.colDay, style18);
            AssemblyCollection.EditTemplate(this.colDay, WindowDictionary.gwl(390244));
            FunctionSerializer.EditTemplate(this.colDay, SelectionInvoker.EditTemplate(50685));
            DomainStream.EditTemplate(this.colDay, SelectionInvoker.EditTemplate(50721));
            AspectTree.EditTemplate(this.colDay, WindowDictionary.EditTemplate(390248) != 0);
            AssistantCollection.CleanDirectory(this.colDay, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390252));
            PathSettings.EditTemplate(this.colDay, WindowDictionary.EditTemplate(390256));
            //colDate
            FunctionSerializer.EditTemplate(this.colDate, SelectionInvoker.EditTemplate(50721));
            DomainStream.EditTemplate(this.colDate, SelectionInvoker.EditTemplate(50089));
            AspectTree.EditTemplate(this.colDate, WindowDictionary.EditTemplate(390260) != 0);
            AssistantCollection.CleanDirectory(this.colDate, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390264));
            RegistryStream.EditTemplate(this.colDate, WindowDictionary.EditTemplate(390268) != 0);
            //colTime1
            StreamQueue.EditTemplate(style19, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390272));
            ActivityToken.EditTemplate(this.colTime1, style19);
            FunctionSerializer.EditTemplate(this.colTime1, SelectionInvoker.EditTemplate(301));
            StoreSerializer.CleanDirectory(this.colTime1, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime1, SelectionInvoker.EditTemplate(970683));
            EditorManager.EditTemplate(this.colTime1, (DataGridViewTriState)WindowDictionary.EditTemplate(390276));
            PluginSettings.CleanDirectory(this.colTime1, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390280));
            PathSettings.EditTemplate(this.colTime1, WindowDictionary.EditTemplate(390284));
            //colTime2
            StreamQueue.EditTemplate(style20, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390288));
            ActivityToken.EditTemplate(this.colTime2, style20);
            FunctionSerializer.EditTemplate(this.colTime2, SelectionInvoker.EditTemplate(304));
            StoreSerializer.CleanDirectory(this.colTime2, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime2, SelectionInvoker.EditTemplate(970688));
            EditorManager.EditTemplate(this.colTime2, (DataGridViewTriState)WindowDictionary.EditTemplate(390292));
            PluginSettings.CleanDirectory(this.colTime2, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390296));
            PathSettings.EditTemplate(this.colTime2, WindowDictionary.EditTemplate(390300));
            //colTime3
            StreamQueue.EditTemplate(style21, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390304));
            ActivityToken.EditTemplate(this.colTime3, style21);
            FunctionSerializer.EditTemplate(this.colTime3, SelectionInvoker.EditTemplate(315));
            StoreSerializer.CleanDirectory(this.colTime3, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime3, SelectionInvoker.EditTemplate(970693));
            PluginSettings.CleanDirectory(this.colTime3, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390308));
            PathSettings.EditTemplate(this.colTime3, WindowDictionary.EditTemplate(390312));
            //colTime4
            StreamQueue.EditTemplate(style22, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390316));
            ActivityToken.EditTemplate(this.colTime4, style22);
            FunctionSerializer.EditTemplate(this.colTime4, SelectionInvoker.EditTemplate(27539));
            StoreSerializer.CleanDirectory(this.colTime4, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime4, SelectionInvoker.EditTemplate(970698));
            PluginSettings.CleanDirectory(this.colTime4, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390320));
            PathSettings.EditTemplate(this.colTime4, WindowDictionary.EditTemplate(390324));
            //colTime5
            StreamQueue.EditTemplate(style23, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390328));
            ActivityToken.EditTemplate(this.colTime5, style23);
            FunctionSerializer.EditTemplate(this.colTime5, SelectionInvoker.EditTemplate(27416));
            StoreSerializer.CleanDirectory(this.colTime5, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime5, SelectionInvoker.EditTemplate(970703));
            PluginSettings.CleanDirectory(this.colTime5, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390332));
            PathSettings.EditTemplate(this.colTime5, WindowDictionary.EditTemplate(390336));
            //colTime6
            StreamQueue.EditTemplate(style24, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390340));
            ActivityToken.EditTemplate(this.colTime6, style24);
            FunctionSerializer.EditTemplate(this.colTime6, SelectionInvoker.EditTemplate(46276));
            StoreSerializer.CleanDirectory(this.colTime6, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime6, SelectionInvoker.EditTemplate(970708));
            PluginSettings.CleanDirectory(this.colTime6, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390344));
            PathSettings.EditTemplate(this.colTime6, WindowDictionary.EditTemplate(390348));
            //colTime7
            StreamQueue.EditTemplate(style25, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390352));
            ActivityToken.EditTemplate(this.colTime7, style25);
            FunctionSerializer.EditTemplate(this.colTime7, SelectionInvoker.EditTemplate(72594));
            StoreSerializer.CleanDirectory(this.colTime7, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime7, SelectionInvoker.EditTemplate(970724));
            PluginSettings.CleanDirectory(this.colTime7, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390356));
            PathSettings.EditTemplate(this.colTime7, WindowDictionary.EditTemplate(390360));
            //colTime8
            StreamQueue.EditTemplate(style26, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390364));
            ActivityToken.EditTemplate(this.colTime8, style26);
            FunctionSerializer.EditTemplate(this.colTime8, SelectionInvoker.EditTemplate(72597));
            StoreSerializer.CleanDirectory(this.colTime8, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime8, SelectionInvoker.EditTemplate(1512002));
            PluginSettings.CleanDirectory(this.colTime8, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390368));
            PathSettings.EditTemplate(this.colTime8, WindowDictionary.EditTemplate(390372));
            //colTime9
            StreamQueue.EditTemplate(style27, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390376));
            ActivityToken.EditTemplate(this.colTime9, style27);
            FunctionSerializer.EditTemplate(this.colTime9, SelectionInvoker.EditTemplate(134));
            StoreSerializer.CleanDirectory(this.colTime9, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime9, SelectionInvoker.EditTemplate(1512007));
            PluginSettings.CleanDirectory(this.colTime9, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390380));
            PathSettings.EditTemplate(this.colTime9, WindowDictionary.EditTemplate(390384));
            //colTime10
            StreamQueue.EditTemplate(style28, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390388));
            ActivityToken.EditTemplate(this.colTime10, style28);
            FunctionSerializer.EditTemplate(this.colTime10, SelectionInvoker.EditTemplate(102));
            StoreSerializer.CleanDirectory(this.colTime10, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime10, SelectionInvoker.EditTemplate(1512012));
            PluginSettings.CleanDirectory(this.colTime10, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390392));
            PathSettings.EditTemplate(this.colTime10, WindowDictionary.EditTemplate(390396));
            //colTime11
            StreamQueue.EditTemplate(style29, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390400));
            ActivityToken.EditTemplate(this.colTime11, style29);
            FunctionSerializer.EditTemplate(this.colTime11, SelectionInvoker.EditTemplate(23468));
            StoreSerializer.CleanDirectory(this.colTime11, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime11, SelectionInvoker.EditTemplate(1512019));
            PluginSettings.CleanDirectory(this.colTime11, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390404));
            PathSettings.EditTemplate(this.colTime11, WindowDictionary.EditTemplate(390408));
            //colTime12
            StreamQueue.EditTemplate(style30, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(390412));
            ActivityToken.EditTemplate(this.colTime12, style30);
            FunctionSerializer.EditTemplate(this.colTime12, SelectionInvoker.EditTemplate(23473));
            StoreSerializer.CleanDirectory(this.colTime12, SelectionInvoker.EditTemplate(24647));
            DomainStream.EditTemplate(this.colTime12, SelectionInvoker.EditTemplate(1512026));
            PluginSettings.CleanDirectory(this.colTime12, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390416));
            PathSettings.EditTemplate(this.colTime12, WindowDictionary.EditTemplate(390420));
            //colTimeOld1
            FunctionSerializer.EditTemplate(this.colTimeOld1, SelectionInvoker.EditTemplate(1143656));
            StoreSerializer.CleanDirectory(this.colTimeOld1, "");
            DomainStream.EditTemplate(this.colTimeOld1, SelectionInvoker.EditTemplate(1143656));
            PluginSettings.CleanDirectory(this.colTimeOld1, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390424));
            RegistryStream.EditTemplate(this.colTimeOld1, WindowDictionary.EditTemplate(390428) != 0);
            //colTimeOld2
            FunctionSerializer.EditTemplate(this.colTimeOld2, SelectionInvoker.EditTemplate(1143720));
            StoreSerializer.CleanDirectory(this.colTimeOld2, "");
            DomainStream.EditTemplate(this.colTimeOld2, SelectionInvoker.EditTemplate(1143720));
            PluginSettings.CleanDirectory(this.colTimeOld2, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390432));
            RegistryStream.EditTemplate(this.colTimeOld2, WindowDictionary.EditTemplate(390436) != 0);
            //colTimeOld3
            FunctionSerializer.EditTemplate(this.colTimeOld3, SelectionInvoker.EditTemplate(1143582));
            StoreSerializer.CleanDirectory(this.colTimeOld3, "");
            DomainStream.EditTemplate(this.colTimeOld3, SelectionInvoker.EditTemplate(1143582));
            PluginSettings.CleanDirectory(this.colTimeOld3, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390440));
            RegistryStream.EditTemplate(this.colTimeOld3, WindowDictionary.EditTemplate(390444) != 0);
            //colTimeOld4
            FunctionSerializer.EditTemplate(this.colTimeOld4, SelectionInvoker.EditTemplate(1143776));
            StoreSerializer.CleanDirectory(this.colTimeOld4, "");
            DomainStream.EditTemplate(this.colTimeOld4, SelectionInvoker.EditTemplate(1143776));
            PluginSettings.CleanDirectory(this.colTimeOld4, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390448));
            RegistryStream.EditTemplate(this.colTimeOld4, WindowDictionary.EditTemplate(390452) != 0);
            //colTimeOld5
            FunctionSerializer.EditTemplate(this.colTimeOld5, SelectionInvoker.EditTemplate(1512341));
            StoreSerializer.CleanDirectory(this.colTimeOld5, "");
            DomainStream.EditTemplate(this.colTimeOld5, SelectionInvoker.EditTemplate(1512341));
            PluginSettings.CleanDirectory(this.colTimeOld5, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390456));
            RegistryStream.EditTemplate(this.colTimeOld5, WindowDictionary.EditTemplate(390460) != 0);
            //colTimeOld6
            FunctionSerializer.EditTemplate(this.colTimeOld6, SelectionInvoker.EditTemplate(1512356));
            StoreSerializer.CleanDirectory(this.colTimeOld6, "");
            DomainStream.EditTemplate(this.colTimeOld6, SelectionInvoker.EditTemplate(1512356));
            PluginSettings.CleanDirectory(this.colTimeOld6, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390464));
            RegistryStream.EditTemplate(this.colTimeOld6, WindowDictionary.EditTemplate(390468) != 0);
            //colTimeOld7
            FunctionSerializer.EditTemplate(this.colTimeOld7, SelectionInvoker.EditTemplate(1512371));
            StoreSerializer.CleanDirectory(this.colTimeOld7, "");
            DomainStream.EditTemplate(this.colTimeOld7, SelectionInvoker.EditTemplate(1512371));
            PluginSettings.CleanDirectory(this.colTimeOld7, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390472));
            RegistryStream.EditTemplate(this.colTimeOld7, WindowDictionary.EditTemplate(390476) != 0);
            //colTimeOld8
            FunctionSerializer.EditTemplate(this.colTimeOld8, SelectionInvoker.EditTemplate(1143912));
            StoreSerializer.CleanDirectory(this.colTimeOld8, "");
            DomainStream.EditTemplate(this.colTimeOld8, SelectionInvoker.EditTemplate(1143912));
            PluginSettings.CleanDirectory(this.colTimeOld8, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390480));
            RegistryStream.EditTemplate(this.colTimeOld8, WindowDictionary.EditTemplate(390484) != 0);
            //colTimeOld9
            FunctionSerializer.EditTemplate(this.colTimeOld9, SelectionInvoker.EditTemplate(1512386));
            StoreSerializer.CleanDirectory(this.colTimeOld9, "");
            DomainStream.EditTemplate(this.colTimeOld9, SelectionInvoker.EditTemplate(1512386));
            PluginSettings.CleanDirectory(this.colTimeOld9, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390488));
            RegistryStream.EditTemplate(this.colTimeOld9, WindowDictionary.EditTemplate(390492) != 0);
            //colTimeOld10
            FunctionSerializer.EditTemplate(this.colTimeOld10, SelectionInvoker.EditTemplate(1512401));
            StoreSerializer.CleanDirectory(this.colTimeOld10, "");
            DomainStream.EditTemplate(this.colTimeOld10, SelectionInvoker.EditTemplate(1512401));
            PluginSettings.CleanDirectory(this.colTimeOld10, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390496));
            RegistryStream.EditTemplate(this.colTimeOld10, WindowDictionary.EditTemplate(390500) != 0);
            //colTimeOld11
            FunctionSerializer.EditTemplate(this.colTimeOld11, SelectionInvoker.EditTemplate(1512418));
            StoreSerializer.CleanDirectory(this.colTimeOld11, "");
            DomainStream.EditTemplate(this.colTimeOld11, SelectionInvoker.EditTemplate(1512418));
            PluginSettings.CleanDirectory(this.colTimeOld11, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390504));
            RegistryStream.EditTemplate(this.colTimeOld11, WindowDictionary.EditTemplate(390508) != 0);
            //colTimeOld12
            FunctionSerializer.EditTemplate(this.colTimeOld12, SelectionInvoker.EditTemplate(1143848));
            StoreSerializer.CleanDirectory(this.colTimeOld12, "");
            DomainStream.EditTemplate(this.colTimeOld12, SelectionInvoker.EditTemplate(1143848));
            PluginSettings.CleanDirectory(this.colTimeOld12, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(390512));
            RegistryStream.EditTemplate(this.colTimeOld12, WindowDictionary.EditTemplate(390516) != 0);
            //frm_view_time_month
            ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(390520));
            ServerOptions.EditTemplate(this, (ImageLayout)WindowDictionary.EditTemplate(390524));
            VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(390528), WindowDictionary.EditTemplate(390532)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.pgbarMain);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.panel3);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.toolStrip3);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.CtrYearMonth);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(390536), (FontStyle)WindowDictionary.EditTemplate(390540), (GraphicsUnit)WindowDictionary.EditTemplate(390544), (byte)WindowDictionary.EditTemplate(390548)));
            PackageInfo.EditTemplate(this, new Padding(WindowDictionary.EditTemplate(390552), WindowDictionary.EditTemplate(390556), WindowDictionary.EditTemplate(390560), WindowDictionary.EditTemplate(390564)));
            Server.EditTemplate(this, WindowDictionary.EditTemplate(390568) != 0);
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1525576));
            Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(390572));
            ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(390576) != 0);
            ConditionEditor.EditTemplate(this, WindowDictionary.EditTemplate(390580) != 0);
            DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(390584));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1525615));
            ImageInfo.EditTemplate(this, (FormWindowState)WindowDictionary.EditTemplate(390588));
            ClientResolver.EditTemplate(this, new FormClosingEventHandler(this.frm_view_time_month_FormClosing));
            GroupInfo.EditTemplate(this, new EventHandler(this.frm_view_time_month_Load));
            DriveEditor.EditTemplate(this.dg);
            StoreDictionary.CleanDirectory(this.groupBox1, WindowDictionary.EditTemplate(390592) != 0);
            DriveEditor.EditTemplate(this.tabControl2);
            BitmapSite.EditTemplate(this.tabControl2, WindowDictionary.EditTemplate(390596) != 0);
            StoreDictionary.CleanDirectory(this.tabControlPanel3, WindowDictionary.EditTemplate(390600) != 0);
            StoreDictionary.CleanDirectory(this.pnlmat, WindowDictionary.EditTemplate(390604) != 0);
            StoreDictionary.CleanDirectory(this.tabControlPanel4, WindowDictionary.EditTemplate(390608) != 0);
            StoreDictionary.CleanDirectory(this.groupBox3, WindowDictionary.EditTemplate(390612) != 0);
            DriveEditor.EditTemplate(this.dataGridView2);
            StoreDictionary.CleanDirectory(this.toolStrip3, WindowDictionary.EditTemplate(390616) != 0);
            FormOptions.EditTemplate(this.toolStrip3);
            StoreDictionary.CleanDirectory(BitmapTree.EditTemplate(this.splitContainer1), WindowDictionary.EditTemplate(390620) != 0);
            StoreDictionary.CleanDirectory(QueueDictionary.EditTemplate(this.splitContainer1), WindowDictionary.EditTemplate(390624) != 0);
            DriveEditor.EditTemplate(this.splitContainer1);
            StoreDictionary.CleanDirectory(this.splitContainer1, WindowDictionary.EditTemplate(390628) != 0);
            StoreDictionary.CleanDirectory(this.Info, WindowDictionary.EditTemplate(390632) != 0);
            DriveEditor.EditTemplate(this.dgMainPersonel);
            StoreDictionary.CleanDirectory(this.panel3, WindowDictionary.EditTemplate(390636) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(390640) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
