/*
 * Lists requests for the persons chosen in frm_select_person, filtered by date range, exit type
 * and request source, and lets the user approve or delete the selected row.
 * btn_download_request_Click builds and runs the query, keeps the result in tb_point_to_excel and
 * binds it to dgv. The approve and delete handlers read hidden columns of the current row and run
 * commands; approve then reloads, while delete removes the row locally. Person selection is shared
 * through static members of frm_select_person, so loading opens the picker when nothing is
 * selected yet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace TimeWork {
    public partial class frm_web_report_request : Form {
        private DataTable dt_agent = new DataTable();
        /// <summary>
        /// Range title of the last successful load, passed to PrintGrid; empty until a load
        /// completes.
        /// </summary>
        private string job = "";
        /// <summary>
        /// Result of the last load and the grid's data source; delete removes rows from it so the
        /// grid updates without re-querying.
        /// </summary>
        private DataTable tb_point_to_excel = new DataTable();

        public frm_web_report_request() {
            InitializeComponent();
            Globals.Translate(this);
        }

        private void frm_web_report_request_Load(object sender, EventArgs e) {
            // Fills the exit-type combo; its "[all]" value turns the exit filter off during
            // loading.
            Globals.FillCombo(cmb_exit, "[exit type list query]", null);
        }

        private void btn_print_Click(object sender, EventArgs e) {
            PrintHelper.PrintGrid(Globals.CompanyName, dgv, "", "", "", clock.Text, job, "", false);
        }

        private void btn_download_request_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            // With no persons selected, the picker opens once; if the selection is still empty
            // afterwards, loading stops and the cursor is restored.
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
                btn_family_Click(null, null);
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null) {
                this.Cursor = Cursors.Default;
                return;
            }

            string from_date, to_date;
            // A failed range read aborts the load the same way, leaving the grid and job
            // unchanged.
            if (!report_range.GetRange(out from_date, out to_date)) {
                this.Cursor = Cursors.Default;
                return;
            }
            job = report_range.RangeTitle;
            MSSQL da = new MSSQL();

            string exit_filter = "";
            // Any value other than "[all]" adds an exit-code filter, with single quotes doubled so
            // the value stays inside its SQL string literal.
            if (cmb_exit.SelectedValue.ToString() != "[all]")
                exit_filter = "[exit code filter]" + cmb_exit.SelectedValue.ToString().Replace("'", "''");

            string type_filter = "";
            // The first checked box wins in this order; chk_full, checked by default, matches none
            // of these branches, so the source is left unfiltered.
            if (chk_web.Checked) type_filter = "[web filter]";
            else if (chk_service.Checked) type_filter = "[service filter]";
            else if (chk_desktop.Checked) type_filter = "[desktop filter]";
            else if (chk_no_delay.Checked) type_filter = "[no delay filter]";

            // from_date and to_date are each inserted twice, once for each of the two date
            // conditions.
            tb_point_to_excel = da.Select(string.Concat(new string[] {
                "[select requests of persons]",
                frm_select_person.selected_prow_2,
                "[end of persons]",
                exit_filter,
                "[from date condition 1]",
                from_date,
                "[to date condition 1]",
                to_date,
                "[from date condition 2]",
                from_date,
                "[to date condition 2]",
                to_date,
                "[type condition]",
                type_filter,
                "[order]"
            }));
            dgv.DataSource = tb_point_to_excel;

            // These columns are hidden but kept, because the approve and delete handlers read them
            // from the current row.
            dgv.Columns["id"].Visible = false;
            dgv.Columns["person_id"].Visible = false;
            dgv.Columns["request_type"].Visible = false;
            dgv.Columns["exit_kind"].Visible = false;
            dgv.Columns["status"].Visible = false;
            dgv.Columns["person_code"].Width = 80;
            dgv.Columns["name"].Width = 100;
            dgv.Columns["family"].Width = 120;
            dgv.Columns["exit_title"].Width = 120;
            dgv.Columns["from_date"].Width = 80;
            dgv.Columns["to_date"].Width = 80;
            dgv.Columns["from_time"].Width = 60;
            dgv.Columns["to_time"].Width = 60;
            dgv.Columns["description"].Width = 200;
            this.Cursor = Cursors.Default;
        }

        private void btn_Agent_From_Excel_5_Click(object sender, EventArgs e) {
            if (dgv.CurrentRow == null) return;
            string id = dgv.CurrentRow.Cells["id"].Value.ToString().Replace("'", "''");
            string person_id = dgv.CurrentRow.Cells["person_id"].Value.ToString().Replace("'", "''");
            string request_type = dgv.CurrentRow.Cells["request_type"].Value.ToString();
            string exit_kind = dgv.CurrentRow.Cells["exit_kind"].Value.ToString();
            // Only two exit_kind states can be approved; any other row returns silently.
            if (exit_kind != "[state 2]" && exit_kind != "[state 3]") return;

            string message = "";
            // Status "[state 1]" marks the request as processed; the message is never shown, so
            // the handler just does nothing.
            if (dgv.CurrentRow.Cells["status"].Value.ToString() == "[state 1]")
                message = "[request already processed]";
            if (string.IsNullOrEmpty(message)) {
                MSSQL da = new MSSQL();
                // The approve command is chosen by request_type; an unmatched type skips approval,
                // but the person update below still runs.
                if (request_type == "[state 1]")
                    da.DoCommand("[approve request type 1 by id]" + id, false);
                else if (request_type == "[state 2]")
                    da.DoCommand("[approve request type 2 by id]" + id, false);
                else if (request_type == "[state 3]")
                    da.DoCommand("[approve request type 3 by id]" + id, false);
                da.DoCommand("[update person by id]" + person_id, false);
                // Reloads so the grid shows the new status of the approved row.
                btn_download_request_Click(null, null);
            }
        }

        private void btn_filter_Click(object sender, EventArgs e) {
            string message = "";
            if (dgv.CurrentRow == null) return;
            if (dgv.CurrentRow.Cells["status"].Value.ToString() == "[state 1]")
                message = "[request already processed]";
            if (string.IsNullOrEmpty(message)) {
                string id = dgv.CurrentRow.Cells["id"].Value.ToString().Replace("'", "''");
                MSSQL da = new MSSQL();
                da.DoCommand("[delete request by id]" + id, false);
                // Removes the deleted row from the bound table by id instead of reloading;
                // indexing [0] needs that row to be present.
                tb_point_to_excel.Rows.Remove(tb_point_to_excel.Select("[id filter]" + id)[0]);
            }
        }

        private void btn_family_Click(object sender, EventArgs e) {
            frm_select_person frm_select_person1 = new frm_select_person();
            frm_select_person1.ShowDialog();
            // row_list is static, so its count shows the selection made in the dialog that just
            // closed.
            btn_family.Text = "مشخصات (" + frm_select_person.row_list.Rows.Count.ToString() + ")";
        }

        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Shades even-indexed rows (0, 2, 4 …) to band the grid.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
        }
    }

}
