namespace TimeWork
{
    partial class frm_overtime_new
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.button_cancel = new DevComponents.DotNetBar.ButtonX();
            this.button_save = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label_length = new DevComponents.DotNetBar.LabelX();
            this.cmb_driver = new TimeWork.CB();
            this.text_desc = new TimeWork.TB();
            this.cal_date = new TimeWork.CAL();
            this.inputTime1 = new TimeWork.TI();
            this.inputTime2 = new TimeWork.TI();
            this.inputTime3 = new TimeWork.TI();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.button_cancel);
            this.panelEx1.Controls.Add(this.button_save);
            this.panelEx1.Location = new System.Drawing.Point(1, 133);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(414, 49);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // button_cancel
            // 
            this.button_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.button_cancel.Location = new System.Drawing.Point(216, 13);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(177, 23);
            this.button_cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save
            // 
            this.button_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.button_save.Location = new System.Drawing.Point(21, 13);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(177, 23);
            this.button_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.button_save.TabIndex = 0;
            this.button_save.Text = "Save";
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.label_length);
            this.panelEx2.Controls.Add(this.cmb_driver);
            this.panelEx2.Controls.Add(this.text_desc);
            this.panelEx2.Controls.Add(this.cal_date);
            this.panelEx2.Controls.Add(this.inputTime1);
            this.panelEx2.Controls.Add(this.inputTime2);
            this.panelEx2.Controls.Add(this.inputTime3);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(414, 129);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            // 
            // label_length
            // 
            this.label_length.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_length.BackColor = System.Drawing.Color.Transparent;
            this.label_length.BackgroundStyle.Class = "";
            this.label_length.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_length.ForeColor = System.Drawing.Color.Blue;
            this.label_length.Location = new System.Drawing.Point(2, 11);
            this.label_length.Name = "label_length";
            this.label_length.Size = new System.Drawing.Size(39, 16);
            this.label_length.TabIndex = 8;
            // 
            // cmb_driver
            // 
            this.cmb_driver.FormattingEnabled = true;
            this.cmb_driver.NameWithCode = false;
            this.cmb_driver.type = CB._type.driver;
            this.cmb_driver.SelectedValue = null;
            this.cmb_driver.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_driver.Location = new System.Drawing.Point(15, 98);
            this.cmb_driver.Name = "cmb_driver";
            this.cmb_driver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_driver.Size = new System.Drawing.Size(383, 21);
            this.cmb_driver.TabIndex = 3;
            this.cmb_driver.EditValueChanged += new System.EventHandler<TimeWork.CB._EventArgs>(this.cmb_driver_EditValueChanged);
            // 
            // text_desc
            // 
            this.text_desc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.text_desc.Location = new System.Drawing.Point(15, 71);
            this.text_desc.Name = "text_desc";
            this.text_desc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.text_desc.Size = new System.Drawing.Size(383, 21);
            this.text_desc.TabIndex = 2;
            // 
            // cal_date
            // 
            this.cal_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cal_date.Location = new System.Drawing.Point(226, 7);
            this.cal_date.Name = "cal_date";
            this.cal_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cal_date.Size = new System.Drawing.Size(172, 58);
            this.cal_date.TabIndex = 1;
            // 
            // inputTime1
            // 
            this.inputTime1.hour_size = TimeWork.TI.hour_size.h2;
            this.inputTime1.time = "00:00";
            this.inputTime1.BackColor = System.Drawing.Color.Transparent;
            this.inputTime1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.inputTime1.Location = new System.Drawing.Point(151, 6);
            this.inputTime1.Name = "inputTime1";
            this.inputTime1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputTime1.Size = new System.Drawing.Size(45, 22);
            this.inputTime1.TabIndex = 6;
            this.inputTime1.Enabled = false;
            // 
            // inputTime2
            // 
            this.inputTime2.hour_size = TimeWork.TI.hour_size.h2;
            this.inputTime2.time = "00:00";
            this.inputTime2.BackColor = System.Drawing.Color.Transparent;
            this.inputTime2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.inputTime2.Location = new System.Drawing.Point(15, 6);
            this.inputTime2.Name = "inputTime2";
            this.inputTime2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputTime2.Size = new System.Drawing.Size(45, 22);
            this.inputTime2.TabIndex = 7;
            this.inputTime2.Enabled = false;
            // 
            // inputTime3
            // 
            this.inputTime3.hour_size = TimeWork.TI.hour_size.h2;
            this.inputTime3.time = "00:00";
            this.inputTime3.BackColor = System.Drawing.Color.Transparent;
            this.inputTime3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.inputTime3.Location = new System.Drawing.Point(15, 44);
            this.inputTime3.Name = "inputTime3";
            this.inputTime3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputTime3.Size = new System.Drawing.Size(181, 22);
            this.inputTime3.TabIndex = 9;
            // 
            // frm_overtime_new
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(414, 179);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_overtime_new";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Overtime";
            this.Load += new System.EventHandler(this.frm_overtime_new_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX button_save;
        private DevComponents.DotNetBar.ButtonX button_cancel;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private CB cmb_driver;
        private TB text_desc;
        private CAL cal_date;
        private TI inputTime3;
        private DevComponents.DotNetBar.LabelX label_length;
        private TI inputTime2;
        private TI inputTime1;
    }
}
