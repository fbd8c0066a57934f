/*
 * Lets the user pick an import type, load rows from an Excel workbook (through C1Excel) into a
 * grid, tick which rows to keep, and pass the grid to one of several ToolboxCollection routines.
 * The Load handler fills cmbType with seven rows whose first values act as type keys.
 * cmbType_SelectedChanged, btnSave_Click and btnTemplate_Click each compare the selected text
 * against those same keys, so adding a type means adding a row here and a branch in each of them.
 * btnOpenFile_Click rebuilds the grid's columns from the sheet's header row and its rows from the
 * data rows, turning date cells into whole-second offsets from a fixed base date. While a save
 * runs, a timer copies two static ToolboxCollection counters into the progress bar, and the stop
 * button writes a static flag on that class.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace ZalleRex
{
    public partial class frm_import_data : Form
    {
        private DevComponents.DotNetBar.PanelEx panelMain;
        /// <summary>
        /// Central state of the form: filled by btnOpenFile_Click, ticked through the check
        /// buttons, passed by reference to the ToolboxCollection routines on save, and handed to
        /// the print preview.
        /// </summary>
        private DataGridView dataGridView;
        private ToolStrip statusStrip;
        private ToolStripLabel lblCountCaption;
        private ToolStripLabel lblRowCount;
        private ProgressBarX progressBar;
        private DevComponents.DotNetBar.ButtonX btnCheckAll;
        private DevComponents.DotNetBar.ButtonX btnUncheckAll;
        private DevComponents.DotNetBar.ButtonX btnExtra;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn column3;
        private DataGridViewTextBoxColumn column4;
        private DataGridViewTextBoxColumn column5;
        private DataGridViewTextBoxColumn column6;
        private DataGridViewTextBoxColumn column7;
        private DataGridViewTextBoxColumn column8;
        /// <summary>
        /// Designer-built check box column; btnOpenFile_Click creates its own check box column at
        /// run time instead of reusing this one.
        /// </summary>
        private DataGridViewCheckBoxColumn checkColumn;
        private DataGridViewTextBoxColumn column9;
        private DataGridViewTextBoxColumn column10;
        private DataGridViewTextBoxColumn column11;
        private ToolStripButton btnSave;
        private ToolStripButton btnPrint;
        private ToolStrip toolStrip;
        /// <summary>
        /// Import type selector; its selected text is the key every type-dependent handler branches
        /// on.
        /// </summary>
        private CB cmbType;
        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.ButtonX btnOpenFile;
        private DevComponents.DotNetBar.LabelX label3;
        private DevComponents.DotNetBar.ButtonX btnTemplate;
        /// <summary>
        /// Created with the components container, so Dispose releases it along with the container.
        /// Its Tick handler only reads ToolboxCollection's static counters.
        /// </summary>
        private System.Windows.Forms.Timer timerProgress;
        private CheckBoxX chkOption;
        /// <summary>
        /// Secondary selection whose text is passed as a string to most of the save routines. It is
        /// filled once in the Load handler and toggled per type in cmbType_SelectedChanged.
        /// </summary>
        private CB cmbSubType;
        private ToolStripButton btnStop;
        /// <summary>
        /// Container for non-control components such as the timer; Dispose releases it only when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_import_data()

        {
            // Must run first, because every handler and the helper call below use the controls it
            // creates.
            InitializeComponent();
            // Receives the fully built form, which is why it comes after InitializeComponent.
            DomainList.EditTemplate(this);
        }
        private void frm_import_data_Load(object sender, EventArgs e)
        {
            // Builds the list source for cmbType: two columns, then one row per import type, each
            // holding a key and a second value.
            DataTable types = ProcessEventArgs.EditTemplate();
            DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(types), SelectionInvoker.EditTemplate(4863));
            DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(types), SelectionInvoker.EditTemplate(3523));
            // Each of the seven blocks below gets the table's row collection and passes it a
            // two-value array in column order, so the array length must match the two columns
            // added above.
            DataRowCollection rows1 = IconDictionary.EditTemplate(types);
            object[] values1 = new object[2];
            // This first value is the key that btnSave_Click, btnTemplate_Click and
            // cmbType_SelectedChanged compare against, so it must not change without updating
            // those handlers.
            values1[0] = SelectionInvoker.EditTemplate(140884);
            values1[1] = SelectionInvoker.EditTemplate(1331203);
            AssemblyAttribute.EditTemplate(rows1, values1);
            DataRowCollection rows2 = IconDictionary.EditTemplate(types);
            object[] values2 = new object[2];
            values2[0] = SelectionInvoker.EditTemplate(1331232);
            values2[1] = SelectionInvoker.EditTemplate(1331271);
            AssemblyAttribute.EditTemplate(rows2, values2);
            DataRowCollection rows3 = IconDictionary.EditTemplate(types);
            object[] values3 = new object[2];
            values3[0] = SelectionInvoker.EditTemplate(1331324);
            values3[1] = SelectionInvoker.EditTemplate(1331347);
            AssemblyAttribute.EditTemplate(rows3, values3);
            DataRowCollection rows4 = IconDictionary.EditTemplate(types);
            object[] values4 = new object[2];
            values4[0] = SelectionInvoker.EditTemplate(1331394);
            values4[1] = SelectionInvoker.EditTemplate(1331431);
            AssemblyAttribute.EditTemplate(rows4, values4);
            DataRowCollection rows5 = IconDictionary.EditTemplate(types);
            object[] values5 = new object[2];
            values5[0] = SelectionInvoker.EditTemplate(1331476);
            values5[1] = SelectionInvoker.EditTemplate(156270);
            AssemblyAttribute.EditTemplate(rows5, values5);
            DataRowCollection rows6 = IconDictionary.EditTemplate(types);
            object[] values6 = new object[2];
            values6[0] = SelectionInvoker.EditTemplate(1331501);
            values6[1] = SelectionInvoker.EditTemplate(1331538);
            AssemblyAttribute.EditTemplate(rows6, values6);
            DataRowCollection rows7 = IconDictionary.EditTemplate(types);
            object[] values7 = new object[2];
            values7[0] = SelectionInvoker.EditTemplate(1331571);
            values7[1] = SelectionInvoker.EditTemplate(1331586);
            AssemblyAttribute.EditTemplate(rows7, values7);
            // The table is bound only after all rows exist, so the combo receives the complete
            // list in a single call.
            PathScope.EditTemplate(cmbType, types);
            CB subType = cmbSubType;
            string subTypeText = SelectionInvoker.EditTemplate(312);
            string[] items = new string[3];
            items[0] = SelectionInvoker.EditTemplate(50034);
            items[1] = SelectionInvoker.EditTemplate(54554);
            items[2] = SelectionInvoker.EditTemplate(50457);
            object[] subTypeItems = items;
            // The subtype box gets a caption text and three items. cmbType_SelectedChanged writes
            // the same caption text back for one of the types.
            PcitureStream.EditTemplate(subType, subTypeText, subTypeItems);
        }
        public void btn_check_all_Click(object sender, EventArgs e)
        {

            // Walks every grid row by index and sets the cell of the check box column to a fixed
            // value; the column is found by the same name btnOpenFile_Click gives it, so the two
            // must stay in step.
            for (int row = WindowDictionary.EditTemplate(242808); row < EditorConverter.EditTemplate(dataGridView); row += WindowDictionary.EditTemplate(242812))
            {
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dataGridView, SelectionInvoker.EditTemplate(54512), row), SelectionInvoker.EditTemplate(68530));
            }
        }
        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            // Same walk as the check-all handler, writing a different fixed value into the same
            // named check box column. Nothing happens when the grid has no rows.
            for (int row = WindowDictionary.EditTemplate(242816); row < EditorConverter.EditTemplate(dataGridView); row += WindowDictionary.EditTemplate(242820)) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dataGridView, SelectionInvoker.EditTemplate(54512), row), SelectionInvoker.EditTemplate(911321));
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Opens a preview of the grid as it stands, including any unticked rows, titled with
            // cmbType's text; the empty strings leave the remaining text parameters blank.
            frm_PrintPreview preview = LineFactory.EditTemplate();
            Builder.EditTemplate(preview, dataGridView, "", "", "", ServerQueue.EditTemplate(this), BitmapSerializer.EditTemplate(cmbType), "", WindowDictionary.EditTemplate(242836) != 0);

        }
        /// <summary>
        /// Starts by setting chkOption and cmbSubType to a default state, then overrides only the
        /// parts that differ for the chosen type, so no state left over from the previous selection
        /// survives.
        /// </summary>
        private void cmbType_SelectedChanged(object sender, CB._EventArgs e)
        {
            XmlFileDictionary.EditTemplate(chkOption, WindowDictionary.EditTemplate(242840) != 0);
            XmlFileDictionary.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(242844) != 0);
            string type = Package.EditTemplate(ToolbarList.EditTemplate(cmbType));
            // For the first type both controls are set again; this is the only type whose save
            // routine also reads chkOption.
            if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(140884)))
            {
                XmlFileDictionary.EditTemplate(chkOption, WindowDictionary.EditTemplate(242848) != 0);
                XmlFileDictionary.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(242852) != 0);
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331571)))
            {
                // For this type the subtype box only gets its caption text back and otherwise
                // keeps the default state set above.
                ActionLoader.EditTemplate(cmbSubType, SelectionInvoker.EditTemplate(312));
            }
            else
            {
                XmlFileDictionary.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(242856) != 0);
            }
        }
        /// <summary>
        /// Rebuilds the grid from a workbook chosen by the user. Cancelling the dialog returns
        /// before the grid is touched, so the current rows remain.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            long baseSeconds;
            string fileName;
            C1.C1Excel.C1XLBook book;
            System.Windows.Forms.OpenFileDialog dialog;
            System.Windows.Forms.DialogResult result;
            int columnCount;
            DataGridViewCheckBoxColumn selectColumn;
            // Fixed reference moment; each date cell becomes the number of whole seconds between
            // it and this point.
            DateTime baseDate = new DateTime(WindowDictionary.EditTemplate(242860), WindowDictionary.EditTemplate(242864), WindowDictionary.EditTemplate(242868), WindowDictionary.EditTemplate(242872), WindowDictionary.EditTemplate(242876), WindowDictionary.EditTemplate(242880));
            // Both this base value and each cell value go through the same call and the same
            // divisor, so their difference is in the same unit.
            baseSeconds = DiskFactory.EditTemplate(ref baseDate) / WindowDictionary.EditTemplate(242884);
            fileName = "";
            book = XmlFileTree.EditTemplate();
            dialog = BuilderSerializer.EditTemplate();
            Outline.EditTemplate(dialog, SelectionInvoker.EditTemplate(962390));
            result = ToolboxSettings.EditTemplate(dialog);
            // Only one dialog result continues; any other result leaves the method with the grid
            // unchanged.
            if (result == (System.Windows.Forms.DialogResult)WindowDictionary.EditTemplate(242888))
            { fileName = DriveHelper.EditTemplate(dialog); }
            else return;

            // The grid's rows and columns are passed to helpers before the book is loaded, so the
            // new layout starts from scratch even if loading the file then fails.
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dataGridView));
            AspectTypeMethodDesigner.EditTemplate(FileSite.EditTemplate(dataGridView));
            ActivatorInfo.EditTemplate(book, DriveHelper.EditTemplate(dialog));


            // Starting count of columns to copy; it grows by one for each header cell found below
            // and bounds the inner column loop later on.
            columnCount = WindowDictionary.EditTemplate(242892);

            // The selection column is built at run time and inserted before the data columns. Its
            // name is what the check-all and uncheck-all handlers look up.
            selectColumn = RegistryTree.EditTemplate();
            PluginConverter.EditTemplate(selectColumn, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(242896));
            AssemblyCollection.EditTemplate(selectColumn, WindowDictionary.gwl(242900));
            FunctionSerializer.EditTemplate(selectColumn, "");
            DomainStream.EditTemplate(selectColumn, SelectionInvoker.EditTemplate(54512));
            AspectTree.EditTemplate(selectColumn, WindowDictionary.EditTemplate(242904) != 0);
            EditorManager.EditTemplate(selectColumn, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(242908));
            PathSettings.EditTemplate(selectColumn, WindowDictionary.EditTemplate(242912));



            DialogQueue.EditTemplate(FileSite.EditTemplate(dataGridView), selectColumn);
            // Scans header cells from left to right and stops at the first null or empty one, so a
            // gap in the header row hides every column after it.
            for (int col = WindowDictionary.EditTemplate(242916); col <= WindowDictionary.EditTemplate(242964); col += WindowDictionary.EditTemplate(242960))
            {
                if (DeploymentEventArgs.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(242920)), WindowDictionary.EditTemplate(242924), col)) == null || object.Equals(DeploymentEventArgs.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(242928)), WindowDictionary.EditTemplate(242932), col)), ""))
                {
                    break;
                }
                columnCount += WindowDictionary.EditTemplate(242940);
                // Each column is named from a fixed prefix plus its sheet column index, and the
                // header text becomes its caption after two cleanup calls. Cells are later found
                // by rebuilding the same name, so both places must build it identically.
                BitmapFactory.EditTemplate(FileSite.EditTemplate(dataGridView), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(3893), DomainTree.EditTemplate(ref col)), MemoryInfo.EditTemplate(LineTable.EditTemplate(Package.EditTemplate(DeploymentEventArgs.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(242944)), WindowDictionary.EditTemplate(242948), col))), new char[WindowDictionary.EditTemplate(242952)]), new char[WindowDictionary.EditTemplate(242956)]));
            }
            // Row loop bounded by the sheet's row count; the start value skips the header row
            // handled above.
            for (int row = WindowDictionary.EditTemplate(242972); row < ServerConverter.EditTemplate(PartitionStream.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(243148)))); row += WindowDictionary.EditTemplate(243144))
            {
                // A null key cell is replaced with an empty string so the text conversion below
                // has something to read.
                if (DeploymentEventArgs.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(242976)), row, WindowDictionary.EditTemplate(242980))) == null) ContextStack.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(242984)), row, WindowDictionary.EditTemplate(242988)), "");

                // The key cell's text has two substrings removed before it is checked.
                string code = ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(Package.EditTemplate(DeploymentEventArgs.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(242992)), row, WindowDictionary.EditTemplate(242996)))), SelectionInvoker.EditTemplate(69), ""), SelectionInvoker.EditTemplate(59699), "");
                try
                {
                    // If the cleaned key fails this check, the whole import ends at this row: the
                    // catch breaks the row loop, so later rows are never read, even valid ones.
                    ConditionTable.EditTemplate(code);
                    // The cleaned key is written back into the sheet, so the copy loop below reads
                    // the cleaned text rather than the original.
                    ContextStack.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(243000)), row, WindowDictionary.EditTemplate(243004)), code);
                }
                catch { break; }

                // A new grid row is added before the columns are copied; grid row indexes equal
                // sheet row minus a fixed offset, which every cell lookup below repeats.
                MenuCollection.EditTemplate(WindowSite.EditTemplate(dataGridView));
                for (int col = WindowDictionary.EditTemplate(243008); col < columnCount; col += WindowDictionary.EditTemplate(243140))
                {
                    // Null cells become empty strings first so each grid cell always receives
                    // text, never null.
                    if (DeploymentEventArgs.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(243012)), row, col)) == null) ContextStack.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(243016)), row, col), "");
                    // Every cell is first copied as text. The branches below only overwrite it, so
                    // on any unconverted path the text copy remains.
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dataGridView, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(3893), DomainTree.EditTemplate(ref col)), row - WindowDictionary.EditTemplate(243020)), MemoryInfo.EditTemplate(Package.EditTemplate(DeploymentEventArgs.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(243024)), row, col))), new char[WindowDictionary.EditTemplate(243028)]));

                    // Conversion is tried only for cells that have a style and lie beyond a fixed
                    // column; columns at or before it always stay as plain text.
                    if (DirectoryManager.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(243032)), row, col)) != null && col > WindowDictionary.EditTemplate(243036))
                    {

                        string format = ConfigOptions.EditTemplate(ActivatorDictionaryMethodDesigner.EditTemplate(DirectoryManager.EditTemplate(DeviceHelper.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(243044)), row, col))));
                        // Only three formats trigger conversion; all other formats keep the text
                        // copy.
                        if (DeploymentResolver.EditTemplate(format, SelectionInvoker.EditTemplate(962550)) || DeploymentResolver.EditTemplate(format, SelectionInvoker.EditTemplate(909295)) || DeploymentResolver.EditTemplate(format, SelectionInvoker.EditTemplate(1331595)))
                        {
                            object value = DeploymentEventArgs.EditTemplate(ActivityLayout.EditTemplate(PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), WindowDictionary.EditTemplate(243048)), row, col));
                            // The raw value is converted to text with one substring removed and
                            // checked against the empty string before any conversion.
                            if (ActivityDesigner.EditTemplate(ActivatorResolver.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(69), ""), ""))
                            {
                                Package.EditTemplate(TreeNodeConverter.CleanDirectory(value));
                                // The value's type text decides the path: one match means the cell
                                // holds a DateTime and is converted as a date.
                                if (DeploymentResolver.EditTemplate(Package.EditTemplate(TreeNodeConverter.CleanDirectory(value)), SelectionInvoker.EditTemplate(1331604)))
                                {
                                    DateTime time = (DateTime)value;
                                    // Offset in whole seconds from the base date, cut to int. For
                                    // dates before the base the result is negative and is handled
                                    // below.
                                    int seconds = (int)(DiskFactory.EditTemplate(ref time) / WindowDictionary.EditTemplate(243052) - baseSeconds);
                                    if (seconds < WindowDictionary.EditTemplate(243056))
                                    {
                                        // For negative offsets, the magnitude is split by one
                                        // divisor into a quotient and a remainder, and both are
                                        // recombined with fixed constants before the sign is
                                        // restored, so earlier dates map to a different scale than
                                        // a simple negative count.
                                        seconds = -(WindowDictionary.EditTemplate(243060) * (WindowDictionary.EditTemplate(243064) + -seconds / WindowDictionary.EditTemplate(243068)) + (WindowDictionary.EditTemplate(243072) - -seconds % WindowDictionary.EditTemplate(243076)));
                                    }
                                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dataGridView, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(3893), DomainTree.EditTemplate(ref col)), row - WindowDictionary.EditTemplate(243080)), QueueStream.EditTemplate(seconds));
                                }
                                else
                                {
                                    try
                                    {
                                        int totalSeconds = WindowDictionary.EditTemplate(243084);
                                        string text = Package.EditTemplate(value);
                                        // Values whose text splits into a set number of parts on
                                        // this separator are taken as already formatted and copied
                                        // as text.
                                        char[] separators = new[] { (char)WindowDictionary.EditTemplate(243096) };
                                        if (ContextInfo.EditTemplate(text, separators).Length == WindowDictionary.EditTemplate(243100))
                                        {
                                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dataGridView, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(3893), DomainTree.EditTemplate(ref col)), row - WindowDictionary.EditTemplate(243104)), Package.EditTemplate(value));
                                        }
                                        else
                                        {
                                            // Otherwise the value is cast to double and scaled by
                                            // a factor into a whole number; the cast throws when
                                            // the cell does not hold a double, which sends control
                                            // to the catch.
                                            totalSeconds = (int)DiskService.EditTemplate(WindowDictionary.gwm(243108) * (double)value);
                                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dataGridView, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(3893), DomainTree.EditTemplate(ref col)), row - WindowDictionary.EditTemplate(243116)), QueueStream.EditTemplate(totalSeconds));

                                        }
                                    }
                                    catch
                                    {
                                        // Last fallback: the value is read as a DateTime. If it is
                                        // not one, the cell keeps the text copied above.
                                        if (!(value is DateTime)) continue;
                                        DateTime clock = (DateTime)value;
                                        DataGridViewCell cell = ToolboxResolver.EditTemplate(dataGridView, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(3893), DomainTree.EditTemplate(ref col)), row - WindowDictionary.EditTemplate(243120));
                                        // Two parts of the time are read, each converted to text
                                        // with a width and fill character, and joined with a
                                        // separator string into the cell.
                                        int part = LineAttribute.EditTemplate(ref clock);
                                        string hours = TextFileInfo.EditTemplate(DomainTree.EditTemplate(ref part), WindowDictionary.EditTemplate(243124), (char)WindowDictionary.EditTemplate(243128));
                                        string separator = SelectionInvoker.EditTemplate(3192);
                                        part = MethodType.EditTemplate(ref clock);
                                        MemoryLayout.EditTemplate(cell, QueueInfo.EditTemplate(hours, separator, TextFileInfo.EditTemplate(DomainTree.EditTemplate(ref part), WindowDictionary.EditTemplate(243132), (char)WindowDictionary.EditTemplate(243136))));
                                    }
                                }


                            }
                        }
                    }
                }
            }
            // After the loops the book is passed to a final helper. The grid's row count is then
            // shown in the status label, so it counts only rows added before any early break.
            PathStream.EditTemplate(book);
            int rowCount = PartitionLoader.EditTemplate(WindowSite.EditTemplate(dataGridView));
            LineDictionary.EditTemplate(lblRowCount, DomainTree.EditTemplate(ref rowCount));
            // The check-all button is handed to a helper as the last step of loading.
            NodeEventArgsMethodDesigner.EditTemplate(btnCheckAll);
        }
        /// <summary>
        /// Runs the save routine for the selected type on the UI thread. The button states set
        /// first are set again at the end, and neither step is reached again if a routine throws.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            LineTokenMethodDesigner.EditTemplate(btnSave, WindowDictionary.EditTemplate(243152) != 0);
            LineTokenMethodDesigner.EditTemplate(btnStop, WindowDictionary.EditTemplate(243156) != 0);
            // The stop button gets one state here and a different one at the end, so it can only
            // be used while a routine runs.
            PageHelper.EditTemplate(btnStop, WindowDictionary.EditTemplate(243160) != 0);

            string type = Package.EditTemplate(ToolbarList.EditTemplate(cmbType));
            if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(140884)))
            {
                // Only the first type passes chkOption's state; every other routine gets just the
                // grid and, in most cases, cmbSubType's text.
                ToolboxCollection.EditTemplate(ref dataGridView, ConfigStack.EditTemplate(chkOption), Package.EditTemplate(ToolbarList.EditTemplate(cmbSubType)));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331501)))
            {
                ToolboxCollection.EditTemplate(ref dataGridView, Package.EditTemplate(ToolbarList.EditTemplate(cmbSubType)));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331324)))
            {
                ToolboxCollection.CloneSymbol(ref dataGridView, Package.EditTemplate(ToolbarList.EditTemplate(cmbSubType)));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331394)))
            {
                ToolboxCollection.BuildTreeNode(ref dataGridView, Package.EditTemplate(ToolbarList.EditTemplate(cmbSubType)));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331476)))
            {
                ToolboxCollection.CleanDirectory(ref dataGridView, Package.EditTemplate(ToolbarList.EditTemplate(cmbSubType)));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331232)))
            {
                ToolboxCollection.FormatStore(ref dataGridView, Package.EditTemplate(ToolbarList.EditTemplate(cmbSubType)));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331571)))
            {
                // The last type passes only the grid, which matches cmbSubType showing just its
                // caption for this type.
                ToolboxCollection.EditTemplate(ref dataGridView);
            }
            // Final button states; if the selected text matches no key, no routine runs and only
            // these states change.
            LineTokenMethodDesigner.EditTemplate(btnSave, WindowDictionary.EditTemplate(243200) != 0);
            PageHelper.EditTemplate(btnStop, WindowDictionary.EditTemplate(243204) != 0);
        }
        /// <summary>
        /// Draws each row's number, the row index plus a fixed offset, as text into a rectangle
        /// that shares the row's top and height but uses its own left position and width.
        /// </summary>
        private void dataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            Rectangle bounds = default(Rectangle);
            // Worked case: if the offset is one, the first row (index 0) shows 1; the number comes
            // from the event's row index, not from the data.
            int number = QueueInvoker.EditTemplate(e) + WindowDictionary.EditTemplate(243208);
            string text = DomainTree.EditTemplate(ref number);
            StringFormat format = PageScope.EditTemplate();
            MenuItemConverter.EditTemplate(format, (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(243212));
            VectorSerializer.EditTemplate(format, (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(243216));
            // The left edge comes from a value read off the grid minus a constant, with a fixed
            // width, so long numbers may not fit in it.
            int left = MethodCollection.EditTemplate(grid) - WindowDictionary.EditTemplate(243220);
            Rectangle rowBounds = NetworkQueue.EditTemplate(e);
            int top = Control.EditTemplate(ref rowBounds);
            int width = WindowDictionary.EditTemplate(243224);
            rowBounds = NetworkQueue.EditTemplate(e);
            MemorySite.EditTemplate(ref bounds, left, top, width, ViewList.EditTemplate(ref rowBounds));
            AddinService.EditTemplate(MenuItemInfo.EditTemplate(e), text, MenuHelper.EditTemplate(this), ActivityTable.EditTemplate(), PartitionFactory.EditTemplate(bounds), format);
        }
        /// <summary>
        /// Builds an empty DataTable whose columns fit the selected type and passes it, with
        /// cmbType's text, to a helper. If the type matches no key, the table has no columns.
        /// </summary>
        private void btnTemplate_Click(object sender, EventArgs e)
        {
            DataTable template = ProcessEventArgs.EditTemplate();
            string type = Package.EditTemplate(ToolbarList.EditTemplate(cmbType));
            if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(140884)))
            {
                // This type gets sixteen columns, all with default settings; the other types use
                // far fewer columns.
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50034));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(54554));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(54613));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(482007));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(912924));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(56007));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50457));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(913546));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(913614));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(913722));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(913575));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(912939));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(913369));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(33373));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(32605));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(34254));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331501)))
            {
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(920891));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50100));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50218));
                // After adding columns, some of them get one extra setting that uses the same
                // string in every branch.
                StoreTreeMethodDesigner.EditTemplate(ControlContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50218)), SelectionInvoker.EditTemplate(1240));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331324)))
            {
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(920891));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(922634));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50218));
                StoreTreeMethodDesigner.EditTemplate(ControlContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50218)), SelectionInvoker.EditTemplate(1240));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331232)))
            {
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(920891));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(1331635));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(58057));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(1331694));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(1331725));
                StoreTreeMethodDesigner.EditTemplate(ControlContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(58057)), SelectionInvoker.EditTemplate(1240));
                StoreTreeMethodDesigner.EditTemplate(ControlContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(1331694)), SelectionInvoker.EditTemplate(1240));
                StoreTreeMethodDesigner.EditTemplate(ControlContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(1331725)), SelectionInvoker.EditTemplate(1240));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331394)))
            {
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(920891));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50100));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50218));
                StoreTreeMethodDesigner.EditTemplate(ControlContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50218)), SelectionInvoker.EditTemplate(1240));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331476)))
            {
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(920891));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(922634));
                // This branch adds three columns and, unlike the similar branches, gives none of
                // them the extra setting.
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50218));
            }
            else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331571)))
            {
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(920891));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(50100));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(1331766));
                DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(1331777));
                StoreTreeMethodDesigner.EditTemplate(ControlContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(1331766)), SelectionInvoker.EditTemplate(1240));
                StoreTreeMethodDesigner.EditTemplate(ControlContext.EditTemplate(OptionsDesigner.EditTemplate(template), SelectionInvoker.EditTemplate(1331777)), SelectionInvoker.EditTemplate(1240));
            }
            // The template is passed on together with the combo text and a fixed string once all
            // branches are done.
            PageTree.EditTemplate(template, BitmapSerializer.EditTemplate(cmbType), SelectionInvoker.EditTemplate(962471));
        }
        /// <summary>
        /// Polling display only: on each tick the bar takes its two numbers from
        /// ToolboxCollection.gy and ToolboxCollection.rootId and shows them as text, rootId first,
        /// joined by a separator.
        /// </summary>
        private void timerProgress_Tick(object sender, EventArgs e)
        {
            ConfigResolver.EditTemplate(progressBar, ToolboxCollection.gy);
            PcitureEditor.EditTemplate(progressBar, ToolboxCollection.rootId);
            SolutionTree.EditTemplate(progressBar, QueueInfo.EditTemplate(DomainTree.EditTemplate(ref ToolboxCollection.rootId), SelectionInvoker.EditTemplate(3195), DomainTree.EditTemplate(ref ToolboxCollection.gy)));

        }
        /// <summary>
        /// Writes a fixed boolean into the static ToolboxCollection.sessionCollection field, which
        /// is shared with that class, then changes the stop button's state.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            ToolboxCollection.sessionCollection = WindowDictionary.EditTemplate(243264) != 0;
            LineTokenMethodDesigner.EditTemplate(btnStop, WindowDictionary.EditTemplate(243268) != 0);
        }
        /// <summary>
        /// Releases the component container, which holds the timer, only when called from Dispose
        /// rather than a finalizer, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                ConditionTree.EditTemplate(components);
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds every control, sets its layout and text, adds the controls to the panel and the
        /// form, and wires handlers for form load, the buttons, the type combo, row painting, a
        /// grid cell event and the timer tick. The grid, status strip, tool strip and form are
        /// handed to helpers before property setup begins and to others at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = ToolboxConverter.EditTemplate();
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_import_data).TypeHandle));
            this.panelMain = AssistantManager.EditTemplate();
            this.chkOption = MenuService.EditTemplate();
            this.btnTemplate = MethodInfo.EditTemplate();
            this.btnOpenFile = MethodInfo.EditTemplate();
            this.label3 = ConfigEditor.EditTemplate();
            this.label2 = ConfigEditor.EditTemplate();
            this.label1 = ConfigEditor.EditTemplate();
            this.cmbSubType = DomainSettings.EditTemplate();
            this.cmbType = DomainSettings.EditTemplate();
            this.btnCheckAll = MethodInfo.EditTemplate();
            this.btnUncheckAll = MethodInfo.EditTemplate();
            this.btnExtra = MethodInfo.EditTemplate();
            this.dataGridView = ViewTree.EditTemplate();
            this.statusStrip = ControlAttribute.EditTemplate();
            this.lblCountCaption = EmulatorQueueMethodDesigner.EditTemplate();
            this.lblRowCount = EmulatorQueueMethodDesigner.EditTemplate();
            this.progressBar = Command.EditTemplate();
            this.btnSave = ConnectionDesigner.EditTemplate();
            this.btnPrint = ConnectionDesigner.EditTemplate();
            this.toolStrip = ControlAttribute.EditTemplate();
            this.column1 = ControlHelper.EditTemplate();
            this.checkColumn = RegistryTree.EditTemplate();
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
            this.timerProgress = EmulatorEditor.EditTemplate(this.components);
            this.btnStop = ConnectionDesigner.EditTemplate();
            FileSerializer.CleanDirectory(panelMain);
            IconScope.EditTemplate(dataGridView);
            FileSerializer.CleanDirectory(statusStrip);
            FileSerializer.CleanDirectory(toolStrip);
            FileSerializer.EditTemplate(this);
            // 
            // panelMain
            // 
            LineInfo.EditTemplate(panelMain, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelMain, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(243276));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), chkOption);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), btnTemplate);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), btnOpenFile);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), label3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), label2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), label1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), cmbSubType);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), cmbType);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), btnCheckAll);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), btnUncheckAll);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), btnExtra);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelMain), dataGridView);
            DatabaseFactory.EditTemplate(panelMain, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(243280));
            ActionManager.EditTemplate(panelMain, new System.Drawing.Point(WindowDictionary.EditTemplate(243284), WindowDictionary.EditTemplate(243288)));
            TextFileDesigner.CleanDirectory(panelMain, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panelMain, new System.Drawing.Size(WindowDictionary.EditTemplate(243292), WindowDictionary.EditTemplate(243296)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelMain), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(243300));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelMain)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(243304));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(243308));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelMain)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(243312));
            DomainType.EditTemplate(DiskType.EditTemplate(panelMain), WindowDictionary.EditTemplate(243316));
            SelectionToken.EditTemplate(panelMain, WindowDictionary.EditTemplate(243320));
            // 
            // chkOption
            // 
            ConditionInvoker.EditTemplate(chkOption, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243324));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chkOption), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chkOption), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(243328));
            ActionManager.EditTemplate(chkOption, new System.Drawing.Point(WindowDictionary.EditTemplate(243332), WindowDictionary.EditTemplate(243336)));
            TextFileDesigner.CleanDirectory(chkOption, SelectionInvoker.EditTemplate(1331788));
            RegistryLoader.EditTemplate(chkOption, new System.Drawing.Size(WindowDictionary.EditTemplate(243340), WindowDictionary.EditTemplate(243344)));
            DockingPaneLoader.EditTemplate(chkOption, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(243348));
            SelectionToken.EditTemplate(chkOption, WindowDictionary.EditTemplate(243352));
            SolutionTree.EditTemplate(chkOption, SelectionInvoker.EditTemplate(1331809));
            XmlFileDictionary.EditTemplate(chkOption, WindowDictionary.EditTemplate(243356) != 0);
            // 
            // btnTemplate
            // 
            StubLoader.EditTemplate(btnTemplate, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(243360));
            ConditionInvoker.EditTemplate(btnTemplate, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243364));
            ComponentService.EditTemplate(btnTemplate, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(243368));
            ImageList.EditTemplate(btnTemplate, ToolbarInfo.EditTemplate());
            PageCollection.EditTemplate(btnTemplate, new System.Drawing.Size(WindowDictionary.EditTemplate(243372), WindowDictionary.EditTemplate(243376)));
            ActionManager.EditTemplate(btnTemplate, new System.Drawing.Point(WindowDictionary.EditTemplate(243380), WindowDictionary.EditTemplate(243384)));
            TextFileDesigner.CleanDirectory(btnTemplate, SelectionInvoker.EditTemplate(1331852));
            RegistryLoader.EditTemplate(btnTemplate, new System.Drawing.Size(WindowDictionary.EditTemplate(243388), WindowDictionary.EditTemplate(243392)));
            NetworkSet.EditTemplate(btnTemplate, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(243396));
            SelectionToken.EditTemplate(btnTemplate, WindowDictionary.EditTemplate(243400));
            SolutionTree.EditTemplate(btnTemplate, SelectionInvoker.EditTemplate(1331879));
            PageConverter.EditTemplate(btnTemplate, new System.EventHandler(this.btnTemplate_Click));
            // 
            // btnOpenFile
            // 
            StubLoader.EditTemplate(btnOpenFile, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(243404));
            ConditionInvoker.EditTemplate(btnOpenFile, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243408));
            ComponentService.EditTemplate(btnOpenFile, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(243412));
            ImageList.EditTemplate(btnOpenFile, ToolbarInfo.EditTemplate());
            PageCollection.EditTemplate(btnOpenFile, new System.Drawing.Size(WindowDictionary.EditTemplate(243416), WindowDictionary.EditTemplate(243420)));
            ActionManager.EditTemplate(btnOpenFile, new System.Drawing.Point(WindowDictionary.EditTemplate(243424), WindowDictionary.EditTemplate(243428)));
            TextFileDesigner.CleanDirectory(btnOpenFile, SelectionInvoker.EditTemplate(1331910));
            RegistryLoader.EditTemplate(btnOpenFile, new System.Drawing.Size(WindowDictionary.EditTemplate(243432), WindowDictionary.EditTemplate(243436)));
            NetworkSet.EditTemplate(btnOpenFile, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(243440));
            SelectionToken.EditTemplate(btnOpenFile, WindowDictionary.EditTemplate(243444));
            SolutionTree.EditTemplate(btnOpenFile, SelectionInvoker.EditTemplate(1326419));
            PageConverter.EditTemplate(btnOpenFile, new System.EventHandler(this.btnOpenFile_Click));
            // 
            // label3
            // 
            ConditionInvoker.EditTemplate(label3, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243448));
            ConditionDesigner.EditTemplate(label3, BitmapLayout.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(label3), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(label3), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(243452));
            SolutionSerializer.EditTemplate(label3, ReferenceSerializerMethodDesigner.EditTemplate());
            ActionManager.EditTemplate(label3, new System.Drawing.Point(WindowDictionary.EditTemplate(243456), WindowDictionary.EditTemplate(243460)));
            TextFileDesigner.CleanDirectory(label3, SelectionInvoker.EditTemplate(1115078));
            ToolbarTokenMethodDesigner.EditTemplate(label3, WindowDictionary.EditTemplate(243464));
            NodeConverterMethodDesigner.EditTemplate(label3, WindowDictionary.EditTemplate(243468));
            RegistryLoader.EditTemplate(label3, new System.Drawing.Size(WindowDictionary.EditTemplate(243472), WindowDictionary.EditTemplate(243476)));
            SelectionToken.EditTemplate(label3, WindowDictionary.EditTemplate(243480));
            SolutionTree.EditTemplate(label3, SelectionInvoker.EditTemplate(1331927));
            // 
            // label2
            // 
            ConditionInvoker.EditTemplate(label2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243484));
            ConditionDesigner.EditTemplate(label2, BitmapLayout.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(label2), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(label2), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(243488));
            SolutionSerializer.EditTemplate(label2, ReferenceSerializerMethodDesigner.EditTemplate());
            ActionManager.EditTemplate(label2, new System.Drawing.Point(WindowDictionary.EditTemplate(243492), WindowDictionary.EditTemplate(243496)));
            TextFileDesigner.CleanDirectory(label2, SelectionInvoker.EditTemplate(1115336));
            ToolbarTokenMethodDesigner.EditTemplate(label2, WindowDictionary.EditTemplate(243500));
            NodeConverterMethodDesigner.EditTemplate(label2, WindowDictionary.EditTemplate(243504));
            RegistryLoader.EditTemplate(label2, new System.Drawing.Size(WindowDictionary.EditTemplate(243508), WindowDictionary.EditTemplate(243512)));
            SelectionToken.EditTemplate(label2, WindowDictionary.EditTemplate(243516));
            SolutionTree.EditTemplate(label2, SelectionInvoker.EditTemplate(1332107));
            // 
            // label1
            // 
            ConditionInvoker.EditTemplate(label1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243520));
            ConditionDesigner.EditTemplate(label1, BitmapLayout.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(label1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(label1), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(243524));
            SolutionSerializer.EditTemplate(label1, ReferenceSerializerMethodDesigner.EditTemplate());
            ActionManager.EditTemplate(label1, new System.Drawing.Point(WindowDictionary.EditTemplate(243528), WindowDictionary.EditTemplate(243532)));
            TextFileDesigner.CleanDirectory(label1, SelectionInvoker.EditTemplate(1092252));
            ToolbarTokenMethodDesigner.EditTemplate(label1, WindowDictionary.EditTemplate(243536));
            NodeConverterMethodDesigner.EditTemplate(label1, WindowDictionary.EditTemplate(243540));
            RegistryLoader.EditTemplate(label1, new System.Drawing.Size(WindowDictionary.EditTemplate(243544), WindowDictionary.EditTemplate(243548)));
            SelectionToken.EditTemplate(label1, WindowDictionary.EditTemplate(243552));
            SolutionTree.EditTemplate(label1, SelectionInvoker.EditTemplate(1332214));
            // 
            // cmbSubType
            // 
            PaneResolver.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(243556) != 0);
            ActivityManager.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(243560) != 0);
            TextFileConverter.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(243564) != 0);
            DatabaseScope.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(243568) != 0);
            DirectorySettings.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(243572));
            DiskLoader.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(243576) != 0);
            EmulatorHelper.EditTemplate(cmbSubType, (CB._type)WindowDictionary.EditTemplate(243580));
            ConfigType.EditTemplate(cmbSubType, null);
            ConditionInvoker.EditTemplate(cmbSubType, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243584));
            Directory.EditTemplate(cmbSubType, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(243588), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(243592), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(243596), ((byte)(WindowDictionary.EditTemplate(243600)))));
            ActionManager.EditTemplate(cmbSubType, new System.Drawing.Point(WindowDictionary.EditTemplate(243604), WindowDictionary.EditTemplate(243608)));
            TextFileDesigner.CleanDirectory(cmbSubType, SelectionInvoker.EditTemplate(1332331));
            Toolbox.EditTemplate(cmbSubType, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(243612));
            RegistryLoader.EditTemplate(cmbSubType, new System.Drawing.Size(WindowDictionary.EditTemplate(243616), WindowDictionary.EditTemplate(243620)));
            SelectionToken.EditTemplate(cmbSubType, WindowDictionary.EditTemplate(243624));
            SolutionTree.EditTemplate(cmbSubType, SelectionInvoker.EditTemplate(1332346));
            // 
            // cmbType
            // 
            PaneResolver.EditTemplate(cmbType, WindowDictionary.EditTemplate(243628) != 0);
            ActivityManager.EditTemplate(cmbType, WindowDictionary.EditTemplate(243632) != 0);
            TextFileConverter.EditTemplate(cmbType, WindowDictionary.EditTemplate(243636) != 0);
            DatabaseScope.EditTemplate(cmbType, WindowDictionary.EditTemplate(243640) != 0);
            DirectorySettings.EditTemplate(cmbType, WindowDictionary.EditTemplate(243644));
            DiskLoader.EditTemplate(cmbType, WindowDictionary.EditTemplate(243648) != 0);
            EmulatorHelper.EditTemplate(cmbType, (CB._type)WindowDictionary.EditTemplate(243652));
            ConfigType.EditTemplate(cmbType, null);
            ConditionInvoker.EditTemplate(cmbType, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243656));
            Directory.EditTemplate(cmbType, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(243660), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(243664), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(243668), ((byte)(WindowDictionary.EditTemplate(243672)))));
            ActionManager.EditTemplate(cmbType, new System.Drawing.Point(WindowDictionary.EditTemplate(243676), WindowDictionary.EditTemplate(243680)));
            TextFileDesigner.CleanDirectory(cmbType, SelectionInvoker.EditTemplate(1332369));
            Toolbox.EditTemplate(cmbType, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(243684));
            RegistryLoader.EditTemplate(cmbType, new System.Drawing.Size(WindowDictionary.EditTemplate(243688), WindowDictionary.EditTemplate(243692)));
            SelectionToken.EditTemplate(cmbType, WindowDictionary.EditTemplate(243696));
            SolutionTree.EditTemplate(cmbType, SelectionInvoker.EditTemplate(1332398));
            DockingPaneSettings.EditTemplate(cmbType, new System.EventHandler<CB._EventArgs>(this.cmbType_SelectedChanged));
            // 
            // btnCheckAll
            // 
            StubLoader.EditTemplate(btnCheckAll, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(243700));
            ConditionInvoker.EditTemplate(btnCheckAll, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243704));
            ConditionDesigner.EditTemplate(btnCheckAll, Image.EditTemplate());
            ComponentService.EditTemplate(btnCheckAll, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(243708));
            ToolboxOptions.EditTemplate(btnCheckAll, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(btnCheckAll, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(243712), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(243716), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(243720), ((byte)(WindowDictionary.EditTemplate(243724)))));
            ImageList.EditTemplate(btnCheckAll, ((System.Drawing.Image)(DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1106956)))));
            ActionManager.EditTemplate(btnCheckAll, new System.Drawing.Point(WindowDictionary.EditTemplate(243728), WindowDictionary.EditTemplate(243732)));
            TextFileDesigner.CleanDirectory(btnCheckAll, SelectionInvoker.EditTemplate(1106995));
            RegistryLoader.EditTemplate(btnCheckAll, new System.Drawing.Size(WindowDictionary.EditTemplate(243736), WindowDictionary.EditTemplate(243740)));
            SelectionToken.EditTemplate(btnCheckAll, WindowDictionary.EditTemplate(243744));
            SolutionTree.EditTemplate(btnCheckAll, SelectionInvoker.EditTemplate(1107022));
            PageConverter.EditTemplate(btnCheckAll, new System.EventHandler(this.btn_check_all_Click));
            // 
            // btnUncheckAll
            // 
            StubLoader.EditTemplate(btnUncheckAll, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(243748));
            ConditionInvoker.EditTemplate(btnUncheckAll, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243752));
            ConditionDesigner.EditTemplate(btnUncheckAll, Image.EditTemplate());
            ComponentService.EditTemplate(btnUncheckAll, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(243756));
            ToolboxOptions.EditTemplate(btnUncheckAll, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(btnUncheckAll, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(243760), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(243764), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(243768), ((byte)(WindowDictionary.EditTemplate(243772)))));
            ImageList.EditTemplate(btnUncheckAll, ((System.Drawing.Image)(DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1107075)))));
            ActionManager.EditTemplate(btnUncheckAll, new System.Drawing.Point(WindowDictionary.EditTemplate(243776), WindowDictionary.EditTemplate(243780)));
            TextFileDesigner.CleanDirectory(btnUncheckAll, SelectionInvoker.EditTemplate(1107118));
            RegistryLoader.EditTemplate(btnUncheckAll, new System.Drawing.Size(WindowDictionary.EditTemplate(243784), WindowDictionary.EditTemplate(243788)));
            SelectionToken.EditTemplate(btnUncheckAll, WindowDictionary.EditTemplate(243792));
            SolutionTree.EditTemplate(btnUncheckAll, SelectionInvoker.EditTemplate(1107149));
            PageConverter.EditTemplate(btnUncheckAll, new System.EventHandler(this.btnUncheckAll_Click));
            // 
            // btnExtra
            // 
            StubLoader.EditTemplate(btnExtra, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(243796));
            ConditionInvoker.EditTemplate(btnExtra, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243800));
            ConditionDesigner.EditTemplate(btnExtra, Image.EditTemplate());
            ComponentService.EditTemplate(btnExtra, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(243804));
            ToolboxOptions.EditTemplate(btnExtra, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(btnExtra, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(243808), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(243812), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(243816), ((byte)(WindowDictionary.EditTemplate(243820)))));
            ActionManager.EditTemplate(btnExtra, new System.Drawing.Point(WindowDictionary.EditTemplate(243824), WindowDictionary.EditTemplate(243828)));
            TextFileDesigner.CleanDirectory(btnExtra, SelectionInvoker.EditTemplate(1107043));
            RegistryLoader.EditTemplate(btnExtra, new System.Drawing.Size(WindowDictionary.EditTemplate(243832), WindowDictionary.EditTemplate(243836)));
            SelectionToken.EditTemplate(btnExtra, WindowDictionary.EditTemplate(243840));
            SolutionTree.EditTemplate(btnExtra, SelectionInvoker.EditTemplate(1107064));
            PageConverter.EditTemplate(btnExtra, new System.EventHandler(this.CloneSymbol));
            // 
            // dataGridView
            // 
            MethodEventArgs.EditTemplate(dataGridView, WindowDictionary.EditTemplate(243844) != 0);
            ClientStream.EditTemplate(dataGridView, WindowDictionary.EditTemplate(243848) != 0);
            ConditionInvoker.EditTemplate(dataGridView, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(243852));
            PackageResolver.EditTemplate(dataGridView, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dataGridView, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(243856));
            SymbolStack.EditTemplate(dataGridView, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(243860));
            ActionManager.EditTemplate(dataGridView, new System.Drawing.Point(WindowDictionary.EditTemplate(243864), WindowDictionary.EditTemplate(243868)));
            TextFileDesigner.CleanDirectory(dataGridView, SelectionInvoker.EditTemplate(1094162));
            ActivityQueue.EditTemplate(dataGridView, WindowDictionary.EditTemplate(243872));
            PluginInvoker.EditTemplate(dataGridView, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(243876));
            RegistryLoader.EditTemplate(dataGridView, new System.Drawing.Size(WindowDictionary.EditTemplate(243880), WindowDictionary.EditTemplate(243884)));
            SelectionToken.EditTemplate(dataGridView, WindowDictionary.EditTemplate(243888));
            AssistantResolver.EditTemplate(dataGridView, new System.Windows.Forms.DataGridViewCellEventHandler(this.EditTemplate));
            SolutionLoader.EditTemplate(dataGridView, new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_RowPostPaint));
            // 
            // statusStrip
            // 
            GroupStack.EditTemplate(statusStrip, WindowDictionary.EditTemplate(243892) != 0);
            ServerOptions.EditTemplate(statusStrip, (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(243896));
            DatabaseFactory.EditTemplate(statusStrip, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(243900));
            Directory.EditTemplate(statusStrip, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(243904), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(243908), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(243912), ((byte)(WindowDictionary.EditTemplate(243916)))));
            ComponentSerializer.EditTemplate(statusStrip, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(243920));
            IconHelper.EditTemplate(Editor.EditTemplate(statusStrip), new System.Windows.Forms.ToolStripItem[] {
            this.lblCountCaption,this.lblRowCount});
            ActionManager.EditTemplate(statusStrip, new System.Drawing.Point(WindowDictionary.EditTemplate(243936), WindowDictionary.EditTemplate(243940)));
            TextFileDesigner.CleanDirectory(statusStrip, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(statusStrip, new System.Drawing.Size(WindowDictionary.EditTemplate(243944), WindowDictionary.EditTemplate(243948)));
            SelectionToken.EditTemplate(statusStrip, WindowDictionary.EditTemplate(243952));
            SolutionTree.EditTemplate(statusStrip, SelectionInvoker.EditTemplate(1094169));
            // 
            // lblCountCaption
            // 
            Page.EditTemplate(lblCountCaption, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(243956), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(243960), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(243964), ((byte)(WindowDictionary.EditTemplate(243968)))));
            ToolboxToken.EditTemplate(lblCountCaption, SelectionInvoker.EditTemplate(1266261));
            ActivatorType.EditTemplate(lblCountCaption, new System.Drawing.Size(WindowDictionary.EditTemplate(243972), WindowDictionary.EditTemplate(243976)));
            LineDictionary.EditTemplate(lblCountCaption, SelectionInvoker.EditTemplate(1330972));
            // 
            // lblRowCount
            // 
            Page.EditTemplate(lblRowCount, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(243980), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(243984), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(243988), ((byte)(WindowDictionary.EditTemplate(243992)))));
            ToolboxToken.EditTemplate(lblRowCount, SelectionInvoker.EditTemplate(1098730));
            ActivatorType.EditTemplate(lblRowCount, new System.Drawing.Size(WindowDictionary.EditTemplate(243996), WindowDictionary.EditTemplate(244000)));
            LineDictionary.EditTemplate(lblRowCount, SelectionInvoker.EditTemplate(972504));
            // 
            // progressBar
            // 
            ConditionInvoker.EditTemplate(progressBar, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(244004));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(progressBar), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(progressBar), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(244008));
            ActionManager.EditTemplate(progressBar, new System.Drawing.Point(WindowDictionary.EditTemplate(244012), WindowDictionary.EditTemplate(244016)));
            TextFileDesigner.CleanDirectory(progressBar, SelectionInvoker.EditTemplate(1106929));
            RegistryLoader.EditTemplate(progressBar, new System.Drawing.Size(WindowDictionary.EditTemplate(244020), WindowDictionary.EditTemplate(244024)));
            SelectionToken.EditTemplate(progressBar, WindowDictionary.EditTemplate(244028));
            SolutionTree.EditTemplate(progressBar, SelectionInvoker.EditTemplate(79886));
            GroupList.EditTemplate(progressBar, WindowDictionary.EditTemplate(244032) != 0);
            // 
            // btnSave
            // 
            ProjectLayout.EditTemplate(btnSave, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(btnSave, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(244036));
            SymbolManager.EditTemplate(btnSave, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnSave, SelectionInvoker.EditTemplate(1127511));
            ActivatorType.EditTemplate(btnSave, new System.Drawing.Size(WindowDictionary.EditTemplate(244040), WindowDictionary.EditTemplate(244044)));
            LineDictionary.EditTemplate(btnSave, SelectionInvoker.EditTemplate(1326442));
            StreamCollection.EditTemplate(btnSave, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(244048));
            XmlFileConverter.EditTemplate(btnSave, new System.EventHandler(this.btnSave_Click));
            // 
            // btnPrint
            // 
            ProjectLayout.EditTemplate(btnPrint, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(btnPrint, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(244052));
            SymbolManager.EditTemplate(btnPrint, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnPrint, SelectionInvoker.EditTemplate(1266113));
            ActivatorType.EditTemplate(btnPrint, new System.Drawing.Size(WindowDictionary.EditTemplate(244056), WindowDictionary.EditTemplate(244060)));
            LineDictionary.EditTemplate(btnPrint, SelectionInvoker.EditTemplate(1130087));
            StreamCollection.EditTemplate(btnPrint, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(244064));
            XmlFileConverter.EditTemplate(btnPrint, new System.EventHandler(this.btnPrint_Click));
            // 
            // toolStrip
            // 
            Directory.EditTemplate(toolStrip, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(244068), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(244072), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(244076), ((byte)(WindowDictionary.EditTemplate(244080)))));
            ComponentSerializer.EditTemplate(toolStrip, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(244084));
            IconHelper.EditTemplate(Editor.EditTemplate(toolStrip), new System.Windows.Forms.ToolStripItem[] {
            this.btnStop,
            this.btnSave,
            this.btnPrint});
            ActionManager.EditTemplate(toolStrip, new System.Drawing.Point(WindowDictionary.EditTemplate(244104), WindowDictionary.EditTemplate(244108)));
            TextFileDesigner.CleanDirectory(toolStrip, SelectionInvoker.EditTemplate(1212011));
            RegistryLoader.EditTemplate(toolStrip, new System.Drawing.Size(WindowDictionary.EditTemplate(244112), WindowDictionary.EditTemplate(244116)));
            SelectionToken.EditTemplate(toolStrip, WindowDictionary.EditTemplate(244120));
            SolutionTree.EditTemplate(toolStrip, SelectionInvoker.EditTemplate(1212011));
            // 
            // column1
            // 
            FunctionSerializer.EditTemplate(column1, SelectionInvoker.EditTemplate(5364));
            DomainStream.EditTemplate(column1, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(column1, WindowDictionary.EditTemplate(244124) != 0);
            RegistryStream.EditTemplate(column1, WindowDictionary.EditTemplate(244128) != 0);
            // 
            // checkColumn
            // 
            FunctionSerializer.EditTemplate(checkColumn, SelectionInvoker.EditTemplate(1106202));
            DomainStream.EditTemplate(checkColumn, SelectionInvoker.EditTemplate(1103725));
            PathSettings.EditTemplate(checkColumn, WindowDictionary.EditTemplate(244132));
            // 
            // column2
            // 
            FunctionSerializer.EditTemplate(column2, SelectionInvoker.EditTemplate(50034));
            DomainStream.EditTemplate(column2, SelectionInvoker.EditTemplate(1094318));
            // 
            // column3
            // 
            AssemblyCollection.EditTemplate(column3, WindowDictionary.gwl(244136));
            FunctionSerializer.EditTemplate(column3, SelectionInvoker.EditTemplate(54613));
            DomainStream.EditTemplate(column3, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(column3, WindowDictionary.EditTemplate(244140) != 0);
            // 
            // column4
            // 
            AssemblyCollection.EditTemplate(column4, WindowDictionary.gwl(244144));
            FunctionSerializer.EditTemplate(column4, SelectionInvoker.EditTemplate(482007));
            DomainStream.EditTemplate(column4, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(column4, WindowDictionary.EditTemplate(244148) != 0);
            PathSettings.EditTemplate(column4, WindowDictionary.EditTemplate(244152));
            // 
            // column5
            // 
            FunctionSerializer.EditTemplate(column5, SelectionInvoker.EditTemplate(50100));
            DomainStream.EditTemplate(column5, SelectionInvoker.EditTemplate(1094477));
            AspectTree.EditTemplate(column5, WindowDictionary.EditTemplate(244156) != 0);
            // 
            // column6
            // 
            FunctionSerializer.EditTemplate(column6, SelectionInvoker.EditTemplate(50218));
            StoreEditorMethodDesigner.EditTemplate(column6, WindowDictionary.EditTemplate(244160));
            DomainStream.EditTemplate(column6, SelectionInvoker.EditTemplate(1094539));
            AspectTree.EditTemplate(column6, WindowDictionary.EditTemplate(244164) != 0);
            // 
            // column7
            // 
            FunctionSerializer.EditTemplate(column7, SelectionInvoker.EditTemplate(1266244));
            StoreEditorMethodDesigner.EditTemplate(column7, WindowDictionary.EditTemplate(244168));
            DomainStream.EditTemplate(column7, SelectionInvoker.EditTemplate(1101038));
            AspectTree.EditTemplate(column7, WindowDictionary.EditTemplate(244172) != 0);
            RegistryStream.EditTemplate(column7, WindowDictionary.EditTemplate(244176) != 0);
            // 
            // column8
            // 
            AssemblyCollection.EditTemplate(column8, WindowDictionary.gwl(244180));
            FunctionSerializer.EditTemplate(column8, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(column8, SelectionInvoker.EditTemplate(1101091));
            AspectTree.EditTemplate(column8, WindowDictionary.EditTemplate(244184) != 0);
            RegistryStream.EditTemplate(column8, WindowDictionary.EditTemplate(244188) != 0);
            PathSettings.EditTemplate(column8, WindowDictionary.EditTemplate(244192));
            // 
            // column9
            // 
            AssemblyCollection.EditTemplate(column9, WindowDictionary.gwl(244196));
            FunctionSerializer.EditTemplate(column9, SelectionInvoker.EditTemplate(50218));
            StoreEditorMethodDesigner.EditTemplate(column9, WindowDictionary.EditTemplate(244200));
            DomainStream.EditTemplate(column9, SelectionInvoker.EditTemplate(1103962));
            PathSettings.EditTemplate(column9, WindowDictionary.EditTemplate(244204));
            // 
            // column10
            // 
            FunctionSerializer.EditTemplate(column10, SelectionInvoker.EditTemplate(1266244));
            DomainStream.EditTemplate(column10, SelectionInvoker.EditTemplate(1104015));
            RegistryStream.EditTemplate(column10, WindowDictionary.EditTemplate(244208) != 0);
            // 
            // column11
            // 
            AssemblyCollection.EditTemplate(column11, WindowDictionary.gwl(244212));
            FunctionSerializer.EditTemplate(column11, SelectionInvoker.EditTemplate(46261));
            DomainStream.EditTemplate(column11, SelectionInvoker.EditTemplate(1104081));
            PathSettings.EditTemplate(column11, WindowDictionary.EditTemplate(244216));
            // 
            // timerProgress
            // 
            StubQueue.EditTemplate(timerProgress, WindowDictionary.EditTemplate(244220) != 0);
            DeviceManager.EditTemplate(timerProgress, new System.EventHandler(this.timerProgress_Tick));
            // 
            // btnStop
            // 
            ProjectLayout.EditTemplate(btnStop, ProjectEditor.EditTemplate());
            SelectionSite.EditTemplate(btnStop, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(244224));
            SymbolManager.EditTemplate(btnStop, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(btnStop, SelectionInvoker.EditTemplate(1102702));
            ActivatorType.EditTemplate(btnStop, new System.Drawing.Size(WindowDictionary.EditTemplate(244228), WindowDictionary.EditTemplate(244232)));
            LineDictionary.EditTemplate(btnStop, SelectionInvoker.EditTemplate(1332431));
            StreamCollection.EditTemplate(btnStop, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(244236));
            PageHelper.EditTemplate(btnStop, WindowDictionary.EditTemplate(244240) != 0);
            XmlFileConverter.EditTemplate(btnStop, new System.EventHandler(this.btnStop_Click));
            // 
            // frm_import_data
            // 
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(244244));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(244248), WindowDictionary.EditTemplate(244252)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), progressBar);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelMain);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), statusStrip);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(244256), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(244260), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(244264), ((byte)(WindowDictionary.EditTemplate(244268)))));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(244272), WindowDictionary.EditTemplate(244276), WindowDictionary.EditTemplate(244280), WindowDictionary.EditTemplate(244284)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1332442));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(244288));
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(244292));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1332473));
            GroupInfo.EditTemplate(this, new System.EventHandler(this.frm_import_data_Load));
            StoreDictionary.CleanDirectory(panelMain, WindowDictionary.EditTemplate(244296) != 0);
            DriveEditor.EditTemplate(dataGridView);
            StoreDictionary.CleanDirectory(statusStrip, WindowDictionary.EditTemplate(244300) != 0);
            FormOptions.EditTemplate(statusStrip);
            StoreDictionary.CleanDirectory(toolStrip, WindowDictionary.EditTemplate(244304) != 0);
            FormOptions.EditTemplate(toolStrip);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(244308) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
