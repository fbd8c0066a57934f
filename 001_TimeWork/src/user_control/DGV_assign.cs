/*
 * A WinForms control shows a read-only grid where each row carries a check value of 1 or 0 in the
 * column named "selected_employee". Three buttons set every row to 1, set every row to 0, or
 * invert each row. Clicking a cell in the first four columns toggles just that row.
 * select_personel hands back the shared filter table on frm_select_person, running the refresh
 * handler first when that table is empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace TimeWork.user_control
{
   public partial class DGV_assign: UserControl
   {
       private ButtonX btn_restart;
       private ButtonX btn_disable;
       private ButtonX btn_unknown_status;
       private ButtonX btn_refresh;
       private DataGridViewCheckBoxColumn col_check;
       private DataGridViewCheckBoxXColumn col_check_x;
       private ProgressBarX prg_progress;
       public DataGridView dgv1;
       private DataGridViewTextBoxColumn col_code;
       private DataGridViewTextBoxColumn col_pattern;
       private DataGridViewTextBoxColumn col_card;
       private DataGridViewTextBoxColumn col_unit;
       private LabelX lbl_message;
       private System.ComponentModel.IContainer components = null;
       private ImageList img_list;
       private DataGridViewCheckBoxColumn col_selected;
       private DataGridViewImageColumn col_image;
       private DataGridViewTextBoxColumn col_start_date;
       private DataGridViewTextBoxColumn col_end_date;
       private DataGridViewTextBoxColumn col_title;
       private DataGridViewTextBoxColumn col_job;
       public CHB chb_and_assign;
       
       public DGV_assign()
       {
           InitializeComponent();
       }

       public int progress
       {
           get
           {
               return prg_progress.Value;
           }
           set
           {
               prg_progress.Value = value;
           }
       }
       public void clear()
       {
           dgv1.Rows.Clear();
       }

   
       public DataTable select_personel()
       {
           // An empty table triggers the refresh handler with null arguments and one recheck;
           // callers must handle null when it is still empty.
           if (frm_select_person.filter_list.Rows.Count == 0)
           {
               btn_refresh_Click(null, null);
              if (frm_select_person.filter_list.Rows.Count == 0)
            return null;
           }
           
           return frm_select_person.filter_list;
       }

       void dgv1_CellClick(object sender, DataGridViewCellEventArgs e)
       {
           // Indexes 0–3 are the check, name and two hidden date columns, fixed by the
           // Columns.AddRange order in InitializeComponent.
           if (e.ColumnIndex < 0 || e.ColumnIndex > 3)
               return;
           try
           {
               // A null cell is set to 0 first, so the first click on a fresh row yields 1. A
               // header click (RowIndex -1) throws and is swallowed by the empty catch.
               if (dgv1["selected_employee", e.RowIndex].Value == null)
                   dgv1["selected_employee", e.RowIndex].Value = 0;
               if (dgv1["selected_employee", e.RowIndex].Value.ToString() == "1")
                   dgv1["selected_employee", e.RowIndex].Value = 0;
               else
                   dgv1["selected_employee", e.RowIndex].Value = 1;
           }
           catch { }
       }
       void btn_restart_Click(object sender, EventArgs e)
       {
           // Overwrites every row with 1, whatever it held before.
           for (int i = 0; i < dgv1.Rows.Count; i++)
               dgv1["selected_employee", i].Value = 1;
       }
       void btn_disable_Click(object sender, EventArgs e)
       {
           for (int i = 0; i < dgv1.Rows.Count; i++)
               dgv1["selected_employee", i].Value = 0;
       }
       /// <summary>
       /// Inverts each row, with null counted as 0: values 1, null, 0 become 0, 1, 1.
       /// </summary>
       void btn_unknown_status_Click(object sender, EventArgs e)
       {
           for (int i = 0; i < dgv1.Rows.Count; i++)
           {
               if (dgv1["selected_employee", i].Value == null)
                   dgv1["selected_employee", i].Value = 0;
               if (dgv1["selected_employee", i].Value.ToString() == "1")
                   dgv1["selected_employee", i].Value = 0;
               else dgv1["selected_employee", i].Value = 1;

           }
       }
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           // Runs after the owned components are released, so base cleanup still occurs when
           // components is null.
           base.Dispose(disposing);
       }
       private void InitializeComponent()
       {
          this.components = new System.ComponentModel.Container();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGV_assign));
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
          this.dgv1 = new System.Windows.Forms.DataGridView();
          this.col_selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
          this.col_image = new System.Windows.Forms.DataGridViewImageColumn();
          this.col_start_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.col_end_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.col_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.col_job = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.btn_restart = new DevComponents.DotNetBar.ButtonX();
          this.btn_disable = new DevComponents.DotNetBar.ButtonX();
          this.btn_unknown_status = new DevComponents.DotNetBar.ButtonX();
          this.btn_refresh = new DevComponents.DotNetBar.ButtonX();
          this.prg_progress = new DevComponents.DotNetBar.Controls.ProgressBarX();
          this.lbl_message = new DevComponents.DotNetBar.LabelX();
          this.col_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
          this.col_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.col_pattern = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.col_card = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.col_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.col_check_x = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
          this.img_list = new System.Windows.Forms.ImageList(this.components);
          this.chb_and_assign = new TimeWork.user_control.CHB();
          ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
          this.SuspendLayout();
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
          this.dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
          this.dgv1.BackgroundColor = System.Drawing.Color.White;
          this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.None;
          this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_selected,
            this.col_image,
            this.col_start_date,
            this.col_end_date,
            this.col_title,
            this.col_job});
          this.dgv1.Location = new System.Drawing.Point(68, 180);
          this.dgv1.MultiSelect = false;
          this.dgv1.Name = "dgv1";
          this.dgv1.ReadOnly = true;
          this.dgv1.RowHeadersVisible = false;
          this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
          this.dgv1.Size = new System.Drawing.Size(1153, 256);
          this.dgv1.TabIndex = 0;
          this.dgv1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellClick);
          // 
          // col_selected
          // 
          this.col_selected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
          this.col_selected.FillWeight = 23F;
          this.col_selected.HeaderText = "";
          this.col_selected.Name = "selected_employee";
          this.col_selected.ReadOnly = true;
          this.col_selected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
          this.col_selected.Width = 23;
          // 
          // col_image
          // 
          this.col_image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
          this.col_image.FillWeight = 250F;
          this.col_image.HeaderText = "نام";
          this.col_image.Name = "col_image";
          this.col_image.ReadOnly = true;
          this.col_image.Width = 250;
          // 
          // col_start_date
          // 
          this.col_start_date.HeaderText = "تاریخ شروع";
          this.col_start_date.Name = "تاریخ شروع";
          this.col_start_date.ReadOnly = true;
          this.col_start_date.Visible = false;
          // 
          // col_end_date
          // 
          this.col_end_date.HeaderText = "تاریخ خاتمه";
          this.col_end_date.Name = "تاریخ خاتمه";
          this.col_end_date.ReadOnly = true;
          this.col_end_date.Visible = false;
          // 
          // col_title
          // 
          this.col_title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
          dataGridViewCellStyle1.NullValue = null;
          this.col_title.DefaultCellStyle = dataGridViewCellStyle1;
          this.col_title.HeaderText = "عنوان";
          this.col_title.Name = "col_title";
          this.col_title.ReadOnly = true;
          // 
          // col_job
          // 
          this.col_job.HeaderText = "مشخصات شغل";
          this.col_job.Name = "col_job";
          this.col_job.ReadOnly = true;
          // 
          // btn_restart
          // 
          this.btn_restart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btn_restart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.btn_restart.BackColor = System.Drawing.Color.Transparent;
          this.btn_restart.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
          this.btn_restart.Cursor = System.Windows.Forms.Cursors.Arrow;
          this.btn_restart.Image = ((System.Drawing.Image)(resources.GetObject("gfi.Image")));
          this.btn_restart.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
          this.btn_restart.Location = new System.Drawing.Point(12, 52);
          this.btn_restart.Name = "btn_restart";
          this.btn_restart.Size = new System.Drawing.Size(100, 119);
          this.btn_restart.TabIndex = 11;
          this.btn_restart.Text = "شروع مجدد";
          this.btn_restart.Click += new System.EventHandler(this.btn_restart_Click);
          // 
          // btn_disable
          // 
          this.btn_disable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btn_disable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.btn_disable.BackColor = System.Drawing.Color.Transparent;
          this.btn_disable.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
          this.btn_disable.Cursor = System.Windows.Forms.Cursors.Arrow;
          this.btn_disable.Image = ((System.Drawing.Image)(resources.GetObject("rootId.Image")));
          this.btn_disable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
          this.btn_disable.Location = new System.Drawing.Point(115, 52);
          this.btn_disable.Name = "btn_disable";
          this.btn_disable.Size = new System.Drawing.Size(100, 119);
          this.btn_disable.TabIndex = 13;
          this.btn_disable.Text = "غیر فعال کردن";
          this.btn_disable.Click += new System.EventHandler(this.btn_disable_Click);
          // 
          // btn_unknown_status
          // 
          this.btn_unknown_status.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btn_unknown_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.btn_unknown_status.BackColor = System.Drawing.Color.Transparent;
          this.btn_unknown_status.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
          this.btn_unknown_status.Cursor = System.Windows.Forms.Cursors.Arrow;
          this.btn_unknown_status.Location = new System.Drawing.Point(218, 52);
          this.btn_unknown_status.Name = "btn_unknown_status";
          this.btn_unknown_status.Size = new System.Drawing.Size(123, 119);
          this.btn_unknown_status.TabIndex = 12;
          this.btn_unknown_status.Text = "وضعیت شغل نامشخص";
          this.btn_unknown_status.Click += new System.EventHandler(this.btn_unknown_status_Click);
          // 
          // btn_refresh
          // 
          this.btn_refresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btn_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.btn_refresh.BackColor = System.Drawing.Color.Transparent;
          this.btn_refresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
          this.btn_refresh.Cursor = System.Windows.Forms.Cursors.Arrow;
          this.btn_refresh.Image = global::TimeWork.Properties.Resources.refresh_23px;
          this.btn_refresh.ImageFixedSize = new System.Drawing.Size(40, 40);
          this.btn_refresh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
          this.btn_refresh.Location = new System.Drawing.Point(68, 95);
          this.btn_refresh.Name = "btn_refresh";
          this.btn_refresh.Size = new System.Drawing.Size(38, 77);
          this.btn_refresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.btn_refresh.TabIndex = 9;
          this.btn_refresh.Text = "به روز رسانی";
          this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
          // 
          // prg_progress
          // 
          this.prg_progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          // 
          // 
          // 
          this.prg_progress.BackgroundStyle.Class = "DateTimeInputBackground";
          this.prg_progress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.prg_progress.Location = new System.Drawing.Point(68, 151);
          this.prg_progress.Name = "prg_progress";
          this.prg_progress.Size = new System.Drawing.Size(273, 22);
          this.prg_progress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.prg_progress.TabIndex = 2;
          this.prg_progress.Text = "prg_progress";
          this.prg_progress.TextVisible = true;
          // 
          // lbl_message
          // 
          // 
          // 
          // 
          this.lbl_message.BackgroundStyle.Class = "";
          this.lbl_message.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.lbl_message.Font = new System.Drawing.Font("B Nazanin", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.lbl_message.Location = new System.Drawing.Point(218, 122);
          this.lbl_message.Name = "lbl_message";
          this.lbl_message.Size = new System.Drawing.Size(123, 28);
          this.lbl_message.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.lbl_message.TabIndex = 30;
          this.lbl_message.Text = "";
          this.lbl_message.TextAlignment = System.Drawing.StringAlignment.Center;
          // 
          // col_check
          // 
          this.col_check.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
          this.col_check.FillWeight = 20F;
          this.col_check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.col_check.HeaderText = "";
          this.col_check.Name = "col_check";
          this.col_check.ReadOnly = true;
          this.col_check.Resizable = System.Windows.Forms.DataGridViewTriState.False;
          this.col_check.Width = 20;
          // 
          // col_code
          // 
          this.col_code.HeaderText = "کد";
          this.col_code.Name = "col_code";
          this.col_code.ReadOnly = true;
          this.col_code.Visible = false;
          // 
          // col_pattern
          // 
          this.col_pattern.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
          this.col_pattern.DataPropertyName = "col_title";
          dataGridViewCellStyle2.NullValue = null;
          this.col_pattern.DefaultCellStyle = dataGridViewCellStyle2;
          this.col_pattern.HeaderText = "شماره الگو";
          this.col_pattern.Name = "col_pattern";
          this.col_pattern.ReadOnly = true;
          // 
          // col_card
          // 
          this.col_card.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
          this.col_card.DataPropertyName = "card_number";
          this.col_card.HeaderText = "کارت کارپرداز";
          this.col_card.Name = "col_card";
          this.col_card.ReadOnly = true;
          // 
          // col_unit
          // 
          this.col_unit.DataPropertyName = "unit_name";
          this.col_unit.HeaderText = "واحد سازمانی";
          this.col_unit.Name = "col_unit";
          this.col_unit.ReadOnly = true;
          this.col_unit.Width = 200;
          // 
          // col_check_x
          // 
          this.col_check_x.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
          this.col_check_x.Checked = true;
          this.col_check_x.CheckState = CheckState.Checked;
          this.col_check_x.CheckValue = "Y";
          this.col_check_x.FillWeight = 23F;
          this.col_check_x.HeaderText = "";
          this.col_check_x.Name = "col_check_x";
          this.col_check_x.ReadOnly = true;
          this.col_check_x.Resizable = System.Windows.Forms.DataGridViewTriState.False;
          this.col_check_x.Width = 23;
          // 
          // img_list
          // 
          this.img_list.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("gfr.ImageStream")));
          this.img_list.TransparentColor = System.Drawing.Color.Transparent;
          this.img_list.Images.SetKeyName(0, "messageBox_Ok.png");
          this.img_list.Images.SetKeyName(1, "Delete.png");
          // 
          // chb_and_assign
          // 
          this.chb_and_assign.Font = new System.Drawing.Font("B Nazanin", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.chb_and_assign.Location = new System.Drawing.Point(68, 442);
          this.chb_and_assign.Name = "chb_and_assign";
          this.chb_and_assign.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
          this.chb_and_assign.Size = new System.Drawing.Size(1158, 55);
          this.chb_and_assign.TabIndex = 31;
          this.chb_and_assign.Text = "chb_and_assign";
          // 
          // DGV_assign
          // 
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.chb_and_assign);
          this.Controls.Add(this.lbl_message);
          this.Controls.Add(this.prg_progress);
          this.Controls.Add(this.btn_refresh);
          this.Controls.Add(this.btn_restart);
          this.Controls.Add(this.btn_disable);
          this.Controls.Add(this.btn_unknown_status);
          this.Controls.Add(this.dgv1);
          this.Font = new System.Drawing.Font("B Nazanin", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.Name = "DGV_assign";
          this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
          this.Size = new System.Drawing.Size(1187, 461);
          ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
          this.ResumeLayout(false);

       }
   }
}
