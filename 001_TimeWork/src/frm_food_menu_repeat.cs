namespace TimeWork
{
    using System;
    using System.Data;

    public partial class frm_food_menu_repeat : System.Windows.Forms.Form
    {
        private DataTable mealTable;
        /// <summary>
        /// Public so code outside the form can read it. Copy and delete set it after a full run
        /// over the range.
        /// </summary>
        public bool ok = WindowDictionary.EditTemplate(149908) != 0;
        private DataTable menuTable;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvMenu;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private CAL calFromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn column26;
        private System.Windows.Forms.DataGridViewTextBoxColumn column27;
        private System.Windows.Forms.DataGridViewTextBoxColumn column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn column29;
        private System.Windows.Forms.DataGridViewTextBoxColumn column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn column31;
        private System.Windows.Forms.DataGridViewTextBoxColumn column32;
        private System.Windows.Forms.DataGridViewTextBoxColumn column33;
        private System.Windows.Forms.DataGridViewTextBoxColumn column34;
        private System.Windows.Forms.DataGridViewTextBoxColumn column35;
        private System.Windows.Forms.DataGridViewTextBoxColumn column36;
        private System.Windows.Forms.DataGridViewTextBoxColumn column37;
        private System.Windows.Forms.DataGridViewTextBoxColumn column38;
        private System.Windows.Forms.DataGridViewTextBoxColumn column39;
        private System.Windows.Forms.DataGridViewTextBoxColumn column40;
        private System.Windows.Forms.DataGridViewTextBoxColumn column41;
        private System.Windows.Forms.DataGridViewTextBoxColumn column42;
        private System.Windows.Forms.DataGridViewTextBoxColumn column43;
        private System.Windows.Forms.DataGridViewTextBoxColumn column44;
        private CB cbMeal;
        private DevComponents.DotNetBar.ButtonX btnShow;
        private CAL calTargetFrom;
        private CAL calTargetTo;
        private DevComponents.DotNetBar.ButtonX btnCopy;
        private CAL calToDate;
        private DevComponents.DotNetBar.PanelEx pnlMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn column19;
        private CB cbCopyMeal;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnDelete;

        /// <summary>
        /// InitializeComponent must run first, because DomainList receives the form with its
        /// controls already built.
        /// </summary>
        public frm_food_menu_repeat()
        {
            this.InitializeComponent();
            DomainList.EditTemplate(this);
        }

        /// <summary>
        /// Loads the meal list once. Copy and delete filter this in-memory table, so meals added
        /// elsewhere appear only after the form is opened again.
        /// </summary>
        private void frm_food_menu_repeat_Load(object sender, EventArgs e)
        {
            QueueAttribute db = new QueueAttribute();
            this.mealTable = db.gye(SelectionInvoker.EditTemplate(1144235));
            // Both combos are bound to the same table, so their values refer to the same meal ids.
            PathScope.EditTemplate(this.cbMeal, this.mealTable);
            PathScope.EditTemplate(this.cbCopyMeal, this.mealTable);
        }

        /// <summary>
        /// Writes the menu rows for one meal and date into the grid. The three columns for the meal
        /// are named from mealId, and rows are placed at firstRow plus their index.
        /// </summary>
        private void FillMeal(int firstRow, ref int rowCount, int mealId, string date)
        {
            // Counts grid rows appended in this call. They are added to rowCount only at the end,
            // so comparisons inside the loop use the count from before the call.
            int added = WindowDictionary.EditTemplate(147476);
            // Reads menuTable, so it depends on menuTable being loaded for this date range first.
            DataRow[] rows = PathStack.EditTemplate(this.menuTable, ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(22098), date, SelectionInvoker.EditTemplate(1146773), DomainTree.EditTemplate(ref mealId)));
            // Sets the three column headers for this meal. They are set even when the meal has no
            // rows for the date.
            Pciture.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvMenu), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId))), mealId);
            Pciture.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvMenu), QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId), SelectionInvoker.EditTemplate(1146816))), mealId);
            Pciture.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvMenu), QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId), SelectionInvoker.EditTemplate(1146825))), mealId);
            // rowCount is only updated inside this branch, so a meal with no matching rows leaves
            // it unchanged.
            if (rows.Length != WindowDictionary.EditTemplate(147480))
            {
                for (int i = WindowDictionary.EditTemplate(147484); i < rows.Length; i += WindowDictionary.EditTemplate(147524))
                {
                    string foods = Package.EditTemplate(PluginLayout.EditTemplate(rows[i], SelectionInvoker.EditTemplate(3523)));
                    // Each numbered field of the row that passes the check is joined onto foods
                    // with a separator, building one text for the cell.
                    for (int k = WindowDictionary.EditTemplate(147488); (k > WindowDictionary.EditTemplate(147496)) == (WindowDictionary.EditTemplate(147500) != 0); k += WindowDictionary.EditTemplate(147492))
                    {
                        if (ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(rows[i], ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1143133), DomainTree.EditTemplate(ref k)))), ""))
                        {
                            foods = QueueInfo.EditTemplate(foods, SelectionInvoker.EditTemplate(1143144), Package.EditTemplate(PluginLayout.EditTemplate(rows[i], ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1143133), DomainTree.EditTemplate(ref k)))));
                        }
                    }
                    // Another field of the same row decides whether a fixed suffix is added to the
                    // text.
                    if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(rows[i], SelectionInvoker.EditTemplate(1146838))), SelectionInvoker.EditTemplate(312)))
                    {
                        foods = ReferenceLoader.EditTemplate(foods, SelectionInvoker.EditTemplate(86034));
                    }
                    // Whether row i needs a new grid row depends on comparing it with rowCount.
                    // Grid rows made by earlier meals are reused, and added counts only the new
                    // ones.
                    if ((i < rowCount) == (WindowDictionary.EditTemplate(147504) != 0))
                    {
                        added += WindowDictionary.EditTemplate(147508);
                        System.Windows.Forms.DataGridViewRowCollection gridRows = WindowSite.EditTemplate(this.dgvMenu);
                        object[] values = new object[WindowDictionary.EditTemplate(147512)];
                        values[WindowDictionary.EditTemplate(147516)] = "";
                        NodeType.EditTemplate(gridRows, values);
                        // The date is stored only on rows created here, so reused rows keep what
                        // the meal that created them stored.
                        ControlLoader.EditTemplate(EditorSerializer.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(147520), firstRow + i), date);
                    }
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.dgvMenu, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId)), firstRow + i), foods);
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.dgvMenu, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId), SelectionInvoker.EditTemplate(1146816)), firstRow + i), QueueInfo.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(rows[i], SelectionInvoker.EditTemplate(1143162))), SelectionInvoker.EditTemplate(3195), Package.EditTemplate(PluginLayout.EditTemplate(rows[i], SelectionInvoker.EditTemplate(1143191)))));
                    System.Windows.Forms.DataGridViewCell priceCell = ToolboxResolver.EditTemplate(this.dgvMenu, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId), SelectionInvoker.EditTemplate(1146825)), firstRow + i);
                    // The price is converted to a long and formatted before display, so the cell
                    // holds text, not a number.
                    long price = ConditionTable.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(rows[i], SelectionInvoker.EditTemplate(1114429))));
                    MemoryLayout.EditTemplate(priceCell, ProjectAttribute.EditTemplate(ref price, SelectionInvoker.EditTemplate(962484)));
                    // The same field of the record is stored on all three cells for this meal, so
                    // any of them leads back to the same record.
                    ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(this.dgvMenu, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId)), firstRow + i), Package.EditTemplate(PluginLayout.EditTemplate(rows[i], SelectionInvoker.EditTemplate(4863))));
                    ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(this.dgvMenu, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId), SelectionInvoker.EditTemplate(1146816)), firstRow + i), Package.EditTemplate(PluginLayout.EditTemplate(rows[i], SelectionInvoker.EditTemplate(4863))));
                    ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(this.dgvMenu, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId), SelectionInvoker.EditTemplate(1146825)), firstRow + i), Package.EditTemplate(PluginLayout.EditTemplate(rows[i], SelectionInvoker.EditTemplate(4863))));
                    MenuItemEditor.EditTemplate(ToolboxResolver.EditTemplate(this.dgvMenu, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1146768), DomainTree.EditTemplate(ref mealId)), firstRow + i), Package.EditTemplate(PluginLayout.EditTemplate(rows[i], SelectionInvoker.EditTemplate(46248))));
                }
                // Later calls for other meals see the grown count and reuse these rows, not append
                // their own.
                rowCount = rowCount + added;
            }
        }

        /// <summary>
        /// Validates the from and to dates before showing. An invalid range shows the message and
        /// leaves the grid as it is.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            string message;
            if (ConditionManager.EditTemplate(DockingPaneLayout.EditTemplate(this.calFromDate), DockingPaneLayout.EditTemplate(this.calToDate), out message) == (WindowDictionary.EditTemplate(147528) != 0))
            {
                GroupEditor.EditTemplate(message);
            }
            else
            {
                this.ShowMenu(DockingPaneLayout.EditTemplate(this.calFromDate), DockingPaneLayout.EditTemplate(this.calToDate));
            }
        }

        /// <summary>
        /// Copies the menu shown for the source range into every date of the target range, one
        /// target date at a time. Meals come from the cbCopyMeal filter, and a meal is copied only
        /// when its cell in the current grid row passes the check below.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Nothing runs unless the grid's row count passes this check, because which meals to
            // copy is read from grid cells.
            if (EditorConverter.EditTemplate(this.dgvMenu) != WindowDictionary.EditTemplate(147532))
            {
                string message;
                if (ConditionManager.EditTemplate(DockingPaneLayout.EditTemplate(this.calTargetFrom), DockingPaneLayout.EditTemplate(this.calTargetTo), out message) == (WindowDictionary.EditTemplate(147536) != 0))
                {
                    GroupEditor.EditTemplate(message);
                }
                else
                {
                    // The source dates come from the same calFromDate and calToDate that fed the
                    // grid, so the copy uses what is on screen only if those pickers have not
                    // changed since the last show.
                    string sourceDate = DockingPaneLayout.EditTemplate(this.calFromDate);
                    string sourceEnd = DockingPaneLayout.EditTemplate(this.calToDate);
                    string targetDate = DockingPaneLayout.EditTemplate(this.calTargetFrom);
                    string targetEnd = DockingPaneLayout.EditTemplate(this.calTargetTo);
                    QueueAttribute db = new QueueAttribute();
                    int gridRow = WindowDictionary.EditTemplate(147540);
                    string filter = SelectionInvoker.EditTemplate(1146859);
                    // The default filter covers all meals. When the combo value passes the check,
                    // it is replaced by a filter on the selected meal.
                    if (ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(this.cbCopyMeal)), SelectionInvoker.EditTemplate(312)))
                    {
                        filter = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(58816), Package.EditTemplate(ToolbarList.EditTemplate(this.cbCopyMeal)));
                    }
                    DataRow[] meals = PathStack.EditTemplate(this.mealTable, filter);
                    string[] query = new string[WindowDictionary.EditTemplate(147544)];
                    query[WindowDictionary.EditTemplate(147548)] = SelectionInvoker.EditTemplate(1146874);
                    query[WindowDictionary.EditTemplate(147552)] = targetDate;
                    query[WindowDictionary.EditTemplate(147556)] = SelectionInvoker.EditTemplate(48366);
                    query[WindowDictionary.EditTemplate(147560)] = targetEnd;
                    query[WindowDictionary.EditTemplate(147564)] = SelectionInvoker.EditTemplate(1147020);
                    // The same meal filter limits both the list of meals and the lookup of
                    // existing target rows, so the two stay in step.
                    query[WindowDictionary.EditTemplate(147568)] = ActivatorResolver.EditTemplate(filter, SelectionInvoker.EditTemplate(4863), SelectionInvoker.EditTemplate(1147035));
                    // Fetched once before the date loop. The lock check below sees the rows as
                    // they were before this run, not the deletes and inserts made during it.
                    DataTable existing = db.gye(FileSettings.EditTemplate(query));
                    // The loop is driven by the target range. The source date runs alongside it
                    // and restarts from calFromDate, so a short source range is reused in turn
                    // over a longer target range.
                    while (ContextDesigner.EditTemplate(targetDate, targetEnd))
                    {
                        int index = WindowDictionary.EditTemplate(147572);
                        while (index < meals.Length)
                        {
                            string mealId = Package.EditTemplate(PluginLayout.EditTemplate(meals[index], SelectionInvoker.EditTemplate(4863)));
                            string mealName = Package.EditTemplate(PluginLayout.EditTemplate(meals[index], SelectionInvoker.EditTemplate(3523)));
                            // The grid cell for this meal in the current grid row decides whether
                            // the meal is copied for this date, so the grid, not the database,
                            // selects the meals.
                            if (ServerDictionary.EditTemplate(ToolboxResolver.EditTemplate(this.dgvMenu, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1146768), mealId), gridRow)))
                            {
                                DataRow[] found = PathStack.EditTemplate(existing, ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(22098), targetDate, SelectionInvoker.EditTemplate(1147060), mealId));
                                // With no row for this date and meal, locked takes a fixed value.
                                // Otherwise it compares the numeric value of the found row's field
                                // with a constant.
                                bool locked = found.Length == 0
                                    ? WindowDictionary.EditTemplate(147584) != 0
                                    : CommandService.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(147576)], SelectionInvoker.EditTemplate(1143162)))) > WindowDictionary.EditTemplate(147580);
                                // A locked date and meal is reported and skipped, and the loop
                                // goes on with the other meals and dates.
                                if (locked)
                                {
                                    string[] text = new string[WindowDictionary.EditTemplate(147588)];
                                    text[WindowDictionary.EditTemplate(147592)] = SelectionInvoker.EditTemplate(1139575);
                                    text[WindowDictionary.EditTemplate(147596)] = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(147600)], SelectionInvoker.EditTemplate(1143162)));
                                    text[WindowDictionary.EditTemplate(147604)] = SelectionInvoker.EditTemplate(1147099);
                                    text[WindowDictionary.EditTemplate(147608)] = targetDate;
                                    text[WindowDictionary.EditTemplate(147612)] = SelectionInvoker.EditTemplate(1147186);
                                    text[WindowDictionary.EditTemplate(147616)] = mealName;
                                    text[WindowDictionary.EditTemplate(147620)] = SelectionInvoker.EditTemplate(1147209);
                                    GroupEditor.EditTemplate(FileSettings.EditTemplate(text));
                                }
                                else
                                {
                                    // This is the same statement btnDelete runs for a date and
                                    // meal. It clears the target before the inserts, so copying
                                    // twice replaces the day instead of adding to it.
                                    db.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1147234), targetDate, SelectionInvoker.EditTemplate(1147060), mealId), WindowDictionary.EditTemplate(147624) != 0);
                                    // Read after the delete and again for every target date and
                                    // meal, from the source date currently paired with this target
                                    // date.
                                    DataTable sourceRows = db.gye(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1147313), sourceDate, SelectionInvoker.EditTemplate(1147060), mealId));
                                    int k = WindowDictionary.EditTemplate(147628);
                                    // If the source date has no rows, nothing is inserted, and the
                                    // target date and meal stay cleared by the delete above.
                                    while (k < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(sourceRows)))
                                    {
                                        // Each insert copies the source row's fields but puts in
                                        // targetDate and mealId, so the copied row belongs to the
                                        // target day.
                                        string[] insert = new string[WindowDictionary.EditTemplate(147632)];
                                        insert[WindowDictionary.EditTemplate(147636)] = SelectionInvoker.EditTemplate(1147396);
                                        insert[WindowDictionary.EditTemplate(147640)] = targetDate;
                                        insert[WindowDictionary.EditTemplate(147644)] = SelectionInvoker.EditTemplate(21410);
                                        insert[WindowDictionary.EditTemplate(147648)] = mealId;
                                        insert[WindowDictionary.EditTemplate(147652)] = SelectionInvoker.EditTemplate(2240);
                                        insert[WindowDictionary.EditTemplate(147656)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(331146)));
                                        insert[WindowDictionary.EditTemplate(147660)] = SelectionInvoker.EditTemplate(2240);
                                        insert[WindowDictionary.EditTemplate(147664)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(1143206)));
                                        insert[WindowDictionary.EditTemplate(147668)] = SelectionInvoker.EditTemplate(73119);
                                        insert[WindowDictionary.EditTemplate(147672)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(1146838)));
                                        insert[WindowDictionary.EditTemplate(147676)] = SelectionInvoker.EditTemplate(2240);
                                        insert[WindowDictionary.EditTemplate(147680)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(331254)));
                                        insert[WindowDictionary.EditTemplate(147684)] = SelectionInvoker.EditTemplate(73119);
                                        insert[WindowDictionary.EditTemplate(147688)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(331271)));
                                        insert[WindowDictionary.EditTemplate(147692)] = SelectionInvoker.EditTemplate(43319);
                                        insert[WindowDictionary.EditTemplate(147696)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(331288)));
                                        insert[WindowDictionary.EditTemplate(147700)] = SelectionInvoker.EditTemplate(43308);
                                        insert[WindowDictionary.EditTemplate(147704)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(331305)));
                                        insert[WindowDictionary.EditTemplate(147708)] = SelectionInvoker.EditTemplate(43308);
                                        insert[WindowDictionary.EditTemplate(147712)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(331322)));
                                        insert[WindowDictionary.EditTemplate(147716)] = SelectionInvoker.EditTemplate(43308);
                                        insert[WindowDictionary.EditTemplate(147720)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(1148110)));
                                        insert[WindowDictionary.EditTemplate(147724)] = SelectionInvoker.EditTemplate(43328);
                                        insert[WindowDictionary.EditTemplate(147728)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(1143191)));
                                        insert[WindowDictionary.EditTemplate(147732)] = SelectionInvoker.EditTemplate(43308);
                                        insert[WindowDictionary.EditTemplate(147736)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(1114429)));
                                        insert[WindowDictionary.EditTemplate(147740)] = SelectionInvoker.EditTemplate(43308);
                                        insert[WindowDictionary.EditTemplate(147744)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(46248)));
                                        insert[WindowDictionary.EditTemplate(147748)] = SelectionInvoker.EditTemplate(1089751);
                                        insert[WindowDictionary.EditTemplate(147752)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(1143151)));
                                        insert[WindowDictionary.EditTemplate(147756)] = SelectionInvoker.EditTemplate(43308);
                                        insert[WindowDictionary.EditTemplate(147760)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(1148127)));
                                        insert[WindowDictionary.EditTemplate(147764)] = SelectionInvoker.EditTemplate(43308);
                                        insert[WindowDictionary.EditTemplate(147768)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sourceRows), k), SelectionInvoker.EditTemplate(1148164)));
                                        insert[WindowDictionary.EditTemplate(147772)] = SelectionInvoker.EditTemplate(14928);
                                        // One statement per source row, so rows are written one at
                                        // a time as the loop runs.
                                        db.EditTemplate(FileSettings.EditTemplate(insert), WindowDictionary.EditTemplate(147776) != 0);
                                        k += WindowDictionary.EditTemplate(147780);
                                    }
                                }
                            }
                            index += WindowDictionary.EditTemplate(147784);
                        }
                        // gridRow moves with each date and is reset by a comparison with the
                        // grid's row count. This ties each date to a grid row in rotation and
                        // keeps the cell lookups inside the grid.
                        gridRow += WindowDictionary.EditTemplate(147788);
                        if ((gridRow < EditorConverter.EditTemplate(this.dgvMenu)) == (WindowDictionary.EditTemplate(147792) != 0))
                        {
                            gridRow = WindowDictionary.EditTemplate(147796);
                        }
                        // Both dates step forward together, keeping each target date paired with
                        // one source date.
                        targetDate = DockingPaneSet.EditTemplate(targetDate);
                        sourceDate = DockingPaneSet.EditTemplate(sourceDate);
                        if (ContextDesigner.EditTemplate(sourceDate, sourceEnd) == (WindowDictionary.EditTemplate(147800) != 0))
                        {
                            // Restarting here, and not at the end of a full target pass, keeps the
                            // pairing in step day by day.
                            sourceDate = DockingPaneLayout.EditTemplate(this.calFromDate);
                        }
                    }
                    // Set only after the whole range has run. A failed validation or a grid that
                    // fails the row check leaves it as it was.
                    this.ok = WindowDictionary.EditTemplate(147804) != 0;
                    // Unlike delete, copy does not refresh the grid, since the grid shows the
                    // source range and the writes went to the target range.
                    AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1103534));
                }
            }
        }

        /// <summary>
        /// Keeps cbCopyMeal in step with cbMeal. Its state follows cbMeal's value, and the copy
        /// meal starts equal to the meal shown.
        /// </summary>
        private void cbMeal_ValueChanged(object sender, CB._EventArgs e)
        {
            XmlFileDictionary.EditTemplate(this.cbCopyMeal, DeploymentResolver.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(this.cbMeal)), SelectionInvoker.EditTemplate(312)));
            ActionLoader.EditTemplate(this.cbCopyMeal, ToolbarList.EditTemplate(this.cbMeal));
        }

        /// <summary>
        /// Deletes, for each date in the shown range, the meals whose grid cell passes the check,
        /// skipping locked date and meal pairs with a message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (EditorConverter.EditTemplate(this.dgvMenu) != WindowDictionary.EditTemplate(147808))
            {
                // The confirmation comes before date validation. Declining leaves the database and
                // the grid untouched.
                if (EmulatorDictionary.EditTemplate("") == (WindowDictionary.EditTemplate(147812) != 0))
                {
                    return;
                }
                string message;
                if (ConditionManager.EditTemplate(DockingPaneLayout.EditTemplate(this.calFromDate), DockingPaneLayout.EditTemplate(this.calToDate), out message) == (WindowDictionary.EditTemplate(147816) != 0))
                {
                    GroupEditor.EditTemplate(message);
                }
                else
                {
                    // The range is read from calFromDate and calToDate, the same pickers btnShow
                    // uses, so the delete walks the dates the grid rows stand for.
                    string date = DockingPaneLayout.EditTemplate(this.calFromDate);
                    string endDate = DockingPaneLayout.EditTemplate(this.calToDate);
                    QueueAttribute db = new QueueAttribute();
                    int gridRow = WindowDictionary.EditTemplate(147820);
                    string filter = SelectionInvoker.EditTemplate(1146859);
                    if (ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(this.cbMeal)), SelectionInvoker.EditTemplate(312)))
                    {
                        filter = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(58816), Package.EditTemplate(ToolbarList.EditTemplate(this.cbMeal)));
                    }
                    DataRow[] meals = PathStack.EditTemplate(this.mealTable, filter);
                    string[] query = new string[WindowDictionary.EditTemplate(147824)];
                    query[WindowDictionary.EditTemplate(147828)] = SelectionInvoker.EditTemplate(1146874);
                    query[WindowDictionary.EditTemplate(147832)] = date;
                    query[WindowDictionary.EditTemplate(147836)] = SelectionInvoker.EditTemplate(48366);
                    query[WindowDictionary.EditTemplate(147840)] = endDate;
                    query[WindowDictionary.EditTemplate(147844)] = SelectionInvoker.EditTemplate(1147020);
                    query[WindowDictionary.EditTemplate(147848)] = ActivatorResolver.EditTemplate(filter, SelectionInvoker.EditTemplate(4863), SelectionInvoker.EditTemplate(1147035));
                    // Fetched once, like the copy's lookup, so the lock checks see the state from
                    // before this run.
                    DataTable existing = db.gye(FileSettings.EditTemplate(query));
                    // The date advances in the loop header, and the meal loop plus the gridRow
                    // rotation run once per date.
                    for (; ContextDesigner.EditTemplate(date, endDate); date = DockingPaneSet.EditTemplate(date))
                    {
                        int index = WindowDictionary.EditTemplate(147852);
                        while (index < meals.Length)
                        {
                            string mealId = Package.EditTemplate(PluginLayout.EditTemplate(meals[index], SelectionInvoker.EditTemplate(4863)));
                            string mealName = Package.EditTemplate(PluginLayout.EditTemplate(meals[index], SelectionInvoker.EditTemplate(3523)));
                            if (ServerDictionary.EditTemplate(ToolboxResolver.EditTemplate(this.dgvMenu, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1146768), mealId), gridRow)))
                            {
                                DataRow[] found = PathStack.EditTemplate(existing, ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(22098), date, SelectionInvoker.EditTemplate(1147060), mealId));
                                bool locked = found.Length == 0
                                    ? WindowDictionary.EditTemplate(147864) != 0
                                    : CommandService.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(147856)], SelectionInvoker.EditTemplate(1143162)))) > WindowDictionary.EditTemplate(147860);
                                if (locked)
                                {
                                    string[] text = new string[WindowDictionary.EditTemplate(147868)];
                                    text[WindowDictionary.EditTemplate(147872)] = SelectionInvoker.EditTemplate(1139575);
                                    text[WindowDictionary.EditTemplate(147876)] = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(147880)], SelectionInvoker.EditTemplate(1143162)));
                                    text[WindowDictionary.EditTemplate(147884)] = SelectionInvoker.EditTemplate(1147099);
                                    text[WindowDictionary.EditTemplate(147888)] = date;
                                    text[WindowDictionary.EditTemplate(147892)] = SelectionInvoker.EditTemplate(1147186);
                                    text[WindowDictionary.EditTemplate(147896)] = mealName;
                                    text[WindowDictionary.EditTemplate(147900)] = SelectionInvoker.EditTemplate(1147209);
                                    GroupEditor.EditTemplate(FileSettings.EditTemplate(text));
                                }
                                else
                                {
                                    // Removes every row for this date and meal. What the menu held
                                    // for that meal on that day is lost, not moved.
                                    db.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1147234), date, SelectionInvoker.EditTemplate(1147060), mealId), WindowDictionary.EditTemplate(147904) != 0);
                                }
                            }
                            index += WindowDictionary.EditTemplate(147908);
                        }
                        gridRow += WindowDictionary.EditTemplate(147912);
                        if ((gridRow < EditorConverter.EditTemplate(this.dgvMenu)) == (WindowDictionary.EditTemplate(147916) != 0))
                        {
                            gridRow = WindowDictionary.EditTemplate(147920);
                        }
                    }
                    this.ok = WindowDictionary.EditTemplate(147924) != 0;
                    // Reloads the grid so deleted meals vanish from view. Both arguments are null
                    // because btnShow_Click ignores them, but it still re-runs the range
                    // validation.
                    this.btnShow_Click(null, null);
                    AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1103534));
                }
            }
        }

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and hooks the Click, ValueChanged and Load handlers. Renaming a
        /// handler means updating its hookup here too.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle style1 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style2 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style3 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style4 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style5 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style6 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style7 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style8 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style9 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style10 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style11 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style12 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style13 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style14 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style15 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style16 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style17 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style18 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style19 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style20 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style21 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style22 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style23 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style24 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style25 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style26 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style27 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style28 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style29 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style30 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style31 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style32 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style33 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style34 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style35 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style36 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style37 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style38 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style39 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle style40 = BitmapAttribute.EditTemplate();
            this.dgvMenu = ViewTree.EditTemplate();
            this.column1 = ControlHelper.EditTemplate();
            this.column2 = ControlHelper.EditTemplate();
            this.column3 = ControlHelper.EditTemplate();
            this.column4 = ControlHelper.EditTemplate();
            this.column5 = ControlHelper.EditTemplate();
            this.column6 = ControlHelper.EditTemplate();
            this.column7 = ControlHelper.EditTemplate();
            this.column8 = ControlHelper.EditTemplate();
            this.column9 = ControlHelper.EditTemplate();
            this.column10 = ControlHelper.EditTemplate();
            this.column11 = ControlHelper.EditTemplate();
            this.column12 = ControlHelper.EditTemplate();
            this.column13 = ControlHelper.EditTemplate();
            this.column14 = ControlHelper.EditTemplate();
            this.column15 = ControlHelper.EditTemplate();
            this.column16 = ControlHelper.EditTemplate();
            this.column17 = ControlHelper.EditTemplate();
            this.column18 = ControlHelper.EditTemplate();
            this.column19 = ControlHelper.EditTemplate();
            this.buttonX1 = MethodInfo.EditTemplate();
            this.buttonX2 = MethodInfo.EditTemplate();
            this.btnShow = MethodInfo.EditTemplate();
            this.btnCopy = MethodInfo.EditTemplate();
            this.pnlMain = AssistantManager.EditTemplate();
            this.labelX1 = ConfigEditor.EditTemplate();
            this.calTargetFrom = ActionInvoker.EditTemplate();
            this.calTargetTo = ActionInvoker.EditTemplate();
            this.labelX2 = ConfigEditor.EditTemplate();
            this.btnDelete = MethodInfo.EditTemplate();
            this.calFromDate = ActionInvoker.EditTemplate();
            this.cbCopyMeal = DomainSettings.EditTemplate();
            this.calToDate = ActionInvoker.EditTemplate();
            this.cbMeal = DomainSettings.EditTemplate();
            this.column20 = ControlHelper.EditTemplate();
            this.column21 = ControlHelper.EditTemplate();
            this.column22 = ControlHelper.EditTemplate();
            this.column23 = ControlHelper.EditTemplate();
            this.column24 = ControlHelper.EditTemplate();
            this.column25 = ControlHelper.EditTemplate();
            this.column26 = ControlHelper.EditTemplate();
            this.column27 = ControlHelper.EditTemplate();
            this.column28 = ControlHelper.EditTemplate();
            this.column29 = ControlHelper.EditTemplate();
            this.column30 = ControlHelper.EditTemplate();
            this.column31 = ControlHelper.EditTemplate();
            this.column32 = ControlHelper.EditTemplate();
            this.column33 = ControlHelper.EditTemplate();
            this.column34 = ControlHelper.EditTemplate();
            this.column35 = ControlHelper.EditTemplate();
            this.column36 = ControlHelper.EditTemplate();
            this.column37 = ControlHelper.EditTemplate();
            this.column38 = ControlHelper.EditTemplate();
            this.column39 = ControlHelper.EditTemplate();
            this.column40 = ControlHelper.EditTemplate();
            this.column41 = ControlHelper.EditTemplate();
            this.column42 = ControlHelper.EditTemplate();
            this.column43 = ControlHelper.EditTemplate();
            this.column44 = ControlHelper.EditTemplate();
            IconScope.EditTemplate(this.dgvMenu);
            FileSerializer.CleanDirectory(this.pnlMain);
            FileSerializer.EditTemplate(this);
            // dgvMenu
            MethodEventArgs.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(147932) != 0);
            ClientStream.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(147936) != 0);
            DialogInfo.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(147940) != 0);
            ConditionInvoker.EditTemplate(this.dgvMenu, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(147944));
            PcitureInfo.EditTemplate(this.dgvMenu, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(147948));
            PackageResolver.EditTemplate(this.dgvMenu, IconContext.EditTemplate());
            ProjectContext.EditTemplate(this.dgvMenu, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(147952));
            CommandFactory.EditTemplate(this.dgvMenu, (System.Windows.Forms.DataGridViewCellBorderStyle)WindowDictionary.EditTemplate(147956));
            StreamQueue.EditTemplate(style1, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(147960));
            LineType.EditTemplate(style1, SymbolToken.EditTemplate());
            DatabaseOptions.EditTemplate(style1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(147964), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(147968), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(147972), (byte)WindowDictionary.EditTemplate(147976)));
            DockingPaneResolver.EditTemplate(style1, ProjectType.EditTemplate());
            AddinOptions.EditTemplate(style1, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(style1, ProjectType.EditTemplate());
            CommandResolver.EditTemplate(style1, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(147980));
            DeviceDictionary.EditTemplate(this.dgvMenu, style1);
            SymbolStack.EditTemplate(this.dgvMenu, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(147984));
            System.Windows.Forms.DataGridViewColumnCollection gridColumns = FileSite.EditTemplate(this.dgvMenu);
            System.Windows.Forms.DataGridViewColumn[] columns = new System.Windows.Forms.DataGridViewColumn[WindowDictionary.EditTemplate(147988)];
            columns[WindowDictionary.EditTemplate(147992)] = this.column1;
            columns[WindowDictionary.EditTemplate(147996)] = this.column2;
            columns[WindowDictionary.EditTemplate(148000)] = this.column3;
            columns[WindowDictionary.EditTemplate(148004)] = this.column4;
            columns[WindowDictionary.EditTemplate(148008)] = this.column5;
            columns[WindowDictionary.EditTemplate(148012)] = this.column6;
            columns[WindowDictionary.EditTemplate(148016)] = this.column7;
            columns[WindowDictionary.EditTemplate(148020)] = this.column8;
            columns[WindowDictionary.EditTemplate(148024)] = this.column9;
            columns[WindowDictionary.EditTemplate(148028)] = this.column10;
            columns[WindowDictionary.EditTemplate(148032)] = this.column11;
            columns[WindowDictionary.EditTemplate(148036)] = this.column12;
            columns[WindowDictionary.EditTemplate(148040)] = this.column13;
            columns[WindowDictionary.EditTemplate(148044)] = this.column14;
            columns[WindowDictionary.EditTemplate(148048)] = this.column15;
            columns[WindowDictionary.EditTemplate(148052)] = this.column16;
            columns[WindowDictionary.EditTemplate(148056)] = this.column17;
            columns[WindowDictionary.EditTemplate(148060)] = this.column18;
            columns[WindowDictionary.EditTemplate(148064)] = this.column19;
            SelectionAttribute.EditTemplate(gridColumns, columns);
            StreamQueue.EditTemplate(style2, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148068));
            LineType.EditTemplate(style2, BookmarkTable.EditTemplate());
            DatabaseOptions.EditTemplate(style2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(148072), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(148076), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(148080), (byte)WindowDictionary.EditTemplate(148084)));
            DockingPaneResolver.EditTemplate(style2, ProjectType.EditTemplate());
            AddinOptions.EditTemplate(style2, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(style2, ProjectType.EditTemplate());
            CommandResolver.EditTemplate(style2, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(148088));
            DomainOptions.EditTemplate(this.dgvMenu, style2);
            IconEditor.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(148092) != 0);
            DialogScope.EditTemplate(this.dgvMenu, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(148096), WindowDictionary.EditTemplate(148100), WindowDictionary.EditTemplate(148104)));
            ActionManager.EditTemplate(this.dgvMenu, new System.Drawing.Point(WindowDictionary.EditTemplate(148108), WindowDictionary.EditTemplate(148112)));
            DatabaseManager.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(148116) != 0);
            TextFileDesigner.CleanDirectory(this.dgvMenu, SelectionInvoker.EditTemplate(1094162));
            AspectToken.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(148120) != 0);
            StreamQueue.EditTemplate(style3, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148124));
            LineType.EditTemplate(style3, SymbolToken.EditTemplate());
            DatabaseOptions.EditTemplate(style3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(148128), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(148132), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(148136), (byte)WindowDictionary.EditTemplate(148140)));
            DockingPaneResolver.EditTemplate(style3, ProjectType.EditTemplate());
            AddinOptions.EditTemplate(style3, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(style3, ProjectType.EditTemplate());
            CommandResolver.EditTemplate(style3, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(148144));
            MemoryCollection.EditTemplate(this.dgvMenu, style3);
            GroupManager.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(148148) != 0);
            ActivityQueue.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(148152));
            LineSettings.EditTemplate(PackageHelper.EditTemplate(this.dgvMenu), WindowDictionary.EditTemplate(148156));
            PluginInvoker.EditTemplate(this.dgvMenu, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(148160));
            RegistryLoader.EditTemplate(this.dgvMenu, new System.Drawing.Size(WindowDictionary.EditTemplate(148164), WindowDictionary.EditTemplate(148168)));
            SelectionToken.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(148172));
            DirectoryDictionary.EditTemplate(this.dgvMenu, WindowDictionary.EditTemplate(148176) != 0);
            // column1
            PluginConverter.EditTemplate(this.column1, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148180));
            StreamQueue.EditTemplate(style4, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148184));
            ActivityToken.EditTemplate(this.column1, style4);
            LineContext.EditTemplate(this.column1, WindowDictionary.EditTemplate(148188));
            DatabaseSet.EditTemplate(this.column1, WindowDictionary.EditTemplate(148192) != 0);
            FunctionSerializer.EditTemplate(this.column1, SelectionInvoker.EditTemplate(50685));
            DomainStream.EditTemplate(this.column1, SelectionInvoker.EditTemplate(1143407));
            AspectTree.EditTemplate(this.column1, WindowDictionary.EditTemplate(148196) != 0);
            // column2
            PluginConverter.EditTemplate(this.column2, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148200));
            AssemblyCollection.EditTemplate(this.column2, WindowDictionary.gwl(148204));
            FunctionSerializer.EditTemplate(this.column2, SelectionInvoker.EditTemplate(1143597));
            DomainStream.EditTemplate(this.column2, SelectionInvoker.EditTemplate(1148185));
            AspectTree.EditTemplate(this.column2, WindowDictionary.EditTemplate(148208) != 0);
            PathSettings.EditTemplate(this.column2, WindowDictionary.EditTemplate(148212));
            // column3
            PluginConverter.EditTemplate(this.column3, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148216));
            StreamQueue.EditTemplate(style5, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148220));
            ActivityToken.EditTemplate(this.column3, style5);
            AssemblyCollection.EditTemplate(this.column3, WindowDictionary.gwl(148224));
            FunctionSerializer.EditTemplate(this.column3, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column3, SelectionInvoker.EditTemplate(1148192));
            AspectTree.EditTemplate(this.column3, WindowDictionary.EditTemplate(148228) != 0);
            RegistryStream.EditTemplate(this.column3, WindowDictionary.EditTemplate(148232) != 0);
            PathSettings.EditTemplate(this.column3, WindowDictionary.EditTemplate(148236));
            // column4
            PluginConverter.EditTemplate(this.column4, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148240));
            StreamQueue.EditTemplate(style6, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148244));
            ActivityToken.EditTemplate(this.column4, style6);
            LineContext.EditTemplate(this.column4, WindowDictionary.EditTemplate(148248));
            FunctionSerializer.EditTemplate(this.column4, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column4, SelectionInvoker.EditTemplate(1148207));
            AspectTree.EditTemplate(this.column4, WindowDictionary.EditTemplate(148252) != 0);
            RegistryStream.EditTemplate(this.column4, WindowDictionary.EditTemplate(148256) != 0);
            // column5
            PluginConverter.EditTemplate(this.column5, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148260));
            StreamQueue.EditTemplate(style7, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148264));
            ActivityToken.EditTemplate(this.column5, style7);
            AssemblyCollection.EditTemplate(this.column5, WindowDictionary.gwl(148268));
            FunctionSerializer.EditTemplate(this.column5, SelectionInvoker.EditTemplate(1143671));
            DomainStream.EditTemplate(this.column5, SelectionInvoker.EditTemplate(1148226));
            AspectTree.EditTemplate(this.column5, WindowDictionary.EditTemplate(148272) != 0);
            PathSettings.EditTemplate(this.column5, WindowDictionary.EditTemplate(148276));
            // column6
            PluginConverter.EditTemplate(this.column6, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148280));
            StreamQueue.EditTemplate(style8, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148284));
            ActivityToken.EditTemplate(this.column6, style8);
            AssemblyCollection.EditTemplate(this.column6, WindowDictionary.gwl(148288));
            FunctionSerializer.EditTemplate(this.column6, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column6, SelectionInvoker.EditTemplate(1148233));
            AspectTree.EditTemplate(this.column6, WindowDictionary.EditTemplate(148292) != 0);
            RegistryStream.EditTemplate(this.column6, WindowDictionary.EditTemplate(148296) != 0);
            PathSettings.EditTemplate(this.column6, WindowDictionary.EditTemplate(148300));
            // column7
            PluginConverter.EditTemplate(this.column7, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148304));
            StreamQueue.EditTemplate(style9, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148308));
            ActivityToken.EditTemplate(this.column7, style9);
            LineContext.EditTemplate(this.column7, WindowDictionary.EditTemplate(148312));
            FunctionSerializer.EditTemplate(this.column7, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column7, SelectionInvoker.EditTemplate(1148248));
            AspectTree.EditTemplate(this.column7, WindowDictionary.EditTemplate(148316) != 0);
            RegistryStream.EditTemplate(this.column7, WindowDictionary.EditTemplate(148320) != 0);
            // column8
            PluginConverter.EditTemplate(this.column8, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148324));
            AssemblyCollection.EditTemplate(this.column8, WindowDictionary.gwl(148328));
            FunctionSerializer.EditTemplate(this.column8, SelectionInvoker.EditTemplate(1143735));
            DomainStream.EditTemplate(this.column8, SelectionInvoker.EditTemplate(1148267));
            AspectTree.EditTemplate(this.column8, WindowDictionary.EditTemplate(148332) != 0);
            PathSettings.EditTemplate(this.column8, WindowDictionary.EditTemplate(148336));
            // column9
            PluginConverter.EditTemplate(this.column9, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148340));
            StreamQueue.EditTemplate(style10, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148344));
            ActivityToken.EditTemplate(this.column9, style10);
            AssemblyCollection.EditTemplate(this.column9, WindowDictionary.gwl(148348));
            FunctionSerializer.EditTemplate(this.column9, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column9, SelectionInvoker.EditTemplate(1148274));
            AspectTree.EditTemplate(this.column9, WindowDictionary.EditTemplate(148352) != 0);
            RegistryStream.EditTemplate(this.column9, WindowDictionary.EditTemplate(148356) != 0);
            PathSettings.EditTemplate(this.column9, WindowDictionary.EditTemplate(148360));
            // column10
            PluginConverter.EditTemplate(this.column10, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148364));
            StreamQueue.EditTemplate(style11, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148368));
            ActivityToken.EditTemplate(this.column10, style11);
            LineContext.EditTemplate(this.column10, WindowDictionary.EditTemplate(148372));
            FunctionSerializer.EditTemplate(this.column10, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column10, SelectionInvoker.EditTemplate(1148289));
            AspectTree.EditTemplate(this.column10, WindowDictionary.EditTemplate(148376) != 0);
            RegistryStream.EditTemplate(this.column10, WindowDictionary.EditTemplate(148380) != 0);
            // column11
            PluginConverter.EditTemplate(this.column11, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148384));
            AssemblyCollection.EditTemplate(this.column11, WindowDictionary.gwl(148388));
            FunctionSerializer.EditTemplate(this.column11, SelectionInvoker.EditTemplate(1143791));
            DomainStream.EditTemplate(this.column11, SelectionInvoker.EditTemplate(1148308));
            AspectTree.EditTemplate(this.column11, WindowDictionary.EditTemplate(148392) != 0);
            PathSettings.EditTemplate(this.column11, WindowDictionary.EditTemplate(148396));
            // column12
            PluginConverter.EditTemplate(this.column12, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148400));
            StreamQueue.EditTemplate(style12, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148404));
            ActivityToken.EditTemplate(this.column12, style12);
            AssemblyCollection.EditTemplate(this.column12, WindowDictionary.gwl(148408));
            FunctionSerializer.EditTemplate(this.column12, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column12, SelectionInvoker.EditTemplate(1148315));
            AspectTree.EditTemplate(this.column12, WindowDictionary.EditTemplate(148412) != 0);
            RegistryStream.EditTemplate(this.column12, WindowDictionary.EditTemplate(148416) != 0);
            PathSettings.EditTemplate(this.column12, WindowDictionary.EditTemplate(148420));
            // column13
            PluginConverter.EditTemplate(this.column13, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148424));
            StreamQueue.EditTemplate(style13, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148428));
            ActivityToken.EditTemplate(this.column13, style13);
            LineContext.EditTemplate(this.column13, WindowDictionary.EditTemplate(148432));
            FunctionSerializer.EditTemplate(this.column13, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column13, SelectionInvoker.EditTemplate(1148330));
            AspectTree.EditTemplate(this.column13, WindowDictionary.EditTemplate(148436) != 0);
            RegistryStream.EditTemplate(this.column13, WindowDictionary.EditTemplate(148440) != 0);
            // column14
            PluginConverter.EditTemplate(this.column14, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148444));
            AssemblyCollection.EditTemplate(this.column14, WindowDictionary.gwl(148448));
            FunctionSerializer.EditTemplate(this.column14, SelectionInvoker.EditTemplate(1143865));
            DomainStream.EditTemplate(this.column14, SelectionInvoker.EditTemplate(1148349));
            AspectTree.EditTemplate(this.column14, WindowDictionary.EditTemplate(148452) != 0);
            PathSettings.EditTemplate(this.column14, WindowDictionary.EditTemplate(148456));
            // column15
            PluginConverter.EditTemplate(this.column15, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148460));
            StreamQueue.EditTemplate(style14, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148464));
            ActivityToken.EditTemplate(this.column15, style14);
            AssemblyCollection.EditTemplate(this.column15, WindowDictionary.gwl(148468));
            FunctionSerializer.EditTemplate(this.column15, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column15, SelectionInvoker.EditTemplate(1148356));
            AspectTree.EditTemplate(this.column15, WindowDictionary.EditTemplate(148472) != 0);
            RegistryStream.EditTemplate(this.column15, WindowDictionary.EditTemplate(148476) != 0);
            PathSettings.EditTemplate(this.column15, WindowDictionary.EditTemplate(148480));
            // column16
            PluginConverter.EditTemplate(this.column16, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148484));
            StreamQueue.EditTemplate(style15, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148488));
            ActivityToken.EditTemplate(this.column16, style15);
            LineContext.EditTemplate(this.column16, WindowDictionary.EditTemplate(148492));
            FunctionSerializer.EditTemplate(this.column16, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column16, SelectionInvoker.EditTemplate(1148371));
            AspectTree.EditTemplate(this.column16, WindowDictionary.EditTemplate(148496) != 0);
            RegistryStream.EditTemplate(this.column16, WindowDictionary.EditTemplate(148500) != 0);
            // column17
            PluginConverter.EditTemplate(this.column17, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148504));
            AssemblyCollection.EditTemplate(this.column17, WindowDictionary.gwl(148508));
            FunctionSerializer.EditTemplate(this.column17, SelectionInvoker.EditTemplate(1143927));
            DomainStream.EditTemplate(this.column17, SelectionInvoker.EditTemplate(1148390));
            AspectTree.EditTemplate(this.column17, WindowDictionary.EditTemplate(148512) != 0);
            PathSettings.EditTemplate(this.column17, WindowDictionary.EditTemplate(148516));
            // column18
            PluginConverter.EditTemplate(this.column18, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148520));
            StreamQueue.EditTemplate(style16, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148524));
            ActivityToken.EditTemplate(this.column18, style16);
            AssemblyCollection.EditTemplate(this.column18, WindowDictionary.gwl(148528));
            FunctionSerializer.EditTemplate(this.column18, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column18, SelectionInvoker.EditTemplate(1148397));
            AspectTree.EditTemplate(this.column18, WindowDictionary.EditTemplate(148532) != 0);
            RegistryStream.EditTemplate(this.column18, WindowDictionary.EditTemplate(148536) != 0);
            PathSettings.EditTemplate(this.column18, WindowDictionary.EditTemplate(148540));
            // column19
            PluginConverter.EditTemplate(this.column19, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(148544));
            StreamQueue.EditTemplate(style17, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(148548));
            ActivityToken.EditTemplate(this.column19, style17);
            LineContext.EditTemplate(this.column19, WindowDictionary.EditTemplate(148552));
            FunctionSerializer.EditTemplate(this.column19, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column19, SelectionInvoker.EditTemplate(1148412));
            AspectTree.EditTemplate(this.column19, WindowDictionary.EditTemplate(148556) != 0);
            RegistryStream.EditTemplate(this.column19, WindowDictionary.EditTemplate(148560) != 0);
            // buttonX1
            StubLoader.EditTemplate(this.buttonX1, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(148564));
            ConditionDesigner.EditTemplate(this.buttonX1, Image.EditTemplate());
            ComponentService.EditTemplate(this.buttonX1, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(148568));
            ToolboxOptions.EditTemplate(this.buttonX1, ServerEventArgs.EditTemplate());
            ControlEditor.EditTemplate(this.buttonX1, WindowDictionary.EditTemplate(148572) != 0);
            PageCollection.EditTemplate(this.buttonX1, new System.Drawing.Size(WindowDictionary.EditTemplate(148576), WindowDictionary.EditTemplate(148580)));
            AddinType.EditTemplate(this.buttonX1, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(148584));
            ActionManager.EditTemplate(this.buttonX1, new System.Drawing.Point(WindowDictionary.EditTemplate(148588), WindowDictionary.EditTemplate(148592)));
            TextFileDesigner.CleanDirectory(this.buttonX1, SelectionInvoker.EditTemplate(1094623));
            GroupAttribute.EditTemplate(this.buttonX1, DeploymentLoader.EditTemplate(WindowDictionary.EditTemplate(148596)));
            RegistryLoader.EditTemplate(this.buttonX1, new System.Drawing.Size(WindowDictionary.EditTemplate(148600), WindowDictionary.EditTemplate(148604)));
            SelectionToken.EditTemplate(this.buttonX1, WindowDictionary.EditTemplate(148608));
            DirectoryDictionary.EditTemplate(this.buttonX1, WindowDictionary.EditTemplate(148612) != 0);
            EditorAttribute.EditTemplate(this.buttonX1, SelectionInvoker.EditTemplate(1128380));
            // buttonX2
            StubLoader.EditTemplate(this.buttonX2, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(148616));
            ConditionDesigner.EditTemplate(this.buttonX2, Image.EditTemplate());
            ComponentService.EditTemplate(this.buttonX2, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(148620));
            ToolboxOptions.EditTemplate(this.buttonX2, ServerEventArgs.EditTemplate());
            PageCollection.EditTemplate(this.buttonX2, new System.Drawing.Size(WindowDictionary.EditTemplate(148624), WindowDictionary.EditTemplate(148628)));
            AddinType.EditTemplate(this.buttonX2, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(148632));
            ActionManager.EditTemplate(this.buttonX2, new System.Drawing.Point(WindowDictionary.EditTemplate(148636), WindowDictionary.EditTemplate(148640)));
            TextFileDesigner.CleanDirectory(this.buttonX2, SelectionInvoker.EditTemplate(1128397));
            GroupAttribute.EditTemplate(this.buttonX2, DeploymentLoader.EditTemplate(WindowDictionary.EditTemplate(148644)));
            PluginQueue.EditTemplate(PageSet.EditTemplate(this.buttonX2), (DevComponents.DotNetBar.eShortcut)WindowDictionary.EditTemplate(148648));
            RegistryLoader.EditTemplate(this.buttonX2, new System.Drawing.Size(WindowDictionary.EditTemplate(148652), WindowDictionary.EditTemplate(148656)));
            SelectionToken.EditTemplate(this.buttonX2, WindowDictionary.EditTemplate(148660));
            DirectoryDictionary.EditTemplate(this.buttonX2, WindowDictionary.EditTemplate(148664) != 0);
            // btnShow
            StubLoader.EditTemplate(this.btnShow, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(148668));
            ConditionInvoker.EditTemplate(this.btnShow, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(148672));
            ComponentService.EditTemplate(this.btnShow, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(148676));
            ActionManager.EditTemplate(this.btnShow, new System.Drawing.Point(WindowDictionary.EditTemplate(148680), WindowDictionary.EditTemplate(148684)));
            TextFileDesigner.CleanDirectory(this.btnShow, SelectionInvoker.EditTemplate(1148431));
            RegistryLoader.EditTemplate(this.btnShow, new System.Drawing.Size(WindowDictionary.EditTemplate(148688), WindowDictionary.EditTemplate(148692)));
            NetworkSet.EditTemplate(this.btnShow, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(148696));
            SelectionToken.EditTemplate(this.btnShow, WindowDictionary.EditTemplate(148700));
            SolutionTree.EditTemplate(this.btnShow, SelectionInvoker.EditTemplate(1148448));
            PageConverter.EditTemplate(this.btnShow, new EventHandler(this.btnShow_Click));
            // btnCopy
            StubLoader.EditTemplate(this.btnCopy, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(148704));
            ConditionInvoker.EditTemplate(this.btnCopy, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(148708));
            ComponentService.EditTemplate(this.btnCopy, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(148712));
            ActionManager.EditTemplate(this.btnCopy, new System.Drawing.Point(WindowDictionary.EditTemplate(148716), WindowDictionary.EditTemplate(148720)));
            TextFileDesigner.CleanDirectory(this.btnCopy, SelectionInvoker.EditTemplate(1148461));
            RegistryLoader.EditTemplate(this.btnCopy, new System.Drawing.Size(WindowDictionary.EditTemplate(148724), WindowDictionary.EditTemplate(148728)));
            NetworkSet.EditTemplate(this.btnCopy, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(148732));
            SelectionToken.EditTemplate(this.btnCopy, WindowDictionary.EditTemplate(148736));
            SolutionTree.EditTemplate(this.btnCopy, SelectionInvoker.EditTemplate(1148478));
            PageConverter.EditTemplate(this.btnCopy, new EventHandler(this.btnCopy_Click));
            // pnlMain
            LineInfo.EditTemplate(this.pnlMain, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(this.pnlMain, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(148740));
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.labelX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.calTargetFrom);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.calTargetTo);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.labelX2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.btnDelete);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.btnCopy);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.calFromDate);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.cbCopyMeal);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.btnShow);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.calToDate);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.cbMeal);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.pnlMain), this.dgvMenu);
            DatabaseFactory.EditTemplate(this.pnlMain, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(148744));
            ActionManager.EditTemplate(this.pnlMain, new System.Drawing.Point(WindowDictionary.EditTemplate(148748), WindowDictionary.EditTemplate(148752)));
            TextFileDesigner.CleanDirectory(this.pnlMain, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(this.pnlMain, new System.Drawing.Size(WindowDictionary.EditTemplate(148756), WindowDictionary.EditTemplate(148760)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(this.pnlMain), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(148764));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.pnlMain)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.pnlMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(148768));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.pnlMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(148772));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.pnlMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(148776));
            DomainType.EditTemplate(DiskType.EditTemplate(this.pnlMain), WindowDictionary.EditTemplate(148780));
            SelectionToken.EditTemplate(this.pnlMain, WindowDictionary.EditTemplate(148784));
            SolutionTree.EditTemplate(this.pnlMain, SelectionInvoker.EditTemplate(69));
            // labelX1
            ConditionInvoker.EditTemplate(this.labelX1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(148788));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelX1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelX1), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(148792));
            ActionManager.EditTemplate(this.labelX1, new System.Drawing.Point(WindowDictionary.EditTemplate(148796), WindowDictionary.EditTemplate(148800)));
            TextFileDesigner.CleanDirectory(this.labelX1, SelectionInvoker.EditTemplate(1115336));
            RegistryLoader.EditTemplate(this.labelX1, new System.Drawing.Size(WindowDictionary.EditTemplate(148804), WindowDictionary.EditTemplate(148808)));
            SelectionToken.EditTemplate(this.labelX1, WindowDictionary.EditTemplate(148812));
            SolutionTree.EditTemplate(this.labelX1, SelectionInvoker.EditTemplate(1148491));
            // calTargetFrom
            StreamContext.EditTemplate(this.calTargetFrom, WindowDictionary.EditTemplate(148816) != 0);
            TextFileAttribute.EditTemplate(this.calTargetFrom, WindowDictionary.EditTemplate(148820) != 0);
            ProjectSet.EditTemplate(this.calTargetFrom, WindowDictionary.EditTemplate(148824));
            GroupCollection.EditTemplate(this.calTargetFrom, WindowDictionary.EditTemplate(148828) != 0);
            BookmarkResolver.EditTemplate(this.calTargetFrom, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(this.calTargetFrom, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(148832));
            Directory.EditTemplate(this.calTargetFrom, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(148836), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(148840), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(148844), (byte)WindowDictionary.EditTemplate(148848)));
            ActionManager.EditTemplate(this.calTargetFrom, new System.Drawing.Point(WindowDictionary.EditTemplate(148852), WindowDictionary.EditTemplate(148856)));
            TextFileDesigner.CleanDirectory(this.calTargetFrom, SelectionInvoker.EditTemplate(1148536));
            Toolbox.EditTemplate(this.calTargetFrom, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(148860));
            RegistryLoader.EditTemplate(this.calTargetFrom, new System.Drawing.Size(WindowDictionary.EditTemplate(148864), WindowDictionary.EditTemplate(148868)));
            SelectionToken.EditTemplate(this.calTargetFrom, WindowDictionary.EditTemplate(148872));
            SolutionTree.EditTemplate(this.calTargetFrom, SelectionInvoker.EditTemplate(1148555));
            // calTargetTo
            StreamContext.EditTemplate(this.calTargetTo, WindowDictionary.EditTemplate(148876) != 0);
            TextFileAttribute.EditTemplate(this.calTargetTo, WindowDictionary.EditTemplate(148880) != 0);
            ProjectSet.EditTemplate(this.calTargetTo, WindowDictionary.EditTemplate(148884));
            GroupCollection.EditTemplate(this.calTargetTo, WindowDictionary.EditTemplate(148888) != 0);
            BookmarkResolver.EditTemplate(this.calTargetTo, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(this.calTargetTo, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(148892));
            Directory.EditTemplate(this.calTargetTo, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(148896), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(148900), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(148904), (byte)WindowDictionary.EditTemplate(148908)));
            ActionManager.EditTemplate(this.calTargetTo, new System.Drawing.Point(WindowDictionary.EditTemplate(148912), WindowDictionary.EditTemplate(148916)));
            TextFileDesigner.CleanDirectory(this.calTargetTo, SelectionInvoker.EditTemplate(1148576));
            Toolbox.EditTemplate(this.calTargetTo, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(148920));
            RegistryLoader.EditTemplate(this.calTargetTo, new System.Drawing.Size(WindowDictionary.EditTemplate(148924), WindowDictionary.EditTemplate(148928)));
            SelectionToken.EditTemplate(this.calTargetTo, WindowDictionary.EditTemplate(148932));
            SolutionTree.EditTemplate(this.calTargetTo, SelectionInvoker.EditTemplate(1148595));
            // labelX2
            ConditionInvoker.EditTemplate(this.labelX2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(148936));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelX2), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelX2), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(148940));
            ActionManager.EditTemplate(this.labelX2, new System.Drawing.Point(WindowDictionary.EditTemplate(148944), WindowDictionary.EditTemplate(148948)));
            TextFileDesigner.CleanDirectory(this.labelX2, SelectionInvoker.EditTemplate(1092252));
            RegistryLoader.EditTemplate(this.labelX2, new System.Drawing.Size(WindowDictionary.EditTemplate(148952), WindowDictionary.EditTemplate(148956)));
            SelectionToken.EditTemplate(this.labelX2, WindowDictionary.EditTemplate(148960));
            SolutionTree.EditTemplate(this.labelX2, SelectionInvoker.EditTemplate(1148616));
            // btnDelete
            StubLoader.EditTemplate(this.btnDelete, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(148964));
            ConditionInvoker.EditTemplate(this.btnDelete, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(148968));
            ComponentService.EditTemplate(this.btnDelete, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(148972));
            ActionManager.EditTemplate(this.btnDelete, new System.Drawing.Point(WindowDictionary.EditTemplate(148976), WindowDictionary.EditTemplate(148980)));
            TextFileDesigner.CleanDirectory(this.btnDelete, SelectionInvoker.EditTemplate(1094231));
            RegistryLoader.EditTemplate(this.btnDelete, new System.Drawing.Size(WindowDictionary.EditTemplate(148984), WindowDictionary.EditTemplate(148988)));
            NetworkSet.EditTemplate(this.btnDelete, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(148992));
            SelectionToken.EditTemplate(this.btnDelete, WindowDictionary.EditTemplate(148996));
            SolutionTree.EditTemplate(this.btnDelete, SelectionInvoker.EditTemplate(1148663));
            PageConverter.EditTemplate(this.btnDelete, new EventHandler(this.btnDelete_Click));
            // calFromDate
            StreamContext.EditTemplate(this.calFromDate, WindowDictionary.EditTemplate(149000) != 0);
            TextFileAttribute.EditTemplate(this.calFromDate, WindowDictionary.EditTemplate(149004) != 0);
            ProjectSet.EditTemplate(this.calFromDate, WindowDictionary.EditTemplate(149008));
            GroupCollection.EditTemplate(this.calFromDate, WindowDictionary.EditTemplate(149012) != 0);
            BookmarkResolver.EditTemplate(this.calFromDate, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(this.calFromDate, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(149016));
            Directory.EditTemplate(this.calFromDate, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(149020), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(149024), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(149028), (byte)WindowDictionary.EditTemplate(149032)));
            ActionManager.EditTemplate(this.calFromDate, new System.Drawing.Point(WindowDictionary.EditTemplate(149036), WindowDictionary.EditTemplate(149040)));
            TextFileDesigner.CleanDirectory(this.calFromDate, SelectionInvoker.EditTemplate(1148672));
            Toolbox.EditTemplate(this.calFromDate, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(149044));
            RegistryLoader.EditTemplate(this.calFromDate, new System.Drawing.Size(WindowDictionary.EditTemplate(149048), WindowDictionary.EditTemplate(149052)));
            SelectionToken.EditTemplate(this.calFromDate, WindowDictionary.EditTemplate(149056));
            SolutionTree.EditTemplate(this.calFromDate, SelectionInvoker.EditTemplate(1148555));
            // cbCopyMeal
            PaneResolver.EditTemplate(this.cbCopyMeal, WindowDictionary.EditTemplate(149060) != 0);
            ActivityManager.EditTemplate(this.cbCopyMeal, WindowDictionary.EditTemplate(149064) != 0);
            TextFileConverter.EditTemplate(this.cbCopyMeal, WindowDictionary.EditTemplate(149068) != 0);
            DatabaseScope.EditTemplate(this.cbCopyMeal, WindowDictionary.EditTemplate(149072) != 0);
            DirectorySettings.EditTemplate(this.cbCopyMeal, WindowDictionary.EditTemplate(149076));
            DiskLoader.EditTemplate(this.cbCopyMeal, WindowDictionary.EditTemplate(149080) != 0);
            EmulatorHelper.EditTemplate(this.cbCopyMeal, (CB._type)WindowDictionary.EditTemplate(149084));
            ConfigType.EditTemplate(this.cbCopyMeal, null);
            ConditionInvoker.EditTemplate(this.cbCopyMeal, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(149088));
            Directory.EditTemplate(this.cbCopyMeal, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(149092), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(149096), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(149100), (byte)WindowDictionary.EditTemplate(149104)));
            ActionManager.EditTemplate(this.cbCopyMeal, new System.Drawing.Point(WindowDictionary.EditTemplate(149108), WindowDictionary.EditTemplate(149112)));
            TextFileDesigner.CleanDirectory(this.cbCopyMeal, SelectionInvoker.EditTemplate(1148691));
            Toolbox.EditTemplate(this.cbCopyMeal, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(149116));
            RegistryLoader.EditTemplate(this.cbCopyMeal, new System.Drawing.Size(WindowDictionary.EditTemplate(149120), WindowDictionary.EditTemplate(149124)));
            SelectionToken.EditTemplate(this.cbCopyMeal, WindowDictionary.EditTemplate(149128));
            SolutionTree.EditTemplate(this.cbCopyMeal, SelectionInvoker.EditTemplate(1140469));
            XmlFileDictionary.EditTemplate(this.cbCopyMeal, WindowDictionary.EditTemplate(149132) != 0);
            // calToDate
            StreamContext.EditTemplate(this.calToDate, WindowDictionary.EditTemplate(149136) != 0);
            TextFileAttribute.EditTemplate(this.calToDate, WindowDictionary.EditTemplate(149140) != 0);
            ProjectSet.EditTemplate(this.calToDate, WindowDictionary.EditTemplate(149144));
            GroupCollection.EditTemplate(this.calToDate, WindowDictionary.EditTemplate(149148) != 0);
            BookmarkResolver.EditTemplate(this.calToDate, SelectionInvoker.EditTemplate(973211));
            ConditionInvoker.EditTemplate(this.calToDate, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(149152));
            Directory.EditTemplate(this.calToDate, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(149156), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(149160), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(149164), (byte)WindowDictionary.EditTemplate(149168)));
            ActionManager.EditTemplate(this.calToDate, new System.Drawing.Point(WindowDictionary.EditTemplate(149172), WindowDictionary.EditTemplate(149176)));
            TextFileDesigner.CleanDirectory(this.calToDate, SelectionInvoker.EditTemplate(1148708));
            Toolbox.EditTemplate(this.calToDate, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(149180));
            RegistryLoader.EditTemplate(this.calToDate, new System.Drawing.Size(WindowDictionary.EditTemplate(149184), WindowDictionary.EditTemplate(149188)));
            SelectionToken.EditTemplate(this.calToDate, WindowDictionary.EditTemplate(149192));
            SolutionTree.EditTemplate(this.calToDate, SelectionInvoker.EditTemplate(1148595));
            // cbMeal
            PaneResolver.EditTemplate(this.cbMeal, WindowDictionary.EditTemplate(149196) != 0);
            ActivityManager.EditTemplate(this.cbMeal, WindowDictionary.EditTemplate(149200) != 0);
            TextFileConverter.EditTemplate(this.cbMeal, WindowDictionary.EditTemplate(149204) != 0);
            DatabaseScope.EditTemplate(this.cbMeal, WindowDictionary.EditTemplate(149208) != 0);
            DirectorySettings.EditTemplate(this.cbMeal, WindowDictionary.EditTemplate(149212));
            DiskLoader.EditTemplate(this.cbMeal, WindowDictionary.EditTemplate(149216) != 0);
            EmulatorHelper.EditTemplate(this.cbMeal, (CB._type)WindowDictionary.EditTemplate(149220));
            ConfigType.EditTemplate(this.cbMeal, null);
            ConditionInvoker.EditTemplate(this.cbMeal, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(149224));
            Directory.EditTemplate(this.cbMeal, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(149228), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(149232), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(149236), (byte)WindowDictionary.EditTemplate(149240)));
            ActionManager.EditTemplate(this.cbMeal, new System.Drawing.Point(WindowDictionary.EditTemplate(149244), WindowDictionary.EditTemplate(149248)));
            TextFileDesigner.CleanDirectory(this.cbMeal, SelectionInvoker.EditTemplate(1148727));
            Toolbox.EditTemplate(this.cbMeal, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(149252));
            RegistryLoader.EditTemplate(this.cbMeal, new System.Drawing.Size(WindowDictionary.EditTemplate(149256), WindowDictionary.EditTemplate(149260)));
            SelectionToken.EditTemplate(this.cbMeal, WindowDictionary.EditTemplate(149264));
            SolutionTree.EditTemplate(this.cbMeal, SelectionInvoker.EditTemplate(1140469));
            DockingPaneSettings.EditTemplate(this.cbMeal, new EventHandler<CB._EventArgs>(this.cbMeal_ValueChanged));
            // column20
            PluginConverter.EditTemplate(this.column20, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149268));
            StreamQueue.EditTemplate(style18, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149272));
            ActivityToken.EditTemplate(this.column20, style18);
            LineContext.EditTemplate(this.column20, WindowDictionary.EditTemplate(149276));
            AssemblyCollection.EditTemplate(this.column20, WindowDictionary.gwl(149280));
            DatabaseSet.EditTemplate(this.column20, WindowDictionary.EditTemplate(149284) != 0);
            FunctionSerializer.EditTemplate(this.column20, SelectionInvoker.EditTemplate(50685));
            DomainStream.EditTemplate(this.column20, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(this.column20, WindowDictionary.EditTemplate(149288) != 0);
            PathSettings.EditTemplate(this.column20, WindowDictionary.EditTemplate(149292));
            // column21
            PluginConverter.EditTemplate(this.column21, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149296));
            AssemblyCollection.EditTemplate(this.column21, WindowDictionary.gwl(149300));
            DatabaseSet.EditTemplate(this.column21, WindowDictionary.EditTemplate(149304) != 0);
            FunctionSerializer.EditTemplate(this.column21, SelectionInvoker.EditTemplate(1143597));
            TreeNodeProvider.EditTemplate(this.column21, WindowDictionary.EditTemplate(149308));
            DomainStream.EditTemplate(this.column21, SelectionInvoker.EditTemplate(1094318));
            AspectTree.EditTemplate(this.column21, WindowDictionary.EditTemplate(149312) != 0);
            EditorManager.EditTemplate(this.column21, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(149316));
            PathSettings.EditTemplate(this.column21, WindowDictionary.EditTemplate(149320));
            // column22
            PluginConverter.EditTemplate(this.column22, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149324));
            StreamQueue.EditTemplate(style19, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149328));
            ActivityToken.EditTemplate(this.column22, style19);
            AssemblyCollection.EditTemplate(this.column22, WindowDictionary.gwl(149332));
            FunctionSerializer.EditTemplate(this.column22, SelectionInvoker.EditTemplate(1143671));
            DomainStream.EditTemplate(this.column22, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(this.column22, WindowDictionary.EditTemplate(149336) != 0);
            RegistryStream.EditTemplate(this.column22, WindowDictionary.EditTemplate(149340) != 0);
            PathSettings.EditTemplate(this.column22, WindowDictionary.EditTemplate(149344));
            // column23
            PluginConverter.EditTemplate(this.column23, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149348));
            StreamQueue.EditTemplate(style20, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149352));
            ActivityToken.EditTemplate(this.column23, style20);
            LineContext.EditTemplate(this.column23, WindowDictionary.EditTemplate(149356));
            AssemblyCollection.EditTemplate(this.column23, WindowDictionary.gwl(149360));
            FunctionSerializer.EditTemplate(this.column23, SelectionInvoker.EditTemplate(1143735));
            DomainStream.EditTemplate(this.column23, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(this.column23, WindowDictionary.EditTemplate(149364) != 0);
            RegistryStream.EditTemplate(this.column23, WindowDictionary.EditTemplate(149368) != 0);
            PathSettings.EditTemplate(this.column23, WindowDictionary.EditTemplate(149372));
            // column24
            PluginConverter.EditTemplate(this.column24, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149376));
            StreamQueue.EditTemplate(style21, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149380));
            ActivityToken.EditTemplate(this.column24, style21);
            AssemblyCollection.EditTemplate(this.column24, WindowDictionary.gwl(149384));
            FunctionSerializer.EditTemplate(this.column24, "");
            TreeNodeProvider.EditTemplate(this.column24, WindowDictionary.EditTemplate(149388));
            DomainStream.EditTemplate(this.column24, SelectionInvoker.EditTemplate(1094477));
            AspectTree.EditTemplate(this.column24, WindowDictionary.EditTemplate(149392) != 0);
            PathSettings.EditTemplate(this.column24, WindowDictionary.EditTemplate(149396));
            // column25
            PluginConverter.EditTemplate(this.column25, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149400));
            StreamQueue.EditTemplate(style22, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149404));
            ActivityToken.EditTemplate(this.column25, style22);
            AssemblyCollection.EditTemplate(this.column25, WindowDictionary.gwl(149408));
            FunctionSerializer.EditTemplate(this.column25, SelectionInvoker.EditTemplate(1127447));
            TreeNodeProvider.EditTemplate(this.column25, WindowDictionary.EditTemplate(149412));
            DomainStream.EditTemplate(this.column25, SelectionInvoker.EditTemplate(1094539));
            AspectTree.EditTemplate(this.column25, WindowDictionary.EditTemplate(149416) != 0);
            EditorManager.EditTemplate(this.column25, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(149420));
            RegistryStream.EditTemplate(this.column25, WindowDictionary.EditTemplate(149424) != 0);
            PathSettings.EditTemplate(this.column25, WindowDictionary.EditTemplate(149428));
            // column26
            PluginConverter.EditTemplate(this.column26, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149432));
            StreamQueue.EditTemplate(style23, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149436));
            ActivityToken.EditTemplate(this.column26, style23);
            LineContext.EditTemplate(this.column26, WindowDictionary.EditTemplate(149440));
            AssemblyCollection.EditTemplate(this.column26, WindowDictionary.gwl(149444));
            FunctionSerializer.EditTemplate(this.column26, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column26, SelectionInvoker.EditTemplate(1101038));
            AspectTree.EditTemplate(this.column26, WindowDictionary.EditTemplate(149448) != 0);
            RegistryStream.EditTemplate(this.column26, WindowDictionary.EditTemplate(149452) != 0);
            PathSettings.EditTemplate(this.column26, WindowDictionary.EditTemplate(149456));
            // column27
            PluginConverter.EditTemplate(this.column27, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149460));
            StreamQueue.EditTemplate(style24, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149464));
            ActivityToken.EditTemplate(this.column27, style24);
            AssemblyCollection.EditTemplate(this.column27, WindowDictionary.gwl(149468));
            FunctionSerializer.EditTemplate(this.column27, SelectionInvoker.EditTemplate(1143735));
            DomainStream.EditTemplate(this.column27, SelectionInvoker.EditTemplate(1101091));
            AspectTree.EditTemplate(this.column27, WindowDictionary.EditTemplate(149472) != 0);
            PathSettings.EditTemplate(this.column27, WindowDictionary.EditTemplate(149476));
            // column28
            PluginConverter.EditTemplate(this.column28, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149480));
            StreamQueue.EditTemplate(style25, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149484));
            ActivityToken.EditTemplate(this.column28, style25);
            AssemblyCollection.EditTemplate(this.column28, WindowDictionary.gwl(149488));
            FunctionSerializer.EditTemplate(this.column28, SelectionInvoker.EditTemplate(1127447));
            TreeNodeProvider.EditTemplate(this.column28, WindowDictionary.EditTemplate(149492));
            DomainStream.EditTemplate(this.column28, SelectionInvoker.EditTemplate(1103962));
            AspectTree.EditTemplate(this.column28, WindowDictionary.EditTemplate(149496) != 0);
            RegistryStream.EditTemplate(this.column28, WindowDictionary.EditTemplate(149500) != 0);
            PathSettings.EditTemplate(this.column28, WindowDictionary.EditTemplate(149504));
            // column29
            PluginConverter.EditTemplate(this.column29, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149508));
            StreamQueue.EditTemplate(style26, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149512));
            ActivityToken.EditTemplate(this.column29, style26);
            LineContext.EditTemplate(this.column29, WindowDictionary.EditTemplate(149516));
            AssemblyCollection.EditTemplate(this.column29, WindowDictionary.gwl(149520));
            FunctionSerializer.EditTemplate(this.column29, SelectionInvoker.EditTemplate(1114972));
            TreeNodeProvider.EditTemplate(this.column29, WindowDictionary.EditTemplate(149524));
            DomainStream.EditTemplate(this.column29, SelectionInvoker.EditTemplate(1104015));
            AspectTree.EditTemplate(this.column29, WindowDictionary.EditTemplate(149528) != 0);
            EditorManager.EditTemplate(this.column29, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(149532));
            RegistryStream.EditTemplate(this.column29, WindowDictionary.EditTemplate(149536) != 0);
            PathSettings.EditTemplate(this.column29, WindowDictionary.EditTemplate(149540));
            // column30
            PluginConverter.EditTemplate(this.column30, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149544));
            StreamQueue.EditTemplate(style27, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149548));
            ActivityToken.EditTemplate(this.column30, style27);
            AssemblyCollection.EditTemplate(this.column30, WindowDictionary.gwl(149552));
            FunctionSerializer.EditTemplate(this.column30, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column30, SelectionInvoker.EditTemplate(1104081));
            AspectTree.EditTemplate(this.column30, WindowDictionary.EditTemplate(149556) != 0);
            PathSettings.EditTemplate(this.column30, WindowDictionary.EditTemplate(149560));
            // column31
            PluginConverter.EditTemplate(this.column31, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149564));
            StreamQueue.EditTemplate(style28, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149568));
            ActivityToken.EditTemplate(this.column31, style28);
            AssemblyCollection.EditTemplate(this.column31, WindowDictionary.gwl(149572));
            FunctionSerializer.EditTemplate(this.column31, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column31, SelectionInvoker.EditTemplate(1104147));
            AspectTree.EditTemplate(this.column31, WindowDictionary.EditTemplate(149576) != 0);
            RegistryStream.EditTemplate(this.column31, WindowDictionary.EditTemplate(149580) != 0);
            PathSettings.EditTemplate(this.column31, WindowDictionary.EditTemplate(149584));
            // column32
            PluginConverter.EditTemplate(this.column32, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149588));
            StreamQueue.EditTemplate(style29, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149592));
            ActivityToken.EditTemplate(this.column32, style29);
            LineContext.EditTemplate(this.column32, WindowDictionary.EditTemplate(149596));
            FunctionSerializer.EditTemplate(this.column32, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column32, SelectionInvoker.EditTemplate(1104213));
            AspectTree.EditTemplate(this.column32, WindowDictionary.EditTemplate(149600) != 0);
            RegistryStream.EditTemplate(this.column32, WindowDictionary.EditTemplate(149604) != 0);
            // column33
            PluginConverter.EditTemplate(this.column33, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149608));
            LineType.EditTemplate(style30, NodeScope.EditTemplate());
            ActivityToken.EditTemplate(this.column33, style30);
            AssemblyCollection.EditTemplate(this.column33, WindowDictionary.gwl(149612));
            FunctionSerializer.EditTemplate(this.column33, "");
            TreeNodeProvider.EditTemplate(this.column33, WindowDictionary.EditTemplate(149616));
            DomainStream.EditTemplate(this.column33, SelectionInvoker.EditTemplate(1104279));
            AspectTree.EditTemplate(this.column33, WindowDictionary.EditTemplate(149620) != 0);
            EditorManager.EditTemplate(this.column33, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(149624));
            PathSettings.EditTemplate(this.column33, WindowDictionary.EditTemplate(149628));
            // column34
            PluginConverter.EditTemplate(this.column34, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149632));
            StreamQueue.EditTemplate(style31, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149636));
            ActivityToken.EditTemplate(this.column34, style31);
            AssemblyCollection.EditTemplate(this.column34, WindowDictionary.gwl(149640));
            FunctionSerializer.EditTemplate(this.column34, SelectionInvoker.EditTemplate(1143791));
            DomainStream.EditTemplate(this.column34, SelectionInvoker.EditTemplate(1104345));
            AspectTree.EditTemplate(this.column34, WindowDictionary.EditTemplate(149644) != 0);
            RegistryStream.EditTemplate(this.column34, WindowDictionary.EditTemplate(149648) != 0);
            PathSettings.EditTemplate(this.column34, WindowDictionary.EditTemplate(149652));
            // column35
            PluginConverter.EditTemplate(this.column35, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149656));
            StreamQueue.EditTemplate(style32, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149660));
            ActivityToken.EditTemplate(this.column35, style32);
            LineContext.EditTemplate(this.column35, WindowDictionary.EditTemplate(149664));
            AssemblyCollection.EditTemplate(this.column35, WindowDictionary.gwl(149668));
            FunctionSerializer.EditTemplate(this.column35, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column35, SelectionInvoker.EditTemplate(1104411));
            AspectTree.EditTemplate(this.column35, WindowDictionary.EditTemplate(149672) != 0);
            RegistryStream.EditTemplate(this.column35, WindowDictionary.EditTemplate(149676) != 0);
            PathSettings.EditTemplate(this.column35, WindowDictionary.EditTemplate(149680));
            // column36
            PluginConverter.EditTemplate(this.column36, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149684));
            StreamQueue.EditTemplate(style33, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149688));
            ActivityToken.EditTemplate(this.column36, style33);
            AssemblyCollection.EditTemplate(this.column36, WindowDictionary.gwl(149692));
            FunctionSerializer.EditTemplate(this.column36, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column36, SelectionInvoker.EditTemplate(1104477));
            AspectTree.EditTemplate(this.column36, WindowDictionary.EditTemplate(149696) != 0);
            PathSettings.EditTemplate(this.column36, WindowDictionary.EditTemplate(149700));
            // column37
            PluginConverter.EditTemplate(this.column37, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149704));
            StreamQueue.EditTemplate(style34, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149708));
            LineType.EditTemplate(style34, NodeScope.EditTemplate());
            ActivityToken.EditTemplate(this.column37, style34);
            AssemblyCollection.EditTemplate(this.column37, WindowDictionary.gwl(149712));
            FunctionSerializer.EditTemplate(this.column37, "");
            DomainStream.EditTemplate(this.column37, SelectionInvoker.EditTemplate(1104543));
            AspectTree.EditTemplate(this.column37, WindowDictionary.EditTemplate(149716) != 0);
            RegistryStream.EditTemplate(this.column37, WindowDictionary.EditTemplate(149720) != 0);
            PathSettings.EditTemplate(this.column37, WindowDictionary.EditTemplate(149724));
            // column38
            PluginConverter.EditTemplate(this.column38, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149728));
            StreamQueue.EditTemplate(style35, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149732));
            ActivityToken.EditTemplate(this.column38, style35);
            LineContext.EditTemplate(this.column38, WindowDictionary.EditTemplate(149736));
            AssemblyCollection.EditTemplate(this.column38, WindowDictionary.gwl(149740));
            FunctionSerializer.EditTemplate(this.column38, SelectionInvoker.EditTemplate(1143865));
            DomainStream.EditTemplate(this.column38, SelectionInvoker.EditTemplate(1104609));
            AspectTree.EditTemplate(this.column38, WindowDictionary.EditTemplate(149744) != 0);
            RegistryStream.EditTemplate(this.column38, WindowDictionary.EditTemplate(149748) != 0);
            PathSettings.EditTemplate(this.column38, WindowDictionary.EditTemplate(149752));
            // column39
            PluginConverter.EditTemplate(this.column39, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149756));
            StreamQueue.EditTemplate(style36, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149760));
            ActivityToken.EditTemplate(this.column39, style36);
            AssemblyCollection.EditTemplate(this.column39, WindowDictionary.gwl(149764));
            FunctionSerializer.EditTemplate(this.column39, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column39, SelectionInvoker.EditTemplate(1104677));
            AspectTree.EditTemplate(this.column39, WindowDictionary.EditTemplate(149768) != 0);
            PathSettings.EditTemplate(this.column39, WindowDictionary.EditTemplate(149772));
            // column40
            PluginConverter.EditTemplate(this.column40, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149776));
            StreamQueue.EditTemplate(style37, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149780));
            ActivityToken.EditTemplate(this.column40, style37);
            FunctionSerializer.EditTemplate(this.column40, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column40, SelectionInvoker.EditTemplate(1104743));
            AspectTree.EditTemplate(this.column40, WindowDictionary.EditTemplate(149784) != 0);
            // column41
            PluginConverter.EditTemplate(this.column41, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149788));
            LineType.EditTemplate(style38, NodeScope.EditTemplate());
            ActivityToken.EditTemplate(this.column41, style38);
            AssemblyCollection.EditTemplate(this.column41, WindowDictionary.gwl(149792));
            FunctionSerializer.EditTemplate(this.column41, "");
            DomainStream.EditTemplate(this.column41, SelectionInvoker.EditTemplate(1104809));
            AspectTree.EditTemplate(this.column41, WindowDictionary.EditTemplate(149796) != 0);
            EditorManager.EditTemplate(this.column41, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(149800));
            PathSettings.EditTemplate(this.column41, WindowDictionary.EditTemplate(149804));
            // column42
            PluginConverter.EditTemplate(this.column42, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149808));
            AssemblyCollection.EditTemplate(this.column42, WindowDictionary.gwl(149812));
            FunctionSerializer.EditTemplate(this.column42, SelectionInvoker.EditTemplate(1143927));
            DomainStream.EditTemplate(this.column42, SelectionInvoker.EditTemplate(1104875));
            AspectTree.EditTemplate(this.column42, WindowDictionary.EditTemplate(149816) != 0);
            PathSettings.EditTemplate(this.column42, WindowDictionary.EditTemplate(149820));
            // column43
            PluginConverter.EditTemplate(this.column43, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149824));
            StreamQueue.EditTemplate(style39, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149828));
            ActivityToken.EditTemplate(this.column43, style39);
            AssemblyCollection.EditTemplate(this.column43, WindowDictionary.gwl(149832));
            FunctionSerializer.EditTemplate(this.column43, SelectionInvoker.EditTemplate(1127447));
            DomainStream.EditTemplate(this.column43, SelectionInvoker.EditTemplate(1104941));
            AspectTree.EditTemplate(this.column43, WindowDictionary.EditTemplate(149836) != 0);
            PathSettings.EditTemplate(this.column43, WindowDictionary.EditTemplate(149840));
            // column44
            PluginConverter.EditTemplate(this.column44, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(149844));
            StreamQueue.EditTemplate(style40, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(149848));
            ActivityToken.EditTemplate(this.column44, style40);
            FunctionSerializer.EditTemplate(this.column44, SelectionInvoker.EditTemplate(1114972));
            DomainStream.EditTemplate(this.column44, SelectionInvoker.EditTemplate(1105007));
            AspectTree.EditTemplate(this.column44, WindowDictionary.EditTemplate(149852) != 0);
            // frm_food_menu_repeat
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(149856));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(149860), WindowDictionary.EditTemplate(149864)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.pnlMain);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.buttonX1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.buttonX2);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(149868), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(149872), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(149876), (byte)WindowDictionary.EditTemplate(149880)));
            MenuItem.EditTemplate(this, (System.Windows.Forms.FormBorderStyle)WindowDictionary.EditTemplate(149884));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1148744));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(149888));
            ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(149892) != 0);
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(149896));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1144062));
            GroupInfo.EditTemplate(this, new EventHandler(this.frm_food_menu_repeat_Load));
            DriveEditor.EditTemplate(this.dgvMenu);
            StoreDictionary.CleanDirectory(this.pnlMain, WindowDictionary.EditTemplate(149900) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(149904) != 0);
        }
    }
}
