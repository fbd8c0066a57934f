namespace TimeWork
{
    partial class frm_azan
    {
        private System.ComponentModel.IContainer components = null;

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
            this.DGV = new System.Windows.Forms.DataGridView();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_day = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_azan = new DataGridViewMaskedTextColumn();
            this.col_nahar = new DataGridViewMaskedTextColumn();
            this.Col_khoftan = new DataGridViewMaskedTextColumn();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_cancel = new System.Windows.Forms.ToolStripButton();
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.btn_extract = new System.Windows.Forms.ToolStripButton();
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewMaskedTextColumn1 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn2 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn3 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn4 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn5 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn6 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn7 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn8 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn9 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn10 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn11 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn12 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn13 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn14 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn15 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn16 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn17 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn18 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn19 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn20 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn21 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn22 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn23 = new DataGridViewMaskedTextColumn();
            this.DataGridViewMaskedTextColumn24 = new DataGridViewMaskedTextColumn();
            this.yearMonth1 = new uctr_year_month();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.ToolStrip1.SuspendLayout();
            this.PanelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.BackgroundColor = System.Drawing.Color.White;
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_date,
            this.col_day,
            this.col_azan,
            this.col_nahar,
            this.Col_khoftan});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(0, 0);
            this.DGV.MultiSelect = false;
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersWidth = 25;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DGV.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV.Size = new System.Drawing.Size(484, 456);
            this.DGV.TabIndex = 0;
            this.DGV.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGV_CellBeginEdit);
            this.DGV.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellEndEdit);
            this.DGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            // 
            // col_date
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.col_date.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_date.HeaderText = "تاریخ";
            this.col_date.Name = "col_date";
            this.col_date.ReadOnly = true;
            this.col_date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_day
            // 
            this.col_day.HeaderText = "روز";
            this.col_day.Name = "col_day";
            this.col_day.ReadOnly = true;
            this.col_day.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_azan
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_azan.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_azan.HeaderText = "اذان";
            this.col_azan.Mask = "00:00";
            this.col_azan.Name = "col_azan";
            this.col_azan.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_azan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_azan.Width = 80;
            // 
            // col_nahar
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_nahar.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_nahar.HeaderText = "نهار";
            this.col_nahar.Mask = "00:00";
            this.col_nahar.Name = "col_nahar";
            this.col_nahar.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_nahar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_nahar.Width = 80;
            // 
            // Col_khoftan
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_khoftan.DefaultCellStyle = dataGridViewCellStyle8;
            this.Col_khoftan.HeaderText = "خفتن";
            this.Col_khoftan.Mask = "00:00";
            this.Col_khoftan.Name = "Col_khoftan";
            this.Col_khoftan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_khoftan.Width = 80;
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_cancel,
            this.btn_save,
            this.btn_extract});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 40);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(484, 25);
            this.ToolStrip1.TabIndex = 1;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // btn_cancel
            // 
            this.btn_cancel.Enabled = false;
            this.btn_cancel.Image = global::TimeWork.Properties.Resources.cancel;
            this.btn_cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(64, 22);
            this.btn_cancel.Text = "انصراف";
            this.btn_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Enabled = false;
            this.btn_save.Image = global::TimeWork.Properties.Resources.save;
            this.btn_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(56, 22);
            this.btn_save.Text = "ذخیره";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_extract
            // 
            this.btn_extract.Image = global::TimeWork.Properties.Resources.print;
            this.btn_extract.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_extract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_extract.Name = "btn_extract";
            this.btn_extract.Size = new System.Drawing.Size(48, 22);
            this.btn_extract.Text = "چاپ";
            this.btn_extract.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_extract.Click += new System.EventHandler(this.btn_extract_Click);
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx1.Controls.Add(this.DGV);
            this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelEx1.Location = new System.Drawing.Point(0, 65);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(484, 456);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.TabIndex = 2;
            // 
            // DataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.DataGridViewTextBoxColumn1.HeaderText = "روز";
            this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            this.DataGridViewTextBoxColumn1.ReadOnly = true;
            this.DataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewTextBoxColumn2
            // 
            this.DataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            this.DataGridViewTextBoxColumn2.ReadOnly = true;
            this.DataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewTextBoxColumn2.Visible = false;
            // 
            // DataGridViewMaskedTextColumn1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.DataGridViewMaskedTextColumn1.HeaderText = "Column3";
            this.DataGridViewMaskedTextColumn1.Mask = "00:00";
            this.DataGridViewMaskedTextColumn1.Name = "DataGridViewMaskedTextColumn1";
            this.DataGridViewMaskedTextColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewMaskedTextColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn1.Width = 80;
            // 
            // DataGridViewMaskedTextColumn2
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn2.DefaultCellStyle = dataGridViewCellStyle11;
            this.DataGridViewMaskedTextColumn2.HeaderText = "Column4";
            this.DataGridViewMaskedTextColumn2.Mask = "00:00";
            this.DataGridViewMaskedTextColumn2.Name = "DataGridViewMaskedTextColumn2";
            this.DataGridViewMaskedTextColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewMaskedTextColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn2.Width = 80;
            // 
            // DataGridViewMaskedTextColumn3
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn3.DefaultCellStyle = dataGridViewCellStyle12;
            this.DataGridViewMaskedTextColumn3.HeaderText = "Column5";
            this.DataGridViewMaskedTextColumn3.Mask = "00:00";
            this.DataGridViewMaskedTextColumn3.Name = "DataGridViewMaskedTextColumn3";
            this.DataGridViewMaskedTextColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn3.Width = 80;
            // 
            // DataGridViewMaskedTextColumn4
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn4.DefaultCellStyle = dataGridViewCellStyle13;
            this.DataGridViewMaskedTextColumn4.HeaderText = "Column6";
            this.DataGridViewMaskedTextColumn4.Mask = "00:00";
            this.DataGridViewMaskedTextColumn4.Name = "DataGridViewMaskedTextColumn4";
            this.DataGridViewMaskedTextColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn4.Width = 80;
            // 
            // DataGridViewMaskedTextColumn5
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn5.DefaultCellStyle = dataGridViewCellStyle14;
            this.DataGridViewMaskedTextColumn5.HeaderText = "Column7";
            this.DataGridViewMaskedTextColumn5.Mask = "00:00";
            this.DataGridViewMaskedTextColumn5.Name = "DataGridViewMaskedTextColumn5";
            this.DataGridViewMaskedTextColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn5.Width = 80;
            // 
            // DataGridViewMaskedTextColumn6
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn6.DefaultCellStyle = dataGridViewCellStyle15;
            this.DataGridViewMaskedTextColumn6.HeaderText = "Column8";
            this.DataGridViewMaskedTextColumn6.Mask = "00:00";
            this.DataGridViewMaskedTextColumn6.Name = "DataGridViewMaskedTextColumn6";
            this.DataGridViewMaskedTextColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn6.Width = 80;
            // 
            // DataGridViewMaskedTextColumn7
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn7.DefaultCellStyle = dataGridViewCellStyle16;
            this.DataGridViewMaskedTextColumn7.HeaderText = "Column9";
            this.DataGridViewMaskedTextColumn7.Mask = "00:00";
            this.DataGridViewMaskedTextColumn7.Name = "DataGridViewMaskedTextColumn7";
            this.DataGridViewMaskedTextColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn7.Width = 80;
            // 
            // DataGridViewMaskedTextColumn8
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn8.DefaultCellStyle = dataGridViewCellStyle17;
            this.DataGridViewMaskedTextColumn8.HeaderText = "Column10";
            this.DataGridViewMaskedTextColumn8.Mask = "00:00";
            this.DataGridViewMaskedTextColumn8.Name = "DataGridViewMaskedTextColumn8";
            this.DataGridViewMaskedTextColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn8.Width = 80;
            // 
            // DataGridViewMaskedTextColumn9
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn9.DefaultCellStyle = dataGridViewCellStyle18;
            this.DataGridViewMaskedTextColumn9.HeaderText = "Column11";
            this.DataGridViewMaskedTextColumn9.Mask = "00:00";
            this.DataGridViewMaskedTextColumn9.Name = "DataGridViewMaskedTextColumn9";
            this.DataGridViewMaskedTextColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn9.Width = 80;
            // 
            // DataGridViewMaskedTextColumn10
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn10.DefaultCellStyle = dataGridViewCellStyle19;
            this.DataGridViewMaskedTextColumn10.HeaderText = "Column12";
            this.DataGridViewMaskedTextColumn10.Mask = "00:00";
            this.DataGridViewMaskedTextColumn10.Name = "DataGridViewMaskedTextColumn10";
            this.DataGridViewMaskedTextColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn10.Width = 80;
            // 
            // DataGridViewMaskedTextColumn11
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn11.DefaultCellStyle = dataGridViewCellStyle20;
            this.DataGridViewMaskedTextColumn11.HeaderText = "Column13";
            this.DataGridViewMaskedTextColumn11.Mask = "00:00";
            this.DataGridViewMaskedTextColumn11.Name = "DataGridViewMaskedTextColumn11";
            this.DataGridViewMaskedTextColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn11.Width = 80;
            // 
            // DataGridViewMaskedTextColumn12
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewMaskedTextColumn12.DefaultCellStyle = dataGridViewCellStyle21;
            this.DataGridViewMaskedTextColumn12.HeaderText = "Column14";
            this.DataGridViewMaskedTextColumn12.Mask = "00:00";
            this.DataGridViewMaskedTextColumn12.Name = "DataGridViewMaskedTextColumn12";
            this.DataGridViewMaskedTextColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn12.Width = 80;
            // 
            // DataGridViewMaskedTextColumn13
            // 
            this.DataGridViewMaskedTextColumn13.HeaderText = "Column15";
            this.DataGridViewMaskedTextColumn13.Mask = "";
            this.DataGridViewMaskedTextColumn13.Name = "DataGridViewMaskedTextColumn13";
            this.DataGridViewMaskedTextColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn13.Visible = false;
            // 
            // DataGridViewMaskedTextColumn14
            // 
            this.DataGridViewMaskedTextColumn14.HeaderText = "Column16";
            this.DataGridViewMaskedTextColumn14.Mask = "";
            this.DataGridViewMaskedTextColumn14.Name = "DataGridViewMaskedTextColumn14";
            this.DataGridViewMaskedTextColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn14.Visible = false;
            // 
            // DataGridViewMaskedTextColumn15
            // 
            this.DataGridViewMaskedTextColumn15.HeaderText = "Column17";
            this.DataGridViewMaskedTextColumn15.Mask = "";
            this.DataGridViewMaskedTextColumn15.Name = "DataGridViewMaskedTextColumn15";
            this.DataGridViewMaskedTextColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn15.Visible = false;
            // 
            // DataGridViewMaskedTextColumn16
            // 
            this.DataGridViewMaskedTextColumn16.HeaderText = "Column18";
            this.DataGridViewMaskedTextColumn16.Mask = "";
            this.DataGridViewMaskedTextColumn16.Name = "DataGridViewMaskedTextColumn16";
            this.DataGridViewMaskedTextColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn16.Visible = false;
            // 
            // DataGridViewMaskedTextColumn17
            // 
            this.DataGridViewMaskedTextColumn17.HeaderText = "Column19";
            this.DataGridViewMaskedTextColumn17.Mask = "";
            this.DataGridViewMaskedTextColumn17.Name = "DataGridViewMaskedTextColumn17";
            this.DataGridViewMaskedTextColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn17.Visible = false;
            // 
            // DataGridViewMaskedTextColumn18
            // 
            this.DataGridViewMaskedTextColumn18.HeaderText = "Column20";
            this.DataGridViewMaskedTextColumn18.Mask = "";
            this.DataGridViewMaskedTextColumn18.Name = "DataGridViewMaskedTextColumn18";
            this.DataGridViewMaskedTextColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn18.Visible = false;
            // 
            // DataGridViewMaskedTextColumn19
            // 
            this.DataGridViewMaskedTextColumn19.HeaderText = "Column21";
            this.DataGridViewMaskedTextColumn19.Mask = "";
            this.DataGridViewMaskedTextColumn19.Name = "DataGridViewMaskedTextColumn19";
            this.DataGridViewMaskedTextColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn19.Visible = false;
            // 
            // DataGridViewMaskedTextColumn20
            // 
            this.DataGridViewMaskedTextColumn20.HeaderText = "Column22";
            this.DataGridViewMaskedTextColumn20.Mask = "";
            this.DataGridViewMaskedTextColumn20.Name = "DataGridViewMaskedTextColumn20";
            this.DataGridViewMaskedTextColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn20.Visible = false;
            // 
            // DataGridViewMaskedTextColumn21
            // 
            this.DataGridViewMaskedTextColumn21.HeaderText = "Column23";
            this.DataGridViewMaskedTextColumn21.Mask = "";
            this.DataGridViewMaskedTextColumn21.Name = "DataGridViewMaskedTextColumn21";
            this.DataGridViewMaskedTextColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn21.Visible = false;
            // 
            // DataGridViewMaskedTextColumn22
            // 
            this.DataGridViewMaskedTextColumn22.HeaderText = "Column24";
            this.DataGridViewMaskedTextColumn22.Mask = "";
            this.DataGridViewMaskedTextColumn22.Name = "DataGridViewMaskedTextColumn22";
            this.DataGridViewMaskedTextColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn22.Visible = false;
            // 
            // DataGridViewMaskedTextColumn23
            // 
            this.DataGridViewMaskedTextColumn23.HeaderText = "Column25";
            this.DataGridViewMaskedTextColumn23.Mask = "";
            this.DataGridViewMaskedTextColumn23.Name = "DataGridViewMaskedTextColumn23";
            this.DataGridViewMaskedTextColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn23.Visible = false;
            // 
            // DataGridViewMaskedTextColumn24
            // 
            this.DataGridViewMaskedTextColumn24.HeaderText = "Column26";
            this.DataGridViewMaskedTextColumn24.Mask = "";
            this.DataGridViewMaskedTextColumn24.Name = "DataGridViewMaskedTextColumn24";
            this.DataGridViewMaskedTextColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewMaskedTextColumn24.Visible = false;
            // 
            // yearMonth1
            // 
            this.yearMonth1.BackColor = System.Drawing.Color.Transparent;
            this.yearMonth1.Dock = System.Windows.Forms.DockStyle.Top;
            this.yearMonth1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.yearMonth1.Location = new System.Drawing.Point(0, 0);
            this.yearMonth1.Margin = new System.Windows.Forms.Padding(4);
            this.yearMonth1.Name = "yearMonth1";
            this.yearMonth1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.yearMonth1.Size = new System.Drawing.Size(484, 40);
            this.yearMonth1.TabIndex = 3;
            this.yearMonth1._ButtonClick += new System.EventHandler<uctr_year_month._EventArgs>(this.yearMonth1__ButtonClick);
            // 
            // frm_azan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(484, 521);
            this.Controls.Add(this.PanelEx1);
            this.Controls.Add(this.ToolStrip1);
            this.Controls.Add(this.yearMonth1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "frm_azan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جدول اوقات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_azan_FormClosing);
            this.Load += new System.EventHandler(this.frm_loghat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.PanelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.ToolStrip ToolStrip1;
        private System.Windows.Forms.ToolStripButton btn_cancel;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.ToolStripButton btn_extract;
        private DevComponents.DotNetBar.PanelEx PanelEx1;
        private uctr_year_month yearMonth1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn1;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn2;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn3;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn4;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn5;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn6;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn7;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn8;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn9;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn10;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn11;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn12;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn13;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn14;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn15;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn16;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn17;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn18;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn19;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn20;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn21;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn22;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn23;
        private DataGridViewMaskedTextColumn DataGridViewMaskedTextColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_day;
        private DataGridViewMaskedTextColumn col_azan;
        private DataGridViewMaskedTextColumn col_nahar;
        private DataGridViewMaskedTextColumn Col_khoftan;
    }
}
