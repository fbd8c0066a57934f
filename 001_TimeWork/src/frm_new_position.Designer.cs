namespace TimeWork
{
    partial class frm_new_position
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_new_position));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.colorPickerButton_img = new DevComponents.DotNetBar.ColorPickerButton();
            this.tB_name = new TimeWork.TB();
            this.btn_new_group = new DevComponents.DotNetBar.ButtonX();
            this.btn_clear = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.colorPickerButton_img);
            this.panelEx1.Controls.Add(this.tB_name);
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(483, 70);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseOver.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.TabIndex = 0;
            // 
            // colorPickerButton_img
            // 
            this.colorPickerButton_img.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.colorPickerButton_img.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.colorPickerButton_img.AutoExpandOnClick = true;
            this.colorPickerButton_img.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.colorPickerButton_img.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerButton_img.Image")));
            this.colorPickerButton_img.Location = new System.Drawing.Point(83, 32);
            this.colorPickerButton_img.Name = "colorPickerButton_img";
            this.colorPickerButton_img.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.colorPickerButton_img.Size = new System.Drawing.Size(93, 22);
            this.colorPickerButton_img.TabIndex = 11;
            this.colorPickerButton_img.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // tB_name
            // 
            this.tB_name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tB_name.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tB_name.Location = new System.Drawing.Point(255, 34);
            this.tB_name.Margin = new System.Windows.Forms.Padding(4);
            this.tB_name.Name = "tB_name";
            this.tB_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tB_name.Size = new System.Drawing.Size(212, 21);
            this.tB_name.TabIndex = 10;
            // 
            // btn_new_group
            // 
            this.btn_new_group.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_new_group.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_new_group.BackColor = System.Drawing.Color.Transparent;
            this.btn_new_group.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_new_group.ForeColor = System.Drawing.Color.Black;
            this.btn_new_group.Image = global::TimeWork.Properties.Resources.ok;
            this.btn_new_group.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_new_group.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_new_group.Location = new System.Drawing.Point(373, 76);
            this.btn_new_group.Margin = new System.Windows.Forms.Padding(4);
            this.btn_new_group.Name = "btn_new_group";
            this.btn_new_group.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_new_group.Size = new System.Drawing.Size(98, 25);
            this.btn_new_group.TabIndex = 8;
            this.btn_new_group.Text = "ثبت گروه جدید         ";
            this.btn_new_group.Click += new System.EventHandler(this.btn_new_group_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_clear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_clear.BackColor = System.Drawing.Color.Transparent;
            this.btn_clear.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_clear.ForeColor = System.Drawing.Color.Black;
            this.btn_clear.Image = global::TimeWork.Properties.Resources.rename;
            this.btn_clear.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_clear.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_clear.Location = new System.Drawing.Point(284, 76);
            this.btn_clear.Margin = new System.Windows.Forms.Padding(4);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btn_clear.Size = new System.Drawing.Size(83, 25);
            this.btn_clear.TabIndex = 9;
            this.btn_clear.Text = "پاک کردن      ";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(69, 25);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "تعریف گروه";
            // 
            // frm_new_position
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(483, 108);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.btn_new_group);
            this.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frm_new_position";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گروه جدید";
            this.Load += new System.EventHandler(this.frm_new_position_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_new_group;
        private DevComponents.DotNetBar.ButtonX btn_clear;
        private TimeWork.TB tB_name;
        private DevComponents.DotNetBar.ColorPickerButton colorPickerButton_img;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
