/*
 * Drives one attendance device through a cls_ZK instance and must have initial called before any
 * button, since every handler reads ZK and SessionCollection, which only initial sets. The connect
 * button toggles the link and enables the settings panel only while it reports a connection. The
 * two download handlers ask for a date range, start log retrieval, then pump the UI message loop
 * until ZK.stop turns true. Meanwhile the idle timer shows progress and the stop button can set
 * ZK.stop. On success they save the end date as the device's last_update. The other buttons each
 * run one ZK operation, and the erase and reset actions are guarded by a password compared with
 * options.cid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TimeWork.Classes;
using System.Threading;

namespace TimeWork.user_control
{

    public partial class uctr_zk : UserControl
    {
        /// <summary>
        /// Device record handed to initial; its fields supply connection parameters and flags, and
        /// it receives the device type, name and last_update written back by the handlers.
        /// </summary>
        history.device_obj SessionCollection;
        /// <summary>
        /// Created in initial; all handlers dereference it, so using the control before initial
        /// throws.
        /// </summary>
        public cls_ZK ZK;
        public uctr_zk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks the TCP type when the device kind equals ConstSTX.device_kind.ZK and BW otherwise,
        /// then calls the parameterless connect before anything else.
        /// </summary>
        public void initial(history.device_obj Device_)
        {
            SessionCollection = Device_;

            ZK = new cls_ZK();
            if (SessionCollection._device_kind_id == (int)ConstSTX.device_kind.ZK)
                ZK.type = cls_ZK.ZK_TYPE_TCP;
            else
                ZK.type = cls_ZK.ZK_TYPE_BW;
            bool l_do = ZK.connect();

            // _not_log is turned into 1 or 0 and compared with ConstSTX.Status.Yes, so the
            // button's enabled state depends on that constant's value; btn_download_Click also
            // refuses when _not_log is true.
            btn_download.Enabled = ((SessionCollection._not_log ? 1 : 0) == (int)ConstSTX.Status.Yes);
            lbl_sdk_version.Text = "نسخه SDK (" + ZK.SDKVersion + ")";
            // Only the first entry of SDKVersionValues counts as matching; a mismatch just shows a
            // message and the control stays usable.
            if (ZK.SDKVersion != cls_ZK.SDKVersionValues[0])
                core.Msg("نسخه SDK نصب شده با نسخه مورد نیاز مطابقت ندارد : " + ZK.SDKVersion);
        }

        public void btn_connect_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // btn_connect.Checked is the control's only record of connection state; the two
            // branches flip it and the caption together.
            if (btn_connect.Checked)
            {
                bool l_do = ZK.disconnect();
                btn_connect.Checked = false;
                btn_connect.Text = "اتصال به دستگاه";
            }
            else
            {
                string l_type = "";
                string l_name = "";
                // Convert.ToInt32 throws on a non-numeric password string; on success the out
                // values for type and name are copied onto the session record.
                bool l_do = ZK.connect(SessionCollection._number, SessionCollection._link_type, SessionCollection._com_port, SessionCollection._ip_address, SessionCollection._port_address, Convert.ToInt32(SessionCollection._password), SessionCollection._baudrate, out l_type, out l_name, true);
                if (l_do)
                {
                    SessionCollection._device_type = l_type;
                    SessionCollection._device_name = l_name;
                    btn_connect.Checked = true;
                    btn_connect.Text = "قطع اتصال به دستگاه";
                }
                else
                {
                    btn_connect.Checked = false;
                    core.box_dg("ارتباط با دستگاه برقرار نشد");
                }
            }
            this.Cursor = Cursors.Default;
            // Runs after either branch, so a failed connect or a disconnect leaves the settings
            // panel disabled.
            pnl_setting.Enabled = btn_connect.Checked;
        }

        private void btn_download_Click(object sender, EventArgs e)
        {
            if (SessionCollection._not_log)
            {
                core.box_dg("ثبت تردد برای این دستگاه فعال نمی باشد");
                return;
            }
            lbl_instruction.Text = "آماده";

            // The range defaults from the stored last_update to main.FDate; the form's ok flag,
            // not the DialogResult, decides whether to continue.
            frm_sdate_edate frm = new frm_sdate_edate();
            frm.sdate = SessionCollection._last_update;
            frm.edate = main.FDate;
            DialogResult dlr = frm.ShowDialog();
            if (frm.ok == false)
                return;

            this.Cursor = Cursors.WaitCursor;
            // Starting the timer makes idle_Tick refresh the progress label while the loop below
            // pumps messages.
            idle.Start();
            core.clear_log();
            btn_stop.Visible = true;
            // pnl_main is disabled so no other action starts during DoEvents; btn_stop sits
            // directly on the control, outside pnl_main, so it stays clickable.
            pnl_main.Enabled = false;
            Application.DoEvents();
            ZK.get_log_by_dll(frm.sdate, frm.edate, true);
            // Busy wait that ends only when ZK.stop becomes true, set either by the retrieval or
            // by btn_stop_Click.
            while (ZK.stop == false)
                Application.DoEvents();

            frm_getdata_offline frm_offline = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
            if (ZK.ok)
            {
                // Advancing last_update in memory and in the device table makes the next dialog
                // start where this download ended.
                SessionCollection._last_update = frm.edate;
                cls_db db = new cls_db();
                int l_cnt = db.ExecuteNonQuery("update device set last_update = '" + SqlText(SessionCollection._last_update) + "' where code = " + SessionCollection._code.ToString(), false);
                frm_offline.Close();
                this.Cursor = Cursors.Default;
                core.Msg("دریافت ترددها از دستگاه با موفقیت انجام شد");
            }
            else
            {
                // The offline form is closed only when ZK.cnt is above zero.
                if (ZK.cnt > 0)
                {
                    frm_offline.Close();
                }
                lbl_instruction.Text = "";
                this.Cursor = Cursors.Default;
                core.box_dg("دریافت ترددها از دستگاه با شکست مواجه شد : " + ZK.message);
            }
            idle.Stop();
            btn_stop.Visible = false;
            pnl_main.Enabled = true;
        }

        private void btn_del_logs_Click(object sender, EventArgs e)
        {
            string l_users, l_logs;
            // When the counts cannot be read, the handler does nothing; otherwise the user
            // confirms after seeing both counts.
            if (ZK.get_record_count(out l_users, out l_logs))
            {
                string[] l_msg = new string[5];
                l_msg[0] = "تعداد پرسنل دستگاه : ";
                l_msg[1] = l_users;
                l_msg[2] = "\r\n";
                l_msg[3] = "تعداد ترددهای دستگاه : " + l_logs;
                l_msg[4] = "\r\nآیا ترددهای دستگاه حذف شوند؟";
                if (core.Question(string.Concat(l_msg)))
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (ZK.RunDelAttLog())
                    {
                        this.Cursor = Cursors.Default;
                        core.Msg("ترددهای دستگاه با موفقیت حذف گردید");
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        core.box_dg("حذف ترددهای دستگاه با شکست مواجه شد");
                    }
                }
            }
        }

        private void idle_Tick(object sender, EventArgs e)
        {
            // Shows progress as index over total, for example "120 / 500".
            lbl_instruction.Text = ZK.log_index.ToString() + " / " + ZK.log_count.ToString();
        }

        /// <summary>
        /// Erasing runs only after the entered password equals options.cid exactly; a cancelled
        /// input box does nothing.
        /// </summary>
        private void btn_del_person_Click(object sender, EventArgs e)
        {
            string l_password;
            if (core.InputBox("حذف اطلاعات پرسنل دستگاه", "رمز عبور را وارد نمایید", out l_password))
                if (l_password == options.cid)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (ZK.RunEraseAll())
                    {
                        this.Cursor = Cursors.Default;
                        core.Msg("كارمندان درون دستگاه با موفقيت حذف گرديدند");
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        core.box_dg("ارتباط با دستگاه برقرار نشد");
                    }
                }
                else
                    core.box_dg("رمز عبور صحیح نمی باشد");
        }

        private void btn_get_person_Click(object sender, EventArgs e)
        {
            lbl_instruction.Text = "";
            idle.Start();
            DataTable dt = new DataTable();
            // On success the table, the ZK instance and the session record go to frm_template, so
            // that form works on the same live connection.
            if (ZK.runGetUserInfo(ref dt))
            {
                idle.Stop();
                frm_template frm = new frm_template();
                frm.dt = dt;
                frm.zk = ZK;
                frm.device = SessionCollection;
                frm.Text = SessionCollection._name;
                DialogResult dlr = frm.ShowDialog();
            }
            idle.Stop();
        }

        private void btn_reset_Click(object sender, EventArgs e)
        {
            string l_password;
            // Same password guard as btn_del_person_Click, but it calls RunDataReset.
            if (core.InputBox("بازنشانی دستگاه", "رمز عبور بازنشانی را وارد نمایید", out l_password))
                if (l_password == options.cid)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (ZK.RunDataReset())
                    {
                        this.Cursor = Cursors.Default;
                        core.Msg("تمامی اطلاعات دستگاه با موفقیت حذف گردید");
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        core.box_dg("ارتباط با دستگاه برقرار نشد");
                    }
                }
                else
                    core.box_dg("رمز عبور صحیح نمی باشد");
        }

        private void btn_download_logs_Click(object sender, EventArgs e)
        {
            frm_sdate_edate frm = new frm_sdate_edate();
            frm.sdate = SessionCollection._last_update;
            frm.edate = main.FDate;
            DialogResult dlr = frm.ShowDialog();
            if (frm.ok == false)
                return;

            // The end date is kept before the wait loop and is the value saved to last_update on
            // success.
            string l_edate = frm.edate;
            idle.Start();
            frm_getdata_offline frm_offline = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
            core.clear_log();
            string l_err = "";
            // Unlike btn_download_Click, start reports failure up front with error text, and the
            // loop below sleeps 100 ms between message pumps.
            if (ZK.start_get_log(frm.sdate, frm.edate, out l_err) == false)
            {
                core.box_dg(l_err);
                // Marks the run finished so ZK.stop is true even though no wait loop ran.
                ZK.stop = true;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                btn_stop.Visible = true;
                pnl_main.Enabled = false;
                while (ZK.stop == false)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                }
                // Looked up again after the loop because the form may have been opened during
                // retrieval.
                frm_offline = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
                if (ZK.ok)
                {
                    SessionCollection._last_update = l_edate;
                    cls_db db = new cls_db();
                    int l_cnt = db.ExecuteNonQuery("update device set last_update = '" + SqlText(SessionCollection._last_update) + "' where code = " + SessionCollection._code.ToString(), false);
                    frm_offline.Close();
                    this.Cursor = Cursors.Default;
                    core.Msg("دریافت ترددها از دستگاه با موفقیت انجام شد");
                }
                else
                {
                    if (ZK.cnt > 0)
                        frm_offline.Close();
                    lbl_instruction.Text = "";
                    this.Cursor = Cursors.Default;
                    core.box_dg("دریافت ترددها با شکست مواجه شد : " + ZK.message);
                }
                btn_stop.Visible = false;
                pnl_main.Enabled = true;
            }
            idle.Stop();
        }

        private void btn_send_person_Click(object sender, EventArgs e)
        {
            frm_select_person frm = new frm_select_person();
            DialogResult dlr = frm.ShowDialog();
            // Reads the static row_list whatever the dialog returned, so rows left there from an
            // earlier selection would be sent again.
            if (frm_select_person.row_list.Rows.Count > 0)
            {
                string l_codes = "";
                for (int n = 0; n < frm_select_person.row_list.Rows.Count; n++)
                    l_codes = l_codes + "," + Convert.ToInt64(frm_select_person.row_list.Rows[n]["code"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
                if (l_codes != "")
                {
                    l_codes = l_codes.Remove(0, 1);
                    cls_db db = new cls_db();
                    DataTable dt;
                    string l_fields = "code, name, finger";
                    // Sends card data instead of fingerprint data when the device record has
                    // _card_id set.
                    if (SessionCollection._card_id)
                        l_fields = "code, name, card";
                    string[] l_sql = new string[5];
                    l_sql[0] = "select ";
                    l_sql[1] = l_fields;
                    l_sql[2] = " from person where code in (";
                    l_sql[3] = l_codes;
                    l_sql[4] = ")";
                    dt = db.GetDataTable(string.Concat(l_sql));
                    if (dt.Rows.Count > 0)
                        if (ZK.RunSetUserInfo(dt))
                            core.Msg("پرسنل با موفقیت به دستگاه ارسال گردیدند");
                        else
                            core.box_dg("ارسال پرسنل به دستگاه با شکست مواجه شد");
                }
            }
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            btn_stop.Visible = false;
            pnl_main.Enabled = true;
            // Setting ZK.stop ends whichever download wait loop is running; the UI is restored
            // here at once, and again by the handler after the loop exits.
            ZK.stop = true;
            this.Cursor = Cursors.Default;
        }

        private void btn_set_time_Click(object sender, EventArgs e)
        {
            if (ZK.RunSetDateTime())
                core.Msg("تاریخ و ساعت دستگاه با موفقیت تغییر یافت");
            else
                core.box_dg("تغییر تاریخ و ساعت دستگاه با شکست مواجه شد : " + ZK.message);
        }

        private void btn_process_info_Click(object sender, EventArgs e)
        {
            string l_info = ZK.get_device_info() + "\r\n" + ZK.get_firmware_version();
            // Turns "key=value;key=value" text into lines, for example "A=1;B=2" becomes "A : 1"
            // and "B : 2" on separate lines, shown right to left.
            DialogResult dlr = MessageBox.Show(l_info.Replace(";", "\r\n").Replace("=", " : "), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
        }

        private void btn_delete_other_device_Click(object sender, EventArgs e)
        {
            frm_delete_other_device frm = new frm_delete_other_device();
            DialogResult dlr = frm.ShowDialog();
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value fits inside the quoted literal of the
            // last_update update; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
