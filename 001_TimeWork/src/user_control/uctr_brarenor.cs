/*
 * Drives one attendance device through a BrareNorDevice object; initial must run first, because
 * every handler reads the device record it stores and uses the device object it creates. The
 * connect button tests the link and unlocks the tools panel. The download button asks for a date
 * range, fetches records, turns each into a date and clock string for CNObj._save_log, then saves
 * the range end as the device's last update. The fields logNumber and itemId are shared with the
 * timer tick, which shows progress while the download loop pumps messages. The other handlers
 * clear device memory, set its clock after a code check, list its users or restart it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using BrareNor;
using DevComponents.DotNetBar;
using family;

namespace TimeWork.user_control
{
    public partial class uctr_brarenor : UserControl
    {
        /// <summary>
        /// Device record set by initial; its IP, port, password, code, name and _not_log flag are
        /// read by the handlers.
        /// </summary>
        history.device_obj sessionCollection;
        /// <summary>
        /// Null until initial runs, so every device call depends on initial having been called.
        /// </summary>
        public BrareNorDevice BrareNor_;
        /// <summary>
        /// Download progress: logNumber is the record count and itemId the loop index, kept as
        /// fields so timer_progress_Tick can read them mid-loop.
        /// </summary>
        int logNumber = 0, itemId = 0;
        public uctr_brarenor()
        {
            InitializeComponent();
        }
        public void initial(history.device_obj Device_)
        {
            sessionCollection = Device_;
            BrareNor_ = new BrareNorDevice(sessionCollection._ip_address, sessionCollection._port_address);
            // A record with _not_log set cannot start a download.
            btn_getdata.Enabled = (sessionCollection._not_log == true) ? false : true;
        }
        public void btn_connect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Status alone decides whether panel_tools becomes usable; the designer starts it
            // disabled, so clear, download and set time stay locked until a connect succeeds.
            DeviceData data = BrareNor_.Connect();
            panel_tools.Enabled = data.Status;

            if (data.Status)
                CNObj._show_msg("آماده ارتباط");
            else
                CNObj._show_error("قطع ارتباط");

            this.Cursor = Cursors.Default;
        }
        private void btn_getdata_Click(object sender, EventArgs e)
        {
            if(sessionCollection._not_log)
            {
                CNObj._show_error("دسترسی مجاز نمی باشد");
            }

            label_status.Text = "حالت قطع";

            // The dialog is preset from the device's last update to main.FDate, and both strings
            // later go through CNObj._to_miladi.
            frm_sdate_edate frm = new frm_sdate_edate();
            frm.sdate = sessionCollection._last_update;
            frm.edate = main.FDate;
            frm.ShowDialog();
            if(frm.ok)
            {
                Cursor = Cursors.WaitCursor;
                data _db = new data();
                // Ticks only fire when messages are pumped, which the DoEvents calls below allow.
                timer_progress.Start();
                // The form is found by its name and reloaded after a successful save.
                frm_getdata_offline _offline = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
                main._stop_timer();
                // Blocks other device commands during the download; it is re-enabled after both
                // success and failure.
                panel_top.Enabled = false;
                Application.DoEvents();
                // The range spans whole days, from 00:00:00 on the start date to 23:59:59 on the
                // end date.
                DeviceData Data_ = BrareNor_.get_device_data(sessionCollection._password, CNObj._to_miladi(frm.sdate, "00:00:00"), CNObj._to_miladi(frm.edate, "23:59:59"), (int)DataTypes.All);

                if (Data_.Status)
                {
                    var logTime = (List<Record>)Data_.Data;
                    logNumber = logTime.Count;
                    for (itemId = 0; itemId < logTime.Count; itemId++)
                    {
                        string personId = logTime[itemId].EnrollmentNumber;
                        DateTime logDateTime = new DateTime(1970, 1, 1);
                        // DateTimeRecord counts seconds from 1970-01-01; for example, 86400 gives
                        // 1970-01-02 00:00, with no time-zone shift applied.
                        logDateTime = logDateTime.AddSeconds(logTime[itemId].DateTimeRecord);
                        // Only the first 10 characters of the converted date are kept.
                        string logDate = CNObj._to_shamsi(logDateTime).Substring(0, 10);
                        // Seconds are dropped; 9:05:40 becomes "09:05".
                        string logClock = logDateTime.Hour.ToString("00") + ":" + logDateTime.Minute.ToString("00");
                        string message;
                        // The result and message are not inspected, so every record is attempted
                        // whatever earlier saves returned.
                        bool saved = CNObj._save_log(personId, logDate, logClock, "", sessionCollection._ip_address, "BrareNor", out message);
                        // Lets the timer refresh label_status and keeps the window responsive
                        // during the loop.
                        Application.DoEvents();
                    }

                    sessionCollection._last_update = frm.edate;
                    // Single quotes are doubled before the date is placed in the SQL; the next
                    // download dialog starts from this stored date.
                    int num = _db._execute_query("update device set _last_update = '" + sessionCollection._last_update.Replace("'", "''") + "' where _code = " + sessionCollection._code.ToString(), false);
                    _offline._load_list();
                    this.Cursor = Cursors.Default;
                    CNObj._show_msg("دریافت اطلاعات از ماشین با موفقیت انجام شد.");
                }
                else
                {
                    label_status.Text = "";
                    this.Cursor = Cursors.Default;
                    CNObj._show_error("دریافت اطلاعات از ماشین به مشکل برخورد.");
                }

                timer_progress.Stop();
                btn_status.Visible = true;
                panel_top.Enabled = true;
            }
        }
        //*************************************************************
        private void btn_clear_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (BrareNor_.ClearData(sessionCollection._password, null).Status)
            {
                this.Cursor = Cursors.Default;
                CNObj._show_msg("پاک کردن حافظه با موفقیت انجام شد.");
            }
            else
            {
                this.Cursor = Cursors.Default;
                CNObj._show_error("قطع ارتباط");
            }
        }
        //*************************************************************
        private void timer_progress_Tick(object sender, EventArgs e)
        {
            // For example, after 120 of 500 records this shows "120 / 500".
            label_status.Text = itemId.ToString() + " / " + logNumber.ToString();
        }
        //*************************************************************
        private void btn_settime_Click(object sender, EventArgs e)
        {
            string _rol;
            // The clock is changed only when the entered text equals options.cid; cancelling the
            // dialog does nothing.
            if (family.CNObj._show_dlg_text("تنظیم ساعت ماشین", "کد را وارد نمایید", out _rol))
                if (_rol == options.cid)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Sends this computer's local current time.
                    if (BrareNor_.SetDateTime(sessionCollection._password, DateTime.Now).Status)
                    {
                        this.Cursor = Cursors.Default;
                        CNObj._show_msg("تنظیم ساعت ماشین با موفقیت انجام شد.");
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        CNObj._show_error("قطع ارتباط");
                    }
                }
                else
                    CNObj._show_error("کد وارد شده صحیح نمی باشد.");
        }
        //*************************************************************
        private void btn_users_Click(object sender, EventArgs e)
        {
            label_status.Text = "";
            DeviceData users = BrareNor_.GetUsers(sessionCollection._password);
            if (users.Status)
            {
                var persons = (List<BrareNor.Person>)users.Data;
                // Columns are added in the same order as the values in each row; none is given a
                // type, so each defaults to string.
                DataTable enrolTree = new DataTable();
                enrolTree.TableName = "users";
                enrolTree.Columns.Add("id");
                enrolTree.Columns.Add("name");
                enrolTree.Columns.Add("Password");
                enrolTree.Columns.Add("Card");
                enrolTree.Columns.Add("Privilege");
                enrolTree.Columns.Add("Enabled");
                enrolTree.Columns.Add("Fingers");
                enrolTree.Columns.Add("Faces");
                enrolTree.Columns.Add("Group");
                enrolTree.Columns.Add("VFMode");
                enrolTree.Columns.Add("TimeZone");
                enrolTree.Columns.Add("Photo");

                for (int j = 0; j < persons.Count; j++)
                {
                    BrareNor.Person per = persons[j];
                    enrolTree.Rows.Add(new object[] {
                        per.UserId,
                        per.Name,
                        per.Password,
                        per.Card,
                        per.Privilege,
                        per.Enabled,
                        per.Fingers,
                        per.Faces,
                        per.Group,
                        per.VFMode,
                        per.TimeZone,
                        per.Photo
                    });
                }

                // Nothing opens if GetUsers fails; on success the dialog gets the table, the
                // device object and its record, titled with the device name.
                frm_template _tree = new frm_template();
                _tree.dt = enrolTree;
                _tree.BrareNor_ = BrareNor_;
                _tree.device = sessionCollection;
                _tree.Text = sessionCollection._name;
                _tree.ShowDialog();
            }
        }
        //*************************************************************
        private void btn_option_Click(object sender, EventArgs e)
        {
        }
        //*************************************************************
        private void btn_status_Click(object sender, EventArgs e)
        {
        }
        //*************************************************************
        private void btn_restart_Click(object sender, EventArgs e)
        {
            // Unlike the other device actions, no wait cursor is shown here.
            if (BrareNor_.RestartDevice(sessionCollection._password).Status)
                CNObj._show_msg("راه اندازی مجدد ماشین با موفقیت انجام شد.");
            else
                CNObj._show_error("راه اندازی مجدد ماشین با خطا مواجه شده است.");
        }
        //*************************************************************
        }
}
