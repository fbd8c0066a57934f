/*
 * Drives one attendance device through a `cls_pishgaman` object from a small panel of buttons.
 * `initial` must run before any click, because it stores the device record and creates
 * `pishgaman`; a click before that hits a null field. The connect button works as an on/off
 * switch, and its state enables or disables `panel1`, which holds every other button except
 * `btn_format`. Fetch operations report through `pishgaman.message`. While `timer1` runs, it
 * copies `pishgaman`'s `log_index` and `log_count` into the label as progress.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TimeWork;

namespace TimeWork
{
    public partial class uctr_pishgaman : UserControl
    {
        /// <summary>
        /// Device record: supplies IP, port and password to `Connect`, the title for the template
        /// form, and `code` and `last_update` for the database write.
        /// </summary>
        history.device_obj _Device_;
        /// <summary>
        /// The same instance is passed to `frm_template` in `btn_confiq_Click`; that form gets this
        /// object, not a new one.
        /// </summary>
        cls_pishgaman pishgaman;
        public uctr_pishgaman()
        {
            InitializeComponent();
        }
        public void initial(history.device_obj Device_)
        {
            _Device_ = Device_;
            pishgaman = new cls_pishgaman();
            // Devices flagged `_not_log` get the update button disabled up front.
            btn_update_date.Enabled = !_Device_._not_log;
        }
        public void btn_connect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // `Checked` holds the connection state. When it is checked a click disconnects;
            // otherwise the click tries to connect, and a failure leaves it unchecked.
            if (btn_connect.Checked)
            {
                pishgaman.Disconnect();
                btn_connect.Checked = false;
                btn_connect.Text = "آزمایش اتصال به دستگاه";
            }
            else
            {
                bool result = pishgaman.Connect(_Device_._ip_address, _Device_._port_address, _Device_._password);
                if (result)
                {
                    btn_connect.Checked = true;
                    btn_connect.Text = "قطع اتصال از دستگاه";
                }
                else
                {
                    btn_connect.Checked = false;
                    EEmessages.Show("خطا در اتصال به دستگاه: " + pishgaman.message);
                }
            }
            this.Cursor = Cursors.Default;
            // `panel1` starts disabled in the designer, so its buttons only become usable after a
            // successful connect and are locked again after a disconnect.
            panel1.Enabled = btn_connect.Checked;
        }
        private void btn_update_date_Click(object a, EventArgs b)
        {
            if (_Device_._not_log)
            {
                EEmessages.Show("این دستگاه از لاگ حمایت نمی کند");
            }
            lbl_last_update.Text = "در حال دریافت اطلاعات از دستگاه";
            // The date dialog is prefilled from the device's last update up to `main.FDate`. If it
            // is cancelled, the method returns with the label text already changed.
            frm_sdate_edate frm = new frm_sdate_edate();
            frm.sdate = _Device_._last_update;
            frm.edate = main.FDate;
            DialogResult dr = frm.ShowDialog();
            if (!frm.ok) return;

            this.Cursor = Cursors.WaitCursor;
            UpdateDatabyPishGaman UpdateData = new UpdateDatabyPishGaman();
            // The progress timer is paused for the fetch and restarted at the end in both
            // outcomes.
            timer1.Stop();
            // `Application.OpenForms` returns null when no form of that name is open, and the
            // refresh is then skipped.
            frm_getdata_offline _form = (frm_getdata_offline)Application.OpenForms["FRM_OFFLINE"];
            Application.DoEvents();
            if (pishgaman.Get_Data(frm.sdate, frm.edate))
            {
                // On success the chosen end date becomes the new `last_update`, both in memory and
                // in the `device` row with this code. Single quotes are doubled for the SQL
                // literal, so `O'x` is written as `O''x`.
                _Device_._last_update = frm.edate;
                string lastUpdate = Convert.ToString(_Device_._last_update).Replace("'", "''");
                int update = UpdateData.UPDATE("UPDATE device SET last_update = '" + lastUpdate + "' WHERE code = " + _Device_._code.ToString(), false);
                if (_form != null) _form.Refresh();
                this.Cursor = Cursors.Default;
                Universal.ShowInformation_Eng_Pers_3_15_96("اطلاعات با موفقیت از دستگاه دریافت شد");
            }
            else
            {
                lbl_last_update.Text = "";
                this.Cursor = Cursors.Default;
                EEmessages.Show("خطا در دریافت اطلاعات از دستگاه: " + pishgaman.message);
            }
            timer1.Start();
        }
        private void btn_get_data_Click(object a, EventArgs b)
        {
            this.Cursor = Cursors.WaitCursor;
            // Only success or failure is shown here; the counts it reads feed the timer label
            // through `log_count`.
            if (pishgaman.Get_Log_Count())
            {
                this.Cursor = Cursors.Default;
                Universal.ShowInformation_Eng_Pers_3_15_96("تعداد ترددهای دستگاه خوانده شد");
            }
            else
            {
                this.Cursor = Cursors.Default;
                EEmessages.Show("خطا در خواندن تعداد ترددهای دستگاه");
            }
        }
        private void timer1_Tick(object a, EventArgs b)
        {
            // With `log_index` 40 and `log_count` 200 the label reads "40 / 200". No `Interval` is
            // set, so the WinForms default of 100 ms applies.
            lbl_last_update.Text = pishgaman.log_index.ToString() + " / " + pishgaman.log_count.ToString();
        }
        private void btn_status_Click(object a, EventArgs b)
        {
            string result;
            // Clock sync asks for a password checked against `options.cid`. A cancelled input box
            // does nothing, and the wrong-password message appears only for an entered value.
            if (DevExcutor.InputBox("رمز عبور را وارد کنید", "همگام سازی ساعت", out result))
                if (DolphinXMLGlobal.checkvalue(result, options.cid))
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (pishgaman.UpdateTime())
                    {
                        this.Cursor = Cursors.Default;
                        Universal.ShowInformation_Eng_Pers_3_15_96(pishgaman.message);
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        EEmessages.Show(pishgaman.message);
                    }
                }
                else EEmessages.Show("رمز عبور اشتباه است");
        }
        private void btn_confiq_Click(object a, EventArgs b)
        {
            DataTable dt = new DataTable();
            // The device user table must load before the template form opens; on failure nothing
            // is shown. The timer is started first so progress keeps showing while the modal form
            // is up.
            if (pishgaman.Get_user(ref dt))
            {
                timer1.Start();
                frm_template frm = new frm_template();
                frm.dt = dt;
                frm.pishgaman = pishgaman;
                frm.device = _Device_;
                frm.Text = _Device_._name;
                DialogResult dr = frm.ShowDialog();
            }
        }
        private void btn_show_last_user_Click(object a, EventArgs b)
        {
            if (EEMessageBox.doyou("آیا می خواهید اطلاعات کاربر نمایش داده شود؟"))
            {
                string r = "";
                this.Cursor = Cursors.WaitCursor;
                // Cancelling the input box restores the cursor and exits.
                if (!eBAM.InputBox("شماره کاربر را وارد کنید", "نمایش کاربر", ref r))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The text goes through `toinclude.Un` before parsing; non-numeric text such as
                // "12a" makes `Convert.ToInt32` throw, which shows an error and returns.
                r = toinclude.Un(r);
                int uid = 0;
                try
                {
                    uid = Convert.ToInt32(r);
                }
                catch
                {
                    EEmessages.Show("شماره کاربر معتبر نیست");
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (pishgaman.ShowTempUser(Convert.ToInt32(r)))
                {
                    this.Cursor = Cursors.Default;
                    Universal.ShowInformation_Eng_Pers_3_15_96(pishgaman.message);
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    EEmessages.Show(pishgaman.message);
                }
            }
        }
    }
}
