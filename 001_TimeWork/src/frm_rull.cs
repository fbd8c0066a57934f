/*
 * Edits a stored rule whose formula lives in a rich text box as plain text mixed with embedded
 * label objects for main accounts, sub accounts and variables, each picked from its own grid.
 * Loading turns a stored formula string back into text plus objects, and rootLock_Click goes the
 * other way: it writes each object's numeric code between marker tokens into sessionCollection,
 * then rebuilds the editor from that string. ValidateFormula calls rootLock_Click, runs the
 * recursive ParseFormula over the marked text and flattens the rows it gathers in resultTable into
 * rootId. Save, export and import all work from those two strings, and edit_code decides whether a
 * save inserts a record or updates one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>
    /// Form state is kept in instance fields shared by the handlers, so the order of calls matters:
    /// rootLock_Click must run before sessionCollection is read, and ValidateFormula before rootId
    /// is read.
    /// </summary>
    public class frm_rull : Form
    {
        /// <summary>
        /// Becomes true only at the end of a successful save or import; after construction nothing
        /// in this form sets it back to false.
        /// </summary>
        public bool ok;
        /// <summary>
        /// Key of the record being edited, where empty means a new record. Load clears it when no
        /// row matches, and an insert stores the returned key here so later saves update that
        /// record instead of inserting again.
        /// </summary>
        public string edit_code;
        /// <summary>
        /// Formula text with every embedded object written as its code between marker tokens,
        /// filled by rootLock_Click. Save writes it and export copies it into the file header; it
        /// is cleared when the formula is empty.
        /// </summary>
        private string sessionCollection;
        /// <summary>
        /// Flattened parse result built by ValidateFormula from resultTable rows; set to a fixed
        /// value when parsing or the final check fails.
        /// </summary>
        private string rootId;
        /// <summary>
        /// One row per block found by ParseFormula, in three columns; ValidateFormula clears its
        /// rows and rebuilds its columns on each run.
        /// </summary>
        private DataTable resultTable;
        /// <summary>
        /// Read position shared by every level of ParseFormula; nested calls move it forward, so
        /// the caller continues after the block they consumed. ValidateFormula sets it to 0 before
        /// the top-level call.
        /// </summary>
        private int parsePos;
        /// <summary>
        /// Static, so code run from uriInstance_Click can set it; that handler clears it before its
        /// call and reloads the grids only if it comes back true.
        /// </summary>
        public static bool refresh;
        private IContainer components;
        /// <summary>
        /// Formula editor; besides text it holds the label objects added by the three Insert
        /// methods, and rootLock_Click reads those objects back together with their character
        /// positions.
        /// </summary>
        private _MyExtRichTextBox rtbFormula;
        private DevComponents.DotNetBar.ButtonX btnInsertAccount;
        private TB txtTitle;
        private DevComponents.DotNetBar.ButtonX btnCheck;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbReload;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX captionPosition;
        private TB txtDescription;
        /// <summary>
        /// Rule type; its value is saved with the record and decides the visibility of tabItemMain
        /// in cmbType_Changed.
        /// </summary>
        private CB cmbType;
        private DevComponents.DotNetBar.PanelEx panelMain;
        private DevComponents.DotNetBar.ButtonX colorList;
        private DevComponents.DotNetBar.ButtonX previousVersion;
        private DevComponents.DotNetBar.ButtonX firstAddress;
        private DevComponents.DotNetBar.ButtonX lastCaption;
        private DevComponents.DotNetBar.ButtonX urlAvailable;
        private DevComponents.DotNetBar.ButtonX urlHeader;
        private DevComponents.DotNetBar.ButtonX activeOutput;
        private DevComponents.DotNetBar.ButtonX parentReason;
        private DevComponents.DotNetBar.ButtonX nextVersion;
        private DevComponents.DotNetBar.ButtonX valuesInstance;
        private DevComponents.DotNetBar.ButtonX queryCount;
        private DevComponents.DotNetBar.ButtonX urlID;
        private DevComponents.DotNetBar.ButtonX categoryAvailable;
        private DevComponents.DotNetBar.ButtonX handlerCount;
        private DevComponents.DotNetBar.ButtonX containerList;
        private DevComponents.DotNetBar.ButtonX colorCache;
        private DevComponents.DotNetBar.ButtonX lockHeader;
        private DevComponents.DotNetBar.ButtonX queryID;
        private DevComponents.DotNetBar.ButtonX managerMap;
        private DevComponents.DotNetBar.ButtonX variableLength;
        private DevComponents.DotNetBar.ButtonX optionsMap;
        private DevComponents.DotNetBar.ButtonX optionsLength;
        private DevComponents.DotNetBar.ButtonX dataAvailable;
        private DevComponents.DotNetBar.ButtonX messageCache;
        private DevComponents.DotNetBar.ButtonX wrapperHandle;
        /// <summary>
        /// Holds the operator buttons, most of which share OperatorButton_Click and insert their
        /// Tag at the caret.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelOperators;
        private DevComponents.DotNetBar.ButtonX rootLock;
        private CHB chbOption;
        private DevComponents.DotNetBar.ButtonX categoryLength;
        private System.Windows.Forms.ToolStripDropDownButton tsdExchange;
        private System.Windows.Forms.ToolStripMenuItem tsmImport;
        private System.Windows.Forms.ToolStripMenuItem tsmExport;
        /// <summary>
        /// Main-account grid; one hidden column holds the numeric code and another the title, both
        /// read by btnInsertAccount_Click.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvMain;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchMain;
        /// <summary>
        /// Variables grid, with the same hidden code column and title column as the account grids,
        /// read by captionPosition_Click.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvVariables;
        private DevComponents.DotNetBar.ButtonX parentUserData;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabPanelMain;
        /// <summary>
        /// Tab of the main-account grid; cmbType_Changed shows or hides it by rule type.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tabItemMain;
        private DevComponents.DotNetBar.TabControlPanel tabPanelSub;
        /// <summary>
        /// Sub-account grid, used by btnInsertAccount_Click when any tab other than the first one
        /// is selected.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvSub;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchSub;
        private DevComponents.DotNetBar.TabItem tabItemSub;
        private DevComponents.DotNetBar.ButtonX uriInstance;

        /// <summary>
        /// Starts with no record key, empty formula strings and an empty result table; the form
        /// goes to DomainList.EditTemplate only after InitializeComponent has created every
        /// control.
        /// </summary>
        public frm_rull()
        {
            ok = false;
            edit_code = "";
            sessionCollection = "";
            rootId = "";
            resultTable = new DataTable();
            parsePos = 0;
            components = null;
            InitializeComponent();
            DomainList.EditTemplate(this);
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal built by
        /// concatenation, e.g. it's becomes it''s. Null stays null, and string.Concat treats a null
        /// element as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the type list, the variables grid and both account grids, then, when edit_code
        /// names a record, copies its fields into the controls and rebuilds the editor from the
        /// stored formula. tsbReload_Click and tsmImport_Click also call it directly with null
        /// arguments.
        /// </summary>
        private void frm_rull_Load(object sender, EventArgs e)
        {
            QueueAttribute db = new QueueAttribute();
            PcitureStream.EditTemplate(cmbType, SelectionInvoker.EditTemplate(1454416), null);
            dgvVariables.DataSource = db.gye(SelectionInvoker.EditTemplate(1454511));
            // Hides the code column; the insert handlers still read it by the same key.
            dgvVariables.Columns[SelectionInvoker.EditTemplate(4863)].Visible = false;
            LoadAccountGrids();
            // اگر ویرایش سند باشد
            if (edit_code != "")
            {
                // The record is selected by appending edit_code to a fixed query text.
                DataTable dt = db.gye(SelectionInvoker.EditTemplate(1454606) + edit_code);
                // No matching row falls back to new-record mode, so the next save inserts.
                if (dt.Rows.Count == 0)
                {
                    edit_code = "";
                }
                else
                {
                    ViewResolver.EditTemplate(txtTitle, dt);
                    ViewResolver.EditTemplate(txtDescription, dt);
                    ViewCollection.EditTemplate(cmbType, dt);
                    TextFileContext.EditTemplate(chbOption, dt);
                    // These two tables supply the titles for codes found in the stored formula.
                    DataTable mainTable = db.gye(SelectionInvoker.EditTemplate(1454671));
                    DataTable subTable = db.gye(SelectionInvoker.EditTemplate(1252740));
                    // The stored string gets a leading token and has one token swapped back, the
                    // reverse of the swap tsbSave_Click makes before writing.
                    string code = SelectionInvoker.EditTemplate(99) + dt.Rows[0][SelectionInvoker.EditTemplate(58794)].ToString().Replace(SelectionInvoker.EditTemplate(58810), SelectionInvoker.EditTemplate(4097));
                    rtbFormula.Text = "";
                    string part = "";
                    // Each of three delimiter characters opens a run that ends at the next
                    // identical character, and the run is a numeric code. With D as a delimiter,
                    // the text aD42Db gives the plain character a, then the object for code 42,
                    // then b.
                    for (int n = 0; n < code.Length; n++)
                    {
                        char mark = code[n];
                        // This delimiter marks a variable, looked up in the sub table by code.
                        if (mark == WindowDictionary.EditTemplate(337992))
                        {
                            n++;
                            while (code[n] != mark)
                            {
                                part += code[n].ToString();
                                n++;
                            }
                            if (part != "")
                            {
                                // Codes with no matching row are skipped, so nothing is inserted
                                // for them.
                                DataRow[] rows = subTable.Select(SelectionInvoker.EditTemplate(13858) + part);
                                if (rows.Length > 0)
                                    InsertVariable(Convert.ToUInt32(part), rows[0][SelectionInvoker.EditTemplate(3523)].ToString());
                                part = "";
                            }
                        }
                        else if (mark == WindowDictionary.EditTemplate(337996))
                        {
                            n++;
                            while (code[n] != mark)
                            {
                                part += code[n].ToString();
                                n++;
                            }
                            if (part != "")
                            {
                                DataRow[] rows = mainTable.Select(SelectionInvoker.EditTemplate(13858) + part);
                                if (rows.Length > 0)
                                    InsertSubAccount(Convert.ToUInt32(part), rows[0][SelectionInvoker.EditTemplate(909284)].ToString());
                                part = "";
                            }
                        }
                        else if (mark == WindowDictionary.EditTemplate(338000))
                        {
                            n++;
                            while (code[n] != mark)
                            {
                                part += code[n].ToString();
                                n++;
                            }
                            if (part != "")
                            {
                                DataRow[] rows = mainTable.Select(SelectionInvoker.EditTemplate(13858) + part);
                                if (rows.Length > 0)
                                    InsertMainAccount(Convert.ToUInt32(part), rows[0][SelectionInvoker.EditTemplate(909284)].ToString());
                                part = "";
                            }
                        }
                        else
                        {
                            // Anything outside a delimited run is appended at the end, one
                            // character at a time.
                            rtbFormula.AppendText(code[n].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds both account grids from new queries and hides their code columns. The binding
        /// gets a new DataTable, so a row filter set on the previous table's view no longer
        /// applies.
        /// </summary>
        private void LoadAccountGrids()
        {
            QueueAttribute db = new QueueAttribute();
            dgvMain.DataSource = db.gye(SelectionInvoker.EditTemplate(1454722));
            dgvSub.DataSource = db.gye(SelectionInvoker.EditTemplate(1455122));
            dgvMain.Columns[SelectionInvoker.EditTemplate(4863)].Visible = false;
            dgvSub.Columns[SelectionInvoker.EditTemplate(4863)].Visible = false;
        }

        /// <summary>
        /// Shows or hides the main-account tab for two groups of type values; any other type leaves
        /// the tab as it is. Several of these values are fetched with the same keys used for
        /// operator-button tags.
        /// </summary>
        private void cmbType_Changed(object sender, CB._EventArgs e)
        {
            string type = cmbType.SelectedItem.ToString();
            if (type == SelectionInvoker.EditTemplate(301) || type == SelectionInvoker.EditTemplate(304) || type == SelectionInvoker.EditTemplate(315) || type == SelectionInvoker.EditTemplate(72594) || type == SelectionInvoker.EditTemplate(72597))
            {
                tabItemMain.Visible = WindowDictionary.EditTemplate(338124) != 0;
            }
            else if (type == SelectionInvoker.EditTemplate(27539) || type == SelectionInvoker.EditTemplate(27416) || type == SelectionInvoker.EditTemplate(46276) || type == SelectionInvoker.EditTemplate(102))
            {
                tabItemMain.Visible = WindowDictionary.EditTemplate(338128) != 0;
            }
        }

        private void OperatorButton_MouseDown(object sender, MouseEventArgs e)
        {
            DevComponents.DotNetBar.ButtonX button = new DevComponents.DotNetBar.ButtonX();
            button.Text = SelectionInvoker.EditTemplate(1323006);
        }

        /// <summary>
        /// ValidateFormula reports its own failures, so this shows a message only when the check
        /// passes.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (ValidateFormula())
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1455526));
        }

        /// <summary>
        /// Rebuilds sessionCollection and rootId from the editor and returns whether the formula
        /// passes. An empty formula, an exception while parsing and a failed final check each show
        /// a message and return false.
        /// </summary>
        private bool ValidateFormula()
        {
            if (rtbFormula.Text.Trim() == "")
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1455567));
                sessionCollection = "";
                rootId = "";
                return false;
            }
            else
            {
                // Serialises the editor into sessionCollection; this also redraws the editor from
                // the new string.
                rootLock_Click(null, null);
                // Rows and columns are both cleared so each run starts from the same three-column
                // layout.
                resultTable.Rows.Clear();
                resultTable.Columns.Clear();
                resultTable.Columns.Add(SelectionInvoker.EditTemplate(86293));
                resultTable.Columns.Add(SelectionInvoker.EditTemplate(1338557));
                resultTable.Columns.Add(SelectionInvoker.EditTemplate(86310));
                rootId = sessionCollection;
                try
                {
                    parsePos = 0;
                    // Five tokens are stripped before parsing, the same set rootLock_Click strips.
                    rootId = rootId.Replace(SelectionInvoker.EditTemplate(1448233), "");
                    rootId = rootId.Replace(SelectionInvoker.EditTemplate(99), "");
                    rootId = rootId.Replace(SelectionInvoker.EditTemplate(72), "");
                    rootId = rootId.Replace(SelectionInvoker.EditTemplate(69), "");
                    rootId = rootId.Replace(SelectionInvoker.EditTemplate(59699), "");
                    // The text is wrapped in a fixed prefix and suffix so the whole formula parses
                    // as one outer block, which takes row 0.
                    ParseFormula(SelectionInvoker.EditTemplate(1455592) + rootId + SelectionInvoker.EditTemplate(331));
                    rootId = "";
                    // Each row adds a leading token S and then its three cells, each followed by a
                    // token T. Two rows give S a T b T c T S d T e T f T, so a row index inside a
                    // cell names its place in this sequence.
                    for (int c = 0; c < resultTable.Rows.Count; c++)
                    {
                        rootId = string.Concat(new string[]
                        {
                            rootId,
                            SelectionInvoker.EditTemplate(907907),
                            resultTable.Rows[c][0].ToString(),
                            SelectionInvoker.EditTemplate(919886),
                            resultTable.Rows[c][1].ToString(),
                            SelectionInvoker.EditTemplate(919886),
                            resultTable.Rows[c][2].ToString(),
                            SelectionInvoker.EditTemplate(919886)
                        });
                    }
                    // Past a length threshold, a fixed span is removed from the result.
                    if (rootId.Length > WindowDictionary.EditTemplate(338196))
                        rootId = rootId.Remove(WindowDictionary.EditTemplate(338200), WindowDictionary.EditTemplate(338204));
                }
                catch (Exception)
                {
                    rootId = SelectionInvoker.EditTemplate(3487);
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1455603));
                    return false;
                }
                // Final acceptance is decided by DirectoryStreamMethodDesigner.EditTemplate, using
                // the test value from ProcessQueue together with the flattened result.
                if (!DirectoryStreamMethodDesigner.EditTemplate(ProcessQueue.EditTemplate().test, rootId))
                {
                    rootId = SelectionInvoker.EditTemplate(3487);
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1455634));
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Reads one block at parsePos into a new resultTable row and returns its index. A block
        /// has a first section, a second section and an optional third, each bounded by depth
        /// counting on open and close characters. A nested block opener inside the second or third
        /// section triggers a recursive call whose row index replaces the nested text.
        /// </summary>
        private int ParseFormula(string formula)
        {
            int depth = 0;
            // The row is claimed before reading, so an outer block always has a lower index than
            // the blocks nested inside it.
            resultTable.Rows.Add(new object[WindowDictionary.EditTemplate(338232)]);
            int row = resultTable.Rows.Count - 1;
            while (parsePos < formula.Length)
            {
                string part = "";
                // A block starts with a two-character opener; the next character is also read, so
                // the opener must not be the last character.
                if (formula[parsePos] == WindowDictionary.EditTemplate(338240) && formula[parsePos + 1] == WindowDictionary.EditTemplate(338248))
                {
                    parsePos += WindowDictionary.EditTemplate(338256);
                    part = "";
                    // depth is not reset between sections, so each section ends where the counting
                    // returns to 0, and a fixed span is then removed from the collected text.
                    for (; parsePos < formula.Length; parsePos++)
                    {
                        if (formula[parsePos] == WindowDictionary.EditTemplate(338260)) depth++;
                        else if (formula[parsePos] == WindowDictionary.EditTemplate(338268)) depth--;
                        if (depth == 0)
                        {
                            resultTable.Rows[row][SelectionInvoker.EditTemplate(86293)] = part.Remove(WindowDictionary.EditTemplate(338280), WindowDictionary.EditTemplate(338284));
                            break;
                        }
                        part += formula[parsePos].ToString();
                    }
                    part = "";
                    // Skips the characters between the first and second sections.
                    parsePos += WindowDictionary.EditTemplate(338292);
                    for (; parsePos < formula.Length; parsePos++)
                    {
                        if (formula[parsePos] == WindowDictionary.EditTemplate(338296)) depth++;
                        else if (formula[parsePos] == WindowDictionary.EditTemplate(338304)) depth--;
                        if (depth == 0)
                        {
                            resultTable.Rows[row][SelectionInvoker.EditTemplate(1338557)] = part.Remove(WindowDictionary.EditTemplate(338316), WindowDictionary.EditTemplate(338320));
                            break;
                        }
                        // A nested opener recurses; the call moves parsePos past the whole nested
                        // block. If the outer block is row 0 and the nested one becomes row 1, the
                        // text receives 1 between two tokens in place of the block.
                        if (formula[parsePos] == WindowDictionary.EditTemplate(338324) && formula[parsePos + 1] == WindowDictionary.EditTemplate(338332))
                        {
                            part = string.Concat(part, SelectionInvoker.EditTemplate(80804), ParseFormula(formula).ToString(), SelectionInvoker.EditTemplate(86307));
                        }
                        else
                        {
                            part += formula[parsePos].ToString();
                        }
                    }
                    part = "";
                    // If the string ends right after the second section, the block has no third
                    // section.
                    parsePos += WindowDictionary.EditTemplate(338344);
                    if (parsePos == formula.Length) return row;
                    bool hasThird;
                    // A third section is present only when the next four characters match a fixed
                    // sequence.
                    if (formula[parsePos] == WindowDictionary.EditTemplate(338348) && formula[parsePos + 1] == WindowDictionary.EditTemplate(338356) && formula[parsePos + 2] == WindowDictionary.EditTemplate(338364))
                        hasThird = formula[parsePos + 3] == WindowDictionary.EditTemplate(338372);
                    else
                        hasThird = false;
                    // Without a third section, the else branch steps parsePos back by a fixed
                    // amount before returning.
                    if (hasThird)
                    {
                        parsePos += WindowDictionary.EditTemplate(338380);
                        for (; parsePos < formula.Length; parsePos++)
                        {
                            if (formula[parsePos] == WindowDictionary.EditTemplate(338384)) depth++;
                            else if (formula[parsePos] == WindowDictionary.EditTemplate(338392)) depth--;
                            if (depth == 0)
                            {
                                resultTable.Rows[row][SelectionInvoker.EditTemplate(86310)] = part.Remove(WindowDictionary.EditTemplate(338404), WindowDictionary.EditTemplate(338408));
                                break;
                            }
                            if (formula[parsePos] == WindowDictionary.EditTemplate(338412) && formula[parsePos + 1] == WindowDictionary.EditTemplate(338420))
                            {
                                part = string.Concat(part, SelectionInvoker.EditTemplate(80804), ParseFormula(formula).ToString(), SelectionInvoker.EditTemplate(86307));
                            }
                            else
                            {
                                part += formula[parsePos].ToString();
                            }
                        }
                    }
                    else
                        parsePos -= WindowDictionary.EditTemplate(338432);
                    return row;
                }
            }
            return row;
        }

        /// <summary>
        /// Rebuilds all grids and reloads the current record, dropping unsaved editor changes.
        /// </summary>
        private void tsbReload_Click(object sender, EventArgs e)
        {
            frm_rull_Load(null, null);
        }

        /// <summary>
        /// Saves the rule as a new record or as an update to edit_code, and only after the title
        /// check, the formula check and a non-empty sessionCollection. ok is set after either
        /// branch completes.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // EmulatorEventArgs.EditTemplate decides whether the title is acceptable; a true
            // result stops the save.
            if (EmulatorEventArgs.EditTemplate(txtTitle, WindowDictionary.EditTemplate(338436) != 0))
                return;
            if (!ValidateFormula()) return;
            if (sessionCollection == "") return;
            QueueAttribute db = new QueueAttribute();
            // The token swap is undone by frm_rull_Load when the record is read back.
            sessionCollection = sessionCollection.Replace(SelectionInvoker.EditTemplate(4097), SelectionInvoker.EditTemplate(58810));
            rootId = rootId.Replace(SelectionInvoker.EditTemplate(4097), SelectionInvoker.EditTemplate(58810));
            object selectedType = cmbType.SelectedItem;
            string typeText = selectedType == null ? null : selectedType.ToString();
            if (edit_code == "")
            {
                if (edit_code == SelectionInvoker.EditTemplate(312)) edit_code = SelectionInvoker.EditTemplate(307);
                // CloneSymbol runs the insert and returns the new key by the code column, so the
                // next save takes the update branch.
                edit_code = db.CloneSymbol(string.Concat(new string[]
                {
                    SelectionInvoker.EditTemplate(1455673),
                    SqlText(txtTitle.Text),
                    SelectionInvoker.EditTemplate(43328),
                    SqlText(typeText),
                    SelectionInvoker.EditTemplate(43328),
                    SqlText(txtDescription.Text),
                    SelectionInvoker.EditTemplate(43328),
                    sessionCollection,
                    SelectionInvoker.EditTemplate(43328),
                    rootId,
                    SelectionInvoker.EditTemplate(21410),
                    PaneQueueMethodDesigner.EditTemplate(chbOption),
                    SelectionInvoker.EditTemplate(3934)
                }), SelectionInvoker.EditTemplate(4863), WindowDictionary.EditTemplate(338496) != 0);
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(909897));
            }
            else
            {
                // The update targets the row whose key equals edit_code, appended at the end.
                db.EditTemplate(string.Concat(new string[]
                {
                    SelectionInvoker.EditTemplate(1455851),
                    SqlText(txtTitle.Text),
                    SelectionInvoker.EditTemplate(1455898),
                    SqlText(typeText),
                    SelectionInvoker.EditTemplate(1455933),
                    SqlText(txtDescription.Text),
                    SelectionInvoker.EditTemplate(1455960),
                    sessionCollection,
                    SelectionInvoker.EditTemplate(1455983),
                    rootId,
                    SelectionInvoker.EditTemplate(1456020),
                    PaneQueueMethodDesigner.EditTemplate(chbOption),
                    SelectionInvoker.EditTemplate(44294),
                    edit_code
                }), WindowDictionary.EditTemplate(338560) != 0);
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1166764));
            }
            // Called before ok is set, after either branch.
            MethodStack.EditTemplate();
            ok = true;
        }

        /// <summary>
        /// Inserts the current row of the grid on the selected tab, the first tab meaning main
        /// accounts, and does nothing when that grid has no current row. Double-clicking either
        /// account grid lands here too, so the tab decides which grid is read.
        /// </summary>
        private void btnInsertAccount_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex == 0)
            {
                if (dgvMain.CurrentRow != null)
                    InsertMainAccount(Convert.ToUInt32(dgvMain.CurrentRow.Cells[SelectionInvoker.EditTemplate(4863)].Value.ToString()), dgvMain.CurrentRow.Cells[SelectionInvoker.EditTemplate(3523)].Value.ToString());
            }
            else
            {
                if (dgvSub.CurrentRow != null)
                    InsertSubAccount(Convert.ToUInt32(dgvSub.CurrentRow.Cells[SelectionInvoker.EditTemplate(4863)].Value.ToString()), dgvSub.CurrentRow.Cells[SelectionInvoker.EditTemplate(3523)].Value.ToString());
            }
        }

        /// <summary>
        /// Inserts the current variables-grid row as an embedded object; does nothing when no row
        /// is current.
        /// </summary>
        private void captionPosition_Click(object sender, EventArgs e)
        {
            if (dgvVariables.CurrentRow != null)
                InsertVariable(Convert.ToUInt32(dgvVariables.CurrentRow.Cells[SelectionInvoker.EditTemplate(4863)].Value.ToString()), dgvVariables.CurrentRow.Cells[SelectionInvoker.EditTemplate(3523)].Value.ToString());
        }

        /// <summary>
        /// Builds a styled label carrying the account title and embeds it at the caret through
        /// FunctionOptionsMethodDesigner.EditTemplate, passing the code with no offset.
        /// </summary>
        private void InsertMainAccount(uint code, string title)
        {
            DevComponents.DotNetBar.LabelX label = new DevComponents.DotNetBar.LabelX();
            label.Text = title;
            GroupStack.EditTemplate(label, WindowDictionary.EditTemplate(338572) != 0);
            label.Font = new System.Drawing.Font(Font.FontFamily, WindowDictionary.gwl(338576));
            label.Cursor = Cursors.Hand;
            int caret = rtbFormula.SelectionStart;
            label.RightToLeft = RightToLeft.No;
            label.BackColor = ControlSite.EditTemplate();
            SolutionSerializer.EditTemplate(label, ConfigSet.EditTemplate());
            // A token is appended before and after embedding only when the caret sits at the end
            // of the text; in the middle nothing is added.
            if (rtbFormula.SelectionStart == rtbFormula.TextLength) rtbFormula.AppendText(SelectionInvoker.EditTemplate(69));
            FunctionOptionsMethodDesigner.EditTemplate(rtbFormula, label, code);
            if (rtbFormula.SelectionStart == rtbFormula.TextLength) rtbFormula.AppendText(SelectionInvoker.EditTemplate(69));
            rtbFormula.Focus();
        }

        /// <summary>
        /// Same as InsertMainAccount with other colours, except the stored value is the code plus a
        /// constant, which keeps sub accounts in a numeric range separate from main accounts.
        /// </summary>
        private void InsertSubAccount(uint code, string title)
        {
            DevComponents.DotNetBar.LabelX label = new DevComponents.DotNetBar.LabelX();
            label.Text = title;
            GroupStack.EditTemplate(label, WindowDictionary.EditTemplate(338584) != 0);
            label.Font = new System.Drawing.Font(Font.FontFamily, WindowDictionary.gwl(338588));
            label.Cursor = Cursors.Hand;
            int caret = rtbFormula.SelectionStart;
            label.RightToLeft = RightToLeft.No;
            label.BackColor = PartitionContextMethodDesigner.EditTemplate();
            SolutionSerializer.EditTemplate(label, FileService.EditTemplate());
            if (rtbFormula.SelectionStart == rtbFormula.TextLength) rtbFormula.AppendText(SelectionInvoker.EditTemplate(69));
            // The added constant puts these values in a range like the ones rootLock_Click tests
            // on dwUser.
            FunctionOptionsMethodDesigner.EditTemplate(rtbFormula, label, (uint)WindowDictionary.EditTemplate(338596) + code);
            if (rtbFormula.SelectionStart == rtbFormula.TextLength) rtbFormula.AppendText(SelectionInvoker.EditTemplate(69));
            rtbFormula.Focus();
        }

        /// <summary>
        /// Same pattern with its own colours and its own added constant, giving variables a third
        /// range of stored values.
        /// </summary>
        private void InsertVariable(uint code, string title)
        {
            DevComponents.DotNetBar.LabelX label = new DevComponents.DotNetBar.LabelX();
            label.Text = title;
            GroupStack.EditTemplate(label, WindowDictionary.EditTemplate(338600) != 0);
            label.Font = new System.Drawing.Font(Font.FontFamily, WindowDictionary.gwl(338604));
            label.Cursor = Cursors.Hand;
            label.RightToLeft = RightToLeft.No;
            label.BackColor = TextFileLoader.EditTemplate();
            SolutionSerializer.EditTemplate(label, XmlFileFactoryMethodDesigner.EditTemplate());
            if (rtbFormula.SelectionStart == rtbFormula.TextLength) rtbFormula.AppendText(SelectionInvoker.EditTemplate(69));
            FunctionOptionsMethodDesigner.EditTemplate(rtbFormula, label, (uint)WindowDictionary.EditTemplate(338612) + code);
            if (rtbFormula.SelectionStart == rtbFormula.TextLength) rtbFormula.AppendText(SelectionInvoker.EditTemplate(69));
            rtbFormula.Focus();
        }

        /// <summary>
        /// Replaces a fixed-length selection at the caret with the button's Tag. Several buttons
        /// have a Tag that differs from their Text, and the Tag is what enters the formula.
        /// </summary>
        private void OperatorButton_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX button = (DevComponents.DotNetBar.ButtonX)sender;
            rtbFormula.Select(rtbFormula.SelectionStart, WindowDictionary.EditTemplate(338616));
            rtbFormula.SelectedText = button.Tag.ToString();
            rtbFormula.Focus();
        }

        /// <summary>
        /// Switches the keyboard input language to one culture while the editor has focus;
        /// rtbFormula_Leave switches to another on exit.
        /// </summary>
        private void rtbFormula_Enter(object sender, EventArgs e)
        {
            CultureInfo culture = new CultureInfo(SelectionInvoker.EditTemplate(1252124));
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(culture);
        }

        private void rtbFormula_Leave(object sender, EventArgs e)
        {
            CultureInfo culture = new CultureInfo(SelectionInvoker.EditTemplate(1252135));
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(culture);
        }

        /// <summary>
        /// Inserts a fixed text at the caret in place of a fixed-length selection; unlike
        /// OperatorButton_Click it does not return focus to the editor.
        /// </summary>
        private void parentReason_Click(object sender, EventArgs e)
        {
            string text = SelectionInvoker.EditTemplate(1456039);
            rtbFormula.Select(rtbFormula.SelectionStart, WindowDictionary.EditTemplate(338620));
            rtbFormula.SelectedText = text;
        }

        /// <summary>
        /// Serialises the editor into sessionCollection, then lays it out and redraws the editor
        /// from it. Each embedded object becomes its code between marker tokens, and the kind is
        /// chosen from the range of its dwUser value.
        /// </summary>
        private void rootLock_Click(object sender, EventArgs e)
        {
            // Each REOBJECT gives the object's character position in cp and its stored value in
            // dwUser.
            REOBJECT[] objects = DomainSetMethodDesigner.EditTemplate(rtbFormula);
            sessionCollection = rtbFormula.Text;
            // Objects are handled from last to first because inserting text at one position shifts
            // every later position. With objects at 2 and 5, inserting at 5 first leaves position
            // 2 valid.
            for (int r = objects.Length - 1; r >= 0; r--)
            {
                // Below the first bound the value is a main-account code, taken as is.
                if (objects[r].dwUser < (uint)WindowDictionary.EditTemplate(338628))
                {
                    sessionCollection = sessionCollection.Insert(objects[r].cp, SelectionInvoker.EditTemplate(58813) + objects[r].dwUser.ToString() + SelectionInvoker.EditTemplate(58813));
                }
                else if (objects[r].dwUser < (uint)WindowDictionary.EditTemplate(338632))
                {
                    uint id = objects[r].dwUser - (uint)WindowDictionary.EditTemplate(338636);
                    sessionCollection = sessionCollection.Insert(objects[r].cp, SelectionInvoker.EditTemplate(58831) + id.ToString() + SelectionInvoker.EditTemplate(58831));
                }
                else
                {
                    // Above both bounds another offset is subtracted, and the markers used here
                    // send the code to InsertSubAccount below.
                    uint id = objects[r].dwUser - (uint)WindowDictionary.EditTemplate(338640);
                    sessionCollection = sessionCollection.Insert(objects[r].cp, SelectionInvoker.EditTemplate(86026) + id.ToString() + SelectionInvoker.EditTemplate(86026));
                }
            }
            sessionCollection = sessionCollection.Replace(SelectionInvoker.EditTemplate(1448233), "");
            sessionCollection = sessionCollection.Replace(SelectionInvoker.EditTemplate(99), "");
            sessionCollection = sessionCollection.Replace(SelectionInvoker.EditTemplate(72), "");
            sessionCollection = sessionCollection.Replace(SelectionInvoker.EditTemplate(69), "");
            sessionCollection = sessionCollection.Replace(SelectionInvoker.EditTemplate(59699), "");
            string formatted = "";
            // Nesting level for layout, starting from a fixed value.
            int level = WindowDictionary.EditTemplate(338656);
            for (int y = 0; y < sessionCollection.Length; y++)
            {
                // A closing character lowers the level before it is written, after a break token
                // and a run of padding tokens sized by the new level.
                if (sessionCollection[y] == WindowDictionary.EditTemplate(338664))
                {
                    level--;
                    formatted += SelectionInvoker.EditTemplate(99);
                    for (int k = WindowDictionary.EditTemplate(338672); k <= level * WindowDictionary.EditTemplate(338680); k++)
                        formatted += SelectionInvoker.EditTemplate(69);
                }
                // An opening character gets a break and padding at the current level and raises
                // the level after it.
                if (sessionCollection[y] == WindowDictionary.EditTemplate(338704))
                {
                    formatted += SelectionInvoker.EditTemplate(99);
                    for (int k = WindowDictionary.EditTemplate(338708); k <= level * WindowDictionary.EditTemplate(338716); k++)
                        formatted += SelectionInvoker.EditTemplate(69);
                    level++;
                }
                formatted += sessionCollection[y].ToString();
                // After some characters an extra break and padding are added, depending on the
                // next character; the end of the string takes a fixed choice instead.
                if (sessionCollection[y] == WindowDictionary.EditTemplate(338728) && (sessionCollection.Length <= y + 1 ? WindowDictionary.EditTemplate(338748) != 0 : (sessionCollection[y + 1] == WindowDictionary.EditTemplate(338740)) == (WindowDictionary.EditTemplate(338744) != 0)))
                {
                    formatted += SelectionInvoker.EditTemplate(99);
                    for (int k = WindowDictionary.EditTemplate(338756); k <= level * WindowDictionary.EditTemplate(338764); k++)
                        formatted += SelectionInvoker.EditTemplate(69);
                }
                if (sessionCollection[y] == WindowDictionary.EditTemplate(338772))
                {
                    formatted += SelectionInvoker.EditTemplate(99);
                    for (int k = WindowDictionary.EditTemplate(338776); k <= level * WindowDictionary.EditTemplate(338784); k++)
                        formatted += SelectionInvoker.EditTemplate(69);
                }
                if (sessionCollection[y] == WindowDictionary.EditTemplate(338792))
                {
                    if (y + 1 >= sessionCollection.Length ? WindowDictionary.EditTemplate(338812) != 0 : (sessionCollection[y + 1] == WindowDictionary.EditTemplate(338804)) == (WindowDictionary.EditTemplate(338808) != 0))
                        formatted += SelectionInvoker.EditTemplate(99);
                    for (int k = WindowDictionary.EditTemplate(338816); k <= level * WindowDictionary.EditTemplate(338824); k++)
                        formatted += SelectionInvoker.EditTemplate(69);
                }
            }
            sessionCollection = formatted;
            QueueAttribute db = new QueueAttribute();
            DataTable mainTable = db.gye(SelectionInvoker.EditTemplate(1454671));
            DataTable subTable = db.gye(SelectionInvoker.EditTemplate(1252740));
            MenuProviderMethodDesigner.EditTemplate(rtbFormula);
            string part = "";
            // The editor is emptied and rebuilt from the laid-out string, so the screen then
            // matches what is saved.
            rtbFormula.Text = "";
            for (int ip = 0; ip < sessionCollection.Length; ip++)
            {
                // Marker pairs hold a code: this pair maps to a variable, the next to a main
                // account and the third to a sub account, each looked up for its title.
                if (sessionCollection[ip].ToString() == SelectionInvoker.EditTemplate(58831))
                {
                    ip++;
                    while (sessionCollection[ip].ToString() != SelectionInvoker.EditTemplate(58831))
                    {
                        part += sessionCollection[ip].ToString();
                        ip++;
                    }
                    if (part != "")
                    {
                        DataRow[] rows = subTable.Select(SelectionInvoker.EditTemplate(13858) + part);
                        if (rows.Length > 0)
                            InsertVariable(Convert.ToUInt32(part), rows[0][SelectionInvoker.EditTemplate(3523)].ToString());
                        part = "";
                    }
                }
                else if (sessionCollection[ip].ToString() == SelectionInvoker.EditTemplate(58813))
                {
                    ip++;
                    while (sessionCollection[ip].ToString() != SelectionInvoker.EditTemplate(58813))
                    {
                        part += sessionCollection[ip].ToString();
                        ip++;
                    }
                    if (part != "")
                    {
                        DataRow[] rows = mainTable.Select(SelectionInvoker.EditTemplate(13858) + part);
                        if (rows.Length > 0)
                            InsertMainAccount(Convert.ToUInt32(part), rows[0][SelectionInvoker.EditTemplate(909284)].ToString());
                        part = "";
                    }
                }
                else if (sessionCollection[ip].ToString() == SelectionInvoker.EditTemplate(86026))
                {
                    ip++;
                    while (sessionCollection[ip].ToString() != SelectionInvoker.EditTemplate(86026))
                    {
                        part += sessionCollection[ip].ToString();
                        ip++;
                    }
                    if (part != "")
                    {
                        DataRow[] rows = mainTable.Select(SelectionInvoker.EditTemplate(13858) + part);
                        if (rows.Length > 0)
                            InsertSubAccount(Convert.ToUInt32(part), rows[0][SelectionInvoker.EditTemplate(909284)].ToString());
                        part = "";
                    }
                }
                else
                {
                    rtbFormula.AppendText(sessionCollection[ip].ToString());
                }
            }
        }

        /// <summary>
        /// Runs AssistantFactory.CleanDirectory and reloads the account grids only if refresh
        /// became true during that call.
        /// </summary>
        private void uriInstance_Click(object sender, EventArgs e)
        {
            refresh = false;
            AssistantFactory.CleanDirectory(MethodDictionaryMethodDesigner.EditTemplate());
            if (refresh)
            {
                LoadAccountGrids();
            }
        }

        /// <summary>
        /// Writes the validated rule to a chosen file: one header line with the title, type,
        /// description, sessionCollection and rootId, then one line per variable found in rootId.
        /// Each line passes through OutlineList.EditTemplate before writing.
        /// </summary>
        private void tsmExport_Click(object sender, EventArgs e)
        {
            if (!ValidateFormula())
                return;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = SelectionInvoker.EditTemplate(1252146);
            dialog.FileName = txtTitle.Text + SelectionInvoker.EditTemplate(1456080);
            if (dialog.ShowDialog() != DialogResult.OK) return;
            string header = string.Concat(new string[]
            {
                txtTitle.Text,
                SelectionInvoker.EditTemplate(1084271),
                Convert.ToString(cmbType.SelectedItem),
                SelectionInvoker.EditTemplate(1084271),
                txtDescription.Text,
                SelectionInvoker.EditTemplate(1084271),
                sessionCollection,
                SelectionInvoker.EditTemplate(1084271),
                rootId
            });
            QueueAttribute db = new QueueAttribute();
            DataTable subTable = db.gye(SelectionInvoker.EditTemplate(1252740));
            // The file's text encoding comes from NetworkContext.EditTemplate; tsmImport_Click
            // reads with the encoding from the same call.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(dialog.FileName, WindowDictionary.EditTemplate(338948) != 0, NetworkContext.EditTemplate());
            writer.WriteLine(OutlineList.EditTemplate(header, WindowDictionary.EditTemplate(338952)));
            string line = "";
            // rootId is split on one character and walked in fixed-size groups; the loop step and
            // the extra step in the body together set the group size.
            string[] items = rootId.Split(new char[] { (char)WindowDictionary.EditTemplate(338964) });
            for (int r = WindowDictionary.EditTemplate(338968); r < items.Length - WindowDictionary.EditTemplate(339024); r += WindowDictionary.EditTemplate(339020))
            {
                // Each group holds a code looked up in subTable, and the line gets a group item
                // plus that row's title and another column.
                DataRow[] rows = subTable.Select(SelectionInvoker.EditTemplate(13858) + items[r + WindowDictionary.EditTemplate(338972)]);
                line = string.Concat(new string[]
                {
                    items[r + WindowDictionary.EditTemplate(338984)],
                    SelectionInvoker.EditTemplate(907907),
                    rows[0][SelectionInvoker.EditTemplate(3523)].ToString(),
                    SelectionInvoker.EditTemplate(907907),
                    rows[0][SelectionInvoker.EditTemplate(59702)].ToString()
                });
                writer.WriteLine(OutlineList.EditTemplate(line, WindowDictionary.EditTemplate(339012)));
                r += WindowDictionary.EditTemplate(339016);
            }
            writer.Close();
            DeviceScope.EditTemplate(SelectionInvoker.EditTemplate(962214));
        }

        /// <summary>
        /// Reads a file written by export: the header line becomes the rule fields, and each later
        /// line creates a new variable record. Codes in the formula strings are rewritten from old
        /// to new keys before the rule itself is inserted.
        /// </summary>
        private void tsmImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = SelectionInvoker.EditTemplate(1252146);
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            System.IO.StreamReader reader = new System.IO.StreamReader(dialog.FileName, NetworkContext.EditTemplate());
            string line = reader.ReadLine();
            // The header line is passed through DomainLoader.EditTemplate before splitting into
            // fields.
            line = DomainLoader.EditTemplate(line, WindowDictionary.EditTemplate(339036));
            string[] header = line.Split(new char[] { (char)WindowDictionary.EditTemplate(339048) });
            line = reader.ReadLine();
            QueueAttribute db = new QueueAttribute();
            while (line != null)
            {
                string decoded = DomainLoader.EditTemplate(line, WindowDictionary.EditTemplate(339052));
                // Each line is split on a separator and gives the old code, the title and an extra
                // field by position.
                string oldId = decoded.Split(new char[] { (char)WindowDictionary.EditTemplate(339064) })[WindowDictionary.EditTemplate(339068)];
                string title = decoded.Split(new char[] { (char)WindowDictionary.EditTemplate(339080) })[WindowDictionary.EditTemplate(339084)];
                string extra = decoded.Split(new char[] { (char)WindowDictionary.EditTemplate(339096) })[WindowDictionary.EditTemplate(339100)];
                // The new variable record gets a new key, returned by CloneSymbol.
                string newId = db.CloneSymbol(string.Concat(new string[]
                {
                    SelectionInvoker.EditTemplate(1456089),
                    SqlText(title),
                    SelectionInvoker.EditTemplate(1252316),
                    SqlText(extra),
                    SelectionInvoker.EditTemplate(855697)
                }), SelectionInvoker.EditTemplate(4863), WindowDictionary.EditTemplate(339128) != 0);
                // Matching the code together with its surrounding markers keeps old code 12 from
                // also matching inside 123, since only the full marked code is replaced.
                header[WindowDictionary.EditTemplate(339132)] = header[WindowDictionary.EditTemplate(339136)].Replace(SelectionInvoker.EditTemplate(58831) + oldId + SelectionInvoker.EditTemplate(58831), SelectionInvoker.EditTemplate(58831) + newId + SelectionInvoker.EditTemplate(58831));
                header[WindowDictionary.EditTemplate(339140)] = header[WindowDictionary.EditTemplate(339144)].Replace(SelectionInvoker.EditTemplate(58831) + oldId + SelectionInvoker.EditTemplate(58831), SelectionInvoker.EditTemplate(58831) + newId + SelectionInvoker.EditTemplate(58831));
                line = reader.ReadLine();
            }
            // The same token swap as in tsbSave_Click, applied to the two formula fields before
            // inserting.
            header[WindowDictionary.EditTemplate(339148)] = header[WindowDictionary.EditTemplate(339152)].Replace(SelectionInvoker.EditTemplate(4097), SelectionInvoker.EditTemplate(58810));
            header[WindowDictionary.EditTemplate(339156)] = header[WindowDictionary.EditTemplate(339160)].Replace(SelectionInvoker.EditTemplate(4097), SelectionInvoker.EditTemplate(58810));
            // The new rule's key goes to edit_code, so the reload below shows the imported record
            // and a later save updates it.
            edit_code = db.CloneSymbol(string.Concat(new string[]
            {
                SelectionInvoker.EditTemplate(1456206),
                SqlText(header[WindowDictionary.EditTemplate(339176)]),
                SelectionInvoker.EditTemplate(1252316),
                SqlText(header[WindowDictionary.EditTemplate(339188)]),
                SelectionInvoker.EditTemplate(43328),
                SqlText(header[WindowDictionary.EditTemplate(339200)]),
                SelectionInvoker.EditTemplate(43328),
                SqlText(header[WindowDictionary.EditTemplate(339212)]),
                SelectionInvoker.EditTemplate(43328),
                SqlText(header[WindowDictionary.EditTemplate(339224)]),
                SelectionInvoker.EditTemplate(1252560)
            }), SelectionInvoker.EditTemplate(4863), WindowDictionary.EditTemplate(339232) != 0);
            reader.Close();
            // Reloads the form with the imported record, then sets ok and reports the imported
            // title.
            frm_rull_Load(null, null);
            ok = true;
            DeviceScope.EditTemplate(SelectionInvoker.EditTemplate(1456364) + header[WindowDictionary.EditTemplate(339240)] + SelectionInvoker.EditTemplate(1252645));
        }

        /// <summary>
        /// Filters the main-account grid's bound table by the typed text; one token in the box is
        /// swapped for another, and each occurrence of a second token expands into a filter
        /// fragment. An invalid filter expression or any other exception is ignored and leaves the
        /// previous filter in place.
        /// </summary>
        private void txtSearchMain_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtSearchMain.Text = txtSearchMain.Text.Replace(SelectionInvoker.EditTemplate(59694), SelectionInvoker.EditTemplate(69));
                string text = txtSearchMain.Text.TrimEnd().Replace(SelectionInvoker.EditTemplate(4097), "");
                ((DataTable)dgvMain.DataSource).DefaultView.RowFilter = SelectionInvoker.EditTemplate(1346567) + text.Replace(SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(1346594)) + SelectionInvoker.EditTemplate(931602);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-click runs the insert button, which inserts from the grid of the selected tab.
        /// </summary>
        private void dgvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnInsertAccount.PerformClick();
        }

        private void dgvVariables_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            captionPosition.PerformClick();
        }

        /// <summary>
        /// Opens the item editor for a fixed table and reloads the variables grid only when that
        /// dialog reports success.
        /// </summary>
        private void parentUserData_Click(object sender, EventArgs e)
        {
            frm_item form = new frm_item();
            form.table = SelectionInvoker.EditTemplate(192950);
            form.Text = SelectionInvoker.EditTemplate(1456379);
            form.ShowDialog();
            if (form.ok)
            {
                dgvVariables.DataSource = new QueueAttribute().gye(SelectionInvoker.EditTemplate(1454511));
                dgvVariables.Columns[SelectionInvoker.EditTemplate(4863)].Visible = false;
            }
        }

        /// <summary>
        /// Replaces a fixed-length selection at the caret with a fixed text and returns focus to
        /// the editor.
        /// </summary>
        private void messageCache_Click(object sender, EventArgs e)
        {
            rtbFormula.Select(rtbFormula.SelectionStart, WindowDictionary.EditTemplate(339252));
            rtbFormula.SelectedText = SelectionInvoker.EditTemplate(1456402);
            rtbFormula.Focus();
        }

        private void dgvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnInsertAccount.PerformClick();
        }

        /// <summary>
        /// Same filtering as txtSearchMain_TextChanged, applied to the sub-account grid.
        /// </summary>
        private void txtSearchSub_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtSearchSub.Text = txtSearchSub.Text.Replace(SelectionInvoker.EditTemplate(59694), SelectionInvoker.EditTemplate(69));
                string text = txtSearchSub.Text.TrimEnd().Replace(SelectionInvoker.EditTemplate(4097), "");
                ((DataTable)dgvSub.DataSource).DefaultView.RowFilter = SelectionInvoker.EditTemplate(1346567) + text.TrimEnd().Replace(SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(1346594)) + SelectionInvoker.EditTemplate(931602);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the handlers: Click on most operator buttons
        /// goes to OperatorButton_Click, the three tool strip items go to reload, save, import and
        /// export, and Load goes to frm_rull_Load. Layout is suspended while properties are set and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rull));
            this.btnInsertAccount = new DevComponents.DotNetBar.ButtonX();
            this.btnCheck = new DevComponents.DotNetBar.ButtonX();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbReload = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsdExchange = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uriInstance = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabPanelMain = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.txtSearchMain = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItemMain = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabPanelSub = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvSub = new System.Windows.Forms.DataGridView();
            this.txtSearchSub = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItemSub = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgvVariables = new System.Windows.Forms.DataGridView();
            this.panelOperators = new DevComponents.DotNetBar.PanelEx();
            this.managerMap = new DevComponents.DotNetBar.ButtonX();
            this.messageCache = new DevComponents.DotNetBar.ButtonX();
            this.parentReason = new DevComponents.DotNetBar.ButtonX();
            this.nextVersion = new DevComponents.DotNetBar.ButtonX();
            this.queryID = new DevComponents.DotNetBar.ButtonX();
            this.variableLength = new DevComponents.DotNetBar.ButtonX();
            this.lockHeader = new DevComponents.DotNetBar.ButtonX();
            this.optionsMap = new DevComponents.DotNetBar.ButtonX();
            this.colorCache = new DevComponents.DotNetBar.ButtonX();
            this.categoryLength = new DevComponents.DotNetBar.ButtonX();
            this.wrapperHandle = new DevComponents.DotNetBar.ButtonX();
            this.containerList = new DevComponents.DotNetBar.ButtonX();
            this.colorList = new DevComponents.DotNetBar.ButtonX();
            this.handlerCount = new DevComponents.DotNetBar.ButtonX();
            this.previousVersion = new DevComponents.DotNetBar.ButtonX();
            this.categoryAvailable = new DevComponents.DotNetBar.ButtonX();
            this.firstAddress = new DevComponents.DotNetBar.ButtonX();
            this.urlID = new DevComponents.DotNetBar.ButtonX();
            this.optionsLength = new DevComponents.DotNetBar.ButtonX();
            this.queryCount = new DevComponents.DotNetBar.ButtonX();
            this.lastCaption = new DevComponents.DotNetBar.ButtonX();
            this.valuesInstance = new DevComponents.DotNetBar.ButtonX();
            this.urlAvailable = new DevComponents.DotNetBar.ButtonX();
            this.activeOutput = new DevComponents.DotNetBar.ButtonX();
            this.dataAvailable = new DevComponents.DotNetBar.ButtonX();
            this.urlHeader = new DevComponents.DotNetBar.ButtonX();
            this.rootLock = new DevComponents.DotNetBar.ButtonX();
            this.parentUserData = new DevComponents.DotNetBar.ButtonX();
            this.captionPosition = new DevComponents.DotNetBar.ButtonX();
            this.rtbFormula = new TimeWork._MyExtRichTextBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelMain = new DevComponents.DotNetBar.PanelEx();
            this.chbOption = new TimeWork.CHB();
            this.cmbType = new TimeWork.CB();
            this.txtTitle = new TimeWork.TB();
            this.txtDescription = new TimeWork.TB();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tabPanelSub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariables)).BeginInit();
            this.panelOperators.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            //
            // btnInsertAccount
            //
            this.btnInsertAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInsertAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInsertAccount.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInsertAccount.Image = global::TimeWork.Properties.Resources.Diagnostics;
            this.btnInsertAccount.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(339280), WindowDictionary.EditTemplate(339284));
            this.btnInsertAccount.Location = new System.Drawing.Point(5, 170);
            this.btnInsertAccount.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(339296), WindowDictionary.EditTemplate(339300), WindowDictionary.EditTemplate(339304), WindowDictionary.EditTemplate(339308));
            this.btnInsertAccount.Name = "buttonX1";
            this.btnInsertAccount.Size = new System.Drawing.Size(40, 40);
            this.btnInsertAccount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInsertAccount.TabIndex = 966;
            this.btnInsertAccount.Click += new System.EventHandler(this.btnInsertAccount_Click);
            //
            // btnCheck
            //
            this.btnCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCheck.Image = global::TimeWork.Properties.Resources.Check;
            this.btnCheck.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(339340), WindowDictionary.EditTemplate(339344));
            this.btnCheck.Location = new System.Drawing.Point(5, 216);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(339356), WindowDictionary.EditTemplate(339360), WindowDictionary.EditTemplate(339364), WindowDictionary.EditTemplate(339368));
            this.btnCheck.Name = "buttonX2";
            this.btnCheck.Size = new System.Drawing.Size(40, 40);
            this.btnCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheck.TabIndex = 967;
            this.btnCheck.Text = SelectionInvoker.EditTemplate(1254082);
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            //
            // toolStrip1
            //
            this.toolStrip1.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(50, 50);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbReload,
            this.tsbSave,
            this.tsdExchange});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(759, 57);
            this.toolStrip1.TabIndex = 970;
            this.toolStrip1.Text = "toolStrip1";
            //
            // tsbReload
            //
            this.tsbReload.Image = global::TimeWork.Properties.Resources.Save_as_To_Database;
            this.tsbReload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbReload.ImageTransparentColor = WindowFactory.EditTemplate();
            this.tsbReload.Name = "toolStripButton3";
            this.tsbReload.Size = new System.Drawing.Size(42, 54);
            this.tsbReload.Text = "بروزرسانی";
            this.tsbReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReload.Click += new System.EventHandler(this.tsbReload_Click);
            //
            // tsbSave
            //
            this.tsbSave.Image = global::TimeWork.Properties.Resources.Save_as;
            this.tsbSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "toolStripButton1";
            this.tsbSave.Size = new System.Drawing.Size(42, 54);
            this.tsbSave.Text = "ذخیره      ";
            this.tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            //
            // tsdExchange
            //
            this.tsdExchange.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsdExchange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImport,
            this.tsmExport});
            this.tsdExchange.Image = global::TimeWork.Properties.Resources.export_file;
            this.tsdExchange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsdExchange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdExchange.Name = "toolStripDropDownButton1";
            this.tsdExchange.Size = new System.Drawing.Size(62, 54);
            this.tsdExchange.Text = SelectionInvoker.EditTemplate(1456415);
            this.tsdExchange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsdExchange.ToolTipText = SelectionInvoker.EditTemplate(1252810);
            //
            // tsmImport
            //
            this.tsmImport.Name = "toolStripMenuItem1";
            this.tsmImport.Size = new System.Drawing.Size(147, 22);
            this.tsmImport.Text = "خروجی PDF";
            this.tsmImport.Click += new System.EventHandler(this.tsmImport_Click);
            //
            // tsmExport
            //
            this.tsmExport.Name = "toolStripMenuItem2";
            this.tsmExport.Size = new System.Drawing.Size(147, 22);
            this.tsmExport.Text = "خروجی XML";
            this.tsmExport.Click += new System.EventHandler(this.tsmExport_Click);
            //
            // groupBox1
            //
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.uriInstance);
            this.groupBox1.Controls.Add(this.btnInsertAccount);
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Controls.Add(this.dgvVariables);
            this.groupBox1.Controls.Add(this.panelOperators);
            this.groupBox1.Controls.Add(this.rootLock);
            this.groupBox1.Controls.Add(this.parentUserData);
            this.groupBox1.Controls.Add(this.captionPosition);
            this.groupBox1.Controls.Add(this.rtbFormula);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Location = new System.Drawing.Point(2, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(386, 370);
            this.groupBox1.TabIndex = 972;
            this.groupBox1.TabStop = false;
            //
            // uriInstance
            //
            this.uriInstance.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.uriInstance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uriInstance.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.uriInstance.Location = new System.Drawing.Point(172, 315);
            this.uriInstance.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(339580), WindowDictionary.EditTemplate(339584), WindowDictionary.EditTemplate(339588), WindowDictionary.EditTemplate(339592));
            this.uriInstance.Name = "صerButtonX3";
            this.uriInstance.Size = new System.Drawing.Size(40, 40);
            this.uriInstance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.uriInstance.TabIndex = 969;
            this.uriInstance.Text = SelectionInvoker.EditTemplate(1099098);
            this.uriInstance.Click += new System.EventHandler(this.uriInstance_Click);
            //
            // tabControl1
            //
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.BackColor = Image.EditTemplate();
            this.tabControl1.CanReorderTabs = true;
            DirectoryAttributeMethodDesigner.EditTemplate(this.tabControl1.ColorScheme, System.Drawing.Color.Empty);
            this.tabControl1.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339628), WindowDictionary.EditTemplate(339632), WindowDictionary.EditTemplate(339636)), WindowDictionary.gwl(339640)),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339648), WindowDictionary.EditTemplate(339652), WindowDictionary.EditTemplate(339656)), WindowDictionary.gwl(339660)),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339668), WindowDictionary.EditTemplate(339672), WindowDictionary.EditTemplate(339676)), WindowDictionary.gwl(339680)),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339688), WindowDictionary.EditTemplate(339692), WindowDictionary.EditTemplate(339696)), WindowDictionary.gwl(339700))});
            this.tabControl1.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339712), WindowDictionary.EditTemplate(339716), WindowDictionary.EditTemplate(339720)), WindowDictionary.gwl(339724)),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339732), WindowDictionary.EditTemplate(339736), WindowDictionary.EditTemplate(339740)), WindowDictionary.gwl(339744)),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339752), WindowDictionary.EditTemplate(339756), WindowDictionary.EditTemplate(339760)), WindowDictionary.gwl(339764)),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339772), WindowDictionary.EditTemplate(339776), WindowDictionary.EditTemplate(339780)), WindowDictionary.gwl(339784))});
            this.tabControl1.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339796), WindowDictionary.EditTemplate(339800), WindowDictionary.EditTemplate(339804)), WindowDictionary.gwl(339808)),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339816), WindowDictionary.EditTemplate(339820), WindowDictionary.EditTemplate(339824)), WindowDictionary.gwl(339828)),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339836), WindowDictionary.EditTemplate(339840), WindowDictionary.EditTemplate(339844)), WindowDictionary.gwl(339848)),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(339856), WindowDictionary.EditTemplate(339860), WindowDictionary.EditTemplate(339864)), WindowDictionary.gwl(339868))});
            this.tabControl1.Controls.Add(this.tabPanelMain);
            this.tabControl1.Controls.Add(this.tabPanelSub);
            this.tabControl1.Location = new System.Drawing.Point(390, 59);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("B Nazanin", 11F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(363, 376);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Classic;
            this.tabControl1.TabIndex = 973;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.Fixed;
            this.tabControl1.Tabs.Add(this.tabItemMain);
            this.tabControl1.Tabs.Add(this.tabItemSub);
            this.tabControl1.Text = "tabControl1";
            //
            // tabPanelMain
            //
            this.tabPanelMain.Controls.Add(this.dgvMain);
            this.tabPanelMain.Controls.Add(this.txtSearchMain);
            this.tabPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelMain.Location = new System.Drawing.Point(0, 26);
            this.tabPanelMain.Name = "tabControlPanel1";
            this.tabPanelMain.Padding = new System.Windows.Forms.Padding(1);
            this.tabPanelMain.Size = new System.Drawing.Size(363, 350);
            this.tabPanelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPanelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(35)))));
            this.tabPanelMain.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabPanelMain.Style.GradientAngle = 90;
            this.tabPanelMain.TabIndex = 1;
            this.tabPanelMain.TabItem = this.tabItemMain;
            //
            // dgvMain
            //
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AllowUserToResizeColumns = false;
            this.dgvMain.AllowUserToResizeRows = false;
            this.dgvMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvMain.BackgroundColor = System.Drawing.Color.White;
            this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMain.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.ColumnHeadersVisible = false;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(1, 26);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dataGridView1";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.Size = new System.Drawing.Size(361, 323);
            this.dgvMain.TabIndex = 973;
            this.dgvMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMain_CellMouseDoubleClick);
            //
            // txtSearchMain
            //
            this.txtSearchMain.Border.Class = "TextBoxBorder";
            this.txtSearchMain.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearchMain.Location = new System.Drawing.Point(1, 1);
            this.txtSearchMain.Name = "textBox1";
            this.txtSearchMain.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(340052), WindowDictionary.EditTemplate(340056));
            this.txtSearchMain.TabIndex = 971;
            this.txtSearchMain.WatermarkText = SelectionInvoker.EditTemplate(909869);
            this.txtSearchMain.TextChanged += new System.EventHandler(this.txtSearchMain_TextChanged);
            //
            // tabItemMain
            //
            this.tabItemMain.AttachedControl = this.tabPanelMain;
            this.tabItemMain.Name = "quarter1";
            this.tabItemMain.Text = "سند قطع انتهایسال مالی";
            //
            // tabPanelSub
            //
            this.tabPanelSub.Controls.Add(this.dgvSub);
            this.tabPanelSub.Controls.Add(this.txtSearchSub);
            this.tabPanelSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelSub.Location = new System.Drawing.Point(0, 26);
            this.tabPanelSub.Name = "tabControlPanel2";
            this.tabPanelSub.Padding = new System.Windows.Forms.Padding(1);
            this.tabPanelSub.Size = new System.Drawing.Size(363, 350);
            this.tabPanelSub.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPanelSub.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(35)))));
            this.tabPanelSub.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabPanelSub.Style.GradientAngle = 90;
            this.tabPanelSub.TabIndex = 2;
            this.tabPanelSub.TabItem = this.tabItemSub;
            //
            // dgvSub
            //
            this.dgvSub.AllowUserToAddRows = false;
            this.dgvSub.AllowUserToDeleteRows = false;
            this.dgvSub.AllowUserToResizeColumns = false;
            this.dgvSub.AllowUserToResizeRows = false;
            this.dgvSub.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSub.BackgroundColor = System.Drawing.Color.White;
            this.dgvSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSub.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSub.ColumnHeadersVisible = false;
            this.dgvSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSub.Location = new System.Drawing.Point(1, 26);
            this.dgvSub.MultiSelect = false;
            this.dgvSub.Name = "dataGridView2";
            this.dgvSub.ReadOnly = true;
            this.dgvSub.RowHeadersVisible = false;
            this.dgvSub.Size = new System.Drawing.Size(361, 323);
            this.dgvSub.TabIndex = 972;
            this.dgvSub.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSub_CellMouseDoubleClick);
            //
            // txtSearchSub
            //
            this.txtSearchSub.Border.Class = "TextBoxBorder";
            this.txtSearchSub.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearchSub.Location = new System.Drawing.Point(1, 1);
            this.txtSearchSub.Name = "textBox2";
            this.txtSearchSub.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(340204), WindowDictionary.EditTemplate(340208));
            this.txtSearchSub.TabIndex = 971;
            this.txtSearchSub.WatermarkText = SelectionInvoker.EditTemplate(909869);
            this.txtSearchSub.TextChanged += new System.EventHandler(this.txtSearchSub_TextChanged);
            //
            // tabItemSub
            //
            this.tabItemSub.AttachedControl = this.tabPanelSub;
            this.tabItemSub.Name = "tafsily1";
            this.tabItemSub.Text = "سند قطع انتهایسال مالی";
            //
            // dgvVariables
            //
            this.dgvVariables.AllowUserToAddRows = false;
            this.dgvVariables.AllowUserToDeleteRows = false;
            this.dgvVariables.AllowUserToResizeColumns = false;
            this.dgvVariables.AllowUserToResizeRows = false;
            this.dgvVariables.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dgvVariables.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvVariables.BackgroundColor = System.Drawing.Color.White;
            this.dgvVariables.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvVariables.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvVariables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVariables.ColumnHeadersVisible = false;
            this.dgvVariables.Location = new System.Drawing.Point(26, 108);
            this.dgvVariables.MultiSelect = false;
            this.dgvVariables.Name = "dataGridView3";
            this.dgvVariables.ReadOnly = true;
            this.dgvVariables.RowHeadersVisible = false;
            this.dgvVariables.Size = new System.Drawing.Size(165, 173);
            this.dgvVariables.TabIndex = 972;
            this.dgvVariables.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvVariables_CellMouseDoubleClick);
            //
            // panelOperators
            //
            this.panelOperators.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOperators.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelOperators.Controls.Add(this.managerMap);
            this.panelOperators.Controls.Add(this.btnCheck);
            this.panelOperators.Controls.Add(this.messageCache);
            this.panelOperators.Controls.Add(this.parentReason);
            this.panelOperators.Controls.Add(this.nextVersion);
            this.panelOperators.Controls.Add(this.queryID);
            this.panelOperators.Controls.Add(this.variableLength);
            this.panelOperators.Controls.Add(this.lockHeader);
            this.panelOperators.Controls.Add(this.optionsMap);
            this.panelOperators.Controls.Add(this.colorCache);
            this.panelOperators.Controls.Add(this.categoryLength);
            this.panelOperators.Controls.Add(this.wrapperHandle);
            this.panelOperators.Controls.Add(this.containerList);
            this.panelOperators.Controls.Add(this.colorList);
            this.panelOperators.Controls.Add(this.handlerCount);
            this.panelOperators.Controls.Add(this.previousVersion);
            this.panelOperators.Controls.Add(this.categoryAvailable);
            this.panelOperators.Controls.Add(this.firstAddress);
            this.panelOperators.Controls.Add(this.urlID);
            this.panelOperators.Controls.Add(this.optionsLength);
            this.panelOperators.Controls.Add(this.queryCount);
            this.panelOperators.Controls.Add(this.lastCaption);
            this.panelOperators.Controls.Add(this.valuesInstance);
            this.panelOperators.Controls.Add(this.urlAvailable);
            this.panelOperators.Controls.Add(this.activeOutput);
            this.panelOperators.Controls.Add(this.dataAvailable);
            this.panelOperators.Controls.Add(this.urlHeader);
            this.panelOperators.Location = new System.Drawing.Point(5, 445);
            this.panelOperators.Name = "panelEx2";
            this.panelOperators.Size = new System.Drawing.Size(750, 63);
            this.panelOperators.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOperators.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelOperators.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelOperators.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOperators.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOperators.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOperators.Style.GradientAngle = 90;
            this.panelOperators.TabIndex = 974;
            this.panelOperators.Text = SelectionInvoker.EditTemplate(69);
            //
            // managerMap
            //
            this.managerMap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.managerMap.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.managerMap.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.managerMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.managerMap.Location = new System.Drawing.Point(15, 23);
            this.managerMap.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340356), WindowDictionary.EditTemplate(340360), WindowDictionary.EditTemplate(340364), WindowDictionary.EditTemplate(340368));
            this.managerMap.Name = "buttonX10";
            this.managerMap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.managerMap.Size = new System.Drawing.Size(60, 36);
            this.managerMap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.managerMap.TabIndex = 962;
            this.managerMap.Tag = SelectionInvoker.EditTemplate(301);
            this.managerMap.Text = SelectionInvoker.EditTemplate(301);
            this.managerMap.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // messageCache
            //
            this.messageCache.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.messageCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.messageCache.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.messageCache.Cursor = System.Windows.Forms.Cursors.Hand;
            this.messageCache.Location = new System.Drawing.Point(83, 23);
            this.messageCache.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340412), WindowDictionary.EditTemplate(340416), WindowDictionary.EditTemplate(340420), WindowDictionary.EditTemplate(340424));
            this.messageCache.Name = "buttonX11";
            this.messageCache.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.messageCache.Size = new System.Drawing.Size(60, 36);
            this.messageCache.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.messageCache.TabIndex = 963;
            this.messageCache.Tag = SelectionInvoker.EditTemplate(1456677);
            this.messageCache.Text = SelectionInvoker.EditTemplate(1456682);
            this.messageCache.Click += new System.EventHandler(this.messageCache_Click);
            //
            // parentReason
            //
            this.parentReason.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.parentReason.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.parentReason.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.parentReason.Cursor = System.Windows.Forms.Cursors.Hand;
            this.parentReason.Location = new System.Drawing.Point(151, 23);
            this.parentReason.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340468), WindowDictionary.EditTemplate(340472), WindowDictionary.EditTemplate(340476), WindowDictionary.EditTemplate(340480));
            this.parentReason.Name = "buttonX12";
            this.parentReason.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.parentReason.Size = new System.Drawing.Size(60, 36);
            this.parentReason.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.parentReason.TabIndex = 965;
            this.parentReason.Tag = "";
            this.parentReason.Text = SelectionInvoker.EditTemplate(86293);
            this.parentReason.Tooltip = "حالتهای خاص اسناد";
            this.parentReason.Click += new System.EventHandler(this.parentReason_Click);
            //
            // nextVersion
            //
            this.nextVersion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.nextVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.nextVersion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.nextVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nextVersion.Location = new System.Drawing.Point(5, 253);
            this.nextVersion.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340524), WindowDictionary.EditTemplate(340528), WindowDictionary.EditTemplate(340532), WindowDictionary.EditTemplate(340536));
            this.nextVersion.Name = "buttonX18";
            this.nextVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nextVersion.Size = new System.Drawing.Size(40, 40);
            this.nextVersion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.nextVersion.TabIndex = 980;
            this.nextVersion.Tag = SelectionInvoker.EditTemplate(1253255);
            this.nextVersion.Text = SelectionInvoker.EditTemplate(1347037);
            this.nextVersion.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // queryID
            //
            this.queryID.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.queryID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.queryID.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.queryID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.queryID.Location = new System.Drawing.Point(53, 253);
            this.queryID.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340580), WindowDictionary.EditTemplate(340584), WindowDictionary.EditTemplate(340588), WindowDictionary.EditTemplate(340592));
            this.queryID.Name = "buttonX19";
            this.queryID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.queryID.Size = new System.Drawing.Size(40, 40);
            this.queryID.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.queryID.TabIndex = 982;
            this.queryID.Tag = SelectionInvoker.EditTemplate(27416);
            this.queryID.Text = SelectionInvoker.EditTemplate(27416);
            this.queryID.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // variableLength
            //
            this.variableLength.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.variableLength.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.variableLength.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.variableLength.Cursor = System.Windows.Forms.Cursors.Hand;
            this.variableLength.Location = new System.Drawing.Point(101, 253);
            this.variableLength.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340636), WindowDictionary.EditTemplate(340640), WindowDictionary.EditTemplate(340644), WindowDictionary.EditTemplate(340648));
            this.variableLength.Name = "buttonX20";
            this.variableLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.variableLength.Size = new System.Drawing.Size(40, 40);
            this.variableLength.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.variableLength.TabIndex = 984;
            this.variableLength.Tag = SelectionInvoker.EditTemplate(64381);
            this.variableLength.Text = SelectionInvoker.EditTemplate(66);
            this.variableLength.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // lockHeader
            //
            this.lockHeader.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.lockHeader.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lockHeader.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.lockHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lockHeader.Location = new System.Drawing.Point(151, 253);
            this.lockHeader.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340692), WindowDictionary.EditTemplate(340696), WindowDictionary.EditTemplate(340700), WindowDictionary.EditTemplate(340704));
            this.lockHeader.Name = "buttonX21";
            this.lockHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lockHeader.Size = new System.Drawing.Size(40, 40);
            this.lockHeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lockHeader.TabIndex = 986;
            this.lockHeader.Tag = SelectionInvoker.EditTemplate(315);
            this.lockHeader.Text = SelectionInvoker.EditTemplate(315);
            this.lockHeader.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // optionsMap
            //
            this.optionsMap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.optionsMap.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.optionsMap.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.optionsMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.optionsMap.Location = new System.Drawing.Point(199, 253);
            this.optionsMap.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340748), WindowDictionary.EditTemplate(340752), WindowDictionary.EditTemplate(340756), WindowDictionary.EditTemplate(340760));
            this.optionsMap.Name = "buttonX22";
            this.optionsMap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optionsMap.Size = new System.Drawing.Size(40, 40);
            this.optionsMap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optionsMap.TabIndex = 988;
            this.optionsMap.Tag = SelectionInvoker.EditTemplate(1456732);
            this.optionsMap.Text = SelectionInvoker.EditTemplate(1456739);
            this.optionsMap.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // colorCache
            //
            this.colorCache.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.colorCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorCache.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.colorCache.Cursor = System.Windows.Forms.Cursors.Hand;
            this.colorCache.Location = new System.Drawing.Point(247, 253);
            this.colorCache.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340804), WindowDictionary.EditTemplate(340808), WindowDictionary.EditTemplate(340812), WindowDictionary.EditTemplate(340816));
            this.colorCache.Name = "buttonX23";
            this.colorCache.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colorCache.Size = new System.Drawing.Size(40, 40);
            this.colorCache.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.colorCache.TabIndex = 990;
            this.colorCache.Tag = SelectionInvoker.EditTemplate(72594);
            this.colorCache.Text = SelectionInvoker.EditTemplate(72594);
            this.colorCache.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // categoryLength
            //
            this.categoryLength.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.categoryLength.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.categoryLength.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.categoryLength.Cursor = System.Windows.Forms.Cursors.Hand;
            this.categoryLength.Location = new System.Drawing.Point(199, 170);
            this.categoryLength.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340860), WindowDictionary.EditTemplate(340864), WindowDictionary.EditTemplate(340868), WindowDictionary.EditTemplate(340872));
            this.categoryLength.Name = "buttonX24";
            this.categoryLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.categoryLength.Size = new System.Drawing.Size(40, 40);
            this.categoryLength.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.categoryLength.TabIndex = 970;
            this.categoryLength.Tag = SelectionInvoker.EditTemplate(86307);
            this.categoryLength.Text = SelectionInvoker.EditTemplate(86307);
            this.categoryLength.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // wrapperHandle
            //
            this.wrapperHandle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.wrapperHandle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.wrapperHandle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.wrapperHandle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.wrapperHandle.Location = new System.Drawing.Point(151, 211);
            this.wrapperHandle.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340916), WindowDictionary.EditTemplate(340920), WindowDictionary.EditTemplate(340924), WindowDictionary.EditTemplate(340928));
            this.wrapperHandle.Name = "buttonX25";
            this.wrapperHandle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.wrapperHandle.Size = new System.Drawing.Size(40, 40);
            this.wrapperHandle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.wrapperHandle.TabIndex = 959;
            this.wrapperHandle.Tag = SelectionInvoker.EditTemplate(86136);
            this.wrapperHandle.Text = SelectionInvoker.EditTemplate(86290);
            this.wrapperHandle.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // containerList
            //
            this.containerList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.containerList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.containerList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.containerList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.containerList.Location = new System.Drawing.Point(199, 211);
            this.containerList.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(340972), WindowDictionary.EditTemplate(340976), WindowDictionary.EditTemplate(340980), WindowDictionary.EditTemplate(340984));
            this.containerList.Name = "buttonX26";
            this.containerList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.containerList.Size = new System.Drawing.Size(40, 40);
            this.containerList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.containerList.TabIndex = 961;
            this.containerList.Tag = SelectionInvoker.EditTemplate(134);
            this.containerList.Text = SelectionInvoker.EditTemplate(134);
            this.containerList.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // colorList
            //
            this.colorList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.colorList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.colorList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.colorList.Location = new System.Drawing.Point(101, 170);
            this.colorList.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341028), WindowDictionary.EditTemplate(341032), WindowDictionary.EditTemplate(341036), WindowDictionary.EditTemplate(341040));
            this.colorList.Name = "buttonX27";
            this.colorList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colorList.Size = new System.Drawing.Size(40, 40);
            this.colorList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.colorList.TabIndex = 971;
            this.colorList.Tag = SelectionInvoker.EditTemplate(1253281);
            this.colorList.Text = SelectionInvoker.EditTemplate(86131);
            this.colorList.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // handlerCount
            //
            this.handlerCount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.handlerCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.handlerCount.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.handlerCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.handlerCount.Location = new System.Drawing.Point(53, 170);
            this.handlerCount.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341084), WindowDictionary.EditTemplate(341088), WindowDictionary.EditTemplate(341092), WindowDictionary.EditTemplate(341096));
            this.handlerCount.Name = "buttonX28";
            this.handlerCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.handlerCount.Size = new System.Drawing.Size(40, 40);
            this.handlerCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.handlerCount.TabIndex = 969;
            this.handlerCount.Tag = SelectionInvoker.EditTemplate(304);
            this.handlerCount.Text = SelectionInvoker.EditTemplate(304);
            this.handlerCount.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // previousVersion
            //
            this.previousVersion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.previousVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.previousVersion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.previousVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.previousVersion.Location = new System.Drawing.Point(375, 24);
            this.previousVersion.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341140), WindowDictionary.EditTemplate(341144), WindowDictionary.EditTemplate(341148), WindowDictionary.EditTemplate(341152));
            this.previousVersion.Name = "buttonX14";
            this.previousVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previousVersion.Size = new System.Drawing.Size(65, 29);
            this.previousVersion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.previousVersion.TabIndex = 975;
            this.previousVersion.Tag = SelectionInvoker.EditTemplate(1456780);
            this.previousVersion.Text = SelectionInvoker.EditTemplate(86167);
            this.previousVersion.Tooltip = SelectionInvoker.EditTemplate(1382201);
            this.previousVersion.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // categoryAvailable
            //
            this.categoryAvailable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.categoryAvailable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.categoryAvailable.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.categoryAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.categoryAvailable.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341188), WindowDictionary.EditTemplate(341192));
            this.categoryAvailable.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341196), WindowDictionary.EditTemplate(341200), WindowDictionary.EditTemplate(341204), WindowDictionary.EditTemplate(341208));
            this.categoryAvailable.Name = SelectionInvoker.EditTemplate(1253454);
            this.categoryAvailable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.categoryAvailable.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341216), WindowDictionary.EditTemplate(341220));
            this.categoryAvailable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.categoryAvailable.TabIndex = WindowDictionary.EditTemplate(341228);
            this.categoryAvailable.Tag = SelectionInvoker.EditTemplate(46276);
            this.categoryAvailable.Text = SelectionInvoker.EditTemplate(46276);
            this.categoryAvailable.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // firstAddress
            //
            this.firstAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.firstAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.firstAddress.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.firstAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.firstAddress.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341244), WindowDictionary.EditTemplate(341248));
            this.firstAddress.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341252), WindowDictionary.EditTemplate(341256), WindowDictionary.EditTemplate(341260), WindowDictionary.EditTemplate(341264));
            this.firstAddress.Name = SelectionInvoker.EditTemplate(1253312);
            this.firstAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.firstAddress.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341272), WindowDictionary.EditTemplate(341276));
            this.firstAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.firstAddress.TabIndex = WindowDictionary.EditTemplate(341284);
            this.firstAddress.Tag = SelectionInvoker.EditTemplate(1456787);
            this.firstAddress.Text = SelectionInvoker.EditTemplate(86143);
            this.firstAddress.Tooltip = SelectionInvoker.EditTemplate(1382206);
            this.firstAddress.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // urlID
            //
            this.urlID.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.urlID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.urlID.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.urlID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.urlID.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341300), WindowDictionary.EditTemplate(341304));
            this.urlID.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341308), WindowDictionary.EditTemplate(341312), WindowDictionary.EditTemplate(341316), WindowDictionary.EditTemplate(341320));
            this.urlID.Name = SelectionInvoker.EditTemplate(1253435);
            this.urlID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.urlID.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341328), WindowDictionary.EditTemplate(341332));
            this.urlID.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.urlID.TabIndex = WindowDictionary.EditTemplate(341340);
            this.urlID.Tag = SelectionInvoker.EditTemplate(27539);
            this.urlID.Text = SelectionInvoker.EditTemplate(27539);
            this.urlID.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // optionsLength
            //
            this.optionsLength.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.optionsLength.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.optionsLength.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.optionsLength.Cursor = System.Windows.Forms.Cursors.Hand;
            this.optionsLength.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341356), WindowDictionary.EditTemplate(341360));
            this.optionsLength.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341364), WindowDictionary.EditTemplate(341368), WindowDictionary.EditTemplate(341372), WindowDictionary.EditTemplate(341376));
            this.optionsLength.Name = SelectionInvoker.EditTemplate(1456794);
            this.optionsLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optionsLength.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341384), WindowDictionary.EditTemplate(341388));
            this.optionsLength.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optionsLength.TabIndex = WindowDictionary.EditTemplate(341396);
            this.optionsLength.Tag = SelectionInvoker.EditTemplate(3195);
            this.optionsLength.Text = SelectionInvoker.EditTemplate(3195);
            this.optionsLength.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // queryCount
            //
            this.queryCount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.queryCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.queryCount.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.queryCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.queryCount.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341412), WindowDictionary.EditTemplate(341416));
            this.queryCount.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341420), WindowDictionary.EditTemplate(341424), WindowDictionary.EditTemplate(341428), WindowDictionary.EditTemplate(341432));
            this.queryCount.Name = SelectionInvoker.EditTemplate(1253416);
            this.queryCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.queryCount.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341440), WindowDictionary.EditTemplate(341444));
            this.queryCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.queryCount.TabIndex = WindowDictionary.EditTemplate(341452);
            this.queryCount.Tag = SelectionInvoker.EditTemplate(72597);
            this.queryCount.Text = SelectionInvoker.EditTemplate(72597);
            this.queryCount.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // lastCaption
            //
            this.lastCaption.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.lastCaption.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lastCaption.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.lastCaption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lastCaption.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341468), WindowDictionary.EditTemplate(341472));
            this.lastCaption.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341476), WindowDictionary.EditTemplate(341480), WindowDictionary.EditTemplate(341484), WindowDictionary.EditTemplate(341488));
            this.lastCaption.Name = SelectionInvoker.EditTemplate(1253336);
            this.lastCaption.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lastCaption.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341496), WindowDictionary.EditTemplate(341500));
            this.lastCaption.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lastCaption.TabIndex = WindowDictionary.EditTemplate(341508);
            this.lastCaption.Tag = SelectionInvoker.EditTemplate(1253353);
            this.lastCaption.Text = SelectionInvoker.EditTemplate(1253353);
            this.lastCaption.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // valuesInstance
            //
            this.valuesInstance.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.valuesInstance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.valuesInstance.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.valuesInstance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.valuesInstance.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341524), WindowDictionary.EditTemplate(341528));
            this.valuesInstance.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341532), WindowDictionary.EditTemplate(341536), WindowDictionary.EditTemplate(341540), WindowDictionary.EditTemplate(341544));
            this.valuesInstance.Name = SelectionInvoker.EditTemplate(1253397);
            this.valuesInstance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.valuesInstance.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341552), WindowDictionary.EditTemplate(341556));
            this.valuesInstance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.valuesInstance.TabIndex = WindowDictionary.EditTemplate(341564);
            this.valuesInstance.Tag = SelectionInvoker.EditTemplate(312);
            this.valuesInstance.Text = SelectionInvoker.EditTemplate(312);
            this.valuesInstance.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // urlAvailable
            //
            this.urlAvailable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.urlAvailable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.urlAvailable.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.urlAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.urlAvailable.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341580), WindowDictionary.EditTemplate(341584));
            this.urlAvailable.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341588), WindowDictionary.EditTemplate(341592), WindowDictionary.EditTemplate(341596), WindowDictionary.EditTemplate(341600));
            this.urlAvailable.Name = SelectionInvoker.EditTemplate(1253358);
            this.urlAvailable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.urlAvailable.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341608), WindowDictionary.EditTemplate(341612));
            this.urlAvailable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.urlAvailable.TabIndex = WindowDictionary.EditTemplate(341620);
            this.urlAvailable.Tag = SelectionInvoker.EditTemplate(3896);
            this.urlAvailable.Text = SelectionInvoker.EditTemplate(3896);
            this.urlAvailable.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // activeOutput
            //
            this.activeOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.activeOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.activeOutput.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.activeOutput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.activeOutput.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341636), WindowDictionary.EditTemplate(341640));
            this.activeOutput.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341644), WindowDictionary.EditTemplate(341648), WindowDictionary.EditTemplate(341652), WindowDictionary.EditTemplate(341656));
            this.activeOutput.Name = SelectionInvoker.EditTemplate(1100987);
            this.activeOutput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.activeOutput.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341664), WindowDictionary.EditTemplate(341668));
            this.activeOutput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.activeOutput.TabIndex = WindowDictionary.EditTemplate(341676);
            this.activeOutput.Tag = SelectionInvoker.EditTemplate(3899);
            this.activeOutput.Text = SelectionInvoker.EditTemplate(3899);
            this.activeOutput.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // dataAvailable
            //
            this.dataAvailable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dataAvailable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dataAvailable.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.dataAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataAvailable.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341692), WindowDictionary.EditTemplate(341696));
            this.dataAvailable.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341700), WindowDictionary.EditTemplate(341704), WindowDictionary.EditTemplate(341708), WindowDictionary.EditTemplate(341712));
            this.dataAvailable.Name = SelectionInvoker.EditTemplate(1456813);
            this.dataAvailable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataAvailable.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341720), WindowDictionary.EditTemplate(341724));
            this.dataAvailable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dataAvailable.TabIndex = WindowDictionary.EditTemplate(341732);
            this.dataAvailable.Tag = SelectionInvoker.EditTemplate(64215);
            this.dataAvailable.Text = SelectionInvoker.EditTemplate(64215);
            this.dataAvailable.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // urlHeader
            //
            this.urlHeader.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.urlHeader.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.urlHeader.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.urlHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.urlHeader.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341748), WindowDictionary.EditTemplate(341752));
            this.urlHeader.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341756), WindowDictionary.EditTemplate(341760), WindowDictionary.EditTemplate(341764), WindowDictionary.EditTemplate(341768));
            this.urlHeader.Name = SelectionInvoker.EditTemplate(1253375);
            this.urlHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.urlHeader.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341776), WindowDictionary.EditTemplate(341780));
            this.urlHeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.urlHeader.TabIndex = WindowDictionary.EditTemplate(341788);
            this.urlHeader.Tag = SelectionInvoker.EditTemplate(1253392);
            this.urlHeader.Text = SelectionInvoker.EditTemplate(1253392);
            this.urlHeader.Click += new System.EventHandler(this.OperatorButton_Click);
            //
            // rootLock
            //
            this.rootLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.rootLock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.rootLock.Image = NetworkTable.EditTemplate();
            this.rootLock.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(341800), WindowDictionary.EditTemplate(341804));
            this.rootLock.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341808), WindowDictionary.EditTemplate(341812));
            this.rootLock.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341816), WindowDictionary.EditTemplate(341820), WindowDictionary.EditTemplate(341824), WindowDictionary.EditTemplate(341828));
            this.rootLock.Name = SelectionInvoker.EditTemplate(1456832);
            this.rootLock.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341832), WindowDictionary.EditTemplate(341836));
            this.rootLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rootLock.TabIndex = WindowDictionary.EditTemplate(341844);
            this.rootLock.Text = SelectionInvoker.EditTemplate(1456853);
            this.rootLock.Click += new System.EventHandler(this.rootLock_Click);
            //
            // parentUserData
            //
            this.parentUserData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.parentUserData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.parentUserData.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.parentUserData.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341860), WindowDictionary.EditTemplate(341864));
            this.parentUserData.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341868), WindowDictionary.EditTemplate(341872), WindowDictionary.EditTemplate(341876), WindowDictionary.EditTemplate(341880));
            this.parentUserData.Name = SelectionInvoker.EditTemplate(1456872);
            this.parentUserData.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341884), WindowDictionary.EditTemplate(341888));
            this.parentUserData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.parentUserData.TabIndex = WindowDictionary.EditTemplate(341896);
            this.parentUserData.Text = SelectionInvoker.EditTemplate(1099098);
            this.parentUserData.Click += new System.EventHandler(this.parentUserData_Click);
            //
            // captionPosition
            //
            this.captionPosition.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.captionPosition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.captionPosition.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.captionPosition.Image = ((System.Drawing.Image)(resources.GetObject(SelectionInvoker.EditTemplate(1253850))));
            this.captionPosition.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341912), WindowDictionary.EditTemplate(341916));
            this.captionPosition.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341920), WindowDictionary.EditTemplate(341924), WindowDictionary.EditTemplate(341928), WindowDictionary.EditTemplate(341932));
            this.captionPosition.Name = SelectionInvoker.EditTemplate(1253879);
            this.captionPosition.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(341936), WindowDictionary.EditTemplate(341940));
            this.captionPosition.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.captionPosition.TabIndex = WindowDictionary.EditTemplate(341948);
            this.captionPosition.Click += new System.EventHandler(this.captionPosition_Click);
            //
            // rtbFormula
            //
            this.rtbFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbFormula.Cursor = TemplateHelper.EditTemplate();
            this.rtbFormula.DetectUrls = false;
            this.rtbFormula.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(1456909), WindowDictionary.gwl(341960), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rtbFormula.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(341976), WindowDictionary.EditTemplate(341980));
            this.rtbFormula.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(341984), WindowDictionary.EditTemplate(341988), WindowDictionary.EditTemplate(341992), WindowDictionary.EditTemplate(341996));
            this.rtbFormula.Name = SelectionInvoker.EditTemplate(1253747);
            this.rtbFormula.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbFormula.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbFormula.ShowSelectionMargin = true;
            this.rtbFormula.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(342012), WindowDictionary.EditTemplate(342016));
            this.rtbFormula.TabIndex = WindowDictionary.EditTemplate(342020);
            this.rtbFormula.Text = "";
            this.rtbFormula.WordWrap = false;
            this.rtbFormula.Enter += new System.EventHandler(this.rtbFormula_Enter);
            this.rtbFormula.Leave += new System.EventHandler(this.rtbFormula_Leave);
            //
            // labelX3
            //
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(44, 339);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 23);
            this.labelX3.TabIndex = 969;
            this.labelX3.Text = SelectionInvoker.EditTemplate(1449253);
            //
            // panelMain
            //
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMain.Controls.Add(this.chbOption);
            this.panelMain.Controls.Add(this.cmbType);
            this.panelMain.Controls.Add(this.groupBox1);
            this.panelMain.Controls.Add(this.txtTitle);
            this.panelMain.Controls.Add(this.txtDescription);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 57);
            this.panelMain.Name = "panelEx1";
            this.panelMain.Size = new System.Drawing.Size(759, 511);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 971;
            //
            // chbOption
            //
            GroupTable.EditTemplate(this.chbOption, WindowDictionary.EditTemplate(342104) != 0);
            ActivityOptions.EditTemplate(this.chbOption, WindowDictionary.EditTemplate(342108));
            CommandContext.EditTemplate(this.chbOption, SelectionInvoker.EditTemplate(301));
            ControlStream.EditTemplate(this.chbOption, WindowDictionary.EditTemplate(342112) != 0);
            EditorToken.EditTemplate(this.chbOption, WindowDictionary.EditTemplate(342116) != 0);
            XmlFileResolver.EditTemplate(this.chbOption, WindowDictionary.EditTemplate(342120) != 0);
            this.chbOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbOption.Font = new System.Drawing.Font("B Nazanin", WindowDictionary.gwl(342128), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chbOption.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(342144), WindowDictionary.EditTemplate(342148));
            this.chbOption.Name = SelectionInvoker.EditTemplate(1449205);
            this.chbOption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbOption.Size = new System.Drawing.Size(83, 33);
            this.chbOption.TabIndex = 992;
            this.chbOption.Text = SelectionInvoker.EditTemplate(1328086);
            //
            // cmbType
            //
            PaneResolver.EditTemplate(this.cmbType, WindowDictionary.EditTemplate(342168) != 0);
            ActivityManager.EditTemplate(this.cmbType, WindowDictionary.EditTemplate(342172) != 0);
            TextFileConverter.EditTemplate(this.cmbType, WindowDictionary.EditTemplate(342176) != 0);
            DatabaseScope.EditTemplate(this.cmbType, WindowDictionary.EditTemplate(342180) != 0);
            DirectorySettings.EditTemplate(this.cmbType, WindowDictionary.EditTemplate(342184));
            DiskLoader.EditTemplate(this.cmbType, WindowDictionary.EditTemplate(342188) != 0);
            EmulatorHelper.EditTemplate(this.cmbType, (CB._type)WindowDictionary.EditTemplate(342192));
            ConfigType.EditTemplate(this.cmbType, null);
            this.cmbType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbType.Font = new System.Drawing.Font("B Nazanin", WindowDictionary.gwl(342200), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbType.Location = new System.Drawing.Point(115, 17);
            this.cmbType.Name = "comboBox1";
            this.cmbType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbType.Size = new System.Drawing.Size(264, 21);
            this.cmbType.TabIndex = 989;
            this.cmbType.Text = SelectionInvoker.EditTemplate(1446451);
            DockingPaneSettings.EditTemplate(this.cmbType, new System.EventHandler<CB._EventArgs>(this.cmbType_Changed));
            //
            // txtTitle
            //
            IconStream.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342240) != 0);
            DockingPaneOptions.EditTemplate(this.txtTitle, System.Windows.Forms.HorizontalAlignment.Right);
            DiskQueue.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342248) != 0);
            ActivityConverter.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342252) != 0);
            PackageLayout.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342256) != 0);
            StreamDesigner.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342260) != 0);
            ToolboxInfo.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342264) != 0);
            ActivityStream.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342268) != 0);
            StoreToken.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342272) != 0);
            FileAttribute.EditTemplate(this.txtTitle, (char)WindowDictionary.EditTemplate(342276));
            CommandTable.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342280));
            DialogStream.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342284) != 0);
            CommandQueue.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342288) != 0);
            ReferenceDictionary.EditTemplate(this.txtTitle, "");
            EditorScope.EditTemplate(this.txtTitle, WindowDictionary.EditTemplate(342292));
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTitle.Location = new System.Drawing.Point(9, 75);
            this.txtTitle.Name = "textBox4";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(370, 26);
            this.txtTitle.TabIndex = 979;
            this.txtTitle.Text = SelectionInvoker.EditTemplate(1115515);
            //
            // txtDescription
            //
            IconStream.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342340) != 0);
            DockingPaneOptions.EditTemplate(this.txtDescription, System.Windows.Forms.HorizontalAlignment.Right);
            DiskQueue.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342348) != 0);
            ActivityConverter.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342352) != 0);
            PackageLayout.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342356) != 0);
            StreamDesigner.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342360) != 0);
            ToolboxInfo.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342364) != 0);
            ActivityStream.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342368) != 0);
            StoreToken.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342372) != 0);
            FileAttribute.EditTemplate(this.txtDescription, (char)WindowDictionary.EditTemplate(342376));
            CommandTable.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342380));
            DialogStream.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342384) != 0);
            CommandQueue.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342388) != 0);
            ReferenceDictionary.EditTemplate(this.txtDescription, "");
            EditorScope.EditTemplate(this.txtDescription, WindowDictionary.EditTemplate(342392));
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.Location = new System.Drawing.Point(9, 47);
            this.txtDescription.Name = "textBox3";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(370, 26);
            this.txtDescription.TabIndex = 978;
            this.txtDescription.Text = SelectionInvoker.EditTemplate(1091765);
            //
            // frm_rull
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = TreeNodeSettingsMethodDesigner.EditTemplate();
            this.ClientSize = new System.Drawing.Size(759, 511);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("B Nazanin", WindowDictionary.gwl(342452), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Padding = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(342468), WindowDictionary.EditTemplate(342472), WindowDictionary.EditTemplate(342476), WindowDictionary.EditTemplate(342480));
            this.Name = "frm_sub_rull";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات سند سال مالی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_rull_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tabPanelSub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariables)).EndInit();
            this.panelOperators.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
