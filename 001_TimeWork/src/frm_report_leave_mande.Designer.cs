using System.Windows.Forms;

namespace TimeWork
{
    partial class frm_report_leave_mande
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_leave_mande));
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_setting = new DevComponents.DotNetBar.ButtonX();
            this.ti_time = new TI();
            this.btn_apply = new DevComponents.DotNetBar.ButtonX();
            this.btn_uncheck_all = new DevComponents.DotNetBar.ButtonX();
            this.btn_check_all = new DevComponents.DotNetBar.ButtonX();
            this.uctr_calendar1 = new uctr_calendar();
            this.chb_convert_day = new CHB();
            this.chb_option1 = new CHB();
            this.chb_option2 = new CHB();
            this.chb_add_transfer = new CHB();
            this.chb_detail = new CHB();
            this.chb_calendar = new CHB();
            this.dgv_report = new DataGridView();
            this.integerInput2 = new DevComponents.Editors.IntegerInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.toolStrip_status = new ToolStrip();
            this.lbl_person_count_title = new ToolStripLabel();
            this.lbl_person_count = new ToolStripLabel();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new Timer(this.components);
            this.btn_excel = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.btn_select = new ToolStripButton();
            this.btn_start = new ToolStripButton();
            this.btn_cancel = new ToolStripButton();
            this.btn_report = new ToolStripSplitButton();
            this.mnu_report_design = new ToolStripMenuItem();
            this.btn_print = new ToolStripButton();
            this.btn_export = new ToolStripButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.mnu_columns = new ToolStripMenuItem();
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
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
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn();
            this.col_check = new DataGridViewCheckBoxColumn();
            this.col_work_hours = new DataGridViewTextBoxColumn();
            this.col_person_code = new DataGridViewTextBoxColumn();
            this.col_name = new DataGridViewTextBoxColumn();
            this.col_unit = new DataGridViewTextBoxColumn();
            this.col_post = new DataGridViewTextBoxColumn();
            this.col_group = new DataGridViewTextBoxColumn();
            this.col_id = new DataGridViewTextBoxColumn();
            this.col_last_year = new DataGridViewTextBoxColumn();
            this.col_last_year_day = new DataGridViewTextBoxColumn();
            this.col_total = new DataGridViewTextBoxColumn();
            this.col_used = new DataGridViewTextBoxColumn();
            this.col_description = new DataGridViewTextBoxColumn();
            this.col_remain_year = new DataGridViewTextBoxColumn();
            this.col_remain = new DataGridViewTextBoxColumn();
            this.col_remain_day = new DataGridViewTextBoxColumn();
            this.col_limit = new DataGridViewTextBoxColumn();
            this.col_transfer_day = new DataGridViewTextBoxColumn();
            this.col_transfer = new DataGridViewTextBoxColumn();
            this.col_expired = new DataGridViewTextBoxColumn();
            this.col_expired_day = new DataGridViewTextBoxColumn();
            this.col_note1 = new DataGridViewTextBoxColumn();
            this.col_note2 = new DataGridViewTextBoxColumn();
            this.col_key = new DataGridViewTextBoxColumn();
            this.col_post_id = new DataGridViewTextBoxColumn();
            this.col_unit_id = new DataGridViewTextBoxColumn();
            this.col_day_length = new DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput2)).BeginInit();
            this.toolStrip_status.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_setting);
            this.panelEx1.Controls.Add(this.ti_time);
            this.panelEx1.Controls.Add(this.btn_apply);
            this.panelEx1.Controls.Add(this.btn_uncheck_all);
            this.panelEx1.Controls.Add(this.btn_check_all);
            this.panelEx1.Controls.Add(this.uctr_calendar1);
            this.panelEx1.Controls.Add(this.chb_convert_day);
            this.panelEx1.Controls.Add(this.chb_option1);
            this.panelEx1.Controls.Add(this.chb_option2);
            this.panelEx1.Controls.Add(this.chb_add_transfer);
            this.panelEx1.Controls.Add(this.chb_detail);
            this.panelEx1.Controls.Add(this.chb_calendar);
            this.panelEx1.Controls.Add(this.dgv_report);
            this.panelEx1.Controls.Add(this.integerInput2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 39);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1000, 536);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btn_setting
            // 
            this.btn_setting.AccessibleRole = AccessibleRole.PushButton;
            this.btn_setting.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btn_setting.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_setting.Image = global::TimeWork.Properties.Resources.ConfigIcon16x16;
            this.btn_setting.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_setting.Location = new System.Drawing.Point(6, 8);
            this.btn_setting.Name = "btn_setting";
            this.btn_setting.Size = new System.Drawing.Size(28, 23);
            this.btn_setting.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_setting.TabIndex = 14;
            this.btn_setting.Visible = false;
            this.btn_setting.Click += new System.EventHandler(this.btn_setting_Click);
            // 
            // ti_time
            // 
            this.ti_time.show_second = false;
            this.ti_time.show_day = false;
            this.ti_time.read_only = false;
            this.ti_time.hour_size = TI.hour_size.three;
            this.ti_time.can_negative = true;
            this.ti_time.time = "00:00";
            this.ti_time.max_length = 6;
            this.ti_time.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.ti_time.BackColor = System.Drawing.Color.Transparent;
            this.ti_time.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ti_time.Location = new System.Drawing.Point(40, 8);
            this.ti_time.Name = "ti_time";
            this.ti_time.RightToLeft = RightToLeft.No;
            this.ti_time.Size = new System.Drawing.Size(70, 23);
            this.ti_time.TabIndex = 13;
            this.ti_time.Text = "00:00";
            this.ti_time.Visible = false;
            // 
            // btn_apply
            // 
            this.btn_apply.AccessibleRole = AccessibleRole.PushButton;
            this.btn_apply.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btn_apply.BackColor = System.Drawing.Color.Transparent;
            this.btn_apply.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_apply.Cursor = Cursors.Hand;
            this.btn_apply.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_apply.Location = new System.Drawing.Point(116, 8);
            this.btn_apply.Name = "btn_apply";
            this.btn_apply.Size = new System.Drawing.Size(70, 23);
            this.btn_apply.TabIndex = 12;
            this.btn_apply.Text = "Apply";
            this.btn_apply.Click += new System.EventHandler(this.btn_apply_Click);
            // 
            // btn_uncheck_all
            // 
            this.btn_uncheck_all.AccessibleRole = AccessibleRole.PushButton;
            this.btn_uncheck_all.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btn_uncheck_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_uncheck_all.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_uncheck_all.Cursor = Cursors.Hand;
            this.btn_uncheck_all.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_uncheck_all.Image = ((System.Drawing.Image)(resources.GetObject("btn_uncheck_all.Image")));
            this.btn_uncheck_all.Location = new System.Drawing.Point(192, 8);
            this.btn_uncheck_all.Name = "btn_uncheck_all";
            this.btn_uncheck_all.Size = new System.Drawing.Size(100, 23);
            this.btn_uncheck_all.TabIndex = 11;
            this.btn_uncheck_all.Text = "Clear selection";
            this.btn_uncheck_all.Click += new System.EventHandler(this.btn_check_all_row_Click);
            // 
            // btn_check_all
            // 
            this.btn_check_all.AccessibleRole = AccessibleRole.PushButton;
            this.btn_check_all.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btn_check_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_check_all.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_check_all.Cursor = Cursors.Hand;
            this.btn_check_all.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_check_all.Image = ((System.Drawing.Image)(resources.GetObject("btn_check_all.Image")));
            this.btn_check_all.Location = new System.Drawing.Point(298, 8);
            this.btn_check_all.Name = "btn_check_all";
            this.btn_check_all.Size = new System.Drawing.Size(90, 23);
            this.btn_check_all.TabIndex = 10;
            this.btn_check_all.Text = "Select all";
            this.btn_check_all.Click += new System.EventHandler(this.Btn_check_all_Click);
            // 
            // uctr_calendar1
            // 
            this.uctr_calendar1.AutoSize = true;
            this.uctr_calendar1.date_text = "";
            this.uctr_calendar1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.uctr_calendar1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.uctr_calendar1.BackColor = System.Drawing.Color.Transparent;
            this.uctr_calendar1.Enabled = false;
            this.uctr_calendar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uctr_calendar1.Location = new System.Drawing.Point(400, 6);
            this.uctr_calendar1.Margin = new Padding(3, 3, 3, 3);
            this.uctr_calendar1.Name = "uctr_calendar1";
            this.uctr_calendar1.RightToLeft = RightToLeft.Yes;
            this.uctr_calendar1.Size = new System.Drawing.Size(180, 27);
            this.uctr_calendar1.TabIndex = 9;
            // 
            // chb_convert_day
            // 
            this.chb_convert_day.Checked = false;
            this.chb_convert_day.check_size = 16;
            this.chb_convert_day.check_type = "check";
            this.chb_convert_day.auto_width = false;
            this.chb_convert_day.check_right = true;
            this.chb_convert_day.show_border = false;
            this.chb_convert_day.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chb_convert_day.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chb_convert_day.Location = new System.Drawing.Point(586, 8);
            this.chb_convert_day.Name = "chb_convert_day";
            this.chb_convert_day.RightToLeft = RightToLeft.Yes;
            this.chb_convert_day.Size = new System.Drawing.Size(120, 23);
            this.chb_convert_day.TabIndex = 8;
            this.chb_convert_day.Text = "Convert by work hours";
            this.chb_convert_day.CheckedChanged += new System.EventHandler<CHB._EventArgs>(this.chb_convert_day_CheckedChanged);
            // 
            // chb_option1
            // 
            this.chb_option1.Checked = false;
            this.chb_option1.check_size = 16;
            this.chb_option1.check_type = "check";
            this.chb_option1.auto_width = false;
            this.chb_option1.check_right = true;
            this.chb_option1.show_border = false;
            this.chb_option1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chb_option1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chb_option1.Location = new System.Drawing.Point(712, 8);
            this.chb_option1.Name = "chb_option1";
            this.chb_option1.RightToLeft = RightToLeft.Yes;
            this.chb_option1.Size = new System.Drawing.Size(70, 23);
            this.chb_option1.TabIndex = 7;
            this.chb_option1.Text = "Option 1";
            this.chb_option1.CheckedChanged += new System.EventHandler<CHB._EventArgs>(this.chb_option1_CheckedChanged);
            // 
            // chb_option2
            // 
            this.chb_option2.Checked = false;
            this.chb_option2.check_size = 16;
            this.chb_option2.check_type = "check";
            this.chb_option2.auto_width = false;
            this.chb_option2.check_right = true;
            this.chb_option2.show_border = false;
            this.chb_option2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chb_option2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chb_option2.Location = new System.Drawing.Point(788, 8);
            this.chb_option2.Name = "chb_option2";
            this.chb_option2.RightToLeft = RightToLeft.Yes;
            this.chb_option2.Size = new System.Drawing.Size(70, 23);
            this.chb_option2.TabIndex = 6;
            this.chb_option2.Text = "Option 2";
            this.chb_option2.CheckedChanged += new System.EventHandler<CHB._EventArgs>(this.chb_option2_CheckedChanged);
            // 
            // chb_add_transfer
            // 
            this.chb_add_transfer.Checked = false;
            this.chb_add_transfer.check_size = 16;
            this.chb_add_transfer.check_type = "switch";
            this.chb_add_transfer.auto_width = false;
            this.chb_add_transfer.check_right = true;
            this.chb_add_transfer.show_border = false;
            this.chb_add_transfer.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chb_add_transfer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chb_add_transfer.Location = new System.Drawing.Point(586, 36);
            this.chb_add_transfer.Name = "chb_add_transfer";
            this.chb_add_transfer.RightToLeft = RightToLeft.Yes;
            this.chb_add_transfer.Size = new System.Drawing.Size(120, 23);
            this.chb_add_transfer.TabIndex = 5;
            this.chb_add_transfer.Text = "Add last year";
            this.chb_add_transfer.CheckedChanged += new System.EventHandler<CHB._EventArgs>(this.chb_add_transfer_CheckedChanged);
            // 
            // chb_detail
            // 
            this.chb_detail.Checked = false;
            this.chb_detail.check_size = 16;
            this.chb_detail.check_type = "check";
            this.chb_detail.auto_width = false;
            this.chb_detail.check_right = true;
            this.chb_detail.show_border = false;
            this.chb_detail.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chb_detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chb_detail.Location = new System.Drawing.Point(712, 36);
            this.chb_detail.Name = "chb_detail";
            this.chb_detail.RightToLeft = RightToLeft.Yes;
            this.chb_detail.Size = new System.Drawing.Size(70, 23);
            this.chb_detail.TabIndex = 4;
            this.chb_detail.Text = "Details";
            // 
            // chb_calendar
            // 
            this.chb_calendar.Checked = false;
            this.chb_calendar.check_size = 16;
            this.chb_calendar.check_type = "check";
            this.chb_calendar.auto_width = false;
            this.chb_calendar.check_right = true;
            this.chb_calendar.show_border = false;
            this.chb_calendar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chb_calendar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chb_calendar.Location = new System.Drawing.Point(788, 36);
            this.chb_calendar.Name = "chb_calendar";
            this.chb_calendar.RightToLeft = RightToLeft.Yes;
            this.chb_calendar.Size = new System.Drawing.Size(70, 23);
            this.chb_calendar.TabIndex = 3;
            this.chb_calendar.Text = "Calendar";
            this.chb_calendar.CheckedChanged += new System.EventHandler<CHB._EventArgs>(this.chb_calendar_CheckedChanged);
            // 
            // dgv_report
            // 
            this.dgv_report.AllowUserToAddRows = false;
            this.dgv_report.AllowUserToDeleteRows = false;
            this.dgv_report.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgv_report.BackgroundColor = System.Drawing.Color.White;
            this.dgv_report.BorderStyle = BorderStyle.None;
            this.dgv_report.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_report.Columns.AddRange(new DataGridViewColumn[] {
            this.col_check,
            this.col_work_hours,
            this.col_person_code,
            this.col_name,
            this.col_unit,
            this.col_post,
            this.col_group,
            this.col_id,
            this.col_last_year,
            this.col_last_year_day,
            this.col_total,
            this.col_used,
            this.col_description,
            this.col_remain_year,
            this.col_remain,
            this.col_remain_day,
            this.col_limit,
            this.col_transfer_day,
            this.col_transfer,
            this.col_expired,
            this.col_expired_day,
            this.col_note1,
            this.col_note2,
            this.col_key,
            this.col_post_id,
            this.col_unit_id,
            this.col_day_length});
            this.dgv_report.Location = new System.Drawing.Point(3, 64);
            this.dgv_report.Name = "dgv_report";
            this.dgv_report.AllowUserToResizeRows = false;
            this.dgv_report.RowHeadersVisible = false;
            this.dgv_report.RowHeadersWidth = 25;
            this.dgv_report.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_report.Size = new System.Drawing.Size(994, 469);
            this.dgv_report.TabIndex = 2;
            this.dgv_report.CellContentClick += new DataGridViewCellEventHandler(this.dgv_report_CellContentClick);
            this.dgv_report.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_report_CellFormatting);
            this.dgv_report.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgv_report_CellMouseDoubleClick);
            this.dgv_report.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_report_CellMouseClick);
            // 
            // integerInput2
            // 
            this.integerInput2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.integerInput2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput2.Location = new System.Drawing.Point(864, 8);
            this.integerInput2.MaxValue = 9999;
            this.integerInput2.MinValue = 1300;
            this.integerInput2.Name = "integerInput2";
            this.integerInput2.RightToLeft = RightToLeft.No;
            this.integerInput2.ShowUpDown = true;
            this.integerInput2.Size = new System.Drawing.Size(80, 21);
            this.integerInput2.TabIndex = 1;
            this.integerInput2.Value = 1400;
            this.integerInput2.ValueChanged += new System.EventHandler(this.integerInput2_ValueChanged);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(950, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(45, 21);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Year";
            // 
            // toolStrip_status
            // 
            this.toolStrip_status.AutoSize = false;
            this.toolStrip_status.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip_status.Dock = DockStyle.Bottom;
            this.toolStrip_status.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip_status.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip_status.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_status.Items.AddRange(new ToolStripItem[] {
            this.lbl_person_count_title,
            this.lbl_person_count});
            this.toolStrip_status.Location = new System.Drawing.Point(0, 575);
            this.toolStrip_status.Name = "toolStrip_status";
            this.toolStrip_status.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip_status.TabIndex = 2;
            this.toolStrip_status.Text = "toolStrip_status";
            // 
            // lbl_person_count_title
            // 
            this.lbl_person_count_title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_person_count_title.Name = "lbl_person_count_title";
            this.lbl_person_count_title.Size = new System.Drawing.Size(100, 22);
            this.lbl_person_count_title.Text = "Personnel count:";
            // 
            // lbl_person_count
            // 
            this.lbl_person_count.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_person_count.Name = "lbl_person_count";
            this.lbl_person_count.Size = new System.Drawing.Size(14, 22);
            this.lbl_person_count.Text = "0";
            // 
            // progressBarX1
            // 
            this.progressBarX1.Anchor = AnchorStyles.None;
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(300, 290);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(400, 23);
            this.progressBarX1.TabIndex = 3;
            this.progressBarX1.Text = "progressBarX1";
            this.progressBarX1.TextVisible = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_excel
            // 
            this.btn_excel.Image = ((System.Drawing.Image)(resources.GetObject("btn_excel.Image")));
            this.btn_excel.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(60, 36);
            this.btn_excel.Text = "Excel";
            this.btn_excel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_excel.Click += new System.EventHandler(this.btn_export_excel_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn_select,
            this.btn_start,
            this.btn_cancel,
            this.btn_excel,
            this.btn_report,
            this.btn_print,
            this.btn_export});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 39);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_select
            // 
            this.btn_select.Image = ((System.Drawing.Image)(resources.GetObject("btn_select.Image")));
            this.btn_select.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_select.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(100, 36);
            this.btn_select.Text = "Select personnel";
            this.btn_select.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_select.ToolTipText = "Select personnel";
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // btn_start
            // 
            this.btn_start.Image = ((System.Drawing.Image)(resources.GetObject("btn_start.Image")));
            this.btn_start.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(50, 36);
            this.btn_start.Text = "Show";
            this.btn_start.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Image = ((System.Drawing.Image)(resources.GetObject("btn_cancel.Image")));
            this.btn_cancel.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(50, 36);
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_cancel.Visible = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_report
            // 
            this.btn_report.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnu_report_design});
            this.btn_report.Image = ((System.Drawing.Image)(resources.GetObject("btn_report.Image")));
            this.btn_report.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_report.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(60, 36);
            this.btn_report.Text = "Report";
            this.btn_report.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_report.ButtonClick += new System.EventHandler(this.btn_report_ButtonClick);
            // 
            // mnu_report_design
            // 
            this.mnu_report_design.Name = "mnu_report_design";
            this.mnu_report_design.Size = new System.Drawing.Size(160, 22);
            this.mnu_report_design.Text = "Design report";
            this.mnu_report_design.Click += new System.EventHandler(this.mnu_report_design_Click);
            // 
            // btn_print
            // 
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(50, 36);
            this.btn_print.Text = "Print";
            this.btn_print.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_export
            // 
            this.btn_export.Alignment = ToolStripItemAlignment.Right;
            this.btn_export.Image = global::TimeWork.Properties.Resources.icons8_microsoft_excel_2010_18;
            this.btn_export.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(50, 36);
            this.btn_export.Text = "Export";
            this.btn_export.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_export.Visible = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.mnu_columns});
            this.contextMenuStrip1.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 26);
            // 
            // mnu_columns
            // 
            this.mnu_columns.Name = "mnu_columns";
            this.mnu_columns.Size = new System.Drawing.Size(139, 22);
            this.mnu_columns.Text = "Columns";
            this.mnu_columns.Click += new System.EventHandler(this.mnu_columns_Click);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FillWeight = 100F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = false;
            this.dataGridViewCheckBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.FillWeight = 100F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Key";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.FillWeight = 100F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Limit";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.FillWeight = 100F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Id";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.HeaderText = "Code";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.FillWeight = 100F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn6.FillWeight = 100F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Year";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            this.dataGridViewTextBoxColumn6.Width = 60;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn7.FillWeight = 100F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Month";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 60;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn8.FillWeight = 100F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Hours";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 60;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn9.FillWeight = 100F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Last year";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 60;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn10.FillWeight = 100F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Allowed";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 60;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn11.FillWeight = 100F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Transfer";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Visible = false;
            this.dataGridViewTextBoxColumn11.Width = 60;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn12.FillWeight = 100F;
            this.dataGridViewTextBoxColumn12.HeaderText = "Lost";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 60;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn13.FillWeight = 100F;
            this.dataGridViewTextBoxColumn13.HeaderText = "Last year";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 60;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn14.FillWeight = 100F;
            this.dataGridViewTextBoxColumn14.HeaderText = "Allowed";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 60;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn15.FillWeight = 100F;
            this.dataGridViewTextBoxColumn15.HeaderText = "Remain";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 60;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn16.FillWeight = 100F;
            this.dataGridViewTextBoxColumn16.HeaderText = "Transfer";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 60;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn17.FillWeight = 100F;
            this.dataGridViewTextBoxColumn17.HeaderText = "Lost";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            this.dataGridViewTextBoxColumn17.Width = 60;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn18.FillWeight = 100F;
            this.dataGridViewTextBoxColumn18.HeaderText = "Note 1";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Visible = false;
            this.dataGridViewTextBoxColumn18.Width = 60;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn19.FillWeight = 100F;
            this.dataGridViewTextBoxColumn19.HeaderText = "Note 2";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Visible = false;
            this.dataGridViewTextBoxColumn19.Width = 60;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn20.FillWeight = 100F;
            this.dataGridViewTextBoxColumn20.HeaderText = "Post id";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Visible = false;
            this.dataGridViewTextBoxColumn20.Width = 60;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "Unit id";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "Extra";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Visible = false;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "Extra";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Visible = false;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "Day length";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Visible = false;
            // 
            // col_check
            // 
            this.col_check.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_check.FillWeight = 100F;
            this.col_check.HeaderText = "Select";
            this.col_check.Name = "col_check";
            this.col_check.ReadOnly = false;
            this.col_check.Resizable = DataGridViewTriState.False;
            this.col_check.SortMode = DataGridViewColumnSortMode.Automatic;
            this.col_check.Width = 40;
            // 
            // col_work_hours
            // 
            this.col_work_hours.HeaderText = "Work hours";
            this.col_work_hours.Name = "col_work_hours";
            this.col_work_hours.ReadOnly = true;
            this.col_work_hours.Visible = false;
            // 
            // col_person_code
            // 
            this.col_person_code.HeaderText = "Code";
            this.col_person_code.Name = "col_person_code";
            this.col_person_code.ReadOnly = true;
            // 
            // col_name
            // 
            this.col_name.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_name.FillWeight = 100F;
            this.col_name.HeaderText = "Name";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            this.col_name.Visible = true;
            this.col_name.Width = 150;
            // 
            // col_unit
            // 
            this.col_unit.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_unit.HeaderText = "Unit";
            this.col_unit.Name = "col_unit";
            this.col_unit.ReadOnly = true;
            // 
            // col_post
            // 
            this.col_post.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_post.HeaderText = "Post";
            this.col_post.Name = "col_post";
            this.col_post.ReadOnly = true;
            // 
            // col_group
            // 
            this.col_group.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_group.HeaderText = "Group";
            this.col_group.Name = "col_group";
            this.col_group.ReadOnly = true;
            // 
            // col_id
            // 
            this.col_id.HeaderText = "Id";
            this.col_id.Name = "col_id";
            this.col_id.ReadOnly = true;
            // 
            // col_last_year
            // 
            this.col_last_year.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_last_year.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_last_year.FillWeight = 100F;
            this.col_last_year.HeaderText = "Previous year";
            this.col_last_year.Name = "col_last_year";
            this.col_last_year.ReadOnly = true;
            this.col_last_year.Width = 70;
            // 
            // col_last_year_day
            // 
            this.col_last_year_day.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_last_year_day.FillWeight = 100F;
            this.col_last_year_day.HeaderText = "Previous year (days)";
            this.col_last_year_day.Name = "col_last_year_day";
            this.col_last_year_day.ReadOnly = true;
            this.col_last_year_day.Width = 70;
            // 
            // col_total
            // 
            this.col_total.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_total.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_total.FillWeight = 100F;
            this.col_total.HeaderText = "Total";
            this.col_total.Name = "col_total";
            this.col_total.ReadOnly = true;
            this.col_total.Width = 70;
            // 
            // col_used
            // 
            this.col_used.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_used.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_used.FillWeight = 100F;
            this.col_used.HeaderText = "Used";
            this.col_used.Name = "col_used";
            this.col_used.ReadOnly = true;
            this.col_used.Width = 70;
            // 
            // col_description
            // 
            this.col_description.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_description.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_description.FillWeight = 100F;
            this.col_description.HeaderText = "Description";
            this.col_description.Name = "col_description";
            this.col_description.ReadOnly = true;
            this.col_description.Visible = false;
            this.col_description.Width = 100;
            // 
            // col_remain_year
            // 
            this.col_remain_year.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_remain_year.DefaultCellStyle = dataGridViewCellStyle13;
            this.col_remain_year.FillWeight = 100F;
            this.col_remain_year.HeaderText = "Year remain";
            this.col_remain_year.MinimumWidth = 50;
            this.col_remain_year.Name = "col_remain_year";
            this.col_remain_year.ReadOnly = true;
            this.col_remain_year.Width = 70;
            // 
            // col_remain
            // 
            this.col_remain.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_remain.DefaultCellStyle = dataGridViewCellStyle14;
            this.col_remain.FillWeight = 100F;
            this.col_remain.HeaderText = "Remaining";
            this.col_remain.MinimumWidth = 50;
            this.col_remain.Name = "col_remain";
            this.col_remain.ReadOnly = true;
            this.col_remain.Width = 70;
            // 
            // col_remain_day
            // 
            this.col_remain_day.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_remain_day.HeaderText = "Remaining (days)";
            this.col_remain_day.Name = "col_remain_day";
            this.col_remain_day.ReadOnly = true;
            // 
            // col_limit
            // 
            this.col_limit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_limit.FillWeight = 100F;
            this.col_limit.HeaderText = "Allowed";
            this.col_limit.Name = "col_limit";
            this.col_limit.ReadOnly = true;
            this.col_limit.Width = 70;
            // 
            // col_transfer_day
            // 
            this.col_transfer_day.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_transfer_day.FillWeight = 100F;
            this.col_transfer_day.HeaderText = "Transfer (days)";
            this.col_transfer_day.Name = "col_transfer_day";
            this.col_transfer_day.ReadOnly = true;
            this.col_transfer_day.Width = 70;
            // 
            // col_transfer
            // 
            this.col_transfer.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_transfer.FillWeight = 100F;
            this.col_transfer.HeaderText = "Transfer";
            this.col_transfer.Name = "col_transfer";
            this.col_transfer.ReadOnly = true;
            this.col_transfer.Width = 70;
            // 
            // col_expired
            // 
            this.col_expired.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_expired.FillWeight = 100F;
            this.col_expired.HeaderText = "Expired";
            this.col_expired.Name = "col_expired";
            this.col_expired.ReadOnly = true;
            this.col_expired.Width = 70;
            // 
            // col_expired_day
            // 
            this.col_expired_day.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_expired_day.FillWeight = 100F;
            this.col_expired_day.HeaderText = "Expired (days)";
            this.col_expired_day.Name = "col_expired_day";
            this.col_expired_day.ReadOnly = true;
            this.col_expired_day.Width = 70;
            // 
            // col_note1
            // 
            this.col_note1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_note1.FillWeight = 100F;
            this.col_note1.HeaderText = "Note 1";
            this.col_note1.Name = "col_note1";
            this.col_note1.ReadOnly = true;
            this.col_note1.Visible = false;
            this.col_note1.Width = 70;
            // 
            // col_note2
            // 
            this.col_note2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_note2.FillWeight = 100F;
            this.col_note2.HeaderText = "Note 2";
            this.col_note2.Name = "col_note2";
            this.col_note2.ReadOnly = true;
            this.col_note2.Visible = false;
            this.col_note2.Width = 70;
            // 
            // col_key
            // 
            this.col_key.HeaderText = "Key";
            this.col_key.Name = "col_key";
            this.col_key.ReadOnly = true;
            this.col_key.Visible = false;
            // 
            // col_post_id
            // 
            this.col_post_id.HeaderText = "Post id";
            this.col_post_id.Name = "col_post_id";
            this.col_post_id.ReadOnly = true;
            this.col_post_id.Visible = false;
            // 
            // col_unit_id
            // 
            this.col_unit_id.HeaderText = "Unit id";
            this.col_unit_id.Name = "col_unit_id";
            this.col_unit_id.ReadOnly = true;
            this.col_unit_id.Visible = false;
            // 
            // col_day_length
            // 
            this.col_day_length.HeaderText = "Day length";
            this.col_day_length.Name = "col_day_length";
            this.col_day_length.ReadOnly = true;
            this.col_day_length.Visible = false;
            // 
            // frm_report_leave_mande
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip_status);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Padding = new Padding(0, 0, 0, 0);
            this.Name = "frm_report_leave_mande";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Remaining leave report";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frm_report_leave_mande_FormClosing);
            this.Load += new System.EventHandler(this.frm_report_leave_mande_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput2)).EndInit();
            this.toolStrip_status.ResumeLayout(false);
            this.toolStrip_status.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ToolStrip toolStrip_status;
        private ToolStripLabel lbl_person_count_title;
        private ToolStripLabel lbl_person_count;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private DevComponents.Editors.IntegerInput integerInput2;
        private DevComponents.DotNetBar.LabelX labelX1;
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Timer timer1;
        private ToolStripButton btn_excel;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_select;
        private ToolStripButton btn_start;
        private ToolStripButton btn_cancel;
        private DataGridView dgv_report;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private CHB chb_calendar;
        private CHB chb_detail;
        private ToolStripButton btn_print;
        private uctr_calendar uctr_calendar1;
        private CHB chb_option2;
        private CHB chb_add_transfer;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnu_columns;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DevComponents.DotNetBar.ButtonX btn_apply;
        private DevComponents.DotNetBar.ButtonX btn_uncheck_all;
        private DevComponents.DotNetBar.ButtonX btn_check_all;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private TI ti_time;
        private DevComponents.DotNetBar.ButtonX btn_setting;
        private CHB chb_option1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private ToolStripButton btn_export;
        private ToolStripSplitButton btn_report;
        private ToolStripMenuItem mnu_report_design;
        private CHB chb_convert_day;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewCheckBoxColumn col_check;
        private DataGridViewTextBoxColumn col_work_hours;
        private DataGridViewTextBoxColumn col_person_code;
        private DataGridViewTextBoxColumn col_name;
        private DataGridViewTextBoxColumn col_unit;
        private DataGridViewTextBoxColumn col_post;
        private DataGridViewTextBoxColumn col_group;
        private DataGridViewTextBoxColumn col_id;
        private DataGridViewTextBoxColumn col_last_year;
        private DataGridViewTextBoxColumn col_last_year_day;
        private DataGridViewTextBoxColumn col_total;
        private DataGridViewTextBoxColumn col_used;
        private DataGridViewTextBoxColumn col_description;
        private DataGridViewTextBoxColumn col_remain_year;
        private DataGridViewTextBoxColumn col_remain;
        private DataGridViewTextBoxColumn col_remain_day;
        private DataGridViewTextBoxColumn col_limit;
        private DataGridViewTextBoxColumn col_transfer_day;
        private DataGridViewTextBoxColumn col_transfer;
        private DataGridViewTextBoxColumn col_expired;
        private DataGridViewTextBoxColumn col_expired_day;
        private DataGridViewTextBoxColumn col_note1;
        private DataGridViewTextBoxColumn col_note2;
        private DataGridViewTextBoxColumn col_key;
        private DataGridViewTextBoxColumn col_post_id;
        private DataGridViewTextBoxColumn col_unit_id;
        private DataGridViewTextBoxColumn col_day_length;
    }
}
