/*
 * A Windows Forms window lists records from a joined database query in a read-only grid. From its
 * toolbar the user can add, edit, copy and date the selected record, toggle its isAdult flag, and
 * filter the grid as they type. Load runs the query into dataTable_list and binds the grid. Each
 * action that succeeds calls the Load handler again, so the grid is rebuilt from the database.
 * Every action except add reads the hidden onEditCell value of the current row and returns early
 * when there is no current row.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
	public partial class frm_rull_list : Form
	{
		private ToolStrip toolStrip_main;
		private PanelEx panelEx_main;
		private DataGridViewTextBoxColumn column_code;
		private DataGridViewTextBoxColumn column_date;
		private DataGridView dataGridView_list;
		private ToolStripButton toolStripButton_add;
		private ToolStripButton toolStripButton_edit;
		private ToolStripButton toolStripButton_copy;
		private TextBoxX textBoxX_search;
		private ButtonX buttonX_active;
		private ToolStripButton toolStripButton_setDate;
		/// <summary>
		/// Starts as an empty table so the search handler has a DefaultView even before the first
		/// load. Each load replaces it, so the new view has no RowFilter until the search text
		/// changes again.
		/// </summary>
		private DataTable dataTable_list = new DataTable();
		/// <summary>
		/// Stays null here, and Dispose checks for null before disposing it.
		/// </summary>
		private IContainer components = (IContainer)null;
		public frm_rull_list()
		{
			InitializeComponent();

			DomainList.EditTemplate(this);
		}
		private void toolStripButton_add_Click(object a, EventArgs b)
		{
			// Add new
			frm_rull frm = new frm_rull();

			DialogResult dialogResult = frm.ShowDialog();
			// The grid reloads only when the dialog sets ok, whatever DialogResult it returns.
			if (frm.ok)
			{
				frm_rull_list_Load(null, null);
			}
		}
		private void toolStripButton_edit_Click(object a, EventArgs b)
		{
			if (dataGridView_list.CurrentRow == null)
			{
				// Without selecting row
				return;
			}
			frm_rull frm = new frm_rull();
			// The edit dialog gets the hidden onEditCell of the selected row as edit_code.
			frm.edit_code = dataGridView_list.CurrentRow.Cells["onEditCell"].Value.ToString();
			DialogResult dialogResult = frm.ShowDialog();
			if (frm.ok)
			{
				frm_rull_list_Load(null, null);
			}
		}
		private void toolStripButton_copy_Click(object a, EventArgs b)
		{
			if (dataGridView_list.CurrentRow == null)
			{
				// Without selecting row
				return;
			}
			if (EmulatorDictionary.EditTemplate(""))
			{
				string onEditCell = dataGridView_list.CurrentRow.Cells["onEditCell"].Value.ToString();
				QueueAttribute queueAttribute = new QueueAttribute();
				// If workList already has a row with this onEditCell, a message is shown and
				// nothing is copied. Otherwise the stored procedure runs with the doubled-quote
				// value, for example a'b is sent as 'a''b'.
				if (queueAttribute.gye("SELECT TOP (100) PERCENT workList.onEditCell FROM  workList WHERE (workList.onEditCell = '" + onEditCell.Replace("'", "''") + "')").Rows.Count > 0)
				{
					MessageBox.Show(" ");
					return;
				}
				int num = queueAttribute.EditTemplate("EXEC spcisActionsListCopy '" + onEditCell.Replace("'", "''") + "'", false);
				frm_rull_list_Load(null, null);
			}
		}
		private void frm_rull_list_Load(object a, EventArgs b)
		{
			QueueAttribute queueAttribute = new QueueAttribute();
			// The LEFT OUTER JOINs keep workWork rows that have no matching brand, Nays or
			// workList row. isnull turns a missing worksName into ''. Rows are sorted by SMM,
			// highest first.
			dataTable_list = queueAttribute.gye("SELECT     onEditCell, workWork.worksId as onEditBrand, isnull(dbo.worksBrand.worksName, '') as onEditName, fax, bank, discountCount, INN, place, mail, surname, SMM, MGL, SSD, additional, coefficient, timeSQL, workMail,  dbo.Nays.bName, dbo.Nays.bID,  workList.type, workWork.state, workList.isAdult FROM    dbo.workWork LEFT OUTER JOIN dbo.worksBrand ON dbo.workWork.worksId = dbo.worksBrand.worksId LEFT OUTER JOIN dbo.Nays ON dbo.workWork.posts = dbo.Nays.bID LEFT OUTER JOIN workList ON workWork.rootId = workList.workId order by SMM desc ");
			dataGridView_list.DataSource = dataTable_list;
			// These columns are looked up by name after binding. Optional columns that the query
			// does not return are skipped.
			dataGridView_list.Columns["onEditCell"].Visible = false;
			if (dataGridView_list.Columns["onEditState"] != null)
				dataGridView_list.Columns["onEditState"].Visible = false;
			// The column is hidden but stays in the grid, because buttonX_active_Click reads and
			// writes it by name.
			dataGridView_list.Columns["isAdult"].Visible = false;
			if (dataGridView_list.Columns["dates"] != null)
				dataGridView_list.Columns["dates"].HeaderText = "";
			if (dataGridView_list.Columns["onEditcisOwn"] != null)
			{
				dataGridView_list.Columns["onEditcisOwn"].Width = 30;
				dataGridView_list.Columns["onEditcisOwn"].HeaderText = "";
			}
			EditorDictionary.EditTemplate(dataGridView_list, Name);
		}
		private void textBoxX_search_TextChanged(object a, EventArgs b)
		{
			// Typing ab gives the filter searchMemo like '%ab%'. Quotes in the text are doubled so
			// that they do not end the literal.
			dataTable_list.DefaultView.RowFilter = "searchMemo like '%" + textBoxX_search.Text.Replace("'", "''") + "%'";
		}
		private void buttonX_active_Click(object a, EventArgs b)
		{
			if (dataGridView_list.CurrentRow == null)
			{
				return;
			}

			int currentRowIndex = dataGridView_list.CurrentRow.Index;
			string onEditCell = dataGridView_list.CurrentRow.Cells["onEditCell"].Value.ToString();
			QueueAttribute queueAttribute = new QueueAttribute();
			// Only the text "1" counts as set. It becomes "0", and any other value becomes "1".
			// The grid cell and the database row are both changed, and Refresh repaints the grid
			// without running the query again.
			if (dataGridView_list["isAdult", currentRowIndex].Value.ToString() == "1")
			{
				dataGridView_list["isAdult", currentRowIndex].Value = "0";
				int num = queueAttribute.EditTemplate("update workList set isAdult = '0' where onEditCell = '" + onEditCell.Replace("'", "''") + "'", false);
			}
			else
			{
				dataGridView_list["isAdult", currentRowIndex].Value = "1";
				int num = queueAttribute.EditTemplate("update workList set isAdult = '1' where onEditCell = '" + onEditCell.Replace("'", "''") + "'", false);
			}
			dataGridView_list.Refresh();
		}
		private void dataGridView_list_CellDoubleClick(object a, DataGridViewCellEventArgs b)
		{
			// The sender and event arguments are not used, so a double-click behaves the same as
			// pressing Edit.
			toolStripButton_edit_Click(null, null);
		}
		private void frm_rull_list_FormClosing(object a, FormClosingEventArgs b)
		{
			PaneLoader.EditTemplate(dataGridView_list, Name);
		}
		private void toolStripButton_setDate_Click(object a, EventArgs b)
		{
			if (dataGridView_list.CurrentRow == null)
			{
				// Without selecting row
				return;
			}
			frm_textbox frm_textbox = new frm_textbox();
			frm_textbox.Text = "";
			frm_textbox.onEditBrand = "";
			frm_textbox.dates = "";
			DialogResult dialogResult = frm_textbox.ShowDialog();
			// The date is stored only when the dialog sets ok.
			if (frm_textbox.ok == false) return;
			string onEditCell = dataGridView_list.CurrentRow.Cells["onEditCell"].Value.ToString();
			QueueAttribute queueAttribute = new QueueAttribute();
			string error;
			// Writes the dialog's onEditBrand into the dates column of the workList row whose
			// onEditCell matches. On failure the returned error is shown and the grid is not
			// reloaded.
			bool saved = queueAttribute.EditTemplate("workList", "onEditCell", "dates", frm_textbox.onEditBrand, onEditCell, out error);
			if (saved == false)
			{
				MessageBox.Show(error);
				return;
			}

			frm_rull_list_Load(null, null);
			MessageBox.Show("up!");
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		/// <summary>
		/// Because the grid allows a single full-row selection, CurrentRow is the one selected
		/// record that the handlers read. The Load and FormClosing handlers are attached here,
		/// after the controls are created.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frm_rull_list));
			toolStrip_main = new ToolStrip();
			toolStripButton_add = new ToolStripButton();
			toolStripButton_edit = new ToolStripButton();
			toolStripButton_copy = new ToolStripButton();
			panelEx_main = new PanelEx();
			buttonX_active = new ButtonX();
			textBoxX_search = new TextBoxX();
			dataGridView_list = new DataGridView();
			column_code = new DataGridViewTextBoxColumn();
			column_date = new DataGridViewTextBoxColumn();
			toolStripButton_setDate = new ToolStripButton();
			toolStrip_main.SuspendLayout();
			panelEx_main.SuspendLayout();
			((ISupportInitialize)dataGridView_list).BeginInit();
			SuspendLayout();

			toolStrip_main.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			toolStrip_main.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip_main.Items.AddRange(new ToolStripItem[]
			{
				toolStripButton_add,
				toolStripButton_edit,
				toolStripButton_copy,
				toolStripButton_setDate
			});
			toolStrip_main.Location = new Point(0, 0);
			toolStrip_main.Name = "toolStrip_main";
			toolStrip_main.Size = new Size(1384, 68);
			toolStrip_main.TabIndex = 0;
			toolStrip_main.Text = "toolStrip_main";

			toolStripButton_add.Image = Condition.EditTemplate();
			toolStripButton_add.ImageScaling = ToolStripItemImageScaling.None;
			toolStripButton_add.ImageTransparentColor = Color.Magenta;
			toolStripButton_add.Name = "toolStripButton_add";
			toolStripButton_add.Size = new Size(48, 65);
			toolStripButton_add.Text = "";
			toolStripButton_add.TextImageRelation = TextImageRelation.ImageAboveText;
			toolStripButton_add.Click += new EventHandler(toolStripButton_add_Click);

			toolStripButton_edit.Image = VectorTree.EditTemplate();
			toolStripButton_edit.ImageScaling = ToolStripItemImageScaling.None;
			toolStripButton_edit.ImageTransparentColor = Color.Magenta;
			toolStripButton_edit.Name = "toolStripButton_edit";
			toolStripButton_edit.Size = new Size(48, 65);
			toolStripButton_edit.Text = "";
			toolStripButton_edit.TextImageRelation = TextImageRelation.ImageAboveText;
			toolStripButton_edit.Click += new EventHandler(toolStripButton_edit_Click);

			toolStripButton_copy.Image = ProjectStreamMethodDesigner.EditTemplate();
			toolStripButton_copy.ImageScaling = ToolStripItemImageScaling.None;
			toolStripButton_copy.ImageTransparentColor = Color.Magenta;
			toolStripButton_copy.Name = "toolStripButton_copy";
			toolStripButton_copy.Size = new Size(48, 65);
			toolStripButton_copy.Text = "";
			toolStripButton_copy.TextImageRelation = TextImageRelation.ImageAboveText;
			toolStripButton_copy.Click += new EventHandler(toolStripButton_copy_Click);

			panelEx_main.CanvasColor = SystemColors.Control;
			panelEx_main.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			panelEx_main.Controls.Add(buttonX_active);
			panelEx_main.Controls.Add(textBoxX_search);
			panelEx_main.Controls.Add(dataGridView_list);
			panelEx_main.Dock = DockStyle.Fill;
			panelEx_main.Location = new Point(0, 68);
			panelEx_main.Name = "panelEx_main";
			panelEx_main.Size = new Size(1384, 643);
			panelEx_main.Style.Alignment = StringAlignment.Center;
			panelEx_main.Style.BackColor1.Color = Color.White;
			panelEx_main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			panelEx_main.Style.Border = eBorderType.SingleLine;
			panelEx_main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			panelEx_main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			panelEx_main.Style.GradientAngle = 90;
			panelEx_main.TabIndex = 1;

			buttonX_active.AccessibleRole = AccessibleRole.PushButton;
			buttonX_active.BackColor = Color.Transparent;
			buttonX_active.ColorTable = eButtonColor.OrangeWithBackground;
			buttonX_active.Image = ServerEventArgs.EditTemplate();
			buttonX_active.ImageFixedSize = new Size(16, 16);
			buttonX_active.Location = new Point(1274, 3);
			buttonX_active.Name = "buttonX_active";
			buttonX_active.Size = new Size(82, 23);
			buttonX_active.TabIndex = 2;
			buttonX_active.TabStop = false;
			buttonX_active.Text = "ȡ??";
			buttonX_active.Click += new EventHandler(buttonX_active_Click);

			textBoxX_search.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			textBoxX_search.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			textBoxX_search.AutoCompleteSource = AutoCompleteSource.CustomSource;
			textBoxX_search.BackColor = Color.White;
			textBoxX_search.Border.BorderBottom = eStyleBorderType.Solid;
			textBoxX_search.Border.BorderBottomWidth = 1;
			textBoxX_search.Border.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
			textBoxX_search.Border.BorderLeft = eStyleBorderType.Solid;
			textBoxX_search.Border.BorderLeftColorSchemePart = eColorSchemePart.BarDockedBorder;
			textBoxX_search.Border.BorderLeftWidth = 1;
			textBoxX_search.Border.BorderRight = eStyleBorderType.Solid;
			textBoxX_search.Border.BorderRightWidth = 1;
			textBoxX_search.Border.BorderTop = eStyleBorderType.Solid;
			textBoxX_search.Border.BorderTopWidth = 1;
			textBoxX_search.Border.Class = "";
			textBoxX_search.Border.CornerType = eCornerType.Square;
			textBoxX_search.Location = new Point(1010, 3);
			textBoxX_search.Margin = new Padding(3, 4, 3, 4);
			textBoxX_search.Name = "textBoxX_search";
			textBoxX_search.RightToLeft = RightToLeft.Yes;
			textBoxX_search.Size = new Size(258, 23);
			textBoxX_search.TabIndex = 1;
			textBoxX_search.WatermarkText = "";
			textBoxX_search.TextChanged += new EventHandler(textBoxX_search_TextChanged);

			dataGridView_list.AllowUserToAddRows = false;
			dataGridView_list.AllowUserToDeleteRows = false;
			dataGridView_list.AllowUserToOrderColumns = true;
			dataGridView_list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridView_list.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridView_list.BackgroundColor = Color.White;
			dataGridView_list.BorderStyle = BorderStyle.None;
			dataGridView_list.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView_list.Location = new Point(3, 32);
			dataGridView_list.MultiSelect = false;
			dataGridView_list.Name = "dataGridView_list";
			dataGridView_list.ReadOnly = true;
			dataGridView_list.RowHeadersWidth = 51;
			dataGridView_list.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridView_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridView_list.Size = new Size(1378, 608);
			dataGridView_list.TabIndex = 0;
			dataGridView_list.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView_list_CellDoubleClick);
			dataGridView_list.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridView_list_CellFormatting);

			column_code.HeaderText = "";
			column_code.Name = "column_code";
			column_code.Visible = false;
			column_code.Width = 30;

			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.Format = "";
			column_date.DefaultCellStyle = dataGridViewCellStyle;
			column_date.HeaderText = "";
			column_date.Name = "column_date";
			column_date.Width = 100;

			toolStripButton_setDate.Image = WindowDictionaryMethodDesigner.EditTemplate();
			toolStripButton_setDate.ImageScaling = ToolStripItemImageScaling.None;
			toolStripButton_setDate.ImageTransparentColor = Color.Magenta;
			toolStripButton_setDate.Name = "toolStripButton_setDate";
			toolStripButton_setDate.Size = new Size(48, 65);
			toolStripButton_setDate.Text = "";
			toolStripButton_setDate.TextImageRelation = TextImageRelation.ImageAboveText;
			toolStripButton_setDate.Click += new EventHandler(toolStripButton_setDate_Click);

			AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.Window;
			ClientSize = new Size(1384, 711);
			Controls.Add(panelEx_main);
			Controls.Add(toolStrip_main);
			Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			Margin = new Padding(3, 4, 3, 4);
			Name = "frm_rull_list";
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "";
			FormClosing += new FormClosingEventHandler(frm_rull_list_FormClosing);
			Load += new EventHandler(frm_rull_list_Load);
			toolStrip_main.ResumeLayout(false);
			toolStrip_main.PerformLayout();
			panelEx_main.ResumeLayout(false);
			((ISupportInitialize)dataGridView_list).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
