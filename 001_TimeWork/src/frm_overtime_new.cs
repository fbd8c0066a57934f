/*
 * Creates or edits one overtime record for the current person. On load the kind combo is filled
 * and, when edit_row holds a key, that row's values are loaded into the controls. The chosen kind
 * decides which time inputs are enabled and how save validates them. Save checks the inputs,
 * rejects a repeated or overlapping record, inserts or updates through a formatted query, writes a
 * log entry, and sets ok before closing so the caller can tell a save happened.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace TimeWork
{
    public partial class frm_overtime_new : Form
    {
        /// <summary>
        /// Stays false unless save reaches the end; callers read it after the dialog closes.
        /// </summary>
        public bool ok = false;
        /// <summary>
        /// Empty means a new record; otherwise the key of the row to edit. Save replaces an empty
        /// value with QR.new_row.
        /// </summary>
        public string edit_row = "";
        public frm_overtime_new()
        {
            InitializeComponent();
            this._Translate();
        }

        #region Initial

        private void frm_overtime_new_Load(object sender, EventArgs e)
        {
            this.cmb_driver.Fill(QR.overtime_kinds, null);
            if (this.edit_row != "")
            {
                tool.QB que = new tool.QB();
                DataTable dt = que.SelectBy(string.Format(QR.overtime_by, this.edit_row));
                // The combo is set before the time inputs because a change of kind resets all
                // three times to 00:00 in cmb_driver_EditValueChanged.
                tool.UT.set_value(this.cmb_driver, dt);
                tool.UT.set_value(this.cal_date, dt);
                tool.UT.set_value(this.inputTime2, dt);
                tool.UT.set_value(this.inputTime1, dt);
                tool.UT.set_value(this.inputTime3, dt);
                tool.UT.set_value(this.text_desc, dt);
            }

        }

        #endregion

        private void button_save_Click(object sender, EventArgs e)
        {
            if (tool.UT.is_empty(this.cmb_driver, true))
                return;
            if (tool.UT.is_empty(this.cal_date, true))
                return;
            if (tool.UT.check_date(this.cal_date.strDate, true) == false)
                return;
            int from = 0;
            int to = 0;
            // The selected kind's code picks the validation rule for the time inputs below.
            string code = this.cmb_driver.EditValue.ToString();
            if (code == QR.code_shift)
            {
                if (tool.UT.check_length(this.inputTime3.time, true) == false)
                    return;
            }
            else if (code == QR.code_shift_present || code == QR.code_emergemcy || code == QR.code_mission_work)
            {
                if (tool.UT.check_time(this.inputTime3.time, true) == false)
                    return;
            }
            else if (code == QR.code_monthly)
            {
                // Monthly uses the longer check, matching the four-digit hour format set when that
                // kind is selected.
                if (tool.UT.check_long_time(this.inputTime3.time, true) == false)
                    return;
            }
            else if (code == QR.code_hourly)
            {
                if (tool.UT.check_time(this.inputTime2.time, true) == false)
                    return;
                if (tool.UT.check_time(this.inputTime1.time, true) == false)
                    return;
                // Equal start and end are rejected with no message.
                if (this.inputTime2.time == this.inputTime1.time)
                    return;
                // from and to stay 0 for every kind except hourly, and are saved as 0.
                from = tool.UT.get_minutes(this.cal_date.strDate, this.inputTime2.time);
                to = tool.UT.get_minutes(this.cal_date.strDate, this.inputTime1.time);
                // An end earlier than the start crosses midnight: start 22:00 and end 02:00 give
                // an end 1200 minutes lower, so 1440 is added and the length is 240 minutes.
                if (from > to)
                {
                    to += 1440;
                }
                // The computed length goes into inputTime3 so it is stored as the duration like
                // the other kinds.
                this.inputTime3.minutes = to - from;
            }
            if (tool.UT.check_period(this.cal_date.strDate) == false)
                return;
            tool.QB que = new tool.QB();
            if (this.edit_row == "")
                this.edit_row = QR.new_row;
            code = this.cmb_driver.EditValue.ToString();
            if (code == QR.code_shift || code == QR.code_shift_present || code == QR.code_monthly || code == QR.code_emergemcy || code == QR.code_mission_work)
            {
                // Daily kinds are rejected when the query finds rows for the same date, person and
                // kind; edit_row is passed with them.
                DataTable dt = que.SelectBy(string.Format(QR.overtime_repeated, this.edit_row, this.cal_date.strDate, main.personel_.prow, this.cmb_driver.EditValue.ToString()));
                if (dt.Rows.Count > 0)
                {
                    tool.UT.show_error(dic.overtime_repeated);
                    return;
                }
            }
            else if (code == QR.code_hourly)
            {
               // Hourly records are checked for overlap using the computed to and from minutes.
               DataTable dt = que.SelectBy(string.Format(QR.overlap_overtime, this.edit_row, to, from, main.personel_.prow, this.cmb_driver.EditValue.ToString()));
                if (dt.Rows.Count > 0)
                {
                    tool.UT.show_error(log.LOG.has_overlap);
                    return;
                }
            }

            #region

            // Single quotes are doubled because the text is placed inside a formatted SQL string.
            string desc = this.text_desc.Text.Replace("'", "''");
            if (this.edit_row == QR.new_row)
            {

                // Insert for a new record, then a log line naming the kind and length.
                que.Execute(string.Format(QR.new_overtime, main.personel_.prow, this.cal_date.strDate, this.inputTime3.time, this.inputTime2.time, this.inputTime1.time, this.cmb_driver.EditValue.ToString(), desc, from, to), true);
                log.LOG.write(main.personel_.prow.ToString(), log.log_kind.overtime, this.cal_date.strDate, dic.save + QR.space + dic.overtime + QR.space + this.cmb_driver.Text + QR.space + dic.for_lenght + QR.space + this.inputTime3.time);
                tool.UT.show(dic.overtime_saved);
            }
            else
            {

                // Update keyed by edit_row, followed by its own log line.
                que.Execute(string.Format(QR.update_overtime, this.cal_date.strDate, this.inputTime3.time, this.inputTime2.time, this.inputTime1.time, this.cmb_driver.EditValue.ToString(), desc, from, to, this.edit_row), true);
                log.LOG.write(main.personel_.prow.ToString(), log.log_kind.overtime, this.cal_date.strDate, dic.edit + QR.space + dic.overtime + QR.space + this.cmb_driver.Text + QR.space + dic.for_lenght + QR.space + this.inputTime3.time);
                tool.UT.show(dic.overtime_edited);
            }
            #endregion

            tool.UT.remove_error();
            // ok is set only after the write and log succeed.
            this.ok = true;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void cmb_driver_EditValueChanged(object sender, CB._EventArgs e)
        {
            // Every kind change clears all times and restores the two-digit hour format before the
            // branches adjust them.
            this.inputTime3.hour_size = TI.hour_size.h2;
            this.inputTime3.time = "00:00";
            this.inputTime2.time = "00:00";
            this.inputTime1.time = "00:00";
            this.label_length.Text = "";
            // The label shows the title column of the first row passed by the combo event.
            this.label_length.Text = e.rows[0][QR.col_title].ToString();
            string code = this.cmb_driver.EditValue.ToString();
            if (code == QR.code_shift || code == QR.code_shift_present || code == QR.code_emergemcy || code == QR.code_mission_work)
            {
                this.inputTime2.Enabled = false;
                this.inputTime1.Enabled = false;
                this.inputTime3.Enabled = true;
            }
            else
            if (code == QR.code_monthly)
            {
                this.inputTime2.Enabled = false;
                this.inputTime1.Enabled = false;
                this.inputTime3.Enabled = true;
                // Monthly lengths take a four-digit hour part, so the format and empty value
                // change together.
                this.inputTime3.hour_size = TI.hour_size.h4;
                this.inputTime3.time = "0000:00";
            }
            else
            if (code == QR.code_hourly)
            {
                this.inputTime2.Enabled = true;
                this.inputTime1.Enabled = true;
                // Hourly disables the length input because save computes it from start and end.
                this.inputTime3.Enabled = false;
                this.inputTime2.time = "00:00";
                this.inputTime1.time = "00:00";
            }
        }


    }

}
