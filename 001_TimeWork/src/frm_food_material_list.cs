/*
 * Shows food material rows from the GetFoodMaterialDefinition query in a read-only grid, filters
 * them by typed text, and opens edit and increase/decrease dialogs for the selected row. After a
 * dialog sets its ok flag, the grid is refreshed by calling the Load handler directly, which
 * re-queries the data and binds a new table. Delete first checks for dependent rows, then runs its
 * commands and removes the row from the cached table in place. calc_mande works separately and
 * rewrites a per-workshop total from one query's quantities minus six others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Data.SqlTypes;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
    public class frm_food_material_list : Form
    {
        private DataGridViewX dataGridView1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private TextBoxX Txtfilt;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnIncDec;
        /// <summary>
        /// The table bound to the grid. Load replaces it, so a RowFilter set on the old table's
        /// DefaultView does not carry over until the search text changes again.
        /// </summary>
        DataTable dt = new DataTable();
        private IContainer components = null;

        public frm_food_material_list()
        {
            InitializeComponent();
            Q_System.ApplyTheme(this);
        }

        #region Edit

        /// <summary>
        /// Also used as the refresh routine with null arguments. The ecode column is hidden but
        /// stays in the table, because the edit, delete and increase/decrease handlers read the key
        /// from Cells["ecode"].
        /// </summary>
        private void frm_food_material_list_Load(object sender, EventArgs e)
        {
            Q_System.CheckAccess(this, "");
            MSSQL d = new MSSQL();
            dt = d.Select("GetFoodMaterialDefinition");
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["ecode"].Visible = false;
            dataGridView1.Columns["food_material"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["food_material"].HeaderText = "food_material";
            dataGridView1.Columns["total_save"].DefaultCellStyle.Format = "N2";
            dataGridView1.Columns["total_save"].HeaderText = "total_save";
            dataGridView1.Columns["workshop"].HeaderText = "workshop";
        }

        #endregion
        private void Txtfilt_TextChanged(object sender, EventArgs e)
        {
            // Spaces are trimmed from both ends and apostrophes removed so typed text cannot close
            // the quoted literal. For example, " o'k " becomes "ok" and gives the filter
            // food_material like '%ok%'.
            string txt = Txtfilt.Text.Trim(new char[] { ' ' }).Replace("'", "");
            dt.DefaultView.RowFilter = "food_material like '%" + txt + "%'";
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            frm_food_material frm = new frm_food_material();
            DialogResult dg = frm.ShowDialog();
            // The reload depends only on the dialog's ok flag, not on its DialogResult.
            if (frm.ok)
            {
                frm_food_material_list_Load(null, null);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {           
            // With no selected row the click does nothing; the same guard appears in delete and
            // increase/decrease.
            if (dataGridView1.CurrentRow == null)
                return;
            frm_food_material frm = new frm_food_material();
            frm.ecode = dataGridView1.CurrentRow.Cells["ecode"].Value.ToString();
            DialogResult dg = frm.ShowDialog();
            if (frm.ok)
            {
                frm_food_material_list_Load(null, null);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            // A false answer from the confirmation cancels before any query runs.
            if (Wc_Message.Question("") == false)
            {
                return;
            }

            string ecode = dataGridView1.CurrentRow.Cells["ecode"].Value.ToString();
            MSSQL d = new MSSQL();
            // Any returned row means another record still refers to this food material, so
            // deletion stops with a message.
            DataTable dt1 = d.Select("GetMaterialMasterHavingFoodMaterial" + ecode);
            if (dt1.Rows.Count > 0)
            {
                Wc_Message.Show("VmSzÐÒTŐ żVqæÑ");
                return;

            }
            int iii_e_mainaqure = d.DoCommand("GetFoodMaterialFormul" + ecode, false);
            int iii_e_dahar = d.DoCommand("GetFoodMaterialFormul" + ecode, false);

            // The row is removed from the cached table instead of reloading, and the bound grid
            // drops it. dt.Select finds the row by ecode, and [0] takes the first match.
            dt.Rows.Remove(dt.Select("ecode=" + ecode)[0]);
            Wc_Message.ShowSuccess("S"); 
        }
        #region Eve

        #region reset form
        private void btnReset_Click(object sender, EventArgs e)
        {
            frm_food_material_list_Load(null, null);
        }
        #endregion       

        /// <summary>
        /// An empty food_material leaves both suffixes empty, so each grouped query runs without
        /// one. Per workshop, the total equals the dt8 quantities minus every row of dt2 through
        /// dt7. For example, saves of 10 and 5 with khorak 4 and decrement 2 give 15 - 4 - 2 = 9.
        /// </summary>
        public void calc_mande(string food_material)
        {
            string food_query = "";
            string material_query = "";
            if (food_material != "")
            {
                food_query = "GetFoodMaterialKhorak" + food_material + "food_material_id";
                material_query = "GetFoodMaterialDefinition" + food_material + "material_definition_id";
            }
            MSSQL d = new MSSQL();
            DataTable dt2 = d.Select("GetFoodMaterialKhorakGroup" + food_query);
            DataTable dt3 = d.Select("GetFoodMaterialKhorakMealGroup" + food_query);
            DataTable dt4 = d.Select("GetFoodMaterialKhorakRowCheckoutGroup" + food_query);
            DataTable dt5 = d.Select("GetFoodMaterialKhorakRowRepealGroup" + food_query);
            DataTable dt6 = d.Select("GetFoodMaterialKhorakRowAdditionGroup" + food_query);
            DataTable dt7 = d.Select("GetFoodMaterialKhorakRowDecrementGroup" + food_query);
            DataTable dt8 = d.Select("GetMaterialSaveGroup" + material_query);
            DataTable dt9 = d.Select("GetFactoryConfigAll");
            // This command runs once before the loop, and then the loop writes a value for each
            // workshop.
            int ii = d.DoCommand("UpdateFoodMaterialTotalSave", false);
            // Each row of dt9 is one workshop, and its first column is the id used to match rows
            // in every grouped table.
            for (int i = 0; i < dt9.Rows.Count; i++)
            {
                string workshop_id = dt9.Rows[i][0].ToString();
                // The running total starts at zero for each workshop, so quantities never carry
                // across workshops.
                double dtt = 0;
                DataRow[] dr_Khorak = dt2.Select("workshop_id=" + workshop_id);
                DataRow[] dr_setamMeal = dt3.Select("workshop_id=" + workshop_id);
                DataRow[] dr_CheckoutRow = dt4.Select("workshop_id=" + workshop_id);
                DataRow[] dr_AddRepealRow = dt5.Select("workshop_id=" + workshop_id);
                DataRow[] dr_AdditionRow = dt6.Select("workshop_id=" + workshop_id);
                DataRow[] dr_DecrementRow = dt7.Select("workshop_id=" + workshop_id);
                DataRow[] dr_dt8 = dt8.Select("workshop_id=" + workshop_id);

                for (int j = 0; j < dr_dt8.Length; j++)
                {
                    dtt += Convert.ToDouble(dr_dt8[j]["registration_quantity"].ToString());
                }
                for (int j = 0; j < dr_Khorak.Length; j++)
                {
                    dtt -= Convert.ToDouble(dr_Khorak[j]["registration_quantity"].ToString());
                }
                for (int j = 0; j < dr_setamMeal.Length; j++)
                {
                    dtt -= Convert.ToDouble(dr_setamMeal[j]["registration_quantity"].ToString());
                }
                for (int j = 0; j < dr_CheckoutRow.Length; j++)
                {
                    dtt -= Convert.ToDouble(dr_CheckoutRow[j]["registration_quantity"].ToString());
                }
                for (int j = 0; j < dr_AddRepealRow.Length; j++)
                {
                    dtt -= Convert.ToDouble(dr_AddRepealRow[j]["registration_quantity"].ToString());
                }
                for (int j = 0; j < dr_AdditionRow.Length; j++)
                {
                    dtt -= Convert.ToDouble(dr_AdditionRow[j]["registration_quantity"].ToString());
                }
                for (int j = 0; j < dr_DecrementRow.Length; j++)
                {
                    dtt -= Convert.ToDouble(dr_DecrementRow[j]["registration_quantity"].ToString());
                }
                // The computed total for this workshop is written back, so workshops with no
                // matching rows get 0.
                int iii = d.DoCommand("UpdateFoodMaterialTotalSave" + dtt.ToString() + " where workshop_id=" + workshop_id, false);
            }
        }
        #endregion
        private void btnIncDec_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            // The dialog gets the row key, uses the workshop name as its title, and gets the dze
            // column as vahed.
            frm_food_material_incdec frm = new frm_food_material_incdec();
            frm.food_material_id = dataGridView1.CurrentRow.Cells["ecode"].Value.ToString();
            frm.Text = dataGridView1.CurrentRow.Cells["workshop"].Value.ToString();
            frm.vahed = dataGridView1.CurrentRow.Cells["dze"].Value.ToString();
            frm.ShowDialog();
            if (frm.ok)
            {
                frm_food_material_list_Load(null, null);
            }
        }



        #region Dispose


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// This sets up the layout and wires the handlers: Load, Txtfilt TextChanged, and the four
        /// toolbar buttons. Because Load is wired here, the grid fills the first time the form is
        /// shown. buttonX2 registers F1 as a shortcut, and the form uses right-to-left layout.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_food_material_list));
            this.dataGridView1 = new DataGridViewX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnIncDec = new ToolStripButton();
            this.Txtfilt = new TextBoxX();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.FixedSingle;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridView1.Location = new Point(12, 80);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.RowTemplate.Height = 25;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(760, 369);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.TabStop = false;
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
            this.buttonX1.Location = new Point(12, 455);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new RoundRectangleShapeDescriptor(2);
            this.buttonX1.Size = new Size(90, 25);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.TabStop = false;
            this.buttonX1.Text = "buttonX1";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.BackColor = Color.Transparent;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Cursor = Cursors.Hand;
            this.buttonX2.ImageFixedSize = new Size(16, 16);
            this.buttonX2.ImagePosition = eImagePosition.Left;
            this.buttonX2.Location = new Point(108, 455);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(2);
            this.buttonX2.Shortcuts.Add(eShortcut.F1);
            this.buttonX2.Size = new Size(10, 10);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnIncDec});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(784, 55);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = ((Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageScaling = ToolStripItemImageScaling.None;
            this.btnNew.ImageTransparentColor = Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(52, 52);
            this.btnNew.Text = "New";
            this.btnNew.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(52, 52);
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(52, 52);
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 55);
            // 
            // btnIncDec
            // 
            this.btnIncDec.Image = global::TimeWork.Properties.Resources.inc_dec;
            this.btnIncDec.ImageScaling = ToolStripItemImageScaling.None;
            this.btnIncDec.ImageTransparentColor = Color.Magenta;
            this.btnIncDec.Name = "btnIncDec";
            this.btnIncDec.Size = new Size(100, 52);
            this.btnIncDec.Text = "Increase / Decrease";
            this.btnIncDec.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnIncDec.Click += new EventHandler(this.btnIncDec_Click);
            // 
            // Txtfilt
            // 
            this.Txtfilt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Txtfilt.Border.Class = "TextBoxBorder";
            this.Txtfilt.Border.CornerType = eCornerType.Square;
            this.Txtfilt.FocusHighlightEnabled = true;
            this.Txtfilt.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Txtfilt.Location = new Point(522, 52);
            this.Txtfilt.Margin = new Padding(3, 4, 3, 4);
            this.Txtfilt.Name = "Txtfilt";
            this.Txtfilt.Size = new Size(250, 21);
            this.Txtfilt.TabIndex = 1;
            this.Txtfilt.WatermarkText = "Search";
            this.Txtfilt.TextChanged += new EventHandler(this.Txtfilt_TextChanged);
            // 
            // frm_food_material_list
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.Txtfilt);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_food_material_list";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Food material list";
            this.Load += new EventHandler(this.frm_food_material_list_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
