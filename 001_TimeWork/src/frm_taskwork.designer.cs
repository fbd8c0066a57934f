namespace TimeWork
{
    partial class frm_taskwork
    {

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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.DateCancelButton = new System.Windows.Forms.ToolStripButton();
            this.MessageCarsButton = new System.Windows.Forms.ToolStripButton();
            this.captionPosition = new System.Windows.Forms.ToolStripButton();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaskDateColumn = new DataGridViewMaskedTextColumn();
            this.UserInterfaceIndexColumn = new DataGridViewMaskedTextColumn();
            this.TaskUserColumn = new DataGridViewMaskedTextColumn();
            this.TaskAlarmColumn = new DataGridViewMaskedTextColumn();
            this.TaskOutAlarmColumn = new DataGridViewMaskedTextColumn();
            this.SpecificitySimpleColumn = new DataGridViewMaskedTextColumn();
            this.ExcelLevelsColumn = new DataGridViewMaskedTextColumn();
            this.HistoryPathColumn = new DataGridViewMaskedTextColumn();
            this.EditTemplateColumn = new DataGridViewMaskedTextColumn();
            this.TaskMonthColumn = new DataGridViewMaskedTextColumn();
            this.SumMonthColumn = new DataGridViewMaskedTextColumn();
            this.CreditDayColumn = new DataGridViewMaskedTextColumn();
            this.AddButton = new DevComponents.DotNetBar.ButtonX();
            this.logMessage = new TI();
            this.ToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolStrip
            // 
            this.ToolStrip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(5)));
            this.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateCancelButton,
            this.MessageCarsButton,
            this.captionPosition});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(690, 25);
            this.ToolStrip.TabIndex = 0;
            this.ToolStrip.Text = "ToolStrip";
            // 
            // DateCancelButton
            // 
            this.DateCancelButton.Image = Condition.EditTemplate();
            this.DateCancelButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DateCancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DateCancelButton.Name = "DateCancelButton";
            this.DateCancelButton.Size = new System.Drawing.Size(59, 22);
            this.DateCancelButton.Text = "все";
            this.DateCancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.DateCancelButton.Click += new System.EventHandler(this.CloneSymbol);
            // 
            // MessageCarsButton
            // 
            this.MessageCarsButton.Enabled = false;
            this.MessageCarsButton.Image = ProjectEditor.EditTemplate();
            this.MessageCarsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MessageCarsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MessageCarsButton.Name = "MessageCarsButton";
            this.MessageCarsButton.Size = new System.Drawing.Size(68, 22);
            this.MessageCarsButton.Text = "Все время";
            this.MessageCarsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.MessageCarsButton.Click += new System.EventHandler(this.FormatStore);
            // 
            // captionPosition
            // 
            this.captionPosition.Enabled = false;
            this.captionPosition.Image = DeviceCollection.EditTemplate();
            this.captionPosition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.captionPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.captionPosition.Name = "captionPosition";
            this.captionPosition.Size = new System.Drawing.Size(98, 22);
            this.captionPosition.Text = "Обновить";
            this.captionPosition.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.captionPosition.Click += new System.EventHandler(this.BuildTreeNode);
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.AllowUserToResizeColumns = false;
            this.DataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.TaskDateColumn,
            this.UserInterfaceIndexColumn,
            this.TaskUserColumn,
            this.TaskAlarmColumn,
            this.TaskOutAlarmColumn,
            this.SpecificitySimpleColumn,
            this.ExcelLevelsColumn,
            this.HistoryPathColumn,
            this.EditTemplateColumn,
            this.TaskMonthColumn,
            this.SumMonthColumn,
            this.CreditDayColumn});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DataGridView1.Location = new System.Drawing.Point(2, 28);
            this.DataGridView1.Name = "DataGridView1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DataGridView1.RowHeadersVisible = false;
            this.DataGridView1.RowHeadersWidth = 20;
            this.DataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DataGridView1.Size = new System.Drawing.Size(685, 449);
            this.DataGridView1.TabIndex = 23;
            this.DataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.EditTemplate);
            this.DataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditTemplate);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 30F;
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // TaskDateColumn
            // 
            this.TaskDateColumn.HeaderText = "Дата";
            this.TaskDateColumn.Mask = "";
            this.TaskDateColumn.Name = "TaskDateColumn";
            // 
            // UserInterfaceIndexColumn
            // 
            this.UserInterfaceIndexColumn.HeaderText = "Теги";
            this.UserInterfaceIndexColumn.Mask = "";
            this.UserInterfaceIndexColumn.Name = "UserInterfaceIndexColumn";
            // 
            // TaskUserColumn
            // 
            this.TaskUserColumn.HeaderText = "Пользователь";
            this.TaskUserColumn.Mask = "";
            this.TaskUserColumn.Name = "TaskUserColumn";
            // 
            // TaskAlarmColumn
            // 
            this.TaskAlarmColumn.HeaderText = "Время";
            this.TaskAlarmColumn.Mask = "";
            this.TaskAlarmColumn.Name = "TaskAlarmColumn";
            // 
            // TaskOutAlarmColumn
            // 
            this.TaskOutAlarmColumn.HeaderText = "Место";
            this.TaskOutAlarmColumn.Mask = "";
            this.TaskOutAlarmColumn.Name = "TaskOutAlarmColumn";
            // 
            // SpecificitySimpleColumn
            // 
            this.SpecificitySimpleColumn.HeaderText = "Описание";
            this.SpecificitySimpleColumn.Mask = "";
            this.SpecificitySimpleColumn.Name = "SpecificitySimpleColumn";
            // 
            // ExcelLevelsColumn
            // 
            this.ExcelLevelsColumn.HeaderText = "Табель";
            this.ExcelLevelsColumn.Mask = "";
            this.ExcelLevelsColumn.Name = "ExcelLevelsColumn";
            // 
            // HistoryPathColumn
            // 
            this.HistoryPathColumn.HeaderText = "Часы";
            this.HistoryPathColumn.Mask = "";
            this.HistoryPathColumn.Name = "HistoryPathColumn";
            // 
            // EditTemplateColumn
            // 
            this.EditTemplateColumn.HeaderText = "Приказ";
            this.EditTemplateColumn.Mask = "";
            this.EditTemplateColumn.Name = "EditTemplateColumn";
            // 
            // TaskMonthColumn
            // 
            this.TaskMonthColumn.HeaderText = "Месяц";
            this.TaskMonthColumn.Mask = "";
            this.TaskMonthColumn.Name = "TaskMonthColumn";
            // 
            // SumMonthColumn
            // 
            this.SumMonthColumn.HeaderText = "ИТОГО";
            this.SumMonthColumn.Mask = "";
            this.SumMonthColumn.Name = "SumMonthColumn";
            // 
            // CreditDayColumn
            // 
            this.CreditDayColumn.HeaderText = "День";
            this.CreditDayColumn.Mask = "";
            this.CreditDayColumn.Name = "CreditDayColumn";
            // 
            // AddButton
            // 
            this.AddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.AddButton.Location = new System.Drawing.Point(485, 0);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(85, 24);
            this.AddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.AddButton.TabIndex = 24;
            this.AddButton.Text = "Закрыть";
            this.AddButton.Click += new System.EventHandler(this.CleanDirectory);
            // 
            // logMessage
            // 
            this.logMessage.HourDictionary = true;
            this.logMessage.Hours = false;
            this.logMessage.hourWork = false;
            this.logMessage.HourTask = TI.hour_size.Hour24;
            this.logMessage.MessageService = false;
            this.logMessage.DateService = "";
            this.logMessage.IdFileSetup = 800;
            this.logMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logMessage.BackColor = System.Drawing.Color.Transparent;
            this.logMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logMessage.Location = new System.Drawing.Point(575, 0);
            this.logMessage.Name = "logMessage";
            this.logMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.logMessage.Size = new System.Drawing.Size(100, 51);
            this.logMessage.TabIndex = 25;
            this.logMessage.Text = SelectionInvoker.EditTemplate(1497683);
            // 
            // frm_taskwork
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = PcitureContext.EditTemplate();
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(690, 479);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.logMessage);
            this.Controls.Add(this.ToolStrip);
            this.Controls.Add(this.DataGridView1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frm_taskwork";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выбор табеля";
            this.Load += new System.EventHandler(this.EditTemplate);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripButton DateCancelButton;
        private System.Windows.Forms.ToolStripButton MessageCarsButton;
        private System.Windows.Forms.ToolStripButton captionPosition;
        private System.Windows.Forms.DataGridView DataGridView1;
        private DataGridViewMaskedTextColumn TaskDateColumn;
        private DataGridViewMaskedTextColumn UserInterfaceIndexColumn;
        private DataGridViewMaskedTextColumn TaskUserColumn;
        private DataGridViewMaskedTextColumn TaskAlarmColumn;
        private DataGridViewMaskedTextColumn TaskOutAlarmColumn;
        private DataGridViewMaskedTextColumn SpecificitySimpleColumn;
        private DataGridViewMaskedTextColumn ExcelLevelsColumn;
        private DataGridViewMaskedTextColumn HistoryPathColumn;
        private DataGridViewMaskedTextColumn EditTemplateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewMaskedTextColumn TaskMonthColumn;
        private DataGridViewMaskedTextColumn SumMonthColumn;
        private DataGridViewMaskedTextColumn CreditDayColumn;
        private DevComponents.DotNetBar.ButtonX AddButton;
        private TI logMessage;
    }
}
