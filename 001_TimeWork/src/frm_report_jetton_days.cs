/*
 * Builds a two-grid report form. A range read from ucrRange is walked one step at a time, and each
 * step adds one row to dgvResults from database tables. An event of dgvResults then loads detail
 * rows for the selected value into dgvStudents and rebuilds the option lists of colorBox and
 * cmbJetton. RebuildAddin and OrderClient are two ways of filling dgvResults: both clear its rows,
 * move a cursor from parentNodeId toward rootId, and store captionPosition and colorList for the
 * output call in CloneSymbol. The three filter checkboxes, cmbJetton and colorBox all lead to the
 * parameterless EditTemplate of this class, and the chkAutomatic state chooses between two query
 * variants throughout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace TimeWork
{
    public partial class frm_report_jetton_days : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by RebuildAddin and by OrderClient, each to a different SelectionInvoker string.
        /// CloneSymbol passes it with dgvResults to Builder.CleanDirectory. Until one of the two
        /// fill methods has run, it is still null.
        /// </summary>
        string captionPosition;
        /// <summary>
        /// Filled from ActivatorInvoker on ucrRange by both fill methods and read only by
        /// CloneSymbol. OrderClient resets it to "" before its range checks, so an OrderClient run
        /// that stops early leaves it empty. A RebuildAddin run that stops early leaves the
        /// previous value in place.
        /// </summary>
        string colorList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tls_Exit;
        private System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.DataGridView dgvStudents;
        private System.Windows.Forms.GroupBox grpStudents;
        private System.Windows.Forms.GroupBox grpResult;
        private DevComponents.DotNetBar.LabelX lblClosedText;
        private System.Windows.Forms.GroupBox grpTools;
        private System.Windows.Forms.ToolStripButton tlsExportExcel;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHaveAdvance;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyAbsence;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowWoIn;
        private DevComponents.DotNetBar.ButtonX cmdDescState;
        /// <summary>
        /// Source of the report range. ConnectionSet reads parentNodeId and rootId from it, and
        /// ActivatorInvoker reads colorList from it.
        /// </summary>
        private uctr_report_range ucrRange;
        private System.Windows.Forms.ToolStripButton tlsPrint;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAutomatic;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestTextCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubMarkCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn col00001;
        private System.Windows.Forms.DataGridViewTextBoxColumn col00002;
        private System.Windows.Forms.ComboBox cmbJetton;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastCaption;
        /// <summary>
        /// Option list for the detail view. It is rebound to a freshly built colorTable on every
        /// run of CleanDirectory(object, EventArgs), and its own event is routed to the
        /// parameterless EditTemplate.
        /// </summary>
        private CB colorBox;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer toolsGrid;
        /// <summary>
        /// Rows loaded by the EditTemplate(object, EventArgs) handler, one dgvResults column per
        /// row. The handler replaces the table as a whole each time it runs, so no rows from an
        /// earlier load remain.
        /// </summary>
        System.Data.DataTable sessionCollection = new System.Data.DataTable();
        /// <summary>
        /// Start of the report range, written through an out parameter of ConnectionSet. Because it
        /// is an out argument, it is overwritten even when the caller returns straight after the
        /// check.
        /// </summary>
        private string parentNodeId = "";
        /// <summary>
        /// End of the report range, written by the same ConnectionSet call as parentNodeId. The
        /// loop bounds of both fill methods read it.
        /// </summary>
        private string rootId = "";
        /// <summary>
        /// Detail rows for the day selected in dgvResults, bound to dgvStudents. RebuildAddin sets
        /// it to null before refilling, and only the CleanDirectory(object, EventArgs) call at its
        /// end gives it a new table. If that call returns early, it stays null.
        /// </summary>
        private System.Data.DataTable resultTable = new System.Data.DataTable();
        /// <summary>
        /// Read only in Dispose, where it is disposed through ConditionTree when disposing is true
        /// and it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The designer setup CleanDirectory() must run first, so that every control field is
        /// created before DomainList.EditTemplate receives the form. In the other order, that call
        /// would see null control fields.
        /// </summary>
        public frm_report_jetton_days()
        {
            CleanDirectory();
            DomainList.EditTemplate(this);
        }
        /// <summary>
        /// Builds the extra columns of dgvResults. The form registers this handler through
        /// GroupInfo at the end of the designer setup, and it loads sessionCollection from one
        /// fixed query and adds one column per row.
        /// </summary>
        private void EditTemplate(object sender, System.EventArgs e)
        {
            // A fresh QueueAttribute serves this handler alone; gye returns a DataTable for the
            // query text it is given.
            QueueAttribute database = new QueueAttribute();
            sessionCollection = database.gye(SelectionInvoker.EditTemplate(1183521));
            // Walks the DataRowCollection of sessionCollection. The start, the step and the bound
            // all come from WindowDictionary and FunctionSettings helpers, so an empty result adds
            // no column.
            for (int DevelopmentBuilder = WindowDictionary.EditTemplate(205376); DevelopmentBuilder < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(sessionCollection)); DevelopmentBuilder += WindowDictionary.EditTemplate(205380))
            {
                // Passes the dgvResults column collection (the same FileSite result the designer
                // code treats as a DataGridViewColumnCollection) two strings taken from the row.
                // The first is a fixed prefix joined to the field under key 4863, and the second
                // is the field under key 3523. These are the same id and text keys the colorTable
                // and jettonTable columns use later.
                int idx = BitmapFactory.EditTemplate(FileSite.EditTemplate(dgvResults), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1210001), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sessionCollection), DevelopmentBuilder), SelectionInvoker.EditTemplate(4863)))), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(sessionCollection), DevelopmentBuilder), SelectionInvoker.EditTemplate(3523))));
            }
        }
        /// <summary>
        /// Detail loader for the row selected in dgvResults. The designer registers it on
        /// dgvResults through StreamTree, and RebuildAddin and RebuildStore call it directly with
        /// null arguments, so it must not depend on sender or e. It fills dgvStudents, formats its
        /// columns, rebuilds the colorBox and cmbJetton sources, and finally rewrites one
        /// dgvStudents column through a caption dictionary.
        /// </summary>
        private void CleanDirectory(object sender, System.EventArgs e)
        {
            // Returns early when FileStack gives null for dgvResults, for example before any row
            // exists. The same object supplies selectedDay below, so nothing after this line runs
            // without it.
            if (FileStack.EditTemplate(dgvResults) == null)
            {
                return;
            }
            // A second early return, taken when the ToolboxCollectionMethodDesigner state of
            // grpResult, read as 0 or 1, matches the WindowDictionary value. This lets the detail
            // load be skipped while the result group is in that state.
            if ((ToolboxCollectionMethodDesigner.EditTemplate(grpResult) ? 1 : 0) == WindowDictionary.EditTemplate(205384))
            {
                return;
            }
            // Opens a bracket that the ToolboxOptions call with TemplateHelper at the end of the
            // method closes. The early returns come before it, so the pair is never left half
            // applied by them.
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            QueueAttribute database = new QueueAttribute();
            bool opened = database.FormatStore();
            // selectedDay is read from dgvResults at a fixed column index, in the row identified
            // by the object the null check above tested. The value passes through DriveEventArgs
            // and Package to become a string, and both query variants below embed it.
            string selectedDay = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgvResults, WindowDictionary.EditTemplate(205388), ServerSettings.CleanDirectory(FileStack.EditTemplate(dgvResults)))));
            // chkAutomatic decides which pair of queries runs. Each query wraps selectedDay
            // between two fixed strings through QueueInfo, and the two pairs differ only in that
            // fixed text.
            if (ConfigStack.EditTemplate(chkAutomatic))
            {
                resultTable = database.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1273346), selectedDay, SelectionInvoker.EditTemplate(1274388)));
                // A second table for the same day is passed to ProjectDictionaryMethodDesigner
                // together with resultTable, so the grid gets rows from both queries. The manual
                // branch does the same with its own pair.
                ProjectDictionaryMethodDesigner.EditTemplate(resultTable, database.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1274439), selectedDay, SelectionInvoker.EditTemplate(1275855))));
            }
            else
            {
                resultTable = database.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1275908), selectedDay, SelectionInvoker.EditTemplate(1276774)));
                ProjectDictionaryMethodDesigner.EditTemplate(resultTable, database.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1276893), selectedDay, SelectionInvoker.EditTemplate(1276774))));
            }
            // Binds resultTable to dgvStudents. Every column setting and cell rewrite below needs
            // the columns that this binding creates, so it must come first.
            ActionStream.EditTemplate(dgvStudents, resultTable);
            // Runs the shared parameterless EditTemplate refresh, the same one the filter
            // checkboxes trigger, before colorBox and cmbJetton receive their new sources further
            // down.
            BuildTreeNode(null, null);
            // Looks up two dgvStudents columns by name through RegistryProvider and sets a boolean
            // on each, then sets an integer on a third column through PathSettings.
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvStudents), SelectionInvoker.EditTemplate(4617)), WindowDictionary.EditTemplate(205392) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvStudents), SelectionInvoker.EditTemplate(5364)), WindowDictionary.EditTemplate(205396) != 0);
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvStudents), SelectionInvoker.EditTemplate(50070)), WindowDictionary.EditTemplate(205400));
            // The width-like integer for one column depends on chkAutomatic. In manual mode a
            // different column gets its own value and a NetworkInvoker style string.
            if (ConfigStack.EditTemplate(chkAutomatic))
            {
                PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvStudents), SelectionInvoker.EditTemplate(46261)), WindowDictionary.EditTemplate(205404));
            }
            else
            {
                PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvStudents), SelectionInvoker.EditTemplate(1114972)), WindowDictionary.EditTemplate(205408));
                NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvStudents), SelectionInvoker.EditTemplate(1114972))), SelectionInvoker.EditTemplate(962484));
            }
            // Formats the column whose key also names the source of jettonValues and the column
            // rewritten by the final loop.
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvStudents), SelectionInvoker.EditTemplate(1203098)), WindowDictionary.EditTemplate(205412));
            // Two derived tables are taken from resultTable, each selected by a column key.
            // jettonValues feeds cmbJetton and the caption dictionary, and colorValues feeds
            // colorBox.
            System.Data.DataTable jettonValues = PageEventArgsMethodDesigner.EditTemplate(resultTable, SelectionInvoker.EditTemplate(1203098));
            System.Data.DataTable colorValues = PageEventArgsMethodDesigner.EditTemplate(resultTable, SelectionInvoker.EditTemplate(1175810));
            // colorTable gets two columns named with the shared id key (4863) and text key (3523).
            // A fixed first row is added before the rows taken from the data.
            System.Data.DataTable colorTable = ProcessEventArgs.EditTemplate();
            System.Data.DataColumn colorIdColumn = DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(colorTable), SelectionInvoker.EditTemplate(4863));
            System.Data.DataColumn colorTextColumn = DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(colorTable), SelectionInvoker.EditTemplate(3523));
            System.Data.DataRowCollection colorRows = IconDictionary.EditTemplate(colorTable);
            // The seed row is built as an object array whose length and slot positions come from
            // WindowDictionary. It always sits ahead of the data rows in colorBox.
            object[] colorItems = new object[WindowDictionary.EditTemplate(205416)];
            colorItems[WindowDictionary.EditTemplate(205420)] = SelectionInvoker.EditTemplate(312);
            colorItems[WindowDictionary.EditTemplate(205424)] = SelectionInvoker.EditTemplate(1209852);
            System.Data.DataRow colorRow = AssemblyAttribute.EditTemplate(colorRows, colorItems);
            // Adds one colorTable row per colorValues row. Both cells are read by numeric field
            // position through PathService, not by name, so the column order of colorValues
            // matters.
            for (int DevelopmentBuilder = WindowDictionary.EditTemplate(205428); DevelopmentBuilder < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(colorValues)); DevelopmentBuilder += WindowDictionary.EditTemplate(205452))
            {
                System.Data.DataRowCollection newColorRows = IconDictionary.EditTemplate(colorTable);
                object[] newColorItems = new object[WindowDictionary.EditTemplate(205432)];
                newColorItems[WindowDictionary.EditTemplate(205436)] = Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(colorValues), DevelopmentBuilder), WindowDictionary.EditTemplate(205440)));
                newColorItems[WindowDictionary.EditTemplate(205444)] = Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(colorValues), DevelopmentBuilder), WindowDictionary.EditTemplate(205448)));
                System.Data.DataRow newColorRow = AssemblyAttribute.EditTemplate(newColorRows, newColorItems);
            }
            // Binds colorBox to the finished table and then sets a fixed selection. Setting the
            // selection before binding would have nothing to select.
            PathScope.EditTemplate(colorBox, colorTable);
            ActionLoader.EditTemplate(colorBox, (object)WindowDictionary.EditTemplate(205456));
            // jettonTable has the same two-column shape and gets its own fixed seed row. cmbJetton
            // later uses the text key for display and the id key for values.
            System.Data.DataTable jettonTable = ProcessEventArgs.EditTemplate();
            System.Data.DataColumn jettonIdColumn = DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(jettonTable), SelectionInvoker.EditTemplate(4863));
            System.Data.DataColumn jettonTextColumn = DeviceContext.EditTemplate(OptionsDesigner.EditTemplate(jettonTable), SelectionInvoker.EditTemplate(3523));
            System.Data.DataRowCollection jettonRows = IconDictionary.EditTemplate(jettonTable);
            object[] jettonItems = new object[WindowDictionary.EditTemplate(205460)];
            jettonItems[WindowDictionary.EditTemplate(205464)] = SelectionInvoker.EditTemplate(5613);
            jettonItems[WindowDictionary.EditTemplate(205468)] = SelectionInvoker.EditTemplate(1203105);
            System.Data.DataRow jettonRow = AssemblyAttribute.EditTemplate(jettonRows, jettonItems);
            // lookupTable is the last query of this method, and gyh is called on the same
            // QueueAttribute right after it. The caption loop below works only on tables that have
            // already been fetched.
            System.Data.DataTable lookupTable = database.gye(SelectionInvoker.EditTemplate(1203130));
            database.gyh();
            // Maps each jetton value to the caption shown for it. The final loop uses it to
            // replace the raw cell values in dgvStudents.
            System.Collections.Generic.Dictionary<string, string> captions = PluginType.EditTemplate();
            // Receives the ref output of DatabaseEventArgs in the caption loop; its value is never
            // read afterwards, only the boolean result steers the branch.
            int number = default(int);
            // پر کردن جدول
            for (int DevelopmentBuilder = WindowDictionary.EditTemplate(205472); DevelopmentBuilder < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(jettonValues)); DevelopmentBuilder += WindowDictionary.EditTemplate(205504))
            {
                // value is the text-key field of the current jettonValues row, read by name
                // through PluginLayout.
                string value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(jettonValues), DevelopmentBuilder), SelectionInvoker.EditTemplate(3523)));
                string caption = "";
                // When DeploymentResolver matches value against "", a fixed caption goes into the
                // dictionary only. The continue skips adding a jettonTable row, so cmbJetton never
                // lists that value.
                if (DeploymentResolver.EditTemplate(value, ""))
                {
                    caption = SelectionInvoker.EditTemplate(1278081);
                    EmulatorService.EditTemplate(captions, value, caption);
                    continue;
                }
                System.Data.DataRow[] found;
                // The boolean from DatabaseEventArgs selects which filter text is used on
                // lookupTable. Both filters embed value between a fixed prefix and the closing
                // string 4097.
                if (DatabaseEventArgs.EditTemplate(value, ref number))
                {
                    // PathStack returns a DataRow array; its length is compared with a
                    // WindowDictionary threshold to decide whether a match was found.
                    found = PathStack.EditTemplate(lookupTable, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1278094), value, SelectionInvoker.EditTemplate(4097)));
                    // With a match, the caption joins a field of the matched row, a fixed string,
                    // value and a closing string. Without one, it is value wrapped in fixed
                    // strings, so every value gets a caption either way.
                    if (found.Length > WindowDictionary.EditTemplate(205476))
                        caption = ViewFactory.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205480)], SelectionInvoker.EditTemplate(47873))), SelectionInvoker.EditTemplate(59754), value, SelectionInvoker.EditTemplate(3934));
                    else
                        caption = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1203250), value, SelectionInvoker.EditTemplate(3934));
                }
                else
                {
                    // Same caption building as the other branch; only the filter prefix used
                    // against lookupTable differs.
                    found = PathStack.EditTemplate(lookupTable, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1203225), value, SelectionInvoker.EditTemplate(4097)));
                    if (found.Length > WindowDictionary.EditTemplate(205484))
                        caption = ViewFactory.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205488)], SelectionInvoker.EditTemplate(47873))), SelectionInvoker.EditTemplate(59754), value, SelectionInvoker.EditTemplate(3934));
                    else
                        caption = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1203250), value, SelectionInvoker.EditTemplate(3934));
                }
                // Each non-skipped value adds a (value, caption) row to jettonTable and the same
                // pair to captions. The combo list and the dictionary therefore stay in step,
                // except for the special value handled above.
                System.Data.DataRowCollection newJettonRows = IconDictionary.EditTemplate(jettonTable);
                object[] newJettonItems = new object[WindowDictionary.EditTemplate(205492)];
                newJettonItems[WindowDictionary.EditTemplate(205496)] = value;
                newJettonItems[WindowDictionary.EditTemplate(205500)] = caption;
                System.Data.DataRow newJettonRow = AssemblyAttribute.EditTemplate(newJettonRows, newJettonItems);
                EmulatorService.EditTemplate(captions, value, caption);
            }
            // Binds cmbJetton to jettonTable, sets its display member to the text key and its
            // value member to the id key, then sets a selection index from WindowDictionary.
            DirectoryInvokerMethodDesigner.EditTemplate(cmbJetton, jettonTable);
            AddinEventArgsMethodDesigner.EditTemplate(cmbJetton, SelectionInvoker.EditTemplate(3523));
            StreamTableMethodDesigner.EditTemplate(cmbJetton, SelectionInvoker.EditTemplate(4863));
            ConfigHelperMethodDesigner.EditTemplate(cmbJetton, WindowDictionary.EditTemplate(205508));
            // Visits every dgvStudents row and replaces the cell in the jetton column with its
            // caption from captions. It must run after the caption loop, because any value not yet
            // in the dictionary cannot be translated.
            for (int DevelopmentBuilder = WindowDictionary.EditTemplate(205512); DevelopmentBuilder < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvStudents)); DevelopmentBuilder += WindowDictionary.EditTemplate(205516))
            {
                // The cell's current value is turned into a string key for the ProcessCollection
                // lookup, and the result is written back to the same cell through MemoryLayout.
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvStudents, SelectionInvoker.EditTemplate(1203098), DevelopmentBuilder), ProcessCollection.EditTemplate(captions, Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvStudents, SelectionInvoker.EditTemplate(1203098), DevelopmentBuilder)))));
            }
            // Closes the bracket opened with ServerTree near the top of the method.
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
        }
        /// <summary>
        /// Sends dgvResults, captionPosition and colorList to Builder.CleanDirectory together with
        /// a new form from LineFactory.EditTemplate. That factory returns a frm_PrintPreview, as
        /// the typed local in FormatStore shows. The designer attaches this to tls_Exit.
        /// </summary>
        private void CloneSymbol(object sender, System.EventArgs e)
        {
            Builder.CleanDirectory(LineFactory.EditTemplate(), dgvResults, "", "", "", captionPosition, colorList, "", WindowDictionary.EditTemplate(205520) != 0);
        }
        /// <summary>
        /// Sends dgvStudents to a print preview with a caption describing the selected dgvResults
        /// row. The designer attaches this to tlsExportExcel.
        /// </summary>
        private void FormatStore(object sender, System.EventArgs e)
        {
            string caption = "";
            // The caption joins a fixed prefix, chosen by chkAutomatic, with the cell under the
            // key that the designer also gives lastCaption, in the current dgvResults row. Any
            // exception, for example when no row is current, is swallowed and caption stays "".
            try
            {
                if (ConfigStack.EditTemplate(chkAutomatic))
                {
                    caption = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1278111), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dgvResults)), SelectionInvoker.EditTemplate(1181920)))));
                }
                else
                    caption = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1278180), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dgvResults)), SelectionInvoker.EditTemplate(1181920)))));
            }
            catch
            { }
            string subCaption = "";
            // LineFactory.EditTemplate returns the frm_PrintPreview that Builder.EditTemplate
            // fills. subCaption is always "" here.
            frm_PrintPreview preview = LineFactory.EditTemplate();
            Builder.EditTemplate(preview, dgvStudents, "", "", "", caption, subCaption, "", WindowDictionary.EditTemplate(205524) != 0);
        }
        /// <summary>
        /// Attached to the three filter checkboxes; it ignores its arguments and reruns the
        /// parameterless EditTemplate, which CleanDirectory(object, EventArgs) also calls directly.
        /// </summary>
        private void BuildTreeNode(object sender, System.EventArgs e)
        {
            EditTemplate();
        }
        /// <summary>
        /// Fills dgvResults with one row per step of the ucrRange range, taking six values per step
        /// from a single range query. The designer attaches it to tlsPrint. At the end it calls the
        /// detail loader, so dgvStudents follows the new first selection.
        /// </summary>
        private void RebuildAddin(object sender, System.EventArgs e)
        {
            // ConnectionSet fills parentNodeId and rootId and returns a flag. A flag matching the
            // WindowDictionary value, or an empty-looking parentNodeId, ends the method before any
            // grid or field is touched beyond those two out values.
            if ((ConnectionSet.EditTemplate(ucrRange, out parentNodeId, out rootId) ? 1 : 0) == WindowDictionary.EditTemplate(205528))
            {
                return;
            }
            if (DeploymentResolver.EditTemplate(parentNodeId, ""))
            {
                return;
            }
            // Both values are set only after the range checks pass, so an early return keeps the
            // ones from the previous run for CloneSymbol.
            captionPosition = SelectionInvoker.EditTemplate(135782);
            colorList = ActivatorInvoker.EditTemplate(ucrRange);
            // Sets a flag on grpResult and tlsExportExcel before the load starts.
            XmlFileDictionary.EditTemplate(grpResult, WindowDictionary.EditTemplate(205532) != 0);
            PageHelper.EditTemplate(tlsExportExcel, WindowDictionary.EditTemplate(205536) != 0);
            // Placeholder table, replaced by one of the two query results below. PcitureSerializer
            // receives whichever table was loaded once the loop ends.
            System.Data.DataTable dayTable = ProcessEventArgs.EditTemplate();
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            string currentDay = parentNodeId;
            // resultTable is dropped here and rebuilt only by the CleanDirectory(object,
            // EventArgs) call at the end of this method.
            resultTable = null;
            // Acts on the dgvResults row collection before new rows are inserted, so each run
            // starts from the rows this loop adds.
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dgvResults));
            QueueAttribute database = new QueueAttribute();
            // The six column keys set here are the same keys the loop reads as field names from
            // dayTable, so each grid column shows the dayTable field of the same name. The first
            // group sets a boolean per column, and the NetworkInvoker group sets one style string
            // on all six.
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203550)), WindowDictionary.EditTemplate(205540) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203557)), WindowDictionary.EditTemplate(205544) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203564)), WindowDictionary.EditTemplate(205548) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203571)), WindowDictionary.EditTemplate(205552) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203578)), WindowDictionary.EditTemplate(205556) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203585)), WindowDictionary.EditTemplate(205560) != 0);
            NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203550))), SelectionInvoker.EditTemplate(962484));
            NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203557))), SelectionInvoker.EditTemplate(962484));
            NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203564))), SelectionInvoker.EditTemplate(962484));
            NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203571))), SelectionInvoker.EditTemplate(962484));
            NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203578))), SelectionInvoker.EditTemplate(962484));
            NetworkInvoker.EditTemplate(DeploymentList.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203585))), SelectionInvoker.EditTemplate(962484));
            // Both query variants join five parts with FileSettings, placing parentNodeId and
            // rootId between fixed strings. One range query serves the whole loop, so no query
            // runs inside it.
            if (ConfigStack.EditTemplate(chkAutomatic))
            {
                string[] queryParts = new string[WindowDictionary.EditTemplate(205564)];
                queryParts[WindowDictionary.EditTemplate(205568)] = SelectionInvoker.EditTemplate(1278247);
                queryParts[WindowDictionary.EditTemplate(205572)] = parentNodeId;
                queryParts[WindowDictionary.EditTemplate(205576)] = SelectionInvoker.EditTemplate(1242216);
                queryParts[WindowDictionary.EditTemplate(205580)] = rootId;
                queryParts[WindowDictionary.EditTemplate(205584)] = SelectionInvoker.EditTemplate(1278975);
                dayTable = database.gye(FileSettings.EditTemplate(queryParts));
            }
            else
            {
                string[] queryParts = new string[WindowDictionary.EditTemplate(205588)];
                queryParts[WindowDictionary.EditTemplate(205592)] = SelectionInvoker.EditTemplate(1279012);
                queryParts[WindowDictionary.EditTemplate(205596)] = parentNodeId;
                queryParts[WindowDictionary.EditTemplate(205600)] = SelectionInvoker.EditTemplate(1242216);
                queryParts[WindowDictionary.EditTemplate(205604)] = rootId;
                queryParts[WindowDictionary.EditTemplate(205608)] = SelectionInvoker.EditTemplate(1279730);
                dayTable = database.gye(FileSettings.EditTemplate(queryParts));
            }
            // Walks currentDay from parentNodeId, advancing it with DockingPaneSet after each
            // step, while DiskEditor accepts it against DockingPaneSet applied to rootId. Example:
            // with a start A and an end C whose successors are B and D, the loop visits A, B and
            // C, provided the check holds for each against D.
            while (DiskEditor.EditTemplate(currentDay, DockingPaneSet.EditTemplate(rootId)))
            {
                // Selects the dayTable rows for this step by a filter that wraps currentDay in
                // fixed strings. When more than one row matches, only the row at the
                // WindowDictionary index is used.
                System.Data.DataRow[] found = PathStack.EditTemplate(dayTable, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(81511), currentDay, SelectionInvoker.EditTemplate(4097)));
                if (found.Length > WindowDictionary.EditTemplate(205612))
                {
                    // For each of the six columns, only when its ToolboxService state matches the
                    // constant, the boolean from RegistryStream is set from ActivityDesigner. That
                    // helper compares the day's field with the SelectionInvoker(312) string, the
                    // same string the no-match branch writes into every cell.
                    if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203550))) ? 1 : 0) == WindowDictionary.EditTemplate(205616)) RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203550)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205620)], SelectionInvoker.EditTemplate(1203550))), SelectionInvoker.EditTemplate(312)));
                    if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203557))) ? 1 : 0) == WindowDictionary.EditTemplate(205624)) RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203557)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205628)], SelectionInvoker.EditTemplate(1203557))), SelectionInvoker.EditTemplate(312)));
                    if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203564))) ? 1 : 0) == WindowDictionary.EditTemplate(205632)) RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203564)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205636)], SelectionInvoker.EditTemplate(1203564))), SelectionInvoker.EditTemplate(312)));
                    if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203571))) ? 1 : 0) == WindowDictionary.EditTemplate(205640)) RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203571)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205644)], SelectionInvoker.EditTemplate(1203571))), SelectionInvoker.EditTemplate(312)));
                    if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203578))) ? 1 : 0) == WindowDictionary.EditTemplate(205648)) RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203578)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205652)], SelectionInvoker.EditTemplate(1203578))), SelectionInvoker.EditTemplate(312)));
                    if ((ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203585))) ? 1 : 0) == WindowDictionary.EditTemplate(205656)) RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgvResults), SelectionInvoker.EditTemplate(1203585)), ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205660)], SelectionInvoker.EditTemplate(1203585))), SelectionInvoker.EditTemplate(312)));
                    // The row is inserted at the index PartitionLoader reports for the row
                    // collection. The value array holds currentDay first and then the six fields,
                    // in the same order as the column keys above.
                    System.Windows.Forms.DataGridViewRowCollection rows = WindowSite.EditTemplate(dgvResults);
                    int rowIndex = PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvResults));
                    object[] values = new object[WindowDictionary.EditTemplate(205664)];
                    values[WindowDictionary.EditTemplate(205668)] = currentDay;
                    values[WindowDictionary.EditTemplate(205672)] = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205676)], SelectionInvoker.EditTemplate(1203550)));
                    values[WindowDictionary.EditTemplate(205680)] = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205684)], SelectionInvoker.EditTemplate(1203557)));
                    values[WindowDictionary.EditTemplate(205688)] = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205692)], SelectionInvoker.EditTemplate(1203564)));
                    values[WindowDictionary.EditTemplate(205696)] = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205700)], SelectionInvoker.EditTemplate(1203571)));
                    values[WindowDictionary.EditTemplate(205704)] = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205708)], SelectionInvoker.EditTemplate(1203578)));
                    values[WindowDictionary.EditTemplate(205712)] = Package.EditTemplate(PluginLayout.EditTemplate(found[WindowDictionary.EditTemplate(205716)], SelectionInvoker.EditTemplate(1203585)));
                    BuilderAttribute.EditTemplate(rows, rowIndex, values);
                }
                else
                {
                    // A step with no matching dayTable row still gets a grid row: currentDay
                    // followed by the SelectionInvoker(312) string in all six value slots. The
                    // number of grid rows therefore depends only on the range, not on the data.
                    System.Windows.Forms.DataGridViewRowCollection rows = WindowSite.EditTemplate(dgvResults);
                    int rowIndex = PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvResults));
                    object[] values = new object[WindowDictionary.EditTemplate(205720)];
                    values[WindowDictionary.EditTemplate(205724)] = currentDay;
                    values[WindowDictionary.EditTemplate(205728)] = SelectionInvoker.EditTemplate(312);
                    values[WindowDictionary.EditTemplate(205732)] = SelectionInvoker.EditTemplate(312);
                    values[WindowDictionary.EditTemplate(205736)] = SelectionInvoker.EditTemplate(312);
                    values[WindowDictionary.EditTemplate(205740)] = SelectionInvoker.EditTemplate(312);
                    values[WindowDictionary.EditTemplate(205744)] = SelectionInvoker.EditTemplate(312);
                    values[WindowDictionary.EditTemplate(205748)] = SelectionInvoker.EditTemplate(312);
                    BuilderAttribute.EditTemplate(rows, rowIndex, values);
                }
                // Advancing the cursor is the last statement of the loop body, so every visited
                // value, including the start, gets exactly one row.
                currentDay = DockingPaneSet.EditTemplate(currentDay);
            }
            // Closes the ToolboxOptions bracket, then hands dayTable to PcitureSerializer once it
            // is no longer needed.
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
            PcitureSerializer.EditTemplate(dayTable);
            // Reloads the detail grid with null arguments after the refill. If dgvResults ends up
            // with no row, the detail loader's null guard returns at once.
            CleanDirectory(null, null);
        }
        /// <summary>
        /// Fills dgvResults with per-step totals. For each step of the ucrRange range it loads that
        /// step's tables, drops rows that are excluded or repeated, sorts each remaining row by its
        /// type into counters, and adds one summary row. The counters are declared inside the loop,
        /// so each step starts its totals afresh.
        /// </summary>
        private void OrderClient(object sender, System.EventArgs e)
        {
            // Unlike RebuildAddin, the flags, captionPosition and a cleared colorList are set
            // before the range checks, so they change even when the method returns early.
            XmlFileDictionary.EditTemplate(grpResult, WindowDictionary.EditTemplate(205752) != 0);
            PageHelper.EditTemplate(tlsExportExcel, WindowDictionary.EditTemplate(205756) != 0);
            captionPosition = SelectionInvoker.EditTemplate(1180971);
            colorList = "";
            if ((ConnectionSet.EditTemplate(ucrRange, out parentNodeId, out rootId) ? 1 : 0) == WindowDictionary.EditTemplate(205760))
            {
                return;
            }
            if (DeploymentResolver.EditTemplate(parentNodeId, ""))
            {
                return;
            }
            colorList = ActivatorInvoker.EditTemplate(ucrRange);
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            // The start cursor is GroupHelper applied to parentNodeId, not parentNodeId itself.
            // The loop ends when ContextDesigner rejects the cursor against rootId.
            string currentDay = GroupHelper.EditTemplate(parentNodeId);
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dgvResults));
            QueueAttribute database = new QueueAttribute();
            // The boolean from FormatStore on the new QueueAttribute is kept but not used again;
            // gyh runs on the same object after the loop.
            bool manualQueue = database.FormatStore();
            // dayOfWeek and newGroup get starting values here. Inside the loop dayOfWeek is
            // recomputed from each cursor value before use, and newGroup is reset at the end of
            // each pass.
            int dayOfWeek = WindowDictionary.EditTemplate(205764);
            bool newGroup = WindowDictionary.EditTemplate(205768) != 0;
            while (ContextDesigner.EditTemplate(currentDay, rootId))
            {
                // Recomputes dayOfWeek for the current step before the row filters, which compare
                // it with each row's weekDays field.
                dayOfWeek = TreeNodeTable.EditTemplate(currentDay);
                // Five queries run per step. dayTable, firstExclusions and secondExclusions embed
                // currentDay twice, typeTable once, and generalTable uses no step value at all.
                // The number of queries grows with the length of the range.
                string[] dayQuery = new string[WindowDictionary.EditTemplate(205772)];
                dayQuery[WindowDictionary.EditTemplate(205776)] = SelectionInvoker.EditTemplate(1279835);
                dayQuery[WindowDictionary.EditTemplate(205780)] = currentDay;
                dayQuery[WindowDictionary.EditTemplate(205784)] = SelectionInvoker.EditTemplate(1281109);
                dayQuery[WindowDictionary.EditTemplate(205788)] = currentDay;
                dayQuery[WindowDictionary.EditTemplate(205792)] = SelectionInvoker.EditTemplate(1281178);
                System.Data.DataTable dayTable = database.gye(FileSettings.EditTemplate(dayQuery));
                System.Data.DataTable generalTable = database.gye(SelectionInvoker.EditTemplate(1281484));
                System.Data.DataTable typeTable = database.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1281527), currentDay, SelectionInvoker.EditTemplate(14928)));
                string[] firstQuery = new string[WindowDictionary.EditTemplate(205796)];
                firstQuery[WindowDictionary.EditTemplate(205800)] = SelectionInvoker.EditTemplate(1281969);
                firstQuery[WindowDictionary.EditTemplate(205804)] = currentDay;
                firstQuery[WindowDictionary.EditTemplate(205808)] = SelectionInvoker.EditTemplate(48660);
                firstQuery[WindowDictionary.EditTemplate(205812)] = currentDay;
                firstQuery[WindowDictionary.EditTemplate(205816)] = SelectionInvoker.EditTemplate(50006);
                System.Data.DataTable firstExclusions = database.gye(FileSettings.EditTemplate(firstQuery));
                string[] secondQuery = new string[WindowDictionary.EditTemplate(205820)];
                secondQuery[WindowDictionary.EditTemplate(205824)] = SelectionInvoker.EditTemplate(1282066);
                secondQuery[WindowDictionary.EditTemplate(205828)] = currentDay;
                secondQuery[WindowDictionary.EditTemplate(205832)] = SelectionInvoker.EditTemplate(48660);
                secondQuery[WindowDictionary.EditTemplate(205836)] = currentDay;
                secondQuery[WindowDictionary.EditTemplate(205840)] = SelectionInvoker.EditTemplate(14928);
                System.Data.DataTable secondExclusions = database.gye(FileSettings.EditTemplate(secondQuery));
                // Per-step counters. runningTotal and runningExtra are copied into lastTotal and
                // lastExtra after the row loop, and those copies are passed by ref to DomainTree
                // for the summary row.
                int lastTotal = WindowDictionary.EditTemplate(205844);
                int runningTotal = WindowDictionary.EditTemplate(205848);
                int firstCount = WindowDictionary.EditTemplate(205852);
                int secondCount = WindowDictionary.EditTemplate(205856);
                int lastExtra = WindowDictionary.EditTemplate(205860);
                int runningExtra = WindowDictionary.EditTemplate(205864);
                int thirdCount = WindowDictionary.EditTemplate(205868);
                // lastKey holds only the most recently accepted person key, so the duplicate skip
                // below only catches rows whose key matches that one key.
                string lastKey = "";
                // Visits each dayTable row, starting and stepping by WindowDictionary values, and
                // reads every field by name from the row at that index.
                for (int row = WindowDictionary.EditTemplate(205872); row < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dayTable)); row += WindowDictionary.EditTemplate(206012))
                {
                    string personKey = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dayTable), row), SelectionInvoker.EditTemplate(1282171)));
                    // The skip compares with lastKey before it is updated. lastKey is assigned
                    // before the exclusion checks, so a key that is then excluded still blocks the
                    // rows that follow with the same key.
                    if (DeploymentResolver.EditTemplate(lastKey, personKey))
                        continue;
                    lastKey = personKey;
                    // A person found in either exclusion table, through a filter of a fixed prefix
                    // plus personKey, is skipped for this step and adds nothing to any counter.
                    if (PathStack.EditTemplate(firstExclusions, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(22111), personKey)).Length > WindowDictionary.EditTemplate(205876)) continue;
                    if (PathStack.EditTemplate(secondExclusions, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(22111), personKey)).Length > WindowDictionary.EditTemplate(205880)) continue;
                    // jettonType starts from the row's own field. When the row's flag field
                    // matches SelectionInvoker(312), the type is replaced by the value from
                    // typeTable for that person, and a person with no typeTable row is skipped.
                    string jettonType = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dayTable), row), SelectionInvoker.EditTemplate(66576)));
                    if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dayTable), row), SelectionInvoker.EditTemplate(68270))), SelectionInvoker.EditTemplate(312)))
                    {
                        System.Data.DataRow[] typeRows = PathStack.EditTemplate(typeTable, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(22111), personKey));
                        if (typeRows.Length == WindowDictionary.EditTemplate(205884)) continue;
                        jettonType = Package.EditTemplate(PluginLayout.EditTemplate(typeRows[WindowDictionary.EditTemplate(205888)], SelectionInvoker.EditTemplate(66576)));
                    }
                    else
                    {
                        // Rows without that flag are skipped when generalTable has a row for
                        // currentDay, or when ActivatorEventArgs, given the row's weekDays and the
                        // step's dayOfWeek, returns the WindowDictionary value.
                        if (PathStack.EditTemplate(generalTable, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(22098), currentDay, SelectionInvoker.EditTemplate(4097))).Length > WindowDictionary.EditTemplate(205892)) continue;
                        string weekDays = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dayTable), row), SelectionInvoker.EditTemplate(68327)));
                        if (ActivatorEventArgs.EditTemplate(weekDays, dayOfWeek) == WindowDictionary.EditTemplate(205896)) continue;
                    }
                    // Sorts the row into one of five type groups. A type matching none of them
                    // passes every filter but changes no counter. The first group adds to
                    // firstCount only when the field under key 929494 matches
                    // SelectionInvoker(301).
                    if (DeploymentResolver.EditTemplate(jettonType, SelectionInvoker.EditTemplate(1169345)))
                    {
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dayTable), row), SelectionInvoker.EditTemplate(929494))), SelectionInvoker.EditTemplate(301))) firstCount += WindowDictionary.EditTemplate(205944);
                    }
                    else if (DeploymentResolver.EditTemplate(jettonType, SelectionInvoker.EditTemplate(46213)) || DeploymentResolver.EditTemplate(jettonType, SelectionInvoker.EditTemplate(76195)))
                    {
                        // The second group always adds to firstCount, and adds to runningTotal
                        // only when the field under key 929231 matches SelectionInvoker(301).
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dayTable), row), SelectionInvoker.EditTemplate(929231))), SelectionInvoker.EditTemplate(301))) runningTotal += WindowDictionary.EditTemplate(205948);
                        firstCount += WindowDictionary.EditTemplate(205952);
                    }
                    else if (DeploymentResolver.EditTemplate(jettonType, SelectionInvoker.EditTemplate(76202)))
                    {
                        // The third group adds to secondCount, runningTotal, thirdCount and
                        // runningExtra without any condition. For example, two accepted rows of
                        // this type add each of those increments twice.
                        secondCount += WindowDictionary.EditTemplate(205956);
                        runningTotal += WindowDictionary.EditTemplate(205960);
                        thirdCount += WindowDictionary.EditTemplate(205964);
                        runningExtra += WindowDictionary.EditTemplate(205968);
                    }
                    else if (DeploymentResolver.EditTemplate(jettonType, SelectionInvoker.EditTemplate(76216)))
                    {
                        // The fourth group adds the same four counters as the third, and also adds
                        // to firstCount when the field under key 929494 matches
                        // SelectionInvoker(301).
                        if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dayTable), row), SelectionInvoker.EditTemplate(929494))), SelectionInvoker.EditTemplate(301))) firstCount += WindowDictionary.EditTemplate(205972);
                        secondCount += WindowDictionary.EditTemplate(205976);
                        runningTotal += WindowDictionary.EditTemplate(205980);
                        thirdCount += WindowDictionary.EditTemplate(205984);
                        runningExtra += WindowDictionary.EditTemplate(205988);
                    }
                    else if (DeploymentResolver.EditTemplate(jettonType, SelectionInvoker.EditTemplate(76209)) || DeploymentResolver.EditTemplate(jettonType, SelectionInvoker.EditTemplate(76223)))
                    {
                        // The fifth group adds to all five counters without any condition.
                        secondCount += WindowDictionary.EditTemplate(205992);
                        firstCount += WindowDictionary.EditTemplate(205996);
                        runningTotal += WindowDictionary.EditTemplate(206000);
                        thirdCount += WindowDictionary.EditTemplate(206004);
                        runningExtra += WindowDictionary.EditTemplate(206008);
                    }
                }
                // The copies are taken after all rows are counted, so the summary row holds the
                // step's full totals for runningTotal and runningExtra.
                lastTotal = runningTotal;
                lastExtra = runningExtra;
                // A summary row is added only when newGroup, read as 0 or 1, matches the constant.
                // Its values are currentDay, then the totals, firstCount, secondCount, the extra
                // total and thirdCount, in that order, each converted through DomainTree by ref.
                if ((newGroup ? 1 : 0) == WindowDictionary.EditTemplate(206016))
                {
                    System.Windows.Forms.DataGridViewRowCollection rows = WindowSite.EditTemplate(dgvResults);
                    int rowIndex = PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvResults));
                    object[] values = new object[WindowDictionary.EditTemplate(206020)];
                    values[WindowDictionary.EditTemplate(206024)] = currentDay;
                    values[WindowDictionary.EditTemplate(206028)] = DomainTree.EditTemplate(ref lastTotal);
                    values[WindowDictionary.EditTemplate(206032)] = DomainTree.EditTemplate(ref firstCount);
                    values[WindowDictionary.EditTemplate(206036)] = DomainTree.EditTemplate(ref secondCount);
                    values[WindowDictionary.EditTemplate(206040)] = DomainTree.EditTemplate(ref lastExtra);
                    values[WindowDictionary.EditTemplate(206044)] = DomainTree.EditTemplate(ref thirdCount);
                    BuilderAttribute.EditTemplate(rows, rowIndex, values);
                }
                // newGroup is set from a constant after every step, so only the first pass can see
                // its starting value from before the loop.
                newGroup = WindowDictionary.EditTemplate(206048) != 0;
                currentDay = DockingPaneSet.EditTemplate(currentDay);
            }
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
            // Calls gyh once after the loop on the single QueueAttribute used for all five
            // per-step queries.
            database.gyh();
        }
        /// <summary>
        /// Attached to cmdDescState. For each entry of the ConnectionResolver collection of
        /// dgvStudents, it runs a statement built from a fixed prefix and that entry's field under
        /// key 5364, which is also the name of a dgvStudents column set earlier. It then reloads
        /// the details and shows a fixed message.
        /// </summary>
        private void RebuildStore(object sender, System.EventArgs e)
        {
            // Returns when the collection count matches the constant, and also when
            // EmulatorDictionary("") returns false, so no statement runs unless that second check
            // passes.
            if (MenuItemOptions.EditTemplate(ConnectionResolver.EditTemplate(dgvStudents)) == WindowDictionary.EditTemplate(206052)) return;
            if (!EmulatorDictionary.EditTemplate("")) return;
            QueueAttribute database = new QueueAttribute();
            // The loop bound is read again from dgvStudents on each pass. The int returned by
            // database.EditTemplate for each entry is not checked.
            for (int DevelopmentBuilder = WindowDictionary.EditTemplate(206056); DevelopmentBuilder < MenuItemOptions.EditTemplate(ConnectionResolver.EditTemplate(dgvStudents)); DevelopmentBuilder += WindowDictionary.EditTemplate(206064))
            {
                int result = database.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1179392), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FunctionInfo.EditTemplate(ConnectionResolver.EditTemplate(dgvStudents), DevelopmentBuilder)), SelectionInvoker.EditTemplate(5364))))), WindowDictionary.EditTemplate(206060) != 0);
            }
            // Reloads dgvStudents and its lists through the detail loader, so the grid shows the
            // data as it is after the statements above.
            CleanDirectory(null, null);
            AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1103534));
        }
        /// <summary>
        /// Attached to cmbJetton; like BuildTreeNode, it ignores its arguments and reruns the
        /// parameterless EditTemplate.
        /// </summary>
        private void LoadQueue(object sender, System.EventArgs e)
        {
            EditTemplate();
        }
        /// <summary>
        /// Attached to colorBox through an EventHandler&lt;CB._EventArgs&gt;, so it needs this
        /// two-argument signature; it too reruns the parameterless EditTemplate.
        /// </summary>
        private void EditTemplate(object sender, CB._EventArgs e)
        {
            EditTemplate();
        }
        /// <summary>
        /// Disposes components only when disposing is true and components is set. The ternary
        /// yields 1 in that case and a WindowDictionary value when disposing is false.
        /// StreamProvider then runs with the same flag in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing ? (components != null ? 1 : 0) : WindowDictionary.EditTemplate(206080)) != 0)
            {
                ConditionTree.EditTemplate(components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer setup called first by the constructor. It creates every control, wraps all
        /// settings between the opening helper calls on the containers and the matching closing
        /// calls at the end, and attaches every event handler except the dgvResults column
        /// builder's.
        /// </summary>
        private void CleanDirectory()
        {
            // Eight cell styles are created up front. dataGridViewCellStyle1 goes to the
            // dgvResults headers, style 2 to lastCaption, and styles 3 to 8 to the six standalone
            // columns below.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = BitmapAttribute.EditTemplate();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = BitmapAttribute.EditTemplate();
            toolStrip1 = ControlAttribute.EditTemplate();
            tlsPrint = ConnectionDesigner.EditTemplate();
            tls_Exit = ConnectionDesigner.EditTemplate();
            tlsExportExcel = ConnectionDesigner.EditTemplate();
            dgvResults = ViewTree.EditTemplate();
            lastCaption = ControlHelper.EditTemplate();
            dgvStudents = ViewTree.EditTemplate();
            grpStudents = RegistryCollection.EditTemplate();
            grpResult = RegistryCollection.EditTemplate();
            cmdDescState = MethodInfo.EditTemplate();
            cmbJetton = PageSerializerMethodDesigner.EditTemplate();
            labelX1 = ConfigEditor.EditTemplate();
            chkShowWoIn = MenuService.EditTemplate();
            chkOnlyAbsence = MenuService.EditTemplate();
            lblClosedText = ConfigEditor.EditTemplate();
            chkHaveAdvance = MenuService.EditTemplate();
            colorBox = DomainSettings.EditTemplate();
            grpTools = RegistryCollection.EditTemplate();
            chkAutomatic = MenuService.EditTemplate();
            ucrRange = SolutionLayout.EditTemplate();
            ID = ControlHelper.EditTemplate();
            TestTextCol = ControlHelper.EditTemplate();
            SubMarkCol = ControlHelper.EditTemplate();
            OrderCol = ControlHelper.EditTemplate();
            col00001 = ControlHelper.EditTemplate();
            col00002 = ControlHelper.EditTemplate();
            panelEx1 = AssistantManager.EditTemplate();
            toolsGrid = XmlFileSite.EditTemplate();
            // These calls cover the same objects as the block at the end of the method:
            // toolStrip1, both grids, the three group boxes, panelEx1 and toolsGrid with its two
            // panels, and then the form. A container added to the layout needs a matching entry in
            // both blocks.
            FileSerializer.CleanDirectory(toolStrip1);
            IconScope.EditTemplate(dgvResults);
            IconScope.EditTemplate(dgvStudents);
            FileSerializer.CleanDirectory(grpStudents);
            FileSerializer.CleanDirectory(grpResult);
            FileSerializer.CleanDirectory(grpTools);
            FileSerializer.CleanDirectory(panelEx1);
            IconScope.EditTemplate(toolsGrid);
            FileSerializer.CleanDirectory(BitmapTree.EditTemplate(toolsGrid));
            FileSerializer.CleanDirectory(QueueDictionary.EditTemplate(toolsGrid));
            FileSerializer.CleanDirectory(toolsGrid);
            FileSerializer.EditTemplate(this);
            // toolStrip1
            Directory.EditTemplate(toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(206084), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(206088), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(206092), (byte)WindowDictionary.EditTemplate(206096)));
            // The three buttons are placed into an item array and added to the strip's item
            // collection in one call through IconHelper.
            ComponentSerializer.EditTemplate(toolStrip1, (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(206100));
            System.Windows.Forms.ToolStripItemCollection toolStripItems = Editor.EditTemplate(toolStrip1);
            System.Windows.Forms.ToolStripItem[] toolStripButtons = new System.Windows.Forms.ToolStripItem[WindowDictionary.EditTemplate(206104)];
            toolStripButtons[WindowDictionary.EditTemplate(206108)] = tlsPrint;
            toolStripButtons[WindowDictionary.EditTemplate(206112)] = tls_Exit;
            toolStripButtons[WindowDictionary.EditTemplate(206116)] = tlsExportExcel;
            IconHelper.EditTemplate(toolStripItems, toolStripButtons);
            ActionManager.EditTemplate(toolStrip1, new System.Drawing.Point(WindowDictionary.EditTemplate(206120), WindowDictionary.EditTemplate(206124)));
            TextFileDesigner.CleanDirectory(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            RegistryLoader.EditTemplate(toolStrip1, new System.Drawing.Size(WindowDictionary.EditTemplate(206128), WindowDictionary.EditTemplate(206132)));
            SelectionToken.EditTemplate(toolStrip1, WindowDictionary.EditTemplate(206136));
            SolutionTree.EditTemplate(toolStrip1, SelectionInvoker.EditTemplate(1094169));
            // tlsPrint
            ProjectLayout.EditTemplate(tlsPrint, Vector.EditTemplate());
            SelectionSite.EditTemplate(tlsPrint, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(206140));
            SymbolManager.EditTemplate(tlsPrint, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tlsPrint, SelectionInvoker.EditTemplate(1127511));
            ActivatorType.EditTemplate(tlsPrint, new System.Drawing.Size(WindowDictionary.EditTemplate(206144), WindowDictionary.EditTemplate(206148)));
            LineDictionary.EditTemplate(tlsPrint, SelectionInvoker.EditTemplate(1127526));
            StreamCollection.EditTemplate(tlsPrint, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(206152));
            // tlsPrint starts RebuildAddin, the range fill; the names of the buttons do not match
            // what their handlers do.
            XmlFileConverter.EditTemplate(tlsPrint, new System.EventHandler(RebuildAddin));
            // tls_Exit
            ProjectLayout.EditTemplate(tls_Exit, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(tls_Exit, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(206156));
            SymbolManager.EditTemplate(tls_Exit, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tls_Exit, SelectionInvoker.EditTemplate(1127535));
            ActivatorType.EditTemplate(tls_Exit, new System.Drawing.Size(WindowDictionary.EditTemplate(206160), WindowDictionary.EditTemplate(206164)));
            LineDictionary.EditTemplate(tls_Exit, SelectionInvoker.EditTemplate(1210056));
            StreamCollection.EditTemplate(tls_Exit, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(206168));
            // tls_Exit starts CloneSymbol, which sends dgvResults to print preview output.
            XmlFileConverter.EditTemplate(tls_Exit, new System.EventHandler(CloneSymbol));
            // tlsExportExcel
            ProjectLayout.EditTemplate(tlsExportExcel, ToolboxLayout.EditTemplate());
            SelectionSite.EditTemplate(tlsExportExcel, (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(206172));
            SymbolManager.EditTemplate(tlsExportExcel, StubStack.EditTemplate());
            ToolboxToken.EditTemplate(tlsExportExcel, SelectionInvoker.EditTemplate(1210087));
            ActivatorType.EditTemplate(tlsExportExcel, new System.Drawing.Size(WindowDictionary.EditTemplate(206176), WindowDictionary.EditTemplate(206180)));
            LineDictionary.EditTemplate(tlsExportExcel, SelectionInvoker.EditTemplate(1210120));
            StreamCollection.EditTemplate(tlsExportExcel, (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(206184));
            // tlsExportExcel starts FormatStore, which sends dgvStudents to a print preview.
            XmlFileConverter.EditTemplate(tlsExportExcel, new System.EventHandler(FormatStore));
            // dgvResults
            MethodEventArgs.EditTemplate(dgvResults, WindowDictionary.EditTemplate(206188) != 0);
            ClientStream.EditTemplate(dgvResults, WindowDictionary.EditTemplate(206192) != 0);
            PcitureInfo.EditTemplate(dgvResults, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(206196));
            PackageResolver.EditTemplate(dgvResults, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgvResults, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(206200));
            StreamQueue.EditTemplate(dataGridViewCellStyle1, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(206204));
            LineType.EditTemplate(dataGridViewCellStyle1, SymbolToken.EditTemplate());
            DatabaseOptions.EditTemplate(dataGridViewCellStyle1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(206208), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(206212), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(206216), (byte)WindowDictionary.EditTemplate(206220)));
            DockingPaneResolver.EditTemplate(dataGridViewCellStyle1, ProjectType.EditTemplate());
            AddinOptions.EditTemplate(dataGridViewCellStyle1, DirectoryType.EditTemplate());
            ConfigEventArgs.EditTemplate(dataGridViewCellStyle1, TextFileList.EditTemplate());
            CommandResolver.EditTemplate(dataGridViewCellStyle1, (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(206224));
            DeviceDictionary.EditTemplate(dgvResults, dataGridViewCellStyle1);
            SymbolStack.EditTemplate(dgvResults, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(206228));
            // dgvResults gets only the lastCaption column at design time; the handler attached
            // through GroupInfo adds the rest from sessionCollection.
            System.Windows.Forms.DataGridViewColumnCollection resultColumns = FileSite.EditTemplate(dgvResults);
            System.Windows.Forms.DataGridViewColumn[] resultColumnArray = new System.Windows.Forms.DataGridViewColumn[WindowDictionary.EditTemplate(206232)];
            resultColumnArray[WindowDictionary.EditTemplate(206236)] = lastCaption;
            SelectionAttribute.EditTemplate(resultColumns, resultColumnArray);
            DatabaseFactory.EditTemplate(dgvResults, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(206240));
            ActionManager.EditTemplate(dgvResults, new System.Drawing.Point(WindowDictionary.EditTemplate(206244), WindowDictionary.EditTemplate(206248)));
            DatabaseManager.EditTemplate(dgvResults, WindowDictionary.EditTemplate(206252) != 0);
            TextFileDesigner.CleanDirectory(dgvResults, SelectionInvoker.EditTemplate(1210151));
            AspectToken.EditTemplate(dgvResults, WindowDictionary.EditTemplate(206256) != 0);
            ActivityQueue.EditTemplate(dgvResults, WindowDictionary.EditTemplate(206260));
            PluginInvoker.EditTemplate(dgvResults, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(206264));
            RegistryLoader.EditTemplate(dgvResults, new System.Drawing.Size(WindowDictionary.EditTemplate(206268), WindowDictionary.EditTemplate(206272)));
            SelectionToken.EditTemplate(dgvResults, WindowDictionary.EditTemplate(206276));
            // Attaches the detail loader CleanDirectory(object, EventArgs) to dgvResults through
            // StreamTree.
            StreamTree.EditTemplate(dgvResults, new System.EventHandler(CleanDirectory));
            // lastCaption
            PluginConverter.EditTemplate(lastCaption, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(206280));
            StreamQueue.EditTemplate(dataGridViewCellStyle2, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(206284));
            ActivityToken.EditTemplate(lastCaption, dataGridViewCellStyle2);
            AssemblyCollection.EditTemplate(lastCaption, WindowDictionary.gwl(206288));
            FunctionSerializer.EditTemplate(lastCaption, SelectionInvoker.EditTemplate(50100));
            DomainStream.EditTemplate(lastCaption, SelectionInvoker.EditTemplate(1181920));
            AspectTree.EditTemplate(lastCaption, WindowDictionary.EditTemplate(206292) != 0);
            AssistantCollection.CleanDirectory(lastCaption, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(206296));
            PathSettings.EditTemplate(lastCaption, WindowDictionary.EditTemplate(206300));
            // dgvStudents
            MethodEventArgs.EditTemplate(dgvStudents, WindowDictionary.EditTemplate(206304) != 0);
            ClientStream.EditTemplate(dgvStudents, WindowDictionary.EditTemplate(206308) != 0);
            DialogInfo.EditTemplate(dgvStudents, WindowDictionary.EditTemplate(206312) != 0);
            ConditionInvoker.EditTemplate(dgvStudents, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206316));
            PackageResolver.EditTemplate(dgvStudents, IconContext.EditTemplate());
            ProjectContext.EditTemplate(dgvStudents, (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(206320));
            SymbolStack.EditTemplate(dgvStudents, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(206324));
            ActionManager.EditTemplate(dgvStudents, new System.Drawing.Point(WindowDictionary.EditTemplate(206328), WindowDictionary.EditTemplate(206332)));
            TextFileDesigner.CleanDirectory(dgvStudents, SelectionInvoker.EditTemplate(1106904));
            AspectToken.EditTemplate(dgvStudents, WindowDictionary.EditTemplate(206336) != 0);
            ActivityQueue.EditTemplate(dgvStudents, WindowDictionary.EditTemplate(206340));
            PluginInvoker.EditTemplate(dgvStudents, (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(206344));
            RegistryLoader.EditTemplate(dgvStudents, new System.Drawing.Size(WindowDictionary.EditTemplate(206348), WindowDictionary.EditTemplate(206352)));
            SelectionToken.EditTemplate(dgvStudents, WindowDictionary.EditTemplate(206356));
            // grpStudents
            ConditionDesigner.EditTemplate(grpStudents, Image.EditTemplate());
            // dgvResults, the range grid, is placed in grpStudents, while dgvStudents goes into
            // grpResult below.
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpStudents), dgvResults);
            DatabaseFactory.EditTemplate(grpStudents, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(206360));
            ActionManager.EditTemplate(grpStudents, new System.Drawing.Point(WindowDictionary.EditTemplate(206364), WindowDictionary.EditTemplate(206368)));
            TextFileDesigner.CleanDirectory(grpStudents, SelectionInvoker.EditTemplate(1181389));
            RegistryLoader.EditTemplate(grpStudents, new System.Drawing.Size(WindowDictionary.EditTemplate(206372), WindowDictionary.EditTemplate(206376)));
            SelectionToken.EditTemplate(grpStudents, WindowDictionary.EditTemplate(206380));
            DialogAttribute.EditTemplate(grpStudents, WindowDictionary.EditTemplate(206384) != 0);
            SolutionTree.EditTemplate(grpStudents, SelectionInvoker.EditTemplate(970713));
            // grpResult
            ConditionDesigner.EditTemplate(grpResult, Image.EditTemplate());
            // grpResult holds the detail controls: cmdDescState, cmbJetton, labelX1, the three
            // checkboxes, dgvStudents, lblClosedText and colorBox.
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpResult), cmdDescState);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpResult), cmbJetton);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpResult), labelX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpResult), chkShowWoIn);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpResult), dgvStudents);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpResult), chkOnlyAbsence);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpResult), lblClosedText);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpResult), chkHaveAdvance);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpResult), colorBox);
            DatabaseFactory.EditTemplate(grpResult, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(206388));
            ActionManager.EditTemplate(grpResult, new System.Drawing.Point(WindowDictionary.EditTemplate(206392), WindowDictionary.EditTemplate(206396)));
            TextFileDesigner.CleanDirectory(grpResult, SelectionInvoker.EditTemplate(1179546));
            RegistryLoader.EditTemplate(grpResult, new System.Drawing.Size(WindowDictionary.EditTemplate(206400), WindowDictionary.EditTemplate(206404)));
            SelectionToken.EditTemplate(grpResult, WindowDictionary.EditTemplate(206408));
            DialogAttribute.EditTemplate(grpResult, WindowDictionary.EditTemplate(206412) != 0);
            SolutionTree.EditTemplate(grpResult, SelectionInvoker.EditTemplate(35922));
            // cmdDescState
            StubLoader.EditTemplate(cmdDescState, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(206416));
            ConditionInvoker.EditTemplate(cmdDescState, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206420));
            ComponentService.EditTemplate(cmdDescState, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(206424));
            ImageList.EditTemplate(cmdDescState, StubHelper.EditTemplate());
            PageCollection.EditTemplate(cmdDescState, new System.Drawing.Size(WindowDictionary.EditTemplate(206428), WindowDictionary.EditTemplate(206432)));
            AddinType.EditTemplate(cmdDescState, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(206436));
            ActionManager.EditTemplate(cmdDescState, new System.Drawing.Point(WindowDictionary.EditTemplate(206440), WindowDictionary.EditTemplate(206444)));
            TextFileDesigner.CleanDirectory(cmdDescState, SelectionInvoker.EditTemplate(1094231));
            RegistryLoader.EditTemplate(cmdDescState, new System.Drawing.Size(WindowDictionary.EditTemplate(206448), WindowDictionary.EditTemplate(206452)));
            SelectionToken.EditTemplate(cmdDescState, WindowDictionary.EditTemplate(206456));
            SolutionTree.EditTemplate(cmdDescState, SelectionInvoker.EditTemplate(1203425));
            ConditionStack.EditTemplate(cmdDescState, (DevComponents.DotNetBar.eButtonTextAlignment)WindowDictionary.EditTemplate(206460));
            PageConverter.EditTemplate(cmdDescState, new System.EventHandler(RebuildStore));
            // cmbJetton
            ConditionInvoker.EditTemplate(cmbJetton, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206464));
            PartitionScopeMethodDesigner.EditTemplate(cmbJetton, (System.Windows.Forms.ComboBoxStyle)WindowDictionary.EditTemplate(206468));
            TreeNodeServiceMethodDesigner.EditTemplate(cmbJetton, WindowDictionary.EditTemplate(206472) != 0);
            ActionManager.EditTemplate(cmbJetton, new System.Drawing.Point(WindowDictionary.EditTemplate(206476), WindowDictionary.EditTemplate(206480)));
            TextFileDesigner.CleanDirectory(cmbJetton, SelectionInvoker.EditTemplate(1203442));
            RegistryLoader.EditTemplate(cmbJetton, new System.Drawing.Size(WindowDictionary.EditTemplate(206484), WindowDictionary.EditTemplate(206488)));
            SelectionToken.EditTemplate(cmbJetton, WindowDictionary.EditTemplate(206492));
            SolutionStreamMethodDesigner.EditTemplate(cmbJetton, new System.EventHandler(LoadQueue));
            // labelX1
            ConditionInvoker.EditTemplate(labelX1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206496));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX1), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(206500));
            ActionManager.EditTemplate(labelX1, new System.Drawing.Point(WindowDictionary.EditTemplate(206504), WindowDictionary.EditTemplate(206508)));
            TextFileDesigner.CleanDirectory(labelX1, SelectionInvoker.EditTemplate(1115336));
            RegistryLoader.EditTemplate(labelX1, new System.Drawing.Size(WindowDictionary.EditTemplate(206512), WindowDictionary.EditTemplate(206516)));
            SelectionToken.EditTemplate(labelX1, WindowDictionary.EditTemplate(206520));
            SolutionTree.EditTemplate(labelX1, SelectionInvoker.EditTemplate(1282271));
            // chkShowWoIn
            ConditionInvoker.EditTemplate(chkShowWoIn, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206524));
            ConditionDesigner.EditTemplate(chkShowWoIn, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chkShowWoIn), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chkShowWoIn), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(206528));
            Dialog.EditTemplate(chkShowWoIn, (DevComponents.DotNetBar.eCheckBoxStyle)WindowDictionary.EditTemplate(206532));
            ActionManager.EditTemplate(chkShowWoIn, new System.Drawing.Point(WindowDictionary.EditTemplate(206536), WindowDictionary.EditTemplate(206540)));
            TextFileDesigner.CleanDirectory(chkShowWoIn, SelectionInvoker.EditTemplate(1179565));
            RegistryLoader.EditTemplate(chkShowWoIn, new System.Drawing.Size(WindowDictionary.EditTemplate(206544), WindowDictionary.EditTemplate(206548)));
            SelectionToken.EditTemplate(chkShowWoIn, WindowDictionary.EditTemplate(206552));
            SolutionTree.EditTemplate(chkShowWoIn, SelectionInvoker.EditTemplate(1179592));
            DeviceLoader.EditTemplate(chkShowWoIn, new System.EventHandler(BuildTreeNode));
            // chkOnlyAbsence
            ConditionInvoker.EditTemplate(chkOnlyAbsence, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206556));
            ConditionDesigner.EditTemplate(chkOnlyAbsence, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chkOnlyAbsence), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chkOnlyAbsence), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(206560));
            Dialog.EditTemplate(chkOnlyAbsence, (DevComponents.DotNetBar.eCheckBoxStyle)WindowDictionary.EditTemplate(206564));
            ActionManager.EditTemplate(chkOnlyAbsence, new System.Drawing.Point(WindowDictionary.EditTemplate(206568), WindowDictionary.EditTemplate(206572)));
            TextFileDesigner.CleanDirectory(chkOnlyAbsence, SelectionInvoker.EditTemplate(1179613));
            RegistryLoader.EditTemplate(chkOnlyAbsence, new System.Drawing.Size(WindowDictionary.EditTemplate(206576), WindowDictionary.EditTemplate(206580)));
            SelectionToken.EditTemplate(chkOnlyAbsence, WindowDictionary.EditTemplate(206584));
            SolutionTree.EditTemplate(chkOnlyAbsence, SelectionInvoker.EditTemplate(1179646));
            DeviceLoader.EditTemplate(chkOnlyAbsence, new System.EventHandler(BuildTreeNode));
            // lblClosedText
            ConditionInvoker.EditTemplate(lblClosedText, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206588));
            ConditionDesigner.EditTemplate(lblClosedText, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(lblClosedText), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(lblClosedText), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(206592));
            ActionManager.EditTemplate(lblClosedText, new System.Drawing.Point(WindowDictionary.EditTemplate(206596), WindowDictionary.EditTemplate(206600)));
            TextFileDesigner.CleanDirectory(lblClosedText, SelectionInvoker.EditTemplate(1179665));
            RegistryLoader.EditTemplate(lblClosedText, new System.Drawing.Size(WindowDictionary.EditTemplate(206604), WindowDictionary.EditTemplate(206608)));
            SelectionToken.EditTemplate(lblClosedText, WindowDictionary.EditTemplate(206612));
            SolutionTree.EditTemplate(lblClosedText, SelectionInvoker.EditTemplate(1179680));
            SolutionTable.EditTemplate(lblClosedText, (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(206616));
            DockingPaneContext.EditTemplate(lblClosedText, (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(206620));
            // chkHaveAdvance
            ConditionInvoker.EditTemplate(chkHaveAdvance, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206624));
            ConditionDesigner.EditTemplate(chkHaveAdvance, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chkHaveAdvance), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chkHaveAdvance), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(206628));
            Dialog.EditTemplate(chkHaveAdvance, (DevComponents.DotNetBar.eCheckBoxStyle)WindowDictionary.EditTemplate(206632));
            BitmapQueue.EditTemplate(chkHaveAdvance, WindowDictionary.EditTemplate(206636) != 0);
            BitmapProvider.EditTemplate(chkHaveAdvance, (System.Windows.Forms.CheckState)WindowDictionary.EditTemplate(206640));
            DirectoryScope.EditTemplate(chkHaveAdvance, SelectionInvoker.EditTemplate(1179697));
            ActionManager.EditTemplate(chkHaveAdvance, new System.Drawing.Point(WindowDictionary.EditTemplate(206644), WindowDictionary.EditTemplate(206648)));
            TextFileDesigner.CleanDirectory(chkHaveAdvance, SelectionInvoker.EditTemplate(1179700));
            RegistryLoader.EditTemplate(chkHaveAdvance, new System.Drawing.Size(WindowDictionary.EditTemplate(206652), WindowDictionary.EditTemplate(206656)));
            SelectionToken.EditTemplate(chkHaveAdvance, WindowDictionary.EditTemplate(206660));
            SolutionTree.EditTemplate(chkHaveAdvance, SelectionInvoker.EditTemplate(1179723));
            DeviceLoader.EditTemplate(chkHaveAdvance, new System.EventHandler(BuildTreeNode));
            // colorBox
            PaneResolver.EditTemplate(colorBox, WindowDictionary.EditTemplate(206664) != 0);
            ActivityManager.EditTemplate(colorBox, WindowDictionary.EditTemplate(206668) != 0);
            TextFileConverter.EditTemplate(colorBox, WindowDictionary.EditTemplate(206672) != 0);
            DatabaseScope.EditTemplate(colorBox, WindowDictionary.EditTemplate(206676) != 0);
            DirectorySettings.EditTemplate(colorBox, WindowDictionary.EditTemplate(206680));
            DiskLoader.EditTemplate(colorBox, WindowDictionary.EditTemplate(206684) != 0);
            EmulatorHelper.EditTemplate(colorBox, (CB._type)WindowDictionary.EditTemplate(206688));
            ConfigType.EditTemplate(colorBox, null);
            ConditionInvoker.EditTemplate(colorBox, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206692));
            Directory.EditTemplate(colorBox, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(206696), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(206700), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(206704), (byte)WindowDictionary.EditTemplate(206708)));
            ActionManager.EditTemplate(colorBox, new System.Drawing.Point(WindowDictionary.EditTemplate(206712), WindowDictionary.EditTemplate(206716)));
            TextFileDesigner.CleanDirectory(colorBox, SelectionInvoker.EditTemplate(1140444));
            Toolbox.EditTemplate(colorBox, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(206720));
            RegistryLoader.EditTemplate(colorBox, new System.Drawing.Size(WindowDictionary.EditTemplate(206724), WindowDictionary.EditTemplate(206728)));
            SelectionToken.EditTemplate(colorBox, WindowDictionary.EditTemplate(206732));
            SolutionTree.EditTemplate(colorBox, SelectionInvoker.EditTemplate(1179730));
            DockingPaneSettings.EditTemplate(colorBox, new System.EventHandler<CB._EventArgs>(EditTemplate));
            // grpTools
            ConditionDesigner.EditTemplate(grpTools, Image.EditTemplate());
            // grpTools holds chkAutomatic and ucrRange, the two inputs that every fill and load
            // method reads.
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpTools), chkAutomatic);
            PcitureTree.EditTemplate(Aspect.EditTemplate(grpTools), ucrRange);
            DatabaseFactory.EditTemplate(grpTools, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(206736));
            ActionManager.EditTemplate(grpTools, new System.Drawing.Point(WindowDictionary.EditTemplate(206740), WindowDictionary.EditTemplate(206744)));
            TextFileDesigner.CleanDirectory(grpTools, SelectionInvoker.EditTemplate(1282288));
            RegistryLoader.EditTemplate(grpTools, new System.Drawing.Size(WindowDictionary.EditTemplate(206748), WindowDictionary.EditTemplate(206752)));
            SelectionToken.EditTemplate(grpTools, WindowDictionary.EditTemplate(206756));
            DialogAttribute.EditTemplate(grpTools, WindowDictionary.EditTemplate(206760) != 0);
            // chkAutomatic
            ConditionInvoker.EditTemplate(chkAutomatic, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206764));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(chkAutomatic), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(chkAutomatic), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(206768));
            ActionManager.EditTemplate(chkAutomatic, new System.Drawing.Point(WindowDictionary.EditTemplate(206772), WindowDictionary.EditTemplate(206776)));
            TextFileDesigner.CleanDirectory(chkAutomatic, SelectionInvoker.EditTemplate(1282307));
            RegistryLoader.EditTemplate(chkAutomatic, new System.Drawing.Size(WindowDictionary.EditTemplate(206780), WindowDictionary.EditTemplate(206784)));
            DockingPaneLoader.EditTemplate(chkAutomatic, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(206788));
            SelectionToken.EditTemplate(chkAutomatic, WindowDictionary.EditTemplate(206792));
            SolutionTree.EditTemplate(chkAutomatic, SelectionInvoker.EditTemplate(1282326));
            // ucrRange
            LineEditor.EditTemplate(ucrRange, WindowDictionary.EditTemplate(206796) != 0);
            NetworkSettings.EditTemplate(ucrRange, WindowDictionary.EditTemplate(206800) != 0);
            ConditionInvoker.EditTemplate(ucrRange, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(206804));
            Directory.EditTemplate(ucrRange, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(206808), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(206812), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(206816), (byte)WindowDictionary.EditTemplate(206820)));
            ActionManager.EditTemplate(ucrRange, new System.Drawing.Point(WindowDictionary.EditTemplate(206824), WindowDictionary.EditTemplate(206828)));
            PackageSettings.EditTemplate(ucrRange, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(206832)));
            TextFileDesigner.CleanDirectory(ucrRange, SelectionInvoker.EditTemplate(1127790));
            Toolbox.EditTemplate(ucrRange, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(206836));
            RegistryLoader.EditTemplate(ucrRange, new System.Drawing.Size(WindowDictionary.EditTemplate(206840), WindowDictionary.EditTemplate(206844)));
            SelectionToken.EditTemplate(ucrRange, WindowDictionary.EditTemplate(206848));
            // ID
            PluginConverter.EditTemplate(ID, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(206852));
            StreamQueue.EditTemplate(dataGridViewCellStyle3, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(206856));
            ActivityToken.EditTemplate(ID, dataGridViewCellStyle3);
            AssemblyCollection.EditTemplate(ID, WindowDictionary.gwl(206860));
            FunctionSerializer.EditTemplate(ID, SelectionInvoker.EditTemplate(50100));
            DomainStream.EditTemplate(ID, SelectionInvoker.EditTemplate(1094252));
            AspectTree.EditTemplate(ID, WindowDictionary.EditTemplate(206864) != 0);
            AssistantCollection.CleanDirectory(ID, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(206868));
            PathSettings.EditTemplate(ID, WindowDictionary.EditTemplate(206872));
            // TestTextCol
            PluginConverter.EditTemplate(TestTextCol, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(206876));
            StreamQueue.EditTemplate(dataGridViewCellStyle4, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(206880));
            ActivityToken.EditTemplate(TestTextCol, dataGridViewCellStyle4);
            FunctionSerializer.EditTemplate(TestTextCol, SelectionInvoker.EditTemplate(1143597));
            DomainStream.EditTemplate(TestTextCol, SelectionInvoker.EditTemplate(1094318));
            AspectTree.EditTemplate(TestTextCol, WindowDictionary.EditTemplate(206884) != 0);
            AssistantCollection.CleanDirectory(TestTextCol, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(206888));
            PathSettings.EditTemplate(TestTextCol, WindowDictionary.EditTemplate(206892));
            // SubMarkCol
            PluginConverter.EditTemplate(SubMarkCol, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(206896));
            StreamQueue.EditTemplate(dataGridViewCellStyle5, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(206900));
            ActivityToken.EditTemplate(SubMarkCol, dataGridViewCellStyle5);
            FunctionSerializer.EditTemplate(SubMarkCol, SelectionInvoker.EditTemplate(1143671));
            DomainStream.EditTemplate(SubMarkCol, SelectionInvoker.EditTemplate(1094371));
            AspectTree.EditTemplate(SubMarkCol, WindowDictionary.EditTemplate(206904) != 0);
            AssistantCollection.CleanDirectory(SubMarkCol, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(206908));
            PathSettings.EditTemplate(SubMarkCol, WindowDictionary.EditTemplate(206912));
            // OrderCol
            PluginConverter.EditTemplate(OrderCol, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(206916));
            StreamQueue.EditTemplate(dataGridViewCellStyle6, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(206920));
            ActivityToken.EditTemplate(OrderCol, dataGridViewCellStyle6);
            FunctionSerializer.EditTemplate(OrderCol, SelectionInvoker.EditTemplate(1143735));
            DomainStream.EditTemplate(OrderCol, SelectionInvoker.EditTemplate(1094424));
            AspectTree.EditTemplate(OrderCol, WindowDictionary.EditTemplate(206924) != 0);
            AssistantCollection.CleanDirectory(OrderCol, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(206928));
            PathSettings.EditTemplate(OrderCol, WindowDictionary.EditTemplate(206932));
            // col00001
            PluginConverter.EditTemplate(col00001, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(206936));
            StreamQueue.EditTemplate(dataGridViewCellStyle7, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(206940));
            ActivityToken.EditTemplate(col00001, dataGridViewCellStyle7);
            FunctionSerializer.EditTemplate(col00001, SelectionInvoker.EditTemplate(1143865));
            DomainStream.EditTemplate(col00001, SelectionInvoker.EditTemplate(1094477));
            AspectTree.EditTemplate(col00001, WindowDictionary.EditTemplate(206944) != 0);
            AssistantCollection.CleanDirectory(col00001, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(206948));
            // col00001 and col00002 also get a boolean through RegistryStream, the helper the
            // run-time code uses on dgvResults and dgvStudents columns.
            RegistryStream.EditTemplate(col00001, WindowDictionary.EditTemplate(206952) != 0);
            PathSettings.EditTemplate(col00001, WindowDictionary.EditTemplate(206956));
            // col00002
            PluginConverter.EditTemplate(col00002, (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(206960));
            StreamQueue.EditTemplate(dataGridViewCellStyle8, (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(206964));
            ActivityToken.EditTemplate(col00002, dataGridViewCellStyle8);
            FunctionSerializer.EditTemplate(col00002, SelectionInvoker.EditTemplate(1157752));
            DomainStream.EditTemplate(col00002, SelectionInvoker.EditTemplate(1094539));
            AspectTree.EditTemplate(col00002, WindowDictionary.EditTemplate(206968) != 0);
            AssistantCollection.CleanDirectory(col00002, (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(206972));
            RegistryStream.EditTemplate(col00002, WindowDictionary.EditTemplate(206976) != 0);
            PathSettings.EditTemplate(col00002, WindowDictionary.EditTemplate(206980));
            // panelEx1
            LineInfo.EditTemplate(panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(panelEx1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(206984));
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), toolsGrid);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panelEx1), grpTools);
            DatabaseFactory.EditTemplate(panelEx1, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(206988));
            ActionManager.EditTemplate(panelEx1, new System.Drawing.Point(WindowDictionary.EditTemplate(206992), WindowDictionary.EditTemplate(206996)));
            TextFileDesigner.CleanDirectory(panelEx1, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panelEx1, new System.Drawing.Size(WindowDictionary.EditTemplate(207000), WindowDictionary.EditTemplate(207004)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panelEx1), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(207008));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panelEx1)), IconContext.EditTemplate());
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(207012));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(207016));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(207020));
            DomainType.EditTemplate(DiskType.EditTemplate(panelEx1), WindowDictionary.EditTemplate(207024));
            SelectionToken.EditTemplate(panelEx1, WindowDictionary.EditTemplate(207028));
            SolutionTree.EditTemplate(panelEx1, SelectionInvoker.EditTemplate(69));
            // toolsGrid
            DriveLayout.EditTemplate(toolsGrid, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(207032));
            ActionManager.EditTemplate(toolsGrid, new System.Drawing.Point(WindowDictionary.EditTemplate(207036), WindowDictionary.EditTemplate(207040)));
            TextFileDesigner.CleanDirectory(toolsGrid, SelectionInvoker.EditTemplate(1103646));
            PcitureTree.EditTemplate(Aspect.EditTemplate(BitmapTree.EditTemplate(toolsGrid)), grpStudents);
            Toolbox.EditTemplate(BitmapTree.EditTemplate(toolsGrid), (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(207044));
            PcitureTree.EditTemplate(Aspect.EditTemplate(QueueDictionary.EditTemplate(toolsGrid)), grpResult);
            Toolbox.EditTemplate(QueueDictionary.EditTemplate(toolsGrid), (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(207048));
            RegistryLoader.EditTemplate(toolsGrid, new System.Drawing.Size(WindowDictionary.EditTemplate(207052), WindowDictionary.EditTemplate(207056)));
            PageResolver.EditTemplate(toolsGrid, WindowDictionary.EditTemplate(207060));
            SelectionToken.EditTemplate(toolsGrid, WindowDictionary.EditTemplate(207064));
            // frm_report_jetton_days
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(207068));
            ServerOptions.EditTemplate(this, (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(207072));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(207076), WindowDictionary.EditTemplate(207080)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), panelEx1);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), toolStrip1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(207084), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(207088), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(207092), (byte)WindowDictionary.EditTemplate(207096)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1282363));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(207100));
            ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(207104) != 0);
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(207108));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(135782));
            ImageInfo.EditTemplate(this, (System.Windows.Forms.FormWindowState)WindowDictionary.EditTemplate(207112));
            // Registers EditTemplate(object, EventArgs), the handler that loads sessionCollection
            // and adds the dgvResults columns.
            GroupInfo.EditTemplate(this, new System.EventHandler(EditTemplate));
            // Closing calls for the objects opened at the top of this method, ending with the form
            // itself; they apply after every setting above is in place.
            StoreDictionary.CleanDirectory(toolStrip1, WindowDictionary.EditTemplate(207116) != 0); FormOptions.EditTemplate(toolStrip1);
            DriveEditor.EditTemplate(dgvResults);
            DriveEditor.EditTemplate(dgvStudents);
            StoreDictionary.CleanDirectory(grpStudents, WindowDictionary.EditTemplate(207120) != 0);
            StoreDictionary.CleanDirectory(grpResult, WindowDictionary.EditTemplate(207124) != 0);
            StoreDictionary.CleanDirectory(grpTools, WindowDictionary.EditTemplate(207128) != 0);
            StoreDictionary.CleanDirectory(panelEx1, WindowDictionary.EditTemplate(207132) != 0);
            StoreDictionary.CleanDirectory(BitmapTree.EditTemplate(toolsGrid), WindowDictionary.EditTemplate(207136) != 0);
            StoreDictionary.CleanDirectory(QueueDictionary.EditTemplate(toolsGrid), WindowDictionary.EditTemplate(207140) != 0);
            DriveEditor.EditTemplate(toolsGrid);
            StoreDictionary.CleanDirectory(toolsGrid, WindowDictionary.EditTemplate(207144) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(207148) != 0); FormOptions.CleanDirectory(this);
        }
        #endregion
    }
}
