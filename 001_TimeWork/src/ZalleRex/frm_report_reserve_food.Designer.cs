namespace ZalleRex
{
    partial class frm_report_reserve_food
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.tool_strip = new System.Windows.Forms.ToolStrip();
            this.btn_show = new System.Windows.Forms.ToolStripButton();
            this.btn_print_date = new System.Windows.Forms.ToolStripButton();
            this.dg_report = new System.Windows.Forms.DataGridView();
            this.col_summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_second = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_third = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.group_box = new System.Windows.Forms.GroupBox();
            this.panel_main = new DevComponents.DotNetBar.PanelEx();
            this.date_to_from_1 = new uctr_report_range();
            this.cb_department = new CB();
            this.lbl_message = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tool_strip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report)).BeginInit();
            this.group_box.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tool_strip
            // 
            this.tool_strip.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tool_strip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_show,
            this.btn_print_date});
            this.tool_strip.Location = new System.Drawing.Point(0, 0);
            this.tool_strip.Name = SelectionInvoker.EditTemplate(1094169);
            this.tool_strip.Size = new System.Drawing.Size(784, 25);
            this.tool_strip.TabIndex = 1;
            this.tool_strip.Text = SelectionInvoker.EditTemplate(1094169);
            // 
            // btn_show
            // 
            this.btn_show.Image = Vector.EditTemplate();
            this.btn_show.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_show.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_show.Name = SelectionInvoker.EditTemplate(1127511);
            this.btn_show.Size = new System.Drawing.Size(80, 22);
            this.btn_show.Text = SelectionInvoker.EditTemplate(1127526);
            this.btn_show.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
            // 
            // btn_print_date
            // 
            this.btn_print_date.Image = ToolboxLayout.EditTemplate();
            this.btn_print_date.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_print_date.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print_date.Name = SelectionInvoker.EditTemplate(1181135);
            this.btn_print_date.Size = new System.Drawing.Size(80, 22);
            this.btn_print_date.Text = SelectionInvoker.EditTemplate(1094642);
            this.btn_print_date.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print_date.Click += new System.EventHandler(this.btn_print_date_Click);
            // 
            // dg_report
            // 
            this.dg_report.AllowUserToAddRows = false;
            this.dg_report.AllowUserToDeleteRows = false;
            this.dg_report.BackgroundColor = System.Drawing.Color.White;
            this.dg_report.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_report.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_report.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_summary,
            this.col_second,
            this.col_third,
            this.col_total});
            this.dg_report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_report.Location = new System.Drawing.Point(3, 17);
            this.dg_report.MultiSelect = false;
            this.dg_report.Name = SelectionInvoker.EditTemplate(1094162);
            this.dg_report.ReadOnly = true;
            this.dg_report.RowHeadersVisible = false;
            this.dg_report.RowHeadersWidth = 30;
            this.dg_report.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_report.Size = new System.Drawing.Size(766, 314);
            this.dg_report.TabIndex = 0;
            // 
            // col_summary
            // 
            this.col_summary.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_summary.DataPropertyName = SelectionInvoker.EditTemplate(1127358);
            this.col_summary.FillWeight = 200F;
            this.col_summary.HeaderText = SelectionInvoker.EditTemplate(1197360);
            this.col_summary.Name = SelectionInvoker.EditTemplate(1127358);
            this.col_summary.ReadOnly = true;
            this.col_summary.Width = 400;
            // 
            // col_second
            // 
            this.col_second.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_second.DataPropertyName = SelectionInvoker.EditTemplate(50721);
            this.col_second.HeaderText = SelectionInvoker.EditTemplate(50100);
            this.col_second.Name = SelectionInvoker.EditTemplate(1197381);
            this.col_second.ReadOnly = true;
            // 
            // col_third
            // 
            this.col_third.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_third.DataPropertyName = SelectionInvoker.EditTemplate(1197400);
            this.col_third.HeaderText = SelectionInvoker.EditTemplate(1197419);
            this.col_third.Name = SelectionInvoker.EditTemplate(1197400);
            this.col_third.ReadOnly = true;
            // 
            // col_total
            // 
            this.col_total.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_total.DataPropertyName = SelectionInvoker.EditTemplate(81526);
            this.col_total.HeaderText = SelectionInvoker.EditTemplate(1127447);
            this.col_total.Name = SelectionInvoker.EditTemplate(1197440);
            this.col_total.ReadOnly = true;
            // 
            // group_box
            // 
            this.group_box.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_box.BackColor = System.Drawing.Color.Transparent;
            this.group_box.Controls.Add(this.dg_report);
            this.group_box.Location = new System.Drawing.Point(6, 66);
            this.group_box.Name = SelectionInvoker.EditTemplate(1181389);
            this.group_box.Size = new System.Drawing.Size(772, 334);
            this.group_box.TabIndex = 2;
            this.group_box.TabStop = false;
            // 
            // panel_main
            // 
            this.panel_main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_main.Controls.Add(this.date_to_from_1);
            this.panel_main.Controls.Add(this.group_box);
            this.panel_main.Controls.Add(this.cb_department);
            this.panel_main.Controls.Add(this.lbl_message);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 25);
            this.panel_main.Name = SelectionInvoker.EditTemplate(1090785);
            this.panel_main.Size = new System.Drawing.Size(784, 436);
            this.panel_main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_main.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_main.Style.GradientAngle = 90;
            this.panel_main.TabIndex = 0;
            this.panel_main.Text = SelectionInvoker.EditTemplate(1090785);
            // 
            // date_to_from_1
            // 
            LineEditor.EditTemplate(this.date_to_from_1, WindowDictionary.EditTemplate(168212) != 0);
            NetworkSettings.EditTemplate(this.date_to_from_1, WindowDictionary.EditTemplate(168216) != 0);
            this.date_to_from_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.date_to_from_1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.date_to_from_1.Location = new System.Drawing.Point(430, 4);
            this.date_to_from_1.Margin = new System.Windows.Forms.Padding(4);
            this.date_to_from_1.Name = SelectionInvoker.EditTemplate(1127790);
            this.date_to_from_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.date_to_from_1.Size = new System.Drawing.Size(348, 28);
            this.date_to_from_1.TabIndex = 0;
            // 
            // cb_department
            // 
            PaneResolver.EditTemplate(this.cb_department, WindowDictionary.EditTemplate(168268) != 0);
            ActivityManager.EditTemplate(this.cb_department, WindowDictionary.EditTemplate(168272) != 0);
            TextFileConverter.EditTemplate(this.cb_department, WindowDictionary.EditTemplate(168276) != 0);
            DatabaseScope.EditTemplate(this.cb_department, WindowDictionary.EditTemplate(168280) != 0);
            DirectorySettings.EditTemplate(this.cb_department, WindowDictionary.EditTemplate(168284));
            DiskLoader.EditTemplate(this.cb_department, WindowDictionary.EditTemplate(168288) != 0);
            EmulatorHelper.EditTemplate(this.cb_department, (CB._type)WindowDictionary.EditTemplate(168292));
            ConfigType.EditTemplate(this.cb_department, null);
            this.cb_department.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_department.BackColor = System.Drawing.Color.Transparent;
            this.cb_department.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cb_department.Location = new System.Drawing.Point(528, 36);
            this.cb_department.Name = SelectionInvoker.EditTemplate(1140444);
            this.cb_department.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_department.Size = new System.Drawing.Size(250, 24);
            this.cb_department.TabIndex = 1;
            this.cb_department.Text = SelectionInvoker.EditTemplate(1179730);
            // 
            // lbl_message
            // 
            this.lbl_message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_message.BackColor = System.Drawing.Color.Transparent;
            this.lbl_message.BackgroundStyle.Class = "";
            this.lbl_message.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_message.Location = new System.Drawing.Point(6, 404);
            this.lbl_message.Name = SelectionInvoker.EditTemplate(1098730);
            this.lbl_message.Size = new System.Drawing.Size(772, 26);
            this.lbl_message.TabIndex = 3;
            this.lbl_message.Text = SelectionInvoker.EditTemplate(1099098);
            this.lbl_message.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_message.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = SelectionInvoker.EditTemplate(1181508);
            this.dataGridViewTextBoxColumn1.FillWeight = 100F;
            this.dataGridViewTextBoxColumn1.HeaderText = SelectionInvoker.EditTemplate(50034);
            this.dataGridViewTextBoxColumn1.Name = SelectionInvoker.EditTemplate(1094252);
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 100;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = SelectionInvoker.EditTemplate(1181531);
            this.dataGridViewTextBoxColumn2.FillWeight = 100F;
            this.dataGridViewTextBoxColumn2.HeaderText = SelectionInvoker.EditTemplate(50070);
            this.dataGridViewTextBoxColumn2.Name = SelectionInvoker.EditTemplate(1094318);
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 100;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = SelectionInvoker.EditTemplate(8806);
            this.dataGridViewTextBoxColumn3.FillWeight = 100F;
            this.dataGridViewTextBoxColumn3.HeaderText = SelectionInvoker.EditTemplate(8806);
            this.dataGridViewTextBoxColumn3.Name = SelectionInvoker.EditTemplate(1094371);
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 100;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = SelectionInvoker.EditTemplate(50470);
            this.dataGridViewTextBoxColumn4.FillWeight = 100F;
            this.dataGridViewTextBoxColumn4.HeaderText = SelectionInvoker.EditTemplate(32605);
            this.dataGridViewTextBoxColumn4.Name = SelectionInvoker.EditTemplate(1094424);
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn4.Width = 100;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = SelectionInvoker.EditTemplate(54512);
            this.dataGridViewCheckBoxColumn1.FillWeight = 100F;
            this.dataGridViewCheckBoxColumn1.HeaderText = SelectionInvoker.EditTemplate(1106202);
            this.dataGridViewCheckBoxColumn1.Name = SelectionInvoker.EditTemplate(1103725);
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = SelectionInvoker.EditTemplate(8806);
            this.dataGridViewTextBoxColumn5.FillWeight = 100F;
            this.dataGridViewTextBoxColumn5.HeaderText = SelectionInvoker.EditTemplate(8806);
            this.dataGridViewTextBoxColumn5.Name = SelectionInvoker.EditTemplate(1094477);
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn5.Width = 100;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = SelectionInvoker.EditTemplate(50470);
            this.dataGridViewTextBoxColumn6.FillWeight = 100F;
            this.dataGridViewTextBoxColumn6.HeaderText = SelectionInvoker.EditTemplate(32605);
            this.dataGridViewTextBoxColumn6.Name = SelectionInvoker.EditTemplate(1094539);
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 100;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = SelectionInvoker.EditTemplate(1114373);
            this.dataGridViewTextBoxColumn7.HeaderText = SelectionInvoker.EditTemplate(1194375);
            this.dataGridViewTextBoxColumn7.Name = SelectionInvoker.EditTemplate(1101038);
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = SelectionInvoker.EditTemplate(1240);
            this.dataGridViewTextBoxColumn8.FillWeight = 100F;
            this.dataGridViewTextBoxColumn8.HeaderText = SelectionInvoker.EditTemplate(1189942);
            this.dataGridViewTextBoxColumn8.Name = SelectionInvoker.EditTemplate(1101091);
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 100;
            // 
            // frm_report_reserve_food
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.tool_strip);
            this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = SelectionInvoker.EditTemplate(1197457);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = SelectionInvoker.EditTemplate(1197504);
            this.Load += new System.EventHandler(this.frm_report_reserve_food_Load);
            this.tool_strip.ResumeLayout(false);
            this.tool_strip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report)).EndInit();
            this.group_box.ResumeLayout(false);
            this.panel_main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tool_strip;
        private System.Windows.Forms.ToolStripButton btn_print_date;
        private System.Windows.Forms.GroupBox group_box;
        private System.Windows.Forms.ToolStripButton btn_show;
        private CB cb_department;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DevComponents.DotNetBar.PanelEx panel_main;
        private System.Windows.Forms.DataGridView dg_report;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private uctr_report_range date_to_from_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_summary;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_second;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_third;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_total;
        private DevComponents.DotNetBar.LabelX lbl_message;
    }
}
