/*
 * Event handlers of frm_Lists that act on the cof grid of person and date rows. A cell mouse
 * handler copies the row's coid and the year and month of its date into static fields on main and
 * then minimizes the form. Another handler opens frm_add_time for the current row and marks the
 * matching dt_sub_rep row "final2" once the dialog reports OK. The rest check or uncheck every
 * row, clear the four filter boxes, and rebuild the grid's RowFilter from cpd's choice, always
 * prefixed by cnc.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_Lists : Form
    {
        private void OpenToolbox(object sender, EventArgs e)
        {
            if (cof.CurrentRow == null)
            {
                return;
            }
            int index = cof.CurrentRow.Index;
            // Finds the top-level dt_sub_rep row (parent_id null) for the current row's pid;
            // rows[0] is read directly afterwards, so one such row is expected to exist.
            DataRow[] rows = sessionCollection.dt_sub_rep.Select("parent_id IS NULL AND pid='" + cof["pid", index].Value.ToString() + "'");
            // The confirmation appears only when the status is not "final2". Cancel aborts, while
            // OK or an existing "final2" status goes on to the dialog.
            if (rows[0]["status"].ToString() != "final2"
                && MessageBox.Show("برای این فرد حاضری بصورت پیشفرض ثبت نشده است.آیا مایل به ثبت مرخصی هستید؟", "عدم وجود حاضری", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            frm_add_time form = new frm_add_time();
            form.pid = cof["pid", index].Value.ToString();
            form.date = cof["Date", index].Value.ToString();
            DialogResult dialogResult = form.ShowDialog();
            // The dialog result is ignored, and only the form's OK flag decides the outcome. When
            // it is set, the list is reloaded and the status becomes "final2", so the prompt is
            // skipped next time for this pid.
            if (form.OK)
            {
                RefreshData();
                rows[0]["status"] = "final2";
            }
        }

        private void CloneSymbol(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the column header, which holds no data.
            if (e.RowIndex != -1)
            {
                main.select_ok = true;
                main.select_prow = Convert.ToInt32(cof["coid", e.RowIndex].Value.ToString());
                string str = cof["Date", e.RowIndex].Value.ToString();
                string text1;
                string startDate;
                int num;
                // Converts the row's date through clsTranslate; only startDate is used afterwards.
                clsTranslate.ShamsiUntilEndMounth_Current(str, out text1, out startDate, out num);
                // Characters 0-3 of startDate become the year and characters 4-5 the month, so a
                // startDate beginning "YYYYMM" yields select_year YYYY and select_month MM.
                main.select_year = Convert.ToInt32(startDate.Substring(0, 4));
                main.select_month = Convert.ToInt32(startDate.Substring(4, 2));
                base.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Clears both pairs of filter inputs: cpr/cpp are used when cnb is true, and cpl/cpn when
        /// it is false.
        /// </summary>
        private void SplitStream(object a, EventArgs b)
        {
            cpr.Text = null;
            cpl.Text = null;
            cpp.Text = null;
            cpn.Text = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (cnf != null))
            {
                cnf.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Sets the Chk cell of every row to false; AllocateStream below sets them all to true.
        /// </summary>
        private void UnregisterLine(object a, EventArgs b)
        {
            for (int i = 0; i < cof.Rows.Count; i++)
                cof["Chk", i].Value = false;  // unchecked
        }

        private void AllocateStream(object a, EventArgs b)
        {
            for (int i = 0; i < cof.Rows.Count; i++)
                cof["Chk", i].Value = true;
        }

        /// <summary>
        /// Builds the grid filter. When cnb is true, values are quoted and their single quotes
        /// doubled; otherwise cpl and cpn are inserted as typed. Both boxes must be non-empty even
        /// for choices that use only one, or focus moves to the empty box and the filter stays
        /// unchanged.
        /// </summary>
        private void EnableNode(object a, EventArgs b)
        {
            string fieldName = cof.Columns["Date"].DataPropertyName;
            string result = "";
            if (cnb)
            {
                if (string.IsNullOrEmpty(cpr.Text))
                {
                    cpr.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(cpp.Text))
                {
                    cpp.Focus();
                    return;
                }

                // Index 0 adds no comparison, indexes 1-4 compare against the first box, and
                // indexes 5 and 6 combine both boxes into a range.
                switch (cpd.SelectedIndex)
                {
                    case 0:
                        result = "";
                        break;
                    case 1:
                        result = fieldName + " = '" + cpr.Text.Replace("'", "''") + "'";
                        break;
                    case 2:
                        result = fieldName + " > '" + cpr.Text.Replace("'", "''") + "'";
                        break;
                    case 3:
                        result = fieldName + " < '" + cpr.Text.Replace("'", "''") + "'";
                        break;
                    case 4:
                        result = fieldName + " >= '" + cpr.Text.Replace("'", "''") + "'";
                        break;
                    case 5:
                        result = fieldName + " < '" + cpr.Text.Replace("'", "''") + "' AND " + fieldName + " >= '" + cpp.Text.Replace("'", "''") + "'";
                        break;
                    case 6:
                        result = fieldName + " >= '" + cpr.Text.Replace("'", "''") + "' AND " + fieldName + " < '" + cpp.Text.Replace("'", "''") + "'";
                        break;
                }
                // firstAddress ends in " AND " only when a comparison follows, so the clause stays
                // well formed.
                if (result != "")
                    firstAddress = fieldName + " IS NOT NULL AND ";
                else
                    firstAddress = fieldName + " IS NOT NULL";

                DataView view = ((DataTable)cof.DataSource).DefaultView;
                // With fieldName F, index 6, cpr "a'b" and cpp "c", the filter becomes cnc + " AND
                // (F IS NOT NULL AND F >= 'a''b' AND F < 'c')".
                view.RowFilter = cnc + " AND (" + firstAddress + result + ")";

                // The first cell is selected only when rows remain, so an empty grid is never
                // indexed.
                if (cof.RowCount > 0)
                {
                    cof["Date", 0].Selected = true;
                }
            }
            else
            {
                if (cpl.TextLength <= 0)
                {
                    cpl.Focus();
                    return;
                }
                if (cpn.TextLength <= 0)
                {
                    cpn.Focus();
                    return;
                }

                switch (cpd.SelectedIndex)
                {
                    case 0:
                        result = "";
                        break;
                    case 1:
                        result = fieldName + " = " + cpl.Text;
                        break;
                    case 2:
                        result = fieldName + " > " + cpl.Text;
                        break;
                    case 3:
                        result = fieldName + " < " + cpl.Text;
                        break;
                    case 4:
                        result = fieldName + " >= " + cpl.Text;
                        break;
                    case 5:
                        result = fieldName + " < " + cpl.Text + " AND " + fieldName + " >= " + cpn.Text;
                        break;
                    case 6:
                        result = fieldName + " >= " + cpl.Text + " AND " + fieldName + " < " + cpn.Text;
                        break;
                }
                if (result != "")
                    firstAddress = fieldName + " IS NOT NULL AND ";
                else
                    firstAddress = fieldName + " IS NOT NULL";

                DataView view = ((DataTable)cof.DataSource).DefaultView;
                view.RowFilter = cnc + " AND (" + firstAddress + result + ")";

                if (cof.RowCount > 0)
                {
                    // This branch selects the first row's pid cell instead of its Date cell.
                    cof["pid", 0].Selected = true;
                }
            }
        }
    }
}
