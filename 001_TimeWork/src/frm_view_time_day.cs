/*
 * Shows one day's attendance times in a grid, lets users with the "time_day_edit" access edit or
 * clear time cells, and writes the changes to tbl_time_log in one business_layer transaction. The
 * calendar control holds the working date; the load handler, the calendar's date_changed event and
 * the reload and save buttons all refill the grid through show_time_day. Any accepted change
 * enables the save and reload buttons and disables toolStrip2 and the calendar, so the date stays
 * fixed while edits are unsaved; saving or reloading unlocks them again. The cell-edit handlers
 * share dgv_mask, which holds a cell's value from before editing so that a rejected entry can be
 * put back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>
    ///Represents the form «frm_view_time_day»
    ///</summary>
    public partial class frm_view_time_day : Form
    {
        /// <summary>
        /// Searched by the save handler, by person code, time and date, to find the id and stored
        /// time_log of an existing log record before it is edited or soft-deleted.
        /// </summary>
        DataTable dt_net = new DataTable();
        /// <summary>
        /// Value of the cell being edited as it was when editing began; CellEndEdit writes it back
        /// when a new entry is rejected, and it is cleared after a failed parse or a cleared cell.
        /// </summary>
        string dgv_mask = "";

        public frm_view_time_day()
        {
            InitializeComponent();

            main.set_form_style(this);
        }

        /// <summary>
        /// Users without "time_day_edit" never see the save or reload buttons; the grid is filled
        /// for main.FDate and the calendar is set to the same date.
        /// </summary>
        private void frm_view_time_day_Load(object sender, EventArgs e)
        {
            tsb_excel.Visible = user.check_access_object("time_day_edit");
            tsb_print.Visible = user.check_access_object("time_day_edit");
            show_time_day(main.FDate);
            calendar_uctr.fdateD = main.FDate;
        }

        /// <summary>
        /// Only the Enter key acts: the calendar's date is checked against the box with
        /// main.check_date, and the grid is reloaded only when that check passes.
        /// </summary>
        private void update_dis_calender(object sender, KeyPressEventArgs e)
        {
            MaskedTextBox mtb = (MaskedTextBox)sender;
            if (e.KeyChar == (char)Keys.Enter)
                if (main.check_date(calendar_uctr.fdateD, mtb))
                    show_time_day(calendar_uctr.fdateD);
        }

        /// <summary>
        /// Steps the calendar back one day with fnc.PrevDay; this handler itself does not call
        /// show_time_day.
        /// </summary>
        private void captionPositionStripButton_Click(object sender, EventArgs e)
        {
            calendar_uctr.fdateD = fnc.PrevDay(calendar_uctr.fdateD);
        }

        /// <summary>
        /// Steps the calendar forward one day with fnc.NextDay, the counterpart of the previous-day
        /// button.
        /// </summary>
        private void colorListStripButton_Click(object sender, EventArgs e)
        {
            calendar_uctr.fdateD = fnc.NextDay(calendar_uctr.fdateD);
        }

        /// <summary>
        /// Cancelling the edit for users without access does not return early, so dgv_mask is still
        /// recorded below.
        /// </summary>
        private void dgv_time_day_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!user.check_access_object("time_day_edit"))
                e.Cancel = true;

            // Columns 0 to 2 are not time cells and never set dgv_mask.
            if (e.ColumnIndex >= 3)
            {
                if (dgv_time_day[e.ColumnIndex, e.RowIndex].Value == null)
                    dgv_mask = "";
                else
                {
                    dgv_mask = dgv_time_day[e.ColumnIndex, e.RowIndex].Value.ToString();

                    if (dgv_mask != "")
                        dgv_time_day[e.ColumnIndex, e.RowIndex].Value = dgv_mask;
                }
            }
        }

        /// <summary>
        /// Spaces left by the mask are turned into zeros, so " 8:30" becomes "08:30". An entry of
        /// six or more characters is replaced by dgv_mask. Only an entry of exactly five characters
        /// is range-checked: hours 0–23 from characters 0–1 and minutes 0–59 from characters 3–4,
        /// so "24:10" is reverted, and "ab:cd" makes Convert.ToInt32 throw, which reverts the cell
        /// and clears dgv_mask. Entries of one to four characters are left as typed.
        /// </summary>
        private void dgv_time_day_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!user.check_access_object("time_day_edit"))
                return;

            string time_in = "";
            int row_index = e.RowIndex;
            int column_index = e.ColumnIndex;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 3 && dgv_time_day[column_index, row_index].Value != null)
            {
                if (dgv_time_day[column_index, row_index].Value.ToString() != "")
                {
                    dgv_time_day[column_index, row_index].Value = dgv_time_day[column_index, row_index].Value.ToString().Replace(" ", "0");

                    if (dgv_time_day[column_index, row_index].Value.ToString().Length < 6)
                        dgv_time_day[column_index, row_index].Value = dgv_time_day[column_index, row_index].Value.ToString();
                    else
                        dgv_time_day[column_index, row_index].Value = dgv_mask;

                    if (dgv_time_day[column_index, row_index].Value.ToString().Length == 5)
                    {
                        time_in = dgv_time_day[column_index, row_index].Value.ToString();

                        try
                        {
                            if (Convert.ToInt32(time_in.Substring(0, 2)) >= 0 && Convert.ToInt32(time_in.Substring(0, 2)) <= 23 &&
                                Convert.ToInt32(time_in.Substring(3, 2)) >= 0 && Convert.ToInt32(time_in.Substring(3, 2)) <= 59
                                && !time_in.Contains(" "))
                            {
                                // A valid time marks the grid as changed: save and reload become
                                // available and the date controls lock.
                                tsb_excel.Enabled = true;
                                tsb_print.Enabled = true;
                                toolStrip2.Enabled = false;
                                calendar_uctr.Enabled = false;
                            }
                            else
                                dgv_time_day[column_index, row_index].Value = dgv_mask;
                        }
                        catch { dgv_time_day[column_index, row_index].Value = dgv_mask; dgv_mask = ""; }
                    }
                }
            }
            else
            {
                // An empty or cleared cell counts as a change only if the row held an old time for
                // that column; time_N is looked up in its own old_time_N column.
                if (dgv_time_day["old_" + dgv_time_day.Columns[column_index].Name, row_index].Value != null)
                {
                    tsb_print.Enabled = true;
                    tsb_excel.Enabled = true;
                    toolStrip2.Enabled = false;
                    calendar_uctr.Enabled = false;

                    dgv_time_day[column_index, row_index].Value = "";
                }
                dgv_mask = "";
            }
        }

        /// <summary>
        /// Delete or Backspace on a non-empty time cell, for a user with edit access, empties it
        /// without entering edit mode, resets its back colour to white and marks the grid as
        /// changed like an edit does.
        /// </summary>
        private void dgv_time_day_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && user.check_access_object("time_day_edit"))
                if (dgv_time_day.CurrentCell != null && dgv_time_day.CurrentCell.ColumnIndex >= 3)
                    if (dgv_time_day[dgv_time_day.CurrentCell.ColumnIndex, dgv_time_day.CurrentCell.RowIndex].Value != null)
                        if (dgv_time_day[dgv_time_day.CurrentCell.ColumnIndex, dgv_time_day.CurrentCell.RowIndex].Value.ToString() != "")
                        {
                            dgv_time_day[dgv_time_day.CurrentCell.ColumnIndex, dgv_time_day.CurrentCell.RowIndex].Value = "";
                            dgv_time_day[dgv_time_day.CurrentCell.ColumnIndex, dgv_time_day.CurrentCell.RowIndex].Style.BackColor = Color.White;

                            tsb_print.Enabled = true;
                            tsb_excel.Enabled = true;
                            toolStrip2.Enabled = false;
                            calendar_uctr.Enabled = false;
                        }
        }

        /// <summary>
        /// Discards unsaved edits by reloading the calendar's date and unlocks the date controls.
        /// </summary>
        private void tsb_print_Click(object sender, EventArgs e)
        {
            tsb_print.Enabled = false;
            tsb_excel.Enabled = false;
            toolStrip2.Enabled = true;
            calendar_uctr.Enabled = true;

            show_time_day(calendar_uctr.fdateD);
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL or DataTable.Select
        /// literal, e.g. a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a DataTable.Select expression matching all three fields exactly, each quoted
        /// through sql_text.
        /// </summary>
        private string time_filter(string person_code, string time, string date)
        {
            return "person_code='" + sql_text(person_code) + "' and time_log='" + sql_text(time) + "' and date_log='" + sql_text(date) + "'";
        }

        private void tsb_excel_Click(object sender, EventArgs e)
        {
            // Moving focus off the grid ends a cell edit in progress, so CellEndEdit validation
            // runs before the cells are read.
            dt_fromTime.Focus();

            // A closed date stops the save before anything is written or the progress bar is
            // shown.
            if (main.is_date_closed(calendar_uctr.fdateD, false))
                return;

            pb_2.Visible = true;
            pb_2.Value = 0;

            DataRow[] drw;
            bool ready = false;
            string code = "";
            DataTable dt_consentRow = new DataTable();

            business_layer business = new business_layer();
            // Every insert and update below runs in this transaction, committed once after all
            // rows are processed.
            business.begin_transaction();

            code = calendar_uctr.fdateD;

            for (int row = 0; row < dgv_time_day.RowCount; row++)
            {
                // Each row has twelve time columns, time_1 to time_12, each paired with old_time_N
                // holding the value loaded from the database; only pairs that differ, on rows with
                // a non-empty card_no, produce writes.
                for (int column = 1; column <= 12; column++)
                {
                    if (dgv_time_day["time_" + column.ToString(), row].Value != null)
                    {
                        if (dgv_time_day["old_time_" + column.ToString(), row].Value == null)
                            dgv_time_day["old_time_" + column.ToString(), row].Value = "";

                        string time_in = dgv_time_day["old_time_" + column.ToString(), row].Value.ToString();
                        string time_out = dgv_time_day["time_" + column.ToString(), row].Value.ToString();

                        string update = dgv_time_day["person_code", row].Value.ToString();

                        if (time_out != time_in && dgv_time_day["card_no", row].Value.ToString() != "")
                        {
                            // A non-empty new time either adds a record or, when one already
                            // exists for that person, time and date, logs it in tbl_time_log_edit
                            // and trims its time_log to the last five characters.
                            if (time_out != "")
                            {
                                drw = dt_net.Select(time_filter(update, time_out, code));

                                if (drw.Length == 0)
                                {
                                    int mosh_ko = main.time_code(code, time_out);
                                    string mosh_ko_1 = mosh_ko.ToString();

                                    business.execute("insert into tbl_time_log (person_code, time_log, date_log, minute_log) values ('" + sql_text(update) + "', '" + sql_text(time_out) + "', '" + sql_text(code) + "', " + mosh_ko_1 + ")", true);
                                    dt_consentRow = business.select("select max(id) from tbl_time_log");
                                    // net_mosh is max(id) plus one, so the change row gets
                                    // net_mosh - 1, which is max(id) itself; with max(id) 41,
                                    // net_mosh is 42 and log_id is 41.
                                    int net_mosh = Convert.ToInt32(dt_consentRow.Rows[0][0].ToString()) + 1;

                                    business.execute("insert into tbl_time_log_change (user_row, change_time, change_date, log_id, old_time) values ('" + user.prow + "', '" + main.FTime + "', '" + main.FDate + "', " + (net_mosh - 1).ToString() + ", '')", true);

                                    log.create(dgv_time_day["card_no", row].Value.ToString(), log.log_kind.insert, code, "ثبت ساعت " + time_out);
                                }
                                else
                                {
                                    business.execute("insert into tbl_time_log_edit (user_row, edit_time, edit_date, log_id, old_time) values ('" + user.prow + "', '" + main.FTime + "', '" + main.FDate + "', " + drw[0]["id"].ToString() + ", '" + sql_text(drw[0]["time_log"].ToString().Substring(drw[0]["time_log"].ToString().Length - 5, 5)) + "')", true);

                                    business.execute("update tbl_time_log set time_log='" + sql_text(drw[0]["time_log"].ToString().Substring(drw[0]["time_log"].ToString().Length - 5, 5)) + "' where id=" + drw[0]["id"].ToString(), true);

                                    log.create(dgv_time_day["card_no", row].Value.ToString(), log.log_kind.edit, code, "ویرایش ساعت " + time_out);
                                }

                                // When the new time replaced an old one, the old record is
                                // soft-deleted with is_deleted=1 and recorded in
                                // tbl_time_log_change, unless ready is still set from the clearing
                                // branch; in that case one deletion is skipped and the flag reset.
                                if (time_in != "")
                                {
                                    if (!ready)
                                    {
                                        drw = dt_net.Select(time_filter(update, time_in, code));

                                        business.execute("update tbl_time_log set is_deleted=1, time_log='" + sql_text(drw[0]["time_log"].ToString()) + "' where id=" + drw[0]["id"].ToString(), true);

                                        business.execute("insert into tbl_time_log_change (user_row, change_time, change_date, log_id, old_time) values ('" + user.prow + "', '" + main.FTime + "', '" + main.FDate + "', " + drw[0]["id"].ToString() + ", '" + sql_text(drw[0]["time_log"].ToString()) + "')", true);

                                        log.create(dgv_time_day["card_no", row].Value.ToString(), log.log_kind.delete, code, "حذف ساعت " + time_in);
                                    }
                                    else
                                        ready = false;
                                }
                            }
                            else
                            {
                                // A cleared time is deleted only if its old value appears in none
                                // of grid columns 3 to 14 of the row; if it is found, e.g. because
                                // it was retyped in another column, ready is set and the record is
                                // kept.
                                for (int column_index = 3; column_index < 15; column_index++)
                                    if (dgv_time_day[column_index, row].Value != null)
                                        if (dgv_time_day[column_index, row].Value.ToString() == time_in)
                                            ready = true;

                                if (!ready)
                                {
                                    drw = dt_net.Select(time_filter(update, time_in, code));

                                    business.execute("update tbl_time_log set is_deleted=1, time_log='" + sql_text(drw[0]["time_log"].ToString()) + "' where id=" + drw[0]["id"].ToString(), true);

                                    business.execute("insert into tbl_time_log_edit (user_row, edit_time, edit_date, log_id, old_time) values ('" + user.prow + "', '" + main.FTime + "', '" + main.FDate + "', " + drw[0]["id"].ToString() + ", '" + sql_text(drw[0]["time_log"].ToString()) + "')", true);

                                    log.create(dgv_time_day["card_no", row].Value.ToString(), log.log_kind.delete, code, "حذف ساعت " + time_in);
                                }
                                else
                                    ready = false;
                            }
                        }
                    }
                }
                // Integer percentage of rows done: row 3 of 8 gives 37, and the last row stays
                // under 100 until the value is set after commit.
                pb_2.Value = row * 100 / dgv_time_day.RowCount;
            }

            business.commit();

            pb_2.Value = 100;

            // Lets the full bar paint before the modal message box blocks the UI thread.
            Application.DoEvents();
            MessageBox.Show("اطلاعات با موفقیت ذخیره شد");
            pb_2.Visible = false;

            // Unlocking and reloading makes the old_time columns match what was just saved.
            tsb_excel.Enabled = false;
            tsb_print.Enabled = false;
            toolStrip2.Enabled = true;
            calendar_uctr.Enabled = true;
            show_time_day(calendar_uctr.fdateD);
        }

        private void tsb_print_group_Click(object sender, EventArgs e)
        {
            frm_PrintPreview obj = new frm_PrintPreview();

            // Tab 0 prints the daily grid and any other tab prints dgv_time_day_id; both titles
            // take their suffix from gb_time_day.Text.
            if (tc1.SelectedTabIndex == 0)
            {
                string[] pay_columns = { "de_name", "ro_name", "delayleave", "allfulltime", "mostate", "mostate2" };

                int first_empty = -1;
                // Finds the first of the six columns that is empty in every row; that column and
                // all after it are hidden for printing, so if delayleave is first empty,
                // delayleave, allfulltime, mostate and mostate2 are hidden even when mostate holds
                // values.
                for (int k = 0; k < pay_columns.Length && first_empty < 0; k++)
                {
                    bool pardakht = true;
                    for (int i = 0; i < dgv_time_day.RowCount; i++)
                        if (dgv_time_day[pay_columns[k], i].Value != null)
                            if (dgv_time_day[pay_columns[k], i].Value.ToString().Length > 0)
                            {
                                pardakht = false;
                                break;
                            }

                    if (pardakht)
                        first_empty = k;
                }

                if (first_empty >= 0)
                    for (int k = first_empty; k < pay_columns.Length; k++)
                        dgv_time_day.Columns[pay_columns[k]].Visible = false;

                obj.set_grid(dgv_time_day, "", "", "", "گزارش روزانه حضور و غیاب " + gb_time_day.Text, "", "", true);

                // All six columns are shown again after set_grid, whether or not they were hidden.
                foreach (string pay_column in pay_columns)
                    dgv_time_day.Columns[pay_column].Visible = true;
            }
            else
            {
                obj.set_grid(dgv_time_day_id, "", "", "", "گزارش بر اساس شماره کارت " + gb_time_day.Text, "", "", true);
            }
        }

        /// <summary>
        /// Every calendar date change refills the grid for the new date.
        /// </summary>
        private void calendar_uctr_date_changed(object sender, EventArgs e)
        {
            show_time_day(calendar_uctr.fdateD);
        }
    }
}
