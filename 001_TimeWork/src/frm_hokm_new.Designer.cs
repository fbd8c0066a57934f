namespace TimeWork
{
    partial class frm_hokm_new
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_hokm_new));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlb_cancel = new System.Windows.Forms.ToolStripButton();
            this.tlb_close = new System.Windows.Forms.ToolStripButton();
            this.tlb_save = new System.Windows.Forms.ToolStripButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.grp_store = new System.Windows.Forms.GroupBox();
            this.btn_store_new = new DevComponents.DotNetBar.ButtonX();
            this.btn_store_edit = new DevComponents.DotNetBar.ButtonX();
            this.btn_store_down = new DevComponents.DotNetBar.ButtonX();
            this.btn_store_up = new DevComponents.DotNetBar.ButtonX();
            this.btn_store_delete = new DevComponents.DotNetBar.ButtonX();
            this.dgv_store_detail = new System.Windows.Forms.DataGridView();
            this.grp_detail = new System.Windows.Forms.GroupBox();
            this.btn_item_new = new DevComponents.DotNetBar.ButtonX();
            this.btn_item_edit = new DevComponents.DotNetBar.ButtonX();
            this.btn_item_down = new DevComponents.DotNetBar.ButtonX();
            this.btn_item_up = new DevComponents.DotNetBar.ButtonX();
            this.btn_item_delete = new DevComponents.DotNetBar.ButtonX();
            this.dgv_detail = new System.Windows.Forms.DataGridView();
            this.txt_description = new TB();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_formul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_kind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_insurance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_insurance_unassignment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_value_added_tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_view_only = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_disable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_formul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_kind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_insurance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_insurance_unassignment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_value_added_tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_view_only = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_s_disable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.grp_store.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_store_detail)).BeginInit();
            this.grp_detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlb_cancel,
            this.tlb_close,
            this.tlb_save});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(620, 38);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlb_cancel
            // 
            this.tlb_cancel.Image = global::TimeWork.Properties.Resources.cancel;
            this.tlb_cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlb_cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlb_cancel.Name = "tlb_cancel";
            this.tlb_cancel.Size = new System.Drawing.Size(45, 35);
            this.tlb_cancel.Text = "انصراف";
            this.tlb_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlb_cancel.Visible = false;
            this.tlb_cancel.Click += new System.EventHandler(this.tlb_close_Click);
            // 
            // tlb_close
            // 
            this.tlb_close.Image = global::TimeWork.Properties.Resources.exit;
            this.tlb_close.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlb_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlb_close.Name = "tlb_close";
            this.tlb_close.Size = new System.Drawing.Size(45, 35);
            this.tlb_close.Text = "بازگشت";
            this.tlb_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlb_close.Visible = false;
            this.tlb_close.Click += new System.EventHandler(this.tlb_close_Click);
            // 
            // tlb_save
            // 
            this.tlb_save.Image = global::TimeWork.Properties.Resources.save;
            this.tlb_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlb_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlb_save.Name = "tlb_save";
            this.tlb_save.Size = new System.Drawing.Size(45, 35);
            this.tlb_save.Text = "ذخیره";
            this.tlb_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlb_save.Click += new System.EventHandler(this.tlb_save_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.grp_store);
            this.panelEx1.Controls.Add(this.grp_detail);
            this.panelEx1.Controls.Add(this.txt_description);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 38);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(620, 522);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // grp_store
            // 
            this.grp_store.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_store.Controls.Add(this.btn_store_new);
            this.grp_store.Controls.Add(this.btn_store_edit);
            this.grp_store.Controls.Add(this.btn_store_down);
            this.grp_store.Controls.Add(this.btn_store_up);
            this.grp_store.Controls.Add(this.btn_store_delete);
            this.grp_store.Controls.Add(this.dgv_store_detail);
            this.grp_store.Location = new System.Drawing.Point(12, 284);
            this.grp_store.Name = "grp_store";
            this.grp_store.Size = new System.Drawing.Size(596, 230);
            this.grp_store.TabIndex = 2;
            this.grp_store.TabStop = false;
            this.grp_store.Text = "اقلام تکمیلی";
            // 
            // btn_store_new
            // 
            this.btn_store_new.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_store_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_store_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_store_new.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_store_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_store_new.Image = global::TimeWork.Properties.Resources.add;
            this.btn_store_new.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_store_new.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_store_new.Location = new System.Drawing.Point(502, 20);
            this.btn_store_new.Name = "btn_store_new";
            this.btn_store_new.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btn_store_new.Size = new System.Drawing.Size(88, 28);
            this.btn_store_new.TabIndex = 0;
            this.btn_store_new.Text = "جدید";
            this.btn_store_new.Click += new System.EventHandler(this.btn_store_new_Click);
            // 
            // btn_store_edit
            // 
            this.btn_store_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_store_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_store_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_store_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_store_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_store_edit.Image = global::TimeWork.Properties.Resources.edit;
            this.btn_store_edit.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_store_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_store_edit.Location = new System.Drawing.Point(502, 54);
            this.btn_store_edit.Name = "btn_store_edit";
            this.btn_store_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btn_store_edit.Size = new System.Drawing.Size(88, 28);
            this.btn_store_edit.TabIndex = 1;
            this.btn_store_edit.Text = "ویرایش";
            this.btn_store_edit.Click += new System.EventHandler(this.btn_store_edit_Click);
            // 
            // btn_store_down
            // 
            this.btn_store_down.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_store_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_store_down.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_store_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_store_down.Image = global::TimeWork.Properties.Resources.down;
            this.btn_store_down.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_store_down.Location = new System.Drawing.Point(502, 88);
            this.btn_store_down.Name = "btn_store_down";
            this.btn_store_down.Size = new System.Drawing.Size(40, 28);
            this.btn_store_down.TabIndex = 2;
            this.btn_store_down.Click += new System.EventHandler(this.btn_store_down_Click);
            // 
            // btn_store_up
            // 
            this.btn_store_up.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_store_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_store_up.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_store_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_store_up.Image = global::TimeWork.Properties.Resources.up;
            this.btn_store_up.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_store_up.Location = new System.Drawing.Point(550, 88);
            this.btn_store_up.Name = "btn_store_up";
            this.btn_store_up.Size = new System.Drawing.Size(40, 28);
            this.btn_store_up.TabIndex = 3;
            this.btn_store_up.Click += new System.EventHandler(this.btn_store_up_Click);
            // 
            // btn_store_delete
            // 
            this.btn_store_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_store_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_store_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_store_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_store_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_store_delete.Image = global::TimeWork.Properties.Resources.delete;
            this.btn_store_delete.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_store_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_store_delete.Location = new System.Drawing.Point(502, 122);
            this.btn_store_delete.Name = "btn_store_delete";
            this.btn_store_delete.Size = new System.Drawing.Size(88, 28);
            this.btn_store_delete.TabIndex = 4;
            this.btn_store_delete.Text = "حذف";
            this.btn_store_delete.Click += new System.EventHandler(this.btn_store_delete_Click);
            // 
            // dgv_store_detail
            // 
            this.dgv_store_detail.AllowUserToAddRows = false;
            this.dgv_store_detail.AllowUserToDeleteRows = false;
            this.dgv_store_detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_store_detail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_store_detail.BackgroundColor = System.Drawing.Color.White;
            this.dgv_store_detail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_store_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_store_detail.ColumnHeadersVisible = false;
            this.dgv_store_detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_s_code,
            this.col_s_description,
            this.col_s_formul,
            this.col_s_value1,
            this.col_s_kind,
            this.col_s_insurance,
            this.col_s_insurance_unassignment,
            this.col_s_value_added_tax,
            this.col_s_view_only,
            this.col_s_disable});
            this.dgv_store_detail.Location = new System.Drawing.Point(6, 20);
            this.dgv_store_detail.Name = "dgv_store_detail";
            this.dgv_store_detail.ReadOnly = true;
            this.dgv_store_detail.RowHeadersVisible = false;
            this.dgv_store_detail.Size = new System.Drawing.Size(490, 202);
            this.dgv_store_detail.TabIndex = 5;
            // 
            // grp_detail
            // 
            this.grp_detail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_detail.Controls.Add(this.btn_item_new);
            this.grp_detail.Controls.Add(this.btn_item_edit);
            this.grp_detail.Controls.Add(this.btn_item_down);
            this.grp_detail.Controls.Add(this.btn_item_up);
            this.grp_detail.Controls.Add(this.btn_item_delete);
            this.grp_detail.Controls.Add(this.dgv_detail);
            this.grp_detail.Location = new System.Drawing.Point(12, 44);
            this.grp_detail.Name = "grp_detail";
            this.grp_detail.Size = new System.Drawing.Size(596, 234);
            this.grp_detail.TabIndex = 1;
            this.grp_detail.TabStop = false;
            this.grp_detail.Text = "اقلام حکم";
            // 
            // btn_item_new
            // 
            this.btn_item_new.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_item_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_item_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_item_new.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_item_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_item_new.Image = global::TimeWork.Properties.Resources.add;
            this.btn_item_new.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_item_new.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_item_new.Location = new System.Drawing.Point(502, 20);
            this.btn_item_new.Name = "btn_item_new";
            this.btn_item_new.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_item_new.Size = new System.Drawing.Size(88, 28);
            this.btn_item_new.TabIndex = 0;
            this.btn_item_new.Text = "جدید";
            this.btn_item_new.Click += new System.EventHandler(this.btn_item_new_Click);
            // 
            // btn_item_edit
            // 
            this.btn_item_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_item_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_item_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_item_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_item_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_item_edit.Image = global::TimeWork.Properties.Resources.edit;
            this.btn_item_edit.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_item_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_item_edit.Location = new System.Drawing.Point(502, 54);
            this.btn_item_edit.Name = "btn_item_edit";
            this.btn_item_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btn_item_edit.Size = new System.Drawing.Size(88, 28);
            this.btn_item_edit.TabIndex = 1;
            this.btn_item_edit.Text = "ویرایش";
            this.btn_item_edit.Click += new System.EventHandler(this.btn_item_edit_Click);
            // 
            // btn_item_down
            // 
            this.btn_item_down.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_item_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_item_down.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_item_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_item_down.Image = global::TimeWork.Properties.Resources.down;
            this.btn_item_down.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_item_down.Location = new System.Drawing.Point(502, 88);
            this.btn_item_down.Name = "btn_item_down";
            this.btn_item_down.Size = new System.Drawing.Size(40, 28);
            this.btn_item_down.TabIndex = 2;
            this.btn_item_down.Click += new System.EventHandler(this.btn_item_down_Click);
            // 
            // btn_item_up
            // 
            this.btn_item_up.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_item_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_item_up.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_item_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_item_up.Image = global::TimeWork.Properties.Resources.up;
            this.btn_item_up.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_item_up.Location = new System.Drawing.Point(550, 88);
            this.btn_item_up.Name = "btn_item_up";
            this.btn_item_up.Size = new System.Drawing.Size(40, 28);
            this.btn_item_up.TabIndex = 3;
            this.btn_item_up.Click += new System.EventHandler(this.btn_item_up_Click);
            // 
            // btn_item_delete
            // 
            this.btn_item_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_item_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_item_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_item_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_item_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_item_delete.Image = global::TimeWork.Properties.Resources.delete;
            this.btn_item_delete.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_item_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_item_delete.Location = new System.Drawing.Point(502, 122);
            this.btn_item_delete.Name = "btn_item_delete";
            this.btn_item_delete.Size = new System.Drawing.Size(88, 28);
            this.btn_item_delete.TabIndex = 4;
            this.btn_item_delete.Text = "حذف";
            this.btn_item_delete.Click += new System.EventHandler(this.btn_item_delete_Click);
            // 
            // dgv_detail
            // 
            this.dgv_detail.AllowUserToAddRows = false;
            this.dgv_detail.AllowUserToDeleteRows = false;
            this.dgv_detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_detail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_detail.BackgroundColor = System.Drawing.Color.White;
            this.dgv_detail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_detail.ColumnHeadersVisible = false;
            this.dgv_detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_code,
            this.col_description,
            this.col_formul,
            this.col_value1,
            this.col_kind,
            this.col_insurance,
            this.col_insurance_unassignment,
            this.col_value_added_tax,
            this.col_view_only,
            this.col_disable});
            this.dgv_detail.Location = new System.Drawing.Point(6, 20);
            this.dgv_detail.Name = "dgv_detail";
            this.dgv_detail.ReadOnly = true;
            this.dgv_detail.RowHeadersVisible = false;
            this.dgv_detail.Size = new System.Drawing.Size(490, 206);
            this.dgv_detail.TabIndex = 5;
            // 
            // txt_description
            // 
            this.txt_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_description.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_description.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_description.Location = new System.Drawing.Point(12, 12);
            this.txt_description.Name = "txt_description";
            this.txt_description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_description.Size = new System.Drawing.Size(596, 24);
            this.txt_description.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "code";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "شرح";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 400;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "formula";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "value1";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "s_hd_hokm_item_kind_id";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "code";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "شرح";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 400;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "formula";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "value1";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "hd_hokm_item_kind_id";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // col_code
            // 
            this.col_code.HeaderText = "code";
            this.col_code.Name = "code";
            this.col_code.ReadOnly = true;
            this.col_code.Visible = false;
            // 
            // col_description
            // 
            this.col_description.HeaderText = "شرح";
            this.col_description.Name = "description";
            this.col_description.ReadOnly = true;
            this.col_description.Width = 400;
            // 
            // col_formul
            // 
            this.col_formul.HeaderText = "formula";
            this.col_formul.Name = "formul";
            this.col_formul.ReadOnly = true;
            this.col_formul.Visible = false;
            // 
            // col_value1
            // 
            this.col_value1.HeaderText = "value1";
            this.col_value1.Name = "value1";
            this.col_value1.ReadOnly = true;
            this.col_value1.Visible = false;
            // 
            // col_kind
            // 
            this.col_kind.HeaderText = "hd_hokm_item_kind_id";
            this.col_kind.Name = "hd_hokm_item_kind_id";
            this.col_kind.ReadOnly = true;
            this.col_kind.Visible = false;
            // 
            // col_insurance
            // 
            this.col_insurance.HeaderText = "insurance";
            this.col_insurance.Name = "insurance";
            this.col_insurance.ReadOnly = true;
            this.col_insurance.Visible = false;
            // 
            // col_insurance_unassignment
            // 
            this.col_insurance_unassignment.HeaderText = "insurance_unassignment";
            this.col_insurance_unassignment.Name = "insurance_unassignment";
            this.col_insurance_unassignment.ReadOnly = true;
            this.col_insurance_unassignment.Visible = false;
            // 
            // col_value_added_tax
            // 
            this.col_value_added_tax.HeaderText = "value_added_tax";
            this.col_value_added_tax.Name = "value_added_tax";
            this.col_value_added_tax.ReadOnly = true;
            this.col_value_added_tax.Visible = false;
            // 
            // col_view_only
            // 
            this.col_view_only.HeaderText = "view_only";
            this.col_view_only.Name = "view_only";
            this.col_view_only.ReadOnly = true;
            this.col_view_only.Visible = false;
            // 
            // col_disable
            // 
            this.col_disable.HeaderText = "disable";
            this.col_disable.Name = "disable";
            this.col_disable.ReadOnly = true;
            this.col_disable.Visible = false;
            // 
            // col_s_code
            // 
            this.col_s_code.HeaderText = "code";
            this.col_s_code.Name = "s_code";
            this.col_s_code.ReadOnly = true;
            this.col_s_code.Visible = false;
            // 
            // col_s_description
            // 
            this.col_s_description.HeaderText = "شرح";
            this.col_s_description.Name = "s_description";
            this.col_s_description.ReadOnly = true;
            this.col_s_description.Width = 400;
            // 
            // col_s_formul
            // 
            this.col_s_formul.HeaderText = "formula";
            this.col_s_formul.Name = "s_formul";
            this.col_s_formul.ReadOnly = true;
            this.col_s_formul.Visible = false;
            // 
            // col_s_value1
            // 
            this.col_s_value1.HeaderText = "value1";
            this.col_s_value1.Name = "s_value1";
            this.col_s_value1.ReadOnly = true;
            this.col_s_value1.Visible = false;
            // 
            // col_s_kind
            // 
            this.col_s_kind.HeaderText = "s_hd_hokm_item_kind_id";
            this.col_s_kind.Name = "s_hd_hokm_item_kind_id";
            this.col_s_kind.ReadOnly = true;
            this.col_s_kind.Visible = false;
            // 
            // col_s_insurance
            // 
            this.col_s_insurance.HeaderText = "insurance";
            this.col_s_insurance.Name = "s_insurance";
            this.col_s_insurance.ReadOnly = true;
            this.col_s_insurance.Visible = false;
            // 
            // col_s_insurance_unassignment
            // 
            this.col_s_insurance_unassignment.HeaderText = "insurance_unassignment";
            this.col_s_insurance_unassignment.Name = "s_insurance_unassignment";
            this.col_s_insurance_unassignment.ReadOnly = true;
            this.col_s_insurance_unassignment.Visible = false;
            // 
            // col_s_value_added_tax
            // 
            this.col_s_value_added_tax.HeaderText = "value_added_tax";
            this.col_s_value_added_tax.Name = "s_value_added_tax";
            this.col_s_value_added_tax.ReadOnly = true;
            this.col_s_value_added_tax.Visible = false;
            // 
            // col_s_view_only
            // 
            this.col_s_view_only.HeaderText = "view_only";
            this.col_s_view_only.Name = "s_view_only";
            this.col_s_view_only.ReadOnly = true;
            this.col_s_view_only.Visible = false;
            // 
            // col_s_disable
            // 
            this.col_s_disable.HeaderText = "disable";
            this.col_s_disable.Name = "s_disable";
            this.col_s_disable.ReadOnly = true;
            this.col_s_disable.Visible = false;
            // 
            // frm_hokm_new
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(620, 560);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_hokm_new";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قالب حکم";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_hokm_new_FormClosing);
            this.Load += new System.EventHandler(this.frm_hokm_new_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.grp_store.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_store_detail)).EndInit();
            this.grp_detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlb_close;
        private System.Windows.Forms.ToolStripButton tlb_save;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private TB txt_description;
        private System.Windows.Forms.DataGridView dgv_detail;
        private System.Windows.Forms.GroupBox grp_detail;
        private System.Windows.Forms.GroupBox grp_store;
        private DevComponents.DotNetBar.ButtonX btn_store_new;
        private DevComponents.DotNetBar.ButtonX btn_store_edit;
        private DevComponents.DotNetBar.ButtonX btn_store_delete;
        private DevComponents.DotNetBar.ButtonX btn_item_new;
        private DevComponents.DotNetBar.ButtonX btn_item_edit;
        private DevComponents.DotNetBar.ButtonX btn_item_delete;
        private System.Windows.Forms.DataGridView dgv_store_detail;
        private System.Windows.Forms.ToolStripButton tlb_cancel;
        private DevComponents.DotNetBar.ButtonX btn_store_down;
        private DevComponents.DotNetBar.ButtonX btn_store_up;
        private DevComponents.DotNetBar.ButtonX btn_item_down;
        private DevComponents.DotNetBar.ButtonX btn_item_up;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_description;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_formul;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_kind;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_insurance;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_insurance_unassignment;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_value_added_tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_view_only;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_s_disable;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_description;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_formul;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_kind;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_insurance;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_insurance_unassignment;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_value_added_tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_view_only;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_disable;
    }
}
