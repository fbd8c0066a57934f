/*
 * Shows overtime requests in a grid where the user can pick personnel, edit or clear request
 * times, tick rows and write changed times back to tb_overtime_request. The personnel count is
 * read from the static frm_select_person.row_list, both after the selection dialog closes and when
 * the form loads. Clearing a cell with the X key enables the refresh and save buttons. Saving
 * compares each row's request_time with its hidden request_time_old copy, updates only the rows
 * that differ, and then disables both buttons. Refresh reruns the search handler, and print hands
 * the grid to the print preview form.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_report_overtime : Form
    {
        string rootId;
        /// <summary>
        /// Starts empty and is passed unchanged to the print preview as its session argument.
        /// </summary>
        string sessionCollection = "";
        private System.ComponentModel.IContainer components = null;
        public frm_report_overtime()
        {
            InitializeComponent();
            // Called after InitializeComponent, so the form's controls already exist when it runs.
            general.set_language(this);
        }
        private void btnSelectPerson_Click(Object sender, EventArgs e)
        {
            frm_select_person frm = new frm_select_person();
            System.Windows.Forms.DialogResult dlgresult = frm.ShowDialog();
            // The count is shown whatever the dialog returned; with 3 selected rows the caption
            // ends in "(3)".
            btn_select_person.Text = "انتخاب پرسنل (" + frm_select_person.row_list.Count.ToString() + ")";
            lb_record_person_count.Text = frm_select_person.row_list.Count.ToString();
        }
        private void btn_update_Click(Object sender, EventArgs e)
        {
            cls_database db = new cls_database();
            bool connected = db.open();
            txtStatus.Value = 0;
            for (int i = 0; i < grdRequests.Rows.Count; i += 1)
            {
                // Convert.ToString turns a null cell into "", so a null value and an empty string
                // count as unchanged and produce no update.
                if (Convert.ToString(grdRequests["request_time_old", i].Value) != Convert.ToString(grdRequests["request_time", i].Value))
                {
                    // Single quotes are doubled before the value goes into the SQL literal, so
                    // O'Neil is written as O''Neil.
                    int id = db.execute("update tb_overtime_request set request_time='" + Convert.ToString(grdRequests["request_time", i].Value).Replace("'", "''") + "' where id='" + Convert.ToString(grdRequests["id", i].Value).Replace("'", "''") + "'", false);
                }
                txtStatus.Value = i * 100 / grdRequests.Rows.Count;
            }
            db.close();
            txtStatus.Value = 100;
            // Both buttons stay disabled until the X key clears another cell.
            btn_refresh.Enabled = false;
            btn_update.Enabled = false;
            MessageBox.Show("Changes saved.");
        }
        private void btn_refresh_Click(Object sender, EventArgs e)
        {
            // The search handler is called with null sender and args, so it must not depend on
            // them.
            btnSearch_Click(null, null);
        }
        private void grd_print_settings_KeyDown(Object sender, KeyEventArgs e)
        {
            // Clears the current cell only when it holds a non-empty value. When that cell is
            // request_time, it now differs from request_time_old, so the next save writes it.
            if (e.KeyCode == System.Windows.Forms.Keys.X)
            {
                if (grdRequests.CurrentCell != null && grdRequests.CurrentCell.RowIndex >= 0)
                {
                    if (grdRequests.Rows[grdRequests.CurrentCell.RowIndex].Cells[grdRequests.CurrentCell.ColumnIndex].Value != null)
                    {
                        if (Convert.ToString(grdRequests.Rows[grdRequests.CurrentCell.RowIndex].Cells[grdRequests.CurrentCell.ColumnIndex].Value) != "")
                        {
                            grdRequests.Rows[grdRequests.CurrentCell.RowIndex].Cells[grdRequests.CurrentCell.ColumnIndex].Value = "";
                            grdRequests.Rows[grdRequests.CurrentCell.RowIndex].Cells[grdRequests.CurrentCell.ColumnIndex].Style.BackColor = System.Drawing.Color.White;
                            btn_refresh.Enabled = true;
                            btn_update.Enabled = true;
                        }
                    }
                }
            }
        }
        private void frm_report_overtime_Load(Object sender, EventArgs e)
        {
            cmb_overtime_group.fill_data("tb_overtime_reasons", null);
            // The Date_dare column is shown only when system.option.web is set.
            grdRequests.Columns["Date_dare"].Visible = system.option.web;
            // The static list keeps the selection across forms, so the label shows any earlier
            // choice.
            lb_record_person_count.Text = frm_select_person.row_list.Count.ToString();
        }
        private void btn_overtime_group_Click(Object sender, EventArgs e)
        {
            frm_overtime_group frm = new frm_overtime_group();
            System.Windows.Forms.DialogResult dlgresult = frm.ShowDialog();
        }
        public void btn_check_all_Click(Object sender, EventArgs e)
        {
            for (int i = 0; i <= grdRequests.Rows.Count - 1; i += 1)
            {
                // Ticks the reason checkbox on every row in the grid only; this handler writes
                // nothing to the database.
                grdRequests.Rows[i].Cells["reason"].Value = true;
            }
        }
        private void btn_uncheck_all_Click(Object sender, EventArgs e)
        {
            for (int i = 0; i <= grdRequests.Rows.Count - 1; i += 1) grdRequests.Rows[i].Cells["reason"].Value = false;
        }
        private void btn_print_Click(Object sender, EventArgs e)
        {
            frm_PrintPreview Print_form = new frm_PrintPreview();
            Print_form.Set_Printing(grdRequests, "", "", "", this.Text, sessionCollection, "", true);
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes components only when disposing is true and the container exists; otherwise
            // it goes straight to the base class.
            if ((disposing ? components != null : false))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Names the grid columns "id", "reason", "request_time", "request_time_old" and
        /// "Date_dare", which the handlers use to look them up, so renaming one breaks those
        /// lookups. Refresh and save start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeWork.frm_report_overtime));
            tos_menu = new System.Windows.Forms.ToolStrip();
            btn_select_person = new System.Windows.Forms.ToolStripButton();
            btnSearch = new System.Windows.Forms.ToolStripButton();
            btn_overtime_group = new System.Windows.Forms.ToolStripButton();
            btn_refresh = new System.Windows.Forms.ToolStripButton();
            btn_update = new System.Windows.Forms.ToolStripButton();
            btn_print = new System.Windows.Forms.ToolStripButton();
            form_bar = new DevComponents.DotNetBar.PanelEx();
            cmb_overtime_group = new CB();
            btn_check_all = new DevComponents.DotNetBar.ButtonX();
            btn_uncheck_all = new DevComponents.DotNetBar.ButtonX();
            btn_view_time = new DevComponents.DotNetBar.ButtonX();
            btn_clear = new DevComponents.DotNetBar.ButtonX();
            grdRequests = new System.Windows.Forms.DataGridView();
            tek_range = new uctr_report_range();
            tschk = new System.Windows.Forms.ToolStrip();
            lb_record_person_name = new System.Windows.Forms.ToolStripLabel();
            lb_record_person_count = new System.Windows.Forms.ToolStripLabel();
            txtStatus = new DevComponents.DotNetBar.Controls.ProgressBarX();
            DataGridViewColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            DataGridViewColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_reason = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            col_emp_clock_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_emp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_date_req = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_rdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_in_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_request_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_date_dare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_request_time_old = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_vorood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_operation_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_payment_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tos_menu.SuspendLayout();
            form_bar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdRequests).BeginInit();
            tschk.SuspendLayout();
            SuspendLayout();
            // 
            // tos_menu
            // 
            tos_menu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            tos_menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tos_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btn_select_person, btnSearch, btn_overtime_group, btn_refresh, btn_update, btn_print });
            tos_menu.Location = new System.Drawing.Point(0, 0);
            tos_menu.Name = "tos_menu";
            tos_menu.Size = new System.Drawing.Size(690, 27);
            tos_menu.TabIndex = 1;
            tos_menu.Text = "tos_menu";
            // 
            // btn_select_person
            // 
            btn_select_person.Image = (System.Drawing.Image)resources.GetObject("btn_select_person.Image");
            btn_select_person.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_select_person.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_select_person.Name = "btn_select_person";
            btn_select_person.Size = new System.Drawing.Size(94, 24);
            btn_select_person.Text = "انتخاب پرسنل";
            btn_select_person.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btn_select_person.ToolTipText = "انتخاب پرسنل";
            btn_select_person.Click += btnSelectPerson_Click;
            // 
            // btnSearch
            // 
            btnSearch.Image = (System.Drawing.Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(62, 24);
            btnSearch.Text = "جستجو";
            btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnSearch.Click += btnSearch_Click;
            // 
            // btn_overtime_group
            // 
            btn_overtime_group.Image = (System.Drawing.Image)resources.GetObject("btn_overtime_group.Image");
            btn_overtime_group.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_overtime_group.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_overtime_group.Name = "btn_overtime_group";
            btn_overtime_group.Size = new System.Drawing.Size(100, 24);
            btn_overtime_group.Text = "Overtime groups";
            btn_overtime_group.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btn_overtime_group.Click += btn_overtime_group_Click;
            // 
            // btn_refresh
            // 
            btn_refresh.Enabled = false;
            btn_refresh.Image = (System.Drawing.Image)resources.GetObject("btn_refresh.Image");
            btn_refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_refresh.Name = "btn_refresh";
            btn_refresh.Size = new System.Drawing.Size(60, 24);
            btn_refresh.Text = "Refresh";
            btn_refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btn_refresh.Click += btn_refresh_Click;
            // 
            // btn_update
            // 
            btn_update.Enabled = false;
            btn_update.Image = (System.Drawing.Image)resources.GetObject("btn_update.Image");
            btn_update.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_update.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_update.Name = "btn_update";
            btn_update.Size = new System.Drawing.Size(105, 24);
            btn_update.Text = "ذخیره در سیستم نرم";
            btn_update.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btn_update.Click += btn_update_Click;
            // 
            // btn_print
            // 
            btn_print.Image = (System.Drawing.Image)resources.GetObject("btn_print.Image");
            btn_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_print.Name = "btn_print";
            btn_print.Size = new System.Drawing.Size(45, 24);
            btn_print.Text = "چاپ";
            btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btn_print.Click += btn_print_Click;
            // 
            // form_bar
            // 
            form_bar.CanvasColor = System.Drawing.SystemColors.Control;
            form_bar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            form_bar.Controls.Add(cmb_overtime_group);
            form_bar.Controls.Add(btn_check_all);
            form_bar.Controls.Add(btn_uncheck_all);
            form_bar.Controls.Add(btn_view_time);
            form_bar.Controls.Add(btn_clear);
            form_bar.Controls.Add(grdRequests);
            form_bar.Controls.Add(tek_range);
            form_bar.Dock = System.Windows.Forms.DockStyle.Fill;
            form_bar.Location = new System.Drawing.Point(0, 28);
            form_bar.Name = "form_bar";
            form_bar.Size = new System.Drawing.Size(690, 482);
            form_bar.Style.Alignment = System.Drawing.StringAlignment.Center;
            form_bar.Style.BackColor1.Color = System.Drawing.Color.White;
            form_bar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            form_bar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            form_bar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            form_bar.Style.GradientAngle = 90;
            form_bar.TabIndex = 44;
            // 
            // cmb_overtime_group
            // 
            cmb_overtime_group.allow_add = false;
            cmb_overtime_group.allow_edit = false;
            cmb_overtime_group.auto_complete = true;
            cmb_overtime_group.auto_fill = true;
            cmb_overtime_group.column_width = 0;
            cmb_overtime_group.filter = true;
            cmb_overtime_group.cb_type = CB._type.combo;
            cmb_overtime_group.custom_valueItem = null;
            cmb_overtime_group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            cmb_overtime_group.Location = new System.Drawing.Point(440, 40);
            cmb_overtime_group.Name = "cmb_overtime_group";
            cmb_overtime_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cmb_overtime_group.Size = new System.Drawing.Size(240, 22);
            cmb_overtime_group.TabIndex = 48;
            cmb_overtime_group.Text = "";
            // 
            // btn_check_all
            // 
            btn_check_all.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
            btn_check_all.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            btn_check_all.BackColor = System.Drawing.Color.Transparent;
            btn_check_all.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_check_all.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_check_all.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            btn_check_all.Image = (System.Drawing.Image)resources.GetObject("btn_check_all.Image");
            btn_check_all.Location = new System.Drawing.Point(499, 452);
            btn_check_all.Name = "btn_check_all";
            btn_check_all.Size = new System.Drawing.Size(105, 24);
            btn_check_all.TabIndex = 45;
            btn_check_all.Text = "تایید کردن ردیفها";
            btn_check_all.Click += btn_check_all_Click;
            // 
            // btn_uncheck_all
            // 
            btn_uncheck_all.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
            btn_uncheck_all.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btn_uncheck_all.BackColor = System.Drawing.Color.Transparent;
            btn_uncheck_all.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_uncheck_all.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_uncheck_all.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            btn_uncheck_all.Image = (System.Drawing.Image)resources.GetObject("btn_uncheck_all.Image");
            btn_uncheck_all.Location = new System.Drawing.Point(100, 452);
            btn_uncheck_all.Name = "btn_uncheck_all";
            btn_uncheck_all.Size = new System.Drawing.Size(105, 24);
            btn_uncheck_all.TabIndex = 47;
            btn_uncheck_all.Text = "بلوک کردن ردیفها";
            btn_uncheck_all.Click += btn_uncheck_all_Click;
            // 
            // btn_view_time
            // 
            btn_view_time.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
            btn_view_time.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btn_view_time.BackColor = System.Drawing.Color.Transparent;
            btn_view_time.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_view_time.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_view_time.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            btn_view_time.Location = new System.Drawing.Point(299, 452);
            btn_view_time.Name = "btn_view_time";
            btn_view_time.Size = new System.Drawing.Size(105, 24);
            btn_view_time.TabIndex = 46;
            btn_view_time.Text = "مشاهده ردیف های جاری";
            btn_view_time.Click += btn_view_time_Click;
            // 
            // btn_clear
            // 
            btn_clear.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
            btn_clear.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btn_clear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_clear.Location = new System.Drawing.Point(6, 452);
            btn_clear.Name = "btn_clear";
            btn_clear.Size = new System.Drawing.Size(88, 24);
            btn_clear.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            btn_clear.TabIndex = 49;
            btn_clear.Text = "btn_clear";
            btn_clear.Click += btn_clear_Click;
            // 
            // grdRequests
            // 
            grdRequests.AllowUserToAddRows = false;
            grdRequests.AllowUserToDeleteRows = false;
            grdRequests.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            grdRequests.BackgroundColor = System.Drawing.Color.White;
            grdRequests.BorderStyle = System.Windows.Forms.BorderStyle.None;
            grdRequests.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdRequests.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { col_id, col_reason, col_emp_clock_id, col_emp_name, col_date_req, col_rdate, col_in_time, col_request_time, col_date_dare, col_request_time_old, col_vorood, col_operation_code, col_payment_code });
            grdRequests.Location = new System.Drawing.Point(6, 66);
            grdRequests.Name = "grdRequests";
            grdRequests.RowHeadersWidth = 25;
            grdRequests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdRequests.Size = new System.Drawing.Size(680, 380);
            grdRequests.TabIndex = 7;
            grdRequests.CellBeginEdit += grdRequests_CellBeginEdit;
            grdRequests.CellEndEdit += grdRequests_CellEndEdit;
            grdRequests.CellValueChanged += grdRequests_CellValueChanged;
            grdRequests.KeyDown += grd_print_settings_KeyDown;
            // 
            // tek_range
            // 
            tek_range.show_time = false;
            tek_range.show_type = false;
            tek_range.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tek_range.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            tek_range.Location = new System.Drawing.Point(6, 4);
            tek_range.Margin = new System.Windows.Forms.Padding(4);
            tek_range.Name = "tek_range";
            tek_range.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tek_range.Size = new System.Drawing.Size(680, 32);
            tek_range.TabIndex = 50;
            // 
            // tschk
            // 
            tschk.AutoSize = false;
            tschk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tschk.Dock = System.Windows.Forms.DockStyle.None;
            tschk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            tschk.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tschk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { lb_record_person_name, lb_record_person_count });
            tschk.Location = new System.Drawing.Point(158, 8);
            tschk.Name = "tschk";
            tschk.Size = new System.Drawing.Size(51, 25);
            tschk.TabIndex = 16;
            tschk.Text = "tschk";
            // 
            // lb_record_person_name
            // 
            lb_record_person_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            lb_record_person_name.Name = "lb_record_person_name";
            lb_record_person_name.Size = new System.Drawing.Size(14, 22);
            lb_record_person_name.Text = " :";
            // 
            // lb_record_person_count
            // 
            lb_record_person_count.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            lb_record_person_count.Name = "lb_record_person_count";
            lb_record_person_count.Size = new System.Drawing.Size(13, 22);
            lb_record_person_count.Text = "0";
            // 
            // txtStatus
            // 
            txtStatus.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtStatus.BackgroundStyle.Class = "";
            txtStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txtStatus.Location = new System.Drawing.Point(6, 365);
            txtStatus.Name = "txtStatus";
            txtStatus.Size = new System.Drawing.Size(604, 23);
            txtStatus.TabIndex = 29;
            txtStatus.Text = "txtStatus";
            // 
            // DataGridViewColumn1
            // 
            DataGridViewColumn1.HeaderText = "id";
            DataGridViewColumn1.Name = "DataGridViewColumn1";
            DataGridViewColumn1.ReadOnly = true;
            DataGridViewColumn1.Visible = false;
            // 
            // DataGridViewColumn2
            // 
            DataGridViewColumn2.HeaderText = "دلیل اضافه کاری";
            DataGridViewColumn2.Name = "DataGridViewColumn2";
            DataGridViewColumn2.Width = 50;
            // 
            // DataGridViewColumn3
            // 
            DataGridViewColumn3.HeaderText = "شماره پرسنلی";
            DataGridViewColumn3.Name = "DataGridViewColumn3";
            // 
            // DataGridViewColumn4
            // 
            DataGridViewColumn4.FillWeight = 50F;
            DataGridViewColumn4.HeaderText = "نام و نام خانوادگی";
            DataGridViewColumn4.Name = "DataGridViewColumn4";
            DataGridViewColumn4.ReadOnly = true;
            // 
            // DataGridViewColumn5
            // 
            DataGridViewColumn5.FillWeight = 50F;
            DataGridViewColumn5.HeaderText = "تاریخ";
            DataGridViewColumn5.Name = "DataGridViewColumn5";
            DataGridViewColumn5.ReadOnly = true;
            DataGridViewColumn5.Width = 80;
            // 
            // DataGridViewColumn6
            // 
            DataGridViewColumn6.HeaderText = "زمان اتمام اضافه کار";
            DataGridViewColumn6.Name = "DataGridViewColumn6";
            DataGridViewColumn6.ReadOnly = true;
            // 
            // DataGridViewColumn7
            // 
            DataGridViewColumn7.HeaderText = "مدت زمان";
            DataGridViewColumn7.MinimumWidth = 50;
            DataGridViewColumn7.Name = "DataGridViewColumn7";
            DataGridViewColumn7.ReadOnly = true;
            // 
            // DataGridViewColumn8
            // 
            DataGridViewColumn8.HeaderText = "request_time_old";
            DataGridViewColumn8.MinimumWidth = 50;
            DataGridViewColumn8.Name = "DataGridViewColumn8";
            DataGridViewColumn8.ReadOnly = true;
            DataGridViewColumn8.Visible = false;
            // 
            // DataGridViewColumn9
            // 
            DataGridViewColumn9.FillWeight = 25F;
            DataGridViewColumn9.HeaderText = "ورود";
            DataGridViewColumn9.Name = "DataGridViewColumn9";
            DataGridViewColumn9.ReadOnly = true;
            DataGridViewColumn9.Visible = false;
            DataGridViewColumn9.Width = 50;
            // 
            // DataGridViewColumn10
            // 
            DataGridViewColumn10.FillWeight = 25F;
            DataGridViewColumn10.HeaderText = "مدت زمان";
            DataGridViewColumn10.MinimumWidth = 50;
            DataGridViewColumn10.Name = "DataGridViewColumn10";
            DataGridViewColumn10.Width = 50;
            // 
            // DataGridViewColumn11
            // 
            DataGridViewColumn11.HeaderText = "request_time_old";
            DataGridViewColumn11.Name = "DataGridViewColumn11";
            DataGridViewColumn11.Visible = false;
            // 
            // DataGridViewColumn12
            // 
            DataGridViewColumn12.FillWeight = 25F;
            DataGridViewColumn12.HeaderText = "ورود";
            DataGridViewColumn12.Name = "DataGridViewColumn12";
            DataGridViewColumn12.Width = 50;
            // 
            // col_id
            // 
            col_id.HeaderText = "id";
            col_id.Name = "id";
            col_id.ReadOnly = true;
            col_id.Visible = false;
            // 
            // col_reason
            // 
            col_reason.HeaderText = "دلیل اضافه کاری";
            col_reason.Name = "reason";
            col_reason.Width = 50;
            // 
            // col_emp_clock_id
            // 
            col_emp_clock_id.HeaderText = "شماره پرسنلی";
            col_emp_clock_id.Name = "emp_clock_id";
            // 
            // col_emp_name
            // 
            col_emp_name.FillWeight = 50F;
            col_emp_name.HeaderText = "نام و نام خانوادگی";
            col_emp_name.Name = "emp_name";
            col_emp_name.ReadOnly = true;
            // 
            // col_date_req
            // 
            col_date_req.FillWeight = 50F;
            col_date_req.HeaderText = "تاریخ";
            col_date_req.Name = "date_req";
            col_date_req.ReadOnly = true;
            col_date_req.Width = 80;
            // 
            // col_rdate
            // 
            col_rdate.HeaderText = "تاریخ درخواست";
            col_rdate.Name = "rdate";
            col_rdate.ReadOnly = true;
            // 
            // col_in_time
            // 
            col_in_time.HeaderText = "زمان اتمام اضافه کار";
            col_in_time.Name = "in_time";
            col_in_time.ReadOnly = true;
            // 
            // col_request_time
            // 
            col_request_time.HeaderText = "مدت زمان";
            col_request_time.MinimumWidth = 50;
            col_request_time.Name = "request_time";
            // 
            // col_date_dare
            // 
            col_date_dare.HeaderText = "زمان آماده به کاری";
            col_date_dare.Name = "Date_dare";
            // 
            // col_request_time_old
            // 
            col_request_time_old.HeaderText = "request_time_old";
            col_request_time_old.Name = "request_time_old";
            col_request_time_old.Visible = false;
            // 
            // col_vorood
            // 
            col_vorood.FillWeight = 25F;
            col_vorood.HeaderText = "ورود";
            col_vorood.Name = "Vorood";
            col_vorood.Width = 50;
            // 
            // col_operation_code
            // 
            col_operation_code.HeaderText = "OperationCode";
            col_operation_code.Name = "OperationCode";
            col_operation_code.Visible = false;
            // 
            // col_payment_code
            // 
            col_payment_code.HeaderText = "PaymentCode";
            col_payment_code.Name = "PaymentCode";
            col_payment_code.Visible = false;
            // 
            // frm_report_overtime
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(690, 510);
            Controls.Add(txtStatus);
            Controls.Add(form_bar);
            Controls.Add(tos_menu);
            Controls.Add(tschk);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frm_report_overtime";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Form_Idle";
            Load += frm_report_overtime_Load;
            tos_menu.ResumeLayout(false);
            tos_menu.PerformLayout();
            form_bar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdRequests).EndInit();
            tschk.ResumeLayout(false);
            tschk.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        private System.Windows.Forms.ToolStrip tos_menu;
        private System.Windows.Forms.ToolStripButton btn_select_person;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btn_overtime_group;
        private System.Windows.Forms.ToolStripButton btn_refresh;
        private System.Windows.Forms.ToolStripButton btn_update;
        private System.Windows.Forms.ToolStripButton btn_print;
        private DevComponents.DotNetBar.PanelEx form_bar;
        private uctr_report_range tek_range;
        /// <summary>
        /// A row is saved only when its request_time differs from request_time_old.
        /// </summary>
        private System.Windows.Forms.DataGridView grdRequests;
        private System.Windows.Forms.ToolStrip tschk;
        private System.Windows.Forms.ToolStripLabel lb_record_person_name;
        private System.Windows.Forms.ToolStripLabel lb_record_person_count;
        private DevComponents.DotNetBar.Controls.ProgressBarX txtStatus;
        private DevComponents.DotNetBar.ButtonX btn_clear;
        private DevComponents.DotNetBar.ButtonX btn_check_all;
        private DevComponents.DotNetBar.ButtonX btn_uncheck_all;
        private DevComponents.DotNetBar.ButtonX btn_view_time;
        private CB cmb_overtime_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_emp_clock_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_emp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date_req;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_rdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_in_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_request_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date_dare;
        /// <summary>
        /// Hidden column holding the request time as loaded; the save handler compares request_time
        /// against it to find edited rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_request_time_old;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vorood;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_operation_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_payment_code;
    }
}
