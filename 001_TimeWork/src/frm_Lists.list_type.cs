/*
 * Reconfigures the list screen for the list chosen in cmb_list, as long as
 * sessionCollection.dt_sub_rep holds rows. The main switch on the selected item's value sets
 * rootId, the main grid's header and format, the _isGrouped flag and which filter checkboxes
 * appear. _isGrouped then decides whether grouped or plain print/export buttons are shown and
 * which sort and row filter the views get. A second switch on the same value sets which sub-grid
 * columns are visible. The filtered sub view is then copied into _subTable, the first main row is
 * selected, FormatStore runs, and the row-count labels are refreshed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace TimeWork
{
    public partial class frm_Lists : Form
    {
        #region Methods

        /// <summary>
        /// Event-handler signature, so it can be wired to a control event. The parameterless
        /// CloneSymbol call at the end is a separate overload.
        /// </summary>
        private void CloneSymbol(object sender, EventArgs e)
        {
            // With no rows in dt_sub_rep, the whole reconfiguration is skipped and only the
            // trailing CloneSymbol call and cursor reset run.
            if (sessionCollection.dt_sub_rep.Rows.Count > 0)
            {
                // The wait cursor stays on until the reset at the end of the method, or until the
                // early-return path below.
                this.Cursor = Cursors.WaitCursor;
                var selectedItem = (ComboItem)cmb_list.SelectedItem;
                // With nothing selected the method returns here, which skips the cursor reset at
                // the end, so the cursor is restored before returning.
                if (selectedItem == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                lbl_ListTitle.Text = "" + selectedItem.Text;

                // All filter controls are hidden and _isGrouped is cleared first, so each list
                // shows only what its own case turns back on. Without this, controls and grouping
                // from the previous selection would carry over.
                groupControlFilter.Visible = false;
                chbToDoOfAreRead.Visible = false;
                chbParenCode.Visible = false;
                chbTotal.Visible = false;
                chbCountWork.Visible = false;
                chbOnlyActive.Visible = false;
                chbNameCompany.Visible = false;
                _isGrouped = false;

                // The value, not the display text, picks the configuration. A value matching no
                // case leaves rootId and the main column as they were, with every filter control
                // hidden and grouping off.
                string listName = Convert.ToString(((ComboItem)cmb_list.SelectedItem).Value);

                // Each case sets rootId, the main column's HeaderText and its
                // DefaultCellStyle.Format. Some cases also set _isGrouped and show the filter
                // group with a subset of checkboxes. For example, "Country" turns on grouping and
                // shows chbCountWork and chbTotal.
                switch (listName)
                {
                    case "ContractEmployee":
                        rootId = "";
                        dgv_Main.Columns[""].HeaderText = "a.N_ContractEmployee";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        break;
                    case "ContractEmployeeBranch":
                        rootId = "";
                        dgv_Main.Columns[""].HeaderText = "a.N_ContractEmployee";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        break;
                    case "ContractsEmployeeFormula":
                        rootId = "";
                        dgv_Main.Columns[""].HeaderText = "a.N_ContractEmployee";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        break;
                    case "rent":
                        rootId = "";
                        dgv_Main.Columns[""].HeaderText = "rent";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        break;
                    case "ContractTemplate":
                        rootId = "";
                        dgv_Main.Columns[""].HeaderText = "ContractTemplate";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        break;
                    case "ContractsTemplateFormula":
                        rootId = "";
                        dgv_Main.Columns[""].HeaderText = "ContractsTemplateFormula";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        break;
                    // From here on, each list gets its own numeric rootId string. Those values are
                    // used as they stand.
                    case "Bank":
                        rootId = "1390750";
                        dgv_Main.Columns[""].HeaderText = "BankName";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        break;
                    case "Branch":
                        rootId = "1390775";
                        dgv_Main.Columns[""].HeaderText = "BranchName";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        // Branch is the only list that shows chbToDoOfAreRead and chbParenCode,
                        // and it does so without grouping.
                        groupControlFilter.Visible = true;
                        chbToDoOfAreRead.Visible = true;
                        chbParenCode.Visible = true;
                        break;
                    case "WorkDivision":
                        rootId = "1390800";
                        dgv_Main.Columns[""].HeaderText = "WorkDivisionName";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        // WorkDivision shows the filter group with only chbNameCompany, and leaves
                        // grouping off.
                        groupControlFilter.Visible = true;
                        chbNameCompany.Visible = true;
                        break;
                    case "Country":
                        rootId = "1390825";
                        dgv_Main.Columns[""].HeaderText = "Country";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        groupControlFilter.Visible = true;
                        chbCountWork.Visible = true;
                        chbTotal.Visible = true;
                        break;
                    case "Father":
                        rootId = "1390858";
                        dgv_Main.Columns[""].HeaderText = "Father";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        break;
                    case "Street":
                        rootId = "1390887";
                        dgv_Main.Columns[""].HeaderText = "Street";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        break;
                    case "B_PRI":
                        rootId = "1390916";
                        dgv_Main.Columns[""].HeaderText = "B_PRI";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        break;
                    case "CountRead":
                        rootId = "1390945";
                        dgv_Main.Columns[""].HeaderText = "CountRead";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        break;
                    // Regulation, Preference, Post and Visa share one pattern: grouped, with the
                    // filter group showing only chbOnlyActive.
                    case "Regulation":
                        rootId = "1391147";
                        dgv_Main.Columns[""].HeaderText = "IDReg";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        groupControlFilter.Visible = true;
                        chbOnlyActive.Visible = true;
                        break;
                    case "Preference":
                        rootId = "1391180";
                        dgv_Main.Columns[""].HeaderText = "IDPref";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        groupControlFilter.Visible = true;
                        chbOnlyActive.Visible = true;
                        break;
                    case "Post":
                        rootId = "1391213";
                        dgv_Main.Columns[""].HeaderText = "Post";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        groupControlFilter.Visible = true;
                        chbOnlyActive.Visible = true;
                        break;
                    case "Visa":
                        rootId = "1391246";
                        dgv_Main.Columns[""].HeaderText = "VisaName";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        groupControlFilter.Visible = true;
                        chbOnlyActive.Visible = true;
                        break;
                    case "Nation":
                        rootId = "1391349";
                        dgv_Main.Columns[""].HeaderText = "Nation";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        break;
                    case "Religion":
                        rootId = "1391390";
                        dgv_Main.Columns[""].HeaderText = "Religion";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        groupControlFilter.Visible = true;
                        chbCountWork.Visible = true;
                        chbTotal.Visible = true;
                        _isGrouped = true;
                        break;
                    case "Citizen":
                        rootId = "1391417";
                        dgv_Main.Columns[""].HeaderText = "Citizen";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        groupControlFilter.Visible = true;
                        chbCountWork.Visible = true;
                        chbTotal.Visible = true;
                        _isGrouped = true;
                        break;
                    case "Year":
                        rootId = "1391442";
                        dgv_Main.Columns[""].HeaderText = "YearName";
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        break;
                    case "Caller":
                        rootId = "1391467";
                        dgv_Main.Columns[""].HeaderText = "Caller";
                        groupControlFilter.Visible = true;
                        chbCountWork.Visible = true;
                        chbTotal.Visible = true;
                        dgv_Main.Columns[""].DefaultCellStyle.Format = "";
                        _isGrouped = true;
                        break;
                }

                // The grouped and plain print/export buttons are mutually exclusive. With
                // "Country" (_isGrouped true), pnl_Group, btn_GroupPrint and btn_GroupExport
                // appear, while btn_Print and btn_Export are hidden.
                pnl_Group.Visible = _isGrouped;
                btn_GroupPrint.Visible = _isGrouped;
                btn_GroupExport.Visible = _isGrouped;
                btn_Print.Visible = !_isGrouped;
                btn_Export.Visible = !_isGrouped;

                try
                {
                    // Any exception while hiding these two columns is caught and ignored, so the
                    // rest of the setup still runs.
                    dgv_Sub.Columns[""].Visible = false;
                    dgv_Sub.Columns[""].Visible = false;
                }
                catch
                {
                }

                // The sub-grid's binding and display order (positions 0 to 7) are reset on every
                // call. This happens before the visibility switch, so each list starts from the
                // same column layout.
                dgv_Sub.Columns[""].DataPropertyName = "";
                dgv_Sub.Columns[""].DisplayIndex = 0;
                dgv_Sub.Columns[""].DisplayIndex = 1;
                dgv_Sub.Columns[""].DisplayIndex = 2;
                dgv_Sub.Columns[""].DisplayIndex = 3;
                dgv_Sub.Columns[""].DisplayIndex = 4;
                dgv_Sub.Columns[""].DisplayIndex = 5;
                dgv_Sub.Columns[""].DisplayIndex = 6;
                dgv_Sub.Columns[""].DisplayIndex = 7;

                string subListName = Convert.ToString(((ComboItem)cmb_list.SelectedItem).Value);

                // This switch reads the same combo value as the first one, but groups the lists
                // into shared visibility patterns for four sub-grid columns. A value matching none
                // of them leaves visibility as set above.
                switch (subListName)
                {
                    case "ContractEmployee":
                    case "ContractEmployeeBranch":
                    case "ContractsEmployeeFormula":
                    case "ContractTemplate":
                        dgv_Sub.Columns[""].Visible = false;
                        dgv_Sub.Columns[""].Visible = true;
                        dgv_Sub.Columns[""].Visible = true;
                        dgv_Sub.Columns[""].Visible = true;
                        break;
                    case "rent":
                    case "ContractsTemplateFormula":
                    case "Country":
                    case "Father":
                    case "Street":
                    case "B_PRI":
                    case "CountRead":
                    case "Regulation":
                    case "Preference":
                    case "Post":
                    case "Visa":
                    case "Nation":
                    case "Religion":
                    case "Citizen":
                    case "Caller":
                        dgv_Sub.Columns[""].Visible = true;
                        dgv_Sub.Columns[""].Visible = true;
                        dgv_Sub.Columns[""].Visible = true;
                        dgv_Sub.Columns[""].Visible = true;
                        break;
                    case "Bank":
                    case "Branch":
                        dgv_Sub.Columns[""].Visible = false;
                        dgv_Sub.Columns[""].Visible = false;
                        dgv_Sub.Columns[""].Visible = true;
                        dgv_Sub.Columns[""].Visible = true;
                        break;
                    case "WorkDivision":
                        dgv_Sub.Columns[""].Visible = false;
                        dgv_Sub.Columns[""].Visible = true;
                        dgv_Sub.Columns[""].Visible = false;
                        dgv_Sub.Columns[""].Visible = true;
                        break;
                    // Year is the only case that also rebinds a sub-grid column's
                    // DataPropertyName, on top of changing visibility.
                    case "Year":
                        dgv_Sub.Columns[""].Visible = false;
                        dgv_Sub.Columns[""].Visible = true;
                        dgv_Sub.Columns[""].DataPropertyName = "";
                        dgv_Sub.Columns[""].Visible = false;
                        dgv_Sub.Columns[""].Visible = false;
                        break;
                }

                // The _isGrouped flag set by the first switch chooses which sort is applied to
                // dt_sub_rep's default view. It also chooses the main grid's row filter, which is
                // built from the main column's DataPropertyName.
                if (_isGrouped)
                {
                    sessionCollection.dt_sub_rep.DefaultView.Sort = "";
                    ((DataTable)dgv_Main.DataSource).DefaultView.RowFilter =
                        dgv_Main.Columns[""].DataPropertyName + "";
                }
                else
                {
                    sessionCollection.dt_sub_rep.DefaultView.Sort = "";
                    ((DataTable)dgv_Main.DataSource).DefaultView.RowFilter =
                        dgv_Main.Columns[""].DataPropertyName + "";
                }
                ((DataTable)dgv_Sub.DataSource).DefaultView.RowFilter = "";
                // DefaultView.ToTable copies the rows the view currently exposes into a new
                // DataTable. Because of that, the sub view's row filter must be set before this
                // line for _subTable to reflect it.
                _subTable = ((DataTable)dgv_Sub.DataSource).DefaultView.ToTable();

                // Selection is only attempted when the filtered main grid has rows, since indexing
                // row 0 of an empty grid would fail. FormatStore is called directly with null
                // arguments after the first cell is selected.
                if (dgv_Main.Rows.Count > 0)
                {
                    dgv_Main["", 0].Selected = true;
                    FormatStore(null, null);
                }

                // Counts are read after the filters are applied, so the labels show the visible
                // row counts of each grid rather than the totals of the source tables.
                int rowCount = dgv_Main.Rows.Count;
                lbl_MainCount.Text = "" + rowCount.ToString() + "";
                rowCount = dgv_Sub.Rows.Count;
                lbl_SubCount.Text = "" + rowCount.ToString() + "";
            }

            // This runs whether or not dt_sub_rep had rows. The cursor reset after it covers both
            // the configured and the skipped paths.
            CloneSymbol();
            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
