/*
 * Shows one record chosen by `prow` and fills the whole form from it. The parameterless
 * `EditTemplate` builds query text from `prow` and gets a DataTable through `QueueAttribute.gye`.
 * It copies the table's fields into the form's controls, builds a picture from stored bytes, and
 * sets the navigation buttons, check boxes and a position label. It then calls `CleanDirectory`
 * and `CloneSymbol`, each of which runs its own query keyed by `prow`. Depending on
 * `system.option.app_lite`, those two either load selection controls or clear and refill the
 * `JSONArray` and `symbolGrid` grids row by row. `prow` must be set before loading, and
 * `personel_id` and `scope_id` are read from `ForeEx` only after it has been filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
    public partial class frm_personel : Form
    {
        /// <summary>
        /// Set once in the constructor from a looked-up integer compared with zero.
        /// </summary>
        bool StuffCache;
        /// <summary>
        /// Key of the record to show. Every query in the loading methods is built from it, and
        /// loading returns at once when it passes the check against an empty string.
        /// </summary>
        public string prow;
        /// <summary>
        /// Public result of loading, copied from `ForeEx`'s value right after `ForeEx` is filled
        /// from the table.
        /// </summary>
        public string personel_id;
        /// <summary>
        /// Flag assigned in the constructor and again twice during loading, once before and once
        /// after `sb` is filled. Any code reading it while that call runs sees the first of the two
        /// values.
        /// </summary>
        bool NextCheck;
        /// <summary>
        /// Records the key the form last started loading. It is set before the record query runs,
        /// so it holds `prow` even when loading stops on an empty result.
        /// </summary>
        string loadedId;
        IContainer Components;
        ToolStripButton saveBotton;
        ToolStripButton deleteBotton;
        ToolStripButton CaptionPosition;
        ToolStrip toolStrip2;
        ToolStripButton Up;
        ToolStripButton Down;
        ToolStripLabel Label;
        ToolStripButton First;
        ToolStripButton Last;
        TabControlPanel tabControlPanel5;
        GroupBox groupBox5;
        TabItem tabControlItem5;
        DevComponents.DotNetBar.TabControl tabControl3;
        TabControlPanel tabControlPanel6;
        CheckBoxX places;
        CheckBoxX HowVice;
        CheckBoxX ParentReason;
        TabItem back;
        Panel cal1;
        /// <summary>
        /// Receives the record's picture, or the image taken from `pictureBox2` when no bytes are
        /// found or building the picture throws.
        /// </summary>
        PB Vinal;
        TB ChildCount;
        TB ForeEx;
        CB CharTime;
        TB CallCount;
        TB NextCount;
        TB VinalEx;
        TB CurrValue;
        TB noResult;
        TB Solution;
        TB urlHeader;
        CAL StartTimeVide;
        CAL TimeVide;
        TB FatalEx;
        TabControlPanel tabControlPanel7;
        TabItem privateMessage;
        /// <summary>
        /// Grid refilled by `CleanDirectory` when `app_lite` is off: one row per row of its query
        /// result, with cells addressed by column name.
        /// </summary>
        DataGridView JSONArray;
        TabItem EndCount;
        TabItem valueObject;
        TabItem StartValue;
        TabItem callID;
        TabItem EndID;
        TabItem Priority;
        TabItem URLCount;
        TabItem declare;
        TabItem nextVersion;
        TabItem valuesInstance;
        TabItem queryCount;
        TabItem urlID;
        TabControlPanel tabControlPanel8;
        DataGridView FinalPoint;
        TabItem message;
        TabControlPanel tabControlPanel11;
        /// <summary>
        /// Grid refilled by `CloneSymbol` when `app_lite` is off, in the same row-by-row way as
        /// `JSONArray`.
        /// </summary>
        DataGridView symbolGrid;
        TabItem handlerCount;
        ToolStripButton EditForm;
        Panel panel3;
        Panel panel4;
        ButtonX Button;
        ButtonX Rebuild;
        ButtonX ColorForm;
        ButtonX SaveButton;
        ButtonX PackageForm;
        ButtonX AddContent;
        TB NormalType;
        TB templateGraph;
        TabControlPanel tabControlPanel9;
        TabItem MainCount;
        CAL InitHeader;
        LabelX label15;
        NumericUpDown FirstType;
        ComboBox EditInteger;
        LabelX label20;
        ButtonX AddGround;
        ButtonX ConstCount;
        GroupBox groupBox13;
        DataGridView tableHelper;
        CB NewAddress;
        LabelX GetCount;
        DataGridViewTextBoxColumn BackCache;
        DataGridViewTextBoxColumn GlobalMessage;
        DataGridViewTextBoxColumn Column16;
        DataGridViewTextBoxColumn EditMethodOne;
        DataGridViewTextBoxColumn VarTable;
        TB owner_id;
        CAL LastField;
        TB Position;
        TabControlPanel tabControlPanel10;
        CB VarTableHeader;
        CB EmulatorTree;
        TB AddVectorCol;
        TabItem KeyTime;
        TB URLMain;
        TB URLPath;
        GroupBox groupBox14;
        PB ByteArray;
        CB attributeGroup;
        TB MultTable;
        PanelEx panelEx4;
        /// <summary>
        /// Filled from `prow` during loading. Its `index`, plus an offset, and its `max` build the
        /// text of the `Label` position label.
        /// </summary>
        CBS sb;
        CheckBoxX handDevice;
        DataGridViewCheckBoxColumn Column3;
        CB FileValue;
        /// <summary>
        /// In `app_lite` mode, `CloneSymbol` loads this control with a filtered table and selects a
        /// value from its query. Without a matching row, it gets a fixed looked-up value instead.
        /// </summary>
        CB EditHash;
        CB NewCollection;
        /// <summary>
        /// Loaded by `CleanDirectory` with query text that includes `ContainerAttri`'s current
        /// value. That is why `ContainerAttri` is set before it.
        /// </summary>
        CB LockGraph;
        /// <summary>
        /// Selected first in `CleanDirectory`'s lite branch, because `LockGraph`'s query text is
        /// built from its value.
        /// </summary>
        CB ContainerAttri;
        Panel panel5;
        LabelX label1;
        LabelX label2;
        LabelX FactoryReason;
        LabelX label48;
        LabelX label4;
        LabelX label31;
        LabelX flag;
        LabelX VarPhase;
        LabelX instance;
        TabItem PreviousKey;
        TabControlPanel ActionDictionary;
        ButtonX EmptyText;
        ButtonX AddCount;
        DataGridView memMehod;
        /// <summary>
        /// Filled during loading either from a value computed from `prow` and a record field, or
        /// from `ForeEx`'s value when that field fails its check or the computation throws.
        /// </summary>
        TB scope_id;
        LabelX address;
        CB StartValueCount;
        /// <summary>
        /// Source of the fallback image put into `Vinal`.
        /// </summary>
        PictureBox pictureBox2;
        ButtonX ArrayValue;
        ButtonX ColorPoint;
        ButtonX SocketLine;
        ButtonX MethodQueen;
        CB doGlobals;
        CheckBoxX CodeCollection;
        TabControlPanel MapProtocol;
        DataGridView extraGrid;
        ButtonX extraButton1;
        ButtonX extraButton2;
        ButtonX extraButton3;
        TabItem URLStart;
        TB ItemTime;
        CheckBoxX extraCheck;
        TB extraText;
        ToolStripButton CountStart;
        /// <summary>
        /// Cleared or given text built around a record field, depending on whether that field
        /// passes the empty-string check.
        /// </summary>
        ToolStripLabel CountAttribute;
        ToolStripButton NextStreamCount;
        /// <summary>
        /// Sets the boolean fields from looked-up integers compared with zero, and empties the
        /// string keys. It then runs `RebuildStore` before handing the form to `DomainList` and
        /// `StreamStack`, so those calls see the controls and fields already set up.
        /// </summary>
        public frm_personel()
        {
            StuffCache = WindowDictionary.EditTemplate(275208) != 0;
            prow = "";
            personel_id = "";
            NextCheck = WindowDictionary.EditTemplate(275212) != 0;
            loadedId = "";
            Components = null;
            RebuildStore();
            DomainList.EditTemplate(this);
            StreamStack.EditTemplate(this, WindowDictionary.EditTemplate(275216) != 0);
        }

        /// <summary>
        /// Loads the record named by `prow` into every control. It returns early on an empty-key
        /// check or an empty-looking result, and otherwise ends by running the related-list
        /// loaders, the option-gated sections and the one-argument `EditTemplate` overload.
        /// </summary>
        private void EditTemplate()
        {
            // Stops before any query when `prow` passes the check against an empty string, leaving
            // all controls and `loadedId` unchanged.
            if (DeploymentResolver.EditTemplate(prow, ""))
            {
                return;
            }
            NextCheck = WindowDictionary.EditTemplate(266024) != 0;
            // `sb` is filled from `prow` between the two `NextCheck` assignments, which frame this
            // call.
            MethodStreamMethodDesigner.EditTemplate(sb, CommandService.EditTemplate(prow));
            NextCheck = WindowDictionary.EditTemplate(266028) != 0;
            // Set before the query, so an early return on the next check still leaves `loadedId`
            // equal to `prow`.
            loadedId = prow;
            QueueAttribute db = new QueueAttribute();
            // The query text is a fixed fragment joined with `prow` by `ReferenceLoader`.
            DataTable table = db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1357393), prow));
            // Returns when the count taken from the result matches a looked-up value. No control
            // is filled then, but `sb`, `NextCheck` and `loadedId` have already changed.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) == WindowDictionary.EditTemplate(266032))
            {
                return;
            }
            // Each control below is filled from the same result table. `ViewResolver` is used for
            // one kind of control, `MemoryFactory` for `CAL` controls and `ViewCollection` for
            // combo-style controls.
            ViewResolver.EditTemplate(templateGraph, table);
            ViewResolver.EditTemplate(NextCount, table);
            ViewResolver.EditTemplate(NormalType, table);
            ViewResolver.EditTemplate(urlHeader, table);
            MemoryFactory.EditTemplate(TimeVide, table);
            ViewResolver.EditTemplate(VinalEx, table);
            ViewResolver.EditTemplate(extraText, table);
            ViewResolver.EditTemplate(CurrValue, table);
            ViewResolver.EditTemplate(FatalEx, table);
            ViewResolver.EditTemplate(ItemTime, table);
            ViewResolver.EditTemplate(ChildCount, table);
            ViewResolver.EditTemplate(CallCount, table);
            ViewResolver.EditTemplate(ForeEx, table);
            // Must follow the filling of `ForeEx` on the line above. Moved earlier, it would read
            // the value left from the previous record.
            personel_id = FormType.EditTemplate(ForeEx);
            ViewResolver.EditTemplate(noResult, table);
            // A record field is tested against an empty string. When it passes, `scope_id` is
            // computed from `prow` and that field, otherwise it falls back to `ForeEx`'s value.
            if (ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266036)), SelectionInvoker.EditTemplate(1962))), ""))
            {
                try
                {
                    // Any exception from the computation is caught, and `scope_id` then takes
                    // `ForeEx`'s value instead of stopping the load.
                    ReferenceDictionary.EditTemplate(scope_id, TemplateTreeMethodDesigner.EditTemplate(prow, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266040)), SelectionInvoker.EditTemplate(1962)))));
                }
                catch
                {
                    ReferenceDictionary.EditTemplate(scope_id, FormType.EditTemplate(ForeEx));
                }
            }
            else ReferenceDictionary.EditTemplate(scope_id, FormType.EditTemplate(ForeEx));
            MemoryFactory.EditTemplate(StartTimeVide, table);
            ViewResolver.EditTemplate(Solution, table);
            ViewResolver.EditTemplate(MultTable, table);
            ViewResolver.EditTemplate(owner_id, table);
            MemoryFactory.EditTemplate(LastField, table);
            ViewResolver.EditTemplate(Position, table);
            ViewResolver.EditTemplate(URLPath, table);
            ViewResolver.EditTemplate(URLMain, table);
            ViewResolver.EditTemplate(AddVectorCol, table);
            ViewCollection.EditTemplate(VarTableHeader, table);
            ViewCollection.EditTemplate(EmulatorTree, table);
            ViewCollection.EditTemplate(doGlobals, table);
            // The array's size and slot indexes come from lookups. Fixed text pieces alternate
            // with the values of `CurrValue` and `CallCount`, so both controls must be filled
            // before this point.
            string[] titleParts = new string[WindowDictionary.EditTemplate(266044)];
            titleParts[WindowDictionary.EditTemplate(266048)] = SelectionInvoker.EditTemplate(1357464);
            titleParts[WindowDictionary.EditTemplate(266052)] = FormType.EditTemplate(CurrValue);
            titleParts[WindowDictionary.EditTemplate(266056)] = SelectionInvoker.EditTemplate(69);
            titleParts[WindowDictionary.EditTemplate(266060)] = FormType.EditTemplate(CallCount);
            titleParts[WindowDictionary.EditTemplate(266064)] = SelectionInvoker.EditTemplate(3934);
            // The five pieces are joined by `FileSettings` and passed with the form to
            // `SolutionTree`.
            SolutionTree.EditTemplate(this, FileSettings.EditTemplate(titleParts));
            MemoryFactory.EditTemplate(InitHeader, table);
            ViewCollection.EditTemplate(attributeGroup, table);
            ViewCollection.EditTemplate(CharTime, table);
            // Every failure while building the picture, including a failing second query or a cast
            // error, lands in the catch below, which shows the fallback image.
            try
            {
                byte[] imageBytes = null;
                // When the stored picture field in the main result is DBNull, a second query keyed
                // by `prow` is tried. Otherwise the field itself is used.
                if (PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266068)), SelectionInvoker.EditTemplate(920902)) == DBNull.Value)
                {
                    DataTable imageTable = db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1336776), prow));
                    // Bytes are taken only when the second query's count is above a looked-up
                    // threshold, so `imageBytes` stays null otherwise and the fallback image is
                    // used.
                    if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(imageTable)) > WindowDictionary.EditTemplate(266072)) imageBytes = TemplateStack.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(imageTable), WindowDictionary.EditTemplate(266076)), SelectionInvoker.EditTemplate(920902))));
                }
                else
                {
                    // This cast throws InvalidCastException if the field holds anything other than
                    // a byte array, and the catch then shows the fallback image.
                    imageBytes = (byte[])PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266080)), SelectionInvoker.EditTemplate(920902));
                }
                if (imageBytes != null)
                {
                    Image image;
                    // The stream is built over the bytes with an offset and the full length, and
                    // the next line writes the same range into it before the picture is built.
                    MemoryStream stream = MenuLayout.EditTemplate(imageBytes, WindowDictionary.EditTemplate(266084), imageBytes.Length);
                    try
                    {
                        DriveConverter.EditTemplate(stream, imageBytes, WindowDictionary.EditTemplate(266088), imageBytes.Length);
                        image = MethodFactory.EditTemplate(stream, WindowDictionary.EditTemplate(266092) != 0);
                    }
                    finally
                    {
                        // Runs even when building the picture throws, so the stream is handed to
                        // `ConditionTree` on every path that created it.
                        if (stream != null) ConditionTree.EditTemplate(stream);
                    }
                    // Reached only after the stream has been handed to `ConditionTree` in the
                    // finally block.
                    MemoryTreeMethodDesigner.EditTemplate(Vinal, image);
                }
                else MemoryTreeMethodDesigner.EditTemplate(Vinal, EmulatorScopeMethodDesigner.EditTemplate(pictureBox2));
            }
            catch (Exception)
            {
                MemoryTreeMethodDesigner.EditTemplate(Vinal, EmulatorScopeMethodDesigner.EditTemplate(pictureBox2));
            }
            // `ByteArray` is filled from the same result table, outside the try, so a failure here
            // is not caught by the picture fallback.
            ImageSetMethodDesigner.EditTemplate(ByteArray, table);
            // The same record field decides both the `First` and `Last` button flags and the
            // `CountAttribute` text. When it passes the empty-string check, the label is cleared.
            if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266096)), SelectionInvoker.EditTemplate(71984))), ""))
            {
                PageHelper.EditTemplate(First, WindowDictionary.EditTemplate(266100) != 0);
                PageHelper.EditTemplate(Last, WindowDictionary.EditTemplate(266104) != 0);
                LineDictionary.EditTemplate(CountAttribute, "");
            }
            else
            {
                PageHelper.EditTemplate(First, WindowDictionary.EditTemplate(266108) != 0);
                PageHelper.EditTemplate(Last, WindowDictionary.EditTemplate(266112) != 0);
                // The label text is the record field placed between two fixed fragments by
                // `QueueInfo`.
                LineDictionary.EditTemplate(CountAttribute, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1357493), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266116)), SelectionInvoker.EditTemplate(71984))), SelectionInvoker.EditTemplate(4097)));
            }
            // Each of these six lines compares a record field with one fixed text, turns the
            // result into 1 or 0, and compares that with a looked-up integer. If the lookup were
            // 1, a match would give true; if it were 0, a match would give false.
            BitmapQueue.EditTemplate(CodeCollection, (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266120)), SelectionInvoker.EditTemplate(944444))), SelectionInvoker.EditTemplate(312)) ? 1 : 0) == WindowDictionary.EditTemplate(266124));
            BitmapQueue.EditTemplate(places, (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266128)), SelectionInvoker.EditTemplate(1326654))), SelectionInvoker.EditTemplate(312)) ? 1 : 0) == WindowDictionary.EditTemplate(266132));
            BitmapQueue.EditTemplate(handDevice, (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266136)), SelectionInvoker.EditTemplate(929154))), SelectionInvoker.EditTemplate(312)) ? 1 : 0) == WindowDictionary.EditTemplate(266140));
            BitmapQueue.EditTemplate(extraCheck, (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266144)), SelectionInvoker.EditTemplate(1326749))), SelectionInvoker.EditTemplate(312)) ? 1 : 0) == WindowDictionary.EditTemplate(266148));
            BitmapQueue.EditTemplate(ParentReason, (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266152)), SelectionInvoker.EditTemplate(929231))), SelectionInvoker.EditTemplate(312)) ? 1 : 0) == WindowDictionary.EditTemplate(266156));
            BitmapQueue.EditTemplate(HowVice, (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266160)), SelectionInvoker.EditTemplate(929494))), SelectionInvoker.EditTemplate(312)) ? 1 : 0) == WindowDictionary.EditTemplate(266164));
            // Called like an event handler, with null sender and arguments.
            LoadQueue(null, null);
            ToolStripLabel positionLabel = Label;
            // Adds a looked-up offset to `sb.index`. If the offset were 1, index 0 would appear as
            // position 1 next to `sb.max`.
            int position = sb.index + WindowDictionary.EditTemplate(266168);
            // Both numbers pass through `DomainTree` by reference before `QueueInfo` joins them
            // around a fixed separator.
            LineDictionary.EditTemplate(positionLabel, QueueInfo.EditTemplate(DomainTree.EditTemplate(ref position), SelectionInvoker.EditTemplate(3195), DomainTree.EditTemplate(ref sb.max)));
            // The two related lists load after the main record, because their queries also use
            // `prow` and `CleanDirectory`'s lite branch can invoke the two-argument `CloneSymbol`.
            CleanDirectory();
            CloneSymbol();
            FormatStore();
            // Extra sections run only when their option flags are set, and in this fixed order.
            if (options.multi_section)
            {
                RebuildAddin();
            }
            if (options.bahrevari) OrderClient();
            if (options.opt_rull) BuildTreeNode();
            // Passes a flag built from a looked-up integer compared with zero to the one-argument
            // `EditTemplate` overload, as the last step of loading.
            EditTemplate(WindowDictionary.EditTemplate(266172) != 0);
        }

        /// <summary>
        /// Loads the list tied to `prow`. In `app_lite` mode it sets `ContainerAttri`, `LockGraph`
        /// and `NewCollection` from the list's first relevant row. Otherwise it rebuilds
        /// `JSONArray`, and it also reads a lookup table used to fill one grid column.
        /// </summary>
        private void CleanDirectory()
        {
            QueueAttribute db = new QueueAttribute();
            // The query text is `prow` placed between two fixed fragments.
            DataTable table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1357530), prow, SelectionInvoker.EditTemplate(1358670)));
            DataTable lookup = db.gye(SelectionInvoker.EditTemplate(1358703));
            if (system.option.app_lite)
            {
                // A fixed text is applied to `ContainerAttri`'s table before any value is
                // selected.
                NetworkCollection.EditTemplate(BuilderTable.EditTemplate(ContainerAttri.dt), SelectionInvoker.EditTemplate(1358780));
                // With no rows beyond the looked-up threshold, only `ContainerAttri` gets a fixed
                // value, and `LockGraph` and `NewCollection` keep their previous contents.
                if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) > WindowDictionary.EditTemplate(266176))
                {
                    ActionLoader.EditTemplate(ContainerAttri, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266180)), SelectionInvoker.EditTemplate(1358799))));
                    // Applies text built from the same field that was just selected, so the table
                    // behind `ContainerAttri` matches its selection.
                    NetworkCollection.EditTemplate(BuilderTable.EditTemplate(ContainerAttri.dt), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1358822), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266184)), SelectionInvoker.EditTemplate(1358799)))));
                    // When a second field passes the check, `LockGraph` is loaded with that field
                    // built into its query text and then selected. Otherwise it is loaded from
                    // `ContainerAttri`'s value alone.
                    if (ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266188)), SelectionInvoker.EditTemplate(1358861))), SelectionInvoker.EditTemplate(312)))
                    {
                        CB combo = LockGraph;
                        string[] queryParts = new string[WindowDictionary.EditTemplate(266192)];
                        queryParts[WindowDictionary.EditTemplate(266196)] = SelectionInvoker.EditTemplate(1358876);
                        queryParts[WindowDictionary.EditTemplate(266200)] = Package.EditTemplate(ToolbarList.EditTemplate(ContainerAttri));
                        queryParts[WindowDictionary.EditTemplate(266204)] = SelectionInvoker.EditTemplate(1358999);
                        queryParts[WindowDictionary.EditTemplate(266208)] = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266212)), SelectionInvoker.EditTemplate(1358861)));
                        queryParts[WindowDictionary.EditTemplate(266216)] = SelectionInvoker.EditTemplate(3934);
                        PcitureStream.EditTemplate(combo, FileSettings.EditTemplate(queryParts), null);
                        ActionLoader.EditTemplate(LockGraph, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266220)), SelectionInvoker.EditTemplate(1358861))));
                        // Runs the two-argument `CloneSymbol` with nulls after `LockGraph`'s
                        // selection is set, so that method sees the new value.
                        CloneSymbol(null, (CB._EventArgs)null);
                    }
                    else PcitureStream.EditTemplate(LockGraph, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1359102), Package.EditTemplate(ToolbarList.EditTemplate(ContainerAttri)), SelectionInvoker.EditTemplate(1359221)), null);
                    ActionLoader.EditTemplate(NewCollection, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266224)), SelectionInvoker.EditTemplate(56018))));
                }
                else
                {
                    ActionLoader.EditTemplate(ContainerAttri, WindowDictionary.EditTemplate(266228));
                }
            }
            else
            {
                // Clears the grid's rows first, so repeated loads do not append to the old ones.
                ActivatorTable.EditTemplate(WindowSite.EditTemplate(JSONArray));
                // Start and step come from lookups. With an empty result the loop body never runs
                // and the grid stays empty.
                for (int i = WindowDictionary.EditTemplate(266232); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); i += WindowDictionary.EditTemplate(266244))
                {
                    // Adds a row at index `i` before the cells of row `i` are addressed by column
                    // name, so cell writes need this row to exist.
                    WindowScope.EditTemplate(WindowSite.EditTemplate(JSONArray), i, WindowDictionary.EditTemplate(266236));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(5364), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(5364))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(1357225), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(1359302))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(1357192), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(1358799))));
                    // When this column passes the check, the cell gets a fixed text. Otherwise the
                    // text is looked up in the lookup table by that column, and the lookup reads
                    // the first match, so a value with no match leaves the cell empty.
                    if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(68270))), SelectionInvoker.EditTemplate(312))) MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(1357240), i), SelectionInvoker.EditTemplate(1359329));
                    else
                    {
                        // The filter text is a fixed fragment joined with this row's field value.
                        DataRow[] matches = PathStack.EditTemplate(lookup, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(58816), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(68270)))));
                        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(1357240), i), matches.Length > WindowDictionary.EditTemplate(266240) ? Package.EditTemplate(PluginLayout.EditTemplate(matches[WindowDictionary.EditTemplate(266240)], SelectionInvoker.EditTemplate(3523))) : "");
                    }
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(1357203), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(1358861))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(1357264), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(56041))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(1357214), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(56018))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(50721), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(50721))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(JSONArray, SelectionInvoker.EditTemplate(46248), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(46248))));
                }
            }
        }

        /// <summary>
        /// Loads the second list tied to `prow`, using the same lite and grid split as
        /// `CleanDirectory`, but for `EditHash` and `symbolGrid`.
        /// </summary>
        private void CloneSymbol()
        {
            QueueAttribute db = new QueueAttribute();
            // The query text is `prow` placed between two fixed fragments.
            DataTable table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1359342), prow, SelectionInvoker.EditTemplate(5211)));
            if (system.option.app_lite)
            {
                // A fixed text is applied to `EditHash`'s table before it is filtered and
                // selected.
                NetworkCollection.EditTemplate(BuilderTable.EditTemplate(EditHash.dt), SelectionInvoker.EditTemplate(1358780));
                // With no rows beyond the threshold, `EditHash` gets a fixed looked-up value
                // instead of a field from the query.
                if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) > WindowDictionary.EditTemplate(266248))
                {
                    // Applies text built from the field that is then selected, so the filter and
                    // the selection use the same value.
                    NetworkCollection.EditTemplate(BuilderTable.EditTemplate(EditHash.dt), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1358822), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266252)), SelectionInvoker.EditTemplate(61908)))));
                    ActionLoader.EditTemplate(EditHash, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266256)), SelectionInvoker.EditTemplate(61908))));
                }
                else ActionLoader.EditTemplate(EditHash, WindowDictionary.EditTemplate(266260));
            }
            else
            {
                // Clears the grid's rows before refilling it, so each load replaces the earlier
                // contents.
                ActivatorTable.EditTemplate(WindowSite.EditTemplate(symbolGrid));
                for (int row = WindowDictionary.EditTemplate(266264); row < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); row += WindowDictionary.EditTemplate(266272))
                {
                    // Adds the row at index `row` before its cells are written by column name, one
                    // per query column.
                    WindowScope.EditTemplate(WindowSite.EditTemplate(symbolGrid), row, WindowDictionary.EditTemplate(266268));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(symbolGrid, SelectionInvoker.EditTemplate(5364), row), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), row), SelectionInvoker.EditTemplate(5364))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(symbolGrid, SelectionInvoker.EditTemplate(61908), row), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), row), SelectionInvoker.EditTemplate(61908))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(symbolGrid, SelectionInvoker.EditTemplate(3523), row), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), row), SelectionInvoker.EditTemplate(3523))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(symbolGrid, SelectionInvoker.EditTemplate(50721), row), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), row), SelectionInvoker.EditTemplate(50721))));
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(symbolGrid, SelectionInvoker.EditTemplate(46248), row), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), row), SelectionInvoker.EditTemplate(46248))));
                }
            }
        }
    }
}
