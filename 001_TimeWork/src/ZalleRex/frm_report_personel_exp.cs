/*
 * Shows one person's transaction rows for a chosen date range and mode in a grid, and lets the
 * user tick or clear a selection column on every row. The Load handler fills the mode combo. The
 * person button opens frm_select_person, whose static row_list and selected_prow are shared with
 * the load button. The load button reads that person, the range from Report_time and the combo's
 * SelectedValue, builds one query string for LoadTransaction and turns each returned row into a
 * grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TimeWork;
namespace ZalleRex
{
    public partial class frm_report_personel_exp : Form
    {
        private GroupBox groupBox5;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_select_all_left;
        private System.Windows.Forms.ToolStripButton btn_select_one_left;
        private System.Windows.Forms.ToolStripButton btn_select_all_right;
        private DevComponents.DotNetBar.PanelEx panel1;
        private System.Windows.Forms.DataGridView gridTashkil;
        private CB cmb_mode;
        private DevComponents.DotNetBar.ButtonX btn_check_all;
        private DevComponents.DotNetBar.ButtonX button1;
        private DevComponents.DotNetBar.ButtonX btn_execute;
        private uctr_report_range Report_time;
        private DataGridViewTextBoxColumn gridReykv;
        private DataGridViewTextBoxColumn gridRowid;
        private DataGridViewCheckBoxColumn select;
        private DataGridViewTextBoxColumn gridRowid_t;
        private DataGridViewTextBoxColumn start_time;
        private DataGridViewTextBoxColumn end_time;
        private DataGridViewTextBoxColumn in_out;
        private DataGridViewTextBoxColumn readerSn;
        private DataGridViewTextBoxColumn reader_name;
        private DataGridViewTextBoxColumn status;
        private DataGridViewTextBoxColumn description;
        private ToolStripButton btn_remove_select;
        private DataGridViewTextBoxColumn col_name;
        private DataGridViewTextBoxColumn col_personel_id;
        private DataGridViewCheckBoxColumn col_sel;
        private DataGridViewTextBoxColumn col_start_date;
        private DataGridViewTextBoxColumn col_end_date;
        private DataGridViewTextBoxColumn col_group;
        private DataGridViewTextBoxColumn col_start_time;
        private DataGridViewTextBoxColumn col_end_time;
        private DataGridViewTextBoxColumn col_reader;
        private DataGridViewTextBoxColumn col_status;
        private DataGridViewTextBoxColumn col_description;
        private DataGridViewTextBoxColumn col_doubling;
        private DataGridViewTextBoxColumn doubling;

        private System.Data.DataTable tennent_dt = new System.Data.DataTable();
        /// <summary>
        /// Overwritten with Report_time's text on each load that passes the person and range
        /// checks.
        /// </summary>
        private string group_list = "";
        private System.ComponentModel.IContainer components = null;
        public frm_report_personel_exp()
        {
            InitializeComponent();

            // Called after InitializeComponent, once every control and its text exist.
            Controler.Translate(this);
        }
        private void frm_report_personel_exp_Load(object sender, EventArgs e)
        {
            // The load button later reads cmb_mode.SelectedValue into the query, so it relies on
            // this fill having run.
            Generic.fill_cmb_reader(cmb_mode, Generic.get_rootid(1429889), null);
        }
        private void tool_group_report_Click(object sender, EventArgs e)
        {
            // Wired to btn_select_all_left. It passes the grid, the form title and the combo's
            // visible text, not its SelectedValue, to the shared Generic helper.
            Generic.Eto_tashkil_Dictionary_group_tashkil(this, gridTashkil, "", "", "", this.Text, cmb_mode.Text, "", true);
        }
        public void btn_check_all_Click(object sender, EventArgs e)
        {
            // Every row's sel cell ends as the string "True", whatever it held before. The
            // column's ReadOnly flag only blocks user edits, not assignments from code.
            for (int i = 0; i < gridTashkil.RowCount; i++)
            {
                if (gridTashkil["sel", i].Value == null) gridTashkil["sel", i].Value = "false";
                gridTashkil["sel", i].Value = "True";
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Every row's sel cell ends as the string "false".
            for (int i = 0; i < gridTashkil.RowCount; i++)
            {
                if (gridTashkil["sel", i].Value == null) gridTashkil["sel", i].Value = "false";
                gridTashkil["sel", i].Value = "false";
            }
        }
        private void btn_select_all_left_Click(object sender, EventArgs e) { }
        private void gridTashkil_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Bands the rows by index: rows 0, 3 and 6 get the light blue background; row 4 gives
            // 4 % 3 = 1 and keeps the default.
            int integerValue = e.RowIndex;
            if (integerValue % 3 == 0)
            {
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(230, 238, 247);
            }
        }
        #region template
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted literal, e.g. O'Neil
        /// becomes O''Neil; null yields "".
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void tool_select_one_left_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // With no person chosen yet, it opens the selection dialog first; the check below then
            // stops if the dialog still left nothing chosen.
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) tool_SelectPerson_Click(null, null);
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            string start, end;
            // A failed range read stops here and leaves the grid showing the previous load.
            if (Report_time.get_report_range(out start, out end) == false)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            group_list = Report_time.Text;
            DataSets.FunctionClass ClassTime = new DataSets.FunctionClass();
            // Fixed pieces from get_rootid alternate with escaped values in this order: person id,
            // end, start, mode; end comes before start.
            System.Data.DataTable dt = ClassTime.LoadTransaction(string.Concat(new string[]
            {
                Generic.get_rootid(1429994),
                sql_text(frm_select_person.selected_prow["personel_id"].ToString()),
                Generic.get_rootid(1431303),
                sql_text(end),
                Generic.get_rootid(1431364),
                sql_text(start),
                Generic.get_rootid(1431427),
                sql_text(cmb_mode.SelectedValue.ToString()),
                Generic.get_rootid(1431492)
            }));
            // The grid is cleared only once the query has run, so an empty result leaves an empty
            // grid.
            gridTashkil.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows.Add returns the new row's index, which each cell assignment below addresses
                // by column name.
                int rid = gridTashkil.Rows.Add();
                gridTashkil["col_name", rid].Value = dt.Rows[i][Generic.get_rootid(5364)].ToString();
                gridTashkil["col_personel_id", rid].Value = dt.Rows[i]["personel_id"].ToString();
                gridTashkil["col_start_date", rid].Value = dt.Rows[i][Generic.get_rootid(3420)].ToString();
                gridTashkil["col_end_date", rid].Value = dt.Rows[i][Generic.get_rootid(50427)].ToString();
                gridTashkil["col_group", rid].Value = dt.Rows[i][Generic.get_rootid(3523)].ToString();
                gridTashkil["col_start_time", rid].Value = dt.Rows[i][Generic.get_rootid(3614)].ToString();
                gridTashkil["col_end_time", rid].Value = dt.Rows[i][Generic.get_rootid(46220)].ToString();
                gridTashkil["col_reader", rid].Value = dt.Rows[i][Generic.get_rootid(59987)].ToString();
                // The doubling column shows one of two texts, chosen by whether ALLOW_DOUBLING
                // equals the compared value.
                if (dt.Rows[i]["ALLOW_DOUBLING"].ToString() == Generic.get_rootid(301)) gridTashkil["col_doubling", rid].Value = Generic.get_rootid(1328086);
                else gridTashkil["col_doubling", rid].Value = Generic.get_rootid(1115616);
                string sText;
                sText = dt.Rows[i][Generic.get_rootid(60073)].ToString();
                // For the first two type values, the state picks one of three status texts; any
                // other state leaves the status blank. A third type value replaces the reader cell
                // with two joined fields and puts the same fields in the status with a separator.
                // Other types leave the status blank.
                if (sText == Generic.get_rootid(134) || sText == Generic.get_rootid(102))
                {
                    string sState = dt.Rows[i][Generic.get_rootid(60011)].ToString();
                    if (sState == Generic.get_rootid(312)) gridTashkil["col_status", rid].Value = Generic.get_rootid(1356029);
                    else if (sState == Generic.get_rootid(301)) gridTashkil["col_status", rid].Value = Generic.get_rootid(1356044);
                    else if (sState == Generic.get_rootid(304)) gridTashkil["col_status", rid].Value = Generic.get_rootid(1356063);
                }
                else if (sText == Generic.get_rootid(23478))
                {
                    gridTashkil["col_reader", rid].Value = dt.Rows[i][Generic.get_rootid(60032)].ToString() + dt.Rows[i][Generic.get_rootid(60043)].ToString();
                    gridTashkil["col_status", rid].Value = dt.Rows[i][Generic.get_rootid(60032)].ToString() + Generic.get_rootid(64381) + dt.Rows[i][Generic.get_rootid(60043)].ToString();
                }
                gridTashkil["col_description", rid].Value = dt.Rows[i][Generic.get_rootid(46248)].ToString();
            }
            this.Cursor = Cursors.Default;
        }
        private void tool_SelectPerson_Click(object sender, EventArgs e)
        {
            frm_select_person fs = new frm_select_person();
            // Whatever the dialog returns, the caption below is rebuilt from the static row_list
            // count, e.g. 3 rows gives prefix + "3" + suffix.
            DialogResult fsr = fs.ShowDialog();
            btn_select_all_right.Text = Generic.get_rootid(1179457) + frm_select_person.row_list.Rows.Count.ToString() + Generic.get_rootid(3934);
        }
        private void btn_remove_select_Click(object sender, EventArgs e)
        {
            // Calls set_cell_data with "True" on the sel column of every row, whether or not
            // get_cell_data found a value.
            for (int i = 0; i < gridTashkil.RowCount; i++)
            {
                if (gridTashkil.get_cell_data("sel", i) == null) gridTashkil.set_cell_data("sel", i, "True");
                gridTashkil.set_cell_data("sel", i, "True");
            }
        }
        private void btn_execute_Click(object sender, EventArgs e)
        {
            // Calls set_cell_data with "false" on the sel column of every row.
            for (int i = 0; i < gridTashkil.RowCount; i++)
            {
                if (gridTashkil.get_cell_data("sel", i) == null) gridTashkil.set_cell_data("sel", i, "false");
                gridTashkil.set_cell_data("sel", i, "false");
            }
        }
        #endregion

        /// <summary>
        /// Builds the layout: the toolstrip on top, and a panel filling the rest with the range
        /// picker, the mode combo, three buttons and the group box holding the grid. Only the
        /// twelve col_ columns are added to the grid. The check column's Name is "sel", which is
        /// the key the handlers index by. Wires btn_select_all_right to the person dialog,
        /// btn_select_one_left to the load, and btn_select_all_left to the group report.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_personel_exp));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.gridTashkil = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_select_all_right = new System.Windows.Forms.ToolStripButton();
            this.btn_select_one_left = new System.Windows.Forms.ToolStripButton();
            this.btn_remove_select = new System.Windows.Forms.ToolStripButton();
            this.btn_select_all_left = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_check_all = new DevComponents.DotNetBar.ButtonX();
            this.button1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_execute = new DevComponents.DotNetBar.ButtonX();
            this.gridReykv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridRowid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gridRowid_t = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.end_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.in_out = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.readerSn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reader_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doubling = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_time = new uctr_report_range();
            this.cmb_mode = new CB();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_personel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_start_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_end_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_start_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_end_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_reader = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_doubling = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTashkil)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.gridTashkil);
            this.groupBox5.Font = new System.Drawing.Font(Generic.get_rootid(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox5.Location = new System.Drawing.Point(6, 110);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(988, 459);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            // 
            // gridTashkil
            // 
            this.gridTashkil.AllowUserToAddRows = false;
            this.gridTashkil.AllowUserToDeleteRows = false;
            this.gridTashkil.BackgroundColor = System.Drawing.Color.White;
            this.gridTashkil.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTashkil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTashkil.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_name,
            this.col_personel_id,
            this.col_sel,
            this.col_start_date,
            this.col_end_date,
            this.col_group,
            this.col_start_time,
            this.col_end_time,
            this.col_reader,
            this.col_status,
            this.col_description,
            this.col_doubling});
            this.gridTashkil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTashkil.Location = new System.Drawing.Point(3, 20);
            this.gridTashkil.MultiSelect = false;
            this.gridTashkil.Name = "gridTashkil";
            this.gridTashkil.RowHeadersVisible = false;
            this.gridTashkil.RowHeadersWidth = 30;
            this.gridTashkil.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTashkil.Size = new System.Drawing.Size(982, 436);
            this.gridTashkil.TabIndex = 0;
            this.gridTashkil.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTashkil_CellContentClick);
            this.gridTashkil.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridTashkil_CellFormatting);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(Generic.get_rootid(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_select_all_right,
            this.btn_select_one_left,
            this.btn_remove_select,
            this.btn_select_all_left});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_select_all_right
            // 
            this.btn_select_all_right.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_select_all_right.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_select_all_right.Name = "btn_select_all_right";
            this.btn_select_all_right.Size = new System.Drawing.Size(100, 22);
            this.btn_select_all_right.Text = Generic.get_rootid(1179521);
            this.btn_select_all_right.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_select_all_right.ToolTipText = Generic.get_rootid(1179521);
            this.btn_select_all_right.Click += new System.EventHandler(this.tool_SelectPerson_Click);
            // 
            // btn_select_one_left
            // 
            this.btn_select_one_left.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_select_one_left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_select_one_left.Name = "btn_select_one_left";
            this.btn_select_one_left.Size = new System.Drawing.Size(100, 22);
            this.btn_select_one_left.Text = Generic.get_rootid(1127526);
            this.btn_select_one_left.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_select_one_left.Click += new System.EventHandler(this.tool_select_one_left_Click);
            // 
            // btn_remove_select
            // 
            this.btn_remove_select.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_remove_select.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_remove_select.Name = "btn_remove_select";
            this.btn_remove_select.Size = new System.Drawing.Size(100, 22);
            this.btn_remove_select.Text = Generic.get_rootid(1190725);
            this.btn_remove_select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_remove_select.Click += new System.EventHandler(this.btn_remove_select_Click);
            // 
            // btn_select_all_left
            // 
            this.btn_select_all_left.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_select_all_left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_select_all_left.Name = "btn_select_all_left";
            this.btn_select_all_left.Size = new System.Drawing.Size(100, 22);
            this.btn_select_all_left.Text = Generic.get_rootid(1130087);
            this.btn_select_all_left.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_select_all_left.Click += new System.EventHandler(this.tool_group_report_Click);
            // 
            // panel1
            // 
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel1.Controls.Add(this.Report_time);
            this.panel1.Controls.Add(this.cmb_mode);
            this.panel1.Controls.Add(this.btn_check_all);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btn_execute);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 575);
            this.panel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.GradientAngle = 90;
            this.panel1.TabIndex = 0;
            // 
            // btn_check_all
            // 
            this.btn_check_all.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_check_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_check_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_check_all.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_check_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_check_all.Font = new System.Drawing.Font(Generic.get_rootid(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_check_all.Image = ((System.Drawing.Image)(resources.GetObject("btn_check_all.Image")));
            this.btn_check_all.Location = new System.Drawing.Point(525, 6);
            this.btn_check_all.Name = "btn_check_all";
            this.btn_check_all.Size = new System.Drawing.Size(90, 28);
            this.btn_check_all.TabIndex = 2;
            this.btn_check_all.Text = Generic.get_rootid(1107022);
            this.btn_check_all.Click += new System.EventHandler(this.btn_check_all_Click);
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Font = new System.Drawing.Font(Generic.get_rootid(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(525, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = Generic.get_rootid(1107149);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_execute
            // 
            this.btn_execute.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_execute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_execute.BackColor = System.Drawing.Color.Transparent;
            this.btn_execute.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_execute.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_execute.Font = new System.Drawing.Font(Generic.get_rootid(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_execute.Location = new System.Drawing.Point(525, 74);
            this.btn_execute.Name = "btn_execute";
            this.btn_execute.Size = new System.Drawing.Size(90, 28);
            this.btn_execute.TabIndex = 4;
            this.btn_execute.Text = Generic.get_rootid(1107064);
            this.btn_execute.Click += new System.EventHandler(this.btn_execute_Click);
            // 
            // gridReykv
            // 
            this.gridReykv.HeaderText = Generic.get_rootid(5364);
            this.gridReykv.Name = "gridReykv";
            this.gridReykv.ReadOnly = true;
            this.gridReykv.Visible = false;
            // 
            // gridRowid
            // 
            this.gridRowid.HeaderText = "personel_id";
            this.gridRowid.Name = "gridRowid";
            this.gridRowid.ReadOnly = true;
            this.gridRowid.Visible = false;
            // 
            // select
            // 
            this.select.HeaderText = Generic.get_rootid(1106202);
            this.select.Name = "select";
            this.select.ReadOnly = true;
            this.select.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.select.Width = 50;
            // 
            // gridRowid_t
            // 
            this.gridRowid_t.FillWeight = 80F;
            this.gridRowid_t.HeaderText = Generic.get_rootid(50034);
            this.gridRowid_t.Name = "gridRowid_t";
            this.gridRowid_t.ReadOnly = true;
            this.gridRowid_t.Width = 90;
            // 
            // start_time
            // 
            this.start_time.FillWeight = 80F;
            this.start_time.HeaderText = Generic.get_rootid(50070);
            this.start_time.Name = "start_time";
            this.start_time.ReadOnly = true;
            this.start_time.Width = 90;
            // 
            // end_time
            // 
            this.end_time.FillWeight = 80F;
            this.end_time.HeaderText = Generic.get_rootid(1356463);
            this.end_time.Name = "end_time";
            this.end_time.ReadOnly = true;
            this.end_time.Width = 120;
            // 
            // in_out
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.in_out.DefaultCellStyle = dataGridViewCellStyle1;
            this.in_out.FillWeight = 80F;
            this.in_out.HeaderText = Generic.get_rootid(192902);
            this.in_out.Name = "in_out";
            this.in_out.ReadOnly = true;
            this.in_out.Width = 80;
            // 
            // readerSn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.readerSn.DefaultCellStyle = dataGridViewCellStyle2;
            this.readerSn.FillWeight = 80F;
            this.readerSn.HeaderText = Generic.get_rootid(913460);
            this.readerSn.Name = "readerSn";
            this.readerSn.ReadOnly = true;
            this.readerSn.Width = 80;
            // 
            // reader_name
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.reader_name.DefaultCellStyle = dataGridViewCellStyle3;
            this.reader_name.FillWeight = 80F;
            this.reader_name.HeaderText = Generic.get_rootid(1114961);
            this.reader_name.Name = "reader_name";
            this.reader_name.ReadOnly = true;
            this.reader_name.Width = 120;
            // 
            // status
            // 
            this.status.HeaderText = "";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            // 
            // description
            // 
            this.description.FillWeight = 80F;
            this.description.HeaderText = Generic.get_rootid(46261);
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.description.Width = 150;
            // 
            // doubling
            // 
            this.doubling.HeaderText = Generic.get_rootid(1328086);
            this.doubling.Name = "doubling";
            // 
            // Report_time
            // 
            this.Report_time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Report_time.Font = new System.Drawing.Font(Generic.get_rootid(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Report_time.Location = new System.Drawing.Point(620, 6);
            this.Report_time.Margin = new System.Windows.Forms.Padding(4);
            this.Report_time.Name = "Report_time";
            this.Report_time.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Report_time.Size = new System.Drawing.Size(370, 60);
            this.Report_time.TabIndex = 0;
            // 
            // cmb_mode
            // 
            this.cmb_mode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_mode.Font = new System.Drawing.Font(Generic.get_rootid(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_mode.Location = new System.Drawing.Point(620, 74);
            this.cmb_mode.Name = "cmb_mode";
            this.cmb_mode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_mode.Size = new System.Drawing.Size(250, 24);
            this.cmb_mode.TabIndex = 1;
            this.cmb_mode.Text = Generic.get_rootid(1261470);
            // 
            // col_name
            // 
            this.col_name.HeaderText = Generic.get_rootid(5364);
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            this.col_name.Visible = false;
            // 
            // col_personel_id
            // 
            this.col_personel_id.HeaderText = "personel_id";
            this.col_personel_id.Name = "col_personel_id";
            this.col_personel_id.ReadOnly = true;
            this.col_personel_id.Visible = false;
            // 
            // col_sel
            // 
            this.col_sel.HeaderText = Generic.get_rootid(1106202);
            this.col_sel.Name = "sel";
            this.col_sel.ReadOnly = true;
            this.col_sel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_sel.Width = 50;
            // 
            // col_start_date
            // 
            this.col_start_date.FillWeight = 80F;
            this.col_start_date.HeaderText = Generic.get_rootid(50034);
            this.col_start_date.Name = "col_start_date";
            this.col_start_date.ReadOnly = true;
            this.col_start_date.Width = 90;
            // 
            // col_end_date
            // 
            this.col_end_date.FillWeight = 80F;
            this.col_end_date.HeaderText = Generic.get_rootid(50070);
            this.col_end_date.Name = "col_end_date";
            this.col_end_date.ReadOnly = true;
            this.col_end_date.Width = 90;
            // 
            // col_group
            // 
            this.col_group.FillWeight = 80F;
            this.col_group.HeaderText = Generic.get_rootid(1356463);
            this.col_group.Name = "col_group";
            this.col_group.ReadOnly = true;
            this.col_group.Width = 120;
            // 
            // col_start_time
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_start_time.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_start_time.FillWeight = 80F;
            this.col_start_time.HeaderText = Generic.get_rootid(192902);
            this.col_start_time.Name = "col_start_time";
            this.col_start_time.ReadOnly = true;
            this.col_start_time.Width = 80;
            // 
            // col_end_time
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_end_time.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_end_time.FillWeight = 80F;
            this.col_end_time.HeaderText = Generic.get_rootid(913460);
            this.col_end_time.Name = "col_end_time";
            this.col_end_time.ReadOnly = true;
            this.col_end_time.Width = 80;
            // 
            // col_reader
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_reader.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_reader.FillWeight = 80F;
            this.col_reader.HeaderText = Generic.get_rootid(1114961);
            this.col_reader.Name = "col_reader";
            this.col_reader.ReadOnly = true;
            this.col_reader.Width = 120;
            // 
            // col_status
            // 
            this.col_status.HeaderText = "";
            this.col_status.Name = "col_status";
            this.col_status.ReadOnly = true;
            // 
            // col_description
            // 
            this.col_description.FillWeight = 80F;
            this.col_description.HeaderText = Generic.get_rootid(46261);
            this.col_description.Name = "col_description";
            this.col_description.ReadOnly = true;
            this.col_description.Width = 150;
            // 
            // col_doubling
            // 
            this.col_doubling.HeaderText = Generic.get_rootid(1102866);
            this.col_doubling.Name = "col_doubling";
            this.col_doubling.ReadOnly = true;
            // 
            // frm_report_personel_exp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font(Generic.get_rootid(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "frm_report_personel_exp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = Generic.get_rootid(1431757);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_report_personel_exp_Load);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTashkil)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
