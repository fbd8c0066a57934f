/*
 * Edits one hokm record and its hokm_item rows, which are split by the type column between two
 * grids: type 1 goes to dgv_detail and any other type goes to dgv_store_detail. With an empty
 * edit_code, the Load handler inserts a blank hokm row and adopts max(code) as edit_code. Every
 * item insert, update or delete writes to the database and then calls the Load handler again to
 * rebuild both grids. Row order comes from value1, and up/down swap value1 between neighbours.
 * Closing either deletes an unsaved new record or, after changes, rebuilds hokm_item_formul from
 * the bracketed references in each formula.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalleRex;

namespace TimeWork
{
    public partial class frm_hokm_new : Form
    {
        /// <summary>
        /// Set true only by a successful save, so the caller can tell a save from a cancel or
        /// close.
        /// </summary>
        public bool ok = false;

        /// <summary>
        /// True while the hokm row was inserted by this form and not yet saved; in that state
        /// FormClosing deletes the row and all its items.
        /// </summary>
        bool boolNewRecord = false;
        /// <summary>
        /// Set by item and store add, edit and delete (not by the up/down moves); on close of a
        /// saved record it triggers the formula reference rebuild.
        /// </summary>
        bool boolChanged = false;
        /// <summary>
        /// Code of the hokm being edited, set by the caller before showing; empty means create a
        /// new record, and the Load handler then fills it with the new row's code.
        /// </summary>
        public string edit_code = "";

        public frm_hokm_new()
        {
            InitializeComponent();
                     
            cp.Set(this);
        }


        /// <summary>
        /// Runs when the form is shown and again, with null arguments, after every item change, so
        /// it must tolerate being called repeatedly.
        /// </summary>
        private void frm_hokm_new_Load(object sender, EventArgs e)
        {
            // Cancel is shown for a brand-new record, including reloads after the insert, because
            // boolNewRecord stays true until save; close is shown exactly when cancel is hidden.
            if (edit_code != "")
            {
                tlb_cancel.Visible = boolNewRecord;
            }
            else
            {
                tlb_cancel.Visible = true;
            }
            tlb_close.Visible = tlb_cancel.Visible == false;

            MSSQL db = new MSSQL();
            if (edit_code != "")
            {
                DataTable dt = db.Select(" select * from hokm where code=" + edit_code);
                txt_description.fill(dt);
                // Both grids are cleared first so a reload does not duplicate rows.
                dgv_detail.Rows.Clear();
                dgv_store_detail.Rows.Clear();

                // Converting value1 to int makes the order numeric, so 10 sorts after 9 rather
                // than before 2.
                dt = db.Select(" select * from hokm_item where hokm_id=" + edit_code + " order by convert( int , value1)");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only "1" selects the main grid; the store buttons insert type 2, and every
                    // non-"1" type lands in the store grid.
                    if (dt.Rows[i]["type"].ToString() == "1")
                    {
                        add_row(dgv_detail, dt.Rows[i]);
                    }
                    else
                    {
                        add_row(dgv_store_detail, dt.Rows[i]);
                    }
                }
            }
            else
            {
                // The blank hokm row is inserted immediately so items can reference its code
                // before the user saves; max(code) is taken as the key of that new row.
                boolNewRecord = true;
                int kqInsert = db.DoCommand(" insert into hokm ( description ) values ( '" + sql_text(txt_description.Text) + "' ) ", false);
                edit_code = db.Select(" select max(code) from hokm ").Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Values are added positionally, so this order must match the column order both grids
        /// declare: code, description, formul, value1, kind, insurance, insurance_unassignment,
        /// value_added_tax, view_only, disable. Rows with disable "1" are greyed.
        /// </summary>
        private void add_row(DataGridView grid, DataRow row)
        {
            grid.Rows.Add(new object[] {
                row["code"].ToString(),
                row["description"].ToString(),
                row["formul"].ToString(),
                row["value1"].ToString(),
                row["hokm_item_kind_id"].ToString(),
                row["insurance"].ToString(),
                row["insurance_unassignment"].ToString(),
                row["value_added_tax"].ToString(),
                row["view_only"].ToString(),
                row["disable"].ToString() });

            if (row["disable"].ToString() == "1")
            {
                grid.Rows[grid.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightGray;
                grid.Rows[grid.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.DimGray;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null yields an empty string.
        /// </summary>
        private string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns an update that ends with "where code=", so callers must append the item code.
        /// Each checkbox becomes 0 or 1; only the unassign box is stored, and the edit handlers
        /// derive the assign box from it.
        /// </summary>
        private string item_update_sql(frm_hokm_item f)
        {
            string update_hokm = " update hokm_item set hokm_item_kind_id=" + f.hd_hokm_item_kind_id + " , formul='" + sql_text(f.formul) + "' , ";
            update_hokm = update_hokm + " disable=" + ((f.chb_disable.Checked == false) ? "0" : "1");
            update_hokm = update_hokm + " , insurance=" + ((f.chb_insurance.Checked == false) ? "0" : "1");
            update_hokm = update_hokm + " , insurance_unassignment=" + ((f.chb_insurance_unassign.Checked == false) ? "0" : "1");
            update_hokm = update_hokm + " , value_added_tax=" + ((f.chb_taxation.Checked == false) ? "0" : "1");
            update_hokm = update_hokm + " , view_only=" + ((f.chb_view_only.Checked == false) ? "0" : "1");
            update_hokm = update_hokm + " where code=";
            return update_hokm;
        }

        private void btn_item_new_Click(object sender, EventArgs e)
        {
            frm_hokm_item f = new frm_hokm_item();
            f.Text = "آیتم حکم";
            f.ShowDialog();
            if (f.ok == true)
            {
                MSSQL db = new MSSQL();
                // Inserting with value1 set to the current row count places the item last, e.g.
                // three rows numbered 0..2 give the new item 3; the remaining fields are then
                // written by the update against the returned code.
                string code = db.insert_get_id(" insert into hokm_item ( hokm_id , type , value1 ) values ( " + edit_code + " , 1 , " + dgv_detail.RowCount.ToString() + " )", "code", false);

                int kqInsert = db.DoCommand(item_update_sql(f) + code, false);

                frm_hokm_new_Load(null, null);
                boolChanged = true;
            }
        }

        private void btn_item_edit_Click(object sender, EventArgs e)
        {
            if (dgv_detail.CurrentRow == null)
            { }
            else
            {
                frm_hokm_item f = new frm_hokm_item();
                f.Text = "آیتم حکم";
                // Cells are read by column Name, which for the kind column is hd_hokm_item_kind_id
                // rather than the field name.
                f.hd_hokm_item_kind_id = dgv_detail.CurrentRow.Cells["hd_hokm_item_kind_id"].Value.ToString();
                f.formul = dgv_detail.CurrentRow.Cells["formul"].Value.ToString();
                f.chb_disable.Checked = dgv_detail.CurrentRow.Cells["disable"].Value.ToString() == "1";
                f.chb_insurance.Checked = dgv_detail.CurrentRow.Cells["insurance"].Value.ToString() == "1";
                // Both insurance boxes come from one column: "0" checks assign, "1" checks
                // unassign, any other value leaves both unchecked.
                f.chb_insurance_assign.Checked = dgv_detail.CurrentRow.Cells["insurance_unassignment"].Value.ToString() == "0";
                f.chb_insurance_unassign.Checked = dgv_detail.CurrentRow.Cells["insurance_unassignment"].Value.ToString() == "1";
                f.chb_taxation.Checked = dgv_detail.CurrentRow.Cells["value_added_tax"].Value.ToString() == "1";
                f.chb_view_only.Checked = dgv_detail.CurrentRow.Cells["view_only"].Value.ToString() == "1";
                f.ShowDialog();
                if (f.ok == true)
                {
                    MSSQL db = new MSSQL();
                    // CurrentRow is read again after the dialog closes, so the update targets the
                    // row still selected in the grid.
                    int kqUpdate = db.DoCommand(item_update_sql(f) + dgv_detail.CurrentRow.Cells["code"].Value.ToString(), false);

                    frm_hokm_new_Load(null, null);
                    boolChanged = true;
                }
            }
        }

        private void btn_item_delete_Click(object sender, EventArgs e)
        {
            if (dgv_detail.CurrentRow == null)
            { }
            else
            {
                if (cp.confirm("") == false) return;

                MSSQL db = new MSSQL();
                string code = dgv_detail.CurrentRow.Cells["code"].Value.ToString();
                if (edit_code != "")
                {
                    // Blocks deletion while any item of this hokm has the bracketed code in its
                    // formula, e.g. code 17 is searched as "[17]"; only the first match's
                    // description is reported.
                    DataTable dt = db.Select(" select * from hokm_item where hokm_id=" + edit_code + " and charindex('[" + code + "]' , formul) > 0 ");
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("این آیتم در فرمول " + dt.Rows[0]["description"].ToString() + " استفاده شده است");
                        return;
                    }
                }

                int kqDelete = db.DoCommand(" delete from hokm_item where code=" + code, false);

                frm_hokm_new_Load(null, null);
                boolChanged = true;
            }
        }

        private void btn_store_new_Click(object sender, EventArgs e)
        {
            frm_hokm_item f = new frm_hokm_item();
            f.Text = "آیتم تکمیلی حکم";
            // Unlike the main-grid dialog, the store dialog receives the hokm code.
            f.hokm_id = edit_code;
            f.ShowDialog();
            if (f.ok == true)
            {
                MSSQL db = new MSSQL();
                // Same two-step insert as the main grid but with type 2 and the store grid's row
                // count as value1.
                string code = db.insert_get_id(" insert into hokm_item ( hokm_id , type , value1 ) values ( " + edit_code + " , 2 , " + dgv_store_detail.RowCount.ToString() + " )", "code", false);

                int kqInsert = db.DoCommand(item_update_sql(f) + code, false);

                frm_hokm_new_Load(null, null);
                boolChanged = true;
            }
        }

        private void btn_store_edit_Click(object sender, EventArgs e)
        {
            if (dgv_store_detail.CurrentRow == null)
            { }
            else
            {
                frm_hokm_item f = new frm_hokm_item();
                f.Text = "آیتم تکمیلی حکم";
                f.hd_hokm_item_kind_id = dgv_store_detail.CurrentRow.Cells["s_hd_hokm_item_kind_id"].Value.ToString();
                f.formul = dgv_store_detail.CurrentRow.Cells["s_formul"].Value.ToString();
                f.chb_disable.Checked = dgv_store_detail.CurrentRow.Cells["s_disable"].Value.ToString() == "1";
                f.chb_insurance.Checked = dgv_store_detail.CurrentRow.Cells["s_insurance"].Value.ToString() == "1";
                f.chb_insurance_assign.Checked = dgv_store_detail.CurrentRow.Cells["s_insurance_unassignment"].Value.ToString() == "0";
                f.chb_insurance_unassign.Checked = dgv_store_detail.CurrentRow.Cells["s_insurance_unassignment"].Value.ToString() == "1";
                f.chb_taxation.Checked = dgv_store_detail.CurrentRow.Cells["s_value_added_tax"].Value.ToString() == "1";
                f.chb_view_only.Checked = dgv_store_detail.CurrentRow.Cells["s_view_only"].Value.ToString() == "1";
                f.hokm_id = edit_code;
                f.ShowDialog();
                if (f.ok == true)
                {
                    MSSQL db = new MSSQL();
                    int kqUpdate = db.DoCommand(item_update_sql(f) + dgv_store_detail.CurrentRow.Cells["s_code"].Value.ToString(), false);

                    frm_hokm_new_Load(null, null);
                    boolChanged = true;
                }
            }
        }

        private void btn_store_delete_Click(object sender, EventArgs e)
        {
            // Unlike the main-grid delete, no formula reference check runs here.
            if (dgv_store_detail.CurrentRow == null)
            { }
            else if (cp.confirm(""))
            {
                MSSQL db = new MSSQL();
                int kqDelete = db.DoCommand(" delete from hokm_item where code=" + dgv_store_detail.CurrentRow.Cells["s_code"].Value.ToString(), false);

                frm_hokm_new_Load(null, null);
                boolChanged = true;
            }
        }

        /// <summary>
        /// Exchanges value1 between two adjacent rows in the database and in the grid, then
        /// re-sorts the grid by value1. For example, rows holding 2 and 3 end up with 3 and 2, and
        /// the moved row takes its new place.
        /// </summary>
        private void swap_rows(DataGridView grid, string code_col, string value_col, int row, int other)
        {
            MSSQL db = new MSSQL();
            int kqUpdate = db.DoCommand(" update hokm_item set value1=" + grid[value_col, other].Value.ToString() + " where code=" + grid[code_col, row].Value.ToString(), false);
            kqUpdate = db.DoCommand(" update hokm_item set value1=" + grid[value_col, row].Value.ToString() + " where code=" + grid[code_col, other].Value.ToString(), false);

            string value1 = grid[value_col, other].Value.ToString();
            grid[value_col, other].Value = grid[value_col, row].Value.ToString();
            grid[value_col, row].Value = value1;
            grid.Sort(grid.Columns[value_col], ListSortDirection.Ascending);
        }

        private void btn_item_up_Click(object sender, EventArgs e)
        {
            if (dgv_detail.CurrentRow == null)
            {

            }
            else
            {
                // The top row cannot move up.
                if (dgv_detail.CurrentRow.Index == 0) return;
                int row = dgv_detail.CurrentRow.Index;
                swap_rows(dgv_detail, "code", "value1", row, row - 1);
            }
        }

        private void btn_item_down_Click(object sender, EventArgs e)
        {
            if (dgv_detail.CurrentRow == null)
            {

            }
            else
            {
                // The bottom row cannot move down.
                if (dgv_detail.CurrentRow.Index == dgv_detail.RowCount - 1) return;
                int row = dgv_detail.CurrentRow.Index;
                swap_rows(dgv_detail, "code", "value1", row, row + 1);
            }
        }

        private void btn_store_up_Click(object sender, EventArgs e)
        {
            if (dgv_store_detail.CurrentRow == null)
            {

            }
            else
            {
                if (dgv_store_detail.CurrentRow.Index == 0) return;
                int row = dgv_store_detail.CurrentRow.Index;
                swap_rows(dgv_store_detail, "s_code", "s_value1", row, row - 1);
            }
        }

        private void btn_store_down_Click(object sender, EventArgs e)
        {
            if (dgv_store_detail.CurrentRow == null)
            {

            }
            else
            {
                if (dgv_store_detail.CurrentRow.Index == dgv_store_detail.RowCount - 1) return;
                int row = dgv_store_detail.CurrentRow.Index;
                swap_rows(dgv_store_detail, "s_code", "s_value1", row, row + 1);
            }
        }

        private void tlb_save_Click(object sender, EventArgs e)
        {
            if (txt_description.is_empty(true))
            {

            }
            else
            {
                // save_field and the status update both use edit_code, which Load has already
                // filled even for a new record.
                txt_description.save_field("hokm", edit_code);
                MSSQL db = new MSSQL();
                int kqUpdate = db.DoCommand(" update hokm set status=1 where code=" + edit_code + " ", false);
                // Must be cleared before Close, otherwise FormClosing would treat the record as
                // unsaved and delete it.
                boolNewRecord = false;
                MessageBox.Show("اطلاعات با موفقیت ذخیره شد");
                ok = true;
                this.Close();
            }
        }

        private void tlb_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs for every close path, including the toolbar buttons, the window close box and Close
        /// after save.
        /// </summary>
        private void frm_hokm_new_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (boolNewRecord)
            {
                MSSQL db = new MSSQL();
                int kqDel = db.DoCommand("  delete from hokm where  code=" + edit_code + "", false);
                kqDel = db.DoCommand(" delete from hokm_item where hokm_id=" + edit_code + "", false);
            }
            else if (boolChanged)
            {
                update_formula_refs();
            }
        }

        /// <summary>
        /// Inside one transaction, deletes every hokm_item_formul row for this hokm's items and
        /// then re-scans each formula in both grids.
        /// </summary>
        private void update_formula_refs()
        {
            MSSQL db = new MSSQL();
            bool began = db.TransactionBegin();
            string codes = "";
            DataTable dt = db.Select(" select code from hokm_item where hokm_id=" + edit_code);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Builds a list with a leading comma, e.g. ",5,8,9", which Remove(0, 1) turns into
                // "5,8,9".
                codes = codes + "," + dt.Rows[i]["code"].ToString();
            }

            // Skipped when the hokm has no items, since an empty IN list would not be valid SQL.
            if (codes != "")
            {
                int kqDel = db.DoCommand(" delete from hokm_item_formul where hokm_item_id in (" + codes.Remove(0, 1) + ")", true);
            }

            // Each formula is scanned once for every item code of the hokm; type 1 marks main-grid
            // formulas.
            for (int i = 0; i < dgv_detail.RowCount; i++)
            {
                string formul = dgv_detail["formul", i].Value.ToString();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    save_formula_refs(db, formul, dt.Rows[j]["code"].ToString(), "1");
                }
            }

            for (int i = 0; i < dgv_store_detail.RowCount; i++)
            {
                string formul = dgv_store_detail["s_formul", i].Value.ToString();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    save_formula_refs(db, formul, dt.Rows[j]["code"].ToString(), "2");
                }
            }

            // Removes entries created from empty bracket pairs such as "[]".
            int kqEnd = db.DoCommand(" delete from hokm_item_formul where ref_code='' ", true);
            db.TransactionCommit();
        }

        /// <summary>
        /// Walks the bracket pairs from left to right, starting each search after the previous ']'.
        /// For "[3]*2+[7]" it finds "3" at 0..2, then "7" at 6..8, and the next search finds no '['
        /// and stops. An unmatched '[' also ends the scan, and "[a[b]" yields "a[b".
        /// </summary>
        private void save_formula_refs(MSSQL db, string formul, string item_code, string type)
        {
            int start = 0;
            int end = -1;
            while (true)
            {
                start = formul.IndexOf('[', end + 1);
                if (start == -1) break;
                end = formul.IndexOf(']', start + 1);
                if (end == -1) break;

                string ref_code = sql_text(formul.Substring(start + 1, end - start - 1));
                // The first time a reference is seen it is inserted; each repeat increments
                // ref_count instead.
                if (db.Select(" select * from hokm_item_formul where type=" + type + " and hokm_item_id=" + item_code + " and ref_code='" + ref_code + "'").Rows.Count == 0)
                {
                    int kqInsert = db.DoCommand(" insert into hokm_item_formul ( type , hokm_item_id , ref_code ) values ( " + type + " , " + item_code + " , '" + ref_code + "' ) ", true);
                }
                else
                {
                    int kqUpdate = db.DoCommand(" update hokm_item_formul set ref_count=ref_count+1 where hokm_item_id=" + item_code + " and ref_code='" + ref_code + "'", true);
                }
            }
        }
    }
}
