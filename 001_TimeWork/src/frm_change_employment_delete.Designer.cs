namespace TimeWork
{
    partial class frm_change_employment_delete
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_change_employment_delete));
            this.btn_cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_save = new DevComponents.DotNetBar.ButtonX();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.ch_box = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnl_tool = new DevComponents.DotNetBar.PanelEx();
            this.cb_employment_kind = new TimeWork.CB();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btn_control = new DevComponents.DotNetBar.ButtonX();
            this.btn_check_all = new DevComponents.DotNetBar.ButtonX();
            this.btn_clear = new DevComponents.DotNetBar.ButtonX();
            this.btn_update_serial = new System.Windows.Forms.ToolStripButton();
            this.btn_update = new System.Windows.Forms.ToolStripButton();
            this.tl_strip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripButton();
            this.ch_box_update = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnl_tool.SuspendLayout();
            this.tl_strip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.FocusCuesEnabled = false;
            this.btn_cancel.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_cancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_cancel.Location = new System.Drawing.Point(3878, 7);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_cancel.Size = new System.Drawing.Size(452, 98);
            this.btn_cancel.TabIndex = 51;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Tooltip = "خروج از صفحه";
            // 
            // btn_save
            // 
            this.btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_save.Location = new System.Drawing.Point(3414, 7);
            this.btn_save.Name = "btn_save";
            this.btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btn_save.Size = new System.Drawing.Size(452, 98);
            this.btn_save.TabIndex = 52;
            this.btn_save.TabStop = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ch_box,
            this.ch_box_update});
            this.dgv.Location = new System.Drawing.Point(0, 110);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.dgv.Size = new System.Drawing.Size(4482, 625);
            this.dgv.TabIndex = 56;
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            // 
            // ch_box
            // 
            this.ch_box.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ch_box.FalseValue = "false";
            this.ch_box.HeaderText = "انتخاب";
            this.ch_box.MinimumWidth = 5;
            this.ch_box.Name = "ch_box";
            this.ch_box.ReadOnly = true;
            this.ch_box.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ch_box.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ch_box.TrueValue = "true";
            // 
            // pnl_tool
            // 
            this.pnl_tool.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_tool.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnl_tool.Controls.Add(this.cb_employment_kind);
            this.pnl_tool.Controls.Add(this.progressBarX1);
            this.pnl_tool.Controls.Add(this.btn_check_all);
            this.pnl_tool.Controls.Add(this.btn_clear);
            this.pnl_tool.Controls.Add(this.btn_control);
            this.pnl_tool.Controls.Add(this.dgv);
            this.pnl_tool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_tool.Location = new System.Drawing.Point(0, 29);
            this.pnl_tool.Name = "pnl_tool";
            this.pnl_tool.Size = new System.Drawing.Size(4482, 735);
            this.pnl_tool.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_tool.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_tool.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_tool.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_tool.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_tool.Style.GradientAngle = 90;
            this.pnl_tool.TabIndex = 58;
            // 
            // cb_employment_kind
            // 
            this.cb_employment_kind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_employment_kind.DataSource = null;
            this.cb_employment_kind.DropDownWidth = 298;
            this.cb_employment_kind.FormattingEnabled = true;
            this.cb_employment_kind.IsEnglish = false;
            this.cb_employment_kind.Location = new System.Drawing.Point(256, 51);
            this.cb_employment_kind.Name = "cb_employment_kind";
            this.cb_employment_kind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_employment_kind.ShowRecords = true;
            this.cb_employment_kind.Size = new System.Drawing.Size(1044, 45);
            this.cb_employment_kind.TabIndex = 3;
            this.cb_employment_kind.UpdateWhileTyping = false;
            // 
            // progressBarX1
            // 
            this.progressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(0, 99);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(4482, 11);
            this.progressBarX1.TabIndex = 71;
            this.progressBarX1.Text = "progressBarX1";
            // 
            // btn_control
            // 
            this.btn_control.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_control.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_control.BackColor = System.Drawing.Color.Transparent;
            this.btn_control.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_control.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_control.Location = new System.Drawing.Point(64, 7);
            this.btn_control.Name = "btn_control";
            this.btn_control.Size = new System.Drawing.Size(64, 71);
            this.btn_control.TabIndex = 70;
            this.btn_control.Click += new System.EventHandler(this.btn_control_Click);
            // 
            // btn_check_all
            // 
            this.btn_check_all.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_check_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_check_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_check_all.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_check_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_check_all.Image = ((System.Drawing.Image)(resources.GetObject("btn_check_all.Image")));
            this.btn_check_all.Location = new System.Drawing.Point(1338, 7);
            this.btn_check_all.Name = "btn_check_all";
            this.btn_check_all.Size = new System.Drawing.Size(480, 98);
            this.btn_check_all.TabIndex = 65;
            this.btn_check_all.Text = "انتخاب ستون";
            this.btn_check_all.Click += new System.EventHandler(this.btn_check_all_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clear.BackColor = System.Drawing.Color.Transparent;
            this.btn_clear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_clear.Image = ((System.Drawing.Image)(resources.GetObject("btn_clear.Image")));
            this.btn_clear.Location = new System.Drawing.Point(2874, 7);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(440, 98);
            this.btn_clear.TabIndex = 66;
            this.btn_clear.Text = "پاک کردن ستون";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // btn_update_serial
            // 
            this.btn_update_serial.Image = ((System.Drawing.Image)(resources.GetObject("btn_update_serial.Image")));
            this.btn_update_serial.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_update_serial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_update_serial.Name = "btn_update_serial";
            this.btn_update_serial.Size = new System.Drawing.Size(203, 26);
            this.btn_update_serial.Text = "تخصیص سری به پرسنل غیرسری";
            this.btn_update_serial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_update_serial.Click += new System.EventHandler(this.btn_update_serial_Click);
            // 
            // btn_update
            // 
            this.btn_update.Image = ((System.Drawing.Image)(resources.GetObject("btn_update.Image")));
            this.btn_update.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(104, 26);
            this.btn_update.Text = "بروزرسانی داده ها";
            this.btn_update.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // tl_strip
            // 
            this.tl_strip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tl_strip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tl_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.btn_update_serial,
            this.btn_update});
            this.tl_strip.Location = new System.Drawing.Point(0, 0);
            this.tl_strip.Name = "tl_strip";
            this.tl_strip.Size = new System.Drawing.Size(4482, 29);
            this.tl_strip.TabIndex = 68;
            this.tl_strip.Text = "tl_strip";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(150, 26);
            this.toolStripLabel1.Text = "حفظ تغییرات روی سرویس";
            this.toolStripLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // ch_box_update
            // 
            this.ch_box_update.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ch_box_update.FalseValue = "false";
            this.ch_box_update.HeaderText = "بروزرسانی";
            this.ch_box_update.Name = "ch_box_update";
            this.ch_box_update.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ch_box_update.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ch_box_update.TrueValue = "true";
            // 
            // frm_change_employment_delete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(4482, 764);
            this.Controls.Add(this.pnl_tool);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.tl_strip);
            this.Controls.Add(this.btn_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_change_employment_delete";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بروزرسانی داده های کاربران در سرویس";
            this.Load += new System.EventHandler(this.uctr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnl_tool.ResumeLayout(false);
            this.tl_strip.ResumeLayout(false);
            this.tl_strip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX btn_cancel;
        private DevComponents.DotNetBar.ButtonX btn_save;
        private System.Windows.Forms.DataGridView dgv;
        private DevComponents.DotNetBar.PanelEx pnl_tool;
        private System.Windows.Forms.ToolStripButton btn_update_serial;
        private System.Windows.Forms.ToolStripButton btn_update;
        private System.Windows.Forms.ToolStrip tl_strip;
        private DevComponents.DotNetBar.ButtonX btn_control;
        private DevComponents.DotNetBar.ButtonX btn_check_all;
        private DevComponents.DotNetBar.ButtonX btn_clear;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ch_box;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ch_box_update;
        private System.Windows.Forms.ToolStripButton toolStripLabel1;
        private CB cb_employment_kind;
    }
}
