/*
 * Shows personnel rows for the current month and, for the selected person, their list of increase
 * and decrease items, which can be added, edited, deleted or printed. On Load, combo_person is
 * filled; choosing a person queries view_sanavat4 into dt and dataGridView1. Each selection change
 * in dataGridView1 runs button3_Click, which reloads dataGridView2 from view_incdec. Add and edit
 * open frm_incdec_hoghogh_new and reload when it sets ok. Delete sets yearmonth to '0', which the
 * reload query filters out, and txt_x filters dt by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using DevComponents.DotNetBar;
using TimeWork.Properties;

namespace TimeWork
{
    public partial class frm_incdec_hoghogh : Form
    {
        /// <summary>
        /// Result of the last person query; stays null until combo_person_ValueChanged first runs,
        /// which txt_x_TextChanged checks before filtering.
        /// </summary>
        DataTable dt;

        private ToolStrip toolStrip1;
        private PanelEx panelEx1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private ToolStripButton button6;
        private SplitContainer splitContainer1;
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        private ToolStripButton button1;
        private ToolStripButton button2;
        private ToolStripButton button4;
        private CB combo_person;
        private GroupBox groupBox1;
        private TB txt_x;
        private GroupBox groupBox2;
        private IContainer components = null;

        public frm_incdec_hoghogh()
        {
            InitializeComponent();
            Custom_InitializeComponent();
        }


        private void Custom_InitializeComponent()
        {
            desktop_look.apply(this);
        }

        void combo_person_SetIndex(object sender, EventArgs e)
        {
            // Runs on form Load; the list is limited by user.Where for personnel access and
            // ordered by name.
            PERSONNELID.SetIndex(combo_person, "select personnelid,name from personnel where " + user.Where(user.access_kind.prs) + " order by name", null);
        }

        private void txt_x_TextChanged(object sender, TB._EventArgs e)
        {
            if (dt == null) return;

            // Single quotes are removed so the typed text cannot end the quoted literal inside
            // RowFilter.
            string x = txt_x.Text.Trim().Replace("'", "");
            DataView dv = dt.DefaultView;
            // Matches the text both as typed and with the Persian ye swapped for the Arabic ye, so
            // a name stored with either character is found.
            dv.RowFilter = "name like '%" + x.Replace("ی", "ي") + "%' or name like '%" + x + "%'";
        }

        /// <summary>
        /// Wired to dataGridView1.SelectionChanged and also called to reload after add, edit and
        /// delete.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;

            AllClass access = new AllClass();

            // Rows with yearmonth '0' are the ones button2_Click marked as deleted, so they never
            // appear.
            dataGridView2.DataSource = access.SQL("select * from view_incdec where personnelcode=" + Convert.ToString(dataGridView1.CurrentRow.Cells["id"].Value) + " and yearmonth<>'0'");
            dataGridView2.Columns["id"].Visible = false;
            dataGridView2.Columns["personnelcode"].Visible = false;
            dataGridView2.Columns["mablagh"].DefaultCellStyle.Format = "N0";
            // Clears the selection given to the first rows after binding, so edit and delete act
            // only on a row the user picks.
            if (dataGridView2.RowCount > 0) dataGridView2["name", 0].Selected = false;
            if (dataGridView2.RowCount > 1) dataGridView2["name", 1].Selected = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;

            frm_incdec_hoghogh_new frm = new frm_incdec_hoghogh_new();
            // Add mode: the person id goes in prow.
            frm.prow.Add(Convert.ToString(dataGridView1.CurrentRow.Cells["id"].Value));


            DialogResult aa = frm.ShowDialog();
            // The returned DialogResult is ignored; only the form's ok flag triggers a reload.
            if (frm.ok == true) button3_Click(null, null);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (dataGridView2.SelectedRows.Count == 0) return;

            frm_incdec_hoghogh_new frm = new frm_incdec_hoghogh_new();
            // Edit mode: the item id, not the person id, goes in edit_row.
            frm.edit_row.Add(Convert.ToString(dataGridView2.SelectedRows[0].Cells["id"].Value));


            DialogResult aa = frm.ShowDialog();
            if (frm.ok == true) button3_Click(null, null);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView2.SelectedRows.Count == 0) return;
            if (MessageBox.Show("آيا مايل به حذف آیتم هستید؟", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            AllClass access = new AllClass();
            // Soft delete: the row stays in incdec with yearmonth set to '0'.
            int count = access.LogExecuteNonQuery("update incdec set yearmonth='0' where id=" + Convert.ToString(dataGridView2.SelectedRows[0].Cells["id"].Value), false);

            button3_Click(null, null);
        }

        private void combo_person_ValueChanged(object sender, CB._EventArgs e)
        {
            AllClass access = new AllClass();
            string person = "";
            // A selected value of "0" leaves person empty when it is passed to user.Where.
            if (Convert.ToString(combo_person.SelectedValue) != "0") person = Convert.ToString(combo_person.SelectedValue);

            // Rows are limited to main.YearMonth; assigning a new table drops any name filter set
            // through txt_x.
            dt = access.SQL("select * from view_sanavat4 where " + user.Where(main.FDate, "", person, user.access_kind.prs) + " and MONTH='" + main.YearMonth + "'");
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["id"].Visible = false;
            dataGridView1.Columns["personnelid"].Width = 80;
            dataGridView1.Columns["personnelname"].Width = 150;
            if (dataGridView1.RowCount > 0) dataGridView1["personnelid", 0].Selected = false;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;

            // Prints the items grid with the selected person's name as a header text.
            TB_Builder.PrintGrid(TB_Builder.ClassFile(), dataGridView2, "", "", Convert.ToString(dataGridView1.CurrentRow.Cells["personnelname"].Value), "گزارش وضعیت 3 دوره گزارش محاسباتی", "", "", false);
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
        /// Also wires Load to combo_person_SetIndex and dataGridView1.SelectionChanged to
        /// button3_Click.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_incdec_hoghogh));
            toolStrip1 = new ToolStrip();
            button1 = new ToolStripButton();
            button4 = new ToolStripButton();
            button2 = new ToolStripButton();
            button6 = new ToolStripButton();
            panelEx1 = new PanelEx();
            splitContainer1 = new SplitContainer();
            groupBox1 = new GroupBox();
            dataGridView1 = new DataGridView();
            groupBox2 = new GroupBox();
            dataGridView2 = new DataGridView();
            txt_x = new TB();
            combo_person = new CB();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            toolStrip1.SuspendLayout();
            panelEx1.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dataGridView1).BeginInit();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)dataGridView2).BeginInit();
            SuspendLayout();

            toolStrip1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { button1, button4, button2, button6 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(784, 39);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";

            button1.Image = Resources.add;
            button1.ImageScaling = ToolStripItemImageScaling.None;
            button1.ImageTransparentColor = Color.Magenta;
            button1.Name = "button1";
            button1.Size = new Size(64, 36);
            button1.Text = "جدید";
            button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            button1.Click += new EventHandler(button1_Click);

            button4.Image = Resources.edit;
            button4.ImageScaling = ToolStripItemImageScaling.None;
            button4.ImageTransparentColor = Color.Magenta;
            button4.Name = "button4";
            button4.Size = new Size(72, 36);
            button4.Text = "ویرایش";
            button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            button4.Click += new EventHandler(button4_Click);

            button2.Image = Resources.delete;
            button2.ImageScaling = ToolStripItemImageScaling.None;
            button2.ImageTransparentColor = Color.Magenta;
            button2.Name = "button2";
            button2.Size = new Size(58, 36);
            button2.Text = "حذف";
            button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            button2.Click += new EventHandler(button2_Click);

            button6.Image = Resources.print;
            button6.ImageScaling = ToolStripItemImageScaling.None;
            button6.ImageTransparentColor = Color.Magenta;
            button6.Name = "button6";
            button6.Size = new Size(58, 36);
            button6.Text = "چاپ";
            button6.TextImageRelation = TextImageRelation.ImageBeforeText;
            button6.Click += new EventHandler(button6_Click);

            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(splitContainer1);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 39);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(784, 522);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.Color = SystemColors.Window;
            panelEx1.Style.BackColor2.Color = Color.FromArgb(221, 231, 238);
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 1;

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(groupBox1);
            splitContainer1.Panel1.Controls.Add(combo_person);
            splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer1.Panel2.Controls.Add(groupBox2);
            splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer1.Size = new Size(784, 522);
            splitContainer1.SplitterDistance = 300;
            splitContainer1.TabIndex = 0;

            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(txt_x);
            groupBox1.Controls.Add(dataGridView1);
            groupBox1.Location = new Point(3, 33);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(294, 486);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "لیست";

            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = SystemColors.Window;
            dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new Point(6, 47);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 25;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(282, 433);
            dataGridView1.TabIndex = 1;
            dataGridView1.SelectionChanged += new EventHandler(button3_Click);

            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(dataGridView2);
            groupBox2.Location = new Point(3, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(474, 516);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "اقلام";

            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView2.BackgroundColor = SystemColors.Window;
            dataGridView2.BorderStyle = BorderStyle.Fixed3D;
            dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView2.Location = new Point(6, 20);
            dataGridView2.Name = "dataGridView2";
            dataGridView2.ReadOnly = true;
            dataGridView2.RowHeadersWidth = 25;
            dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView2.Size = new Size(462, 490);
            dataGridView2.TabIndex = 0;

            txt_x.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_x.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_x.Location = new Point(6, 20);
            txt_x.Name = "txt_x";
            txt_x.RightToLeft = RightToLeft.Yes;
            txt_x.Size = new Size(282, 21);
            txt_x.TabIndex = 0;
            txt_x.Text = "";
            txt_x._TextChanged += new EventHandler<TB._EventArgs>(txt_x_TextChanged);

            combo_person.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            combo_person.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            combo_person.Location = new Point(3, 6);
            combo_person.Name = "combo_person";
            combo_person.RightToLeft = RightToLeft.Yes;
            combo_person.Size = new Size(294, 21);
            combo_person.TabIndex = 0;
            combo_person.Text = "";
            combo_person._ValueChanged += new EventHandler<CB._EventArgs>(combo_person_ValueChanged);

            Column1.HeaderText = "name";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 150;

            cellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle1.Format = "N0";
            Column2.DefaultCellStyle = cellStyle1;
            Column2.HeaderText = "mablagh";
            Column2.Name = "Column2";
            Column2.Width = 100;

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 561);
            Controls.Add(panelEx1);
            Controls.Add(toolStrip1);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            Name = "frm_incdec_hoghogh";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "افزایش و کاهش حقوق";
            Load += new EventHandler(combo_person_SetIndex);

            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panelEx1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)dataGridView1).EndInit();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)dataGridView2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
