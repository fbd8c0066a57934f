/*
 * Builds a saved list of employees by moving rows between two grids: dgv_fields holds the
 * employees not yet chosen and dgv_selected_fields holds the chosen ones in order. Both grids are
 * rebuilt from the shared table dt, either all into the left grid by btn_new_Click or split by a
 * saved report's id list in cmb_reports_SelectedIndexChanged. The Enabled state of btn_new doubles
 * as the mode: enabled means an existing report is being viewed, disabled means a list is being
 * created or changed, and txt_report_name_TextChanged and btn_cancel_Click both branch on it.
 * btn_save_Click writes the chosen ids through DbAccess, while edits to the third grid column are
 * written at once by the CellEndEdit handlers.
 */
using FastReport;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_report_create : Form
    {
        /// <summary>
        /// Concatenated into the create command and into the query that refills cmb_reports, so it
        /// must be set before saving.
        /// </summary>
        public string urow = "####";
        /// <summary>
        /// True only from btn_new_Click until btn_cancel_Click; btn_save_Click uses it to pick the
        /// create command over the update command.
        /// </summary>
        bool has_data = false;
        /// <summary>
        /// Set to true after any database write from this form, either a save or a committed cell
        /// edit.
        /// </summary>
        public bool ok = false;
        /// <summary>
        /// When true, cmb_reports_SelectedIndexChanged returns at once and leaves both grids
        /// unchanged.
        /// </summary>
        bool from_login = false;
        /// <summary>
        /// Cell text captured in CellBeginEdit so that CellEndEdit can put it back if the edit
        /// leaves nothing.
        /// </summary>
        string report_value = "";
        /// <summary>
        /// Employee rows read by column name as id_employee, full_name and position; every grid
        /// rebuild copies from here, so it must be filled first.
        /// </summary>
        DataTable dt = new DataTable();

        public frm_report_create()
        {
            InitializeComponent();
            utility.EnableDoubleBuffered(this);
        }

        /// <summary>
        /// Moves one row to the end of the chosen list; RowIndex is -1 for the header row, which is
        /// ignored. The three cells are copied as strings, so a row with a null cell would throw
        /// here.
        /// </summary>
        private void dgv_fields_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Appending fires RowsAdded, which reruns the toolbar logic and hides cmb_reports.
            dgv_selected_fields.Rows.Insert(dgv_selected_fields.RowCount,
                dgv_fields[0, e.RowIndex].Value.ToString(),
                dgv_fields[1, e.RowIndex].Value.ToString(),
                dgv_fields[2, e.RowIndex].Value.ToString());

            dgv_fields.Rows.RemoveAt(e.RowIndex);

            // Called directly because the current row may not change, yet the move buttons must be
            // shown or hidden for the new row count.
            dgv_selected_fields_SelectionChanged(null, null);
        }

        /// <summary>
        /// Mirror of dgv_fields_CellDoubleClick: returns one chosen row to the end of the available
        /// list.
        /// </summary>
        private void dgv_selected_fields_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            dgv_fields.Rows.Insert(dgv_fields.RowCount,
                dgv_selected_fields[0, e.RowIndex].Value.ToString(),
                dgv_selected_fields[1, e.RowIndex].Value.ToString(),
                dgv_selected_fields[2, e.RowIndex].Value.ToString());

            dgv_selected_fields.Rows.RemoveAt(e.RowIndex);

            dgv_selected_fields_SelectionChanged(null, null);
        }

        /// <summary>
        /// The count is read once; all rows are copied first and then index 0 is removed count
        /// times, because each removal shifts the rest up. With 3 rows, rows 0, 1 and 2 are copied,
        /// then RemoveAt(0) runs three times.
        /// </summary>
        private void btn_add_all_Click(object sender, EventArgs e)
        {
            int count = dgv_fields.Rows.Count;

            for (int i = 0; i < count; i++)
            {
                dgv_selected_fields.Rows.Insert(dgv_selected_fields.Rows.Count,
                    dgv_fields[0, i].Value.ToString(),
                    dgv_fields[1, i].Value.ToString(),
                    dgv_fields[2, i].Value.ToString());
            }

            for (int i = 0; i < count; i++)
            {
                dgv_fields.Rows.RemoveAt(0);
            }

            dgv_selected_fields_SelectionChanged(null, null);
        }

        /// <summary>
        /// Same two-pass copy and remove as btn_add_all_Click, in the other direction.
        /// </summary>
        private void btn_remove_all_Click(object sender, EventArgs e)
        {
            int count = dgv_selected_fields.Rows.Count;

            for (int i = 0; i < count; i++)
            {
                dgv_fields.Rows.Insert(dgv_fields.Rows.Count,
                    dgv_selected_fields[0, i].Value.ToString(),
                    dgv_selected_fields[1, i].Value.ToString(),
                    dgv_selected_fields[2, i].Value.ToString());
            }

            for (int i = 0; i < count; i++)
            {
                dgv_selected_fields.Rows.RemoveAt(0);
            }

            dgv_selected_fields_SelectionChanged(null, null);
        }

        /// <summary>
        /// Enters create mode: every employee in dt goes back into the left grid and the chosen
        /// list is emptied. Disabling btn_new is what later handlers read as create mode.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            has_data = true;
            btn_select_persons.Tag = "";

            dgv_fields.Rows.Clear();
            dgv_selected_fields.Rows.Clear();

            // Inserting at i equals appending, since the grid was just cleared.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dgv_fields.Rows.Insert(i,
                    dt.Rows[i]["id_employee"].ToString(),
                    dt.Rows[i]["full_name"].ToString(),
                    dt.Rows[i]["position"].ToString());
            }

            txt_report_name.Text = "";
            txt_report_name.Enabled = true;
            lbl_report_list.Visible = false;
            cmb_reports.Visible = false;
            txt_report_name.Focus();

            btn_new.Enabled = false;
            btn_cancel.Enabled = true;
            btn_delete.Enabled = false;
        }

        /// <summary>
        /// Inserts a copy of the current row one position higher, then removes the current row and
        /// sets a new current cell. It relies on dgv_selected_fields_SelectionChanged hiding this
        /// button on row 0, where Index - 1 would be -1. The two branches differ only in the row
        /// offset of the new current cell, chosen by whether the current row is the last one.
        /// </summary>
        private void btn_move_up_Click(object sender, EventArgs e)
        {
            dgv_selected_fields.Rows.Insert(dgv_selected_fields.CurrentRow.Index - 1,
                dgv_selected_fields[0, dgv_selected_fields.CurrentRow.Index].Value.ToString(),
                dgv_selected_fields[1, dgv_selected_fields.CurrentRow.Index].Value.ToString(),
                dgv_selected_fields[2, dgv_selected_fields.CurrentRow.Index].Value.ToString());

            if (dgv_selected_fields.CurrentRow.Index != dgv_selected_fields.RowCount - 1)
            {
                dgv_selected_fields.Rows.RemoveAt(dgv_selected_fields.CurrentRow.Index);
                dgv_selected_fields.CurrentCell = dgv_selected_fields[1, dgv_selected_fields.CurrentRow.Index - 2];
            }
            else
            {
                dgv_selected_fields.Rows.RemoveAt(dgv_selected_fields.CurrentRow.Index);
                dgv_selected_fields.CurrentCell = dgv_selected_fields[1, dgv_selected_fields.CurrentRow.Index - 1];
            }

            dgv_selected_fields_SelectionChanged(null, null);
        }

        /// <summary>
        /// Inserts a copy two places down, which lands just below the next row, then removes the
        /// original. With A, B, C and A current: A, B, A', C, then B, A', C. The button is hidden
        /// on the last row, where Index + 2 would be past the end.
        /// </summary>
        private void btn_move_down_Click(object sender, EventArgs e)
        {
            dgv_selected_fields.Rows.Insert(dgv_selected_fields.CurrentRow.Index + 2,
                dgv_selected_fields[0, dgv_selected_fields.CurrentRow.Index].Value.ToString(),
                dgv_selected_fields[1, dgv_selected_fields.CurrentRow.Index].Value.ToString(),
                dgv_selected_fields[2, dgv_selected_fields.CurrentRow.Index].Value.ToString());

            dgv_selected_fields.Rows.RemoveAt(dgv_selected_fields.CurrentRow.Index);
            dgv_selected_fields.CurrentCell = dgv_selected_fields[1, dgv_selected_fields.CurrentRow.Index + 1];

            dgv_selected_fields_SelectionChanged(null, null);
        }

        /// <summary>
        /// Also called directly after every move. With no current row both buttons hide, and with a
        /// single row both hide, since that row is both first and last.
        /// </summary>
        private void dgv_selected_fields_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_selected_fields.CurrentRow == null || dgv_selected_fields.CurrentRow.Index == 0)
            {
                btn_move_up.Visible = false;
            }
            else
            {
                btn_move_up.Visible = true;
            }

            if (dgv_selected_fields.CurrentRow == null || dgv_selected_fields.CurrentRow.Index == dgv_selected_fields.RowCount - 1)
            {
                btn_move_down.Visible = false;
            }
            else
            {
                btn_move_down.Visible = true;
            }
        }

        /// <summary>
        /// Builds selected_ids by appending each chosen id followed by the same literal it starts
        /// with, keeping grid order. The same literal is stripped from the name and single quotes
        /// are doubled before the name is concatenated into the command.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            DbAccess db = new DbAccess();
            db.Open();
            string selected_ids = "####";

            txt_report_name.Text = txt_report_name.Text.Replace("####", "");

            for (int i = 0; i < dgv_selected_fields.RowCount; i++)
            {
                selected_ids = selected_ids + dgv_selected_fields["cl_selected_id", i].Value.ToString() + "####";
            }

            // In create mode the command carries urow; otherwise it updates the report given by
            // cmb_reports.SelectedValue.
            if (has_data)
            {
                db.Execute("####" + urow +
                           "####" + txt_report_name.Text.Replace("'", "''") +
                           "####" + btn_select_persons.Tag.ToString() +
                           "####" + selected_ids +
                           "####", false);
                MessageBox.Show("####");
            }
            else
            {
                db.Execute("####" + txt_report_name.Text.Replace("'", "''") +
                           "####" + btn_select_persons.Tag.ToString() +
                           "####" + selected_ids +
                           "####" + cmb_reports.SelectedValue.ToString(), false);
                MessageBox.Show("####");
            }

            // Rebinding the list can change the selection and so run
            // cmb_reports_SelectedIndexChanged.
            cmb_reports.DataSource = db.GetTable("####" + urow);
            db.Close();
            ok = true;
            // Save is only enabled while btn_new is disabled, so this takes the Load branch of
            // btn_cancel_Click and turns btn_new back on.
            btn_cancel_Click(null, null);
        }

        /// <summary>
        /// Any change to the chosen list reruns the toolbar logic and hides the report picker until
        /// save or cancel.
        /// </summary>
        private void dgv_selected_fields_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            txt_report_name_TextChanged(null, null);
            cmb_reports.Visible = false;
        }

        private void dgv_selected_fields_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            txt_report_name_TextChanged(null, null);
            cmb_reports.Visible = false;
        }

        /// <summary>
        /// Sets the toolbar for the current mode. In create mode an empty name turns off save and
        /// delete. Otherwise, with no chosen rows, new, save and delete are off, and cancel is
        /// turned on if the view was in browse mode. With chosen rows, only save and cancel are on.
        /// </summary>
        private void txt_report_name_TextChanged(object sender, EventArgs e)
        {
            if (!btn_new.Enabled && txt_report_name.TextLength == 0)
            {
                btn_save.Enabled = false;
                btn_delete.Enabled = false;
            }
            else
            {
                if (dgv_selected_fields.RowCount == 0)
                {
                    if (btn_new.Enabled)
                    {
                        btn_cancel.Enabled = true;
                    }
                    btn_delete.Enabled = false;
                    btn_new.Enabled = false;
                    btn_save.Enabled = false;
                }
                else
                {
                    btn_new.Enabled = false;
                    btn_cancel.Enabled = true;
                    btn_save.Enabled = true;
                    btn_delete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Loads a saved report: the first row of the query gives a comma-separated id list and the
        /// value kept in btn_select_persons.Tag. It requires at least one row, since Rows[0] is
        /// read.
        /// </summary>
        private void cmb_reports_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (from_login || cmb_reports.SelectedValue == null)
            {
                return;
            }

            dgv_selected_fields.Rows.Clear();
            DbAccess db = new DbAccess();

            // Both controls are disabled when the selected value equals this one literal.
            txt_report_name.Enabled = cmb_reports.SelectedValue.ToString() != "####";
            btn_select_persons.Enabled = cmb_reports.SelectedValue.ToString() != "####";

            DataTable dt_person = db.GetTable("####" + cmb_reports.SelectedValue.ToString());
            string[] items = dt_person.Rows[0]["id_employee_on_dept"].ToString().Split(',');
            btn_select_persons.Tag = dt_person.Rows[0]["####"].ToString();

            dgv_fields.Rows.Clear();
            txt_report_name.Text = cmb_reports.Text;

            // Empty entries from Split are skipped; "5,7," gives "5", "7" and "".
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] == "")
                {
                    continue;
                }

                // Builds a DataTable filter such as "id_employee = 5"; ids absent from dt are
                // skipped, so the chosen grid keeps the saved order.
                DataRow[] dr = dt.Select("id_employee = " + items[i]);
                if (dr.Length == 0) continue;

                dgv_selected_fields.Rows.Insert(dgv_selected_fields.Rows.Count,
                    dr[0]["id_employee"].ToString(),
                    dr[0]["full_name"].ToString(),
                    dr[0]["position"].ToString());
            }

            // Each employee is appended and then removed again if its id is in the list, so the
            // left grid keeps dt order minus the chosen ids.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dgv_fields.Rows.Insert(dgv_fields.Rows.Count,
                    dt.Rows[i]["id_employee"].ToString(),
                    dt.Rows[i]["full_name"].ToString(),
                    dt.Rows[i]["position"].ToString());

                for (int j = 0; j < items.Length; j++)
                {
                    if (items[j] == "")
                    {
                        continue;
                    }

                    if (items[j] == dt.Rows[i]["id_employee"].ToString())
                    {
                        dgv_fields.Rows.RemoveAt(dgv_fields.Rows.Count - 1);
                        break;
                    }
                }
            }

            // Clearing and filling the grids above ran the toolbar logic through RowsAdded and
            // RowsRemoved; these lines restore browse mode afterwards.
            cmb_reports.Visible = true;
            btn_cancel.Enabled = false;
            btn_save.Enabled = false;
            btn_new.Enabled = true;
            btn_delete.Enabled = true;
        }

        /// <summary>
        /// has_data is cleared first, so a later save takes the update command. In browse mode the
        /// report is reloaded from the database, which drops unsaved moves; in create mode the form
        /// reloads and btn_new is turned back on.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            has_data = false;
            lbl_report_list.Visible = true;
            cmb_reports.Visible = true;
            btn_cancel.Enabled = false;
            btn_save.Enabled = false;
            btn_delete.Enabled = false;

            if (btn_new.Enabled)
            {
                cmb_reports_SelectedIndexChanged(null, null);
            }
            else
            {
                frm_report_create_Load(null, null);
                btn_new.Enabled = true;
            }
        }

        /// <summary>
        /// Reuses the double-click move for the current cell; the handler returns when there is no
        /// current cell.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (dgv_fields.CurrentCell == null)
            {
                return;
            }

            dgv_fields_CellDoubleClick(null, new DataGridViewCellEventArgs(dgv_fields.CurrentCell.ColumnIndex, dgv_fields.CurrentCell.RowIndex));
        }

        private void btn_remove_Click(object sender, EventArgs e)
        {
            if (dgv_selected_fields.CurrentCell == null)
            {
                return;
            }

            dgv_selected_fields_CellDoubleClick(null, new DataGridViewCellEventArgs(dgv_selected_fields.CurrentCell.ColumnIndex, dgv_selected_fields.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Stores the text before editing starts.
        /// </summary>
        private void dgv_fields_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            report_value = dgv_fields[e.ColumnIndex, e.RowIndex].Value.ToString();
        }

        /// <summary>
        /// An edit that is empty once the literal is stripped is reverted. Otherwise the new text,
        /// with quotes doubled, is written at once for the row's hidden id; only the third column
        /// is editable.
        /// </summary>
        private void dgv_fields_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_fields[e.ColumnIndex, e.RowIndex].Value.ToString().Replace("####", "") == "")
            {
                dgv_fields[e.ColumnIndex, e.RowIndex].Value = report_value;
            }
            else
            {
                DbAccess db = new DbAccess();
                db.Execute("####" + dgv_fields[e.ColumnIndex, e.RowIndex].Value.ToString().Replace("'", "''") +
                           "####" + dgv_fields["cl_field_id", e.RowIndex].Value.ToString(), false);
                ok = true;
            }
        }

        /// <summary>
        /// Same capture as dgv_fields_CellBeginEdit, for the chosen grid.
        /// </summary>
        private void dgv_selected_fields_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            report_value = dgv_selected_fields[e.ColumnIndex, e.RowIndex].Value.ToString();
        }

        /// <summary>
        /// Same revert-or-write rule as dgv_fields_CellEndEdit, keyed by cl_selected_id.
        /// </summary>
        private void dgv_selected_fields_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_selected_fields[e.ColumnIndex, e.RowIndex].Value.ToString().Replace("####", "") == "")
            {
                dgv_selected_fields[e.ColumnIndex, e.RowIndex].Value = report_value;
            }
            else
            {
                DbAccess db = new DbAccess();
                db.Execute("####" + dgv_selected_fields[e.ColumnIndex, e.RowIndex].Value.ToString().Replace("'", "''") +
                           "####" + dgv_selected_fields["cl_selected_id", e.RowIndex].Value.ToString(), false);
                ok = true;
            }
        }

        /// <summary>
        /// Wraps Tag in the literal on both sides and marks each person whose key, wrapped the same
        /// way, occurs in it by setting a column to 1. The table goes through a static field of
        /// frm_select_multi_person, and on ok the static selected_row becomes the new Tag.
        /// </summary>
        private void btn_select_persons_Click(object sender, EventArgs e)
        {
            DbAccess db = new DbAccess();
            DataTable dt_persons = db.GetTable("####");
            string selected = "####" + btn_select_persons.Tag.ToString() + "####";

            for (int i = 0; i < dt_persons.Rows.Count; i++)
            {
                if (selected.Contains("####" + dt_persons.Rows[i]["####"].ToString() + "####"))
                {
                    dt_persons.Rows[i]["####"] = 1;
                }
            }

            frm_select_multi_person frm = new frm_select_multi_person();
            frm_select_multi_person.dt = dt_persons;
            frm.ShowDialog();

            if (frm.ok)
            {
                btn_select_persons.Tag = frm_select_multi_person.selected_row;
                txt_report_name_TextChanged(null, null);
            }
        }

        /// <summary>
        /// Disposes the designer container, when it exists, before the base form.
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
        /// Creates the controls and wires the grid, button and Load events to the handlers above.
        /// Both grids forbid adding or deleting rows by the user, so rows change only through these
        /// handlers. The id columns are hidden and the name columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_create));
            this.txt_report_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_new = new System.Windows.Forms.ToolStripButton();
            this.btn_cancel = new System.Windows.Forms.ToolStripButton();
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.btn_delete = new System.Windows.Forms.ToolStripButton();
            this.grp_fields = new System.Windows.Forms.GroupBox();
            this.btn_remove = new DevComponents.DotNetBar.ButtonX();
            this.btn_remove_all = new DevComponents.DotNetBar.ButtonX();
            this.btn_move_down = new DevComponents.DotNetBar.ButtonX();
            this.btn_move_up = new DevComponents.DotNetBar.ButtonX();
            this.btn_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_add_all = new DevComponents.DotNetBar.ButtonX();
            this.dgv_fields = new System.Windows.Forms.DataGridView();
            this.cl_field_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_field_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_field_caption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_selected_fields = new System.Windows.Forms.DataGridView();
            this.cl_selected_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_selected_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_selected_caption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_report_name = new DevComponents.DotNetBar.LabelX();
            this.cmb_reports = new System.Windows.Forms.ComboBox();
            this.lbl_report_list = new DevComponents.DotNetBar.LabelX();
            this.lbl_title = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_select_persons = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.grp_fields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_selected_fields)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_report_name
            // 
            this.txt_report_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_report_name.Border.Class = "TextBoxBorder";
            this.txt_report_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_report_name.Location = new System.Drawing.Point(300, 10);
            this.txt_report_name.Name = "txt_report_name";
            this.txt_report_name.Size = new System.Drawing.Size(280, 22);
            this.txt_report_name.TabIndex = 0;
            this.txt_report_name.Tag = "####";
            this.txt_report_name.TextChanged += new System.EventHandler(this.txt_report_name_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_new,
            this.btn_cancel,
            this.btn_save,
            this.btn_delete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 40);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_new
            // 
            this.btn_new.Image = global::TimeWork.Properties.Resources.doc_type_pdf_icon;
            this.btn_new.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(70, 37);
            this.btn_new.Tag = "";
            this.btn_new.Text = "####";
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Image = global::TimeWork.Properties.Resources.doc_type_xls_icon;
            this.btn_cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_cancel.ImageTransparentColor = System.Drawing.Color.White;
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(70, 37);
            this.btn_cancel.Text = "####";
            this.btn_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Image = global::TimeWork.Properties.Resources.doc_type_word_icon;
            this.btn_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(70, 37);
            this.btn_save.Text = "####";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Image = global::TimeWork.Properties.Resources.printer_icon;
            this.btn_delete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(70, 37);
            this.btn_delete.Text = "####";
            this.btn_delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // grp_fields
            // 
            this.grp_fields.BackColor = System.Drawing.Color.Transparent;
            this.grp_fields.Controls.Add(this.btn_remove);
            this.grp_fields.Controls.Add(this.btn_remove_all);
            this.grp_fields.Controls.Add(this.btn_move_down);
            this.grp_fields.Controls.Add(this.btn_move_up);
            this.grp_fields.Controls.Add(this.btn_add);
            this.grp_fields.Controls.Add(this.btn_add_all);
            this.grp_fields.Controls.Add(this.dgv_fields);
            this.grp_fields.Controls.Add(this.dgv_selected_fields);
            this.grp_fields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_fields.Location = new System.Drawing.Point(0, 100);
            this.grp_fields.Name = "grp_fields";
            this.grp_fields.Size = new System.Drawing.Size(700, 360);
            this.grp_fields.TabIndex = 0;
            this.grp_fields.TabStop = false;
            this.grp_fields.Text = "####";
            // 
            // btn_remove
            // 
            this.btn_remove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_remove.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_remove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_remove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_remove.Location = new System.Drawing.Point(310, 160);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(60, 35);
            this.btn_remove.TabIndex = 4;
            this.btn_remove.Text = "####";
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
            // 
            // btn_remove_all
            // 
            this.btn_remove_all.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_remove_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_remove_all.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_remove_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_remove_all.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_remove_all.Location = new System.Drawing.Point(310, 200);
            this.btn_remove_all.Name = "btn_remove_all";
            this.btn_remove_all.Size = new System.Drawing.Size(60, 35);
            this.btn_remove_all.TabIndex = 5;
            this.btn_remove_all.Text = "####";
            this.btn_remove_all.Click += new System.EventHandler(this.btn_remove_all_Click);
            // 
            // btn_move_down
            // 
            this.btn_move_down.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_move_down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_move_down.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_move_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_move_down.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_move_down.Image = global::TimeWork.Properties.Resources.arrow_down_icon;
            this.btn_move_down.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_move_down.Location = new System.Drawing.Point(660, 165);
            this.btn_move_down.Name = "btn_move_down";
            this.btn_move_down.Size = new System.Drawing.Size(30, 35);
            this.btn_move_down.TabIndex = 7;
            this.btn_move_down.Text = "####";
            this.btn_move_down.Click += new System.EventHandler(this.btn_move_down_Click);
            // 
            // btn_move_up
            // 
            this.btn_move_up.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_move_up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_move_up.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_move_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_move_up.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_move_up.Image = global::TimeWork.Properties.Resources.arrow_up_icon;
            this.btn_move_up.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_move_up.Location = new System.Drawing.Point(660, 120);
            this.btn_move_up.Name = "btn_move_up";
            this.btn_move_up.Size = new System.Drawing.Size(30, 35);
            this.btn_move_up.TabIndex = 6;
            this.btn_move_up.Text = "####";
            this.btn_move_up.Click += new System.EventHandler(this.btn_move_up_Click);
            // 
            // btn_add
            // 
            this.btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_add.Location = new System.Drawing.Point(310, 60);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(60, 35);
            this.btn_add.TabIndex = 2;
            this.btn_add.Text = "####";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_add_all
            // 
            this.btn_add_all.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_add_all.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_add_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add_all.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_add_all.Location = new System.Drawing.Point(310, 100);
            this.btn_add_all.Name = "btn_add_all";
            this.btn_add_all.Size = new System.Drawing.Size(60, 35);
            this.btn_add_all.TabIndex = 3;
            this.btn_add_all.Text = "####";
            this.btn_add_all.Click += new System.EventHandler(this.btn_add_all_Click);
            // 
            // dgv_fields
            // 
            this.dgv_fields.AllowUserToAddRows = false;
            this.dgv_fields.AllowUserToDeleteRows = false;
            this.dgv_fields.AllowUserToResizeColumns = false;
            this.dgv_fields.AllowUserToResizeRows = false;
            this.dgv_fields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgv_fields.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_fields.BackgroundColor = System.Drawing.Color.White;
            this.dgv_fields.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_fields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_fields.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_field_id,
            this.cl_field_name,
            this.cl_field_caption});
            this.dgv_fields.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_fields.GridColor = System.Drawing.Color.Silver;
            this.dgv_fields.Location = new System.Drawing.Point(10, 20);
            this.dgv_fields.MultiSelect = false;
            this.dgv_fields.Name = "dgv_fields";
            this.dgv_fields.RowHeadersVisible = false;
            this.dgv_fields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_fields.Size = new System.Drawing.Size(290, 330);
            this.dgv_fields.TabIndex = 0;
            this.dgv_fields.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_fields_CellBeginEdit);
            this.dgv_fields.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_fields_CellDoubleClick);
            this.dgv_fields.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_fields_CellEndEdit);
            // 
            // cl_field_id
            // 
            this.cl_field_id.HeaderText = "id_employee";
            this.cl_field_id.Name = "cl_field_id";
            this.cl_field_id.Visible = false;
            // 
            // cl_field_name
            // 
            this.cl_field_name.HeaderText = "####";
            this.cl_field_name.Name = "cl_field_name";
            this.cl_field_name.ReadOnly = true;
            // 
            // cl_field_caption
            // 
            this.cl_field_caption.HeaderText = "####";
            this.cl_field_caption.Name = "cl_field_caption";
            // 
            // dgv_selected_fields
            // 
            this.dgv_selected_fields.AllowUserToAddRows = false;
            this.dgv_selected_fields.AllowUserToDeleteRows = false;
            this.dgv_selected_fields.AllowUserToResizeColumns = false;
            this.dgv_selected_fields.AllowUserToResizeRows = false;
            this.dgv_selected_fields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_selected_fields.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_selected_fields.BackgroundColor = System.Drawing.Color.White;
            this.dgv_selected_fields.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_selected_fields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_selected_fields.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_selected_id,
            this.cl_selected_name,
            this.cl_selected_caption});
            this.dgv_selected_fields.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_selected_fields.GridColor = System.Drawing.Color.Silver;
            this.dgv_selected_fields.Location = new System.Drawing.Point(380, 20);
            this.dgv_selected_fields.MultiSelect = false;
            this.dgv_selected_fields.Name = "dgv_selected_fields";
            this.dgv_selected_fields.RowHeadersVisible = false;
            this.dgv_selected_fields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_selected_fields.Size = new System.Drawing.Size(270, 330);
            this.dgv_selected_fields.TabIndex = 1;
            this.dgv_selected_fields.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_selected_fields_CellBeginEdit);
            this.dgv_selected_fields.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_selected_fields_CellDoubleClick);
            this.dgv_selected_fields.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_selected_fields_CellEndEdit);
            this.dgv_selected_fields.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgv_selected_fields_RowsAdded);
            this.dgv_selected_fields.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgv_selected_fields_RowsRemoved);
            this.dgv_selected_fields.SelectionChanged += new System.EventHandler(this.dgv_selected_fields_SelectionChanged);
            // 
            // cl_selected_id
            // 
            this.cl_selected_id.HeaderText = "id_employee";
            this.cl_selected_id.Name = "cl_selected_id";
            this.cl_selected_id.Visible = false;
            // 
            // cl_selected_name
            // 
            this.cl_selected_name.HeaderText = "####";
            this.cl_selected_name.Name = "cl_selected_name";
            this.cl_selected_name.ReadOnly = true;
            // 
            // cl_selected_caption
            // 
            this.cl_selected_caption.HeaderText = "####";
            this.cl_selected_caption.Name = "cl_selected_caption";
            // 
            // lbl_report_name
            // 
            this.lbl_report_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_report_name.AutoSize = true;
            this.lbl_report_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_report_name.BackgroundStyle.Class = "";
            this.lbl_report_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_report_name.Location = new System.Drawing.Point(590, 12);
            this.lbl_report_name.Name = "lbl_report_name";
            this.lbl_report_name.Size = new System.Drawing.Size(90, 20);
            this.lbl_report_name.TabIndex = 3;
            this.lbl_report_name.Text = "####";
            // 
            // cmb_reports
            // 
            this.cmb_reports.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_reports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_reports.FormattingEnabled = true;
            this.cmb_reports.Location = new System.Drawing.Point(300, 38);
            this.cmb_reports.Name = "cmb_reports";
            this.cmb_reports.Size = new System.Drawing.Size(280, 22);
            this.cmb_reports.TabIndex = 1;
            this.cmb_reports.SelectedIndexChanged += new System.EventHandler(this.cmb_reports_SelectedIndexChanged);
            // 
            // lbl_report_list
            // 
            this.lbl_report_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_report_list.AutoSize = true;
            this.lbl_report_list.BackColor = System.Drawing.Color.Transparent;
            this.lbl_report_list.BackgroundStyle.Class = "";
            this.lbl_report_list.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_report_list.Location = new System.Drawing.Point(590, 40);
            this.lbl_report_list.Name = "lbl_report_list";
            this.lbl_report_list.Size = new System.Drawing.Size(90, 20);
            this.lbl_report_list.TabIndex = 4;
            this.lbl_report_list.Text = "####";
            // 
            // lbl_title
            // 
            this.lbl_title.BackColor = System.Drawing.Color.White;
            this.lbl_title.BackgroundStyle.Class = "";
            this.lbl_title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(700, 30);
            this.lbl_title.TabIndex = 2;
            this.lbl_title.Text = "####";
            this.lbl_title.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.grp_fields);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.lbl_title);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 40);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(700, 460);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_select_persons);
            this.panel1.Controls.Add(this.lbl_report_list);
            this.panel1.Controls.Add(this.lbl_report_name);
            this.panel1.Controls.Add(this.cmb_reports);
            this.panel1.Controls.Add(this.txt_report_name);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 70);
            this.panel1.TabIndex = 1;
            // 
            // btn_select_persons
            // 
            this.btn_select_persons.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_select_persons.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_select_persons.Image = global::TimeWork.Properties.Resources.persons_icon;
            this.btn_select_persons.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btn_select_persons.Location = new System.Drawing.Point(150, 10);
            this.btn_select_persons.Name = "btn_select_persons";
            this.btn_select_persons.Size = new System.Drawing.Size(130, 50);
            this.btn_select_persons.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_select_persons.TabIndex = 2;
            this.btn_select_persons.Text = "####";
            this.btn_select_persons.Visible = false;
            this.btn_select_persons.Click += new System.EventHandler(this.btn_select_persons_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "####";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "####";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "####";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "####";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "####";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "####";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 150;
            // 
            // frm_report_create
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_report_create";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "####";
            this.Load += new System.EventHandler(this.frm_report_create_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grp_fields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_selected_fields)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
