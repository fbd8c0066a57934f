/*
 * A WinForms control that runs one device through a cls_evtazo instance. It handles connecting and
 * disconnecting, pulling logs for a date range, pushing selected people to the device, deleting
 * logs or users, sending settings, shutting down, exporting, and restoring five numbered backup
 * files. initial must run before any button is used, because every handler reads sessionCollection
 * and evtazo. The connect button's Checked state is the connection flag, and panel1 with the
 * device operations is visible only while it is set. A log fetch is polled: the handler pumps
 * messages until evtazo.stop turns true, while timer1 shows progress.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Threading;

namespace TimeWork
{
    public partial class uctr_evtazo : UserControl
    {
        /// <summary>
        /// Device object, created anew on each initial call. Its stop, ok, log_index, log_count and
        /// message members carry a log fetch's state between btn_getdata_Click, btn_stop_Click and
        /// timer1_Tick.
        /// </summary>
        public cls_evtazo evtazo;
        /// <summary>
        /// Device record given to initial. It supplies connection parameters, the last update date,
        /// device number, password and card id, and receives the device type and name after a
        /// successful connect.
        /// </summary>
        history.device_obj sessionCollection;

        private Label label1;
        private System.Windows.Forms.Timer timer1;
        private ButtonX btn_stop;
        private ButtonX btn_export;
        private ButtonX btn_getdata;
        private ButtonX btn_delete_users;
        private ButtonX btn_delete_logs;
        private ButtonX btn_user;
        private ButtonX btn_shutdown;
        private ButtonX btn_report;
        public ButtonX btn_connect;
        private Panel panel1;
        private ButtonX btn_setting;
        private ButtonX btn_restore;
        private IContainer components = null;

        public uctr_evtazo()
        {
            InitializeComponent();
        }

        public void initial(history.device_obj Device_)
        {
            this.sessionCollection = Device_;
            evtazo = new cls_evtazo();
            // Equivalent to !_not_log, so the report button shows only when _not_log is false.
            this.btn_report.Visible = (!this.sessionCollection._not_log == true);
        }

        void btn_getdata_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            dbClass dbClass = new dbClass();

            // Started before the wait so label1 is refreshed with progress while the loop below
            // pumps messages.
            this.timer1.Start();
            // Looked up by name among open forms; it is null when that form is not open, and it is
            // passed to comp.refresh_data as found.
            frm_getdata_offline frm = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
            main.refresh_date();

            frm_sdate_edate frm_setting = new frm_sdate_edate();
            // The range defaults to the record's last update through main.FDate, which
            // main.refresh_date updated just above.
            frm_setting.sdate = this.sessionCollection._last_update;
            frm_setting.edate = main.FDate;
            DialogResult Result = frm_setting.ShowDialog();
            // The dialog's own ok flag, not its DialogResult, decides whether to go on; cancelling
            // restores the cursor and leaves evtazo untouched.
            if (frm_setting.ok == false)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // When the fetch starts, the stop button is offered; when it does not, stop is set so
            // the wait loop below ends at once and the failure branch reports evtazo.message.
            if (this.evtazo.getlog_evtazo(frm_setting.sdate, frm_setting.edate))
                this.btn_stop.Visible = true;
            else
                this.evtazo.stop = true;

            // Pumping messages keeps the form live, so timer ticks and a click on btn_stop can
            // run. The loop ends only when stop becomes true, which happens either inside evtazo
            // or in btn_stop_Click.
            while (this.evtazo.stop == false)
                Application.DoEvents();

            if (this.evtazo.ok)
            {
                comp.refresh_data(frm);
                this.Cursor = Cursors.Default;
                cls_messages.showOkMsg("Entered Records : " + history.cnt_record.ToString());
            }
            else
            {
                // After a failure, data is still refreshed if any logs were counted, so records
                // imported before the failure are shown.
                if (this.evtazo.log_count > 0)
                    comp.refresh_data(frm);

                this.label1.Text = "";
                this.Cursor = Cursors.Default;
                cls_messages.showErrMsg("İnformasyon" + this.evtazo.message);
            }
            this.Cursor = Cursors.Default;
            this.btn_stop.Visible = false;
        }

        void btn_stop_Click(object sender, EventArgs e)
        {
            this.btn_stop.Visible = false;
            // Setting stop is what releases the wait loop in btn_getdata_Click.
            this.evtazo.stop = true;
            this.Cursor = Cursors.Default;
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            // Shows progress as index over total, for example "25/100".
            label1.Text = evtazo.log_index.ToString() + "/" + this.evtazo.log_count.ToString();
        }

        public void disconnect()
        {
            // Goes through the connect button's click path so the button text, the Checked state
            // and panel1 are updated the same way; it does nothing when not connected.
            if(btn_connect.Checked)
                btn_connect.PerformClick();
        }

        void btn_connect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (btn_connect.Checked)
            {
                evtazo.disconnect();
                btn_connect.Checked = false;
                btn_connect.Text = "KOL";
            }
            else
            {
                string dtype ="";
                string name ="";

                // The first argument is true only when _link_type is 0. Both network and serial
                // settings are passed, so connect can use whichever matches.
                bool result = evtazo.connect(
                                                         this.sessionCollection._link_type == 0,
                                                         this.sessionCollection._ip_address,
                                                         this.sessionCollection._port_address,
                                                         this.sessionCollection._com_port,
                                                         this.sessionCollection._baudrate);

                if (result)
                {
                    this.sessionCollection._device_type = dtype;
                    this.sessionCollection._device_name = name;
                    btn_connect.Checked = true;
                    btn_connect.Text = "CEDAEN";
                }
                else
                {
                    btn_connect.Checked = false;
                    cls_messages.showErrMsg("Enerji makbul degil");
                }

            }
            this.Cursor = Cursors.Default;
            // Ties the operations panel to the connection state. It is set after either branch, so
            // a failed connect keeps the panel hidden.
            panel1.Visible = btn_connect.Checked;
        }

        void btn_shutdown_Click(object sender, EventArgs e)
        {
            bool result = false;
            result = evtazo.shutdown();
            if (result)
            {
                cls_messages.showOkMsg("Номерт окайлө");
            }
            else
                cls_messages.showErrMsg("Тақали слем псусилум");
        }

        /// <summary>
        /// Imports a semicolon-separated file line by line into the log table through
        /// comp.insert_log. It stops at the first null line and returns true once the whole file is
        /// read. A field that fails Int64.Parse or Byte.Parse throws out of the method, and
        /// Byte.Parse also throws for values outside 0 to 255.
        /// </summary>
        bool read_file(string path)
        {
            System.IO.StreamReader br = new System.IO.StreamReader(path);
            string line;
            line = br.ReadLine();
            while (line != null)
            {
                string[] txt = line.Split(';');
                long num = Int64.Parse(txt[0]);
                // The second field is offset by 13000000 before formatting: "0512" becomes
                // 13000512.
                long days = 13000000 + Int64.Parse(txt[1]);
                long sekonds = Int64.Parse(txt[2]);

                string event_;
                string date;
                string time;
                string x = "";
                byte cmah = Byte.Parse(txt[3]);
                event_ = cmah.ToString();

                // Slashes go after the fourth and sixth digits: 13000512 becomes "1300/05/12".
                date = days.ToString().Insert(4, "/").Insert(7, "/");
                time = sekonds.ToString().Replace(" ", "");
                // Padding to four digits before inserting the colon makes "830" become "0830" and
                // then "08:30".
                time = time.PadLeft(4, '0').Insert(2, ":");

                bool result = comp.insert_log(num.ToString(), date, time, event_, this.sessionCollection._number.ToString(), "پیکر", out x);

                line = br.ReadLine();
            }
            br.Close();
            return true;
        }

        void btn_export_Click(object sender, EventArgs e)
        {
            bool result = false;
            result = evtazo.export_file();
            if (result)
            {
                cls_messages.showOkMsg("خروجی با موفقیت بکارت زده شد.");
            }
            else
                cls_messages.showErrMsg("فایل خروجی بکارت زده نشد");
        }

        void btn_user_Click(object sender, EventArgs e)
        {
            frm_select_person frm = new frm_select_person();
            DialogResult Reset = frm.ShowDialog();
            // Reads the selection from frm_select_person.row_list, a static member, after the
            // dialog closes, whatever DialogResult it returned.
            if (frm_select_person.row_list.Rows.Count > 0)
            {
                string sql = "";
                for (int i = 0; i < frm_select_person.row_list.Rows.Count; i = i + 1)
                    sql = sql + ",'" + frm_select_person.row_list.Rows[i]["cartkhan_id"].ToString().Replace("'", "''") + "'";

                if (sql != "")
                {
                    sql = sql.Substring(1, sql.Length - 1);
                    dbClass dbClass = new dbClass();
                    DataTable SetList = dbClass.selectQuery("select name ||' '|| last_name as full_name,cartkhan_id as id from person where cartkhan_id in (" + sql + ") ");

                    this.timer1.Start();
                    // A match on this fixed password selects add_users_card over add_users; both
                    // get the same person list and card id.
                    if (sessionCollection._password == "CEDA2015")
                    {
                        if (evtazo.add_users_card(SetList, sessionCollection._card_id))
                            cls_messages.showOkMsg("Ханрада кабл");
                        else
                            cls_messages.showErrMsg("Ханрада кабл нест");
                    }
                    else
                    {
                        if (evtazo.add_users(SetList, sessionCollection._card_id))
                            cls_messages.showOkMsg("Ханрада кабл");
                        else
                            cls_messages.showErrMsg("Ханрада кабл нест");
                    }
                }
            }
        }

        void btn_delete_logs_Click(object sender, EventArgs e)
        {
            string cid = "";
            // Deletion needs managePass to succeed and the returned cid to equal options.cid. If
            // managePass fails, nothing is shown.
            if (cls_manage.managePass("Намдахые луан", "حذف", out cid))
                if (cid == options.cid)
                {
                    if (evtazo.delete_logs())
                        cls_messages.showOkMsg("Ордут");
                    else
                        cls_messages.showErrMsg("Эрентта");
                }
                else
                    cls_messages.showErrMsg("Разреш йдлкймиш");
        }

        void btn_delete_users_Click(object sender, EventArgs e)
        {
            string cid = "";
            // Same two-step check as log deletion, guarding delete_users.
            if (cls_manage.managePass("Кырадай-Бранци", "حذف", out cid))
                if (cid == options.cid)
                {
                    if (evtazo.delete_users())
                        cls_messages.showOkMsg("Ордут");
                    else
                        cls_messages.showErrMsg("Эрентта");
                }
                else
                    cls_messages.showErrMsg("Разреш йдлкймиш");
        }

        void btn_setting_Click(object sender, EventArgs e)
        {
            // Loaded before the dialog opens so cls_autocheck.list holds the entries read below.
            cls_autocheck.load();

            frm_evtazo_setting frm = new frm_evtazo_setting();
            frm.connection = this.sessionCollection._link_type;
            frm.jetton = this.sessionCollection._jetton_key;
            DialogResult Result = frm.ShowDialog();
            if (frm.ok == false)
                return;
            // The selected tab picks the operation. Tab 1 sends autocheck entries 0 to 5, taking
            // value from even entries and title from odd ones; any other tab sends device
            // settings.
            if (frm.tabControl1.SelectedIndex == 1)
            {
                if (evtazo.set_autocheck(
                    cls_autocheck.list[0].value.ToString(),
                    cls_autocheck.list[1].title.ToString(),
                    cls_autocheck.list[2].value.ToString(),
                    cls_autocheck.list[3].title.ToString(),
                    cls_autocheck.list[4].value.ToString(),
                    cls_autocheck.list[5].title.ToString()))
                    MessageBox.Show("Autocheck set");
                else
                    cls_messages.showErrMsg("Autocheck gemökler");
                return;
            }
            else
            {
                if (evtazo.set_setting(
                    frm.org_id,
                    (byte)this.sessionCollection._number,
                    frm.pass,
                    frm.cartkhan_id,
                    frm.no_view,
                    frm.play_voice,
                    frm.secsor_id,
                    frm.shenasai_id,
                    frm.connection))
                    MessageBox.Show("Autocheck set");
                else
                    cls_messages.showErrMsg("Autocheck gemökler");
                return;
            }
        }

        void btn_restore_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.SelectedPath = clsPath.last_folder;
            DialogResult result = folderDialog.ShowDialog();
            string folder = folderDialog.SelectedPath;

            // The restore proceeds only if the dialog was confirmed and SelectedPath is not empty.
            if (result == DialogResult.OK && folder != "")
            {
                int number;
                // All five files, 1.txt to 5.txt, must exist before anything on the device is
                // changed; the first missing one is reported and the restore stops.
                for (int i = 0; i < 5; i = i + 1)
                {
                    number = i + 1;
                    if (System.IO.File.Exists(folder + @"\" + number.ToString() + ".txt") == false)
                    {
                        cls_messages.showErrMsg("File not found: " + folder + @"\" + number.ToString() + ".txt");
                        return;
                    }
                }
                // Every part 0 to 4 is cleared before any upload starts. A failure stops at once,
                // leaving the parts cleared up to that point.
                for (int j = 0; j < 5; j = j + 1)
                {
                    number = j + 1;
                    this.label1.Text = "aktarani degistir (BackUP-DB" + number.ToString();
                    Application.DoEvents();
                    // Each step pumps messages so the label shows the current part number, which
                    // is the loop index plus one, and then pauses 100 ms before talking to the
                    // device.
                    Thread.Sleep(100);
                    if (evtazo.clear_part(j) == false)
                    {
                        cls_messages.showErrMsg("Operation failed");
                        return;
                    }
                }
                Application.DoEvents();
                for (int k = 0; k < 5; k = k + 1)
                {
                    number = k + 1;
                    this.label1.Text = "aktarani degistir (BackUP-DB" + number.ToString();
                    Application.DoEvents();
                    Thread.Sleep(100);
                    // Uploads part k from the chosen folder in the same 0 to 4 order; the first
                    // failure ends the restore before later parts are sent.
                    if (evtazo.upload_file(folder, k) == false)
                    {
                        cls_messages.showErrMsg("Operation failed");
                        return;
                    }
                }
                cls_messages.showOkMsg("Operation completed");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container, which owns timer1, only on an explicit dispose.
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The connect, get data and stop buttons and label1 sit on the control
        /// itself, so they are usable without a connection. The other operation buttons sit in
        /// panel1, which starts hidden, as does btn_stop. The report button's click is wired to
        /// RebuildAddin.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_stop = new ButtonX();
            this.btn_export = new ButtonX();
            this.btn_getdata = new ButtonX();
            this.btn_delete_users = new ButtonX();
            this.btn_delete_logs = new ButtonX();
            this.btn_user = new ButtonX();
            this.btn_shutdown = new ButtonX();
            this.btn_report = new ButtonX();
            this.btn_connect = new ButtonX();
            this.panel1 = new Panel();
            this.btn_restore = new ButtonX();
            this.btn_setting = new ButtonX();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(334, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // btn_stop
            // 
            this.btn_stop.AccessibleRole = AccessibleRole.PushButton;
            this.btn_stop.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_stop.BackColor = Color.Transparent;
            this.btn_stop.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_stop.Cursor = Cursors.Hand;
            this.btn_stop.Image = global::TimeWork.Properties.Resources.stop;
            this.btn_stop.Location = new Point(95, 3);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new Size(30, 30);
            this.btn_stop.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_stop.TabIndex = 1;
            this.btn_stop.Tooltip = "Stop";
            this.btn_stop.Visible = false;
            this.btn_stop.Click += new EventHandler(this.btn_stop_Click);
            // 
            // btn_export
            // 
            this.btn_export.AccessibleRole = AccessibleRole.PushButton;
            this.btn_export.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_export.BackColor = Color.White;
            this.btn_export.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_export.ImagePosition = eImagePosition.Right;
            this.btn_export.Location = new Point(3, 3);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new Size(160, 30);
            this.btn_export.TabIndex = 1;
            this.btn_export.Text = "بکارت زدن در فایل";
            this.btn_export.Click += new EventHandler(this.btn_export_Click);
            // 
            // btn_getdata
            // 
            this.btn_getdata.AccessibleRole = AccessibleRole.PushButton;
            this.btn_getdata.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_getdata.BackColor = Color.White;
            this.btn_getdata.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_getdata.ImagePosition = eImagePosition.Right;
            this.btn_getdata.Location = new Point(131, 3);
            this.btn_getdata.Name = "btn_getdata";
            this.btn_getdata.Size = new Size(100, 30);
            this.btn_getdata.TabIndex = 2;
            this.btn_getdata.Text = "بروزرسانی دستگاه";
            this.btn_getdata.Click += new EventHandler(this.btn_getdata_Click);
            // 
            // btn_delete_users
            // 
            this.btn_delete_users.AccessibleRole = AccessibleRole.PushButton;
            this.btn_delete_users.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_delete_users.BackColor = Color.White;
            this.btn_delete_users.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_delete_users.ImagePosition = eImagePosition.Right;
            this.btn_delete_users.Location = new Point(3, 69);
            this.btn_delete_users.Name = "btn_delete_users";
            this.btn_delete_users.Size = new Size(160, 30);
            this.btn_delete_users.TabIndex = 6;
            this.btn_delete_users.Text = "حذف کاربران";
            this.btn_delete_users.Click += new EventHandler(this.btn_delete_users_Click);
            // 
            // btn_delete_logs
            // 
            this.btn_delete_logs.AccessibleRole = AccessibleRole.PushButton;
            this.btn_delete_logs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_delete_logs.BackColor = Color.White;
            this.btn_delete_logs.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_delete_logs.ImagePosition = eImagePosition.Right;
            this.btn_delete_logs.Location = new Point(171, 69);
            this.btn_delete_logs.Name = "btn_delete_logs";
            this.btn_delete_logs.Size = new Size(160, 30);
            this.btn_delete_logs.TabIndex = 7;
            this.btn_delete_logs.Text = "حذف رکوردها";
            this.btn_delete_logs.Click += new EventHandler(this.btn_delete_logs_Click);
            // 
            // btn_user
            // 
            this.btn_user.AccessibleRole = AccessibleRole.PushButton;
            this.btn_user.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_user.BackColor = Color.White;
            this.btn_user.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_user.ImagePosition = eImagePosition.Right;
            this.btn_user.Location = new Point(171, 36);
            this.btn_user.Name = "btn_user";
            this.btn_user.Size = new Size(160, 30);
            this.btn_user.TabIndex = 3;
            this.btn_user.Text = "کاربران دستگاه";
            this.btn_user.Click += new EventHandler(this.btn_user_Click);
            // 
            // btn_shutdown
            // 
            this.btn_shutdown.AccessibleRole = AccessibleRole.PushButton;
            this.btn_shutdown.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_shutdown.BackColor = Color.White;
            this.btn_shutdown.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_shutdown.ImagePosition = eImagePosition.Right;
            this.btn_shutdown.Location = new Point(3, 36);
            this.btn_shutdown.Name = "btn_shutdown";
            this.btn_shutdown.Size = new Size(160, 30);
            this.btn_shutdown.TabIndex = 2;
            this.btn_shutdown.Text = "خاموش کردن دستگاه";
            this.btn_shutdown.Click += new EventHandler(this.btn_shutdown_Click);
            // 
            // btn_report
            // 
            this.btn_report.AccessibleRole = AccessibleRole.PushButton;
            this.btn_report.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_report.BackColor = Color.White;
            this.btn_report.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_report.ImagePosition = eImagePosition.Right;
            this.btn_report.Location = new Point(171, 3);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new Size(160, 30);
            this.btn_report.TabIndex = 0;
            this.btn_report.Text = "گزارش دستگاه";
            this.btn_report.Click += new EventHandler(this.RebuildAddin);
            // 
            // btn_connect
            // 
            this.btn_connect.AccessibleRole = AccessibleRole.PushButton;
            this.btn_connect.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_connect.BackColor = Color.White;
            this.btn_connect.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_connect.ImagePosition = eImagePosition.Right;
            this.btn_connect.Location = new Point(237, 3);
            this.btn_connect.Margin = new Padding(3, 3, 3, 3);
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.Size = new Size(100, 30);
            this.btn_connect.TabIndex = 3;
            this.btn_connect.Text = "KOL";
            this.btn_connect.Click += new EventHandler(this.btn_connect_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn_report);
            this.panel1.Controls.Add(this.btn_export);
            this.panel1.Controls.Add(this.btn_shutdown);
            this.panel1.Controls.Add(this.btn_user);
            this.panel1.Controls.Add(this.btn_restore);
            this.panel1.Controls.Add(this.btn_setting);
            this.panel1.Controls.Add(this.btn_delete_users);
            this.panel1.Controls.Add(this.btn_delete_logs);
            this.panel1.Visible = false;
            this.panel1.Location = new Point(3, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(334, 136);
            this.panel1.TabIndex = 4;
            // 
            // btn_restore
            // 
            this.btn_restore.AccessibleRole = AccessibleRole.PushButton;
            this.btn_restore.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_restore.BackColor = Color.White;
            this.btn_restore.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_restore.ImagePosition = eImagePosition.Right;
            this.btn_restore.Location = new Point(3, 102);
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Size = new Size(160, 30);
            this.btn_restore.TabIndex = 4;
            this.btn_restore.Text = "خواندن از فایل";
            this.btn_restore.Click += new EventHandler(this.btn_restore_Click);
            // 
            // btn_setting
            // 
            this.btn_setting.AccessibleRole = AccessibleRole.PushButton;
            this.btn_setting.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_setting.BackColor = Color.White;
            this.btn_setting.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_setting.ImagePosition = eImagePosition.Right;
            this.btn_setting.Location = new Point(171, 102);
            this.btn_setting.Name = "btn_setting";
            this.btn_setting.Size = new Size(160, 30);
            this.btn_setting.TabIndex = 5;
            this.btn_setting.Text = "تنظیمات الگوریتم";
            this.btn_setting.Click += new EventHandler(this.btn_setting_Click);
            // 
            // uctr_evtazo
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.btn_connect);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_getdata);
            this.Controls.Add(this.btn_stop);
            this.Controls.Add(this.label1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(3, 3, 3, 3);
            this.Name = "uctr_evtazo";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(340, 200);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
