namespace TimeWork {
    using System;
    
    
    /// <summary>
    ///Represents the form designer for the form «frm_view_time_day»
    ///</summary>
    public partial class frm_view_time_day : global::System.Windows.Forms.Form {
        
        private global::DevComponents.DotNetBar.TabControl tc1;

        private global::DevComponents.DotNetBar.TabControlPanel tabControlPanel2;

        private global::System.Windows.Forms.GroupBox gb_time_day;

        private global::System.Windows.Forms.DataGridView dgv_time_day;

        private global::DevComponents.DotNetBar.TabItem tabItem2;

        private global::DevComponents.DotNetBar.TabControlPanel tabControlPanel3;

        private global::System.Windows.Forms.GroupBox gb_time_day_id;

        private global::System.Windows.Forms.DataGridView dgv_time_day_id;

        private global::DevComponents.DotNetBar.TabItem tabItem3;

        private global::System.Windows.Forms.ToolStrip toolStrip1;

        private global::System.Windows.Forms.ToolStripButton tsb_print;

        private global::System.Windows.Forms.ToolStripButton tsb_excel;

        private global::System.Windows.Forms.ToolTip toolTip1;

        private global::System.Windows.Forms.ToolStrip toolStrip2;

        private global::System.Windows.Forms.ToolStripButton captionPositionStripButton;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private global::System.Windows.Forms.ToolStripLabel toolStripLabel2;

        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private global::System.Windows.Forms.ToolStripButton colorListStripButton;

        private global::System.Windows.Forms.ToolStripLabel toolStripLabel3;

        private global::System.Windows.Forms.ToolStripLabel toolStripLabel4;

        private global::System.Windows.Forms.ProgressBar pb_2;

        private global::System.Windows.Forms.ToolStripButton tsb_print_group;

        private global::TimeWork.uctr_calendar calendar_uctr;

        private global::TimeWork.TB dt_fromTime;

        private global::System.Windows.Forms.ToolStripLabel toolStripLabel5;

        private global::TimeWork.CB _cb_emp_group;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn emp_code;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn emp_group_name;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn emp_name;

        private DataGridViewMaskedTextColumn UN_TELNO_;

        private DataGridViewMaskedTextColumn DYN_MOBILEPB_;

        private DataGridViewMaskedTextColumn DYN_TELEXTEND_;

        private DataGridViewMaskedTextColumn DYN_BPFAX_;

        private DataGridViewMaskedTextColumn un_fromdate;

        private DataGridViewMaskedTextColumn emp_mobile;

        private DataGridViewMaskedTextColumn de_name;

        private DataGridViewMaskedTextColumn ro_name;

        private DataGridViewMaskedTextColumn delayleave;

        private DataGridViewMaskedTextColumn allfulltime;

        private DataGridViewMaskedTextColumn mostate;

        private DataGridViewMaskedTextColumn mostate2;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn Column_Code;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn Column_Group;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn System_Log_Vald;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn System_Log_File;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn System_Log_Server;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn valid_disable;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn key_value;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn mosh_kyod;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn mosh_kyod2;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn ke_name;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn ke_code;

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        ///Clean up all resources being used.
        ///</summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_view_time_day));
            this.tc1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.gb_time_day = new System.Windows.Forms.GroupBox();
            this._cb_emp_group = new TimeWork.CB();
            this.dt_fromTime = new TimeWork.TB();
            this.dgv_time_day = new System.Windows.Forms.DataGridView();
            this.emp_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_group_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UN_TELNO_ = new DataGridViewMaskedTextColumn();
            this.DYN_MOBILEPB_ = new DataGridViewMaskedTextColumn();
            this.DYN_TELEXTEND_ = new DataGridViewMaskedTextColumn();
            this.DYN_BPFAX_ = new DataGridViewMaskedTextColumn();
            this.un_fromdate = new DataGridViewMaskedTextColumn();
            this.emp_mobile = new DataGridViewMaskedTextColumn();
            this.de_name = new DataGridViewMaskedTextColumn();
            this.ro_name = new DataGridViewMaskedTextColumn();
            this.delayleave = new DataGridViewMaskedTextColumn();
            this.allfulltime = new DataGridViewMaskedTextColumn();
            this.mostate = new DataGridViewMaskedTextColumn();
            this.mostate2 = new DataGridViewMaskedTextColumn();
            this.Column_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.System_Log_Vald = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.System_Log_File = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.System_Log_Server = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valid_disable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.key_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mosh_kyod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mosh_kyod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ke_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ke_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.gb_time_day_id = new System.Windows.Forms.GroupBox();
            this.dgv_time_day_id = new System.Windows.Forms.DataGridView();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_print = new System.Windows.Forms.ToolStripButton();
            this.tsb_excel = new System.Windows.Forms.ToolStripButton();
            this.tsb_print_group = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.captionPositionStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.colorListStripButton = new System.Windows.Forms.ToolStripButton();
            this.pb_2 = new System.Windows.Forms.ProgressBar();
            this.calendar_uctr = new TimeWork.uctr_calendar();
            ((System.ComponentModel.ISupportInitialize)(this.tc1)).BeginInit();
            this.tc1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.gb_time_day.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_time_day)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            this.gb_time_day_id.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_time_day_id)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc1
            // 
            this.tc1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tc1.CanReorderTabs = true;
            this.tc1.Controls.Add(this.tabControlPanel3);
            this.tc1.Controls.Add(this.tabControlPanel2);
            this.tc1.Location = new System.Drawing.Point(0, 115);
            this.tc1.Name = "tc1";
            this.tc1.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold);
            this.tc1.SelectedTabIndex = 1;
            this.tc1.Size = new System.Drawing.Size(1170, 495);
            this.tc1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tc1.TabIndex = 2;
            this.tc1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tc1.Tabs.Add(this.tabItem2);
            this.tc1.Tabs.Add(this.tabItem3);
            this.tc1.Text = "tc1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.gb_time_day);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1170, 467);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(251)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(227)))), ((int)(((byte)(253)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom))));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 3;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // gb_time_day
            // 
            this.gb_time_day.BackColor = System.Drawing.Color.Transparent;
            this.gb_time_day.Controls.Add(this._cb_emp_group);
            this.gb_time_day.Controls.Add(this.dt_fromTime);
            this.gb_time_day.Controls.Add(this.dgv_time_day);
            this.gb_time_day.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_time_day.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gb_time_day.Location = new System.Drawing.Point(1, 1);
            this.gb_time_day.Name = "gb_time_day";
            this.gb_time_day.Size = new System.Drawing.Size(1168, 465);
            this.gb_time_day.TabIndex = 0;
            this.gb_time_day.TabStop = false;
            // 
            // _cb_emp_group
            // 
            this._cb_emp_group.Auto_Complete = true;
            this._cb_emp_group.Auto_Drop = true;
            this._cb_emp_group.Check_Value = false;
            this._cb_emp_group.Enter_Tab = true;
            this._cb_emp_group.DropDownWidth = 121;
            this._cb_emp_group.Editable = false;
            this._cb_emp_group.Ai_type = TimeWork.CB._type.normal;
            this._cb_emp_group.DataSource = null;
            this._cb_emp_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._cb_emp_group.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._cb_emp_group.Location = new System.Drawing.Point(703, 29);
            this._cb_emp_group.Name = "_cb_emp_group";
            this._cb_emp_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._cb_emp_group.Size = new System.Drawing.Size(238, 22);
            this._cb_emp_group.TabIndex = 1;
            this._cb_emp_group.Text = "";
            this._cb_emp_group.Selected_Changed += new System.EventHandler<TimeWork.CB._EventArgs>(this._cb_emp_group_Selected_Changed);
            // 
            // dt_fromTime
            // 
            this.dt_fromTime.AllowPromptAsInput = false;
            this.dt_fromTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dt_fromTime.AsciiOnly = true;
            this.dt_fromTime.BeepOnError = true;
            this.dt_fromTime.HidePromptOnLeave = true;
            this.dt_fromTime.RejectInputOnFirstFailure = true;
            this.dt_fromTime.ResetOnPrompt = false;
            this.dt_fromTime.ResetOnSpace = false;
            this.dt_fromTime.SkipLiterals = false;
            this.dt_fromTime.PromptChar = ' ';
            this.dt_fromTime.MaxLength = 10;
            this.dt_fromTime.ReadOnly = false;
            this.dt_fromTime.UseSystemPasswordChar = false;
            this.dt_fromTime.Mask = "";
            this.dt_fromTime.Min_Length = 10;
            this.dt_fromTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_fromTime.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dt_fromTime.Location = new System.Drawing.Point(381, 30);
            this.dt_fromTime.Name = "dt_fromTime";
            this.dt_fromTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dt_fromTime.Size = new System.Drawing.Size(314, 22);
            this.dt_fromTime.TabIndex = 17;
            this.dt_fromTime.Text = "";
            this.dt_fromTime.Value_Changed += new System.EventHandler<TimeWork.TB._EventArgs>(this.dt_fromTime_Value_Changed);
            // 
            // dgv_time_day
            // 
            this.dgv_time_day.AllowUserToAddRows = false;
            this.dgv_time_day.AllowUserToDeleteRows = false;
            this.dgv_time_day.AllowUserToResizeRows = false;
            this.dgv_time_day.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_time_day.BackgroundColor = System.Drawing.Color.White;
            this.dgv_time_day.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_time_day.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_time_day.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_time_day.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.emp_code,
            this.emp_group_name,
            this.emp_name,
            this.UN_TELNO_,
            this.DYN_MOBILEPB_,
            this.DYN_TELEXTEND_,
            this.DYN_BPFAX_,
            this.un_fromdate,
            this.emp_mobile,
            this.de_name,
            this.ro_name,
            this.delayleave,
            this.allfulltime,
            this.mostate,
            this.mostate2,
            this.Column_Code,
            this.Column_Name,
            this.Column_Group,
            this.System_Log_Vald,
            this.System_Log_File,
            this.System_Log_Server,
            this.valid_disable,
            this.key_value,
            this.mosh_kyod,
            this.mosh_kyod2,
            this.ke_name,
            this.ke_code});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_time_day.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_time_day.Location = new System.Drawing.Point(3, 18);
            this.dgv_time_day.MultiSelect = false;
            this.dgv_time_day.Name = "dgv_time_day";
            this.dgv_time_day.RowHeadersWidth = 25;
            this.dgv_time_day.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgv_time_day.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_time_day.Size = new System.Drawing.Size(1162, 444);
            this.dgv_time_day.TabIndex = 0;
            this.dgv_time_day.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_time_day_CellBeginEdit);
            this.dgv_time_day.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_time_day_CellEndEdit);
            this.dgv_time_day.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_time_day_KeyDown);
            // 
            // emp_code
            // 
            this.emp_code.HeaderText = "گرد شماره پرسنلی سازمانی";
            this.emp_code.Name = "emp_code";
            this.emp_code.ReadOnly = true;
            this.emp_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.emp_code.Visible = false;
            // 
            // emp_group_name
            // 
            dataGridViewCellStyle3.NullValue = null;
            this.emp_group_name.DefaultCellStyle = dataGridViewCellStyle3;
            this.emp_group_name.HeaderText = "گرد نوع سازمان";
            this.emp_group_name.Name = "emp_group_name";
            this.emp_group_name.ReadOnly = true;
            // 
            // emp_name
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.emp_name.DefaultCellStyle = dataGridViewCellStyle4;
            this.emp_name.HeaderText = "گرد نام سازمان";
            this.emp_name.Name = "emp_name";
            this.emp_name.ReadOnly = true;
            this.emp_name.Width = 200;
            // 
            // UN_TELNO_
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.UN_TELNO_.DefaultCellStyle = dataGridViewCellStyle5;
            this.UN_TELNO_.HeaderText = "گرد تلفن ثابت";
            this.UN_TELNO_.Mask = "00:00";
            this.UN_TELNO_.Name = "UN_TELNO_";
            this.UN_TELNO_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UN_TELNO_.Width = 250;
            // 
            // DYN_MOBILEPB_
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DYN_MOBILEPB_.DefaultCellStyle = dataGridViewCellStyle6;
            this.DYN_MOBILEPB_.HeaderText = "گرد موبایل";
            this.DYN_MOBILEPB_.Mask = "00:00";
            this.DYN_MOBILEPB_.Name = "DYN_MOBILEPB_";
            this.DYN_MOBILEPB_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DYN_MOBILEPB_.Width = 150;
            // 
            // DYN_TELEXTEND_
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DYN_TELEXTEND_.DefaultCellStyle = dataGridViewCellStyle7;
            this.DYN_TELEXTEND_.HeaderText = "گرد داخلی";
            this.DYN_TELEXTEND_.Mask = "00:00";
            this.DYN_TELEXTEND_.Name = "DYN_TELEXTEND_";
            this.DYN_TELEXTEND_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DYN_TELEXTEND_.Width = 50;
            // 
            // DYN_BPFAX_
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DYN_BPFAX_.DefaultCellStyle = dataGridViewCellStyle8;
            this.DYN_BPFAX_.HeaderText = "گرد فکس";
            this.DYN_BPFAX_.Mask = "00:00";
            this.DYN_BPFAX_.Name = "DYN_BPFAX_";
            this.DYN_BPFAX_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DYN_BPFAX_.Width = 150;
            // 
            // un_fromdate
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.un_fromdate.DefaultCellStyle = dataGridViewCellStyle9;
            this.un_fromdate.HeaderText = "تاریخ ثبت رکورد";
            this.un_fromdate.Mask = "00:00";
            this.un_fromdate.Name = "un_fromdate";
            this.un_fromdate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.un_fromdate.Width = 60;
            // 
            // emp_mobile
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.emp_mobile.DefaultCellStyle = dataGridViewCellStyle10;
            this.emp_mobile.HeaderText = "گرد موبایل";
            this.emp_mobile.Mask = "00:00";
            this.emp_mobile.Name = "emp_mobile";
            this.emp_mobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.emp_mobile.Width = 60;
            // 
            // de_name
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.de_name.DefaultCellStyle = dataGridViewCellStyle11;
            this.de_name.HeaderText = "گرد واحد";
            this.de_name.Mask = "00:00";
            this.de_name.Name = "de_name";
            this.de_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.de_name.Width = 60;
            // 
            // ro_name
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ro_name.DefaultCellStyle = dataGridViewCellStyle12;
            this.ro_name.HeaderText = "گرد عنوان شغل";
            this.ro_name.Mask = "00:00";
            this.ro_name.Name = "ro_name";
            this.ro_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ro_name.Width = 60;
            // 
            // delayleave
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.delayleave.DefaultCellStyle = dataGridViewCellStyle13;
            this.delayleave.HeaderText = "گرد  بابت فعالیت" +
                " دوره ای";
            this.delayleave.Mask = "00:00";
            this.delayleave.Name = "delayleave";
            this.delayleave.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.delayleave.Width = 60;
            // 
            // allfulltime
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.allfulltime.DefaultCellStyle = dataGridViewCellStyle14;
            this.allfulltime.HeaderText = "گرد مقیم خانه";
            this.allfulltime.Mask = "00:00";
            this.allfulltime.Name = "allfulltime";
            this.allfulltime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.allfulltime.Width = 60;
            // 
            // mostate
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.mostate.DefaultCellStyle = dataGridViewCellStyle15;
            this.mostate.HeaderText = "گرد وضعیت اشتغال";
            this.mostate.Mask = "00:00";
            this.mostate.Name = "mostate";
            this.mostate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mostate.Width = 60;
            // 
            // mostate2
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.mostate2.DefaultCellStyle = dataGridViewCellStyle16;
            this.mostate2.HeaderText = "وضعیت 2";
            this.mostate2.Mask = "00:00";
            this.mostate2.Name = "mostate2";
            this.mostate2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mostate2.Width = 60;
            // 
            // Column_Code
            // 
            this.Column_Code.HeaderText = "Column_Code";
            this.Column_Code.Name = "Column_Code";
            this.Column_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Code.Visible = false;
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "Column_Name";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Name.Visible = false;
            // 
            // Column_Group
            // 
            this.Column_Group.HeaderText = "Column_Group";
            this.Column_Group.Name = "Column_Group";
            this.Column_Group.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Group.Visible = false;
            // 
            // System_Log_Vald
            // 
            this.System_Log_Vald.HeaderText = "System_Log_Vald";
            this.System_Log_Vald.Name = "System_Log_Vald";
            this.System_Log_Vald.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.System_Log_Vald.Visible = false;
            // 
            // System_Log_File
            // 
            this.System_Log_File.HeaderText = "System_Log_File";
            this.System_Log_File.Name = "System_Log_File";
            this.System_Log_File.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.System_Log_File.Visible = false;
            // 
            // System_Log_Server
            // 
            this.System_Log_Server.HeaderText = "System_Log_Server";
            this.System_Log_Server.Name = "System_Log_Server";
            this.System_Log_Server.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.System_Log_Server.Visible = false;
            // 
            // valid_disable
            // 
            this.valid_disable.HeaderText = "valid_disable";
            this.valid_disable.Name = "valid_disable";
            this.valid_disable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.valid_disable.Visible = false;
            // 
            // key_value
            // 
            this.key_value.HeaderText = "key_value";
            this.key_value.Name = "key_value";
            this.key_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.key_value.Visible = false;
            // 
            // mosh_kyod
            // 
            this.mosh_kyod.HeaderText = "mosh_kyod";
            this.mosh_kyod.Name = "mosh_kyod";
            this.mosh_kyod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mosh_kyod.Visible = false;
            // 
            // mosh_kyod2
            // 
            this.mosh_kyod2.HeaderText = "mosh_kyod2";
            this.mosh_kyod2.Name = "mosh_kyod2";
            this.mosh_kyod2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mosh_kyod2.Visible = false;
            // 
            // ke_name
            // 
            this.ke_name.HeaderText = "ke_name";
            this.ke_name.Name = "ke_name";
            this.ke_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ke_name.Visible = false;
            // 
            // ke_code
            // 
            this.ke_code.HeaderText = "ke_code";
            this.ke_code.Name = "ke_code";
            this.ke_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ke_code.Visible = false;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "گزارش حضور و غیاب";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.gb_time_day_id);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1170, 467);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(251)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(227)))), ((int)(((byte)(253)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom))));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 4;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // gb_time_day_id
            // 
            this.gb_time_day_id.BackColor = System.Drawing.Color.Transparent;
            this.gb_time_day_id.Controls.Add(this.dgv_time_day_id);
            this.gb_time_day_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_time_day_id.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gb_time_day_id.Location = new System.Drawing.Point(1, 1);
            this.gb_time_day_id.Name = "gb_time_day_id";
            this.gb_time_day_id.Size = new System.Drawing.Size(1168, 465);
            this.gb_time_day_id.TabIndex = 0;
            this.gb_time_day_id.TabStop = false;
            // 
            // dgv_time_day_id
            // 
            this.dgv_time_day_id.AllowUserToAddRows = false;
            this.dgv_time_day_id.AllowUserToDeleteRows = false;
            this.dgv_time_day_id.AllowUserToResizeRows = false;
            this.dgv_time_day_id.BackgroundColor = System.Drawing.Color.White;
            this.dgv_time_day_id.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_time_day_id.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_time_day_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_time_day_id.Location = new System.Drawing.Point(3, 22);
            this.dgv_time_day_id.Name = "dgv_time_day_id";
            this.dgv_time_day_id.ReadOnly = true;
            this.dgv_time_day_id.RowHeadersWidth = 25;
            this.dgv_time_day_id.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_time_day_id.Size = new System.Drawing.Size(1162, 440);
            this.dgv_time_day_id.TabIndex = 0;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "نمایش گزارشها بر اساس شماره کارت";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_print,
            this.tsb_excel,
            this.tsb_print_group});
            this.toolStrip1.Location = new System.Drawing.Point(0, 611);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1170, 27);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_print
            // 
            this.tsb_print.Enabled = false;
            this.tsb_print.Image = ((System.Drawing.Image)(resources.GetObject("tsb_print.Image")));
            this.tsb_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_print.Name = "tsb_print";
            this.tsb_print.Size = new System.Drawing.Size(97, 24);
            this.tsb_print.Text = "چاپ از اکسل";
            this.tsb_print.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsb_print.Click += new System.EventHandler(this.tsb_print_Click);
            // 
            // tsb_excel
            // 
            this.tsb_excel.Enabled = false;
            this.tsb_excel.Image = ((System.Drawing.Image)(resources.GetObject("tsb_excel.Image")));
            this.tsb_excel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_excel.Name = "tsb_excel";
            this.tsb_excel.Size = new System.Drawing.Size(95, 24);
            this.tsb_excel.Text = "تهیه از اکسل";
            this.tsb_excel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsb_excel.Click += new System.EventHandler(this.tsb_excel_Click);
            // 
            // tsb_print_group
            // 
            this.tsb_print_group.Image = ((System.Drawing.Image)(resources.GetObject("tsb_print_group.Image")));
            this.tsb_print_group.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_print_group.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_print_group.Name = "tsb_print_group";
            this.tsb_print_group.Size = new System.Drawing.Size(153, 24);
            this.tsb_print_group.Text = "لیست حضور و غیاب گروهی";
            this.tsb_print_group.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsb_print_group.Click += new System.EventHandler(this.tsb_print_group_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.toolStripLabel4,
            this.toolStripLabel5,
            this.captionPositionStripButton,
            this.toolStripSeparator2,
            this.toolStripLabel2,
            this.toolStripSeparator1,
            this.colorListStripButton});
            this.toolStrip2.Location = new System.Drawing.Point(236, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(676, 82);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(177, 79);
            this.toolStripLabel3.Text = "گروه کاری کارمند / دانش آموز : ";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.AutoSize = false;
            this.toolStripLabel4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(93, 79);
            this.toolStripLabel4.Text = "    انتخاب شخص";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(24, 79);
            this.toolStripLabel5.Text = "  ";
            // 
            // captionPositionStripButton
            // 
            this.captionPositionStripButton.AutoToolTip = false;
            this.captionPositionStripButton.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.captionPositionStripButton.Image = ((System.Drawing.Image)(resources.GetObject("captionPositionStripButton.Image")));
            this.captionPositionStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.captionPositionStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.captionPositionStripButton.Name = "captionPositionStripButton";
            this.captionPositionStripButton.Size = new System.Drawing.Size(24, 79);
            this.captionPositionStripButton.Text = "تقویم ماهیانه";
            this.captionPositionStripButton.Click += new System.EventHandler(this.captionPositionStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 82);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.BackColor = System.Drawing.Color.White;
            this.toolStripLabel2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(128, 79);
            this.toolStripLabel2.Text = "     تاریخ گزارش    ";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 82);
            // 
            // colorListStripButton
            // 
            this.colorListStripButton.AutoToolTip = false;
            this.colorListStripButton.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colorListStripButton.Image = ((System.Drawing.Image)(resources.GetObject("colorListStripButton.Image")));
            this.colorListStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.colorListStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.colorListStripButton.Name = "colorListStripButton";
            this.colorListStripButton.Size = new System.Drawing.Size(24, 79);
            this.colorListStripButton.Text = "نمایش گروه کاری پرسنل";
            this.colorListStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.colorListStripButton.Click += new System.EventHandler(this.colorListStripButton_Click);
            // 
            // pb_2
            // 
            this.pb_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_2.Location = new System.Drawing.Point(0, 82);
            this.pb_2.Name = "pb_2";
            this.pb_2.Size = new System.Drawing.Size(1170, 10);
            this.pb_2.TabIndex = 11;
            this.pb_2.Visible = false;
            // 
            // calendar_uctr
            // 
            this.calendar_uctr.change_date = true;
            this.calendar_uctr.fdateD = "";
            this.calendar_uctr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.calendar_uctr.AutoSize = true;
            this.calendar_uctr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.calendar_uctr.BackColor = System.Drawing.SystemColors.Control;
            this.calendar_uctr.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.calendar_uctr.Location = new System.Drawing.Point(-4, -3);
            this.calendar_uctr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.calendar_uctr.Name = "calendar_uctr";
            this.calendar_uctr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.calendar_uctr.Size = new System.Drawing.Size(218, 80);
            this.calendar_uctr.TabIndex = 13;
            this.calendar_uctr.date_changed += new System.EventHandler(this.calendar_uctr_date_changed);
            // 
            // frm_view_time_day
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1170, 638);
            this.Controls.Add(this.calendar_uctr);
            this.Controls.Add(this.pb_2);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.tc1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_view_time_day";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست روزانه کارکرد کارمندان";
            this.Load += new System.EventHandler(this.frm_view_time_day_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tc1)).EndInit();
            this.tc1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.gb_time_day.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_time_day)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.gb_time_day_id.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_time_day_id)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
