using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
	public partial class frm_employment_kind
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(frm_employment_kind));
			toolstrip = new ToolStrip();
			Button1 = new ToolStripButton();
			Button2 = new ToolStripButton();
			btnPrior = new ToolStripButton();
			Button3 = new ToolStripButton();
			Button4 = new ToolStripButton();
			Button5 = new ToolStripButton();
			dg_head = new LabelX();
			dg_body = new DataGridView();
			dg_person = new DataGridView();
			titr_person = new LabelX();
			jPersonel = new PanelEx();
			jPersonel_SplitContainer = new System.Windows.Forms.SplitContainer();
			m_conMenus = new ContextMenuStrip(components);
			m_menuNew = new ToolStripMenuItem();
			m_menuDelete = new ToolStripMenuItem();
			CheckBoxSubst = new CHB();
			toolstrip.SuspendLayout();
			(dg_body as ISupportInitialize).BeginInit();
			(dg_person as ISupportInitialize).BeginInit();
			m_conMenus.SuspendLayout();
			jPersonel.SuspendLayout();
			(jPersonel_SplitContainer as ISupportInitialize).BeginInit();
			jPersonel_SplitContainer.Panel1.SuspendLayout();
			jPersonel_SplitContainer.Panel2.SuspendLayout();
			jPersonel_SplitContainer.SuspendLayout();
			SuspendLayout();
			// 
			// toolstrip
			// 
			toolstrip.Dock = DockStyle.Top;
			toolstrip.GripStyle = ToolStripGripStyle.Hidden;
			toolstrip.ImageScalingSize = new Size(24, 24);
			toolstrip.Items.AddRange(new ToolStripItem[] { Button1, Button2, btnPrior, Button3, Button4, Button5 });
			toolstrip.Location = new Point(0, 0);
			toolstrip.Name = "toolstrip";
			toolstrip.Size = new Size(1028, 74);
			toolstrip.TabIndex = 3250;
			toolstrip.Text = "ToolStrip1";
			// 
			// Button1
			// 
			Button1.Image = (Image)resources.GetObject("Button1.Image");
			Button1.ImageScaling = ToolStripItemImageScaling.None;
			Button1.ImageTransparentColor = Color.Magenta;
			Button1.Name = "Button1";
			Button1.Size = new Size(102, 71);
			Button1.Text = "جدید";
			Button1.TextImageRelation = TextImageRelation.ImageAboveText;
			Button1.Click += new EventHandler(Button1_Click);
			// 
			// Button2
			// 
			Button2.Image = (Image)resources.GetObject("Button2.Image");
			Button2.ImageScaling = ToolStripItemImageScaling.None;
			Button2.ImageTransparentColor = Color.Magenta;
			Button2.Name = "Button2";
			Button2.Size = new Size(101, 71);
			Button2.Text = "ویرایش";
			Button2.TextImageRelation = TextImageRelation.ImageAboveText;
			Button2.Click += new EventHandler(Button2_Click);
			// 
			// btnPrior
			// 
			btnPrior.Image = (Image)resources.GetObject("btnPrior.Image");
			btnPrior.ImageScaling = ToolStripItemImageScaling.None;
			btnPrior.ImageTransparentColor = Color.Magenta;
			btnPrior.Name = "btnPrior";
			btnPrior.Size = new Size(77, 71);
			btnPrior.Text = "قبل";
			btnPrior.TextImageRelation = TextImageRelation.ImageAboveText;
			btnPrior.Click += new EventHandler(btnPrior_Click);
			// 
			// Button3
			// 
			Button3.Image = (Image)resources.GetObject("Button3.Image");
			Button3.ImageScaling = ToolStripItemImageScaling.None;
			Button3.ImageTransparentColor = Color.Magenta;
			Button3.Name = "Button3";
			Button3.Size = new Size(84, 71);
			Button3.Text = "حذف";
			Button3.TextImageRelation = TextImageRelation.ImageAboveText;
			Button3.Click += new EventHandler(Button3_Click);
			// 
			// Button4
			// 
			Button4.Image = (Image)resources.GetObject("Button4.Image");
			Button4.ImageScaling = ToolStripItemImageScaling.None;
			Button4.ImageTransparentColor = Color.Magenta;
			Button4.Name = "Button4";
			Button4.Size = new Size(131, 71);
			Button4.Text = "پایان گذاشتن";
			Button4.TextImageRelation = TextImageRelation.ImageAboveText;
			Button4.Click += new EventHandler(Button4_Click);
			// 
			// Button5
			// 
			Button5.Image = (Image)resources.GetObject("Button5.Image");
			Button5.ImageScaling = ToolStripItemImageScaling.None;
			Button5.ImageTransparentColor = Color.Magenta;
			Button5.Name = "Button5";
			Button5.Size = new Size(93, 71);
			Button5.Text = "اقدام";
			Button5.TextImageRelation = TextImageRelation.ImageAboveText;
			Button5.Click += new EventHandler(Button5_Click);
			// 
			// dg_head
			// 
			// 
			// 
			// 
			dg_head.BackgroundStyle.Class = "";
			dg_head.BackgroundStyle.CornerType = eCornerType.Round;
			dg_head.Location = new Point(0, 394);
			dg_head.Name = "dg_head";
			dg_head.Size = new Size(484, 28);
			dg_head.TabIndex = 3253;
			dg_head.TextAlignment = StringAlignment.Center;
			// 
			// dg_body
			// 
			dg_body.AllowUserToAddRows = false;
			dg_body.AllowUserToDeleteRows = false;
			dg_body.AllowUserToResizeRows = false;
			dg_body.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dg_body.BackgroundColor = Color.White;
			dg_body.BorderStyle = BorderStyle.Fixed3D;
			dg_body.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dg_body.Dock = DockStyle.Fill;
			dg_body.Location = new Point(0, 0);
			dg_body.MultiSelect = false;
			dg_body.Name = "dg_body";
			dg_body.ReadOnly = true;
			dg_body.RowHeadersWidth = 25;
			dg_body.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dg_body.Size = new Size(168, 424);
			dg_body.TabIndex = 3254;
			dg_body.CellDoubleClick += new DataGridViewCellEventHandler(dg_body_CellDoubleClick);
			dg_body.CellFormatting += new DataGridViewCellFormattingEventHandler(dg_body_CellFormatting);
			dg_body.SelectionChanged += new EventHandler(CloneSymbol);
			// 
			// dg_person
			// 
			dg_person.AllowUserToAddRows = false;
			dg_person.AllowUserToDeleteRows = false;
			dg_person.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dg_person.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dg_person.BackgroundColor = Color.White;
			dg_person.BorderStyle = BorderStyle.Fixed3D;
			dg_person.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dg_person.ContextMenuStrip = m_conMenus;
			dg_person.Location = new Point(0, 28);
			dg_person.Name = "dg_person";
			dg_person.ReadOnly = true;
			dg_person.RowHeadersWidth = 25;
			dg_person.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dg_person.Size = new Size(856, 362);
			dg_person.TabIndex = 3255;
			dg_person.CellDoubleClick += new DataGridViewCellEventHandler(dg_person_CellDoubleClick);
			// 
			// m_conMenus
			// 
			m_conMenus.Items.AddRange(new ToolStripItem[] { m_menuNew, m_menuDelete });
			m_conMenus.Name = "conMenus";
			m_conMenus.RightToLeft = RightToLeft.Yes;
			m_conMenus.Size = new Size(147, 48);
			// 
			// m_menuNew
			// 
			m_menuNew.Name = "m_menuNew";
			m_menuNew.Size = new Size(146, 22);
			m_menuNew.Text = "صدور حکم جدید";
			m_menuNew.Click += new EventHandler(m_menuNew_Click);
			// 
			// m_menuDelete
			// 
			m_menuDelete.Name = "m_menuDelete";
			m_menuDelete.Size = new Size(146, 22);
			m_menuDelete.Text = "حذف";
			m_menuDelete.Click += new EventHandler(m_menuDelete_Click);
			// 
			// titr_person
			// 
			titr_person.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			// 
			// 
			// 
			titr_person.BackgroundStyle.Class = "";
			titr_person.BackgroundStyle.CornerType = eCornerType.Round;
			titr_person.Location = new Point(0, 0);
			titr_person.Name = "titr_person";
			titr_person.Size = new Size(856, 25);
			titr_person.TabIndex = 3256;
			// 
			// jPersonel
			// 
			jPersonel.CanvasColor = SystemColors.Control;
			jPersonel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			jPersonel.Controls.Add(jPersonel_SplitContainer);
			jPersonel.Dock = DockStyle.Fill;
			jPersonel.Location = new Point(0, 74);
			jPersonel.Name = "jPersonel";
			jPersonel.Size = new Size(1028, 424);
			jPersonel.Style.Alignment = StringAlignment.Center;
			jPersonel.Style.BackColor1.Color = Color.White;
			jPersonel.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			jPersonel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			jPersonel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			jPersonel.Style.GradientAngle = 90;
			jPersonel.TabIndex = 3258;
			// 
			// jPersonel_SplitContainer
			// 
			jPersonel_SplitContainer.Dock = DockStyle.Fill;
			jPersonel_SplitContainer.Location = new Point(0, 0);
			jPersonel_SplitContainer.Name = "jPersonel_SplitContainer";
			// 
			// jPersonel_SplitContainer.Panel1
			// 
			jPersonel_SplitContainer.Panel1.Controls.Add(dg_body);
			jPersonel_SplitContainer.Panel1.RightToLeft = RightToLeft.No;
			// 
			// jPersonel_SplitContainer.Panel2
			// 
			jPersonel_SplitContainer.Panel2.Controls.Add(CheckBoxSubst);
			jPersonel_SplitContainer.Panel2.Controls.Add(dg_head);
			jPersonel_SplitContainer.Panel2.Controls.Add(titr_person);
			jPersonel_SplitContainer.Panel2.Controls.Add(dg_person);
			jPersonel_SplitContainer.Panel2.RightToLeft = RightToLeft.No;
			jPersonel_SplitContainer.Size = new Size(1028, 424);
			jPersonel_SplitContainer.SplitterDistance = 168;
			jPersonel_SplitContainer.TabIndex = 11;
			// 
			// CheckBoxSubst
			// 
			CheckBoxSubst.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			CheckBoxSubst.BackColor = Color.Transparent;
			CheckBoxSubst.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			CheckBoxSubst.Location = new Point(700, 398);
			CheckBoxSubst.Name = "CheckBoxSubst";
			CheckBoxSubst.RightToLeft = RightToLeft.Yes;
			CheckBoxSubst.Size = new Size(150, 20);
			CheckBoxSubst.TabIndex = 3258;
			CheckBoxSubst.CheckStateChanged += new EventHandler<CHB._EventArgs>(CheckBoxSubst_CheckStateChanged);
			// 
			// frm_employment_kind
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackgroundImageLayout = ImageLayout.Stretch;
			ClientSize = new Size(1028, 498);
			Controls.Add(jPersonel);
			Controls.Add(toolstrip);
			Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			Name = "frm_employment_kind";
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "گروهها";
			Load += new EventHandler(EditTemplate);
			toolstrip.ResumeLayout(false);
			toolstrip.PerformLayout();
			(dg_body as ISupportInitialize).EndInit();
			(dg_person as ISupportInitialize).EndInit();
			m_conMenus.ResumeLayout(false);
			jPersonel.ResumeLayout(false);
			jPersonel_SplitContainer.Panel1.ResumeLayout(false);
			jPersonel_SplitContainer.Panel2.ResumeLayout(false);
			(jPersonel_SplitContainer as ISupportInitialize).EndInit();
			jPersonel_SplitContainer.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		private IContainer components = null;
		private ToolStrip toolstrip;
		private ToolStripButton Button1;
		private ToolStripButton Button2;
		private ToolStripButton Button3;
		private ToolStripButton Button4;
		private ToolStripButton Button5;
		private DataGridView dg_body;
		private DevComponents.DotNetBar.LabelX dg_head;
		private ToolStripButton btnPrior;
		private DevComponents.DotNetBar.LabelX titr_person;
		private DataGridView dg_person;
		private DevComponents.DotNetBar.PanelEx jPersonel;
		private System.Windows.Forms.SplitContainer jPersonel_SplitContainer;
		private ContextMenuStrip m_conMenus;
		private ToolStripMenuItem m_menuNew;
		private ToolStripMenuItem m_menuDelete;
		private CHB CheckBoxSubst;
		public frm_employment_kind()
		{
			InitializeComponent();
		}
	}
}
