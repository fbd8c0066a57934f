namespace TimeWork {
    partial class frm_web_report_request {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_web_report_request));
            this.gro_agent = new System.Windows.Forms.GroupBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.btn_family = new System.Windows.Forms.ToolStripButton();
            this.btn_download_request = new System.Windows.Forms.ToolStripButton();
            this.btn_print = new System.Windows.Forms.ToolStripButton();
            this.Panel1 = new DevComponents.DotNetBar.PanelEx();
            this.cmb_exit = new CB();
            this.lbl_title = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new System.Windows.Forms.Panel();
            this.chk_no_delay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_desktop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_web = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_service = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_full = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btn_filter = new DevComponents.DotNetBar.ButtonX();
            this.btn_Agent_From_Excel_5 = new DevComponents.DotNetBar.ButtonX();
            this.report_range = new uctr_report_range();
            this.clock = new TB();
            this.gro_agent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.toolbar.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gro_agent
            // 
            this.gro_agent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gro_agent.BackColor = System.Drawing.Color.Transparent;
            this.gro_agent.Controls.Add(this.dgv);
            this.gro_agent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gro_agent.Location = new System.Drawing.Point(3, 108);
            this.gro_agent.Name = "gro_agent";
            this.gro_agent.Size = new System.Drawing.Size(789, 382);
            this.gro_agent.TabIndex = 46;
            this.gro_agent.TabStop = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 17);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 30;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(783, 362);
            this.dgv.TabIndex = 53;
            this.dgv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            // 
            // toolbar
            // 
            this.toolbar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_family,
            this.btn_download_request,
            this.btn_print});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(795, 25);
            this.toolbar.TabIndex = 52;
            this.toolbar.Text = "toolbar";
            // 
            // btn_family
            // 
            this.btn_family.Image = ((System.Drawing.Image)(resources.GetObject("btn_family.Image")));
            this.btn_family.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_family.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_family.Name = "btn_family";
            this.btn_family.Size = new System.Drawing.Size(67, 22);
            this.btn_family.Text = "مشخصات";
            this.btn_family.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btn_family.ToolTipText = "مشخصات";
            this.btn_family.Click += new System.EventHandler(this.btn_family_Click);
            // 
            // btn_download_request
            // 
            this.btn_download_request.Image = ((System.Drawing.Image)(resources.GetObject("btn_download_request.Image")));
            this.btn_download_request.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_download_request.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_download_request.Name = "btn_download_request";
            this.btn_download_request.Size = new System.Drawing.Size(69, 22);
            this.btn_download_request.Text = "بازخوانی";
            this.btn_download_request.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btn_download_request.Click += new System.EventHandler(this.btn_download_request_Click);
            // 
            // btn_print
            // 
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(50, 22);
            this.btn_print.Text = "چاپ";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // Panel1
            // 
            this.Panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Panel1.Controls.Add(this.cmb_exit);
            this.Panel1.Controls.Add(this.lbl_title);
            this.Panel1.Controls.Add(this.panelEx1);
            this.Panel1.Controls.Add(this.btn_filter);
            this.Panel1.Controls.Add(this.btn_Agent_From_Excel_5);
            this.Panel1.Controls.Add(this.report_range);
            this.Panel1.Controls.Add(this.clock);
            this.Panel1.Controls.Add(this.gro_agent);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 25);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(795, 493);
            this.Panel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel1.Style.GradientAngle = 0;
            this.Panel1.TabIndex = 51;
            // 
            // cmb_exit
            // 
            this.cmb_exit.EnableColumnResize = true;
            this.cmb_exit.EmulatorMode = CB._type._datatable;
            this.cmb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_exit.Location = new System.Drawing.Point(615, 32);
            this.cmb_exit.Name = "cmb_exit";
            this.cmb_exit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_exit.Size = new System.Drawing.Size(177, 27);
            this.cmb_exit.TabIndex = 50;
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lbl_title.BackgroundStyle.Class = "";
            this.lbl_title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_title.Location = new System.Drawing.Point(553, 3);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(239, 23);
            this.lbl_title.TabIndex = 51;
            this.lbl_title.Text = "درخواست و بررسی خروج های از پیش تایید شده";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.Controls.Add(this.chk_no_delay);
            this.panelEx1.Controls.Add(this.chk_desktop);
            this.panelEx1.Controls.Add(this.chk_web);
            this.panelEx1.Controls.Add(this.chk_service);
            this.panelEx1.Controls.Add(this.chk_full);
            this.panelEx1.Location = new System.Drawing.Point(296, 28);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(313, 41);
            this.panelEx1.TabIndex = 49;
            // 
            // chk_no_delay
            // 
            this.chk_no_delay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.chk_no_delay.BackgroundStyle.Class = "";
            this.chk_no_delay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_no_delay.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk_no_delay.Location = new System.Drawing.Point(29, 12);
            this.chk_no_delay.Name = "chk_no_delay";
            this.chk_no_delay.Size = new System.Drawing.Size(72, 17);
            this.chk_no_delay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_no_delay.TabIndex = 4;
            this.chk_no_delay.Text = "بدون تاخیر";
            // 
            // chk_desktop
            // 
            this.chk_desktop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.chk_desktop.BackgroundStyle.Class = "";
            this.chk_desktop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_desktop.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk_desktop.Location = new System.Drawing.Point(172, 12);
            this.chk_desktop.Name = "chk_desktop";
            this.chk_desktop.Size = new System.Drawing.Size(60, 17);
            this.chk_desktop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_desktop.TabIndex = 2;
            this.chk_desktop.Text = "دسکتاپ";
            // 
            // chk_web
            // 
            this.chk_web.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.chk_web.BackgroundStyle.Class = "";
            this.chk_web.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_web.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk_web.Location = new System.Drawing.Point(116, 13);
            this.chk_web.Name = "chk_web";
            this.chk_web.Size = new System.Drawing.Size(50, 17);
            this.chk_web.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_web.TabIndex = 1;
            this.chk_web.Text = "وب";
            // 
            // chk_service
            // 
            this.chk_service.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.chk_service.BackgroundStyle.Class = "";
            this.chk_service.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_service.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk_service.Location = new System.Drawing.Point(231, 12);
            this.chk_service.Name = "chk_service";
            this.chk_service.Size = new System.Drawing.Size(69, 17);
            this.chk_service.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_service.TabIndex = 0;
            this.chk_service.Text = "سرویس";
            // 
            // chk_full
            // 
            this.chk_full.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.chk_full.BackgroundStyle.Class = "";
            this.chk_full.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_full.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk_full.Checked = true;
            this.chk_full.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_full.CheckValue = "Y";
            this.chk_full.Location = new System.Drawing.Point(41, 12);
            this.chk_full.Name = "chk_full";
            this.chk_full.Size = new System.Drawing.Size(116, 17);
            this.chk_full.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_full.TabIndex = 3;
            this.chk_full.Text = "خروج کامل";
            // 
            // btn_filter
            // 
            this.btn_filter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_filter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_filter.Location = new System.Drawing.Point(702, 75);
            this.btn_filter.Name = "btn_filter";
            this.btn_filter.Size = new System.Drawing.Size(90, 27);
            this.btn_filter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_filter.TabIndex = 53;
            this.btn_filter.Text = "اعمال فيلتر";
            this.btn_filter.Click += new System.EventHandler(this.btn_filter_Click);
            // 
            // btn_Agent_From_Excel_5
            // 
            this.btn_Agent_From_Excel_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Agent_From_Excel_5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Agent_From_Excel_5.Location = new System.Drawing.Point(626, 75);
            this.btn_Agent_From_Excel_5.Name = "btn_Agent_From_Excel_5";
            this.btn_Agent_From_Excel_5.Size = new System.Drawing.Size(70, 27);
            this.btn_Agent_From_Excel_5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Agent_From_Excel_5.TabIndex = 52;
            this.btn_Agent_From_Excel_5.Text = "اکسل";
            this.btn_Agent_From_Excel_5.Click += new System.EventHandler(this.btn_Agent_From_Excel_5_Click);
            // 
            // report_range
            // 
            this.report_range.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.report_range.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.report_range.Location = new System.Drawing.Point(3, 28);
            this.report_range.Margin = new System.Windows.Forms.Padding(4);
            this.report_range.Name = "report_range";
            this.report_range.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.report_range.Size = new System.Drawing.Size(287, 41);
            this.report_range.TabIndex = 55;
            // 
            // clock
            // 
            this.clock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.clock.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.clock.Location = new System.Drawing.Point(7, 3);
            this.clock.Name = "clock";
            this.clock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clock.Size = new System.Drawing.Size(193, 22);
            this.clock.TabIndex = 54;
            // 
            // frm_web_report_request
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TimeWork.Properties.Resources.header_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(795, 518);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.toolbar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frm_web_report_request";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "درخواست و بررسی خروج های از پیش تایید شده";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_web_report_request_Load);
            this.gro_agent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gro_agent;
        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton btn_print;
        private System.Windows.Forms.ToolStripButton btn_download_request;
        private System.Windows.Forms.ToolStripButton btn_family;
        private DevComponents.DotNetBar.PanelEx Panel1;
        private TB clock;
        private System.Windows.Forms.DataGridView dgv;
        private uctr_report_range report_range;
        private DevComponents.DotNetBar.ButtonX btn_filter;
        private DevComponents.DotNetBar.ButtonX btn_Agent_From_Excel_5;
        private DevComponents.DotNetBar.LabelX lbl_title;
        private System.Windows.Forms.Panel panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_no_delay;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_desktop;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_web;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_service;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_full;
        private CB cmb_exit;
    }
}
