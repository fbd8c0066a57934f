/*
 * Shows a two-level attendance summary. A master grid (coj) is filled by a background run, and a
 * detail grid (cof) is filtered to the master grid's selected row. btn_Run_Click resets the shared
 * sessionCollection state, gets a month and a person list, then starts backgroundWorker1, which
 * hands the work to PartitionManager.CleanDirectory. OrderClient builds a DataView RowFilter for
 * the master grid and then re-syncs the detail grid through dgv_sub_son_SelectionChanged. The coq
 * checkbox switches the detail grid between per-row mode and a mode that shows every child of
 * rootId, and the print handlers follow the same switch.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace TimeWork {
    public partial class frm_Lists : Form {
        #region inits

        /// <summary>
        /// Narrows the detail view to rows whose parentID equals rootId and whose cm_name_e equals
        /// the current master row's value. For example, rootId "5" and name "A" give "parentID =
        /// '5' AND cm_name_e = 'A'".
        /// </summary>
        void dgv_sub_son_SelectionChanged(object sender, EventArgs e) {
            // With no current row, the Cells lookup below would throw, so the handler stops here.
            if (coj.CurrentRow == null) return;
            // While cne is true the detail filter and the count labels are left untouched.
            if (cne) return;

            string filter = "cm_name_e = '" + coj.CurrentRow.Cells["cm_name_e"].Value.ToString() + "'";
            ((DataTable) cof.DataSource).DefaultView.RowFilter = "parentID = '" + rootId + "' AND " + filter;
            // cnc keeps the filter string that was actually applied.
            cnc = ((DataTable) cof.DataSource).DefaultView.RowFilter;

            // RowCount is read after the filter is set, so both labels count only the visible
            // rows.
            cox.Text = "تعداد: " + coj.RowCount.ToString() + " ردیف";
            coy.Text = "تعداد: " + cof.RowCount.ToString() + " ردیف";
        }

        /// <summary>
        /// When coq is checked, the whole detail grid is printed grouped by the "نام" column with
        /// no titles. Otherwise the titles come from the selected master row's cm_name_e and
        /// wrk_place_type.
        /// </summary>
        public void tsb_print_sub_Click(object sender, EventArgs e) {
            var xfrmpre = new frm_PrintPreview();

            if (coq.Checked) {
                // An empty detail grid prints nothing.
                if (cof.Rows.Count == 0) return;

                xfrmpre.group_by_name = "نام";
                xfrmpre.set_grid(cof, "",
                    "",
                    "",
                    coz.Text, captionPosition, "",
                    true);
            }
            else {
                if (coj.CurrentRow == null) return;

                xfrmpre.set_grid(cof, "",
                    "غیبت/حضور / " + coj.CurrentRow.Cells["cm_name_e"].Value.ToString(),
                    "محل خدمت " + coj.CurrentRow.Cells["wrk_place_type"].Value.ToString(),
                    coz.Text, captionPosition, "", false);
            }
        }

        /// <summary>
        /// Sends the master grid to a print preview with empty titles, using the same caption
        /// settings as the detail print.
        /// </summary>
        void BuildTreeNode(object sender, EventArgs e) {
            var xfrmpre = new frm_PrintPreview();

            xfrmpre.set_grid(coj, "",
                "",
                "",
                coz.Text, captionPosition, "", false);
        }

        /// <summary>
        /// The order matters: unbind, ensure columns exist, reset the session, select a month,
        /// ensure persons are chosen, then start the worker.
        /// </summary>
        public void btn_Run_Click(object sender, EventArgs e) {
            var persianCalendar = new PersianCalendar();

            // Unbinding first keeps the previous run's rows from showing while the new run is
            // prepared.
            coj.DataSource = null;
            cof.DataSource = null;

            // Columns are added only to an empty grid. A DataGridViewColumn instance can belong to
            // only one grid and cannot be added twice, so a second run reuses the existing
            // columns.
            if (coj.ColumnCount == 0)
                coj.Columns.AddRange(
                    containerList,
                    colorCache,
                    lockHeader,
                    queryID,
                    variableLength,
                    managerMap);

            if (cof.ColumnCount == 0)
                cof.Columns.AddRange(
                    optionsMap,
                    optionsLength,
                    childFilter,
                    uriInstance,
                    parentUserData,
                    categoryLength,
                    rootLock,
                    wrapperHandle,
                    lastColor,
                    fontID,
                    syncObjectInitialized, currentManager, variablePosition);

            // These session fields are read by the worker and by the progress handlers, so they
            // must be cleared before a new run.
            sessionCollection.progcess_text = "";
            sessionCollection.cancel = false;
            sessionCollection.dt_roz.Rows.Clear();
            sessionCollection.dt_mah.Rows.Clear();
            cod.Value = 0;

            // On success, colorList and previousVersion hold the chosen month. previousVersion is
            // later split as a year in its first four characters and a month in characters 5–6.
            if (coi.from_handle_select_month(out colorList, out previousVersion)) {
                sessionCollection.dt_sub_rep.Rows.Clear();
                // If no person list or selected person exists, the employee picker is opened once.
                if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) btn_Employee_Click(null, null);

                // If the picker still left nothing selected, the run is abandoned before any
                // controls are enabled.
                if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) return;

                coa.Visible = true;
                cob.Visible = true;
                coz.Enabled = true;
                cnh.Enabled = true;
                cog.Enabled = true;
                backgroundWorker1.RunWorkerAsync();
            }
            else {
                // A cancelled month selection disables cnh and leaves the grids unbound.
                cnh.Enabled = false;
                sessionCollection.cancel = false;
            }

            // captionPosition is refreshed on both paths because the print handlers pass it to the
            // preview.
            captionPosition = coi.get_caption();
        }

        //-------------------------------

        #endregion inits

        #region error handler

        public void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            // Reporting 0 first lets the progress handler show the starting state before the long
            // call.
            backgroundWorker1.ReportProgress(0);

            // The string round-trip is equal to the option's boolean value.
            sessionCollection.da_today = (options.current_day_taradod_naghes ? "1" : "0") == "1";

            // The worker passes the session, the month values and the selected persons. The grids
            // are bound elsewhere, not here.
            PartitionManager.CleanDirectory(sessionCollection, "", colorList, previousVersion, frm_select_person.row_list, true, false, false);

            // A run that ends with cancel set reports 100 so the progress display completes.
            if (sessionCollection.cancel == true)
                backgroundWorker1.ReportProgress(100);
        }

        void RebuildAddin(object sender, EventArgs e)
        {
            // Clearing the flag is what lets a later close attempt go through.
            sessionCollection.cancel = false;
        }

        /// <summary>
        /// While cancel is true the first close is refused and the flag is cleared. A second close
        /// then succeeds.
        /// </summary>
        void frm_Lists_FormClosing(object sender, FormClosingEventArgs e) {
            if (sessionCollection.cancel == true) {
                e.Cancel = true;

                RebuildAddin(null, null);
            }
        }

        //------------------------------------------------------------
        void OrderClient(object sender, EventArgs e)
        {
            // The filter uses the bound field name of the cm_sname_e column, not its header text.
            // cnb picks between quoted text comparison and unquoted numeric comparison.
            string fltr = coj.Columns["cm_sname_e"].DataPropertyName;
            string filter = "";

            if (cnb) {
                // Both boxes must pass this check even for single-value operators. Otherwise focus
                // moves to the failing box and the existing filter stays.
                if (btn_Function.check_1is_empty_or_2is_0(cnl.Text, true)) {
                    if (btn_Function.check_1is_empty_or_2is_0(cnj.Text, true)) {
                        // Indexes: 0 none, 1 equal, 2 not equal, 3 at least, 4 at most, 5 between
                        // first and second, 6 the reversed pair. An index outside 0–6 leaves
                        // filter empty.
                        switch (cnq.SelectedIndex) {
                            case 0:
                                filter = "";
                                break;
                            case 1: //فیلتر = 
                                // Doubling single quotes escapes them inside DataView filter
                                // string literals.
                                filter = fltr + " = '" + cnl.Text.Replace("'", "''") + "'";
                                break;
                            case 2: //فیلتر <>
                                filter = fltr + " <> '" + cnl.Text.Replace("'", "''") + "'";
                                break;
                            case 3:
                                filter = fltr + " >= '" + cnl.Text.Replace("'", "''") + "'";
                                break;
                            case 4:
                                filter = fltr + " <= '" + cnl.Text.Replace("'", "''") + "'";
                                break;
                            case 5:
                                filter = fltr + " >= '" + cnl.Text.Replace("'", "''") + "' AND " + fltr + " <= '" + cnj.Text.Replace("'", "''") + "'";
                                break;
                            case 6:
                                filter = fltr + " <= '" + cnl.Text.Replace("'", "''") + "' AND " + fltr + " >= '" + cnj.Text.Replace("'", "''") + "'";
                                break;
                        }

                        // Null values are always excluded. The trailing AND is added only when a
                        // comparison follows, e.g. "f IS NOT NULL AND f = 'x'".
                        if (filter == "")
                            firstAddress = fltr + " IS NOT NULL ";
                        else
                            firstAddress = fltr + " IS NOT NULL AND ";

                        ((DataTable) coj.DataSource).DefaultView.RowFilter = firstAddress + filter;

                        // The handler is called directly so the detail grid follows the new first
                        // row.
                        if (coj.RowCount > 0) {
                            coj["cm_name_e", 0].Selected = true;
                            dgv_sub_son_SelectionChanged(null, null);
                        }
                    }
                    else {
                        cnj.Focus();
                    }
                }
                else {
                    cnl.Focus();
                }
            }
            else
            {
                // Numeric mode needs text in both boxes, even when only the first is used.
                if (cnn.TextLength > 0)
                {
                    if (cnp.TextLength > 0)
                    {
                        switch (cnq.SelectedIndex)
                        {
                            case 0:
                                filter = "";
                                break;
                            case 1: //فیلتر = 
                                // The text goes in unquoted, so it must parse as a
                                // filter-expression literal or setting RowFilter throws. For
                                // example, case 5 with 100 and 200 gives "f >= 100 AND f <= 200".
                                filter = fltr + " = " + cnn.Text;
                                break;
                            case 2: //فیلتر <>
                                filter = fltr + " <> " + cnn.Text;
                                break;
                            case 3:
                                filter = fltr + " >= " + cnn.Text;
                                break;
                            case 4:
                                filter = fltr + " <= " + cnn.Text;
                                break;
                            case 5:
                                filter = fltr + " >= " + cnn.Text + " AND " + fltr + " <= " + cnp.Text;
                                break;
                            case 6:
                                filter = fltr + " <= " + cnn.Text + " AND " + fltr + " >= " + cnp.Text;
                                break;
                        }

                        if (filter == "")
                            firstAddress = fltr + " IS NOT NULL ";
                        else
                            firstAddress = fltr + " IS NOT NULL AND ";

                        ((DataTable) coj.DataSource).DefaultView.RowFilter = firstAddress + filter;

                        if (coj.RowCount > 0)
                        {
                            coj["cm_name_e", 0].Selected = true;
                            dgv_sub_son_SelectionChanged(null, null);
                        }
                    }
                    else
                    {
                        cnp.Focus();
                    }
                }
                else
                {
                    cnn.Focus();
                }
            }
        }

        /// <summary>
        /// Only the four input boxes are cleared. The applied RowFilter stays until OrderClient
        /// runs again.
        /// </summary>
        void RebuildStore(object sender, EventArgs e)
        {
            cnl.Text = "";
            cnn.Text = "";
            cnj.Text = "";
            cnp.Text = "";
        }

        /// <summary>
        /// Copies the progress text and value that the background run keeps in sessionCollection
        /// into cod.
        /// </summary>
        void LoadQueue(object sender, EventArgs e) {
            cod.Text = sessionCollection.progcess_text;
            cod.Value = sessionCollection.Progress;
        }

        /// <summary>
        /// Same copy as LoadQueue. Either one can be wired to refresh the progress display.
        /// </summary>
        void ProcessPartition(object sender, EventArgs e) {
            cod.Text = sessionCollection.progcess_text;
            cod.Value = sessionCollection.Progress;
        }

        void SelectOption_value(object sender, CHB._EventArgs e) {
            cng_chkbx_detailed_sub_son();
        }

        /// <summary>
        /// In checked mode the detail grid shows every child of rootId and the master panel
        /// collapses. Unchecked re-applies the per-row filter.
        /// </summary>
        void cng_chkbx_detailed_sub_son()
        {
            if (coq.Checked)
            {
                ((DataTable) cof.DataSource).DefaultView.RowFilter = "parentID = '" + rootId + "'";
                cnc = ((DataTable) cof.DataSource).DefaultView.RowFilter;
            }
            else
            {
                dgv_sub_son_SelectionChanged(null, null);
            }

            // The identity columns are useful only when rows from many parents are mixed.
            // rp_name_m stays hidden in both modes.
            cpu.Panel1Collapsed = coq.Checked;
            cof.Columns["cm_code_e"].Visible = coq.Checked;
            cof.Columns["نام"].Visible = coq.Checked;
            cof.Columns["cm_sname_e"].Visible = coq.Checked;
            cof.Columns["rp_name_m"].Visible = false;
            com.Visible = !coq.Checked;

            cox.Text = "تعداد: " + coj.RowCount.ToString() + " ردیف";
            coy.Text = "تعداد: " + cof.RowCount.ToString() + " ردیف";
        }

        #endregion error handler

        //---------------------------------------------------

        #region Mangers
 
        void ReduceXmlFile(object sender, EventArgs e)
        {
            
        } 

        //------------------------------------------------------------
        void dgv_mah_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even column indexes (0, 2, 4…) get a light background, giving alternating column
            // stripes.
            if (e.ColumnIndex % 2 == 0)
                e.CellStyle.BackColor = Color.WhiteSmoke;
        }

        void dgv_sub_year_month_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex % 2 == 0)
                e.CellStyle.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Double-clicking a row header hands the person and month to main through its fields and
        /// then minimizes this form. Negative indexes come from the column header row and are
        /// ignored.
        /// </summary>
        void dgv_mah_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                main.select_ok = true;
                main.select_prow = Convert.ToInt32(coj["person_id", e.RowIndex].Value.ToString());
                // Substring(0, 4) and Substring(5, 2) require previousVersion to be at least seven
                // characters long.
                main.select_year = Convert.ToInt32(previousVersion.Substring(0, 4));
                main.select_month = Convert.ToInt32(previousVersion.Substring(5, 2));
                WindowState = FormWindowState.Minimized;
            }
        }

        void RunDailyOpertor(object sender, EventArgs e)
        {
           
        }

        void dgv_mah_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion Mangers

        #region show type of report - pre view and show

        /// <summary>
        /// cpl and cpr are made visible first. Case 0 hides everything, cases 1–4 keep only the
        /// first-value controls, and 5–6 add the second-value controls. Any other index leaves cpl
        /// and cpr visible with cpm unchanged.
        /// </summary>
        void SelectPciture(object sender, EventArgs e) {
            cpl.Visible = true;
            cpr.Visible = true;
            cpl.Text = "";
            cpn.Text = "";

            switch (cpd.SelectedIndex)
            {
                case 0:
                    cpm.Visible = false;
                    cpq.Visible = false;
                    cpl.Visible = false;
                    cpn.Visible = false;
                    cpr.Visible = false;
                    cpp.Visible = false;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                    cpm.Visible = true;
                    cpq.Visible = false;
                    cpn.Visible = false;
                    cpp.Visible = false;
                    break;
                case 5:
                case 6:
                    cpm.Visible = true;
                    cpq.Visible = true;
                    cpn.Visible = true;
                    cpp.Visible = true;
                    break;
            }
        }

        #endregion
    }
}
