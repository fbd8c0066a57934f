/*
 * Lists shift records in the euk grid and edits them through the euq tab control, many input
 * fields and a set of toolbar buttons. EditTemplate() queries rows into sessionCollection, copies
 * them into the grid and sets the toolbar buttons. LoadShift later filters that same table for the
 * current grid entry and one tab. The button handlers move the form between a browse state and an
 * edit state through EditTemplate(bool), and CloneSymbol() resets the inputs. BuildTreeNode runs
 * checks and statements for the current entry through a QueueAttribute, then reloads the grid
 * through the guarded handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public partial class frm_shifts : Form
    {
        #region + Variables +

        /// <summary>
        /// Holds every row returned by the last grid reload. LoadShift filters it again later, so
        /// it must be filled by EditTemplate() before LoadShift can find anything.
        /// </summary>
        private DataTable sessionCollection = new DataTable();
        /// <summary>
        /// When set, the CB change handler returns without reloading. This lets code change ewf
        /// without rebuilding the grid each time.
        /// </summary>
        private bool euh;
        /// <summary>
        /// Public result flag. The constructor sets it from an integer, and BuildTreeNode sets it
        /// again after it runs its statements, so the caller can read it once the form closes.
        /// </summary>
        public bool ok;
        /// <summary>
        /// Id that the reload compares with each grid row's id cell; the row that matches gets its
        /// second cell marked. The constructor sets it to empty, so with no id given, no row is
        /// marked.
        /// </summary>
        public string select_shift_id;
        public string select_workgroup_id;

        /// <summary>
        /// The constructor also resets this container to null before FormatStore runs.
        /// </summary>
        private IContainer eui = null;

        private GroupBox euj;
        private DataGridView euk;
        private GroupBox rootId;
        private ToolStrip eul;
        private ToolStripButton eum;
        private ToolStripButton eun;
        private ToolStripButton captionPosition;
        private ToolStripButton colorList;
        private GroupBox euo;
        private GroupBox eup;
        private GroupBox previousVersion;
        private DevComponents.DotNetBar.TabControl euq;
        private TabControlPanel eur;
        private TabItem eus;
        private TabControlPanel eut;
        private TabItem euu;
        private TabControlPanel euv;
        private TabControlPanel euw;
        private TabControlPanel eux;
        private TabControlPanel firstAddress;
        private ToolStripButton euy;
        private GroupBox euz;
        private GroupBox lastCaption;
        private PanelEx eva;
        private TI evb;
        private TI evc;
        private DataGridViewTextBoxColumn evd;
        private DataGridViewTextBoxColumn eve;
        private DataGridViewTextBoxColumn evf;
        private DataGridViewTextBoxColumn evg;
        private TI evh;
        private TI evi;
        private TI evj;
        private TI evk;
        private TI evl;
        private TI urlAvailable;
        private TI urlHeader;
        private TI activeOutput;
        private TI parentReason;
        private TI nextVersion;
        private TI valuesInstance;
        private TI queryCount;
        private TI urlID;
        private TI categoryAvailable;
        private TI handlerCount;
        private TI containerList;
        private TI colorCache;
        private TI lockHeader;
        private TI queryID;
        private TI managerMap;
        private TB evm;
        private TB evn;
        private CHB evo;
        private TI variableLength;
        private TI optionsMap;
        private CHB evp;
        private CHB evq;
        private CHB evr;
        private Panel evs;
        private DevComponents.DotNetBar.TabControl evt;
        private TabControlPanel evu;
        private TabItem evv;
        private TabControlPanel evw;
        private GroupBox evx;
        private TI optionsLength;
        private TI dataAvailable;
        private TI messageCache;
        private TI wrapperHandle;
        private TI rootLock;
        private TI categoryLength;
        private TabItem evy;
        private PanelEx evz;
        private TI parentUserData;
        private TI uriInstance;
        private CHB ewa;
        private CHB ewb;
        private TB ewc;
        private LabelX ewd;
        private Panel ewe;
        private TI childFilter;
        private TI lastColor;
        private TI fontID;
        private TI syncObjectInitialized;
        private CB ewf;
        private CHB ewg;
        private TI variablePosition;
        private TI currentManager;
        private ButtonX ewh;
        private ButtonX ewi;
        private TI pathLength;
        private TI pathID;
        private TI firstTimer;
        private TI managerPosition;
        private CHB ewj;
        private TI parentLock;
        private TI generatorHeader;
        private TI filterSet;
        private TI reasonID;
        private CHB ewk;
        private CHB ewl;

        private DataGridViewTextBoxColumn ewm;
        private DataGridViewTextBoxColumn ewn;
        private DataGridViewTextBoxColumn ewo;
        private TI activeValues;
        private TI pathToken;

        private CHB ewp;

        private TI sessionPosition;
        private TI cancelCount;
        private ToolStripButton ewq;
        private CHB ewr;
        private Panel ews;
        private LabelX ewt;
        private CHB ewu;
        private CHB ewv;
        private CHB eww;
        private CHB ewx;
        private CHB ewy;
        private CHB ewz;
        private CHB exa;
        private CHB exb;

        #endregion

        #region + Initialization +

        /// <summary>
        /// Sets the flags and ids first, then runs FormatStore and DomainList.EditTemplate(this),
        /// and only then checks user.access_object. The first access check turns its boolean into 1
        /// or 0 and compares that with an integer. On a match only GroupEditor is called. Otherwise
        /// a second access check decides which of two integer-derived flags is passed with euy to
        /// PageHelper.
        /// </summary>
        public frm_shifts()
        {
            // Both flags come from integers compared with zero, so their value depends only on
            // what WindowDictionary returns for these keys.
            euh = WindowDictionary.EditTemplate(422600) != 0;
            ok = WindowDictionary.EditTemplate(422604) != 0;
            select_shift_id = "";
            select_workgroup_id = "";

            eui = null;
            // Runs before the access checks below, which pass euy on to PageHelper.
            FormatStore();
            DomainList.EditTemplate(this);
            // Mixes a boolean with an integer: the check result becomes 1 or 0 and is compared
            // with an integer from WindowDictionary.
            if ((ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(1357151)) ? 1 : 0) == WindowDictionary.EditTemplate(422608))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1467625));
            }
            else
            {
                // Reached only when the first comparison fails. This check only chooses which flag
                // euy receives; either way euy is passed to PageHelper.
                if (ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(506657)))
                {
                    PageHelper.EditTemplate(euy, WindowDictionary.EditTemplate(422612) != 0);
                }
                else
                {
                    PageHelper.EditTemplate(euy, WindowDictionary.EditTemplate(422616) != 0);
                }
            }
        }
        #endregion

        /// <summary>
        /// Change handler for the CB control. It is also called directly with null arguments after
        /// the mode changes and after BuildTreeNode, to force a reload. While euh is set, it does
        /// nothing.
        /// </summary>
        private void EditTemplate(object sender, CB._EventArgs e)
        {
            if (euh)
            {
                return;
            }

            EditTemplate();
        }

        /// <summary>
        /// Rebuilds the grid from the database. It clears it, queries with a text built from ewf's
        /// value, filters the result, copies up to a capped count of rows into the grid, then
        /// enables or disables the toolbar buttons depending on whether any row matched.
        /// </summary>
        private void EditTemplate()
        {
            int num = WindowDictionary.EditTemplate(413400);
            try
            {
                // Any exception while clearing the grid is swallowed, so a failed clear does not
                // stop the reload. Rows are then added on top of whatever stayed.
                ActivatorTable.EditTemplate(WindowSite.EditTemplate(euk));
            }
            catch
            {
            }

            QueueAttribute queueAttribute = new QueueAttribute();

            // The query text is two strings with ewf's value between them. The whole result is
            // kept in sessionCollection for LoadShift.
            sessionCollection = queueAttribute.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1559240),
                Package.EditTemplate(ToolbarList.EditTemplate(ewf)), SelectionInvoker.EditTemplate(1559347)));

            // Only rows matching this filter string reach the grid, while sessionCollection still
            // keeps the full result.
            DataRow[] array = PathStack.EditTemplate(sessionCollection, SelectionInvoker.EditTemplate(1551484));
            // The loop bound combines system.option.cnt_shift with the number of matching rows, so
            // the setting can limit how many rows are shown.
            int num2 = MenuFactory.EditTemplate(system.option.cnt_shift, array.Length);
            num = WindowDictionary.EditTemplate(413404);
            while (num < num2)
            {
                // Adds a row at index num with an empty object array. Each cell below is then
                // filled by column name from the same-index DataRow, so grid rows and array
                // entries stay aligned by index.
                BuilderAttribute.EditTemplate(WindowSite.EditTemplate(euk), num, new object[WindowDictionary.EditTemplate(413408)]);
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559388), num),
                    Package.EditTemplate(PluginLayout.EditTemplate(array[num], SelectionInvoker.EditTemplate(4863))));

                // When this column is not empty, the second cell shows a joined text: one column,
                // a separator string, this column, then a closing string. Otherwise the second
                // cell shows only the first column.
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(array[num], SelectionInvoker.EditTemplate(24488))), ""))
                {
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559399), num),
                        ViewFactory.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(array[num], SelectionInvoker.EditTemplate(3523))),
                        SelectionInvoker.EditTemplate(59754), Package.EditTemplate(PluginLayout.EditTemplate(array[num], SelectionInvoker.EditTemplate(24488))), SelectionInvoker.EditTemplate(3934)));
                }
                else
                {
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559399), num),
                        Package.EditTemplate(PluginLayout.EditTemplate(array[num], SelectionInvoker.EditTemplate(3523))));
                }

                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559414), num),
                    Package.EditTemplate(PluginLayout.EditTemplate(array[num], SelectionInvoker.EditTemplate(68513))));

                // Rows whose column matches this string get the style from PackageFactory applied,
                // which marks them apart in the grid.
                if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(array[num], SelectionInvoker.EditTemplate(1113273))), SelectionInvoker.EditTemplate(68530)))
                {
                    LineType.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(euk), num)), PackageFactory.EditTemplate());
                }

                // Compares the id just written to the first cell with select_shift_id. On a match,
                // the second cell's state is set from an integer flag, which marks the entry the
                // caller asked for.
                if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559388), num))), select_shift_id))
                {
                    EmulatorList.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559399), num), WindowDictionary.EditTemplate(413412) != 0);
                }

                // The step is an integer from WindowDictionary, not a literal. The loop ends once
                // num reaches the computed bound.
                num += WindowDictionary.EditTemplate(413416);
            }

            LineTokenMethodDesigner.EditTemplate(eum, WindowDictionary.EditTemplate(413420) != 0);

            // Branches on whether the filter matched more rows than a threshold. With rows, it
            // runs the RebuildAddin handler with null arguments and sets colorList and eun.
            // Without rows, it resets the inputs, sets the euu and eus tab items and their texts,
            // and sets the same two buttons from other integers.
            if (array.Length > WindowDictionary.EditTemplate(413424))
            {
                RebuildAddin(null, null);
                LineTokenMethodDesigner.EditTemplate(colorList, WindowDictionary.EditTemplate(413428) != 0);
                LineTokenMethodDesigner.EditTemplate(eun, WindowDictionary.EditTemplate(413432) != 0);

                // In lite mode, eum's state depends on how EditorConverter counts the grid against
                // a threshold. Otherwise a fixed integer decides. Either way eum's state was
                // already set before this branch.
                if (system.option.app_lite
                    ? EditorConverter.EditTemplate(euk) > WindowDictionary.EditTemplate(413436)
                    : WindowDictionary.EditTemplate(413440) != 0)
                {
                    LineTokenMethodDesigner.EditTemplate(eum, WindowDictionary.EditTemplate(413444) != 0);
                }
            }
            else
            {
                CloneSymbol();
                EmulatorSiteMethodDesigner.EditTemplate(euu, WindowDictionary.EditTemplate(413448) != 0);
                View.EditTemplate(euu, SelectionInvoker.EditTemplate(1559433));
                EmulatorSiteMethodDesigner.EditTemplate(eus, WindowDictionary.EditTemplate(413452) != 0);
                View.EditTemplate(eus, "");

                LineTokenMethodDesigner.EditTemplate(colorList, WindowDictionary.EditTemplate(413456) != 0);
                LineTokenMethodDesigner.EditTemplate(eun, WindowDictionary.EditTemplate(413460) != 0);
            }
        }

        /// <summary>
        /// Finds the grid row whose id cell equals shiftId and marks its second cell. It then
        /// switches euq to the tab produced from tab and passes the form and tab to
        /// ImageConverterMethodDesigner. It stops at the first match; with no match nothing
        /// changes.
        /// </summary>
        private void CleanDirectory(string shiftId, string tab)
        {
            for (int i = WindowDictionary.EditTemplate(413464); i < PartitionLoader.EditTemplate(WindowSite.EditTemplate(euk)); i += WindowDictionary.EditTemplate(413472))
            {
                if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559388), i))), shiftId))
                {
                    EmulatorList.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559399), i), WindowDictionary.EditTemplate(413468) != 0);
                    AddinQueue.EditTemplate(euq, CommandService.EditTemplate(tab));
                    ImageConverterMethodDesigner.EditTemplate(this, tab);
                    return;
                }
            }
        }

        /// <summary>
        /// Handler for eum that toggles on the button's current text. With one text it tries to
        /// enter edit mode. With any other text it re-enables the grid, restores eum's text, calls
        /// EditTemplate(bool) and reloads the grid.
        /// </summary>
        private void CleanDirectory(object sender, EventArgs e)
        {
            if (DeploymentResolver.EditTemplate(AssistantProviderMethodDesigner.EditTemplate(eum), SelectionInvoker.EditTemplate(1094205)))
            {
                // The row count versus system.option.cnt_shift becomes 1 or 0 and is matched
                // against an integer. On a match, GroupEditor receives a text built around the
                // cnt_shift value and no mode change happens.
                if ((PartitionLoader.EditTemplate(WindowSite.EditTemplate(euk)) < system.option.cnt_shift ? 1 : 0) == WindowDictionary.EditTemplate(413476))
                {
                    GroupEditor.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1559446), DomainTree.EditTemplate(ref system.option.cnt_shift), SelectionInvoker.EditTemplate(1094062)));
                }
                else
                {
                    // If eun still shows this text, its text is set again and ewf, captionPosition
                    // and colorList are switched before the form is cleared.
                    if (ActivityDesigner.EditTemplate(AssistantProviderMethodDesigner.EditTemplate(eun), SelectionInvoker.EditTemplate(32831)))
                    {
                        LineDictionary.EditTemplate(eun, SelectionInvoker.EditTemplate(32831));
                        TextFileConverter.EditTemplate(ewf, WindowDictionary.EditTemplate(413480) != 0);
                        LineTokenMethodDesigner.EditTemplate(captionPosition, WindowDictionary.EditTemplate(413484) != 0);
                        LineTokenMethodDesigner.EditTemplate(colorList, WindowDictionary.EditTemplate(413488) != 0);
                    }

                    // Selects a tab by an integer index, then clears three TB fields, two TI
                    // fields and ewa. These sit outside the set that CloneSymbol() resets.
                    AddinQueue.EditTemplate(euq, WindowDictionary.EditTemplate(413492));

                    GroupTreeMethodDesigner.EditTemplate(evn);
                    GroupTreeMethodDesigner.EditTemplate(evm);
                    GroupTreeMethodDesigner.EditTemplate(ewc);

                    FileHelperMethodDesigner.EditTemplate(pathToken);
                    FileHelperMethodDesigner.EditTemplate(activeValues);
                    SolutionMethodDesigner.EditTemplate(ewa);

                    CloneSymbol(); //清空原数据

                    // Resets the euu and eus tab items the same way the reload does when no rows
                    // match, so the edit area starts from the same state.
                    EmulatorSiteMethodDesigner.EditTemplate(euu, WindowDictionary.EditTemplate(413496) != 0);
                    View.EditTemplate(euu, SelectionInvoker.EditTemplate(1559433));
                    EmulatorSiteMethodDesigner.EditTemplate(eus, WindowDictionary.EditTemplate(413500) != 0);
                    View.EditTemplate(eus, "");

                    LineTokenMethodDesigner.EditTemplate(captionPosition, WindowDictionary.EditTemplate(413504) != 0);
                    TextFileConverter.EditTemplate(ewf, WindowDictionary.EditTemplate(413508) != 0);
                    // The grid is switched off and both buttons get their new texts before
                    // EditTemplate(bool) sets the rest of the controls in one pass.
                    ControlEditor.EditTemplate(euk, WindowDictionary.EditTemplate(413512) != 0);
                    LineDictionary.EditTemplate(eum, SelectionInvoker.EditTemplate(1102200));
                    LineDictionary.EditTemplate(eun, SelectionInvoker.EditTemplate(32831));
                    LineTokenMethodDesigner.EditTemplate(eun, WindowDictionary.EditTemplate(413516) != 0);
                    EditTemplate(WindowDictionary.EditTemplate(413520) != 0);

                    bool dt = StoreSet.EditTemplate(evn);
                }
            }
            else
            {
                // Leaving edit mode: the grid comes back, eum gets the text the if-test checks
                // for, and calling the CB handler with nulls reloads the grid unless euh is set.
                ControlEditor.EditTemplate(euk, WindowDictionary.EditTemplate(413524) != 0);
                LineDictionary.EditTemplate(eum, SelectionInvoker.EditTemplate(1094205));
                EditTemplate(WindowDictionary.EditTemplate(413528) != 0);
                EditTemplate(null, (CB._EventArgs)null);
            }
        }

        /// <summary>
        /// Resets a fixed set of CHB controls through SolutionMethodDesigner and TI controls
        /// through FileHelperMethodDesigner. Both the reload with no rows and the move into edit
        /// mode rely on it, so a newly added input must be listed here to be cleared too.
        /// </summary>
        private void CloneSymbol()
        {
            SolutionMethodDesigner.EditTemplate(ewg);
            SolutionMethodDesigner.EditTemplate(ewr);
            SolutionMethodDesigner.EditTemplate(ewl);
            SolutionMethodDesigner.EditTemplate(ewk);
            SolutionMethodDesigner.EditTemplate(ewj);
            SolutionMethodDesigner.EditTemplate(evo);
            SolutionMethodDesigner.EditTemplate(ewp);
            SolutionMethodDesigner.EditTemplate(exb);
            SolutionMethodDesigner.EditTemplate(ewb);
            SolutionMethodDesigner.EditTemplate(evr);
            SolutionMethodDesigner.EditTemplate(evq);
            SolutionMethodDesigner.EditTemplate(evp);
            SolutionMethodDesigner.EditTemplate(ewy);
            SolutionMethodDesigner.EditTemplate(ewu);
            SolutionMethodDesigner.EditTemplate(ewx);
            SolutionMethodDesigner.EditTemplate(eww);
            SolutionMethodDesigner.EditTemplate(ewv);
            SolutionMethodDesigner.EditTemplate(exa);
            SolutionMethodDesigner.EditTemplate(ewz);

            FileHelperMethodDesigner.EditTemplate(optionsMap);
            FileHelperMethodDesigner.EditTemplate(variableLength);
            FileHelperMethodDesigner.EditTemplate(evb);
            FileHelperMethodDesigner.EditTemplate(currentManager);
            FileHelperMethodDesigner.EditTemplate(parentUserData);
            FileHelperMethodDesigner.EditTemplate(evc);
            FileHelperMethodDesigner.EditTemplate(evh);
            FileHelperMethodDesigner.EditTemplate(evk);
            FileHelperMethodDesigner.EditTemplate(evl);
            FileHelperMethodDesigner.EditTemplate(urlAvailable);
            FileHelperMethodDesigner.EditTemplate(containerList);
            FileHelperMethodDesigner.EditTemplate(handlerCount);
            FileHelperMethodDesigner.EditTemplate(colorCache);
            FileHelperMethodDesigner.EditTemplate(lockHeader);
            FileHelperMethodDesigner.EditTemplate(pathID);
            FileHelperMethodDesigner.EditTemplate(pathLength);
            FileHelperMethodDesigner.EditTemplate(managerMap);
            FileHelperMethodDesigner.EditTemplate(queryID);
            FileHelperMethodDesigner.EditTemplate(lastColor);
            FileHelperMethodDesigner.EditTemplate(childFilter);
            FileHelperMethodDesigner.EditTemplate(cancelCount);
            FileHelperMethodDesigner.EditTemplate(urlHeader);
            FileHelperMethodDesigner.EditTemplate(variablePosition);
            FileHelperMethodDesigner.EditTemplate(uriInstance);
            FileHelperMethodDesigner.EditTemplate(activeOutput);
            FileHelperMethodDesigner.EditTemplate(nextVersion);
            FileHelperMethodDesigner.EditTemplate(queryCount);
            FileHelperMethodDesigner.EditTemplate(urlID);
            FileHelperMethodDesigner.EditTemplate(categoryAvailable);
            FileHelperMethodDesigner.EditTemplate(messageCache);
            FileHelperMethodDesigner.EditTemplate(categoryLength);
            FileHelperMethodDesigner.EditTemplate(rootLock);
            FileHelperMethodDesigner.EditTemplate(wrapperHandle);
            FileHelperMethodDesigner.EditTemplate(managerPosition);
            FileHelperMethodDesigner.EditTemplate(firstTimer);
            FileHelperMethodDesigner.EditTemplate(dataAvailable);
            FileHelperMethodDesigner.EditTemplate(optionsLength);
            FileHelperMethodDesigner.EditTemplate(syncObjectInitialized);
            FileHelperMethodDesigner.EditTemplate(fontID);
            FileHelperMethodDesigner.EditTemplate(sessionPosition);
        }

        /// <summary>
        /// Handler for eun. It returns when FileStack finds no current row in the grid. Otherwise
        /// it switches eun between two texts and calls EditTemplate(bool) with a different integer
        /// flag in each branch.
        /// </summary>
        private void CloneSymbol(object sender, EventArgs e)
        {
            if (FileStack.EditTemplate(euk) == null)
            {
                return;
            }

            string selectedTab;
            // When the button shows this text, it gets the other text and the method returns
            // without calling the tab handler.
            if (DeploymentResolver.EditTemplate(AssistantProviderMethodDesigner.EditTemplate(eun), SelectionInvoker.EditTemplate(32831)))
            {
                selectedTab = SelectionInvoker.EditTemplate(1102200);
                LineDictionary.EditTemplate(eun, selectedTab);
                EditTemplate(WindowDictionary.EditTemplate(413532) != 0);
                return;
            }

            selectedTab = SelectionInvoker.EditTemplate(32831);
            LineDictionary.EditTemplate(eun, selectedTab);
            EditTemplate(WindowDictionary.EditTemplate(413536) != 0);
            // The second path also calls the TabStripTabChangedEventArgs overload with null
            // arguments, after eun's text and the control state are already set.
            EditTemplate(null, (DevComponents.DotNetBar.TabStripTabChangedEventArgs)null);
        }

        /// <summary>
        /// Takes the id from the current grid row's first cell and runs statements for it through a
        /// QueueAttribute, with one path for each kind of selected tab. It closes with gyh on every
        /// path that gets past the early return.
        /// </summary>
        private void BuildTreeNode(object sender, EventArgs e)
        {
            // Both tables are only placeholders. The first tab path replaces them with query
            // results, and the second path never reads them.
            DataTable dataTable = ProcessEventArgs.EditTemplate();
            DataTable dataTable2 = ProcessEventArgs.EditTemplate();

            int rowIndex = ServerSettings.CleanDirectory(FileStack.EditTemplate(euk));

            string text = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559388), rowIndex)));

            // An early exit. It returns before any QueueAttribute is created, so there is nothing
            // to release on this path.
            if ((EmulatorDictionary.EditTemplate("") ? 1 : 0) == WindowDictionary.EditTemplate(414588))
            {
                return;
            }

            QueueAttribute queueAttribute = new QueueAttribute();

            queueAttribute.FormatStore();

            // Branches on the selected index of euq compared with an integer. This decides between
            // the reference checks and the tab-specific statements.
            if (ToolbarType.EditTemplate(euq) == WindowDictionary.EditTemplate(414592))
            {
                dataTable = queueAttribute.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1563490), text));
                dataTable2 = queueAttribute.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1563581), text, SelectionInvoker.EditTemplate(3934)));

                // The query text interleaves fixed strings with the same id many times. The row
                // count of the result feeds the decision below.
                DataTable referenceTable = queueAttribute.gye(FileSettings.EditTemplate(new string[]
                {
                    SelectionInvoker.EditTemplate(1563708), text,
                    SelectionInvoker.EditTemplate(1563803), text,
                    SelectionInvoker.EditTemplate(1563852), text,
                    SelectionInvoker.EditTemplate(1563901), text,
                    SelectionInvoker.EditTemplate(1563950), text,
                    SelectionInvoker.EditTemplate(1563999), text,
                    SelectionInvoker.EditTemplate(1564048), text,
                    SelectionInvoker.EditTemplate(1564097), text,
                    SelectionInvoker.EditTemplate(1564146), text,
                    SelectionInvoker.EditTemplate(1564195)
                }));

                // If both of the first two counts are within their limits, inUse depends only on
                // whether referenceTable's count exceeds its limit. If either count is over its
                // limit, inUse takes a fixed integer flag instead. So a large first count can
                // decide the outcome without referenceTable being read.
                bool inUse = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dataTable)) <= WindowDictionary.EditTemplate(414676)
                    && FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dataTable2)) <= WindowDictionary.EditTemplate(414680)
                    ? FunctionSettings.EditTemplate(IconDictionary.EditTemplate(referenceTable)) > WindowDictionary.EditTemplate(414684)
                    : WindowDictionary.EditTemplate(414688) != 0;

                if (inUse)
                {
                    // Each count over its limit reports separately through GroupEditor, so one run
                    // can give up to three reports. Nothing is executed in this branch.
                    if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dataTable)) > WindowDictionary.EditTemplate(414692))
                    {
                        string a1 = SelectionInvoker.EditTemplate(1564204);
                        int depth1 = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dataTable));
                        GroupEditor.EditTemplate(QueueInfo.EditTemplate(a1, DomainTree.EditTemplate(ref depth1), SelectionInvoker.EditTemplate(1564271)));
                    }

                    if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dataTable2)) > WindowDictionary.EditTemplate(414696))
                    {
                        string a1 = SelectionInvoker.EditTemplate(1564308);
                        int depth1 = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dataTable2));
                        GroupEditor.EditTemplate(QueueInfo.EditTemplate(a1, DomainTree.EditTemplate(ref depth1), SelectionInvoker.EditTemplate(1564349)));
                    }

                    if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(referenceTable)) > WindowDictionary.EditTemplate(414700))
                    {
                        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1564390));
                    }
                }
                else
                {
                    // Runs the statement with the id. The returned count is not checked before ok
                    // is set and the grid is reloaded through the CB handler.
                    int num = queueAttribute.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1564489), text, SelectionInvoker.EditTemplate(21694)), WindowDictionary.EditTemplate(414704) != 0);

                    ok = WindowDictionary.EditTemplate(414708) != 0;

                    AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1564574));
                    // The reload goes through the handler, so a set euh would leave the grid
                    // showing the row just handled.
                    EditTemplate(null, (CB._EventArgs)null);

                    MethodStack.EditTemplate();
                }
            }
            else
            {
                // The tab index goes into the statement text along with the id, so the statement
                // depends on which tab is selected.
                int tabIndex = ToolbarType.EditTemplate(euq);
                int num1 = queueAttribute.EditTemplate(FileSettings.EditTemplate(new string[]
                {
                    SelectionInvoker.EditTemplate(1564489), text, SelectionInvoker.EditTemplate(1352476),
                    DomainTree.EditTemplate(ref tabIndex), SelectionInvoker.EditTemplate(3934)
                }), WindowDictionary.EditTemplate(414736) != 0);

                DataTable shiftTable = queueAttribute.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1563260), text));
                // Counts rows for the id in a second query and runs one of two statements
                // depending on whether the count exceeds the limit.
                if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(shiftTable)) > WindowDictionary.EditTemplate(414740))
                {
                    int num2 = queueAttribute.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(759375), text), WindowDictionary.EditTemplate(414744) != 0);
                }
                else
                {
                    int num3 = queueAttribute.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1563365), text), WindowDictionary.EditTemplate(414748) != 0);
                }

                // The same ending as the first path: set ok, call AspectLayout, reload the grid
                // and call MethodStack.
                ok = WindowDictionary.EditTemplate(414752) != 0;
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1564623));
                EditTemplate(null, (CB._EventArgs)null);
                MethodStack.EditTemplate();
            }

            queueAttribute.gyh();
        }

        /// <summary>
        /// Sets the enabled state of the edit-related controls in one place. euq, euk, ewf and
        /// colorList take the given value directly. The others take the result of comparing it with
        /// an integer flag, so each one either follows or inverts the given value.
        /// </summary>
        private void EditTemplate(bool enabled)
        {
            ControlEditor.EditTemplate(euq, enabled);
            ControlEditor.EditTemplate(euk, enabled);
            TextFileConverter.EditTemplate(ewf, enabled);
            LineTokenMethodDesigner.EditTemplate(captionPosition, enabled == (WindowDictionary.EditTemplate(414756) != 0));
            LineTokenMethodDesigner.EditTemplate(colorList, enabled);
            ControlEditor.EditTemplate(evo, enabled == (WindowDictionary.EditTemplate(414760) != 0));
            ControlEditor.EditTemplate(ewb, enabled == (WindowDictionary.EditTemplate(414764) != 0));
            ControlEditor.EditTemplate(ewz, enabled == (WindowDictionary.EditTemplate(414768) != 0));

            ControlEditor.EditTemplate(ewp, enabled == (WindowDictionary.EditTemplate(414772) != 0));
            ControlEditor.EditTemplate(exb, enabled == (WindowDictionary.EditTemplate(414776) != 0));
            ControlEditor.EditTemplate(ewi, enabled == (WindowDictionary.EditTemplate(414780) != 0));
            ControlEditor.EditTemplate(evs, enabled == (WindowDictionary.EditTemplate(414784) != 0));
            ControlEditor.EditTemplate(euo, enabled == (WindowDictionary.EditTemplate(414788) != 0));
            ControlEditor.EditTemplate(eup, enabled == (WindowDictionary.EditTemplate(414792) != 0));
            ControlEditor.EditTemplate(ewe, enabled == (WindowDictionary.EditTemplate(414796) != 0));
        }

        /// <summary>
        /// Public entry that puts the form into a set state and chooses what fills the inputs. It
        /// first calls EditTemplate(bool) and sets eun's text. It then filters sessionCollection by
        /// the current grid row's id and the given tab. Matching rows go to the DataRow[] overload
        /// of EditTemplate; otherwise the inputs are reset.
        /// </summary>
        public void LoadShift(string tab)
        {
            EditTemplate(WindowDictionary.EditTemplate(414800) != 0);
            LineDictionary.EditTemplate(eun, SelectionInvoker.EditTemplate(32831));

            DataRow[] array = null;
            // Only filters when the grid has more rows than a threshold. Otherwise array stays
            // null.
            if (PartitionLoader.EditTemplate(WindowSite.EditTemplate(euk)) > WindowDictionary.EditTemplate(414804))
            {
                int num = ServerSettings.CleanDirectory(FileStack.EditTemplate(euk));
                // The filter text joins fixed strings, the id from the current row's first cell
                // and tab. It only searches rows from the last reload, with no new query.
                array = PathStack.EditTemplate(sessionCollection,
                    ViewFactory.EditTemplate(SelectionInvoker.EditTemplate(58816),
                    Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559388), num))),
                    SelectionInvoker.EditTemplate(1564672), tab));
            }

            // A null array is decided by a fixed integer flag rather than by a row count. A
            // non-null array needs more entries than the threshold to be loaded.
            if (array == null ? WindowDictionary.EditTemplate(414812) != 0 : array.Length > WindowDictionary.EditTemplate(414808))
            {
                EditTemplate(array);
            }
            else
            {
                CloneSymbol();
            }
        }
    }
}
