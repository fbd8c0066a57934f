/*
 * Lets a user load people into a grid, type a new code beside each current one, and apply the
 * change for the date range in the two calendar controls. The person picker fills the grid with
 * every row checked, and clicking a code cell looks up a name into the cell to its right. The run
 * handler makes two passes over checked rows: the first only validates and stops at the first bad
 * code, and the second sends built commands through one QueueAttribute per run and advances the
 * progress bar. While the second pass runs, its toolbar button is disabled, and the closing
 * handler checks that to keep the form open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_change_pid_group : Form
    {
        /// <summary>
        /// Starts false and becomes true only when a run with chkFull checked completes the second
        /// pass; it is public so code holding the form can read it.
        /// </summary>
        public bool ok;

        public frm_change_pid_group()
        {
            // ok is reset before the designer builds the controls; Functions.FormatStyle is called
            // after InitializeComponent so the controls already exist when it gets the form.
            ok = false;
            InitializeComponent();
            Functions.FormatStyle(this);
        }

        /// <summary>
        /// Swallows every typed key except digits and Backspace, so codes typed through the grid
        /// stay numeric.
        /// </summary>
        private void dgv1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // These only receive TryParse results; the command text is built from the string forms
            // of the codes.
            long oldPid = 0, newPid = 0;
            progressBarX1.Visible = true;
            progressBarX1.Value = 0;
            progressBarX1.Text = "";
            string message;
            // The dates are checked first; on failure the returned message is shown and nothing
            // else runs, though the progress bar has already been shown and reset.
            if (!ConditionManager.EditTemplate(calFrom.Text, calTo.Text, out message))
            {
                GroupEditor.EditTemplate(message);
            }
            else
            {
                // A false result from this call ends the handler before either pass.
                if (!EmulatorDictionary.EditTemplate(SelectionInvoker.EditTemplate(1324793)))
                    return;
                QueueAttribute db;
                string pid, newPidText;
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    // Unset check cells are stored as false so the (bool) casts here and in the
                    // second pass never meet null.
                    if (dgv1[colSelect.Index, i].Value == null)
                        dgv1[colSelect.Index, i].Value = false;
                    if ((bool)dgv1[colSelect.Index, i].Value)
                    {
                        dgv1[colSelect.Index, i].Selected = true;
                        // DoEvents lets the grid repaint the selected cell mid-loop, and it also
                        // processes any other pending input while the loop runs.
                        Application.DoEvents();
                        if (dgv1[colPid.Index, i].Value == null)
                            dgv1[colPid.Index, i].Value = "";
                        if (dgv1[colNewPid.Index, i].Value == null)
                            dgv1[colNewPid.Index, i].Value = "";
                        // Every occurrence of one fixed string is removed from both codes before
                        // parsing; the second pass repeats the same removal, so both passes
                        // compare the same form.
                        pid = Convert.ToString(dgv1[colPid.Index, i].Value).Replace(SelectionInvoker.EditTemplate(69), "");
                        newPidText = Convert.ToString(dgv1[colNewPid.Index, i].Value).Replace(SelectionInvoker.EditTemplate(69), "");
                        // The first unparsable code stops the whole run: the row turns pink, a
                        // marker goes into the name column and a message names the code. No
                        // command has been sent yet, because this pass only validates.
                        if (!long.TryParse(pid, out oldPid))
                        {
                            dgv1[colName.Index, i].Value = SelectionInvoker.EditTemplate(1324921);
                            dgv1.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                            GroupEditor.EditTemplate(string.Concat(SelectionInvoker.EditTemplate(1324940), pid, SelectionInvoker.EditTemplate(1324969)));
                            return;
                        }
                        if (!long.TryParse(newPidText, out newPid))
                        {
                            dgv1[colNewName.Index, i].Value = SelectionInvoker.EditTemplate(1324921);
                            dgv1.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                            GroupEditor.EditTemplate(string.Concat(SelectionInvoker.EditTemplate(1325011), newPidText, SelectionInvoker.EditTemplate(1324969)));
                            return;
                        }
                        // A row that validates now loses any pink left from an earlier run.
                        dgv1.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
                    }
                }
                // Disabling this button also blocks closing the form until the loop ends, because
                // FormClosing cancels while it is disabled; it is re-enabled even when the loop
                // throws.
                toolStripButton2.Enabled = false;
                try
                {
                db = new QueueAttribute();
                db.FormatStore();
                // Single quotes in the dates are doubled before the dates are concatenated into
                // command text.
                string fromDate = calFrom.Text.Replace("'", "''");
                string toDate = calTo.Text.Replace("'", "''");
                // Both rows of the second pass are read again here, not taken from the first pass,
                // so any cell edited during DoEvents between the passes is parsed again; a row that
                // no longer holds numeric codes is coloured and skipped.
                for (int row = 0; row < dgv1.Rows.Count; row++)
                {
                    if (!(bool)dgv1[colSelect.Index, row].Value)
                        continue;
                    dgv1[colSelect.Index, row].Selected = true;
                    Application.DoEvents();
                    string currentPid = Convert.ToString(dgv1[colPid.Index, row].Value).Replace(SelectionInvoker.EditTemplate(69), "");
                    string targetPid = Convert.ToString(dgv1[colNewPid.Index, row].Value).Replace(SelectionInvoker.EditTemplate(69), "");
                    // A row whose code would not change sends no command; for example "105" to
                    // "105" is skipped, and the progress bar does not move for it.
                    if (currentPid == targetPid)
                        continue;
                    if (!long.TryParse(currentPid, out oldPid) || !long.TryParse(targetPid, out newPid))
                    {
                        dgv1.Rows[row].DefaultCellStyle.BackColor = Color.LightPink;
                        continue;
                    }
                    DataTable records, dt;
                    // With chkFull checked, a query on the target code runs first; if it returns
                    // rows, a message is shown and the row turns pink, and the extra command built
                    // from targetPid and currentPid is then sent as well.
                    if (chkFull.Checked)
                    {
                        dt = db.gye(string.Concat(SelectionInvoker.EditTemplate(1325050), targetPid));
                        if (dt.Rows.Count > 0)
                        {
                            GroupEditor.EditTemplate(string.Concat(SelectionInvoker.EditTemplate(1324940), targetPid, SelectionInvoker.EditTemplate(1255808)));
                            dgv1.Rows[row].DefaultCellStyle.BackColor = Color.LightPink;
                        }
                        db.EditTemplate(string.Concat(new string[] {
                            SelectionInvoker.EditTemplate(1325139), targetPid,
                            SelectionInvoker.EditTemplate(1325206), currentPid,
                            SelectionInvoker.EditTemplate(3934) }), false);
                    }
                    // This command is sent for every changed row and carries both codes and the
                    // escaped date range.
                    db.EditTemplate(string.Concat(new string[] {
                        SelectionInvoker.EditTemplate(1325249), targetPid,
                        SelectionInvoker.EditTemplate(1325300), currentPid,
                        SelectionInvoker.EditTemplate(1325329), fromDate,
                        SelectionInvoker.EditTemplate(1325366), toDate,
                        SelectionInvoker.EditTemplate(14928) }), false);
                    // A fixed query text, run once per changed row after the commands above.
                    records = db.gye(SelectionInvoker.EditTemplate(1325405));
                    DataTable duplicates;
                    int difference;
                    for (int r = 0; r < records.Rows.Count; r++)
                    {
                        // For each record, a query built from three of its columns returns the
                        // matching rows.
                        duplicates = db.gye(string.Concat(new string[] {
                            SelectionInvoker.EditTemplate(1325637), Convert.ToString(records.Rows[r][SelectionInvoker.EditTemplate(3420)]),
                            SelectionInvoker.EditTemplate(976517), Convert.ToString(records.Rows[r][SelectionInvoker.EditTemplate(64687)]),
                            SelectionInvoker.EditTemplate(1325710), Convert.ToString(records.Rows[r][SelectionInvoker.EditTemplate(907701)]),
                            SelectionInvoker.EditTemplate(1325739) }));
                        // Only the first matching row gets the command carrying difference; each
                        // later one gets a second command keyed by its own column value. An empty
                        // result sends nothing for that record.
                        for (int d = 0; d < duplicates.Rows.Count; d++)
                            if (d == 0)
                            {
                                // difference comes from SelectionCollection.EditTemplate applied
                                // to two of the record's columns in the order shown; swapping them
                                // changes what that call receives.
                                difference = SelectionCollection.EditTemplate(
                                    Convert.ToString(records.Rows[r][SelectionInvoker.EditTemplate(907701)]),
                                    Convert.ToString(records.Rows[r][SelectionInvoker.EditTemplate(64687)]));
                                db.EditTemplate(string.Concat(SelectionInvoker.EditTemplate(1325782), difference.ToString(),
                                    SelectionInvoker.EditTemplate(5337), Convert.ToString(duplicates.Rows[d][SelectionInvoker.EditTemplate(5364)])), false);
                            }
                            else
                            {
                                db.EditTemplate(string.Concat(SelectionInvoker.EditTemplate(1325847), Convert.ToString(duplicates.Rows[d][SelectionInvoker.EditTemplate(5364)])), false);
                            }
                    }
                    // An integer percent of all grid rows, checked or not: with 8 rows, row index
                    // 2 gives 100*3/8 = 37.
                    progressBarX1.Value = 100 * (row + 1) / dgv1.Rows.Count;
                    progressBarX1.Text = (row + 1).ToString() + SelectionInvoker.EditTemplate(3195) + dgv1.Rows.Count.ToString();
                }
                // This call and the MethodStack call run once after all rows, and only if no
                // command threw.
                db.gyh();
                MethodStack.EditTemplate();
                if (chkFull.Checked)
                    ok = true;
                progressBarX1.Value = 0;
                }
                finally
                {
                    // Re-enabling here lets the form close again even after an exception.
                    toolStripButton2.Enabled = true;
                }
                // Shown only when the try block finished; an exception skips it.
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1325910));
            }
        }

        private void frm_change_pid_group_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tied to the run button's Enabled flag rather than a separate busy flag, so anything
            // else that disables that button also blocks closing.
            if (!toolStripButton2.Enabled)
                e.Cancel = true;
        }

        private void btnAddPersons_Click(object sender, EventArgs e)
        {
            frm_select_person frm = new frm_select_person();
            // The dialog result is not checked: after the picker closes, the grid is rebuilt from
            // the static row_list whatever the user did.
            frm.ShowDialog();
            // Clearing first means a new pick replaces the earlier rows instead of appending to
            // them.
            dgv1.Rows.Clear();
            for (int i = 0; i < frm_select_person.row_list.Rows.Count; i++)
            {
                // Each person arrives checked, with empty new-code and new-name cells; the value
                // order matches colSelect, colPid, colName, colNewPid, colNewName.
                dgv1.Rows.Add(new object[] {
                    true,
                    Convert.ToString(frm_select_person.row_list.Rows[i][SelectionInvoker.EditTemplate(3420)]),
                    Convert.ToString(frm_select_person.row_list.Rows[i][SelectionInvoker.EditTemplate(50427)]),
                    "",
                    "" });
            }
            // Shows the number of loaded rows, not the number checked.
            lblCount.Text = dgv1.RowCount.ToString();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Selection here only changes the check column, which is what both passes read, not
            // the grid's own cell selection.
            for (int i = 0; i < dgv1.Rows.Count; i++)
                dgv1[colSelect.Index, i].Value = true;
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv1.Rows.Count; i++)
                dgv1[colSelect.Index, i].Value = false;
        }

        private void btnInvertSelection_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                // Null counts as unchecked, so an unset cell ends up checked.
                if (dgv1[colSelect.Index, i].Value == null)
                    dgv1[colSelect.Index, i].Value = false;
                if (((bool)dgv1[colSelect.Index, i].Value))
                    dgv1[colSelect.Index, i].Value = false;
                else
                    dgv1[colSelect.Index, i].Value = true;
            }

        }

        private void dgv1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            string pid;
            long number;
            // A click on an empty cell does nothing. For a code cell, ColumnIndex + 1 relies on
            // column order: colPid is followed by colName and colNewPid by colNewName, so the
            // result lands in the name beside the clicked code.
            if (dgv1[e.ColumnIndex, e.RowIndex].Value == null)
            {
            }
            else if (e.ColumnIndex == colPid.Index || e.ColumnIndex == colNewPid.Index)
            {
                this.Cursor = Cursors.WaitCursor;
                pid = Convert.ToString(dgv1[e.ColumnIndex, e.RowIndex].Value);
                if (!long.TryParse(pid, out number))
                {
                    // A non-numeric code writes the same marker text the run handler uses, into
                    // the name beside it.
                    dgv1[e.ColumnIndex + 1, e.RowIndex].Value = SelectionInvoker.EditTemplate(1324921);
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // A fresh QueueAttribute is created for each click; only the first column of
                    // the first returned row is used, and no match clears the name.
                    QueueAttribute db = new QueueAttribute();
                    DataTable dt = db.gye(string.Concat(SelectionInvoker.EditTemplate(1325941), pid, SelectionInvoker.EditTemplate(48082)));
                    if (dt.Rows.Count > 0)
                        dgv1[e.ColumnIndex + 1, e.RowIndex].Value = Convert.ToString(dt.Rows[0][0]);
                    else
                        dgv1[e.ColumnIndex + 1, e.RowIndex].Value = "";
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void frm_change_pid_group_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws the 1-based row number into the row header. With RowHeadersWidth 50, the text box
        /// spans x 35 to 47, 12 pixels wide and the row's full height, centred both ways.
        /// </summary>
        private void dgv1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            string vv = (e.RowIndex + 1).ToString();
            StringFormat stringF = new System.Drawing.StringFormat();

            stringF.Alignment = StringAlignment.Center;
            stringF.LineAlignment = StringAlignment.Center;
            Rectangle rect = new Rectangle(grid.RowHeadersWidth-15
                                              ,e.RowBounds.Top,
                                              12,
                                              e.RowBounds.Height);
            e.Graphics.DrawString(vv,
             this.Font,
                  System.Drawing.Brushes.Honeydew,
            rect,
            stringF);
        }
    }
}
