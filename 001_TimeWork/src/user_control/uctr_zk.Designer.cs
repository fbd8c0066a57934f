using DevComponents;
namespace TimeWork.user_control
{
    partial class uctr_zk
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
        public DevComponents.DotNetBar.ButtonX btn_connect;
        private System.Windows.Forms.Panel pnl_main;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_del_logs = new DevComponents.DotNetBar.ButtonX();
            this.btn_connect = new DevComponents.DotNetBar.ButtonX();
            this.btn_download = new DevComponents.DotNetBar.ButtonX();
            this.pnl_setting = new System.Windows.Forms.Panel();
            this.btn_process_info = new DevComponents.DotNetBar.ButtonX();
            this.btn_set_time = new DevComponents.DotNetBar.ButtonX();
            this.btn_reset = new DevComponents.DotNetBar.ButtonX();
            this.btn_get_person = new DevComponents.DotNetBar.ButtonX();
            this.btn_del_person = new DevComponents.DotNetBar.ButtonX();
            this.btn_download_logs = new DevComponents.DotNetBar.ButtonX();
            this.lbl_instruction = new System.Windows.Forms.Label();
            this.idle = new System.Windows.Forms.Timer(this.components);
            this.btn_send_person = new DevComponents.DotNetBar.ButtonX();
            this.btn_stop = new DevComponents.DotNetBar.ButtonX();
            this.pnl_main = new System.Windows.Forms.Panel();
            this.btn_delete_other_device = new DevComponents.DotNetBar.ButtonX();
            this.lbl_sdk_version = new System.Windows.Forms.Label();
            this.pnl_setting.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_del_logs
            // 
            this.btn_del_logs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_del_logs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_del_logs.BackColor = System.Drawing.Color.Transparent;
            this.btn_del_logs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_del_logs.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_del_logs.Location = new System.Drawing.Point(386, 34);
            this.btn_del_logs.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_del_logs.Name = "btn_del_logs";
            this.btn_del_logs.Size = new System.Drawing.Size(146, 53);
            this.btn_del_logs.TabIndex = 6;
            this.btn_del_logs.Text = "حذف تردادهای ورودو خروج";
            this.btn_del_logs.Click += new System.EventHandler(this.btn_del_logs_Click);
            // 
            // btn_connect
            // 
            this.btn_connect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_connect.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_connect.BackColor = System.Drawing.Color.Transparent;
            this.btn_connect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_connect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_connect.Location = new System.Drawing.Point(3, 33);
            this.btn_connect.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.Size = new System.Drawing.Size(195, 53);
            this.btn_connect.TabIndex = 0;
            this.btn_connect.Text = "اتصال به دستگاه";
            this.btn_connect.Click += new System.EventHandler(this.btn_connect_Click);
            // 
            // btn_download
            // 
            this.btn_download.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_download.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_download.BackColor = System.Drawing.Color.Transparent;
            this.btn_download.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_download.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_download.Location = new System.Drawing.Point(2, 93);
            this.btn_download.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_download.Name = "btn_download";
            this.btn_download.Size = new System.Drawing.Size(195, 53);
            this.btn_download.TabIndex = 7;
            this.btn_download.Text = "نمايش گزارش روزانه آخر فايل";
            this.btn_download.Click += new System.EventHandler(this.btn_download_Click);
            // 
            // pnl_setting
            // 
            this.pnl_setting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_setting.BackColor = System.Drawing.Color.Transparent;
            this.pnl_setting.Controls.Add(this.btn_del_logs);
            this.pnl_setting.Controls.Add(this.btn_process_info);
            this.pnl_setting.Controls.Add(this.btn_set_time);
            this.pnl_setting.Controls.Add(this.btn_reset);
            this.pnl_setting.Controls.Add(this.btn_get_person);
            this.pnl_setting.Controls.Add(this.btn_del_person);
            this.pnl_setting.Controls.Add(this.btn_download);
            this.pnl_setting.Enabled = false;
            this.pnl_setting.Location = new System.Drawing.Point(0, 380);
            this.pnl_setting.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.pnl_setting.Name = "pnl_setting";
            this.pnl_setting.Size = new System.Drawing.Size(1095, 231);
            this.pnl_setting.TabIndex = 4;
            // 
            // btn_process_info
            // 
            this.btn_process_info.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_process_info.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_process_info.BackColor = System.Drawing.Color.Transparent;
            this.btn_process_info.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_process_info.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_process_info.Location = new System.Drawing.Point(732, 52);
            this.btn_process_info.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_process_info.Name = "btn_process_info";
            this.btn_process_info.Size = new System.Drawing.Size(110, 53);
            this.btn_process_info.TabIndex = 72;
            this.btn_process_info.Text = "اطلاعات دستگاه";
            this.btn_process_info.Click += new System.EventHandler(this.btn_process_info_Click);
            // 
            // btn_set_time
            // 
            this.btn_set_time.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_set_time.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_set_time.BackColor = System.Drawing.Color.Transparent;
            this.btn_set_time.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_set_time.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_set_time.Location = new System.Drawing.Point(264, 34);
            this.btn_set_time.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_set_time.Name = "btn_set_time";
            this.btn_set_time.Size = new System.Drawing.Size(120, 53);
            this.btn_set_time.TabIndex = 9;
            this.btn_set_time.Text = "تنظیم زمان دستگاه";
            this.btn_set_time.Click += new System.EventHandler(this.btn_set_time_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_reset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_reset.BackColor = System.Drawing.Color.Transparent;
            this.btn_reset.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_reset.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_reset.Location = new System.Drawing.Point(3, 155);
            this.btn_reset.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(176, 53);
            this.btn_reset.TabIndex = 73;
            this.btn_reset.Text = "بازنشانی دستگاه";
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_get_person
            // 
            this.btn_get_person.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_get_person.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_get_person.BackColor = System.Drawing.Color.Transparent;
            this.btn_get_person.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_get_person.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_get_person.Location = new System.Drawing.Point(191, 33);
            this.btn_get_person.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_get_person.Name = "btn_get_person";
            this.btn_get_person.Size = new System.Drawing.Size(71, 53);
            this.btn_get_person.TabIndex = 1;
            this.btn_get_person.Text = "دریافت پرسنل";
            this.btn_get_person.Click += new System.EventHandler(this.btn_get_person_Click);
            // 
            // btn_del_person
            // 
            this.btn_del_person.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_del_person.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_del_person.BackColor = System.Drawing.Color.Transparent;
            this.btn_del_person.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_del_person.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_del_person.Location = new System.Drawing.Point(537, 34);
            this.btn_del_person.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_del_person.Name = "btn_del_person";
            this.btn_del_person.Size = new System.Drawing.Size(185, 53);
            this.btn_del_person.TabIndex = 2;
            this.btn_del_person.Text = "حذف اطلاعات پرسنل دستگاه";
            this.btn_del_person.Click += new System.EventHandler(this.btn_del_person_Click);
            // 
            // btn_download_logs
            // 
            this.btn_download_logs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_download_logs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_download_logs.BackColor = System.Drawing.Color.Transparent;
            this.btn_download_logs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_download_logs.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_download_logs.Location = new System.Drawing.Point(193, 154);
            this.btn_download_logs.Name = "btn_download_logs";
            this.btn_download_logs.Size = new System.Drawing.Size(195, 53);
            this.btn_download_logs.TabIndex = 5;
            this.btn_download_logs.Text = "گزارش متن گردش";
            this.btn_download_logs.Click += new System.EventHandler(this.btn_download_logs_Click);
            // 
            // lbl_instruction
            // 
            this.lbl_instruction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_instruction.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_instruction.Location = new System.Drawing.Point(6, 636);
            this.lbl_instruction.Name = "lbl_instruction";
            this.lbl_instruction.Size = new System.Drawing.Size(1030, 30);
            this.lbl_instruction.TabIndex = 1;
            this.lbl_instruction.Text = "آماده";
            this.lbl_instruction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // idle
            // 
            this.idle.Tick += new System.EventHandler(this.idle_Tick);
            // 
            // btn_send_person
            // 
            this.btn_send_person.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_send_person.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_send_person.BackColor = System.Drawing.Color.Transparent;
            this.btn_send_person.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_send_person.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_send_person.Location = new System.Drawing.Point(3, 154);
            this.btn_send_person.Name = "btn_send_person";
            this.btn_send_person.Size = new System.Drawing.Size(176, 53);
            this.btn_send_person.TabIndex = 3;
            this.btn_send_person.Text = "ارسال پرسنل به دستگاه";
            this.btn_send_person.Click += new System.EventHandler(this.btn_send_person_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_stop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_stop.BackColor = System.Drawing.SystemColors.Control;
            this.btn_stop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_stop.Image = global::TimeWork.Properties.Resources.stop;
            this.btn_stop.Location = new System.Drawing.Point(1045, 631);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(40, 38);
            this.btn_stop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_stop.TabIndex = 0;
            this.btn_stop.Tooltip = "توقف";
            this.btn_stop.Visible = false;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_main.Controls.Add(this.btn_delete_other_device);
            this.pnl_main.Controls.Add(this.lbl_sdk_version);
            this.pnl_main.Controls.Add(this.btn_connect);
            this.pnl_main.Controls.Add(this.btn_send_person);
            this.pnl_main.Controls.Add(this.pnl_setting);
            this.pnl_main.Controls.Add(this.btn_download_logs);
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(1094, 626);
            this.pnl_main.TabIndex = 2;
            // 
            // btn_delete_other_device
            // 
            this.btn_delete_other_device.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_delete_other_device.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_delete_other_device.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete_other_device.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_delete_other_device.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_delete_other_device.Location = new System.Drawing.Point(400, 154);
            this.btn_delete_other_device.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_delete_other_device.Name = "btn_delete_other_device";
            this.btn_delete_other_device.Size = new System.Drawing.Size(195, 53);
            this.btn_delete_other_device.TabIndex = 6;
            this.btn_delete_other_device.Text = "حذف پرسنل دستگاههای دیگر";
            this.btn_delete_other_device.Visible = false;
            this.btn_delete_other_device.Click += new System.EventHandler(this.btn_delete_other_device_Click);
            // 
            // lbl_sdk_version
            // 
            this.lbl_sdk_version.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_sdk_version.Location = new System.Drawing.Point(0, 0);
            this.lbl_sdk_version.Name = "lbl_sdk_version";
            this.lbl_sdk_version.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_sdk_version.Size = new System.Drawing.Size(1094, 25);
            this.lbl_sdk_version.TabIndex = 7;
            this.lbl_sdk_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uctr_zk
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_stop);
            this.Controls.Add(this.lbl_instruction);
            this.Controls.Add(this.pnl_main);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "uctr_zk";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1094, 671);
            this.pnl_setting.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_del_logs;
        private DevComponents.DotNetBar.ButtonX btn_download;
        private System.Windows.Forms.Panel pnl_setting;
        private System.Windows.Forms.Label lbl_instruction;
        private System.Windows.Forms.Timer idle;
        private DevComponents.DotNetBar.ButtonX btn_del_person;
        private DevComponents.DotNetBar.ButtonX btn_get_person;
        private DevComponents.DotNetBar.ButtonX btn_reset;
        private DevComponents.DotNetBar.ButtonX btn_download_logs;
        private DevComponents.DotNetBar.ButtonX btn_send_person;
        private DevComponents.DotNetBar.ButtonX btn_stop;
        private DevComponents.DotNetBar.ButtonX btn_set_time;
        private DevComponents.DotNetBar.ButtonX btn_process_info;
        private System.Windows.Forms.Label lbl_sdk_version;
        private DevComponents.DotNetBar.ButtonX btn_delete_other_device;

    }
}
