/*
 * A report window that loads rows for a chosen date, group and kind into a grid, totals their
 * quantity, and lets the user tick rows and print them. On load it fills the date and both
 * drop-downs. Reload builds a query from those three inputs and gets a DataTable through
 * G_report_reserve. It then rewrites one display value per row, binds the table and ticks every
 * row. The check/uncheck buttons act on the checkbox column. The two print buttons hand the grid,
 * plus the date and kind or the title and filter, to other forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_report_reserve : Form
    {
        /// <summary>
        /// Taken from the form's Text just before the grid preview opens.
        /// </summary>
        private string report_title;
        /// <summary>
        /// Set only by reload, so it stays null if the grid preview is opened before the first
        /// reload.
        /// </summary>
        private string report_filter;
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip;
        private ToolStripButton btn_reload;
        private ToolStripButton btn_print;
        private ToolStripButton btn_print_grid;
        private GroupBox grp_report;
        private DataGridView dgv_report;
        private DataGridViewCheckBoxColumn col_check;
        private DataGridViewTextBoxColumn col_field1;
        private DataGridViewTextBoxColumn col_field2;
        private DataGridViewTextBoxColumn col_field3;
        private DataGridViewTextBoxColumn col_field4;
        private DataGridViewTextBoxColumn col_field5;
        private DataGridViewTextBoxColumn col_field6;
        private DataGridViewTextBoxColumn col_quantity;
        private DataGridViewTextBoxColumn col_details;
        private DataGridViewTextBoxColumn col_field7;
        private DataGridViewTextBoxColumn col_field8;
        private DataGridViewCheckBoxColumn unused_col_check;
        private DataGridViewTextBoxColumn unused_col1;
        private DataGridViewTextBoxColumn unused_col2;
        private DataGridViewTextBoxColumn unused_col3;
        private DataGridViewTextBoxColumn unused_col4;
        private DataGridViewTextBoxColumn unused_col5;
        private DataGridViewTextBoxColumn unused_col6;
        private DataGridViewTextBoxColumn unused_col_quantity;
        private DataGridViewTextBoxColumn unused_col7;
        private DataGridViewTextBoxColumn unused_col8;
        private DataGridViewTextBoxColumn unused_col9;
        private DevComponents.DotNetBar.LabelX lblTag;
        private DevComponents.DotNetBar.ButtonX btn_check_all;
        private DevComponents.DotNetBar.ButtonX btn_uncheck_all;
        private DevComponents.DotNetBar.ButtonX btn_close;
        private DevComponents.DotNetBar.PanelEx panel_main;
        private CHB chk_option;
        private CB cmb_group;
        private CAL mtb_date;
        private CB cmb_jetton_kind;

        public frm_report_reserve()
        {
            InitializeComponent();
            Theme.AddControlTheme(this);
        }

        /// <summary>
        /// Turning off AutoGenerateColumns keeps the grid to its designer columns; bound values
        /// reach them only through DataPropertyName, as with the quantity column.
        /// </summary>
        private void frm_report_reserve_Load(object sender, EventArgs e)
        {
            mtb_date.Text = main.FDate;
            cmb_group.LoadItems("", null);
            cmb_jetton_kind.LoadItems("", null);
            cmb_group.ShowAllItem = true;
            cmb_jetton_kind.ShowAllItem = true;
            btn_print_grid.Visible = options.jetton_print_group;
            dgv_report.AutoGenerateColumns = false;
        }

        private void btn_reload_Click(object sender, EventArgs e)
        {
            // Stops before any query or cursor change when COMMON.IsEmpty judges the date box
            // empty.
            if (COMMON.IsEmpty(mtb_date, true)) return;
            report_filter = "" + mtb_date.Text + "" + cmb_jetton_kind.Text;
            this.Cursor = Cursors.WaitCursor;
            G_report_reserve d_jetton_reserve = new G_report_reserve();
            d_jetton_reserve.blnSearch();
            // Convert.ToString turns a null SelectedValue into an empty string, so the Replace
            // calls below cannot throw on it.
            string id_jetton_kind = Convert.ToString(cmb_jetton_kind.SelectedValue);
            string id_group = Convert.ToString(cmb_group.SelectedValue);
            string group_condition = "";
            // An empty group id adds no group condition. Single quotes are doubled so the value
            // stays inside its quoted literal.
            if (id_group != "") group_condition = "" + id_group.Replace("'", "''") + "";
            string sql = "" + Convert.ToString(mtb_date.Text).Replace("'", "''") + "" + group_condition + ""
                + id_jetton_kind.Replace("'", "''") + "";
            DataTable listResult = d_jetton_reserve.GetDataTable(sql);
            int count = 0;
            for (int i = 0; i < listResult.Rows.Count; i++)
            {
                DataRow row = listResult.Rows[i];
                // Each row gets one value built by joining seven values from the same row. This is
                // done in the DataTable before binding, so the grid shows the joined text.
                row[""] = Convert.ToString(listResult.Rows[i][""]) + ""
                    + Convert.ToString(listResult.Rows[i][""]) + ""
                    + Convert.ToString(listResult.Rows[i][""]) + ""
                    + Convert.ToString(listResult.Rows[i][""]) + ""
                    + Convert.ToString(listResult.Rows[i][""]) + ""
                    + Convert.ToString(listResult.Rows[i][""]) + ""
                    + Convert.ToString(listResult.Rows[i][""]);
                // The footer total sums the quantity column ("initialVersion", also bound to
                // col_quantity) over every loaded row, ticked or not. A DBNull quantity is skipped,
                // and Convert.ToInt32 throws on text that is not an integer.
                if (!Convert.IsDBNull(listResult.Rows[i]["initialVersion"]))
                    count += Convert.ToInt32(listResult.Rows[i]["initialVersion"]);
            }
            // Binding happens only after the loop, so the grid shows the rewritten rows and the
            // total matches them.
            dgv_report.DataSource = listResult;
            //记录总数
            lblTag.Text = "已有" + count.ToString();
            this.Cursor = Cursors.Default;
            d_jetton_reserve.Close();
            // Every fresh result starts with all rows ticked. Null arguments are fine because the
            // handler ignores them.
            btn_check_all_Click(null, null);
        }

        private void btn_print_grid_Click(object sender, EventArgs e)
        {
            report_title = this.Text;
            frm_PrintPreview preview = new frm_PrintPreview();
            preview.ShowPreview(dgv_report, "", "", "", report_title, report_filter, "", false);
        }

        /// <summary>
        /// Public, so other code can tick all rows. It walks RowCount, which holds no blank new-row
        /// line because AllowUserToAddRows is false.
        /// </summary>
        public void btn_check_all_Click(object sender, EventArgs e)
        {
            for (int z = 0; z < dgv_report.RowCount; z++)
            {
                // Indexes by COMMON.strChecked, the name given to the checkbox column. A cell
                // whose value reads as null is first set to false, then overwritten on the next
                // line.
                if (AsciiProtocol.GetControlValue(dgv_report[COMMON.strChecked, z]) == null) dgv_report[COMMON.strChecked, z].Value = false;
                dgv_report[COMMON.strChecked, z].Value = true;
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // The print form gets this grid object itself, with its tick state, plus the date text
            // and the kind's id and display text.
            frm_print_jetton_list part = new frm_print_jetton_list();
            part.dgv_report = dgv_report;
            part.date = mtb_date.Text;

            part.jetton_kind_id = Convert.ToString(cmb_jetton_kind.SelectedValue);
            part.jetton_kind = cmb_jetton_kind.Text;
            DialogResult search = part.ShowDialog();
        }

        private void btn_uncheck_all_Click(object sender, EventArgs e)
        {
            // Mirror of the tick-all loop: the same null handling, then every checkbox cell is set
            // to false.
            for (int z = 0; z < dgv_report.RowCount; z++)
            {
                if (AsciiProtocol.GetControlValue(dgv_report[COMMON.strChecked, z]) == null) dgv_report[COMMON.strChecked, z].Value = false;
                dgv_report[COMMON.strChecked, z].Value = false;
            }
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
        /// Builds the layout. The toolbar holds reload and both print buttons, and the panel holds
        /// the filters, the grid and the bottom buttons. Eleven columns are added to the grid,
        /// starting with the checkbox column.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle quantityStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_reserve));
            DataGridViewCellStyle unusedQuantityStyle = new DataGridViewCellStyle();
            this.toolStrip = new ToolStrip();
            this.btn_reload = new ToolStripButton();
            this.btn_print = new ToolStripButton();
            this.btn_print_grid = new ToolStripButton();
            this.dgv_report = new DataGridView();
            this.col_check = new DataGridViewCheckBoxColumn();
            this.col_field1 = new DataGridViewTextBoxColumn();
            this.col_field2 = new DataGridViewTextBoxColumn();
            this.col_field3 = new DataGridViewTextBoxColumn();
            this.col_field4 = new DataGridViewTextBoxColumn();
            this.col_field5 = new DataGridViewTextBoxColumn();
            this.col_field6 = new DataGridViewTextBoxColumn();
            this.col_quantity = new DataGridViewTextBoxColumn();
            this.col_details = new DataGridViewTextBoxColumn();
            this.col_field7 = new DataGridViewTextBoxColumn();
            this.col_field8 = new DataGridViewTextBoxColumn();
            this.grp_report = new GroupBox();
            this.lblTag = new DevComponents.DotNetBar.LabelX();
            this.btn_check_all = new DevComponents.DotNetBar.ButtonX();
            this.btn_uncheck_all = new DevComponents.DotNetBar.ButtonX();
            this.btn_close = new DevComponents.DotNetBar.ButtonX();
            this.panel_main = new DevComponents.DotNetBar.PanelEx();
            this.chk_option = new CHB();
            this.cmb_group = new CB();
            this.mtb_date = new CAL();
            this.cmb_jetton_kind = new CB();
            this.unused_col_check = new DataGridViewCheckBoxColumn();
            this.unused_col1 = new DataGridViewTextBoxColumn();
            this.unused_col2 = new DataGridViewTextBoxColumn();
            this.unused_col3 = new DataGridViewTextBoxColumn();
            this.unused_col4 = new DataGridViewTextBoxColumn();
            this.unused_col5 = new DataGridViewTextBoxColumn();
            this.unused_col6 = new DataGridViewTextBoxColumn();
            this.unused_col_quantity = new DataGridViewTextBoxColumn();
            this.unused_col7 = new DataGridViewTextBoxColumn();
            this.unused_col8 = new DataGridViewTextBoxColumn();
            this.unused_col9 = new DataGridViewTextBoxColumn();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).BeginInit();
            this.grp_report.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.btn_reload,
            this.btn_print,
            this.btn_print_grid});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip";
            // 
            // btn_reload
            // 
            this.btn_reload.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_reload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_reload.Name = "btn_reload";
            this.btn_reload.Size = new System.Drawing.Size(60, 22);
            this.btn_reload.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_reload.Click += new EventHandler(this.btn_reload_Click);
            // 
            // btn_print
            // 
            this.btn_print.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(60, 22);
            this.btn_print.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_print.Click += new EventHandler(this.btn_print_Click);
            // 
            // btn_print_grid
            // 
            this.btn_print_grid.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_print_grid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print_grid.Name = "btn_print_grid";
            this.btn_print_grid.Size = new System.Drawing.Size(60, 22);
            this.btn_print_grid.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_print_grid.Click += new EventHandler(this.btn_print_grid_Click);
            // 
            // dgv_report
            // 
            this.dgv_report.AllowUserToAddRows = false;
            this.dgv_report.AllowUserToDeleteRows = false;
            this.dgv_report.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_report.BorderStyle = BorderStyle.None;
            this.dgv_report.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_report.Columns.AddRange(new DataGridViewColumn[] {
            this.col_check,
            this.col_field1,
            this.col_field2,
            this.col_field3,
            this.col_field4,
            this.col_field5,
            this.col_field6,
            this.col_quantity,
            this.col_details,
            this.col_field7,
            this.col_field8});
            this.dgv_report.Dock = DockStyle.Fill;
            this.dgv_report.Location = new System.Drawing.Point(3, 17);
            this.dgv_report.MultiSelect = false;
            this.dgv_report.Name = "dgv_report";
            this.dgv_report.ReadOnly = false;
            this.dgv_report.RowHeadersVisible = false;
            this.dgv_report.RowTemplate.Height = 23;
            this.dgv_report.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_report.Size = new System.Drawing.Size(754, 320);
            this.dgv_report.TabIndex = 0;
            this.dgv_report.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_report_CellMouseClick);
            // 
            // col_check
            // 
            this.col_check.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col_check.FillWeight = 30F;
            this.col_check.Name = COMMON.strChecked;
            this.col_check.ReadOnly = false;
            this.col_check.Resizable = DataGridViewTriState.False;
            this.col_check.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_check.Width = 30;
            // 
            // col_field1
            // 
            this.col_field1.Name = "col_field1";
            this.col_field1.ReadOnly = true;
            this.col_field1.Visible = false;
            // 
            // col_field2
            // 
            this.col_field2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_field2.Name = "col_field2";
            this.col_field2.ReadOnly = true;
            this.col_field2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col_field3
            // 
            this.col_field3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_field3.FillWeight = 100F;
            this.col_field3.Name = "col_field3";
            this.col_field3.ReadOnly = true;
            this.col_field3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_field3.Width = 120;
            // 
            // col_field4
            // 
            this.col_field4.Name = "col_field4";
            this.col_field4.ReadOnly = true;
            this.col_field4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_field4.Visible = false;
            // 
            // col_field5
            // 
            this.col_field5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_field5.FillWeight = 100F;
            this.col_field5.Name = "col_field5";
            this.col_field5.ReadOnly = true;
            this.col_field5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_field5.Width = 120;
            // 
            // col_field6
            // 
            this.col_field6.Name = "col_field6";
            this.col_field6.ReadOnly = true;
            // 
            // col_quantity
            // 
            this.col_quantity.DataPropertyName = "initialVersion";
            this.col_quantity.DefaultCellStyle = quantityStyle;
            this.col_quantity.FillWeight = 60F;
            this.col_quantity.Name = "col_quantity";
            this.col_quantity.ReadOnly = true;
            this.col_quantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_quantity.Width = 80;
            // 
            // col_details
            // 
            this.col_details.FillWeight = 200F;
            this.col_details.Name = "col_details";
            this.col_details.ReadOnly = true;
            this.col_details.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_details.Width = 250;
            // 
            // col_field7
            // 
            this.col_field7.FillWeight = 80F;
            this.col_field7.Name = "col_field7";
            this.col_field7.ReadOnly = true;
            this.col_field7.Width = 100;
            // 
            // col_field8
            // 
            this.col_field8.FillWeight = 80F;
            this.col_field8.Name = "col_field8";
            this.col_field8.ReadOnly = true;
            this.col_field8.Width = 100;
            // 
            // grp_report
            // 
            this.grp_report.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.grp_report.BackColor = System.Drawing.Color.Transparent;
            this.grp_report.Controls.Add(this.dgv_report);
            this.grp_report.Location = new System.Drawing.Point(12, 40);
            this.grp_report.Name = "grp_report";
            this.grp_report.Size = new System.Drawing.Size(760, 340);
            this.grp_report.TabIndex = 3;
            this.grp_report.TabStop = false;
            // 
            // lblTag
            // 
            this.lblTag.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lblTag.BackColor = System.Drawing.Color.Transparent;
            this.lblTag.BackgroundStyle.Class = "";
            this.lblTag.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTag.Location = new System.Drawing.Point(520, 395);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(250, 23);
            this.lblTag.TabIndex = 7;
            this.lblTag.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTag.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btn_check_all
            // 
            this.btn_check_all.AccessibleRole = AccessibleRole.PushButton;
            this.btn_check_all.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_check_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_check_all.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_check_all.Cursor = Cursors.Hand;
            this.btn_check_all.Image = ((System.Drawing.Image)(resources.GetObject("btn_check_all.Image")));
            this.btn_check_all.Location = new System.Drawing.Point(12, 390);
            this.btn_check_all.Name = "btn_check_all";
            this.btn_check_all.Size = new System.Drawing.Size(100, 30);
            this.btn_check_all.TabIndex = 4;
            this.btn_check_all.Click += new EventHandler(this.btn_check_all_Click);
            // 
            // btn_uncheck_all
            // 
            this.btn_uncheck_all.AccessibleRole = AccessibleRole.PushButton;
            this.btn_uncheck_all.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_uncheck_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_uncheck_all.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_uncheck_all.Cursor = Cursors.Hand;
            this.btn_uncheck_all.Image = ((System.Drawing.Image)(resources.GetObject("btn_uncheck_all.Image")));
            this.btn_uncheck_all.Location = new System.Drawing.Point(118, 390);
            this.btn_uncheck_all.Name = "btn_uncheck_all";
            this.btn_uncheck_all.Size = new System.Drawing.Size(100, 30);
            this.btn_uncheck_all.TabIndex = 5;
            this.btn_uncheck_all.Click += new EventHandler(this.btn_uncheck_all_Click);
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = AccessibleRole.PushButton;
            this.btn_close.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.Location = new System.Drawing.Point(224, 390);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 30);
            this.btn_close.TabIndex = 6;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // panel_main
            // 
            this.panel_main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_main.Controls.Add(this.chk_option);
            this.panel_main.Controls.Add(this.cmb_group);
            this.panel_main.Controls.Add(this.mtb_date);
            this.panel_main.Controls.Add(this.grp_report);
            this.panel_main.Controls.Add(this.cmb_jetton_kind);
            this.panel_main.Controls.Add(this.lblTag);
            this.panel_main.Controls.Add(this.btn_close);
            this.panel_main.Controls.Add(this.btn_check_all);
            this.panel_main.Controls.Add(this.btn_uncheck_all);
            this.panel_main.Dock = DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 25);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(784, 436);
            this.panel_main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_main.Style.BackColor1.Color = System.Drawing.SystemColors.Window;
            this.panel_main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_main.Style.GradientAngle = 90;
            this.panel_main.TabIndex = 1;
            this.panel_main.Text = "panel_main";
            // 
            // chk_option
            // 
            this.chk_option.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chk_option.Location = new System.Drawing.Point(600, 12);
            this.chk_option.Name = "chk_option";
            this.chk_option.Size = new System.Drawing.Size(150, 20);
            this.chk_option.TabIndex = 8;
            // 
            // cmb_group
            // 
            this.cmb_group.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.cmb_group.BackColor = System.Drawing.Color.Transparent;
            this.cmb_group.Location = new System.Drawing.Point(420, 10);
            this.cmb_group.Name = "cmb_group";
            this.cmb_group.Size = new System.Drawing.Size(170, 22);
            this.cmb_group.TabIndex = 2;
            // 
            // mtb_date
            // 
            this.mtb_date.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.mtb_date.BackColor = System.Drawing.Color.Transparent;
            this.mtb_date.Location = new System.Drawing.Point(250, 10);
            this.mtb_date.Name = "mtb_date";
            this.mtb_date.Size = new System.Drawing.Size(160, 22);
            this.mtb_date.TabIndex = 1;
            // 
            // cmb_jetton_kind
            // 
            this.cmb_jetton_kind.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.cmb_jetton_kind.BackColor = System.Drawing.Color.Transparent;
            this.cmb_jetton_kind.Location = new System.Drawing.Point(12, 10);
            this.cmb_jetton_kind.Name = "cmb_jetton_kind";
            this.cmb_jetton_kind.Size = new System.Drawing.Size(230, 22);
            this.cmb_jetton_kind.TabIndex = 0;
            // 
            // unused_col_check
            // 
            this.unused_col_check.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.unused_col_check.DataPropertyName = COMMON.strChecked;
            this.unused_col_check.FillWeight = 30F;
            this.unused_col_check.Name = "unused_col_check";
            this.unused_col_check.ReadOnly = false;
            this.unused_col_check.Resizable = DataGridViewTriState.False;
            this.unused_col_check.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.unused_col_check.Width = 30;
            // 
            // unused_col1
            // 
            this.unused_col1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.unused_col1.FillWeight = 100F;
            this.unused_col1.Name = "unused_col1";
            this.unused_col1.ReadOnly = true;
            this.unused_col1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.unused_col1.Visible = false;
            this.unused_col1.Width = 100;
            // 
            // unused_col2
            // 
            this.unused_col2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.unused_col2.FillWeight = 100F;
            this.unused_col2.Name = "unused_col2";
            this.unused_col2.ReadOnly = true;
            this.unused_col2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.unused_col2.Visible = false;
            this.unused_col2.Width = 100;
            // 
            // unused_col3
            // 
            this.unused_col3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.unused_col3.FillWeight = 100F;
            this.unused_col3.Name = "unused_col3";
            this.unused_col3.ReadOnly = true;
            this.unused_col3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.unused_col3.Visible = false;
            this.unused_col3.Width = 100;
            // 
            // unused_col4
            // 
            this.unused_col4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.unused_col4.FillWeight = 100F;
            this.unused_col4.Name = "unused_col4";
            this.unused_col4.ReadOnly = true;
            this.unused_col4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.unused_col4.Visible = false;
            this.unused_col4.Width = 100;
            // 
            // unused_col5
            // 
            this.unused_col5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.unused_col5.FillWeight = 100F;
            this.unused_col5.Name = "unused_col5";
            this.unused_col5.ReadOnly = true;
            this.unused_col5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.unused_col5.Visible = false;
            this.unused_col5.Width = 100;
            // 
            // unused_col6
            // 
            this.unused_col6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.unused_col6.FillWeight = 100F;
            this.unused_col6.Name = "unused_col6";
            this.unused_col6.ReadOnly = true;
            this.unused_col6.Width = 100;
            // 
            // unused_col_quantity
            // 
            this.unused_col_quantity.DataPropertyName = "initialVersion";
            this.unused_col_quantity.DefaultCellStyle = unusedQuantityStyle;
            this.unused_col_quantity.FillWeight = 60F;
            this.unused_col_quantity.Name = "unused_col_quantity";
            this.unused_col_quantity.ReadOnly = true;
            this.unused_col_quantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.unused_col_quantity.Width = 80;
            // 
            // unused_col7
            // 
            this.unused_col7.FillWeight = 80F;
            this.unused_col7.Name = "unused_col7";
            this.unused_col7.ReadOnly = true;
            this.unused_col7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.unused_col7.Width = 100;
            // 
            // unused_col8
            // 
            this.unused_col8.FillWeight = 80F;
            this.unused_col8.Name = "unused_col8";
            this.unused_col8.ReadOnly = true;
            this.unused_col8.Width = 100;
            // 
            // unused_col9
            // 
            this.unused_col9.FillWeight = 80F;
            this.unused_col9.Name = "unused_col9";
            this.unused_col9.ReadOnly = true;
            this.unused_col9.Width = 100;
            // 
            // frm_report_reserve
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.toolStrip);
            this.Name = "frm_report_reserve";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frm_report_reserve_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
            this.grp_report.ResumeLayout(false);
            this.panel_main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
