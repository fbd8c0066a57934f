/*
 * Provides the controls for one attendance device. initial takes a device_obj record and builds a
 * cls_FKAttend session from its fields, and every button handler then passes that session to
 * myclass or delegateclass routines. The connect button toggles the link and enables the grb_1
 * panel only while connected, which gates the test, show log, clear log, summary and get log
 * buttons. Get log and the stopWork button both ask for a date range that starts at the device's
 * _last_update. On success they move _last_update to the chosen end date and write an add_log
 * entry. initial must run before any click, since every handler reads fyt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using history;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public class uctr_FKAttend : UserControl
    {
        /// <summary>
        /// Device record passed to initial; supplies the connection settings, the serial shown in
        /// lab_serial, and the _last_update date that seeds both date dialogs.
        /// </summary>
        history.device_obj sessionCollection;
        /// <summary>
        /// Device session created in initial; the timer reads its log_index and log_count, and the
        /// stopWork loop waits on its stop_usb flag.
        /// </summary>
        cls_FKAttend fyt;
        private Label lab_log;
        private Timer timer2;
        public ButtonX btn_connect;
        private Label lab_serial;
        private ButtonX btn_add1;
        private ButtonX btn_cleanLog;
        private ButtonX btn_addHistory;
        private ButtonX btn_conTest;
        private ButtonX btn_sumlog;
        private Panel grb_1;
        private ButtonX btn_stopWork;
        private IContainer components = null;

        public uctr_FKAttend()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every device field is passed to set_FKAttend as a string, so numeric settings such as
        /// port or baudrate arrive there as text. btn_add1 starts disabled when the device has
        /// _not_log set.
        /// </summary>
        public void initial(device_obj Device_)
        {
            this.sessionCollection = Device_;
            this.fyt = new cls_FKAttend();
            //                  FKAttend, Code_Machine, SerialNumber ,                connect_type, ip  ,port, password  com_port   baudrate  timeout
            myclass.set_FKAttend(fyt, sessionCollection._number.ToString(), sessionCollection._licence.ToString(), sessionCollection._link_type.ToString(), sessionCollection._ip_address, sessionCollection._port_address, sessionCollection._password, sessionCollection._com_port.ToString(), sessionCollection._baudrate.ToString(), sessionCollection._timeout.ToString());
            lab_serial.Text = sessionCollection._licence.ToString();
            btn_add1.Enabled = !sessionCollection._not_log;
        }
        public void btn_connect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The button's Checked state is the only record of whether the link is up, so this
            // branch disconnects and the else branch connects.
            if (btn_connect.Checked) // disconnect
            {
                bool sendClear = myclass.disconnect_FKAttend(fyt);
                btn_connect.Checked = false;
                btn_connect.Text = btnBlueetooth.Idle;
            }
            else
            {
                string Rerror = "";
                bool _conn = myclass.get_bl_FKAttend(fyt, out Rerror);
                if (_conn) // connect
                {
                    // The connect call can succeed and still return text in Rerror; only in that
                    // case is a log row written.
                    if (Rerror != "")
                    {
                        add_log _log = new add_log();
                        int log_ = _log.edit_add_log(btnBlueetooth.Sussessed + Rerror + btnBlueetooth.connectTo + sessionCollection._code.ToString(), false);
                    }
                    btn_connect.Checked = true;
                    btn_connect.Text = btnBlueetooth.ClearLog;
                }
                else // "Not Connect"
                {
                    btn_connect.Checked = false;
                    myFuncMessage.error(myFuncCulture.GetValue(619));
                }
            }
            this.Cursor = Cursors.Arrow;
            // The panel follows the final Checked value, so a failed connect leaves all five panel
            // buttons disabled.
            grb_1.Enabled = btn_connect.Checked;
        }
        private void btn_add1_Click(object o, EventArgs e)
        {
            // The message does not return, so the date dialog still follows.
            if (sessionCollection._not_log) // did not copy Data To Pc
            {
                myFuncMessage.error(myFuncCulture.GetValue(323));
            }
            lab_log.Text = myFuncCulture.GetValue(589);
            frm_sdate_edate _frm = new frm_sdate_edate();
            _frm.sdate = sessionCollection._last_update; _frm.edate = main.FDate;
            DialogResult _frmd = _frm.ShowDialog();
            if (_frm.ok)
            {
                this.Cursor = Cursors.WaitCursor;
                add_log _log = new add_log();
                // The OpenForms name indexer yields null when no form of that name is open, and
                // that value goes on to CleanDirectory.
                frm_getdata_offline _stop = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];

                // Any running work is stopped and the progress timer paused before the new pull
                // starts.
                myclass.stopWork();
                timer2.Enabled = false;
                bool _result = myclass.set_getlog(fyt, false, _frm.sdate, _frm.edate);
                if (_result)
                {
                    // For example, an end date chosen in the dialog becomes the start date offered
                    // the next time either date dialog opens.
                    sessionCollection._last_update = _frm.edate;
                    int log_ = _log.edit_add_log(s_getlog.Sucessed + sessionCollection._last_update + myFuncCulture.GetValue(157) + sessionCollection._code.ToString(), false);
                    ModGlobal.CleanDirectory(_stop);
                    this.Cursor = Cursors.Arrow;
                    myFuncMessage.log(myFuncCulture.GetValue(588));
                }
                else
                {
                    lab_log.Text = "";
                    this.Cursor = Cursors.Arrow;
                    myFuncMessage.error(myFuncCulture.GetValue(619) + fyt.result);
                }
                // The timer restarts after either outcome, so lab_log goes back to showing fyt
                // progress even after the failure branch cleared it.
                timer2.Enabled = true;
            }
        }

        private void btn_conTest_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (myclass.set_connecte(fyt))
            {
                this.Cursor = Cursors.Arrow;
                myFuncMessage.log(myFuncCulture.GetValue(0));
            }
            else
            {
                this.Cursor = Cursors.Arrow;
                myFuncMessage.error(myFuncCulture.GetValue(619));
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Shows progress as index over count, for example "40 / 250" while reading record 40
            // of 250.
            lab_log.Text = fyt.log_index.ToString() + " / " + fyt.log_count.ToString();
        }

        private void btn_addHistory_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // read_log replaces the empty table through out; when it returns false, no form is
            // shown.
            if (delegateclass.read_log(fyt, out dt))
            {
                frm_template FKAttend_status = new frm_template();
                FKAttend_status.dt = dt;
                FKAttend_status.FKAttend = fyt;
                FKAttend_status.device = sessionCollection;
                FKAttend_status.Text = sessionCollection._name;
                DialogResult treeview = FKAttend_status.ShowDialog();
            }
        }
        public void btn_stopWork_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Checked means a run is under way; clearing stop_usb is what lets the wait loop in
            // the else branch end.
            if (btn_stopWork.Checked)
            {
                fyt.stop_usb = false; // stop connect while
                btn_stopWork.Checked = false;
                btn_stopWork.Text = btnstopWork.Offline;
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                add_log _log = new add_log();
                frm_sdate_edate _frm = new frm_sdate_edate();
                _frm.sdate = sessionCollection._last_update; _frm.edate = main.FDate;
                DialogResult _frmd = _frm.ShowDialog();
                if (!_frm.ok)
                {
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // The end date is kept here but written to _last_update only after the wait loop
                // finishes.
                string strLastUpdate = _frm.edate;
                timer2.Enabled = false;
                frm_getdata_offline _stop = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
                myclass.stopWork();
                // The wait below lasts for as long as this flag stays true.
                fyt.stop_usb = true;
                bool cn = myclass.set_stopWork(fyt, sessionCollection._number.ToString(), _frm.sdate, _frm.edate);
                // On success the button turns Checked and the code falls through to a loop that
                // calls myclass.delayTime until fyt.stop_usb is false. In this file, only the
                // Checked branch above clears the flag.
                if (cn)
                {
                    btn_stopWork.Text = btnstopWork.RunGetData;
                    btn_stopWork.Checked = true;
                }
                else
                {
                    // If the run could not start, the flag is cleared here and the click is left
                    // at once instead of waiting on a run that never began.
                    fyt.stop_usb = false;
                    this.Cursor = Cursors.Arrow;
                    myFuncMessage.error(myFuncCulture.GetValue(619));
                    return;
                }
                //w8t
                while (fyt.stop_usb == true) myclass.delayTime();
                //
                sessionCollection._last_update = strLastUpdate;
                int log_ = _log.edit_add_log(s_getlog.Sucessed + sessionCollection._last_update + myFuncCulture.GetValue(157) + sessionCollection._code.ToString(), false);
                ModGlobal.CleanDirectory(_stop);
                // timer2 is left disabled on this path; only btn_add1_Click enables it again.
                btn_stopWork.Checked = false;
                btn_stopWork.Text = btnstopWork.Offline;
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btn_cleanLog_Click(object sender, EventArgs e)
        {
            string strr;
            // The confirm dialog also returns the text the user typed through strr.
            bool _confirm = myFuncMessage.confirm(myFuncCulture.GetValue(540), myFuncCulture.GetValue(541), out strr);
            // The else pairs with the inner if. Declining the confirm does nothing, while
            // confirming with text other than options.cid shows message 540.
            if (_confirm)
                if (strr == options.cid)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (myclass.set_cleanLog_FKAttend(fyt))
                    {
                        this.Cursor = Cursors.Arrow;
                        myFuncMessage.log(myFuncCulture.GetValue(0));
                    }
                    else
                    {
                        this.Cursor = Cursors.Arrow;
                        myFuncMessage.error(myFuncCulture.GetValue(619));
                    }
                }
                else myFuncMessage.error(myFuncCulture.GetValue(540));
        }
        private void btn_sumlog_Click(object sender, EventArgs e)
        {
            // The summary runs only after the user says yes.
            if (myFuncMessage.confirm(myFuncCulture.GetValue(542)))
            {
                this.Cursor = Cursors.WaitCursor;
                if (myclass.sumlog(fyt))
                {
                    this.Cursor = Cursors.Arrow;
                    myFuncMessage.log(myFuncCulture.GetValue(0));
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    myFuncMessage.error(myFuncCulture.GetValue(619));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the five action buttons sit inside grb_1, which starts disabled,
        /// while btn_connect and btn_stopWork stay outside it. timer2 is neither enabled nor given
        /// an Interval, so it keeps the Timer defaults until a handler turns it on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btn_connect = new ButtonX();
            this.lab_log = new Label();
            this.timer2 = new Timer(this.components);
            this.lab_serial = new Label();
            this.btn_add1 = new ButtonX();
            this.btn_cleanLog = new ButtonX();
            this.btn_addHistory = new ButtonX();
            this.btn_conTest = new ButtonX();
            this.btn_sumlog = new ButtonX();
            this.grb_1 = new Panel();
            this.btn_stopWork = new ButtonX();
            this.grb_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_connect
            // 
            this.btn_connect.AccessibleRole = AccessibleRole.PushButton;
            this.btn_connect.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_connect.BackColor = Color.Transparent;
            this.btn_connect.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_connect.ImagePosition = eImagePosition.Top;
            this.btn_connect.Location = new Point(480, 8);
            this.btn_connect.Margin = new Padding(2, 2, 2, 2);
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.Size = new Size(110, 40);
            this.btn_connect.TabIndex = 0;
            this.btn_connect.Text = btnBlueetooth.Idle;
            this.btn_connect.Click += new EventHandler(this.btn_connect_Click);
            // 
            // lab_log
            // 
            this.lab_log.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lab_log.BackColor = Color.White;
            this.lab_log.Location = new Point(8, 120);
            this.lab_log.Name = "lab_log";
            this.lab_log.Size = new Size(380, 23);
            this.lab_log.TabIndex = 1;
            this.lab_log.Text = "";
            this.lab_log.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // timer2
            // 
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // lab_serial
            // 
            this.lab_serial.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lab_serial.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lab_serial.Location = new Point(8, 8);
            this.lab_serial.Name = "lab_serial";
            this.lab_serial.Size = new Size(300, 23);
            this.lab_serial.TabIndex = 2;
            this.lab_serial.Text = "-";
            this.lab_serial.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_add1
            // 
            this.btn_add1.AccessibleRole = AccessibleRole.PushButton;
            this.btn_add1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_add1.BackColor = Color.Transparent;
            this.btn_add1.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_add1.ImagePosition = eImagePosition.Top;
            this.btn_add1.Location = new Point(468, 4);
            this.btn_add1.Margin = new Padding(2, 2, 2, 2);
            this.btn_add1.Name = "btn_add1";
            this.btn_add1.Size = new Size(110, 45);
            this.btn_add1.TabIndex = 4;
            this.btn_add1.Text = "Get log";
            this.btn_add1.Click += new EventHandler(this.btn_add1_Click);
            // 
            // btn_cleanLog
            // 
            this.btn_cleanLog.AccessibleRole = AccessibleRole.PushButton;
            this.btn_cleanLog.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_cleanLog.BackColor = Color.Transparent;
            this.btn_cleanLog.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_cleanLog.ImagePosition = eImagePosition.Top;
            this.btn_cleanLog.Location = new Point(352, 4);
            this.btn_cleanLog.Margin = new Padding(2, 2, 2, 2);
            this.btn_cleanLog.Name = "btn_cleanLog";
            this.btn_cleanLog.Size = new Size(110, 45);
            this.btn_cleanLog.TabIndex = 3;
            this.btn_cleanLog.Text = "Clear log";
            this.btn_cleanLog.Click += new EventHandler(this.btn_cleanLog_Click);
            // 
            // btn_addHistory
            // 
            this.btn_addHistory.AccessibleRole = AccessibleRole.PushButton;
            this.btn_addHistory.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_addHistory.BackColor = Color.Transparent;
            this.btn_addHistory.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_addHistory.ImagePosition = eImagePosition.Top;
            this.btn_addHistory.Location = new Point(236, 4);
            this.btn_addHistory.Margin = new Padding(2, 2, 2, 2);
            this.btn_addHistory.Name = "btn_addHistory";
            this.btn_addHistory.Size = new Size(110, 45);
            this.btn_addHistory.TabIndex = 2;
            this.btn_addHistory.Text = "Show log";
            this.btn_addHistory.Click += new EventHandler(this.btn_addHistory_Click);
            // 
            // btn_conTest
            // 
            this.btn_conTest.AccessibleRole = AccessibleRole.PushButton;
            this.btn_conTest.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_conTest.BackColor = Color.Transparent;
            this.btn_conTest.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_conTest.ImagePosition = eImagePosition.Top;
            this.btn_conTest.Location = new Point(120, 4);
            this.btn_conTest.Margin = new Padding(2, 2, 2, 2);
            this.btn_conTest.Name = "btn_conTest";
            this.btn_conTest.Size = new Size(110, 45);
            this.btn_conTest.TabIndex = 1;
            this.btn_conTest.Text = "Test";
            this.btn_conTest.Click += new EventHandler(this.btn_conTest_Click);
            // 
            // btn_sumlog
            // 
            this.btn_sumlog.AccessibleRole = AccessibleRole.PushButton;
            this.btn_sumlog.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_sumlog.BackColor = Color.Transparent;
            this.btn_sumlog.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_sumlog.ImagePosition = eImagePosition.Top;
            this.btn_sumlog.Location = new Point(4, 4);
            this.btn_sumlog.Margin = new Padding(2, 2, 2, 2);
            this.btn_sumlog.Name = "btn_sumlog";
            this.btn_sumlog.Size = new Size(110, 45);
            this.btn_sumlog.TabIndex = 0;
            this.btn_sumlog.Text = "Summary";
            this.btn_sumlog.Click += new EventHandler(this.btn_sumlog_Click);
            // 
            // grb_1
            // 
            this.grb_1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grb_1.BackColor = Color.Transparent;
            this.grb_1.Controls.Add(this.btn_sumlog);
            this.grb_1.Controls.Add(this.btn_conTest);
            this.grb_1.Controls.Add(this.btn_addHistory);
            this.grb_1.Controls.Add(this.btn_cleanLog);
            this.grb_1.Controls.Add(this.btn_add1);
            this.grb_1.Enabled = false;
            this.grb_1.Location = new Point(8, 56);
            this.grb_1.Margin = new Padding(2, 2, 2, 2);
            this.grb_1.Name = "grb_1";
            this.grb_1.Size = new Size(582, 56);
            this.grb_1.TabIndex = 3;
            // 
            // btn_stopWork
            // 
            this.btn_stopWork.AccessibleRole = AccessibleRole.PushButton;
            this.btn_stopWork.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_stopWork.BackColor = Color.Transparent;
            this.btn_stopWork.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_stopWork.ImagePosition = eImagePosition.Top;
            this.btn_stopWork.Location = new Point(396, 116);
            this.btn_stopWork.Name = "btn_stopWork";
            this.btn_stopWork.Size = new Size(194, 30);
            this.btn_stopWork.TabIndex = 4;
            this.btn_stopWork.Text = btnstopWork.Offline;
            this.btn_stopWork.Click += new EventHandler(this.btn_stopWork_Click);
            // 
            // uctr_FKAttend
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lab_serial);
            this.Controls.Add(this.btn_stopWork);
            this.Controls.Add(this.lab_log);
            this.Controls.Add(this.btn_connect);
            this.Controls.Add(this.grb_1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(2, 2, 2, 2);
            this.Name = "uctr_FKAttend";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(600, 155);
            this.grb_1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
