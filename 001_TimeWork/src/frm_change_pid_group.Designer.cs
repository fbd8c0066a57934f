namespace TimeWork
{
    partial class frm_change_pid_group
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_change_pid_group));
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnAddPersons = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectNone = new DevComponents.DotNetBar.ButtonX();
            this.btnInvertSelection = new DevComponents.DotNetBar.ButtonX();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNewPid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNewName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkFull = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.calTo = new CAL();
            this.calFrom = new CAL();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewMaskedTextColumn1 = new DataGridViewMaskedTextColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.progressBarX1);
            this.panelEx1.Controls.Add(this.lblCount);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.btnAddPersons);
            this.panelEx1.Controls.Add(this.btnSelectAll);
            this.panelEx1.Controls.Add(this.btnSelectNone);
            this.panelEx1.Controls.Add(this.btnInvertSelection);
            this.panelEx1.Controls.Add(this.dgv1);
            this.panelEx1.Controls.Add(this.chkFull);
            this.panelEx1.Controls.Add(this.calTo);
            this.panelEx1.Controls.Add(this.calFrom);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 25);
            this.panelEx1.Name = SelectionInvoker.EditTemplate(1090785);
            this.panelEx1.Size = new System.Drawing.Size(760, 495);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = SelectionInvoker.EditTemplate(69);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(560, 8);
            this.labelX1.Name = SelectionInvoker.EditTemplate(1092252);
            this.labelX1.Size = new System.Drawing.Size(188, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = SelectionInvoker.EditTemplate(1326172);
            // 
            // progressBarX1
            // 
            this.progressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(12, 462);
            this.progressBarX1.Name = SelectionInvoker.EditTemplate(1106929);
            this.progressBarX1.Size = new System.Drawing.Size(736, 23);
            this.progressBarX1.TabIndex = 11;
            this.progressBarX1.Text = SelectionInvoker.EditTemplate(1106929);
            // 
            // lblCount
            // 
            // 
            // 
            // 
            this.lblCount.BackgroundStyle.Class = "";
            this.lblCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(12, 8);
            this.lblCount.Name = SelectionInvoker.EditTemplate(1098730);
            this.lblCount.Size = new System.Drawing.Size(150, 23);
            this.lblCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = SelectionInvoker.EditTemplate(312);
            this.lblCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(12, 422);
            this.buttonX1.Name = SelectionInvoker.EditTemplate(1326217);
            this.buttonX1.Size = new System.Drawing.Size(110, 32);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = SelectionInvoker.EditTemplate(1326248);
            this.buttonX1.Click += new System.EventHandler(this.OrderClient);
            // 
            // btnAddPersons
            // 
            this.btnAddPersons.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddPersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPersons.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPersons.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddPersons.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddPersons.Image = ImageCollection.EditTemplate();
            this.btnAddPersons.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnAddPersons.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnAddPersons.Location = new System.Drawing.Point(628, 422);
            this.btnAddPersons.Name = SelectionInvoker.EditTemplate(1326295);
            this.btnAddPersons.Size = new System.Drawing.Size(120, 32);
            this.btnAddPersons.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddPersons.TabIndex = 6;
            this.btnAddPersons.Text = SelectionInvoker.EditTemplate(1179521);
            this.btnAddPersons.Click += new System.EventHandler(this.btnAddPersons_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject(SelectionInvoker.EditTemplate(1106956))));
            this.btnSelectAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSelectAll.Location = new System.Drawing.Point(522, 422);
            this.btnSelectAll.Name = SelectionInvoker.EditTemplate(1106995);
            this.btnSelectAll.Size = new System.Drawing.Size(100, 32);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = SelectionInvoker.EditTemplate(1107022);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectNone.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectNone.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectNone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectNone.Image = ((System.Drawing.Image)(resources.GetObject(SelectionInvoker.EditTemplate(1107075))));
            this.btnSelectNone.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSelectNone.Location = new System.Drawing.Point(416, 422);
            this.btnSelectNone.Name = SelectionInvoker.EditTemplate(1107118);
            this.btnSelectNone.Size = new System.Drawing.Size(100, 32);
            this.btnSelectNone.TabIndex = 8;
            this.btnSelectNone.Text = SelectionInvoker.EditTemplate(1107149);
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnInvertSelection
            // 
            this.btnInvertSelection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvertSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvertSelection.BackColor = System.Drawing.Color.Transparent;
            this.btnInvertSelection.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInvertSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInvertSelection.Location = new System.Drawing.Point(310, 422);
            this.btnInvertSelection.Name = SelectionInvoker.EditTemplate(1107043);
            this.btnInvertSelection.Size = new System.Drawing.Size(100, 32);
            this.btnInvertSelection.TabIndex = 9;
            this.btnInvertSelection.Text = SelectionInvoker.EditTemplate(1107064);
            this.btnInvertSelection.Click += new System.EventHandler(this.btnInvertSelection_Click);
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToResizeColumns = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colPid,
            this.colName,
            this.colNewPid,
            this.colNewName});
            this.dgv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv1.Location = new System.Drawing.Point(12, 40);
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = SelectionInvoker.EditTemplate(1183323);
            this.dgv1.RowHeadersWidth = 50;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv1.Size = new System.Drawing.Size(736, 346);
            this.dgv1.TabIndex = 4;
            this.dgv1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellClick);
            this.dgv1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv1_RowPostPaint);
            this.dgv1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgv1_KeyPress);
            // 
            // colSelect
            // 
            this.colSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSelect.FillWeight = 30F;
            this.colSelect.HeaderText = "";
            this.colSelect.Name = SelectionInvoker.EditTemplate(961920);
            this.colSelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSelect.Width = 40;
            // 
            // colPid
            // 
            this.colPid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colPid.DefaultCellStyle = dataGridViewCellStyle1;
            this.colPid.HeaderText = SelectionInvoker.EditTemplate(609483);
            this.colPid.MaxInputLength = 10;
            this.colPid.Name = SelectionInvoker.EditTemplate(3420);
            this.colPid.ReadOnly = true;
            this.colPid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colName
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colName.DefaultCellStyle = dataGridViewCellStyle2;
            this.colName.DividerWidth = 2;
            this.colName.FillWeight = 160F;
            this.colName.HeaderText = SelectionInvoker.EditTemplate(50070);
            this.colName.Name = SelectionInvoker.EditTemplate(50427);
            this.colName.ReadOnly = true;
            // 
            // colNewPid
            // 
            this.colNewPid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightYellow;
            this.colNewPid.DefaultCellStyle = dataGridViewCellStyle3;
            this.colNewPid.HeaderText = SelectionInvoker.EditTemplate(1326334);
            this.colNewPid.MaxInputLength = 10;
            this.colNewPid.Name = SelectionInvoker.EditTemplate(1324906);
            // 
            // colNewName
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightYellow;
            this.colNewName.DefaultCellStyle = dataGridViewCellStyle4;
            this.colNewName.FillWeight = 160F;
            this.colNewName.HeaderText = SelectionInvoker.EditTemplate(50070);
            this.colNewName.Name = SelectionInvoker.EditTemplate(1324992);
            this.colNewName.ReadOnly = true;
            // 
            // chkFull
            // 
            this.chkFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFull.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkFull.BackgroundStyle.Class = "";
            this.chkFull.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkFull.Location = new System.Drawing.Point(548, 392);
            this.chkFull.Name = SelectionInvoker.EditTemplate(1326355);
            this.chkFull.Size = new System.Drawing.Size(200, 23);
            this.chkFull.TabIndex = 5;
            this.chkFull.Text = SelectionInvoker.EditTemplate(1326374);
            // 
            // calTo
            // 
            this.calTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calTo.BackColor = System.Drawing.Color.Transparent;
            this.calTo.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calTo.Location = new System.Drawing.Point(300, 8);
            this.calTo.Name = SelectionInvoker.EditTemplate(1102433);
            this.calTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calTo.Size = new System.Drawing.Size(110, 23);
            this.calTo.TabIndex = 2;
            this.calTo.Text = SelectionInvoker.EditTemplate(1148595);
            // 
            // calFrom
            // 
            this.calFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calFrom.BackColor = System.Drawing.Color.Transparent;
            this.calFrom.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calFrom.Location = new System.Drawing.Point(430, 8);
            this.calFrom.Name = SelectionInvoker.EditTemplate(1102469);
            this.calFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calFrom.Size = new System.Drawing.Size(110, 23);
            this.calFrom.TabIndex = 1;
            this.calFrom.Text = SelectionInvoker.EditTemplate(1148555);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = SelectionInvoker.EditTemplate(1212011);
            this.toolStrip1.Size = new System.Drawing.Size(760, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = SelectionInvoker.EditTemplate(1212011);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ToolbarInfo.EditTemplate();
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = SelectionInvoker.EditTemplate(1111998);
            this.toolStripButton1.Size = new System.Drawing.Size(90, 22);
            this.toolStripButton1.Text = SelectionInvoker.EditTemplate(1326419);
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolStripButton1.Click += new System.EventHandler(this.RebuildAddin);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = DeviceCollection.EditTemplate();
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = SelectionInvoker.EditTemplate(1127511);
            this.toolStripButton2.Size = new System.Drawing.Size(90, 22);
            this.toolStripButton2.Text = SelectionInvoker.EditTemplate(1326442);
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FillWeight = 30F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = SelectionInvoker.EditTemplate(1103725);
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn1.DividerWidth = 2;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = SelectionInvoker.EditTemplate(5364);
            this.dataGridViewTextBoxColumn1.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn1.Name = SelectionInvoker.EditTemplate(1094252);
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn2.DividerWidth = 2;
            this.dataGridViewTextBoxColumn2.FillWeight = 85F;
            this.dataGridViewTextBoxColumn2.HeaderText = SelectionInvoker.EditTemplate(609483);
            this.dataGridViewTextBoxColumn2.Name = SelectionInvoker.EditTemplate(1094318);
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 100;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn3.DividerWidth = 2;
            this.dataGridViewTextBoxColumn3.FillWeight = 160F;
            this.dataGridViewTextBoxColumn3.HeaderText = SelectionInvoker.EditTemplate(50070);
            this.dataGridViewTextBoxColumn3.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn3.Name = SelectionInvoker.EditTemplate(1094371);
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightYellow;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn4.FillWeight = 85F;
            this.dataGridViewTextBoxColumn4.HeaderText = SelectionInvoker.EditTemplate(1326334);
            this.dataGridViewTextBoxColumn4.Name = SelectionInvoker.EditTemplate(1094424);
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 100;
            // 
            // dataGridViewMaskedTextColumn1
            // 
            this.dataGridViewMaskedTextColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewMaskedTextColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewMaskedTextColumn1.HeaderText = SelectionInvoker.EditTemplate(609483);
            this.dataGridViewMaskedTextColumn1.Mask = "";
            this.dataGridViewMaskedTextColumn1.Name = SelectionInvoker.EditTemplate(1292879);
            this.dataGridViewMaskedTextColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightYellow;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn5.FillWeight = 160F;
            this.dataGridViewTextBoxColumn5.HeaderText = SelectionInvoker.EditTemplate(50070);
            this.dataGridViewTextBoxColumn5.Name = SelectionInvoker.EditTemplate(1094477);
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 200;
            // 
            // frm_change_pid_group
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = SelectionInvoker.EditTemplate(1326461);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = SelectionInvoker.EditTemplate(1326502);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_change_pid_group_FormClosing);
            this.Load += new System.EventHandler(this.frm_change_pid_group_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CAL calFrom;
        private CAL calTo;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnAddPersons;
        private DevComponents.DotNetBar.ButtonX btnSelectAll;
        private DevComponents.DotNetBar.ButtonX btnSelectNone;
        private DevComponents.DotNetBar.ButtonX btnInvertSelection;
        public System.Windows.Forms.DataGridView dgv1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFull;
        private DevComponents.DotNetBar.LabelX lblCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private DataGridViewMaskedTextColumn dataGridViewMaskedTextColumn1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNewPid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNewName;
    }
}
