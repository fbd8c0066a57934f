/*
 * Lets a user create or edit one record made of a code, a name, a date range, a description, a
 * value, a status flag, an optional card, and a grid with one row per entry of a looked-up list,
 * each row holding eight values. frm_mihman_Load fills the controls and grid from database queries
 * built by appending edit_code to query text, and btn_save_Click checks the inputs, writes the
 * header, the grid rows and the card link, then closes. edit_code is shared by both methods: while
 * it still holds its initial string the form acts as "new", and saving replaces it with a
 * generated code. previous_cell_value carries a grid cell's text from CellBeginEdit to CellEndEdit
 * so an edit can be reverted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public class frm_mihman : Form
    {
        /// <summary>
        /// Its initial string works as the "no record" marker: Load compares against it to choose
        /// between loading an existing record and building empty rows, and save compares against it
        /// to decide whether to generate a new code.
        /// </summary>
        public string edit_code = SelectionInvoker.EditTemplate(307);
        /// <summary>
        /// Save assigns this just before closing the form, so it can be read after the dialog
        /// returns.
        /// </summary>
        public bool ok = WindowDictionary.EditTemplate(201028) != 0;
        /// <summary>
        /// Written by dgrowser_CellBeginEdit and read by dgrowser_CellEndEdit, so it holds the text
        /// of the cell currently being edited.
        /// </summary>
        string previous_cell_value = "";

        private IContainer components = null;
        private TB txt_cod;
        private CAL cal_from;
        private CAL cal_to;
        private GroupBox grp_workers;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_close;
        private ToolStripButton btn_save;
        private TB txt_name;
        private DataGridView dgrowser;
        private TB txt_value;
        private TB txt_card;
        private ButtonX btn_jetton_read;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ButtonX btn_fill;
        private CHB chk_status;
        private TB txt_desc;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn col_worker_code;
        private DataGridViewTextBoxColumn col_worker_name;
        private DataGridViewTextBoxColumn col_value1;
        private DataGridViewTextBoxColumn col_value2;
        private DataGridViewTextBoxColumn col_value3;
        private DataGridViewTextBoxColumn col_value4;
        private DataGridViewTextBoxColumn col_value5;
        private DataGridViewTextBoxColumn col_value6;
        private DataGridViewTextBoxColumn col_value7;
        private DataGridViewTextBoxColumn col_value8;

        public frm_mihman()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control already exists when this form
            // object is passed on.
            DomainList.EditTemplate((object)this);
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted literal in the
        /// concatenated query strings, e.g. "O'Neil" becomes "O''Neil"; null passes through as
        /// null.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        private void frm_mihman_Load(object sender, EventArgs e)
        {
            QueueAttribute db = new QueueAttribute();
            // Each row of this table becomes exactly one grid row in both branches below, carrying
            // its code and name into the first two columns.
            System.Data.DataTable dt = db.gye(SelectionInvoker.EditTemplate(24241));
            XmlFileDictionary.EditTemplate(btn_jetton_read, options.jetton_card_mifar);

            if (edit_code != SelectionInvoker.EditTemplate(307))
            {
                // Both queries are completed by appending edit_code to the query text, so
                // edit_code must already be set when Load runs.
                System.Data.DataTable dt_list = db.gye(SelectionInvoker.EditTemplate(1267617) + edit_code);
                System.Data.DataTable dt_detail = db.gye(SelectionInvoker.EditTemplate(1267686) + edit_code);
                ViewResolver.EditTemplate(txt_cod, dt_list);
                ViewResolver.EditTemplate(txt_name, dt_list);
                MemoryFactory.EditTemplate(cal_from, dt_list);
                MemoryFactory.EditTemplate(cal_to, dt_list);
                ViewResolver.EditTemplate(txt_value, dt_list);
                ViewResolver.EditTemplate(txt_desc, dt_list);
                TextFileContext.EditTemplate(chk_status, dt_list);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string cod = Convert.ToString(dt.Rows[i][SelectionInvoker.EditTemplate(4863)]);
                    string nm = Convert.ToString(dt.Rows[i][SelectionInvoker.EditTemplate(3523)]);
                    // Finds this list entry's stored values by appending its code to the filter
                    // text; only the first matching row is used.
                    System.Data.DataRow[] dr = dt_detail.Select(SelectionInvoker.EditTemplate(1267785) + cod);

                    // The object array follows column order: code, name, then the eight value
                    // columns; if a column is added or moved, these arrays must change with it.
                    if (dr.Length > 0)
                        dgrowser.Rows.Add(new object[]{cod, nm,
                            Convert.ToString(dr[0][SelectionInvoker.EditTemplate(68410)]),
                            Convert.ToString(dr[0][SelectionInvoker.EditTemplate(68421)]),
                            Convert.ToString(dr[0][SelectionInvoker.EditTemplate(68432)]),
                            Convert.ToString(dr[0][SelectionInvoker.EditTemplate(68443)]),
                            Convert.ToString(dr[0][SelectionInvoker.EditTemplate(68454)]),
                            Convert.ToString(dr[0][SelectionInvoker.EditTemplate(68465)]),
                            Convert.ToString(dr[0][SelectionInvoker.EditTemplate(68476)]),
                            Convert.ToString(dr[0][SelectionInvoker.EditTemplate(68487)])
                        });
                    else
                        dgrowser.Rows.Add(new object[]{cod, nm,
                            WindowDictionary.EditTemplate(199004), WindowDictionary.EditTemplate(199012),
                            WindowDictionary.EditTemplate(199020), WindowDictionary.EditTemplate(199028),
                            WindowDictionary.EditTemplate(199036), WindowDictionary.EditTemplate(199044),
                            WindowDictionary.EditTemplate(199052), WindowDictionary.EditTemplate(199060)
                        });
                }

                // The card is optional; when the query returns no rows, txt_card keeps its
                // designer text.
                System.Data.DataTable dt_card = db.gye(SelectionInvoker.EditTemplate(1267812) + edit_code);
                if (dt_card.Rows.Count > 0)
                    ReferenceDictionary.EditTemplate(txt_card, Convert.ToString(dt_card.Rows[0][WindowDictionary.EditTemplate(199076)]));
            }
            else
            {
                // New record: every list entry gets a row filled with constant default values,
                // since there is no stored detail to read.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string cod = Convert.ToString(dt.Rows[i][SelectionInvoker.EditTemplate(4863)]);
                    string nm = Convert.ToString(dt.Rows[i][SelectionInvoker.EditTemplate(3523)]);
                    dgrowser.Rows.Add(new object[]{cod, nm,
                        WindowDictionary.EditTemplate(199100), WindowDictionary.EditTemplate(199108),
                        WindowDictionary.EditTemplate(199116), WindowDictionary.EditTemplate(199124),
                        WindowDictionary.EditTemplate(199132), WindowDictionary.EditTemplate(199140),
                        WindowDictionary.EditTemplate(199148), WindowDictionary.EditTemplate(199156)
                    });
                }
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Runs on the save button and the card box before any field is read; the card checks
            // that follow read txt_card afterwards.
            ContextSiteMethodDesigner.EditTemplate(btn_save);
            StoreSet.EditTemplate(txt_card);
            // An empty card skips the check; when the check on a filled card returns true, the
            // card is cleared rather than stopping the save, so every later card step is skipped.
            if (FormType.EditTemplate(txt_card) != "")
                if (EmulatorEventArgs.EditTemplate(txt_card, WindowDictionary.EditTemplate(199164) != 0))
                    ReferenceDictionary.EditTemplate(txt_card, "");
            // A true result from this check ends the save before any database write.
            if (EmulatorEventArgs.EditTemplate(txt_cod, WindowDictionary.EditTemplate(199168) != 0))
                return;
            if (EmulatorEventArgs.EditTemplate(txt_value, WindowDictionary.EditTemplate(199172) != 0))
                return;
            // When the value box holds one particular string, it is replaced by another constant
            // before saving.
            if (FormType.EditTemplate(txt_value) == SelectionInvoker.EditTemplate(312))
                ReferenceDictionary.EditTemplate(txt_value, SelectionInvoker.EditTemplate(301));

            string message;
            // The date pair is tested together; on the failing result the message produced by
            // ConditionManager is shown and nothing is written.
            if ((ConditionManager.EditTemplate(DockingPaneLayout.EditTemplate(cal_from), DockingPaneLayout.EditTemplate(cal_to), out message) ? 1 : 0) == WindowDictionary.EditTemplate(199176))
            {
                GroupEditor.EditTemplate(message);
                return;
            }

            QueueAttribute db = new QueueAttribute();
            // Both card lookups happen before any write: the first query includes edit_code and
            // the card, the second only the card, and a row in either result blocks the save with
            // a message, the second one naming the value from the found row.
            if (FormType.EditTemplate(txt_card) != "")
            {
                string card = SqlText(FormType.EditTemplate(txt_card));
                System.Data.DataTable dt_used = db.gye(SelectionInvoker.EditTemplate(1267913) + edit_code + SelectionInvoker.EditTemplate(1268020) + card);
                if (dt_used.Rows.Count > 0)
                {
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1268053));
                    return;
                }
                System.Data.DataTable dt_owner = db.gye(SelectionInvoker.EditTemplate(1268128) + card);
                if (dt_owner.Rows.Count > 0)
                {
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1268266) +
                        Convert.ToString(dt_owner.Rows[0][WindowDictionary.EditTemplate(199192)]) +
                        SelectionInvoker.EditTemplate(902968));
                    return;
                }
            }

            bool is_new = WindowDictionary.EditTemplate(199196) != 0;
            // Only a form still holding the marker string gets a new code from CloneSymbol; from
            // here on edit_code is the code used by every write below.
            if (edit_code == SelectionInvoker.EditTemplate(307))
            {
                is_new = WindowDictionary.EditTemplate(199200) != 0;
                edit_code = db.CloneSymbol(SelectionInvoker.EditTemplate(1268323), SelectionInvoker.EditTemplate(4863), WindowDictionary.EditTemplate(199204) != 0);
            }

            bool status = FunctionQueue.EditTemplate(chk_status);
            // bool.CompareTo gives 0 when both sides are equal, 1 for true against false and -1
            // for false against true, so with a false right side a checked box stores 1 and an
            // unchecked one stores 0.
            int status_value = status.CompareTo(WindowDictionary.EditTemplate(199260) != 0);
            // The header statement ends with edit_code, so it depends on the code assigned above
            // for new records.
            db.EditTemplate(string.Concat(new string[] {
                SelectionInvoker.EditTemplate(1268394), SqlText(FormType.EditTemplate(txt_cod)),
                SelectionInvoker.EditTemplate(1268451), DockingPaneLayout.EditTemplate(cal_from),
                SelectionInvoker.EditTemplate(1268476), DockingPaneLayout.EditTemplate(cal_to),
                SelectionInvoker.EditTemplate(1268501), SqlText(FormType.EditTemplate(txt_desc)),
                SelectionInvoker.EditTemplate(1268528), SqlText(FormType.EditTemplate(txt_name)),
                SelectionInvoker.EditTemplate(1268555), status_value.ToString(),
                SelectionInvoker.EditTemplate(900975), edit_code
            }), WindowDictionary.EditTemplate(199272) != 0);

            // This statement, built with edit_code, runs before the loop inserts one statement per
            // grid row.
            db.EditTemplate(SelectionInvoker.EditTemplate(1268588) + edit_code, WindowDictionary.EditTemplate(199276) != 0);
            for (int i = 0; i < dgrowser.Rows.Count; i++)
            {
                // Cells are read by column name, and these names match the Name values given to
                // the grid columns in InitializeComponent; renaming a column there breaks this
                // lookup.
                string work_code = SqlText(Convert.ToString(dgrowser[SelectionInvoker.EditTemplate(1268679), i].Value));
                string value1 = SqlText(Convert.ToString(dgrowser[SelectionInvoker.EditTemplate(1268708), i].Value));
                string value2 = SqlText(Convert.ToString(dgrowser[SelectionInvoker.EditTemplate(1148185), i].Value));
                string value3 = SqlText(Convert.ToString(dgrowser[SelectionInvoker.EditTemplate(1148226), i].Value));
                string value4 = SqlText(Convert.ToString(dgrowser[SelectionInvoker.EditTemplate(1148267), i].Value));
                string value5 = SqlText(Convert.ToString(dgrowser[SelectionInvoker.EditTemplate(1148349), i].Value));
                string value6 = SqlText(Convert.ToString(dgrowser[SelectionInvoker.EditTemplate(1148390), i].Value));
                string value7 = SqlText(Convert.ToString(dgrowser[SelectionInvoker.EditTemplate(1148308), i].Value));
                string value8 = SqlText(Convert.ToString(dgrowser[SelectionInvoker.EditTemplate(1268715), i].Value));
                // Each row's code and eight values are joined with the same separator string;
                // every value passed through SqlText first.
                db.EditTemplate(string.Concat(new string[] {
                    SelectionInvoker.EditTemplate(165305), edit_code,
                    SelectionInvoker.EditTemplate(2240), work_code,
                    SelectionInvoker.EditTemplate(2240), value1,
                    SelectionInvoker.EditTemplate(2240), value2,
                    SelectionInvoker.EditTemplate(2240), value3,
                    SelectionInvoker.EditTemplate(2240), value4,
                    SelectionInvoker.EditTemplate(2240), value5,
                    SelectionInvoker.EditTemplate(2240), value6,
                    SelectionInvoker.EditTemplate(2240), value7,
                    SelectionInvoker.EditTemplate(2240), value8,
                    SelectionInvoker.EditTemplate(3934)
                }), WindowDictionary.EditTemplate(199372) != 0);
            }

            db.EditTemplate(SelectionInvoker.EditTemplate(1268722) + edit_code, WindowDictionary.EditTemplate(199380) != 0);
            // The card link is written last, and only when a card survived the checks above.
            if (FormType.EditTemplate(txt_card) != "")
            {
                db.EditTemplate(string.Concat(new string[] {
                    SelectionInvoker.EditTemplate(1268809), SqlText(FormType.EditTemplate(txt_card)),
                    SelectionInvoker.EditTemplate(21410), edit_code,
                    SelectionInvoker.EditTemplate(3934)
                }), WindowDictionary.EditTemplate(199408) != 0);
            }

            // Set only after all writes have run; any earlier return leaves it at its initial
            // value.
            ok = WindowDictionary.EditTemplate(199412) != 0;
            if (is_new)
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1268934));
            else
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1268987));
            // Closing is the last step, after the message that depends on whether the record was
            // new.
            this.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_jetton_read_Click(object sender, EventArgs e)
        {
            // The dialog result is not used; only card_id matters, and it is compared against the
            // same marker string that edit_code starts with, so an unchanged id leaves the card
            // box as it was.
            frm_read_card frm = new frm_read_card();
            DialogResult dr = frm.ShowDialog();
            if (frm.card_id != SelectionInvoker.EditTemplate(307))
                ReferenceDictionary.EditTemplate(txt_card, frm.card_id);
        }

        private void btn_fill_Click(object sender, EventArgs e)
        {
            // Writes the value box text into each selected cell that passes the test on
            // CleanDirectory's result; the other selected cells keep their values.
            for (int i = 0; i < dgrowser.SelectedCells.Count; i++)
            {
                if ((ActivityStack.CleanDirectory(dgrowser.SelectedCells[i]) < WindowDictionary.EditTemplate(199420) ? 1 : 0) == WindowDictionary.EditTemplate(199424))
                    dgrowser.SelectedCells[i].Value = FormType.EditTemplate(txt_value);
            }
        }

        private void dgrowser_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int value;
            // When the parse result matches the flag, the cell gets back the text saved at the
            // start of the edit, so this depends on CellBeginEdit having run for the same cell.
            if ((int.TryParse(Convert.ToString(dgrowser[e.ColumnIndex, e.RowIndex].Value), out value) ? 1 : 0) == WindowDictionary.EditTemplate(199436))
                dgrowser[e.ColumnIndex, e.RowIndex].Value = previous_cell_value;
        }

        private void dgrowser_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int value;
            // Depending on whether the current text parses as an int, stores either a constant
            // string or the cell's own text as the value to restore.
            if ((int.TryParse(Convert.ToString(dgrowser[e.ColumnIndex, e.RowIndex].Value), out value) ? 1 : 0) == WindowDictionary.EditTemplate(199444))
                previous_cell_value = SelectionInvoker.EditTemplate(312);
            else
                previous_cell_value = Convert.ToString(dgrowser[e.ColumnIndex, e.RowIndex].Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with its ten columns, the toolbar, the buttons and the input boxes, and
        /// wires the Load, Click and cell edit handlers; the Name given to each grid column is what
        /// btn_save_Click uses to read the cells back.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_mihman));
            this.grp_workers = new GroupBox();
            this.dgrowser = new DataGridView();
            this.col_worker_code = new DataGridViewTextBoxColumn();
            this.col_worker_name = new DataGridViewTextBoxColumn();
            this.col_value1 = new DataGridViewTextBoxColumn();
            this.col_value2 = new DataGridViewTextBoxColumn();
            this.col_value3 = new DataGridViewTextBoxColumn();
            this.col_value4 = new DataGridViewTextBoxColumn();
            this.col_value5 = new DataGridViewTextBoxColumn();
            this.col_value6 = new DataGridViewTextBoxColumn();
            this.col_value7 = new DataGridViewTextBoxColumn();
            this.col_value8 = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.btn_close = new ToolStripButton();
            this.btn_save = new ToolStripButton();
            this.btn_jetton_read = new ButtonX();
            this.btn_fill = new ButtonX();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.chk_status = new CHB();
            this.cal_to = new CAL();
            this.cal_from = new CAL();
            this.txt_value = new TB();
            this.txt_card = new TB();
            this.txt_name = new TB();
            this.txt_desc = new TB();
            this.txt_cod = new TB();
            this.grp_workers.SuspendLayout();
            ((ISupportInitialize)(this.dgrowser)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_workers
            // 
            this.grp_workers.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(199452);
            this.grp_workers.BackColor = Image.EditTemplate();
            this.grp_workers.Controls.Add(this.dgrowser);
            this.grp_workers.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(199456), WindowDictionary.EditTemplate(199460));
            this.grp_workers.Name = SelectionInvoker.EditTemplate(1181389);
            this.grp_workers.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(199464), WindowDictionary.EditTemplate(199468));
            this.grp_workers.TabIndex = WindowDictionary.EditTemplate(199472);
            this.grp_workers.TabStop = WindowDictionary.EditTemplate(199476) != 0;
            this.grp_workers.Text = SelectionInvoker.EditTemplate(1269036);
            // 
            // dgrowser
            // 
            MethodEventArgs.EditTemplate(this.dgrowser, WindowDictionary.EditTemplate(199480) != 0);
            ClientStream.EditTemplate(this.dgrowser, WindowDictionary.EditTemplate(199484) != 0);
            ProcessManager.EditTemplate(this.dgrowser, WindowDictionary.EditTemplate(199488) != 0);
            DialogInfo.EditTemplate(this.dgrowser, WindowDictionary.EditTemplate(199492) != 0);
            dataGridViewCellStyle1.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199496);
            this.dgrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrowser.BackgroundColor = IconContext.EditTemplate();
            this.dgrowser.BorderStyle = (BorderStyle)WindowDictionary.EditTemplate(199500);
            dataGridViewCellStyle2.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199504);
            dataGridViewCellStyle2.BackColor = SymbolToken.EditTemplate();
            dataGridViewCellStyle2.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(199508), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(199512), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(199516), (byte)WindowDictionary.EditTemplate(199520));
            dataGridViewCellStyle2.ForeColor = ProjectType.EditTemplate();
            dataGridViewCellStyle2.SelectionBackColor = DirectoryType.EditTemplate();
            dataGridViewCellStyle2.SelectionForeColor = TextFileList.EditTemplate();
            dataGridViewCellStyle2.WrapMode = (DataGridViewTriState)WindowDictionary.EditTemplate(199524);
            this.dgrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgrowser.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(199528);
            this.dgrowser.Columns.AddRange(new DataGridViewColumn[] {
            this.col_worker_code,
            this.col_worker_name,
            this.col_value1,
            this.col_value2,
            this.col_value3,
            this.col_value4,
            this.col_value5,
            this.col_value6,
            this.col_value7,
            this.col_value8});
            dataGridViewCellStyle3.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199576);
            dataGridViewCellStyle3.BackColor = BookmarkTable.EditTemplate();
            dataGridViewCellStyle3.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(199580), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(199584), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(199588), (byte)WindowDictionary.EditTemplate(199592));
            dataGridViewCellStyle3.ForeColor = OutlineResolver.EditTemplate();
            dataGridViewCellStyle3.SelectionBackColor = DirectoryType.EditTemplate();
            dataGridViewCellStyle3.SelectionForeColor = TextFileList.EditTemplate();
            dataGridViewCellStyle3.WrapMode = (DataGridViewTriState)WindowDictionary.EditTemplate(199596);
            this.dgrowser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgrowser.Dock = (DockStyle)WindowDictionary.EditTemplate(199600);
            this.dgrowser.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(199604), WindowDictionary.EditTemplate(199608));
            this.dgrowser.Name = SelectionInvoker.EditTemplate(1094162);
            GroupManager.EditTemplate(this.dgrowser, WindowDictionary.EditTemplate(199612) != 0);
            this.dgrowser.RowTemplate.Height = WindowDictionary.EditTemplate(199616);
            this.dgrowser.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(199620), WindowDictionary.EditTemplate(199624));
            this.dgrowser.TabIndex = WindowDictionary.EditTemplate(199628);
            this.dgrowser.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgrowser_CellBeginEdit);
            this.dgrowser.CellEndEdit += new DataGridViewCellEventHandler(this.dgrowser_CellEndEdit);
            // 
            // col_worker_code
            // 
            this.col_worker_code.HeaderText = SelectionInvoker.EditTemplate(1147035);
            this.col_worker_code.Name = SelectionInvoker.EditTemplate(1268679);
            this.col_worker_code.Visible = WindowDictionary.EditTemplate(199632) != 0;
            // 
            // col_worker_name
            // 
            this.col_worker_name.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(199636);
            dataGridViewCellStyle4.BackColor = BitmapLayout.EditTemplate();
            this.col_worker_name.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_worker_name.HeaderText = SelectionInvoker.EditTemplate(1197419);
            this.col_worker_name.Name = SelectionInvoker.EditTemplate(1269073);
            this.col_worker_name.ReadOnly = WindowDictionary.EditTemplate(199640) != 0;
            this.col_worker_name.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(199644);
            this.col_worker_name.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(199648);
            this.col_worker_name.Width = WindowDictionary.EditTemplate(199652);
            // 
            // col_value1
            // 
            this.col_value1.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(199656);
            dataGridViewCellStyle5.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199660);
            this.col_value1.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_value1.FillWeight = WindowDictionary.gwl(199664);
            this.col_value1.HeaderText = SelectionInvoker.EditTemplate(909717);
            this.col_value1.MinimumWidth = WindowDictionary.EditTemplate(199668);
            this.col_value1.Name = SelectionInvoker.EditTemplate(1268708);
            this.col_value1.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(199672);
            this.col_value1.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(199676);
            this.col_value1.Width = WindowDictionary.EditTemplate(199680);
            // 
            // col_value2
            // 
            this.col_value2.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(199684);
            dataGridViewCellStyle6.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199688);
            this.col_value2.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_value2.FillWeight = WindowDictionary.gwl(199692);
            this.col_value2.HeaderText = SelectionInvoker.EditTemplate(909726);
            this.col_value2.MinimumWidth = WindowDictionary.EditTemplate(199696);
            this.col_value2.Name = SelectionInvoker.EditTemplate(1148185);
            this.col_value2.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(199700);
            this.col_value2.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(199704);
            this.col_value2.Width = WindowDictionary.EditTemplate(199708);
            // 
            // col_value3
            // 
            this.col_value3.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(199712);
            dataGridViewCellStyle7.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199716);
            this.col_value3.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_value3.FillWeight = WindowDictionary.gwl(199720);
            this.col_value3.HeaderText = SelectionInvoker.EditTemplate(909739);
            this.col_value3.MinimumWidth = WindowDictionary.EditTemplate(199724);
            this.col_value3.Name = SelectionInvoker.EditTemplate(1148226);
            this.col_value3.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(199728);
            this.col_value3.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(199732);
            this.col_value3.Width = WindowDictionary.EditTemplate(199736);
            // 
            // col_value4
            // 
            this.col_value4.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(199740);
            dataGridViewCellStyle8.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199744);
            this.col_value4.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_value4.FillWeight = WindowDictionary.gwl(199748);
            this.col_value4.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.col_value4.MinimumWidth = WindowDictionary.EditTemplate(199752);
            this.col_value4.Name = SelectionInvoker.EditTemplate(1148267);
            this.col_value4.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(199756);
            this.col_value4.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(199760);
            this.col_value4.Width = WindowDictionary.EditTemplate(199764);
            // 
            // col_value5
            // 
            this.col_value5.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(199768);
            dataGridViewCellStyle9.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199772);
            this.col_value5.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_value5.FillWeight = WindowDictionary.gwl(199776);
            this.col_value5.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.col_value5.MinimumWidth = WindowDictionary.EditTemplate(199780);
            this.col_value5.Name = SelectionInvoker.EditTemplate(1148349);
            this.col_value5.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(199784);
            this.col_value5.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(199788);
            this.col_value5.Width = WindowDictionary.EditTemplate(199792);
            // 
            // col_value6
            // 
            this.col_value6.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(199796);
            dataGridViewCellStyle10.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199800);
            this.col_value6.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_value6.FillWeight = WindowDictionary.gwl(199804);
            this.col_value6.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.col_value6.MinimumWidth = WindowDictionary.EditTemplate(199808);
            this.col_value6.Name = SelectionInvoker.EditTemplate(1148390);
            this.col_value6.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(199812);
            this.col_value6.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(199816);
            this.col_value6.Width = WindowDictionary.EditTemplate(199820);
            // 
            // col_value7
            // 
            this.col_value7.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(199824);
            dataGridViewCellStyle11.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199828);
            this.col_value7.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_value7.FillWeight = WindowDictionary.gwl(199832);
            this.col_value7.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.col_value7.MinimumWidth = WindowDictionary.EditTemplate(199836);
            this.col_value7.Name = SelectionInvoker.EditTemplate(1148308);
            this.col_value7.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(199840);
            this.col_value7.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(199844);
            this.col_value7.Width = WindowDictionary.EditTemplate(199848);
            // 
            // col_value8
            // 
            this.col_value8.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(199852);
            dataGridViewCellStyle12.Alignment = (DataGridViewContentAlignment)WindowDictionary.EditTemplate(199856);
            this.col_value8.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_value8.FillWeight = WindowDictionary.gwl(199860);
            this.col_value8.HeaderText = SelectionInvoker.EditTemplate(1269115);
            this.col_value8.MinimumWidth = WindowDictionary.EditTemplate(199864);
            this.col_value8.Name = SelectionInvoker.EditTemplate(1268715);
            this.col_value8.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(199868);
            this.col_value8.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(199872);
            this.col_value8.Width = WindowDictionary.EditTemplate(199876);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(199880), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(199884), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(199888), (byte)WindowDictionary.EditTemplate(199892));
            this.toolStrip1.GripStyle = (ToolStripGripStyle)WindowDictionary.EditTemplate(199896);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn_close,
            this.btn_save});
            this.toolStrip1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(199912), WindowDictionary.EditTemplate(199916));
            this.toolStrip1.Name = SelectionInvoker.EditTemplate(1212011);
            this.toolStrip1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(199920), WindowDictionary.EditTemplate(199924));
            this.toolStrip1.TabIndex = WindowDictionary.EditTemplate(199928);
            this.toolStrip1.Text = SelectionInvoker.EditTemplate(1212011);
            // 
            // btn_close
            // 
            this.btn_close.Image = SelectionManager.EditTemplate();
            this.btn_close.ImageScaling = (ToolStripItemImageScaling)WindowDictionary.EditTemplate(199932);
            this.btn_close.ImageTransparentColor = StubStack.EditTemplate();
            this.btn_close.Name = SelectionInvoker.EditTemplate(1130963);
            this.btn_close.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(199936), WindowDictionary.EditTemplate(199940));
            this.btn_close.Text = SelectionInvoker.EditTemplate(1102200);
            this.btn_close.TextImageRelation = (TextImageRelation)WindowDictionary.EditTemplate(199944);
            this.btn_close.ToolTipText = SelectionInvoker.EditTemplate(32916);
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Image = DeviceCollection.EditTemplate();
            this.btn_save.ImageScaling = (ToolStripItemImageScaling)WindowDictionary.EditTemplate(199948);
            this.btn_save.ImageTransparentColor = StubStack.EditTemplate();
            this.btn_save.Name = SelectionInvoker.EditTemplate(1090923);
            this.btn_save.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(199952), WindowDictionary.EditTemplate(199956));
            this.btn_save.Text = SelectionInvoker.EditTemplate(1090940);
            this.btn_save.TextImageRelation = (TextImageRelation)WindowDictionary.EditTemplate(199960);
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // btn_jetton_read
            // 
            this.btn_jetton_read.AccessibleRole = (AccessibleRole)WindowDictionary.EditTemplate(199964);
            this.btn_jetton_read.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(199968);
            this.btn_jetton_read.ColorTable = (eButtonColor)WindowDictionary.EditTemplate(199972);
            this.btn_jetton_read.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(199976), WindowDictionary.EditTemplate(199980));
            this.btn_jetton_read.Name = SelectionInvoker.EditTemplate(1269136);
            this.btn_jetton_read.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(199984), WindowDictionary.EditTemplate(199988));
            this.btn_jetton_read.Style = (eDotNetBarStyle)WindowDictionary.EditTemplate(199992);
            this.btn_jetton_read.TabIndex = WindowDictionary.EditTemplate(199996);
            this.btn_jetton_read.Text = SelectionInvoker.EditTemplate(1269163);
            this.btn_jetton_read.Click += new EventHandler(this.btn_jetton_read_Click);
            // 
            // btn_fill
            // 
            this.btn_fill.AccessibleRole = (AccessibleRole)WindowDictionary.EditTemplate(200000);
            this.btn_fill.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(200004);
            this.btn_fill.ColorTable = (eButtonColor)WindowDictionary.EditTemplate(200008);
            this.btn_fill.Image = FormStack.EditTemplate();
            this.btn_fill.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(200012), WindowDictionary.EditTemplate(200016));
            this.btn_fill.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(200020), WindowDictionary.EditTemplate(200024));
            this.btn_fill.Name = SelectionInvoker.EditTemplate(1269182);
            this.btn_fill.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(200028), WindowDictionary.EditTemplate(200032));
            this.btn_fill.Style = (eDotNetBarStyle)WindowDictionary.EditTemplate(200036);
            this.btn_fill.TabIndex = WindowDictionary.EditTemplate(200040);
            this.btn_fill.TabStop = WindowDictionary.EditTemplate(200044) != 0;
            this.btn_fill.Text = SelectionInvoker.EditTemplate(1269207);
            this.btn_fill.Click += new EventHandler(this.btn_fill_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200048);
            dataGridViewCellStyle13.BackColor = BitmapLayout.EditTemplate();
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn1.HeaderText = SelectionInvoker.EditTemplate(50685);
            this.dataGridViewTextBoxColumn1.Name = SelectionInvoker.EditTemplate(1094252);
            this.dataGridViewTextBoxColumn1.ReadOnly = WindowDictionary.EditTemplate(200052) != 0;
            this.dataGridViewTextBoxColumn1.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200056);
            this.dataGridViewTextBoxColumn1.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200060);
            this.dataGridViewTextBoxColumn1.Visible = WindowDictionary.EditTemplate(200064) != 0;
            this.dataGridViewTextBoxColumn1.Width = WindowDictionary.EditTemplate(200068);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200072);
            dataGridViewCellStyle14.BackColor = Partition.EditTemplate();
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn2.HeaderText = SelectionInvoker.EditTemplate(1143597);
            this.dataGridViewTextBoxColumn2.MinimumWidth = WindowDictionary.EditTemplate(200076);
            this.dataGridViewTextBoxColumn2.Name = SelectionInvoker.EditTemplate(1094318);
            this.dataGridViewTextBoxColumn2.ReadOnly = WindowDictionary.EditTemplate(200080) != 0;
            this.dataGridViewTextBoxColumn2.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200084);
            this.dataGridViewTextBoxColumn2.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200088);
            this.dataGridViewTextBoxColumn2.Width = WindowDictionary.EditTemplate(200092);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200096);
            dataGridViewCellStyle15.BackColor = Partition.EditTemplate();
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn3.FillWeight = WindowDictionary.gwl(200100);
            this.dataGridViewTextBoxColumn3.HeaderText = SelectionInvoker.EditTemplate(1143671);
            this.dataGridViewTextBoxColumn3.MinimumWidth = WindowDictionary.EditTemplate(200104);
            this.dataGridViewTextBoxColumn3.Name = SelectionInvoker.EditTemplate(1094371);
            this.dataGridViewTextBoxColumn3.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200108);
            this.dataGridViewTextBoxColumn3.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200112);
            this.dataGridViewTextBoxColumn3.Width = WindowDictionary.EditTemplate(200116);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200120);
            dataGridViewCellStyle16.BackColor = Partition.EditTemplate();
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn4.FillWeight = WindowDictionary.gwl(200124);
            this.dataGridViewTextBoxColumn4.HeaderText = SelectionInvoker.EditTemplate(1143735);
            this.dataGridViewTextBoxColumn4.MinimumWidth = WindowDictionary.EditTemplate(200128);
            this.dataGridViewTextBoxColumn4.Name = SelectionInvoker.EditTemplate(1094424);
            this.dataGridViewTextBoxColumn4.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200132);
            this.dataGridViewTextBoxColumn4.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200136);
            this.dataGridViewTextBoxColumn4.Width = WindowDictionary.EditTemplate(200140);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200144);
            dataGridViewCellStyle17.BackColor = Partition.EditTemplate();
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn5.FillWeight = WindowDictionary.gwl(200148);
            this.dataGridViewTextBoxColumn5.HeaderText = SelectionInvoker.EditTemplate(1157835);
            this.dataGridViewTextBoxColumn5.MinimumWidth = WindowDictionary.EditTemplate(200152);
            this.dataGridViewTextBoxColumn5.Name = SelectionInvoker.EditTemplate(1094477);
            this.dataGridViewTextBoxColumn5.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200156);
            this.dataGridViewTextBoxColumn5.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200160);
            this.dataGridViewTextBoxColumn5.Width = WindowDictionary.EditTemplate(200164);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200168);
            dataGridViewCellStyle18.BackColor = Partition.EditTemplate();
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn6.FillWeight = WindowDictionary.gwl(200172);
            this.dataGridViewTextBoxColumn6.HeaderText = SelectionInvoker.EditTemplate(1157752);
            this.dataGridViewTextBoxColumn6.MinimumWidth = WindowDictionary.EditTemplate(200176);
            this.dataGridViewTextBoxColumn6.Name = SelectionInvoker.EditTemplate(1094539);
            this.dataGridViewTextBoxColumn6.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200180);
            this.dataGridViewTextBoxColumn6.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200184);
            this.dataGridViewTextBoxColumn6.Width = WindowDictionary.EditTemplate(200188);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200192);
            dataGridViewCellStyle19.BackColor = Partition.EditTemplate();
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn7.FillWeight = WindowDictionary.gwl(200196);
            this.dataGridViewTextBoxColumn7.HeaderText = SelectionInvoker.EditTemplate(1143791);
            this.dataGridViewTextBoxColumn7.MinimumWidth = WindowDictionary.EditTemplate(200200);
            this.dataGridViewTextBoxColumn7.Name = SelectionInvoker.EditTemplate(1101038);
            this.dataGridViewTextBoxColumn7.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200204);
            this.dataGridViewTextBoxColumn7.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200208);
            this.dataGridViewTextBoxColumn7.Width = WindowDictionary.EditTemplate(200212);
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200216);
            dataGridViewCellStyle20.BackColor = Partition.EditTemplate();
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn8.FillWeight = WindowDictionary.gwl(200220);
            this.dataGridViewTextBoxColumn8.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.dataGridViewTextBoxColumn8.MinimumWidth = WindowDictionary.EditTemplate(200224);
            this.dataGridViewTextBoxColumn8.Name = SelectionInvoker.EditTemplate(1101091);
            this.dataGridViewTextBoxColumn8.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200228);
            this.dataGridViewTextBoxColumn8.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200232);
            this.dataGridViewTextBoxColumn8.Width = WindowDictionary.EditTemplate(200236);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200240);
            this.dataGridViewTextBoxColumn9.FillWeight = WindowDictionary.gwl(200244);
            this.dataGridViewTextBoxColumn9.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.dataGridViewTextBoxColumn9.MinimumWidth = WindowDictionary.EditTemplate(200248);
            this.dataGridViewTextBoxColumn9.Name = SelectionInvoker.EditTemplate(1103962);
            this.dataGridViewTextBoxColumn9.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200252);
            this.dataGridViewTextBoxColumn9.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200256);
            this.dataGridViewTextBoxColumn9.Width = WindowDictionary.EditTemplate(200260);
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = (DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(200264);
            this.dataGridViewTextBoxColumn10.FillWeight = WindowDictionary.gwl(200268);
            this.dataGridViewTextBoxColumn10.HeaderText = SelectionInvoker.EditTemplate(1269115);
            this.dataGridViewTextBoxColumn10.MinimumWidth = WindowDictionary.EditTemplate(200272);
            this.dataGridViewTextBoxColumn10.Name = SelectionInvoker.EditTemplate(1104015);
            this.dataGridViewTextBoxColumn10.Resizable = (DataGridViewTriState)WindowDictionary.EditTemplate(200276);
            this.dataGridViewTextBoxColumn10.SortMode = (DataGridViewColumnSortMode)WindowDictionary.EditTemplate(200280);
            this.dataGridViewTextBoxColumn10.Width = WindowDictionary.EditTemplate(200284);
            // 
            // chk_status
            // 
            GroupTable.EditTemplate(this.chk_status, WindowDictionary.EditTemplate(200288) != 0);
            ActivityOptions.EditTemplate(this.chk_status, WindowDictionary.EditTemplate(200292));
            CommandContext.EditTemplate(this.chk_status, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(this.chk_status, WindowDictionary.EditTemplate(200296) != 0);
            EditorToken.EditTemplate(this.chk_status, WindowDictionary.EditTemplate(200300) != 0);
            XmlFileResolver.EditTemplate(this.chk_status, WindowDictionary.EditTemplate(200304) != 0);
            this.chk_status.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(200308);
            this.chk_status.BackColor = Image.EditTemplate();
            this.chk_status.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(200312), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(200316), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(200320), (byte)WindowDictionary.EditTemplate(200324));
            this.chk_status.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(200328), WindowDictionary.EditTemplate(200332));
            this.chk_status.Name = SelectionInvoker.EditTemplate(1269218);
            this.chk_status.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(200336);
            this.chk_status.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(200340), WindowDictionary.EditTemplate(200344));
            this.chk_status.TabIndex = WindowDictionary.EditTemplate(200348);
            this.chk_status.Text = SelectionInvoker.EditTemplate(1269245);
            // 
            // cal_to
            // 
            StreamContext.EditTemplate(this.cal_to, WindowDictionary.EditTemplate(200352) != 0);
            TextFileAttribute.EditTemplate(this.cal_to, WindowDictionary.EditTemplate(200356) != 0);
            ProjectSet.EditTemplate(this.cal_to, WindowDictionary.EditTemplate(200360));
            GroupCollection.EditTemplate(this.cal_to, WindowDictionary.EditTemplate(200364) != 0);
            BookmarkResolver.EditTemplate(this.cal_to, SelectionInvoker.EditTemplate(973211));
            this.cal_to.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(200368);
            this.cal_to.BackColor = Image.EditTemplate();
            this.cal_to.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(200372), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(200376), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(200380), (byte)WindowDictionary.EditTemplate(200384));
            this.cal_to.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(200388), WindowDictionary.EditTemplate(200392));
            this.cal_to.Name = SelectionInvoker.EditTemplate(1212032);
            this.cal_to.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(200396);
            this.cal_to.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(200400), WindowDictionary.EditTemplate(200404));
            this.cal_to.TabIndex = WindowDictionary.EditTemplate(200408);
            this.cal_to.Text = SelectionInvoker.EditTemplate(1225157);
            // 
            // cal_from
            // 
            StreamContext.EditTemplate(this.cal_from, WindowDictionary.EditTemplate(200412) != 0);
            TextFileAttribute.EditTemplate(this.cal_from, WindowDictionary.EditTemplate(200416) != 0);
            ProjectSet.EditTemplate(this.cal_from, WindowDictionary.EditTemplate(200420));
            GroupCollection.EditTemplate(this.cal_from, WindowDictionary.EditTemplate(200424) != 0);
            BookmarkResolver.EditTemplate(this.cal_from, SelectionInvoker.EditTemplate(973211));
            this.cal_from.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(200428);
            this.cal_from.BackColor = Image.EditTemplate();
            this.cal_from.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(200432), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(200436), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(200440), (byte)WindowDictionary.EditTemplate(200444));
            this.cal_from.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(200448), WindowDictionary.EditTemplate(200452));
            this.cal_from.Name = SelectionInvoker.EditTemplate(1212049);
            this.cal_from.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(200456);
            this.cal_from.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(200460), WindowDictionary.EditTemplate(200464));
            this.cal_from.TabIndex = WindowDictionary.EditTemplate(200468);
            this.cal_from.Text = SelectionInvoker.EditTemplate(1225184);
            // 
            // txt_value
            // 
            IconStream.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200472) != 0);
            DockingPaneOptions.EditTemplate(this.txt_value, (HorizontalAlignment)WindowDictionary.EditTemplate(200476));
            DiskQueue.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200480) != 0);
            ActivityConverter.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200484) != 0);
            PackageLayout.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200488) != 0);
            StreamDesigner.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200492) != 0);
            ToolboxInfo.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200496) != 0);
            ActivityStream.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200500) != 0);
            StoreToken.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200504) != 0);
            FileAttribute.EditTemplate(this.txt_value, (char)WindowDictionary.EditTemplate(200508));
            CommandTable.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200512));
            DialogStream.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200516) != 0);
            CommandQueue.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200520) != 0);
            ReferenceDictionary.EditTemplate(this.txt_value, SelectionInvoker.EditTemplate(301));
            EditorScope.EditTemplate(this.txt_value, WindowDictionary.EditTemplate(200524));
            this.txt_value.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(200528);
            this.txt_value.BackColor = Image.EditTemplate();
            this.txt_value.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(200532), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(200536), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(200540), (byte)WindowDictionary.EditTemplate(200544));
            this.txt_value.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(200548), WindowDictionary.EditTemplate(200552));
            this.txt_value.Name = SelectionInvoker.EditTemplate(1269306);
            this.txt_value.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(200556);
            this.txt_value.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(200560), WindowDictionary.EditTemplate(200564));
            this.txt_value.TabIndex = WindowDictionary.EditTemplate(200568);
            this.txt_value.TabStop = WindowDictionary.EditTemplate(200572) != 0;
            this.txt_value.Text = SelectionInvoker.EditTemplate(1269319);
            // 
            // txt_card
            // 
            IconStream.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200576) != 0);
            DockingPaneOptions.EditTemplate(this.txt_card, (HorizontalAlignment)WindowDictionary.EditTemplate(200580));
            DiskQueue.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200584) != 0);
            ActivityConverter.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200588) != 0);
            PackageLayout.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200592) != 0);
            StreamDesigner.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200596) != 0);
            ToolboxInfo.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200600) != 0);
            ActivityStream.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200604) != 0);
            StoreToken.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200608) != 0);
            FileAttribute.EditTemplate(this.txt_card, (char)WindowDictionary.EditTemplate(200612));
            CommandTable.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200616));
            DialogStream.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200620) != 0);
            CommandQueue.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200624) != 0);
            ReferenceDictionary.EditTemplate(this.txt_card, "");
            EditorScope.EditTemplate(this.txt_card, WindowDictionary.EditTemplate(200628));
            this.txt_card.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(200632);
            this.txt_card.BackColor = Image.EditTemplate();
            this.txt_card.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(200636), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(200640), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(200644), (byte)WindowDictionary.EditTemplate(200648));
            this.txt_card.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(200652), WindowDictionary.EditTemplate(200656));
            this.txt_card.Name = SelectionInvoker.EditTemplate(1269342);
            this.txt_card.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(200660);
            this.txt_card.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(200664), WindowDictionary.EditTemplate(200668));
            this.txt_card.TabIndex = WindowDictionary.EditTemplate(200672);
            this.txt_card.Text = SelectionInvoker.EditTemplate(1225535);
            // 
            // txt_name
            // 
            IconStream.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200676) != 0);
            DockingPaneOptions.EditTemplate(this.txt_name, (HorizontalAlignment)WindowDictionary.EditTemplate(200680));
            DiskQueue.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200684) != 0);
            ActivityConverter.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200688) != 0);
            PackageLayout.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200692) != 0);
            StreamDesigner.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200696) != 0);
            ToolboxInfo.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200700) != 0);
            ActivityStream.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200704) != 0);
            StoreToken.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200708) != 0);
            FileAttribute.EditTemplate(this.txt_name, (char)WindowDictionary.EditTemplate(200712));
            CommandTable.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200716));
            DialogStream.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200720) != 0);
            CommandQueue.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200724) != 0);
            ReferenceDictionary.EditTemplate(this.txt_name, "");
            EditorScope.EditTemplate(this.txt_name, WindowDictionary.EditTemplate(200728));
            this.txt_name.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(200732);
            this.txt_name.BackColor = Image.EditTemplate();
            this.txt_name.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(200736), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(200740), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(200744), (byte)WindowDictionary.EditTemplate(200748));
            this.txt_name.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(200752), WindowDictionary.EditTemplate(200756));
            this.txt_name.Name = SelectionInvoker.EditTemplate(1269363);
            this.txt_name.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(200760);
            this.txt_name.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(200764), WindowDictionary.EditTemplate(200768));
            this.txt_name.TabIndex = WindowDictionary.EditTemplate(200772);
            this.txt_name.Text = SelectionInvoker.EditTemplate(1269382);
            // 
            // txt_desc
            // 
            IconStream.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200776) != 0);
            DockingPaneOptions.EditTemplate(this.txt_desc, (HorizontalAlignment)WindowDictionary.EditTemplate(200780));
            DiskQueue.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200784) != 0);
            ActivityConverter.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200788) != 0);
            PackageLayout.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200792) != 0);
            StreamDesigner.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200796) != 0);
            ToolboxInfo.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200800) != 0);
            ActivityStream.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200804) != 0);
            StoreToken.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200808) != 0);
            FileAttribute.EditTemplate(this.txt_desc, (char)WindowDictionary.EditTemplate(200812));
            CommandTable.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200816));
            DialogStream.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200820) != 0);
            CommandQueue.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200824) != 0);
            ReferenceDictionary.EditTemplate(this.txt_desc, "");
            EditorScope.EditTemplate(this.txt_desc, WindowDictionary.EditTemplate(200828));
            this.txt_desc.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(200832);
            this.txt_desc.BackColor = Image.EditTemplate();
            this.txt_desc.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(200836), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(200840), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(200844), (byte)WindowDictionary.EditTemplate(200848));
            this.txt_desc.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(200852), WindowDictionary.EditTemplate(200856));
            this.txt_desc.Name = SelectionInvoker.EditTemplate(1091746);
            this.txt_desc.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(200860);
            this.txt_desc.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(200864), WindowDictionary.EditTemplate(200868));
            this.txt_desc.TabIndex = WindowDictionary.EditTemplate(200872);
            this.txt_desc.Text = SelectionInvoker.EditTemplate(1091765);
            // 
            // txt_cod
            // 
            IconStream.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200876) != 0);
            DockingPaneOptions.EditTemplate(this.txt_cod, (HorizontalAlignment)WindowDictionary.EditTemplate(200880));
            DiskQueue.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200884) != 0);
            ActivityConverter.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200888) != 0);
            PackageLayout.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200892) != 0);
            StreamDesigner.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200896) != 0);
            ToolboxInfo.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200900) != 0);
            ActivityStream.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200904) != 0);
            StoreToken.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200908) != 0);
            FileAttribute.EditTemplate(this.txt_cod, (char)WindowDictionary.EditTemplate(200912));
            CommandTable.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200916));
            DialogStream.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200920) != 0);
            CommandQueue.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200924) != 0);
            ReferenceDictionary.EditTemplate(this.txt_cod, "");
            EditorScope.EditTemplate(this.txt_cod, WindowDictionary.EditTemplate(200928));
            this.txt_cod.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(200932);
            this.txt_cod.BackColor = Image.EditTemplate();
            this.txt_cod.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(200936), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(200940), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(200944), (byte)WindowDictionary.EditTemplate(200948));
            this.txt_cod.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(200952), WindowDictionary.EditTemplate(200956));
            this.txt_cod.Name = SelectionInvoker.EditTemplate(1115500);
            this.txt_cod.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(200960);
            this.txt_cod.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(200964), WindowDictionary.EditTemplate(200968));
            this.txt_cod.TabIndex = WindowDictionary.EditTemplate(200972);
            this.txt_cod.Text = SelectionInvoker.EditTemplate(1269409);
            // 
            // frm_mihman
            // 
            this.AutoScaleMode = (AutoScaleMode)WindowDictionary.EditTemplate(200976);
            this.BackColor = PcitureContext.EditTemplate();
            this.BackgroundImageLayout = (ImageLayout)WindowDictionary.EditTemplate(200980);
            this.ClientSize = new System.Drawing.Size(WindowDictionary.EditTemplate(200984), WindowDictionary.EditTemplate(200988));
            this.Controls.Add(this.chk_status);
            this.Controls.Add(this.btn_fill);
            this.Controls.Add(this.btn_jetton_read);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.cal_to);
            this.Controls.Add(this.cal_from);
            this.Controls.Add(this.txt_value);
            this.Controls.Add(this.txt_card);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.txt_desc);
            this.Controls.Add(this.txt_cod);
            this.Controls.Add(this.grp_workers);
            this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(200992), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(200996), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(201000), (byte)WindowDictionary.EditTemplate(201004));
            this.Icon = (System.Drawing.Icon)resources.GetObject(SelectionInvoker.EditTemplate(1101144));
            this.Name = SelectionInvoker.EditTemplate(1269434);
            this.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(201008);
            this.StartPosition = (FormStartPosition)WindowDictionary.EditTemplate(201012);
            this.Text = SelectionInvoker.EditTemplate(135276);
            this.Load += new EventHandler(this.frm_mihman_Load);
            this.grp_workers.ResumeLayout(WindowDictionary.EditTemplate(201016) != 0);
            ((ISupportInitialize)(this.dgrowser)).EndInit();
            this.toolStrip1.ResumeLayout(WindowDictionary.EditTemplate(201020) != 0);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(WindowDictionary.EditTemplate(201024) != 0);
            this.PerformLayout();
        }
    }
}
