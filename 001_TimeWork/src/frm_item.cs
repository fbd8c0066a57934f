using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>
    /// The item editor of a CBT list: the rows of its table, a new item added by name (and by
    /// code when code_insert is set), the chosen row deleted. insert_add is kept as the list gives it.
    /// </summary>
    public partial class frm_item : Form
    {
        public bool code_insert;
        public string insert_add = "";
        public string table = "";

        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly TextBox tb_code = new TextBox { Width = 80 };
        readonly TextBox tb_name = new TextBox { Width = 200 };
        readonly Button btn_add = new Button { Text = "Add", AutoSize = true };
        readonly Button btn_delete = new Button { Text = "Delete", AutoSize = true };

        public frm_item()
        {
            Width = 420;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            bar.Controls.AddRange(new Control[] { tb_code, tb_name, btn_add, btn_delete });
            Controls.Add(grid);
            Controls.Add(bar);
            Load += (s, e) => { tb_code.Visible = code_insert; fill(); };
            btn_add.Click += btn_add_Click;
            btn_delete.Click += btn_delete_Click;
        }

        /// <summary>The table's name as a bracketed identifier.</summary>
        string table_name()
        {
            return "[" + (table ?? "").Replace("]", "]]") + "]";
        }

        void fill()
        {
            grid.DataSource = new MSSQL().Select("SELECT * FROM " + table_name());
        }

        void btn_add_Click(object sender, EventArgs e)
        {
            if (tb_name.Text.Trim() == "" || (code_insert && tb_code.Text.Trim() == "")) return;
            MSSQL db = new MSSQL();
            if (code_insert)
                db.DoCommand("INSERT INTO " + table_name() + " (code, name) VALUES (@code, @name)", "@code", tb_code.Text.Trim(), "@name", tb_name.Text.Trim());
            else
                db.DoCommand("INSERT INTO " + table_name() + " (name) VALUES (@name)", "@name", tb_name.Text.Trim());
            tb_code.Text = tb_name.Text = "";
            fill();
        }

        /// <summary>Deletes the chosen row by its first column.</summary>
        void btn_delete_Click(object sender, EventArgs e)
        {
            DataTable dt = grid.DataSource as DataTable;
            if (dt == null || grid.CurrentRow == null || dt.Columns.Count == 0) return;
            string key = dt.Columns[0].ColumnName;
            new MSSQL().DoCommand("DELETE FROM " + table_name() + " WHERE [" + key.Replace("]", "]]") + "] = @id", "@id", grid.CurrentRow.Cells[0].Value);
            fill();
        }
    }
}
