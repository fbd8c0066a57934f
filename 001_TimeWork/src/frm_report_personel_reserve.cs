/*
 * Shows a personnel report for a chosen date range, personnel selection and section, and lets the
 * user apply a batch of database changes to every listed row. Refresh reads the range control and
 * the static selection kept by frm_select_person, builds two queries from sql constants, merges
 * their results into one table and binds it to the grid. Apply confirms, then runs update, log and
 * adjustment statements row by row and reloads the report. The section combo is filled on Load,
 * before any refresh reads its selected value, and Excel export reuses the title and range caption
 * captured at the last refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public class frm_report_personel_reserve : Form
    {
        string from_date = "";
        string to_date = "";
        /// <summary>
        /// Replaced on every refresh and used as the grid's data source.
        /// </summary>
        DataTable dt_report = new DataTable();
        bool loading;
        /// <summary>
        /// Captured at refresh time so an export labels the data actually shown, even if the range
        /// control changed afterwards.
        /// </summary>
        string report_title;
        string range_caption;
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_excel;
        private DataGridView dgv_report_clear;
        private GroupBox gb_more;
        private DevComponents.DotNetBar.ButtonX btn_apply;
        private uctr_report_range uctr_range;
        private ToolStripButton btn_refresh;
        private DataGridViewTextBoxColumn col_attendee_status;
        private DataGridViewTextBoxColumn col_2;
        private DataGridViewTextBoxColumn col_3;
        private DataGridViewTextBoxColumn col_4;
        private DataGridViewTextBoxColumn col_5;
        private DataGridViewTextBoxColumn col_6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ToolStripButton sbtn_select_person;
        private CB cmb_section;

        /// <summary>
        /// The theme is applied after InitializeComponent so that all controls already exist.
        /// </summary>
        public frm_report_personel_reserve()
        {
            loading = false;
            InitializeComponent();
            main.apply_theme(this);
        }

        private void FormOption(object sender, EventArgs e)
        {
            // An invalid range leaves the grid and the captured captions unchanged.
            if (uctr_range.get_range(out from_date, out to_date) == false) return;
            // With no selection the picker dialog opens; the next line checks again and stops if
            // the user still chose nobody.
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) adding_new(null, null);
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) return;
            report_title = this.Text;
            range_caption = uctr_range.caption;
            this.Cursor = Cursors.WaitCursor;
            QuickAccess quickAccess = new QuickAccess();
            loading = true;

            string eitan = "";
            // A section filter and the selected value go into both queries only when the section
            // differs from that constant.
            if (cmb_section.SelectedValue.ToString() != sql._DIGITALO_ROW_EMPLOYEE)
            {
                eitan = sql._PERSONEL_SECTION_FILTER + cmb_section.SelectedValue.ToString();
            }

            dt_report = quickAccess.select(sql._DEPARTEMENT_CHILDREN + frm_select_person.selected_prow_2 + sql._PERSONEL_ROOT_ID + from_date + sql._PERSONEL_MAIN_ROOT_ID_LINK_FOR_ATTENDEE_BALANCE + to_date + sql._CHARGE_ATTENDEE_PERSONEL + eitan + sql._PERSONEL_CHARGE_FINGER_NUMBERS_0);
            // The second query's rows are merged into the first table so the grid shows both
            // result sets; every column named below must exist in the result, or its lookup
            // returns null and the next access throws.
            dt_report.Merge(quickAccess.select(sql._DEPARTEMENT_CHILDREN_HEADER + frm_select_person.selected_prow_2 + sql._PERSONEL_ROOT_ID_HEADER + from_date + sql._PERSONEL_MAIN_ROOT_ID_LINK_FOR_ATTENDEE_BALANCE_HEADER + to_date + sql._CHARGE_ATTENDEE_PERSONEL_HEADER + eitan + sql._PERSONEL_CHARGE_FINGER_NUMBERS_0_HEADER));
            dgv_report_clear.DataSource = dt_report;
            dgv_report_clear.Columns["REFID"].Visible = false;
            dgv_report_clear.Columns["KCODE"].Visible = false;
            dgv_report_clear.Columns["DESC"].Visible = false;
            dgv_report_clear.Columns["GEN"].Visible = false;
            dgv_report_clear.Columns["SUP_PERSONEL_NAME"].Visible = false;
            dgv_report_clear.Columns["FULL_NAME"].Width = 200;
            dgv_report_clear.Columns["FFNAME"].Width = 120;
            dgv_report_clear.Columns["FLNAME"].Width = 120;
            dgv_report_clear.Columns["WORK_HOURS"].Width = 100;
            dgv_report_clear.Columns["ATTENDEE_STATUS"].Width = 100;
            dgv_report_clear.Columns["STATUSn1"].Width = 80;
            dgv_report_clear.Columns["STATUSn"].Width = 80;
            dgv_report_clear.Columns["AYNO"].Width = 100;
            dgv_report_clear.Columns["DEPT_PATH"].Width = 250;
            dgv_report_clear.Columns["DEPT_PATH"].DefaultCellStyle.Format = "DESC";
            cmb_section.Tag = 0;
            loading = false;
            this.Cursor = Cursors.Default;
        }

        private void ToolStripCallback(object sender, EventArgs e)
        {
            // Exports the grid as bound, with the title and caption saved by the last refresh.
            new formater().export_excel(
                      dgv_report_clear,
                      "",
                      "",
                      "",
                      report_title,
                range_caption,
                      "",
                      false
                     );
        }

        private void load_next_level(object sender, EventArgs e)
        {
            // Nothing happens before a report has been loaded or if the confirmation is declined.
            if (dgv_report_clear.DataSource == null) return;
            if (main.confirm("") == false) return;
            this.Cursor = Cursors.WaitCursor;
            QuickAccess quickAccess = new QuickAccess();

            // The grid disallows user-added rows, so every row here comes from the data table.
            for (int i = 0; i < dgv_report_clear.Rows.Count; i += 1)
            {
                string repid = dgv_report_clear.Rows[i].Cells["REFID"].Value.ToString();
                if (repid == "") continue;
                string kcode = dgv_report_clear.Rows[i].Cells["KCODE"].Value.ToString();
                string ayno = dgv_report_clear.Rows[i].Cells["AYNO"].Value.ToString();
                string supid = dgv_report_clear.Rows[i].Cells["SUP_PERSONEL_NAME"].Value.ToString();

                // Each row gets a status update stamped with the current date, time and user, then
                // a log entry; single quotes in the two logged values are doubled so they can sit
                // inside SQL string literals.
                int status = quickAccess.execute(sql._ATTENDEE_STATUS_HEADER + main.FDate + sql._MIDDLE + main.FTime + sql._ROW_USER + user.prow + sql._AND_QUTATION + repid.ToString(), false);
                int add_log = quickAccess.execute(sql._ATTENDEE_ADD_LOG_HEADER + ayno.Replace("'", "''") + sql._ATTENDEE_ADD_LOG_BODY + supid.Replace("'", "''"), false);

                DataTable rt_table = quickAccess.select(sql._ATTENDEE_STATUS_SELECT + repid.ToString());

                if (rt_table.Rows.Count > 0)
                {
                    long filesize;
                    bool dataexist = long.TryParse(rt_table.Rows[0][0].ToString(), out filesize);
                    // If the first value cannot be parsed, TryParse leaves filesize at 0 and the
                    // row is skipped; for "15" the statement below is sent with -15.
                    if (filesize > 0)
                    {
                        long deduction = -filesize;
                        int delete_action = quickAccess.execute(sql._DELETE_ACTION_HEADER + kcode + sql._DELETE_ACTION_BODY + main.FDate + sql._DELETE_ACTION_BODY_TIME + main.FTime + sql._DELETE_ACTION_BODY_END + deduction.ToString() + sql._SERVERTIMEPORTAL_DELETE_ROW + repid.ToString() + sql._QUTATION, false);
                    }
                }
            }
            // Reloads the report so the grid reflects the changes just written.
            FormOption(null, null);
            this.Cursor = Cursors.Default;
        }

        private void adding_new(object sender, EventArgs e)
        {
            frm_select_person frm = new frm_select_person();
            DialogResult dr = frm.ShowDialog();
            // The count is read from the shared selection whatever the dialog returned, so the
            // button always shows the current number of selected people.
            int count = frm_select_person.row_list.Rows.Count;
            sbtn_select_person.Text = sql._EMP + count.ToString() + sql._QUTATION;
        }

        private void changeparent(object sender, EventArgs e)
        {
            // Runs on Load, so the combo has values before FormOption reads SelectedValue.
            cmb_section.fill(sql._ROW_CAPTION_SECTION_COMBO, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the handlers: select personnel opens the picker, Refresh loads the report, Excel
        /// exports it, Apply runs the row updates and Load fills the section combo.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle6 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.sbtn_select_person = new ToolStripButton();
            this.btn_refresh = new ToolStripButton();
            this.btn_excel = new ToolStripButton();
            this.dgv_report_clear = new DataGridView();
            this.gb_more = new GroupBox();
            this.btn_apply = new DevComponents.DotNetBar.ButtonX();
            this.cmb_section = new CB();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.uctr_range = new uctr_report_range();
            this.col_attendee_status = new DataGridViewTextBoxColumn();
            this.col_2 = new DataGridViewTextBoxColumn();
            this.col_3 = new DataGridViewTextBoxColumn();
            this.col_4 = new DataGridViewTextBoxColumn();
            this.col_5 = new DataGridViewTextBoxColumn();
            this.col_6 = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgv_report_clear)).BeginInit();
            this.gb_more.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.sbtn_select_person,
            this.btn_refresh,
            this.btn_excel});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1220, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // sbtn_select_person
            // 
            this.sbtn_select_person.Image = Properties.Resources.users;
            this.sbtn_select_person.ImageScaling = ToolStripItemImageScaling.None;
            this.sbtn_select_person.ImageTransparentColor = Color.Magenta;
            this.sbtn_select_person.Name = "sbtn_select_person";
            this.sbtn_select_person.Size = new Size(150, 36);
            this.sbtn_select_person.Text = "Select personnel";
            this.sbtn_select_person.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.sbtn_select_person.ToolTipText = "Select personnel";
            this.sbtn_select_person.Click += new EventHandler(this.adding_new);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Image = Properties.Resources.refresh;
            this.btn_refresh.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_refresh.ImageTransparentColor = Color.Magenta;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new Size(100, 36);
            this.btn_refresh.Text = "Refresh";
            this.btn_refresh.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_refresh.Click += new EventHandler(this.FormOption);
            // 
            // btn_excel
            // 
            this.btn_excel.Image = Properties.Resources.excel;
            this.btn_excel.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_excel.ImageTransparentColor = Color.Magenta;
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new Size(90, 36);
            this.btn_excel.Text = "Excel";
            this.btn_excel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_excel.Click += new EventHandler(this.ToolStripCallback);
            // 
            // dgv_report_clear
            // 
            this.dgv_report_clear.AllowUserToAddRows = false;
            this.dgv_report_clear.AllowUserToDeleteRows = false;
            this.dgv_report_clear.AllowUserToResizeRows = false;
            this.dgv_report_clear.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgv_report_clear.BackgroundColor = Color.White;
            this.dgv_report_clear.BorderStyle = BorderStyle.Fixed3D;
            this.dgv_report_clear.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_report_clear.Location = new Point(8, 58);
            this.dgv_report_clear.Name = "dgv_report_clear";
            this.dgv_report_clear.ReadOnly = true;
            this.dgv_report_clear.RowHeadersWidth = 30;
            this.dgv_report_clear.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_report_clear.Size = new Size(1188, 534);
            this.dgv_report_clear.TabIndex = 1;
            // 
            // gb_more
            // 
            this.gb_more.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gb_more.BackColor = Color.Transparent;
            this.gb_more.Controls.Add(this.btn_apply);
            this.gb_more.Controls.Add(this.dgv_report_clear);
            this.gb_more.Location = new Point(8, 56);
            this.gb_more.Name = "gb_more";
            this.gb_more.Size = new Size(1204, 600);
            this.gb_more.TabIndex = 2;
            this.gb_more.TabStop = false;
            this.gb_more.Text = "Personnel";
            // 
            // btn_apply
            // 
            this.btn_apply.AccessibleRole = AccessibleRole.PushButton;
            this.btn_apply.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_apply.Image = Properties.Resources.apply;
            this.btn_apply.ImageFixedSize = new Size(24, 24);
            this.btn_apply.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_apply.Location = new Point(1100, 18);
            this.btn_apply.Name = "btn_apply";
            this.btn_apply.Size = new Size(96, 32);
            this.btn_apply.TabIndex = 0;
            this.btn_apply.Text = "Apply";
            this.btn_apply.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_apply.Click += new EventHandler(this.load_next_level);
            // 
            // cmb_section
            // 
            this.cmb_section.allow_empty = false;
            this.cmb_section.auto_fill = false;
            this.cmb_section.has_all_item = true;
            this.cmb_section.is_tree = false;
            this.cmb_section.level = 0;
            this.cmb_section.read_only = false;
            this.cmb_section.type = CB._type.section;
            this.cmb_section.data_table = null;
            this.cmb_section.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.cmb_section.BackColor = Color.Transparent;
            this.cmb_section.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.cmb_section.Location = new Point(12, 14);
            this.cmb_section.Name = "cmb_section";
            this.cmb_section.RightToLeft = RightToLeft.No;
            this.cmb_section.Size = new Size(250, 26);
            this.cmb_section.TabIndex = 0;
            this.cmb_section.Text = "Section";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.cmb_section);
            this.panelEx1.Controls.Add(this.uctr_range);
            this.panelEx1.Controls.Add(this.gb_more);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 39);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1220, 661);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // uctr_range
            // 
            this.uctr_range.show_time = false;
            this.uctr_range.single_date = false;
            this.uctr_range.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.uctr_range.BackColor = Color.Transparent;
            this.uctr_range.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.uctr_range.Location = new Point(280, 8);
            this.uctr_range.Margin = new Padding(4);
            this.uctr_range.Name = "uctr_range";
            this.uctr_range.RightToLeft = RightToLeft.No;
            this.uctr_range.Size = new Size(600, 40);
            this.uctr_range.TabIndex = 1;
            // 
            // col_attendee_status
            // 
            this.col_attendee_status.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_attendee_status.DefaultCellStyle = cellStyle1;
            this.col_attendee_status.FillWeight = 100F;
            this.col_attendee_status.HeaderText = "ATTENDEE_STATUS";
            this.col_attendee_status.Name = "col_attendee_status";
            this.col_attendee_status.ReadOnly = true;
            this.col_attendee_status.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_attendee_status.Width = 100;
            // 
            // col_2
            // 
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_2.DefaultCellStyle = cellStyle2;
            this.col_2.HeaderText = "Column 2";
            this.col_2.Name = "col_2";
            this.col_2.ReadOnly = true;
            this.col_2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_2.Width = 100;
            // 
            // col_3
            // 
            cellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_3.DefaultCellStyle = cellStyle3;
            this.col_3.HeaderText = "Column 3";
            this.col_3.Name = "col_3";
            this.col_3.ReadOnly = true;
            this.col_3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_3.Width = 100;
            // 
            // col_4
            // 
            cellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_4.DefaultCellStyle = cellStyle4;
            this.col_4.HeaderText = "Column 4";
            this.col_4.Name = "col_4";
            this.col_4.ReadOnly = true;
            this.col_4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_4.Width = 100;
            // 
            // col_5
            // 
            cellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_5.DefaultCellStyle = cellStyle5;
            this.col_5.HeaderText = "Column 5";
            this.col_5.Name = "col_5";
            this.col_5.ReadOnly = true;
            this.col_5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_5.Visible = false;
            this.col_5.Width = 100;
            // 
            // col_6
            // 
            cellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_6.DefaultCellStyle = cellStyle6;
            this.col_6.HeaderText = "Column 6";
            this.col_6.Name = "col_6";
            this.col_6.ReadOnly = true;
            this.col_6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_6.Visible = false;
            this.col_6.Width = 100;
            // 
            // frm_report_personel_reserve
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(1220, 700);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Name = "frm_report_personel_reserve";
            this.RightToLeft = RightToLeft.No;
            this.RightToLeftLayout = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Personnel reserve report";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.changeparent);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.dgv_report_clear)).EndInit();
            this.gb_more.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
