using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TimeWork;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ZalleRex
{
	public partial class frm_hokm_item : Form
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_hokm_item));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.ddbTools = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuImport = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
			this.panelMain = new DevComponents.DotNetBar.PanelEx();
			this.chb_view_only = new TimeWork.CHB();
			this.pnlOptions = new System.Windows.Forms.Panel();
			this.chb_taxation = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chb_insurance = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chb_insurance_assign = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chb_insurance_unassign = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.grpFormula = new System.Windows.Forms.GroupBox();
			this.btnToken01 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken02 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken03 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken04 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken05 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken06 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken07 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken08 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken09 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken10 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken11 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken12 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken13 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken14 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken15 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken16 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken17 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken18 = new DevComponents.DotNetBar.ButtonX();
			this.btnToken19 = new DevComponents.DotNetBar.ButtonX();
			this.btnAddCoefficient = new DevComponents.DotNetBar.ButtonX();
			this.btnAddNumber = new DevComponents.DotNetBar.ButtonX();
			this.rtbResult = new ZalleRex._MyExtRichTextBox();
			this.rtbFormula = new ZalleRex._MyExtRichTextBox();
			this.btnPickFormula = new DevComponents.DotNetBar.ButtonX();
			this.btnAddKind = new DevComponents.DotNetBar.ButtonX();
			this.cboCoefficient = new TimeWork.CB();
			this.cboNumber = new TimeWork.CB();
			this.btnBuild = new DevComponents.DotNetBar.ButtonX();
			this.cboKind = new TimeWork.CB();
			this.cboItemKind = new TimeWork.CB();
			this.timerLoad = new System.Windows.Forms.Timer(this.components);
			this.chb_disable = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.toolStrip1.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.pnlOptions.SuspendLayout();
			this.grpFormula.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnClose, this.btnSave, this.ddbTools });
			this.toolStrip1.Location = new System.Drawing.Point(14, 7);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(663, 27);
			this.toolStrip1.TabIndex = 115;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnClose
			// 
			this.btnClose.Image = global::TimeWork.Properties.Resources.coin_blue_Png_96;
			this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(24, 24);
			this.btnClose.Text = "محاسبه مبلغ مزد و حقوق";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnSave
			// 
			this.btnSave.Image = global::TimeWork.Properties.Resources.save_icon_16;
			this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(24, 24);
			this.btnSave.Text = "محاسبه موقت مزد و حقوق";
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// ddbTools
			// 
			this.ddbTools.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ddbTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuImport, this.mnuExport });
			this.ddbTools.Image = global::TimeWork.Properties.Resources.img_0004;
			this.ddbTools.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ddbTools.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ddbTools.Name = "ddbTools";
			this.ddbTools.Size = new System.Drawing.Size(29, 24);
			this.ddbTools.Text = "سایر پویانمایش‌های جمع ذخیره";
			this.ddbTools.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.ddbTools.ToolTipText = "سایر پویانمایش‌های جمع ذخیره";
			this.ddbTools.Visible = false;
			// 
			// mnuImport
			// 
			this.mnuImport.Name = "mnuImport";
			this.mnuImport.Size = new System.Drawing.Size(160, 22);
			this.mnuImport.Text = "خالی کردن";
			this.mnuImport.Click += new System.EventHandler(this.mnuImport_Click);
			// 
			// mnuExport
			// 
			this.mnuExport.Name = "mnuExport";
			this.mnuExport.Size = new System.Drawing.Size(160, 22);
			this.mnuExport.Text = "_";
			// 
			// panelMain
			// 
			this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelMain.Controls.Add(this.chb_disable);
			this.panelMain.Controls.Add(this.chb_view_only);
			this.panelMain.Controls.Add(this.pnlOptions);
			this.panelMain.Controls.Add(this.grpFormula);
			this.panelMain.Controls.Add(this.cboItemKind);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(0, 0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(741, 430);
			this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMain.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panelMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelMain.Style.GradientAngle = 90;
			this.panelMain.TabIndex = 0;
			// 
			// chb_view_only
			// 
			this.chb_view_only.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_view_only.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.chb_view_only.Location = new System.Drawing.Point(2, -18);
			this.chb_view_only.Name = "chb_view_only";
			this.chb_view_only.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chb_view_only.Size = new System.Drawing.Size(53, 15);
			this.chb_view_only.TabIndex = 116;
			this.chb_view_only.Text = "اثر دار";
			this.chb_view_only.CH_Changed += new System.EventHandler<TimeWork.CHB._EventArgs>(this.chb_view_only_CH_Changed);
			// 
			// pnlOptions
			// 
			this.pnlOptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlOptions.Controls.Add(this.chb_taxation);
			this.pnlOptions.Controls.Add(this.chb_insurance);
			this.pnlOptions.Controls.Add(this.chb_insurance_assign);
			this.pnlOptions.Controls.Add(this.chb_insurance_unassign);
			this.pnlOptions.Location = new System.Drawing.Point(14, 40);
			this.pnlOptions.Name = "pnlOptions";
			this.pnlOptions.Size = new System.Drawing.Size(697, 34);
			this.pnlOptions.TabIndex = 123;
			// 
			// chb_taxation
			// 
			this.chb_taxation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.chb_taxation.BackgroundStyle.Class = "";
			this.chb_taxation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chb_taxation.Location = new System.Drawing.Point(405, 6);
			this.chb_taxation.Name = "chb_taxation";
			this.chb_taxation.Size = new System.Drawing.Size(63, 23);
			this.chb_taxation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chb_taxation.TabIndex = 109;
			this.chb_taxation.Text = "مالیات";
			// 
			// chb_insurance
			// 
			this.chb_insurance.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.chb_insurance.BackgroundStyle.Class = "";
			this.chb_insurance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chb_insurance.Location = new System.Drawing.Point(568, 6);
			this.chb_insurance.Name = "chb_insurance";
			this.chb_insurance.Size = new System.Drawing.Size(114, 23);
			this.chb_insurance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chb_insurance.TabIndex = 108;
			this.chb_insurance.Text = "بیمه سهم کارمند";
			this.chb_insurance.CheckedChanged += new System.EventHandler(this.chb_insurance_CheckedChanged);
			// 
			// chb_insurance_assign
			// 
			this.chb_insurance_assign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.chb_insurance_assign.BackgroundStyle.Class = "";
			this.chb_insurance_assign.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chb_insurance_assign.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chb_insurance_assign.Checked = true;
			this.chb_insurance_assign.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_insurance_assign.CheckValue = "Y";
			this.chb_insurance_assign.Enabled = false;
			this.chb_insurance_assign.Location = new System.Drawing.Point(288, 6);
			this.chb_insurance_assign.Name = "chb_insurance_assign";
			this.chb_insurance_assign.Size = new System.Drawing.Size(111, 23);
			this.chb_insurance_assign.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chb_insurance_assign.TabIndex = 120;
			this.chb_insurance_assign.Text = "نسبت به سهم کارفرما";
			// 
			// chb_insurance_unassign
			// 
			this.chb_insurance_unassign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.chb_insurance_unassign.BackgroundStyle.Class = "";
			this.chb_insurance_unassign.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chb_insurance_unassign.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chb_insurance_unassign.Enabled = false;
			this.chb_insurance_unassign.Location = new System.Drawing.Point(141, 6);
			this.chb_insurance_unassign.Name = "chb_insurance_unassign";
			this.chb_insurance_unassign.Size = new System.Drawing.Size(141, 23);
			this.chb_insurance_unassign.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chb_insurance_unassign.TabIndex = 119;
			this.chb_insurance_unassign.Text = "نسبت به مبلغ مازاد";
			// 
			// grpFormula
			// 
			this.grpFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.grpFormula.Controls.Add(this.btnToken01);
			this.grpFormula.Controls.Add(this.btnToken02);
			this.grpFormula.Controls.Add(this.btnToken03);
			this.grpFormula.Controls.Add(this.btnToken04);
			this.grpFormula.Controls.Add(this.btnToken05);
			this.grpFormula.Controls.Add(this.btnToken06);
			this.grpFormula.Controls.Add(this.btnToken07);
			this.grpFormula.Controls.Add(this.btnToken08);
			this.grpFormula.Controls.Add(this.btnToken09);
			this.grpFormula.Controls.Add(this.btnToken10);
			this.grpFormula.Controls.Add(this.btnToken11);
			this.grpFormula.Controls.Add(this.btnToken12);
			this.grpFormula.Controls.Add(this.btnToken13);
			this.grpFormula.Controls.Add(this.btnToken14);
			this.grpFormula.Controls.Add(this.btnToken15);
			this.grpFormula.Controls.Add(this.btnToken16);
			this.grpFormula.Controls.Add(this.btnToken17);
			this.grpFormula.Controls.Add(this.btnToken18);
			this.grpFormula.Controls.Add(this.btnToken19);
			this.grpFormula.Controls.Add(this.btnAddCoefficient);
			this.grpFormula.Controls.Add(this.btnAddNumber);
			this.grpFormula.Controls.Add(this.rtbResult);
			this.grpFormula.Controls.Add(this.rtbFormula);
			this.grpFormula.Controls.Add(this.btnPickFormula);
			this.grpFormula.Controls.Add(this.btnAddKind);
			this.grpFormula.Controls.Add(this.cboCoefficient);
			this.grpFormula.Controls.Add(this.cboNumber);
			this.grpFormula.Controls.Add(this.btnBuild);
			this.grpFormula.Controls.Add(this.cboKind);
			this.grpFormula.Location = new System.Drawing.Point(13, 80);
			this.grpFormula.Name = "grpFormula";
			this.grpFormula.Size = new System.Drawing.Size(695, 322);
			this.grpFormula.TabIndex = 122;
			this.grpFormula.TabStop = false;
			// 
			// btnToken01
			// 
			this.btnToken01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken01.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			this.btnToken01.Location = new System.Drawing.Point(39, 287);
			this.btnToken01.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken01.Name = "btnToken01";
			this.btnToken01.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken01.Size = new System.Drawing.Size(35, 27);
			this.btnToken01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken01.TabIndex = 128;
			this.btnToken01.Tag = "Csv";
			this.btnToken01.Text = "Csv";
			this.btnToken01.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken02
			// 
			this.btnToken02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken02.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			this.btnToken02.Location = new System.Drawing.Point(4, 287);
			this.btnToken02.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken02.Name = "btnToken02";
			this.btnToken02.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken02.Size = new System.Drawing.Size(35, 27);
			this.btnToken02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken02.TabIndex = 127;
			this.btnToken02.Tag = "";
			this.btnToken02.Text = "Xls";
			this.btnToken02.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken03
			// 
			this.btnToken03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken03.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			this.btnToken03.Location = new System.Drawing.Point(74, 287);
			this.btnToken03.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken03.Name = "btnToken03";
			this.btnToken03.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken03.Size = new System.Drawing.Size(35, 27);
			this.btnToken03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken03.TabIndex = 129;
			this.btnToken03.Tag = "";
			this.btnToken03.Text = "";
			this.btnToken03.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken04
			// 
			this.btnToken04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken04.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			this.btnToken04.Location = new System.Drawing.Point(108, 287);
			this.btnToken04.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken04.Name = "btnToken04";
			this.btnToken04.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken04.Size = new System.Drawing.Size(35, 27);
			this.btnToken04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken04.TabIndex = 130;
			this.btnToken04.Tag = "";
			this.btnToken04.Text = "Rtf";
			this.btnToken04.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken05
			// 
			this.btnToken05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken05.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnToken05.Location = new System.Drawing.Point(144, 287);
			this.btnToken05.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken05.Name = "btnToken05";
			this.btnToken05.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken05.Size = new System.Drawing.Size(128, 27);
			this.btnToken05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken05.TabIndex = 131;
			this.btnToken05.Tag = "بازسازی و تفصیلی";
			this.btnToken05.Text = "بازسازی و تفصیلی";
			this.btnToken05.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken06
			// 
			this.btnToken06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken06.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken06.Location = new System.Drawing.Point(182, 82);
			this.btnToken06.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken06.Name = "btnToken06";
			this.btnToken06.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken06.Size = new System.Drawing.Size(90, 27);
			this.btnToken06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken06.TabIndex = 132;
			this.btnToken06.Tag = "همه همه";
			this.btnToken06.Text = "همه همه";
			this.btnToken06.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken07
			// 
			this.btnToken07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken07.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken07.Location = new System.Drawing.Point(272, 82);
			this.btnToken07.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken07.Name = "btnToken07";
			this.btnToken07.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken07.Size = new System.Drawing.Size(90, 27);
			this.btnToken07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken07.TabIndex = 133;
			this.btnToken07.Tag = "مازاد مجاز";
			this.btnToken07.Text = "مازاد مجاز";
			this.btnToken07.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken08
			// 
			this.btnToken08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken08.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken08.Location = new System.Drawing.Point(362, 82);
			this.btnToken08.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken08.Name = "btnToken08";
			this.btnToken08.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken08.Size = new System.Drawing.Size(57, 27);
			this.btnToken08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken08.TabIndex = 134;
			this.btnToken08.Tag = "کارانه";
			this.btnToken08.Text = "کارانه";
			this.btnToken08.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken09
			// 
			this.btnToken09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken09.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken09.Location = new System.Drawing.Point(592, 82);
			this.btnToken09.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken09.Name = "btnToken09";
			this.btnToken09.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken09.Size = new System.Drawing.Size(90, 27);
			this.btnToken09.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken09.TabIndex = 135;
			this.btnToken09.Tag = "اضافه کار";
			this.btnToken09.Text = "اضافه کار";
			this.btnToken09.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken10
			// 
			this.btnToken10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken10.Location = new System.Drawing.Point(502, 82);
			this.btnToken10.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken10.Name = "btnToken10";
			this.btnToken10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken10.Size = new System.Drawing.Size(90, 27);
			this.btnToken10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken10.TabIndex = 136;
			this.btnToken10.Tag = "میلیتاریا";
			this.btnToken10.Text = "میلیتاریا";
			this.btnToken10.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken11
			// 
			this.btnToken11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken11.Location = new System.Drawing.Point(502, 112);
			this.btnToken11.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken11.Name = "btnToken11";
			this.btnToken11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken11.Size = new System.Drawing.Size(180, 27);
			this.btnToken11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken11.TabIndex = 137;
			this.btnToken11.Tag = "حق مسکن و بن خواروبار";
			this.btnToken11.Text = "حق مسکن و بن خواروبار";
			this.btnToken11.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken12
			// 
			this.btnToken12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken12.Location = new System.Drawing.Point(419, 112);
			this.btnToken12.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken12.Name = "btnToken12";
			this.btnToken12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken12.Size = new System.Drawing.Size(83, 27);
			this.btnToken12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken12.TabIndex = 138;
			this.btnToken12.Tag = "نوبت کاری";
			this.btnToken12.Text = "نوبت کاری";
			this.btnToken12.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken13
			// 
			this.btnToken13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken13.Location = new System.Drawing.Point(394, 112);
			this.btnToken13.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken13.Name = "btnToken13";
			this.btnToken13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken13.Size = new System.Drawing.Size(28, 27);
			this.btnToken13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken13.TabIndex = 139;
			this.btnToken13.Tag = "او";
			this.btnToken13.Text = "او";
			this.btnToken13.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken14
			// 
			this.btnToken14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken14.Location = new System.Drawing.Point(2, 112);
			this.btnToken14.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken14.Name = "btnToken14";
			this.btnToken14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken14.Size = new System.Drawing.Size(65, 27);
			this.btnToken14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken14.TabIndex = 140;
			this.btnToken14.Tag = "شناور";
			this.btnToken14.Text = "شناور";
			this.btnToken14.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken15
			// 
			this.btnToken15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken15.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken15.Location = new System.Drawing.Point(632, 112);
			this.btnToken15.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken15.Name = "btnToken15";
			this.btnToken15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken15.Size = new System.Drawing.Size(60, 27);
			this.btnToken15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken15.TabIndex = 141;
			this.btnToken15.Tag = "فیگور";
			this.btnToken15.Text = "فیگور";
			this.btnToken15.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken16
			// 
			this.btnToken16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken16.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken16.Location = new System.Drawing.Point(163, 82);
			this.btnToken16.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken16.Name = "btnToken16";
			this.btnToken16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken16.Size = new System.Drawing.Size(20, 27);
			this.btnToken16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken16.TabIndex = 142;
			this.btnToken16.Tag = "ح";
			this.btnToken16.Text = "ح";
			this.btnToken16.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken17
			// 
			this.btnToken17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken17.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken17.Location = new System.Drawing.Point(502, 52);
			this.btnToken17.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken17.Name = "btnToken17";
			this.btnToken17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken17.Size = new System.Drawing.Size(180, 27);
			this.btnToken17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken17.TabIndex = 143;
			this.btnToken17.Tag = "شیفت شب و جمع اضافی";
			this.btnToken17.Text = "شیفت شب و جمع اضافی";
			this.btnToken17.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken18
			// 
			this.btnToken18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken18.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken18.Location = new System.Drawing.Point(394, 52);
			this.btnToken18.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken18.Name = "btnToken18";
			this.btnToken18.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken18.Size = new System.Drawing.Size(108, 27);
			this.btnToken18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken18.TabIndex = 144;
			this.btnToken18.Tag = "جمع اضافی شبانه";
			this.btnToken18.Text = "جمع اضافی شبانه";
			this.btnToken18.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnToken19
			// 
			this.btnToken19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToken19.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnToken19.Location = new System.Drawing.Point(2, 82);
			this.btnToken19.Margin = new System.Windows.Forms.Padding(0);
			this.btnToken19.Name = "btnToken19";
			this.btnToken19.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnToken19.Size = new System.Drawing.Size(107, 27);
			this.btnToken19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnToken19.TabIndex = 145;
			this.btnToken19.Tag = "";
			this.btnToken19.Text = "جمع حقوق و مزایا";
			this.btnToken19.Click += new System.EventHandler(this.btnToken_Click);
			// 
			// btnAddCoefficient
			// 
			this.btnAddCoefficient.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAddCoefficient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnAddCoefficient.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnAddCoefficient.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCoefficient.Image")));
			this.btnAddCoefficient.Location = new System.Drawing.Point(111, 52);
			this.btnAddCoefficient.Margin = new System.Windows.Forms.Padding(0);
			this.btnAddCoefficient.Name = "btnAddCoefficient";
			this.btnAddCoefficient.Size = new System.Drawing.Size(19, 27);
			this.btnAddCoefficient.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnAddCoefficient.TabIndex = 146;
			this.btnAddCoefficient.Visible = false;
			this.btnAddCoefficient.Click += new System.EventHandler(this.btnAddCoefficient_Click);
			// 
			// btnAddNumber
			// 
			this.btnAddNumber.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAddNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnAddNumber.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnAddNumber.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNumber.Image")));
			this.btnAddNumber.Location = new System.Drawing.Point(2, 52);
			this.btnAddNumber.Margin = new System.Windows.Forms.Padding(0);
			this.btnAddNumber.Name = "btnAddNumber";
			this.btnAddNumber.Size = new System.Drawing.Size(22, 27);
			this.btnAddNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnAddNumber.TabIndex = 114;
			this.btnAddNumber.Click += new System.EventHandler(this.btnAddNumber_Click);
			// 
			// rtbResult
			// 
			this.rtbResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.rtbResult.BackColor = System.Drawing.SystemColors.Control;
			this.rtbResult.Cursor = System.Windows.Forms.Cursors.Default;
			this.rtbResult.DetectUrls = false;
			this.rtbResult.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.rtbResult.Location = new System.Drawing.Point(462, 233);
			this.rtbResult.Margin = new System.Windows.Forms.Padding(0);
			this.rtbResult.Name = "rtbResult";
			this.rtbResult.ReadOnly = true;
			this.rtbResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rtbResult.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.rtbResult.ShowSelectionMargin = true;
			this.rtbResult.Size = new System.Drawing.Size(222, 48);
			this.rtbResult.TabIndex = 147;
			this.rtbResult.Text = "";
			this.rtbResult.WordWrap = false;
			this.rtbResult.Enter += new System.EventHandler(this.rtb_Enter);
			this.rtbResult.Leave += new System.EventHandler(this.rtb_Leave);
			// 
			// rtbFormula
			// 
			this.rtbFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.rtbFormula.Cursor = System.Windows.Forms.Cursors.Default;
			this.rtbFormula.DetectUrls = false;
			this.rtbFormula.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.rtbFormula.Location = new System.Drawing.Point(14, 233);
			this.rtbFormula.Margin = new System.Windows.Forms.Padding(0);
			this.rtbFormula.Name = "rtbFormula";
			this.rtbFormula.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rtbFormula.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.rtbFormula.ShowSelectionMargin = true;
			this.rtbFormula.Size = new System.Drawing.Size(448, 48);
			this.rtbFormula.TabIndex = 148;
			this.rtbFormula.Text = "";
			this.rtbFormula.WordWrap = false;
			this.rtbFormula.Enter += new System.EventHandler(this.rtb_Enter);
			this.rtbFormula.Leave += new System.EventHandler(this.rtb_Leave);
			// 
			// btnPickFormula
			// 
			this.btnPickFormula.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPickFormula.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			this.btnPickFormula.Image = global::TimeWork.Properties.Resources.document_filter_16;
			this.btnPickFormula.Location = new System.Drawing.Point(171, 287);
			this.btnPickFormula.Margin = new System.Windows.Forms.Padding(0);
			this.btnPickFormula.Name = "btnPickFormula";
			this.btnPickFormula.Size = new System.Drawing.Size(27, 27);
			this.btnPickFormula.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnPickFormula.TabIndex = 112;
			this.btnPickFormula.Click += new System.EventHandler(this.btnPickFormula_Click);
			// 
			// btnAddKind
			// 
			this.btnAddKind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAddKind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnAddKind.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			this.btnAddKind.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKind.Image")));
			this.btnAddKind.Location = new System.Drawing.Point(14, 287);
			this.btnAddKind.Margin = new System.Windows.Forms.Padding(0);
			this.btnAddKind.Name = "btnAddKind";
			this.btnAddKind.Size = new System.Drawing.Size(23, 27);
			this.btnAddKind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnAddKind.TabIndex = 121;
			this.btnAddKind.Click += new System.EventHandler(this.btnAddKind_Click);
			// 
			// cboCoefficient
			// 
			this.cboCoefficient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cboCoefficient.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cboCoefficient.Location = new System.Drawing.Point(631, 52);
			this.cboCoefficient.Name = "cboCoefficient";
			this.cboCoefficient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cboCoefficient.Size = new System.Drawing.Size(45, 23);
			this.cboCoefficient.TabIndex = 48;
			this.cboCoefficient.Visible = false;
			// 
			// cboNumber
			// 
			this.cboNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cboNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cboNumber.Location = new System.Drawing.Point(537, 2);
			this.cboNumber.Name = "cboNumber";
			this.cboNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cboNumber.Size = new System.Drawing.Size(45, 23);
			this.cboNumber.TabIndex = 39;
			// 
			// btnBuild
			// 
			this.btnBuild.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBuild.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnBuild.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnBuild.Image = ((System.Drawing.Image)(resources.GetObject("btnBuild.Image")));
			this.btnBuild.Location = new System.Drawing.Point(2, 2);
			this.btnBuild.Margin = new System.Windows.Forms.Padding(0);
			this.btnBuild.Name = "btnBuild";
			this.btnBuild.Size = new System.Drawing.Size(11, 28);
			this.btnBuild.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnBuild.TabIndex = 113;
			this.btnBuild.Click += new System.EventHandler(this.btnBuild_Click);
			// 
			// cboKind
			// 
			this.cboKind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cboKind.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cboKind.Location = new System.Drawing.Point(21, 2);
			this.cboKind.Name = "cboKind";
			this.cboKind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cboKind.Size = new System.Drawing.Size(99, 23);
			this.cboKind.TabIndex = 29;
			// 
			// cboItemKind
			// 
			this.cboItemKind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cboItemKind.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cboItemKind.Location = new System.Drawing.Point(127, 2);
			this.cboItemKind.Name = "cboItemKind";
			this.cboItemKind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cboItemKind.Size = new System.Drawing.Size(86, 23);
			this.cboItemKind.TabIndex = 125;
			this.cboItemKind.Text = "حسابداری به ریال";
			// 
			// timerLoad
			// 
			this.timerLoad.Enabled = true;
			this.timerLoad.Interval = 100;
			this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
			// 
			// chb_disable
			// 
			this.chb_disable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.chb_disable.BackgroundStyle.Class = "";
			this.chb_disable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chb_disable.Location = new System.Drawing.Point(14, 7);
			this.chb_disable.Name = "chb_disable";
			this.chb_disable.Size = new System.Drawing.Size(25, 27);
			this.chb_disable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chb_disable.TabIndex = 124;
			this.chb_disable.Text = "غیر فعال";
			// 
			// frm_hokm_item
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(741, 430);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frm_hokm_item";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "محاسبه مزد و حقوق";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frm_hokm_item_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panelMain.ResumeLayout(false);
			this.pnlOptions.ResumeLayout(false);
			this.grpFormula.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.ToolStripButton btnSave;
		private DevComponents.DotNetBar.PanelEx panelMain;
		private DevComponents.DotNetBar.ButtonX btnAddNumber;
		private DevComponents.DotNetBar.ButtonX btnAddKind;
		private CB cboNumber;
		private CB cboKind;
		private _MyExtRichTextBox rtbFormula;
		private DevComponents.DotNetBar.ButtonX btnBuild;
		private System.Windows.Forms.GroupBox grpFormula;
		private DevComponents.DotNetBar.ButtonX btnPickFormula;
		private System.Windows.Forms.Timer timerLoad;
		private DevComponents.DotNetBar.ButtonX btnAddCoefficient;
		private CB cboCoefficient;
		private CB cboItemKind;
		private DevComponents.DotNetBar.ButtonX btnToken01;
		private DevComponents.DotNetBar.ButtonX btnToken02;
		private DevComponents.DotNetBar.ButtonX btnToken03;
		private DevComponents.DotNetBar.ButtonX btnToken04;
		private DevComponents.DotNetBar.ButtonX btnToken05;
		private DevComponents.DotNetBar.ButtonX btnToken06;
		private DevComponents.DotNetBar.ButtonX btnToken07;
		private DevComponents.DotNetBar.ButtonX btnToken08;
		private DevComponents.DotNetBar.ButtonX btnToken09;
		private DevComponents.DotNetBar.ButtonX btnToken10;
		private DevComponents.DotNetBar.ButtonX btnToken11;
		private DevComponents.DotNetBar.ButtonX btnToken12;
		private DevComponents.DotNetBar.ButtonX btnToken13;
		private DevComponents.DotNetBar.ButtonX btnToken14;
		private DevComponents.DotNetBar.ButtonX btnToken15;
		private DevComponents.DotNetBar.ButtonX btnToken16;
		private DevComponents.DotNetBar.ButtonX btnToken17;
		private DevComponents.DotNetBar.ButtonX btnToken18;
		private DevComponents.DotNetBar.ButtonX btnToken19;
		public DevComponents.DotNetBar.Controls.CheckBoxX chb_insurance_assign;
		public DevComponents.DotNetBar.Controls.CheckBoxX chb_taxation;
		public DevComponents.DotNetBar.Controls.CheckBoxX chb_insurance;
		public DevComponents.DotNetBar.Controls.CheckBoxX chb_insurance_unassign;
		private _MyExtRichTextBox rtbResult;
		private System.Windows.Forms.Panel pnlOptions;
		public CHB chb_view_only;
		private System.Windows.Forms.ToolStripDropDownButton ddbTools;
		private System.Windows.Forms.ToolStripMenuItem mnuImport;
		private System.Windows.Forms.ToolStripMenuItem mnuExport;
		public DevComponents.DotNetBar.Controls.CheckBoxX chb_disable;
	}
}
