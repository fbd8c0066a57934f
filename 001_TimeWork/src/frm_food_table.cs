/*
 * Builds a daily food-materials grid in which each menu entry for the chosen day becomes a column
 * and each material becomes a row, with the amount needed in each cell. time_show rebuilds the
 * grid whenever the day, tab or group changes: it filters food_menu by date, group and meal type,
 * then adds one column per menu row through add_meal_column. Row 0 holds head counts.
 * dataGridView1_CellEndEdit multiplies each material's per-person amount by the column's head
 * count and totals every row. The double-click dialogs and the count editor all feed back into
 * time_show or the recalculation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public partial class frm_food_table : Form
    {
        private PanelEx panelEx1;
        private DataGridView dataGridView1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem2;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem3;
        private TabControlPanel tabControlPanel4;
        private TabItem tabItem4;
        private TabControlPanel tabControlPanel5;
        private TabItem tabItem5;
        private TabControlPanel tabControlPanel6;
        private TabItem tabItem6;
        private TabControlPanel tabControlPanel7;
        private TabItem tabItem7;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_print;
        private uctr_day uctr_day1;
        private PanelEx panelEx2;
        private CB cb1;
        private CHB chb1;
        /// <summary>
        /// The nine designer columns take grid indices 0 to 8 in this order, and every loop below
        /// assumes meal columns start at index 9.
        /// </summary>
        private DataGridViewTextBoxColumn col_id;
        private DataGridViewTextBoxColumn col_meals;
        private DataGridViewTextBoxColumn col_code;
        private DataGridViewTextBoxColumn col_name;
        private DataGridViewTextBoxColumn col_unit;
        private DataGridViewTextBoxColumn col_sum;
        private DataGridViewTextBoxColumn col_stock;
        private DataGridViewTextBoxColumn col_vahed;
        private DataGridViewTextBoxColumn col_description;

        /// <summary>
        /// Title passed to the print routine, set from the selected tab on every refresh.
        /// </summary>
        string print_title = "";
        /// <summary>
        /// On each refresh this is refilled with every food_material row.
        /// </summary>
        DataTable dt_row = new DataTable();
        frm_food_material_incdec frm_food_material_incdec1 = new frm_food_material_incdec();
        private IContainer components = null;

        public frm_food_table()
        {
            InitializeComponent();
            gFS.SetTemplate(this);
        }
        /// <summary>
        /// Fills the group filter and resets the day, then restores saved grid layout, ignoring any
        /// failure to load it.
        /// </summary>
        private void frm_absence_Load(object sender, EventArgs e)
        {
            gFS.SetTemplate(dataGridView1);
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            // Id 0 means no group filter; time_show adds a food_group condition only for other
            // ids.
            dt.Rows.Add(new object[] { 0, "All" });
            dt.Rows.Add(new object[] { 1, "Group 1" });
            dt.Rows.Add(new object[] { 2, "Group 2" });
            cb1.DataSource = dt;
            uctr_day1._value = "";
            try
            {
                Dgv.load_setting(dataGridView1, this.Name);
            }
            catch { }
        }
        /// <summary>
        /// Recomputes one meal column from its head count in row 0, then rebuilds every row total.
        /// time_show calls it with a null sender, so the stored Tag is used as is and the displayed
        /// text is not parsed again.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string s = dataGridView1.Columns[e.ColumnIndex].Name.ToString();
            // Meal columns are named "meal.<id>", so val is the menu id that material rows list in
            // their meals cell.
            string val = s.Split('.')[1];
            if (dataGridView1[e.ColumnIndex, 0].Value == null)
                return;
            if (dataGridView1[e.ColumnIndex, 0].Value.ToString() == "")
                return;
            if (sender != null && e.RowIndex == 0)
            {
                string shown = dataGridView1[e.ColumnIndex, 0].Value.ToString();
                int p = shown.IndexOf('(');
                // A user edit of row 0 may read "base(extra)". For "30(5)", p is 2, and the Tag
                // becomes 30 + 5 = 35; plain "30" is stored as is.
                dataGridView1[e.ColumnIndex, 0].Tag = p < 0 ? shown : (gFS.I(shown.Substring(0, p)) + gFS.I(shown.Substring(p + 1).TrimEnd(')'))).ToString();
            }
            // The effective head count is read from the Tag, not from the shown text.
            int vahed = gFS.I(dataGridView1[e.ColumnIndex, 0].Tag.ToString());
            float sum_count = 0;
            // Meal columns with no Tag yet count as 0 in the head-count total.
            for (int j = 9; j < dataGridView1.Columns.Count; j++)
            {
                if (dataGridView1[j, 0].Tag == null)
                    dataGridView1[j, 0].Tag = 0;
                sum_count += gFS.I(dataGridView1[j, 0].Tag.ToString());
            }
            dataGridView1["sum", 0].Value = sum_count.ToString("0");
            for (int i = 1; i < dataGridView1.Rows.Count; i++)
            {
                // Matches ",id," so that id 1 does not match a list holding 12; this needs the
                // meals text to be wrapped in commas.
                if (dataGridView1["meals", i].Value.ToString().Contains("," + val + ","))
                {
                    // Each material cell's Tag holds its per-person amount for this meal.
                    float add = float.Parse(dataGridView1[e.ColumnIndex, i].Tag.ToString());
                    // A fractional part below one half keeps one decimal; otherwise the value is
                    // shown whole. With 12 persons at 0.2 the cell reads 2.4, while 2.7 is shown
                    // as 3.
                    if ((vahed * add) % 1 > 0 && (vahed * add) % 1 < 0.5)
                        dataGridView1[e.ColumnIndex, i].Value = Math.Round(vahed * add, 1).ToString("0.0");
                    else
                        dataGridView1[e.ColumnIndex, i].Value = (vahed * add).ToString("0");
                }
                else
                {
                    // A dash marks a material this meal does not use, and the totals below skip
                    // it.
                    dataGridView1[e.ColumnIndex, i].Value = "-";
                }
                float total = 0;
                for (int j = 9; j < dataGridView1.Columns.Count; j++)
                {
                    // Cells never filled get a dash so that the parse below skips them.
                    if (dataGridView1[j, i].Value == null)
                        dataGridView1[j, i].Value = "-";
                    if (dataGridView1[j, i].Value.ToString() != "-")
                        total += float.Parse(dataGridView1[j, i].Value.ToString());
                }
                // Row totals use the same rounding rule as the meal cells.
                if (total % 1 > 0 && total % 1 < 0.5)
                    dataGridView1["sum", i].Value = total.ToString("0.0");
                else
                    dataGridView1["sum", i].Value = total.ToString("0");
            }
        }
        /// <summary>
        /// Rebuilds the whole grid for the chosen day, tab and group. Every filter change and every
        /// dialog that reports ok calls it.
        /// </summary>
        private void time_show()
        {
            Cursor = Cursors.WaitCursor;
            // The tab position doubles as the meal type; 0 means all meals and adds no meal_type
            // filter.
            int meal_type = tabControl1.SelectedTabIndex;
            switch (meal_type)
            {
                case 0:
                    print_title = "Food materials - all meals";
                    break;
                case 1:
                    print_title = "Food materials - meal 1";
                    break;
                case 2:
                    print_title = "Food materials - meal 2";
                    break;
                case 3:
                    print_title = "Food materials - meal 3";
                    break;
                case 4:
                    print_title = "Food materials - meal 4";
                    break;
                case 5:
                    print_title = "Food materials - meal 5";
                    break;
                case 6:
                    print_title = "Meal 6";
                    break;
            }
            string where = "";
            if (cb1.SelectedValue.ToString() != "0")
                where = " and food_group=" + cb1.SelectedValue.ToString();
            // Removes the dynamic meal columns from the end, so the indices still to be removed do
            // not shift, and leaves the nine fixed columns.
            for (int j = dataGridView1.Columns.Count - 1; j >= 9; j--)
                dataGridView1.Columns.RemoveAt(j);
            dataGridView1.Rows.Clear();
            // Row 0 is the head-count row that dataGridView1_CellEndEdit reads. Its "1" fills the
            // per-person column.
            dataGridView1.Rows.Insert(0, new object[] { "0", "0", "0", "Persons", "", "", "0", "1" });
            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.Khaki;
            dataGridView1.Rows[0].DefaultCellStyle.SelectionBackColor = Color.Khaki;
            dataGridView1.Rows[0].DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView1.Columns["name"].HeaderText = "Material - " + gFS.day_name(uctr_day1._value) + " " + uctr_day1._value;
            clData c = new clData();
            dt_row = c.dt("select * from [areas].[food_material]");
            if (meal_type != 0)
                where = where + " and meal_type=" + meal_type.ToString();
            // Single quotes are doubled before the date is put into the SQL text.
            string date = uctr_day1._value.Replace("'", "''");
            DataTable dt = c.dt("select * from [areas].[food_menu] where date='" + date + "'" + where + " order by id");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Menu rows that share an id reuse the same column.
                int r = add_meal_column(dt.Rows[i]);
                if (dt.Rows[i]["count"].ToString() != "")
                    dataGridView1[r, 0].Value = dt.Rows[i]["count"].ToString();
                else
                    dataGridView1[r, 0].Value = "0";
                // The Tag starts as the plain count; the extra count is added to it below.
                dataGridView1[r, 0].Tag = dataGridView1[r, 0].Value.ToString();
                string s = dt.Rows[i]["add_count"].ToString();
                // The extra count goes into the Tag and is shown in brackets, e.g. count 30 and
                // extra 5 give Tag 35 and text "30(5)".
                if (s != "0")
                {
                    DataGridViewCell cell = dataGridView1[r, 0];
                    int x = gFS.I(dataGridView1[r, 0].Tag.ToString());
                    cell.Tag = (x + gFS.I(s)).ToString();
                    dataGridView1[r, 0].Value = dataGridView1[r, 0].Value.ToString() + "(" + s + ")";
                }
                // Columns whose count is "0" are not recalculated here.
                if (dataGridView1[r, 0].Value.ToString() != "0")
                    dataGridView1_CellEndEdit(null, new DataGridViewCellEventArgs(r, 0));
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns the grid index of the column for this menu row, creating the column and its
        /// header only if no column with the name "meal.&lt;id&gt;" exists yet.
        /// </summary>
        private int add_meal_column(DataRow row)
        {
            string id = row["id"].ToString();
            string food1 = row["food1"].ToString();
            string food2 = row["food2"].ToString();
            string food3 = row["food3"].ToString();
            string food4 = row["food4"].ToString();
            string food5 = row["food5"].ToString();
            string food6 = row["food6"].ToString();
            string column_name = "meal." + id;
            for (int i = 9; i < dataGridView1.Columns.Count; i++)
            {
                if (dataGridView1.Columns[i].Name == column_name)
                    return i;
            }
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            // The tooltip keeps the menu id followed by the six food ids, comma-separated.
            column.ToolTipText = string.Concat(new string[] { id, ",", food1, ",", food2, ",", food3, ",", food4, ",", food5, ",", food6 });
            column.Name = column_name;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            dataGridView1.Columns.Add(column);
            string header = "";
            // Each food may add text to the header through the shared ref string.
            add_food_item(id, food1, column_name, ref header);
            add_food_item(id, food2, column_name, ref header);
            add_food_item(id, food3, column_name, ref header);
            add_food_item(id, food4, column_name, ref header);
            add_food_item(id, food5, column_name, ref header);
            add_food_item(id, food6, column_name, ref header);
            // Headers are cut to 50 characters so that the columns stay narrow.
            if (header.Length > 50)
                header = header.Substring(0, 50);
            dataGridView1.Columns[column_name].HeaderText = header;
            // The new column was just appended, so it is the last one.
            return dataGridView1.Columns.Count - 1;
        }
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            time_show();
        }
        private void uctr_day1_ValueChanged(object sender, uctr_day._EventArgs e)
        {
            time_show();
        }
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dgv.print(user.name(), dataGridView1, "", "", "", print_title, gFS.day_name(uctr_day1._value) + " " + uctr_day1._value, "", false);
        }
        /// <summary>
        /// Opens an editor according to the clicked column; each one triggers a full refresh when
        /// its dialog reports ok.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0, 1, 2, 4, 5 and 7 do nothing on double-click.
            switch (e.ColumnIndex)
            {
                case 0:
                case 1:
                case 2:
                case 4:
                case 5:
                case 7:
                    break;
                // The material name opens the material editor, except on the head-count row.
                case 3:
                    if (e.RowIndex > 0)
                    {
                        frm_food_material ffm = new frm_food_material();
                        ffm.ecode = dataGridView1["id", e.RowIndex].Value.ToString();
                        ffm.ShowDialog();
                        if (ffm.ok)
                            time_show();
                    }
                    break;
                // The stock column opens the stock change dialog for that material and the
                // selected day.
                case 6:
                    if (e.RowIndex > 0)
                    {
                        frm_food_material_incdec ffmi = new frm_food_material_incdec();
                        ffmi.food_material_id = dataGridView1["id", e.RowIndex].Value.ToString();
                        ffmi.Text = dataGridView1["name", e.RowIndex].Value.ToString();
                        ffmi.vahed = dataGridView1["vahed", e.RowIndex].Value.ToString();
                        ffmi.date = uctr_day1._value;
                        ffmi.ShowDialog();
                        if (ffmi.ok)
                            time_show();
                    }
                    break;
                // Any other column is treated as a meal column, and its menu id is taken from the
                // part of its name after the dot.
                default:
                    // A click on the header edits the menu entry, while a click on row 0 opens the
                    // food form for that id.
                    if (e.RowIndex == -1)
                    {
                        frm_food_meal ffml = new frm_food_meal();
                        ffml.edit_row = dataGridView1.Columns[e.ColumnIndex].Name.ToString().Split('.')[1];
                        ffml.ShowDialog();
                        if (ffml.ok)
                            time_show();
                    }
                    else if (e.RowIndex == 0)
                    {
                        frm_food ff = new frm_food();
                        ff.ecode = dataGridView1.Columns[e.ColumnIndex].Name.ToString().Split('.')[1];
                        ff.ShowDialog();
                        if (ff.ok)
                            time_show();
                    }
                    break;
            }
        }
        /// <summary>
        /// Saves the grid layout under the form name, which the Load handler restores.
        /// </summary>
        private void frm_food_table_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dgv.save_setting(dataGridView1, this.Name);
        }
        private void cb1_SelectedIndexChanged(object sender, CB._EventArgs e)
        {
            time_show();
        }
        /// <summary>
        /// The description column is shown only while the box is checked.
        /// </summary>
        private void chb1_CheckedChanged(object sender, CHB._EventArgs e)
        {
            dataGridView1.Columns["description"].Visible = chb1.Checked;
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
        /// Designer layout, which stacks the toolbar, the group panel, the meal tabs and the day
        /// picker above the grid, fixes the nine base columns in index order and wires every event
        /// handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_food_table));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.panelEx1 = new PanelEx();
            this.dataGridView1 = new DataGridView();
            this.uctr_day1 = new uctr_day();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new TabControlPanel();
            this.tabItem1 = new TabItem(this.components);
            this.tabControlPanel2 = new TabControlPanel();
            this.tabItem2 = new TabItem(this.components);
            this.tabControlPanel6 = new TabControlPanel();
            this.tabItem6 = new TabItem(this.components);
            this.tabControlPanel5 = new TabControlPanel();
            this.tabItem5 = new TabItem(this.components);
            this.tabControlPanel4 = new TabControlPanel();
            this.tabItem4 = new TabItem(this.components);
            this.tabControlPanel3 = new TabControlPanel();
            this.tabItem3 = new TabItem(this.components);
            this.tabControlPanel7 = new TabControlPanel();
            this.tabItem7 = new TabItem(this.components);
            this.toolStrip1 = new ToolStrip();
            this.btn_print = new ToolStripButton();
            this.panelEx2 = new PanelEx();
            this.chb1 = new CHB();
            this.cb1 = new CB();
            this.col_id = new DataGridViewTextBoxColumn();
            this.col_meals = new DataGridViewTextBoxColumn();
            this.col_code = new DataGridViewTextBoxColumn();
            this.col_name = new DataGridViewTextBoxColumn();
            this.col_unit = new DataGridViewTextBoxColumn();
            this.col_sum = new DataGridViewTextBoxColumn();
            this.col_stock = new DataGridViewTextBoxColumn();
            this.col_vahed = new DataGridViewTextBoxColumn();
            this.col_description = new DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dataGridView1);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 143);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1000, 457);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = SystemColors.Control;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.Window;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.col_id,
            this.col_meals,
            this.col_code,
            this.col_name,
            this.col_unit,
            this.col_sum,
            this.col_stock,
            this.col_vahed,
            this.col_description});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new Size(1000, 457);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // uctr_day1
            // 
            this.uctr_day1.BackColor = Color.Transparent;
            this.uctr_day1.Dock = DockStyle.Top;
            this.uctr_day1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.uctr_day1.Location = new Point(0, 103);
            this.uctr_day1.Margin = new Padding(4);
            this.uctr_day1.Name = "uctr_day1";
            this.uctr_day1.RightToLeft = RightToLeft.Yes;
            this.uctr_day1.Size = new Size(1000, 40);
            this.uctr_day1.TabIndex = 1;
            this.uctr_day1._ValueChanged += new EventHandler<uctr_day._EventArgs>(this.uctr_day1_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = Color.Transparent;
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel7);
            this.tabControl1.Dock = DockStyle.Top;
            this.tabControl1.Location = new Point(0, 75);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new Size(1000, 28);
            this.tabControl1.Style = eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem5);
            this.tabControl1.Tabs.Add(this.tabItem6);
            this.tabControl1.Tabs.Add(this.tabItem7);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.SelectedTabChanged += new TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Location = new Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new Padding(1);
            this.tabControlPanel1.Size = new Size(1000, 2);
            this.tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((eBorderSide)((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.BackColor = Color.FromArgb(255, 255, 255);
            this.tabItem1.BackColor2 = Color.FromArgb(210, 225, 245);
            this.tabItem1.Icon = ((Icon)(resources.GetObject("tabItem1.Icon")));
            this.tabItem1.BorderColor = Color.FromArgb(146, 165, 199);
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.PredefinedColor = eTabItemColor.Blue;
            this.tabItem1.Text = "All meals";
            this.tabItem1.TextColor = Color.DarkBlue;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Location = new Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new Padding(1);
            this.tabControlPanel2.Size = new Size(1000, 2);
            this.tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((eBorderSide)((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "Meal 1";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Dock = DockStyle.Fill;
            this.tabControlPanel6.Location = new Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new Padding(1);
            this.tabControlPanel6.Size = new Size(1000, 2);
            this.tabControlPanel6.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel6.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel6.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel6.Style.BorderSide = ((eBorderSide)((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.tabItem6;
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel6;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "Meal 5";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Dock = DockStyle.Fill;
            this.tabControlPanel5.Location = new Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new Padding(1);
            this.tabControlPanel5.Size = new Size(1000, 2);
            this.tabControlPanel5.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel5.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel5.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel5.Style.BorderSide = ((eBorderSide)((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem5;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "Meal 4";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = DockStyle.Fill;
            this.tabControlPanel4.Location = new Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new Padding(1);
            this.tabControlPanel4.Size = new Size(1000, 2);
            this.tabControlPanel4.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel4.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel4.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel4.Style.BorderSide = ((eBorderSide)((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "Meal 3";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = DockStyle.Fill;
            this.tabControlPanel3.Location = new Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new Padding(1);
            this.tabControlPanel3.Size = new Size(1000, 2);
            this.tabControlPanel3.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = ((eBorderSide)((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "Meal 2";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Dock = DockStyle.Fill;
            this.tabControlPanel7.Location = new Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new Padding(1);
            this.tabControlPanel7.Size = new Size(1000, 2);
            this.tabControlPanel7.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel7.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel7.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel7.Style.BorderSide = ((eBorderSide)((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 7;
            this.tabControlPanel7.TabItem = this.tabItem7;
            // 
            // tabItem7
            // 
            this.tabItem7.AttachedControl = this.tabControlPanel7;
            this.tabItem7.Name = "tabItem7";
            this.tabItem7.Text = "Meal 6";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn_print});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1000, 39);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_print
            // 
            this.btn_print.Image = global::TimeWork.Properties.Resources.print;
            this.btn_print.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_print.ImageTransparentColor = Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new Size(70, 36);
            this.btn_print.Text = "Print";
            this.btn_print.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_print.Click += new EventHandler(this.printToolStripMenuItem_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.chb1);
            this.panelEx2.Controls.Add(this.cb1);
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 39);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1000, 36);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 3;
            // 
            // chb1
            // 
            this.chb1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chb1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chb1.Location = new Point(520, 5);
            this.chb1.Name = "chb1";
            this.chb1.RightToLeft = RightToLeft.Yes;
            this.chb1.Size = new Size(150, 26);
            this.chb1.TabIndex = 1;
            this.chb1.Text = "Show description";
            this.chb1._CheckedChanged += new EventHandler<CHB._EventArgs>(this.chb1_CheckedChanged);
            // 
            // cb1
            // 
            this.cb1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cb1.Location = new Point(690, 5);
            this.cb1.Name = "cb1";
            this.cb1.RightToLeft = RightToLeft.Yes;
            this.cb1.Size = new Size(300, 26);
            this.cb1.TabIndex = 0;
            this.cb1.Text = "Group";
            this.cb1._SelectedIndexChanged += new EventHandler<CB._EventArgs>(this.cb1_SelectedIndexChanged);
            // 
            // col_id
            // 
            this.col_id.Frozen = true;
            this.col_id.HeaderText = "Id";
            this.col_id.Name = "id";
            this.col_id.ReadOnly = true;
            this.col_id.Visible = false;
            // 
            // col_meals
            // 
            this.col_meals.Frozen = true;
            this.col_meals.HeaderText = "meals";
            this.col_meals.Name = "meals";
            this.col_meals.ReadOnly = true;
            this.col_meals.Visible = false;
            // 
            // col_code
            // 
            this.col_code.Frozen = true;
            this.col_code.HeaderText = "Code";
            this.col_code.Name = "code";
            this.col_code.ReadOnly = true;
            this.col_code.Visible = false;
            // 
            // col_name
            // 
            this.col_name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.SelectionBackColor = Color.LightSteelBlue;
            this.col_name.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_name.FillWeight = 150F;
            this.col_name.Frozen = true;
            this.col_name.HeaderText = "Material";
            this.col_name.Name = "name";
            this.col_name.ReadOnly = true;
            this.col_name.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_name.Width = 200;
            // 
            // col_unit
            // 
            this.col_unit.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            this.col_unit.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_unit.Frozen = true;
            this.col_unit.HeaderText = "Unit";
            this.col_unit.Name = "unit";
            this.col_unit.ReadOnly = true;
            this.col_unit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_unit.Visible = false;
            // 
            // col_sum
            // 
            this.col_sum.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle3.Format = "0";
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            this.col_sum.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_sum.Frozen = true;
            this.col_sum.HeaderText = "Total";
            this.col_sum.Name = "sum";
            this.col_sum.ReadOnly = true;
            this.col_sum.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col_stock
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle4.Format = "0.0";
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            this.col_stock.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_stock.Frozen = true;
            this.col_stock.HeaderText = "Stock";
            this.col_stock.Name = "stock";
            this.col_stock.ReadOnly = true;
            this.col_stock.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col_vahed
            // 
            this.col_vahed.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.SelectionBackColor = Color.LightSteelBlue;
            this.col_vahed.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_vahed.Frozen = true;
            this.col_vahed.HeaderText = "Per person";
            this.col_vahed.Name = "vahed";
            this.col_vahed.ReadOnly = true;
            this.col_vahed.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col_description
            // 
            this.col_description.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.col_description.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_description.HeaderText = "Description";
            this.col_description.Name = "description";
            this.col_description.ReadOnly = true;
            this.col_description.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_description.Visible = false;
            // 
            // frm_food_table
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.uctr_day1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frm_food_table";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Food table";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frm_food_table_FormClosing);
            this.Load += new EventHandler(this.frm_absence_Load);
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
