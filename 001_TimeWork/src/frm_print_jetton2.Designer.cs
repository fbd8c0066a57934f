using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
    partial class frm_print_jetton2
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            btn_print = new ToolStripButton();
            chk_show_list = new CheckBoxX();
            chk_default_printer = new CheckBoxX();
            cmb_list = new ComboBox();
            lbl_list = new DevComponents.DotNetBar.LabelX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            dgv_jetton_list = new DataGridView();
            col_print = new DataGridViewCheckBoxColumn();
            col_date = new DataGridViewTextBoxColumn();
            col_day = new DataGridViewTextBoxColumn();
            col_count = new DataGridViewTextBoxColumn();
            lastCaption = new DataGridViewTextBoxColumn();
            checkBoxX1 = new CheckBoxX();
            dgv_list = new user_control.DGV();
            cmb_printer = new ComboBox();
            tb_input = new TB();
            cal_from = new CAL();
            cal_to = new CAL();
            lbl_printer = new DevComponents.DotNetBar.LabelX();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            cb_company = new CB();
            toolStrip1.SuspendLayout();
            panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_jetton_list)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                btn_print });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "bwtfbbtg4z2xg1pb5t11tp2n3x4ee9mbarb9q47qmp6v2izisdlof80m69du";
            toolStrip1.Size = new Size(800, 39);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "bwtfbbtg4z2xg1pb5t11tp2n3x4ee9mbarb9q47qmp6v2izisdlof80m69du";
            // 
            // btn_print
            // 
            btn_print.Image = Properties.Resources.print;
            btn_print.ImageScaling = ToolStripItemImageScaling.None;
            btn_print.ImageTransparentColor = Color.Magenta;
            btn_print.Name = "p6bh7jsbp5z6qx1fi2l4c9jj68xh18w6uafgk3tghxa3hawm8tzmmk55fm";
            btn_print.Size = new Size(70, 36);
            btn_print.Text = "";
            btn_print.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_print.Click += new System.EventHandler(btn_print_Click);
            // 
            // chk_show_list
            // 
            chk_show_list.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chk_show_list.BackColor = Color.Transparent;
            chk_show_list.BackgroundStyle.Class = "";
            chk_show_list.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chk_show_list.FocusCuesEnabled = false;
            chk_show_list.Location = new Point(560, 380);
            chk_show_list.Name = "chk_show_list";
            chk_show_list.Size = new Size(170, 24);
            chk_show_list.TabIndex = 6;
            chk_show_list.Text = "";
            chk_show_list.CheckedChanged += new System.EventHandler(chk_show_list_CheckedChanged);
            // 
            // chk_default_printer
            // 
            chk_default_printer.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            chk_default_printer.BackColor = Color.Transparent;
            chk_default_printer.BackgroundStyle.Class = "";
            chk_default_printer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chk_default_printer.FocusCuesEnabled = false;
            chk_default_printer.Location = new Point(560, 550);
            chk_default_printer.Name = "chk_default_printer";
            chk_default_printer.Size = new Size(170, 24);
            chk_default_printer.TabIndex = 7;
            chk_default_printer.Text = "";
            chk_default_printer.CheckedChanged += new System.EventHandler(chk_default_printer_CheckedChanged);
            // 
            // cmb_list
            // 
            cmb_list.Anchor = AnchorStyles.Bottom | AnchorStyles.Left
                                                | AnchorStyles.Right;
            cmb_list.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_list.FormattingEnabled = true;
            cmb_list.Location = new Point(504, 528);
            cmb_list.Name = "l6hdu4u5qbkzxrntvjt2eqfgkkrmgb11mhshia2wwbcrza93fya95x6rz2vr";
            cmb_list.Size = new Size(231, 24);
            cmb_list.TabIndex = 15;
            cmb_list.Visible = false;
            // 
            // lbl_list
            // 
            lbl_list.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_list.BackColor = Color.Transparent;
            lbl_list.BackgroundStyle.Class = "";
            lbl_list.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_list.Location = new Point(175, 416);
            lbl_list.Margin = new Padding(4);
            lbl_list.Name = "hl8gi6tb4qaemjl8j8q7c2b8jr8lr2kfyxusyugasafvcbvvw7mcstfj8rm8";
            lbl_list.Size = new Size(83, 25);
            lbl_list.TabIndex = 16;
            lbl_list.Text = "تا تاریخ";
            lbl_list.Visible = false;
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = Color.Transparent;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(cb_company);
            panelEx1.Controls.Add(dgv_jetton_list);
            panelEx1.Controls.Add(checkBoxX1);
            panelEx1.Controls.Add(chk_show_list);
            panelEx1.Controls.Add(dgv_list);
            panelEx1.Controls.Add(cmb_printer);
            panelEx1.Controls.Add(cmb_list);
            panelEx1.Controls.Add(chk_default_printer);
            panelEx1.Controls.Add(tb_input);
            panelEx1.Controls.Add(cal_from);
            panelEx1.Controls.Add(cal_to);
            panelEx1.Controls.Add(lbl_printer);
            panelEx1.Controls.Add(lbl_list);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(12, 87);
            panelEx1.Name = "plswnw3dqdr1ithn6y4tobvmaivlbtn9z4lanyraeewgmonf1q4ruooljf7kh72";
            panelEx1.Size = new Size(745, 584);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.Color = SystemColors.Control;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 1;
            panelEx1.Text = "";
            // 
            // dgv_jetton_list
            // 
            dgv_jetton_list.AllowUserToAddRows = false;
            dgv_jetton_list.AllowUserToResizeColumns = false;
            dgv_jetton_list.AllowUserToResizeRows = false;
            dgv_jetton_list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                                                | AnchorStyles.Left | AnchorStyles.Right;
            dgv_jetton_list.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_jetton_list.BackgroundColor = SystemColors.Control;
            dgv_jetton_list.BorderStyle = BorderStyle.None;
            dgv_jetton_list.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_jetton_list.Columns.AddRange(new DataGridViewColumn[]
            {
                col_print,
                col_date,
                col_day,
                col_count,
                lastCaption});
            dgv_jetton_list.Location = new Point(21, 22);
            dgv_jetton_list.Name = "hj1susu4hxeaceifclmhzhyjmd1pkffgsk5uy5iqmfutispcrh2beb1fkg3o41";
            dgv_jetton_list.RowHeadersVisible = false;
            dgv_jetton_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_jetton_list.Size = new Size(635, 349);
            dgv_jetton_list.TabIndex = 10;
            // 
            // col_print
            // 
            col_print.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_print.FillWeight = 50.80711F;
            col_print.HeaderText = "چاپ";
            col_print.Name = "9da0146c-4799-4dbf-a89c-0dcd8cbc5042";
            col_print.Width = 40;
            // 
            // col_date
            // 
            col_date.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_date.FillWeight = 50.80711F;
            col_date.HeaderText = "شماره پرسنلی";
            col_date.Name = "1e1693d8-9a0d-4058-afa2-23a4c0646c8a";
            col_date.ReadOnly = true;
            col_date.SortMode = DataGridViewColumnSortMode.NotSortable;
            col_date.Width = 100;
            // 
            // col_day
            // 
            col_day.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col_day.HeaderText = "نام و نام خانوادگی";
            col_day.Name = "1e643384-5f4f-45c0-a401-d6cf932006f5";
            col_day.ReadOnly = true;
            // 
            // col_count
            // 
            col_count.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_count.FillWeight = 50.80711F;
            col_count.HeaderText = "تاریخ صدور";
            col_count.Name = "07ef3a0b-6146-4ca7-88f9-58913077da5e";
            col_count.Width = 80;
            // 
            // lastCaption
            // 
            lastCaption.HeaderText = "یادداشت چاپ";
            lastCaption.Name = "652e9ad3-0797-4c22-8785-c7f8a9ca1948";
            // 
            // checkBoxX1
            // 
            checkBoxX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBoxX1.BackColor = Color.Transparent;
            checkBoxX1.BackgroundStyle.Class = "";
            checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX1.FocusCuesEnabled = false;
            checkBoxX1.Location = new Point(560, 410);
            checkBoxX1.Name = "checkBoxX1";
            checkBoxX1.Size = new Size(170, 24);
            checkBoxX1.TabIndex = 8;
            checkBoxX1.Text = "";
            // 
            // dgv_list
            // 
            dgv_list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                                                | AnchorStyles.Left | AnchorStyles.Right;
            dgv_list.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dgv_list.Location = new Point(2, 0);
            dgv_list.Name = "fsoaha6ja3qigxp1bn6glk181bcgm7e7zd9gpxu7zsj2x1eoku0khrjfh9tz";
            dgv_list.RowHeadersWidth = 82;
            dgv_list.RightToLeft = RightToLeft.Yes;
            dgv_list.Size = new Size(658, 381);
            dgv_list.TabIndex = 11;
            // 
            // cmb_printer
            // 
            cmb_printer.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmb_printer.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_printer.FormattingEnabled = true;
            cmb_printer.Location = new Point(352, 581);
            cmb_printer.Name = "f5mb4d0020i3gg81xnnt3w8k4rq9iuve1a911tp5egcdgaclk52a67h12cxn";
            cmb_printer.Size = new Size(370, 26);
            cmb_printer.TabIndex = 12;
            // 
            // tb_input
            // 
            tb_input._allow_empty = true;
            tb_input._align = HorizontalAlignment.Center;
            tb_input._is_number = true;
            tb_input._is_decimal = false;
            tb_input._is_money = false;
            tb_input._is_date = false;
            tb_input._is_time = false;
            tb_input._is_english = false;
            tb_input._is_password = false;
            tb_input._password_char = '\0';
            tb_input._max_length = 0;
            tb_input._select_all_on_focus = true;
            tb_input._enter_as_tab = true;
            tb_input._default_text = "";
            tb_input._decimal_places = 0;
            tb_input.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            tb_input.BackColor = Color.Transparent;
            tb_input.Font = new Font("B Nazanin", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tb_input.Location = new Point(48, 408);
            tb_input.Name = "tvbsmhn1q10f2wh6nltfd102f14wd2sxmp3gx84bdalrbrt3njakjn641v61";
            tb_input.RightToLeft = RightToLeft.Yes;
            tb_input.Size = new Size(122, 37);
            tb_input.TabIndex = 13;
            tb_input.Text = "";
            // 
            // cal_from
            // 
            cal_from._auto_close = true;
            cal_from._show_holidays = true;
            cal_from._year_range = 10;
            cal_from._show_today = true;
            cal_from.Value = "";
            cal_from.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cal_from.BackColor = Color.Transparent;
            cal_from.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cal_from.Location = new Point(14, 408);
            cal_from.Name = "lep49e4dav565hu4w6y9y4tr6bkhsp0sge1jgg3yhs67svz9pulf25pv8nmo";
            cal_from.RightToLeft = RightToLeft.Yes;
            cal_from.Size = new Size(32, 37);
            cal_from.TabIndex = 14;
            cal_from.Text = "";
            cal_from.ValueChanged += new System.EventHandler<CAL._EventArgs>(cal_from_ValueChanged);
            // 
            // cal_to
            // 
            cal_to._auto_close = true;
            cal_to._show_holidays = true;
            cal_to._year_range = 10;
            cal_to._show_today = true;
            cal_to.Value = "";
            cal_to.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cal_to.BackColor = Color.Transparent;
            cal_to.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cal_to.Location = new Point(216, 408);
            cal_to.Name = "byl3opv1svmq2urlej5b8jw56ndqkaelvf6urw3uqutj4vuddd8f557a600c";
            cal_to.RightToLeft = RightToLeft.Yes;
            cal_to.Size = new Size(32, 37);
            cal_to.TabIndex = 14;
            cal_to.Text = "";
            cal_to.ValueChanged += new System.EventHandler<CAL._EventArgs>(cal_to_ValueChanged);
            // 
            // lbl_printer
            // 
            lbl_printer.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_printer.BackColor = Color.Transparent;
            lbl_printer.BackgroundStyle.Class = "";
            lbl_printer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_printer.Location = new Point(719, 583);
            lbl_printer.Margin = new Padding(4);
            lbl_printer.Name = "er4syyuuy30gwnrrfp8p67y55owwsg21y3ehx7h3te1xmkk39";
            lbl_printer.Size = new Size(28, 18);
            lbl_printer.TabIndex = 17;
            lbl_printer.Text = "";
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.FillWeight = 50.80711F;
            dataGridViewTextBoxColumn1.HeaderText = "شماره پرسنلی";
            dataGridViewTextBoxColumn1.Name = "cf721e41-1d28-4672-877a-c55bde0343fc";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewTextBoxColumn2.FillWeight = 50.80711F;
            dataGridViewTextBoxColumn2.HeaderText = "نام و نام خانوادگی";
            dataGridViewTextBoxColumn2.Name = "eaf89092-a2dd-46b9-ca48-d3d3123cbe87";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewTextBoxColumn3.HeaderText = "شماره ثبت";
            dataGridViewTextBoxColumn3.Name = "6b05042c-6c1a-4456-ae9d-35e36ec7935d";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 100;
            // 
            // cb_company
            // 
            cb_company.AcceptsAlt = true;
            cb_company.AllowDrop = true;
            cb_company._allow_empty = false;
            cb_company._auto_select = true;
            cb_company._column_count = 1;
            cb_company._multi = false;
            cb_company._kind = CB._type.combo;
            cb_company.ContextMenuStrip = null;
            cb_company.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cb_company.Location = new Point(251, 60);
            cb_company.Name = "cwlmalmu3a5p3pkwe99616017x4h58b44qz3c2avqf3oauayo3615lukjm777n1";
            cb_company.RightToLeft = RightToLeft.Yes;
            cb_company.Size = new Size(121, 20);
            cb_company.TabIndex = 9;
            cb_company.Text = "";
            // 
            // frm_print_jetton2
            // 
            AutoScaleMode = AutoScaleMode.Dpi;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(800, 475);
            Controls.Add(panelEx1);
            Controls.Add(toolStrip1);
            Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_print_jetton2";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += new System.EventHandler(frm_print_jetton_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgv_jetton_list)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton btn_print;
        private CheckBoxX chk_show_list;
        private CheckBoxX chk_default_printer;
        private CAL cal_to;
        private CAL cal_from;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ComboBox cmb_list;
        private TB tb_input;
        private DevComponents.DotNetBar.LabelX lbl_list;
        private TimeWork.user_control.DGV dgv_list;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private CheckBoxX checkBoxX1;
        private ComboBox cmb_printer;
        private DevComponents.DotNetBar.LabelX lbl_printer;
        private DataGridView dgv_jetton_list;
        private DataGridViewCheckBoxColumn col_print;
        private DataGridViewTextBoxColumn col_date;
        private DataGridViewTextBoxColumn col_day;
        private DataGridViewTextBoxColumn col_count;
        private DataGridViewTextBoxColumn lastCaption;
        private CB cb_company;
    }
}
