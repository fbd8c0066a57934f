using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace TimeWork
{
    public partial class frm_tatilkari_time
    {
        #region ... Variables ...

        public string title = "زمان فرد";
        public string date = "14030101";
        public string old_time = "";
        public bool OK = false;
        public string edit_row = "";
        #endregion
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void frm_time_Load(object sender, EventArgs e)
        {
            string mtime = Convert.ToInt64(date).ToString(CultureInfo.InvariantCulture);
            DataTable main_data = new ArazDataBaseAccess().getDataTable("select * from lp_time2 where mtime=" + mtime + " and tcode=" + main.personel_.prow + " and et_low_id=2 and time_status_id<>-20");

            if (main_data.Rows.Count > 0)
            {
                edit_row = main_data.Rows[0]["row_id"].ToString();
                old_time = main_data.Rows[0]["mins"].ToString();
                tb_counter.Text = main_data.Rows[0]["vcounter"].ToString();
                ti_time.Value = old_time;
                lb_title.Text = title + "\n" + "تاریخ " + date;
            }
            bool hg = ti_time.Focus();
        }

        private void tb_title_Click(object sender, EventArgs e)
        {
            OK = false;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (ti_time.Value == "")
            {
                return;
            }
            ArazDataBaseAccess xdb = new ArazDataBaseAccess();
            string counter = tb_counter.Text.Replace("'", "''");
            int mins = Convert.ToInt32(ti_time.Value);
            string minsText = mins.ToString(CultureInfo.InvariantCulture);
            int h;
            if (edit_row == "")
            {
                string mtime = Convert.ToInt64(date).ToString(CultureInfo.InvariantCulture);
                h = xdb.OpDataTable("insert into lp_time2 (tcode,mtime,et_low_id,time_status_id,mins,acc_chk_ok,vcounter) values(" + main.personel_.prow + "," + mtime + ",2,3," + minsText + ",0,'" + counter + "')", false);
                log.newLog(main.personel_.prow.ToString(), log.log_kind.tatilkari, date, "تغییر زمان به مدت " + ti_time.Value);
                ArazAlert.showMSG("ثبت با موفقیت انجام شد");
            }
            else
            {
                string rowId = Convert.ToInt64(edit_row).ToString(CultureInfo.InvariantCulture);
                if (mins != 0)
                {
                    h = xdb.OpDataTable("update lp_time2 set mins=" + minsText + ",vcounter='" + counter + "' where row_id=" + rowId, false);
                    log.newLog(main.personel_.prow.ToString(), log.log_kind.tatilkari, date, "تغییر زمان به مدت " + ti_time.Value);
                    ArazAlert.showMSG("ثبت با موفقیت انجام شد");
                }
                else
                {
                    h = xdb.OpDataTable("update lp_time2 set time_status_id=-20 where row_id=" + rowId, false);
                    log.newLog(main.personel_.prow.ToString(), log.log_kind.tatilkari, date, "حذف زمان به مدت " + old_time);
                    ArazAlert.showMSG("حذف با موفقیت انجام شد");
                }
            }
            OK = true;
            this.Close();
        }

        private void tb_call_Click(object sender, EventArgs e)
        {
            bool ras = ti_time.Focus();
        }
        private void advancedUI_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        #region ... Windows Form Designer generated code ...

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.advancedUI = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tb_counter = new TB();
            this.ti_time = new TI();
            this.lb_title = new DevComponents.DotNetBar.LabelX();
            this.controlPanel = new DevComponents.DotNetBar.PanelEx();
            this.btn_cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.advancedUI.SuspendLayout();
            this.controlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // advancedUI
            // 
            this.advancedUI.CanvasColor = System.Drawing.SystemColors.Control;
            this.advancedUI.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.advancedUI.Controls.Add(this.tb_counter);
            this.advancedUI.Controls.Add(this.ti_time);
            this.advancedUI.Controls.Add(this.lb_title);
            this.advancedUI.Controls.Add(this.controlPanel);
            this.advancedUI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedUI.Location = new System.Drawing.Point(0, 0);
            this.advancedUI.Name = "advancedUI";
            this.advancedUI.Size = new System.Drawing.Size(407, 247);
            // 
            // 
            // 
            this.advancedUI.Style.BackColor = System.Drawing.Color.Lavender;
            this.advancedUI.Style.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Navy, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Lavender, 0.5F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 1F)});
            this.advancedUI.Style.BackColorGradientAngle = 90;
            this.advancedUI.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.advancedUI.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.advancedUI.Style.BorderBottomWidth = 1;
            this.advancedUI.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.advancedUI.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.advancedUI.Style.BorderLeftWidth = 1;
            this.advancedUI.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.advancedUI.Style.BorderRightWidth = 1;
            this.advancedUI.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.advancedUI.Style.BorderTopWidth = 1;
            this.advancedUI.Style.Class = "";
            this.advancedUI.Style.CornerDiameter = 4;
            this.advancedUI.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.advancedUI.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.advancedUI.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.advancedUI.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.advancedUI.StyleMouseDown.Class = "";
            this.advancedUI.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.advancedUI.StyleMouseOver.Class = "";
            this.advancedUI.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.advancedUI.TabIndex = 0;
            // 
            // tb_counter
            // 
            this.tb_counter.BackColor = System.Drawing.Color.White;
            this.tb_counter.Location = new System.Drawing.Point(17, 73);
            this.tb_counter.Name = "tb_counter";
            this.tb_counter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_counter.Size = new System.Drawing.Size(37, 32);
            this.tb_counter.TabIndex = 111;
            this.tb_counter.Text = "";
            // 
            // ti_time
            // 
            this.ti_time.printUnderline = false;
            this.ti_time.rightToLeft = true;
            this.ti_time.typeDec = TI.hour_size.none;
            this.ti_time.minHour = -99;
            this.ti_time.visible_ras = false;
            this.ti_time.Value = "0";
            this.ti_time.BackColor = System.Drawing.Color.White;
            this.ti_time.Location = new System.Drawing.Point(129, 67);
            this.ti_time.Name = "ti_time";
            this.ti_time.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ti_time.Size = new System.Drawing.Size(176, 44);
            this.ti_time.TabIndex = 110;
            this.ti_time.Text = "00:00";
            // 
            // lb_title
            // 
            this.lb_title.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lb_title.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.lb_title.BackgroundStyle.BackColorGradientAngle = 90;
            this.lb_title.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lb_title.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_title.BackgroundStyle.BorderBottomColor = System.Drawing.Color.SteelBlue;
            this.lb_title.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_title.BackgroundStyle.BorderColor = System.Drawing.Color.White;
            this.lb_title.BackgroundStyle.BorderColor2 = System.Drawing.Color.White;
            this.lb_title.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lb_title.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lb_title.BackgroundStyle.Class = "";
            this.lb_title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_title.Font = new System.Drawing.Font("B Nazanin", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_title.ForeColor = System.Drawing.Color.Navy;
            this.lb_title.Location = new System.Drawing.Point(28, 13);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(350, 48);
            this.lb_title.TabIndex = 1;
            this.lb_title.Text = "ویرایش زمان ";
            this.lb_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.advancedUI_MouseDown);
            // 
            // controlPanel
            // 
            this.controlPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.controlPanel.Controls.Add(this.btn_cancel);
            this.controlPanel.Controls.Add(this.btn_ok);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.controlPanel.Location = new System.Drawing.Point(0, 201);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(407, 46);
            this.controlPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.controlPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.controlPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.controlPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.controlPanel.Style.GradientAngle = 90;
            this.controlPanel.TabIndex = 0;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(12, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(112, 36);
            this.btn_cancel.TabIndex = 0;
            this.btn_cancel.Text = "انصراف";
            this.btn_cancel.Click += new System.EventHandler(this.tb_title_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.BackColor = System.Drawing.Color.White;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.Location = new System.Drawing.Point(284, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(112, 36);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "تائید";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_tatilkari_time
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(407, 247);
            this.Controls.Add(this.advancedUI);
            this.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_tatilkari_time";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.tb_call_Click);
            this.Load += new System.EventHandler(this.frm_time_Load);
            this.advancedUI.ResumeLayout(false);
            this.controlPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel advancedUI;
        private TI ti_time;
        private DevComponents.DotNetBar.LabelX lb_title;
        private DevComponents.DotNetBar.PanelEx controlPanel;
        private DevComponents.DotNetBar.ButtonX btn_cancel;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private TB tb_counter;
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        public static int WM_NCLBUTTONDOWN = 0xA1;
        public static int HT_CAPTION = 0x2;
    }
}
