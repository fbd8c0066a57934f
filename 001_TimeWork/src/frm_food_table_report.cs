/*
 * Builds an editable grid report from a query over a chosen date range and day tab, and recomputes
 * derived cells and per-row sums whenever a quantity cell changes. LoadReport reads the range
 * control and the selected tab, trims the grid back to its fixed columns, inserts a preset row and
 * queries a DataTable. For each result row it calls FindOrAddColumn, so result rows that share a
 * column key fill one column. dgv_report_CellValueChanged rewrites the edited column's cells and
 * every row's sum, using cellUpdateInProgress to ignore the events its own writes raise.
 * Double-click dialogs and the refresh button reload through LoadReport, and export passes the
 * grid together with the sessionCollection and rootId kept from the last load.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_food_table_report : Form
    {
        private DevComponents.DotNetBar.PanelEx panel_grid;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridView dgv_report;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DevComponents.DotNetBar.TabControl tab_days;
        private DevComponents.DotNetBar.TabControlPanel panel_saturday;
        private DevComponents.DotNetBar.TabItem tabItem_saturday;
        private DevComponents.DotNetBar.TabControlPanel panel_monday;
        private DevComponents.DotNetBar.TabItem tabItem_monday;
        private DevComponents.DotNetBar.TabControlPanel panel_sunday;
        private DevComponents.DotNetBar.TabItem tabItem_sunday;
        private DevComponents.DotNetBar.TabControlPanel panel_tuesday;
        private DevComponents.DotNetBar.TabItem tabItem_tuesday;
        private DevComponents.DotNetBar.TabControlPanel panel_wednesday;
        private DevComponents.DotNetBar.TabItem tabItem_wednesday;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private ToolStrip toolStrip_main;
        private DevComponents.DotNetBar.TabControlPanel panel_all;
        private DevComponents.DotNetBar.TabItem tabItem_all;
        private ToolStripButton btn_export;
        private DataGridViewTextBoxColumn col_ecode;
        private DataGridViewTextBoxColumn col_menus;
        private DataGridViewTextBoxColumn col_info;
        private DataGridViewTextBoxColumn col_title;
        private DataGridViewTextBoxColumn col_people;
        private DataGridViewTextBoxColumn col_sum;
        private DataGridViewTextBoxColumn col_extra;
        private DevComponents.DotNetBar.TabControlPanel panel_thursday;
        private DevComponents.DotNetBar.TabItem tabItem_thursday;
        private DevComponents.DotNetBar.PanelEx panel_range;
        private uctr_report_range uctr_range;
        private ToolStripButton btn_refresh;
        /// <summary>
        /// Set by the day switch in LoadReport and read only by export; it stays "" until a load
        /// reaches that switch, and keeps its old value for a tab index outside 0–6.
        /// </summary>
        string sessionCollection = "";
        /// <summary>
        /// Taken from the range control on each successful LoadReport and passed to export; it is
        /// "" before the first load.
        /// </summary>
        string rootId = "";
        /// <summary>
        /// Re-entrancy flag for dgv_report_CellValueChanged; it is true only inside that handler's
        /// try block, and the finally resets it.
        /// </summary>
        private bool cellUpdateInProgress = false;
        /// <summary>
        /// Container handed to the tab items at creation; Dispose releases it only when disposing
        /// and not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_food_table_report()
        {
            InitializeComponent();
            // Receives the form only after InitializeComponent has created every control.
            DomainList.EditTemplate(this);
        }

        /// <summary>
        /// Empty; the grid is filled only through LoadReport, which tab changes, the refresh button
        /// and successful dialogs call.
        /// </summary>
        private void frm_food_table_report_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Returns the index of the grid column whose key is built from the row's menu id, creating
        /// that column first if no existing column matches. Repeated calls for rows with the same
        /// menu id therefore land in one column, so LoadReport can add their quantities together.
        /// </summary>
        private int FindOrAddColumn(DataRow row)
        {
            string menuId = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(4863)));
            string meal = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(331146)));
            string group = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(331254)));
            string order_item = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(331271)));
            string user = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(331288)));
            string order_date = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(331305)));
            string confirm_date = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(331322)));
            string food_table_header = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(3523)));


            /*
            جستجوي اين ستون در داخل قالب جدول يك بار بازبينى شود  اگر بازبينى شده كه صرف نظر اگر بازبينى نشده باشد آنرا مجددا در اين حلقه پيدا مى كند و در خط بعدى بازبينى اش را تعيين خواهد كرد
            */
            string columnName = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1143133), menuId);
            // The loop bound and step are looked-up values, so the scan may start after the fixed
            // columns; the first match wins and no column is added.
            for (int i = WindowDictionary.EditTemplate(150676); i < AddinHelper.EditTemplate(dgv_report); i += WindowDictionary.EditTemplate(150680))
            {
                if (DeploymentResolver.EditTemplate(DomainService.CleanDirectory(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgv_report), i)), columnName))
                    return i;
            }

            // No match: a new text column is built whose key is columnName, the same key later
            // passed to named-column lookups.
            DataGridViewTextBoxColumn col = ControlHelper.EditTemplate();
            DomainStream.EditTemplate(col, columnName);
            // Stores seven fields joined with the same delimiter placed between each pair, giving
            // six delimiters: menuId, meal, group, order item, user, order date, confirm date.
            Pciture.EditTemplate(col, FileSettings.EditTemplate(new string[] { menuId, SelectionInvoker.EditTemplate(2240), meal, SelectionInvoker.EditTemplate(2240), group, SelectionInvoker.EditTemplate(2240), order_item, SelectionInvoker.EditTemplate(2240), user, SelectionInvoker.EditTemplate(2240), order_date, SelectionInvoker.EditTemplate(2240), confirm_date }));
            FunctionSerializer.EditTemplate(col, food_table_header);
            // The sort mode comes from a lookup, so the new column behaves the same as the
            // designer columns that use the same setter.
            AssistantCollection.CleanDirectory(col, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(150740));
            StreamQueue.EditTemplate(DeploymentList.EditTemplate(col), (DataGridViewContentAlignment)WindowDictionary.EditTemplate(150744)); // برای جلوگيری از شيفت شدن  هدر
            AddinOptions.EditTemplate(DeploymentList.EditTemplate(col), ImageEditor.EditTemplate());
            int columnIndex = DialogQueue.EditTemplate(FileSite.EditTemplate(dgv_report), col);

            // Runs once for each of the six fields after menuId, each time with menuId and the
            // column key. It runs only on the path that created the column, so an existing column
            // is not passed through it again.
            EditTemplate(menuId, meal, columnName);
            EditTemplate(menuId, group, columnName);
            EditTemplate(menuId, order_item, columnName);
            EditTemplate(menuId, user, columnName);
            EditTemplate(menuId, order_date, columnName);
            EditTemplate(menuId, confirm_date, columnName);
            // The index comes from the grid count rather than from the add call at the previous
            // step, so the result is correct only when the new column lands at the end.
            return AddinHelper.EditTemplate(dgv_report) - WindowDictionary.EditTemplate(150748);
        }

        /// <summary>
        /// Rebuilds derived cells after a quantity edit. It is also called directly from LoadReport
        /// with constructed event args, at a point where the flag is already false.
        /// </summary>
        private void dgv_report_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Writes made below raise this event again; those nested calls are ignored.
            if (cellUpdateInProgress)
                return;
            // Reads a string stored on the edited column and splits it on a character; one piece
            // is taken as the menu id that later selects rows.
            string e_id_temp = Package.EditTemplate(SolutionManager.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgv_report), DeviceLayout.EditTemplate(e))));
            string menuId = ContextInfo.EditTemplate(e_id_temp, new char[] { (char)WindowDictionary.EditTemplate(150812) })[WindowDictionary.EditTemplate(150816)]; //شماره منو

            // Two early exits before the flag is set: a null cell value, and a value whose text
            // equals "". Both leave the grid untouched.
            if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_report, DeviceLayout.EditTemplate(e), WindowDictionary.EditTemplate(150820))) == null)
                return;
            if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_report, DeviceLayout.EditTemplate(e), WindowDictionary.EditTemplate(150824)))), ""))
                return;
            // Parsed as int, so the later products are int times float, which gives a float (3 ×
            // 1.5 = 4.5).
            int qty = CommandService.EditTemplate(Package.EditTemplate(NetworkStack.EditTemplate(EditorSerializer.EditTemplate(dgv_report, DeviceLayout.EditTemplate(e), WindowDictionary.EditTemplate(150828)))));//تعداد رکورد در فیلد مقدار
            cellUpdateInProgress = true;
            // The try/finally makes sure the flag is cleared even when parsing or a cell write
            // throws, so later edits are not ignored.
            try
            {
            // First pass: sum the values in one fixed position across the grid and write the total
            // into the cell of the sum-keyed column at a fixed position.
            float sum = WindowDictionary.gwl(150832);
            for (int i = WindowDictionary.EditTemplate(150836); i < AddinHelper.EditTemplate(dgv_report); i += WindowDictionary.EditTemplate(150844))
                sum += CommandService.EditTemplate(Package.EditTemplate(NetworkStack.EditTemplate(EditorSerializer.EditTemplate(dgv_report, i, WindowDictionary.EditTemplate(150840)))));//تعداد رکورد در فیلد مقدار
            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, SelectionInvoker.EditTemplate(1156638), WindowDictionary.EditTemplate(150848)), ReferenceToken.EditTemplate(ref sum, SelectionInvoker.EditTemplate(962484)));//مجموع تعداد همه ای ؤالت

            // Second pass: walk the positions counted by EditorConverter and, for each, update the
            // edited column's cell and then that position's sum.
            for (int i = WindowDictionary.EditTemplate(150852); i < EditorConverter.EditTemplate(dgv_report); i += WindowDictionary.EditTemplate(150920))
            {
                // The test value is the menu id with the delimiter used in FindOrAddColumn on each
                // side. It is checked against the text in the menus-keyed column at this position.
                if (FileDictionary.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, SelectionInvoker.EditTemplate(1156585), i))), QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(2240), menuId, SelectionInvoker.EditTemplate(2240))))
                {
                    float qty_temp = WindowSerializer.EditTemplate(Package.EditTemplate(NetworkStack.EditTemplate(EditorSerializer.EditTemplate(dgv_report, DeviceLayout.EditTemplate(e), i))));
                    // Picks one of two output formats from remainder tests on the product against
                    // looked-up constants; the ?: turns a bool into an int so it can be compared
                    // with another looked-up int.
                    if (qty * qty_temp % WindowDictionary.gwl(150856) < WindowDictionary.gwl(150860) && (qty * qty_temp % WindowDictionary.gwl(150864) == WindowDictionary.gwl(150868) ? 1 : 0) == WindowDictionary.EditTemplate(150872))
                    {
                        // This branch passes the product through ToolbarSettings, which returns a
                        // double, before formatting it with the second format key.
                        double qty_round = ToolbarSettings.EditTemplate(qty * qty_temp, WindowDictionary.EditTemplate(150880));
                        MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgv_report, DeviceLayout.EditTemplate(e), i), BuilderProvider.EditTemplate(ref qty_round, SelectionInvoker.EditTemplate(962582))); //مقدار مربوط به هر ستون 
                    }
                    else
                    {
                        float qty_total = qty * qty_temp;
                        MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgv_report, DeviceLayout.EditTemplate(e), i), ReferenceToken.EditTemplate(ref qty_total, SelectionInvoker.EditTemplate(962484))); //مقدار مربوط به هر ستون 
                    }
                }
                else
                {
                    // Positions whose menus text does not contain the menu id get a fixed marker
                    // value instead of a product.
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgv_report, DeviceLayout.EditTemplate(e), i), SelectionInvoker.EditTemplate(1156647));
                }
                
                // The float from the first pass is reused and reset here, so each position's sum
                // starts fresh.
                sum = WindowDictionary.gwl(150884);
                for (int k = WindowDictionary.EditTemplate(150888); k < AddinHelper.EditTemplate(dgv_report); k += WindowDictionary.EditTemplate(150892))
                {
                    // Null cells at this position are first filled with the same marker, so the
                    // parse below never sees null.
                    if(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_report, k, i)) == null)
                        MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgv_report, k, i), SelectionInvoker.EditTemplate(1156647));
                    // This if has no braces, so its body is the sum += statement after the blank
                    // line: marker cells are skipped and all other cells are parsed as float and
                    // added.
                    if(ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_report, k, i))), SelectionInvoker.EditTemplate(1156647)))

                    sum += WindowSerializer.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_report, k, i))));//تعداد رکورد در فیلد مقدار
                }
                // The same two-format remainder choice applied to the position's sum, written into
                // the sum-keyed column.
                if (sum % WindowDictionary.gwl(150896) < WindowDictionary.gwl(150900) && (sum % WindowDictionary.gwl(150904) == WindowDictionary.gwl(150908) ? 1 : 0) == WindowDictionary.EditTemplate(150912))
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, SelectionInvoker.EditTemplate(1156638), i), ReferenceToken.EditTemplate(ref sum, SelectionInvoker.EditTemplate(962582)));//مجموع تعداد همه ای ؤالت
                else
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, SelectionInvoker.EditTemplate(1156638), i), ReferenceToken.EditTemplate(ref sum, SelectionInvoker.EditTemplate(962484)));//مجموع تعداد همه ای ؤالت

            }
            }
            finally
            {
                cellUpdateInProgress = false;
            }
            
        }

        /// <summary>
        /// Attached to the grid in InitializeComponent; its empty body leaves display to the column
        /// and cell styles set there.
        /// </summary>
        private void dgv_report_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /*
        بارگزاری همه چيز
        */
        private void LoadReport()
        {
            // Filled by the range control; when its bool result matches the looked-up constant,
            // the method returns before clearing anything.
            string s_date_temp, e_date_temp; //تاريخ شمسی به جالت متنی
            if ((ConnectionSet.EditTemplate(uctr_range, out s_date_temp, out e_date_temp) ? 1 : 0) == WindowDictionary.EditTemplate(150924))
                return;
            // Captured before the tab is read, so export sees the root id from the same load as
            // the grid.
            rootId = ActivatorInvoker.EditTemplate(uctr_range);
            /*
            تعيين شماره منوي در جدول اصلى بر حسب چك باكس انتخاب شده
            */
            int dayIndex = ToolbarType.EditTemplate(tab_days);
            switch (dayIndex)
            {
                case 0: //all
                    sessionCollection = SelectionInvoker.EditTemplate(1156654);
                    break;
                case 1: //saturday
                    sessionCollection = SelectionInvoker.EditTemplate(1156689);
                    break;
                case 2: //sunday
                    sessionCollection = SelectionInvoker.EditTemplate(1156712);
                    break;
                case 3: //monday
                    sessionCollection = SelectionInvoker.EditTemplate(1156733);
                    break;
                case 4: //tuesday
                    sessionCollection = SelectionInvoker.EditTemplate(1156750);
                    break;
                case 5: //wednesday
                    sessionCollection = SelectionInvoker.EditTemplate(1156769);
                    break;
                case 6: //thursday
                    sessionCollection = SelectionInvoker.EditTemplate(1143791);
                    break;
            }

            // Deletes from the highest index downward, so each removal does not shift the columns
            // still to be visited; walking upward would skip every other column.
            for (int i = AddinHelper.EditTemplate(dgv_report) - WindowDictionary.EditTemplate(150928); (i < WindowDictionary.EditTemplate(150936) ? 1 : 0) == WindowDictionary.EditTemplate(150940); i -= WindowDictionary.EditTemplate(150932)) //حذف همه ستون های بجز ست شماره ی پيشفرض
                EmulatorResolver.EditTemplate(FileSite.EditTemplate(dgv_report), i);
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dgv_report));

            // Inserts a preset row of seven values, one of them "", at a looked-up position before
            // any query data is written.
            BuilderAttribute.EditTemplate(WindowSite.EditTemplate(dgv_report), WindowDictionary.EditTemplate(150944), new object[] { SelectionInvoker.EditTemplate(307), SelectionInvoker.EditTemplate(307), SelectionInvoker.EditTemplate(307), SelectionInvoker.EditTemplate(1156792), 
                "", SelectionInvoker.EditTemplate(312), SelectionInvoker.EditTemplate(1156805) });

            LineType.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(dgv_report), WindowDictionary.EditTemplate(150980))), TextFileLoader.EditTemplate());
            AddinOptions.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(dgv_report), WindowDictionary.EditTemplate(150984))), TextFileLoader.EditTemplate());
            ConfigEventArgs.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(dgv_report), WindowDictionary.EditTemplate(150988))), FileService.EditTemplate());

            // Sets the header of the column whose key matches col_title's.
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_report), SelectionInvoker.EditTemplate(1156609)), SelectionInvoker.EditTemplate(1156812));

            DataTable dt;
            QueueAttribute workerAttr = new QueueAttribute();
            // The uint casts make a negative index wrap to a huge value, so -1 (4294967295) also
            // takes the day-filtered query. Index 0 and small values take the unfiltered one.
            if ((uint)dayIndex > (uint)WindowDictionary.EditTemplate(150992))
                dt = workerAttr.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1156843), s_date_temp, SelectionInvoker.EditTemplate(48366), e_date_temp, SelectionInvoker.EditTemplate(1147060), DomainTree.EditTemplate(ref dayIndex), SelectionInvoker.EditTemplate(1157571) }));
            else
                dt = workerAttr.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1156843), s_date_temp, SelectionInvoker.EditTemplate(48366), e_date_temp, SelectionInvoker.EditTemplate(1157626) }));

            // Each DataTable row goes into the column FindOrAddColumn returns, so rows with the
            // same menu id accumulate in one column.
            for (int i = WindowDictionary.EditTemplate(151052); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt)); i += WindowDictionary.EditTemplate(151096))
            {
                int qty_index = FindOrAddColumn(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i));
                // A non-empty title field is copied in; otherwise a fallback value is written to
                // the title position.
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(1143206))), ""))
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgv_report, qty_index, WindowDictionary.EditTemplate(151056)), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(1143206))));//title qty
                else 
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgv_report, qty_index, WindowDictionary.EditTemplate(151060)), SelectionInvoker.EditTemplate(312));//title qty is unknown
                // Copies the text of one cell in this column into another cell in the same column.
                ControlLoader.EditTemplate(EditorSerializer.EditTemplate(dgv_report, qty_index, WindowDictionary.EditTemplate(151064)), Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_report, qty_index, WindowDictionary.EditTemplate(151068)))));
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(1143162))), ""))//people qty
                {
                    // Adds the row's people field to what the column already holds, so two rows
                    // carrying 4 and 3 leave 7.
                    int qty = CommandService.EditTemplate(Package.EditTemplate(NetworkStack.EditTemplate(EditorSerializer.EditTemplate(dgv_report, qty_index, WindowDictionary.EditTemplate(151076))))) +
                        CommandService.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(1143162))));
                    ControlLoader.EditTemplate(EditorSerializer.EditTemplate(dgv_report, qty_index, WindowDictionary.EditTemplate(151072)), DomainTree.EditTemplate(ref qty));
                }
                // Appends text built from the people field between two fixed pieces to the current
                // cell value.
                MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgv_report, qty_index, WindowDictionary.EditTemplate(151080)), ViewFactory.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_report, qty_index, WindowDictionary.EditTemplate(151084)))), SelectionInvoker.EditTemplate(1157709), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i), SelectionInvoker.EditTemplate(1143162))), SelectionInvoker.EditTemplate(3934)));//reference in sale_table
                // Unless the cell holds the fixed value, the edit handler is run by hand so the
                // derived cells and sums match the loaded quantity.
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_report, qty_index, WindowDictionary.EditTemplate(151088)))), SelectionInvoker.EditTemplate(312)))
                    dgv_report_CellValueChanged((object)null, PartitionQueue.EditTemplate(qty_index, WindowDictionary.EditTemplate(151092)));
            }

        }

        /// <summary>
        /// Every tab switch reloads the whole report, so sessionCollection follows the tab.
        /// </summary>
        private void tab_days_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            LoadReport();
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // Uses sessionCollection and rootId from the last load; before any load both are "".
            Builder.CleanDirectory(LineFactory.EditTemplate(), dgv_report, "", "", "", sessionCollection, rootId, "", WindowDictionary.EditTemplate(151100) != 0);
        }

        /// <summary>
        /// Three position cases, checked in order, each opening a different dialog; only the first
        /// match runs, and the report reloads only when the dialog's ok is true.
        /// </summary>
        private void dgv_report_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (EditorLoader.EditTemplate(e) == 0 && DeviceLayout.EditTemplate(e) > WindowDictionary.EditTemplate(151104))
            {
                frm_food_meal f = PaneLayout.EditTemplate();
                // The dialog's edit_row is one piece of the double-clicked column's stored string,
                // split on a character.
                f.edit_row = ContextInfo.EditTemplate(Package.EditTemplate(SolutionManager.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgv_report), DeviceLayout.EditTemplate(e)))), new char[] { (char)WindowDictionary.EditTemplate(151120) })[WindowDictionary.EditTemplate(151124)];
                DialogResult drm = AssistantFactory.EditTemplate(f);
                if (f.ok)
                {
                    LoadReport();
                }
            }
            else if (EditorLoader.EditTemplate(e) > WindowDictionary.EditTemplate(151128) && DeviceLayout.EditTemplate(e) == WindowDictionary.EditTemplate(151132))
            {
                frm_food_material f = StreamSite.EditTemplate();
                // The dialog's ecode comes from the cell of the ecode-keyed column at the clicked
                // position.
                f.ecode = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, SelectionInvoker.EditTemplate(1114335), EditorLoader.EditTemplate(e))));
                DialogResult drm = AssistantFactory.EditTemplate(f);
                if (f.ok)
                {
                    LoadReport();
                }
            }
            else if (EditorLoader.EditTemplate(e) == WindowDictionary.EditTemplate(151140) && DeviceLayout.EditTemplate(e) > WindowDictionary.EditTemplate(151144))
            {
                frm_food f = MenuSettings.EditTemplate();
                // Same split as the first case but with separately looked-up character and piece
                // index.
                f.ecode = ContextInfo.EditTemplate(Package.EditTemplate(SolutionManager.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgv_report), DeviceLayout.EditTemplate(e)))), new char[] { (char)WindowDictionary.EditTemplate(151160) })[WindowDictionary.EditTemplate(151164)];
                DialogResult drm = AssistantFactory.EditTemplate(f);
                if (f.ok)
                {
                    LoadReport();
                }
            }
        }


        /// <summary>
        /// Rebuilds everything through LoadReport and keeps no state between loads.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            LoadReport();
        }

        /// <summary>
        /// Releases the components container only when disposing and it exists, then passes
        /// disposing on to the base handling.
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
        /// Creates all controls and columns first, then configures each one and attaches the
        /// handlers, and finally adds panels and the toolstrip to the form. Named-column lookups
        /// elsewhere depend on the key strings set here for the ecode, menus, title and sum
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = ToolboxConverter.EditTemplate();
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_food_table_report).TypeHandle));
            DataGridViewCellStyle style1 = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle style2 = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle style3 = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle style4 = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle style5 = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle style6 = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle style7 = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle style8 = BitmapAttribute.EditTemplate();
            DataGridViewCellStyle style9 = BitmapAttribute.EditTemplate();
            panel_grid = AssistantManager.EditTemplate();
            dgv_report = ViewTree.EditTemplate();
            tab_days = QueueCollection.EditTemplate();
            panel_thursday = PackageEventArgs.EditTemplate();
            tabItem_thursday = ContextTree.EditTemplate(components);
            panel_wednesday = PackageEventArgs.EditTemplate();
            tabItem_wednesday = ContextTree.EditTemplate(components);
            panel_all = PackageEventArgs.EditTemplate();
            tabItem_all = ContextTree.EditTemplate(components);
            panel_saturday = PackageEventArgs.EditTemplate();
            tabItem_saturday = ContextTree.EditTemplate(components);
            panel_tuesday = PackageEventArgs.EditTemplate();
            tabItem_tuesday = ContextTree.EditTemplate(components);
            panel_monday = PackageEventArgs.EditTemplate();
            tabItem_monday = ContextTree.EditTemplate(components);
            panel_sunday = PackageEventArgs.EditTemplate();
            tabItem_sunday = ContextTree.EditTemplate(components);
            toolStrip_main = ControlAttribute.EditTemplate();
            btn_export = ConnectionDesigner.EditTemplate();
            panel_range = AssistantManager.EditTemplate();
            uctr_range = SolutionLayout.EditTemplate();
            btn_refresh = ConnectionDesigner.EditTemplate();
            dataGridViewTextBoxColumn1 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn2 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn3 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn4 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn5 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn6 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn7 = ControlHelper.EditTemplate();
            col_ecode = ControlHelper.EditTemplate();
            col_menus = ControlHelper.EditTemplate();
            col_info = ControlHelper.EditTemplate();
            col_title = ControlHelper.EditTemplate();
            col_people = ControlHelper.EditTemplate();
            col_sum = ControlHelper.EditTemplate();
            col_extra = ControlHelper.EditTemplate();
            FileSerializer.CleanDirectory(panel_grid);
            IconScope.EditTemplate(dgv_report);
            IconScope.EditTemplate(tab_days);
            FileSerializer.CleanDirectory(tab_days);
            FileSerializer.CleanDirectory(toolStrip_main);
            FileSerializer.CleanDirectory(panel_range);
            FileSerializer.EditTemplate(this);

            // panel_grid
            LineInfo.EditTemplate(panel_grid, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panel_grid, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(151172));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_grid), dgv_report);
            DatabaseFactory.EditTemplate(panel_grid, (DockStyle)WindowDictionary.EditTemplate(151176));
            ActionManager.EditTemplate(panel_grid, new System.Drawing.Point(WindowDictionary.EditTemplate(151180), WindowDictionary.EditTemplate(151184)));
            TextFileDesigner.CleanDirectory(panel_grid, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panel_grid, new System.Drawing.Size(WindowDictionary.EditTemplate(151188), WindowDictionary.EditTemplate(151192)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panel_grid), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(151196));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_grid)), BitmapLayout.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panel_grid)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(151200));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_grid)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(151204));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panel_grid)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(151208));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_grid), WindowDictionary.EditTemplate(151212));
            SelectionToken.EditTemplate(panel_grid, WindowDictionary.EditTemplate(151216));

            // dgv_report
            MethodEventArgs.EditTemplate(dgv_report, WindowDictionary.EditTemplate(151220) != 0);
            ClientStream.EditTemplate(dgv_report, WindowDictionary.EditTemplate(151224) != 0);
            DialogInfo.EditTemplate(dgv_report, WindowDictionary.EditTemplate(151228) != 0);
            PackageResolver.EditTemplate(dgv_report, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgv_report, (BorderStyle)WindowDictionary.EditTemplate(151232));
            SymbolStack.EditTemplate(dgv_report, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(151236));
            SelectionAttribute.EditTemplate(FileSite.EditTemplate(dgv_report), new DataGridViewColumn[] { col_ecode, col_menus, col_info, col_title, col_people, col_sum, col_extra });
            DatabaseFactory.EditTemplate(dgv_report, (DockStyle)WindowDictionary.EditTemplate(151272));
            ImageSettings.EditTemplate(dgv_report, (DataGridViewEditMode)WindowDictionary.EditTemplate(151276));
            ActionManager.EditTemplate(dgv_report, new System.Drawing.Point(WindowDictionary.EditTemplate(151280), WindowDictionary.EditTemplate(151284)));
            TextFileDesigner.CleanDirectory(dgv_report, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(dgv_report, WindowDictionary.EditTemplate(151288) != 0);
            GroupManager.EditTemplate(dgv_report, WindowDictionary.EditTemplate(151292) != 0);
            PluginInvoker.EditTemplate(dgv_report, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(151296));
            RegistryLoader.EditTemplate(dgv_report, new System.Drawing.Size(WindowDictionary.EditTemplate(151300), WindowDictionary.EditTemplate(151304)));
            SelectionToken.EditTemplate(dgv_report, WindowDictionary.EditTemplate(151308));
            RegistryEventArgs.EditTemplate(dgv_report, new DataGridViewCellEventHandler(dgv_report_CellDoubleClick));
            MenuItemSet.EditTemplate(dgv_report, new DataGridViewCellEventHandler(dgv_report_CellValueChanged));
            DomainCollection.EditTemplate(dgv_report, new DataGridViewCellFormattingEventHandler(dgv_report_CellFormatting));

            // tab_days
            ConditionDesigner.EditTemplate(tab_days, Image.EditTemplate());
            StreamInfo.EditTemplate(tab_days, WindowDictionary.EditTemplate(151312) != 0);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tab_days), panel_all);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tab_days), panel_saturday);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tab_days), panel_thursday);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tab_days), panel_wednesday);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tab_days), panel_tuesday);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tab_days), panel_monday);
            PcitureTree.EditTemplate(Aspect.EditTemplate(tab_days), panel_sunday);
            DatabaseFactory.EditTemplate(tab_days, (DockStyle)WindowDictionary.EditTemplate(151316));
            ActionManager.EditTemplate(tab_days, new System.Drawing.Point(WindowDictionary.EditTemplate(151320), WindowDictionary.EditTemplate(151324)));
            TextFileDesigner.CleanDirectory(tab_days, SelectionInvoker.EditTemplate(1098747));
            MenuQueue.EditTemplate(tab_days, GroupConverter.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(151328), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(151332)));
            AddinQueue.EditTemplate(tab_days, WindowDictionary.EditTemplate(151336));
            RegistryLoader.EditTemplate(tab_days, new System.Drawing.Size(WindowDictionary.EditTemplate(151340), WindowDictionary.EditTemplate(151344)));
            DomainDesigner.EditTemplate(tab_days, (DevComponents.DotNetBar.eTabStripStyle)WindowDictionary.EditTemplate(151348));
            SelectionToken.EditTemplate(tab_days, WindowDictionary.EditTemplate(151352));
            ResourceScope.EditTemplate(tab_days, (DevComponents.DotNetBar.eTabLayoutType)WindowDictionary.EditTemplate(151356));
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tab_days), tabItem_all);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tab_days), tabItem_saturday);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tab_days), tabItem_sunday);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tab_days), tabItem_monday);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tab_days), tabItem_tuesday);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tab_days), tabItem_wednesday);
            FormInvoker.EditTemplate(OptionsStack.EditTemplate(tab_days), tabItem_thursday);
            SolutionTree.EditTemplate(tab_days, SelectionInvoker.EditTemplate(1098747));
            BookmarkToken.EditTemplate(tab_days, new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(tab_days_SelectedTabChanged));

            // panel_thursday
            DatabaseFactory.EditTemplate(panel_thursday, (DockStyle)WindowDictionary.EditTemplate(151360));
            ActionManager.EditTemplate(panel_thursday, new System.Drawing.Point(WindowDictionary.EditTemplate(151364), WindowDictionary.EditTemplate(151368)));
            TextFileDesigner.CleanDirectory(panel_thursday, SelectionInvoker.EditTemplate(1099585));
            NetworkTree.EditTemplate(panel_thursday, new Padding(WindowDictionary.EditTemplate(151372)));
            RegistryLoader.EditTemplate(panel_thursday, new System.Drawing.Size(WindowDictionary.EditTemplate(151376), WindowDictionary.EditTemplate(151380)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_thursday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151384), WindowDictionary.EditTemplate(151388), WindowDictionary.EditTemplate(151392)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panel_thursday), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(151396));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_thursday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151400), WindowDictionary.EditTemplate(151404), WindowDictionary.EditTemplate(151408)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(panel_thursday), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(151412));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_thursday), WindowDictionary.EditTemplate(151416));
            SelectionToken.EditTemplate(panel_thursday, WindowDictionary.EditTemplate(151420));
            MethodTable.EditTemplate(panel_thursday, tabItem_thursday);

            // tabItem_thursday
            AspectEditor.EditTemplate(tabItem_thursday, panel_thursday);
            DeviceList.EditTemplate(tabItem_thursday, SelectionInvoker.EditTemplate(1157718));
            View.EditTemplate(tabItem_thursday, SelectionInvoker.EditTemplate(1143791));

            // panel_wednesday
            DatabaseFactory.EditTemplate(panel_wednesday, (DockStyle)WindowDictionary.EditTemplate(151424));
            ActionManager.EditTemplate(panel_wednesday, new System.Drawing.Point(WindowDictionary.EditTemplate(151428), WindowDictionary.EditTemplate(151432)));
            TextFileDesigner.CleanDirectory(panel_wednesday, SelectionInvoker.EditTemplate(1100798));
            NetworkTree.EditTemplate(panel_wednesday, new Padding(WindowDictionary.EditTemplate(151436)));
            RegistryLoader.EditTemplate(panel_wednesday, new System.Drawing.Size(WindowDictionary.EditTemplate(151440), WindowDictionary.EditTemplate(151444)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_wednesday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151448), WindowDictionary.EditTemplate(151452), WindowDictionary.EditTemplate(151456)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panel_wednesday), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(151460));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_wednesday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151464), WindowDictionary.EditTemplate(151468), WindowDictionary.EditTemplate(151472)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(panel_wednesday), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(151476));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_wednesday), WindowDictionary.EditTemplate(151480));
            SelectionToken.EditTemplate(panel_wednesday, WindowDictionary.EditTemplate(151484));
            MethodTable.EditTemplate(panel_wednesday, tabItem_wednesday);

            // tabItem_wednesday
            AspectEditor.EditTemplate(tabItem_wednesday, panel_wednesday);
            DeviceList.EditTemplate(tabItem_wednesday, SelectionInvoker.EditTemplate(1157735));
            View.EditTemplate(tabItem_wednesday, SelectionInvoker.EditTemplate(1157752));

            // panel_all
            DatabaseFactory.EditTemplate(panel_all, (DockStyle)WindowDictionary.EditTemplate(151488));
            ActionManager.EditTemplate(panel_all, new System.Drawing.Point(WindowDictionary.EditTemplate(151492), WindowDictionary.EditTemplate(151496)));
            TextFileDesigner.CleanDirectory(panel_all, SelectionInvoker.EditTemplate(1100590));
            NetworkTree.EditTemplate(panel_all, new Padding(WindowDictionary.EditTemplate(151500)));
            RegistryLoader.EditTemplate(panel_all, new System.Drawing.Size(WindowDictionary.EditTemplate(151504), WindowDictionary.EditTemplate(151508)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_all)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151512), WindowDictionary.EditTemplate(151516), WindowDictionary.EditTemplate(151520)));
            DockingPaneAttribute.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panel_all)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151524), WindowDictionary.EditTemplate(151528), WindowDictionary.EditTemplate(151532)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panel_all), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(151536));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_all)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151540), WindowDictionary.EditTemplate(151544), WindowDictionary.EditTemplate(151548)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(panel_all), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(151552));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_all), WindowDictionary.EditTemplate(151556));
            SelectionToken.EditTemplate(panel_all, WindowDictionary.EditTemplate(151560));
            MethodTable.EditTemplate(panel_all, tabItem_all);

            // tabItem_all
            AspectEditor.EditTemplate(tabItem_all, panel_all);
            PartitionEventArgs.EditTemplate(tabItem_all, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151564), WindowDictionary.EditTemplate(151568), WindowDictionary.EditTemplate(151572)));
            ViewSerializer.EditTemplate(tabItem_all, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151576), WindowDictionary.EditTemplate(151580), WindowDictionary.EditTemplate(151584)));
            DatabaseContext.EditTemplate(tabItem_all, (System.Drawing.Icon)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1157763)));
            ToolboxDictionary.EditTemplate(tabItem_all, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151588), WindowDictionary.EditTemplate(151592), WindowDictionary.EditTemplate(151596)));
            DeviceList.EditTemplate(tabItem_all, SelectionInvoker.EditTemplate(1157790));
            AssistantSerializer.EditTemplate(tabItem_all, (DevComponents.DotNetBar.eTabItemColor)WindowDictionary.EditTemplate(151600));
            View.EditTemplate(tabItem_all, SelectionInvoker.EditTemplate(1157807));
            AddinProvider.EditTemplate(tabItem_all, FileService.EditTemplate());

            // panel_saturday
            DatabaseFactory.EditTemplate(panel_saturday, (DockStyle)WindowDictionary.EditTemplate(151604));
            ActionManager.EditTemplate(panel_saturday, new System.Drawing.Point(WindowDictionary.EditTemplate(151608), WindowDictionary.EditTemplate(151612)));
            TextFileDesigner.CleanDirectory(panel_saturday, SelectionInvoker.EditTemplate(1099179));
            NetworkTree.EditTemplate(panel_saturday, new Padding(WindowDictionary.EditTemplate(151616)));
            RegistryLoader.EditTemplate(panel_saturday, new System.Drawing.Size(WindowDictionary.EditTemplate(151620), WindowDictionary.EditTemplate(151624)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_saturday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151628), WindowDictionary.EditTemplate(151632), WindowDictionary.EditTemplate(151636)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panel_saturday), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(151640));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_saturday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151644), WindowDictionary.EditTemplate(151648), WindowDictionary.EditTemplate(151652)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(panel_saturday), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(151656));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_saturday), WindowDictionary.EditTemplate(151660));
            SelectionToken.EditTemplate(panel_saturday, WindowDictionary.EditTemplate(151664));
            MethodTable.EditTemplate(panel_saturday, tabItem_saturday);

            // tabItem_saturday
            AspectEditor.EditTemplate(tabItem_saturday, panel_saturday);
            DeviceList.EditTemplate(tabItem_saturday, SelectionInvoker.EditTemplate(1100562));
            View.EditTemplate(tabItem_saturday, SelectionInvoker.EditTemplate(1143597));

            // panel_tuesday
            DatabaseFactory.EditTemplate(panel_tuesday, (DockStyle)WindowDictionary.EditTemplate(151668));
            ActionManager.EditTemplate(panel_tuesday, new System.Drawing.Point(WindowDictionary.EditTemplate(151672), WindowDictionary.EditTemplate(151676)));
            TextFileDesigner.CleanDirectory(panel_tuesday, SelectionInvoker.EditTemplate(1100688));
            NetworkTree.EditTemplate(panel_tuesday, new Padding(WindowDictionary.EditTemplate(151680)));
            RegistryLoader.EditTemplate(panel_tuesday, new System.Drawing.Size(WindowDictionary.EditTemplate(151684), WindowDictionary.EditTemplate(151688)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_tuesday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151692), WindowDictionary.EditTemplate(151696), WindowDictionary.EditTemplate(151700)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panel_tuesday), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(151704));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_tuesday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151708), WindowDictionary.EditTemplate(151712), WindowDictionary.EditTemplate(151716)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(panel_tuesday), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(151720));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_tuesday), WindowDictionary.EditTemplate(151724));
            SelectionToken.EditTemplate(panel_tuesday, WindowDictionary.EditTemplate(151728));
            MethodTable.EditTemplate(panel_tuesday, tabItem_tuesday);

            // tabItem_tuesday
            AspectEditor.EditTemplate(tabItem_tuesday, panel_tuesday);
            DeviceList.EditTemplate(tabItem_tuesday, SelectionInvoker.EditTemplate(1157818));
            View.EditTemplate(tabItem_tuesday, SelectionInvoker.EditTemplate(1157835));

            // panel_monday
            DatabaseFactory.EditTemplate(panel_monday, (DockStyle)WindowDictionary.EditTemplate(151732));
            ActionManager.EditTemplate(panel_monday, new System.Drawing.Point(WindowDictionary.EditTemplate(151736), WindowDictionary.EditTemplate(151740)));
            TextFileDesigner.CleanDirectory(panel_monday, SelectionInvoker.EditTemplate(1098770));
            NetworkTree.EditTemplate(panel_monday, new Padding(WindowDictionary.EditTemplate(151744)));
            RegistryLoader.EditTemplate(panel_monday, new System.Drawing.Size(WindowDictionary.EditTemplate(151748), WindowDictionary.EditTemplate(151752)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_monday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151756), WindowDictionary.EditTemplate(151760), WindowDictionary.EditTemplate(151764)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panel_monday), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(151768));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_monday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151772), WindowDictionary.EditTemplate(151776), WindowDictionary.EditTemplate(151780)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(panel_monday), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(151784));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_monday), WindowDictionary.EditTemplate(151788));
            SelectionToken.EditTemplate(panel_monday, WindowDictionary.EditTemplate(151792));
            MethodTable.EditTemplate(panel_monday, tabItem_monday);

            // tabItem_monday
            AspectEditor.EditTemplate(tabItem_monday, panel_monday);
            DeviceList.EditTemplate(tabItem_monday, SelectionInvoker.EditTemplate(1157842));
            View.EditTemplate(tabItem_monday, SelectionInvoker.EditTemplate(1143735));

            // panel_sunday
            DatabaseFactory.EditTemplate(panel_sunday, (DockStyle)WindowDictionary.EditTemplate(151796));
            ActionManager.EditTemplate(panel_sunday, new System.Drawing.Point(WindowDictionary.EditTemplate(151800), WindowDictionary.EditTemplate(151804)));
            TextFileDesigner.CleanDirectory(panel_sunday, SelectionInvoker.EditTemplate(1099116));
            NetworkTree.EditTemplate(panel_sunday, new Padding(WindowDictionary.EditTemplate(151808)));
            RegistryLoader.EditTemplate(panel_sunday, new System.Drawing.Size(WindowDictionary.EditTemplate(151812), WindowDictionary.EditTemplate(151816)));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_sunday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151820), WindowDictionary.EditTemplate(151824), WindowDictionary.EditTemplate(151828)));
            FunctionLoader.EditTemplate(DiskType.EditTemplate(panel_sunday), (DevComponents.DotNetBar.eBorderType)WindowDictionary.EditTemplate(151832));
            DockingPaneAttribute.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_sunday)), TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(151836), WindowDictionary.EditTemplate(151840), WindowDictionary.EditTemplate(151844)));
            ComponentAttribute.EditTemplate(DiskType.EditTemplate(panel_sunday), (DevComponents.DotNetBar.eBorderSide)WindowDictionary.EditTemplate(151848));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_sunday), WindowDictionary.EditTemplate(151852));
            SelectionToken.EditTemplate(panel_sunday, WindowDictionary.EditTemplate(151856));
            MethodTable.EditTemplate(panel_sunday, tabItem_sunday);

            // tabItem_sunday
            AspectEditor.EditTemplate(tabItem_sunday, panel_sunday);
            DeviceList.EditTemplate(tabItem_sunday, SelectionInvoker.EditTemplate(1102164));
            View.EditTemplate(tabItem_sunday, SelectionInvoker.EditTemplate(1157859));

            // toolStrip_main
            Directory.EditTemplate(toolStrip_main, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(151860), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(151864), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(151868), (byte)WindowDictionary.EditTemplate(151872)));
            ComponentSerializer.EditTemplate(toolStrip_main, (ToolStripGripStyle)WindowDictionary.EditTemplate(151876));
            DatabaseTable.EditTemplate(toolStrip_main, new System.Drawing.Size(WindowDictionary.EditTemplate(151880), WindowDictionary.EditTemplate(151884)));
            IconHelper.EditTemplate(Editor.EditTemplate(toolStrip_main), new ToolStripItem[] { btn_refresh, btn_export });
            ActionManager.EditTemplate(toolStrip_main, new System.Drawing.Point(WindowDictionary.EditTemplate(151900), WindowDictionary.EditTemplate(151904)));
            TextFileDesigner.CleanDirectory(toolStrip_main, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStrip_main, new System.Drawing.Size(WindowDictionary.EditTemplate(151908), WindowDictionary.EditTemplate(151912)));
            SelectionToken.EditTemplate(toolStrip_main, WindowDictionary.EditTemplate(151916));
            SolutionTree.EditTemplate(toolStrip_main, SelectionInvoker.EditTemplate(1094169));

            // btn_export
            ProjectLayout.EditTemplate(btn_export, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(btn_export, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(151920));
            SymbolManager.EditTemplate(btn_export, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_export, SelectionInvoker.EditTemplate(1127535));
            ActivatorType.EditTemplate(btn_export, new System.Drawing.Size(WindowDictionary.EditTemplate(151924), WindowDictionary.EditTemplate(151928)));
            LineDictionary.EditTemplate(btn_export, SelectionInvoker.EditTemplate(1094642));
            StreamCollection.EditTemplate(btn_export, (TextImageRelation)WindowDictionary.EditTemplate(151932));
            XmlFileConverter.EditTemplate(btn_export, new EventHandler(btn_export_Click));

            // panel_range
            LineInfo.EditTemplate(panel_range, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panel_range, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(151936));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_range), uctr_range);
            DatabaseFactory.EditTemplate(panel_range, (DockStyle)WindowDictionary.EditTemplate(151940));
            ActionManager.EditTemplate(panel_range, new System.Drawing.Point(WindowDictionary.EditTemplate(151944), WindowDictionary.EditTemplate(151948)));
            TextFileDesigner.CleanDirectory(panel_range, SelectionInvoker.EditTemplate(1155582));
            RegistryLoader.EditTemplate(panel_range, new System.Drawing.Size(WindowDictionary.EditTemplate(151952), WindowDictionary.EditTemplate(151956)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panel_range), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(151960));
            PageSettings.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_range)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(151964));
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panel_range)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(151968));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_range)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(151972));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panel_range)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(151976));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_range), WindowDictionary.EditTemplate(151980));
            SelectionToken.EditTemplate(panel_range, WindowDictionary.EditTemplate(151984));

            // uctr_range
            ConditionInvoker.EditTemplate(uctr_range, (AnchorStyles)WindowDictionary.EditTemplate(151988));
            Directory.EditTemplate(uctr_range, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(151992), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(151996), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(152000), (byte)WindowDictionary.EditTemplate(152004)));
            ActionManager.EditTemplate(uctr_range, new System.Drawing.Point(WindowDictionary.EditTemplate(152008), WindowDictionary.EditTemplate(152012)));
            PackageSettings.EditTemplate(uctr_range, new Padding(WindowDictionary.EditTemplate(152016)));
            TextFileDesigner.CleanDirectory(uctr_range, SelectionInvoker.EditTemplate(1127790));
            Toolbox.EditTemplate(uctr_range, (RightToLeft)WindowDictionary.EditTemplate(152020));
            RegistryLoader.EditTemplate(uctr_range, new System.Drawing.Size(WindowDictionary.EditTemplate(152024), WindowDictionary.EditTemplate(152028)));
            SelectionToken.EditTemplate(uctr_range, WindowDictionary.EditTemplate(152032));

            // btn_refresh
            ProjectLayout.EditTemplate(btn_refresh, Vector.EditTemplate());
            SelectionSite.EditTemplate(btn_refresh, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(152036));
            SymbolManager.EditTemplate(btn_refresh, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btn_refresh, SelectionInvoker.EditTemplate(1127511));
            ActivatorType.EditTemplate(btn_refresh, new System.Drawing.Size(WindowDictionary.EditTemplate(152040), WindowDictionary.EditTemplate(152044)));
            LineDictionary.EditTemplate(btn_refresh, SelectionInvoker.EditTemplate(1127526));
            StreamCollection.EditTemplate(btn_refresh, (TextImageRelation)WindowDictionary.EditTemplate(152048));
            XmlFileConverter.EditTemplate(btn_refresh, new EventHandler(btn_refresh_Click));

            // dataGridViewTextBoxColumn1
            DatabaseSet.EditTemplate(dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(152052) != 0);
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(1114938));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(152056) != 0);
            RegistryStream.EditTemplate(dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(152060) != 0);

            // dataGridViewTextBoxColumn2
            PluginConverter.EditTemplate(dataGridViewTextBoxColumn2, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152064));
            AssemblyCollection.EditTemplate(dataGridViewTextBoxColumn2, WindowDictionary.gwl(152068));
            DatabaseSet.EditTemplate(dataGridViewTextBoxColumn2, WindowDictionary.EditTemplate(152072) != 0);
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn2, SelectionInvoker.EditTemplate(46136));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn2, SelectionInvoker.EditTemplate(1094318));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn2, WindowDictionary.EditTemplate(152076) != 0);
            RegistryStream.EditTemplate(dataGridViewTextBoxColumn2, WindowDictionary.EditTemplate(152080) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn2, WindowDictionary.EditTemplate(152084));

            // dataGridViewTextBoxColumn3
            PluginConverter.EditTemplate(dataGridViewTextBoxColumn3, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152088));
            LineType.EditTemplate(style1, IconContext.EditTemplate());
            DockingPaneResolver.EditTemplate(style1, FileService.EditTemplate());
            AddinOptions.EditTemplate(style1, IconContext.EditTemplate());
            ConfigEventArgs.EditTemplate(style1, FileService.EditTemplate());
            ActivityToken.EditTemplate(dataGridViewTextBoxColumn3, style1);
            AssemblyCollection.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.gwl(152092));
            DatabaseSet.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.EditTemplate(152096) != 0);
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn3, SelectionInvoker.EditTemplate(1114961));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn3, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.EditTemplate(152100) != 0);
            AssistantCollection.CleanDirectory(dataGridViewTextBoxColumn3, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(152104));
            RegistryStream.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.EditTemplate(152108) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.EditTemplate(152112));

            // dataGridViewTextBoxColumn4
            PluginConverter.EditTemplate(dataGridViewTextBoxColumn4, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152116));
            StreamQueue.EditTemplate(style2, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(152120));
            ActivityToken.EditTemplate(dataGridViewTextBoxColumn4, style2);
            AssemblyCollection.EditTemplate(dataGridViewTextBoxColumn4, WindowDictionary.gwl(152124));
            DatabaseSet.EditTemplate(dataGridViewTextBoxColumn4, WindowDictionary.EditTemplate(152128) != 0);
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn4, SelectionInvoker.EditTemplate(920917));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn4, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn4, WindowDictionary.EditTemplate(152132) != 0);
            AssistantCollection.CleanDirectory(dataGridViewTextBoxColumn4, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(152136));
            PathSettings.EditTemplate(dataGridViewTextBoxColumn4, WindowDictionary.EditTemplate(152140));

            // dataGridViewTextBoxColumn5
            PluginConverter.EditTemplate(dataGridViewTextBoxColumn5, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152144));
            LineType.EditTemplate(style3, IconContext.EditTemplate());
            DockingPaneResolver.EditTemplate(style3, FileService.EditTemplate());
            AddinOptions.EditTemplate(style3, IconContext.EditTemplate());
            ConfigEventArgs.EditTemplate(style3, FileService.EditTemplate());
            ActivityToken.EditTemplate(dataGridViewTextBoxColumn5, style3);
            DatabaseSet.EditTemplate(dataGridViewTextBoxColumn5, WindowDictionary.EditTemplate(152148) != 0);
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn5, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn5, SelectionInvoker.EditTemplate(1094477));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn5, WindowDictionary.EditTemplate(152152) != 0);
            AssistantCollection.CleanDirectory(dataGridViewTextBoxColumn5, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(152156));
            RegistryStream.EditTemplate(dataGridViewTextBoxColumn5, WindowDictionary.EditTemplate(152160) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn5, WindowDictionary.EditTemplate(152164));

            // dataGridViewTextBoxColumn6
            PluginConverter.EditTemplate(dataGridViewTextBoxColumn6, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152168));
            StreamQueue.EditTemplate(style4, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(152172));
            ActivityToken.EditTemplate(dataGridViewTextBoxColumn6, style4);
            DatabaseSet.EditTemplate(dataGridViewTextBoxColumn6, WindowDictionary.EditTemplate(152176) != 0);
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn6, SelectionInvoker.EditTemplate(1127827));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn6, SelectionInvoker.EditTemplate(1094539));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn6, WindowDictionary.EditTemplate(152180) != 0);
            AssistantCollection.CleanDirectory(dataGridViewTextBoxColumn6, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(152184));

            // dataGridViewTextBoxColumn7
            PluginConverter.EditTemplate(dataGridViewTextBoxColumn7, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152188));
            StreamQueue.EditTemplate(style5, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(152192));
            DatabaseOptions.EditTemplate(style5, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(152196), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(152200), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(152204), (byte)WindowDictionary.EditTemplate(152208)));
            AddinOptions.EditTemplate(style5, ImageEditor.EditTemplate());
            ActivityToken.EditTemplate(dataGridViewTextBoxColumn7, style5);
            DatabaseSet.EditTemplate(dataGridViewTextBoxColumn7, WindowDictionary.EditTemplate(152212) != 0);
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn7, SelectionInvoker.EditTemplate(1127827));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn7, SelectionInvoker.EditTemplate(1101038));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn7, WindowDictionary.EditTemplate(152216) != 0);
            AssistantCollection.CleanDirectory(dataGridViewTextBoxColumn7, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(152220));

            // col_ecode
            DatabaseSet.EditTemplate(col_ecode, WindowDictionary.EditTemplate(152224) != 0);
            FunctionSerializer.EditTemplate(col_ecode, SelectionInvoker.EditTemplate(1114938));
            DomainStream.EditTemplate(col_ecode, SelectionInvoker.EditTemplate(1114335));
            AspectTree.EditTemplate(col_ecode, WindowDictionary.EditTemplate(152228) != 0);
            RegistryStream.EditTemplate(col_ecode, WindowDictionary.EditTemplate(152232) != 0);

            // col_menus
            DatabaseSet.EditTemplate(col_menus, WindowDictionary.EditTemplate(152236) != 0);
            FunctionSerializer.EditTemplate(col_menus, SelectionInvoker.EditTemplate(1156585));
            DomainStream.EditTemplate(col_menus, SelectionInvoker.EditTemplate(1156585));
            AspectTree.EditTemplate(col_menus, WindowDictionary.EditTemplate(152240) != 0);
            RegistryStream.EditTemplate(col_menus, WindowDictionary.EditTemplate(152244) != 0);

            // col_info
            DatabaseSet.EditTemplate(col_info, WindowDictionary.EditTemplate(152248) != 0);
            FunctionSerializer.EditTemplate(col_info, SelectionInvoker.EditTemplate(6051));
            DomainStream.EditTemplate(col_info, SelectionInvoker.EditTemplate(1156598));
            AspectTree.EditTemplate(col_info, WindowDictionary.EditTemplate(152252) != 0);
            RegistryStream.EditTemplate(col_info, WindowDictionary.EditTemplate(152256) != 0);

            // col_title
            PluginConverter.EditTemplate(col_title, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152260));
            AddinOptions.EditTemplate(style6, ImageEditor.EditTemplate());
            ActivityToken.EditTemplate(col_title, style6);
            AssemblyCollection.EditTemplate(col_title, WindowDictionary.gwl(152264));
            DatabaseSet.EditTemplate(col_title, WindowDictionary.EditTemplate(152268) != 0);
            FunctionSerializer.EditTemplate(col_title, SelectionInvoker.EditTemplate(1157872));
            DomainStream.EditTemplate(col_title, SelectionInvoker.EditTemplate(1156609));
            AspectTree.EditTemplate(col_title, WindowDictionary.EditTemplate(152272) != 0);
            AssistantCollection.CleanDirectory(col_title, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(152276));
            PathSettings.EditTemplate(col_title, WindowDictionary.EditTemplate(152280));

            // col_people
            PluginConverter.EditTemplate(col_people, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152284));
            StreamQueue.EditTemplate(style7, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(152288));
            AddinOptions.EditTemplate(style7, ImageEditor.EditTemplate());
            ActivityToken.EditTemplate(col_people, style7);
            DatabaseSet.EditTemplate(col_people, WindowDictionary.EditTemplate(152292) != 0);
            FunctionSerializer.EditTemplate(col_people, SelectionInvoker.EditTemplate(1157901));
            DomainStream.EditTemplate(col_people, SelectionInvoker.EditTemplate(1114360));
            AspectTree.EditTemplate(col_people, WindowDictionary.EditTemplate(152296) != 0);
            AssistantCollection.CleanDirectory(col_people, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(152300));
            RegistryStream.EditTemplate(col_people, WindowDictionary.EditTemplate(152304) != 0);

            // col_sum
            PluginConverter.EditTemplate(col_sum, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152308));
            StreamQueue.EditTemplate(style8, (DataGridViewContentAlignment)WindowDictionary.EditTemplate(152312));
            LineType.EditTemplate(style8, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(152316), WindowDictionary.EditTemplate(152320), WindowDictionary.EditTemplate(152324)));
            NetworkInvoker.EditTemplate(style8, SelectionInvoker.EditTemplate(962484));
            AddinOptions.EditTemplate(style8, ImageEditor.EditTemplate());
            ActivityToken.EditTemplate(col_sum, style8);
            DatabaseSet.EditTemplate(col_sum, WindowDictionary.EditTemplate(152328) != 0);
            FunctionSerializer.EditTemplate(col_sum, SelectionInvoker.EditTemplate(1127827));
            DomainStream.EditTemplate(col_sum, SelectionInvoker.EditTemplate(1156638));
            AspectTree.EditTemplate(col_sum, WindowDictionary.EditTemplate(152332) != 0);
            AssistantCollection.CleanDirectory(col_sum, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(152336));

            // col_extra
            PluginConverter.EditTemplate(col_extra, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(152340));
            AddinOptions.EditTemplate(style9, ImageEditor.EditTemplate());
            ActivityToken.EditTemplate(col_extra, style9);
            DatabaseSet.EditTemplate(col_extra, WindowDictionary.EditTemplate(152344) != 0);
            FunctionSerializer.EditTemplate(col_extra, SelectionInvoker.EditTemplate(920917));
            DomainStream.EditTemplate(col_extra, SelectionInvoker.EditTemplate(1114384));
            AspectTree.EditTemplate(col_extra, WindowDictionary.EditTemplate(152348) != 0);
            AssistantCollection.CleanDirectory(col_extra, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(152352));

            // frm_food_table_report
            ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(152356));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(152360), WindowDictionary.EditTemplate(152364)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panel_grid);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), tab_days);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panel_range);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip_main);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(152368), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(152372), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(152376), (byte)WindowDictionary.EditTemplate(152380)));
            MenuItem.EditTemplate(this, (FormBorderStyle)WindowDictionary.EditTemplate(152384));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1157926));
            Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(152388));
            DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(152392));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1157969));
            ImageInfo.EditTemplate(this, (FormWindowState)WindowDictionary.EditTemplate(152396));
            GroupInfo.EditTemplate(this, new EventHandler(frm_food_table_report_Load));
            StoreDictionary.CleanDirectory(panel_grid, WindowDictionary.EditTemplate(152400) != 0);
            DriveEditor.EditTemplate(dgv_report);
            DriveEditor.EditTemplate(tab_days);
            BitmapSite.EditTemplate(tab_days, WindowDictionary.EditTemplate(152404) != 0);
            StoreDictionary.CleanDirectory(toolStrip_main, WindowDictionary.EditTemplate(152408) != 0);
            FormOptions.EditTemplate(toolStrip_main);
            StoreDictionary.CleanDirectory(panel_range, WindowDictionary.EditTemplate(152412) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(152416) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
