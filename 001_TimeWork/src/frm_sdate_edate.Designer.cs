using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TimeWork;

namespace TimeWork
{
    public partial class frm_sdate_edate : System.Windows.Forms.Form
    {
        public bool ok;
        public string sdate;
        public string edate;
        public long pid_start;
        public long pid_end;
        public bool view_pid;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx _PanelEx1;
        private DevComponents.DotNetBar.ButtonX _btn_cancel;
        private DevComponents.DotNetBar.ButtonX _btn_ok;
        public TimeWork.CAL cal2;
        public TimeWork.CAL cal1;
        private TB _tb_pid_end;
        private TB _tb_pid_start;

        public frm_sdate_edate()
        {
            ok = false;
            sdate = "";
            edate = "";
            pid_start = 0;
            pid_end = 0;
            view_pid = false;

            //This call is required by the designer.
            this.components = null;
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            _tb_pid_start.title = "از شماره پرسنل";
            _tb_pid_end.title = "تا شماره پرسنل";
            _tb_pid_start.Visible = view_pid;
            _tb_pid_end.Visible = view_pid;
            cal1.value = sdate;
            cal2.value = edate;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (cal1.is_empty(true))
            {
            }
            else if (cal2.is_empty(true))
            {
            }
            else if (cal1.value == cal2.value)
            {
                MessageBoxEx.Show("تاریخ شروع و پایان نامعتبر می باشد");
            }
            else
            {
                sdate = cal1.value;
                edate = cal2.value;
                if (view_pid)
                {
                    if (_tb_pid_start.is_empty(true))
                    {
                        return;
                    }
                    else if (_tb_pid_end.is_empty(true))
                    {
                        return;
                    }
                    else
                    {
                        pid_start = Convert.ToInt64(_tb_pid_start.Text.Trim());
                        pid_end = Convert.ToInt64(_tb_pid_end.Text.Trim());
                        if (pid_start > pid_end)
                        {
                            MessageBoxEx.Show("رنج شماره پرسنل صحیح نمی باشد");
                            return;
                        }
                    }
                }

                ok = true;
                Close();
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        #region frm_sdate_edate_Design
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }



        //Required by the Windows Form Designer

        private void InitializeComponent()
        {
            this._PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this._btn_cancel = new DevComponents.DotNetBar.ButtonX();
            this._btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.cal2 = new CAL();
            this.cal1 = new CAL();
            this._tb_pid_start = new TB();
            this._tb_pid_end = new TB();
            this._PanelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PanelEx1
            // 
            this._PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this._PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._PanelEx1.Controls.Add(this._tb_pid_end);
            this._PanelEx1.Controls.Add(this._tb_pid_start);
            this._PanelEx1.Controls.Add(this._btn_cancel);
            this._PanelEx1.Controls.Add(this._btn_ok);
            this._PanelEx1.Controls.Add(this.cal2);
            this._PanelEx1.Controls.Add(this.cal1);
            this._PanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PanelEx1.Location = new System.Drawing.Point(0, 0);
            this._PanelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._PanelEx1.Name = "_PanelEx1";
            this._PanelEx1.Size = new System.Drawing.Size(210, 123);
            this._PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._PanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._PanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._PanelEx1.Style.GradientAngle = 90;
            this._PanelEx1.TabIndex = 21;
            // 
            // _btn_cancel
            // 
            this._btn_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btn_cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_cancel.Location = new System.Drawing.Point(14, 59);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(84, 26);
            this._btn_cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_cancel.TabIndex = 2;
            this._btn_cancel.Text = "انصراف";
            this._btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // _btn_ok
            // 
            this._btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_ok.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_ok.Location = new System.Drawing.Point(111, 59);
            this._btn_ok.Name = "_btn_ok";
            this._btn_ok.Size = new System.Drawing.Size(74, 26);
            this._btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_ok.TabIndex = 1;
            this._btn_ok.Text = "گزارش";
            this._btn_ok.Click += new System.EventHandler(this.btn_ok_Click);

            // 
            // cal2
            // 
            this.cal2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cal2.Font = new System.Drawing.Font("b titr", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cal2.Location = new System.Drawing.Point(111, 28);
            this.cal2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cal2.Name = "cal2";
            this.cal2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cal2.Size = new System.Drawing.Size(70, 25);
            this.cal2.TabIndex = 3;
            // 
            // cal1
            // 
            this.cal1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cal1.Font = new System.Drawing.Font("b titr", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cal1.Location = new System.Drawing.Point(26, 28);
            this.cal1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cal1.Name = "cal1";
            this.cal1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cal1.Size = new System.Drawing.Size(70, 25);
            this.cal1.TabIndex = 2;
            // 
            // _tb_pid_start
            // 
            this._tb_pid_start.title = "";
            this._tb_pid_start.Font = new System.Drawing.Font("b titr", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(177)));
            this._tb_pid_start.Location = new System.Drawing.Point(26, 87);
            this._tb_pid_start.Name = "_tb_pid_start";
            this._tb_pid_start.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._tb_pid_start.Size = new System.Drawing.Size(71, 21);
            this._tb_pid_start.TabIndex = 4;
            this._tb_pid_start.Visible = false;
            // 
            // _tb_pid_end
            // 
            this._tb_pid_end.title = "";
            this._tb_pid_end.Font = new System.Drawing.Font("b titr", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(177)));
            this._tb_pid_end.Location = new System.Drawing.Point(111, 87);
            this._tb_pid_end.Name = "_tb_pid_end";
            this._tb_pid_end.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._tb_pid_end.Size = new System.Drawing.Size(71, 21);
            this._tb_pid_end.TabIndex = 5;
            this._tb_pid_end.Visible = false;
            // 
            // frm_sdate_edate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(210, 123);
            this.Controls.Add(this._PanelEx1);
            this.Font = new System.Drawing.Font("b titr", 8.25f);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frm_sdate_edate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Form_Load);
            this._PanelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
