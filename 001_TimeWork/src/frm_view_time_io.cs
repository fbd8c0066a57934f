/*
 * Shows one person's time entries for a chosen month in a grid with one row per day, and lets the
 * user edit them cell by cell. Form1_Load sets the month picker and personnel selector from shared
 * values on main, then triggers FillGrid through cbsPersonnel_Changed. FillGrid runs three queries
 * through one QueueAttribute instance, shows one result in dgvSessions and spreads the rows of
 * dtSessions across the columns of dgvTimes, day by day. The edit, key and cancel handlers share
 * OldValue so they can put a cell's text back, and they set btnCancel, btnSave and cbsPersonnel
 * together. On closing, SelectedRow is written back to main.personel_.prow.
 */
using System;

namespace TimeWork
{
    public partial class frm_view_time_io : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rows from the first query in FillGrid, replaced on every reload. They are read in order
        /// by sessionIndex while day rows are built, so their order decides which day and column
        /// each entry lands in.
        /// </summary>
        System.Data.DataTable dtSessions = new System.Data.DataTable();
        /// <summary>
        /// Cell text captured in dgvTimes_CellBeginEdit. dgvTimes_CellEndEdit writes it back when
        /// the new text is rejected or parsing throws, and resets it to "" after a cleared cell or
        /// an exception.
        /// </summary>
        string OldValue = "";
        /// <summary>
        /// Read from cbsPersonnel at each FillGrid and inserted into both personnel queries.
        /// </summary>
        string PersonnelID = "";
        /// <summary>
        /// String form of a cbsPersonnel value, set in FillGrid and converted back through
        /// CommandService.EditTemplate when the form closes.
        /// </summary>
        string SelectedRow = "";

        /// <summary>
        /// InitializeComponent creates and wires every control from the designer part before the
        /// form instance is handed to DomainList.EditTemplate.
        /// </summary>
        public frm_view_time_io()
        {
            InitializeComponent();
            DomainList.EditTemplate((object)this);
        }

        /// <summary>
        /// Wired to the form's load event. Each step feeds the next: the year/month control is set
        /// from main.YearMonth, cbsPersonnel is bound to main.dt_personel_list and positioned on
        /// main.personel_.prow, and then the grid is filled.
        /// </summary>
        void Form1_Load(object sender, System.EventArgs e)
        {
            // Operates on the row collection of dgvTimes before any rows are inserted. FillGrid
            // makes the same call before rebuilding.
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dgvTimes));
            BitmapLoaderMethodDesigner.EditTemplate(yearMonth, main.YearMonth);
            MethodTypeMethodDesigner.EditTemplate(cbsPersonnel, OutlineService.EditTemplate(main.dt_personel_list), SelectionInvoker.EditTemplate(4863), SelectionInvoker.EditTemplate(50427), SelectionInvoker.EditTemplate(50427));
            StoreSet.EditTemplate(cbsPersonnel);
            MethodStreamMethodDesigner.EditTemplate(cbsPersonnel, (object)main.personel_.prow);
            // The handler reads neither argument, so passing null simply runs the first FillGrid
            // directly instead of waiting for a selection change.
            cbsPersonnel_Changed(null, null);
        }

        /// <summary>
        /// Rebuilds both grids for the person in cbsPersonnel and the month in yearMonth. It runs
        /// on load, on every personnel change and from btnCancel.
        /// </summary>
        void FillGrid()
        {
            // When this check on btnSave holds, a looked-up string goes to
            // GroupEditor.EditTemplate and nothing is reloaded. Form1_FormClosing uses the same
            // check.
            if (IconSiteMethodDesigner.EditTemplate(btnSave))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1518498));
                return;
            }
            string extraFilter = "";
            ActivatorTable.EditTemplate(WindowSite.EditTemplate(dgvTimes));
            System.Data.DataTable dt = ProcessEventArgs.EditTemplate();
            QueueAttribute db = new QueueAttribute();
            // FormatStore is called before any query and gyh after the third one. All three
            // queries share this db instance, so any new query has to sit between those two calls.
            db.FormatStore();
            // PersonnelID and SelectedRow are refreshed here on every reload, so the closing
            // handler stores the selection made at the last fill.
            PersonnelID = DockingPaneTableMethodDesigner.EditTemplate(cbsPersonnel);
            SelectedRow = Package.EditTemplate(LineAttributeMethodDesigner.EditTemplate(cbsPersonnel));
            // Derived from yearMonth._sdate. It is reused in all three queries and as the start of
            // every day's date string below.
            string monthPrefix = ContextSite.EditTemplate(yearMonth._sdate, WindowDictionary.EditTemplate(383932), WindowDictionary.EditTemplate(383936));

            // Seven assigned parts are joined by FileSettings.EditTemplate. Fixed pieces alternate
            // with monthPrefix, PersonnelID and extraFilter, and the query text is built by
            // concatenation.
            string[] sessionQuery = new string[WindowDictionary.EditTemplate(383940)];
            sessionQuery[WindowDictionary.EditTemplate(383944)] = SelectionInvoker.EditTemplate(1518585);
            sessionQuery[WindowDictionary.EditTemplate(383948)] = monthPrefix;
            sessionQuery[WindowDictionary.EditTemplate(383952)] = SelectionInvoker.EditTemplate(1518672);
            sessionQuery[WindowDictionary.EditTemplate(383956)] = PersonnelID;
            sessionQuery[WindowDictionary.EditTemplate(383960)] = SelectionInvoker.EditTemplate(1518705);
            sessionQuery[WindowDictionary.EditTemplate(383964)] = extraFilter;
            sessionQuery[WindowDictionary.EditTemplate(383968)] = SelectionInvoker.EditTemplate(1518738);
            // The result replaces dtSessions, which the day loop consumes below.
            dtSessions = db.gye(FileSettings.EditTemplate(sessionQuery));

            // Second query: five parts, filtered by the same month prefix and PersonnelID. Its
            // result goes into dt.
            string[] timesQuery = new string[WindowDictionary.EditTemplate(383972)];
            timesQuery[WindowDictionary.EditTemplate(383976)] = SelectionInvoker.EditTemplate(1518783);
            timesQuery[WindowDictionary.EditTemplate(383980)] = monthPrefix;
            timesQuery[WindowDictionary.EditTemplate(383984)] = SelectionInvoker.EditTemplate(1519779);
            timesQuery[WindowDictionary.EditTemplate(383988)] = PersonnelID;
            timesQuery[WindowDictionary.EditTemplate(383992)] = SelectionInvoker.EditTemplate(1519826);
            dt = db.gye(FileSettings.EditTemplate(timesQuery));

            // The result is stored on the shared main.dt_free_day, so other code reading that
            // field sees the month loaded last. Each day row below is checked against it.
            main.dt_free_day = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1519998), monthPrefix, SelectionInvoker.EditTemplate(1297810)));
            // dgvSessions shows dt, the second query's result, while dtSessions feeds dgvTimes.
            ActionStream.EditTemplate(dgvSessions, dt);
            db.gyh();

            // dgvSessions declares no columns in the designer part. These indexed columns
            // therefore come from the table handed over just above and must be set up after it.
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgvSessions), WindowDictionary.EditTemplate(383996)), WindowDictionary.EditTemplate(384000));
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgvSessions), WindowDictionary.EditTemplate(384004)), WindowDictionary.EditTemplate(384008));
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgvSessions), WindowDictionary.EditTemplate(384012)), WindowDictionary.EditTemplate(384016));
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgvSessions), WindowDictionary.EditTemplate(384020)), WindowDictionary.EditTemplate(384024));
            PathSettings.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgvSessions), WindowDictionary.EditTemplate(384028)), WindowDictionary.EditTemplate(384032));
            // Three of those columns get a content alignment on their default cell style.
            StreamQueue.EditTemplate(DeploymentList.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgvSessions), WindowDictionary.EditTemplate(384036))), (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(384040));
            StreamQueue.EditTemplate(DeploymentList.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgvSessions), WindowDictionary.EditTemplate(384044))), (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(384048));
            StreamQueue.EditTemplate(DeploymentList.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgvSessions), WindowDictionary.EditTemplate(384052))), (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(384056));

            // Starting index into fnc.DayNames for the first day of the month. It is advanced once
            // per day and reset when it reaches a looked-up value, so it cycles through the week.
            int dayOfWeek = TreeNodeTable.EditTemplate(yearMonth._sdate);
            int sessionIndex = WindowDictionary.EditTemplate(384060);
            // One pass per day of the month, up to yearMonth._day_of_month. Each pass inserts a
            // row at index day, so row index and day offset stay equal.
            for (int day = WindowDictionary.EditTemplate(384064); day < yearMonth._day_of_month; day += WindowDictionary.EditTemplate(384168))
            {
                int dayNumber = day + WindowDictionary.EditTemplate(384068);
                // The date string joins monthPrefix, a separator and the formatted day number. It
                // fills the date cell (the same column name lookup the designer uses for colDate)
                // and is compared with each session's date and with main.dt_free_day.
                string date = QueueInfo.EditTemplate(monthPrefix, SelectionInvoker.EditTemplate(3195), TextFileInfo.EditTemplate(DomainTree.EditTemplate(ref dayNumber), WindowDictionary.EditTemplate(384072), (char)WindowDictionary.EditTemplate(384076)));

                object[] rowValues = new object[WindowDictionary.EditTemplate(384080)];
                dayNumber = day + WindowDictionary.EditTemplate(384088);
                // The first cell combines the day number with the name for dayOfWeek. Because the
                // index comes from dayOfWeek before the wrap check below, it must stay inside the
                // bounds of fnc.DayNames.
                rowValues[WindowDictionary.EditTemplate(384084)] = QueueInfo.EditTemplate(DomainTree.EditTemplate(ref dayNumber), SelectionInvoker.EditTemplate(59694), fnc.DayNames[dayOfWeek]);
                BuilderAttribute.EditTemplate(WindowSite.EditTemplate(dgvTimes), day, rowValues);
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvTimes, SelectionInvoker.EditTemplate(1181920), day), date);

                // On the wrapping weekday the row gets a style value and dayOfWeek is reset. The
                // increment that follows then restarts the cycle.
                if (dayOfWeek == WindowDictionary.EditTemplate(384092))
                {
                    DockingPaneResolver.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(dgvTimes), day)), FileStream.EditTemplate());
                    dayOfWeek = WindowDictionary.EditTemplate(384096);
                }
                dayOfWeek += WindowDictionary.EditTemplate(384100);

                // When the date search in main.dt_free_day returns the looked-up number of
                // matches, the row gets the same style value as the wrapping weekday.
                if (PathStack.EditTemplate(main.dt_free_day, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(82431), date, SelectionInvoker.EditTemplate(4097))).Length == WindowDictionary.EditTemplate(384104))
                    DockingPaneResolver.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(dgvTimes), day)), FileStream.EditTemplate());

                // The column counter and alternate flag start over for each day. sessionIndex does
                // not, because it is declared outside the day loop.
                int column = WindowDictionary.EditTemplate(384108);
                bool alternate = WindowDictionary.EditTemplate(384112) != 0;
                for (; sessionIndex < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dtSessions)); sessionIndex += WindowDictionary.EditTemplate(384164))
                {
                    string sessionType = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtSessions), sessionIndex), SelectionInvoker.EditTemplate(63147)));
                    string sessionDate = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtSessions), sessionIndex), SelectionInvoker.EditTemplate(907701)));

                    // Two session types set alternate to fixed values. Any other type recomputes
                    // alternate from its previous value.
                    if (DeploymentResolver.EditTemplate(sessionType, SelectionInvoker.EditTemplate(301)))
                        alternate = WindowDictionary.EditTemplate(384120) != 0;
                    else if (DeploymentResolver.EditTemplate(sessionType, SelectionInvoker.EditTemplate(304)))
                        alternate = WindowDictionary.EditTemplate(384124) != 0;
                    else
                        alternate = (alternate ? 1 : 0) == WindowDictionary.EditTemplate(384116);

                    // The inner loop stops when this comparison of sessionDate with date holds.
                    // sessionIndex is not advanced, so the same row is examined first on the next
                    // day.
                    if (ActivityDesigner.EditTemplate(sessionDate, date))
                        break;

                    // skipColumn depends on the remainder of column and on alternate. When it is
                    // true, column moves one extra step, so the entry lands in the next column of
                    // the pair.
                    bool skipColumn = (column % WindowDictionary.EditTemplate(384128) == WindowDictionary.EditTemplate(384132) & alternate)
                        ? WindowDictionary.EditTemplate(384152) != 0
                        : column % WindowDictionary.EditTemplate(384136) != WindowDictionary.EditTemplate(384140)
                            ? WindowDictionary.EditTemplate(384148) != 0
                            : (alternate ? 1 : 0) == WindowDictionary.EditTemplate(384144);
                    if (skipColumn) column += WindowDictionary.EditTemplate(384156);

                    // The target column name is a fixed prefix plus the current column number. The
                    // two branches differ only in whether a fixed suffix is appended to the time
                    // field.
                    if (ActivityDesigner.EditTemplate(sessionDate, date))
                        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvTimes, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(970524), DomainTree.EditTemplate(ref column)), day), ReferenceLoader.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtSessions), sessionIndex), SelectionInvoker.EditTemplate(64687))), SelectionInvoker.EditTemplate(4097)));
                    else
                        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvTimes, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(970524), DomainTree.EditTemplate(ref column)), day), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtSessions), sessionIndex), SelectionInvoker.EditTemplate(64687))));
                    // The same time field is also written to a second column, named from another
                    // fixed prefix and the same column number.
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dgvTimes, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1511938), DomainTree.EditTemplate(ref column)), day), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtSessions), sessionIndex), SelectionInvoker.EditTemplate(64687))));

                    // The state field picks one of two style values for the time cell. Other
                    // states leave that cell's style unchanged.
                    string state = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtSessions), sessionIndex), SelectionInvoker.EditTemplate(50322)));
                    if (DeploymentResolver.EditTemplate(state, SelectionInvoker.EditTemplate(312)))
                        LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(dgvTimes, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(970524), DomainTree.EditTemplate(ref column)), day)), IconContext.EditTemplate());
                    else if (DeploymentResolver.EditTemplate(state, SelectionInvoker.EditTemplate(301)))
                        LineType.EditTemplate(DirectoryService.EditTemplate(ToolboxResolver.EditTemplate(dgvTimes, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(970524), DomainTree.EditTemplate(ref column)), day)), CommandProviderMethodDesigner.EditTemplate());

                    // Each session advances column, so entries on one day fill successive numbered
                    // columns.
                    column += WindowDictionary.EditTemplate(384160);
                }
            }
        }

        /// <summary>
        /// Records the cell's text before editing so dgvTimes_CellEndEdit can restore it. The work
        /// happens only when the column index check passes.
        /// </summary>
        void dgvTimes_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            if ((PaneSet.EditTemplate(e) < WindowDictionary.EditTemplate(384172) ? 1 : 0) == WindowDictionary.EditTemplate(384176))
            {
                if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, PaneSet.EditTemplate(e), TreeNodeStack.EditTemplate(e))) == null)
                    OldValue = "";
                else
                {
                    // A null value leaves OldValue as "". Otherwise the text is kept, and when the
                    // comparison with "" holds, the cell is rewritten with a part of that text
                    // taken by IconAttribute.EditTemplate.
                    OldValue = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, PaneSet.EditTemplate(e), TreeNodeStack.EditTemplate(e))));
                    if (ActivityDesigner.EditTemplate(OldValue, ""))
                        MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, PaneSet.EditTemplate(e), TreeNodeStack.EditTemplate(e)), IconAttribute.EditTemplate(OldValue, WindowDictionary.EditTemplate(384180), WindowDictionary.EditTemplate(384184)));
                }
            }
        }

        /// <summary>
        /// Checks an edited cell: it rewrites the text, keeps it when its length and four numeric
        /// parts pass the range checks, and otherwise restores OldValue. An emptied cell goes to
        /// the else branch.
        /// </summary>
        void dgvTimes_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            string newValue = "";
            int row = EditorLoader.EditTemplate(e);
            int col = DeviceLayout.EditTemplate(e);
            int hasValue;
            // hasValue is set only when both the row and column indices meet their lower bounds
            // and the cell holds a non-null value, so header or out-of-range events take the else
            // branch.
            if (EditorLoader.EditTemplate(e) >= WindowDictionary.EditTemplate(384188) && DeviceLayout.EditTemplate(e) >= WindowDictionary.EditTemplate(384192))
                hasValue = DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col, row)) != null ? 1 : 0;
            else
                hasValue = WindowDictionary.EditTemplate(384196);

            if (hasValue != 0)
            {
                string text = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col, row)));
                if (ActivityDesigner.EditTemplate(text, ""))
                {
                    // A substitution on the text is written first. Then its length decides between
                    // reformatting it with SolutionInvoker.EditTemplate and putting OldValue back.
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col, row), ActivatorResolver.EditTemplate(text, SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(312)));
                    if ((StoreEditor.EditTemplate(text) < WindowDictionary.EditTemplate(384200) ? 1 : 0) == WindowDictionary.EditTemplate(384204))
                        MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col, row), SolutionInvoker.EditTemplate(text, WindowDictionary.EditTemplate(384208), SelectionInvoker.EditTemplate(3192)));
                    else
                        MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col, row), OldValue);

                    // The text is read back after those rewrites, so the length test and the
                    // parsing below see the adjusted value, not what was typed.
                    text = Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col, row)));
                    if (StoreEditor.EditTemplate(text) == WindowDictionary.EditTemplate(384212))
                    {
                        newValue = text;
                        try
                        {
                            int valid;
                            // Four slices of the text are parsed through
                            // CommandService.EditTemplate and each is checked against its own
                            // lower or upper bound. The text must also pass a FileDictionary
                            // check. If any check fails, valid gets the looked-up value.
                            if (CommandService.EditTemplate(ContextSite.EditTemplate(newValue, WindowDictionary.EditTemplate(384240), WindowDictionary.EditTemplate(384244))) >= WindowDictionary.EditTemplate(384248)
                                && CommandService.EditTemplate(ContextSite.EditTemplate(newValue, WindowDictionary.EditTemplate(384252), WindowDictionary.EditTemplate(384256))) <= WindowDictionary.EditTemplate(384260)
                                && CommandService.EditTemplate(ContextSite.EditTemplate(newValue, WindowDictionary.EditTemplate(384264), WindowDictionary.EditTemplate(384268))) >= WindowDictionary.EditTemplate(384272)
                                && CommandService.EditTemplate(ContextSite.EditTemplate(newValue, WindowDictionary.EditTemplate(384276), WindowDictionary.EditTemplate(384280))) <= WindowDictionary.EditTemplate(384284))
                                valid = (FileDictionary.EditTemplate(newValue, SelectionInvoker.EditTemplate(69)) ? 1 : 0) == WindowDictionary.EditTemplate(384288) ? 1 : 0;
                            else
                                valid = WindowDictionary.EditTemplate(384292);

                            // On success, btnCancel, btnSave and cbsPersonnel are set together,
                            // the same trio that the key and cancel handlers set.
                            if (valid != 0)
                            {
                                LineTokenMethodDesigner.EditTemplate(btnCancel, WindowDictionary.EditTemplate(384296) != 0);
                                LineTokenMethodDesigner.EditTemplate(btnSave, WindowDictionary.EditTemplate(384300) != 0);
                                ControlEditor.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(384304) != 0);
                            }
                            else
                                MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col, row), OldValue);
                        }
                        catch
                        {
                            // An exception from parsing a slice lands here. The cell gets its old
                            // text back and OldValue is cleared, so a later failure cannot restore
                            // it twice.
                            MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col, row), OldValue);
                            OldValue = "";
                        }
                    }
                }
            }
            else
            {
                // For an empty cell, the cell at a fixed column offset is checked. Only when that
                // cell holds a value are the controls changed and this cell blanked.
                if (DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col + WindowDictionary.EditTemplate(384308), row)) != null)
                {
                    LineTokenMethodDesigner.EditTemplate(btnCancel, WindowDictionary.EditTemplate(384312) != 0);
                    LineTokenMethodDesigner.EditTemplate(btnSave, WindowDictionary.EditTemplate(384316) != 0);
                    ControlEditor.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(384320) != 0);
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, col, row), "");
                }
                OldValue = "";
            }
        }

        /// <summary>
        /// Discards edits by reloading from the database.
        /// </summary>
        void btnCancel_Click(object sender, System.EventArgs e)
        {
            // btnSave is set before FillGrid runs, because FillGrid checks btnSave first and
            // returns early when that check holds.
            LineTokenMethodDesigner.EditTemplate(btnCancel, WindowDictionary.EditTemplate(384892) != 0);
            LineTokenMethodDesigner.EditTemplate(btnSave, WindowDictionary.EditTemplate(384896) != 0);
            ControlEditor.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(384900) != 0);
            FillGrid();
        }

        /// <summary>
        /// Clears the current cell of dgvTimes on either of two keys, as long as the cell is in
        /// range and has text.
        /// </summary>
        void dgvTimes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // clearKey is true when the key code equals either looked-up value.
            bool clearKey = ActivatorEventArgsMethodDesigner.EditTemplate(e) == WindowDictionary.EditTemplate(384904)
                ? WindowDictionary.EditTemplate(384912) != 0
                : ActivatorEventArgsMethodDesigner.EditTemplate(e) == WindowDictionary.EditTemplate(384908);
            // All conditions are joined with &&, so the cell value is read only after the column
            // check passes and is converted to text only when it is non-null.
            if (clearKey
                && (ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgvTimes)) < WindowDictionary.EditTemplate(384916) ? 1 : 0) == WindowDictionary.EditTemplate(384920)
                && DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgvTimes)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgvTimes)))) != null
                && ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgvTimes)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgvTimes))))), ""))
            {
                // The text is blanked, a style value is reset, and the same three controls as
                // after a valid edit are changed.
                MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgvTimes)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgvTimes))), "");
                LineType.EditTemplate(DirectoryService.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(dgvTimes)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(dgvTimes)))), IconContext.EditTemplate());
                LineTokenMethodDesigner.EditTemplate(btnCancel, WindowDictionary.EditTemplate(384924) != 0);
                LineTokenMethodDesigner.EditTemplate(btnSave, WindowDictionary.EditTemplate(384928) != 0);
                ControlEditor.EditTemplate(cbsPersonnel, WindowDictionary.EditTemplate(384932) != 0);
            }
        }

        /// <summary>
        /// Rewrites every stored time returned by a fixed query, shifting its hour part by a
        /// looked-up amount. It does not read the selected person or month.
        /// </summary>
        void AdjustTimes_Click(object sender, System.EventArgs e)
        {
            System.Data.DataTable table = ProcessEventArgs.EditTemplate();
            QueueAttribute db = new QueueAttribute();
            db.FormatStore();
            table = db.gye(SelectionInvoker.EditTemplate(1520616));
            for (int index = WindowDictionary.EditTemplate(384936); index < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); index += WindowDictionary.EditTemplate(384976))
            {
                string time = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), index), SelectionInvoker.EditTemplate(64687)));
                // The hour is parsed from one slice of the time text, and the rest of the text is
                // carried over unchanged into newTime.
                int hour = CommandService.EditTemplate(ContextSite.EditTemplate(time, WindowDictionary.EditTemplate(384940), WindowDictionary.EditTemplate(384944)));
                hour -= WindowDictionary.EditTemplate(384948);
                string newTime;
                // Below the threshold a fixed string is put before the hour, so hours with fewer
                // digits keep the same text layout.
                if (hour < WindowDictionary.EditTemplate(384952))
                    newTime = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(312), DomainTree.EditTemplate(ref hour), ContextSite.EditTemplate(time, WindowDictionary.EditTemplate(384956), WindowDictionary.EditTemplate(384960)));
                else
                    newTime = ReferenceLoader.EditTemplate(DomainTree.EditTemplate(ref hour), ContextSite.EditTemplate(time, WindowDictionary.EditTemplate(384964), WindowDictionary.EditTemplate(384968)));
                // Each row is updated separately, keyed by one of its fields, through the same db
                // instance. gyh is called only after the loop.
                db.EditTemplate(ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1520842), newTime, SelectionInvoker.EditTemplate(646198), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), index), SelectionInvoker.EditTemplate(5364)))), WindowDictionary.EditTemplate(384972) != 0);
            }
            db.gyh();
        }

        /// <summary>
        /// Uses the same btnSave check as FillGrid. When it holds, a string is shown through
        /// GroupEditor.EditTemplate and a flag is set on e.
        /// </summary>
        void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (IconSiteMethodDesigner.EditTemplate(btnSave))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1520901));
                StubManagerMethodDesigner.EditTemplate(e, WindowDictionary.EditTemplate(384980) != 0);
            }
            // Runs whether or not the check above held, so main.personel_.prow is updated even
            // when that flag is set.
            main.personel_.prow = CommandService.EditTemplate(SelectedRow);
        }

        /// <summary>
        /// Every selection change in cbsPersonnel reloads both grids, and FillGrid's guard can
        /// block that reload.
        /// </summary>
        void cbsPersonnel_Changed(object sender, CBS._EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Selects the clicked cell and, for one mouse button value, opens contextMenu near the
        /// pointer.
        /// </summary>
        void dgvTimes_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // validCell is decided by comparing the row index with a looked-up value. The column
            // index is compared only when that first comparison fails.
            bool validCell = DriveSettings.EditTemplate(e) == WindowDictionary.EditTemplate(384984)
                ? WindowDictionary.EditTemplate(384992) != 0
                : MenuContext.EditTemplate(e) > WindowDictionary.EditTemplate(384988);
            if (validCell)
            {
                // The cell is selected before any menu is shown, so a menu handler would act on
                // the clicked cell.
                EmulatorList.EditTemplate(EditorSerializer.EditTemplate(dgvTimes, MenuContext.EditTemplate(e), DriveSettings.EditTemplate(e)), WindowDictionary.EditTemplate(384996) != 0);
                if ((int)AspectQueueMethodDesigner.EditTemplate(e) == WindowDictionary.EditTemplate(385000))
                {
                    System.Drawing.Point mousePosition = ActionScope.EditTemplate();
                    int mouseX = AssistantInfo.EditTemplate(ref mousePosition);
                    System.Drawing.Size menuSize = AssemblyConverterMethodDesigner.EditTemplate(contextMenu);
                    // menuLeft is mouseX minus a size component of contextMenu. The pointer
                    // position is read again to get the second coordinate passed with it.
                    int menuLeft = mouseX - DatabaseTreeMethodDesigner.EditTemplate(ref menuSize);
                    mousePosition = ActionScope.EditTemplate();
                    StubInfoMethodDesigner.EditTemplate(contextMenu, menuLeft, ConditionService.EditTemplate(ref mousePosition));
                }
            }
        }

        void menuItem1_Click(object sender, System.EventArgs e)
        {
        }

        void menuItem2_Click(object sender, System.EventArgs e)
        {
        }

        void btnExtra_Click(object sender, System.EventArgs e)
        {
        }
    }
}
