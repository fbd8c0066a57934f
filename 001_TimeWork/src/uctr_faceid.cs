/*
 * Drives one device through a single cls_faceid object, fyh, that this control holds. initial must
 * run first, because it stores the device record and opens the connection that every click handler
 * uses. Both log pulls open a date dialog that runs from the device's _last_update to main.FDate.
 * They fetch the logs, move _last_update to the end date on success, then call iqueue.insert
 * filtered by start date and device code. While a pull runs, timer ticks copy fyh's progress
 * counters into lb_status; the other buttons send users, back them up, print cards behind a
 * password or open frm_template.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Newtonsoft.Json;

#endregion

namespace TimeWork
{
    public partial class uctr_faceid : UserControl
    {
        /// <summary>
        /// The device record passed to initial; handlers read its connection fields, _code and
        /// _last_update, and the two pulls write _last_update back.
        /// </summary>
        history.device_obj device 		;
        /// <summary>
        /// Null until initial runs, so a click before that throws NullReferenceException.
        /// </summary>
        cls_faceid fyh;
        private ButtonX btnAddUser;
        private ButtonX btnGetData;
        private Label lb_status;
        private Timer tmrShowClient;
        private ButtonX btnPrintCard;
        private ButtonX btnNewUser;
        private ButtonX btnGetDataOffline;
        public ButtonX btn_test;
        private ButtonX btnBackup;
        private ButtonX btnRealtimeLog;
        private System.ComponentModel.IContainer components = null;

        public uctr_faceid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a fresh cls_faceid and connects it, passing the device number, link type and port
        /// as strings. It must precede any button click.
        /// </summary>
        public void initial(history.device_obj Device_)
        {
            device = Device_;
            fyh = new cls_faceid();
            fyh.ConnectTCPIP(device._number.ToString(),
                device._link_type.ToString(),
                device._ip_address,
                device._port_address.ToString(),
                device._password);
            // The button is enabled only for devices whose _not_log flag is false.
            btnGetData.Enabled = (device._not_log == true ? false : true);
        }

        private void btnCheckLogin_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (fyh.CheckConnect())
            {
                options.ShowMessage("عملیات با موفقیت انجام شد");
            }
            else
            {
                options.ShowError("خطا در بازیابی رکوردها");
            }
            Cursor = Cursors.Default;
        }

        private void btnGetData_Click(object sender, EventArgs e)
        {
            if (device._not_log)
                options.ShowError("این دستگاه رکوردهای جدیدی را اضافه نمی کند");
            lb_status.Text = "در حال دریافت اطلاعات";
            var f = new frm_sdate_edate();
            // The dialog starts at the last successful end date and ends at main.FDate; the user
            // may change both.
            f.sdate = device._last_update;
            f.edate = main.FDate;
            DialogResult dr = f.ShowDialog();
            // The form's ok flag decides whether to go on, not the DialogResult.
            if (f.ok == false) return;
            Cursor = Cursors.WaitCursor;
            var vq = new iqueue();
            // The OpenForms lookup yields null when no form by that name is open; the result is
            // handed to personaction.clear after the insert.
            var f_offline = (frm_getdata_offline) Application.OpenForms["frm_getdata_offline"];
            // Lets pending paint messages run after the dialog closes, before the pull starts.
            Application.DoEvents();
            tmrShowClient.Start();
            if (fyh.GetData(f.sdate, f.edate) == true)
            {
                // Moving _last_update only on success means a failed pull of 1 to 10 offers 1
                // again as the start next time.
                device._last_update = f.edate;
                // The filter starts from the start date chosen in the dialog. For example, with a
                // range of 1 to 10 the filter becomes date >= '1' for this device code.
                int count = vq.insert(" where date >= '" + f.sdate + "' and device_code = " + device._code.ToString(),
                    false);
                personaction.clear(f_offline);
                Cursor = Cursors.Default;
                options.ShowMessage("عملیات با موفقیت انجام شد");
            }
            else
            {
                lb_status.Text = "";
                Cursor = Cursors.Default;
                options.ShowError("خطا در بازیابی رکوردها" + "\r\n" + fyh.message);
            }
            // Disconnect runs on both the success and failure paths, and the timer stops after it.
            bool IsConnect = fyh.Disconnect();
            tmrShowClient.Stop();
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (fyh.AddUser())
            {
                Cursor = Cursors.Default;
                options.ShowMessage("عملیات با موفقیت انجام شد");
            }
            else
            {
                Cursor = Cursors.Default;
                options.ShowError("خطا در بازیابی رکوردها");
            }
        }

        private void CheckBtnStatus(object sender, EventArgs e)
        {
            // With log_index 40 and log_count 200 the label reads 40, the separator word, then
            // 200.
            lb_status.Text = fyh.log_index.ToString() + " از " + fyh.log_count.ToString();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            string s;
            // The else below binds to the inner if, so cancelling the prompt shows nothing, and
            // only a wrong password shows the error.
            if (options.GetPassword("چاپ کارت ", "پسوورد ", out s))
                if (options.cid == s)
                {
                    Cursor = Cursors.WaitCursor;
                    if (fyh.PrintCard())
                    {
                        Cursor = Cursors.Default;
                        options.ShowMessage("عملیات با موفقیت انجام شد");
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                        options.ShowError("خطا در بازیابی رکوردها");
                    }
                }
                else options.ShowError("پسوورد نامعتبر است");
        }

        private void btnNewUser_Click(object sender, EventArgs e)
        {
            DataTable dt_user = personaction.get_new_records();
            // The table goes by ref, so frm_template gets whatever UploadToClock leaves in
            // dt_user; a false return stops before the form opens.
            if (!fyh.UploadToClock(ref dt_user))
                return;
            frm_template f = new frm_template();
            f.dt = dt_user;
            // The form shares this control's fyh and device, so it works over the same connection.
            f.faceid = fyh;
            f.device = device;
            f.Text = device._name;
            DialogResult dr = f.ShowDialog();
        }

        private void btnGetDataOffline_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Checked means a pull is waiting in the loop below. This click runs re-entrantly
            // through DoEvents and sets stop, which ends that loop in the earlier, still-running
            // call.
            if (btnGetDataOffline.Checked)
            {
                fyh.stop = true;
                btnGetDataOffline.Checked = false;
                btnGetDataOffline.Text = "دریافت اطلاعات به صورت آفلاین";
                Cursor = Cursors.Default;
            }
            else
            {
                var Rec_Count = new iqueue();
                var f = new frm_sdate_edate();
                f.sdate = device._last_update;
                f.edate = main.FDate;
                DialogResult dr = f.ShowDialog();
                if (f.ok == false)
                {
                    Cursor = Cursors.Default;
                    return;
                }
                // Captured before the wait loop so it can be applied afterwards.
                string edate = f.edate;
                tmrShowClient.Start();
                var f_offline = (frm_getdata_offline) Application.OpenForms["frm_getdata_offline"];
                Application.DoEvents();
                // Cleared first so a stop left from an earlier pull does not end the new one at
                // once.
                fyh.stop = false;
                if (fyh.GetGeneralLogData_offline(f.sdate, f.edate))
                {
                    btnGetDataOffline.Text = "توقف در دریافت اطلاعات";
                    btnGetDataOffline.Checked = true;
                }
                else
                {
                    // Setting stop on failure makes the wait loop below exit immediately.
                    fyh.stop = true;
                }
                // Keeps the UI responsive while waiting; the stop click reaches its handler only
                // through this message pump.
                while (fyh.stop == false)
                    Application.DoEvents();
                // The queue insert runs on every path past the date dialog: a finished pull, a
                // stopped pull, or one that never started. The last-update date advances only
                // when the pull finished, which leaves the button checked.
                if (btnGetDataOffline.Checked)
                    device._last_update = edate;
                int count = Rec_Count.insert(" where date >= '" + f.sdate + "' and device_code = " + device._code.ToString(),
                    false);
                personaction.clear(f_offline);
                // Returns the button to its idle text and unchecked state on every path.
                btnGetDataOffline.Checked = false;
                btnGetDataOffline.Text = "دریافت اطلاعات به صورت آفلاین";
                Cursor = Cursors.Default;
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Declining the question does nothing.
            if (options.Question("آیا میخواهید اطلاعات رکورد های جدید به همراه اثرانگشت روی دستگاه ذخیره شوند؟"))
            {
                Cursor = Cursors.WaitCursor;
                if (fyh.BackupUser())
                {
                    Cursor = Cursors.Default;
                    options.ShowMessage("عملیات با موفقیت انجام شد");
                }
                else
                {
                    Cursor = Cursors.Default;
                    options.ShowError("خطا در بازیابی رکوردها");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns tmrShowClient, so the timer is disposed with the control.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires btn_test to btnCheckLogin_Click, btnPrintCard to btn_Click and the timer's Tick to
        /// CheckBtnStatus. The timer keeps the default Windows Forms interval of 100 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (new System.ComponentModel.Container());
            this.btnAddUser = (new DevComponents.DotNetBar.ButtonX());
            this.btn_test = (new DevComponents.DotNetBar.ButtonX());
            this.btnGetData = (new DevComponents.DotNetBar.ButtonX());
            this.btnNewUser = (new DevComponents.DotNetBar.ButtonX());
            this.btnPrintCard = (new DevComponents.DotNetBar.ButtonX());
            this.lb_status = (new System.Windows.Forms.Label());
            this.tmrShowClient = (new System.Windows.Forms.Timer(this.components));
            this.btnGetDataOffline = (new DevComponents.DotNetBar.ButtonX());
            this.btnBackup = (new DevComponents.DotNetBar.ButtonX());
            this.btnRealtimeLog = (new DevComponents.DotNetBar.ButtonX());
            this.SuspendLayout();
            // 
            // btnAddUser
            // 
            this.btnAddUser.AccessibleRole = (System.Windows.Forms.AccessibleRole.PushButton);
            this.btnAddUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddUser.BackColor = System.Drawing.Color.Transparent;
            this.btnAddUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAddUser.Location = new System.Drawing.Point(296, 129);
            this.btnAddUser.Padding = new System.Windows.Forms.Padding(13);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(219, 50);
            this.btnAddUser.TabIndex = 13;
            this.btnAddUser.Text = "ارسال اطلاعات به دستگاه (کاربران جاری)";
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btn_test
            // 
            this.btn_test.AccessibleRole = (System.Windows.Forms.AccessibleRole.PushButton);
            this.btn_test.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_test.BackColor = System.Drawing.Color.Transparent;
            this.btn_test.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_test.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_test.Location = new System.Drawing.Point(8, 129);
            this.btn_test.Padding = new System.Windows.Forms.Padding(13);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(219, 50);
            this.btn_test.TabIndex = 39;
            this.btn_test.Text = "بررسی برقراری ارتباط با دستگاه";
            this.btn_test.Click += new System.EventHandler(this.btnCheckLogin_Click);
            // 
            // btnGetData
            // 
            this.btnGetData.AccessibleRole = (System.Windows.Forms.AccessibleRole.PushButton);
            this.btnGetData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetData.BackColor = System.Drawing.Color.Transparent;
            this.btnGetData.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGetData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnGetData.Location = new System.Drawing.Point(296, 9);
            this.btnGetData.Padding = new System.Windows.Forms.Padding(13);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(219, 50);
            this.btnGetData.TabIndex = 35;
            this.btnGetData.Text = "دریافت اطلاعات از دستگاه ";
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // btnNewUser
            // 
            this.btnNewUser.AccessibleRole = (System.Windows.Forms.AccessibleRole.PushButton);
            this.btnNewUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewUser.BackColor = System.Drawing.Color.Transparent;
            this.btnNewUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnNewUser.Location = new System.Drawing.Point(296, 189);
            this.btnNewUser.Padding = new System.Windows.Forms.Padding(13);
            this.btnNewUser.Name = "btnNewUser";
            this.btnNewUser.Size = new System.Drawing.Size(219, 50);
            this.btnNewUser.TabIndex = 44;
            this.btnNewUser.Text = "تعریف اثرانگشت جدید";
            this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
            // 
            // btnPrintCard
            // 
            this.btnPrintCard.AccessibleRole = (System.Windows.Forms.AccessibleRole.PushButton);
            this.btnPrintCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintCard.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintCard.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrintCard.Location = new System.Drawing.Point(8, 189);
            this.btnPrintCard.Padding = new System.Windows.Forms.Padding(13);
            this.btnPrintCard.Name = "btnPrintCard";
            this.btnPrintCard.Size = new System.Drawing.Size(219, 50);
            this.btnPrintCard.TabIndex = 40;
            this.btnPrintCard.Text = "چاپ کارت";
            this.btnPrintCard.Click += new System.EventHandler(this.btn_Click);
            // 
            // lb_status
            // 
            this.lb_status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_status.BackColor = System.Drawing.Color.White;
            this.lb_status.Location = new System.Drawing.Point(3, 370);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(668, 64);
            this.lb_status.TabIndex = 0;
            this.lb_status.Text = "transmitting";
            this.lb_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrShowClient
            // 
            this.tmrShowClient.Tick += new System.EventHandler(this.CheckBtnStatus);
            // 
            // btnGetDataOffline
            // 
            this.btnGetDataOffline.AccessibleRole = (System.Windows.Forms.AccessibleRole.PushButton);
            this.btnGetDataOffline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetDataOffline.BackColor = System.Drawing.Color.Transparent;
            this.btnGetDataOffline.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGetDataOffline.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnGetDataOffline.Location = new System.Drawing.Point(296, 309);
            this.btnGetDataOffline.Name = "btnGetDataOffline";
            this.btnGetDataOffline.Size = new System.Drawing.Size(219, 50);
            this.btnGetDataOffline.TabIndex = 41;
            this.btnGetDataOffline.Text = "دریافت اطلاعات به صورت آفلاین";
            this.btnGetDataOffline.Click += new System.EventHandler(this.btnGetDataOffline_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.AccessibleRole = (System.Windows.Forms.AccessibleRole.PushButton);
            this.btnBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackup.BackColor = System.Drawing.Color.Transparent;
            this.btnBackup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBackup.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnBackup.Location = new System.Drawing.Point(8, 9);
            this.btnBackup.Padding = new System.Windows.Forms.Padding(13);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(259, 50);
            this.btnBackup.TabIndex = 45;
            this.btnBackup.Text = "ایجاد فایل پشتیبان";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnRealtimeLog
            // 
            this.btnRealtimeLog.AccessibleRole = (System.Windows.Forms.AccessibleRole.PushButton);
            this.btnRealtimeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRealtimeLog.BackColor = System.Drawing.Color.Transparent;
            this.btnRealtimeLog.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRealtimeLog.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRealtimeLog.Location = new System.Drawing.Point(296, 249);
            this.btnRealtimeLog.Name = "btnRealtimeLog";
            this.btnRealtimeLog.Size = new System.Drawing.Size(219, 50);
            this.btnRealtimeLog.TabIndex = 42;
            this.btnRealtimeLog.Text = "شروع دریافت اطلاعات به صورت آنلاین";
            this.btnRealtimeLog.Click += new System.EventHandler(this.btnRealtimeLog_Click);
            // 
            // uctr_faceid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode.Font);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.btnRealtimeLog);
            this.Controls.Add(this.btnGetDataOffline);
            this.Controls.Add(this.btnNewUser);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.btnPrintCard);
            this.Controls.Add(this.btn_test);
            this.Controls.Add(this.btnGetData);
            this.Font = new System.Drawing.Font("B Nazanin", 13.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "uctr_faceid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(677, 437);
            this.ResumeLayout(false);
        }
    }
}
