namespace TimeWork
{
    partial class frm_report_reserve_day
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_reserve_day));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSB_Query = new System.Windows.Forms.ToolStripButton();
            this.TSBTP_Print = new System.Windows.Forms.ToolStripButton();
            this.TSB_Preview = new System.Windows.Forms.ToolStripButton();
            this.dgv_report = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_pager = new DevComponents.DotNetBar.LabelX();
            this.btnTest = new DevComponents.DotNetBar.ButtonX();
            this.btnReback = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.cb_reason_1 = new CB();
            this.dt_begin_time = new CAL();
            this.cb_hall = new CB();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonChoose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.hall_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", WindowDictionary.gwl(168764), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Query,
            this.TSBTP_Print,
            this.TSB_Preview});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1284, 39);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TSB_Query
            // 
            this.TSB_Query.Image = Vector.EditTemplate();
            this.TSB_Query.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSB_Query.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Query.Name = "TSB_Query";
            this.TSB_Query.Size = new System.Drawing.Size(36, 36);
            this.TSB_Query.Text = "查询";
            this.TSB_Query.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSB_Query.Click += new System.EventHandler(this.TSB_Query_Click);
            // 
            // TSBTP_Print
            // 
            this.TSBTP_Print.Image = ToolboxLayout.EditTemplate();
            this.TSBTP_Print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTP_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTP_Print.Name = "TSBTP_Print";
            this.TSBTP_Print.Size = new System.Drawing.Size(36, 36);
            this.TSBTP_Print.Text = "打印";
            this.TSBTP_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSBTP_Print.Click += new System.EventHandler(this.TSBTP_Print_Click);
            // 
            // TSB_Preview
            // 
            this.TSB_Preview.Image = ToolboxLayout.EditTemplate();
            this.TSB_Preview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSB_Preview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Preview.Name = "TSB_Preview";
            this.TSB_Preview.Size = new System.Drawing.Size(59, 36);
            this.TSB_Preview.Text = "打印预览";
            this.TSB_Preview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSB_Preview.Click += new System.EventHandler(this.TSB_Preview_Click);
            // 
            // dgv_report
            // 
            this.dgv_report.AllowUserToAddRows = false;
            this.dgv_report.AllowUserToDeleteRows = false;
            this.dgv_report.BackgroundColor = System.Drawing.Color.White;
            this.dgv_report.BorderStyle = (System.Windows.Forms.BorderStyle)WindowDictionary.EditTemplate(168876);
            this.dgv_report.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_report.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ButtonChoose,
            this.hall_id,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column11});
            this.dgv_report.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_report.Location = new System.Drawing.Point(0, 87);
            this.dgv_report.MultiSelect = false;
            this.dgv_report.Name = "dgv_report";
            this.dgv_report.ReadOnly = true;
            this.dgv_report.RowHeadersVisible = WindowDictionary.EditTemplate(168952) != 0;
            this.dgv_report.RowHeadersWidth = 35;
            this.dgv_report.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(168960);
            this.dgv_report.Size = new System.Drawing.Size(1568, 521);
            this.dgv_report.TabIndex = 8;
            this.dgv_report.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_report_CellMouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(168976);
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dgv_report);
            this.groupBox1.Location = new System.Drawing.Point(0, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1568, 48);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // lbl_pager
            // 
            this.lbl_pager.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(169004);
            this.lbl_pager.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_pager.BackgroundStyle.Class = "";
            this.lbl_pager.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_pager.Location = new System.Drawing.Point(253, 614);
            this.lbl_pager.Name = "lbl_pager";
            this.lbl_pager.Size = new System.Drawing.Size(360, 25);
            this.lbl_pager.TabIndex = 19;
            this.lbl_pager.Text = "0000/0";
            this.lbl_pager.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(169032);
            this.lbl_pager.TextLineAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(169036);
            // 
            // btnTest
            // 
            this.btnTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTest.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(169044);
            this.btnTest.BackColor = System.Drawing.Color.Transparent;
            this.btnTest.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(169048);
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.Font = new System.Drawing.Font("宋体", WindowDictionary.gwl(169052), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.Image = ((System.Drawing.Image)(resources.GetObject("btnTest.Image")));
            this.btnTest.Location = new System.Drawing.Point(906, 614);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(62, 25);
            this.btnTest.TabIndex = 20;
            this.btnTest.Text = "全选";
            this.btnTest.Click += new System.EventHandler(this.btn_check_all_Click);
            // 
            // btnReback
            // 
            this.btnReback.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReback.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(169092);
            this.btnReback.BackColor = System.Drawing.Color.Transparent;
            this.btnReback.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(169096);
            this.btnReback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReback.Font = new System.Drawing.Font("宋体", WindowDictionary.gwl(169100), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReback.Image = ((System.Drawing.Image)(resources.GetObject("btnReback.Image")));
            this.btnReback.Location = new System.Drawing.Point(974, 614);
            this.btnReback.Name = "btnReback";
            this.btnReback.Size = new System.Drawing.Size(62, 25);
            this.btnReback.TabIndex = 21;
            this.btnReback.Text = "清空";
            this.btnReback.Click += new System.EventHandler(this.btnReback_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(169140);
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(169144);
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Font = new System.Drawing.Font("宋体", WindowDictionary.gwl(169148), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Location = new System.Drawing.Point(1040, 614);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(62, 25);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.cb_reason_1);
            this.panelEx2.Controls.Add(this.dt_begin_time);
            this.panelEx2.Controls.Add(this.groupBox1);
            this.panelEx2.Controls.Add(this.cb_hall);
            this.panelEx2.Controls.Add(this.lbl_pager);
            this.panelEx2.Controls.Add(this.btnDelete);
            this.panelEx2.Controls.Add(this.btnTest);
            this.panelEx2.Controls.Add(this.btnReback);
            this.panelEx2.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(169188);
            this.panelEx2.Location = new System.Drawing.Point(0, 96);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1568, 50);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 23;
            this.panelEx2.Text = "panelEx2";
            // 
            // cb_reason_1
            // 
            this.cb_reason_1.m_IsFirstRowBlank = false;
            ActivityManager.EditTemplate(this.cb_reason_1, WindowDictionary.EditTemplate(169236) != 0);
            TextFileConverter.EditTemplate(this.cb_reason_1, WindowDictionary.EditTemplate(169240) != 0);
            DatabaseScope.EditTemplate(this.cb_reason_1, WindowDictionary.EditTemplate(169244) != 0);
            DirectorySettings.EditTemplate(this.cb_reason_1, WindowDictionary.EditTemplate(169248));
            DiskLoader.EditTemplate(this.cb_reason_1, WindowDictionary.EditTemplate(169252) != 0);
            this.cb_reason_1.mail_type = CB._type.edit;
            this.cb_reason_1.SelectSql = null;
            this.cb_reason_1.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(169260);
            this.cb_reason_1.BackColor = System.Drawing.Color.Transparent;
            this.cb_reason_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_reason_1.Location = new System.Drawing.Point(21, 15);
            this.cb_reason_1.Name = "cb_reason_1";
            this.cb_reason_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_reason_1.Size = new System.Drawing.Size(169, 25);
            this.cb_reason_1.TabIndex = 0;
            this.cb_reason_1.Text = SelectionInvoker.EditTemplate(1181487);
            // 
            // dt_begin_time
            // 
            StreamContext.EditTemplate(this.dt_begin_time, WindowDictionary.EditTemplate(169304) != 0);
            TextFileAttribute.EditTemplate(this.dt_begin_time, WindowDictionary.EditTemplate(169308) != 0);
            ProjectSet.EditTemplate(this.dt_begin_time, WindowDictionary.EditTemplate(169312));
            GroupCollection.EditTemplate(this.dt_begin_time, WindowDictionary.EditTemplate(169316) != 0);
            BookmarkResolver.EditTemplate(this.dt_begin_time, SelectionInvoker.EditTemplate(973211));
            this.dt_begin_time.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(169320);
            this.dt_begin_time.BackColor = System.Drawing.Color.Transparent;
            this.dt_begin_time.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dt_begin_time.Location = new System.Drawing.Point(800, 14);
            this.dt_begin_time.Name = "dt_begin_time";
            this.dt_begin_time.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dt_begin_time.Size = new System.Drawing.Size(135, 25);
            this.dt_begin_time.TabIndex = 7;
            this.dt_begin_time.Text = SelectionInvoker.EditTemplate(1140232);
            // 
            // cb_hall
            // 
            this.cb_hall.m_IsFirstRowBlank = false;
            ActivityManager.EditTemplate(this.cb_hall, WindowDictionary.EditTemplate(169368) != 0);
            TextFileConverter.EditTemplate(this.cb_hall, WindowDictionary.EditTemplate(169372) != 0);
            DatabaseScope.EditTemplate(this.cb_hall, WindowDictionary.EditTemplate(169376) != 0);
            DirectorySettings.EditTemplate(this.cb_hall, WindowDictionary.EditTemplate(169380));
            DiskLoader.EditTemplate(this.cb_hall, WindowDictionary.EditTemplate(169384) != 0);
            this.cb_hall.mail_type = CB._type.edit;
            this.cb_hall.SelectSql = null;
            this.cb_hall.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(169392);
            this.cb_hall.BackColor = System.Drawing.Color.Transparent;
            this.cb_hall.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_hall.Location = new System.Drawing.Point(231, 15);
            this.cb_hall.Name = "cb_hall";
            this.cb_hall.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_hall.Size = new System.Drawing.Size(157, 25);
            this.cb_hall.TabIndex = 9;
            this.cb_hall.Text = SelectionInvoker.EditTemplate(1179730);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169436);
            this.Column1.DataPropertyName = "ButtonChoose";
            this.Column1.FillWeight = WindowDictionary.gwl(169440);
            this.Column1.HeaderText = "选择";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(169448);
            this.Column1.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169452);
            this.Column1.Width = 75;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169460);
            this.Column12.DataPropertyName = SelectionInvoker.EditTemplate(1181508);
            this.Column12.FillWeight = WindowDictionary.gwl(169464);
            this.Column12.HeaderText = SelectionInvoker.EditTemplate(50034);
            this.Column12.Name = SelectionInvoker.EditTemplate(1094252);
            this.Column12.ReadOnly = WindowDictionary.EditTemplate(169468) != 0;
            this.Column12.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169472);
            this.Column12.Visible = WindowDictionary.EditTemplate(169476) != 0;
            this.Column12.Width = WindowDictionary.EditTemplate(169480);
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169484);
            this.Column13.DataPropertyName = SelectionInvoker.EditTemplate(1181531);
            this.Column13.FillWeight = WindowDictionary.gwl(169488);
            this.Column13.HeaderText = SelectionInvoker.EditTemplate(50070);
            this.Column13.Name = SelectionInvoker.EditTemplate(1094318);
            this.Column13.ReadOnly = WindowDictionary.EditTemplate(169492) != 0;
            this.Column13.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169496);
            this.Column13.Visible = WindowDictionary.EditTemplate(169500) != 0;
            this.Column13.Width = WindowDictionary.EditTemplate(169504);
            // 
            // Column14
            // 
            this.Column14.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169508);
            this.Column14.DataPropertyName = SelectionInvoker.EditTemplate(8806);
            this.Column14.FillWeight = WindowDictionary.gwl(169512);
            this.Column14.HeaderText = SelectionInvoker.EditTemplate(8806);
            this.Column14.Name = SelectionInvoker.EditTemplate(1094371);
            this.Column14.ReadOnly = WindowDictionary.EditTemplate(169516) != 0;
            this.Column14.Visible = WindowDictionary.EditTemplate(169520) != 0;
            this.Column14.Width = WindowDictionary.EditTemplate(169524);
            // 
            // Column15
            // 
            this.Column15.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169528);
            this.Column15.DataPropertyName = SelectionInvoker.EditTemplate(50470);
            this.Column15.FillWeight = WindowDictionary.gwl(169532);
            this.Column15.HeaderText = SelectionInvoker.EditTemplate(32605);
            this.Column15.Name = SelectionInvoker.EditTemplate(1094424);
            this.Column15.ReadOnly = WindowDictionary.EditTemplate(169536) != 0;
            this.Column15.Visible = WindowDictionary.EditTemplate(169540) != 0;
            this.Column15.Width = WindowDictionary.EditTemplate(169544);
            // 
            // Column16
            // 
            this.Column16.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169548);
            this.Column16.DataPropertyName = SelectionInvoker.EditTemplate(8806);
            this.Column16.FillWeight = WindowDictionary.gwl(169552);
            this.Column16.HeaderText = SelectionInvoker.EditTemplate(8806);
            this.Column16.Name = SelectionInvoker.EditTemplate(1094477);
            this.Column16.ReadOnly = WindowDictionary.EditTemplate(169556) != 0;
            this.Column16.Visible = WindowDictionary.EditTemplate(169560) != 0;
            this.Column16.Width = WindowDictionary.EditTemplate(169564);
            // 
            // Column17
            // 
            this.Column17.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169568);
            this.Column17.DataPropertyName = SelectionInvoker.EditTemplate(50470);
            this.Column17.FillWeight = WindowDictionary.gwl(169572);
            this.Column17.HeaderText = SelectionInvoker.EditTemplate(32605);
            this.Column17.Name = SelectionInvoker.EditTemplate(1094539);
            this.Column17.ReadOnly = WindowDictionary.EditTemplate(169576) != 0;
            this.Column17.Width = WindowDictionary.EditTemplate(169580);
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = SelectionInvoker.EditTemplate(1114373);
            this.Column18.HeaderText = SelectionInvoker.EditTemplate(1194375);
            this.Column18.Name = SelectionInvoker.EditTemplate(1101038);
            this.Column18.ReadOnly = WindowDictionary.EditTemplate(169584) != 0;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = SelectionInvoker.EditTemplate(1240);
            this.Column21.FillWeight = WindowDictionary.gwl(169588);
            this.Column21.HeaderText = SelectionInvoker.EditTemplate(1189942);
            this.Column21.Name = SelectionInvoker.EditTemplate(1101091);
            this.Column21.ReadOnly = WindowDictionary.EditTemplate(169592) != 0;
            this.Column21.Width = WindowDictionary.EditTemplate(169596);
            // 
            // ButtonChoose
            // 
            this.ButtonChoose.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169600);
            this.ButtonChoose.FillWeight = WindowDictionary.gwl(169604);
            this.ButtonChoose.HeaderText = "选择";
            this.ButtonChoose.Name = "ButtonChoose";
            this.ButtonChoose.ReadOnly = WindowDictionary.EditTemplate(169608) != 0;
            this.ButtonChoose.Resizable = (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(169612);
            this.ButtonChoose.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169616);
            this.ButtonChoose.Width = 75;
            // 
            // hall_id
            // 
            this.hall_id.DataPropertyName = "hall_id";
            this.hall_id.HeaderText = "hall_id";
            this.hall_id.Name = "hall_id";
            this.hall_id.ReadOnly = true;
            this.hall_id.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = SelectionInvoker.EditTemplate(8806);
            this.Column2.HeaderText = SelectionInvoker.EditTemplate(8806);
            this.Column2.Name = SelectionInvoker.EditTemplate(8806);
            this.Column2.ReadOnly = WindowDictionary.EditTemplate(169632) != 0;
            this.Column2.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169636);
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169644);
            this.Column3.DataPropertyName = SelectionInvoker.EditTemplate(3420);
            this.Column3.HeaderText = SelectionInvoker.EditTemplate(50034);
            this.Column3.Name = SelectionInvoker.EditTemplate(3420);
            this.Column3.ReadOnly = WindowDictionary.EditTemplate(169648) != 0;
            this.Column3.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169652);
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169656);
            this.Column4.DataPropertyName = SelectionInvoker.EditTemplate(50427);
            this.Column4.FillWeight = WindowDictionary.gwl(169660);
            this.Column4.HeaderText = SelectionInvoker.EditTemplate(50070);
            this.Column4.Name = SelectionInvoker.EditTemplate(50427);
            this.Column4.ReadOnly = WindowDictionary.EditTemplate(169664) != 0;
            this.Column4.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169668);
            this.Column4.Width = WindowDictionary.EditTemplate(169672);
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(169676);
            this.Column5.DataPropertyName = SelectionInvoker.EditTemplate(50470);
            this.Column5.FillWeight = WindowDictionary.gwl(169680);
            this.Column5.HeaderText = SelectionInvoker.EditTemplate(32605);
            this.Column5.Name = SelectionInvoker.EditTemplate(50470);
            this.Column5.ReadOnly = WindowDictionary.EditTemplate(169684) != 0;
            this.Column5.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169688);
            this.Column5.Width = WindowDictionary.EditTemplate(169692);
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = SelectionInvoker.EditTemplate(1127358);
            this.Column6.FillWeight = WindowDictionary.gwl(169696);
            this.Column6.HeaderText = SelectionInvoker.EditTemplate(1127413);
            this.Column6.Name = SelectionInvoker.EditTemplate(1194254);
            this.Column6.ReadOnly = WindowDictionary.EditTemplate(169700) != 0;
            this.Column6.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169704);
            this.Column6.Width = WindowDictionary.EditTemplate(169708);
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = SelectionInvoker.EditTemplate(1114373);
            dataGridViewCellStyle1.Format = SelectionInvoker.EditTemplate(962484);
            this.Column7.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column7.FillWeight = WindowDictionary.gwl(169712);
            this.Column7.HeaderText = SelectionInvoker.EditTemplate(1127447);
            this.Column7.Name = SelectionInvoker.EditTemplate(1194239);
            this.Column7.ReadOnly = WindowDictionary.EditTemplate(169716) != 0;
            this.Column7.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169720);
            this.Column7.Width = WindowDictionary.EditTemplate(169724);
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = SelectionInvoker.EditTemplate(1114429);
            dataGridViewCellStyle2.Format = SelectionInvoker.EditTemplate(962484);
            this.Column8.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column8.HeaderText = SelectionInvoker.EditTemplate(1114972);
            this.Column8.Name = SelectionInvoker.EditTemplate(1181944);
            this.Column8.ReadOnly = WindowDictionary.EditTemplate(169728) != 0;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = SelectionInvoker.EditTemplate(46248);
            this.Column9.FillWeight = WindowDictionary.gwl(169732);
            this.Column9.HeaderText = SelectionInvoker.EditTemplate(46261);
            this.Column9.Name = SelectionInvoker.EditTemplate(1194277);
            this.Column9.ReadOnly = WindowDictionary.EditTemplate(169736) != 0;
            this.Column9.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169740);
            this.Column9.Width = WindowDictionary.EditTemplate(169744);
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = SelectionInvoker.EditTemplate(1240);
            this.Column11.FillWeight = WindowDictionary.gwl(169748);
            this.Column11.HeaderText = SelectionInvoker.EditTemplate(1189942);
            this.Column11.Name = SelectionInvoker.EditTemplate(1194294);
            this.Column11.ReadOnly = WindowDictionary.EditTemplate(169752) != 0;
            this.Column11.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(169756);
            this.Column11.Width = WindowDictionary.EditTemplate(169760);
            // 
            // frm_report_reserve_day
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1568, 681);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frm_report_reserve_day";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ProjectEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(169800) != 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "每日预约情况统计表";
            this.Load += new System.EventHandler(this.frm_report_reserve_day_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TSB_Preview;
        private System.Windows.Forms.ToolStripButton TSBTP_Print;
        private System.Windows.Forms.DataGridView dgv_report;
        private System.Windows.Forms.GroupBox groupBox1;
        private CB cb_hall;
        private CB cb_reason_1;
        private CAL dt_begin_time;
        private System.Windows.Forms.ToolStripButton TSB_Query;
        private System.Windows.Forms.DataGridViewTextBoxColumn hall_id;
        private DevComponents.DotNetBar.LabelX lbl_pager;
        private DevComponents.DotNetBar.ButtonX btnTest;
        private DevComponents.DotNetBar.ButtonX btnReback;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ButtonChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
    }
}
