/*
 * A WinForms control that drives one attendance device through cls_paliz, with buttons to download
 * attendance logs, read daily events, collect all fingerprints and start fingerprint enrollment.
 * initial must run before any button is used, because it sets the IP and port on a new cls_paliz
 * and initializes it with a flag chosen by device kind. The log download keeps the last-update
 * date in step: on success it stores the chosen end date in d and saves it through devices.insert.
 * The reconnect button reads events through get_log for a date range without changing that date.
 * Both download paths refresh an open frm_getdata_offline form when one exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using c1Excel = C1.C1Excel;

namespace TimeWork
{
  public class uctr_paliz : UserControl
  {
    public cls_paliz paliz;
    history.device_obj d;

    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Timer t;
    private DevComponents.DotNetBar.ButtonX btnFileMenu;
    private DevComponents.DotNetBar.ButtonX btnReconnect;
    private DevComponents.DotNetBar.ButtonX btnFingerTemp;
    private DevComponents.DotNetBar.ButtonX btnFPClone;
    private DevComponents.DotNetBar.ButtonX btnGetLog;
    private System.ComponentModel.IContainer components = null;

    public uctr_paliz()
    {
      InitializeComponent();
    }
    public void initial(history.device_obj Device_)
    {
      d = Device_;
      paliz = new cls_paliz();
      paliz.ip = d._ip_address;
      // The unchecked cast keeps the low 16 bits, so 4370 passes unchanged while 40000 becomes
      // -25536.
      paliz.port = (short)d._port_address;
      // Device kind 100 calls initial(true); every other kind calls initial(false).
      if (d._device_kind_id == 100)
        paliz.initial(true);
      else
        paliz.initial(false);
      btnGetLog.Enabled = d._not_log ? false : true;
    }
    private void btnFileMenu_Click(object sender, EventArgs e)
    {
      btnFileMenu.Visible = false;
      this.Cursor = Cursors.Default;
    }
    private void t_Tick(object sender, EventArgs e)
    {
    }
    private void btnGetLog_Click(object sender, EventArgs e)
    {
      if (d._not_log)
        util.MessageError("کاربر مورد نظر دارای تردد نمی باشد و نیازی به چک کردن گزارشات نمی باشد");

      frm_sdate_edate frm_date = new frm_sdate_edate();
      // The range defaults to the device's last update through main.FDate; a cancelled dialog does
      // nothing.
      frm_date.sdate = d._last_update;
      frm_date.edate = main.FDate;
      frm_date.ShowDialog();
      if (frm_date.ok)
      {
        Application.DoEvents();
        // Exceptions from set_log or from the save are caught and their message shown. Because the
        // success message comes before the save, a failing insert shows the success message and
        // then the error.
        try
        {
          if (paliz.set_log(false, frm_date.sdate, frm_date.edate))
          {
            frm_getdata_offline frm = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
            util.MessageInfo("دریافت کارت های تردد بدون خطا با موفقیت انجام گردید");
            // The new start point is kept in d and persisted with INF_LAST_UPDATE; d._code is
            // passed by ref.
            d._last_update = frm_date.edate;
            devices DevC = new devices();
            int Saved_ = (int)DevC.insert(d.new_device_obj(d._last_update, devices.INF_LAST_UPDATE, ref d._code), false);
            if (frm != null)
              frm.Refresh();
          }
          else
          {
            util.MessageError("دریافت کارت های تردد به دلیل مشکل در شبکه و یا دستگاه با مشکل مواجه گردیده است");
          }
        }
        catch (Exception ecc)
        {
          util.MessageError(ecc.Message);
        }
      }
    }
    private void btnFPClone_Click(object sender, EventArgs e)
    {
      // The out value from set_collect_all_fingerprints is appended straight after the success
      // text, with no separator.
      string code = "";
      if (paliz.set_collect_all_fingerprints(out code))
      {
        util.MessageInfo("دریافت همه اثر انگشت های موجود در دستگاه با موفقیت انجام گردید" + code);
      }
      else
      {
        util.MessageError("دریافت همه اثر انگشت های موجود در دستگاه با خطا مواجه گردید");
      }
    }
    private void btnFingerTemp_Click(object sender, EventArgs e)
    {
      if (paliz.enrol_finger())
      {
        util.MessageInfo("موتور در حال اسکن گردیده و در وضعیت ثبت اثر انگشت می باشد");
      }
      else
      {
        util.MessageError("ثبت اثر انگشت با خطا مواجه گردید");
      }
    }
    /// <summary>
    /// Asks for a date range and calls get_log. Unlike btnGetLog_Click, it does not move
    /// d._last_update, saves nothing and has no try/catch.
    /// </summary>
    private void btnReconnect_Click(object sender, EventArgs e)
    {
      frm_sdate_edate frm_date = new frm_sdate_edate();
      frm_date.sdate = d._last_update;
      frm_date.edate = main.FDate;
      frm_date.ShowDialog();
      if (frm_date.ok)
      {
        Application.DoEvents();
        if (paliz.get_log(frm_date.sdate, frm_date.edate))
        {
          frm_getdata_offline frm = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
          if (frm != null)
            frm.Refresh();
          util.MessageInfo("دریافت رویداد های روزانه بدون  خطا با موفقیت انجام گردید");
        }
        else
        {
          util.MessageError("دریافت کارت های تردد به دلیل مشکل در شبکه و یا دستگاه با مشکل مواجه گردیده است");
        }
      }
    }
    /// <summary>
    /// components owns the timer t, so disposing it releases the timer as well.
    /// </summary>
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
      this.lblStatus.Location = new System.Drawing.Point(132, 65);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(0, 13);
      this.lblStatus.TabIndex = 2;
      this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblStatus.Visible = false;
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
      this.btnFingerTemp.Location = new System.Drawing.Point(99, 11);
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
      this.btnFPClone.Location = new System.Drawing.Point(17, 11);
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
      // uctr_paliz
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
      this.Name = "uctr_paliz";
      this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.Size = new System.Drawing.Size(441, 80);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
