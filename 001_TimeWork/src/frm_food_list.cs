/*
 * Shows the food list from the database in a grid and lets the user filter it by name, add or edit
 * items through the frm_food dialog, delete unused items, and export the grid to Excel. The shared
 * DataTable dt links these steps. query_data fills dt on Load and after every change. The name
 * filter works on dt's DefaultView. Add, edit and delete clear that filter before reloading. A
 * double-click on a row runs edit_food, and cell formatting greys out rows whose state is "1".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
    public class frm_food_list : Form
    {
        private DataGridViewX dataGridViewX1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton_add;
        private ToolStripButton toolStripButton_edit;
        private ToolStripButton toolStripButton_delete;
        private TextBoxX textBoxX1;
        private ToolStripButton toolStripButton_export;
        /// <summary>
        /// Holds the grid's data and is replaced on every query_data call, so any row filter must
        /// be set on the current table.
        /// </summary>
        DataTable dt = new DataTable();
        private IContainer components = null;

        public frm_food_list()
        {
            InitializeComponent();
            DataConvert.MakeFormCenter(this);
        }

        /// <summary>
        /// Wired to Form.Load and called again with null arguments after each change. It hides the
        /// key and state columns and shows price and amount with two decimals, so 3.5 displays as
        /// 3.50. It also deselects the first cell so no row appears chosen when the form opens.
        /// </summary>
        private void query_data(object sender, EventArgs e)
        {
            CDBAccess dba = new CDBAccess();
            dt = dba.get_datatable(manger.QueryFoodList1);
            CommonFun.LoadTableToGridView(this.dataGridViewX1, dt);
            this.dataGridViewX1.Columns["fid"].Visible = false;
            this.dataGridViewX1.Columns["state"].Visible = false;
            this.dataGridViewX1.Columns["price"].DefaultCellStyle.Format = "0.00";
            this.dataGridViewX1.Columns["amount"].DefaultCellStyle.Format = "0.00";
            if (this.dataGridViewX1.RowCount > 0)
                this.dataGridViewX1["goods_name", 0].Selected = false;
        }

        /// <summary>
        /// 按名称过滤
        /// </summary>
        private void filter_text_changed(object sender, EventArgs e)
        {
            // Single quotes are stripped so the key cannot end the quoted literal in the RowFilter
            // expression. For example, "rice'" gives goods_name like '%rice%', and an empty box
            // gives '%%', which matches every row.
            string key = this.textBoxX1.Text.Trim().Replace("'", "");
            dt.DefaultView.RowFilter = "goods_name like '%" + key + "%'";
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void add_food(object sender, EventArgs e)
        {
            frm_food fm = new frm_food();
            fm.ShowDialog();
            // Reloads only when the dialog reports ok, clearing the filter first so the new item
            // is visible.
            if (fm.ok)
            {
                dt.DefaultView.RowFilter = "";
                query_data(null, null);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void edit_food(object sender, EventArgs e)
        {
            if (this.dataGridViewX1.CurrentRow == null)
            {
            }
            else
            {
                frm_food fm = new frm_food();
                // The fid column is hidden but still carries the key that tells frm_food which
                // record to load for editing.
                fm.ecode = this.dataGridViewX1.CurrentRow.Cells["fid"].Value.ToString().Trim();
                fm.ShowDialog();
                if (fm.ok)
                {
                    dt.DefaultView.RowFilter = "";
                    query_data(null, null);
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void delete_food(object sender, EventArgs e)
        {
            if (this.dataGridViewX1.CurrentRow == null)
            {
            }
            else
            {
                // Returns without deleting unless the user confirms.
                if (!DataConvert.ConfirmMessage("")) return;
                string fid = this.dataGridViewX1.CurrentRow.Cells["fid"].Value.ToString().Trim();
                string msg;
                // If food_order still references the item, the check's message is shown and
                // nothing is deleted.
                if (CommonFun.check_record_used("food_order", fid.Trim(), out msg))
                {
                    DataConvert.AlertMessage(msg);
                }
                else
                {
                    CDBAccess dba = new CDBAccess();
                    // Doubling quotes escapes the key for the SQL literal. The item's rows are
                    // then deleted from food_list and from food_price for the same fid.
                    string safe_fid = fid.Replace("'", "''");
                    int n1 = dba.ExecuteSql(string.Format("delete from food_list where fid='{0}'", safe_fid), false);
                    int n2 = dba.ExecuteSql(string.Format("delete from food_price where fid='{0}'", safe_fid), false);
                    dt.DefaultView.RowFilter = "";
                    query_data(null, null);
                    DataConvert.AlertMessage("删除成功!");
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void export_excel(object sender, EventArgs e)
        {
            string title = this.Text;
            // Exports what the grid currently shows, including any active name filter, with the
            // form caption as the title.
            CommonFun.ExportGridToExcel(new SaveFileDialog(), dataGridViewX1, "", "", "", title, "", "", false);
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            edit_food(null, null);
        }

        /// <summary>
        /// 导出文本
        /// </summary>
        private void save_text_list(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "文本文件|*.txt";
            saveFileDialog1.FileName = "food.txt";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
            }
            else
            {
                CDBAccess dba = new CDBAccess();
                DataTable list = dba.get_datatable("select * from food_list");
                StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);
                for (int j = 0; j < list.Rows.Count; j++)
                    sw.WriteLine();
                sw.Close();
                DataConvert.AlertMessage("导出成功!");
            }
        }

        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Called for each cell as it is painted. It reads the hidden state column that
            // query_data loads, and for rows with "1" it sets a grey background, including when
            // the row is selected.
            if (this.dataGridViewX1["state", e.RowIndex].Value.ToString().Trim() == "1")
            {
                e.CellStyle.BackColor = Color.LightGray;
                e.CellStyle.SelectionBackColor = Color.Gray;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dataGridViewX1 = new DataGridViewX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton_add = new ToolStripButton();
            this.toolStripButton_edit = new ToolStripButton();
            this.toolStripButton_delete = new ToolStripButton();
            this.toolStripButton_export = new ToolStripButton();
            this.textBoxX1 = new TextBoxX();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = SystemColors.Window;
            this.dataGridViewX1.BorderStyle = BorderStyle.None;
            this.dataGridViewX1.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new Point(0, 68);
            this.dataGridViewX1.MultiSelect = false;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX1.RowHeadersWidth = 30;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(784, 494);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.TabStop = false;
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.BackColor = Color.Transparent;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Cursor = Cursors.Hand;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.ImageFixedSize = new Size(16, 16);
            this.buttonX1.ImagePosition = eImagePosition.Left;
            this.buttonX1.Location = new Point(600, 36);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new RoundRectangleShapeDescriptor(2);
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.TabStop = false;
            this.buttonX1.Text = "查询";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.BackColor = Color.Transparent;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Cursor = Cursors.Hand;
            this.buttonX2.ImageFixedSize = new Size(16, 16);
            this.buttonX2.ImagePosition = eImagePosition.Left;
            this.buttonX2.Location = new Point(690, 36);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(2);
            this.buttonX2.Shortcuts.Add(eShortcut.F5);
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(24, 24);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton_add,
            this.toolStripButton_edit,
            this.toolStripButton_delete,
            this.toolStripButton_export});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(784, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_add
            // 
            this.toolStripButton_add.Image = Properties.Resources.add;
            this.toolStripButton_add.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_add.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_add.Name = "toolStripButton_add";
            this.toolStripButton_add.Size = new Size(60, 28);
            this.toolStripButton_add.Text = "新增";
            this.toolStripButton_add.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolStripButton_add.Click += new EventHandler(this.add_food);
            // 
            // toolStripButton_edit
            // 
            this.toolStripButton_edit.Image = Properties.Resources.edit;
            this.toolStripButton_edit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_edit.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_edit.Name = "toolStripButton_edit";
            this.toolStripButton_edit.Size = new Size(60, 28);
            this.toolStripButton_edit.Text = "修改";
            this.toolStripButton_edit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolStripButton_edit.Click += new EventHandler(this.edit_food);
            // 
            // toolStripButton_delete
            // 
            this.toolStripButton_delete.Image = Properties.Resources.delete;
            this.toolStripButton_delete.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_delete.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_delete.Name = "toolStripButton_delete";
            this.toolStripButton_delete.Size = new Size(60, 28);
            this.toolStripButton_delete.Text = "删除";
            this.toolStripButton_delete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolStripButton_delete.Click += new EventHandler(this.delete_food);
            // 
            // toolStripButton_export
            // 
            this.toolStripButton_export.Image = Properties.Resources.excel;
            this.toolStripButton_export.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_export.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_export.Name = "toolStripButton_export";
            this.toolStripButton_export.Size = new Size(60, 28);
            this.toolStripButton_export.Text = "导出";
            this.toolStripButton_export.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolStripButton_export.Click += new EventHandler(this.export_excel);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.FocusHighlightEnabled = true;
            this.textBoxX1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxX1.Location = new Point(4, 38);
            this.textBoxX1.Margin = new Padding(3, 3, 3, 3);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(580, 24);
            this.textBoxX1.TabIndex = 2;
            this.textBoxX1.WatermarkText = "输入名称查询";
            this.textBoxX1.TextChanged += new EventHandler(this.filter_text_changed);
            // 
            // frm_food_list
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(784, 562);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_food_list";
            this.RightToLeft = RightToLeft.No;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "菜品列表";
            this.Load += new EventHandler(this.query_data);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
