/*
 * Adds, edits or deletes one temporary in-day leave record in the permission_inday table. Load
 * reads the public fields, so they must be set before the form is shown: it finds the row by
 * edit_row or, when edit_row is empty, by prow, order and the start and end values built from
 * date, stime and etime. A match fills the controls and enables deletion. Changing the start or
 * end time recomputes the read-only length through render_time. Save checks the length and
 * overlaps before inserting or updating; save and delete both call Functions.FiledTableCP, set OK
 * and close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_permission_inday : Form
    {
        public string edit_row = "";
        public string date = DateTime.Now.ToShortDateString();
        /// <summary>
        /// Becomes true only after a save or delete, so the caller can tell those apart from
        /// closing the form or failing validation.
        /// </summary>
        public bool OK = false;
        public string stime;
        public string etime;
        public string lenght_time;
        public string prow;
        public string order;
        public frm_permission_inday()
        {
            InitializeComponent();
            Functions.SetFontForAllForm(this);
        }
        private void frm_permission_inday_Load(object sender, EventArgs e)
        {
            MSSQL db = new MSSQL();
            Functions.changeEnumToEmbed(cb_reason, "permission_inday", null);
            DataTable dt;
            if (edit_row == "")
            {
                // "0" marks a new record: Save inserts instead of updating, and the overlap query
                // compares against it to exclude nothing. A matching row found below replaces it.
                edit_row = "0";
                pdp.Value = date;
                ti_start.Value = stime;
                ti_end.Value = etime;
                int start = Functions.get_time_parts(pdp.Value, ti_start.Value);
                int end = Functions.get_time_parts(pdp.Value, ti_end.Value);
                dt = db.Select("SELECT `row` , `pdate`,`start_time`,`end_time`,`len`,`reason`,`p_row`,`description` FROM `permission_inday` WHERE `p_row`='" + prow
                    + "' AND `end`= '" + end.ToString() + "' AND `start`='" + start.ToString() + "' AND `order`=" + order);
            }
            else
            {
                dt = db.Select("SELECT `row` , `pdate`,`start_time`,`end_time`,`len`,`reason`,`p_row`,`description` "
                + "FROM `permission_inday` WHERE `row`='" + edit_row + "'");
            }
            // A found row switches the form to edit mode; the row's own key, date and prow replace
            // the values passed in by the caller.
            if (dt.Rows.Count > 0)
            {
                DeleteBtn.Enabled = true;
                edit_row = dt.Rows[0]["row"].ToString();
                date = dt.Rows[0]["pdate"].ToString();
                prow = dt.Rows[0]["p_row"].ToString();
                pdp.Value = dt.Rows[0]["pdate"].ToString();
                ti_start.Value = dt.Rows[0]["start_time"].ToString();
                ti_end.Value = dt.Rows[0]["end_time"].ToString();
                // The cast works only if the len column comes back as a boxed int; any other
                // numeric type throws InvalidCastException.
                ti_length.Minutes = (int)dt.Rows[0]["len"];
                cb_reason.Value = dt.Rows[0]["reason"].ToString();
                tb_description.Value = dt.Rows[0]["description"].ToString();
            }
            // Recomputes the length from the shown start and end times, so it replaces the stored
            // len loaded just above.
            render_time(null, null);
            groupBox1.Text = date;
        }
        private void CloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            MSSQL db = new MSSQL();
            db.DoCommand("DELETE FROM `permission_inday` WHERE `row`=" + edit_row, true);
            Functions.showMessage("مجوز با موفقیت حذف شد.");
            Functions.FiledTableCP();
            OK = true;
            this.Close();
        }
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            if (ti_length.isEmpty(true))
            {
                return;
            }
            // The length is shown as time text, so it is converted to minutes here to reject a
            // zero-length leave.
            if (Functions.timeToMinutes(ti_length.Value) == 0)
            {
                MessageBox.Show("مدت زمان خروج موقت را برابر صفر وارد کرده‌اید، لطفا تغییر دهید.");
                return;
            }
            int start = Functions.get_time_parts(pdp.Value, ti_start.Value);
            int end = Functions.get_time_parts(pdp.Value, ti_end.Value);
            int diff = ti_end.Minutes - ti_start.Minutes;
            // An end below the start, such as 23:00 to 01:00 (60 - 1380 = -1320), is taken as
            // crossing midnight, and end is raised by 86400 before the overlap test and before it
            // is stored.
            if (diff < 0) end += 86400;
            MSSQL db = new MSSQL();
            // Two intervals overlap when each starts before the other ends. Excluding the row
            // being edited stops a record from clashing with itself.
            DataTable dt = db.Select("SELECT `row` FROM `permission_inday` WHERE `p_row`='" + prow + "' AND `start`<'" + end.ToString()
                + "' AND `end`>'" + start.ToString() + "' AND `row`<>" + edit_row);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("پیش از این مجوز برای این بازه زمانی در این تاریخ ثبت شده است.");
                return;
            }
            // Concatenating a null reason yields an empty quoted string in the SQL.
            string reason = cb_reason.SelectedValue == null ? null : cb_reason.SelectedValue.ToString();
            // Doubling single quotes keeps the description text from closing the SQL string
            // literal.
            string description = (tb_description.Value ?? "").Replace("'", "''");
            if (edit_row == "0")
            {
                db.DoCommand("INSERT INTO `permission_inday` (`p_row`,`reason`,`start_time`,`end_time`,`len`,`pdate`,`start`,`end`,`description`) VALUES ('"
                    + prow + "','" + reason + "','" + ti_start.Value + "','" + ti_end.Value + "','" + ti_length.Minutes.ToString()
                    + "','" + pdp.Value + "','" + start.ToString() + "','" + end.ToString() + "','" + description + "')", true);
            }
            else
            {
                db.DoCommand("UPDATE `permission_inday` SET `reason`='" + reason + "', `start_time`='" + ti_start.Value
                    + "', `end_time`='" + ti_end.Value + "', `len`='" + ti_length.Minutes.ToString() + "', `pdate`='" + pdp.Value
                    + "', `start`='" + start.ToString() + "', `end`='" + end.ToString() + "', `description`='" + description
                    + "' WHERE `row`=" + edit_row, true);
            }
            Functions.FiledTableCP();
            OK = true;
            this.Close();
        }
        private void render_time(object sender, EventArgs e)
        {
            // Leaves the length unchanged until both times are filled in.
            if (ti_start.isEmpty(false) || ti_end.isEmpty(false))
            {
                return;
            }
            if (ti_start.Minutes < ti_end.Minutes)
            {
                ti_length.Value = Functions.time_diff(ti_start.Value, ti_end.Value);
            }
            else
            {
                // Start at or after end gives a negative length, e.g. 10:00 to 09:30 becomes "-"
                // plus the difference from 09:30 to 10:00.
                ti_length.Value = "-" + Functions.time_diff(ti_end.Value, ti_start.Value);
            }
        }
    }
}
