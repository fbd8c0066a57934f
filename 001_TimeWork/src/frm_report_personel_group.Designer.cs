using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace TimeWork
{
    public partial class frm_report_personel_group : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox gb_filter;
        private ToolStrip toolStripMain;
        private ToolStripButton toolStripButton_left;
        private ToolStripButton toolStripButton_center;
        private ToolStripButton toolStripButton_right;
        private PanelEx panelEx3;
        private DataGridView dataGridView;
        private ButtonX btn_check_all;
        private ButtonX btn_uncheck_all;
        private ButtonX btn_close;
        private uctr_report_range uctr_report_range;
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn userid;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn user_name;
        private DataGridViewTextBoxColumn First_name;
        private DataGridViewTextBoxColumn personel_group_name;
        private DataGridViewTextBoxColumn sick_remaining;
        private DataGridViewTextBoxColumn ezafe_remaining;
        private DataGridViewTextBoxColumn month_remaining;
        private DataGridViewTextBoxColumn daily_absence_remaining;
        private DataGridViewCheckBoxColumn chk_2;
        private DataGridViewTextBoxColumn userid_2;
        private DataGridViewTextBoxColumn user_name_2;
        private DataGridViewTextBoxColumn First_name_2;
        private DataGridViewTextBoxColumn personel_group_name_2;
        private DataGridViewTextBoxColumn sick_remaining_2;
        private DataGridViewTextBoxColumn ezafe_remaining_2;
        private DataGridViewTextBoxColumn month_remaining_2;
        private DataGridViewTextBoxColumn daily_absence_remaining_2;
        private DataGridViewTextBoxColumn daily_absence_remaining_3;
        private ToolStripButton btn_rollback;

        private System.Data.DataTable saving_table = new System.Data.DataTable();

        private string last_databasepart = "";

        private System.Data.DataTable personel_table = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;
        public frm_report_personel_group()
        {
            InitializeComponent();
            setting.form_setting(this);
        }
        private void frm_report_personel_group_Load(object sender, System.EventArgs e)
        {
        }
        private void btn_select_dataGridView_Click(object a, System.EventArgs b)
        {
            report_print.print_grid(new FastReport.Report(), this.dataGridView, "", "", "", this.Text, this.last_databasepart, "", true);
        }
        private void toolStripButton_left_Click(object a, System.EventArgs b)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Convert.ToInt32(frm_select_person.row_list) == 0 || frm_select_person.selected_prow == null)
            {
                select_personel();
            }
            if (Convert.ToInt32(frm_select_person.row_list) == 0 || frm_select_person.selected_prow == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            this.last_databasepart = this.uctr_report_range.get_databasepart();
            string selected_prow;
            string text;
            if (this.uctr_report_range.get_filter_date_by_databasepart(out selected_prow, out text))
            {
                select_person se_per = new select_person();
                this.personel_table = se_per.make_personel_list(frm_select_person.selected_prow, frm_select_person.selected_prow_2, text, selected_prow);
                this.dataGridView.DataSource = this.personel_table;
            }
            this.Cursor = Cursors.Default;
        }
        public void btn_check_all_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.dataGridView.RowCount; i++)
            {
                if (this.dataGridView.Rows[i].Cells["chk"].Value == null)
                {
                    this.dataGridView.Rows[i].Cells["chk"].Value = "";
                }
                this.dataGridView.Rows[i].Cells["chk"].Value = "1";
            }
        }
        private void btn_uncheck_all_Click(object a, System.EventArgs b)
        {
            for (int i = 0; i < this.dataGridView.RowCount; i++)
            {
                if (this.dataGridView.Rows[i].Cells["chk"].Value == null)
                {
                    this.dataGridView.Rows[i].Cells["chk"].Value = "";
                }
                this.dataGridView.Rows[i].Cells["chk"].Value = "";
            }
        }

        private void btn_select_person_Click(object a, System.EventArgs b)
        {
            select_personel();
        }
        private void select_personel()
        {
            frm_select_person frm_select_person = new frm_select_person();
            DialogResult dialogResult = frm_select_person.ShowDialog();
            int count = Convert.ToInt32(frm_select_person.row_list);
            this.toolStripButton_right.Text = "انتخاب پرسنل (" + count.ToString() + ")";
        }

        private void dataGridView_CellFormatting(object a, System.Windows.Forms.DataGridViewCellFormattingEventArgs b)
        {
            if (b.RowIndex % 2 == 0)
            {
                b.CellStyle.BackColor = System.Drawing.Color.FloralWhite;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_personel_group));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.gb_filter = new System.Windows.Forms.GroupBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_right = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_left = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_center = new System.Windows.Forms.ToolStripButton();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btn_check_all = new DevComponents.DotNetBar.ButtonX();
            this.btn_uncheck_all = new DevComponents.DotNetBar.ButtonX();
            this.btn_close = new DevComponents.DotNetBar.ButtonX();
            this.chk_2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.userid_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.First_name_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personel_group_name_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sick_remaining_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ezafe_remaining_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.month_remaining_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daily_absence_remaining_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daily_absence_remaining_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uctr_report_range = new TimeWork.uctr_report_range();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.userid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.First_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personel_group_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sick_remaining = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ezafe_remaining = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.month_remaining = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daily_absence_remaining = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_rollback = new System.Windows.Forms.ToolStripButton();
            this.gb_filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.toolStripMain.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_filter
            // 
            this.gb_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_filter.BackColor = System.Drawing.Color.Transparent;
            this.gb_filter.Controls.Add(this.dataGridView);
            this.gb_filter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gb_filter.Location = new System.Drawing.Point(3, 32);
            this.gb_filter.Name = "gb_filter";
            this.gb_filter.Size = new System.Drawing.Size(562, 410);
            this.gb_filter.TabIndex = 0;
            this.gb_filter.TabStop = false;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.userid,
            this.id,
            this.user_name,
            this.First_name,
            this.personel_group_name,
            this.sick_remaining,
            this.ezafe_remaining,
            this.month_remaining,
            this.daily_absence_remaining});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 89);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersWidth = 30;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(568, 292);
            this.dataGridView.TabIndex = 1;
            this.dataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellContentClick);
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(
                this.dataGridView_CellFormatting);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_right,
            this.toolStripButton_left,
            this.btn_rollback,
            this.toolStripButton_center});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(568, 30);
            this.toolStripMain.TabIndex = 2;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // toolStripButton_right
            // 
            this.toolStripButton_right.Image = global::TimeWork.Properties.Resources.gnome_text_x_generic;
            this.toolStripButton_right.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_right.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_right.Name = "toolStripButton_right";
            this.toolStripButton_right.Size = new System.Drawing.Size(104, 22);
            this.toolStripButton_right.Text = "انتخاب پرسنل";
            this.toolStripButton_right.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripButton_right.ToolTipText = "انتخاب پرسنل";
            this.toolStripButton_right.Click += new System.EventHandler(this.btn_select_person_Click);
            // 
            // toolStripButton_left
            // 
            this.toolStripButton_left.Image = global::TimeWork.Properties.Resources.filter;
            this.toolStripButton_left.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_left.Name = "toolStripButton_left";
            this.toolStripButton_left.Size = new System.Drawing.Size(155, 22);
            this.toolStripButton_left.Text = "نمایش مقادیر گزارش";
            this.toolStripButton_left.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripButton_left.Click += new System.EventHandler(this.toolStripButton_left_Click);
            // 
            // toolStripButton_center
            // 
            this.toolStripButton_center.Image = global::TimeWork.Properties.Resources.window_newnew;
            this.toolStripButton_center.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_center.Name = "toolStripButton_center";
            this.toolStripButton_center.Size = new System.Drawing.Size(114, 22);
            this.toolStripButton_center.Text = "انتخاب پرسنل موجود";
            this.toolStripButton_center.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripButton_center.Click += new System.EventHandler(this.btn_select_dataGridView_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.uctr_report_range);
            this.panelEx3.Controls.Add(this.btn_check_all);
            this.panelEx3.Controls.Add(this.btn_uncheck_all);
            this.panelEx3.Controls.Add(this.btn_close);
            this.panelEx3.Controls.Add(this.gb_filter);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 30);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(568, 482);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 3;
            // 
            // btn_check_all
            // 
            this.btn_check_all.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_check_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_check_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_check_all.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_check_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_check_all.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_check_all.Image = ((System.Drawing.Image)(resources.GetObject("btn_check_all.Image")));
            this.btn_check_all.Location = new System.Drawing.Point(19, 450);
            this.btn_check_all.Name = "btn_check_all";
            this.btn_check_all.Size = new System.Drawing.Size(82, 23);
            this.btn_check_all.TabIndex = 6;
            this.btn_check_all.Text = "انتخاب همه";
            this.btn_check_all.Click += new System.EventHandler(this.btn_check_all_Click);
            // 
            // btn_uncheck_all
            // 
            this.btn_uncheck_all.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_uncheck_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_uncheck_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_uncheck_all.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_uncheck_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_uncheck_all.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_uncheck_all.Image = ((System.Drawing.Image)(resources.GetObject("btn_uncheck_all.Image")));
            this.btn_uncheck_all.Location = new System.Drawing.Point(105, 450);
            this.btn_uncheck_all.Name = "btn_uncheck_all";
            this.btn_uncheck_all.Size = new System.Drawing.Size(82, 23);
            this.btn_uncheck_all.TabIndex = 7;
            this.btn_uncheck_all.Text = "حذف انتخاب همه";
            this.btn_uncheck_all.Click += new System.EventHandler(this.btn_uncheck_all_Click);
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_close.Location = new System.Drawing.Point(191, 450);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(82, 23);
            this.btn_close.TabIndex = 8;
            this.btn_close.Text = "انصراف";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // chk_2
            // 
            this.chk_2.DataPropertyName = "selected";
            this.chk_2.HeaderText = "افزودن به لیست دائم";
            this.chk_2.Name = "chk_2";
            this.chk_2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk_2.Width = 130;
            // 
            // userid_2
            // 
            this.userid_2.DataPropertyName = "userid";
            this.userid_2.HeaderText = "userid";
            this.userid_2.Name = "userid_2";
            this.userid_2.ReadOnly = true;
            this.userid_2.Visible = false;
            // 
            // user_name_2
            // 
            this.user_name_2.DataPropertyName = "user_name";
            this.user_name_2.FillWeight = 75.76594F;
            this.user_name_2.HeaderText = "نام خانوادگی";
            this.user_name_2.Name = "user_name_2";
            this.user_name_2.ReadOnly = true;
            this.user_name_2.Visible = false;
            this.user_name_2.Width = 80;
            // 
            // First_name_2
            // 
            this.First_name_2.DataPropertyName = "First_name";
            this.First_name_2.FillWeight = 75.76594F;
            this.First_name_2.HeaderText = "نام";
            this.First_name_2.Name = "First_name_2";
            this.First_name_2.ReadOnly = true;
            this.First_name_2.Width = 80;
            // 
            // personel_group_name_2
            // 
            this.personel_group_name_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.personel_group_name_2.DataPropertyName = "personel_group_name";
            this.personel_group_name_2.FillWeight = 75.76594F;
            this.personel_group_name_2.HeaderText = "گروه پرسنلی";
            this.personel_group_name_2.Name = "personel_group_name_2";
            this.personel_group_name_2.ReadOnly = true;
            this.personel_group_name_2.Width = 80;
            // 
            // sick_remaining_2
            // 
            this.sick_remaining_2.DataPropertyName = "year_sick";
            this.sick_remaining_2.FillWeight = 75.76594F;
            this.sick_remaining_2.HeaderText = "مرخصی استعلاجی";
            this.sick_remaining_2.Name = "sick_remaining_2";
            this.sick_remaining_2.ReadOnly = true;
            this.sick_remaining_2.Width = 100;
            // 
            // ezafe_remaining_2
            // 
            this.ezafe_remaining_2.DataPropertyName = "year_ezafe";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ezafe_remaining_2.DefaultCellStyle = dataGridViewCellStyle1;
            this.ezafe_remaining_2.FillWeight = 75.76594F;
            this.ezafe_remaining_2.HeaderText = "مرخصی استحقاقی سالانه";
            this.ezafe_remaining_2.Name = "ezafe_remaining_2";
            this.ezafe_remaining_2.ReadOnly = true;
            this.ezafe_remaining_2.Width = 150;
            // 
            // month_remaining_2
            // 
            this.month_remaining_2.DataPropertyName = "month_ezafe";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.month_remaining_2.DefaultCellStyle = dataGridViewCellStyle2;
            this.month_remaining_2.FillWeight = 75.76594F;
            this.month_remaining_2.HeaderText = "اضافه کار ماهانه";
            this.month_remaining_2.Name = "month_remaining_2";
            this.month_remaining_2.ReadOnly = true;
            this.month_remaining_2.Width = 130;
            // 
            // daily_absence_remaining_2
            // 
            this.daily_absence_remaining_2.DataPropertyName = "daily_ezafe";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.daily_absence_remaining_2.DefaultCellStyle = dataGridViewCellStyle3;
            this.daily_absence_remaining_2.FillWeight = 75.76594F;
            this.daily_absence_remaining_2.HeaderText = "اضافه کار روزانه";
            this.daily_absence_remaining_2.Name = "daily_absence_remaining_2";
            this.daily_absence_remaining_2.ReadOnly = true;
            this.daily_absence_remaining_2.Width = 130;
            // 
            // daily_absence_remaining_3
            // 
            this.daily_absence_remaining_3.DataPropertyName = "daily_ezafe";
            this.daily_absence_remaining_3.FillWeight = 75.76594F;
            this.daily_absence_remaining_3.HeaderText = "اضافه کار روزانه";
            this.daily_absence_remaining_3.Name = "daily_absence_remaining_3";
            this.daily_absence_remaining_3.ReadOnly = true;
            this.daily_absence_remaining_3.Width = 130;
            // 
            // uctr_report_range
            // 
            this.uctr_report_range.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uctr_report_range.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uctr_report_range.Location = new System.Drawing.Point(2, 2);
            this.uctr_report_range.Margin = new System.Windows.Forms.Padding(4);
            this.uctr_report_range.Name = "uctr_report_range";
            this.uctr_report_range.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uctr_report_range.Size = new System.Drawing.Size(207, 23);
            this.uctr_report_range.TabIndex = 5;
            // 
            // chk
            // 
            this.chk.DataPropertyName = "selected";
            this.chk.HeaderText = "افزودن به لیست دائم";
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk.Width = 130;
            // 
            // userid
            // 
            this.userid.DataPropertyName = "userid";
            this.userid.HeaderText = "userid";
            this.userid.Name = "userid";
            this.userid.ReadOnly = true;
            this.userid.Visible = false;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // user_name
            // 
            this.user_name.DataPropertyName = "user_name";
            this.user_name.FillWeight = 75.76594F;
            this.user_name.HeaderText = "نام خانوادگی";
            this.user_name.Name = "user_name";
            this.user_name.ReadOnly = true;
            this.user_name.Width = 80;
            // 
            // First_name
            // 
            this.First_name.DataPropertyName = "First_name";
            this.First_name.FillWeight = 75.76594F;
            this.First_name.HeaderText = "نام";
            this.First_name.Name = "First_name";
            this.First_name.ReadOnly = true;
            this.First_name.Width = 80;
            // 
            // personel_group_name
            // 
            this.personel_group_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.personel_group_name.DataPropertyName = "personel_group_name";
            this.personel_group_name.FillWeight = 75.76594F;
            this.personel_group_name.HeaderText = "گروه پرسنلی";
            this.personel_group_name.Name = "personel_group_name";
            this.personel_group_name.ReadOnly = true;
            this.personel_group_name.Width = 80;
            // 
            // sick_remaining
            // 
            this.sick_remaining.DataPropertyName = "year_sick";
            this.sick_remaining.FillWeight = 75.76594F;
            this.sick_remaining.HeaderText = "مرخصی استعلاجی";
            this.sick_remaining.Name = "sick_remaining";
            this.sick_remaining.ReadOnly = true;
            this.sick_remaining.Width = 100;
            // 
            // ezafe_remaining
            // 
            this.ezafe_remaining.DataPropertyName = "year_ezafe";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ezafe_remaining.DefaultCellStyle = dataGridViewCellStyle4;
            this.ezafe_remaining.FillWeight = 75.76594F;
            this.ezafe_remaining.HeaderText = "مرخصی استحقاقی سالانه";
            this.ezafe_remaining.Name = "ezafe_remaining";
            this.ezafe_remaining.ReadOnly = true;
            this.ezafe_remaining.Width = 150;
            // 
            // month_remaining
            // 
            this.month_remaining.DataPropertyName = "month_ezafe";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.month_remaining.DefaultCellStyle = dataGridViewCellStyle5;
            this.month_remaining.FillWeight = 75.76594F;
            this.month_remaining.HeaderText = "اضافه کار ماهانه";
            this.month_remaining.Name = "month_remaining";
            this.month_remaining.ReadOnly = true;
            this.month_remaining.Width = 130;
            // 
            // daily_absence_remaining
            // 
            this.daily_absence_remaining.DataPropertyName = "daily_ezafe";
            this.daily_absence_remaining.FillWeight = 75.76594F;
            this.daily_absence_remaining.HeaderText = "اضافه کار روزانه";
            this.daily_absence_remaining.Name = "daily_absence_remaining";
            this.daily_absence_remaining.ReadOnly = true;
            this.daily_absence_remaining.Width = 130;
            // 
            // btn_rollback
            // 
            this.btn_rollback.Image = global::TimeWork.Properties.Resources.filter;
            this.btn_rollback.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_rollback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_rollback.Name = "btn_rollback";
            this.btn_rollback.Size = new System.Drawing.Size(100, 22);
            this.btn_rollback.Text = "بازگشت به حالت قبل";
            this.btn_rollback.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btn_rollback.Click += new System.EventHandler(this.btn_rollback_Click);
            // 
            // frm_report_personel_group
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(568, 512);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.toolStripMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frm_report_personel_group";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کاربر یا گروهی از ​​کاربران انتخاب کنید";
            this.Load += new System.EventHandler(this.frm_report_personel_group_Load);
            this.gb_filter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
