/*
 * Builds a personnel report: the user picks a date range and a set of persons, a SQL query fills
 * grid_reports, and the user controls which result columns show and in what order. Two small grids
 * hold the column lists: grid_selected_columns lists visible columns and grid_available_columns
 * lists hidden ones. Each change this code makes to the selected list ends in
 * grid_selected_columns_RowsAdded, which applies visibility and display order to grid_reports. The
 * columns_updating flag lets bulk column edits hold back that refresh until they finish. The
 * person selection lives in static members of frm_select_person, so btn_show_report_Click opens
 * the selection dialog itself when no selection exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public partial class frm_report_personel_info : Form
    {
        /// <summary>
        /// Set from uc_range1.RangeTitle each time a report is shown, and passed to ExcelExport as
        /// the report's range caption.
        /// </summary>
        string report_range_title;
        /// <summary>
        /// While true, grid_selected_columns_RowsAdded returns at once. Bulk edits set it so that
        /// every inserted or removed row does not re-apply the whole column layout; they clear it
        /// and then call the refresh once.
        /// </summary>
        bool columns_updating;
        private DataGridView grid_reports;
        private GroupBox grp_reports;
        private ToolStrip tool_strip;
        private GroupBox grp_columns;
        private ButtonX btn_default_columns;
        private ButtonX btn_select_all_columns;
        private DataGridView grid_available_columns;
        private DataGridView grid_selected_columns;
        private ToolStripButton btn_export;
        private ToolStripButton btn_show_report;
        private LabelX lbl_hint;
        private ButtonX btn_move_down;
        private ButtonX btn_move_up;
        private ToolStripButton btn_select_person;
        private PanelEx pnl_settings;
        private LabelX lbl_columns;
        private ButtonX btn_check_all;
        private ButtonX btn_uncheck_all;
        private ButtonX btn_invert_check;
        private DataGridViewTextBoxColumn col_name1;
        private DataGridViewTextBoxColumn col_caption1;
        private DataGridViewTextBoxColumn col_name2;
        private DataGridViewTextBoxColumn col_caption2;
        private DataGridViewTextBoxColumn col_extra;
        private DataGridViewTextBoxColumn col_available_name;
        private DataGridViewTextBoxColumn col_available_caption;
        /// <summary>
        /// Hidden column whose values are grid_reports column names; RowsAdded and the double-click
        /// handler look up report columns by these strings.
        /// </summary>
        private DataGridViewTextBoxColumn col_selected_name;
        private DataGridViewTextBoxColumn col_selected_caption;
        private DataGridViewCheckBoxColumn col_select;
        private ButtonX btn_show_all;
        private LabelX lbl_filter_status;
        private ToolStripButton btn_person_info;
        /// <summary>
        /// Added to grid_reports before data binding, so it is always column index 0; the loops
        /// that hide columns start at 1 and DisplayIndex values start at 1 to keep it first.
        /// </summary>
        private DataGridViewCheckBoxColumn col_check;
        private CHB chk_option;
        private uctr_report_range uc_range1;
        /// <summary>
        /// When checked, btn_show_report_Click collapses the result to one row per person.
        /// </summary>
        private CHB chk_last_record;
        private IContainer components = null;

        public frm_report_personel_info()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it sees the finished control tree.
            UI.ElasticObjectSet(this);
        }

        /// <summary>
        /// Handlers for binding, key and filter events are attached here rather than in
        /// InitializeComponent; the grid layout saved by FormClosing under the form's Name is then
        /// restored.
        /// </summary>
        private void frm_report_personel_info_Load(object sender, EventArgs e) // on load
        {
            uc_range1.Visible = !system.option.app_lite;
            // The person-file button is shown only when the user's access list contains this exact
            // permission string; grid_reports_CellDoubleClick checks the same visibility.
            btn_person_info.Visible = user.access_object.Contains("اجازه چاپ گزارش ها");
            UI.ResizeDataGrid(grid_reports);
            grid_reports.Name = "grid_reports";
            grid_reports.BindingContextChanged += new EventHandler(grid_reports_BindingContextChanged);
            grid_reports.KeyDown += new KeyEventHandler(grid_reports_KeyDown);
            grid_reports.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(grid_reports_DataBindingComplete);
            // Stays disabled until DataBindingComplete finds an active filter.
            btn_show_all.Enabled = false;
            UI.LoadGridLayout(grid_reports, Name);
        }

        /// <summary>
        /// After a data source is bound, each header cell is wrapped in an auto-filter header cell,
        /// which gives every column a filter drop-down. Without a data source there is nothing to
        /// wrap.
        /// </summary>
        private void grid_reports_BindingContextChanged(object sender, EventArgs e)
        {
            if (grid_reports.DataSource == null) return;
            foreach (DataGridViewColumn column in grid_reports.Columns)
                column.HeaderCell = new DataGridViewAutoFilterColumnHeaderCell(column.HeaderCell);
            grid_reports.AutoResizeColumns();
        }

        private void grid_reports_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+Down or Alt+Up opens the filter list of the column holding the current cell; the
            // key is marked handled only when that column has a filter header.
            if (e.Alt && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up))
            {
                if (grid_reports.CurrentCell == null) return;
                DataGridViewAutoFilterColumnHeaderCell filterCell = grid_reports.CurrentCell.OwningColumn.HeaderCell as DataGridViewAutoFilterColumnHeaderCell;
                if (filterCell != null)
                {
                    filterCell.ShowDropDownList();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs after each rebind, including one caused by a filter change. An empty status means
        /// no filter, so the label hides and "Show all" is disabled; otherwise the label shows the
        /// status text.
        /// </summary>
        private void grid_reports_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string filterStatus = DataGridViewAutoFilterColumnHeaderCell.GetFilterStatus(grid_reports);
            if (string.IsNullOrEmpty(filterStatus))
            {
                btn_show_all.Enabled = false;
                lbl_filter_status.Visible = false;
            }
            else
            {
                btn_show_all.Enabled = true;
                lbl_filter_status.Visible = true;
                lbl_filter_status.Text = filterStatus;
            }
        }

        /// <summary>
        /// Moves the double-clicked row to the end of the selected list. The insert raises
        /// RowsAdded on grid_selected_columns, which makes the matching report column visible.
        /// Removing from the available grid raises no handler.
        /// </summary>
        private void grid_available_columns_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            grid_selected_columns.Rows.Insert(grid_selected_columns.RowCount, new object[] { grid_available_columns[0, e.RowIndex].Value.ToString(), grid_available_columns[1, e.RowIndex].Value.ToString() });
            grid_available_columns.Rows.RemoveAt(e.RowIndex);
        }

        private void grid_selected_columns_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            grid_available_columns.Rows.Insert(grid_available_columns.RowCount, new object[] { grid_selected_columns[0, e.RowIndex].Value.ToString(), grid_selected_columns[1, e.RowIndex].Value.ToString() });
            // The report column is hidden and its name is read before the row is removed, because
            // after RemoveAt the index e.RowIndex points at a different row. The removal then
            // raises RowsRemoved, which re-applies the order of the remaining columns.
            DataGridViewColumn column = grid_reports.Columns[grid_selected_columns[col_selected_name.Name, e.RowIndex].Value.ToString()];
            if (column != null)
                column.Visible = false;
            grid_selected_columns.Rows.RemoveAt(e.RowIndex);
        }

        /// <summary>
        /// Copies every available row to the end of the selected list, then removes index 0 count
        /// times, which empties the available list in the same order. The flag stops the per-row
        /// refresh, and one refresh runs at the end.
        /// </summary>
        private void select_all_columns(object sender, EventArgs e)
        {
            int count = grid_available_columns.Rows.Count;
            columns_updating = true;
            for (int i = 0; i < count; i++)
                grid_selected_columns.Rows.Insert(grid_selected_columns.Rows.Count, new object[] { grid_available_columns[0, i].Value.ToString(), grid_available_columns[1, i].Value.ToString() });
            for (int i = 0; i < count; i++)
                grid_available_columns.Rows.RemoveAt(0);
            columns_updating = false;
            grid_selected_columns_RowsAdded(null, null);
        }

        /// <summary>
        /// Rebuilds both lists with a fixed split. Selected: field01, 03, 04, 07, 12, 13 and 18.
        /// Available: the rest up to field31, plus field32 when options.bahrevari is set. Insert
        /// positions come from the two post-incremented counters, so each list keeps the order
        /// written here.
        /// </summary>
        private void btn_default_columns_Click(object sender, EventArgs e)
        {
            int available = 0;
            int selected = 0;
            columns_updating = true;
            grid_available_columns.Rows.Clear();
            grid_selected_columns.Rows.Clear();
            grid_selected_columns.Rows.Insert(selected++, new object[] { "field01", "Caption 01" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field02", "Caption 02" });
            grid_selected_columns.Rows.Insert(selected++, new object[] { "field03", "Caption 03" });
            grid_selected_columns.Rows.Insert(selected++, new object[] { "field04", "Caption 04" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field05", "Caption 05" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field06", "Caption 06" });
            grid_selected_columns.Rows.Insert(selected++, new object[] { "field07", "Caption 07" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field08", "Caption 08" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field09", "Caption 09" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field10", "Caption 10" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field11", "Caption 11" });
            grid_selected_columns.Rows.Insert(selected++, new object[] { "field12", "Caption 12" });
            grid_selected_columns.Rows.Insert(selected++, new object[] { "field13", "Caption 13" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field14", "Caption 14" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field15", "Caption 15" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field16", "Caption 16" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field17", "Caption 17" });
            grid_selected_columns.Rows.Insert(selected++, new object[] { "field18", "Caption 18" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field19", "Caption 19" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field20", "Caption 20" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field21", "Caption 21" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field22", "Caption 22" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field23", "Caption 23" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field24", "Caption 24" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field25", "Caption 25" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field26", "Caption 26" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field27", "Caption 27" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field28", "Caption 28" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field29", "Caption 29" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field30", "Caption 30" });
            grid_available_columns.Rows.Insert(available++, new object[] { "field31", "Caption 31" });
            if (options.bahrevari)
            {
                grid_available_columns.Rows.Insert(available++, new object[] { "field32", "Caption 32" });
            }
            // Hides every report column except index 0, the check column; the refresh below makes
            // the selected ones visible again.
            for (int i = 1; i < grid_reports.Columns.Count; i++) grid_reports.Columns[i].Visible = false;
            columns_updating = false;
            grid_selected_columns_RowsAdded(null, null);
        }

        /// <summary>
        /// Central layout refresh. With no persons selected it starts the report, which asks for a
        /// selection first. With persons but an empty report there is nothing to lay out. Otherwise
        /// each selected name becomes visible with DisplayIndex equal to its list position plus 1,
        /// so the third entry (i = 2) gets display index 3 after the check column.
        /// </summary>
        void grid_selected_columns_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (columns_updating) return;
            if (frm_select_person.row_list.Rows.Count == 0)
            {
                btn_show_report_Click(null, null);
            }
            else
            {
                if (grid_reports.RowCount == 0) return;

                try
                {
                    for (int i = 0; i < grid_selected_columns.RowCount; i++)
                    {
                        grid_reports.Columns[grid_selected_columns[col_selected_name.Name, i].Value.ToString()].Visible = true;
                        grid_reports.Columns[grid_selected_columns[col_selected_name.Name, i].Value.ToString()].DisplayIndex = i + 1;
                    }
                }
                catch { }
                // Called directly so the move buttons match the current row after the layout
                // changes.
                grid_selected_columns_SelectionChanged(null, null);
            }
        }

        /// <summary>
        /// Removing selected columns must re-apply display indexes too, so the same refresh runs.
        /// </summary>
        private void grid_selected_columns_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            grid_selected_columns_RowsAdded(null, null);
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            if (grid_reports.DataSource == null) return;
            // btn_show_report_Click gives these two columns the "0" format. It is cleared before
            // export and stays cleared until the report is shown again.
            grid_reports.Columns["field01"].DefaultCellStyle.Format = "";
            grid_reports.Columns["field02"].DefaultCellStyle.Format = "";
            ExcelExport.Export(ExcelExport.NewBook(), grid_reports, "", "", "", Text, report_range_title, "", false);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Order matters here. Valid dates come first. Then a person selection is needed, and the
        /// selection dialog opens when there is none. Then comes the query, optional collapsing to
        /// the last record, binding, column captions, and finally the default column layout. Each
        /// early return puts the cursor back to default.
        /// </summary>
        private void btn_show_report_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string sdate, edate;
            if (uc_range1.GetDates(out sdate, out edate))
            {
                report_range_title = uc_range1.RangeTitle;
                // The check runs twice: first to decide whether to open the dialog, then to see
                // whether the user left it without choosing anyone.
                if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) btn_select_person_Click(null, null);
                if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) // اگر باز اسلکت تعریف نشده بودند ، برگرد
                {
                    Cursor = Cursors.Default;
                    return;
                }
            }
            else
            {
                Cursor = Cursors.Default;
                return;
            }
            MSSQL db = new MSSQL();
            db.Connect();
            DataTable table = new DataTable();
            // The two branches differ only in their fixed SQL fragments. Both insert the selected
            // person filter unchanged and the end and start dates through SqlText, in the same
            // positions.
            if (system.option.web)
                table = db.Select(string.Concat(new string[] { "<web query part 1>",
                    UI.GetValue(frm_select_person.selected_prow, "filter", ""),
                    "<query part 2>", SqlText(edate),
                    "<query part 3>", SqlText(sdate),
                    "<query part 4>", SqlText(edate),
                    "<query part 5>", SqlText(sdate),
                    "<query part 6>", SqlText(edate),
                    "<query part 7>", SqlText(sdate),
                    "<query part 8>", SqlText(sdate),
                    "<query part 9>", SqlText(edate),
                    "<query part 10>", SqlText(sdate),
                    "<query part 11>" }));
            else
                table = db.Select(string.Concat(new string[] { "<query part 1>",
                    UI.GetValue(frm_select_person.selected_prow, "filter", ""),
                    "<query part 2>", SqlText(edate),
                    "<query part 3>", SqlText(sdate),
                    "<query part 4>", SqlText(edate),
                    "<query part 5>", SqlText(sdate),
                    "<query part 6>", SqlText(edate),
                    "<query part 7>", SqlText(sdate),
                    "<query part 8>", SqlText(sdate),
                    "<query part 9>", SqlText(edate),
                    "<query part 10>", SqlText(sdate),
                    "<query part 11>" }));
            db.Disconnect();
            DataRow[] rows;
            BindingSource binding;
            // Three passes over the table. Each pass sorts by person id (field00) plus one field,
            // copies the view into a new table so row indexes follow that sort, and then walks
            // backwards from the last row.
            if (chk_last_record.Checked)
            {
                table.DefaultView.Sort = "field00, field14";
                table = table.DefaultView.ToTable(false, new string[0]);
                string last_id = "";
                string last_value = "";
                // Walking backwards, each row whose id equals the row after it takes that row's
                // field14. So every row of a person ends up with the value from that person's last
                // row in sort order. Example: person A with field14 values 1, 2, 3 ends with 3, 3,
                // 3.
                for (int i = table.Rows.Count - 1; i >= 0; i--)
                {
                    string id = table.Rows[i]["field00"].ToString();
                    if (id == last_id)
                    {
                        table.Rows[i]["field14"] = last_value;
                    }
                    last_value = table.Rows[i]["field14"].ToString();
                    last_id = id;
                }
                table.DefaultView.Sort = "field00, field15";
                table = table.DefaultView.ToTable(false, new string[0]);
                last_id = "";
                last_value = "";
                // Same pass for field15: every row of a person takes the field15 of that person's
                // last row in field15 sort order.
                for (int i = table.Rows.Count - 1; i >= 0; i--)
                {
                    string id = table.Rows[i]["field00"].ToString();
                    if (id == last_id)
                    {
                        table.Rows[i]["field15"] = last_value;
                    }
                    last_value = table.Rows[i]["field15"].ToString();
                    last_id = id;
                }
                table.DefaultView.Sort = "field00, field12";
                table = table.DefaultView.ToTable(false, new string[0]);
                last_id = "";
                last_value = "";
                // Keeps only the row that sorts last by field12 for each person and removes the
                // earlier ones. Removing at i while walking backwards leaves the indexes still to
                // be visited unchanged.
                for (int i = table.Rows.Count - 1; i >= 0; i--)
                {
                    string id = table.Rows[i]["field00"].ToString();
                    if (id == last_id)
                    {
                        table.Rows.RemoveAt(i);
                    }
                    else
                    {
                        last_value = table.Rows[i]["field12"].ToString();
                        last_id = id;
                    }
                }
            }
            // Rows whose field17 is an empty string get "-" instead.
            rows = table.Select("field17 = ''");
            for (int i = 0; i < rows.Length; i++) rows[i]["field17"] = "-";
            // The grid is hidden while it is rebound and its columns are set up, and shown again
            // at the end.
            grid_reports.Visible = false;
            binding = new BindingSource(table, null);
            grid_reports.DataSource = binding;
            grid_reports.Columns["field01"].HeaderText = "Caption 01";
            grid_reports.Columns["field01"].Width = 80;
            // Format "0" shows these two columns as whole numbers; btn_export_Click clears it
            // again.
            grid_reports.Columns["field01"].DefaultCellStyle.Format = "0";
            grid_reports.Columns["field02"].HeaderText = "Caption 02";
            grid_reports.Columns["field02"].Width = 80;
            grid_reports.Columns["field02"].DefaultCellStyle.Format = "0";
            grid_reports.Columns["field03"].HeaderText = "Caption 03";
            grid_reports.Columns["field03"].Width = 100;
            grid_reports.Columns["field04"].HeaderText = "Caption 04";
            grid_reports.Columns["field04"].Width = 120;
            grid_reports.Columns["field05"].HeaderText = "Caption 05";
            grid_reports.Columns["field05"].Width = 100;
            grid_reports.Columns["field06"].HeaderText = "Caption 06";
            grid_reports.Columns["field06"].Width = 100;
            grid_reports.Columns["field07"].HeaderText = "Caption 07";
            grid_reports.Columns["field07"].Width = 100;
            grid_reports.Columns["field08"].HeaderText = "Caption 08";
            grid_reports.Columns["field06"].Width = 100;
            grid_reports.Columns["field09"].HeaderText = "Caption 09";
            grid_reports.Columns["field10"].HeaderText = "Caption 10";
            grid_reports.Columns["field06"].Width = 100;
            grid_reports.Columns["field11"].HeaderText = "Header 11";
            grid_reports.Columns["field11"].Width = 100;
            grid_reports.Columns["field18"].HeaderText = "Caption 18";
            grid_reports.Columns["field18"].Width = 100;
            grid_reports.Columns["field19"].HeaderText = "Caption 19";
            grid_reports.Columns["field19"].Width = 100;
            grid_reports.Columns["field12"].HeaderText = "Caption 12";
            grid_reports.Columns["field12"].Width = 100;
            grid_reports.Columns["field16"].HeaderText = "Caption 16";
            grid_reports.Columns["field16"].Width = 100;
            // field13 gets a caption and width only when system.option.app_advance is set;
            // otherwise it keeps its defaults.
            if (system.option.app_advance)
            {
                grid_reports.Columns["field13"].HeaderText = "Caption 13";
                grid_reports.Columns["field13"].Width = 100;
            }
            grid_reports.Columns["field14"].HeaderText = "Caption 14";
            grid_reports.Columns["field14"].Width = 100;
            grid_reports.Columns["field15"].HeaderText = "Caption 15";
            grid_reports.Columns["field15"].Width = 100;
            grid_reports.Columns["field33"].HeaderText = "Caption 17";
            grid_reports.Columns["field33"].Width = 100;
            grid_reports.Columns["field20"].HeaderText = "Caption 20";
            grid_reports.Columns["field20"].Width = 100;
            grid_reports.Columns["field21"].HeaderText = "Caption 21";
            grid_reports.Columns["field21"].Width = 100;
            grid_reports.Columns["field22"].HeaderText = "Caption 22";
            grid_reports.Columns["field22"].Width = 100;
            grid_reports.Columns["field23"].HeaderText = "Caption 23";
            grid_reports.Columns["field23"].Width = 100;
            grid_reports.Columns["field24"].HeaderText = "Caption 24";
            grid_reports.Columns["field24"].Width = 100;
            grid_reports.Columns["field25"].HeaderText = "Caption 25";
            grid_reports.Columns["field25"].Width = 100;
            grid_reports.Columns["field26"].HeaderText = "Caption 26";
            grid_reports.Columns["field26"].Width = 100;
            grid_reports.Columns["field27"].HeaderText = "Caption 27";
            grid_reports.Columns["field27"].Width = 100;
            grid_reports.Columns["field28"].HeaderText = "Caption 28";
            grid_reports.Columns["field28"].Width = 100;
            grid_reports.Columns["field29"].HeaderText = "Caption 29";
            grid_reports.Columns["field29"].Width = 100;
            grid_reports.Columns["field30"].HeaderText = "Caption 30";
            grid_reports.Columns["field30"].Width = 100;
            grid_reports.Columns["field31"].HeaderText = "Caption 31";
            grid_reports.Columns["field31"].Width = 100;
            grid_reports.Columns["field32"].HeaderText = "Caption 32";
            grid_reports.Columns["field32"].Width = 100;
            for (int i = 1; i < grid_reports.Columns.Count; i++) grid_reports.Columns[i].Visible = false;
            // This rebuilds both column lists with the default split. It calls RowsAdded once at
            // its end, and that applies visibility and order.
            btn_default_columns_Click(null, null);
            // A second refresh runs only when the grid has columns and the table has rows;
            // RowsAdded itself also returns early on an empty report.
            if (grid_reports.ColumnCount > 0 && table.Rows.Count > 0) grid_selected_columns_RowsAdded(null, null);
            // Lets the shared status area update after the rebind.
            UI.RefreshStatus(this, null, null);
            Cursor = Cursors.Default;
            grid_reports.Visible = true;
        }

        /// <summary>
        /// Swaps the current selected column with the one above it. The copy is inserted one place
        /// higher and the original is removed. Example: with A, B, C and C current, the insert
        /// gives A, C, B, C and the removal gives A, C, B. SelectionChanged disables this button on
        /// the first row, so Index - 1 is never negative.
        /// </summary>
        private void btn_move_up_Click(object sender, EventArgs e)
        {
            columns_updating = true;
            grid_selected_columns.Rows.Insert(grid_selected_columns.CurrentRow.Index - 1, new object[] { grid_selected_columns[0, grid_selected_columns.CurrentRow.Index].Value.ToString(), grid_selected_columns[1, grid_selected_columns.CurrentRow.Index].Value.ToString() });
            // The new current cell is taken from whichever row is current after the removal. The
            // offset depends on whether the removed original was the last row.
            if (grid_selected_columns.CurrentRow.Index == grid_selected_columns.RowCount - 1)
            {
                grid_selected_columns.Rows.RemoveAt(grid_selected_columns.CurrentRow.Index);
                grid_selected_columns.CurrentCell = grid_selected_columns[1, grid_selected_columns.CurrentRow.Index - 1];
            }
            else
            {
                grid_selected_columns.Rows.RemoveAt(grid_selected_columns.CurrentRow.Index);
                grid_selected_columns.CurrentCell = grid_selected_columns[1, grid_selected_columns.CurrentRow.Index - 2];
            }
            columns_updating = false;
            grid_selected_columns_RowsAdded(null, null);
            grid_selected_columns_SelectionChanged(null, null);
        }

        /// <summary>
        /// Swaps the current selected column with the one below it. The copy goes in two places
        /// down and the original is removed. Example: with A, B, C and A current, the insert gives
        /// A, B, A, C and the removal gives B, A, C. The button is disabled on the last row, so
        /// Index + 2 never passes RowCount.
        /// </summary>
        private void btn_move_down_Click(object sender, EventArgs e)
        {
            columns_updating = true;
            grid_selected_columns.Rows.Insert(grid_selected_columns.CurrentRow.Index + 2, new object[] { grid_selected_columns[0, grid_selected_columns.CurrentRow.Index].Value.ToString(), grid_selected_columns[1, grid_selected_columns.CurrentRow.Index].Value.ToString() });
            grid_selected_columns.Rows.RemoveAt(grid_selected_columns.CurrentRow.Index);
            grid_selected_columns.CurrentCell = grid_selected_columns[1, grid_selected_columns.CurrentRow.Index + 1];
            columns_updating = false;
            grid_selected_columns_RowsAdded(null, null);
            grid_selected_columns_SelectionChanged(null, null);
        }

        /// <summary>
        /// Enables up only when a current row exists and is not the first, and down only when it
        /// exists and is not the last; this keeps the move handlers' indexes in range.
        /// </summary>
        private void grid_selected_columns_SelectionChanged(object sender, EventArgs e)
        {
            if (grid_selected_columns.CurrentRow == null || grid_selected_columns.CurrentRow.Index == 0) btn_move_up.Enabled = false; else btn_move_up.Enabled = true;
            if (grid_selected_columns.CurrentRow == null || grid_selected_columns.CurrentRow.Index == grid_selected_columns.RowCount - 1) btn_move_down.Enabled = false; else btn_move_down.Enabled = true;
        }

        /// <summary>
        /// Without valid dates from uc_range1 the dialog does not open. The dialog receives the
        /// range. Afterwards the button caption shows how many rows the static
        /// frm_select_person.row_list holds, whatever the dialog result was.
        /// </summary>
        private void btn_select_person_Click(object sender, EventArgs e)
        {
            string sdate, edate;
            if (!uc_range1.GetDates(out sdate, out edate)) return;
            frm_select_person select = new frm_select_person();
            select.sdate = sdate;
            select.edate = edate;
            DialogResult result = select.ShowDialog();
            int count = frm_select_person.row_list.Rows.Count;
            btn_select_person.Text = string.Concat("Select persons (", count.ToString(), ")");
        }

        #region | click_list |

        /// <summary>
        /// Sets the check cell of every report row to true; it does not skip rows hidden by a
        /// filter beyond what RowCount covers.
        /// </summary>
        public void btn_check_all_Click(object sender, EventArgs e) // check all
        {
            for (int i = 0; i < grid_reports.RowCount; i++)
            {
                grid_reports[col_check.Name, i].Value = true;
            }
        }
        private void btn_uncheck_all_Click(object sender, EventArgs e) // uncheck all
        {
            for (int i = 0; i < grid_reports.RowCount; i++) grid_reports[col_check.Name, i].Value = false;
        }
        #endregion
        /// <summary>
        /// Rows with an even index, 0, 2, 4 and so on, get a WhiteSmoke background, which stripes
        /// the grid.
        /// </summary>
        private void grid_reports_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// Clears every auto-filter on grid_reports; the rebind that follows fires
        /// DataBindingComplete, which disables this button and hides the status label.
        /// </summary>
        private void btn_show_all_Click(object sender, EventArgs e)
        {
            DataGridViewAutoFilterColumnHeaderCell.RemoveFilter(grid_reports);
        }

        /// <summary>
        /// Opens the personnel record of the current report row, identified by its field00 value,
        /// as a modal dialog.
        /// </summary>
        private void btn_person_info_Click(object sender, EventArgs e)
        {
            if (grid_reports.CurrentRow == null) return;
            frm_personel person = new frm_personel();
            person.prow = grid_reports.CurrentRow.Cells["field00"].Value.ToString();
            DialogResult result = person.ShowDialog();
        }

        private void grid_reports_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was double-clicked, so only data rows open the
            // record, and only for users who can see the person-file button.
            if (e.RowIndex >= 0 && btn_person_info.Visible) btn_person_info_Click(sender, e);
        }

        /// <summary>
        /// Saves the grid layout under the form's Name, so the Load handler restores it next time.
        /// </summary>
        private void frm_report_personel_info_FormClosing(object sender, FormClosingEventArgs e)
        {
            UI.SaveGridLayout(grid_reports, Name);
        }

        private void chk_last_record_CheckedChangeEventOutside(object sender, CHB._EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container along with the form.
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
        /// Creates and places the controls and wires most event handlers, including RowsAdded,
        /// RowsRemoved and SelectionChanged on grid_selected_columns. col_check is added to
        /// grid_reports here before any data binding, which makes it column 0.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_report_personel_info));
            this.grid_reports = new DataGridView();
            this.grp_reports = new GroupBox();
            this.lbl_filter_status = new LabelX();
            this.btn_show_all = new ButtonX();
            this.btn_check_all = new ButtonX();
            this.btn_uncheck_all = new ButtonX();
            this.btn_invert_check = new ButtonX();
            this.lbl_hint = new LabelX();
            this.tool_strip = new ToolStrip();
            this.btn_select_person = new ToolStripButton();
            this.btn_show_report = new ToolStripButton();
            this.btn_export = new ToolStripButton();
            this.btn_person_info = new ToolStripButton();
            this.grp_columns = new GroupBox();
            this.btn_move_down = new ButtonX();
            this.btn_move_up = new ButtonX();
            this.btn_default_columns = new ButtonX();
            this.btn_select_all_columns = new ButtonX();
            this.grid_available_columns = new DataGridView();
            this.grid_selected_columns = new DataGridView();
            this.pnl_settings = new PanelEx();
            this.lbl_columns = new LabelX();
            this.col_name1 = new DataGridViewTextBoxColumn();
            this.col_caption1 = new DataGridViewTextBoxColumn();
            this.col_name2 = new DataGridViewTextBoxColumn();
            this.col_caption2 = new DataGridViewTextBoxColumn();
            this.col_select = new DataGridViewCheckBoxColumn();
            this.col_check = new DataGridViewCheckBoxColumn();
            this.uc_range1 = new uctr_report_range();
            this.chk_last_record = new CHB();
            this.chk_option = new CHB();
            this.col_available_name = new DataGridViewTextBoxColumn();
            this.col_available_caption = new DataGridViewTextBoxColumn();
            this.col_selected_name = new DataGridViewTextBoxColumn();
            this.col_selected_caption = new DataGridViewTextBoxColumn();
            this.col_extra = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.grid_reports)).BeginInit();
            this.grp_reports.SuspendLayout();
            this.tool_strip.SuspendLayout();
            this.grp_columns.SuspendLayout();
            ((ISupportInitialize)(this.grid_available_columns)).BeginInit();
            ((ISupportInitialize)(this.grid_selected_columns)).BeginInit();
            this.pnl_settings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_reports
            // 
            this.grid_reports.AllowUserToAddRows = false;
            this.grid_reports.AllowUserToDeleteRows = false;
            this.grid_reports.AllowUserToOrderColumns = true;
            this.grid_reports.AllowUserToResizeRows = false;
            this.grid_reports.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grid_reports.BackgroundColor = Color.White;
            this.grid_reports.BorderStyle = BorderStyle.None;
            this.grid_reports.ColumnHeadersHeight = 30;
            this.grid_reports.Columns.AddRange(new DataGridViewColumn[] {
            this.col_check});
            this.grid_reports.Location = new Point(6, 48);
            this.grid_reports.Name = "grid_reports";
            this.grid_reports.ReadOnly = false;
            this.grid_reports.RowHeadersWidth = 30;
            this.grid_reports.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_reports.Size = new Size(690, 480);
            this.grid_reports.TabIndex = 0;
            this.grid_reports.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_reports_CellDoubleClick);
            this.grid_reports.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grid_reports_CellFormatting);
            // 
            // grp_reports
            // 
            this.grp_reports.BackColor = Color.Transparent;
            this.grp_reports.Controls.Add(this.lbl_filter_status);
            this.grp_reports.Controls.Add(this.btn_show_all);
            this.grp_reports.Controls.Add(this.btn_check_all);
            this.grp_reports.Controls.Add(this.btn_uncheck_all);
            this.grp_reports.Controls.Add(this.btn_invert_check);
            this.grp_reports.Controls.Add(this.grid_reports);
            this.grp_reports.Controls.Add(this.lbl_hint);
            this.grp_reports.Dock = DockStyle.Fill;
            this.grp_reports.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.grp_reports.Location = new Point(0, 25);
            this.grp_reports.Name = "grp_reports";
            this.grp_reports.Size = new Size(702, 575);
            this.grp_reports.TabIndex = 0;
            this.grp_reports.TabStop = false;
            this.grp_reports.Text = "Report";
            // 
            // lbl_filter_status
            // 
            this.lbl_filter_status.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lbl_filter_status.BackgroundStyle.Class = "";
            this.lbl_filter_status.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_filter_status.Location = new Point(90, 18);
            this.lbl_filter_status.Name = "lbl_filter_status";
            this.lbl_filter_status.Size = new Size(250, 23);
            this.lbl_filter_status.TabIndex = 1;
            this.lbl_filter_status.Text = "Filter status";
            this.lbl_filter_status.TextAlignment = StringAlignment.Far;
            // 
            // btn_show_all
            // 
            this.btn_show_all.AccessibleRole = AccessibleRole.PushButton;
            this.btn_show_all.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btn_show_all.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_show_all.Location = new Point(6, 18);
            this.btn_show_all.Name = "btn_show_all";
            this.btn_show_all.Size = new Size(80, 23);
            this.btn_show_all.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_show_all.TabIndex = 2;
            this.btn_show_all.Text = "Show all";
            this.btn_show_all.Click += new EventHandler(this.btn_show_all_Click);
            // 
            // btn_check_all
            // 
            this.btn_check_all.AccessibleRole = AccessibleRole.PushButton;
            this.btn_check_all.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_check_all.BackColor = Color.Transparent;
            this.btn_check_all.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_check_all.Cursor = Cursors.Hand;
            this.btn_check_all.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_check_all.Image = ((Image)(resources.GetObject("btn_check_all.Image")));
            this.btn_check_all.Location = new Point(616, 18);
            this.btn_check_all.Name = "btn_check_all";
            this.btn_check_all.Size = new Size(80, 23);
            this.btn_check_all.TabIndex = 3;
            this.btn_check_all.Text = "Check all";
            this.btn_check_all.Click += new EventHandler(this.btn_check_all_Click);
            // 
            // btn_uncheck_all
            // 
            this.btn_uncheck_all.AccessibleRole = AccessibleRole.PushButton;
            this.btn_uncheck_all.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_uncheck_all.BackColor = Color.Transparent;
            this.btn_uncheck_all.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_uncheck_all.Cursor = Cursors.Hand;
            this.btn_uncheck_all.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_uncheck_all.Image = ((Image)(resources.GetObject("btn_uncheck_all.Image")));
            this.btn_uncheck_all.Location = new Point(530, 18);
            this.btn_uncheck_all.Name = "btn_uncheck_all";
            this.btn_uncheck_all.Size = new Size(80, 23);
            this.btn_uncheck_all.TabIndex = 4;
            this.btn_uncheck_all.Text = "Uncheck all";
            this.btn_uncheck_all.Click += new EventHandler(this.btn_uncheck_all_Click);
            // 
            // btn_invert_check
            // 
            this.btn_invert_check.AccessibleRole = AccessibleRole.PushButton;
            this.btn_invert_check.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_invert_check.BackColor = Color.Transparent;
            this.btn_invert_check.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_invert_check.Cursor = Cursors.Hand;
            this.btn_invert_check.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_invert_check.Location = new Point(444, 18);
            this.btn_invert_check.Name = "btn_invert_check";
            this.btn_invert_check.Size = new Size(80, 23);
            this.btn_invert_check.TabIndex = 5;
            this.btn_invert_check.Text = "Invert";
            this.btn_invert_check.Click += new EventHandler(this.ExtractStore);
            // 
            // lbl_hint
            // 
            this.lbl_hint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lbl_hint.AutoSize = true;
            this.lbl_hint.BackgroundStyle.Class = "";
            this.lbl_hint.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_hint.ForeColor = Color.Maroon;
            this.lbl_hint.Location = new Point(600, 548);
            this.lbl_hint.Name = "lbl_hint";
            this.lbl_hint.Size = new Size(96, 15);
            this.lbl_hint.TabIndex = 6;
            this.lbl_hint.Text = "Hint";
            // 
            // tool_strip
            // 
            this.tool_strip.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tool_strip.GripStyle = ToolStripGripStyle.Hidden;
            this.tool_strip.Items.AddRange(new ToolStripItem[] {
            this.btn_select_person,
            this.btn_show_report,
            this.btn_export,
            this.btn_person_info});
            this.tool_strip.Location = new Point(0, 0);
            this.tool_strip.Name = "tool_strip";
            this.tool_strip.Size = new Size(1000, 25);
            this.tool_strip.TabIndex = 2;
            this.tool_strip.Text = "tool_strip";
            // 
            // btn_select_person
            // 
            this.btn_select_person.Image = Properties.Resources.select_person;
            this.btn_select_person.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_select_person.ImageTransparentColor = Color.Magenta;
            this.btn_select_person.Name = "btn_select_person";
            this.btn_select_person.Size = new Size(110, 22);
            this.btn_select_person.Text = "Select persons";
            this.btn_select_person.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_select_person.ToolTipText = "Select persons";
            this.btn_select_person.Click += new EventHandler(this.btn_select_person_Click);
            // 
            // btn_show_report
            // 
            this.btn_show_report.Image = Properties.Resources.refresh;
            this.btn_show_report.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_show_report.ImageTransparentColor = Color.Magenta;
            this.btn_show_report.Name = "btn_show_report";
            this.btn_show_report.Size = new Size(90, 22);
            this.btn_show_report.Text = "Show report";
            this.btn_show_report.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_show_report.Click += new EventHandler(this.btn_show_report_Click);
            // 
            // btn_export
            // 
            this.btn_export.Image = Properties.Resources.excel;
            this.btn_export.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_export.ImageTransparentColor = Color.Magenta;
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new Size(70, 22);
            this.btn_export.Text = "Export";
            this.btn_export.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_export.Click += new EventHandler(this.btn_export_Click);
            // 
            // btn_person_info
            // 
            this.btn_person_info.Image = Properties.Resources.person_info;
            this.btn_person_info.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_person_info.ImageTransparentColor = Color.Magenta;
            this.btn_person_info.Name = "btn_person_info";
            this.btn_person_info.Size = new Size(90, 22);
            this.btn_person_info.Text = "Person file";
            this.btn_person_info.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_person_info.Click += new EventHandler(this.btn_person_info_Click);
            // 
            // grp_columns
            // 
            this.grp_columns.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.grp_columns.BackColor = Color.Transparent;
            this.grp_columns.Controls.Add(this.btn_move_down);
            this.grp_columns.Controls.Add(this.btn_move_up);
            this.grp_columns.Controls.Add(this.btn_default_columns);
            this.grp_columns.Controls.Add(this.btn_select_all_columns);
            this.grp_columns.Controls.Add(this.grid_available_columns);
            this.grp_columns.Controls.Add(this.grid_selected_columns);
            this.grp_columns.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.grp_columns.Location = new Point(6, 200);
            this.grp_columns.Name = "grp_columns";
            this.grp_columns.Size = new Size(286, 370);
            this.grp_columns.TabIndex = 4;
            this.grp_columns.TabStop = false;
            // 
            // btn_move_down
            // 
            this.btn_move_down.AccessibleRole = AccessibleRole.PushButton;
            this.btn_move_down.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btn_move_down.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_move_down.Cursor = Cursors.Hand;
            this.btn_move_down.Enabled = false;
            this.btn_move_down.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_move_down.Image = Properties.Resources.arrow_down;
            this.btn_move_down.ImageFixedSize = new Size(16, 16);
            this.btn_move_down.Location = new Point(6, 176);
            this.btn_move_down.Name = "btn_move_down";
            this.btn_move_down.Size = new Size(30, 23);
            this.btn_move_down.TabIndex = 0;
            this.btn_move_down.Click += new EventHandler(this.btn_move_down_Click);
            // 
            // btn_move_up
            // 
            this.btn_move_up.AccessibleRole = AccessibleRole.PushButton;
            this.btn_move_up.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btn_move_up.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_move_up.Cursor = Cursors.Hand;
            this.btn_move_up.Enabled = false;
            this.btn_move_up.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_move_up.Image = Properties.Resources.arrow_up;
            this.btn_move_up.ImageFixedSize = new Size(16, 16);
            this.btn_move_up.Location = new Point(42, 176);
            this.btn_move_up.Name = "btn_move_up";
            this.btn_move_up.Size = new Size(30, 23);
            this.btn_move_up.TabIndex = 1;
            this.btn_move_up.Click += new EventHandler(this.btn_move_up_Click);
            // 
            // btn_default_columns
            // 
            this.btn_default_columns.AccessibleRole = AccessibleRole.PushButton;
            this.btn_default_columns.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_default_columns.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_default_columns.Cursor = Cursors.Hand;
            this.btn_default_columns.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_default_columns.Location = new Point(196, 176);
            this.btn_default_columns.Name = "btn_default_columns";
            this.btn_default_columns.Size = new Size(84, 23);
            this.btn_default_columns.TabIndex = 2;
            this.btn_default_columns.Text = "Default";
            this.btn_default_columns.Click += new EventHandler(this.btn_default_columns_Click);
            // 
            // btn_select_all_columns
            // 
            this.btn_select_all_columns.AccessibleRole = AccessibleRole.PushButton;
            this.btn_select_all_columns.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_select_all_columns.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_select_all_columns.Cursor = Cursors.Hand;
            this.btn_select_all_columns.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_select_all_columns.Location = new Point(106, 176);
            this.btn_select_all_columns.Name = "btn_select_all_columns";
            this.btn_select_all_columns.Size = new Size(84, 23);
            this.btn_select_all_columns.TabIndex = 3;
            this.btn_select_all_columns.Text = "All columns";
            this.btn_select_all_columns.Click += new EventHandler(this.select_all_columns);
            // 
            // grid_available_columns
            // 
            this.grid_available_columns.AllowUserToAddRows = false;
            this.grid_available_columns.AllowUserToDeleteRows = false;
            this.grid_available_columns.AllowUserToResizeColumns = false;
            this.grid_available_columns.AllowUserToResizeRows = false;
            this.grid_available_columns.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid_available_columns.BackgroundColor = Color.White;
            this.grid_available_columns.BorderStyle = BorderStyle.None;
            this.grid_available_columns.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_available_columns.ColumnHeadersVisible = false;
            this.grid_available_columns.Columns.AddRange(new DataGridViewColumn[] {
            this.col_available_name,
            this.col_available_caption});
            this.grid_available_columns.Dock = DockStyle.Bottom;
            this.grid_available_columns.GridColor = Color.White;
            this.grid_available_columns.Location = new Point(3, 205);
            this.grid_available_columns.MultiSelect = false;
            this.grid_available_columns.Name = "grid_available_columns";
            this.grid_available_columns.ReadOnly = true;
            this.grid_available_columns.RowHeadersVisible = false;
            this.grid_available_columns.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_available_columns.Size = new Size(280, 162);
            this.grid_available_columns.TabIndex = 4;
            this.grid_available_columns.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_available_columns_CellDoubleClick);
            // 
            // grid_selected_columns
            // 
            this.grid_selected_columns.AllowUserToAddRows = false;
            this.grid_selected_columns.AllowUserToDeleteRows = false;
            this.grid_selected_columns.AllowUserToResizeColumns = false;
            this.grid_selected_columns.AllowUserToResizeRows = false;
            this.grid_selected_columns.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid_selected_columns.BackgroundColor = Color.White;
            this.grid_selected_columns.BorderStyle = BorderStyle.None;
            this.grid_selected_columns.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_selected_columns.ColumnHeadersVisible = false;
            this.grid_selected_columns.Columns.AddRange(new DataGridViewColumn[] {
            this.col_selected_name,
            this.col_selected_caption});
            this.grid_selected_columns.Dock = DockStyle.Top;
            this.grid_selected_columns.GridColor = Color.White;
            this.grid_selected_columns.Location = new Point(3, 17);
            this.grid_selected_columns.MultiSelect = false;
            this.grid_selected_columns.Name = "grid_selected_columns";
            this.grid_selected_columns.RowHeadersVisible = false;
            this.grid_selected_columns.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_selected_columns.Size = new Size(280, 155);
            this.grid_selected_columns.TabIndex = 5;
            this.grid_selected_columns.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_selected_columns_CellDoubleClick);
            this.grid_selected_columns.RowsAdded += new DataGridViewRowsAddedEventHandler(this.grid_selected_columns_RowsAdded);
            this.grid_selected_columns.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.grid_selected_columns_RowsRemoved);
            this.grid_selected_columns.SelectionChanged += new EventHandler(this.grid_selected_columns_SelectionChanged);
            // 
            // pnl_settings
            // 
            this.pnl_settings.CanvasColor = SystemColors.Control;
            this.pnl_settings.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.pnl_settings.Controls.Add(this.uc_range1);
            this.pnl_settings.Controls.Add(this.chk_last_record);
            this.pnl_settings.Controls.Add(this.chk_option);
            this.pnl_settings.Controls.Add(this.lbl_columns);
            this.pnl_settings.Controls.Add(this.grp_columns);
            this.pnl_settings.Dock = DockStyle.Right;
            this.pnl_settings.Location = new Point(702, 25);
            this.pnl_settings.Name = "pnl_settings";
            this.pnl_settings.Size = new Size(298, 575);
            this.pnl_settings.Style.Alignment = StringAlignment.Center;
            this.pnl_settings.Style.BackColor1.Color = Color.White;
            this.pnl_settings.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnl_settings.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnl_settings.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnl_settings.Style.GradientAngle = 90;
            this.pnl_settings.TabIndex = 1;
            // 
            // lbl_columns
            // 
            this.lbl_columns.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbl_columns.BackColor = Color.Transparent;
            this.lbl_columns.BackgroundStyle.Class = "";
            this.lbl_columns.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_columns.Location = new Point(6, 176);
            this.lbl_columns.Name = "lbl_columns";
            this.lbl_columns.Size = new Size(286, 23);
            this.lbl_columns.TabIndex = 3;
            this.lbl_columns.Text = "Columns";
            // 
            // col_name1
            // 
            this.col_name1.HeaderText = "Caption 03";
            this.col_name1.Name = "col_name1";
            this.col_name1.ReadOnly = true;
            this.col_name1.Visible = false;
            // 
            // col_caption1
            // 
            this.col_caption1.HeaderText = "Title";
            this.col_caption1.Name = "col_caption1";
            this.col_caption1.ReadOnly = true;
            this.col_caption1.Width = 150;
            // 
            // col_name2
            // 
            this.col_name2.HeaderText = "Caption 03";
            this.col_name2.Name = "col_name2";
            this.col_name2.ReadOnly = true;
            this.col_name2.Visible = false;
            // 
            // col_caption2
            // 
            this.col_caption2.HeaderText = "Title";
            this.col_caption2.Name = "col_caption2";
            this.col_caption2.ReadOnly = true;
            this.col_caption2.Width = 150;
            // 
            // col_select
            // 
            this.col_select.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_select.FillWeight = 30F;
            this.col_select.HeaderText = "";
            this.col_select.Name = "col_select";
            this.col_select.ReadOnly = false;
            this.col_select.Resizable = DataGridViewTriState.False;
            this.col_select.Width = 30;
            // 
            // col_check
            // 
            this.col_check.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_check.FillWeight = 30F;
            this.col_check.HeaderText = "";
            this.col_check.Name = "col_check";
            this.col_check.ReadOnly = false;
            this.col_check.Resizable = DataGridViewTriState.False;
            this.col_check.Width = 30;
            // 
            // uc_range1
            // 
            this.uc_range1.AllowEmptyDates = false;
            this.uc_range1.AllowMonthSelect = true;
            this.uc_range1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.uc_range1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.uc_range1.Location = new Point(6, 6);
            this.uc_range1.Margin = new Padding(4);
            this.uc_range1.Name = "uc_range1";
            this.uc_range1.RightToLeft = RightToLeft.Yes;
            this.uc_range1.Size = new Size(286, 116);
            this.uc_range1.TabIndex = 0;
            // 
            // chk_last_record
            // 
            this.chk_last_record.Checked = false;
            this.chk_last_record.CheckSize = 16;
            this.chk_last_record.Group = "";
            this.chk_last_record.IsRadio = false;
            this.chk_last_record.ReadOnlyCheck = false;
            this.chk_last_record.TextOnRight = false;
            this.chk_last_record.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chk_last_record.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_last_record.Location = new Point(6, 128);
            this.chk_last_record.Name = "chk_last_record";
            this.chk_last_record.RightToLeft = RightToLeft.Yes;
            this.chk_last_record.Size = new Size(286, 20);
            this.chk_last_record.TabIndex = 1;
            this.chk_last_record.Text = "Last record of each person";
            this.chk_last_record.CheckedChangeEventOutside += new EventHandler<CHB._EventArgs>(this.chk_last_record_CheckedChangeEventOutside);
            // 
            // chk_option
            // 
            this.chk_option.Checked = false;
            this.chk_option.CheckSize = 16;
            this.chk_option.Group = "";
            this.chk_option.IsRadio = false;
            this.chk_option.ReadOnlyCheck = false;
            this.chk_option.TextOnRight = false;
            this.chk_option.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chk_option.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_option.Location = new Point(6, 152);
            this.chk_option.Name = "chk_option";
            this.chk_option.RightToLeft = RightToLeft.Yes;
            this.chk_option.Size = new Size(286, 20);
            this.chk_option.TabIndex = 2;
            this.chk_option.Text = "Option";
            // 
            // col_available_name
            // 
            this.col_available_name.HeaderText = "Caption 03";
            this.col_available_name.Name = "col_available_name";
            this.col_available_name.ReadOnly = true;
            this.col_available_name.Visible = false;
            // 
            // col_available_caption
            // 
            this.col_available_caption.HeaderText = "Title";
            this.col_available_caption.Name = "col_available_caption";
            this.col_available_caption.ReadOnly = true;
            // 
            // col_selected_name
            // 
            this.col_selected_name.HeaderText = "Caption 03";
            this.col_selected_name.Name = "col_selected_name";
            this.col_selected_name.ReadOnly = true;
            this.col_selected_name.Visible = false;
            // 
            // col_selected_caption
            // 
            this.col_selected_caption.HeaderText = "Title";
            this.col_selected_caption.Name = "col_selected_caption";
            this.col_selected_caption.ReadOnly = true;
            // 
            // col_extra
            // 
            this.col_extra.HeaderText = "Extra";
            this.col_extra.Name = "col_extra";
            this.col_extra.Width = 100;
            // 
            // frm_report_personel_info
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.grp_reports);
            this.Controls.Add(this.pnl_settings);
            this.Controls.Add(this.tool_strip);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frm_report_personel_info";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "Personnel information report";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frm_report_personel_info_FormClosing);
            this.Load += new EventHandler(this.frm_report_personel_info_Load);
            ((ISupportInitialize)(this.grid_reports)).EndInit();
            this.grp_reports.ResumeLayout(false);
            this.grp_reports.PerformLayout();
            this.tool_strip.ResumeLayout(false);
            this.tool_strip.PerformLayout();
            this.grp_columns.ResumeLayout(false);
            ((ISupportInitialize)(this.grid_available_columns)).EndInit();
            ((ISupportInitialize)(this.grid_selected_columns)).EndInit();
            this.pnl_settings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
