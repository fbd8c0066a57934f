using System.Data;
using System.Windows.Forms;
using TimeWork;

namespace ZalleRex
{
    /// <summary>Picks one of the formulas already given to decree items (hokm_item.formul): a double
    /// click or Enter on a row sets formul and closes; formul stays "" when none is picked.</summary>
    public class frm_hokm_item_list : Form
    {
        public string formul = "";

        readonly DataGridView dgv = new DataGridView();

        public frm_hokm_item_list()
        {
            StartPosition = FormStartPosition.CenterParent;
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(500, 400);
            dgv.Dock = DockStyle.Fill;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) pick(); };
            dgv.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); };
            Controls.Add(dgv);
            Load += (s, e) => dgv.DataSource = new MSSQL().Select("select distinct formul from hokm_item where isnull(formul,'')<>''");
        }

        void pick()
        {
            if (dgv.CurrentRow == null) return;
            formul = dgv.CurrentRow.Cells["formul"].Value.ToString();
            Close();
        }
    }
}
