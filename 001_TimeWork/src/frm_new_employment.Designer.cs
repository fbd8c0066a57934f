namespace TimeWork
{
    public partial class frm_new_employment : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent( )
        {
            this.btn_image1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_image2 = new DevComponents.DotNetBar.ButtonX();
            this.pnl_main = new DevComponents.DotNetBar.PanelEx();
            this.cb_language = new System.Windows.Forms.ComboBox();
            this.cb_access_level = new System.Windows.Forms.ComboBox();
            this.btnTaskWork = new DevComponents.DotNetBar.ButtonX();
            this.cb_stype = new System.Windows.Forms.ComboBox();
            this.lb_card = new DevComponents.DotNetBar.LabelX();
            this.lb_language = new DevComponents.DotNetBar.LabelX();
            this.lb_access_level = new DevComponents.DotNetBar.LabelX();
            this.lb_stype = new DevComponents.DotNetBar.LabelX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txt_card_no = new TimeWork.TI();
            this.txt_id_shenas = new TimeWork.TI();
            this.txt_fatherFirstName = new TimeWork.TI();
            this.cb_active = new TimeWork.CHB();
            this.cb_card_only = new TimeWork.CHB();
            this.cb_card = new TimeWork.CHB();
            this.txt_comment = new TimeWork.TI();
            this.txt_metal_no = new TimeWork.TI();
            this.txt_lastname = new TimeWork.TI();
            this.txt_code = new TimeWork.TB();
            this.txt_firstname = new TimeWork.TI();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_image1
            // 
            this.btn_image1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_image1.BackColor = System.Drawing.Color.Transparent;
            this.btn_image1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_image1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_image1.FocusCuesEnabled = false;
            this.btn_image1.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btn_image1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_image1.Location = new System.Drawing.Point(8, 340);
            this.btn_image1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btn_image1.Name = "btn_image1";
            this.btn_image1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_image1.Size = new System.Drawing.Size(40, 40);
            this.btn_image1.TabIndex = 25;
            this.btn_image1.TabStop = false;
            this.btn_image1.Tooltip = "راهنما";
            // 
            // btn_image2
            // 
            this.btn_image2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_image2.BackColor = System.Drawing.Color.Transparent;
            this.btn_image2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_image2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_image2.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btn_image2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_image2.Location = new System.Drawing.Point(54, 340);
            this.btn_image2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btn_image2.Name = "btn_image2";
            this.btn_image2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_image2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.btn_image2.Size = new System.Drawing.Size(40, 40);
            this.btn_image2.TabIndex = 26;
            this.btn_image2.TabStop = false;
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_main.Controls.Add(this.txt_card_no);
            this.pnl_main.Controls.Add(this.txt_id_shenas);
            this.pnl_main.Controls.Add(this.txt_fatherFirstName);
            this.pnl_main.Controls.Add(this.cb_active);
            this.pnl_main.Controls.Add(this.cb_card_only);
            this.pnl_main.Controls.Add(this.cb_card);
            this.pnl_main.Controls.Add(this.cb_language);
            this.pnl_main.Controls.Add(this.cb_access_level);
            this.pnl_main.Controls.Add(this.btnTaskWork);
            this.pnl_main.Controls.Add(this.cb_stype);
            this.pnl_main.Controls.Add(this.txt_comment);
            this.pnl_main.Controls.Add(this.txt_metal_no);
            this.pnl_main.Controls.Add(this.lb_card);
            this.pnl_main.Controls.Add(this.lb_language);
            this.pnl_main.Controls.Add(this.lb_access_level);
            this.pnl_main.Controls.Add(this.txt_lastname);
            this.pnl_main.Controls.Add(this.lb_stype);
            this.pnl_main.Controls.Add(this.txt_code);
            this.pnl_main.Controls.Add(this.txt_firstname);
            this.pnl_main.Location = new System.Drawing.Point(8, 8);
            this.pnl_main.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(544, 322);
            this.pnl_main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_main.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.pnl_main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_main.Style.GradientAngle = 90;
            this.pnl_main.TabIndex = 0;
            // 
            // cb_language
            // 
            this.cb_language.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_language.FormattingEnabled = true;
            this.cb_language.Items.AddRange(new object[] {
            "فارسی",
            "انگلیسی"});
            this.cb_language.Location = new System.Drawing.Point(14, 150);
            this.cb_language.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cb_language.Name = "cb_language";
            this.cb_language.Size = new System.Drawing.Size(170, 24);
            this.cb_language.TabIndex = 10;
            this.cb_language.Visible = false;
            // 
            // cb_access_level
            // 
            this.cb_access_level.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_access_level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_access_level.FormattingEnabled = true;
            this.cb_access_level.Location = new System.Drawing.Point(280, 150);
            this.cb_access_level.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cb_access_level.Name = "cb_access_level";
            this.cb_access_level.Size = new System.Drawing.Size(155, 24);
            this.cb_access_level.TabIndex = 9;
            this.cb_access_level.SelectedIndexChanged += new System.EventHandler(this.cb_access_level_SelectedIndexChanged);
            // 
            // btnTaskWork
            // 
            this.btnTaskWork.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTaskWork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTaskWork.BackColor = System.Drawing.Color.Transparent;
            this.btnTaskWork.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTaskWork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTaskWork.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnTaskWork.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnTaskWork.Location = new System.Drawing.Point(14, 113);
            this.btnTaskWork.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btnTaskWork.Name = "btnTaskWork";
            this.btnTaskWork.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnTaskWork.Size = new System.Drawing.Size(160, 28);
            this.btnTaskWork.TabIndex = 8;
            this.btnTaskWork.Text = "کارکرد";
            this.btnTaskWork.Click += new System.EventHandler(this.taskwork_Click);
            // 
            // cb_stype
            // 
            this.cb_stype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_stype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_stype.FormattingEnabled = true;
            this.cb_stype.Items.AddRange(new object[] {
            "ساعتی",
            "روزانه",
            "کارکردی"});
            this.cb_stype.Location = new System.Drawing.Point(280, 115);
            this.cb_stype.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cb_stype.Name = "cb_stype";
            this.cb_stype.Size = new System.Drawing.Size(155, 24);
            this.cb_stype.TabIndex = 7;
            this.cb_stype.SelectedIndexChanged += new System.EventHandler(this.stype_change);
            // 
            // lb_card
            // 
            this.lb_card.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_card.BackgroundStyle.Class = "";
            this.lb_card.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_card.Location = new System.Drawing.Point(14, 185);
            this.lb_card.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lb_card.Name = "lb_card";
            this.lb_card.Size = new System.Drawing.Size(516, 23);
            this.lb_card.TabIndex = 11;
            this.lb_card.Text = "اطلاعات کارت";
            // 
            // lb_language
            // 
            this.lb_language.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_language.BackgroundStyle.Class = "";
            this.lb_language.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_language.Location = new System.Drawing.Point(190, 150);
            this.lb_language.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lb_language.Name = "lb_language";
            this.lb_language.Size = new System.Drawing.Size(80, 23);
            this.lb_language.TabIndex = 30;
            this.lb_language.Text = "زبان پیشفرض";
            this.lb_language.Visible = false;
            // 
            // lb_access_level
            // 
            this.lb_access_level.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_access_level.BackgroundStyle.Class = "";
            this.lb_access_level.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_access_level.Location = new System.Drawing.Point(440, 150);
            this.lb_access_level.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lb_access_level.Name = "lb_access_level";
            this.lb_access_level.Size = new System.Drawing.Size(90, 23);
            this.lb_access_level.TabIndex = 31;
            this.lb_access_level.Text = "سطح دسترسی";
            // 
            // lb_stype
            // 
            this.lb_stype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_stype.BackgroundStyle.Class = "";
            this.lb_stype.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_stype.Location = new System.Drawing.Point(440, 115);
            this.lb_stype.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lb_stype.Name = "lb_stype";
            this.lb_stype.Size = new System.Drawing.Size(90, 23);
            this.lb_stype.TabIndex = 32;
            this.lb_stype.Text = "نوع استخدام";
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = TimeWork.Properties.Resources.Button_32_Blue_Arrow_Left;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnExit.Location = new System.Drawing.Point(282, 340);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnExit.Size = new System.Drawing.Size(124, 40);
            this.btnExit.TabIndex = 24;
            this.btnExit.Text = "انصراف";
            this.btnExit.Click += new System.EventHandler(this.exit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = TimeWork.Properties.Resources.save_32;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSave.Location = new System.Drawing.Point(412, 340);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnSave.Size = new System.Drawing.Size(124, 40);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.save_Click);
            // 
            // txt_card_no
            // 
            this.txt_card_no._numeric = true;
            this.txt_card_no._comma = false;
            this.txt_card_no._allow_negative = false;
            this.txt_card_no._hour = TimeWork.TI.hour_size.none;
            this.txt_card_no._required = true;
            this.txt_card_no._value = "";
            this.txt_card_no._max = 10;
            this.txt_card_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_card_no.BackColor = System.Drawing.Color.Transparent;
            this.txt_card_no.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_card_no.Location = new System.Drawing.Point(280, 215);
            this.txt_card_no.Name = "txt_card_no";
            this.txt_card_no.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_card_no.Size = new System.Drawing.Size(250, 28);
            this.txt_card_no.TabIndex = 12;
            this.txt_card_no.Text = "شماره کارت";
            // 
            // txt_id_shenas
            // 
            this.txt_id_shenas._numeric = false;
            this.txt_id_shenas._comma = false;
            this.txt_id_shenas._allow_negative = false;
            this.txt_id_shenas._hour = TimeWork.TI.hour_size.none;
            this.txt_id_shenas._required = false;
            this.txt_id_shenas._value = "";
            this.txt_id_shenas._max = 20;
            this.txt_id_shenas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_id_shenas.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_id_shenas.Location = new System.Drawing.Point(14, 80);
            this.txt_id_shenas.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txt_id_shenas.Name = "txt_id_shenas";
            this.txt_id_shenas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_id_shenas.Size = new System.Drawing.Size(250, 28);
            this.txt_id_shenas.TabIndex = 6;
            this.txt_id_shenas.Text = "شماره شناسنامه";
            // 
            // txt_fatherFirstName
            // 
            this.txt_fatherFirstName._numeric = false;
            this.txt_fatherFirstName._comma = false;
            this.txt_fatherFirstName._allow_negative = false;
            this.txt_fatherFirstName._hour = TimeWork.TI.hour_size.none;
            this.txt_fatherFirstName._required = false;
            this.txt_fatherFirstName._value = "";
            this.txt_fatherFirstName._max = 50;
            this.txt_fatherFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_fatherFirstName.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_fatherFirstName.Location = new System.Drawing.Point(280, 80);
            this.txt_fatherFirstName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txt_fatherFirstName.Name = "txt_fatherFirstName";
            this.txt_fatherFirstName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_fatherFirstName.Size = new System.Drawing.Size(250, 28);
            this.txt_fatherFirstName.TabIndex = 5;
            this.txt_fatherFirstName.Text = "نام پدر";
            // 
            // cb_active
            // 
            this.cb_active.Checked = true;
            this.cb_active._corner = 4;
            this.cb_active._value = "0";
            this.cb_active._animate = false;
            this.cb_active._rtl = true;
            this.cb_active._show_text = true;
            this.cb_active.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_active.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cb_active.Location = new System.Drawing.Point(14, 250);
            this.cb_active.Name = "cb_active";
            this.cb_active.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_active.Size = new System.Drawing.Size(100, 26);
            this.cb_active.TabIndex = 17;
            this.cb_active.Text = "فعال";
            // 
            // cb_card_only
            // 
            this.cb_card_only.Checked = false;
            this.cb_card_only._corner = 4;
            this.cb_card_only._value = "0";
            this.cb_card_only._animate = false;
            this.cb_card_only._rtl = true;
            this.cb_card_only._show_text = true;
            this.cb_card_only.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_card_only.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cb_card_only.Location = new System.Drawing.Point(320, 250);
            this.cb_card_only.Name = "cb_card_only";
            this.cb_card_only.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_card_only.Size = new System.Drawing.Size(100, 26);
            this.cb_card_only.TabIndex = 16;
            this.cb_card_only.Text = "فقط کارت";
            this.cb_card_only.Visible = false;
            // 
            // cb_card
            // 
            this.cb_card.Checked = false;
            this.cb_card._corner = 4;
            this.cb_card._value = "0";
            this.cb_card._animate = false;
            this.cb_card._rtl = true;
            this.cb_card._show_text = true;
            this.cb_card.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_card.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cb_card.Location = new System.Drawing.Point(430, 250);
            this.cb_card.Name = "cb_card";
            this.cb_card.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_card.Size = new System.Drawing.Size(100, 26);
            this.cb_card.TabIndex = 15;
            this.cb_card.Text = "کارت";
            this.cb_card.CheckedChanged += new System.EventHandler<TimeWork.CHB._EventArgs>(this.cb_card_CheckedChanged);
            // 
            // txt_comment
            // 
            this.txt_comment._numeric = false;
            this.txt_comment._comma = false;
            this.txt_comment._allow_negative = false;
            this.txt_comment._hour = TimeWork.TI.hour_size.none;
            this.txt_comment._required = false;
            this.txt_comment._value = "";
            this.txt_comment._max = 200;
            this.txt_comment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_comment.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_comment.Location = new System.Drawing.Point(14, 285);
            this.txt_comment.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txt_comment.Name = "txt_comment";
            this.txt_comment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_comment.Size = new System.Drawing.Size(516, 28);
            this.txt_comment.TabIndex = 18;
            this.txt_comment.Text = "توضیحات";
            // 
            // txt_metal_no
            // 
            this.txt_metal_no._numeric = true;
            this.txt_metal_no._comma = false;
            this.txt_metal_no._allow_negative = false;
            this.txt_metal_no._hour = TimeWork.TI.hour_size.none;
            this.txt_metal_no._required = false;
            this.txt_metal_no._value = "";
            this.txt_metal_no._max = 10;
            this.txt_metal_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_metal_no.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_metal_no.Location = new System.Drawing.Point(14, 215);
            this.txt_metal_no.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txt_metal_no.Name = "txt_metal_no";
            this.txt_metal_no.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_metal_no.Size = new System.Drawing.Size(250, 28);
            this.txt_metal_no.TabIndex = 13;
            this.txt_metal_no.Text = "شماره فلزی";
            // 
            // txt_lastname
            // 
            this.txt_lastname._numeric = false;
            this.txt_lastname._comma = false;
            this.txt_lastname._allow_negative = false;
            this.txt_lastname._hour = TimeWork.TI.hour_size.none;
            this.txt_lastname._required = true;
            this.txt_lastname._value = "";
            this.txt_lastname._max = 50;
            this.txt_lastname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_lastname.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_lastname.Location = new System.Drawing.Point(14, 45);
            this.txt_lastname.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txt_lastname.Name = "txt_lastname";
            this.txt_lastname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_lastname.Size = new System.Drawing.Size(250, 28);
            this.txt_lastname.TabIndex = 4;
            this.txt_lastname.Text = "نام خانوادگی";
            // 
            // txt_code
            // 
            this.txt_code._numeric = true;
            this.txt_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_code._auto_zero = true;
            this.txt_code._allow_negative = false;
            this.txt_code._comma = false;
            this.txt_code._float = false;
            this.txt_code._required = true;
            this.txt_code._trim = true;
            this.txt_code._select_all = true;
            this.txt_code.PasswordChar = '\0';
            this.txt_code.MaxLength = 8;
            this.txt_code._enter_tab = true;
            this.txt_code._beep = false;
            this.txt_code._value = "";
            this.txt_code._zero_count = 8;
            this.txt_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_code.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_code.Location = new System.Drawing.Point(280, 10);
            this.txt_code.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txt_code.Name = "txt_code";
            this.txt_code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_code.Size = new System.Drawing.Size(250, 28);
            this.txt_code.TabIndex = 1;
            this.txt_code.Text = "00000009";
            // 
            // txt_firstname
            // 
            this.txt_firstname._numeric = false;
            this.txt_firstname._comma = false;
            this.txt_firstname._allow_negative = false;
            this.txt_firstname._hour = TimeWork.TI.hour_size.none;
            this.txt_firstname._required = true;
            this.txt_firstname._value = "";
            this.txt_firstname._max = 50;
            this.txt_firstname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_firstname.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_firstname.Location = new System.Drawing.Point(280, 45);
            this.txt_firstname.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txt_firstname.Name = "txt_firstname";
            this.txt_firstname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_firstname.Size = new System.Drawing.Size(250, 28);
            this.txt_firstname.TabIndex = 3;
            this.txt_firstname.Text = "نام";
            // 
            // frm_new_employment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(560, 390);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btn_image1);
            this.Controls.Add(this.btn_image2);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("B Mitra Bold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.MaximizeBox = false;
            this.Name = "frm_new_employment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات ثبت نام";
            this.Load += new System.EventHandler(this.formload);
            this.pnl_main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Controls

        private DevComponents.DotNetBar.ButtonX btn_image1;
        private DevComponents.DotNetBar.ButtonX btn_image2;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.PanelEx pnl_main;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private TimeWork.TB txt_code;
        private TimeWork.TI txt_comment;
        private TimeWork.TI txt_metal_no;
        private TimeWork.TI txt_lastname;
        private DevComponents.DotNetBar.LabelX lb_stype;
        private TimeWork.TI txt_firstname;
        private System.Windows.Forms.ComboBox cb_stype;
        private TimeWork.CHB cb_card;
        private System.Windows.Forms.ComboBox cb_access_level;
        private DevComponents.DotNetBar.LabelX lb_access_level;
        private DevComponents.DotNetBar.ButtonX btnTaskWork;
        private TimeWork.TI txt_id_shenas;
        private TimeWork.TI txt_fatherFirstName;
        private TimeWork.CHB cb_card_only;
        private System.Windows.Forms.ComboBox cb_language;
        private DevComponents.DotNetBar.LabelX lb_language;
        private TimeWork.TI txt_card_no;
        private DevComponents.DotNetBar.LabelX lb_card;
        private TimeWork.CHB cb_active;

        #endregion
    }
}
