namespace TimeWork
{
   partial class uctr_pishgaman
   {
       /// <summary> 
       /// Required designer variable.
       /// </summary>
       private System.ComponentModel.IContainer components = null;

       /// <summary> 
       /// Clean up any resources being used.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null)) {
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
           this.btn_get_data = new DevComponents.DotNetBar.ButtonX();
           this.btn_connect = new DevComponents.DotNetBar.ButtonX();
           this.btn_update_date = new DevComponents.DotNetBar.ButtonX();
           this.panel1 = new System.Windows.Forms.Panel();
           this.lbl_last_update = new System.Windows.Forms.Label();
           this.timer1 = new System.Windows.Forms.Timer(this.components);
           this.btn_status = new DevComponents.DotNetBar.ButtonX();
           this.btn_format = new DevComponents.DotNetBar.ButtonX();
           this.btn_show_last_user = new DevComponents.DotNetBar.ButtonX();
           this.btn_confiq = new DevComponents.DotNetBar.ButtonX();
           this.panel1.SuspendLayout();
           this.SuspendLayout();
           // 
           // btn_get_data
           // 
           this.btn_get_data.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
           this.btn_get_data.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.btn_get_data.BackColor = System.Drawing.Color.White;
           this.btn_get_data.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
           this.btn_get_data.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
           this.btn_get_data.Location = new System.Drawing.Point(1, 129);
           this.btn_get_data.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
           this.btn_get_data.Name = "btn_get_data";
           this.btn_get_data.Size = new System.Drawing.Size(186, 27);
           this.btn_get_data.TabIndex = 0;
           this.btn_get_data.Text = "گرفتن اطلاعات تردد از دستگاه";
           this.btn_get_data.Click += new System.EventHandler(this.btn_get_data_Click);
           // 
           // btn_connect
           // 
           this.btn_connect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
           this.btn_connect.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.btn_connect.BackColor = System.Drawing.Color.White;
           this.btn_connect.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
           this.btn_connect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
           this.btn_connect.Location = new System.Drawing.Point(3, 27);
           this.btn_connect.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
           this.btn_connect.Name = "btn_connect";
           this.btn_connect.Size = new System.Drawing.Size(184, 29);
           this.btn_connect.TabIndex = 0;
           this.btn_connect.Text = "آزمایش اتصال به دستگاه";
           this.btn_connect.Click += new System.EventHandler(this.btn_connect_Click);
           // 
           // btn_update_date
           // 
           this.btn_update_date.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
           this.btn_update_date.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.btn_update_date.BackColor = System.Drawing.Color.White;
           this.btn_update_date.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
           this.btn_update_date.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
           this.btn_update_date.Location = new System.Drawing.Point(3, 60);
           this.btn_update_date.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
           this.btn_update_date.Name = "btn_update_date";
           this.btn_update_date.Size = new System.Drawing.Size(184, 27);
           this.btn_update_date.TabIndex = 0;
           this.btn_update_date.Text = "به روز رسانی اطلاعات در دستگاه";
           this.btn_update_date.Click += new System.EventHandler(this.btn_update_date_Click);
           // 
           // panel1
           // 
           this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.panel1.BackColor = System.Drawing.Color.White;
           this.panel1.Controls.Add(this.btn_get_data);
           this.panel1.Controls.Add(this.btn_show_last_user);
           this.panel1.Controls.Add(this.btn_confiq);
           this.panel1.Controls.Add(this.btn_status);
           this.panel1.Controls.Add(this.btn_update_date);
           this.panel1.Enabled = false;
           this.panel1.Location = new System.Drawing.Point(6, 8);
           this.panel1.Margin = new System.Windows.Forms.Padding(0);
           this.panel1.Name = "panel1";
           this.panel1.Size = new System.Drawing.Size(322, 158);
           this.panel1.TabIndex = 2;
           // 
           // lbl_last_update
           // 
           this.lbl_last_update.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.lbl_last_update.BackColor = System.Drawing.Color.Transparent;
           this.lbl_last_update.Location = new System.Drawing.Point(7, 168);
           this.lbl_last_update.Name = "lbl_last_update";
           this.lbl_last_update.Size = new System.Drawing.Size(316, 25);
           this.lbl_last_update.TabIndex = 3;
           this.lbl_last_update.Text = "آخرین بروز رسانی سیستم";
           this.lbl_last_update.TextAlign = System.Drawing.ContentAlignment.TopCenter;
           // 
           // timer1
           // 
           this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
           // 
           // btn_status
           // 
           this.btn_status.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
           this.btn_status.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.btn_status.BackColor = System.Drawing.Color.White;
           this.btn_status.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
           this.btn_status.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
           this.btn_status.Location = new System.Drawing.Point(2, 93);
           this.btn_status.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
           this.btn_status.Name = "btn_status";
           this.btn_status.Size = new System.Drawing.Size(186, 27);
           this.btn_status.TabIndex = 0;
           this.btn_status.Text = "همگام سازی ساعت دستگاه با پیوئر";
           this.btn_status.Click += new System.EventHandler(this.btn_status_Click);
           // 
           // btn_format
           // 
           this.btn_format.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
           this.btn_format.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.btn_format.BackColor = System.Drawing.Color.White;
           this.btn_format.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
           this.btn_format.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
           this.btn_format.Location = new System.Drawing.Point(2, 4);
           this.btn_format.Name = "btn_format";
           this.btn_format.Size = new System.Drawing.Size(186, 27);
           this.btn_format.TabIndex = 0;
           this.btn_format.Text = "حذف اطلاعات دستگاه";
           this.btn_format.Click += new System.EventHandler(this.OrderClient);
           // 
           // btn_show_last_user
           // 
           this.btn_show_last_user.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
           this.btn_show_last_user.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.btn_show_last_user.BackColor = System.Drawing.Color.White;
           this.btn_show_last_user.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
           this.btn_show_last_user.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
           this.btn_show_last_user.Location = new System.Drawing.Point(2, 93);
           this.btn_show_last_user.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
           this.btn_show_last_user.Name = "btn_show_last_user";
           this.btn_show_last_user.Size = new System.Drawing.Size(187, 27);
           this.btn_show_last_user.TabIndex = 0;
           this.btn_show_last_user.Text = "نمایش آخرین کاربر ثبت شده در دستگاه";
           this.btn_show_last_user.Click += new System.EventHandler(this.btn_show_last_user_Click);
           // 
           // btn_confiq
           // 
           this.btn_confiq.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
           this.btn_confiq.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.btn_confiq.BackColor = System.Drawing.Color.White;
           this.btn_confiq.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
           this.btn_confiq.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
           this.btn_confiq.Location = new System.Drawing.Point(2, 37);
           this.btn_confiq.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
           this.btn_confiq.Name = "btn_confiq";
           this.btn_confiq.Size = new System.Drawing.Size(186, 27);
           this.btn_confiq.TabIndex = 0;
           this.btn_confiq.Text = "پیکربندی دستگاه";
           this.btn_confiq.Click += new System.EventHandler(this.btn_confiq_Click);
           // 
           // uctr_pishgaman
           // 
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
           this.BackColor = System.Drawing.Color.White;
           this.Controls.Add(this.btn_format);
           this.Controls.Add(this.lbl_last_update);
           this.Controls.Add(this.btn_connect);
           this.Controls.Add(this.panel1);
           this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
           this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
           this.Name = "uctr_pishgaman";
           this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
           this.Size = new System.Drawing.Size(341, 199);
           this.panel1.ResumeLayout(false);
           this.ResumeLayout(false);

       }

       #endregion

       private DevComponents.DotNetBar.ButtonX btn_get_data;
       public DevComponents.DotNetBar.ButtonX btn_connect;
       private DevComponents.DotNetBar.ButtonX btn_update_date;
       private System.Windows.Forms.Panel panel1;
       private System.Windows.Forms.Label lbl_last_update;
       private System.Windows.Forms.Timer timer1;
       private DevComponents.DotNetBar.ButtonX btn_status;
       private DevComponents.DotNetBar.ButtonX btn_format;
       private DevComponents.DotNetBar.ButtonX btn_show_last_user;
       private DevComponents.DotNetBar.ButtonX btn_confiq;

    }
}
