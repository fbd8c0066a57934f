namespace TimeWork.user_control
{
    partial class uctr_brarenor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.btn_clear = new DevComponents.DotNetBar.ButtonX();
            this.btn_getdata = new DevComponents.DotNetBar.ButtonX();
            this.panel_tools = new System.Windows.Forms.Panel();
            this.btn_restart = new DevComponents.DotNetBar.ButtonX();
            this.btn_users = new DevComponents.DotNetBar.ButtonX();
            this.btn_settime = new DevComponents.DotNetBar.ButtonX();
            this.btn_option = new DevComponents.DotNetBar.ButtonX();
            this.label_status = new System.Windows.Forms.Label();
            this.timer_progress = new System.Windows.Forms.Timer(this.components);
            this.btn_status = new DevComponents.DotNetBar.ButtonX();
            this.panel_top = new System.Windows.Forms.Panel();
            this.btn_connect = new DevComponents.DotNetBar.ButtonX();
            this.panel_tools.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_clear
            // 
            this.btn_clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btn_clear.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_clear.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_clear.Location = new System.Drawing.Point(5, 10);
            this.btn_clear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(170, 71);
            this.btn_clear.TabIndex = 119;
            this.btn_clear.Text = "تخلیه حافظه";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // btn_getdata
            // 
            this.btn_getdata.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_getdata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_getdata.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btn_getdata.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_getdata.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_getdata.Location = new System.Drawing.Point(180, 95);
            this.btn_getdata.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_getdata.Name = "btn_getdata";
            this.btn_getdata.Size = new System.Drawing.Size(170, 71);
            this.btn_getdata.TabIndex = 117;
            this.btn_getdata.Text = "دریافت اطلاعات حضورغیاب";
            this.btn_getdata.Click += new System.EventHandler(this.btn_getdata_Click);
            // 
            // panel_tools
            // 
            this.panel_tools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_tools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.panel_tools.Controls.Add(this.btn_clear);
            this.panel_tools.Controls.Add(this.btn_restart);
            this.panel_tools.Controls.Add(this.btn_users);
            this.panel_tools.Controls.Add(this.btn_settime);
            this.panel_tools.Controls.Add(this.btn_getdata);
            this.panel_tools.Enabled = false;
            this.panel_tools.Location = new System.Drawing.Point(170, 8);
            this.panel_tools.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_tools.Name = "panel_tools";
            this.panel_tools.Size = new System.Drawing.Size(535, 178);
            this.panel_tools.TabIndex = 71;
            // 
            // btn_restart
            // 
            this.btn_restart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_restart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_restart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btn_restart.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_restart.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_restart.Location = new System.Drawing.Point(180, 10);
            this.btn_restart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_restart.Name = "btn_restart";
            this.btn_restart.Size = new System.Drawing.Size(170, 71);
            this.btn_restart.TabIndex = 115;
            this.btn_restart.Text = "راه اندازی مجدد ماشین";
            this.btn_restart.Visible = false;
            this.btn_restart.Click += new System.EventHandler(this.btn_restart_Click);
            // 
            // btn_users
            // 
            this.btn_users.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_users.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_users.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btn_users.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_users.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_users.Location = new System.Drawing.Point(355, 10);
            this.btn_users.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_users.Name = "btn_users";
            this.btn_users.Size = new System.Drawing.Size(170, 71);
            this.btn_users.TabIndex = 112;
            this.btn_users.Text = "لیست کاربران ماشین";
            this.btn_users.Visible = false;
            this.btn_users.Click += new System.EventHandler(this.btn_users_Click);
            // 
            // btn_settime
            // 
            this.btn_settime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_settime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_settime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btn_settime.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_settime.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_settime.Location = new System.Drawing.Point(5, 95);
            this.btn_settime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_settime.Name = "btn_settime";
            this.btn_settime.Size = new System.Drawing.Size(170, 71);
            this.btn_settime.TabIndex = 116;
            this.btn_settime.Text = "تنظیم ساعت ماشین";
            this.btn_settime.Click += new System.EventHandler(this.btn_settime_Click);
            // 
            // btn_option
            // 
            this.btn_option.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_option.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_option.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btn_option.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_option.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_option.Location = new System.Drawing.Point(9, 95);
            this.btn_option.Name = "btn_option";
            this.btn_option.Size = new System.Drawing.Size(155, 71);
            this.btn_option.TabIndex = 109;
            this.btn_option.Text = "تنظیمات";
            this.btn_option.Visible = false;
            this.btn_option.Click += new System.EventHandler(this.btn_option_Click);
            // 
            // label_status
            // 
            this.label_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_status.BackColor = System.Drawing.Color.Transparent;
            this.label_status.Location = new System.Drawing.Point(454, 8);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(245, 30);
            this.label_status.TabIndex = 18;
            this.label_status.Text = "حالت قطع";
            this.label_status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer_progress
            // 
            this.timer_progress.Tick += new System.EventHandler(this.timer_progress_Tick);
            // 
            // btn_status
            // 
            this.btn_status.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_status.BackColor = System.Drawing.Color.Transparent;
            this.btn_status.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_status.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_status.Image = global::TimeWork.Properties.Resources.refresh;
            this.btn_status.Location = new System.Drawing.Point(9, 4);
            this.btn_status.Name = "btn_status";
            this.btn_status.Size = new System.Drawing.Size(36, 36);
            this.btn_status.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_status.TabIndex = 19;
            this.btn_status.Tooltip = "وضعیت ارتباط با ماشین";
            this.btn_status.Visible = false;
            this.btn_status.Click += new System.EventHandler(this.btn_status_Click);
            // 
            // panel_top
            // 
            this.panel_top.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_top.Controls.Add(this.btn_connect);
            this.panel_top.Controls.Add(this.panel_tools);
            this.panel_top.Controls.Add(this.btn_option);
            this.panel_top.Location = new System.Drawing.Point(0, 44);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(712, 190);
            this.panel_top.TabIndex = 70;
            // 
            // btn_connect
            // 
            this.btn_connect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_connect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_connect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btn_connect.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_connect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_connect.Location = new System.Drawing.Point(9, 8);
            this.btn_connect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.Size = new System.Drawing.Size(155, 71);
            this.btn_connect.TabIndex = 108;
            this.btn_connect.Text = "وضعیت ارتباط";
            this.btn_connect.Click += new System.EventHandler(this.btn_connect_Click);
            // 
            // uctr_brarenor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Controls.Add(this.btn_status);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "uctr_brarenor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(712, 234);
            this.panel_tools.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion   
        private DevComponents.DotNetBar.ButtonX btn_clear;
        private DevComponents.DotNetBar.ButtonX btn_getdata;
        private System.Windows.Forms.Panel panel_tools;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Timer timer_progress;
        private DevComponents.DotNetBar.ButtonX btn_settime;
        private DevComponents.DotNetBar.ButtonX btn_users;
        private DevComponents.DotNetBar.ButtonX btn_option;
        private DevComponents.DotNetBar.ButtonX btn_status;
        private System.Windows.Forms.Panel panel_top;
        private DevComponents.DotNetBar.ButtonX btn_restart;
        public DevComponents.DotNetBar.ButtonX btn_connect;
        }
}
