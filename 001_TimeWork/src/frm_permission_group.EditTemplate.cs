/*
 * Lays out the permission-group form: a toolbar with Save and a Stop button that starts disabled,
 * over a panel where date, time and description inputs sit above the person grid. Everything is
 * right-to-left, and Save, Stop and Load run handlers in the other partial half.
 */
using TimeWork.user_control;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_permission_group
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_save;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn column3;
        private DataGridViewTextBoxColumn column4;
        private DataGridViewTextBoxColumn column5;
        private CAL cal_date;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DGV dgv_person;
        private TB tb_description;
        private TI ti_time;
        private ToolStripButton btn_cancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added to the panel before the group box, so the top-docked box claims its
        /// strip first and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.ti_time = new TI();
            this.tb_description = new TB();
            this.cal_date = new CAL();
            this.toolStrip1 = new ToolStrip();
            this.btn_cancel = new ToolStripButton();
            this.btn_save = new ToolStripButton();
            this.column1 = new DataGridViewTextBoxColumn();
            this.column2 = new DataGridViewTextBoxColumn();
            this.column3 = new DataGridViewTextBoxColumn();
            this.column4 = new DataGridViewTextBoxColumn();
            this.column5 = new DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgv_person = new DGV();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.ti_time);
            this.groupBox1.Controls.Add(this.tb_description);
            this.groupBox1.Controls.Add(this.cal_date);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 4, 3, 4);
            this.groupBox1.Size = new Size(784, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // ti_time
            // 
            this.ti_time.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ti_time.Location = new Point(260, 20);
            this.ti_time.Name = "ti_time";
            this.ti_time.RightToLeft = RightToLeft.Yes;
            this.ti_time.Size = new Size(200, 26);
            this.ti_time.TabIndex = 1;
            this.ti_time.Text = "Time";
            // 
            // tb_description
            // 
            this.tb_description.TextAlign = HorizontalAlignment.Right;
            this.tb_description.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_description.Location = new Point(20, 54);
            this.tb_description.Name = "tb_description";
            this.tb_description.RightToLeft = RightToLeft.Yes;
            this.tb_description.Size = new Size(740, 26);
            this.tb_description.TabIndex = 2;
            this.tb_description.Text = "Description";
            // 
            // cal_date
            // 
            this.cal_date.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cal_date.Location = new Point(520, 20);
            this.cal_date.Name = "cal_date";
            this.cal_date.RightToLeft = RightToLeft.Yes;
            this.cal_date.Size = new Size(240, 26);
            this.cal_date.TabIndex = 0;
            this.cal_date.Text = "Date";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn_cancel,
            this.btn_save});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(784, 39);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_cancel
            // 
            this.btn_cancel.Image = Properties.Resources.cancel;
            this.btn_cancel.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_cancel.ImageTransparentColor = Color.Magenta;
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(60, 36);
            this.btn_cancel.Text = "Stop";
            this.btn_cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_cancel.ToolTipText = "Stop";
            this.btn_cancel.Enabled = false;
            this.btn_cancel.Click += new EventHandler(this.stop_save_click);
            // 
            // btn_save
            // 
            this.btn_save.Image = Properties.Resources.save;
            this.btn_save.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_save.ImageTransparentColor = Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(60, 36);
            this.btn_save.Text = "Save";
            this.btn_save.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new EventHandler(this.btn_save_click);
            // 
            // column1
            // 
            this.column1.DataPropertyName = "column1";
            this.column1.FillWeight = 100F;
            this.column1.HeaderText = "Column 1";
            this.column1.Name = "column1";
            this.column1.ReadOnly = true;
            this.column1.Width = 80;
            // 
            // column2
            // 
            this.column2.DataPropertyName = "column2";
            this.column2.FillWeight = 100F;
            this.column2.HeaderText = "Column 2";
            this.column2.Name = "column2";
            this.column2.ReadOnly = true;
            this.column2.Width = 120;
            // 
            // column3
            // 
            this.column3.DataPropertyName = "column3";
            this.column3.FillWeight = 100F;
            this.column3.HeaderText = "Column 3";
            this.column3.Name = "column3";
            this.column3.ReadOnly = true;
            this.column3.Width = 120;
            // 
            // column4
            // 
            this.column4.DataPropertyName = "column4";
            this.column4.FillWeight = 100F;
            this.column4.HeaderText = "Column 4";
            this.column4.Name = "column4";
            this.column4.ReadOnly = true;
            this.column4.Width = 150;
            // 
            // column5
            // 
            this.column5.DataPropertyName = "column5";
            this.column5.HeaderText = "column5";
            this.column5.Name = "column5";
            this.column5.ReadOnly = true;
            this.column5.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dgv_person);
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 39);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(784, 422);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "";
            // 
            // dgv_person
            // 
            this.dgv_person.Dock = DockStyle.Fill;
            this.dgv_person.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.dgv_person.Location = new Point(0, 90);
            this.dgv_person.Name = "dgv_person";
            this.dgv_person.current_row = 0;
            this.dgv_person.RightToLeft = RightToLeft.Yes;
            this.dgv_person.Size = new Size(784, 332);
            this.dgv_person.TabIndex = 1;
            // 
            // frm_permission_group
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_permission_group";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Group permission";
            this.Load += new EventHandler(this.form_update);
            this.groupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
