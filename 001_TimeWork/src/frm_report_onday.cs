/*
 * Runs a per-person attendance report over a date range on a background worker and shows the
 * result in a data grid, with a filter bar and an export action. Run checks the dates and the
 * person selection, clears the shared `report_` tables, locks the date and navigation controls,
 * and starts the worker. `report_.Report_Start_Date_Personal` fills `dt_roz` off the UI thread.
 * While it runs, a timer polls the report's progress text and value. On completion, columns are
 * rebound to `dt_roz`, hidden by a saved setting, listed in the filter combo, and the controls are
 * unlocked. The `report.cancel` flag is shared by Cancel, form closing and the worker, so a
 * running report blocks the form from closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_report_onday : Form
    {
        /// <summary>
        /// Shared between the UI thread and the worker: it holds the result tables `dt_roz`,
        /// `dt_mah` and `dt_sub_rep`, the cancel flag and the progress text and value that the
        /// timer reads.
        /// </summary>
        public report_ report;
        /// <summary>
        /// True only while `FillColumnList` rebinds `cmb_column`, so
        /// `cmb_column_SelectedIndexChanged` ignores the selection changes that the binding raises.
        /// </summary>
        bool isload;
        /// <summary>
        /// Holds the grid column `Name` (the combo's `ValueMember`) last picked in the filter
        /// combo, or the sentinel value of the first row.
        /// </summary>
        string selected_column;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView grd_data;
        private System.Windows.Forms.ToolStripButton btn_print;
        private System.Windows.Forms.ToolStripButton btn_select_person;
        private System.Windows.Forms.ToolStripButton btn_Run;
        private System.Windows.Forms.ToolStripButton btn_cancel;
        /// <summary>
        /// Its `DoWork` reads both date controls and the static person list. The controls are
        /// disabled for the whole run so those inputs stay fixed.
        /// </summary>
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progress;
        /// <summary>
        /// Enabled from construction and never stopped here, so it mirrors `report.progcess_text`
        /// and `report.Progress` into the progress bar for the form's whole life.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevComponents.DotNetBar.PanelEx panel_main;
        private System.Windows.Forms.ToolStripMenuItem mnu_columns;
        private CAL dateselect;
        private DevComponents.DotNetBar.ButtonX btn_prev_day;
        private DevComponents.DotNetBar.ButtonX btn_next_day;
        private System.Windows.Forms.Panel panel_grid;
        private DevComponents.DotNetBar.PanelEx panel_bottom;
        private CAL todate;
        private System.Windows.Forms.Panel panel_filter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_operator;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.DotNetBar.ButtonX btn_filter;
        private DevComponents.DotNetBar.LabelX lbl_column;
        private System.Windows.Forms.Panel panel_time;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_time_to;
        private DevComponents.DotNetBar.LabelX lbl_time;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_time_from;
        private System.Windows.Forms.ComboBox cmb_column;
        private System.Windows.Forms.Panel panel_number;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_number_from;
        private DevComponents.DotNetBar.LabelX lbl_number;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_number_to;
        private System.Windows.Forms.Panel panel_text;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_text;
        /// <summary>
        /// Designer-defined columns bound by `Name` to `dt_roz`. `col_13` to `col_24` are the
        /// twelve columns whose names form `punch_columns` in `grd_data_CellFormatting`.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_03;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_04;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_05;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_06;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_07;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_08;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_09;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_10;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_11;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_12;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_13;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_14;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_15;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_16;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_17;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_18;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_19;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_20;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_21;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_22;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_23;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_24;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_25;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_26;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_27;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_28;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_29;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_30;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_31;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_32;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_33;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_34;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_35;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_36;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_37;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_38;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_39;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_40;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_41;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_42;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_43;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_44;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_45;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_46;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_47;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_48;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_49;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_50;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_51;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_52;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_53;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_54;

        /// <summary>
        /// Fields are set before `InitializeComponent` so the handlers it wires find a `report`
        /// object. `SetFormLanguage` runs last because it needs the controls to exist.
        /// </summary>
        public frm_report_onday()
        {
            report = new report_();
            isload = false;
            selected_column = "";
            components = null;
            InitializeComponent();
            fnc.SetFormLanguage(this);
        }

        /// <summary>
        /// Restores the saved grid layout, then pins three columns to display positions 0–2 and
        /// forces them visible after `load_columns`, so saved column settings cannot hide them. It
        /// then rebuilds the filter column list: a sentinel first row with an empty header,
        /// followed by one row (`Name`, `HeaderText`) per currently visible column in collection
        /// order. `isload` brackets the data binding, and selecting index 0 leaves the sentinel
        /// chosen with every filter panel as it was.
        /// </summary>
        private void FillColumnList()
        {
            options.load_grid(grd_data, this.Name);
            grd_data.Columns[StringTable.Get(3420)].DisplayIndex = 0;
            grd_data.Columns[StringTable.Get(50427)].DisplayIndex = 1;
            grd_data.Columns[StringTable.Get(50721)].DisplayIndex = 2;
            options.load_columns(grd_data, StringTable.Get(1422239), 0);
            grd_data.Columns[StringTable.Get(3420)].Visible = true;
            grd_data.Columns[StringTable.Get(50427)].Visible = true;
            grd_data.Columns[StringTable.Get(50721)].Visible = true;

            DataTable dt_columns = new DataTable();
            DataColumn dc_name = dt_columns.Columns.Add(StringTable.Get(4863));
            DataColumn dc_head = dt_columns.Columns.Add(StringTable.Get(909284));
            dt_columns.Rows.Add(new object[] { StringTable.Get(6572), "" });
            isload = true;
            for (int i = 0; i < grd_data.Columns.Count; i++)
            {
                if (grd_data.Columns[i].Visible)
                {
                    dt_columns.Rows.Add(new object[] { grd_data.Columns[i].Name, grd_data.Columns[i].HeaderText });
                }
            }
            cmb_column.DataSource = dt_columns;
            cmb_column.DisplayMember = StringTable.Get(909284);
            cmb_column.ValueMember = StringTable.Get(4863);
            cmb_column.SelectedIndex = 0;
            isload = false;
        }

        /// <summary>
        /// Shows the person picker modally for the current start date, then reads the static
        /// `frm_select_person.row_list` for the count in the button caption. Printing is disabled
        /// because the grid no longer matches the new selection until Run is pressed again.
        /// </summary>
        private void btn_select_person_Click(object sender, EventArgs e)
        {
            frm_select_person showform = new frm_select_person();
            showform.sdate = dateselect.Value;
            showform.ShowDialog();
            int count = frm_select_person.row_list.Rows.Count;
            btn_select_person.Text = StringTable.Get(1179457) + count.ToString() + StringTable.Get(3934);
            btn_print.Enabled = false;
        }

        /// <summary>
        /// Builds the export subtitle. For a single day it uses the weekday name from
        /// `fnc.DayNames`, indexed by `get_week_day` of the start date, plus that date. When the
        /// two dates differ, that text is replaced by a from–to range. The grid is then passed to
        /// `Report.Xcel` as it is displayed.
        /// </summary>
        public void tsb_print_priview_Click(object sender, EventArgs e)
        {
            int selrow = fnc.get_week_day(dateselect.Value);
            string tarihs = StringTable.Get(34618);
            string sub = StringTable.Get(1417648) + fnc.DayNames[selrow] + StringTable.Get(59694) + dateselect.Value;
            if (dateselect.Value != todate.Value) sub = StringTable.Get(3625) + dateselect.Value + StringTable.Get(3644) + todate.Value;
            new Report().Xcel(grd_data, "", "", "", tarihs, sub, "", false);
        }

        /// <summary>
        /// Both date strings must be non-empty. Otherwise a message is shown and nothing changes.
        /// </summary>
        public void btn_Run_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateselect.Value))
            {
                MessageBox.Show(StringTable.Get(1422250));
                return;
            }
            if (string.IsNullOrEmpty(todate.Value))
            {
                MessageBox.Show(StringTable.Get(1422315));
                return;
            }
            // Column bindings are cleared and the grid is detached before the shared tables are
            // emptied. `RunWorkerCompleted` restores each binding from the column name.
            for (int i = 0; i < grd_data.ColumnCount; i++)
                grd_data.Columns[i].DataPropertyName = null;
            report.dt_roz.Rows.Clear();
            grd_data.DataSource = null;
            report.progcess_text = StringTable.Get(1215886);
            report.cancel = false;
            report.dt_roz.Rows.Clear();
            report.dt_mah.Rows.Clear();
            progress.Value = 0;
            report.dt_sub_rep.Rows.Clear();
            // With no persons or no selected row, the picker opens once. If the selection is still
            // empty afterwards, the run is abandoned before any control is locked.
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) btn_select_person_Click(null, null);
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) return;
            // Everything that could change the inputs or start a second run is disabled. Only
            // Cancel is shown. `RunWorkerCompleted` reverses each of these settings.
            btn_Run.Visible = false;
            btn_next_day.Enabled = false;
            dateselect.Enabled = false;
            todate.Enabled = false;
            btn_prev_day.Enabled = false;
            btn_cancel.Visible = true;
            btn_select_person.Enabled = false;
            btn_print.Enabled = false;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. The 100 report is posted only when `report.cancel` is still
        /// false after the report call returns.
        /// </summary>
        public void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            backgroundWorker1.ReportProgress(0);
            report.Report_Start_Date_Personal("", dateselect.Value, todate.Value, frm_select_person.row_list, false, false, false);
            if (report.cancel == false) backgroundWorker1.ReportProgress(100);
        }

        /// <summary>
        /// Runs after the worker ends, whether it finished or was cancelled. Each column's
        /// `DataPropertyName` is set to its own `Name`, so it binds to the `dt_roz` column of the
        /// same name.
        /// </summary>
        public void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            for (int i = 0; i < grd_data.ColumnCount; i++) grd_data.Columns[i].DataPropertyName = grd_data.Columns[i].Name;
            grd_data.DataSource = report.dt_roz;
            // A column is hidden when the setting string contains its upper-cased name wrapped on
            // both sides by the delimiter string. For a column named abc, that is delimiter + ABC
            // + delimiter. Every other column is shown again, which clears visibility left over
            // from the last run.
            for (int i = 0; i < grd_data.ColumnCount; i++)
                if (options.get_setting(StringTable.Get(1422382)).Contains(StringTable.Get(2240) + grd_data.Columns[i].Name.ToUpper() + StringTable.Get(2240)))
                {
                    grd_data.Columns[i].ToolTipText = StringTable.Get(1386453);
                    grd_data.Columns[i].Visible = false;
                }
                else
                {
                    grd_data.Columns[i].ToolTipText = "";
                    grd_data.Columns[i].Visible = true;
                }
            // `FillColumnList` runs after the visibility pass, so the filter combo lists only the
            // columns shown now.
            FillColumnList();
            report.dt_mah.DefaultView.Sort = options.sort_mode;
            btn_Run.Visible = true;
            btn_next_day.Enabled = true;
            btn_prev_day.Enabled = true;
            dateselect.Enabled = true;
            todate.Enabled = true;
            btn_cancel.Visible = false;
            btn_select_person.Enabled = true;
            btn_print.Enabled = true;
            // Setting the flag true marks that no report is running, which lets `FormClosing`
            // close the form.
            report.cancel = true;
        }

        /// <summary>
        /// Only raises the shared flag. The report code and `DoWork` have to observe it, and the UI
        /// stays locked until `RunWorkerCompleted` runs.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            report.cancel = true;
        }

        /// <summary>
        /// While a report is running, the close is refused and cancellation is requested, so the
        /// user has to close again after the worker finishes. The grid layout is saved on every
        /// close attempt, including a refused one.
        /// </summary>
        private void frm_report_onday_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (report.cancel == false)
            {
                e.Cancel = true;
                btn_cancel_Click(null, null);
            }
            options.save_grid(grd_data, this.Name);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            progress.Text = report.progcess_text;
            progress.Value = report.Progress;
        }

        /// <summary>
        /// Opens the column menu on a right click so that its right edge lines up with the cursor:
        /// X minus the menu width.
        /// </summary>
        private void grd_data_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show(Cursor.Position.X - contextMenuStrip1.Size.Width, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Shades every odd zero-based row, that is the second, fourth and so on. For every column
        /// except the twelve punch columns, a cell whose text equals the string the time boxes use
        /// as their mask is shown blank. Punch columns keep that value as it is.
        /// </summary>
        private void grd_data_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 1)
            {
                e.CellStyle.BackColor = Color.WhiteSmoke;
            }
            string column_name = grd_data.Columns[e.ColumnIndex].Name;
            string[] punch_columns =
            {
                StringTable.Get(50800), StringTable.Get(50818), StringTable.Get(50836), StringTable.Get(50854),
                StringTable.Get(50872), StringTable.Get(50890), StringTable.Get(50908), StringTable.Get(50926),
                StringTable.Get(50944), StringTable.Get(50962), StringTable.Get(50980), StringTable.Get(50998)
            };
            if (Array.IndexOf(punch_columns, column_name) >= 0)
                return;
            if (Convert.ToString(e.Value) == StringTable.Get(24647)) e.Value = "";
        }

        /// <summary>
        /// Opens the column editor under the same grid name key that `FillColumnList` passes to
        /// `load_columns`. The filter list is rebuilt only when the dialog reports ok.
        /// </summary>
        private void mnu_columns_Click(object sender, EventArgs e)
        {
            frm_dgv_column opt = new frm_dgv_column();
            opt.name_grid = StringTable.Get(1422239);
            opt.grid = grd_data.Columns;
            opt.sort = true;
            opt.ShowDialog();
            if (opt.ok) FillColumnList();
        }

        /// <summary>
        /// Moves the start date back one day, collapses the range to that single day and reruns at
        /// once, so the run's date and selection checks apply.
        /// </summary>
        private void btn_prev_day_Click(object sender, EventArgs e)
        {
            dateselect.Value = fnc.PrevDay(dateselect.Value);
            todate.Value = dateselect.Value;
            btn_Run_Click(null, null);
        }

        /// <summary>
        /// Same as the previous-day button but one day forward. The end date is again set equal to
        /// the new start date.
        /// </summary>
        private void btn_next_day_Click(object sender, EventArgs e)
        {
            dateselect.Value = fnc.NextDay(dateselect.Value);
            todate.Value = dateselect.Value;
            btn_Run_Click(null, null);
        }

        /// <summary>
        /// Chooses the value editor from the selected column's cell format string. The number
        /// format (`col_01`, `col_03`, `col_09`) shows the number panel and the operator. The time
        /// format shows the time panel and the operator. The text format shows only the text box.
        /// The sentinel row hides every panel and returns early. Any other format, such as the one
        /// on `col_44`, leaves the panels as they were but still resets the operator and the
        /// inputs.
        /// </summary>
        private void cmb_column_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            selected_column = Convert.ToString(cmb_column.SelectedValue);
            if (selected_column == StringTable.Get(6572))
            {
                panel_number.Visible = false;
                panel_time.Visible = false;
                cmb_operator.Visible = false;
                panel_text.Visible = false;
                return;
            }
            string format = grd_data.Columns[selected_column].DefaultCellStyle.Format;
            if (format == StringTable.Get(80842))
            {
                panel_number.Visible = true;
                panel_time.Visible = false;
                panel_text.Visible = false;
                cmb_operator.Visible = true;
            }
            else if (format == StringTable.Get(1240))
            {
                panel_number.Visible = false;
                panel_time.Visible = true;
                panel_text.Visible = false;
                cmb_operator.Visible = true;
            }
            else if (format == StringTable.Get(155707))
            {
                panel_number.Visible = false;
                panel_time.Visible = false;
                cmb_operator.Visible = false;
                panel_text.Visible = true;
            }
            // Setting the operator to index 0 raises `cmb_operator_SelectedIndexChanged` only if
            // the index actually changes. Both boxes of each pair are then filled with the default
            // strings.
            cmb_operator.SelectedIndex = 0;
            txt_number_from.Text = StringTable.Get(312);
            txt_number_to.Text = StringTable.Get(312);
            txt_time_from.Text = StringTable.Get(900536);
            txt_time_to.Text = StringTable.Get(900536);
        }

        /// <summary>
        /// Index 0 hides every value input. Indexes 1–6 show only the from box. Index 7 shows the
        /// from box, the separator label and the to box, giving a two-value range. The combo holds
        /// 8 items, so every index is covered.
        /// </summary>
        private void cmb_operator_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_number_from.Visible = true;
            txt_time_from.Visible = true;
            switch (cmb_operator.SelectedIndex)
            {
                case 0:
                    lbl_number.Visible = false;
                    lbl_time.Visible = false;
                    txt_number_from.Visible = false;
                    txt_number_to.Visible = false;
                    txt_time_from.Visible = false;
                    txt_time_to.Visible = false;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    lbl_number.Visible = false;
                    lbl_time.Visible = false;
                    txt_number_to.Visible = false;
                    txt_time_to.Visible = false;
                    break;
                case 7:
                    lbl_number.Visible = true;
                    lbl_time.Visible = true;
                    txt_number_to.Visible = true;
                    txt_time_to.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// `components` owns the timer and the context menu, so disposing it stops the progress
        /// polling.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The toolbar sits on top, the date bar with the filter strip above the
        /// grid sits in the middle, and the progress bar sits at the bottom. It starts with Cancel
        /// hidden and Print disabled, and gives both date controls the same initial value. Each
        /// handler above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_onday));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_select_person = new System.Windows.Forms.ToolStripButton();
            this.btn_Run = new System.Windows.Forms.ToolStripButton();
            this.btn_cancel = new System.Windows.Forms.ToolStripButton();
            this.btn_print = new System.Windows.Forms.ToolStripButton();
            this.grd_data = new System.Windows.Forms.DataGridView();
            this.col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progress = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_columns = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_main = new DevComponents.DotNetBar.PanelEx();
            this.btn_prev_day = new DevComponents.DotNetBar.ButtonX();
            this.btn_next_day = new DevComponents.DotNetBar.ButtonX();
            this.todate = new CAL();
            this.dateselect = new CAL();
            this.panel_grid = new System.Windows.Forms.Panel();
            this.panel_filter = new System.Windows.Forms.Panel();
            this.panel_text = new System.Windows.Forms.Panel();
            this.txt_text = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_operator = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.btn_filter = new DevComponents.DotNetBar.ButtonX();
            this.lbl_column = new DevComponents.DotNetBar.LabelX();
            this.panel_time = new System.Windows.Forms.Panel();
            this.txt_time_to = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.lbl_time = new DevComponents.DotNetBar.LabelX();
            this.txt_time_from = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.cmb_column = new System.Windows.Forms.ComboBox();
            this.panel_number = new System.Windows.Forms.Panel();
            this.txt_number_from = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_number = new DevComponents.DotNetBar.LabelX();
            this.txt_number_to = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel_bottom = new DevComponents.DotNetBar.PanelEx();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_data)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.panel_grid.SuspendLayout();
            this.panel_filter.SuspendLayout();
            this.panel_text.SuspendLayout();
            this.panel_time.SuspendLayout();
            this.panel_number.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(StringTable.Get(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_select_person,
            this.btn_Run,
            this.btn_cancel,
            this.btn_print});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = StringTable.Get(1094169);
            this.toolStrip1.Size = new System.Drawing.Size(1184, 54);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = StringTable.Get(1094169);
            // 
            // btn_select_person
            // 
            this.btn_select_person.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1404955))));
            this.btn_select_person.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_select_person.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_select_person.Name = StringTable.Get(1179486);
            this.btn_select_person.Size = new System.Drawing.Size(120, 51);
            this.btn_select_person.Text = StringTable.Get(1179521);
            this.btn_select_person.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_select_person.ToolTipText = StringTable.Get(1179521);
            this.btn_select_person.Click += new System.EventHandler(this.btn_select_person_Click);
            // 
            // btn_Run
            // 
            this.btn_Run.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1424789))));
            this.btn_Run.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_Run.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Run.Name = StringTable.Get(1215757);
            this.btn_Run.Size = new System.Drawing.Size(80, 51);
            this.btn_Run.Text = StringTable.Get(1215772);
            this.btn_Run.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Run.Click += new System.EventHandler(this.btn_Run_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1264439))));
            this.btn_cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_cancel.Name = StringTable.Get(1130963);
            this.btn_cancel.Size = new System.Drawing.Size(80, 51);
            this.btn_cancel.Text = StringTable.Get(1166783);
            this.btn_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_cancel.Visible = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_print
            // 
            this.btn_print.Enabled = false;
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1424816))));
            this.btn_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = StringTable.Get(1127535);
            this.btn_print.Size = new System.Drawing.Size(80, 51);
            this.btn_print.Text = StringTable.Get(1094642);
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_print.Click += new System.EventHandler(this.tsb_print_priview_Click);
            // 
            // grd_data
            // 
            this.grd_data.AllowUserToAddRows = false;
            this.grd_data.AllowUserToDeleteRows = false;
            this.grd_data.BackgroundColor = System.Drawing.Color.White;
            this.grd_data.ColumnHeadersHeight = 40;
            this.grd_data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grd_data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_01,
            this.col_02,
            this.col_03,
            this.col_04,
            this.col_05,
            this.col_06,
            this.col_07,
            this.col_08,
            this.col_09,
            this.col_10,
            this.col_11,
            this.col_12,
            this.col_13,
            this.col_14,
            this.col_15,
            this.col_16,
            this.col_17,
            this.col_18,
            this.col_19,
            this.col_20,
            this.col_21,
            this.col_22,
            this.col_23,
            this.col_24,
            this.col_25,
            this.col_26,
            this.col_27,
            this.col_28,
            this.col_29,
            this.col_30,
            this.col_31,
            this.col_32,
            this.col_33,
            this.col_34,
            this.col_35,
            this.col_36,
            this.col_37,
            this.col_38,
            this.col_39,
            this.col_40,
            this.col_41,
            this.col_42,
            this.col_43,
            this.col_44,
            this.col_45,
            this.col_46,
            this.col_47,
            this.col_48,
            this.col_49,
            this.col_50,
            this.col_51,
            this.col_52,
            this.col_53,
            this.col_54});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.Get(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.NullValue = StringTable.Get(69);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_data.DefaultCellStyle = dataGridViewCellStyle1;
            this.grd_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_data.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grd_data.Location = new System.Drawing.Point(0, 40);
            this.grd_data.Margin = new System.Windows.Forms.Padding(4);
            this.grd_data.MultiSelect = false;
            this.grd_data.Name = StringTable.Get(1094162);
            this.grd_data.ReadOnly = true;
            this.grd_data.RowHeadersWidth = 20;
            this.grd_data.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grd_data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd_data.Size = new System.Drawing.Size(1180, 500);
            this.grd_data.TabIndex = 0;
            this.grd_data.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grd_data_CellFormatting);
            this.grd_data.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_data_CellMouseDown);
            // 
            // col_01
            // 
            dataGridViewCellStyle2.Format = StringTable.Get(80842);
            dataGridViewCellStyle2.NullValue = StringTable.Get(69);
            this.col_01.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_01.HeaderText = StringTable.Get(50649);
            this.col_01.Name = StringTable.Get(50642);
            this.col_01.ReadOnly = true;
            this.col_01.Visible = false;
            this.col_01.Width = 50;
            // 
            // col_02
            // 
            dataGridViewCellStyle3.Format = StringTable.Get(155707);
            dataGridViewCellStyle3.NullValue = StringTable.Get(69);
            this.col_02.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_02.HeaderText = StringTable.Get(609483);
            this.col_02.Name = StringTable.Get(3420);
            this.col_02.ReadOnly = true;
            // 
            // col_03
            // 
            dataGridViewCellStyle4.Format = StringTable.Get(80842);
            dataGridViewCellStyle4.NullValue = StringTable.Get(69);
            this.col_03.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_03.HeaderText = StringTable.Get(610528);
            this.col_03.Name = StringTable.Get(22560);
            this.col_03.ReadOnly = true;
            this.col_03.Visible = false;
            this.col_03.Width = 50;
            // 
            // col_04
            // 
            dataGridViewCellStyle5.Format = StringTable.Get(155707);
            this.col_04.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_04.FillWeight = 150F;
            this.col_04.HeaderText = StringTable.Get(50070);
            this.col_04.Name = StringTable.Get(50427);
            this.col_04.ReadOnly = true;
            this.col_04.Width = 150;
            // 
            // col_05
            // 
            dataGridViewCellStyle6.Format = StringTable.Get(155707);
            this.col_05.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_05.HeaderText = StringTable.Get(54543);
            this.col_05.Name = StringTable.Get(50438);
            this.col_05.ReadOnly = true;
            // 
            // col_06
            // 
            dataGridViewCellStyle7.Format = StringTable.Get(155707);
            this.col_06.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_06.HeaderText = StringTable.Get(32605);
            this.col_06.Name = StringTable.Get(50470);
            this.col_06.ReadOnly = true;
            // 
            // col_07
            // 
            dataGridViewCellStyle8.Format = StringTable.Get(155707);
            this.col_07.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_07.HeaderText = StringTable.Get(34254);
            this.col_07.Name = StringTable.Get(50534);
            this.col_07.ReadOnly = true;
            // 
            // col_08
            // 
            this.col_08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Format = StringTable.Get(155707);
            this.col_08.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_08.FillWeight = 120F;
            this.col_08.HeaderText = StringTable.Get(50582);
            this.col_08.Name = StringTable.Get(50561);
            this.col_08.ReadOnly = true;
            this.col_08.Width = 120;
            // 
            // col_09
            // 
            dataGridViewCellStyle10.Format = StringTable.Get(80842);
            dataGridViewCellStyle10.NullValue = StringTable.Get(69);
            this.col_09.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_09.HeaderText = StringTable.Get(1424863);
            this.col_09.Name = StringTable.Get(50676);
            this.col_09.ReadOnly = true;
            this.col_09.Width = 60;
            // 
            // col_10
            // 
            this.col_10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Format = StringTable.Get(155707);
            this.col_10.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_10.FillWeight = 120F;
            this.col_10.HeaderText = StringTable.Get(50100);
            this.col_10.Name = StringTable.Get(50721);
            this.col_10.ReadOnly = true;
            this.col_10.Width = 120;
            // 
            // col_11
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = StringTable.Get(1240);
            this.col_11.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_11.HeaderText = StringTable.Get(50745);
            this.col_11.Name = StringTable.Get(50730);
            this.col_11.ReadOnly = true;
            this.col_11.Width = 60;
            // 
            // col_12
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = StringTable.Get(1240);
            this.col_12.DefaultCellStyle = dataGridViewCellStyle13;
            this.col_12.HeaderText = StringTable.Get(50779);
            this.col_12.Name = StringTable.Get(50766);
            this.col_12.ReadOnly = true;
            this.col_12.Width = 60;
            // 
            // col_13
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = StringTable.Get(1240);
            dataGridViewCellStyle14.NullValue = StringTable.Get(69);
            this.col_13.DefaultCellStyle = dataGridViewCellStyle14;
            this.col_13.HeaderText = StringTable.Get(50805);
            this.col_13.Name = StringTable.Get(50800);
            this.col_13.ReadOnly = true;
            this.col_13.Width = 50;
            // 
            // col_14
            // 
            dataGridViewCellStyle15.Format = StringTable.Get(1240);
            dataGridViewCellStyle15.NullValue = StringTable.Get(69);
            this.col_14.DefaultCellStyle = dataGridViewCellStyle15;
            this.col_14.HeaderText = StringTable.Get(50823);
            this.col_14.Name = StringTable.Get(50818);
            this.col_14.ReadOnly = true;
            this.col_14.Width = 50;
            // 
            // col_15
            // 
            dataGridViewCellStyle16.Format = StringTable.Get(1240);
            dataGridViewCellStyle16.NullValue = StringTable.Get(69);
            this.col_15.DefaultCellStyle = dataGridViewCellStyle16;
            this.col_15.HeaderText = StringTable.Get(50841);
            this.col_15.Name = StringTable.Get(50836);
            this.col_15.ReadOnly = true;
            this.col_15.Width = 50;
            // 
            // col_16
            // 
            dataGridViewCellStyle17.Format = StringTable.Get(1240);
            dataGridViewCellStyle17.NullValue = StringTable.Get(69);
            this.col_16.DefaultCellStyle = dataGridViewCellStyle17;
            this.col_16.HeaderText = StringTable.Get(50859);
            this.col_16.Name = StringTable.Get(50854);
            this.col_16.ReadOnly = true;
            this.col_16.Width = 50;
            // 
            // col_17
            // 
            dataGridViewCellStyle18.Format = StringTable.Get(1240);
            dataGridViewCellStyle18.NullValue = StringTable.Get(69);
            this.col_17.DefaultCellStyle = dataGridViewCellStyle18;
            this.col_17.HeaderText = StringTable.Get(50877);
            this.col_17.Name = StringTable.Get(50872);
            this.col_17.ReadOnly = true;
            this.col_17.Width = 50;
            // 
            // col_18
            // 
            dataGridViewCellStyle19.Format = StringTable.Get(1240);
            dataGridViewCellStyle19.NullValue = StringTable.Get(69);
            this.col_18.DefaultCellStyle = dataGridViewCellStyle19;
            this.col_18.HeaderText = StringTable.Get(50895);
            this.col_18.Name = StringTable.Get(50890);
            this.col_18.ReadOnly = true;
            this.col_18.Width = 50;
            // 
            // col_19
            // 
            dataGridViewCellStyle20.Format = StringTable.Get(1240);
            dataGridViewCellStyle20.NullValue = StringTable.Get(69);
            this.col_19.DefaultCellStyle = dataGridViewCellStyle20;
            this.col_19.HeaderText = StringTable.Get(50913);
            this.col_19.Name = StringTable.Get(50908);
            this.col_19.ReadOnly = true;
            this.col_19.Width = 50;
            // 
            // col_20
            // 
            dataGridViewCellStyle21.Format = StringTable.Get(1240);
            dataGridViewCellStyle21.NullValue = StringTable.Get(69);
            this.col_20.DefaultCellStyle = dataGridViewCellStyle21;
            this.col_20.HeaderText = StringTable.Get(50931);
            this.col_20.Name = StringTable.Get(50926);
            this.col_20.ReadOnly = true;
            this.col_20.Width = 50;
            // 
            // col_21
            // 
            dataGridViewCellStyle22.Format = StringTable.Get(1240);
            dataGridViewCellStyle22.NullValue = StringTable.Get(69);
            this.col_21.DefaultCellStyle = dataGridViewCellStyle22;
            this.col_21.HeaderText = StringTable.Get(50949);
            this.col_21.Name = StringTable.Get(50944);
            this.col_21.ReadOnly = true;
            this.col_21.Visible = false;
            this.col_21.Width = 50;
            // 
            // col_22
            // 
            dataGridViewCellStyle23.Format = StringTable.Get(1240);
            dataGridViewCellStyle23.NullValue = StringTable.Get(69);
            this.col_22.DefaultCellStyle = dataGridViewCellStyle23;
            this.col_22.HeaderText = StringTable.Get(50967);
            this.col_22.Name = StringTable.Get(50962);
            this.col_22.ReadOnly = true;
            this.col_22.Visible = false;
            this.col_22.Width = 50;
            // 
            // col_23
            // 
            dataGridViewCellStyle24.Format = StringTable.Get(1240);
            dataGridViewCellStyle24.NullValue = StringTable.Get(69);
            this.col_23.DefaultCellStyle = dataGridViewCellStyle24;
            this.col_23.HeaderText = StringTable.Get(50985);
            this.col_23.Name = StringTable.Get(50980);
            this.col_23.ReadOnly = true;
            this.col_23.Visible = false;
            this.col_23.Width = 50;
            // 
            // col_24
            // 
            dataGridViewCellStyle25.Format = StringTable.Get(1240);
            dataGridViewCellStyle25.NullValue = StringTable.Get(69);
            this.col_24.DefaultCellStyle = dataGridViewCellStyle25;
            this.col_24.HeaderText = StringTable.Get(51003);
            this.col_24.Name = StringTable.Get(50998);
            this.col_24.ReadOnly = true;
            this.col_24.Visible = false;
            this.col_24.Width = 50;
            // 
            // col_25
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = StringTable.Get(1240);
            this.col_25.DefaultCellStyle = dataGridViewCellStyle26;
            this.col_25.HeaderText = StringTable.Get(54806);
            this.col_25.Name = StringTable.Get(51016);
            this.col_25.ReadOnly = true;
            this.col_25.Visible = false;
            this.col_25.Width = 60;
            // 
            // col_26
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = StringTable.Get(1240);
            dataGridViewCellStyle27.NullValue = StringTable.Get(59699);
            this.col_26.DefaultCellStyle = dataGridViewCellStyle27;
            this.col_26.HeaderText = StringTable.Get(54817);
            this.col_26.Name = StringTable.Get(51044);
            this.col_26.ReadOnly = true;
            this.col_26.Width = 60;
            // 
            // col_27
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Format = StringTable.Get(1240);
            this.col_27.DefaultCellStyle = dataGridViewCellStyle28;
            this.col_27.HeaderText = StringTable.Get(54832);
            this.col_27.Name = StringTable.Get(51086);
            this.col_27.ReadOnly = true;
            this.col_27.Width = 60;
            // 
            // col_28
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle29.Format = StringTable.Get(1240);
            dataGridViewCellStyle29.NullValue = StringTable.Get(69);
            this.col_28.DefaultCellStyle = dataGridViewCellStyle29;
            this.col_28.HeaderText = StringTable.Get(54857);
            this.col_28.Name = StringTable.Get(51148);
            this.col_28.ReadOnly = true;
            this.col_28.Visible = false;
            this.col_28.Width = 60;
            // 
            // col_29
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = StringTable.Get(1240);
            dataGridViewCellStyle30.NullValue = StringTable.Get(69);
            this.col_29.DefaultCellStyle = dataGridViewCellStyle30;
            this.col_29.HeaderText = StringTable.Get(1350019);
            this.col_29.Name = StringTable.Get(51176);
            this.col_29.ReadOnly = true;
            this.col_29.Width = 60;
            // 
            // col_30
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Format = StringTable.Get(1240);
            dataGridViewCellStyle31.NullValue = StringTable.Get(69);
            this.col_30.DefaultCellStyle = dataGridViewCellStyle31;
            this.col_30.HeaderText = StringTable.Get(1350038);
            this.col_30.Name = StringTable.Get(51214);
            this.col_30.ReadOnly = true;
            this.col_30.Width = 60;
            // 
            // col_31
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Format = StringTable.Get(1240);
            dataGridViewCellStyle32.NullValue = StringTable.Get(69);
            this.col_31.DefaultCellStyle = dataGridViewCellStyle32;
            this.col_31.HeaderText = StringTable.Get(1350057);
            this.col_31.Name = StringTable.Get(51252);
            this.col_31.ReadOnly = true;
            this.col_31.Width = 60;
            // 
            // col_32
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Format = StringTable.Get(1240);
            dataGridViewCellStyle33.NullValue = StringTable.Get(69);
            this.col_32.DefaultCellStyle = dataGridViewCellStyle33;
            this.col_32.HeaderText = StringTable.Get(1350082);
            this.col_32.Name = StringTable.Get(29064);
            this.col_32.ReadOnly = true;
            this.col_32.Width = 60;
            // 
            // col_33
            // 
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Format = StringTable.Get(1240);
            this.col_33.DefaultCellStyle = dataGridViewCellStyle34;
            this.col_33.HeaderText = StringTable.Get(1350109);
            this.col_33.Name = StringTable.Get(51367);
            this.col_33.ReadOnly = true;
            this.col_33.Width = 60;
            // 
            // col_34
            // 
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Format = StringTable.Get(1240);
            this.col_34.DefaultCellStyle = dataGridViewCellStyle35;
            this.col_34.HeaderText = StringTable.Get(1350138);
            this.col_34.Name = StringTable.Get(51413);
            this.col_34.ReadOnly = true;
            this.col_34.Width = 60;
            // 
            // col_35
            // 
            dataGridViewCellStyle36.Format = StringTable.Get(1240);
            this.col_35.DefaultCellStyle = dataGridViewCellStyle36;
            this.col_35.HeaderText = StringTable.Get(1350167);
            this.col_35.Name = StringTable.Get(51459);
            this.col_35.ReadOnly = true;
            this.col_35.Width = 60;
            // 
            // col_36
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = StringTable.Get(1240);
            this.col_36.DefaultCellStyle = dataGridViewCellStyle37;
            this.col_36.HeaderText = StringTable.Get(1350204);
            this.col_36.Name = StringTable.Get(26727);
            this.col_36.ReadOnly = true;
            this.col_36.Width = 60;
            // 
            // col_37
            // 
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.Format = StringTable.Get(1240);
            dataGridViewCellStyle38.NullValue = StringTable.Get(69);
            this.col_37.DefaultCellStyle = dataGridViewCellStyle38;
            this.col_37.HeaderText = StringTable.Get(55371);
            this.col_37.Name = StringTable.Get(51572);
            this.col_37.ReadOnly = true;
            this.col_37.Width = 60;
            // 
            // col_38
            // 
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.Format = StringTable.Get(1240);
            dataGridViewCellStyle39.NullValue = StringTable.Get(69);
            this.col_38.DefaultCellStyle = dataGridViewCellStyle39;
            this.col_38.HeaderText = StringTable.Get(55392);
            this.col_38.Name = StringTable.Get(51600);
            this.col_38.ReadOnly = true;
            this.col_38.Width = 60;
            // 
            // col_39
            // 
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.Format = StringTable.Get(1240);
            dataGridViewCellStyle40.NullValue = StringTable.Get(69);
            this.col_39.DefaultCellStyle = dataGridViewCellStyle40;
            this.col_39.HeaderText = StringTable.Get(26651);
            this.col_39.Name = StringTable.Get(51548);
            this.col_39.ReadOnly = true;
            this.col_39.Width = 60;
            // 
            // col_40
            // 
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.Format = StringTable.Get(1240);
            dataGridViewCellStyle41.NullValue = StringTable.Get(69);
            this.col_40.DefaultCellStyle = dataGridViewCellStyle41;
            this.col_40.HeaderText = StringTable.Get(1350233);
            this.col_40.Name = StringTable.Get(26664);
            this.col_40.ReadOnly = true;
            this.col_40.Width = 60;
            // 
            // col_41
            // 
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.Format = StringTable.Get(1240);
            dataGridViewCellStyle42.NullValue = StringTable.Get(69);
            this.col_41.DefaultCellStyle = dataGridViewCellStyle42;
            this.col_41.HeaderText = StringTable.Get(29146);
            this.col_41.Name = StringTable.Get(29139);
            this.col_41.ReadOnly = true;
            this.col_41.Width = 60;
            // 
            // col_42
            // 
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.Format = StringTable.Get(1240);
            dataGridViewCellStyle43.NullValue = StringTable.Get(69);
            this.col_42.DefaultCellStyle = dataGridViewCellStyle43;
            this.col_42.HeaderText = StringTable.Get(29416);
            this.col_42.Name = StringTable.Get(29409);
            this.col_42.ReadOnly = true;
            this.col_42.Width = 60;
            // 
            // col_43
            // 
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.Format = StringTable.Get(1240);
            this.col_43.DefaultCellStyle = dataGridViewCellStyle44;
            this.col_43.HeaderText = StringTable.Get(51682);
            this.col_43.Name = StringTable.Get(51649);
            this.col_43.ReadOnly = true;
            this.col_43.Width = 60;
            // 
            // col_44
            // 
            dataGridViewCellStyle45.Format = StringTable.Get(58831);
            this.col_44.DefaultCellStyle = dataGridViewCellStyle45;
            this.col_44.HeaderText = StringTable.Get(29480);
            this.col_44.Name = StringTable.Get(29475);
            this.col_44.ReadOnly = true;
            this.col_44.Width = 60;
            // 
            // col_45
            // 
            dataGridViewCellStyle46.Format = StringTable.Get(58831);
            this.col_45.DefaultCellStyle = dataGridViewCellStyle46;
            this.col_45.HeaderText = StringTable.Get(55511);
            this.col_45.Name = StringTable.Get(29201);
            this.col_45.ReadOnly = true;
            this.col_45.Width = 60;
            // 
            // col_46
            // 
            dataGridViewCellStyle47.Format = StringTable.Get(58831);
            this.col_46.DefaultCellStyle = dataGridViewCellStyle47;
            this.col_46.HeaderText = StringTable.Get(29261);
            this.col_46.Name = StringTable.Get(29252);
            this.col_46.ReadOnly = true;
            this.col_46.Width = 60;
            // 
            // col_47
            // 
            dataGridViewCellStyle48.Format = StringTable.Get(58831);
            this.col_47.DefaultCellStyle = dataGridViewCellStyle48;
            this.col_47.HeaderText = StringTable.Get(29316);
            this.col_47.Name = StringTable.Get(29307);
            this.col_47.ReadOnly = true;
            this.col_47.Width = 60;
            // 
            // col_48
            // 
            this.col_48.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle49.Format = StringTable.Get(1240);
            this.col_48.DefaultCellStyle = dataGridViewCellStyle49;
            this.col_48.FillWeight = 80F;
            this.col_48.HeaderText = StringTable.Get(55831);
            this.col_48.Name = StringTable.Get(51975);
            this.col_48.ReadOnly = true;
            this.col_48.Width = 80;
            // 
            // col_49
            // 
            this.col_49.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle50.Format = StringTable.Get(1240);
            this.col_49.DefaultCellStyle = dataGridViewCellStyle50;
            this.col_49.FillWeight = 80F;
            this.col_49.HeaderText = StringTable.Get(52092);
            this.col_49.Name = StringTable.Get(52075);
            this.col_49.ReadOnly = true;
            this.col_49.Width = 80;
            // 
            // col_50
            // 
            this.col_50.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle51.Format = StringTable.Get(1240);
            this.col_50.DefaultCellStyle = dataGridViewCellStyle51;
            this.col_50.FillWeight = 80F;
            this.col_50.HeaderText = StringTable.Get(55818);
            this.col_50.Name = StringTable.Get(51943);
            this.col_50.ReadOnly = true;
            this.col_50.Width = 80;
            // 
            // col_51
            // 
            dataGridViewCellStyle52.Format = StringTable.Get(58831);
            dataGridViewCellStyle52.NullValue = null;
            this.col_51.DefaultCellStyle = dataGridViewCellStyle52;
            this.col_51.HeaderText = StringTable.Get(26621);
            this.col_51.Name = StringTable.Get(52188);
            this.col_51.ReadOnly = true;
            this.col_51.Width = 60;
            // 
            // col_52
            // 
            dataGridViewCellStyle53.Format = StringTable.Get(58831);
            this.col_52.DefaultCellStyle = dataGridViewCellStyle53;
            this.col_52.HeaderText = StringTable.Get(26578);
            this.col_52.Name = StringTable.Get(28942);
            this.col_52.ReadOnly = true;
            this.col_52.Width = 60;
            // 
            // col_53
            // 
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle54.Format = StringTable.Get(155707);
            dataGridViewCellStyle54.NullValue = StringTable.Get(69);
            this.col_53.DefaultCellStyle = dataGridViewCellStyle54;
            this.col_53.HeaderText = StringTable.Get(46261);
            this.col_53.Name = StringTable.Get(46248);
            this.col_53.ReadOnly = true;
            // 
            // col_54
            // 
            this.col_54.HeaderText = StringTable.Get(52214);
            this.col_54.Name = StringTable.Get(28204);
            this.col_54.ReadOnly = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(1000, 0);
            this.panel1.Name = StringTable.Get(1389410);
            this.panel1.Size = new System.Drawing.Size(180, 54);
            this.panel1.TabIndex = 1;
            // 
            // progress
            // 
            this.progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progress.BackgroundStyle.Class = "";
            this.progress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progress.Font = new System.Drawing.Font(StringTable.Get(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.progress.Location = new System.Drawing.Point(4, 4);
            this.progress.Name = StringTable.Get(1215861);
            this.progress.Size = new System.Drawing.Size(1176, 22);
            this.progress.TabIndex = 0;
            this.progress.Text = StringTable.Get(1215886);
            this.progress.TextVisible = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_columns});
            this.contextMenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.contextMenuStrip1.Name = StringTable.Get(1382267);
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 26);
            // 
            // mnu_columns
            // 
            this.mnu_columns.Name = StringTable.Get(1411237);
            this.mnu_columns.Size = new System.Drawing.Size(179, 22);
            this.mnu_columns.Text = StringTable.Get(962133);
            this.mnu_columns.Click += new System.EventHandler(this.mnu_columns_Click);
            // 
            // panel_main
            // 
            this.panel_main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_main.Controls.Add(this.btn_prev_day);
            this.panel_main.Controls.Add(this.btn_next_day);
            this.panel_main.Controls.Add(this.todate);
            this.panel_main.Controls.Add(this.dateselect);
            this.panel_main.Controls.Add(this.panel_grid);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 54);
            this.panel_main.Name = StringTable.Get(1155582);
            this.panel_main.Size = new System.Drawing.Size(1184, 577);
            this.panel_main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_main.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_main.Style.GradientAngle = 90;
            this.panel_main.TabIndex = 2;
            this.panel_main.Text = StringTable.Get(1155582);
            // 
            // btn_prev_day
            // 
            this.btn_prev_day.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_prev_day.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_prev_day.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_prev_day.Image = global::TimeWork.Properties.Resources.prev_day;
            this.btn_prev_day.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_prev_day.Location = new System.Drawing.Point(4, 6);
            this.btn_prev_day.Name = StringTable.Get(1424880);
            this.btn_prev_day.Size = new System.Drawing.Size(90, 24);
            this.btn_prev_day.TabIndex = 0;
            this.btn_prev_day.Text = StringTable.Get(1424903);
            this.btn_prev_day.Click += new System.EventHandler(this.btn_prev_day_Click);
            // 
            // btn_next_day
            // 
            this.btn_next_day.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_next_day.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_next_day.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_next_day.Image = global::TimeWork.Properties.Resources.next_day;
            this.btn_next_day.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_next_day.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_next_day.Location = new System.Drawing.Point(360, 6);
            this.btn_next_day.Name = StringTable.Get(1424918);
            this.btn_next_day.Size = new System.Drawing.Size(90, 24);
            this.btn_next_day.TabIndex = 3;
            this.btn_next_day.Text = StringTable.Get(1352833);
            this.btn_next_day.Click += new System.EventHandler(this.btn_next_day_Click);
            // 
            // todate
            // 
            this.todate.ShowTime = false;
            this.todate.AllowNull = false;
            this.todate.DateMode = 0;
            this.todate.ShowToday = false;
            this.todate.Value = StringTable.Get(973211);
            this.todate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.todate.Font = new System.Drawing.Font(StringTable.Get(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.todate.Location = new System.Drawing.Point(230, 6);
            this.todate.Name = StringTable.Get(1102433);
            this.todate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.todate.Size = new System.Drawing.Size(125, 24);
            this.todate.TabIndex = 2;
            this.todate.Text = StringTable.Get(1148595);
            // 
            // dateselect
            // 
            this.dateselect.ShowTime = false;
            this.dateselect.AllowNull = false;
            this.dateselect.DateMode = 0;
            this.dateselect.ShowToday = false;
            this.dateselect.Value = StringTable.Get(973211);
            this.dateselect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dateselect.Font = new System.Drawing.Font(StringTable.Get(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateselect.Location = new System.Drawing.Point(100, 6);
            this.dateselect.Name = StringTable.Get(1102469);
            this.dateselect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateselect.Size = new System.Drawing.Size(125, 24);
            this.dateselect.TabIndex = 1;
            this.dateselect.Text = StringTable.Get(1148555);
            // 
            // panel_grid
            // 
            this.panel_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_grid.Controls.Add(this.grd_data);
            this.panel_grid.Controls.Add(this.panel_filter);
            this.panel_grid.Font = new System.Drawing.Font(StringTable.Get(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_grid.Location = new System.Drawing.Point(2, 36);
            this.panel_grid.Name = StringTable.Get(1101004);
            this.panel_grid.Size = new System.Drawing.Size(1180, 540);
            this.panel_grid.TabIndex = 4;
            // 
            // panel_filter
            // 
            this.panel_filter.Controls.Add(this.panel_text);
            this.panel_filter.Controls.Add(this.cmb_operator);
            this.panel_filter.Controls.Add(this.btn_filter);
            this.panel_filter.Controls.Add(this.lbl_column);
            this.panel_filter.Controls.Add(this.panel_time);
            this.panel_filter.Controls.Add(this.cmb_column);
            this.panel_filter.Controls.Add(this.panel_number);
            this.panel_filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_filter.Font = new System.Drawing.Font(StringTable.Get(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_filter.Location = new System.Drawing.Point(0, 0);
            this.panel_filter.Name = StringTable.Get(1394451);
            this.panel_filter.Size = new System.Drawing.Size(1180, 40);
            this.panel_filter.TabIndex = 1;
            // 
            // panel_text
            // 
            this.panel_text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_text.BackColor = System.Drawing.Color.Transparent;
            this.panel_text.Controls.Add(this.txt_text);
            this.panel_text.Location = new System.Drawing.Point(420, 6);
            this.panel_text.Name = StringTable.Get(1424943);
            this.panel_text.Size = new System.Drawing.Size(260, 28);
            this.panel_text.TabIndex = 6;
            this.panel_text.Visible = false;
            // 
            // txt_text
            // 
            this.txt_text.Border.Class = StringTable.Get(1098392);
            this.txt_text.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_text.Location = new System.Drawing.Point(2, 3);
            this.txt_text.Name = StringTable.Get(1424970);
            this.txt_text.Size = new System.Drawing.Size(250, 22);
            this.txt_text.TabIndex = 0;
            this.txt_text.WatermarkText = StringTable.Get(1424997);
            // 
            // cmb_operator
            // 
            this.cmb_operator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_operator.DisplayMember = StringTable.Get(968574);
            this.cmb_operator.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_operator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_operator.FormattingEnabled = true;
            this.cmb_operator.ItemHeight = 16;
            this.cmb_operator.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.cmb_operator.Location = new System.Drawing.Point(300, 8);
            this.cmb_operator.Name = StringTable.Get(1393988);
            this.cmb_operator.Size = new System.Drawing.Size(110, 22);
            this.cmb_operator.TabIndex = 2;
            this.cmb_operator.SelectedIndexChanged += new System.EventHandler(this.cmb_operator_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = StringTable.Get(1394005);
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.Text = StringTable.Get(1394022);
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = StringTable.Get(1394033);
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem4
            // 
            this.comboItem4.Text = StringTable.Get(1394044);
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem5
            // 
            this.comboItem5.Text = StringTable.Get(1405297);
            this.comboItem5.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem6
            // 
            this.comboItem6.Text = StringTable.Get(1394057);
            this.comboItem6.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem7
            // 
            this.comboItem7.Text = StringTable.Get(1405322);
            this.comboItem7.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem7.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem8
            // 
            this.comboItem8.Text = StringTable.Get(1394070);
            this.comboItem8.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btn_filter
            // 
            this.btn_filter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_filter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_filter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_filter.Image = global::TimeWork.Properties.Resources.filter;
            this.btn_filter.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_filter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_filter.Location = new System.Drawing.Point(690, 7);
            this.btn_filter.Name = StringTable.Get(1394096);
            this.btn_filter.Size = new System.Drawing.Size(90, 24);
            this.btn_filter.TabIndex = 3;
            this.btn_filter.Text = StringTable.Get(1269207);
            this.btn_filter.Click += new System.EventHandler(this.btn_filter_Click);
            // 
            // lbl_column
            // 
            this.lbl_column.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_column.BackColor = System.Drawing.Color.Transparent;
            this.lbl_column.BackgroundStyle.Class = "";
            this.lbl_column.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_column.Location = new System.Drawing.Point(6, 8);
            this.lbl_column.Name = StringTable.Get(1165987);
            this.lbl_column.Size = new System.Drawing.Size(80, 22);
            this.lbl_column.TabIndex = 0;
            this.lbl_column.Text = StringTable.Get(1405347);
            // 
            // panel_time
            // 
            this.panel_time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_time.BackColor = System.Drawing.Color.Transparent;
            this.panel_time.Controls.Add(this.txt_time_to);
            this.panel_time.Controls.Add(this.lbl_time);
            this.panel_time.Controls.Add(this.txt_time_from);
            this.panel_time.Location = new System.Drawing.Point(420, 6);
            this.panel_time.Name = StringTable.Get(1425010);
            this.panel_time.Size = new System.Drawing.Size(260, 28);
            this.panel_time.TabIndex = 4;
            this.panel_time.Visible = false;
            // 
            // txt_time_to
            // 
            this.txt_time_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_time_to.BackgroundStyle.Class = StringTable.Get(1098392);
            this.txt_time_to.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_time_to.Location = new System.Drawing.Point(140, 3);
            this.txt_time_to.Mask = StringTable.Get(24647);
            this.txt_time_to.Name = StringTable.Get(1394146);
            this.txt_time_to.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_time_to.Size = new System.Drawing.Size(100, 22);
            this.txt_time_to.TabIndex = 2;
            this.txt_time_to.Text = "";
            this.txt_time_to.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_time
            // 
            this.lbl_time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_time.BackColor = System.Drawing.Color.Transparent;
            this.lbl_time.BackgroundStyle.Class = "";
            this.lbl_time.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_time.Location = new System.Drawing.Point(106, 3);
            this.lbl_time.Name = StringTable.Get(1394167);
            this.lbl_time.Size = new System.Drawing.Size(30, 22);
            this.lbl_time.TabIndex = 1;
            this.lbl_time.Text = StringTable.Get(944958);
            this.lbl_time.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txt_time_from
            // 
            this.txt_time_from.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_time_from.BackgroundStyle.Class = StringTable.Get(1098392);
            this.txt_time_from.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_time_from.Location = new System.Drawing.Point(2, 3);
            this.txt_time_from.Mask = StringTable.Get(24647);
            this.txt_time_from.Name = StringTable.Get(1394186);
            this.txt_time_from.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_time_from.Size = new System.Drawing.Size(100, 22);
            this.txt_time_from.TabIndex = 0;
            this.txt_time_from.Text = "";
            this.txt_time_from.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_column
            // 
            this.cmb_column.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_column.FormattingEnabled = true;
            this.cmb_column.Location = new System.Drawing.Point(90, 8);
            this.cmb_column.Name = StringTable.Get(1324001);
            this.cmb_column.Size = new System.Drawing.Size(200, 22);
            this.cmb_column.TabIndex = 1;
            this.cmb_column.SelectedIndexChanged += new System.EventHandler(this.cmb_column_SelectedIndexChanged);
            // 
            // panel_number
            // 
            this.panel_number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_number.BackColor = System.Drawing.Color.Transparent;
            this.panel_number.Controls.Add(this.txt_number_from);
            this.panel_number.Controls.Add(this.lbl_number);
            this.panel_number.Controls.Add(this.txt_number_to);
            this.panel_number.Location = new System.Drawing.Point(420, 6);
            this.panel_number.Name = StringTable.Get(1425039);
            this.panel_number.Size = new System.Drawing.Size(260, 28);
            this.panel_number.TabIndex = 5;
            this.panel_number.Visible = false;
            // 
            // txt_number_from
            // 
            this.txt_number_from.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_number_from.Border.Class = StringTable.Get(1098392);
            this.txt_number_from.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_number_from.Location = new System.Drawing.Point(2, 3);
            this.txt_number_from.Name = StringTable.Get(1394228);
            this.txt_number_from.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_number_from.Size = new System.Drawing.Size(100, 22);
            this.txt_number_from.TabIndex = 0;
            this.txt_number_from.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_number
            // 
            this.lbl_number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_number.BackColor = System.Drawing.Color.Transparent;
            this.lbl_number.BackgroundStyle.Class = "";
            this.lbl_number.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_number.Location = new System.Drawing.Point(106, 3);
            this.lbl_number.Name = StringTable.Get(1394247);
            this.lbl_number.Size = new System.Drawing.Size(30, 22);
            this.lbl_number.TabIndex = 1;
            this.lbl_number.Text = StringTable.Get(944958);
            this.lbl_number.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txt_number_to
            // 
            this.txt_number_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_number_to.Border.Class = StringTable.Get(1098392);
            this.txt_number_to.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_number_to.Location = new System.Drawing.Point(140, 3);
            this.txt_number_to.Name = StringTable.Get(1394266);
            this.txt_number_to.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_number_to.Size = new System.Drawing.Size(100, 22);
            this.txt_number_to.TabIndex = 2;
            this.txt_number_to.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel_bottom
            // 
            this.panel_bottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_bottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_bottom.Controls.Add(this.progress);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 631);
            this.panel_bottom.Name = StringTable.Get(1090785);
            this.panel_bottom.Size = new System.Drawing.Size(1184, 30);
            this.panel_bottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_bottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_bottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_bottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_bottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_bottom.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panel_bottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_bottom.Style.GradientAngle = 90;
            this.panel_bottom.TabIndex = 3;
            // 
            // frm_report_onday
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel_bottom);
            this.Font = new System.Drawing.Font(StringTable.Get(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(1101144))));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = StringTable.Get(1425073);
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(1425106);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_report_onday_FormClosing);
            this.Load += new System.EventHandler(this.ReportDaily_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_data)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel_main.ResumeLayout(false);
            this.panel_grid.ResumeLayout(false);
            this.panel_filter.ResumeLayout(false);
            this.panel_text.ResumeLayout(false);
            this.panel_time.ResumeLayout(false);
            this.panel_number.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
