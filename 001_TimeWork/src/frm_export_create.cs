/*
 * Lets the user build an ordered list of output columns in dgv_selected from the columns listed in
 * dgv_source, set a name, type, length and pad value for each, and write the rows of dgv_report to
 * an Excel workbook through C1Excel, to a file opened through DeploymentQueue, or to a new table
 * through QueueAttribute. A query run once on load fills sessionCollection. That table feeds the
 * source grid and is also the lookup every export uses to find which dgv_report column holds a
 * selected field's data. The add, remove and move handlers rebuild rows of dgv_selected, refresh
 * the move buttons and reassign isModified, which the closing handler checks. The three exports
 * share one pipeline: skip report rows matched by a filter column, fill null settings cells,
 * convert each value by its type cell, pad it to the chosen length, then write it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Excel;

namespace TimeWork
{
    public partial class frm_export_create : Form
    {
        /// <summary>
        /// Replaced in Load by the result of db.gye and bound to dgv_source. Each export filters it
        /// with an expression built from the SelectionInvoker(13858) string and a selected row's
        /// id. The match's column keyed SelectionInvoker(50059) then names the dgv_report column to
        /// read. Load passes the dgv_source column with that same key to RegistryStream, so both
        /// refer to one column.
        /// </summary>
        DataTable sessionCollection = new DataTable();
        /// <summary>
        /// Public, so code outside the form can reach it. Every export loop walks this grid's rows
        /// and reads its columns by name, so whatever grid it holds when an export button is
        /// pressed is the data that gets exported.
        /// </summary>
        public DataGridView dgv_report = new DataGridView();
        string last_path = "";
        bool editMode = WindowDictionary.EditTemplate(298320) != 0;
        /// <summary>
        /// Instance whose tb_char_sp, tb_file_type and cb_encoder controls hold profile options for
        /// this form. Load writes options.text_char into tb_char_sp, and SaveProfile_Click passes
        /// all three, with the profile id, to the persistence helpers.
        /// </summary>
        frm_export_file_option folder_import_profile = new frm_export_file_option();
        /// <summary>
        /// Read only by the closing handler. Every edit handler, Refresh_Click and
        /// SaveProfile_Click reassign it from a WindowDictionary constant compared with zero, so
        /// whether a given handler marks or clears the flag is fixed by that constant, not computed
        /// from the grids.
        /// </summary>
        bool isModified = WindowDictionary.EditTemplate(298324) != 0;

        /// <summary>
        /// Designer container that Dispose releases together with the form.
        /// </summary>
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private GroupBox grp_columns;
        private DevComponents.DotNetBar.ButtonX btn_remove_all;
        private DevComponents.DotNetBar.ButtonX btn_add_all;
        private DataGridView dgv_source;
        private DataGridView dgv_selected;
        private DevComponents.DotNetBar.ButtonX btn_move_down;
        private DevComponents.DotNetBar.ButtonX btn_move_up;
        private DevComponents.DotNetBar.ButtonX btn_remove;
        private DevComponents.DotNetBar.ButtonX btn_add;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DevComponents.DotNetBar.LabelX lbl_title;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private CB cb_profile;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private ToolStripButton tsb_load;
        private ToolStripButton tsb_excel;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private SaveFileDialog saveFileDialog1;
        private CHB chb_header;
        private ToolStripButton tsb_save;
        private ToolStripButton tsb_refresh;
        private ToolStripButton tsb_extract;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_filter;
        private ToolStripButton tsb_file_export;
        private ToolStripButton tsb_table_export;
        private DataGridViewTextBoxColumn col_id;
        private DataGridViewTextBoxColumn col_title;
        private DataGridViewTextBoxColumn col_name;
        private DataGridViewComboBoxColumn col_type;
        private DataGridViewComboBoxColumn col_length;
        private DataGridViewTextBoxColumn col_pad;

        /// <summary>
        /// InitializeComponent must run first so every control field exists before DomainList is
        /// given the form.
        /// </summary>
        public frm_export_create()
        {
            InitializeComponent();
            DomainList.EditTemplate((object)this);
        }

        /// <summary>
        /// Prepares the form before it is shown. It copies options.text_char into the option form's
        /// separator box, loads sessionCollection and binds it to dgv_source, sets three source
        /// columns through RegistryStream, prepares dgv_selected's rows and finally fills
        /// cb_profile. Filter_TextChanged later casts dgv_source's data back to DataTable, so the
        /// grid must stay bound to a DataTable.
        /// </summary>
        private void frm_export_create_Load(object sender, EventArgs e)
        {
            ReferenceDictionary.EditTemplate(folder_import_profile.tb_char_sp, options.text_char);
            QueueAttribute db = new QueueAttribute();
            // The table returned here becomes the single source for both the column picker and the
            // export lookups. Reloading it elsewhere would change what every export resolves.
            sessionCollection = db.gye(SelectionInvoker.EditTemplate(1400489));
            ActionStream.EditTemplate(dgv_source, sessionCollection);
            // Each of the three source columns is fetched by key from dgv_source's column
            // collection and handed to RegistryStream with its own flag. The
            // SelectionInvoker(4863) key is also col_id's data property name, and
            // SelectionInvoker(50059) is the column the exports read from sessionCollection.
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_source), SelectionInvoker.EditTemplate(4863)), WindowDictionary.EditTemplate(295316) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_source), SelectionInvoker.EditTemplate(578335)), WindowDictionary.EditTemplate(295320) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_source), SelectionInvoker.EditTemplate(50059)), WindowDictionary.EditTemplate(295324) != 0);
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dgv_selected));
            // The profile combo gets its source from PcitureStream with a SelectionInvoker string
            // and a null third argument. The save, extract, table-export and refresh paths all
            // depend on the value it ends up holding.
            PcitureStream.EditTemplate(cb_profile, SelectionInvoker.EditTemplate(1400807), null);
        }

        /// <summary>
        /// Appends the double-clicked source row to dgv_selected as a new output column.
        /// AddSelected_Click calls this with a null sender and arguments built from the current
        /// cell, so the body must rely only on e. The first guard asks PageDictionary about
        /// cb_profile. The second rejects the row index equal to a WindowDictionary constant. Both
        /// guards run before any source cell is read.
        /// </summary>
        private void dgv_source_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (PageDictionary.EditTemplate(cb_profile, WindowDictionary.EditTemplate(295328) != 0))
            {
                return;
            }
            if (EditorLoader.EditTemplate(e) == WindowDictionary.EditTemplate(295332))
            {
                return;
            }
            // The target collection and a position from EditorConverter on dgv_selected are
            // captured together and handed to BuilderAttribute below with the value array.
            DataGridViewRowCollection rows = WindowSite.EditTemplate(dgv_selected);
            int index = EditorConverter.EditTemplate(dgv_selected);
            object[] values = new object[WindowDictionary.EditTemplate(295336)];
            // Three slots are copied from the clicked row of dgv_source at three fixed column
            // indices, each cell value turned into text by Package.
            values[WindowDictionary.EditTemplate(295340)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_source, WindowDictionary.EditTemplate(295344), EditorLoader.EditTemplate(e))));
            values[WindowDictionary.EditTemplate(295348)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_source, WindowDictionary.EditTemplate(295352), EditorLoader.EditTemplate(e))));
            values[WindowDictionary.EditTemplate(295356)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_source, WindowDictionary.EditTemplate(295360), EditorLoader.EditTemplate(e))));
            // The rest of the entry starts from defaults. The type text is one of col_type's
            // listed items and is SaveProfile_Click's fallback for a null type. The length text is
            // one of col_length's items and the fallback length. The exports treat that length
            // like an empty one and skip padding. The pad value starts empty.
            values[WindowDictionary.EditTemplate(295364)] = SelectionInvoker.EditTemplate(1086906);
            values[WindowDictionary.EditTemplate(295368)] = SelectionInvoker.EditTemplate(69);
            values[WindowDictionary.EditTemplate(295372)] = "";
            // After the row is added, the current row may have moved, so the move buttons are
            // recomputed before the change flag is reassigned.
            BuilderAttribute.EditTemplate(rows, index, values);
            UpdateMoveButtons(null, null);
            isModified = WindowDictionary.EditTemplate(295376) != 0;
        }

        /// <summary>
        /// Removes the double-clicked row from dgv_selected. RemoveSelected_Click reuses it with
        /// arguments built from the current cell. The first guard compares the row index with a
        /// constant. The second compares DeviceLayout's value for e with another constant and then
        /// tests the 1-or-0 result against a third. A match on either returns without removing
        /// anything.
        /// </summary>
        private void dgv_selected_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (EditorLoader.EditTemplate(e) == WindowDictionary.EditTemplate(295380))
            {
                return;
            }
            if ((DeviceLayout.EditTemplate(e) == WindowDictionary.EditTemplate(295384) ? 1 : 0) == WindowDictionary.EditTemplate(295388))
            {
                return;
            }
            // FunctionContext receives the row collection and the clicked row index. The move
            // buttons are refreshed afterwards because the removed row may have been the current
            // one.
            FunctionContext.EditTemplate(WindowSite.EditTemplate(dgv_selected), EditorLoader.EditTemplate(e));
            UpdateMoveButtons(null, null);
            isModified = WindowDictionary.EditTemplate(295392) != 0;
        }

        /// <summary>
        /// Appends every source row to dgv_selected in source order, reading three values from
        /// each.
        /// </summary>
        private void AddAll_Click(object sender, EventArgs e)
        {
            // The source count is read once. The insert position is re-read from dgv_selected on
            // every pass, so each pass sees the rows already added. The move buttons are refreshed
            // once after the loop rather than per row.
            int count = PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgv_source));
            for (int i = WindowDictionary.EditTemplate(295396); i < count; i += WindowDictionary.EditTemplate(295428))
            {
                DataGridViewRowCollection rows = WindowSite.EditTemplate(dgv_selected);
                int index = PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgv_selected));
                object[] values = new object[WindowDictionary.EditTemplate(295400)];
                values[WindowDictionary.EditTemplate(295404)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_source, WindowDictionary.EditTemplate(295408), i)));
                values[WindowDictionary.EditTemplate(295412)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_source, WindowDictionary.EditTemplate(295416), i)));
                values[WindowDictionary.EditTemplate(295420)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_source, WindowDictionary.EditTemplate(295424), i)));
                BuilderAttribute.EditTemplate(rows, index, values);
            }
            UpdateMoveButtons(null, null);
            isModified = WindowDictionary.EditTemplate(295432) != 0;
        }

        /// <summary>
        /// Empties dgv_selected by removing at one fixed index repeatedly.
        /// </summary>
        private void RemoveAll_Click(object sender, EventArgs e)
        {
            // The count is captured before the loop because each removal shrinks the collection.
            // Testing the live count in the loop condition instead would stop partway and leave
            // rows behind.
            int count = PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgv_selected));
            for (int i = WindowDictionary.EditTemplate(295436); i < count; i += WindowDictionary.EditTemplate(295444))
            {
                FunctionContext.EditTemplate(WindowSite.EditTemplate(dgv_selected), WindowDictionary.EditTemplate(295440));
            }
            UpdateMoveButtons(null, null);
            isModified = WindowDictionary.EditTemplate(295448) != 0;
        }

        /// <summary>
        /// Moves the current dgv_selected row up by rebuilding it. Its five cells are copied into
        /// an array and handed to BuilderAttribute at the current index minus a step.
        /// FunctionContext is then called with the current-row index, and EmulatorList receives a
        /// neighbouring cell with a flag. The current index is re-read after BuilderAttribute runs,
        /// so the remove and the EmulatorList call use whichever row is current at that moment, not
        /// the index saved at the start.
        /// </summary>
        private void MoveUp_Click(object sender, EventArgs e)
        {
            DataGridViewRowCollection rows = WindowSite.EditTemplate(dgv_selected);
            int index = ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)) - WindowDictionary.EditTemplate(295452);
            object[] values = new object[WindowDictionary.EditTemplate(295456)];
            // All five cells are read from the current row, so the copy carries id, title, name,
            // type, length and pad settings together. A cell left out here would be lost by the
            // move.
            values[WindowDictionary.EditTemplate(295460)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295464), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            values[WindowDictionary.EditTemplate(295468)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295472), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            values[WindowDictionary.EditTemplate(295476)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295480), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            values[WindowDictionary.EditTemplate(295484)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295488), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            values[WindowDictionary.EditTemplate(295492)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295496), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            BuilderAttribute.EditTemplate(rows, index, values);
            // The test checks whether the current index equals EditorConverter's row count minus a
            // constant, i.e. the end of the grid. Both branches make the same two calls and differ
            // only in the WindowDictionary constants passed.
            if ((ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)) == EditorConverter.EditTemplate(dgv_selected) - WindowDictionary.EditTemplate(295500) ? 1 : 0) == WindowDictionary.EditTemplate(295504))
            {
                FunctionContext.EditTemplate(WindowSite.EditTemplate(dgv_selected), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)));
                // EmulatorList gets the cell one step before the current index, with a flag.
                EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295508), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)) - WindowDictionary.EditTemplate(295512)), WindowDictionary.EditTemplate(295516) != 0);
            }
            else
            {
                FunctionContext.EditTemplate(WindowSite.EditTemplate(dgv_selected), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)));
                EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295520), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)) - WindowDictionary.EditTemplate(295524)), WindowDictionary.EditTemplate(295528) != 0);
            }
            UpdateMoveButtons(null, null);
            isModified = WindowDictionary.EditTemplate(295532) != 0;
        }

        /// <summary>
        /// Mirror of MoveUp_Click without the end-of-grid branch. The copy goes to the current
        /// index plus a step. Then FunctionContext is called with the re-read current index, and
        /// EmulatorList receives the cell one step after it.
        /// </summary>
        private void MoveDown_Click(object sender, EventArgs e)
        {
            DataGridViewRowCollection rows = WindowSite.EditTemplate(dgv_selected);
            int index = ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)) + WindowDictionary.EditTemplate(295536);
            object[] values = new object[WindowDictionary.EditTemplate(295540)];
            values[WindowDictionary.EditTemplate(295544)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295548), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            values[WindowDictionary.EditTemplate(295552)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295556), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            values[WindowDictionary.EditTemplate(295560)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295564), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            values[WindowDictionary.EditTemplate(295568)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295572), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            values[WindowDictionary.EditTemplate(295576)] = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295580), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)))));
            BuilderAttribute.EditTemplate(rows, index, values);
            FunctionContext.EditTemplate(WindowSite.EditTemplate(dgv_selected), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)));
            EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(295584), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)) + WindowDictionary.EditTemplate(295588)), WindowDictionary.EditTemplate(295592) != 0);
            UpdateMoveButtons(null, null);
            isModified = WindowDictionary.EditTemplate(295596) != 0;
        }

        /// <summary>
        /// Sets the two move buttons through ControlEditor according to where the current
        /// dgv_selected row sits. With no current row, each test takes its own constant instead of
        /// reading an index, so an empty grid never dereferences a missing row. InitializeComponent
        /// wires this to a dgv_selected event, and every add, remove and move handler also calls it
        /// with null arguments.
        /// </summary>
        private void UpdateMoveButtons(object sender, EventArgs e)
        {
            // isFirst compares the current row index with a constant. The button state is then
            // chosen from one of two constants rather than taken directly from the test.
            bool isFirst = FileStack.EditTemplate(dgv_selected) == null ? WindowDictionary.EditTemplate(295604) != 0 : ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)) == WindowDictionary.EditTemplate(295600);
            if (isFirst)
                ControlEditor.EditTemplate(btn_move_up, WindowDictionary.EditTemplate(295608) != 0);
            else
                ControlEditor.EditTemplate(btn_move_up, WindowDictionary.EditTemplate(295612) != 0);

            // isLast uses the same end test as MoveUp_Click: the current index against
            // EditorConverter's count minus a constant.
            bool isLast = FileStack.EditTemplate(dgv_selected) == null ? WindowDictionary.EditTemplate(295620) != 0 : ServerSettings.CleanDirectory(FileStack.EditTemplate(dgv_selected)) == EditorConverter.EditTemplate(dgv_selected) - WindowDictionary.EditTemplate(295616);
            if (isLast)
                ControlEditor.EditTemplate(btn_move_down, WindowDictionary.EditTemplate(295624) != 0);
            else
                ControlEditor.EditTemplate(btn_move_down, WindowDictionary.EditTemplate(295628) != 0);
        }

        private void dgv_selected_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (editMode)
            { }
        }

        private void dgv_selected_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (editMode)
            { }
        }

        /// <summary>
        /// Returns when dgv_source has no current cell. Otherwise it replays the double-click
        /// handler with arguments built from that cell's column and row, so both paths add rows
        /// identically.
        /// </summary>
        private void AddSelected_Click(object sender, EventArgs e)
        {
            if (PcitureScope.EditTemplate(dgv_source) == null) return;
            dgv_source_CellDoubleClick((object)null, PartitionQueue.EditTemplate(ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgv_source)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgv_source))));
            isModified = WindowDictionary.EditTemplate(295632) != 0;
        }

        /// <summary>
        /// Same pattern for removal: a missing current cell returns early, otherwise the
        /// double-click removal runs on the current cell's position.
        /// </summary>
        private void RemoveSelected_Click(object sender, EventArgs e)
        {
            if (PcitureScope.EditTemplate(dgv_selected) == null) return;
            dgv_selected_CellDoubleClick((object)null, PartitionQueue.EditTemplate(ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgv_selected)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgv_selected))));
            isModified = WindowDictionary.EditTemplate(295636) != 0;
        }

        private void dgv_source_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void dgv_selected_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void dgv_selected_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Writes dgv_report to a workbook: one sheet, an optional header row, then one sheet row
        /// per report row that passes the filter. Each row of dgv_selected becomes one sheet
        /// column, in grid order. The file name is validated before anything is built, and the
        /// workbook is saved once, after all cells are filled.
        /// </summary>
        private void ExportExcel_Click(object sender, EventArgs e)
        {
            // The dialog is configured, and DirectoryLoader runs on dgv_selected, before the
            // result is checked, so both happen even when the user cancels.
            Outline.EditTemplate(saveFileDialog1, SelectionInvoker.EditTemplate(962390));
            DirectoryLoader.EditTemplate(dgv_selected);
            // The dialog result is cast to int and compared with a constant. That outcome is
            // compared again with a second constant, and a match returns without writing.
            if (((int)ToolboxSettings.EditTemplate(saveFileDialog1) == WindowDictionary.EditTemplate(295972) ? 1 : 0) == WindowDictionary.EditTemplate(295976))
            {
                return;
            }
            // An empty file name shows a message through GroupEditor and stops.
            if (MethodConverter.EditTemplate(DriveHelper.EditTemplate(saveFileDialog1), string.Empty))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(962294));
                return;
            }
            System.IO.FileInfo fileInfo = DiskStack.EditTemplate(DriveHelper.EditTemplate(saveFileDialog1));
            // A value read from the chosen FileInfo through RegistryHelper and ConfigOptions must
            // pass FileDictionary's test against the SelectionInvoker(962462) string. The 1-or-0
            // outcome is compared with a constant, and a match shows a message and stops.
            if ((FileDictionary.EditTemplate(ConfigOptions.EditTemplate(RegistryHelper.EditTemplate(fileInfo)), SelectionInvoker.EditTemplate(962462)) ? 1 : 0) == WindowDictionary.EditTemplate(295980))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1345160));
                return;
            }
            string fileName = DriveHelper.EditTemplate(saveFileDialog1);
            // One Font is created here and reused for every header and data cell.
            Font cellFont = ComponentType.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(295984));
            C1XLBook book = XmlFileTree.EditTemplate();
            string sheetName = SelectionInvoker.EditTemplate(962471);
            int sheetIndex = WindowDictionary.EditTemplate(295988);
            // The sheet at sheetIndex in the new book's collection is renamed to sheetName. Every
            // cell below is written to this one sheet.
            var sheet = PluginFactory.EditTemplate(BuilderConverter.EditTemplate(book), sheetIndex);
            PackageEditor.EditTemplate(sheet, sheetName);
            // The header row is written only when chb_header is checked. The data rows are shifted
            // down by a constant in that case, so header and data never overlap.
            if (FunctionQueue.EditTemplate(chb_header))
            {
                for (int col = WindowDictionary.EditTemplate(295992); col < EditorConverter.EditTemplate(dgv_selected); col += WindowDictionary.EditTemplate(296048))
                {
                    NetworkLayout.EditTemplate(QueueOptions.EditTemplate(sheet));
                    // Header text comes from the name cell of selected row col, read by the
                    // SelectionInvoker(1344961) key. Each header cell then gets the shared font, a
                    // line style, and horizontal and vertical alignment from C1Excel enums.
                    ContextStack.EditTemplate(DeviceHelper.EditTemplate(sheet, WindowDictionary.EditTemplate(295996), col), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), col))));
                    VectorOptions.EditTemplate(DeviceHelper.EditTemplate(sheet, WindowDictionary.EditTemplate(296000), col), LineCollection.EditTemplate(XmlFileTree.EditTemplate()));
                    MethodLayout.EditTemplate(DirectoryManager.EditTemplate(DeviceHelper.EditTemplate(sheet, WindowDictionary.EditTemplate(296004), col)), DialogSettings.EditTemplate());
                    SolutionEditor.EditTemplate(DirectoryManager.EditTemplate(DeviceHelper.EditTemplate(sheet, WindowDictionary.EditTemplate(296008), col)), cellFont);
                    ActionHelper.EditTemplate(DirectoryManager.EditTemplate(DeviceHelper.EditTemplate(sheet, WindowDictionary.EditTemplate(296012), col)), FileService.EditTemplate());
                    ActivityEditor.EditTemplate(DirectoryManager.EditTemplate(DeviceHelper.EditTemplate(sheet, WindowDictionary.EditTemplate(296016), col)), (XLLineStyleEnum)WindowDictionary.EditTemplate(296020));
                    TreeNodeResolver.EditTemplate(DirectoryManager.EditTemplate(DeviceHelper.EditTemplate(sheet, WindowDictionary.EditTemplate(296024), col)), (XLAlignHorzEnum)WindowDictionary.EditTemplate(296028));
                    NetworkToken.EditTemplate(DirectoryManager.EditTemplate(DeviceHelper.EditTemplate(sheet, WindowDictionary.EditTemplate(296032), col)), (XLAlignVertEnum)WindowDictionary.EditTemplate(296036));
                    ClientTable.EditTemplate(DirectoryManager.EditTemplate(DeviceHelper.EditTemplate(sheet, WindowDictionary.EditTemplate(296040), col)), WindowDictionary.EditTemplate(296044) != 0);
                }
            }
            // excelRow counts sheet rows actually written. It advances only at the bottom of the
            // loop, so report rows skipped by the filter leave no blank line.
            int excelRow = WindowDictionary.EditTemplate(296056);
            for (int reportRow = WindowDictionary.EditTemplate(296052); reportRow < EditorConverter.EditTemplate(dgv_report); reportRow += WindowDictionary.EditTemplate(296244))
            {
                // Read per report row from a fixed dgv_report column. Only the three division
                // branches below use it, and each divides only when divisor is above a threshold
                // constant.
                int divisor = CommandService.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, SelectionInvoker.EditTemplate(55949), reportRow))));
                // A report row is skipped when dgv_report has the column keyed
                // SelectionInvoker(54512) and that row's value, passed through ConfigOptions,
                // equals the SelectionInvoker(962489) string. Both database exports open their row
                // loops with the same test.
                if (VectorScope.EditTemplate(FileSite.EditTemplate(dgv_report), SelectionInvoker.EditTemplate(54512)) && DeploymentResolver.EditTemplate(ConfigOptions.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, SelectionInvoker.EditTemplate(54512), reportRow)))), SelectionInvoker.EditTemplate(962489)))
                {
                    continue;
                }
                for (int col = WindowDictionary.EditTemplate(296060); col < EditorConverter.EditTemplate(dgv_selected); col += WindowDictionary.EditTemplate(296236))
                {
                    // format stays empty unless a branch sets it. value starts from OptionsEditor
                    // and is replaced on every path that writes a real value.
                    string format = "";
                    object value = OptionsEditor.EditTemplate();
                    string padChar = "";
                    // The pad cell is read only when it is not null, so a null pad cell leaves
                    // padChar as an empty string.
                    if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col)) != null) padChar = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col)));
                    // A selected row whose id cell equals the SelectionInvoker(312) string is a
                    // fixed-text column. Its pad cell supplies the literal written in every data
                    // row with the 58813 format. When that pad text is empty, the column is
                    // skipped for this report row and its cell is never written.
                    if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345016), col))), SelectionInvoker.EditTemplate(312)))
                    {
                        if (DeploymentResolver.EditTemplate(padChar, "")) continue;
                        value = padChar;
                        format = SelectionInvoker.EditTemplate(58813);
                    }
                    else
                    {
                        // Null pad, type and length cells are passed to MemoryLayout with an empty
                        // string before they are read below. The export therefore touches
                        // dgv_selected cells as well as reading them.
                        if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col), "");
                        if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col), "");
                        if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col), "");
                        // Finds this selected row's id in sessionCollection. The match at a fixed
                        // index gives the key-50059 text, which ActivatorResolver adjusts with the
                        // 66 and 58807 strings. That text names the dgv_report column read for the
                        // current report row.
                        DataRow[] dataRows = PathStack.EditTemplate(sessionCollection, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345016), col)))));
                        value = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, ActivatorResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(dataRows[WindowDictionary.EditTemplate(296064)], SelectionInvoker.EditTemplate(50059))), SelectionInvoker.EditTemplate(66), SelectionInvoker.EditTemplate(58807)), reportRow)));
                        string length = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col)));
                        string type = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col)));

                        // The type cell selects one conversion branch. A type matching none of
                        // them leaves value as the raw report text and format empty, so it is
                        // written unconverted.
                        if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3463)))
                        {
                            // This branch first passes the text through ActivatorResolver with the
                            // 69 string and an empty replacement. Blank text then becomes null,
                            // and the cell is written with no value. Text containing the 3192
                            // string goes through DirectoryToken; anything else goes through
                            // WindowSerializer, cast to int.
                            value = ActivatorResolver.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(69), "");
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = null;
                            else if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192))) value = DirectoryToken.EditTemplate(Package.EditTemplate(value));
                            else value = (int)WindowSerializer.EditTemplate(Package.EditTemplate(value));
                            format = SelectionInvoker.EditTemplate(312);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3470)))
                        {
                            // Same three-way rule as the branch above, without the first
                            // replacement. Text containing the 3192 string is converted by
                            // DirectoryToken and cast to float, and other text is taken from
                            // WindowSerializer. The result gets the 1345219 format.
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = null;
                            else if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192))) value = (float)DirectoryToken.EditTemplate(Package.EditTemplate(value));
                            else value = WindowSerializer.EditTemplate(Package.EditTemplate(value));
                            format = SelectionInvoker.EditTemplate(1345219);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3481)))
                        {
                            // Blank text is replaced by the SelectionInvoker(312) string first, so
                            // the conversions below always receive text. Only text containing the
                            // 3192 string is converted, here by StreamLoader.
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                            if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192))) value = StreamLoader.EditTemplate(Package.EditTemplate(value));
                            format = SelectionInvoker.EditTemplate(1345219);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3484)))
                        {
                            // Same as the branch above, but conversion goes through DirectoryToken
                            // and the format is the 312 string.
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                            if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192))) value = DirectoryToken.EditTemplate(Package.EditTemplate(value));
                            format = SelectionInvoker.EditTemplate(312);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345042)))
                        {
                            // The value becomes the piece at a fixed index of what ContextInfo
                            // returns for the text and a one-entry separator array, converted by
                            // CommandService.
                            char[] separators = new char[WindowDictionary.EditTemplate(296136)];
                            separators[WindowDictionary.EditTemplate(296140)] = (char)WindowDictionary.EditTemplate(296144);
                            value = CommandService.EditTemplate(ContextInfo.EditTemplate(Package.EditTemplate(value), separators)[WindowDictionary.EditTemplate(296148)]);
                            format = SelectionInvoker.EditTemplate(312);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345057)))
                        {
                            // Like the branch above, but the text is only cut when it contains the
                            // 3192 string; other text is written unchanged.
                            if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                            {
                                char[] separators = new char[WindowDictionary.EditTemplate(296152)];
                                separators[WindowDictionary.EditTemplate(296156)] = (char)WindowDictionary.EditTemplate(296160);
                                value = CommandService.EditTemplate(ContextInfo.EditTemplate(Package.EditTemplate(value), separators)[WindowDictionary.EditTemplate(296164)]);
                            }
                            format = SelectionInvoker.EditTemplate(312);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(909295)))
                        {
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                            // FileDictionary's contains-test is turned into 1 or 0 and compared
                            // with a constant. That constant decides which texts are converted
                            // through CommandService and QueueStream and which stay as text.
                            if ((FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)) ? 1 : 0) == WindowDictionary.EditTemplate(296168)) value = QueueStream.EditTemplate(CommandService.EditTemplate(Package.EditTemplate(value)));
                            format = SelectionInvoker.EditTemplate(962550);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331595)))
                        {
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                            // Both outcomes go through ResourceEditorMethodDesigner. The
                            // contains-test only picks the parser feeding it: CommandService on
                            // one side, DirectoryToken on the other.
                            if ((FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)) ? 1 : 0) == WindowDictionary.EditTemplate(296172)) value = ResourceEditorMethodDesigner.EditTemplate(CommandService.EditTemplate(Package.EditTemplate(value)));
                            else value = ResourceEditorMethodDesigner.EditTemplate(DirectoryToken.EditTemplate(Package.EditTemplate(value)));
                            format = SelectionInvoker.EditTemplate(962550);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345072)))
                        {
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                            // Same shape as the branch above, with
                            // PartitionCollectionMethodDesigner in place of
                            // ResourceEditorMethodDesigner.
                            if ((FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)) ? 1 : 0) == WindowDictionary.EditTemplate(296176)) value = PartitionCollectionMethodDesigner.EditTemplate(CommandService.EditTemplate(Package.EditTemplate(value)));
                            else value = PartitionCollectionMethodDesigner.EditTemplate(DirectoryToken.EditTemplate(Package.EditTemplate(value)));
                            format = SelectionInvoker.EditTemplate(962550);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345086)))
                        {
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                            if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                            {
                                int number = DirectoryToken.EditTemplate((string)value);
                                value = DomainTree.EditTemplate(ref number);
                            }
                            // The numeric value is divided by divisor in float and passed through
                            // DiskService and MenuTree. For example, 90 with a divisor of 60 gives
                            // 1.5 before DiskService. Only a divisor above the threshold reaches
                            // the division; otherwise the cell gets a constant.
                            if (divisor > WindowDictionary.EditTemplate(296180))
                            {
                                double result = DiskService.EditTemplate((float)CommandService.EditTemplate(Package.EditTemplate(value)) / divisor);
                                value = MenuTree.EditTemplate(ref result);
                            }
                            else value = WindowDictionary.EditTemplate(296184);
                            format = SelectionInvoker.EditTemplate(312);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345099)))
                        {
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                            if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                            {
                                int number = DirectoryToken.EditTemplate((string)value);
                                value = DomainTree.EditTemplate(ref number);
                            }
                            // Same guard, but the float quotient is stored directly. For example,
                            // 45 with a divisor of 60 stores 0.75.
                            if (divisor > WindowDictionary.EditTemplate(296188)) value = (float)CommandService.EditTemplate(Package.EditTemplate(value)) / divisor;
                            else value = WindowDictionary.EditTemplate(296192);
                            format = SelectionInvoker.EditTemplate(312);
                        }
                        else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345116)))
                        {
                            if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                            if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                            {
                                int number = DirectoryToken.EditTemplate((string)value);
                                value = DomainTree.EditTemplate(ref number);
                            }
                            // Splits the value into whole units of divisor and a remainder. For
                            // example, 130 with a divisor of 60 gives a quotient of 2 and a
                            // remainder of 10. The remainder text goes through TextFileInfo with a
                            // width and a character, and QueueInfo joins it after the quotient and
                            // the 3192 string. With a divisor at or below the threshold, both
                            // parts keep their starting constants.
                            int quotient = WindowDictionary.EditTemplate(296196);
                            int remainder = WindowDictionary.EditTemplate(296200);
                            if (divisor > WindowDictionary.EditTemplate(296204))
                            {
                                quotient = CommandService.EditTemplate(Package.EditTemplate(value)) / divisor;
                                remainder = CommandService.EditTemplate(Package.EditTemplate(value)) % divisor;
                            }
                            value = QueueInfo.EditTemplate(DomainTree.EditTemplate(ref quotient), SelectionInvoker.EditTemplate(3192), TextFileInfo.EditTemplate(QueueStream.EditTemplate(remainder), WindowDictionary.EditTemplate(296208), (char)WindowDictionary.EditTemplate(296212)));
                            format = SelectionInvoker.EditTemplate(962596);
                        }

                        bool pad;
                        // Padding applies only when value is not null, the length cell is neither
                        // empty nor the default length, and the value's text is shorter than the
                        // parsed length. For example, "42" with length "5" qualifies. Even then a
                        // pad happens only if padChar is longer than a constant.
                        if (value != null && ActivityDesigner.EditTemplate(length, "") && ActivityDesigner.EditTemplate(length, SelectionInvoker.EditTemplate(69)) && StoreEditor.EditTemplate(Package.EditTemplate(value)) < CommandService.EditTemplate(length))
                            pad = StoreEditor.EditTemplate(padChar) > WindowDictionary.EditTemplate(296216);
                        else
                            pad = WindowDictionary.EditTemplate(296220) != 0;
                        if (pad)
                        {
                            // TextFileInfo receives the value text, the numeric length and the pad
                            // text converted by ProcessResolverMethodDesigner. In the example
                            // above it is given "42", 5 and the pad character.
                            value = TextFileInfo.EditTemplate(Package.EditTemplate(value), CommandService.EditTemplate(length), ProcessResolverMethodDesigner.EditTemplate(padChar));
                        }
                    }
                    int targetRow = excelRow;
                    // Data rows are shifted by a constant when the header row was written,
                    // matching the header loop's condition.
                    if (FunctionQueue.EditTemplate(chb_header)) targetRow = excelRow + WindowDictionary.EditTemplate(296224);
                    var cell = DeviceHelper.EditTemplate(sheet, targetRow, col);
                    // Every data cell gets the shared font, alignment from C1Excel enums, and the
                    // format chosen by its type branch. The empty format of unknown types is
                    // passed through as is.
                    ContextStack.EditTemplate(cell, value);
                    VectorOptions.EditTemplate(cell, LineCollection.EditTemplate(XmlFileTree.EditTemplate()));
                    SolutionEditor.EditTemplate(DirectoryManager.EditTemplate(cell), cellFont);
                    ActionHelper.EditTemplate(DirectoryManager.EditTemplate(cell), FileService.EditTemplate());
                    TreeNodeResolver.EditTemplate(DirectoryManager.EditTemplate(cell), (XLAlignHorzEnum)WindowDictionary.EditTemplate(296228));
                    NetworkToken.EditTemplate(DirectoryManager.EditTemplate(cell), (XLAlignVertEnum)WindowDictionary.EditTemplate(296232));
                    ComponentEventArgs.EditTemplate(DirectoryManager.EditTemplate(cell), format);
                }
                excelRow += WindowDictionary.EditTemplate(296240);
            }
            // Saved once, after every row is filled. The message and the BitmapSettings call with
            // the same file name run only after the save returns.
            ReferenceSet.EditTemplate(book, fileName);
            AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1345131));
            BitmapSettings.EditTemplate(fileName);
        }

        /// <summary>
        /// Reassigns isModified, then replays cb_profile's change handler EditTemplate with null
        /// sender and arguments. InitializeComponent wires that same handler to the combo.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            isModified = WindowDictionary.EditTemplate(296248) != 0;
            EditTemplate((object)null, (CB._EventArgs)null);
        }

        /// <summary>
        /// Needs a value in cb_profile; without one it returns. It queries with an expression built
        /// from the SelectionInvoker(1401060) string and the profile value.
        /// QueueAttribute.CleanDirectory turns the resulting table into a script, which
        /// FileOptionsMethodDesigner receives before a message is shown.
        /// </summary>
        private void ExtractProfile_Click(object sender, EventArgs e)
        {
            if (ToolbarList.EditTemplate(cb_profile) == null) return;
            QueueAttribute db = new QueueAttribute();
            DataTable table = db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1401060), Package.EditTemplate(ToolbarList.EditTemplate(cb_profile))));
            string script = QueueAttribute.CleanDirectory(table);
            FileOptionsMethodDesigner.EditTemplate(script);
            AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1346234));
        }

        /// <summary>
        /// Persists the current layout under the selected profile. The option controls and
        /// chb_header are stored first, then a statement built from profileId runs, then one
        /// statement per dgv_selected row in grid order. A last loop covers positions past the
        /// current rows. Nothing happens without a value in cb_profile.
        /// </summary>
        private void SaveProfile_Click(object sender, EventArgs e)
        {
            if (ToolbarList.EditTemplate(cb_profile) == null) return;
            string profileId = Package.EditTemplate(ToolbarList.EditTemplate(cb_profile));
            // Three controls of folder_import_profile and chb_header are each stored under the
            // same SelectionInvoker(1346247) key and profileId, through helpers matching the
            // control type.
            ProcessAttribute.EditTemplate(folder_import_profile.tb_char_sp, SelectionInvoker.EditTemplate(1346247), profileId);
            ProcessAttribute.EditTemplate(folder_import_profile.tb_file_type, SelectionInvoker.EditTemplate(1346247), profileId);
            ConfigScope.EditTemplate(folder_import_profile.cb_encoder, SelectionInvoker.EditTemplate(1346247), profileId);
            PathTree.EditTemplate(chb_header, SelectionInvoker.EditTemplate(1346247), profileId);
            QueueAttribute db = new QueueAttribute();
            // Runs before any per-row statement, with the profile id wrapped between two
            // SelectionInvoker strings.
            db.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1402076), profileId, SelectionInvoker.EditTemplate(7817)), WindowDictionary.EditTemplate(296252) != 0);
            for (int row = WindowDictionary.EditTemplate(296256); row < EditorConverter.EditTemplate(dgv_selected); row += WindowDictionary.EditTemplate(296348))
            {
                // The row index is tested against a limit. When the test matches, a message is
                // shown and the loop stops, so later rows are not saved.
                if ((row < WindowDictionary.EditTemplate(296260) ? 1 : 0) == WindowDictionary.EditTemplate(296264))
                {
                    AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1346343));
                    break;
                }
                // Null cells get defaults before being read: an empty pad, the default length, the
                // default type, and for the name cell the text of the cell keyed
                // SelectionInvoker(1346418). Every saved row therefore carries all five fields.
                if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), row)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), row), "");
                if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), row)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), row), SelectionInvoker.EditTemplate(69));
                if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), row)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), row), SelectionInvoker.EditTemplate(1086906));
                if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), row)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), row), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1346418), row))));
                // parts holds the id, name, type, length and pad text together with copies of the
                // SelectionInvoker(58813) string. FileSettings joins them into the one value
                // string stored for the row.
                string[] parts = new string[WindowDictionary.EditTemplate(296268)];
                parts[WindowDictionary.EditTemplate(296272)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345016), row)));
                parts[WindowDictionary.EditTemplate(296276)] = SelectionInvoker.EditTemplate(58813);
                parts[WindowDictionary.EditTemplate(296280)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), row)));
                parts[WindowDictionary.EditTemplate(296284)] = SelectionInvoker.EditTemplate(58813);
                parts[WindowDictionary.EditTemplate(296288)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), row)));
                parts[WindowDictionary.EditTemplate(296292)] = SelectionInvoker.EditTemplate(58813);
                parts[WindowDictionary.EditTemplate(296296)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), row)));
                parts[WindowDictionary.EditTemplate(296300)] = SelectionInvoker.EditTemplate(58813);
                parts[WindowDictionary.EditTemplate(296304)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), row)));
                string rowValues = FileSettings.EditTemplate(parts);
                string[] query = new string[WindowDictionary.EditTemplate(296308)];
                query[WindowDictionary.EditTemplate(296312)] = SelectionInvoker.EditTemplate(1346429);
                // The stored position is the grid row plus an offset constant, so the saved order
                // follows the current order of dgv_selected.
                int position = row + WindowDictionary.EditTemplate(296320);
                query[WindowDictionary.EditTemplate(296316)] = DomainTree.EditTemplate(ref position);
                query[WindowDictionary.EditTemplate(296324)] = SelectionInvoker.EditTemplate(921061);
                query[WindowDictionary.EditTemplate(296328)] = rowValues;
                query[WindowDictionary.EditTemplate(296332)] = SelectionInvoker.EditTemplate(1346478);
                query[WindowDictionary.EditTemplate(296336)] = profileId;
                query[WindowDictionary.EditTemplate(296340)] = SelectionInvoker.EditTemplate(7817);
                db.EditTemplate(FileSettings.EditTemplate(query), WindowDictionary.EditTemplate(296344) != 0);
            }
            // Starts at the current row count and runs to another limit. Each position there gets
            // a statement that carries only the position and profileId, with no row values, so
            // positions beyond the current rows are written as well.
            for (int row = EditorConverter.EditTemplate(dgv_selected); row < WindowDictionary.EditTemplate(296388); row += WindowDictionary.EditTemplate(296384))
            {
                string[] query = new string[WindowDictionary.EditTemplate(296352)];
                query[WindowDictionary.EditTemplate(296356)] = SelectionInvoker.EditTemplate(1346429);
                int position = row + WindowDictionary.EditTemplate(296364);
                query[WindowDictionary.EditTemplate(296360)] = DomainTree.EditTemplate(ref position);
                query[WindowDictionary.EditTemplate(296368)] = SelectionInvoker.EditTemplate(1346511);
                query[WindowDictionary.EditTemplate(296372)] = profileId;
                query[WindowDictionary.EditTemplate(296376)] = SelectionInvoker.EditTemplate(7817);
                db.EditTemplate(FileSettings.EditTemplate(query), WindowDictionary.EditTemplate(296380) != 0);
            }
            isModified = WindowDictionary.EditTemplate(296392) != 0;
            AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1346554));
        }

        private void frm_export_create_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When isModified is set, a message is shown and the closing event arguments are
            // passed with a flag to StubManagerMethodDesigner.
            if (isModified)
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1402199));
                StubManagerMethodDesigner.EditTemplate(e, WindowDictionary.EditTemplate(296396) != 0);
            }
        }

        private void Filter_TextChanged(object sender, EventArgs e)
        {
            // The text box's own text is rewritten first through SolutionTree. The filter below is
            // then built from that text.
            SolutionTree.EditTemplate(txt_filter, ActivatorResolver.EditTemplate(ServerQueue.EditTemplate(txt_filter), SelectionInvoker.EditTemplate(59694), SelectionInvoker.EditTemplate(69)));
            // LineTable receives a new char array whose slots keep their default values. The
            // SelectionInvoker(4097) string is then taken out of the typed text before it goes
            // inside the expression.
            string filter = ActivatorResolver.EditTemplate(LineTable.EditTemplate(ServerQueue.EditTemplate(txt_filter), new char[WindowDictionary.EditTemplate(296400)]), SelectionInvoker.EditTemplate(4097), "");
            // The expression wraps the filter text between the 1346567 and 931602 strings. It is
            // applied through NetworkCollection to what BuilderTable returns for dgv_source's
            // DataTable, so only the source list narrows; dgv_selected is untouched.
            NetworkCollection.EditTemplate(BuilderTable.EditTemplate((DataTable)Node.EditTemplate(dgv_source)), QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1346567), ActivatorResolver.EditTemplate(filter, SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(1346594)), SelectionInvoker.EditTemplate(931602)));
        }

        /// <summary>
        /// Writes dgv_report into a file chosen through the dialog, using DeploymentQueue. It
        /// validates the file, builds a field list from dgv_selected, and creates the table only
        /// when the PathSite test on the path matches. It then opens the file, runs one statement
        /// on the table, and inserts one row per report row that passes the filter.
        /// db.EditTemplate() is called once, after the insert loop.
        /// </summary>
        private void ExportDatabaseFile_Click(object sender, EventArgs e)
        {
            Outline.EditTemplate(saveFileDialog1, SelectionInvoker.EditTemplate(1346633));
            DirectoryLoader.EditTemplate(dgv_selected);
            if (((int)ToolboxSettings.EditTemplate(saveFileDialog1) == WindowDictionary.EditTemplate(296404) ? 1 : 0) == WindowDictionary.EditTemplate(296408))
            {
                return;
            }
            if (MethodConverter.EditTemplate(DriveHelper.EditTemplate(saveFileDialog1), string.Empty))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(962294));
                return;
            }
            System.IO.FileInfo fileInfo = DiskStack.EditTemplate(DriveHelper.EditTemplate(saveFileDialog1));
            // Unlike the Excel export, the FileInfo value is compared with MethodConverter against
            // the SelectionInvoker(1346690) string. The same string is removed from the file name
            // to form tableName.
            if ((MethodConverter.EditTemplate(ConfigOptions.EditTemplate(RegistryHelper.EditTemplate(fileInfo)), SelectionInvoker.EditTemplate(1346690)) ? 1 : 0) == WindowDictionary.EditTemplate(296412))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1346699));
                return;
            }
            // One field entry per selected row, each starting with the 2240 string. One type adds
            // the name with the 1346756 suffix. The default type adds the name with its length
            // between the 1346771 and 3934 strings. All other types use the 1346794 suffix.
            string fields = "";
            for (int col = WindowDictionary.EditTemplate(296416); col < EditorConverter.EditTemplate(dgv_selected); col += WindowDictionary.EditTemplate(296448))
            {
                string type = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col)));
                if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3470)))
                {
                    fields = ViewFactory.EditTemplate(fields, SelectionInvoker.EditTemplate(2240), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), col))), SelectionInvoker.EditTemplate(1346756));
                }
                else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1086906)))
                {
                    string[] parts = new string[WindowDictionary.EditTemplate(296420)];
                    parts[WindowDictionary.EditTemplate(296424)] = fields;
                    parts[WindowDictionary.EditTemplate(296428)] = SelectionInvoker.EditTemplate(2240);
                    parts[WindowDictionary.EditTemplate(296432)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), col)));
                    parts[WindowDictionary.EditTemplate(296436)] = SelectionInvoker.EditTemplate(1346771);
                    parts[WindowDictionary.EditTemplate(296440)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col)));
                    parts[WindowDictionary.EditTemplate(296444)] = SelectionInvoker.EditTemplate(3934);
                    fields = FileSettings.EditTemplate(parts);
                }
                else
                {
                    fields = ViewFactory.EditTemplate(fields, SelectionInvoker.EditTemplate(2240), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), col))), SelectionInvoker.EditTemplate(1346794));
                }
            }
            // With no selected rows, the list stays empty and the method returns before the file
            // is opened.
            if (DeploymentResolver.EditTemplate(fields, "")) return;
            // IconAttribute processes the finished list with two constants. The same step is
            // applied to each row's columns and values before the insert.
            fields = IconAttribute.EditTemplate(fields, WindowDictionary.EditTemplate(296452), WindowDictionary.EditTemplate(296456));
            string tableName = ActivatorResolver.EditTemplate(ConfigOptions.EditTemplate(EmulatorStreamMethodDesigner.EditTemplate(fileInfo)), SelectionInvoker.EditTemplate(1346690), "");
            DeploymentQueue db = new DeploymentQueue();
            // The create statement is built and run only when the PathSite test on the chosen path
            // matches a constant. If db.EditTemplate's result for it matches another constant, a
            // message is shown and the export stops before any insert.
            if ((PathSite.EditTemplate(DriveHelper.EditTemplate(saveFileDialog1)) ? 1 : 0) == WindowDictionary.EditTemplate(296460))
            {
                string path = PcitureSerializerMethodDesigner.EditTemplate(fileInfo);
                string[] create = new string[WindowDictionary.EditTemplate(296464)];
                create[WindowDictionary.EditTemplate(296468)] = SelectionInvoker.EditTemplate(1346811);
                create[WindowDictionary.EditTemplate(296472)] = tableName;
                create[WindowDictionary.EditTemplate(296476)] = SelectionInvoker.EditTemplate(59754);
                create[WindowDictionary.EditTemplate(296480)] = fields;
                create[WindowDictionary.EditTemplate(296484)] = SelectionInvoker.EditTemplate(3934);
                if ((db.EditTemplate(path, FileSettings.EditTemplate(create)) ? 1 : 0) == WindowDictionary.EditTemplate(296488))
                {
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(964710));
                    return;
                }
            }
            // The file is opened by path whether or not the table was just created. db.gxz then
            // runs a statement naming tableName before the row loop begins.
            db.EditTemplate(PcitureSerializerMethodDesigner.EditTemplate(fileInfo));
            db.gxz(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1346838), tableName));
            for (int reportRow = WindowDictionary.EditTemplate(296492); reportRow < EditorConverter.EditTemplate(dgv_report); reportRow += WindowDictionary.EditTemplate(296672))
            {
                if (VectorScope.EditTemplate(FileSite.EditTemplate(dgv_report), SelectionInvoker.EditTemplate(54512)) && DeploymentResolver.EditTemplate(ConfigOptions.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, SelectionInvoker.EditTemplate(54512), reportRow)))), SelectionInvoker.EditTemplate(962489)))
                {
                    continue;
                }
                string columns = "";
                string values = "";
                for (int col = WindowDictionary.EditTemplate(296500); col < EditorConverter.EditTemplate(dgv_selected); col += WindowDictionary.EditTemplate(296616))
                {
                    // Fixed-text columns, whose id equals the SelectionInvoker(312) string, hold
                    // no report data and are left out of both the column and value lists.
                    if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345016), col))), SelectionInvoker.EditTemplate(312)))
                    {
                        continue;
                    }
                    if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col), "");
                    if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col), "");
                    if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col), "");
                    DataRow[] dataRows = PathStack.EditTemplate(sessionCollection, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345016), col)))));
                    string name = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), col)));
                    columns = QueueInfo.EditTemplate(columns, SelectionInvoker.EditTemplate(2240), name);
                    object value = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, ActivatorResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(dataRows[WindowDictionary.EditTemplate(296504)], SelectionInvoker.EditTemplate(50059))), SelectionInvoker.EditTemplate(66), SelectionInvoker.EditTemplate(58807)), reportRow)));
                    string length = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col)));
                    string padChar = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col)));
                    string type = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col)));

                    if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1086906)))
                    {
                        // Each occurrence of the delimiter string 4097 inside the text is doubled
                        // before the text is wrapped in that delimiter. This keeps embedded
                        // delimiters from ending the literal early.
                        value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), Package.EditTemplate(value).Replace(SelectionInvoker.EditTemplate(4097), SelectionInvoker.EditTemplate(4097) + SelectionInvoker.EditTemplate(4097)), SelectionInvoker.EditTemplate(4097));
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3463)))
                    {
                        // Blank text becomes the 312 string first. Text containing 3192 is parsed
                        // by DirectoryToken, other text by WindowSerializer cast to int, and both
                        // results are wrapped in the 4097 delimiter.
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            int number = DirectoryToken.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), DomainTree.EditTemplate(ref number), SelectionInvoker.EditTemplate(4097));
                        }
                        else
                        {
                            int number = (int)WindowSerializer.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), DomainTree.EditTemplate(ref number), SelectionInvoker.EditTemplate(4097));
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3470)))
                    {
                        // Same split as the integer branch, but the parsed number is a float,
                        // turned into text by MenuList before wrapping.
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            float number = DirectoryToken.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), MenuList.EditTemplate(ref number), SelectionInvoker.EditTemplate(4097));
                        }
                        else
                        {
                            float number = WindowSerializer.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), MenuList.EditTemplate(ref number), SelectionInvoker.EditTemplate(4097));
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3481)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            float number = StreamLoader.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), MenuList.EditTemplate(ref number), SelectionInvoker.EditTemplate(4097));
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3484)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            int number = DirectoryToken.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), DomainTree.EditTemplate(ref number), SelectionInvoker.EditTemplate(4097));
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345042)))
                    {
                        char[] separators = new char[WindowDictionary.EditTemplate(296560)];
                        separators[WindowDictionary.EditTemplate(296564)] = (char)WindowDictionary.EditTemplate(296568);
                        // The split branches keep one piece of the text, as in the Excel export,
                        // but do not wrap it in delimiters.
                        value = ContextInfo.EditTemplate(Package.EditTemplate(value), separators)[WindowDictionary.EditTemplate(296572)];
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345057)))
                    {
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            char[] separators = new char[WindowDictionary.EditTemplate(296576)];
                            separators[WindowDictionary.EditTemplate(296580)] = (char)WindowDictionary.EditTemplate(296584);
                            value = ContextInfo.EditTemplate(Package.EditTemplate(value), separators)[WindowDictionary.EditTemplate(296588)];
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(909295)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        // As in the Excel export, a constant decides which contains-test outcome
                        // gets converted. The converted text is wrapped in the 4097 delimiter.
                        if ((FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)) ? 1 : 0) == WindowDictionary.EditTemplate(296592)) value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), QueueStream.EditTemplate(CommandService.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331595)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if ((FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)) ? 1 : 0) == WindowDictionary.EditTemplate(296596)) value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), ResourceEditorMethodDesigner.EditTemplate(CommandService.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                        else value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), ResourceEditorMethodDesigner.EditTemplate(DirectoryToken.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345072)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if ((FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)) ? 1 : 0) == WindowDictionary.EditTemplate(296600)) value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), PartitionCollectionMethodDesigner.EditTemplate(CommandService.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                        else value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(4097), PartitionCollectionMethodDesigner.EditTemplate(DirectoryToken.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                    }

                    bool pad;
                    // Padding here runs after the value has been wrapped in delimiters. The length
                    // compared with the length cell therefore includes them, and there is no null
                    // check on value.
                    if (ActivityDesigner.EditTemplate(length, "") && ActivityDesigner.EditTemplate(length, SelectionInvoker.EditTemplate(69)) && StoreEditor.EditTemplate(Package.EditTemplate(value)) < CommandService.EditTemplate(length))
                        pad = StoreEditor.EditTemplate(padChar) > WindowDictionary.EditTemplate(296604);
                    else
                        pad = WindowDictionary.EditTemplate(296608) != 0;
                    if (pad)
                    {
                        value = TextFileInfo.EditTemplate(Package.EditTemplate(value), CommandService.EditTemplate(length), ProcessResolverMethodDesigner.EditTemplate(padChar));
                    }
                    // Each value is appended after the 2240 separator, in the same order the
                    // column names were appended, so the two lists stay aligned.
                    values = QueueInfo.EditTemplate(values, SelectionInvoker.EditTemplate(2240), value != null ? Package.EditTemplate(value) : null);
                }
                // Both lists get the same IconAttribute step as the field list, then go into the
                // insert statement with tableName.
                columns = IconAttribute.EditTemplate(columns, WindowDictionary.EditTemplate(296620), WindowDictionary.EditTemplate(296624));
                values = IconAttribute.EditTemplate(values, WindowDictionary.EditTemplate(296628), WindowDictionary.EditTemplate(296632));
                string[] insert = new string[WindowDictionary.EditTemplate(296636)];
                insert[WindowDictionary.EditTemplate(296640)] = SelectionInvoker.EditTemplate(964815);
                insert[WindowDictionary.EditTemplate(296644)] = tableName;
                insert[WindowDictionary.EditTemplate(296648)] = SelectionInvoker.EditTemplate(59754);
                insert[WindowDictionary.EditTemplate(296652)] = columns;
                insert[WindowDictionary.EditTemplate(296656)] = SelectionInvoker.EditTemplate(1346863);
                insert[WindowDictionary.EditTemplate(296660)] = values;
                insert[WindowDictionary.EditTemplate(296664)] = SelectionInvoker.EditTemplate(3934);
                db.gxz(FileSettings.EditTemplate(insert));
            }
            // Called once, after every report row has been inserted.
            db.EditTemplate();
            AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1346884));
        }

        /// <summary>
        /// Creates a new table named from the selected profile and fills it with dgv_report rows.
        /// The table name and every column name are validated first, and column names must be
        /// unique. Each selected row maps to a column type and length. A first statement runs with
        /// any failure ignored, then the create, then one insert per report row that passes the
        /// filter.
        /// </summary>
        private void ExportTable_Click(object sender, EventArgs e)
        {
            // The name is the 1346943 string joined with the profile text, after ActivatorResolver
            // adjusts that text with the 69 and 58807 strings. ProjectTree and ActivatorResolver
            // process it once more before it is checked.
            string tableName = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1346943), ActivatorResolver.EditTemplate(BitmapSerializer.EditTemplate(cb_profile), SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(58807)));
            tableName = ProjectTree.EditTemplate(tableName);
            tableName = ActivatorResolver.EditTemplate(tableName, SelectionInvoker.EditTemplate(69), "");
            // QueueList tests the processed name against the SelectionInvoker(915869) pattern
            // string. A match of its 1-or-0 result with a constant shows a message and stops
            // before any statement runs.
            if ((QueueList.EditTemplate(ActivatorResolver.EditTemplate(ProjectTree.EditTemplate(tableName), SelectionInvoker.EditTemplate(58807), ""), SelectionInvoker.EditTemplate(915869)) ? 1 : 0) == WindowDictionary.EditTemplate(296676))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1346958));
                return;
            }
            string fields = "";
            // The name list starts with the SelectionInvoker(5364) string. The equality check
            // below rejects that exact name with its own message before the duplicate test runs.
            List<string> names = MemoryQueue.EditTemplate();
            PluginSet.EditTemplate(names, SelectionInvoker.EditTemplate(5364));
            for (int col = WindowDictionary.EditTemplate(296680); col < EditorConverter.EditTemplate(dgv_selected); col += WindowDictionary.EditTemplate(296752))
            {
                if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col), "");
                if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col), SelectionInvoker.EditTemplate(1086906));
                // The length is wrapped between the 63179 and 3934 strings. If the wrapped text
                // equals the 1347037 string, it is replaced by the 1347044 string.
                string length = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(63179), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col))), SelectionInvoker.EditTemplate(3934));
                if (DeploymentResolver.EditTemplate(length, SelectionInvoker.EditTemplate(1347037))) length = SelectionInvoker.EditTemplate(1347044);
                string name = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), col)));
                if (DeploymentResolver.EditTemplate(name, SelectionInvoker.EditTemplate(5364)))
                {
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1347053));
                    return;
                }
                // Each column name passes the same QueueList pattern test as the table name.
                if ((QueueList.EditTemplate(ActivatorResolver.EditTemplate(ProjectTree.EditTemplate(name), SelectionInvoker.EditTemplate(58807), ""), SelectionInvoker.EditTemplate(915869)) ? 1 : 0) == WindowDictionary.EditTemplate(296684))
                {
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1347140));
                    return;
                }
                // A name already in the list stops the export with a message naming it, so two
                // selected rows cannot share a column name.
                if (FormConverter.EditTemplate(names, name))
                {
                    GroupEditor.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1347233), name, SelectionInvoker.EditTemplate(1255808)));
                    return;
                }
                PluginSet.EditTemplate(names, name);
                // The name is added to the list unwrapped, then wrapped between the 3871 and 3874
                // strings for the statement.
                name = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(3871), name, SelectionInvoker.EditTemplate(3874));
                string sqlType;
                string type = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col)));
                // Five type strings map to the 1347273 column type and two to 1347294, both
                // keeping the length. All other types, including 3463, 3484 and the split and
                // division types, get 1347262 with the length dropped.
                if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1086906))
                    || DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(909295))
                    || DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331595))
                    || DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345072))
                    || DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345116)))
                {
                    sqlType = SelectionInvoker.EditTemplate(1347273);
                }
                else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3470))
                    || DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3481)))
                {
                    sqlType = SelectionInvoker.EditTemplate(1347294);
                }
                else
                {
                    sqlType = SelectionInvoker.EditTemplate(1347262);
                    length = "";
                }
                string[] parts = new string[WindowDictionary.EditTemplate(296724)];
                parts[WindowDictionary.EditTemplate(296728)] = fields;
                parts[WindowDictionary.EditTemplate(296732)] = SelectionInvoker.EditTemplate(2240);
                parts[WindowDictionary.EditTemplate(296736)] = name;
                parts[WindowDictionary.EditTemplate(296740)] = sqlType;
                parts[WindowDictionary.EditTemplate(296744)] = length;
                parts[WindowDictionary.EditTemplate(296748)] = SelectionInvoker.EditTemplate(1347309);
                fields = FileSettings.EditTemplate(parts);
            }
            QueueAttribute db = new QueueAttribute();
            try
            {
                // A failure of this first statement is caught and ignored, so the create statement
                // below still runs.
                db.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(59047), tableName, SelectionInvoker.EditTemplate(3874)), WindowDictionary.EditTemplate(296756) != 0);
            }
            catch
            {
            }
            // The create statement wraps tableName and the field list. The field list still begins
            // with the separator added before the first column.
            string[] create = new string[WindowDictionary.EditTemplate(296760)];
            create[WindowDictionary.EditTemplate(296764)] = SelectionInvoker.EditTemplate(59084);
            create[WindowDictionary.EditTemplate(296768)] = tableName;
            create[WindowDictionary.EditTemplate(296772)] = SelectionInvoker.EditTemplate(1347320);
            create[WindowDictionary.EditTemplate(296776)] = fields;
            create[WindowDictionary.EditTemplate(296780)] = SelectionInvoker.EditTemplate(1347391);
            db.EditTemplate(FileSettings.EditTemplate(create), WindowDictionary.EditTemplate(296784) != 0);
            for (int reportRow = WindowDictionary.EditTemplate(296788); reportRow < EditorConverter.EditTemplate(dgv_report); reportRow += WindowDictionary.EditTemplate(296972))
            {
                // Same report-row filter as the other two exports.
                if (VectorScope.EditTemplate(FileSite.EditTemplate(dgv_report), SelectionInvoker.EditTemplate(54512)) && DeploymentResolver.EditTemplate(ConfigOptions.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, SelectionInvoker.EditTemplate(54512), reportRow)))), SelectionInvoker.EditTemplate(962489)))
                {
                    continue;
                }
                string columns = "";
                string values = "";
                for (int col = WindowDictionary.EditTemplate(296796); col < EditorConverter.EditTemplate(dgv_selected); col += WindowDictionary.EditTemplate(296912))
                {
                    if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345016), col))), SelectionInvoker.EditTemplate(312)))
                    {
                        continue;
                    }
                    if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col), "");
                    if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col), "");
                    if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col)) == null) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col), "");
                    DataRow[] dataRows = PathStack.EditTemplate(sessionCollection, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345016), col)))));
                    string name = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344961), col)));
                    columns = QueueInfo.EditTemplate(columns, SelectionInvoker.EditTemplate(2240), name);
                    object value = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_report, ActivatorResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(dataRows[WindowDictionary.EditTemplate(296800)], SelectionInvoker.EditTemplate(50059))), SelectionInvoker.EditTemplate(66), SelectionInvoker.EditTemplate(58807)), reportRow)));
                    string length = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345001), col)));
                    string padChar = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1344980), col)));
                    string type = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_selected, SelectionInvoker.EditTemplate(1345027), col)));

                    if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1086906)))
                    {
                        // Unlike the file export, the opening delimiter is the 1085690 string
                        // while the closing one and the doubled delimiter inside stay the 4097
                        // string.
                        value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), Package.EditTemplate(value).Replace(SelectionInvoker.EditTemplate(4097), SelectionInvoker.EditTemplate(4097) + SelectionInvoker.EditTemplate(4097)), SelectionInvoker.EditTemplate(4097));
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3463)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            int number = DirectoryToken.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), DomainTree.EditTemplate(ref number), SelectionInvoker.EditTemplate(4097));
                        }
                        else
                        {
                            int number = (int)WindowSerializer.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), DomainTree.EditTemplate(ref number), SelectionInvoker.EditTemplate(4097));
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3470)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            int number = DirectoryToken.EditTemplate(Package.EditTemplate(value));
                            // The float branch also passes the number text through
                            // ActivatorResolver with the 3195 and 79886 strings before wrapping.
                            // The other numeric branches do not.
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), ActivatorResolver.EditTemplate(DomainTree.EditTemplate(ref number), SelectionInvoker.EditTemplate(3195), SelectionInvoker.EditTemplate(79886)), SelectionInvoker.EditTemplate(4097));
                        }
                        else
                        {
                            float number = WindowSerializer.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), ActivatorResolver.EditTemplate(MenuList.EditTemplate(ref number), SelectionInvoker.EditTemplate(3195), SelectionInvoker.EditTemplate(79886)), SelectionInvoker.EditTemplate(4097));
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3481)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            float number = StreamLoader.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), ActivatorResolver.EditTemplate(MenuList.EditTemplate(ref number), SelectionInvoker.EditTemplate(3195), SelectionInvoker.EditTemplate(79886)), SelectionInvoker.EditTemplate(4097));
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(3484)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            int number = DirectoryToken.EditTemplate(Package.EditTemplate(value));
                            value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), DomainTree.EditTemplate(ref number), SelectionInvoker.EditTemplate(4097));
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345042)))
                    {
                        char[] separators = new char[WindowDictionary.EditTemplate(296856)];
                        separators[WindowDictionary.EditTemplate(296860)] = (char)WindowDictionary.EditTemplate(296864);
                        value = ContextInfo.EditTemplate(Package.EditTemplate(value), separators)[WindowDictionary.EditTemplate(296868)];
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345057)))
                    {
                        if (FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)))
                        {
                            char[] separators = new char[WindowDictionary.EditTemplate(296872)];
                            separators[WindowDictionary.EditTemplate(296876)] = (char)WindowDictionary.EditTemplate(296880);
                            value = ContextInfo.EditTemplate(Package.EditTemplate(value), separators)[WindowDictionary.EditTemplate(296884)];
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(909295)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if ((FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)) ? 1 : 0) == WindowDictionary.EditTemplate(296888)) value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), QueueStream.EditTemplate(CommandService.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1331595)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if ((FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)) ? 1 : 0) == WindowDictionary.EditTemplate(296892)) value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), ResourceEditorMethodDesigner.EditTemplate(CommandService.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                        else value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), ResourceEditorMethodDesigner.EditTemplate(DirectoryToken.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                    }
                    else if (DeploymentResolver.EditTemplate(type, SelectionInvoker.EditTemplate(1345072)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(value), "")) value = SelectionInvoker.EditTemplate(312);
                        if ((FileDictionary.EditTemplate(Package.EditTemplate(value), SelectionInvoker.EditTemplate(3192)) ? 1 : 0) == WindowDictionary.EditTemplate(296896)) value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), PartitionCollectionMethodDesigner.EditTemplate(CommandService.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                        else value = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1085690), PartitionCollectionMethodDesigner.EditTemplate(DirectoryToken.EditTemplate(Package.EditTemplate(value))), SelectionInvoker.EditTemplate(4097));
                    }

                    bool pad;
                    if (ActivityDesigner.EditTemplate(length, "") && ActivityDesigner.EditTemplate(length, SelectionInvoker.EditTemplate(69)) && StoreEditor.EditTemplate(Package.EditTemplate(value)) < CommandService.EditTemplate(length))
                        pad = StoreEditor.EditTemplate(padChar) > WindowDictionary.EditTemplate(296900);
                    else
                        pad = WindowDictionary.EditTemplate(296904) != 0;
                    if (pad)
                    {
                        value = TextFileInfo.EditTemplate(Package.EditTemplate(value), CommandService.EditTemplate(length), ProcessResolverMethodDesigner.EditTemplate(padChar));
                    }
                    values = QueueInfo.EditTemplate(values, SelectionInvoker.EditTemplate(2240), value != null ? Package.EditTemplate(value) : null);
                }
                columns = IconAttribute.EditTemplate(columns, WindowDictionary.EditTemplate(296916), WindowDictionary.EditTemplate(296920));
                values = IconAttribute.EditTemplate(values, WindowDictionary.EditTemplate(296924), WindowDictionary.EditTemplate(296928));
                string[] insert = new string[WindowDictionary.EditTemplate(296932)];
                insert[WindowDictionary.EditTemplate(296936)] = SelectionInvoker.EditTemplate(964815);
                insert[WindowDictionary.EditTemplate(296940)] = tableName;
                insert[WindowDictionary.EditTemplate(296944)] = SelectionInvoker.EditTemplate(59754);
                insert[WindowDictionary.EditTemplate(296948)] = columns;
                insert[WindowDictionary.EditTemplate(296952)] = SelectionInvoker.EditTemplate(1346863);
                insert[WindowDictionary.EditTemplate(296956)] = values;
                insert[WindowDictionary.EditTemplate(296960)] = SelectionInvoker.EditTemplate(3934);
                // Each insert runs through db.EditTemplate with a flag, one statement per report
                // row.
                db.EditTemplate(FileSettings.EditTemplate(insert), WindowDictionary.EditTemplate(296964) != 0);
            }
            // The message is shown only after every report row has been inserted.
            AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1347416));
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base Form finish its own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and wires handlers. The toolbar buttons go to
        /// Refresh_Click, SaveProfile_Click, LoadQueue, ExtractProfile_Click, ExportExcel_Click,
        /// ExportDatabaseFile_Click and ExportTable_Click. The six side buttons go to the add,
        /// remove and move handlers, txt_filter to Filter_TextChanged, and cb_profile to
        /// EditTemplate. Both grids get double-click handlers, and dgv_selected also gets
        /// UpdateMoveButtons. The col_length and col_pad data property keys match the ones the
        /// exports read, and layout is suspended at the start and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_export_create).TypeHandle));
            toolStrip1 = ControlAttribute.EditTemplate();
            tsb_refresh = ConnectionDesigner.EditTemplate();
            tsb_save = ConnectionDesigner.EditTemplate();
            tsb_load = ConnectionDesigner.EditTemplate();
            tsb_extract = ConnectionDesigner.EditTemplate();
            tsb_excel = ConnectionDesigner.EditTemplate();
            tsb_file_export = ConnectionDesigner.EditTemplate();
            tsb_table_export = ConnectionDesigner.EditTemplate();
            grp_columns = RegistryCollection.EditTemplate();
            txt_filter = PageOptions.EditTemplate();
            btn_remove = MethodInfo.EditTemplate();
            btn_remove_all = MethodInfo.EditTemplate();
            btn_move_down = MethodInfo.EditTemplate();
            btn_move_up = MethodInfo.EditTemplate();
            btn_add = MethodInfo.EditTemplate();
            btn_add_all = MethodInfo.EditTemplate();
            dgv_source = ViewTree.EditTemplate();
            dgv_selected = ViewTree.EditTemplate();
            lbl_title = ConfigEditor.EditTemplate();
            panelEx1 = AssistantManager.EditTemplate();
            chb_header = ProjectDesigner.EditTemplate();
            cb_profile = DomainSettings.EditTemplate();
            saveFileDialog1 = AssemblyInfo.EditTemplate();
            dataGridViewTextBoxColumn1 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn2 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn3 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn4 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn5 = ControlHelper.EditTemplate();
            dataGridViewTextBoxColumn6 = ControlHelper.EditTemplate();
            dataGridViewComboBoxColumn1 = NetworkStreamMethodDesigner.EditTemplate();
            dataGridViewComboBoxColumn2 = NetworkStreamMethodDesigner.EditTemplate();
            dataGridViewTextBoxColumn7 = ControlHelper.EditTemplate();
            col_id = ControlHelper.EditTemplate();
            col_title = ControlHelper.EditTemplate();
            col_name = ControlHelper.EditTemplate();
            col_type = NetworkStreamMethodDesigner.EditTemplate();
            col_length = NetworkStreamMethodDesigner.EditTemplate();
            col_pad = ControlHelper.EditTemplate();
            FileSerializer.CleanDirectory(toolStrip1);
            FileSerializer.CleanDirectory(grp_columns);
            IconScope.EditTemplate(dgv_source);
            IconScope.EditTemplate(dgv_selected);
            FileSerializer.CleanDirectory(panelEx1);
            FileSerializer.EditTemplate(this);
            // toolStrip1
            ComponentSerializer.EditTemplate(toolStrip1, (ToolStripGripStyle)WindowDictionary.EditTemplate(296980));
            ToolStripItemCollection toolStripItems = Editor.EditTemplate(toolStrip1);
            ToolStripItem[] items = new ToolStripItem[WindowDictionary.EditTemplate(296984)];
            items[WindowDictionary.EditTemplate(296988)] = tsb_refresh;
            items[WindowDictionary.EditTemplate(296992)] = tsb_save;
            items[WindowDictionary.EditTemplate(296996)] = tsb_load;
            items[WindowDictionary.EditTemplate(297000)] = tsb_extract;
            items[WindowDictionary.EditTemplate(297004)] = tsb_excel;
            items[WindowDictionary.EditTemplate(297008)] = tsb_file_export;
            items[WindowDictionary.EditTemplate(297012)] = tsb_table_export;
            IconHelper.EditTemplate(toolStripItems, items);
            ActionManager.EditTemplate(toolStrip1, new Point(WindowDictionary.EditTemplate(297016), WindowDictionary.EditTemplate(297020)));
            TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStrip1, new Size(WindowDictionary.EditTemplate(297024), WindowDictionary.EditTemplate(297028)));
            SelectionToken.EditTemplate(toolStrip1, WindowDictionary.EditTemplate(297032));
            SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            // tsb_refresh
            ProjectLayout.EditTemplate(tsb_refresh, SelectionManager.EditTemplate());
            SelectionSite.EditTemplate(tsb_refresh, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(297036));
            SymbolManager.EditTemplate(tsb_refresh, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_refresh, SelectionInvoker.EditTemplate(1130963));
            ActivatorType.EditTemplate(tsb_refresh, new Size(WindowDictionary.EditTemplate(297040), WindowDictionary.EditTemplate(297044)));
            LineDictionary.EditTemplate(tsb_refresh, SelectionInvoker.EditTemplate(1102200));
            StreamCollection.EditTemplate(tsb_refresh, (TextImageRelation)WindowDictionary.EditTemplate(297048));
            XmlFileConverter.EditTemplate(tsb_refresh, new EventHandler(Refresh_Click));
            // tsb_save
            ProjectLayout.EditTemplate(tsb_save, DeviceCollection.EditTemplate());
            SelectionSite.EditTemplate(tsb_save, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(297052));
            SymbolManager.EditTemplate(tsb_save, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_save, SelectionInvoker.EditTemplate(1090923));
            ActivatorType.EditTemplate(tsb_save, new Size(WindowDictionary.EditTemplate(297056), WindowDictionary.EditTemplate(297060)));
            LineDictionary.EditTemplate(tsb_save, SelectionInvoker.EditTemplate(1090940));
            StreamCollection.EditTemplate(tsb_save, (TextImageRelation)WindowDictionary.EditTemplate(297064));
            XmlFileConverter.EditTemplate(tsb_save, new EventHandler(SaveProfile_Click));
            // tsb_load
            ProjectLayout.EditTemplate(tsb_load, WindowOptionsMethodDesigner.EditTemplate());
            SelectionSite.EditTemplate(tsb_load, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(297068));
            SymbolManager.EditTemplate(tsb_load, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_load, SelectionInvoker.EditTemplate(1347467));
            ActivatorType.EditTemplate(tsb_load, new Size(WindowDictionary.EditTemplate(297072), WindowDictionary.EditTemplate(297076)));
            LineDictionary.EditTemplate(tsb_load, SelectionInvoker.EditTemplate(1347500));
            StreamCollection.EditTemplate(tsb_load, (TextImageRelation)WindowDictionary.EditTemplate(297080));
            XmlFileConverter.EditTemplate(tsb_load, new EventHandler(LoadQueue));
            // tsb_extract
            DialogEventArgsMethodDesigner.EditTemplate(tsb_extract, (ToolStripItemAlignment)WindowDictionary.EditTemplate(297084));
            ProjectLayout.EditTemplate(tsb_extract, WindowDictionaryMethodDesigner.EditTemplate());
            SelectionSite.EditTemplate(tsb_extract, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(297088));
            SymbolManager.EditTemplate(tsb_extract, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_extract, SelectionInvoker.EditTemplate(1115093));
            ActivatorType.EditTemplate(tsb_extract, new Size(WindowDictionary.EditTemplate(297092), WindowDictionary.EditTemplate(297096)));
            LineDictionary.EditTemplate(tsb_extract, SelectionInvoker.EditTemplate(1402258));
            StreamCollection.EditTemplate(tsb_extract, (TextImageRelation)WindowDictionary.EditTemplate(297100));
            XmlFileConverter.EditTemplate(tsb_extract, new EventHandler(ExtractProfile_Click));
            // tsb_excel
            ProjectLayout.EditTemplate(tsb_excel, ToolbarInfo.EditTemplate());
            SelectionSite.EditTemplate(tsb_excel, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(297104));
            SymbolManager.EditTemplate(tsb_excel, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_excel, SelectionInvoker.EditTemplate(1347523));
            ActivatorType.EditTemplate(tsb_excel, new Size(WindowDictionary.EditTemplate(297108), WindowDictionary.EditTemplate(297112)));
            LineDictionary.EditTemplate(tsb_excel, SelectionInvoker.EditTemplate(1347552));
            StreamCollection.EditTemplate(tsb_excel, (TextImageRelation)WindowDictionary.EditTemplate(297116));
            XmlFileConverter.EditTemplate(tsb_excel, new EventHandler(ExportExcel_Click));
            // tsb_file_export
            ProjectLayout.EditTemplate(tsb_file_export, StreamFactoryMethodDesigner.EditTemplate());
            SelectionSite.EditTemplate(tsb_file_export, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(297120));
            SymbolManager.EditTemplate(tsb_file_export, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_file_export, SelectionInvoker.EditTemplate(1347573));
            ActivatorType.EditTemplate(tsb_file_export, new Size(WindowDictionary.EditTemplate(297124), WindowDictionary.EditTemplate(297128)));
            LineDictionary.EditTemplate(tsb_file_export, SelectionInvoker.EditTemplate(1347598));
            StreamCollection.EditTemplate(tsb_file_export, (TextImageRelation)WindowDictionary.EditTemplate(297132));
            MenuAttribute.EditTemplate(tsb_file_export, SelectionInvoker.EditTemplate(1347598));
            XmlFileConverter.EditTemplate(tsb_file_export, new EventHandler(ExportDatabaseFile_Click));
            // tsb_table_export
            ProjectLayout.EditTemplate(tsb_table_export, StreamFactoryMethodDesigner.EditTemplate());
            SelectionSite.EditTemplate(tsb_table_export, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(297136));
            SymbolManager.EditTemplate(tsb_table_export, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tsb_table_export, SelectionInvoker.EditTemplate(1347617));
            ActivatorType.EditTemplate(tsb_table_export, new Size(WindowDictionary.EditTemplate(297140), WindowDictionary.EditTemplate(297144)));
            LineDictionary.EditTemplate(tsb_table_export, SelectionInvoker.EditTemplate(1347642));
            StreamCollection.EditTemplate(tsb_table_export, (TextImageRelation)WindowDictionary.EditTemplate(297148));
            MenuAttribute.EditTemplate(tsb_table_export, SelectionInvoker.EditTemplate(1347642));
            XmlFileConverter.EditTemplate(tsb_table_export, new EventHandler(ExportTable_Click));
            // grp_columns
            ConditionInvoker.EditTemplate(grp_columns, (AnchorStyles)WindowDictionary.EditTemplate(297152));
            ConditionDesigner.EditTemplate(grp_columns, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(grp_columns), txt_filter);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grp_columns), btn_remove);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grp_columns), btn_remove_all);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grp_columns), btn_move_down);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grp_columns), btn_move_up);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grp_columns), btn_add);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grp_columns), btn_add_all);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grp_columns), dgv_source);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grp_columns), dgv_selected);
            ActionManager.EditTemplate(grp_columns, new Point(WindowDictionary.EditTemplate(297156), WindowDictionary.EditTemplate(297160)));
            TextFileDesigner.CleanDirectory(grp_columns, SelectionInvoker.EditTemplate(1179546));
            RegistryLoader.EditTemplate(grp_columns, new Size(WindowDictionary.EditTemplate(297164), WindowDictionary.EditTemplate(297168)));
            SelectionToken.EditTemplate(grp_columns, WindowDictionary.EditTemplate(297172));
            DialogAttribute.EditTemplate(grp_columns, WindowDictionary.EditTemplate(297176) != 0);
            SolutionTree.EditTemplate(grp_columns, SelectionInvoker.EditTemplate(1347661));
            // txt_filter
            ConditionInvoker.EditTemplate(txt_filter, (AnchorStyles)WindowDictionary.EditTemplate(297180));
            OutlineLayout.EditTemplate(NodeSite.EditTemplate(txt_filter), SelectionInvoker.EditTemplate(1098392));
            ActivitySite.EditTemplate(NodeSite.EditTemplate(txt_filter), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(297184));
            ActionManager.EditTemplate(txt_filter, new Point(WindowDictionary.EditTemplate(297188), WindowDictionary.EditTemplate(297192)));
            TextFileDesigner.CleanDirectory(txt_filter, SelectionInvoker.EditTemplate(1111891));
            RegistryLoader.EditTemplate(txt_filter, new Size(WindowDictionary.EditTemplate(297196), WindowDictionary.EditTemplate(297200)));
            SelectionToken.EditTemplate(txt_filter, WindowDictionary.EditTemplate(297204));
            CommandToken.EditTemplate(txt_filter, SelectionInvoker.EditTemplate(909869));
            DiskScope.EditTemplate(txt_filter, new EventHandler(Filter_TextChanged));
            // btn_remove
            StubLoader.EditTemplate(btn_remove, (AccessibleRole)WindowDictionary.EditTemplate(297208));
            ConditionInvoker.EditTemplate(btn_remove, (AnchorStyles)WindowDictionary.EditTemplate(297212));
            ComponentService.EditTemplate(btn_remove, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(297216));
            ToolboxOptions.EditTemplate(btn_remove, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(btn_remove, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(297220), (FontStyle)WindowDictionary.EditTemplate(297224), (GraphicsUnit)WindowDictionary.EditTemplate(297228), (byte)WindowDictionary.EditTemplate(297232)));
            ActionManager.EditTemplate(btn_remove, new Point(WindowDictionary.EditTemplate(297236), WindowDictionary.EditTemplate(297240)));
            TextFileDesigner.CleanDirectory(btn_remove, SelectionInvoker.EditTemplate(1347690));
            RegistryLoader.EditTemplate(btn_remove, new Size(WindowDictionary.EditTemplate(297244), WindowDictionary.EditTemplate(297248)));
            SelectionToken.EditTemplate(btn_remove, WindowDictionary.EditTemplate(297252));
            SolutionTree.EditTemplate(btn_remove, SelectionInvoker.EditTemplate(3896));
            PageConverter.EditTemplate(btn_remove, new EventHandler(RemoveSelected_Click));
            // btn_remove_all
            StubLoader.EditTemplate(btn_remove_all, (AccessibleRole)WindowDictionary.EditTemplate(297256));
            ConditionInvoker.EditTemplate(btn_remove_all, (AnchorStyles)WindowDictionary.EditTemplate(297260));
            ComponentService.EditTemplate(btn_remove_all, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(297264));
            ToolboxOptions.EditTemplate(btn_remove_all, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(btn_remove_all, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(297268), (FontStyle)WindowDictionary.EditTemplate(297272), (GraphicsUnit)WindowDictionary.EditTemplate(297276), (byte)WindowDictionary.EditTemplate(297280)));
            ActionManager.EditTemplate(btn_remove_all, new Point(WindowDictionary.EditTemplate(297284), WindowDictionary.EditTemplate(297288)));
            TextFileDesigner.CleanDirectory(btn_remove_all, SelectionInvoker.EditTemplate(1347701));
            RegistryLoader.EditTemplate(btn_remove_all, new Size(WindowDictionary.EditTemplate(297292), WindowDictionary.EditTemplate(297296)));
            SelectionToken.EditTemplate(btn_remove_all, WindowDictionary.EditTemplate(297300));
            SolutionTree.EditTemplate(btn_remove_all, SelectionInvoker.EditTemplate(1347716));
            PageConverter.EditTemplate(btn_remove_all, new EventHandler(RemoveAll_Click));
            // btn_move_down
            StubLoader.EditTemplate(btn_move_down, (AccessibleRole)WindowDictionary.EditTemplate(297304));
            ConditionInvoker.EditTemplate(btn_move_down, (AnchorStyles)WindowDictionary.EditTemplate(297308));
            ComponentService.EditTemplate(btn_move_down, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(297312));
            ToolboxOptions.EditTemplate(btn_move_down, ServerEventArgs.EditTemplate());
            ControlEditor.EditTemplate(btn_move_down, WindowDictionary.EditTemplate(297316) != 0);
            Directory.EditTemplate(btn_move_down, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(297320), (FontStyle)WindowDictionary.EditTemplate(297324), (GraphicsUnit)WindowDictionary.EditTemplate(297328), (byte)WindowDictionary.EditTemplate(297332)));
            ImageList.EditTemplate(btn_move_down, FormStack.EditTemplate());
            PageCollection.EditTemplate(btn_move_down, new Size(WindowDictionary.EditTemplate(297336), WindowDictionary.EditTemplate(297340)));
            ActionManager.EditTemplate(btn_move_down, new Point(WindowDictionary.EditTemplate(297344), WindowDictionary.EditTemplate(297348)));
            TextFileDesigner.CleanDirectory(btn_move_down, SelectionInvoker.EditTemplate(1115233));
            RegistryLoader.EditTemplate(btn_move_down, new Size(WindowDictionary.EditTemplate(297352), WindowDictionary.EditTemplate(297356)));
            SelectionToken.EditTemplate(btn_move_down, WindowDictionary.EditTemplate(297360));
            SolutionTree.EditTemplate(btn_move_down, SelectionInvoker.EditTemplate(69));
            PageConverter.EditTemplate(btn_move_down, new EventHandler(MoveDown_Click));
            // btn_move_up
            StubLoader.EditTemplate(btn_move_up, (AccessibleRole)WindowDictionary.EditTemplate(297364));
            ConditionInvoker.EditTemplate(btn_move_up, (AnchorStyles)WindowDictionary.EditTemplate(297368));
            ComponentService.EditTemplate(btn_move_up, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(297372));
            ToolboxOptions.EditTemplate(btn_move_up, ServerEventArgs.EditTemplate());
            ControlEditor.EditTemplate(btn_move_up, WindowDictionary.EditTemplate(297376) != 0);
            Directory.EditTemplate(btn_move_up, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(297380), (FontStyle)WindowDictionary.EditTemplate(297384), (GraphicsUnit)WindowDictionary.EditTemplate(297388), (byte)WindowDictionary.EditTemplate(297392)));
            ImageList.EditTemplate(btn_move_up, DriveContext.EditTemplate());
            PageCollection.EditTemplate(btn_move_up, new Size(WindowDictionary.EditTemplate(297396), WindowDictionary.EditTemplate(297400)));
            ActionManager.EditTemplate(btn_move_up, new Point(WindowDictionary.EditTemplate(297404), WindowDictionary.EditTemplate(297408)));
            TextFileDesigner.CleanDirectory(btn_move_up, SelectionInvoker.EditTemplate(1115220));
            RegistryLoader.EditTemplate(btn_move_up, new Size(WindowDictionary.EditTemplate(297412), WindowDictionary.EditTemplate(297416)));
            SelectionToken.EditTemplate(btn_move_up, WindowDictionary.EditTemplate(297420));
            SolutionTree.EditTemplate(btn_move_up, SelectionInvoker.EditTemplate(69));
            PageConverter.EditTemplate(btn_move_up, new EventHandler(MoveUp_Click));
            // btn_add
            StubLoader.EditTemplate(btn_add, (AccessibleRole)WindowDictionary.EditTemplate(297424));
            ConditionInvoker.EditTemplate(btn_add, (AnchorStyles)WindowDictionary.EditTemplate(297428));
            ComponentService.EditTemplate(btn_add, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(297432));
            ToolboxOptions.EditTemplate(btn_add, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(btn_add, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(297436), (FontStyle)WindowDictionary.EditTemplate(297440), (GraphicsUnit)WindowDictionary.EditTemplate(297444), (byte)WindowDictionary.EditTemplate(297448)));
            ActionManager.EditTemplate(btn_add, new Point(WindowDictionary.EditTemplate(297452), WindowDictionary.EditTemplate(297456)));
            TextFileDesigner.CleanDirectory(btn_add, SelectionInvoker.EditTemplate(1347721));
            RegistryLoader.EditTemplate(btn_add, new Size(WindowDictionary.EditTemplate(297460), WindowDictionary.EditTemplate(297464)));
            SelectionToken.EditTemplate(btn_add, WindowDictionary.EditTemplate(297468));
            SolutionTree.EditTemplate(btn_add, SelectionInvoker.EditTemplate(3899));
            PageConverter.EditTemplate(btn_add, new EventHandler(AddSelected_Click));
            // btn_add_all
            StubLoader.EditTemplate(btn_add_all, (AccessibleRole)WindowDictionary.EditTemplate(297472));
            ConditionInvoker.EditTemplate(btn_add_all, (AnchorStyles)WindowDictionary.EditTemplate(297476));
            ComponentService.EditTemplate(btn_add_all, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(297480));
            ToolboxOptions.EditTemplate(btn_add_all, ServerEventArgs.EditTemplate());
            Directory.EditTemplate(btn_add_all, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(297484), (FontStyle)WindowDictionary.EditTemplate(297488), (GraphicsUnit)WindowDictionary.EditTemplate(297492), (byte)WindowDictionary.EditTemplate(297496)));
            ActionManager.EditTemplate(btn_add_all, new Point(WindowDictionary.EditTemplate(297500), WindowDictionary.EditTemplate(297504)));
            TextFileDesigner.CleanDirectory(btn_add_all, SelectionInvoker.EditTemplate(1347732));
            RegistryLoader.EditTemplate(btn_add_all, new Size(WindowDictionary.EditTemplate(297508), WindowDictionary.EditTemplate(297512)));
            SelectionToken.EditTemplate(btn_add_all, WindowDictionary.EditTemplate(297516));
            SolutionTree.EditTemplate(btn_add_all, SelectionInvoker.EditTemplate(1347745));
            PageConverter.EditTemplate(btn_add_all, new EventHandler(AddAll_Click));
            // dgv_source
            MethodEventArgs.EditTemplate(dgv_source, WindowDictionary.EditTemplate(297520) != 0);
            ClientStream.EditTemplate(dgv_source, WindowDictionary.EditTemplate(297524) != 0);
            ProcessManager.EditTemplate(dgv_source, WindowDictionary.EditTemplate(297528) != 0);
            DialogInfo.EditTemplate(dgv_source, WindowDictionary.EditTemplate(297532) != 0);
            ConditionInvoker.EditTemplate(dgv_source, (AnchorStyles)WindowDictionary.EditTemplate(297536));
            PcitureInfo.EditTemplate(dgv_source, (DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(297540));
            PackageResolver.EditTemplate(dgv_source, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgv_source, (BorderStyle)WindowDictionary.EditTemplate(297544));
            SymbolStack.EditTemplate(dgv_source, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(297548));
            FunctionProviderMethodDesigner.EditTemplate(dgv_source, WindowDictionary.EditTemplate(297552) != 0);
            ImageSettings.EditTemplate(dgv_source, (DataGridViewEditMode)WindowDictionary.EditTemplate(297556));
            DialogScope.EditTemplate(dgv_source, PackageFactory.EditTemplate());
            ActionManager.EditTemplate(dgv_source, new Point(WindowDictionary.EditTemplate(297560), WindowDictionary.EditTemplate(297564)));
            DatabaseManager.EditTemplate(dgv_source, WindowDictionary.EditTemplate(297568) != 0);
            TextFileDesigner.CleanDirectory(dgv_source, SelectionInvoker.EditTemplate(1183323));
            AspectToken.EditTemplate(dgv_source, WindowDictionary.EditTemplate(297572) != 0);
            GroupManager.EditTemplate(dgv_source, WindowDictionary.EditTemplate(297576) != 0);
            PluginInvoker.EditTemplate(dgv_source, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(297580));
            RegistryLoader.EditTemplate(dgv_source, new Size(WindowDictionary.EditTemplate(297584), WindowDictionary.EditTemplate(297588)));
            SelectionToken.EditTemplate(dgv_source, WindowDictionary.EditTemplate(297592));
            DriveInvoker.EditTemplate(dgv_source, new DataGridViewCellCancelEventHandler(dgv_source_CellBeginEdit));
            RegistryEventArgs.EditTemplate(dgv_source, new DataGridViewCellEventHandler(dgv_source_CellDoubleClick));
            // dgv_selected
            MethodEventArgs.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(297596) != 0);
            ClientStream.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(297600) != 0);
            ProcessManager.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(297604) != 0);
            DialogInfo.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(297608) != 0);
            ConditionInvoker.EditTemplate(dgv_selected, (AnchorStyles)WindowDictionary.EditTemplate(297612));
            PcitureInfo.EditTemplate(dgv_selected, (DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(297616));
            PackageResolver.EditTemplate(dgv_selected, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgv_selected, (BorderStyle)WindowDictionary.EditTemplate(297620));
            SymbolStack.EditTemplate(dgv_selected, (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(297624));
            DataGridViewColumnCollection selectedColumns = FileSite.EditTemplate(dgv_selected);
            DataGridViewColumn[] gridColumns = new DataGridViewColumn[WindowDictionary.EditTemplate(297628)];
            gridColumns[WindowDictionary.EditTemplate(297632)] = col_id;
            gridColumns[WindowDictionary.EditTemplate(297636)] = col_title;
            gridColumns[WindowDictionary.EditTemplate(297640)] = col_name;
            gridColumns[WindowDictionary.EditTemplate(297644)] = col_type;
            gridColumns[WindowDictionary.EditTemplate(297648)] = col_length;
            gridColumns[WindowDictionary.EditTemplate(297652)] = col_pad;
            SelectionAttribute.EditTemplate(selectedColumns, gridColumns);
            ImageSettings.EditTemplate(dgv_selected, (DataGridViewEditMode)WindowDictionary.EditTemplate(297656));
            DialogScope.EditTemplate(dgv_selected, PackageFactory.EditTemplate());
            ActionManager.EditTemplate(dgv_selected, new Point(WindowDictionary.EditTemplate(297660), WindowDictionary.EditTemplate(297664)));
            DatabaseManager.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(297668) != 0);
            TextFileDesigner.CleanDirectory(dgv_selected, SelectionInvoker.EditTemplate(1231088));
            GroupManager.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(297672) != 0);
            PluginInvoker.EditTemplate(dgv_selected, (DataGridViewSelectionMode)WindowDictionary.EditTemplate(297676));
            RegistryLoader.EditTemplate(dgv_selected, new Size(WindowDictionary.EditTemplate(297680), WindowDictionary.EditTemplate(297684)));
            SelectionToken.EditTemplate(dgv_selected, WindowDictionary.EditTemplate(297688));
            DriveInvoker.EditTemplate(dgv_selected, new DataGridViewCellCancelEventHandler(dgv_selected_CellBeginEdit));
            RegistryEventArgs.EditTemplate(dgv_selected, new DataGridViewCellEventHandler(dgv_selected_CellDoubleClick));
            MenuItemSet.EditTemplate(dgv_selected, new DataGridViewCellEventHandler(dgv_selected_CellEndEdit));
            ProjectTreeMethodDesigner.EditTemplate(dgv_selected, new DataGridViewRowsAddedEventHandler(dgv_selected_RowsAdded));
            MemoryQueueMethodDesigner.EditTemplate(dgv_selected, new DataGridViewRowsRemovedEventHandler(dgv_selected_RowsRemoved));
            StreamTree.EditTemplate(dgv_selected, new EventHandler(UpdateMoveButtons));
            // lbl_title
            ConditionDesigner.EditTemplate(lbl_title, BitmapLayout.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(lbl_title), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(lbl_title), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(297692));
            DatabaseFactory.EditTemplate(lbl_title, (DockStyle)WindowDictionary.EditTemplate(297696));
            Directory.EditTemplate(lbl_title, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(297700), (FontStyle)WindowDictionary.EditTemplate(297704), (GraphicsUnit)WindowDictionary.EditTemplate(297708), (byte)WindowDictionary.EditTemplate(297712)));
            ActionManager.EditTemplate(lbl_title, new Point(WindowDictionary.EditTemplate(297716), WindowDictionary.EditTemplate(297720)));
            TextFileDesigner.CleanDirectory(lbl_title, SelectionInvoker.EditTemplate(1169238));
            RegistryLoader.EditTemplate(lbl_title, new Size(WindowDictionary.EditTemplate(297724), WindowDictionary.EditTemplate(297728)));
            SelectionToken.EditTemplate(lbl_title, WindowDictionary.EditTemplate(297732));
            SolutionTree.EditTemplate(lbl_title, SelectionInvoker.EditTemplate(1347750));
            SolutionTable.EditTemplate(lbl_title, (StringAlignment)WindowDictionary.EditTemplate(297736));
            // panelEx1
            LineInfo.EditTemplate(panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelEx1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(297740));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), chb_header);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), cb_profile);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), lbl_title);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), grp_columns);
            DatabaseFactory.EditTemplate(panelEx1, (DockStyle)WindowDictionary.EditTemplate(297744));
            ActionManager.EditTemplate(panelEx1, new Point(WindowDictionary.EditTemplate(297748), WindowDictionary.EditTemplate(297752)));
            TextFileDesigner.CleanDirectory(panelEx1, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panelEx1, new Size(WindowDictionary.EditTemplate(297756), WindowDictionary.EditTemplate(297760)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelEx1), (StringAlignment)WindowDictionary.EditTemplate(297764));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelEx1)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(297768));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(297772));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(297776));
            DomainType.EditTemplate(DiskType.EditTemplate(panelEx1), WindowDictionary.EditTemplate(297780));
            SelectionToken.EditTemplate(panelEx1, WindowDictionary.EditTemplate(297784));
            // chb_header
            GroupTable.EditTemplate(chb_header, WindowDictionary.EditTemplate(297788) != 0);
            ActivityOptions.EditTemplate(chb_header, WindowDictionary.EditTemplate(297792));
            CommandContext.EditTemplate(chb_header, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(chb_header, WindowDictionary.EditTemplate(297796) != 0);
            EditorToken.EditTemplate(chb_header, WindowDictionary.EditTemplate(297800) != 0);
            XmlFileResolver.EditTemplate(chb_header, WindowDictionary.EditTemplate(297804) != 0);
            ConditionInvoker.EditTemplate(chb_header, (AnchorStyles)WindowDictionary.EditTemplate(297808));
            Directory.EditTemplate(chb_header, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(297812), (FontStyle)WindowDictionary.EditTemplate(297816), (GraphicsUnit)WindowDictionary.EditTemplate(297820), (byte)WindowDictionary.EditTemplate(297824)));
            ActionManager.EditTemplate(chb_header, new Point(WindowDictionary.EditTemplate(297828), WindowDictionary.EditTemplate(297832)));
            TextFileDesigner.CleanDirectory(chb_header, SelectionInvoker.EditTemplate(1348170));
            Toolbox.EditTemplate(chb_header, (RightToLeft)WindowDictionary.EditTemplate(297836));
            RegistryLoader.EditTemplate(chb_header, new Size(WindowDictionary.EditTemplate(297840), WindowDictionary.EditTemplate(297844)));
            SelectionToken.EditTemplate(chb_header, WindowDictionary.EditTemplate(297848));
            SolutionTree.EditTemplate(chb_header, SelectionInvoker.EditTemplate(1348211));
            // cb_profile
            PaneResolver.EditTemplate(cb_profile, WindowDictionary.EditTemplate(297852) != 0);
            ActivityManager.EditTemplate(cb_profile, WindowDictionary.EditTemplate(297856) != 0);
            TextFileConverter.EditTemplate(cb_profile, WindowDictionary.EditTemplate(297860) != 0);
            DatabaseScope.EditTemplate(cb_profile, WindowDictionary.EditTemplate(297864) != 0);
            DirectorySettings.EditTemplate(cb_profile, WindowDictionary.EditTemplate(297868));
            DiskLoader.EditTemplate(cb_profile, WindowDictionary.EditTemplate(297872) != 0);
            EmulatorHelper.EditTemplate(cb_profile, (CB._type)WindowDictionary.EditTemplate(297876));
            ConfigType.EditTemplate(cb_profile, null);
            ConditionInvoker.EditTemplate(cb_profile, (AnchorStyles)WindowDictionary.EditTemplate(297880));
            Directory.EditTemplate(cb_profile, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(297884), (FontStyle)WindowDictionary.EditTemplate(297888), (GraphicsUnit)WindowDictionary.EditTemplate(297892), (byte)WindowDictionary.EditTemplate(297896)));
            ActionManager.EditTemplate(cb_profile, new Point(WindowDictionary.EditTemplate(297900), WindowDictionary.EditTemplate(297904)));
            TextFileDesigner.CleanDirectory(cb_profile, SelectionInvoker.EditTemplate(1402283));
            Toolbox.EditTemplate(cb_profile, (RightToLeft)WindowDictionary.EditTemplate(297908));
            RegistryLoader.EditTemplate(cb_profile, new Size(WindowDictionary.EditTemplate(297912), WindowDictionary.EditTemplate(297916)));
            SelectionToken.EditTemplate(cb_profile, WindowDictionary.EditTemplate(297920));
            SolutionTree.EditTemplate(cb_profile, SelectionInvoker.EditTemplate(1115515));
            DockingPaneSettings.EditTemplate(cb_profile, new EventHandler<CB._EventArgs>(EditTemplate));
            // saveFileDialog1
            PaneScope.EditTemplate(saveFileDialog1, SelectionInvoker.EditTemplate(1087460));
            Outline.EditTemplate(saveFileDialog1, SelectionInvoker.EditTemplate(1347944));
            AssemblyAttributeMethodDesigner.EditTemplate(saveFileDialog1, SelectionInvoker.EditTemplate(1347987));
            // dataGridViewTextBoxColumn1
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(54613));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn1, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(297924) != 0);
            RegistryStream.EditTemplate(dataGridViewTextBoxColumn1, WindowDictionary.EditTemplate(297928) != 0);
            // dataGridViewTextBoxColumn2
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn2, SelectionInvoker.EditTemplate(46136));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn2, SelectionInvoker.EditTemplate(1094318));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn2, WindowDictionary.EditTemplate(297932) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn2, WindowDictionary.EditTemplate(297936));
            // dataGridViewTextBoxColumn3
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn3, SelectionInvoker.EditTemplate(1348024));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn3, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.EditTemplate(297940) != 0);
            RegistryStream.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.EditTemplate(297944) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn3, WindowDictionary.EditTemplate(297948));
            // dataGridViewTextBoxColumn4
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn4, SelectionInvoker.EditTemplate(54613));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn4, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn4, WindowDictionary.EditTemplate(297952) != 0);
            RegistryStream.EditTemplate(dataGridViewTextBoxColumn4, WindowDictionary.EditTemplate(297956) != 0);
            // dataGridViewTextBoxColumn5
            PluginConverter.EditTemplate(dataGridViewTextBoxColumn5, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(297960));
            AssemblyCollection.EditTemplate(dataGridViewTextBoxColumn5, WindowDictionary.gwl(297964));
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn5, SelectionInvoker.EditTemplate(46136));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn5, SelectionInvoker.EditTemplate(1094477));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn5, WindowDictionary.EditTemplate(297968) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn5, WindowDictionary.EditTemplate(297972));
            // dataGridViewTextBoxColumn6
            PluginConverter.EditTemplate(dataGridViewTextBoxColumn6, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(297976));
            AssemblyCollection.EditTemplate(dataGridViewTextBoxColumn6, WindowDictionary.gwl(297980));
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn6, SelectionInvoker.EditTemplate(1348024));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn6, SelectionInvoker.EditTemplate(1094539));
            AspectTree.EditTemplate(dataGridViewTextBoxColumn6, WindowDictionary.EditTemplate(297984) != 0);
            PathSettings.EditTemplate(dataGridViewTextBoxColumn6, WindowDictionary.EditTemplate(297988));
            // dataGridViewComboBoxColumn1
            FunctionSerializer.EditTemplate(dataGridViewComboBoxColumn1, SelectionInvoker.EditTemplate(1348047));
            DataGridViewComboBoxCell.ObjectCollection comboItems1 = SymbolEditorMethodDesigner.EditTemplate(dataGridViewComboBoxColumn1);
            object[] itemValues1 = new object[WindowDictionary.EditTemplate(297992)];
            itemValues1[WindowDictionary.EditTemplate(297996)] = SelectionInvoker.EditTemplate(1348066);
            itemValues1[WindowDictionary.EditTemplate(298000)] = SelectionInvoker.EditTemplate(1348073);
            itemValues1[WindowDictionary.EditTemplate(298004)] = SelectionInvoker.EditTemplate(1100925);
            itemValues1[WindowDictionary.EditTemplate(298008)] = SelectionInvoker.EditTemplate(1098659);
            itemValues1[WindowDictionary.EditTemplate(298012)] = SelectionInvoker.EditTemplate(50649);
            TemplateLoaderMethodDesigner.EditTemplate(comboItems1, itemValues1);
            DomainStream.EditTemplate(dataGridViewComboBoxColumn1, SelectionInvoker.EditTemplate(1292824));
            EditorManager.EditTemplate(dataGridViewComboBoxColumn1, (DataGridViewTriState)WindowDictionary.EditTemplate(298016));
            PathSettings.EditTemplate(dataGridViewComboBoxColumn1, WindowDictionary.EditTemplate(298020));
            // dataGridViewComboBoxColumn2
            FunctionSerializer.EditTemplate(dataGridViewComboBoxColumn2, SelectionInvoker.EditTemplate(1348098));
            DataGridViewComboBoxCell.ObjectCollection comboItems2 = SymbolEditorMethodDesigner.EditTemplate(dataGridViewComboBoxColumn2);
            object[] itemValues2 = new object[WindowDictionary.EditTemplate(298024)];
            itemValues2[WindowDictionary.EditTemplate(298028)] = SelectionInvoker.EditTemplate(1278081);
            itemValues2[WindowDictionary.EditTemplate(298032)] = SelectionInvoker.EditTemplate(301);
            itemValues2[WindowDictionary.EditTemplate(298036)] = SelectionInvoker.EditTemplate(304);
            itemValues2[WindowDictionary.EditTemplate(298040)] = SelectionInvoker.EditTemplate(315);
            itemValues2[WindowDictionary.EditTemplate(298044)] = SelectionInvoker.EditTemplate(27539);
            itemValues2[WindowDictionary.EditTemplate(298048)] = SelectionInvoker.EditTemplate(27416);
            itemValues2[WindowDictionary.EditTemplate(298052)] = SelectionInvoker.EditTemplate(46276);
            itemValues2[WindowDictionary.EditTemplate(298056)] = SelectionInvoker.EditTemplate(72594);
            itemValues2[WindowDictionary.EditTemplate(298060)] = SelectionInvoker.EditTemplate(72597);
            itemValues2[WindowDictionary.EditTemplate(298064)] = SelectionInvoker.EditTemplate(134);
            itemValues2[WindowDictionary.EditTemplate(298068)] = SelectionInvoker.EditTemplate(102);
            itemValues2[WindowDictionary.EditTemplate(298072)] = SelectionInvoker.EditTemplate(23468);
            itemValues2[WindowDictionary.EditTemplate(298076)] = SelectionInvoker.EditTemplate(23473);
            TemplateLoaderMethodDesigner.EditTemplate(comboItems2, itemValues2);
            DomainStream.EditTemplate(dataGridViewComboBoxColumn2, SelectionInvoker.EditTemplate(1348115));
            EditorManager.EditTemplate(dataGridViewComboBoxColumn2, (DataGridViewTriState)WindowDictionary.EditTemplate(298080));
            DialogProvider.CleanDirectory(dataGridViewComboBoxColumn2, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(298084));
            PathSettings.EditTemplate(dataGridViewComboBoxColumn2, WindowDictionary.EditTemplate(298088));
            // dataGridViewTextBoxColumn7
            FunctionSerializer.EditTemplate(dataGridViewTextBoxColumn7, SelectionInvoker.EditTemplate(1348351));
            StoreEditorMethodDesigner.EditTemplate(dataGridViewTextBoxColumn7, WindowDictionary.EditTemplate(298092));
            DomainStream.EditTemplate(dataGridViewTextBoxColumn7, SelectionInvoker.EditTemplate(1101038));
            PathSettings.EditTemplate(dataGridViewTextBoxColumn7, WindowDictionary.EditTemplate(298096));
            // col_id
            FunctionSerializer.EditTemplate(col_id, SelectionInvoker.EditTemplate(4863));
            DomainStream.EditTemplate(col_id, SelectionInvoker.EditTemplate(1348270));
            RegistryStream.EditTemplate(col_id, WindowDictionary.EditTemplate(298100) != 0);
            // col_title
            PluginConverter.EditTemplate(col_title, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(298104));
            AssemblyCollection.EditTemplate(col_title, WindowDictionary.gwl(298108));
            FunctionSerializer.EditTemplate(col_title, SelectionInvoker.EditTemplate(46136));
            DomainStream.EditTemplate(col_title, SelectionInvoker.EditTemplate(1348281));
            AspectTree.EditTemplate(col_title, WindowDictionary.EditTemplate(298112) != 0);
            PathSettings.EditTemplate(col_title, WindowDictionary.EditTemplate(298116));
            // col_name
            PluginConverter.EditTemplate(col_name, (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(298120));
            AssemblyCollection.EditTemplate(col_name, WindowDictionary.gwl(298124));
            FunctionSerializer.EditTemplate(col_name, SelectionInvoker.EditTemplate(1348292));
            DomainStream.EditTemplate(col_name, SelectionInvoker.EditTemplate(1348317));
            PathSettings.EditTemplate(col_name, WindowDictionary.EditTemplate(298128));
            // col_type
            FunctionSerializer.EditTemplate(col_type, SelectionInvoker.EditTemplate(1348047));
            DataGridViewComboBoxCell.ObjectCollection typeItems = SymbolEditorMethodDesigner.EditTemplate(col_type);
            object[] typeValues = new object[WindowDictionary.EditTemplate(298132)];
            typeValues[WindowDictionary.EditTemplate(298136)] = SelectionInvoker.EditTemplate(1086906);
            typeValues[WindowDictionary.EditTemplate(298140)] = SelectionInvoker.EditTemplate(3484);
            typeValues[WindowDictionary.EditTemplate(298144)] = SelectionInvoker.EditTemplate(3481);
            typeValues[WindowDictionary.EditTemplate(298148)] = SelectionInvoker.EditTemplate(3463);
            typeValues[WindowDictionary.EditTemplate(298152)] = SelectionInvoker.EditTemplate(3470);
            typeValues[WindowDictionary.EditTemplate(298156)] = SelectionInvoker.EditTemplate(1331595);
            typeValues[WindowDictionary.EditTemplate(298160)] = SelectionInvoker.EditTemplate(1345072);
            typeValues[WindowDictionary.EditTemplate(298164)] = SelectionInvoker.EditTemplate(1345079);
            typeValues[WindowDictionary.EditTemplate(298168)] = SelectionInvoker.EditTemplate(1345116);
            typeValues[WindowDictionary.EditTemplate(298172)] = SelectionInvoker.EditTemplate(1345086);
            typeValues[WindowDictionary.EditTemplate(298176)] = SelectionInvoker.EditTemplate(1345099);
            typeValues[WindowDictionary.EditTemplate(298180)] = SelectionInvoker.EditTemplate(1345042);
            typeValues[WindowDictionary.EditTemplate(298184)] = SelectionInvoker.EditTemplate(1345057);
            TemplateLoaderMethodDesigner.EditTemplate(typeItems, typeValues);
            DomainStream.EditTemplate(col_type, SelectionInvoker.EditTemplate(1348336));
            EditorManager.EditTemplate(col_type, (DataGridViewTriState)WindowDictionary.EditTemplate(298188));
            // col_length
            FunctionSerializer.EditTemplate(col_length, SelectionInvoker.EditTemplate(1348098));
            DataGridViewComboBoxCell.ObjectCollection lengthItems = SymbolEditorMethodDesigner.EditTemplate(col_length);
            object[] lengthValues = new object[WindowDictionary.EditTemplate(298192)];
            lengthValues[WindowDictionary.EditTemplate(298196)] = SelectionInvoker.EditTemplate(69);
            lengthValues[WindowDictionary.EditTemplate(298200)] = SelectionInvoker.EditTemplate(301);
            lengthValues[WindowDictionary.EditTemplate(298204)] = SelectionInvoker.EditTemplate(304);
            lengthValues[WindowDictionary.EditTemplate(298208)] = SelectionInvoker.EditTemplate(315);
            lengthValues[WindowDictionary.EditTemplate(298212)] = SelectionInvoker.EditTemplate(27539);
            lengthValues[WindowDictionary.EditTemplate(298216)] = SelectionInvoker.EditTemplate(27416);
            lengthValues[WindowDictionary.EditTemplate(298220)] = SelectionInvoker.EditTemplate(46276);
            lengthValues[WindowDictionary.EditTemplate(298224)] = SelectionInvoker.EditTemplate(72594);
            lengthValues[WindowDictionary.EditTemplate(298228)] = SelectionInvoker.EditTemplate(72597);
            lengthValues[WindowDictionary.EditTemplate(298232)] = SelectionInvoker.EditTemplate(134);
            lengthValues[WindowDictionary.EditTemplate(298236)] = SelectionInvoker.EditTemplate(102);
            lengthValues[WindowDictionary.EditTemplate(298240)] = SelectionInvoker.EditTemplate(23468);
            lengthValues[WindowDictionary.EditTemplate(298244)] = SelectionInvoker.EditTemplate(23473);
            TemplateLoaderMethodDesigner.EditTemplate(lengthItems, lengthValues);
            DomainStream.EditTemplate(col_length, SelectionInvoker.EditTemplate(1345001));
            EditorManager.EditTemplate(col_length, (DataGridViewTriState)WindowDictionary.EditTemplate(298248));
            DialogProvider.CleanDirectory(col_length, (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(298252));
            // col_pad
            FunctionSerializer.EditTemplate(col_pad, SelectionInvoker.EditTemplate(1348351));
            StoreEditorMethodDesigner.EditTemplate(col_pad, WindowDictionary.EditTemplate(298256));
            DomainStream.EditTemplate(col_pad, SelectionInvoker.EditTemplate(1344980));
            // frm_export_create
            ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(298260));
            ServerOptions.EditTemplate(this, (ImageLayout)WindowDictionary.EditTemplate(298264));
            VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(298268), WindowDictionary.EditTemplate(298272)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelEx1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(298276), (FontStyle)WindowDictionary.EditTemplate(298280), (GraphicsUnit)WindowDictionary.EditTemplate(298284), (byte)WindowDictionary.EditTemplate(298288)));
            ConnectionStream.EditTemplate(this, (Icon)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1101144)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1402304));
            Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(298292));
            ConditionEditor.EditTemplate(this, WindowDictionary.EditTemplate(298296) != 0);
            DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(298300));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1348429));
            ClientResolver.EditTemplate(this, new FormClosingEventHandler(frm_export_create_FormClosing));
            GroupInfo.EditTemplate(this, new EventHandler(frm_export_create_Load));
            StoreDictionary.CleanDirectory(toolStrip1, WindowDictionary.EditTemplate(298304) != 0);
            FormOptions.EditTemplate(toolStrip1);
            StoreDictionary.CleanDirectory(grp_columns, WindowDictionary.EditTemplate(298308) != 0);
            DriveEditor.EditTemplate(dgv_source);
            DriveEditor.EditTemplate(dgv_selected);
            StoreDictionary.CleanDirectory(panelEx1, WindowDictionary.EditTemplate(298312) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(298316) != 0);
            FormOptions.CleanDirectory(this);
        }
    }
}
