namespace TimeWork
{
    partial class frm_report_jetton_personel_view
    {
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton _btn_refresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn d21;
        private System.Windows.Forms.DataGridViewTextBoxColumn d01;
        private System.Windows.Forms.DataGridViewTextBoxColumn d31;
        private System.Windows.Forms.DataGridViewTextBoxColumn d41;
        private System.Windows.Forms.DataGridViewTextBoxColumn d51;
        private System.Windows.Forms.DataGridViewTextBoxColumn d61;
        private System.Windows.Forms.DataGridViewTextBoxColumn d71;
        private System.Windows.Forms.DataGridViewTextBoxColumn d81;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this._btn_refresh = new System.Windows.Forms.ToolStripButton();
            this.d21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d71 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d81 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 38);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(998, 440);
            this.dataGridView1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(Common.ColStr(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._btn_refresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(998, 38);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // _btn_refresh
            // 
            this._btn_refresh.Image = global::TimeWork.Properties.Resources.Excel;
            this._btn_refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._btn_refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btn_refresh.Name = "_btn_refresh";
            this._btn_refresh.Size = new System.Drawing.Size(70, 35);
            this._btn_refresh.Text = "refresh";
            this._btn_refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._btn_refresh.Click += new System.EventHandler(this._btn_refresh_Click);
            // 
            // d21
            // 
            this.d21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.d21.HeaderText = "ردیف";
            this.d21.Name = "d21";
            this.d21.Visible = false;
            this.d21.Width = 45;
            // 
            // d01
            // 
            this.d01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.d01.DefaultCellStyle = dataGridViewCellStyle1;
            this.d01.FillWeight = 200F;
            this.d01.HeaderText = "نام";
            this.d01.Name = "d01";
            this.d01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.d01.Width = 150;
            // 
            // d31
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.d31.DefaultCellStyle = dataGridViewCellStyle2;
            this.d31.HeaderText = "مشخصه پنل";
            this.d31.Name = "d31";
            this.d31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.d31.Width = 80;
            // 
            // d41
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.d41.DefaultCellStyle = dataGridViewCellStyle3;
            this.d41.HeaderText = "کد ملی";
            this.d41.Name = "d41";
            this.d41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.d41.Width = 80;
            // 
            // d51
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.d51.DefaultCellStyle = dataGridViewCellStyle4;
            this.d51.HeaderText = "کد پرسنلی";
            this.d51.Name = "d51";
            this.d51.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.d51.Width = 80;
            // 
            // d61
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.d61.DefaultCellStyle = dataGridViewCellStyle5;
            this.d61.HeaderText = "کارت ماکارانی";
            this.d61.Name = "d61";
            this.d61.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.d61.Visible = false;
            // 
            // d71
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.d71.DefaultCellStyle = dataGridViewCellStyle6;
            this.d71.HeaderText = "تیتراژ بن ";
            this.d71.Name = "d71";
            this.d71.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.d71.Visible = false;
            // 
            // d81
            // 
            this.d81.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Format = Common.ColStr(962484);
            dataGridViewCellStyle7.NullValue = null;
            this.d81.DefaultCellStyle = dataGridViewCellStyle7;
            this.d81.HeaderText = Common.ColStr(1114972);
            this.d81.Name = "d81";
            this.d81.Width = 200;
            // 
            // frm_report_jetton_personel_view
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TimeWork.Properties.Resources.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(998, 478);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font(Common.ColStr(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_report_jetton_personel_view";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش تجمیعی بن های تحویلی ";
            this.Load += new System.EventHandler(this.frm_printCardOpc_personel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
