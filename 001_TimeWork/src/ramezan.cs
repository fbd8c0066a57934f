/*
 * Shows the rows of tbl_ramezan in a read-only grid, newest date first, with toolbar buttons to
 * add a date range, edit the selected row and delete it. Adding and editing both ask for two
 * values through frm_sdate_edate and run a conflict query before writing. Every successful change
 * calls ramezan_Load again so the grid shows the new table contents. Dialog values pass through
 * SqlText before they are joined into SQL text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public class ramezan : Form
    {
        private GroupBox groupBox1;
        private DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton2;
        public string calendar_name = "";
        private IContainer components = null;

        public ramezan()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls it receives already exist.
            DomainList.EditTemplate(this);
        }

        private void toolStripButton1_Click(object a, EventArgs b)
        {
            frm_sdate_edate frm_sdate_edate1 = new frm_sdate_edate();
            frm_sdate_edate1.sdate = "";
            frm_sdate_edate1.edate = "";
            DialogResult dialogResult = frm_sdate_edate1.ShowDialog();
            // Closing or cancelling the dialog leaves ok false, so nothing is queried.
            if (frm_sdate_edate1.ok == false)
                return;
            QueueAttribute database = new QueueAttribute();
            // The range is start-inclusive and end-exclusive, so an end value equal to the next
            // range's start does not overlap it.
            DataTable dataTable = database.gye("SELECT id,date,calendar_name,holliday,year FROM tbl_ramezan where date>='" + SqlText(frm_sdate_edate1.sdate) + "' and date<'" + SqlText(frm_sdate_edate1.edate) + "' ORDER BY date");
            if (dataTable.Rows.Count > 0)
                GroupEditor.EditTemplate("برای این محل محاسباتی این ماه و سال محاسبات از قبل صورت گرفته است .لذا مجددا محاسبات قفل شود");
            else
            {
                // Copies holliday and date from date_finder over the same bounds as the check
                // above, stores an empty calendar_name and takes year from the date with SQLite's
                // strftime('%Y').
                database.EditTemplate("INSERT INTO tbl_ramezan (calendar_name,holliday,date,year) " + "select '',holliday,date,strftime('%Y',date) from date_finder where date>='" + SqlText(frm_sdate_edate1.sdate) + "' and date<'" + SqlText(frm_sdate_edate1.edate) + "'", true);
                ramezan_Load(a, b);
                AspectLayout.EditTemplate("عملیات با موفقیت انجام شده است ");
                MethodStack.EditTemplate();
            }
        }

        private void ramezan_Load(object a, EventArgs b)
        {
            QueueAttribute database = new QueueAttribute();
            // Columns are generated from this result, so hiding and renaming them must happen
            // after binding.
            this.dataGridView1.DataSource = database.gye("SELECT id,date,calendar_name,holliday,year FROM tbl_ramezan ORDER BY date DESC");
            this.dataGridView1.Columns["id"].Visible = false;
            this.dataGridView1.Columns["date"].HeaderText = "";
            this.dataGridView1.Columns["year"].HeaderText = "";
        }

        private void toolStripButton3_Click(object a, EventArgs b)
        {
            // Guards the CurrentRow read below against an empty grid.
            if (this.dataGridView1.Rows.Count <= 0)
                return;
            int rowIndex = this.dataGridView1.CurrentRow.Index;
            if (EmulatorDictionary.EditTemplate(""))
            {
                QueueAttribute database = new QueueAttribute();
                // The id comes from the hidden id column of the selected row.
                database.EditTemplate("DELETE FROM tbl_ramezan where id=" + this.dataGridView1["id", rowIndex].Value.ToString(), true);
                ramezan_Load(a, b);
                MethodStack.EditTemplate();
            }
        }

        private void dataGridView1_CellMouseDoubleClick(object a, DataGridViewCellMouseEventArgs b)
        {
            // Passes nulls; the handler and ramezan_Load never read their arguments.
            toolStripButton2_Click(null, null);
        }

        private void toolStripButton2_Click(object a, EventArgs b)
        {
            if (this.dataGridView1.CurrentRow == null)
                return;
            frm_sdate_edate frm_sdate_edate1 = new frm_sdate_edate();
            // Here the dialog's sdate holds the row's date and edate holds its year.
            frm_sdate_edate1.sdate = this.dataGridView1.CurrentRow.Cells["date"].Value.ToString();
            frm_sdate_edate1.edate = this.dataGridView1.CurrentRow.Cells["year"].Value.ToString();
            // Captured before the dialog opens, so the update targets the row that was selected.
            string selectedId = this.dataGridView1.CurrentRow.Cells["id"].Value.ToString();
            DialogResult dialogResult = frm_sdate_edate1.ShowDialog();
            if (frm_sdate_edate1.ok == false)
                return;
            QueueAttribute database = new QueueAttribute();
            // id!= leaves the edited row out of its own conflict check.
            DataTable dataTable = database.gye("SELECT id,date,calendar_name,holliday,year FROM tbl_ramezan where date>='" + SqlText(frm_sdate_edate1.edate) + "' and calendar_name='" + SqlText(frm_sdate_edate1.sdate) + "' and id!=" + selectedId);
            if (dataTable.Rows.Count > 0)
                GroupEditor.EditTemplate("برای این محل محاسباتی این ماه و سال محاسبات از قبل صورت گرفته است .لذا مجددا محاسبات قفل شود");
            else
            {
                // Writes sdate into date and edate into year.
                database.EditTemplate(" update tbl_ramezan set date='" + SqlText(frm_sdate_edate1.sdate) + "',year='" + SqlText(frm_sdate_edate1.edate) + "' where id=" + selectedId, true);
                MethodStack.EditTemplate();
                ramezan_Load(a, b);
            }
        }

        private static string SqlText(string value)
        {
            // Null becomes empty, and each quote is doubled, so O'Neil becomes O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (ramezan));
            this.groupBox1 = new GroupBox();
            this.dataGridView1 = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.BackColor = Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1098, 579);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode =  DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = Color.WhiteSmoke;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode =  DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(3, 16);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.SelectionMode =  DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(1092, 560);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellMouseDoubleClick += new  DataGridViewCellMouseEventHandler( this.dataGridView1_CellMouseDoubleClick);
            this.toolStrip1.Font = new Font("B Nazanin", 16f, FontStyle.Regular, GraphicsUnit.Pixel, (byte) 178);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[3]
            {
                this.toolStripButton1,
                this.toolStripButton2,
                this.toolStripButton3
            });
            this.toolStrip1.Location = new Point(0, 489);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1098, 90);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton1.Image =  ((Image) componentResourceManager.GetObject("عملیات جدید.Image"));
            this.toolStripButton1.ImageScaling =  ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(87, 87);
            this.toolStripButton1.Text = "عملیات جدید";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new EventHandler( this.toolStripButton1_Click);
            this.toolStripButton2.Image =  ((Image) componentResourceManager.GetObject("toolStripButton2.Image"));
            this.toolStripButton2.ImageScaling =  ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(87, 87);
            this.toolStripButton2.Text = "ویرایش";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "";
            this.toolStripButton2.Click += new EventHandler( this.toolStripButton2_Click);
            this.toolStripButton3.Image =  ((Image) componentResourceManager.GetObject("حذف.Image"));
            this.toolStripButton3.ImageScaling =  ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(87, 87);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "";
            this.toolStripButton3.Click += new EventHandler( this.toolStripButton3_Click);
            this.AutoScaleMode =  AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(1098, 579);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("B Nazanin", 16f, FontStyle.Regular, GraphicsUnit.Pixel, (byte) 178);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)  componentResourceManager.GetObject("$this.Icon"));
            this.Margin = new Padding(0);
            this.MaximizeBox = false;
            this.Name = "frm_ramezan";
            this.RightToLeft =  RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست تقویم قرنیه ها";
            this.Load += new  EventHandler( this.ramezan_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
