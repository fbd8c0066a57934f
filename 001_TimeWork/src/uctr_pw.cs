/*
 * A WinForms user control that runs operations on one device through DevConExOps, passing the same
 * cls_pw object, PW, to every call. initial must run first, because every handler uses device and
 * PW. The three import paths (reading logs, downloading a database file and importing a file)
 * share one pattern. Each asks for a date range, starts the progress timer and disables the button
 * panel, then pumps the message loop until PW.stop becomes true. On success each saves the range
 * end as the device's _last_update in memory and in the _device table. btnStop_Click sets PW.stop
 * to end the wait.
 */
using System;
using System.IO;

namespace TimeWork
{
    public class uctr_pw : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Device record bound by initial; its _last_update seeds each date dialog and is replaced
        /// after a successful read.
        /// </summary>
        private history.device_obj device;
        /// <summary>
        /// Shared with DevConExOps; after each call the handlers read stop, ok, cnt and message
        /// from it, and the timer reads log_index and log_count.
        /// </summary>
        public cls_pw PW;

        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Timer tmrProgress;
        private DevComponents.DotNetBar.ButtonX btnDeleteDatabase;
        private DevComponents.DotNetBar.ButtonX btnDisable;
        private DevComponents.DotNetBar.ButtonX btnSound;
        private DevComponents.DotNetBar.ButtonX btnEnableDatabase;
        private DevComponents.DotNetBar.ButtonX btnDownloadDatabase;
        private DevComponents.DotNetBar.ButtonX btnImportFile;
        private DevComponents.DotNetBar.ButtonX btnClearData;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkClearData;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBeep;
        private DevComponents.DotNetBar.ButtonX btnReadLogs;
        private DevComponents.DotNetBar.ButtonX btnStop;
        private System.Windows.Forms.Panel pnlButtons;
        private System.ComponentModel.IContainer components = null;

        public uctr_pw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When main.channelItem has entries, PW is the existing object found by device._id, so
        /// state set here is seen by other holders of that object. Otherwise a new cls_pw is built
        /// from the device fields plus fixed arguments.
        /// </summary>
        public void initial(history.device_obj Device_)
        {
            device = Device_;
            if (main.channelItem.Count > 0)
            {
                PW = main.channelItem[device._id];
                // Link type 0 gives channel 0 and any other value gives 1, so a _link_type of 2
                // gives 1.
                PW.channelType = (byte)(device._link_type == 0 ? 0 : 1);
                // The byte round trip reduces to !device._not_log. On the other branch the button
                // keeps its designer state.
                this.btnReadLogs.Enabled = (device._not_log ? (byte)1 : (byte)0) == 0;
            }
            else
            {
                PW = new cls_pw(device._machine_number, device._ip_address, device._comm_password, device._comm_key, device._id, "", "", (int)device._link_type, device._port_ip, 1, 5, 9600, device._serialnumber, device._clock_id, 0, false, true, true);

            }
        }

        /// <summary>
        /// Shows progress as index over count; with log_index 40 and log_count 120 the label reads
        /// "40/120". It ticks only between the Start and Stop calls in the import handlers.
        /// </summary>
        private void tmrProgress_Tick(object a, System.EventArgs b)
        {
            lblProgress.Text = PW.log_index + "/" + PW.log_count;
        }

        private void btnSound_Click(object a, System.EventArgs b)
        {
            // The checkbox value is copied into PW before the call so SetDeviceEnabled sees the
            // current choice; chkBeep starts checked and hidden.
            PW.PlayBeep = chkBeep.Checked;
            DevConExOps.SetDeviceEnabled(PW);
        }

        private void btnReadLogs_Click(object a, System.EventArgs b)
        {
            // Devices flagged _not_log are refused before any dialog opens.
            if (device._not_log)
            {
                CryptoAPI.ErrorMessageEx("豸洢ݣȡ¼!");
                return;
            }
            frm_sdate_edate frm_sdate_edate = new frm_sdate_edate();
            frm_sdate_edate.sdate = device._last_update;
            frm_sdate_edate.edate = main.FDate;
            var DR = frm_sdate_edate.ShowDialog();
            // Leaving the dialog unconfirmed returns before any UI state has been changed.
            if (!frm_sdate_edate.ok) return;
            this.btnStop.Visible = true;
            // The panel is disabled so no second operation can start while DoEvents pumps messages
            // below; btnStop sits outside the panel and stays clickable.
            this.pnlButtons.Enabled = false;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.tmrProgress.Start();
            System.Windows.Forms.Application.DoEvents();
            // clear_data must be set before EnableDeviceLT, which receives PW.
            this.PW.clear_data = this.chkClearData.Checked;

            // After a true result the loop pumps messages until PW.stop becomes true, for example
            // through btnStop_Click, so the UI stays responsive during the wait.
            if (DevConExOps.EnableDeviceLT(PW, frm_sdate_edate.sdate, frm_sdate_edate.edate))
            {
                while (PW.stop == false) System.Windows.Forms.Application.DoEvents();
                // Looking up a form by name in OpenForms yields null when no form with that name
                // is open; the result goes straight to MiscTool.TypeConvert.
                frm_getdata_offline frm_getdata_offline = (frm_getdata_offline)System.Windows.Forms.Application.OpenForms["frm_getdata_offline"];
                if (PW.ok)
                {
                    // The new _last_update is the range end date, so the next dialog starts there.
                    // Single quotes in it are doubled for the SQL literal, and device._code is
                    // matched against _id without quotes.
                    device._last_update = frm_sdate_edate.edate;
                    OleCommentDictionary OleCommentDictionary = new OleCommentDictionary();
                    int ori_device_log = OleCommentDictionary.AddAsync("update _device set _last_update='" + device._last_update.Replace("'", "''") + "' where _id=" + device._code, true);
                    MiscTool.TypeConvert(frm_getdata_offline);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("Operation completed.");
                }
                else
                {
                    // On failure TypeConvert still runs when PW.cnt is above zero, then the error
                    // text is built from PW.message.
                    if (PW.cnt > 0)
                    {
                        MiscTool.TypeConvert(frm_getdata_offline);
                    }
                    this.lblProgress.Text = "";
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    CryptoAPI.ErrorMessageEx("ȡʧܣ" + PW.message);
                }
            }
            else
            {
                CryptoAPI.ErrorMessageEx("ȡdll");
            }

            // Panel and timer are restored on every path that reached EnableDeviceLT, including
            // when it returned false.
            this.tmrProgress.Stop();
            this.btnStop.Visible = false;
            this.pnlButtons.Enabled = true;
        }

        private void btnClearData_Click(object a, System.EventArgs b)
        {
            // Only a true result from EnableDevice shows the completion message.
            if (DevConExOps.EnableDevice(PW))
                System.Windows.Forms.MessageBox.Show("Operation completed.");
        }

        private void btnDisable_Click(object sender, System.EventArgs e)
        {
            DevConExOps.DisableDevice(PW);
        }

        private void btnDownloadDatabase_Click(object a, System.EventArgs b)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            frm_sdate_edate frm_sdate_edate = new frm_sdate_edate();
            frm_sdate_edate.sdate = device._last_update;
            frm_sdate_edate.edate = main.FDate;
            var DR = frm_sdate_edate.ShowDialog();
            if (frm_sdate_edate.ok == false) return;

            // The end date is captured before the file dialog and saved as _last_update on
            // success.
            var edate = frm_sdate_edate.edate;

            this.tmrProgress.Start();
            System.Windows.Forms.Application.DoEvents();

            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Title = "Select target file";

            var dlgResult = openFileDialog1.ShowDialog();
            if (dlgResult == System.Windows.Forms.DialogResult.Cancel) return;
            this.btnStop.Visible = true;
            this.pnlButtons.Enabled = false;
            // The return value is not checked here, so the wait loop runs after every call.
            DevConExOps.DownloadDB_RestartAPC(PW, openFileDialog1.FileName, frm_sdate_edate.sdate, frm_sdate_edate.edate);

            while (PW.stop == false) System.Windows.Forms.Application.DoEvents();
            frm_getdata_offline frm_getdata_offline = (frm_getdata_offline)System.Windows.Forms.Application.OpenForms["frm_getdata_offline"];
            if (PW.ok)
            {
                device._last_update = edate;
                OleCommentDictionary OleCommentDictionary = new OleCommentDictionary();
                int ori_device_log = OleCommentDictionary.AddAsync("update _device set _last_update='" + device._last_update.Replace("'", "''") + "' where _id=" + device._code, true);
                MiscTool.TypeConvert(frm_getdata_offline);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show("Operation completed.");
            }
            else
            {
                if (PW.cnt > 0) MiscTool.TypeConvert(frm_getdata_offline);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                CryptoAPI.ErrorMessageEx("ȡʧܣ" + PW.message);
            }
            // Restores the panel and timer after both outcomes of the wait.
            this.btnStop.Visible = false;
            this.pnlButtons.Enabled = true;
            this.tmrProgress.Stop();
        }

        private void btnImportFile_Click(object sender, System.EventArgs e)
        {
            frm_sdate_edate frm_sdate_edate = new frm_sdate_edate();
            frm_sdate_edate.sdate = device._last_update;
            frm_sdate_edate.edate = main.FDate;
            var DR = frm_sdate_edate.ShowDialog();
            if (frm_sdate_edate.ok == false) return;

            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Title = "Select target file";

            var dlgResult = openFileDialog.ShowDialog();
            if (dlgResult == System.Windows.Forms.DialogResult.Cancel) return;
            this.btnStop.Visible = true;
            this.pnlButtons.Enabled = false;
            var edate = frm_sdate_edate.edate;
            this.tmrProgress.Start();
            System.Windows.Forms.Application.DoEvents();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // FileInfo splits the chosen path for this EnableDeviceLT overload; C:\data\log.dat
            // becomes directory "C:\data" and name "log.dat".
            FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
            if (DevConExOps.EnableDeviceLT(PW, fileInfo.Directory.FullName, fileInfo.Name, frm_sdate_edate.sdate, frm_sdate_edate.edate))
            {
                while (PW.stop == false) System.Windows.Forms.Application.DoEvents();
                frm_getdata_offline frm_getdata_offline = (frm_getdata_offline)System.Windows.Forms.Application.OpenForms["frm_getdata_offline"];
                this.Cursor = System.Windows.Forms.Cursors.Default;
                if (PW.ok)
                {
                    device._last_update = edate;
                    OleCommentDictionary OleCommentDictionary = new OleCommentDictionary();
                    int ori_device_log = OleCommentDictionary.AddAsync("update _device set _last_update='" + device._last_update.Replace("'", "''") + "' where _id=" + device._code, true);
                    MiscTool.TypeConvert(frm_getdata_offline);
                    System.Windows.Forms.MessageBox.Show("Operation completed.");
                }
                else
                {
                    if (PW.cnt > 0) MiscTool.TypeConvert(frm_getdata_offline);
                    CryptoAPI.ErrorMessageEx("ȡʧܣ" + PW.message);
                }
            }
            // Resets the cursor on every path, including a false result from EnableDeviceLT, which
            // shows no message.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStop.Visible = false;
            this.pnlButtons.Enabled = true;
            this.tmrProgress.Stop();
        }

        private void btnDeleteDatabase_Click(object a, System.EventArgs b)
        {
            DevConExOps.DelDBAPC(PW);
        }

        private void btnEnableDatabase_Click(object sender, System.EventArgs e)
        {
            DevConExOps.EnableDevDB(PW);
        }

        /// <summary>
        /// Setting PW.stop ends whichever wait loop is running. The UI is re-enabled here right
        /// away, and the waiting handler restores it again once its loop exits.
        /// </summary>
        private void btnStop_Click(object a, System.EventArgs b)
        {
            this.btnStop.Visible = false;
            this.pnlButtons.Enabled = true;
            PW.stop = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns tmrProgress, so disposing the container also disposes
            // the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblProgress = new System.Windows.Forms.Label();
            this.tmrProgress = new System.Windows.Forms.Timer(this.components);
            this.btnDeleteDatabase = new DevComponents.DotNetBar.ButtonX();
            this.btnDisable = new DevComponents.DotNetBar.ButtonX();
            this.btnSound = new DevComponents.DotNetBar.ButtonX();
            this.btnEnableDatabase = new DevComponents.DotNetBar.ButtonX();
            this.btnDownloadDatabase = new DevComponents.DotNetBar.ButtonX();
            this.btnImportFile = new DevComponents.DotNetBar.ButtonX();
            this.btnClearData = new DevComponents.DotNetBar.ButtonX();
            this.chkClearData = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBeep = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnReadLogs = new DevComponents.DotNetBar.ButtonX();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.Location = new System.Drawing.Point(26, 79);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(56, 14);
            this.lblProgress.TabIndex = 279;
            this.lblProgress.Text = "label3";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrProgress
            // 
            this.tmrProgress.Tick += new System.EventHandler(this.tmrProgress_Tick);
            // 
            // btnDeleteDatabase
            // 
            this.btnDeleteDatabase.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteDatabase.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteDatabase.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteDatabase.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDeleteDatabase.Location = new System.Drawing.Point(147, 118);
            this.btnDeleteDatabase.Name = "btnDeleteDatabase";
            this.btnDeleteDatabase.Size = new System.Drawing.Size(76, 76);
            this.btnDeleteDatabase.TabIndex = 3;
            this.btnDeleteDatabase.Text = "";
            this.btnDeleteDatabase.Click += new System.EventHandler(this.btnDeleteDatabase_Click);
            // 
            // btnDisable
            // 
            this.btnDisable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDisable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisable.BackColor = System.Drawing.Color.Transparent;
            this.btnDisable.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDisable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDisable.Location = new System.Drawing.Point(68, 273);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(79, 82);
            this.btnDisable.TabIndex = 5;
            this.btnDisable.Text = "";
            this.btnDisable.Visible = false;
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // btnSound
            // 
            this.btnSound.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSound.BackColor = System.Drawing.Color.Transparent;
            this.btnSound.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSound.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSound.Location = new System.Drawing.Point(61, 118);
            this.btnSound.Name = "btnSound";
            this.btnSound.Size = new System.Drawing.Size(76, 76);
            this.btnSound.TabIndex = 1;
            this.btnSound.Text = "";
            this.btnSound.Click += new System.EventHandler(this.btnSound_Click);
            // 
            // btnEnableDatabase
            // 
            this.btnEnableDatabase.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnableDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnableDatabase.BackColor = System.Drawing.Color.Transparent;
            this.btnEnableDatabase.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEnableDatabase.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEnableDatabase.Location = new System.Drawing.Point(233, 118);
            this.btnEnableDatabase.Name = "btnEnableDatabase";
            this.btnEnableDatabase.Size = new System.Drawing.Size(76, 76);
            this.btnEnableDatabase.TabIndex = 13;
            this.btnEnableDatabase.Text = "";
            this.btnEnableDatabase.Visible = false;
            this.btnEnableDatabase.Click += new System.EventHandler(this.btnEnableDatabase_Click);
            // 
            // btnDownloadDatabase
            // 
            this.btnDownloadDatabase.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownloadDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownloadDatabase.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloadDatabase.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownloadDatabase.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDownloadDatabase.Location = new System.Drawing.Point(233, 273);
            this.btnDownloadDatabase.Name = "btnDownloadDatabase";
            this.btnDownloadDatabase.Size = new System.Drawing.Size(76, 76);
            this.btnDownloadDatabase.TabIndex = 15;
            this.btnDownloadDatabase.Text = "";
            this.btnDownloadDatabase.Click += new System.EventHandler(this.btnDownloadDatabase_Click);
            // 
            // btnImportFile
            // 
            this.btnImportFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportFile.BackColor = System.Drawing.Color.Transparent;
            this.btnImportFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImportFile.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnImportFile.Location = new System.Drawing.Point(147, 273);
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.Size = new System.Drawing.Size(76, 76);
            this.btnImportFile.TabIndex = 16;
            this.btnImportFile.Text = "";
            this.btnImportFile.Click += new System.EventHandler(this.btnImportFile_Click);
            // 
            // btnClearData
            // 
            this.btnClearData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClearData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearData.BackColor = System.Drawing.Color.Transparent;
            this.btnClearData.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClearData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnClearData.Location = new System.Drawing.Point(61, 273);
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new System.Drawing.Size(76, 76);
            this.btnClearData.TabIndex = 17;
            this.btnClearData.Text = "";
            this.btnClearData.Click += new System.EventHandler(this.btnClearData_Click);
            // 
            // chkClearData
            // 
            this.chkClearData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkClearData.BackColor = System.Drawing.Color.Transparent;
            this.chkClearData.BackgroundStyle.Class = "";
            this.chkClearData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkClearData.Location = new System.Drawing.Point(55, 414);
            this.chkClearData.Name = "chkClearData";
            this.chkClearData.Size = new System.Drawing.Size(22, 18);
            this.chkClearData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkClearData.TabIndex = 28;
            this.chkClearData.Text = "N";
            // 
            // chkBeep
            // 
            this.chkBeep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBeep.BackColor = System.Drawing.Color.Transparent;
            this.chkBeep.BackgroundStyle.Class = "";
            this.chkBeep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBeep.Checked = true;
            this.chkBeep.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBeep.CheckValue = "Y";
            this.chkBeep.Location = new System.Drawing.Point(242, 414);
            this.chkBeep.Name = "chkBeep";
            this.chkBeep.Size = new System.Drawing.Size(67, 18);
            this.chkBeep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBeep.TabIndex = 29;
            this.chkBeep.Text = "ʾ";
            this.chkBeep.Visible = false;
            // 
            // btnReadLogs
            // 
            this.btnReadLogs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadLogs.BackColor = System.Drawing.Color.Transparent;
            this.btnReadLogs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReadLogs.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnReadLogs.Location = new System.Drawing.Point(147, 339);
            this.btnReadLogs.Name = "btnReadLogs";
            this.btnReadLogs.Size = new System.Drawing.Size(76, 76);
            this.btnReadLogs.TabIndex = 30;
            this.btnReadLogs.Text = "";
            this.btnReadLogs.Click += new System.EventHandler(this.btnReadLogs_Click);
            // 
            // btnStop
            // 
            this.btnStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.Location = new System.Drawing.Point(61, 422);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(300, 23);
            this.btnStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnStop.TabIndex = 31;
            this.btnStop.Text = "ѯ";
            this.btnStop.Visible = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlButtons.Controls.Add(this.chkClearData);
            this.pnlButtons.Controls.Add(this.btnReadLogs);
            this.pnlButtons.Controls.Add(this.btnDeleteDatabase);
            this.pnlButtons.Controls.Add(this.chkBeep);
            this.pnlButtons.Controls.Add(this.btnDisable);
            this.pnlButtons.Controls.Add(this.btnClearData);
            this.pnlButtons.Controls.Add(this.btnSound);
            this.pnlButtons.Controls.Add(this.btnImportFile);
            this.pnlButtons.Controls.Add(this.btnEnableDatabase);
            this.pnlButtons.Controls.Add(this.btnDownloadDatabase);
            this.pnlButtons.Location = new System.Drawing.Point(36, 110);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(349, 364);
            this.pnlButtons.TabIndex = 291;
            // 
            // uctr_pw
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblProgress);
            this.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "uctr_pw";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(447, 461);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
