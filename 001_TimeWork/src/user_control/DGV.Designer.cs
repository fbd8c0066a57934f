namespace TimeWork.user_control
{
    partial class DGV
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGV));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.btn_del = new DevComponents.DotNetBar.ButtonX();
            this.btn_selectAll = new DevComponents.DotNetBar.ButtonX();
            this.btn_excel = new DevComponents.DotNetBar.ButtonX();
            this.btn_add = new DevComponents.DotNetBar.ButtonX();
            this.pgb_progress = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lbl_total_row = new DevComponents.DotNetBar.LabelX();
            this.chk_column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txt_personel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_mahale_sazmani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_ordering = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk_select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_personel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_mahale_sazmani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ordering = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkx_column = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToResizeColumns = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk_select,
            this.col_personel_id,
            this.col_name,
            this.col_mahale_sazmani,
            this.col_ordering});
            this.dgv1.Location = new System.Drawing.Point(3, 47);
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(1096, 255);
            this.dgv1.TabIndex = 127;
            this.dgv1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // btn_del
            // 
            this.btn_del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_del.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_del.BackColor = System.Drawing.Color.Transparent;
            this.btn_del.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.Image = ((System.Drawing.Image)(resources.GetObject("btn_confirm_home.Image")));
            this.btn_del.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_del.Location = new System.Drawing.Point(436, 4);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(105, 40);
            this.btn_del.TabIndex = 13;
            this.btn_del.Text = "افزودن کارمند";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_selectAll
            // 
            this.btn_selectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_selectAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_selectAll.BackColor = System.Drawing.Color.Transparent;
            this.btn_selectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_selectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_selectAll.Image = ((System.Drawing.Image)(resources.GetObject("btn_Exit_home.Image")));
            this.btn_selectAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_selectAll.Location = new System.Drawing.Point(974, 4);
            this.btn_selectAll.Name = "btn_selectAll";
            this.btn_selectAll.Size = new System.Drawing.Size(115, 40);
            this.btn_selectAll.TabIndex = 27;
            this.btn_selectAll.Text = "پاکسازی لیست";
            this.btn_selectAll.Click += new System.EventHandler(this.btn_selectAll_Click);
            // 
            // btn_excel
            // 
            this.btn_excel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_excel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_excel.BackColor = System.Drawing.Color.Transparent;
            this.btn_excel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_excel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_excel.Location = new System.Drawing.Point(344, 4);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(98, 40);
            this.btn_excel.TabIndex = 26;
            this.btn_excel.Text = "گزارش گیری";
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // btn_add
            // 
            this.btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_add.BackColor = System.Drawing.Color.Transparent;
            this.btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.Image = global::TimeWork.Properties.Resources.btn_del_home;
            this.btn_add.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.btn_add.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_add.Location = new System.Drawing.Point(847, 4);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(121, 40);
            this.btn_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_add.TabIndex = 26;
            this.btn_add.Text = "حذف کارمند";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // pgb_progress
            // 
            this.pgb_progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.pgb_progress.BackgroundStyle.Class = "";
            this.pgb_progress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pgb_progress.Location = new System.Drawing.Point(0, 1);
            this.pgb_progress.Name = "pgb_progress";
            this.pgb_progress.Size = new System.Drawing.Size(1113, 20);
            this.pgb_progress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pgb_progress.TabIndex = 133;
            this.pgb_progress.Text = "pgb_progress";
            // 
            // lbl_total_row
            // 
            // 
            // 
            // 
            this.lbl_total_row.BackgroundStyle.Class = "";
            this.lbl_total_row.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_total_row.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_total_row.Location = new System.Drawing.Point(2, 19);
            this.lbl_total_row.Name = "lbl_total_row";
            this.lbl_total_row.Size = new System.Drawing.Size(177, 22);
            this.lbl_total_row.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbl_total_row.TabIndex = 132;
            this.lbl_total_row.Text = "0 کارمند";
            this.lbl_total_row.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chk_column
            // 
            this.chk_column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.chk_column.FillWeight = 20F;
            this.chk_column.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_column.HeaderText = "";
            this.chk_column.Name = "chk_column";
            this.chk_column.ReadOnly = true;
            this.chk_column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk_column.Width = 30;
            // 
            // txt_personel_id
            // 
            this.txt_personel_id.HeaderText = "کدپرسنلی";
            this.txt_personel_id.Name = "txt_personel_id";
            this.txt_personel_id.ReadOnly = true;
            this.txt_personel_id.Visible = false;
            // 
            // txt_name
            // 
            this.txt_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.txt_name.DataPropertyName = "f_name_";
            dataGridViewCellStyle1.NullValue = null;
            this.txt_name.DefaultCellStyle = dataGridViewCellStyle1;
            this.txt_name.HeaderText = "نام و نام خانوادگی";
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = true;
            // 
            // txt_mahale_sazmani
            // 
            this.txt_mahale_sazmani.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.txt_mahale_sazmani.DataPropertyName = "f_mahale_sazmani";
            this.txt_mahale_sazmani.HeaderText = "محل سازمانی";
            this.txt_mahale_sazmani.Name = "txt_mahale_sazmani";
            this.txt_mahale_sazmani.ReadOnly = true;
            this.txt_mahale_sazmani.Width = 110;
            // 
            // txt_ordering
            // 
            this.txt_ordering.DataPropertyName = "f_ordering";
            this.txt_ordering.HeaderText = "ترتیب";
            this.txt_ordering.Name = "txt_ordering";
            this.txt_ordering.ReadOnly = true;
            this.txt_ordering.Visible = false;
            this.txt_ordering.Width = 80;
            // 
            // chk_select
            // 
            this.chk_select.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.chk_select.FillWeight = 20F;
            this.chk_select.HeaderText = "";
            this.chk_select.Name = "chk_select";
            this.chk_select.ReadOnly = true;
            this.chk_select.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk_select.Width = 30;
            // 
            // col_personel_id
            // 
            this.col_personel_id.HeaderText = "کدپرسنلی";
            this.col_personel_id.Name = "col_personel_id";
            this.col_personel_id.ReadOnly = true;
            this.col_personel_id.Visible = false;
            // 
            // col_name
            // 
            this.col_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle2.NullValue = null;
            this.col_name.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_name.HeaderText = "نام و نام خانوادگی";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            // 
            // col_mahale_sazmani
            // 
            this.col_mahale_sazmani.HeaderText = "محل سازمانی";
            this.col_mahale_sazmani.Name = "col_mahale_sazmani";
            this.col_mahale_sazmani.ReadOnly = true;
            // 
            // col_ordering
            // 
            this.col_ordering.HeaderText = "ترتیب";
            this.col_ordering.Name = "col_ordering";
            this.col_ordering.ReadOnly = true;
            this.col_ordering.Visible = false;
            // 
            // chkx_column
            // 
            this.chkx_column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.chkx_column.Checked = true;
            this.chkx_column.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkx_column.CheckValue = "N";
            this.chkx_column.FillWeight = 20F;
            this.chkx_column.HeaderText = "";
            this.chkx_column.Name = "chkx_column";
            this.chkx_column.ReadOnly = true;
            this.chkx_column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkx_column.Width = 30;
            // 
            // DGV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_total_row);
            this.Controls.Add(this.pgb_progress);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_selectAll);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.dgv1);
            this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "DGV";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1108, 320);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_del;
        private DevComponents.DotNetBar.ButtonX btn_selectAll;
        private DevComponents.DotNetBar.ButtonX btn_excel;
        private DevComponents.DotNetBar.ButtonX btn_add;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk_column;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn chkx_column;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgb_progress;
        public System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_personel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_mahale_sazmani;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_ordering;
        private DevComponents.DotNetBar.LabelX lbl_total_row;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk_select;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_personel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_mahale_sazmani;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ordering;
    }
    
}
