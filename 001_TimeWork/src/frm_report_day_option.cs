/*
 * Shows a daily report grid for a chosen set of employees and date range, and starts a processing
 * run on request. On load, one masked numeric column is added for each row of report_column, so
 * Load must run before any report fill. Employee selection lives in static state on
 * frm_select_person (row_list, selected_prow, selected_prow_2), which this form reads and
 * refreshes through that dialog. Building a report queries v_report_day and fills one grid row per
 * result row. The grid and the stored date caption then feed print preview. The Update button runs
 * cls_report's prepare_data and create_or_update in that order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork {
    public partial class frm_report_day_option : Form {    

        string rootId;
        /// <summary>
        /// Date-range caption saved by the latest report build and passed to print preview; it
        /// stays empty until a report has been built.
        /// </summary>
        private string text_report = "";

        public frm_report_day_option() {            
            // Translation runs after InitializeComponent so that the designer-created controls
            // already exist when the form is handed over.
            InitializeComponent();
            Translate_Language.Translate(this);
        }

        /// <summary>
        /// Appends the dynamic columns after the six designer columns (indices 0–5), so they start
        /// at index 6. A report_column row with info "x" becomes a column named "col_x", which
        /// dataCreateReport later addresses by that name. The mask "00.00" limits entry to two
        /// digits, a dot and two digits. The remark column always comes last.
        /// </summary>
        private void frm_report_day_option_Load(object sender, EventArgs e) 
        {            
            cls_report db = new cls_report();

            //  ดึงหัวข้อรายงาน (ส่วนในการสร้าง column)
            DataTable dt_report = db.get_data("select * from report_column order by id");

            DevComponents.DotNetBar.Controls.DataGridViewMaskedTextColumn colINFO;
            for (int i = 0; i < dt_report.Rows.Count; i++) {
                colINFO = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextColumn();
                colINFO.Name = "col_" + Convert.ToString(dt_report.Rows[i]["info"]);
                colINFO.HeaderText = Convert.ToString(dt_report.Rows[i]["name_TEXT"]);
                colINFO.Width = 70;
                colINFO.Mask = "00.00";
                colINFO.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_report.Columns.Add(colINFO);
            }

            DataGridViewTextBoxColumn col_remark = new DataGridViewTextBoxColumn();
            col_remark.Name = "col_remark";
            col_remark.Width = 150;
            col_remark.HeaderText = "หมายเหตุ";
            dgv_report.Columns.Add(col_remark);

            // The count comes from the shared static list, so a selection made earlier in the
            // session shows up here too.
            lbl_person_count.Text = frm_select_person.row_list.Rows.Count.ToString();
        }

        private void MR_SelectPerson_Click(object sender, EventArgs e) {
            frm_select_person ff = new frm_select_person();
            // The dialog result is ignored, and both labels are recomputed from the static list
            // even when the user cancels.
            DialogResult do2 = ff.ShowDialog();

            MR_SelectPerson.Text = "เลือกพนักงาน (" + frm_select_person.row_list.Rows.Count.ToString() + ")";
            lbl_person_count.Text = frm_select_person.row_list.Rows.Count.ToString();
        }

        private void MR_Report_Click(object sender, EventArgs e) {
            MR_Refresh.Enabled = true;
            MR_Update.Enabled = true;

            // If nothing is selected, the selection dialog opens once. If the list is still empty
            // afterwards, no query is run.
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
                MR_SelectPerson_Click(null, null);

            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
                return;

            dataCreateReport();
        }

        /// <summary>
        /// The date strings from the range control and selected_prow_2 are pasted straight into the
        /// SQL. selected_prow_2 must already be text that fits inside IN (...). Results are ordered
        /// by employee, then date. Grid row i is added for view row i, so the indices match. Every
        /// report_column info value must also be a column of v_report_day, or the DataRow lookup
        /// throws.
        /// </summary>
        private void dataCreateReport() {
            string date_start, date_end;
            uctr_report_range1.get_date_range(out date_start, out date_end);

            text_report = uctr_report_range1.get_text_date();

            cls_report db = new cls_report();

            // ดึงหัวข้อรายงาน (ส่วนในการสร้าง column)
            DataTable dt_report = db.get_data("select * from report_column order by id");

            DataTable emp_ = db.get_data(
                "select * from v_report_day where work_date between '" + date_start
                + "' and '" + date_end
                + "' and emp_id in (" + frm_select_person.selected_prow_2
                + ") order by emp_id, work_date");

            // เคลียนข้อมูลออกให้หมด
            dgv_report.Rows.Clear();

            for (int row = 0; row < emp_.Rows.Count; row++) {
                dgv_report.Rows.Add();

                dgv_report["col_code", row].Value = Convert.ToString(emp_.Rows[row]["รหัส"]);
                dgv_report["col_name", row].Value = Convert.ToString(emp_.Rows[row]["name"]);
                dgv_report["col_position", row].Value = Convert.ToString(emp_.Rows[row]["position"]);
                dgv_report["col_dept", row].Value = Convert.ToString(emp_.Rows[row]["department"]);
                dgv_report["col_remark", row].Value = Convert.ToString(emp_.Rows[row]["remark"]);

                for (int o = 0; o < dt_report.Rows.Count; o++) {
                    string head_data = Convert.ToString(dt_report.Rows[o]["info"]);

                    // ดึงข้อมูลสำหรับ วันที่ กับ บุคคล
                    string a_data = Convert.ToString(emp_.Rows[row][head_data]);

                    // A database null converts to "", so the masked cell is left empty. The Tag is
                    // still set, and it keeps the untrimmed raw value.
                    if (a_data != "") {
                        dgv_report["col_" + head_data, row].Value = a_data.Trim();
                    }

                    dgv_report["col_" + head_data, row].Tag = a_data;
                }
            }
        }

        private void dgv_report_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
        }

        private void dgv_report_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
        }

        /// <summary>
        /// The progress bar is set to 50 between the two cls_report calls and to 100 after them.
        /// Refresh and Update are then disabled until a new report or a cell deletion enables them
        /// again. DoEvents lets the bar repaint before the modal message blocks.
        /// </summary>
        private void MR_Update_Click(object sender, EventArgs e) {            
            cls_report r = new cls_report();
            bool do7 = r.prepare_data();
            progressBarX1.Value = 50;
            r.create_or_update();
            progressBarX1.Value = 100;

            MR_Refresh.Enabled = false;
            MR_Update.Enabled = false;

            Application.DoEvents();

            MessageBox.Show("ประมวลผลเรียบร้อย");
        }

        private void MR_Refresh_Click(object sender, EventArgs e) {
            // Reruns the whole report path, including the selection check.
            MR_Report_Click(null, null);
        }

        /// <summary>
        /// Delete or Backspace clears only cells at column index 6 or higher, which are the dynamic
        /// report columns and the remark column. For example, with three report_column rows,
        /// indices 6–8 and 9 can be cleared, but name and position cannot. Clearing resets the back
        /// color and enables Refresh and Update again.
        /// </summary>
        private void dgv_report_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) 
            {
                if (dgv_report.CurrentCell != null && dgv_report.CurrentCell.ColumnIndex >= 6)
                {
                    DataGridViewCell cell = dgv_report[dgv_report.CurrentCell.ColumnIndex, dgv_report.CurrentCell.RowIndex];
                    if (cell.Value != null && Convert.ToString(cell.Value) != "") {
                        cell.Value = "";
                        cell.Style.BackColor = Color.White;
                        MR_Refresh.Enabled = true;
                        MR_Update.Enabled = true;
                    }
                }
            }
        }

        private void MR_OvertimeGroup_Click(object sender, EventArgs e) {
            frm_overtime_group f = new frm_overtime_group();
            // Opens modally; the dialog result is not used here.
            DialogResult do2 = f.ShowDialog();
        }

        public void btn_check_all_Click(object sender, EventArgs e) {
            // Writes the string "True" into col_select on every row; the uncheck handler writes
            // "False".
            for (int i = 0; i < dgv_report.Rows.Count; i++) {
                dgv_report["col_select", i].Value = "True";
            }
        }

        private void btn_uncheck_all_Click(object sender, EventArgs e) {
            for (int i = 0; i < dgv_report.Rows.Count; i++)
                dgv_report["col_select", i].Value = "False";
        }

        private void MR_Print_Click(object sender, EventArgs e) {
            frm_PrintPreview ZZZ_Report = new frm_PrintPreview();
            // Sends the current grid contents, the form title and text_report to the preview.
            ZZZ_Report.show_report(dgv_report, "", "", "", this.Text, text_report, "", false);
        }


        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then defers
            // to the base Form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout and event wiring. Refresh and Update start disabled. dgv_report receives
        /// its six fixed columns in the order select, code, id, name, position, dept, and code and
        /// id are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frm_report_day_option));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.MR_SelectPerson = new System.Windows.Forms.ToolStripButton();
            this.MR_Report = new System.Windows.Forms.ToolStripButton();
            this.MR_OvertimeGroup = new System.Windows.Forms.ToolStripButton();
            this.MR_Refresh = new System.Windows.Forms.ToolStripButton();
            this.MR_Update = new System.Windows.Forms.ToolStripButton();
            this.MR_Print = new System.Windows.Forms.ToolStripButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.MR_SelectAll = new DevComponents.DotNetBar.ButtonX();
            this.MR_ClearAll = new DevComponents.DotNetBar.ButtonX();
            this.MR_Show = new DevComponents.DotNetBar.ButtonX();
            this.MR_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.dgv_report = new System.Windows.Forms.DataGridView();
            this.uctr_report_range1 = new TimeWork.uctr_report_range();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.lbl_person = new System.Windows.Forms.ToolStripLabel();
            this.lbl_person_count = new System.Windows.Forms.ToolStripLabel();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MR_SelectPerson,
            this.MR_Report,
            this.MR_OvertimeGroup,
            this.MR_Refresh,
            this.MR_Update,
            this.MR_Print});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1180, 56);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // MR_SelectPerson
            // 
            this.MR_SelectPerson.Image = global::TimeWork.Properties.Resources.select_date;
            this.MR_SelectPerson.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MR_SelectPerson.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MR_SelectPerson.Name = "MR_SelectPerson";
            this.MR_SelectPerson.Size = new System.Drawing.Size(84, 53);
            this.MR_SelectPerson.Text = "เลือกพนักงาน";
            this.MR_SelectPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MR_SelectPerson.ToolTipText = "เลือกพนักงาน";
            this.MR_SelectPerson.Click += new System.EventHandler(this.MR_SelectPerson_Click);
            // 
            // MR_Report
            // 
            this.MR_Report.Image = global::TimeWork.Properties.Resources.report_list_1;
            this.MR_Report.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MR_Report.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MR_Report.Name = "MR_Report";
            this.MR_Report.Size = new System.Drawing.Size(72, 53);
            this.MR_Report.Text = "แสดงรายงาน";
            this.MR_Report.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MR_Report.Click += new System.EventHandler(this.MR_Report_Click);
            // 
            // MR_OvertimeGroup
            // 
            this.MR_OvertimeGroup.Image = global::TimeWork.Properties.Resources.select_own_time;
            this.MR_OvertimeGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MR_OvertimeGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MR_OvertimeGroup.Name = "MR_OvertimeGroup";
            this.MR_OvertimeGroup.Size = new System.Drawing.Size(84, 53);
            this.MR_OvertimeGroup.Text = "กลุ่มล่วงเวลา";
            this.MR_OvertimeGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MR_OvertimeGroup.Click += new System.EventHandler(this.MR_OvertimeGroup_Click);
            // 
            // MR_Refresh
            // 
            this.MR_Refresh.Enabled = false;
            this.MR_Refresh.Image = global::TimeWork.Properties.Resources.update_default;
            this.MR_Refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MR_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MR_Refresh.Name = "MR_Refresh";
            this.MR_Refresh.Size = new System.Drawing.Size(84, 53);
            this.MR_Refresh.Text = "ดึงข้อมูลใหม่";
            this.MR_Refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MR_Refresh.Click += new System.EventHandler(this.MR_Refresh_Click);
            // 
            // MR_Update
            // 
            this.MR_Update.Enabled = false;
            this.MR_Update.Image = global::TimeWork.Properties.Resources.save_report;
            this.MR_Update.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MR_Update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MR_Update.Name = "MR_Update";
            this.MR_Update.Size = new System.Drawing.Size(60, 53);
            this.MR_Update.Text = "ประมวลผล";
            this.MR_Update.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MR_Update.Click += new System.EventHandler(this.MR_Update_Click);
            // 
            // MR_Print
            // 
            this.MR_Print.Image = global::TimeWork.Properties.Resources.email_printer;
            this.MR_Print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MR_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MR_Print.Name = "MR_Print";
            this.MR_Print.Size = new System.Drawing.Size(52, 53);
            this.MR_Print.Text = "พิมพ์";
            this.MR_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MR_Print.Click += new System.EventHandler(this.MR_Print_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.MR_SelectAll);
            this.panelEx1.Controls.Add(this.MR_ClearAll);
            this.panelEx1.Controls.Add(this.MR_Show);
            this.panelEx1.Controls.Add(this.MR_Cancel);
            this.panelEx1.Controls.Add(this.dgv_report);
            this.panelEx1.Controls.Add(this.uctr_report_range1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 56);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1180, 608);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // MR_SelectAll
            // 
            this.MR_SelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.MR_SelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MR_SelectAll.BackColor = System.Drawing.Color.Transparent;
            this.MR_SelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.MR_SelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MR_SelectAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MR_SelectAll.Image = ((System.Drawing.Image)(resources.GetObject("MR_SelectAll.Image")));
            this.MR_SelectAll.Location = new System.Drawing.Point(14, 572);
            this.MR_SelectAll.Name = "MR_SelectAll";
            this.MR_SelectAll.Size = new System.Drawing.Size(105, 27);
            this.MR_SelectAll.TabIndex = 1;
            this.MR_SelectAll.Text = "เลือกหมด";
            this.MR_SelectAll.Click += new System.EventHandler(this.btn_check_all_Click);
            // 
            // MR_ClearAll
            // 
            this.MR_ClearAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.MR_ClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MR_ClearAll.BackColor = System.Drawing.Color.Transparent;
            this.MR_ClearAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.MR_ClearAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MR_ClearAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MR_ClearAll.Image = ((System.Drawing.Image)(resources.GetObject("MR_ClearAll.Image")));
            this.MR_ClearAll.Location = new System.Drawing.Point(139, 572);
            this.MR_ClearAll.Name = "MR_ClearAll";
            this.MR_ClearAll.Size = new System.Drawing.Size(105, 27);
            this.MR_ClearAll.TabIndex = 2;
            this.MR_ClearAll.Text = "ไม่เลือกทั้งหมด";
            this.MR_ClearAll.Click += new System.EventHandler(this.btn_uncheck_all_Click);
            // 
            // MR_Show
            // 
            this.MR_Show.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.MR_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MR_Show.BackColor = System.Drawing.Color.Transparent;
            this.MR_Show.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.MR_Show.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MR_Show.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MR_Show.Location = new System.Drawing.Point(264, 572);
            this.MR_Show.Name = "MR_Show";
            this.MR_Show.Size = new System.Drawing.Size(111, 27);
            this.MR_Show.TabIndex = 3;
            this.MR_Show.Text = "แสดงการพิมพ์";
            this.MR_Show.Click += new System.EventHandler(this.RebuildStore);
            // 
            // MR_Cancel
            // 
            this.MR_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.MR_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MR_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.MR_Cancel.Location = new System.Drawing.Point(1061, 572);
            this.MR_Cancel.Name = "MR_Cancel";
            this.MR_Cancel.Size = new System.Drawing.Size(105, 27);
            this.MR_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MR_Cancel.TabIndex = 4;
            this.MR_Cancel.Text = "การยกเลิก";
            this.MR_Cancel.Click += new System.EventHandler(this.LoadQueue);
            // 
            // dgv_report
            // 
            this.dgv_report.AllowUserToAddRows = false;
            this.dgv_report.AllowUserToDeleteRows = false;
            this.dgv_report.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_report.BackgroundColor = System.Drawing.Color.White;
            this.dgv_report.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_report.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_report.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_select,
            this.col_code,
            this.col_id,
            this.col_name,
            this.col_position,
            this.col_dept});
            this.dgv_report.Location = new System.Drawing.Point(3, 93);
            this.dgv_report.Name = "dgv_report";
            this.dgv_report.RowHeadersWidth = 25;
            this.dgv_report.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_report.Size = new System.Drawing.Size(1174, 470);
            this.dgv_report.TabIndex = 9;
            this.dgv_report.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_report_CellBeginEdit);
            this.dgv_report.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CleanDirectory);
            this.dgv_report.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_report_CellDoubleClick);
            this.dgv_report.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_report_KeyDown);
            // 
            // uctr_report_range1
            // 
            this.uctr_report_range1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctr_report_range1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctr_report_range1.Location = new System.Drawing.Point(3, 3);
            this.uctr_report_range1.Margin = new System.Windows.Forms.Padding(4);
            this.uctr_report_range1.Name = "uctr_report_range1";
            this.uctr_report_range1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uctr_report_range1.Size = new System.Drawing.Size(1174, 87);
            this.uctr_report_range1.TabIndex = 11;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_person,
            this.lbl_person_count});
            this.toolStrip2.Location = new System.Drawing.Point(0, 664);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1180, 25);
            this.toolStrip2.TabIndex = 12;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // lbl_person
            // 
            this.lbl_person.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_person.Name = "lbl_person";
            this.lbl_person.Size = new System.Drawing.Size(111, 22);
            this.lbl_person.Text = "จำนวนพนักงาน :";
            // 
            // lbl_person_count
            // 
            this.lbl_person_count.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_person_count.Name = "lbl_person_count";
            this.lbl_person_count.Size = new System.Drawing.Size(14, 22);
            this.lbl_person_count.Text = "0";
            // 
            // progressBarX1
            // 
            this.progressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(400, 632);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(640, 23);
            this.progressBarX1.TabIndex = 13;
            this.progressBarX1.Text = "progressBarX1";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "รหัส";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "เลือก";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 30;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "ชื่อพนักงาน";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 50F;
            this.dataGridViewTextBoxColumn3.HeaderText = "วันที่";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 50F;
            this.dataGridViewTextBoxColumn4.HeaderText = "เวลาเข้า";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 70;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "ฝ่าย";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "สาย";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "กลับก่อน";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.FillWeight = 50F;
            this.dataGridViewTextBoxColumn8.HeaderText = "หมายเหตุ";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            this.dataGridViewTextBoxColumn8.Width = 150;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.FillWeight = 50F;
            this.dataGridViewTextBoxColumn9.HeaderText = "สาย";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 70;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "กลับก่อน";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.FillWeight = 50F;
            this.dataGridViewTextBoxColumn11.HeaderText = "หมายเหตุ";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 150;
            // 
            // col_select
            // 
            this.col_select.HeaderText = "เลือก";
            this.col_select.Name = "col_select";
            this.col_select.Width = 30;
            // 
            // col_code
            // 
            this.col_code.HeaderText = "รหัส";
            this.col_code.Name = "col_code";
            this.col_code.ReadOnly = true;
            this.col_code.Visible = false;
            // 
            // col_id
            // 
            this.col_id.HeaderText = "id";
            this.col_id.Name = "col_id";
            this.col_id.Visible = false;
            // 
            // col_name
            // 
            this.col_name.HeaderText = "ชื่อพนักงาน";
            this.col_name.Name = "col_name";
            // 
            // col_position
            // 
            this.col_position.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_position.FillWeight = 50F;
            this.col_position.HeaderText = "ตำแหน่ง";
            this.col_position.Name = "col_position";
            this.col_position.ReadOnly = true;
            this.col_position.Width = 120;
            // 
            // col_dept
            // 
            this.col_dept.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_dept.FillWeight = 50F;
            this.col_dept.HeaderText = "ฝ่าย";
            this.col_dept.Name = "col_dept";
            this.col_dept.ReadOnly = true;
            this.col_dept.Width = 120;
            // 
            // frm_report_day_option
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1180, 689);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_report_day_option";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "รายงานประจำวัน";
            this.Load += new System.EventHandler(this.frm_report_day_option_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton MR_SelectPerson;
        private System.Windows.Forms.ToolStripButton MR_OvertimeGroup;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private uctr_report_range uctr_report_range1;
        private System.Windows.Forms.DataGridView dgv_report;
        private System.Windows.Forms.ToolStripButton MR_Update;
        private System.Windows.Forms.ToolStripButton MR_Refresh;
        private System.Windows.Forms.ToolStripButton MR_Print;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel lbl_person;
        private System.Windows.Forms.ToolStripLabel lbl_person_count;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private DevComponents.DotNetBar.ButtonX MR_Cancel;
        private DevComponents.DotNetBar.ButtonX MR_SelectAll;
        private DevComponents.DotNetBar.ButtonX MR_ClearAll;
        private DevComponents.DotNetBar.ButtonX MR_Show;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.ToolStripButton MR_Report;
        /// <summary>
        /// These six columns are the fixed leading grid columns at indices 0–5, which the KeyDown
        /// index guard depends on.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_select;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_position;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dept;
    }
}
