namespace TimeWork
{
    partial class frm_rotatory_list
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rotatory_list));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_new = new System.Windows.Forms.ToolStripButton();
            this.btn_edit = new System.Windows.Forms.ToolStripButton();
            this.btn_del = new System.Windows.Forms.ToolStripButton();
            this.btn_order = new System.Windows.Forms.ToolStripButton();
            this.btn_attend = new System.Windows.Forms.ToolStripButton();
            this.dtg_list = new System.Windows.Forms.DataGridView();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_advance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_person = new System.Windows.Forms.DataGridView();
            this.cms_person = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_send = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_del = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cb_rotatory = new CB();
            this.chb_need = new CHB();
            this.lbl_person = new DevComponents.DotNetBar.LabelX();
            this.col_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_time2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_advance2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_person)).BeginInit();
            this.cms_person.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_new,
            this.btn_edit,
            this.btn_del,
            this.btn_order,
            this.btn_attend});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_new
            // 
            this.btn_new.Image = global::TimeWork.Properties.Resources.add;
            this.btn_new.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(60, 22);
            this.btn_new.Text = "جدید";
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_new.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Image = global::TimeWork.Properties.Resources.edit;
            this.btn_edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(60, 22);
            this.btn_edit.Text = "ویرایش";
            this.btn_edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_del
            // 
            this.btn_del.Image = global::TimeWork.Properties.Resources.delete;
            this.btn_del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(50, 22);
            this.btn_del.Text = "حذف";
            this.btn_del.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_order
            // 
            this.btn_order.Image = global::TimeWork.Properties.Resources.rename;
            this.btn_order.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_order.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_order.Name = "btn_order";
            this.btn_order.Size = new System.Drawing.Size(80, 22);
            this.btn_order.Text = "تغییر نام";
            this.btn_order.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_order.Click += new System.EventHandler(this.order_worker_Click);
            // 
            // btn_attend
            // 
            this.btn_attend.Image = ((System.Drawing.Image)(resources.GetObject("btn_attend.Image")));
            this.btn_attend.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_attend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_attend.Name = "btn_attend";
            this.btn_attend.Size = new System.Drawing.Size(100, 22);
            this.btn_attend.Text = "تخصیص به افراد";
            this.btn_attend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_attend.ToolTipText = "تخصیص به افراد";
            this.btn_attend.Click += new System.EventHandler(this.btn_attend_Click);
            // 
            // dtg_list
            // 
            this.dtg_list.AllowUserToAddRows = false;
            this.dtg_list.AllowUserToDeleteRows = false;
            this.dtg_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_list.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtg_list.BackgroundColor = System.Drawing.Color.White;
            this.dtg_list.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtg_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_list.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_name,
            this.col_time,
            this.col_advance});
            this.dtg_list.Location = new System.Drawing.Point(3, 33);
            this.dtg_list.MultiSelect = false;
            this.dtg_list.Name = "dtg_list";
            this.dtg_list.ReadOnly = true;
            this.dtg_list.RowHeadersWidth = 25;
            this.dtg_list.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_list.Size = new System.Drawing.Size(384, 495);
            this.dtg_list.TabIndex = 1;
            this.dtg_list.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtg_list_CellFormatting);
            this.dtg_list.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtg_list_CellMouseDoubleClick);
            this.dtg_list.SelectionChanged += new System.EventHandler(this.dtg_list_SelectionChanged);
            // 
            // col_name
            // 
            this.col_name.DataPropertyName = "ColumnB";
            this.col_name.HeaderText = "عنوان";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            // 
            // col_time
            // 
            this.col_time.DataPropertyName = "ColumnT";
            this.col_time.HeaderText = "زمان";
            this.col_time.Name = "col_time";
            this.col_time.ReadOnly = true;
            // 
            // col_advance
            // 
            this.col_advance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_advance.DataPropertyName = "ColumnA";
            this.col_advance.FillWeight = 50F;
            this.col_advance.HeaderText = "پیشرفته";
            this.col_advance.Name = "col_advance";
            this.col_advance.ReadOnly = true;
            this.col_advance.Width = 80;
            // 
            // dtg_person
            // 
            this.dtg_person.AllowUserToAddRows = false;
            this.dtg_person.AllowUserToDeleteRows = false;
            this.dtg_person.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_person.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtg_person.BackgroundColor = System.Drawing.Color.White;
            this.dtg_person.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtg_person.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_person.ContextMenuStrip = this.cms_person;
            this.dtg_person.Location = new System.Drawing.Point(3, 33);
            this.dtg_person.Name = "dtg_person";
            this.dtg_person.ReadOnly = true;
            this.dtg_person.RowHeadersWidth = 25;
            this.dtg_person.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_person.Size = new System.Drawing.Size(380, 495);
            this.dtg_person.TabIndex = 2;
            this.dtg_person.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_person_CellDoubleClick);
            // 
            // cms_person
            // 
            this.cms_person.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_send,
            this.mnu_del});
            this.cms_person.Name = "cms_person";
            this.cms_person.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_person.Size = new System.Drawing.Size(160, 48);
            // 
            // mnu_send
            // 
            this.mnu_send.Name = "mnu_send";
            this.mnu_send.Size = new System.Drawing.Size(159, 22);
            this.mnu_send.Text = "تخصیص مجدد";
            this.mnu_send.Click += new System.EventHandler(this.mnu_send_Click);
            // 
            // mnu_del
            // 
            this.mnu_del.Name = "mnu_del";
            this.mnu_del.Size = new System.Drawing.Size(159, 22);
            this.mnu_del.Text = "حذف";
            this.mnu_del.Click += new System.EventHandler(this.mnu_del_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.splitContainer1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 25);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(784, 536);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cb_rotatory);
            this.splitContainer1.Panel1.Controls.Add(this.dtg_list);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chb_need);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_person);
            this.splitContainer1.Panel2.Controls.Add(this.dtg_person);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(784, 536);
            this.splitContainer1.SplitterDistance = 390;
            this.splitContainer1.TabIndex = 0;
            // 
            // cb_rotatory
            // 
            this.cb_rotatory._enable = true;
            this.cb_rotatory._null = false;
            this.cb_rotatory._search = true;
            this.cb_rotatory._multi = false;
            this.cb_rotatory._len = 0;
            this.cb_rotatory._read = false;
            this.cb_rotatory._type = CB._type.combo;
            this.cb_rotatory._data = null;
            this.cb_rotatory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_rotatory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cb_rotatory.Location = new System.Drawing.Point(3, 5);
            this.cb_rotatory.Name = "cb_rotatory";
            this.cb_rotatory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_rotatory.Size = new System.Drawing.Size(384, 24);
            this.cb_rotatory.TabIndex = 0;
            this.cb_rotatory.Text = "cb_rotatory";
            this.cb_rotatory._changed += new System.EventHandler<CB._EventArgs>(this.cb_rotatory_changed);
            // 
            // chb_need
            // 
            this.chb_need._check = false;
            this.chb_need._len = 0;
            this.chb_need._value = "0";
            this.chb_need._enable = true;
            this.chb_need._read = false;
            this.chb_need._null = false;
            this.chb_need.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.chb_need.BackColor = System.Drawing.Color.Transparent;
            this.chb_need.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chb_need.Location = new System.Drawing.Point(3, 5);
            this.chb_need.Name = "chb_need";
            this.chb_need.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chb_need.Size = new System.Drawing.Size(150, 24);
            this.chb_need.TabIndex = 0;
            this.chb_need.Text = "نمایش همه";
            this.chb_need._changed += new System.EventHandler<CHB._EventArgs>(this.chb_need_changed);
            // 
            // lbl_person
            // 
            this.lbl_person.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_person.BackColor = System.Drawing.Color.Transparent;
            this.lbl_person.BackgroundStyle.Class = "";
            this.lbl_person.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_person.Location = new System.Drawing.Point(230, 5);
            this.lbl_person.Name = "lbl_person";
            this.lbl_person.Size = new System.Drawing.Size(150, 23);
            this.lbl_person.TabIndex = 1;
            this.lbl_person.Text = "افراد";
            // 
            // col_name2
            // 
            this.col_name2.DataPropertyName = "ColumnB";
            this.col_name2.HeaderText = "عنوان";
            this.col_name2.Name = "col_name2";
            this.col_name2.Width = 100;
            // 
            // col_time2
            // 
            this.col_time2.DataPropertyName = "ColumnT";
            this.col_time2.HeaderText = "زمان";
            this.col_time2.Name = "col_time2";
            this.col_time2.Width = 100;
            // 
            // col_advance2
            // 
            this.col_advance2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_advance2.DataPropertyName = "ColumnA";
            this.col_advance2.FillWeight = 50F;
            this.col_advance2.HeaderText = "پیشرفته";
            this.col_advance2.Name = "col_advance2";
            this.col_advance2.Width = 80;
            // 
            // frm_rotatory_list
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_rotatory_list";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف شیفت چرخشی";
            this.Load += new System.EventHandler(this.load_list);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_person)).EndInit();
            this.cms_person.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_new;
        private System.Windows.Forms.ToolStripButton btn_edit;
        private System.Windows.Forms.ToolStripButton btn_del;
        private System.Windows.Forms.DataGridView dtg_list;
        private System.Windows.Forms.DataGridView dtg_person;
        private System.Windows.Forms.ToolStripButton btn_attend;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_advance;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_time2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_advance2;
        private CB cb_rotatory;
        private CHB chb_need;
        private DevComponents.DotNetBar.LabelX lbl_person;
        private System.Windows.Forms.ToolStripButton btn_order;
        private System.Windows.Forms.ContextMenuStrip cms_person;
        private System.Windows.Forms.ToolStripMenuItem mnu_send;
        private System.Windows.Forms.ToolStripMenuItem mnu_del;
    }
}
