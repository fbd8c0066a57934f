using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_food_table
    {
        /// <summary>
        /// Adds the food item food_id of menu menu_id to the menu's column: the item is a row of
        /// [areas].[food_material] (dt_row); its grid row is added when it is not there yet, the menu
        /// id joins its meals list (",1,5,"), its cell in the column keeps the amount per person
        /// (per_person) as Tag, and its name joins the column's header.
        /// </summary>
        private void add_food_item(string menu_id, string food_id, string column_name, ref string header)
        {
            if (food_id == "")
                return;
            DataRow[] found = dt_row.Select("id = '" + food_id.Replace("'", "''") + "'");
            if (found.Length == 0)
                return;
            DataRow material = found[0];
            int row = -1;
            for (int i = 1; i < dataGridView1.Rows.Count; i++)
                if (Convert.ToString(dataGridView1["id", i].Value) == food_id)
                    row = i;
            if (row == -1)
            {
                string stock = new MSSQL().Select("select coalesce(sum(amount), 0) from tbl_food_material_incdec where food_material_id = @id", "@id", gFS.I(food_id)).Rows[0][0].ToString();
                row = dataGridView1.Rows.Add(food_id, ",", material["code"].ToString(), material["name"].ToString(), material["unit"].ToString(), "", stock, material["vahed"].ToString(), material["description"].ToString());
            }
            string meals = Convert.ToString(dataGridView1["meals", row].Value);
            if (!meals.Contains("," + menu_id + ","))
                dataGridView1["meals", row].Value = meals + menu_id + ",";
            dataGridView1[column_name, row].Tag = material["per_person"].ToString();
            header += (header == "" ? "" : "، ") + material["name"].ToString();
        }
    }

    /// <summary>The number, day-name and look helpers frm_food_table calls.</summary>
    public static class gFS
    {
        public static void SetTemplate(Control control)
        {
            desktop_look.apply(control);
        }

        public static int I(string text)
        {
            return fnc.cint(text);
        }

        public static string day_name(string date)
        {
            return fnc.is_date(date) ? tools.day_name(date) : "";
        }
    }

    /// <summary>A grid's column layout kept per form (grid_setting), and its print.</summary>
    public static class Dgv
    {
        /// <summary>Gives the grid's columns the widths, order and visibility last saved for form.</summary>
        public static void load_setting(DataGridView grid, string form)
        {
            DataTable dt = new MSSQL().Select("select column_name, width, display_index, visible from grid_setting where form_name = @form", "@form", form);
            foreach (DataRow r in dt.Rows)
            {
                DataGridViewColumn c = grid.Columns[r["column_name"].ToString()];
                if (c == null) continue;
                c.Width = Convert.ToInt32(r["width"]);
                c.DisplayIndex = Math.Min(Convert.ToInt32(r["display_index"]), grid.Columns.Count - 1);
                c.Visible = Convert.ToInt32(r["visible"]) == 1;
            }
        }

        public static void save_setting(DataGridView grid, string form)
        {
            MSSQL db = new MSSQL();
            db.DoCommand("delete from grid_setting where form_name = @form", "@form", form);
            foreach (DataGridViewColumn c in grid.Columns)
                db.DoCommand("insert into grid_setting (form_name, column_name, width, display_index, visible) values (@form, @column, @width, @index, @visible)",
                    "@form", form, "@column", c.Name, "@width", c.Width, "@index", c.DisplayIndex, "@visible", c.Visible ? 1 : 0);
        }

        /// <summary>Prints the grid with its header texts (frm_PrintPreview.set_grid); the user's name is not printed.</summary>
        public static void print(string user_name, DataGridView grid, string top_right1, string top_right2, string top_right3, string center_title1, string center_title2, string footer, bool show_detail)
        {
            new frm_PrintPreview().set_grid(grid, top_right1, top_right2, top_right3, center_title1, center_title2, footer, show_detail);
        }
    }

    /// <summary>
    /// A menu of a day ([areas].[food_menu]): its date, meal, group, up to six food items (rows of
    /// [areas].[food_material]), the head count and the extra count. edit_row opens a menu to edit;
    /// otherwise a new one is added on date and food_meal. ok is true once it is saved.
    /// </summary>
    public class frm_food_meal : Form
    {
        public string edit_row = "";
        public string date = "";
        public int food_meal = 1;
        public bool ok = false;

        readonly CAL tb_date = new CAL();
        readonly CB cb_meal = new CB();
        readonly TB tb_group = new TB();
        readonly CB[] cb_food = new CB[6];
        readonly TB tb_count = new TB();
        readonly TB tb_add_count = new TB();
        readonly Button btn_ok = new Button();

        public frm_food_meal()
        {
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            RightToLeft = RightToLeft.Yes;
            ClientSize = new Size(330, 360);
            tb_date.SetBounds(10, 10, 200, 24);
            tb_date.allow_empty = false;
            cb_meal.SetBounds(10, 40, 200, 24);
            tb_group.SetBounds(10, 70, 200, 24);
            tb_group.only_number = true;
            Controls.AddRange(new Control[] { tb_date, cb_meal, tb_group });
            for (int i = 0; i < 6; i++)
            {
                cb_food[i] = new CB();
                cb_food[i].allow_empty = true;
                cb_food[i].SetBounds(10, 100 + 30 * i, 300, 24);
                Controls.Add(cb_food[i]);
            }
            tb_count.SetBounds(10, 285, 140, 24);
            tb_count.only_number = true;
            tb_add_count.SetBounds(170, 285, 140, 24);
            tb_add_count.only_number = true;
            btn_ok.SetBounds(10, 320, 100, 28);
            btn_ok.Text = dic.save;
            btn_ok.Click += btn_ok_Click;
            Controls.AddRange(new Control[] { tb_count, tb_add_count, btn_ok });
            Load += frm_food_meal_Load;
        }

        void frm_food_meal_Load(object sender, EventArgs e)
        {
            cb_meal.fill(null, new object[] { 1, 2, 3, 4, 5, 6 });
            foreach (CB cb in cb_food)
                cb.fill("select id, name from [areas].[food_material] order by name", null);
            tb_date.value = date == "" ? fnc.date_shamsi() : date;
            cb_meal.value = food_meal.ToString();
            if (edit_row == "")
                return;
            DataTable dt = new MSSQL().Select("select * from [areas].[food_menu] where id = @id", "@id", edit_row);
            if (dt.Rows.Count == 0)
                return;
            DataRow r = dt.Rows[0];
            tb_date.value = r["date"].ToString();
            cb_meal.value = r["meal_type"].ToString();
            tb_group.value = r["food_group"].ToString();
            for (int i = 0; i < 6; i++)
                cb_food[i].value = r["food" + (i + 1)].ToString();
            tb_count.value = r["count"].ToString();
            tb_add_count.value = r["add_count"].ToString();
        }

        void btn_ok_Click(object sender, EventArgs e)
        {
            if (tb_date.is_invalid(true) || cb_meal.is_empty(true))
                return;
            object[] prms = {
                "@date", tb_date.value, "@meal", cb_meal.value, "@group", fnc.cint(tb_group.value),
                "@food1", cb_food[0].value, "@food2", cb_food[1].value, "@food3", cb_food[2].value,
                "@food4", cb_food[3].value, "@food5", cb_food[4].value, "@food6", cb_food[5].value,
                "@count", fnc.cint(tb_count.value), "@add_count", fnc.cint(tb_add_count.value), "@id", edit_row };
            if (edit_row == "")
                new MSSQL().DoCommand("insert into [areas].[food_menu] (date, meal_type, food_group, food1, food2, food3, food4, food5, food6, count, add_count) values (@date, @meal, @group, @food1, @food2, @food3, @food4, @food5, @food6, @count, @add_count)", prms);
            else
                new MSSQL().DoCommand("update [areas].[food_menu] set date = @date, meal_type = @meal, food_group = @group, food1 = @food1, food2 = @food2, food3 = @food3, food4 = @food4, food5 = @food5, food6 = @food6, count = @count, add_count = @add_count where id = @id", prms);
            ok = true;
            Close();
        }
    }
}
