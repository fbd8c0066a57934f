namespace TimeWork
{
    partial class frm_print_jetton
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton _btn_exec;
        private DevComponents.DotNetBar.Controls.CheckBoxX check_set_jetton_1;
        private DevComponents.DotNetBar.Controls.CheckBoxX check_two_line;
        private TimeWork.TB _txt_p;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TimeWork.TB _txt_str_1;
        private TimeWork.CAL _cal_from;
        private TimeWork.CAL _cal_to;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn _row;
        private System.Windows.Forms.DataGridViewTextBoxColumn msg;
        private DevComponents.DotNetBar.PanelEx _panel_2;
        private System.Windows.Forms.ComboBox cmb_detail;
        private TB _txt_message;
        private DevComponents.DotNetBar.LabelX _lbl_message;
        private user_control.DGV _DGV;
        private DevComponents.DotNetBar.Controls.CheckBoxX Check_print_multi;
        private System.Windows.Forms.ComboBox _type_print;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private CB comboBox_color;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this._btn_exec = new System.Windows.Forms.ToolStripButton();
            this.check_set_jetton_1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.check_two_line = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._txt_str_1 = new TimeWork.TB();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this._txt_p = new TimeWork.TB();
            this._cal_from = new TimeWork.CAL();
            this._cal_to = new TimeWork.CAL();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmb_detail = new System.Windows.Forms.ComboBox();
            this._txt_message = new TimeWork.TB();
            this._lbl_message = new DevComponents.DotNetBar.LabelX();
            this._DGV = new TimeWork.user_control.DGV();
            this._panel_2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this._type_print = new System.Windows.Forms.ComboBox();
            this.Check_print_multi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.comboBox_color = new TimeWork.CB();
            this.toolStrip1.SuspendLayout();
            this._panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("B Yekan", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this._btn_exec});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 42);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::TimeWork.Properties.Resources.Add;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // _btn_exec
            // 
            this._btn_exec.Image = global::TimeWork.Properties.Resources.Printer;
            this._btn_exec.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._btn_exec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btn_exec.Name = "_btn_exec";
            this._btn_exec.Size = new System.Drawing.Size(36, 36);
            this._btn_exec.Text = "چاپ جتون";
            this._btn_exec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._btn_exec.Click += new System.EventHandler(this.CloneSymbol);
            // 
            // check_set_jetton_1
            // 
            // 
            // 
            // 
            this.check_set_jetton_1.BackgroundStyle.Class = "";
            this.check_set_jetton_1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.check_set_jetton_1.Location = new System.Drawing.Point(5, 45);
            this.check_set_jetton_1.Name = "check_set_jetton_1";
            this.check_set_jetton_1.Size = new System.Drawing.Size(126, 23);
            this.check_set_jetton_1.TabIndex = 2;
            this.check_set_jetton_1.Text = "تعیین جتون به صورت دسته ای";
            this.check_set_jetton_1.CheckedChanged += new System.EventHandler(this.check_set_jetton_1_CheckedChanged);
            // 
            // check_two_line
            // 
            // 
            // 
            // 
            this.check_two_line.BackgroundStyle.Class = "";
            this.check_two_line.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.check_two_line.Location = new System.Drawing.Point(372, 72);
            this.check_two_line.Name = "check_two_line";
            this.check_two_line.Size = new System.Drawing.Size(126, 23);
            this.check_two_line.TabIndex = 2;
            this.check_two_line.Text = "چاپ دو سطر از بالا به پایین";
            this.check_two_line.CheckedChanged += new System.EventHandler(this.check_two_line_CheckedChanged);
            // 
            // _txt_str_1
            // 
            this._txt_str_1.Location = new System.Drawing.Point(555, 72);
            this._txt_str_1.Name = "_txt_str_1";
            this._txt_str_1.Size = new System.Drawing.Size(420, 24);
            this._txt_str_1.TabIndex = 12;
            this._txt_str_1.Tag = "textBox";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(981, 72);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(23, 23);
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = ":X";
            // 
            // _txt_p
            // 
            this._txt_p.Location = new System.Drawing.Point(555, 43);
            this._txt_p.Name = "_txt_p";
            this._txt_p.Size = new System.Drawing.Size(125, 24);
            this._txt_p.TabIndex = 13;
            this._txt_p.Tag = "textBox";
            // 
            // _cal_from
            // 
            this._cal_from._X = 3;
            this._cal_from._Y = 3;
            this._cal_from.BackColor = System.Drawing.SystemColors.Control;
            this._cal_from.Location = new System.Drawing.Point(131, 47);
            this._cal_from.Name = "_cal_from";
            this._cal_from.Size = new System.Drawing.Size(143, 20);
            this._cal_from.TabIndex = 15;
            // 
            // _cal_to
            // 
            this._cal_to._X = 3;
            this._cal_to._Y = 3;
            this._cal_to.BackColor = System.Drawing.SystemColors.Control;
            this._cal_to.Location = new System.Drawing.Point(280, 47);
            this._cal_to.Name = "_cal_to";
            this._cal_to.Size = new System.Drawing.Size(143, 20);
            this._cal_to.TabIndex = 13;
            // 
            // ID
            // 
            this.ID.HeaderText = "کد";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // _row
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this._row.DefaultCellStyle = dataGridViewCellStyle1;
            this._row.HeaderText = "شماره سطر";
            this._row.Name = "_row";
            this._row.ReadOnly = true;
            // 
            // msg
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msg.DefaultCellStyle = dataGridViewCellStyle2;
            this.msg.HeaderText = "پیام";
            this.msg.Name = "msg";
            this.msg.ReadOnly = true;
            // 
            // cmb_detail
            // 
            this.cmb_detail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_detail.FormattingEnabled = true;
            this.cmb_detail.Location = new System.Drawing.Point(6, 72);
            this.cmb_detail.Name = "cmb_detail";
            this.cmb_detail.Size = new System.Drawing.Size(395, 24);
            this.cmb_detail.TabIndex = 17;
            this.cmb_detail.Visible = false;
            // 
            // _txt_message
            // 
            this._txt_message.Location = new System.Drawing.Point(555, 99);
            this._txt_message.Name = "_txt_message";
            this._txt_message.Size = new System.Drawing.Size(420, 24);
            this._txt_message.TabIndex = 19;
            this._txt_message.Tag = "textBox";
            // 
            // _lbl_message
            // 
            // 
            // 
            // 
            this._lbl_message.BackgroundStyle.Class = "";
            this._lbl_message.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._lbl_message.Location = new System.Drawing.Point(981, 99);
            this._lbl_message.Name = "_lbl_message";
            this._lbl_message.Size = new System.Drawing.Size(23, 23);
            this._lbl_message.TabIndex = 18;
            this._lbl_message.Text = ":پیام";
            this._lbl_message.Visible = false;
            // 
            // _DGV
            // 
            this._DGV.Location = new System.Drawing.Point(6, 181);
            this._DGV.Name = "_DGV";
            this._DGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._DGV.Size = new System.Drawing.Size(993, 185);
            this._DGV.TabIndex = 20;
            // 
            // _panel_2
            // 
            this._panel_2.CanvasColor = System.Drawing.SystemColors.Control;
            this._panel_2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._panel_2.Controls.Add(this.comboBox_color);
            this._panel_2.Controls.Add(this.labelX1);
            this._panel_2.Controls.Add(this._type_print);
            this._panel_2.Controls.Add(this._DGV);
            this._panel_2.Controls.Add(this._txt_message);
            this._panel_2.Controls.Add(this._lbl_message);
            this._panel_2.Controls.Add(this.cmb_detail);
            this._panel_2.Controls.Add(this.Check_print_multi);
            this._panel_2.Controls.Add(this.labelX2);
            this._panel_2.Controls.Add(this._txt_str_1);
            this._panel_2.Controls.Add(this.check_two_line);
            this._panel_2.Controls.Add(this._cal_from);
            this._panel_2.Controls.Add(this._cal_to);
            this._panel_2.Controls.Add(this._txt_p);
            this._panel_2.Controls.Add(this.check_set_jetton_1);
            this._panel_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panel_2.Location = new System.Drawing.Point(1, 44);
            this._panel_2.Name = "_panel_2";
            this._panel_2.Size = new System.Drawing.Size(1005, 373);
            this._panel_2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panel_2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panel_2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panel_2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panel_2.Style.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this._panel_2.Style.GradientAngle = 90;
            this._panel_2.TabIndex = 14;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(981, 126);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(23, 23);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = ":نوع چاپ";
            // 
            // _type_print
            // 
            this._type_print.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._type_print.FormattingEnabled = true;
            this._type_print.Location = new System.Drawing.Point(555, 126);
            this._type_print.Name = "_type_print";
            this._type_print.Size = new System.Drawing.Size(420, 24);
            this._type_print.TabIndex = 17;
            // 
            // Check_print_multi
            // 
            // 
            // 
            // 
            this.Check_print_multi.BackgroundStyle.Class = "";
            this.Check_print_multi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Check_print_multi.Location = new System.Drawing.Point(295, 45);
            this.Check_print_multi.Name = "Check_print_multi";
            this.Check_print_multi.Size = new System.Drawing.Size(126, 23);
            this.Check_print_multi.TabIndex = 2;
            this.Check_print_multi.Text = "جتون های مشابه کنترل شوند";
            // 
            // comboBox_color
            // 
            this.comboBox_color._X = 3;
            this.comboBox_color._Y = 3;
            this.comboBox_color.Location = new System.Drawing.Point(4, 126);
            this.comboBox_color.Name = "comboBox_color";
            this.comboBox_color.Pic = null;
            this.comboBox_color.Size = new System.Drawing.Size(370, 21);
            this.comboBox_color.TabIndex = 23;
            // 
            // frm_print_jetton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 428);
            this.Controls.Add(this._panel_2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_print_jetton";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چاپ جتون";
            this.Load += new System.EventHandler(this.frm_print_jetton_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this._panel_2.ResumeLayout(false);
            this._panel_2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
