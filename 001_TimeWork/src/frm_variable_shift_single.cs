/*
 * Shows one person's shift program for a chosen month and lets the user change it from a context
 * menu, the keyboard or a shift list dialog. On load, the form reads lookup tables and fills the
 * personnel combo. Load_all_Personels then fills dgvPersonel for the chosen group and month, picks
 * the row that matches ShiftSingle3 (or the first row), and calls load_shift_program. Selection
 * changes and both search boxes set ShiftSingle3 and reload the program the same way. Any cell
 * change turns on the save and undo state and locks the month selector and the personnel panel.
 * Changing tab or closing the form is refused while that state is on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public partial class frm_variable_shift_single : Form
    {
        /// <summary>
        /// Key of the person whose program is shown. Load seeds it, and the selection handler and
        /// both search boxes replace it. Load_all_Personels matches it against column 5364 of
        /// dgvPersonel, and load_shift_list passes it to its query.
        /// </summary>
        string ShiftSingle3 = "";
        /// <summary>
        /// Filled only by dataGridView2_MouseDown, and only while PcitureScope returns non-null for
        /// the grid.
        /// </summary>
        Point MovePoint = new Point(0, 0);
        /// <summary>
        /// Read once in Load. load_shift_menu builds its kindorg entry from this table, and
        /// dataGridView2_KeyPress looks up typed keys in it.
        /// </summary>
        DataTable shift_color = new DataTable();
        /// <summary>
        /// Filled in Load from its own query; no method shown here reads it.
        /// </summary>
        DataTable shift_start_end = new DataTable();
        /// <summary>
        /// Raised while Load_all_Personels rebuilds dgvPersonel, so dgvPersonel_SelectionChanged
        /// and uctr_year_month1_Changed do nothing during the rebuild. It must be lowered before
        /// load_shift_program runs at the end.
        /// </summary>
        bool is_loading = false;
        /// <summary>
        /// True only for the body of Load. Any Load_all_Personels call made while the combo and
        /// month control are being set up returns at once.
        /// </summary>
        bool skip_load = false;
        /// <summary>
        /// Set once in the constructor from the result of ActionProvider.EditTemplate for the
        /// user's access object.
        /// </summary>
        bool access_deny_edit_shift = false;
        string Default_Shift = SelectionInvoker.EditTemplate(312);
        DataTable main_table = new DataTable();
        DataTable shifts = new DataTable();
        /// <summary>
        /// load_program_day treats a date as special when this table or rotation_days has a
        /// matching row.
        /// </summary>
        DataTable holidays = new DataTable();
        DataTable rotation_days = new DataTable();
        /// <summary>
        /// Person key from the last load_shift_menu call. reload_menu rebuilds the menu with it,
        /// and dataGridView2_KeyPress filters shift_color rows with it.
        /// </summary>
        string menu_prsno = "";
        /// <summary>
        /// fromDate and toDate stay empty until Load_all_Personels derives them from the month
        /// control. load_shift_list depends on them being set first.
        /// </summary>
        string fromDate = "";
        string toDate = "";
        /// <summary>
        /// Holds 31 until Load_all_Personels replaces it with the DockingPaneService result for the
        /// current toDate and fromDate.
        /// </summary>
        int days = 31;
        /// <summary>
        /// Raw personnel query result from the last Load_all_Personels call.
        /// txtSearchCode_TextChanged searches it, so the code search only finds people loaded for
        /// the current group and month.
        /// </summary>
        DataTable PrevConL;
        //-----------------------------------
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSave;
        private ToolStripButton btnUndo;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn text_day1;
        private DataGridViewTextBoxColumn text_day2;
        private DataGridViewTextBoxColumn text_day3;
        private DataGridViewTextBoxColumn text_day4;
        private DataGridViewTextBoxColumn text_day5;
        private DataGridViewTextBoxColumn text_day6;
        private DataGridViewTextBoxColumn text_day7;
        private GroupBox groupBox1;
        private DataGridView dgvPersonel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchName;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchCode;
        private LabelX labelX3;
        private ContextMenuStrip contextMenuStrip2;
        private LabelX lblPersonel;
        private TabControlPanel tabControlPanel4;
        private TabItem tabItem4;
        private DataGridView dgvShifts;
        private ToolStripButton btnPrint;
        private DataGridViewTextBoxColumn text2_day4;
        private DataGridViewTextBoxColumn text2_day5;
        private DataGridViewTextBoxColumn text2_day6;
        private DataGridViewTextBoxColumn text2_day7;
        private DataGridViewTextBoxColumn text2_date1;
        private DataGridViewTextBoxColumn text2_date2;
        private DataGridViewTextBoxColumn text2_date3;
        private DataGridViewTextBoxColumn text2_date4;
        private DataGridViewTextBoxColumn text2_date5;
        private DataGridViewTextBoxColumn text2_date6;
        private DataGridViewTextBoxColumn text2_date7;
        private DataGridViewTextBoxColumn text3_day1;
        private DataGridViewTextBoxColumn text3_day2;
        private DataGridViewTextBoxColumn text3_day3;
        private DataGridViewTextBoxColumn text3_day4;
        private DataGridViewTextBoxColumn text3_day5;
        private DataGridViewTextBoxColumn text3_day6;
        private DataGridViewTextBoxColumn text3_day7;
        private DataGridViewTextBoxColumn extra_col1;
        private DataGridViewTextBoxColumn extra_col2;
        private DataGridViewTextBoxColumn extra_col3;
        private DataGridViewTextBoxColumn extra_col4;
        private DataGridViewTextBoxColumn extra_col5;
        private LabelX labelX1;
        private ComboBox combo_personel;
        private ColumnShift column_shift_day1;
        private ColumnShift column_shift_day2;
        private ColumnShift column_shift_day3;
        private ColumnShift column_shift_day4;
        private ColumnShift column_shift_day5;
        private ColumnShift column_shift_day6;
        private ColumnShift column_shift_day7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvWeekHeader;
        private ColumnShift2 spare_day1;
        private ColumnShift2 spare_day2;
        private ColumnShift2 spare_day3;
        private ColumnShift2 spare_day4;
        private ColumnShift2 spare_day5;
        private ColumnShift2 spare_day6;
        private ColumnShift2 spare_day7;
        private DataGridViewTextBoxColumn prsno;
        private DataGridViewTextBoxColumn col_code;
        private DataGridViewTextBoxColumn col_name;
        private ColumnShift2 spare2_day1;
        private ColumnShift2 spare2_day2;
        private ColumnShift2 spare2_day3;
        private ColumnShift2 spare2_day4;
        private ColumnShift2 spare2_day5;
        private ColumnShift2 spare2_day6;
        private ColumnShift2 spare2_day7;
        private ColumnShift2 shift_day1;
        private ColumnShift2 shift_day2;
        private ColumnShift2 shift_day3;
        private ColumnShift2 shift_day4;
        private ColumnShift2 shift_day5;
        private ColumnShift2 shift_day6;
        private ColumnShift2 shift_day7;
        private DataGridViewTextBoxColumn date_day1;
        private DataGridViewTextBoxColumn date_day2;
        private DataGridViewTextBoxColumn date_day3;
        private DataGridViewTextBoxColumn date_day4;
        private DataGridViewTextBoxColumn date_day5;
        private DataGridViewTextBoxColumn date_day6;
        private DataGridViewTextBoxColumn date_day7;
        private DataGridViewTextBoxColumn header_day1;
        private DataGridViewTextBoxColumn header_day2;
        private DataGridViewTextBoxColumn header_day3;
        private DataGridViewTextBoxColumn header_day4;
        private DataGridViewTextBoxColumn header_day5;
        private DataGridViewTextBoxColumn header_day6;
        private DataGridViewTextBoxColumn header_day7;
        private uctr_year_month uctr_year_month1;
        /// <summary>
        /// Builds the controls, passes the form to DomainList, then sets access_deny_edit_shift to
        /// the negation of the ActionProvider check.
        /// </summary>
        public frm_variable_shift_single()
        {
            InitializeComponent();
            DomainList.EditTemplate(this);
            if (ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(1550542)))
            {
                access_deny_edit_shift = false;
            }
            else
            {
                access_deny_edit_shift = true;
            }
        }
        /// <summary>
        /// skip_load brackets the whole setup. Until it is cleared, filling the combo and setting
        /// the month control cannot start a personnel load. The closing
        /// ImageSerializerMethodDesigner call is the same one that the combo and month change
        /// handlers make.
        /// </summary>
        private void frm_variable_shift_single_Load(object sender, EventArgs e)
        {
            PluginDesigner.EditTemplate(dataGridView2);
            skip_load = true;
            // Seeds the selected person from main.personel_.prow before dgvPersonel exists.
            // Load_all_Personels later looks for this key among the grid rows.
            ShiftSingle3 = DomainTree.EditTemplate(ref main.personel_.prow);
            QueueAttribute db2 = new QueueAttribute();
            // The two lookup tables and the combo source come from one QueueAttribute instance,
            // opened here and released by gyh below.
            bool flag4 = db2.FormatStore();
            shift_start_end = db2.gye(SelectionInvoker.EditTemplate(47890));
            shift_color = db2.gye(SelectionInvoker.EditTemplate(1590217));
            DataTable dataTable17 = db2.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1542986), ActionSite.EditTemplate(user.access_kind.personel), SelectionInvoker.EditTemplate(1180222)));
            db2.gyh();
            // The combo gets its data, its two column bindings and its starting value
            // (main.personel_.section_id) in that order. Because skip_load is still true, none of
            // these steps loads personnel.
            DirectoryInvokerMethodDesigner.EditTemplate(combo_personel, dataTable17);
            AddinEventArgsMethodDesigner.EditTemplate(combo_personel, SelectionInvoker.EditTemplate(3523));
            StreamTableMethodDesigner.EditTemplate(combo_personel, SelectionInvoker.EditTemplate(4863));
            CommandSiteMethodDesigner.EditTemplate(combo_personel, main.personel_.section_id);
            DatabaseOptions.EditTemplate(PcitureTypeMethodDesigner.EditTemplate(dgvWeekHeader), OutlineInvoker.EditTemplate(PathHelper.EditTemplate(MenuHelper.EditTemplate(this)), 9F));
            BitmapLoaderMethodDesigner.EditTemplate(uctr_year_month1, ReferenceLoader.EditTemplate(main.YearMonth, SelectionInvoker.EditTemplate(80866)));
            // Both buttons get PageHelper true but LineTokenMethodDesigner false, the same pair of
            // states btnUndo_Click sets after reverting.
            PageHelper.EditTemplate(btnSave, true);
            PageHelper.EditTemplate(btnUndo, true);
            LineTokenMethodDesigner.EditTemplate(btnSave, false);
            LineTokenMethodDesigner.EditTemplate(btnUndo, false);
            skip_load = false;
            ImageSerializerMethodDesigner.EditTemplate(this);
        }
        /// <summary>
        /// Returns one string per day from start_date, with length set by
        /// DockingPaneService(end_date, start_date). Every slot starts as the SelectionInvoker(307)
        /// value, and an empty query result returns them all unchanged. Rows of dt1 fill
        /// consecutive slots: EDate, s and spare keep running from one row to the next, so each row
        /// picks up where the previous one stopped.
        /// </summary>
        public string[] load_program_day(string prow, string start_date, string end_date)
        {
            int s = 0;
            int days_ = DockingPaneService.EditTemplate(end_date, start_date);
            string[] ret = new string[days_];
            string[] e_type = new string[days_];
            for (int i = 0; i < days_; i += 1)
                ret[i] = SelectionInvoker.EditTemplate(307);
            QueueAttribute db__ = new QueueAttribute();
            DataTable dt1 = db__.gye(FileSettings.EditTemplate(new string[] {
                SelectionInvoker.EditTemplate(1585438),
                prow,
                SelectionInvoker.EditTemplate(61775),
                end_date,
                SelectionInvoker.EditTemplate(22018),
                start_date,
                SelectionInvoker.EditTemplate(68207) }));
            // The view is prepared on column 3614 and dt1 is replaced by the table ResourceInvoker
            // builds from that view, before any row is read.
            StubInvoker.EditTemplate(BuilderTable.EditTemplate(dt1), SelectionInvoker.EditTemplate(3614));
            dt1 = ResourceInvoker.EditTemplate(BuilderTable.EditTemplate(dt1), true, new string[0]);
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt1)) == 0) return ret;//record not found

            string EDate = start_date;
            // spare is a counter that runs 1 to 7 and moves with EDate. From 7 it goes to 8 and is
            // reset to 1, so starting at 6 the next days get 7, 1, 2.
            int spare = TreeNodeTable.EditTemplate(EDate);
            for (int j = 0; j < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt1)); j += 1)
            {
                string c = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt1), j), SelectionInvoker.EditTemplate(3614)));
                string et = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt1), j), SelectionInvoker.EditTemplate(46220)));
                // An empty end value on a row means the row runs to end_date. A non-empty one goes
                // through GroupHelper, and ContextDesigner may then replace it with end_date.
                if (DeploymentResolver.EditTemplate(et, "")) et = end_date; else et = GroupHelper.EditTemplate(et);
                if (ContextDesigner.EditTemplate(end_date, et)) et = end_date;
                string et1 = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt1), j), SelectionInvoker.EditTemplate(68270)));
                string miss = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt1), j), SelectionInvoker.EditTemplate(56018)));
                // Walks the row's days while ContextDesigner holds for EDate and et. A slot is
                // reset to the default on entry, so a day the row does not cover (ContextDesigner
                // on c and EDate fails) still counts as a written default.
                while (ContextDesigner.EditTemplate(EDate, et))
                {
                    ret[s] = SelectionInvoker.EditTemplate(307);
                    if (ContextDesigner.EditTemplate(c, EDate))
                    {
                        e_type[s] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt1), j), SelectionInvoker.EditTemplate(68285)));
                        // When et1 equals the SelectionInvoker(312) value, the days come from
                        // FunctionMethodDesigner. Each returned string fills one slot and advances
                        // EDate, spare and s itself. For example, 3 results starting at s = 0 and
                        // spare = 6 fill slots 0 to 2, leave spare at 2 and s at 3, and continue
                        // skips the common advance below so no day is counted twice. An empty
                        // result falls through to that advance.
                        if (DeploymentResolver.EditTemplate(et1, SelectionInvoker.EditTemplate(312)))
                        {
                            string[] fb1 = FunctionMethodDesigner.EditTemplate(this, prow, miss, EDate, et);
                            for (int k = 0; k < fb1.Length; k += 1)
                            {
                                ret[s] = fb1[k];
                                e_type[s] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt1), j), SelectionInvoker.EditTemplate(68285)));
                                EDate = DockingPaneSet.EditTemplate(EDate);
                                spare += 1;
                                if (spare == 8) spare = 1;
                                s += 1;
                            }
                            if (fb1.Length > 0) continue;
                        }
                        else
                        {
                            string c1 = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt1), j), SelectionInvoker.EditTemplate(68327)));
                            string c2 = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt1), j), SelectionInvoker.EditTemplate(68346)));
                            // A date is special when holidays has a row for EDate or rotation_days
                            // has a row whose filter uses EDate in both places.
                            bool is_special_day =
                                PathStack.EditTemplate(holidays, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(82431), EDate, SelectionInvoker.EditTemplate(4097))).Length > 0 ||
                                PathStack.EditTemplate(rotation_days, FileSettings.EditTemplate(new string[] {
                                    SelectionInvoker.EditTemplate(1215697),
                                    EDate,
                                    SelectionInvoker.EditTemplate(76034),
                                    EDate,
                                    SelectionInvoker.EditTemplate(4097) })).Length > 0;
                            bool c3;
                            // On a special date whose c2 equals the SelectionInvoker(301) value,
                            // the row's own et1 is kept. Otherwise c3 depends on whether
                            // ActivatorEventArgs finds the current spare in c1 (a -1 result means
                            // not found). Not found gives the 312 value; found gives et1.
                            if (is_special_day && DeploymentResolver.EditTemplate(c2, SelectionInvoker.EditTemplate(301)))
                                c3 = false;
                            else
                                c3 = ActivatorEventArgs.EditTemplate(c1, spare) == -1;
                            if (c3)
                                ret[s] = SelectionInvoker.EditTemplate(312);
                            else ret[s] = et1;
                        }
                    }

                    // Shared step for every day not filled by the FunctionMethodDesigner branch:
                    // next date, next counter value with 8 wrapping to 1, next slot.
                    EDate = DockingPaneSet.EditTemplate(EDate);
                    spare += 1;
                    if (spare == 8) spare = 1;
                    s += 1;
                }
            }
            PcitureSerializer.EditTemplate(dt1);
            return ret;
        }
        /// <summary>
        /// Rebuilds contextMenuStrip2 for one person. It keeps prsno in menu_prsno, clears the
        /// menu, adds one item per shift row, and then always adds a separator. Optional entries
        /// follow when options.kindorg or options.multi_section is set. Every shift item routes to
        /// shift_menu_Click; the multi_section entry routes to other_shift_Click.
        /// </summary>
        private void load_shift_menu(string prsno)
        {
            menu_prsno = prsno;
            ViewStackMethodDesigner.EditTemplate(Editor.EditTemplate(contextMenuStrip2));
            QueueAttribute db = new QueueAttribute();
            DataTable dt;
            // options.opt_auto_shift chooses between two queries that both take prsno.
            if (options.opt_auto_shift)
                dt = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1591785), prsno, SelectionInvoker.EditTemplate(1591925)));
            else
                dt = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1592022), prsno, SelectionInvoker.EditTemplate(1592160)));
            DataRow[] rows;
            // With system.option.nobat set, only rows matching the SelectionInvoker(1551484)
            // filter are offered; otherwise BookmarkHelper supplies the rows.
            if (system.option.nobat)
                rows = PathStack.EditTemplate(dt, SelectionInvoker.EditTemplate(1551484));
            else
                rows = BookmarkHelper.EditTemplate(dt);
            for (int j = 0; j < rows.Length; j += 1)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                // An item's text joins columns 24488, 3523 and 68513 with literal pieces between
                // them. The value stored through XmlFileScopeMethodDesigner from column 4863 is
                // what a click later hands to apply_shift.
                LineDictionary.EditTemplate(item, FileSettings.EditTemplate(new string[] {
                    Package.EditTemplate(PluginLayout.EditTemplate(rows[j], SelectionInvoker.EditTemplate(24488))),
                    SelectionInvoker.EditTemplate(64381),
                    Package.EditTemplate(PluginLayout.EditTemplate(rows[j], SelectionInvoker.EditTemplate(3523))),
                    SelectionInvoker.EditTemplate(59754),
                    Package.EditTemplate(PluginLayout.EditTemplate(rows[j], SelectionInvoker.EditTemplate(68513))),
                    SelectionInvoker.EditTemplate(3934) }));
                XmlFileScopeMethodDesigner.EditTemplate(item, Package.EditTemplate(PluginLayout.EditTemplate(rows[j], SelectionInvoker.EditTemplate(4863))));
                XmlFileConverter.EditTemplate(item, new EventHandler(shift_menu_Click));
                Page.EditTemplate(item, DomainList.sessionCollection);
                DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(contextMenuStrip2), item);
            }
            ToolStripSeparator separator = new ToolStripSeparator();
            DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(contextMenuStrip2), separator);
            if (options.kindorg)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                // Takes the first shift_color row matching the filter without checking the count,
                // so this entry needs at least one matching row.
                rows = PathStack.EditTemplate(shift_color, SelectionInvoker.EditTemplate(1580166));
                LineDictionary.EditTemplate(item, FileSettings.EditTemplate(new string[] {
                    Package.EditTemplate(PluginLayout.EditTemplate(rows[0], SelectionInvoker.EditTemplate(24488))),
                    SelectionInvoker.EditTemplate(64381),
                    Package.EditTemplate(PluginLayout.EditTemplate(rows[0], SelectionInvoker.EditTemplate(3523))),
                    SelectionInvoker.EditTemplate(59754),
                    Package.EditTemplate(PluginLayout.EditTemplate(rows[0], SelectionInvoker.EditTemplate(68513))),
                    SelectionInvoker.EditTemplate(3934) }));
                XmlFileScopeMethodDesigner.EditTemplate(item, Package.EditTemplate(PluginLayout.EditTemplate(rows[0], SelectionInvoker.EditTemplate(4863))));
                XmlFileConverter.EditTemplate(item, new EventHandler(shift_menu_Click));
                Page.EditTemplate(item, DomainList.sessionCollection);
                DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(contextMenuStrip2), item);
            }
            if (options.multi_section)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                LineDictionary.EditTemplate(item, SelectionInvoker.EditTemplate(28270));
                XmlFileConverter.EditTemplate(item, new EventHandler(other_shift_Click));
                Page.EditTemplate(item, DomainList.sessionCollection);
                DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(contextMenuStrip2), item);
            }
        }
        /// <summary>
        /// Shows frm_shift_list modally and applies its shid only when the dialog's ok flag is set.
        /// The DialogResult itself is not checked.
        /// </summary>
        private void other_shift_Click(object sender, EventArgs e)
        {
            frm_shift_list f = new frm_shift_list();
            DialogResult result = f.ShowDialog();
            if (f.ok) apply_shift(f.shid);
        }
        /// <summary>
        /// Passes apply_shift the value that ResourceServiceMethodDesigner reads back from the
        /// clicked item. That is the column 4863 value load_shift_menu stored on the item.
        /// </summary>
        private void shift_menu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            apply_shift(Package.EditTemplate(ResourceServiceMethodDesigner.EditTemplate(item)));
        }
        /// <summary>
        /// Rebuilds the personnel list for the combo's group and the chosen month, then reloads the
        /// program. It does nothing while Load runs or when the combo has no value. The paired
        /// ToolboxOptions calls at the start and end bracket the whole rebuild.
        /// </summary>
        public void Load_all_Personels()
        {
            if (skip_load) return;
            if (PluginDictionaryMethodDesigner.EditTemplate(combo_personel) == null) return;
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            // fromDate, toDate and days are recalculated on every call from the month control.
            // Later queries in this class read these fields.
            SolutionQueueMethodDesigner.EditTemplate(uctr_year_month1._year, uctr_year_month1._month, out fromDate, out toDate);
            days = DockingPaneService.EditTemplate(toDate, fromDate);
            is_loading = true;
            int i;
            QueueAttribute db = new QueueAttribute();
            bool connected = db.FormatStore();
            // One query takes the group value and fromDate/toDate, with the two dates alternating
            // four times in its filter. The result stays in PrevConL for the code search.
            PrevConL = db.gye(FileSettings.EditTemplate(new string[] {
                SelectionInvoker.EditTemplate(1592247),
                Package.EditTemplate(PluginDictionaryMethodDesigner.EditTemplate(combo_personel)),
                SelectionInvoker.EditTemplate(1546008),
                fromDate,
                SelectionInvoker.EditTemplate(1546200),
                toDate,
                SelectionInvoker.EditTemplate(1546323),
                fromDate,
                SelectionInvoker.EditTemplate(1546446),
                toDate,
                SelectionInvoker.EditTemplate(1546632),
                fromDate,
                SelectionInvoker.EditTemplate(1546757),
                toDate,
                SelectionInvoker.EditTemplate(1546953),
                fromDate,
                SelectionInvoker.EditTemplate(1594323) }));
            db.gyh();
            string last_prsno = "";
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dgvPersonel));
            // Adds a grid row only when ActivityDesigner holds for the previous row's 5364 value
            // and the current one. last_prsno is updated after every row, so each row is compared
            // only with the row just before it.
            for (i = 0; i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(PrevConL)); i += 1)
            {
                if (ActivityDesigner.EditTemplate(last_prsno, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(PrevConL), i), SelectionInvoker.EditTemplate(5364)))))
                {
                    DataGridViewRowCollection personel_rows = WindowSite.EditTemplate(dgvPersonel);
                    int index = PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvPersonel));
                    // Each new row gets three values (5364, 907307, and 54620 and 54602 joined),
                    // in the same order as the prsno, col_code and col_name columns.
                    BuilderAttribute.EditTemplate(personel_rows, index, new object[] {
                        CommandService.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(PrevConL), i), SelectionInvoker.EditTemplate(5364)))),
                        ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(PrevConL), i), SelectionInvoker.EditTemplate(907307)))),
                        QueueInfo.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(PrevConL), i), SelectionInvoker.EditTemplate(54620))), SelectionInvoker.EditTemplate(69), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(PrevConL), i), SelectionInvoker.EditTemplate(54602)))) });
                }
                last_prsno = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(PrevConL), i), SelectionInvoker.EditTemplate(5364)));
            }
            bool found = false;
            // Looks for the row whose 5364 cell matches ShiftSingle3 and marks column 1 of the
            // first match through EmulatorList.
            for (i = 0; i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvPersonel)); i += 1)
            {
                if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvPersonel, SelectionInvoker.EditTemplate(5364), i))), ShiftSingle3))
                {
                    EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgvPersonel, 1, i), true);
                    found = true;
                    break;
                }
            }
            // With no rows, the selected key is cleared and dataGridView2 is turned off through
            // ControlEditor. In both branches, is_loading is lowered before load_shift_program so
            // the reload is not ignored.
            if (EditorConverter.EditTemplate(dgvPersonel) == 0)
            {
                ShiftSingle3 = "";
                is_loading = false;
                load_shift_program();
                ControlEditor.EditTemplate(dataGridView2, false);
            }
            else
            {
                if (!found)
                {
                    // If the previous person is not in the new list, the first row is marked and
                    // its key becomes the current one.
                    EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgvPersonel, 1, 0), true);
                    ShiftSingle3 = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvPersonel, SelectionInvoker.EditTemplate(5364), 0)));
                }
                is_loading = false;
                load_shift_program();
                ControlEditor.EditTemplate(dataGridView2, true);
            }
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
        }

        /// <summary>
        /// Acts only when leaving tab 0. If the save state tested by IconSiteMethodDesigner is on,
        /// a message is shown and the switch is cancelled. Otherwise both buttons are set with
        /// PageHelper false, and SelectedTabChanged sets them again for the new tab.
        /// </summary>
        private void tabControl1_SelectedTabChanging(object sender, TabStripTabChangingEventArgs e)
        {
            if (ToolbarType.EditTemplate(tabControl1) == 0)
            {
                if (IconSiteMethodDesigner.EditTemplate(btnSave))
                {
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1520901));
                    e.Cancel = true;
                }
                else
                {
                    PageHelper.EditTemplate(btnSave, false);
                    PageHelper.EditTemplate(btnUndo, false);
                }
            }
        }
        /// <summary>
        /// Copies the two values QueueConverter and DatabaseHelper take from the mouse event into
        /// MovePoint, only when PcitureScope returns non-null.
        /// </summary>
        private void dataGridView2_MouseDown(object sender, MouseEventArgs e)
        {
            if (PcitureScope.EditTemplate(dataGridView2) != null)
            {
                EmulatorSetMethodDesigner.EditTemplate(ref MovePoint, QueueConverter.EditTemplate(e));
                MenuItemStackMethodDesigner.EditTemplate(ref MovePoint, DatabaseHelper.EditTemplate(e));
            }
        }

        /// <summary>
        /// Ignores header cells (index -1). Only odd rows react, and only when ActivityDesigner
        /// holds for the cell directly above and the empty string. For example, a double-click on
        /// row 3 checks row 2 of the same column.
        /// </summary>
        private void dataGridView2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DriveSettings.EditTemplate(e) != -1 && MenuContext.EditTemplate(e) != -1)
            {
                if (DriveSettings.EditTemplate(e) % 2 != 0)
                    if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dataGridView2, MenuContext.EditTemplate(e), DriveSettings.EditTemplate(e) - 1))), ""))
                    {
                        EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dataGridView2, MenuContext.EditTemplate(e), DriveSettings.EditTemplate(e)), true);
                    }
            }
        }
        /// <summary>
        /// Any value change while the grid has rows turns on save and undo and locks the month
        /// control and the personnel panel. This keeps the user from switching person or month with
        /// unsaved edits.
        /// </summary>
        private void dataGridView2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (EditorConverter.EditTemplate(dataGridView2) > 0)
            {
                LineTokenMethodDesigner.EditTemplate(btnSave, true);
                LineTokenMethodDesigner.EditTemplate(btnUndo, true);
                ControlEditor.EditTemplate(uctr_year_month1, false);
                ControlEditor.EditTemplate(groupBox1, false);
            }
        }
        /// <summary>
        /// Reverts by reloading the program, then restores the button states from Load and unlocks
        /// the personnel panel. The month control stays as CellValueChanged left it.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            load_shift_program();
            PageHelper.EditTemplate(btnSave, true);
            PageHelper.EditTemplate(btnUndo, true);
            LineTokenMethodDesigner.EditTemplate(btnSave, false);
            LineTokenMethodDesigner.EditTemplate(btnUndo, false);
            ControlEditor.EditTemplate(groupBox1, true);
        }
        /// <summary>
        /// Rebuilds the menu for the last person and resets the PageHelper state of both buttons.
        /// It also unlocks the personnel panel.
        /// </summary>
        private void reload_menu(object sender, EventArgs e)
        {
            load_shift_menu(menu_prsno);
            PageHelper.EditTemplate(btnSave, true);
            PageHelper.EditTemplate(btnUndo, true);
            ControlEditor.EditTemplate(groupBox1, true);
        }

        /// <summary>
        /// Enter does nothing. Backspace goes to the clearing branch, and every other key is looked
        /// up as a shift key.
        /// </summary>
        private void dataGridView2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ActionEditor.EditTemplate(e) != '\r')
                if (ActionEditor.EditTemplate(e) != '\b')
                {
                    char key = ActionEditor.EditTemplate(e);
                    // The first lookup matches the key together with menu_prsno. When
                    // ActivityDesigner holds for the key and the 312 value, the lookup is redone
                    // on the key alone. Only the first matching row's 4863 value is applied, and a
                    // key with no match does nothing.
                    DataRow[] dd = PathStack.EditTemplate(shift_color, FileSettings.EditTemplate(new string[] {
                        SelectionInvoker.EditTemplate(1594727),
                        menu_prsno,
                        SelectionInvoker.EditTemplate(1594788),
                        ConditionResolver.EditTemplate(ref key),
                        SelectionInvoker.EditTemplate(4097) }));
                    if (ActivityDesigner.EditTemplate(ConditionResolver.EditTemplate(ref key), SelectionInvoker.EditTemplate(312)))
                    {
                        dd = PathStack.EditTemplate(shift_color, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1586180), ConditionResolver.EditTemplate(ref key), SelectionInvoker.EditTemplate(4097)));
                    }

                    if (dd.Length > 0)
                        apply_shift(Package.EditTemplate(PluginLayout.EditTemplate(dd[0], SelectionInvoker.EditTemplate(4863))));
                }
                else
                {
                    // Clears the cell addressed by PcitureScope and the cell whose first index is
                    // one higher, then passes a third cell to LineType.
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dataGridView2, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dataGridView2)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dataGridView2))), "");
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dataGridView2, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dataGridView2)) + 1, ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dataGridView2))), "");
                    LineType.EditTemplate(DirectoryService.EditTemplate(EditorSerializer.EditTemplate(dataGridView2, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dataGridView2)), ServerSettings.CleanDirectory(FileStack.EditTemplate(dataGridView2)))), BuilderTypeMethodDesigner.EditTemplate());
                }
        }

        /// <summary>
        /// Refuses to close, after the same message as the tab check, while the save state tested
        /// by IconSiteMethodDesigner is on.
        /// </summary>
        private void frm_variable_shift_single_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IconSiteMethodDesigner.EditTemplate(btnSave))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1520901));
                StubManagerMethodDesigner.EditTemplate(e, true);
            }
        }

        /// <summary>
        /// Moves in row pairs. Down on an odd row hands StreamEditor the cell one row below. Up on
        /// an odd row above 0 hands it the cell one row above. Up on row 0 hands it row 1. Every
        /// other key and row does nothing.
        /// </summary>
        private void dataGridView2_KeyUp(object sender, KeyEventArgs e)
        {
            if (ActivatorEventArgsMethodDesigner.EditTemplate(e) == (int)Keys.Down)
                if (ServerSettings.CleanDirectory(FileStack.EditTemplate(dataGridView2)) % 2 == 1)
                    StreamEditor.EditTemplate(dataGridView2, EditorSerializer.EditTemplate(dataGridView2, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dataGridView2)), ServerSettings.CleanDirectory(FileStack.EditTemplate(dataGridView2)) + 1));
            if (ActivatorEventArgsMethodDesigner.EditTemplate(e) == (int)Keys.Up)
                if (ServerSettings.CleanDirectory(FileStack.EditTemplate(dataGridView2)) > 0)
                {
                    if (ServerSettings.CleanDirectory(FileStack.EditTemplate(dataGridView2)) % 2 == 1)
                        StreamEditor.EditTemplate(dataGridView2, EditorSerializer.EditTemplate(dataGridView2, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dataGridView2)), ServerSettings.CleanDirectory(FileStack.EditTemplate(dataGridView2)) - 1));
                }
                else
                    StreamEditor.EditTemplate(dataGridView2, EditorSerializer.EditTemplate(dataGridView2, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dataGridView2)), ServerSettings.CleanDirectory(FileStack.EditTemplate(dataGridView2)) + 1));
        }
        /// <summary>
        /// Marks the first row whose col_name cell passes ConditionOptions against the typed text
        /// and switches the program to that person. The direct dgvPersonel_SelectionChanged call is
        /// needed because marking a cell here is not relied on to raise the event. Rows checked
        /// before the match are unmarked. With empty text, the first column's state is set, and any
        /// exception from that step is discarded.
        /// </summary>
        private void txtSearchName_TextChanged(object sender, EventArgs e)
        {
            if (Options.EditTemplate(txtSearchName) > 0)
            {
                for (int i = 0; i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvPersonel)); i = i + 1)
                {
                    if (ConditionOptions.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvPersonel, SelectionInvoker.EditTemplate(912824), i))), ServerQueue.EditTemplate(txtSearchName)))
                    {
                        EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgvPersonel, 1, i), true);
                        ShiftSingle3 = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvPersonel, SelectionInvoker.EditTemplate(5364), i)));
                        dgvPersonel_SelectionChanged(null, null);
                        break;
                    }
                    EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgvPersonel, 1, i), false);
                }
                bool ok = StoreSet.EditTemplate(txtSearchName);
                DeploymentStackMethodDesigner.EditTemplate(txtSearchName, Options.EditTemplate(txtSearchName), 0);
            }
            else
            {
                try
                {
                    bool ok = StoreSet.EditTemplate(txtSearchName);
                    FileTypeMethodDesigner.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvPersonel), 0), true);
                }
                catch { }
            }
        }
        /// <summary>
        /// Looks up the typed code in PrevConL rather than in the grid. Then it marks the grid row
        /// with the same 5364 key and switches the program to it. With no match or empty text it
        /// falls back to the first column's state, discarding any exception.
        /// </summary>
        private void txtSearchCode_TextChanged(object sender, EventArgs e)
        {
            if (Options.EditTemplate(txtSearchCode) > 0)
            {
                DataRow[] dr100 = PathStack.EditTemplate(PrevConL, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1547823), ServerQueue.EditTemplate(txtSearchCode)));
                if (dr100.Length > 0)
                {
                    for (int i = 0; i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvPersonel)); i = i + 1)
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvPersonel, SelectionInvoker.EditTemplate(5364), i))), Package.EditTemplate(PluginLayout.EditTemplate(dr100[0], SelectionInvoker.EditTemplate(5364)))))
                        {
                            EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgvPersonel, 1, i), true);
                            ShiftSingle3 = Package.EditTemplate(PluginLayout.EditTemplate(dr100[0], SelectionInvoker.EditTemplate(5364)));
                            dgvPersonel_SelectionChanged(null, null);
                            break;
                        }
                        EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgvPersonel, 1, i), false);
                    }
                }
                else
                {
                    try
                    {
                        FileTypeMethodDesigner.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvPersonel), 0), true);
                    }
                    catch { }
                }
            }
            else
            {
                try
                {
                    FileTypeMethodDesigner.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvPersonel), 0), true);
                }
                catch { }
            }
            bool ok = StoreSet.EditTemplate(txtSearchCode);
        }
        /// <summary>
        /// Does nothing while the list is rebuilding or when FileStack returns null. Otherwise it
        /// takes the key and label text from the row FileStack returns, reloads the program, and
        /// unlocks the personnel panel.
        /// </summary>
        private void dgvPersonel_SelectionChanged(object sender, EventArgs e)
        {
            if (!is_loading && FileStack.EditTemplate(dgvPersonel) != null)
            {
                ShiftSingle3 = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dgvPersonel)), SelectionInvoker.EditTemplate(5364))));
                SolutionTree.EditTemplate(lblPersonel, Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dgvPersonel)), SelectionInvoker.EditTemplate(1543061)))));
                load_shift_program();
                ControlEditor.EditTemplate(groupBox1, true);
            }
        }
        /// <summary>
        /// Fills dgvShifts for the current person and the month range from Load_all_Personels. Each
        /// row first gets column 50685 derived through OptionsCollection from column 50100. The tab
        /// text then shows the row count, and four columns get fixed widths of 80, 200, 80 and 80.
        /// </summary>
        private void load_shift_list()
        {
            QueueAttribute db = new QueueAttribute();
            DataTable dt = db.gye(FileSettings.EditTemplate(new string[] {
                SelectionInvoker.EditTemplate(1594815),
                fromDate,
                SelectionInvoker.EditTemplate(1549496),
                toDate,
                SelectionInvoker.EditTemplate(1549579),
                ShiftSingle3,
                SelectionInvoker.EditTemplate(1549660) }));
            for (int i = 0; i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt)); i += 1)
            {
                BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(50685), OptionsCollection.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(50100)))));
            }
            ActionStream.EditTemplate(dgvShifts, dt);
            int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt));
            View.EditTemplate(tabItem4, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1549751), DomainTree.EditTemplate(ref count)));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvShifts), SelectionInvoker.EditTemplate(1549782)), 80);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvShifts), SelectionInvoker.EditTemplate(1549801)), 200);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvShifts), SelectionInvoker.EditTemplate(1329509)), 80);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvShifts), SelectionInvoker.EditTemplate(1357279)), 80);
        }
        /// <summary>
        /// Replaces the typed character with the result of QueueScope on it.
        /// </summary>
        private void txtSearchName_KeyPress(object sender, KeyPressEventArgs e)
        {
            AspectSite.EditTemplate(e, QueueScope.EditTemplate(ActionEditor.EditTemplate(e)));
        }
        /// <summary>
        /// Builds the title from the person label and the subtitle from the month control's title,
        /// then prints dataGridView2 through frm_PrintPreview.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string title = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1549820), ServerQueue.EditTemplate(lblPersonel));
            string subtitle = uctr_year_month1._title;
            string footer = SelectionInvoker.EditTemplate(1549875);
            frm_PrintPreview preview = new frm_PrintPreview();
            Builder.EditTemplate(preview, dataGridView2, "", "", "", title, subtitle, footer, false);
        }
        /// <summary>
        /// Save, undo and print share one PageHelper state that is true only on tab 0.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            PageHelper.EditTemplate(btnUndo, ToolbarType.EditTemplate(tabControl1) == 0);
            PageHelper.EditTemplate(btnSave, ToolbarType.EditTemplate(tabControl1) == 0);
            PageHelper.EditTemplate(btnPrint, ToolbarType.EditTemplate(tabControl1) == 0);
        }
        private void combo_personel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImageSerializerMethodDesigner.EditTemplate(this);
        }
        /// <summary>
        /// Rejects every key that VectorStack does not accept, except backspace.
        /// </summary>
        private void txtSearchCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!VectorStack.EditTemplate(ActionEditor.EditTemplate(e)) && ActionEditor.EditTemplate(e) != '\b')
            {
                AspectDictionary.EditTemplate(e, true);
            }
        }
        /// <summary>
        /// Reacts only outside a personnel rebuild, making the same call that Load ends with.
        /// </summary>
        private void uctr_year_month1_Changed(object sender, uctr_year_month._EventArgs e)
        {
            if (!is_loading)
                ImageSerializerMethodDesigner.EditTemplate(this);
        }

        /// <summary>
        /// Disposes the designer container only when disposing, then always forwards to
        /// StreamProvider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                ConditionTree.EditTemplate(components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout. dataGridView2 holds seven fill-width shift columns and seven hidden
        /// date columns, with the last shift column drawn in red. dgvWeekHeader is a disabled
        /// one-row strip docked above it with matching day headers. dgvPersonel holds the hidden
        /// key column, code and name. Save and undo start disabled and print starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_variable_shift_single));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnUndo = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.shift_day1 = new ColumnShift2();
            this.shift_day2 = new ColumnShift2();
            this.shift_day3 = new ColumnShift2();
            this.shift_day4 = new ColumnShift2();
            this.shift_day5 = new ColumnShift2();
            this.shift_day6 = new ColumnShift2();
            this.shift_day7 = new ColumnShift2();
            this.date_day1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_day2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_day3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_day4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_day5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_day6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_day7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWeekHeader = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.header_day1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_day2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_day3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_day4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_day5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_day6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_day7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvShifts = new System.Windows.Forms.DataGridView();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combo_personel = new System.Windows.Forms.ComboBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dgvPersonel = new System.Windows.Forms.DataGridView();
            this.prsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSearchName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtSearchCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblPersonel = new DevComponents.DotNetBar.LabelX();
            this.spare_day1 = new ColumnShift2();
            this.spare_day2 = new ColumnShift2();
            this.spare_day3 = new ColumnShift2();
            this.spare_day4 = new ColumnShift2();
            this.spare_day5 = new ColumnShift2();
            this.spare_day6 = new ColumnShift2();
            this.spare_day7 = new ColumnShift2();
            this.text_day1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text_day2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text_day3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text_day4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spare2_day1 = new ColumnShift2();
            this.spare2_day2 = new ColumnShift2();
            this.spare2_day3 = new ColumnShift2();
            this.spare2_day4 = new ColumnShift2();
            this.spare2_day5 = new ColumnShift2();
            this.spare2_day6 = new ColumnShift2();
            this.spare2_day7 = new ColumnShift2();
            this.text_day5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text_day6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text_day7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_day4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_day5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_day6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_day7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_date1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_date2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_date3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_date4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_date5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_date6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2_date7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3_day1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3_day2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3_day3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3_day4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3_day5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_shift_day1 = new ColumnShift();
            this.column_shift_day2 = new ColumnShift();
            this.column_shift_day3 = new ColumnShift();
            this.column_shift_day4 = new ColumnShift();
            this.column_shift_day5 = new ColumnShift();
            this.column_shift_day6 = new ColumnShift();
            this.column_shift_day7 = new ColumnShift();
            this.text3_day6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3_day7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra_col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra_col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra_col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra_col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra_col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uctr_year_month1 = new uctr_year_month();
            this.toolStrip1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShifts)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersonel)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUndo,
            this.btnSave,
            this.btnPrint});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(976, 31);
            this.toolStrip1.Name = SelectionInvoker.EditTemplate(1212011);
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(36, 640);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = SelectionInvoker.EditTemplate(1212011);
            // 
            // btnUndo
            // 
            this.btnUndo.Enabled = false;
            this.btnUndo.Image = ((System.Drawing.Image)(resources.GetObject(SelectionInvoker.EditTemplate(1264439))));
            this.btnUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUndo.Name = SelectionInvoker.EditTemplate(1130963);
            this.btnUndo.Size = new System.Drawing.Size(30, 28);
            this.btnUndo.Text = SelectionInvoker.EditTemplate(1102200);
            this.btnUndo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject(SelectionInvoker.EditTemplate(1517988))));
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = SelectionInvoker.EditTemplate(1090923);
            this.btnSave.Size = new System.Drawing.Size(30, 28);
            this.btnSave.Text = SelectionInvoker.EditTemplate(1266090);
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(SelectionInvoker.EditTemplate(1094592))));
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = SelectionInvoker.EditTemplate(1094623);
            this.btnPrint.Size = new System.Drawing.Size(30, 28);
            this.btnPrint.Text = SelectionInvoker.EditTemplate(979128);
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dataGridView2);
            this.tabControlPanel1.Controls.Add(this.dgvWeekHeader);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = SelectionInvoker.EditTemplate(1099179);
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(691, 589);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.shift_day1,
            this.shift_day2,
            this.shift_day3,
            this.shift_day4,
            this.shift_day5,
            this.shift_day6,
            this.shift_day7,
            this.date_day1,
            this.date_day2,
            this.date_day3,
            this.date_day4,
            this.date_day5,
            this.date_day6,
            this.date_day7});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(1, 27);
            this.dataGridView2.Name = SelectionInvoker.EditTemplate(1549903);
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(689, 561);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseClick);
            this.dataGridView2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseDoubleClick);
            this.dataGridView2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellValueChanged);
            this.dataGridView2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView2_KeyPress);
            this.dataGridView2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyUp);
            this.dataGridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseDown);
            // 
            // shift_day1
            // 
            this.shift_day1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.shift_day1.HeaderText = SelectionInvoker.EditTemplate(909717);
            this.shift_day1.Name = SelectionInvoker.EditTemplate(1596415);
            this.shift_day1.ReadOnly = true;
            this.shift_day1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shift_day1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // shift_day2
            // 
            this.shift_day2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.shift_day2.HeaderText = SelectionInvoker.EditTemplate(1596430);
            this.shift_day2.Name = SelectionInvoker.EditTemplate(1143656);
            this.shift_day2.ReadOnly = true;
            this.shift_day2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shift_day2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // shift_day3
            // 
            this.shift_day3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.shift_day3.HeaderText = SelectionInvoker.EditTemplate(1596445);
            this.shift_day3.Name = SelectionInvoker.EditTemplate(1143720);
            this.shift_day3.ReadOnly = true;
            this.shift_day3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shift_day3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // shift_day4
            // 
            this.shift_day4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.shift_day4.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.shift_day4.Name = SelectionInvoker.EditTemplate(1143582);
            this.shift_day4.ReadOnly = true;
            this.shift_day4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shift_day4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // shift_day5
            // 
            this.shift_day5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.shift_day5.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.shift_day5.Name = SelectionInvoker.EditTemplate(1143776);
            this.shift_day5.ReadOnly = true;
            this.shift_day5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shift_day5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // shift_day6
            // 
            this.shift_day6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.shift_day6.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.shift_day6.Name = SelectionInvoker.EditTemplate(1512341);
            this.shift_day6.ReadOnly = true;
            this.shift_day6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shift_day6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // shift_day7
            // 
            this.shift_day7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Red;
            this.shift_day7.DefaultCellStyle = dataGridViewCellStyle1;
            this.shift_day7.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.shift_day7.Name = SelectionInvoker.EditTemplate(1512356);
            this.shift_day7.ReadOnly = true;
            this.shift_day7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shift_day7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // date_day1
            // 
            this.date_day1.HeaderText = SelectionInvoker.EditTemplate(1512401);
            this.date_day1.Name = SelectionInvoker.EditTemplate(1512401);
            this.date_day1.ReadOnly = true;
            this.date_day1.Visible = false;
            // 
            // date_day2
            // 
            this.date_day2.HeaderText = SelectionInvoker.EditTemplate(1512418);
            this.date_day2.Name = SelectionInvoker.EditTemplate(1512418);
            this.date_day2.ReadOnly = true;
            this.date_day2.Visible = false;
            // 
            // date_day3
            // 
            this.date_day3.HeaderText = SelectionInvoker.EditTemplate(1143848);
            this.date_day3.Name = SelectionInvoker.EditTemplate(1143848);
            this.date_day3.ReadOnly = true;
            this.date_day3.Visible = false;
            // 
            // date_day4
            // 
            this.date_day4.HeaderText = SelectionInvoker.EditTemplate(1589830);
            this.date_day4.Name = SelectionInvoker.EditTemplate(1589830);
            this.date_day4.ReadOnly = true;
            this.date_day4.Visible = false;
            // 
            // date_day5
            // 
            this.date_day5.HeaderText = SelectionInvoker.EditTemplate(1589847);
            this.date_day5.Name = SelectionInvoker.EditTemplate(1589847);
            this.date_day5.ReadOnly = true;
            this.date_day5.Visible = false;
            // 
            // date_day6
            // 
            this.date_day6.HeaderText = SelectionInvoker.EditTemplate(1589864);
            this.date_day6.Name = SelectionInvoker.EditTemplate(1589864);
            this.date_day6.ReadOnly = true;
            this.date_day6.Visible = false;
            // 
            // date_day7
            // 
            this.date_day7.HeaderText = SelectionInvoker.EditTemplate(1589881);
            this.date_day7.Name = SelectionInvoker.EditTemplate(1589881);
            this.date_day7.ReadOnly = true;
            this.date_day7.Visible = false;
            // 
            // dgvWeekHeader
            // 
            this.dgvWeekHeader.AllowUserToAddRows = false;
            this.dgvWeekHeader.AllowUserToDeleteRows = false;
            this.dgvWeekHeader.AllowUserToResizeColumns = false;
            this.dgvWeekHeader.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWeekHeader.BackgroundColor = System.Drawing.Color.White;
            this.dgvWeekHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWeekHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWeekHeader.ColumnHeadersHeight = 26;
            this.dgvWeekHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.header_day1,
            this.header_day2,
            this.header_day3,
            this.header_day4,
            this.header_day5,
            this.header_day6,
            this.header_day7});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWeekHeader.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWeekHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvWeekHeader.Enabled = false;
            this.dgvWeekHeader.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvWeekHeader.Location = new System.Drawing.Point(1, 1);
            this.dgvWeekHeader.Name = SelectionInvoker.EditTemplate(1596460);
            this.dgvWeekHeader.ReadOnly = true;
            this.dgvWeekHeader.RowHeadersVisible = false;
            this.dgvWeekHeader.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvWeekHeader.SelectAllSignVisible = false;
            this.dgvWeekHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvWeekHeader.Size = new System.Drawing.Size(689, 26);
            this.dgvWeekHeader.TabIndex = 1;
            // 
            // header_day1
            // 
            this.header_day1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.header_day1.HeaderText = SelectionInvoker.EditTemplate(909717);
            this.header_day1.Name = SelectionInvoker.EditTemplate(1105473);
            this.header_day1.ReadOnly = true;
            // 
            // header_day2
            // 
            this.header_day2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.header_day2.HeaderText = SelectionInvoker.EditTemplate(1596430);
            this.header_day2.Name = SelectionInvoker.EditTemplate(1105539);
            this.header_day2.ReadOnly = true;
            // 
            // header_day3
            // 
            this.header_day3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.header_day3.HeaderText = SelectionInvoker.EditTemplate(1596445);
            this.header_day3.Name = SelectionInvoker.EditTemplate(1105605);
            this.header_day3.ReadOnly = true;
            // 
            // header_day4
            // 
            this.header_day4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.header_day4.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.header_day4.Name = SelectionInvoker.EditTemplate(1105671);
            this.header_day4.ReadOnly = true;
            // 
            // header_day5
            // 
            this.header_day5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.header_day5.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.header_day5.Name = SelectionInvoker.EditTemplate(1105737);
            this.header_day5.ReadOnly = true;
            // 
            // header_day6
            // 
            this.header_day6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.header_day6.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.header_day6.Name = SelectionInvoker.EditTemplate(1105803);
            this.header_day6.ReadOnly = true;
            // 
            // header_day7
            // 
            this.header_day7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Red;
            this.header_day7.DefaultCellStyle = dataGridViewCellStyle4;
            this.header_day7.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.header_day7.Name = SelectionInvoker.EditTemplate(1105867);
            this.header_day7.ReadOnly = true;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = SelectionInvoker.EditTemplate(1100562);
            this.tabItem1.Text = SelectionInvoker.EditTemplate(1549943);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.BackColor = System.Drawing.Color.White;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Location = new System.Drawing.Point(285, 56);
            this.tabControl1.Name = SelectionInvoker.EditTemplate(1098747);
            this.tabControl1.SelectedTabFont = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(691, 615);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 3;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Text = SelectionInvoker.EditTemplate(1098747);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            this.tabControl1.SelectedTabChanging += new DevComponents.DotNetBar.TabStrip.SelectedTabChangingEventHandler(this.tabControl1_SelectedTabChanging);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.dgvShifts);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = SelectionInvoker.EditTemplate(1098770);
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(691, 589);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 2;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // dgvShifts
            // 
            this.dgvShifts.AllowUserToAddRows = false;
            this.dgvShifts.AllowUserToDeleteRows = false;
            this.dgvShifts.BackgroundColor = System.Drawing.Color.White;
            this.dgvShifts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvShifts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShifts.Location = new System.Drawing.Point(1, 1);
            this.dgvShifts.Name = SelectionInvoker.EditTemplate(1517973);
            this.dgvShifts.ReadOnly = true;
            this.dgvShifts.RowHeadersVisible = false;
            this.dgvShifts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShifts.Size = new System.Drawing.Size(689, 587);
            this.dgvShifts.TabIndex = 0;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = SelectionInvoker.EditTemplate(1157842);
            this.tabItem4.Text = SelectionInvoker.EditTemplate(1512195);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combo_personel);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.dgvPersonel);
            this.groupBox1.Controls.Add(this.txtSearchName);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.txtSearchCode);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 31);
            this.groupBox1.Name = SelectionInvoker.EditTemplate(1181389);
            this.groupBox1.Size = new System.Drawing.Size(285, 640);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // combo_personel
            // 
            this.combo_personel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.combo_personel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_personel.DropDownWidth = 250;
            this.combo_personel.FormattingEnabled = true;
            this.combo_personel.Location = new System.Drawing.Point(6, 22);
            this.combo_personel.Name = SelectionInvoker.EditTemplate(1181466);
            this.combo_personel.Size = new System.Drawing.Size(212, 24);
            this.combo_personel.TabIndex = 0;
            this.combo_personel.SelectedIndexChanged += new System.EventHandler(this.combo_personel_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(224, 22);
            this.labelX1.Name = SelectionInvoker.EditTemplate(1092252);
            this.labelX1.Size = new System.Drawing.Size(55, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = SelectionInvoker.EditTemplate(1181487);
            // 
            // dgvPersonel
            // 
            this.dgvPersonel.AllowUserToAddRows = false;
            this.dgvPersonel.AllowUserToDeleteRows = false;
            this.dgvPersonel.AllowUserToResizeRows = false;
            this.dgvPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPersonel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPersonel.BackgroundColor = System.Drawing.Color.White;
            this.dgvPersonel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPersonel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPersonel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.prsno,
            this.col_code,
            this.col_name});
            this.dgvPersonel.Location = new System.Drawing.Point(6, 110);
            this.dgvPersonel.MultiSelect = false;
            this.dgvPersonel.Name = SelectionInvoker.EditTemplate(1106904);
            this.dgvPersonel.RowHeadersVisible = false;
            this.dgvPersonel.RowHeadersWidth = 25;
            this.dgvPersonel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPersonel.Size = new System.Drawing.Size(273, 524);
            this.dgvPersonel.TabIndex = 6;
            this.dgvPersonel.SelectionChanged += new System.EventHandler(this.dgvPersonel_SelectionChanged);
            // 
            // prsno
            // 
            this.prsno.HeaderText = SelectionInvoker.EditTemplate(4617);
            this.prsno.Name = SelectionInvoker.EditTemplate(5364);
            this.prsno.Visible = false;
            // 
            // col_code
            // 
            this.col_code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_code.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_code.HeaderText = SelectionInvoker.EditTemplate(920863);
            this.col_code.Name = SelectionInvoker.EditTemplate(1549993);
            this.col_code.ReadOnly = true;
            // 
            // col_name
            // 
            this.col_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_name.FillWeight = 150F;
            this.col_name.HeaderText = SelectionInvoker.EditTemplate(1550000);
            this.col_name.Name = SelectionInvoker.EditTemplate(912824);
            this.col_name.ReadOnly = true;
            // 
            // txtSearchName
            // 
            this.txtSearchName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchName.BackColor = System.Drawing.Color.White;
            this.txtSearchName.Border.Class = SelectionInvoker.EditTemplate(1098392);
            this.txtSearchName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchName.Location = new System.Drawing.Point(6, 52);
            this.txtSearchName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearchName.MaxLength = 50;
            this.txtSearchName.Name = SelectionInvoker.EditTemplate(1550021);
            this.txtSearchName.Size = new System.Drawing.Size(212, 24);
            this.txtSearchName.TabIndex = 2;
            this.txtSearchName.TextChanged += new System.EventHandler(this.txtSearchName_TextChanged);
            this.txtSearchName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchName_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(224, 54);
            this.labelX4.Name = SelectionInvoker.EditTemplate(1169238);
            this.labelX4.Size = new System.Drawing.Size(40, 18);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = SelectionInvoker.EditTemplate(1385530);
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSearchCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSearchCode.BackColor = System.Drawing.Color.White;
            this.txtSearchCode.Border.Class = SelectionInvoker.EditTemplate(1098392);
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCode.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearchCode.Location = new System.Drawing.Point(6, 80);
            this.txtSearchCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearchCode.MaxLength = 10;
            this.txtSearchCode.Name = SelectionInvoker.EditTemplate(1550038);
            this.txtSearchCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSearchCode.Size = new System.Drawing.Size(212, 24);
            this.txtSearchCode.TabIndex = 4;
            this.txtSearchCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearchCode.TextChanged += new System.EventHandler(this.txtSearchCode_TextChanged);
            this.txtSearchCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchCode_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(224, 82);
            this.labelX3.Name = SelectionInvoker.EditTemplate(1098477);
            this.labelX3.Size = new System.Drawing.Size(40, 18);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = SelectionInvoker.EditTemplate(1550051);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.contextMenuStrip2.Name = SelectionInvoker.EditTemplate(1550416);
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // lblPersonel
            // 
            this.lblPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersonel.BackColor = System.Drawing.Color.Transparent;
            this.lblPersonel.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.lblPersonel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblPersonel.BackgroundStyle.BackColorGradientAngle = 90;
            this.lblPersonel.BackgroundStyle.Class = "";
            this.lblPersonel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPersonel.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPersonel.Location = new System.Drawing.Point(285, 31);
            this.lblPersonel.Name = SelectionInvoker.EditTemplate(1550451);
            this.lblPersonel.Size = new System.Drawing.Size(691, 25);
            this.lblPersonel.TabIndex = 5;
            this.lblPersonel.Text = SelectionInvoker.EditTemplate(1099098);
            this.lblPersonel.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // spare_day1
            // 
            this.spare_day1.HeaderText = SelectionInvoker.EditTemplate(909717);
            this.spare_day1.Name = SelectionInvoker.EditTemplate(1596477);
            this.spare_day1.ReadOnly = true;
            this.spare_day1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare_day1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare_day1.Width = 60;
            // 
            // spare_day2
            // 
            this.spare_day2.HeaderText = SelectionInvoker.EditTemplate(1596430);
            this.spare_day2.Name = SelectionInvoker.EditTemplate(1596504);
            this.spare_day2.ReadOnly = true;
            this.spare_day2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare_day2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare_day2.Width = 60;
            // 
            // spare_day3
            // 
            this.spare_day3.HeaderText = SelectionInvoker.EditTemplate(1596445);
            this.spare_day3.Name = SelectionInvoker.EditTemplate(1596531);
            this.spare_day3.ReadOnly = true;
            this.spare_day3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare_day3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare_day3.Width = 60;
            // 
            // spare_day4
            // 
            this.spare_day4.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.spare_day4.Name = SelectionInvoker.EditTemplate(1596558);
            this.spare_day4.ReadOnly = true;
            this.spare_day4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare_day4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare_day4.Width = 60;
            // 
            // spare_day5
            // 
            this.spare_day5.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.spare_day5.Name = SelectionInvoker.EditTemplate(1596585);
            this.spare_day5.ReadOnly = true;
            this.spare_day5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare_day5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare_day5.Width = 60;
            // 
            // spare_day6
            // 
            this.spare_day6.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.spare_day6.Name = SelectionInvoker.EditTemplate(1596612);
            this.spare_day6.ReadOnly = true;
            this.spare_day6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare_day6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare_day6.Width = 60;
            // 
            // spare_day7
            // 
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Red;
            this.spare_day7.DefaultCellStyle = dataGridViewCellStyle6;
            this.spare_day7.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.spare_day7.Name = SelectionInvoker.EditTemplate(1596639);
            this.spare_day7.ReadOnly = true;
            this.spare_day7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare_day7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare_day7.Width = 60;
            // 
            // text_day1
            // 
            this.text_day1.HeaderText = SelectionInvoker.EditTemplate(909717);
            this.text_day1.Name = SelectionInvoker.EditTemplate(1094252);
            this.text_day1.ReadOnly = true;
            this.text_day1.Visible = false;
            // 
            // text_day2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.text_day2.DefaultCellStyle = dataGridViewCellStyle7;
            this.text_day2.FillWeight = 60F;
            this.text_day2.HeaderText = SelectionInvoker.EditTemplate(1596430);
            this.text_day2.Name = SelectionInvoker.EditTemplate(1094318);
            this.text_day2.ReadOnly = true;
            this.text_day2.Width = 60;
            // 
            // text_day3
            // 
            this.text_day3.FillWeight = 60F;
            this.text_day3.HeaderText = SelectionInvoker.EditTemplate(1596445);
            this.text_day3.Name = SelectionInvoker.EditTemplate(1094371);
            this.text_day3.ReadOnly = true;
            this.text_day3.Width = 60;
            // 
            // text_day4
            // 
            this.text_day4.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.text_day4.Name = SelectionInvoker.EditTemplate(1094424);
            this.text_day4.ReadOnly = true;
            this.text_day4.Visible = false;
            // 
            // spare2_day1
            // 
            this.spare2_day1.HeaderText = SelectionInvoker.EditTemplate(909717);
            this.spare2_day1.Name = SelectionInvoker.EditTemplate(1596666);
            this.spare2_day1.ReadOnly = true;
            this.spare2_day1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare2_day1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare2_day1.Width = 60;
            // 
            // spare2_day2
            // 
            this.spare2_day2.HeaderText = SelectionInvoker.EditTemplate(1596430);
            this.spare2_day2.Name = SelectionInvoker.EditTemplate(1596693);
            this.spare2_day2.ReadOnly = true;
            this.spare2_day2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare2_day2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare2_day2.Width = 60;
            // 
            // spare2_day3
            // 
            this.spare2_day3.HeaderText = SelectionInvoker.EditTemplate(1596445);
            this.spare2_day3.Name = SelectionInvoker.EditTemplate(1596720);
            this.spare2_day3.ReadOnly = true;
            this.spare2_day3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare2_day3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare2_day3.Width = 60;
            // 
            // spare2_day4
            // 
            this.spare2_day4.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.spare2_day4.Name = SelectionInvoker.EditTemplate(1596749);
            this.spare2_day4.ReadOnly = true;
            this.spare2_day4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare2_day4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare2_day4.Width = 60;
            // 
            // spare2_day5
            // 
            this.spare2_day5.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.spare2_day5.Name = SelectionInvoker.EditTemplate(1596778);
            this.spare2_day5.ReadOnly = true;
            this.spare2_day5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare2_day5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare2_day5.Width = 60;
            // 
            // spare2_day6
            // 
            this.spare2_day6.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.spare2_day6.Name = SelectionInvoker.EditTemplate(1596807);
            this.spare2_day6.ReadOnly = true;
            this.spare2_day6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare2_day6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare2_day6.Width = 60;
            // 
            // spare2_day7
            // 
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Red;
            this.spare2_day7.DefaultCellStyle = dataGridViewCellStyle8;
            this.spare2_day7.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.spare2_day7.Name = SelectionInvoker.EditTemplate(1596836);
            this.spare2_day7.ReadOnly = true;
            this.spare2_day7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.spare2_day7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spare2_day7.Width = 60;
            // 
            // text_day5
            // 
            this.text_day5.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.text_day5.Name = SelectionInvoker.EditTemplate(1094477);
            this.text_day5.ReadOnly = true;
            this.text_day5.Visible = false;
            this.text_day5.Width = 60;
            // 
            // text_day6
            // 
            this.text_day6.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.text_day6.Name = SelectionInvoker.EditTemplate(1094539);
            this.text_day6.ReadOnly = true;
            this.text_day6.Visible = false;
            this.text_day6.Width = 60;
            // 
            // text_day7
            // 
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Red;
            this.text_day7.DefaultCellStyle = dataGridViewCellStyle9;
            this.text_day7.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.text_day7.Name = SelectionInvoker.EditTemplate(1101038);
            this.text_day7.ReadOnly = true;
            this.text_day7.Visible = false;
            this.text_day7.Width = 60;
            // 
            // text2_day4
            // 
            this.text2_day4.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.text2_day4.Name = SelectionInvoker.EditTemplate(1101091);
            this.text2_day4.ReadOnly = true;
            this.text2_day4.Visible = false;
            this.text2_day4.Width = 60;
            // 
            // text2_day5
            // 
            this.text2_day5.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.text2_day5.Name = SelectionInvoker.EditTemplate(1103962);
            this.text2_day5.ReadOnly = true;
            this.text2_day5.Visible = false;
            this.text2_day5.Width = 60;
            // 
            // text2_day6
            // 
            this.text2_day6.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.text2_day6.Name = SelectionInvoker.EditTemplate(1104015);
            this.text2_day6.ReadOnly = true;
            this.text2_day6.Visible = false;
            this.text2_day6.Width = 60;
            // 
            // text2_day7
            // 
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Red;
            this.text2_day7.DefaultCellStyle = dataGridViewCellStyle10;
            this.text2_day7.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.text2_day7.Name = SelectionInvoker.EditTemplate(1104081);
            this.text2_day7.ReadOnly = true;
            this.text2_day7.Visible = false;
            this.text2_day7.Width = 60;
            // 
            // text2_date1
            // 
            this.text2_date1.HeaderText = SelectionInvoker.EditTemplate(1512401);
            this.text2_date1.Name = SelectionInvoker.EditTemplate(1104147);
            this.text2_date1.ReadOnly = true;
            this.text2_date1.Visible = false;
            this.text2_date1.Width = 60;
            // 
            // text2_date2
            // 
            this.text2_date2.HeaderText = SelectionInvoker.EditTemplate(1512418);
            this.text2_date2.Name = SelectionInvoker.EditTemplate(1104213);
            this.text2_date2.ReadOnly = true;
            this.text2_date2.Visible = false;
            this.text2_date2.Width = 60;
            // 
            // text2_date3
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.LightYellow;
            this.text2_date3.DefaultCellStyle = dataGridViewCellStyle11;
            this.text2_date3.HeaderText = SelectionInvoker.EditTemplate(1143848);
            this.text2_date3.MinimumWidth = 40;
            this.text2_date3.Name = SelectionInvoker.EditTemplate(1104279);
            this.text2_date3.ReadOnly = true;
            this.text2_date3.Visible = false;
            this.text2_date3.Width = 60;
            // 
            // text2_date4
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.LightCyan;
            this.text2_date4.DefaultCellStyle = dataGridViewCellStyle12;
            this.text2_date4.HeaderText = SelectionInvoker.EditTemplate(1589830);
            this.text2_date4.MinimumWidth = 40;
            this.text2_date4.Name = SelectionInvoker.EditTemplate(1104345);
            this.text2_date4.ReadOnly = true;
            this.text2_date4.Visible = false;
            this.text2_date4.Width = 60;
            // 
            // text2_date5
            // 
            this.text2_date5.HeaderText = SelectionInvoker.EditTemplate(1589847);
            this.text2_date5.Name = SelectionInvoker.EditTemplate(1104411);
            this.text2_date5.ReadOnly = true;
            this.text2_date5.Visible = false;
            this.text2_date5.Width = 60;
            // 
            // text2_date6
            // 
            this.text2_date6.HeaderText = SelectionInvoker.EditTemplate(1589864);
            this.text2_date6.Name = SelectionInvoker.EditTemplate(1104477);
            this.text2_date6.ReadOnly = true;
            this.text2_date6.Visible = false;
            this.text2_date6.Width = 60;
            // 
            // text2_date7
            // 
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Red;
            this.text2_date7.DefaultCellStyle = dataGridViewCellStyle13;
            this.text2_date7.HeaderText = SelectionInvoker.EditTemplate(1589881);
            this.text2_date7.Name = SelectionInvoker.EditTemplate(1104543);
            this.text2_date7.ReadOnly = true;
            this.text2_date7.Visible = false;
            this.text2_date7.Width = 60;
            // 
            // text3_day1
            // 
            this.text3_day1.HeaderText = SelectionInvoker.EditTemplate(909717);
            this.text3_day1.Name = SelectionInvoker.EditTemplate(1104609);
            this.text3_day1.Visible = false;
            this.text3_day1.Width = 60;
            // 
            // text3_day2
            // 
            this.text3_day2.HeaderText = SelectionInvoker.EditTemplate(1596430);
            this.text3_day2.Name = SelectionInvoker.EditTemplate(1104677);
            this.text3_day2.ReadOnly = true;
            this.text3_day2.Width = 60;
            // 
            // text3_day3
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.LightYellow;
            this.text3_day3.DefaultCellStyle = dataGridViewCellStyle14;
            this.text3_day3.HeaderText = SelectionInvoker.EditTemplate(1596445);
            this.text3_day3.MinimumWidth = 40;
            this.text3_day3.Name = SelectionInvoker.EditTemplate(1104743);
            this.text3_day3.Width = 60;
            // 
            // text3_day4
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.LightCyan;
            this.text3_day4.DefaultCellStyle = dataGridViewCellStyle15;
            this.text3_day4.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.text3_day4.MinimumWidth = 40;
            this.text3_day4.Name = SelectionInvoker.EditTemplate(1104809);
            this.text3_day4.Width = 60;
            // 
            // text3_day5
            // 
            this.text3_day5.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.text3_day5.Name = SelectionInvoker.EditTemplate(1104875);
            this.text3_day5.ReadOnly = true;
            this.text3_day5.Visible = false;
            this.text3_day5.Width = 60;
            // 
            // column_shift_day1
            // 
            this.column_shift_day1.HeaderText = SelectionInvoker.EditTemplate(909717);
            this.column_shift_day1.Name = SelectionInvoker.EditTemplate(1596865);
            this.column_shift_day1.ReadOnly = true;
            this.column_shift_day1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.column_shift_day1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_shift_day1.Width = 60;
            // 
            // column_shift_day2
            // 
            this.column_shift_day2.HeaderText = SelectionInvoker.EditTemplate(1596430);
            this.column_shift_day2.Name = SelectionInvoker.EditTemplate(1596890);
            this.column_shift_day2.ReadOnly = true;
            this.column_shift_day2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.column_shift_day2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_shift_day2.Width = 60;
            // 
            // column_shift_day3
            // 
            this.column_shift_day3.HeaderText = SelectionInvoker.EditTemplate(1596445);
            this.column_shift_day3.Name = SelectionInvoker.EditTemplate(1596915);
            this.column_shift_day3.ReadOnly = true;
            this.column_shift_day3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.column_shift_day3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_shift_day3.Width = 60;
            // 
            // column_shift_day4
            // 
            this.column_shift_day4.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.column_shift_day4.Name = SelectionInvoker.EditTemplate(1596940);
            this.column_shift_day4.ReadOnly = true;
            this.column_shift_day4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.column_shift_day4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_shift_day4.Width = 60;
            // 
            // column_shift_day5
            // 
            this.column_shift_day5.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.column_shift_day5.Name = SelectionInvoker.EditTemplate(1596965);
            this.column_shift_day5.ReadOnly = true;
            this.column_shift_day5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.column_shift_day5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_shift_day5.Width = 60;
            // 
            // column_shift_day6
            // 
            this.column_shift_day6.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.column_shift_day6.Name = SelectionInvoker.EditTemplate(1596990);
            this.column_shift_day6.ReadOnly = true;
            this.column_shift_day6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.column_shift_day6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_shift_day6.Width = 60;
            // 
            // column_shift_day7
            // 
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Red;
            this.column_shift_day7.DefaultCellStyle = dataGridViewCellStyle16;
            this.column_shift_day7.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.column_shift_day7.Name = SelectionInvoker.EditTemplate(1597015);
            this.column_shift_day7.ReadOnly = true;
            this.column_shift_day7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.column_shift_day7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_shift_day7.Width = 60;
            // 
            // text3_day6
            // 
            this.text3_day6.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.text3_day6.Name = SelectionInvoker.EditTemplate(1104941);
            this.text3_day6.Width = 60;
            // 
            // text3_day7
            // 
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Red;
            this.text3_day7.DefaultCellStyle = dataGridViewCellStyle17;
            this.text3_day7.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.text3_day7.Name = SelectionInvoker.EditTemplate(1105007);
            this.text3_day7.Width = 60;
            // 
            // extra_col1
            // 
            this.extra_col1.HeaderText = SelectionInvoker.EditTemplate(1557975);
            this.extra_col1.Name = SelectionInvoker.EditTemplate(1105087);
            this.extra_col1.Visible = false;
            // 
            // extra_col2
            // 
            this.extra_col2.HeaderText = SelectionInvoker.EditTemplate(50582);
            this.extra_col2.Name = SelectionInvoker.EditTemplate(1105167);
            this.extra_col2.ReadOnly = true;
            this.extra_col2.Width = 60;
            // 
            // extra_col3
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.LightYellow;
            this.extra_col3.DefaultCellStyle = dataGridViewCellStyle18;
            this.extra_col3.HeaderText = SelectionInvoker.EditTemplate(1348024);
            this.extra_col3.MinimumWidth = 40;
            this.extra_col3.Name = SelectionInvoker.EditTemplate(1105247);
            this.extra_col3.Width = 60;
            // 
            // extra_col4
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.LightCyan;
            this.extra_col4.DefaultCellStyle = dataGridViewCellStyle19;
            this.extra_col4.HeaderText = SelectionInvoker.EditTemplate(1558044);
            this.extra_col4.MinimumWidth = 40;
            this.extra_col4.Name = SelectionInvoker.EditTemplate(1105327);
            this.extra_col4.Width = 60;
            // 
            // extra_col5
            // 
            this.extra_col5.HeaderText = SelectionInvoker.EditTemplate(50667);
            this.extra_col5.Name = SelectionInvoker.EditTemplate(1105407);
            this.extra_col5.ReadOnly = true;
            this.extra_col5.Visible = false;
            // 
            // uctr_year_month1
            // 
            this.uctr_year_month1.BackColor = System.Drawing.Color.Transparent;
            this.uctr_year_month1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uctr_year_month1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uctr_year_month1.Location = new System.Drawing.Point(0, 0);
            this.uctr_year_month1.Margin = new System.Windows.Forms.Padding(4);
            this.uctr_year_month1.Name = SelectionInvoker.EditTemplate(1250510);
            this.uctr_year_month1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uctr_year_month1.Size = new System.Drawing.Size(1012, 31);
            this.uctr_year_month1.TabIndex = 0;
            DriveStreamMethodDesigner.EditTemplate(this.uctr_year_month1, new System.EventHandler<uctr_year_month._EventArgs>(this.uctr_year_month1_Changed));
            // 
            // frm_variable_shift_single
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 228);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1012, 671);
            this.Controls.Add(this.lblPersonel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.uctr_year_month1);
            this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = SelectionInvoker.EditTemplate(1597040);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = SelectionInvoker.EditTemplate(1550501);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_variable_shift_single_FormClosing);
            this.Load += new System.EventHandler(this.frm_variable_shift_single_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShifts)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersonel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
