namespace TimeWork
{
    partial class frm_personel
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
            if (disposing && cdm != null)
            {
                cdm.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_personel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewAttendanceLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDeleteAttendaceAndLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsTransferDatatoOtherPersonel = new System.Windows.Forms.ToolStripMenuItem();
            this.imgMainList = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabUsers = new System.Windows.Forms.TabPage();
            this.dgMainList = new System.Windows.Forms.DataGridView();
            this.column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabEmployeeInformation = new System.Windows.Forms.TabPage();
            this.dgEmployeeInformation = new System.Windows.Forms.DataGridView();
            this.dataEmployeeInformation_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_Period1Stay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_Period1Leave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_Period1Mission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_Period1TotalWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_Period2Stay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_Period2Leave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_Period2Mission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_Period2TotalWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_Overtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_AbsentedMinutes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmployeeInformation_GrandTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabProperty = new System.Windows.Forms.TabPage();
            this.dgPropertry = new System.Windows.Forms.DataGridView();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13aa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15aa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tooNew = new System.Windows.Forms.ToolStripButton();
            this.tooEdit = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.tooNew1 = new System.Windows.Forms.ToolStripButton();
            this.tooEdit1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imgTabs = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personeLWorkTime1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSolrirexGateway = new System.Windows.Forms.LinkLabel();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainList)).BeginInit();
            this.tabEmployeeInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEmployeeInformation)).BeginInit();
            this.tabProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPropertry)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.ViewAttendanceLog,
            this.toolStripMenuItem2,
            this.toolDeleteAttendaceAndLog,
            this.toolsTransferDatatoOtherPersonel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(234, 150);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::TimeWork.Properties.Resources.refresh;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(233, 28);
            this.toolStripMenuItem1.Text = "Refresh";
            // 
            // ViewAttendanceLog
            // 
            this.ViewAttendanceLog.Image = global::TimeWork.Properties.Resources.SECURITY02;
            this.ViewAttendanceLog.Name = "ViewAttendanceLog";
            this.ViewAttendanceLog.Size = new System.Drawing.Size(233, 28);
            this.ViewAttendanceLog.Text = "View Attendance Log";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(230, 6);
            // 
            // toolDeleteAttendaceAndLog
            // 
            this.toolDeleteAttendaceAndLog.Image = global::TimeWork.Properties.Resources.delete;
            this.toolDeleteAttendaceAndLog.Name = "toolDeleteAttendaceAndLog";
            this.toolDeleteAttendaceAndLog.Size = new System.Drawing.Size(233, 28);
            this.toolDeleteAttendaceAndLog.Text = "Delete Attendace And Log";
            // 
            // toolsTransferDatatoOtherPersonel
            // 
            this.toolsTransferDatatoOtherPersonel.Image = global::TimeWork.Properties.Resources.transfer;
            this.toolsTransferDatatoOtherPersonel.Name = "toolsTransferDatatoOtherPersonel";
            this.toolsTransferDatatoOtherPersonel.Size = new System.Drawing.Size(233, 28);
            this.toolsTransferDatatoOtherPersonel.Text = "ضرب انگشت جدید";
            // 
            // imgMainList
            // 
            this.imgMainList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgMainList.ImageSize = new System.Drawing.Size(16, 16);
            this.imgMainList.TransparentColor = System.Drawing.Color.White;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabUsers);
            this.tabControl1.Controls.Add(this.tabEmployeeInformation);
            this.tabControl1.Controls.Add(this.tabProperty);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imgTabs;
            this.tabControl1.Location = new System.Drawing.Point(0, 113);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(1361, 532);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabUsers
            // 
            this.tabUsers.Controls.Add(this.dgMainList);
            this.tabUsers.ImageKey = "Users.ico";
            this.tabUsers.Location = new System.Drawing.Point(4, 31);
            this.tabUsers.Name = "tabUsers";
            this.tabUsers.Size = new System.Drawing.Size(1353, 497);
            this.tabUsers.TabIndex = 2;
            this.tabUsers.ToolTipText = "اطلاعات پرسنل از روی دستگاه حضور و با نام کارت";
            this.tabUsers.UseVisualStyleBackColor = true;
            // 
            // dgMainList
            // 
            this.dgMainList.AllowUserToAddRows = false;
            this.dgMainList.AllowUserToDeleteRows = false;
            this.dgMainList.AllowUserToOrderColumns = true;
            this.dgMainList.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgMainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column1,
            this.Column15,
            this.Column2,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            this.dgMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainList.Location = new System.Drawing.Point(0, 0);
            this.dgMainList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgMainList.Name = "dgMainList";
            this.dgMainList.ReadOnly = true;
            this.dgMainList.RowHeadersWidth = 28;
            this.dgMainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainList.Size = new System.Drawing.Size(1353, 497);
            this.dgMainList.TabIndex = 0;
            this.dgMainList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMainList_CellDoubleClick);
            this.dgMainList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMainList_CellMouseDown);
            this.dgMainList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMainList_ColumnHeaderMouseClick);
            // 
            // column1
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.column1.HeaderCell.Style = dataGridViewCellStyle1;
            this.column1.HeaderText = "";
            this.column1.Image = global::TimeWork.Properties.Resources.Employees;
            this.column1.MinimumWidth = 47;
            this.column1.Name = "column1";
            this.column1.ReadOnly = true;
            this.column1.Width = 25;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "";
            this.Column15.Image = global::TimeWork.Properties.Resources.Mobile;
            this.Column15.MinimumWidth = 47;
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 25;
            // 
            // Column2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Column2.HeaderCell.Style = dataGridViewCellStyle2;
            this.Column2.HeaderText = "شماره کارت";
            this.Column2.MinimumWidth = 47;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 90;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "نام و نام خانوادگی";
            this.Column4.MinimumWidth = 47;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 300;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "کد پرسنلی";
            this.Column6.MinimumWidth = 47;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 130;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "واحد سازمانی";
            this.Column7.MinimumWidth = 47;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 160;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "سمت";
            this.Column8.MinimumWidth = 47;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 160;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "حضور اجباری";
            this.Column9.MinimumWidth = 47;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 130;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "ت.تردد(جز نفر)";
            this.Column10.MinimumWidth = 47;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 130;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "دسترسی";
            this.Column11.MinimumWidth = 47;
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 130;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "زمان گروهی";
            this.Column12.MinimumWidth = 47;
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 110;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "رمز عبور";
            this.Column13.MinimumWidth = 47;
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 110;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "شماره دستگاه";
            this.Column14.MinimumWidth = 47;
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 110;
            // 
            // tabEmployeeInformation
            // 
            this.tabEmployeeInformation.BackColor = System.Drawing.Color.Transparent;
            this.tabEmployeeInformation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabEmployeeInformation.Controls.Add(this.dgEmployeeInformation);
            this.tabEmployeeInformation.ImageKey = "Calendar.ico";
            this.tabEmployeeInformation.Location = new System.Drawing.Point(4, 31);
            this.tabEmployeeInformation.Name = "tabEmployeeInformation";
            this.tabEmployeeInformation.Size = new System.Drawing.Size(1353, 497);
            this.tabEmployeeInformation.TabIndex = 4;
            this.tabEmployeeInformation.ToolTipText = "اطلاعات کارکرد پرسنلِ";
            this.tabEmployeeInformation.UseVisualStyleBackColor = true;
            // 
            // dgEmployeeInformation
            // 
            this.dgEmployeeInformation.AllowUserToAddRows = false;
            this.dgEmployeeInformation.AllowUserToDeleteRows = false;
            this.dgEmployeeInformation.AllowUserToOrderColumns = true;
            this.dgEmployeeInformation.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgEmployeeInformation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataEmployeeInformation_Description,
            this.dataEmployeeInformation_Period1Stay,
            this.dataEmployeeInformation_Period1Leave,
            this.dataEmployeeInformation_Period1Mission,
            this.dataEmployeeInformation_Period1TotalWork,
            this.dataEmployeeInformation_Period2Stay,
            this.dataEmployeeInformation_Period2Leave,
            this.dataEmployeeInformation_Period2Mission,
            this.dataEmployeeInformation_Period2TotalWork,
            this.dataEmployeeInformation_Overtime,
            this.dataEmployeeInformation_AbsentedMinutes,
            this.dataEmployeeInformation_GrandTotal});
            this.dgEmployeeInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEmployeeInformation.Location = new System.Drawing.Point(0, 0);
            this.dgEmployeeInformation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgEmployeeInformation.Name = "dgEmployeeInformation";
            this.dgEmployeeInformation.ReadOnly = true;
            this.dgEmployeeInformation.RowHeadersWidth = 28;
            this.dgEmployeeInformation.Size = new System.Drawing.Size(1353, 497);
            this.dgEmployeeInformation.TabIndex = 1;
            // 
            // dataEmployeeInformation_Description
            // 
            this.dataEmployeeInformation_Description.HeaderText = "تاریخ";
            this.dataEmployeeInformation_Description.MinimumWidth = 130;
            this.dataEmployeeInformation_Description.Name = "dataEmployeeInformation_Description";
            this.dataEmployeeInformation_Description.ReadOnly = true;
            this.dataEmployeeInformation_Description.Width = 140;
            // 
            // dataEmployeeInformation_Period1Stay
            // 
            this.dataEmployeeInformation_Period1Stay.HeaderText = "دوره اول ورود";
            this.dataEmployeeInformation_Period1Stay.MinimumWidth = 130;
            this.dataEmployeeInformation_Period1Stay.Name = "dataEmployeeInformation_Period1Stay";
            this.dataEmployeeInformation_Period1Stay.ReadOnly = true;
            this.dataEmployeeInformation_Period1Stay.Width = 120;
            // 
            // dataEmployeeInformation_Period1Leave
            // 
            this.dataEmployeeInformation_Period1Leave.HeaderText = "دوره اول خروج";
            this.dataEmployeeInformation_Period1Leave.MinimumWidth = 130;
            this.dataEmployeeInformation_Period1Leave.Name = "dataEmployeeInformation_Period1Leave";
            this.dataEmployeeInformation_Period1Leave.ReadOnly = true;
            this.dataEmployeeInformation_Period1Leave.Width = 120;
            // 
            // dataEmployeeInformation_Period1Mission
            // 
            this.dataEmployeeInformation_Period1Mission.HeaderText = "مامورت اول";
            this.dataEmployeeInformation_Period1Mission.MinimumWidth = 130;
            this.dataEmployeeInformation_Period1Mission.Name = "dataEmployeeInformation_Period1Mission";
            this.dataEmployeeInformation_Period1Mission.ReadOnly = true;
            this.dataEmployeeInformation_Period1Mission.Width = 110;
            // 
            // dataEmployeeInformation_Period1TotalWork
            // 
            this.dataEmployeeInformation_Period1TotalWork.HeaderText = "جمع ساعات کاری دوره اول";
            this.dataEmployeeInformation_Period1TotalWork.MinimumWidth = 130;
            this.dataEmployeeInformation_Period1TotalWork.Name = "dataEmployeeInformation_Period1TotalWork";
            this.dataEmployeeInformation_Period1TotalWork.ReadOnly = true;
            this.dataEmployeeInformation_Period1TotalWork.Width = 120;
            // 
            // dataEmployeeInformation_Period2Stay
            // 
            this.dataEmployeeInformation_Period2Stay.HeaderText = "دوره دوم ورود";
            this.dataEmployeeInformation_Period2Stay.MinimumWidth = 130;
            this.dataEmployeeInformation_Period2Stay.Name = "dataEmployeeInformation_Period2Stay";
            this.dataEmployeeInformation_Period2Stay.ReadOnly = true;
            this.dataEmployeeInformation_Period2Stay.Width = 120;
            // 
            // dataEmployeeInformation_Period2Leave
            // 
            this.dataEmployeeInformation_Period2Leave.HeaderText = "دوره دوم خروج";
            this.dataEmployeeInformation_Period2Leave.MinimumWidth = 130;
            this.dataEmployeeInformation_Period2Leave.Name = "dataEmployeeInformation_Period2Leave";
            this.dataEmployeeInformation_Period2Leave.ReadOnly = true;
            this.dataEmployeeInformation_Period2Leave.Width = 120;
            // 
            // dataEmployeeInformation_Period2Mission
            // 
            this.dataEmployeeInformation_Period2Mission.HeaderText = "مامورت دوم";
            this.dataEmployeeInformation_Period2Mission.MinimumWidth = 130;
            this.dataEmployeeInformation_Period2Mission.Name = "dataEmployeeInformation_Period2Mission";
            this.dataEmployeeInformation_Period2Mission.ReadOnly = true;
            this.dataEmployeeInformation_Period2Mission.Width = 120;
            // 
            // dataEmployeeInformation_Period2TotalWork
            // 
            this.dataEmployeeInformation_Period2TotalWork.HeaderText = "جمع ساعات کاری دوره دوم";
            this.dataEmployeeInformation_Period2TotalWork.MinimumWidth = 130;
            this.dataEmployeeInformation_Period2TotalWork.Name = "dataEmployeeInformation_Period2TotalWork";
            this.dataEmployeeInformation_Period2TotalWork.ReadOnly = true;
            this.dataEmployeeInformation_Period2TotalWork.Width = 120;
            // 
            // dataEmployeeInformation_Overtime
            // 
            this.dataEmployeeInformation_Overtime.HeaderText = "اضافه کار";
            this.dataEmployeeInformation_Overtime.MinimumWidth = 130;
            this.dataEmployeeInformation_Overtime.Name = "dataEmployeeInformation_Overtime";
            this.dataEmployeeInformation_Overtime.ReadOnly = true;
            this.dataEmployeeInformation_Overtime.Width = 120;
            // 
            // dataEmployeeInformation_AbsentedMinutes
            // 
            this.dataEmployeeInformation_AbsentedMinutes.HeaderText = "جمع ساعات کارکرد کسری";
            this.dataEmployeeInformation_AbsentedMinutes.MinimumWidth = 130;
            this.dataEmployeeInformation_AbsentedMinutes.Name = "dataEmployeeInformation_AbsentedMinutes";
            this.dataEmployeeInformation_AbsentedMinutes.ReadOnly = true;
            this.dataEmployeeInformation_AbsentedMinutes.Width = 120;
            // 
            // dataEmployeeInformation_GrandTotal
            // 
            this.dataEmployeeInformation_GrandTotal.HeaderText = "جمع ساعاات کارکرد";
            this.dataEmployeeInformation_GrandTotal.MinimumWidth = 130;
            this.dataEmployeeInformation_GrandTotal.Name = "dataEmployeeInformation_GrandTotal";
            this.dataEmployeeInformation_GrandTotal.ReadOnly = true;
            this.dataEmployeeInformation_GrandTotal.Width = 120;
            // 
            // tabProperty
            // 
            this.tabProperty.Controls.Add(this.dgPropertry);
            this.tabProperty.ImageKey = "Crystal.ico";
            this.tabProperty.Location = new System.Drawing.Point(4, 31);
            this.tabProperty.Name = "tabProperty";
            this.tabProperty.Size = new System.Drawing.Size(1353, 497);
            this.tabProperty.TabIndex = 0;
            this.tabProperty.ToolTipText = "اطلاعات پرسنلی ذخیره شده در نرم افزار حضور و غیاب نمونه الف";
            this.tabProperty.UseVisualStyleBackColor = true;
            // 
            // dgPropertry
            // 
            this.dgPropertry.AllowUserToAddRows = false;
            this.dgPropertry.AllowUserToDeleteRows = false;
            this.dgPropertry.AllowUserToOrderColumns = true;
            this.dgPropertry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPropertry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column17,
            this.Column18,
            this.Column11a,
            this.Column12a,
            this.Column13aa,
            this.Column14Col,
            this.Column15aa,
            this.Column16Col,
            this.column3,
            this.Column1a,
            this.Column2a});
            this.dgPropertry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPropertry.Location = new System.Drawing.Point(0, 0);
            this.dgPropertry.Name = "dgPropertry";
            this.dgPropertry.ReadOnly = true;
            this.dgPropertry.RowHeadersWidth = 20;
            this.dgPropertry.Size = new System.Drawing.Size(1353, 497);
            this.dgPropertry.TabIndex = 0;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "کد پرسنل";
            this.Column17.MinimumWidth = 130;
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 130;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "نام پرسنل";
            this.Column18.MinimumWidth = 130;
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Width = 130;
            // 
            // Column11a
            // 
            this.Column11a.HeaderText = "نام خانوادگی";
            this.Column11a.MinimumWidth = 130;
            this.Column11a.Name = "Column11a";
            this.Column11a.ReadOnly = true;
            this.Column11a.Width = 120;
            // 
            // Column12a
            // 
            this.Column12a.HeaderText = "نام پدر";
            this.Column12a.MinimumWidth = 130;
            this.Column12a.Name = "Column12a";
            this.Column12a.ReadOnly = true;
            this.Column12a.Width = 120;
            // 
            // Column13aa
            // 
            this.Column13aa.HeaderText = "شماره شناسنامه";
            this.Column13aa.MinimumWidth = 130;
            this.Column13aa.Name = "Column13aa";
            this.Column13aa.ReadOnly = true;
            this.Column13aa.Width = 120;
            // 
            // Column14Col
            // 
            this.Column14Col.HeaderText = "کدملی";
            this.Column14Col.MinimumWidth = 130;
            this.Column14Col.Name = "Column14Col";
            this.Column14Col.ReadOnly = true;
            this.Column14Col.Width = 120;
            // 
            // Column15aa
            // 
            this.Column15aa.HeaderText = "تاریخ صدور شناسنامه";
            this.Column15aa.MinimumWidth = 130;
            this.Column15aa.Name = "Column15aa";
            this.Column15aa.ReadOnly = true;
            this.Column15aa.Width = 130;
            // 
            // Column16Col
            // 
            this.Column16Col.HeaderText = "ت. تولد";
            this.Column16Col.MinimumWidth = 130;
            this.Column16Col.Name = "Column16Col";
            this.Column16Col.ReadOnly = true;
            this.Column16Col.Width = 120;
            // 
            // column3
            // 
            this.column3.HeaderText = "محل تولد";
            this.column3.MinimumWidth = 130;
            this.column3.Name = "column3";
            this.column3.ReadOnly = true;
            this.column3.Width = 120;
            // 
            // Column1a
            // 
            this.Column1a.HeaderText = "محل صدور";
            this.Column1a.MinimumWidth = 130;
            this.Column1a.Name = "Column1a";
            this.Column1a.ReadOnly = true;
            this.Column1a.Width = 120;
            // 
            // Column2a
            // 
            this.Column2a.HeaderText = "تاهل";
            this.Column2a.MinimumWidth = 130;
            this.Column2a.Name = "Column2a";
            this.Column2a.ReadOnly = true;
            this.Column2a.Width = 100;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tooNew,
            this.tooEdit,
            this.toolDelete,
            this.tooNew1,
            this.tooEdit1,
            this.toolStripSeparator2,
            this.Refresh,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(1215, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(146, 37);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // tooNew
            // 
            this.tooNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tooNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tooNew.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tooNew.Name = "tooNew";
            this.tooNew.Size = new System.Drawing.Size(34, 34);
            this.tooNew.Text = "تعریف پرسنل جدید";
            // 
            // tooEdit
            // 
            this.tooEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.tooEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tooEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tooEdit.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tooEdit.Name = "tooEdit";
            this.tooEdit.Size = new System.Drawing.Size(34, 34);
            this.tooEdit.Text = "ویرایش اطلاعات پرسنل انتخابی";
            // 
            // toolDelete
            // 
            this.toolDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolDelete.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(34, 34);
            this.toolDelete.Text = "حذف کاربر انتخابی";
            this.toolDelete.ToolTipText = "حذف پرسنلِ";
            // 
            // tooNew1
            // 
            this.tooNew1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tooNew1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tooNew1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tooNew1.Name = "tooNew1";
            this.tooNew1.Size = new System.Drawing.Size(34, 34);
            this.tooNew1.Text = "تعریف پرسنل جدید";
            // 
            // tooEdit1
            // 
            this.tooEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tooEdit1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tooEdit1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tooEdit1.Name = "tooEdit1";
            this.tooEdit1.Size = new System.Drawing.Size(34, 34);
            this.tooEdit1.Text = "ویرایش اطلاعات پرسنل انتخابی";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // Refresh
            // 
            this.Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Refresh.Image = global::TimeWork.Properties.Resources.refresh;
            this.Refresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Refresh.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Refresh.Margin = new System.Windows.Forms.Padding(0);
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new System.Drawing.Size(34, 34);
            this.Refresh.Text = "بروز آوری آمار ثبت تردد نیروها";
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Users.ico");
            this.imageList1.Images.SetKeyName(1, "GarbageBin.ico");
            this.imageList1.Images.SetKeyName(2, "Crystal.ico");
            // 
            // imgTabs
            // 
            this.imgTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imgTabs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTabs.ImageStream")));
            this.imgTabs.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTabs.Images.SetKeyName(0, "Employees.png");
            this.imgTabs.Images.SetKeyName(1, "Calendar.ico");
            this.imgTabs.Images.SetKeyName(2, "Crystal.ico");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1361, 37);
            this.panel2.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("B Titr", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.ForeColor = System.Drawing.Color.Crimson;
            this.label14.Location = new System.Drawing.Point(12, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(433, 16);
            this.label14.TabIndex = 4;
            this.label14.Text = "پرسنل شناسایی شده در دستگاه. جهت بروزآوری اطلاعات اعضا بر روی دکمه تازه سازی کلیک نمایید";
            // 
            // Column21
            // 
            this.Column21.HeaderText = "ID";
            this.Column21.MinimumWidth = 47;
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 47;
            // 
            // Column22
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column22.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column22.HeaderText = "شماره کارت";
            this.Column22.MinimumWidth = 47;
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "تاریخ تولد";
            this.Column25.MinimumWidth = 47;
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            this.Column25.Width = 120;
            // 
            // Column26
            // 
            this.Column26.HeaderText = "محل تولد";
            this.Column26.MinimumWidth = 47;
            this.Column26.Name = "Column26";
            this.Column26.ReadOnly = true;
            this.Column26.Width = 120;
            // 
            // Column27
            // 
            this.Column27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.Column27.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column27.HeaderText = "شماره شناسنامه";
            this.Column27.MinimumWidth = 130;
            this.Column27.Name = "Column27";
            this.Column27.ReadOnly = true;
            this.Column27.Width = 130;
            // 
            // Column28
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.Column28.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column28.HeaderText = "تاریخ صدور شناسنامه";
            this.Column28.MinimumWidth = 130;
            this.Column28.Name = "Column28";
            this.Column28.ReadOnly = true;
            this.Column28.Width = 120;
            // 
            // Column29
            // 
            this.Column29.HeaderText = "نام پدر";
            this.Column29.MinimumWidth = 130;
            this.Column29.Name = "Column29";
            this.Column29.ReadOnly = true;
            this.Column29.Width = 130;
            // 
            // Column32
            // 
            this.Column32.HeaderText = "محل صدور";
            this.Column32.MinimumWidth = 130;
            this.Column32.Name = "Column32";
            this.Column32.ReadOnly = true;
            this.Column32.Width = 120;
            // 
            // Column33
            // 
            this.Column33.HeaderText = "شماره پرسنلی";
            this.Column33.MinimumWidth = 130;
            this.Column33.Name = "Column33";
            this.Column33.ReadOnly = true;
            this.Column33.Width = 120;
            // 
            // Column34
            // 
            this.Column34.HeaderText = "وضعیت تاهل";
            this.Column34.MinimumWidth = 130;
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            this.Column34.Width = 120;
            // 
            // personeLWorkTime1Column
            // 
            this.personeLWorkTime1Column.HeaderText = "تردد شناورِ";
            this.personeLWorkTime1Column.MinimumWidth = 47;
            this.personeLWorkTime1Column.Name = "personeLWorkTime1Column";
            this.personeLWorkTime1Column.ReadOnly = true;
            // 
            // lblSolrirexGateway
            // 
            this.lblSolrirexGateway.AutoSize = true;
            this.lblSolrirexGateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSolrirexGateway.Font = new System.Drawing.Font("B Zar", 18F);
            this.lblSolrirexGateway.ForeColor = System.Drawing.Color.Blue;
            this.lblSolrirexGateway.LinkArea = new System.Windows.Forms.LinkArea(0, 40);
            this.lblSolrirexGateway.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lblSolrirexGateway.LinkColor = System.Drawing.Color.Crimson;
            this.lblSolrirexGateway.Location = new System.Drawing.Point(113, 11);
            this.lblSolrirexGateway.Name = "lblSolrirexGateway";
            this.lblSolrirexGateway.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSolrirexGateway.Size = new System.Drawing.Size(319, 27);
            this.lblSolrirexGateway.TabIndex = 30;
            this.lblSolrirexGateway.TabStop = true;
            this.lblSolrirexGateway.Text = "٭ .اطلاعات حضور و غیاب نمونه ب";
            this.lblSolrirexGateway.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblSolrirexGateway.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSolrirexGateway_LinkClicked);
            // 
            // frm_personel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1361, 645);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_personel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SW Solrirex Computer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_personel_FormClosing);
            this.Shown += new System.EventHandler(this.frm_personel_Shown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMainList)).EndInit();
            this.tabEmployeeInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEmployeeInformation)).EndInit();
            this.tabProperty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPropertry)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ViewAttendanceLog;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolDeleteAttendaceAndLog;
        private System.Windows.Forms.ToolStripMenuItem toolsTransferDatatoOtherPersonel;
        private System.Windows.Forms.ImageList imgMainList;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabUsers;
        private System.Windows.Forms.DataGridView dgMainList;
        private System.Windows.Forms.TabPage tabProperty;
        private System.Windows.Forms.DataGridView dgPropertry;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tooNew;
        private System.Windows.Forms.ToolStripButton tooEdit;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.ToolStripButton tooNew1;
        private System.Windows.Forms.ToolStripButton tooEdit1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Refresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ImageList imgTabs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11a;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12a;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13aa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15aa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2a;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabEmployeeInformation;
        private System.Windows.Forms.DataGridView dgEmployeeInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Period1Stay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Period1Leave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Period1Mission;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Period1TotalWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Period2Stay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Period2Leave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Period2Mission;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Period2TotalWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_Overtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_AbsentedMinutes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmployeeInformation_GrandTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column27;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column32;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column33;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
        private System.Windows.Forms.DataGridViewTextBoxColumn personeLWorkTime1Column;
        private System.Windows.Forms.DataGridViewImageColumn column1;
        private System.Windows.Forms.DataGridViewImageColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.LinkLabel lblSolrirexGateway;
    }
}
