using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork.user_control
{
	public class uctr_timmy : UserControl
	{
		/// <summary>
		/// Device record for this control; its connection settings feed connect, and its
		/// _last_update seeds and is advanced by both download paths.
		/// </summary>
		private history.device_obj _Device;

		/// <summary>
		/// Connection state shared by every handler; it also carries the progress counters, message
		/// and stop_usb flag read here.
		/// </summary>
		private cls_timmy _timmy;

		private ButtonX btn_clean_inout;

		private ButtonX btn_download;

		private Panel pn;

		private Label lbl_status;

		private Timer timer1;

		private ButtonX btn_clear_device;

		private ButtonX btn_buildNode;

		private ButtonX btnReBuildAddIn;

		private ButtonX btn_download_usb;

		public ButtonX btn_connect;

		private ButtonX btn_store2;

		private System.ComponentModel.IContainer components = null;

		public uctr_timmy()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Must run before any button is used, since every handler dereferences _Device and _timmy.
		/// </summary>
		public void initial(history.device_obj Device_)
		{
			this._Device = Device_;
			this._timmy = main.init_timmy();
			// Devices flagged _not_log start with the network download button disabled.
			this.btn_download.Enabled = !this._Device._not_log;
		}

		/// <summary>
		/// Toggles the connection according to the button's Checked state; pn follows that state at
		/// the end, so the panel's buttons work only while connected.
		/// </summary>
		public void btn_connect_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				if (this.btn_connect.Checked)
				{
					cls_timmy.disconnect(this._timmy);
					this.btn_connect.Checked = false;
					this.btn_connect.Text = "اتصال به غیر فعال کردن";
				}
				else
				{
					// The stored password is hashed with frm_password.MD5_ before it is passed to
					// connect.
					bool flag2 = cls_timmy.connect(this._timmy, this._Device._number, this._Device._link_type, this._Device._com_port, this._Device._ip_address, this._Device._port_address, frm_password.MD5_(this._Device._password), false, false);
					if (flag2)
					{
						this.btn_connect.Checked = true;
						this.btn_connect.Text = "غیر فعال کردن اتصال";
					}
					else
					{
						this.btn_connect.Checked = false;
						cls_main.addToLog("نا موفق");
					}
				}
			}
			catch (Exception value)
			{
				cls_main.addToLog("نا موفق" + value.Message);
			}
			this.Cursor = Cursors.Default;
			this.pn.Enabled = this.btn_connect.Checked;
		}

		private void btn_download_Click(object sender, EventArgs e)
		{
			// Only logs a message; the download still goes ahead for such devices.
			if (this._Device._not_log)
			{
				cls_main.addToLog("بدون لاگ");
			}
			history.cnt_record = 0;
			this.lbl_status.Text = "";
			frm_sdate_edate frm_sdate_edate = new frm_sdate_edate();
			frm_sdate_edate.sdate = this._Device._last_update;
			frm_sdate_edate.edate = main.FDate;
			// The range dialog opens from the last update up to main.FDate; cancelling it leaves
			// the control untouched.
			frm_sdate_edate.ShowDialog();
			if (!frm_sdate_edate.ok)
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			cls_DevRectiftication cls_DevRectiftication = new cls_DevRectiftication();
			// The timer refreshes lbl_status with the index/count progress while the download
			// runs.
			this.timer1.Enabled = true;
			frm_getdata_offline frm_getdata_offline = (frm_getdata_offline)frm_obrowser.open(Form.ActiveForm, "frm_getdata_offline");
			cls_APP_BOX.Do_Nothing();
			if (cls_timmy.downloaLog(this._timmy, frm_sdate_edate.sdate, frm_sdate_edate.edate))
			{
				// _last_update moves forward only on success, so a failed download is retried from
				// the same start date next time.
				this._Device._last_update = frm_sdate_edate.edate;
				int n = cls_DevRectiftication.addlog(string.Concat("نوع حضور و غیاب", this._Device._last_update, "عنوان:", this._Device._code.ToString()), false);
				cls_main.cleanForm(frm_getdata_offline);
				this.Cursor = Cursors.Default;
				cls_main.show_message("تعداد رکورد دریافت");
			}
			else
			{
				this.lbl_status.Text = "";
				this.Cursor = Cursors.Default;
				cls_main.addToLog("" + this._timmy.message);
			}
			this.timer1.Enabled = false;
		}

		private void btn_clean_inout_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			string fDat;
			string fDby;
			// clean_inout supplies the date and time that go into the confirmation text;
			// delete_inout runs only if the user then confirms.
			if (cls_timmy.clean_inout(this._timmy, out fDat, out fDby))
			{
				string[] text_dialog = new string[]
				{
					"تاریخ",
					fDat,
					"زمان",
					fDby,
					"اطلاعات با این اطمینان حذف شوند"
				};
				if (cls_main.question(string.Concat(text_dialog)))
				{
					if (cls_timmy.delete_inout(this._timmy))
					{
						this.Cursor = Cursors.Default;
						cls_main.show_message("اطلاعات حذف شد");
					}
					else
					{
						this.Cursor = Cursors.Default;
						cls_main.addToLog("اطلاعات حذف نشد");
					}
				}
			}
			this.Cursor = Cursors.Default;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Shows progress as "index/count", for example 120 of 500 gives "120/500".
			this.lbl_status.Text = string.Concat(this._timmy.log_index.ToString(), "/", this._timmy.log_count.ToString());
		}

		private void btn_clear_device_Click(object sender, EventArgs e)
		{
			string password;
			if (cls_main.input_box("رمز عبور", "رمز عبور را وارد کنید", out password))
			{
				// The device is wiped only after the typed password passes check_password against
				// options.cid.
				if (cls_main.check_password(password, options.cid))
				{
					this.Cursor = Cursors.WaitCursor;
					if (cls_timmy.clear_device(this._timmy))
					{
						this.Cursor = Cursors.Default;
						cls_main.show_message("انجام شد");
					}
					else
					{
						this.Cursor = Cursors.Default;
						cls_main.addToLog("نا موفق");
					}
				}
				else
				{
					cls_main.addToLog("رمز عبور اشتباه است");
				}
			}
		}

		private void btnBuildNode_Click(object sender, EventArgs e)
		{
			DataTable dt = new DataTable();
			// The out parameter replaces the empty table created above; the template dialog opens
			// only when filling succeeds.
			if (cls_timmy.fillDataTable(this._timmy, out dt))
			{
				frm_template frm_template = new frm_template();
				frm_template.dt = dt;
				frm_template.timmy = this._timmy;
				frm_template.device = this._Device;
				frm_template.Text = this._Device._name;
				frm_template.ShowDialog();
			}
		}

		private void btnReBuildAddIn_Click(object sender, EventArgs e)
		{
			// Sets add_in to 1 on every temp_date row first; the device rebuild runs only if that
			// update succeeds.
			if (cls_main.execute("update temp_date set add_in=1"))
			{
				this.Cursor = Cursors.WaitCursor;
				if (cls_timmy.rebuild_add_in(this._timmy))
				{
					this.Cursor = Cursors.Default;
					cls_main.show_message("ساخت مجدد مقدار افزوده حدود نود");
				}
				else
				{
					this.Cursor = Cursors.Default;
					cls_main.addToLog("نا موفق");
				}
			}
		}

		/// <summary>
		/// One button both starts and stops a USB download. A second click during the wait loop
		/// below re-enters this handler through DoEvents and takes the stop branch.
		/// </summary>
		private void btndownload_Click_1(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if (this.btn_download_usb.Checked)
			{
				this._timmy.stop_usb = true;
				this.btn_download_usb.Checked = false;
				this.btn_download_usb.Text = "اتصال به غیر فعال کردن";
				this.Cursor = Cursors.Default;
				return;
			}
			cls_DevRectiftication cls_DevRectiftication = new cls_DevRectiftication();
			frm_sdate_edate frm_sdate_edate = new frm_sdate_edate();
			frm_sdate_edate.sdate = this._Device._last_update;
			frm_sdate_edate.edate = main.FDate;
			frm_sdate_edate.ShowDialog();
			if (!frm_sdate_edate.ok)
			{
				this.Cursor = Cursors.Default;
				return;
			}
			// The end date is captured before the wait loop, and _last_update is set from it
			// afterwards. The USB path advances _last_update only when downloaLog_usb started.
			string edate = frm_sdate_edate.edate;
			this.timer1.Enabled = true;
			frm_getdata_offline frm_getdata_offline = (frm_getdata_offline)frm_obrowser.open(Form.ActiveForm, "frm_getdata_offline");
			cls_APP_BOX.Do_Nothing();
			this._timmy.stop_usb = false;
			bool started = cls_timmy.downloaLog_usb(this._timmy, frm_sdate_edate.sdate, frm_sdate_edate.edate);
			if (started)
			{
				this.btn_download_usb.Text = "اتصال";
				this.btn_download_usb.Checked = true;
			}
			else
			{
				// Setting stop_usb here makes the wait loop below exit immediately when nothing
				// started.
				this._timmy.stop_usb = true;
			}
			// Keeps the UI responsive by pumping messages until stop_usb becomes true, whether
			// from the stop click or from anything else that sets it.
			while (!this._timmy.stop_usb)
			{
				Application.DoEvents();
			}
			if (started)
			{
				this._Device._last_update = edate;
				int n = cls_DevRectiftication.addlog(string.Concat("نوع حضور و غیاب", this._Device._last_update, "عنوان:", this._Device._code.ToString()), false);
			}
			cls_main.cleanForm(frm_getdata_offline);
			// The button is reset whether the download finished or was stopped.
			this.btn_download_usb.Checked = false;
			this.btn_download_usb.Text = "اتصال";
			this.Cursor = Cursors.Default;
		}

		private void btn_store2_Click(object sender, EventArgs e)
		{
			bool flag = cls_timmy.createIndex2(this._timmy);
			// The message appears whatever value createIndex2 returns.
			cls_main.show_message("");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// pn starts disabled, so only the connect and USB buttons are usable until a connection
		/// succeeds. timer1 belongs to components and is disposed with them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_clean_inout = new ButtonX();
			this.btn_connect = new ButtonX();
			this.btn_download = new ButtonX();
			this.pn = new Panel();
			this.btnReBuildAddIn = new ButtonX();
			this.btn_buildNode = new ButtonX();
			this.btn_clear_device = new ButtonX();
			this.lbl_status = new Label();
			this.timer1 = new Timer(this.components);
			this.btn_download_usb = new ButtonX();
			this.btn_store2 = new ButtonX();
			this.pn.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_clean_inout
			// 
			this.btn_clean_inout.AccessibleRole = AccessibleRole.PushButton;
			this.btn_clean_inout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_clean_inout.BackColor = Color.Transparent;
			this.btn_clean_inout.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_clean_inout.ImagePosition = eImagePosition.Right;
			this.btn_clean_inout.Location = new Point(199, 48);
			this.btn_clean_inout.Margin = new Padding(4);
			this.btn_clean_inout.Name = "btn_clean_inout";
			this.btn_clean_inout.Size = new Size(190, 36);
			this.btn_clean_inout.TabIndex = 1;
			this.btn_clean_inout.Text = "پاک کردن ترددها";
			this.btn_clean_inout.Click += new EventHandler(this.btn_clean_inout_Click);
			// 
			// btn_connect
			// 
			this.btn_connect.AccessibleRole = AccessibleRole.PushButton;
			this.btn_connect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_connect.BackColor = Color.Transparent;
			this.btn_connect.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_connect.ImagePosition = eImagePosition.Right;
			this.btn_connect.Location = new Point(202, 4);
			this.btn_connect.Margin = new Padding(4);
			this.btn_connect.Name = "btn_connect";
			this.btn_connect.Size = new Size(194, 36);
			this.btn_connect.TabIndex = 0;
			this.btn_connect.Text = "اتصال به غیر فعال کردن";
			this.btn_connect.Click += new EventHandler(this.btn_connect_Click);
			// 
			// btn_download
			// 
			this.btn_download.AccessibleRole = AccessibleRole.PushButton;
			this.btn_download.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_download.BackColor = Color.Transparent;
			this.btn_download.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_download.ImagePosition = eImagePosition.Right;
			this.btn_download.Location = new Point(199, 4);
			this.btn_download.Margin = new Padding(4);
			this.btn_download.Name = "btn_download";
			this.btn_download.Size = new Size(190, 36);
			this.btn_download.TabIndex = 0;
			this.btn_download.Text = "دریافت اطلاعات";
			this.btn_download.Click += new EventHandler(this.btn_download_Click);
			// 
			// pn
			// 
			this.pn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pn.BackColor = Color.Transparent;
			this.pn.Controls.Add(this.btn_store2);
			this.pn.Controls.Add(this.btn_clean_inout);
			this.pn.Controls.Add(this.btnReBuildAddIn);
			this.pn.Controls.Add(this.btn_buildNode);
			this.pn.Controls.Add(this.btn_clear_device);
			this.pn.Controls.Add(this.btn_download);
			this.pn.Enabled = false;
			this.pn.Location = new Point(3, 48);
			this.pn.Margin = new Padding(4);
			this.pn.Name = "pn";
			this.pn.Size = new Size(394, 136);
			this.pn.TabIndex = 2;
			// 
			// btnReBuildAddIn
			// 
			this.btnReBuildAddIn.AccessibleRole = AccessibleRole.PushButton;
			this.btnReBuildAddIn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnReBuildAddIn.BackColor = Color.Transparent;
			this.btnReBuildAddIn.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnReBuildAddIn.ImagePosition = eImagePosition.Right;
			this.btnReBuildAddIn.Location = new Point(199, 92);
			this.btnReBuildAddIn.Margin = new Padding(4);
			this.btnReBuildAddIn.Name = "btnReBuildAddIn";
			this.btnReBuildAddIn.Size = new Size(190, 36);
			this.btnReBuildAddIn.TabIndex = 4;
			this.btnReBuildAddIn.Text = "ساخت مجدد مقدار افزوده";
			this.btnReBuildAddIn.Click += new EventHandler(this.btnReBuildAddIn_Click);
			// 
			// btn_buildNode
			// 
			this.btn_buildNode.AccessibleRole = AccessibleRole.PushButton;
			this.btn_buildNode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_buildNode.BackColor = Color.Transparent;
			this.btn_buildNode.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_buildNode.ImagePosition = eImagePosition.Right;
			this.btn_buildNode.Location = new Point(4, 48);
			this.btn_buildNode.Margin = new Padding(4);
			this.btn_buildNode.Name = "btn_buildNode";
			this.btn_buildNode.Size = new Size(187, 36);
			this.btn_buildNode.TabIndex = 3;
			this.btn_buildNode.Text = "ساخت نود";
			this.btn_buildNode.Click += new EventHandler(this.btnBuildNode_Click);
			// 
			// btn_clear_device
			// 
			this.btn_clear_device.AccessibleRole = AccessibleRole.PushButton;
			this.btn_clear_device.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_clear_device.BackColor = Color.Transparent;
			this.btn_clear_device.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_clear_device.ImagePosition = eImagePosition.Right;
			this.btn_clear_device.Location = new Point(4, 4);
			this.btn_clear_device.Margin = new Padding(4);
			this.btn_clear_device.Name = "btn_clear_device";
			this.btn_clear_device.Size = new Size(187, 36);
			this.btn_clear_device.TabIndex = 2;
			this.btn_clear_device.Text = "پاک کردن حافظه";
			this.btn_clear_device.Click += new EventHandler(this.btn_clear_device_Click);
			// 
			// lbl_status
			// 
			this.lbl_status.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lbl_status.BackColor = Color.White;
			this.lbl_status.Location = new Point(3, 190);
			this.lbl_status.Name = "lbl_status";
			this.lbl_status.Size = new Size(394, 26);
			this.lbl_status.TabIndex = 3;
			this.lbl_status.Text = "";
			this.lbl_status.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// timer1
			// 
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			// 
			// btn_download_usb
			// 
			this.btn_download_usb.AccessibleRole = AccessibleRole.PushButton;
			this.btn_download_usb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_download_usb.BackColor = Color.Transparent;
			this.btn_download_usb.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_download_usb.ImagePosition = eImagePosition.Right;
			this.btn_download_usb.Location = new Point(3, 4);
			this.btn_download_usb.Name = "btn_download_usb";
			this.btn_download_usb.Size = new Size(191, 36);
			this.btn_download_usb.TabIndex = 1;
			this.btn_download_usb.Text = "اتصال";
			this.btn_download_usb.Click += new EventHandler(this.btndownload_Click_1);
			// 
			// btn_store2
			// 
			this.btn_store2.AccessibleRole = AccessibleRole.PushButton;
			this.btn_store2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_store2.BackColor = Color.Transparent;
			this.btn_store2.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_store2.ImagePosition = eImagePosition.Right;
			this.btn_store2.Location = new Point(4, 92);
			this.btn_store2.Margin = new Padding(4);
			this.btn_store2.Name = "btn_store2";
			this.btn_store2.Size = new Size(187, 36);
			this.btn_store2.TabIndex = 5;
			this.btn_store2.Text = "ساخت ایندکس";
			this.btn_store2.Click += new EventHandler(this.btn_store2_Click);
			// 
			// uctr_timmy
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.btn_download_usb);
			this.Controls.Add(this.lbl_status);
			this.Controls.Add(this.btn_connect);
			this.Controls.Add(this.pn);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
			this.Margin = new Padding(4);
			this.Name = "uctr_timmy";
			this.RightToLeft = RightToLeft.Yes;
			this.Size = new Size(400, 220);
			this.pn.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
