/*
 * A WinForms user control that drives a device through a cls_suprema instance. initial must run
 * first, because it creates suprema and stores the device record that every button handler reads.
 * The buttons connect, disconnect after a code check against options.cid, fetch templates, load
 * logs for a chosen date range, or load all logs. During a full load the UI thread keeps pumping
 * messages until suprema.stop turns true, while timer1 shows progress in lb_prog and btn_cancel
 * can set stop.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public class uctr_suprema : UserControl
    {
        #region Public Decleration
        public cls_suprema suprema;
        #endregion
        history.device_obj Device;

        private Label lb_prog;
        private Timer timer1;
        private ButtonX btn_cancel;
        private ButtonX btn_conn;
        private ButtonX btn_getTemps;
        private ButtonX btn_disconn;
        private ButtonX btn_loadLog;
        private ButtonX btn_loadAll;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        #region Form Methods
        public uctr_suprema() { InitializeComponent(); }

        /// <summary>
        /// If initialize throws, suprema is still created but btn_loadLog keeps its previous
        /// Enabled state, and the error is only shown as a message.
        /// </summary>
        public void initial(history.device_obj Device_)
        {
            suprema = new cls_suprema();
            Device = Device_;

            try
            {
                suprema.initialize(Device._ip_address, Device._port_address);
                btn_loadLog.Enabled = !Device._not_log;
            }
            catch (Exception ex)
            {
                main.WriteMessage(main._errorOpenning + ex.Message);
            }
        }
        #endregion

        #region Control Methods
        private void btn_conn_Click(object sender, EventArgs e)
        {
            if (suprema.connect())
                main.ShowMessage(main._strConnected);
            else
                main.WriteMessage(main._strNotConnected);
        }
        private void btn_disconn_Click(object sender, EventArgs e)
        {
            string terminalId;
            // The disconnect goes ahead only when the dialog is confirmed and the text typed into
            // it equals options.cid; any other text gives the password error.
            if (!main.AskNP(main._disConnectingMsg, main._disConnectingOK, out terminalId))
                return;

            if (terminalId == options.cid)
            {
                if (suprema.disconnect())
                    main.ShowMessage(main._disConnectMsg);
                else
                    main.WriteMessage(main._strNotConnected);
            }
            else
                main.WriteMessage(main._errorPasswordTxt);
        }

        private void btn_loadLog_Click(object sender, EventArgs e)
        {
            if (Device._not_log)
            {
                main.WriteMessage(main._notLogErrText);
                return;
            }

            // The range dialog opens from the device's last read date up to main.FDate, and only
            // f.ok decides whether loading continues.
            frm_sdate_edate f = new frm_sdate_edate();
            f.sdate = Device._last_update;
            f.edate = main.FDate;

            System.Windows.Forms.DialogResult res = main.ShowWindow(f);

            if (!f.ok)
                return;

            frm_getdata_offline frm =
                (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];

            main.ShowProgressBar();

            suprema.sdate = f.sdate;
            suprema.edate = f.edate;

            // On failure the handler returns here, so Device._last_update keeps its old value.
            if (suprema.GetData())
            {
                main.ShowMessage(main._loadingLogOkMsg);
                main.CloseProgressBar(frm);
            }
            else
            {
                main.WriteMessage(main._strNotConnected);
                return;
            }

            // The last-read mark advances to the chosen end date only when GetData succeeded. The
            // next range dialog then opens from this date.
            Device._last_update = suprema.edate;
            // The new mark is saved through main.Set against uq_companies_devices, with the device
            // code passed as the uq_id value.
            FutureData future = new FutureData();
            int rowNum =
                future.UpdateData(main.Set("uq_companies_devices", Device._last_update, "uq_id", Device._code.ToString()),
                                  false);
        }
       
        private void btn_getTemps_Click(object sender, EventArgs e)
        {
            if (suprema.GetTempLog())
                main.ShowMessage(main._getTempOkMsg);
            else
                main.WriteMessage(main._strNotConnected);
        }
        
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Shows read progress as index over total, for example 250 of 1000 as "250/1000".
            lb_prog.Text = suprema.log_index.ToString() + "/" + suprema.log_count.ToString();
        }

        private void btn_loadAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            timer1.Start();

            frm_getdata_offline frm =
                (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];

            main.ShowProgressBar();

            // On success btn_cancel appears and panel1 is disabled, so no other action can start
            // during the load. On failure stop is set at once, so the wait loop below never runs.
            if (suprema.StartGetAllLog())
            {
                btn_cancel.Visible = true;
                panel1.Enabled = false;
            }
            else
            {
                suprema.stop = true;
            }

            // DoEvents lets timer ticks and the cancel click be handled. The loop ends only once
            // suprema.stop is true.
            while (!suprema.stop)
                Application.DoEvents();

            timer1.Stop();

            if (suprema.ok)
            {
                main.CloseProgressBar(frm);
                this.Cursor = Cursors.Default;
                main.ShowMessage(main._recordsReceivedMsg + suprema.cnt.ToString());
            }
            else
            {
                // The progress bar is closed on error only if some records had already arrived.
                if (suprema.cnt > 0)
                    main.CloseProgressBar(frm);

                lb_prog.Text = "";
                this.Cursor = Cursors.Default;
                main.WriteMessage(main._errorLoadingMsg + suprema.message);
            }

            // Both outcomes end with the buttons restored and cancel hidden.
            this.Cursor = Cursors.Default;
            btn_cancel.Visible = false;
            panel1.Enabled = true;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            btn_cancel.Visible = false;
            // Setting stop ends the wait loop in btn_loadAll_Click; suprema.ok then picks which
            // message is shown.
            suprema.stop = true;

            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// components owns timer1, so disposing it also releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_cancel and lb_prog are added outside panel1, so disabling the panel during a full
        /// load leaves cancel clickable and progress visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_prog = new Label();
            this.timer1 = new Timer(this.components);
            this.btn_cancel = new ButtonX();
            this.btn_conn = new ButtonX();
            this.btn_getTemps = new ButtonX();
            this.btn_disconn = new ButtonX();
            this.btn_loadLog = new ButtonX();
            this.btn_loadAll = new ButtonX();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_prog
            // 
            this.lb_prog.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lb_prog.BackColor = Color.Transparent;
            this.lb_prog.Location = new Point(40, 58);
            this.lb_prog.Name = "lb_prog";
            this.lb_prog.Size = new Size(460, 20);
            this.lb_prog.TabIndex = 2;
            this.lb_prog.Text = "";
            this.lb_prog.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AccessibleRole = AccessibleRole.PushButton;
            this.btn_cancel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.btn_cancel.BackColor = Color.Transparent;
            this.btn_cancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.Image = global::TimeWork.Properties.Resources.cancel;
            this.btn_cancel.Location = new Point(6, 56);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(28, 24);
            this.btn_cancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Tooltip = "Cancel";
            this.btn_cancel.Visible = false;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_conn
            // 
            this.btn_conn.AccessibleRole = AccessibleRole.PushButton;
            this.btn_conn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_conn.BackColor = SystemColors.Control;
            this.btn_conn.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_conn.ImagePosition = eImagePosition.Top;
            this.btn_conn.Location = new Point(404, 3);
            this.btn_conn.Name = "btn_conn";
            this.btn_conn.Size = new Size(94, 40);
            this.btn_conn.TabIndex = 0;
            this.btn_conn.Text = "Connect";
            this.btn_conn.Click += new EventHandler(this.btn_conn_Click);
            // 
            // btn_getTemps
            // 
            this.btn_getTemps.AccessibleRole = AccessibleRole.PushButton;
            this.btn_getTemps.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_getTemps.BackColor = SystemColors.Control;
            this.btn_getTemps.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_getTemps.ImagePosition = eImagePosition.Top;
            this.btn_getTemps.Location = new Point(4, 3);
            this.btn_getTemps.Name = "btn_getTemps";
            this.btn_getTemps.Size = new Size(94, 40);
            this.btn_getTemps.TabIndex = 4;
            this.btn_getTemps.Text = "Get templates";
            this.btn_getTemps.Click += new EventHandler(this.btn_getTemps_Click);
            // 
            // btn_disconn
            // 
            this.btn_disconn.AccessibleRole = AccessibleRole.PushButton;
            this.btn_disconn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_disconn.BackColor = SystemColors.Control;
            this.btn_disconn.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_disconn.ImagePosition = eImagePosition.Top;
            this.btn_disconn.Location = new Point(304, 3);
            this.btn_disconn.Name = "btn_disconn";
            this.btn_disconn.Size = new Size(94, 40);
            this.btn_disconn.TabIndex = 1;
            this.btn_disconn.Text = "Disconnect";
            this.btn_disconn.Click += new EventHandler(this.btn_disconn_Click);
            // 
            // btn_loadLog
            // 
            this.btn_loadLog.AccessibleRole = AccessibleRole.PushButton;
            this.btn_loadLog.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_loadLog.BackColor = SystemColors.Control;
            this.btn_loadLog.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_loadLog.ImagePosition = eImagePosition.Top;
            this.btn_loadLog.Location = new Point(204, 3);
            this.btn_loadLog.Name = "btn_loadLog";
            this.btn_loadLog.Size = new Size(94, 40);
            this.btn_loadLog.TabIndex = 2;
            this.btn_loadLog.Text = "Load logs";
            this.btn_loadLog.Click += new EventHandler(this.btn_loadLog_Click);
            // 
            // btn_loadAll
            // 
            this.btn_loadAll.AccessibleRole = AccessibleRole.PushButton;
            this.btn_loadAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_loadAll.BackColor = SystemColors.Control;
            this.btn_loadAll.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_loadAll.ImagePosition = eImagePosition.Top;
            this.btn_loadAll.Location = new Point(104, 3);
            this.btn_loadAll.Name = "btn_loadAll";
            this.btn_loadAll.Size = new Size(94, 40);
            this.btn_loadAll.TabIndex = 3;
            this.btn_loadAll.Text = "Load all logs";
            this.btn_loadAll.Click += new EventHandler(this.btn_loadAll_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.btn_getTemps);
            this.panel1.Controls.Add(this.btn_loadAll);
            this.panel1.Controls.Add(this.btn_loadLog);
            this.panel1.Controls.Add(this.btn_conn);
            this.panel1.Controls.Add(this.btn_disconn);
            this.panel1.Location = new Point(0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(502, 48);
            this.panel1.TabIndex = 0;
            // 
            // uctr_suprema
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.lb_prog);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(3, 3, 3, 3);
            this.Name = "uctr_suprema";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(506, 84);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
