/*
 * Hosts a people grid whose rows come from the static table frm_select_person.row_list, which this
 * control shares with the picker dialog and with its callers. Rows enter either through the picker
 * (btn_add_Click), which rebuilds the grid, or through set_personel, which loads a table from an
 * id list and appends to it. Column 0 holds a per-row checkbox that the click handler and three
 * buttons toggle, check or clear. After each load, the row count goes into the label and becomes
 * the progress bar's maximum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork.user_control
{
    public partial class DGV : UserControl
    {
        public DGV()
        {
            InitializeComponent();
            // Called only after InitializeComponent, so the grid and buttons it may touch already
            // exist.
            DGV_Template.Size(this);
        }

        //////////////////////////////////////////////////////
        public int progress
        {
            get { return pgb_progress.Value; }
            set { pgb_progress.Value = value; }
        }

        public void clear()
        {
            dgv1.Rows.Clear();
        }

        public System.Data.DataTable select_personel()
        {
            // An empty shared table opens the picker once; if it is still empty afterwards, null
            // is returned and callers must handle that.
            if (TimeWork.user_control.frm_select_person.row_list.Rows.Count == 0)
            {
                btn_add_Click(null, null);
                if (TimeWork.user_control.frm_select_person.row_list.Rows.Count == 0) return null;
            }

            return TimeWork.user_control.frm_select_person.row_list;
        }

        public void set_personel(string prow_list_)
        {
            FUCHelper cls_f = new FUCHelper();
            // The id text is wrapped in parentheses, so "5,7" becomes "(5,7)", and the shared
            // table is replaced for every user of row_list.
            frm_select_person.row_list = cls_f.Return_tbl_personel("(" + prow_list_ + ")");

            // The grid is not cleared first, so calling this twice shows the rows twice.
            for (int i = 0; i < frm_select_person.row_list.Rows.Count; i++)
            {
                dgv1.Rows.Add(false, frm_select_person.row_list.Rows[i]["f_personel_all_id_"].ToString(), co_global._toPerisan(frm_select_person.row_list.Rows[i]["f_name_"].ToString()), frm_select_person.row_list.Rows[i]["f_mahale_sazmani_"].ToString(), frm_select_person.row_list.Rows[i]["f_ordering_"].ToString());
            }
            lbl_total_row.Text = dgv1.RowCount.ToString();
            pgb_progress.Maximum = dgv1.RowCount;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            TimeWork.user_control.frm_select_person newFCheckTabs = new TimeWork.user_control.frm_select_person();
            // The dialog result is ignored; the grid is rebuilt from row_list however the dialog
            // closed.
            DialogResult dialogResult = newFCheckTabs.ShowDialog();

            dgv1.Rows.Clear();
            for (int i = 0; i < TimeWork.user_control.frm_select_person.row_list.Rows.Count; i++)
            {
                // Only four values are given here, so the hidden ordering column stays empty.
                dgv1.Rows.Add(false, TimeWork.user_control.frm_select_person.row_list.Rows[i]["f_personel_all_id_"].ToString(), co_global._toPerisan(TimeWork.user_control.frm_select_person.row_list.Rows[i]["f_name_"].ToString()), TimeWork.user_control.frm_select_person.row_list.Rows[i]["f_mahale_sazmani_"].ToString());
            }
            lbl_total_row.Text = dgv1.RowCount.ToString();
            pgb_progress.Maximum = dgv1.RowCount;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks outside the checkbox column do nothing; a header click (RowIndex -1) throws
            // inside the try and is swallowed.
            if (e.ColumnIndex != 0) return;
            try
            {
                if (dgv1.Rows[e.RowIndex].Cells[0].Value == null) dgv1.Rows[e.RowIndex].Cells[0].Value = false;

                // The toggle compares the value's text, so both a bool true and the string "True"
                // count as checked.
                if ((Boolean)dgv1.Rows[e.RowIndex].Cells[0].Value.ToString().Equals("True"))
                    dgv1.Rows[e.RowIndex].Cells[0].Value = false;
                else
                    dgv1.Rows[e.RowIndex].Cells[0].Value = true;
            }
            catch { }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // Sets every row's checkbox to checked.
            for (int s = 0; s < dgv1.Rows.Count; s++) dgv1.Rows[s].Cells[0].Value = true;
        }

        private void btn_selectAll_Click(object sender, EventArgs e)
        {
            // Sets every row's checkbox to unchecked.
            for (int s = 0; s < dgv1.Rows.Count; s++) dgv1.Rows[s].Cells[0].Value = false;
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            // Inverts each row's checkbox, with null treated as unchecked, so it becomes checked.
            for (int s = 0; s < dgv1.Rows.Count; s++)
            {
                if (dgv1.Rows[s].Cells[0].Value == null) dgv1.Rows[s].Cells[0].Value = false;
                if (dgv1.Rows[s].Cells[0].Value.ToString().Equals("True"))
                    dgv1.Rows[s].Cells[0].Value = false;
                else
                    dgv1.Rows[s].Cells[0].Value = true;
            }
        }

    }
}
