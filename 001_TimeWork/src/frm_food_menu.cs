/*
 * Shows a food menu grid for a run of days. It picks a start day, then builds one block of rows
 * per day for a set number of days, holding that day's dishes from the food_menu table in six
 * column groups, one per meal time. Column 0 cells carry the day's date in Tag and dish cells
 * carry the menu row id. The click and toolbar handlers read those tags to decide between a
 * new-dish dialog, an edit dialog or a delete. After a dialog reports success, the grid is rebuilt
 * from the date kept in mypath, or from the picker for the repeat dialog and the detail toggle.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_food_menu : Form
    {
        /// <summary>
        /// Holds the date last passed to the grid builder, before it is rewound to the start day;
        /// the add, edit and delete paths rebuild from it so the same range reappears.
        /// </summary>
        private string mypath = "";
        public frm_food_menu()
        {
            InitializeComponent();
            UtilityClass.InitForm(this);
        }

        /// <summary>
        /// Seeds the picker date and the two menu/checkbox states from shared settings; Load does
        /// not build the grid itself, which is done by the picker's change handler.
        /// </summary>
        private void frm_food_menu_Load(object sender, EventArgs e)
        {
            this.dtp_s_date.Value = main.FDate;
            this.cb_show_price.Checked = options.food_menu_show_price;
            this.menu_jetton_food.Checked = options.jetton_food_table;
        }

        /// <summary>
        /// Clears and rebuilds the whole grid. Each day gets a block whose first two rows show the
        /// date and its week text. The block grows to fit that day's longest meal list, since the
        /// overload below appends rows once a meal has more dishes than the block has rows.
        /// </summary>
        private void EditTableFormat(string date)
        {
            mypath = date;
            this.dataGridView1.Rows.Clear();
            int rowIndex = 0;
            // Steps back one day at a time until getDayOfWeek returns 1 or less, so the grid
            // starts on that day whichever date is picked.
            while (Util.getDayOfWeek(date) > 1)
            {
                date = Util.subDay(date);
            }
            FoodMenuHandler fm = new FoodMenuHandler();
            report_ rep = new report_();
            // Holidays are loaded for the seven days from the start day; IsHoliday below colors
            // those date cells red.
            rep.LoadHolidays(date, Util.addDay(date, 7));
            for (int day = 0; day < options.food_menu_cnt; day++)
            {
                this.dataGridView1.Rows.Add(date);
                this.dataGridView1.Rows.Add(Util.getWeekOfDate(date));
                this.dataGridView1[0, rowIndex].Tag = date;

                // Days alternate LightGray and White so neighbouring blocks stand apart; column
                // 0's selection back color matches the row, so selecting a date cell does not
                // highlight it.
                Color myBackColor = Color.LightGray;
                if (day % 2 == 1)
                {
                    myBackColor = Color.White;
                }
                this.dataGridView1.Rows[rowIndex].DefaultCellStyle.BackColor = myBackColor;
                this.dataGridView1.Rows[rowIndex + 1].DefaultCellStyle.BackColor = myBackColor;
                this.dataGridView1.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = Color.White;
                this.dataGridView1.Rows[rowIndex + 1].DefaultCellStyle.SelectionForeColor = Color.White;
                this.dataGridView1[0, rowIndex].Style.SelectionBackColor = myBackColor;
                this.dataGridView1[0, rowIndex + 1].Style.SelectionBackColor = myBackColor;
                if (rep.IsHoliday(date))
                {
                    this.dataGridView1[0, rowIndex].Style.ForeColor = Color.Red;
                    this.dataGridView1[0, rowIndex].Style.SelectionForeColor = Color.Red;
                    this.dataGridView1[0, rowIndex + 1].Style.ForeColor = Color.Red;
                    this.dataGridView1[0, rowIndex + 1].Style.SelectionForeColor = Color.Red;
                }
                else
                {
                    this.dataGridView1[0, rowIndex].Style.ForeColor = Color.Black;
                    this.dataGridView1[0, rowIndex + 1].Style.ForeColor = Color.Black;
                    this.dataGridView1[0, rowIndex].Style.SelectionForeColor = Color.Black;
                    this.dataGridView1[0, rowIndex + 1].Style.SelectionForeColor = Color.Black;
                }
                this.dataGridView1[0, rowIndex + 1].Tag = date;

                // Single quotes in the date are doubled before it goes into the SQL text; rows
                // come back ordered by row_no, which sets the dish order within each meal.
                DataTable dt = fm.GetTableData("select * from food_menu where date = '" + date.Replace("'", "''") + "' order by row_no");
                DataRow[] breakfast = dt.Select("meal_time = " + (int)FoodMealTime.早饭);
                DataRow[] lunch = dt.Select("meal_time = " + (int)FoodMealTime.午饭);
                DataRow[] linghua = dt.Select("meal_time = " + (int)FoodMealTime.零话);
                DataRow[] precook = dt.Select("meal_time = " + (int)FoodMealTime.丙类备菜);
                DataRow[] aftercook = dt.Select("meal_time = " + (int)FoodMealTime.甲乙类备菜);
                DataRow[] supper = dt.Select("meal_time = " + (int)FoodMealTime.晚饭);

                // startrow counts the rows in this day's block: 2 for the date and week rows,
                // raised by any meal call that appends rows. Example: with 3 breakfast dishes and
                // 1 lunch dish, breakfast appends one row (startrow 3), lunch fits in existing
                // rows, and the next day starts 3 rows later.
                int startrow = 2;
                EditTableFormat(rowIndex, ref startrow, breakfast, (int)FoodMealTime.早饭, date, myBackColor);
                EditTableFormat(rowIndex, ref startrow, lunch, (int)FoodMealTime.午饭, date, myBackColor);
                EditTableFormat(rowIndex, ref startrow, linghua, (int)FoodMealTime.零话, date, myBackColor);
                EditTableFormat(rowIndex, ref startrow, precook, (int)FoodMealTime.丙类备菜, date, myBackColor);
                EditTableFormat(rowIndex, ref startrow, aftercook, (int)FoodMealTime.甲乙类备菜, date, myBackColor);
                EditTableFormat(rowIndex, ref startrow, supper, (int)FoodMealTime.晚饭, date, myBackColor);
                rowIndex += startrow;

                date = Util.addDay(date);
            }
            // Paints the separator columns 1, 5, 9, 13, 17 and 21 aqua on every row; this runs
            // after all blocks are built so rows appended by meal calls are included.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                this.dataGridView1[1, i].Style.BackColor = Color.Aqua;
                this.dataGridView1[1, i].Style.SelectionBackColor = Color.Aqua;
                this.dataGridView1[5, i].Style.BackColor = Color.Aqua;
                this.dataGridView1[5, i].Style.SelectionBackColor = Color.Aqua;
                this.dataGridView1[9, i].Style.BackColor = Color.Aqua;
                this.dataGridView1[9, i].Style.SelectionBackColor = Color.Aqua;
                this.dataGridView1[13, i].Style.BackColor = Color.Aqua;
                this.dataGridView1[13, i].Style.SelectionBackColor = Color.Aqua;
                this.dataGridView1[17, i].Style.BackColor = Color.Aqua;
                this.dataGridView1[17, i].Style.SelectionBackColor = Color.Aqua;
                this.dataGridView1[21, i].Style.BackColor = Color.Aqua;
                this.dataGridView1[21, i].Style.SelectionBackColor = Color.Aqua;
            }
        }

        /// <summary>
        /// Fills one meal's dishes into the block starting at row a, one dish per row. b is the
        /// block's current row count, and it grows by the number of rows appended. An empty list
        /// returns with b unchanged.
        /// </summary>
        private void EditTableFormat(int a, ref int b, DataRow[] dr, int mealtime, string date, Color color)
        {
            int start = 0;
            if (dr.Length == 0)
            {
                return;
            }
            for (int i = 0; i < dr.Length; i++)
            {
                string foodname = Convert.ToString(dr[i]["foodname"]);
                for (int k = 1; k <= 3; k++)
                {
                    // Joins the non-empty fooddes1 to fooddes3 to the name with "/", so name "N"
                    // with only des1 "A" and des3 "B" shows "N/A/B".
                    if (Convert.ToString(dr[i]["fooddes" + k.ToString()]) != "")
                    {
                        foodname = foodname + "/" + Convert.ToString(dr[i]["fooddes" + k.ToString()]);
                    }
                }
                if (Convert.ToString(dr[i]["is_new"]) == "1")
                {
                    foodname = "*" + foodname;
                }
                // Appending works because the current block is always the last rows in the grid,
                // so row a + i is the row just added; it gets the date Tag in column 0 and the
                // block's color.
                if (i >= b)
                {
                    start = start + 1;
                    this.dataGridView1.Rows.Add("");
                    dataGridView1.Rows[a + i].DefaultCellStyle.BackColor = color;
                    this.dataGridView1[0, a + i].Style.SelectionBackColor = color;
                    this.dataGridView1[0, a + i].Tag = date;
                }
                // Each meal owns four columns after the date column: separator, dish, description,
                // price. meal_time 2 gives startcell 4, so dish, description and price land in
                // columns 6, 7 and 8, the col_food2 group.
                int startcell = 4 * (mealtime - 1);
                this.dataGridView1[startcell + 2, a + i].Value = foodname;
                // The description cell shows cost_factor/workhour_factor when detail is ticked,
                // otherwise principals; toggling the box therefore needs a full rebuild.
                if (this.cb_show_detail.Checked)
                {
                    this.dataGridView1[startcell + 3, a + i].Value = Convert.ToString(dr[i]["cost_factor"]) + "/" + Convert.ToString(dr[i]["workhour_factor"]);
                }
                else
                {
                    this.dataGridView1[startcell + 3, a + i].Value = Convert.ToString(dr[i]["principals"]);
                }
                // Price goes through a string before it becomes a number. An empty or unreadable
                // value is shown as 0.
                decimal price;
                decimal.TryParse(Convert.ToString(dr[i]["price"]), out price);
                // Format "0" shows no decimal places, so 12.4 shows as 12.
                this.dataGridView1[startcell + 4, a + i].Value = price.ToString("0");
                // All three cells of a dish carry its menu id, which the edit and delete paths
                // read from the current cell's Tag.
                this.dataGridView1[startcell + 2, a + i].Tag = Convert.ToString(dr[i]["id"]);
                this.dataGridView1[startcell + 3, a + i].Tag = Convert.ToString(dr[i]["id"]);
                this.dataGridView1[startcell + 4, a + i].Tag = Convert.ToString(dr[i]["id"]);
                this.dataGridView1[startcell + 2, a + i].ToolTipText = Convert.ToString(dr[i]["remark"]);
            }
            b = b + start;
        }

        /// <summary>
        /// Opens the meal dialog for a new dish, presetting date and meal time from the current
        /// cell when there is one; with no current cell the dialog opens without them. If the
        /// dialog sets ok, the grid is rebuilt.
        /// </summary>
        private void repeatTableFormat()
        {
            frm_food_meal f = new frm_food_meal();
            if (dataGridView1.CurrentCell != null && (dataGridView1.CurrentCell.Tag != null || dataGridView1.CurrentCell.ColumnIndex > 0))
            {
                // Every row of a day block has the date in column 0's Tag, so any row of the block
                // gives the day.
                f.date = Convert.ToString(dataGridView1[0, dataGridView1.CurrentRow.Index].Tag);
                // Columns 1 to 4 map to meal 1, 5 to 8 to meal 2, and so on; column 0 also maps to
                // 1 because (0 - 1) / 4 truncates to 0 in C#.
                var mealtime = (this.dataGridView1.CurrentCell.ColumnIndex - 1) / 4 + 1;
                switch (mealtime - 1)
                {
                    case 0:
                        f.food_meal = (int)FoodMealTime.早饭;
                        break;
                    case 1:
                        f.food_meal = (int)FoodMealTime.午饭;
                        break;
                    case 2:
                        f.food_meal = (int)FoodMealTime.零话;
                        break;
                    case 3:
                        f.food_meal = (int)FoodMealTime.丙类备菜;
                        break;
                    case 4:
                        f.food_meal = (int)FoodMealTime.甲乙类备菜;
                        break;
                    case 5:
                        f.food_meal = (int)FoodMealTime.晚饭;
                        break;
                }
            }

            DialogResult result = f.ShowDialog();
            if (f.ok)
            {
                EditTableFormat(mypath);
            }
        }

        /// <summary>
        /// Opens the meal dialog on an existing dish, passing its menu id as edit_row. It needs a
        /// current cell with a Tag outside column 0, which only dish, description and price cells
        /// have.
        /// </summary>
        private void CloneRow()
        {
            if (this.dataGridView1.CurrentRow == null)
            {
                return;
            }
            if (this.dataGridView1.CurrentCell.Tag == null)
            {
                return;
            }
            if (this.dataGridView1.CurrentCell.ColumnIndex < 1)
            {
                return;
            }
            frm_food_meal f = new frm_food_meal();
            f.edit_row = Convert.ToString(this.dataGridView1.CurrentCell.Tag);
            DialogResult result = f.ShowDialog();
            if (f.ok)
            {
                EditTableFormat(mypath);
            }
        }

        /// <summary>
        /// Deletes the dish under the current cell after an OK/Cancel prompt, but only when
        /// food_order has no rows with its menu id; otherwise it shows that count and leaves the
        /// menu row in place.
        /// </summary>
        private void CopyDataFrom()
        {
            if (this.dataGridView1.CurrentRow == null)
            {
                return;
            }
            if (this.dataGridView1.CurrentCell.Tag == null)
            {
                return;
            }
            if (this.dataGridView1.CurrentCell.ColumnIndex < 1)
            {
                return;
            }

            DialogResult result = MessageBox.Show("是否要覆盖本日数据?", "覆盖数据", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                FoodMenuHandler fm = new FoodMenuHandler();
                string id = Convert.ToString(this.dataGridView1.CurrentCell.Tag);
                DataTable dt = fm.GetTableData("select count(*) from food_order where menu_id = " + id);
                if (Convert.ToInt32(Convert.ToString(dt.Rows[0][0])) > 0)
                {
                    MessageBox.Show("已有 " + Convert.ToString(dt.Rows[0][0]) + " 条订餐记录");
                }
                else
                {
                    int i = fm.ExecuteSql("delete from food_menu where id = " + id, true);
                    EditTableFormat(mypath);
                }
            }
        }

        /// <summary>
        /// A double-click on a cell without a Tag, a separator or empty slot, starts a new dish; a
        /// tagged cell goes to the edit path, which ignores column 0.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (this.dataGridView1[e.ColumnIndex, e.RowIndex].Tag == null)
            {
                repeatTableFormat();
            }
            else
            {
                CloneRow();
            }
        }

        private void toolStripBtn_edit_Click(object sender, EventArgs e)
        {
            repeatTableFormat();
        }

        private void toolStripButton_clone_Click(object sender, EventArgs e)
        {
            CloneRow();
        }

        private void toolStripButton_copy_Click(object sender, EventArgs e)
        {
            CopyDataFrom();
        }

        /// <summary>
        /// Rebuilds from the picked date; the builder rewinds it to the start day.
        /// </summary>
        private void dtp_s_date_ValueChanged(object sender, CAL._EventArgs e)
        {
            EditTableFormat(this.dtp_s_date.Value);
        }

        private void menu_food_set_Click(object sender, EventArgs e)
        {
            DialogResult result = new frm_food_menu_set().ShowDialog();
        }

        private void menu_jetton_food_Click(object sender, EventArgs e)
        {
            DialogResult result = new frm_jetton_food().ShowDialog();
        }

        /// <summary>
        /// After the repeat dialog succeeds, the grid is rebuilt from the picker's date rather than
        /// from mypath.
        /// </summary>
        private void row_repeat_Click(object sender, EventArgs e)
        {
            frm_food_menu_repeat f = new frm_food_menu_repeat();

            DialogResult result = f.ShowDialog();
            if (f.ok)
                EditTableFormat(this.dtp_s_date.Value);
        }

        /// <summary>
        /// Only hides or shows the six price columns; prices are always filled in, so no rebuild is
        /// needed.
        /// </summary>
        private void cb_show_price_CheckedChanged(object sender, CHB._EventArgs e)
        {
            this.col_price1.Visible = this.cb_show_price.Checked;
            this.col_price2.Visible = this.cb_show_price.Checked;
            this.col_price3.Visible = this.cb_show_price.Checked;
            this.col_price4.Visible = this.cb_show_price.Checked;
            this.col_price5.Visible = this.cb_show_price.Checked;
            this.col_price6.Visible = this.cb_show_price.Checked;
        }

        private void cb_show_detail_CheckedChanged(object sender, CHB._EventArgs e)
        {
            EditTableFormat(this.dtp_s_date.Value);
        }

    }
}
