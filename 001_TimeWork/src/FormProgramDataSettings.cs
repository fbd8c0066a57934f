using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The program's data settings (the settings table: name, value), shown from frm_sql_connection's menu.</summary>
    public class FormProgramDataSettings : Form
    {
        public FormProgramDataSettings()
        {
            Text = "Program data settings";
            Width = 500;
            Height = 400;
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(grid);
            Load += (s, e) => grid.DataSource = (SqlServerDB.current == "" ? new MSSQL() : new MSSQL(SqlServerDB.current)).Select("SELECT name, value FROM settings ORDER BY name");
        }
    }
}
