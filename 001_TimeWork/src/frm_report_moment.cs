/*
 * Runs a report as a background job and shows per-person counts in dgv_list, with a drill-down
 * window for each cell. Load creates the shared report object and hooks its progress event, so it
 * must run before any other handler touches report. The Run button prepares the UI and hands
 * backgroundWorker1 to a helper. DoWork fills dt_persons and dt_logs, and RunWorkerCompleted turns
 * them into one count per person and column, then binds the result to the grid. A double-click
 * filters dt_logs again by the clicked person and column and opens frm_report_moment_sub with the
 * matching rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using Newtonsoft.Json;
using DevComponents.DotNetBar;
using System.Drawing;

namespace TimeWork
{
    public partial class frm_report_moment : Form
    {
        public frm_report_moment()
        {
            InitializeComponent();
            // This runs after InitializeComponent because it receives the finished form, whose
            // controls exist only once the designer code has run.
            DomainList.EditTemplate(this);
        }

        /// <summary>
        /// Holds the log rows fetched by the last run. It stays null until a run completes, which
        /// is why the double-click handler checks it before filtering.
        /// </summary>
        DataTable dt_logs;
        /// <summary>
        /// Holds one row per person, with one count column per report category. DoWork replaces
        /// this table on every run, so the empty instance here only covers the time before the
        /// first run.
        /// </summary>
        DataTable dt_persons = new DataTable();
        /// <summary>
        /// Created in Load and shared by the worker, the timer and the stop and close handlers
        /// through its stop and progress fields. Any handler that runs before Load would find it
        /// null.
        /// </summary>
        report_moment report;
        /// <summary>
        /// Sets up the grid, builds the report object and subscribes report_Progress to its
        /// progress event. It also hides or shows one grid column according to options.full_moment.
        /// </summary>
        public void ReportDaily_Load(object sender, EventArgs e)
        {
            PluginDesigner.EditTemplate(dgv_list);
            report = TemplateFactory.EditTemplate();
            // Without this subscription the report's progress events would never reach
            // progressBar. Updates would then come only from timer1_Tick.
            ReferenceContextMethodDesigner.EditTemplate(report, new EventHandler<report_moment._EventArgs>(report_Progress));

            // Receives the grid and a value derived from this form. ReportDaily_FormClosing passes
            // the same pair to PaneLoader, so the two calls form a matched pair at open and close.
            EditorDictionary.EditTemplate(dgv_list, PcitureInvoker.EditTemplate(this));
            
            // The column key here is the same argument that the totals pass and the double-click
            // branch use. The column's visibility therefore follows options.full_moment until
            // RunWorkerCompleted sets the column flags again.
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_list), SelectionInvoker.EditTemplate(51548)), options.full_moment);
        }

        /// <summary>
        /// Builds a title and a date-and-time line from main.FDate and main.FTime, then passes them
        /// with the grid to Builder.CleanDirectory. The empty strings fill the remaining text
        /// slots.
        /// </summary>
        public void tsb_print_priview_Click(object sender, EventArgs e)
        {
            string aka = SelectionInvoker.EditTemplate(1417615);
            string dr = ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1417648), main.FDate, SelectionInvoker.EditTemplate(59694), main.FTime);

            // The last argument is a flag read from WindowDictionary, which reduces its number to
            // true or false by comparing it with zero.
            Builder.CleanDirectory(LineFactory.EditTemplate(), dgv_list, "", "", "", aka, dr, "", WindowDictionary.EditTemplate(318544) != 0);
        }

        /// <summary>
        /// Prepares the form for a run and then hands the worker to a helper. The work itself
        /// happens in backgroundWorker1_DoWork, and the UI is put back in
        /// backgroundWorker1_RunWorkerCompleted.
        /// </summary>
        public void btn_Run_Click(object sender, EventArgs e)
        {
            // The date and time pickers are checked only when chk_data is set. If either check
            // reports a problem, the handler returns before any control changes state, so a failed
            // check leaves the form as it was.
            if (FunctionQueue.EditTemplate(chk_data))
            {
                if (Window.EditTemplate(cal_date, WindowDictionary.EditTemplate(318548) != 0)) return;
                if (AssistantScopeMethodDesigner.EditTemplate(ti_time, WindowDictionary.EditTemplate(318552) != 0)) return;
            }
            // From this line on, the refresh button, the form, the grid, the progress panel and
            // the stop button are switched to their running state. RunWorkerCompleted undoes each
            // of these on both its paths, so a change added here needs a matching undo there.
            LineTokenMethodDesigner.EditTemplate(tsb_refresh, WindowDictionary.EditTemplate(318556) != 0); 
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            ControlEditor.EditTemplate(dgv_list, WindowDictionary.EditTemplate(318560) != 0);
            XmlFileDictionary.EditTemplate(pnl_progress, WindowDictionary.EditTemplate(318564) != 0);

            // Sets the progress bar to a starting value before the worker begins. After that,
            // report_Progress and timer1_Tick keep the bar current.
            PcitureEditor.EditTemplate(progressBar, WindowDictionary.EditTemplate(318568));
            PageHelper.EditTemplate(tsb_refresh, WindowDictionary.EditTemplate(318572) != 0);
            PageHelper.EditTemplate(tsb_stop, WindowDictionary.EditTemplate(318576) != 0);
            // Comes last, so every control is already in its running state before the background
            // work can start.
            ControlDesignerMethodDesigner.EditTemplate(backgroundWorker1);
        }

        #region ForThread

        /// <summary>
        /// Can be raised from the worker's thread. If so, it posts itself back to the UI thread
        /// with BeginInvoke and returns at once, and the queued second call then does the update.
        /// </summary>
        private void report_Progress(object a, report_moment._EventArgs b)
        {
            // Touching progressBar from a thread other than the one that created it is not allowed
            // in WinForms, so this check must come before any use of the control.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => report_Progress(a, b)));
                return;
            }
            // Takes the value for the progress bar from the event arguments, through
            // MenuInfoMethodDesigner.
            ConfigResolver.EditTemplate(progressBar, MenuInfoMethodDesigner.EditTemplate(b));
        }

        /// <summary>
        /// Builds the person list and the log table that RunWorkerCompleted will combine. Nothing
        /// here touches the grid. Both tables are only stored in fields for the completion handler
        /// to read.
        /// </summary>
        public void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            QueueAttribute sm = new QueueAttribute();
            // The person query is put together by QueueInfo from a fixed prefix, a value chosen by
            // user.access_kind and a fixed suffix. So the set of people returned depends on the
            // current user's access kind.
            dt_persons = sm.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1417669), ActionSite.EditTemplate((user.access_kind)WindowDictionary.EditTemplate(318580)), SelectionInvoker.EditTemplate(1418737)));
            // Applies a setting named by a fixed key to the new person table before its rows are
            // walked.
            NetworkService.EditTemplate(dt_persons, SelectionInvoker.EditTemplate(1418806));
            string id = "";
            // Appends a separator and each person's key column to id, for example "" then ",a"
            // then ",a,b". The start value and the step of the loop both come from
            // WindowDictionary.
            for (int i = WindowDictionary.EditTemplate(318584); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt_persons)); i += WindowDictionary.EditTemplate(318588))
            {
                id = QueueInfo.EditTemplate(id, SelectionInvoker.EditTemplate(2240), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), i), SelectionInvoker.EditTemplate(4863))));
            }
            // When id is longer than a limit read from WindowDictionary, IconAttribute cuts it
            // down using two more numbers from the same source, which removes part of the
            // accumulated text. This rule sees only the length, so a single long key is also cut.
            if (StoreEditor.EditTemplate(id) > WindowDictionary.EditTemplate(318592)) id = IconAttribute.EditTemplate(id, WindowDictionary.EditTemplate(318596), WindowDictionary.EditTemplate(318600));
            // uri and dr start with default values. They are replaced by the picker values only
            // when chk_data is checked.
            string uri = StubDictionary.EditTemplate();
            string dr = XmlFileInfo.EditTemplate();
            if (FunctionQueue.EditTemplate(chk_data))
            {
                uri = DockingPaneLayout.EditTemplate(cal_date);  
                dr = EditorQueue.EditTemplate(ti_time);
            }
            // The path is built from uri, an empty string, the id list and an access kind cast
            // from a WindowDictionary number.
            string path = TemplateInvoker.EditTemplate(uri, "", id, (user.access_kind)WindowDictionary.EditTemplate(318604));
            // Prepares report before it is passed to FileInvoker on the next line. That lets a
            // value left over from an earlier run be reset first.
            ActivatorScope.EditTemplate(report);
            // Fetches the log rows for the chosen people and date. The time text dr is first
            // passed through ContextSite with two numbers from WindowDictionary.
            dt_logs = FileInvoker.EditTemplate(report, path, uri, ContextSite.EditTemplate(dr, WindowDictionary.EditTemplate(318608), WindowDictionary.EditTemplate(318612)), "");
            // Applies a setting with a fixed key to dt_logs before the completion handler filters
            // it.
            NetworkService.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1418825));
        }

        /// <summary>
        /// Runs a query for one date and one set of sections, then joins the returned values into
        /// prow the same way DoWork builds id. It returns a flag that tells which of two outcomes
        /// happened.
        /// </summary>
        public bool select_prow(string date, string SelectSections, out string prow)
        {
            QueueAttribute sm = new QueueAttribute();
            // The query text is put together from five parts, with date and SelectSections placed
            // between fixed pieces by FileSettings.
            DataTable cmds = sm.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1418852), date, SelectionInvoker.EditTemplate(1419420), SelectSections, SelectionInvoker.EditTemplate(3934) }));
            prow = "";
            for (int i = WindowDictionary.EditTemplate(318640); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(cmds)); i += WindowDictionary.EditTemplate(318644))
            {
                prow = QueueInfo.EditTemplate(prow, SelectionInvoker.EditTemplate(2240), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(cmds), i), SelectionInvoker.EditTemplate(4617))));
            }
            // Depending on how prow compares with the empty string, prow is either trimmed by
            // IconAttribute or replaced by a fixed value. Each branch returns its own flag from
            // WindowDictionary.
            if (ActivityDesigner.EditTemplate(prow, ""))
            {
                prow = IconAttribute.EditTemplate(prow, WindowDictionary.EditTemplate(318648), WindowDictionary.EditTemplate(318652));
                return WindowDictionary.EditTemplate(318656) != 0;
            }
            else
            {
                prow = SelectionInvoker.EditTemplate(307);
                return WindowDictionary.EditTemplate(318660) != 0;
            }
        }

        /// <summary>
        /// Sets report.stop only, which the report object reads while it works. The UI is restored
        /// later in RunWorkerCompleted, not here.
        /// </summary>
        private void btn_stop_Click(object sender, EventArgs e)
        {
            report.stop = WindowDictionary.EditTemplate(318664) != 0;
        }

        #endregion

        /// <summary>
        /// Sets the stop flag on report so that a run still in progress can end. It then makes the
        /// PaneLoader call that mirrors the EditorDictionary call in Load.
        /// </summary>
        private void ReportDaily_FormClosing(object sender, FormClosingEventArgs e)
        {
            report.stop = WindowDictionary.EditTemplate(318668) != 0;
            PaneLoader.EditTemplate(dgv_list, PcitureInvoker.EditTemplate(this));
        }

        /// <summary>
        /// On error it shows the message, puts the UI back and returns. Otherwise it fills the
        /// count columns of dt_persons from dt_logs, binds the result and then puts the UI back.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The error branch repeats the same restore steps as the end of the method, but skips
            // binding, so the grid keeps whatever it showed before the failed run.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                ControlEditor.EditTemplate(dgv_list, WindowDictionary.EditTemplate(318752) != 0);
                LineTokenMethodDesigner.EditTemplate(tsb_refresh, WindowDictionary.EditTemplate(318756) != 0);
                report.stop = WindowDictionary.EditTemplate(318760) != 0;
                ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
                XmlFileDictionary.EditTemplate(pnl_progress, WindowDictionary.EditTemplate(318776) != 0);
                PageHelper.EditTemplate(tsb_refresh, WindowDictionary.EditTemplate(318780) != 0);
                PageHelper.EditTemplate(tsb_stop, WindowDictionary.EditTemplate(318784) != 0);
                return;
            }
            // Each of the sixteen lines writes into one fixed row of dt_persons. The row index
            // comes from WindowDictionary. The category column gets the number of dt_logs rows
            // that match a fixed filter, using the Length of the DataRow array that PathStack
            // returns, so this row holds the totals over all people.
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318672)), SelectionInvoker.EditTemplate(81526), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419543)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318676)), SelectionInvoker.EditTemplate(1419620), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419639)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318680)), SelectionInvoker.EditTemplate(907296), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419706)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318684)), SelectionInvoker.EditTemplate(68558), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419741)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318688)), SelectionInvoker.EditTemplate(907248), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419782)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318692)), SelectionInvoker.EditTemplate(907283), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419819)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318696)), SelectionInvoker.EditTemplate(29201), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419856)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318700)), SelectionInvoker.EditTemplate(29252), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419885)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318704)), SelectionInvoker.EditTemplate(29307), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419918)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318708)), SelectionInvoker.EditTemplate(29364), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419951)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318712)), SelectionInvoker.EditTemplate(29475), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1419982)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318716)), SelectionInvoker.EditTemplate(907435), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1420011)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318720)), SelectionInvoker.EditTemplate(907261), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1420040)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318724)), SelectionInvoker.EditTemplate(907270), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1420073)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318728)), SelectionInvoker.EditTemplate(907409), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1420110)).Length);
            BuilderOptions.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), WindowDictionary.EditTemplate(318732)), SelectionInvoker.EditTemplate(51548), PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1420139)).Length);

            // Walks the people from the last row downward. Removing row i while moving toward
            // lower indices leaves every row still to be visited at its old index. The loop stops
            // above a bound from WindowDictionary, so rows at or below it are never counted or
            // removed.
            for (int i = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt_persons)) - WindowDictionary.EditTemplate(318736); i > WindowDictionary.EditTemplate(318748); i -= WindowDictionary.EditTemplate(318744))
            {
                string prow = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), i), SelectionInvoker.EditTemplate(4863)));

                // Counts the log rows for this person alone, using a filter that QueueInfo joins
                // from a fixed prefix, the person's key and a fixed suffix.
                int cn = PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420208), prow, SelectionInvoker.EditTemplate(4097))).Length;
                // When the count equals the value read from WindowDictionary,
                // DiskDesignerMethodDesigner receives the row collection and index i. The continue
                // then skips the per-category counts for that row.
                if (cn == WindowDictionary.EditTemplate(318740))
                {
                    DiskDesignerMethodDesigner.EditTemplate(IconDictionary.EditTemplate(dt_persons), i);
                    continue;
                }

                // Each of the sixteen columns gets the count of log rows that match this person's
                // key together with a category filter. These are the same category columns that
                // the totals lines above fill.
                DataRow row = ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt_persons), i);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(81526), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420208), prow, SelectionInvoker.EditTemplate(1420233))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(1419620), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420353))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(907296), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420426))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(68558), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420471))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(907248), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420522))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(907283), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420569))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(29201), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420616))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(29252), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420655))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(29307), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420698))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(29364), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420741))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(29475), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420782))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(907435), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420821))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(907261), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420860))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(907270), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420903))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(907409), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420950))).Length);
                BuilderOptions.EditTemplate(row, SelectionInvoker.EditTemplate(51548), PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), prow, SelectionInvoker.EditTemplate(1420989))).Length);
            }
            // These restore steps match the error branch: the grid, the refresh and stop buttons,
            // the form and the progress panel return to their idle state, and report.stop is set
            // again.
            ControlEditor.EditTemplate(dgv_list, WindowDictionary.EditTemplate(318752) != 0);
            LineTokenMethodDesigner.EditTemplate(tsb_refresh, WindowDictionary.EditTemplate(318756) != 0);
            report.stop = WindowDictionary.EditTemplate(318760) != 0;
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
            // Binds dt_persons only after all counts are written and rows dropped, so the grid
            // never shows a table that is still being changed.
            ActionStream.EditTemplate(dgv_list, dt_persons);
            // Hides or shows three columns by key. The first key is the same person-key column
            // used to filter dt_logs above.
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_list), SelectionInvoker.EditTemplate(4863)), WindowDictionary.EditTemplate(318764) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_list), SelectionInvoker.EditTemplate(6051)), WindowDictionary.EditTemplate(318768) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dgv_list), SelectionInvoker.EditTemplate(1421072)), WindowDictionary.EditTemplate(318772) != 0);

            // The info label gets the same kind of date-and-time text as the print preview, built
            // from main.FDate and main.FTime.
            SolutionTree.EditTemplate(lbl_info, ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1421093), main.FDate, SelectionInvoker.EditTemplate(59694), main.FTime));
            XmlFileDictionary.EditTemplate(pnl_progress, WindowDictionary.EditTemplate(318776) != 0);
            PageHelper.EditTemplate(tsb_refresh, WindowDictionary.EditTemplate(318780) != 0);
            PageHelper.EditTemplate(tsb_stop, WindowDictionary.EditTemplate(318784) != 0);
        }

        /// <summary>
        /// Styles cells while the grid paints them. A row whose person key matches a fixed value
        /// gets a font style from WindowDictionary, and a cell whose value matches another fixed
        /// value gets four style settings from IconContext.
        /// </summary>
        private void dgv_list_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Reads the person-key column of the row being painted, not the cell being formatted.
            // That way every cell in that row gets the same font.
            if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgv_list, SelectionInvoker.EditTemplate(4863), AssemblyQueue.EditTemplate(e)))), SelectionInvoker.EditTemplate(307)))
            {
                DatabaseOptions.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(dgv_list), AssemblyQueue.EditTemplate(e))), ServerProvider.EditTemplate(MenuHelper.EditTemplate(this), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(318788)));
            }

            // Compares the formatted value of the cell itself. This affects only that one cell.
            if (DeploymentResolver.EditTemplate(Package.EditTemplate(AddinEditorMethodDesigner.EditTemplate(e)), SelectionInvoker.EditTemplate(312)))
            {
                LineType.EditTemplate(ReferenceSettings.EditTemplate(e), IconContext.EditTemplate());
                DockingPaneResolver.EditTemplate(ReferenceSettings.EditTemplate(e), IconContext.EditTemplate());
                ConfigEventArgs.EditTemplate(ReferenceSettings.EditTemplate(e), IconContext.EditTemplate());
                AddinOptions.EditTemplate(ReferenceSettings.EditTemplate(e), IconContext.EditTemplate());
            }
        }

        /// <summary>
        /// Opens a detail window that lists the log rows behind the clicked count. The rows are
        /// chosen by the clicked person, or by all people when the totals row is clicked, and by
        /// the clicked column.
        /// </summary>
        private void dgv_list_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The empty branch means that, depending on the access check on user.access_object,
            // the double-click does nothing at all.
            if ((ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(191312)) ? 1 : 0) == WindowDictionary.EditTemplate(318800)) { }
            else
            {
                // Stops when the grid has no data source, no run has completed yet, or the clicked
                // column or row index equals or falls below values read from WindowDictionary.
                // That covers clicks on headers.
                if (FileStack.EditTemplate(dgv_list) == null || dt_logs == null || DriveSettings.EditTemplate(e) == WindowDictionary.EditTemplate(318804) || MenuContext.EditTemplate(e) == WindowDictionary.EditTemplate(318808) || MenuContext.EditTemplate(e) < WindowDictionary.EditTemplate(318812)) return;
                // A cell whose value equals the fixed string that CellFormatting styles also opens
                // nothing.
                if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(AddinInvoker.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dgv_list)), MenuContext.EditTemplate(e)))), SelectionInvoker.EditTemplate(312))) return;
                // cols is the person key and ewh a second value from the clicked row. prow is the
                // key of the clicked column, and wbo is taken from that same column.
                string cols = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dgv_list)), SelectionInvoker.EditTemplate(4863))));
                string ewh = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dgv_list)), SelectionInvoker.EditTemplate(3523))));
                string prow = Package.EditTemplate(DomainService.CleanDirectory(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgv_list), MenuContext.EditTemplate(e))));
                string wbo = VectorLayout.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(dgv_list), MenuContext.EditTemplate(e)));
                // allRows is true when the clicked row's key equals the same fixed value
                // CellFormatting checks for the font. In that case the filters below are not tied
                // to one person.
                bool allRows = DeploymentResolver.EditTemplate(cols, SelectionInvoker.EditTemplate(307));

                DataRow[] rs = null;
                // The first three column kinds have their own filters. All other columns use the
                // generic filter at the end, which uses prow directly as part of the query, for
                // example prefix + prow + suffix.
                if (DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(81526)))
                {
                    if (allRows) rs = ClientList.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1421136), SelectionInvoker.EditTemplate(1421201));
                    else rs = PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1421254), cols, SelectionInvoker.EditTemplate(4097)));
                }
                else if (DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(1419620)))
                {
                    if (allRows) rs = PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1421353));
                    else rs = PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), cols, SelectionInvoker.EditTemplate(1421414)));
                }
                else if (DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(51548)))
                {
                    if (allRows) rs = PathStack.EditTemplate(dt_logs, SelectionInvoker.EditTemplate(1421489));
                    else rs = PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1420324), cols, SelectionInvoker.EditTemplate(1421546)));
                }
                else
                {
                    // The generic case filters by column only when allRows is set. Otherwise
                    // FileSettings joins person and column into one five-part filter.
                    if (allRows) rs = PathStack.EditTemplate(dt_logs, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1421615), prow, SelectionInvoker.EditTemplate(4097)));
                    else rs = PathStack.EditTemplate(dt_logs, FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1420208), cols, SelectionInvoker.EditTemplate(1421632), prow, SelectionInvoker.EditTemplate(4097) }));
                }
                // dvList gets its columns from dt_logs through OutlineService. Its rows are then
                // cleared and refilled with only the matching rows, so the detail grid has the
                // same column names as dt_logs.
                DataTable dvList = OutlineService.EditTemplate(dt_logs);
                CommandLoader.EditTemplate(IconDictionary.EditTemplate(dvList));
                NetworkService.EditTemplate(dvList, SelectionInvoker.EditTemplate(25908));
                // rs is always set by one of the branches above. Each matching row is added to
                // dvList through ProcessServiceMethodDesigner.
                foreach (DataRow cl in rs)
                    ProcessServiceMethodDesigner.EditTemplate(dvList, cl);

                // The detail form's caption is wbo and ewh joined with a separator, and its grid
                // is bound to dvList.
                frm_report_moment_sub f = SelectionEventArgsMethodDesigner.EditTemplate();
                SolutionTree.EditTemplate(f, QueueInfo.EditTemplate(wbo, SelectionInvoker.EditTemplate(69), ewh));
                ActionStream.EditTemplate(f.dgv, dvList);
                DataGridViewColumnCollection subCols = FileSite.EditTemplate(f.dgv);
                // First every column of the detail grid gets the same visibility flag. The lines
                // that follow then set captions and visibility for the columns that matter to the
                // clicked kind.
                for (int i = WindowDictionary.EditTemplate(318852); i < MenuItemOptions.EditTemplate(subCols); i += WindowDictionary.EditTemplate(318860)) RegistryStream.EditTemplate(SelectionConverter.EditTemplate(subCols, i), WindowDictionary.EditTemplate(318856) != 0);
                // Two columns are always given a caption and a visibility flag, whatever column
                // was clicked.
                FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(3420)), SelectionInvoker.EditTemplate(50034));
                PathSettings.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(3420)), WindowDictionary.EditTemplate(318864));
                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(3420)), WindowDictionary.EditTemplate(318868) != 0);
                FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50427)), SelectionInvoker.EditTemplate(50070));
                PathSettings.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50427)), WindowDictionary.EditTemplate(318872));
                RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50427)), WindowDictionary.EditTemplate(318876) != 0);

                // Eight column kinds share one layout: an extra column is set only for allRows,
                // plus two more.
                if (DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(29201)) || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(29252))
                    || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(29307)) || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(29364))
                    || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(29475)) || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(907435))
                    || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(907409)) || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(907261)))
                {
                    if (allRows) { RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), WindowDictionary.EditTemplate(318972) != 0); FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), SelectionInvoker.EditTemplate(32605)); }
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), SelectionInvoker.EditTemplate(34254));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), WindowDictionary.EditTemplate(318976) != 0);
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(56095)), SelectionInvoker.EditTemplate(33373));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(56095)), WindowDictionary.EditTemplate(318980) != 0);
                }
                else if (DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(907270)))
                {
                    // This kind uses the shared layout plus one more column.
                    if (allRows) { RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), WindowDictionary.EditTemplate(318984) != 0); FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), SelectionInvoker.EditTemplate(32605)); }
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), SelectionInvoker.EditTemplate(34254));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), WindowDictionary.EditTemplate(318988) != 0);
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(56095)), SelectionInvoker.EditTemplate(33373));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(56095)), WindowDictionary.EditTemplate(318992) != 0);
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), SelectionInvoker.EditTemplate(1357255));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), WindowDictionary.EditTemplate(318996) != 0);
                }
                else if (DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(51548)))
                {
                    if (allRows) { RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), WindowDictionary.EditTemplate(319000) != 0); FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), SelectionInvoker.EditTemplate(32605)); }
                    // Six more columns are set here only when user.access_object passes this
                    // second access check.
                    if (ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(191388)))
                    {
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50800)), SelectionInvoker.EditTemplate(1421665));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50818)), SelectionInvoker.EditTemplate(1421676));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50836)), SelectionInvoker.EditTemplate(1421687));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50854)), SelectionInvoker.EditTemplate(1421698));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50872)), SelectionInvoker.EditTemplate(1421709));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50890)), SelectionInvoker.EditTemplate(1421720));
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50800)), WindowDictionary.EditTemplate(319004) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50818)), WindowDictionary.EditTemplate(319008) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50836)), WindowDictionary.EditTemplate(319012) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50854)), WindowDictionary.EditTemplate(319016) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50890)), WindowDictionary.EditTemplate(319020) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50872)), WindowDictionary.EditTemplate(319024) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50890)), WindowDictionary.EditTemplate(319028) != 0);
                    }
                    // Two more columns follow, whether or not the access check above passed.
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), SelectionInvoker.EditTemplate(1357255));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), WindowDictionary.EditTemplate(319032) != 0);
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(46248)), SelectionInvoker.EditTemplate(46261));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(46248)), WindowDictionary.EditTemplate(319036) != 0);
                }
                else if (DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(1419620)) || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(68558))
                    || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(907296)) || DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(907283)))
                {
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), SelectionInvoker.EditTemplate(1357255));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), WindowDictionary.EditTemplate(319040) != 0);
                    if (allRows) { FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), SelectionInvoker.EditTemplate(32605)); RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), WindowDictionary.EditTemplate(319044) != 0); }
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), SelectionInvoker.EditTemplate(34254));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), WindowDictionary.EditTemplate(319048) != 0);
                    if (ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(191388)))
                    {
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50800)), SelectionInvoker.EditTemplate(1421665));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50818)), SelectionInvoker.EditTemplate(1421676));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50836)), SelectionInvoker.EditTemplate(1421687));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50854)), SelectionInvoker.EditTemplate(1421698));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50872)), SelectionInvoker.EditTemplate(1421709));
                        FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50890)), SelectionInvoker.EditTemplate(1421720));
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50800)), WindowDictionary.EditTemplate(319052) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50818)), WindowDictionary.EditTemplate(319056) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50836)), WindowDictionary.EditTemplate(319060) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50854)), WindowDictionary.EditTemplate(319064) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50890)), WindowDictionary.EditTemplate(319068) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50872)), WindowDictionary.EditTemplate(319072) != 0);
                        RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50890)), WindowDictionary.EditTemplate(319076) != 0);
                    }
                }
                else if (DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(81526)))
                {
                    // This kind captions the same column as the 51548 branch, but with a different
                    // text.
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(46248)), SelectionInvoker.EditTemplate(1102866));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(46248)), WindowDictionary.EditTemplate(319080) != 0);
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), SelectionInvoker.EditTemplate(1357255));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), WindowDictionary.EditTemplate(319084) != 0);
                    if (allRows) { FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), SelectionInvoker.EditTemplate(32605)); RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), WindowDictionary.EditTemplate(319088) != 0); }
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), SelectionInvoker.EditTemplate(34254));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), WindowDictionary.EditTemplate(319092) != 0);
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(56095)), SelectionInvoker.EditTemplate(33373));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(56095)), WindowDictionary.EditTemplate(319096) != 0);
                }
                else if (DeploymentResolver.EditTemplate(prow, SelectionInvoker.EditTemplate(907248)))
                {
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), SelectionInvoker.EditTemplate(1357255));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50561)), WindowDictionary.EditTemplate(319100) != 0);
                    if (allRows) { FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), SelectionInvoker.EditTemplate(32605)); RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50470)), WindowDictionary.EditTemplate(319104) != 0); }
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), SelectionInvoker.EditTemplate(34254));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(50534)), WindowDictionary.EditTemplate(319108) != 0);
                    FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(56095)), SelectionInvoker.EditTemplate(33373));
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(subCols, SelectionInvoker.EditTemplate(56095)), WindowDictionary.EditTemplate(319112) != 0);
                }
                // Copies the text of lbl_info, the run's date line, into the detail form before
                // AssistantFactory receives it.
                SolutionTree.EditTemplate(f.label1, ServerQueue.EditTemplate(lbl_info));
                AssistantFactory.EditTemplate(f);
            }
        }        
        
        /// <summary>
        /// Turns the date and time pickers on or off to match chk_data. btn_Run_Click validates
        /// them only in the same state, and DoWork reads them only then.
        /// </summary>
        private void btn_data_myClicked1(object sender, CHB._EventArgs e)
        {
            StreamContext.EditTemplate(cal_date, FunctionQueue.EditTemplate(chk_data));
            TreeNode.EditTemplate(ti_time, FunctionQueue.EditTemplate(chk_data));
        }

        /// <summary>
        /// Shows the report's progress on the bar, then writes "done" and the bar's maximum, joined
        /// by a separator, as the bar's text.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            PcitureEditor.EditTemplate(progressBar, report.progress);
            // report.progress is passed by reference to DomainTree, which turns it into the done
            // text.
            string done = DomainTree.EditTemplate(ref report.progress);
            int max = DockingPaneDictionary.EditTemplate(progressBar);
            SolutionTree.EditTemplate(progressBar, QueueInfo.EditTemplate(done, SelectionInvoker.EditTemplate(3195), DomainTree.EditTemplate(ref max)));
        }
    }
}
