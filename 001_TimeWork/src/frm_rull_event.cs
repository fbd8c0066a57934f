/*
 * Edits one rule in a Windows Forms dialog. Its state lives in the controls and in edit_code. When
 * edit_code passes its check against the empty string, the Load handler reads that record into the
 * header controls, then into the parameter controls that cb_kind_Changed builds in
 * flowLayoutPanel1 from the chosen kind's formula, then into the AND and OR condition grids
 * through load_assign. cb_kind_Changed also writes an indented preview of the formula into
 * rtb_formula through the two add_formula_item overloads. tsb_save_Click runs guard checks that
 * can end it early, turns the grids and parameter controls back into strings, inserts a record
 * when edit_code calls for one, writes everything and sets ok; tsb_copy_Click feeds another rule's
 * condition strings through load_assign.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_rull_event : Form
    {
        /// <summary>
        /// ok is public so the code that opened the form can read it once the form is gone.
        /// tsb_save_Click assigns it from another stored flag as its very last step, and
        /// tsb_copy_Click reads frm.ok of its own child form in the same way.
        /// </summary>
        public bool ok = WindowDictionary.EditTemplate(335252) != 0;
        /// <summary>
        /// edit_code selects the record the form works on. frm_rull_event_Load tests it against the
        /// empty string to choose between reading a record and leaving the form blank.
        /// tsb_save_Click tests it to decide whether to insert first, then replaces it with the
        /// code read back after that insert, so later saves in the same instance test that value
        /// instead of this default.
        /// </summary>
        public string edit_code = "";
        public static bool last_rp;

        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="frm_rull_event" /> class.
        /// </summary>
        public frm_rull_event()
        {
            // InitializeComponent has to run first, because DomainList.EditTemplate receives the
            // form only after every designer control has been created and attached.
            InitializeComponent();
            DomainList.EditTemplate((object)this);
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Load handler wired in InitializeComponent through GroupInfo. The calendars and cb_kind
        /// are prepared first. For an existing rule, cb_kind is given the record before
        /// flowLayoutPanel1 is scanned, because the parameter controls being searched are created
        /// by cb_kind_Changed.
        /// </summary>
        private void frm_rull_event_Load(object sender, EventArgs e)
        {
            // BookmarkResolver is the helper InitializeComponent calls on both calendars with
            // SelectionInvoker.EditTemplate(973211); these calls replace that design-time setting
            // with a separate string for each calendar.
            BookmarkResolver.EditTemplate(cal_from, SelectionInvoker.EditTemplate(911332));
            BookmarkResolver.EditTemplate(cal_to, SelectionInvoker.EditTemplate(915143));
            // Runs whether or not a record is read below, so a new rule also gets this cb_kind
            // setup.
            PcitureStream.EditTemplate(cb_kind, "", null);
            // A record is read only when the ActivityDesigner check of edit_code against the empty
            // string passes; otherwise the form keeps its designer state plus the settings made
            // above.
            if (ActivityDesigner.EditTemplate(edit_code, ""))
            {
                QueueAttribute _db = new QueueAttribute();
                // One query, built from a fixed string and edit_code, returns the record. Every
                // fill step below reads its own columns from this shared _dt.
                DataTable _dt = _db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1446873), edit_code));
                // cb_kind_Changed is attached to cb_kind in InitializeComponent through
                // DockingPaneSettings, and it is where flowLayoutPanel1 gets its controls. The
                // parameter loop below therefore finds controls only if that handler has run for
                // the kind given to cb_kind here.
                ViewCollection.EditTemplate(cb_kind, _dt);
                // ControlEditor is the same helper that load_assign and chb_all_CheckedChanged
                // apply to dgr_and; here it is applied to cb_kind with a stored flag.
                ControlEditor.EditTemplate(cb_kind, WindowDictionary.EditTemplate(332268) != 0);
                // Each header control takes its own value from _dt: txt_name and txt_note through
                // ViewResolver, chb_active through TextFileContext, and both calendars through
                // MemoryFactory.
                ViewResolver.EditTemplate(txt_name, _dt);
                TextFileContext.EditTemplate(chb_active, _dt);
                MemoryFactory.EditTemplate(cal_from, _dt);
                MemoryFactory.EditTemplate(cal_to, _dt);
                ViewResolver.EditTemplate(txt_note, _dt);

                // The stored parameter string comes from a column of _dt, with every
                // SelectionInvoker.EditTemplate(58810) removed. tsb_save_Click appends that same
                // string after the value in its plain-text branch, so this removal strips it again
                // before splitting.
                string _values = ActivatorResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_dt), WindowDictionary.EditTemplate(332272)), SelectionInvoker.EditTemplate(85982))), SelectionInvoker.EditTemplate(58810), "");
                // _rows holds the split parameter pieces. The separator char is a stored value,
                // and the split has to agree with the layout tsb_save_Click writes into _values.
                string[] _rows = ContextInfo.EditTemplate(_values, new char[] { (char)WindowDictionary.EditTemplate(332284) });

                #region fill parameter fields
                // The start index and the step both come from stored values, and together they
                // decide which pieces are visited. Each visited piece is split again: one part is
                // checked against control names and another becomes the value.
                for (int i = WindowDictionary.EditTemplate(332288); i < _rows.Length; i += WindowDictionary.EditTemplate(332368))
                {
                    string[] _sc = ContextInfo.EditTemplate(_rows[i], new char[] { (char)WindowDictionary.EditTemplate(332300) });
                    // Every control in flowLayoutPanel1 is tried for each visited row until _stop
                    // ends the scan, so the work grows with rows times controls.
                    foreach (Control _ctr in Aspect.EditTemplate(flowLayoutPanel1))
                    {
                        // _stop is reset for each control and changed only inside a branch whose
                        // field check passed. When it ends up true, the inner foreach ends and
                        // later controls are not tried for this row.
                        bool _stop = WindowDictionary.EditTemplate(332304) != 0;
                        // The control kind is the string read off the control through
                        // TreeNodeConverter, with SelectionInvoker.EditTemplate(1446954) removed.
                        // tsb_save_Click derives it the same way, so both dispatches must use the
                        // same kind strings.
                        string _ctr_name = ActivatorResolver.EditTemplate(Package.EditTemplate(TreeNodeConverter.CleanDirectory(_ctr)), SelectionInvoker.EditTemplate(1446954), "");
                        if (DeploymentResolver.EditTemplate(_ctr_name, SelectionInvoker.EditTemplate(1446973)))
                        {
                            // The cast through object relies on the kind string agreeing with the
                            // control's class; if they disagreed, it would throw
                            // InvalidCastException.
                            TB _b = (TB)(object)_ctr;
                            // The row's field part is checked against a slice of the control's
                            // name taken with two stored offsets. cb_kind_Changed names each
                            // control as a prefix string plus the parameter code, and this slice
                            // has to line up with that naming.
                            if (DeploymentResolver.EditTemplate(_sc[WindowDictionary.EditTemplate(332308)], IconAttribute.EditTemplate(PcitureInvoker.CleanDirectory(_b), WindowDictionary.EditTemplate(332312), WindowDictionary.EditTemplate(332316))))
                            {
                                // ReferenceDictionary is the call InitializeComponent uses to give
                                // txt_name and txt_note an empty string; here it gives the text
                                // control its stored value.
                                ReferenceDictionary.EditTemplate(_b, _sc[WindowDictionary.EditTemplate(332320)]);
                                _stop = WindowDictionary.EditTemplate(332324) != 0;
                            }
                        }
                        else if (DeploymentResolver.EditTemplate(_ctr_name, SelectionInvoker.EditTemplate(1446978)))
                        {
                            TI _c = (TI)(object)_ctr;
                            if (DeploymentResolver.EditTemplate(_sc[WindowDictionary.EditTemplate(332328)], IconAttribute.EditTemplate(PcitureInvoker.CleanDirectory(_c), WindowDictionary.EditTemplate(332332), WindowDictionary.EditTemplate(332336))))
                            {
                                // The stored text goes through AssistantList before ControlFactory
                                // hands it to the control. tsb_save_Click writes this value from
                                // PageListMethodDesigner's int through DomainTree, so the two
                                // conversions must stay compatible.
                                ControlFactory.EditTemplate(_c, AssistantList.EditTemplate(_sc[WindowDictionary.EditTemplate(332340)]));
                                _stop = WindowDictionary.EditTemplate(332344) != 0;
                            }
                        }
                        else if (DeploymentResolver.EditTemplate(_ctr_name, SelectionInvoker.EditTemplate(1446983)))
                        {
                            CHB _c = (CHB)(object)_ctr;
                            if (DeploymentResolver.EditTemplate(_sc[WindowDictionary.EditTemplate(332348)], IconAttribute.EditTemplate(PcitureInvoker.CleanDirectory(_c), WindowDictionary.EditTemplate(332352), WindowDictionary.EditTemplate(332356))))
                            {
                                // CommandContext is the call InitializeComponent uses to give
                                // chb_active and chb_all their starting strings; here the checkbox
                                // gets the string stored for it.
                                CommandContext.EditTemplate(_c, _sc[WindowDictionary.EditTemplate(332360)]);
                                _stop = WindowDictionary.EditTemplate(332364) != 0;
                            }
                        }
                        if (_stop)
                            break;
                    }
                }
                #endregion

                // These four columns hold the AND list, the OR list and their two mode strings.
                // tsb_copy_Click reads the same four columns from another record and passes them
                // to load_assign in the same order: lists first, then modes.
                string _and = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_dt), WindowDictionary.EditTemplate(332372)), SelectionInvoker.EditTemplate(85920)));
                string _or = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_dt), WindowDictionary.EditTemplate(332376)), SelectionInvoker.EditTemplate(85933)));
                string _and_value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_dt), WindowDictionary.EditTemplate(332380)), SelectionInvoker.EditTemplate(85874)));
                string _or_value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_dt), WindowDictionary.EditTemplate(332384)), SelectionInvoker.EditTemplate(85895)));
                load_assign(_and, _or, _and_value, _or_value);
                // dgr_or.dgv1 is handed the SelectionInvoker.EditTemplate(1342493) column and a
                // ListSortDirection cast from a stored value. tsb_save_Click makes the same call
                // on both grids before reading their rows.
                ConditionCollection.EditTemplate(dgr_or.dgv1, RegistryProvider.EditTemplate(FileSite.EditTemplate(dgr_or.dgv1), SelectionInvoker.EditTemplate(1342493)), (System.ComponentModel.ListSortDirection)WindowDictionary.EditTemplate(332388));
            }
        }

        /// <summary>
        /// Fills both assignment lists from the stored conditions.
        /// </summary>
        private void load_assign(string and_values, string or_values, string and_mode, string or_mode)
        {
            // One _db instance serves every query in both the AND and the OR part below.
            QueueAttribute _db = new QueueAttribute();
            // Each grid's chb_and_assign is set from its mode string, checked against
            // SelectionInvoker.EditTemplate(301). That is the string tsb_save_Click writes when
            // FunctionQueue reports the box, so both sides must keep the same value.
            GroupTable.EditTemplate(dgr_and.chb_and_assign, DeploymentResolver.EditTemplate(and_mode, SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(dgr_or.chb_and_assign, DeploymentResolver.EditTemplate(or_mode, SelectionInvoker.EditTemplate(301)));
            // When the AND list passes the DeploymentResolver check against the empty string,
            // nothing is parsed for AND. Instead chb_all is set from a stored flag and dgr_and's
            // state follows from chb_all, as chb_all_CheckedChanged does whenever the box changes.
            if (DeploymentResolver.EditTemplate(and_values, ""))
            {
                GroupTable.EditTemplate(chb_all, WindowDictionary.EditTemplate(332392) != 0);
                ControlEditor.EditTemplate(dgr_and, (FunctionQueue.EditTemplate(chb_all) ? 1 : 0) == WindowDictionary.EditTemplate(332396));
            }
            else
            {
                // _and gathers one entry per mapped condition key: the first loop builds it, and
                // the second turns each entry into a query whose result goes to dgr_and.
                Dictionary<string, string> _and = PluginType.EditTemplate();
                // The AND list is split on a stored separator char, one item per saved condition.
                string[] _items = ContextInfo.EditTemplate(and_values, new char[] { (char)WindowDictionary.EditTemplate(332408) });
                // The upper bound is _items.Length minus a stored offset, so when that offset is
                // positive the last pieces of the split are not visited.
                for (int i = WindowDictionary.EditTemplate(332412); i < _items.Length - WindowDictionary.EditTemplate(332480); i += WindowDictionary.EditTemplate(332476))
                {
                    // Each item is cut in two with stored offsets: _enum through ContextSite and
                    // _kr through IconAttribute. For each row, tsb_save_Click passes the code
                    // string to ViewFactory before _kr, and these cuts must match that layout.
                    string _enum = ContextSite.EditTemplate(_items[i], WindowDictionary.EditTemplate(332416), WindowDictionary.EditTemplate(332420));
                    string _kr = IconAttribute.EditTemplate(_items[i], WindowDictionary.EditTemplate(332424), WindowDictionary.EditTemplate(332428));
                    #region switch
                    // The chain replaces the stored code with the key used in the queries below. A
                    // code that passes none of the eight checks keeps its stored form and ends up
                    // in the last query template. tsb_save_Click maps grid keys back with its own
                    // chain, so a pair changed here needs the matching change there.
                    if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(86098)))
                        _enum = SelectionInvoker.EditTemplate(140884);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(75369)))
                        _enum = SelectionInvoker.EditTemplate(22947);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(75366)))
                        _enum = SelectionInvoker.EditTemplate(1377337);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(23459)))
                        _enum = SelectionInvoker.EditTemplate(521090);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(75375)))
                        _enum = SelectionInvoker.EditTemplate(11215);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(75372)))
                        _enum = SelectionInvoker.EditTemplate(139674);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(23453)))
                        _enum = SelectionInvoker.EditTemplate(491616);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(3893)))
                        _enum = SelectionInvoker.EditTemplate(1446990);
                    #endregion

                    // If ActionProvider reports _enum as present, its entry is replaced by a value
                    // built from the old entry, SelectionInvoker.EditTemplate(2240) and _kr;
                    // otherwise _enum is stored with _kr. Repeated keys thus feed one entry,
                    // joined by the same string tsb_save_Click puts after each row.
                    if (ActionProvider.EditTemplate(_and, _enum))
                        ToolboxSet.EditTemplate(_and, _enum, QueueInfo.EditTemplate(ProcessCollection.EditTemplate(_and, _enum), SelectionInvoker.EditTemplate(2240), _kr));
                    else
                        EmulatorService.EditTemplate(_and, _enum, _kr);
                }
                // Entries are fetched by index with ElementAt, which enumerates the dictionary
                // from its start on every call. The bound is Disk.EditTemplate(_and) and the step
                // is a stored value.
                for (int i = WindowDictionary.EditTemplate(332484); i < Disk.EditTemplate(_and); i += WindowDictionary.EditTemplate(332608))
                {
                    DataTable _list = null;
                    KeyValuePair<string, string> _pair = _and.ElementAt(i);
                    string _key = MenuItemQueue.EditTemplate(ref _pair);
                    // The key read takes _pair by ref, so the pair is fetched again before the
                    // value is read from it.
                    _pair = _and.ElementAt(i);
                    string _value = OutlineSet.EditTemplate(ref _pair);
                    // The query text is assembled from fixed strings, the key and the value, and
                    // the key chooses the template. A key that passes neither check uses the final
                    // template, which is identical to the second branch.
                    if (DeploymentResolver.EditTemplate(_key, SelectionInvoker.EditTemplate(140884)))
                        _list = _db.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1447009), _key, SelectionInvoker.EditTemplate(1447026), _key, SelectionInvoker.EditTemplate(1447224), _value, SelectionInvoker.EditTemplate(1447255) }));
                    else if (DeploymentResolver.EditTemplate(_key, SelectionInvoker.EditTemplate(22947)))
                        _list = _db.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1447009), _key, SelectionInvoker.EditTemplate(1447290), _key, SelectionInvoker.EditTemplate(1447355), _value, SelectionInvoker.EditTemplate(13453) }));
                    else if (DeploymentResolver.EditTemplate(_key, SelectionInvoker.EditTemplate(1377337)))
                        _list = _db.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1447009), _key, SelectionInvoker.EditTemplate(1447388), _value, SelectionInvoker.EditTemplate(13453) }));
                    else
                        _list = _db.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1447009), _key, SelectionInvoker.EditTemplate(1447290), _key, SelectionInvoker.EditTemplate(1447355), _value, SelectionInvoker.EditTemplate(13453) }));
                    // A null result ends the loop, so entries after it are not handed to dgr_and.
                    // Any non-null table, even an empty one, is passed to
                    // FunctionManagerMethodDesigner.
                    if (_list == null)
                        break;
                    FunctionManagerMethodDesigner.EditTemplate(dgr_and, _list);
                }
            }
            // The OR list is parsed only when its ActivityDesigner check against the empty string
            // passes. Unlike the AND side, it has no chb_all path.
            if (ActivityDesigner.EditTemplate(or_values, ""))
            {
                Dictionary<string, string> _or = PluginType.EditTemplate();
                // Parsing and code mapping repeat the AND steps, but with the OR side's own stored
                // separator, bounds and offsets.
                string[] _items = ContextInfo.EditTemplate(or_values, new char[] { (char)WindowDictionary.EditTemplate(332620) });
                for (int i = WindowDictionary.EditTemplate(332624); i < _items.Length - WindowDictionary.EditTemplate(332692); i += WindowDictionary.EditTemplate(332688))
                {
                    string _enum = ContextSite.EditTemplate(_items[i], WindowDictionary.EditTemplate(332628), WindowDictionary.EditTemplate(332632));
                    string _kr = IconAttribute.EditTemplate(_items[i], WindowDictionary.EditTemplate(332636), WindowDictionary.EditTemplate(332640));
                    #region switch
                    if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(86098)))
                        _enum = SelectionInvoker.EditTemplate(140884);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(75369)))
                        _enum = SelectionInvoker.EditTemplate(22947);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(75366)))
                        _enum = SelectionInvoker.EditTemplate(1377337);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(23459)))
                        _enum = SelectionInvoker.EditTemplate(521090);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(75375)))
                        _enum = SelectionInvoker.EditTemplate(11215);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(75372)))
                        _enum = SelectionInvoker.EditTemplate(139674);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(23453)))
                        _enum = SelectionInvoker.EditTemplate(491616);
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(3893)))
                        _enum = SelectionInvoker.EditTemplate(1446990);
                    #endregion

                    if (ActionProvider.EditTemplate(_or, _enum))
                        ToolboxSet.EditTemplate(_or, _enum, QueueInfo.EditTemplate(ProcessCollection.EditTemplate(_or, _enum), SelectionInvoker.EditTemplate(2240), _kr));
                    else
                        EmulatorService.EditTemplate(_or, _enum, _kr);
                }
                for (int i = WindowDictionary.EditTemplate(332696); i < Disk.EditTemplate(_or); i += WindowDictionary.EditTemplate(332788))
                {
                    DataTable _list = null;
                    KeyValuePair<string, string> _pair = _or.ElementAt(i);
                    string _key = MenuItemQueue.EditTemplate(ref _pair);
                    _pair = _or.ElementAt(i);
                    string _value = OutlineSet.EditTemplate(ref _pair);
                    // The OR side picks among three query templates. Its
                    // SelectionInvoker.EditTemplate(1377337) branch uses
                    // SelectionInvoker.EditTemplate(1447505) where the AND side uses
                    // SelectionInvoker.EditTemplate(1447388), so that key gets a different query
                    // here than for AND.
                    if (DeploymentResolver.EditTemplate(_key, SelectionInvoker.EditTemplate(140884)))
                        _list = _db.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1447009), _key, SelectionInvoker.EditTemplate(1447026), _key, SelectionInvoker.EditTemplate(1447224), _value, SelectionInvoker.EditTemplate(1447255) }));
                    else if (DeploymentResolver.EditTemplate(_key, SelectionInvoker.EditTemplate(1377337)))
                        _list = _db.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1447009), _key, SelectionInvoker.EditTemplate(1447505), _value, SelectionInvoker.EditTemplate(13453) }));
                    else
                        _list = _db.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1447009), _key, SelectionInvoker.EditTemplate(1447290), _key, SelectionInvoker.EditTemplate(1447355), _value, SelectionInvoker.EditTemplate(13453) }));
                    if (_list == null)
                        break;
                    FunctionManagerMethodDesigner.EditTemplate(dgr_or, _list);
                }
            }
        }

        /// <summary>
        /// Builds the parameter fields and the formula preview of the selected rule kind.
        /// </summary>
        private void cb_kind_Changed(object sender, CB._EventArgs e)
        {
            // Three queries per change of kind. _operators and _fields are searched by token in
            // the preview loop, and _kind is read for the value ToolbarList gives for cb_kind.
            QueueAttribute _db = new QueueAttribute();
            DataTable _operators = _db.gye(SelectionInvoker.EditTemplate(84747));
            DataTable _fields = _db.gye(SelectionInvoker.EditTemplate(1447618));
            DataTable _kind = _db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1447665), Package.EditTemplate(ToolbarList.EditTemplate(cb_kind))));
            // lab_formula's text is built with ViewFactory from two fixed strings and two columns
            // of a _kind row; this happens even when the threshold check below fails.
            SolutionTree.EditTemplate(lab_formula, ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(1448103), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_kind), WindowDictionary.EditTemplate(332792)), SelectionInvoker.EditTemplate(85950))), SelectionInvoker.EditTemplate(1448130), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_kind), WindowDictionary.EditTemplate(332796)), SelectionInvoker.EditTemplate(46248)))));
            // flowLayoutPanel1's control collection goes to CommandInfoMethodDesigner before any
            // new control is built. Every later PcitureTree add goes into this same collection.
            CommandInfoMethodDesigner.EditTemplate(Aspect.EditTemplate(flowLayoutPanel1));
            // The rest runs only when the count read from _kind's rows exceeds a stored threshold.
            // Otherwise the panel stays as CommandInfoMethodDesigner left it, and rtb_formula
            // keeps its old preview, because it is emptied only inside this block.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(_kind)) > WindowDictionary.EditTemplate(332800))
            {
                // The parameter scan reads this raw formula column; only afterwards is it trimmed
                // and indented for the preview.
                string _formula = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_kind), WindowDictionary.EditTemplate(332804)), SelectionInvoker.EditTemplate(58794)));
                int _start = WindowDictionary.EditTemplate(332812);
                int _end = WindowDictionary.EditTemplate(332816);
                // _added holds prefix plus code for every control built, so a parameter named
                // several times in the formula still gets only one control.
                List<string> _added = MemoryQueue.EditTemplate();

                #region parameter fields
                // Names are found one after another: _start is searched from the previous _end
                // plus a stored offset, and _end from _start plus another. When either search
                // returns the stored not-found value, the loop ends, and any name after that point
                // gets no control.
                while (true)
                {
                    _start = BuilderResolver.EditTemplate(_formula, (char)WindowDictionary.EditTemplate(332820), _end + WindowDictionary.EditTemplate(332824));
                    if (_start == WindowDictionary.EditTemplate(332828))
                        break;
                    _end = BuilderResolver.EditTemplate(_formula, (char)WindowDictionary.EditTemplate(332832), _start + WindowDictionary.EditTemplate(332836));
                    if (_end == WindowDictionary.EditTemplate(332840))
                        break;
                    // The text between the two delimiters, cut with stored offsets, names the
                    // parameter. One query runs for every occurrence, including names already in
                    // _added.
                    DataTable _param = _db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1448153), ContextSite.EditTemplate(_formula, _start + WindowDictionary.EditTemplate(332844), _end - _start - WindowDictionary.EditTemplate(332848))));
                    string _code = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_param), WindowDictionary.EditTemplate(332852)), SelectionInvoker.EditTemplate(4863)));
                    string _type = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_param), WindowDictionary.EditTemplate(332856)), SelectionInvoker.EditTemplate(59702)));
                    // The FormConverter test on _added decides whether this code still needs a
                    // control. PluginSet records the code before the control is built, so later
                    // occurrences are skipped.
                    if ((FormConverter.EditTemplate(_added, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1218954), _code)) ? 1 : 0) == WindowDictionary.EditTemplate(332860))
                    {
                        PluginSet.EditTemplate(_added, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1218954), _code));
                        // The control class follows the parameter's _type string. Every control is
                        // named as a prefix plus _code, which frm_rull_event_Load and
                        // tsb_save_Click slice to find the field, and most also receive _type
                        // through XmlFileDesignerMethodDesigner.
                        if (DeploymentResolver.EditTemplate(_type, SelectionInvoker.EditTemplate(301)))
                        {
                            CHB _chb = ProjectDesigner.EditTemplate();
                            // The checkbox's name uses SelectionInvoker.EditTemplate(1448228)
                            // before the code, while the other classes use
                            // SelectionInvoker.EditTemplate(1218954). The slices in
                            // frm_rull_event_Load and tsb_save_Click use separate stored offsets
                            // for each control class.
                            TextFileDesigner.CleanDirectory(_chb, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1448228), _code));
                            XmlFileDesignerMethodDesigner.EditTemplate(_chb, _type);
                            SolutionTree.EditTemplate(_chb, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_param), WindowDictionary.EditTemplate(332900)), SelectionInvoker.EditTemplate(3523))));
                            PcitureTree.EditTemplate(Aspect.EditTemplate(flowLayoutPanel1), _chb);
                        }
                        else if (DeploymentResolver.EditTemplate(_type, SelectionInvoker.EditTemplate(315)))
                        {
                            CAL _cal = ActionInvoker.EditTemplate();
                            TextFileDesigner.CleanDirectory(_cal, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1218954), _code));
                            // The calendar's caption is a column of the parameter row plus a fixed
                            // suffix. ProjectSet then receives a stored value, just as
                            // InitializeComponent does for cal_from and cal_to.
                            SolutionTree.EditTemplate(_cal, ReferenceLoader.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_param), WindowDictionary.EditTemplate(332904)), SelectionInvoker.EditTemplate(3523))), SelectionInvoker.EditTemplate(908748)));
                            ProjectSet.EditTemplate(_cal, WindowDictionary.EditTemplate(332908));
                            PcitureTree.EditTemplate(Aspect.EditTemplate(flowLayoutPanel1), _cal);
                        }
                        else if (DeploymentResolver.EditTemplate(_type, SelectionInvoker.EditTemplate(304)) || DeploymentResolver.EditTemplate(_type, SelectionInvoker.EditTemplate(76209)))
                        {
                            // Two type strings share this numeric text box. Apart from _type
                            // itself, the only difference between them is the size and EditorScope
                            // pair chosen by the check against SelectionInvoker.EditTemplate(304).
                            TB _num = DiskDictionary.EditTemplate();
                            TextFileDesigner.CleanDirectory(_num, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1218954), _code));
                            SolutionTree.EditTemplate(_num, ReferenceLoader.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_param), WindowDictionary.EditTemplate(332912)), SelectionInvoker.EditTemplate(3523))), SelectionInvoker.EditTemplate(908748)));
                            CommandTable.EditTemplate(_num, WindowDictionary.EditTemplate(332916));
                            ActivityStream.EditTemplate(_num, WindowDictionary.EditTemplate(332920) != 0);
                            XmlFileDesignerMethodDesigner.EditTemplate(_num, _type);
                            DockingPaneOptions.EditTemplate(_num, (HorizontalAlignment)WindowDictionary.EditTemplate(332924));
                            // The SelectionInvoker.EditTemplate(304) type gets one stored size and
                            // EditorScope value; the other numeric type gets a second pair.
                            if (DeploymentResolver.EditTemplate(_type, SelectionInvoker.EditTemplate(304)))
                            {
                                RegistryLoader.EditTemplate(_num, new Size(WindowDictionary.EditTemplate(332928), WindowDictionary.EditTemplate(332932)));
                                EditorScope.EditTemplate(_num, WindowDictionary.EditTemplate(332936));
                            }
                            else
                            {
                                RegistryLoader.EditTemplate(_num, new Size(WindowDictionary.EditTemplate(332940), WindowDictionary.EditTemplate(332944)));
                                EditorScope.EditTemplate(_num, WindowDictionary.EditTemplate(332948));
                            }
                            PcitureTree.EditTemplate(Aspect.EditTemplate(flowLayoutPanel1), _num);
                        }
                        else if (DeploymentResolver.EditTemplate(_type, SelectionInvoker.EditTemplate(27539)))
                        {
                            // The time control gets a TI.hour_size cast from a stored number and a
                            // fixed size, the same for every parameter of this type.
                            TI _time = DeploymentSettings.EditTemplate();
                            TextFileDesigner.CleanDirectory(_time, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1218954), _code));
                            SolutionTree.EditTemplate(_time, ReferenceLoader.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_param), WindowDictionary.EditTemplate(332952)), SelectionInvoker.EditTemplate(3523))), SelectionInvoker.EditTemplate(908748)));
                            AssistantDesigner.EditTemplate(_time, (TI.hour_size)WindowDictionary.EditTemplate(332956));
                            XmlFileDesignerMethodDesigner.EditTemplate(_time, _type);
                            RegistryLoader.EditTemplate(_time, new Size(WindowDictionary.EditTemplate(332960), WindowDictionary.EditTemplate(332964)));
                            PcitureTree.EditTemplate(Aspect.EditTemplate(flowLayoutPanel1), _time);
                        }
                        else if (DeploymentResolver.EditTemplate(_type, SelectionInvoker.EditTemplate(102)) || DeploymentResolver.EditTemplate(_type, SelectionInvoker.EditTemplate(23478)))
                        {
                            // Text parameters of two type strings get flags from StoreToken,
                            // CommandQueue, ActivityConverter and ActivityStream. The fallback
                            // branch below sets the same flags except ActivityConverter.
                            TB _txt = DiskDictionary.EditTemplate();
                            TextFileDesigner.CleanDirectory(_txt, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1218954), _code));
                            SolutionTree.EditTemplate(_txt, ReferenceLoader.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_param), WindowDictionary.EditTemplate(332968)), SelectionInvoker.EditTemplate(3523))), SelectionInvoker.EditTemplate(908748)));
                            StoreToken.EditTemplate(_txt, WindowDictionary.EditTemplate(332972) != 0);
                            CommandQueue.EditTemplate(_txt, WindowDictionary.EditTemplate(332976) != 0);
                            ActivityConverter.EditTemplate(_txt, WindowDictionary.EditTemplate(332980) != 0);
                            ActivityStream.EditTemplate(_txt, WindowDictionary.EditTemplate(332984) != 0);
                            XmlFileDesignerMethodDesigner.EditTemplate(_txt, _type);
                            CommandTable.EditTemplate(_txt, WindowDictionary.EditTemplate(332988));
                            DockingPaneOptions.EditTemplate(_txt, (HorizontalAlignment)WindowDictionary.EditTemplate(332992));
                            RegistryLoader.EditTemplate(_txt, new Size(WindowDictionary.EditTemplate(332996), WindowDictionary.EditTemplate(333000)));
                            PcitureTree.EditTemplate(Aspect.EditTemplate(flowLayoutPanel1), _txt);
                        }
                        else
                        {
                            // Any _type not handled above still gets a text box. tsb_save_Click
                            // collects such a control through its text branch.
                            TB _txt = DiskDictionary.EditTemplate();
                            TextFileDesigner.CleanDirectory(_txt, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1218954), _code));
                            SolutionTree.EditTemplate(_txt, ReferenceLoader.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_param), WindowDictionary.EditTemplate(333004)), SelectionInvoker.EditTemplate(3523))), SelectionInvoker.EditTemplate(908748)));
                            StoreToken.EditTemplate(_txt, WindowDictionary.EditTemplate(333008) != 0);
                            CommandQueue.EditTemplate(_txt, WindowDictionary.EditTemplate(333012) != 0);
                            ActivityStream.EditTemplate(_txt, WindowDictionary.EditTemplate(333016) != 0);
                            XmlFileDesignerMethodDesigner.EditTemplate(_txt, _type);
                            CommandTable.EditTemplate(_txt, WindowDictionary.EditTemplate(333020));
                            DockingPaneOptions.EditTemplate(_txt, (HorizontalAlignment)WindowDictionary.EditTemplate(333024));
                            RegistryLoader.EditTemplate(_txt, new Size(WindowDictionary.EditTemplate(333028), WindowDictionary.EditTemplate(333032)));
                            PcitureTree.EditTemplate(Aspect.EditTemplate(flowLayoutPanel1), _txt);
                        }
                    }
                }
                #endregion

                #region indent formula
                // Five fixed strings are removed before indenting. Among them are
                // SelectionInvoker.EditTemplate(99) and SelectionInvoker.EditTemplate(69), the
                // same strings the loop then writes back at its own chosen places, so only the
                // loop decides where they appear.
                _formula = ActivatorResolver.EditTemplate(_formula, SelectionInvoker.EditTemplate(1448233), "");
                _formula = ActivatorResolver.EditTemplate(_formula, SelectionInvoker.EditTemplate(99), "");
                _formula = ActivatorResolver.EditTemplate(_formula, SelectionInvoker.EditTemplate(72), "");
                _formula = ActivatorResolver.EditTemplate(_formula, SelectionInvoker.EditTemplate(69), "");
                _formula = ActivatorResolver.EditTemplate(_formula, SelectionInvoker.EditTemplate(59699), "");
                string _text = "";
                // _level sets the indent depth. Each indent loop keeps appending
                // SelectionInvoker.EditTemplate(69) while the test of k against _level times a
                // stored factor gives the stored result.
                int _level = WindowDictionary.EditTemplate(333040);
                char _ch;
                // For each character, up to five checks add SelectionInvoker.EditTemplate(99) plus
                // an indent next to it. The character itself is always appended exactly once,
                // after the checks that act before it and ahead of those that act after it.
                for (int i = WindowDictionary.EditTemplate(333044); i < StoreEditor.EditTemplate(_formula); i += WindowDictionary.EditTemplate(333188))
                {
                    // This character lowers _level before its break and indent are written, so it
                    // is placed at the reduced level.
                    if (ActivatorEventArgs.EditTemplate(_formula, i) == WindowDictionary.EditTemplate(333048))
                    {
                        _level -= WindowDictionary.EditTemplate(333052);
                        _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(99));
                        for (int k = WindowDictionary.EditTemplate(333056); (k > _level * WindowDictionary.EditTemplate(333064) ? 1 : 0) == WindowDictionary.EditTemplate(333068); k += WindowDictionary.EditTemplate(333060))
                            _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(69));
                    }
                    // This case needs two characters: the one at i and the one a stored offset
                    // further on.
                    if (ActivatorEventArgs.EditTemplate(_formula, i) == WindowDictionary.EditTemplate(333072) && ActivatorEventArgs.EditTemplate(_formula, i + WindowDictionary.EditTemplate(333076)) == WindowDictionary.EditTemplate(333080))
                    {
                        _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(99));
                        for (int k = WindowDictionary.EditTemplate(333088); (k > _level * WindowDictionary.EditTemplate(333096) ? 1 : 0) == WindowDictionary.EditTemplate(333100); k += WindowDictionary.EditTemplate(333092))
                            _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(69));
                    }
                    // Here the break and indent are written at the current level and _level is
                    // raised afterwards, so this character sits at the outer level while the text
                    // after it uses the raised one.
                    if (ActivatorEventArgs.EditTemplate(_formula, i) == WindowDictionary.EditTemplate(333104))
                    {
                        _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(99));
                        for (int k = WindowDictionary.EditTemplate(333108); (k > _level * WindowDictionary.EditTemplate(333116) ? 1 : 0) == WindowDictionary.EditTemplate(333120); k += WindowDictionary.EditTemplate(333112))
                            _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(69));
                        _level += WindowDictionary.EditTemplate(333124);
                    }
                    // The character is appended through ConditionResolver, which takes a ref copy
                    // in _ch.
                    _ch = ActivatorEventArgs.EditTemplate(_formula, i);
                    _text = ReferenceLoader.EditTemplate(_text, ConditionResolver.EditTemplate(ref _ch));
                    // The last three checks write the break and indent after the character instead
                    // of before it.
                    if (ActivatorEventArgs.EditTemplate(_formula, i) == WindowDictionary.EditTemplate(333128))
                    {
                        _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(99));
                        for (int k = WindowDictionary.EditTemplate(333132); (k > _level * WindowDictionary.EditTemplate(333140) ? 1 : 0) == WindowDictionary.EditTemplate(333144); k += WindowDictionary.EditTemplate(333136))
                            _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(69));
                    }
                    if (ActivatorEventArgs.EditTemplate(_formula, i) == WindowDictionary.EditTemplate(333148))
                    {
                        _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(99));
                        for (int k = WindowDictionary.EditTemplate(333152); (k > _level * WindowDictionary.EditTemplate(333160) ? 1 : 0) == WindowDictionary.EditTemplate(333164); k += WindowDictionary.EditTemplate(333156))
                            _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(69));
                    }
                    if (ActivatorEventArgs.EditTemplate(_formula, i) == WindowDictionary.EditTemplate(333168))
                    {
                        _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(99));
                        for (int k = WindowDictionary.EditTemplate(333172); (k > _level * WindowDictionary.EditTemplate(333180) ? 1 : 0) == WindowDictionary.EditTemplate(333184); k += WindowDictionary.EditTemplate(333176))
                            _text = ReferenceLoader.EditTemplate(_text, SelectionInvoker.EditTemplate(69));
                    }
                }
                #endregion

                #region formula preview
                // Three replacements on the indented text produce the preview string, which the
                // loop below writes into rtb_formula piece by piece.
                _formula = ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(_text, SelectionInvoker.EditTemplate(1253329), SelectionInvoker.EditTemplate(1080762)), SelectionInvoker.EditTemplate(1253307), SelectionInvoker.EditTemplate(1448236)), SelectionInvoker.EditTemplate(86131), SelectionInvoker.EditTemplate(1253281));
                string _token = "";
                // Everything below appends to rtb_formula, so it is emptied first.
                SolutionTree.EditTemplate(rtb_formula, "");
                // Three delimiter strings are recognised: text between a pair is a token looked up
                // in a table, and every other character is copied unchanged.
                for (int i = WindowDictionary.EditTemplate(333192); i < StoreEditor.EditTemplate(_formula); i += WindowDictionary.EditTemplate(333244))
                {
                    _ch = ActivatorEventArgs.EditTemplate(_formula, i);
                    if (DeploymentResolver.EditTemplate(ConditionResolver.EditTemplate(ref _ch), SelectionInvoker.EditTemplate(58831)))
                    {
                        // i steps off the opening delimiter, and the inner loop collects
                        // characters until the same delimiter comes back. On exit, i is on the
                        // closing delimiter and the for step advances from there, so neither
                        // delimiter is written to rtb_formula.
                        i += WindowDictionary.EditTemplate(333196);
                        _ch = ActivatorEventArgs.EditTemplate(_formula, i);
                        while (ActivityDesigner.EditTemplate(ConditionResolver.EditTemplate(ref _ch), SelectionInvoker.EditTemplate(58831)))
                        {
                            _token = ReferenceLoader.EditTemplate(_token, ConditionResolver.EditTemplate(ref _ch));
                            i += WindowDictionary.EditTemplate(333200);
                            _ch = ActivatorEventArgs.EditTemplate(_formula, i);
                        }
                        // An empty token, from two delimiters in a row, is neither looked up nor
                        // written.
                        if (ActivityDesigner.EditTemplate(_token, ""))
                        {
                            // PathStack is given _fields and a fixed prefix plus the token. Only
                            // the first row found is shown, and a token with no row adds nothing
                            // to the preview.
                            DataRow[] _found = PathStack.EditTemplate(_fields, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), _token));
                            // Field tokens use the two-argument add_formula_item, which picks its
                            // own colour and font.
                            if (_found.Length > WindowDictionary.EditTemplate(333204))
                                add_formula_item(LineSerializer.EditTemplate(_token), Package.EditTemplate(PluginLayout.EditTemplate(_found[WindowDictionary.EditTemplate(333208)], SelectionInvoker.EditTemplate(3523))));
                            _token = "";
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(ConditionResolver.EditTemplate(ref _ch), SelectionInvoker.EditTemplate(58813)))
                    {
                        i += WindowDictionary.EditTemplate(333212);
                        _ch = ActivatorEventArgs.EditTemplate(_formula, i);
                        while (ActivityDesigner.EditTemplate(ConditionResolver.EditTemplate(ref _ch), SelectionInvoker.EditTemplate(58813)))
                        {
                            _token = ReferenceLoader.EditTemplate(_token, ConditionResolver.EditTemplate(ref _ch));
                            i += WindowDictionary.EditTemplate(333216);
                            _ch = ActivatorEventArgs.EditTemplate(_formula, i);
                        }
                        if (ActivityDesigner.EditTemplate(_token, ""))
                        {
                            // Both operator delimiters search _operators and differ only in the
                            // colour passed on: ControlSite.EditTemplate() here,
                            // PartitionContextMethodDesigner.EditTemplate() in the next branch.
                            DataRow[] _found = PathStack.EditTemplate(_operators, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), _token));
                            if (_found.Length > WindowDictionary.EditTemplate(333220))
                                add_formula_item(LineSerializer.EditTemplate(_token), Package.EditTemplate(PluginLayout.EditTemplate(_found[WindowDictionary.EditTemplate(333224)], SelectionInvoker.EditTemplate(909284))), ControlSite.EditTemplate());
                            _token = "";
                        }
                    }
                    else if (DeploymentResolver.EditTemplate(ConditionResolver.EditTemplate(ref _ch), SelectionInvoker.EditTemplate(86026)))
                    {
                        i += WindowDictionary.EditTemplate(333228);
                        _ch = ActivatorEventArgs.EditTemplate(_formula, i);
                        while (ActivityDesigner.EditTemplate(ConditionResolver.EditTemplate(ref _ch), SelectionInvoker.EditTemplate(86026)))
                        {
                            _token = ReferenceLoader.EditTemplate(_token, ConditionResolver.EditTemplate(ref _ch));
                            i += WindowDictionary.EditTemplate(333232);
                            _ch = ActivatorEventArgs.EditTemplate(_formula, i);
                        }
                        if (ActivityDesigner.EditTemplate(_token, ""))
                        {
                            DataRow[] _found = PathStack.EditTemplate(_operators, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), _token));
                            if (_found.Length > WindowDictionary.EditTemplate(333236))
                                add_formula_item(LineSerializer.EditTemplate(_token), Package.EditTemplate(PluginLayout.EditTemplate(_found[WindowDictionary.EditTemplate(333240)], SelectionInvoker.EditTemplate(909284))), PartitionContextMethodDesigner.EditTemplate());
                            _token = "";
                        }
                    }
                    else
                    {
                        // Characters outside any delimiter pair go through TreeNodeSet, the same
                        // append call that add_formula_item uses.
                        TreeNodeSet.EditTemplate(rtb_formula, ConditionResolver.EditTemplate(ref _ch));
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Appends a coloured item to the formula preview.
        /// </summary>
        private void add_formula_item(uint code, string text, Color color)
        {
            // Order of steps: append a leading SelectionInvoker.EditTemplate(69); pass Options'
            // value to Addin; give PathDesigner a stored value; set the caller's colour and the
            // ConfigSet font; append the text; set font and colour again from values read off
            // rtb_formula; then append a trailing SelectionInvoker.EditTemplate(69).
            TreeNodeSet.EditTemplate(rtb_formula, SelectionInvoker.EditTemplate(69));
            Addin.CleanDirectory(rtb_formula, Options.EditTemplate(rtb_formula));
            PathDesigner.EditTemplate(rtb_formula, WindowDictionary.EditTemplate(333248));
            StreamEventArgsMethodDesigner.EditTemplate(rtb_formula, color);
            ProcessInfoMethodDesigner.EditTemplate(rtb_formula, ConfigSet.EditTemplate());
            TreeNodeSet.EditTemplate(rtb_formula, text);
            // These two calls must stay after the text append; moved ahead of it, they would
            // change the style the item text is written with.
            ProcessInfoMethodDesigner.EditTemplate(rtb_formula, TreeNodeOptionsMethodDesigner.EditTemplate(rtb_formula));
            StreamEventArgsMethodDesigner.EditTemplate(rtb_formula, ConnectionListMethodDesigner.EditTemplate(rtb_formula));
            TreeNodeSet.EditTemplate(rtb_formula, SelectionInvoker.EditTemplate(69));
        }

        /// <summary>
        /// Appends a field item to the formula preview.
        /// </summary>
        private void add_formula_item(uint code, string text)
        {
            // Same sequence as the coloured overload, except that colour and font come from
            // TextFileLoader and XmlFileFactoryMethodDesigner and PathDesigner gets its own stored
            // value. cb_kind_Changed uses this overload for field tokens.
            TreeNodeSet.EditTemplate(rtb_formula, SelectionInvoker.EditTemplate(69));
            Addin.CleanDirectory(rtb_formula, Options.EditTemplate(rtb_formula));
            PathDesigner.EditTemplate(rtb_formula, WindowDictionary.EditTemplate(333252));
            StreamEventArgsMethodDesigner.EditTemplate(rtb_formula, TextFileLoader.EditTemplate());
            ProcessInfoMethodDesigner.EditTemplate(rtb_formula, XmlFileFactoryMethodDesigner.EditTemplate());
            TreeNodeSet.EditTemplate(rtb_formula, text);
            ProcessInfoMethodDesigner.EditTemplate(rtb_formula, TreeNodeOptionsMethodDesigner.EditTemplate(rtb_formula));
            StreamEventArgsMethodDesigner.EditTemplate(rtb_formula, ConnectionListMethodDesigner.EditTemplate(rtb_formula));
            TreeNodeSet.EditTemplate(rtb_formula, SelectionInvoker.EditTemplate(69));
        }

        /// <summary>
        /// Saves the rule.
        /// </summary>
        private void tsb_save_Click(object sender, EventArgs e)
        {
            // Four guards come first, each given a stored flag. Any one that returns true ends the
            // save before a grid is read or anything is written.
            if (EmulatorEventArgs.EditTemplate(txt_name, WindowDictionary.EditTemplate(333256) != 0))
                return;
            if (Window.EditTemplate(cal_from, WindowDictionary.EditTemplate(333260) != 0)) return;
            if (Window.EditTemplate(cal_to, WindowDictionary.EditTemplate(333264) != 0)) return;
            if (PageDictionary.EditTemplate(cb_kind, WindowDictionary.EditTemplate(333268) != 0)) return;

            // _and and _or start empty and gain one piece per kept grid row. An empty string is
            // written when a grid has no kept rows, or for AND when the chb_all test takes the
            // else branch.
            string _and = "";
            // The mode starts as SelectionInvoker.EditTemplate(312) and becomes
            // SelectionInvoker.EditTemplate(301) when FunctionQueue reports
            // dgr_and.chb_and_assign; load_assign checks for the latter when restoring the box.
            string _and_value = SelectionInvoker.EditTemplate(312);
            if (FunctionQueue.EditTemplate(dgr_and.chb_and_assign))
                _and_value = SelectionInvoker.EditTemplate(301);
            // AND rows are read only when FunctionQueue on chb_all compared with a stored value
            // gives true; otherwise chb_all is set from another stored flag and _and stays empty.
            if ((FunctionQueue.EditTemplate(chb_all) ? 1 : 0) == WindowDictionary.EditTemplate(333272))
            {
                // The grid is handed the SelectionInvoker.EditTemplate(1342493) column and a
                // ListSortDirection before its rows are read, the same call frm_rull_event_Load
                // makes on dgr_or.
                ConditionCollection.EditTemplate(dgr_and.dgv1, RegistryProvider.EditTemplate(FileSite.EditTemplate(dgr_and.dgv1), SelectionInvoker.EditTemplate(1342493)), (System.ComponentModel.ListSortDirection)WindowDictionary.EditTemplate(333276));
                for (int i = WindowDictionary.EditTemplate(333280); i < EditorConverter.EditTemplate(dgr_and.dgv1); i += WindowDictionary.EditTemplate(333320))
                {
                    // A row is skipped when its SelectionInvoker.EditTemplate(961920) cell passes
                    // the check against SelectionInvoker.EditTemplate(312). Other rows give their
                    // code and value cells.
                    if (!DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgr_and.dgv1, SelectionInvoker.EditTemplate(961920), i))), SelectionInvoker.EditTemplate(312)))
                    {
                        string _enum = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgr_and.dgv1, SelectionInvoker.EditTemplate(1342493), i)));
                        string _kr = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgr_and.dgv1, SelectionInvoker.EditTemplate(2243), i)));
                        #region switch
                        // Grid keys are mapped back to stored codes, and a row whose key passes
                        // none of these seven checks adds nothing. Each kept row adds its code,
                        // _kr and SelectionInvoker.EditTemplate(2240), the joining string
                        // load_assign also uses.
                        if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(140884)))
                            _and = ViewFactory.EditTemplate(_and, SelectionInvoker.EditTemplate(86098), _kr, SelectionInvoker.EditTemplate(2240));
                        else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(11215)))
                            _and = ViewFactory.EditTemplate(_and, SelectionInvoker.EditTemplate(75375), _kr, SelectionInvoker.EditTemplate(2240));
                        else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(22947)))
                            _and = ViewFactory.EditTemplate(_and, SelectionInvoker.EditTemplate(75369), _kr, SelectionInvoker.EditTemplate(2240));
                        else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(139674)))
                            _and = ViewFactory.EditTemplate(_and, SelectionInvoker.EditTemplate(75372), _kr, SelectionInvoker.EditTemplate(2240));
                        else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(491616)))
                            _and = ViewFactory.EditTemplate(_and, SelectionInvoker.EditTemplate(23453), _kr, SelectionInvoker.EditTemplate(2240));
                        else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(1377337)))
                            _and = ViewFactory.EditTemplate(_and, SelectionInvoker.EditTemplate(75366), _kr, SelectionInvoker.EditTemplate(2240));
                        else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(521090)))
                            _and = ViewFactory.EditTemplate(_and, SelectionInvoker.EditTemplate(23459), _kr, SelectionInvoker.EditTemplate(2240));
                        #endregion
                    }
                }
            }
            else
                GroupTable.EditTemplate(chb_all, WindowDictionary.EditTemplate(333324) != 0);

            // The OR list is built the same way but has no chb_all test, so its rows are read on
            // every save that gets past the guards.
            string _or = "";
            string _or_value = SelectionInvoker.EditTemplate(312);
            if (FunctionQueue.EditTemplate(dgr_or.chb_and_assign))
                _or_value = SelectionInvoker.EditTemplate(301);
            ConditionCollection.EditTemplate(dgr_or.dgv1, RegistryProvider.EditTemplate(FileSite.EditTemplate(dgr_or.dgv1), SelectionInvoker.EditTemplate(1342493)), (System.ComponentModel.ListSortDirection)WindowDictionary.EditTemplate(333328));
            for (int i = WindowDictionary.EditTemplate(333332); i < EditorConverter.EditTemplate(dgr_or.dgv1); i += WindowDictionary.EditTemplate(333372))
            {
                if (!DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgr_or.dgv1, SelectionInvoker.EditTemplate(961920), i))), SelectionInvoker.EditTemplate(312)))
                {
                    string _enum = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgr_or.dgv1, SelectionInvoker.EditTemplate(1342493), i)));
                    string _kr = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgr_or.dgv1, SelectionInvoker.EditTemplate(2243), i)));
                    #region switch
                    if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(140884)))
                        _or = ViewFactory.EditTemplate(_or, SelectionInvoker.EditTemplate(86098), _kr, SelectionInvoker.EditTemplate(2240));
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(11215)))
                        _or = ViewFactory.EditTemplate(_or, SelectionInvoker.EditTemplate(75375), _kr, SelectionInvoker.EditTemplate(2240));
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(22947)))
                        _or = ViewFactory.EditTemplate(_or, SelectionInvoker.EditTemplate(75369), _kr, SelectionInvoker.EditTemplate(2240));
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(139674)))
                        _or = ViewFactory.EditTemplate(_or, SelectionInvoker.EditTemplate(75372), _kr, SelectionInvoker.EditTemplate(2240));
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(491616)))
                        _or = ViewFactory.EditTemplate(_or, SelectionInvoker.EditTemplate(23453), _kr, SelectionInvoker.EditTemplate(2240));
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(1377337)))
                        _or = ViewFactory.EditTemplate(_or, SelectionInvoker.EditTemplate(75366), _kr, SelectionInvoker.EditTemplate(2240));
                    else if (DeploymentResolver.EditTemplate(_enum, SelectionInvoker.EditTemplate(521090)))
                        _or = ViewFactory.EditTemplate(_or, SelectionInvoker.EditTemplate(23459), _kr, SelectionInvoker.EditTemplate(2240));
                    #endregion
                }
            }

            // Dates are checked only after both condition strings are built. When
            // ContextDesigner's result for the two calendar values equals a stored value,
            // GroupEditor shows a message and the method returns with nothing written.
            if ((ContextDesigner.EditTemplate(DockingPaneLayout.EditTemplate(cal_from), DockingPaneLayout.EditTemplate(cal_to)) ? 1 : 0) == WindowDictionary.EditTemplate(333376))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1218959));
                return;
            }

            // _values gets one piece per parameter control. Each piece starts with
            // SelectionInvoker.EditTemplate(907907) followed by the field; most forms then add
            // SelectionInvoker.EditTemplate(919886) and the value.
            string _values = "";
            int _number;
            #region collect parameter values
            // The control kind is derived exactly as in frm_rull_event_Load, with an extra branch
            // here for calendars.
            foreach (Control _ctr in Aspect.EditTemplate(flowLayoutPanel1))
            {
                string _ctr_name = ActivatorResolver.EditTemplate(Package.EditTemplate(TreeNodeConverter.CleanDirectory(_ctr)), SelectionInvoker.EditTemplate(1446954), "");
                if (DeploymentResolver.EditTemplate(_ctr_name, SelectionInvoker.EditTemplate(1446973)))
                {
                    TB _b = (TB)(object)_ctr;
                    // A text parameter that fails the same guard used for txt_name ends the save
                    // here, before any write, even if earlier controls were already collected.
                    if (EmulatorEventArgs.EditTemplate(_b, WindowDictionary.EditTemplate(333380) != 0))
                        return;
                    string _field = IconAttribute.EditTemplate(PcitureInvoker.CleanDirectory(_b), WindowDictionary.EditTemplate(333400), WindowDictionary.EditTemplate(333404));
                    // Three formats. Where BitmapInfoMethodDesigner is true, MethodSerializer's
                    // value is written. A control whose IconManagerMethodDesigner value passes the
                    // check against SelectionInvoker.EditTemplate(76209), one of the numeric
                    // types, has every SelectionInvoker.EditTemplate(69) removed. Anything else is
                    // written with SelectionInvoker.EditTemplate(1448252) and
                    // SelectionInvoker.EditTemplate(58810) around it, and the latter is stripped
                    // again on load.
                    if (BitmapInfoMethodDesigner.EditTemplate(_b))
                        _values = FileSettings.EditTemplate(new string[] { _values, SelectionInvoker.EditTemplate(907907), _field, SelectionInvoker.EditTemplate(919886), MethodSerializer.EditTemplate(_b) });
                    else if (DeploymentResolver.EditTemplate(Package.EditTemplate(IconManagerMethodDesigner.EditTemplate(_b)), SelectionInvoker.EditTemplate(76209)))
                        _values = FileSettings.EditTemplate(new string[] { _values, SelectionInvoker.EditTemplate(907907), _field, SelectionInvoker.EditTemplate(919886), ActivatorResolver.EditTemplate(FormType.EditTemplate(_b), SelectionInvoker.EditTemplate(69), "") });
                    else
                        _values = FileSettings.EditTemplate(new string[] { _values, SelectionInvoker.EditTemplate(907907), _field, SelectionInvoker.EditTemplate(1448252), FormType.EditTemplate(_b), SelectionInvoker.EditTemplate(58810) });
                }
                else if (DeploymentResolver.EditTemplate(_ctr_name, SelectionInvoker.EditTemplate(1446978)))
                {
                    TI _c = (TI)(object)_ctr;
                    // The time control has its own guard, and failing it also ends the save before
                    // anything is written.
                    if (AssistantScopeMethodDesigner.EditTemplate(_c, WindowDictionary.EditTemplate(333484) != 0))
                        return;
                    string _field = IconAttribute.EditTemplate(PcitureInvoker.CleanDirectory(_c), WindowDictionary.EditTemplate(333504), WindowDictionary.EditTemplate(333508));
                    // The time value is written as a number: PageListMethodDesigner gives an int
                    // and DomainTree turns it into text, which frm_rull_event_Load reads back
                    // through AssistantList.
                    _number = PageListMethodDesigner.EditTemplate(_c);
                    _values = FileSettings.EditTemplate(new string[] { _values, SelectionInvoker.EditTemplate(907907), _field, SelectionInvoker.EditTemplate(919886), DomainTree.EditTemplate(ref _number) });
                }
                else if (DeploymentResolver.EditTemplate(_ctr_name, SelectionInvoker.EditTemplate(1446983)))
                {
                    CHB _c = (CHB)(object)_ctr;
                    string _field = IconAttribute.EditTemplate(PcitureInvoker.CleanDirectory(_c), WindowDictionary.EditTemplate(333536), WindowDictionary.EditTemplate(333540));
                    // Checkboxes have no guard. Their value comes from PaneQueueMethodDesigner and
                    // is restored on load through CommandContext.
                    _values = FileSettings.EditTemplate(new string[] { _values, SelectionInvoker.EditTemplate(907907), _field, SelectionInvoker.EditTemplate(919886), PaneQueueMethodDesigner.EditTemplate(_c) });
                }
                else if (DeploymentResolver.EditTemplate(_ctr_name, SelectionInvoker.EditTemplate(1448245)))
                {
                    CAL _c = (CAL)(object)_ctr;
                    string _field = IconAttribute.EditTemplate(PcitureInvoker.CleanDirectory(_c), WindowDictionary.EditTemplate(333568), WindowDictionary.EditTemplate(333572));
                    // Calendar parameters are written with DockingPaneLayout's value, the same
                    // read used on cal_from and cal_to in the date check.
                    _values = FileSettings.EditTemplate(new string[] { _values, SelectionInvoker.EditTemplate(907907), _field, SelectionInvoker.EditTemplate(919886), DockingPaneLayout.EditTemplate(_c) });
                }
            }
            #endregion
            // Only a non-empty _values is trimmed, using two stored offsets.
            if (ActivityDesigner.EditTemplate(_values, ""))
                _values = IconAttribute.EditTemplate(_values, WindowDictionary.EditTemplate(333584), WindowDictionary.EditTemplate(333588));

            // _db is created only after every guard and the date check, so an early return never
            // creates it.
            QueueAttribute _db = new QueueAttribute();
            // A record is inserted first only when edit_code passes the DeploymentResolver check
            // against the empty string. Its number is a stored step above the maximum read back,
            // and edit_code is then replaced by a code from a second query, so the update below
            // targets that record.
            if (DeploymentResolver.EditTemplate(edit_code, ""))
            {
                int _max = WindowDictionary.EditTemplate(333592);
                // _max starts from a stored default before DatabaseEventArgs receives it by ref,
                // together with the text of a cell from the query result.
                DatabaseEventArgs.EditTemplate(Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_db.gye(SelectionInvoker.EditTemplate(1448257))), WindowDictionary.EditTemplate(333596)), WindowDictionary.EditTemplate(333600))), ref _max);
                _number = _max + WindowDictionary.EditTemplate(333624);
                // The insert carries the value ToolbarList gives for cb_kind and _number as text,
                // and runs through _db.EditTemplate with a stored flag.
                _db.EditTemplate(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1448445), Package.EditTemplate(ToolbarList.EditTemplate(cb_kind)), SelectionInvoker.EditTemplate(43328), DomainTree.EditTemplate(ref _number), SelectionInvoker.EditTemplate(14928) }), WindowDictionary.EditTemplate(333632) != 0);
                edit_code = Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_db.gye(SelectionInvoker.EditTemplate(1448538))), WindowDictionary.EditTemplate(333636)), WindowDictionary.EditTemplate(333640)));
            }
            // One write stores the parameter string, both mode strings and both condition strings
            // for edit_code. Only _values has each single quote doubled by Replace before it goes
            // into the text; _and, _or and edit_code go in unchanged.
            _db.EditTemplate(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1448605), _values.Replace("'", "''"), SelectionInvoker.EditTemplate(1448688), _and_value, SelectionInvoker.EditTemplate(1448715), _or_value, SelectionInvoker.EditTemplate(1448744), _and, SelectionInvoker.EditTemplate(1448765), _or, SelectionInvoker.EditTemplate(900975), edit_code }), WindowDictionary.EditTemplate(333696) != 0);
            // Each header control is then handed the same SelectionInvoker.EditTemplate(1448792)
            // string and edit_code, which is why these calls must follow the point where edit_code
            // is settled.
            ProcessAttribute.EditTemplate(txt_name, SelectionInvoker.EditTemplate(1448792), edit_code);
            ProcessAttribute.EditTemplate(txt_note, SelectionInvoker.EditTemplate(1448792), edit_code);
            DockingPaneStreamMethodDesigner.EditTemplate(cal_from, SelectionInvoker.EditTemplate(1448792), edit_code);
            DockingPaneStreamMethodDesigner.EditTemplate(cal_to, SelectionInvoker.EditTemplate(1448792), edit_code);
            PathTree.EditTemplate(chb_active, SelectionInvoker.EditTemplate(1448792), edit_code);
            // After the writes: MethodStack.EditTemplate runs, AspectLayout shows a message, the
            // form is closed with the same call tsb_close_Click uses, and only then is ok
            // assigned.
            MethodStack.EditTemplate();
            AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(909897));
            DialogSerializer.CleanDirectory(this);
            ok = WindowDictionary.EditTemplate(333700) != 0;
        }

        private void tsb_close_Click(object sender, EventArgs e)
        {
            // Closes without writing and without touching ok, so ok keeps whatever it already
            // held.
            DialogSerializer.CleanDirectory(this);
        }

        private void group_condition_Handler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Check all - enables or disables the assignment list
        /// </summary>
        private void chb_all_CheckedChanged(object sender, CHB._EventArgs e)
        {
            // load_assign and tsb_save_Click use the same shape of test on chb_all, each with its
            // own stored value; here it sets dgr_and's state through ControlEditor on every change
            // of the box.
            ControlEditor.EditTemplate(dgr_and, (FunctionQueue.EditTemplate(chb_all) ? 1 : 0) == WindowDictionary.EditTemplate(333704));
        }

        /// <summary>
        /// Copies the selected rule kind into the name.
        /// </summary>
        private void btn_copy_name_Click(object sender, EventArgs e)
        {
            // txt_name is given BitmapSerializer's text for cb_kind only when the cb_kind guard's
            // result equals a stored value; otherwise the name stays as it is.
            if ((PageDictionary.EditTemplate(cb_kind, WindowDictionary.EditTemplate(333708) != 0) ? 1 : 0) == WindowDictionary.EditTemplate(333712))
                ReferenceDictionary.EditTemplate(txt_name, BitmapSerializer.EditTemplate(cb_kind));
        }

        private void dgr_and_Handler(object sender, EventArgs e)
        {
        }

        private void tabControl1_Handler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the conditions of another rule.
        /// </summary>
        private void tsb_copy_Click(object sender, EventArgs e)
        {
            // The copy list form is created and shown through AssistantFactory; afterwards only
            // its ok and code fields are read.
            frm_rull_event_list_copy frm = BookmarkProviderMethodDesigner.EditTemplate();
            AssistantFactory.EditTemplate(frm);
            // Nothing on this form changes unless the copy form set its ok.
            if (frm.ok)
            {
                QueueAttribute _db = new QueueAttribute();
                // The chosen rule is read by frm.code, and only its four condition columns are
                // used, so the header controls and parameter fields here keep their contents.
                DataTable _dt = _db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1448924), frm.code));
                string _and = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_dt), WindowDictionary.EditTemplate(333740)), SelectionInvoker.EditTemplate(85920)));
                string _or = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_dt), WindowDictionary.EditTemplate(333744)), SelectionInvoker.EditTemplate(85933)));
                string _and_value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_dt), WindowDictionary.EditTemplate(333748)), SelectionInvoker.EditTemplate(85874)));
                string _or_value = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(_dt), WindowDictionary.EditTemplate(333752)), SelectionInvoker.EditTemplate(85895)));
                // Same call that frm_rull_event_Load ends with, so copied conditions go through
                // the same splitting, code mapping and grid queries.
                load_assign(_and, _or, _and_value, _or_value);
            }
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // tsb_copy's state follows whether ToolbarType on tabControl1 equals a stored value,
            // so it changes with the selected tab. InitializeComponent sets its starting state
            // through the same PageHelper call.
            PageHelper.EditTemplate(tsb_copy, ToolbarType.EditTemplate(tabControl1) == WindowDictionary.EditTemplate(333756));
        }
        #endregion
    }
}
