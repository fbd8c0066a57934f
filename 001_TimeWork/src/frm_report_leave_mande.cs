/*
 * Builds a remaining-leave grid, one row per person, from the report_ object prww1 once its
 * background run finishes, and lets the user adjust the result in place. The start button clears
 * prww1 and launches backgroundWorker1. timer1 copies prww1's progress text and value into the
 * progress bar, and the completion handler turns prww1.dt_mah into grid rows. prww1.cancel doubles
 * as the "no run in progress" flag: it is set false when a run starts and true when it completes.
 * Editing a limit, or toggling the transfer or convert options, reruns the per-row split of
 * remaining time into transfer and expired amounts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace TimeWork
{
    public partial class frm_report_leave_mande : Form
    {
        private string sub_rep_name = "";
        int fntS;
        private string rootId = "";
        int report_year = 0;
        private string title_text = "";

        /// <summary>
        /// Shared with the background run: holds the cancel flag, the progress values and the
        /// result tables read by this form.
        /// </summary>
        report_ prww1 = new report_();
        public frm_report_leave_mande()
        {
            InitializeComponent();
            form_letter.set_access_to_all_controls(this);
        }

        /// <summary>
        /// A false cancel flag means a run is still going, so closing is refused and a cancel is
        /// requested; the user must close again after the run stops. The grid layout is saved on
        /// every attempt, including refused ones.
        /// </summary>
        private void frm_report_leave_mande_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!prww1.cancel)
            {
                e.Cancel = true;
                btn_cancel_Click(null, null);
            }
            me.save_grid(dgv_report, Name);
        }

        private void frm_report_leave_mande_Load(object sender, EventArgs e)
        {
            btn_export.Visible = system.option.export;
            // The year box starts from the first four characters of main.YearMonth.
            integerInput2.Value = Convert.ToInt32(main.YearMonth.Substring(0, 4));
            uctr_calendar1.date_text = main.StartDate;
            lbl_person_count.Text = frm_select_person.row_list.Rows.Count.ToString();
            me.load_grid(dgv_report, Name);
            // Visible columns get an edit hint, except the check, post, code and unit columns.
            // Only the limit column actually responds to a double click.
            for (int i = 0; i < dgv_report.ColumnCount; i++)
            {
                dgv_report.Columns[i].ToolTipText = "";
                string column_name = dgv_report.Columns[i].Name;
                if (column_name == col_check.Name || column_name == col_post.Name || column_name == col_person_code.Name || column_name == col_unit.Name)
                    continue;
                if (dgv_report.Columns[i].Visible)
                    dgv_report.Columns[i].ToolTipText = "Double click to edit";
            }
            load_column_setting();
        }

        private void btn_start_Click(object sender, EventArgs e)
        {
            report_.clear(prww1);
            prww1.dt_sub_rep.Rows.Clear();
            // With no person list or no selected person, the selection dialog opens first. If the
            // check still fails afterwards, no run starts.
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
                btn_select_Click(null, null);
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
                return;
            btn_start.Visible = false;
            btn_cancel.Visible = true;
            panelEx1.Enabled = false;
            btn_select.Enabled = false;
            // Clearing the flag before RunWorkerAsync marks the run as active for FormClosing and
            // lets btn_cancel stop it by setting the flag back to true.
            prww1.cancel = false;
            backgroundWorker1.RunWorkerAsync();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            prww1.cancel = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            progressBarX1.Text = prww1.progcess_text;
            progressBarX1.Value = prww1.Progress;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            dgv_report.Rows.Clear();
            // Typing the code column as int makes it sort numerically instead of as text.
            dgv_report.Columns[col_person_code.Name].ValueType = typeof(int);
            for (int i = 0; i < prww1.dt_mah.Rows.Count; i++)
            {
                DataRow row = prww1.dt_mah.Rows[i];
                // All time values are converted to minutes so the arithmetic below works on plain
                // integers.
                int limit = me.time_to_min(row["limit"].ToString());
                int last_year = me.time_to_min(row["last_year"].ToString());
                int current_year = me.time_to_min(row["current_year"].ToString());
                int added = me.time_to_min(row["added"].ToString());
                int used = me.time_to_min(row["used"].ToString());
                int extra = 0;
                int work_hours = Convert.ToInt32(row["work_hours"].ToString());
                int total = added + current_year;
                dgv_report.Rows.Add();
                string key = row["key"].ToString();
                int day_length = Convert.ToInt32(row["day_length"].ToString());

                dgv_report[col_key.Name, i].Value = key;
                dgv_report[col_check.Name, i].Value = false;
                dgv_report[col_id.Name, i].Value = row["id"].ToString();
                dgv_report[col_person_code.Name, i].Value = int.Parse(row["code"].ToString());
                dgv_report[col_name.Name, i].Value = row["name"].ToString();
                dgv_report[col_total.Name, i].Value = me.min_to_time(total);
                dgv_report[col_used.Name, i].Value = row["used"].ToString();
                dgv_report[col_description.Name, i].Value = "";
                dgv_report[col_unit_id.Name, i].Value = row["unit_id"].ToString();
                dgv_report[col_post_id.Name, i].Value = row["post_id"].ToString();
                dgv_report[col_unit.Name, i].Value = row["unit"].ToString();
                dgv_report[col_post.Name, i].Value = row["post"].ToString();
                dgv_report[col_group.Name, i].Value = row["group"].ToString();

                // With extra fixed at 0, this is total minus used. The value stored in
                // col_remain_year excludes last year's balance, which lets recalc_row redo the
                // split from scratch any number of times.
                int remain = total + extra - used;
                dgv_report[col_remain_year.Name, i].Value = me.min_to_time(remain);
                dgv_report[col_last_year.Name, i].Value = row["last_year"].ToString();
                dgv_report[col_last_year_day.Name, i].Value = me.time_to_day(row["last_year"].ToString(), day_length);
                // The Tag keeps the unconverted limit, so toggling the convert option always
                // scales from the original and never compounds.
                dgv_report[col_limit.Name, i].Tag = me.min_to_time(limit);
                dgv_report[col_work_hours.Name, i].Value = work_hours;
                // The multiplication happens before the integer division, so fractions of a minute
                // are dropped only once.
                if (chb_convert_day.Checked) limit = limit * work_hours / fntS;
                dgv_report[col_limit.Name, i].Value = me.min_to_time(limit);

                int transfer = 0;
                int expired = 0;
                // A negative carry-over is charged against this year right away and is then
                // treated as zero.
                if (last_year < 0)
                {
                    remain += last_year;
                    last_year = 0;
                }
                if (chb_add_transfer.Checked)
                {
                    remain += last_year;
                    last_year = 0;
                }
                // Example: remain -60 and last_year 300 give transfer 240 and remain 240, so the
                // row is not shown in red. If remain were still below zero, the remaining column
                // would turn red.
                if (remain < 0)
                {
                    transfer = remain + last_year;
                    remain += last_year;
                    if (remain < 0) dgv_report[col_remain.Name, i].Style.ForeColor = Color.Red;
                }
                else
                {
                    // Example: limit 1200, last_year 300, remain 1320. Since 1320 - 1200 = 120 >
                    // 0, transfer is 300 + 1200 = 1500, expired is 120, and remain becomes 1620.
                    // If remain does not exceed the limit, all of it transfers and nothing
                    // expires.
                    if (remain - limit > 0)
                    {
                        transfer = last_year + limit;
                        expired = remain - limit;
                    }
                    else
                    {
                        transfer = last_year + remain;
                    }
                    remain += last_year;
                }
                dgv_report[col_day_length.Name, i].Value = day_length.ToString();
                dgv_report[col_remain.Name, i].Value = me.min_to_time(remain);
                dgv_report[col_remain_day.Name, i].Value = me.min_to_day(remain, day_length);
                dgv_report[col_transfer.Name, i].Value = me.min_to_time(transfer);
                dgv_report[col_transfer_day.Name, i].Value = me.min_to_day(transfer, day_length);
                dgv_report[col_expired.Name, i].Value = me.min_to_time(expired);
                dgv_report[col_expired_day.Name, i].Value = me.min_to_day(expired, day_length);
            }
            // Switching the scroll bars off and back on after the bulk fill makes the grid
            // recompute them for the new rows.
            dgv_report.ScrollBars = ScrollBars.None;
            dgv_report.Refresh();
            dgv_report.ScrollBars = ScrollBars.Both;
            // The year is captured here so the Excel file name matches the data shown, for example
            // "leave_remain_1400", even if the year box changes later.
            report_year = integerInput2.Value;
            btn_start.Visible = true;
            btn_cancel.Visible = false;
            panelEx1.Enabled = true;
            btn_select.Enabled = true;
            btn_excel.Enabled = true;
            // Setting the flag back to true marks the form as idle, so FormClosing allows the
            // close.
            prww1.cancel = true;
            Cursor = Cursors.Default;
        }

        private void btn_export_excel_Click(object sender, EventArgs e)
        {
            string title = Text;
            string file_name = "leave_remain_" + report_year.ToString();
            dataGridViewToExcel.Export(new SaveFileDialog(), dgv_report, "", "", "", title, file_name, "", false);
        }

        private void dgv_report_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Odd rows get a light background to give alternating row shading.
            if (e.RowIndex % 2 == 1)
            {
                e.CellStyle.BackColor = Color.WhiteSmoke;
            }
        }

        private void integerInput2_ValueChanged(object sender, EventArgs e)
        {
        }

        private void chb_calendar_CheckedChanged(object sender, CHB._EventArgs e)
        {
            uctr_calendar1.Enabled = chb_calendar.Checked;
        }

        private void chb_add_transfer_CheckedChanged(object sender, CHB._EventArgs e)
        {
            for (int i = 0; i < dgv_report.Rows.Count; i++)
            {
                recalc_row(i);
            }
        }

        /// <summary>
        /// Repeats the transfer and expired split from the completion handler for one row, reading
        /// its inputs from grid cells instead of prww1. The starting remain comes from
        /// col_remain_year and the limit from the cell's current, possibly edited, value. The day
        /// columns here come from time_to_day on the formatted times, not from min_to_day on
        /// minutes.
        /// </summary>
        private void recalc_row(int row)
        {
            int remain = me.time_to_min(dgv_report[col_remain_year.Name, row].Value.ToString());
            int last_year = me.time_to_min(dgv_report[col_last_year.Name, row].Value.ToString());
            int limit = me.time_to_min(dgv_report[col_limit.Name, row].Value.ToString());
            int transfer = 0;
            int expired = 0;
            if (last_year < 0)
            {
                remain += last_year;
                last_year = 0;
            }
            if (chb_add_transfer.Checked)
            {
                remain += last_year;
                last_year = 0;
            }
            if (remain < 0)
            {
                transfer = remain + last_year;
                remain += last_year;
                if (remain < 0) dgv_report[col_remain.Name, row].Style.ForeColor = Color.Red;
            }
            else
            {
                if (remain - limit > 0)
                {
                    transfer = last_year + limit;
                    expired = remain - limit;
                }
                else
                {
                    transfer = last_year + remain;
                }
                remain += last_year;
            }
            int day_length = Convert.ToInt32(dgv_report[col_day_length.Name, row].Value.ToString());
            dgv_report[col_remain.Name, row].Value = me.min_to_time(remain);
            dgv_report[col_remain_day.Name, row].Value = me.time_to_day(dgv_report[col_remain.Name, row].Value.ToString(), day_length);
            dgv_report[col_transfer.Name, row].Value = me.min_to_time(transfer);
            dgv_report[col_transfer_day.Name, row].Value = me.time_to_day(dgv_report[col_transfer.Name, row].Value.ToString(), day_length);
            dgv_report[col_expired.Name, row].Value = me.min_to_time(expired);
            dgv_report[col_expired_day.Name, row].Value = me.time_to_day(dgv_report[col_expired.Name, row].Value.ToString(), day_length);
        }

        public void Btn_check_all_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_report.Rows.Count; i++) dgv_report[col_check.Name, i].Value = true;
        }

        private void btn_check_all_row_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_report.Rows.Count; i++) dgv_report[col_check.Name, i].Value = false;
        }

        private void chb_option1_CheckedChanged(object sender, CHB._EventArgs e)
        {
            // This handler and the next one keep the two options mutually exclusive; both may
            // still be left unchecked.
            if (chb_option1.Checked) chb_option2.Checked = false;
        }

        private void chb_option2_CheckedChanged(object sender, CHB._EventArgs e)
        {
            if (chb_option2.Checked) chb_option1.Checked = false;
        }

        private void mnu_columns_Click(object sender, EventArgs e)
        {
            frm_dgv_column frm = new frm_dgv_column();
            frm.name_grid = "dgv_report_leave_mande";
            frm.grid = dgv_report.Columns;
            frm.sort = false;
            frm.ShowDialog();
            // Column settings are reapplied only when the dialog reports OK.
            if (frm.ok) load_column_setting();
        }

        private void load_column_setting()
        {
            data_access db = new data_access();
            // Saved column settings are applied only if dgv_column holds at least one row for this
            // grid name; otherwise the layout from load_grid stays.
            if (db.get_table("select * from dgv_column where name_grid = 'dgv_report_leave_mande'").Rows.Count > 0)
                me.set_grid_columns(dgv_report, "dgv_report_leave_mande", 0);
        }

        private void dgv_report_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens with its right edge at the cursor, matching the right-to-left
                // layout.
                contextMenuStrip1.Show(Cursor.Position.X - contextMenuStrip1.Size.Width, Cursor.Position.Y);
            }
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            frm_export_create_from_dgv frm = new frm_export_create_from_dgv();
            frm.dgv_report = dgv_report;
            frm.name = "report_leave_mande";
            frm.ShowDialog();
        }

        private void dgv_report_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // Only the limit column can be edited. The new value replaces the displayed limit but
            // not its Tag, and the row's split is recalculated at once.
            if (dgv_report.Columns[e.ColumnIndex].Name != col_limit.Name) return;
            frm_time frm = new frm_time();
            frm._time = dgv_report[e.ColumnIndex, e.RowIndex].Value.ToString();
            frm._lenght = 6;
            frm.ShowDialog();
            if (frm.OK)
            {
                dgv_report[e.ColumnIndex, e.RowIndex].Value = frm._time;
                recalc_row(e.RowIndex);
            }
        }

        private void chb_convert_day_CheckedChanged(object sender, CHB._EventArgs e)
        {
            for (int i = 0; i < dgv_report.Rows.Count; i++)
            {
                // Each limit is rebuilt from the Tag, so any limit edited by double click is
                // replaced when this option is toggled.
                int limit = me.time_to_min(Convert.ToString(dgv_report[col_limit.Name, i].Tag));
                int work_hours = Convert.ToInt32(dgv_report[col_work_hours.Name, i].Value.ToString());
                if (chb_convert_day.Checked) limit = limit * work_hours / fntS;
                dgv_report[col_limit.Name, i].Value = me.min_to_time(limit);
            }
            // Transfer and expired depend on the limit, so every row is recalculated after the
            // limits change.
            chb_add_transfer_CheckedChanged(null, null);
        }
    }
}
