namespace TimeWork 
{
    partial class frm_hokm_list 
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripNewHokm;
        private System.Windows.Forms.ToolStripButton toolStripEditHokm;
        private System.Windows.Forms.ToolStripButton toolStripDeleteHokm;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.ToolStripButton toolStripNewVersion;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_hokm_list));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripNewHokm = new System.Windows.Forms.ToolStripButton();
            this.toolStripNewVersion = new System.Windows.Forms.ToolStripButton();
            this.toolStripEditHokm = new System.Windows.Forms.ToolStripButton();
            this.toolStripDeleteHokm = new System.Windows.Forms.ToolStripButton();
            this.dg = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripNewHokm,
            this.toolStripEditHokm,
            this.toolStripDeleteHokm,
            this.toolStripNewVersion});
            this.toolStrip1.Location = new System.Drawing.Point(0, 559);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1248, 47);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripNewHokm
            // 
            this.toolStripNewHokm.Image = global::TimeWork.Properties.Resources.add_new;
            this.toolStripNewHokm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripNewHokm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripNewHokm.Name = "toolStripNewHokm";
            this.toolStripNewHokm.Size = new System.Drawing.Size(71, 44);
            this.toolStripNewHokm.Text = "جديد";
            this.toolStripNewHokm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripNewHokm.Click += new System.EventHandler(this.toolStripNewHokm_Click);
            // 
            // toolStripNewVersion
            // 
            this.toolStripNewVersion.Image = global::TimeWork.Properties.Resources.add1;
            this.toolStripNewVersion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripNewVersion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripNewVersion.Name = "toolStripNewVersion";
            this.toolStripNewVersion.Size = new System.Drawing.Size(90, 44);
            this.toolStripNewVersion.Text = "نسخه جديد";
            this.toolStripNewVersion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripNewVersion.Click += new System.EventHandler(this.toolStripNewVersion_Click);
            // 
            // toolStripEditHokm
            // 
            this.toolStripEditHokm.Image = global::TimeWork.Properties.Resources.edit;
            this.toolStripEditHokm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripEditHokm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripEditHokm.Name = "toolStripEditHokm";
            this.toolStripEditHokm.Size = new System.Drawing.Size(79, 44);
            this.toolStripEditHokm.Text = "ویرایش";
            this.toolStripEditHokm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripEditHokm.Click += new System.EventHandler(this.toolStripEditHokm_Click);
            // 
            // toolStripDeleteHokm
            // 
            this.toolStripDeleteHokm.Image = global::TimeWork.Properties.Resources.delete1;
            this.toolStripDeleteHokm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDeleteHokm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDeleteHokm.Name = "toolStripDeleteHokm";
            this.toolStripDeleteHokm.Size = new System.Drawing.Size(67, 44);
            this.toolStripDeleteHokm.Text = "حذف";
            this.toolStripDeleteHokm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDeleteHokm.Click += new System.EventHandler(this.toolStripDeleteHokm_Click);
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.Size = new System.Drawing.Size(1248, 559);
            this.dg.TabIndex = 1;
            // 
            // frm_hokm_list
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1248, 606);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frm_hokm_list";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفتر احکام وزومات خدمت کارکنان ";
            this.Load += new System.EventHandler(this.frm_hokm_list_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
