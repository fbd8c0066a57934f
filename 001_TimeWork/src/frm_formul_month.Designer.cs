namespace TimeWork
{
    partial class frm_formul_month
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.add_field = new DevComponents.DotNetBar.ButtonX();
            this.calc_formul = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_new = new System.Windows.Forms.ToolStripButton();
            this.tsb_edit = new System.Windows.Forms.ToolStripButton();
            this.tsb_cancel = new System.Windows.Forms.ToolStripButton();
            this.tsb_save = new System.Windows.Forms.ToolStripButton();
            this.tsb_delete = new System.Windows.Forms.ToolStripButton();
            this.groupPanel4 = new System.Windows.Forms.GroupBox();
            this.formul_title = new TB();
            this.formul = new _MyExtRichTextBox();
            this.short_formul = new TB();
            this.formul_group = new CB();
            this.formul_type = new CB();
            this.field_list = new CB();
            this.formul_list = new CB();
            this.toolStrip1.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // add_field
            // 
            this.add_field.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.add_field.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.add_field.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.add_field.Image = global::TimeWork.Properties.Resources.add;
            this.add_field.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.add_field.Location = new System.Drawing.Point(340, 52);
            this.add_field.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.add_field.Name = "add_field";
            this.add_field.Size = new System.Drawing.Size(34, 30);
            this.add_field.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.add_field.TabIndex = 3;
            this.add_field.Click += new System.EventHandler(this.add_field_Click);
            // 
            // calc_formul
            // 
            this.calc_formul.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.calc_formul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.calc_formul.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.calc_formul.Image = global::TimeWork.Properties.Resources.calculator;
            this.calc_formul.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.calc_formul.Location = new System.Drawing.Point(600, 370);
            this.calc_formul.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.calc_formul.Name = "calc_formul";
            this.calc_formul.Size = new System.Drawing.Size(120, 30);
            this.calc_formul.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.calc_formul.TabIndex = 7;
            this.calc_formul.Text = _Resource.get(1254082);
            this.calc_formul.Click += new System.EventHandler(this.calc_formul_Click);
            // 
            // labelX5
            // 
            this.labelX5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderRightWidth = 1;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderTopWidth = 1;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX5.Location = new System.Drawing.Point(12, 370);
            this.labelX5.Name = "labelX5";
            this.labelX5.PaddingLeft = 5;
            this.labelX5.PaddingRight = 5;
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(580, 30);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "فرمول کارکرد";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_new,
            this.tsb_edit,
            this.tsb_cancel,
            this.tsb_save,
            this.tsb_delete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(760, 55);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_new
            // 
            this.tsb_new.Image = global::TimeWork.Properties.Resources._new;
            this.tsb_new.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_new.Name = "tsb_new";
            this.tsb_new.Size = new System.Drawing.Size(60, 52);
            this.tsb_new.Tag = "";
            this.tsb_new.Text = _Resource.get(1094205);
            this.tsb_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_new.Click += new System.EventHandler(this.tsb_new_Click);
            // 
            // tsb_edit
            // 
            this.tsb_edit.Image = global::TimeWork.Properties.Resources.edit;
            this.tsb_edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_edit.Name = "tsb_edit";
            this.tsb_edit.Size = new System.Drawing.Size(60, 52);
            this.tsb_edit.Text = _Resource.get(32831);
            this.tsb_edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_edit.Click += new System.EventHandler(this.tsb_edit_Click);
            // 
            // tsb_cancel
            // 
            this.tsb_cancel.Image = global::TimeWork.Properties.Resources.cancel;
            this.tsb_cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_cancel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsb_cancel.Name = "tsb_cancel";
            this.tsb_cancel.Size = new System.Drawing.Size(60, 52);
            this.tsb_cancel.Text = _Resource.get(1102200);
            this.tsb_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_cancel.Enabled = false;
            this.tsb_cancel.Click += new System.EventHandler(this.tsb_cancel_Click);
            // 
            // tsb_save
            // 
            this.tsb_save.Image = global::TimeWork.Properties.Resources.save;
            this.tsb_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.Size = new System.Drawing.Size(60, 52);
            this.tsb_save.Text = _Resource.get(1090940);
            this.tsb_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_save.Enabled = false;
            this.tsb_save.Click += new System.EventHandler(this.tsb_save_Click);
            // 
            // tsb_delete
            // 
            this.tsb_delete.Image = global::TimeWork.Properties.Resources.delete;
            this.tsb_delete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.Size = new System.Drawing.Size(60, 52);
            this.tsb_delete.Text = _Resource.get(32916);
            this.tsb_delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_delete.Enabled = false;
            this.tsb_delete.Click += new System.EventHandler(this.tsb_delete_Click);
            // 
            // groupPanel4
            // 
            this.groupPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel4.Controls.Add(this.formul_title);
            this.groupPanel4.Controls.Add(this.formul);
            this.groupPanel4.Controls.Add(this.calc_formul);
            this.groupPanel4.Controls.Add(this.short_formul);
            this.groupPanel4.Controls.Add(this.add_field);
            this.groupPanel4.Controls.Add(this.formul_group);
            this.groupPanel4.Controls.Add(this.formul_type);
            this.groupPanel4.Controls.Add(this.field_list);
            this.groupPanel4.Controls.Add(this.labelX5);
            this.groupPanel4.Location = new System.Drawing.Point(12, 94);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(736, 414);
            this.groupPanel4.TabIndex = 2;
            this.groupPanel4.TabStop = false;
            // 
            // formul_title
            // 
            this.formul_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formul_title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.formul_title.Location = new System.Drawing.Point(380, 20);
            this.formul_title.Name = "formul_title";
            this.formul_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.formul_title.Size = new System.Drawing.Size(340, 24);
            this.formul_title.TabIndex = 0;
            this.formul_title.Text = _Resource.get(1115515);
            // 
            // formul
            // 
            this.formul.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formul.Cursor = System.Windows.Forms.Cursors.Default;
            this.formul.DetectUrls = false;
            this.formul.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.formul.Location = new System.Drawing.Point(12, 92);
            this.formul.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.formul.Name = "formul";
            this.formul.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.formul.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.formul.ShortcutsEnabled = false;
            this.formul.Size = new System.Drawing.Size(708, 268);
            this.formul.TabIndex = 6;
            this.formul.Text = "";
            this.formul.WordWrap = false;
            // 
            // short_formul
            // 
            this.short_formul.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.short_formul.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.short_formul.Location = new System.Drawing.Point(12, 20);
            this.short_formul.Name = "short_formul";
            this.short_formul.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.short_formul.Size = new System.Drawing.Size(340, 24);
            this.short_formul.TabIndex = 1;
            this.short_formul.Text = _Resource.get(1323856);
            // 
            // formul_group
            // 
            this.formul_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.formul_group.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.formul_group.Location = new System.Drawing.Point(170, 55);
            this.formul_group.Name = "formul_group";
            this.formul_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.formul_group.Size = new System.Drawing.Size(150, 24);
            this.formul_group.TabIndex = 5;
            this.formul_group.Text = _Resource.get(1323936);
            // 
            // formul_type
            // 
            this.formul_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.formul_type.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.formul_type.Location = new System.Drawing.Point(12, 55);
            this.formul_type.Name = "formul_type";
            this.formul_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.formul_type.Size = new System.Drawing.Size(150, 24);
            this.formul_type.TabIndex = 4;
            this.formul_type.Text = _Resource.get(1323976);
            // 
            // field_list
            // 
            this.field_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.field_list.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.field_list.Location = new System.Drawing.Point(380, 55);
            this.field_list.Name = "field_list";
            this.field_list.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.field_list.Size = new System.Drawing.Size(340, 24);
            this.field_list.TabIndex = 2;
            this.field_list.Text = _Resource.get(1324022);
            // 
            // formul_list
            // 
            this.formul_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formul_list.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.formul_list.Location = new System.Drawing.Point(12, 62);
            this.formul_list.Name = "formul_list";
            this.formul_list.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.formul_list.Size = new System.Drawing.Size(736, 24);
            this.formul_list.TabIndex = 1;
            this.formul_list.Text = _Resource.get(1324080);
            this.formul_list.ValueChanged += new System.EventHandler<CB._EventArgs>(this.formul_list_ValueChanged);
            // 
            // frm_formul_month
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.formul_list);
            this.Controls.Add(this.groupPanel4);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "frm_formul_month";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرمول کارکرد آنات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_formul_month_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private _MyExtRichTextBox formul;
        private DevComponents.DotNetBar.ButtonX add_field;
        private TB formul_title;
        private CB field_list;
        private DevComponents.DotNetBar.ButtonX calc_formul;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb_new;
        private System.Windows.Forms.ToolStripButton tsb_cancel;
        private System.Windows.Forms.ToolStripButton tsb_save;
        private System.Windows.Forms.ToolStripButton tsb_delete;
        private CB formul_list;
        private TB short_formul;
        private System.Windows.Forms.GroupBox groupPanel4;
        private CB formul_type;
        private System.Windows.Forms.ToolStripButton tsb_edit;
        private CB formul_group;
    }
}
