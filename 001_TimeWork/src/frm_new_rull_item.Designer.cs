namespace TimeWork
{
    partial class frm_new_rull_item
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
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btn_new_item = new DevComponents.DotNetBar.ButtonX();
            this.btn_edit = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.bt_esl_akhraj = new TB();
            this.cmb_rul_type = new CB();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.Cursor;
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.Image = global::TimeWork.Properties.Resources.del_right_zarbdar_48;
            this.btn_cancel.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btn_cancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_cancel.Location = new System.Drawing.Point(1073, 497);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.btn_cancel.Size = new System.Drawing.Size(147, 65);
            this.btn_cancel.TabIndex = 22;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.Cursor;
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.Image = global::TimeWork.Properties.Resources.save_zarbdar_48;
            this.btn_ok.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ok.Location = new System.Drawing.Point(909, 497);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_ok.Size = new System.Drawing.Size(158, 65);
            this.btn_ok.TabIndex = 21;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX2.BackgroundStyle.Class = "";
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.FocusCuesEnabled = false;
            this.checkBoxX2.Location = new System.Drawing.Point(10, 90);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX2.Size = new System.Drawing.Size(200, 23);
            this.checkBoxX2.TabIndex = 64;
            this.checkBoxX2.Visible = false;
            // 
            // btn_new_item
            // 
            this.btn_new_item.AccessibleRole = System.Windows.Forms.AccessibleRole.Cursor;
            this.btn_new_item.BackColor = System.Drawing.Color.Transparent;
            this.btn_new_item.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_new_item.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new_item.FocusCuesEnabled = false;
            this.btn_new_item.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btn_new_item.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_new_item.Location = new System.Drawing.Point(1026, 148);
            this.btn_new_item.Name = "btn_new_item";
            this.btn_new_item.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(6);
            this.btn_new_item.Size = new System.Drawing.Size(141, 65);
            this.btn_new_item.TabIndex = 23;
            this.btn_new_item.TabStop = false;
            this.btn_new_item.Tooltip = global::TimeWork.Resource.new_item;
            // 
            // btn_edit
            // 
            this.btn_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.Cursor;
            this.btn_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_edit.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btn_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_edit.Location = new System.Drawing.Point(1173, 148);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(6);
            this.btn_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btn_edit.Size = new System.Drawing.Size(110, 65);
            this.btn_edit.TabIndex = 24;
            this.btn_edit.TabStop = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx1.Controls.Add(this.cmb_rul_type);
            this.panelEx1.Controls.Add(this.checkBoxX2);
            this.panelEx1.Controls.Add(this.bt_esl_akhraj);
            this.panelEx1.Location = new System.Drawing.Point(-3, -1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1289, 562);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColorGradientAngle = 90;
            this.panelEx1.Style.BorderBottomColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderLeftColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderRightColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderTopColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.TabIndex = 20;
            // 
            // bt_esl_akhraj
            // 
            this.bt_esl_akhraj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_esl_akhraj.Location = new System.Drawing.Point(10, 149);
            this.bt_esl_akhraj.Name = "bt_esl_akhraj";
            this.bt_esl_akhraj.PreventEnterBeep = true;
            this.bt_esl_akhraj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_esl_akhraj.Size = new System.Drawing.Size(857, 66);
            this.bt_esl_akhraj.TabIndex = 52;
            this.bt_esl_akhraj.TSearchID = "";
            this.bt_esl_akhraj.TypeSearch = false;
            // 
            // cmb_rul_type
            // 
            this.cmb_rul_type.Location = new System.Drawing.Point(1016, 11);
            this.cmb_rul_type.Name = "cmb_rul_type";
            this.cmb_rul_type._selectedValue = null;
            this.cmb_rul_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_rul_type.Size = new System.Drawing.Size(267, 70);
            this.cmb_rul_type.TabIndex = 63;
            // 
            // frm_new_rull_item
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1294, 567);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_new_item);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_new_rull_item";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_new_rull_item_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private DevComponents.DotNetBar.ButtonX btn_cancel;
        public DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.ButtonX btn_edit;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private TB bt_esl_akhraj;
        private DevComponents.DotNetBar.ButtonX btn_new_item;
        private CB cmb_rul_type;
    }
}
