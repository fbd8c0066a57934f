namespace TimeWork
{
    partial class frm_permission_inday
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._panel = new DevComponents.DotNetBar.PanelEx();
            this._panel2 = new DevComponents.DotNetBar.PanelEx();
            this.CloseBtn = new DevComponents.DotNetBar.ButtonX();
            this.DeleteBtn = new DevComponents.DotNetBar.ButtonX();
            this.SaveBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_reason = new TimeWork.CB();
            this.pdp = new TimeWork.CAL();
            this.tb_description = new TimeWork.TB();
            this.ti_end = new TimeWork.TI();
            this.ti_start = new TimeWork.TI();
            this.ti_length = new TimeWork.TI();
            this._panel.SuspendLayout();
            this._panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panel
            // 
            this._panel.CanvasColor = System.Drawing.SystemColors.Control;
            this._panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._panel.Controls.Add(this._panel2);
            this._panel.Controls.Add(this.groupBox1);
            this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panel.Location = new System.Drawing.Point(0, 0);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(690, 238);
            this._panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panel.Style.BackColor1.Color = System.Drawing.Color.White;
            this._panel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panel.Style.GradientAngle = 90;
            this._panel.TabIndex = 0;
            // 
            // _panel2
            // 
            this._panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._panel2.CanvasColor = System.Drawing.SystemColors.Control;
            this._panel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._panel2.Controls.Add(this.CloseBtn);
            this._panel2.Controls.Add(this.DeleteBtn);
            this._panel2.Controls.Add(this.SaveBtn);
            this._panel2.Location = new System.Drawing.Point(382, 190);
            this._panel2.Name = "_panel2";
            this._panel2.Size = new System.Drawing.Size(303, 42);
            this._panel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panel2.Style.GradientAngle = 90;
            this._panel2.TabIndex = 1;
            // 
            // CloseBtn
            // 
            this.CloseBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.CloseBtn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CloseBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.CloseBtn.Location = new System.Drawing.Point(10, 8);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(83, 26);
            this.CloseBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012;
            this.CloseBtn.TabIndex = 2;
            this.CloseBtn.Text = "بازگشت";
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // DeleteBtn
            // 
            this.DeleteBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.DeleteBtn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.DeleteBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.DeleteBtn.Enabled = false;
            this.DeleteBtn.Location = new System.Drawing.Point(110, 8);
            this.DeleteBtn.Name = "DeleteBtn";
            this.DeleteBtn.Size = new System.Drawing.Size(83, 26);
            this.DeleteBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012;
            this.DeleteBtn.TabIndex = 1;
            this.DeleteBtn.Text = "حذف";
            this.DeleteBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
            // 
            // SaveBtn
            // 
            this.SaveBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.SaveBtn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.SaveBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.SaveBtn.Location = new System.Drawing.Point(210, 8);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(83, 26);
            this.SaveBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012;
            this.SaveBtn.TabIndex = 0;
            this.SaveBtn.Text = "ذخیره";
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cb_reason);
            this.groupBox1.Controls.Add(this.pdp);
            this.groupBox1.Controls.Add(this.tb_description);
            this.groupBox1.Controls.Add(this.ti_end);
            this.groupBox1.Controls.Add(this.ti_start);
            this.groupBox1.Controls.Add(this.ti_length);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(690, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تاریخ";
            // 
            // cb_reason
            // 
            this.cb_reason.allow_empty = false;
            this.cb_reason.auto_complete = true;
            this.cb_reason.is_required = true;
            this.cb_reason.read_only = false;
            this.cb_reason.max_items = 10;
            this.cb_reason.sorted = false;
            this.cb_reason.type = TimeWork.CB._type.normal;
            this.cb_reason.SelectedValue = null;
            this.cb_reason.Font = new System.Drawing.Font("B_Yekan_Bold", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.cb_reason.Location = new System.Drawing.Point(12, 20);
            this.cb_reason.Name = "cb_reason";
            this.cb_reason.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_reason.Size = new System.Drawing.Size(300, 27);
            this.cb_reason.TabIndex = 4;
            this.cb_reason.Text = "";
            // 
            // pdp
            // 
            this.pdp.allow_empty = false;
            this.pdp.is_required = true;
            this.pdp.max_year = 1450;
            this.pdp.show_today = true;
            this.pdp.Value = "1393/01/01";
            this.pdp.Font = new System.Drawing.Font("B_Yekan_Bold", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.pdp.Location = new System.Drawing.Point(502, 20);
            this.pdp.Name = "pdp";
            this.pdp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pdp.Size = new System.Drawing.Size(173, 27);
            this.pdp.TabIndex = 0;
            this.pdp.Text = "1393/01/01";
            // 
            // tb_description
            // 
            this.tb_description.allow_empty = true;
            this.tb_description.align = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_description.is_email = false;
            this.tb_description.is_float = false;
            this.tb_description.is_number = false;
            this.tb_description.is_persian = false;
            this.tb_description.is_phone = false;
            this.tb_description.is_required = false;
            this.tb_description.multi_line = false;
            this.tb_description.max_length = 0;
            this.tb_description.password = false;
            this.tb_description.read_only = false;
            this.tb_description.Value = "";
            this.tb_description.min_length = 0;
            this.tb_description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_description.Font = new System.Drawing.Font("B_Yekan_Bold", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.tb_description.Location = new System.Drawing.Point(12, 53);
            this.tb_description.Name = "tb_description";
            this.tb_description.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_description.Size = new System.Drawing.Size(300, 27);
            this.tb_description.TabIndex = 5;
            this.tb_description.Text = "";
            // 
            // ti_end
            // 
            this.ti_end.allow_empty = false;
            this.ti_end.auto_select = true;
            this.ti_end.is_required = true;
            this.ti_end.hour = TimeWork.TI.hour_size.normal;
            this.ti_end.read_only = false;
            this.ti_end.Value = "00:00";
            this.ti_end.Minutes = 0;
            this.ti_end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ti_end.BackColor = System.Drawing.Color.Transparent;
            this.ti_end.Font = new System.Drawing.Font("B_Yekan_Bold", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ti_end.Location = new System.Drawing.Point(502, 86);
            this.ti_end.Name = "ti_end";
            this.ti_end.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ti_end.Size = new System.Drawing.Size(173, 27);
            this.ti_end.TabIndex = 2;
            this.ti_end.Text = "00:00";
            this.ti_end.ValueChanged += new System.EventHandler(this.render_time);
            // 
            // ti_start
            // 
            this.ti_start.allow_empty = false;
            this.ti_start.auto_select = true;
            this.ti_start.is_required = true;
            this.ti_start.hour = TimeWork.TI.hour_size.normal;
            this.ti_start.read_only = false;
            this.ti_start.Value = "00:00";
            this.ti_start.Minutes = 0;
            this.ti_start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ti_start.BackColor = System.Drawing.Color.Transparent;
            this.ti_start.Font = new System.Drawing.Font("B_Yekan_Bold", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ti_start.Location = new System.Drawing.Point(502, 53);
            this.ti_start.Name = "ti_start";
            this.ti_start.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ti_start.Size = new System.Drawing.Size(173, 27);
            this.ti_start.TabIndex = 1;
            this.ti_start.Text = "00:00";
            this.ti_start.ValueChanged += new System.EventHandler(this.render_time);
            // 
            // ti_length
            // 
            this.ti_length.allow_empty = false;
            this.ti_length.auto_select = true;
            this.ti_length.is_required = true;
            this.ti_length.hour = TimeWork.TI.hour_size.normal;
            this.ti_length.read_only = true;
            this.ti_length.Value = "00:00";
            this.ti_length.Minutes = 0;
            this.ti_length.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ti_length.BackColor = System.Drawing.Color.Transparent;
            this.ti_length.Font = new System.Drawing.Font("B_Yekan_Bold", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ti_length.Location = new System.Drawing.Point(502, 119);
            this.ti_length.Name = "ti_length";
            this.ti_length.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ti_length.Size = new System.Drawing.Size(173, 27);
            this.ti_length.TabIndex = 3;
            this.ti_length.TabStop = false;
            this.ti_length.Text = "00:00";
            // 
            // frm_permission_inday
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(690, 238);
            this.Controls.Add(this._panel);
            this.Font = new System.Drawing.Font("B_Yekan_Bold", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_permission_inday";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مجوز خروج موقت";
            this.Load += new System.EventHandler(this.frm_permission_inday_Load);
            this._panel.ResumeLayout(false);
            this._panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private DevComponents.DotNetBar.PanelEx _panel;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.PanelEx _panel2;
        private DevComponents.DotNetBar.ButtonX CloseBtn;
        private DevComponents.DotNetBar.ButtonX SaveBtn;
        private TB tb_description;
        private TI ti_end;
        private TI ti_start;
        private TI ti_length;
        private CAL pdp;
        private CB cb_reason;
        private DevComponents.DotNetBar.ButtonX DeleteBtn;
    }
}
