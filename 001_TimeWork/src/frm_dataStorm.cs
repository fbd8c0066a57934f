/*
 * Builds and drives a DotNetBar dialog that turns a typed code into a stored activation state and
 * reports the outcome through the public `ok` field. The constructor reads two flags, builds every
 * control through the parameterless CleanDirectory, then passes the form to DomainList. Changing
 * the lock-type combo runs OrderClient, which stores the chosen type in the shared `options`
 * object, recomputes `options.lock_id` through EditTemplate() and shows it in tb_serial. The
 * activate button runs CleanDirectory(object, EventArgs), which rewrites and checks tb_code, then
 * follows either an online branch (ConnectionTable) or a manual branch (tb_act). Both branches end
 * in EditTemplate(string), whose success case saves four records, sets `ok` and hands the form to
 * DialogSerializer. The static `options` and `system` objects are read and written here, so the
 * order in which these handlers run decides which lock id and code get saved.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Management;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace TimeWork
{
    public partial class frm_dataStorm : Form
    {
        /// <summary>
        /// Result flag for callers. The constructor gives it an initial value, every activation
        /// attempt resets it first, and only the success case of EditTemplate(string) sets it
        /// again, so a caller reading it after the dialog sees that last value (RebuildAddin reads
        /// frm_sql_connection.ok the same way).
        /// </summary>
        public bool ok;

        /// <summary>
        /// Read only by OrderClient: while it is true, a change of the lock-type combo is ignored
        /// and tb_serial keeps its text. In this file it is assigned only in the constructor.
        /// </summary>
        public bool loading;

        public static int WM_NCLBUTTONDOWN;
        public static int HT_CAPTION;
        /// <summary>
        /// Component container that Dispose(bool) hands to ConditionTree; when disposing, that call
        /// is made only if this field is not null.
        /// </summary>
        private IContainer sessionCollection;
        private GroupPanel groupPanel;
        private LabelX labelTitle;
        private ButtonX btn_activate;
        private PanelEx panel_buttons;
        private ButtonX rootId;
        private ReflectionImage reflectionImage;

        /// <summary>
        /// Its checked state, read through ConfigStack, picks the branch in the activate handler:
        /// checked uses ConnectionTable, unchecked uses the code typed into tb_act.
        /// </summary>
        private CheckBoxX cb_online;

        /// <summary>
        /// Holds captionPosition, tb_act and colorList; BuildTreeNode switches its state to follow
        /// cb_manual, and the layout method gives it a starting state.
        /// </summary>
        private Panel panel_manual;

        private LabelX labelX1;
        private LabelX captionPosition;

        /// <summary>
        /// Shows the computed `options.lock_id`. OrderClient empties it before each recomputation,
        /// so a path of EditTemplate() that returns early leaves it blank instead of stale.
        /// </summary>
        public TextBoxX tb_serial;

        /// <summary>
        /// Manual entry field, read through ServerQueue only on the offline branch of the activate
        /// handler and passed on to EditTemplate(string).
        /// </summary>
        public TextBoxX tb_act;
        private LabelX colorList;

        /// <summary>
        /// Its change handler, BuildTreeNode, copies its checked state onto panel_manual.
        /// </summary>
        private CheckBoxX cb_manual;
        /// <summary>
        /// Field for the code the user types; the activate handler rewrites its text twice before
        /// any check, so later steps and the saved record see the rewritten text, not the raw
        /// input.
        /// </summary>
        private TB tb_code;
        private ButtonX btn_connection;
        private LabelX previousVersion;
        private PictureBox pictureBox;
        private LabelX firstAddress;
        /// <summary>
        /// Lock-type selector filled with comboItem1 to comboItem3; its change handler is
        /// OrderClient, attached after the items are added in the layout method.
        /// </summary>
        private ComboBoxEx cmb_lockType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private LabelX lastCaption;
        /// <summary>
        /// Container for tb_code, cmb_lockType and lastCaption inside groupPanel.
        /// </summary>
        public Panel panel_;
        /// <summary>
        /// Win32 SendMessage from user32: sends a message with integer wParam and lParam to the
        /// window behind hWnd and returns the handler's result.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Win32 ReleaseCapture from user32: releases mouse capture held by a window of the calling
        /// thread; returns false on failure.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Order matters here: the two flags are set first, then the parameterless CleanDirectory
        /// creates and wires every control, and only after that does DomainList receive the form,
        /// so it never sees null control fields.
        /// </summary>
        public frm_dataStorm()
        {
            ok = WindowDictionary.EditTemplate(343840) != 0;
            loading = WindowDictionary.EditTemplate(343844) != 0;
            sessionCollection = null;
            // Builds all child controls and attaches the button, combo, checkbox and mouse
            // handlers; before this call every control field is null.
            CleanDirectory();
            DomainList.EditTemplate(this);
        }

        /// <summary>
        /// Computes `options.lock_id` from `system.local` and `options.lock_type`, then shows it in
        /// tb_serial. Both comparisons with lock_type cast both sides to uint, so if lock_type is a
        /// signed int, a negative value such as -1 becomes 4294967295 and always falls in the
        /// "greater" branch. Three paths write an id; two paths return early and leave tb_serial as
        /// OrderClient left it (empty).
        /// </summary>
        private void EditTemplate()
        {
            if (system.local)
            {
                // Local case: a lock type above the fetched threshold takes its id from
                // TextFileTable, but only after the OutlineScope check below; any other type takes
                // its id from SelectionDictionary without a check.
                if ((uint)options.lock_type > (uint)WindowDictionary.EditTemplate(342552))
                {
                    // The bool from OutlineScope is mapped to 1 or 0 and compared with a fetched
                    // integer; on a match the method returns before assigning lock_id, so the
                    // previous `options.lock_id` stays in place.
                    if ((OutlineScope.EditTemplate() ? 1 : 0) == WindowDictionary.EditTemplate(342556))
                        return;
                    options.lock_id = TextFileTable.EditTemplate();
                }
                else
                    options.lock_id = SelectionDictionary.EditTemplate();
            }
            else
            {
                // Networked case: a lock type above the threshold reuses the serial held in
                // `system.net.ser`; lower types are not supported here and only produce a
                // GroupEditor call.
                if ((uint)options.lock_type > (uint)WindowDictionary.EditTemplate(342560))
                    options.lock_id = system.net.ser;
                else
                {
                    // Early return: lock_id is not changed and tb_serial is not written, so it
                    // stays empty after OrderClient.
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1456974));
                    return;
                }
            }
            // Reached only on the three paths that assigned `options.lock_id`, so tb_serial always
            // shows the id just computed.
            SolutionTree.EditTemplate(tb_serial, options.lock_id);
        }

        /// <summary>
        /// Click handler of btn_activate. It resets `ok`, normalises tb_code in two passes, rejects
        /// input through two guards, then dispatches either on the ConnectionTable result
        /// (cb_online checked) or on GroupSettings with tb_act (unchecked). Every rejection calls
        /// GroupEditor with a message string and leaves `ok` at the value set on the first line.
        /// </summary>
        private void CleanDirectory(object sender, EventArgs e)
        {
            // Reset first so that any failed or rejected attempt leaves `ok` at this value; only
            // EditTemplate(string) case 0 can change it later.
            ok = WindowDictionary.EditTemplate(342564) != 0;
            // First pass: tb_code's text goes through ProjectTree and is written back, so the next
            // read sees the result.
            ReferenceDictionary.EditTemplate(tb_code, ProjectTree.EditTemplate(FormType.EditTemplate(tb_code)));
            // Read after the write above on purpose; reading before it would feed the raw input to
            // LineTable.
            string text = FormType.EditTemplate(tb_code);
            // Separator array for LineTable: its length and the index written both come from
            // WindowDictionary, so the index must be smaller than the length or the next line
            // throws IndexOutOfRangeException.
            char[] separators = new char[WindowDictionary.EditTemplate(342568)];
            separators[WindowDictionary.EditTemplate(342572)] = (char)WindowDictionary.EditTemplate(342576);
            // Second pass: LineTable receives the text and the separator array, and its result
            // replaces tb_code's text; every later check reads this final text.
            ReferenceDictionary.EditTemplate(tb_code, LineTable.EditTemplate(text, separators));
            int number = 0;
            // First guard: if EmulatorEventArgs reports true for tb_code, the handler stops
            // without a message and `ok` stays reset.
            if (EmulatorEventArgs.EditTemplate(tb_code, WindowDictionary.EditTemplate(342580) != 0))
                return;
            // Second guard. C# evaluates only one arm of ?:, so when StoreEditor's value for the
            // text is below the threshold the decision is a fixed fetched flag and
            // DatabaseEventArgs is never called; otherwise DatabaseEventArgs parses the text into
            // `number` and its bool, as 1 or 0, is compared with a fetched value.
            if (StoreEditor.EditTemplate(FormType.EditTemplate(tb_code)) < WindowDictionary.EditTemplate(342584)
                ? WindowDictionary.EditTemplate(342592) != 0
                : (DatabaseEventArgs.EditTemplate(FormType.EditTemplate(tb_code), ref number) ? 1 : 0) == WindowDictionary.EditTemplate(342588))
            {
                // Rejection: report through GroupEditor and return before the online or manual
                // branch runs.
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1457047));
                return;
            }
            // cb_online decides the branch: checked sends the code through ConnectionTable,
            // unchecked needs the code in tb_act.
            if (ConfigStack.EditTemplate(cb_online))
            {
                // ConnectionTable returns an integer status; the switch below works on its offset
                // from a fetched base value.
                int result = ConnectionTable.EditTemplate(FormType.EditTemplate(tb_code));
                // Cases are relative to the base: with base k, a result of k+5 selects case 5 and
                // k+2 selects case 2. Results k and k+3 share one message; k+1 and any value
                // outside k..k+5 fall to default.
                switch (result - WindowDictionary.EditTemplate(342596))
                {
                    case 5:
                        // Only success case online: hands the current `options.regahp`, not text
                        // from the form, to EditTemplate(string), which checks it against lock_id
                        // and saves it.
                        EditTemplate(options.regahp);
                        break;
                    case 4:
                        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1457090));
                        break;
                    case 0:
                    case 3:
                        // Same message string as the offline failure below, so cases 0 and 3 and a
                        // failed GroupSettings look the same to the user.
                        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1457203));
                        break;
                    case 2:
                        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1457337));
                        break;
                    default:
                        // Any other status: QueueInfo joins two strings around the status
                        // formatted by DomainTree (passed by ref), and GroupEditor receives the
                        // joined text.
                        GroupEditor.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1457454), DomainTree.EditTemplate(ref result), SelectionInvoker.EditTemplate(1457463)));
                        break;
                }
            }
            else
            {
                // Offline branch: when GroupSettings returns true, the code typed into tb_act goes
                // to EditTemplate(string); otherwise the shared failure message is shown.
                if (GroupSettings.EditTemplate())
                    EditTemplate(ServerQueue.EditTemplate(tb_act));
                else
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1457203));
            }
        }

        /// <summary>
        /// Checks `code` against `options.lock_id` with DockingPaneCollection and acts on the
        /// integer result. Case 0 stores the code, runs a lock-type specific check, writes four
        /// records through `store`, sets `ok` and passes the form to DialogSerializer; cases 1 to 3
        /// report through GroupEditor. There is no default case, so any other result returns with
        /// no effect and `ok` stays as the caller reset it.
        /// </summary>
        private void EditTemplate(string code)
        {
            // Created on every call but written only in case 0.
            QueueAttribute store = new QueueAttribute();
            switch (DockingPaneCollection.EditTemplate(options.lock_id, code))
            {
                case 0:
                    // Stored before the checks below, so `options.regahp` holds the new code even
                    // when a networked check breaks out without saving or setting `ok`.
                    options.regahp = code;
                    // Unsigned comparison, as in EditTemplate(); lock types at or below the
                    // threshold skip both checks and go straight to saving.
                    if ((uint)options.lock_type > (uint)WindowDictionary.EditTemplate(342600))
                    {
                        if (system.local)
                        {
                            // Retry loop: it repeats while OutlineScope's bool, as 1 or 0, equals
                            // the fetched value; each pass calls ProcessDictionary with a string,
                            // and if that result matches the other fetched value the whole method
                            // returns, so nothing is saved and `ok` is not set.
                            while ((OutlineScope.EditTemplate() ? 1 : 0) == WindowDictionary.EditTemplate(342608))
                            {
                                if ((ProcessDictionary.EditTemplate(SelectionInvoker.EditTemplate(937990)) ? 1 : 0) == WindowDictionary.EditTemplate(342604))
                                    return;
                            }
                            // Reached once the loop condition stops holding; the stored code goes
                            // to ServerScope before the records are written.
                            ServerScope.EditTemplate(options.regahp);
                        }
                        else
                        {
                            // Networked check. DirectoryOptions gets `system.net` and a string
                            // built by ReferenceLoader from a prefix and the code. If it returns
                            // false, a fixed fetched flag decides; if true, the decision is
                            // whether `system.net.er` (unsigned) exceeds a threshold. A true
                            // decision means failure.
                            if (!DirectoryOptions.EditTemplate(system.net, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(907893), options.regahp))
                                ? WindowDictionary.EditTemplate(342616) != 0
                                : (uint)system.net.er > (uint)WindowDictionary.EditTemplate(342612))
                            {
                                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1457524));
                                // break leaves the switch here, skipping the four records, the
                                // `ok` assignment and the DialogSerializer call.
                                break;
                            }
                        }
                    }
                    // Four records follow, each built by QueueInfo from the same prefix string, a
                    // value and its own suffix, plus a fetched flag: first the final tb_code text,
                    // then lock_id, then the accepted code, then the lock type formatted by
                    // DomainTree.
                    store.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1061002), FormType.EditTemplate(tb_code), SelectionInvoker.EditTemplate(1457656)), WindowDictionary.EditTemplate(342620) != 0);
                    store.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1061002), options.lock_id, SelectionInvoker.EditTemplate(1457695)), WindowDictionary.EditTemplate(342624) != 0);
                    store.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1061002), code, SelectionInvoker.EditTemplate(1457740)), WindowDictionary.EditTemplate(342628) != 0);
                    store.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1061002), DomainTree.EditTemplate(ref options.lock_type), SelectionInvoker.EditTemplate(1457785)), WindowDictionary.EditTemplate(342632) != 0);
                    // Runs after all four records are written, then `ok` is set and the form is
                    // passed on; this is the only place in the file where a successful outcome is
                    // recorded.
                    DeviceScope.EditTemplate(SelectionInvoker.EditTemplate(1457836));
                    ok = WindowDictionary.EditTemplate(342636) != 0;
                    // Same call that CloneSymbol and RebuildAddin make; here it comes after `ok`
                    // is set, so callers reading `ok` afterwards see the success value.
                    DialogSerializer.CleanDirectory(this);
                    break;
                case 1:
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1457879));
                    break;
                case 2:
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1457932));
                    break;
                case 3:
                    // Case 3 passes a string and the rejected code to EmulatorContext before
                    // reporting, the only failure case that hands the code itself to another
                    // method.
                    EmulatorContext.EditTemplate(SelectionInvoker.EditTemplate(907846), code);
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1458007));
                    break;
            }
        }

        /// <summary>
        /// Gets a byte array for `value` from FormResolver, lets BuilderSite process that same
        /// array, and returns the same array reference, so any in-place change made by BuilderSite
        /// is visible in the result.
        /// </summary>
        private byte[] EditTemplate(uint value)
        {
            byte[] bytes = FormResolver.EditTemplate(value);
            BuilderSite.EditTemplate(bytes);
            return bytes;
        }

        /// <summary>
        /// Click handler of rootId. It passes the form to DialogSerializer without touching `ok`,
        /// so `ok` keeps the value from the constructor or the last failed attempt.
        /// </summary>
        private void CloneSymbol(object sender, EventArgs e)
        {
            DialogSerializer.CleanDirectory(this);
        }

        /// <summary>
        /// Mouse handler on labelTitle. When the button value from AspectQueueMethodDesigner equals
        /// the fetched value, it calls AssistantFactoryMethodDesigner and then
        /// PcitureDictionaryMethodDesigner with a value derived from the form and three fetched
        /// integers, the same argument shape as the SendMessage declaration above.
        /// </summary>
        private void EditTemplate(object sender, MouseEventArgs e)
        {
            if ((int)AspectQueueMethodDesigner.EditTemplate(e) == WindowDictionary.EditTemplate(342640))
            {
                bool released = AssistantFactoryMethodDesigner.EditTemplate();
                int result = PcitureDictionaryMethodDesigner.EditTemplate(SolutionContextMethodDesigner.EditTemplate(this), WindowDictionary.EditTemplate(342644), WindowDictionary.EditTemplate(342648), WindowDictionary.EditTemplate(342652));
            }
        }

        /// <summary>
        /// Handler attached to the form through GroupInfo at the end of the layout method: builds a
        /// CultureInfo from a string through EditorList, maps it with BitmapHelperMethodDesigner
        /// and hands the result to MenuItemLoader.
        /// </summary>
        private void FormatStore(object sender, EventArgs e)
        {
            System.Globalization.CultureInfo culture = EditorList.EditTemplate(SelectionInvoker.EditTemplate(1252124));
            MenuItemLoader.EditTemplate(BitmapHelperMethodDesigner.EditTemplate(culture));
        }

        /// <summary>
        /// Change handler of cb_manual: passes panel_manual and the checkbox's current checked
        /// state to XmlFileDictionary, so the panel state follows every toggle.
        /// </summary>
        private void BuildTreeNode(object sender, EventArgs e)
        {
            XmlFileDictionary.EditTemplate(panel_manual, ConfigStack.EditTemplate(cb_manual));
        }

        /// <summary>
        /// Click handler of btn_connection. It opens a frm_sql_connection from SelectionHelper
        /// through AssistantFactory and then decides only on that form's `ok` field; the returned
        /// DialogResult is not consulted. When `ok` is true, this form goes to DialogSerializer as
        /// well, with its own `ok` unchanged.
        /// </summary>
        private void RebuildAddin(object sender, EventArgs e)
        {
            frm_sql_connection connection = SelectionHelper.EditTemplate();
            DialogResult h = AssistantFactory.EditTemplate(connection);
            if (connection.ok)
            {
                DialogSerializer.CleanDirectory(this);
            }
        }

        /// <summary>
        /// Change handler of cmb_lockType. It ignores changes while `loading` is true; otherwise it
        /// empties tb_serial, sets a form property through ToolboxOptions, copies the selected lock
        /// type into `options.lock_type`, recomputes the id with EditTemplate() and sets the
        /// property again with a different value.
        /// </summary>
        private void OrderClient(object sender, EventArgs e)
        {
            if (loading)
                return;
            // Cleared before the recomputation because EditTemplate() writes tb_serial only on its
            // success paths; without this, a rejected lock type would still show the previous id.
            SolutionTree.EditTemplate(tb_serial, "");
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            // Must come before EditTemplate(), which reads `options.lock_type` to choose its
            // branch.
            options.lock_type = MenuItemDictionaryMethodDesigner.EditTemplate(cmb_lockType);
            int i = PageLoader.EditTemplate(WindowDictionary.EditTemplate(342656) != 0);
            EditTemplate();
            // Second call to ToolboxOptions; if EditTemplate() throws, this call is skipped and
            // the value set before the work stays on the form.
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
        }

        /// <summary>
        /// When disposing, sessionCollection goes to ConditionTree only if it is not null; when not
        /// disposing, a fetched flag makes that decision instead. StreamProvider then receives the
        /// form and the disposing flag on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing ? sessionCollection != null : WindowDictionary.EditTemplate(342660) != 0)
            {
                ConditionTree.EditTemplate(sessionCollection);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Creates every control, sets its properties and adds it to its parent: groupPanel holds
        /// the other containers and fills the form; panel_, panel_manual and panel_buttons hold the
        /// rest. The FileSerializer and IconScope calls at the start and the StoreDictionary,
        /// FormOptions and DriveEditor calls at the end take the same four containers, pictureBox
        /// and the form, so a new container belongs in both lists. Event handlers are attached
        /// inside each control's block, usually after its other settings.
        /// </summary>
        private void CleanDirectory()
        {
            // Resource manager for frm_dataStorm, used at the end to load the form's icon.
            System.ComponentModel.ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_dataStorm).TypeHandle));
            // All controls are created before any property is set, because the container blocks
            // below add children that must already exist.
            groupPanel = ReferenceManagerMethodDesigner.EditTemplate();
            panel_ = RegistryTable.EditTemplate();
            tb_code = DiskDictionary.EditTemplate();
            cmb_lockType = LineStreamMethodDesigner.EditTemplate();
            comboItem1 = ProjectServiceMethodDesigner.EditTemplate();
            comboItem2 = ProjectServiceMethodDesigner.EditTemplate();
            comboItem3 = ProjectServiceMethodDesigner.EditTemplate();
            lastCaption = ConfigEditor.EditTemplate();
            labelX1 = ConfigEditor.EditTemplate();
            cb_manual = MenuService.EditTemplate();
            pictureBox = NodeProvider.EditTemplate();
            firstAddress = ConfigEditor.EditTemplate();
            cb_online = MenuService.EditTemplate();
            previousVersion = ConfigEditor.EditTemplate();
            btn_connection = MethodInfo.EditTemplate();
            tb_serial = PageOptions.EditTemplate();
            labelTitle = ConfigEditor.EditTemplate();
            panel_manual = RegistryTable.EditTemplate();
            captionPosition = ConfigEditor.EditTemplate();
            tb_act = PageOptions.EditTemplate();
            colorList = ConfigEditor.EditTemplate();
            panel_buttons = AssistantManager.EditTemplate();
            rootId = MethodInfo.EditTemplate();
            btn_activate = MethodInfo.EditTemplate();
            reflectionImage = LineSetMethodDesigner.EditTemplate();
            // Opening calls of the bracket described above; the closing calls at the end take
            // groupPanel, panel_, pictureBox, panel_manual, panel_buttons and the form.
            FileSerializer.CleanDirectory(groupPanel);
            FileSerializer.CleanDirectory(panel_);
            IconScope.EditTemplate(pictureBox);
            FileSerializer.CleanDirectory(panel_manual);
            FileSerializer.CleanDirectory(panel_buttons);
            FileSerializer.EditTemplate(this);

            // groupPanel
            SelectionTypeMethodDesigner.EditTemplate(groupPanel, SymbolToken.EditTemplate());
            // groupPanel receives thirteen children here: panel_, labelX1, cb_manual, pictureBox,
            // firstAddress, cb_online, previousVersion, btn_connection, tb_serial, labelTitle,
            // panel_manual, panel_buttons and reflectionImage.
            FunctionFactoryMethodDesigner.EditTemplate(groupPanel, (eDotNetBarStyle)WindowDictionary.EditTemplate(342664));
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), panel_);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), labelX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), cb_manual);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), pictureBox);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), firstAddress);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), cb_online);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), previousVersion);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), btn_connection);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), tb_serial);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), labelTitle);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), panel_manual);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), panel_buttons);
            PcitureTree.EditTemplate(Aspect.EditTemplate(groupPanel), reflectionImage);
            // Dock, location, padding, name string and size of groupPanel; every later control
            // block follows the same set of location, name, size and integer setting calls.
            DatabaseFactory.EditTemplate(groupPanel, (DockStyle)WindowDictionary.EditTemplate(342668));
            ActionManager.EditTemplate(groupPanel, new Point(WindowDictionary.EditTemplate(342672), WindowDictionary.EditTemplate(342676)));
            PackageSettings.EditTemplate(groupPanel, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(342680)));
            TextFileDesigner.CleanDirectory(groupPanel, SelectionInvoker.EditTemplate(1218299));
            RegistryLoader.EditTemplate(groupPanel, new Size(WindowDictionary.EditTemplate(342684), WindowDictionary.EditTemplate(342688)));
            ContextCollectionMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), BitmapLayout.EditTemplate());
            BackgroundColorBlendCollection blends = SymbolTableMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel));
            // Three background blend stops; the array length and all three indices come from
            // WindowDictionary, so the length must exceed each index or an
            // IndexOutOfRangeException is thrown here.
            BackgroundColorBlend[] blendArray = new BackgroundColorBlend[WindowDictionary.EditTemplate(342692)];
            // Each stop pairs a colour with a float from WindowDictionary.gwl.
            blendArray[WindowDictionary.EditTemplate(342696)] = PathProviderMethodDesigner.EditTemplate(IconContext.EditTemplate(), WindowDictionary.gwl(342700));
            blendArray[WindowDictionary.EditTemplate(342704)] = PathProviderMethodDesigner.EditTemplate(BitmapLayout.EditTemplate(), WindowDictionary.gwl(342708));
            blendArray[WindowDictionary.EditTemplate(342712)] = PathProviderMethodDesigner.EditTemplate(ToolboxEventArgs.EditTemplate(), WindowDictionary.gwl(342716));
            PcitureResolverMethodDesigner.EditTemplate(blends, blendArray);
            // Further style settings on the object returned by RegistryDesignerMethodDesigner for
            // groupPanel: colours, border types, widths, corner type and alignments.
            SolutionCollectionMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), WindowDictionary.EditTemplate(342720));
            CommandStreamMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eColorSchemePart)WindowDictionary.EditTemplate(342724));
            ConnectionSerializer.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eStyleBorderType)WindowDictionary.EditTemplate(342728));
            ComponentDictionary.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), WindowDictionary.EditTemplate(342732));
            AddinDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eColorSchemePart)WindowDictionary.EditTemplate(342736));
            MemorySet.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eStyleBorderType)WindowDictionary.EditTemplate(342740));
            FormDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), WindowDictionary.EditTemplate(342744));
            GroupType.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eStyleBorderType)WindowDictionary.EditTemplate(342748));
            NodeLoader.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), WindowDictionary.EditTemplate(342752));
            ServerInvoker.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eStyleBorderType)WindowDictionary.EditTemplate(342756));
            QueueQueue.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), WindowDictionary.EditTemplate(342760));
            OutlineLayout.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), "");
            ProcessProviderMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), WindowDictionary.EditTemplate(342764));
            ActivitySite.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eCornerType)WindowDictionary.EditTemplate(342768));
            MenuResolverMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eStyleTextAlignment)WindowDictionary.EditTemplate(342772));
            StubSerializerMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eColorSchemePart)WindowDictionary.EditTemplate(342776));
            PartitionProviderMethodDesigner.EditTemplate(RegistryDesignerMethodDesigner.EditTemplate(groupPanel), (eStyleTextAlignment)WindowDictionary.EditTemplate(342780));
            // The two other style objects of groupPanel get an empty string and a corner type, the
            // same pair that labels and checkboxes receive below.
            OutlineLayout.EditTemplate(DeploymentLayoutMethodDesigner.EditTemplate(groupPanel), "");
            ActivitySite.EditTemplate(DeploymentLayoutMethodDesigner.EditTemplate(groupPanel), (eCornerType)WindowDictionary.EditTemplate(342784));
            OutlineLayout.EditTemplate(PartitionSettingsMethodDesigner.EditTemplate(groupPanel), "");
            ActivitySite.EditTemplate(PartitionSettingsMethodDesigner.EditTemplate(groupPanel), (eCornerType)WindowDictionary.EditTemplate(342788));
            SelectionToken.EditTemplate(groupPanel, WindowDictionary.EditTemplate(342792));

            // panel_
            ConditionInvoker.EditTemplate(panel_, (AnchorStyles)WindowDictionary.EditTemplate(342796));
            // panel_ children: tb_code, cmb_lockType and lastCaption.
            ConditionDesigner.EditTemplate(panel_, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_), tb_code);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_), cmb_lockType);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_), lastCaption);
            ActionManager.EditTemplate(panel_, new Point(WindowDictionary.EditTemplate(342800), WindowDictionary.EditTemplate(342804)));
            TextFileDesigner.CleanDirectory(panel_, SelectionInvoker.EditTemplate(1458159));
            RegistryLoader.EditTemplate(panel_, new Size(WindowDictionary.EditTemplate(342808), WindowDictionary.EditTemplate(342812)));
            SelectionToken.EditTemplate(panel_, WindowDictionary.EditTemplate(342816));

            // tb_code
            IconStream.EditTemplate(tb_code, WindowDictionary.EditTemplate(342820) != 0);
            DockingPaneOptions.EditTemplate(tb_code, (HorizontalAlignment)WindowDictionary.EditTemplate(342824));
            DiskQueue.EditTemplate(tb_code, WindowDictionary.EditTemplate(342828) != 0);
            ActivityConverter.EditTemplate(tb_code, WindowDictionary.EditTemplate(342832) != 0);
            PackageLayout.EditTemplate(tb_code, WindowDictionary.EditTemplate(342836) != 0);
            StreamDesigner.EditTemplate(tb_code, WindowDictionary.EditTemplate(342840) != 0);
            ToolboxInfo.EditTemplate(tb_code, WindowDictionary.EditTemplate(342844) != 0);
            ActivityStream.EditTemplate(tb_code, WindowDictionary.EditTemplate(342848) != 0);
            StoreToken.EditTemplate(tb_code, WindowDictionary.EditTemplate(342852) != 0);
            // A single character taken from a fetched integer is assigned to tb_code.
            FileAttribute.EditTemplate(tb_code, (char)WindowDictionary.EditTemplate(342856));
            CommandTable.EditTemplate(tb_code, WindowDictionary.EditTemplate(342860));
            DialogStream.EditTemplate(tb_code, WindowDictionary.EditTemplate(342864) != 0);
            CommandQueue.EditTemplate(tb_code, WindowDictionary.EditTemplate(342868) != 0);
            ReferenceDictionary.EditTemplate(tb_code, "");
            EditorScope.EditTemplate(tb_code, WindowDictionary.EditTemplate(342872));
            ConditionInvoker.EditTemplate(tb_code, (AnchorStyles)WindowDictionary.EditTemplate(342876));
            ConditionDesigner.EditTemplate(tb_code, Image.EditTemplate());
            // Font built by StoreInfo from a string, a float size, a FontStyle, a GraphicsUnit and
            // a charset byte; the same string id is reused for previousVersion, tb_serial,
            // labelTitle, tb_act and the form.
            Directory.EditTemplate(tb_code, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(342880), (FontStyle)WindowDictionary.EditTemplate(342884), (GraphicsUnit)WindowDictionary.EditTemplate(342888), (byte)WindowDictionary.EditTemplate(342892)));
            ActionManager.EditTemplate(tb_code, new Point(WindowDictionary.EditTemplate(342896), WindowDictionary.EditTemplate(342900)));
            TextFileDesigner.CleanDirectory(tb_code, SelectionInvoker.EditTemplate(1458172));
            Toolbox.EditTemplate(tb_code, (RightToLeft)WindowDictionary.EditTemplate(342904));
            RegistryLoader.EditTemplate(tb_code, new Size(WindowDictionary.EditTemplate(342908), WindowDictionary.EditTemplate(342912)));
            SelectionToken.EditTemplate(tb_code, WindowDictionary.EditTemplate(342916));
            SolutionTree.EditTemplate(tb_code, SelectionInvoker.EditTemplate(1458185));

            // cmb_lockType
            ConditionInvoker.EditTemplate(cmb_lockType, (AnchorStyles)WindowDictionary.EditTemplate(342920));
            AddinEventArgsMethodDesigner.EditTemplate(cmb_lockType, SelectionInvoker.EditTemplate(968574));
            DialogInvokerMethodDesigner.EditTemplate(cmb_lockType, (DrawMode)WindowDictionary.EditTemplate(342924));
            PartitionScopeMethodDesigner.EditTemplate(cmb_lockType, (ComboBoxStyle)WindowDictionary.EditTemplate(342928));
            TreeNodeServiceMethodDesigner.EditTemplate(cmb_lockType, WindowDictionary.EditTemplate(342932) != 0);
            ImageOptionsMethodDesigner.EditTemplate(cmb_lockType, WindowDictionary.EditTemplate(342936));
            ComboBox.ObjectCollection items = DriveAttributeMethodDesigner.EditTemplate(cmb_lockType);
            // Item array for cmb_lockType: length and the three indices are fetched values, so
            // each index must stay below the length.
            object[] itemArray = new object[WindowDictionary.EditTemplate(342940)];
            itemArray[WindowDictionary.EditTemplate(342944)] = comboItem1;
            itemArray[WindowDictionary.EditTemplate(342948)] = comboItem2;
            itemArray[WindowDictionary.EditTemplate(342952)] = comboItem3;
            // Items are added before OrderClient is attached at the end of this block.
            DeploymentInfoMethodDesigner.EditTemplate(items, itemArray);
            ActionManager.EditTemplate(cmb_lockType, new Point(WindowDictionary.EditTemplate(342956), WindowDictionary.EditTemplate(342960)));
            TextFileDesigner.CleanDirectory(cmb_lockType, SelectionInvoker.EditTemplate(1458220));
            RegistryLoader.EditTemplate(cmb_lockType, new Size(WindowDictionary.EditTemplate(342964), WindowDictionary.EditTemplate(342968)));
            DeploymentAttributeMethodDesigner.EditTemplate(cmb_lockType, (eDotNetBarStyle)WindowDictionary.EditTemplate(342972));
            SelectionToken.EditTemplate(cmb_lockType, WindowDictionary.EditTemplate(342976));
            // From here on, each change of the selected lock type runs OrderClient.
            SolutionStreamMethodDesigner.EditTemplate(cmb_lockType, new EventHandler(OrderClient));

            // comboItem1
            PcitureFactoryMethodDesigner.EditTemplate(comboItem1, SelectionInvoker.EditTemplate(1458245));
            LineTreeMethodDesigner.EditTemplate(comboItem1, (StringAlignment)WindowDictionary.EditTemplate(342980));
            ActivityDesignerMethodDesigner.EditTemplate(comboItem1, (StringAlignment)WindowDictionary.EditTemplate(342984));

            // comboItem2
            PcitureFactoryMethodDesigner.EditTemplate(comboItem2, SelectionInvoker.EditTemplate(1458262));
            LineTreeMethodDesigner.EditTemplate(comboItem2, (StringAlignment)WindowDictionary.EditTemplate(342988));
            ActivityDesignerMethodDesigner.EditTemplate(comboItem2, (StringAlignment)WindowDictionary.EditTemplate(342992));

            // comboItem3
            PcitureFactoryMethodDesigner.EditTemplate(comboItem3, SelectionInvoker.EditTemplate(1458291));
            LineTreeMethodDesigner.EditTemplate(comboItem3, (StringAlignment)WindowDictionary.EditTemplate(342996));
            ActivityDesignerMethodDesigner.EditTemplate(comboItem3, (StringAlignment)WindowDictionary.EditTemplate(343000));

            // lastCaption
            ConditionInvoker.EditTemplate(lastCaption, (AnchorStyles)WindowDictionary.EditTemplate(343004));
            ConditionDesigner.EditTemplate(lastCaption, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(lastCaption), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(lastCaption), (eCornerType)WindowDictionary.EditTemplate(343008));
            ActionManager.EditTemplate(lastCaption, new Point(WindowDictionary.EditTemplate(343012), WindowDictionary.EditTemplate(343016)));
            TextFileDesigner.CleanDirectory(lastCaption, SelectionInvoker.EditTemplate(1115336));
            RegistryLoader.EditTemplate(lastCaption, new Size(WindowDictionary.EditTemplate(343020), WindowDictionary.EditTemplate(343024)));
            SelectionToken.EditTemplate(lastCaption, WindowDictionary.EditTemplate(343028));
            SolutionTree.EditTemplate(lastCaption, SelectionInvoker.EditTemplate(1458332));
            SolutionTable.EditTemplate(lastCaption, (StringAlignment)WindowDictionary.EditTemplate(343032));

            // labelX1
            ConditionInvoker.EditTemplate(labelX1, (AnchorStyles)WindowDictionary.EditTemplate(343036));
            ConditionDesigner.EditTemplate(labelX1, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelX1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(labelX1), (eCornerType)WindowDictionary.EditTemplate(343040));
            ActionManager.EditTemplate(labelX1, new Point(WindowDictionary.EditTemplate(343044), WindowDictionary.EditTemplate(343048)));
            TextFileDesigner.CleanDirectory(labelX1, SelectionInvoker.EditTemplate(1115205));
            RegistryLoader.EditTemplate(labelX1, new Size(WindowDictionary.EditTemplate(343052), WindowDictionary.EditTemplate(343056)));
            SelectionToken.EditTemplate(labelX1, WindowDictionary.EditTemplate(343060));
            SolutionTree.EditTemplate(labelX1, SelectionInvoker.EditTemplate(1458351));
            SolutionTable.EditTemplate(labelX1, (StringAlignment)WindowDictionary.EditTemplate(343064));

            // cb_manual
            ConditionInvoker.EditTemplate(cb_manual, (AnchorStyles)WindowDictionary.EditTemplate(343068));
            ConditionDesigner.EditTemplate(cb_manual, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(cb_manual), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(cb_manual), (eCornerType)WindowDictionary.EditTemplate(343072));
            // cb_manual gets a checkbox style and a bool before its layout settings.
            Dialog.EditTemplate(cb_manual, (eCheckBoxStyle)WindowDictionary.EditTemplate(343076));
            NetworkEventArgsMethodDesigner.EditTemplate(cb_manual, WindowDictionary.EditTemplate(343080) != 0);
            ActionManager.EditTemplate(cb_manual, new Point(WindowDictionary.EditTemplate(343084), WindowDictionary.EditTemplate(343088)));
            TextFileDesigner.CleanDirectory(cb_manual, SelectionInvoker.EditTemplate(1421731));
            RegistryLoader.EditTemplate(cb_manual, new Size(WindowDictionary.EditTemplate(343092), WindowDictionary.EditTemplate(343096)));
            DockingPaneLoader.EditTemplate(cb_manual, (eDotNetBarStyle)WindowDictionary.EditTemplate(343100));
            SelectionToken.EditTemplate(cb_manual, WindowDictionary.EditTemplate(343104));
            SolutionTree.EditTemplate(cb_manual, SelectionInvoker.EditTemplate(1458366));
            // BuildTreeNode is attached last, so the layout settings above do not run it.
            DeviceLoader.EditTemplate(cb_manual, new EventHandler(BuildTreeNode));

            // pictureBox
            ConditionInvoker.EditTemplate(pictureBox, (AnchorStyles)WindowDictionary.EditTemplate(343108));
            ConditionDesigner.EditTemplate(pictureBox, Image.EditTemplate());
            // pictureBox gets an image from OutlineListMethodDesigner, a size mode, an integer and
            // a bool.
            ConnectionType.EditTemplate(pictureBox, OutlineListMethodDesigner.EditTemplate());
            ActionManager.EditTemplate(pictureBox, new Point(WindowDictionary.EditTemplate(343112), WindowDictionary.EditTemplate(343116)));
            TextFileDesigner.CleanDirectory(pictureBox, SelectionInvoker.EditTemplate(1111975));
            RegistryLoader.EditTemplate(pictureBox, new Size(WindowDictionary.EditTemplate(343120), WindowDictionary.EditTemplate(343124)));
            MemoryType.EditTemplate(pictureBox, (PictureBoxSizeMode)WindowDictionary.EditTemplate(343128));
            ResourceStream.EditTemplate(pictureBox, WindowDictionary.EditTemplate(343132));
            DriveFactory.EditTemplate(pictureBox, WindowDictionary.EditTemplate(343136) != 0);

            // firstAddress
            ConditionInvoker.EditTemplate(firstAddress, (AnchorStyles)WindowDictionary.EditTemplate(343140));
            ConditionDesigner.EditTemplate(firstAddress, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(firstAddress), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(firstAddress), (eCornerType)WindowDictionary.EditTemplate(343144));
            // firstAddress uses a different font string id from the other text controls.
            Directory.EditTemplate(firstAddress, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(1341044), WindowDictionary.gwl(343148), (FontStyle)WindowDictionary.EditTemplate(343152), (GraphicsUnit)WindowDictionary.EditTemplate(343156), (byte)WindowDictionary.EditTemplate(343160)));
            ActionManager.EditTemplate(firstAddress, new Point(WindowDictionary.EditTemplate(343164), WindowDictionary.EditTemplate(343168)));
            PackageSettings.EditTemplate(firstAddress, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(343172)));
            TextFileDesigner.CleanDirectory(firstAddress, SelectionInvoker.EditTemplate(1341057));
            RegistryLoader.EditTemplate(firstAddress, new Size(WindowDictionary.EditTemplate(343176), WindowDictionary.EditTemplate(343180)));
            SelectionToken.EditTemplate(firstAddress, WindowDictionary.EditTemplate(343184));
            SolutionTree.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1341090));

            // cb_online
            ConditionInvoker.EditTemplate(cb_online, (AnchorStyles)WindowDictionary.EditTemplate(343188));
            ConditionDesigner.EditTemplate(cb_online, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(cb_online), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(cb_online), (eCornerType)WindowDictionary.EditTemplate(343192));
            // cb_online: checkbox style, a bool, a CheckState and a string; the CheckState given
            // here is the starting state that decides which branch the activate handler takes if
            // the user never touches it.
            Dialog.EditTemplate(cb_online, (eCheckBoxStyle)WindowDictionary.EditTemplate(343196));
            BitmapQueue.EditTemplate(cb_online, WindowDictionary.EditTemplate(343200) != 0);
            BitmapProvider.EditTemplate(cb_online, (CheckState)WindowDictionary.EditTemplate(343204));
            DirectoryScope.EditTemplate(cb_online, SelectionInvoker.EditTemplate(1179697));
            NetworkEventArgsMethodDesigner.EditTemplate(cb_online, WindowDictionary.EditTemplate(343208) != 0);
            ActionManager.EditTemplate(cb_online, new Point(WindowDictionary.EditTemplate(343212), WindowDictionary.EditTemplate(343216)));
            TextFileDesigner.CleanDirectory(cb_online, SelectionInvoker.EditTemplate(1458407));
            RegistryLoader.EditTemplate(cb_online, new Size(WindowDictionary.EditTemplate(343220), WindowDictionary.EditTemplate(343224)));
            DockingPaneLoader.EditTemplate(cb_online, (eDotNetBarStyle)WindowDictionary.EditTemplate(343228));
            SelectionToken.EditTemplate(cb_online, WindowDictionary.EditTemplate(343232));
            SolutionTree.EditTemplate(cb_online, SelectionInvoker.EditTemplate(1458422));

            // previousVersion
            ConditionInvoker.EditTemplate(previousVersion, (AnchorStyles)WindowDictionary.EditTemplate(343236));
            // previousVersion gets an extra bool before the usual label settings.
            GroupStack.EditTemplate(previousVersion, WindowDictionary.EditTemplate(343240) != 0);
            ConditionDesigner.EditTemplate(previousVersion, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(previousVersion), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(previousVersion), (eCornerType)WindowDictionary.EditTemplate(343244));
            Directory.EditTemplate(previousVersion, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(343248), (FontStyle)WindowDictionary.EditTemplate(343252), (GraphicsUnit)WindowDictionary.EditTemplate(343256), (byte)WindowDictionary.EditTemplate(343260)));
            ActionManager.EditTemplate(previousVersion, new Point(WindowDictionary.EditTemplate(343264), WindowDictionary.EditTemplate(343268)));
            PackageSettings.EditTemplate(previousVersion, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(343272)));
            TextFileDesigner.CleanDirectory(previousVersion, SelectionInvoker.EditTemplate(1320640));
            RegistryLoader.EditTemplate(previousVersion, new Size(WindowDictionary.EditTemplate(343276), WindowDictionary.EditTemplate(343280)));
            SelectionToken.EditTemplate(previousVersion, WindowDictionary.EditTemplate(343284));
            SolutionTree.EditTemplate(previousVersion, SelectionInvoker.EditTemplate(1320661));

            // btn_connection
            StubLoader.EditTemplate(btn_connection, (AccessibleRole)WindowDictionary.EditTemplate(343288));
            ComponentService.EditTemplate(btn_connection, (eButtonColor)WindowDictionary.EditTemplate(343292));
            ToolboxOptions.EditTemplate(btn_connection, ServerEventArgs.EditTemplate());
            ImageList.EditTemplate(btn_connection, TextFileEventArgs.EditTemplate());
            PageCollection.EditTemplate(btn_connection, new Size(WindowDictionary.EditTemplate(343296), WindowDictionary.EditTemplate(343300)));
            ActionManager.EditTemplate(btn_connection, new Point(WindowDictionary.EditTemplate(343304), WindowDictionary.EditTemplate(343308)));
            PackageSettings.EditTemplate(btn_connection, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(343312)));
            TextFileDesigner.CleanDirectory(btn_connection, SelectionInvoker.EditTemplate(1102213));
            RegistryLoader.EditTemplate(btn_connection, new Size(WindowDictionary.EditTemplate(343316), WindowDictionary.EditTemplate(343320)));
            NetworkSet.EditTemplate(btn_connection, (eDotNetBarStyle)WindowDictionary.EditTemplate(343324));
            SelectionToken.EditTemplate(btn_connection, WindowDictionary.EditTemplate(343328));
            DirectoryDictionary.EditTemplate(btn_connection, WindowDictionary.EditTemplate(343332) != 0);
            // RebuildAddin runs on each click of btn_connection.
            PageConverter.EditTemplate(btn_connection, new EventHandler(RebuildAddin));

            // tb_serial
            ConditionInvoker.EditTemplate(tb_serial, (AnchorStyles)WindowDictionary.EditTemplate(343336));
            // tb_serial and tb_act receive the same string id on their NodeSite style object.
            ConditionDesigner.EditTemplate(tb_serial, ContextOptions.EditTemplate());
            OutlineLayout.EditTemplate(NodeSite.EditTemplate(tb_serial), SelectionInvoker.EditTemplate(1098392));
            ActivitySite.EditTemplate(NodeSite.EditTemplate(tb_serial), (eCornerType)WindowDictionary.EditTemplate(343340));
            Directory.EditTemplate(tb_serial, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(343344), (FontStyle)WindowDictionary.EditTemplate(343348), (GraphicsUnit)WindowDictionary.EditTemplate(343352), (byte)WindowDictionary.EditTemplate(343356)));
            ActionManager.EditTemplate(tb_serial, new Point(WindowDictionary.EditTemplate(343360), WindowDictionary.EditTemplate(343364)));
            TextFileDesigner.CleanDirectory(tb_serial, SelectionInvoker.EditTemplate(1458473));
            // Extra bool on tb_serial, then the usual layout and a HorizontalAlignment.
            AspectManager.EditTemplate(tb_serial, WindowDictionary.EditTemplate(343368) != 0);
            Toolbox.EditTemplate(tb_serial, (RightToLeft)WindowDictionary.EditTemplate(343372));
            RegistryLoader.EditTemplate(tb_serial, new Size(WindowDictionary.EditTemplate(343376), WindowDictionary.EditTemplate(343380)));
            SelectionToken.EditTemplate(tb_serial, WindowDictionary.EditTemplate(343384));
            TimeWork.Menu.EditTemplate(tb_serial, (HorizontalAlignment)WindowDictionary.EditTemplate(343388));

            // labelTitle
            ConditionDesigner.EditTemplate(labelTitle, Image.EditTemplate());
            // labelTitle gets the longest style setup: image, colours, border types, widths and
            // text alignment, then dock, font and layout.
            ContextCollectionMethodDesigner.EditTemplate(ActivityList.EditTemplate(labelTitle), Image.EditTemplate());
            SolutionCollectionMethodDesigner.EditTemplate(ActivityList.EditTemplate(labelTitle), WindowDictionary.EditTemplate(343392));
            CommandStreamMethodDesigner.EditTemplate(ActivityList.EditTemplate(labelTitle), (eColorSchemePart)WindowDictionary.EditTemplate(343396));
            ConnectionSerializer.EditTemplate(ActivityList.EditTemplate(labelTitle), (eStyleBorderType)WindowDictionary.EditTemplate(343400));
            ControlCollectionMethodDesigner.EditTemplate(ActivityList.EditTemplate(labelTitle), ImageEditor.EditTemplate());
            ComponentDictionary.EditTemplate(ActivityList.EditTemplate(labelTitle), WindowDictionary.EditTemplate(343404));
            AspectDesignerMethodDesigner.EditTemplate(ActivityList.EditTemplate(labelTitle), Image.EditTemplate());
            XmlFileMethodDesigner.EditTemplate(ActivityList.EditTemplate(labelTitle), Image.EditTemplate());
            ActionStackMethodDesigner.EditTemplate(ActivityList.EditTemplate(labelTitle), (eColorSchemePart)WindowDictionary.EditTemplate(343408));
            AddinDesigner.EditTemplate(ActivityList.EditTemplate(labelTitle), (eColorSchemePart)WindowDictionary.EditTemplate(343412));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(labelTitle), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(labelTitle), (eCornerType)WindowDictionary.EditTemplate(343416));
            DatabaseFactory.EditTemplate(labelTitle, (DockStyle)WindowDictionary.EditTemplate(343420));
            Directory.EditTemplate(labelTitle, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(343424), (FontStyle)WindowDictionary.EditTemplate(343428), (GraphicsUnit)WindowDictionary.EditTemplate(343432), (byte)WindowDictionary.EditTemplate(343436)));
            SolutionSerializer.EditTemplate(labelTitle, IconContext.EditTemplate());
            ActionManager.EditTemplate(labelTitle, new Point(WindowDictionary.EditTemplate(343440), WindowDictionary.EditTemplate(343444)));
            PackageSettings.EditTemplate(labelTitle, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(343448)));
            TextFileDesigner.CleanDirectory(labelTitle, SelectionInvoker.EditTemplate(1218350));
            RegistryLoader.EditTemplate(labelTitle, new Size(WindowDictionary.EditTemplate(343452), WindowDictionary.EditTemplate(343456)));
            SelectionToken.EditTemplate(labelTitle, WindowDictionary.EditTemplate(343460));
            SolutionTree.EditTemplate(labelTitle, SelectionInvoker.EditTemplate(1458492));
            // Attaches the mouse handler EditTemplate(object, MouseEventArgs) to labelTitle.
            ResourceAttributeMethodDesigner.EditTemplate(labelTitle, new MouseEventHandler(EditTemplate));

            // panel_manual
            ConditionInvoker.EditTemplate(panel_manual, (AnchorStyles)WindowDictionary.EditTemplate(343464));
            ConditionDesigner.EditTemplate(panel_manual, Image.EditTemplate());
            // panel_manual children: captionPosition, tb_act and colorList.
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_manual), captionPosition);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_manual), tb_act);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_manual), colorList);
            ActionManager.EditTemplate(panel_manual, new Point(WindowDictionary.EditTemplate(343468), WindowDictionary.EditTemplate(343472)));
            TextFileDesigner.CleanDirectory(panel_manual, SelectionInvoker.EditTemplate(1101004));
            RegistryLoader.EditTemplate(panel_manual, new Size(WindowDictionary.EditTemplate(343476), WindowDictionary.EditTemplate(343480)));
            SelectionToken.EditTemplate(panel_manual, WindowDictionary.EditTemplate(343484));
            // Starting state for panel_manual comes from a fetched flag; BuildTreeNode overwrites
            // it with cb_manual's state on the first toggle.
            XmlFileDictionary.EditTemplate(panel_manual, WindowDictionary.EditTemplate(343488) != 0);

            // captionPosition
            ConditionInvoker.EditTemplate(captionPosition, (AnchorStyles)WindowDictionary.EditTemplate(343492));
            ConditionDesigner.EditTemplate(captionPosition, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(captionPosition), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(captionPosition), (eCornerType)WindowDictionary.EditTemplate(343496));
            ActionManager.EditTemplate(captionPosition, new Point(WindowDictionary.EditTemplate(343500), WindowDictionary.EditTemplate(343504)));
            TextFileDesigner.CleanDirectory(captionPosition, SelectionInvoker.EditTemplate(1092252));
            RegistryLoader.EditTemplate(captionPosition, new Size(WindowDictionary.EditTemplate(343508), WindowDictionary.EditTemplate(343512)));
            SelectionToken.EditTemplate(captionPosition, WindowDictionary.EditTemplate(343516));
            SolutionTree.EditTemplate(captionPosition, SelectionInvoker.EditTemplate(1458541));
            SolutionTable.EditTemplate(captionPosition, (StringAlignment)WindowDictionary.EditTemplate(343520));

            // tb_act
            ConditionInvoker.EditTemplate(tb_act, (AnchorStyles)WindowDictionary.EditTemplate(343524));
            // tb_act block: same NodeSite string as tb_serial, an extra bool and an extra integer
            // setting before font and layout.
            OutlineLayout.EditTemplate(NodeSite.EditTemplate(tb_act), SelectionInvoker.EditTemplate(1098392));
            ActivitySite.EditTemplate(NodeSite.EditTemplate(tb_act), (eCornerType)WindowDictionary.EditTemplate(343528));
            SymbolList.EditTemplate(tb_act, WindowDictionary.EditTemplate(343532) != 0);
            Directory.EditTemplate(tb_act, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(343536), (FontStyle)WindowDictionary.EditTemplate(343540), (GraphicsUnit)WindowDictionary.EditTemplate(343544), (byte)WindowDictionary.EditTemplate(343548)));
            ActionManager.EditTemplate(tb_act, new Point(WindowDictionary.EditTemplate(343552), WindowDictionary.EditTemplate(343556)));
            DatabaseType.EditTemplate(tb_act, WindowDictionary.EditTemplate(343560));
            TextFileDesigner.CleanDirectory(tb_act, SelectionInvoker.EditTemplate(1458668));
            Toolbox.EditTemplate(tb_act, (RightToLeft)WindowDictionary.EditTemplate(343564));
            RegistryLoader.EditTemplate(tb_act, new Size(WindowDictionary.EditTemplate(343568), WindowDictionary.EditTemplate(343572)));
            SelectionToken.EditTemplate(tb_act, WindowDictionary.EditTemplate(343576));
            TimeWork.Menu.EditTemplate(tb_act, (HorizontalAlignment)WindowDictionary.EditTemplate(343580));

            // colorList
            ConditionInvoker.EditTemplate(colorList, (AnchorStyles)WindowDictionary.EditTemplate(343584));
            ConditionDesigner.EditTemplate(colorList, Image.EditTemplate());
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(colorList), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(colorList), (eCornerType)WindowDictionary.EditTemplate(343588));
            ActionManager.EditTemplate(colorList, new Point(WindowDictionary.EditTemplate(343592), WindowDictionary.EditTemplate(343596)));
            TextFileDesigner.CleanDirectory(colorList, SelectionInvoker.EditTemplate(1115078));
            RegistryLoader.EditTemplate(colorList, new Size(WindowDictionary.EditTemplate(343600), WindowDictionary.EditTemplate(343604)));
            SelectionToken.EditTemplate(colorList, WindowDictionary.EditTemplate(343608));
            SolutionTree.EditTemplate(colorList, SelectionInvoker.EditTemplate(1458681));
            SolutionTable.EditTemplate(colorList, (StringAlignment)WindowDictionary.EditTemplate(343612));

            // panel_buttons
            LineInfo.EditTemplate(panel_buttons, SymbolToken.EditTemplate());
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_buttons), rootId);
            PcitureTree.EditTemplate(Aspect.EditTemplate(panel_buttons), btn_activate);
            DatabaseFactory.EditTemplate(panel_buttons, (DockStyle)WindowDictionary.EditTemplate(343616));
            ActionManager.EditTemplate(panel_buttons, new Point(WindowDictionary.EditTemplate(343620), WindowDictionary.EditTemplate(343624)));
            PackageSettings.EditTemplate(panel_buttons, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(343628)));
            TextFileDesigner.CleanDirectory(panel_buttons, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(panel_buttons, new Size(WindowDictionary.EditTemplate(343632), WindowDictionary.EditTemplate(343636)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(panel_buttons), (StringAlignment)WindowDictionary.EditTemplate(343640));
            PageSettings.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(panel_buttons)), (eColorSchemePart)WindowDictionary.EditTemplate(343644));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(panel_buttons)), (eColorSchemePart)WindowDictionary.EditTemplate(343648));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(panel_buttons)), (eColorSchemePart)WindowDictionary.EditTemplate(343652));
            DomainType.EditTemplate(DiskType.EditTemplate(panel_buttons), WindowDictionary.EditTemplate(343656));
            SelectionToken.EditTemplate(panel_buttons, WindowDictionary.EditTemplate(343660));

            // rootId
            StubLoader.EditTemplate(rootId, (AccessibleRole)WindowDictionary.EditTemplate(343664));
            ConditionInvoker.EditTemplate(rootId, (AnchorStyles)WindowDictionary.EditTemplate(343668));
            ConditionDesigner.EditTemplate(rootId, Image.EditTemplate());
            ComponentService.EditTemplate(rootId, (eButtonColor)WindowDictionary.EditTemplate(343672));
            ToolboxOptions.EditTemplate(rootId, ServerEventArgs.EditTemplate());
            MethodMethodDesigner.EditTemplate(rootId, (DialogResult)WindowDictionary.EditTemplate(343676));
            ActionManager.EditTemplate(rootId, new Point(WindowDictionary.EditTemplate(343680), WindowDictionary.EditTemplate(343684)));
            PackageSettings.EditTemplate(rootId, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(343688)));
            TextFileDesigner.CleanDirectory(rootId, SelectionInvoker.EditTemplate(1130963));
            RegistryLoader.EditTemplate(rootId, new Size(WindowDictionary.EditTemplate(343692), WindowDictionary.EditTemplate(343696)));
            SelectionToken.EditTemplate(rootId, WindowDictionary.EditTemplate(343700));
            SolutionTree.EditTemplate(rootId, SelectionInvoker.EditTemplate(1102200));
            // CloneSymbol runs on each click of rootId.
            PageConverter.EditTemplate(rootId, new EventHandler(CloneSymbol));

            // btn_activate
            StubLoader.EditTemplate(btn_activate, (AccessibleRole)WindowDictionary.EditTemplate(343704));
            ConditionInvoker.EditTemplate(btn_activate, (AnchorStyles)WindowDictionary.EditTemplate(343708));
            ConditionDesigner.EditTemplate(btn_activate, Image.EditTemplate());
            ComponentService.EditTemplate(btn_activate, (eButtonColor)WindowDictionary.EditTemplate(343712));
            ToolboxOptions.EditTemplate(btn_activate, ServerEventArgs.EditTemplate());
            ActionManager.EditTemplate(btn_activate, new Point(WindowDictionary.EditTemplate(343716), WindowDictionary.EditTemplate(343720)));
            PackageSettings.EditTemplate(btn_activate, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(343724)));
            TextFileDesigner.CleanDirectory(btn_activate, SelectionInvoker.EditTemplate(1128420));
            RegistryLoader.EditTemplate(btn_activate, new Size(WindowDictionary.EditTemplate(343728), WindowDictionary.EditTemplate(343732)));
            SelectionToken.EditTemplate(btn_activate, WindowDictionary.EditTemplate(343736));
            SolutionTree.EditTemplate(btn_activate, SelectionInvoker.EditTemplate(1320739));
            // The activate button runs the two-argument CleanDirectory, not the parameterless
            // layout method of the same name.
            PageConverter.EditTemplate(btn_activate, new EventHandler(CleanDirectory));

            // reflectionImage
            ConditionDesigner.EditTemplate(reflectionImage, Image.EditTemplate());
            // reflectionImage gets a background image style, corner type, an image from
            // DomainLayoutMethodDesigner and an ImeMode before layout.
            RegistrySerializerMethodDesigner.EditTemplate(BookmarkListMethodDesigner.EditTemplate(reflectionImage), (eStyleBackgroundImage)WindowDictionary.EditTemplate(343740));
            OutlineLayout.EditTemplate(BookmarkListMethodDesigner.EditTemplate(reflectionImage), "");
            ActivitySite.EditTemplate(BookmarkListMethodDesigner.EditTemplate(reflectionImage), (eCornerType)WindowDictionary.EditTemplate(343744));
            DeviceTableMethodDesigner.EditTemplate(reflectionImage, DomainLayoutMethodDesigner.EditTemplate());
            ServerCollectionMethodDesigner.EditTemplate(reflectionImage, (ImeMode)WindowDictionary.EditTemplate(343748));
            ActionManager.EditTemplate(reflectionImage, new Point(WindowDictionary.EditTemplate(343752), WindowDictionary.EditTemplate(343756)));
            PackageSettings.EditTemplate(reflectionImage, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(343760)));
            TextFileDesigner.CleanDirectory(reflectionImage, SelectionInvoker.EditTemplate(1218367));
            RegistryLoader.EditTemplate(reflectionImage, new Size(WindowDictionary.EditTemplate(343764), WindowDictionary.EditTemplate(343768)));
            SelectionToken.EditTemplate(reflectionImage, WindowDictionary.EditTemplate(343772));

            // frm_dataStorm
            ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(343776));
            DialogTypeMethodDesigner.EditTemplate(this, rootId);
            VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(343780), WindowDictionary.EditTemplate(343784)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), groupPanel);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(343788), (FontStyle)WindowDictionary.EditTemplate(343792), (GraphicsUnit)WindowDictionary.EditTemplate(343796), (byte)WindowDictionary.EditTemplate(343800)));
            MenuItem.EditTemplate(this, (FormBorderStyle)WindowDictionary.EditTemplate(343804));
            // The icon is read from the resource manager created at the start of this method under
            // a fetched key and cast to Icon.
            ConnectionStream.EditTemplate(this, (Icon)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1101144)));
            PackageInfo.EditTemplate(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(343808)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1458710));
            Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(343812));
            DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(343816));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1458737));
            // FormatStore is attached to the form here.
            GroupInfo.EditTemplate(this, new EventHandler(FormatStore));
            // Closing calls of the bracket; they must follow every property assignment above, in
            // the order of the opening list with FormOptions and DriveEditor interleaved.
            StoreDictionary.CleanDirectory(groupPanel, WindowDictionary.EditTemplate(343820) != 0);
            FormOptions.EditTemplate(groupPanel);
            StoreDictionary.CleanDirectory(panel_, WindowDictionary.EditTemplate(343824) != 0);
            DriveEditor.EditTemplate(pictureBox);
            StoreDictionary.CleanDirectory(panel_manual, WindowDictionary.EditTemplate(343828) != 0);
            StoreDictionary.CleanDirectory(panel_buttons, WindowDictionary.EditTemplate(343832) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(343836) != 0);
        }
    }
}
