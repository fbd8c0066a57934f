/*
 * Shows a list of work groups and returns the one the user picks through public fields. On load,
 * Classes.SetData.SetGrid fills a read-only, single-row-select grid using a string from
 * LanguageConfig, and the code column is hidden. Double-clicking a row or pressing Select copies
 * that row's code and name, sets ok to true and closes the form. Cancel closes with ok still
 * false, so callers should check ok before reading code and name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Excel = C1.C1Excel;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public class frm_workgroup_list : Form
    {
        #region Vars
        /// <summary>
        /// Stays false unless a row was chosen, which tells the caller whether code and name hold a
        /// selection.
        /// </summary>
        public bool ok = false;
        public string code = "", name = "";
        private IContainer components = null;
        private PanelEx panelEx1;
        private DataGridView dgdWorkGroupList;
        private PanelEx panelEx2;
        private ButtonX btnCancel;
        private ButtonX btnSelect;
        #endregion
        public frm_workgroup_list()
        {
            InitializeComponent();
            GlobalVars.Fonts_Change(this);
        }
        #region Controls Events

        private void WorkGroup_List_Load(object sender, EventArgs e)
        {
            var conf = new LanguageConfig();
            Classes.SetData.SetGrid(dgdWorkGroupList, conf.GetString("Cb_List_WorkGm_name"));
            // Columns are found by name, so the data SetGrid loads must supply WorkGroupCode and
            // WorkGroupName.
            dgdWorkGroupList.Columns["WorkGroupCode"].Visible = false;
            dgdWorkGroupList.Columns["WorkGroupName"].HeaderText = "Work Group Name";
            GlobalVars.ChangeFontOfGridDataGrid(Classes.SetData.GetCell(dgdWorkGroupList, "WorkGroupName", 0), true);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Nulls are passed because the handler ignores sender and args and reads only
            // CurrentRow.
            dgdWorkGroupList_CellMouseDoubleClick(null, null);
        }

        private void WorkGroup_List_Close(object sender, EventArgs e)
        {
            Close();
        }

        private void dgdWorkGroupList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // With no current row, for example an empty grid, nothing is stored and the form stays
            // open.
            if (dgdWorkGroupList.CurrentRow == null) return;
            this.code = GlobalVars.nulltostring(this.dgdWorkGroupList.CurrentRow.Cells["WorkGroupCode"].Value);
            this.name = GlobalVars.nulltostring(this.dgdWorkGroupList.CurrentRow.Cells["WorkGroupName"].Value);
            this.ok = true;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.btnCancel = new ButtonX();
            this.btnSelect = new ButtonX();
            this.dgdWorkGroupList = new DataGridView();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((ISupportInitialize)(this.dgdWorkGroupList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.dgdWorkGroupList);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(384, 461);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnCancel);
            this.panelEx2.Controls.Add(this.btnSelect);
            this.panelEx2.Location = new Point(3, 415);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(378, 43);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new Point(12, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.WorkGroup_List_Close);
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleRole = AccessibleRole.PushButton;
            this.btnSelect.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSelect.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSelect.Location = new Point(291, 9);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 25);
            this.btnSelect.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // dgdWorkGroupList
            // 
            this.dgdWorkGroupList.AllowUserToAddRows = false;
            this.dgdWorkGroupList.AllowUserToDeleteRows = false;
            this.dgdWorkGroupList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgdWorkGroupList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgdWorkGroupList.BackgroundColor = Color.White;
            this.dgdWorkGroupList.BorderStyle = BorderStyle.None;
            this.dgdWorkGroupList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgdWorkGroupList.Location = new Point(3, 3);
            this.dgdWorkGroupList.MultiSelect = false;
            this.dgdWorkGroupList.Name = "dgdWorkGroupList";
            this.dgdWorkGroupList.ReadOnly = true;
            this.dgdWorkGroupList.RowHeadersWidth = 20;
            this.dgdWorkGroupList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgdWorkGroupList.Size = new Size(378, 409);
            this.dgdWorkGroupList.TabIndex = 0;
            this.dgdWorkGroupList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgdWorkGroupList_CellMouseDoubleClick);
            // 
            // frm_workgroup_list
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(384, 461);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.Name = "frm_workgroup_list";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Work Groups List";
            this.Load += new EventHandler(this.WorkGroup_List_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgdWorkGroupList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
