namespace TimeWork
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frm_set_section_other : Form
    {
        private void frm_set_section_other_Load(object sender, EventArgs e)
        {
            bool hasAccess = user.access_object == "1";
            Settings.GetVal(this.cb_prow, main.dt_personel_list.Copy(), "row", "name", "name");
            SetValueD.SetValue(this.cb_prow, this.prow);
            this.cb_position.Enabled = hasAccess;
            Settings.FromHourToMinute fromHourToMinute = new Settings.FromHourToMinute();
            Settings.FillCombo2(this.cb_position, "", null);
            Settings.setCombo(this.cb_position, this.position_id);

            // An empty edate means the entry covers a single day.
            if (this.edate == "")
            {
                this.rootId.Checked = true;
                this.tb_date.Text = this.sdate;
                this.tb_date.Visible = true;
            }
            else
            {
                this.rootId.Checked = false;
                this.tb_sdate.Text = this.sdate;
                this.tb_edate.Text = this.edate;
                this.tb_sdate.Visible = true;
                this.tb_edate.Visible = true;
            }
            this.tb_detail.Text = this.detail;
            fromHourToMinute.Close();
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value stays inside its SQL literal. Null becomes an empty
            // string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.cb_prow.IsEmpty(true)) return;
            this.prow = Convert.ToString(this.cb_prow.SelectedValue);
            this.pname = this.cb_prow.Text;

            if (this.cb_position.IsEmpty(true)) return;
            Settings.FromHourToMinute fromHourToMinute = new Settings.FromHourToMinute();
            // A blank row becomes "0" so the row<> filters always compare against a value. When an
            // entry is being edited, that filter keeps it from conflicting with itself.
            if (this.row == "") this.row = "0";
            if (this.rootId.Checked)
            {
                if (this.tb_date.IsEmpty(true)) return;
                // In single-day mode only an entry on exactly the same date counts as a conflict.
                DataTable data = fromHourToMinute.GetData(string.Concat(new string[] { "select * from personel_other where date='", EscapeSql(this.tb_date.Text), "' and base='1' and prow='", EscapeSql(this.prow), "' and row<>'", EscapeSql(this.row), "'" }));
                if (Convert.ToInt16(data.Rows.Count) > 0)
                {
#if OBFUSCATED_LOOKUPS
                    Settings.ShowErrorMessage(FormMessage.GetString(3));
#endif
                    return;
                }
            }
            else
            {
                if (this.tb_sdate.IsEmpty(true)) return;
                if (this.tb_edate.IsEmpty(true)) return;
                // A range whose start equals its end is rejected, so one day has to be entered in
                // single-day mode.
                if (string.Equals(this.tb_sdate.Text, this.tb_edate.Text))
                {
#if OBFUSCATED_LOOKUPS
                    Settings.ShowErrorMessage(FormMessage.GetString(5));
#endif
                    return;
                }
                // Conflicts include any same-section entry for this employee with no end date,
                // plus any range that overlaps the new one (starts on or before the new end and
                // ends on or after the new start). For example, an existing 10–20 blocks a new
                // 15–25, while an existing 21–30 does not.
                DataTable table = fromHourToMinute.GetData(string.Concat(new string[] { "select * from personel_other where base='1' and section_id='", EscapeSql(this.section_id), "' and (isnull(edate,'')='' or (date<='", EscapeSql(this.tb_edate.Text), "' and edate>='", EscapeSql(this.tb_sdate.Text), "')) and prow='", EscapeSql(this.prow), "' and row<>'", EscapeSql(this.row), "'" }));
                if (Convert.ToInt16(table.Rows.Count) > 0)
                {
#if OBFUSCATED_LOOKUPS
                    Settings.ShowErrorMessage(FormMessage.GetString(7));
#endif
                    return;
                }
            }
            this.base_ = this.rootId.Checked;
            this.position_id = Convert.ToString(this.cb_position.SelectedValue);
            // Callers should read the returned fields only when ok is true.
            this.ok = true;
            base.Close();
        }

        private void rootId_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rootId.Checked)
            {
                // Switching modes reloads the dates passed in, so any dates typed in the other
                // mode are lost.
                this.tb_date.Text = this.sdate;
                this.tb_date.Visible = true;
                this.tb_sdate.Visible = false;
                this.tb_edate.Visible = false;
            }
            else
            {
                this.tb_date.Visible = false;
                this.tb_sdate.Text = this.sdate;
                this.tb_edate.Text = this.edate;
                this.tb_sdate.Visible = true;
                this.tb_edate.Visible = true;
            }
        }
    }
}
