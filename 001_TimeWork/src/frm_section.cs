/*
 * Shows the sections visible to the current user in the treedata grid, loaded from the SQL table
 * `section` and filtered by the user's access filter. Toolbar buttons and double-clicks open modal
 * dialogs to add, edit, delete or move people into a section. Each action checks the dialog's
 * public `ok` flag and calls LoadData to rebind the grid only when it is set. LoadData keeps the
 * selected row position across reloads. Rows whose status is -1 are painted in the configured
 * highlight colours.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_section : Form
	{
		public string select_section_id = "";
		/// <summary>
		/// Set to true only while LoadData replaces the grid's DataSource.
		/// </summary>
		private bool is_loading = false;
		private System.ComponentModel.IContainer components = null;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private DataGridView dv;
		private LabelX labelX1;
		private ToolStripButton toolStripButton5;
		private ToolStripButton toolStripButton4;
		private LabelX labelX2;
		private DataGridView treedata;
		private PanelEx panelEx1;
		private SplitContainer splitContainer1;
		private ToolStripButton toolStripButton7;
		public frm_section()
		{
			InitializeComponent();
			clsQuery.setTheme(this);
			// The open event is logged only when findPermit accepts the "17,8" permission string.
			if (clsQuery.findPermit(user.access_object, "17,8"))
			{
				ClsLog.CreateEvent("open section list");
			}
		}
		private void but_personel_add_Click(object sender, EventArgs e)
		{
			frm_new_section frm_new_section = new frm_new_section();
			DialogResult dialogResult = frm_new_section.ShowDialog();
			bool ok = frm_new_section.ok;
			if (ok == true)
			{
				LoadData();
			}
		}
		/// <summary>
		/// Remembers the selected row index, 0 when nothing is selected, then rebinds. It
		/// re-selects that index and finally calls CloneSymbol, the handler also wired to
		/// SelectionChanged.
		/// </summary>
		private void LoadData()
		{
			MSSQL database = new MSSQL();
			int row_index = 0;
			if (treedata.CurrentRow != null)
			{
				row_index = treedata.CurrentRow.Index;
			}
			is_loading = true;
			treedata.DataSource = database.Select(
				"select id, name, remark, sort_key, status from section where " +
				user.get_access_filter(user.access_kind.section) +
				" order by sort_key, id");
			// These lookups need the query to return columns named exactly id, status and name.
			treedata.Columns["id"].Visible = false;
			treedata.Columns["status"].Visible = false;
			treedata.Columns["name"].HeaderText = "部门名称";
			is_loading = false;
			// An index that no longer exists throws, and the exception is swallowed. For example,
			// if row 5 was selected and only 5 rows (0–4) remain, nothing is re-selected.
			try
			{
				treedata["name", row_index].Selected = true;
			}
			catch
			{
			}
			CloneSymbol(null, null);
		}
		private void frm_section_Load(object sender, EventArgs e)
		{
			// The transfer button is shown only when the advanced option is on.
			toolStripButton2.Visible = system.option.app_advance;
			LoadData();
		}
		private void but_delete_Click(object sender, EventArgs e)
		{
			if (treedata.CurrentRow == null)
			{
				return;
			}
			// Cells[0] is the id column, because id comes first in LoadData's select.
			string section_id = treedata.CurrentRow.Cells[0].Value.ToString();
			string section_name = treedata.CurrentRow.Cells["name"].Value.ToString();
			if (section_id == "")
			{
				return;
			}
			if (!ClsMessage.ConfirmDelete(""))
			{
				return;
			}
			// When DeleteRecord returns anything but "ok", the event is logged and the delete
			// dialog opens for this section instead.
			string result = ClsCommon.DeleteRecord("section", section_id, "id");
			if (result == "ok")
			{
				LoadData();
			}
			else
			{
				ClsLog.CreateEvent("delete section: '" + section_name + "'");
				frm_change_section_delete frm_change_section_delete = new frm_change_section_delete();
				frm_change_section_delete.Text = ClsInterfaceText.GetLanguageText("DeleteDepartment", section_name);
				frm_change_section_delete.section_id = section_id;
				DialogResult dialogResult = frm_change_section_delete.ShowDialog();
				if (frm_change_section_delete.ok)
				{
					LoadData();
				}
			}
		}
		/// <summary>
		/// Row index -1 is the header. The code cell must parse as an integer or Convert throws.
		/// The value is stored in main.personel_.prow before the form closes.
		/// </summary>
		private void dv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1)
			{
				return;
			}
			main.personel_.prow = Convert.ToInt32(dv.CurrentRow.Cells["code"].Value.ToString());
			main.refresh_personel();
			Close();
		}
		private void treeView1_DoubleClicked(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1)
			{
				return;
			}
			frm_new_section frm_new_section = new frm_new_section();
			// The double-clicked row's id is passed as edit_code.
			frm_new_section.edit_code = treedata["id", e.RowIndex].Value.ToString();
			DialogResult dialogResult = frm_new_section.ShowDialog();
			bool ok = frm_new_section.ok;
			if (ok == true)
			{
				LoadData();
			}
		}
		private void but_edit_Click(object sender, EventArgs e)
		{
			if (treedata.CurrentCell == null)
			{
				return;
			}
			// Builds event args from the current cell so editing reuses the double-click path.
			treeView1_DoubleClicked(null, new DataGridViewCellEventArgs(treedata.CurrentCell.ColumnIndex, treedata.CurrentCell.RowIndex));
		}
		private void but_to_sec_trans_Click(object sender, EventArgs e)
		{
			if (treedata.CurrentRow == null)
			{
				return;
			}
			DialogResult selectResult = new frm_select_person().ShowDialog();
			// The section dialog opens only if the static row_list, read after the person picker
			// closes, holds at least one entry.
			if (frm_select_person.row_list.Count > 0)
			{
				frm_change_personel_section frm_change_personel_section = new frm_change_personel_section();
				frm_change_personel_section.section_id = treedata.CurrentRow.Cells["id"].Value.ToString();
				DialogResult dialogResult = frm_change_personel_section.ShowDialog();
				if (frm_change_personel_section.ok)
				{
					main.refresh_personel();
					MessageBox.Show("Operation completed.");
					CloneSymbol(null, null);
				}
			}
		}
		private void but_personel_delete_Click(object sender, EventArgs e)
		{
			if (treedata.CurrentRow == null)
			{
				return;
			}
			string section_id = treedata.CurrentRow.Cells[0].Value.ToString();
			string section_name = treedata.CurrentRow.Cells["name"].Value.ToString();
			// Opens the delete dialog directly, without trying DeleteRecord first, and titles it
			// with the "ResignEmployee" text.
			frm_change_section_delete frm_change_section_delete = new frm_change_section_delete();
			frm_change_section_delete.Text = ClsInterfaceText.GetLanguageText("ResignEmployee", section_name);
			frm_change_section_delete.section_id = section_id;
			DialogResult dialogResult = frm_change_section_delete.ShowDialog();
			if (frm_change_section_delete.ok)
			{
				LoadData();
			}
		}
		private void treedata_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Runs for every cell, so a status -1 row is coloured across all its cells.
			bool flag = treedata["status", e.RowIndex].Value.ToString() == "-1";
			if (flag)
			{
				e.CellStyle.BackColor = system.setting.ShowBackgroundColors;
				e.CellStyle.SelectionBackColor = system.setting.ShowSelectionBackgroundColors;
			}
		}
		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Besides layout, this wires every toolbar and grid event handler; the handlers work only
		/// after it has run.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frm_section));
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton7 = new ToolStripButton();
			this.labelX2 = new LabelX();
			this.treedata = new DataGridView();
			this.dv = new DataGridView();
			this.labelX1 = new LabelX();
			this.panelEx1 = new PanelEx();
			this.splitContainer1 = new SplitContainer();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.treedata).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dv).BeginInit();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.toolStrip1.Items.AddRange(new ToolStripItem[5] {
				this.toolStripButton1,
				this.toolStripButton4,
				this.toolStripButton5,
				this.toolStripButton2,
				this.toolStripButton7
			});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(544, 29);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
			this.toolStripButton1.Text = "添加";
			this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton1.Click += new EventHandler(but_personel_add_Click);
			this.toolStripButton4.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton4.Image");
			this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(17, 23);
			this.toolStripButton4.Text = "6";
			this.toolStripButton4.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton4.Click += new EventHandler(but_edit_Click);
			this.toolStripButton5.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton5.Image");
			this.toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(71, 23);
			this.toolStripButton5.Text = "撤销删除";
			this.toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton5.Click += new EventHandler(but_delete_Click);
			this.toolStripButton2.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton2.Image");
			this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(71, 23);
			this.toolStripButton2.Text = "转入部门";
			this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton2.ToolTipText = "";
			this.toolStripButton2.Click += new EventHandler(but_to_sec_trans_Click);
			this.toolStripButton7.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton7.Image");
			this.toolStripButton7.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(23, 23);
			this.toolStripButton7.Text = "返回";
			this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton7.Click += new EventHandler(but_personel_delete_Click);
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(122, 55);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(106, 23);
			this.labelX2.TabIndex = 3;
			this.labelX2.Text = "部门信息：";
			this.treedata.AllowUserToAddRows = false;
			this.treedata.AllowUserToDeleteRows = false;
			this.treedata.AllowUserToResizeRows = false;
			this.treedata.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.treedata.BackgroundColor = System.Drawing.Color.White;
			this.treedata.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.treedata.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.treedata.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treedata.Location = new System.Drawing.Point(0, 0);
			this.treedata.MultiSelect = false;
			this.treedata.Name = "treedata";
			this.treedata.ReadOnly = true;
			this.treedata.RowHeadersWidth = 20;
			this.treedata.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.treedata.Size = new System.Drawing.Size(351, 230);
			this.treedata.TabIndex = 12;
			this.treedata.CellDoubleClick += new DataGridViewCellEventHandler(this.treeView1_DoubleClicked);
			this.treedata.CellFormatting += new DataGridViewCellFormattingEventHandler(this.treedata_CellFormatting);
			this.treedata.SelectionChanged += new EventHandler(this.CloneSymbol);
			this.dv.AllowUserToAddRows = false;
			this.dv.AllowUserToDeleteRows = false;
			this.dv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dv.BackgroundColor = System.Drawing.Color.White;
			this.dv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dv.Location = new System.Drawing.Point(0, 0);
			this.dv.Name = "dv";
			this.dv.ReadOnly = true;
			this.dv.RowHeadersWidth = 20;
			this.dv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dv.Size = new System.Drawing.Size(82, 239);
			this.dv.TabIndex = 11;
			this.dv.CellDoubleClick += new DataGridViewCellEventHandler(this.dv_CellDoubleClick);
			this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(-1, -2);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(124, 42);
			this.labelX1.TabIndex = 6;
			this.labelX1.Text = "部门列表:";
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.splitContainer1);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(0, 29);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(544, 387);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 4;
			this.panelEx1.Text = "";
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.treedata);
			this.splitContainer1.Panel1.RightToLeft = RightToLeft.No;
			this.splitContainer1.Panel2.Controls.Add(this.labelX2);
			this.splitContainer1.Panel2.Controls.Add(this.labelX1);
			this.splitContainer1.Panel2.Controls.Add(this.dv);
			this.splitContainer1.Panel2.RightToLeft = RightToLeft.No;
			this.splitContainer1.Size = new System.Drawing.Size(543, 311);
			this.splitContainer1.SplitterDistance = 67;
			this.splitContainer1.TabIndex = 3;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(544, 416);
			this.Controls.Add(this.panelEx1);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "frm_section";
			this.RightToLeft = RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "部门列表";
			this.Load += new EventHandler(this.frm_section_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.treedata).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dv).EndInit();
			this.panelEx1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
