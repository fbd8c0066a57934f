namespace TimeWork
{
    partial class frm_calendar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private string ramezanStart;
        private string ramezanEnd;
        private System.Windows.Forms.ToolStrip tool_strip;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.NumericUpDown num_year;
        private System.Windows.Forms.ToolStripLabel lbl_space2;
        private System.Windows.Forms.GroupBox grp_calendar;
        private System.Windows.Forms.DataGridView dgv_calendar;
        private System.Windows.Forms.ToolStripButton btn_reload;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_month;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d7;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d8;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d9;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d10;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d11;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d12;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d13;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d14;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d15;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d16;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d17;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d18;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d19;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d20;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d21;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d22;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d23;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d24;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d25;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d26;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d27;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d28;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d29;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d30;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_d31;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_total;
        private DevComponents.DotNetBar.ButtonX btn_weekday;
        private System.Windows.Forms.ToolStripButton btn_ramezan;
        private System.Windows.Forms.ToolStripLabel lbl_space1;
        public System.Windows.Forms.ToolStripButton btn_open;
        private TB txt_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_month;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d11;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d12;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d13;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d14;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d15;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d16;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d17;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d18;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d19;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d20;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d21;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d22;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d23;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d24;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d25;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d26;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d27;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d28;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d29;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d30;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_d31;
        private System.Windows.Forms.DataGridViewTextBoxColumn colx_total;
        private System.Windows.Forms.MenuStrip menu_strip;
        private System.Windows.Forms.ToolStripMenuItem mnu_export;
        public System.Windows.Forms.ToolStripButton btn_download_file;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_calendar));
            this.tool_strip = new System.Windows.Forms.ToolStrip();
            this.btn_reload = new System.Windows.Forms.ToolStripButton();
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.lbl_space1 = new System.Windows.Forms.ToolStripLabel();
            this.lbl_space2 = new System.Windows.Forms.ToolStripLabel();
            this.btn_ramezan = new System.Windows.Forms.ToolStripButton();
            this.btn_download_file = new System.Windows.Forms.ToolStripButton();
            this.btn_open = new System.Windows.Forms.ToolStripButton();
            this.num_year = new System.Windows.Forms.NumericUpDown();
            this.grp_calendar = new System.Windows.Forms.GroupBox();
            this.btn_weekday = new DevComponents.DotNetBar.ButtonX();
            this.txt_note = new TimeWork.TB();
            this.dgv_calendar = new System.Windows.Forms.DataGridView();
            this.col_month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_d31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu_strip = new System.Windows.Forms.MenuStrip();
            this.mnu_export = new System.Windows.Forms.ToolStripMenuItem();
            this.colx_month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_d31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tool_strip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_year)).BeginInit();
            this.grp_calendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_calendar)).BeginInit();
            this.menu_strip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tool_strip
            // 
            this.tool_strip.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.tool_strip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_reload,
            this.btn_save,
            this.lbl_space1,
            this.lbl_space2,
            this.btn_ramezan,
            this.btn_download_file,
            this.btn_open});
            this.tool_strip.Location = new System.Drawing.Point(100, 30);
            this.tool_strip.Name = "toolbar";
            this.tool_strip.Size = new System.Drawing.Size(40, 567);
            this.tool_strip.TabIndex = 8;
            this.tool_strip.Text = "toolbar";
            // 
            // btn_reload
            // 
            this.btn_reload.Enabled = false;
            this.btn_reload.Image = ((System.Drawing.Image)(resources.GetObject("btn_reload.Image")));
            this.btn_reload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_reload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_reload.Name = "btn_reload";
            this.btn_reload.Size = new System.Drawing.Size(37, 36);
            this.btn_reload.Text = "ویرایش";
            this.btn_reload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_reload.Click += new System.EventHandler(this.btn_reload_Click);
            // 
            // btn_save
            // 
            this.btn_save.Enabled = false;
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(37, 36);
            this.btn_save.Text = "ثبت";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // lbl_space1
            // 
            this.lbl_space1.Name = "lbl_space1";
            this.lbl_space1.Size = new System.Drawing.Size(13, 533);
            this.lbl_space1.Text = "";
            // 
            // lbl_space2
            // 
            this.lbl_space2.Name = "lbl_space2";
            this.lbl_space2.Size = new System.Drawing.Size(13, 515);
            this.lbl_space2.Text = "";
            // 
            // btn_ramezan
            // 
            this.btn_ramezan.Image = ((System.Drawing.Image)(resources.GetObject("btn_ramezan.Image")));
            this.btn_ramezan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_ramezan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ramezan.Name = "btn_ramezan";
            this.btn_ramezan.Size = new System.Drawing.Size(37, 36);
            this.btn_ramezan.Text = "حذف";
            this.btn_ramezan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_ramezan.Click += new System.EventHandler(this.btn_ramezan_Click);
            // 
            // btn_download_file
            // 
            this.btn_download_file.Image = ((System.Drawing.Image)(resources.GetObject("btn_download_file.Image")));
            this.btn_download_file.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_download_file.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_download_file.Name = "btn_download_file";
            this.btn_download_file.Size = new System.Drawing.Size(37, 36);
            this.btn_download_file.Text = "دریافت";
            this.btn_download_file.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_download_file.Click += new System.EventHandler(this.btn_download_file_Click);
            // 
            // btn_open
            // 
            this.btn_open.Image = ((System.Drawing.Image)(resources.GetObject("btn_open.Image")));
            this.btn_open.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(37, 36);
            this.btn_open.Text = "بازکردن";
            this.btn_open.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // num_year
            // 
            this.num_year.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.num_year.BackColor = System.Drawing.Color.WhiteSmoke;
            this.num_year.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.num_year.Location = new System.Drawing.Point(1072, 1);
            this.num_year.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.num_year.Minimum = new decimal(new int[] {
            1300,
            0,
            0,
            0});
            this.num_year.Name = "num_year";
            this.num_year.ReadOnly = true;
            this.num_year.Size = new System.Drawing.Size(65, 21);
            this.num_year.TabIndex = 10;
            this.num_year.Value = new decimal(new int[] {
            1300,
            0,
            0,
            0});
            this.num_year.ValueChanged += new System.EventHandler(this.LoadCalendar);
            // 
            // grp_calendar
            // 
            this.grp_calendar.BackColor = System.Drawing.Color.Transparent;
            this.grp_calendar.Controls.Add(this.btn_weekday);
            this.grp_calendar.Controls.Add(this.txt_note);
            this.grp_calendar.Controls.Add(this.dgv_calendar);
            this.grp_calendar.Controls.Add(this.menu_strip);
            this.grp_calendar.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp_calendar.Location = new System.Drawing.Point(140, 30);
            this.grp_calendar.Name = "table_changes";
            this.grp_calendar.Size = new System.Drawing.Size(997, 567);
            this.grp_calendar.TabIndex = 25;
            this.grp_calendar.TabStop = false;
            this.grp_calendar.Text = "";
            // 
            // btn_weekday
            // 
            this.btn_weekday.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_weekday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_weekday.AutoCheckOnClick = true;
            this.btn_weekday.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_weekday.Location = new System.Drawing.Point(5, 534);
            this.btn_weekday.Name = "btn_update_service";
            this.btn_weekday.Size = new System.Drawing.Size(123, 23);
            this.btn_weekday.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_weekday.TabIndex = 66;
            this.btn_weekday.Text = "تحصیل نشست";
            this.btn_weekday.Visible = false;
            this.btn_weekday.Click += new System.EventHandler(this.btn_weekday_Click);
            // 
            // txt_note
            // 
            this.txt_note.IsConnectorElement = false;
            this.txt_note.PersianNumber = true;
            this.txt_note.UseSystemPasswordChar = false;
            this.txt_note.Text = "";
            this.txt_note.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.txt_note.Location = new System.Drawing.Point(134, 535);
            this.txt_note.Name = "txt_call_access";
            this.txt_note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_note.Size = new System.Drawing.Size(133, 21);
            this.txt_note.TabIndex = 63;
            this.txt_note.Visible = false;
            this.txt_note.AutoCompletedEvent += new System.EventHandler<TimeWork.TB._EventArgs>(this.txt_note_AutoCompleted);
            // 
            // dgv_calendar
            // 
            this.dgv_calendar.AllowUserToAddRows = false;
            this.dgv_calendar.AllowUserToDeleteRows = false;
            this.dgv_calendar.AllowUserToResizeRows = false;
            this.dgv_calendar.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgv_calendar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_calendar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_calendar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_calendar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_month,
            this.col_d1,
            this.col_d2,
            this.col_d3,
            this.col_d4,
            this.col_d5,
            this.col_d6,
            this.col_d7,
            this.col_d8,
            this.col_d9,
            this.col_d10,
            this.col_d11,
            this.col_d12,
            this.col_d13,
            this.col_d14,
            this.col_d15,
            this.col_d16,
            this.col_d17,
            this.col_d18,
            this.col_d19,
            this.col_d20,
            this.col_d21,
            this.col_d22,
            this.col_d23,
            this.col_d24,
            this.col_d25,
            this.col_d26,
            this.col_d27,
            this.col_d28,
            this.col_d29,
            this.col_d30,
            this.col_d31,
            this.col_total});
            this.dgv_calendar.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_calendar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_calendar.Location = new System.Drawing.Point(7, 20);
            this.dgv_calendar.MultiSelect = false;
            this.dgv_calendar.Name = "data_grid";
            this.dgv_calendar.ReadOnly = true;
            this.dgv_calendar.RowHeadersVisible = false;
            this.dgv_calendar.RowHeadersWidth = 40;
            this.dgv_calendar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_calendar.Size = new System.Drawing.Size(983, 541);
            this.dgv_calendar.TabIndex = 0;
            this.dgv_calendar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_calendar_CellClick);
            this.dgv_calendar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_calendar_CellDoubleClick);
            // 
            // col_month
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.col_month.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_month.HeaderText = "ماه";
            this.col_month.Name = "Month";
            this.col_month.ReadOnly = true;
            this.col_month.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_month.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_month.Width = 75;
            // 
            // col_d1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d1.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_d1.HeaderText = "روز";
            this.col_d1.Name = "d1";
            this.col_d1.ReadOnly = true;
            this.col_d1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d1.Width = 20;
            // 
            // col_d2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d2.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_d2.HeaderText = "شنبه";
            this.col_d2.Name = "d2";
            this.col_d2.ReadOnly = true;
            this.col_d2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d2.Width = 90;
            // 
            // col_d3
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d3.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_d3.HeaderText = "یک شنبه";
            this.col_d3.Name = "d3";
            this.col_d3.ReadOnly = true;
            this.col_d3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d3.Width = 90;
            // 
            // col_d4
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d4.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_d4.HeaderText = "دو شنبه";
            this.col_d4.Name = "d4";
            this.col_d4.ReadOnly = true;
            this.col_d4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d4.Width = 90;
            // 
            // col_d5
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d5.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_d5.HeaderText = "سه شنبه";
            this.col_d5.Name = "d5";
            this.col_d5.ReadOnly = true;
            this.col_d5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d5.Width = 90;
            // 
            // col_d6
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d6.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_d6.HeaderText = "چهار شنبه";
            this.col_d6.Name = "d6";
            this.col_d6.ReadOnly = true;
            this.col_d6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d6.Width = 90;
            // 
            // col_d7
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d7.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_d7.HeaderText = "پنج شنبه";
            this.col_d7.Name = "d7";
            this.col_d7.ReadOnly = true;
            this.col_d7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d7.Width = 90;
            // 
            // col_d8
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d8.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_d8.HeaderText = "جمعه";
            this.col_d8.Name = "d8";
            this.col_d8.ReadOnly = true;
            this.col_d8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d8.Width = 90;
            // 
            // col_d9
            // 
            this.col_d9.HeaderText = "ش";
            this.col_d9.Name = "d9";
            this.col_d9.ReadOnly = true;
            this.col_d9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d9.Width = 30;
            // 
            // col_d10
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d10.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_d10.HeaderText = "ی";
            this.col_d10.Name = "d10";
            this.col_d10.ReadOnly = true;
            this.col_d10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d10.Width = 30;
            // 
            // col_d11
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d11.DefaultCellStyle = dataGridViewCellStyle13;
            this.col_d11.HeaderText = "د";
            this.col_d11.Name = "d11";
            this.col_d11.ReadOnly = true;
            this.col_d11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d11.Width = 30;
            // 
            // col_d12
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d12.DefaultCellStyle = dataGridViewCellStyle14;
            this.col_d12.HeaderText = "س";
            this.col_d12.Name = "d12";
            this.col_d12.ReadOnly = true;
            this.col_d12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d12.Width = 30;
            // 
            // col_d13
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d13.DefaultCellStyle = dataGridViewCellStyle15;
            this.col_d13.HeaderText = "چ";
            this.col_d13.Name = "d13";
            this.col_d13.ReadOnly = true;
            this.col_d13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d13.Width = 30;
            // 
            // col_d14
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d14.DefaultCellStyle = dataGridViewCellStyle16;
            this.col_d14.HeaderText = "پ";
            this.col_d14.Name = "d14";
            this.col_d14.ReadOnly = true;
            this.col_d14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d14.Width = 30;
            // 
            // col_d15
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d15.DefaultCellStyle = dataGridViewCellStyle17;
            this.col_d15.HeaderText = "ج";
            this.col_d15.Name = "d15";
            this.col_d15.ReadOnly = true;
            this.col_d15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d15.Width = 30;
            // 
            // col_d16
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d16.DefaultCellStyle = dataGridViewCellStyle18;
            this.col_d16.HeaderText = "a";
            this.col_d16.Name = "d16";
            this.col_d16.ReadOnly = true;
            this.col_d16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d16.Width = 30;
            // 
            // col_d17
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d17.DefaultCellStyle = dataGridViewCellStyle19;
            this.col_d17.HeaderText = "b";
            this.col_d17.Name = "d17";
            this.col_d17.ReadOnly = true;
            this.col_d17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d17.Width = 30;
            // 
            // col_d18
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d18.DefaultCellStyle = dataGridViewCellStyle20;
            this.col_d18.HeaderText = "c";
            this.col_d18.Name = "d18";
            this.col_d18.ReadOnly = true;
            this.col_d18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d18.Width = 30;
            // 
            // col_d19
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d19.DefaultCellStyle = dataGridViewCellStyle21;
            this.col_d19.HeaderText = "d";
            this.col_d19.Name = "d19";
            this.col_d19.ReadOnly = true;
            this.col_d19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d19.Width = 30;
            // 
            // col_d20
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d20.DefaultCellStyle = dataGridViewCellStyle22;
            this.col_d20.HeaderText = "e";
            this.col_d20.Name = "d20";
            this.col_d20.ReadOnly = true;
            this.col_d20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d20.Width = 30;
            // 
            // col_d21
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d21.DefaultCellStyle = dataGridViewCellStyle23;
            this.col_d21.HeaderText = "f";
            this.col_d21.Name = "d21";
            this.col_d21.ReadOnly = true;
            this.col_d21.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d21.Width = 30;
            // 
            // col_d22
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d22.DefaultCellStyle = dataGridViewCellStyle24;
            this.col_d22.HeaderText = "g";
            this.col_d22.Name = "d22";
            this.col_d22.ReadOnly = true;
            this.col_d22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d22.Width = 30;
            // 
            // col_d23
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d23.DefaultCellStyle = dataGridViewCellStyle25;
            this.col_d23.HeaderText = "h";
            this.col_d23.Name = "d23";
            this.col_d23.ReadOnly = true;
            this.col_d23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d23.Width = 30;
            // 
            // col_d24
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d24.DefaultCellStyle = dataGridViewCellStyle26;
            this.col_d24.HeaderText = "k";
            this.col_d24.Name = "d24";
            this.col_d24.ReadOnly = true;
            this.col_d24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d24.Width = 30;
            // 
            // col_d25
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d25.DefaultCellStyle = dataGridViewCellStyle27;
            this.col_d25.HeaderText = "l";
            this.col_d25.Name = "d25";
            this.col_d25.ReadOnly = true;
            this.col_d25.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d25.Width = 30;
            // 
            // col_d26
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d26.DefaultCellStyle = dataGridViewCellStyle28;
            this.col_d26.HeaderText = "m";
            this.col_d26.Name = "d26";
            this.col_d26.ReadOnly = true;
            this.col_d26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d26.Width = 30;
            // 
            // col_d27
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d27.DefaultCellStyle = dataGridViewCellStyle29;
            this.col_d27.HeaderText = "n";
            this.col_d27.Name = "d27";
            this.col_d27.ReadOnly = true;
            this.col_d27.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d27.Width = 30;
            // 
            // col_d28
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d28.DefaultCellStyle = dataGridViewCellStyle30;
            this.col_d28.HeaderText = "o";
            this.col_d28.Name = "d28";
            this.col_d28.ReadOnly = true;
            this.col_d28.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d28.Width = 30;
            // 
            // col_d29
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d29.DefaultCellStyle = dataGridViewCellStyle31;
            this.col_d29.HeaderText = "p";
            this.col_d29.Name = "d29";
            this.col_d29.ReadOnly = true;
            this.col_d29.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d29.Width = 30;
            // 
            // col_d30
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d30.DefaultCellStyle = dataGridViewCellStyle32;
            this.col_d30.HeaderText = "q";
            this.col_d30.Name = "d30";
            this.col_d30.ReadOnly = true;
            this.col_d30.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d30.Width = 30;
            // 
            // col_d31
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_d31.DefaultCellStyle = dataGridViewCellStyle33;
            this.col_d31.HeaderText = "r";
            this.col_d31.Name = "d31";
            this.col_d31.ReadOnly = true;
            this.col_d31.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_d31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_d31.Width = 30;
            // 
            // col_total
            // 
            dataGridViewCellStyle34.Format = "";
            this.col_total.DefaultCellStyle = dataGridViewCellStyle34;
            this.col_total.HeaderText = "s";
            this.col_total.Name = "Total";
            this.col_total.ReadOnly = true;
            this.col_total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_total.Width = 40;
            // 
            // menu_strip
            // 
            this.menu_strip.Dock = System.Windows.Forms.DockStyle.Right;
            this.menu_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_export});
            this.menu_strip.Location = new System.Drawing.Point(0, 30);
            this.menu_strip.Name = "menu_strip";
            this.menu_strip.Size = new System.Drawing.Size(100, 567);
            this.menu_strip.TabIndex = 26;
            this.menu_strip.Text = "menu_strip";
            this.menu_strip.Visible = false;
            // 
            // mnu_export
            // 
            this.mnu_export.Name = "mnu_export";
            this.mnu_export.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnu_export.Size = new System.Drawing.Size(95, 36);
            this.mnu_export.Text = "ساخت نشست";
            this.mnu_export.Visible = false;
            this.mnu_export.Click += new System.EventHandler(this.mnu_export_Click);
            // 
            // colx_month
            // 
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.Gainsboro;
            this.colx_month.DefaultCellStyle = dataGridViewCellStyle35;
            this.colx_month.HeaderText = "t";
            this.colx_month.Name = "se";
            this.colx_month.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_month.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_month.Width = 75;
            // 
            // colx_d1
            // 
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d1.DefaultCellStyle = dataGridViewCellStyle36;
            this.colx_d1.HeaderText = "u";
            this.colx_d1.Name = "pn";
            this.colx_d1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d1.Width = 30;
            // 
            // colx_d2
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d2.DefaultCellStyle = dataGridViewCellStyle37;
            this.colx_d2.HeaderText = "v";
            this.colx_d2.Name = "sha";
            this.colx_d2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d2.Width = 30;
            // 
            // colx_d3
            // 
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d3.DefaultCellStyle = dataGridViewCellStyle38;
            this.colx_d3.HeaderText = "w";
            this.colx_d3.Name = "yek";
            this.colx_d3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d3.Width = 30;
            // 
            // colx_d4
            // 
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d4.DefaultCellStyle = dataGridViewCellStyle39;
            this.colx_d4.HeaderText = "x";
            this.colx_d4.Name = "do";
            this.colx_d4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d4.Width = 30;
            // 
            // colx_d5
            // 
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d5.DefaultCellStyle = dataGridViewCellStyle40;
            this.colx_d5.HeaderText = "y";
            this.colx_d5.Name = "se";
            this.colx_d5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d5.Width = 30;
            // 
            // colx_d6
            // 
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d6.DefaultCellStyle = dataGridViewCellStyle41;
            this.colx_d6.HeaderText = "z";
            this.colx_d6.Name = "pn";
            this.colx_d6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d6.Width = 30;
            // 
            // colx_d7
            // 
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d7.DefaultCellStyle = dataGridViewCellStyle42;
            this.colx_d7.HeaderText = "ا";
            this.colx_d7.Name = "sha";
            this.colx_d7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d7.Width = 30;
            // 
            // colx_d8
            // 
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d8.DefaultCellStyle = dataGridViewCellStyle43;
            this.colx_d8.HeaderText = "ب";
            this.colx_d8.Name = "yek";
            this.colx_d8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d8.Width = 30;
            // 
            // colx_d9
            // 
            this.colx_d9.HeaderText = "پ";
            this.colx_d9.Name = "dpw";
            this.colx_d9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d9.Width = 30;
            // 
            // colx_d10
            // 
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d10.DefaultCellStyle = dataGridViewCellStyle44;
            this.colx_d10.HeaderText = "ت";
            this.colx_d10.Name = "dpb";
            this.colx_d10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d10.Width = 30;
            // 
            // colx_d11
            // 
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d11.DefaultCellStyle = dataGridViewCellStyle45;
            this.colx_d11.HeaderText = "ث";
            this.colx_d11.Name = "dpp";
            this.colx_d11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d11.Width = 30;
            // 
            // colx_d12
            // 
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d12.DefaultCellStyle = dataGridViewCellStyle46;
            this.colx_d12.HeaderText = "م";
            this.colx_d12.Name = "ht";
            this.colx_d12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d12.Width = 30;
            // 
            // colx_d13
            // 
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d13.DefaultCellStyle = dataGridViewCellStyle47;
            this.colx_d13.HeaderText = "پ";
            this.colx_d13.Name = "mt";
            this.colx_d13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d13.Width = 30;
            // 
            // colx_d14
            // 
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d14.DefaultCellStyle = dataGridViewCellStyle48;
            this.colx_d14.HeaderText = "ل";
            this.colx_d14.Name = "dr";
            this.colx_d14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d14.Width = 30;
            // 
            // colx_d15
            // 
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d15.DefaultCellStyle = dataGridViewCellStyle49;
            this.colx_d15.HeaderText = "ی";
            this.colx_d15.Name = "yi";
            this.colx_d15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d15.Width = 30;
            // 
            // colx_d16
            // 
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d16.DefaultCellStyle = dataGridViewCellStyle50;
            this.colx_d16.HeaderText = "د";
            this.colx_d16.Name = "ei";
            this.colx_d16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d16.Width = 30;
            // 
            // colx_d17
            // 
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d17.DefaultCellStyle = dataGridViewCellStyle51;
            this.colx_d17.HeaderText = "ر";
            this.colx_d17.Name = "ai";
            this.colx_d17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d17.Width = 30;
            // 
            // colx_d18
            // 
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d18.DefaultCellStyle = dataGridViewCellStyle52;
            this.colx_d18.HeaderText = "ش";
            this.colx_d18.Name = "yei";
            this.colx_d18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d18.Width = 30;
            // 
            // colx_d19
            // 
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d19.DefaultCellStyle = dataGridViewCellStyle53;
            this.colx_d19.HeaderText = "س";
            this.colx_d19.Name = "eei";
            this.colx_d19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d19.Width = 30;
            // 
            // colx_d20
            // 
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d20.DefaultCellStyle = dataGridViewCellStyle54;
            this.colx_d20.HeaderText = "ف";
            this.colx_d20.Name = "ari";
            this.colx_d20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d20.Width = 30;
            // 
            // colx_d21
            // 
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d21.DefaultCellStyle = dataGridViewCellStyle55;
            this.colx_d21.HeaderText = "و";
            this.colx_d21.Name = "yeip";
            this.colx_d21.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d21.Width = 30;
            // 
            // colx_d22
            // 
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d22.DefaultCellStyle = dataGridViewCellStyle56;
            this.colx_d22.HeaderText = "ه";
            this.colx_d22.Name = "eip";
            this.colx_d22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d22.Width = 30;
            // 
            // colx_d23
            // 
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d23.DefaultCellStyle = dataGridViewCellStyle57;
            this.colx_d23.HeaderText = "ك";
            this.colx_d23.Name = "aip";
            this.colx_d23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d23.Width = 30;
            // 
            // colx_d24
            // 
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d24.DefaultCellStyle = dataGridViewCellStyle58;
            this.colx_d24.HeaderText = "گ";
            this.colx_d24.Name = "yek";
            this.colx_d24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d24.Width = 30;
            // 
            // colx_d25
            // 
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d25.DefaultCellStyle = dataGridViewCellStyle59;
            this.colx_d25.HeaderText = "پ";
            this.colx_d25.Name = "kan";
            this.colx_d25.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d25.Width = 30;
            // 
            // colx_d26
            // 
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d26.DefaultCellStyle = dataGridViewCellStyle60;
            this.colx_d26.HeaderText = "چ";
            this.colx_d26.Name = "brg";
            this.colx_d26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d26.Width = 30;
            // 
            // colx_d27
            // 
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d27.DefaultCellStyle = dataGridViewCellStyle61;
            this.colx_d27.HeaderText = "ج";
            this.colx_d27.Name = "ge";
            this.colx_d27.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d27.Width = 30;
            // 
            // colx_d28
            // 
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d28.DefaultCellStyle = dataGridViewCellStyle62;
            this.colx_d28.HeaderText = "ح";
            this.colx_d28.Name = "re";
            this.colx_d28.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d28.Width = 30;
            // 
            // colx_d29
            // 
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d29.DefaultCellStyle = dataGridViewCellStyle63;
            this.colx_d29.HeaderText = "خ";
            this.colx_d29.Name = "byf";
            this.colx_d29.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d29.Width = 30;
            // 
            // colx_d30
            // 
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d30.DefaultCellStyle = dataGridViewCellStyle64;
            this.colx_d30.HeaderText = "م";
            this.colx_d30.Name = "osm";
            this.colx_d30.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d30.Width = 30;
            // 
            // colx_d31
            // 
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colx_d31.DefaultCellStyle = dataGridViewCellStyle65;
            this.colx_d31.HeaderText = "س";
            this.colx_d31.Name = "rem";
            this.colx_d31.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colx_d31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_d31.Width = 30;
            // 
            // colx_total
            // 
            dataGridViewCellStyle66.Format = "";
            this.colx_total.DefaultCellStyle = dataGridViewCellStyle66;
            this.colx_total.HeaderText = "پ";
            this.colx_total.Name = "kab";
            this.colx_total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colx_total.Width = 40;
            // 
            // frm_calendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1137, 597);
            this.Controls.Add(this.num_year);
            this.Controls.Add(this.grp_calendar);
            this.Controls.Add(this.tool_strip);
            this.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu_strip;
            this.Margin = new System.Windows.Forms.Padding(100, 30, 0, 0);
            this.MaximizeBox = false;
            this.Name = "frm_calendar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقویم";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_calendar_FormClosing);
            this.Load += new System.EventHandler(this.frm_calendar_Load);
            this.tool_strip.ResumeLayout(false);
            this.tool_strip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_year)).EndInit();
            this.grp_calendar.ResumeLayout(false);
            this.grp_calendar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_calendar)).EndInit();
            this.menu_strip.ResumeLayout(false);
            this.menu_strip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
