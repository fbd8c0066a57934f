namespace TimeWork
{
    public partial class frm_report_comments : System.Windows.Forms.Form
    {
        System.Data.DataTable sessionCollection = new System.Data.DataTable();
        string Filter = "";
        System.Data.DataTable rootId = new System.Data.DataTable();
        System.ComponentModel.IContainer components = null;

        public frm_report_comments()
        {
            InitializeComponent();
            DomainList.EditTemplate(this);            
        }       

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_comments));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGVResult = new System.Windows.Forms.DataGridView();
            this.ToolStrip_Dgv = new System.Windows.Forms.ToolStrip();
            this.btnSearchPersonnel = new System.Windows.Forms.ToolStripButton();
            this.btnShow = new System.Windows.Forms.ToolStripButton();
            this.btnExel = new System.Windows.Forms.ToolStripButton();
            this.mnTabsStrip = new DevComponents.DotNetBar.PanelEx();
            this.btnDeleteTab = new DevComponents.DotNetBar.ButtonX();
            this.btnEditTab = new DevComponents.DotNetBar.ButtonX();
            this.range1 = new uctr_report_range();
            this.btnAddNewTab = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGVResult)).BeginInit();
            this.ToolStrip_Dgv.SuspendLayout();
            this.mnTabsStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dataGVResult);
            this.groupBox1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(2, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1117, 373);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // dataGVResult
            // 
            this.dataGVResult.AllowUserToAddRows = false;
            this.dataGVResult.AllowUserToDeleteRows = false;
            this.dataGVResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGVResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGVResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGVResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGVResult.Location = new System.Drawing.Point(0, 0);
            this.dataGVResult.MultiSelect = false;
            this.dataGVResult.Name = "dataGVResult";
            this.dataGVResult.ReadOnly = true;
            this.dataGVResult.RowHeadersWidth = 25;
            this.dataGVResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGVResult.Size = new System.Drawing.Size(1117, 373);
            this.dataGVResult.TabIndex = 20;
            this.dataGVResult.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGVResult_CellFormatting);
            // 
            // ToolStrip_Dgv
            // 
            this.ToolStrip_Dgv.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ToolStrip_Dgv.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip_Dgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearchPersonnel,
            this.btnShow,
            this.btnExel});
            this.ToolStrip_Dgv.Location = new System.Drawing.Point(1046, 0);
            this.ToolStrip_Dgv.Name = "ToolStrip_Dgv";
            this.ToolStrip_Dgv.Size = new System.Drawing.Size(73, 89);
            this.ToolStrip_Dgv.TabIndex = 19;
            this.ToolStrip_Dgv.Text = "ToolStrip_Dgv";
            // 
            // btnSearchPersonnel
            // 
            this.btnSearchPersonnel.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchPersonnel.Image")));
            this.btnSearchPersonnel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSearchPersonnel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPersonnel.Name = "btnSearchPersonnel";
            this.btnSearchPersonnel.Size = new System.Drawing.Size(25, 24);
            this.btnSearchPersonnel.Text = "toolStripButton1";
            this.btnSearchPersonnel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearchPersonnel.ToolTipText = "toolStripButton1";
            this.btnSearchPersonnel.Click += new System.EventHandler(this.FilterTree);
            // 
            // btnShow
            // 
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(25, 24);
            this.btnShow.Text = "toolStripButton1";
            this.btnShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnExel
            // 
            this.btnExel.Image = ((System.Drawing.Image)(resources.GetObject("btnExel.Image")));
            this.btnExel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExel.Name = "btnExel";
            this.btnExel.Size = new System.Drawing.Size(25, 24);
            this.btnExel.Text = "toolStripButton1";
            this.btnExel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExel.Click += new System.EventHandler(this.btnExel_Click);
            // 
            // mnTabsStrip
            // 
            this.mnTabsStrip.CanvasColor = System.Drawing.SystemColors.Control;
            this.mnTabsStrip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mnTabsStrip.Controls.Add(this.btnDeleteTab);
            this.mnTabsStrip.Controls.Add(this.btnAddNewTab);
            this.mnTabsStrip.Controls.Add(this.btnEditTab);
            this.mnTabsStrip.Controls.Add(this.range1);
            this.mnTabsStrip.Controls.Add(this.groupBox1);
            this.mnTabsStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnTabsStrip.Location = new System.Drawing.Point(0, 0);
            this.mnTabsStrip.Name = "mnTabsStrip";
            this.mnTabsStrip.Size = new System.Drawing.Size(1125, 407);
            this.mnTabsStrip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mnTabsStrip.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.mnTabsStrip.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.mnTabsStrip.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mnTabsStrip.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mnTabsStrip.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mnTabsStrip.Style.GradientAngle = 90;
            this.mnTabsStrip.TabIndex = 0;
            // 
            // btnDeleteTab
            // 
            this.btnDeleteTab.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteTab.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDeleteTab.Location = new System.Drawing.Point(173, 346);
            this.btnDeleteTab.Name = "btnDeleteTab";
            this.btnDeleteTab.Size = new System.Drawing.Size(70, 30);
            this.btnDeleteTab.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnDeleteTab.TabIndex = 24;
            this.btnDeleteTab.Text = "حذف";
            this.btnDeleteTab.Click += new System.EventHandler(this.DeleteTab);
            // 
            // btnEditTab
            // 
            this.btnEditTab.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditTab.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnEditTab.Location = new System.Drawing.Point(2, 346);
            this.btnEditTab.Name = "btnEditTab";
            this.btnEditTab.Size = new System.Drawing.Size(70, 30);
            this.btnEditTab.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnEditTab.TabIndex = 23;
            this.btnEditTab.Text = "ویرایش";
            this.btnEditTab.Click += new System.EventHandler(this.UpdateTab);
            // 
            // range1
            // 
            this.range1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.range1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.range1.Location = new System.Drawing.Point(2, 0);
            this.range1.Margin = new System.Windows.Forms.Padding(4);
            this.range1.Name = "range1";
            this.range1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.range1.Size = new System.Drawing.Size(1117, 89);
            this.range1.TabIndex = 19;
            // 
            // btnAddNewTab
            // 
            this.btnAddNewTab.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddNewTab.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAddNewTab.Location = new System.Drawing.Point(95, 346);
            this.btnAddNewTab.Name = "btnAddNewTab";
            this.btnAddNewTab.Size = new System.Drawing.Size(70, 30);
            this.btnAddNewTab.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnAddNewTab.TabIndex = 22;
            this.btnAddNewTab.Text = "افزودن";
            this.btnAddNewTab.Click += new System.EventHandler(this.CreateNewTab);
            // 
            // frm_report_comments
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1125, 407);
            this.Controls.Add(this.mnTabsStrip);
            this.Controls.Add(this.ToolStrip_Dgv);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimizeBox = false;
            this.Name = "frm_report_comments";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "نظرات سرپرستان";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_report_comments_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGVResult)).EndInit();
            this.ToolStrip_Dgv.ResumeLayout(false);
            this.ToolStrip_Dgv.PerformLayout();
            this.mnTabsStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip ToolStrip_Dgv;
        private System.Windows.Forms.ToolStripButton btnExel;
        private System.Windows.Forms.ToolStripButton btnShow;
        private System.Windows.Forms.ToolStripButton btnSearchPersonnel;
        private DevComponents.DotNetBar.PanelEx mnTabsStrip;
        private System.Windows.Forms.DataGridView dataGVResult;
        private uctr_report_range range1;
        private DevComponents.DotNetBar.ButtonX btnDeleteTab;
        private DevComponents.DotNetBar.ButtonX btnEditTab;
        private DevComponents.DotNetBar.ButtonX btnAddNewTab;
    }
}
