/*
 * A WinForms control that drives one attendance device through a cls_araz connection, with buttons
 * to download attendance logs for a date range, collect every fingerprint stored on the device,
 * and start fingerprint enrollment. initial must run before any button is used, because it stores
 * the device record in d and creates and connects araz. A successful log download moves the
 * device's last-update date to the chosen end date, saves it through devices.insert and refreshes
 * an open frm_getdata_offline form. The timer handler shows araz.log_index and araz.log_count as
 * progress text in lblStatus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using c1Excel = C1.C1Excel;
using VelteVia;

namespace TimeWork
{
  public partial class uctr_aras : UserControl
  {
    /// <summary>
    /// Null until initial runs, so any click handler fired before that throws
    /// NullReferenceException.
    /// </summary>
    public cls_araz araz;
    /// <summary>
    /// Supplies the address, port, no-log flag and last-update date, and gets its last-update date
    /// written back after a successful log download.
    /// </summary>
    history.device_obj d;

    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Timer t;
    private DevComponents.DotNetBar.ButtonX btnFileMenu;
    private DevComponents.DotNetBar.ButtonX btnReconnect;
    private DevComponents.DotNetBar.ButtonX btnFingerTemp;
    private DevComponents.DotNetBar.ButtonX btnFPClone;
    private DevComponents.DotNetBar.ButtonX btnGetLog;
    private System.ComponentModel.IContainer components = null;

    public uctr_aras()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Connects with the device's IP and port, and disables log download for devices whose _not_log
    /// flag is set.
    /// </summary>
    public void initial(history.device_obj Device_)
    {
      d = Device_;
      araz = new cls_araz();
      araz.connect(d._ip_address, d._port_address);
      btnGetLog.Enabled = d._not_log ? false : true;
    }
    private void btnFileMenu_Click(object sender, EventArgs e)
    {
      btnFileMenu.Visible = false;
      araz.stop = true;
      this.Cursor = Cursors.Default;
    }
    private void t_Tick(object sender, EventArgs e)
    {
      // With log_index 120 and log_count 500, the label reads "120 / 500".
      lblStatus.Text = araz.log_index.ToString() + " / " + araz.log_count.ToString();
    }
    private void btnGetLog_Click(object sender, EventArgs e)
    {
      if (d._not_log)
        util.MessageError("کاربر مورد نظر دارای تردد نمی باشد و نیازی به چک کردن گزارشات نمی باشد");

      // The range defaults to the device's last update through main.FDate. If the dialog closes
      // without ok, nothing is downloaded or saved.
      frm_sdate_edate frm_date = new frm_sdate_edate();
      frm_date.sdate = d._last_update;
      frm_date.edate = main.FDate;
      frm_date.ShowDialog();
      if (frm_date.ok)
      {
        devices DevC = new devices();
        // Pending UI messages are handled before the blocking set_log call.
        Application.DoEvents();
        if (araz.set_log(frm_date.sdate, frm_date.edate, ""))
        {
          // Only on success does the last-update date move to the chosen end date, so the next
          // dialog starts from there. It is persisted with INF_LAST_UPDATE, and d._code is passed
          // by ref.
          d._last_update = frm_date.edate;
          int Saved_ = (int)DevC.insert(d.new_device_obj(d._last_update, devices.INF_LAST_UPDATE, ref d._code), false);
          util.MessageInfo("دریافت کارت های تردد بدون خطا با موفقیت انجام گردید");
          // The open form is looked up by name. If it is not open, the lookup gives null and no
          // refresh happens.
          frm_getdata_offline frm = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
          if (frm != null)
            frm.Refresh();
        }
        else
        {
          util.MessageError("دریافت کارت های تردد به دلیل مشکل در شبکه و یا دستگاه با مشکل مواجه گردیده است");
        }
      }
    }
    private void btnFPClone_Click(object sender, EventArgs e)
    {
      // Only success or failure is reported; no count or data is shown here.
      if (araz.set_collect_all_fingerprints())
      {
        util.MessageInfo("دریافت همه اثر انگشت های موجود در دستگاه با موفقیت انجام گردید");
      }
      else
      {
        util.MessageError("دریافت همه اثر انگشت های موجود در دستگاه با خطا مواجه گردید");
      }
    }
    private void btnFingerTemp_Click(object sender, EventArgs e)
    {
      if (araz.enrol_finger())
      {
        util.MessageInfo("موتور در حال اسکن گردیده و در وضعیت ثبت اثر انگشت می باشد");
      }
      else
      {
        util.MessageError("موتور غیر فعال می باشد در صورتی که اطئمنان دارید که متصل است مجدد تلاش کنید");
      }
    }
    protected override void Dispose(bool disposing)
    {
      if ((disposing) && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Component Designer
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lblStatus = new System.Windows.Forms.Label();
      this.t = new System.Windows.Forms.Timer(this.components);
      this.btnFileMenu = new DevComponents.DotNetBar.ButtonX();
      this.btnReconnect = new DevComponents.DotNetBar.ButtonX();
      this.btnFingerTemp = new DevComponents.DotNetBar.ButtonX();
      this.btnFPClone = new DevComponents.DotNetBar.ButtonX();
      this.btnGetLog = new DevComponents.DotNetBar.ButtonX();
      this.SuspendLayout();
      // 
      // lblStatus
      // 
      this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
      this.lblStatus.Location = new System.Drawing.Point(260, 65);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(0, 13);
      this.lblStatus.TabIndex = 4;
      this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // t
      // 
      this.t.Tick += new System.EventHandler(this.t_Tick);
      // 
      // btnFileMenu
      // 
      this.btnFileMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnFileMenu.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnFileMenu.BackColor = System.Drawing.SystemColors.Control;
      this.btnFileMenu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnFileMenu.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnFileMenu.Image = global::TimeWork.Properties.Resources.menu;
      this.btnFileMenu.Location = new System.Drawing.Point(264, 11);
      this.btnFileMenu.Name = "btnFileMenu";
      this.btnFileMenu.Size = new System.Drawing.Size(82, 57);
      this.btnFileMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnFileMenu.TabIndex = 55;
      this.btnFileMenu.Tag = "btnf_device_general_CnfMenu";
      this.btnFileMenu.Visible = false;
      this.btnFileMenu.Click += new System.EventHandler(this.btnFileMenu_Click);
      // 
      // btnReconnect
      // 
      this.btnReconnect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnReconnect.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnReconnect.BackColor = System.Drawing.Color.Transparent;
      this.btnReconnect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnReconnect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
      this.btnReconnect.Location = new System.Drawing.Point(181, 11);
      this.btnReconnect.Name = "btnReconnect";
      this.btnReconnect.Size = new System.Drawing.Size(82, 57);
      this.btnReconnect.TabIndex = 55;
      this.btnReconnect.Text = "اتصال مجدد";
      this.btnReconnect.Click += new System.EventHandler(this.btnReconnect_Click);
      // 
      // btnFingerTemp
      // 
      this.btnFingerTemp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnFingerTemp.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnFingerTemp.BackColor = System.Drawing.Color.Transparent;
      this.btnFingerTemp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnFingerTemp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
      this.btnFingerTemp.Location = new System.Drawing.Point(98, 11);
      this.btnFingerTemp.Name = "btnFingerTemp";
      this.btnFingerTemp.Size = new System.Drawing.Size(82, 57);
      this.btnFingerTemp.TabIndex = 55;
      this.btnFingerTemp.Text = "ثبت اثر انگشت";
      this.btnFingerTemp.Click += new System.EventHandler(this.btnFingerTemp_Click);
      // 
      // btnFPClone
      // 
      this.btnFPClone.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnFPClone.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnFPClone.BackColor = System.Drawing.Color.Transparent;
      this.btnFPClone.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnFPClone.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
      this.btnFPClone.Location = new System.Drawing.Point(16, 11);
      this.btnFPClone.Name = "btnFPClone";
      this.btnFPClone.Size = new System.Drawing.Size(82, 57);
      this.btnFPClone.TabIndex = 55;
      this.btnFPClone.Text = "عکس گیری اثر";
      this.btnFPClone.Click += new System.EventHandler(this.btnFPClone_Click);
      // 
      // btnGetLog
      // 
      this.btnGetLog.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnGetLog.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnGetLog.BackColor = System.Drawing.Color.Transparent;
      this.btnGetLog.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnGetLog.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
      this.btnGetLog.Location = new System.Drawing.Point(347, 11);
      this.btnGetLog.Name = "btnGetLog";
      this.btnGetLog.Size = new System.Drawing.Size(82, 57);
      this.btnGetLog.TabIndex = 55;
      this.btnGetLog.Text = "دریافت گزارش";
      this.btnGetLog.Click += new System.EventHandler(this.btnGetLog_Click);
      // 
      // uctr_aras
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.btnReconnect);
      this.Controls.Add(this.btnFingerTemp);
      this.Controls.Add(this.btnFPClone);
      this.Controls.Add(this.btnGetLog);
      this.Controls.Add(this.btnFileMenu);
      this.Controls.Add(this.lblStatus);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "uctr_aras";
      this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.Size = new System.Drawing.Size(441, 80);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
