namespace TimeWork
{
    partial class uctr_exp_condition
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
            this.lbl_help = new DevComponents.DotNetBar.LabelX();
            this.pnl_holiday = new System.Windows.Forms.Panel();
            this.lbl_holiday = new DevComponents.DotNetBar.LabelX();
            this.cb_holiday_salary = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_holiday_hours = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_holiday_work = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_option1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_option2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_option3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_option4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_option5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.flp_main = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_value_list = new System.Windows.Forms.Panel();
            this.cb_value = new TimeWork.CB();
            this.pnl_flags = new System.Windows.Forms.Panel();
            this.cb_flag_proposal = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_flag_coop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_flag_tender = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_flag_version = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_flag_user = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_flag_count = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_flag_id = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_flag_category = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnl_time = new System.Windows.Forms.Panel();
            this.tb_stime = new TimeWork.TI();
            this.tb_etime = new TimeWork.TI();
            this.tb_duration = new TimeWork.TI();
            this.pnl_value = new System.Windows.Forms.Panel();
            this.tb_value = new TimeWork.TI();
            this.tb_value2 = new TimeWork.TI();
            this.pnl_extra = new System.Windows.Forms.Panel();
            this.tb_extra2 = new TimeWork.TB();
            this.tb_extra1 = new TimeWork.TB();
            this.tb_title = new TimeWork.TB();
            this.cb_type = new TimeWork.CB();
            this.tb_edate = new TimeWork.CAL();
            this.tb_sdate = new TimeWork.CAL();
            this.cb_active = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnl_holiday.SuspendLayout();
            this.flp_main.SuspendLayout();
            this.pnl_value_list.SuspendLayout();
            this.pnl_flags.SuspendLayout();
            this.pnl_time.SuspendLayout();
            this.pnl_value.SuspendLayout();
            this.pnl_extra.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_help
            // 
            this.lbl_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_help.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_help.BackgroundStyle.BackColor = System.Drawing.SystemColors.Info;
            this.lbl_help.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_help.BackgroundStyle.BorderBottomWidth = 1;
            this.lbl_help.BackgroundStyle.BorderColor = System.Drawing.Color.Gray;
            this.lbl_help.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_help.BackgroundStyle.BorderLeftWidth = 1;
            this.lbl_help.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_help.BackgroundStyle.BorderRightWidth = 1;
            this.lbl_help.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_help.BackgroundStyle.BorderTopWidth = 1;
            this.lbl_help.BackgroundStyle.Class = "";
            this.lbl_help.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_help.Location = new System.Drawing.Point(0, 0);
            this.lbl_help.Name = "lbl_help";
            this.lbl_help.PaddingBottom = 2;
            this.lbl_help.PaddingLeft = 2;
            this.lbl_help.PaddingRight = 2;
            this.lbl_help.PaddingTop = 2;
            this.lbl_help.Size = new System.Drawing.Size(74, 23);
            this.lbl_help.TabIndex = 413;
            this.lbl_help.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lbl_help.Visible = false;
            this.lbl_help.WordWrap = true;
            // 
            // pnl_holiday
            // 
            this.pnl_holiday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_holiday.BackColor = System.Drawing.Color.Transparent;
            this.pnl_holiday.Controls.Add(this.lbl_holiday);
            this.pnl_holiday.Controls.Add(this.cb_holiday_salary);
            this.pnl_holiday.Controls.Add(this.cb_holiday_hours);
            this.pnl_holiday.Controls.Add(this.cb_holiday_work);
            this.pnl_holiday.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnl_holiday.Location = new System.Drawing.Point(0, 0);
            this.pnl_holiday.Name = "pnl_holiday";
            this.pnl_holiday.Size = new System.Drawing.Size(290, 22);
            this.pnl_holiday.TabIndex = 441;
            // 
            // lbl_holiday
            // 
            this.lbl_holiday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lbl_holiday.BackgroundStyle.Class = "";
            this.lbl_holiday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_holiday.Location = new System.Drawing.Point(190, 3);
            this.lbl_holiday.Name = "lbl_holiday";
            this.lbl_holiday.Size = new System.Drawing.Size(95, 18);
            this.lbl_holiday.TabIndex = 414;
            this.lbl_holiday.Text = "محاسبات روز تعطیل";
            // 
            // cb_holiday_salary
            // 
            this.cb_holiday_salary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.cb_holiday_salary.BackgroundStyle.Class = "";
            this.cb_holiday_salary.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_holiday_salary.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.SwitchOnOff;
            this.cb_holiday_salary.Checked = true;
            this.cb_holiday_salary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_holiday_salary.CheckValue = "Y";
            this.cb_holiday_salary.Location = new System.Drawing.Point(108, 4);
            this.cb_holiday_salary.Name = "cb_holiday_salary";
            this.cb_holiday_salary.Size = new System.Drawing.Size(56, 16);
            this.cb_holiday_salary.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_holiday_salary.TabIndex = 413;
            this.cb_holiday_salary.Text = "حقوق";
            // 
            // cb_holiday_hours
            // 
            this.cb_holiday_hours.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.cb_holiday_hours.BackgroundStyle.Class = "";
            this.cb_holiday_hours.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_holiday_hours.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.SwitchOnOff;
            this.cb_holiday_hours.Location = new System.Drawing.Point(41, 4);
            this.cb_holiday_hours.Name = "cb_holiday_hours";
            this.cb_holiday_hours.Size = new System.Drawing.Size(56, 16);
            this.cb_holiday_hours.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_holiday_hours.TabIndex = 412;
            this.cb_holiday_hours.Text = "ساعات";
            // 
            // cb_holiday_work
            // 
            this.cb_holiday_work.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.cb_holiday_work.BackgroundStyle.Class = "";
            this.cb_holiday_work.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_holiday_work.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.SwitchOnOff;
            this.cb_holiday_work.Location = new System.Drawing.Point(-26, 4);
            this.cb_holiday_work.Name = "cb_holiday_work";
            this.cb_holiday_work.Size = new System.Drawing.Size(53, 16);
            this.cb_holiday_work.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_holiday_work.TabIndex = 411;
            this.cb_holiday_work.TabStop = false;
            this.cb_holiday_work.Text = "کارکرد";
            // 
            // cb_option1
            // 
            this.cb_option1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_option1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_option1.BackgroundStyle.Class = "";
            this.cb_option1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_option1.FocusCuesEnabled = false;
            this.cb_option1.Location = new System.Drawing.Point(3, 3);
            this.cb_option1.Name = "cb_option1";
            this.cb_option1.Size = new System.Drawing.Size(56, 18);
            this.cb_option1.TabIndex = 411;
            this.cb_option1.Tag = "";
            this.cb_option1.Text = "غیبت";
            // 
            // cb_option2
            // 
            this.cb_option2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_option2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_option2.BackgroundStyle.Class = "";
            this.cb_option2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_option2.FocusCuesEnabled = false;
            this.cb_option2.Location = new System.Drawing.Point(65, 3);
            this.cb_option2.Name = "cb_option2";
            this.cb_option2.Size = new System.Drawing.Size(56, 18);
            this.cb_option2.TabIndex = 412;
            this.cb_option2.Tag = "";
            this.cb_option2.Text = "مرخصی";
            // 
            // cb_option3
            // 
            this.cb_option3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_option3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_option3.BackgroundStyle.Class = "";
            this.cb_option3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_option3.FocusCuesEnabled = false;
            this.cb_option3.Location = new System.Drawing.Point(3, 27);
            this.cb_option3.Name = "cb_option3";
            this.cb_option3.Size = new System.Drawing.Size(56, 17);
            this.cb_option3.TabIndex = 415;
            this.cb_option3.Tag = "";
            this.cb_option3.Text = "مجوز";
            // 
            // cb_option4
            // 
            this.cb_option4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_option4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_option4.BackgroundStyle.Class = "";
            this.cb_option4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_option4.FocusCuesEnabled = false;
            this.cb_option4.Location = new System.Drawing.Point(65, 27);
            this.cb_option4.Name = "cb_option4";
            this.cb_option4.Size = new System.Drawing.Size(56, 18);
            this.cb_option4.TabIndex = 416;
            this.cb_option4.Tag = "";
            this.cb_option4.Text = "مستحقی";
            // 
            // cb_option5
            // 
            this.cb_option5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_option5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_option5.BackgroundStyle.Class = "";
            this.cb_option5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_option5.FocusCuesEnabled = false;
            this.cb_option5.Location = new System.Drawing.Point(127, 3);
            this.cb_option5.Name = "cb_option5";
            this.cb_option5.Size = new System.Drawing.Size(56, 18);
            this.cb_option5.TabIndex = 417;
            this.cb_option5.Tag = "";
            this.cb_option5.Text = "اضافه کاری";
            // 
            // btn_help
            // 
            this.btn_help.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.btn_help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_help.Image = global::TimeWork.Properties.Resources.help;
            this.btn_help.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_help.Location = new System.Drawing.Point(5, 2);
            this.btn_help.Name = "btn_help";
            this.btn_help.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn_help.Size = new System.Drawing.Size(139, 22);
            this.btn_help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_help.TabIndex = 427;
            this.btn_help.MouseEnter += new System.EventHandler(this.btn_help_MouseEnter);
            this.btn_help.MouseLeave += new System.EventHandler(this.btn_help_MouseLeave);
            // 
            // flp_main
            // 
            this.flp_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flp_main.AutoScroll = true;
            this.flp_main.Controls.Add(this.pnl_value_list);
            this.flp_main.Controls.Add(this.pnl_flags);
            this.flp_main.Controls.Add(this.cb_option1);
            this.flp_main.Controls.Add(this.cb_option2);
            this.flp_main.Controls.Add(this.cb_option3);
            this.flp_main.Controls.Add(this.cb_option4);
            this.flp_main.Controls.Add(this.cb_option5);
            this.flp_main.Controls.Add(this.pnl_time);
            this.flp_main.Controls.Add(this.pnl_value);
            this.flp_main.Controls.Add(this.pnl_extra);
            this.flp_main.Controls.Add(this.tb_title);
            this.flp_main.Location = new System.Drawing.Point(0, 27);
            this.flp_main.Name = "flp_main";
            this.flp_main.Size = new System.Drawing.Size(290, 110);
            this.flp_main.TabIndex = 431;
            // 
            // pnl_value_list
            // 
            this.pnl_value_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_value_list.Controls.Add(this.cb_value);
            this.pnl_value_list.Location = new System.Drawing.Point(0, 28);
            this.pnl_value_list.Name = "pnl_value_list";
            this.pnl_value_list.Size = new System.Drawing.Size(293, 139);
            this.pnl_value_list.TabIndex = 432;
            this.pnl_value_list.Visible = false;
            // 
            // cb_value
            // 
            this.cb_value.auto_load = false;
            this.cb_value.allow_empty = false;
            this.cb_value.read_only = false;
            this.cb_value.filterable = false;
            this.cb_value.drop_width = 105;
            this.cb_value.required = false;
            this.cb_value.type = CB._type.normal;
            this.cb_value.source = null;
            this.cb_value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_value.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cb_value.Location = new System.Drawing.Point(5, 2);
            this.cb_value.Name = "cb_value";
            this.cb_value.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_value.Size = new System.Drawing.Size(60, 21);
            this.cb_value.TabIndex = 50;
            this.cb_value.Text = "-";
            // 
            // pnl_flags
            // 
            this.pnl_flags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_flags.Controls.Add(this.cb_flag_proposal);
            this.pnl_flags.Controls.Add(this.cb_flag_coop);
            this.pnl_flags.Controls.Add(this.cb_flag_tender);
            this.pnl_flags.Controls.Add(this.cb_flag_version);
            this.pnl_flags.Controls.Add(this.cb_flag_user);
            this.pnl_flags.Controls.Add(this.cb_flag_count);
            this.pnl_flags.Controls.Add(this.cb_flag_id);
            this.pnl_flags.Controls.Add(this.cb_flag_category);
            this.pnl_flags.Location = new System.Drawing.Point(0, 22);
            this.pnl_flags.Name = "pnl_flags";
            this.pnl_flags.Size = new System.Drawing.Size(289, 22);
            this.pnl_flags.TabIndex = 442;
            this.pnl_flags.Visible = false;
            // 
            // cb_flag_proposal
            // 
            this.cb_flag_proposal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_flag_proposal.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_flag_proposal.BackgroundStyle.Class = "";
            this.cb_flag_proposal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_flag_proposal.FocusCuesEnabled = false;
            this.cb_flag_proposal.Location = new System.Drawing.Point(378, 3);
            this.cb_flag_proposal.Name = "cb_flag_proposal";
            this.cb_flag_proposal.Size = new System.Drawing.Size(56, 18);
            this.cb_flag_proposal.TabIndex = 417;
            this.cb_flag_proposal.Tag = "c8";
            this.cb_flag_proposal.Text = "پیشنها دی";
            // 
            // cb_flag_coop
            // 
            this.cb_flag_coop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_flag_coop.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_flag_coop.BackgroundStyle.Class = "";
            this.cb_flag_coop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_flag_coop.FocusCuesEnabled = false;
            this.cb_flag_coop.Location = new System.Drawing.Point(440, 3);
            this.cb_flag_coop.Name = "cb_flag_coop";
            this.cb_flag_coop.Size = new System.Drawing.Size(56, 18);
            this.cb_flag_coop.TabIndex = 418;
            this.cb_flag_coop.Tag = "c7";
            this.cb_flag_coop.Text = "تعاونی";
            // 
            // cb_flag_tender
            // 
            this.cb_flag_tender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_flag_tender.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_flag_tender.BackgroundStyle.Class = "";
            this.cb_flag_tender.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_flag_tender.FocusCuesEnabled = false;
            this.cb_flag_tender.Location = new System.Drawing.Point(502, 3);
            this.cb_flag_tender.Name = "cb_flag_tender";
            this.cb_flag_tender.Size = new System.Drawing.Size(56, 18);
            this.cb_flag_tender.TabIndex = 419;
            this.cb_flag_tender.Tag = "c6";
            this.cb_flag_tender.Text = "مناقصه";
            // 
            // cb_flag_version
            // 
            this.cb_flag_version.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_flag_version.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_flag_version.BackgroundStyle.Class = "";
            this.cb_flag_version.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_flag_version.FocusCuesEnabled = false;
            this.cb_flag_version.Location = new System.Drawing.Point(564, 3);
            this.cb_flag_version.Name = "cb_flag_version";
            this.cb_flag_version.Size = new System.Drawing.Size(56, 18);
            this.cb_flag_version.TabIndex = 420;
            this.cb_flag_version.Tag = "c5";
            this.cb_flag_version.Text = "نسخه";
            // 
            // cb_flag_user
            // 
            this.cb_flag_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_flag_user.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_flag_user.BackgroundStyle.Class = "";
            this.cb_flag_user.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_flag_user.FocusCuesEnabled = false;
            this.cb_flag_user.Location = new System.Drawing.Point(65, 3);
            this.cb_flag_user.Name = "cb_flag_user";
            this.cb_flag_user.Size = new System.Drawing.Size(56, 18);
            this.cb_flag_user.TabIndex = 421;
            this.cb_flag_user.Tag = "c4";
            this.cb_flag_user.Text = "کاربر";
            // 
            // cb_flag_count
            // 
            this.cb_flag_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_flag_count.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_flag_count.BackgroundStyle.Class = "";
            this.cb_flag_count.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_flag_count.FocusCuesEnabled = false;
            this.cb_flag_count.Location = new System.Drawing.Point(130, 3);
            this.cb_flag_count.Name = "cb_flag_count";
            this.cb_flag_count.Size = new System.Drawing.Size(56, 18);
            this.cb_flag_count.TabIndex = 413;
            this.cb_flag_count.Tag = "c3";
            this.cb_flag_count.Text = "تعداد";
            // 
            // cb_flag_id
            // 
            this.cb_flag_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_flag_id.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_flag_id.BackgroundStyle.Class = "";
            this.cb_flag_id.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_flag_id.FocusCuesEnabled = false;
            this.cb_flag_id.Location = new System.Drawing.Point(192, 3);
            this.cb_flag_id.Name = "cb_flag_id";
            this.cb_flag_id.Size = new System.Drawing.Size(56, 18);
            this.cb_flag_id.TabIndex = 414;
            this.cb_flag_id.Tag = "c2";
            this.cb_flag_id.Text = "شناسه";
            // 
            // cb_flag_category
            // 
            this.cb_flag_category.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_flag_category.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_flag_category.BackgroundStyle.Class = "";
            this.cb_flag_category.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_flag_category.FocusCuesEnabled = false;
            this.cb_flag_category.Location = new System.Drawing.Point(254, 3);
            this.cb_flag_category.Name = "cb_flag_category";
            this.cb_flag_category.Size = new System.Drawing.Size(56, 18);
            this.cb_flag_category.TabIndex = 415;
            this.cb_flag_category.Tag = "c1";
            this.cb_flag_category.Text = "طبقه بندی";
            // 
            // pnl_time
            // 
            this.pnl_time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_time.Controls.Add(this.tb_stime);
            this.pnl_time.Controls.Add(this.tb_etime);
            this.pnl_time.Controls.Add(this.tb_duration);
            this.pnl_time.Location = new System.Drawing.Point(2, 26);
            this.pnl_time.Name = "pnl_time";
            this.pnl_time.Size = new System.Drawing.Size(289, 111);
            this.pnl_time.TabIndex = 428;
            this.pnl_time.Visible = false;
            // 
            // tb_stime
            // 
            this.tb_stime.allow_empty = false;
            this.tb_stime.is_time = true;
            this.tb_stime.show_seconds = false;
            this.tb_stime.hour_type = TI.hour_size.normal;
            this.tb_stime.allow_negative = false;
            this.tb_stime.value = "00:00";
            this.tb_stime.max_length = 5;
            this.tb_stime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_stime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_stime.Location = new System.Drawing.Point(3, 3);
            this.tb_stime.Name = "tb_stime";
            this.tb_stime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_stime.Size = new System.Drawing.Size(152, 20);
            this.tb_stime.TabIndex = 403;
            this.tb_stime.Text = "1392/02/10 10:59";
            this.tb_stime.TextChanged += new System.EventHandler(this.time_TextChanged);
            // 
            // tb_etime
            // 
            this.tb_etime.allow_empty = false;
            this.tb_etime.is_time = true;
            this.tb_etime.show_seconds = false;
            this.tb_etime.hour_type = TI.hour_size.normal;
            this.tb_etime.allow_negative = false;
            this.tb_etime.value = "00:00";
            this.tb_etime.max_length = 5;
            this.tb_etime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_etime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_etime.Location = new System.Drawing.Point(367, 3);
            this.tb_etime.Name = "tb_etime";
            this.tb_etime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_etime.Size = new System.Drawing.Size(250, 20);
            this.tb_etime.TabIndex = 351;
            this.tb_etime.Text = "4004";
            this.tb_etime.TextChanged += new System.EventHandler(this.time_TextChanged);
            // 
            // tb_duration
            // 
            this.tb_duration.allow_empty = false;
            this.tb_duration.is_time = true;
            this.tb_duration.show_seconds = false;
            this.tb_duration.hour_type = TI.hour_size.normal;
            this.tb_duration.allow_negative = false;
            this.tb_duration.value = "00:00";
            this.tb_duration.max_length = 5;
            this.tb_duration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_duration.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_duration.Location = new System.Drawing.Point(3, 3);
            this.tb_duration.Name = "tb_duration";
            this.tb_duration.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_duration.Size = new System.Drawing.Size(358, 20);
            this.tb_duration.TabIndex = 404;
            this.tb_duration.Text = "127.0.0.1";
            // 
            // pnl_value
            // 
            this.pnl_value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_value.Controls.Add(this.tb_value);
            this.pnl_value.Controls.Add(this.tb_value2);
            this.pnl_value.Controls.Add(this.pnl_holiday);
            this.pnl_value.Location = new System.Drawing.Point(0, 0);
            this.pnl_value.Name = "pnl_value";
            this.pnl_value.Size = new System.Drawing.Size(289, 22);
            this.pnl_value.TabIndex = 441;
            this.pnl_value.Visible = false;
            // 
            // tb_value
            // 
            this.tb_value.allow_empty = false;
            this.tb_value.is_time = true;
            this.tb_value.show_seconds = false;
            this.tb_value.hour_type = TI.hour_size.normal;
            this.tb_value.allow_negative = false;
            this.tb_value.value = "00:00";
            this.tb_value.max_length = 5;
            this.tb_value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_value.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_value.Location = new System.Drawing.Point(181, 3);
            this.tb_value.Name = "tb_value";
            this.tb_value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_value.Size = new System.Drawing.Size(140, 20);
            this.tb_value.TabIndex = 403;
            this.tb_value.Text = "1392/02/12 11:00";
            // 
            // tb_value2
            // 
            this.tb_value2.allow_empty = false;
            this.tb_value2.is_time = true;
            this.tb_value2.show_seconds = false;
            this.tb_value2.hour_type = TI.hour_size.normal;
            this.tb_value2.allow_negative = false;
            this.tb_value2.value = "00:00";
            this.tb_value2.max_length = 5;
            this.tb_value2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_value2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_value2.Location = new System.Drawing.Point(183, 3);
            this.tb_value2.Name = "tb_value2";
            this.tb_value2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_value2.Size = new System.Drawing.Size(434, 20);
            this.tb_value2.TabIndex = 405;
            this.tb_value2.Text = "0.0.0.0";
            // 
            // pnl_extra
            // 
            this.pnl_extra.Controls.Add(this.tb_extra2);
            this.pnl_extra.Controls.Add(this.tb_extra1);
            this.pnl_extra.Location = new System.Drawing.Point(12, 38);
            this.pnl_extra.Name = "pnl_extra";
            this.pnl_extra.Size = new System.Drawing.Size(23, 69);
            this.pnl_extra.TabIndex = 434;
            this.pnl_extra.Visible = false;
            // 
            // tb_extra2
            // 
            this.tb_extra2.only_number = false;
            this.tb_extra2.text_align = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_extra2.allow_space = true;
            this.tb_extra2.allow_english = true;
            this.tb_extra2.allow_persian = true;
            this.tb_extra2.allow_symbol = true;
            this.tb_extra2.is_money = false;
            this.tb_extra2.is_phone = false;
            this.tb_extra2.required = false;
            this.tb_extra2.separator = ',';
            this.tb_extra2.min_length = 0;
            this.tb_extra2.select_on_focus = false;
            this.tb_extra2.trim = false;
            this.tb_extra2.value = "";
            this.tb_extra2.max_len = 0;
            this.tb_extra2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_extra2.Location = new System.Drawing.Point(367, 69);
            this.tb_extra2.Name = "tb_extra2";
            this.tb_extra2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_extra2.Size = new System.Drawing.Size(134, 20);
            this.tb_extra2.TabIndex = 54;
            this.tb_extra2.Text = "";
            // 
            // tb_extra1
            // 
            this.tb_extra1.only_number = false;
            this.tb_extra1.text_align = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_extra1.allow_space = true;
            this.tb_extra1.allow_english = true;
            this.tb_extra1.allow_persian = true;
            this.tb_extra1.allow_symbol = true;
            this.tb_extra1.is_money = false;
            this.tb_extra1.is_phone = false;
            this.tb_extra1.required = false;
            this.tb_extra1.separator = ',';
            this.tb_extra1.min_length = 0;
            this.tb_extra1.select_on_focus = false;
            this.tb_extra1.trim = false;
            this.tb_extra1.value = "";
            this.tb_extra1.max_len = 0;
            this.tb_extra1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_extra1.Location = new System.Drawing.Point(434, 57);
            this.tb_extra1.Name = "tb_extra1";
            this.tb_extra1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_extra1.Size = new System.Drawing.Size(67, 20);
            this.tb_extra1.TabIndex = 55;
            this.tb_extra1.Text = "";
            // 
            // tb_title
            // 
            this.tb_title.only_number = false;
            this.tb_title.text_align = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_title.allow_space = true;
            this.tb_title.allow_english = true;
            this.tb_title.allow_persian = true;
            this.tb_title.allow_symbol = true;
            this.tb_title.is_money = false;
            this.tb_title.is_phone = false;
            this.tb_title.required = false;
            this.tb_title.separator = ',';
            this.tb_title.min_length = 0;
            this.tb_title.select_on_focus = false;
            this.tb_title.trim = false;
            this.tb_title.value = "";
            this.tb_title.max_len = 0;
            this.tb_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_title.Location = new System.Drawing.Point(2, 3);
            this.tb_title.Name = "tb_title";
            this.tb_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_title.Size = new System.Drawing.Size(141, 20);
            this.tb_title.TabIndex = 405;
            this.tb_title.Text = "";
            // 
            // cb_type
            // 
            this.cb_type.auto_load = false;
            this.cb_type.allow_empty = false;
            this.cb_type.read_only = false;
            this.cb_type.filterable = false;
            this.cb_type.drop_width = 150;
            this.cb_type.required = false;
            this.cb_type.type = CB._type.normal;
            this.cb_type.source = null;
            this.cb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cb_type.Location = new System.Drawing.Point(3, 3);
            this.cb_type.Name = "cb_type";
            this.cb_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_type.Size = new System.Drawing.Size(111, 21);
            this.cb_type.TabIndex = 50;
            this.cb_type.Text = "-";
            this.cb_type.changed += new System.EventHandler<CB._EventArgs>(this.cb_type_changed);
            // 
            // tb_edate
            // 
            this.tb_edate.show_time = false;
            this.tb_edate.is_jalali = true;
            this.tb_edate.min_year = 1300;
            this.tb_edate.allow_empty = false;
            this.tb_edate.format = "yyyy/MM/dd";
            this.tb_edate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_edate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_edate.Location = new System.Drawing.Point(3, 2);
            this.tb_edate.Name = "tb_edate";
            this.tb_edate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_edate.Size = new System.Drawing.Size(100, 20);
            this.tb_edate.TabIndex = 1;
            this.tb_edate.Text = "";
            // 
            // tb_sdate
            // 
            this.tb_sdate.show_time = false;
            this.tb_sdate.is_jalali = true;
            this.tb_sdate.min_year = 1300;
            this.tb_sdate.allow_empty = false;
            this.tb_sdate.format = "yyyy/MM/dd";
            this.tb_sdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sdate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sdate.Location = new System.Drawing.Point(367, 69);
            this.tb_sdate.Name = "tb_sdate";
            this.tb_sdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_sdate.Size = new System.Drawing.Size(100, 20);
            this.tb_sdate.TabIndex = 54;
            this.tb_sdate.Text = "";
            // 
            // cb_active
            // 
            this.cb_active.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_active.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_active.BackgroundStyle.Class = "";
            this.cb_active.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_active.FocusCuesEnabled = false;
            this.cb_active.Location = new System.Drawing.Point(578, 27);
            this.cb_active.Name = "cb_active";
            this.cb_active.Size = new System.Drawing.Size(56, 18);
            this.cb_active.TabIndex = 403;
            this.cb_active.Tag = "c1";
            this.cb_active.Text = "تعداد |";
            // 
            // uctr_exp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbl_help);
            this.Controls.Add(this.cb_active);
            this.Controls.Add(this.flp_main);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.cb_type);
            this.Controls.Add(this.tb_edate);
            this.Controls.Add(this.tb_sdate);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "uctr_exp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(300, 220);
            this.pnl_holiday.ResumeLayout(false);
            this.flp_main.ResumeLayout(false);
            this.pnl_value_list.ResumeLayout(false);
            this.pnl_flags.ResumeLayout(false);
            this.pnl_time.ResumeLayout(false);
            this.pnl_value.ResumeLayout(false);
            this.pnl_extra.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.LabelX lbl_help;
        private TI tb_value2;
        private TI tb_duration;
        private TI tb_etime;
        private CB cb_type;
        private TB tb_title;
        private CAL tb_edate;
        private System.Windows.Forms.Panel pnl_holiday;
        private DevComponents.DotNetBar.LabelX lbl_holiday;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_holiday_salary;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_holiday_hours;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_holiday_work;
        private TI tb_stime;
        private TI tb_value;
        public CAL tb_sdate;
        private CB cb_value;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_option1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_option2;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_option3;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_option4;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_option5;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private System.Windows.Forms.FlowLayoutPanel flp_main;
        private System.Windows.Forms.Panel pnl_value_list;
        private System.Windows.Forms.Panel pnl_time;
        private System.Windows.Forms.Panel pnl_value;
        private System.Windows.Forms.Panel pnl_flags;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_flag_proposal;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_flag_coop;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_flag_tender;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_flag_version;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_flag_user;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_flag_count;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_flag_id;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_flag_category;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_active;
        private System.Windows.Forms.Panel pnl_extra;
        private TB tb_extra2;
        private TB tb_extra1;
    }
}
