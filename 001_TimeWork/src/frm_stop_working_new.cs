/*
 * Dialog that records the end of one staff member's service. The caller sets pid, pname and prow
 * before showing it. On load, pid and pname are copied into read-only boxes and the food checkbox
 * is set from a stored option. Save checks the entered date against the record's stored start and
 * end dates, then writes the end flag, date and description, asking first if an end is already
 * recorded. Only after a write does it run the checked follow-ups and close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
	using System.Windows.Forms;
	
	public class frm_stop_working_new : Form
	{
		public string pname;
		public string pid;
		public string prow;
		/// <summary>
		/// Stays false on cancel, a failed check or a declined overwrite, so the caller can read it
		/// after the dialog closes.
		/// </summary>
		public bool ok;
		private System.ComponentModel.IContainer sessionCollection = null;
		private ButtonX btn_cancel;
		private ButtonX btn_save;
		private LabelX lbl_date;
		public DevComponents.DotNetBar.Controls.TextBoxX textBox2;
		public CAL tb_sdate;
		public TB tb_detail;
		private PanelEx panel_main;
		public DevComponents.DotNetBar.Controls.TextBoxX textBox1;
		private CHB cb_delete_devices;
		private CHB cb_food_reserve;
		
		public frm_stop_working_new()
		{
			ok = false;            
			InitializeComponent();
		}
		private void ff_Load(object a, EventArgs b)
		{
			system.XmlMySetting(cb_food_reserve,system.option._food_reserve);
			textBox1.Text = pid;
			textBox2.Text = pname;
			tb_sdate.Focus();
		}
		void gg_Click(object a, EventArgs b)
		{
			if (tb_sdate.IsSpace())
				return;
			
			string ss,ee;		
			QueueAttribute uu = new QueueAttribute();                                             
			uu.Connection();
			DataTable dt = uu.gye("select تاريخ_شروع_خدمت , تاريخ_پايان_خدمت from همکاران_نيروها where شماره_رکورد='" + prow + "'");
			
			// Assumes prow matches a row; with no row, Rows[0] throws.
			ss = dt.Rows[0][0].ToString();
			ee = dt.Rows[0][1].ToString().Trim();
			// Slashes are stripped from the entered date before the range check.
			if(!fnc.date_in_range(ss,ee,tb_sdate.Text.Replace("/","")))
			{
				MessageBox.Show("تاريخ خروج بايد بيشتر از تاريخ ورود باشند");
				return;
			}
			
			dt = uu.gye("select * from همکاران_نيروها where خاتمه_خدمت=1 and شماره_رکورد='" + prow + "'");
			// Single quotes are doubled so the text can sit inside SQL string literals.
			string detail = tb_detail.Text.Replace("'", "''");
			string sdate = tb_sdate.Text.Replace("'", "''");
			// No flagged row means a first-time entry; otherwise the user must confirm the
			// overwrite.
			if (dt.Rows.Count == 0)
			{
				uu.ExecuteSql("update همکاران_نيروها set خاتمه_خدمت=1 , تاريخ_خاتمه_خدمت='" + sdate
				              + "' , شرح_خاتمه_خدمت='" + detail
				              + "' where شماره_رکورد='" + prow + "'", true);
				ok = true;
			}
			else
			{
				if (MessageBox.Show("خاتمه خدمت اين کاربر قبلا ثبت گرديده است\r\nآيا مايلید آن را به اين صورت تغيير دهید ؟", "", MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					uu.ExecuteSql("update همکاران_نيروها set خاتمه_خدمت=1 , تاريخ_خاتمه_خدمت='" + sdate
					              + "' , شرح_خاتمه_خدمت='" + detail
					              + "' where شماره_رکورد='" + prow + "'", true);
					ok = true;
				}
			}
			uu.gyh();
			
			if (ok)
			{
				if (cb_delete_devices.Checked)
				{
					frm_delete_other_device fd = new frm_delete_other_device();
					fd.list_prow = prow;
					fd.ShowDialog();
				}
				if (cb_food_reserve.Checked)
				{
					// The strict greater-than keeps reservations dated on the end date itself.
					uu.ExecuteSql("delete from رزرو_غذا where شماره_رکورد='" + prow
					              + "' and تاريخ>'" + sdate + "'", true);
				}
				this.Close();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (sessionCollection != null))
			{
				sessionCollection.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.tb_detail = new TB();
			this.tb_sdate = new CAL();
			this.lbl_date = new LabelX();
			this.textBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.btn_cancel = new ButtonX();
			this.btn_save = new ButtonX();
			this.panel_main = new PanelEx();
			this.textBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cb_delete_devices = new CHB();
			this.cb_food_reserve = new CHB();
			this.panel_main.SuspendLayout();
			this.SuspendLayout();
			// 
			// tb_detail
			// 
			this.tb_detail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.tb_detail.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
			this.tb_detail.Location = new Point(10, 67);
			this.tb_detail.Name = "tb_detail";
			this.tb_detail.RightToLeft = RightToLeft.Yes;
			this.tb_detail.Size = new Size(340, 21);
			this.tb_detail.TabIndex = 3;
			// 
			// tb_sdate
			// 
			this.tb_sdate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.tb_sdate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
			this.tb_sdate.Location = new Point(130, 40);
			this.tb_sdate.Name = "tb_sdate";
			this.tb_sdate.RightToLeft = RightToLeft.Yes;
			this.tb_sdate.Size = new Size(114, 21);
			this.tb_sdate.TabIndex = 2;
			// 
			// lbl_date
			// 
			this.lbl_date.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.lbl_date.BackColor = Color.Transparent;
			this.lbl_date.BackgroundStyle.Class = "";
			this.lbl_date.BackgroundStyle.CornerType = eCornerType.Square;
			this.lbl_date.Location = new Point(250, 40);
			this.lbl_date.Name = "lbl_date";
			this.lbl_date.Size = new Size(100, 21);
			this.lbl_date.TabIndex = 6;
			this.lbl_date.Text = "تاريخ خاتمه خدمت :";
			// 
			// textBox2
			// 
			this.textBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.textBox2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.textBox2.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.textBox2.BackColor = SystemColors.Window;
			this.textBox2.Border.BorderBottom = eStyleBorderType.Solid;
			this.textBox2.Border.BorderBottomWidth = 1;
			this.textBox2.Border.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.textBox2.Border.BorderLeft = eStyleBorderType.Solid;
			this.textBox2.Border.BorderLeftWidth = 1;
			this.textBox2.Border.BorderRight = eStyleBorderType.Solid;
			this.textBox2.Border.BorderRightWidth = 1;
			this.textBox2.Border.BorderTop = eStyleBorderType.Solid;
			this.textBox2.Border.BorderTopWidth = 1;
			this.textBox2.Border.Class = "TextBoxBorder";
			this.textBox2.Border.CornerType = eCornerType.Square;
			this.textBox2.Location = new Point(10, 10);
			this.textBox2.Margin = new Padding(3, 3, 3, 3);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new Size(184, 21);
			this.textBox2.TabIndex = 1;
			// 
			// btn_cancel
			// 
			this.btn_cancel.AccessibleRole = AccessibleRole.PushButton;
			this.btn_cancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btn_cancel.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_cancel.DialogResult = DialogResult.Cancel;
			this.btn_cancel.Location = new Point(216, 166);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new Size(75, 23);
			this.btn_cancel.TabIndex = 2;
			this.btn_cancel.Text = "انصراف";
			// 
			// btn_save
			// 
			this.btn_save.AccessibleRole = AccessibleRole.PushButton;
			this.btn_save.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btn_save.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_save.Location = new Point(297, 166);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new Size(75, 23);
			this.btn_save.TabIndex = 1;
			this.btn_save.Text = "ثبت";
			this.btn_save.Click += new EventHandler(this.gg_Click);
			// 
			// panel_main
			// 
			this.panel_main.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.panel_main.CanvasColor = SystemColors.Control;
			this.panel_main.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.panel_main.Controls.Add(this.cb_food_reserve);
			this.panel_main.Controls.Add(this.cb_delete_devices);
			this.panel_main.Controls.Add(this.textBox2);
			this.panel_main.Controls.Add(this.tb_detail);
			this.panel_main.Controls.Add(this.lbl_date);
			this.panel_main.Controls.Add(this.tb_sdate);
			this.panel_main.Controls.Add(this.textBox1);
			this.panel_main.Location = new Point(12, 12);
			this.panel_main.Name = "panel_main";
			this.panel_main.Size = new Size(360, 146);
			this.panel_main.Style.Alignment = StringAlignment.Center;
			this.panel_main.Style.BackColor1.Color = SystemColors.Window;
			this.panel_main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panel_main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_main.Style.GradientAngle = 90;
			this.panel_main.TabIndex = 0;
			// 
			// textBox1
			// 
			this.textBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.textBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.textBox1.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.textBox1.BackColor = SystemColors.Window;
			this.textBox1.Border.BorderBottom = eStyleBorderType.Solid;
			this.textBox1.Border.BorderBottomWidth = 1;
			this.textBox1.Border.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.textBox1.Border.BorderLeft = eStyleBorderType.Solid;
			this.textBox1.Border.BorderLeftWidth = 1;
			this.textBox1.Border.BorderRight = eStyleBorderType.Solid;
			this.textBox1.Border.BorderRightWidth = 1;
			this.textBox1.Border.BorderTop = eStyleBorderType.Solid;
			this.textBox1.Border.BorderTopWidth = 1;
			this.textBox1.Border.Class = "TextBoxBorder";
			this.textBox1.Border.CornerType = eCornerType.Square;
			this.textBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
			this.textBox1.Location = new Point(200, 10);
			this.textBox1.Margin = new Padding(3, 3, 3, 3);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.RightToLeft = RightToLeft.No;
			this.textBox1.Size = new Size(150, 21);
			this.textBox1.TabIndex = 0;
			this.textBox1.TextAlign = HorizontalAlignment.Center;
			// 
			// cb_delete_devices
			// 
			this.cb_delete_devices.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
			this.cb_delete_devices.Location = new Point(10, 94);
			this.cb_delete_devices.Name = "cb_delete_devices";
			this.cb_delete_devices.RightToLeft = RightToLeft.Yes;
			this.cb_delete_devices.Size = new Size(340, 21);
			this.cb_delete_devices.TabIndex = 4;
			this.cb_delete_devices.Text = "حذف اين فرد از دستگاه های ديگر";
			// 
			// cb_food_reserve
			// 
			this.cb_food_reserve.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
			this.cb_food_reserve.Location = new Point(10, 118);
			this.cb_food_reserve.Name = "cb_food_reserve";
			this.cb_food_reserve.RightToLeft = RightToLeft.Yes;
			this.cb_food_reserve.Size = new Size(340, 21);
			this.cb_food_reserve.TabIndex = 5;
			this.cb_food_reserve.Text = "لغو رزرو غذای بعد از اين تاريخ";
			// 
			// frm_stop_working_new
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Control;
			this.BackgroundImageLayout = ImageLayout.None;
			this.CancelButton = this.btn_cancel;
			this.ClientSize = new Size(384, 201);
			this.Controls.Add(this.panel_main);
			this.Controls.Add(this.btn_save);
			this.Controls.Add(this.btn_cancel);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Margin = new Padding(3, 3, 3, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_stop_working_new";
			this.RightToLeft = RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "خاتمه خدمت";
			this.Load += new EventHandler(this.ff_Load);
			this.panel_main.ResumeLayout(false);
			this.panel_main.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}	
