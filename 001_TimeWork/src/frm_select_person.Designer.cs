namespace TimeWork
{
    partial class frm_select_person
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
            this.components = new System.ComponentModel.Container();
            this.listBox1 = new System.Windows.Forms.CheckedListBox();
            this.cboOfficeName = new System.Windows.Forms.CheckedListBox();
            this.cboBranchOfficeName = new System.Windows.Forms.CheckedListBox();
            this.cboUnitName = new System.Windows.Forms.CheckedListBox();
            this.checkAllButton = new DevComponents.DotNetBar.ButtonX();
            this.uncheckAllButton = new DevComponents.DotNetBar.ButtonX();
            this.invertCheckButton = new DevComponents.DotNetBar.ButtonX();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.cbosSelectAll = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.branchPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.branchTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.treePanel = new DevComponents.DotNetBar.TabControlPanel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.treeTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.personPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.cas_PrimarySessionsCollection = new CHB();
            this.txt_personel_filter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.importButton = new DevComponents.DotNetBar.ButtonX();
            this.personTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.gridPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.gridSelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtGridFilter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gridTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.listPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.listBox2 = new System.Windows.Forms.CheckedListBox();
            this.listTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.unitPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.unitTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.sectionPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.sectionTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.officePanel = new DevComponents.DotNetBar.TabControlPanel();
            this.officeTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.tgSwitchButton1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.selectPersonButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.saveFilterButton = new DevComponents.DotNetBar.ButtonX();
            this.mainPanel = new DevComponents.DotNetBar.PanelEx();
            this.lblFilter = new DevComponents.DotNetBar.LabelX();
            this.cboFilter = new System.Windows.Forms.ComboBox();
            this.deleteFilterButton = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuCheck = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctChechAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ctUnCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.selectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.branchPanel.SuspendLayout();
            this.treePanel.SuspendLayout();
            this.personPanel.SuspendLayout();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.listPanel.SuspendLayout();
            this.unitPanel.SuspendLayout();
            this.sectionPanel.SuspendLayout();
            this.officePanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.contextMenuCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.CheckOnClick = true;
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(1, 1);
            this.listBox1.Name = SelectionInvoker.EditTemplate(1381721);
            this.listBox1.Size = new System.Drawing.Size(474, 267);
            this.listBox1.TabIndex = 0;
            // 
            // cboOfficeName
            // 
            this.cboOfficeName.CheckOnClick = true;
            this.cboOfficeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboOfficeName.FormattingEnabled = true;
            this.cboOfficeName.Location = new System.Drawing.Point(1, 1);
            this.cboOfficeName.Name = SelectionInvoker.EditTemplate(1381746);
            this.cboOfficeName.Size = new System.Drawing.Size(474, 267);
            this.cboOfficeName.TabIndex = 0;
            // 
            // cboBranchOfficeName
            // 
            this.cboBranchOfficeName.CheckOnClick = true;
            this.cboBranchOfficeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchOfficeName.FormattingEnabled = true;
            this.cboBranchOfficeName.Location = new System.Drawing.Point(1, 1);
            this.cboBranchOfficeName.Name = SelectionInvoker.EditTemplate(1381777);
            this.cboBranchOfficeName.Size = new System.Drawing.Size(474, 267);
            this.cboBranchOfficeName.TabIndex = 0;
            // 
            // cboUnitName
            // 
            this.cboUnitName.CheckOnClick = true;
            this.cboUnitName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboUnitName.FormattingEnabled = true;
            this.cboUnitName.Location = new System.Drawing.Point(1, 1);
            this.cboUnitName.Name = SelectionInvoker.EditTemplate(1381804);
            this.cboUnitName.Size = new System.Drawing.Size(474, 267);
            this.cboUnitName.TabIndex = 0;
            // 
            // checkAllButton
            // 
            this.checkAllButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.checkAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAllButton.BackColor = System.Drawing.Color.Transparent;
            this.checkAllButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.checkAllButton.Location = new System.Drawing.Point(392, 6);
            this.checkAllButton.Name = SelectionInvoker.EditTemplate(1106995);
            this.checkAllButton.Size = new System.Drawing.Size(80, 28);
            this.checkAllButton.TabIndex = 2;
            this.checkAllButton.Text = SelectionInvoker.EditTemplate(1107022);
            this.checkAllButton.Click += new System.EventHandler(this.checkAllButton_Click);
            // 
            // uncheckAllButton
            // 
            this.uncheckAllButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.uncheckAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uncheckAllButton.BackColor = System.Drawing.Color.Transparent;
            this.uncheckAllButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.uncheckAllButton.Location = new System.Drawing.Point(306, 6);
            this.uncheckAllButton.Name = SelectionInvoker.EditTemplate(1107118);
            this.uncheckAllButton.Size = new System.Drawing.Size(80, 28);
            this.uncheckAllButton.TabIndex = 3;
            this.uncheckAllButton.Text = SelectionInvoker.EditTemplate(1107149);
            this.uncheckAllButton.Click += new System.EventHandler(this.uncheckAllButton_Click);
            // 
            // invertCheckButton
            // 
            this.invertCheckButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.invertCheckButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.invertCheckButton.BackColor = System.Drawing.Color.Transparent;
            this.invertCheckButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.invertCheckButton.Location = new System.Drawing.Point(220, 6);
            this.invertCheckButton.Name = SelectionInvoker.EditTemplate(1107043);
            this.invertCheckButton.Size = new System.Drawing.Size(80, 28);
            this.invertCheckButton.TabIndex = 4;
            this.invertCheckButton.Text = SelectionInvoker.EditTemplate(1107064);
            this.invertCheckButton.Click += new System.EventHandler(this.invertCheckButton_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cbosSelectAll});
            this.dataGridView2.Location = new System.Drawing.Point(4, 36);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = SelectionInvoker.EditTemplate(1106904);
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 20;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(468, 229);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            this.dataGridView2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView2_KeyPress);
            // 
            // cbosSelectAll
            // 
            this.cbosSelectAll.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cbosSelectAll.DataPropertyName = SelectionInvoker.EditTemplate(961920);
            this.cbosSelectAll.FillWeight = 20F;
            this.cbosSelectAll.HeaderText = "";
            this.cbosSelectAll.Name = SelectionInvoker.EditTemplate(961920);
            this.cbosSelectAll.ReadOnly = true;
            this.cbosSelectAll.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cbosSelectAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cbosSelectAll.Width = 40;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.White;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.gridPanel);
            this.tabControl1.Controls.Add(this.listPanel);
            this.tabControl1.Controls.Add(this.personPanel);
            this.tabControl1.Controls.Add(this.branchPanel);
            this.tabControl1.Controls.Add(this.treePanel);
            this.tabControl1.Controls.Add(this.unitPanel);
            this.tabControl1.Controls.Add(this.sectionPanel);
            this.tabControl1.Controls.Add(this.officePanel);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = SelectionInvoker.EditTemplate(1098747);
            this.tabControl1.SelectedTabFont = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9.75F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(476, 296);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineNoNavigationBox;
            this.tabControl1.Tabs.Add(this.personTab);
            this.tabControl1.Tabs.Add(this.sectionTab);
            this.tabControl1.Tabs.Add(this.treeTab);
            this.tabControl1.Tabs.Add(this.officeTab);
            this.tabControl1.Tabs.Add(this.branchTab);
            this.tabControl1.Tabs.Add(this.unitTab);
            this.tabControl1.Tabs.Add(this.listTab);
            this.tabControl1.Tabs.Add(this.gridTab);
            this.tabControl1.Text = SelectionInvoker.EditTemplate(1098747);
            // 
            // branchPanel
            // 
            this.branchPanel.Controls.Add(this.cboBranchOfficeName);
            this.branchPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.branchPanel.Location = new System.Drawing.Point(0, 27);
            this.branchPanel.Name = SelectionInvoker.EditTemplate(1100798);
            this.branchPanel.Padding = new System.Windows.Forms.Padding(1);
            this.branchPanel.Size = new System.Drawing.Size(476, 269);
            this.branchPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.branchPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.branchPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.branchPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.branchPanel.Style.GradientAngle = 90;
            this.branchPanel.TabIndex = 5;
            this.branchPanel.TabItem = this.branchTab;
            // 
            // branchTab
            // 
            this.branchTab.AttachedControl = this.branchPanel;
            this.branchTab.Name = SelectionInvoker.EditTemplate(1381833);
            this.branchTab.Text = SelectionInvoker.EditTemplate(34254);
            // 
            // treePanel
            // 
            this.treePanel.Controls.Add(this.treeView1);
            this.treePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treePanel.Location = new System.Drawing.Point(0, 27);
            this.treePanel.Name = SelectionInvoker.EditTemplate(1099853);
            this.treePanel.Padding = new System.Windows.Forms.Padding(1);
            this.treePanel.Size = new System.Drawing.Size(476, 269);
            this.treePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.treePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.treePanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.treePanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.treePanel.Style.GradientAngle = 90;
            this.treePanel.TabIndex = 3;
            this.treePanel.TabItem = this.treeTab;
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(1, 1);
            this.treeView1.Name = SelectionInvoker.EditTemplate(1381858);
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(474, 267);
            this.treeView1.TabIndex = 0;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // treeTab
            // 
            this.treeTab.AttachedControl = this.treePanel;
            this.treeTab.Name = SelectionInvoker.EditTemplate(1381883);
            this.treeTab.Text = SelectionInvoker.EditTemplate(32605);
            this.treeTab.Visible = false;
            // 
            // personPanel
            // 
            this.personPanel.Controls.Add(this.cas_PrimarySessionsCollection);
            this.personPanel.Controls.Add(this.dataGridView2);
            this.personPanel.Controls.Add(this.txt_personel_filter);
            this.personPanel.Controls.Add(this.importButton);
            this.personPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personPanel.Location = new System.Drawing.Point(0, 27);
            this.personPanel.Name = SelectionInvoker.EditTemplate(1099179);
            this.personPanel.Padding = new System.Windows.Forms.Padding(1);
            this.personPanel.Size = new System.Drawing.Size(476, 269);
            this.personPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.personPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.personPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.personPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.personPanel.Style.GradientAngle = 90;
            this.personPanel.TabIndex = 1;
            this.personPanel.TabItem = this.personTab;
            this.personPanel.Visible = false;
            // 
            // cas_PrimarySessionsCollection
            // 
            this.cas_PrimarySessionsCollection.BackColor = System.Drawing.Color.Transparent;
            this.cas_PrimarySessionsCollection.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cas_PrimarySessionsCollection.Location = new System.Drawing.Point(180, 4);
            this.cas_PrimarySessionsCollection.Name = SelectionInvoker.EditTemplate(1332547);
            this.cas_PrimarySessionsCollection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cas_PrimarySessionsCollection.Size = new System.Drawing.Size(292, 28);
            this.cas_PrimarySessionsCollection.TabIndex = 0;
            this.cas_PrimarySessionsCollection.Text = SelectionInvoker.EditTemplate(1157986);
            this.cas_PrimarySessionsCollection.CheckedChanged += new System.EventHandler<CHB._EventArgs>(this.cas_PrimarySessionsCollection_CheckedChanged);
            // 
            // txt_personel_filter
            // 
            this.txt_personel_filter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_personel_filter.Border.Class = SelectionInvoker.EditTemplate(1098392);
            this.txt_personel_filter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_personel_filter.FocusHighlightEnabled = true;
            this.txt_personel_filter.Location = new System.Drawing.Point(38, 6);
            this.txt_personel_filter.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txt_personel_filter.Name = SelectionInvoker.EditTemplate(1111891);
            this.txt_personel_filter.Size = new System.Drawing.Size(136, 24);
            this.txt_personel_filter.TabIndex = 2;
            this.txt_personel_filter.WatermarkText = SelectionInvoker.EditTemplate(909869);
            this.txt_personel_filter.TextChanged += new System.EventHandler(this.txt_personel_filter_TextChanged);
            this.txt_personel_filter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_personel_filter_KeyPress);
            // 
            // importButton
            // 
            this.importButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.importButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.importButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.importButton.Location = new System.Drawing.Point(4, 4);
            this.importButton.Name = SelectionInvoker.EditTemplate(1381914);
            this.importButton.Size = new System.Drawing.Size(30, 28);
            this.importButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.importButton.TabIndex = 3;
            this.importButton.Tooltip = SelectionInvoker.EditTemplate(1381943);
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // personTab
            // 
            this.personTab.AttachedControl = this.personPanel;
            this.personTab.Name = SelectionInvoker.EditTemplate(1381996);
            this.personTab.Text = SelectionInvoker.EditTemplate(1382021);
            // 
            // gridPanel
            // 
            this.gridPanel.Controls.Add(this.dataGridView3);
            this.gridPanel.Controls.Add(this.txtGridFilter);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(0, 27);
            this.gridPanel.Name = SelectionInvoker.EditTemplate(1099499);
            this.gridPanel.Padding = new System.Windows.Forms.Padding(1);
            this.gridPanel.Size = new System.Drawing.Size(476, 269);
            this.gridPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.gridPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.gridPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.gridPanel.Style.GradientAngle = 90;
            this.gridPanel.TabIndex = 8;
            this.gridPanel.TabItem = this.gridTab;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToResizeColumns = false;
            this.dataGridView3.AllowUserToResizeRows = false;
            this.dataGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridSelectColumn});
            this.dataGridView3.Location = new System.Drawing.Point(4, 32);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = SelectionInvoker.EditTemplate(1374591);
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.RowHeadersWidth = 20;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(468, 233);
            this.dataGridView3.TabIndex = 1;
            // 
            // gridSelectColumn
            // 
            this.gridSelectColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gridSelectColumn.DataPropertyName = SelectionInvoker.EditTemplate(961920);
            this.gridSelectColumn.FillWeight = 20F;
            this.gridSelectColumn.HeaderText = "";
            this.gridSelectColumn.Name = SelectionInvoker.EditTemplate(1376717);
            this.gridSelectColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSelectColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gridSelectColumn.Width = 40;
            // 
            // txtGridFilter
            // 
            this.txtGridFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtGridFilter.Border.Class = SelectionInvoker.EditTemplate(1098392);
            this.txtGridFilter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGridFilter.FocusHighlightEnabled = true;
            this.txtGridFilter.Location = new System.Drawing.Point(4, 4);
            this.txtGridFilter.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtGridFilter.Name = SelectionInvoker.EditTemplate(1382032);
            this.txtGridFilter.Size = new System.Drawing.Size(468, 24);
            this.txtGridFilter.TabIndex = 0;
            this.txtGridFilter.WatermarkText = SelectionInvoker.EditTemplate(909869);
            this.txtGridFilter.TextChanged += new System.EventHandler(this.txtGridFilter_TextChanged);
            // 
            // gridTab
            // 
            this.gridTab.AttachedControl = this.gridPanel;
            this.gridTab.Name = SelectionInvoker.EditTemplate(1374699);
            this.gridTab.Text = SelectionInvoker.EditTemplate(34171);
            this.gridTab.Visible = false;
            // 
            // listPanel
            // 
            this.listPanel.Controls.Add(this.listBox2);
            this.listPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPanel.Location = new System.Drawing.Point(0, 27);
            this.listPanel.Name = SelectionInvoker.EditTemplate(1100590);
            this.listPanel.Padding = new System.Windows.Forms.Padding(1);
            this.listPanel.Size = new System.Drawing.Size(476, 269);
            this.listPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.listPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.listPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.listPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.listPanel.Style.GradientAngle = 90;
            this.listPanel.TabIndex = 7;
            this.listPanel.TabItem = this.listTab;
            // 
            // listBox2
            // 
            this.listBox2.CheckOnClick = true;
            this.listBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(1, 1);
            this.listBox2.Name = SelectionInvoker.EditTemplate(1382051);
            this.listBox2.Size = new System.Drawing.Size(474, 267);
            this.listBox2.TabIndex = 0;
            // 
            // listTab
            // 
            this.listTab.AttachedControl = this.listPanel;
            this.listTab.Name = SelectionInvoker.EditTemplate(1382078);
            this.listTab.Text = SelectionInvoker.EditTemplate(34026);
            // 
            // unitPanel
            // 
            this.unitPanel.Controls.Add(this.cboUnitName);
            this.unitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unitPanel.Location = new System.Drawing.Point(0, 27);
            this.unitPanel.Name = SelectionInvoker.EditTemplate(1100688);
            this.unitPanel.Padding = new System.Windows.Forms.Padding(1);
            this.unitPanel.Size = new System.Drawing.Size(476, 269);
            this.unitPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.unitPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.unitPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.unitPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.unitPanel.Style.GradientAngle = 90;
            this.unitPanel.TabIndex = 6;
            this.unitPanel.TabItem = this.unitTab;
            // 
            // unitTab
            // 
            this.unitTab.AttachedControl = this.unitPanel;
            this.unitTab.Name = SelectionInvoker.EditTemplate(1382103);
            this.unitTab.Text = SelectionInvoker.EditTemplate(56238);
            // 
            // sectionPanel
            // 
            this.sectionPanel.Controls.Add(this.listBox1);
            this.sectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sectionPanel.Location = new System.Drawing.Point(0, 27);
            this.sectionPanel.Name = SelectionInvoker.EditTemplate(1099116);
            this.sectionPanel.Padding = new System.Windows.Forms.Padding(1);
            this.sectionPanel.Size = new System.Drawing.Size(476, 269);
            this.sectionPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.sectionPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sectionPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.sectionPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sectionPanel.Style.GradientAngle = 90;
            this.sectionPanel.TabIndex = 2;
            this.sectionPanel.TabItem = this.sectionTab;
            // 
            // sectionTab
            // 
            this.sectionTab.AttachedControl = this.sectionPanel;
            this.sectionTab.Name = SelectionInvoker.EditTemplate(1382130);
            this.sectionTab.Text = SelectionInvoker.EditTemplate(32605);
            this.sectionTab.Visible = false;
            // 
            // officePanel
            // 
            this.officePanel.Controls.Add(this.cboOfficeName);
            this.officePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.officePanel.Location = new System.Drawing.Point(0, 27);
            this.officePanel.Name = SelectionInvoker.EditTemplate(1098770);
            this.officePanel.Padding = new System.Windows.Forms.Padding(1);
            this.officePanel.Size = new System.Drawing.Size(476, 269);
            this.officePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.officePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.officePanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.officePanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.officePanel.Style.GradientAngle = 90;
            this.officePanel.TabIndex = 4;
            this.officePanel.TabItem = this.officeTab;
            // 
            // officeTab
            // 
            this.officeTab.AttachedControl = this.officePanel;
            this.officeTab.Name = SelectionInvoker.EditTemplate(1382153);
            this.officeTab.Text = SelectionInvoker.EditTemplate(33373);
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCount.BackgroundStyle.Class = "";
            this.lblCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount.Location = new System.Drawing.Point(100, 10);
            this.lblCount.Name = SelectionInvoker.EditTemplate(1111843);
            this.lblCount.Size = new System.Drawing.Size(60, 20);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = SelectionInvoker.EditTemplate(312);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.tgSwitchButton1);
            this.bottomPanel.Controls.Add(this.lblCount);
            this.bottomPanel.Controls.Add(this.checkAllButton);
            this.bottomPanel.Controls.Add(this.uncheckAllButton);
            this.bottomPanel.Controls.Add(this.invertCheckButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 296);
            this.bottomPanel.Name = SelectionInvoker.EditTemplate(1101004);
            this.bottomPanel.Size = new System.Drawing.Size(476, 40);
            this.bottomPanel.TabIndex = 1;
            // 
            // tgSwitchButton1
            // 
            this.tgSwitchButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.tgSwitchButton1.BackgroundStyle.Class = "";
            this.tgSwitchButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tgSwitchButton1.Location = new System.Drawing.Point(6, 8);
            this.tgSwitchButton1.Name = SelectionInvoker.EditTemplate(1382182);
            this.tgSwitchButton1.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tgSwitchButton1.OffText = SelectionInvoker.EditTemplate(1382201);
            this.tgSwitchButton1.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tgSwitchButton1.OnText = SelectionInvoker.EditTemplate(1382206);
            this.tgSwitchButton1.Size = new System.Drawing.Size(80, 24);
            this.tgSwitchButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tgSwitchButton1.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.okButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.okButton.Location = new System.Drawing.Point(400, 382);
            this.okButton.Name = SelectionInvoker.EditTemplate(1128420);
            this.okButton.Size = new System.Drawing.Size(80, 32);
            this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.okButton.TabIndex = 7;
            this.okButton.Text = SelectionInvoker.EditTemplate(1102422);
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // selectPersonButton
            // 
            this.selectPersonButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.selectPersonButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.selectPersonButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.selectPersonButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.selectPersonButton.Location = new System.Drawing.Point(314, 382);
            this.selectPersonButton.Name = SelectionInvoker.EditTemplate(1148431);
            this.selectPersonButton.Size = new System.Drawing.Size(80, 32);
            this.selectPersonButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.selectPersonButton.TabIndex = 6;
            this.selectPersonButton.Text = SelectionInvoker.EditTemplate(909858);
            this.selectPersonButton.Click += new System.EventHandler(this.selectPersonButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.cancelButton.Location = new System.Drawing.Point(4, 382);
            this.cancelButton.Name = SelectionInvoker.EditTemplate(1249777);
            this.cancelButton.Size = new System.Drawing.Size(80, 32);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = SelectionInvoker.EditTemplate(1102200);
            // 
            // saveFilterButton
            // 
            this.saveFilterButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.saveFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveFilterButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.saveFilterButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.saveFilterButton.Location = new System.Drawing.Point(228, 382);
            this.saveFilterButton.Name = SelectionInvoker.EditTemplate(1090923);
            this.saveFilterButton.Size = new System.Drawing.Size(80, 32);
            this.saveFilterButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.saveFilterButton.TabIndex = 5;
            this.saveFilterButton.Text = SelectionInvoker.EditTemplate(1090940);
            this.saveFilterButton.Click += new System.EventHandler(this.saveFilterButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mainPanel.Controls.Add(this.tabControl1);
            this.mainPanel.Controls.Add(this.bottomPanel);
            this.mainPanel.Location = new System.Drawing.Point(4, 40);
            this.mainPanel.Name = SelectionInvoker.EditTemplate(1090785);
            this.mainPanel.Size = new System.Drawing.Size(476, 336);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.mainPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 3;
            this.mainPanel.Text = SelectionInvoker.EditTemplate(1090785);
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lblFilter.BackgroundStyle.Class = "";
            this.lblFilter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFilter.Location = new System.Drawing.Point(384, 6);
            this.lblFilter.Name = SelectionInvoker.EditTemplate(1092252);
            this.lblFilter.Size = new System.Drawing.Size(94, 28);
            this.lblFilter.TabIndex = 1;
            this.lblFilter.Text = SelectionInvoker.EditTemplate(1382213);
            // 
            // cboFilter
            // 
            this.cboFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFilter.FormattingEnabled = true;
            this.cboFilter.Location = new System.Drawing.Point(128, 9);
            this.cboFilter.Name = SelectionInvoker.EditTemplate(1382238);
            this.cboFilter.Size = new System.Drawing.Size(250, 24);
            this.cboFilter.TabIndex = 0;
            this.cboFilter.SelectedIndexChanged += new System.EventHandler(this.cboFilter_SelectedIndexChanged);
            // 
            // deleteFilterButton
            // 
            this.deleteFilterButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.deleteFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteFilterButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.deleteFilterButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.deleteFilterButton.Location = new System.Drawing.Point(96, 9);
            this.deleteFilterButton.Name = SelectionInvoker.EditTemplate(1094231);
            this.deleteFilterButton.Size = new System.Drawing.Size(26, 24);
            this.deleteFilterButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.deleteFilterButton.TabIndex = 2;
            this.deleteFilterButton.Click += new System.EventHandler(this.deleteFilterButton_Click);
            // 
            // contextMenuCheck
            // 
            this.contextMenuCheck.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuCheck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctChechAll,
            this.ctUnCheckAll});
            this.contextMenuCheck.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.contextMenuCheck.Name = SelectionInvoker.EditTemplate(1382267);
            this.contextMenuCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuCheck.Size = new System.Drawing.Size(150, 52);
            // 
            // ctChechAll
            // 
            this.ctChechAll.Name = SelectionInvoker.EditTemplate(1382288);
            this.ctChechAll.Size = new System.Drawing.Size(149, 24);
            this.ctChechAll.Text = SelectionInvoker.EditTemplate(1107022);
            this.ctChechAll.Click += new System.EventHandler(this.ctChechAll_Click);
            // 
            // ctUnCheckAll
            // 
            this.ctUnCheckAll.Name = SelectionInvoker.EditTemplate(1382317);
            this.ctUnCheckAll.Size = new System.Drawing.Size(149, 24);
            this.ctUnCheckAll.Text = SelectionInvoker.EditTemplate(1107149);
            this.ctUnCheckAll.Click += new System.EventHandler(this.ctUnCheckAll_Click);
            // 
            // selectColumn
            // 
            this.selectColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selectColumn.DataPropertyName = SelectionInvoker.EditTemplate(961920);
            this.selectColumn.FillWeight = 20F;
            this.selectColumn.HeaderText = "";
            this.selectColumn.Name = SelectionInvoker.EditTemplate(1103725);
            this.selectColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.selectColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selectColumn.Width = 40;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = SelectionInvoker.EditTemplate(961920);
            this.nameColumn.FillWeight = 20F;
            this.nameColumn.HeaderText = "";
            this.nameColumn.Name = SelectionInvoker.EditTemplate(1094252);
            this.nameColumn.Width = 40;
            // 
            // frm_select_person
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(484, 421);
            this.Controls.Add(this.cboFilter);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.deleteFilterButton);
            this.Controls.Add(this.saveFilterButton);
            this.Controls.Add(this.selectPersonButton);
            this.Controls.Add(this.okButton);
            this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = SelectionInvoker.EditTemplate(1382350);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = SelectionInvoker.EditTemplate(1179521);
            this.Activated += new System.EventHandler(this.frm_select_person_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_select_person_FormClosing);
            this.Load += new System.EventHandler(this.EditTemplate);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.branchPanel.ResumeLayout(false);
            this.treePanel.ResumeLayout(false);
            this.personPanel.ResumeLayout(false);
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.listPanel.ResumeLayout(false);
            this.unitPanel.ResumeLayout(false);
            this.sectionPanel.ResumeLayout(false);
            this.officePanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.contextMenuCheck.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox listBox1;
        private System.Windows.Forms.CheckedListBox cboOfficeName;
        private System.Windows.Forms.CheckedListBox cboBranchOfficeName;
        private System.Windows.Forms.CheckedListBox cboUnitName;
        private DevComponents.DotNetBar.ButtonX checkAllButton;
        private DevComponents.DotNetBar.ButtonX uncheckAllButton;
        private DevComponents.DotNetBar.ButtonX invertCheckButton;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel personPanel;
        private DevComponents.DotNetBar.TabItem personTab;
        private DevComponents.DotNetBar.TabControlPanel sectionPanel;
        private DevComponents.DotNetBar.TabItem sectionTab;
        private DevComponents.DotNetBar.TabControlPanel officePanel;
        private DevComponents.DotNetBar.TabItem officeTab;
        private DevComponents.DotNetBar.TabControlPanel branchPanel;
        private DevComponents.DotNetBar.TabItem branchTab;
        private DevComponents.DotNetBar.TabControlPanel unitPanel;
        private DevComponents.DotNetBar.TabItem unitTab;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private DevComponents.DotNetBar.TabControlPanel listPanel;
        private System.Windows.Forms.CheckedListBox listBox2;
        private DevComponents.DotNetBar.TabItem listTab;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_personel_filter;
        private DevComponents.DotNetBar.ButtonX okButton;
        private DevComponents.DotNetBar.ButtonX selectPersonButton;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.ButtonX saveFilterButton;
        private DevComponents.DotNetBar.PanelEx mainPanel;
        private DevComponents.DotNetBar.LabelX lblFilter;
        private System.Windows.Forms.ComboBox cboFilter;
        private DevComponents.DotNetBar.ButtonX deleteFilterButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectColumn;
        private DevComponents.DotNetBar.Controls.SwitchButton tgSwitchButton1;
        private CHB cas_PrimarySessionsCollection;
        private DevComponents.DotNetBar.LabelX lblCount;
        private DevComponents.DotNetBar.TabControlPanel treePanel;
        private System.Windows.Forms.TreeView treeView1;
        private DevComponents.DotNetBar.TabItem treeTab;
        private System.Windows.Forms.ContextMenuStrip contextMenuCheck;
        private System.Windows.Forms.ToolStripMenuItem ctChechAll;
        private System.Windows.Forms.ToolStripMenuItem ctUnCheckAll;
        private DevComponents.DotNetBar.TabControlPanel gridPanel;
        private DevComponents.DotNetBar.TabItem gridTab;
        private System.Windows.Forms.DataGridView dataGridView3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGridFilter;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cbosSelectAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gridSelectColumn;
        private DevComponents.DotNetBar.ButtonX importButton;
    }
}
