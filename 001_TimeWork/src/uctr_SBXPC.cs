/*
 * Runs one attendance device from a WinForms control, through a cls_SBXPC instance that handles
 * connecting, reading logs for a date range, syncing the clock, clearing logs, saving templates
 * and stopping the alarm. initial must be called before any button is used, because it sets device
 * and SBXPC and also publishes the instance through common.SBXPC. The inner panel is enabled only
 * while btn_connect is checked. During log transfers, refresh_timer shows SBXPC progress in
 * lbl_message. After a successful transfer, device._last_update moves to the chosen end date and a
 * ProcessOperation instance is created with an "AUTO_ONLINE" string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public class uctr_SBXPC : UserControl
    {
        /// <summary>
        /// Set by initial; supplies the connection parameters, the display name and the last update
        /// date used as the default start of each range.
        /// </summary>
        private history.device_obj device;
        /// <summary>
        /// Created in initial and shared through common.SBXPC, so every handler here and the
        /// template form work on the same instance.
        /// </summary>
        private cls_SBXPC SBXPC;
        private DevComponents.DotNetBar.ButtonX btn_sync_pc;
        private DevComponents.DotNetBar.ButtonX btn_View;
        private Panel panel;
        private Label lbl_message;
        private System.Windows.Forms.Timer refresh_timer;
        private DevComponents.DotNetBar.ButtonX clear_log;
        private DevComponents.DotNetBar.ButtonX btnsave_template;
        private DevComponents.DotNetBar.ButtonX btn_update_log;
        public DevComponents.DotNetBar.ButtonX btn_connect;
        private DevComponents.DotNetBar.ButtonX btn_stopalarm;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public uctr_SBXPC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every handler dereferences device and SBXPC, so this must run first. When
        /// device._not_log is set, offline viewing stays disabled.
        /// </summary>
        public void initial(history.device_obj Device_)
        {
            device = Device_;
            SBXPC = new cls_SBXPC();
            common.SBXPC = SBXPC;
            btn_View.Enabled = !device._not_log;
        }

        /// <summary>
        /// btn_connect.Checked serves as the connection state. The stored password goes through
        /// int.Parse, so a non-numeric password throws before Connect runs. Both branches end by
        /// mirroring Checked into panel.Enabled, so a failed connect leaves the device buttons
        /// disabled.
        /// </summary>
        public void btn_connect_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (btn_connect.Checked)
            {
                SBXPC.Disconnect();
                btn_connect.Checked = false;
                btn_connect.Text = "اتصال";
            }
            else
            {
                bool connected;

                connected = SBXPC.Connect(device._number,
                    device._link_type,
                    device._com_port,
                    device._baudrate,
                    device._ip_address,
                    device._port_address,
                    int.Parse(device._password),
                    0,
                    0);

                if (connected)
                {
                    btn_connect.Checked = true;
                    btn_connect.Text = "قطع اتصال";
                }
                else
                {
                    btn_connect.Checked = false;
                    message.alert("توقف عملیات");
                }
            }
            Cursor = Cursors.Default;
            panel.Enabled = btn_connect.Checked;
        }

        /// <summary>
        /// Cancelling the date dialog returns before the timer starts. On success the end date
        /// becomes device._last_update before CreateNewInstance, so the import string carries the
        /// new end date. The timer is stopped after either outcome.
        /// </summary>
        private void btn_View_Click(object sender, EventArgs e)
        {
            if (device._not_log)
            {
                message.alert("IN, OUT ");
            }

            lbl_message.Text = "دریافت اطلاعات برای نمایش";

            frm_sdate_edate frm = new frm_sdate_edate();

            frm.sdate = device._last_update;
            frm.edate = main.FDate;
            frm.ShowDialog();
            if (!frm.ok)
                return;

            Cursor = Cursors.WaitCursor;

            ProcessOperation op = new ProcessOperation();
            refresh_timer.Start();

            frm_getdata_offline frm1 = (frm_getdata_offline)retrieve_data.showform("frm_getdata_offline");
            op.CloseForm();
            if (SBXPC.LogData_To_DataTable(frm.sdate, frm.edate))
            {
                device._last_update = frm.edate;
                op.CreateNewInstance("AUTO_ONLINE " + device._last_update + " " + device._code, true);

                retrieve_data.closeform(frm1);
                Cursor = Cursors.Default;
                message.info("دریافت اطلاعات با موفقیت انجام شد");
            }
            else
            {
                lbl_message.Text = "";
                Cursor = Cursors.Default;
                message.alert("خطا : " + SBXPC.message);
            }
            refresh_timer.Stop();
        }

        /// <summary>
        /// If reading the device clock fails, this returns silently. The clock is written only
        /// after the user confirms.
        /// </summary>
        private void sync_pc(object sender, EventArgs e)
        {
            string device_date, device_time;
            if (!SBXPC.get_time(out device_date, out device_time))
                return;

            if (!message.question("ساعت دستگاه " + device_date + " " + device_time + " است. آیا با ساعت کامپیوتر همگام شود؟"))
                return;

            Cursor = Cursors.WaitCursor;
            if (SBXPC.set_time())
            {
                Cursor = Cursors.Default;
                message.info("همگام سازی با موفقیت انجام شد");
            }
            else
            {
                Cursor = Cursors.Default;
                message.alert("همگام سازی انجام نشد");
            }
        }

        /// <summary>
        /// Timer tick that shows progress; for example, log_index 120 and log_count 500 show as
        /// "120/500".
        /// </summary>
        private void refresh_data(object sender, EventArgs e)
        {
            lbl_message.Text = SBXPC.log_index + "/" + SBXPC.log_count;
        }

        /// <summary>
        /// The entered text must equal options.cid exactly under string ==, which is
        /// case-sensitive. Anything else leaves the logs untouched.
        /// </summary>
        private void btnClear_log_Click(object sender, EventArgs e)
        {
            string password;
            if (!message.input("پاک کردن گزارشها", "رمز را وارد کنید", out password))
                return;

            if (password == options.cid)
            {
                Cursor = Cursors.WaitCursor;

                if (SBXPC.ClearLogData())
                {
                    Cursor = Cursors.Default;
                    message.info("گزارشها با موفقیت پاک شد");
                }
                else
                {
                    Cursor = Cursors.Default;
                    message.alert("توقف عملیات");
                }
            }
            else
                message.alert("رمز اشتباه است");
        }

        /// <summary>
        /// If getdata_template fails, no form opens. The form gets this control's SBXPC and device,
        /// so any saving it does goes through the same connection.
        /// </summary>
        private void btnsave_temlpate_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if (!SBXPC.getdata_template(out dt))
                return;

            frm_template frm = new frm_template();
            frm.dt = dt;
            frm.SBXPC = SBXPC;
            frm.device = device;
            frm.Text = device._name;
            frm.ShowDialog();
        }

        /// <summary>
        /// Acts as a toggle. A click while Checked only clears stop_usb, which ends the wait loop
        /// below in the earlier, still running click.
        /// </summary>
        private void btnUpdate_log_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (btn_update_log.Checked)
            {
                SBXPC.stop_usb = false;
                btn_update_log.Checked = false;
                btn_update_log.Text = "دریافت اطلاعات گزارشها";
                Cursor = Cursors.Default;
                return;
            }

            ProcessOperation op = new ProcessOperation();
            frm_sdate_edate frm = new frm_sdate_edate();
            frm.sdate = device._last_update;
            frm.edate = main.FDate;

            frm.ShowDialog();
            if (!frm.ok)
            {
                Cursor = Cursors.Default;
                return;
            }

            // The end date is copied before the transfer and used after the wait loop to advance
            // device._last_update.
            string edate = frm.edate;
            refresh_timer.Start();

            frm_getdata_offline frm1 = (frm_getdata_offline)retrieve_data.showform("frm_getdata_offline");
            op.CloseForm();

            SBXPC.stop_usb = true;

            // On success stop_usb stays true and the button switches to its stop label. On failure
            // stop_usb is reset so the wait loop below is skipped.
            bool transferred = SBXPC.Data_To_Table(frm.sdate, frm.edate);
            if (transferred)
            {
                btn_update_log.Text = "توقف پورت";
                btn_update_log.Checked = true;
            }
            else
                SBXPC.stop_usb = false;

            // Application.DoEvents keeps the UI responsive here, so the second click on this
            // button and the timer ticks can run until stop_usb turns false.
            while (SBXPC.stop_usb == true)
                Application.DoEvents();

            // _last_update is advanced and the import runs only when Data_To_Table succeeded.
            if (transferred)
            {
                device._last_update = edate;
                int tb = op.CreateNewInstance("AUTO_ONLINE " + device._last_update + " " + device._code, true);
            }
            else
                message.alert("خطا : " + SBXPC.message);

            // This cleanup runs after both outcomes and restores the button's idle label.
            retrieve_data.closeform(frm1);
            btn_update_log.Checked = false;
            btn_update_log.Text = "دریافت اطلاعات گزارشها";
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// On failure the alert appends SBXPC.message.
        /// </summary>
        private void btn_stopalarm_Click(object sender, EventArgs e)
        {
            if (SBXPC.stop_alarm())
                message.info("زنگ متوقف شد");
            else
                message.alert("توقف زنگ انجام نشد : " + SBXPC.message);
        }

        /// <summary>
        /// Disposes the designer container, which owns refresh_timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The panel starts disabled, so its buttons wait for a connection. btn_update_log,
        /// lbl_message and btn_connect sit directly on the control, outside the panel, and stay
        /// usable. refresh_timer gets no Interval, so the WinForms default of 100 ms applies.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel = new Panel();
            panel.SuspendLayout();
            SuspendLayout();
            btn_sync_pc = new ButtonX {
                AccessibleRole = AccessibleRole.None,
                Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left),
                BackColor = Color.Transparent,
                ColorTable = eButtonColor.Magenta,
                ImagePosition = eImagePosition.Right,
                Location = new Point(13, 16),
                Margin = new Padding(13, 17, 13, 17),
                Name = "btn_sync_pc",
                Size = new Size(101, 36),
                TabIndex = 4,
                Text = "همگام سازی دستگاه "
            };
            btn_sync_pc.Click += sync_pc;
            btn_connect = new ButtonX {
                AccessibleRole = AccessibleRole.None,
                Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left),
                BackColor = Color.Transparent,
                ColorTable = eButtonColor.BlueOrb,
                ImagePosition = eImagePosition.Right,
                Location = new Point(13, 102),
                Margin = new Padding(13, 17, 13, 17),
                Name = "btn_connect",
                Size = new Size(101, 36),
                TabIndex = 0,
                Text = "اتصال"
            };
            btn_connect.Click += btn_connect_Click;
            btn_View = new ButtonX {
                AccessibleRole = AccessibleRole.None,
                Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left),
                BackColor = Color.Transparent,
                ColorTable = eButtonColor.BlueOrb,
                ImagePosition = eImagePosition.Right,
                Location = new Point(13, 143),
                Margin = new Padding(13, 17, 13, 17),
                Name = "btn_View",
                Size = new Size(101, 36),
                TabIndex = 1,
                Text = "اتصال آفلاین"
            };
            btn_View.Click += btn_View_Click;
            btnsave_template = new ButtonX {
                AccessibleRole = AccessibleRole.None,
                Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left),
                BackColor = Color.Transparent,
                ColorTable = eButtonColor.BlueOrb,
                ImagePosition = eImagePosition.Right,
                Location = new Point(13, 266),
                Margin = new Padding(13, 17, 13, 17),
                Name = "btnsave_template",
                Size = new Size(101, 36),
                TabIndex = 2,
                Text = "ذخیره اثرانگشت"
            };
            btnsave_template.Click += btnsave_temlpate_Click;
            clear_log = new ButtonX {
                AccessibleRole = AccessibleRole.None,
                Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left),
                BackColor = Color.Transparent,
                ColorTable = eButtonColor.BlueOrb,
                ImagePosition = eImagePosition.Right,
                Location = new Point(13, 389),
                Margin = new Padding(13, 17, 13, 17),
                Name = "clear_log",
                Size = new Size(101, 36),
                TabIndex = 3,
                Text = "پاک کردن گزارشها"
            };
            clear_log.Click += btnClear_log_Click;
            lbl_message = new Label {
                Anchor = AnchorStyles.Bottom,
                BackColor = Color.White,
                Location = new Point(0, 182),
                Name = "lbl_message",
                Size = new Size(563, 35),
                TabIndex = 19,
                Text = "",
                TextAlign = ContentAlignment.MiddleCenter
            };
            refresh_timer = new System.Windows.Forms.Timer(components);
            refresh_timer.Tick += refresh_data;
            btn_update_log = new ButtonX {
                AccessibleRole = AccessibleRole.None,
                Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left),
                BackColor = Color.Transparent,
                ColorTable = eButtonColor.BlueOrb,
                ImagePosition = eImagePosition.Right,
                Location = new Point(13, 184),
                Name = "btn_update_log",
                Size = new Size(101, 36),
                TabIndex = 5,
                Text = "دریافت اطلاعات گزارشها"
            };
            btn_update_log.Click += btnUpdate_log_Click;
            btn_stopalarm = new ButtonX {
                AccessibleRole = AccessibleRole.None,
                Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left),
                BackColor = Color.Transparent,
                ColorTable = eButtonColor.BlueOrb,
                ImagePosition = eImagePosition.Right,
                Location = new Point(13, 347),
                Margin = new Padding(13, 17, 13, 17),
                Name = "btn_stopalarm",
                Size = new Size(101, 36),
                TabIndex = 6,
                Text = "توقف زنگ/بوق"
            };
            btn_stopalarm.Click += btn_stopalarm_Click;
            panel.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left);
            panel.BackColor = Color.Transparent;
            panel.Controls.Add(btn_stopalarm);
            panel.Controls.Add(btn_sync_pc);
            panel.Controls.Add(btnsave_template);
            panel.Controls.Add(clear_log);
            panel.Controls.Add(btn_View);
            panel.Enabled = false;
            panel.Location = new Point(130, 0);
            panel.Margin = new Padding(4);
            panel.Name = "panel";
            panel.Size = new Size(128, 480);
            panel.TabIndex = 322;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Controls.Add(btn_update_log);
            Controls.Add(lbl_message);
            Controls.Add(btn_connect);
            Controls.Add(panel);
            Font = new Font("B Yekan", 12f, FontStyle.Regular, GraphicsUnit.Point, 178);
            Margin = new Padding(4);
            Name = "sxk_xpc";
            RightToLeft = RightToLeft.Yes;
            Size = new Size(755, 217);
            panel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
