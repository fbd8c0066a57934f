namespace TimeWork
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frm_set_section_other : Form
    {
        public string row;
        public string prow;
        public string pname;
        public string section_id;
        public string position_id;
        public string sdate;
        public string edate;
        public string detail;
        public bool base_;
        public bool ok;
        private IContainer components;
        private GroupBox groupBox21;
        private PanelEx panelEx4;
        private ButtonX button2;
        public CB cb_position;
        public TB tb_detail;
        public CAL tb_date;
        public CAL tb_edate;
        public CAL tb_sdate;
        private CBS cb_prow;
        private LabelX labelX12;
        private CheckBoxX checkBoxX3;
        private CheckBoxX rootId;

        public frm_set_section_other()
        {
            this.row = "";
            this.prow = "";
            this.pname = "";
            this.section_id = "";
            this.position_id = "";
            this.sdate = "";
            this.edate = "";
            this.detail = "";
            this.base_ = false;
            this.ok = false;
            this.components = null;
            this.InitializeComponent();
#if OBFUSCATED_LOOKUPS
            EditFormUi.setStyle(this);
#endif
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox21 = new GroupBox();
            this.cb_prow = new CBS();
            this.tb_edate = new CAL();
            this.tb_sdate = new CAL();
            this.tb_date = new CAL();
            this.tb_detail = new TB();
            this.cb_position = new CB();
            this.panelEx4 = new PanelEx();
            this.button2 = new ButtonX();
            this.rootId = new CheckBoxX();
            this.checkBoxX3 = new CheckBoxX();
            this.labelX12 = new LabelX();
            this.groupBox21.SuspendLayout();
            this.panelEx4.SuspendLayout();
            base.SuspendLayout();
            this.groupBox21.BackColor = System.Drawing.Color.White;
            this.groupBox21.Controls.Add(this.labelX12);
            this.groupBox21.Controls.Add(this.checkBoxX3);
            this.groupBox21.Controls.Add(this.rootId);
            this.groupBox21.Controls.Add(this.cb_prow);
            this.groupBox21.Controls.Add(this.tb_edate);
            this.groupBox21.Controls.Add(this.tb_detail);
            this.groupBox21.Controls.Add(this.cb_position);
            this.groupBox21.Controls.Add(this.tb_sdate);
            this.groupBox21.Controls.Add(this.tb_date);
            this.groupBox21.Dock = DockStyle.Fill;
            this.groupBox21.Location = new System.Drawing.Point(0, 0);
            this.groupBox21.Margin = new Padding(4, 4, 4, 4);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Padding = new Padding(8, 14, 8, 0x10);
            this.groupBox21.Size = new System.Drawing.Size(0x180, 0xd3);
            this.groupBox21.TabIndex = 6;
            this.groupBox21.TabStop = false;
            this.cb_prow.Font = new System.Drawing.Font("B Mitra", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cb_prow.Location = new System.Drawing.Point(0x33, 30);
            this.cb_prow.Name = "cb_prow";
            this.cb_prow.RightToLeft = RightToLeft.Yes;
            this.cb_prow.Size = new System.Drawing.Size(0x156, 0x19);
            this.cb_prow.TabIndex = 0x52;
            this.tb_edate.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            this.tb_edate.BackColor = System.Drawing.Color.White;
            this.tb_edate.Font = new System.Drawing.Font("B Mitra", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tb_edate.Location = new System.Drawing.Point(6, 0x76);
            this.tb_edate.Name = "tb_edate";
            this.tb_edate.RightToLeft = RightToLeft.No;
            this.tb_edate.Size = new System.Drawing.Size(0x69, 20);
            this.tb_edate.TabIndex = 0x30;
            this.tb_edate.Text = "";
            this.tb_edate.Visible = false;
            this.tb_sdate.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            this.tb_sdate.BackColor = System.Drawing.Color.White;
            this.tb_sdate.Font = new System.Drawing.Font("B Mitra", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tb_sdate.Location = new System.Drawing.Point(133, 0x76);
            this.tb_sdate.Name = "tb_sdate";
            this.tb_sdate.RightToLeft = RightToLeft.No;
            this.tb_sdate.Size = new System.Drawing.Size(0x69, 20);
            this.tb_sdate.TabIndex = 0x30;
            this.tb_sdate.Text = "";
            this.tb_sdate.Visible = false;
            this.tb_date.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.tb_date.Font = new System.Drawing.Font("B Mitra", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tb_date.Location = new System.Drawing.Point(7, 0x76);
            this.tb_date.Name = "tb_date";
            this.tb_date.RightToLeft = RightToLeft.No;
            this.tb_date.Size = new System.Drawing.Size(0x156, 20);
            this.tb_date.TabIndex = 0x30;
            this.tb_date.Text = "";
            this.tb_date.Visible = true;
            this.tb_detail.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.tb_detail.BackColor = System.Drawing.Color.White;
            this.tb_detail.Font = new System.Drawing.Font("B Mitra", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tb_detail.Location = new System.Drawing.Point(6, 0x9a);
            this.tb_detail.Name = "tb_detail";
            this.tb_detail.RightToLeft = RightToLeft.Yes;
            this.tb_detail.Size = new System.Drawing.Size(0x185, 0x19);
            this.tb_detail.TabIndex = 0x2f;
            this.tb_detail.Text = "";
            this.cb_position.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.cb_position.BackColor = System.Drawing.Color.White;
            this.cb_position.Font = new System.Drawing.Font("B Mitra", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cb_position.Location = new System.Drawing.Point(6, 0x54);
            this.cb_position.Name = "cb_position";
            this.cb_position.RightToLeft = RightToLeft.Yes;
            this.cb_position.Size = new System.Drawing.Size(0x59, 0x1a);
            this.cb_position.TabIndex = 2;
            this.cb_position.Text = "";
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.button2);
            this.panelEx4.Controls.Add(this.groupBox21);
            this.panelEx4.Dock = DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(0x180, 0xd3);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.SystemColors.Window;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0x37;
            this.panelEx4.Text = "";
            this.button2.AccessibleRole = AccessibleRole.PushButton;
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.button2.Location = new System.Drawing.Point(5, 0xb9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(0x176, 0x16);
            this.button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.button2.TabIndex = 0x36;
            this.button2.Text = "<b>تائید اطلاعات مورد نظر</b>";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.rootId.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.rootId.BackgroundStyle.Class = "";
            this.rootId.BackgroundStyle.CornerType = eCornerType.Square;
            this.rootId.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.rootId.Checked = true;
            this.rootId.CheckState = CheckState.Checked;
            this.rootId.CheckValue = "Y";
            this.rootId.Location = new System.Drawing.Point(0x12f, 0x56);
            this.rootId.Name = "rootId";
            this.rootId.Size = new System.Drawing.Size(0x3f, 20);
            this.rootId.Style = eDotNetBarStyle.StyleManagerControlled;
            this.rootId.TabIndex = 0x35;
            this.rootId.Text = "<font  color=\"black\">بازه زمانی خاص</font>";
            this.rootId.CheckedChanged += new EventHandler(this.rootId_CheckedChanged);
            this.checkBoxX3.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.checkBoxX3.BackgroundStyle.Class = "";
            this.checkBoxX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.checkBoxX3.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.checkBoxX3.Location = new System.Drawing.Point(0x112, 0x56);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(110, 20);
            this.checkBoxX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 0x51;
            this.checkBoxX3.Text = "<font  color=\"black\">مرخصی ساعتی</font>";
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(6, 0x22);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(0x2b, 0x16);
            this.labelX12.TabIndex = 80;
            this.labelX12.Text = "<font  color=\"#0066CC\">سمت</font>";
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new System.Drawing.Size(0x180, 0xd3);
            base.Controls.Add(this.panelEx4);
            this.Font = new System.Drawing.Font("B Mitra", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(4, 4, 4, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_set_section_other";
            base.RightToLeft = RightToLeft.Yes;
            base.RightToLeftLayout = true;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "موارد دیگر شیفت";
            base.Load += new EventHandler(this.frm_set_section_other_Load);
            this.groupBox21.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
